/*
 * Represents one line of an outgoing quote, stored as a row of T27, with copies of the article and
 * tax data it was built from and the amounts worked out from them. A line is filled by Init, by
 * Select with an id, or from a reader already positioned on a row. SetFacturable and SetImpuesto
 * copy article and tax data in, and Calculate derives the amounts through TValoracion. Save
 * inserts when ID is 0 and updates otherwise, and Delete removes the row by ID.
 */
using System;

namespace fentaNix {
    // TPresupuestoOutLinea //
    class TPresupuestoOutLinea {
        // Database //
        public TFbDataBase Database { get; set; } = TApp.DB;
        
        // Constructores //
        public TPresupuestoOutLinea() {
            Init();
        }
        public TPresupuestoOutLinea(Int32 id) {
            // Select does not call Init first; when no row matches, Read falls back to Init, so an
            // unknown id leaves an empty line with ID 0.
            Select(id);
        }
        public TPresupuestoOutLinea(TFbReader r) {
            // LoadFrom reads the current row without calling Read, so the reader must already be
            // on a row.
            LoadFrom(r);
        }
        
        // Fields //
        public Int32 ID { get; set; }
        public Int32 PresupuestoID { get; set; }
        public Int32 ArticuloID { get; set; }
        public String ArticuloCodigo { get; set; }
        public String ArticuloDescripcion { get; set; }
        public Decimal ArticuloPrecio { get; set; }
        public Int32 ImpuestoID { get; set; }
        public String ImpuestoDescripcion { get; set; }
        public Decimal PorcentajeImpuesto { get; set; }
        public Decimal PorcentajeRecargo { get; set; }
        public String Descripcion { get; set; }
        public Decimal Cantidad { get; set; }
        public Decimal Precio { get; set; }
        public Boolean ImpuestosIncluidos { get; set; }
        public Decimal ImporteInicial { get; set; }
        public Decimal PorcentajeDescuento1 { get; set; }
        public Decimal ImporteDescuento1 { get; set; }
        public Decimal PorcentajeDescuento2 { get; set; }
        public Decimal ImporteDescuento2 { get; set; }
        public Decimal BaseImponible { get; set; }
        public Decimal ImporteImpuesto { get; set; }
        public Decimal ImporteRecargo { get; set; }
        public Decimal ImporteTotal { get; set; }

        // Init //
        public void Init() {
            // ID 0 marks a line not yet stored, which makes Save insert. The article and tax
            // fields take whatever a new TArticulo and TImpuesto hold.
            ID = 0;
            PresupuestoID = 0;
            SetFacturable(new TArticulo());
            SetImpuesto(new TImpuesto());
            Descripcion = "";
            Cantidad = 0.0M;
            Precio = 0.0M;
            ImpuestosIncluidos = false;
            ImporteInicial = 0.0M;
            PorcentajeDescuento1 = 0.0M;
            ImporteDescuento1 = 0.0M;
            PorcentajeDescuento2 = 0.0M;
            ImporteDescuento2 = 0.0M;
            BaseImponible = 0.0M;
            ImporteImpuesto = 0.0M;
            ImporteRecargo = 0.0M;
            ImporteTotal = 0.0M;
        }

        // LoadFrom //
        public void LoadFrom(TFbReader r) {
            // Column k of T27 fills the k-th property below, from ID at 1 to ImporteTotal at 23.
            // Insert and Update bind the same numbers to the same properties, so adding a column
            // means changing all three together.
            ID = r.GetIntField("T27$1");
            PresupuestoID = r.GetIntField("T27$2");
            ArticuloID = r.GetIntField("T27$3");
            ArticuloCodigo = r.GetStringField("T27$4");
            ArticuloDescripcion = r.GetStringField("T27$5");
            ArticuloPrecio = r.GetDecimalField("T27$6");
            ImpuestoID = r.GetIntField("T27$7");
            ImpuestoDescripcion = r.GetStringField("T27$8");
            PorcentajeImpuesto = r.GetDecimalField("T27$9");
            PorcentajeRecargo = r.GetDecimalField("T27$10");
            Descripcion = r.GetStringField("T27$11");
            Cantidad = r.GetDecimalField("T27$12");
            Precio = r.GetDecimalField("T27$13");
            ImpuestosIncluidos = r.GetBoolField("T27$14");
            ImporteInicial = r.GetDecimalField("T27$15");
            PorcentajeDescuento1 = r.GetDecimalField("T27$16");
            ImporteDescuento1 = r.GetDecimalField("T27$17");
            PorcentajeDescuento2 = r.GetDecimalField("T27$18");
            ImporteDescuento2 = r.GetDecimalField("T27$19");
            BaseImponible = r.GetDecimalField("T27$20");
            ImporteImpuesto = r.GetDecimalField("T27$21");
            ImporteRecargo = r.GetDecimalField("T27$22");
            ImporteTotal = r.GetDecimalField("T27$23");
        }

