/*
 * Maps a sales quote header to one row of table T26 and loads lists of such rows. Each T26$n
 * column matches one property: LoadFrom reads them all, and Insert writes them all. Update writes
 * only part of the row, so status, notes and amounts are saved through UpdateEstado,
 * UpdateObservaciones and UpdateValoracion. Save chooses Insert or Update from ID, and Insert
 * fills a zero ID from a generator and a zero Numero from the table maximum. The list class loads
 * headers, with or without a filter, passes its database to each one, and sums their amounts.
 */
using System;

namespace fentaNix
{
    /// <summary>
    /// Modelo de TPresupuestoOutCabecera
    /// </summary>
    class TPresupuestoOutCabecera
    {
        /// <summary>
        /// Property initializers run before any constructor body, so the id constructor always
        /// queries TApp.DB. Assigning another database afterwards only affects later calls.
        /// </summary>
        public TFbDataBase Database { get; set; } = TApp.DB;

        /// <summary>
        /// Contructor
        /// </summary>
        public TPresupuestoOutCabecera()
        {
            Init();
        }

        /// <summary>
        /// Constructor desde reader
        /// </summary>
        /// <param name="r"></param>
        public TPresupuestoOutCabecera( TFbReader r )
        {
            // The reader must already be positioned on a row, because this constructor calls
            // LoadFrom directly and not Read.
            LoadFrom( r );
        }

        /// <summary>
        /// Constructor desde id
        /// </summary>
        /// <param name="id"></param>
        public TPresupuestoOutCabecera( int id )
        {
            // If no row has this ID, Select falls back to Init and ID ends up 0, so a later Save
            // inserts a new record instead of updating.
            Select( id );
        }

        //Propiedades
        public int ID { get; set; }
        /// <summary>
        /// Init and the list filter both treat DateTime.MinValue as "no date".
        /// </summary>
        public DateTime Fecha { get; set; }
        public DateTime FechaCaducidad { get; set; }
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
        /// <summary>
        /// Only Insert and UpdateEstado write this column; Update leaves it unchanged.
        /// </summary>
        public int Estado { get; set; }
        /// <summary>
        /// GetEstadoString shows this date only when Estado is not Pendiente.
        /// </summary>
        public DateTime FechaEstado { get; set; }
        public decimal ImporteInicial { get; set; }
        /// <summary>
        /// Update saves this column, unlike the other amounts, which only Insert and
        /// UpdateValoracion write.
        /// </summary>
        public decimal PorcentajeDescuento { get; set; }
        public decimal ImporteDescuento1 { get; set; }
        public decimal ImporteDescuento2 { get; set; }
        public decimal BaseImponible { get; set; }
        public decimal ImporteImpuesto { get; set; }
        public decimal ImporteRecargo { get; set; }
        public decimal ImporteTotal { get; set; }
        /// <summary>
        /// Only Insert and UpdateObservaciones write this column.
        /// </summary>
        public string Observaciones { get; set; }
        public string Referencia { get; set; }

        /// <summary>
        /// Inicializar
        /// </summary>
        public void Init()
        {
            ID = 0;
            Fecha = DateTime.MinValue;
            FechaCaducidad = DateTime.MinValue;
            Numero = 0;
            // The client and payment fields are reset by copying from newly built TCliente and
            // TFormaPago objects, so their reset values are whatever those constructors produce.
            SetCliente( new TCliente() );
            SetFormaPago( new TFormaPago() );
            // New headers start as Pendiente, which GetEstadoString shows without a second line.
            Estado = TPresupuestoOutEstado.Pendiente;
            FechaEstado = DateTime.MinValue;
            ImporteInicial = 0;
            PorcentajeDescuento = 0;
            ImporteDescuento1 = 0;
            ImporteDescuento2 = 0;
            BaseImponible = 0;
            ImporteImpuesto = 0;
            ImporteRecargo = 0;
            ImporteTotal = 0;
            Observaciones = "";
            Referencia = "";
        }


