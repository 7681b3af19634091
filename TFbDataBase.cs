/*
 * Implements the database for Firebird: it builds the connection string from the inherited
 * settings, opens the connection and hands out commands bound to the active transaction. It also
 * reads, sets and drops sequences, takes backups and restores through the Firebird service API,
 * and queries the system tables to learn whether tables, fields, indexes and sequences exist.
 * TFbReader and TFbCommand run their statements here through CreateCommand.
 */
using System;
using System.IO;

namespace fentaNix
{
    public class TFbDataBase : TAbstractDatabase
    {
        public TFbDataBase()
        {
            new FirebirdSql.Data.Isql.FbScript("");
        }

        /// <summary>
        /// Any previous connection is closed first. State then moves to TRYING and ends at OPEN or
        /// CLOSED, raising OnStateChange at each change; the return value is empty on success or
        /// holds the exception message.
        /// </summary>
        public override string Connect()
        {
            string error = "";

            DisposeConnection();

            Connection = new FirebirdSql.Data.FirebirdClient.FbConnection();
            try
            {
                State = TDatabaseState.TRYING;
                Connection.ConnectionString = GetConnectionString();
                Connection.Open();
                State = TDatabaseState.OPEN;
            }
            catch (Exception ex)
            {
                State = TDatabaseState.CLOSED;
                error = ex.Message;
            }
            return error;
        }

        public string GetConnectionString()
        {
            // Catalog is wrapped in double quotes so a path with spaces stays one value; pooling
            // is off, so each Connect opens a fresh server connection.
            return "User=" + this.User + ";Password=" + this.Password + ";Database=\"" + this.Catalog + "\";DataSource=" + this.Server + ";Port=" + this.Port + ";Dialect=3;Charset=UTF8;Role=;Connection lifetime=15;Pooling=false;MinPoolSize=0;MaxPoolSize=50;Packet Size=8192;ServerType=0";
        }

        /// <summary>
        /// Hides the base CreateCommand to return a typed FbCommand and attaches the current
        /// Transaction, which is null when none is active.
        /// </summary>
        public new FirebirdSql.Data.FirebirdClient.FbCommand CreateCommand()
        {
            var result = (FirebirdSql.Data.FirebirdClient.FbCommand)Connection.CreateCommand();

            result.Transaction = (FirebirdSql.Data.FirebirdClient.FbTransaction)Transaction;

            return result;
        }

