/*
 * Loads, creates, updates and deletes one outgoing invoice header held as a row of table T32, and
 * computes its totals. Callers set Database (or keep TApp.DB), then fill the header through
 * Select, LoadFrom or the setters and persist it with Save, Insert, Update or one of the
 * single-purpose Update methods. Insert fills in a missing ID and number, and those numbers come
 * from a sequence tied to the suffix GenerateSufijo builds. Each Update method writes only its own
 * group of columns, so changes to other properties stay in memory until their matching method
 * runs.
 */
namespace fentaNix
{
    using System;

    internal class TFacturaOutCabecera
    {
        /// <summary>
        /// Starts from the blank defaults in Init, with ID 0, so a later Save goes to Insert.
        /// </summary>
        public TFacturaOutCabecera()
        {
            this.Init();
        }

        /// <summary>
        /// Fills the header from the reader's current row without advancing it, so the caller must
        /// already have called Read on it.
        /// </summary>
        public TFacturaOutCabecera(TFbReader r)
        {
            this.LoadFrom(r);
        }

        /// <summary>
        /// Property initializers run before the constructor body, so this query always uses
        /// TApp.DB; to load from another database, set Database first and then call Select, as
        /// Delete does for the child invoice.
        /// </summary>
        public TFacturaOutCabecera(int id)
        {
            this.Select(id);
        }

        /// <summary>
        /// Every query and command below runs against this connection.
        /// </summary>
        public TFbDataBase Database { get; set; } = TApp.DB;

        public int ID {get;set;}

        public DateTime Fecha {get;set;}

        public int SerieID {get;set;}

        public string SerieSufijo {get;set;}

        public int Numero {get;set;}

        public int Tipo {get;set;}

        public int ClienteID {get;set;}

        public string ClienteNombre {get;set;}

        public string ClienteDireccion {get;set;}

        public string ClienteLocalidad {get;set;}

        public string ClienteProvincia {get;set;}

        public string ClienteCodigoPostal {get;set;}

        public string ClienteNIF {get;set;}

        public int FormaPagoID {get;set;}

        public string FormaPagoDescripcion {get;set;}

        public int FormaPagoVencimientos {get;set;}

        public int FormaPagoIntervalo {get;set;}

        public int FormaPagoInicio {get;set;}

        public string Referencia {get;set;}

        public decimal ImporteInicial {get;set;}

        public decimal PorcentajeDescuento {get;set;}

        public decimal ImporteDescuento1 {get;set;}

        public decimal ImporteDescuento2 {get;set;}

        public decimal BaseImponible {get;set;}

        public decimal ImporteImpuesto {get;set;}

        public decimal ImporteRecargo {get;set;}

        public decimal ImporteTotal { get; set; }

        public decimal PorcentajeIRPF {get;set;}

        public decimal ImporteIRPF { get; set; }

        public decimal ImporteSuplidos {get;set;}

        public decimal ImporteProvision {get;set;}

        public decimal TotalPagar { get; set; }

        public decimal ImporteCobrado { get; set; }

        public int Estado { get; set; }

        public DateTime FechaEstado { get; set; }

        public int ChildID { get; set; }

        public string MotivoRectificacion { get; set; }

        public string Observaciones { get; set; }

        public int ParentID { get; set; }


        /// <summary>
        /// Resets every property to an empty state; ID 0 makes Save insert, and Numero 0 makes
        /// Insert generate a number.
        /// </summary>
        public void Init()
        {
            this.ID = 0;
            this.Fecha = DateTime.MinValue;
            this.SerieID = 0;
            this.SerieSufijo = "";
            this.Numero = 0;
            this.Tipo = TFacturaOutTipo.NORMAL;
            // Copies the defaults of a fresh client and payment method, so the customer and
            // payment fields match whatever those types hold when empty.
            this.SetCliente(new TCliente());
            this.SetFormaPago(new TFormaPago());
            this.Referencia = "";
            this.ImporteInicial = 0.00M;
            this.PorcentajeDescuento = 0.00M;
            this.ImporteDescuento1 = 0.00M;
            this.ImporteDescuento2 = 0.00M;
            this.BaseImponible = 0.00M;
            this.ImporteImpuesto = 0.00M;
            this.ImporteRecargo = 0.00M;
            this.ImporteTotal = 0.00M;
            this.PorcentajeIRPF = 0.00M;
            this.ImporteIRPF = 0.00M;
            this.ImporteSuplidos = 0.00M;
            this.ImporteProvision = 0.00M;
            this.TotalPagar = 0.00M;
            this.ImporteCobrado = 0.00M;
            this.Estado = TFacturaOutEstado.Pendiente;
            this.FechaEstado = DateTime.MinValue;
            this.ChildID = 0;
            this.MotivoRectificacion = "";
            this.Observaciones = "";
            this.ParentID = 0;
        }

