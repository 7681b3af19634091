/*
 * List of TCliente filled from table t6: each Select method empties the list, runs one query and
 * passes the open reader to LoadFrom, which builds one customer per row. Results are ordered by
 * t6$5, the column TCliente reads into NombreFiscal.
 */
using System.Collections.Generic;

namespace fentaNix
{
    class TClienteList : List<TCliente>
    {
        public TFbDataBase Database { get; set; } = TApp.DB;

        public TClienteList()
        {
        }
        
        private void LoadFrom(TFbReader reader)
        {
            // Each new TCliente starts from Init and is then overwritten from the row, and it gets
            // this list's Database so later Save or Delete calls on it use the same connection.
            while (reader.Read())
            {
                TCliente temp = new TCliente();
                
                temp.Database = Database;
                temp.LoadFrom(reader);
                
                this.Add(temp);
            }
        }

        public void SelectAll()
        {
            this.Clear();
            
            using (TFbReader reader = new TFbReader(Database))
            {
                reader.Text = "select * from t6 order by t6$5";
                reader.Open();
                
                LoadFrom(reader);
            }
        }

        /// <summary>
        /// Filters on t6$7, the column TCliente reads into LocalidadFiscal, with an exact match
        /// rather than the substring match of TCliente.Contains.
        /// </summary>
        public void SelectByPoblacion(string poblacion)
        {
            this.Clear();
            
            using (TFbReader reader = new TFbReader(Database))
            {
                reader.Text = "select * from t6 where t6$7 = @t6$7 order by t6$5";
                reader.Params.Add("t6$7", poblacion);
                reader.Open();

                LoadFrom(reader);
            }
        }        
    }
}
