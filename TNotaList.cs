/*
 * Loads every row of t8 into TNota items that share this list's Database. Rows are ordered by
 * t8$3, then by t8$2 newest first, then by t8$1 highest first.
 */
using System.Collections.Generic;
using System.Linq;

namespace fentaNix
{
    class TNotaList : List<TNota>
    {
        public TFbDataBase Database { get; set; } = TApp.DB;

        public TNotaList()
        {
        }

        public void LoadFrom(TFbReader reader)
        {
            while (reader.Read())
            {
                TNota item = new TNota();
                // Giving each item this list's Database means its later Save or Delete uses the
                // same connection that loaded it.
                item.Database = Database;
                item.LoadFrom(reader);
                Add(item);
            }
        }

        public void Select()
        {
            // Clearing first means a repeated Select replaces the contents.
            Clear();

            using (TFbReader reader = new TFbReader(Database))
            {
                reader.Text = "select * from t8 order by t8$3, t8$2 desc, t8$1 desc";
                reader.Open();
                LoadFrom(reader);
            }
        }
    }
}
