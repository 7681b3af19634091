/*
 * Holds the TCobro rows of one FacturaID loaded from T14 and sums their Importe values.
 */
namespace fentaNix
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    internal class TCobroList : List<TCobro>
    {
        public TCobroList()
        {
        }

        public decimal GetImporteTotal()
        {
            // Starts at 0, so an empty list totals 0; for amounts 10.50 and 4.25 the result is
            // 14.75.
            decimal num = 0M;
            foreach (TCobro cobro in this)
            {
                num += cobro.Importe;
            }
            return num;
        }

        public void LoadFrom(TFbReader reader)
        {
            while (reader.Read())
            {
                TCobro item = new TCobro(reader);
                base.Add(item);
            }
        }

        public void SelectAll(int facturaID)
        {
            // Clearing first means the list holds only the rows of the latest call, newest Fecha
            // first and, on equal dates, highest ID first.
            base.Clear();
            using (TFbReader reader = new TFbReader(TApp.DB))
            {
                reader.Text = "SELECT * FROM T14 WHERE T14$2 = @T14$2 ORDER BY T14$3 DESC, T14$1 DESC";
                reader.Params.Add("@T14$2", facturaID);
                reader.Open();
                this.LoadFrom(reader);
            }
        }
    }
}
