/*
 * Holds connection settings, a single connection and at most one active transaction for a
 * database, and tracks the connection state, raising OnStateChange only when that state actually
 * changes. Subclasses supply Connect and sequence access and assign Connection and State. The
 * transaction helpers then run on that connection, and ExecuteTransaction wraps a delegate in
 * begin, commit and rollback. Dispose closes the connection, drops any transaction and detaches
 * all handlers.
 */
using System;
using System.Data.Common;
using System.Timers;
using System.Windows.Forms;

namespace fentaNix
{
    public enum TDatabaseState
    {
        UNDEFINED,
        OPEN,
        CLOSED,
        TRYING
    };

    public abstract class TAbstractDatabase : IDisposable
    {
        public bool IsDisposed { get; private set; }

        public event Action OnStateChange;

        private TDatabaseState _State;
        public string Server { get; set; }
        public string Port { get; set; }
        public string Catalog { get; set; }
        public string User { get; set; }
        public string Password { get; set; }
        protected DbConnection Connection { get; set; }
        protected DbTransaction Transaction { get; set; }
        public TDatabaseState State
        {
            get
            {
                return _State;
            }
            protected set
            {
                // Equal values are ignored, so listeners hear only real transitions. A failed
                // reconnect from CLOSED raises two events: CLOSED to TRYING, then back to CLOSED.
                if (value != _State)
                {
                    _State = value;
                    if (OnStateChange != null)
                    {
                        OnStateChange();
                    }
                }
            }
        }
        public string Error { get; protected set; }
        
        public TAbstractDatabase()
        {
            Inicializar();
        }
        
        public virtual void Inicializar()
        {
            Catalog = "";
            Connection = null;
            Error = "";
            IsDisposed = false;
            Password = "";
            Port = "";
            Server = "";
            // _State already defaults to UNDEFINED, so this assignment raises no OnStateChange
            // from the constructor, but a later call after Connect does.
            State = TDatabaseState.UNDEFINED;
            Transaction = null;
            User = "";
        }

        /// <summary>
        /// With disposing false, as from the finalizer, only the flag is set; the connection,
        /// transaction and handlers are released only on an explicit Dispose.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!IsDisposed)
            {
                if (disposing)
                {
                    DisposeConnection();
                    DisposeTransaction();
                    DisposeEvents();
                }
                IsDisposed = true;
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~TAbstractDatabase()
        {
            Dispose(false);
        }

        public abstract string Connect();
        
        public abstract int SelectNextValueFor(string genName);

        /// <summary>
        /// Returns a command on the current connection without attaching the transaction;
        /// Connection must already be set by Connect or this throws.
        /// </summary>
        public DbCommand CreateCommand()
        {
            return Connection.CreateCommand();
        }

        protected void DisposeConnection()
        {
            if (Connection != null)
            {
                Connection.Close();
                Connection.Dispose();
                Connection = null;
            }
        }
        private void DisposeTransaction()
        {
            if (Transaction != null)
            {
                Transaction.Dispose();
                Transaction = null;
            }
        }
        private void DisposeEvents()
        {
            OnStateChange = null;
        }
        
        /// <summary>
        /// Does nothing when a transaction is already active, so nested callers share the outer
        /// transaction and the first Commit or Rollback ends it for all.
        /// </summary>
        public void BeginTransaction()
        {
            if (Transaction == null)
            {
                Transaction = Connection.BeginTransaction();
            }
        }
        public void CommitTransaction()
        {
            if (Transaction != null)
            {
                Transaction.Commit();
                DisposeTransaction();
            }
        }
        /// <summary>
        /// The finally block releases the transaction even when Rollback throws, so the next
        /// BeginTransaction can start a fresh one.
        /// </summary>
        public void RollbackTransaction()
        {
            if (Transaction != null)
            {
                try
                {
                    Transaction.Rollback();
                }
                finally
                {
                    DisposeTransaction();
                }
            }
        }
        public override string ToString()
        {
            string result = "";
            if (Connection != null)
            {
                result = Server.ToUpper() + "@" + Catalog.ToUpper();
            }
            return result;
        }
        
        public bool IsOpen()
        {
            return State == TDatabaseState.OPEN;
        }
        public bool IsClosed()
        {
            return State == TDatabaseState.CLOSED;
        }
        public bool IsTrying()
        {
            return State == TDatabaseState.TRYING;
        }
        public bool IsUndefined()
        {
            return State == TDatabaseState.UNDEFINED;
        }

        /// <summary>
        /// Returns an empty string on success, or the message of the exception from Begin, the
        /// action or Commit. A failure during the rollback itself is swallowed, so the first
        /// message is the one reported.
        /// </summary>
        public string ExecuteTransaction(Action action)
        {
            string error = "";
            try
            {
                BeginTransaction();
                action();
                CommitTransaction();
            }
            catch (Exception ex)
            {
                try
                {
                    RollbackTransaction();
                }
                catch (Exception)
                {
                }
                error = ex.Message;
            }
            return error;
        }
    }
}