        /// <summary>
        /// Cargar desde un reader
        /// </summary>
        /// <param name="r"></param>
        public void LoadFrom( TFbReader r )
        {
            // The names must match the columns that SELECT * on T26 returns. T26$1 through T26$28
            // map in order onto the properties above, so adding a column means changing this
            // method, Init, Insert and, where relevant, Update.
            ID = r.GetIntField( "T26$1" );
            Fecha = r.GetDateTimeField( "T26$2" );
            FechaCaducidad = r.GetDateTimeField( "T26$3" );
            Numero = r.GetIntField( "T26$4" );
            ClienteID = r.GetIntField( "T26$5" );
            ClienteNombre = r.GetStringField( "T26$6" );
            ClienteDireccion = r.GetStringField( "T26$7" );
            ClienteLocalidad = r.GetStringField( "T26$8" );
            ClienteProvincia = r.GetStringField( "T26$9" );
            ClienteCodigoPostal = r.GetStringField( "T26$10" );
            ClienteNIF = r.GetStringField( "T26$11" );
            FormaPagoID = r.GetIntField( "T26$12" );
            FormaPagoDescripcion = r.GetStringField( "T26$13" );
            FormaPagoVencimientos = r.GetIntField( "T26$14" );
            FormaPagoIntervalo = r.GetIntField( "T26$15" );
            FormaPagoVencimiento1 = r.GetIntField( "T26$16" );
            Estado = r.GetIntField( "T26$17" );
            FechaEstado = r.GetDateTimeField( "T26$18" );
            ImporteInicial = r.GetDecimalField( "T26$19" );
            PorcentajeDescuento = r.GetDecimalField( "T26$20" );
            ImporteDescuento1 = r.GetDecimalField( "T26$21" );
            ImporteDescuento2 = r.GetDecimalField( "T26$22" );
            BaseImponible = r.GetDecimalField( "T26$23" );
            ImporteImpuesto = r.GetDecimalField( "T26$24" );
            ImporteRecargo = r.GetDecimalField( "T26$25" );
            ImporteTotal = r.GetDecimalField( "T26$26" );
            Observaciones = r.GetStringField( "T26$27" );
            Referencia = r.GetStringField( "T26$28" );
        }

        /// <summary>
        /// Asignar el cliente
        /// </summary>
        /// <param name="c"></param>
        public void SetCliente( TCliente c )
        {
            // The header keeps its own fiscal name, address and NIF. Later edits to the TCliente
            // object do not reach this header until SetCliente is called again.
            ClienteID = c.ID;
            ClienteNombre = c.NombreFiscal;
            ClienteDireccion = c.DireccionFiscal;
            ClienteLocalidad = c.LocalidadFiscal;
            ClienteProvincia = c.ProvinciaFiscal;
            ClienteCodigoPostal = c.CodigoPostalFiscal;
            ClienteNIF = c.NIF;
        }

        /// <summary>
        /// Asignar la forma de pago
        /// </summary>
        /// <param name="fp"></param>
        public void SetFormaPago( TFormaPago fp )
        {
            FormaPagoID = fp.ID;
            FormaPagoDescripcion = fp.Descripcion;
            FormaPagoVencimientos = fp.Vencimientos;
            FormaPagoIntervalo = fp.Intervalo;
            // The first-due value stored here is taken from fp.Inicio.
            FormaPagoVencimiento1 = fp.Inicio;
        }


        /// <summary>
        /// Leer el presupuesto del reader
        /// </summary>
        /// <param name="r"></param>
        private void Read( TFbReader r )
        {
            // Only the first row is used. When there is no row, Init clears the object so that
            // values from an earlier load do not remain.
            if( r.Read() )
                LoadFrom( r );
            else
                Init();
        }

