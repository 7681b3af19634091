/*
 * Loads the per-client amounts for the pending-collection report and computes what is still owed
 * as Pagar minus Cobrado (for example 100 − 40 = 60).
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace fentaNix
{
    class TInforme2Item
    {
        public decimal Pagar;
        public decimal Cobrado;
        public string Cliente = "";

        public TInforme2Item()
        {
        }

        public TInforme2Item(TFbReader reader)
        {
            LoadFrom(reader);
        }

        public void LoadFrom(TFbReader reader)
        {
            Cliente = reader.GetStringField("cliente");
            Pagar = reader.GetDecimalField("pagar");
            Cobrado = reader.GetDecimalField("cobrado");
        }

        public decimal GetImportePendienteDeCobro()
        {
            return Pagar - Cobrado;
        }
    }

    class TInforme2ItemList : List<TInforme2Item>
    {
        public void Select()
        {
            // Clears first so repeated calls replace the list.
            Clear();
            using (TFbReader Reader = new TFbReader(TApp.DB))
            {
                // Only t32 rows where t32$32 exceeds t32$33 are summed, grouped by t6$4, so every
                // item has Pagar greater than Cobrado and a positive pending amount. There is no
                // order by, so row order is left to the database.
                Reader.Text = "select t6$4 as cliente, sum(t32$32) as pagar, sum(t32$33) as cobrado " +
                    " from ( select t6$4, t32$32, t32$33 from t32 join t6 on t32$7 = t6$1 where t32$32 > t32$33 ) group by t6$4";
                Reader.Open();
                while (Reader.Read())
                {
                    this.Add(new TInforme2Item(Reader));
                }
            }
        }

        public decimal GetImportePendienteDeCobro()
        {
            decimal Result = 0.0M;
            foreach (TInforme2Item Item in this)
            {
                Result += Item.GetImportePendienteDeCobro();
            }
            return Result;
        }
    }
}
