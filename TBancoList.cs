/*
 * Holds the banks of table t37 as a list: Select empties it, then adds one new TBanco per row,
 * each filled by TBanco.LoadFrom.
 */
using System.Collections.Generic;

namespace fentaNix
{
    class TBancoList : List<TBanco>
    {
        /// <summary>
        /// Reloads every bank, by name and then by entity code.
        /// </summary>
        public void Select()
        {
            // Emptied first, so a second Select replaces the banks instead of adding them twice.
            Clear();

            using (TFbReader reader = new TFbReader(TApp.DB))
            {
                reader.Text = "select * from t37 order by t37$3, t37$2";
                reader.Open();

                while (reader.Read())
                {
                    TBanco item = new TBanco();
                    item.LoadFrom(reader);
                    Add(item);
                }
            }
        }
    }
}
