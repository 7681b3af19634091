using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace fentaNix
{
	/// <summary>
	/// Tabla de documentos a clientes: lista con panel de filtro, totales, enlaces, menú y teclas
	/// Nuevo/Ver/Borrar/Filtrar/Anular filtro/Actualizar. Cada página dice qué documentos carga,
	/// qué columnas muestra, qué filtro edita y qué comandos los crean, abren y borran.
	/// </summary>
	internal abstract class TTablaDocumentosOut<T> : TPage
		where T : class
	{
		private TFiltro Filtro;

		/// <summary>
		/// Init runs before the page's SetParams, so the page is docked and styled before the first
		/// load fills the list.
		/// </summary>
		/// <param name="titulo">Texto de la cabecera de la página.</param>
		/// <param name="columnas">Columnas de la lista, en el orden de los subelementos de Rellenar.</param>
		protected TTablaDocumentosOut(string titulo, params TListViewColumn[] columnas)
		{
			InitializeComponent(titulo, columnas);

			// Init
			Init();
		}

		/// <summary> A left-aligned column of the list. </summary>
		protected static TListViewColumn Columna(string texto, int ancho)
		{
			TListViewColumn columna = new TListViewColumn();
			columna.Text = texto;
			columna.Width = ancho;
			return columna;
		}

		/// <summary> A right-aligned column of the list, for amounts. </summary>
		protected static TListViewColumn ColumnaImporte(string texto, int ancho)
		{
			TListViewColumn columna = Columna(texto, ancho);
			columna.TextAlign = HorizontalAlignment.Right;
			return columna;
		}

		#region Metodos de la pagina
		/// <summary> The documents loaded. </summary>
		protected abstract IEnumerable<T> Registros { get; }

		/// <summary> Reloads Registros from the database; a null filter loads every document. </summary>
		protected abstract void Cargar(TFiltro filtro);

		/// <summary> The totals of the documents loaded. </summary>
		protected abstract TValoracion GetValoracion();

		/// <summary> Adds the document's values to its list item, one per column. </summary>
		protected abstract void Rellenar(TListViewItem item, T registro);

		/// <summary> Opens the editor of a new document. </summary>
		protected abstract void Crear();

		/// <summary> Opens the document's viewer. </summary>
		protected abstract void Abrir(T registro);

		/// <summary> Asks to delete the document. </summary>
		protected abstract void Eliminar(T registro);

		/// <summary> Opens the filter editor on the current filter; null when it is cancelled. </summary>
		protected abstract TFiltro EditarFiltro(TFiltro filtro);

		/// <summary> Whether the message says a document of this page was added, changed or deleted. </summary>
		protected abstract bool EsCambio(TMessageType tipo);

		/// <summary> Enables the page's own menu items that act on the selected row. </summary>
		protected virtual void Habilitar(bool hayDatos)
		{
		}
		#endregion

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
		/// Inicializamos parámetros. A null filter lists every document.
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
			Cargar(Filtro);

			MostrarDatos();

			TApp.RestoreCursor();
		}

		/// <summary>
		/// Mostramos los documentos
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

			foreach (T registro in Registros)
			{
				TListViewItem item = ListView1.GetNewItem();

				Rellenar(item, registro);

				// Ver and Borrar read the header back from Tag.
				item.Tag = registro;
			}

			ListView1.EndUpdate();

			// Totales
			MostrarTotales();

			// Detalles
			MostrarDetalles();

			// Foco
			ActiveControl = ListView1;

			TApp.RestoreCursor();
		}

		/// <summary>
		/// Totales de los documentos cargados, bajo la lista.
		/// </summary>
		protected virtual void MostrarTotales()
		{
			TValoracion valoracion = GetValoracion();
			LabelBaseImponible.Text = TMonedaManager.AsMonedaString(valoracion.BaseImponible);
			// The taxes box shows tax plus surcharge together.
			LabelImporteImpuestos.Text = TMonedaManager.AsMonedaString(valoracion.ImporteImpuesto + valoracion.ImporteRecargo);
			LabelImporteTotal.Text = TMonedaManager.AsMonedaString(valoracion.ImporteTotal);
		}

		/// <summary>
		/// View and delete are enabled only while a row is selected.
		/// </summary>
		private void MostrarDetalles()
		{
			bool hayDatos = ListView1.SelectedItem != null;

			LinkVer.Enabled = hayDatos;
			LinkBorrar.Enabled = hayDatos;
			MenuVer.Enabled = hayDatos;
			MenuBorrar.Enabled = hayDatos;
			Habilitar(hayDatos);
		}

		private void Actualizar_Click(object sender, EventArgs e)
		{
			Actualizar();
		}

		private void Nuevo_Click(object sender, EventArgs e)
		{
			Crear();
		}

		private void Ver()
		{
			T registro = ListView1.SelectedTag<T>();

			// With no row selected nothing happens; the keys reach here even with the links
			// disabled.
			if (registro != null)
				Abrir(registro);
		}

		private void Ver_Click(object sender, EventArgs e)
		{
			Ver();
		}

		private void Borrar()
		{
			T registro = ListView1.SelectedTag<T>();

			if (registro != null)
				Eliminar(registro);
		}

		private void Borrar_Click(object sender, EventArgs e)
		{
			Borrar();
		}

		private void Filtrar_Click(object sender, EventArgs e)
		{
			// A null result from the editor means the edit was cancelled; the current filter and
			// rows are kept.
			TFiltro filtro = EditarFiltro(Filtro);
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
					Crear();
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
		/// Procesa los mensajes de la aplicación.
		/// </summary>
		public override void DispatchMessage(TMessage message)
		{
			if (EsCambio(message.Type))
				Actualizar();
			else if (message.Type == TMessageType.AparienciaChanged)
				SetApariencia();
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
		protected TListView ListView1;
		protected Panel PanelTotales;
		private TBoxLabel LabelBaseImponible;
		private TBoxLabel LabelImporteImpuestos;
		private TBoxLabel LabelImporteTotal;
		protected ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem MenuNuevo;
		private ToolStripMenuItem MenuVer;
		private ToolStripMenuItem MenuBorrar;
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

		protected static TBoxLabel NewTotal(string name, string comment, int x)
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

		protected static ToolStripMenuItem NewMenu(string name, string text, EventHandler click)
		{
			ToolStripMenuItem item = new ToolStripMenuItem();
			item.Name = name;
			item.Text = text;
			item.Click += click;
			return item;
		}

		private void InitializeComponent(string titulo, TListViewColumn[] columnas)
		{
			this.components = new System.ComponentModel.Container();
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
			this.contextMenuStrip1 = new ContextMenuStrip(this.components);
			this.MenuNuevo = NewMenu("MenuNuevo", "Nuevo (Insert)", this.Nuevo_Click);
			this.MenuVer = NewMenu("MenuVer", "Ver (F2 / Intro)", this.Ver_Click);
			this.MenuBorrar = NewMenu("MenuBorrar", "Borrar (Supr)", this.Borrar_Click);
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
			this.LabelTitulo.Text = titulo;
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
			this.ListView1.Columns = columnas;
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
				new ToolStripSeparator(),
				this.MenuFiltrar,
				this.MenuAnularFiltro,
				new ToolStripSeparator(),
				this.MenuActualizar});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			// 
			// TTablaDocumentosOut
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			// Docked controls are laid out from the last added, so the list fills what is left.
			this.Controls.Add(this.ListView1);
			this.Controls.Add(this.PanelFiltro);
			this.Controls.Add(this.PanelTotales);
			this.Controls.Add(this.PanelBotones);
			this.Controls.Add(this.PanelTitulo);
			this.Name = GetType().Name;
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
