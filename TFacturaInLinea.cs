/*
 * Represents one invoice line stored in table T25, whose columns T25$1 to T25$23 map in order onto
 * the properties from ID to ImporteTotal, with select, insert, update, save and delete against
 * Database. SetArticulo and SetImpuesto copy article and tax data into the line. Calculate passes
 * quantity, price, percentages and the tax-included flag to TValoracion and copies back the
 * derived amounts. Save chooses Insert or Update by whether ID is 0, and Insert draws a new ID
 * from GEN_T25$1 when ID is 0, so a fresh line gets its key on the first save. The stored amounts
 * change only when Calculate runs or a row is loaded, not when their inputs change.
 */
namespace fentaNix
{
    internal class TFacturaInLinea
    {
        /// <summary>
        /// Defaults to TApp.DB. Every query and command of this line uses it, and
        /// TFacturaInLineaList overwrites it with its own connection.
        /// </summary>
        public TFbDataBase Database { get; set; } = TApp.DB;

        public TFacturaInLinea()
        {
            Init();
        }

        /// <summary>
        /// Reads the reader's current row without advancing it. Database stays TApp.DB because the
        /// property initializer runs before this body.
        /// </summary>
        public TFacturaInLinea(TFbReader r)
        {
            LoadFrom(r);
        }

        public int ID { get; set; }
        public int FacturaID { get; set; }
        public int ArticuloID { get; set; }
        public string ArticuloCodigo { get; set; }
        public string ArticuloDescripcion { get; set; }
        /// <summary>
        /// A copy of the article's price taken by SetArticulo. Calculate ignores it and uses
        /// Precio.
        /// </summary>
        public decimal ArticuloPrecio { get; set; }
        public int ImpuestoID { get; set; }
        public string ImpuestoDescripcion { get; set; }
        /// <summary>
        /// This percentage and PorcentajeRecargo are copied by SetImpuesto and saved in the row
        /// with ImpuestoDescripcion, so the line keeps the rates it was given.
        /// </summary>
        public decimal PorcentajeImpuesto { get; set; }
        public decimal PorcentajeRecargo { get; set; }
        public string Descripcion { get; set; }
        public decimal Cantidad { get; set; }
        public decimal Precio { get; set; }
        /// <summary>
        /// Tells TValoracion how to treat Precio, and makes GetPVP derive a unit price from
        /// ImporteInicial.
        /// </summary>
        public bool ImpuestosIncluidos { get; set; }
        /// <summary>
        /// ImporteInicial through ImporteTotal are outputs of Calculate, stored and reloaded as
        /// they are.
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

        //****************************************************
        //  METODOS CRUD
        //****************************************************

        public void Init()
        {
            ID = 0;
            FacturaID = 0;
            ArticuloID = 0;
            ArticuloCodigo = "";
            ArticuloDescripcion = "";
            ArticuloPrecio = 0;
            ImpuestoID = 0;
            ImpuestoDescripcion = "";
            PorcentajeImpuesto = 0;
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

        public void LoadFrom(TFbReader r)
        {
            // Reads columns by their T25$n names, in the same order as the properties. The SELECT
            // * queries rely on the table's real column names matching these.
            ID = r.GetIntField("T25$1");
            FacturaID = r.GetIntField("T25$2");
            ArticuloID = r.GetIntField("T25$3");
            ArticuloCodigo = r.GetStringField("T25$4");
            ArticuloDescripcion = r.GetStringField("T25$5");
            ArticuloPrecio = r.GetDecimalField("T25$6");
            ImpuestoID = r.GetIntField("T25$7");
            ImpuestoDescripcion = r.GetStringField("T25$8");
            PorcentajeImpuesto = r.GetDecimalField("T25$9");
            PorcentajeRecargo = r.GetDecimalField("T25$10");
            Descripcion = r.GetStringField("T25$11");
            Cantidad = r.GetDecimalField("T25$12");
            Precio = r.GetDecimalField("T25$13");
            ImpuestosIncluidos = r.GetBoolField("T25$14");
            ImporteInicial = r.GetDecimalField("T25$15");
            PorcentajeDescuento1 = r.GetDecimalField("T25$16");
            ImporteDescuento1 = r.GetDecimalField("T25$17");
            PorcentajeDescuento2 = r.GetDecimalField("T25$18");
            ImporteDescuento2 = r.GetDecimalField("T25$19");
            BaseImponible = r.GetDecimalField("T25$20");
            ImporteImpuesto = r.GetDecimalField("T25$21");
            ImporteRecargo = r.GetDecimalField("T25$22");
            ImporteTotal = r.GetDecimalField("T25$23");
        }

        /// <summary>
        /// Copies only the four article fields. Precio and Descripcion are left untouched.
        /// </summary>
        public void SetArticulo(TArticulo f)
        {
            ArticuloID = f.ID;
            ArticuloCodigo = f.Codigo;
            ArticuloDescripcion = f.Descripcion;
            ArticuloPrecio = f.Precio;
        }

        /// <summary>
        /// Amounts are not recalculated here. Call Calculate afterwards to apply the new
        /// percentages.
        /// </summary>
        public void SetImpuesto(TImpuesto i)
        {
            ImpuestoID = i.ID;
            ImpuestoDescripcion = i.Descripcion;
            PorcentajeImpuesto = i.Porcentaje;
            PorcentajeRecargo = i.Recargo;
        }

        /// <summary>
        /// Loads the first row returned, or resets every field with Init when the query is empty.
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
            using (TFbReader r = new TFbReader(Database))
            {
                r.Text = "SELECT * FROM T25 WHERE T25$1 = @T25$1";
                r.Params.Add("T25$1", id);
                r.Open();
                Read(r);
            }
        }

