/*
 * Represents one order line stored as a row of table T29, mapping its 23 columns to properties and
 * providing load, insert, update, delete and amount calculation. Rows come in through LoadFrom,
 * either from Select or from a reader passed in by a caller such as the line list. Save chooses
 * insert or update by whether ID is 0. Calculate refreshes the amount fields from quantity, price,
 * tax and discounts through TValoracion.
 */
namespace fentaNix
{
    using System;

    class TPedidoOutLinea
    {
        /// <summary>
        /// Defaults to TApp.DB. The initializer runs before any constructor body, so Select in the
        /// id constructor already has a database.
        /// </summary>
        public TFbDataBase Database
        {
            get;
            set;
        }
        = TApp.DB;

        public TPedidoOutLinea()
        {
            this.Init();
        }

        /// <summary>
        /// If no row matches the id, Read falls back to Init, which leaves ID at 0.
        /// </summary>
        public TPedidoOutLinea(Int32 id)
        {
            this.Select(id);
        }

        /// <summary>
        /// Reads the current row of a reader that has already been advanced; it does not call Read
        /// itself.
        /// </summary>
        public TPedidoOutLinea(TFbReader reader)
        {
            this.LoadFrom(reader);
        }

        public Int32 ID
        {
            get;
            set;
        }

        public Int32 PedidoID
        {
            get;
            set;
        }

        public Int32 ArticuloID
        {
            get;
            set;
        }

        public String ArticuloCodigo
        {
            get;
            set;
        }

        public String ArticuloDescripcion
        {
            get;
            set;
        }

        public Decimal ArticuloPrecio
        {
            get;
            set;
        }

        public Int32 ImpuestoID
        {
            get;
            set;
        }

        public String ImpuestoDescripcion
        {
            get;
            set;
        }

        public Decimal PorcentajeImpuesto
        {
            get;
            set;
        }

        public Decimal PorcentajeRecargo
        {
            get;
            set;
        }

        public String Descripcion
        {
            get;
            set;
        }

        public Decimal Cantidad
        {
            get;
            set;
        }

        public Decimal Precio
        {
            get;
            set;
        }

        public Boolean ImpuestosIncluidos
        {
            get;
            set;
        }

        public Decimal ImporteInicial
        {
            get;
            set;
        }

        public Decimal PorcentajeDescuento1
        {
            get;
            set;
        }

        public Decimal ImporteDescuento1
        {
            get;
            set;
        }

        public Decimal PorcentajeDescuento2
        {
            get;
            set;
        }

        public Decimal ImporteDescuento2
        {
            get;
            set;
        }

        public Decimal BaseImponible
        {
            get;
            set;
        }

        public Decimal ImporteImpuesto
        {
            get;
            set;
        }

        public Decimal ImporteRecargo
        {
            get;
            set;
        }

        public Decimal ImporteTotal
        {
            get;
            set;
        }

        /// <summary>
        /// Resets to a new, unsaved line; ID 0 makes a later Save insert. The article and tax
        /// fields come from freshly created TArticulo and TImpuesto objects rather than literals.
        /// </summary>
        public void Init()
        {
            this.ID = 0;
            this.PedidoID = 0;
            this.SetArticulo(new TArticulo());
            this.SetImpuesto(new TImpuesto());
            this.Descripcion = "";
            this.Cantidad = 0;
            this.Precio = 0;
            this.ImpuestosIncluidos = false;
            this.ImporteInicial = 0;
            this.PorcentajeDescuento1 = 0;
            this.ImporteDescuento1 = 0;
            this.PorcentajeDescuento2 = 0;
            this.ImporteDescuento2 = 0;
            this.BaseImponible = 0;
            this.ImporteImpuesto = 0;
            this.ImporteRecargo = 0;
            this.ImporteTotal = 0;
        }

        /// <summary>
        /// Copies the article's id, code, description and price onto the line. Descripcion and
        /// Precio are separate fields and are not changed here.
        /// </summary>
        public void SetArticulo(TArticulo f)
        {
            this.ArticuloID = f.ID;
            this.ArticuloCodigo = f.Codigo;
            this.ArticuloDescripcion = f.Descripcion;
            this.ArticuloPrecio = f.Precio;
        }

        /// <summary>
        /// Copies the tax id, description and both percentages; the amounts stay as they are until
        /// Calculate runs.
        /// </summary>
        public void SetImpuesto(TImpuesto i)
        {
            this.ImpuestoID = i.ID;
            this.ImpuestoDescripcion = i.Descripcion;
            this.PorcentajeImpuesto = i.Porcentaje;
            this.PorcentajeRecargo = i.Recargo;
        }

