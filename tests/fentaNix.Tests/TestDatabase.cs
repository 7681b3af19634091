using System;
using System.IO;
using FirebirdSql.Data.FirebirdClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace fentaNix.Tests
{
    /// <summary>
    /// A fresh, empty database on the running server (scripts/firebird.sh), to which TApp.DB is
    /// connected as TMain connects it. Dropped on Dispose.
    /// </summary>
    public sealed class TestDatabase : IDisposable
    {
        public readonly string Path = "/tmp/fentanix-test-" + Guid.NewGuid().ToString("N") + ".fdb";
        private readonly string ConnectionString;

        public TestDatabase()
        {
            TApp.DB = new TDatabase();
            TApp.DB.Server = "localhost";
            TApp.DB.Port = "3051";
            TApp.DB.Catalog = Path;
            TApp.DB.User = "SYSDBA";
            TApp.DB.Password = "masterkey";
            ConnectionString = TApp.DB.GetConnectionString();
            FbConnection.CreateDatabase(ConnectionString, 8192, true, false);
            string error = TApp.DB.Connect();
            Assert.Equal("", error);
        }

        /// <summary>The whole schema, as the structure update at start builds it.</summary>
        public TestDatabase WithSchema()
        {
            new TDatabaseStructure(TApp.DB).Update();
            return this;
        }

        public void Dispose()
        {
            TApp.DB.Dispose();
            FbConnection.DropDatabase(ConnectionString);
        }
    }
}
