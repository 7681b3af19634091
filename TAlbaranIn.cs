/*
 * Ties a header (Cabecera) and its line list (Lineas) to one database connection: setting Database
 * passes it to both, and setting ID reloads both from it. Update gives every line the header's
 * discount percentage, recalculates and writes each line, and then rebuilds the header totals from
 * the line amounts before calling Cabecera.UpdateValoracion.
 */
namespace fentaNix
{
    class TAlbaranIn
    {
        private TFbDataBase _Database;
        private int _ID;

        public TAlbaranInCabecera Cabecera { get; set; } = new TAlbaranInCabecera();
        public TAlbaranInlineaList Lineas { get; set; } = new TAlbaranInlineaList();

        /// <summary>
        /// Cabecera and Lineas are created by their initializers before this body runs, so the
        /// Database setter can already pass the connection to them.
        /// </summary>
        public TAlbaranIn()
        {
            Database = TApp.DB;
            Init();
        }

        public TAlbaranIn( int id ) : this()
        {
            ID = id;                
        }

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

        /// <summary>
        /// Setting ID loads the header and the lines at once. The id constructor chains to this()
        /// first, so Database is set before that load runs.
        /// </summary>
        public int ID
        {
            get { return _ID; }
            set
            {
                _ID = value;
                Select();
            }
        }

        public void Init()
        {
            Cabecera.Init();
            Lineas.Clear();
        }

        public void Select()
        {
            Cabecera.Select( ID );
            Lineas.SelectAllByAlbaranId( ID );
        }

        public void Select( int id )
        {
            ID = id;
        }

        /// <summary>
        /// Lines go first because UpdateCabecera sums their amounts; in the other order the header
        /// would total the values from before recalculation.
        /// </summary>
        public void Update()
        {
            UpdateLineas();
            UpdateCabecera();
        }

        /// <summary>
        /// Totals are zeroed before summing so repeated calls do not add twice; two lines with
        /// ImporteTotal 10.00 and 5.50 give a header ImporteTotal of 15.50.
        /// </summary>
        public void UpdateCabecera()
        {
            Cabecera.ImporteInicial = 0.0M;
            Cabecera.ImporteDescuento1 = 0.0M;
            Cabecera.ImporteDescuento2 = 0.0M;
            Cabecera.BaseImponible = 0.0M;
            Cabecera.ImporteImpuesto = 0.0M;
            Cabecera.ImporteRecargo = 0.0M;
            Cabecera.ImporteTotal = 0.0M;

            foreach( TAlbaranInLinea linea in Lineas )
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
            foreach( TAlbaranInLinea linea in Lineas )
            {
                linea.PorcentajeDescuento1 = Cabecera.PorcentajeDescuento;
                linea.Calculate();

                linea.Update();
            }
        }
    }
}
