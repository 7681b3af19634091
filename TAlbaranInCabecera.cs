/*
 * Maps rows of table T22 to delivery-note header objects, loads them singly or as filtered lists,
 * and writes them back. Select runs a query and hands the reader to read, which either loads the
 * row or resets the object through Init. Save picks Insert or Update by whether ID is 0, and
 * Insert draws a key through GenID when needed. Update, UpdateObservaciones and UpdateValoracion
 * each write a separate group of columns, so a full change may need more than one of them. The
 * list class runs a filtered or unfiltered SELECT, loads each row into a new header that shares
 * its Database, and sums the amounts into a TValoracion. TAlbaranInEstado turns the numeric status
 * into text.
 */
using System;
using System.Collections.Generic;

namespace fentaNix
{
    /// <summary>
    /// Header row of table T22; column T22$n maps to the n-th property in the order LoadFrom reads
    /// them.
    /// </summary>
    class TAlbaranInCabecera
    {
        /// <summary>
        /// Defaults to the application-wide connection; TAlbaranInCabeceraList overwrites it for
        /// each entry it loads, so headers from a list use the list's Database.
        /// </summary>
        public TFbDataBase Database { get; set; } = TApp.DB;

        /// <summary>
        /// Starts from the values Init sets, so ID is 0 and a later Save inserts.
        /// </summary>
        public TAlbaranInCabecera()
        {
            Init();
        }

        /// <summary>
        /// Fills every property from the reader's current row without calling Read, so the caller
        /// must already have advanced the reader onto a row; Database keeps its default.
        /// </summary>
        public TAlbaranInCabecera( TFbReader r )
        {
            LoadFrom( r );
        }

        /// <summary>
        /// Does not call Init first, so when no row matches, the read helper falls back to Init and
        /// ID ends up 0.
        /// </summary>
        public TAlbaranInCabecera( int id )
        {
            Select( id );
        }

        // Propiedades
        public int ID { get; set; }
        public DateTime Fecha { get; set; }
        public string Numero { get; set; }
        public int ProveedorID { get; set; }
        /// <summary>
        /// Supplier data is copied into the header by SetProveedor, so later changes to the
        /// supplier do not show here until SetProveedor is called again.
        /// </summary>
        public string ProveedorNombre { get; set; }
        public string ProveedorDireccion { get; set; }
        public string ProveedorLocalidad { get; set; }
        public string ProveedorProvincia { get; set; }
        public string ProveedorCodigoPostal { get; set; }
        public string ProveedorNIF { get; set; }
        public int FormaPagoID { get; set; }
        public string FormaPagoDescripcion { get; set; }
        /// <summary>
        /// Set by SetFormaPago: Vencimientos and Intervalo from the same-named fields of the
        /// payment term, and Vencimiento1 from its Inicio.
        /// </summary>
        public int Vencimientos { get; set; }
        public int Intervalo { get; set; }
        public int Vencimiento1 { get; set; }
        /// <summary>
        /// Holds one of the TAlbaranInEstado codes; GetEstadoString turns it into text.
        /// </summary>
        public int Estado { get; set; }
        public string Referencia { get; set; }
        public decimal ImporteInicial { get; set; }
        public decimal PorcentajeDescuento { get; set; }
        public decimal ImporteDescuento1 { get; set; }
        public decimal ImporteDescuento2 { get; set; }
        public decimal BaseImponible { get; set; }
        public decimal ImporteImpuesto { get; set; }
        public decimal ImporteRecargo { get; set; }
        public decimal ImporteTotal { get; set; }
        public string Observaciones { get; set; }

        /// <summary>
        /// Resets to a blank new header: ID 0 marks it as not yet stored, all amounts are zero, and
        /// Fecha is today's date with no time part.
        /// </summary>
        public void Init()
        {
            ID = 0;
            Fecha = DateTime.Today;
            Numero = "";
            // A fresh supplier and payment term give the default ID and text values those
            // constructors produce.
            SetProveedor( new TProveedor() );
            SetFormaPago( new TFormaPago() );
            Estado = TAlbaranInEstado.Pendiente;
            Referencia = "";
            ImporteInicial = 0.0M;
            PorcentajeDescuento = 0.0M;
            ImporteDescuento1 = 0.0M;
            ImporteDescuento2 = 0.0M;
            BaseImponible = 0.0M;
            ImporteImpuesto = 0.0M;
            ImporteRecargo = 0.0M;
            ImporteTotal = 0.0M;
            Observaciones = "";
        }

