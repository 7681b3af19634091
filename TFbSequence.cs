/*
 * Represents a Firebird sequence by name, checks RDB$GENERATORS for it and creates it with CREATE
 * SEQUENCE.
 */
using FirebirdSql.Data.FirebirdClient;
using System.Collections.Generic;

namespace fentaNix
{
    public sealed class TFbSequence
    {
        private readonly TFbDataBase Database;
        public string Name;

        public TFbSequence(TFbDataBase database, string name)
        {
            Database = database;
            Name = name;
        }

        public bool Exists()
        {
            bool result = false;

            using (TFbReader reader = new TFbReader(Database))
            {
                reader.Text = "SELECT COUNT(*) AS RESULTADO FROM RDB$GENERATORS WHERE RDB$GENERATOR_NAME = @NAME";
                // The upper-cased name matches how an unquoted name from Create is stored, so
                // "order_id" created here is found as ORDER_ID.
                reader.Params.Add("@NAME", Name.ToUpper());
                reader.Open();
                if (reader.Read())
                {
                    result = reader.GetIntField("RESULTADO") > 0;
                }
            }
            return result;
        }

        /// <summary>
        /// No existence check is made here, so callers such as TFbDatabaseStructure.Update test
        /// Exists first; creating an existing sequence makes Execute throw.
        /// </summary>
        public void Create()
        {
            string sql = "CREATE SEQUENCE " + Name;

            new TFbCommand(Database)
            {
                Text = sql
            }.Execute();
        }
    }

    public sealed class TFbSequenceQueue : Queue<TFbSequence>
    {
    }
}
