/*
 * Groups one incoming invoice's header (Cabecera) and its lines (Lineas), which share a single
 * database handle. Setting ID reloads both from the database. Update recalculates each line with
 * the header's discount and saves it, then sums the line amounts into the header totals and writes
 * those totals. Lines go first because the header totals are built from the freshly calculated
 * line values.
 */
using System.Data;

namespace fentaNix
{
    internal class TFacturaIn
    {
        #region Miembros

        private TFbDataBase _Database;
        private int _ID;

        #endregion Miembros

        #region Constructores

        public TFacturaIn()
        {
            // The setter also hands the database to Cabecera and Lineas; their property
            // initializers have already run, so both objects exist here.
            Database = TApp.DB;
            // Init sets ID to 0, which runs the ID setter and queries the database for ID 0 before
            // the header and the list are reset.
            Init();
        }

        public TFacturaIn(int id)
            : this()
        {
            // The chained constructor runs Init first; this assignment then loads the header and
            // its lines for id.
            ID = id;
        }

        #endregion Constructores

        #region Propiedades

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
            get { return _ID; }
            set
            {
                _ID = value;
                // Every assignment, including 0, reads from the database; an ID with no row leaves
                // the header as its own Init sets it.
                Cabecera.Select(value);
                Lineas.SelectAllByFacturaID(value);
            }
        }

        public TFacturaInCabecera Cabecera { get; set; } = new TFacturaInCabecera();
        public TFacturaInLineaList Lineas { get; set; } = new TFacturaInLineaList();

        #endregion Propiedades

        #region Métodos

        public void Init()
        {
            ID = 0;
            Cabecera.Init();
            Lineas.Clear();
        }

        public void Update()
        {
            UpdateLineas();
            UpdateCabecera();
        }

        /// <summary>
        /// Recomputes the header totals from zero: line totals 100.00 and 21.50 give ImporteTotal
        /// 121.50, and with no lines every total stays 0.00.
        /// </summary>
        public void UpdateCabecera()
        {
            Cabecera.ImporteInicial = 0.00m;

            Cabecera.ImporteDescuento1 = 0.00m;
            Cabecera.ImporteDescuento2 = 0.00m;
            Cabecera.BaseImponible = 0.00m;

            Cabecera.ImporteImpuesto = 0.00m;
            Cabecera.ImporteRecargo = 0.00m;
            Cabecera.ImporteTotal = 0.00m;

            foreach (TFacturaInLinea l in Lineas)
            {
                Cabecera.ImporteInicial += l.ImporteInicial;

                Cabecera.ImporteDescuento1 += l.ImporteDescuento1;
                Cabecera.ImporteDescuento2 += l.ImporteDescuento2;
                Cabecera.BaseImponible += l.BaseImponible;

                Cabecera.ImporteImpuesto += l.ImporteImpuesto;
                Cabecera.ImporteRecargo += l.ImporteRecargo;
                Cabecera.ImporteTotal += l.ImporteTotal;
            }
            // Writes only the total columns; the other header fields are saved through
            // Cabecera.Save or Update.
            Cabecera.UpdateValoracion();
        }

        public void UpdateLineas()
        {
            foreach (TFacturaInLinea l in Lineas)
            {
                // Every line takes the header's discount percentage as its first discount,
                // replacing any per-line value, before Calculate recomputes its amounts and Update
                // saves it.
                l.PorcentajeDescuento1 = Cabecera.PorcentajeDescuento;
                l.Calculate();
                l.Update();
            }
        }

        #endregion Métodos
    }
}
