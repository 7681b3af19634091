/*
 * Describes a table as queues of fields, constraints and indexes, and either creates it whole or
 * adds what is missing to an existing table. TFbDatabaseStructure picks Create or Update based on
 * Exists.
 */
using System.Collections.Generic;

namespace fentaNix
{
    public sealed class TFbTable
    {
        public readonly TFbDataBase Database;

        public string Name;

        public readonly TFbFieldQueue Fields = new TFbFieldQueue();

        public readonly TFbConstraintQueue Constraints = new TFbConstraintQueue();

        public TFbIndexQueue Indexes = new TFbIndexQueue();

        public TFbTable(TFbDataBase database)
        {
            Database = database;
        }

        public TFbTable(TFbDataBase database, string name) : this(database)
        {
            this.Name = name;
        }

        public bool Exists()
        {
            bool result = false;
            using (TFbReader tableExists = new TFbReader(this.Database))
            {
                tableExists.Text = "SELECT COUNT(*) AS RESULTADO FROM RDB$RELATIONS WHERE RDB$RELATION_NAME = @NAME";
                tableExists.Params.Add("@NAME", this.Name.ToUpper());

                tableExists.Open();
                if (tableExists.Read())
                {
                    result = (tableExists.GetIntField("RESULTADO") > 0);
                }
            }
            return result;
        }

        /// <summary>
        /// All fields go into the CREATE TABLE statement; constraints and indexes follow as
        /// separate statements because they need the table to exist.
        /// </summary>
        public void Create()
        {
            TFbCommand command = new TFbCommand(this.Database);
            command.Text = "CREATE TABLE " + this.Name + "( " + this.Fields.AsString() + " )";
            command.Execute();

            foreach (TFbConstraint constraint in this.Constraints)
            {
                constraint.Create();
            }

            foreach (TFbIndex index in this.Indexes)
            {
                index.Create();
            }
        }

        /// <summary>
        /// Adding a missing field appends it at the end of the table, so when any were added every
        /// field is moved to its queue order. With queue A, B, C and a table holding A, C, adding B
        /// leaves A, C, B until Reorder sets A to 1, B to 2 and C to 3.
        /// </summary>
        public void Update()
        {
            bool update = false;
            foreach (TFbField campo in this.Fields)
            {
                if (!campo.Exists())
                {
                    update = true;
                    campo.Create();
                }
            }
            if (update)
            {
                int i = 1;
                foreach (TFbField campo in this.Fields)
                {
                    campo.Reorder(i);
                    i++;
                }
            }

            // Constraints and indexes are added only when their Exists check reports them absent.
            foreach (TFbConstraint constraint in this.Constraints)
            {
                if (!constraint.Exists())
                {
                    constraint.Create();
                }
            }

            foreach (TFbIndex index in this.Indexes)
            {
                if (!index.Exists())
                {
                    index.Create();
                }
            }
        }
    }

    public sealed class TFbTableQueue : Queue<TFbTable>
    {

    }
}