        /// <summary>
        /// Copies a snapshot of the client's fiscal data into the header; later changes to that
        /// client do not reach an invoice that has already been saved.
        /// </summary>
        public void SetCliente(TCliente c)
        {
            this.ClienteID = c.ID;
            this.ClienteNombre = c.NombreFiscal;
            this.ClienteDireccion = c.DireccionFiscal;
            this.ClienteLocalidad = c.LocalidadFiscal;
            this.ClienteProvincia = c.ProvinciaFiscal;
            this.ClienteCodigoPostal = c.CodigoPostalFiscal;
            this.ClienteNIF = c.NIF;
        }

        /// <summary>
        /// Copies the payment method's ID, description and schedule values (count, interval, start)
        /// into the header as a snapshot.
        /// </summary>
        public void SetFormaPago(TFormaPago fp)
        {
            this.FormaPagoID = fp.ID;
            this.FormaPagoDescripcion = fp.Descripcion;
            this.FormaPagoVencimientos = fp.Vencimientos;
            this.FormaPagoIntervalo = fp.Intervalo;
            this.FormaPagoInicio = fp.Inicio;
        }

        /// <summary>
        /// Maps each T32 column, 1 to 39 in order, to its property; Insert and the Update methods
        /// use the same column-to-property mapping.
        /// </summary>
        public void LoadFrom(TFbReader r)
        {
            this.ID = r.GetIntField("T32$1");
            this.Fecha = r.GetDateTimeField("T32$2");
            this.SerieID = r.GetIntField("T32$3");
            this.SerieSufijo = r.GetStringField("T32$4");
            this.Numero = r.GetIntField("T32$5");
            this.Tipo = r.GetIntField("T32$6");
            this.ClienteID = r.GetIntField("T32$7");
            this.ClienteNombre = r.GetStringField("T32$8");
            this.ClienteDireccion = r.GetStringField("T32$9");
            this.ClienteLocalidad = r.GetStringField("T32$10");
            this.ClienteProvincia = r.GetStringField("T32$11");
            this.ClienteCodigoPostal = r.GetStringField("T32$12");
            this.ClienteNIF = r.GetStringField("T32$13");
            this.FormaPagoID = r.GetIntField("T32$14");
            this.FormaPagoDescripcion = r.GetStringField("T32$15");
            this.FormaPagoVencimientos = r.GetIntField("T32$16");
            this.FormaPagoIntervalo = r.GetIntField("T32$17");
            this.FormaPagoInicio = r.GetIntField("T32$18");
            this.Referencia = r.GetStringField("T32$19");
            this.ImporteInicial = r.GetDecimalField("T32$20");
            this.PorcentajeDescuento = r.GetDecimalField("T32$21");
            this.ImporteDescuento1 = r.GetDecimalField("T32$22");
            this.ImporteDescuento2 = r.GetDecimalField("T32$23");
            this.BaseImponible = r.GetDecimalField("T32$24");
            this.ImporteImpuesto = r.GetDecimalField("T32$25");
            this.ImporteRecargo = r.GetDecimalField("T32$26");
            this.ImporteTotal = r.GetDecimalField("T32$27");
            this.PorcentajeIRPF = r.GetDecimalField("T32$28");
            this.ImporteIRPF = r.GetDecimalField("T32$29");
            this.ImporteSuplidos = r.GetDecimalField("T32$30");
            this.ImporteProvision = r.GetDecimalField("T32$31");
            this.TotalPagar = r.GetDecimalField("T32$32");
            this.ImporteCobrado = r.GetDecimalField("T32$33");
            this.Estado = r.GetIntField("T32$34");
            this.FechaEstado = r.GetDateTimeField("T32$35");
            this.ChildID = r.GetIntField("T32$36");
            this.MotivoRectificacion = r.GetStringField("T32$37");
            this.Observaciones = r.GetStringField("T32$38");
            this.ParentID = r.GetIntField("T32$39");
        }

