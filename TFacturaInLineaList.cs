/*
 * Holds the T25 lines of one invoice, ordered by line ID. SelectAllByFacturaID clears and refills
 * the list, and each line gets this list's Database, so later Save or Delete calls on the items go
 * through the same connection.
 */
using System.Collections.Generic;

namespace fentaNix
{
    internal class TFacturaInLineaList : List<TFacturaInLinea>
    {
        public TFbDataBase Database { get; set; } = TApp.DB;


        public TFacturaInLineaList()
        {
        }

        private void LoadFrom(TFbReader reader)
        {
            while (reader.Read())
            {
                // Built with the default constructor so that Database can be assigned. The reader
                // constructor would leave it at TApp.DB.
                TFacturaInLinea l = new TFacturaInLinea();
                l.Database = Database;
                l.LoadFrom(reader);
                Add(l);
            }
        }

        public void SelectAllByFacturaID(int facturaID)
        {
            Clear();
            using (TFbReader r = new TFbReader(Database))
            {
                r.Text = "SELECT * FROM T25 WHERE T25$2 = @T25$2 ORDER BY T25$1";
                r.Params.Add("T25$2", facturaID);
                r.Open();
                LoadFrom(r);
            }
        }
    }
}