        /// <summary>
        /// Each column name here must match the one that Insert and Update write for the same
        /// property; otherwise a value saved from one property is read back into another.
        /// </summary>
        public void LoadFrom( TFbReader r )
        {
            ID = r.GetIntField( "T22$1" );
            Fecha = r.GetDateTimeField( "T22$2" );
            Numero = r.GetStringField( "T22$3" );
            ProveedorID = r.GetIntField( "T22$4" );
            ProveedorNombre = r.GetStringField( "T22$5" );
            ProveedorDireccion = r.GetStringField( "T22$6" );
            ProveedorLocalidad = r.GetStringField( "T22$7" );
            ProveedorProvincia = r.GetStringField( "T22$8" );
            ProveedorCodigoPostal = r.GetStringField( "T22$9" );
            ProveedorNIF = r.GetStringField( "T22$10" );
            FormaPagoID = r.GetIntField( "T22$11" );
            FormaPagoDescripcion = r.GetStringField( "T22$12" );
            Vencimientos = r.GetIntField( "T22$13" );
            Intervalo = r.GetIntField( "T22$14" );
            Vencimiento1 = r.GetIntField( "T22$15" );
            Estado = r.GetIntField( "T22$16" );
            Referencia = r.GetStringField( "T22$17" );
            ImporteInicial = r.GetDecimalField( "T22$18" );
            PorcentajeDescuento = r.GetDecimalField( "T22$19" );
            ImporteDescuento1 = r.GetDecimalField( "T22$20" );
            ImporteDescuento2 = r.GetDecimalField( "T22$21" );
            BaseImponible = r.GetDecimalField( "T22$22" );
            ImporteImpuesto = r.GetDecimalField( "T22$23" );
            ImporteRecargo = r.GetDecimalField( "T22$24" );
            ImporteTotal = r.GetDecimalField( "T22$25" );
            Observaciones = r.GetStringField( "T22$26" );
        }

        /// <summary>
        /// Only changes this object; Save or Update must follow for the new supplier to reach the
        /// table.
        /// </summary>
        public void SetProveedor( TProveedor p )
        {
            ProveedorID = p.ID;
            ProveedorNombre = p.Nombre;
            ProveedorDireccion = p.Direccion;
            ProveedorLocalidad = p.Localidad;
            ProveedorProvincia = p.Provincia;
            ProveedorCodigoPostal = p.CodigoPostal;
            ProveedorNIF = p.NIF;
        }

        /// <summary>
        /// Like SetProveedor, this copies the values and stores nothing until the header is saved.
        /// </summary>
        public void SetFormaPago( TFormaPago fp )
        {
            FormaPagoID = fp.ID;
            FormaPagoDescripcion = fp.Descripcion;
            Vencimientos = fp.Vencimientos;
            Intervalo = fp.Intervalo;
            Vencimiento1 = fp.Inicio;
        }

        /// <summary>
        /// A missing row resets every field, including ID to 0, so a later Save inserts instead of
        /// updating.
        /// </summary>
        private void read( TFbReader r )
        {
            if( r.Read() )
                LoadFrom( r );
            else
                Init();
        }

        /// <summary>
        /// Loads the header with this ID, or resets to defaults if no row matches. The reader is
        /// disposed when the using block ends, whichever way read goes.
        /// </summary>
        public void Select( int id )
        {
            using(TFbReader r = new TFbReader( Database ))
            {
                r.Text = "SELECT * FROM T22 WHERE T22$1 = @T22$1";

                // The ID goes in as a parameter rather than being concatenated into the SQL text.
                r.Params.Add( "@T22$1", id );

                r.Open();

                read( r );
            }
        }

