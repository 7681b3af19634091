/*
 * Keeps one line of a pedido in table T21, whose 23 columns T21$1 to T21$23 map, in declaration
 * order, to the properties below, with T21$1 as the key and T21$2 as the owning pedido. Select
 * loads one row by key. Save inserts when ID is still 0 and updates otherwise, and Delete removes
 * the row by key. Calculate derives the seven amount fields from quantity, price, tax flag and
 * percentages through TValoracion, so it must run after those inputs change and before saving, or
 * the stored amounts will not match them.
 */
namespace fentaNix
{
    class TPedidoInLinea
    {
        // Database

        public TFbDataBase Database { get; set; } = TApp.DB;

        // Constructores

        public TPedidoInLinea()
        {
            // Starts from the zero and empty state; because ID is 0, Save treats the line as new.
            Init();
        }

        /// <summary>
        /// LoadFrom only reads fields, so the caller must already have called Read on r, as
        /// TPedidoInLineaList.LoadFrom does.
        /// </summary>
        public TPedidoInLinea(TFbReader r)
        {
            LoadFrom(r);
        }

        // Propiedades

        public int ID { get; set; }
        /// <summary>
        /// Key of the owning pedido, stored in column T21$2; TPedidoInLineaList selects lines by
        /// it, and Update never writes it.
        /// </summary>
        public int PedidoID { get; set; }
        public int ArticuloID { get; set; }
        public string ArticuloCodigo { get; set; }
        public string ArticuloDescripcion { get; set; }
        public decimal ArticuloPrecio { get; set; }
        public int ImpuestoID { get; set; }
        public string ImpuestoDescripcion { get; set; }
        public decimal PorcentajeImpuesto { get; set; }
        public decimal PorcentajeRecargo { get; set; }
        public string Descripcion { get; set; }
        public decimal Cantidad { get; set; }
        public decimal Precio { get; set; }
        /// <summary>
        /// When true, GetPVP derives the unit price from ImporteInicial instead of returning
        /// Precio, and Calculate passes the flag on to TValoracion.
        /// </summary>
        public bool ImpuestosIncluidos { get; set; }
        /// <summary>
        /// This field and the amounts after it, through ImporteTotal, are outputs of Calculate;
        /// setting the inputs does not refresh them.
        /// </summary>
        public decimal ImporteInicial { get; set; }
        public decimal PorcentajeDescuento1 { get; set; }
        public decimal ImporteDescuento1 { get; set; }
        public decimal PorcentajeDescuento2 { get; set; }
        public decimal ImporteDescuento2 { get; set; }
        public decimal BaseImponible { get; set; }
        public decimal ImporteImpuesto { get; set; }
        public decimal ImporteRecargo { get; set; }
        public decimal ImporteTotal { get; set; }

        // Mètodos estàndard

        public void Init()
        {
            // Resets every field, including ID, so Save will insert a reset line as a new row.
            ID = 0;
            PedidoID = 0;
            ArticuloID = 0;
            ArticuloCodigo = "";
            ArticuloDescripcion = "";
            ArticuloPrecio = 0;
            ImpuestoID = 0;
            PorcentajeImpuesto = 0;
            ImpuestoDescripcion = "";
            PorcentajeRecargo = 0;
            Descripcion = "";
            Cantidad = 0;
            Precio = 0;
            ImpuestosIncluidos = false;
            ImporteInicial = 0;
            PorcentajeDescuento1 = 0;
            ImporteDescuento1 = 0;
            PorcentajeDescuento2 = 0;
            ImporteDescuento2 = 0;
            BaseImponible = 0;
            ImporteImpuesto = 0;
            ImporteRecargo = 0;
            ImporteTotal = 0;
        }

        /// <summary>
        /// Column T21$n fills the nth property in declaration order, read by name from the reader's
        /// current row.
        /// </summary>
        public void LoadFrom(TFbReader r)
        {
            ID = r.GetIntField("T21$1");
            PedidoID = r.GetIntField("T21$2");
            ArticuloID = r.GetIntField("T21$3");
            ArticuloCodigo = r.GetStringField("T21$4");
            ArticuloDescripcion = r.GetStringField("T21$5");
            ArticuloPrecio = r.GetDecimalField("T21$6");
            ImpuestoID = r.GetIntField("T21$7");
            ImpuestoDescripcion = r.GetStringField("T21$8");
            PorcentajeImpuesto = r.GetDecimalField("T21$9");
            PorcentajeRecargo = r.GetDecimalField("T21$10");
            Descripcion = r.GetStringField("T21$11");
            Cantidad = r.GetDecimalField("T21$12");
            Precio = r.GetDecimalField("T21$13");
            ImpuestosIncluidos = r.GetBoolField("T21$14");
            ImporteInicial = r.GetDecimalField("T21$15");
            PorcentajeDescuento1 = r.GetDecimalField("T21$16");
            ImporteDescuento1 = r.GetDecimalField("T21$17");
            PorcentajeDescuento2 = r.GetDecimalField("T21$18");
            ImporteDescuento2 = r.GetDecimalField("T21$19");
            BaseImponible = r.GetDecimalField("T21$20");
            ImporteImpuesto = r.GetDecimalField("T21$21");
            ImporteRecargo = r.GetDecimalField("T21$22");
            ImporteTotal = r.GetDecimalField("T21$23");
        }