        /// <summary>
        /// Advances to the first row; when there is none, Init clears the header, so a missing ID
        /// leaves ID 0 rather than stale values.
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
        /// Looks up the row by primary key T32$1; when no row matches, the object ends up in its
        /// Init state.
        /// </summary>
        public void Select(int id)
        {
            using (TFbReader r = new TFbReader(this.Database))
            {
                r.Text = "SELECT * FROM T32 WHERE T32$1 = @T32$1";
                r.Params.Add("T32$1", id);
                r.Open();
                this.Read(r);
            }
        }

        /// <summary>
        /// Takes the next value from the database generator named GEN_T32$1, so IDs come from the
        /// database rather than from a count of existing rows.
        /// </summary>
        private void GenID()
        {
            this.ID = this.Database.SelectNextValueFor("GEN_T32$1");
        }

        /// <summary>
        /// Gives the next number in a sequence as the current maximum plus one; when the sequence
        /// has no rows, COALESCE gives 0, so the first number is 1.
        /// </summary>
        private void GenNumero()
        {
            int numero = 0;
            // With no series, the sequence is all invoices of the same Fecha year and Tipo, so
            // Fecha and Tipo must be set before Insert; for example, a largest number of 41 in
            // that year and type gives 42.
            if (this.SerieID == 0)
            {
             
                using (TFbReader r = new TFbReader(this.Database))
                {
                    // COALESCE on T32$6 makes rows with a null type count as type 0.
                    r.Text = "SELECT COALESCE(MAX(T32$5), 0) AS NUMERO FROM T32 WHERE EXTRACT(YEAR FROM T32$2) = @YEAR AND COALESCE(T32$6, 0) = @TIPO";
                    r.Params.Add("@YEAR", this.Fecha.Year);
                    r.Params.Add("@TIPO", this.Tipo);
                    r.Open();
                    if (r.Read())
                    {
                        numero = r.GetIntField("NUMERO") + 1;
                    }
                }
            }
            else
            {
                // With a series, numbering runs over every invoice of that SerieID, whatever the
                // year or type.
                using (TFbReader r = new TFbReader(this.Database))
                {
                    r.Text = "SELECT COALESCE(MAX(T32$5), 0) AS NUMERO FROM T32 WHERE T32$3 = @SERIE_ID";
                    r.Params.Add("@SERIE_ID", this.SerieID);
                    r.Open();
                    if (r.Read())
                    {
                        numero = r.GetIntField("NUMERO") + 1;
                    }
                }
            }

            // If the aggregate returned no row, Numero stays 0.
            this.Numero = numero;
        }