        /// <summary>
        /// Buscar un registro por id
        /// </summary>
        /// <param name="id"></param>
        public void Select( int id )
        {
            using( TFbReader r = new TFbReader( Database ) )
            {
                // This is a single-row lookup by T26$1, the column LoadFrom maps to ID.
                r.Text = "SELECT * FROM T26 WHERE T26$1 = @T26$1";
                r.Params.Add( "T26$1", id );
                r.Open();
                Read( r );
            }
        }

        /// <summary>
        /// Generar el id
        /// </summary>
        public void GenID()
        {
            // Takes the next value from generator GEN_T26$1. Insert calls this only when ID is 0.
            ID = Database.SelectNextValueFor( "GEN_T26$1" );
        }

        /// <summary>
        /// Generar el número
        /// </summary>
        public void GenNumero()
        {
            int num = 0;

            using( TFbReader r = new TFbReader( Database ) )
            {
                // COALESCE turns the NULL maximum of an empty table into 0, so the first quote
                // gets number 1. With a current maximum of 41, the new number is 42.
                r.Text = "SELECT COALESCE(MAX(T26$4),0) AS RESULTADO FROM T26";
                r.Open();
                // If the query returns no row, num stays 0 and Numero is set to 0.
                if( r.Read() )
                    num = r.GetIntField( "RESULTADO" ) + 1;
            }

            Numero = num;
        }

        /// <summary>
        /// Insertar registro
        /// </summary>
        public void Insert()
        {
            // A nonzero ID is kept, so a caller can insert a record with an ID it has already set.
            if( ID == 0 )
                GenID();

            // Numero is generated only while it is still 0, so a number the caller sets is
            // preserved.
            if( Numero == 0 )
                GenNumero();

            TFbCommand c = new TFbCommand( Database );
            // All 28 columns are written here, including status, notes and amounts that Update
            // leaves out.
            c.Text = "INSERT INTO T26 ( T26$1, T26$2, T26$3, T26$4, T26$5, " +
                "T26$6, T26$7, T26$8, T26$9, T26$10, T26$11, T26$12, T26$13, " +
                "T26$14, T26$15, T26$16, T26$17, T26$18, T26$19, T26$20, T26$21, " +
                "T26$22, T26$23, T26$24, T26$25, T26$26, T26$27, T26$28 ) VALUES ( @T26$1, " +
                "@T26$2, @T26$3, @T26$4, @T26$5, @T26$6, @T26$7, @T26$8, @T26$9, @T26$10, " +
                "@T26$11, @T26$12, @T26$13, @T26$14, @T26$15, @T26$16, @T26$17, @T26$18, " +
                "@T26$19, @T26$20, @T26$21, @T26$22, @T26$23, @T26$24, @T26$25, @T26$26, @T26$27, @T26$28 )";
            c.Params.Add( "T26$1", ID );
            c.Params.Add( "T26$2", Fecha );
            c.Params.Add( "T26$3", FechaCaducidad );
            c.Params.Add( "T26$4", Numero );
            c.Params.Add( "T26$5", ClienteID );
            c.Params.Add( "T26$6", ClienteNombre );
            c.Params.Add( "T26$7", ClienteDireccion );
            c.Params.Add( "T26$8", ClienteLocalidad );
            c.Params.Add( "T26$9", ClienteProvincia );
            c.Params.Add( "T26$10", ClienteCodigoPostal );
            c.Params.Add( "T26$11", ClienteNIF );
            c.Params.Add( "T26$12", FormaPagoID );
            c.Params.Add( "T26$13", FormaPagoDescripcion );
            c.Params.Add( "T26$14", FormaPagoVencimientos );
            c.Params.Add( "T26$15", FormaPagoIntervalo );
            c.Params.Add( "T26$16", FormaPagoVencimiento1 );
            c.Params.Add( "T26$17", Estado );
            c.Params.Add( "T26$18", FechaEstado );
            c.Params.Add( "T26$19", ImporteInicial );
            c.Params.Add( "T26$20", PorcentajeDescuento );
            c.Params.Add( "T26$21", ImporteDescuento1 );
            c.Params.Add( "T26$22", ImporteDescuento2 );
            c.Params.Add( "T26$23", BaseImponible );
            c.Params.Add( "T26$24", ImporteImpuesto );
            c.Params.Add( "T26$25", ImporteRecargo );
            c.Params.Add( "T26$26", ImporteTotal );
            c.Params.Add( "T26$27", Observaciones );
            c.Params.Add( "T26$28", Referencia );
            c.Execute();
        }

