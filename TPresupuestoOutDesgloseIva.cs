/*
 * Stores the per-VAT-rate breakdown of a sales quote in table PRESOUT3, one row per quote and VAT
 * id, holding the rates, base, VAT, surcharge and total. Every query selects the FIELDS list,
 * whose PRESOUT3_ aliases are the only names LoadFrom reads. The list class loads all rows of one
 * quote, ordered by VAT id. All access goes through TApp.DB directly. To add a row, a caller sets
 * PresupuestoID and IvaID, calls GenID, then Insert; Update and Delete find the row by ID.
 */
using System.Collections.Generic;

namespace fentaNix
{
    /// <summary>
    /// Modelo de TPresupuestoOutDesgloseIva
    /// </summary>
    class TPresupuestoOutDesgloseIva
    {
        /// <summary>
        /// Each column is aliased with a PRESOUT3_ prefix. Because LoadFrom reads only these
        /// aliases, any query that feeds it must select this list and not bare columns or SELECT *.
        /// </summary>
        public const string FIELDS =
            "PRESOUT3.ID AS PRESOUT3_ID, " +
            "PRESOUT3.PRESUPUESTOID AS PRESOUT3_PRESUPUESTOID, " +
            "PRESOUT3.IVAID AS PRESOUT3_IVAID, " +
            "PRESOUT3.IVAPORCENTAJE AS PRESOUT3_IVAPORCENTAJE, " +
            "PRESOUT3.REQPORCENTAJE AS PRESOUT3_REQPORCENTAJE, " +
            "PRESOUT3.BASEIMPONIBLE AS PRESOUT3_BASEIMPONIBLE, " +
            "PRESOUT3.IVAIMPORTE AS PRESOUT3_IVAIMPORTE, " +
            "PRESOUT3.REQIMPORTE AS PRESOUT3_REQIMPORTE, " +
            "PRESOUT3.IMPORTETOTAL AS PRESOUT3_IMPORTETOTAL";