        /// <summary>
        /// Keeps an ID or number that is already set and generates only the ones that are still 0,
        /// so callers can insert with a chosen number.
        /// </summary>
        public void Insert()
        {
            if (this.ID == 0)
            {
                this.GenID();
            }

            if (this.Numero == 0)
            {
                this.GenNumero();
            }

            TFbCommand q = new TFbCommand(this.Database);
            // Writes all 39 columns, including amounts, state and the parent and child links,
            // unlike Update.
            q.Text = "INSERT INTO T32 ( T32$1, T32$2, T32$3, T32$4, T32$5, T32$6, T32$7, T32$8, T32$9, T32$10, T32$11, T32$12, T32$13, T32$14, T32$15, T32$16, T32$17, T32$18, T32$19, T32$20, T32$21, T32$22, T32$23, T32$24, T32$25, T32$26, T32$27, T32$28, T32$29, T32$30, T32$31, T32$32, T32$33, T32$34, T32$35, T32$36, T32$37, T32$38, T32$39 ) VALUES ( @T32$1, @T32$2, @T32$3, @T32$4, @T32$5, @T32$6, @T32$7, @T32$8, @T32$9, @T32$10, @T32$11, @T32$12, @T32$13, @T32$14, @T32$15, @T32$16, @T32$17, @T32$18, @T32$19, @T32$20, @T32$21, @T32$22, @T32$23, @T32$24, @T32$25, @T32$26, @T32$27, @T32$28, @T32$29, @T32$30, @T32$31, @T32$32, @T32$33, @T32$34, @T32$35, @T32$36, @T32$37,@T32$38, @T32$39 )";
            q.Params.Add("T32$1", this.ID);
            q.Params.Add("T32$2", this.Fecha);
            q.Params.Add("T32$3", this.SerieID);
            q.Params.Add("T32$4", this.SerieSufijo);
            q.Params.Add("T32$5", this.Numero);
            q.Params.Add("T32$6", this.Tipo);
            q.Params.Add("T32$7", this.ClienteID);
            q.Params.Add("T32$8", this.ClienteNombre);
            q.Params.Add("T32$9", this.ClienteDireccion);
            q.Params.Add("T32$10", this.ClienteLocalidad);
            q.Params.Add("T32$11", this.ClienteProvincia);
            q.Params.Add("T32$12", this.ClienteCodigoPostal);
            q.Params.Add("T32$13", this.ClienteNIF);
            q.Params.Add("T32$14", this.FormaPagoID);
            q.Params.Add("T32$15", this.FormaPagoDescripcion);
            q.Params.Add("T32$16", this.FormaPagoVencimientos);
            q.Params.Add("T32$17", this.FormaPagoIntervalo);
            q.Params.Add("T32$18", this.FormaPagoInicio);
            q.Params.Add("T32$19", this.Referencia);
            q.Params.Add("T32$20", this.ImporteInicial);
            q.Params.Add("T32$21", this.PorcentajeDescuento);
            q.Params.Add("T32$22", this.ImporteDescuento1);
            q.Params.Add("T32$23", this.ImporteDescuento2);
            q.Params.Add("T32$24", this.BaseImponible);
            q.Params.Add("T32$25", this.ImporteImpuesto);
            q.Params.Add("T32$26", this.ImporteRecargo);
            q.Params.Add("T32$27", this.ImporteTotal);
            q.Params.Add("T32$28", this.PorcentajeIRPF);
            q.Params.Add("T32$29", this.ImporteIRPF);
            q.Params.Add("T32$30", this.ImporteSuplidos);
            q.Params.Add("T32$31", this.ImporteProvision);
            q.Params.Add("T32$32", this.TotalPagar);
            q.Params.Add("T32$33", this.ImporteCobrado);
            q.Params.Add("T32$34", this.Estado);
            q.Params.Add("T32$35", this.FechaEstado);
            q.Params.Add("T32$36", this.ChildID);
            q.Params.Add("T32$37", this.MotivoRectificacion);
            q.Params.Add("T32$38", this.Observaciones);
            q.Params.Add("T32$39", this.ParentID);
            q.Execute();
        }

