/*
 * Represents one line of an outgoing albarán, stored as a row of table T31 whose columns T31$1 to
 * T31$23 map in order onto the properties from ID to ImporteTotal. Lines are loaded with Select or
 * the reader constructor, written with Save, which inserts when ID is 0 (taking a new ID from a
 * generator) and updates otherwise, and removed with Delete. The article and tax properties are
 * copies taken by SetArticulo and SetImpuesto. Calculate derives every amount from the quantity,
 * price, discount and tax percentages, so it must run after those inputs change and before saving.
 */
using System;

namespace fentaNix
{
    class TAlbaranOutLinea
    {
        public TAlbaranOutLinea()
        {
            this.Init();
        }

        /// <summary>
        /// Reads the reader's current row without advancing it, so the caller must already have
        /// positioned the reader. Init is not called here; LoadFrom sets every data property.
        /// </summary>
        public TAlbaranOutLinea(TFbReader r)
        {
            this.LoadFrom(r);
        }

        public int ID { get; set; }
        public int AlbaranID { get; set; }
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
        public Boolean ImpuestosIncluidos { get; set; }
        public decimal ImporteInicial { get; set; }
        public decimal PorcentajeDescuento1 { get; set; }
        public decimal ImporteDescuento1 { get; set; }
        public decimal PorcentajeDescuento2 { get; set; }
        public decimal ImporteDescuento2 { get; set; }
        public decimal BaseImponible { get; set; }
        public decimal ImporteImpuesto { get; set; }
        public decimal ImporteRecargo { get; set; }
        public decimal ImporteTotal { get; set; }

        /// <summary>
        /// Defaults to the shared TApp.DB; the initializer runs before either constructor body, so
        /// it is set even when loading from a reader.
        /// </summary>
        public TFbDataBase Database { get; set; } = TApp.DB;

        /// <summary>
        /// Resets every stored field to its empty value; ID becomes 0, so a later Save inserts a
        /// new row.
        /// </summary>
        public void Init()
        {
            ID = 0;
            AlbaranID = 0;
            // Article and tax fields are copied from freshly constructed objects, so they take
            // whatever those classes hold by default.
            SetArticulo(new TArticulo());
            SetImpuesto(new TImpuesto());
            Descripcion = "";
            Cantidad = Decimal.Zero;
            Precio = Decimal.Zero;
            ImpuestosIncluidos = false;
            ImporteInicial = Decimal.Zero;
            PorcentajeDescuento1 = Decimal.Zero;
            ImporteDescuento1 = Decimal.Zero;
            PorcentajeDescuento2 = Decimal.Zero;
            ImporteDescuento2 = Decimal.Zero;
            BaseImponible = Decimal.Zero;
            ImporteImpuesto = Decimal.Zero;
            ImporteRecargo = Decimal.Zero;
            ImporteTotal = Decimal.Zero;
        }

        /// <summary>
        /// Copies the article's id, code, description and price into this line; later changes to
        /// that article do not reach the line unless this is called again.
        /// </summary>
        public void SetArticulo(TArticulo f)
        {
            ArticuloID = f.ID;
            ArticuloCodigo = f.Codigo;
            ArticuloDescripcion = f.Descripcion;
            ArticuloPrecio = f.Precio;
        }

        public void SetImpuesto(TImpuesto i)
        {
            ImpuestoID = i.ID;
            ImpuestoDescripcion = i.Descripcion;
            PorcentajeImpuesto = i.Porcentaje;
            PorcentajeRecargo = i.Recargo;
        }

        public void LoadFrom(TFbReader r)
        {
            // Column T31$n feeds the nth property in declaration order; Insert and Update use the
            // same numbering, so a new column has to be added in all three places.
            ID = r.GetIntField("T31$1");
            AlbaranID = r.GetIntField("T31$2");
            ArticuloID = r.GetIntField("T31$3");
            ArticuloCodigo = r.GetStringField("T31$4");
            ArticuloDescripcion = r.GetStringField("T31$5");
            ArticuloPrecio = r.GetDecimalField("T31$6");
            ImpuestoID = r.GetIntField("T31$7");
            ImpuestoDescripcion = r.GetStringField("T31$8");
            PorcentajeImpuesto = r.GetDecimalField("T31$9");
            PorcentajeRecargo = r.GetDecimalField("T31$10");
            Descripcion = r.GetStringField("T31$11");
            Cantidad = r.GetDecimalField("T31$12");
            Precio = r.GetDecimalField("T31$13");
            ImpuestosIncluidos = r.GetBoolField("T31$14");
            ImporteInicial = r.GetDecimalField("T31$15");
            PorcentajeDescuento1 = r.GetDecimalField("T31$16");
            ImporteDescuento1 = r.GetDecimalField("T31$17");
            PorcentajeDescuento2 = r.GetDecimalField("T31$18");
            ImporteDescuento2 = r.GetDecimalField("T31$19");
            BaseImponible = r.GetDecimalField("T31$20");
            ImporteImpuesto = r.GetDecimalField("T31$21");
            ImporteRecargo = r.GetDecimalField("T31$22");
            ImporteTotal = r.GetDecimalField("T31$23");
        }

