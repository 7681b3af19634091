using System;
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix
{
	internal partial class TMainForm : TForm
	{
	  /// <summary>
	  /// Builds the toolbox; each button's Tag holds the index of the tab it shows on.
	  /// </summary>
	  private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TMainForm));
      this.panel1 = new System.Windows.Forms.Panel();
      this.tBevel23 = new TBevel();
      this.LabelUsuario = new System.Windows.Forms.Label();
      this.tBevel4 = new TBevel();
      this.label1 = new System.Windows.Forms.Label();
      this.tBevel1 = new TBevel();
      this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
      this.datosFiscalesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolBox = new System.Windows.Forms.Panel();
      this.ToolBoxZPanel = new TPanel();
      this.tBevel16 = new TBevel();
      this.tButton45 = new TButton();
      this.tButton46 = new TButton();
      this.tBoxLabel16 = new TBoxLabel();
      this.tBevel3 = new TBevel();
      this.tButton44 = new TButton();
      this.tButton43 = new TButton();
      this.tBoxLabel13 = new TBoxLabel();
      this.tButton42 = new TButton();
      this.tButton39 = new TButton();
      this.tButton8 = new TButton();
      this.tButton40 = new TButton();
      this.tBoxLabel14 = new TBoxLabel();
      this.tBevel20 = new TBevel();
      this.tButton38 = new TButton();
      this.tButton37 = new TButton();
      this.tButton36 = new TButton();
      this.tBevel19 = new TBevel();
      this.tBoxLabel12 = new TBoxLabel();
      this.tButton32 = new TButton();
      this.tButton33 = new TButton();
      this.tButton34 = new TButton();
      this.tButton35 = new TButton();
      this.tButton29 = new TButton();
      this.tButton28 = new TButton();
      this.tButton30 = new TButton();
      this.tBevel8 = new TBevel();
      this.tButton31 = new TButton();
      this.tBoxLabel11 = new TBoxLabel();
      this.tButton27 = new TButton();
      this.tButton26 = new TButton();
      this.tBoxLabel10 = new TBoxLabel();
      this.tButton25 = new TButton();
      this.tBoxLabel9 = new TBoxLabel();
      this.tBevel17 = new TBevel();
      this.tBoxLabel8 = new TBoxLabel();
      this.tBoxLabel7 = new TBoxLabel();
      this.tButton4 = new TButton();
      this.tButton24 = new TButton();
      this.tBoxLabel6 = new TBoxLabel();
      this.tBoxLabel4 = new TBoxLabel();
      this.tBoxLabel3 = new TBoxLabel();
      this.tBoxLabel2 = new TBoxLabel();
      this.tBoxLabel1 = new TBoxLabel();
      this.tButton23 = new TButton();
      this.tButton22 = new TButton();
      this.tButton21 = new TButton();
      this.tBevel18 = new TBevel();
      this.tButton20 = new TButton();
      this.tButton19 = new TButton();
      this.tButton18 = new TButton();
      this.tButton17 = new TButton();
      this.tButton16 = new TButton();
      this.tButton15 = new TButton();
      this.tBevel9 = new TBevel();
      this.tButton14 = new TButton();
      this.tButton13 = new TButton();
      this.tButton12 = new TButton();
      this.tBevel7 = new TBevel();
      this.tButton11 = new TButton();
      this.tButton9 = new TButton();
      this.tButton7 = new TButton();
      this.tButton6 = new TButton();
      this.tButton5 = new TButton();
      this.tButton2 = new TButton();
      this.tBevel15 = new TBevel();
      this.tBevel14 = new TBevel();
      this.tBevel13 = new TBevel();
      this.tBevel12 = new TBevel();
      this.tBevel11 = new TBevel();
      this.tButton3 = new TButton();
      this.tButton1 = new TButton();
      this.BotonArticulos = new TButton();
      this.BotonProveedores = new TButton();
      this.BotonContactos = new TButton();
      this.BotonClientes = new TButton();
      this.ToolBoxTabs = new TTab();
      this.panel3 = new System.Windows.Forms.Panel();
      this.tBevel24 = new TBevel();
      this.tBoxLabel17 = new TBoxLabel();
      this.tButton47 = new TButton();
      this.tBoxLabel5 = new TBoxLabel();
      this.BotonCerrarTodas = new TButton();
      this.BotonCerrarVentana = new TButton();
      this.panel2 = new System.Windows.Forms.Panel();
      this.tBevel6 = new TBevel();
      this.tButton41 = new TButton();
      this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
      this.hacerUnaNuevaCopiaDeSeguridadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.rastaurarCopiaDeSeguridadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
      this.contextMenuStrip4 = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.ejecutarScriptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.recalcularFacturasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.recalcularStockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.recalcularSaldoDeProvisionesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
      this.salirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.tBevel5 = new TBevel();
      this.panel5 = new System.Windows.Forms.Panel();
      this.panel4 = new System.Windows.Forms.Panel();
      this.tBevel22 = new TBevel();
      this.tBoxLabel15 = new TBoxLabel();
      this.tBevel10 = new TBevel();
      this.BotonSalir = new TButton();
      this.tBevel21 = new TBevel();
      this.tBevel2 = new TBevel();
      this.Browser = new TPageContainer();
      this.panel1.SuspendLayout();
      this.contextMenuStrip3.SuspendLayout();
      this.ToolBox.SuspendLayout();
      this.ToolBoxZPanel.SuspendLayout();
      this.panel3.SuspendLayout();
      this.panel2.SuspendLayout();
      this.contextMenuStrip2.SuspendLayout();
      this.contextMenuStrip4.SuspendLayout();
      this.panel5.SuspendLayout();
      this.panel4.SuspendLayout();
      this.SuspendLayout();
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.panel1.Controls.Add(this.tBevel23);
      this.panel1.Controls.Add(this.LabelUsuario);
      this.panel1.Controls.Add(this.tBevel4);
      this.panel1.Controls.Add(this.label1);
      this.panel1.Controls.Add(this.tBevel1);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panel1.Location = new System.Drawing.Point(0, 750);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(1032, 31);
      this.panel1.TabIndex = 0;
      // 
      // tBevel23
      // 
      this.tBevel23.Dock = System.Windows.Forms.DockStyle.Left;
      this.tBevel23.DotLength = 1;
      this.tBevel23.DottedSeparation = 1;
      this.tBevel23.LineAlign = TBevelLineAlign.LEFT;
      this.tBevel23.LineColor = System.Drawing.Color.Silver;
      this.tBevel23.LineType = TBevelLineType.SIMPLE;
      this.tBevel23.Location = new System.Drawing.Point(213, 1);
      this.tBevel23.Name = "tBevel23";
      this.tBevel23.Size = new System.Drawing.Size(1, 30);
      this.tBevel23.TabIndex = 13;
      this.tBevel23.TabStop = false;
      this.tBevel23.Text = "tBevel23";
      // 
      // LabelUsuario
      // 
      this.LabelUsuario.Dock = System.Windows.Forms.DockStyle.Left;
      this.LabelUsuario.Location = new System.Drawing.Point(107, 1);
      this.LabelUsuario.Name = "LabelUsuario";
      this.LabelUsuario.Size = new System.Drawing.Size(106, 30);
      this.LabelUsuario.TabIndex = 11;
      this.LabelUsuario.Text = "<Data>";
      this.LabelUsuario.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // tBevel4
      // 
      this.tBevel4.Dock = System.Windows.Forms.DockStyle.Left;
      this.tBevel4.DotLength = 1;
      this.tBevel4.DottedSeparation = 1;
      this.tBevel4.LineAlign = TBevelLineAlign.LEFT;
      this.tBevel4.LineColor = System.Drawing.Color.Silver;
      this.tBevel4.LineType = TBevelLineType.SIMPLE;
      this.tBevel4.Location = new System.Drawing.Point(106, 1);
      this.tBevel4.Name = "tBevel4";
      this.tBevel4.Size = new System.Drawing.Size(1, 30);
      this.tBevel4.TabIndex = 3;
      this.tBevel4.TabStop = false;
      this.tBevel4.Text = "tBevel4";
      // 
      // label1
      // 
      this.label1.Dock = System.Windows.Forms.DockStyle.Left;
      this.label1.Location = new System.Drawing.Point(0, 1);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(106, 30);
      this.label1.TabIndex = 2;
      this.label1.Text = "© fentaNix 2017";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // tBevel1
      // 
      this.tBevel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.tBevel1.DotLength = 1;
      this.tBevel1.DottedSeparation = 1;
      this.tBevel1.LineAlign = TBevelLineAlign.TOP;
      this.tBevel1.LineColor = System.Drawing.Color.Silver;
      this.tBevel1.LineType = TBevelLineType.SIMPLE;
      this.tBevel1.Location = new System.Drawing.Point(0, 0);
      this.tBevel1.Name = "tBevel1";
      this.tBevel1.Size = new System.Drawing.Size(1032, 1);
      this.tBevel1.TabIndex = 1;
      this.tBevel1.TabStop = false;
      this.tBevel1.Text = "tBevel1";
      // 
      // contextMenuStrip3
      // 
      this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem6,
            this.datosFiscalesToolStripMenuItem,
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.toolStripMenuItem9,
            this.toolStripMenuItem10,
            this.toolStripMenuItem11,
            new System.Windows.Forms.ToolStripMenuItem("Bancos", null, new System.EventHandler(this.TablaBancosClick)),
            new System.Windows.Forms.ToolStripMenuItem("Cuentas bancarias", null, new System.EventHandler(this.TablaCuentasBancariasClick)),
            this.toolStripSeparator4,
            this.toolStripMenuItem13,
            this.toolStripSeparator3,
            this.toolStripMenuItem12});
      this.contextMenuStrip3.Name = "contextMenuStrip3";
      this.contextMenuStrip3.OwnerItem = this.toolStripMenuItem15;
      this.contextMenuStrip3.Size = new System.Drawing.Size(217, 214);
      // 
      // toolStripMenuItem6
      // 
      this.toolStripMenuItem6.Name = "toolStripMenuItem6";
      this.toolStripMenuItem6.Size = new System.Drawing.Size(216, 22);
      this.toolStripMenuItem6.Text = "General";
      this.toolStripMenuItem6.Click += new System.EventHandler(this.EditarConfiguracionGeneralClick);
      // 
      // datosFiscalesToolStripMenuItem
      // 
      this.datosFiscalesToolStripMenuItem.Name = "datosFiscalesToolStripMenuItem";
      this.datosFiscalesToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
      this.datosFiscalesToolStripMenuItem.Text = "Datos fiscales";
      this.datosFiscalesToolStripMenuItem.Click += new System.EventHandler(this.EditConfiguracionDatosFiscalesClick);
      // 
      // toolStripMenuItem7
      // 
      this.toolStripMenuItem7.Name = "toolStripMenuItem7";
      this.toolStripMenuItem7.Size = new System.Drawing.Size(216, 22);
      this.toolStripMenuItem7.Text = "Impuestos";
      this.toolStripMenuItem7.Click += new System.EventHandler(this.EditarConfiguracionImpuestosClick);
      // 
      // toolStripMenuItem8
      // 
      this.toolStripMenuItem8.Name = "toolStripMenuItem8";
      this.toolStripMenuItem8.Size = new System.Drawing.Size(216, 22);
      this.toolStripMenuItem8.Text = "Datos registrales";
      this.toolStripMenuItem8.Click += new System.EventHandler(this.EditarConfiguracionDatosRegistralesClick);
      // 
      // toolStripMenuItem9
      // 
      this.toolStripMenuItem9.Name = "toolStripMenuItem9";
      this.toolStripMenuItem9.Size = new System.Drawing.Size(216, 22);
      this.toolStripMenuItem9.Text = "Logotipo";
      this.toolStripMenuItem9.Click += new System.EventHandler(this.EditarConfiguracionLogotipoClick);
      // 
      // toolStripMenuItem10
      // 
      this.toolStripMenuItem10.Name = "toolStripMenuItem10";
      this.toolStripMenuItem10.Size = new System.Drawing.Size(216, 22);
      this.toolStripMenuItem10.Text = "Ley de protección de datos";
      this.toolStripMenuItem10.Click += new System.EventHandler(this.EditarConfiguracionLPDClick);
      // 
      // toolStripMenuItem11
      // 
      this.toolStripMenuItem11.Name = "toolStripMenuItem11";
      this.toolStripMenuItem11.Size = new System.Drawing.Size(216, 22);
      this.toolStripMenuItem11.Text = "Texto de confidencialidad";
      this.toolStripMenuItem11.Click += new System.EventHandler(this.EditarConfiguracionConfidencialidadClick);
      // 
      // toolStripSeparator4
      // 
      this.toolStripSeparator4.Name = "toolStripSeparator4";
      this.toolStripSeparator4.Size = new System.Drawing.Size(213, 6);
      // 
      // toolStripMenuItem13
      // 
      this.toolStripMenuItem13.Name = "toolStripMenuItem13";
      this.toolStripMenuItem13.Size = new System.Drawing.Size(216, 22);
      this.toolStripMenuItem13.Text = "Código de personalización";
      this.toolStripMenuItem13.Click += new System.EventHandler(this.CodigoPersonalizacionClick);
      // 
      // toolStripSeparator3
      // 
      this.toolStripSeparator3.Name = "toolStripSeparator3";
      this.toolStripSeparator3.Size = new System.Drawing.Size(213, 6);
      // 
      // toolStripMenuItem12
      // 
      this.toolStripMenuItem12.Name = "toolStripMenuItem12";
      this.toolStripMenuItem12.Size = new System.Drawing.Size(216, 22);
      this.toolStripMenuItem12.Text = "Servidor de correo SMTP";
      this.toolStripMenuItem12.Click += new System.EventHandler(this.EditarConfiguracionSMTPClick);
      // 
      // toolStripMenuItem15
      // 
      this.toolStripMenuItem15.DropDown = this.contextMenuStrip3;
      this.toolStripMenuItem15.Name = "toolStripMenuItem15";
      this.toolStripMenuItem15.Size = new System.Drawing.Size(264, 22);
      this.toolStripMenuItem15.Text = "Configuración";
      // 
      // ToolBox
      // 
      this.ToolBox.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.ToolBox.Controls.Add(this.ToolBoxZPanel);
      this.ToolBox.Controls.Add(this.ToolBoxTabs);
      this.ToolBox.Controls.Add(this.panel3);
      this.ToolBox.Controls.Add(this.panel5);
      this.ToolBox.Controls.Add(this.tBevel21);
      this.ToolBox.Controls.Add(this.tBevel2);
      this.ToolBox.Dock = System.Windows.Forms.DockStyle.Top;
      this.ToolBox.Location = new System.Drawing.Point(0, 0);
      this.ToolBox.Name = "ToolBox";
      this.ToolBox.Size = new System.Drawing.Size(1032, 132);
      this.ToolBox.TabIndex = 6;
      // 
      // ToolBoxZPanel
      // 
      this.ToolBoxZPanel.Controls.Add(this.tBevel16);
      this.ToolBoxZPanel.Controls.Add(this.tButton45);
      this.ToolBoxZPanel.Controls.Add(this.tButton46);
      this.ToolBoxZPanel.Controls.Add(this.tBoxLabel16);
      this.ToolBoxZPanel.Controls.Add(this.tBevel3);
      this.ToolBoxZPanel.Controls.Add(this.tButton44);
      this.ToolBoxZPanel.Controls.Add(this.tButton43);
      this.ToolBoxZPanel.Controls.Add(this.tBoxLabel13);
      this.ToolBoxZPanel.Controls.Add(this.tButton42);
      this.ToolBoxZPanel.Controls.Add(this.tButton39);
      this.ToolBoxZPanel.Controls.Add(this.tButton8);
      this.ToolBoxZPanel.Controls.Add(this.tButton40);
      this.ToolBoxZPanel.Controls.Add(this.tBoxLabel14);
      this.ToolBoxZPanel.Controls.Add(this.tBevel20);
      this.ToolBoxZPanel.Controls.Add(this.tButton38);
      this.ToolBoxZPanel.Controls.Add(this.tButton37);
      this.ToolBoxZPanel.Controls.Add(this.tButton36);
      this.ToolBoxZPanel.Controls.Add(this.tBevel19);
      this.ToolBoxZPanel.Controls.Add(this.tBoxLabel12);
      this.ToolBoxZPanel.Controls.Add(this.tButton32);
      this.ToolBoxZPanel.Controls.Add(this.tButton33);
      this.ToolBoxZPanel.Controls.Add(this.tButton34);
      this.ToolBoxZPanel.Controls.Add(this.tButton35);
      this.ToolBoxZPanel.Controls.Add(this.tButton29);
      this.ToolBoxZPanel.Controls.Add(this.tButton28);
      this.ToolBoxZPanel.Controls.Add(this.tButton30);
      this.ToolBoxZPanel.Controls.Add(this.tBevel8);
      this.ToolBoxZPanel.Controls.Add(this.tButton31);
      this.ToolBoxZPanel.Controls.Add(this.tBoxLabel11);
      this.ToolBoxZPanel.Controls.Add(this.tButton27);
      this.ToolBoxZPanel.Controls.Add(this.tButton26);
      this.ToolBoxZPanel.Controls.Add(this.tBoxLabel10);
      this.ToolBoxZPanel.Controls.Add(this.tButton25);
      this.ToolBoxZPanel.Controls.Add(this.tBoxLabel9);
      this.ToolBoxZPanel.Controls.Add(this.tBevel17);
      this.ToolBoxZPanel.Controls.Add(this.tBoxLabel8);
      this.ToolBoxZPanel.Controls.Add(this.tBoxLabel7);
      this.ToolBoxZPanel.Controls.Add(this.tButton4);
      this.ToolBoxZPanel.Controls.Add(this.tButton24);
      this.ToolBoxZPanel.Controls.Add(this.tBoxLabel6);
      this.ToolBoxZPanel.Controls.Add(this.tBoxLabel4);
      this.ToolBoxZPanel.Controls.Add(this.tBoxLabel3);
      this.ToolBoxZPanel.Controls.Add(this.tBoxLabel2);
      this.ToolBoxZPanel.Controls.Add(this.tBoxLabel1);
      this.ToolBoxZPanel.Controls.Add(this.tButton23);
      this.ToolBoxZPanel.Controls.Add(this.tButton22);
      this.ToolBoxZPanel.Controls.Add(this.tButton21);
      this.ToolBoxZPanel.Controls.Add(this.tBevel18);
      this.ToolBoxZPanel.Controls.Add(this.tButton20);
      this.ToolBoxZPanel.Controls.Add(this.tButton19);
      this.ToolBoxZPanel.Controls.Add(this.tButton18);
      this.ToolBoxZPanel.Controls.Add(this.tButton17);
      this.ToolBoxZPanel.Controls.Add(this.tButton16);
      this.ToolBoxZPanel.Controls.Add(this.tButton15);
      this.ToolBoxZPanel.Controls.Add(this.tBevel9);
      this.ToolBoxZPanel.Controls.Add(this.tButton14);
      this.ToolBoxZPanel.Controls.Add(this.tButton13);
      this.ToolBoxZPanel.Controls.Add(this.tButton12);
      this.ToolBoxZPanel.Controls.Add(this.tBevel7);
      this.ToolBoxZPanel.Controls.Add(this.tButton11);
      this.ToolBoxZPanel.Controls.Add(this.tButton9);
      this.ToolBoxZPanel.Controls.Add(this.tButton7);
      this.ToolBoxZPanel.Controls.Add(this.tButton6);
      this.ToolBoxZPanel.Controls.Add(this.tButton5);
      this.ToolBoxZPanel.Controls.Add(this.tButton2);
      this.ToolBoxZPanel.Controls.Add(this.tBevel15);
      this.ToolBoxZPanel.Controls.Add(this.tBevel14);
      this.ToolBoxZPanel.Controls.Add(this.tBevel13);
      this.ToolBoxZPanel.Controls.Add(this.tBevel12);
      this.ToolBoxZPanel.Controls.Add(this.tBevel11);
      this.ToolBoxZPanel.Controls.Add(this.tButton3);
      this.ToolBoxZPanel.Controls.Add(this.tButton1);
      this.ToolBoxZPanel.Controls.Add(this.BotonArticulos);
      this.ToolBoxZPanel.Controls.Add(this.BotonProveedores);
      this.ToolBoxZPanel.Controls.Add(this.BotonContactos);
      this.ToolBoxZPanel.Controls.Add(this.BotonClientes);
      this.ToolBoxZPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ToolBoxZPanel.Location = new System.Drawing.Point(188, 37);
      this.ToolBoxZPanel.Name = "ToolBoxZPanel";
      this.ToolBoxZPanel.Size = new System.Drawing.Size(754, 94);
      this.ToolBoxZPanel.TabIndex = 8;
      this.ToolBoxZPanel.ZIndex = 3;
      // 
      // tBevel16
      // 
      this.tBevel16.DotLength = 1;
      this.tBevel16.DottedSeparation = 1;
      this.tBevel16.LineAlign = TBevelLineAlign.LEFT;
      this.tBevel16.LineColor = System.Drawing.Color.Silver;
      this.tBevel16.LineType = TBevelLineType.SIMPLE;
      this.tBevel16.Location = new System.Drawing.Point(359, 8);
      this.tBevel16.Name = "tBevel16";
      this.tBevel16.Size = new System.Drawing.Size(1, 80);
      this.tBevel16.TabIndex = 98;
      this.tBevel16.TabStop = false;
      this.tBevel16.Tag = 4;
      this.tBevel16.Text = "tBevel16";
      // 
      // tButton45
      // 
      this.tButton45.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton45.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton45.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton45.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton45.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton45.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton45.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton45.ForeColor = System.Drawing.Color.Black;
      this.tButton45.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton45.Image")));
      this.tButton45.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton45.Location = new System.Drawing.Point(285, 8);
      this.tButton45.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton45.Menu = null;
      this.tButton45.Name = "tButton45";
      this.tButton45.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton45.Size = new System.Drawing.Size(68, 60);
      this.tButton45.TabIndex = 97;
      this.tButton45.TabStop = false;
      this.tButton45.Tag = "4";
      this.tButton45.Text = "Partidas";
      this.tButton45.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton45.Click += new System.EventHandler(this.TablaConceptosGastosClick);
      // 
      // tButton46
      // 
      this.tButton46.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton46.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton46.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton46.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton46.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton46.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton46.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton46.ForeColor = System.Drawing.Color.Black;
      this.tButton46.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton46.Image")));
      this.tButton46.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton46.Location = new System.Drawing.Point(217, 8);
      this.tButton46.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton46.Menu = null;
      this.tButton46.Name = "tButton46";
      this.tButton46.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton46.Size = new System.Drawing.Size(62, 60);
      this.tButton46.TabIndex = 96;
      this.tButton46.TabStop = false;
      this.tButton46.Tag = "4";
      this.tButton46.Text = "Gastos";
      this.tButton46.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton46.Click += new System.EventHandler(this.TablaGastosClick);
      // 
      // tBoxLabel16
      // 
      this.tBoxLabel16.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
      this.tBoxLabel16.BorderColor = System.Drawing.Color.FromArgb(225, 225, 225);
      this.tBoxLabel16.BorderDotSeparation = 1;
      this.tBoxLabel16.BorderDotted = false;
      this.tBoxLabel16.BorderVisible = true;
      this.tBoxLabel16.Comment = "";
      this.tBoxLabel16.CommentBold = true;
      this.tBoxLabel16.CommentColor = System.Drawing.Color.Gray;
      this.tBoxLabel16.CommentItalic = false;
      this.tBoxLabel16.Location = new System.Drawing.Point(217, 72);
      this.tBoxLabel16.Name = "tBoxLabel16";
      this.tBoxLabel16.Size = new System.Drawing.Size(136, 16);
      this.tBoxLabel16.TabIndex = 95;
      this.tBoxLabel16.TabStop = false;
      this.tBoxLabel16.Tag = 4;
      this.tBoxLabel16.Text = "Gastos";
      this.tBoxLabel16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // tBevel3
      // 
      this.tBevel3.DotLength = 1;
      this.tBevel3.DottedSeparation = 1;
      this.tBevel3.LineAlign = TBevelLineAlign.LEFT;
      this.tBevel3.LineColor = System.Drawing.Color.Silver;
      this.tBevel3.LineType = TBevelLineType.SIMPLE;
      this.tBevel3.Location = new System.Drawing.Point(467, 7);
      this.tBevel3.Name = "tBevel3";
      this.tBevel3.Size = new System.Drawing.Size(1, 82);
      this.tBevel3.TabIndex = 94;
      this.tBevel3.TabStop = false;
      this.tBevel3.Tag = 3;
      this.tBevel3.Text = "tBevel3";
      // 
      // tButton44
      // 
      this.tButton44.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton44.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton44.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton44.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton44.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton44.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton44.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton44.ForeColor = System.Drawing.Color.Black;
      this.tButton44.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton44.Image")));
      this.tButton44.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton44.Location = new System.Drawing.Point(474, 8);
      this.tButton44.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton44.Menu = null;
      this.tButton44.Name = "tButton44";
      this.tButton44.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton44.Size = new System.Drawing.Size(73, 60);
      this.tButton44.TabIndex = 93;
      this.tButton44.TabStop = false;
      this.tButton44.Tag = "3";
      this.tButton44.Text = "Novedades";
      this.tButton44.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton44.Click += new System.EventHandler(this.NovedadesClick);
      // 
      // tButton43
      // 
      this.tButton43.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton43.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton43.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton43.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton43.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton43.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton43.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton43.ForeColor = System.Drawing.Color.Black;
      this.tButton43.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton43.Image")));
      this.tButton43.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton43.Location = new System.Drawing.Point(398, 8);
      this.tButton43.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton43.Menu = null;
      this.tButton43.Name = "tButton43";
      this.tButton43.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton43.Size = new System.Drawing.Size(63, 60);
      this.tButton43.TabIndex = 92;
      this.tButton43.TabStop = false;
      this.tButton43.Tag = "3";
      this.tButton43.Text = "Restaurar";
      this.tButton43.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton43.Click += new System.EventHandler(this.RestoreClick);
      // 
      // tBoxLabel13
      // 
      this.tBoxLabel13.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
      this.tBoxLabel13.BorderColor = System.Drawing.Color.FromArgb(225, 225, 225);
      this.tBoxLabel13.BorderDotSeparation = 1;
      this.tBoxLabel13.BorderDotted = false;
      this.tBoxLabel13.BorderVisible = true;
      this.tBoxLabel13.Comment = "";
      this.tBoxLabel13.CommentBold = true;
      this.tBoxLabel13.CommentColor = System.Drawing.Color.Gray;
      this.tBoxLabel13.CommentItalic = false;
      this.tBoxLabel13.Location = new System.Drawing.Point(329, 72);
      this.tBoxLabel13.Name = "tBoxLabel13";
      this.tBoxLabel13.Size = new System.Drawing.Size(132, 16);
      this.tBoxLabel13.TabIndex = 91;
      this.tBoxLabel13.TabStop = false;
      this.tBoxLabel13.Tag = 3;
      this.tBoxLabel13.Text = "Copias de seguridad";
      this.tBoxLabel13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // tButton42
      // 
      this.tButton42.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton42.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton42.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton42.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton42.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton42.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton42.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton42.ForeColor = System.Drawing.Color.Black;
      this.tButton42.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton42.Image")));
      this.tButton42.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton42.Location = new System.Drawing.Point(329, 8);
      this.tButton42.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton42.Menu = null;
      this.tButton42.Name = "tButton42";
      this.tButton42.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton42.Size = new System.Drawing.Size(63, 60);
      this.tButton42.TabIndex = 90;
      this.tButton42.TabStop = false;
      this.tButton42.Tag = "3";
      this.tButton42.Text = "Nueva";
      this.tButton42.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton42.Click += new System.EventHandler(this.BackupClick);
      // 
      // tButton39
      // 
      this.tButton39.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton39.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton39.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton39.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton39.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton39.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton39.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton39.ForeColor = System.Drawing.Color.Black;
      this.tButton39.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton39.Image")));
      this.tButton39.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton39.Location = new System.Drawing.Point(243, 8);
      this.tButton39.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton39.Menu = this.contextMenuStrip3;
      this.tButton39.Name = "tButton39";
      this.tButton39.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton39.Size = new System.Drawing.Size(73, 60);
      this.tButton39.TabIndex = 89;
      this.tButton39.TabStop = false;
      this.tButton39.Tag = "3";
      this.tButton39.Text = "Configurar";
      this.tButton39.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      // 
      // tButton8
      // 
      this.tButton8.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton8.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton8.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton8.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton8.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton8.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton8.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton8.ForeColor = System.Drawing.Color.Black;
      this.tButton8.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton8.Image")));
      this.tButton8.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton8.Location = new System.Drawing.Point(164, 8);
      this.tButton8.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton8.Menu = null;
      this.tButton8.Name = "tButton8";
      this.tButton8.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton8.Size = new System.Drawing.Size(73, 60);
      this.tButton8.TabIndex = 88;
      this.tButton8.TabStop = false;
      this.tButton8.Tag = "3";
      this.tButton8.Text = "Actualizar";
      this.tButton8.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton8.Click += new System.EventHandler(this.ActualizarClick);
      // 
      // tButton40
      // 
      this.tButton40.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton40.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton40.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton40.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton40.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton40.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton40.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton40.ForeColor = System.Drawing.Color.Black;
      this.tButton40.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton40.Image")));
      this.tButton40.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton40.Location = new System.Drawing.Point(237, 8);
      this.tButton40.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton40.Menu = null;
      this.tButton40.Name = "tButton40";
      this.tButton40.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton40.Size = new System.Drawing.Size(60, 60);
      this.tButton40.TabIndex = 87;
      this.tButton40.TabStop = false;
      this.tButton40.Tag = "0";
      this.tButton40.Text = "Notas";
      this.tButton40.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton40.Click += new System.EventHandler(this.TablaNotas_Click);
      // 
      // tBoxLabel14
      // 
      this.tBoxLabel14.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
      this.tBoxLabel14.BorderColor = System.Drawing.Color.FromArgb(225, 225, 225);
      this.tBoxLabel14.BorderDotSeparation = 1;
      this.tBoxLabel14.BorderDotted = false;
      this.tBoxLabel14.BorderVisible = true;
      this.tBoxLabel14.Comment = "";
      this.tBoxLabel14.CommentBold = true;
      this.tBoxLabel14.CommentColor = System.Drawing.Color.Gray;
      this.tBoxLabel14.CommentItalic = false;
      this.tBoxLabel14.Location = new System.Drawing.Point(474, 73);
      this.tBoxLabel14.Name = "tBoxLabel14";
      this.tBoxLabel14.Size = new System.Drawing.Size(231, 16);
      this.tBoxLabel14.TabIndex = 86;
      this.tBoxLabel14.TabStop = false;
      this.tBoxLabel14.Tag = 3;
      this.tBoxLabel14.Text = "Otros";
      this.tBoxLabel14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // tBevel20
      // 
      this.tBevel20.DotLength = 1;
      this.tBevel20.DottedSeparation = 1;
      this.tBevel20.LineAlign = TBevelLineAlign.LEFT;
      this.tBevel20.LineColor = System.Drawing.Color.Silver;
      this.tBevel20.LineType = TBevelLineType.SIMPLE;
      this.tBevel20.Location = new System.Drawing.Point(322, 7);
      this.tBevel20.Name = "tBevel20";
      this.tBevel20.Size = new System.Drawing.Size(1, 82);
      this.tBevel20.TabIndex = 85;
      this.tBevel20.TabStop = false;
      this.tBevel20.Tag = 3;
      this.tBevel20.Text = "tBevel20";
      // 
      // tButton38
      // 
      this.tButton38.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton38.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton38.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton38.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton38.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton38.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton38.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton38.ForeColor = System.Drawing.Color.Black;
      this.tButton38.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton38.Image")));
      this.tButton38.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton38.Location = new System.Drawing.Point(72, 8);
      this.tButton38.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton38.Menu = null;
      this.tButton38.Name = "tButton38";
      this.tButton38.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton38.Size = new System.Drawing.Size(60, 60);
      this.tButton38.TabIndex = 81;
      this.tButton38.TabStop = false;
      this.tButton38.Tag = "1";
      this.tButton38.Text = "Stock";
      this.tButton38.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton38.Click += new System.EventHandler(this.TablaStock_Click);
      // 
      // tButton37
      // 
      this.tButton37.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton37.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton37.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton37.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton37.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton37.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton37.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton37.ForeColor = System.Drawing.Color.Black;
      this.tButton37.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton37.Image")));
      this.tButton37.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton37.Location = new System.Drawing.Point(278, 8);
      this.tButton37.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton37.Menu = null;
      this.tButton37.Name = "tButton37";
      this.tButton37.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton37.Size = new System.Drawing.Size(60, 60);
      this.tButton37.TabIndex = 80;
      this.tButton37.TabStop = false;
      this.tButton37.Tag = "1";
      this.tButton37.Text = "Entrada";
      this.tButton37.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton37.Click += new System.EventHandler(this.NuevoAlbaranIn_Click);
      // 
      // tButton36
      // 
      this.tButton36.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton36.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton36.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton36.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton36.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton36.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton36.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton36.ForeColor = System.Drawing.Color.Black;
      this.tButton36.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton36.Image")));
      this.tButton36.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton36.Location = new System.Drawing.Point(138, 8);
      this.tButton36.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton36.Menu = null;
      this.tButton36.Name = "tButton36";
      this.tButton36.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton36.Size = new System.Drawing.Size(60, 60);
      this.tButton36.TabIndex = 79;
      this.tButton36.TabStop = false;
      this.tButton36.Tag = "1";
      this.tButton36.Text = "Entradas";
      this.tButton36.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton36.Click += new System.EventHandler(this.TablaAlbaranesIn_Click);
      // 
      // tBevel19
      // 
      this.tBevel19.DotLength = 1;
      this.tBevel19.DottedSeparation = 1;
      this.tBevel19.LineAlign = TBevelLineAlign.LEFT;
      this.tBevel19.LineColor = System.Drawing.Color.Silver;
      this.tBevel19.LineType = TBevelLineType.SIMPLE;
      this.tBevel19.Location = new System.Drawing.Point(715, 8);
      this.tBevel19.Name = "tBevel19";
      this.tBevel19.Size = new System.Drawing.Size(1, 81);
      this.tBevel19.TabIndex = 78;
      this.tBevel19.TabStop = false;
      this.tBevel19.Tag = 6;
      this.tBevel19.Text = "tBevel19";
      // 
      // tBoxLabel12
      // 
      this.tBoxLabel12.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
      this.tBoxLabel12.BorderColor = System.Drawing.Color.FromArgb(225, 225, 225);
      this.tBoxLabel12.BorderDotSeparation = 1;
      this.tBoxLabel12.BorderDotted = false;
      this.tBoxLabel12.BorderVisible = true;
      this.tBoxLabel12.Comment = "";
      this.tBoxLabel12.CommentBold = true;
      this.tBoxLabel12.CommentColor = System.Drawing.Color.Gray;
      this.tBoxLabel12.CommentItalic = false;
      this.tBoxLabel12.Location = new System.Drawing.Point(430, 73);
      this.tBoxLabel12.Name = "tBoxLabel12";
      this.tBoxLabel12.Size = new System.Drawing.Size(279, 16);
      this.tBoxLabel12.TabIndex = 77;
      this.tBoxLabel12.TabStop = false;
      this.tBoxLabel12.Tag = 6;
      this.tBoxLabel12.Text = "Nuevo";
      this.tBoxLabel12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // tButton32
      // 
      this.tButton32.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton32.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton32.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton32.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton32.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton32.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton32.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton32.ForeColor = System.Drawing.Color.Black;
      this.tButton32.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton32.Image")));
      this.tButton32.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton32.Location = new System.Drawing.Point(649, 8);
      this.tButton32.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton32.Menu = null;
      this.tButton32.Name = "tButton32";
      this.tButton32.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton32.Size = new System.Drawing.Size(60, 60);
      this.tButton32.TabIndex = 76;
      this.tButton32.TabStop = false;
      this.tButton32.Tag = 6;
      this.tButton32.Text = "Factura";
      this.tButton32.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton32.Click += new System.EventHandler(this.NuevaFactura_Click);
      // 
      // tButton33
      // 
      this.tButton33.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton33.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton33.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton33.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton33.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton33.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton33.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton33.ForeColor = System.Drawing.Color.Black;
      this.tButton33.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton33.Image")));
      this.tButton33.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton33.Location = new System.Drawing.Point(430, 8);
      this.tButton33.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton33.Menu = null;
      this.tButton33.Name = "tButton33";
      this.tButton33.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton33.Size = new System.Drawing.Size(81, 60);
      this.tButton33.TabIndex = 73;
      this.tButton33.TabStop = false;
      this.tButton33.Tag = 6;
      this.tButton33.Text = "Presupuesto";
      this.tButton33.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton33.Click += new System.EventHandler(this.NuevoPresupuesto_Click);
      // 
      // tButton34
      // 
      this.tButton34.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton34.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton34.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton34.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton34.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton34.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton34.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton34.ForeColor = System.Drawing.Color.Black;
      this.tButton34.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton34.Image")));
      this.tButton34.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton34.Location = new System.Drawing.Point(583, 8);
      this.tButton34.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton34.Menu = null;
      this.tButton34.Name = "tButton34";
      this.tButton34.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton34.Size = new System.Drawing.Size(60, 60);
      this.tButton34.TabIndex = 75;
      this.tButton34.TabStop = false;
      this.tButton34.Tag = 6;
      this.tButton34.Text = "Albarán";
      this.tButton34.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton34.Click += new System.EventHandler(this.NuevoAlbaranOut_Click);
      // 
      // tButton35
      // 
      this.tButton35.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton35.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton35.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton35.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton35.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton35.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton35.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton35.ForeColor = System.Drawing.Color.Black;
      this.tButton35.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton35.Image")));
      this.tButton35.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton35.Location = new System.Drawing.Point(517, 8);
      this.tButton35.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton35.Menu = null;
      this.tButton35.Name = "tButton35";
      this.tButton35.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton35.Size = new System.Drawing.Size(60, 60);
      this.tButton35.TabIndex = 74;
      this.tButton35.TabStop = false;
      this.tButton35.Tag = 6;
      this.tButton35.Text = "Pedido";
      this.tButton35.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton35.Click += new System.EventHandler(this.NuevoPedidoOut_Click);
      // 
      // tButton29
      // 
      this.tButton29.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton29.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton29.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton29.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton29.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton29.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton29.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton29.ForeColor = System.Drawing.Color.Black;
      this.tButton29.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton29.Image")));
      this.tButton29.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton29.Location = new System.Drawing.Point(357, 8);
      this.tButton29.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton29.Menu = null;
      this.tButton29.Name = "tButton29";
      this.tButton29.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton29.Size = new System.Drawing.Size(60, 60);
      this.tButton29.TabIndex = 57;
      this.tButton29.TabStop = false;
      this.tButton29.Tag = 6;
      this.tButton29.Text = "Facturas";
      this.tButton29.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton29.Click += new System.EventHandler(this.TablaFacturas_Click);
      // 
      // tButton28
      // 
      this.tButton28.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton28.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton28.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton28.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton28.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton28.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton28.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton28.ForeColor = System.Drawing.Color.Black;
      this.tButton28.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton28.Image")));
      this.tButton28.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton28.Location = new System.Drawing.Point(138, 8);
      this.tButton28.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton28.Menu = null;
      this.tButton28.Name = "tButton28";
      this.tButton28.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton28.Size = new System.Drawing.Size(81, 60);
      this.tButton28.TabIndex = 52;
      this.tButton28.TabStop = false;
      this.tButton28.Tag = 6;
      this.tButton28.Text = "Presupuestos";
      this.tButton28.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton28.Click += new System.EventHandler(this.TablaPresupuestos_Click);
      // 
      // tButton30
      // 
      this.tButton30.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton30.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton30.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton30.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton30.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton30.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton30.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton30.ForeColor = System.Drawing.Color.Black;
      this.tButton30.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton30.Image")));
      this.tButton30.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton30.Location = new System.Drawing.Point(291, 8);
      this.tButton30.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton30.Menu = null;
      this.tButton30.Name = "tButton30";
      this.tButton30.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton30.Size = new System.Drawing.Size(60, 60);
      this.tButton30.TabIndex = 56;
      this.tButton30.TabStop = false;
      this.tButton30.Tag = 6;
      this.tButton30.Text = "Albaranes";
      this.tButton30.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton30.Click += new System.EventHandler(this.TablaAlbaranesOut_Click);
      // 
      // tBevel8
      // 
      this.tBevel8.DotLength = 1;
      this.tBevel8.DottedSeparation = 1;
      this.tBevel8.LineAlign = TBevelLineAlign.LEFT;
      this.tBevel8.LineColor = System.Drawing.Color.Silver;
      this.tBevel8.LineType = TBevelLineType.SIMPLE;
      this.tBevel8.Location = new System.Drawing.Point(423, 8);
      this.tBevel8.Name = "tBevel8";
      this.tBevel8.Size = new System.Drawing.Size(1, 81);
      this.tBevel8.TabIndex = 53;
      this.tBevel8.TabStop = false;
      this.tBevel8.Tag = 6;
      this.tBevel8.Text = "tBevel8";
      // 
      // tButton31
      // 
      this.tButton31.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton31.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton31.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton31.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton31.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton31.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton31.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton31.ForeColor = System.Drawing.Color.Black;
      this.tButton31.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton31.Image")));
      this.tButton31.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton31.Location = new System.Drawing.Point(225, 8);
      this.tButton31.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton31.Menu = null;
      this.tButton31.Name = "tButton31";
      this.tButton31.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton31.Size = new System.Drawing.Size(60, 60);
      this.tButton31.TabIndex = 55;
      this.tButton31.TabStop = false;
      this.tButton31.Tag = 6;
      this.tButton31.Text = "Pedidos";
      this.tButton31.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton31.Click += new System.EventHandler(this.TablaPedidosOut_Click);
      // 
      // tBoxLabel11
      // 
      this.tBoxLabel11.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
      this.tBoxLabel11.BorderColor = System.Drawing.Color.FromArgb(225, 225, 225);
      this.tBoxLabel11.BorderDotSeparation = 1;
      this.tBoxLabel11.BorderDotted = false;
      this.tBoxLabel11.BorderVisible = true;
      this.tBoxLabel11.Comment = "";
      this.tBoxLabel11.CommentBold = true;
      this.tBoxLabel11.CommentColor = System.Drawing.Color.Gray;
      this.tBoxLabel11.CommentItalic = false;
      this.tBoxLabel11.Location = new System.Drawing.Point(6, 73);
      this.tBoxLabel11.Name = "tBoxLabel11";
      this.tBoxLabel11.Size = new System.Drawing.Size(411, 16);
      this.tBoxLabel11.TabIndex = 67;
      this.tBoxLabel11.TabStop = false;
      this.tBoxLabel11.Tag = 6;
      this.tBoxLabel11.Text = "Tablas";
      this.tBoxLabel11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // tButton27
      // 
      this.tButton27.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton27.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton27.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton27.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton27.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton27.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton27.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton27.ForeColor = System.Drawing.Color.Black;
      this.tButton27.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton27.Image")));
      this.tButton27.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton27.Location = new System.Drawing.Point(72, 8);
      this.tButton27.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton27.Menu = null;
      this.tButton27.Name = "tButton27";
      this.tButton27.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton27.Size = new System.Drawing.Size(60, 60);
      this.tButton27.TabIndex = 13;
      this.tButton27.TabStop = false;
      this.tButton27.Tag = 6;
      this.tButton27.Text = "Artículos";
      this.tButton27.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton27.Click += new System.EventHandler(this.Tablafacturables_Click);
      // 
      // tButton26
      // 
      this.tButton26.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton26.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton26.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton26.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton26.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton26.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton26.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton26.ForeColor = System.Drawing.Color.Black;
      this.tButton26.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton26.Image")));
      this.tButton26.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton26.Location = new System.Drawing.Point(6, 8);
      this.tButton26.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton26.Menu = null;
      this.tButton26.Name = "tButton26";
      this.tButton26.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton26.Size = new System.Drawing.Size(60, 60);
      this.tButton26.TabIndex = 9;
      this.tButton26.TabStop = false;
      this.tButton26.Tag = 6;
      this.tButton26.Text = "Clientes";
      this.tButton26.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton26.Click += new System.EventHandler(this.TablaClientes_Click);
      // 
      // tBoxLabel10
      // 
      this.tBoxLabel10.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
      this.tBoxLabel10.BorderColor = System.Drawing.Color.FromArgb(225, 225, 225);
      this.tBoxLabel10.BorderDotSeparation = 1;
      this.tBoxLabel10.BorderDotted = false;
      this.tBoxLabel10.BorderVisible = true;
      this.tBoxLabel10.Comment = "";
      this.tBoxLabel10.CommentBold = true;
      this.tBoxLabel10.CommentColor = System.Drawing.Color.Gray;
      this.tBoxLabel10.CommentItalic = false;
      this.tBoxLabel10.Location = new System.Drawing.Point(278, 73);
      this.tBoxLabel10.Name = "tBoxLabel10";
      this.tBoxLabel10.Size = new System.Drawing.Size(126, 16);
      this.tBoxLabel10.TabIndex = 72;
      this.tBoxLabel10.TabStop = false;
      this.tBoxLabel10.Tag = 1;
      this.tBoxLabel10.Text = "Nuevo";
      this.tBoxLabel10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // tButton25
      // 
      this.tButton25.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton25.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton25.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton25.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton25.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton25.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton25.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton25.ForeColor = System.Drawing.Color.Black;
      this.tButton25.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton25.Image")));
      this.tButton25.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton25.Location = new System.Drawing.Point(344, 8);
      this.tButton25.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton25.Menu = null;
      this.tButton25.Name = "tButton25";
      this.tButton25.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton25.Size = new System.Drawing.Size(60, 60);
      this.tButton25.TabIndex = 71;
      this.tButton25.TabStop = false;
      this.tButton25.Tag = "1";
      this.tButton25.Text = "Salida";
      this.tButton25.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton25.Click += new System.EventHandler(this.NuevoAlbaranOut_Click);
      // 
      // tBoxLabel9
      // 
      this.tBoxLabel9.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
      this.tBoxLabel9.BorderColor = System.Drawing.Color.FromArgb(225, 225, 225);
      this.tBoxLabel9.BorderDotSeparation = 1;
      this.tBoxLabel9.BorderDotted = false;
      this.tBoxLabel9.BorderVisible = true;
      this.tBoxLabel9.Comment = "";
      this.tBoxLabel9.CommentBold = true;
      this.tBoxLabel9.CommentColor = System.Drawing.Color.Gray;
      this.tBoxLabel9.CommentItalic = false;
      this.tBoxLabel9.Location = new System.Drawing.Point(6, 73);
      this.tBoxLabel9.Name = "tBoxLabel9";
      this.tBoxLabel9.Size = new System.Drawing.Size(258, 16);
      this.tBoxLabel9.TabIndex = 68;
      this.tBoxLabel9.TabStop = false;
      this.tBoxLabel9.Tag = 1;
      this.tBoxLabel9.Text = "Tablas";
      this.tBoxLabel9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // tBevel17
      // 
      this.tBevel17.DotLength = 1;
      this.tBevel17.DottedSeparation = 1;
      this.tBevel17.LineAlign = TBevelLineAlign.LEFT;
      this.tBevel17.LineColor = System.Drawing.Color.Silver;
      this.tBevel17.LineType = TBevelLineType.SIMPLE;
      this.tBevel17.Location = new System.Drawing.Point(441, 10);
      this.tBevel17.Name = "tBevel17";
      this.tBevel17.Size = new System.Drawing.Size(1, 80);
      this.tBevel17.TabIndex = 70;
      this.tBevel17.TabStop = false;
      this.tBevel17.Tag = 2;
      this.tBevel17.Text = "tBevel17";
      // 
      // tBoxLabel8
      // 
      this.tBoxLabel8.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
      this.tBoxLabel8.BorderColor = System.Drawing.Color.FromArgb(225, 225, 225);
      this.tBoxLabel8.BorderDotSeparation = 1;
      this.tBoxLabel8.BorderDotted = false;
      this.tBoxLabel8.BorderVisible = true;
      this.tBoxLabel8.Comment = "";
      this.tBoxLabel8.CommentBold = true;
      this.tBoxLabel8.CommentColor = System.Drawing.Color.Gray;
      this.tBoxLabel8.CommentItalic = false;
      this.tBoxLabel8.Location = new System.Drawing.Point(375, 73);
      this.tBoxLabel8.Name = "tBoxLabel8";
      this.tBoxLabel8.Size = new System.Drawing.Size(60, 16);
      this.tBoxLabel8.TabIndex = 69;
      this.tBoxLabel8.TabStop = false;
      this.tBoxLabel8.Tag = 2;
      this.tBoxLabel8.Text = "Nuevo";
      this.tBoxLabel8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // tBoxLabel7
      // 
      this.tBoxLabel7.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
      this.tBoxLabel7.BorderColor = System.Drawing.Color.FromArgb(225, 225, 225);
      this.tBoxLabel7.BorderDotSeparation = 1;
      this.tBoxLabel7.BorderDotted = false;
      this.tBoxLabel7.BorderVisible = true;
      this.tBoxLabel7.Comment = "";
      this.tBoxLabel7.CommentBold = true;
      this.tBoxLabel7.CommentColor = System.Drawing.Color.Gray;
      this.tBoxLabel7.CommentItalic = false;
      this.tBoxLabel7.Location = new System.Drawing.Point(6, 73);
      this.tBoxLabel7.Name = "tBoxLabel7";
      this.tBoxLabel7.Size = new System.Drawing.Size(356, 16);
      this.tBoxLabel7.TabIndex = 67;
      this.tBoxLabel7.TabStop = false;
      this.tBoxLabel7.Tag = 2;
      this.tBoxLabel7.Text = "Tablas";
      this.tBoxLabel7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // tButton4
      // 
      this.tButton4.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton4.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton4.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton4.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton4.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton4.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton4.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton4.ForeColor = System.Drawing.Color.Black;
      this.tButton4.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton4.Image")));
      this.tButton4.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton4.Location = new System.Drawing.Point(90, 8);
      this.tButton4.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton4.Menu = null;
      this.tButton4.Name = "tButton4";
      this.tButton4.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton4.Size = new System.Drawing.Size(60, 60);
      this.tButton4.TabIndex = 12;
      this.tButton4.TabStop = false;
      this.tButton4.Tag = 5;
      this.tButton4.Text = "Artículos";
      this.tButton4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton4.Click += new System.EventHandler(this.Tablafacturables_Click);
      // 
      // tButton24
      // 
      this.tButton24.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton24.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton24.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton24.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton24.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton24.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton24.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton24.ForeColor = System.Drawing.Color.Black;
      this.tButton24.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton24.Image")));
      this.tButton24.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton24.Location = new System.Drawing.Point(632, 8);
      this.tButton24.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton24.Menu = null;
      this.tButton24.Name = "tButton24";
      this.tButton24.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton24.Size = new System.Drawing.Size(73, 60);
      this.tButton24.TabIndex = 68;
      this.tButton24.TabStop = false;
      this.tButton24.Tag = "3";
      this.tButton24.Text = "Acerca de";
      this.tButton24.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton24.Click += new System.EventHandler(this.AcercaDeClick);
      // 
      // tBoxLabel6
      // 
      this.tBoxLabel6.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
      this.tBoxLabel6.BorderColor = System.Drawing.Color.FromArgb(225, 225, 225);
      this.tBoxLabel6.BorderDotSeparation = 1;
      this.tBoxLabel6.BorderDotted = false;
      this.tBoxLabel6.BorderVisible = true;
      this.tBoxLabel6.Comment = "";
      this.tBoxLabel6.CommentBold = true;
      this.tBoxLabel6.CommentColor = System.Drawing.Color.Gray;
      this.tBoxLabel6.CommentItalic = false;
      this.tBoxLabel6.Location = new System.Drawing.Point(6, 73);
      this.tBoxLabel6.Name = "tBoxLabel6";
      this.tBoxLabel6.Size = new System.Drawing.Size(310, 16);
      this.tBoxLabel6.TabIndex = 66;
      this.tBoxLabel6.TabStop = false;
      this.tBoxLabel6.Tag = 3;
      this.tBoxLabel6.Text = "General";
      this.tBoxLabel6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // tBoxLabel4
      // 
      this.tBoxLabel4.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
      this.tBoxLabel4.BorderColor = System.Drawing.Color.FromArgb(225, 225, 225);
      this.tBoxLabel4.BorderDotSeparation = 1;
      this.tBoxLabel4.BorderDotted = false;
      this.tBoxLabel4.BorderVisible = true;
      this.tBoxLabel4.Comment = "";
      this.tBoxLabel4.CommentBold = true;
      this.tBoxLabel4.CommentColor = System.Drawing.Color.Gray;
      this.tBoxLabel4.CommentItalic = false;
      this.tBoxLabel4.Location = new System.Drawing.Point(6, 72);
      this.tBoxLabel4.Name = "tBoxLabel4";
      this.tBoxLabel4.Size = new System.Drawing.Size(291, 16);
      this.tBoxLabel4.TabIndex = 67;
      this.tBoxLabel4.TabStop = false;
      this.tBoxLabel4.Tag = 0;
      this.tBoxLabel4.Text = "Tablas";
      this.tBoxLabel4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // tBoxLabel3
      // 
      this.tBoxLabel3.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
      this.tBoxLabel3.BorderColor = System.Drawing.Color.FromArgb(225, 225, 225);
      this.tBoxLabel3.BorderDotSeparation = 1;
      this.tBoxLabel3.BorderDotted = false;
      this.tBoxLabel3.BorderVisible = true;
      this.tBoxLabel3.Comment = "";
      this.tBoxLabel3.CommentBold = true;
      this.tBoxLabel3.CommentColor = System.Drawing.Color.Gray;
      this.tBoxLabel3.CommentItalic = false;
      this.tBoxLabel3.Location = new System.Drawing.Point(361, 73);
      this.tBoxLabel3.Name = "tBoxLabel3";
      this.tBoxLabel3.Size = new System.Drawing.Size(192, 16);
      this.tBoxLabel3.TabIndex = 67;
      this.tBoxLabel3.TabStop = false;
      this.tBoxLabel3.Tag = 5;
      this.tBoxLabel3.Text = "Nuevo";
      this.tBoxLabel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // tBoxLabel2
      // 
      this.tBoxLabel2.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
      this.tBoxLabel2.BorderColor = System.Drawing.Color.FromArgb(225, 225, 225);
      this.tBoxLabel2.BorderDotSeparation = 1;
      this.tBoxLabel2.BorderDotted = false;
      this.tBoxLabel2.BorderVisible = true;
      this.tBoxLabel2.Comment = "";
      this.tBoxLabel2.CommentBold = true;
      this.tBoxLabel2.CommentColor = System.Drawing.Color.Gray;
      this.tBoxLabel2.CommentItalic = false;
      this.tBoxLabel2.Location = new System.Drawing.Point(6, 73);
      this.tBoxLabel2.Name = "tBoxLabel2";
      this.tBoxLabel2.Size = new System.Drawing.Size(342, 16);
      this.tBoxLabel2.TabIndex = 66;
      this.tBoxLabel2.TabStop = false;
      this.tBoxLabel2.Tag = 5;
      this.tBoxLabel2.Text = "Tablas";
      this.tBoxLabel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // tBoxLabel1
      // 
      this.tBoxLabel1.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
      this.tBoxLabel1.BorderColor = System.Drawing.Color.FromArgb(225, 225, 225);
      this.tBoxLabel1.BorderDotSeparation = 1;
      this.tBoxLabel1.BorderDotted = false;
      this.tBoxLabel1.BorderVisible = true;
      this.tBoxLabel1.Comment = "";
      this.tBoxLabel1.CommentBold = true;
      this.tBoxLabel1.CommentColor = System.Drawing.Color.Gray;
      this.tBoxLabel1.CommentItalic = false;
      this.tBoxLabel1.Location = new System.Drawing.Point(6, 72);
      this.tBoxLabel1.Name = "tBoxLabel1";
      this.tBoxLabel1.Size = new System.Drawing.Size(198, 16);
      this.tBoxLabel1.TabIndex = 65;
      this.tBoxLabel1.TabStop = false;
      this.tBoxLabel1.Tag = 4;
      this.tBoxLabel1.Text = "Hojas de caja";
      this.tBoxLabel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // tButton23
      // 
      this.tButton23.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton23.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton23.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton23.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton23.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton23.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton23.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton23.ForeColor = System.Drawing.Color.Black;
      this.tButton23.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton23.Image")));
      this.tButton23.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton23.Location = new System.Drawing.Point(142, 7);
      this.tButton23.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton23.Menu = null;
      this.tButton23.Name = "tButton23";
      this.tButton23.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton23.Size = new System.Drawing.Size(62, 60);
      this.tButton23.TabIndex = 64;
      this.tButton23.TabStop = false;
      this.tButton23.Tag = "4";
      this.tButton23.Text = "Historial";
      this.tButton23.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton23.Click += new System.EventHandler(this.TablaHojasCaja_Click);
      // 
      // tButton22
      // 
      this.tButton22.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton22.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton22.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton22.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton22.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton22.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton22.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton22.ForeColor = System.Drawing.Color.Black;
      this.tButton22.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton22.Image")));
      this.tButton22.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton22.Location = new System.Drawing.Point(74, 7);
      this.tButton22.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton22.Menu = null;
      this.tButton22.Name = "tButton22";
      this.tButton22.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton22.Size = new System.Drawing.Size(62, 60);
      this.tButton22.TabIndex = 63;
      this.tButton22.TabStop = false;
      this.tButton22.Tag = "4";
      this.tButton22.Text = "Nueva";
      this.tButton22.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton22.Click += new System.EventHandler(this.NuevaHojaCaja_Click);
      // 
      // tButton21
      // 
      this.tButton21.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton21.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton21.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton21.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton21.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton21.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton21.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton21.ForeColor = System.Drawing.Color.Black;
      this.tButton21.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton21.Image")));
      this.tButton21.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton21.Location = new System.Drawing.Point(375, 9);
      this.tButton21.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton21.Menu = null;
      this.tButton21.Name = "tButton21";
      this.tButton21.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton21.Size = new System.Drawing.Size(60, 60);
      this.tButton21.TabIndex = 62;
      this.tButton21.TabStop = false;
      this.tButton21.Tag = "2";
      this.tButton21.Text = "Factura";
      this.tButton21.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton21.Click += new System.EventHandler(this.NuevaFactura_Click);
      // 
      // tBevel18
      // 
      this.tBevel18.DotLength = 1;
      this.tBevel18.DottedSeparation = 1;
      this.tBevel18.LineAlign = TBevelLineAlign.LEFT;
      this.tBevel18.LineColor = System.Drawing.Color.Silver;
      this.tBevel18.LineType = TBevelLineType.SIMPLE;
      this.tBevel18.Location = new System.Drawing.Point(566, 8);
      this.tBevel18.Name = "tBevel18";
      this.tBevel18.Size = new System.Drawing.Size(1, 81);
      this.tBevel18.TabIndex = 61;
      this.tBevel18.TabStop = false;
      this.tBevel18.Tag = 5;
      this.tBevel18.Text = "tBevel18";
      // 
      // tButton20
      // 
      this.tButton20.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton20.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton20.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton20.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton20.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton20.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton20.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton20.ForeColor = System.Drawing.Color.Black;
      this.tButton20.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton20.Image")));
      this.tButton20.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton20.Location = new System.Drawing.Point(493, 8);
      this.tButton20.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton20.Menu = null;
      this.tButton20.Name = "tButton20";
      this.tButton20.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton20.Size = new System.Drawing.Size(60, 60);
      this.tButton20.TabIndex = 60;
      this.tButton20.TabStop = false;
      this.tButton20.Tag = "5";
      this.tButton20.Text = "Factura";
      this.tButton20.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton20.Click += new System.EventHandler(this.NuevaFacturaIn_Click);
      // 
      // tButton19
      // 
      this.tButton19.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton19.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton19.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton19.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton19.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton19.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton19.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton19.ForeColor = System.Drawing.Color.Black;
      this.tButton19.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton19.Image")));
      this.tButton19.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton19.Location = new System.Drawing.Point(427, 8);
      this.tButton19.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton19.Menu = null;
      this.tButton19.Name = "tButton19";
      this.tButton19.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton19.Size = new System.Drawing.Size(60, 60);
      this.tButton19.TabIndex = 59;
      this.tButton19.TabStop = false;
      this.tButton19.Tag = "5";
      this.tButton19.Text = "Albarán";
      this.tButton19.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton19.Click += new System.EventHandler(this.NuevoAlbaranIn_Click);
      // 
      // tButton18
      // 
      this.tButton18.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton18.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton18.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton18.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton18.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton18.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton18.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton18.ForeColor = System.Drawing.Color.Black;
      this.tButton18.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton18.Image")));
      this.tButton18.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton18.Location = new System.Drawing.Point(361, 8);
      this.tButton18.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton18.Menu = null;
      this.tButton18.Name = "tButton18";
      this.tButton18.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton18.Size = new System.Drawing.Size(60, 60);
      this.tButton18.TabIndex = 58;
      this.tButton18.TabStop = false;
      this.tButton18.Tag = "5";
      this.tButton18.Text = "Pedido";
      this.tButton18.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton18.Click += new System.EventHandler(this.NuevoPedidoIn_Click);
      // 
      // tButton17
      // 
      this.tButton17.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton17.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton17.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton17.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton17.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton17.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton17.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton17.ForeColor = System.Drawing.Color.Black;
      this.tButton17.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton17.Image")));
      this.tButton17.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton17.Location = new System.Drawing.Point(6, 8);
      this.tButton17.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton17.Menu = null;
      this.tButton17.Name = "tButton17";
      this.tButton17.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton17.Size = new System.Drawing.Size(78, 60);
      this.tButton17.TabIndex = 56;
      this.tButton17.TabStop = false;
      this.tButton17.Tag = "5";
      this.tButton17.Text = "Proveedores";
      this.tButton17.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton17.Click += new System.EventHandler(this.TablaProveedores_Click);
      // 
      // tButton16
      // 
      this.tButton16.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton16.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton16.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton16.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton16.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton16.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton16.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton16.ForeColor = System.Drawing.Color.Black;
      this.tButton16.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton16.Image")));
      this.tButton16.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton16.Location = new System.Drawing.Point(288, 8);
      this.tButton16.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton16.Menu = null;
      this.tButton16.Name = "tButton16";
      this.tButton16.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton16.Size = new System.Drawing.Size(60, 60);
      this.tButton16.TabIndex = 54;
      this.tButton16.TabStop = false;
      this.tButton16.Tag = "5";
      this.tButton16.Text = "Facturas";
      this.tButton16.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton16.Click += new System.EventHandler(this.TablaFacturasIn_Click);
      // 
      // tButton15
      // 
      this.tButton15.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton15.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton15.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton15.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton15.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton15.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton15.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton15.ForeColor = System.Drawing.Color.Black;
      this.tButton15.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton15.Image")));
      this.tButton15.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton15.Location = new System.Drawing.Point(222, 8);
      this.tButton15.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton15.Menu = null;
      this.tButton15.Name = "tButton15";
      this.tButton15.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton15.Size = new System.Drawing.Size(60, 60);
      this.tButton15.TabIndex = 53;
      this.tButton15.TabStop = false;
      this.tButton15.Tag = "5";
      this.tButton15.Text = "Albaranes";
      this.tButton15.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton15.Click += new System.EventHandler(this.TablaAlbaranesIn_Click);
      // 
      // tBevel9
      // 
      this.tBevel9.DotLength = 1;
      this.tBevel9.DottedSeparation = 1;
      this.tBevel9.LineAlign = TBevelLineAlign.LEFT;
      this.tBevel9.LineColor = System.Drawing.Color.Silver;
      this.tBevel9.LineType = TBevelLineType.SIMPLE;
      this.tBevel9.Location = new System.Drawing.Point(354, 8);
      this.tBevel9.Name = "tBevel9";
      this.tBevel9.Size = new System.Drawing.Size(1, 81);
      this.tBevel9.TabIndex = 52;
      this.tBevel9.TabStop = false;
      this.tBevel9.Tag = 5;
      this.tBevel9.Text = "tBevel9";
      // 
      // tButton14
      // 
      this.tButton14.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton14.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton14.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton14.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton14.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton14.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton14.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton14.ForeColor = System.Drawing.Color.Black;
      this.tButton14.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton14.Image")));
      this.tButton14.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton14.Location = new System.Drawing.Point(156, 8);
      this.tButton14.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton14.Menu = null;
      this.tButton14.Name = "tButton14";
      this.tButton14.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton14.Size = new System.Drawing.Size(60, 60);
      this.tButton14.TabIndex = 51;
      this.tButton14.TabStop = false;
      this.tButton14.Tag = "5";
      this.tButton14.Text = "Pedidos";
      this.tButton14.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton14.Click += new System.EventHandler(this.TablaPedidosIn_Click);
      // 
      // tButton13
      // 
      this.tButton13.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton13.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton13.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton13.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton13.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton13.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton13.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton13.ForeColor = System.Drawing.Color.Black;
      this.tButton13.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton13.Image")));
      this.tButton13.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton13.Location = new System.Drawing.Point(148, 9);
      this.tButton13.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton13.Menu = null;
      this.tButton13.Name = "tButton13";
      this.tButton13.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton13.Size = new System.Drawing.Size(60, 60);
      this.tButton13.TabIndex = 49;
      this.tButton13.TabStop = false;
      this.tButton13.Tag = "2";
      this.tButton13.Text = "Series";
      this.tButton13.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton13.Click += new System.EventHandler(this.FacturacionSeries_Click);
      // 
      // tButton12
      // 
      this.tButton12.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton12.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton12.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton12.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton12.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton12.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton12.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton12.ForeColor = System.Drawing.Color.Black;
      this.tButton12.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton12.Image")));
      this.tButton12.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton12.Location = new System.Drawing.Point(553, 7);
      this.tButton12.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton12.Menu = null;
      this.tButton12.Name = "tButton12";
      this.tButton12.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton12.Size = new System.Drawing.Size(73, 60);
      this.tButton12.TabIndex = 48;
      this.tButton12.TabStop = false;
      this.tButton12.Tag = "3";
      this.tButton12.Text = "Calculadora";
      this.tButton12.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton12.Click += new System.EventHandler(this.CalculadoraClick);
      // 
      // tBevel7
      // 
      this.tBevel7.DotLength = 1;
      this.tBevel7.DottedSeparation = 1;
      this.tBevel7.LineAlign = TBevelLineAlign.LEFT;
      this.tBevel7.LineColor = System.Drawing.Color.Silver;
      this.tBevel7.LineType = TBevelLineType.SIMPLE;
      this.tBevel7.Location = new System.Drawing.Point(210, 8);
      this.tBevel7.Name = "tBevel7";
      this.tBevel7.Size = new System.Drawing.Size(1, 80);
      this.tBevel7.TabIndex = 46;
      this.tBevel7.TabStop = false;
      this.tBevel7.Tag = 4;
      this.tBevel7.Text = "tBevel7";
      // 
      // tButton11
      // 
      this.tButton11.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton11.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton11.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton11.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton11.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton11.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton11.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton11.ForeColor = System.Drawing.Color.Black;
      this.tButton11.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton11.Image")));
      this.tButton11.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton11.Location = new System.Drawing.Point(6, 7);
      this.tButton11.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton11.Menu = null;
      this.tButton11.Name = "tButton11";
      this.tButton11.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton11.Size = new System.Drawing.Size(62, 60);
      this.tButton11.TabIndex = 44;
      this.tButton11.TabStop = false;
      this.tButton11.Tag = "4";
      this.tButton11.Text = "Última";
      this.tButton11.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton11.Click += new System.EventHandler(this.HojaCaja_Click);
      // 
      // tButton9
      // 
      this.tButton9.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton9.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton9.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton9.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton9.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton9.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton9.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton9.ForeColor = System.Drawing.Color.Black;
      this.tButton9.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton9.Image")));
      this.tButton9.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton9.Location = new System.Drawing.Point(85, 8);
      this.tButton9.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton9.Menu = null;
      this.tButton9.Name = "tButton9";
      this.tButton9.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton9.Size = new System.Drawing.Size(73, 60);
      this.tButton9.TabIndex = 43;
      this.tButton9.TabStop = false;
      this.tButton9.Tag = "3";
      this.tButton9.Text = "Licencia";
      this.tButton9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton9.Click += new System.EventHandler(this.VerEstadoLicenciaClick);
      // 
      // tButton7
      // 
      this.tButton7.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton7.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton7.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton7.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton7.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton7.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton7.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton7.ForeColor = System.Drawing.Color.Black;
      this.tButton7.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton7.Image")));
      this.tButton7.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton7.Location = new System.Drawing.Point(6, 7);
      this.tButton7.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton7.Menu = null;
      this.tButton7.Name = "tButton7";
      this.tButton7.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton7.Size = new System.Drawing.Size(73, 60);
      this.tButton7.TabIndex = 33;
      this.tButton7.TabStop = false;
      this.tButton7.Tag = "3";
      this.tButton7.Text = "Usuarios";
      this.tButton7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton7.Click += new System.EventHandler(this.TablaUsuarios_Click);
      // 
      // tButton6
      // 
      this.tButton6.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton6.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton6.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton6.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton6.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton6.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton6.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton6.ForeColor = System.Drawing.Color.Black;
      this.tButton6.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton6.Image")));
      this.tButton6.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton6.Location = new System.Drawing.Point(72, 9);
      this.tButton6.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton6.Menu = null;
      this.tButton6.Name = "tButton6";
      this.tButton6.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton6.Size = new System.Drawing.Size(70, 60);
      this.tButton6.TabIndex = 31;
      this.tButton6.TabStop = false;
      this.tButton6.Tag = "2";
      this.tButton6.Text = "Artículos";
      this.tButton6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton6.Click += new System.EventHandler(this.Tablafacturables_Click);
      // 
      // tButton5
      // 
      this.tButton5.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton5.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton5.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton5.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton5.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton5.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton5.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton5.ForeColor = System.Drawing.Color.Black;
      this.tButton5.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton5.Image")));
      this.tButton5.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton5.Location = new System.Drawing.Point(280, 9);
      this.tButton5.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton5.Menu = null;
      this.tButton5.Name = "tButton5";
      this.tButton5.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton5.Size = new System.Drawing.Size(82, 60);
      this.tButton5.TabIndex = 30;
      this.tButton5.TabStop = false;
      this.tButton5.Tag = "2";
      this.tButton5.Text = "Vencimientos";
      this.tButton5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton5.Click += new System.EventHandler(this.TablaVencimientosClick);
      // 
      // tButton2
      // 
      this.tButton2.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton2.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton2.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton2.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton2.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton2.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton2.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton2.ForeColor = System.Drawing.Color.Black;
      this.tButton2.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton2.Image")));
      this.tButton2.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton2.Location = new System.Drawing.Point(6, 8);
      this.tButton2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton2.Menu = null;
      this.tButton2.Name = "tButton2";
      this.tButton2.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton2.Size = new System.Drawing.Size(60, 60);
      this.tButton2.TabIndex = 29;
      this.tButton2.TabStop = false;
      this.tButton2.Tag = "2";
      this.tButton2.Text = "F. Pago";
      this.tButton2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton2.Click += new System.EventHandler(this.FormasPagoClick);
      // 
      // tBevel15
      // 
      this.tBevel15.DotLength = 1;
      this.tBevel15.DottedSeparation = 1;
      this.tBevel15.LineAlign = TBevelLineAlign.LEFT;
      this.tBevel15.LineColor = System.Drawing.Color.Silver;
      this.tBevel15.LineType = TBevelLineType.SIMPLE;
      this.tBevel15.Location = new System.Drawing.Point(711, 7);
      this.tBevel15.Name = "tBevel15";
      this.tBevel15.Size = new System.Drawing.Size(1, 82);
      this.tBevel15.TabIndex = 27;
      this.tBevel15.TabStop = false;
      this.tBevel15.Tag = 3;
      this.tBevel15.Text = "tBevel15";
      // 
      // tBevel14
      // 
      this.tBevel14.DotLength = 1;
      this.tBevel14.DottedSeparation = 1;
      this.tBevel14.LineAlign = TBevelLineAlign.LEFT;
      this.tBevel14.LineColor = System.Drawing.Color.Silver;
      this.tBevel14.LineType = TBevelLineType.SIMPLE;
      this.tBevel14.Location = new System.Drawing.Point(368, 9);
      this.tBevel14.Name = "tBevel14";
      this.tBevel14.Size = new System.Drawing.Size(1, 81);
      this.tBevel14.TabIndex = 26;
      this.tBevel14.TabStop = false;
      this.tBevel14.Tag = 2;
      this.tBevel14.Text = "tBevel14";
      // 
      // tBevel13
      // 
      this.tBevel13.DotLength = 1;
      this.tBevel13.DottedSeparation = 1;
      this.tBevel13.LineAlign = TBevelLineAlign.LEFT;
      this.tBevel13.LineColor = System.Drawing.Color.Silver;
      this.tBevel13.LineType = TBevelLineType.SIMPLE;
      this.tBevel13.Location = new System.Drawing.Point(303, 8);
      this.tBevel13.Name = "tBevel13";
      this.tBevel13.Size = new System.Drawing.Size(1, 80);
      this.tBevel13.TabIndex = 25;
      this.tBevel13.TabStop = false;
      this.tBevel13.Tag = 0;
      this.tBevel13.Text = "tBevel13";
      // 
      // tBevel12
      // 
      this.tBevel12.DotLength = 1;
      this.tBevel12.DottedSeparation = 1;
      this.tBevel12.LineAlign = TBevelLineAlign.LEFT;
      this.tBevel12.LineColor = System.Drawing.Color.Silver;
      this.tBevel12.LineType = TBevelLineType.SIMPLE;
      this.tBevel12.Location = new System.Drawing.Point(410, 8);
      this.tBevel12.Name = "tBevel12";
      this.tBevel12.Size = new System.Drawing.Size(1, 81);
      this.tBevel12.TabIndex = 24;
      this.tBevel12.TabStop = false;
      this.tBevel12.Tag = 1;
      this.tBevel12.Text = "tBevel12";
      // 
      // tBevel11
      // 
      this.tBevel11.DotLength = 1;
      this.tBevel11.DottedSeparation = 1;
      this.tBevel11.LineAlign = TBevelLineAlign.LEFT;
      this.tBevel11.LineColor = System.Drawing.Color.Silver;
      this.tBevel11.LineType = TBevelLineType.SIMPLE;
      this.tBevel11.Location = new System.Drawing.Point(271, 8);
      this.tBevel11.Name = "tBevel11";
      this.tBevel11.Size = new System.Drawing.Size(1, 81);
      this.tBevel11.TabIndex = 22;
      this.tBevel11.TabStop = false;
      this.tBevel11.Tag = 1;
      this.tBevel11.Text = "tBevel11";
      // 
      // tButton3
      // 
      this.tButton3.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton3.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton3.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton3.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton3.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton3.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton3.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton3.ForeColor = System.Drawing.Color.Black;
      this.tButton3.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton3.Image")));
      this.tButton3.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton3.Location = new System.Drawing.Point(204, 8);
      this.tButton3.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton3.Menu = null;
      this.tButton3.Name = "tButton3";
      this.tButton3.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton3.Size = new System.Drawing.Size(60, 60);
      this.tButton3.TabIndex = 17;
      this.tButton3.TabStop = false;
      this.tButton3.Tag = "1";
      this.tButton3.Text = "Salidas";
      this.tButton3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton3.Click += new System.EventHandler(this.TablaAlbaranesOut_Click);
      // 
      // tButton1
      // 
      this.tButton1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton1.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton1.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton1.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton1.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton1.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton1.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton1.ForeColor = System.Drawing.Color.Black;
      this.tButton1.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton1.Image")));
      this.tButton1.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton1.Location = new System.Drawing.Point(214, 9);
      this.tButton1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton1.Menu = null;
      this.tButton1.Name = "tButton1";
      this.tButton1.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton1.Size = new System.Drawing.Size(60, 60);
      this.tButton1.TabIndex = 15;
      this.tButton1.TabStop = false;
      this.tButton1.Tag = "2";
      this.tButton1.Text = "Facturas";
      this.tButton1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton1.Click += new System.EventHandler(this.TablaFacturas_Click);
      // 
      // BotonArticulos
      // 
      this.BotonArticulos.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.BotonArticulos.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.BotonArticulos.Cursor = System.Windows.Forms.Cursors.Hand;
      this.BotonArticulos.DisabledForeColor = System.Drawing.Color.Silver;
      this.BotonArticulos.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.BotonArticulos.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.BotonArticulos.FocusedForeColor = System.Drawing.Color.Black;
      this.BotonArticulos.ForeColor = System.Drawing.Color.Black;
      this.BotonArticulos.Image = ((System.Drawing.Bitmap)(resources.GetObject("BotonArticulos.Image")));
      this.BotonArticulos.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.BotonArticulos.Location = new System.Drawing.Point(6, 8);
      this.BotonArticulos.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.BotonArticulos.Menu = null;
      this.BotonArticulos.Name = "BotonArticulos";
      this.BotonArticulos.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.BotonArticulos.Size = new System.Drawing.Size(60, 60);
      this.BotonArticulos.TabIndex = 11;
      this.BotonArticulos.TabStop = false;
      this.BotonArticulos.Tag = "1";
      this.BotonArticulos.Text = "Artículos";
      this.BotonArticulos.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.BotonArticulos.Click += new System.EventHandler(this.Tablafacturables_Click);
      // 
      // BotonProveedores
      // 
      this.BotonProveedores.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.BotonProveedores.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.BotonProveedores.Cursor = System.Windows.Forms.Cursors.Hand;
      this.BotonProveedores.DisabledForeColor = System.Drawing.Color.Silver;
      this.BotonProveedores.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.BotonProveedores.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.BotonProveedores.FocusedForeColor = System.Drawing.Color.Black;
      this.BotonProveedores.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.BotonProveedores.ForeColor = System.Drawing.Color.Black;
      this.BotonProveedores.Image = ((System.Drawing.Bitmap)(resources.GetObject("BotonProveedores.Image")));
      this.BotonProveedores.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.BotonProveedores.Location = new System.Drawing.Point(148, 7);
      this.BotonProveedores.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.BotonProveedores.Menu = null;
      this.BotonProveedores.Name = "BotonProveedores";
      this.BotonProveedores.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.BotonProveedores.Size = new System.Drawing.Size(83, 60);
      this.BotonProveedores.TabIndex = 10;
      this.BotonProveedores.TabStop = false;
      this.BotonProveedores.Tag = "0";
      this.BotonProveedores.Text = "Proveedores";
      this.BotonProveedores.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.BotonProveedores.Click += new System.EventHandler(this.TablaProveedores_Click);
      // 
      // BotonContactos
      // 
      this.BotonContactos.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.BotonContactos.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.BotonContactos.Cursor = System.Windows.Forms.Cursors.Hand;
      this.BotonContactos.DisabledForeColor = System.Drawing.Color.Silver;
      this.BotonContactos.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.BotonContactos.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.BotonContactos.FocusedForeColor = System.Drawing.Color.Black;
      this.BotonContactos.ForeColor = System.Drawing.Color.Black;
      this.BotonContactos.Image = ((System.Drawing.Bitmap)(resources.GetObject("BotonContactos.Image")));
      this.BotonContactos.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.BotonContactos.Location = new System.Drawing.Point(6, 7);
      this.BotonContactos.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.BotonContactos.Menu = null;
      this.BotonContactos.Name = "BotonContactos";
      this.BotonContactos.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.BotonContactos.Size = new System.Drawing.Size(70, 60);
      this.BotonContactos.TabIndex = 9;
      this.BotonContactos.TabStop = false;
      this.BotonContactos.Tag = 0;
      this.BotonContactos.Text = "Contactos";
      this.BotonContactos.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.BotonContactos.Click += new System.EventHandler(this.TablaContactos_Click);
      // 
      // BotonClientes
      // 
      this.BotonClientes.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.BotonClientes.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.BotonClientes.Cursor = System.Windows.Forms.Cursors.Hand;
      this.BotonClientes.DisabledForeColor = System.Drawing.Color.Silver;
      this.BotonClientes.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.BotonClientes.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.BotonClientes.FocusedForeColor = System.Drawing.Color.Black;
      this.BotonClientes.ForeColor = System.Drawing.Color.Black;
      this.BotonClientes.Image = ((System.Drawing.Bitmap)(resources.GetObject("BotonClientes.Image")));
      this.BotonClientes.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.BotonClientes.Location = new System.Drawing.Point(82, 7);
      this.BotonClientes.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.BotonClientes.Menu = null;
      this.BotonClientes.Name = "BotonClientes";
      this.BotonClientes.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.BotonClientes.Size = new System.Drawing.Size(60, 60);
      this.BotonClientes.TabIndex = 8;
      this.BotonClientes.TabStop = false;
      this.BotonClientes.Tag = "0";
      this.BotonClientes.Text = "Clientes";
      this.BotonClientes.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.BotonClientes.Click += new System.EventHandler(this.TablaClientes_Click);
      // 
      // ToolBoxTabs
      // 
      this.ToolBoxTabs.BackColor = System.Drawing.Color.White;
      this.ToolBoxTabs.DisabledForeColor = System.Drawing.Color.Silver;
      this.ToolBoxTabs.Dock = System.Windows.Forms.DockStyle.Top;
      this.ToolBoxTabs.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ToolBoxTabs.ForeColor = System.Drawing.Color.DimGray;
      this.ToolBoxTabs.Location = new System.Drawing.Point(188, 1);
      this.ToolBoxTabs.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
      this.ToolBoxTabs.Name = "ToolBoxTabs";
      this.ToolBoxTabs.Size = new System.Drawing.Size(754, 36);
      this.ToolBoxTabs.TabBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.ToolBoxTabs.TabBorderColor = System.Drawing.Color.Silver;
      this.ToolBoxTabs.TabForeColor = System.Drawing.Color.Black;
      this.ToolBoxTabs.TabIndex = 0;
      this.ToolBoxTabs.TabMargins = new System.Windows.Forms.Padding(5, 5, 5, 7);
      this.ToolBoxTabs.TabMaxWidth = 0;
      this.ToolBoxTabs.Tabs = new string[] {
        TAB_CRM_TEXT,
        TAB_COMPRAS_TEXT,
        TAB_VENTAS_TEXT,
        TAB_ALMACEN_TEXT,
        TAB_FACTURACION_TEXT,
        TAB_LIBROS_TEXT,
        TAB_VARIOS_TEXT};
      this.ToolBoxTabs.TabStop = false;
      this.ToolBoxTabs.TabWidth = 0;
      this.ToolBoxTabs.Text = TAB_CRM_TEXT;
      // 
      // panel3
      // 
      this.panel3.Controls.Add(this.tBevel24);
      this.panel3.Controls.Add(this.tBoxLabel17);
      this.panel3.Controls.Add(this.tButton47);
      this.panel3.Controls.Add(this.tBoxLabel5);
      this.panel3.Controls.Add(this.BotonCerrarTodas);
      this.panel3.Controls.Add(this.BotonCerrarVentana);
      this.panel3.Controls.Add(this.panel2);
      this.panel3.Controls.Add(this.tBevel5);
      this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
      this.panel3.Location = new System.Drawing.Point(0, 1);
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size(188, 130);
      this.panel3.TabIndex = 6;
      // 
      // tBevel24
      // 
      this.tBevel24.DotLength = 1;
      this.tBevel24.DottedSeparation = 1;
      this.tBevel24.LineAlign = TBevelLineAlign.LEFT;
      this.tBevel24.LineColor = System.Drawing.Color.Silver;
      this.tBevel24.LineType = TBevelLineType.SIMPLE;
      this.tBevel24.Location = new System.Drawing.Point(185, 44);
      this.tBevel24.Name = "tBevel24";
      this.tBevel24.Size = new System.Drawing.Size(1, 81);
      this.tBevel24.TabIndex = 70;
      this.tBevel24.TabStop = false;
      this.tBevel24.Text = "tBevel24";
      // 
      // tBoxLabel17
      // 
      this.tBoxLabel17.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
      this.tBoxLabel17.BorderColor = System.Drawing.Color.FromArgb(225, 225, 225);
      this.tBoxLabel17.BorderDotSeparation = 1;
      this.tBoxLabel17.BorderDotted = false;
      this.tBoxLabel17.BorderVisible = true;
      this.tBoxLabel17.Comment = "";
      this.tBoxLabel17.CommentBold = true;
      this.tBoxLabel17.CommentColor = System.Drawing.Color.Gray;
      this.tBoxLabel17.CommentItalic = false;
      this.tBoxLabel17.Location = new System.Drawing.Point(119, 109);
      this.tBoxLabel17.Name = "tBoxLabel17";
      this.tBoxLabel17.Size = new System.Drawing.Size(60, 16);
      this.tBoxLabel17.TabIndex = 69;
      this.tBoxLabel17.TabStop = false;
      this.tBoxLabel17.Tag = "";
      this.tBoxLabel17.Text = "Informes";
      this.tBoxLabel17.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // tButton47
      // 
      this.tButton47.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton47.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton47.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton47.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton47.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton47.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton47.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton47.ForeColor = System.Drawing.Color.Black;
      this.tButton47.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton47.Image")));
      this.tButton47.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.tButton47.Location = new System.Drawing.Point(119, 45);
      this.tButton47.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.tButton47.Menu = null;
      this.tButton47.Name = "tButton47";
      this.tButton47.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton47.Size = new System.Drawing.Size(60, 60);
      this.tButton47.TabIndex = 68;
      this.tButton47.TabStop = false;
      this.tButton47.Tag = "0";
      this.tButton47.Text = "Informes";
      this.tButton47.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tButton47.Click += new System.EventHandler(this.TablaInformesClick);
      // 
      // tBoxLabel5
      // 
      this.tBoxLabel5.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
      this.tBoxLabel5.BorderColor = System.Drawing.Color.FromArgb(225, 225, 225);
      this.tBoxLabel5.BorderDotSeparation = 1;
      this.tBoxLabel5.BorderDotted = false;
      this.tBoxLabel5.BorderVisible = true;
      this.tBoxLabel5.Comment = "";
      this.tBoxLabel5.CommentBold = true;
      this.tBoxLabel5.CommentColor = System.Drawing.Color.Gray;
      this.tBoxLabel5.CommentItalic = false;
      this.tBoxLabel5.Location = new System.Drawing.Point(12, 109);
      this.tBoxLabel5.Name = "tBoxLabel5";
      this.tBoxLabel5.Size = new System.Drawing.Size(90, 16);
      this.tBoxLabel5.TabIndex = 67;
      this.tBoxLabel5.TabStop = false;
      this.tBoxLabel5.Tag = "";
      this.tBoxLabel5.Text = "Cerrar";
      this.tBoxLabel5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // BotonCerrarTodas
      // 
      this.BotonCerrarTodas.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.BotonCerrarTodas.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.BotonCerrarTodas.Cursor = System.Windows.Forms.Cursors.Hand;
      this.BotonCerrarTodas.DisabledForeColor = System.Drawing.Color.Silver;
      this.BotonCerrarTodas.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.BotonCerrarTodas.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.BotonCerrarTodas.FocusedForeColor = System.Drawing.Color.Black;
      this.BotonCerrarTodas.ForeColor = System.Drawing.Color.Black;
      this.BotonCerrarTodas.Image = ((System.Drawing.Bitmap)(resources.GetObject("BotonCerrarTodas.Image")));
      this.BotonCerrarTodas.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.BotonCerrarTodas.Location = new System.Drawing.Point(60, 45);
      this.BotonCerrarTodas.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.BotonCerrarTodas.Menu = null;
      this.BotonCerrarTodas.Name = "BotonCerrarTodas";
      this.BotonCerrarTodas.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.BotonCerrarTodas.Size = new System.Drawing.Size(42, 60);
      this.BotonCerrarTodas.TabIndex = 58;
      this.BotonCerrarTodas.TabStop = false;
      this.BotonCerrarTodas.Tag = "5";
      this.BotonCerrarTodas.Text = "Todas";
      this.BotonCerrarTodas.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.BotonCerrarTodas.Click += new System.EventHandler(this.CerrarTodas_Click);
      this.BotonCerrarTodas.DoubleClick += new System.EventHandler(this.CerrarTodas_Click);
      // 
      // BotonCerrarVentana
      // 
      this.BotonCerrarVentana.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.BotonCerrarVentana.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.BotonCerrarVentana.Cursor = System.Windows.Forms.Cursors.Hand;
      this.BotonCerrarVentana.DisabledForeColor = System.Drawing.Color.Silver;
      this.BotonCerrarVentana.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.BotonCerrarVentana.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.BotonCerrarVentana.FocusedForeColor = System.Drawing.Color.Black;
      this.BotonCerrarVentana.ForeColor = System.Drawing.Color.Black;
      this.BotonCerrarVentana.Image = ((System.Drawing.Bitmap)(resources.GetObject("BotonCerrarVentana.Image")));
      this.BotonCerrarVentana.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.BotonCerrarVentana.Location = new System.Drawing.Point(12, 45);
      this.BotonCerrarVentana.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.BotonCerrarVentana.Menu = null;
      this.BotonCerrarVentana.Name = "BotonCerrarVentana";
      this.BotonCerrarVentana.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.BotonCerrarVentana.Size = new System.Drawing.Size(42, 60);
      this.BotonCerrarVentana.TabIndex = 57;
      this.BotonCerrarVentana.TabStop = false;
      this.BotonCerrarVentana.Tag = "5";
      this.BotonCerrarVentana.Text = "Activa";
      this.BotonCerrarVentana.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.BotonCerrarVentana.Click += new System.EventHandler(this.CerrarVentanaActiva_Click);
      this.BotonCerrarVentana.DoubleClick += new System.EventHandler(this.CerrarVentanaActiva_Click);
      // 
      // panel2
      // 
      this.panel2.BackColor = System.Drawing.Color.White;
      this.panel2.Controls.Add(this.tBevel6);
      this.panel2.Controls.Add(this.tButton41);
      this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel2.Location = new System.Drawing.Point(0, 0);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(188, 36);
      this.panel2.TabIndex = 14;
      // 
      // tBevel6
      // 
      this.tBevel6.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.tBevel6.DotLength = 1;
      this.tBevel6.DottedSeparation = 1;
      this.tBevel6.LineAlign = TBevelLineAlign.TOP;
      this.tBevel6.LineColor = System.Drawing.Color.Silver;
      this.tBevel6.LineType = TBevelLineType.SIMPLE;
      this.tBevel6.Location = new System.Drawing.Point(0, 35);
      this.tBevel6.Name = "tBevel6";
      this.tBevel6.Size = new System.Drawing.Size(188, 1);
      this.tBevel6.TabIndex = 68;
      this.tBevel6.TabStop = false;
      this.tBevel6.Text = "tBevel6";
      // 
      // tButton41
      // 
      this.tButton41.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tButton41.BorderColor = System.Drawing.Color.Silver;
      this.tButton41.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton41.DisabledForeColor = System.Drawing.Color.Silver;
      this.tButton41.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.tButton41.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.tButton41.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton41.ForeColor = System.Drawing.Color.Black;
      this.tButton41.Image = ((System.Drawing.Bitmap)(resources.GetObject("tButton41.Image")));
      this.tButton41.ImageMargin = new System.Windows.Forms.Padding(0);
      this.tButton41.Location = new System.Drawing.Point(11, 6);
      this.tButton41.Menu = this.contextMenuStrip2;
      this.tButton41.Name = "tButton41";
      this.tButton41.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.tButton41.Size = new System.Drawing.Size(170, 24);
      this.tButton41.TabIndex = 58;
      this.tButton41.TabStop = false;
      this.tButton41.Tag = "";
      this.tButton41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.tButton41.Click += new System.EventHandler(this.Logo_Click);
      // 
      // contextMenuStrip2
      // 
      this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem5,
            this.toolStripMenuItem1,
            this.hacerUnaNuevaCopiaDeSeguridadToolStripMenuItem,
            this.rastaurarCopiaDeSeguridadToolStripMenuItem,
            this.toolStripSeparator2,
            this.toolStripMenuItem15,
            this.toolStripMenuItem17,
            this.toolStripMenuItem14,
            this.toolStripSeparator1,
            this.toolStripMenuItem16,
            this.toolStripMenuItem4,
            this.toolStripMenuItem3,
            this.toolStripMenuItem2,
            this.salirToolStripMenuItem});
      this.contextMenuStrip2.Name = "contextMenuStrip2";
      this.contextMenuStrip2.Size = new System.Drawing.Size(265, 248);
      // 
      // toolStripMenuItem5
      // 
      this.toolStripMenuItem5.Name = "toolStripMenuItem5";
      this.toolStripMenuItem5.Size = new System.Drawing.Size(264, 22);
      this.toolStripMenuItem5.Text = "Buscar actualizaciones";
      this.toolStripMenuItem5.Click += new System.EventHandler(this.ActualizarClick);
      // 
      // toolStripMenuItem1
      // 
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      this.toolStripMenuItem1.Size = new System.Drawing.Size(261, 6);
      // 
      // hacerUnaNuevaCopiaDeSeguridadToolStripMenuItem
      // 
      this.hacerUnaNuevaCopiaDeSeguridadToolStripMenuItem.Name = "hacerUnaNuevaCopiaDeSeguridadToolStripMenuItem";
      this.hacerUnaNuevaCopiaDeSeguridadToolStripMenuItem.Size = new System.Drawing.Size(264, 22);
      this.hacerUnaNuevaCopiaDeSeguridadToolStripMenuItem.Text = "hacer una nueva copia de seguridad";
      this.hacerUnaNuevaCopiaDeSeguridadToolStripMenuItem.Click += new System.EventHandler(this.BackupClick);
      // 
      // rastaurarCopiaDeSeguridadToolStripMenuItem
      // 
      this.rastaurarCopiaDeSeguridadToolStripMenuItem.Name = "rastaurarCopiaDeSeguridadToolStripMenuItem";
      this.rastaurarCopiaDeSeguridadToolStripMenuItem.Size = new System.Drawing.Size(264, 22);
      this.rastaurarCopiaDeSeguridadToolStripMenuItem.Text = "Rastaurar copia de seguridad";
      this.rastaurarCopiaDeSeguridadToolStripMenuItem.Click += new System.EventHandler(this.RestoreClick);
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new System.Drawing.Size(261, 6);
      // 
      // toolStripMenuItem17
      // 
      this.toolStripMenuItem17.Name = "toolStripMenuItem17";
      this.toolStripMenuItem17.Size = new System.Drawing.Size(264, 22);
      this.toolStripMenuItem17.Text = "Apariencia";
      this.toolStripMenuItem17.Click += new System.EventHandler(this.EditarAparienciaClick);
      // 
      // toolStripMenuItem14
      // 
      this.toolStripMenuItem14.DropDown = this.contextMenuStrip4;
      this.toolStripMenuItem14.Name = "toolStripMenuItem14";
      this.toolStripMenuItem14.Size = new System.Drawing.Size(264, 22);
      this.toolStripMenuItem14.Text = "Mantenimiento";
      // 
      // contextMenuStrip4
      // 
      this.contextMenuStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ejecutarScriptToolStripMenuItem,
            this.recalcularFacturasToolStripMenuItem,
            this.recalcularStockToolStripMenuItem,
            this.recalcularSaldoDeProvisionesToolStripMenuItem});
      this.contextMenuStrip4.Name = "contextMenuStrip4";
      this.contextMenuStrip4.OwnerItem = this.toolStripMenuItem14;
      this.contextMenuStrip4.Size = new System.Drawing.Size(239, 92);
      // 
      // ejecutarScriptToolStripMenuItem
      // 
      this.ejecutarScriptToolStripMenuItem.Name = "ejecutarScriptToolStripMenuItem";
      this.ejecutarScriptToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
      this.ejecutarScriptToolStripMenuItem.Text = "Ejecutar script";
      this.ejecutarScriptToolStripMenuItem.Click += new System.EventHandler(this.EjecutarScriptClick);
      // 
      // recalcularFacturasToolStripMenuItem
      // 
      this.recalcularFacturasToolStripMenuItem.Name = "recalcularFacturasToolStripMenuItem";
      this.recalcularFacturasToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
      this.recalcularFacturasToolStripMenuItem.Text = "Recalcular facturas";
      this.recalcularFacturasToolStripMenuItem.Click += new System.EventHandler(this.RecalcularFacturasClick);
      // 
      // recalcularStockToolStripMenuItem
      // 
      this.recalcularStockToolStripMenuItem.Name = "recalcularStockToolStripMenuItem";
      this.recalcularStockToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
      this.recalcularStockToolStripMenuItem.Text = "Recalcular stock";
      this.recalcularStockToolStripMenuItem.Click += new System.EventHandler(this.RecalcularStockClick);
      // 
      // recalcularSaldoDeProvisionesToolStripMenuItem
      // 
      this.recalcularSaldoDeProvisionesToolStripMenuItem.Name = "recalcularSaldoDeProvisionesToolStripMenuItem";
      this.recalcularSaldoDeProvisionesToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
      this.recalcularSaldoDeProvisionesToolStripMenuItem.Text = "Recalcular saldo de provisiones";
      this.recalcularSaldoDeProvisionesToolStripMenuItem.Click += new System.EventHandler(this.RecalcularSaldoProvisionesClick);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(261, 6);
      // 
      // toolStripMenuItem16
      // 
      this.toolStripMenuItem16.Name = "toolStripMenuItem16";
      this.toolStripMenuItem16.Size = new System.Drawing.Size(264, 22);
      this.toolStripMenuItem16.Text = "Licencia";
      this.toolStripMenuItem16.Click += new System.EventHandler(this.VerEstadoLicenciaClick);
      // 
      // toolStripMenuItem4
      // 
      this.toolStripMenuItem4.Name = "toolStripMenuItem4";
      this.toolStripMenuItem4.Size = new System.Drawing.Size(264, 22);
      this.toolStripMenuItem4.Text = "Novedades de la versión";
      this.toolStripMenuItem4.Click += new System.EventHandler(this.NovedadesClick);
      // 
      // toolStripMenuItem3
      // 
      this.toolStripMenuItem3.Name = "toolStripMenuItem3";
      this.toolStripMenuItem3.Size = new System.Drawing.Size(264, 22);
      this.toolStripMenuItem3.Text = "Acerca de";
      this.toolStripMenuItem3.Click += new System.EventHandler(this.AcercaDeClick);
      // 
      // toolStripMenuItem2
      // 
      this.toolStripMenuItem2.Name = "toolStripMenuItem2";
      this.toolStripMenuItem2.Size = new System.Drawing.Size(261, 6);
      // 
      // salirToolStripMenuItem
      // 
      this.salirToolStripMenuItem.Name = "salirToolStripMenuItem";
      this.salirToolStripMenuItem.Size = new System.Drawing.Size(264, 22);
      this.salirToolStripMenuItem.Text = "Salir";
      this.salirToolStripMenuItem.Click += new System.EventHandler(this.SalirClick);
      // 
      // tBevel5
      // 
      this.tBevel5.DotLength = 1;
      this.tBevel5.DottedSeparation = 1;
      this.tBevel5.LineAlign = TBevelLineAlign.LEFT;
      this.tBevel5.LineColor = System.Drawing.Color.Silver;
      this.tBevel5.LineType = TBevelLineType.SIMPLE;
      this.tBevel5.Location = new System.Drawing.Point(112, 44);
      this.tBevel5.Name = "tBevel5";
      this.tBevel5.Size = new System.Drawing.Size(1, 81);
      this.tBevel5.TabIndex = 13;
      this.tBevel5.TabStop = false;
      this.tBevel5.Text = "tBevel5";
      // 
      // panel5
      // 
      this.panel5.Controls.Add(this.panel4);
      this.panel5.Controls.Add(this.tBoxLabel15);
      this.panel5.Controls.Add(this.tBevel10);
      this.panel5.Controls.Add(this.BotonSalir);
      this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
      this.panel5.Location = new System.Drawing.Point(942, 1);
      this.panel5.Name = "panel5";
      this.panel5.Size = new System.Drawing.Size(90, 130);
      this.panel5.TabIndex = 7;
      // 
      // panel4
      // 
      this.panel4.BackColor = System.Drawing.Color.White;
      this.panel4.Controls.Add(this.tBevel22);
      this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel4.Location = new System.Drawing.Point(0, 0);
      this.panel4.Name = "panel4";
      this.panel4.Size = new System.Drawing.Size(90, 36);
      this.panel4.TabIndex = 69;
      // 
      // tBevel22
      // 
      this.tBevel22.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.tBevel22.DotLength = 1;
      this.tBevel22.DottedSeparation = 1;
      this.tBevel22.LineAlign = TBevelLineAlign.TOP;
      this.tBevel22.LineColor = System.Drawing.Color.Silver;
      this.tBevel22.LineType = TBevelLineType.SIMPLE;
      this.tBevel22.Location = new System.Drawing.Point(0, 35);
      this.tBevel22.Name = "tBevel22";
      this.tBevel22.Size = new System.Drawing.Size(90, 1);
      this.tBevel22.TabIndex = 68;
      this.tBevel22.TabStop = false;
      this.tBevel22.Text = "tBevel22";
      // 
      // tBoxLabel15
      // 
      this.tBoxLabel15.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
      this.tBoxLabel15.BorderColor = System.Drawing.Color.FromArgb(225, 225, 225);
      this.tBoxLabel15.BorderDotSeparation = 1;
      this.tBoxLabel15.BorderDotted = false;
      this.tBoxLabel15.BorderVisible = true;
      this.tBoxLabel15.Comment = "";
      this.tBoxLabel15.CommentBold = true;
      this.tBoxLabel15.CommentColor = System.Drawing.Color.Gray;
      this.tBoxLabel15.CommentItalic = false;
      this.tBoxLabel15.Location = new System.Drawing.Point(14, 109);
      this.tBoxLabel15.Name = "tBoxLabel15";
      this.tBoxLabel15.Size = new System.Drawing.Size(67, 16);
      this.tBoxLabel15.TabIndex = 68;
      this.tBoxLabel15.TabStop = false;
      this.tBoxLabel15.Tag = "";
      this.tBoxLabel15.Text = "Programa";
      this.tBoxLabel15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // tBevel10
      // 
      this.tBevel10.DotLength = 1;
      this.tBevel10.DottedSeparation = 1;
      this.tBevel10.LineAlign = TBevelLineAlign.LEFT;
      this.tBevel10.LineColor = System.Drawing.Color.Silver;
      this.tBevel10.LineType = TBevelLineType.SIMPLE;
      this.tBevel10.Location = new System.Drawing.Point(5, 43);
      this.tBevel10.Name = "tBevel10";
      this.tBevel10.Size = new System.Drawing.Size(1, 82);
      this.tBevel10.TabIndex = 9;
      this.tBevel10.TabStop = false;
      this.tBevel10.Text = "tBevel10";
      // 
      // BotonSalir
      // 
      this.BotonSalir.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.BotonSalir.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.BotonSalir.Cursor = System.Windows.Forms.Cursors.Hand;
      this.BotonSalir.DisabledForeColor = System.Drawing.Color.Silver;
      this.BotonSalir.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
      this.BotonSalir.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
      this.BotonSalir.FocusedForeColor = System.Drawing.Color.Black;
      this.BotonSalir.ForeColor = System.Drawing.Color.Black;
      this.BotonSalir.Image = ((System.Drawing.Bitmap)(resources.GetObject("BotonSalir.Image")));
      this.BotonSalir.ImageMargin = new System.Windows.Forms.Padding(0, 0, 0, 20);
      this.BotonSalir.Location = new System.Drawing.Point(14, 46);
      this.BotonSalir.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
      this.BotonSalir.Menu = null;
      this.BotonSalir.Name = "BotonSalir";
      this.BotonSalir.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
      this.BotonSalir.Size = new System.Drawing.Size(67, 60);
      this.BotonSalir.TabIndex = 7;
      this.BotonSalir.TabStop = false;
      this.BotonSalir.Text = "Salir";
      this.BotonSalir.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.BotonSalir.Click += new System.EventHandler(this.SalirClick);
      // 
      // tBevel21
      // 
      this.tBevel21.Dock = System.Windows.Forms.DockStyle.Top;
      this.tBevel21.DotLength = 1;
      this.tBevel21.DottedSeparation = 1;
      this.tBevel21.LineAlign = TBevelLineAlign.TOP;
      this.tBevel21.LineColor = System.Drawing.Color.Silver;
      this.tBevel21.LineType = TBevelLineType.SIMPLE;
      this.tBevel21.Location = new System.Drawing.Point(0, 0);
      this.tBevel21.Name = "tBevel21";
      this.tBevel21.Size = new System.Drawing.Size(1032, 1);
      this.tBevel21.TabIndex = 69;
      this.tBevel21.TabStop = false;
      this.tBevel21.Text = "tBevel21";
      // 
      // tBevel2
      // 
      this.tBevel2.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.tBevel2.DotLength = 1;
      this.tBevel2.DottedSeparation = 1;
      this.tBevel2.LineAlign = TBevelLineAlign.TOP;
      this.tBevel2.LineColor = System.Drawing.Color.Silver;
      this.tBevel2.LineType = TBevelLineType.SIMPLE;
      this.tBevel2.Location = new System.Drawing.Point(0, 131);
      this.tBevel2.Name = "tBevel2";
      this.tBevel2.Size = new System.Drawing.Size(1032, 1);
      this.tBevel2.TabIndex = 5;
      this.tBevel2.TabStop = false;
      this.tBevel2.Text = "tBevel2";
      // 
      // Browser
      // 
      this.Browser.AutoScroll = true;
      this.Browser.BackColor = System.Drawing.Color.White;
      this.Browser.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Browser.Location = new System.Drawing.Point(0, 132);
      this.Browser.Name = "Browser";
      this.Browser.Size = new System.Drawing.Size(1032, 618);
      this.Browser.TabIndex = 5;
      this.Browser.TabStop = false;
      this.Browser.Text = "tBasePageContainer2";
      this.Browser.OnPageRemoved += new System.Action(this.BrowserPageRemoved);
      // 
      // TMainForm
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.WhiteSmoke;
      this.ClientSize = new System.Drawing.Size(1032, 781);
      this.Controls.Add(this.Browser);
      this.Controls.Add(this.ToolBox);
      this.Controls.Add(this.panel1);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "TMainForm";
      this.Text = "Form1";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormClosingHandler);
      this.panel1.ResumeLayout(false);
      this.contextMenuStrip3.ResumeLayout(false);
      this.ToolBox.ResumeLayout(false);
      this.ToolBoxZPanel.ResumeLayout(false);
      this.panel3.ResumeLayout(false);
      this.panel2.ResumeLayout(false);
      this.contextMenuStrip2.ResumeLayout(false);
      this.contextMenuStrip4.ResumeLayout(false);
      this.panel5.ResumeLayout(false);
      this.panel4.ResumeLayout(false);
      this.ResumeLayout(false);
    }
	}
}
