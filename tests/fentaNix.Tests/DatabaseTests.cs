/*
 * Runs integration tests on a throwaway database reached through TApp.DB: a failed connection,
 * building the declared schema, saving a parameter and resynchronizing a key generator. Each test
 * works inside a using block on TestDatabase, and the last two call WithSchema first.
 */
using System.Collections.Generic;
using Xunit;

namespace fentaNix.Tests
{
    public class DatabaseTests
    {
        /// <summary>The declared schema, read through the structure's own queues.</summary>
        private sealed class DeclaredStructure : TDatabaseStructure
        {
            public DeclaredStructure() : base(TApp.DB) { }
            /// <summary>
            /// These expose the structure's own lists, so the test checks exactly what Update is
            /// meant to build.
            /// </summary>
            public IEnumerable<TFbTable> DeclaredTables => Tables;
            public IEnumerable<TFbSequence> DeclaredSequences => Sequences;
        }

        [Fact]
        public void ConnectsAndReportsABadCatalog()
        {
            using (new TestDatabase())
            {
                Assert.True(TApp.DB.IsOpen());
                // Pointing the open connection at a missing file must make Connect return a
                // non-empty message and leave the database closed.
                TApp.DB.Catalog = "/tmp/no-such-fentanix.fdb";
                Assert.NotEqual("", TApp.DB.Connect());
                Assert.True(TApp.DB.IsClosed());
            }
        }

        [Fact]
        public void UpdateBuildsEveryDeclaredTableAndSequenceOnAnEmptyDatabase()
        {
            using (new TestDatabase())
            {
                var structure = new DeclaredStructure();
                structure.Update();
                int tables = 0;
                foreach (TFbTable table in structure.DeclaredTables)
                {
                    Assert.True(table.Exists(), table.Name);
                    tables++;
                }
                foreach (TFbSequence sequence in structure.DeclaredSequences)
                    Assert.True(sequence.Exists(), sequence.Name);
                // This fixes the count of declared tables, so adding or removing one means
                // changing it here.
                Assert.Equal(37, tables);
                // A second run on the built schema changes nothing and does not fail.
                new DeclaredStructure().Update();
            }
        }

        [Fact]
        public void ParametroSavesAndReadsBackAValue()
        {
            using (new TestDatabase().WithSchema())
            {
                // A fresh schema has no value for this parameter, so Select returns an empty
                // string; the second Save must overwrite the first.
                Assert.Equal("", TParametro.Select(TApp.ParamNombreComercial));
                TParametro.Save(TApp.ParamNombreComercial, "Ferretería Núñez");
                Assert.Equal("Ferretería Núñez", TParametro.Select(TApp.ParamNombreComercial));
                TParametro.Save(TApp.ParamNombreComercial, "Otra");
                Assert.Equal("Otra", TParametro.Select(TApp.ParamNombreComercial));
            }
        }

        [Fact]
        public void ASynchronizedGeneratorGoesOnAfterTheHighestKey()
        {
            using (new TestDatabase().WithSchema())
            {
                new TNota { ID = 40, Asunto = "Antigua" }.Insert();
                // A row was inserted with the explicit key 40; synchronizing moves the generator
                // past it, so the next insert without a key gets 41.
                TApp.DB.SynchronizeGenerator("gen_t8$1", "t8", "t8$1");
                var nota = new TNota { Asunto = "Nueva" };
                nota.Insert();
                Assert.Equal(41, nota.ID);
            }
        }
    }
}
