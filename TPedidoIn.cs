/*
 * Groups a TPedidoInCabecera header and its TPedidoInLineaList lines for one id. Setting Database
 * passes the connection to both. Update first recalculates and saves each line using the header's
 * discount, then rebuilds the header totals as sums over the lines and saves them through
 * UpdateValoracion. The lines must therefore be processed before the header.
 */
using System.Linq;

namespace fentaNix
{
    class TPedidoIn
    {
        private TFbDataBase _Database;

        /// <summary>
        /// Assigning through the property hands TApp.DB to Cabecera and Lineas too; their
        /// initializers have already run, so neither is null here.
        /// </summary>
        public TPedidoIn()
        {
            Database = TApp.DB;
        }

        /// <summary>
        /// Chains to the parameterless constructor so Database is set before Select runs.
        /// </summary>
        public TPedidoIn(int id)
            : this()
        {
            Select(id);
        }

        public TPedidoInCabecera Cabecera { get; private set; } = new TPedidoInCabecera();

        public TPedidoInLineaList Lineas { get; private set; } = new TPedidoInLineaList();

        public TFbDataBase Database
        {
            get { return _Database; }
            set
            {
                _Database = value;
                Cabecera.Database = value;
                Lineas.Database = value;
            }
        }

        public int ID
        {
            // No id is stored here; it is always the header's.
            get { return Cabecera.ID; }
        }

        public void Select(int id)
        {
            Cabecera.Select(id);
            // Lines are loaded by the same id as the header.
            Lineas.SelectAllByPedidoId(id);
        }

        public void Update()
        {
            // UpdateCabecera sums the line amounts that UpdateLineas has just recomputed, so
            // swapping these calls would total stale values.
            UpdateLineas();
            UpdateCabecera();
        }

        public void UpdateCabecera()
        {
            // Totals are zeroed and rebuilt, so repeated calls do not accumulate. For example,
            // lines with ImporteTotal 10 and 15 give a header ImporteTotal of 25.
            Cabecera.ImporteInicial = 0;
            Cabecera.ImporteDescuento1 = 0;
            Cabecera.ImporteDescuento2 = 0;
            Cabecera.BaseImponible = 0;
            Cabecera.ImporteImpuesto = 0;
            Cabecera.ImporteRecargo = 0;
            Cabecera.ImporteTotal = 0;

            foreach (TPedidoInLinea linea in Lineas)
            {
                Cabecera.ImporteInicial += linea.ImporteInicial;
                Cabecera.ImporteDescuento1 += linea.ImporteDescuento1;
                Cabecera.ImporteDescuento2 += linea.ImporteDescuento2;
                Cabecera.BaseImponible += linea.BaseImponible;
                Cabecera.ImporteImpuesto += linea.ImporteImpuesto;
                Cabecera.ImporteRecargo += linea.ImporteRecargo;
                Cabecera.ImporteTotal += linea.ImporteTotal;
            }

            Cabecera.UpdateValoracion();
        }

        public void UpdateLineas()
        {
            foreach (TPedidoInLinea linea in Lineas)
            {
                // The header's single discount percentage overwrites each line's first discount
                // before Calculate recomputes the line and Update saves it.
                linea.PorcentajeDescuento1 = Cabecera.PorcentajeDescuento;
                linea.Calculate();
                linea.Update();
            }
        }
    }
}