        /// <summary>
        /// Constructor
        /// </summary>
        public TPresupuestoOutDesgloseIva()
        {
            Inicializar();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="reader"></param>
        public TPresupuestoOutDesgloseIva( TFbReader reader )
        {
            // The reader must already be on a row; the list's LoadFrom advances it before each
            // construction.
            LoadFrom( reader );
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="factura_id"></param>
        /// <param name="iva_id"></param>
        public TPresupuestoOutDesgloseIva( int factura_id, int iva_id )
        {
            // Looks up by quote id and VAT id; the factura_id argument is passed as the quote id.
            Select( factura_id, iva_id );
        }

        //Implementación de las propiedades
        public int ID { get; private set; }
        public int PresupuestoID { get; set; }
        public int IvaID { get; set; }
        public decimal PorcentajeIva { get; set; }
        public decimal PorcentajeRecargo { get; set; }
        public decimal BaseImponible { get; set; }
        public decimal ImporteIva { get; set; }
        public decimal ImporteRecargo { get; set; }
        public decimal ImporteTotal { get; set; }

        /// <summary>
        /// Inicializar
        /// </summary>
        public void Inicializar()
        {
            ID = 0;
            PresupuestoID = 0;
            IvaID = 0;
            PorcentajeIva = 0;
            PorcentajeRecargo = 0;
            BaseImponible = 0;
            ImporteIva = 0;
            ImporteRecargo = 0;
            ImporteTotal = 0;
        }

        /// <summary>
        /// Cargar desde reader
        /// </summary>
        /// <param name="reader"></param>
        public void LoadFrom( TFbReader reader )
        {
            ID = reader.GetIntField( "PRESOUT3_ID" );
            PresupuestoID = reader.GetIntField( "PRESOUT3_PRESUPUESTOID" );
            IvaID = reader.GetIntField( "PRESOUT3_IVAID" );
            PorcentajeIva = reader.GetDecimalField( "PRESOUT3_IVAPORCENTAJE" );
            PorcentajeRecargo = reader.GetDecimalField( "PRESOUT3_REQPORCENTAJE" );
            BaseImponible = reader.GetDecimalField( "PRESOUT3_BASEIMPONIBLE" );
            ImporteIva = reader.GetDecimalField( "PRESOUT3_IVAIMPORTE" );
            ImporteRecargo = reader.GetDecimalField( "PRESOUT3_REQIMPORTE" );
            ImporteTotal = reader.GetDecimalField( "PRESOUT3_IMPORTETOTAL" );
        }

        /// <summary>
        /// Leer un desglose de iva del reader
        /// </summary>
        /// <param name="reader"></param>
        private void Read( TFbReader reader )
        {
            // Only the first row is loaded. With no row, every field, ID included, is reset to 0.
            if( reader.Read() )
                LoadFrom( reader );
            else
                Inicializar();
        }

        /// <summary>
        /// Seleccionar desglose de iva por id
        /// </summary>
        /// <param name="id"></param>
        public void Select( int id )
        {
            using( TFbReader r = new TFbReader( TApp.DB ) )
            {
                // This is a lookup by the row's own ID.
                r.Text = "SELECT " + FIELDS + " FROM PRESOUT3 WHERE ID = @ID";
                r.Params.Add( "@ID", id );
                r.Open();

                Read( r );
            }
        }

        /// <summary>
        /// Seleccionar desglose de iva por presupuestoid y ivaid
        /// </summary>
        /// <param name="presupuesto_id"></param>
        /// <param name="iva_id"></param>
        public void Select( int presupuesto_id, int iva_id )
        {
            using( TFbReader r = new TFbReader( TApp.DB ) )
            {
                // If several rows share this quote and VAT id pair, only the first one read is
                // loaded.
                r.Text = "SELECT " + FIELDS + " FROM PRESOUT3 WHERE PRESUPUESTOID = @PRESUPUESTOID AND IVAID = @IVAID";
                r.Params.Add( "@PRESUPUESTOID", presupuesto_id );
                r.Params.Add( "@IVAID", iva_id );
                r.Open();

                Read( r );
            }
        }

        /// <summary>
        /// Generar el id
        /// </summary>
        public void GenID()
        {
            // Takes the next value from generator GEN_PRESOUT3_ID. This is the only way code
            // outside the class can give a new row an ID.
            ID = TApp.DB.SelectNextValueFor( "GEN_PRESOUT3_ID" );
        }

        /// <summary>
        /// Insertar
        /// </summary>
        public void Insert()
        {
            // ID is written as it stands. Insert does not call GenID itself, so GenID has to be
            // called first or the row is inserted with ID 0.
            TFbCommand c = new TFbCommand( TApp.DB );
            c.Text = "INSERT INTO PRESOUT3 ( ID, PRESUPUESTOID, IVAID, IVAPORCENTAJE, REQPORCENTAJE, " +
                "BASEIMPONIBLE, IVAIMPORTE, REQIMPORTE, IMPORTETOTAL ) VALUES ( @ID, @PRESUPUESTOID, " +
                "@IVAID, @IVAPORCENTAJE, @REQPORCENTAJE, @BASEIMPONIBLE, @IVAIMPORTE, @REQIMPORTE, @IMPORTETOTAL )";
            c.Params.Add( "@ID", ID );
            c.Params.Add( "@PRESUPUESTOID", PresupuestoID );
            c.Params.Add( "@IVAID", IvaID );
            c.Params.Add( "@IVAPORCENTAJE", PorcentajeIva );
            c.Params.Add( "@REQPORCENTAJE", PorcentajeRecargo );
            c.Params.Add( "@BASEIMPONIBLE", BaseImponible );
            c.Params.Add( "@IVAIMPORTE", ImporteIva );
            c.Params.Add( "@REQIMPORTE", ImporteRecargo );
            c.Params.Add( "@IMPORTETOTAL", ImporteTotal );
            c.Execute();
        }

        /// <summary>
        /// Actualizar
        /// </summary>
        public void Update()
        {
            TFbCommand c = new TFbCommand( TApp.DB );
            // PresupuestoID and IvaID are never changed. Only the rates and amounts of the row
            // with this ID are rewritten.
            c.Text = "UPDATE PRESOUT3 SET IVAPORCENTAJE = @IVAPORCENTAJE, " +
                "REQPORCENTAJE = @REQPORCENTAJE, BASEIMPONIBLE = @BASEIMPONIBLE, " +
                "IVAIMPORTE = @IVAIMPORTE, REQIMPORTE = @REQIMPORTE, IMPORTETOTAL = @IMPORTETOTAL " +
                "WHERE ID = @ID";
            c.Params.Add( "@ID", ID );
            c.Params.Add( "@IVAPORCENTAJE", PorcentajeIva );
            c.Params.Add( "@REQPORCENTAJE", PorcentajeRecargo );
            c.Params.Add( "@BASEIMPONIBLE", BaseImponible );
            c.Params.Add( "@IVAIMPORTE", ImporteIva );
            c.Params.Add( "@REQIMPORTE", ImporteRecargo );
            c.Params.Add( "@IMPORTETOTAL", ImporteTotal );
            c.Execute();
        }

        /// <summary>
        /// Borrar
        /// </summary>
        public void Delete()
        {
            TFbCommand c = new TFbCommand( TApp.DB );
            // Deletes only this row, by ID; the quote header is not affected.
            c.Text = "DELETE FROM PRESOUT3 WHERE ID = @ID";
            c.Params.Add( "@ID", ID );
            c.Execute();
        }

        /// <summary>
        /// Obtener el IVA formateado
        /// </summary>
        /// <returns></returns>
        public string GetIVAString()
        {
            string s = "";

            // Returns an empty string when the VAT rate is 0. Otherwise it returns the formatted
            // rate, " = ", then the VAT amount formatted as money.
            if( PorcentajeIva != 0 )
                s = TPorcentajeManager.AsPorcentajeString( PorcentajeIva ) + " = " + TMonedaManager.AsMonedaString( ImporteIva );

            return s;
        }

        /// <summary>
        /// Obtener le recargo formateado
        /// </summary>
        /// <returns></returns>
        public string GetRecargoString()
        {
            string s = "";

            // Follows the same rule as GetIVAString: an empty string when the surcharge rate is 0,
            // otherwise the rate and the amount.
            if( PorcentajeRecargo != 0 )
                s = TPorcentajeManager.AsPorcentajeString( PorcentajeRecargo ) + " = " + TMonedaManager.AsMonedaString( ImporteRecargo );

            return s;
        }

    }

    /// <summary>
    /// Modelo de TPresupuestoOutDesgloseIvaList
    /// </summary>
    class TPresupuestoOutDesgloseIvaList : List<TPresupuestoOutDesgloseIva>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public TPresupuestoOutDesgloseIvaList()
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public TPresupuestoOutDesgloseIvaList( int id )
        {
            // The id is the quote id, not a breakdown row id.
            Select( id );
        }

        /// <summary>
        /// Cargar desde reader
        /// </summary>
        /// <param name="reader"></param>
        public void LoadFrom( TFbReader reader )
        {
            // Each row becomes a new breakdown object through the reader constructor. The loop
            // appends and does not clear, so Select clears first.
            while( reader.Read() )
                Add( new TPresupuestoOutDesgloseIva( reader ) );
        }

        /// <summary>
        /// Seleccionar los desgloses de iva de un presupuesto de venta
        /// </summary>
        /// <param name="id"></param>
        public void Select( int id )
        {
            Clear();
            using( TFbReader r = new TFbReader( TApp.DB ) )
            {
                // All breakdown rows of the given quote, in ascending VAT id order.
                r.Text = "SELECT " + TPresupuestoOutDesgloseIva.FIELDS + " FROM PRESOUT3 WHERE PRESUPUESTOID = @ID ORDER BY IVAID";
                r.Params.Add( "@ID", id );
                r.Open();

                LoadFrom( r );
            }
        }

    }
}
