/*
 * Main application window: it hosts a page container (Browser) where tables and documents open, a
 * tabbed toolbox whose buttons mostly forward to static TApp and TCommands calls, and a queue of
 * TMessage notifications. Messages posted with SendMessage wait in the queue until
 * DispatchMessages hands each one to every open TForm, this form included, and then to every page
 * in Browser. This form's own DispatchMessage opens a newly created document when it sees a
 * creation message and reselects machine settings on an appearance change. The constructor wires
 * toolbox tab and page-container events; OnLoad then selects settings, starts a background update
 * check and opens an info page if no page is open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix {

    internal partial class TMainForm : TForm {
        /// <summary>
        /// Tab captions compared verbatim, accents included, against ToolBoxTabs.Text in
        /// OnTabChangedHandler; a tab whose caption does not match one of these exactly no longer
        /// switches the button panel.
        /// </summary>
        const string TAB_CRM_TEXT = "CRM";
        const string TAB_COMPRAS_TEXT = "COMPRAS";
        const string TAB_VENTAS_TEXT = "VENTAS";
        const string TAB_ALMACEN_TEXT = "ALMACÉN";
        const string TAB_FACTURACION_TEXT = "FACTURACIÓN";
        const string TAB_LIBROS_TEXT = "LIBROS";
        const string TAB_VARIOS_TEXT = "VARIOS";

        System.ComponentModel.IContainer components;
        Panel panel1;
        TBevel tBevel1;
        Panel ToolBox;
        TBevel tBevel2;
        TTab ToolBoxTabs;
        Panel panel3;
        Panel panel5;
        TButton BotonSalir;
        TPanel ToolBoxZPanel;
        TButton BotonClientes;
        TButton BotonProveedores;
        TButton BotonArticulos;
        TBevel tBevel4;
        Label label1;
        TBevel tBevel10;
        TPageContainer Browser;
        TButton tButton1;
        TBevel tBevel11;
        TBevel tBevel15;
        TBevel tBevel14;
        TBevel tBevel13;
        TBevel tBevel12;
        TButton tButton2;
        TButton tButton5;
        TButton tButton6;
        TButton tButton7;
        TButton tButton9;
        TBevel tBevel5;
        Panel panel2;
        TButton tButton11;
        TBevel tBevel7;
        TButton tButton12;
        TButton tButton13;
        Label LabelUsuario;
        TButton BotonContactos;
        TButton tButton14;
        TButton tButton15;
        TBevel tBevel9;
        TButton tButton16;
        TButton tButton17;
        TButton tButton18;
        TButton tButton19;
        TButton tButton20;
        TBevel tBevel18;
        TButton tButton21;
        TButton tButton23;
        TButton tButton22;
        TBoxLabel tBoxLabel1;
        TBoxLabel tBoxLabel3;
        TBoxLabel tBoxLabel2;
        TBoxLabel tBoxLabel4;
        TBoxLabel tBoxLabel5;
        TButton BotonCerrarTodas;
        TButton BotonCerrarVentana;
        TButton tButton24;
        TBoxLabel tBoxLabel6;
        TButton tButton4;
        TBevel tBevel17;
        TBoxLabel tBoxLabel8;
        TBoxLabel tBoxLabel7;
        TBoxLabel tBoxLabel10;
        TButton tButton25;
        TBoxLabel tBoxLabel9;
        TButton tButton27;
        TButton tButton26;
        TBevel tBevel8;
        TBoxLabel tBoxLabel11;
        TButton tButton29;
        TButton tButton28;
        TButton tButton30;
        TButton tButton31;
        TBevel tBevel19;
        TBoxLabel tBoxLabel12;
        TButton tButton32;
        TButton tButton33;
        TButton tButton34;
        TButton tButton35;
        TButton tButton3;
        TButton tButton37;
        TButton tButton36;
        TButton tButton38;
        TBoxLabel tBoxLabel14;
        TBevel tBevel20;
        TButton tButton40;
        TButton tButton41;
        TBevel tBevel6;
        TBoxLabel tBoxLabel15;
        TBevel tBevel21;
        TButton tButton8;
        TButton tButton39;
        TBoxLabel tBoxLabel13;
        TButton tButton42;
        TButton tButton43;
        TButton tButton44;
        TBevel tBevel3;
        ContextMenuStrip contextMenuStrip2;
        ToolStripSeparator toolStripMenuItem1;
        ToolStripMenuItem hacerUnaNuevaCopiaDeSeguridadToolStripMenuItem;
        ToolStripMenuItem rastaurarCopiaDeSeguridadToolStripMenuItem;
        ToolStripSeparator toolStripMenuItem2;
        ToolStripMenuItem salirToolStripMenuItem;
        ToolStripSeparator toolStripSeparator1;
        ToolStripMenuItem toolStripMenuItem3;
        ToolStripMenuItem toolStripMenuItem4;
        ToolStripMenuItem toolStripMenuItem5;
        ContextMenuStrip contextMenuStrip3;
        ToolStripMenuItem datosFiscalesToolStripMenuItem;
        ToolStripMenuItem toolStripMenuItem6;
        ToolStripMenuItem toolStripMenuItem7;
        ToolStripMenuItem toolStripMenuItem8;
        ToolStripMenuItem toolStripMenuItem9;
        ToolStripMenuItem toolStripMenuItem10;
        ToolStripMenuItem toolStripMenuItem11;
        ToolStripSeparator toolStripSeparator3;
        ToolStripMenuItem toolStripMenuItem12;
        ToolStripSeparator toolStripSeparator4;
        ToolStripMenuItem toolStripMenuItem13;
        ToolStripMenuItem toolStripMenuItem14;
        Panel panel4;
        TBevel tBevel22;
        TBevel tBevel23;
        ToolStripMenuItem toolStripMenuItem15;
        ToolStripSeparator toolStripSeparator2;
        ToolStripMenuItem toolStripMenuItem16;
        ContextMenuStrip contextMenuStrip4;
        ToolStripMenuItem ejecutarScriptToolStripMenuItem;
        ToolStripMenuItem recalcularFacturasToolStripMenuItem;
        ToolStripMenuItem toolStripMenuItem17;
        ToolStripMenuItem recalcularStockToolStripMenuItem;
        ToolStripMenuItem recalcularSaldoDeProvisionesToolStripMenuItem;
        TBevel tBevel16;
        TButton tButton45;
        TButton tButton46;
        TBoxLabel tBoxLabel16;
        TBevel tBevel24;
        TBoxLabel tBoxLabel17;
        TButton tButton47;

        /// <summary>
        /// First-in, first-out store of pending notifications; SendMessage only adds to it, and
        /// nothing is delivered until DispatchMessages drains it.
        /// </summary>
        Queue<TMessage> Messages = new Queue<TMessage>();

        /// <summary>
        /// Read by FormClosingHandler: true asks the user before closing, false lets the close go
        /// ahead without a prompt and without touching e.Cancel.
        /// </summary>
        public bool ConfirmOnClose { get; set; } = true;


        /// <summary>
        /// The steps after InitializeComponent use fields such as ToolBoxZPanel, ToolBoxTabs,
        /// Browser and LabelUsuario, so it has to run first.
        /// </summary>
        public TMainForm() {

            InitializeComponent();

            Inicializar();

            InicializarToolBox();

            InicializarPageContainer();

            MostrarUsuario();

            // Called once here so the close buttons match the starting page count before any
            // page-added or page-removed event fires.
            EvaluateInterface();

            return;
        }
        /// <summary>
        /// Gives other code the container that holds the open pages, so they can add, find or
        /// navigate pages.
        /// </summary>
        public TPageContainer GetBrowser() {
            return Browser;
        }
        /// <summary>
        /// Only queues the message; receivers see it when DispatchMessages is called later.
        /// </summary>
        public void SendMessage(TMessage message) {

            Messages.Enqueue(message);

            return;
        }
        public void DispatchMessages() {

            // Count is re-checked on each pass, so a message queued by a receiver while another is
            // being dispatched is delivered in the same call instead of waiting for the next one.
            while (Messages.Count > 0) {

                TMessage message = Messages.Dequeue();

                // Application.OpenForms also lists this main form, so its own DispatchMessage
                // override receives each message through this loop; forms that are not TForm are
                // skipped.
                foreach (Form form in Application.OpenForms) {

                    if (form is fentaNix.TForm) {

                        (form as fentaNix.TForm).DispatchMessage(message);
                    }
                }

                // Pages in Browser are reached separately from forms, so each message goes first
                // to every TForm and then to every page.
                foreach (TPage page in Browser.GetPages<TPage>()) {

                    page.DispatchMessage(message);
                }
            }

            return;
        }
        /// <summary>
        /// Only the listed message types are handled; any other type falls through the switch and
        /// is ignored here. For each creation message, IntParam is handed to the matching View
        /// command so the new record opens.
        /// </summary>
        public override void DispatchMessage(TMessage message) {

            switch (message.Type) {

                case TMessageType.HOJACAJA_CREADA:

                    fentaNix.TCommands.ViewHojaCaja(message.IntParam);

                    break;

                case TMessageType.PedidoInCreado:

                    fentaNix.TCommands.ViewPedidoIn(message.IntParam);

                    break;

                case TMessageType.AlbaranInCreado:

                    fentaNix.TCommands.ViewAlbaranIn(message.IntParam);

                    break;

                case TMessageType.FacturaInCreada:

                    fentaNix.TCommands.ViewFacturaIn(message.IntParam);

                    break;

                case TMessageType.PresupuestoOutCreado:

                    fentaNix.TCommands.ViewPresupuestoOut(message.IntParam);

                    break;

                case TMessageType.PedidoOutCreado:

                    fentaNix.TCommands.ViewPedidoOut(message.IntParam);

                    break;

                case TMessageType.AlbaranOutCreado:

                    fentaNix.TCommands.ViewAlbaranOut(message.IntParam);

                    break;

                case TMessageType.FacturaOutCreada:

                    fentaNix.TCommands.ViewFacturaOut(message.IntParam);

                    break;

                // A change of appearance reselects the settings stored for this machine, the same
                // call OnLoad makes at startup.
                case TMessageType.AparienciaChanged:

                    SelectPCSettings();

                    break;
            }

            return;
        }
        /// <summary>
        /// Shows the expired-licence alert modally; the wait cursor set before the dialog is
        /// restored only after the dialog is closed and disposed.
        /// </summary>
        void AlertLicenciaCaducada() {

            fentaNix.TApp.SetWaitCursor();

            using (fentaNix.TAlertLicenciaCaducada form = new TAlertLicenciaCaducada()) {

                form.ShowDialog();
            }

            fentaNix.TApp.RestoreCursor();

            return;
        }
        void Inicializar() {

            this.Text = "FACTUTalreza. El programa de gestión para autónomos, PYMES y profesionales (Versión 1.9.1)";

            // ZIndex 0 is the value OnTabChangedHandler gives the CRM tab, so the toolbox starts
            // on the CRM button panel.
            ToolBoxZPanel.ZIndex = 0;

            return;
        }
        void InicializarPageContainer() {

            // Adding or removing a page re-evaluates the close buttons, so they stay in step with
            // the page count.
            this.Browser.OnPageAdded += EvaluateInterface;
            this.Browser.OnPageRemoved += EvaluateInterface;

            return;
        }
        void InicializarToolBox() {

            ToolBoxTabs.OnTabChanged += OnTabChangedHandler;

            return;
        }
        /// <summary>
        /// Disposes every page except TMainPage, which is left in place. Pages are visited from the
        /// last index down to 0 so that, if disposing a page removes it from Browser, the indexes
        /// still to be visited do not shift. Example: with pages [main, A, B] it visits 2 (B), then
        /// 1 (A), then 0 (main, skipped).
        /// </summary>
        private void CerrarTodasLasVentanas() {

            fentaNix.TApp.SetWaitCursor();

            for (int i = Browser.CountPages() - 1; i >= 0; i--) {

                fentaNix.Pages.TBasePage page = Browser.GetPageAtIndex(i);

                if (!(page is fentaNix.TMainPage)) {

                    // The flag is cleared before each Dispose, and Browser.ShowHide is called once
                    // after the loop instead.
                    page.ShowHidePageWhenDispose = false;

                    page.Dispose();
                }
            }

            Browser.ShowHide();

            fentaNix.TApp.RestoreCursor();

            return;
        }
        /// <summary>
        /// Sizes the label to its text: MeasureText gives the text width in pixels for the label's
        /// font and 20 pixels are added, so a text measuring 130 gives a label 150 wide.
        /// </summary>
        void MostrarUsuario() {
            LabelUsuario.Text = "Usuario : " + fentaNix.TApp.Usuario.Descripcion;
            int aux = TextRenderer.MeasureText(LabelUsuario.Text, LabelUsuario.Font).Width;
            LabelUsuario.Width = aux + 20;
            return;
        }
        /// <summary>
        /// Both close buttons are enabled when at least one page is open and disabled at zero; a
        /// TMainPage counts as a page, even one hidden by OcultarPagina.
        /// </summary>
        void EvaluateInterface() {

            bool hayVentanas = Browser.CountPages() > 0;

            BotonCerrarVentana.Enabled = hayVentanas;
            BotonCerrarTodas.Enabled = hayVentanas;

            return;
        }

        /// <summary>
        /// Maps the selected tab caption to a ZIndex of ToolBoxZPanel. The numbers do not follow
        /// tab order, for example COMPRAS gives 5, ALMACÉN gives 1 and VARIOS gives 3. A caption
        /// that matches no constant leaves zindex at -1, and the panel keeps its current value.
        /// </summary>
        void OnTabChangedHandler() {

            int zindex = -1;

            switch (ToolBoxTabs.Text) {

                case TAB_CRM_TEXT:
                    zindex = 0;
                    break;
                case TAB_COMPRAS_TEXT:
                    zindex = 5;
                    break;
                case TAB_VENTAS_TEXT:
                    zindex = 6;
                    break;
                case TAB_ALMACEN_TEXT:
                    zindex = 1;
                    break;
                case TAB_FACTURACION_TEXT:
                    zindex = 2;
                    break;
                case TAB_LIBROS_TEXT:
                    zindex = 4;
                    break;
                case TAB_VARIOS_TEXT:
                    zindex = 3;
                    break;
            }

            if (zindex != -1) {
                ToolBoxZPanel.ZIndex = zindex;
            }

            return;
        }
        /// <summary>
        /// Confirm returning false sets e.Cancel and the window stays open; with ConfirmOnClose
        /// false, e.Cancel is left as it came in.
        /// </summary>
        void FormClosingHandler(object sender, FormClosingEventArgs e) {

            if (ConfirmOnClose) {
                e.Cancel = !fentaNix.TApp.Confirm("Salir de la aplicación", "");
            }

            return;
        }
        void SalirClick(object sender, EventArgs e) {
            Close();
            return;
        }
        /// <summary>
        /// Escape with no pages open closes the window and is not passed on. In every other case
        /// the key, Escape included, goes to the active page, and nothing is forwarded when there
        /// is no active page.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e) {

            fentaNix.Pages.TBasePage activePage = Browser.GetActivePage();

            int count = this.Browser.CountPages();

            bool enviarEvento = true;

            switch (e.KeyCode) {

                case Keys.Escape:

                    if (count == 0) {

                        enviarEvento = false;

                        this.Close();
                    }

                    break;
            }

            if (enviarEvento && activePage != null) {

                activePage.RaiseOnKeyDown(e);
            }

            return;
        }
        /// <summary>
        /// Hides a page instead of disposing it: it is sent behind the other pages, made invisible
        /// and the container re-evaluates what to show. The instance stays in Browser, so
        /// ViewMainPage can find and show it again.
        /// </summary>
        void OcultarPagina(fentaNix.Pages.TBasePage page) {

            page.SendToBack();
            page.Visible = false;
            Browser.ShowHide();

            return;
        }
        void CerrarVentanaActiva_Click(object sender, EventArgs e) {
            this.CerrarVentanaActiva();
        }
        /// <summary>
        /// TMainPage is only hidden, every other page is disposed; with no active page nothing
        /// happens apart from the cursor change.
        /// </summary>
        void CerrarVentanaActiva() {

            fentaNix.TApp.SetWaitCursor();

            fentaNix.Pages.TBasePage page = Browser.GetActivePage();

            if (page != null) {

                if (page is fentaNix.TMainPage) {

                    OcultarPagina(page);

                } else {

                    page.Dispose();
                }
            }

            fentaNix.TApp.RestoreCursor();

            return;
        }
        void TablaClientes_Click(object sender, EventArgs e) {

            fentaNix.TApp.ViewTablaClientes();

            return;
        }
        void TablaContactos_Click(object sender, EventArgs e) {

            fentaNix.TApp.ViewTablaContactos();

            return;
        }
        void TablaProveedores_Click(object sender, EventArgs e) {

            fentaNix.TApp.ViewTablaProveedores();

            return;
        }
        /// <summary>
        /// Like the other Nuevo... handlers, passes 0 as the record argument to its edit command,
        /// while the Tabla... handlers pass null to their View commands.
        /// </summary>
        void NuevaFactura_Click(object sender, EventArgs e) {

            fentaNix.TCommands.EditFacturaOutCabecera(0);          
        }
        void CerrarTodas_Click(object sender, EventArgs e) {

            this.CerrarTodasLasVentanas();
        }
        void TablaFacturas_Click(object sender, EventArgs e) {

            TCommands.ViewTablaFacturasOut(null);
        }
        void AcercaDeClick(object sender, EventArgs e) {

            fentaNix.TApp.SetWaitCursor();

            fentaNix.TApp.ViewAcercaDe();

            fentaNix.TApp.RestoreCursor();

            return;
        }
        void FormasPagoClick(object sender, EventArgs e) {

            fentaNix.TCommands.ViewTablaFormasPago();

            return;
        }
        void TablaUsuarios_Click(object sender, EventArgs e) {

            fentaNix.TCommands.ViewTablaUsuarios();

            return;
        }
        void TablaVencimientosClick(object sender, EventArgs e) {

            fentaNix.TCommands.ViewTablaVencimientos();

            return;
        }
        void VerEstadoLicenciaClick(object sender, EventArgs e) {

            fentaNix.TCommands.ViewEstadoLicencia();

            return;
        }
        void Logo_Click(object sender, EventArgs e) {
            ViewMainPage();
        }
        void SelectPCSettings() {

            fentaNix.TApp.PCSettings.Select(fentaNix.TApp.GetMachineName());

            return;
        }
        /// <summary>
        /// base.OnLoad runs first, then the settings for this machine are selected, the update
        /// check is started without blocking, and an info page is opened if Browser is empty.
        /// </summary>
        protected override void OnLoad(EventArgs e) {

            base.OnLoad(e);

            SelectPCSettings();

            CheckForUpdates();

            CheckBrowser();
        }
        void HojaCaja_Click(object sender, EventArgs e) {

            fentaNix.TCommands.ViewLastHojaCaja();

            return;
        }
        void NuevaHojaCaja_Click(object sender, EventArgs e) {

            fentaNix.TCommands.EditHojaCaja(0);

            return;
        }
        void TablaHojasCaja_Click(object sender, EventArgs e) {

            fentaNix.TCommands.ViewTablaHojasCaja();

            return;
        }
        void CalculadoraClick(object sender, EventArgs e) {

            fentaNix.TApp.SetWaitCursor();

            fentaNix.TApp.OpenCalculator();

            fentaNix.TApp.RestoreCursor();

            return;
        }
        void FacturacionSeries_Click(object sender, EventArgs e) {

            fentaNix.TCommands.ViewTablaFacturasSeries();

            return;
        }
        void NuevoPedidoIn_Click(object sender, EventArgs e) {

            fentaNix.TCommands.EditPedidoIn(0);

            return;
        }
        void TablaPedidosIn_Click(object sender, EventArgs e) {

            fentaNix.TCommands.ViewTablaPedidosIn(null);

            return;
        }
        void TablaAlbaranesIn_Click(object sender, EventArgs e) {

            fentaNix.TCommands.ViewTablaAlbaranesIn(null);

            return;
        }
        void NuevoAlbaranIn_Click(object sender, EventArgs e) {

            fentaNix.TCommands.EditAlbaranInCabecera(0);

            return;
        }
        void NuevaFacturaIn_Click(object sender, EventArgs e) {

            fentaNix.TCommands.EditFacturaInCabecera(0);

            return;
        }
        void TablaFacturasIn_Click(object sender, EventArgs e) {

            fentaNix.TCommands.ViewTablaFacturasIn(null);

            return;
        }
        void TablaPresupuestos_Click(object sender, EventArgs e) {

            fentaNix.TCommands.ViewTablaPresupuestosOut(null);

            return;
        }
        void NuevoPresupuesto_Click(object sender, EventArgs e) {

            fentaNix.TCommands.EditPresupuestoOutCabecera(0);

            return;
        }
        void TablaPedidosOut_Click(object sender, EventArgs e) {

            fentaNix.TCommands.ViewTablaPedidosOut(null);

            return;
        }
        void NuevoPedidoOut_Click(object sender, EventArgs e) {

            fentaNix.TCommands.EditPedidoOutCabecera(0);

            return;
        }
        void TablaAlbaranesOut_Click(object sender, EventArgs e) {

            fentaNix.TCommands.ViewTablaAlbaranesOut(null);

            return;
        }
        void NuevoAlbaranOut_Click(object sender, EventArgs e) {

            fentaNix.TCommands.EditAlbaranOutCabecera(0);

            return;
        }
        void TablaStock_Click(object sender, EventArgs e) {

            fentaNix.TCommands.ViewTablaStock();

            return;
        }
        /// <summary>
        /// Returns null when the dialog is closed with anything but OK, so callers must handle a
        /// null result; the printer info is read before the form is disposed.
        /// </summary>
        public TSelectPrinterInfo SelectPrinter() {

            TSelectPrinterInfo info = null;

            fentaNix.TApp.SetWaitCursor();

            using (fentaNix.TSelectorImpresora form = new fentaNix.TSelectorImpresora()) {

                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK) {

                    info = form.GetSelectedPrinterResult();
                }
            }

            fentaNix.TApp.RestoreCursor();

            return info;
        }
        internal void PrintInforme1Click(object sender, EventArgs e) {

            PrintInforme1();

            return;
        }
        /// <summary>
        /// The filter editor is built with null, and the report is printed only when the filter
        /// dialog ends with OK; cancelling prints nothing.
        /// </summary>
        void PrintInforme1() {

            fentaNix.TApp.SetWaitCursor();

            using (fentaNix.TEditorFiltro1 form = new fentaNix.TEditorFiltro1(null)) {

                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK) {

                    fentaNix.TCommands.PrintInforme1(form.GetFiltro());
                }
            }

            fentaNix.TApp.RestoreCursor();

            return;
        }
        /// <summary>
        /// The wait cursor covers the whole PrintInforme2 call and is restored after it returns.
        /// </summary>
        internal void Informe2Click(object sender, EventArgs e) {

            fentaNix.TApp.SetWaitCursor();

            fentaNix.TCommands.PrintInforme2();

            fentaNix.TApp.RestoreCursor();

            return;
        }
        void TablaNotas_Click(object sender, EventArgs e) {

            fentaNix.TApp.ViewTablaNotas();

            return;
        }
        /// <summary>
        /// Reuses the TMainPage already in Browser, including one hidden by OcultarPagina, and
        /// creates a new one only when none exists, so there is at most one from this path.
        /// </summary>
        void ViewMainPage() {

            fentaNix.TApp.SetWaitCursor();

            TMainPage page = Browser.GetPage<TMainPage>();

            if (page == null) {

                page = new TMainPage();
            }

            Browser.Navigate(page, false);

            fentaNix.TApp.RestoreCursor();

            return;
        }
        /// <summary>
        /// Search runs on a BackgroundWorker thread, so startup is not held up. RunWorkerCompleted
        /// is raised on the thread that called RunWorkerAsync, here the UI thread, so the alert can
        /// show UI. Progress and cancellation are turned off because neither handler uses them.
        /// </summary>
        public void CheckForUpdates() {

            using (System.ComponentModel.BackgroundWorker worker = new System.ComponentModel.BackgroundWorker()) {

                fentaNix.TUpdateSearcher searcher = new TUpdateSearcher();

                worker.WorkerReportsProgress = false;
                worker.WorkerSupportsCancellation = false;

                worker.DoWork += new System.ComponentModel.DoWorkEventHandler(
                    delegate (object sender, System.ComponentModel.DoWorkEventArgs e) {
                        // Runs off the UI thread, so the search must not touch any control; its
                        // result is kept in searcher for the completed handler.
                        searcher.Search();
                        return;
                    }
                );

                worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(
                    delegate (object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
                        // Reads UpdateExists and SiteVersion, which Search set on the worker
                        // thread; the alert is shown only when an update exists.
                        if (searcher.UpdateExists) {
                            TCommands.ShowAlertNewVersionExists(searcher.SiteVersion);
                        }
                        return;
                    }
                );

                worker.RunWorkerAsync();
            }

            return;
        }
        void ActualizarClick(object sender, EventArgs e) {

            TCommands.DescargarActualizaciones();

            return;
        }
        void BackupClick(object sender, EventArgs e) {

            TCommands.BackupDatabase();

            return;
        }
        void RestoreClick(object sender, EventArgs e) {

            TCommands.RestoreDatabase();

            return;
        }
        void NovedadesClick(object sender, EventArgs e) {

            TCommands.VerNovedades();

            return;
        }
        void EditarConfiguracionGeneralClick(object sender, EventArgs e) {

            TCommands.EditConfiguracionGeneral();

            return;
        }
        void EditConfiguracionDatosFiscalesClick(object sender, EventArgs e) {

            TCommands.EditConfiguracionDatosFiscales();

            return;
        }
        void EditarConfiguracionImpuestosClick(object sender, EventArgs e) {

            TCommands.EditConfiguracionImpuestos();

            return;
        }
        void EditarConfiguracionDatosRegistralesClick(object sender, EventArgs e) {

            TCommands.EditConfiguraciondatosRegistrales();

            return;
        }
        void EditarConfiguracionLogotipoClick(object sender, EventArgs e) {

            TCommands.EditConfiguracionLogotipo();

            return;
        }
        void EditarConfiguracionLPDClick(object sender, EventArgs e) {

            TCommands.EditConfiguracionLPD();

            return;
        }
        void EditarConfiguracionConfidencialidadClick(object sender, EventArgs e) {

            TCommands.EditConfiguracionConfidencialidad();

            return;
        }
        void EditarConfiguracionSMTPClick(object sender, EventArgs e) {

            TCommands.EditConfiguracionSMTP();

            return;
        }
        void EjecutarScriptClick(object sender, EventArgs e) {

            TCommands.EjecutarScript();

            return;
        }
        void RecalcularFacturasClick(object sender, EventArgs e) {

            TApp.RecalcularFacturas();
        }
        void EditarAparienciaClick(object sender, EventArgs e) {

            TApp.EditarApariencia();

            return;
        }
        void RecalcularStockClick(object sender, EventArgs e) {

            TApp.RecalcularStock();

            return;
        }
        void RecalcularSaldoProvisionesClick(object sender, EventArgs e) {

            TApp.RecalcularSaldoProvisiones();

            return;
        }
        void TablaBancosClick(object sender, EventArgs e) {

            TApp.ViewTablaBancos();

            return;
        }
        void TablaCuentasBancariasClick(object sender, EventArgs e) {

            TApp.ViewTablaCuentasBancarias();

            return;
        }
        
        void CodigoPersonalizacionClick(object sender, EventArgs e) {

            TApp.EditCodigoPersonalizacion();

            return;
        }
        /// <summary>
        /// Re-runs CheckBrowser so an empty container gets the info page again after the last page
        /// goes.
        /// </summary>
        void BrowserPageRemoved() {

            CheckBrowser();

            return;
        }
        /// <summary>
        /// Opens the info page only when Browser holds no pages at all; any page, hidden or not,
        /// prevents it.
        /// </summary>
        void CheckBrowser() {

            TApp.SetWaitCursor();

            if (Browser.CountPages() == 0) {

                fentaNix.TCommands.ViewInfoPage();
            }

            TApp.RestoreCursor();

            return;
        }
        void Tablafacturables_Click(object sender, EventArgs e) {

            TApp.ViewTablaArticulos();

            return;
        }
        void TablaConceptosGastosClick(object sender, EventArgs e) {

            TApp.ViewTablaPartidasGasto();

            return;
        }
        void TablaGastosClick(object sender, EventArgs e) {

            TApp.ViewTablaGastos();

            return;
        }
        void TablaInformesClick(object sender, EventArgs e) {

             TApp.ViewTablaInformes();

            return;
        }
        /// <summary>
        /// Disposes the components container when disposing is true and it exists, then lets the
        /// base class dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing) {

            if (disposing && components != null) {

                components.Dispose();
            }

            base.Dispose(disposing);
        }

    }

}
