/*
 * List of TFormaPago for pickers: SelectAll empties the list, puts the built-in Contado entry
 * first, then appends one entry per t9 row sorted by t9$2, the column read into Descripcion.
 * Contado sits at index 0 even though it is not a row in t9.
 */
using System.Collections.Generic;

namespace fentaNix
{
    class TFormaPagoList : List<TFormaPago>
    {
        public TFbDataBase Database { get; set; } = TApp.DB;
        
        public TFormaPagoList()
        {
        }
        
        private void Init()
        {
            TFormaPago temp = new TFormaPago();
            
            temp.SetContado();

            Add(temp);
        }

        /// <summary>
        /// Appends without clearing, so calling it outside SelectAll adds rows after whatever is
        /// already in the list.
        /// </summary>
        public void LoadFrom(TFbReader reader)
        {
            while (reader.Read())
            {
                TFormaPago temp = new TFormaPago();
                
                temp.Database = Database;
                temp.LoadFrom(reader);
                
                Add(temp);
            }
        }

        public void SelectAll()
        {
            this.Clear();
            
            // Runs after Clear and before the query, so Contado is always at index 0 ahead of the
            // sorted rows.
            Init();
            
            using (TFbReader reader = new TFbReader(Database))
            {
                reader.Text = "select * from t9 order by t9$2";
                reader.Open();
                
                LoadFrom(reader);
            }
        }

    }
}
