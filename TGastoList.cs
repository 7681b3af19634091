using System;
using System.Collections.Generic;

namespace fentaNix
{
    /// <summary>
    /// Expenses from t40, each with its category from t39.
    /// </summary>
    class TGastoList : List<TGasto>
    {
        public TGastoList()
        {
        }

        private void Read(TFbReader reader)
        {
            while (reader.Read())
            {
                Add(new TGasto(reader));
            }
        }

        /// <summary>
        /// Every expense, the most recent first.
        /// </summary>
        public void Select()
        {
            Clear();
            using (TFbReader reader = new TFbReader(TApp.DB))
            {
                reader.Text = "select * from t40 left join t39 on t39$1 = t40$3" +
                              " order by t40$2 desc, t40$1 desc";
                reader.Open();
                Read(reader);
            }
        }

        /// <summary>
        /// The expenses within the filter's dates (both included) and of its category, oldest
        /// first. An unset date (MinValue) or a category ID of 0 sets no bound.
        /// </summary>
        public void Select(TFiltro filtro)
        {
            Clear();
            using (TFbReader reader = new TFbReader(TApp.DB))
            {
                string where = " where 1 = 1";
                if (filtro.DesdeFecha != DateTime.MinValue)
                {
                    where += " and t40$2 >= @desde";
                    reader.Params.Add("desde", filtro.DesdeFecha);
                }
                if (filtro.HastaFecha != DateTime.MinValue)
                {
                    where += " and t40$2 <= @hasta";
                    reader.Params.Add("hasta", filtro.HastaFecha);
                }
                if (filtro.PartidaGasto.ID != 0)
                {
                    where += " and t40$3 = @partida";
                    reader.Params.Add("partida", filtro.PartidaGasto.ID);
                }
                reader.Text = "select * from t40 left join t39 on t39$1 = t40$3" + where +
                              " order by t40$2, t40$1";
                reader.Open();
                Read(reader);
            }
        }

        /// <summary>
        /// The sum of the amounts in the list; an empty list gives 0.
        /// </summary>
        public decimal GetTotal()
        {
            decimal r = 0;
            foreach (TGasto g in this)
            {
                r += g.Cantidad;
            }
            return r;
        }
    }
}
