using System.Collections.Generic;

namespace fentaNix
{
    /// <summary>
    /// Every expense category from t39, by description.
    /// </summary>
    class TPartidaGastoList : List<TPartidaGasto>
    {
        public TPartidaGastoList()
        {
        }

        /// <summary>
        /// Clears first, so a repeated Select replaces the contents.
        /// </summary>
        public void Select()
        {
            Clear();
            using (TFbReader reader = new TFbReader(TApp.DB))
            {
                reader.Text = "select * from t39" +
                              " order by t39$3";
                reader.Open();
                while (reader.Read())
                {
                    Add(new TPartidaGasto(reader));
                }
            }
        }
    }
}
