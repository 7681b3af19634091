/*
 * Customer record mapped column by column onto table t6, with LoadFrom(TFbReader) turning a result
 * row into properties and Insert, Update and Delete writing them back. Save chooses between insert
 * and update by whether ID is still 0, and GenID fills ID from the gen_t6$1 generator before an
 * insert. UpdateSaldoProvisiones recalculates the stored balance from two other tables rather than
 * from the properties in memory. The rest turns the record into text for filtering, list display
 * and printed fiscal and shipping blocks.
 */
using System;

namespace fentaNix
{
    class TCliente
    {
        /// <summary>
        /// Property initializers run before any constructor body, so the loading constructors
        /// already query TApp.DB; set Database afterwards to point later calls at another database.
        /// </summary>
        public TFbDataBase Database { get; set; } = TApp.DB;

        public TCliente()
        {
            Init();
        }

        /// <summary>
        /// The reader must already be positioned on a row; this constructor calls LoadFrom without
        /// calling Read.
        /// </summary>
        public TCliente(TFbReader reader)
        {
            LoadFrom(reader);
        }

        public TCliente(TCliente cliente)
        {
            LoadFrom(cliente);
        }

        /// <summary>
        /// If no row matches, Read falls back to Init, leaving an empty customer with ID 0.
        /// </summary>
        public TCliente(string codigo)
        {
            Select(codigo);
        }

        public TCliente(int id)
        {
            Select(id);
        }

        public int ID { get; set; }
        public string Codigo { get; set; }
        public string NIF { get; set; }
        public string Descripcion { get; set; }
        public string NombreFiscal { get; set; }
        public string DireccionFiscal { get; set; }
        public string LocalidadFiscal { get; set; }
        public string ProvinciaFiscal { get; set; }
        public string CodigoPostalFiscal { get; set; }
        public string NombreEnvio { get; set; }
        public string DireccionEnvio { get; set; }
        public string LocalidadEnvio { get; set; }
        public string ProvinciaEnvio { get; set; }
        public string CodigoPostalEnvio { get; set; }
        public string Web { get; set; }
        public string EMail1 { get; set; }
        public string EMail2 { get; set; }
        public string Telefono1 { get; set; }
        public string Telefono2 { get; set; }
        public string FAX1 { get; set; }
        public string FAX2 { get; set; }
        public string Banco { get; set; }
        public string IBAN { get; set; }
        public bool AplicarRecargo { get; set; }
        public bool AplicarIRPF { get; set; }
        public decimal SaldoProvisiones { get; set; }

        /// <summary>
        /// ID 0 marks a customer that is not yet stored, which makes Save take the Insert path.
        /// </summary>
        public void Init()
        {
            ID = 0;
            Codigo = "";
            NIF = "";
            Descripcion = "";
            NombreFiscal = "";
            DireccionFiscal = "";
            LocalidadFiscal = "";
            ProvinciaFiscal = "";
            CodigoPostalFiscal = "";
            NombreEnvio = "";
            DireccionEnvio = "";
            LocalidadEnvio = "";
            ProvinciaEnvio = "";
            CodigoPostalEnvio = "";
            Web = "";
            EMail1 = "";
            EMail2 = "";
            Telefono1 = "";
            Telefono2 = "";
            FAX1 = "";
            FAX2 = "";
            Banco = "";
            IBAN = "";
            AplicarRecargo = false;
            AplicarIRPF = false;
            SaldoProvisiones = 0;
        }

        /// <summary>
        /// Reads the reader's current row only and never advances it; callers such as Read and
        /// TClienteList.LoadFrom call Read first.
        /// </summary>
        public void LoadFrom(TFbReader r)
        {
            ID = r.GetIntField("t6$1");
            Codigo = r.GetStringField("t6$2");
            NIF = r.GetStringField("t6$3");
            Descripcion = r.GetStringField("t6$4");
            NombreFiscal = r.GetStringField("t6$5");
            DireccionFiscal = r.GetStringField("t6$6");
            LocalidadFiscal = r.GetStringField("t6$7");
            ProvinciaFiscal = r.GetStringField("t6$8");
            CodigoPostalFiscal = r.GetStringField("t6$9");
            NombreEnvio = r.GetStringField("t6$10");
            DireccionEnvio = r.GetStringField("t6$11");
            LocalidadEnvio = r.GetStringField("t6$12");
            ProvinciaEnvio = r.GetStringField("t6$13");
            CodigoPostalEnvio = r.GetStringField("t6$14");
            Web = r.GetStringField("t6$15");
            EMail1 = r.GetStringField("t6$16");
            EMail2 = r.GetStringField("t6$17");
            Telefono1 = r.GetStringField("t6$18");
            Telefono2 = r.GetStringField("t6$19");
            FAX1 = r.GetStringField("t6$20");
            FAX2 = r.GetStringField("t6$21");
            Banco = r.GetStringField("t6$22");
            IBAN = r.GetStringField("t6$23");
            AplicarRecargo = r.GetBoolField("t6$24");
            SaldoProvisiones = r.GetDecimalField("t6$25");
            AplicarIRPF = r.GetBoolField("t6$26");
        }

