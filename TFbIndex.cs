/*
 * Describes an index by a name and a definition that follows the table name, such as a column
 * list. It creates the index on the owning table only when RDB$INDICES has no index of that
 * upper-cased name on that table.
 */
using FirebirdSql.Data.FirebirdClient;
using System.Collections.Generic;

namespace fentaNix
{
    public sealed class TFbIndex
    {
        private readonly TFbTable Table;
        public string Name;
        public string Definition;

        public TFbIndex(TFbTable table, string name, string definition)
        {
            Table = table;
            Name = name;
            Definition = definition;
        }

        public void Init()
        {
            Name = "";
            Definition = "";
        }

        public bool Exists()
        {
            bool result = false;
            using (TFbReader reader = new TFbReader(Table.Database))
            {
                reader.Text = "SELECT COUNT(*) AS RESULTADO FROM RDB$INDICES WHERE RDB$INDEX_NAME = @NAME AND RDB$RELATION_NAME = @TABLE";
                // Names are upper-cased to match how Firebird stores unquoted identifiers.
                reader.Params.Add("@NAME", Name.ToUpper());
                reader.Params.Add("@TABLE", Table.Name.ToUpper());
                reader.Open();
                if (reader.Read())
                {
                    result = reader.GetIntField("RESULTADO") > 0;
                }
            }
            return result;
        }

        /// <summary>
        /// Because Create checks Exists itself, a repeated call does nothing instead of failing
        /// with a duplicate index.
        /// </summary>
        public void Create()
        {
            if (!Exists())
            {
                TFbCommand command = new TFbCommand(this.Table.Database);
                command.Text = "CREATE INDEX " + this.Name + " ON " + this.Table.Name + " " + this.Definition;
                command.Execute();
            }
        }
    }

    public sealed class TFbIndexQueue : Queue<TFbIndex>
    {

    }
}
