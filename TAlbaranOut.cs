/*
 * Reads and writes outgoing documents made of a header row in T30 with its lines, plus the tax
 * breakdown rows kept in ALBOUT3. TAlbaranOut pairs a TAlbaranOutCabecera with a
 * TAlbaranOutLineaList: setting Database gives both the same connection, and setting ID reloads
 * both for that value. Its Update first recalculates and saves every line using the header's
 * discount percentage, then sums the line amounts into the header and stores only those amount
 * columns. TAlbaranOutCabeceraList loads headers, with optional filter criteria, and totals their
 * amounts. TAlbaranOutDesgloseIva and its list map ALBOUT3 rows, which are looked up by their own
 * ID or by ALBARANID and IVAID.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace fentaNix
{
    class TAlbaranOut
    {
        private TFbDataBase _Database;
        private int _ID;

        /// <summary>
        /// The property initializers create both objects before any constructor body runs, so the
        /// Database and ID setters always find them present.
        /// </summary>
        public TAlbaranOutCabecera Cabecera { get; private set; } = new TAlbaranOutCabecera();

        public TAlbaranOutLineaList Lineas { get; private set; } = new TAlbaranOutLineaList();

        /// <summary>
        /// This assigns through the Database property rather than the field, so the header and the
        /// lines also receive TApp.DB.
        /// </summary>
        public TAlbaranOut()
        {
            Database = TApp.DB;
        }

        /// <summary>
        /// The call to this() runs first, so the connection is in place before the ID setter loads
        /// the header and the lines.
        /// </summary>
        public TAlbaranOut( int id ) : this()
        {
            ID = id;
        }

        public TFbDataBase Database
        {
            get
            {
                return _Database;
            }

            // This keeps one connection across the three objects. Changing it later reloads
            // nothing; only queries run afterwards use the new value.
            set
            {
                _Database = value;
                Cabecera.Database = value;
                Lineas.Database = value;
            }
        }

        public int ID
        {
            get
            {
                return _ID;
            }

            // Assigning ID is a load, not just a store: the header and the lines are read again
            // for the new value. If no header row matches, the header ends up reset by Init.
            set
            {
                _ID = value;
                Cabecera.Select( value );
                Lineas.Select( value );
            }
        }

        /// <summary>
        /// Lines go first because UpdateCabecera sums the line amounts that Calculate has just
        /// refreshed. In the reverse order the header would store totals built from the old line
        /// values.
        /// </summary>
        public void Update()
        {
            UpdateLineas();
            UpdateCabecera();
        }

        public void UpdateLineas()
        {
            // Each line's first discount percentage is overwritten with the header's, so a
            // discount changed on the header reaches every line here. Each line is then
            // recalculated and saved one at a time.
            foreach ( TAlbaranOutLinea l in Lineas )
            {
                l.PorcentajeDescuento1 = Cabecera.PorcentajeDescuento;
                l.Calculate();
                l.Update();
            }
        }

        public void UpdateCabecera()
        {
            // The totals are zeroed before summing, so a second call does not double them. With no
            // lines, every total stays 0.
            Cabecera.ImporteInicial = 0.0M;
            Cabecera.ImporteDescuento1 = 0.0M;
            Cabecera.ImporteDescuento2 = 0.0M;
            Cabecera.BaseImponible = 0.0M;
            Cabecera.ImporteImpuesto = 0.0M;
            Cabecera.ImporteRecargo = 0.0M;
            Cabecera.ImporteTotal = 0.0M;
            // For example, lines with BaseImponible 100.00 and 50.00 give the header 150.00. The
            // other six totals are added up the same way.
            foreach ( TAlbaranOutLinea l in Lineas )
            {
                Cabecera.ImporteInicial += l.ImporteInicial;
                Cabecera.ImporteDescuento1 += l.ImporteDescuento1;
                Cabecera.ImporteDescuento2 += l.ImporteDescuento2;
                Cabecera.BaseImponible += l.BaseImponible;
                Cabecera.ImporteImpuesto += l.ImporteImpuesto;
                Cabecera.ImporteRecargo += l.ImporteRecargo;
                Cabecera.ImporteTotal += l.ImporteTotal;
            }
            // Only the amount columns are written here. Client data, dates and the discount
            // percentage are stored by Cabecera.Save or Cabecera.Update.
            Cabecera.UpdateValoracion();
        }
    }

    /// <summary>
    /// Holds one T30 row. SetCliente and SetFormaPago copy the client and payment-method values
    /// into plain fields rather than keeping the objects.
    /// </summary>
    class TAlbaranOutCabecera
    {
        public int ID { get; set; }
        public DateTime Fecha { get; set; }
        public int Numero { get; set; }

        public int ClienteID { get; set; }
        public string ClienteNombre { get; set; }
        public string ClienteDireccion { get; set; }
        public string ClienteLocalidad { get; set; }
        public string ClienteProvincia { get; set; }
        public string ClienteCodigoPostal { get; set; }
        public string ClienteNIF { get; set; }
        public int FormaPagoID { get; set; }
        public string FormaPagoDescripcion { get; set; }
        public int FormaPagoVencimientos { get; set; }
        public int FormaPagoIntervalo { get; set; }
        public int FormaPagoVencimiento1 { get; set; }
        public string Referencia { get; set; }
        public int Estado { get; set; }
        public DateTime FechaEstado { get; set; }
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
        /// This defaults to the application connection. TAlbaranOut and TAlbaranOutCabeceraList
        /// overwrite it with their own.
        /// </summary>
        public TFbDataBase Database { get; set; } = TApp.DB;

        public TAlbaranOutCabecera()
        {
            Init();
        }

        /// <summary>
        /// This fills the fields from the reader's current row without advancing the reader, so the
        /// caller must already have called Read. Init is not run on this path.
        /// </summary>
        public TAlbaranOutCabecera( TFbReader r )
        {
            LoadFrom( r );
        }

        /// <summary>
        /// This loads by id. When no row matches, Read falls back to Init, so the object ends up
        /// blank with ID 0.
        /// </summary>
        public TAlbaranOutCabecera( int id )
        {
            Select( id );
        }

        /// <summary>
        /// This sets the blank state for a new header. ID 0 and Numero 0 make Save choose Insert
        /// and make Insert generate both values. The client and payment fields are copied from
        /// newly constructed TCliente and TFormaPago objects, and Estado starts as Pendiente.
        /// </summary>
        public void Init()
        {
            ID = 0;
            Fecha = DateTime.MinValue;
            Numero = 0;
            SetCliente( new TCliente() );
            SetFormaPago( new TFormaPago() );
            Referencia = "";
            Estado = TAlbaranOutEstado.Pendiente;
            FechaEstado = DateTime.MinValue;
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
        /// This copies the fiscal name and address and the NIF as values. Later changes to the
        /// TCliente object do not reach this header.
        /// </summary>
        public void SetCliente( TCliente c )
        {
            ClienteID = c.ID;
            ClienteNombre = c.NombreFiscal;
            ClienteDireccion = c.DireccionFiscal;
            ClienteLocalidad = c.LocalidadFiscal;
            ClienteProvincia = c.ProvinciaFiscal;
            ClienteCodigoPostal = c.CodigoPostalFiscal;
            ClienteNIF = c.NIF;
        }

        /// <summary>
        /// The payment method's Inicio goes into FormaPagoVencimiento1. As with the client, the
        /// values are copied rather than referenced.
        /// </summary>
        public void SetFormaPago( TFormaPago fp )
        {
            FormaPagoID = fp.ID;
            FormaPagoDescripcion = fp.Descripcion;
            FormaPagoVencimientos = fp.Vencimientos;
            FormaPagoIntervalo = fp.Intervalo;
            FormaPagoVencimiento1 = fp.Inicio;
        }

        /// <summary>
        /// Column T30$n matches the n-th field in declaration order. Insert and the update methods
        /// use the same numbering, so any new column needs a matching change in each of them.
        /// </summary>
        public void LoadFrom( TFbReader r )
        {
            ID = r.GetIntField( "T30$1" );
            Fecha = r.GetDateTimeField( "T30$2" );
            Numero = r.GetIntField( "T30$3" );
            ClienteID = r.GetIntField( "T30$4" );
            ClienteNombre = r.GetStringField( "T30$5" );
            ClienteDireccion = r.GetStringField( "T30$6" );
            ClienteLocalidad = r.GetStringField( "T30$7" );
            ClienteProvincia = r.GetStringField( "T30$8" );
            ClienteCodigoPostal = r.GetStringField( "T30$9" );
            ClienteNIF = r.GetStringField( "T30$10" );
            FormaPagoID = r.GetIntField( "T30$11" );
            FormaPagoDescripcion = r.GetStringField( "T30$12" );
            FormaPagoVencimientos = r.GetIntField( "T30$13" );
            FormaPagoIntervalo = r.GetIntField( "T30$14" );
            FormaPagoVencimiento1 = r.GetIntField( "T30$15" );
            Referencia = r.GetStringField( "T30$16" );
            Estado = r.GetIntField( "T30$17" );
            FechaEstado = r.GetDateTimeField( "T30$18" );
            ImporteInicial = r.GetDecimalField( "T30$19" );
            PorcentajeDescuento = r.GetDecimalField( "T30$20" );
            ImporteDescuento1 = r.GetDecimalField( "T30$21" );
            ImporteDescuento2 = r.GetDecimalField( "T30$22" );
            BaseImponible = r.GetDecimalField( "T30$23" );
            ImporteImpuesto = r.GetDecimalField( "T30$24" );
            ImporteRecargo = r.GetDecimalField( "T30$25" );
            ImporteTotal = r.GetDecimalField( "T30$26" );
            Observaciones = r.GetStringField( "T30$27" );
        }

        /// <summary>
        /// This reads at most one row. A query that returns nothing resets the object instead of
        /// leaving earlier values in place.
        /// </summary>
        private void Read( TFbReader r )
        {
            if ( r.Read() )
            {
                LoadFrom( r );
            }
            else
            {
                Init();
            }
        }

        public void Select( int id )
        {
            using ( TFbReader reader = new TFbReader( Database ) )
            {
                reader.Text = "SELECT * FROM T30 WHERE T30$1 = @T30$1";
                reader.Params.Add( "T30$1", id );
                reader.Open();
                Read( reader );
            }
        }

        /// <summary>
        /// This takes the next value from the generator named GEN_T30$1. Insert calls it only while
        /// ID is still 0.
        /// </summary>
        public void GenID()
        {
            ID = Database.SelectNextValueFor( "GEN_T30$1" );
        }

        /// <summary>
        /// Numero becomes the highest T30$3 in the whole table plus one. With 41 as the maximum the
        /// new number is 42, and an empty table gives 0 through COALESCE and therefore 1. If no row
        /// comes back, Numero stays 0.
        /// </summary>
        public void GenNumero()
        {
            int numero = 0;
            using ( TFbReader reader = new TFbReader( Database ) )
            {
                reader.Text = "SELECT COALESCE(MAX(T30$3), 0) AS RESULTADO FROM T30";
                reader.Open();
                if ( reader.Read() )
                {
                    numero = reader.GetIntField( "RESULTADO" );
                    numero += 1;
                }
            }
            Numero = numero;
        }

        /// <summary>
        /// This fills in a missing ID or Numero before writing, then writes all 27 columns,
        /// including the totals, the state and the observations.
        /// </summary>
        public void Insert()
        {
            if ( ID == 0 )
            {
                GenID();
            }
            if ( Numero == 0 )
            {
                GenNumero();
            }
            TFbCommand command = new TFbCommand( Database )
            {
                Text = "INSERT INTO T30 ( T30$1, T30$2, T30$3, T30$4, T30$5, T30$6, T30$7, T30$8, T30$9, T30$10, T30$11, T30$12, T30$13, T30$14, T30$15, T30$16, T30$17, T30$18, T30$19, T30$20, T30$21, T30$22, T30$23, T30$24, T30$25, T30$26, T30$27 ) VALUES ( @T30$1, @T30$2, @T30$3, @T30$4, @T30$5, @T30$6, @T30$7, @T30$8, @T30$9, @T30$10, @T30$11, @T30$12, @T30$13, @T30$14, @T30$15, @T30$16, @T30$17, @T30$18, @T30$19, @T30$20, @T30$21, @T30$22, @T30$23, @T30$24, @T30$25, @T30$26, @T30$27 )"
            };
            command.Params.Add( "T30$1", ID );
            command.Params.Add( "T30$2", Fecha );
            command.Params.Add( "T30$3", Numero );
            command.Params.Add( "T30$4", ClienteID );
            command.Params.Add( "T30$5", ClienteNombre );
            command.Params.Add( "T30$6", ClienteDireccion );
            command.Params.Add( "T30$7", ClienteLocalidad );
            command.Params.Add( "T30$8", ClienteProvincia );
            command.Params.Add( "T30$9", ClienteCodigoPostal );
            command.Params.Add( "T30$10", ClienteNIF );
            command.Params.Add( "T30$11", FormaPagoID );
            command.Params.Add( "T30$12", FormaPagoDescripcion );
            command.Params.Add( "T30$13", FormaPagoVencimientos );
            command.Params.Add( "T30$14", FormaPagoIntervalo );
            command.Params.Add( "T30$15", FormaPagoVencimiento1 );
            command.Params.Add( "T30$16", Referencia );
            command.Params.Add( "T30$17", Estado );
            command.Params.Add( "T30$18", FechaEstado );
            command.Params.Add( "T30$19", ImporteInicial );
            command.Params.Add( "T30$20", PorcentajeDescuento );
            command.Params.Add( "T30$21", ImporteDescuento1 );
            command.Params.Add( "T30$22", ImporteDescuento2 );
            command.Params.Add( "T30$23", BaseImponible );
            command.Params.Add( "T30$24", ImporteImpuesto );
            command.Params.Add( "T30$25", ImporteRecargo );
            command.Params.Add( "T30$26", ImporteTotal );
            command.Params.Add( "T30$27", Observaciones );
            command.Execute();
        }

        /// <summary>
        /// Only the header fields T30$2 to T30$16 and the discount percentage T30$20 are written.
        /// Amounts, state and observations keep their stored values; UpdateValoracion, UpdateEstado
        /// and UpdateObservaciones save those.
        /// </summary>
        public void Update()
        {
            TFbCommand command = new TFbCommand( Database )
            {
                Text = "UPDATE T30 SET T30$2 = @T30$2, T30$3 = @T30$3, T30$4 = @T30$4, T30$5 = @T30$5, T30$6 = @T30$6, T30$7 = @T30$7, T30$8 = @T30$8, T30$9 = @T30$9, T30$10 = @T30$10, T30$11 = @T30$11, T30$12 = @T30$12, T30$13 = @T30$13, T30$14 = @T30$14, T30$15 = @T30$15, T30$16 = @T30$16, T30$20 = @T30$20 WHERE T30$1 = @T30$1"
            };
            command.Params.Add( "T30$1", ID );
            command.Params.Add( "T30$2", Fecha );
            command.Params.Add( "T30$3", Numero );
            command.Params.Add( "T30$4", ClienteID );
            command.Params.Add( "T30$5", ClienteNombre );
            command.Params.Add( "T30$6", ClienteDireccion );
            command.Params.Add( "T30$7", ClienteLocalidad );
            command.Params.Add( "T30$8", ClienteProvincia );
            command.Params.Add( "T30$9", ClienteCodigoPostal );
            command.Params.Add( "T30$10", ClienteNIF );
            command.Params.Add( "T30$11", FormaPagoID );
            command.Params.Add( "T30$12", FormaPagoDescripcion );
            command.Params.Add( "T30$13", FormaPagoVencimientos );
            command.Params.Add( "T30$14", FormaPagoIntervalo );
            command.Params.Add( "T30$15", FormaPagoVencimiento1 );
            command.Params.Add( "T30$16", Referencia );
            command.Params.Add( "T30$20", PorcentajeDescuento );
            command.Execute();
        }

        /// <summary>
        /// This touches only the observations column, so notes can be saved without rewriting the
        /// rest of the header.
        /// </summary>
        public void UpdateObservaciones()
        {
            TFbCommand command = new TFbCommand( Database )
            {
                Text = "UPDATE T30 SET T30$27= @T30$27 WHERE T30$1 = @T30$1"
            };
            command.Params.Add( "@T30$1", ID );
            command.Params.Add( "@T30$27", Observaciones );
            command.Execute();
        }

        /// <summary>
        /// This stores the seven amount totals. TAlbaranOut.UpdateCabecera calls it right after
        /// summing them from the lines.
        /// </summary>
        public void UpdateValoracion()
        {
            TFbCommand command = new TFbCommand( Database )
            {
                Text = "UPDATE T30 SET T30$19= @T30$19, T30$21= @T30$21, T30$22= @T30$22, T30$23= @T30$23, T30$24= @T30$24, T30$25= @T30$25, T30$26= @T30$26 WHERE T30$1 = @T30$1"
            };
            command.Params.Add( "@T30$1", ID );
            command.Params.Add( "@T30$19", ImporteInicial );
            command.Params.Add( "@T30$21", ImporteDescuento1 );
            command.Params.Add( "@T30$22", ImporteDescuento2 );
            command.Params.Add( "@T30$23", BaseImponible );
            command.Params.Add( "@T30$24", ImporteImpuesto );
            command.Params.Add( "@T30$25", ImporteRecargo );
            command.Params.Add( "@T30$26", ImporteTotal );
            command.Execute();
        }

        /// <summary>
        /// State and state date are written together; they are the pair that GetEstadoString reads
        /// back.
        /// </summary>
        public void UpdateEstado()
        {
            TFbCommand command = new TFbCommand( Database )
            {
                Text = "UPDATE T30 SET T30$17 = @T30$17, T30$18 = @T30$18 WHERE T30$1 = @T30$1"
            };
            command.Params.Add( "@T30$1", ID );
            command.Params.Add( "@T30$17", Estado );
            command.Params.Add( "@T30$18", FechaEstado );
            command.Execute();
        }

        /// <summary>
        /// The T31 rows whose T31$2 equals this header's ID are deleted first, and the T30 row
        /// itself is deleted after them.
        /// </summary>
        public void Delete()
        {
            TFbCommand command = new TFbCommand( Database );
            // A single command is reused for both statements. Init is called before each one, and
            // each statement then gets its own text and parameter.
            command.Init();
            command.Text = "DELETE FROM T31 WHERE T31$2 = @T31$2";
            command.Params.Add( "@T31$2", ID );
            command.Execute();

            command.Init();
            command.Text = "DELETE FROM T30 WHERE T30$1 = @T30$1";
            command.Params.Add( "@T30$1", ID );
            command.Execute();
        }

        /// <summary>
        /// ID 0 marks a header not yet stored, so Insert runs and generates the ID, and also the
        /// Numero if that is still 0. Any other ID is treated as an existing row and updated.
        /// </summary>
        public void Save()
        {
            if ( ID == 0 )
            {
                Insert();
            }
            else
            {
                Update();
            }
        }

        public string GetNumeroString()
        {
            return TEnteroManager.AsEnteroString( Numero );
        }

        /// <summary>
        /// The pending state shows only its text; any other state adds the state date on a second line.
        /// </summary>
        public string GetEstadoString()
        {
            string s = TAlbaranOutEstado.GetText( Estado );
            if ( Estado != TAlbaranOutEstado.Pendiente )
            {
                s += "\n" + TApp.AsString( FechaEstado );
            }

            return s;
        }

        /// <summary>
        /// This returns the total discount as the sum of both discount amounts, so 10.00 and 2.50
        /// give 12.50.
        /// </summary>
        public decimal GetImporteDescuento()
        {
            return ImporteDescuento1 + ImporteDescuento2;
        }
    }

    /// <summary>
    /// A list of headers; every header it loads shares this list's Database.
    /// </summary>
    class TAlbaranOutCabeceraList : List<TAlbaranOutCabecera>
    {
        public TFbDataBase Database { get; set; } = TApp.DB;

        public TAlbaranOutCabeceraList()
        {
        }

        /// <summary>
        /// Each loaded header gets this list's Database, so later Save or Update calls on it use
        /// the same connection.
        /// </summary>
        public void LoadFrom( TFbReader reader )
        {
            while ( reader.Read() )
            {
                TAlbaranOutCabecera c = new TAlbaranOutCabecera();
                c.Database = Database;
                c.LoadFrom( reader );
                Add( c );
            }
        }

        /// <summary>
        /// Rows are sorted by T30$2 newest first, which LoadFrom reads into Fecha, and then by
        /// T30$5, the client name.
        /// </summary>
        public void Select()
        {
            Clear();
            using ( TFbReader reader = new TFbReader( Database ) )
            {
                reader.Text = "SELECT * FROM T30 ORDER BY T30$2 DESC, T30$5";
                reader.Open();
                LoadFrom( reader );
            }
        }

        /// <summary>
        /// The WHERE clause is built only from the filter values that are set. A date equal to
        /// DateTime.MinValue, a client ID of 0 or a state value of -1 leaves that criterion out. A
        /// null filter falls back to the unfiltered Select.
        /// </summary>
        public void Select( TFiltro filtro )
        {
            Clear();
            if ( filtro == null )
            {
                Select();
            }
            else
            {
                using ( TFbReader reader = new TFbReader( Database ) )
                {
                    List<string> cw = new List<string>();

                    // Both date bounds are inclusive, because the conditions use >= and <=.
                    if ( filtro.DesdeFecha != DateTime.MinValue )
                    {
                        cw.Add( "T30$2 >= @DESDE" );
                        reader.Params.Add( "@DESDE", filtro.DesdeFecha );
                    }
                    if ( filtro.HastaFecha != DateTime.MinValue )
                    {
                        cw.Add( "T30$2 <= @HASTA" );
                        reader.Params.Add( "@HASTA", filtro.HastaFecha );
                    }
                    if ( filtro.Cliente.ID != 0 )
                    {
                        cw.Add( "T30$4 = @CLIENTEID" );
                        reader.Params.Add( "@CLIENTEID", filtro.Cliente.ID );
                    }
                    if ( filtro.EstadoAlbaranOut.Value != -1 )
                    {
                        cw.Add( "T30$17 = @ESTADO" );
                        reader.Params.Add( "@ESTADO", filtro.EstadoAlbaranOut.Value );
                    }

                    // The conditions are joined with AND. For example, a start date plus a client
                    // gives " WHERE T30$2 >= @DESDE AND T30$4 = @CLIENTEID". With no conditions, w
                    // stays empty and no WHERE clause is added.
                    string w = "";
                    for ( int i = 0; i < cw.Count; i++ )
                    {
                        w += cw[i];
                        if ( i < cw.Count - 1 )
                        {
                            w += " AND ";
                        }
                    }
                    if ( w != "" )
                    {
                        w = " WHERE " + w;
                    }

                    reader.Text = "SELECT *" + "  FROM T30 " +
                        w + " ORDER BY T30$2 DESC, T30$5";

                    reader.Open();
                    LoadFrom( reader );
                }
            }
        }

        /// <summary>
        /// This sums the headers already in the list and runs no new query, so the result matches
        /// the last Select.
        /// </summary>
        public TValoracion GetValoracion()
        {
            TValoracion v = new TValoracion();
            foreach ( TAlbaranOutCabecera c in this )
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
    /// Holds one ALBOUT3 row: the base, tax and surcharge amounts for one IVAID within one
    /// ALBARANID.
    /// </summary>
    class TAlbaranOutDesgloseIva
    {
        /// <summary>
        /// FIELDS holds the aliased column list that LoadFrom reads by alias. The Select queries in
        /// this class and in its list write the same list out in full, so all of them must change
        /// together.
        /// </summary>
        public const string FIELDS = "ALBOUT3.ID AS ALBOUT3_ID, ALBOUT3.ALBARANID AS ALBOUT3_ALBARANID, ALBOUT3.IVAID AS ALBOUT3_IVAID, ALBOUT3.IVAPORCENTAJE AS ALBOUT3_IVAPORCENTAJE, ALBOUT3.REQPORCENTAJE AS ALBOUT3_REQPORCENTAJE, ALBOUT3.BASEIMPONIBLE AS ALBOUT3_BASEIMPONIBLE, ALBOUT3.IVAIMPORTE AS ALBOUT3_IVAIMPORTE, ALBOUT3.REQIMPORTE AS ALBOUT3_REQIMPORTE, ALBOUT3.IMPORTETOTAL AS ALBOUT3_IMPORTETOTAL";

        /// <summary>
        /// Only LoadFrom, Inicializar and GenID assign this.
        /// </summary>
        public int ID { get; private set; }
        public int AlbaranID { get; set; }
        public int IvaID { get; set; }
        public decimal PorcentajeIva { get; set; }
        public decimal PorcentajeRecargo { get; set; }
        public decimal BaseImponible { get; set; }
        public decimal ImporteIva { get; set; }
        public decimal ImporteRecargo { get; set; }
        public decimal ImporteTotal { get; set; }

        public TAlbaranOutDesgloseIva()
        {
            Inicializar();
        }

        public TAlbaranOutDesgloseIva( TFbReader reader )
        {
            LoadFrom( reader );
        }

        /// <summary>
        /// This loads the row for the given pair. If none exists, Inicializar resets the object and
        /// ID stays 0.
        /// </summary>
        public TAlbaranOutDesgloseIva( int albaran_id, int iva_id )
        {
            Select( albaran_id, iva_id );
        }

        public void Inicializar()
        {
            ID = 0;
            AlbaranID = 0;
            IvaID = 0;
            PorcentajeIva = 0.0M;
            PorcentajeRecargo = 0.0M;
            BaseImponible = 0.0M;
            ImporteIva = 0.0M;
            ImporteRecargo = 0.0M;
            ImporteTotal = 0.0M;
        }

        public void LoadFrom( TFbReader reader )
        {
            ID = reader.GetIntField( "ALBOUT3_ID" );
            AlbaranID = reader.GetIntField( "ALBOUT3_ALBARANID" );
            IvaID = reader.GetIntField( "ALBOUT3_IVAID" );
            PorcentajeIva = reader.GetDecimalField( "ALBOUT3_IVAPORCENTAJE" );
            PorcentajeRecargo = reader.GetDecimalField( "ALBOUT3_REQPORCENTAJE" );
            BaseImponible = reader.GetDecimalField( "ALBOUT3_BASEIMPONIBLE" );
            ImporteIva = reader.GetDecimalField( "ALBOUT3_IVAIMPORTE" );
            ImporteRecargo = reader.GetDecimalField( "ALBOUT3_REQIMPORTE" );
            ImporteTotal = reader.GetDecimalField( "ALBOUT3_IMPORTETOTAL" );
        }

        private void Read( TFbReader reader )
        {
            if ( reader.Read() )
            {
                LoadFrom( reader );
            }
            else
            {
                Inicializar();
            }
        }

        public void Select( int id )
        {
            // This class has no Database property of its own, so every query and command here goes
            // to TApp.DB.
            using ( TFbReader reader = new TFbReader( TApp.DB ) )
            {
                reader.Text = "SELECT ALBOUT3.ID AS ALBOUT3_ID, ALBOUT3.ALBARANID AS ALBOUT3_ALBARANID, ALBOUT3.IVAID AS ALBOUT3_IVAID, ALBOUT3.IVAPORCENTAJE AS ALBOUT3_IVAPORCENTAJE, ALBOUT3.REQPORCENTAJE AS ALBOUT3_REQPORCENTAJE, ALBOUT3.BASEIMPONIBLE AS ALBOUT3_BASEIMPONIBLE, ALBOUT3.IVAIMPORTE AS ALBOUT3_IVAIMPORTE, ALBOUT3.REQIMPORTE AS ALBOUT3_REQIMPORTE, ALBOUT3.IMPORTETOTAL AS ALBOUT3_IMPORTETOTAL FROM ALBOUT3 WHERE ID = @ID";
                reader.Params.Add( "@ID", id );
                reader.Open();
                Read( reader );
            }
        }

        /// <summary>
        /// If several rows match the pair, Read loads only the first one.
        /// </summary>
        public void Select( int albaran_id, int iva_id )
        {
            using ( TFbReader reader = new TFbReader( TApp.DB ) )
            {
                reader.Text = "SELECT ALBOUT3.ID AS ALBOUT3_ID, ALBOUT3.ALBARANID AS ALBOUT3_ALBARANID, ALBOUT3.IVAID AS ALBOUT3_IVAID, ALBOUT3.IVAPORCENTAJE AS ALBOUT3_IVAPORCENTAJE, ALBOUT3.REQPORCENTAJE AS ALBOUT3_REQPORCENTAJE, ALBOUT3.BASEIMPONIBLE AS ALBOUT3_BASEIMPONIBLE, ALBOUT3.IVAIMPORTE AS ALBOUT3_IVAIMPORTE, ALBOUT3.REQIMPORTE AS ALBOUT3_REQIMPORTE, ALBOUT3.IMPORTETOTAL AS ALBOUT3_IMPORTETOTAL FROM ALBOUT3 WHERE ALBARANID = @ALBARANID AND IVAID = @IVAID";
                reader.Params.Add( "@ALBARANID", albaran_id );
                reader.Params.Add( "@IVAID", iva_id );
                reader.Open();
                Read( reader );
            }
        }

        /// <summary>
        /// Insert writes ID as it currently stands and does not call GenID, so the caller must
        /// generate the ID before inserting.
        /// </summary>
        public void GenID()
        {
            ID = TApp.DB.SelectNextValueFor( "GEN_ALBOUT3_ID" );
        }

        public void Insert()
        {
            TFbCommand command = new TFbCommand( TApp.DB )
            {
                Text = "INSERT INTO ALBOUT3 ( ID, ALBARANID, IVAID, IVAPORCENTAJE, REQPORCENTAJE, BASEIMPONIBLE, IVAIMPORTE, REQIMPORTE, IMPORTETOTAL ) VALUES ( @ID, @ALBARANID, @IVAID, @IVAPORCENTAJE, @REQPORCENTAJE, @BASEIMPONIBLE, @IVAIMPORTE, @REQIMPORTE, @IMPORTETOTAL )"
            };
            command.Params.Add( "@ID", ID );
            command.Params.Add( "@ALBARANID", AlbaranID );
            command.Params.Add( "@IVAID", IvaID );
            command.Params.Add( "@IVAPORCENTAJE", PorcentajeIva );
            command.Params.Add( "@REQPORCENTAJE", PorcentajeRecargo );
            command.Params.Add( "@BASEIMPONIBLE", BaseImponible );
            command.Params.Add( "@IVAIMPORTE", ImporteIva );
            command.Params.Add( "@REQIMPORTE", ImporteRecargo );
            command.Params.Add( "@IMPORTETOTAL", ImporteTotal );
            command.Execute();
        }

        /// <summary>
        /// AlbaranID and IvaID are left unchanged. Only the percentages and amounts are rewritten
        /// for the row with this ID.
        /// </summary>
        public void Update()
        {
            TFbCommand command = new TFbCommand( TApp.DB )
            {
                Text = "UPDATE ALBOUT3 SET IVAPORCENTAJE = @IVAPORCENTAJE, REQPORCENTAJE = @REQPORCENTAJE, BASEIMPONIBLE = @BASEIMPONIBLE, IVAIMPORTE = @IVAIMPORTE, REQIMPORTE = @REQIMPORTE, IMPORTETOTAL = @IMPORTETOTAL WHERE ID = @ID"
            };
            command.Params.Add( "@ID", ID );
            command.Params.Add( "@IVAPORCENTAJE", PorcentajeIva );
            command.Params.Add( "@REQPORCENTAJE", PorcentajeRecargo );
            command.Params.Add( "@BASEIMPONIBLE", BaseImponible );
            command.Params.Add( "@IVAIMPORTE", ImporteIva );
            command.Params.Add( "@REQIMPORTE", ImporteRecargo );
            command.Params.Add( "@IMPORTETOTAL", ImporteTotal );
            command.Execute();
        }

        public void Delete()
        {
            TFbCommand command = new TFbCommand( TApp.DB )
            {
                Text = "DELETE FROM ALBOUT3 WHERE ID = @ID"
            };
            command.Params.Add( "@ID", ID );
            command.Execute();
        }

        /// <summary>
        /// Returns an empty string when the tax rate is zero. Otherwise it returns the rate and the
        /// amount as "percentage = amount", using the percentage and currency formatters.
        /// </summary>
        public string GetIVAString()
        {
            string s = "";
            if ( PorcentajeIva != 0.0M )
            {
                s = TPorcentajeManager.AsPorcentajeString( PorcentajeIva ) + " = " +
                    TMonedaManager.AsMonedaString( ImporteIva );
            }
            return s;
        }

        /// <summary>
        /// This works like GetIVAString, but for the surcharge rate and amount.
        /// </summary>
        public string GetRecargoString()
        {
            string s = "";
            if ( PorcentajeRecargo != 0.0M )
            {
                s = TPorcentajeManager.AsPorcentajeString( PorcentajeRecargo ) + " = " +
                    TMonedaManager.AsMonedaString( ImporteRecargo );
            }
            return s;
        }
    }

    /// <summary>
    /// Holds the ALBOUT3 rows for one ALBARANID, ordered by IVAID.
    /// </summary>
    class TAlbaranOutDesgloseIvaList : List<TAlbaranOutDesgloseIva>
    {
        public TAlbaranOutDesgloseIvaList()
        {
        }

        public TAlbaranOutDesgloseIvaList( int id )
        {
            Select( id );
        }

        public void LoadFrom( TFbReader reader )
        {
            while ( reader.Read() )
            {
                Add( new TAlbaranOutDesgloseIva( reader ) );
            }
        }

        public void Select( int id )
        {
            // Clearing first makes a repeated Select replace the earlier rows. An id with no rows
            // leaves the list empty.
            Clear();
            using ( TFbReader reader = new TFbReader( TApp.DB ) )
            {
                reader.Text = "SELECT ALBOUT3.ID AS ALBOUT3_ID, ALBOUT3.ALBARANID AS ALBOUT3_ALBARANID, ALBOUT3.IVAID AS ALBOUT3_IVAID, ALBOUT3.IVAPORCENTAJE AS ALBOUT3_IVAPORCENTAJE, ALBOUT3.REQPORCENTAJE AS ALBOUT3_REQPORCENTAJE, ALBOUT3.BASEIMPONIBLE AS ALBOUT3_BASEIMPONIBLE, ALBOUT3.IVAIMPORTE AS ALBOUT3_IVAIMPORTE, ALBOUT3.REQIMPORTE AS ALBOUT3_REQIMPORTE, ALBOUT3.IMPORTETOTAL AS ALBOUT3_IMPORTETOTAL FROM ALBOUT3 WHERE ALBARANID = @ID ORDER BY IVAID";
                reader.Params.Add( "@ID", id );
                reader.Open();
                LoadFrom( reader );
            }
        }
    }
}