        public void LoadFrom(TCliente c)
        {
            this.ID = c.ID;
            this.Codigo = c.Codigo;
            this.NIF = c.NIF;
            this.Descripcion = c.Descripcion;
            this.NombreFiscal = c.NombreFiscal;
            this.DireccionFiscal = c.DireccionFiscal;
            this.LocalidadFiscal = c.LocalidadFiscal;
            this.ProvinciaFiscal = c.ProvinciaFiscal;
            this.CodigoPostalFiscal = c.CodigoPostalFiscal;
            this.DireccionEnvio = c.DireccionEnvio;
            this.NombreEnvio = c.NombreEnvio;
            this.DireccionEnvio = c.DireccionEnvio;
            this.LocalidadEnvio = c.LocalidadEnvio;
            this.ProvinciaEnvio = c.ProvinciaEnvio;
            this.CodigoPostalEnvio = c.CodigoPostalEnvio;
            this.Web = c.Web;
            this.EMail1 = c.EMail1;
            this.EMail2 = c.EMail2;
            this.Telefono1 = c.Telefono1;
            this.Telefono2 = c.Telefono2;
            this.FAX1 = c.FAX1;
            this.FAX2 = c.FAX2;
            this.Banco = c.Banco;
            this.IBAN = c.IBAN;
            this.AplicarRecargo = c.AplicarRecargo;
            this.SaldoProvisiones = c.SaldoProvisiones;
            this.AplicarIRPF = c.AplicarIRPF;
        }

        /// <summary>
        /// When the query returns no row, every field is reset by Init rather than keeping old
        /// values, so a failed lookup is detectable by ID being 0.
        /// </summary>
        private void Read(TFbReader reader)
        {
            if (reader.Read())
            {
                LoadFrom(reader);
            }
            else
            {
                Init();
            }
        }

        public void Select(int id)
        {
            using (TFbReader reader = new TFbReader(Database))
            {
                reader.Text = "select * from t6 where t6$1 = @t6$1";
                reader.Params.Add("t6$1", id);
                reader.Open();

                Read(reader);
            }
        }

        public void Select(string codigo)
        {
            using (TFbReader reader = new TFbReader(Database))
            {
                reader.Text = "select * from t6 where t6$2 = @t6$2";
                reader.Params.Add("@t6$2", codigo);
                reader.Open();

                Read(reader);
            }
        }


        /// <summary>
        /// Example: a customer built with the default constructor has ID 0 and is inserted; after
        /// Insert it holds the generated ID, so a second Save updates that same row.
        /// </summary>
        public void Save()
        {
            if (this.ID == 0)
            {
                Insert();
            }
            else
            {
                Update();
            }
        }

        private void GenID()
        {
            this.ID = Database.SelectNextValueFor("gen_t6$1");
        }

        public void Insert()
        {
            // An ID that is already nonzero is kept, so a record can be inserted under a chosen
            // key.
            if (this.ID == 0)
            {
                GenID();
            }

            TFbCommand command = new TFbCommand(Database);
            command.Text = "insert into t6 ( " +
                            "t6$1, t6$2, t6$3, t6$4, t6$5, " +
                            "t6$6, t6$7, t6$8, t6$9, t6$10, " +
                            "t6$11, t6$12, t6$13, t6$14, t6$15, " +
                            "t6$16, t6$17, t6$18, t6$19, t6$20, " +
                            "t6$21, t6$22, t6$23, t6$24, t6$25, t6$26 " +
                            " ) VALUES ( " +
                            "@t6$1, @t6$2, @t6$3, @t6$4, @t6$5, " +
                            "@t6$6, @t6$7, @t6$8, @t6$9, @t6$10, " +
                            "@t6$11, @t6$12, @t6$13, @t6$14, @t6$15, " +
                            "@t6$16, @t6$17, @t6$18, @t6$19, @t6$20, " +
                            "@t6$21, @t6$22, @t6$23, @t6$24, @t6$25, @t6$26 " +
                        " )";
            
            command.Params.Add("t6$1", this.ID);
            command.Params.Add("t6$2", this.Codigo);
            command.Params.Add("t6$3", this.NIF);
            command.Params.Add("t6$4", this.Descripcion);
            command.Params.Add("t6$5", this.NombreFiscal);
            command.Params.Add("t6$6", this.DireccionFiscal);
            command.Params.Add("t6$7", this.LocalidadFiscal);
            command.Params.Add("t6$8", this.ProvinciaFiscal);
            command.Params.Add("t6$9", this.CodigoPostalFiscal);
            command.Params.Add("t6$10", this.NombreEnvio);
            command.Params.Add("t6$11", this.DireccionEnvio);
            command.Params.Add("t6$12", this.LocalidadEnvio);
            command.Params.Add("t6$13", this.ProvinciaEnvio);
            command.Params.Add("t6$14", this.CodigoPostalEnvio);
            command.Params.Add("t6$15", this.Web);
            command.Params.Add("t6$16", this.EMail1);
            command.Params.Add("t6$17", this.EMail2);
            command.Params.Add("t6$18", this.Telefono1);
            command.Params.Add("t6$19", this.Telefono2);
            command.Params.Add("t6$20", this.FAX1);
            command.Params.Add("t6$21", this.FAX2);
            command.Params.Add("t6$22", this.Banco);
            command.Params.Add("t6$23", this.IBAN);
            command.Params.Add("t6$24", this.AplicarRecargo);
            command.Params.Add("t6$25", this.SaldoProvisiones);
            command.Params.Add("t6$26", this.AplicarIRPF);

            command.Execute();
        }

