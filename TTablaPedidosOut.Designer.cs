namespace fentaNix
{
	internal partial class TTablaPedidosOut
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel1;
		private TLink tLink3;
		private TBevel tBevel2;
		protected TLink tLink1;
		private TBevel tBevel5;
		private TBevel tBevel7;
		private TLink tLink2;
		protected TLink LinkVer;
		private TBevel tBevel6;
		protected TLink LinkBorrar;
		private TBevel tBevel4;
		private TBevel tBevel9;
		private System.Windows.Forms.Panel PanelTitulo;
		protected System.Windows.Forms.PictureBox pictureBox1;
		protected System.Windows.Forms.Label LabelTitulo;
		private System.Windows.Forms.Panel PanelIzquierdo;
		private System.Windows.Forms.Panel PanelFiltro;
		private TBevel tBevel1;
		protected TLink tLink5;
		private System.Windows.Forms.Label LabelFiltro;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Panel panel2;
		private TBevel tBevel11;
		private TBoxLabel LabelImporteTotal;
		private TBoxLabel LabelImporteImpuestos;
		private TBoxLabel LabelBaseImponible;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem nuevoinsertToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem MenuVer;
		private System.Windows.Forms.ToolStripMenuItem MenuBorrar;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem actualizarF5ToolStripMenuItem;
		private TListView ListView1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;

		/// <summary>
		/// Libera los recursos utilizados
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTablaPedidosOut));
			TListViewColumn columnFecha = new TListViewColumn();
			TListViewColumn columnNumero = new TListViewColumn();
			TListViewColumn columnCliente = new TListViewColumn();
			TListViewColumn columnBaseImponible = new TListViewColumn();
			TListViewColumn columnTotal = new TListViewColumn();
			TListViewColumn columnEstado = new TListViewColumn();
			this.panel1 = new System.Windows.Forms.Panel();
			this.tLink3 = new TLink();
			this.tBevel2 = new TBevel();
			this.tLink1 = new TLink();
			this.tBevel5 = new TBevel();
			this.tBevel7 = new TBevel();
			this.tLink2 = new TLink();
			this.LinkVer = new TLink();
			this.tBevel6 = new TBevel();
			this.LinkBorrar = new TLink();
			this.tBevel4 = new TBevel();
			this.tBevel9 = new TBevel();
			this.PanelTitulo = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.LabelTitulo = new System.Windows.Forms.Label();
			this.PanelIzquierdo = new System.Windows.Forms.Panel();
			this.ListView1 = new TListView();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.nuevoinsertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuVer = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuBorrar = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.actualizarF5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PanelFiltro = new System.Windows.Forms.Panel();
			this.tBevel1 = new TBevel();
			this.tLink5 = new TLink();
			this.LabelFiltro = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.tBevel11 = new TBevel();
			this.LabelImporteTotal = new TBoxLabel();
			this.LabelImporteImpuestos = new TBoxLabel();
			this.LabelBaseImponible = new TBoxLabel();
			this.panel1.SuspendLayout();
			this.PanelTitulo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.PanelIzquierdo.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			this.PanelFiltro.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.panel1.Controls.Add(this.tLink3);
			this.panel1.Controls.Add(this.tBevel2);
			this.panel1.Controls.Add(this.tLink1);
			this.panel1.Controls.Add(this.tBevel5);
			this.panel1.Controls.Add(this.tBevel7);
			this.panel1.Controls.Add(this.tLink2);
			this.panel1.Controls.Add(this.LinkVer);
			this.panel1.Controls.Add(this.tBevel6);
			this.panel1.Controls.Add(this.LinkBorrar);
			this.panel1.Controls.Add(this.tBevel4);
			this.panel1.Controls.Add(this.tBevel9);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 36);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1115, 31);
			this.panel1.TabIndex = 239;
			// 
			// tLink3
			// 
			this.tLink3.AutoSize = true;
			this.tLink3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tLink3.ForeColor = System.Drawing.Color.MediumBlue;
			this.tLink3.Location = new System.Drawing.Point(333, 8);
			this.tLink3.Menu = null;
			this.tLink3.Name = "tLink3";
			this.tLink3.Size = new System.Drawing.Size(82, 15);
			this.tLink3.TabIndex = 238;
			this.tLink3.Tag = 0;
			this.tLink3.Text = "Actualizar (F5)";
			this.tLink3.Click += new System.EventHandler(this.Actualizar_Click);
			// 
			// tBevel2
			// 
			this.tBevel2.DotLength = 1;
			this.tBevel2.DottedSeparation = 1;
			this.tBevel2.LineAlign = TBevelLineAlign.LEFT;
			this.tBevel2.LineColor = System.Drawing.Color.Silver;
			this.tBevel2.LineType = TBevelLineType.SIMPLE;
			this.tBevel2.Location = new System.Drawing.Point(326, 8);
			this.tBevel2.Name = "tBevel2";
			this.tBevel2.Size = new System.Drawing.Size(1, 15);
			this.tBevel2.TabIndex = 239;
			this.tBevel2.TabStop = false;
			this.tBevel2.Text = "tBevel2";
			// 
			// tLink1
			// 
			this.tLink1.AutoSize = true;
			this.tLink1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tLink1.ForeColor = System.Drawing.Color.MediumBlue;
			this.tLink1.Location = new System.Drawing.Point(6, 8);
			this.tLink1.Menu = null;
			this.tLink1.Name = "tLink1";
			this.tLink1.Size = new System.Drawing.Size(82, 15);
			this.tLink1.TabIndex = 237;
			this.tLink1.Tag = 0;
			this.tLink1.Text = "Nuevo (Insert)";
			this.tLink1.Click += new System.EventHandler(this.Nuevo_Click);
			// 
			// tBevel5
			// 
			this.tBevel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.tBevel5.DotLength = 1;
			this.tBevel5.DottedSeparation = 1;
			this.tBevel5.LineAlign = TBevelLineAlign.TOP;
			this.tBevel5.LineColor = System.Drawing.Color.Silver;
			this.tBevel5.LineType = TBevelLineType.SIMPLE;
			this.tBevel5.Location = new System.Drawing.Point(0, 0);
			this.tBevel5.Name = "tBevel5";
			this.tBevel5.Size = new System.Drawing.Size(1115, 1);
			this.tBevel5.TabIndex = 236;
			this.tBevel5.TabStop = false;
			this.tBevel5.Text = "tBevel5";
			// 
			// tBevel7
			// 
			this.tBevel7.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tBevel7.DotLength = 1;
			this.tBevel7.DottedSeparation = 1;
			this.tBevel7.LineAlign = TBevelLineAlign.TOP;
			this.tBevel7.LineColor = System.Drawing.Color.Silver;
			this.tBevel7.LineType = TBevelLineType.SIMPLE;
			this.tBevel7.Location = new System.Drawing.Point(0, 30);
			this.tBevel7.Name = "tBevel7";
			this.tBevel7.Size = new System.Drawing.Size(1115, 1);
			this.tBevel7.TabIndex = 6;
			this.tBevel7.TabStop = false;
			this.tBevel7.Text = "tBevel7";
			// 
			// tLink2
			// 
			this.tLink2.AutoSize = true;
			this.tLink2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tLink2.ForeColor = System.Drawing.Color.MediumBlue;
			this.tLink2.Location = new System.Drawing.Point(283, 8);
			this.tLink2.Menu = null;
			this.tLink2.Name = "tLink2";
			this.tLink2.Size = new System.Drawing.Size(37, 15);
			this.tLink2.TabIndex = 107;
			this.tLink2.Tag = 0;
			this.tLink2.Text = "Filtrar";
			this.tLink2.Click += new System.EventHandler(this.Filtrar_Click);
			// 
			// LinkVer
			// 
			this.LinkVer.AutoSize = true;
			this.LinkVer.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LinkVer.ForeColor = System.Drawing.Color.MediumBlue;
			this.LinkVer.Location = new System.Drawing.Point(101, 8);
			this.LinkVer.Menu = null;
			this.LinkVer.Name = "LinkVer";
			this.LinkVer.Size = new System.Drawing.Size(82, 15);
			this.LinkVer.TabIndex = 226;
			this.LinkVer.Tag = 0;
			this.LinkVer.Text = "Ver (F2 / Intro)";
			this.LinkVer.Click += new System.EventHandler(this.Ver_Click);
			// 
			// tBevel6
			// 
			this.tBevel6.DotLength = 1;
			this.tBevel6.DottedSeparation = 1;
			this.tBevel6.LineAlign = TBevelLineAlign.LEFT;
			this.tBevel6.LineColor = System.Drawing.Color.Silver;
			this.tBevel6.LineType = TBevelLineType.SIMPLE;
			this.tBevel6.Location = new System.Drawing.Point(94, 8);
			this.tBevel6.Name = "tBevel6";
			this.tBevel6.Size = new System.Drawing.Size(1, 15);
			this.tBevel6.TabIndex = 227;
			this.tBevel6.TabStop = false;
			this.tBevel6.Text = "tBevel6";
			// 
			// LinkBorrar
			// 
			this.LinkBorrar.AutoSize = true;
			this.LinkBorrar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LinkBorrar.ForeColor = System.Drawing.Color.MediumBlue;
			this.LinkBorrar.Location = new System.Drawing.Point(196, 8);
			this.LinkBorrar.Menu = null;
			this.LinkBorrar.Name = "LinkBorrar";
			this.LinkBorrar.Size = new System.Drawing.Size(74, 15);
			this.LinkBorrar.TabIndex = 228;
			this.LinkBorrar.Tag = 0;
			this.LinkBorrar.Text = "Borrar (Supr)";
			this.LinkBorrar.Click += new System.EventHandler(this.Borrar_Click);
			// 
			// tBevel4
			// 
			this.tBevel4.DotLength = 1;
			this.tBevel4.DottedSeparation = 1;
			this.tBevel4.LineAlign = TBevelLineAlign.LEFT;
			this.tBevel4.LineColor = System.Drawing.Color.Silver;
			this.tBevel4.LineType = TBevelLineType.SIMPLE;
			this.tBevel4.Location = new System.Drawing.Point(189, 8);
			this.tBevel4.Name = "tBevel4";
			this.tBevel4.Size = new System.Drawing.Size(1, 15);
			this.tBevel4.TabIndex = 229;
			this.tBevel4.TabStop = false;
			this.tBevel4.Text = "tBevel4";
			// 
			// tBevel9
			// 
			this.tBevel9.DotLength = 1;
			this.tBevel9.DottedSeparation = 1;
			this.tBevel9.LineAlign = TBevelLineAlign.LEFT;
			this.tBevel9.LineColor = System.Drawing.Color.Silver;
			this.tBevel9.LineType = TBevelLineType.SIMPLE;
			this.tBevel9.Location = new System.Drawing.Point(276, 8);
			this.tBevel9.Name = "tBevel9";
			this.tBevel9.Size = new System.Drawing.Size(1, 15);
			this.tBevel9.TabIndex = 231;
			this.tBevel9.TabStop = false;
			this.tBevel9.Text = "tBevel9";
			// 
			// PanelTitulo
			// 
			this.PanelTitulo.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.PanelTitulo.Controls.Add(this.pictureBox1);
			this.PanelTitulo.Controls.Add(this.LabelTitulo);
			this.PanelTitulo.Dock = System.Windows.Forms.DockStyle.Top;
			this.PanelTitulo.ForeColor = System.Drawing.Color.Black;
			this.PanelTitulo.Location = new System.Drawing.Point(0, 0);
			this.PanelTitulo.Name = "PanelTitulo";
			this.PanelTitulo.Size = new System.Drawing.Size(1115, 36);
			this.PanelTitulo.TabIndex = 238;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(9, 5);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(24, 24);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 9;
			this.pictureBox1.TabStop = false;
			// 
			// LabelTitulo
			// 
			this.LabelTitulo.AutoSize = true;
			this.LabelTitulo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelTitulo.ForeColor = System.Drawing.Color.Black;
			this.LabelTitulo.Location = new System.Drawing.Point(39, 8);
			this.LabelTitulo.Name = "LabelTitulo";
			this.LabelTitulo.Size = new System.Drawing.Size(166, 20);
			this.LabelTitulo.TabIndex = 0;
			this.LabelTitulo.Text = "PEDIDOS DE CLIENTES";
			// 
			// PanelIzquierdo
			// 
			this.PanelIzquierdo.Controls.Add(this.ListView1);
			this.PanelIzquierdo.Controls.Add(this.PanelFiltro);
			this.PanelIzquierdo.Controls.Add(this.panel2);
			this.PanelIzquierdo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PanelIzquierdo.Location = new System.Drawing.Point(0, 67);
			this.PanelIzquierdo.Name = "PanelIzquierdo";
			this.PanelIzquierdo.Size = new System.Drawing.Size(1115, 628);
			this.PanelIzquierdo.TabIndex = 240;
			// 
			// ListView1
			// 
			this.ListView1.AlternateBackColor = System.Drawing.Color.FromArgb(245, 245, 255);
			this.ListView1.Alternate = true;
			this.ListView1.BackColor = System.Drawing.Color.White;
			columnFecha.Resizable = true;
			columnFecha.Text = "Fecha";
			columnFecha.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			columnFecha.Width = 120;
			columnNumero.Resizable = true;
			columnNumero.Text = "Número";
			columnNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			columnNumero.Width = 120;
			columnCliente.Resizable = true;
			columnCliente.Text = "Cliente";
			columnCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			columnCliente.Width = 400;
			columnBaseImponible.Resizable = true;
			columnBaseImponible.Text = "Base imponible";
			columnBaseImponible.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			columnBaseImponible.Width = 120;
			columnTotal.Resizable = true;
			columnTotal.Text = "Total";
			columnTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			columnTotal.Width = 120;
			columnEstado.Resizable = true;
			columnEstado.Text = "Estado";
			columnEstado.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			columnEstado.Width = 120;
			this.ListView1.Columns = new TListViewColumn[] {
				columnFecha,
				columnNumero,
				columnCliente,
				columnBaseImponible,
				columnTotal,
				columnEstado};
			this.ListView1.ContextMenuStrip = this.contextMenuStrip1;
			this.ListView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ListView1.HeaderBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.ListView1.HeaderFontBold = true;
			this.ListView1.HeaderBottomLine = true;
			this.ListView1.HeaderForeColor = System.Drawing.Color.Black;
			this.ListView1.HeaderHeight = 23;
			this.ListView1.HeaderTopLine = false;
			this.ListView1.HeaderVisible = true;
			this.ListView1.HorizontalLinesDotted = true;
			this.ListView1.ShowHorizontalLines = true;
			this.ListView1.Images = null;
			this.ListView1.RowHeight = 25;
			this.ListView1.HeaderColorLine = System.Drawing.Color.Silver;
			this.ListView1.Location = new System.Drawing.Point(0, 54);
			this.ListView1.MultiSelect = false;
			this.ListView1.Name = "ListView1";
			this.ListView1.SelectedBackColor = System.Drawing.Color.SteelBlue;
			this.ListView1.SelectedForeColor = System.Drawing.Color.White;
			this.ListView1.Size = new System.Drawing.Size(1115, 523);
			this.ListView1.TabIndex = 257;
			this.ListView1.Text = "tListViewer1";
			this.ListView1.UnfocusedBackColor = System.Drawing.Color.Gray;
			this.ListView1.UnfocusedForeColor = System.Drawing.Color.White;
			this.ListView1.VerticalLinesDotted = true;
			this.ListView1.ShowVerticalLines = true;
			this.ListView1.OnSelectedIndexChanged += new System.Action(this.MostrarDetalles);
			this.ListView1.DoubleClick += new System.EventHandler(this.Ver_Click);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.nuevoinsertToolStripMenuItem,
				this.toolStripMenuItem1,
				this.MenuVer,
				this.MenuBorrar,
				this.toolStripSeparator1,
				this.toolStripMenuItem3,
				this.toolStripMenuItem4,
				this.toolStripMenuItem2,
				this.actualizarF5ToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(150, 154);
			// 
			// nuevoinsertToolStripMenuItem
			// 
			this.nuevoinsertToolStripMenuItem.Name = "nuevoinsertToolStripMenuItem";
			this.nuevoinsertToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
			this.nuevoinsertToolStripMenuItem.Text = "Nuevo (insert)";
			this.nuevoinsertToolStripMenuItem.Click += new System.EventHandler(this.Nuevo_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(146, 6);
			// 
			// MenuVer
			// 
			this.MenuVer.Name = "MenuVer";
			this.MenuVer.Size = new System.Drawing.Size(149, 22);
			this.MenuVer.Text = "Ver (F2 / Intro)";
			this.MenuVer.Click += new System.EventHandler(this.Ver_Click);
			// 
			// MenuBorrar
			// 
			this.MenuBorrar.Name = "MenuBorrar";
			this.MenuBorrar.Size = new System.Drawing.Size(149, 22);
			this.MenuBorrar.Text = "Borrar (Supr)";
			this.MenuBorrar.Click += new System.EventHandler(this.Borrar_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(146, 6);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(149, 22);
			this.toolStripMenuItem3.Text = "Filtrar";
			this.toolStripMenuItem3.Click += new System.EventHandler(this.Filtrar_Click);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(149, 22);
			this.toolStripMenuItem4.Text = "Anular filtro";
			this.toolStripMenuItem4.Click += new System.EventHandler(this.AnularFiltro_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(146, 6);
			// 
			// actualizarF5ToolStripMenuItem
			// 
			this.actualizarF5ToolStripMenuItem.Name = "actualizarF5ToolStripMenuItem";
			this.actualizarF5ToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
			this.actualizarF5ToolStripMenuItem.Text = "Actualizar (F5)";
			this.actualizarF5ToolStripMenuItem.Click += new System.EventHandler(this.Actualizar_Click);
			// 
			// PanelFiltro
			// 
			this.PanelFiltro.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
			this.PanelFiltro.Controls.Add(this.tBevel1);
			this.PanelFiltro.Controls.Add(this.tLink5);
			this.PanelFiltro.Controls.Add(this.LabelFiltro);
			this.PanelFiltro.Controls.Add(this.label5);
			this.PanelFiltro.Dock = System.Windows.Forms.DockStyle.Top;
			this.PanelFiltro.Location = new System.Drawing.Point(0, 0);
			this.PanelFiltro.Name = "PanelFiltro";
			this.PanelFiltro.Size = new System.Drawing.Size(1115, 54);
			this.PanelFiltro.TabIndex = 251;
			// 
			// tBevel1
			// 
			this.tBevel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tBevel1.DotLength = 1;
			this.tBevel1.DottedSeparation = 1;
			this.tBevel1.LineAlign = TBevelLineAlign.TOP;
			this.tBevel1.LineColor = System.Drawing.Color.Silver;
			this.tBevel1.LineType = TBevelLineType.SIMPLE;
			this.tBevel1.Location = new System.Drawing.Point(0, 53);
			this.tBevel1.Name = "tBevel1";
			this.tBevel1.Size = new System.Drawing.Size(1115, 1);
			this.tBevel1.TabIndex = 230;
			this.tBevel1.TabStop = false;
			this.tBevel1.Text = "tBevel1";
			// 
			// tLink5
			// 
			this.tLink5.AutoSize = true;
			this.tLink5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tLink5.ForeColor = System.Drawing.Color.MediumBlue;
			this.tLink5.Location = new System.Drawing.Point(6, 35);
			this.tLink5.Menu = null;
			this.tLink5.Name = "tLink5";
			this.tLink5.Size = new System.Drawing.Size(70, 15);
			this.tLink5.TabIndex = 206;
			this.tLink5.Tag = 0;
			this.tLink5.Text = "Anular filtro";
			this.tLink5.Click += new System.EventHandler(this.AnularFiltro_Click);
			// 
			// LabelFiltro
			// 
			this.LabelFiltro.AutoSize = true;
			this.LabelFiltro.Location = new System.Drawing.Point(6, 20);
			this.LabelFiltro.Name = "LabelFiltro";
			this.LabelFiltro.Size = new System.Drawing.Size(31, 15);
			this.LabelFiltro.TabIndex = 229;
			this.LabelFiltro.Text = "Data";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new System.Drawing.Point(6, 5);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(372, 15);
			this.label5.TabIndex = 228;
			this.label5.Text = "Los datos que se muestran estan filtrados con el siguiente criterio:";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.label3);
			this.panel2.Controls.Add(this.label2);
			this.panel2.Controls.Add(this.label1);
			this.panel2.Controls.Add(this.tBevel11);
			this.panel2.Controls.Add(this.LabelImporteTotal);
			this.panel2.Controls.Add(this.LabelImporteImpuestos);
			this.panel2.Controls.Add(this.LabelBaseImponible);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 577);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1115, 51);
			this.panel2.TabIndex = 250;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(347, 6);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(49, 15);
			this.label3.TabIndex = 268;
			this.label3.Text = "Importe";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(194, 6);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(62, 15);
			this.label2.TabIndex = 267;
			this.label2.Text = "Impuestos";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(35, 6);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(88, 15);
			this.label1.TabIndex = 266;
			this.label1.Text = "Base imponible";
			// 
			// tBevel11
			// 
			this.tBevel11.Dock = System.Windows.Forms.DockStyle.Top;
			this.tBevel11.DotLength = 1;
			this.tBevel11.DottedSeparation = 1;
			this.tBevel11.LineAlign = TBevelLineAlign.TOP;
			this.tBevel11.LineColor = System.Drawing.Color.Silver;
			this.tBevel11.LineType = TBevelLineType.SIMPLE;
			this.tBevel11.Location = new System.Drawing.Point(0, 0);
			this.tBevel11.Name = "tBevel11";
			this.tBevel11.Size = new System.Drawing.Size(1115, 1);
			this.tBevel11.TabIndex = 256;
			this.tBevel11.TabStop = false;
			this.tBevel11.Text = "tBevel11";
			// 
			// LabelImporteTotal
			// 
			this.LabelImporteTotal.BackColor = System.Drawing.Color.LightYellow;
			this.LabelImporteTotal.BorderColor = System.Drawing.Color.Silver;
			this.LabelImporteTotal.BorderDotSeparation = 1;
			this.LabelImporteTotal.BorderDotted = false;
			this.LabelImporteTotal.BorderVisible = true;
			this.LabelImporteTotal.Comment = "";
			this.LabelImporteTotal.CommentBold = true;
			this.LabelImporteTotal.CommentColor = System.Drawing.Color.Gray;
			this.LabelImporteTotal.CommentItalic = false;
			this.LabelImporteTotal.Location = new System.Drawing.Point(301, 24);
			this.LabelImporteTotal.Name = "LabelImporteTotal";
			this.LabelImporteTotal.Size = new System.Drawing.Size(140, 18);
			this.LabelImporteTotal.TabIndex = 254;
			this.LabelImporteTotal.TabStop = false;
			this.LabelImporteTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// LabelImporteImpuestos
			// 
			this.LabelImporteImpuestos.BackColor = System.Drawing.Color.LightYellow;
			this.LabelImporteImpuestos.BorderColor = System.Drawing.Color.Silver;
			this.LabelImporteImpuestos.BorderDotSeparation = 1;
			this.LabelImporteImpuestos.BorderDotted = false;
			this.LabelImporteImpuestos.BorderVisible = true;
			this.LabelImporteImpuestos.Comment = "";
			this.LabelImporteImpuestos.CommentBold = true;
			this.LabelImporteImpuestos.CommentColor = System.Drawing.Color.Gray;
			this.LabelImporteImpuestos.CommentItalic = false;
			this.LabelImporteImpuestos.Location = new System.Drawing.Point(155, 24);
			this.LabelImporteImpuestos.Name = "LabelImporteImpuestos";
			this.LabelImporteImpuestos.Size = new System.Drawing.Size(140, 18);
			this.LabelImporteImpuestos.TabIndex = 253;
			this.LabelImporteImpuestos.TabStop = false;
			this.LabelImporteImpuestos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// LabelBaseImponible
			// 
			this.LabelBaseImponible.BackColor = System.Drawing.Color.LightYellow;
			this.LabelBaseImponible.BorderColor = System.Drawing.Color.Silver;
			this.LabelBaseImponible.BorderDotSeparation = 1;
			this.LabelBaseImponible.BorderDotted = false;
			this.LabelBaseImponible.BorderVisible = true;
			this.LabelBaseImponible.Comment = "";
			this.LabelBaseImponible.CommentBold = true;
			this.LabelBaseImponible.CommentColor = System.Drawing.Color.Gray;
			this.LabelBaseImponible.CommentItalic = false;
			this.LabelBaseImponible.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelBaseImponible.Location = new System.Drawing.Point(9, 24);
			this.LabelBaseImponible.Name = "LabelBaseImponible";
			this.LabelBaseImponible.Size = new System.Drawing.Size(140, 18);
			this.LabelBaseImponible.TabIndex = 252;
			this.LabelBaseImponible.TabStop = false;
			this.LabelBaseImponible.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// TTablaPedidosOut
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.Controls.Add(this.PanelIzquierdo);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.PanelTitulo);
			this.Name = "TTablaPedidosOut";
			this.Size = new System.Drawing.Size(1115, 695);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.PanelTitulo.ResumeLayout(false);
			this.PanelTitulo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.PanelIzquierdo.ResumeLayout(false);
			this.contextMenuStrip1.ResumeLayout(false);
			this.PanelFiltro.ResumeLayout(false);
			this.PanelFiltro.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
