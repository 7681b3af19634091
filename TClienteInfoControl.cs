/*
 * Shows one TCliente's details in a read-only panel and links to actions on that client.
 * SetCliente stores the record and calls Actualizar, which copies its fields into the box labels
 * while a wait cursor is shown. The link handlers all work from the stored record's ID. Delete and
 * edit go through TApp. Provisions go through TCommands with the ID. The Albaranes and Facturas
 * links go through TCommands with a TFiltro built by GetFiltro. SetCliente must run before
 * Actualizar or any link click, because each of them reads the stored field without a null check.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace fentaNix
{
    internal class TClienteInfoControl : TInfoControl
    {
        /// <summary>
        /// The record on display; it stays null until SetCliente is called, and every handler and
        /// Actualizar dereference it.
        /// </summary>
        private TCliente Cliente;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label Label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label LabelDescripcion;
        private System.Windows.Forms.PictureBox pictureBox1;
        protected TLink tLink1;
        protected TLink tLink2;
        protected TLink tLink3;
        protected TLink tLink4;
        protected TLink tLink5;
        protected TLink tLink6;
        private TBevel tBevel9;
        private TBevel tBevel1;
        private TBevel tBevel2;
        private TBevel tBevel3;
        private System.Windows.Forms.Label label1;
        private TBoxLabel LabelCodigo;
        private TLabel tLabel1;
        private TBoxLabel LabelNIF;
        private TLabel tLabel2;
        private TBoxLabel LabelFNombre;
        private TLabel tLabel3;
        private TBoxLabel LabelFDireccion;
        private TLabel tLabel4;
        private TBoxLabel LabelFLocalidad;
        private TLabel tLabel5;
        private TBoxLabel LabelFProvincia;
        private TLabel tLabel6;
        private TBoxLabel LabelFCodigoPostal;
        private TLabel tLabel7;
        private TBoxLabel LabelECodigoPostal;
        private TLabel tLabel8;
        private TBoxLabel LabelEProvincia;
        private TLabel tLabel9;
        private TBoxLabel LabelELocalidad;
        private TLabel tLabel10;
        private TBoxLabel LabelEDireccion;
        private TLabel tLabel11;
        private TBoxLabel LabelENombre;
        private TLabel tLabel12;
        private TBoxLabel LabelFAX1;
        private TLabel tLabel13;
        private TBoxLabel LabelTelefono2;
        private TBoxLabel LabelTelefono1;
        private TLabel tLabel15;
        private TBoxLabel LabelEMail2;
        private TLabel tLabel16;
        private TBoxLabel LabelEMail1;
        private TLabel tLabel17;
        private TBoxLabel LabelWeb;
        private TLabel tLabel18;
        private TBoxLabel LabelFAX2;
        private TBoxLabel LabelSaldoProvisiones;
        private TLabel tLabel20;
        private TBoxLabel LabelRecargo;
        private TLabel tLabel21;
        private TBoxLabel LabelIBAN;
        private TLabel tLabel22;
        private TBoxLabel LabelBanco;
        private TLabel tLabel23;
        private TBevel tBevel4;
        private System.Windows.Forms.Panel panel1;
        private TBoxLabel LabelIRPF;
        private TLabel tLabel14;
        private TBevel tBevel5;

        public TClienteInfoControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Storing the field comes first because Actualizar reads it, so the labels refresh on each
        /// call, including a repeat with the same record.
        /// </summary>
        public void SetCliente(TCliente value)
        {
            this.Cliente = value;
            this.Actualizar();
        }

        protected override void Actualizar()
        {
            // The wait cursor wraps the whole copy and is put back by RestoreCursor only after the
            // last label is set.
            TApp.SetWaitCursor();            

            this.LabelDescripcion.Text = Cliente.Descripcion;

            this.LabelCodigo.Text                = Cliente.Codigo;
            this.LabelNIF.Text                   = Cliente.NIF;
            this.LabelFNombre.Text               = Cliente.NombreFiscal;
            this.LabelFDireccion.Text            = Cliente.DireccionFiscal;
            this.LabelFLocalidad.Text            = Cliente.LocalidadFiscal;
            this.LabelFProvincia.Text            = Cliente.ProvinciaFiscal;
            this.LabelFCodigoPostal.Text         = Cliente.CodigoPostalFiscal;

            this.LabelENombre.Text               = Cliente.NombreEnvio;
            this.LabelEDireccion.Text            = Cliente.DireccionEnvio;
            this.LabelELocalidad.Text            = Cliente.LocalidadEnvio;
            this.LabelEProvincia.Text            = Cliente.ProvinciaEnvio;
            this.LabelECodigoPostal.Text         = Cliente.CodigoPostalEnvio;

            this.LabelWeb.Text                   = Cliente.Web;
            this.LabelEMail1.Text                = Cliente.EMail1;
            this.LabelEMail2.Text                = Cliente.EMail2;
            this.LabelTelefono1.Text             = Cliente.Telefono1;
            this.LabelTelefono2.Text             = Cliente.Telefono2;
            this.LabelFAX1.Text                  = Cliente.FAX1;
            this.LabelFAX2.Text                  = Cliente.FAX2;

            this.LabelBanco.Text                 = Cliente.Banco;
            this.LabelIBAN.Text                  = Cliente.IBAN;
            // IRPF and recargo come from string methods on the record, not raw fields, and the
            // provisions balance is formatted by TMonedaManager.AsMonedaString.
            this.LabelIRPF.Text                  = Cliente.AplicarIrpfString();
            this.LabelRecargo.Text               = Cliente.AplicarRecargoString();
            this.LabelSaldoProvisiones.Text      = TMonedaManager.AsMonedaString(Cliente.SaldoProvisiones);

            TApp.RestoreCursor();
        }

        /// <summary>
        /// Hooked to the "Borrar (Supr)" link (tLink2) in InitializeComponent; like the other
        /// handlers it acts only on Cliente.ID.
        /// </summary>
        private void Borrar_Click(object sender, EventArgs e)
        {
            TApp.DeleteCliente(Cliente.ID);
        }

        private void Modificar_Click(object sender, EventArgs e)
        {
            TApp.EditCliente(Cliente.ID);
        }

        private void NuevaProvision_Click(object sender, EventArgs e)
        {
            TCommands.EditProvision(Cliente.ID, true);
        }

        private void Provisiones_Click(object sender, EventArgs e)
        {
            TCommands.ViewTablaProvisiones(Cliente.ID);
        }

        /// <summary>
        /// Albaranes and Facturas pass a filter rather than a bare ID, unlike Provisiones, which
        /// passes Cliente.ID directly.
        /// </summary>
        private void Albaranes_Click(object sender, EventArgs e)
        {
            TCommands.ViewTablaAlbaranesOut(GetFiltro());
        }

        private void Facturas_Click(object sender, EventArgs e)
        {
            TCommands.ViewTablaFacturasOut(GetFiltro());
        }

        /// <summary>
        /// Builds a fresh TFiltro on each click and selects the stored client's ID in its Cliente
        /// criterion, so the opened table is narrowed to this client.
        /// </summary>
        private TFiltro GetFiltro()
        {
            TFiltro Filtro = new TFiltro();
            Filtro.Cliente.Select(Cliente.ID);
            return Filtro;
        }

        /// <summary>
        /// The components container is disposed only on an explicit dispose; base.Dispose then
        /// handles the control and its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each field sits on one 18-pixel row, with its caption at x=8 (104 wide) and its value
        /// box at x=118. Paired values such as the phones split the row into widths of 159 and 183.
        /// The value boxes start as "Data" until Actualizar fills them. Every control is added to
        /// panel1, which is 486 by 593 and docked to the top inside the 818-high control;
        /// AutoScroll lets the control scroll its contents.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TClienteInfoControl));
            this.tBevel4 = new TBevel();
            this.LabelSaldoProvisiones = new TBoxLabel();
            this.tLabel20 = new TLabel();
            this.LabelRecargo = new TBoxLabel();
            this.tLabel21 = new TLabel();
            this.LabelIBAN = new TBoxLabel();
            this.tLabel22 = new TLabel();
            this.LabelBanco = new TBoxLabel();
            this.tLabel23 = new TLabel();
            this.LabelFAX2 = new TBoxLabel();
            this.LabelFAX1 = new TBoxLabel();
            this.tLabel13 = new TLabel();
            this.LabelTelefono2 = new TBoxLabel();
            this.LabelTelefono1 = new TBoxLabel();
            this.tLabel15 = new TLabel();
            this.LabelEMail2 = new TBoxLabel();
            this.tLabel16 = new TLabel();
            this.LabelEMail1 = new TBoxLabel();
            this.tLabel17 = new TLabel();
            this.LabelWeb = new TBoxLabel();
            this.tLabel18 = new TLabel();
            this.LabelECodigoPostal = new TBoxLabel();
            this.tLabel8 = new TLabel();
            this.LabelEProvincia = new TBoxLabel();
            this.tLabel9 = new TLabel();
            this.LabelELocalidad = new TBoxLabel();
            this.tLabel10 = new TLabel();
            this.LabelEDireccion = new TBoxLabel();
            this.tLabel11 = new TLabel();
            this.LabelENombre = new TBoxLabel();
            this.tLabel12 = new TLabel();
            this.LabelFCodigoPostal = new TBoxLabel();
            this.tLabel7 = new TLabel();
            this.LabelFProvincia = new TBoxLabel();
            this.tLabel6 = new TLabel();
            this.LabelFLocalidad = new TBoxLabel();
            this.tLabel5 = new TLabel();
            this.LabelFDireccion = new TBoxLabel();
            this.tLabel4 = new TLabel();
            this.LabelFNombre = new TBoxLabel();
            this.tLabel3 = new TLabel();
            this.LabelNIF = new TBoxLabel();
            this.tLabel2 = new TLabel();
            this.LabelCodigo = new TBoxLabel();
            this.tLabel1 = new TLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.tBevel3 = new TBevel();
            this.tBevel2 = new TBevel();
            this.tBevel1 = new TBevel();
            this.tBevel9 = new TBevel();
            this.tLink5 = new TLink();
            this.tLink6 = new TLink();
            this.tLink3 = new TLink();
            this.tLink4 = new TLink();
            this.tLink1 = new TLink();
            this.tLink2 = new TLink();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.LabelDescripcion = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tBevel5 = new TBevel();
            this.LabelIRPF = new TBoxLabel();
            this.tLabel14 = new TLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tBevel4
            // 
            this.tBevel4.DotLength = 1;
            this.tBevel4.DottedSeparation = 1;
            this.tBevel4.LineAlign = TBevelLineAlign.TOP;
            this.tBevel4.LineColor = System.Drawing.Color.Silver;
            this.tBevel4.LineType = TBevelLineType.DOTTED;
            this.tBevel4.Location = new System.Drawing.Point(10, 57);
            this.tBevel4.Name = "tBevel4";
            this.tBevel4.Size = new System.Drawing.Size(466, 1);
            this.tBevel4.TabIndex = 314;
            this.tBevel4.TabStop = false;
            this.tBevel4.Text = "tBevel4";
            // 
            // LabelSaldoProvisiones
            // 
            this.LabelSaldoProvisiones.BackColor = System.Drawing.Color.LightYellow;
            this.LabelSaldoProvisiones.BorderColor = System.Drawing.Color.Gainsboro;
            this.LabelSaldoProvisiones.BorderDotSeparation = 1;
            this.LabelSaldoProvisiones.BorderDotted = false;
            this.LabelSaldoProvisiones.BorderVisible = true;
            this.LabelSaldoProvisiones.Comment = "";
            this.LabelSaldoProvisiones.CommentBold = true;
            this.LabelSaldoProvisiones.CommentColor = System.Drawing.Color.Gray;
            this.LabelSaldoProvisiones.CommentItalic = false;
            this.LabelSaldoProvisiones.Location = new System.Drawing.Point(118, 559);
            this.LabelSaldoProvisiones.Name = "LabelSaldoProvisiones";
            this.LabelSaldoProvisiones.Size = new System.Drawing.Size(346, 18);
            this.LabelSaldoProvisiones.TabIndex = 313;
            this.LabelSaldoProvisiones.TabStop = false;
            this.LabelSaldoProvisiones.Text = "Data";
            this.LabelSaldoProvisiones.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // tLabel20
            // 
            this.tLabel20.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel20.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tLabel20.Location = new System.Drawing.Point(8, 559);
            this.tLabel20.Name = "tLabel20";
            this.tLabel20.Size = new System.Drawing.Size(104, 18);
            this.tLabel20.TabIndex = 312;
            this.tLabel20.TabStop = false;
            this.tLabel20.Text = "Saldo provisiones";
            // 
            // LabelRecargo
            // 
            this.LabelRecargo.BackColor = System.Drawing.Color.LightYellow;
            this.LabelRecargo.BorderColor = System.Drawing.Color.Gainsboro;
            this.LabelRecargo.BorderDotSeparation = 1;
            this.LabelRecargo.BorderDotted = false;
            this.LabelRecargo.BorderVisible = true;
            this.LabelRecargo.Comment = "";
            this.LabelRecargo.CommentBold = true;
            this.LabelRecargo.CommentColor = System.Drawing.Color.Gray;
            this.LabelRecargo.CommentItalic = false;
            this.LabelRecargo.Location = new System.Drawing.Point(118, 530);
            this.LabelRecargo.Name = "LabelRecargo";
            this.LabelRecargo.Size = new System.Drawing.Size(346, 18);
            this.LabelRecargo.TabIndex = 311;
            this.LabelRecargo.TabStop = false;
            this.LabelRecargo.Text = "Data";
            this.LabelRecargo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // tLabel21
            // 
            this.tLabel21.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel21.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tLabel21.Location = new System.Drawing.Point(8, 530);
            this.tLabel21.Name = "tLabel21";
            this.tLabel21.Size = new System.Drawing.Size(104, 18);
            this.tLabel21.TabIndex = 310;
            this.tLabel21.TabStop = false;
            this.tLabel21.Text = "R. Equivalencia";
            // 
            // LabelIBAN
            // 
            this.LabelIBAN.BackColor = System.Drawing.Color.LightYellow;
            this.LabelIBAN.BorderColor = System.Drawing.Color.Gainsboro;
            this.LabelIBAN.BorderDotSeparation = 1;
            this.LabelIBAN.BorderDotted = false;
            this.LabelIBAN.BorderVisible = true;
            this.LabelIBAN.Comment = "";
            this.LabelIBAN.CommentBold = true;
            this.LabelIBAN.CommentColor = System.Drawing.Color.Gray;
            this.LabelIBAN.CommentItalic = false;
            this.LabelIBAN.Location = new System.Drawing.Point(118, 488);
            this.LabelIBAN.Name = "LabelIBAN";
            this.LabelIBAN.Size = new System.Drawing.Size(346, 18);
            this.LabelIBAN.TabIndex = 309;
            this.LabelIBAN.TabStop = false;
            this.LabelIBAN.Text = "Data";
            this.LabelIBAN.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // tLabel22
            // 
            this.tLabel22.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel22.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tLabel22.Location = new System.Drawing.Point(8, 488);
            this.tLabel22.Name = "tLabel22";
            this.tLabel22.Size = new System.Drawing.Size(104, 18);
            this.tLabel22.TabIndex = 308;
            this.tLabel22.TabStop = false;
            this.tLabel22.Text = "IBAN";
            // 
            // LabelBanco
            // 
            this.LabelBanco.BackColor = System.Drawing.Color.LightYellow;
            this.LabelBanco.BorderColor = System.Drawing.Color.Gainsboro;
            this.LabelBanco.BorderDotSeparation = 1;
            this.LabelBanco.BorderDotted = false;
            this.LabelBanco.BorderVisible = true;
            this.LabelBanco.Comment = "";
            this.LabelBanco.CommentBold = true;
            this.LabelBanco.CommentColor = System.Drawing.Color.Gray;
            this.LabelBanco.CommentItalic = false;
            this.LabelBanco.Location = new System.Drawing.Point(118, 467);
            this.LabelBanco.Name = "LabelBanco";
            this.LabelBanco.Size = new System.Drawing.Size(346, 18);
            this.LabelBanco.TabIndex = 307;
            this.LabelBanco.TabStop = false;
            this.LabelBanco.Text = "Data";
            this.LabelBanco.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // tLabel23
            // 
            this.tLabel23.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel23.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tLabel23.Location = new System.Drawing.Point(8, 467);
            this.tLabel23.Name = "tLabel23";
            this.tLabel23.Size = new System.Drawing.Size(104, 18);
            this.tLabel23.TabIndex = 306;
            this.tLabel23.TabStop = false;
            this.tLabel23.Text = "Banco";
            // 
            // LabelFAX2
            // 
            this.LabelFAX2.BackColor = System.Drawing.Color.LightYellow;
            this.LabelFAX2.BorderColor = System.Drawing.Color.Gainsboro;
            this.LabelFAX2.BorderDotSeparation = 1;
            this.LabelFAX2.BorderDotted = false;
            this.LabelFAX2.BorderVisible = true;
            this.LabelFAX2.Comment = "";
            this.LabelFAX2.CommentBold = true;
            this.LabelFAX2.CommentColor = System.Drawing.Color.Gray;
            this.LabelFAX2.CommentItalic = false;
            this.LabelFAX2.Location = new System.Drawing.Point(281, 438);
            this.LabelFAX2.Name = "LabelFAX2";
            this.LabelFAX2.Size = new System.Drawing.Size(183, 18);
            this.LabelFAX2.TabIndex = 304;
            this.LabelFAX2.TabStop = false;
            this.LabelFAX2.Text = "Data";
            this.LabelFAX2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // LabelFAX1
            // 
            this.LabelFAX1.BackColor = System.Drawing.Color.LightYellow;
            this.LabelFAX1.BorderColor = System.Drawing.Color.Gainsboro;
            this.LabelFAX1.BorderDotSeparation = 1;
            this.LabelFAX1.BorderDotted = false;
            this.LabelFAX1.BorderVisible = true;
            this.LabelFAX1.Comment = "";
            this.LabelFAX1.CommentBold = true;
            this.LabelFAX1.CommentColor = System.Drawing.Color.Gray;
            this.LabelFAX1.CommentItalic = false;
            this.LabelFAX1.Location = new System.Drawing.Point(118, 438);
            this.LabelFAX1.Name = "LabelFAX1";
            this.LabelFAX1.Size = new System.Drawing.Size(159, 18);
            this.LabelFAX1.TabIndex = 302;
            this.LabelFAX1.TabStop = false;
            this.LabelFAX1.Text = "Data";
            this.LabelFAX1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // tLabel13
            // 
            this.tLabel13.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel13.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tLabel13.Location = new System.Drawing.Point(8, 438);
            this.tLabel13.Name = "tLabel13";
            this.tLabel13.Size = new System.Drawing.Size(104, 18);
            this.tLabel13.TabIndex = 301;
            this.tLabel13.TabStop = false;
            this.tLabel13.Text = "FAX";
            // 
            // LabelTelefono2
            // 
            this.LabelTelefono2.BackColor = System.Drawing.Color.LightYellow;
            this.LabelTelefono2.BorderColor = System.Drawing.Color.Gainsboro;
            this.LabelTelefono2.BorderDotSeparation = 1;
            this.LabelTelefono2.BorderDotted = false;
            this.LabelTelefono2.BorderVisible = true;
            this.LabelTelefono2.Comment = "";
            this.LabelTelefono2.CommentBold = true;
            this.LabelTelefono2.CommentColor = System.Drawing.Color.Gray;
            this.LabelTelefono2.CommentItalic = false;
            this.LabelTelefono2.Location = new System.Drawing.Point(281, 417);
            this.LabelTelefono2.Name = "LabelTelefono2";
            this.LabelTelefono2.Size = new System.Drawing.Size(183, 18);
            this.LabelTelefono2.TabIndex = 300;
            this.LabelTelefono2.TabStop = false;
            this.LabelTelefono2.Text = "Data";
            this.LabelTelefono2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // LabelTelefono1
            // 
            this.LabelTelefono1.BackColor = System.Drawing.Color.LightYellow;
            this.LabelTelefono1.BorderColor = System.Drawing.Color.Gainsboro;
            this.LabelTelefono1.BorderDotSeparation = 1;
            this.LabelTelefono1.BorderDotted = false;
            this.LabelTelefono1.BorderVisible = true;
            this.LabelTelefono1.Comment = "";
            this.LabelTelefono1.CommentBold = true;
            this.LabelTelefono1.CommentColor = System.Drawing.Color.Gray;
            this.LabelTelefono1.CommentItalic = false;
            this.LabelTelefono1.Location = new System.Drawing.Point(118, 417);
            this.LabelTelefono1.Name = "LabelTelefono1";
            this.LabelTelefono1.Size = new System.Drawing.Size(159, 18);
            this.LabelTelefono1.TabIndex = 298;
            this.LabelTelefono1.TabStop = false;
            this.LabelTelefono1.Text = "Data";
            this.LabelTelefono1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // tLabel15
            // 
            this.tLabel15.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel15.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tLabel15.Location = new System.Drawing.Point(8, 417);
            this.tLabel15.Name = "tLabel15";
            this.tLabel15.Size = new System.Drawing.Size(104, 18);
            this.tLabel15.TabIndex = 297;
            this.tLabel15.TabStop = false;
            this.tLabel15.Text = "Teléfonos";
            // 
            // LabelEMail2
            // 
            this.LabelEMail2.BackColor = System.Drawing.Color.LightYellow;
            this.LabelEMail2.BorderColor = System.Drawing.Color.Gainsboro;
            this.LabelEMail2.BorderDotSeparation = 1;
            this.LabelEMail2.BorderDotted = false;
            this.LabelEMail2.BorderVisible = true;
            this.LabelEMail2.Comment = "";
            this.LabelEMail2.CommentBold = true;
            this.LabelEMail2.CommentColor = System.Drawing.Color.Gray;
            this.LabelEMail2.CommentItalic = false;
            this.LabelEMail2.Location = new System.Drawing.Point(118, 396);
            this.LabelEMail2.Name = "LabelEMail2";
            this.LabelEMail2.Size = new System.Drawing.Size(346, 18);
            this.LabelEMail2.TabIndex = 296;
            this.LabelEMail2.TabStop = false;
            this.LabelEMail2.Text = "Data";
            this.LabelEMail2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // tLabel16
            // 
            this.tLabel16.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel16.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tLabel16.Location = new System.Drawing.Point(8, 396);
            this.tLabel16.Name = "tLabel16";
            this.tLabel16.Size = new System.Drawing.Size(104, 18);
            this.tLabel16.TabIndex = 295;
            this.tLabel16.TabStop = false;
            this.tLabel16.Text = "E-Mail 2";
            // 
            // LabelEMail1
            // 
            this.LabelEMail1.BackColor = System.Drawing.Color.LightYellow;
            this.LabelEMail1.BorderColor = System.Drawing.Color.Gainsboro;
            this.LabelEMail1.BorderDotSeparation = 1;
            this.LabelEMail1.BorderDotted = false;
            this.LabelEMail1.BorderVisible = true;
            this.LabelEMail1.Comment = "";
            this.LabelEMail1.CommentBold = true;
            this.LabelEMail1.CommentColor = System.Drawing.Color.Gray;
            this.LabelEMail1.CommentItalic = false;
            this.LabelEMail1.Location = new System.Drawing.Point(118, 375);
            this.LabelEMail1.Name = "LabelEMail1";
            this.LabelEMail1.Size = new System.Drawing.Size(346, 18);
            this.LabelEMail1.TabIndex = 294;
            this.LabelEMail1.TabStop = false;
            this.LabelEMail1.Text = "Data";
            this.LabelEMail1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // tLabel17
            // 
            this.tLabel17.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel17.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tLabel17.Location = new System.Drawing.Point(8, 375);
            this.tLabel17.Name = "tLabel17";
            this.tLabel17.Size = new System.Drawing.Size(104, 18);
            this.tLabel17.TabIndex = 293;
            this.tLabel17.TabStop = false;
            this.tLabel17.Text = "E-Mail 1";
            // 
            // LabelWeb
            // 
            this.LabelWeb.BackColor = System.Drawing.Color.LightYellow;
            this.LabelWeb.BorderColor = System.Drawing.Color.Gainsboro;
            this.LabelWeb.BorderDotSeparation = 1;
            this.LabelWeb.BorderDotted = false;
            this.LabelWeb.BorderVisible = true;
            this.LabelWeb.Comment = "";
            this.LabelWeb.CommentBold = true;
            this.LabelWeb.CommentColor = System.Drawing.Color.Gray;
            this.LabelWeb.CommentItalic = false;
            this.LabelWeb.Location = new System.Drawing.Point(118, 354);
            this.LabelWeb.Name = "LabelWeb";
            this.LabelWeb.Size = new System.Drawing.Size(346, 18);
            this.LabelWeb.TabIndex = 292;
            this.LabelWeb.TabStop = false;
            this.LabelWeb.Text = "Data";
            this.LabelWeb.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // tLabel18
            // 
            this.tLabel18.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel18.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tLabel18.Location = new System.Drawing.Point(8, 354);
            this.tLabel18.Name = "tLabel18";
            this.tLabel18.Size = new System.Drawing.Size(104, 18);
            this.tLabel18.TabIndex = 291;
            this.tLabel18.TabStop = false;
            this.tLabel18.Text = "Web";
            // 
            // LabelECodigoPostal
            // 
            this.LabelECodigoPostal.BackColor = System.Drawing.Color.LightYellow;
            this.LabelECodigoPostal.BorderColor = System.Drawing.Color.Gainsboro;
            this.LabelECodigoPostal.BorderDotSeparation = 1;
            this.LabelECodigoPostal.BorderDotted = false;
            this.LabelECodigoPostal.BorderVisible = true;
            this.LabelECodigoPostal.Comment = "";
            this.LabelECodigoPostal.CommentBold = true;
            this.LabelECodigoPostal.CommentColor = System.Drawing.Color.Gray;
            this.LabelECodigoPostal.CommentItalic = false;
            this.LabelECodigoPostal.Location = new System.Drawing.Point(351, 307);
            this.LabelECodigoPostal.Name = "LabelECodigoPostal";
            this.LabelECodigoPostal.Size = new System.Drawing.Size(113, 18);
            this.LabelECodigoPostal.TabIndex = 290;
            this.LabelECodigoPostal.TabStop = false;
            this.LabelECodigoPostal.Text = "Data";
            this.LabelECodigoPostal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // tLabel8
            // 
            this.tLabel8.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel8.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tLabel8.Location = new System.Drawing.Point(295, 307);
            this.tLabel8.Name = "tLabel8";
            this.tLabel8.Size = new System.Drawing.Size(50, 18);
            this.tLabel8.TabIndex = 289;
            this.tLabel8.TabStop = false;
            this.tLabel8.Text = "C. P.";
            // 
            // LabelEProvincia
            // 
            this.LabelEProvincia.BackColor = System.Drawing.Color.LightYellow;
            this.LabelEProvincia.BorderColor = System.Drawing.Color.Gainsboro;
            this.LabelEProvincia.BorderDotSeparation = 1;
            this.LabelEProvincia.BorderDotted = false;
            this.LabelEProvincia.BorderVisible = true;
            this.LabelEProvincia.Comment = "";
            this.LabelEProvincia.CommentBold = true;
            this.LabelEProvincia.CommentColor = System.Drawing.Color.Gray;
            this.LabelEProvincia.CommentItalic = false;
            this.LabelEProvincia.Location = new System.Drawing.Point(118, 307);
            this.LabelEProvincia.Name = "LabelEProvincia";
            this.LabelEProvincia.Size = new System.Drawing.Size(171, 18);
            this.LabelEProvincia.TabIndex = 288;
            this.LabelEProvincia.TabStop = false;
            this.LabelEProvincia.Text = "Data";
            this.LabelEProvincia.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // tLabel9
            // 
            this.tLabel9.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel9.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tLabel9.Location = new System.Drawing.Point(8, 307);
            this.tLabel9.Name = "tLabel9";
            this.tLabel9.Size = new System.Drawing.Size(104, 18);
            this.tLabel9.TabIndex = 287;
            this.tLabel9.TabStop = false;
            this.tLabel9.Text = "Provincia";
            // 
            // LabelELocalidad
            // 
            this.LabelELocalidad.BackColor = System.Drawing.Color.LightYellow;
            this.LabelELocalidad.BorderColor = System.Drawing.Color.Gainsboro;
            this.LabelELocalidad.BorderDotSeparation = 1;
            this.LabelELocalidad.BorderDotted = false;
            this.LabelELocalidad.BorderVisible = true;
            this.LabelELocalidad.Comment = "";
            this.LabelELocalidad.CommentBold = true;
            this.LabelELocalidad.CommentColor = System.Drawing.Color.Gray;
            this.LabelELocalidad.CommentItalic = false;
            this.LabelELocalidad.Location = new System.Drawing.Point(118, 286);
            this.LabelELocalidad.Name = "LabelELocalidad";
            this.LabelELocalidad.Size = new System.Drawing.Size(346, 18);
            this.LabelELocalidad.TabIndex = 286;
            this.LabelELocalidad.TabStop = false;
            this.LabelELocalidad.Text = "Data";
            this.LabelELocalidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // tLabel10
            // 
            this.tLabel10.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel10.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tLabel10.Location = new System.Drawing.Point(8, 286);
            this.tLabel10.Name = "tLabel10";
            this.tLabel10.Size = new System.Drawing.Size(104, 18);
            this.tLabel10.TabIndex = 285;
            this.tLabel10.TabStop = false;
            this.tLabel10.Text = "Localidad";
            // 
            // LabelEDireccion
            // 
            this.LabelEDireccion.BackColor = System.Drawing.Color.LightYellow;
            this.LabelEDireccion.BorderColor = System.Drawing.Color.Gainsboro;
            this.LabelEDireccion.BorderDotSeparation = 1;
            this.LabelEDireccion.BorderDotted = false;
            this.LabelEDireccion.BorderVisible = true;
            this.LabelEDireccion.Comment = "";
            this.LabelEDireccion.CommentBold = true;
            this.LabelEDireccion.CommentColor = System.Drawing.Color.Gray;
            this.LabelEDireccion.CommentItalic = false;
            this.LabelEDireccion.Location = new System.Drawing.Point(118, 265);
            this.LabelEDireccion.Name = "LabelEDireccion";
            this.LabelEDireccion.Size = new System.Drawing.Size(346, 18);
            this.LabelEDireccion.TabIndex = 284;
            this.LabelEDireccion.TabStop = false;
            this.LabelEDireccion.Text = "Data";
            this.LabelEDireccion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // tLabel11
            // 
            this.tLabel11.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel11.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tLabel11.Location = new System.Drawing.Point(8, 265);
            this.tLabel11.Name = "tLabel11";
            this.tLabel11.Size = new System.Drawing.Size(104, 18);
            this.tLabel11.TabIndex = 283;
            this.tLabel11.TabStop = false;
            this.tLabel11.Text = "Dirección";
            // 
            // LabelENombre
            // 
            this.LabelENombre.BackColor = System.Drawing.Color.LightYellow;
            this.LabelENombre.BorderColor = System.Drawing.Color.Gainsboro;
            this.LabelENombre.BorderDotSeparation = 1;
            this.LabelENombre.BorderDotted = false;
            this.LabelENombre.BorderVisible = true;
            this.LabelENombre.Comment = "";
            this.LabelENombre.CommentBold = true;
            this.LabelENombre.CommentColor = System.Drawing.Color.Gray;
            this.LabelENombre.CommentItalic = false;
            this.LabelENombre.Location = new System.Drawing.Point(118, 244);
            this.LabelENombre.Name = "LabelENombre";
            this.LabelENombre.Size = new System.Drawing.Size(346, 18);
            this.LabelENombre.TabIndex = 282;
            this.LabelENombre.TabStop = false;
            this.LabelENombre.Text = "Data";
            this.LabelENombre.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // tLabel12
            // 
            this.tLabel12.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel12.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tLabel12.Location = new System.Drawing.Point(8, 244);
            this.tLabel12.Name = "tLabel12";
            this.tLabel12.Size = new System.Drawing.Size(104, 18);
            this.tLabel12.TabIndex = 281;
            this.tLabel12.TabStop = false;
            this.tLabel12.Text = "Nombre";
            // 
            // LabelFCodigoPostal
            // 
            this.LabelFCodigoPostal.BackColor = System.Drawing.Color.LightYellow;
            this.LabelFCodigoPostal.BorderColor = System.Drawing.Color.Gainsboro;
            this.LabelFCodigoPostal.BorderDotSeparation = 1;
            this.LabelFCodigoPostal.BorderDotted = false;
            this.LabelFCodigoPostal.BorderVisible = true;
            this.LabelFCodigoPostal.Comment = "";
            this.LabelFCodigoPostal.CommentBold = true;
            this.LabelFCodigoPostal.CommentColor = System.Drawing.Color.Gray;
            this.LabelFCodigoPostal.CommentItalic = false;
            this.LabelFCodigoPostal.Location = new System.Drawing.Point(351, 200);
            this.LabelFCodigoPostal.Name = "LabelFCodigoPostal";
            this.LabelFCodigoPostal.Size = new System.Drawing.Size(113, 18);
            this.LabelFCodigoPostal.TabIndex = 278;
            this.LabelFCodigoPostal.TabStop = false;
            this.LabelFCodigoPostal.Text = "Data";
            this.LabelFCodigoPostal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // tLabel7
            // 
            this.tLabel7.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel7.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tLabel7.Location = new System.Drawing.Point(295, 200);
            this.tLabel7.Name = "tLabel7";
            this.tLabel7.Size = new System.Drawing.Size(50, 18);
            this.tLabel7.TabIndex = 277;
            this.tLabel7.TabStop = false;
            this.tLabel7.Text = "C. P.";
            // 
            // LabelFProvincia
            // 
            this.LabelFProvincia.BackColor = System.Drawing.Color.LightYellow;
            this.LabelFProvincia.BorderColor = System.Drawing.Color.Gainsboro;
            this.LabelFProvincia.BorderDotSeparation = 1;
            this.LabelFProvincia.BorderDotted = false;
            this.LabelFProvincia.BorderVisible = true;
            this.LabelFProvincia.Comment = "";
            this.LabelFProvincia.CommentBold = true;
            this.LabelFProvincia.CommentColor = System.Drawing.Color.Gray;
            this.LabelFProvincia.CommentItalic = false;
            this.LabelFProvincia.Location = new System.Drawing.Point(118, 200);
            this.LabelFProvincia.Name = "LabelFProvincia";
            this.LabelFProvincia.Size = new System.Drawing.Size(171, 18);
            this.LabelFProvincia.TabIndex = 276;
            this.LabelFProvincia.TabStop = false;
            this.LabelFProvincia.Text = "Data";
            this.LabelFProvincia.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // tLabel6
            // 
            this.tLabel6.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel6.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tLabel6.Location = new System.Drawing.Point(8, 200);
            this.tLabel6.Name = "tLabel6";
            this.tLabel6.Size = new System.Drawing.Size(104, 18);
            this.tLabel6.TabIndex = 275;
            this.tLabel6.TabStop = false;
            this.tLabel6.Text = "Provincia";
            // 
            // LabelFLocalidad
            // 
            this.LabelFLocalidad.BackColor = System.Drawing.Color.LightYellow;
            this.LabelFLocalidad.BorderColor = System.Drawing.Color.Gainsboro;
            this.LabelFLocalidad.BorderDotSeparation = 1;
            this.LabelFLocalidad.BorderDotted = false;
            this.LabelFLocalidad.BorderVisible = true;
            this.LabelFLocalidad.Comment = "";
            this.LabelFLocalidad.CommentBold = true;
            this.LabelFLocalidad.CommentColor = System.Drawing.Color.Gray;
            this.LabelFLocalidad.CommentItalic = false;
            this.LabelFLocalidad.Location = new System.Drawing.Point(118, 179);
            this.LabelFLocalidad.Name = "LabelFLocalidad";
            this.LabelFLocalidad.Size = new System.Drawing.Size(346, 18);
            this.LabelFLocalidad.TabIndex = 274;
            this.LabelFLocalidad.TabStop = false;
            this.LabelFLocalidad.Text = "Data";
            this.LabelFLocalidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // tLabel5
            // 
            this.tLabel5.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel5.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tLabel5.Location = new System.Drawing.Point(8, 179);
            this.tLabel5.Name = "tLabel5";
            this.tLabel5.Size = new System.Drawing.Size(104, 18);
            this.tLabel5.TabIndex = 273;
            this.tLabel5.TabStop = false;
            this.tLabel5.Text = "Localidad";
            // 
            // LabelFDireccion
            // 
            this.LabelFDireccion.BackColor = System.Drawing.Color.LightYellow;
            this.LabelFDireccion.BorderColor = System.Drawing.Color.Gainsboro;
            this.LabelFDireccion.BorderDotSeparation = 1;
            this.LabelFDireccion.BorderDotted = false;
            this.LabelFDireccion.BorderVisible = true;
            this.LabelFDireccion.Comment = "";
            this.LabelFDireccion.CommentBold = true;
            this.LabelFDireccion.CommentColor = System.Drawing.Color.Gray;
            this.LabelFDireccion.CommentItalic = false;
            this.LabelFDireccion.Location = new System.Drawing.Point(118, 158);
            this.LabelFDireccion.Name = "LabelFDireccion";
            this.LabelFDireccion.Size = new System.Drawing.Size(346, 18);
            this.LabelFDireccion.TabIndex = 272;
            this.LabelFDireccion.TabStop = false;
            this.LabelFDireccion.Text = "Data";
            this.LabelFDireccion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // tLabel4
            // 
            this.tLabel4.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel4.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tLabel4.Location = new System.Drawing.Point(8, 158);
            this.tLabel4.Name = "tLabel4";
            this.tLabel4.Size = new System.Drawing.Size(104, 18);
            this.tLabel4.TabIndex = 271;
            this.tLabel4.TabStop = false;
            this.tLabel4.Text = "Dirección";
            // 
            // LabelFNombre
            // 
            this.LabelFNombre.BackColor = System.Drawing.Color.LightYellow;
            this.LabelFNombre.BorderColor = System.Drawing.Color.Gainsboro;
            this.LabelFNombre.BorderDotSeparation = 1;
            this.LabelFNombre.BorderDotted = false;
            this.LabelFNombre.BorderVisible = true;
            this.LabelFNombre.Comment = "";
            this.LabelFNombre.CommentBold = true;
            this.LabelFNombre.CommentColor = System.Drawing.Color.Gray;
            this.LabelFNombre.CommentItalic = false;
            this.LabelFNombre.Location = new System.Drawing.Point(118, 137);
            this.LabelFNombre.Name = "LabelFNombre";
            this.LabelFNombre.Size = new System.Drawing.Size(346, 18);
            this.LabelFNombre.TabIndex = 270;
            this.LabelFNombre.TabStop = false;
            this.LabelFNombre.Text = "Data";
            this.LabelFNombre.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // tLabel3
            // 
            this.tLabel3.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel3.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tLabel3.Location = new System.Drawing.Point(8, 137);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new System.Drawing.Size(104, 18);
            this.tLabel3.TabIndex = 269;
            this.tLabel3.TabStop = false;
            this.tLabel3.Text = "Nombre";
            // 
            // LabelNIF
            // 
            this.LabelNIF.BackColor = System.Drawing.Color.LightYellow;
            this.LabelNIF.BorderColor = System.Drawing.Color.Gainsboro;
            this.LabelNIF.BorderDotSeparation = 1;
            this.LabelNIF.BorderDotted = false;
            this.LabelNIF.BorderVisible = true;
            this.LabelNIF.Comment = "";
            this.LabelNIF.CommentBold = true;
            this.LabelNIF.CommentColor = System.Drawing.Color.Gray;
            this.LabelNIF.CommentItalic = false;
            this.LabelNIF.Location = new System.Drawing.Point(118, 116);
            this.LabelNIF.Name = "LabelNIF";
            this.LabelNIF.Size = new System.Drawing.Size(346, 18);
            this.LabelNIF.TabIndex = 268;
            this.LabelNIF.TabStop = false;
            this.LabelNIF.Text = "Data";
            this.LabelNIF.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // tLabel2
            // 
            this.tLabel2.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tLabel2.Location = new System.Drawing.Point(8, 116);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(104, 18);
            this.tLabel2.TabIndex = 267;
            this.tLabel2.TabStop = false;
            this.tLabel2.Text = "N.I.F.";
            // 
            // LabelCodigo
            // 
            this.LabelCodigo.BackColor = System.Drawing.Color.LightYellow;
            this.LabelCodigo.BorderColor = System.Drawing.Color.Gainsboro;
            this.LabelCodigo.BorderDotSeparation = 1;
            this.LabelCodigo.BorderDotted = false;
            this.LabelCodigo.BorderVisible = true;
            this.LabelCodigo.Comment = "";
            this.LabelCodigo.CommentBold = true;
            this.LabelCodigo.CommentColor = System.Drawing.Color.Gray;
            this.LabelCodigo.CommentItalic = false;
            this.LabelCodigo.Location = new System.Drawing.Point(118, 69);
            this.LabelCodigo.Name = "LabelCodigo";
            this.LabelCodigo.Size = new System.Drawing.Size(346, 18);
            this.LabelCodigo.TabIndex = 266;
            this.LabelCodigo.TabStop = false;
            this.LabelCodigo.Text = "Data";
            this.LabelCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // tLabel1
            // 
            this.tLabel1.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tLabel1.Location = new System.Drawing.Point(8, 69);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(104, 18);
            this.tLabel1.TabIndex = 265;
            this.tLabel1.TabStop = false;
            this.tLabel1.Text = "Código";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(115, 333);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 15);
            this.label1.TabIndex = 234;
            this.label1.Tag = 0;
            this.label1.Text = "VARIOS";
            // 
            // tBevel3
            // 
            this.tBevel3.DotLength = 1;
            this.tBevel3.DottedSeparation = 1;
            this.tBevel3.LineAlign = TBevelLineAlign.LEFT;
            this.tBevel3.LineColor = System.Drawing.Color.Silver;
            this.tBevel3.LineType = TBevelLineType.SIMPLE;
            this.tBevel3.Location = new System.Drawing.Point(406, 31);
            this.tBevel3.Name = "tBevel3";
            this.tBevel3.Size = new System.Drawing.Size(1, 15);
            this.tBevel3.TabIndex = 213;
            this.tBevel3.TabStop = false;
            this.tBevel3.Text = "tBevel3";
            // 
            // tBevel2
            // 
            this.tBevel2.DotLength = 1;
            this.tBevel2.DottedSeparation = 1;
            this.tBevel2.LineAlign = TBevelLineAlign.LEFT;
            this.tBevel2.LineColor = System.Drawing.Color.Silver;
            this.tBevel2.LineType = TBevelLineType.SIMPLE;
            this.tBevel2.Location = new System.Drawing.Point(334, 31);
            this.tBevel2.Name = "tBevel2";
            this.tBevel2.Size = new System.Drawing.Size(1, 15);
            this.tBevel2.TabIndex = 212;
            this.tBevel2.TabStop = false;
            this.tBevel2.Text = "tBevel2";
            // 
            // tBevel1
            // 
            this.tBevel1.DotLength = 1;
            this.tBevel1.DottedSeparation = 1;
            this.tBevel1.LineAlign = TBevelLineAlign.LEFT;
            this.tBevel1.LineColor = System.Drawing.Color.Silver;
            this.tBevel1.LineType = TBevelLineType.SIMPLE;
            this.tBevel1.Location = new System.Drawing.Point(254, 31);
            this.tBevel1.Name = "tBevel1";
            this.tBevel1.Size = new System.Drawing.Size(1, 15);
            this.tBevel1.TabIndex = 211;
            this.tBevel1.TabStop = false;
            this.tBevel1.Text = "tBevel1";
            // 
            // tBevel9
            // 
            this.tBevel9.DotLength = 1;
            this.tBevel9.DottedSeparation = 1;
            this.tBevel9.LineAlign = TBevelLineAlign.LEFT;
            this.tBevel9.LineColor = System.Drawing.Color.Silver;
            this.tBevel9.LineType = TBevelLineType.SIMPLE;
            this.tBevel9.Location = new System.Drawing.Point(127, 31);
            this.tBevel9.Name = "tBevel9";
            this.tBevel9.Size = new System.Drawing.Size(1, 15);
            this.tBevel9.TabIndex = 210;
            this.tBevel9.TabStop = false;
            this.tBevel9.Text = "tBevel9";
            // 
            // tLink5
            // 
            this.tLink5.AutoSize = true;
            this.tLink5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tLink5.ForeColor = System.Drawing.Color.MediumBlue;
            this.tLink5.Location = new System.Drawing.Point(413, 31);
            this.tLink5.Menu = null;
            this.tLink5.Name = "tLink5";
            this.tLink5.Size = new System.Drawing.Size(51, 15);
            this.tLink5.TabIndex = 208;
            this.tLink5.Tag = 0;
            this.tLink5.Text = "Facturas";
            this.tLink5.Click += new System.EventHandler(this.Facturas_Click);
            // 
            // tLink6
            // 
            this.tLink6.AutoSize = true;
            this.tLink6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tLink6.ForeColor = System.Drawing.Color.MediumBlue;
            this.tLink6.Location = new System.Drawing.Point(118, 577);
            this.tLink6.Menu = null;
            this.tLink6.Name = "tLink6";
            this.tLink6.Size = new System.Drawing.Size(90, 15);
            this.tLink6.TabIndex = 209;
            this.tLink6.Tag = 0;
            this.tLink6.Text = "Nueva provisión";
            this.tLink6.Click += new System.EventHandler(this.NuevaProvision_Click);
            // 
            // tLink3
            // 
            this.tLink3.AutoSize = true;
            this.tLink3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tLink3.ForeColor = System.Drawing.Color.MediumBlue;
            this.tLink3.Location = new System.Drawing.Point(341, 31);
            this.tLink3.Menu = null;
            this.tLink3.Name = "tLink3";
            this.tLink3.Size = new System.Drawing.Size(59, 15);
            this.tLink3.TabIndex = 206;
            this.tLink3.Tag = 0;
            this.tLink3.Text = "Albaranes";
            this.tLink3.Click += new System.EventHandler(this.Albaranes_Click);
            // 
            // tLink4
            // 
            this.tLink4.AutoSize = true;
            this.tLink4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tLink4.ForeColor = System.Drawing.Color.MediumBlue;
            this.tLink4.Location = new System.Drawing.Point(261, 31);
            this.tLink4.Menu = null;
            this.tLink4.Name = "tLink4";
            this.tLink4.Size = new System.Drawing.Size(67, 15);
            this.tLink4.TabIndex = 205;
            this.tLink4.Tag = 0;
            this.tLink4.Text = "Provisiones";
            this.tLink4.Click += new System.EventHandler(this.Provisiones_Click);
            // 
            // tLink1
            // 
            this.tLink1.AutoSize = true;
            this.tLink1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tLink1.ForeColor = System.Drawing.Color.MediumBlue;
            this.tLink1.Location = new System.Drawing.Point(134, 31);
            this.tLink1.Menu = null;
            this.tLink1.Name = "tLink1";
            this.tLink1.Size = new System.Drawing.Size(114, 15);
            this.tLink1.TabIndex = 203;
            this.tLink1.Tag = 0;
            this.tLink1.Text = "Modificar (F2 /Intro)";
            this.tLink1.Click += new System.EventHandler(this.Modificar_Click);
            // 
            // tLink2
            // 
            this.tLink2.AutoSize = true;
            this.tLink2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tLink2.ForeColor = System.Drawing.Color.MediumBlue;
            this.tLink2.Location = new System.Drawing.Point(47, 31);
            this.tLink2.Menu = null;
            this.tLink2.Name = "tLink2";
            this.tLink2.Size = new System.Drawing.Size(74, 15);
            this.tLink2.TabIndex = 202;
            this.tLink2.Tag = 0;
            this.tLink2.Text = "Borrar (Supr)";
            this.tLink2.Click += new System.EventHandler(this.Borrar_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(8, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 201;
            this.pictureBox1.TabStop = false;
            // 
            // Label16
            // 
            this.Label16.AutoSize = true;
            this.Label16.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label16.ForeColor = System.Drawing.Color.Black;
            this.Label16.Location = new System.Drawing.Point(115, 226);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(103, 15);
            this.Label16.TabIndex = 165;
            this.Label16.Tag = 0;
            this.Label16.Text = "DATOS DE ENVÍO";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(115, 95);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(148, 15);
            this.label15.TabIndex = 154;
            this.label15.Tag = 0;
            this.label15.Text = "DATOS DE FACTURACIÓN";
            // 
            // LabelDescripcion
            // 
            this.LabelDescripcion.AutoSize = true;
            this.LabelDescripcion.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDescripcion.ForeColor = System.Drawing.Color.Black;
            this.LabelDescripcion.Location = new System.Drawing.Point(46, 8);
            this.LabelDescripcion.Name = "LabelDescripcion";
            this.LabelDescripcion.Size = new System.Drawing.Size(106, 20);
            this.LabelDescripcion.TabIndex = 143;
            this.LabelDescripcion.Tag = 0;
            this.LabelDescripcion.Text = "DESCRIPCION";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tBevel5);
            this.panel1.Controls.Add(this.LabelIRPF);
            this.panel1.Controls.Add(this.tLabel14);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.tBevel4);
            this.panel1.Controls.Add(this.LabelDescripcion);
            this.panel1.Controls.Add(this.LabelSaldoProvisiones);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.tLabel20);
            this.panel1.Controls.Add(this.Label16);
            this.panel1.Controls.Add(this.LabelRecargo);
            this.panel1.Controls.Add(this.tLink2);
            this.panel1.Controls.Add(this.tLabel21);
            this.panel1.Controls.Add(this.tLink1);
            this.panel1.Controls.Add(this.LabelIBAN);
            this.panel1.Controls.Add(this.tLink4);
            this.panel1.Controls.Add(this.tLabel22);
            this.panel1.Controls.Add(this.tLink3);
            this.panel1.Controls.Add(this.LabelBanco);
            this.panel1.Controls.Add(this.tLink5);
            this.panel1.Controls.Add(this.tLink6);
            this.panel1.Controls.Add(this.tLabel23);
            this.panel1.Controls.Add(this.tBevel9);
            this.panel1.Controls.Add(this.LabelFAX2);
            this.panel1.Controls.Add(this.tBevel1);
            this.panel1.Controls.Add(this.LabelFAX1);
            this.panel1.Controls.Add(this.tBevel2);
            this.panel1.Controls.Add(this.tLabel13);
            this.panel1.Controls.Add(this.tBevel3);
            this.panel1.Controls.Add(this.LabelTelefono2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.LabelTelefono1);
            this.panel1.Controls.Add(this.tLabel1);
            this.panel1.Controls.Add(this.tLabel15);
            this.panel1.Controls.Add(this.LabelCodigo);
            this.panel1.Controls.Add(this.LabelEMail2);
            this.panel1.Controls.Add(this.tLabel2);
            this.panel1.Controls.Add(this.tLabel16);
            this.panel1.Controls.Add(this.LabelNIF);
            this.panel1.Controls.Add(this.LabelEMail1);
            this.panel1.Controls.Add(this.tLabel3);
            this.panel1.Controls.Add(this.tLabel17);
            this.panel1.Controls.Add(this.LabelFNombre);
            this.panel1.Controls.Add(this.LabelWeb);
            this.panel1.Controls.Add(this.tLabel4);
            this.panel1.Controls.Add(this.tLabel18);
            this.panel1.Controls.Add(this.LabelFDireccion);
            this.panel1.Controls.Add(this.LabelECodigoPostal);
            this.panel1.Controls.Add(this.tLabel5);
            this.panel1.Controls.Add(this.tLabel8);
            this.panel1.Controls.Add(this.LabelFLocalidad);
            this.panel1.Controls.Add(this.LabelEProvincia);
            this.panel1.Controls.Add(this.tLabel6);
            this.panel1.Controls.Add(this.tLabel9);
            this.panel1.Controls.Add(this.LabelFProvincia);
            this.panel1.Controls.Add(this.LabelELocalidad);
            this.panel1.Controls.Add(this.tLabel7);
            this.panel1.Controls.Add(this.tLabel10);
            this.panel1.Controls.Add(this.LabelFCodigoPostal);
            this.panel1.Controls.Add(this.LabelEDireccion);
            this.panel1.Controls.Add(this.tLabel12);
            this.panel1.Controls.Add(this.tLabel11);
            this.panel1.Controls.Add(this.LabelENombre);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(486, 593);
            this.panel1.TabIndex = 315;
            // 
            // tBevel5
            // 
            this.tBevel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.tBevel5.DotLength = 1;
            this.tBevel5.DottedSeparation = 1;
            this.tBevel5.LineAlign = TBevelLineAlign.LEFT;
            this.tBevel5.LineColor = System.Drawing.Color.Silver;
            this.tBevel5.LineType = TBevelLineType.DOTTED;
            this.tBevel5.Location = new System.Drawing.Point(0, 0);
            this.tBevel5.Name = "tBevel5";
            this.tBevel5.Size = new System.Drawing.Size(1, 593);
            this.tBevel5.TabIndex = 317;
            this.tBevel5.TabStop = false;
            this.tBevel5.Text = "tBevel5";
            // 
            // LabelIRPF
            // 
            this.LabelIRPF.BackColor = System.Drawing.Color.LightYellow;
            this.LabelIRPF.BorderColor = System.Drawing.Color.Gainsboro;
            this.LabelIRPF.BorderDotSeparation = 1;
            this.LabelIRPF.BorderDotted = false;
            this.LabelIRPF.BorderVisible = true;
            this.LabelIRPF.Comment = "";
            this.LabelIRPF.CommentBold = true;
            this.LabelIRPF.CommentColor = System.Drawing.Color.Gray;
            this.LabelIRPF.CommentItalic = false;
            this.LabelIRPF.Location = new System.Drawing.Point(118, 509);
            this.LabelIRPF.Name = "LabelIRPF";
            this.LabelIRPF.Size = new System.Drawing.Size(346, 18);
            this.LabelIRPF.TabIndex = 316;
            this.LabelIRPF.TabStop = false;
            this.LabelIRPF.Text = "Data";
            this.LabelIRPF.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // tLabel14
            // 
            this.tLabel14.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel14.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tLabel14.Location = new System.Drawing.Point(8, 509);
            this.tLabel14.Name = "tLabel14";
            this.tLabel14.Size = new System.Drawing.Size(104, 18);
            this.tLabel14.TabIndex = 315;
            this.tLabel14.TabStop = false;
            this.tLabel14.Text = "Aplicar IRPF";
            // 
            // TClienteInfoControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.panel1);
            this.Name = "TClienteInfoControl";
            this.Size = new System.Drawing.Size(486, 818);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
