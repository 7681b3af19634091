/*
 * Shows a list of orders to suppliers, narrowed by an optional TFiltro, with totals and actions to
 * create, view and delete them. The constructor builds the controls, applies appearance, and then
 * calls SetParams, which stores the filter and calls Actualizar. Actualizar reloads Pedidos from
 * the filter and MostrarDatos redraws the grid, the filter banner and the totals. MostrarDetalles
 * then enables the view and delete actions to match the selection. Actions go through TCommands
 * and do not reload the list themselves; DispatchMessage reloads it when a create, delete or
 * modify message arrives.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix{
	internal class TTablaPedidosIn : TPage{
		
		private System.ComponentModel.IContainer components;//Necesario para el diseñador.
		
		private TFiltro Filtro;
		/// <summary>
		/// One collection reused for the life of the page; each Actualizar refills it through
		/// SelectByFiltro.
		/// </summary>
		private TPedidoInCabeceraList Pedidos = new TPedidoInCabeceraList();
		
		
		# region Constructor

		/// <summary>
		/// InitializeComponent must run first because Init and SetApariencia use ListView1;
		/// SetParams runs last and performs the first load.
		/// </summary>
		public TTablaPedidosIn(TFiltro filtro){
			InitializeComponent();
			Init();
			SetParams(filtro);
		}
		/// <summary>
		/// A null filter is stored and passed on to SelectByFiltro unchanged, and MostrarDatos
		/// hides the filter banner for it.
		/// </summary>
		public void SetParams(TFiltro filtro){
			Filtro = filtro;
			Actualizar();
		}
		
		private void Init(){
			this.Dock = DockStyle.Fill;
			//-----------------------------------------
			SetApariencia();
		}
		private void SetApariencia(){
			ListView1.Alternate = TApp.PCSettings.MostrarColoresAlternos;
		}
		
		# endregion //Constructor
		

		# region Datos

		public override void Actualizar(){
			// MostrarDatos sets and restores the wait cursor again inside this pair.
			TApp.SetWaitCursor();
			//----------------------------------------------------------
			Pedidos.SelectByFiltro(Filtro);
			MostrarDatos();
			//----------------------------------------------------------
			TApp.RestoreCursor();
		}

		# endregion //Datos
		
		
		# region Mostrar

		private void MostrarDatos(){
			TApp.SetWaitCursor();
			//------------------------------------------------
			if (Filtro == null){
				PanelFiltro.Visible = false;
			}else{
				// The banner shows only when the text is non-empty, so a filter whose AsString
				// returns "" hides it just as null does.
				string s = Filtro.AsString();
				LabelFiltro.Text = s;
				PanelFiltro.Visible = s != "";
			}
			//------------------------------------------------
			ListView1.BeginUpdate();
			ListView1.ClearItems();
			foreach(TPedidoInCabecera r in Pedidos){
				TListViewItem item = ListView1.GetNewItem();
				item.AddSubItem(TApp.AsString(r.Fecha));
				item.AddSubItem(r.GetNumeroString());
				item.AddSubItem(r.ProveedorNombre);
				item.AddSubItem(r.Referencia);
				item.AddSubItem(TMonedaManager.AsMonedaString(r.BaseImponible));
				item.AddSubItem(TMonedaManager.AsMonedaString(r.ImporteTotal));
				item.AddSubItem(TPedidoInEstado.GetText(r.Estado));
				// Ver and Borrar read this object back through SelectedTag.
				item.Tag = r;
			}
			ListView1.EndUpdate();
			//------------------------------------------------
			TValoracion vl = Pedidos.GetValoracion();
			LabelTotalBaseImponible.Text = TMonedaManager.AsMonedaString(vl.BaseImponible);
			// Tax and surcharge share one label: for example 21.00 + 5.20 shows as 26.20.
			LabelTotalIVA.Text = TMonedaManager.AsMonedaString(vl.ImporteImpuesto + vl.ImporteRecargo);
			LabelTotalImporte.Text = TMonedaManager.AsMonedaString(vl.ImporteTotal);
			//----------------------------------------------------------
			MostrarDetalles();
			//------------------------------------------------
			TApp.RestoreCursor();
		}
		/// <summary>
		/// Also wired to the grid's OnSelectedIndexChanged, so the links and menu items follow each
		/// selection change.
		/// </summary>
		private void MostrarDetalles(){
			bool sel = ListView1.SelectedItem != null;
			LinkVer.Enabled = sel;
			LinkBorrar.Enabled = sel;
			MenuVer.Enabled = sel;
			MenuBorrar.Enabled = sel;
		}

		# endregion //Mostrar
		
		
		//###########################################################################
		//                                 INTERFAZ
		//###########################################################################

		# region Events
		
		private void Actualizar_Click(object sender, EventArgs e)	{
			Actualizar();
		}

		private void Ver(){
			TPedidoInCabecera r = ListView1.SelectedTag<TPedidoInCabecera>();
			if (r != null){
				TCommands.ViewPedidoIn(r.ID);
			}
		}
		private void Ver_Click(object sender, EventArgs e){
			Ver();
		}
		
		/// <summary>
		/// Handled keys return without calling base; every other key goes to base.OnKeyDown.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e){
			switch(e.KeyCode){
				case Keys.Insert:
					Nuevo();
					return;
				case Keys.F2:
				case Keys.Return:
					Ver();
					return;
				case Keys.Delete:
					Borrar();
					return;
				default:
					base.OnKeyDown(e);
					break;
			}
		}

		private void Nuevo_Click(object sender, EventArgs e){
			Nuevo();
		}
		private void Nuevo(){
			// Uses 0 instead of a selected order's ID, so it needs no selection.
			TCommands.EditPedidoIn(0);
		}
		private void Borrar_Click(object sender, EventArgs e){
			Borrar();
		}
		
		private void Borrar(){
			TPedidoInCabecera r = ListView1.SelectedTag<TPedidoInCabecera>();
			if (r != null){
				// The grid is not refreshed here; it reloads when a PedidoInBorrado message
				// reaches DispatchMessage.
				TCommands.DeletePedidoIn(r.ID);
			}
		}

		private void AnularFiltro_Click(object sender, EventArgs e){
			AnularFiltro();
		}
		private void AnularFiltro(){
			// Reloads with no filter, which also hides the banner.
			SetParams(null);
		}
		private void Filtrar_Click(object sender, EventArgs e){
			Filtrar();
		}
		private void Filtrar(){
			// A null result leaves the current filter in place and skips the reload.
			TFiltro f = TApp.EditFiltro5(Filtro);
			if (f != null){
				//Actualizar lo que se muestra con el nuevo filtro
				SetParams(f);
			}
		}
		
		public override void DispatchMessage(TMessage message){
			switch(message.Type){
				case TMessageType.PedidoInCreado:
				case TMessageType.PedidoInBorrado:
				case TMessageType.PedidoInModificado:
					Actualizar();
					break;
				case TMessageType.AparienciaChanged:
					SetApariencia();
					break;
				default:
					break;
			}
		}

		# endregion //Events
		
		
		//###########################################################################
		//                             DISEÑADOR
		//###########################################################################
		# region Designer

		protected override void Dispose(bool disposing){
			// Disposes the components container, which owns contextMenuStrip1.
			if (disposing && components != null){
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		protected TLink LinkBorrar;
		private TBevel tBevel4;
		protected TLink LinkVer;
		private TBevel tBevel6;
		private TLink tLink2;
		private TBevel tBevel7;
		private TBevel tBevel5;
		protected TLink tLink1;
		private Panel panel1;
		private Panel PanelTitulo;
		protected Label LabelTitulo;
		protected PictureBox pictureBox1;
		private Panel PanelIzquierdo;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem nuevoinsertToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem1;
		private ToolStripMenuItem MenuVer;
		private ToolStripMenuItem MenuBorrar;
		private ToolStripSeparator toolStripMenuItem2;
		private ToolStripMenuItem actualizarF5ToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator1;
		private TBevel tBevel9;
		private ToolStripMenuItem toolStripMenuItem3;
		private ToolStripMenuItem toolStripMenuItem4;
		private Panel PanelFiltro;
		protected TLink tLink5;
		private Label LabelFiltro;
		private Label label5;
		private TBevel tBevel1;
		private Panel panel2;
		private TBoxLabel LabelTotalImporte;
		private TBoxLabel LabelTotalIVA;
		private TBoxLabel LabelTotalBaseImponible;
		private TLink tLink3;
		private TBevel tBevel2;
		private Label label1;
		private Label label3;
		private Label label2;
		private TBevel tBevel11;
		private TListView ListView1;

		/// <summary>
		/// Several links and menu items share one handler each, so every path to an action runs the
		/// same method.
		/// </summary>
		private void InitializeComponent(){
			this.components = new System.ComponentModel.Container();
			fentaNix.TListViewColumn tListViewerColumn1 = new fentaNix.TListViewColumn();
			fentaNix.TListViewColumn tListViewerColumn2 = new fentaNix.TListViewColumn();
			fentaNix.TListViewColumn tListViewerColumn3 = new fentaNix.TListViewColumn();
			fentaNix.TListViewColumn tListViewerColumn4 = new fentaNix.TListViewColumn();
			fentaNix.TListViewColumn tListViewerColumn5 = new fentaNix.TListViewColumn();
			fentaNix.TListViewColumn tListViewerColumn6 = new fentaNix.TListViewColumn();
			fentaNix.TListViewColumn tListViewerColumn7 = new fentaNix.TListViewColumn();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fentaNix.TTablaPedidosIn));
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
			this.PanelIzquierdo = new System.Windows.Forms.Panel();
			this.ListView1 = new TListView();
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
			this.LabelTotalImporte = new TBoxLabel();
			this.LabelTotalIVA = new TBoxLabel();
			this.LabelTotalBaseImponible = new TBoxLabel();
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
			this.contextMenuStrip1.SuspendLayout();
			this.PanelIzquierdo.SuspendLayout();
			this.PanelFiltro.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.PanelTitulo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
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
			// PanelIzquierdo
			// 
			this.PanelIzquierdo.Controls.Add(this.ListView1);
			this.PanelIzquierdo.Controls.Add(this.PanelFiltro);
			this.PanelIzquierdo.Controls.Add(this.panel2);
			this.PanelIzquierdo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PanelIzquierdo.Location = new System.Drawing.Point(0, 67);
			this.PanelIzquierdo.Name = "PanelIzquierdo";
			this.PanelIzquierdo.Size = new System.Drawing.Size(1080, 488);
			this.PanelIzquierdo.TabIndex = 238;
			// 
			// ListView1
			// 
			this.ListView1.AlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
			this.ListView1.Alternate = true;
			this.ListView1.BackColor = System.Drawing.Color.White;
			tListViewerColumn1.Resizable = true;
			tListViewerColumn1.Text = "Fecha";
			tListViewerColumn1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			tListViewerColumn1.Width = 120;
			tListViewerColumn2.Resizable = true;
			tListViewerColumn2.Text = "Número";
			tListViewerColumn2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			tListViewerColumn2.Width = 120;
			tListViewerColumn3.Resizable = true;
			tListViewerColumn3.Text = "Proveedor";
			tListViewerColumn3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			tListViewerColumn3.Width = 400;
			tListViewerColumn4.Resizable = true;
			tListViewerColumn4.Text = "Referencia";
			tListViewerColumn4.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			tListViewerColumn4.Width = 180;
			tListViewerColumn5.Resizable = true;
			tListViewerColumn5.Text = "Base imponible";
			tListViewerColumn5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			tListViewerColumn5.Width = 120;
			tListViewerColumn6.Resizable = true;
			tListViewerColumn6.Text = "Total";
			tListViewerColumn6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			tListViewerColumn6.Width = 120;
			tListViewerColumn7.Resizable = true;
			tListViewerColumn7.Text = "Estado";
			tListViewerColumn7.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			tListViewerColumn7.Width = 120;
			this.ListView1.Columns = new fentaNix.TListViewColumn[] {
        tListViewerColumn1,
        tListViewerColumn2,
        tListViewerColumn3,
        tListViewerColumn4,
        tListViewerColumn5,
        tListViewerColumn6,
        tListViewerColumn7};
			this.ListView1.ContextMenuStrip = this.contextMenuStrip1;
			this.ListView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ListView1.HeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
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
			this.ListView1.Size = new System.Drawing.Size(1080, 383);
			this.ListView1.TabIndex = 255;
			this.ListView1.Text = "tListViewer1";
			this.ListView1.UnfocusedBackColor = System.Drawing.Color.Gray;
			this.ListView1.UnfocusedForeColor = System.Drawing.Color.White;
			this.ListView1.VerticalLinesDotted = true;
			this.ListView1.ShowVerticalLines = true;
			this.ListView1.OnSelectedIndexChanged += new System.Action(this.MostrarDetalles);
			this.ListView1.DoubleClick += new System.EventHandler(this.Ver_Click);
			// 
			// PanelFiltro
			// 
			this.PanelFiltro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
			this.PanelFiltro.Controls.Add(this.tBevel1);
			this.PanelFiltro.Controls.Add(this.tLink5);
			this.PanelFiltro.Controls.Add(this.LabelFiltro);
			this.PanelFiltro.Controls.Add(this.label5);
			this.PanelFiltro.Dock = System.Windows.Forms.DockStyle.Top;
			this.PanelFiltro.Location = new System.Drawing.Point(0, 0);
			this.PanelFiltro.Name = "PanelFiltro";
			this.PanelFiltro.Size = new System.Drawing.Size(1080, 54);
			this.PanelFiltro.TabIndex = 251;
			// 
			// tBevel1
			// 
			this.tBevel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tBevel1.DotLength = 1;
			this.tBevel1.DottedSeparation = 1;
			this.tBevel1.LineAlign = fentaNix.TBevelLineAlign.TOP;
			this.tBevel1.LineColor = System.Drawing.Color.Silver;
			this.tBevel1.LineType = fentaNix.TBevelLineType.DOTTED;
			this.tBevel1.Location = new System.Drawing.Point(0, 53);
			this.tBevel1.Name = "tBevel1";
			this.tBevel1.Size = new System.Drawing.Size(1080, 1);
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
			this.tLink5.Tag = ((object)(0));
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
			this.panel2.Controls.Add(this.LabelTotalImporte);
			this.panel2.Controls.Add(this.LabelTotalIVA);
			this.panel2.Controls.Add(this.LabelTotalBaseImponible);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 437);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1080, 51);
			this.panel2.TabIndex = 250;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(347, 6);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(49, 15);
			this.label3.TabIndex = 262;
			this.label3.Text = "Importe";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(194, 6);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(62, 15);
			this.label2.TabIndex = 261;
			this.label2.Text = "Impuestos";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(35, 6);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(88, 15);
			this.label1.TabIndex = 260;
			this.label1.Text = "Base imponible";
			// 
			// tBevel11
			// 
			this.tBevel11.Dock = System.Windows.Forms.DockStyle.Top;
			this.tBevel11.DotLength = 1;
			this.tBevel11.DottedSeparation = 1;
			this.tBevel11.LineAlign = fentaNix.TBevelLineAlign.TOP;
			this.tBevel11.LineColor = System.Drawing.Color.Silver;
			this.tBevel11.LineType = fentaNix.TBevelLineType.DOTTED;
			this.tBevel11.Location = new System.Drawing.Point(0, 0);
			this.tBevel11.Name = "tBevel11";
			this.tBevel11.Size = new System.Drawing.Size(1080, 1);
			this.tBevel11.TabIndex = 256;
			this.tBevel11.TabStop = false;
			this.tBevel11.Text = "tBevel11";
			// 
			// LabelTotalImporte
			// 
			this.LabelTotalImporte.BackColor = System.Drawing.Color.LightYellow;
			this.LabelTotalImporte.BorderColor = System.Drawing.Color.Silver;
			this.LabelTotalImporte.BorderDotSeparation = 1;
			this.LabelTotalImporte.BorderDotted = false;
			this.LabelTotalImporte.BorderVisible = true;
			this.LabelTotalImporte.Comment = "";
			this.LabelTotalImporte.CommentBold = true;
			this.LabelTotalImporte.CommentColor = System.Drawing.Color.Gray;
			this.LabelTotalImporte.CommentItalic = false;
			this.LabelTotalImporte.Location = new System.Drawing.Point(301, 24);
			this.LabelTotalImporte.Name = "LabelTotalImporte";
			this.LabelTotalImporte.Size = new System.Drawing.Size(140, 18);
			this.LabelTotalImporte.TabIndex = 254;
			this.LabelTotalImporte.TabStop = false;
			this.LabelTotalImporte.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// LabelTotalIVA
			// 
			this.LabelTotalIVA.BackColor = System.Drawing.Color.LightYellow;
			this.LabelTotalIVA.BorderColor = System.Drawing.Color.Silver;
			this.LabelTotalIVA.BorderDotSeparation = 1;
			this.LabelTotalIVA.BorderDotted = false;
			this.LabelTotalIVA.BorderVisible = true;
			this.LabelTotalIVA.Comment = "";
			this.LabelTotalIVA.CommentBold = true;
			this.LabelTotalIVA.CommentColor = System.Drawing.Color.Gray;
			this.LabelTotalIVA.CommentItalic = false;
			this.LabelTotalIVA.Location = new System.Drawing.Point(155, 24);
			this.LabelTotalIVA.Name = "LabelTotalIVA";
			this.LabelTotalIVA.Size = new System.Drawing.Size(140, 18);
			this.LabelTotalIVA.TabIndex = 253;
			this.LabelTotalIVA.TabStop = false;
			this.LabelTotalIVA.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// LabelTotalBaseImponible
			// 
			this.LabelTotalBaseImponible.BackColor = System.Drawing.Color.LightYellow;
			this.LabelTotalBaseImponible.BorderColor = System.Drawing.Color.Silver;
			this.LabelTotalBaseImponible.BorderDotSeparation = 1;
			this.LabelTotalBaseImponible.BorderDotted = false;
			this.LabelTotalBaseImponible.BorderVisible = true;
			this.LabelTotalBaseImponible.Comment = "";
			this.LabelTotalBaseImponible.CommentBold = true;
			this.LabelTotalBaseImponible.CommentColor = System.Drawing.Color.Gray;
			this.LabelTotalBaseImponible.CommentItalic = false;
			this.LabelTotalBaseImponible.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelTotalBaseImponible.Location = new System.Drawing.Point(9, 24);
			this.LabelTotalBaseImponible.Name = "LabelTotalBaseImponible";
			this.LabelTotalBaseImponible.Size = new System.Drawing.Size(140, 18);
			this.LabelTotalBaseImponible.TabIndex = 252;
			this.LabelTotalBaseImponible.TabStop = false;
			this.LabelTotalBaseImponible.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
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
			this.panel1.Size = new System.Drawing.Size(1080, 31);
			this.panel1.TabIndex = 237;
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
			this.tLink3.Tag = ((object)(0));
			this.tLink3.Text = "Actualizar (F5)";
			this.tLink3.Click += new System.EventHandler(this.Actualizar_Click);
			// 
			// tBevel2
			// 
			this.tBevel2.DotLength = 1;
			this.tBevel2.DottedSeparation = 1;
			this.tBevel2.LineAlign = fentaNix.TBevelLineAlign.LEFT;
			this.tBevel2.LineColor = System.Drawing.Color.Silver;
			this.tBevel2.LineType = fentaNix.TBevelLineType.DOTTED;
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
			this.tLink1.Tag = ((object)(0));
			this.tLink1.Text = "Nuevo (Insert)";
			this.tLink1.Click += new System.EventHandler(this.Nuevo_Click);
			// 
			// tBevel5
			// 
			this.tBevel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.tBevel5.DotLength = 1;
			this.tBevel5.DottedSeparation = 1;
			this.tBevel5.LineAlign = fentaNix.TBevelLineAlign.TOP;
			this.tBevel5.LineColor = System.Drawing.Color.Silver;
			this.tBevel5.LineType = fentaNix.TBevelLineType.DOTTED;
			this.tBevel5.Location = new System.Drawing.Point(0, 0);
			this.tBevel5.Name = "tBevel5";
			this.tBevel5.Size = new System.Drawing.Size(1080, 1);
			this.tBevel5.TabIndex = 236;
			this.tBevel5.TabStop = false;
			this.tBevel5.Text = "tBevel5";
			// 
			// tBevel7
			// 
			this.tBevel7.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tBevel7.DotLength = 1;
			this.tBevel7.DottedSeparation = 1;
			this.tBevel7.LineAlign = fentaNix.TBevelLineAlign.TOP;
			this.tBevel7.LineColor = System.Drawing.Color.Silver;
			this.tBevel7.LineType = fentaNix.TBevelLineType.DOTTED;
			this.tBevel7.Location = new System.Drawing.Point(0, 30);
			this.tBevel7.Name = "tBevel7";
			this.tBevel7.Size = new System.Drawing.Size(1080, 1);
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
			this.tLink2.Tag = ((object)(0));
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
			this.LinkVer.Tag = ((object)(0));
			this.LinkVer.Text = "Ver (F2 / Intro)";
			this.LinkVer.Click += new System.EventHandler(this.Ver_Click);
			// 
			// tBevel6
			// 
			this.tBevel6.DotLength = 1;
			this.tBevel6.DottedSeparation = 1;
			this.tBevel6.LineAlign = fentaNix.TBevelLineAlign.LEFT;
			this.tBevel6.LineColor = System.Drawing.Color.Silver;
			this.tBevel6.LineType = fentaNix.TBevelLineType.DOTTED;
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
			this.LinkBorrar.Tag = ((object)(0));
			this.LinkBorrar.Text = "Borrar (Supr)";
			this.LinkBorrar.Click += new System.EventHandler(this.Borrar_Click);
			// 
			// tBevel4
			// 
			this.tBevel4.DotLength = 1;
			this.tBevel4.DottedSeparation = 1;
			this.tBevel4.LineAlign = fentaNix.TBevelLineAlign.LEFT;
			this.tBevel4.LineColor = System.Drawing.Color.Silver;
			this.tBevel4.LineType = fentaNix.TBevelLineType.DOTTED;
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
			this.tBevel9.LineAlign = fentaNix.TBevelLineAlign.LEFT;
			this.tBevel9.LineColor = System.Drawing.Color.Silver;
			this.tBevel9.LineType = fentaNix.TBevelLineType.DOTTED;
			this.tBevel9.Location = new System.Drawing.Point(276, 8);
			this.tBevel9.Name = "tBevel9";
			this.tBevel9.Size = new System.Drawing.Size(1, 15);
			this.tBevel9.TabIndex = 231;
			this.tBevel9.TabStop = false;
			this.tBevel9.Text = "tBevel9";
			// 
			// PanelTitulo
			// 
			this.PanelTitulo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.PanelTitulo.Controls.Add(this.pictureBox1);
			this.PanelTitulo.Controls.Add(this.LabelTitulo);
			this.PanelTitulo.Dock = System.Windows.Forms.DockStyle.Top;
			this.PanelTitulo.ForeColor = System.Drawing.Color.Black;
			this.PanelTitulo.Location = new System.Drawing.Point(0, 0);
			this.PanelTitulo.Name = "PanelTitulo";
			this.PanelTitulo.Size = new System.Drawing.Size(1080, 36);
			this.PanelTitulo.TabIndex = 156;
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
			this.LabelTitulo.Size = new System.Drawing.Size(195, 20);
			this.LabelTitulo.TabIndex = 0;
			this.LabelTitulo.Text = "PEDIDOS A PROVEEDORES";
			// 
			// TTablaPedidosIn
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.Controls.Add(this.PanelIzquierdo);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.PanelTitulo);
			this.Name = "TTablaPedidosIn";
			this.Size = new System.Drawing.Size(1080, 555);
			this.contextMenuStrip1.ResumeLayout(false);
			this.PanelIzquierdo.ResumeLayout(false);
			this.PanelFiltro.ResumeLayout(false);
			this.PanelFiltro.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.PanelTitulo.ResumeLayout(false);
			this.PanelTitulo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
