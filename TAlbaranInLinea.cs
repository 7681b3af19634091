/*
 * Maps rows of table T23 to line objects whose properties follow columns T23$1 to T23$23 in order.
 * A line keeps copies of article and tax data set through SetArticulo and SetImpuesto, and
 * Calculate derives its amounts by running the inputs through a TValoracion. Save inserts when ID
 * is 0 and updates otherwise, and Insert draws a new ID from the GEN_T23$1 generator.
 * TAlbaranInlineaList clears itself, loads every row a reader returns and can sum the line amounts
 * into one TValoracion.
 */
using System.Collections.Generic;

namespace fentaNix
{
    class TAlbaranInLinea
    {
        /// <summary>
        /// Defaults to TApp.DB when the object is built; the list's LoadFrom and TAlbaranIn's
        /// Database setter overwrite it with their own connection.
        /// </summary>
        public TFbDataBase Database { get; set; } = TApp.DB;
    
        public TAlbaranInLinea()
        {
            Init();
        }

        /// <summary>
        /// Reads the reader's current row without calling Read, so the caller must already have
        /// advanced the reader; Init is skipped because LoadFrom sets every property.
        /// </summary>
        public TAlbaranInLinea( TFbReader r )
        {
            LoadFrom( r );
        }

        // Propiedades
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
            AlbaranID = 0;
            ArticuloID = 0;
            ArticuloCodigo = "";
            ArticuloDescripcion = "";
            ArticuloPrecio = 0.0M;
            ImpuestoID = 0;
            PorcentajeImpuesto = 0.0M;
            ImpuestoDescripcion = "";
            PorcentajeRecargo = 0.0M;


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

        /// <summary>
        /// Column T23$n feeds the n-th property in declaration order. Insert and Update use the
        /// same numbering, so a new column has to be added in all three places.
        /// </summary>
        public void LoadFrom( TFbReader r )
        {
            ID = r.GetIntField( "T23$1" );
            AlbaranID = r.GetIntField( "T23$2" );
            ArticuloID = r.GetIntField( "T23$3" );
            ArticuloCodigo = r.GetStringField( "T23$4" );
            ArticuloDescripcion = r.GetStringField( "T23$5" );
            ArticuloPrecio = r.GetDecimalField( "T23$6" );
            ImpuestoID = r.GetIntField( "T23$7" );
            ImpuestoDescripcion = r.GetStringField( "T23$8" );
            PorcentajeImpuesto = r.GetDecimalField( "T23$9" );
            PorcentajeRecargo = r.GetDecimalField( "T23$10" );

            Descripcion = r.GetStringField( "T23$11" );
            Cantidad = r.GetDecimalField( "T23$12" );
            Precio = r.GetDecimalField( "T23$13" );
            ImpuestosIncluidos = r.GetBoolField( "T23$14" );
            ImporteInicial = r.GetDecimalField( "T23$15" );
            PorcentajeDescuento1 = r.GetDecimalField( "T23$16" );
            ImporteDescuento1 = r.GetDecimalField( "T23$17" );
            PorcentajeDescuento2 = r.GetDecimalField( "T23$18" );
            ImporteDescuento2 = r.GetDecimalField( "T23$19" );
            BaseImponible = r.GetDecimalField( "T23$20" );
            ImporteImpuesto = r.GetDecimalField( "T23$21" );
            ImporteRecargo = r.GetDecimalField( "T23$22" );
            ImporteTotal = r.GetDecimalField( "T23$23" );
        }

        /// <summary>
        /// Advances the reader by one row. When there is no row, Init resets every property, so ID
        /// becomes 0 and a later Save inserts instead of updating.
        /// </summary>
        private void Read( TFbReader r )
        {
            if( r.Read() )
                LoadFrom( r );
            else
                Init();
        }

        /// <summary>
        /// Copies the article's values instead of keeping the object, so later changes to the
        /// article do not reach this line. Precio is left as it is; only ArticuloPrecio is set.
        /// </summary>
        public void SetArticulo( TArticulo a )
        {
            ArticuloID = a.ID;
            ArticuloCodigo = a.Codigo;
            ArticuloDescripcion = a.Descripcion;
            ArticuloPrecio = a.Precio;
        }

        /// <summary>
        /// PorcentajeImpuesto and PorcentajeRecargo are inputs to Calculate, so the line's amounts
        /// change only after Calculate runs again.
        /// </summary>
        public void SetImpuesto( TImpuesto i )
        {
            ImpuestoID = i.ID;
            ImpuestoDescripcion = i.Descripcion;
            PorcentajeImpuesto = i.Porcentaje;
            PorcentajeRecargo = i.Recargo;
        }

        /// <summary>
        /// Loads the row whose key T23$1 equals id; when no row matches, Read falls back to Init
        /// and the line is left with ID 0.
        /// </summary>
        public void Select( int id )
        {
            using( TFbReader r = new TFbReader( Database ) )
            {
                r.Text = "SELECT * FROM T23 WHERE T23$1 = @ID";
                r.Params.Add( "@ID", id );

                r.Open();

                Read( r );
            }
        }