        /// <summary>
        /// The column order T29$1 to T29$23 matches Insert and Update. T29$1 is the key and T29$2
        /// is the owning order's id, which TPedidoOutLineaList filters on.
        /// </summary>
        public void LoadFrom(TFbReader r)
        {
            this.ID = r.GetIntField("T29$1");
            this.PedidoID = r.GetIntField("T29$2");
            this.ArticuloID = r.GetIntField("T29$3");
            this.ArticuloCodigo = r.GetStringField("T29$4");
            this.ArticuloDescripcion = r.GetStringField("T29$5");
            this.ArticuloPrecio = r.GetDecimalField("T29$6");
            this.ImpuestoID = r.GetIntField("T29$7");
            this.ImpuestoDescripcion = r.GetStringField("T29$8");
            this.PorcentajeImpuesto = r.GetDecimalField("T29$9");
            this.PorcentajeRecargo = r.GetDecimalField("T29$10");
            this.Descripcion = r.GetStringField("T29$11");
            this.Cantidad = r.GetDecimalField("T29$12");
            this.Precio = r.GetDecimalField("T29$13");
            this.ImpuestosIncluidos = r.GetBoolField("T29$14");
            this.ImporteInicial = r.GetDecimalField("T29$15");
            this.PorcentajeDescuento1 = r.GetDecimalField("T29$16");
            this.ImporteDescuento1 = r.GetDecimalField("T29$17");
            this.PorcentajeDescuento2 = r.GetDecimalField("T29$18");
            this.ImporteDescuento2 = r.GetDecimalField("T29$19");
            this.BaseImponible = r.GetDecimalField("T29$20");
            this.ImporteImpuesto = r.GetDecimalField("T29$21");
            this.ImporteRecargo = r.GetDecimalField("T29$22");
            this.ImporteTotal = r.GetDecimalField("T29$23");
        }

        /// <summary>
        /// Advances the reader once: if there is a row it loads it, otherwise it resets the line.
        /// </summary>
        public void Read(TFbReader reader)
        {
            if (reader.Read())
            {
                this.LoadFrom(reader);
            }
            else
            {
                this.Init();
            }
        }

        /// <summary>
        /// Loads by key; the using block disposes of the reader even if reading throws.
        /// </summary>
        public void Select(Int32 id)
        {
            using (TFbReader reader = new TFbReader(this.Database))
            {
                reader.Text = "SELECT * FROM T29 WHERE T29$1 = @T29$1";
                reader.Params.Add("T29$1", id);
                reader.Open();
                this.Read(reader);
            }
        }

        /// <summary>
        /// Takes the next value of the GEN_T29$1 generator as the key.
        /// </summary>
        public void GenID()
        {
            this.ID = this.Database.SelectNextValueFor("GEN_T29$1");
        }

        /// <summary>
        /// A key is generated only when ID is 0, so a line given a nonzero ID beforehand is
        /// inserted with that ID.
        /// </summary>
        public void Insert()
        {
            if (this.ID == 0)
            {
                this.GenID();
            }
            TFbCommand command = new TFbCommand(this.Database)
            {
                Text = "INSERT INTO T29 ( T29$1, T29$2, T29$3, T29$4, T29$5, T29$6, T29$7, T29$8, T29$9, T29$10, T29$11, T29$12, T29$13, T29$14, T29$15, T29$16, T29$17, T29$18, T29$19, T29$20, T29$21, T29$22, T29$23 ) VALUES ( @T29$1, @T29$2, @T29$3, @T29$4, @T29$5, @T29$6, @T29$7, @T29$8, @T29$9, @T29$10, @T29$11, @T29$12, @T29$13, @T29$14, @T29$15, @T29$16, @T29$17, @T29$18, @T29$19, @T29$20, @T29$21, @T29$22, @T29$23 )"
            };
            command.Params.Add("T29$1", this.ID);
            command.Params.Add("T29$2", this.PedidoID);
            command.Params.Add("T29$3", this.ArticuloID);
            command.Params.Add("T29$4", this.ArticuloCodigo);
            command.Params.Add("T29$5", this.ArticuloDescripcion);
            command.Params.Add("T29$6", this.ArticuloPrecio);
            command.Params.Add("T29$7", this.ImpuestoID);
            command.Params.Add("T29$8", this.ImpuestoDescripcion);
            command.Params.Add("T29$9", this.PorcentajeImpuesto);
            command.Params.Add("T29$10", this.PorcentajeRecargo);
            command.Params.Add("T29$11", this.Descripcion);
            command.Params.Add("T29$12", this.Cantidad);
            command.Params.Add("T29$13", this.Precio);
            command.Params.Add("T29$14", this.ImpuestosIncluidos);
            command.Params.Add("T29$15", this.ImporteInicial);
            command.Params.Add("T29$16", this.PorcentajeDescuento1);
            command.Params.Add("T29$17", this.ImporteDescuento1);
            command.Params.Add("T29$18", this.PorcentajeDescuento2);
            command.Params.Add("T29$19", this.ImporteDescuento2);
            command.Params.Add("T29$20", this.BaseImponible);
            command.Params.Add("T29$21", this.ImporteImpuesto);
            command.Params.Add("T29$22", this.ImporteRecargo);
            command.Params.Add("T29$23", this.ImporteTotal);
            command.Execute();
        }

