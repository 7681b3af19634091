/*
 * Runs a query with named parameters and reads its rows as typed values by column name. Text and
 * Params are set first, and Open executes the query through the database's CreateCommand, so it
 * sees the current transaction. Read then advances row by row, and Dispose or Close releases the
 * data reader and command.
 */
using System;
using System.Data.Common;
using FirebirdSql.Data.FirebirdClient;

namespace fentaNix
{
    public sealed class TFbReader : IDisposable
    {
        public bool IsDisposed { get; private set; }
        private TFbDataBase Database;
        private FbCommand Comando;
        private FbDataReader Reader;

        #region Propiedades

        public string Text { get; set; }

        public TFbParamList Params { get; private set; }

        #endregion

        #region Constructores & destructores

        public TFbReader(TFbDataBase database)
        {
            IsDisposed = false;
            Text = "";

            Params = new TFbParamList();
            Database = database;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// With disposing false, as from the finalizer, nothing is closed and only the flag is set.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!IsDisposed)
            {
                if (disposing)
                {
                    Close();
                }
                IsDisposed = true;
            }
        }
        ~TFbReader()
        {
            Dispose(false);
        }

        #endregion

        public void Open()
        {
            Comando = Database.CreateCommand();
            Comando.CommandText = Text;
            foreach (var parametro in Params)
            {
                Comando.Parameters.AddWithValue(parametro.Name, parametro.Value);
            }
            Reader = Comando.ExecuteReader();
        }

        /// <summary>
        /// Before Open, or after Close, there is no data reader and this returns false, so a loop
        /// over Read simply does not run.
        /// </summary>
        public bool Read()
        {
            bool result = false;
            if (Reader != null)
            {
                result = Reader.Read();
            }
            return result;
        }

        /// <summary>
        /// The reader is closed before the command that produced it is disposed; both are set to
        /// null, so calling Close again does nothing.
        /// </summary>
        public void Close()
        {
            if (Reader != null)
            {
                Reader.Close();
                Reader = null;
            }
            if (Comando != null)
            {
                Comando.Dispose();
                Comando = null;
            }
        }

        /// <summary>
        /// Each getter returns its type's default when no data reader is open. Otherwise it defers
        /// to the matching extension on the current row, so values come from the row last reached
        /// by Read.
        /// </summary>
        public T GetField<T>(string name)
        {
            T result = default(T);

            if (Reader != null)
            {
                result = Reader.LoadField<T>(name);
            }
            return result;
        }

        /// <summary>
        /// Returns an empty array when no data reader is open but null when the column is missing
        /// or DBNull, so callers see two different empty results.
        /// </summary>
        public byte[] GetByteArrayField(string name)
        {
            byte[] result = new byte[] { };
            if (Reader != null)
            {
                result = Reader.LoadByteArrayField(name);
            }
            return result;
        }

        public int GetIntField(string name)
        {
            int result = 0;
            if (Reader != null)
            {
                result = Reader.LoadIntField(name);
            }
            return result;
        }

        public string GetStringField(string name)
        {
            string result = "";
            if (Reader != null)
            {
                result = Reader.LoadStringField(name);
            }
            return result;
        }

        public bool GetBoolField(string name)
        {
            bool result = false;
            if (Reader != null)
            {
                result = Reader.LoadBoolField(name);
            }
            return result;
        }

        public decimal GetDecimalField(string name)
        {
            decimal result = 0;
            if (Reader != null)
            {
                result = Reader.LoadDecimalField(name);
            }
            return result;
        }

        public DateTime GetDateTimeField(string name)
        {
            DateTime result = DateTime.MinValue;
            if (Reader != null)
            {
                result = Reader.LoadDateTimeField(name);
            }
            return result;
        }
    }
}
