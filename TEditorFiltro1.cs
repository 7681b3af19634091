/*
 * A dialog that edits an invoice filter: a date range, a client, an amount range, a number range
 * and a paid/unpaid state. The constructor loads the caller's filter into the private Filtro, and
 * Actualizar copies its values into the controls. Aceptar reads the controls back into Filtro and
 * closes with OK. The client is the exception: it is written straight into Filtro when picked or
 * cleared. GetFiltro then hands back a new TFiltro built from Filtro, or null when nothing was
 * set.
 */
namespace fentaNix {
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

internal class TEditorFiltro1 : TEditorForm {
    private System.ComponentModel.IContainer components;
    private TEdit EditHastaFecha;
    private TEdit EditDesdeFecha;
    private TComboLabel LabelCliente;
    private TEdit EditHastaImporte;
    private TEdit EditDesdeImporte;
    private TComboBox ComboFacturas;
    private TLink tLink4;
    private TLabel tLabel6;
    private TLabel tLabel5;
    private TLabel tLabel4;
    private TLabel tLabel3;
    private TLabel tLabel2;
    private TLabel tLabel1;
    private TLabel tLabel7;
    private TLabel tLabel8;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label1;
    private TEdit EditHastaNumero;
    private TEdit EditDesdeNumero;
    /// <summary>
    /// Working filter that all edits go to. Callers only get new instances built from it, through
    /// GetFiltro.
    /// </summary>
    private TFiltro Filtro = new TFiltro();

    public TEditorFiltro1(TFiltro filtro) {
      InitializeComponent();
      SetParams(filtro);
    }

    void SetParams(TFiltro filtro) {
      // A null argument keeps the defaults of the freshly built TFiltro.
      if (filtro != null) Filtro.LoadFrom(filtro);
      Actualizar();
    }


    protected override void Actualizar() {
      TApp.SetWaitCursor();
      EditDesdeFecha.Text = Filtro.DesdeFecha.ToString();
      EditHastaFecha.Text = Filtro.HastaFecha.ToString();
      MostrarCliente();
      EditDesdeImporte.Text = Filtro.DesdeImporte.ToString();
      EditHastaImporte.Text = Filtro.HastaImporte.ToString();

      EditDesdeNumero.Text = Filtro.DesdeNumero.ToString();
      EditHastaNumero.Text = Filtro.HastaNumero.ToString();

      // The combo index is used as the state value: 0 "Todas", 1 pending, 2 paid. Reordering Items
      // changes what each stored value means.
      ComboFacturas.SelectedIndex = Filtro.EstadoFacturaOut.Value;

      ActiveControl = EditDesdeFecha;
      TApp.RestoreCursor();
    }


    void MostrarCliente() {
      LabelCliente.Text = Filtro.Cliente.GetStringForFiltro();
    }


    public TFiltro GetFiltro() {
      TFiltro filtro = null;

      // Null means "no filter". For example, both dates at MinValue, the client ID at 0, every
      // number at 0 and the combo on "Todas" returns null. Setting only DesdeImporte to 100
      // returns a copy.
      if (Filtro.DesdeFecha != DateTime.MinValue ||
          Filtro.HastaFecha != DateTime.MinValue ||
          Filtro.Cliente.ID != 0 ||
          Filtro.DesdeImporte != 0 ||
          Filtro.HastaImporte != 0 ||
          Filtro.DesdeNumero != 0 ||
          Filtro.HastaNumero != 0 ||
          Filtro.EstadoFacturaOut.Value != 0
          ) {
        filtro = new TFiltro(Filtro);
      }

      return filtro;
    }


    /// <summary>
    /// The client is not read here because SelectCliente and SelectClienteDeleteKeyDown already
    /// update Filtro.Cliente directly.
    /// </summary>
    protected override void Aceptar() {
      TApp.SetWaitCursor();

      Filtro.DesdeFecha = EditDesdeFecha.ToDateTime();
      Filtro.HastaFecha = EditHastaFecha.ToDateTime();
      Filtro.DesdeImporte = EditDesdeImporte.ToDecimal();
      Filtro.HastaImporte = EditHastaImporte.ToDecimal();
      Filtro.DesdeNumero = EditDesdeNumero.ToInt();
      Filtro.HastaNumero = EditHastaNumero.ToInt();
      Filtro.EstadoFacturaOut.Value = ComboFacturas.SelectedIndex;

      DialogResult = DialogResult.OK;
      TApp.RestoreCursor();
    }