        /// <summary>
        /// With no row the object is reset by Init, so after Select an ID of 0 means no line had
        /// that key.
        /// </summary>
        private void Read(TFbReader r)
        {
            if (r.Read())
            {
                LoadFrom(r);
            }
            else
            {
                Init();
            }
        }

        public void Select(int id)
        {
            // The using block closes the reader once the single row has been copied.
            using (TFbReader r = new TFbReader(Database))
            {
                r.Text = "SELECT * FROM T21 WHERE T21$1 = @ID";
                r.Params.Add("@ID", id);
                r.Open();
                Read(r);
            }
        }

        public void GenID()
        {
            // Takes the next value of generator GEN_T21$1 through the database.
            ID = Database.SelectNextValueFor("GEN_T21$1");
        }

        public void Insert()
        {
            // An ID set beforehand, for example by GenID, is kept, so callers can know the key
            // before the row exists.
            if (ID == 0) GenID();

            TFbCommand cmd = new TFbCommand(Database)
            {
                Text = "INSERT INTO T21 ( " +
                    "T21$1, T21$2, T21$3, T21$4, T21$5, T21$6, T21$7, T21$8, T21$9, T21$10, " +
                    "T21$11, T21$12, T21$13, T21$14, T21$15, T21$16, T21$17, T21$18, T21$19, T21$20, " +
                    "T21$21, T21$22, T21$23 ) " +
                    "VALUES ( @T21$1, @T21$2, @T21$3, @T21$4, @T21$5, @T21$6, @T21$7, @T21$8, @T21$9, @T21$10, " +
                    "@T21$11, @T21$12, @T21$13, @T21$14, @T21$15, @T21$16, @T21$17, @T21$18, @T21$19, @T21$20, " +
                    "@T21$21, @T21$22, @T21$23 )"
            };
            // Parameters are added in column order, each named after the column it fills.
            cmd.Params.Add("@T21$1", ID);
            cmd.Params.Add("@T21$2", PedidoID);
            cmd.Params.Add("@T21$3", ArticuloID);
            cmd.Params.Add("@T21$4", ArticuloCodigo);
            cmd.Params.Add("@T21$5", ArticuloDescripcion);
            cmd.Params.Add("@T21$6", ArticuloPrecio);
            cmd.Params.Add("@T21$7", ImpuestoID);
            cmd.Params.Add("@T21$8", ImpuestoDescripcion);
            cmd.Params.Add("@T21$9", PorcentajeImpuesto);
            cmd.Params.Add("@T21$10", PorcentajeRecargo);
            cmd.Params.Add("@T21$11", Descripcion);
            cmd.Params.Add("@T21$12", Cantidad);
            cmd.Params.Add("@T21$13", Precio);
            cmd.Params.Add("@T21$14", ImpuestosIncluidos);
            cmd.Params.Add("@T21$15", ImporteInicial);
            cmd.Params.Add("@T21$16", PorcentajeDescuento1);
            cmd.Params.Add("@T21$17", ImporteDescuento1);
            cmd.Params.Add("@T21$18", PorcentajeDescuento2);
            cmd.Params.Add("@T21$19", ImporteDescuento2);
            cmd.Params.Add("@T21$20", BaseImponible);
            cmd.Params.Add("@T21$21", ImporteImpuesto);
            cmd.Params.Add("@T21$22", ImporteRecargo);
            cmd.Params.Add("@T21$23", ImporteTotal);
            cmd.Execute();
        }

