/*
 * Loads one customer quote by ID, shows its header, lines and totals, and turns its edit and state
 * actions on or off from the quote's Estado and the current line selection. Control runs from the
 * constructor through SetParams and Actualizar into MostrarDatos, which ends in MostrarDetalles to
 * set the Allow flags. Links, menu items, keys and double clicks all reach private action methods,
 * which check those flags and hand the work to TCommands. None of these methods reloads the screen
 * itself. A reload or close only happens when DispatchMessage receives a message carrying this
 * quote's ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix
{
	/// <summary>
	/// Viewer for one customer quote. It shows the header, lines and totals, and enables or
	/// disables the edit and state actions according to the quote's Estado.
	/// </summary>
	internal class TVisorPresupuestoOut : TPage
	{
		private Panel panel1;
		private TBevel tBevel11;
		private TBevel tBevel10;
		private TLink tLink3;
		protected TLink LinkNuevo;
		protected TLink LinkModificar;
		private TBevel tBevel5;
		protected TLink LinkBorrar;
		private TBevel tBevel3;
		private TBevel tBevel6;
		private Panel PanelTitulo;
		private PictureBox pictureBox1;
		protected Label LabelFechaCliente;
		protected Label LabelTitulo;
		protected TLink LinkEditarCabecera;
		private Panel PanelIzquierdo;
		private Panel panel2;
		private TLabel tLabel8;
		private TBoxLabel LabelFormaPago;
		private TLabel tLabel9;
		protected TLink LinkEditarObservaciones;
		private TEdit LabelObservaciones;
		private TLabel tLabel7;
		private TLabel tLabel4;
		private TLabel tLabel3;
		private TLabel tLabel2;
		private TLabel tLabel1;
		private TBoxLabel LabelImporteTotal;
		private TBoxLabel LabelDescuento;
		private TBoxLabel LabelRecargoEquivalencia;
		private TBoxLabel LabelIVA;
		private TBoxLabel LabelBaseImponible;
		private TBevel tBevel7;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem MenuNuevo;
		private ToolStripSeparator toolStripMenuItem1;
		private ToolStripMenuItem MenuBorrar;
		private ToolStripMenuItem MenuModificar;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem MenuEditarCabecera;
		private ToolStripMenuItem MenuEditarObservaciones;
		private ToolStripMenuItem MenuMarcarComoAceptado;
		private ToolStripSeparator toolStripMenuItem2;
		private ToolStripMenuItem actualizarF5ToolStripMenuItem;
		private ToolStripMenuItem MenuMarcarComoRechazado;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem toolStripMenuItem4;
		private ToolStripMenuItem toolStripMenuItem5;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripMenuItem MenuMarcarComoPendiente;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripMenuItem toolStripMenuItem3;
		private ToolStripMenuItem toolStripMenuItem6;
		private ToolStripSeparator toolStripSeparator5;
		private ToolStripMenuItem toolStripMenuItem7;
		private TBevel tBevel1;
		private TLink tLink1;
		private TListView ListView1;
		private TBoxLabel labelEstado;
		/// <summary>
		/// Quote ID given to SetParams. It is copied into Presupuesto on each refresh, and
		/// DispatchMessage matches incoming messages against it.
		/// </summary>
		private int ID;
		/// <summary>
		/// Created once and reused. Each refresh only reassigns its ID before reading Cabecera and
		/// Lineas again.
		/// </summary>
		private TPresupuestoOut Presupuesto = new TPresupuestoOut();
		/// <summary>
		/// These start true, but the constructor's first Actualizar runs MostrarDetalles, which
		/// overwrites every flag before any input can reach the action methods.
		/// </summary>
		private bool AllowNuevo = true;
		private bool AllowBorrar = true;
		private bool AllowModificar = true;
		private bool AllowEditarCabecera = true;
		private bool AllowEditarObservaciones = true;
		private bool AllowMarcarComoPendiente = true;
		private bool AllowMarcarComoAceptado = true;
		private bool AllowMarcarComoRechazado = true;
		/// <summary>
		/// Owns the context menu, which is created with this container, so Dispose releases it
		/// here.
		/// </summary>
		private IContainer components = null;

		public TVisorPresupuestoOut(int id)
		{
			// InitializeComponent must run first because Init and SetParams use the controls it
			// creates.
			this.InitializeComponent();
			this.Init();
			this.SetParams(id);
		}

		private void Init()
		{
			// Filling the host lets the docked panels built in InitializeComponent stretch with
			// the page.
			this.Dock = DockStyle.Fill;
			this.SetApariencia();
		}

		private void SetApariencia()
		{
			// The designer sets Alternate to true, but this line replaces it with the PC setting.
			// DispatchMessage calls it again on AparienciaChanged.
			this.ListView1.Alternate = TApp.PCSettings.MostrarColoresAlternos;
		}

		/// <summary>
		/// Public, so a caller can point an existing viewer at another quote. The new ID also
		/// changes which messages DispatchMessage accepts.
		/// </summary>
		public void SetParams(int id)
		{
			this.ID = id;
			this.Actualizar();
		}

		public override void Actualizar()
		{
			TApp.SetWaitCursor();
			// The ID must be assigned before MostrarDatos, which reads Cabecera and Lineas from
			// this same object.
			this.Presupuesto.ID = this.ID;
			this.MostrarDatos();
			TApp.RestoreCursor();
		}

		private void MostrarDatos()
		{
			TApp.SetWaitCursor();
			this.LabelTitulo.Text = "Presupuesto nº " + this.Presupuesto.Cabecera.GetNumeroString();
			// Shows the formatted date, then the client name in parentheses, for example "<date>
			// (client name)".
			this.LabelFechaCliente.Text = TApp.AsString(this.Presupuesto.Cabecera.Fecha) + " (" + this.Presupuesto.Cabecera.ClienteNombre + ")";
			this.labelEstado.Text = this.Presupuesto.Cabecera.GetEstadoString();
			// The list is rebuilt from scratch on every refresh. BeginUpdate/EndUpdate keep it
			// from repainting once per added row.
			this.ListView1.BeginUpdate();
			this.ListView1.ClearItems();
			foreach (TPresupuestoOutLinea current in this.Presupuesto.Lineas)
			{
				TListViewItem newItem = this.ListView1.GetNewItem();
				// The seven subitems must stay in the order of the designer columns: Código,
				// Artículo, Cantidad, Precio, Dto %, Impuesto %, Importe.
				newItem.AddSubItem(current.ArticuloCodigo);
				newItem.AddSubItem(current.Descripcion);
				newItem.AddSubItem(TDecimalManager.AsDecimalString2(current.Cantidad));
				newItem.AddSubItem(TMonedaManager.AsMonedaString(current.GetPVP()));
				newItem.AddSubItem(TPorcentajeManager.AsPorcentajeString(current.GetPorcentajeDescuento()));
				newItem.AddSubItem(TPorcentajeManager.AsPorcentajeString(current.PorcentajeImpuesto));
				newItem.AddSubItem(TMonedaManager.AsMonedaString(current.ImporteTotal));
				// Borrar and Modificar read the line back from the Tag, so each row must keep its
				// TPresupuestoOutLinea here.
				newItem.Tag = current;
			}
			this.ListView1.EndUpdate();
			this.LabelFormaPago.Text = this.Presupuesto.Cabecera.FormaPagoDescripcion;
			this.LabelObservaciones.Text = this.Presupuesto.Cabecera.Observaciones;
			// The Descuento box shows ImporteDescuento1 only.
			this.LabelDescuento.Text = TMonedaManager.AsMonedaString(this.Presupuesto.Cabecera.ImporteDescuento1);
			this.LabelBaseImponible.Text = TMonedaManager.AsMonedaString(this.Presupuesto.Cabecera.BaseImponible);
			this.LabelIVA.Text = TMonedaManager.AsMonedaString(this.Presupuesto.Cabecera.ImporteImpuesto);
			this.LabelRecargoEquivalencia.Text = TMonedaManager.AsMonedaString(this.Presupuesto.Cabecera.ImporteRecargo);
			this.LabelImporteTotal.Text = TMonedaManager.AsMonedaString(this.Presupuesto.Cabecera.ImporteTotal);
			// Runs after the list is rebuilt so the flags reflect both the newly loaded Estado and
			// the selection left after ClearItems.
			this.MostrarDetalles();
			// Focus goes to the list so Insert, Delete, F2 and Enter act on its lines right away.
			base.ActiveControl = this.ListView1;
			TApp.RestoreCursor();
		}

		/// <summary>
		/// Keys not handled here fall through to the base page, which may have its own shortcuts.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
			case Keys.Insert:
				this.Nuevo();
				return;
			case Keys.Return:
			case Keys.F2:
				this.Modificar();
				return;
			case Keys.Delete:
				this.Borrar();
				return;
			default:
				base.OnKeyDown(e);
				return;
			}
		}

		/// <summary>
		/// Runs after every redisplay and on each selection change. The Allow flags are only as
		/// current as the last of these calls, and the action methods trust them.
		/// </summary>
		private void MostrarDetalles()
		{
			// MultiSelect is false in the designer, so this is a single row or none.
			bool lineaSeleccionada = this.ListView1.SelectedItem != null;
			// Each of the three Marcar items below is disabled when the quote is already in its
			// state.
			bool pendiente = this.Presupuesto.Cabecera.Estado == TPresupuestoOutEstado.Pendiente;
			bool aceptado = this.Presupuesto.Cabecera.Estado == TPresupuestoOutEstado.Aceptado;
			bool rechazado = this.Presupuesto.Cabecera.Estado == TPresupuestoOutEstado.Rechazado;
			// Lines, header and notes can only be changed while the quote is pending. Any other
			// state turns the quote read-only here until it is marked as pending again.
			this.AllowNuevo = pendiente;
			// Borrar and Modificar also need a selected line. They cast the selected Tag and use
			// its ID, so these flags are what keep a null selection from reaching them.
			this.AllowBorrar = (pendiente && lineaSeleccionada);
			this.AllowModificar = (pendiente && lineaSeleccionada);
			this.AllowEditarCabecera = pendiente;
			this.AllowEditarObservaciones = pendiente;
			// Worked case: with Estado Aceptado, pendiente is false and aceptado is true. Nuevo,
			// Borrar, Modificar and both edits are disabled, and Marcar como aceptado is disabled.
			// Marcar como pendiente and Marcar como rechazado stay enabled.
			this.AllowMarcarComoPendiente = !pendiente;
			this.AllowMarcarComoAceptado = !aceptado;
			this.AllowMarcarComoRechazado = !rechazado;
			// The links and menu items only mirror the flags. Keyboard shortcuts have no control
			// to disable, so for them the checks inside the action methods are the only guard.
			this.LinkNuevo.Enabled = this.AllowNuevo;
			this.LinkBorrar.Enabled = this.AllowBorrar;
			this.LinkModificar.Enabled = this.AllowModificar;
			this.LinkEditarCabecera.Enabled = this.AllowEditarCabecera;
			this.LinkEditarObservaciones.Enabled = this.AllowEditarObservaciones;
			this.MenuNuevo.Enabled = this.AllowNuevo;
			this.MenuBorrar.Enabled = this.AllowBorrar;
			this.MenuModificar.Enabled = this.AllowModificar;
			this.MenuEditarObservaciones.Enabled = this.AllowEditarObservaciones;
			this.MenuEditarCabecera.Enabled = this.AllowEditarCabecera;
			this.MenuMarcarComoPendiente.Enabled = this.AllowMarcarComoPendiente;
			this.MenuMarcarComoAceptado.Enabled = this.AllowMarcarComoAceptado;
			this.MenuMarcarComoRechazado.Enabled = this.AllowMarcarComoRechazado;
		}

		/// <summary>
		/// Shared by LinkNuevo and MenuNuevo, as the other *_Click handlers are shared by their
		/// link and menu item.
		/// </summary>
		private void NuevoClick(object sender, EventArgs e)
		{
			this.Nuevo();
		}

		/// <summary>
		/// Every entry point (link, menu, key) goes through these methods, so the Allow checks
		/// apply the same way everywhere.
		/// </summary>
		private void Nuevo()
		{
			if (!this.AllowNuevo)
			{
				return;
			}
			// true opens the line editor for a new line in this header. A false call passes an
			// existing line ID instead.
			TCommands.EditPresupuestoOutLinea(this.Presupuesto.Cabecera.ID, true);
		}

		private void Borrar()
		{
			if (!this.AllowBorrar)
			{
				return;
			}
			// SelectedTag reads back the TPresupuestoOutLinea stored in the row's Tag by
			// MostrarDatos.
			TCommands.DeletePresupuestoOutLinea((this.ListView1.SelectedTag<TPresupuestoOutLinea>()).ID);
		}

		private void Modificar()
		{
			if (!this.AllowModificar)
			{
				return;
			}
			TCommands.EditPresupuestoOutLinea((this.ListView1.SelectedTag<TPresupuestoOutLinea>()).ID, false);
		}

		private void EditarCabecera()
		{
			if (!this.AllowEditarCabecera)
			{
				return;
			}
			// Passes Cabecera.ID, as Nuevo does. The observation and state commands below pass
			// Presupuesto.ID instead.
			TCommands.EditPresupuestoOutCabecera(this.Presupuesto.Cabecera.ID);
		}

		private void EditarObservaciones()
		{
			if (!this.AllowEditarObservaciones)
			{
				return;
			}
			TCommands.EditPresupuestoOutObservaciones(this.Presupuesto.ID);
		}

		private void MarcarComoAceptado()
		{
			if (!this.AllowMarcarComoAceptado)
			{
				return;
			}
			// The screen is not refreshed here. The new Estado, and the flags that depend on it,
			// appear only after a PresupuestoOutModificado message for this ID triggers
			// Actualizar.
			TCommands.MarcarPresupuestoOutComoAceptado(this.Presupuesto.ID);
		}

		private void MarcarComoRechazado()
		{
			if (!this.AllowMarcarComoRechazado)
			{
				return;
			}
			TCommands.MarcarPresupuestoOutComoRechazado(this.Presupuesto.ID);
		}

		private void MarcarComoPendiente()
		{
			if (!this.AllowMarcarComoPendiente)
			{
				return;
			}
			TCommands.MarcarPresupuestoOutComoPendiente(this.Presupuesto.ID);
		}

		private void Actualizar_Click(object sender, EventArgs e)
		{
			this.Actualizar();
		}

		private void EditarCabecera_Click(object sender, EventArgs e)
		{
			this.EditarCabecera();
		}

		private void Modificar_Click(object sender, EventArgs e)
		{
			this.Modificar();
		}

		private void Borrar_Click(object sender, EventArgs e)
		{
			this.Borrar();
		}

		private void EditarObservaciones_Click(object sender, EventArgs e)
		{
			this.EditarObservaciones();
		}

		private void Imprimir_Click(object sender, EventArgs e)
		{
			this.Imprimir();
		}

		/// <summary>
		/// Printing, PDF export, copying, converting to an order and deleting do not check Estado.
		/// They are available in every state.
		/// </summary>
		private void Imprimir()
		{
			TCommands.PrintPresupuestoOut(this.Presupuesto.ID);
		}

		private void GenerarPDF_Click(object sender, EventArgs e)
		{
			this.GenerarPDF();
		}

		private void GenerarPDF()
		{
			TCommands.SavePresupuestoOutToPDF(this.Presupuesto.ID);
		}

		private void MarcarComoAceptado_Click(object sender, EventArgs e)
		{
			this.MarcarComoAceptado();
		}

		private void MarcarComoRechazado_Click(object sender, EventArgs e)
		{
			this.MarcarComoRechazado();
		}

		private void MarcarComoPendiente_Click(object sender, EventArgs e)
		{
			this.MarcarComoPendiente();
		}

		private void CrearPedido_Click(object sender, EventArgs e)
		{
			this.CrearPedido();
		}

		private void CrearPedido()
		{
			// Receives the whole loaded quote, not just its ID, and returns the new order's ID, or
			// 0 when none was created.
			int num = TApp.CrearPedidoOutFrom(this.Presupuesto);
			// 0 means no order was created, for example when the operation was cancelled. In that
			// case there is nothing to open.
			if (num == 0)
			{
				return;
			}
			TCommands.ViewPedidoOut(num);
		}

		private void CrearNuevoPresupuesto_Click(object sender, EventArgs e)
		{
			this.CrearNuevoPresupuesto();
		}

		private void CrearNuevoPresupuesto()
		{
			// The copy is built from the quote as last loaded, so unsaved changes made elsewhere
			// since the last refresh are not included.
			int num = TApp.CrearPresupuestoOutFrom(this.Presupuesto);
			// As with the order, 0 means no copy was created, so no new viewer is opened.
			if (num == 0)
			{
				return;
			}
			TCommands.ViewPresupuestoOut(num);
		}

		private void EliminarPresupuestoClick(object sender, EventArgs e)
		{
			this.EliminarPresupuesto();
		}

		private void EliminarPresupuesto()
		{
			// No Allow flag guards this. The viewer closes only if a PresupuestoOutBorrado message
			// with this ID is later dispatched to it.
			TCommands.DeletePresupuestoOut(this.Presupuesto.ID);
		}

		/// <summary>
		/// Messages for other quotes are ignored, except appearance changes, which apply to every
		/// viewer.
		/// </summary>
		public override void DispatchMessage(TMessage message)
		{
			// Compares against the ID field. This equals Presupuesto.ID after each Actualizar.
			if (message.IntParam == this.ID)
			{
				switch (message.Type)
				{
				case TMessageType.PresupuestoOutBorrado:
					// The quote no longer exists, so the viewer closes itself instead of
					// reloading.
					base.Dispose();
					// The break leaves the switch right after disposal, so a disposed viewer does
					// not go on to reload.
					break;
				case TMessageType.PresupuestoOutModificado:
					// Reloads after edits made from dialogs opened by this screen or elsewhere.
					this.Actualizar();
					break;
				}
			}
			// Tested separately from the ID filter, so every open viewer reapplies the
			// alternate-row setting.
			if (message.Type == TMessageType.AparienciaChanged)
			{
				this.SetApariencia();
			}
		}

		protected override void Dispose(bool disposing)
		{
			// components holds the context menu. Child controls are released by the base Dispose
			// call that follows.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout: PanelTitulo holds the title, state box and header link, panel1 is the
		/// link toolbar, and PanelIzquierdo holds the line list above the panel2 totals. The order
		/// in which controls are added sets the dock order. PanelTitulo is added last, so it takes
		/// the top first, panel1 docks under it, and PanelIzquierdo fills the rest. The list's
		/// selection change is wired to MostrarDetalles, its double click to Modificar_Click, and
		/// tLink1 opens contextMenuStrip1.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(TVisorPresupuestoOut));
			TListViewColumn tListViewerColumn = new TListViewColumn();
			TListViewColumn tListViewerColumn2 = new TListViewColumn();
			TListViewColumn tListViewerColumn3 = new TListViewColumn();
			TListViewColumn tListViewerColumn4 = new TListViewColumn();
			TListViewColumn tListViewerColumn5 = new TListViewColumn();
			TListViewColumn tListViewerColumn6 = new TListViewColumn();
			TListViewColumn tListViewerColumn7 = new TListViewColumn();
			this.panel1 = new Panel();
			this.tBevel1 = new TBevel();
			this.tLink1 = new TLink();
			this.contextMenuStrip1 = new ContextMenuStrip(this.components);
			this.MenuNuevo = new ToolStripMenuItem();
			this.toolStripMenuItem1 = new ToolStripSeparator();
			this.MenuBorrar = new ToolStripMenuItem();
			this.MenuModificar = new ToolStripMenuItem();
			this.toolStripSeparator5 = new ToolStripSeparator();
			this.toolStripMenuItem7 = new ToolStripMenuItem();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.MenuEditarCabecera = new ToolStripMenuItem();
			this.MenuEditarObservaciones = new ToolStripMenuItem();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.toolStripMenuItem4 = new ToolStripMenuItem();
			this.toolStripMenuItem5 = new ToolStripMenuItem();
			this.toolStripSeparator3 = new ToolStripSeparator();
			this.MenuMarcarComoPendiente = new ToolStripMenuItem();
			this.MenuMarcarComoAceptado = new ToolStripMenuItem();
			this.MenuMarcarComoRechazado = new ToolStripMenuItem();
			this.toolStripSeparator4 = new ToolStripSeparator();
			this.toolStripMenuItem6 = new ToolStripMenuItem();
			this.toolStripMenuItem3 = new ToolStripMenuItem();
			this.toolStripMenuItem2 = new ToolStripSeparator();
			this.actualizarF5ToolStripMenuItem = new ToolStripMenuItem();
			this.tBevel11 = new TBevel();
			this.tBevel10 = new TBevel();
			this.tLink3 = new TLink();
			this.LinkNuevo = new TLink();
			this.LinkModificar = new TLink();
			this.tBevel5 = new TBevel();
			this.LinkBorrar = new TLink();
			this.tBevel3 = new TBevel();
			this.tBevel6 = new TBevel();
			this.PanelTitulo = new Panel();
			this.labelEstado = new TBoxLabel();
			this.pictureBox1 = new PictureBox();
			this.LabelFechaCliente = new Label();
			this.LabelTitulo = new Label();
			this.LinkEditarCabecera = new TLink();
			this.PanelIzquierdo = new Panel();
			this.ListView1 = new TListView();
			this.panel2 = new Panel();
			this.tLabel8 = new TLabel();
			this.LabelFormaPago = new TBoxLabel();
			this.tLabel9 = new TLabel();
			this.LinkEditarObservaciones = new TLink();
			this.LabelObservaciones = new TEdit();
			this.tLabel7 = new TLabel();
			this.tLabel4 = new TLabel();
			this.tLabel3 = new TLabel();
			this.tLabel2 = new TLabel();
			this.tLabel1 = new TLabel();
			this.LabelImporteTotal = new TBoxLabel();
			this.LabelDescuento = new TBoxLabel();
			this.LabelRecargoEquivalencia = new TBoxLabel();
			this.LabelIVA = new TBoxLabel();
			this.LabelBaseImponible = new TBoxLabel();
			this.tBevel7 = new TBevel();
			this.panel1.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			this.PanelTitulo.SuspendLayout();
			((ISupportInitialize)this.pictureBox1).BeginInit();
			this.PanelIzquierdo.SuspendLayout();
			this.panel2.SuspendLayout();
			base.SuspendLayout();
			this.panel1.BackColor = Color.FromArgb(240, 240, 240);
			this.panel1.Controls.Add(this.tBevel1);
			this.panel1.Controls.Add(this.tLink1);
			this.panel1.Controls.Add(this.tBevel11);
			this.panel1.Controls.Add(this.tBevel10);
			this.panel1.Controls.Add(this.tLink3);
			this.panel1.Controls.Add(this.LinkNuevo);
			this.panel1.Controls.Add(this.LinkModificar);
			this.panel1.Controls.Add(this.tBevel5);
			this.panel1.Controls.Add(this.LinkBorrar);
			this.panel1.Controls.Add(this.tBevel3);
			this.panel1.Controls.Add(this.tBevel6);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Location = new Point(0, 61);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(1109, 31);
			this.panel1.TabIndex = 254;
			this.tBevel1.DotLength = 1;
			this.tBevel1.DottedSeparation = 1;
			this.tBevel1.LineAlign = TBevelLineAlign.LEFT;
			this.tBevel1.LineColor = Color.Silver;
			this.tBevel1.LineType = TBevelLineType.SIMPLE;
			this.tBevel1.Location = new Point(362, 8);
			this.tBevel1.Name = "tBevel1";
			this.tBevel1.Size = new Size(1, 15);
			this.tBevel1.TabIndex = 248;
			this.tBevel1.TabStop = false;
			this.tBevel1.Text = "tBevel1";
			this.tLink1.AutoSize = true;
			this.tLink1.Cursor = Cursors.Hand;
			this.tLink1.ForeColor = Color.MediumBlue;
			this.tLink1.Location = new Point(318, 8);
			this.tLink1.Menu = this.contextMenuStrip1;
			this.tLink1.Name = "tLink1";
			this.tLink1.Size = new Size(38, 15);
			this.tLink1.TabIndex = 247;
			this.tLink1.Tag = 0;
			this.tLink1.Text = "Menú";
			this.contextMenuStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.MenuNuevo,
				this.toolStripMenuItem1,
				this.MenuBorrar,
				this.MenuModificar,
				this.toolStripSeparator5,
				this.toolStripMenuItem7,
				this.toolStripSeparator2,
				this.MenuEditarCabecera,
				this.MenuEditarObservaciones,
				this.toolStripSeparator1,
				this.toolStripMenuItem4,
				this.toolStripMenuItem5,
				this.toolStripSeparator3,
				this.MenuMarcarComoPendiente,
				this.MenuMarcarComoAceptado,
				this.MenuMarcarComoRechazado,
				this.toolStripSeparator4,
				this.toolStripMenuItem6,
				this.toolStripMenuItem3,
				this.toolStripMenuItem2,
				this.actualizarF5ToolStripMenuItem
			});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new Size(291, 354);
			this.MenuNuevo.Name = "MenuNuevo";
			this.MenuNuevo.Size = new Size(290, 22);
			this.MenuNuevo.Text = "Nueva linea (Insert)";
			this.MenuNuevo.Click += new EventHandler(this.NuevoClick);
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new Size(287, 6);
			this.MenuBorrar.Name = "MenuBorrar";
			this.MenuBorrar.Size = new Size(290, 22);
			this.MenuBorrar.Text = "Borrar (Supr)";
			this.MenuBorrar.Click += new EventHandler(this.Borrar_Click);
			this.MenuModificar.Name = "MenuModificar";
			this.MenuModificar.Size = new Size(290, 22);
			this.MenuModificar.Text = "Modificar (F2 /Intro)";
			this.MenuModificar.Click += new EventHandler(this.Modificar_Click);
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new Size(287, 6);
			this.toolStripMenuItem7.Name = "toolStripMenuItem7";
			this.toolStripMenuItem7.Size = new Size(290, 22);
			this.toolStripMenuItem7.Text = "Eliminar presupuesto";
			this.toolStripMenuItem7.Click += new EventHandler(this.EliminarPresupuestoClick);
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new Size(287, 6);
			this.MenuEditarCabecera.Name = "MenuEditarCabecera";
			this.MenuEditarCabecera.Size = new Size(290, 22);
			this.MenuEditarCabecera.Text = "Modificar cabecera";
			this.MenuEditarCabecera.Click += new EventHandler(this.EditarCabecera_Click);
			this.MenuEditarObservaciones.Name = "MenuEditarObservaciones";
			this.MenuEditarObservaciones.Size = new Size(290, 22);
			this.MenuEditarObservaciones.Text = "Editar observaciones";
			this.MenuEditarObservaciones.Click += new EventHandler(this.EditarObservaciones_Click);
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new Size(287, 6);
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new Size(290, 22);
			this.toolStripMenuItem4.Text = "Imprimir";
			this.toolStripMenuItem4.Click += new EventHandler(this.Imprimir_Click);
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Size = new Size(290, 22);
			this.toolStripMenuItem5.Text = "Generar PDF";
			this.toolStripMenuItem5.Click += new EventHandler(this.GenerarPDF_Click);
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new Size(287, 6);
			this.MenuMarcarComoPendiente.Name = "MenuMarcarComoPendiente";
			this.MenuMarcarComoPendiente.Size = new Size(290, 22);
			this.MenuMarcarComoPendiente.Text = "Marcar el presupuesto como pendiente";
			this.MenuMarcarComoPendiente.Click += new EventHandler(this.MarcarComoPendiente_Click);
			this.MenuMarcarComoAceptado.Name = "MenuMarcarComoAceptado";
			this.MenuMarcarComoAceptado.Size = new Size(290, 22);
			this.MenuMarcarComoAceptado.Text = "Marcar el presupuesto como aceptado";
			this.MenuMarcarComoAceptado.Click += new EventHandler(this.MarcarComoAceptado_Click);
			this.MenuMarcarComoRechazado.Name = "MenuMarcarComoRechazado";
			this.MenuMarcarComoRechazado.Size = new Size(290, 22);
			this.MenuMarcarComoRechazado.Text = "Marcar el presupuesto como rechazado";
			this.MenuMarcarComoRechazado.Click += new EventHandler(this.MarcarComoRechazado_Click);
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new Size(287, 6);
			this.toolStripMenuItem6.Name = "toolStripMenuItem6";
			this.toolStripMenuItem6.Size = new Size(290, 22);
			this.toolStripMenuItem6.Text = "Crear nuevo presupuesto a partir de este";
			this.toolStripMenuItem6.Click += new EventHandler(this.CrearNuevoPresupuesto_Click);
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new Size(290, 22);
			this.toolStripMenuItem3.Text = "Crear pedido a partir de este presupuesto";
			this.toolStripMenuItem3.Click += new EventHandler(this.CrearPedido_Click);
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new Size(287, 6);
			this.actualizarF5ToolStripMenuItem.Name = "actualizarF5ToolStripMenuItem";
			this.actualizarF5ToolStripMenuItem.Size = new Size(290, 22);
			this.actualizarF5ToolStripMenuItem.Text = "Actualizar (F5)";
			this.actualizarF5ToolStripMenuItem.Click += new EventHandler(this.Actualizar_Click);
			this.tBevel11.Dock = DockStyle.Top;
			this.tBevel11.DotLength = 1;
			this.tBevel11.DottedSeparation = 1;
			this.tBevel11.LineAlign = TBevelLineAlign.TOP;
			this.tBevel11.LineColor = Color.Silver;
			this.tBevel11.LineType = TBevelLineType.SIMPLE;
			this.tBevel11.Location = new Point(0, 0);
			this.tBevel11.Name = "tBevel11";
			this.tBevel11.Size = new Size(1109, 1);
			this.tBevel11.TabIndex = 246;
			this.tBevel11.TabStop = false;
			this.tBevel11.Text = "tBevel11";
			this.tBevel10.Dock = DockStyle.Bottom;
			this.tBevel10.DotLength = 1;
			this.tBevel10.DottedSeparation = 1;
			this.tBevel10.LineAlign = TBevelLineAlign.TOP;
			this.tBevel10.LineColor = Color.Silver;
			this.tBevel10.LineType = TBevelLineType.SIMPLE;
			this.tBevel10.Location = new Point(0, 30);
			this.tBevel10.Name = "tBevel10";
			this.tBevel10.Size = new Size(1109, 1);
			this.tBevel10.TabIndex = 245;
			this.tBevel10.TabStop = false;
			this.tBevel10.Text = "tBevel10";
			this.tLink3.AutoSize = true;
			this.tLink3.Cursor = Cursors.Hand;
			this.tLink3.ForeColor = Color.MediumBlue;
			this.tLink3.Location = new Point(369, 8);
			this.tLink3.Menu = null;
			this.tLink3.Name = "tLink3";
			this.tLink3.Size = new Size(82, 15);
			this.tLink3.TabIndex = 75;
			this.tLink3.Tag = 0;
			this.tLink3.Text = "Actualizar (F5)";
			this.tLink3.Click += new EventHandler(this.Actualizar_Click);
			this.LinkNuevo.AutoSize = true;
			this.LinkNuevo.Cursor = Cursors.Hand;
			this.LinkNuevo.ForeColor = Color.MediumBlue;
			this.LinkNuevo.Location = new Point(6, 8);
			this.LinkNuevo.Menu = null;
			this.LinkNuevo.Name = "LinkNuevo";
			this.LinkNuevo.Size = new Size(82, 15);
			this.LinkNuevo.TabIndex = 232;
			this.LinkNuevo.Tag = 0;
			this.LinkNuevo.Text = "Nuevo (Insert)";
			this.LinkNuevo.Click += new EventHandler(this.NuevoClick);
			this.LinkModificar.AutoSize = true;
			this.LinkModificar.Cursor = Cursors.Hand;
			this.LinkModificar.ForeColor = Color.MediumBlue;
			this.LinkModificar.Location = new Point(188, 8);
			this.LinkModificar.Menu = null;
			this.LinkModificar.Name = "LinkModificar";
			this.LinkModificar.Size = new Size(117, 15);
			this.LinkModificar.TabIndex = 242;
			this.LinkModificar.Tag = 0;
			this.LinkModificar.Text = "Modificar (F2 / Intro)";
			this.LinkModificar.Click += new EventHandler(this.Modificar_Click);
			this.tBevel5.DotLength = 1;
			this.tBevel5.DottedSeparation = 1;
			this.tBevel5.LineAlign = TBevelLineAlign.LEFT;
			this.tBevel5.LineColor = Color.Silver;
			this.tBevel5.LineType = TBevelLineType.SIMPLE;
			this.tBevel5.Location = new Point(311, 8);
			this.tBevel5.Name = "tBevel5";
			this.tBevel5.Size = new Size(1, 15);
			this.tBevel5.TabIndex = 233;
			this.tBevel5.TabStop = false;
			this.tBevel5.Text = "tBevel5";
			this.LinkBorrar.AutoSize = true;
			this.LinkBorrar.Cursor = Cursors.Hand;
			this.LinkBorrar.ForeColor = Color.MediumBlue;
			this.LinkBorrar.Location = new Point(101, 8);
			this.LinkBorrar.Menu = null;
			this.LinkBorrar.Name = "LinkBorrar";
			this.LinkBorrar.Size = new Size(74, 15);
			this.LinkBorrar.TabIndex = 234;
			this.LinkBorrar.Tag = 0;
			this.LinkBorrar.Text = "Borrar (Supr)";
			this.LinkBorrar.Click += new EventHandler(this.Borrar_Click);
			this.tBevel3.DotLength = 1;
			this.tBevel3.DottedSeparation = 1;
			this.tBevel3.LineAlign = TBevelLineAlign.LEFT;
			this.tBevel3.LineColor = Color.Silver;
			this.tBevel3.LineType = TBevelLineType.SIMPLE;
			this.tBevel3.Location = new Point(94, 8);
			this.tBevel3.Name = "tBevel3";
			this.tBevel3.Size = new Size(1, 15);
			this.tBevel3.TabIndex = 235;
			this.tBevel3.TabStop = false;
			this.tBevel3.Text = "tBevel3";
			this.tBevel6.DotLength = 1;
			this.tBevel6.DottedSeparation = 1;
			this.tBevel6.LineAlign = TBevelLineAlign.LEFT;
			this.tBevel6.LineColor = Color.Silver;
			this.tBevel6.LineType = TBevelLineType.SIMPLE;
			this.tBevel6.Location = new Point(181, 8);
			this.tBevel6.Name = "tBevel6";
			this.tBevel6.Size = new Size(1, 15);
			this.tBevel6.TabIndex = 237;
			this.tBevel6.TabStop = false;
			this.tBevel6.Text = "tBevel6";
			this.PanelTitulo.BackColor = Color.FromArgb(240, 240, 240);
			this.PanelTitulo.Controls.Add(this.labelEstado);
			this.PanelTitulo.Controls.Add(this.pictureBox1);
			this.PanelTitulo.Controls.Add(this.LabelFechaCliente);
			this.PanelTitulo.Controls.Add(this.LabelTitulo);
			this.PanelTitulo.Controls.Add(this.LinkEditarCabecera);
			this.PanelTitulo.Dock = DockStyle.Top;
			this.PanelTitulo.ForeColor = Color.Black;
			this.PanelTitulo.Location = new Point(0, 0);
			this.PanelTitulo.Name = "PanelTitulo";
			this.PanelTitulo.Size = new Size(1109, 61);
			this.PanelTitulo.TabIndex = 253;
			this.labelEstado.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.labelEstado.BackColor = Color.LightYellow;
			this.labelEstado.BorderColor = Color.Silver;
			this.labelEstado.BorderDotSeparation = 1;
			this.labelEstado.BorderDotted = false;
			this.labelEstado.BorderVisible = true;
			this.labelEstado.Comment = "";
			this.labelEstado.CommentBold = true;
			this.labelEstado.CommentColor = Color.Gray;
			this.labelEstado.CommentItalic = false;
			this.labelEstado.Font = new Font("Segoe UI", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.labelEstado.Location = new Point(954, 6);
			this.labelEstado.Name = "labelEstado";
			this.labelEstado.Size = new Size(134, 48);
			this.labelEstado.TabIndex = 254;
			this.labelEstado.TabStop = false;
			this.labelEstado.Text = "Data";
			this.labelEstado.TextAlign = HorizontalAlignment.Center;
			this.pictureBox1.Image = (Image)componentResourceManager.GetObject("pictureBox1.Image");
			this.pictureBox1.Location = new Point(9, 6);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(48, 48);
			this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 244;
			this.pictureBox1.TabStop = false;
			this.LabelFechaCliente.AutoSize = true;
			this.LabelFechaCliente.Font = new Font("Segoe UI", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.LabelFechaCliente.ForeColor = Color.Black;
			this.LabelFechaCliente.Location = new Point(63, 22);
			this.LabelFechaCliente.Name = "LabelFechaCliente";
			this.LabelFechaCliente.Size = new Size(42, 20);
			this.LabelFechaCliente.TabIndex = 243;
			this.LabelFechaCliente.Text = "Data";
			this.LabelTitulo.AutoSize = true;
			this.LabelTitulo.Font = new Font("Segoe UI", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.LabelTitulo.ForeColor = Color.Black;
			this.LabelTitulo.Location = new Point(63, 2);
			this.LabelTitulo.Name = "LabelTitulo";
			this.LabelTitulo.Size = new Size(188, 20);
			this.LabelTitulo.TabIndex = 0;
			this.LabelTitulo.Text = "PRESUPUESTO A CLIENTE";
			this.LinkEditarCabecera.AutoSize = true;
			this.LinkEditarCabecera.Cursor = Cursors.Hand;
			this.LinkEditarCabecera.ForeColor = Color.MediumBlue;
			this.LinkEditarCabecera.Location = new Point(64, 42);
			this.LinkEditarCabecera.Menu = null;
			this.LinkEditarCabecera.Name = "LinkEditarCabecera";
			this.LinkEditarCabecera.Size = new Size(108, 15);
			this.LinkEditarCabecera.TabIndex = 234;
			this.LinkEditarCabecera.Tag = 0;
			this.LinkEditarCabecera.Text = "Modificar cabecera";
			this.LinkEditarCabecera.Click += new EventHandler(this.EditarCabecera_Click);
			this.PanelIzquierdo.Controls.Add(this.ListView1);
			this.PanelIzquierdo.Controls.Add(this.panel2);
			this.PanelIzquierdo.Dock = DockStyle.Fill;
			this.PanelIzquierdo.Location = new Point(0, 92);
			this.PanelIzquierdo.Name = "PanelIzquierdo";
			this.PanelIzquierdo.Size = new Size(1109, 608);
			this.PanelIzquierdo.TabIndex = 255;
			this.ListView1.AlternateBackColor = Color.FromArgb(245, 245, 255);
			this.ListView1.Alternate = true;
			this.ListView1.BackColor = Color.White;
			tListViewerColumn.Resizable = true;
			tListViewerColumn.Text = "Código";
			tListViewerColumn.TextAlign = HorizontalAlignment.Left;
			tListViewerColumn.Width = 150;
			tListViewerColumn2.Resizable = true;
			tListViewerColumn2.Text = "Artículo";
			tListViewerColumn2.TextAlign = HorizontalAlignment.Left;
			tListViewerColumn2.Width = 450;
			tListViewerColumn3.Resizable = true;
			tListViewerColumn3.Text = "Cantidad";
			tListViewerColumn3.TextAlign = HorizontalAlignment.Right;
			tListViewerColumn3.Width = 80;
			tListViewerColumn4.Resizable = true;
			tListViewerColumn4.Text = "Precio";
			tListViewerColumn4.TextAlign = HorizontalAlignment.Right;
			tListViewerColumn4.Width = 120;
			tListViewerColumn5.Resizable = true;
			tListViewerColumn5.Text = "Dto %";
			tListViewerColumn5.TextAlign = HorizontalAlignment.Right;
			tListViewerColumn5.Width = 80;
			tListViewerColumn6.Resizable = true;
			tListViewerColumn6.Text = "Impuesto %";
			tListViewerColumn6.TextAlign = HorizontalAlignment.Right;
			tListViewerColumn6.Width = 80;
			tListViewerColumn7.Resizable = true;
			tListViewerColumn7.Text = "Importe";
			tListViewerColumn7.TextAlign = HorizontalAlignment.Right;
			tListViewerColumn7.Width = 120;
			this.ListView1.Columns = new TListViewColumn[]
			{
				tListViewerColumn,
				tListViewerColumn2,
				tListViewerColumn3,
				tListViewerColumn4,
				tListViewerColumn5,
				tListViewerColumn6,
				tListViewerColumn7
			};
			this.ListView1.ContextMenuStrip = this.contextMenuStrip1;
			this.ListView1.Dock = DockStyle.Fill;
			this.ListView1.HeaderBackColor = Color.FromArgb(240, 240, 240);
			this.ListView1.HeaderFontBold = true;
			this.ListView1.HeaderBottomLine = true;
			this.ListView1.HeaderForeColor = Color.Black;
			this.ListView1.HeaderHeight = 23;
			this.ListView1.HeaderTopLine = false;
			this.ListView1.HeaderVisible = true;
			this.ListView1.HorizontalLinesDotted = true;
			this.ListView1.ShowHorizontalLines = true;
			this.ListView1.Images = null;
			this.ListView1.RowHeight = 25;
			this.ListView1.HeaderColorLine = Color.Silver;
			this.ListView1.Location = new Point(0, 0);
			this.ListView1.MultiSelect = false;
			this.ListView1.Name = "ListView1";
			this.ListView1.SelectedBackColor = Color.SteelBlue;
			this.ListView1.SelectedForeColor = Color.White;
			this.ListView1.Size = new Size(1109, 491);
			this.ListView1.TabIndex = 256;
			this.ListView1.Text = "tListViewer1";
			this.ListView1.UnfocusedBackColor = Color.Gray;
			this.ListView1.UnfocusedForeColor = Color.White;
			this.ListView1.VerticalLinesDotted = true;
			this.ListView1.ShowVerticalLines = true;
			this.ListView1.OnSelectedIndexChanged += new System.Action(this.MostrarDetalles);
			this.ListView1.DoubleClick += new EventHandler(this.Modificar_Click);
			this.panel2.BackColor = Color.FromArgb(240, 240, 240);
			this.panel2.Controls.Add(this.tLabel8);
			this.panel2.Controls.Add(this.LabelFormaPago);
			this.panel2.Controls.Add(this.tLabel9);
			this.panel2.Controls.Add(this.LinkEditarObservaciones);
			this.panel2.Controls.Add(this.LabelObservaciones);
			this.panel2.Controls.Add(this.tLabel7);
			this.panel2.Controls.Add(this.tLabel4);
			this.panel2.Controls.Add(this.tLabel3);
			this.panel2.Controls.Add(this.tLabel2);
			this.panel2.Controls.Add(this.tLabel1);
			this.panel2.Controls.Add(this.LabelImporteTotal);
			this.panel2.Controls.Add(this.LabelDescuento);
			this.panel2.Controls.Add(this.LabelRecargoEquivalencia);
			this.panel2.Controls.Add(this.LabelIVA);
			this.panel2.Controls.Add(this.LabelBaseImponible);
			this.panel2.Controls.Add(this.tBevel7);
			this.panel2.Dock = DockStyle.Bottom;
			this.panel2.Location = new Point(0, 491);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(1109, 117);
			this.panel2.TabIndex = 245;
			this.tLabel8.DotColor = Color.DarkGray;
			this.tLabel8.Location = new Point(6, 7);
			this.tLabel8.Name = "tLabel8";
			this.tLabel8.Size = new Size(96, 18);
			this.tLabel8.TabIndex = 269;
			this.tLabel8.TabStop = false;
			this.tLabel8.Text = "Forma de pago";
			this.LabelFormaPago.BackColor = Color.LightYellow;
			this.LabelFormaPago.BorderColor = Color.Silver;
			this.LabelFormaPago.BorderDotSeparation = 1;
			this.LabelFormaPago.BorderDotted = false;
			this.LabelFormaPago.BorderVisible = true;
			this.LabelFormaPago.Comment = "";
			this.LabelFormaPago.CommentBold = true;
			this.LabelFormaPago.CommentColor = Color.Gray;
			this.LabelFormaPago.CommentItalic = false;
			this.LabelFormaPago.Location = new Point(108, 7);
			this.LabelFormaPago.Name = "LabelFormaPago";
			this.LabelFormaPago.Size = new Size(660, 18);
			this.LabelFormaPago.TabIndex = 268;
			this.LabelFormaPago.TabStop = false;
			this.LabelFormaPago.Text = "Data";
			this.LabelFormaPago.TextAlign = HorizontalAlignment.Left;
			this.tLabel9.DotColor = Color.DarkGray;
			this.tLabel9.Location = new Point(6, 28);
			this.tLabel9.Name = "tLabel9";
			this.tLabel9.Size = new Size(96, 16);
			this.tLabel9.TabIndex = 267;
			this.tLabel9.TabStop = false;
			this.tLabel9.Text = "Observaciones";
			this.LinkEditarObservaciones.AutoSize = true;
			this.LinkEditarObservaciones.Cursor = Cursors.Hand;
			this.LinkEditarObservaciones.ForeColor = Color.MediumBlue;
			this.LinkEditarObservaciones.Location = new Point(6, 41);
			this.LinkEditarObservaciones.Menu = null;
			this.LinkEditarObservaciones.Name = "LinkEditarObservaciones";
			this.LinkEditarObservaciones.Size = new Size(37, 15);
			this.LinkEditarObservaciones.TabIndex = 266;
			this.LinkEditarObservaciones.Tag = 0;
			this.LinkEditarObservaciones.Text = "Editar";
			this.LinkEditarObservaciones.Click += new EventHandler(this.EditarObservaciones_Click);
			this.LabelObservaciones.BackColor = Color.LightYellow;
			this.LabelObservaciones.BorderColor = Color.Silver;
			this.LabelObservaciones.CharacterCasing = CharacterCasing.Normal;
			this.LabelObservaciones.Comment = "Observaciones:";
			this.LabelObservaciones.CommentBold = false;
			this.LabelObservaciones.CommentColor = Color.Black;
			this.LabelObservaciones.CommentItalic = false;
			this.LabelObservaciones.CommentWidth = 0;
			this.LabelObservaciones.Cursor = Cursors.IBeam;
			this.LabelObservaciones.DataType = TEdit.TDataType.String;
			this.LabelObservaciones.Decimals = 0;
			this.LabelObservaciones.FocusedBackColor = Color.FromArgb(255, 255, 200);
			this.LabelObservaciones.ForeColor = Color.Black;
			this.LabelObservaciones.Location = new Point(108, 28);
			this.LabelObservaciones.MaxLength = 250;
			this.LabelObservaciones.MinimumSize = new Size(0, 34);
			this.LabelObservaciones.Multiline = true;
			this.LabelObservaciones.Name = "LabelObservaciones";
			this.LabelObservaciones.PermitirNegativos = true;
			this.LabelObservaciones.ReadOnly = true;
			this.LabelObservaciones.Size = new Size(660, 81);
			this.LabelObservaciones.TabIndex = 262;
			this.LabelObservaciones.TabStop = false;
			this.LabelObservaciones.TextAlign = HorizontalAlignment.Left;
			this.LabelObservaciones.UseDecimalSeparator = true;
			this.LabelObservaciones.UseSystemPasswordChar = false;
			this.tLabel7.DotColor = Color.DarkGray;
			this.tLabel7.Font = new Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.tLabel7.Location = new Point(774, 91);
			this.tLabel7.Name = "tLabel7";
			this.tLabel7.Size = new Size(133, 18);
			this.tLabel7.TabIndex = 261;
			this.tLabel7.TabStop = false;
			this.tLabel7.Text = "Total a pagar";
			this.tLabel4.DotColor = Color.DarkGray;
			this.tLabel4.Location = new Point(774, 7);
			this.tLabel4.Name = "tLabel4";
			this.tLabel4.Size = new Size(133, 18);
			this.tLabel4.TabIndex = 258;
			this.tLabel4.TabStop = false;
			this.tLabel4.Text = "Descuento";
			this.tLabel3.DotColor = Color.DarkGray;
			this.tLabel3.Location = new Point(774, 70);
			this.tLabel3.Name = "tLabel3";
			this.tLabel3.Size = new Size(133, 18);
			this.tLabel3.TabIndex = 257;
			this.tLabel3.TabStop = false;
			this.tLabel3.Text = "Recargo";
			this.tLabel2.DotColor = Color.DarkGray;
			this.tLabel2.Location = new Point(774, 49);
			this.tLabel2.Name = "tLabel2";
			this.tLabel2.Size = new Size(133, 18);
			this.tLabel2.TabIndex = 256;
			this.tLabel2.TabStop = false;
			this.tLabel2.Text = "Impuesto";
			this.tLabel1.DotColor = Color.DarkGray;
			this.tLabel1.Location = new Point(774, 28);
			this.tLabel1.Name = "tLabel1";
			this.tLabel1.Size = new Size(133, 18);
			this.tLabel1.TabIndex = 255;
			this.tLabel1.TabStop = false;
			this.tLabel1.Text = "Base imponible";
			this.LabelImporteTotal.BackColor = Color.LightYellow;
			this.LabelImporteTotal.BorderColor = Color.Silver;
			this.LabelImporteTotal.BorderDotSeparation = 1;
			this.LabelImporteTotal.BorderDotted = false;
			this.LabelImporteTotal.BorderVisible = true;
			this.LabelImporteTotal.Comment = "";
			this.LabelImporteTotal.CommentBold = true;
			this.LabelImporteTotal.CommentColor = Color.Gray;
			this.LabelImporteTotal.CommentItalic = false;
			this.LabelImporteTotal.Font = new Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.LabelImporteTotal.Location = new Point(913, 91);
			this.LabelImporteTotal.Name = "LabelImporteTotal";
			this.LabelImporteTotal.Size = new Size(175, 18);
			this.LabelImporteTotal.TabIndex = 254;
			this.LabelImporteTotal.TabStop = false;
			this.LabelImporteTotal.Text = "Data";
			this.LabelImporteTotal.TextAlign = HorizontalAlignment.Right;
			this.LabelDescuento.BackColor = Color.LightYellow;
			this.LabelDescuento.BorderColor = Color.Silver;
			this.LabelDescuento.BorderDotSeparation = 1;
			this.LabelDescuento.BorderDotted = false;
			this.LabelDescuento.BorderVisible = true;
			this.LabelDescuento.Comment = "";
			this.LabelDescuento.CommentBold = true;
			this.LabelDescuento.CommentColor = Color.Gray;
			this.LabelDescuento.CommentItalic = false;
			this.LabelDescuento.Location = new Point(913, 7);
			this.LabelDescuento.Name = "LabelDescuento";
			this.LabelDescuento.Size = new Size(175, 18);
			this.LabelDescuento.TabIndex = 251;
			this.LabelDescuento.TabStop = false;
			this.LabelDescuento.Text = "Data";
			this.LabelDescuento.TextAlign = HorizontalAlignment.Right;
			this.LabelRecargoEquivalencia.BackColor = Color.LightYellow;
			this.LabelRecargoEquivalencia.BorderColor = Color.Silver;
			this.LabelRecargoEquivalencia.BorderDotSeparation = 1;
			this.LabelRecargoEquivalencia.BorderDotted = false;
			this.LabelRecargoEquivalencia.BorderVisible = true;
			this.LabelRecargoEquivalencia.Comment = "";
			this.LabelRecargoEquivalencia.CommentBold = true;
			this.LabelRecargoEquivalencia.CommentColor = Color.Gray;
			this.LabelRecargoEquivalencia.CommentItalic = false;
			this.LabelRecargoEquivalencia.Location = new Point(913, 70);
			this.LabelRecargoEquivalencia.Name = "LabelRecargoEquivalencia";
			this.LabelRecargoEquivalencia.Size = new Size(175, 18);
			this.LabelRecargoEquivalencia.TabIndex = 250;
			this.LabelRecargoEquivalencia.TabStop = false;
			this.LabelRecargoEquivalencia.Text = "Data";
			this.LabelRecargoEquivalencia.TextAlign = HorizontalAlignment.Right;
			this.LabelIVA.BackColor = Color.LightYellow;
			this.LabelIVA.BorderColor = Color.Silver;
			this.LabelIVA.BorderDotSeparation = 1;
			this.LabelIVA.BorderDotted = false;
			this.LabelIVA.BorderVisible = true;
			this.LabelIVA.Comment = "";
			this.LabelIVA.CommentBold = true;
			this.LabelIVA.CommentColor = Color.Gray;
			this.LabelIVA.CommentItalic = false;
			this.LabelIVA.Location = new Point(913, 49);
			this.LabelIVA.Name = "LabelIVA";
			this.LabelIVA.Size = new Size(175, 18);
			this.LabelIVA.TabIndex = 249;
			this.LabelIVA.TabStop = false;
			this.LabelIVA.Text = "Data";
			this.LabelIVA.TextAlign = HorizontalAlignment.Right;
			this.LabelBaseImponible.BackColor = Color.LightYellow;
			this.LabelBaseImponible.BorderColor = Color.Silver;
			this.LabelBaseImponible.BorderDotSeparation = 1;
			this.LabelBaseImponible.BorderDotted = false;
			this.LabelBaseImponible.BorderVisible = true;
			this.LabelBaseImponible.Comment = "";
			this.LabelBaseImponible.CommentBold = true;
			this.LabelBaseImponible.CommentColor = Color.Gray;
			this.LabelBaseImponible.CommentItalic = false;
			this.LabelBaseImponible.Location = new Point(913, 28);
			this.LabelBaseImponible.Name = "LabelBaseImponible";
			this.LabelBaseImponible.Size = new Size(175, 18);
			this.LabelBaseImponible.TabIndex = 248;
			this.LabelBaseImponible.TabStop = false;
			this.LabelBaseImponible.Text = "Data";
			this.LabelBaseImponible.TextAlign = HorizontalAlignment.Right;
			this.tBevel7.Dock = DockStyle.Top;
			this.tBevel7.DotLength = 1;
			this.tBevel7.DottedSeparation = 1;
			this.tBevel7.LineAlign = TBevelLineAlign.TOP;
			this.tBevel7.LineColor = Color.Silver;
			this.tBevel7.LineType = TBevelLineType.SIMPLE;
			this.tBevel7.Location = new Point(0, 0);
			this.tBevel7.Name = "tBevel7";
			this.tBevel7.Size = new Size(1109, 1);
			this.tBevel7.TabIndex = 247;
			this.tBevel7.TabStop = false;
			this.tBevel7.Text = "tBevel7";
			base.AutoScaleDimensions = new SizeF(7f, 15f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.FromArgb(240, 240, 240);
			base.Controls.Add(this.PanelIzquierdo);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.PanelTitulo);
			base.Name = "TVisorPresupuestoOut";
			base.Size = new Size(1109, 700);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.contextMenuStrip1.ResumeLayout(false);
			this.PanelTitulo.ResumeLayout(false);
			this.PanelTitulo.PerformLayout();
			((ISupportInitialize)this.pictureBox1).EndInit();
			this.PanelIzquierdo.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