        /// <summary>
        /// ID 0 means not yet stored; a new ID is drawn from generator GEN_T22$1 only then, so a
        /// preset ID is inserted as is.
        /// </summary>
        public void Insert()
        {
            if( ID == 0 )
                GenID();

            // Lists all 26 columns and parameters in the order LoadFrom reads them, so a new row
            // gets the amounts and notes as well as the header fields.
            TFbCommand c = new TFbCommand( Database );
            c.Text = "INSERT INTO T22 ( T22$1, T22$2, T22$3, T22$4, T22$5, T22$6,"
                                     +" T22$7, T22$8, T22$9, T22$10, T22$11, T22$12,"
                                     +" T22$13, T22$14, T22$15, T22$16, T22$17, T22$18,"
                                     +" T22$19, T22$20, T22$21, T22$22, T22$23, T22$24,"
                                     +" T22$25, T22$26 )"
                                     +" VALUES ( @T22$1, @T22$2, @T22$3, @T22$4, @T22$5, @T22$6,"
                                               +" @T22$7, @T22$8, @T22$9, @T22$10, @T22$11, @T22$12,"
                                               +" @T22$13, @T22$14, @T22$15, @T22$16, @T22$17, @T22$18,"
                                               +" @T22$19, @T22$20, @T22$21, @T22$22, @T22$23, @T22$24,"
                                               +" @T22$25, @T22$26 )";

            c.Params.Add( "@T22$1", ID );
            c.Params.Add( "@T22$2", Fecha );
            c.Params.Add( "@T22$3", Numero );
            c.Params.Add( "@T22$4", ProveedorID );
            c.Params.Add( "@T22$5", ProveedorNombre );
            c.Params.Add( "@T22$6", ProveedorDireccion );
            c.Params.Add( "@T22$7", ProveedorLocalidad );
            c.Params.Add( "@T22$8", ProveedorProvincia );
            c.Params.Add( "@T22$9", ProveedorCodigoPostal );
            c.Params.Add( "@T22$10", ProveedorNIF );
            c.Params.Add( "@T22$11", FormaPagoID );
            c.Params.Add( "@T22$12", FormaPagoDescripcion );
            c.Params.Add( "@T22$13", Vencimientos );
            c.Params.Add( "@T22$14", Intervalo );
            c.Params.Add( "@T22$15", Vencimiento1 );
            c.Params.Add( "@T22$16", Estado );
            c.Params.Add( "@T22$17", Referencia );
            c.Params.Add( "@T22$18", ImporteInicial );
            c.Params.Add( "@T22$19", PorcentajeDescuento );
            c.Params.Add( "@T22$20", ImporteDescuento1 );
            c.Params.Add( "@T22$21", ImporteDescuento2 );
            c.Params.Add( "@T22$22", BaseImponible );
            c.Params.Add( "@T22$23", ImporteImpuesto );
            c.Params.Add( "@T22$24", ImporteRecargo );
            c.Params.Add( "@T22$25", ImporteTotal );
            c.Params.Add( "@T22$26", Observaciones );

            c.Execute();
        }

        private void GenID()
        {
            // Sets ID before the parameters are added, so the new row and this object carry the
            // same key.
            ID = Database.SelectNextValueFor( "GEN_T22$1" );
        }

        /// <summary>
        /// The amount columns T22$18 and T22$20 to T22$25 are left out here; they are written only
        /// by UpdateValoracion. Observaciones (T22$26) is written only by UpdateObservaciones.
        /// </summary>
        public void Update()
        {
            // Only the row whose T22$1 equals ID is changed; if no row has that ID, the statement
            // matches nothing and no row is written.
            TFbCommand c = new TFbCommand( Database );
            c.Text = "UPDATE T22 SET T22$2 = @T22$2, T22$3 = @T22$3, T22$4 = @T22$4, T22$5 = @T22$5,"
                                   +" T22$6 = @T22$6, T22$7 = @T22$7, T22$8 = @T22$8, T22$9 = @T22$9,"
                                   +" T22$10 = @T22$10, T22$11 = @T22$11, T22$12 = @T22$12, T22$13 = @T22$13,"
                                   +" T22$14 = @T22$14, T22$15 = @T22$15, T22$16 = @T22$16, T22$17 = @T22$17,"
                                   +" T22$19 = @T22$19"
                      +" WHERE T22$1 = @T22$1";

            c.Params.Add( "@T22$1", ID );
            c.Params.Add( "@T22$2", Fecha );
            c.Params.Add( "@T22$3", Numero );
            c.Params.Add( "@T22$4", ProveedorID );
            c.Params.Add( "@T22$5", ProveedorNombre );
            c.Params.Add( "@T22$6", ProveedorDireccion );
            c.Params.Add( "@T22$7", ProveedorLocalidad );
            c.Params.Add( "@T22$8", ProveedorProvincia );
            c.Params.Add( "@T22$9", ProveedorCodigoPostal );
            c.Params.Add( "@T22$10", ProveedorNIF );
            c.Params.Add( "@T22$11", FormaPagoID );
            c.Params.Add( "@T22$12", FormaPagoDescripcion );
            c.Params.Add( "@T22$13", Vencimientos );
            c.Params.Add( "@T22$14", Intervalo );
            c.Params.Add( "@T22$15", Vencimiento1 );
            c.Params.Add( "@T22$16", Estado );
            c.Params.Add( "@T22$17", Referencia );
            c.Params.Add( "@T22$19", PorcentajeDescuento );

            c.Execute();
        }

