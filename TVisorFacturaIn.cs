/*
 * Shows one supplier invoice (header, line items, totals and state) as a page and sends user
 * actions to TCommands. The constructor builds the controls, fills the parent and applies
 * appearance settings, then stores the id and loads. Actualizar assigns the stored ID to Factura,
 * and MostrarDatos then reads its Cabecera and Lineas into the labels and list. MostrarDetalles
 * recomputes the Allow flags from the invoice state and the list selection and enables links and
 * menu items to match; most action methods check their flag again before calling TCommands.
 * DispatchMessage reloads or closes the page when a message concerns this invoice.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace fentaNix
{
	internal class TVisorFacturaIn : TPage
	{
		/// <summary>
		/// One instance is reused across refreshes; only its ID is reassigned before its data is
		/// read.
		/// </summary>
		private TFacturaIn Factura = new TFacturaIn();		
		private int ID;

		/// <summary>
		/// These start true, but every MostrarDatos call and every list selection change overwrites
		/// them, so their initial values only matter before the first load.
		/// </summary>
		private bool AllowNuevo = true;
		private bool AllowBorrar = true;
		private bool AllowModificar = true;
		private bool AllowMarcarComoPagada = true;
		private bool AllowMarcarComoPendiente = true;
		private bool AllowEditarCabecera = true;
		private bool AllowEditarObservaciones = true;
		
		// Controles visuales
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel1;
		private TBevel tBevel11;
		private TBevel tBevel10;
		private TLink tLink3;
		protected TLink LinkNuevo;
		protected TLink LinkModificar;
		private TBevel tBevel5;
		protected TLink LinkBorrar;
		private TBevel tBevel3;
		private TBevel tBevel6;
		private System.Windows.Forms.Panel PanelTitulo;
		private System.Windows.Forms.PictureBox pictureBox1;
		protected System.Windows.Forms.Label LabelFechaProveedor;
		protected System.Windows.Forms.Label LabelTitulo;
		protected fentaNix.TLink LinkEditarCabecera;
		private System.Windows.Forms.Panel PanelIzquierdo;
		private System.Windows.Forms.Panel panel2;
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
		private TBoxLabel LabelRecargo;
		private TBoxLabel LabelImpuesto;
		private TBoxLabel LabelBaseImponible;
		private TBevel tBevel7;
		private TLabel tLabel8;
		private TBoxLabel LabelFormaPago;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem MenuNuevo;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem MenuBorrar;
		private System.Windows.Forms.ToolStripMenuItem MenuModificar;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem MenuModificarCabecera;
		private System.Windows.Forms.ToolStripMenuItem MenuEditarObservaciones;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem actualizarF5ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem MenuMarcarComoPagada;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem MenuMarcarComoPendiente;
		private TListView ListView1;
		private TBevel tBevel4;
		private TLink tLink2;
		private TBoxLabel labelEstado;
		
		/// <summary>
		/// InitializeComponent must run first because SetApariencia touches ListView1; SetParams
		/// comes last so the first load finds the controls ready.
		/// </summary>
		public TVisorFacturaIn(int id)
		{
			InitializeComponent();

			Init();
			SetParams(id);
		}

		private void Init()
		{		
			this.Dock = DockStyle.Fill;

			SetApariencia();
		}
		
		private void SetApariencia()
		{
			// Replaces the designer's Alternate = true with the user's setting, so it also runs
			// again on AparienciaChanged.
			ListView1.Alternate = TApp.PCSettings.MostrarColoresAlternos;
		}

		/// <summary>
		/// Public so a host can point an existing page at another invoice; it reloads immediately.
		/// </summary>
		public void SetParams(int id)
		{
			ID = id;
			Actualizar();		
		}

		/// <summary>
		/// The ID must be set on Factura before MostrarDatos reads Cabecera and Lineas;
		/// MostrarDatos sets and restores its own wait cursor inside this one.
		/// </summary>
		public override void Actualizar()
		{
			TApp.SetWaitCursor();
			
			Factura.ID = ID;
			
			MostrarDatos();

			TApp.RestoreCursor();			
		}

		private void MostrarDatos()
		{
			TApp.SetWaitCursor();

			// For Numero 125 the title reads "Factura de proveedor nº 125".
			LabelTitulo.Text = "Factura de proveedor nº " + Factura.Cabecera.Numero;
			LabelFechaProveedor.Text = TApp.AsString(Factura.Cabecera.Fecha) + " (" + Factura.Cabecera.ProveedorNombre + ")";
			labelEstado.Text = Factura.Cabecera.GetEstadoString();

			// BeginUpdate/EndUpdate brackets the refill so the list is not repainted once per
			// added row.
			ListView1.BeginUpdate();

			// Clearing first keeps repeated refreshes from duplicating rows; an invoice with no
			// Lineas leaves the list empty. The seven subitems added per row follow the seven
			// designer columns in order.
			ListView1.ClearItems();
			foreach (TFacturaInLinea linea in Factura.Lineas)
			{
				TListViewItem item = ListView1.GetNewItem();				
				item.AddSubItem(linea.ArticuloCodigo);
				item.AddSubItem(linea.Descripcion);
				item.AddSubItem( TDecimalManager.AsDecimalString2(linea.Cantidad) );
				item.AddSubItem( TMonedaManager.AsMonedaString(linea.GetPVP()) );
				item.AddSubItem(linea.GetDescuentoString() );
				item.AddSubItem( TPorcentajeManager.AsPorcentajeString(linea.PorcentajeImpuesto));
				item.AddSubItem( TMonedaManager.AsMonedaString(linea.ImporteTotal));
				// The tag carries the line object so Modificar and Borrar can get it back with
				// SelectedTag.
				item.Tag = linea;
			}
			
			ListView1.EndUpdate();

			LabelFormaPago.Text = Factura.Cabecera.FormaPagoDescripcion;
			LabelObservaciones.Text = Factura.Cabecera.Observaciones;	
			LabelDescuento.Text = TMonedaManager.AsMonedaString(Factura.Cabecera.ImporteDescuento1);	
			LabelBaseImponible.Text = TMonedaManager.AsMonedaString(Factura.Cabecera.BaseImponible);	
			LabelImpuesto.Text = TMonedaManager.AsMonedaString(Factura.Cabecera.ImporteImpuesto);	
			LabelRecargo.Text = TMonedaManager.AsMonedaString(Factura.Cabecera.ImporteRecargo);	
			LabelImporteTotal.Text = TMonedaManager.AsMonedaString(Factura.Cabecera.ImporteTotal);

			// Runs after the refill because haySeleccion is read from the list as it stands now.
			MostrarDetalles();

			this.ActiveControl = ListView1;
			
			TApp.RestoreCursor();
		}

		private void ModificarCabecera_Click(object sender, System.EventArgs e)
		{
			ModificarCabecera();
		}
		
		private void ModificarCabecera()
		{
			if (AllowEditarCabecera)
			{
				TCommands.EditFacturaInCabecera(this.Factura.ID);
			}
		}

		private void Actualizar_Click(object sender, System.EventArgs e)
		{
			Actualizar();
		}

		private void EditarObservaciones_Click(object sender, System.EventArgs e)
		{
			EditarObservaciones();
		}

		private void EditarObservaciones()
		{
			if (AllowEditarObservaciones)
			{
				TCommands.EditFacturaInObservaciones(this.Factura.ID);
			}
		}

		private void Nuevo_Click(object sender, System.EventArgs e)
		{
			Nuevo();
		}

		private void Nuevo()
		{
			if (AllowNuevo)
			{
				TCommands.EditFacturaInLinea(Factura.ID, true);
			}
		}

		/// <summary>
		/// Reads the selected line without a null check; AllowModificar is false whenever nothing
		/// is selected, which keeps this path from running without a selection.
		/// </summary>
		public void Modificar()
		{
			if (AllowModificar)
			{
				TCommands.EditFacturaInLinea((ListView1.SelectedTag<TFacturaInLinea>()).ID, false);
			}
		}

		private void Borrar()
		{
			if (AllowBorrar)
			{
				// Borrar checks the flag and also tests for a missing selection before deleting.
				TFacturaInLinea linea = (ListView1.SelectedTag<TFacturaInLinea>());
				if (linea != null)
				{
					TCommands.DeleteFacturaInlinea(linea.ID);
				}
			}
		}
		
		/// <summary>
		/// Insert, F2/Enter and Delete go to the same methods as the links, so the Allow flags gate
		/// the keyboard too; every other key goes to the base handler.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{			
			switch (e.KeyCode)
			{
				case Keys.Insert:
					this.Nuevo();
					break;
				case Keys.F2:
				case Keys.Enter: // Si pulsan en intro, modificar
					this.Modificar();
					break;
				case Keys.Delete:
					this.Borrar();
					break;
				default:
					base.OnKeyDown (e);
					break;
			}
		}

		private void MostrarDetalles()
		{
			// Example: a Pendiente invoice with no row selected gets Nuevo, cabecera,
			// observaciones and pagada enabled, and Borrar, Modificar and pendiente disabled. Any
			// other state leaves only MarcarComoPendiente enabled.
			bool haySeleccion = ListView1.SelectedItem != null;
			bool isPendiente = this.Factura.Cabecera.Estado == TFacturaInEstado.Pendiente;

			this.AllowNuevo = isPendiente;
			this.AllowBorrar = isPendiente && haySeleccion;
			this.AllowModificar = isPendiente && haySeleccion;
			this.AllowMarcarComoPagada = isPendiente;
			this.AllowMarcarComoPendiente = !isPendiente;
			this.AllowEditarCabecera = isPendiente;
			this.AllowEditarObservaciones = isPendiente;

			// Only the links that exist on the page are toggled here; pagada and pendiente are
			// reachable only through the context menu.
			this.LinkNuevo.Enabled = this.AllowNuevo;
			this.LinkBorrar.Enabled = this.AllowBorrar;
			this.LinkModificar.Enabled = this.AllowModificar;
			this.LinkEditarCabecera.Enabled = this.AllowEditarCabecera;
			this.LinkEditarObservaciones.Enabled = this.AllowEditarObservaciones;

			this.MenuNuevo.Enabled = this.AllowNuevo;
			this.MenuBorrar.Enabled = this.AllowBorrar;
			this.MenuModificar.Enabled = this.AllowModificar;
			this.MenuMarcarComoPagada.Enabled = this.AllowMarcarComoPagada;
			this.MenuMarcarComoPendiente.Enabled = this.AllowMarcarComoPendiente;
			this.MenuModificarCabecera.Enabled = this.AllowEditarCabecera;
			this.MenuEditarObservaciones.Enabled = this.AllowEditarObservaciones;
		}

		private void ModificarClick(object sender, System.EventArgs e)
		{
			Modificar();
		}

		private void Borrar_Click(object sender, System.EventArgs e)
		{
			Borrar();
		}

		private void MarcarComoPagada_Click(object sender, System.EventArgs e)
		{
			this.MarcarComoPagada();
		}

		private void MarcarComoPagada()
		{
			if (this.AllowMarcarComoPagada)
			{
				TCommands.MarcarFacturaInComoPagada(this.Factura.ID);
			}
		}

		private void EliminarFactura_Click(object sender, System.EventArgs e)
		{
			EliminarFactura();
		}

		/// <summary>
		/// Has no Allow flag, so deleting the whole invoice is offered in every state.
		/// </summary>
		private void EliminarFactura()
		{
			TCommands.DeleteFacturaIn(this.Factura.ID);
		}

		private void MarcarComoPendiente_Click(object sender, System.EventArgs e)
		{
			this.MarcarComoPendiente();
		}

		/// <summary>
		/// Unlike MarcarComoPagada it does not test its flag; only the disabled menu item keeps it
		/// from running while the invoice is pending.
		/// </summary>
		private void MarcarComoPendiente()
		{
			TCommands.MarcarFacturaInComoPendiente(this.Factura.ID);
		}

		public override void DispatchMessage(TMessage message)
		{
			// Invoice messages are matched on IntParam against the loaded header ID; messages for
			// other invoices are ignored.
			if (message.IntParam == this.Factura.Cabecera.ID)
			{
				switch (message.Type)
				{
					case TMessageType.FacturaInBorrada:
						// A deleted invoice closes this page instead of reloading data that no
						// longer exists.
						this.Dispose();
						break;
					case TMessageType.FacturaInModificada:
						this.Actualizar();
						break;
				}
			}

			// Checked separately from the invoice filter, because appearance changes are not tied
			// to any invoice ID.
			if (message.Type == TMessageType.AparienciaChanged)
			{
				SetApariencia();
			}
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Besides layout, this wires list selection changes to MostrarDetalles and double-click to
		/// ModificarClick, and attaches contextMenuStrip1 to both the list and the "Menú" link.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			fentaNix.TListViewColumn tListViewerColumn1 = new fentaNix.TListViewColumn();
			fentaNix.TListViewColumn tListViewerColumn2 = new fentaNix.TListViewColumn();
			fentaNix.TListViewColumn tListViewerColumn3 = new fentaNix.TListViewColumn();
			fentaNix.TListViewColumn tListViewerColumn4 = new fentaNix.TListViewColumn();
			fentaNix.TListViewColumn tListViewerColumn5 = new fentaNix.TListViewColumn();
			fentaNix.TListViewColumn tListViewerColumn6 = new fentaNix.TListViewColumn();
			fentaNix.TListViewColumn tListViewerColumn7 = new fentaNix.TListViewColumn();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVisorFacturaIn));
			this.PanelIzquierdo = new System.Windows.Forms.Panel();
			this.ListView1 = new fentaNix.TListView();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.MenuNuevo = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuBorrar = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuModificar = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuModificarCabecera = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuEditarObservaciones = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuMarcarComoPagada = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuMarcarComoPendiente = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.actualizarF5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.panel2 = new System.Windows.Forms.Panel();
			this.tLabel8 = new fentaNix.TLabel();
			this.LabelFormaPago = new fentaNix.TBoxLabel();
			this.tLabel9 = new fentaNix.TLabel();
			this.LinkEditarObservaciones = new fentaNix.TLink();
			this.LabelObservaciones = new fentaNix.TEdit();
			this.tLabel7 = new fentaNix.TLabel();
			this.tLabel4 = new fentaNix.TLabel();
			this.tLabel3 = new fentaNix.TLabel();
			this.tLabel2 = new fentaNix.TLabel();
			this.tLabel1 = new fentaNix.TLabel();
			this.LabelImporteTotal = new fentaNix.TBoxLabel();
			this.LabelDescuento = new fentaNix.TBoxLabel();
			this.LabelRecargo = new fentaNix.TBoxLabel();
			this.LabelImpuesto = new fentaNix.TBoxLabel();
			this.LabelBaseImponible = new fentaNix.TBoxLabel();
			this.tBevel7 = new fentaNix.TBevel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.tBevel4 = new fentaNix.TBevel();
			this.tLink2 = new fentaNix.TLink();
			this.tBevel11 = new fentaNix.TBevel();
			this.tBevel10 = new fentaNix.TBevel();
			this.tLink3 = new fentaNix.TLink();
			this.LinkNuevo = new fentaNix.TLink();
			this.LinkModificar = new fentaNix.TLink();
			this.tBevel5 = new fentaNix.TBevel();
			this.LinkBorrar = new fentaNix.TLink();
			this.tBevel3 = new fentaNix.TBevel();
			this.tBevel6 = new fentaNix.TBevel();
			this.PanelTitulo = new System.Windows.Forms.Panel();
			this.labelEstado = new fentaNix.TBoxLabel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.LabelFechaProveedor = new System.Windows.Forms.Label();
			this.LabelTitulo = new System.Windows.Forms.Label();
			this.LinkEditarCabecera = new fentaNix.TLink();
			this.PanelIzquierdo.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.PanelTitulo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// PanelIzquierdo
			// 
			this.PanelIzquierdo.Controls.Add(this.ListView1);
			this.PanelIzquierdo.Controls.Add(this.panel2);
			this.PanelIzquierdo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PanelIzquierdo.Location = new System.Drawing.Point(0, 92);
			this.PanelIzquierdo.Name = "PanelIzquierdo";
			this.PanelIzquierdo.Size = new System.Drawing.Size(1107, 677);
			this.PanelIzquierdo.TabIndex = 253;
			// 
			// ListView1
			// 
			this.ListView1.AlternateBackColor = System.Drawing.Color.FromArgb(((byte)(245)), ((byte)(245)), ((byte)(255)));
			this.ListView1.Alternate = true;
			this.ListView1.BackColor = System.Drawing.Color.White;
			tListViewerColumn1.Resizable = true;
			tListViewerColumn1.Text = "Código";
			tListViewerColumn1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			tListViewerColumn1.Width = 150;
			tListViewerColumn2.Resizable = true;
			tListViewerColumn2.Text = "Artículo";
			tListViewerColumn2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			tListViewerColumn2.Width = 450;
			tListViewerColumn3.Resizable = true;
			tListViewerColumn3.Text = "Cantidad";
			tListViewerColumn3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			tListViewerColumn3.Width = 80;
			tListViewerColumn4.Resizable = true;
			tListViewerColumn4.Text = "Precio";
			tListViewerColumn4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			tListViewerColumn4.Width = 120;
			tListViewerColumn5.Resizable = true;
			tListViewerColumn5.Text = "Dto %";
			tListViewerColumn5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			tListViewerColumn5.Width = 80;
			tListViewerColumn6.Resizable = true;
			tListViewerColumn6.Text = "Impuesto %";
			tListViewerColumn6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			tListViewerColumn6.Width = 80;
			tListViewerColumn7.Resizable = true;
			tListViewerColumn7.Text = "Importe";
			tListViewerColumn7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
			this.ListView1.HeaderBackColor = System.Drawing.Color.FromArgb(((byte)(240)), ((byte)(240)), ((byte)(240)));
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
			this.ListView1.Location = new System.Drawing.Point(0, 0);
			this.ListView1.MultiSelect = false;
			this.ListView1.Name = "ListView1";
			this.ListView1.SelectedBackColor = System.Drawing.Color.SteelBlue;
			this.ListView1.SelectedForeColor = System.Drawing.Color.White;
			this.ListView1.Size = new System.Drawing.Size(1107, 557);
			this.ListView1.TabIndex = 256;
			this.ListView1.Text = "tListViewer1";
			this.ListView1.UnfocusedBackColor = System.Drawing.Color.Gray;
			this.ListView1.UnfocusedForeColor = System.Drawing.Color.White;
			this.ListView1.VerticalLinesDotted = true;
			this.ListView1.ShowVerticalLines = true;
			this.ListView1.OnSelectedIndexChanged += new System.Action(this.MostrarDetalles);
			this.ListView1.DoubleClick += new System.EventHandler(this.ModificarClick);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuNuevo,
            this.toolStripMenuItem1,
            this.MenuBorrar,
            this.MenuModificar,
            this.toolStripSeparator2,
            this.MenuModificarCabecera,
            this.MenuEditarObservaciones,
            this.toolStripSeparator1,
            this.toolStripMenuItem3,
            this.toolStripSeparator3,
            this.MenuMarcarComoPagada,
            this.MenuMarcarComoPendiente,
            this.toolStripMenuItem2,
            this.actualizarF5ToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(242, 232);
			// 
			// MenuNuevo
			// 
			this.MenuNuevo.Name = "MenuNuevo";
			this.MenuNuevo.Size = new System.Drawing.Size(241, 22);
			this.MenuNuevo.Text = "Nueva linea (Insert)";
			this.MenuNuevo.Click += new System.EventHandler(this.Nuevo_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(238, 6);
			// 
			// MenuBorrar
			// 
			this.MenuBorrar.Name = "MenuBorrar";
			this.MenuBorrar.Size = new System.Drawing.Size(241, 22);
			this.MenuBorrar.Text = "Borrar (Supr)";
			this.MenuBorrar.Click += new System.EventHandler(this.Borrar_Click);
			// 
			// MenuModificar
			// 
			this.MenuModificar.Name = "MenuModificar";
			this.MenuModificar.Size = new System.Drawing.Size(241, 22);
			this.MenuModificar.Text = "Modificar (F2 /Intro)";
			this.MenuModificar.Click += new System.EventHandler(this.ModificarClick);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(238, 6);
			// 
			// MenuModificarCabecera
			// 
			this.MenuModificarCabecera.Name = "MenuModificarCabecera";
			this.MenuModificarCabecera.Size = new System.Drawing.Size(241, 22);
			this.MenuModificarCabecera.Text = "Modificar cabecera";
			this.MenuModificarCabecera.Click += new System.EventHandler(this.ModificarCabecera_Click);
			// 
			// MenuEditarObservaciones
			// 
			this.MenuEditarObservaciones.Name = "MenuEditarObservaciones";
			this.MenuEditarObservaciones.Size = new System.Drawing.Size(241, 22);
			this.MenuEditarObservaciones.Text = "Editar observaciones";
			this.MenuEditarObservaciones.Click += new System.EventHandler(this.EditarObservaciones_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(238, 6);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(241, 22);
			this.toolStripMenuItem3.Text = "Eliminar factura";
			this.toolStripMenuItem3.Click += new System.EventHandler(this.EliminarFactura_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(238, 6);
			// 
			// MenuMarcarComoPagada
			// 
			this.MenuMarcarComoPagada.Name = "MenuMarcarComoPagada";
			this.MenuMarcarComoPagada.Size = new System.Drawing.Size(241, 22);
			this.MenuMarcarComoPagada.Text = "Marcar factura como pagada";
			this.MenuMarcarComoPagada.Click += new System.EventHandler(this.MarcarComoPagada_Click);
			// 
			// MenuMarcarComoPendiente
			// 
			this.MenuMarcarComoPendiente.Name = "MenuMarcarComoPendiente";
			this.MenuMarcarComoPendiente.Size = new System.Drawing.Size(241, 22);
			this.MenuMarcarComoPendiente.Text = "Marcar factura como pendiente";
			this.MenuMarcarComoPendiente.Click += new System.EventHandler(this.MarcarComoPendiente_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(238, 6);
			// 
			// actualizarF5ToolStripMenuItem
			// 
			this.actualizarF5ToolStripMenuItem.Name = "actualizarF5ToolStripMenuItem";
			this.actualizarF5ToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
			this.actualizarF5ToolStripMenuItem.Text = "Actualizar (F5)";
			this.actualizarF5ToolStripMenuItem.Click += new System.EventHandler(this.Actualizar_Click);
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.FromArgb(((byte)(240)), ((byte)(240)), ((byte)(240)));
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
			this.panel2.Controls.Add(this.LabelRecargo);
			this.panel2.Controls.Add(this.LabelImpuesto);
			this.panel2.Controls.Add(this.LabelBaseImponible);
			this.panel2.Controls.Add(this.tBevel7);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 557);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1107, 120);
			this.panel2.TabIndex = 245;
			// 
			// tLabel8
			// 
			this.tLabel8.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel8.Location = new System.Drawing.Point(6, 9);
			this.tLabel8.Name = "tLabel8";
			this.tLabel8.Size = new System.Drawing.Size(96, 18);
			this.tLabel8.TabIndex = 269;
			this.tLabel8.TabStop = false;
			this.tLabel8.Text = "Forma de pago";
			// 
			// LabelFormaPago
			// 
			this.LabelFormaPago.BackColor = System.Drawing.Color.LightYellow;
			this.LabelFormaPago.BorderColor = System.Drawing.Color.Silver;
			this.LabelFormaPago.BorderDotSeparation = 1;
			this.LabelFormaPago.BorderDotted = false;
			this.LabelFormaPago.BorderVisible = true;
			this.LabelFormaPago.Comment = "";
			this.LabelFormaPago.CommentBold = true;
			this.LabelFormaPago.CommentColor = System.Drawing.Color.Gray;
			this.LabelFormaPago.CommentItalic = false;
			this.LabelFormaPago.Location = new System.Drawing.Point(108, 9);
			this.LabelFormaPago.Name = "LabelFormaPago";
			this.LabelFormaPago.Size = new System.Drawing.Size(660, 18);
			this.LabelFormaPago.TabIndex = 268;
			this.LabelFormaPago.TabStop = false;
			this.LabelFormaPago.Text = "Data";
			this.LabelFormaPago.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// tLabel9
			// 
			this.tLabel9.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel9.Location = new System.Drawing.Point(6, 30);
			this.tLabel9.Name = "tLabel9";
			this.tLabel9.Size = new System.Drawing.Size(96, 16);
			this.tLabel9.TabIndex = 267;
			this.tLabel9.TabStop = false;
			this.tLabel9.Text = "Observaciones";
			// 
			// LinkEditarObservaciones
			// 
			this.LinkEditarObservaciones.AutoSize = true;
			this.LinkEditarObservaciones.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LinkEditarObservaciones.ForeColor = System.Drawing.Color.MediumBlue;
			this.LinkEditarObservaciones.Location = new System.Drawing.Point(6, 43);
			this.LinkEditarObservaciones.Menu = null;
			this.LinkEditarObservaciones.Name = "LinkEditarObservaciones";
			this.LinkEditarObservaciones.Size = new System.Drawing.Size(37, 15);
			this.LinkEditarObservaciones.TabIndex = 266;
			this.LinkEditarObservaciones.Tag = ((int)(0));
			this.LinkEditarObservaciones.Text = "Editar";
			this.LinkEditarObservaciones.Click += new System.EventHandler(this.EditarObservaciones_Click);
			// 
			// LabelObservaciones
			// 
			this.LabelObservaciones.BackColor = System.Drawing.Color.LightYellow;
			this.LabelObservaciones.BorderColor = System.Drawing.Color.Silver;
			this.LabelObservaciones.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.LabelObservaciones.Comment = "Observaciones:";
			this.LabelObservaciones.CommentBold = false;
			this.LabelObservaciones.CommentColor = System.Drawing.Color.Black;
			this.LabelObservaciones.CommentItalic = false;
			this.LabelObservaciones.CommentWidth = 0;
			this.LabelObservaciones.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.LabelObservaciones.DataType = fentaNix.TEdit.TDataType.String;
			this.LabelObservaciones.Decimals = 0;
			this.LabelObservaciones.FocusedBackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(200)));
			this.LabelObservaciones.ForeColor = System.Drawing.Color.Black;
			this.LabelObservaciones.Location = new System.Drawing.Point(108, 30);
			this.LabelObservaciones.MaxLength = 250;
			this.LabelObservaciones.MinimumSize = new System.Drawing.Size(0, 34);
			this.LabelObservaciones.Multiline = true;
			this.LabelObservaciones.Name = "LabelObservaciones";
			this.LabelObservaciones.PermitirNegativos = true;
			this.LabelObservaciones.ReadOnly = true;
			this.LabelObservaciones.Size = new System.Drawing.Size(660, 82);
			this.LabelObservaciones.TabIndex = 262;
			this.LabelObservaciones.TabStop = false;
			this.LabelObservaciones.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.LabelObservaciones.UseDecimalSeparator = true;
			this.LabelObservaciones.UseSystemPasswordChar = false;
			// 
			// tLabel7
			// 
			this.tLabel7.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tLabel7.Location = new System.Drawing.Point(774, 94);
			this.tLabel7.Name = "tLabel7";
			this.tLabel7.Size = new System.Drawing.Size(133, 18);
			this.tLabel7.TabIndex = 261;
			this.tLabel7.TabStop = false;
			this.tLabel7.Text = "Total a pagar";
			// 
			// tLabel4
			// 
			this.tLabel4.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel4.Location = new System.Drawing.Point(774, 9);
			this.tLabel4.Name = "tLabel4";
			this.tLabel4.Size = new System.Drawing.Size(133, 18);
			this.tLabel4.TabIndex = 258;
			this.tLabel4.TabStop = false;
			this.tLabel4.Text = "Descuento";
			// 
			// tLabel3
			// 
			this.tLabel3.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel3.Location = new System.Drawing.Point(774, 73);
			this.tLabel3.Name = "tLabel3";
			this.tLabel3.Size = new System.Drawing.Size(133, 18);
			this.tLabel3.TabIndex = 257;
			this.tLabel3.TabStop = false;
			this.tLabel3.Text = "Recargo";
			// 
			// tLabel2
			// 
			this.tLabel2.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel2.Location = new System.Drawing.Point(774, 52);
			this.tLabel2.Name = "tLabel2";
			this.tLabel2.Size = new System.Drawing.Size(133, 18);
			this.tLabel2.TabIndex = 256;
			this.tLabel2.TabStop = false;
			this.tLabel2.Text = "Impuesto";
			// 
			// tLabel1
			// 
			this.tLabel1.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel1.Location = new System.Drawing.Point(774, 31);
			this.tLabel1.Name = "tLabel1";
			this.tLabel1.Size = new System.Drawing.Size(133, 18);
			this.tLabel1.TabIndex = 255;
			this.tLabel1.TabStop = false;
			this.tLabel1.Text = "Base imponible";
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
			this.LabelImporteTotal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelImporteTotal.Location = new System.Drawing.Point(913, 94);
			this.LabelImporteTotal.Name = "LabelImporteTotal";
			this.LabelImporteTotal.Size = new System.Drawing.Size(175, 18);
			this.LabelImporteTotal.TabIndex = 254;
			this.LabelImporteTotal.TabStop = false;
			this.LabelImporteTotal.Text = "Data";
			this.LabelImporteTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// LabelDescuento
			// 
			this.LabelDescuento.BackColor = System.Drawing.Color.LightYellow;
			this.LabelDescuento.BorderColor = System.Drawing.Color.Silver;
			this.LabelDescuento.BorderDotSeparation = 1;
			this.LabelDescuento.BorderDotted = false;
			this.LabelDescuento.BorderVisible = true;
			this.LabelDescuento.Comment = "";
			this.LabelDescuento.CommentBold = true;
			this.LabelDescuento.CommentColor = System.Drawing.Color.Gray;
			this.LabelDescuento.CommentItalic = false;
			this.LabelDescuento.Location = new System.Drawing.Point(913, 9);
			this.LabelDescuento.Name = "LabelDescuento";
			this.LabelDescuento.Size = new System.Drawing.Size(175, 18);
			this.LabelDescuento.TabIndex = 251;
			this.LabelDescuento.TabStop = false;
			this.LabelDescuento.Text = "Data";
			this.LabelDescuento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// LabelRecargo
			// 
			this.LabelRecargo.BackColor = System.Drawing.Color.LightYellow;
			this.LabelRecargo.BorderColor = System.Drawing.Color.Silver;
			this.LabelRecargo.BorderDotSeparation = 1;
			this.LabelRecargo.BorderDotted = false;
			this.LabelRecargo.BorderVisible = true;
			this.LabelRecargo.Comment = "";
			this.LabelRecargo.CommentBold = true;
			this.LabelRecargo.CommentColor = System.Drawing.Color.Gray;
			this.LabelRecargo.CommentItalic = false;
			this.LabelRecargo.Location = new System.Drawing.Point(913, 73);
			this.LabelRecargo.Name = "LabelRecargo";
			this.LabelRecargo.Size = new System.Drawing.Size(175, 18);
			this.LabelRecargo.TabIndex = 250;
			this.LabelRecargo.TabStop = false;
			this.LabelRecargo.Text = "Data";
			this.LabelRecargo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// LabelImpuesto
			// 
			this.LabelImpuesto.BackColor = System.Drawing.Color.LightYellow;
			this.LabelImpuesto.BorderColor = System.Drawing.Color.Silver;
			this.LabelImpuesto.BorderDotSeparation = 1;
			this.LabelImpuesto.BorderDotted = false;
			this.LabelImpuesto.BorderVisible = true;
			this.LabelImpuesto.Comment = "";
			this.LabelImpuesto.CommentBold = true;
			this.LabelImpuesto.CommentColor = System.Drawing.Color.Gray;
			this.LabelImpuesto.CommentItalic = false;
			this.LabelImpuesto.Location = new System.Drawing.Point(913, 52);
			this.LabelImpuesto.Name = "LabelImpuesto";
			this.LabelImpuesto.Size = new System.Drawing.Size(175, 18);
			this.LabelImpuesto.TabIndex = 249;
			this.LabelImpuesto.TabStop = false;
			this.LabelImpuesto.Text = "Data";
			this.LabelImpuesto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
			this.LabelBaseImponible.Location = new System.Drawing.Point(913, 31);
			this.LabelBaseImponible.Name = "LabelBaseImponible";
			this.LabelBaseImponible.Size = new System.Drawing.Size(175, 18);
			this.LabelBaseImponible.TabIndex = 248;
			this.LabelBaseImponible.TabStop = false;
			this.LabelBaseImponible.Text = "Data";
			this.LabelBaseImponible.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tBevel7
			// 
			this.tBevel7.Dock = System.Windows.Forms.DockStyle.Top;
			this.tBevel7.DotLength = 1;
			this.tBevel7.DottedSeparation = 1;
			this.tBevel7.LineAlign = fentaNix.TBevelLineAlign.BOTTOM;
			this.tBevel7.LineColor = System.Drawing.Color.Silver;
			this.tBevel7.LineType = fentaNix.TBevelLineType.SIMPLE;
			this.tBevel7.Location = new System.Drawing.Point(0, 0);
			this.tBevel7.Name = "tBevel7";
			this.tBevel7.Size = new System.Drawing.Size(1107, 1);
			this.tBevel7.TabIndex = 247;
			this.tBevel7.TabStop = false;
			this.tBevel7.Text = "tBevel7";
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((byte)(240)), ((byte)(240)), ((byte)(240)));
			this.panel1.Controls.Add(this.tBevel4);
			this.panel1.Controls.Add(this.tLink2);
			this.panel1.Controls.Add(this.tBevel11);
			this.panel1.Controls.Add(this.tBevel10);
			this.panel1.Controls.Add(this.tLink3);
			this.panel1.Controls.Add(this.LinkNuevo);
			this.panel1.Controls.Add(this.LinkModificar);
			this.panel1.Controls.Add(this.tBevel5);
			this.panel1.Controls.Add(this.LinkBorrar);
			this.panel1.Controls.Add(this.tBevel3);
			this.panel1.Controls.Add(this.tBevel6);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 61);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1107, 31);
			this.panel1.TabIndex = 252;
			// 
			// tBevel4
			// 
			this.tBevel4.DotLength = 1;
			this.tBevel4.DottedSeparation = 1;
			this.tBevel4.LineAlign = fentaNix.TBevelLineAlign.LEFT;
			this.tBevel4.LineColor = System.Drawing.Color.Silver;
			this.tBevel4.LineType = fentaNix.TBevelLineType.SIMPLE;
			this.tBevel4.Location = new System.Drawing.Point(362, 8);
			this.tBevel4.Name = "tBevel4";
			this.tBevel4.Size = new System.Drawing.Size(1, 15);
			this.tBevel4.TabIndex = 248;
			this.tBevel4.TabStop = false;
			this.tBevel4.Text = "tBevel4";
			// 
			// tLink2
			// 
			this.tLink2.AutoSize = true;
			this.tLink2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tLink2.ForeColor = System.Drawing.Color.MediumBlue;
			this.tLink2.Location = new System.Drawing.Point(318, 8);
			this.tLink2.Menu = this.contextMenuStrip1;
			this.tLink2.Name = "tLink2";
			this.tLink2.Size = new System.Drawing.Size(38, 15);
			this.tLink2.TabIndex = 247;
			this.tLink2.Tag = ((int)(0));
			this.tLink2.Text = "Menú";
			// 
			// tBevel11
			// 
			this.tBevel11.Dock = System.Windows.Forms.DockStyle.Top;
			this.tBevel11.DotLength = 1;
			this.tBevel11.DottedSeparation = 1;
			this.tBevel11.LineAlign = fentaNix.TBevelLineAlign.BOTTOM;
			this.tBevel11.LineColor = System.Drawing.Color.Silver;
			this.tBevel11.LineType = fentaNix.TBevelLineType.SIMPLE;
			this.tBevel11.Location = new System.Drawing.Point(0, 0);
			this.tBevel11.Name = "tBevel11";
			this.tBevel11.Size = new System.Drawing.Size(1107, 1);
			this.tBevel11.TabIndex = 246;
			this.tBevel11.TabStop = false;
			this.tBevel11.Text = "tBevel11";
			// 
			// tBevel10
			// 
			this.tBevel10.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tBevel10.DotLength = 1;
			this.tBevel10.DottedSeparation = 1;
			this.tBevel10.LineAlign = fentaNix.TBevelLineAlign.BOTTOM;
			this.tBevel10.LineColor = System.Drawing.Color.Silver;
			this.tBevel10.LineType = fentaNix.TBevelLineType.SIMPLE;
			this.tBevel10.Location = new System.Drawing.Point(0, 30);
			this.tBevel10.Name = "tBevel10";
			this.tBevel10.Size = new System.Drawing.Size(1107, 1);
			this.tBevel10.TabIndex = 245;
			this.tBevel10.TabStop = false;
			this.tBevel10.Text = "tBevel10";
			// 
			// tLink3
			// 
			this.tLink3.AutoSize = true;
			this.tLink3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tLink3.ForeColor = System.Drawing.Color.MediumBlue;
			this.tLink3.Location = new System.Drawing.Point(369, 8);
			this.tLink3.Menu = null;
			this.tLink3.Name = "tLink3";
			this.tLink3.Size = new System.Drawing.Size(82, 15);
			this.tLink3.TabIndex = 75;
			this.tLink3.Tag = ((int)(0));
			this.tLink3.Text = "Actualizar (F5)";
			this.tLink3.Click += new System.EventHandler(this.Actualizar_Click);
			// 
			// LinkNuevo
			// 
			this.LinkNuevo.AutoSize = true;
			this.LinkNuevo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LinkNuevo.ForeColor = System.Drawing.Color.MediumBlue;
			this.LinkNuevo.Location = new System.Drawing.Point(6, 8);
			this.LinkNuevo.Menu = null;
			this.LinkNuevo.Name = "LinkNuevo";
			this.LinkNuevo.Size = new System.Drawing.Size(82, 15);
			this.LinkNuevo.TabIndex = 232;
			this.LinkNuevo.Tag = ((int)(0));
			this.LinkNuevo.Text = "Nuevo (Insert)";
			this.LinkNuevo.Click += new System.EventHandler(this.Nuevo_Click);
			// 
			// LinkModificar
			// 
			this.LinkModificar.AutoSize = true;
			this.LinkModificar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LinkModificar.ForeColor = System.Drawing.Color.MediumBlue;
			this.LinkModificar.Location = new System.Drawing.Point(188, 8);
			this.LinkModificar.Menu = null;
			this.LinkModificar.Name = "LinkModificar";
			this.LinkModificar.Size = new System.Drawing.Size(117, 15);
			this.LinkModificar.TabIndex = 242;
			this.LinkModificar.Tag = ((int)(0));
			this.LinkModificar.Text = "Modificar (F2 / Intro)";
			this.LinkModificar.Click += new System.EventHandler(this.ModificarClick);
			// 
			// tBevel5
			// 
			this.tBevel5.DotLength = 1;
			this.tBevel5.DottedSeparation = 1;
			this.tBevel5.LineAlign = fentaNix.TBevelLineAlign.LEFT;
			this.tBevel5.LineColor = System.Drawing.Color.Silver;
			this.tBevel5.LineType = fentaNix.TBevelLineType.SIMPLE;
			this.tBevel5.Location = new System.Drawing.Point(311, 8);
			this.tBevel5.Name = "tBevel5";
			this.tBevel5.Size = new System.Drawing.Size(1, 15);
			this.tBevel5.TabIndex = 233;
			this.tBevel5.TabStop = false;
			this.tBevel5.Text = "tBevel5";
			// 
			// LinkBorrar
			// 
			this.LinkBorrar.AutoSize = true;
			this.LinkBorrar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LinkBorrar.ForeColor = System.Drawing.Color.MediumBlue;
			this.LinkBorrar.Location = new System.Drawing.Point(101, 8);
			this.LinkBorrar.Menu = null;
			this.LinkBorrar.Name = "LinkBorrar";
			this.LinkBorrar.Size = new System.Drawing.Size(74, 15);
			this.LinkBorrar.TabIndex = 234;
			this.LinkBorrar.Tag = ((int)(0));
			this.LinkBorrar.Text = "Borrar (Supr)";
			this.LinkBorrar.Click += new System.EventHandler(this.Borrar_Click);
			// 
			// tBevel3
			// 
			this.tBevel3.DotLength = 1;
			this.tBevel3.DottedSeparation = 1;
			this.tBevel3.LineAlign = fentaNix.TBevelLineAlign.LEFT;
			this.tBevel3.LineColor = System.Drawing.Color.Silver;
			this.tBevel3.LineType = fentaNix.TBevelLineType.SIMPLE;
			this.tBevel3.Location = new System.Drawing.Point(94, 8);
			this.tBevel3.Name = "tBevel3";
			this.tBevel3.Size = new System.Drawing.Size(1, 15);
			this.tBevel3.TabIndex = 235;
			this.tBevel3.TabStop = false;
			this.tBevel3.Text = "tBevel3";
			// 
			// tBevel6
			// 
			this.tBevel6.DotLength = 1;
			this.tBevel6.DottedSeparation = 1;
			this.tBevel6.LineAlign = fentaNix.TBevelLineAlign.LEFT;
			this.tBevel6.LineColor = System.Drawing.Color.Silver;
			this.tBevel6.LineType = fentaNix.TBevelLineType.SIMPLE;
			this.tBevel6.Location = new System.Drawing.Point(181, 8);
			this.tBevel6.Name = "tBevel6";
			this.tBevel6.Size = new System.Drawing.Size(1, 15);
			this.tBevel6.TabIndex = 237;
			this.tBevel6.TabStop = false;
			this.tBevel6.Text = "tBevel6";
			// 
			// PanelTitulo
			// 
			this.PanelTitulo.BackColor = System.Drawing.Color.FromArgb(((byte)(240)), ((byte)(240)), ((byte)(240)));
			this.PanelTitulo.Controls.Add(this.labelEstado);
			this.PanelTitulo.Controls.Add(this.pictureBox1);
			this.PanelTitulo.Controls.Add(this.LabelFechaProveedor);
			this.PanelTitulo.Controls.Add(this.LabelTitulo);
			this.PanelTitulo.Controls.Add(this.LinkEditarCabecera);
			this.PanelTitulo.Dock = System.Windows.Forms.DockStyle.Top;
			this.PanelTitulo.ForeColor = System.Drawing.Color.Black;
			this.PanelTitulo.Location = new System.Drawing.Point(0, 0);
			this.PanelTitulo.Name = "PanelTitulo";
			this.PanelTitulo.Size = new System.Drawing.Size(1107, 61);
			this.PanelTitulo.TabIndex = 251;
			// 
			// labelEstado
			// 
			this.labelEstado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelEstado.BackColor = System.Drawing.Color.LightYellow;
			this.labelEstado.BorderColor = System.Drawing.Color.Silver;
			this.labelEstado.BorderDotSeparation = 1;
			this.labelEstado.BorderDotted = false;
			this.labelEstado.BorderVisible = true;
			this.labelEstado.Comment = "";
			this.labelEstado.CommentBold = true;
			this.labelEstado.CommentColor = System.Drawing.Color.Gray;
			this.labelEstado.CommentItalic = false;
			this.labelEstado.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelEstado.Location = new System.Drawing.Point(954, 6);
			this.labelEstado.Name = "labelEstado";
			this.labelEstado.Size = new System.Drawing.Size(134, 48);
			this.labelEstado.TabIndex = 254;
			this.labelEstado.TabStop = false;
			this.labelEstado.Text = "Data";
			this.labelEstado.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(9, 6);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(48, 48);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 244;
			this.pictureBox1.TabStop = false;
			// 
			// LabelFechaProveedor
			// 
			this.LabelFechaProveedor.AutoSize = true;
			this.LabelFechaProveedor.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelFechaProveedor.ForeColor = System.Drawing.Color.Black;
			this.LabelFechaProveedor.Location = new System.Drawing.Point(63, 22);
			this.LabelFechaProveedor.Name = "LabelFechaProveedor";
			this.LabelFechaProveedor.Size = new System.Drawing.Size(158, 20);
			this.LabelFechaProveedor.TabIndex = 243;
			this.LabelFechaProveedor.Text = "$Fecha + $Proveedor";
			// 
			// LabelTitulo
			// 
			this.LabelTitulo.AutoSize = true;
			this.LabelTitulo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelTitulo.ForeColor = System.Drawing.Color.Black;
			this.LabelTitulo.Location = new System.Drawing.Point(63, 2);
			this.LabelTitulo.Name = "LabelTitulo";
			this.LabelTitulo.Size = new System.Drawing.Size(192, 20);
			this.LabelTitulo.TabIndex = 0;
			this.LabelTitulo.Text = "FACTURA DE PROVEEDOR";
			// 
			// LinkEditarCabecera
			// 
			this.LinkEditarCabecera.AutoSize = true;
			this.LinkEditarCabecera.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LinkEditarCabecera.ForeColor = System.Drawing.Color.MediumBlue;
			this.LinkEditarCabecera.Location = new System.Drawing.Point(64, 42);
			this.LinkEditarCabecera.Menu = null;
			this.LinkEditarCabecera.Name = "LinkEditarCabecera";
			this.LinkEditarCabecera.Size = new System.Drawing.Size(108, 15);
			this.LinkEditarCabecera.TabIndex = 234;
			this.LinkEditarCabecera.Tag = ((int)(0));
			this.LinkEditarCabecera.Text = "Modificar cabecera";
			this.LinkEditarCabecera.Click += new System.EventHandler(this.ModificarCabecera_Click);
			// 
			// TVisorFacturaIn
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(((byte)(240)), ((byte)(240)), ((byte)(240)));
			this.Controls.Add(this.PanelIzquierdo);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.PanelTitulo);
			this.Name = "TVisorFacturaIn";
			this.Size = new System.Drawing.Size(1107, 769);
			this.PanelIzquierdo.ResumeLayout(false);
			this.contextMenuStrip1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.PanelTitulo.ResumeLayout(false);
			this.PanelTitulo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