        /// <summary>
        /// Writes every column except the key and matches the row on ID, so the key itself is never
        /// changed.
        /// </summary>
        public void Update()
        {
            TFbCommand command = new TFbCommand(this.Database)
            {
                Text = "UPDATE T29 SET T29$2 = @T29$2, T29$3 = @T29$3, T29$4 = @T29$4, T29$5 = @T29$5, T29$6 = @T29$6, T29$7 = @T29$7, T29$8 = @T29$8, T29$9 = @T29$9, T29$10 = @T29$10, T29$11 = @T29$11, T29$12 = @T29$12, T29$13 = @T29$13, T29$14 = @T29$14, T29$15 = @T29$15, T29$16 = @T29$16, T29$17 = @T29$17, T29$18 = @T29$18, T29$19 = @T29$19, T29$20 = @T29$20, T29$21 = @T29$21, T29$22 = @T29$22, T29$23 = @T29$23 WHERE T29$1 = @T29$1"
            };
            command.Params.Add("T29$1", this.ID);
            command.Params.Add("T29$2", this.PedidoID);
            command.Params.Add("T29$3", this.ArticuloID);
            command.Params.Add("T29$4", this.ArticuloCodigo);
            command.Params.Add("T29$5", this.ArticuloDescripcion);
            command.Params.Add("T29$6", this.ArticuloPrecio);
            command.Params.Add("T29$7", this.ImpuestoID);
            command.Params.Add("T29$8", this.ImpuestoDescripcion);
            command.Params.Add("T29$9", this.PorcentajeImpuesto);
            command.Params.Add("T29$10", this.PorcentajeRecargo);
            command.Params.Add("T29$11", this.Descripcion);
            command.Params.Add("T29$12", this.Cantidad);
            command.Params.Add("T29$13", this.Precio);
            command.Params.Add("T29$14", this.ImpuestosIncluidos);
            command.Params.Add("T29$15", this.ImporteInicial);
            command.Params.Add("T29$16", this.PorcentajeDescuento1);
            command.Params.Add("T29$17", this.ImporteDescuento1);
            command.Params.Add("T29$18", this.PorcentajeDescuento2);
            command.Params.Add("T29$19", this.ImporteDescuento2);
            command.Params.Add("T29$20", this.BaseImponible);
            command.Params.Add("T29$21", this.ImporteImpuesto);
            command.Params.Add("T29$22", this.ImporteRecargo);
            command.Params.Add("T29$23", this.ImporteTotal);
            command.Execute();
        }

        public void Delete()
        {
            TFbCommand command = new TFbCommand(this.Database)
            {
                Text = "DELETE FROM T29 WHERE T29$1 = @T29$1"
            };
            command.Params.Add("T29$1", this.ID);
            command.Execute();
        }

        /// <summary>
        /// ID 0 means the line is not stored yet. After Insert the generated key stays in ID, so a
        /// second Save updates the same row.
        /// </summary>
        public void Save()
        {
            if (this.ID == 0)
            {
                this.Insert();
            }
            else
            {
                this.Update();
            }
        }

        /// <summary>
        /// Only the seven amount fields are written back; the inputs copied to TValoracion keep
        /// their values. Changing Cantidad, Precio or a percentage does not touch the stored
        /// amounts until this runs.
        /// </summary>
        public void Calculate()
        {
            TValoracion valoracion = new TValoracion();
            valoracion.PorcentajeImpuesto = this.PorcentajeImpuesto;
            valoracion.PorcentajeRecargo = this.PorcentajeRecargo;
            valoracion.Cantidad = this.Cantidad;
            valoracion.Precio = this.Precio;
            valoracion.ImpuestosIncluidos = this.ImpuestosIncluidos;
            valoracion.PorcentajeDescuento1 = this.PorcentajeDescuento1;
            valoracion.PorcentajeDescuento2 = this.PorcentajeDescuento2;
            valoracion.Calculate();
            this.ImporteInicial = valoracion.ImporteInicial;
            this.ImporteDescuento1 = valoracion.ImporteDescuento1;
            this.ImporteDescuento2 = valoracion.ImporteDescuento2;
            this.BaseImponible = valoracion.BaseImponible;
            this.ImporteImpuesto = valoracion.ImporteImpuesto;
            this.ImporteRecargo = valoracion.ImporteRecargo;
            this.ImporteTotal = valoracion.ImporteTotal;
        }

        /// <summary>
        /// A plain sum, not a combined rate: 10 and 5 give 15.
        /// </summary>
        public Decimal GetPorcentajeDescuento()
        {
            return this.PorcentajeDescuento1 + this.PorcentajeDescuento2;
        }

        public Decimal GetImporteDescuento()
        {
            return this.ImporteDescuento1 + this.ImporteDescuento2;
        }

        /// <summary>
        /// With taxes included and a nonzero quantity, the unit price is ImporteInicial divided by
        /// Cantidad, for example 121 / 2 = 60.5; otherwise it is Precio. The zero check avoids a
        /// decimal division by zero.
        /// </summary>
        public Decimal GetPVP()
        {
            Decimal pvp = this.Precio;
            if (this.ImpuestosIncluidos && this.Cantidad != 0)
            {
                pvp = this.ImporteInicial / this.Cantidad;
            }
            return pvp;
        }

    }
}