        /// <summary>
        /// Writes only the notes, so they can change without touching the header fields or the
        /// totals.
        /// </summary>
        public void UpdateObservaciones()
        {
            TFbCommand c = new TFbCommand( Database );
            c.Text = "UPDATE T22 SET T22$26 = @T22$26"
                      +" WHERE T22$1 = @T22$1";

            c.Params.Add( "@T22$1", ID );
            c.Params.Add( "@T22$26", Observaciones );

            c.Execute();
        }

        /// <summary>
        /// Writes the totals rolled up from the lines; PorcentajeDescuento (T22$19) belongs to
        /// Update instead.
        /// </summary>
        public void UpdateValoracion()
        {
            // Expects the totals to be set on this object already; nothing here computes them.
            TFbCommand c = new TFbCommand( Database );
            c.Text = "UPDATE T22 SET T22$18 = @T22$18, T22$20 = @T22$20, T22$21 = @T22$21,"
                                   +" T22$22 = @T22$22, T22$23 = @T22$23, T22$24 = @T22$24, T22$25 = @T22$25"
                      +" WHERE T22$1 = @T22$1";

            c.Params.Add( "T22$1", ID );
            c.Params.Add( "T22$18", ImporteInicial );
            c.Params.Add( "T22$20", ImporteDescuento1 );
            c.Params.Add( "T22$21", ImporteDescuento2 );
            c.Params.Add( "T22$22", BaseImponible );
            c.Params.Add( "T22$23", ImporteImpuesto );
            c.Params.Add( "T22$24", ImporteRecargo );
            c.Params.Add( "T22$25", ImporteTotal );

            c.Execute();
        }

        /// <summary>
        /// Insert or update is chosen only by ID being 0, not by whether the row exists.
        /// </summary>
        public void Save()
        {
            if( ID == 0 )
                Insert();
            else
                Update();
        }

        /// <summary>
        /// Lines in T23 referencing this header through T23$2 are deleted before the header row
        /// itself.
        /// </summary>
        public void Delete()
        {
            // Both statements use the same ID and run one after the other on one command object.
            TFbCommand c = new TFbCommand( Database );
            c.Text = "DELETE FROM T23 WHERE T23$2 = @T23$2";

            c.Params.Add( "T23$2", ID );

            c.Execute();

            // Init is called so the second statement does not carry the first statement's
            // parameters.
            c.Init();
            c.Text = "DELETE FROM T22 WHERE T22$1 = @T22$1";
            c.Params.Add( "T22$1", ID );

            c.Execute();
        }

        public string GetEstadoString()
        {
            // GetText maps any code it does not know to Desconocido.
            return TAlbaranInEstado.GetText( Estado );
        }
    }

    /// <summary>
    /// List of headers loaded as rows; each entry gets this list's Database.
    /// </summary>
    class TAlbaranInCabeceraList : List<TAlbaranInCabecera>
    {
        /// <summary>
        /// Passed to every header that LoadFrom creates, so the list and its entries use the same
        /// connection.
        /// </summary>
        public TFbDataBase Database { get; set; } = TApp.DB;

        public TAlbaranInCabeceraList() {}

