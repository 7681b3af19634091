/*
 * Loads all t3 rows into a list of TContacto, ordered by column t3$3, which TContacto reads into
 * Nombre.
 */
namespace fentaNix
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    internal class TContactoList : List<TContacto>
    {
        public TContactoList()
        {
            this.Database = TApp.DB;
        }

        public TFbDataBase Database { get; set; }

        private void Read(TFbReader reader)
        {
            while (reader.Read())
            {
                TContacto item = new TContacto();
                // Each item is pointed at the list's Database, replacing the TApp.DB its
                // constructor set, so later saves go to the same database the list read from.
                item.Database = this.Database;
                item.InitFrom(reader);
                base.Add(item);
            }
        }

        public void SelectAll()
        {
            base.Clear();
            using (TFbReader reader = new TFbReader(this.Database))
            {
                reader.Text = "select * from t3 order by t3$3";
                reader.Open();
                this.Read(reader);
            }
        }
    }
}