    void SelectClienteClick(object sender, System.EventArgs e) {
      SelectCliente();
    }

    void SelectCliente() {
      TCliente cliente = TCommands.SelectCliente();
      // A null result (nothing chosen) leaves the current client unchanged.
      if (cliente != null) {
        Filtro.Cliente.LoadFrom(cliente);
        MostrarCliente();
      }
    }
    void SelectClienteDeleteKeyDown() {
      // Both the Delete key on the client label and the "all clients" link end here, resetting the
      // client.
      Filtro.Cliente.Init();
      MostrarCliente();
    }

    void TodosLosClientesClick(object sender, EventArgs e) {
      SelectClienteDeleteKeyDown();
    }


    /// <summary> 
    /// Limpiar los recursos que se estén utilizando.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing) {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Código generado por el Diseñador de Windows Forms
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TEditorFiltro1));
      this.EditDesdeFecha = new fentaNix.TEdit();
      this.EditHastaFecha = new fentaNix.TEdit();
      this.LabelCliente = new fentaNix.TComboLabel();
      this.EditDesdeImporte = new fentaNix.TEdit();
      this.EditHastaImporte = new fentaNix.TEdit();
      this.ComboFacturas = new fentaNix.TComboBox();
      this.tLink4 = new fentaNix.TLink();
      this.tLabel1 = new fentaNix.TLabel();
      this.tLabel2 = new fentaNix.TLabel();
      this.tLabel3 = new fentaNix.TLabel();
      this.tLabel4 = new fentaNix.TLabel();
      this.tLabel5 = new fentaNix.TLabel();
      this.tLabel6 = new fentaNix.TLabel();
      this.tLabel7 = new fentaNix.TLabel();
      this.tLabel8 = new fentaNix.TLabel();
      this.EditHastaNumero = new fentaNix.TEdit();
      this.EditDesdeNumero = new fentaNix.TEdit();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.label3 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.BasePanel2.SuspendLayout();
      this.BasePanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.SuspendLayout();
      // 
      // BasePanel2
      // 
      this.BasePanel2.Location = new System.Drawing.Point(0, 342);
      this.BasePanel2.Size = new System.Drawing.Size(428, 48);
      this.BasePanel2.TabIndex = 1;
      // 
      // BotonAceptar
      // 
      this.BotonAceptar.Location = new System.Drawing.Point(255, 10);
      this.BotonAceptar.TabIndex = 0;
      // 
      // BotonCancelar
      // 
      this.BotonCancelar.Location = new System.Drawing.Point(336, 10);
      this.BotonCancelar.TabIndex = 1;
      // 
      // BasePanel1
      // 
      this.BasePanel1.Controls.Add(this.pictureBox1);
      this.BasePanel1.Controls.Add(this.label3);
      this.BasePanel1.Controls.Add(this.label2);
      this.BasePanel1.Controls.Add(this.label1);
      this.BasePanel1.Controls.Add(this.tLabel7);
      this.BasePanel1.Controls.Add(this.tLabel8);
      this.BasePanel1.Controls.Add(this.EditHastaNumero);
      this.BasePanel1.Controls.Add(this.EditDesdeNumero);
      this.BasePanel1.Controls.Add(this.tLabel6);
      this.BasePanel1.Controls.Add(this.tLabel5);
      this.BasePanel1.Controls.Add(this.tLabel4);
      this.BasePanel1.Controls.Add(this.tLabel3);
      this.BasePanel1.Controls.Add(this.tLabel2);
      this.BasePanel1.Controls.Add(this.tLabel1);
      this.BasePanel1.Controls.Add(this.tLink4);
      this.BasePanel1.Controls.Add(this.ComboFacturas);
      this.BasePanel1.Controls.Add(this.EditHastaImporte);
      this.BasePanel1.Controls.Add(this.EditDesdeImporte);
      this.BasePanel1.Controls.Add(this.LabelCliente);
      this.BasePanel1.Controls.Add(this.EditHastaFecha);
      this.BasePanel1.Controls.Add(this.EditDesdeFecha);
      this.BasePanel1.Size = new System.Drawing.Size(428, 342);
      this.BasePanel1.TabIndex = 0;
      // 
      // EditDesdeFecha
      // 
      this.EditDesdeFecha.BackColor = System.Drawing.Color.White;
      this.EditDesdeFecha.BorderColor = System.Drawing.Color.Silver;
      this.EditDesdeFecha.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
      this.EditDesdeFecha.Comment = "";
      this.EditDesdeFecha.CommentBold = true;
      this.EditDesdeFecha.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.EditDesdeFecha.CommentItalic = false;
      this.EditDesdeFecha.CommentWidth = 0;
      this.EditDesdeFecha.Cursor = System.Windows.Forms.Cursors.IBeam;
      this.EditDesdeFecha.DataType = fentaNix.TEdit.TDataType.Date;
      this.EditDesdeFecha.Decimals = 2;
      this.EditDesdeFecha.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
      this.EditDesdeFecha.ForeColor = System.Drawing.Color.Black;
      this.EditDesdeFecha.Location = new System.Drawing.Point(118, 93);
      this.EditDesdeFecha.MaxLength = 50;
      this.EditDesdeFecha.MinimumSize = new System.Drawing.Size(0, 18);
      this.EditDesdeFecha.Multiline = false;
      this.EditDesdeFecha.Name = "EditDesdeFecha";
      this.EditDesdeFecha.PermitirNegativos = true;
      this.EditDesdeFecha.ReadOnly = false;
      this.EditDesdeFecha.Size = new System.Drawing.Size(293, 24);
      this.EditDesdeFecha.TabIndex = 0;
      this.EditDesdeFecha.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.EditDesdeFecha.UseDecimalSeparator = true;
      this.EditDesdeFecha.UseSystemPasswordChar = false;
      // 
      // EditHastaFecha
      // 
      this.EditHastaFecha.BackColor = System.Drawing.Color.White;
      this.EditHastaFecha.BorderColor = System.Drawing.Color.Silver;
      this.EditHastaFecha.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
      this.EditHastaFecha.Comment = "";
      this.EditHastaFecha.CommentBold = true;
      this.EditHastaFecha.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.EditHastaFecha.CommentItalic = false;
      this.EditHastaFecha.CommentWidth = 0;
      this.EditHastaFecha.Cursor = System.Windows.Forms.Cursors.IBeam;
      this.EditHastaFecha.DataType = fentaNix.TEdit.TDataType.Date;
      this.EditHastaFecha.Decimals = 2;
      this.EditHastaFecha.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
      this.EditHastaFecha.ForeColor = System.Drawing.Color.Black;
      this.EditHastaFecha.Location = new System.Drawing.Point(118, 120);
      this.EditHastaFecha.MaxLength = 50;
      this.EditHastaFecha.MinimumSize = new System.Drawing.Size(0, 18);
      this.EditHastaFecha.Multiline = false;
      this.EditHastaFecha.Name = "EditHastaFecha";
      this.EditHastaFecha.PermitirNegativos = true;
      this.EditHastaFecha.ReadOnly = false;
      this.EditHastaFecha.Size = new System.Drawing.Size(293, 24);
      this.EditHastaFecha.TabIndex = 1;
      this.EditHastaFecha.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.EditHastaFecha.UseDecimalSeparator = true;
      this.EditHastaFecha.UseSystemPasswordChar = false;
      // 
      // LabelCliente
      // 
      this.LabelCliente.BackColor = System.Drawing.Color.White;
      this.LabelCliente.BorderColor = System.Drawing.Color.Silver;
      this.LabelCliente.BorderVisible = true;
      this.LabelCliente.Comment = "";
      this.LabelCliente.CommentBold = true;
      this.LabelCliente.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.LabelCliente.CommentItalic = false;
      this.LabelCliente.Cursor = System.Windows.Forms.Cursors.Hand;
      this.LabelCliente.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
      this.LabelCliente.ForeColor = System.Drawing.Color.Black;
      this.LabelCliente.Image = ((System.Drawing.Bitmap)(resources.GetObject("LabelCliente.Image")));
      this.LabelCliente.Location = new System.Drawing.Point(118, 147);
      this.LabelCliente.Name = "LabelCliente";
      this.LabelCliente.Size = new System.Drawing.Size(293, 24);
      this.LabelCliente.TabIndex = 2;
      this.LabelCliente.OnDeleteKeyDown += new System.Action(this.SelectClienteDeleteKeyDown);
      this.LabelCliente.Click += new System.EventHandler(this.SelectClienteClick);
      // 
      // EditDesdeImporte
      // 
      this.EditDesdeImporte.BackColor = System.Drawing.Color.White;
      this.EditDesdeImporte.BorderColor = System.Drawing.Color.Silver;
      this.EditDesdeImporte.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
      this.EditDesdeImporte.Comment = "";
      this.EditDesdeImporte.CommentBold = true;
      this.EditDesdeImporte.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.EditDesdeImporte.CommentItalic = false;
      this.EditDesdeImporte.CommentWidth = 0;
      this.EditDesdeImporte.Cursor = System.Windows.Forms.Cursors.IBeam;
      this.EditDesdeImporte.DataType = fentaNix.TEdit.TDataType.Decimal;
      this.EditDesdeImporte.Decimals = 2;
      this.EditDesdeImporte.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
      this.EditDesdeImporte.ForeColor = System.Drawing.Color.Black;
      this.EditDesdeImporte.Location = new System.Drawing.Point(118, 195);
      this.EditDesdeImporte.MaxLength = 80;
      this.EditDesdeImporte.MinimumSize = new System.Drawing.Size(0, 18);
      this.EditDesdeImporte.Multiline = false;
      this.EditDesdeImporte.Name = "EditDesdeImporte";
      this.EditDesdeImporte.PermitirNegativos = true;
      this.EditDesdeImporte.ReadOnly = false;
      this.EditDesdeImporte.Size = new System.Drawing.Size(293, 24);
      this.EditDesdeImporte.TabIndex = 4;
      this.EditDesdeImporte.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.EditDesdeImporte.UseDecimalSeparator = true;
      this.EditDesdeImporte.UseSystemPasswordChar = false;
      // 
      // EditHastaImporte
      // 
      this.EditHastaImporte.BackColor = System.Drawing.Color.White;
      this.EditHastaImporte.BorderColor = System.Drawing.Color.Silver;
      this.EditHastaImporte.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
      this.EditHastaImporte.Comment = "";
      this.EditHastaImporte.CommentBold = true;
      this.EditHastaImporte.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.EditHastaImporte.CommentItalic = false;
      this.EditHastaImporte.CommentWidth = 0;
      this.EditHastaImporte.Cursor = System.Windows.Forms.Cursors.IBeam;
      this.EditHastaImporte.DataType = fentaNix.TEdit.TDataType.Decimal;
      this.EditHastaImporte.Decimals = 2;
      this.EditHastaImporte.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
      this.EditHastaImporte.ForeColor = System.Drawing.Color.Black;
      this.EditHastaImporte.Location = new System.Drawing.Point(118, 222);
      this.EditHastaImporte.MaxLength = 80;
      this.EditHastaImporte.MinimumSize = new System.Drawing.Size(0, 18);
      this.EditHastaImporte.Multiline = false;
      this.EditHastaImporte.Name = "EditHastaImporte";
      this.EditHastaImporte.PermitirNegativos = true;
      this.EditHastaImporte.ReadOnly = false;
      this.EditHastaImporte.Size = new System.Drawing.Size(293, 24);
      this.EditHastaImporte.TabIndex = 5;
      this.EditHastaImporte.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.EditHastaImporte.UseDecimalSeparator = true;
      this.EditHastaImporte.UseSystemPasswordChar = false;
      // 
      // ComboFacturas
      // 
      this.ComboFacturas.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
      this.ComboFacturas.AllowDeleteKey = false;
      this.ComboFacturas.BackColor = System.Drawing.Color.White;
      this.ComboFacturas.BorderColor = System.Drawing.Color.Silver;
      this.ComboFacturas.Comment = "";
      this.ComboFacturas.CommentBold = true;
      this.ComboFacturas.CommentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.ComboFacturas.CommentItalic = false;
      this.ComboFacturas.CommentWidth = 0;
      this.ComboFacturas.Cursor = System.Windows.Forms.Cursors.Hand;
      this.ComboFacturas.ForeColor = System.Drawing.Color.Black;
      this.ComboFacturas.Image = ((System.Drawing.Bitmap)(resources.GetObject("ComboFacturas.Image")));
      this.ComboFacturas.Items = new string[] {
            "Todas",
            "Solo las pendientes de cobro",
            "Solo las cobradas"};
      this.ComboFacturas.Location = new System.Drawing.Point(118, 303);
      this.ComboFacturas.Name = "ComboFacturas";
      this.ComboFacturas.NullColor = System.Drawing.Color.Gray;
      this.ComboFacturas.NullText = "Seleccione un elemento";
      this.ComboFacturas.SelectedIndex = -1;
      this.ComboFacturas.Size = new System.Drawing.Size(293, 24);
      this.ComboFacturas.TabIndex = 8;
      this.ComboFacturas.Text = "Seleccione un elemento";
      // 
      // tLink4
      // 
      this.tLink4.AutoSize = true;
      this.tLink4.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tLink4.ForeColor = System.Drawing.Color.MediumBlue;
      this.tLink4.Location = new System.Drawing.Point(115, 174);
      this.tLink4.Menu = null;
      this.tLink4.Name = "tLink4";
      this.tLink4.Size = new System.Drawing.Size(161, 15);
      this.tLink4.TabIndex = 3;
      this.tLink4.Tag = 0;
      this.tLink4.Text = "Seleccionar todos los clientes";
      this.tLink4.Click += new System.EventHandler(this.TodosLosClientesClick);
      // 
      // tLabel1
      // 
      this.tLabel1.DotColor = System.Drawing.Color.DarkGray;
      this.tLabel1.Location = new System.Drawing.Point(17, 93);
      this.tLabel1.Name = "tLabel1";
      this.tLabel1.Size = new System.Drawing.Size(95, 24);
      this.tLabel1.TabIndex = 186;
      this.tLabel1.TabStop = false;
      this.tLabel1.Text = "Desde la fecha";
      // 
      // tLabel2
      // 
      this.tLabel2.DotColor = System.Drawing.Color.DarkGray;
      this.tLabel2.Location = new System.Drawing.Point(17, 120);
      this.tLabel2.Name = "tLabel2";
      this.tLabel2.Size = new System.Drawing.Size(95, 24);
      this.tLabel2.TabIndex = 187;
      this.tLabel2.TabStop = false;
      this.tLabel2.Text = "Hasta la fecha";
      // 
      // tLabel3
      // 
      this.tLabel3.DotColor = System.Drawing.Color.DarkGray;
      this.tLabel3.Location = new System.Drawing.Point(17, 147);
      this.tLabel3.Name = "tLabel3";
      this.tLabel3.Size = new System.Drawing.Size(95, 24);
      this.tLabel3.TabIndex = 188;
      this.tLabel3.TabStop = false;
      this.tLabel3.Text = "Cliente";
      // 
      // tLabel4
      // 
      this.tLabel4.DotColor = System.Drawing.Color.DarkGray;
      this.tLabel4.Location = new System.Drawing.Point(17, 195);
      this.tLabel4.Name = "tLabel4";
      this.tLabel4.Size = new System.Drawing.Size(95, 24);
      this.tLabel4.TabIndex = 189;
      this.tLabel4.TabStop = false;
      this.tLabel4.Text = "Desde el importe";
      // 
      // tLabel5
      // 
      this.tLabel5.DotColor = System.Drawing.Color.DarkGray;
      this.tLabel5.Location = new System.Drawing.Point(17, 222);
      this.tLabel5.Name = "tLabel5";
      this.tLabel5.Size = new System.Drawing.Size(95, 24);
      this.tLabel5.TabIndex = 190;
      this.tLabel5.TabStop = false;
      this.tLabel5.Text = "Hasta el importe";
      // 
      // tLabel6
      // 
      this.tLabel6.DotColor = System.Drawing.Color.DarkGray;
      this.tLabel6.Location = new System.Drawing.Point(17, 303);
      this.tLabel6.Name = "tLabel6";
      this.tLabel6.Size = new System.Drawing.Size(95, 24);
      this.tLabel6.TabIndex = 191;
      this.tLabel6.TabStop = false;
      this.tLabel6.Text = "Facturas";
      // 
      // tLabel7
      // 
      this.tLabel7.DotColor = System.Drawing.Color.DarkGray;
      this.tLabel7.Location = new System.Drawing.Point(17, 276);
      this.tLabel7.Name = "tLabel7";
      this.tLabel7.Size = new System.Drawing.Size(95, 24);
      this.tLabel7.TabIndex = 195;
      this.tLabel7.TabStop = false;
      this.tLabel7.Text = "Hasta el número";
      // 
      // tLabel8
      // 
      this.tLabel8.DotColor = System.Drawing.Color.DarkGray;
      this.tLabel8.Location = new System.Drawing.Point(17, 249);
      this.tLabel8.Name = "tLabel8";
      this.tLabel8.Size = new System.Drawing.Size(95, 24);
      this.tLabel8.TabIndex = 194;
      this.tLabel8.TabStop = false;
      this.tLabel8.Text = "Desde el número";
      // 
      // EditHastaNumero
      // 
      this.EditHastaNumero.BackColor = System.Drawing.Color.White;
      this.EditHastaNumero.BorderColor = System.Drawing.Color.Silver;
      this.EditHastaNumero.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
      this.EditHastaNumero.Comment = "";
      this.EditHastaNumero.CommentBold = true;
      this.EditHastaNumero.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.EditHastaNumero.CommentItalic = false;
      this.EditHastaNumero.CommentWidth = 0;
      this.EditHastaNumero.Cursor = System.Windows.Forms.Cursors.IBeam;
      this.EditHastaNumero.DataType = fentaNix.TEdit.TDataType.Integer;
      this.EditHastaNumero.Decimals = 0;
      this.EditHastaNumero.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
      this.EditHastaNumero.ForeColor = System.Drawing.Color.Black;
      this.EditHastaNumero.Location = new System.Drawing.Point(118, 276);
      this.EditHastaNumero.MaxLength = 80;
      this.EditHastaNumero.MinimumSize = new System.Drawing.Size(0, 18);
      this.EditHastaNumero.Multiline = false;
      this.EditHastaNumero.Name = "EditHastaNumero";
      this.EditHastaNumero.PermitirNegativos = true;
      this.EditHastaNumero.ReadOnly = false;
      this.EditHastaNumero.Size = new System.Drawing.Size(293, 24);
      this.EditHastaNumero.TabIndex = 7;
      this.EditHastaNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.EditHastaNumero.UseDecimalSeparator = true;
      this.EditHastaNumero.UseSystemPasswordChar = false;
      // 
      // EditDesdeNumero
      // 
      this.EditDesdeNumero.BackColor = System.Drawing.Color.White;
      this.EditDesdeNumero.BorderColor = System.Drawing.Color.Silver;
      this.EditDesdeNumero.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
      this.EditDesdeNumero.Comment = "";
      this.EditDesdeNumero.CommentBold = true;
      this.EditDesdeNumero.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.EditDesdeNumero.CommentItalic = false;
      this.EditDesdeNumero.CommentWidth = 0;
      this.EditDesdeNumero.Cursor = System.Windows.Forms.Cursors.IBeam;
      this.EditDesdeNumero.DataType = fentaNix.TEdit.TDataType.Integer;
      this.EditDesdeNumero.Decimals = 0;
      this.EditDesdeNumero.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
      this.EditDesdeNumero.ForeColor = System.Drawing.Color.Black;
      this.EditDesdeNumero.Location = new System.Drawing.Point(118, 249);
      this.EditDesdeNumero.MaxLength = 80;
      this.EditDesdeNumero.MinimumSize = new System.Drawing.Size(0, 18);
      this.EditDesdeNumero.Multiline = false;
      this.EditDesdeNumero.Name = "EditDesdeNumero";
      this.EditDesdeNumero.PermitirNegativos = true;
      this.EditDesdeNumero.ReadOnly = false;
      this.EditDesdeNumero.Size = new System.Drawing.Size(293, 24);
      this.EditDesdeNumero.TabIndex = 6;
      this.EditDesdeNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.EditDesdeNumero.UseDecimalSeparator = true;
      this.EditDesdeNumero.UseSystemPasswordChar = false;
      // 
      // pictureBox1
      // 
      this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
      this.pictureBox1.Location = new System.Drawing.Point(27, 15);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(32, 32);
      this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.pictureBox1.TabIndex = 250;
      this.pictureBox1.TabStop = false;
      // 
      // label3
      // 
      this.label3.Location = new System.Drawing.Point(66, 50);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(335, 30);
      this.label3.TabIndex = 249;
      this.label3.Text = "Si no especifica ningún filtro se seleccionarán todos los datos disponibles.";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(66, 35);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(326, 15);
      this.label2.TabIndex = 248;
      this.label2.Text = "Defina el filtro para seleccionar con qué datos desea trabajar.";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.Location = new System.Drawing.Point(65, 15);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(94, 20);
      this.label1.TabIndex = 247;
      this.label1.Text = "Filtrar datos";
      // 
      // TEditorFiltro1
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(428, 390);
      this.Name = "TEditorFiltro1";
      this.Text = "Filtrar datos";
      this.BasePanel2.ResumeLayout(false);
      this.BasePanel1.ResumeLayout(false);
      this.BasePanel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
  }
}
