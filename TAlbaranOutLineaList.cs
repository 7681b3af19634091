/*
 * Loads the T31 lines of one albarán, or of one article, into a list of TAlbaranOutLinea and sums
 * their amounts into a TValoracion.
 */
using System.Collections.Generic;
using System.Linq;

namespace fentaNix
{
    class TAlbaranOutLineaList : List<TAlbaranOutLinea>
    {
        public TAlbaranOutLineaList() {}

        public TAlbaranOutLineaList(int id)
        {
            this.Select(id);
        }

        public TFbDataBase Database { get; set; } = TApp.DB;

        public void LoadFrom(TFbReader reader)
        {
            // Appends one line per remaining row; each new line uses this list's Database.
            while (reader.Read())
            {
                TAlbaranOutLinea l = new TAlbaranOutLinea();
                l.Database = this.Database;
                l.LoadFrom(reader);
                this.Add(l);
            }
        }

        public void SelectByArticuloID(int id)
        {
            // Clearing first makes a repeated load replace the contents instead of appending.
            this.Clear();
            using (TFbReader r = new TFbReader(this.Database))
            {
                r.Text = "select * from t31 where t31$3 = @t31$3 order by t31$1";
                r.Params.Add("t31$3", id);
                r.Open();
                this.LoadFrom(r);
            }
        }

        /// <summary>
        /// Loads the lines whose T31$2 equals id, in key order.
        /// </summary>
        public void Select(int id)
        {
            this.Clear();
            using (TFbReader r = new TFbReader(this.Database))
            {
                r.Text = "SELECT * FROM T31 WHERE T31$2 = @t31$2 ORDER BY T31$1";
                r.Params.Add("T31$2", id);
                r.Open();
                this.LoadFrom(r);
            }
        }

        /// <summary>
        /// Sums only the amounts; percentages, quantity and price keep whatever a new TValoracion
        /// holds. An empty list returns that object untouched.
        /// </summary>
        public TValoracion GetValoracion()
        {
            TValoracion v = new TValoracion();
            foreach (TAlbaranOutLinea t in this)
            {
                v.ImporteInicial += t.ImporteInicial;
                v.ImporteDescuento1 += t.ImporteDescuento1;
                v.ImporteDescuento2 += t.ImporteDescuento2;
                v.BaseImponible += t.BaseImponible;
                v.ImporteImpuesto += t.ImporteImpuesto;
                v.ImporteRecargo += t.ImporteRecargo;
                v.ImporteTotal += t.ImporteTotal;
            }
            return v;
        }
    }
}