        // SetFacturable //
        public void SetFacturable(TArticulo f) {
            // Only the article's ID, code, description and price are copied. The line keeps its
            // own Descripcion and Precio, which Calculate and the printed quote use.
            ArticuloID = f.ID;
            ArticuloCodigo = f.Codigo;
            ArticuloDescripcion = f.Descripcion;
            ArticuloPrecio = f.Precio;
        }
        // SetImpuesto //
        public void SetImpuesto(TImpuesto i) {
            // Copies the tax's id, description, rate and surcharge. The rate and surcharge feed
            // Calculate, so the stored amounts only follow a tax change after Calculate runs
            // again.
            ImpuestoID = i.ID;
            ImpuestoDescripcion = i.Descripcion;
            PorcentajeImpuesto = i.Porcentaje;
            PorcentajeRecargo = i.Recargo;
        }

        // Read //
        public void Read(TFbReader reader) {
            // Reads at most one row; if there is none, Init resets every field, ID included.
            if (reader.Read()) {
                LoadFrom(reader);
            } else {
                Init();
            }
        }
        // Select //
        public void Select(Int32 id) {
            // The using block disposes the reader once the single row, if any, has been loaded.
            using (TFbReader reader = new TFbReader(Database)) {
                reader.Text =
                "SELECT * FROM T27" +
                " WHERE T27$1 = @T27$1";
                //
                reader.Params.Add("T27$1", id);
                reader.Open();
                Read(reader);
            }
        }

        // GenID //
        public void GenID() {
            // Takes the next value of the GEN_T27$1 generator as the new key.
            ID = Database.SelectNextValueFor("GEN_T27$1");
        }

        // Insert //
        public void Insert() {
            // Generar ID // 
            if (ID == 0) {
                GenID();
            }
            // Insertar //
            TFbCommand cmd = new TFbCommand(Database);
            cmd.Text =
            "INSERT INTO T27" +
                " ( " +
                    "T27$1, " + 
                    "T27$2, " +
                    "T27$3, " +
                    "T27$4, " +
                    "T27$5, " +
                    "T27$6, " +
                    "T27$7, " +
                    "T27$8, " +
                    "T27$9, " +
                    "T27$10, " +
                    "T27$11, " +
                    "T27$12, " +
                    "T27$13, " +
                    "T27$14, " +
                    "T27$15, " +
                    "T27$16, " +
                    "T27$17, " +
                    "T27$18, " +
                    "T27$19, " +
                    "T27$20, " +
                    "T27$21, " +
                    "T27$22, " +
                    "T27$23" +
                " ) VALUES ( " +
                    "@T27$1, " +
                    "@T27$2, " +
                    "@T27$3, " +
                    "@T27$4, " +
                    "@T27$5, " +
                    "@T27$6, " +
                    "@T27$7, " +
                    "@T27$8, " +
                    "@T27$9, " +
                    "@T27$10, " +
                    "@T27$11, " +
                    "@T27$12, " +
                    "@T27$13, " +
                    "@T27$14, " +
                    "@T27$15, " +
                    "@T27$16, " +
                    "@T27$17, " +
                    "@T27$18, " +
                    "@T27$19, " +
                    "@T27$20, " +
                    "@T27$21, " +
                    "@T27$22, " +
                    "@T27$23" +
                " )";
            //
            cmd.Params.Add("T27$1", ID);
            cmd.Params.Add("T27$2", PresupuestoID);
            cmd.Params.Add("T27$3", ArticuloID);
            cmd.Params.Add("T27$4", ArticuloCodigo);
            cmd.Params.Add("T27$5", ArticuloDescripcion);
            cmd.Params.Add("T27$6", ArticuloPrecio);
            cmd.Params.Add("T27$7", ImpuestoID);
            cmd.Params.Add("T27$8", ImpuestoDescripcion);
            cmd.Params.Add("T27$9", PorcentajeImpuesto);
            cmd.Params.Add("T27$10", PorcentajeRecargo);
            cmd.Params.Add("T27$11", Descripcion);
            cmd.Params.Add("T27$12", Cantidad);
            cmd.Params.Add("T27$13", Precio);
            cmd.Params.Add("T27$14", ImpuestosIncluidos);
            cmd.Params.Add("T27$15", ImporteInicial);
            cmd.Params.Add("T27$16", PorcentajeDescuento1);
            cmd.Params.Add("T27$17", ImporteDescuento1);
            cmd.Params.Add("T27$18", PorcentajeDescuento2);
            cmd.Params.Add("T27$19", ImporteDescuento2);
            cmd.Params.Add("T27$20", BaseImponible);
            cmd.Params.Add("T27$21", ImporteImpuesto);
            cmd.Params.Add("T27$22", ImporteRecargo);
            cmd.Params.Add("T27$23", ImporteTotal);
            //
            cmd.Execute();
        }

