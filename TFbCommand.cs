/*
 * Runs a single non-query SQL statement with named parameters through the database's
 * CreateCommand, so the statement joins whatever transaction the database has open. Params
 * accumulate until Init clears them together with Text.
 */
using FirebirdSql.Data.FirebirdClient;

namespace fentaNix
{
    public sealed class TFbCommand
    {
        
        public TFbParamList Params { get; private set; } = new TFbParamList();
        
        private TFbDataBase Database;
        
        public TFbCommand(TFbDataBase database)
        {
            Database = database;
            Init();
        }
        

        public string Text { get; set; }

        public void Init()
        {
            Text = "";
            Params.Clear();
        }

        public void Execute()
        {
            // The FbCommand is disposed after each run; only Text and Params carry over between
            // calls.
            using (FbCommand cmd = Database.CreateCommand())
            {
                cmd.CommandText = Text;
                foreach (TFbParam p in Params)
                {
                    cmd.Parameters.AddWithValue(p.Name, p.Value);
                }
                cmd.ExecuteNonQuery();
            }
        }
    }
}