        /// <summary>
        /// Each call takes the next value from the GEN_T23$1 generator, so a value drawn and then
        /// not inserted is not reused.
        /// </summary>
        public void GenID()
        {
            ID = Database.SelectNextValueFor( "GEN_T23$1" );
        }

        /// <summary>
        /// A line with ID 0 gets a generated ID first; any other ID is inserted exactly as it is.
        /// </summary>
        public void Insert()
        {
            if( ID == 0 )
                GenID();

            TFbCommand c = new TFbCommand( Database );
            c.Text = "INSERT INTO T23 ( T23$1, T23$2, T23$3, T23$4, T23$5, T23$6,"
                                     +" T23$7, T23$8, T23$9, T23$10, T23$11, T23$12,"
                                     +" T23$13, T23$14, T23$15, T23$16, T23$17, T23$18,"
                                     +" T23$19, T23$20, T23$21, T23$22, T23$23 )"
                                     +" VALUES ( @T23$1, @T23$2, @T23$3, @T23$4, @T23$5, @T23$6,"
                                               +" @T23$7, @T23$8, @T23$9, @T23$10, @T23$11, @T23$12,"
                                               +" @T23$13, @T23$14, @T23$15, @T23$16, @T23$17, @T23$18,"
                                               +" @T23$19, @T23$20, @T23$21, @T23$22,@T23$23 )";
            
            // Parameter names repeat their column names, so @T23$n carries the value of property n
            // from LoadFrom.
            c.Params.Add( "@T23$1", ID );
            c.Params.Add( "@T23$2", AlbaranID );
            c.Params.Add( "@T23$3", ArticuloID );
            c.Params.Add( "@T23$4", ArticuloCodigo );
            c.Params.Add( "@T23$5", ArticuloDescripcion );
            c.Params.Add( "@T23$6", ArticuloPrecio );
            c.Params.Add( "@T23$7", ImpuestoID );
            c.Params.Add( "@T23$8", ImpuestoDescripcion );
            c.Params.Add( "@T23$9", PorcentajeImpuesto );
            c.Params.Add( "@T23$10", PorcentajeRecargo );
    
            c.Params.Add( "@T23$11", Descripcion );
            c.Params.Add( "@T23$12", Cantidad );
            c.Params.Add( "@T23$13", Precio );
            c.Params.Add( "@T23$14", ImpuestosIncluidos );
            c.Params.Add( "@T23$15", ImporteInicial );
            c.Params.Add( "@T23$16", PorcentajeDescuento1 );
            c.Params.Add( "@T23$17", ImporteDescuento1 );
            c.Params.Add( "@T23$18", PorcentajeDescuento2 );
            c.Params.Add( "@T23$19", ImporteDescuento2 );
            c.Params.Add( "@T23$20", BaseImponible );
            c.Params.Add( "@T23$21", ImporteImpuesto );
            c.Params.Add( "@T23$22", ImporteRecargo );
            c.Params.Add( "@T23$23", ImporteTotal );

            c.Execute();
        }

        /// <summary>
        /// Writes every column except the key T23$1 and T23$2, selecting the row by T23$1; a line
        /// whose row was never inserted changes nothing, since the WHERE matches no row.
        /// </summary>
        public void Update()
        {
            TFbCommand c = new TFbCommand( Database );
            c.Text = "UPDATE T23 SET T23$3 = @T23$3, T23$4 = @T23$4, T23$5 = @T23$5, T23$6 = @T23$6,"
                                   +" T23$7 = @T23$7, T23$8 = @T23$8, T23$9 = @T23$9, T23$10 = @T23$10,"
                                   +" T23$11 = @T23$11, T23$12 = @T23$12, T23$13 = @T23$13, T23$14 = @T23$14,"
                                   +" T23$15 = @T23$15, T23$16 = @T23$16, T23$17 = @T23$17, T23$18 = @T23$18,"
                                   +" T23$19 = @T23$19, T23$20 = @T23$20, T23$21 = @T23$21, T23$22 = @T23$22,"
                                   +" T23$23 = @T23$23"
                      +" WHERE T23$1 = @T23$1";

            // Only the key is bound here; T23$2 has no parameter because the statement does not
            // set it.
            c.Params.Add( "@T23$1", ID );

            c.Params.Add( "@T23$3", ArticuloID );
            c.Params.Add( "@T23$4", ArticuloCodigo );
            c.Params.Add( "@T23$5", ArticuloDescripcion );
            c.Params.Add( "@T23$6", ArticuloPrecio );
            c.Params.Add( "@T23$7", ImpuestoID );
            c.Params.Add( "@T23$8", ImpuestoDescripcion );
            c.Params.Add( "@T23$9", PorcentajeImpuesto );
            c.Params.Add( "@T23$10", PorcentajeRecargo );

            c.Params.Add( "@T23$11", Descripcion );
            c.Params.Add( "@T23$12", Cantidad );
            c.Params.Add( "@T23$13", Precio );
            c.Params.Add( "@T23$14", ImpuestosIncluidos );
            c.Params.Add( "@T23$15", ImporteInicial );
            c.Params.Add( "@T23$16", PorcentajeDescuento1 );
            c.Params.Add( "@T23$17", ImporteDescuento1 );
            c.Params.Add( "@T23$18", PorcentajeDescuento2 );
            c.Params.Add( "@T23$19", ImporteDescuento2 );
            c.Params.Add( "@T23$20", BaseImponible );
            c.Params.Add( "@T23$21", ImporteImpuesto );
            c.Params.Add( "@T23$22", ImporteRecargo );
            c.Params.Add( "@T23$23", ImporteTotal );

            c.Execute();
        }