        public void GenID()
        {
            // Takes the next value for GEN_T25$1 from Database, the same connection used for the
            // insert.
            ID = Database.SelectNextValueFor("GEN_T25$1");
        }

        public void Insert()
        {
            // ID 0 means a new line, so a key is generated. A non-zero ID set by the caller is
            // inserted unchanged.
            if (ID == 0)
            {
                GenID();
            }
            TFbCommand c = new TFbCommand(Database);
            c.Text = "INSERT INTO T25 ( T25$1, T25$2, T25$3, T25$4, T25$5, T25$6, T25$7, T25$8, T25$9, T25$10, T25$11, T25$12, T25$13, T25$14, T25$15, T25$16, T25$17, T25$18, T25$19, T25$20, T25$21, T25$22, T25$23 ) VALUES ( @T25$1, @T25$2, @T25$3, @T25$4, @T25$5, @T25$6, @T25$7, @T25$8, @T25$9, @T25$10, @T25$11, @T25$12, @T25$13, @T25$14, @T25$15, @T25$16, @T25$17, @T25$18, @T25$19, @T25$20, @T25$21, @T25$22, @T25$23 )";
            c.Params.Add("T25$1", ID);
            c.Params.Add("T25$2", FacturaID);
            c.Params.Add("T25$3", ArticuloID);
            c.Params.Add("T25$4", ArticuloCodigo);
            c.Params.Add("T25$5", ArticuloDescripcion);
            c.Params.Add("T25$6", ArticuloPrecio);
            c.Params.Add("T25$7", ImpuestoID);
            c.Params.Add("T25$8", ImpuestoDescripcion);
            c.Params.Add("T25$9", PorcentajeImpuesto);
            c.Params.Add("T25$10", PorcentajeRecargo);
            c.Params.Add("T25$11", Descripcion);
            c.Params.Add("T25$12", Cantidad);
            c.Params.Add("T25$13", Precio);
            c.Params.Add("T25$14", ImpuestosIncluidos);
            c.Params.Add("T25$15", ImporteInicial);
            c.Params.Add("T25$16", PorcentajeDescuento1);
            c.Params.Add("T25$17", ImporteDescuento1);
            c.Params.Add("T25$18", PorcentajeDescuento2);
            c.Params.Add("T25$19", ImporteDescuento2);
            c.Params.Add("T25$20", BaseImponible);
            c.Params.Add("T25$21", ImporteImpuesto);
            c.Params.Add("T25$22", ImporteRecargo);
            c.Params.Add("T25$23", ImporteTotal);
            c.Execute();
        }