        /// <summary>
        /// When the query returns no row the line is reset with Init instead of keeping old values,
        /// so a missing ID leaves ID at 0.
        /// </summary>
        private void Read(TFbReader r)
        {
            if (r.Read())
            {
                this.LoadFrom(r);
            }
            else
            {
                this.Init();
            }
        }

        /// <summary>
        /// Loads the line whose key T31$1 equals id; the using block disposes the reader even if
        /// opening it fails.
        /// </summary>
        public void Select(int id)
        {
            using (TFbReader r = new TFbReader(this.Database))
            {
                r.Text = "SELECT * FROM T31 WHERE T31$1 = @T31$1";
                r.Params.Add("T31$1", id);
                r.Open();
                this.Read(r);
            }
        }

        /// <summary>
        /// Takes the next value of the database generator GEN_T31$1 as this line's key.
        /// </summary>
        public void GenID()
        {
            ID = this.Database.SelectNextValueFor("GEN_T31$1");
        }

        /// <summary>
        /// A nonzero ID is inserted as it stands; only 0 triggers GenID, so after Insert the ID
        /// field holds the row's key.
        /// </summary>
        public void Insert()
        {
            if (ID == 0)
            {
                this.GenID();
            }

            TFbCommand c =
                      new TFbCommand(Database)
                          {
                              Text =
                                  "INSERT INTO T31 ( T31$1, T31$2, T31$3, T31$4, T31$5, T31$6, T31$7, T31$8, T31$9, T31$10, T31$11, T31$12, T31$13, T31$14, T31$15, T31$16, T31$17, T31$18, T31$19, T31$20, T31$21, T31$22, T31$23 ) VALUES ( @T31$1, @T31$2, @T31$3, @T31$4, @T31$5, @T31$6, @T31$7, @T31$8, @T31$9, @T31$10, @T31$11, @T31$12, @T31$13, @T31$14, @T31$15, @T31$16, @T31$17, @T31$18, @T31$19, @T31$20, @T31$21, @T31$22, @T31$23 )"
                          };
            c.Params.Add("T31$1", this.ID);
            c.Params.Add("T31$2", this.AlbaranID);
            c.Params.Add("T31$3", this.ArticuloID);
            c.Params.Add("T31$4", this.ArticuloCodigo);
            c.Params.Add("T31$5", this.ArticuloDescripcion);
            c.Params.Add("T31$6", this.ArticuloPrecio);
            c.Params.Add("T31$7", this.ImpuestoID);
            c.Params.Add("T31$8", this.ImpuestoDescripcion);
            c.Params.Add("T31$9", this.PorcentajeImpuesto);
            c.Params.Add("T31$10", this.PorcentajeRecargo);
            c.Params.Add("T31$11", this.Descripcion);
            c.Params.Add("T31$12", this.Cantidad);
            c.Params.Add("T31$13", this.Precio);
            c.Params.Add("T31$14", this.ImpuestosIncluidos);
            c.Params.Add("T31$15", this.ImporteInicial);
            c.Params.Add("T31$16", this.PorcentajeDescuento1);
            c.Params.Add("T31$17", this.ImporteDescuento1);
            c.Params.Add("T31$18", this.PorcentajeDescuento2);
            c.Params.Add("T31$19", this.ImporteDescuento2);
            c.Params.Add("T31$20", this.BaseImponible);
            c.Params.Add("T31$21", this.ImporteImpuesto);
            c.Params.Add("T31$22", this.ImporteRecargo);
            c.Params.Add("T31$23", this.ImporteTotal);
            c.Execute();
        }