        /// <summary>
        /// Writes only the descriptive fields: date, series, number, type, customer, payment
        /// method, reference, and the two percentages T32$21 and T32$28. Amounts go through
        /// UpdateValoracion, and provision, notes, the rectification reason, the parent link and
        /// the collected amount each have their own method.
        /// </summary>
        public void Update()
        {
            TFbCommand q = new TFbCommand(this.Database);
            q.Text = "UPDATE T32 SET T32$2 = @T32$2, T32$3 = @T32$3, T32$4 = @T32$4, T32$5 = @T32$5, T32$6 = @T32$6, T32$7 = @T32$7, T32$8 = @T32$8, T32$9 = @T32$9, T32$10 = @T32$10, T32$11 = @T32$11, T32$12 = @T32$12, T32$13 = @T32$13, T32$14 = @T32$14, T32$15 = @T32$15, T32$16 = @T32$16, T32$17 = @T32$17, T32$18 = @T32$18, T32$19 = @T32$19, T32$21 = @T32$21, T32$28 = @T32$28 WHERE T32$1 = @T32$1";
            q.Params.Add("T32$1", this.ID);
            q.Params.Add("T32$2", this.Fecha);
            q.Params.Add("T32$3", this.SerieID);
            q.Params.Add("T32$4", this.SerieSufijo);
            q.Params.Add("T32$5", this.Numero);
            q.Params.Add("T32$6", this.Tipo);
            q.Params.Add("T32$7", this.ClienteID);
            q.Params.Add("T32$8", this.ClienteNombre);
            q.Params.Add("T32$9", this.ClienteDireccion);
            q.Params.Add("T32$10", this.ClienteLocalidad);
            q.Params.Add("T32$11", this.ClienteProvincia);
            q.Params.Add("T32$12", this.ClienteCodigoPostal);
            q.Params.Add("T32$13", this.ClienteNIF);
            q.Params.Add("T32$14", this.FormaPagoID);
            q.Params.Add("T32$15", this.FormaPagoDescripcion);
            q.Params.Add("T32$16", this.FormaPagoVencimientos);
            q.Params.Add("T32$17", this.FormaPagoIntervalo);
            q.Params.Add("T32$18", this.FormaPagoInicio);
            q.Params.Add("T32$19", this.Referencia);
            q.Params.Add("T32$21", this.PorcentajeDescuento);
            q.Params.Add("T32$28", this.PorcentajeIRPF);
            q.Execute();
        }

        /// <summary>
        /// Persists only ImporteProvision; run Calculate and UpdateValoracion as well if TotalPagar
        /// must reflect the new provision.
        /// </summary>
        public void UpdateProvision()
        {
            TFbCommand q = new TFbCommand(this.Database);
            q.Text = "UPDATE T32 SET T32$31 = @T32$31 WHERE T32$1 = @T32$1";
            q.Params.Add("T32$1", this.ID);
            q.Params.Add("T32$31", this.ImporteProvision);
            q.Execute();
        }

        public void UpdateObservaciones()
        {
            TFbCommand q = new TFbCommand(this.Database);
            q.Text = "UPDATE T32 SET T32$38 = @T32$38 WHERE T32$1 = @T32$1";
            q.Params.Add("T32$1", this.ID);
            q.Params.Add("T32$38", this.Observaciones);
            q.Execute();
        }

        public void UpdateMotivoRectificacion()
        {
            TFbCommand q = new TFbCommand(this.Database);
            q.Text = "UPDATE T32 SET T32$37 = @T32$37 WHERE T32$1 = @T32$1";
            q.Params.Add("T32$1", this.ID);
            q.Params.Add("T32$37", this.MotivoRectificacion);
            q.Execute();
        }

        /// <summary>
        /// Delete uses this on the child invoice to clear the child's link back to a deleted
        /// parent.
        /// </summary>
        public void UpdateParentID()
        {
            TFbCommand q = new TFbCommand(this.Database);
            q.Text = "UPDATE T32 SET T32$39 = @T32$39 WHERE T32$1 = @T32$1";
            q.Params.Add("T32$1", this.ID);
            q.Params.Add("T32$39", this.ParentID);
            q.Execute();
        }

        /// <summary>
        /// Writes the amounts Calculate derives (IRPF, total, amount payable) together with the
        /// base, discount, tax and surcharge amounts; it does not write the percentages or the
        /// provision.
        /// </summary>
        public void UpdateValoracion()
        {
            TFbCommand q = new TFbCommand(this.Database);
            q.Text = "UPDATE T32 SET T32$20 = @T32$20, T32$22 = @T32$22, T32$23 = @T32$23, T32$24 = @T32$24, T32$25 = @T32$25, T32$26 = @T32$26, T32$27 = @T32$27, T32$29 = @T32$29, T32$30 = @T32$30, T32$32 = @T32$32 WHERE T32$1 = @T32$1";
            q.Params.Add("T32$1", this.ID);
            q.Params.Add("T32$20", this.ImporteInicial);
            q.Params.Add("T32$22", this.ImporteDescuento1);
            q.Params.Add("T32$23", this.ImporteDescuento2);
            q.Params.Add("T32$24", this.BaseImponible);
            q.Params.Add("T32$25", this.ImporteImpuesto);
            q.Params.Add("T32$26", this.ImporteRecargo);
            q.Params.Add("T32$27", this.ImporteTotal);
            q.Params.Add("T32$29", this.ImporteIRPF);
            q.Params.Add("T32$30", this.ImporteSuplidos);
            q.Params.Add("T32$32", this.TotalPagar);
            q.Execute();
        }