        /// <summary>
        /// Actualizar registro
        /// </summary>
        public void Update()
        {
            TFbCommand c = new TFbCommand( Database );
            // Only columns 2 to 16, 20 and 28 are rewritten. Estado, FechaEstado, Observaciones
            // and every amount except PorcentajeDescuento keep their stored values unless
            // UpdateEstado, UpdateObservaciones or UpdateValoracion is called.
            c.Text = "UPDATE T26 SET T26$2 = @T26$2, T26$3 = @T26$3, T26$4 = @T26$4, " +
                "T26$5 = @T26$5, T26$6 = @T26$6, T26$7 = @T26$7, T26$8 = @T26$8, " +
                "T26$9 = @T26$9, T26$10 = @T26$10, T26$11 = @T26$11, T26$12 = @T26$12, " +
                "T26$13 = @T26$13, T26$14 = @T26$14, T26$15 = @T26$15, T26$16 = @T26$16, " +
                "T26$20 = @T26$20, " +
                "T26$28 = @T26$28  WHERE T26$1 = @T26$1";
            c.Params.Add( "T26$1", ID );
            c.Params.Add( "T26$2", Fecha );
            c.Params.Add( "T26$3", FechaCaducidad );
            c.Params.Add( "T26$4", Numero );
            c.Params.Add( "T26$5", ClienteID );
            c.Params.Add( "T26$6", ClienteNombre );
            c.Params.Add( "T26$7", ClienteDireccion );
            c.Params.Add( "T26$8", ClienteLocalidad );
            c.Params.Add( "T26$9", ClienteProvincia );
            c.Params.Add( "T26$10", ClienteCodigoPostal );
            c.Params.Add( "T26$11", ClienteNIF );
            c.Params.Add( "T26$12", FormaPagoID );
            c.Params.Add( "T26$13", FormaPagoDescripcion );
            c.Params.Add( "T26$14", FormaPagoVencimientos );
            c.Params.Add( "T26$15", FormaPagoIntervalo );
            c.Params.Add( "T26$16", FormaPagoVencimiento1 );
            c.Params.Add( "T26$20", PorcentajeDescuento );
            c.Params.Add( "T26$28", Referencia );
            c.Execute();
        }

        /// <summary>
        /// Guardar registro
        /// </summary>
        public void Save()
        {
            // ID 0 marks a header that has not been saved. Insert then assigns an ID on the
            // object, so a second Save on the same instance runs Update.
            if( ID == 0 )
                Insert();
            else
                Update();
        }

        /// <summary>
        /// Borrar registro
        /// </summary>
        public void Delete()
        {
            TFbCommand c = new TFbCommand( Database );
            // Rows of T27 whose T27$2 equals this ID are deleted before the T26 row itself.
            c.Text = "DELETE FROM T27 WHERE T27$2 = @T27$2";
            c.Params.Add( "T27$2", ID );
            c.Execute();

            // The same command object is reset here and then reused for the second DELETE, with
            // its own text and parameter.
            c.Init();

            c.Text = "DELETE FROM T26 WHERE T26$1 = @T26$1";
            c.Params.Add( "T26$1", ID );
            c.Execute();

        }