        public void Update()
        {
            // Rewrites every column except the key and matches the row by ID; an UPDATE with no
            // matching row changes no row.
            TFbCommand c =
                      new TFbCommand(Database)
                          {
                              Text =
                                  "UPDATE T31 SET T31$2 = @T31$2, T31$3 = @T31$3, T31$4 = @T31$4, T31$5 = @T31$5, T31$6 = @T31$6, T31$7 = @T31$7, T31$8 = @T31$8, T31$9 = @T31$9, T31$10 = @T31$10, T31$11 = @T31$11, T31$12 = @T31$12, T31$13 = @T31$13, T31$14 = @T31$14, T31$15 = @T31$15, T31$16 = @T31$16, T31$17 = @T31$17, T31$18 = @T31$18, T31$19 = @T31$19, T31$20 = @T31$20, T31$21 = @T31$21, T31$22 = @T31$22, T31$23 = @T31$23 WHERE T31$1 = @T31$1"
                          };
            c.Params.Add("T31$1", this.ID);
            c.Params.Add("T31$2", this.AlbaranID);
            c.Params.Add("T31$3", this.ArticuloID);
            c.Params.Add("T31$4", this.ArticuloCodigo);
            c.Params.Add("T31$5", this.ArticuloDescripcion);
            c.Params.Add("T31$6", this.ArticuloPrecio);
            c.Params.Add("T31$7", this.ImpuestoID);
            c.Params.Add("T31$8", this.ImpuestoDescripcion);
            c.Params.Add("T31$9", this.PorcentajeImpuesto);
            c.Params.Add("T31$10", this.PorcentajeRecargo);
            c.Params.Add("T31$11", this.Descripcion);
            c.Params.Add("T31$12", this.Cantidad);
            c.Params.Add("T31$13", this.Precio);
            c.Params.Add("T31$14", this.ImpuestosIncluidos);
            c.Params.Add("T31$15", this.ImporteInicial);
            c.Params.Add("T31$16", this.PorcentajeDescuento1);
            c.Params.Add("T31$17", this.ImporteDescuento1);
            c.Params.Add("T31$18", this.PorcentajeDescuento2);
            c.Params.Add("T31$19", this.ImporteDescuento2);
            c.Params.Add("T31$20", this.BaseImponible);
            c.Params.Add("T31$21", this.ImporteImpuesto);
            c.Params.Add("T31$22", this.ImporteRecargo);
            c.Params.Add("T31$23", this.ImporteTotal);
            c.Execute();
        }

        public void Delete()
        {
            TFbCommand c =
                      new TFbCommand(Database)
                          {
                              Text = "DELETE FROM T31 WHERE T31$1 = @T31$1"
                          };
            c.Params.Add("T31$1", this.ID);
            c.Execute();
        }

        public void Save()
        {
            // For example, a new line with ID 0 is inserted and receives a generated ID, so
            // calling Save again on it updates that same row.
            if (this.ID == 0)
            {
                this.Insert();
            }
            else
            {
                this.Update();
            }
        }

        public void Calculate()
        {
            // Hands the inputs to TValoracion and copies back the seven resulting amounts; the
            // percentages, quantity and price themselves stay unchanged.
            TValoracion v = new TValoracion();
            v.PorcentajeImpuesto = this.PorcentajeImpuesto;
            v.PorcentajeRecargo = this.PorcentajeRecargo;
            v.Cantidad = this.Cantidad;
            v.Precio = this.Precio;
            v.ImpuestosIncluidos = this.ImpuestosIncluidos;
            v.PorcentajeDescuento1 = this.PorcentajeDescuento1;
            v.PorcentajeDescuento2 = this.PorcentajeDescuento2;
            v.Calculate();
            this.ImporteInicial = v.ImporteInicial;
            this.ImporteDescuento1 = v.ImporteDescuento1;
            this.ImporteDescuento2 = v.ImporteDescuento2;
            this.BaseImponible = v.BaseImponible;
            this.ImporteImpuesto = v.ImporteImpuesto;
            this.ImporteRecargo = v.ImporteRecargo;
            this.ImporteTotal = v.ImporteTotal;
        }

        public decimal GetPorcentajeDescuento()
        {
            // Plain sum of the two discount percentages, for example 10 and 5 give 15; the printed
            // DTO column uses it.
            return this.PorcentajeDescuento1 + this.PorcentajeDescuento2;
        }

        public decimal GetImporteDescuento()
        {
            return this.ImporteDescuento1 + this.ImporteDescuento2;
        }

        public string GetDescuentoString()
        {
            // Same sum as GetPorcentajeDescuento, formatted as a percentage string.
            return TPorcentajeManager.AsPorcentajeString(this.PorcentajeDescuento1 + this.PorcentajeDescuento2);
        }

        /// <summary>
        /// With taxes included and a nonzero quantity the result is ImporteInicial divided by
        /// Cantidad, for example 30 over 3 gives 10; otherwise it is Precio. The zero check avoids
        /// a decimal division by zero, which throws.
        /// </summary>
        public decimal GetPVP()
        {
            decimal result = this.Precio;
            if (this.ImpuestosIncluidos && this.Cantidad != Decimal.Zero)
            {
                result = this.ImporteInicial / this.Cantidad;
            }
            return result;
        }
    }
}