        /// <summary>
        /// Removes the header row by ID, then every T33 row whose T33$2 holds this ID, then clears
        /// the back-reference on the child invoice, if there is one.
        /// </summary>
        public void Delete()
        {
            TFbCommand q;

            q = new TFbCommand(this.Database);
            q.Text = "DELETE FROM T32 WHERE T32$1 = @T32$1";
            q.Params.Add("T32$1", this.ID);
            q.Execute();

            q = new TFbCommand(this.Database);
            q.Text = "DELETE FROM T33 WHERE T33$2 = @T33$2";
            q.Params.Add("T33$2", this.ID);
            q.Execute();

            if (this.ChildID != 0)
            {
                // Actualizamos la factura hija que apunta a esta factura.  
                TFacturaOutCabecera child = new TFacturaOutCabecera();
                child.Database = this.Database;
                child.Select(this.ChildID);
                child.ParentID = 0;
                child.UpdateParentID();
            }
        }

        /// <summary>
        /// Recomputes the collected amount in the database as the sum of T14$4 over T14 rows whose
        /// T14$2 equals this ID, or 0 if there are none. The ImporteCobrado property in memory is
        /// not refreshed; call Select to read the new value.
        /// </summary>
        public void UpdateImporteCobrado()
        {
            TFbCommand q = new TFbCommand(this.Database);
            q.Text = "UPDATE T32 SET T32$33 = (SELECT coalesce(SUM(T14$4),0) FROM T14 WHERE T14$2 = @ID) WHERE T32$1 = @ID";
            q.Params.Add("ID", this.ID);
            q.Execute();
        }

        /// <summary>
        /// ID is the only test, so a header created with an ID but not yet stored goes to Update
        /// and its row is never inserted.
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
        /// Changes the stored number directly; this.Numero keeps its old value until the header is
        /// loaded again.
        /// </summary>
        public void CambiarNumero(int nuevo_numero)
        {
            TFbCommand q = new TFbCommand(this.Database);
            q.Text = "UPDATE T32 SET T32$5 = @T32$5 WHERE T32$1 = @T32$1";
            q.Params.Add("T32$1", this.ID);
            q.Params.Add("T32$5", nuevo_numero);
            q.Execute();
        }

        /// <summary>
        /// Joins the suffix and the number, for example suffix "A-" and number 42 give "A-42"; a
        /// header with no number yet gives an empty string.
        /// </summary>
        public string GetNumeroString()
        {
            string result = "";

            if (this.Numero != 0)
            {
                // The # placeholders add no padding and drop nothing, so 7 formats as "7" and
                // 12345 as "12345".
                string format = "####";
                result = this.SerieSufijo + this.Numero.ToString(format);
            }

            return result;
        }

        public bool EstaCobrada()
        {
            // Uses <=, so an overpaid invoice counts as collected, and so does one with TotalPagar
            // 0 and nothing collected.
            return (this.TotalPagar <= this.ImporteCobrado);
        }

        public bool EsRectificativa()
        {
            return (this.Tipo == TFacturaOutTipo.RECTIFICATIVA);
        }

        /// <summary>
        /// Finds the invoice with the same suffix and the number one lower, and returns null if
        /// there is none. Without a series, the suffix holds the year and the R marker, so this
        /// walks the same sequence GenNumero numbers.
        /// </summary>
        public TFacturaOutCabecera GetAnterior()
        {
            TFacturaOutCabecera r = null;

            using (TFbReader q = new TFbReader(this.Database))
            {
                q.Text = "SELECT * FROM T32 WHERE T32$5 = @T32$5 AND T32$4 = @T32$4";
                q.Params.Add("T32$5", this.Numero - 1);
                q.Params.Add("T32$4", this.SerieSufijo);
                q.Open();

                if (q.Read())
                {
                    r = new TFacturaOutCabecera(q);
                }
            }

            return r;
        }