        /// <summary>
        /// Adds one header per remaining row until Read returns false. Entries already in the list
        /// stay, which is why both SelectAll overloads call Clear first.
        /// </summary>
        public void LoadFrom( TFbReader reader )
        {
            while( reader.Read() )
            {
                TAlbaranInCabecera r = new TAlbaranInCabecera();
                r.Database = Database;
                r.LoadFrom( reader );
                Add( r );
            }
        }

        public void SelectAll( TFiltro f )
        {
            // A null filter falls back to loading every row, with no ORDER BY.
            if( f == null )
            {
                SelectAll();
            }
            else
            {
                // Earlier results are dropped so the list holds only this query's rows.
                Clear();

                using( TFbReader reader = new TFbReader( Database ) )
                {
                    // Collects one condition per filter field that is set; the matching parameter
                    // is added to the reader at the same time, so every placeholder in the final
                    // text has a value.
                    List<string> param = new List<string>();

                    // DateTime.MinValue marks an unset bound, so either end of the date range can
                    // be left open.
                    if( f.DesdeFecha != DateTime.MinValue )
                    {
                        param.Add( "T22$2 >= @DESDE" );
                        reader.Params.Add( "@DESDE", f.DesdeFecha );
                    }
                    // Both bounds use inclusive comparisons, so headers dated exactly on either
                    // limit are included.
                    if( f.HastaFecha != DateTime.MinValue )
                    {
                        param.Add( "T22$2 <= @HASTA" );
                        reader.Params.Add( "@HASTA", f.HastaFecha );
                    }

                    // f.Proveedor is dereferenced, so a filter must carry a non-null supplier.
                    if( f.Proveedor.ID != 0 )
                    {
                        param.Add( "T22$4 = @PROVID" );
                        reader.Params.Add( "@PROVID", f.Proveedor.ID );
                    }

                    string s = "";
                    // Joins the conditions with AND. For example, a start date and a supplier give
                    // "WHERE T22$2 >= @DESDE AND T22$4 = @PROVID"; with no conditions s stays
                    // empty and the query returns every row.
                    int i, j = param.Count;

                    if( j > 0 )
                    {
                        s = "WHERE ";
                        for( i = 0; i < j; ++i )
                        {
                            s += param[ i ];
                            if( i < ( j - 1 ) )
                                s += " AND ";
                        }
                    }
                     
                    // Newest date first, with ID as tiebreak so rows of equal date keep a stable
                    // order.
                    reader.Text = "SELECT * FROM T22 " + s
                                  +" ORDER BY T22$2 DESC, T22$1";
                    
                    reader.Open();

                    LoadFrom( reader );
                }
            }
        }

        public void SelectAll()
        {
            Clear();

            using( TFbReader reader = new TFbReader( Database ) )
            {
                // No ORDER BY here, so the row order is left to the database, unlike the filtered
                // overload.
                reader.Text = "SELECT * FROM T22";
                
                reader.Open();

                LoadFrom( reader );
            }
        }

        /// <summary>
        /// Adds up each amount over the headers currently in the list. PorcentajeDescuento is not
        /// summed. For an empty list the result is the TValoracion as its constructor leaves it.
        /// </summary>
        public TValoracion GetValoracion()
        {
            TValoracion v = new TValoracion();
            foreach( TAlbaranInCabecera c in this )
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

    /// <summary>
    /// Status codes for a delivery note as stored in T22$16; any other value shows as
    /// "Desconocido".
    /// </summary>
    static class TAlbaranInEstado
    {
        /// <summary>
        /// Init sets Pendiente, so a new header starts with code 0.
        /// </summary>
        public const int Desconocido = -1;
        public const int Pendiente = 0;
        public const int Parcial = 1;
        public const int Facturado = 2;

        /// <summary>
        /// Desconocido has no case of its own; -1 and any other unlisted value reach the default
        /// branch and give the same text.
        /// </summary>
        public static string GetText( int value )
        {
            string r = "";

        	switch( value )
        	{
                case Pendiente  : r = "Pendiente"; break;
                case Parcial    : r = "Parcial"; break;
                case Facturado  : r = "Facturado"; break;
                default         : r = "Desconocido"; break;
        	}

            return r;
        }
    }
}
