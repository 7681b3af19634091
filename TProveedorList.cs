using System.Collections.Generic;

namespace fentaNix
{
    /// <summary>
    /// Supplier list read from t7, sorted by the trade name t7$4 (the column T7$INDEX1 covers).
    /// </summary>
    class TProveedorList : List<TProveedor>
    {
        public TFbDataBase Database { get; set; } = TApp.DB;

        /// <summary>
        /// Clears first, so repeated calls replace the contents instead of duplicating them. Each
        /// item takes this list's Database.
        /// </summary>
        public void SelectAll()
        {
            this.Clear();

            using (TFbReader reader = new TFbReader(Database))
            {
                reader.Text = "select * from t7 order by t7$4";
                reader.Open();

                while (reader.Read())
                {
                    TProveedor temp = new TProveedor();

                    temp.Database = Database;
                    temp.LoadFrom(reader);

                    this.Add(temp);
                }
            }
        }
    }
}