        /// <summary>
        /// Mirror of GetAnterior for the number one higher, and also returns null when there is no
        /// match.
        /// </summary>
        public TFacturaOutCabecera GetSiguiente()
        {
            TFacturaOutCabecera r = null;

            using (TFbReader q = new TFbReader(this.Database))
            {
                q.Text = "SELECT * FROM T32 WHERE T32$5 = @T32$5 AND T32$4 = @T32$4";
                q.Params.Add("T32$5", this.Numero + 1);
                q.Params.Add("T32$4", this.SerieSufijo);
                q.Open();

                if (q.Read())
                {
                    r = new TFacturaOutCabecera(q);
                }
            }

            return r;
        }

        /// <summary>
        /// Derives IRPF, the total and the amount payable from BaseImponible, ImporteImpuesto,
        /// ImporteRecargo, ImporteSuplidos, ImporteProvision and PorcentajeIRPF, which must already
        /// be set. It only changes memory; UpdateValoracion writes the result.
        /// </summary>
        public void Calculate()
        {
            // Example: base 1000 at 15% gives IRPF 150; with tax 210, no surcharge and suplidos
            // 50, the total is 1000 + 210 - 150 + 50 = 1110, and a provision of 100 leaves
            // TotalPagar 1010.
            this.ImporteIRPF = (this.BaseImponible * this.PorcentajeIRPF) / 100.00M;
            this.ImporteIRPF = TApp.Rounded(this.ImporteIRPF);

            // IRPF is subtracted from the total, while suplidos are added outside the base, so
            // they carry no tax or IRPF.
            this.ImporteTotal = this.BaseImponible + this.ImporteImpuesto + this.ImporteRecargo - this.ImporteIRPF + this.ImporteSuplidos;
            this.ImporteTotal = TApp.Rounded(this.ImporteTotal);

            // Each step is rounded with TApp.Rounded before the next step uses it, so TotalPagar
            // comes from the rounded total.
            this.TotalPagar = this.ImporteTotal - this.ImporteProvision;
            this.TotalPagar = TApp.Rounded(this.TotalPagar);
        }

        public decimal GetImporteDescuento()
        {
            return (this.ImporteDescuento1 + this.ImporteDescuento2);
        }

        public decimal GetImporteImpuestos()
        {
            return (this.ImporteImpuesto + this.ImporteRecargo);
        }

        /// <summary>
        /// Goes negative when more has been collected than is payable.
        /// </summary>
        public decimal GetImportePendienteDeCobro()
        {
            return (this.TotalPagar - this.ImporteCobrado);
        }

        /// <summary>
        /// Sets SerieSufijo, which GetNumeroString and GetAnterior/GetSiguiente rely on, so it
        /// needs to run after Fecha, Tipo and SerieID are set.
        /// </summary>
        public void GenerateSufijo()
        {
            string s = "";

            if (this.SerieID == 0)
            {
                // Without a series, rectifying invoices get an "R" prefix, followed by the
                // four-digit year and a dash.
                s = this.Tipo == TFacturaOutTipo.RECTIFICATIVA ? "R" : "";
                s = s + this.Fecha.Year.ToString("####") + "-";
            }
            else
            {
                // With a series, the suffix is read from the TFacturaSerie row for SerieID.
                s = new TFacturaSerie(this.SerieID).Sufijo;
            }

            this.SerieSufijo = s;
        }

        /// <summary>
        /// Builds five lines separated by \n: name, NIF, address, postal code with town, and
        /// province.
        /// </summary>
        public string GetClienteString()
        {
            string r = this.ClienteNombre + "\n" +
                       "NIF: " + this.ClienteNIF + "\n" +
                       this.ClienteDireccion + "\n" +
                       this.ClienteCodigoPostal + " " + this.ClienteLocalidad + "\n" +
                       this.ClienteProvincia;

            return r;
        }
    }
}
