using System;
using System.Windows.Forms;

namespace fentaNix
{
	/// <summary>
	/// Tabla de facturas a clientes
	/// </summary>
	internal class TTablaFacturasOut : TPage
	{
		private TFiltro Filtro;
		private TFacturaOutCabeceraList Facturas = new TFacturaOutCabeceraList();

		/// <summary>
		/// Init runs before SetParams, so the page is docked and styled before the first load fills
		/// the list.
		/// </summary>
		public TTablaFacturasOut(TFiltro filtro)
		{
			InitializeComponent();

			// Init
			Init();

			// Obtenemos los datos
			SetParams(filtro);
		}

		/// <summary>
		/// Inicialización de la página, desde el propio constructor
		/// </summary>
		private void Init()
		{
			// Fill page;
			this.Dock = DockStyle.Fill;

			// Aspecto
			SetApariencia();
		}

		/// <summary>
		/// Ajusta la apariencia según los objetos adecuados
		/// </summary>
		private void SetApariencia()
		{
			ListView1.Alternate = TApp.PCSettings.MostrarColoresAlternos;
		}

		/// <summary>
		/// Inicializamos parámetros. A null filter lists every invoice.
		/// </summary>
		public void SetParams(TFiltro filtro)
		{
			// Parámetros
			Filtro = filtro;

			// Actualizamos datos
			Actualizar();
		}

		/// <summary>
		/// Actualización de los datos
		/// </summary>
		public override void Actualizar()
		{
			TApp.SetWaitCursor();

			// The totals below are summed from this same selection.
			Facturas.Select(Filtro);

			MostrarDatos();

			TApp.RestoreCursor();
		}

		/// <summary>
		/// Mostramos las facturas
		/// </summary>
		private void MostrarDatos()
		{
			TApp.SetWaitCursor();

			// Mostramos el filtro
			if (Filtro == null)
			{
				PanelFiltro.Visible = false;
			}
			else
			{
				string filtro = Filtro.AsString();
				LabelFiltro.Text = filtro;
				PanelFiltro.Visible = filtro != "";
			}

			ListView1.BeginUpdate();
			ListView1.ClearItems();

			foreach (TFacturaOutCabecera factura in Facturas)
			{
				TListViewItem item = ListView1.GetNewItem();

				item.AddSubItem(TApp.AsString(factura.Fecha));
				item.AddSubItem(factura.GetNumeroString());
				item.AddSubItem(factura.ClienteNombre);
				item.AddSubItem(TMonedaManager.AsMonedaString(factura.BaseImponible));
				item.AddSubItem(TMonedaManager.AsMonedaString(factura.TotalPagar));
				// An invoice whose collections cover what is to pay shows as collected.
				item.AddSubItem(factura.EstaCobrada() ? "Cobrada" : TMonedaManager.AsMonedaString(factura.GetImportePendienteDeCobro()));

				// Ver and Borrar read the header back from Tag.
				item.Tag = factura;
			}

			ListView1.EndUpdate();

			// Totales
			TValoracion valoracion = Facturas.GetValoracion();
			LabelBaseImponible.Text = TMonedaManager.AsMonedaString(valoracion.BaseImponible);
			// The taxes box shows tax plus surcharge together.
			LabelImporteImpuestos.Text = TMonedaManager.AsMonedaString(valoracion.ImporteImpuesto + valoracion.ImporteRecargo);
			LabelImporteTotal.Text = TMonedaManager.AsMonedaString(valoracion.ImporteTotal);
			LabelPendiente.Text = TMonedaManager.AsMonedaString(Facturas.GetImportePendienteDeCobro());

			// Detalles
			MostrarDetalles();

			// Foco
			ActiveControl = ListView1;

			TApp.RestoreCursor();
		}

		/// <summary>
		/// View, delete and renumber are enabled only while a row is selected.
		/// </summary>
		private void MostrarDetalles()
		{
			bool hayDatos = ListView1.SelectedItem != null;

			LinkVer.Enabled = hayDatos;
			LinkBorrar.Enabled = hayDatos;
			MenuVer.Enabled = hayDatos;
			MenuBorrar.Enabled = hayDatos;
			MenuCambiarNumero.Enabled = hayDatos;
		}

		private void Actualizar_Click(object sender, EventArgs e)
		{
			Actualizar();
		}

		private void Nuevo()
		{
			// An ID of 0 asks the editor for a new invoice.
			TCommands.EditFacturaOutCabecera(0);
		}

		private void Nuevo_Click(object sender, EventArgs e)
		{
			Nuevo();
		}

