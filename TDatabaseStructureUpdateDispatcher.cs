/*
 * Upgrades an existing database to a new set of numbered tables (T3, T5, T6 up to T35) while a
 * small dialog waits on screen. When the form is first shown, OnShown starts a BackgroundWorker
 * whose body, Execute, first runs the schema update. Then, inside one transaction on TApp.DB, it
 * calls a fixed sequence of Mover and Borrar steps. These copy each old table into entity objects,
 * insert them under their old IDs, hand the old ID counters to the new generators and drop the old
 * tables. The worker thread and the UI thread share one piece of state, the failed flag: Execute
 * sets it and Completed reads it once the worker ends, to choose between the success and failure
 * screens. Every Mover step checks TableExists first, so on an already upgraded database the Mover
 * steps do nothing, while the unconditional drops, the version write and the layout check still
 * run.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix {
    /// <summary>
    /// Derives from TEditorForm, which supplies BotonAceptar, BotonCancelar, BasePanel1 and
    /// BasePanel2. This class only adjusts them in InitializeComponent and Completed.
    /// </summary>
    internal class TDatabaseStructureUpdateDispatcher : TEditorForm {

        /// <summary>
        /// Designer container. Dispose releases it only when it is not null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// The single status line. It shows the waiting text set in InitializeComponent until
        /// Completed replaces it with the success or failure message.
        /// </summary>
        private Label label1;
        /// <summary>
        /// Starts false and is only ever set to true, in Execute's catch block on the worker
        /// thread. Completed reads it afterwards on the UI thread. Nothing resets it, so one
        /// instance reports the outcome of a single run.
        /// </summary>
        private bool failed;

        #region Constructores

        /// <summary>
        /// Builds the designer controls first and then applies Init, so the start position and the
        /// disabled Accept button are set after the designer values rather than being replaced by
        /// them.
        /// </summary>
        public TDatabaseStructureUpdateDispatcher() {

            InitializeComponent();

            Init();
        }

        /// <summary>
        /// Centres on the screen when there is no parent form. Otherwise centres on the parent.
        /// </summary>
        private void Init() {
            // Parent is read once, here at construction. The position chosen at this point is the
            // one the form uses when it is later shown.
            StartPosition = Parent == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;
            // Accept stays disabled until Completed runs, so the dialog cannot be closed while the
            // upgrade is working.
            BotonAceptar.Enabled = false;
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Starts the upgrade only once the form is on screen, so the waiting label is visible
        /// while the work runs.
        /// </summary>
        protected override void OnShown(EventArgs e) {

            // Calling the base first raises the Shown event for any other handlers before the
            // upgrade work is queued.
            base.OnShown(e);

            // The worker's two handlers are the only link between the background work and this
            // dialog: one runs Execute, the other runs Completed.
            using(BackgroundWorker worker = new BackgroundWorker()) {
                // Execute runs on a pool thread. It must not touch controls directly.
                worker.DoWork += new DoWorkEventHandler((sender, ea) => Execute());
                // RunWorkerCompleted is raised on the thread that called RunWorkerAsync, here the
                // UI thread, so Completed may update label1 and the button.
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler((sender, ea) => Completed());
                // RunWorkerAsync returns at once. The worker body keeps running after this using
                // block ends.
                worker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs the whole upgrade. The schema update comes first and sits outside the transaction.
        /// Every later step runs inside one transaction, so any exception rolls back all of those
        /// steps together.
        /// </summary>
        private void Execute() {

            // An exception from the schema update or from any step below jumps straight to the
            // catch block. The remaining steps are skipped and the commit at the end is never
            // reached.
            try {

                // Actualiza la estructura de la base de datos
                TDatabaseStructure structure = new TDatabaseStructure(TApp.DB);
                // The new T-tables and their generators must exist before any Mover step inserts
                // into them. This call also sits before BeginTransaction, so a later rollback does
                // not undo what it does.
                structure.Update();

                // Every later read and write goes through TApp.DB, the same object that owns this
                // transaction, which is why every TFbReader and TFbCommand below is built on
                // TApp.DB.
                TApp.DB.BeginTransaction();

                // Old delivery-note tables and their generators are dropped before anything is
                // moved. None of their rows are carried over.
                BorrarTablasInnecesarias();

                // Runs before MoverConfiguracion and GrabarVersion, which both save parameters by
                // ID. When CONFIGURACION exists, a copied PARAMETROS row that shares an ID with
                // one of its parameters ends up holding the configuration value. The version
                // parameter ends up holding the literal from GrabarVersion.
                MoverParametros();
                MoverContactos();
                // Only drops the old logo table and its generator. Its place in the sequence
                // affects no other step.
                MoverLogos();
                // Flattens the old configuration row into parameters. It must stay ahead of
                // GrabarVersion only in the sense that all parameter writes share this
                // transaction.
                MoverConfiguracion();
                // Users keep their IDs. No other step in this sequence reads a user ID, so their
                // position only matters for the generator hand-over inside MoverUsuarios.
                MoverUsuarios();
                // Clients and suppliers are moved before the documents that copy their IDs.
                MoverClientes();
                // Supplier IDs are kept as they were, so the PROVID and PROVEEDORID values copied
                // into inbound orders, delivery notes and invoices later still point at the same
                // suppliers.
                MoverProveedores();
                // Notes read no ID of any other moved table, so their position in the sequence
                // does not affect any link.
                MoverNotas();
                // Payment methods keep their IDs. The FPAGOID and FORMA_PAGO_ID values copied into
                // document headers later depend on that.
                MoverFormasPago();
                // Series keep their IDs, so the SERIE_ID copied onto each sales invoice in
                // MoverFacturasOutCabeceras still matches a moved series.
                MoverSeriesFacturas();
                // Must run before MoverArticulos and MoverConceptos. Those two only UPDATE rows in
                // T11 and never insert, so T11 has to be filled from FACTURABLES first.
                MoverFacturables();
                // Adds the stock figures and sets the kind to 1 on the T11 rows just created. It
                // cannot create rows, so it depends on MoverFacturables having run first.
                MoverArticulos();
                MoverConceptos();
                MoverCobros();
                // Due dates carry FACTURA_ID and ORDEN unchanged. As with payments, the invoices
                // they point at are moved later under the same IDs.
                MoverVencimientos();
                // Provisions point at clients through CLIENTE_ID, which is why MoverClientes must
                // already have run.
                MoverProvisiones();
                // Writes the version parameter once the master data is in place. It is still
                // inside the same transaction, so a later failure rolls it back too.
                GrabarVersion();

                // Cash sheet headers go before their lines, the same header-then-lines order used
                // for every document type below.
                MoverHojasCajaCabeceras();
                MoverHojasCajaLineas();
                
                // Each document type is moved header first, then lines, and then its breakdown
                // table is dropped. Headers and lines keep their old IDs, so the line-to-header
                // links survive the move.
                MoverPedidosInCabeceras();
                MoverPedidosInLineas();
                // The breakdown drops have no TableExists check, so they run even when the PEDIN1
                // and PEDIN2 moves above were skipped because those tables were already gone.
                BorrarPedidosInDesglose();
                
                MoverAlbaranesInCabeceras();
                MoverAlbaranesInLineas();
                BorrarAlbaranesInDesglose();

                // Inbound invoices keep Numero as a string, like inbound delivery notes.
                MoverFacturasInCabeceras();
                MoverFacturasInLineas();
                BorrarFacturasInDesglose();

                MoverPresupuestosOutCabeceras();
                MoverPresupuestosOutLineas();
                BorrarPresupuestosOutDesglose();

                MoverPedidosOutCabeceras();
                MoverPedidosOutLineas();
                BorrarPedidosOutDesglose();

                MoverAlbaranesOutCabeceras();
                MoverAlbaranesOutLineas();
                BorrarAlbaranesOutDesglose();

                // Sales invoices have no breakdown table to drop, unlike the other document types.
                MoverFacturasOutCabeceras();
                // Sales invoice lines come after their headers and after MoverFacturables, because
                // each line is given an article object built from its old FACTURABLE_ID, and those
                // IDs now live in T11.
                MoverFacturasOutLineas();

                // Runs last so it works on the final schema. It only inserts when layout 1 is
                // missing.
                GenerarFormatoFacturaEstandar();

                // Reached only when every step above has returned normally. The copied rows, the
                // dropped tables and the new version are committed together here.
                TApp.DB.CommitTransaction();

            }
            catch(Exception ex) {
                // Undoes everything since BeginTransaction, while the work of structure.Update
                // stays. On the next run the new tables therefore already exist, and the old ones
                // are found again by TableExists and moved afresh.
                TApp.DB.RollbackTransaction();
                // Set before the message box, so the flag is already true by the time Completed
                // can read it.
                failed = true;
                // MessageBox.Show blocks this worker thread until the user closes it, so the
                // worker does not finish and Completed does not run until then. Only the
                // exception's message is shown, not its type or stack trace.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs when the worker ends, whether or not Execute raised an error, because Execute
        /// catches every exception itself.
        /// </summary>
        private void Completed() {
            // On failure the method returns early, so Accept stays disabled and Cancel becomes the
            // only button the user can use.
            if(failed) {
                label1.Text = "No se ha podido actualizar la base de datos";
                // Cancel starts hidden in InitializeComponent and the form has no control box.
                // Showing it here is what lets the user close the dialog after a failed run.
                BotonCancelar.Visible = true;
                return;
            }
            // Success path: the label changes and Accept is enabled, while Cancel stays hidden as
            // set in InitializeComponent.
            label1.Text = "La base de datos se ha actualizado correctamenete";
            BotonAceptar.Enabled = true;
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Parameter 1 holds the schema version string. Change it together with the schema this
        /// dialog creates.
        /// </summary>
        private void GrabarVersion() {
            // The version is a fixed literal. Because this call runs inside the transaction, a
            // rollback leaves the previous value in place. It runs after MoverParametros, so a
            // version value copied from the old PARAMETROS table under the same ID is replaced by
            // this one.
            TParametro.Save(TApp.ParamDatabaseVersion, "1.9.0");
        }

        /// <summary>
        /// Runs with no TableExists check. Each drop is done unconditionally inside the
        /// transaction.
        /// </summary>
        private void BorrarTablasInnecesarias() {

            // Albarán de entrada
            TApp.DB.DropTable("ALBARANES_IN");
            // These ALBARANES_IN and ALBARANES_OUT tables are not the ALBIN1, ALBIN2, ALBOUT1 and
            // ALBOUT2 tables whose rows are moved later. Dropping them here does not touch those.
            // Each generator is dropped right after its table.
            TApp.DB.DropGenerator("GEN_ALBARANES_IN_ID");

            // The line table and its generator follow the header table, so the inbound pair ends
            // with two tables and two generators dropped.
            TApp.DB.DropTable("ALBARANES_IN_LINEAS");
            TApp.DB.DropGenerator("GEN_ALBARANES_IN_LINEAS_ID");

            // Albarán de salida
            TApp.DB.DropTable("ALBARANES_OUT");
            // The outbound pair mirrors the inbound pair above: header table, its generator, line
            // table, its generator.
            TApp.DB.DropGenerator("GEN_ALBARANES_OUT_ID");

            TApp.DB.DropTable("ALBARANES_OUT_LINEAS");
            TApp.DB.DropGenerator("GEN_ALBARANES_OUT_LINEAS_ID");
        }

        /// <summary>
        /// The pattern used by every Mover method: read all old rows into a list, close the reader,
        /// then write. No writes happen while the reader is open on the same connection. The old
        /// table is dropped only after every row has been saved. If the old table is absent, the
        /// step does nothing, so it is skipped on databases that were already upgraded.
        /// </summary>
        private void MoverParametros() {

            // When PARAMETROS is absent nothing is read, saved or dropped, and the parameters
            // already in the new storage stay as they are.
            if(TApp.DB.TableExists("PARAMETROS")) {

                // Collects every old row before any write, so the reader has been disposed by the
                // time Save runs.
                TParametroList parametros = new TParametroList();

                using(TFbReader reader = new TFbReader(TApp.DB)) {

                    // SELECT * is used and columns are fetched by name. Extra columns in the old
                    // table are simply ignored, and only ID and DATA are carried over.
                    reader.Text = "SELECT * FROM PARAMETROS";
                    reader.Open();

                    // An empty table gives an empty list. The loop below then saves nothing, but
                    // the old table is still dropped.
                    while(reader.Read()) {

                        TParametro parametro = new TParametro();
                        parametro.ID = reader.GetIntField("ID");
                        parametro.Data = reader.GetStringField("DATA");

                        parametros.Add(parametro);
                    }
                }

                // Save is used here, not Insert, so existing parameter rows with the same ID are
                // written rather than duplicated.
                foreach(TParametro parametro in parametros) {
                    parametro.Save();
                }

                // Dropped only after the loop has saved every row. An exception in any Save leaves
                // the table in place, and the rollback undoes the earlier saves.
                TApp.DB.DropTable("PARAMETROS");
            }
        }

        private void MoverContactos() {

            if(TApp.DB.TableExists("CONTACTOS")) {

                // Contacts are copied field by field. Any old column not read below is lost once
                // CONTACTOS is dropped and the transaction commits.
                TContactoList contactos = new TContactoList();

                using(TFbReader reader = new TFbReader(TApp.DB)) {

                    reader.Text = "SELECT * FROM CONTACTOS";
                    // Opening the reader runs the SELECT. Read then walks the result one row at a
                    // time until it returns false.
                    reader.Open();

                    while(reader.Read()) {

                        TContacto contacto = new TContacto();
                        contacto.ID = reader.GetIntField("ID");
                        contacto.Empresa = reader.GetStringField("EMPRESA");
                        contacto.Nombre = reader.GetStringField("NOMBRE");
                        contacto.Cargo = reader.GetStringField("CARGO");
                        contacto.TelefonoFijo = reader.GetStringField("TELEFONO_FIJO");
                        contacto.TelefonoMovil = reader.GetStringField("TELEFONO_MOVIL");
                        contacto.EMail = reader.GetStringField("EMAIL");

                        contactos.Add(contacto);
                    }
                }

                // Contacts are inserted with their old IDs, so other rows that refer to them stay
                // valid.
                foreach(TContacto contacto in contactos) {
                    contacto.Insert();
                }

                // Carries the old generator's current value into the new one. New contacts then
                // get IDs above the copied ones instead of colliding with them. This must happen
                // before the old generator is dropped on the next lines.
                int index = TApp.DB.SelectValueFor("GEN_CONTACTOS_ID");
                // Worked example: if GEN_CONTACTOS_ID stands at 57 and the copied contacts use IDs
                // up to 57, GEN_T3$1 is set to 57. The next contact created afterwards then gets
                // an ID above 57 instead of clashing with a copied row.
                TApp.DB.SetValueFor("GEN_T3$1", index);

                TApp.DB.DropTable("CONTACTOS");
                // The old generator goes last, after its value has been read on the lines above.
                TApp.DB.DropGenerator("GEN_CONTACTOS_ID");
            }
        }

        private void MoverLogos() {

            // Logos are not carried over. The old table and its generator are only dropped.
            if(TApp.DB.TableExists("LOGOS")) {

                // Nothing is read from LOGOS first, so any stored logo data is gone once this drop
                // is committed.
                TApp.DB.DropTable("LOGOS");
                TApp.DB.DropGenerator("GEN_LOGOS_ID");
            }
        }

        /// <summary>
        /// Flattens the single configuration row (ID 1) into parameters 17 to 39. Parameter 27 is
        /// never written here.
        /// </summary>
        private void MoverConfiguracion() {

            if(TApp.DB.TableExists("CONFIGURACION")) {

                // Every value starts at a default, so the saves below always have something to
                // write, even when row 1 is missing.
                string nif = "";
                string nombrefiscal = "";
                string direccionfiscal = "";
                string localidadfiscal = "";
                string provinciafiscal = "";
                string cpfiscal = "";
                string telefonofiscal = "";
                string faxfiscal = "";
                string emailfiscal = "";
                string webfiscal = "";
                decimal retencion = 0;
                string nombreregistral = "";
                string direccionregistral = "";
                string localidadregistral = "";
                string provinciaregistral = "";
                string cpregistral = "";
                string registro = "";
                string tomo = "";
                string folio = "";
                string hoja = "";
                string inscripcion = "";
                string textolpd = "";

                using(TFbReader reader = new TFbReader(TApp.DB)) {

                    // Only the row with ID 1 is read. Any other rows in CONFIGURACION are
                    // discarded when the table is dropped below.
                    reader.Text = "SELECT * FROM CONFIGURACION WHERE ID = @ID";
                    reader.Params.Add("ID", 1);

                    reader.Open();

                    // If row 1 is missing, the defaults above are saved instead: empty strings and
                    // 0 for the retention.
                    if(reader.Read()) {
                        nif = reader.GetStringField("NIF");
                        nombrefiscal = reader.GetStringField("NOMBRE_FISCAL");
                        direccionfiscal = reader.GetStringField("DIRECCION_FISCAL");
                        // The column name is spelled LOCALIFAD_FISCAL. It must match the old table
                        // as it stands.
                        localidadfiscal = reader.GetStringField("LOCALIFAD_FISCAL");
                        provinciafiscal = reader.GetStringField("PROVINCIA_FISCAL");
                        cpfiscal = reader.GetStringField("CODIGO_POSTAL_FISCAL");
                        telefonofiscal = reader.GetStringField("TELEFONO_FISCAL");
                        faxfiscal = reader.GetStringField("FAX_FISCAL");
                        emailfiscal = reader.GetStringField("EMAIL_FISCAL");
                        webfiscal = reader.GetStringField("WEB_FISCAL");
                        // The retention percentage is the only numeric value read here. It becomes
                        // text through the ToString call further down.
                        retencion = reader.GetDecimalField("PORCENTAJE_RETENCION");
                        nombreregistral = reader.GetStringField("NOMBRE_REGISTRAL");
                        direccionregistral = reader.GetStringField("DIRECCION_REGISTRAL");
                        localidadregistral = reader.GetStringField("LOCALIDAD_REGISTRAL");
                        provinciaregistral = reader.GetStringField("PROVINCIA_REGISTRAL");
                        cpregistral = reader.GetStringField("CODIGO_POSTAL_REGISTRAL");
                        registro = reader.GetStringField("REGISTRO");
                        tomo = reader.GetStringField("TOMO");
                        folio = reader.GetStringField("FOLIO");
                        hoja = reader.GetStringField("HOJA");
                        inscripcion = reader.GetStringField("INSCRIPCION");
                        textolpd = reader.GetStringField("TEXTO_LPD");
                    }
                }

                // Each parameter is written with Save, under the ID held in the matching TApp
                // constant. Running this twice on the same database would write the same
                // parameters again rather than add new rows.
                new TParametro(TApp.ParamNIF) { Data = nif }.Save();
                new TParametro(TApp.ParamNombreFiscal) { Data = nombrefiscal }.Save();
                new TParametro(TApp.ParamDireccionFiscal) { Data = direccionfiscal }.Save();
                new TParametro(TApp.ParamLocalidadFiscal) { Data = localidadfiscal }.Save();
                new TParametro(TApp.ParamProvinciaFiscal) { Data = provinciafiscal }.Save();
                new TParametro(TApp.ParamCodigoPostalFiscal) { Data = cpfiscal }.Save();
                new TParametro(TApp.ParamTelefonoFiscal) { Data = telefonofiscal }.Save();
                new TParametro(TApp.ParamFaxFiscal) { Data = faxfiscal }.Save();
                new TParametro(TApp.ParamEMailFiscal) { Data = emailfiscal }.Save();
                new TParametro(TApp.ParamWebFiscal) { Data = webfiscal }.Save();
                // decimal.ToString uses the current culture, so the decimal separator stored
                // follows the machine's regional settings.
                new TParametro(TApp.ParamPorcentajeIRPF) { Data = retencion.ToString() }.Save();
                // Worked example for the retention saved just above: 15.5 is written as "15,5"
                // under a culture that uses a comma separator and as "15.5" under one that uses a
                // dot, so code reading ParamPorcentajeIRPF back has to parse it under the same
                // culture.
                new TParametro(TApp.ParamNombreRegistral) { Data = nombreregistral }.Save();
                new TParametro(TApp.ParamDireccionRegistral) { Data = direccionregistral }.Save();
                new TParametro(TApp.ParamLocalidadRegistral) { Data = localidadregistral }.Save();
                new TParametro(TApp.ParamProvinciaRegistral) { Data = provinciaregistral }.Save();
                new TParametro(TApp.ParamCodigoPostalRegistral) { Data = cpregistral }.Save();
                new TParametro(TApp.ParamRegistroMercantil) { Data = registro }.Save();
                new TParametro(TApp.ParamTomo) { Data = tomo }.Save();
                new TParametro(TApp.ParamFolio) { Data = folio }.Save();
                new TParametro(TApp.ParamHoja) { Data = hoja }.Save();
                new TParametro(TApp.ParamInscripcion) { Data = inscripcion }.Save();
                new TParametro(TApp.ParamTextoLPD) { Data = textolpd }.Save();

                // No generator is dropped here, unlike the tables that are moved row by row.
                TApp.DB.DropTable("CONFIGURACION");
            }
        }

        private void MoverUsuarios() {

            if(TApp.DB.TableExists("USUARIOS")) {

                // Users are gathered first and inserted only after the reader is closed, the same
                // read-then-write split as the other steps.
                TUsuarioList usuarios = new TUsuarioList();

                using(TFbReader reader = new TFbReader(TApp.DB)) {

                    reader.Text = "SELECT * FROM USUARIOS";
                    reader.Open();

                    while(reader.Read()) {

                        TUsuario usuario = new TUsuario();
                        // Users keep their old IDs. Their password column is copied as stored.
                        usuario.Id = reader.GetIntField("ID");
                        usuario.Descripcion = reader.GetStringField("DESCRIPCION");
                        usuario.Nombre = reader.GetStringField("NOMBRE");
                        usuario.Clave = reader.GetStringField("CLAVE");

                        usuarios.Add(usuario);
                    }
                }

                foreach(TUsuario usuario in usuarios) {
                    usuario.Insert(false);
                }

                // Same generator carry-over as for contacts, into GEN_T5$1.
                int index = TApp.DB.SelectValueFor("GEN_USUARIOS_ID");
                // Without this hand-over, the new generator would keep whatever value the schema
                // update gave it, and a new user could be given an ID that a copied user already
                // holds.
                TApp.DB.SetValueFor("GEN_T5$1", index);

                TApp.DB.DropTable("USUARIOS");
                TApp.DB.DropGenerator("GEN_USUARIOS_ID");
            }
        }

        private void MoverClientes() {

            if(TApp.DB.TableExists("CLIENTES")) {

                // Every client field is copied by name and nothing is recomputed during the move.
                TClienteList clientes = new TClienteList();

                using(TFbReader reader = new TFbReader(TApp.DB)) {

                    reader.Text = "SELECT * FROM CLIENTES";
                    reader.Open();

                    while(reader.Read()) {

                        TCliente cliente = new TCliente();
                        cliente.ID = reader.GetIntField("ID");
                        cliente.Codigo = reader.GetStringField("CODIGO");
                        cliente.NIF = reader.GetStringField("NIF");
                        cliente.Descripcion = reader.GetStringField("DESCRIPCION");
                        cliente.NombreFiscal = reader.GetStringField("NOMBRE_FISCAL");
                        cliente.DireccionFiscal = reader.GetStringField("DIRECCION_FISCAL");
                        cliente.LocalidadFiscal = reader.GetStringField("LOCALIDAD_FISCAL");
                        cliente.ProvinciaFiscal = reader.GetStringField("PROVINCIA_FISCAL");
                        cliente.CodigoPostalFiscal = reader.GetStringField("CODIGO_POSTAL_FISCAL");
                        cliente.NombreEnvio = reader.GetStringField("NOMBRE_ENVIO");
                        cliente.DireccionEnvio = reader.GetStringField("DIRECCION_ENVIO");
                        cliente.LocalidadEnvio = reader.GetStringField("LOCALIDAD_ENVIO");
                        cliente.ProvinciaEnvio = reader.GetStringField("PROVINCIA_ENVIO");
                        cliente.CodigoPostalEnvio = reader.GetStringField("CODIGO_POSTAL_ENVIO");
                        cliente.Web = reader.GetStringField("WEB");
                        cliente.EMail1 = reader.GetStringField("EMAIL1");
                        cliente.EMail2 = reader.GetStringField("EMAIL2");
                        cliente.Telefono1 = reader.GetStringField("TELEFONO1");
                        cliente.Telefono2 = reader.GetStringField("TELEFONO2");
                        cliente.FAX1 = reader.GetStringField("FAX1");
                        cliente.FAX2 = reader.GetStringField("FAX2");
                        cliente.Banco = reader.GetStringField("BANCO");
                        cliente.IBAN = reader.GetStringField("IBAN");
                        // APLICAR_RECARGO is read as a bool. Apart from the int ID and the decimal
                        // provision balance below, every other client field is a string.
                        cliente.AplicarRecargo = reader.GetBoolField("APLICAR_RECARGO");
                        // The provision balance is copied as stored. It is not recomputed from the
                        // PROVISIONES rows moved later.
                        cliente.SaldoProvisiones = reader.GetDecimalField("SALDO_PROVISIONES");

                        clientes.Add(cliente);
                    }
                }

                foreach(TCliente cliente in clientes) {
                    // IDs are kept, so the CLIENTEID and CLIENTE_ID values copied later into
                    // quotes, orders, delivery notes, sales invoices and provisions still match
                    // these clients.
                    cliente.Insert();
                }

                // Client generator carry-over into GEN_T6$1. It keeps new client IDs above the
                // copied ones.
                int index = TApp.DB.SelectValueFor("GEN_CLIENTES_ID");
                TApp.DB.SetValueFor("GEN_T6$1", index);

                TApp.DB.DropTable("CLIENTES");
                TApp.DB.DropGenerator("GEN_CLIENTES_ID");
            }
        }

        private void MoverProveedores() {

            if(TApp.DB.TableExists("PROVEEDORES")) {

                // Suppliers have a single address block, unlike clients, which carry separate
                // fiscal and shipping addresses.
                TProveedorList proveedores = new TProveedorList();

                using(TFbReader reader = new TFbReader(TApp.DB)) {

                    reader.Text = "SELECT * FROM PROVEEDORES";
                    reader.Open();

                    while(reader.Read()) {

                        TProveedor proveedor = new TProveedor();
                        proveedor.ID = reader.GetIntField("ID");
                        proveedor.Codigo = reader.GetStringField("CODIGO");
                        proveedor.NIF = reader.GetStringField("NIF");
                        proveedor.Descripcion = reader.GetStringField("DESCRIPCION");
                        proveedor.Nombre = reader.GetStringField("NOMBRE");
                        proveedor.Direccion = reader.GetStringField("DIRECCION");
                        proveedor.Localidad = reader.GetStringField("LOCALIDAD");
                        proveedor.Provincia = reader.GetStringField("PROVINCIA");
                        proveedor.CodigoPostal = reader.GetStringField("CODIGO_POSTAL");
                        proveedor.Web = reader.GetStringField("WEB");
                        proveedor.EMail1 = reader.GetStringField("EMAIL1");
                        proveedor.EMail2 = reader.GetStringField("EMAIL2");
                        proveedor.Telefono1 = reader.GetStringField("TELEFONO1");
                        proveedor.Telefono2 = reader.GetStringField("TELEFONO2");
                        proveedor.FAX1 = reader.GetStringField("FAX1");
                        proveedor.FAX2 = reader.GetStringField("FAX2");
                        proveedor.Banco = reader.GetStringField("BANCO");
                        proveedor.IBAN = reader.GetStringField("IBAN");

                        proveedores.Add(proveedor);
                    }
                }

                foreach(TProveedor proveedor in proveedores) {
                    // Each supplier is inserted under its old ID, which the inbound document moves
                    // later rely on.
                    proveedor.Insert();
                }

                // Supplier generator carry-over into GEN_T7$1.
                int index = TApp.DB.SelectValueFor("GEN_PROVEEDORES_ID");
                TApp.DB.SetValueFor("GEN_T7$1", index);

                TApp.DB.DropTable("PROVEEDORES");
                TApp.DB.DropGenerator("GEN_PROVEEDORES_ID");
            }
        }

        private void MoverNotas() {

            if(TApp.DB.TableExists("NOTAS")) {

                // Notes carry FECHA and FECHA_LIMITE, both copied as stored along with the subject
                // and text.
                TNotaList notas = new TNotaList();

                using(TFbReader reader = new TFbReader(TApp.DB)) {

                    reader.Text = "SELECT * FROM NOTAS";
                    reader.Open();

                    while(reader.Read()) {

                        TNota nota = new TNota();
                        nota.ID = reader.GetIntField("ID");
                        nota.Fecha = reader.GetDateTimeField("FECHA");
                        nota.FechaLimite = reader.GetDateTimeField("FECHA_LIMITE");
                        nota.Asunto = reader.GetStringField("ASUNTO");
                        nota.Texto = reader.GetStringField("TEXTO");

                        notas.Add(nota);
                    }
                }

                foreach(TNota nota in notas) {
                    nota.Insert();
                }

                // Notes generator carry-over into GEN_T8$1.
                int index = TApp.DB.SelectValueFor("GEN_NOTAS_ID");
                TApp.DB.SetValueFor("GEN_T8$1", index);

                TApp.DB.DropTable("NOTAS");
                TApp.DB.DropGenerator("GEN_NOTAS_ID");
            }
        }

        private void MoverFormasPago() {

            if(TApp.DB.TableExists("FORMAS_PAGO")) {

                TFormaPagoList formaspago = new TFormaPagoList();

                using(TFbReader reader = new TFbReader(TApp.DB)) {

                    reader.Text = "SELECT * FROM FORMAS_PAGO";
                    reader.Open();

                    while(reader.Read()) {

                        TFormaPago formapago = new TFormaPago();
                        formapago.ID = reader.GetIntField("ID");
                        formapago.Descripcion = reader.GetStringField("DESCRIPCION");
                        // VENCIMIENTOS, INTERVALO and INICIO are copied as integers without any
                        // check, so each payment method keeps exactly the values it had.
                        formapago.Vencimientos = reader.GetIntField("VENCIMIENTOS");
                        formapago.Intervalo = reader.GetIntField("INTERVALO");
                        formapago.Inicio = reader.GetIntField("INICIO");
                        formapago.Remesa = reader.GetBoolField("REMESA");

                        formaspago.Add(formapago);
                    }
                }

                foreach(TFormaPago forma in formaspago) {
                    forma.Insert();
                }

                // Payment methods generator carry-over into GEN_T9$1.
                int index = TApp.DB.SelectValueFor("GEN_FORMAS_PAGO_ID");
                TApp.DB.SetValueFor("GEN_T9$1", index);

                TApp.DB.DropTable("FORMAS_PAGO");
                TApp.DB.DropGenerator("GEN_FORMAS_PAGO_ID");
            }
        }

        private void MoverSeriesFacturas() {

            if(TApp.DB.TableExists("FACTURAS_SERIES")) {

                TFacturaSerieList series = new TFacturaSerieList();

                using(TFbReader reader = new TFbReader(TApp.DB)) {

                    reader.Text = "SELECT * FROM FACTURAS_SERIES";
                    reader.Open();

                    while(reader.Read()) {

                        TFacturaSerie serie = new TFacturaSerie();
                        serie.ID = reader.GetIntField("ID");
                        // Only the suffix text is carried over with the ID.
                        serie.Sufijo = reader.GetStringField("SUFIJO");

                        series.Add(serie);
                    }
                }

                foreach(TFacturaSerie serie in series) {
                    serie.Insert(false);
                }

                // Invoice series generator carry-over into GEN_T10$1.
                int index = TApp.DB.SelectValueFor("GEN_FACTURAS_SERIES_ID");
                TApp.DB.SetValueFor("GEN_T10$1", index);

                TApp.DB.DropTable("FACTURAS_SERIES");
                TApp.DB.DropGenerator("GEN_FACTURAS_SERIES_ID");
            }
        }

        /// <summary>
        /// Billable items become rows in the new article table T11 with their old IDs.
        /// MoverArticulos and MoverConceptos later find those rows by the same ID.
        /// </summary>
        private void MoverFacturables() {

            if(TApp.DB.TableExists("FACTURABLES")) {

                TArticuloList articulos = new TArticuloList();

                using(TFbReader reader = new TFbReader(TApp.DB)) {

                    reader.Text = "SELECT * FROM FACTURABLES";
                    reader.Open();

                    while(reader.Read()) {

                        TArticulo articulo = new TArticulo();
                        articulo.ID = reader.GetIntField("ID");
                        articulo.Codigo = reader.GetStringField("CODIGO");
                        articulo.Descripcion = reader.GetStringField("DESCRIPCION");
                        articulo.Precio = reader.GetDecimalField("PRECIO");
                        // IVA_ID is copied as a plain number. No step in this dialog moves tax
                        // rows, so the value is kept exactly as it was.
                        articulo.IVAID = reader.GetIntField("IVA_ID");

                        articulos.Add(articulo);
                    }
                }

                foreach(TArticulo articulo in articulos) {
                    // Each article is written under its old ID. In this dialog, rows reach T11
                    // only through this loop, since the two later article steps only update.
                    articulo.Insert();
                }

                // Article generator carry-over into GEN_T11$1. It covers every ID that
                // MoverArticulos and MoverConceptos later update.
                int index = TApp.DB.SelectValueFor("GEN_FACTURABLES_ID");
                TApp.DB.SetValueFor("GEN_T11$1", index);

                TApp.DB.DropTable("FACTURABLES");
                TApp.DB.DropGenerator("GEN_FACTURABLES_ID");
            }
        }

        /// <summary>
        /// Stock data is merged into the T11 rows already created from FACTURABLES, matched by ID.
        /// An ARTICULOS row with no matching T11 row updates nothing and its stock data is lost
        /// when the table is dropped.
        /// </summary>
        private void MoverArticulos() {

            if(TApp.DB.TableExists("ARTICULOS")) {

                // TArticulo is used here only to carry the values read. No Insert or Save is
                // called on these objects.
                TArticuloList articulos = new TArticuloList();

                // Cargamos los nuevos datos
                using(TFbReader reader = new TFbReader(TApp.DB)) {

                    reader.Text = "SELECT * FROM ARTICULOS";
                    reader.Open();

                    while(reader.Read()) {

                        TArticulo articulo = new TArticulo();
                        articulo.ID = reader.GetIntField("ID");
                        // Only the ID and the stock and price statistics are read. The description
                        // and price already came from FACTURABLES.
                        articulo.StockMinimo = reader.GetDecimalField("STOCK_MINIMO");
                        articulo.StockActual = reader.GetDecimalField("STOCK_ACTUAL");
                        // The total-inbound figure is read from the CANTIDAD_ID column.
                        articulo.TotalEntradas = reader.GetDecimalField("CANTIDAD_ID");
                        articulo.PrecioMedioEntrada = reader.GetDecimalField("PRECIOIN_AVG");
                        articulo.PrecioMinimoEntrada = reader.GetDecimalField("PRECIOIN_MIN");
                        articulo.PrecioMaximoEntrada = reader.GetDecimalField("PRECIOIN_MAX");
                        articulo.PrecioUltimaEntrada = reader.GetDecimalField("PRECIOIN_LAST");
                        articulo.TotalSalidas = reader.GetDecimalField("CANTIDAD_OUT");
                        articulo.PrecioMedioSalida = reader.GetDecimalField("PRECIOOUT_AVG");
                        articulo.PrecioMinimoSalida = reader.GetDecimalField("PRECIOOUT_MIN");
                        articulo.PrecioMaximoSalida = reader.GetDecimalField("PRECIOOUT_MAX");
                        articulo.PrecioUltimaSalida = reader.GetDecimalField("PRECIOOUT_LAST");

                        articulos.Add(articulo);
                    }
                }

                // Y los grabamos en la nueva tabla de artículos
                foreach(TArticulo articulo in articulos) {

                    TFbCommand command = new TFbCommand(TApp.DB);
                    // The kind column T11$2 is set to 1 for every matched row. Columns T11$7 to
                    // T11$18 take the twelve stock and price statistics in the order they were
                    // read.
                    command.Text = "UPDATE T11 " +
                                   "SET T11$2 = 1, " +
                                   "T11$7 = @T11$7, " +
                                   "T11$8 = @T11$8, " +
                                   "T11$9 = @T11$9, " +
                                   "T11$10 = @T11$10, " +
                                   "T11$11 = @T11$11, " +
                                   "T11$12 = @T11$12, " +
                                   "T11$13 = @T11$13, " +
                                   "T11$14 = @T11$14, " +
                                   "T11$15 = @T11$15, " +
                                   "T11$16 = @T11$16, " +
                                   "T11$17 = @T11$17, " +
                                   "T11$18 = @T11$18 " +
                                   "WHERE T11$1 = @T11$1";

                    // Worked example: an ARTICULOS row with ID 12 updates the T11 row created from
                    // FACTURABLES ID 12. If FACTURABLES had no row 12, the WHERE matches nothing
                    // and the UPDATE changes zero rows without raising an error.
                    command.Params.Add("@T11$1", articulo.ID);
                    command.Params.Add("@T11$7", articulo.StockMinimo);
                    command.Params.Add("@T11$8", articulo.StockActual);
                    command.Params.Add("@T11$9", articulo.TotalEntradas);
                    command.Params.Add("@T11$10", articulo.PrecioMedioEntrada);
                    command.Params.Add("@T11$11", articulo.PrecioMinimoEntrada);
                    command.Params.Add("@T11$12", articulo.PrecioMaximoEntrada);
                    command.Params.Add("@T11$13", articulo.PrecioUltimaEntrada);
                    command.Params.Add("@T11$14", articulo.TotalSalidas);
                    command.Params.Add("@T11$15", articulo.PrecioMedioSalida);
                    command.Params.Add("@T11$16", articulo.PrecioMinimoSalida);
                    command.Params.Add("@T11$17", articulo.PrecioMaximoSalida);
                    command.Params.Add("@T11$18", articulo.PrecioUltimaSalida);

                    // A new command is built for each row, so its parameter list holds only that
                    // row's values.
                    command.Execute();
                }

                // No generator is dropped here. The article IDs were already covered by the
                // carry-over in MoverFacturables.
                TApp.DB.DropTable("ARTICULOS");
            }
        }

        /// <summary>
        /// Concept rows only change the kind of the matching T11 row to 2. No other concept column
        /// is read.
        /// </summary>
        private void MoverConceptos() {
            
            if(TApp.DB.TableExists("CONCEPTOS")) {

                TArticuloList articulos = new TArticuloList();

                // Cargamos los nuevos datos
                using(TFbReader reader = new TFbReader(TApp.DB)) {

                    reader.Text = "SELECT * FROM CONCEPTOS";
                    reader.Open();

                    while(reader.Read()) {

                        TArticulo articulo = new TArticulo();
                        // The ID is the only value taken from CONCEPTOS. It is the sole link to
                        // the T11 row that gets updated.
                        articulo.ID = reader.GetIntField("ID");

                        articulos.Add(articulo);
                    }
                }

                // Y los grabamos en la nueva tabla de artículos
                foreach(TArticulo articulo in articulos) {

                    TFbCommand command = new TFbCommand(TApp.DB);
                    command.Text = "UPDATE T11 " +
                                   "SET T11$2 = 2 " +
                                   "WHERE T11$1 = @T11$1";

                    // Worked example: CONCEPTOS rows with IDs 3 and 8 turn T11 rows 3 and 8 to
                    // kind 2, including any that MoverArticulos had just set to 1.
                    command.Params.Add("@T11$1", articulo.ID);

                    command.Execute();
                }

                // Borramos la antigua tabla de conceptos
                TApp.DB.DropTable("CONCEPTOS");
            }
        }

        private void MoverCobros() {

            if(TApp.DB.TableExists("COBROS")) {

                TCobroList cobros = new TCobroList();

                using(TFbReader reader = new TFbReader(TApp.DB)) {

                    reader.Text = "SELECT * FROM COBROS";
                    reader.Open();

                    while(reader.Read()) {

                        TCobro cobro = new TCobro();
                        cobro.ID = reader.GetIntField("ID");
                        // Payments keep the old invoice ID. The invoices themselves are moved
                        // later with their IDs unchanged, so the reference still matches after the
                        // move.
                        cobro.FacturaID = reader.GetIntField("FACTURA_ID");
                        cobro.Fecha = reader.GetDateTimeField("FECHA");
                        // Amounts and dates are copied unchanged. The payment total on each
                        // invoice is not recomputed from these rows.
                        cobro.Importe = reader.GetDecimalField("IMPORTE");
                        cobro.Comentario = reader.GetStringField("COMENTARIO");

                        cobros.Add(cobro);
                    }
                }

                foreach(TCobro cobro in cobros) {
                    // Each payment is inserted under its old ID before the generator value is
                    // carried over below.
                    cobro.Insert(false);
                }

                // Payments generator carry-over into GEN_T14$1.
                int index = TApp.DB.SelectValueFor("GEN_COBROS_ID");
                TApp.DB.SetValueFor("GEN_T14$1", index);

                TApp.DB.DropTable("COBROS");
                TApp.DB.DropGenerator("GEN_COBROS_ID");
            }
        }

        private void MoverVencimientos() {

            if(TApp.DB.TableExists("VENCIMIENTOS")) {

                TVencimientoList vencimientos = new TVencimientoList();

                using(TFbReader reader = new TFbReader(TApp.DB)) {

                    reader.Text = "SELECT * FROM VENCIMIENTOS";
                    reader.Open();

                    while(reader.Read()) {

                        TVencimiento vencimiento = new TVencimiento();
                        // The ID and the invoice link are both kept, so each due date stays
                        // attached to the same invoice after the move.
                        vencimiento.ID = reader.GetIntField("ID");
                        vencimiento.FacturaID = reader.GetIntField("FACTURA_ID");
                        // Orden is copied as stored, so each invoice's instalment sequence is
                        // preserved.
                        vencimiento.Orden = reader.GetIntField("ORDEN");
                        vencimiento.Fecha = reader.GetDateTimeField("FECHA");
                        vencimiento.Importe = reader.GetDecimalField("IMPORTE");

                        vencimientos.Add(vencimiento);
                    }
                }

                foreach(TVencimiento vencimiento in vencimientos) {
                    // Inserted under the old IDs read above, before the generator hand-over.
                    vencimiento.Insert();
                }

                // Due-dates generator carry-over into GEN_T15$1.
                int index = TApp.DB.SelectValueFor("GEN_VENCIMIENTOS_ID");
                TApp.DB.SetValueFor("GEN_T15$1", index);

                TApp.DB.DropTable("VENCIMIENTOS");
                TApp.DB.DropGenerator("GEN_VENCIMIENTOS_ID");
            }
        }

        private void MoverProvisiones() {

            if(TApp.DB.TableExists("PROVISIONES")) {

                TProvisionList provisiones = new TProvisionList();

                using(TFbReader reader = new TFbReader(TApp.DB)) {

                    reader.Text = "SELECT * FROM PROVISIONES";
                    reader.Open();

                    while(reader.Read()) {

                        TProvision provision = new TProvision();

                        provision.ID = reader.GetIntField("ID");
                        // CLIENTE_ID is kept, so each provision still belongs to the client that
                        // MoverClientes moved under the same ID.
                        provision.ClienteID = reader.GetIntField("CLIENTE_ID");
                        provision.Fecha = reader.GetDateTimeField("FECHA");
                        provision.Cantidad = reader.GetDecimalField("CANTIDAD");
                        provision.Comentario = reader.GetStringField("COMENTARIO");
                        // The cast does no range check. An unknown TIPO value becomes an undefined
                        // enum value rather than an error.
                        provision.Tipo = (TProvisionTipo)reader.GetIntField("TIPO");

                        provisiones.Add(provision);
                    }
                }

                foreach(TProvision provision in provisiones) {
                    provision.Insert();
                }

                // Provisions generator carry-over into GEN_T16$1.
                int index = TApp.DB.SelectValueFor("GEN_PROVISIONES_ID");
                TApp.DB.SetValueFor("GEN_T16$1", index);

                TApp.DB.DropTable("PROVISIONES");
                TApp.DB.DropGenerator("GEN_PROVISIONES_ID");
            }
        }

        private void MoverHojasCajaCabeceras() {

            if(TApp.DB.TableExists("HOJAS_CAJA")) {

                THojaCajaList hojas = new THojaCajaList();

                using(TFbReader reader = new TFbReader(TApp.DB)) {

                    reader.Text = "SELECT * FROM HOJAS_CAJA";
                    reader.Open();

                    while(reader.Read()) {

                        THojaCaja hoja = new THojaCaja();

                        hoja.ID = reader.GetIntField("ID");
                        hoja.Fecha = reader.GetDateTimeField("FECHA");
                        // The four balance figures are copied, not recomputed from the lines, so
                        // each sheet keeps its stored totals even if its lines would add up
                        // differently.
                        hoja.SaldoInicial = reader.GetDecimalField("SALDO_INICIAL");
                        hoja.TotalEntradas = reader.GetDecimalField("TOTAL_ENTRADAS");
                        hoja.TotalSalidas = reader.GetDecimalField("TOTAL_SALIDAS");
                        hoja.SaldoFinal = reader.GetDecimalField("SALDO_FINAL");

                        hojas.Add(hoja);

                    }
                }

                foreach(THojaCaja hoja in hojas) {
                    hoja.Insert(false);
                }

                // Cash sheet generator carry-over into GEN_T18$1.
                int index = TApp.DB.SelectValueFor("GEN_HOJAS_CAJA_ID");
                TApp.DB.SetValueFor("GEN_T18$1", index);

                TApp.DB.DropTable("HOJAS_CAJA");
                TApp.DB.DropGenerator("GEN_HOJAS_CAJA_ID");
            }
        }

        private void MoverHojasCajaLineas() {

            if(TApp.DB.TableExists("HOJAS_CAJA_LINEAS")) {

                THojaCajaLineaList lineas = new THojaCajaLineaList();

                using(TFbReader reader = new TFbReader(TApp.DB)) {

                    reader.Text = "SELECT * FROM HOJAS_CAJA_LINEAS";
                    reader.Open();

                    while(reader.Read()) {

                        THojaCajaLinea linea = new THojaCajaLinea();

                        linea.ID = reader.GetIntField("ID");
                        // Lines keep the old sheet ID. Headers are moved first, in
                        // MoverHojasCajaCabeceras, with the same IDs.
                        linea.HojaID = reader.GetIntField("HOJA_ID");
                        linea.Concepto = reader.GetStringField("CONCEPTO");
                        linea.Entradas = reader.GetDecimalField("ENTRADAS");
                        linea.Salidas = reader.GetDecimalField("SALIDAS");
                        // The running balance of each line is copied as stored, like the header
                        // totals.
                        linea.Saldo = reader.GetDecimalField("SALDO");

                        lineas.Add(linea);

                    }
                }

                foreach(THojaCajaLinea linea in lineas) {
                    linea.Insert(false);
                }

                // Cash sheet lines generator carry-over into GEN_T19$1.
                int index = TApp.DB.SelectValueFor("GEN_HOJAS_CAJA_LINEAS_ID");
                TApp.DB.SetValueFor("GEN_T19$1", index);

                TApp.DB.DropTable("HOJAS_CAJA_LINEAS");
                TApp.DB.DropGenerator("GEN_HOJAS_CAJA_LINEAS_ID");
            }
        }

        private void MoverPedidosInCabeceras() {

            if(TApp.DB.TableExists("PEDIN1")) {

                TPedidoInCabeceraList pedidos = new TPedidoInCabeceraList();

                using(TFbReader reader = new TFbReader(TApp.DB)) {

                    reader.Text = "SELECT * FROM PEDIN1";
                    reader.Open();

                    while(reader.Read()) {

                        TPedidoInCabecera pedido = new TPedidoInCabecera();

                        pedido.ID = reader.GetIntField("ID");
                        pedido.Fecha = reader.GetDateTimeField("FECHA");
                        pedido.Numero = reader.GetIntField("NUMERO");
                        // The supplier ID and a copy of the supplier's name and address are both
                        // kept, so the order shows the address it was made with even if the
                        // supplier record differs.
                        pedido.ProveedorID = reader.GetIntField("PROVID");
                        pedido.ProveedorNombre = reader.GetStringField("PROVNOMBRE");
                        pedido.ProveedorDireccion = reader.GetStringField("PROVDIRECCION");
                        pedido.ProveedorLocalidad = reader.GetStringField("PROVLOCALIDAD");
                        pedido.ProveedorProvincia = reader.GetStringField("PROVPROVINCIA");
                        pedido.ProveedorCodigoPostal = reader.GetStringField("PROVCPOSTAL");
                        pedido.FormaPagoID = reader.GetIntField("FPAGOID");
                        pedido.FormaPagoDescripcion = reader.GetStringField("FPAGODESCRIPCION");
                        pedido.Estado = reader.GetIntField("ESTADO");
                        pedido.Referencia = reader.GetStringField("REFERENCIA");
                        pedido.FechaPrevista = reader.GetDateTimeField("FECHAPREVISTA");
                        // The old reception date becomes FechaReal.
                        pedido.FechaReal = reader.GetDateTimeField("FECHARECEPCION");
                        // Header discount amounts go to ImporteDescuento1. The lines keep their
                        // discount amounts in ImporteDescuento2.
                        pedido.ImporteDescuento1 = reader.GetDecimalField("DTOIMPORTE");
                        pedido.BaseImponible = reader.GetDecimalField("BASEIMPONIBLE");
                        pedido.ImporteImpuesto = reader.GetDecimalField("IVAIMPORTE");
                        pedido.ImporteRecargo = reader.GetDecimalField("REQIMPORTE");
                        pedido.ImporteTotal = reader.GetDecimalField("IMPORTETOTAL");
                        pedido.Observaciones = reader.GetStringField("OBSERVACIONES");

                        pedidos.Add(pedido);
                    }
                }

                foreach(TPedidoInCabecera pedido in pedidos) {
                    pedido.Insert();
                }

                // The old table is dropped before the generator hand-over, the order used by every
                // document move.
                TApp.DB.DropTable("PEDIN1");
                // The document tables hand over their counter with SwapAndDropSequence. The other
                // tables use SelectValueFor, SetValueFor and DropGenerator instead. It takes the
                // old generator name and the new one.
                TApp.DB.SwapAndDropSequence("GEN_PEDIN1_ID", "GEN_T20$1");
            }
        }

        private void MoverPedidosInLineas() {

            if(TApp.DB.TableExists("PEDIN2")) {

                TPedidoInLineaList lineas = new TPedidoInLineaList();

                using(TFbReader reader = new TFbReader(TApp.DB)) {

                    reader.Text = "SELECT * FROM PEDIN2";
                    reader.Open();

                    while(reader.Read()) {

                        TPedidoInLinea linea = new TPedidoInLinea();

                        linea.ID = reader.GetIntField("ID");
                        // PEDIDOID keeps pointing at the order header moved in the previous step
                        // under the same ID.
                        linea.PedidoID = reader.GetIntField("PEDIDOID");
                        linea.ArticuloID = reader.GetIntField("ARTICULOID");
                        linea.ImpuestoID = reader.GetIntField("IVAID");
                        linea.ArticuloCodigo = reader.GetStringField("CODIGO");
                        linea.Descripcion = reader.GetStringField("DESCRIPCION");
                        linea.Cantidad = reader.GetDecimalField("CANTIDAD");
                        linea.Precio = reader.GetDecimalField("PRECIO");
                        linea.PorcentajeDescuento1 = reader.GetDecimalField("DTOPORCENTAJE");
                        linea.PorcentajeImpuesto = reader.GetDecimalField("IVAPORCENTAJE");
                        linea.PorcentajeRecargo = reader.GetDecimalField("REQPORCENTAJE");
                        linea.ImporteDescuento2 = reader.GetDecimalField("DTOIMPORTE2");
                        // The old line columns ending in 2 hold the line's own amounts and go to
                        // the line's BaseImponible, ImporteImpuesto, ImporteRecargo and
                        // ImporteTotal.
                        linea.BaseImponible = reader.GetDecimalField("BASEIMPONIBLE2");
                        linea.ImporteImpuesto = reader.GetDecimalField("IVAIMPORTE2");
                        linea.ImporteRecargo = reader.GetDecimalField("REQIMPORTE2");
                        linea.ImporteTotal = reader.GetDecimalField("IMPORTETOTAL2");

                        lineas.Add(linea);
                    }
                }

                foreach(TPedidoInLinea linea in lineas) {
                    linea.Insert();
                }

                TApp.DB.DropTable("PEDIN2");
                TApp.DB.SwapAndDropSequence("GEN_PEDIN2_ID", "GEN_T21$1");
            }
        }

        /// <summary>
        /// No rows are read from PEDIN3 before it goes, so its breakdown data is not carried into
        /// any new table.
        /// </summary>
        private void BorrarPedidosInDesglose() {
            TApp.DB.DropTable("PEDIN3");
            TApp.DB.DropGenerator("GEN_PEDIN3_ID");
        }

        private void MoverAlbaranesInCabeceras() {

            if(TApp.DB.TableExists("ALBIN1")) {

                TAlbaranInCabeceraList albaranes = new TAlbaranInCabeceraList();

                using(TFbReader reader = new TFbReader(TApp.DB)) {

                    reader.Text = "SELECT * FROM ALBIN1";
                    reader.Open();

                    while(reader.Read()) {

                        TAlbaranInCabecera cab = new TAlbaranInCabecera();

                        cab.ID = reader.GetIntField("ID");
                        // Only the supplier ID and name are copied for inbound delivery note
                        // headers. No supplier address column is read.
                        cab.ProveedorID = reader.GetIntField("PROVEEDORID");
                        cab.ProveedorNombre = reader.GetStringField("PROVEEDORNOMBRE");
                        cab.Fecha = reader.GetDateTimeField("FECHA");
                        // Inbound delivery notes keep Numero as a string. Outbound ones read it as
                        // an int.
                        cab.Numero = reader.GetStringField("NUMERO");
                        cab.ImporteDescuento1 = reader.GetDecimalField("DTOIMPORTE");
                        cab.BaseImponible = reader.GetDecimalField("BASEIMPONIBLE");
                        cab.ImporteImpuesto = reader.GetDecimalField("IVAIMPORTE");
                        cab.ImporteRecargo = reader.GetDecimalField("REQIMPORTE");
                        cab.ImporteTotal = reader.GetDecimalField("IMPORTETOTAL");
                        cab.Observaciones = reader.GetStringField("OBSERVACIONES");

                        albaranes.Add(cab);
                    }
                }

                foreach(TAlbaranInCabecera albaran in albaranes) {
                    albaran.Insert();
                }

                TApp.DB.DropTable("ALBIN1");
                TApp.DB.SwapAndDropSequence("GEN_ALBIN1_ID", "GEN_T22$1");
            }
        }

        private void MoverAlbaranesInLineas() {

            if(TApp.DB.TableExists("ALBIN2")) {

                TAlbaranInlineaList albaranes = new TAlbaranInlineaList();

                using(TFbReader reader = new TFbReader(TApp.DB)) {

                    reader.Text = "SELECT * FROM ALBIN2";
                    reader.Open();

                    while(reader.Read()) {

                        TAlbaranInLinea linea = new TAlbaranInLinea();

                        linea.ID = reader.GetIntField("ID");
                        // ALBARANID links each line to the delivery note header moved just before,
                        // under the same ID.
                        linea.AlbaranID = reader.GetIntField("ALBARANID");
                        linea.ArticuloID = reader.GetIntField("ARTICULOID");
                        linea.ImpuestoID = reader.GetIntField("IVAID");
                        linea.ArticuloCodigo = reader.GetStringField("CODIGO");
                        // The column name is spelled DESCIRPCION. It must match the old ALBIN2
                        // table as it stands.
                        linea.Descripcion = reader.GetStringField("DESCIRPCION");
                        linea.Cantidad = reader.GetDecimalField("CANTIDAD");
                        linea.Precio = reader.GetDecimalField("PRECIO");
                        // The line discount percentage goes to PorcentajeDescuento2 here. Inbound
                        // order lines use PorcentajeDescuento1 instead.
                        linea.PorcentajeDescuento2 = reader.GetDecimalField("DTOPORCENTAJE");
                        linea.ImporteDescuento2 = reader.GetDecimalField("DTOIMPORTE2");
                        linea.BaseImponible = reader.GetDecimalField("BASEIMPONIBLE2");
                        linea.PorcentajeImpuesto = reader.GetDecimalField("IVAPORCENTAJE");
                        linea.ImporteImpuesto = reader.GetDecimalField("IVAIMPORTE2");
                        linea.PorcentajeRecargo = reader.GetDecimalField("REQPORCENTAJE");
                        linea.ImporteRecargo = reader.GetDecimalField("REQIMPORTE2");
                        linea.ImporteTotal = reader.GetDecimalField("IMPORTETOTAL2");

                        albaranes.Add(linea);
                    }
                }

                foreach(TAlbaranInLinea linea in albaranes) {
                    linea.Insert();
                }

                TApp.DB.DropTable("ALBIN2");
                TApp.DB.SwapAndDropSequence("GEN_ALBIN2_ID", "GEN_T23$1");
            }
        }

        /// <summary>
        /// Same unconditional drop as for inbound orders: no rows are read from ALBIN3 first.
        /// </summary>
        private void BorrarAlbaranesInDesglose() {
            TApp.DB.DropTable("ALBIN3");
            TApp.DB.DropGenerator("GEN_ALBIN3_ID");
        }

        private void MoverFacturasInCabeceras() {

            if(TApp.DB.TableExists("FACTIN1")) {

                TFacturaInCabeceraList facturas = new TFacturaInCabeceraList();

                using(TFbReader reader = new TFbReader(TApp.DB)) {

                    reader.Text = "SELECT * FROM FACTIN1";
                    reader.Open();

                    while(reader.Read()) {

                        TFacturaInCabecera cab = new TFacturaInCabecera();

                        cab.ID = reader.GetIntField("ID");
                        cab.Fecha = reader.GetDateTimeField("FECHA");
                        cab.Numero = reader.GetStringField("NUMERO");
                        cab.ProveedorID = reader.GetIntField("PROVID");
                        cab.ProveedorNombre = reader.GetStringField("PROVNOMBRE");
                        // The supplier details copied onto inbound invoices are name, locality,
                        // province and postal code.
                        cab.ProveedorLocalidad = reader.GetStringField("PROVLOCALIDAD");
                        cab.ProveedorProvincia = reader.GetStringField("PROVPROVINCIA");
                        cab.ProveedorCodigoPostal = reader.GetStringField("PROVCPOSTAL");
                        cab.FormaPagoID = reader.GetIntField("FPAGOID");
                        cab.FormaPagoDescripcion = reader.GetStringField("FPAGODESCRIPCION");
                        cab.Estado = reader.GetIntField("ESTADO");
                        // The old payment date becomes the state date.
                        cab.FechaEstado = reader.GetDateTimeField("FECHAPAGO");
                        cab.ImporteDescuento1 = reader.GetDecimalField("DTOIMPORTE");
                        cab.BaseImponible = reader.GetDecimalField("BASEIMPONIBLE");
                        cab.ImporteImpuesto = reader.GetDecimalField("IVAIMPORTE");
                        cab.ImporteRecargo = reader.GetDecimalField("REQIMPORTE");
                        cab.ImporteTotal = reader.GetDecimalField("IMPORTETOTAL");
                        cab.Observaciones = reader.GetStringField("OBSERVACIONES");

                        facturas.Add(cab);
                    }
                }

                foreach(TFacturaInCabecera factura in facturas) {
                    factura.Insert();
                }

                TApp.DB.DropTable("FACTIN1");
                TApp.DB.SwapAndDropSequence("GEN_FACTIN1_ID", "GEN_T24$1");
            }
        }

        private void MoverFacturasInLineas() {

            if(TApp.DB.TableExists("FACTIN2")) {

                TFacturaInLineaList facturas = new TFacturaInLineaList();

                using(TFbReader reader = new TFbReader(TApp.DB)) {

                    reader.Text = "SELECT * FROM FACTIN2";
                    reader.Open();

                    while(reader.Read()) {

                        TFacturaInLinea linea = new TFacturaInLinea();

                        linea.ID = reader.GetIntField("ID");
                        // FACTURAID keeps each line attached to the invoice header moved in the
                        // previous step.
                        linea.FacturaID = reader.GetIntField("FACTURAID");

                        linea.ArticuloID = reader.GetIntField("ARTICULOID");
                        linea.ImpuestoID = reader.GetIntField("IVAID");
                        linea.ArticuloCodigo = reader.GetStringField("CODIGO");
                        linea.Descripcion = reader.GetStringField("DESCRIPCION");
                        linea.Cantidad = reader.GetDecimalField("CANTIDAD");
                        linea.Precio = reader.GetDecimalField("PRECIO");

                        linea.PorcentajeDescuento2 = reader.GetDecimalField("DTOPORCENTAJE");
                        linea.ImporteDescuento2 = reader.GetDecimalField("DTOIMPORTE2");
                        linea.BaseImponible = reader.GetDecimalField("BASEIMPONIBLE2");
                        linea.PorcentajeImpuesto = reader.GetDecimalField("IVAPORCENTAJE");
                        linea.ImporteImpuesto = reader.GetDecimalField("IVAIMPORTE2");
                        linea.PorcentajeRecargo = reader.GetDecimalField("REQPORCENTAJE");
                        linea.ImporteRecargo = reader.GetDecimalField("REQIMPORTE2");
                        linea.ImporteTotal = reader.GetDecimalField("IMPORTETOTAL2");

                        facturas.Add(linea);
                    }
                }

                foreach(TFacturaInLinea linea in facturas) {
                    linea.Insert();
                }

                TApp.DB.DropTable("FACTIN2");
                TApp.DB.SwapAndDropSequence("GEN_FACTIN2_ID", "GEN_T25$1");
            }
        }

        /// <summary>
        /// Drops the inbound invoice breakdown table and its generator with no TableExists check.
        /// </summary>
        private void BorrarFacturasInDesglose() {
            TApp.DB.DropTable("FACTIN3");
            TApp.DB.DropGenerator("GEN_FACTIN3_ID");
        }

        private void MoverPresupuestosOutCabeceras() {

            if(TApp.DB.TableExists("PRESOUT1")) {

                TPresupuestoOutCabeceraList presupuestos = new TPresupuestoOutCabeceraList();

                using(TFbReader reader = new TFbReader(TApp.DB)) {

                    reader.Text = "SELECT * FROM PRESOUT1";
                    reader.Open();

                    while(reader.Read()) {

                        // Worked example for the NUMERO conversion below: a stored "0042" is saved
                        // as 42, so leading zeros do not survive the move.
                        TPresupuestoOutCabecera presupuesto = new TPresupuestoOutCabecera();

                        presupuesto.ID = reader.GetIntField("ID");
                        presupuesto.Fecha = reader.GetDateTimeField("FECHA");
                        // FECHACADUCIDAD and FECHAESTADO are copied as stored, next to the quote's
                        // own date.
                        presupuesto.FechaCaducidad = reader.GetDateTimeField("FECHACADUCIDAD");
                        // Convert.ToInt32 turns a null string into 0. Non-numeric text throws
                        // FormatException, which rolls back the whole upgrade.
                        presupuesto.Numero = Convert.ToInt32(reader.GetStringField("NUMERO"));
                        presupuesto.ClienteID = reader.GetIntField("CLIENTEID");
                        presupuesto.ClienteNIF = reader.GetStringField("CLINIF");
                        presupuesto.ClienteNombre = reader.GetStringField("CLINOMBRE");
                        presupuesto.ClienteDireccion = reader.GetStringField("CLIDIRECCION");
                        presupuesto.ClienteLocalidad = reader.GetStringField("CLILOCALIDAD");
                        presupuesto.ClienteProvincia = reader.GetStringField("CLIPROVINCIA");
                        presupuesto.ClienteCodigoPostal = reader.GetStringField("CLICPOSTAL");
                        presupuesto.FormaPagoID = reader.GetIntField("FPAGOID");
                        presupuesto.FormaPagoDescripcion = reader.GetStringField("FPAGODESCRIPCION");
                        presupuesto.Estado = reader.GetIntField("ESTADO");
                        presupuesto.FechaEstado = reader.GetDateTimeField("FECHAESTADO");
                        presupuesto.ImporteDescuento1 = reader.GetDecimalField("DTOIMPORTE");
                        presupuesto.BaseImponible = reader.GetDecimalField("BASEIMPONIBLE");
                        presupuesto.ImporteImpuesto = reader.GetDecimalField("IVAIMPORTE");
                        presupuesto.ImporteRecargo = reader.GetDecimalField("REQIMPORTE");
                        presupuesto.ImporteTotal = reader.GetDecimalField("IMPORTETOTAL");
                        presupuesto.Observaciones = reader.GetStringField("OBSERVACIONES");

                        presupuestos.Add(presupuesto);
                    }

                    // Unlike most other steps, these inserts and the drop run while the reader is
                    // still open inside the using block.
                    foreach(TPresupuestoOutCabecera pre in presupuestos) {
                        pre.Insert();
                    }

                    TApp.DB.DropTable("PRESOUT1");
                    TApp.DB.SwapAndDropSequence("GEN_PRESOUT1_ID", "GEN_T26$1");
                }
            }
        }

        private void MoverPresupuestosOutLineas() {

            if(TApp.DB.TableExists("PRESOUT2")) {

                TPresupuestoOutLineaList presupuestos = new TPresupuestoOutLineaList();

                using(TFbReader reader = new TFbReader(TApp.DB)) {

                    reader.Text = "SELECT * FROM PRESOUT2";
                    reader.Open();

                    while(reader.Read()) {

                        TPresupuestoOutLinea presupuesto = new TPresupuestoOutLinea();

                        presupuesto.ID = reader.GetIntField("ID");
                        // PRESUPUESTOID keeps each line attached to the quote header moved just
                        // before.
                        presupuesto.PresupuestoID = reader.GetIntField("PRESUPUESTOID");

                        presupuesto.ArticuloID = reader.GetIntField("ARTICULOID");
                        presupuesto.ImpuestoID = reader.GetIntField("IVAID");
                        presupuesto.ArticuloCodigo = reader.GetStringField("CODIGO");
                        presupuesto.Descripcion = reader.GetStringField("DESCRIPCION");
                        presupuesto.Cantidad = reader.GetDecimalField("CANTIDAD");
                        presupuesto.Precio = reader.GetDecimalField("PRECIO");

                        presupuesto.PorcentajeDescuento2 = reader.GetDecimalField("DTOPORCENTAJE");
                        presupuesto.PorcentajeImpuesto = reader.GetDecimalField("IVAPORCENTAJE");
                        presupuesto.PorcentajeRecargo = reader.GetDecimalField("REQPORCENTAJE");
                        presupuesto.ImporteDescuento2 = reader.GetDecimalField("DTOIMPORTE2");
                        presupuesto.BaseImponible = reader.GetDecimalField("BASEIMPONIBLE2");
                        presupuesto.ImporteImpuesto = reader.GetDecimalField("IVAIMPORTE2");
                        presupuesto.ImporteRecargo = reader.GetDecimalField("REQIMPORTE2");
                        presupuesto.ImporteTotal = reader.GetDecimalField("IMPORTETOTAL2");

                        presupuestos.Add(presupuesto);
                    }
                }

                foreach(TPresupuestoOutLinea linea in presupuestos) {
                    linea.Insert();
                }

                TApp.DB.DropTable("PRESOUT2");
                TApp.DB.SwapAndDropSequence("GEN_PRESOUT2_ID", "GEN_T27$1");
            }
        }

        /// <summary>
        /// Drops the quote breakdown table and its generator, again with no prior read.
        /// </summary>
        private void BorrarPresupuestosOutDesglose() {
            TApp.DB.DropTable("PRESOUT3");
            TApp.DB.DropGenerator("GEN_PRESOUT3_ID");
        }

        private void MoverPedidosOutCabeceras() {

            if(TApp.DB.TableExists("PEDOUT1")) {

                TPedidoOutCabeceraList pedidos = new TPedidoOutCabeceraList();

                using(TFbReader reader = new TFbReader(TApp.DB)) {

                    reader.Text = "SELECT * FROM PEDOUT1";
                    reader.Open();

                    while(reader.Read()) {

                        TPedidoOutCabecera pedido = new TPedidoOutCabecera();

                        pedido.ID = reader.GetIntField("ID");
                        pedido.Fecha = reader.GetDateTimeField("FECHA");
                        // Outbound order numbers are read as int directly, with no string
                        // conversion.
                        pedido.Numero = reader.GetIntField("NUMERO");
                        pedido.ClienteID = reader.GetIntField("CLIENTEID");
                        pedido.ClienteNombre = reader.GetStringField("CLINOMBRE");
                        pedido.ClienteDireccion = reader.GetStringField("CLIDIRECCION");
                        pedido.ClienteLocalidad = reader.GetStringField("CLILOCALIDAD");
                        pedido.ClienteProvincia = reader.GetStringField("CLIPROVINCIA");
                        pedido.ClienteCodigoPostal = reader.GetStringField("CLICPOSTAL");
                        pedido.FormaPagoID = reader.GetIntField("FPAGOID");
                        pedido.FormaPagoDescripcion = reader.GetStringField("FPAGODESCRIPCION");
                        pedido.Estado = reader.GetIntField("ESTADO");
                        // Outbound orders carry FECHAESTADO, which inbound orders do not read.
                        pedido.FechaEstado = reader.GetDateTimeField("FECHAESTADO");
                        pedido.Referencia = reader.GetStringField("REFERENCIA");
                        pedido.FechaPrevista = reader.GetDateTimeField("FECHAPREVISTA");
                        pedido.ImporteDescuento1 = reader.GetDecimalField("DTOIMPORTE");
                        pedido.BaseImponible = reader.GetDecimalField("BASEIMPONIBLE");
                        pedido.ImporteImpuesto = reader.GetDecimalField("IVAIMPORTE");
                        pedido.ImporteRecargo = reader.GetDecimalField("REQIMPORTE");
                        pedido.ImporteTotal = reader.GetDecimalField("IMPORTETOTAL");
                        pedido.Observaciones = reader.GetStringField("OBSERVACIONES");

                        pedidos.Add(pedido);
                    }
                }

                foreach(TPedidoOutCabecera pedido in pedidos) {
                    pedido.Insert();
                }

                TApp.DB.DropTable("PEDOUT1");
                TApp.DB.SwapAndDropSequence("GEN_PEDOUT1_ID", "GEN_T28$1");
            }
        }

        private void MoverPedidosOutLineas() {

            if(TApp.DB.TableExists("PEDOUT2")) {

                TPedidoOutLineaList pedidos = new TPedidoOutLineaList();

                using(TFbReader reader = new TFbReader(TApp.DB)) {

                    reader.Text = "SELECT * FROM PEDOUT2";
                    reader.Open();

                    while(reader.Read()) {

                        TPedidoOutLinea pedido = new TPedidoOutLinea();

                        pedido.ID = reader.GetIntField("ID");
                        // PEDIDOID links each outbound line to the header moved in the previous
                        // step.
                        pedido.PedidoID = reader.GetIntField("PEDIDOID");
                        pedido.ArticuloID = reader.GetIntField("ARTICULOID");
                        pedido.ImpuestoID = reader.GetIntField("IVAID");
                        pedido.ArticuloCodigo = reader.GetStringField("CODIGO");
                        pedido.Descripcion = reader.GetStringField("DESCRIPCION");
                        pedido.Cantidad = reader.GetDecimalField("CANTIDAD");
                        pedido.Precio = reader.GetDecimalField("PRECIO");
                        // Outbound order lines put the percentage in PorcentajeDescuento2, like
                        // inbound delivery notes and inbound invoices.
                        pedido.PorcentajeDescuento2 = reader.GetDecimalField("DTOPORCENTAJE");
                        pedido.PorcentajeImpuesto = reader.GetDecimalField("IVAPORCENTAJE");
                        pedido.PorcentajeRecargo = reader.GetDecimalField("REQPORCENTAJE");
                        pedido.ImporteDescuento2 = reader.GetDecimalField("DTOIMPORTE2");
                        pedido.BaseImponible = reader.GetDecimalField("BASEIMPONIBLE2");
                        pedido.ImporteImpuesto = reader.GetDecimalField("IVAIMPORTE2");
                        pedido.ImporteRecargo = reader.GetDecimalField("REQIMPORTE2");
                        pedido.ImporteTotal = reader.GetDecimalField("IMPORTETOTAL2");

                        pedidos.Add(pedido);
                    }
                }

                foreach(TPedidoOutLinea pedido in pedidos) {
                    pedido.Insert();
                }

                TApp.DB.DropTable("PEDOUT2");
                TApp.DB.SwapAndDropSequence("GEN_PEDOUT2_ID", "GEN_T29$1");
            }
        }

        /// <summary>
        /// Drops the outbound order breakdown table and its generator unconditionally.
        /// </summary>
        private void BorrarPedidosOutDesglose() {
            TApp.DB.DropTable("PEDOUT3");
            TApp.DB.DropGenerator("GEN_PEDOUT3_ID");
        }

        private void MoverAlbaranesOutCabeceras() {

            if(TApp.DB.TableExists("ALBOUT1")) {

                TAlbaranOutCabeceraList albaranes = new TAlbaranOutCabeceraList();

                using(TFbReader reader = new TFbReader(TApp.DB)) {

                    reader.Text = "SELECT * FROM ALBOUT1";
                    reader.Open();

                    while(reader.Read()) {

                        TAlbaranOutCabecera albaran = new TAlbaranOutCabecera();

                        albaran.ID = reader.GetIntField("ID");
                        // The client ID and a copy of the client's name and address are stored on
                        // each outbound delivery note.
                        albaran.ClienteID = reader.GetIntField("CLIENTEID");
                        albaran.ClienteNombre = reader.GetStringField("CLINOMBRE");
                        albaran.ClienteDireccion = reader.GetStringField("CLIDIRECCION");
                        albaran.ClienteLocalidad = reader.GetStringField("CLILOCALIDAD");
                        albaran.ClienteProvincia = reader.GetStringField("CLIPROVINCIA");
                        albaran.ClienteCodigoPostal = reader.GetStringField("CLICPOSTAL");
                        albaran.Fecha = reader.GetDateTimeField("FECHA");
                        albaran.Numero = reader.GetIntField("NUMERO");
                        albaran.Estado = reader.GetIntField("ESTADO");
                        albaran.FechaEstado = reader.GetDateTimeField("FECHAESTADO");
                        albaran.ImporteDescuento1 = reader.GetDecimalField("DTOIMPORTE");
                        albaran.BaseImponible = reader.GetDecimalField("BASEIMPONIBLE");
                        albaran.ImporteImpuesto = reader.GetDecimalField("IVAIMPORTE");
                        albaran.ImporteRecargo = reader.GetDecimalField("REQIMPORTE");
                        albaran.ImporteTotal = reader.GetDecimalField("IMPORTETOTAL");
                        albaran.Observaciones = reader.GetStringField("OBSERVACIONES");

                        albaranes.Add(albaran);
                    }
                }

                foreach(TAlbaranOutCabecera albaran in albaranes) {
                    albaran.Insert();
                }

                TApp.DB.DropTable("ALBOUT1");
                TApp.DB.SwapAndDropSequence("GEN_ALBOUT1_ID", "GEN_T30$1");
            }
        }

        private void MoverAlbaranesOutLineas() {

            if(TApp.DB.TableExists("ALBOUT2")) {

                TAlbaranOutLineaList albaranes = new TAlbaranOutLineaList();

                using(TFbReader reader = new TFbReader(TApp.DB)) {

                    reader.Text = "SELECT * FROM ALBOUT2";
                    reader.Open();

                    while(reader.Read()) {

                        TAlbaranOutLinea linea = new TAlbaranOutLinea();

                        linea.ID = reader.GetIntField("ID");
                        // ALBARANID links each outbound delivery note line to the header moved
                        // under the same ID.
                        linea.AlbaranID = reader.GetIntField("ALBARANID");
                        linea.ArticuloID = reader.GetIntField("ARTICULOID");
                        linea.ImpuestoID = reader.GetIntField("IVAID");
                        linea.ArticuloCodigo = reader.GetStringField("CODIGO");
                        linea.Descripcion = reader.GetStringField("DESCRIPCION");
                        linea.Cantidad = reader.GetDecimalField("CANTIDAD");
                        linea.Precio = reader.GetDecimalField("PRECIO");
                        linea.PorcentajeDescuento2 = reader.GetDecimalField("DTOPORCENTAJE");
                        linea.PorcentajeImpuesto = reader.GetDecimalField("IVAPORCENTAJE");
                        linea.PorcentajeRecargo = reader.GetDecimalField("REQPORCENTAJE");
                        linea.ImporteDescuento2 = reader.GetDecimalField("DTOIMPORTE2");
                        linea.BaseImponible = reader.GetDecimalField("BASEIMPONIBLE2");
                        linea.ImporteImpuesto = reader.GetDecimalField("IVAIMPORTE2");
                        linea.ImporteRecargo = reader.GetDecimalField("REQIMPORTE2");
                        linea.ImporteTotal = reader.GetDecimalField("IMPORTETOTAL2");

                        albaranes.Add(linea);
                    }
                }

                foreach(TAlbaranOutLinea linea in albaranes) {
                    linea.Insert();
                }

                TApp.DB.DropTable("ALBOUT2");
                TApp.DB.SwapAndDropSequence("GEN_ALBOUT2_ID", "GEN_T31$1");
            }
        }

        /// <summary>
        /// Last breakdown drop. Sales invoices have none.
        /// </summary>
        private void BorrarAlbaranesOutDesglose() {
            TApp.DB.DropTable("ALBOUT3");
            TApp.DB.DropGenerator("GEN_ALBOUT3_ID");
        }

        private void MoverFacturasOutCabeceras() {

            #region FACTURAS

            if(TApp.DB.TableExists("FACTURAS")) {

                TFacturaOutCabeceraList facturas = new TFacturaOutCabeceraList();

                using(TFbReader reader = new TFbReader(TApp.DB)) {

                    reader.Text = "SELECT * FROM FACTURAS";
                    reader.Open();

                    while(reader.Read()) {

                        // The client ID is read before the invoice is built because SetCliente
                        // takes a TCliente object, not an ID.
                        int clienteid = reader.GetIntField("CLIENTE_ID");

                        TFacturaOutCabecera factura = new TFacturaOutCabecera();

                        factura.ID = reader.GetIntField("ID");
                        factura.Fecha = reader.GetDateTimeField("FECHA");
                        // SerieID is copied as stored and matches the series that
                        // MoverSeriesFacturas moved under the same ID.
                        factura.SerieID = reader.GetIntField("SERIE_ID");
                        factura.Numero = reader.GetIntField("NUMERO");
                        factura.Tipo = reader.GetIntField("TIPO");
                        factura.SetCliente(new TCliente(clienteid));
                        factura.FormaPagoID = reader.GetIntField("FORMA_PAGO_ID");
                        factura.Observaciones = reader.GetStringField("OBSERVACIONES");
                        // The old column names differ from those of the other document tables
                        // here: BASE_IMPONIBLE_INICIAL maps to ImporteInicial and
                        // BASE_IMPONIBLE_FINAL maps to BaseImponible.
                        factura.ImporteInicial = reader.GetDecimalField("BASE_IMPONIBLE_INICIAL");
                        factura.ImporteDescuento1 = reader.GetDecimalField("IMPORTE_DESCUENTO");
                        factura.BaseImponible = reader.GetDecimalField("BASE_IMPONIBLE_FINAL");
                        factura.ImporteImpuesto = reader.GetDecimalField("IMPORTE_IVA");
                        factura.ImporteRecargo = reader.GetDecimalField("IMPORTE_RECARGO_EQUIVALENCIA");
                        // The retention percentage and amount are copied per invoice, separately
                        // from the company-wide percentage that MoverConfiguracion saves as a
                        // parameter.
                        factura.PorcentajeIRPF = reader.GetDecimalField("PORCENTAJE_RETENCION");
                        factura.ImporteIRPF = reader.GetDecimalField("IMPORTE_RETENCION");
                        factura.ImporteSuplidos = reader.GetDecimalField("IMPORTE_SUPLIDOS");
                        // The provision and collected amounts are copied as stored and not
                        // recomputed from the provisions or payments moved earlier.
                        factura.ImporteProvision = reader.GetDecimalField("IMPORTE_PROVISION");
                        factura.ImporteTotal = reader.GetDecimalField("IMPORTE_TOTAL");
                        factura.ImporteCobrado = reader.GetDecimalField("IMPORTE_COBRADO");
                        // The old rectification link becomes ChildID.
                        factura.ChildID = reader.GetIntField("RECTIFICACION_ID");
                        // The rectification reason is copied as text next to the ChildID link.
                        factura.MotivoRectificacion = reader.GetStringField("MOTIVO_RECTIFICACION");
                        // Every moved invoice gets state 1, whatever it was before. The old table
                        // has no state column read here.
                        factura.Estado = 1;

                        facturas.Add(factura);
                    }

                    // As with quotes, the inserts and the drop happen while the reader is still
                    // open.
                    foreach(TFacturaOutCabecera factura in facturas) {
                        factura.Insert();
                    }

                    TApp.DB.DropTable("FACTURAS");
                    TApp.DB.SwapAndDropSequence("GEN_FACTURAS_ID", "GEN_T32$1");
                }
            }

            #endregion
        }

        private void MoverFacturasOutLineas() {

            #region FACTURAS_LINEAS

            if(TApp.DB.TableExists("FACTURAS_LINEAS")) {

                TFacturaOutLineaList facturas = new TFacturaOutLineaList();

                using(TFbReader reader = new TFbReader(TApp.DB)) {

                    reader.Text = "SELECT * FROM FACTURAS_LINEAS";
                    reader.Open();

                    while(reader.Read()) {

                        // The article and tax IDs are read first because the line takes them
                        // through SetArticulo and SetImpuesto rather than as plain fields.
                        int articuloid = reader.GetIntField("FACTURABLE_ID");
                        int impuestoid = reader.GetIntField("IVA_ID");

                        TFacturaOutLinea linea = new TFacturaOutLinea();

                        linea.ID = reader.GetIntField("ID");
                        // FACTURA_ID keeps each line attached to the header moved in
                        // MoverFacturasOutCabeceras.
                        linea.FacturaID = reader.GetIntField("FACTURA_ID");
                        linea.SetArticulo(new TArticulo(articuloid));
                        linea.SetImpuesto(new TImpuesto(impuestoid));

                        // The old TIPO_ID column feeds the line's Tipo.
                        linea.Tipo = reader.GetIntField("TIPO_ID");
                        linea.Descripcion = reader.GetStringField("DESCRIPCION");
                        linea.Cantidad = reader.GetDecimalField("CANTIDAD");
                        // The old and new names differ here: PRECIO_INICIAL becomes Precio and
                        // IMPORTE_FINAL becomes BaseImponible. Any change to one side of a mapping
                        // must be matched on the other.
                        linea.Precio = reader.GetDecimalField("PRECIO_INICIAL");
                        linea.ImporteInicial = reader.GetDecimalField("IMPORTE_INICIAL");
                        linea.PorcentajeDescuento2 = reader.GetDecimalField("PORCENTAJE_DESCUENTO");
                        linea.ImporteDescuento2 = reader.GetDecimalField("IMPORTE_DESCUENTO_TOTAL");
                        linea.BaseImponible = reader.GetDecimalField("IMPORTE_FINAL");
                        linea.ImporteImpuesto = reader.GetDecimalField("IMPORTE_IVA");
                        linea.ImporteRecargo = reader.GetDecimalField("IMPORTE_RECARGO_EQUIVALENCIA");
                        linea.ImporteTotal = reader.GetDecimalField("IMPORTE_TOTAL");
                        // Whether the stored price already includes tax is read before Calculate
                        // runs below.
                        linea.ImpuestosIncluidos = reader.GetBoolField("PRECIO_IVA_INCLUIDO");
                        // Calculate is called after every read value is assigned, so it works on
                        // the complete line before it is inserted.
                        linea.Calculate();

                        facturas.Add(linea);
                    }
                }

                foreach(TFacturaOutLinea linea in facturas) {
                    // Insert writes each line as it stands after Calculate.
                    linea.Insert();
                }

                TApp.DB.DropTable("FACTURAS_LINEAS");
                TApp.DB.SwapAndDropSequence("GEN_FACTURAS_LINEAS_ID", "GEN_T33$1");
            }

            #endregion
        }

        /// <summary>
        /// Creates layout 1 in T34 and its elements in T35, where T35$2 = 1 links each element to
        /// the layout. Element IDs come from GEN_ID on GEN_T35$1, one step per insert. Bracketed
        /// tokens in the texts are stored as literal text.
        /// </summary>
        private void GenerarFormatoFacturaEstandar() {

            // The two DELETE statements run first. Because the array only runs when the count
            // below finds no layout 1, the first DELETE normally removes nothing, while the second
            // clears any T35 rows left tagged with layout 1. Rows with T35$3 = 2 hold the
            // [LINEA...] tokens, and rows with 3 hold the totals labels at T35$5 = 135 with their
            // tokens at 185.
            string[] ordenes = {
                "DELETE FROM T34 WHERE T34$1 = 1",
                "DELETE FROM T35 WHERE T35$2 = 1",
                "INSERT INTO T34 (T34$1, T34$2, T34$3, T34$4, T34$5, T34$6) VALUES (1, 210, 297, 72, 231, 0)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 0, 0, 5, 5, 0, 0, 0, 0, 1, 0, 16, '[NOMBREFISCAL]', 0, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 0, 0, 5, 11, 0, 0, 0, 0, 0, 0, 9, 'NIF: [NIFFISCAL]', 0, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 0, 0, 5, 15, 0, 0, 0, 0, 0, 0, 9, '[DIRECCIONFISCAL]', 0, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 0, 0, 5, 19, 0, 0, 0, 0, 0, 0, 9, '[CODIGOPOSTALFISCAL] [LOCALIDADFISCAL]', 0, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 0, 0, 5, 23, 0, 0, 0, 0, 0, 0, 9, '[PROVINCIAFISCAL]', 0, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 0, 0, 155, 25, 50, 0, 0, 0, 0, 0, 18, 'FACTURA', 2, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 0, 0, 5, 27, 0, 0, 0, 0, 0, 0, 9, 'Teléfono: [TELEFONOFISCAL]', 0, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 0, 1, 5, 32, 205, 32, 0, 0, 0, 0, 9, '', 0, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 0, 0, 5, 34, 0, 0, 0, 0, 0, 0, 9, 'Número fra: [FACTURANUMERO]', 0, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 0, 0, 5, 38, 0, 0, 0, 0, 0, 0, 9, 'Fecha: [FACTURAFECHA]', 0, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 0, 0, 5, 42, 0, 0, 0, 0, 0, 0, 9, 'Cliente:', 0, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 0, 0, 17, 42, 0, 0, 0, 0, 1, 0, 9, '[CLIENTENOMBRE]', 0, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 0, 0, 17, 46, 0, 0, 0, 0, 0, 0, 9, 'NIF: [CLIENTENIF]', 0, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 0, 0, 17, 50, 0, 0, 0, 0, 0, 0, 9, '[CLIENTEDIRECCION]', 0, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 0, 0, 17, 54, 0, 0, 0, 0, 0, 0, 9, '[CLIENTECODIGOPOSTAL] [CLIENTELOCALIDAD]', 0, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 0, 0, 17, 58, 0, 0, 0, 0, 0, 0, 9, '[CLIENTEPROVINCIA]', 0, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 0, 1, 5, 63, 205, 63, 0, 0, 0, 0, 9, '', 0, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 0, 0, 5, 65, 100, 0, 0, 0, 1, 0, 9, 'ARTICULO', 0, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 0, 0, 105, 65, 20, 0, 0, 0, 1, 0, 9, 'CANTIDAD', 2, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 0, 0, 125, 65, 20, 0, 0, 0, 1, 0, 9, 'PRECIO', 2, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 0, 0, 145, 65, 20, 0, 0, 0, 1, 0, 9, 'DTO', 2, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 0, 0, 165, 65, 20, 0, 0, 0, 1, 0, 9, 'IMPUESTO', 2, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 0, 0, 185, 65, 20, 0, 0, 0, 1, 0, 9, 'IMPORTE', 2, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 0, 1, 5, 70, 205, 70, 0, 0, 0, 0, 9, '', 0, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 0, 1, 5, 233, 205, 233, 0, 0, 0, 0, 9, '', 0, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 0, 0, 5, 234, 0, 0, 0, 0, 0, 0, 9, 'Forma de pago:', 0, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 0, 0, 28, 234, 60, 0, 0, 0, 0, 0, 9, '[FORMAPAGODESCRIPCION]', 0, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 0, 0, 5, 238, 100, 30, 0, 0, 0, 0, 9, '[OBSERVACIONES]', 0, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 2, 0, 5, 0, 0, 0, 0, 0, 0, 0, 9, '[LINEADESCRIPCION]', 0, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 2, 0, 105, 0, 20, 0, 0, 0, 0, 0, 9, '[LINEACANTIDAD]', 2, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 2, 0, 125, 0, 20, 0, 0, 0, 0, 0, 9, '[LINEAPRECIO]', 2, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 2, 0, 145, 0, 20, 0, 0, 0, 0, 0, 9, '[LINEAPORCENTAJEDESCUENTO]', 2, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 2, 0, 165, 0, 20, 0, 0, 0, 0, 0, 9, '[LINEAPORCENTAJEIMPUESTO]', 2, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 2, 0, 185, 0, 20, 0, 0, 0, 0, 0, 9, '[LINEAIMPORTETOTAL]', 2, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 3, 0, 135, 235, 30, 0, 0, 0, 1, 0, 9, 'IMPORTE', 2, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 3, 0, 185, 235, 20, 0, 0, 0, 0, 0, 9, '[IMPORTEINICIAL]', 2, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 3, 0, 135, 240, 30, 0, 0, 0, 1, 0, 9, 'DESCUENTO', 2, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 3, 0, 185, 240, 20, 0, 0, 0, 0, 0, 9, '[IMPORTEDESCUENTO]', 2, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 3, 0, 135, 245, 30, 0, 0, 0, 1, 0, 9, 'BASE IMPONIBLE', 2, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 3, 0, 185, 245, 20, 0, 0, 0, 0, 0, 9, '[BASEIMPONIBLE]', 2, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 3, 0, 135, 250, 30, 0, 0, 0, 1, 0, 9, 'IMPUESTO', 2, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 3, 0, 185, 250, 20, 0, 0, 0, 0, 0, 9, '[IMPORTEIMPUESTO]', 2, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 3, 0, 135, 255, 30, 0, 0, 0, 1, 0, 9, 'RECARGO', 2, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 3, 0, 185, 255, 20, 0, 0, 0, 0, 0, 9, '[IMPORTERECARGO]', 2, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 3, 0, 135, 260, 30, 0, 0, 0, 1, 0, 9, 'IRPF [PORCENTAJEIRPF]', 2, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 3, 0, 185, 260, 20, 0, 0, 0, 0, 0, 9, '[IMPORTEIRPF]', 2, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 3, 0, 135, 265, 30, 0, 0, 0, 1, 0, 9, 'SUPLIDOS', 2, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 3, 0, 185, 265, 20, 0, 0, 0, 0, 0, 9, '[IMPORTESUPLIDOS]', 2, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 3, 0, 135, 270, 30, 0, 0, 0, 1, 0, 9, 'IMPORTE TOTAL', 2, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 3, 0, 185, 270, 20, 0, 0, 0, 0, 0, 9, '[IMPORTETOTAL]', 2, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 3, 0, 135, 275, 30, 0, 0, 0, 1, 0, 9, 'I. PROVISIÓN', 2, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 3, 0, 185, 275, 20, 0, 0, 0, 0, 0, 9, '[IMPORTEPROVISION]', 2, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 3, 0, 135, 280, 30, 0, 0, 0, 1, 0, 9, 'TOTAL A PAGAR', 2, null)",
                "INSERT INTO T35 (T35$1, T35$2, T35$3, T35$4, T35$5, T35$6, T35$7, T35$8, T35$9, T35$10, T35$11, T35$12, T35$13, T35$14, T35$15, T35$16 ) VALUES (GEN_ID(GEN_T35$1, 1), 1, 3, 0, 185, 280, 20, 0, 0, 0, 0, 0, 9, '[TOTALPAGAR]', 2, null)"
            };

            // Stays 0 if the reader returns no row, in which case the layout is inserted.
            int count = 0;

            // This reader is disposed before any command in the array runs.
            using(TFbReader reader = new TFbReader(TApp.DB)) {

                // Checks whether layout 1 already exists, so a user-edited layout is never
                // replaced.
                reader.Text = "SELECT COUNT(*) AS RESULTADO FROM T34 WHERE T34$1 = @T34$1";
                reader.Params.Add("T34$1", 1);

                reader.Open();

                if(reader.Read()) {
                    // COUNT(*) returns one row even when nothing matches, so a database without
                    // layout 1 reads 0 here and one that has it reads 1 or more.
                    count = reader.GetIntField("RESULTADO");
                }
            }

            // Statements run in array order. The T34 row goes in before the T35 rows that refer to
            // it.
            if(count == 0) {

                // One command object is reused. Each statement replaces the previous text before
                // it is executed.
                TFbCommand command = new TFbCommand(TApp.DB);

                // A failing statement throws out of this loop and out of Execute's try block, so
                // the rows already inserted here roll back together with every earlier step.
                foreach(string orden in ordenes) {
                    command.Text = orden;
                    // Worked example: if GEN_T35$1 stands at 200 before the loop, the first
                    // element gets ID 201, the next 202, and so on, one per T35 INSERT. The DELETE
                    // statements and the T34 insert do not advance it.
                    command.Execute();
                }
            }
        }

        #endregion

        #region Diseñador

        /// <summary>
        /// Releases the designer container when disposing, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Worked sizes: BasePanel1 and BasePanel2 are each 354 by 48, with BasePanel2 placed at y
        /// = 48, so together they fill the 354 by 96 client area. ControlBox is turned off and
        /// Cancel starts hidden, which is why Completed has to reveal Cancel after a failure.
        /// </summary>
        private void InitializeComponent() {
            this.label1 = new Label();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.DisabledForeColor = Color.DarkGray;
            this.BotonAceptar.Location = new Point(267, 10);
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Visible = false;
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new Point(0, 48);
            this.BasePanel2.Size = new Size(354, 48);
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.label1);
            this.BasePanel1.Size = new Size(354, 48);
            // 
            // label1
            // 
            this.label1.Location = new Point(13, 17);
            this.label1.Name = "label1";
            this.label1.Size = new Size(329, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "... Espere mientras se actualiza la base de datos ...";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // TDatabaseStructureUpdateDispatcher
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(354, 96);
            this.ControlBox = false;
            this.Name = "TDatabaseStructureDispatcher";
            this.Text = "Actualizando la base de datos";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