        /// <summary>
        /// Actualizar estado
        /// </summary>
        public void UpdateEstado()
        {
            TFbCommand c = new TFbCommand( Database );
            // Writes only the status and its date, leaving every other column untouched.
            c.Text = "UPDATE T26 SET T26$17 = @T26$17, T26$18 = @T26$18 " +
                "WHERE T26$1 = @T26$1";
            c.Params.Add( "T26$1", ID );
            c.Params.Add( "T26$17", Estado );
            c.Params.Add( "T26$18", FechaEstado );
            c.Execute();
        }

        /// <summary>
        /// Actualizar Observaciones
        /// </summary>
        public void UpdateObservaciones()
        {
            TFbCommand c = new TFbCommand( Database );
            // Writes only the notes column for this ID.
            c.Text = "UPDATE T26 SET T26$27 = @T26$27 " +
                "WHERE T26$1 = @T26$1";
            c.Params.Add( "T26$1", ID );
            c.Params.Add( "T26$27", Observaciones );
            c.Execute();
        }

        /// <summary>
        /// Actualizar la valoración
        /// </summary>
        public void UpdateValoracion()
        {
            TFbCommand c = new TFbCommand( Database );
            // Writes the computed amounts, T26$19 and T26$21 to T26$26. PorcentajeDescuento
            // (T26$20) is not included and is saved by Update.
            c.Text = "UPDATE T26 SET T26$19 = @T26$19, " +
                "T26$21 = @T26$21, T26$22 = @T26$22, T26$23 = @T26$23, " +
                "T26$24 = @T26$24, T26$25 = @T26$25, T26$26 = @T26$26 " +
                "WHERE T26$1 = @T26$1";
            c.Params.Add( "T26$1", ID );
            c.Params.Add( "T26$19", ImporteInicial );
            c.Params.Add( "T26$21", ImporteDescuento1 );
            c.Params.Add( "T26$22", ImporteDescuento2 );
            c.Params.Add( "T26$23", BaseImponible );
            c.Params.Add( "T26$24", ImporteImpuesto );
            c.Params.Add( "T26$25", ImporteRecargo );
            c.Params.Add( "T26$26", ImporteTotal );
            c.Execute();
        }

        /// <summary>
        /// Obtener el número formateado
        /// </summary>
        /// <returns></returns>
        public string GetNumeroString()
        {
            // The formatting of the number is delegated to TEnteroManager.
            return TEnteroManager.AsEnteroString( Numero );
        }

        /// <summary>
        /// Obtener el estado formateado
        /// </summary>
        /// <returns></returns>
        public string GetEstadoString()
        {
            // For a status other than pending the date goes on a second line, for example the status
            // text, a line break, then the formatted FechaEstado.
            string s = TPresupuestoOutEstado.GetText( Estado );

            // A pending quote shows only its status text.
            if( Estado != TPresupuestoOutEstado.Pendiente )
                s = s + "\n" + TApp.AsString( FechaEstado );

            return s;
        }
    }

    /// <summary>
    /// Modelo de TPresupuestoOutCabeceraList
    /// </summary>
    class TPresupuestoOutCabeceraList : System.Collections.Generic.List<TPresupuestoOutCabecera>
    {
        /// <summary>
        /// Each header loaded by LoadFrom is given this database, so the list and its items use the
        /// same connection.
        /// </summary>
        public TFbDataBase Database { get; set; } = TApp.DB;

        /// <summary>
        /// Constructor
        /// </summary>
        public TPresupuestoOutCabeceraList()
        {
        }

        /// <summary>
        /// Cargar desde reader
        /// </summary>
        /// <param name="reader"></param>
        public void LoadFrom( TFbReader reader )
        {
            // Appends one header per remaining row and does not clear the list first, which is why
            // both Select overloads call Clear before loading.
            while( reader.Read() )
            {
                TPresupuestoOutCabecera p = new TPresupuestoOutCabecera();
                // The database is set after construction; this is safe because Init, run by the
                // constructor, does not use it.
                p.Database = Database;
                p.LoadFrom( reader );
                Add( p );
            }
        }