		private void Ver()
		{
			TFacturaOutCabecera factura = ListView1.SelectedTag<TFacturaOutCabecera>();

			// With no row selected nothing happens; the keys reach here even with the links
			// disabled.
			if (factura != null)
				TCommands.ViewFacturaOut(factura.ID);
		}

		private void Ver_Click(object sender, EventArgs e)
		{
			Ver();
		}

		private void Borrar()
		{
			TFacturaOutCabecera factura = ListView1.SelectedTag<TFacturaOutCabecera>();

			if (factura != null)
				TCommands.DeleteFacturaOut(factura.ID);
		}

		private void Borrar_Click(object sender, EventArgs e)
		{
			Borrar();
		}

		private void CambiarNumero_Click(object sender, EventArgs e)
		{
			TFacturaOutCabecera factura = ListView1.SelectedTag<TFacturaOutCabecera>();

			if (factura != null)
				TCommands.CambiarNumeroFactura(factura.ID);
		}

		private void Filtrar_Click(object sender, EventArgs e)
		{
			// A null result from the editor means the edit was cancelled; the current filter and
			// rows are kept.
			TFiltro filtro = TApp.EditFiltro3(Filtro);
			if (filtro != null)
				SetParams(filtro);
		}

		private void AnularFiltro_Click(object sender, EventArgs e)
		{
			SetParams(null);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Insert:
					Nuevo();
					break;
				case Keys.F2:
				case Keys.Enter:
					Ver();
					break;
				case Keys.Delete:
					Borrar();
					break;
				default:
					base.OnKeyDown(e);
					break;
			}
		}