        // Update //
        public void Update() {
            TFbCommand cmd = new TFbCommand(Database);
            // Every column except the key is overwritten from the current properties, and the row
            // is found by ID.
            cmd.Text =
            "UPDATE T27" +
                " SET " +
                    "T27$2 = @T27$2, " +
                    "T27$3 = @T27$3, " +
                    "T27$4 = @T27$4, " +
                    "T27$5 = @T27$5, " +
                    "T27$6 = @T27$6, " +
                    "T27$7 = @T27$7, " +
                    "T27$8 = @T27$8, " +
                    "T27$9 = @T27$9, " +
                    "T27$10 = @T27$10, " +
                    "T27$11 = @T27$11, " +
                    "T27$12 = @T27$12, " +
                    "T27$13 = @T27$13, " +
                    "T27$14 = @T27$14, " +
                    "T27$15 = @T27$15, " +
                    "T27$16 = @T27$16, " +
                    "T27$17 = @T27$17, " +
                    "T27$18 = @T27$18, " +
                    "T27$19 = @T27$19, " +
                    "T27$20 = @T27$20, " +
                    "T27$21 = @T27$21, " +
                    "T27$22 = @T27$22, " +
                    "T27$23 = @T27$23" +
                " WHERE T27$1 = @T27$1";
            //
            cmd.Params.Add("@T27$1", ID);
            cmd.Params.Add("@T27$2", PresupuestoID);
            cmd.Params.Add("@T27$3", ArticuloID);
            cmd.Params.Add("@T27$4", ArticuloCodigo);
            cmd.Params.Add("@T27$5", ArticuloDescripcion);
            cmd.Params.Add("@T27$6", ArticuloPrecio);
            cmd.Params.Add("@T27$7", ImpuestoID);
            cmd.Params.Add("@T27$8", ImpuestoDescripcion);
            cmd.Params.Add("@T27$9", PorcentajeImpuesto);
            cmd.Params.Add("@T27$10", PorcentajeRecargo);
            cmd.Params.Add("@T27$11", Descripcion);
            cmd.Params.Add("@T27$12", Cantidad);
            cmd.Params.Add("@T27$13", Precio);
            cmd.Params.Add("@T27$14", ImpuestosIncluidos);
            cmd.Params.Add("@T27$15", ImporteInicial);
            cmd.Params.Add("@T27$16", PorcentajeDescuento1);
            cmd.Params.Add("@T27$17", ImporteDescuento1);
            cmd.Params.Add("@T27$18", PorcentajeDescuento2);
            cmd.Params.Add("@T27$19", ImporteDescuento2);
            cmd.Params.Add("@T27$20", BaseImponible);
            cmd.Params.Add("@T27$21", ImporteImpuesto);
            cmd.Params.Add("@T27$22", ImporteRecargo);
            cmd.Params.Add("@T27$23", ImporteTotal);
            //
            cmd.Execute();

        }

        // Save //
        public void Save() {
            // ID alone decides the path: 0 inserts, and any other value updates the row with that
            // key. An update whose ID matches no row changes nothing.
            if (ID == 0) { 
                Insert();
            } else {
                Update();
            }
        }

        // Delete //
        public void Delete() {
            // Removes the row by ID; the properties, ID included, keep their values afterwards.
            TFbCommand cmd = new TFbCommand(Database);
            cmd.Text =
            "DELETE FROM T27" + 
            " WHERE T27$1 = @T27$1";
            cmd.Params.Add("T27$1", ID);
            //
            cmd.Execute();
        }

        // Helps //
        public decimal GetPorcentajeDescuento() {
            // Adds the two percentages, so 10 and 5 give 15. This sum is what the printed quote
            // shows as the line's discount.
            return PorcentajeDescuento1 + PorcentajeDescuento2;
        }
        public decimal GetImporteDescuento() {
            // Sums the two discount amounts, which hold whatever Calculate or LoadFrom last put
            // there.
            return ImporteDescuento1 + ImporteDescuento2;
        }

        // Calculate //
        public void Calculate() {
            // Copies seven inputs into a TValoracion, runs its Calculate and copies back seven
            // results, overwriting the stored amounts. Cantidad, Precio, the two rates, the
            // included-taxes flag and the discount percentages are the only inputs; ArticuloPrecio
            // is not among them.
            TValoracion v = new TValoracion();
            v.PorcentajeImpuesto = PorcentajeImpuesto;
            v.PorcentajeRecargo = PorcentajeRecargo; 
            v.Cantidad = Cantidad; 
            v.Precio = Precio;
            v.ImpuestosIncluidos = ImpuestosIncluidos;
            v.PorcentajeDescuento1 = PorcentajeDescuento1;
            v.PorcentajeDescuento2 = PorcentajeDescuento2;
            v.Calculate();
            //
            ImporteInicial = v.ImporteInicial;
            ImporteDescuento1 = v.ImporteDescuento1;
            ImporteDescuento2 = v.ImporteDescuento2;
            BaseImponible = v.BaseImponible;
            ImporteImpuesto = v.ImporteImpuesto;
            ImporteRecargo = v.ImporteRecargo;
            ImporteTotal = v.ImporteTotal;
        }

        // GetPVP //
        public decimal GetPVP() {
            decimal result = Precio;
            // With taxes included, an ImporteInicial of 121 and a Cantidad of 2 give 60.5.
            if (ImpuestosIncluidos && Cantidad != 0) {
                // With taxes included, the unit price is the starting amount divided by the
                // quantity; with a Cantidad of 0, Precio is returned as it stands. Without taxes
                // included, Precio is returned as it stands.
                result = ImporteInicial / Cantidad;
            }
            return result;
        }

    }
}