        /// <summary>
        /// Seleccionar presupuestos de venta
        /// </summary>
        public void Select()
        {
            Clear();
            using( TFbReader r = new TFbReader( Database ) )
            {
                // Newest Fecha first, with ties ordered by T26$6, the column mapped to
                // ClienteNombre.
                r.Text = "SELECT * FROM T26 ORDER BY T26$2 DESC, T26$6";
                r.Open();
                LoadFrom( r );
            }
        }

        /// <summary>
        /// Seleccionar por filtro
        /// </summary>
        /// <param name="filtro"></param>
        public void Select( TFiltro filtro )
        {
            // A null filter gives the same result as the unfiltered Select.
            if( filtro == null )
            {
                Select();
                return;
            }

            Clear();
            using( TFbReader r = new TFbReader( Database ) )
            {
                System.Collections.Generic.List<string> l = new System.Collections.Generic.List<string>();

                // DateTime.MinValue in either filter date means that side of the date range is
                // open.
                if( filtro.DesdeFecha != DateTime.MinValue )
                {
                    l.Add( "T26$2 >= @FECHA" );
                    r.Params.Add( "@FECHA", filtro.DesdeFecha );
                }

                if( filtro.HastaFecha != DateTime.MinValue )
                {
                    l.Add( "T26$2 <= @HASTAFECHA" );
                    r.Params.Add( "@HASTAFECHA", filtro.HastaFecha );
                }

                // A client ID of 0 means any client.
                if( filtro.Cliente.ID != 0 )
                {
                    l.Add( "T26$5 = @CLIENTEID" );
                    r.Params.Add( "@CLIENTEID", filtro.Cliente.ID );
                }

                // A value of -1 means any status.
                if( filtro.EstadoPresupuestoOut.Value != -1 )
                {
                    l.Add( "T26$17 = @ESTADO" );
                    r.Params.Add( "@ESTADO", filtro.EstadoPresupuestoOut.Value );
                }

                string clausula = "";

                // Conditions are joined with AND and no trailing AND is added. For example, a
                // start date and a client produce "T26$2 >= @FECHA AND T26$5 = @CLIENTEID".
                for( int i = 0, n = l.Count; i < n; i++ )
                {
                    clausula += l[i];

                    if( i < n - 1 )
                    {
                        clausula += " AND ";
                    }
                }

                // With no conditions the WHERE is omitted, so the query matches the one in the
                // unfiltered Select.
                if( clausula != "" )
                    clausula = " WHERE " + clausula + " ";

                // The clause already ends in a space when present, so ORDER BY follows it
                // directly.
                r.Text = "SELECT * FROM T26 " + clausula + "ORDER BY T26$2 DESC, T26$6";
                r.Open();

                LoadFrom( r );
            }
        }

        /// <summary>
        /// Obtener los valores de presupuesto sumados
        /// </summary>
        /// <returns></returns>
        public TValoracion GetValoracion()
        {
            // PorcentajeDescuento is not summed, and an empty list returns all totals at zero.
            TValoracion v = new TValoracion();

            // Each total is a plain running sum over the rows currently in the list.
            foreach( TPresupuestoOutCabecera p in this )
            {
                v.ImporteInicial = v.ImporteInicial + p.ImporteInicial;
                v.ImporteDescuento1 = v.ImporteDescuento1 + p.ImporteDescuento1;
                v.ImporteDescuento2 = v.ImporteDescuento2 + p.ImporteDescuento2;
                v.BaseImponible = v.BaseImponible + p.BaseImponible;
                v.ImporteImpuesto = v.ImporteImpuesto + p.ImporteImpuesto;
                v.ImporteRecargo = v.ImporteRecargo + p.ImporteRecargo;
                v.ImporteTotal = v.ImporteTotal + p.ImporteTotal;
            }

            return v;
        }

    }
}