		/// <summary>
		/// Procesa los mensajes de la aplicación. Collections and provisions send
		/// FacturaOutModificada too, so the amounts pending stay current.
		/// </summary>
		public override void DispatchMessage(TMessage message)
		{
			switch (message.Type)
			{
				case TMessageType.FacturaOutCreada:
				case TMessageType.FacturaOutBorrada:
				case TMessageType.FacturaOutModificada:
					Actualizar();
					break;

				case TMessageType.AparienciaChanged:
					SetApariencia();
					break;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private System.ComponentModel.IContainer components;
		private Panel PanelTitulo;
		private Label LabelTitulo;
		private Panel PanelBotones;
		private TLink LinkNuevo;
		private TLink LinkVer;
		private TLink LinkBorrar;
		private TLink LinkFiltrar;
		private TLink LinkActualizar;
		private TBevel BevelBotones;
		private Panel PanelFiltro;
		private Label LabelFiltro;
		private TLink LinkAnularFiltro;
		private TListView ListView1;
		private Panel PanelTotales;
		private TBoxLabel LabelBaseImponible;
		private TBoxLabel LabelImporteImpuestos;
		private TBoxLabel LabelImporteTotal;
		private TBoxLabel LabelPendiente;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem MenuNuevo;
		private ToolStripMenuItem MenuVer;
		private ToolStripMenuItem MenuBorrar;
		private ToolStripMenuItem MenuCambiarNumero;
		private ToolStripMenuItem MenuFiltrar;
		private ToolStripMenuItem MenuAnularFiltro;
		private ToolStripMenuItem MenuActualizar;

		private static TLink NewLink(string name, string text, int x, int y, EventHandler click)
		{
			TLink link = new TLink();
			link.AutoSize = true;
			link.Cursor = Cursors.Hand;
			link.ForeColor = System.Drawing.Color.MediumBlue;
			link.Location = new System.Drawing.Point(x, y);
			link.Menu = null;
			link.Name = name;
			link.Tag = 0;
			link.Text = text;
			link.Click += click;
			return link;
		}

		private static TBoxLabel NewTotal(string name, string comment, int x)
		{
			TBoxLabel label = new TBoxLabel();
			label.BackColor = System.Drawing.Color.LightYellow;
			label.BorderColor = System.Drawing.Color.Silver;
			label.BorderVisible = true;
			label.Comment = comment;
			label.CommentColor = System.Drawing.Color.Gray;
			label.Location = new System.Drawing.Point(x, 10);
			label.Name = name;
			label.Size = new System.Drawing.Size(200, 18);
			label.TabStop = false;
			label.TextAlign = HorizontalAlignment.Right;
			return label;
		}

		private static ToolStripMenuItem NewMenu(string name, string text, EventHandler click)
		{
			ToolStripMenuItem item = new ToolStripMenuItem();
			item.Name = name;
			item.Text = text;
			item.Click += click;
			return item;
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			TListViewColumn columnFecha = new TListViewColumn();
			TListViewColumn columnNumero = new TListViewColumn();
			TListViewColumn columnCliente = new TListViewColumn();
			TListViewColumn columnBaseImponible = new TListViewColumn();
			TListViewColumn columnTotal = new TListViewColumn();
			TListViewColumn columnPendiente = new TListViewColumn();
			this.PanelTitulo = new Panel();
			this.LabelTitulo = new Label();
			this.PanelBotones = new Panel();
			this.LinkNuevo = NewLink("LinkNuevo", "Nuevo (Insert)", 6, 8, this.Nuevo_Click);
			this.LinkVer = NewLink("LinkVer", "Ver (F2 / Intro)", 101, 8, this.Ver_Click);
			this.LinkBorrar = NewLink("LinkBorrar", "Borrar (Supr)", 196, 8, this.Borrar_Click);
			this.LinkFiltrar = NewLink("LinkFiltrar", "Filtrar", 283, 8, this.Filtrar_Click);
			this.LinkActualizar = NewLink("LinkActualizar", "Actualizar (F5)", 333, 8, this.Actualizar_Click);
			this.BevelBotones = new TBevel();
			this.PanelFiltro = new Panel();
			this.LabelFiltro = new Label();
			this.LinkAnularFiltro = NewLink("LinkAnularFiltro", "Anular filtro", 6, 30, this.AnularFiltro_Click);
			this.ListView1 = new TListView();
			this.PanelTotales = new Panel();
			this.LabelBaseImponible = NewTotal("LabelBaseImponible", "Base imponible", 9);
			this.LabelImporteImpuestos = NewTotal("LabelImporteImpuestos", "Impuestos", 215);
			this.LabelImporteTotal = NewTotal("LabelImporteTotal", "Importe", 421);
			this.LabelPendiente = NewTotal("LabelPendiente", "Pendiente", 627);
			this.contextMenuStrip1 = new ContextMenuStrip(this.components);
			this.MenuNuevo = NewMenu("MenuNuevo", "Nuevo (Insert)", this.Nuevo_Click);
			this.MenuVer = NewMenu("MenuVer", "Ver (F2 / Intro)", this.Ver_Click);
			this.MenuBorrar = NewMenu("MenuBorrar", "Borrar (Supr)", this.Borrar_Click);
			this.MenuCambiarNumero = NewMenu("MenuCambiarNumero", "Cambiar el número de la factura", this.CambiarNumero_Click);
			this.MenuFiltrar = NewMenu("MenuFiltrar", "Filtrar", this.Filtrar_Click);
			this.MenuAnularFiltro = NewMenu("MenuAnularFiltro", "Anular filtro", this.AnularFiltro_Click);
			this.MenuActualizar = NewMenu("MenuActualizar", "Actualizar (F5)", this.Actualizar_Click);
			this.PanelTitulo.SuspendLayout();
			this.PanelBotones.SuspendLayout();
			this.PanelFiltro.SuspendLayout();
			this.PanelTotales.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// PanelTitulo
			// 
			this.PanelTitulo.Controls.Add(this.LabelTitulo);
			this.PanelTitulo.Dock = DockStyle.Top;
			this.PanelTitulo.Name = "PanelTitulo";
			this.PanelTitulo.Size = new System.Drawing.Size(1098, 36);
			// 
			// LabelTitulo
			// 
			this.LabelTitulo.AutoSize = true;
			this.LabelTitulo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelTitulo.Location = new System.Drawing.Point(9, 8);
			this.LabelTitulo.Name = "LabelTitulo";
			this.LabelTitulo.Text = "FACTURAS A CLIENTES";
			// 
			// PanelBotones
			// 
			this.PanelBotones.Controls.Add(this.LinkNuevo);
			this.PanelBotones.Controls.Add(this.LinkVer);
			this.PanelBotones.Controls.Add(this.LinkBorrar);
			this.PanelBotones.Controls.Add(this.LinkFiltrar);
			this.PanelBotones.Controls.Add(this.LinkActualizar);
			this.PanelBotones.Controls.Add(this.BevelBotones);
			this.PanelBotones.Dock = DockStyle.Top;
			this.PanelBotones.Name = "PanelBotones";
			this.PanelBotones.Size = new System.Drawing.Size(1098, 31);
			// 
			// BevelBotones
			// 
			this.BevelBotones.Dock = DockStyle.Bottom;
			this.BevelBotones.LineAlign = TBevelLineAlign.TOP;
			this.BevelBotones.LineColor = System.Drawing.Color.Silver;
			this.BevelBotones.LineType = TBevelLineType.SIMPLE;
			this.BevelBotones.Name = "BevelBotones";
			this.BevelBotones.Size = new System.Drawing.Size(1098, 1);
			this.BevelBotones.TabStop = false;
			// 
			// PanelFiltro
			// 
			this.PanelFiltro.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
			this.PanelFiltro.Controls.Add(this.LabelFiltro);
			this.PanelFiltro.Controls.Add(this.LinkAnularFiltro);
			this.PanelFiltro.Dock = DockStyle.Top;
			this.PanelFiltro.Name = "PanelFiltro";
			this.PanelFiltro.Size = new System.Drawing.Size(1098, 54);
			// 
			// LabelFiltro
			// 
			this.LabelFiltro.AutoSize = true;
			this.LabelFiltro.Location = new System.Drawing.Point(6, 10);
			this.LabelFiltro.Name = "LabelFiltro";
			// 
			// ListView1
			// 
			this.ListView1.AlternateBackColor = System.Drawing.Color.FromArgb(245, 245, 255);
			this.ListView1.BackColor = System.Drawing.Color.White;
			columnFecha.Text = "Fecha";
			columnFecha.Width = 120;
			columnNumero.Text = "Número";
			columnNumero.Width = 120;
			columnCliente.Text = "Cliente";
			columnCliente.Width = 350;
			columnBaseImponible.Text = "Base imponible";
			columnBaseImponible.TextAlign = HorizontalAlignment.Right;
			columnBaseImponible.Width = 140;
			columnTotal.Text = "Total a pagar";
			columnTotal.TextAlign = HorizontalAlignment.Right;
			columnTotal.Width = 140;
			columnPendiente.Text = "Pendiente de cobro";
			columnPendiente.TextAlign = HorizontalAlignment.Right;
			columnPendiente.Width = 140;
			this.ListView1.Columns = new TListViewColumn[] {
				columnFecha,
				columnNumero,
				columnCliente,
				columnBaseImponible,
				columnTotal,
				columnPendiente};
			this.ListView1.ContextMenuStrip = this.contextMenuStrip1;
			this.ListView1.Dock = DockStyle.Fill;
			this.ListView1.HeaderBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.ListView1.HeaderFontBold = true;
			this.ListView1.HeaderBottomLine = true;
			this.ListView1.HeaderForeColor = System.Drawing.Color.Black;
			this.ListView1.HeaderHeight = 23;
			this.ListView1.HeaderVisible = true;
			this.ListView1.HorizontalLinesDotted = true;
			this.ListView1.ShowHorizontalLines = true;
			this.ListView1.RowHeight = 25;
			this.ListView1.HeaderColorLine = System.Drawing.Color.Silver;
			this.ListView1.MultiSelect = false;
			this.ListView1.Name = "ListView1";
			this.ListView1.SelectedBackColor = System.Drawing.Color.SteelBlue;
			this.ListView1.SelectedForeColor = System.Drawing.Color.White;
			this.ListView1.UnfocusedBackColor = System.Drawing.Color.Gray;
			this.ListView1.UnfocusedForeColor = System.Drawing.Color.White;
			this.ListView1.VerticalLinesDotted = true;
			this.ListView1.ShowVerticalLines = true;
			this.ListView1.OnSelectedIndexChanged += new Action(this.MostrarDetalles);
			this.ListView1.DoubleClick += new EventHandler(this.Ver_Click);
			// 
			// PanelTotales
			// 
			this.PanelTotales.Controls.Add(this.LabelBaseImponible);
			this.PanelTotales.Controls.Add(this.LabelImporteImpuestos);
			this.PanelTotales.Controls.Add(this.LabelImporteTotal);
			this.PanelTotales.Controls.Add(this.LabelPendiente);
			this.PanelTotales.Dock = DockStyle.Bottom;
			this.PanelTotales.Name = "PanelTotales";
			this.PanelTotales.Size = new System.Drawing.Size(1098, 38);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
				this.MenuNuevo,
				new ToolStripSeparator(),
				this.MenuVer,
				this.MenuBorrar,
				this.MenuCambiarNumero,
				new ToolStripSeparator(),
				this.MenuFiltrar,
				this.MenuAnularFiltro,
				new ToolStripSeparator(),
				this.MenuActualizar});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			// 
			// TTablaFacturasOut
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			// Docked controls are laid out from the last added, so the list fills what is left.
			this.Controls.Add(this.ListView1);
			this.Controls.Add(this.PanelFiltro);
			this.Controls.Add(this.PanelTotales);
			this.Controls.Add(this.PanelBotones);
			this.Controls.Add(this.PanelTitulo);
			this.Name = "TTablaFacturasOut";
			this.Size = new System.Drawing.Size(1098, 662);
			this.PanelTitulo.ResumeLayout(false);
			this.PanelTitulo.PerformLayout();
			this.PanelBotones.ResumeLayout(false);
			this.PanelBotones.PerformLayout();
			this.PanelFiltro.ResumeLayout(false);
			this.PanelFiltro.PerformLayout();
			this.PanelTotales.ResumeLayout(false);
			this.contextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