        public void Update()
        {
            TFbCommand command = new TFbCommand(Database);
            
            // Column t6$25 is left out of the update, so editing and saving a customer never
            // overwrites the balance that UpdateSaldoProvisiones stores.
            command.Text = "update t6 set " +
                    "t6$2 = @t6$2, t6$3 = @t6$3, t6$4 = @t6$4, t6$5 = @t6$5, t6$6 = @t6$6, " +
                    "t6$7 = @t6$7, t6$8 = @t6$8, t6$9 = @t6$9, t6$10 = @t6$10, t6$11 = @t6$11, " +
                    "t6$12 = @t6$12, t6$13 = @t6$13, t6$14 = @t6$14, t6$15 = @t6$15,  " +
                    "t6$16 = @t6$16, t6$17 = @t6$17, t6$18 = @t6$18, t6$19 = @t6$19, t6$20 = @t6$20, " +
                    "t6$21 = @t6$21, t6$22 = @t6$22, t6$23 = @t6$23, t6$24 = @t6$24, t6$26 = @t6$26 " +
                    "where t6$1 = @t6$1";

            command.Params.Add("t6$1", this.ID);
            command.Params.Add("t6$2", this.Codigo);
            command.Params.Add("t6$3", this.NIF);
            command.Params.Add("t6$4", this.Descripcion);
            command.Params.Add("t6$5", this.NombreFiscal);
            command.Params.Add("t6$6", this.DireccionFiscal);
            command.Params.Add("t6$7", this.LocalidadFiscal);
            command.Params.Add("t6$8", this.ProvinciaFiscal);
            command.Params.Add("t6$9", this.CodigoPostalFiscal);
            command.Params.Add("t6$10", this.NombreEnvio);
            command.Params.Add("t6$11", this.DireccionEnvio);
            command.Params.Add("t6$12", this.LocalidadEnvio);
            command.Params.Add("t6$13", this.ProvinciaEnvio);
            command.Params.Add("t6$14", this.CodigoPostalEnvio);
            command.Params.Add("t6$15", this.Web);
            command.Params.Add("t6$16", this.EMail1);
            command.Params.Add("t6$17", this.EMail2);
            command.Params.Add("t6$18", this.Telefono1);
            command.Params.Add("t6$19", this.Telefono2);
            command.Params.Add("t6$20", this.FAX1);
            command.Params.Add("t6$21", this.FAX2);
            command.Params.Add("t6$22", this.Banco);
            command.Params.Add("t6$23", this.IBAN);
            command.Params.Add("t6$24", this.AplicarRecargo);
            command.Params.Add("t6$26", this.AplicarIRPF);

            command.Execute();
        }

        /// <summary>
        /// Stores in t6$25 the sum of t16$4 over t16 rows whose t16$2 equals this ID, minus the sum
        /// of t32$31 over t32 rows whose t32$7 equals this ID. Example: sums of 150 and 40 store
        /// 110. The SaldoProvisiones property in memory is not changed; reload the customer to see
        /// the new value.
        /// </summary>
        public void UpdateSaldoProvisiones()
        {
            decimal saldo = 0;

            using (TFbReader reader1 = new TFbReader(Database))
            {
                // coalesce turns the sum of no rows into 0, so a customer with no t16 rows adds 0
                // instead of reading a null.
                reader1.Text = "select coalesce(sum(t16$4),0) as resultado from t16 where t16$2 = @t16$2";
                reader1.Params.Add("t16$2", ID);
                
                reader1.Open();
                
                if (reader1.Read())
                {
                    saldo += reader1.GetDecimalField("resultado");
                }
            }
            
            using (TFbReader reader2 = new TFbReader(Database))
            {
                reader2.Text = "select coalesce(sum(t32$31),0) as resultado from t32 where t32$7 = @t32$7";
                reader2.Params.Add("t32$7", ID);
                
                reader2.Open();
                
                if (reader2.Read())
                {
                    saldo -= reader2.GetDecimalField("resultado");
                }
            }

            TFbCommand command = new TFbCommand(Database);
            command.Text = "update t6 set t6$25 = @t6$25 where t6$1 = @t6$1";
            command.Params.Add("t6$1", ID);
            command.Params.Add("t6$25", saldo);

            command.Execute();
        }

