/*
 * Maps one row of table FACTIN3, a tax breakdown entry tied to an invoice id and a tax id, onto an
 * object that can load, select, insert, update and delete that row through TApp.DB. Every query
 * selects the FIELDS column list, whose aliases are exactly the names LoadFrom reads, so the two
 * must change together. Single-row selects pass through Read, which fills the object from the
 * first row found or resets it with Inicializar when there is none. Insert writes whatever ID
 * holds, and GenID is the only method here that gives a new row its own ID, so it has to run
 * before Insert. Update and Delete match on ID, and two helpers format the tax and surcharge
 * amounts for display.
 */
using fentaNix;

namespace fentaNix
{
    class TFacturaInDesgloseIva
    {
        //*****************************
        //      METODOS PUBLICOS
        //*****************************
        //Constructores

        public TFacturaInDesgloseIva()
        {
            // Leaves every field at zero, the same state Read leaves when a select finds no row.
            Inicializar();
        }
        
        /// <summary>
        /// Expects the reader to already sit on a row. It reads the current row without advancing,
        /// which is how TFacturaInDesgloseIvaList builds its items.
        /// </summary>
        public TFacturaInDesgloseIva(TFbReader reader)
        {
            LoadFrom(reader);
        }

        /// <summary>
        /// Looks up the row for this invoice and tax pair. If there is none, the object comes back
        /// with all fields at zero.
        /// </summary>
        public TFacturaInDesgloseIva(int factura_id, int iva_id)
        {
            Select(factura_id, iva_id);
        }

        //Campos
        public int ID { get; private set; }

        public int FacturaId { get; set;}
        public int IvaID { get; set; }
        /// <summary>
        /// Percentages and amounts are stored as given. Nothing in this class derives the amounts
        /// from BaseImponible and the percentages, so the caller must keep them consistent.
        /// </summary>
        public decimal PorcentajeIva { get; set; }
        public decimal PorcentajeRecargo { get; set; }
        public decimal BaseImponible { get; set; }
        public decimal ImporteIva { get; set; }
        public decimal ImporteRecargo { get; set; }
        public decimal ImporteTotal { get; set; }

        public void Inicializar()
        {
            ID = 0;

            FacturaId = 0;
            IvaID = 0;
            PorcentajeIva = 0;
            PorcentajeRecargo = 0;
            BaseImponible = 0;
            ImporteIva = 0;
            ImporteRecargo = 0;
            ImporteTotal = 0;
        }

        public void LoadFrom(TFbReader reader)
        {
            // Reads by the FACTIN3_ aliases defined in FIELDS, so any query feeding this method
            // must alias its columns the same way.
            ID = reader.GetIntField("FACTIN3_ID");
            
            FacturaId = reader.GetIntField("FACTIN3_FACTURAID");
            IvaID = reader.GetIntField("FACTIN3_IVAID");
            PorcentajeIva = reader.GetDecimalField("FACTIN3_IVAPORCENTAJE");
            PorcentajeRecargo = reader.GetDecimalField("FACTIN3_REQPORCENTAJE");
            BaseImponible = reader.GetDecimalField("FACTIN3_BASEIMPONIBLE");
            ImporteIva = reader.GetDecimalField("FACTIN3_IVAIMPORTE");
            ImporteRecargo = reader.GetDecimalField("FACTIN3_REQIMPORTE");
            ImporteTotal = reader.GetDecimalField("FACTIN3_IMPORTETOTAL");
        }

        private void Read(TFbReader reader)
        {
            // Only the first row is used. If the invoice and tax pair matches more than one row,
            // the others are ignored.
            if (reader.Read())
            {
                LoadFrom(reader);
            }
            else
            {
                Inicializar();
            }
        }

        /// <summary>
        /// Has no trailing comma or space after the last column, which is why each Select adds a
        /// space before FROM. The FACTIN3_ prefix keeps the aliases distinct from column names of
        /// other tables in the same result.
        /// </summary>
        public const string FIELDS =    "FACTIN3.ID AS FACTIN3_ID, " +
                                        "FACTIN3.FACTURAID AS FACTIN3_FACTURAID, " +
                                        "FACTIN3.IVAID AS FACTIN3_IVAID, " +
                                        "FACTIN3.IVAPORCENTAJE AS FACTIN3_IVAPORCENTAJE, " +
                                        "FACTIN3.REQPORCENTAJE AS FACTIN3_REQPORCENTAJE, " +
                                        "FACTIN3.BASEIMPONIBLE AS FACTIN3_BASEIMPONIBLE, " +
                                        "FACTIN3.IVAIMPORTE AS FACTIN3_IVAIMPORTE, " +
                                        "FACTIN3.REQIMPORTE AS FACTIN3_REQIMPORTE, " +
                                        "FACTIN3.IMPORTETOTAL AS FACTIN3_IMPORTETOTAL";

        /// <summary>
        /// Select by primary key. Whether or not a row is found, every field is overwritten.
        /// </summary>
        public void Select(int id)
        {
            using (TFbReader reader = new TFbReader(TApp.DB))
            {
                reader.Text = "SELECT " + FIELDS + " " +
                              "FROM FACTIN3 " +
                              "WHERE ID = @ID";

                reader.Params.Add("@ID", id);
                reader.Open();
                Read(reader);
            }
        }

