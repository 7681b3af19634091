/*
 * Holds the lines of one quote. Select(id) clears the list, then adds one TPresupuestoOutLinea for
 * each T27 row whose column 2 (the PresupuestoID column in LoadFrom) equals id, in T27$1 order.
 * Each line shares the list's Database.
 */
using System;
using System.Collections.Generic;

namespace fentaNix {
    // TPresupuestoOutLineaList //
    class TPresupuestoOutLineaList: List<TPresupuestoOutLinea> {
        // Database //
        public TFbDataBase Database { get; set; } = TApp.DB;

        // Constructores //
        public TPresupuestoOutLineaList() {
        }
        public TPresupuestoOutLineaList(Int32 id) {
            Select(id);
        }

        // LoadFrom //
        private void LoadFrom(TFbReader reader) {
            while (reader.Read()) {
                TPresupuestoOutLinea item = new TPresupuestoOutLinea();
                item.Database = Database;
                item.LoadFrom(reader);
                Add(item);
            }
        }

        // Select //
        public void Select(Int32 id) {
            // Clearing first means a repeated Select replaces the lines instead of appending
            // duplicates.
            Clear();
            //
            using (TFbReader reader = new TFbReader(Database)) {
                reader.Text =
                "SELECT * FROM T27" +
                    " WHERE T27$2 = @T27$2" +
                    " ORDER BY T27$1";
                //
                reader.Params.Add("T27$2", id);
                //
                reader.Open();
                LoadFrom(reader);
            }
        }

    } // TPresupuestoOutLineaList //
}
