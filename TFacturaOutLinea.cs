/*
 * Stores one line record keyed by ID and grouped by FacturaID in table T33, and computes its
 * amounts. A line is filled by Init, by LoadFrom from a reader already on a row, or by Select.
 * Save then chooses Insert when ID is 0 and Update otherwise, and Delete removes the row by ID.
 * Calculate hands the quantity, price, tax and discount inputs to TValoracion and copies its
 * amounts back, so the stored totals match the inputs only if it runs before saving.
 * TFacturaOutLineaList loads every line of one FacturaID, in ID order, and gives each line the
 * list's Database.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

namespace fentaNix
{
    class TFacturaOutLinea
    {
        /// <summary>
        /// The property initializer runs before any constructor body, so the Select in the int
        /// constructor always queries TApp.DB. Assign Database afterwards to use another connection
        /// for later calls.
        /// </summary>
        public TFbDataBase  Database { get; set; } = TApp.DB;
        public TFacturaOutLinea()
        {
            Init();
        }

        /// <summary>
        /// Copies the reader's current row without calling Read, so the reader must already be
        /// positioned on a row. Every mapped property is assigned from that row.
        /// </summary>
        public TFacturaOutLinea(TFbReader r)
        {
            LoadFrom(r);
        }

        /// <summary>
        /// Loads the line with that ID. If no row exists, the object is reset by Init with ID 0, so
        /// a later Save inserts a new row instead of updating one.
        /// </summary>
        public TFacturaOutLinea(int id)
        {
            Select(id);
        }

        /// <summary>
        /// 0 marks a line not yet stored. Save and Insert test it to decide whether to insert and
        /// whether to generate a new ID.
        /// </summary>
        public int ID { get; set; }
        public int FacturaID { get; set; }
        public int Tipo { get; set; }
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
        public bool ImpuestosIncluidos { get; set; }
        public decimal ImporteInicial { get; set; }
        public decimal PorcentajeDescuento1 { get; set; }
        public decimal ImporteDescuento1 { get; set; }
        public decimal PorcentajeDescuento2 { get; set; }
        public decimal ImporteDescuento2 { get; set; }
        public decimal BaseImponible { get; set; }
        public decimal ImporteImpuesto { get; set; }
        public decimal ImporteRecargo { get; set; }
        public decimal ImporteTotal { get; set; }

        public void Init()
        {
            ID = 0;
            FacturaID = 0;
            // A NORMAL line is counted in GetHonorarios and a SUPLIDO one in GetSuplidos.
            // Any other value counts in neither.
            Tipo = TFacturaOutLineaTipo.NORMAL;
            // SetArticulo also writes Precio from the empty article, and the assignment of 0 below
            // overrides it. The article ID, code and description keep whatever a new TArticulo
            // holds.
            SetArticulo(new TArticulo());
            // The tax ID, description and both percentages come from a new TImpuesto, so their
            // starting values are that class's defaults.
            SetImpuesto(new TImpuesto());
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
        /// Copies the article's ID, code, description and price into the line. The price goes to
        /// Precio, and ArticuloPrecio is left as it was. The amounts are not recalculated here, so
        /// call Calculate afterwards.
        /// </summary>
        public void SetArticulo(TArticulo f)
        {
            ArticuloID          = f.ID;
            ArticuloCodigo      = f.Codigo;
            ArticuloDescripcion = f.Descripcion;
            Precio              = f.Precio;
        }

        /// <summary>
        /// Copies the tax identity and its tax and surcharge percentages. The stored amounts keep
        /// their old values until Calculate runs.
        /// </summary>
        public void SetImpuesto(TImpuesto i)
        {
            ImpuestoID              = i.ID;
            ImpuestoDescripcion     = i.Descripcion;
            PorcentajeImpuesto      = i.Porcentaje;
            PorcentajeRecargo       = i.Recargo;
        }

        public void LoadFrom(TFbReader r)
        {
            ID                     = r.GetIntField("T33$1");
            FacturaID              = r.GetIntField("T33$2");
            Tipo                   = r.GetIntField("T33$3");
            ArticuloID             = r.GetIntField("T33$4");
            ArticuloCodigo         = r.GetStringField("T33$5");
            ArticuloDescripcion    = r.GetStringField("T33$6");
            ArticuloPrecio         = r.GetDecimalField("T33$7");
            ImpuestoID             = r.GetIntField("T33$8");
            ImpuestoDescripcion    = r.GetStringField("T33$9");
            PorcentajeImpuesto     = r.GetDecimalField("T33$10");
            PorcentajeRecargo      = r.GetDecimalField("T33$11");
            Descripcion            = r.GetStringField("T33$12");
            Cantidad               = r.GetDecimalField("T33$13");
            Precio                 = r.GetDecimalField("T33$14");
            ImpuestosIncluidos     = r.GetBoolField("T33$15");
            ImporteInicial         = r.GetDecimalField("T33$16");
            PorcentajeDescuento1   = r.GetDecimalField("T33$17");
            ImporteDescuento1      = r.GetDecimalField("T33$18");
            PorcentajeDescuento2   = r.GetDecimalField("T33$19");
            ImporteDescuento2      = r.GetDecimalField("T33$20");
            BaseImponible          = r.GetDecimalField("T33$21");
            ImporteImpuesto        = r.GetDecimalField("T33$22");
            ImporteRecargo         = r.GetDecimalField("T33$23");
            ImporteTotal           = r.GetDecimalField("T33$24");
        }

        /// <summary>
        /// Moves to the first row. When the query returns nothing, Init resets the line and leaves
        /// ID at 0.
        /// </summary>
        private void Read(TFbReader r)
        {
            if (r.Read())
                LoadFrom(r);
            else
                Init();
        }

        public void Select(int id)
        {
            using (TFbReader r = new TFbReader(Database))
            {
                // The id is passed as a parameter and is not spliced into the SQL text.
                r.Text = "SELECT * FROM T33 WHERE T33$1 = @T33$1";
                r.Params.Add("T33$1", id);
                r.Open();
                Read(r);
            }
        }

        /// <summary>
        /// Asks Database for the next value of GEN_T33$1 and keeps it in ID, so callers can read
        /// the new ID once Insert returns.
        /// </summary>
        private void GenID()
        {
            ID = Database.SelectNextValueFor("GEN_T33$1");      
        }

        public void Insert()
        {
            // A nonzero ID is inserted as it is, so a caller can store a line under an ID it
            // already chose. Only an ID of 0 draws a fresh one.
            if (ID == 0)
                GenID();
            TFbCommand cmd = new TFbCommand(Database);
            cmd.Text = "INSERT INTO T33 ( T33$1, T33$2, T33$3, T33$4, T33$5, T33$6, T33$7, T33$8, T33$9, T33$10, T33$11, T33$12, T33$13, T33$14, T33$15, T33$16, T33$17, T33$18, T33$19, T33$20, T33$21, T33$22, T33$23, T33$24 ) VALUES ( @T33$1, @T33$2, @T33$3, @T33$4, @T33$5, @T33$6, @T33$7, @T33$8, @T33$9, @T33$10, @T33$11, @T33$12, @T33$13, @T33$14, @T33$15, @T33$16, @T33$17, @T33$18, @T33$19, @T33$20, @T33$21, @T33$22, @T33$23, @T33$24 )";
            cmd.Params.Add("T33$1",     ID);
            cmd.Params.Add("T33$2",     FacturaID);
            cmd.Params.Add("T33$3",     Tipo);
            cmd.Params.Add("T33$4",     ArticuloID);
            cmd.Params.Add("T33$5",     ArticuloCodigo);
            cmd.Params.Add("T33$6",     ArticuloDescripcion);
            cmd.Params.Add("T33$7",     ArticuloPrecio);
            cmd.Params.Add("T33$8",     ImpuestoID);
            cmd.Params.Add("T33$9",     ImpuestoDescripcion);
            cmd.Params.Add("T33$10",    PorcentajeImpuesto);
            cmd.Params.Add("T33$11",    PorcentajeRecargo);
            cmd.Params.Add("T33$12",    Descripcion);
            cmd.Params.Add("T33$13",    Cantidad);
            cmd.Params.Add("T33$14",    Precio);
            cmd.Params.Add("T33$15",    ImpuestosIncluidos);
            cmd.Params.Add("T33$16",    ImporteInicial);
            cmd.Params.Add("T33$17",    PorcentajeDescuento1);
            cmd.Params.Add("T33$18",    ImporteDescuento1);
            cmd.Params.Add("T33$19",    PorcentajeDescuento2);
            cmd.Params.Add("T33$20",    ImporteDescuento2);
            cmd.Params.Add("T33$21",    BaseImponible);
            cmd.Params.Add("T33$22",    ImporteImpuesto);
            cmd.Params.Add("T33$23",    ImporteRecargo);
            cmd.Params.Add("T33$24",    ImporteTotal);
            cmd.Execute();           
        }

        /// <summary>
        /// Rewrites every column except T33$1 on the row whose T33$1 equals ID. The key is used
        /// only in the WHERE clause.
        /// </summary>
        public void Update()
        {
            TFbCommand cmd = new TFbCommand(Database);
            cmd.Text = "UPDATE T33 SET T33$2 = @T33$2, T33$3 = @T33$3, T33$4 = @T33$4, T33$5 = @T33$5, T33$6 = @T33$6, T33$7 = @T33$7, T33$8 = @T33$8, T33$9 = @T33$9, T33$10 = @T33$10, T33$11 = @T33$11, T33$12 = @T33$12, T33$13 = @T33$13, T33$14 = @T33$14, T33$15 = @T33$15, T33$16 = @T33$16, T33$17 = @T33$17, T33$18 = @T33$18, T33$19 = @T33$19, T33$20 = @T33$20, T33$21 = @T33$21, T33$22 = @T33$22, T33$23 = @T33$23, T33$24 = @T33$24  WHERE T33$1 = @T33$1";
            cmd.Params.Add("T33$1", ID);
            cmd.Params.Add("T33$2", FacturaID);
            cmd.Params.Add("T33$3", Tipo);
            cmd.Params.Add("T33$4", ArticuloID);
            cmd.Params.Add("T33$5", ArticuloCodigo);
            cmd.Params.Add("T33$6", ArticuloDescripcion);
            cmd.Params.Add("T33$7", ArticuloPrecio);
            cmd.Params.Add("T33$8", ImpuestoID);
            cmd.Params.Add("T33$9", ImpuestoDescripcion);
            cmd.Params.Add("T33$10", PorcentajeImpuesto);
            cmd.Params.Add("T33$11", PorcentajeRecargo);
            cmd.Params.Add("T33$12", Descripcion);
            cmd.Params.Add("T33$13", Cantidad);
            cmd.Params.Add("T33$14", Precio);
            cmd.Params.Add("T33$15", ImpuestosIncluidos);
            cmd.Params.Add("T33$16", ImporteInicial);
            cmd.Params.Add("T33$17", PorcentajeDescuento1);
            cmd.Params.Add("T33$18", ImporteDescuento1);
            cmd.Params.Add("T33$19", PorcentajeDescuento2);
            cmd.Params.Add("T33$20", ImporteDescuento2);
            cmd.Params.Add("T33$21", BaseImponible);
            cmd.Params.Add("T33$22", ImporteImpuesto);
            cmd.Params.Add("T33$23", ImporteRecargo);
            cmd.Params.Add("T33$24", ImporteTotal);
            cmd.Execute();           
        }

        /// <summary>
        /// Removes the row by ID but leaves the object's properties untouched, ID included. A Save
        /// after Delete therefore takes the Update branch, not Insert.
        /// </summary>
        public void Delete()
        {
            TFbCommand cmd = new TFbCommand(Database);
            cmd.Text = "DELETE FROM T33 WHERE T33$1 = @T33$1";
            cmd.Params.Add("T33$1", ID);
            cmd.Execute();        
        }
        
        /// <summary>
        /// For example, a line built by the default constructor gets its ID from GenID on its first
        /// Save, and later Saves update that same row.
        /// </summary>
        public void Save()
        {
            if (ID == 0)
                Insert();
            else
                Update();           
        }

        /// <summary>
        /// Only the tax, surcharge and both discount percentages, Cantidad, Precio and
        /// ImpuestosIncluidos feed TValoracion, and ArticuloPrecio plays no part. The seven amounts
        /// are overwritten from its results, so any manual edit to them is lost.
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
            ImporteInicial      = v.ImporteInicial;
            ImporteDescuento1   = v.ImporteDescuento1;
            ImporteDescuento2   = v.ImporteDescuento2;
            BaseImponible       = v.BaseImponible;
            ImporteImpuesto     = v.ImporteImpuesto;
            ImporteRecargo      = v.ImporteRecargo;
            ImporteTotal        = v.ImporteTotal;
        }

        /// <summary>
        /// The two percentages are added, not compounded: discounts of 10 and 5 report 15.
        /// </summary>
        public decimal GetPorcentajeDescuento()
        {
            return PorcentajeDescuento1 + PorcentajeDescuento2;
        }

        public decimal GetImporteDescuento()
        {
            return ImporteDescuento1 + ImporteDescuento2;
        }

        /// <summary>
        /// Without included taxes this is Precio. With them it is ImporteInicial divided by the
        /// quantity, for example ImporteInicial 121 and Cantidad 2 give 60.5. That branch throws
        /// DivideByZeroException when Cantidad is 0, and it uses ImporteInicial as last set by
        /// Calculate or LoadFrom.
        /// </summary>
        public decimal GetPVP()
        {
            decimal r = Precio;
            if (ImpuestosIncluidos)
                r = ImporteInicial / Cantidad;         
            return r;                   
        }

        /// <summary>
        /// Returns BaseImponible for a NORMAL line and 0 for any other type, because the null
        /// result falls back to default(decimal), which is 0.
        /// </summary>
        public decimal GetHonorarios()
        {
            decimal? result = null;
            if (IsLinea())
                result = BaseImponible;
            return result ?? default(decimal);
        }

        /// <summary>
        /// Works like GetHonorarios but for SUPLIDO lines, so a NORMAL line yields 0 here and
        /// counts its base only there.
        /// </summary>
        public decimal GetSuplidos()
        {
            decimal? result = null;
            if (IsSuplido())
                result = BaseImponible;
            return result ?? default(decimal);
        }

        public bool IsLinea()
        {
            return Tipo == TFacturaOutLineaTipo.NORMAL;
        }

        public bool IsSuplido()
        {
            return Tipo == TFacturaOutLineaTipo.SUPLIDO;
        }

        /// <summary>
        /// Gives the tax percentage alone, or the tax percentage followed by " + " and the
        /// surcharge percentage when PorcentajeRecargo is not 0. TPorcentajeManager formats each
        /// figure.
        /// </summary>
        public string GetPorcentajeImpuestoString()
        {
            string s = TPorcentajeManager.AsPorcentajeString(PorcentajeImpuesto);
            if (PorcentajeRecargo != 0)
                s += " + " + TPorcentajeManager.AsPorcentajeString(PorcentajeRecargo);
            return s;
        }
    }

    /// <summary>
    /// Each loaded line is given the list's Database, so its own Save and Delete use the same
    /// connection as the list.
    /// </summary>
    class TFacturaOutLineaList : List<TFacturaOutLinea>
    {
        public TFbDataBase Database { get; set; } = TApp.DB;
        public TFacturaOutLineaList() : base()
        {

        }

        /// <summary>
        /// Appends one line for each remaining row. It does not clear the list first, so calling it
        /// directly adds to what the list already holds.
        /// </summary>
        public void LoadFrom(TFbReader reader)
        {
            while (reader.Read())
            {
                // The default constructor runs Init, and then LoadFrom overwrites every mapped
                // field from the row.
                TFacturaOutLinea i = new TFacturaOutLinea();
                i.Database = Database;
                i.LoadFrom(reader);
                Add(i);
            }
        }

        /// <summary>
        /// Clears the list first, so a FacturaID with no rows leaves it empty. Rows arrive in
        /// ascending ID order.
        /// </summary>
        public void Select(int facturaID)
        {
            Clear();
            using (TFbReader r = new TFbReader(Database))
            {
                r.Text = "SELECT * FROM T33 WHERE T33$2 = @T33$2 ORDER BY T33$1";
                r.Params.Add("T33$2", facturaID);
                r.Open();
                LoadFrom(r);
            }
        }
    }
}
