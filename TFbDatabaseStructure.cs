/*
 * Holds a schema as queues of tables and sequences, filled by subclasses through the protected
 * properties, and applies it to the database. Create builds a new database file and everything in
 * it. Update brings an existing database in line by creating missing tables and sequences and
 * extending existing tables.
 */
using FirebirdSql.Data.FirebirdClient;
using System;

namespace fentaNix
{
    public class TFbDatabaseStructure
    {
        protected TFbDataBase Database;

        public TFbDatabaseStructure(TFbDataBase database)
        {
            Database = database;
            Tables = new TFbTableQueue();
            Sequences = new TFbSequenceQueue();
        }

        protected TFbTableQueue Tables
        {
            get;
            private set;
        }

        protected TFbSequenceQueue Sequences
        {
            get;
            private set;
        }

        /// <summary>
        /// Matches ignoring case and returns the first match, or null when no table has that name.
        /// </summary>
        public TFbTable GetTable(string table_name)
        {
            TFbTable result = null;
            string name = table_name.ToUpper();

            foreach (TFbTable table in this.Tables)
            {
                if (table.Name.ToUpper() == name)
                {
                    result = table;
                    break;
                }
            }
            return result;
        }

        public void Update()
        {
            // Tables are handled before sequences; enumerating a queue leaves its items in place,
            // so Update can run again.
            foreach (TFbTable table in Tables)
            {
                if (table.Exists())
                {
                    table.Update();
                }
                else
                {
                    table.Create();
                }
            }

            foreach (TFbSequence secuencia in Sequences)
            {
                if (!secuencia.Exists())
                {
                    secuencia.Create();
                }
            }
        }

        public string Create()
        {
            string result = "";
            try
            {
                FbConnection.CreateDatabase(Database.GetConnectionString(), 8192, false, false);
                // Connect reports failure through its return value and State rather than an
                // exception, so a failed connect skips the creation loops and Create still returns
                // an empty string.
                Database.Connect();

                if (Database.IsOpen())
                {
                    // create tables
                    foreach (TFbTable table in Tables)
                    {
                        table.Create();
                    }
                    // create sequences
                    foreach (TFbSequence secuence in Sequences)
                    {
                        secuence.Create();
                    }
                }
            }
            catch (Exception ex)
            {
                result = ex.Message;
            }
            return result;
        }
    }
}
