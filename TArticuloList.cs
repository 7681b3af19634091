/*
 * Keeps a list of articles loaded from table t11, and each element shares the list's Database.
 * Every Select method clears the list, runs one query and passes the open reader to LoadFrom,
 * which appends one TArticulo per row; the valuation methods then sum the per-article figures over
 * whatever is loaded.
 */
using System.Collections.Generic;

namespace fentaNix
{
    class TArticuloList : List<TArticulo>
    {
        public TFbDataBase Database { get; set; } = TApp.DB;

        public TArticuloList()
        {
        }

        /// <summary>
        /// Appends without clearing, so a direct call adds to the elements already in the list.
        /// </summary>
        public void LoadFrom(TFbReader reader)
        {
            while (reader.Read())
            {
                TArticulo a = new TArticulo
                {
                    Database = Database
                };
                a.LoadFrom(reader);
                Add(a);
            }
        }

        public virtual void SelectAll()
        {
            Clear();
            using (TFbReader reader = new TFbReader( Database))
            {
                // Ordered by t11$4, the column that TArticulo.LoadFrom maps to Descripcion.
                reader.Text = "select * from t11" +
                              " order by t11$4";
                reader.Open();
                LoadFrom(reader);
            }
        }

        public virtual void SelectAllByTipo(int t)
        {
            Clear();
            using (TFbReader reader = new TFbReader( Database))
            {
                reader.Text = "select * from t11" +
                              " where t11$2 = @t11$2" +
                              " order by t11$4";
                reader.Params.Add( "t11$2", t);
                reader.Open();
                LoadFrom(reader);
            }
        }

        public void SelectStock()
        {
            Clear();
            using (TFbReader reader = new TFbReader( Database))
            {
                // Keeps only articles whose stored stock (t11$8) is above 0, sorted by code; that
                // stock figure is the one last written by TArticulo.UpdateStock.
                reader.Text = "select * from t11" +
                              " where t11$8 > 0" +
                              " order by t11$3";
                reader.Open();
                LoadFrom(reader);
            }
        }

        /// <summary>
        /// Sums each element's stock times its average entry price; an empty list gives 0.
        /// </summary>
        public decimal GetValoracionCompra()
        {
            decimal r = 0;
            foreach (TArticulo a in this)
            {
                r += a.GetValoracionCompra();
            }
            return r;
        }

        public decimal GetValoracionVenta()
        {
            decimal r = 0;
            foreach (TArticulo a in this)
            {
                r += a.GetValoracionVenta();
            }
            return r;
        }
    }
}
