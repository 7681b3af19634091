/*
 * Groups a quote header and its lines, loads both when ID is set, and rewrites the lines and
 * header totals in Update. The Database setter pushes one database into both parts.
 */
namespace fentaNix
{
    using System;

    class TPresupuestoOut
    {
        private TFbDataBase _Database;
        private Int32 _ID;

        /// <summary>
        /// Cabecera and Lineas are created by their initializers before this body runs, so the
        /// Database setter can reach them.
        /// </summary>
        public TPresupuestoOut()
        {
            this.Database = TApp.DB;
        }

        /// <summary>
        /// Chains to the default constructor first, so the database is in place before setting ID
        /// loads the header and lines.
        /// </summary>
        public TPresupuestoOut(Int32 id)
            : this()
        {
            this.ID = id;
        }

        public TFbDataBase Database
        {
            get
            {
                return this._Database;
            }
            set
            {
                this._Database = value;
                this.Cabecera.Database = value;
                this.Lineas.Database = value;
            }
        }

        /// <summary>
        /// Setting the ID reads the header and the lines from the database straight away.
        /// </summary>
        public Int32 ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                this._ID = value;
                this.Cabecera.Select(value);
                this.Lineas.Select(value);
            }
        }

        public TPresupuestoOutCabecera Cabecera
        {
            get;
            set;
        }
        = new TPresupuestoOutCabecera();

        public TPresupuestoOutLineaList Lineas
        {
            get;
            set;
        }
        = new TPresupuestoOutLineaList();

        /// <summary>
        /// Lines go first because UpdateCabecera sums the line amounts, so it needs the values
        /// Calculate has just produced.
        /// </summary>
        public void Update()
        {
            this.UpdateLineas();
            this.UpdateCabecera();
        }

        public void UpdateCabecera()
        {
            // The totals are zeroed before summing, so repeated calls do not accumulate.
            this.Cabecera.ImporteInicial = 0;
            this.Cabecera.ImporteDescuento1 = 0;
            this.Cabecera.ImporteDescuento2 = 0;
            this.Cabecera.BaseImponible = 0;
            this.Cabecera.ImporteImpuesto = 0;
            this.Cabecera.ImporteRecargo = 0;
            this.Cabecera.ImporteTotal = 0;
            foreach (TPresupuestoOutLinea linea in this.Lineas)
            {
                this.Cabecera.ImporteInicial += linea.ImporteInicial;
                this.Cabecera.ImporteDescuento1 += linea.ImporteDescuento1;
                this.Cabecera.ImporteDescuento2 += linea.ImporteDescuento2;
                this.Cabecera.BaseImponible += linea.BaseImponible;
                this.Cabecera.ImporteImpuesto += linea.ImporteImpuesto;
                this.Cabecera.ImporteRecargo += linea.ImporteRecargo;
                this.Cabecera.ImporteTotal += linea.ImporteTotal;
            }
            this.Cabecera.UpdateValoracion();
        }

        public void UpdateLineas()
        {
            foreach (TPresupuestoOutLinea linea in this.Lineas)
            {
                // The header discount overwrites each line's first discount; the second discount
                // is kept.
                linea.PorcentajeDescuento1 = this.Cabecera.PorcentajeDescuento;
                linea.Calculate();
                linea.Update();
            }
        }

    }
}