        /// <summary>
        /// ID 0 marks a line that has not been stored yet, so the choice between insert and update
        /// rests on that value.
        /// </summary>
        public void Save()
        {
            if( ID == 0 )
                Insert();
            else
                Update();
        }

        /// <summary>
        /// Removes the row with this ID; the object's properties, ID included, stay as they are in
        /// memory.
        /// </summary>
        public void Delete()
        {
            TFbCommand c = new TFbCommand( Database );
            c.Text = "DELETE FROM T23 WHERE T23$1 = @ID";

            c.Params.Add( "@ID", ID );

            c.Execute();
        }

        /// <summary>
        /// Copies the percentages, quantity, price and the tax-included flag into a new
        /// TValoracion, runs its Calculate and copies the seven resulting amounts back. The inputs
        /// themselves are not changed and nothing is written to the database until Save or Update
        /// runs.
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
            // Both discount amounts added together, e.g. 2.00 and 0.50 give 2.50.
            return ImporteDescuento1 + ImporteDescuento2;
        }

        public string GetDescuentoString()
        {
            // The two percentages are added before formatting, so 5 and 2 are passed as a single
            // 7.
            return TPorcentajeManager.AsPorcentajeString( PorcentajeDescuento1 + PorcentajeDescuento2 );
        }

        /// <summary>
        /// When taxes are included, the unit price is taken from ImporteInicial divided by
        /// Cantidad, e.g. 30.00 / 3 = 10.00; otherwise Precio is returned unchanged.
        /// </summary>
        public decimal GetPVP()
        {
            decimal result = Precio;
            // In this branch a Cantidad of 0 makes the decimal division throw
            // DivideByZeroException.
            if( ImpuestosIncluidos )
                result = ImporteInicial / Cantidad;

            return result;
        }
    }

    /// <summary>
    /// A list of lines that shares one Database with every line it loads.
    /// </summary>
    class TAlbaranInlineaList : List<TAlbaranInLinea>
    {
        public TFbDataBase Database { get; set; } = TApp.DB;

        public TAlbaranInlineaList() {}

        /// <summary>
        /// Reads until the reader has no more rows and appends each one without clearing, so the
        /// select methods call Clear first. Each new line gets this list's Database before it
        /// loads.
        /// </summary>
        public void LoadFrom( TFbReader reader )
        {
            while( reader.Read() )
            {
                TAlbaranInLinea r = new TAlbaranInLinea();
                r.Database = Database;
                r.LoadFrom( reader );

                Add( r );
            }
        }

        /// <summary>
        /// Replaces the contents with every line for the given article, ordered by T23$1.
        /// </summary>
        public void SelectByArticuloID( int id )
        {
            Clear();

            using( TFbReader r = new TFbReader( Database ) )
            {
                r.Text = "select * from t23 where t23$3 = @t23$3 order by t23$1";
                r.Params.Add( "t23$3", id );

                r.Open();

                LoadFrom( r );
            }
        }

        /// <summary>
        /// Replaces the contents with the lines whose T23$2 equals pedidoId; with no ORDER BY, the
        /// line order is whatever the database returns.
        /// </summary>
        public void SelectAllByAlbaranId( int pedidoId )
        {
            Clear();

            using( TFbReader r = new TFbReader( Database ) )
            {
                r.Text = "SELECT * FROM T23 WHERE T23$2 = @T23$2";
                r.Params.Add( "@T23$2", pedidoId );

                r.Open();

                LoadFrom( r );
            }
        }

        /// <summary>
        /// Sums only the seven amount fields of every line into a fresh TValoracion; the
        /// percentage, quantity and price fields are not set here.
        /// </summary>
        public TValoracion GetValoracion()
        {
            TValoracion v = new TValoracion();
            foreach( TAlbaranInLinea c in this )
            {
                v.ImporteInicial += c.ImporteInicial;
                v.ImporteDescuento1 += c.ImporteDescuento1;
                v.ImporteDescuento2 += c.ImporteDescuento2;
                v.BaseImponible += c.BaseImponible;
                v.ImporteImpuesto += c.ImporteImpuesto;
                v.ImporteRecargo += c.ImporteRecargo;
                v.ImporteTotal += c.ImporteTotal;
            }

            return v;
        }
    }
}