        /// <summary>
        /// GEN_ID with an increment of 0 reads the sequence's current value without advancing it; a
        /// missing sequence returns 0 without querying.
        /// </summary>
        public int SelectValueFor(string genName)
        {
            int result = 0;

            if (SequenceExists(genName))
            {
                using (TFbReader reader = new TFbReader(this))
                {
                    reader.Text = "SELECT GEN_ID(" + genName + ", 0)  AS RESULTADO FROM RDB$DATABASE";
                    reader.Open();
                    if (reader.Read())
                    {
                        result = reader.GetIntField("RESULTADO");
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// NEXT VALUE FOR advances the sequence before returning, so two calls on a sequence at 5
        /// return 6 and then 7. The result is cast to INTEGER for GetIntField.
        /// </summary>
        public override int SelectNextValueFor(string sequence_name)
        {
            int result = 0;

            using (TFbReader reader = new TFbReader(this))
            {
                reader.Text = "SELECT CAST(NEXT VALUE FOR " + sequence_name.ToUpper() + " AS INTEGER) AS RESULTADO FROM RDB$DATABASE";
                reader.Open();
                if (reader.Read())
                {
                    result = reader.GetIntField("RESULTADO");
                }
            }
            return result;
        }

        public void SetValueFor(string genName, int value)
        {
            if (SequenceExists(genName))
            {
                var command = new TFbCommand(this);
                command.Text = "ALTER SEQUENCE " + genName + " RESTART WITH " + value.ToString();

                command.Execute();
            }
        }

        public void DropGenerator(string genName)
        {
            if (SequenceExists(genName))
            {
                var command = new TFbCommand(this);
                command.Text = "DROP SEQUENCE " + genName;

                command.Execute();
            }
        }

        public string Backup()
        {
            string error = "";

            DateTime now = DateTime.Now;
            // Builds a stamp of four-digit year, month, day, an underscore from the "00_" format,
            // then hour, minute and second. This gives names of the form name_YYYYMMDD_HHMMSS.fbk
            // next to the catalog file.
            string fecha = now.Year.ToString("0000") + now.Month.ToString("00") + now.Day.ToString("00_") + now.Hour.ToString("00") + now.Minute.ToString("00") + now.Second.ToString("00");

            try
            {
                string ruta = Path.GetDirectoryName(Catalog);
                string baseDatos = Path.GetFileNameWithoutExtension(Catalog);
                string archivo = ruta + "\\" + baseDatos + "_" + fecha + ".fbk";

                FirebirdSql.Data.Services.FbBackup fbBackup = new FirebirdSql.Data.Services.FbBackup();

                // Reuses the open connection's string, so Connect must have succeeded first; the
                // path overload below builds the string from the settings instead.
                fbBackup.ConnectionString = Connection.ConnectionString;
                fbBackup.BackupFiles.Add(new FirebirdSql.Data.Services.FbBackupFile(archivo));
                fbBackup.Verbose = true;
                fbBackup.Options = FirebirdSql.Data.Services.FbBackupFlags.IgnoreLimbo;
                fbBackup.Execute();
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            return error;
        }

        public string Backup(string path)
        {
            string error = "";

            try
            {
                FirebirdSql.Data.Services.FbBackup fbBackup = new FirebirdSql.Data.Services.FbBackup();

                fbBackup.ConnectionString = GetConnectionString();
                fbBackup.BackupFiles.Add(new FirebirdSql.Data.Services.FbBackupFile(path));
                fbBackup.Verbose = true;
                fbBackup.Options = FirebirdSql.Data.Services.FbBackupFlags.IgnoreLimbo;
                fbBackup.Execute();
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            return error;
        }

        /// <summary>
        /// The connection is closed before the restore because the Replace flag overwrites the
        /// database file. The finally block reconnects whether or not the restore failed; any error
        /// from that Connect shows in State but not in the returned message.
        /// </summary>
        public string Restore(string file)
        {
            string error = "";

            try
            {
                DisposeConnection();

                FirebirdSql.Data.Services.FbRestore fbRestore = new FirebirdSql.Data.Services.FbRestore();

                fbRestore.ConnectionString = GetConnectionString();
                fbRestore.BackupFiles.Add(new FirebirdSql.Data.Services.FbBackupFile(file));
                fbRestore.Verbose = true;
                fbRestore.PageSize = 8192;
                fbRestore.Options = FirebirdSql.Data.Services.FbRestoreFlags.Replace | FirebirdSql.Data.Services.FbRestoreFlags.Create;

                fbRestore.Execute();
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            finally
            {
                Connect();
            }
            return error;
        }

        public bool TableExists(string tableName)
        {
            bool result = false;

            using (TFbReader reader = new TFbReader(this))
            {
                // Only a count of exactly 1 counts as existing; names are compared as passed,
                // without the upper-casing that TFbTable applies.
                reader.Text = "SELECT COALESCE(COUNT(*), 0) AS RESULTADO FROM RDB$RELATIONS WHERE RDB$RELATION_NAME = @TABLE_NAME";

                reader.Params.Add("@TABLE_NAME", tableName);

                reader.Open();
                if (reader.Read())
                {
                    result = (reader.GetIntField("RESULTADO") == 1);
                }
            }
            return result;
        }

        public bool FieldExists(string fieldName, string tableName)
        {
            bool result = false;
            using (TFbReader reader = new TFbReader(this))
            {
                reader.Text = "SELECT COALESCE(COUNT(*), 0) AS RESULTADO FROM RDB$RELATION_FIELDS WHERE RDB$FIELD_NAME = @FIELD_NAME AND RDB$RELATION_NAME = @TABLE_NAME";
                reader.Params.Add("@FIELD_NAME", fieldName);
                reader.Params.Add("@TABLE_NAME", tableName);
                reader.Open();
                if (reader.Read())
                {
                    result = reader.GetIntField("RESULTADO") > 0;
                }
            }
            return result;
        }

        public bool IndexExists(string indexName, string tableName)
        {
            bool result = false;
            using (TFbReader reader = new TFbReader(this))
            {
                reader.Text = "SELECT COUNT(*) AS RESULTADO FROM RDB$INDICES WHERE RDB$INDEX_NAME = @NAME AND RDB$RELATION_NAME = @TABLE";
                reader.Params.Add("@NAME", indexName);
                reader.Params.Add("@TABLE", tableName);
                reader.Open();
                if (reader.Read())
                {
                    result = reader.GetIntField("RESULTADO") > 0;
                }
            }
            return result;
        }

        public bool SequenceExists(string name)
        {
            bool result = false;
            using (TFbReader reader = new TFbReader(this))
            {
                reader.Text = "SELECT COUNT(*) AS RESULTADO FROM RDB$GENERATORS WHERE RDB$GENERATOR_NAME = @NAME";
                reader.Params.Add("@NAME", name);
                reader.Open();
                if (reader.Read())
                {
                    result = reader.GetIntField("RESULTADO") > 0;
                }
            }
            return result;
        }

        public void DropTable(string name)
        {
            if (TableExists(name))
            {
                var command = new TFbCommand(this);
                command.Text = "DROP TABLE " + name;
                command.Execute();
            }
        }

        /// <summary>
        /// Copies the current value of origen into destino and then drops origen; when destino does
        /// not exist, SetValueFor does nothing and the value is lost with the drop.
        /// </summary>
        public void SwapAndDropSequence(string origen, string destino)
        {
            var valor = SelectValueFor(origen);
            SetValueFor(destino, valor);
            DropGenerator(origen);
        }

        public static void CreateDatabase(string connectionString)
        {
            // Creates the database file with a page size of 8192, the same size Restore uses.
            FirebirdSql.Data.FirebirdClient.FbConnection.CreateDatabase(connectionString, 8192, false, false);
        }
    }
}