        public void Update()
        {
            TFbCommand c = new TFbCommand(Database);
            // Writes every column except the key, FacturaID included, so an Update can move the
            // line to another invoice.
            c.Text = "UPDATE T25 SET T25$2 = @T25$2, T25$3 = @T25$3, T25$4 = @T25$4, T25$5 = @T25$5, T25$6 = @T25$6, T25$7 = @T25$7, T25$8 = @T25$8, T25$9 = @T25$9, T25$10 = @T25$10, T25$11 = @T25$11, T25$12 = @T25$12, T25$13 = @T25$13, T25$14 = @T25$14, T25$15 = @T25$15, T25$16 = @T25$16, T25$17 = @T25$17, T25$18 = @T25$18, T25$19 = @T25$19, T25$20 = @T25$20, T25$21 = @T25$21, T25$22 = @T25$22, T25$23 = @T25$23 WHERE T25$1 = @T25$1";
            c.Params.Add("T25$1", ID);
            c.Params.Add("T25$2", FacturaID);
            c.Params.Add("T25$3", ArticuloID);
            c.Params.Add("T25$4", ArticuloCodigo);
            c.Params.Add("T25$5", ArticuloDescripcion);
            c.Params.Add("T25$6", ArticuloPrecio);
            c.Params.Add("T25$7", ImpuestoID);
            c.Params.Add("T25$8", ImpuestoDescripcion);
            c.Params.Add("T25$9", PorcentajeImpuesto);
            c.Params.Add("T25$10", PorcentajeRecargo);
            c.Params.Add("T25$11", Descripcion);
            c.Params.Add("T25$12", Cantidad);
            c.Params.Add("T25$13", Precio);
            c.Params.Add("T25$14", ImpuestosIncluidos);
            c.Params.Add("T25$15", ImporteInicial);
            c.Params.Add("T25$16", PorcentajeDescuento1);
            c.Params.Add("T25$17", ImporteDescuento1);
            c.Params.Add("T25$18", PorcentajeDescuento2);
            c.Params.Add("T25$19", ImporteDescuento2);
            c.Params.Add("T25$20", BaseImponible);
            c.Params.Add("T25$21", ImporteImpuesto);
            c.Params.Add("T25$22", ImporteRecargo);
            c.Params.Add("T25$23", ImporteTotal);
            c.Execute();
        }

        /// <summary>
        /// For example, a new line with ID 0 goes to Insert, which sets ID to a generated value n.
        /// The next Save sees n and runs Update.
        /// </summary>
        public void Save()
        {
            if (ID == 0)
            {
                Insert();
            }
            else
            {
                Update();
            }
        }

        public void Delete()
        {
            TFbCommand c = new TFbCommand(Database);
            c.Text = "DELETE FROM T25 WHERE T25$1 = @T25$1";
            c.Params.Add("T25$1", ID);
            c.Execute();
        }

        public string GetDescuentoString()
        {
            // Plain sum of the two percentages: 10 and 5 are formatted as 15.
            return TPorcentajeManager.AsPorcentajeString(PorcentajeDescuento1 + PorcentajeDescuento2);
        }

        /// <summary>
        /// Uses Precio rather than ArticuloPrecio. All seven amount fields are overwritten from
        /// TValoracion's results.
        /// </summary>
        public void Calculate()
        {
            TValoracion v = new TValoracion();
            v.PorcentajeImpuesto = PorcentajeImpuesto;
            v.PorcentajeRecargo = PorcentajeRecargo;
            v.Cantidad = Cantidad;
            v.Precio = Precio;
            v.ImpuestosIncluidos = ImpuestosIncluidos;
            v.PorcentajeDescuento1 = PorcentajeDescuento1;
            v.PorcentajeDescuento2 = PorcentajeDescuento2;
            v.Calculate();
            ImporteInicial = v.ImporteInicial;
            ImporteDescuento1 = v.ImporteDescuento1;
            ImporteDescuento2 = v.ImporteDescuento2;
            BaseImponible = v.BaseImponible;
            ImporteImpuesto = v.ImporteImpuesto;
            ImporteRecargo = v.ImporteRecargo;
            ImporteTotal = v.ImporteTotal;
        }

        public decimal GetImporteDescuento()
        {
            return ImporteDescuento1 + ImporteDescuento2;
        }

        /// <summary>
        /// Without taxes included, Precio is returned as is. With them, the price is ImporteInicial
        /// divided by Cantidad, e.g. 30 / 3 gives 10. A Cantidad of 0 in that case throws
        /// DivideByZeroException.
        /// </summary>
        public decimal GetPVP()
        {
            decimal a = Precio;
            if (ImpuestosIncluidos == true)
            {
                a = ImporteInicial / Cantidad;
            }
            return a;
        }

    }
}
