/*
 * Describes a table constraint by name and SQL definition, checks for it in the system tables and
 * adds it with ALTER TABLE ... ADD CONSTRAINT on the owning table's database.
 */
using FirebirdSql.Data.FirebirdClient;
using System.Collections.Generic;

namespace fentaNix
{
    public sealed class TFbConstraint
    {
        private readonly TFbTable Table;
        public string Name { get; set; }
        public string Definition { get; set; }

        public TFbConstraint(TFbTable table, string name, string definition)
        {
            Table = table;
            Name = name;
            Definition = definition;
        }

        public void Inicializar()
        {
        }

        /// <summary>
        /// Counts PRIMARY KEY rows for the upper-cased table name in RDB$RELATION_CONSTRAINTS, so
        /// it returns true when the table has any primary key. Name and Definition do not enter the
        /// query.
        /// </summary>
        public bool Exists()
        {
            bool result = false;
            using (TFbReader reader = new TFbReader(Table.Database))
            {
                reader.Text = "SELECT COUNT(*) AS RESULTADO FROM RDB$RELATION_CONSTRAINTS WHERE RDB$CONSTRAINT_TYPE = 'PRIMARY KEY' AND RDB$RELATION_NAME = @TABLE";
                reader.Params.Add("@TABLE", Table.Name.ToUpper());
                reader.Open();
                if (reader.Read())
                {
                    result = reader.GetIntField("RESULTADO") > 0;
                }
            }
            return result;
        }

        public void Create()
        {
            TFbCommand command = new TFbCommand(Table.Database);
            command.Text = "ALTER TABLE " + Table.Name + " ADD CONSTRAINT " + Name + " " + Definition;
            command.Execute();
        }
    }

    public sealed class TFbConstraintQueue : Queue<TFbConstraint>
    {

    }
}