        public void Select(int albaran_id, int iva_id)
        {
            using (TFbReader reader = new TFbReader(TApp.DB))
            {
                reader.Text = "SELECT " + FIELDS + " " +
                              "FROM FACTIN3 " +
                              "WHERE FACTURAID = @FACTURAID AND IVAID = @IVAID";

                reader.Params.Add("@FACTURAID", albaran_id);
                reader.Params.Add("@IVAID", iva_id);
                reader.Open();
                Read(reader);
            }
        }

        /// <summary>
        /// Sets ID from the database's next value for GEN_FACTIN3_ID. Neither Insert nor the
        /// constructors call it.
        /// </summary>
        public void GenID()
        {
            ID = TApp.DB.SelectNextValueFor("GEN_FACTIN3_ID");
        }

        /// <summary>
        /// Inserts with the current ID as-is, including 0 if GenID was never called.
        /// </summary>
        public void Insert()
        {
            TFbCommand cmd = new TFbCommand(TApp.DB);

            cmd.Text = "INSERT INTO FACTIN3 ( "
                + "ID, "
                + "FACTURAID, IVAID, "
                + "IVAPORCENTAJE, REQPORCENTAJE, "
                + "BASEIMPONIBLE, IVAIMPORTE, REQIMPORTE, IMPORTETOTAL"
                + " ) VALUES ( "
                + "@ID, "
                + "@FACTURAID, @IVAID, "
                + "@IVAPORCENTAJE, @REQPORCENTAJE, "
                + "@BASEIMPONIBLE, @IVAIMPORTE, @REQIMPORTE, @IMPORTETOTAL"
                + " )";

            cmd.Params.Add("@ID", ID);

            cmd.Params.Add("@FACTURAID", FacturaId);
            cmd.Params.Add("@IVAID", IvaID);
            cmd.Params.Add("@IVAPORCENTAJE", PorcentajeIva);
            cmd.Params.Add("@REQPORCENTAJE", PorcentajeRecargo);
            cmd.Params.Add("@BASEIMPONIBLE", BaseImponible);
            cmd.Params.Add("@IVAIMPORTE", ImporteIva);
            cmd.Params.Add("@REQIMPORTE", ImporteRecargo);
            cmd.Params.Add("@IMPORTETOTAL", ImporteTotal);

            cmd.Execute();

        }

        /// <summary>
        /// FACTURAID and IVAID are not written. An existing row keeps its invoice and tax even if
        /// those properties were changed on the object.
        /// </summary>
        public void Update()
        {
            TFbCommand cmd = new TFbCommand(TApp.DB);

            cmd.Text = "UPDATE FACTIN3 SET " +
                       "IVAPORCENTAJE = @IVAPORCENTAJE, REQPORCENTAJE = @REQPORCENTAJE, " +
                       "BASEIMPONIBLE = @BASEIMPONIBLE, IVAIMPORTE = @IVAIMPORTE, REQIMPORTE = @REQIMPORTE, IMPORTETOTAL = @IMPORTETOTAL " +
                       "WHERE ID = @ID";

            cmd.Params.Add("@ID", ID);

            cmd.Params.Add("@IVAPORCENTAJE", PorcentajeIva);
            cmd.Params.Add("@REQPORCENTAJE", PorcentajeRecargo);
            cmd.Params.Add("@BASEIMPONIBLE", BaseImponible);
            cmd.Params.Add("@IVAIMPORTE", ImporteIva);
            cmd.Params.Add("@REQIMPORTE", ImporteRecargo);
            cmd.Params.Add("@IMPORTETOTAL", ImporteTotal);

            cmd.Execute();
        }

        /// <summary>
        /// Removes the row by ID. The object keeps all its values afterwards.
        /// </summary>
        public void Delete()
        {
            TFbCommand cmd = new TFbCommand(TApp.DB);

            cmd.Text = "DELETE FROM FACTIN3 " +
                       "WHERE ID = @ID";

            cmd.Params.Add("@ID", ID);

            cmd.Execute();
        }

        // IVA: 16 % = 24,00 €    //Solo si pct_iva !=0
        public string GetIVAString()
        {
            string iva = "";
            // Returns an empty string whenever the percentage is zero, even if ImporteIva holds a
            // non-zero amount.
            if (PorcentajeIva != 0)
                iva = TPorcentajeManager.AsPorcentajeString(PorcentajeIva) + " = " + TMonedaManager.AsMonedaString(ImporteIva);
            return iva;
        }

        // RECARGO DE EQUIVALENCIA: 1,75 % = 0,84 €  //Solo si pct_req !=0
        public string GetRecargoString()
        {
            string recargo = "";
            // Same rule as GetIVAString, applied to the surcharge percentage and amount.
            if (PorcentajeRecargo != 0)
                recargo = TPorcentajeManager.AsPorcentajeString(PorcentajeRecargo) + " = " + TMonedaManager.AsMonedaString(ImporteRecargo);
            return recargo;
        }
    }
}
