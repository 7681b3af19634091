/*
 * Edits one customer record in a tabbed dialog built on TEditorForm. The constructor builds the
 * controls, sets the tab order, shows the first page and loads the record through SetParams and
 * Actualizar, which copies a shared TCliente into the edit boxes. Every way of changing tab
 * (click, Ctrl+Tab or the Anterior and Siguiente buttons) ends in ZPanel1.ZIndex, and the panel's
 * change event then focuses that page's first field. On accept, ValidarDatos copies the boxes back
 * into the same TCliente and checks them, and Execute saves it inside a database transaction and
 * sends a TMessage. Extra buttons copy the trade name or the fiscal address, and compute or check
 * a bank account.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Ventana de edición de datos de un cliente
    /// </summary>
    class TEditorCliente : TEditorForm
    {
        /// <summary>
        /// One instance serves the whole life of the form; Actualizar refills it and ValidarDatos
        /// overwrites its fields before each save.
        /// </summary>
        private TCliente Cliente = new TCliente();
        /// <summary>
        /// Zero means a new customer. Any other value is the record to load, and it also picks the
        /// message type sent after saving.
        /// </summary>
        private int ID;

        /// <summary>
        /// Crea una nueva instancia para editar datos de un cliente
        /// </summary>        
        public TEditorCliente(int id)
        {
            // InitializeComponent must come first, because every later step uses the controls it
            // creates and the event handlers it wires.
            InitializeComponent();
            // Replaces the designer's tab indexes before any control gets focus.
            SetTabOrder();
            // Start on the first page before loading, so the focus Actualizar gives EditCodigo
            // lands on a visible control.
            ZPanel1.ZIndex = 0;
            // This is the only place ID is assigned, so the id passed here holds for the life of
            // the form.
            SetParams(id);
        }

        /// <summary>
        /// Establece los parámetros con los que ha sido creado el componente
        /// </summary>   
        void SetParams(int id)
        {
            // ID must be set before Actualizar, which branches on it.
            ID = id;
            // Each call of Actualizar, this one included, rereads the record and refills every
            // field.
            Actualizar();
        }

        /// <summary>
        /// Establece el orden el cual se activan los componentes en la interfaz
        /// </summary>  
        void SetTabOrder()
        {
            // Runs after InitializeComponent, so these values replace the ones set there.
            EditCodigo.TabIndex = 0;
            // The order runs page by page: the GENERAL fields first, then billing, shipping,
            // contact and bank, and the bottom buttons last.
            EditDescripcion.TabIndex = 1;
            EditNIF.TabIndex = 2;
            BotonNombresIguales.TabIndex = 3;
            EditFNombre.TabIndex = 4;
            EditFDireccion.TabIndex = 5;
            EditFLocalidad.TabIndex = 6;
            EditFProvincia.TabIndex = 7;
            EditFCodigoPostal.TabIndex = 8;
            // The two check boxes follow the fiscal address on the billing page.
            CheckIRPF.TabIndex = 9;
            CheckRecargo.TabIndex = 10;
            BotonUsarDireccionFacturacion.TabIndex = 9;
            EditENombre.TabIndex = 10;
            EditEDireccion.TabIndex = 11;
            EditELocalidad.TabIndex = 12;
            EditEProvincia.TabIndex = 13;
            EditECodigoPostal.TabIndex = 14;
            EditWeb.TabIndex = 15;
            EditEMail1.TabIndex = 16;
            EditEMail2.TabIndex = 17;
            EditTelefono1.TabIndex = 18;
            EditTelefono2.TabIndex = 19;
            EditFAX1.TabIndex = 20;
            EditFAX2.TabIndex = 21;
            EditBanco.TabIndex = 22;
            EditIBAN.TabIndex = 23;
            // These four buttons sit in BasePanel2, not ZPanel1. TabIndex only orders controls
            // within their own container, so these numbers rank them only against each other.
            BotonAnterior.TabIndex = 24;
            BotonSiguiente.TabIndex = 25;
            BotonAceptar.TabIndex = 26;
            BotonCancelar.TabIndex = 27;
        }

        /// <summary>
        /// Actualiza el panel en respuesta al cambio de pestaña
        /// </summary>    
        void TabChanged()
        {
            // Keeps the visible page of ZPanel1 in step with the selected tab;
            // ZPanel1_OnZIndexChanged then moves the focus.
            ZPanel1.ZIndex = MenuTab.SelectedIndex;
        }

        // ********************************************************************
        // Procesado de las teclas pulsadas
        // ********************************************************************

        /// <summary>
        /// Procesa las teclas pulsadas (capturadas en la clase base)
        /// </summary>        
        protected override void OnKeyDown(KeyEventArgs e)
        {

            // Listado de teclas
            switch (e.KeyCode)
            {
                // Tabulador (pasa a la siguiente página de edición)
                case Keys.Tab:
                    // Only Ctrl+Tab and Ctrl+Shift+Tab change page. A plain Tab also ends up at
                    // this break and is not passed to the base class.
                    if (e.Control)
                    {
                        // Marked handled so the key does not also move focus between fields.
                        e.Handled = true;
                        // With Shift the selection moves to the previous tab, otherwise to the
                        // next one.
                        if (e.Shift)
                            MenuTab.SelectPriorTab();
                        else
                            MenuTab.SelectNextTab();
                    }
                    break;

                // Otras teclas
                default:
                    // Other keys go to the base class, which captures them.
                    base.OnKeyDown(e);
                    // Every key except Tab reaches the base class through this call.
                    break;
            }

        }

        // ********************************************************************
        // Comandos de la ventana
        // ********************************************************************

        /// <summary>
        /// Carga los datos del cliente en la interfaz
        /// </summary>
        protected override void Actualizar()
        {
            // New customer: Init resets the fields. Otherwise the stored record is reloaded, which
            // discards any unsaved edits in the form.
            if (ID == 0)
            {
                Cliente.Init();
                // The designer's title "Editar cliente" is always replaced by one of these two
                // titles, because the constructor always calls Actualizar.
                LabelTitulo.Text = "Nuevo cliente";
            }
            else
            {
                // Select fills this same instance, whose ID ValidarDatos and Execute read later.
                Cliente.Select(ID);
                LabelTitulo.Text = "Modificar cliente";
            }

            // Each stored field is copied into its own control, and ValidarDatos copies the same
            // set back. A new field therefore needs a line in both methods.
            EditCodigo.Text = Cliente.Codigo;
            EditDescripcion.Text = Cliente.Descripcion;
            EditNIF.Text = Cliente.NIF;
            EditFNombre.Text = Cliente.NombreFiscal;
            EditFDireccion.Text = Cliente.DireccionFiscal;
            EditFLocalidad.Text = Cliente.LocalidadFiscal;
            EditFProvincia.Text = Cliente.ProvinciaFiscal;
            EditFCodigoPostal.Text = Cliente.CodigoPostalFiscal;
            EditENombre.Text = Cliente.NombreEnvio;
            EditEDireccion.Text = Cliente.DireccionEnvio;
            EditELocalidad.Text = Cliente.LocalidadEnvio;
            EditEProvincia.Text = Cliente.ProvinciaEnvio;
            EditECodigoPostal.Text = Cliente.CodigoPostalEnvio;
            EditWeb.Text = Cliente.Web;
            EditEMail1.Text = Cliente.EMail1;
            EditEMail2.Text = Cliente.EMail2;
            EditTelefono1.Text = Cliente.Telefono1;
            EditTelefono2.Text = Cliente.Telefono2;
            EditFAX1.Text = Cliente.FAX1;
            EditFAX2.Text = Cliente.FAX2;
            EditBanco.Text = Cliente.Banco;
            EditIBAN.Text = Cliente.IBAN;
            // The two flags map to check boxes rather than text boxes.
            CheckIRPF.Checked = Cliente.AplicarIRPF;
            CheckRecargo.Checked = Cliente.AplicarRecargo;

            // Activa el control del código           
            this.ActiveControl = EditCodigo;
        }

        /// <summary>
        /// Acepta los cambios
        /// </summary> 
        protected override void Aceptar()
        {
            // The wait cursor covers validation and saving. It is restored on both the success and
            // the failure path.
            TApp.SetWaitCursor();
            // On failure, ValidarDatos has already shown its own message, so nothing more is
            // reported here and the form stays open.
            if(ValidarDatos())
            {
                // Execute runs inside a transaction; an empty string means it committed. On error
                // the form stays open with the user's data, so they can retry.
                string error = Cliente.Database.ExecuteTransaction(Execute);

                // In Windows Forms, setting DialogResult on a modal form closes it and reports OK
                // to the caller. This happens only after the transaction has committed.
                if (error == "")
                    DialogResult = DialogResult.OK;
                else
                   MessageBox.Show(error, "Error"); 
            }
            TApp.RestoreCursor();
        }

        /// <summary>
        /// Valida los datos
        /// </summary>
        bool ValidarDatos()
        {
            // Each failed check appends one line to this string. It stays empty only when every
            // check passes, and that is also the return value.
            string error = "";

            // All fields are copied into Cliente before checking, so the duplicate test below sees
            // the edited code. Cliente keeps these values even when validation fails.
            Cliente.Codigo = EditCodigo.ToString();
            Cliente.Descripcion = EditDescripcion.ToString();
            Cliente.NIF = EditNIF.ToString();
            Cliente.NombreFiscal = EditFNombre.ToString();
            Cliente.DireccionFiscal = EditFDireccion.ToString();
            Cliente.LocalidadFiscal = EditFLocalidad.ToString();
            Cliente.ProvinciaFiscal = EditFProvincia.ToString();
            Cliente.CodigoPostalFiscal = EditFCodigoPostal.ToString();
            Cliente.NombreEnvio = EditENombre.ToString();
            Cliente.DireccionEnvio = EditEDireccion.ToString();
            Cliente.LocalidadEnvio = EditELocalidad.ToString();
            Cliente.ProvinciaEnvio = EditEProvincia.ToString();
            Cliente.CodigoPostalEnvio = EditECodigoPostal.ToString();
            Cliente.Web = EditWeb.ToString();
            Cliente.EMail1 = EditEMail1.ToString();
            Cliente.EMail2 = EditEMail2.ToString();
            Cliente.Telefono1 = EditTelefono1.ToString();
            Cliente.Telefono2 = EditTelefono2.ToString();
            Cliente.FAX1 = EditFAX1.ToString();
            Cliente.FAX2 = EditFAX2.ToString();
            Cliente.Banco = EditBanco.ToString();
            Cliente.IBAN = EditIBAN.ToString();
            // The flags are read from the check boxes directly. The text fields above all go
            // through ToString on the TEdit.
            Cliente.AplicarIRPF = CheckIRPF.Checked;
            Cliente.AplicarRecargo = CheckRecargo.Checked;

            // An empty code is not checked for duplicates.
            if (Cliente.Codigo != "")
            {
                // A zero ID on clienteverif is read as no customer having that code. Example:
                // editing customer 7 with a code held by customer 12 gives clienteverif.ID 12,
                // which is nonzero and differs from 7, so the message names customer 12's
                // description. Finding customer 7 itself gives no error.
                TCliente clienteverif = new TCliente(Cliente.Codigo);
                // A match with a nonzero ID that differs from this customer's means another
                // customer already uses the code. When editing, finding the same record is not an
                // error.
                if (clienteverif.ID != 0 && clienteverif.ID != Cliente.ID)
                    error = error + "Código duplicado [" + clienteverif.Descripcion + "]\n";
            }

            // The trade name is required. Errors are collected so the user sees all of them in one
            // message.
            if (Cliente.Descripcion == "")
                error = error + "Falta el nombre comercial\n";


            // With both errors present, the user sees two lines: the duplicate-code line with the
            // other customer's description, then the missing-name line.
            if (error != "")
                MessageBox.Show(error,"Error de validación");

            // Aceptar opens the save transaction only when this is true.
            return (error == "");
        }

        /// <summary>
        /// Transfiere los datos fiscales a la dirección de envío
        /// </summary> 
        void SetDataDireccionEnvio()
        {
            // Overwrites every shipping field, even ones the user already filled in.
            EditENombre.Text = EditFNombre.ToString();
            // Each shipping box has the same MaxLength as the fiscal box it copies from: 80 for
            // name, 80 for address, 40 for town, 30 for province and 5 for postal code.
            EditEDireccion.Text = EditFDireccion.ToString();
            EditELocalidad.Text = EditFLocalidad.ToString();
            EditEProvincia.Text = EditFProvincia.ToString();
            EditECodigoPostal.Text = EditFCodigoPostal.ToString();
        }

        /// <summary>
        /// Actualiza el foco cada vez que se cambio de pestaña
        /// </summary> 
        void ZPanel1_OnZIndexChanged()
        {
            // The cases follow the order of MenuTab.Tabs: GENERAL, FACTURACIÓN, ENVÍO, VARIOS. Any
            // other index leaves the focus where it is.
            switch(ZPanel1.ZIndex)
            {
                // Focus goes to the first text box of each page. It skips the copy buttons that
                // come first in tab order on the billing and shipping pages.
                case 0: this.ActiveControl = EditCodigo; break;
                case 1: this.ActiveControl = EditFNombre; break;
                case 2: this.ActiveControl = EditENombre; break;
                case 3: this.ActiveControl = EditWeb; break;
            }
        }

        /// <summary>
        /// Activa la siguiente página
        /// </summary>
        void SelectNexTab_Click(object sender, EventArgs e)
        {
            // Bound to both Click and DoubleClick of BotonSiguiente, so quick repeated clicks
            // reported as a double click still advance the page.
            MenuTab.SelectNextTab();
        }

        /// <summary>
        /// Activa la página anterior
        /// </summary>
        void SelectPriorTab_Click(object sender, EventArgs e)
        {
            // Bound to both Click and DoubleClick of BotonAnterior, in the same way as the forward
            // button.
            MenuTab.SelectPriorTab();
        }

        /// <summary>
        /// Ejecuta los cambios en la base de datos 
        /// </summary> 
        void Execute()
        {
            // Save runs first, so the message carries Cliente.ID as it stands after saving.
            Cliente.Save();
            // The type comes from the ID the form was opened with, not from Cliente.ID.
            TCommands.SendMessage(new TMessage(
                ID == 0 ? TMessageType.ClienteCreado: TMessageType.ClienteModificado, Cliente.ID));
        }

        /// <summary>
        /// Botón que transfiere el nombre comercial al nombre fiscal
        /// </summary>
        void NombresIguales_Click(object sender, EventArgs e)
        {
            // Handler for BotonNombresIguales, labelled "Usar el nombre comercial".
            SetNombresIguales();
        }

        /// <summary>
        /// Transfiere el nombre comercial al nombre fiscal
        /// </summary>
        void SetNombresIguales()
        {
            // Replaces the fiscal name without asking.
            EditFNombre.Text = EditDescripcion.ToString();
        }

        /// <summary>
        /// Botón que transfiere los datos de dirección fiscal a la dirección de envío
        /// </summary>
        void UsarDireccionFacturacion_Click(object sender, EventArgs e)
        {
            // Handler for BotonUsarDireccionFacturacion, labelled "Usar la dirección de
            // facturación".
            SetDataDireccionEnvio();
        }

        /// <summary>
        /// Calcula el IBAN de una cuenta
        /// </summary>
        void CrearIBANClick(object sender, EventArgs e)
        {
            // Handler for tButton1, labelled "Crear IBAN". It shares EditIBAN with the verify
            // button.
            CrearIBAN();
        }

        /// <summary>
        /// Calcula el IBAN de una cuenta
        /// </summary>
        void CrearIBAN()
        {
            // EditIBAN is both the input account and the output of the calculation.
            string cuentacorriente = EditIBAN.ToString();
            // A new calculator is created on each click, so nothing carries over between calls.
            TIBANManager calculadorIBAN = new TIBANManager();
            // GetIBAN receives the whole box text. The code treats its result as a prefix to put
            // in front of that text, or as an empty string when no prefix can be made.
            string cc2 = calculadorIBAN.GetIBAN(cuentacorriente);

            // An empty result means no IBAN could be calculated; the field is then left unchanged.
            if (cc2 != "")
            {
                // The calculated prefix goes in front of the account exactly as typed.
                cuentacorriente = cc2 + cuentacorriente;
                // The combined text only replaces the box contents. It reaches the database only
                // when Aceptar runs.
                EditIBAN.Text = cuentacorriente;
            }
            else
            {
                // The box keeps its text, so the user can correct the account and try again.
                MessageBox.Show("No se puede calcular el IBAN de esta cuenta");
            }
        }

        /// <summary>
        /// Verifica si el número de la cuenta es correcto
        /// </summary>
        void VerificarNumeroDeCuentaClick(object sender, EventArgs e)
        {
            // Handler for tButton2, labelled "Verificar número de cuenta".
            VerificarNumeroDeCuenta();
        }

        /// <summary>
        /// Verifica si el número de la cuenta es correcto
        /// </summary>
        void VerificarNumeroDeCuenta()
        {
            // IsCuentaValida receives the raw box text, which may already carry a prefix added by
            // CrearIBAN.
            TIBANManager calculadorIBAN = new TIBANManager();

            // Only informs the user. ValidarDatos does not check the IBAN, so an invalid account
            // can still be saved.
            if (calculadorIBAN.IsCuentaValida(EditIBAN.ToString()))
                MessageBox.Show("La cuenta es válida");
            else
                MessageBox.Show("La cuenta es incorrecta");
        }

        // ********************************************************************
        // Componentes de la interfaz gráfica
        // ********************************************************************

        private IContainer components = null;
        /// <summary>
        /// These text boxes each hold one stored customer field. Actualizar and ValidarDatos copy
        /// values between them and Cliente.
        /// </summary>
        private TEdit EditDescripcion;
        private TEdit EditNIF;
        private TEdit EditFCodigoPostal;
        private TEdit EditFProvincia;
        private TEdit EditFLocalidad;
        private TEdit EditFDireccion;
        private TEdit EditFNombre;
        private TEdit EditECodigoPostal;
        private TEdit EditEProvincia;
        private TEdit EditELocalidad;
        private TEdit EditEDireccion;
        private TEdit EditENombre;
        private TCheckBox CheckRecargo;
        private TEdit EditIBAN;
        private TEdit EditBanco;
        private TEdit EditFAX2;
        private TEdit EditFAX1;
        private TEdit EditTelefono2;
        private TEdit EditTelefono1;
        private TEdit EditEMail2;
        private TEdit EditEMail1;
        private TEdit EditWeb;
        /// <summary>
        /// The four tabs, GENERAL, FACTURACIÓN, ENVÍO and VARIOS, reach ZPanel1.ZIndex through
        /// TabChanged, which is wired to OnTabChanged.
        /// </summary>
        private TTab MenuTab;
        /// <summary>
        /// Holds the controls of all four pages. ZIndex selects the page, and changing it raises
        /// OnZIndexChanged, which ZPanel1_OnZIndexChanged handles.
        /// </summary>
        private TPanel ZPanel1;
        private TEdit EditCodigo;
        /// <summary>
        /// These page buttons sit in BasePanel2 next to the accept and cancel buttons and call
        /// SelectNexTab_Click.
        /// </summary>
        protected TButton BotonSiguiente;
        /// <summary>
        /// Calls SelectPriorTab_Click on both click events.
        /// </summary>
        protected TButton BotonAnterior;
        /// <summary>
        /// The tLabel fields are captions only; no method in this class reads or changes them.
        /// </summary>
        private TLabel tLabel5;
        private TLabel tLabel4;
        private TLabel tLabel2;
        private TLabel tLabel1;
        private TLabel tLabel3;
        private TLabel tLabel8;
        private TLabel tLabel7;
        private TLabel tLabel6;
        private TLabel tLabel13;
        private TLabel tLabel12;
        private TLabel tLabel11;
        private TLabel tLabel10;
        private TLabel tLabel9;
        private TLabel tLabel22;
        private TLabel tLabel21;
        private TLabel tLabel20;
        private TLabel tLabel19;
        private TLabel tLabel18;
        private TLabel tLabel17;
        private TLabel tLabel16;
        private TLabel tLabel15;
        private TLabel tLabel14;
        /// <summary>
        /// Copies the trade name into the fiscal name box on the billing page.
        /// </summary>
        protected TButton BotonNombresIguales;
        /// <summary>
        /// Copies the fiscal address into the shipping boxes on the shipping page.
        /// </summary>
        protected TButton BotonUsarDireccionFacturacion;
        private TCheckBox CheckIRPF;
        /// <summary>
        /// tButton2 runs VerificarNumeroDeCuentaClick and tButton1 runs CrearIBANClick. Both sit
        /// below the IBAN box.
        /// </summary>
        protected TButton tButton2;
        protected TButton tButton1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Its text lists the keyboard shortcuts. Only Ctrl+Tab is handled in this class.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private TBevel tBevel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// Actualizar sets this title to "Nuevo cliente" or "Modificar cliente" according to ID.
        /// </summary>
        private System.Windows.Forms.Label LabelTitulo;


        /// <summary>
        /// Libera los recursos del componente.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this branch does nothing. Disposal
            // then rests on base.Dispose, which in Windows Forms also disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called in both modes so TEditorForm can release its own resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Inicializa el componente.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TEditorCliente));
            this.CheckRecargo = new fentaNix.TCheckBox();
            this.EditIBAN = new fentaNix.TEdit();
            this.EditBanco = new fentaNix.TEdit();
            this.EditFAX2 = new fentaNix.TEdit();
            this.EditFAX1 = new fentaNix.TEdit();
            this.EditTelefono2 = new fentaNix.TEdit();
            this.EditTelefono1 = new fentaNix.TEdit();
            this.EditEMail2 = new fentaNix.TEdit();
            this.EditEMail1 = new fentaNix.TEdit();
            this.EditWeb = new fentaNix.TEdit();
            this.EditECodigoPostal = new fentaNix.TEdit();
            this.EditEProvincia = new fentaNix.TEdit();
            this.EditELocalidad = new fentaNix.TEdit();
            this.EditEDireccion = new fentaNix.TEdit();
            this.EditENombre = new fentaNix.TEdit();
            this.EditFCodigoPostal = new fentaNix.TEdit();
            this.EditFProvincia = new fentaNix.TEdit();
            this.EditFLocalidad = new fentaNix.TEdit();
            this.EditFDireccion = new fentaNix.TEdit();
            this.EditFNombre = new fentaNix.TEdit();
            this.EditDescripcion = new fentaNix.TEdit();
            this.EditNIF = new fentaNix.TEdit();
            this.MenuTab = new fentaNix.TTab();
            this.ZPanel1 = new fentaNix.TPanel();
            this.tButton2 = new fentaNix.TButton();
            this.tButton1 = new fentaNix.TButton();
            this.CheckIRPF = new fentaNix.TCheckBox();
            this.BotonUsarDireccionFacturacion = new fentaNix.TButton();
            this.BotonNombresIguales = new fentaNix.TButton();
            this.tLabel22 = new fentaNix.TLabel();
            this.tLabel21 = new fentaNix.TLabel();
            this.tLabel20 = new fentaNix.TLabel();
            this.tLabel19 = new fentaNix.TLabel();
            this.tLabel18 = new fentaNix.TLabel();
            this.tLabel17 = new fentaNix.TLabel();
            this.tLabel16 = new fentaNix.TLabel();
            this.tLabel15 = new fentaNix.TLabel();
            this.tLabel14 = new fentaNix.TLabel();
            this.tLabel13 = new fentaNix.TLabel();
            this.tLabel12 = new fentaNix.TLabel();
            this.tLabel11 = new fentaNix.TLabel();
            this.tLabel10 = new fentaNix.TLabel();
            this.tLabel9 = new fentaNix.TLabel();
            this.tLabel8 = new fentaNix.TLabel();
            this.tLabel7 = new fentaNix.TLabel();
            this.tLabel6 = new fentaNix.TLabel();
            this.tLabel5 = new fentaNix.TLabel();
            this.tLabel4 = new fentaNix.TLabel();
            this.tLabel2 = new fentaNix.TLabel();
            this.tLabel1 = new fentaNix.TLabel();
            this.tLabel3 = new fentaNix.TLabel();
            this.EditCodigo = new fentaNix.TEdit();
            this.BotonAnterior = new fentaNix.TButton();
            this.BotonSiguiente = new fentaNix.TButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.tBevel1 = new fentaNix.TBevel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.LabelTitulo = new System.Windows.Forms.Label();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            this.ZPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new System.Drawing.Point(364, 10);
            this.BotonAceptar.TabIndex = 0;
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point(445, 10);
            this.BotonCancelar.TabIndex = 1;
            // 
            // BasePanel2
            // 
            this.BasePanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.BasePanel2.Controls.Add(this.BotonSiguiente);
            this.BasePanel2.Controls.Add(this.BotonAnterior);
            this.BasePanel2.Location = new System.Drawing.Point(0, 350);
            this.BasePanel2.Size = new System.Drawing.Size(536, 48);
            this.BasePanel2.TabIndex = 1;
            this.BasePanel2.Controls.SetChildIndex(this.BotonAnterior, 0);
            this.BasePanel2.Controls.SetChildIndex(this.BotonSiguiente, 0);
            this.BasePanel2.Controls.SetChildIndex(this.BotonCancelar, 0);
            this.BasePanel2.Controls.SetChildIndex(this.BotonAceptar, 0);
            // 
            // BasePanel1
            // 
            this.BasePanel1.AutoScroll = true;
            this.BasePanel1.Controls.Add(this.ZPanel1);
            this.BasePanel1.Location = new System.Drawing.Point(0, 93);
            this.BasePanel1.Size = new System.Drawing.Size(536, 257);
            // 
            // CheckRecargo
            // 
            this.CheckRecargo.BorderColor = System.Drawing.Color.Silver;
            this.CheckRecargo.Checked = false;
            this.CheckRecargo.CommentBold = true;
            this.CheckRecargo.CommentItalic = false;
            this.CheckRecargo.FalseColor = System.Drawing.Color.Black;
            this.CheckRecargo.FalseText = "No";
            this.CheckRecargo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckRecargo.ForeColor = System.Drawing.Color.Black;
            this.CheckRecargo.Location = new System.Drawing.Point(111, 183);
            this.CheckRecargo.Name = "CheckRecargo";
            this.CheckRecargo.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(200)))));
            this.CheckRecargo.Size = new System.Drawing.Size(359, 24);
            this.CheckRecargo.TabIndex = 4;
            this.CheckRecargo.Tag = "1";
            this.CheckRecargo.Text = "Aplicar recargo de equivalencia";
            this.CheckRecargo.TrueColor = System.Drawing.Color.Black;
            this.CheckRecargo.TrueText = "Si";
            // 
            // EditIBAN
            // 
            this.EditIBAN.BackColor = System.Drawing.Color.White;
            this.EditIBAN.BorderColor = System.Drawing.Color.Silver;
            this.EditIBAN.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.EditIBAN.Comment = "";
            this.EditIBAN.CommentBold = true;
            this.EditIBAN.CommentColor = System.Drawing.Color.Black;
            this.EditIBAN.CommentItalic = false;
            this.EditIBAN.CommentWidth = 0;
            this.EditIBAN.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditIBAN.DataType = fentaNix.TEdit.TDataType.String;
            this.EditIBAN.Decimals = 0;
            this.EditIBAN.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditIBAN.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditIBAN.ForeColor = System.Drawing.Color.Black;
            this.EditIBAN.Location = new System.Drawing.Point(111, 183);
            this.EditIBAN.MaxLength = 80;
            this.EditIBAN.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditIBAN.Multiline = false;
            this.EditIBAN.Name = "EditIBAN";
            this.EditIBAN.PermitirNegativos = true;
            this.EditIBAN.ReadOnly = false;
            this.EditIBAN.Size = new System.Drawing.Size(409, 24);
            this.EditIBAN.TabIndex = 3;
            this.EditIBAN.Tag = "3";
            this.EditIBAN.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditIBAN.UseDecimalSeparator = true;
            this.EditIBAN.UseSystemPasswordChar = false;
            // 
            // EditBanco
            // 
            this.EditBanco.BackColor = System.Drawing.Color.White;
            this.EditBanco.BorderColor = System.Drawing.Color.Silver;
            this.EditBanco.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditBanco.Comment = "";
            this.EditBanco.CommentBold = true;
            this.EditBanco.CommentColor = System.Drawing.Color.Black;
            this.EditBanco.CommentItalic = false;
            this.EditBanco.CommentWidth = 0;
            this.EditBanco.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditBanco.DataType = fentaNix.TEdit.TDataType.String;
            this.EditBanco.Decimals = 0;
            this.EditBanco.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditBanco.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditBanco.ForeColor = System.Drawing.Color.Black;
            this.EditBanco.Location = new System.Drawing.Point(111, 156);
            this.EditBanco.MaxLength = 50;
            this.EditBanco.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditBanco.Multiline = false;
            this.EditBanco.Name = "EditBanco";
            this.EditBanco.PermitirNegativos = true;
            this.EditBanco.ReadOnly = false;
            this.EditBanco.Size = new System.Drawing.Size(409, 24);
            this.EditBanco.TabIndex = 2;
            this.EditBanco.Tag = "3";
            this.EditBanco.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditBanco.UseDecimalSeparator = true;
            this.EditBanco.UseSystemPasswordChar = false;
            // 
            // EditFAX2
            // 
            this.EditFAX2.BackColor = System.Drawing.Color.White;
            this.EditFAX2.BorderColor = System.Drawing.Color.Silver;
            this.EditFAX2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditFAX2.Comment = "";
            this.EditFAX2.CommentBold = true;
            this.EditFAX2.CommentColor = System.Drawing.Color.Black;
            this.EditFAX2.CommentItalic = false;
            this.EditFAX2.CommentWidth = 0;
            this.EditFAX2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditFAX2.DataType = fentaNix.TEdit.TDataType.String;
            this.EditFAX2.Decimals = 0;
            this.EditFAX2.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditFAX2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditFAX2.ForeColor = System.Drawing.Color.Black;
            this.EditFAX2.Location = new System.Drawing.Point(339, 129);
            this.EditFAX2.MaxLength = 80;
            this.EditFAX2.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditFAX2.Multiline = false;
            this.EditFAX2.Name = "EditFAX2";
            this.EditFAX2.PermitirNegativos = true;
            this.EditFAX2.ReadOnly = false;
            this.EditFAX2.Size = new System.Drawing.Size(181, 24);
            this.EditFAX2.TabIndex = 1;
            this.EditFAX2.Tag = "3";
            this.EditFAX2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditFAX2.UseDecimalSeparator = true;
            this.EditFAX2.UseSystemPasswordChar = false;
            // 
            // EditFAX1
            // 
            this.EditFAX1.BackColor = System.Drawing.Color.White;
            this.EditFAX1.BorderColor = System.Drawing.Color.Silver;
            this.EditFAX1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditFAX1.Comment = "";
            this.EditFAX1.CommentBold = true;
            this.EditFAX1.CommentColor = System.Drawing.Color.Black;
            this.EditFAX1.CommentItalic = false;
            this.EditFAX1.CommentWidth = 0;
            this.EditFAX1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditFAX1.DataType = fentaNix.TEdit.TDataType.String;
            this.EditFAX1.Decimals = 0;
            this.EditFAX1.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditFAX1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditFAX1.ForeColor = System.Drawing.Color.Black;
            this.EditFAX1.Location = new System.Drawing.Point(111, 129);
            this.EditFAX1.MaxLength = 80;
            this.EditFAX1.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditFAX1.Multiline = false;
            this.EditFAX1.Name = "EditFAX1";
            this.EditFAX1.PermitirNegativos = true;
            this.EditFAX1.ReadOnly = false;
            this.EditFAX1.Size = new System.Drawing.Size(131, 24);
            this.EditFAX1.TabIndex = 0;
            this.EditFAX1.Tag = "3";
            this.EditFAX1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditFAX1.UseDecimalSeparator = true;
            this.EditFAX1.UseSystemPasswordChar = false;
            // 
            // EditTelefono2
            // 
            this.EditTelefono2.BackColor = System.Drawing.Color.White;
            this.EditTelefono2.BorderColor = System.Drawing.Color.Silver;
            this.EditTelefono2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditTelefono2.Comment = "";
            this.EditTelefono2.CommentBold = true;
            this.EditTelefono2.CommentColor = System.Drawing.Color.Black;
            this.EditTelefono2.CommentItalic = false;
            this.EditTelefono2.CommentWidth = 0;
            this.EditTelefono2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditTelefono2.DataType = fentaNix.TEdit.TDataType.String;
            this.EditTelefono2.Decimals = 0;
            this.EditTelefono2.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditTelefono2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditTelefono2.ForeColor = System.Drawing.Color.Black;
            this.EditTelefono2.Location = new System.Drawing.Point(339, 102);
            this.EditTelefono2.MaxLength = 80;
            this.EditTelefono2.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditTelefono2.Multiline = false;
            this.EditTelefono2.Name = "EditTelefono2";
            this.EditTelefono2.PermitirNegativos = true;
            this.EditTelefono2.ReadOnly = false;
            this.EditTelefono2.Size = new System.Drawing.Size(181, 24);
            this.EditTelefono2.TabIndex = 10;
            this.EditTelefono2.Tag = "3";
            this.EditTelefono2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditTelefono2.UseDecimalSeparator = true;
            this.EditTelefono2.UseSystemPasswordChar = false;
            // 
            // EditTelefono1
            // 
            this.EditTelefono1.BackColor = System.Drawing.Color.White;
            this.EditTelefono1.BorderColor = System.Drawing.Color.Silver;
            this.EditTelefono1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditTelefono1.Comment = "";
            this.EditTelefono1.CommentBold = true;
            this.EditTelefono1.CommentColor = System.Drawing.Color.Black;
            this.EditTelefono1.CommentItalic = false;
            this.EditTelefono1.CommentWidth = 0;
            this.EditTelefono1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditTelefono1.DataType = fentaNix.TEdit.TDataType.String;
            this.EditTelefono1.Decimals = 0;
            this.EditTelefono1.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditTelefono1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditTelefono1.ForeColor = System.Drawing.Color.Black;
            this.EditTelefono1.Location = new System.Drawing.Point(111, 102);
            this.EditTelefono1.MaxLength = 80;
            this.EditTelefono1.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditTelefono1.Multiline = false;
            this.EditTelefono1.Name = "EditTelefono1";
            this.EditTelefono1.PermitirNegativos = true;
            this.EditTelefono1.ReadOnly = false;
            this.EditTelefono1.Size = new System.Drawing.Size(131, 24);
            this.EditTelefono1.TabIndex = 9;
            this.EditTelefono1.Tag = "3";
            this.EditTelefono1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditTelefono1.UseDecimalSeparator = true;
            this.EditTelefono1.UseSystemPasswordChar = false;
            // 
            // EditEMail2
            // 
            this.EditEMail2.BackColor = System.Drawing.Color.White;
            this.EditEMail2.BorderColor = System.Drawing.Color.Silver;
            this.EditEMail2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditEMail2.Comment = "";
            this.EditEMail2.CommentBold = true;
            this.EditEMail2.CommentColor = System.Drawing.Color.Black;
            this.EditEMail2.CommentItalic = false;
            this.EditEMail2.CommentWidth = 0;
            this.EditEMail2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditEMail2.DataType = fentaNix.TEdit.TDataType.String;
            this.EditEMail2.Decimals = 0;
            this.EditEMail2.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditEMail2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditEMail2.ForeColor = System.Drawing.Color.Black;
            this.EditEMail2.Location = new System.Drawing.Point(111, 75);
            this.EditEMail2.MaxLength = 80;
            this.EditEMail2.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditEMail2.Multiline = false;
            this.EditEMail2.Name = "EditEMail2";
            this.EditEMail2.PermitirNegativos = true;
            this.EditEMail2.ReadOnly = false;
            this.EditEMail2.Size = new System.Drawing.Size(409, 24);
            this.EditEMail2.TabIndex = 8;
            this.EditEMail2.Tag = "3";
            this.EditEMail2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditEMail2.UseDecimalSeparator = true;
            this.EditEMail2.UseSystemPasswordChar = false;
            // 
            // EditEMail1
            // 
            this.EditEMail1.BackColor = System.Drawing.Color.White;
            this.EditEMail1.BorderColor = System.Drawing.Color.Silver;
            this.EditEMail1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditEMail1.Comment = "";
            this.EditEMail1.CommentBold = true;
            this.EditEMail1.CommentColor = System.Drawing.Color.Black;
            this.EditEMail1.CommentItalic = false;
            this.EditEMail1.CommentWidth = 0;
            this.EditEMail1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditEMail1.DataType = fentaNix.TEdit.TDataType.String;
            this.EditEMail1.Decimals = 0;
            this.EditEMail1.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditEMail1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditEMail1.ForeColor = System.Drawing.Color.Black;
            this.EditEMail1.Location = new System.Drawing.Point(111, 48);
            this.EditEMail1.MaxLength = 80;
            this.EditEMail1.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditEMail1.Multiline = false;
            this.EditEMail1.Name = "EditEMail1";
            this.EditEMail1.PermitirNegativos = true;
            this.EditEMail1.ReadOnly = false;
            this.EditEMail1.Size = new System.Drawing.Size(409, 24);
            this.EditEMail1.TabIndex = 7;
            this.EditEMail1.Tag = "3";
            this.EditEMail1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditEMail1.UseDecimalSeparator = true;
            this.EditEMail1.UseSystemPasswordChar = false;
            // 
            // EditWeb
            // 
            this.EditWeb.BackColor = System.Drawing.Color.White;
            this.EditWeb.BorderColor = System.Drawing.Color.Silver;
            this.EditWeb.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditWeb.Comment = "";
            this.EditWeb.CommentBold = true;
            this.EditWeb.CommentColor = System.Drawing.Color.Black;
            this.EditWeb.CommentItalic = false;
            this.EditWeb.CommentWidth = 0;
            this.EditWeb.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditWeb.DataType = fentaNix.TEdit.TDataType.String;
            this.EditWeb.Decimals = 0;
            this.EditWeb.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditWeb.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditWeb.ForeColor = System.Drawing.Color.Black;
            this.EditWeb.Location = new System.Drawing.Point(111, 21);
            this.EditWeb.MaxLength = 80;
            this.EditWeb.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditWeb.Multiline = false;
            this.EditWeb.Name = "EditWeb";
            this.EditWeb.PermitirNegativos = true;
            this.EditWeb.ReadOnly = false;
            this.EditWeb.Size = new System.Drawing.Size(409, 24);
            this.EditWeb.TabIndex = 23;
            this.EditWeb.Tag = "3";
            this.EditWeb.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditWeb.UseDecimalSeparator = true;
            this.EditWeb.UseSystemPasswordChar = false;
            // 
            // EditECodigoPostal
            // 
            this.EditECodigoPostal.BackColor = System.Drawing.Color.White;
            this.EditECodigoPostal.BorderColor = System.Drawing.Color.Silver;
            this.EditECodigoPostal.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditECodigoPostal.Comment = "";
            this.EditECodigoPostal.CommentBold = true;
            this.EditECodigoPostal.CommentColor = System.Drawing.Color.Black;
            this.EditECodigoPostal.CommentItalic = false;
            this.EditECodigoPostal.CommentWidth = 0;
            this.EditECodigoPostal.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditECodigoPostal.DataType = fentaNix.TEdit.TDataType.String;
            this.EditECodigoPostal.Decimals = 0;
            this.EditECodigoPostal.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditECodigoPostal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditECodigoPostal.ForeColor = System.Drawing.Color.Black;
            this.EditECodigoPostal.Location = new System.Drawing.Point(395, 129);
            this.EditECodigoPostal.MaxLength = 5;
            this.EditECodigoPostal.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditECodigoPostal.Multiline = false;
            this.EditECodigoPostal.Name = "EditECodigoPostal";
            this.EditECodigoPostal.PermitirNegativos = true;
            this.EditECodigoPostal.ReadOnly = false;
            this.EditECodigoPostal.Size = new System.Drawing.Size(125, 24);
            this.EditECodigoPostal.TabIndex = 5;
            this.EditECodigoPostal.Tag = "2";
            this.EditECodigoPostal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditECodigoPostal.UseDecimalSeparator = true;
            this.EditECodigoPostal.UseSystemPasswordChar = false;
            // 
            // EditEProvincia
            // 
            this.EditEProvincia.BackColor = System.Drawing.Color.White;
            this.EditEProvincia.BorderColor = System.Drawing.Color.Silver;
            this.EditEProvincia.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditEProvincia.Comment = "";
            this.EditEProvincia.CommentBold = true;
            this.EditEProvincia.CommentColor = System.Drawing.Color.Black;
            this.EditEProvincia.CommentItalic = false;
            this.EditEProvincia.CommentWidth = 0;
            this.EditEProvincia.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditEProvincia.DataType = fentaNix.TEdit.TDataType.String;
            this.EditEProvincia.Decimals = 0;
            this.EditEProvincia.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditEProvincia.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditEProvincia.ForeColor = System.Drawing.Color.Black;
            this.EditEProvincia.Location = new System.Drawing.Point(111, 129);
            this.EditEProvincia.MaxLength = 30;
            this.EditEProvincia.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditEProvincia.Multiline = false;
            this.EditEProvincia.Name = "EditEProvincia";
            this.EditEProvincia.PermitirNegativos = true;
            this.EditEProvincia.ReadOnly = false;
            this.EditEProvincia.Size = new System.Drawing.Size(213, 24);
            this.EditEProvincia.TabIndex = 4;
            this.EditEProvincia.Tag = "2";
            this.EditEProvincia.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditEProvincia.UseDecimalSeparator = true;
            this.EditEProvincia.UseSystemPasswordChar = false;
            // 
            // EditELocalidad
            // 
            this.EditELocalidad.BackColor = System.Drawing.Color.White;
            this.EditELocalidad.BorderColor = System.Drawing.Color.Silver;
            this.EditELocalidad.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditELocalidad.Comment = "";
            this.EditELocalidad.CommentBold = true;
            this.EditELocalidad.CommentColor = System.Drawing.Color.Black;
            this.EditELocalidad.CommentItalic = false;
            this.EditELocalidad.CommentWidth = 0;
            this.EditELocalidad.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditELocalidad.DataType = fentaNix.TEdit.TDataType.String;
            this.EditELocalidad.Decimals = 0;
            this.EditELocalidad.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditELocalidad.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditELocalidad.ForeColor = System.Drawing.Color.Black;
            this.EditELocalidad.Location = new System.Drawing.Point(111, 102);
            this.EditELocalidad.MaxLength = 40;
            this.EditELocalidad.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditELocalidad.Multiline = false;
            this.EditELocalidad.Name = "EditELocalidad";
            this.EditELocalidad.PermitirNegativos = true;
            this.EditELocalidad.ReadOnly = false;
            this.EditELocalidad.Size = new System.Drawing.Size(409, 24);
            this.EditELocalidad.TabIndex = 3;
            this.EditELocalidad.Tag = "2";
            this.EditELocalidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditELocalidad.UseDecimalSeparator = true;
            this.EditELocalidad.UseSystemPasswordChar = false;
            // 
            // EditEDireccion
            // 
            this.EditEDireccion.BackColor = System.Drawing.Color.White;
            this.EditEDireccion.BorderColor = System.Drawing.Color.Silver;
            this.EditEDireccion.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditEDireccion.Comment = "";
            this.EditEDireccion.CommentBold = true;
            this.EditEDireccion.CommentColor = System.Drawing.Color.Black;
            this.EditEDireccion.CommentItalic = false;
            this.EditEDireccion.CommentWidth = 0;
            this.EditEDireccion.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditEDireccion.DataType = fentaNix.TEdit.TDataType.String;
            this.EditEDireccion.Decimals = 0;
            this.EditEDireccion.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditEDireccion.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditEDireccion.ForeColor = System.Drawing.Color.Black;
            this.EditEDireccion.Location = new System.Drawing.Point(111, 75);
            this.EditEDireccion.MaxLength = 80;
            this.EditEDireccion.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditEDireccion.Multiline = false;
            this.EditEDireccion.Name = "EditEDireccion";
            this.EditEDireccion.PermitirNegativos = true;
            this.EditEDireccion.ReadOnly = false;
            this.EditEDireccion.Size = new System.Drawing.Size(409, 24);
            this.EditEDireccion.TabIndex = 2;
            this.EditEDireccion.Tag = "2";
            this.EditEDireccion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditEDireccion.UseDecimalSeparator = true;
            this.EditEDireccion.UseSystemPasswordChar = false;
            // 
            // EditENombre
            // 
            this.EditENombre.BackColor = System.Drawing.Color.White;
            this.EditENombre.BorderColor = System.Drawing.Color.Silver;
            this.EditENombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditENombre.Comment = "";
            this.EditENombre.CommentBold = true;
            this.EditENombre.CommentColor = System.Drawing.Color.Black;
            this.EditENombre.CommentItalic = false;
            this.EditENombre.CommentWidth = 0;
            this.EditENombre.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditENombre.DataType = fentaNix.TEdit.TDataType.String;
            this.EditENombre.Decimals = 0;
            this.EditENombre.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditENombre.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditENombre.ForeColor = System.Drawing.Color.Black;
            this.EditENombre.Location = new System.Drawing.Point(111, 48);
            this.EditENombre.MaxLength = 80;
            this.EditENombre.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditENombre.Multiline = false;
            this.EditENombre.Name = "EditENombre";
            this.EditENombre.PermitirNegativos = true;
            this.EditENombre.ReadOnly = false;
            this.EditENombre.Size = new System.Drawing.Size(409, 24);
            this.EditENombre.TabIndex = 1;
            this.EditENombre.Tag = "2";
            this.EditENombre.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditENombre.UseDecimalSeparator = true;
            this.EditENombre.UseSystemPasswordChar = false;
            // 
            // EditFCodigoPostal
            // 
            this.EditFCodigoPostal.BackColor = System.Drawing.Color.White;
            this.EditFCodigoPostal.BorderColor = System.Drawing.Color.Silver;
            this.EditFCodigoPostal.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditFCodigoPostal.Comment = "";
            this.EditFCodigoPostal.CommentBold = true;
            this.EditFCodigoPostal.CommentColor = System.Drawing.Color.Black;
            this.EditFCodigoPostal.CommentItalic = false;
            this.EditFCodigoPostal.CommentWidth = 0;
            this.EditFCodigoPostal.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditFCodigoPostal.DataType = fentaNix.TEdit.TDataType.String;
            this.EditFCodigoPostal.Decimals = 0;
            this.EditFCodigoPostal.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditFCodigoPostal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditFCodigoPostal.ForeColor = System.Drawing.Color.Black;
            this.EditFCodigoPostal.Location = new System.Drawing.Point(381, 129);
            this.EditFCodigoPostal.MaxLength = 5;
            this.EditFCodigoPostal.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditFCodigoPostal.Multiline = false;
            this.EditFCodigoPostal.Name = "EditFCodigoPostal";
            this.EditFCodigoPostal.PermitirNegativos = true;
            this.EditFCodigoPostal.ReadOnly = false;
            this.EditFCodigoPostal.Size = new System.Drawing.Size(139, 24);
            this.EditFCodigoPostal.TabIndex = 12;
            this.EditFCodigoPostal.Tag = "1";
            this.EditFCodigoPostal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditFCodigoPostal.UseDecimalSeparator = true;
            this.EditFCodigoPostal.UseSystemPasswordChar = false;
            // 
            // EditFProvincia
            // 
            this.EditFProvincia.BackColor = System.Drawing.Color.White;
            this.EditFProvincia.BorderColor = System.Drawing.Color.Silver;
            this.EditFProvincia.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditFProvincia.Comment = "";
            this.EditFProvincia.CommentBold = true;
            this.EditFProvincia.CommentColor = System.Drawing.Color.Black;
            this.EditFProvincia.CommentItalic = false;
            this.EditFProvincia.CommentWidth = 0;
            this.EditFProvincia.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditFProvincia.DataType = fentaNix.TEdit.TDataType.String;
            this.EditFProvincia.Decimals = 0;
            this.EditFProvincia.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditFProvincia.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditFProvincia.ForeColor = System.Drawing.Color.Black;
            this.EditFProvincia.Location = new System.Drawing.Point(111, 129);
            this.EditFProvincia.MaxLength = 30;
            this.EditFProvincia.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditFProvincia.Multiline = false;
            this.EditFProvincia.Name = "EditFProvincia";
            this.EditFProvincia.PermitirNegativos = true;
            this.EditFProvincia.ReadOnly = false;
            this.EditFProvincia.Size = new System.Drawing.Size(202, 24);
            this.EditFProvincia.TabIndex = 5;
            this.EditFProvincia.Tag = "1";
            this.EditFProvincia.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditFProvincia.UseDecimalSeparator = true;
            this.EditFProvincia.UseSystemPasswordChar = false;
            // 
            // EditFLocalidad
            // 
            this.EditFLocalidad.BackColor = System.Drawing.Color.White;
            this.EditFLocalidad.BorderColor = System.Drawing.Color.Silver;
            this.EditFLocalidad.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditFLocalidad.Comment = "";
            this.EditFLocalidad.CommentBold = true;
            this.EditFLocalidad.CommentColor = System.Drawing.Color.Black;
            this.EditFLocalidad.CommentItalic = false;
            this.EditFLocalidad.CommentWidth = 0;
            this.EditFLocalidad.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditFLocalidad.DataType = fentaNix.TEdit.TDataType.String;
            this.EditFLocalidad.Decimals = 0;
            this.EditFLocalidad.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditFLocalidad.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditFLocalidad.ForeColor = System.Drawing.Color.Black;
            this.EditFLocalidad.Location = new System.Drawing.Point(111, 102);
            this.EditFLocalidad.MaxLength = 40;
            this.EditFLocalidad.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditFLocalidad.Multiline = false;
            this.EditFLocalidad.Name = "EditFLocalidad";
            this.EditFLocalidad.PermitirNegativos = true;
            this.EditFLocalidad.ReadOnly = false;
            this.EditFLocalidad.Size = new System.Drawing.Size(409, 24);
            this.EditFLocalidad.TabIndex = 4;
            this.EditFLocalidad.Tag = "1";
            this.EditFLocalidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditFLocalidad.UseDecimalSeparator = true;
            this.EditFLocalidad.UseSystemPasswordChar = false;
            // 
            // EditFDireccion
            // 
            this.EditFDireccion.BackColor = System.Drawing.Color.White;
            this.EditFDireccion.BorderColor = System.Drawing.Color.Silver;
            this.EditFDireccion.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditFDireccion.Comment = "";
            this.EditFDireccion.CommentBold = true;
            this.EditFDireccion.CommentColor = System.Drawing.Color.Black;
            this.EditFDireccion.CommentItalic = false;
            this.EditFDireccion.CommentWidth = 0;
            this.EditFDireccion.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditFDireccion.DataType = fentaNix.TEdit.TDataType.String;
            this.EditFDireccion.Decimals = 0;
            this.EditFDireccion.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditFDireccion.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditFDireccion.ForeColor = System.Drawing.Color.Black;
            this.EditFDireccion.Location = new System.Drawing.Point(111, 75);
            this.EditFDireccion.MaxLength = 80;
            this.EditFDireccion.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditFDireccion.Multiline = false;
            this.EditFDireccion.Name = "EditFDireccion";
            this.EditFDireccion.PermitirNegativos = true;
            this.EditFDireccion.ReadOnly = false;
            this.EditFDireccion.Size = new System.Drawing.Size(409, 24);
            this.EditFDireccion.TabIndex = 3;
            this.EditFDireccion.Tag = "1";
            this.EditFDireccion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditFDireccion.UseDecimalSeparator = true;
            this.EditFDireccion.UseSystemPasswordChar = false;
            // 
            // EditFNombre
            // 
            this.EditFNombre.BackColor = System.Drawing.Color.White;
            this.EditFNombre.BorderColor = System.Drawing.Color.Silver;
            this.EditFNombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditFNombre.Comment = "";
            this.EditFNombre.CommentBold = true;
            this.EditFNombre.CommentColor = System.Drawing.Color.Black;
            this.EditFNombre.CommentItalic = false;
            this.EditFNombre.CommentWidth = 0;
            this.EditFNombre.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditFNombre.DataType = fentaNix.TEdit.TDataType.String;
            this.EditFNombre.Decimals = 0;
            this.EditFNombre.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditFNombre.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditFNombre.ForeColor = System.Drawing.Color.Black;
            this.EditFNombre.Location = new System.Drawing.Point(111, 48);
            this.EditFNombre.MaxLength = 80;
            this.EditFNombre.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditFNombre.Multiline = false;
            this.EditFNombre.Name = "EditFNombre";
            this.EditFNombre.PermitirNegativos = true;
            this.EditFNombre.ReadOnly = false;
            this.EditFNombre.Size = new System.Drawing.Size(409, 24);
            this.EditFNombre.TabIndex = 0;
            this.EditFNombre.Tag = "1";
            this.EditFNombre.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditFNombre.UseDecimalSeparator = true;
            this.EditFNombre.UseSystemPasswordChar = false;
            // 
            // EditDescripcion
            // 
            this.EditDescripcion.BackColor = System.Drawing.Color.White;
            this.EditDescripcion.BorderColor = System.Drawing.Color.Silver;
            this.EditDescripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditDescripcion.Comment = "";
            this.EditDescripcion.CommentBold = true;
            this.EditDescripcion.CommentColor = System.Drawing.Color.Black;
            this.EditDescripcion.CommentItalic = false;
            this.EditDescripcion.CommentWidth = 0;
            this.EditDescripcion.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditDescripcion.DataType = fentaNix.TEdit.TDataType.String;
            this.EditDescripcion.Decimals = 0;
            this.EditDescripcion.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditDescripcion.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditDescripcion.ForeColor = System.Drawing.Color.Black;
            this.EditDescripcion.Location = new System.Drawing.Point(129, 48);
            this.EditDescripcion.MaxLength = 80;
            this.EditDescripcion.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditDescripcion.Multiline = false;
            this.EditDescripcion.Name = "EditDescripcion";
            this.EditDescripcion.PermitirNegativos = true;
            this.EditDescripcion.ReadOnly = false;
            this.EditDescripcion.Size = new System.Drawing.Size(391, 24);
            this.EditDescripcion.TabIndex = 2;
            this.EditDescripcion.Tag = 0;
            this.EditDescripcion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditDescripcion.UseDecimalSeparator = true;
            this.EditDescripcion.UseSystemPasswordChar = false;
            // 
            // EditNIF
            // 
            this.EditNIF.BackColor = System.Drawing.Color.White;
            this.EditNIF.BorderColor = System.Drawing.Color.Silver;
            this.EditNIF.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.EditNIF.Comment = "";
            this.EditNIF.CommentBold = true;
            this.EditNIF.CommentColor = System.Drawing.Color.Black;
            this.EditNIF.CommentItalic = false;
            this.EditNIF.CommentWidth = 0;
            this.EditNIF.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditNIF.DataType = fentaNix.TEdit.TDataType.String;
            this.EditNIF.Decimals = 0;
            this.EditNIF.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditNIF.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditNIF.ForeColor = System.Drawing.Color.Black;
            this.EditNIF.Location = new System.Drawing.Point(129, 75);
            this.EditNIF.MaxLength = 15;
            this.EditNIF.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditNIF.Multiline = false;
            this.EditNIF.Name = "EditNIF";
            this.EditNIF.PermitirNegativos = true;
            this.EditNIF.ReadOnly = false;
            this.EditNIF.Size = new System.Drawing.Size(391, 24);
            this.EditNIF.TabIndex = 1;
            this.EditNIF.Tag = 0;
            this.EditNIF.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditNIF.UseDecimalSeparator = true;
            this.EditNIF.UseSystemPasswordChar = false;
            // 
            // MenuTab
            // 
            this.MenuTab.BackColor = System.Drawing.Color.White;
            this.MenuTab.DisabledForeColor = System.Drawing.Color.Silver;
            this.MenuTab.Dock = System.Windows.Forms.DockStyle.Top;
            this.MenuTab.Location = new System.Drawing.Point(0, 59);
            this.MenuTab.Name = "MenuTab";
            this.MenuTab.Size = new System.Drawing.Size(536, 34);
            this.MenuTab.TabBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.MenuTab.TabBorderColor = System.Drawing.Color.DarkGray;
            this.MenuTab.TabForeColor = System.Drawing.Color.Black;
            this.MenuTab.TabIndex = 4;
            this.MenuTab.TabMargins = new System.Windows.Forms.Padding(5);
            this.MenuTab.TabMaxWidth = 0;
            this.MenuTab.Tabs = new string[] {
        "GENERAL",
        "FACTURACIÓN",
        "ENVÍO",
        "VARIOS"};
            this.MenuTab.TabStop = false;
            this.MenuTab.TabWidth = 0;
            this.MenuTab.Text = "GENERAL";
            this.MenuTab.OnTabChanged += new System.Action(this.TabChanged);
            // 
            // ZPanel1
            // 
            this.ZPanel1.Controls.Add(this.tButton2);
            this.ZPanel1.Controls.Add(this.tButton1);
            this.ZPanel1.Controls.Add(this.CheckIRPF);
            this.ZPanel1.Controls.Add(this.BotonUsarDireccionFacturacion);
            this.ZPanel1.Controls.Add(this.BotonNombresIguales);
            this.ZPanel1.Controls.Add(this.tLabel22);
            this.ZPanel1.Controls.Add(this.tLabel21);
            this.ZPanel1.Controls.Add(this.tLabel20);
            this.ZPanel1.Controls.Add(this.tLabel19);
            this.ZPanel1.Controls.Add(this.tLabel18);
            this.ZPanel1.Controls.Add(this.tLabel17);
            this.ZPanel1.Controls.Add(this.tLabel16);
            this.ZPanel1.Controls.Add(this.tLabel15);
            this.ZPanel1.Controls.Add(this.tLabel14);
            this.ZPanel1.Controls.Add(this.tLabel13);
            this.ZPanel1.Controls.Add(this.tLabel12);
            this.ZPanel1.Controls.Add(this.tLabel11);
            this.ZPanel1.Controls.Add(this.tLabel10);
            this.ZPanel1.Controls.Add(this.tLabel9);
            this.ZPanel1.Controls.Add(this.tLabel8);
            this.ZPanel1.Controls.Add(this.tLabel7);
            this.ZPanel1.Controls.Add(this.tLabel6);
            this.ZPanel1.Controls.Add(this.tLabel5);
            this.ZPanel1.Controls.Add(this.tLabel4);
            this.ZPanel1.Controls.Add(this.tLabel2);
            this.ZPanel1.Controls.Add(this.tLabel1);
            this.ZPanel1.Controls.Add(this.tLabel3);
            this.ZPanel1.Controls.Add(this.EditCodigo);
            this.ZPanel1.Controls.Add(this.EditDescripcion);
            this.ZPanel1.Controls.Add(this.EditNIF);
            this.ZPanel1.Controls.Add(this.EditFCodigoPostal);
            this.ZPanel1.Controls.Add(this.EditFProvincia);
            this.ZPanel1.Controls.Add(this.EditFLocalidad);
            this.ZPanel1.Controls.Add(this.EditFDireccion);
            this.ZPanel1.Controls.Add(this.EditFNombre);
            this.ZPanel1.Controls.Add(this.EditECodigoPostal);
            this.ZPanel1.Controls.Add(this.EditEProvincia);
            this.ZPanel1.Controls.Add(this.EditELocalidad);
            this.ZPanel1.Controls.Add(this.EditEDireccion);
            this.ZPanel1.Controls.Add(this.EditENombre);
            this.ZPanel1.Controls.Add(this.CheckRecargo);
            this.ZPanel1.Controls.Add(this.EditIBAN);
            this.ZPanel1.Controls.Add(this.EditBanco);
            this.ZPanel1.Controls.Add(this.EditFAX2);
            this.ZPanel1.Controls.Add(this.EditFAX1);
            this.ZPanel1.Controls.Add(this.EditTelefono1);
            this.ZPanel1.Controls.Add(this.EditTelefono2);
            this.ZPanel1.Controls.Add(this.EditEMail1);
            this.ZPanel1.Controls.Add(this.EditEMail2);
            this.ZPanel1.Controls.Add(this.EditWeb);
            this.ZPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ZPanel1.Location = new System.Drawing.Point(0, 0);
            this.ZPanel1.Name = "ZPanel1";
            this.ZPanel1.Size = new System.Drawing.Size(536, 257);
            this.ZPanel1.TabIndex = 4;
            this.ZPanel1.ZIndex = 0;
            this.ZPanel1.OnZIndexChanged += new System.Action(this.ZPanel1_OnZIndexChanged);
            // 
            // tButton2
            // 
            this.tButton2.BackColor = System.Drawing.Color.Gainsboro;
            this.tButton2.BorderColor = System.Drawing.Color.DarkGray;
            this.tButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tButton2.DisabledForeColor = System.Drawing.Color.Empty;
            this.tButton2.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.tButton2.FocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(206)))), ((int)(((byte)(249)))));
            this.tButton2.FocusedForeColor = System.Drawing.Color.Black;
            this.tButton2.ForeColor = System.Drawing.Color.Black;
            this.tButton2.Image = null;
            this.tButton2.ImageMargin = new System.Windows.Forms.Padding(0);
            this.tButton2.Location = new System.Drawing.Point(202, 213);
            this.tButton2.Menu = null;
            this.tButton2.Name = "tButton2";
            this.tButton2.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(224)))), ((int)(((byte)(247)))));
            this.tButton2.Size = new System.Drawing.Size(187, 24);
            this.tButton2.TabIndex = 51;
            this.tButton2.Tag = "3";
            this.tButton2.Text = "Verificar número de cuenta";
            this.tButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tButton2.Click += new System.EventHandler(this.VerificarNumeroDeCuentaClick);
            // 
            // tButton1
            // 
            this.tButton1.BackColor = System.Drawing.Color.Gainsboro;
            this.tButton1.BorderColor = System.Drawing.Color.DarkGray;
            this.tButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tButton1.DisabledForeColor = System.Drawing.Color.Empty;
            this.tButton1.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.tButton1.FocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(206)))), ((int)(((byte)(249)))));
            this.tButton1.FocusedForeColor = System.Drawing.Color.Black;
            this.tButton1.ForeColor = System.Drawing.Color.Black;
            this.tButton1.Image = null;
            this.tButton1.ImageMargin = new System.Windows.Forms.Padding(0);
            this.tButton1.Location = new System.Drawing.Point(111, 213);
            this.tButton1.Menu = null;
            this.tButton1.Name = "tButton1";
            this.tButton1.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(224)))), ((int)(((byte)(247)))));
            this.tButton1.Size = new System.Drawing.Size(85, 24);
            this.tButton1.TabIndex = 50;
            this.tButton1.Tag = "3";
            this.tButton1.Text = "Crear IBAN";
            this.tButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tButton1.Click += new System.EventHandler(this.CrearIBANClick);
            // 
            // CheckIRPF
            // 
            this.CheckIRPF.BorderColor = System.Drawing.Color.Silver;
            this.CheckIRPF.Checked = false;
            this.CheckIRPF.CommentBold = true;
            this.CheckIRPF.CommentItalic = false;
            this.CheckIRPF.FalseColor = System.Drawing.Color.Black;
            this.CheckIRPF.FalseText = "No";
            this.CheckIRPF.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckIRPF.ForeColor = System.Drawing.Color.Black;
            this.CheckIRPF.Location = new System.Drawing.Point(111, 156);
            this.CheckIRPF.Name = "CheckIRPF";
            this.CheckIRPF.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(200)))));
            this.CheckIRPF.Size = new System.Drawing.Size(359, 24);
            this.CheckIRPF.TabIndex = 49;
            this.CheckIRPF.Tag = "1";
            this.CheckIRPF.Text = "Aplicar retención de IRPF";
            this.CheckIRPF.TrueColor = System.Drawing.Color.Black;
            this.CheckIRPF.TrueText = "Si";
            // 
            // BotonUsarDireccionFacturacion
            // 
            this.BotonUsarDireccionFacturacion.BackColor = System.Drawing.Color.Gainsboro;
            this.BotonUsarDireccionFacturacion.BorderColor = System.Drawing.Color.DarkGray;
            this.BotonUsarDireccionFacturacion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BotonUsarDireccionFacturacion.DisabledForeColor = System.Drawing.Color.Empty;
            this.BotonUsarDireccionFacturacion.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.BotonUsarDireccionFacturacion.FocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(206)))), ((int)(((byte)(249)))));
            this.BotonUsarDireccionFacturacion.FocusedForeColor = System.Drawing.Color.Black;
            this.BotonUsarDireccionFacturacion.ForeColor = System.Drawing.Color.Black;
            this.BotonUsarDireccionFacturacion.Image = null;
            this.BotonUsarDireccionFacturacion.ImageMargin = new System.Windows.Forms.Padding(0);
            this.BotonUsarDireccionFacturacion.Location = new System.Drawing.Point(111, 21);
            this.BotonUsarDireccionFacturacion.Menu = null;
            this.BotonUsarDireccionFacturacion.Name = "BotonUsarDireccionFacturacion";
            this.BotonUsarDireccionFacturacion.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(224)))), ((int)(((byte)(247)))));
            this.BotonUsarDireccionFacturacion.Size = new System.Drawing.Size(409, 24);
            this.BotonUsarDireccionFacturacion.TabIndex = 48;
            this.BotonUsarDireccionFacturacion.Tag = "2";
            this.BotonUsarDireccionFacturacion.Text = "Usar la dirección de facturación";
            this.BotonUsarDireccionFacturacion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BotonUsarDireccionFacturacion.Click += new System.EventHandler(this.UsarDireccionFacturacion_Click);
            // 
            // BotonNombresIguales
            // 
            this.BotonNombresIguales.BackColor = System.Drawing.Color.Gainsboro;
            this.BotonNombresIguales.BorderColor = System.Drawing.Color.DarkGray;
            this.BotonNombresIguales.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BotonNombresIguales.DisabledForeColor = System.Drawing.Color.Empty;
            this.BotonNombresIguales.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.BotonNombresIguales.FocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(206)))), ((int)(((byte)(249)))));
            this.BotonNombresIguales.FocusedForeColor = System.Drawing.Color.Black;
            this.BotonNombresIguales.ForeColor = System.Drawing.Color.Black;
            this.BotonNombresIguales.Image = null;
            this.BotonNombresIguales.ImageMargin = new System.Windows.Forms.Padding(0);
            this.BotonNombresIguales.Location = new System.Drawing.Point(111, 21);
            this.BotonNombresIguales.Menu = null;
            this.BotonNombresIguales.Name = "BotonNombresIguales";
            this.BotonNombresIguales.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(224)))), ((int)(((byte)(247)))));
            this.BotonNombresIguales.Size = new System.Drawing.Size(409, 24);
            this.BotonNombresIguales.TabIndex = 47;
            this.BotonNombresIguales.Tag = "1";
            this.BotonNombresIguales.Text = "Usar el nombre comercial";
            this.BotonNombresIguales.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BotonNombresIguales.Click += new System.EventHandler(this.NombresIguales_Click);
            // 
            // tLabel22
            // 
            this.tLabel22.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel22.Location = new System.Drawing.Point(248, 129);
            this.tLabel22.Name = "tLabel22";
            this.tLabel22.Size = new System.Drawing.Size(85, 24);
            this.tLabel22.TabIndex = 46;
            this.tLabel22.TabStop = false;
            this.tLabel22.Tag = 3;
            this.tLabel22.Text = "FAX 2";
            // 
            // tLabel21
            // 
            this.tLabel21.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel21.Location = new System.Drawing.Point(248, 102);
            this.tLabel21.Name = "tLabel21";
            this.tLabel21.Size = new System.Drawing.Size(85, 24);
            this.tLabel21.TabIndex = 45;
            this.tLabel21.TabStop = false;
            this.tLabel21.Tag = 3;
            this.tLabel21.Text = "Teléfono 2";
            // 
            // tLabel20
            // 
            this.tLabel20.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel20.Location = new System.Drawing.Point(20, 183);
            this.tLabel20.Name = "tLabel20";
            this.tLabel20.Size = new System.Drawing.Size(85, 24);
            this.tLabel20.TabIndex = 44;
            this.tLabel20.TabStop = false;
            this.tLabel20.Tag = 3;
            this.tLabel20.Text = "IBAN";
            // 
            // tLabel19
            // 
            this.tLabel19.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel19.Location = new System.Drawing.Point(20, 156);
            this.tLabel19.Name = "tLabel19";
            this.tLabel19.Size = new System.Drawing.Size(85, 24);
            this.tLabel19.TabIndex = 43;
            this.tLabel19.TabStop = false;
            this.tLabel19.Tag = 3;
            this.tLabel19.Text = "Banco";
            // 
            // tLabel18
            // 
            this.tLabel18.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel18.Location = new System.Drawing.Point(20, 129);
            this.tLabel18.Name = "tLabel18";
            this.tLabel18.Size = new System.Drawing.Size(85, 24);
            this.tLabel18.TabIndex = 42;
            this.tLabel18.TabStop = false;
            this.tLabel18.Tag = 3;
            this.tLabel18.Text = "FAX 1";
            // 
            // tLabel17
            // 
            this.tLabel17.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel17.Location = new System.Drawing.Point(20, 102);
            this.tLabel17.Name = "tLabel17";
            this.tLabel17.Size = new System.Drawing.Size(85, 24);
            this.tLabel17.TabIndex = 41;
            this.tLabel17.TabStop = false;
            this.tLabel17.Tag = 3;
            this.tLabel17.Text = "Teléfono 1";
            // 
            // tLabel16
            // 
            this.tLabel16.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel16.Location = new System.Drawing.Point(20, 75);
            this.tLabel16.Name = "tLabel16";
            this.tLabel16.Size = new System.Drawing.Size(85, 24);
            this.tLabel16.TabIndex = 40;
            this.tLabel16.TabStop = false;
            this.tLabel16.Tag = 3;
            this.tLabel16.Text = "E-Mail 2";
            // 
            // tLabel15
            // 
            this.tLabel15.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel15.Location = new System.Drawing.Point(20, 48);
            this.tLabel15.Name = "tLabel15";
            this.tLabel15.Size = new System.Drawing.Size(85, 24);
            this.tLabel15.TabIndex = 39;
            this.tLabel15.TabStop = false;
            this.tLabel15.Tag = 3;
            this.tLabel15.Text = "E-Mail 1";
            // 
            // tLabel14
            // 
            this.tLabel14.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel14.Location = new System.Drawing.Point(20, 21);
            this.tLabel14.Name = "tLabel14";
            this.tLabel14.Size = new System.Drawing.Size(85, 24);
            this.tLabel14.TabIndex = 38;
            this.tLabel14.TabStop = false;
            this.tLabel14.Tag = 3;
            this.tLabel14.Text = "Web";
            // 
            // tLabel13
            // 
            this.tLabel13.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel13.Location = new System.Drawing.Point(330, 129);
            this.tLabel13.Name = "tLabel13";
            this.tLabel13.Size = new System.Drawing.Size(59, 24);
            this.tLabel13.TabIndex = 37;
            this.tLabel13.TabStop = false;
            this.tLabel13.Tag = 2;
            this.tLabel13.Text = "C.Postal";
            // 
            // tLabel12
            // 
            this.tLabel12.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel12.Location = new System.Drawing.Point(20, 129);
            this.tLabel12.Name = "tLabel12";
            this.tLabel12.Size = new System.Drawing.Size(85, 24);
            this.tLabel12.TabIndex = 36;
            this.tLabel12.TabStop = false;
            this.tLabel12.Tag = 2;
            this.tLabel12.Text = "Provincia";
            // 
            // tLabel11
            // 
            this.tLabel11.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel11.Location = new System.Drawing.Point(20, 102);
            this.tLabel11.Name = "tLabel11";
            this.tLabel11.Size = new System.Drawing.Size(85, 24);
            this.tLabel11.TabIndex = 35;
            this.tLabel11.TabStop = false;
            this.tLabel11.Tag = 2;
            this.tLabel11.Text = "Localidad";
            // 
            // tLabel10
            // 
            this.tLabel10.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel10.Location = new System.Drawing.Point(20, 75);
            this.tLabel10.Name = "tLabel10";
            this.tLabel10.Size = new System.Drawing.Size(85, 24);
            this.tLabel10.TabIndex = 34;
            this.tLabel10.TabStop = false;
            this.tLabel10.Tag = 2;
            this.tLabel10.Text = "Dirección";
            // 
            // tLabel9
            // 
            this.tLabel9.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel9.Location = new System.Drawing.Point(20, 48);
            this.tLabel9.Name = "tLabel9";
            this.tLabel9.Size = new System.Drawing.Size(85, 24);
            this.tLabel9.TabIndex = 33;
            this.tLabel9.TabStop = false;
            this.tLabel9.Tag = 2;
            this.tLabel9.Text = "Nombre";
            // 
            // tLabel8
            // 
            this.tLabel8.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel8.ForeColor = System.Drawing.Color.Black;
            this.tLabel8.Location = new System.Drawing.Point(10, 75);
            this.tLabel8.Name = "tLabel8";
            this.tLabel8.Size = new System.Drawing.Size(113, 24);
            this.tLabel8.TabIndex = 32;
            this.tLabel8.TabStop = false;
            this.tLabel8.Tag = 0;
            this.tLabel8.Text = "NIF";
            // 
            // tLabel7
            // 
            this.tLabel7.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel7.ForeColor = System.Drawing.Color.Black;
            this.tLabel7.Location = new System.Drawing.Point(10, 48);
            this.tLabel7.Name = "tLabel7";
            this.tLabel7.Size = new System.Drawing.Size(113, 24);
            this.tLabel7.TabIndex = 31;
            this.tLabel7.TabStop = false;
            this.tLabel7.Tag = 0;
            this.tLabel7.Text = "Nombre comercial";
            // 
            // tLabel6
            // 
            this.tLabel6.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel6.ForeColor = System.Drawing.Color.Black;
            this.tLabel6.Location = new System.Drawing.Point(10, 21);
            this.tLabel6.Name = "tLabel6";
            this.tLabel6.Size = new System.Drawing.Size(113, 24);
            this.tLabel6.TabIndex = 30;
            this.tLabel6.TabStop = false;
            this.tLabel6.Tag = 0;
            this.tLabel6.Text = "Código";
            // 
            // tLabel5
            // 
            this.tLabel5.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel5.Location = new System.Drawing.Point(319, 129);
            this.tLabel5.Name = "tLabel5";
            this.tLabel5.Size = new System.Drawing.Size(56, 24);
            this.tLabel5.TabIndex = 29;
            this.tLabel5.TabStop = false;
            this.tLabel5.Tag = 1;
            this.tLabel5.Text = "C.Postal";
            // 
            // tLabel4
            // 
            this.tLabel4.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel4.ForeColor = System.Drawing.Color.Black;
            this.tLabel4.Location = new System.Drawing.Point(20, 129);
            this.tLabel4.Name = "tLabel4";
            this.tLabel4.Size = new System.Drawing.Size(85, 24);
            this.tLabel4.TabIndex = 28;
            this.tLabel4.TabStop = false;
            this.tLabel4.Tag = 1;
            this.tLabel4.Text = "Provincia";
            // 
            // tLabel2
            // 
            this.tLabel2.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel2.ForeColor = System.Drawing.Color.Black;
            this.tLabel2.Location = new System.Drawing.Point(20, 102);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(85, 24);
            this.tLabel2.TabIndex = 27;
            this.tLabel2.TabStop = false;
            this.tLabel2.Tag = 1;
            this.tLabel2.Text = "Localidad";
            // 
            // tLabel1
            // 
            this.tLabel1.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel1.ForeColor = System.Drawing.Color.Black;
            this.tLabel1.Location = new System.Drawing.Point(20, 75);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(85, 24);
            this.tLabel1.TabIndex = 26;
            this.tLabel1.TabStop = false;
            this.tLabel1.Tag = 1;
            this.tLabel1.Text = "Dirección";
            // 
            // tLabel3
            // 
            this.tLabel3.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel3.ForeColor = System.Drawing.Color.Black;
            this.tLabel3.Location = new System.Drawing.Point(20, 48);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new System.Drawing.Size(85, 24);
            this.tLabel3.TabIndex = 25;
            this.tLabel3.TabStop = false;
            this.tLabel3.Tag = 1;
            this.tLabel3.Text = "Nombre";
            // 
            // EditCodigo
            // 
            this.EditCodigo.BackColor = System.Drawing.Color.White;
            this.EditCodigo.BorderColor = System.Drawing.Color.Silver;
            this.EditCodigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditCodigo.Comment = "";
            this.EditCodigo.CommentBold = true;
            this.EditCodigo.CommentColor = System.Drawing.Color.Black;
            this.EditCodigo.CommentItalic = false;
            this.EditCodigo.CommentWidth = 0;
            this.EditCodigo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditCodigo.DataType = fentaNix.TEdit.TDataType.String;
            this.EditCodigo.Decimals = 0;
            this.EditCodigo.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditCodigo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditCodigo.ForeColor = System.Drawing.Color.Black;
            this.EditCodigo.Location = new System.Drawing.Point(129, 21);
            this.EditCodigo.MaxLength = 30;
            this.EditCodigo.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditCodigo.Multiline = false;
            this.EditCodigo.Name = "EditCodigo";
            this.EditCodigo.PermitirNegativos = true;
            this.EditCodigo.ReadOnly = false;
            this.EditCodigo.Size = new System.Drawing.Size(391, 24);
            this.EditCodigo.TabIndex = 24;
            this.EditCodigo.Tag = 0;
            this.EditCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditCodigo.UseDecimalSeparator = true;
            this.EditCodigo.UseSystemPasswordChar = false;
            // 
            // BotonAnterior
            // 
            this.BotonAnterior.BackColor = System.Drawing.Color.Gainsboro;
            this.BotonAnterior.BorderColor = System.Drawing.Color.DarkGray;
            this.BotonAnterior.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BotonAnterior.DisabledForeColor = System.Drawing.Color.Empty;
            this.BotonAnterior.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.BotonAnterior.FocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(206)))), ((int)(((byte)(249)))));
            this.BotonAnterior.FocusedForeColor = System.Drawing.Color.Black;
            this.BotonAnterior.ForeColor = System.Drawing.Color.Black;
            this.BotonAnterior.Image = null;
            this.BotonAnterior.ImageMargin = new System.Windows.Forms.Padding(0);
            this.BotonAnterior.Location = new System.Drawing.Point(20, 10);
            this.BotonAnterior.Menu = null;
            this.BotonAnterior.Name = "BotonAnterior";
            this.BotonAnterior.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(224)))), ((int)(((byte)(247)))));
            this.BotonAnterior.Size = new System.Drawing.Size(85, 28);
            this.BotonAnterior.TabIndex = 34;
            this.BotonAnterior.Tag = 1;
            this.BotonAnterior.Text = "Anterior";
            this.BotonAnterior.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BotonAnterior.Click += new System.EventHandler(this.SelectPriorTab_Click);
            this.BotonAnterior.DoubleClick += new System.EventHandler(this.SelectPriorTab_Click);
            // 
            // BotonSiguiente
            // 
            this.BotonSiguiente.BackColor = System.Drawing.Color.Gainsboro;
            this.BotonSiguiente.BorderColor = System.Drawing.Color.DarkGray;
            this.BotonSiguiente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BotonSiguiente.DisabledForeColor = System.Drawing.Color.Empty;
            this.BotonSiguiente.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.BotonSiguiente.FocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(206)))), ((int)(((byte)(249)))));
            this.BotonSiguiente.FocusedForeColor = System.Drawing.Color.Black;
            this.BotonSiguiente.ForeColor = System.Drawing.Color.Black;
            this.BotonSiguiente.Image = null;
            this.BotonSiguiente.ImageMargin = new System.Windows.Forms.Padding(0);
            this.BotonSiguiente.Location = new System.Drawing.Point(111, 10);
            this.BotonSiguiente.Menu = null;
            this.BotonSiguiente.Name = "BotonSiguiente";
            this.BotonSiguiente.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(224)))), ((int)(((byte)(247)))));
            this.BotonSiguiente.Size = new System.Drawing.Size(85, 28);
            this.BotonSiguiente.TabIndex = 35;
            this.BotonSiguiente.Tag = 1;
            this.BotonSiguiente.Text = "Siguiente";
            this.BotonSiguiente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BotonSiguiente.Click += new System.EventHandler(this.SelectNexTab_Click);
            this.BotonSiguiente.DoubleClick += new System.EventHandler(this.SelectNexTab_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.tBevel1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.LabelTitulo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(536, 59);
            this.panel1.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(59, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(461, 15);
            this.label1.TabIndex = 271;
            this.label1.Text = "Teclado : Cambio pestaña (Ctrl+Tab) | Aceptar (Ctrl+S) | Cancelar (Esc) | Actuali" +
    "zar (F5)";
            // 
            // tBevel1
            // 
            this.tBevel1.DotLength = 1;
            this.tBevel1.DottedSeparation = 1;
            this.tBevel1.LineAlign = fentaNix.TBevelLineAlign.TOP;
            this.tBevel1.LineColor = System.Drawing.Color.Silver;
            this.tBevel1.LineType = fentaNix.TBevelLineType.DOTTED;
            this.tBevel1.Location = new System.Drawing.Point(12, 55);
            this.tBevel1.Name = "tBevel1";
            this.tBevel1.Size = new System.Drawing.Size(508, 1);
            this.tBevel1.TabIndex = 270;
            this.tBevel1.TabStop = false;
            this.tBevel1.Text = "tBevel1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(20, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 269;
            this.pictureBox1.TabStop = false;
            // 
            // LabelTitulo
            // 
            this.LabelTitulo.AutoSize = true;
            this.LabelTitulo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTitulo.Location = new System.Drawing.Point(58, 12);
            this.LabelTitulo.Name = "LabelTitulo";
            this.LabelTitulo.Size = new System.Drawing.Size(100, 20);
            this.LabelTitulo.TabIndex = 268;
            this.LabelTitulo.Text = "Editar cliente";
            // 
            // TEditorCliente
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.ClientSize = new System.Drawing.Size(536, 398);
            this.Controls.Add(this.MenuTab);
            this.Controls.Add(this.panel1);
            this.Name = "TEditorCliente";
            this.Text = "Cliente";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.MenuTab, 0);
            this.Controls.SetChildIndex(this.BasePanel2, 0);
            this.Controls.SetChildIndex(this.BasePanel1, 0);
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.ZPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
