/*
 * Shows one customer delivery note: its header, its lines in a list view and its totals, with
 * actions that depend on the note's state and the selected line. The constructor calls Init and
 * then SetParams, which stores the ID and calls Actualizar. Actualizar assigns that ID to Albaran,
 * reads the header and lines into the controls, then calls MostrarDetalles. MostrarDetalles
 * recomputes the Allow flags and the enabled state of the links and menu items. Each action method
 * checks its flag before delegating to TCommands, TApp or TApp.DB. DispatchMessage reloads or
 * disposes the page when a message carries this page's ID.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix
{
	internal class TVisorAlbaranOut : TPage
	{
		/// <summary>
		/// Actualizar sets the ID on this object before reading its Cabecera and Lineas;
		/// CrearAlbaran and CrearFactura pass the whole object.
		/// </summary>
		private TAlbaranOut Albaran = new TAlbaranOut();
		/// <summary>
		/// Set by SetParams; DispatchMessage compares each message's IntParam against this value.
		/// </summary>
		private int ID;

		/// <summary>
		/// These flags gate the action methods, so keyboard shortcuts follow the same rules as the
		/// links and menu items. MostrarDetalles overwrites all seven during the constructor's
		/// first Actualizar, so the initial true values never take effect.
		/// </summary>
		private bool AllowNuevo = true;
		private bool AllowBorrar = true;
		private bool AllowModificar = true;
		private bool AllowEditarCabecera = true;
		private bool AllowEditarObservaciones = true;
		private bool AllowMarcarComoPendiente = true;
		private bool AllowMarcarComoFacturado = true;

		#region Inicialización

		/// <summary>
		/// InitializeComponent has to run first, because Init and SetParams use ListView1 and the
		/// labels it creates.
		/// </summary>
		public TVisorAlbaranOut(int id)
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
			
			Init();
			SetParams(id);
		}

		private void Init()
		{
			 Dock = DockStyle.Fill;

			 SetApariencia();
		}

		private void SetApariencia()
		{
			// Also runs when an AparienciaChanged message arrives, so the alternate row colouring
			// follows the current PC setting.
			ListView1.Alternate = TApp.PCSettings.MostrarColoresAlternos;
		}

		#endregion

		#region Cargar / Actualizar

		/// <summary>
		/// Storing the ID and reloading can point the page at a different note.
		/// </summary>
		public void SetParams(int id)
		{
			ID = id;
			Actualizar();
		}

		public override void Actualizar()
		{
			// Keeps the previous cursor so the wait cursor set next can be replaced by it once
			// loading ends.
			Cursor cur = Cursor.Current;
			{
				Cursor.Current = Cursors.WaitCursor;

				// The ID is assigned before any Cabecera or Lineas read, so every value shown
				// belongs to this ID.
				Albaran.ID = this.ID;
				
				LabelTitulo.Text = "Albarán a cliente nº " + Albaran.Cabecera.GetNumeroString();
				
				LabelFechaProveedor.Text = TApp.AsString(Albaran.Cabecera.Fecha) +
											   " (" + Albaran.Cabecera.ClienteNombre + ")";
				
				this.labelEstado.Text = Albaran.Cabecera.GetEstadoString();

				//Lineas

				ListView1.BeginUpdate();
				ListView1.ClearItems();

				foreach (TAlbaranOutLinea lin in Albaran.Lineas)
				{
					TListViewItem item = ListView1.GetNewItem();

					item.AddSubItem(lin.ArticuloCodigo);
					item.AddSubItem(lin.Descripcion);
					item.AddSubItem(TDecimalManager.AsDecimalString2(lin.Cantidad));
					item.AddSubItem(TMonedaManager.AsMonedaString(lin.Precio));
					item.AddSubItem(TPorcentajeManager.AsPorcentajeString(lin.GetPorcentajeDescuento()));
					item.AddSubItem(TPorcentajeManager.AsPorcentajeString(lin.PorcentajeImpuesto));
					item.AddSubItem(TMonedaManager.AsMonedaString(lin.ImporteTotal));
					// The line object is kept in Tag, so Modificar and Borrar can read it back
					// with SelectedTag and use its ID.
					item.Tag = lin;
				}
				//Termina lineas
				
				ListView1.EndUpdate();

				LabelObservaciones.Text = Albaran.Cabecera.Observaciones;
				LabelDescuento.Text = TMonedaManager.AsMonedaString(Albaran.Cabecera.GetImporteDescuento());
				LabelBaseImponible.Text = TMonedaManager.AsMonedaString(Albaran.Cabecera.BaseImponible);
				LabelImporteImpuesto.Text = TMonedaManager.AsMonedaString(Albaran.Cabecera.ImporteImpuesto);
				LabelImporteRecargo.Text = TMonedaManager.AsMonedaString(Albaran.Cabecera.ImporteRecargo);
				LabelImporteTotal.Text = TMonedaManager.AsMonedaString(Albaran.Cabecera.ImporteTotal);

				// Runs after the rows are rebuilt, because the flags depend on the current
				// selection and the note's state.
				MostrarDetalles();

				ActiveControl = ListView1;

				Cursor.Current = cur;
			}
		}

		/// <summary>
		/// Also wired to the list's selection change. Example: a Pendiente note with no row
		/// selected allows Nuevo, header edits and observation edits, but not Borrar or Modificar,
		/// and it disables marking as pending. A Facturado note allows only marking as pending.
		/// </summary>
		private void MostrarDetalles()
		{

			bool seleccionado = ListView1.SelectedItem != null;
			bool pendiente = Albaran.Cabecera.Estado == TAlbaranOutEstado.Pendiente;
			bool facturado = Albaran.Cabecera.Estado == TAlbaranOutEstado.Facturado;

			AllowNuevo = pendiente;
			AllowBorrar = pendiente && seleccionado;
			AllowModificar = pendiente && seleccionado;
			AllowEditarCabecera = pendiente;
			AllowEditarObservaciones = pendiente;
			// These two flags come from opposite tests, so a state that is neither Pendiente nor
			// Facturado enables both marking actions.
			AllowMarcarComoPendiente = !pendiente;
			AllowMarcarComoFacturado = !facturado;

			LinkNuevo.Enabled = AllowNuevo;
			LinkBorrar.Enabled = AllowBorrar;
			LinkModificar.Enabled = AllowModificar;
			LinkEditarCabecera.Enabled = AllowEditarCabecera;
			LinkEditarObservaciones.Enabled = AllowEditarObservaciones;
			
			MenuNuevo.Enabled = AllowNuevo;
			MenuBorrar.Enabled = AllowBorrar;
			MenuModificar.Enabled = AllowModificar;
			MenuEditarCabecera.Enabled = AllowEditarCabecera;
			MenuEditarObservaciones.Enabled = AllowEditarObservaciones;
			MenuMarcarComoPendiente.Enabled = AllowMarcarComoPendiente;
			MenuMarcarComoFacturado.Enabled = AllowMarcarComoFacturado;
		}

		private void ActualizarClick(object sender, EventArgs e)
		{
			Actualizar();
		}

		#endregion

		#region Gestión Líneas

		private void NuevoClick(object sender, EventArgs e)
		{
			Nuevo();
		}

		private void Nuevo()
		{
			if (AllowNuevo)
			{
				// With nuevo true, the ID passed is the note's ID. Modificar passes a line's ID
				// with false, so the meaning of id depends on the flag.
				Editar(Albaran.ID, true);
			}
		}
		
		private void Modificar()
		{
			if (AllowModificar)
			{
				// AllowModificar is true only when a row was selected at the last MostrarDetalles,
				// so a tagged line is expected here.
				TAlbaranOutLinea lin = ListView1.SelectedTag<TAlbaranOutLinea>();
				Editar(lin.ID, false);
			}
		}

		private void Editar(int id, bool nuevo)
		{
			TCommands.EditAlbaranOutLinea(id, nuevo);
		}

		private void Borrar()
		{
			if (AllowBorrar)
			{
				var lin = ListView1.SelectedTag<TAlbaranOutLinea>();
				TCommands.DeleteAlbaranOutLinea(lin.ID);
			}
		}

		#endregion

		#region Gestión de teclado

		/// <summary>
		/// Insert, Return/F2 and Delete go through the same gated methods as the links; every other
		/// key falls through to the base handler.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Insert:
					Nuevo();
					break;
				case Keys.Return:
				case Keys.F2:
					Modificar();
					break;
				case Keys.Delete:
					Borrar();
					break;
				default:
					base.OnKeyDown(e);
					break;
			}
		}
		
		private void Modificar_Click(object sender, EventArgs e)
		{
			Modificar();
		}

		private void Borrar_Click(object sender, EventArgs e)
		{
			Borrar();
		}

		#endregion

		#region Albaran

		private void ModificarCabeceraClick(object sender, EventArgs e)
		{
			ModificarCabecera();
		}

		private void ModificarCabecera()
		{
			if (AllowEditarCabecera)
			{
				TCommands.EditAlbaranOutCabecera(Albaran.ID);
			}
		}

		private void EditarObservaciones_Click(object sender, EventArgs e)
		{
			EditarObservaciones();
		}

		private void EditarObservaciones()
		{
			if (AllowEditarObservaciones)
			{
				TCommands.EditAlbaranOutObservaciones(Albaran.ID);
			}
		}

		private void Imprimir_Click(object sender, EventArgs e)
		{
			TApp.PrintAlbaranOut(ID);
		}

		private void GenerarPDF_Click(object sender, EventArgs e)
		{
			TApp.PreviewAlbaranOut(Albaran.ID);
		}

		private void MarcarComoFacturadoClick(object sender, EventArgs e)
		{
			MarcarComoFacturado();
		}

		private void MarcarComoFacturado()
		{
			if (AllowMarcarComoFacturado)
			{
				TCommands.MarcarAlbaranOutComoFacturado(Albaran.ID);
			}
		}

		private void MarcarComoPendiente()
		{
			if (AllowMarcarComoPendiente)
			{
				TCommands.MarcarAlbaranOutComoPendiente(Albaran.ID);
			}			
		}

		private void MarcarComoPendiente_Click(object sender, EventArgs e)
		{
			MarcarComoPendiente();
		}

		private void CrearAlbaran_Click(object sender, EventArgs e)
		{
			CrearAlbaran();
		}

		private void CrearAlbaran()
		{
			// A non-zero result is used as the ID of the new note and opened; zero opens nothing.
			int alb = TApp.DB.CrearAlbaranOutFrom(Albaran);
			if (alb != 0)
			{ 
				TCommands.ViewAlbaranOut(alb);
			}
		}

		private void CrearFacturaClick(object sender, EventArgs e)
		{
			CrearFactura();
		}

		private void CrearFactura()
		{
			// The wait cursor spans the database call, and it is restored after the optional view
			// of the new invoice.
			TApp.SetWaitCursor();
			int fac = TApp.DB.CreateFacturaOutFrom(Albaran);
			if (fac != 0)
			{
				TCommands.ViewFacturaOut(fac);
			}
			TApp.RestoreCursor();
		}

		private void EliminarAlbaran_Click(object sender, EventArgs e)
		{
			EliminarAlbaran();
		}

		private void EliminarAlbaran()
		{
			TCommands.DeleteAlbaranOut(Albaran.ID);
		}
		
		#endregion

		#region Gestionar mensajes

		/// <summary>
		/// Deletion and modification messages act only when IntParam equals this page's ID;
		/// AparienciaChanged is handled whatever its IntParam.
		/// </summary>
		public override void DispatchMessage(TMessage message)
		{
			if (message.IntParam == ID)
			{
				switch (message.Type)
				{
					case TMessageType.AlbaranOutBorrado:
						// When this note is deleted, the page disposes itself instead of reloading
						// data that no longer exists.
						Dispose();
						break;

					case TMessageType.AlbaranOutModificado:
						Actualizar();
						break;
				}
			}

			if (message.Type == TMessageType.AparienciaChanged)
			{
				SetApariencia();
			}

		}
		#endregion
		/// <summary>
		/// The components container owns the context menu, so disposing it here releases the menu
		/// before the base disposal.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Designer
		/// <summary>
		/// Builds the title panel, the link bar and the lines area with its totals panel, plus a
		/// context menu shared by the Menú link and the list. The seven columns are in the same
		/// order as the AddSubItem calls in Actualizar. Double-click is wired to Modificar_Click
		/// and selection change to MostrarDetalles.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVisorAlbaranOut));
			TListViewColumn tListViewerColumn1 = new TListViewColumn();
			TListViewColumn tListViewerColumn2 = new TListViewColumn();
			TListViewColumn tListViewerColumn3 = new TListViewColumn();
			TListViewColumn tListViewerColumn4 = new TListViewColumn();
			TListViewColumn tListViewerColumn5 = new TListViewColumn();
			TListViewColumn tListViewerColumn6 = new TListViewColumn();
			TListViewColumn tListViewerColumn7 = new TListViewColumn();
			this.panel1 = new System.Windows.Forms.Panel();
			this.tLink1 = new fentaNix.TLink();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.MenuNuevo = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuBorrar = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuModificar = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuEditarCabecera = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuEditarObservaciones = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuMarcarComoFacturado = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuMarcarComoPendiente = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.actualizarF5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tBevel1 = new fentaNix.TBevel();
			this.tBevel11 = new fentaNix.TBevel();
			this.tBevel10 = new fentaNix.TBevel();
			this.tLink3 = new fentaNix.TLink();
			this.LinkNuevo = new fentaNix.TLink();
			this.LinkModificar = new fentaNix.TLink();
			this.LinkBorrar = new fentaNix.TLink();
			this.tBevel3 = new fentaNix.TBevel();
			this.tBevel9 = new fentaNix.TBevel();
			this.tBevel6 = new fentaNix.TBevel();
			this.PanelTitulo = new System.Windows.Forms.Panel();
			this.labelEstado = new fentaNix.TBoxLabel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.LabelFechaProveedor = new System.Windows.Forms.Label();
			this.LabelTitulo = new System.Windows.Forms.Label();
			this.LinkEditarCabecera = new fentaNix.TLink();
			this.PanelIzquierdo = new System.Windows.Forms.Panel();
			this.ListView1 = new fentaNix.TListView();
			this.panel2 = new System.Windows.Forms.Panel();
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
			this.LabelImporteRecargo = new fentaNix.TBoxLabel();
			this.LabelImporteImpuesto = new fentaNix.TBoxLabel();
			this.LabelBaseImponible = new fentaNix.TBoxLabel();
			this.tBevel7 = new fentaNix.TBevel();
			this.panel1.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			this.PanelTitulo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.PanelIzquierdo.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.panel1.Controls.Add(this.tLink1);
			this.panel1.Controls.Add(this.tBevel1);
			this.panel1.Controls.Add(this.tBevel11);
			this.panel1.Controls.Add(this.tBevel10);
			this.panel1.Controls.Add(this.tLink3);
			this.panel1.Controls.Add(this.LinkNuevo);
			this.panel1.Controls.Add(this.LinkModificar);
			this.panel1.Controls.Add(this.LinkBorrar);
			this.panel1.Controls.Add(this.tBevel3);
			this.panel1.Controls.Add(this.tBevel9);
			this.panel1.Controls.Add(this.tBevel6);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 61);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1098, 31);
			this.panel1.TabIndex = 253;
			// 
			// tLink1
			// 
			this.tLink1.AutoSize = true;
			this.tLink1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tLink1.ForeColor = System.Drawing.Color.MediumBlue;
			this.tLink1.Location = new System.Drawing.Point(318, 8);
			this.tLink1.Menu = this.contextMenuStrip1;
			this.tLink1.Name = "tLink1";
			this.tLink1.Size = new System.Drawing.Size(38, 15);
			this.tLink1.TabIndex = 248;
			this.tLink1.Tag = ((object)(0));
			this.tLink1.Text = "Menú";
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuNuevo,
            this.toolStripMenuItem1,
            this.MenuBorrar,
            this.MenuModificar,
            this.toolStripSeparator5,
            this.toolStripMenuItem7,
            this.toolStripSeparator2,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripSeparator1,
            this.MenuEditarCabecera,
            this.MenuEditarObservaciones,
            this.toolStripSeparator3,
            this.MenuMarcarComoFacturado,
            this.MenuMarcarComoPendiente,
            this.toolStripSeparator4,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem2,
            this.actualizarF5ToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(288, 332);
			// 
			// MenuNuevo
			// 
			this.MenuNuevo.Name = "MenuNuevo";
			this.MenuNuevo.Size = new System.Drawing.Size(287, 22);
			this.MenuNuevo.Text = "Nueva linea (Insert)";
			this.MenuNuevo.Click += new System.EventHandler(this.NuevoClick);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(284, 6);
			// 
			// MenuBorrar
			// 
			this.MenuBorrar.Name = "MenuBorrar";
			this.MenuBorrar.Size = new System.Drawing.Size(287, 22);
			this.MenuBorrar.Text = "Borrar (Supr)";
			this.MenuBorrar.Click += new System.EventHandler(this.Borrar_Click);
			// 
			// MenuModificar
			// 
			this.MenuModificar.Name = "MenuModificar";
			this.MenuModificar.Size = new System.Drawing.Size(287, 22);
			this.MenuModificar.Text = "Modificar (F2 /Intro)";
			this.MenuModificar.Click += new System.EventHandler(this.Modificar_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(284, 6);
			// 
			// toolStripMenuItem7
			// 
			this.toolStripMenuItem7.Name = "toolStripMenuItem7";
			this.toolStripMenuItem7.Size = new System.Drawing.Size(287, 22);
			this.toolStripMenuItem7.Text = "Eliminar albarán";
			this.toolStripMenuItem7.Click += new System.EventHandler(this.EliminarAlbaran_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(284, 6);
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Size = new System.Drawing.Size(287, 22);
			this.toolStripMenuItem5.Text = "Imprimir";
			this.toolStripMenuItem5.Click += new System.EventHandler(this.Imprimir_Click);
			// 
			// toolStripMenuItem6
			// 
			this.toolStripMenuItem6.Name = "toolStripMenuItem6";
			this.toolStripMenuItem6.Size = new System.Drawing.Size(287, 22);
			this.toolStripMenuItem6.Text = "Generar PDF";
			this.toolStripMenuItem6.Click += new System.EventHandler(this.GenerarPDF_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(284, 6);
			// 
			// MenuEditarCabecera
			// 
			this.MenuEditarCabecera.Name = "MenuEditarCabecera";
			this.MenuEditarCabecera.Size = new System.Drawing.Size(287, 22);
			this.MenuEditarCabecera.Text = "Modificar cabecera";
			this.MenuEditarCabecera.Click += new System.EventHandler(this.ModificarCabeceraClick);
			// 
			// MenuEditarObservaciones
			// 
			this.MenuEditarObservaciones.Name = "MenuEditarObservaciones";
			this.MenuEditarObservaciones.Size = new System.Drawing.Size(287, 22);
			this.MenuEditarObservaciones.Text = "Editar observaciones";
			this.MenuEditarObservaciones.Click += new System.EventHandler(this.EditarObservaciones_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(284, 6);
			// 
			// MenuMarcarComoFacturado
			// 
			this.MenuMarcarComoFacturado.Name = "MenuMarcarComoFacturado";
			this.MenuMarcarComoFacturado.Size = new System.Drawing.Size(287, 22);
			this.MenuMarcarComoFacturado.Text = "Marcar el albarán como facturado";
			this.MenuMarcarComoFacturado.Click += new System.EventHandler(this.MarcarComoFacturadoClick);
			// 
			// MenuMarcarComoPendiente
			// 
			this.MenuMarcarComoPendiente.Name = "MenuMarcarComoPendiente";
			this.MenuMarcarComoPendiente.Size = new System.Drawing.Size(287, 22);
			this.MenuMarcarComoPendiente.Text = "Marcar el albarán como pendiente";
			this.MenuMarcarComoPendiente.Click += new System.EventHandler(this.MarcarComoPendiente_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(284, 6);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(287, 22);
			this.toolStripMenuItem3.Text = "Crear un nuevo albarán a partir de este";
			this.toolStripMenuItem3.Click += new System.EventHandler(this.CrearAlbaran_Click);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(287, 22);
			this.toolStripMenuItem4.Text = "Crear una factura a partir de este albarán";
			this.toolStripMenuItem4.Click += new System.EventHandler(this.CrearFacturaClick);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(284, 6);
			// 
			// actualizarF5ToolStripMenuItem
			// 
			this.actualizarF5ToolStripMenuItem.Name = "actualizarF5ToolStripMenuItem";
			this.actualizarF5ToolStripMenuItem.Size = new System.Drawing.Size(287, 22);
			this.actualizarF5ToolStripMenuItem.Text = "Actualizar (F5)";
			this.actualizarF5ToolStripMenuItem.Click += new System.EventHandler(this.ActualizarClick);
			// 
			// tBevel1
			// 
			this.tBevel1.DotLength = 1;
			this.tBevel1.DottedSeparation = 1;
			this.tBevel1.LineAlign = fentaNix.TBevelLineAlign.LEFT;
			this.tBevel1.LineColor = System.Drawing.Color.Silver;
			this.tBevel1.LineType = fentaNix.TBevelLineType.SIMPLE;
			this.tBevel1.Location = new System.Drawing.Point(362, 8);
			this.tBevel1.Name = "tBevel1";
			this.tBevel1.Size = new System.Drawing.Size(1, 15);
			this.tBevel1.TabIndex = 247;
			this.tBevel1.TabStop = false;
			this.tBevel1.Text = "tBevel1";
			// 
			// tBevel11
			// 
			this.tBevel11.Dock = System.Windows.Forms.DockStyle.Top;
			this.tBevel11.DotLength = 1;
			this.tBevel11.DottedSeparation = 1;
			this.tBevel11.LineAlign = fentaNix.TBevelLineAlign.TOP;
			this.tBevel11.LineColor = System.Drawing.Color.Silver;
			this.tBevel11.LineType = fentaNix.TBevelLineType.SIMPLE;
			this.tBevel11.Location = new System.Drawing.Point(0, 0);
			this.tBevel11.Name = "tBevel11";
			this.tBevel11.Size = new System.Drawing.Size(1098, 1);
			this.tBevel11.TabIndex = 246;
			this.tBevel11.TabStop = false;
			this.tBevel11.Text = "tBevel11";
			// 
			// tBevel10
			// 
			this.tBevel10.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tBevel10.DotLength = 1;
			this.tBevel10.DottedSeparation = 1;
			this.tBevel10.LineAlign = fentaNix.TBevelLineAlign.TOP;
			this.tBevel10.LineColor = System.Drawing.Color.Silver;
			this.tBevel10.LineType = fentaNix.TBevelLineType.SIMPLE;
			this.tBevel10.Location = new System.Drawing.Point(0, 30);
			this.tBevel10.Name = "tBevel10";
			this.tBevel10.Size = new System.Drawing.Size(1098, 1);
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
			this.tLink3.Tag = ((object)(0));
			this.tLink3.Text = "Actualizar (F5)";
			this.tLink3.Click += new System.EventHandler(this.ActualizarClick);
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
			this.LinkNuevo.Tag = ((object)(0));
			this.LinkNuevo.Text = "Nuevo (Insert)";
			this.LinkNuevo.Click += new System.EventHandler(this.NuevoClick);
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
			this.LinkModificar.Tag = ((object)(0));
			this.LinkModificar.Text = "Modificar (F2 / Intro)";
			this.LinkModificar.Click += new System.EventHandler(this.Modificar_Click);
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
			this.LinkBorrar.Tag = ((object)(0));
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
			// tBevel9
			// 
			this.tBevel9.DotLength = 1;
			this.tBevel9.DottedSeparation = 1;
			this.tBevel9.LineAlign = fentaNix.TBevelLineAlign.LEFT;
			this.tBevel9.LineColor = System.Drawing.Color.Silver;
			this.tBevel9.LineType = fentaNix.TBevelLineType.SIMPLE;
			this.tBevel9.Location = new System.Drawing.Point(311, 8);
			this.tBevel9.Name = "tBevel9";
			this.tBevel9.Size = new System.Drawing.Size(1, 15);
			this.tBevel9.TabIndex = 239;
			this.tBevel9.TabStop = false;
			this.tBevel9.Text = "tBevel9";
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
			this.PanelTitulo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.PanelTitulo.Controls.Add(this.labelEstado);
			this.PanelTitulo.Controls.Add(this.pictureBox1);
			this.PanelTitulo.Controls.Add(this.LabelFechaProveedor);
			this.PanelTitulo.Controls.Add(this.LabelTitulo);
			this.PanelTitulo.Controls.Add(this.LinkEditarCabecera);
			this.PanelTitulo.Dock = System.Windows.Forms.DockStyle.Top;
			this.PanelTitulo.ForeColor = System.Drawing.Color.Black;
			this.PanelTitulo.Location = new System.Drawing.Point(0, 0);
			this.PanelTitulo.Name = "PanelTitulo";
			this.PanelTitulo.Size = new System.Drawing.Size(1098, 61);
			this.PanelTitulo.TabIndex = 252;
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
			this.labelEstado.TabIndex = 255;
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
			this.LabelFechaProveedor.Size = new System.Drawing.Size(42, 20);
			this.LabelFechaProveedor.TabIndex = 243;
			this.LabelFechaProveedor.Text = "Data";
			// 
			// LabelTitulo
			// 
			this.LabelTitulo.AutoSize = true;
			this.LabelTitulo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelTitulo.ForeColor = System.Drawing.Color.Black;
			this.LabelTitulo.Location = new System.Drawing.Point(63, 2);
			this.LabelTitulo.Name = "LabelTitulo";
			this.LabelTitulo.Size = new System.Drawing.Size(160, 20);
			this.LabelTitulo.TabIndex = 0;
			this.LabelTitulo.Text = "ALBARÁN A CLIENTE";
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
			this.LinkEditarCabecera.Tag = ((object)(0));
			this.LinkEditarCabecera.Text = "Modificar cabecera";
			this.LinkEditarCabecera.Click += new System.EventHandler(this.ModificarCabeceraClick);
			// 
			// PanelIzquierdo
			// 
			this.PanelIzquierdo.Controls.Add(this.ListView1);
			this.PanelIzquierdo.Controls.Add(this.panel2);
			this.PanelIzquierdo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PanelIzquierdo.Location = new System.Drawing.Point(0, 92);
			this.PanelIzquierdo.Name = "PanelIzquierdo";
			this.PanelIzquierdo.Size = new System.Drawing.Size(1098, 690);
			this.PanelIzquierdo.TabIndex = 254;
			// 
			// ListView1
			// 
			this.ListView1.AlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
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
			this.ListView1.Location = new System.Drawing.Point(0, 0);
			this.ListView1.MultiSelect = false;
			this.ListView1.Name = "ListView1";
			this.ListView1.SelectedBackColor = System.Drawing.Color.SteelBlue;
			this.ListView1.SelectedForeColor = System.Drawing.Color.White;
			this.ListView1.Size = new System.Drawing.Size(1098, 571);
			this.ListView1.TabIndex = 257;
			this.ListView1.Text = "tListViewer1";
			this.ListView1.UnfocusedBackColor = System.Drawing.Color.Gray;
			this.ListView1.UnfocusedForeColor = System.Drawing.Color.White;
			this.ListView1.VerticalLinesDotted = true;
			this.ListView1.ShowVerticalLines = true;
			this.ListView1.OnSelectedIndexChanged += new System.Action(this.MostrarDetalles);
			this.ListView1.DoubleClick += new System.EventHandler(this.Modificar_Click);
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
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
			this.panel2.Controls.Add(this.LabelImporteRecargo);
			this.panel2.Controls.Add(this.LabelImporteImpuesto);
			this.panel2.Controls.Add(this.LabelBaseImponible);
			this.panel2.Controls.Add(this.tBevel7);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 571);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1098, 119);
			this.panel2.TabIndex = 245;
			// 
			// tLabel9
			// 
			this.tLabel9.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel9.Location = new System.Drawing.Point(6, 8);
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
			this.LinkEditarObservaciones.Location = new System.Drawing.Point(6, 21);
			this.LinkEditarObservaciones.Menu = null;
			this.LinkEditarObservaciones.Name = "LinkEditarObservaciones";
			this.LinkEditarObservaciones.Size = new System.Drawing.Size(37, 15);
			this.LinkEditarObservaciones.TabIndex = 266;
			this.LinkEditarObservaciones.Tag = ((object)(0));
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
			this.LabelObservaciones.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
			this.LabelObservaciones.ForeColor = System.Drawing.Color.Black;
			this.LabelObservaciones.Location = new System.Drawing.Point(108, 8);
			this.LabelObservaciones.MaxLength = 250;
			this.LabelObservaciones.MinimumSize = new System.Drawing.Size(0, 34);
			this.LabelObservaciones.Multiline = true;
			this.LabelObservaciones.Name = "LabelObservaciones";
			this.LabelObservaciones.PermitirNegativos = true;
			this.LabelObservaciones.ReadOnly = true;
			this.LabelObservaciones.Size = new System.Drawing.Size(660, 102);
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
			this.tLabel7.Location = new System.Drawing.Point(774, 92);
			this.tLabel7.Name = "tLabel7";
			this.tLabel7.Size = new System.Drawing.Size(133, 18);
			this.tLabel7.TabIndex = 261;
			this.tLabel7.TabStop = false;
			this.tLabel7.Text = "Total a pagar";
			// 
			// tLabel4
			// 
			this.tLabel4.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel4.Location = new System.Drawing.Point(774, 8);
			this.tLabel4.Name = "tLabel4";
			this.tLabel4.Size = new System.Drawing.Size(133, 18);
			this.tLabel4.TabIndex = 258;
			this.tLabel4.TabStop = false;
			this.tLabel4.Text = "Descuento";
			// 
			// tLabel3
			// 
			this.tLabel3.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel3.Location = new System.Drawing.Point(774, 71);
			this.tLabel3.Name = "tLabel3";
			this.tLabel3.Size = new System.Drawing.Size(133, 18);
			this.tLabel3.TabIndex = 257;
			this.tLabel3.TabStop = false;
			this.tLabel3.Text = "Recargo";
			// 
			// tLabel2
			// 
			this.tLabel2.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel2.Location = new System.Drawing.Point(774, 50);
			this.tLabel2.Name = "tLabel2";
			this.tLabel2.Size = new System.Drawing.Size(133, 18);
			this.tLabel2.TabIndex = 256;
			this.tLabel2.TabStop = false;
			this.tLabel2.Text = "Impuesto";
			// 
			// tLabel1
			// 
			this.tLabel1.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel1.Location = new System.Drawing.Point(774, 29);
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
			this.LabelImporteTotal.Location = new System.Drawing.Point(913, 92);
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
			this.LabelDescuento.Location = new System.Drawing.Point(913, 8);
			this.LabelDescuento.Name = "LabelDescuento";
			this.LabelDescuento.Size = new System.Drawing.Size(175, 18);
			this.LabelDescuento.TabIndex = 251;
			this.LabelDescuento.TabStop = false;
			this.LabelDescuento.Text = "Data";
			this.LabelDescuento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// LabelImporteRecargo
			// 
			this.LabelImporteRecargo.BackColor = System.Drawing.Color.LightYellow;
			this.LabelImporteRecargo.BorderColor = System.Drawing.Color.Silver;
			this.LabelImporteRecargo.BorderDotSeparation = 1;
			this.LabelImporteRecargo.BorderDotted = false;
			this.LabelImporteRecargo.BorderVisible = true;
			this.LabelImporteRecargo.Comment = "";
			this.LabelImporteRecargo.CommentBold = true;
			this.LabelImporteRecargo.CommentColor = System.Drawing.Color.Gray;
			this.LabelImporteRecargo.CommentItalic = false;
			this.LabelImporteRecargo.Location = new System.Drawing.Point(913, 71);
			this.LabelImporteRecargo.Name = "LabelImporteRecargo";
			this.LabelImporteRecargo.Size = new System.Drawing.Size(175, 18);
			this.LabelImporteRecargo.TabIndex = 250;
			this.LabelImporteRecargo.TabStop = false;
			this.LabelImporteRecargo.Text = "Data";
			this.LabelImporteRecargo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// LabelImporteImpuesto
			// 
			this.LabelImporteImpuesto.BackColor = System.Drawing.Color.LightYellow;
			this.LabelImporteImpuesto.BorderColor = System.Drawing.Color.Silver;
			this.LabelImporteImpuesto.BorderDotSeparation = 1;
			this.LabelImporteImpuesto.BorderDotted = false;
			this.LabelImporteImpuesto.BorderVisible = true;
			this.LabelImporteImpuesto.Comment = "";
			this.LabelImporteImpuesto.CommentBold = true;
			this.LabelImporteImpuesto.CommentColor = System.Drawing.Color.Gray;
			this.LabelImporteImpuesto.CommentItalic = false;
			this.LabelImporteImpuesto.Location = new System.Drawing.Point(913, 50);
			this.LabelImporteImpuesto.Name = "LabelImporteImpuesto";
			this.LabelImporteImpuesto.Size = new System.Drawing.Size(175, 18);
			this.LabelImporteImpuesto.TabIndex = 249;
			this.LabelImporteImpuesto.TabStop = false;
			this.LabelImporteImpuesto.Text = "Data";
			this.LabelImporteImpuesto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
			this.LabelBaseImponible.Location = new System.Drawing.Point(913, 29);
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
			this.tBevel7.LineAlign = fentaNix.TBevelLineAlign.TOP;
			this.tBevel7.LineColor = System.Drawing.Color.Silver;
			this.tBevel7.LineType = fentaNix.TBevelLineType.SIMPLE;
			this.tBevel7.Location = new System.Drawing.Point(0, 0);
			this.tBevel7.Name = "tBevel7";
			this.tBevel7.Size = new System.Drawing.Size(1098, 1);
			this.tBevel7.TabIndex = 247;
			this.tBevel7.TabStop = false;
			this.tBevel7.Text = "tBevel7";
			// 
			// TVisorAlbaranOut
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.Controls.Add(this.PanelIzquierdo);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.PanelTitulo);
			this.Name = "TVisorAlbaranOut";
			this.Size = new System.Drawing.Size(1098, 782);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.contextMenuStrip1.ResumeLayout(false);
			this.PanelTitulo.ResumeLayout(false);
			this.PanelTitulo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.PanelIzquierdo.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Holds the context menu created with it, and is released in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel1;
		private TBevel tBevel11;
		private TBevel tBevel10;
		private TLink tLink3;
		protected TLink LinkNuevo;
		protected TLink LinkModificar;
		protected TLink LinkBorrar;
		private TBevel tBevel3;
		private TBevel tBevel9;
		private TBevel tBevel6;
		private System.Windows.Forms.Panel PanelTitulo;
		private System.Windows.Forms.PictureBox pictureBox1;
		protected System.Windows.Forms.Label LabelFechaProveedor;
		protected System.Windows.Forms.Label LabelTitulo;
		protected TLink LinkEditarCabecera;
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
		private TBoxLabel LabelImporteRecargo;
		private TBoxLabel LabelImporteImpuesto;
		private TBoxLabel LabelBaseImponible;
		private TBevel tBevel7;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem MenuNuevo;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem MenuBorrar;
		private System.Windows.Forms.ToolStripMenuItem MenuModificar;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem MenuEditarCabecera;
		private System.Windows.Forms.ToolStripMenuItem MenuEditarObservaciones;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem MenuMarcarComoFacturado;
		private System.Windows.Forms.ToolStripMenuItem MenuMarcarComoPendiente;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem actualizarF5ToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
		protected TLink tLink1;
		private TBevel tBevel1;
		private TListView ListView1;
		private TBoxLabel labelEstado;
	}

}
