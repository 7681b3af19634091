using System.Timers;
using FirebirdSql.Data.FirebirdClient;
using System.Windows.Forms;

namespace fentaNix.DB
{
    /// <summary>
    /// доступные состояния соединения с БД
    /// </summary>
    public enum TDataBaseState
    {
        /// <summary>
        /// Initial value before any connection attempt; TRYING covers an attempt still in progress.
        /// </summary>
        UNDEFINED,
        TRYING,
        OPEN,
        CLOSED
    }
}