        /// <summary>
        /// Writes every column except the key T21$1 and the pedido T21$2, matching the row by ID;
        /// if no row has that ID, the statement changes nothing.
        /// </summary>
        public void Update()
        {
            TFbCommand cmd = new TFbCommand(Database)
            {
                Text = "UPDATE T21 SET " +
                    "T21$3 = @T21$3, T21$4 = @T21$4, T21$5 = @T21$5, T21$6 = @T21$6, T21$7 = @T21$7, T21$8 = @T21$8, T21$9 = @T21$9, T21$10 = @T21$10, " +
                    "T21$11 = @T21$11, T21$12 = @T21$12, T21$13 = @T21$13, T21$14 = @T21$14, T21$15 = @T21$15, T21$16 = @T21$16, T21$17 = @T21$17, T21$18 = @T21$18, T21$19 = @T21$19, T21$20 = @T21$20, " +
                    "T21$21 = @T21$21, T21$22 = @T21$22, T21$23 = @T21$23 " +
                    "WHERE T21$1 = @T21$1"
            };
            cmd.Params.Add("@T21$1", ID);
            cmd.Params.Add("@T21$3", ArticuloID);
            cmd.Params.Add("@T21$4", ArticuloCodigo);
            cmd.Params.Add("@T21$5", ArticuloDescripcion);
            cmd.Params.Add("@T21$6", ArticuloPrecio);
            cmd.Params.Add("@T21$7", ImpuestoID);
            cmd.Params.Add("@T21$8", ImpuestoDescripcion);
            cmd.Params.Add("@T21$9", PorcentajeImpuesto);
            cmd.Params.Add("@T21$10", PorcentajeRecargo);
            cmd.Params.Add("@T21$11", Descripcion);
            cmd.Params.Add("@T21$12", Cantidad);
            cmd.Params.Add("@T21$13", Precio);
            cmd.Params.Add("@T21$14", ImpuestosIncluidos);
            cmd.Params.Add("@T21$15", ImporteInicial);
            cmd.Params.Add("@T21$16", PorcentajeDescuento1);
            cmd.Params.Add("@T21$17", ImporteDescuento1);
            cmd.Params.Add("@T21$18", PorcentajeDescuento2);
            cmd.Params.Add("@T21$19", ImporteDescuento2);
            cmd.Params.Add("@T21$20", BaseImponible);
            cmd.Params.Add("@T21$21", ImporteImpuesto);
            cmd.Params.Add("@T21$22", ImporteRecargo);
            cmd.Params.Add("@T21$23", ImporteTotal);
            cmd.Execute();
        }

        public void Save()
        {
            // ID 0 means unsaved; Insert assigns a generator value, so a second Save on the same
            // object updates instead of inserting again.
            if (ID == 0) Insert(); else Update();
        }

        /// <summary>
        /// Only the database row is removed; the in-memory fields keep their values, so a later
        /// Save with the same nonzero ID would run Update, not Insert.
        /// </summary>
        public void Delete()
        {
            TFbCommand cmd = new TFbCommand(Database)
            {
                Text = "DELETE FROM T21 WHERE T21$1 = @ID"
            };
            cmd.Params.Add("@ID", ID);
            cmd.Execute();
        }

        // Mètodos específics

        public void Calculate()
        {
            // Only the seven inputs below go to TValoracion; the amounts already held are not
            // read, so the results depend on the inputs alone.
            TValoracion V = new TValoracion();
            V.PorcentajeImpuesto = PorcentajeImpuesto;
            V.PorcentajeRecargo = PorcentajeRecargo;
            V.Cantidad = Cantidad;
            V.Precio = Precio;
            V.ImpuestosIncluidos = ImpuestosIncluidos;
            V.PorcentajeDescuento1 = PorcentajeDescuento1;
            V.PorcentajeDescuento2 = PorcentajeDescuento2;
            V.Calculate();
            // Copies back all seven computed amounts, overwriting any values that were loaded from
            // the database.
            ImporteInicial = V.ImporteInicial;
            ImporteDescuento1 = V.ImporteDescuento1;
            ImporteDescuento2 = V.ImporteDescuento2;
            BaseImponible = V.BaseImponible;
            ImporteImpuesto = V.ImporteImpuesto;
            ImporteRecargo = V.ImporteRecargo;
            ImporteTotal = V.ImporteTotal;
        }

        public decimal GetImporteDescuento()
        {
            // Sum of both discount amounts, for example 5.00 + 2.50 = 7.50.
            return ImporteDescuento1 + ImporteDescuento2;
        }

        public string GetDescuentoString()
        {
            // The two percentages are added before formatting, so 10 and 5 reach
            // AsPorcentajeString as 15.
            return TPorcentajeManager.AsPorcentajeString(PorcentajeDescuento1 + PorcentajeDescuento2);
        }

        /// <summary>
        /// Unit price is Precio as stored, or, when ImpuestosIncluidos is set, ImporteInicial
        /// divided by Cantidad, for example 30 / 3 = 10. With that flag set and a Cantidad of 0,
        /// the decimal division throws DivideByZeroException.
        /// </summary>
        public decimal GetPVP()
        {
            decimal Precio_ = Precio;
            if (ImpuestosIncluidos) Precio_ = ImporteInicial / Cantidad;
            return Precio_;
        }
    }
}