        public void Delete()
        {
            TFbCommand command = new TFbCommand(Database);
            command.Text = "delete from t6 where t6$1 = @t6$1";
            command.Params.Add("t6$1", this.ID);
            command.Execute();
        }

        /// <summary>
        /// An empty filter matches every customer; otherwise the match is a case-insensitive
        /// substring search over Codigo, Descripcion and NIF only.
        /// </summary>
        public bool Contains(string value)
        {
            bool resultado = true;

            if (value != "")
            {
                string filtro = value.ToUpper();

                resultado = this.Codigo.ToUpper().Contains(filtro) ||
                        this.Descripcion.ToUpper().Contains(filtro) ||
                        this.NIF.ToUpper().Contains(filtro);
            }
        
            return resultado;
        }

        public string AsString()
        {
            return Descripcion;
        }

        public string AplicarRecargoString()
        {
            if (!AplicarRecargo)
                return "No";
            else
                return "Si";
        }

        public string AplicarIrpfString()
        {
            if (!AplicarIRPF)
                return "No";
            else
                return "Si";

        }

        /// <summary>
        /// Builds a multi-line block that skips empty parts. Example: name A, address B, postal
        /// code 28001, town Madrid and no province give "A\nB\n28001 Madrid \n", with a trailing
        /// space before the last newline; all parts empty give "".
        /// </summary>
        public string GetDatosFacturacionString()
        {
            string nombrefiscal = this.NombreFiscal;
            string direccionfiscal = this.DireccionFiscal;
            string localidadfiscal = this.LocalidadFiscal;
            string provinciafiscal = this.ProvinciaFiscal;
            string codigopostalfiscal = this.CodigoPostalFiscal;

            string datosfiscales = "";

            if (nombrefiscal != "")
            {
                datosfiscales = datosfiscales + nombrefiscal + '\n';
            }

            if (direccionfiscal != "")
            {
                datosfiscales = datosfiscales + direccionfiscal + '\n';
            }

            if (codigopostalfiscal != "")
            {
                datosfiscales = datosfiscales + codigopostalfiscal + " ";
            }

            if (localidadfiscal != "")
            {
                datosfiscales = datosfiscales + localidadfiscal + " ";
            }

            if (provinciafiscal != "")
            {
                datosfiscales = datosfiscales + "(" + provinciafiscal + ")";
            }

            // The closing newline is added only when at least one of postal code, town or province
            // is present.
            if ((codigopostalfiscal + localidadfiscal + provinciafiscal) != "")
            {
                datosfiscales = datosfiscales + '\n';
            }

            return datosfiscales;
        }

        /// <summary>
        /// Same layout as GetDatosFacturacionString, built from the shipping fields instead of the
        /// fiscal ones.
        /// </summary>
        public string GetDatosEnvioString()
        {
            string nombreenvio = this.NombreEnvio;
            string direccionenvio = this.DireccionEnvio;
            string localidadenvio = this.LocalidadEnvio;
            string provinciaenvio = this.ProvinciaEnvio;
            string codigopostalenvio = this.CodigoPostalEnvio;

            string datosenvio = "";

            if (nombreenvio != "")
            {
                datosenvio = datosenvio + nombreenvio + '\n';
            }

            if (direccionenvio != "")
            {
                datosenvio = datosenvio + direccionenvio + '\n';
            }

            if (codigopostalenvio != "")
            {
                datosenvio = datosenvio + codigopostalenvio + " ";
            }

            if (localidadenvio != "")
            {
                datosenvio = datosenvio + localidadenvio + " ";
            }

            if (provinciaenvio != "")
            {
                datosenvio = datosenvio + "(" + provinciaenvio + ")";
            }

            if ((codigopostalenvio + localidadenvio + provinciaenvio) != "")
            {
                datosenvio = datosenvio + '\n';
            }

            return datosenvio;
        }

        public string GetStringForFiltro()
        {
            if (ID != 0)
                return this.NombreFiscal;
            else
                return "Todos";
        }

    }
}
