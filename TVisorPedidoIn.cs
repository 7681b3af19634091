/*
 * Shows one order to a supplier inside a page: it loads the order by ID, then fills the header
 * labels, the line list and the totals panel. Every user action, whether from links, the context
 * menu, keys or a double-click, only hands the order ID or the selected line's ID to TCommands and
 * leaves the display alone. The page redraws itself only when DispatchMessage gets a
 * PedidoInModificado message for its own ID. It disposes itself on PedidoInBorrado for that ID.
 * The loaded order's state also decides which "mark as" menu items are enabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix
{
	internal class TVisorPedidoIn : fentaNix.TPage
	{
        /// <summary>
        /// ID is the order ID handed to SetParams, and DispatchMessage compares it with
        /// message.IntParam. Commands instead send Pedido.ID, which is read from the loaded order.
        /// </summary>
        private int ID;
        /// <summary>
        /// One instance serves the whole life of the page and is selected again on every
        /// Actualizar. MostrarDetalles reads its Cabecera.Estado to enable the menu items.
        /// </summary>
        private TPedidoIn Pedido = new TPedidoIn();
        private System.ComponentModel.IContainer components;
        private Panel PanelTitulo;
        private PictureBox pictureBox1;
        protected Label LabelFechaProveedor;
        protected Label LabelTitulo;
        protected TLink tLink1;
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
        private Panel PanelIzquierdo;
        private Panel panel2;
        private TLabel tLabel9;
        protected TLink tLink5;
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
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem nuevoInsertToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem MenuBorrar;
        private ToolStripMenuItem MenuModificar;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem actualizarF5ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem5;
        protected TLink tLink2;
        private TBevel tBevel1;
        private TListView ListView1;
        private TBoxLabel labelEstado;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem MenuImprimir;
        private ToolStripMenuItem MenuGenerarPDF;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem MenuMarcarComoRecibido;
        private ToolStripMenuItem MenuMarcarComoPendiente;
        protected TLink tLink4;
        private TBevel tBevel2;

		public TVisorPedidoIn(int id)
		{
			// The designer controls must exist before Init and SetParams run, because both of them
			// use ListView1 and the labels.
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
			// This replaces the designer's Alternate = true with the PC setting. DispatchMessage
			// applies it again whenever appearance changes.
			ListView1.Alternate = TApp.PCSettings.MostrarColoresAlternos;
		}

		/// <summary>
		/// Public so an existing viewer can be pointed at another order; it reloads everything
		/// immediately.
		/// </summary>
		public void SetParams(int id)
		{
			ID = id;
			Actualizar();
		}

		public override void Actualizar()
		{
			// This is paired with RestoreCursor at the end of the method, so the wait cursor
			// covers the load and the rebuild of the list.
			TApp.SetWaitCursor();

			Pedido.Select(ID);

			LabelTitulo.Text = "Pedido a proveedor número : " + Pedido.Cabecera.Numero;
			LabelFechaProveedor.Text = TApp.AsString(Pedido.Cabecera.Fecha) + " (" + Pedido.Cabecera.ProveedorNombre + ")";

			labelEstado.Text = TPedidoInEstado.GetText(Pedido.Cabecera.Estado);

			// ClearItems empties the list so a reload does not append the lines a second time, and
			// BeginUpdate/EndUpdate hold back repainting until all rows are added.
			ListView1.BeginUpdate();
			ListView1.ClearItems();

			foreach(TPedidoInLinea item in Pedido.Lineas)
			{
				TListViewItem viewitem = ListView1.GetNewItem();


				// There are seven sub-items, in the same order as the seven designer columns:
				// Código, Artículo, Cantidad, Precio, Dto %, Impuesto %, Importe. Adding or moving
				// a column means changing both places.
				viewitem.AddSubItem(item.ArticuloCodigo);
				viewitem.AddSubItem(item.Descripcion);
				viewitem.AddSubItem(TDecimalManager.AsDecimalString2(item.Cantidad));
				viewitem.AddSubItem(TMonedaManager.AsMonedaString(item.GetPVP()));
				viewitem.AddSubItem(item.GetDescuentoString());
				viewitem.AddSubItem(TPorcentajeManager.AsPorcentajeString(item.PorcentajeImpuesto));
				viewitem.AddSubItem(TMonedaManager.AsMonedaString(item.ImporteTotal));
								
				// The line object is kept on the row so that Modificar and Borrar can get it back
				// through SelectedTag<TPedidoInLinea>.
				viewitem.Tag = item;
            }


			ListView1.EndUpdate();

			// The totals are computed from the loaded lines. The header supplies only the
			// observations.
			TValoracion valoracion = Pedido.Lineas.GetValoracion();

			LabelObservaciones.Text = Pedido.Cabecera.Observaciones;

			LabelDescuento.Text = TMonedaManager.AsMonedaString(valoracion.GetImporteDescuento());
			LabelBaseImponible.Text = TMonedaManager.AsMonedaString(valoracion.BaseImponible);
			LabelImpuesto.Text = TMonedaManager.AsMonedaString(valoracion.ImporteImpuesto);
			LabelRecargo.Text = TMonedaManager.AsMonedaString(valoracion.ImporteRecargo);
			LabelImporteTotal.Text = TMonedaManager.AsMonedaString(valoracion.ImporteTotal);

			// This runs after the rebuild so the links and menu items match the new selection and
			// the newly loaded Estado.
			MostrarDetalles();

			ActiveControl = ListView1;

			TApp.RestoreCursor();

		}

        /// <summary>
        /// This is also the list's OnSelectedIndexChanged handler. Delete and modify need a
        /// selected line, while "new" stays available whether or not a line is selected.
        /// </summary>
        private void MostrarDetalles()
        {
			bool selected = (ListView1.SelectedItem != null);

            LinkBorrar.Enabled = selected;
            LinkModificar.Enabled = selected;

            MenuBorrar.Enabled = selected;
            MenuModificar.Enabled = selected; 

            // Each mark is offered only when it changes the order's state.
            MenuMarcarComoRecibido.Enabled = Pedido.Cabecera.Estado != TPedidoInEstado.Recibido;
            MenuMarcarComoPendiente.Enabled = Pedido.Cabecera.Estado != TPedidoInEstado.Pendiente;
        }

		private void ModificarCabecera_Click(object sender, EventArgs e)
		{
			ModificarCabecera();
		}

		private void ModificarCabecera()
		{
            TCommands.EditPedidoIn(Pedido.ID);
        }

		private void Actualizar_Click(object sender, EventArgs e)
		{
			Actualizar();
		}

		private void Nuevo_Click(object sender, EventArgs e)
		{
			Nuevo();
		}

		private void Nuevo()
		{
            // The true flag opens the line editor for a new line, and the ID passed is the order's.
            // Modificar passes a line ID with false instead.
            TCommands.EditPedidoInLinea(Pedido.ID,true);
		}

		/// <summary>
		/// Insert, Enter/F2 and Delete are handled here and do not reach base.OnKeyDown; every
		/// other key goes to the base class.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Insert:
					Nuevo();
					break;
				case Keys.Enter:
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

		private void Modificar()
		{
            // This returns null when no row is selected. The key path does not check the disabled
            // links, so this test is what makes Enter or F2 do nothing in that case.
            TPedidoInLinea linea = ListView1.SelectedTag<TPedidoInLinea>();

            if (linea != null)
            {
                TCommands.EditPedidoInLinea(linea.ID,false);
            }
		}

		private void BorrarClick(object sender, EventArgs e)
		{
			Borrar();
		}

		private void Borrar()
		{
            // As in Modificar, pressing Delete with no row selected reaches this point and ends
            // without calling any command.
            TPedidoInLinea linea = ListView1.SelectedTag<TPedidoInLinea>();

            if (linea != null)
            {
                // The line is not removed from the list here; the list is only rebuilt when a
                // PedidoInModificado message for this order arrives.
                TCommands.DeletePedidoInLinea(linea.ID);
            }
		}

		private void EditarObservacionesClick(object sender, EventArgs e)
		{
			EditarObservaciones();
		}

		private void EditarObservaciones()
		{
            // Actions on the whole order, such as observations, deletion, printing, PDF and state
            // marks, pass Pedido.ID rather than a line ID.
            TCommands.EditPedidoInObservaciones(Pedido.ID);
		}

		private void EliminarPedidoClick(object sender, EventArgs e)
		{
			EliminarPedido();
		}

		private void EliminarPedido()
		{
            TCommands.DeletePedidoIn(Pedido.ID);
		}

		private void Imprimir_Click(object sender, EventArgs e)
		{
            TCommands.PrintPedidoIn(Pedido.ID);
		}

		private void GenerarPDF_Click(object sender, EventArgs e)
		{
            TCommands.SendPedidoInToPDF(Pedido.ID);
		}

		private void MarcarComoRecibido_Click(object sender, EventArgs e)
		{
            TCommands.MarcarPedidoInComoRecibido(Pedido.ID);
		}

		private void MarcarComoPendiente_Click(object sender, EventArgs e)
		{
            TCommands.MarcarPedidoInComoPendiente(Pedido.ID);
		}

		public override void DispatchMessage(TMessage message)
		{
			// Only messages whose IntParam equals the loaded order's ID refresh or close this page;
			// messages about other orders are ignored here.
			if (message.IntParam == ID)
			{
                switch (message.Type)
                {

                    case TMessageType.PedidoInBorrado:
                        // Disposing the page itself is how a deleted order closes its own viewer;
                        // the Dispose override below releases the designer components before the
                        // base class.
                        base.Dispose();
                        break;
                    case TMessageType.PedidoInModificado:
                        Actualizar();
                        break;

                }
            }

		
			// This check sits outside the ID test, so every open viewer updates its row colours,
			// whatever IntParam holds.
			if (message.Type == TMessageType.AparienciaChanged) SetApariencia();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only when disposing is true: the components container owns contextMenuStrip1, so
			// disposing it also releases the menu. Then the base class disposes the child
			// controls.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Código generado por el Diseñador de componentes

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            fentaNix.TListViewColumn tListViewerColumn7 = new fentaNix.TListViewColumn();
            fentaNix.TListViewColumn tListViewerColumn8 = new fentaNix.TListViewColumn();
            fentaNix.TListViewColumn tListViewerColumn9 = new fentaNix.TListViewColumn();
            fentaNix.TListViewColumn tListViewerColumn10 = new fentaNix.TListViewColumn();
            fentaNix.TListViewColumn tListViewerColumn11 = new fentaNix.TListViewColumn();
            fentaNix.TListViewColumn tListViewerColumn12 = new fentaNix.TListViewColumn();
            fentaNix.TListViewColumn tListViewerColumn13 = new fentaNix.TListViewColumn();
            this.PanelTitulo = new System.Windows.Forms.Panel();
            this.labelEstado = new fentaNix.TBoxLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.LabelFechaProveedor = new System.Windows.Forms.Label();
            this.LabelTitulo = new System.Windows.Forms.Label();
            this.tLink1 = new fentaNix.TLink();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.nuevoInsertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuBorrar = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuModificar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.actualizarF5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuGenerarPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuMarcarComoRecibido = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuMarcarComoPendiente = new System.Windows.Forms.ToolStripMenuItem();
            this.tLink4 = new fentaNix.TLink();
            this.tBevel2 = new fentaNix.TBevel();
            this.PanelIzquierdo = new System.Windows.Forms.Panel();
            this.ListView1 = new fentaNix.TListView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tLabel9 = new fentaNix.TLabel();
            this.tLink5 = new fentaNix.TLink();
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
            this.tBevel1 = new fentaNix.TBevel();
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
            this.PanelTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.PanelIzquierdo.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelTitulo
            // 
            this.PanelTitulo.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.PanelTitulo.Controls.Add(this.labelEstado);
            this.PanelTitulo.Controls.Add(this.pictureBox1);
            this.PanelTitulo.Controls.Add(this.LabelFechaProveedor);
            this.PanelTitulo.Controls.Add(this.LabelTitulo);
            this.PanelTitulo.Controls.Add(this.tLink1);
            this.PanelTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTitulo.ForeColor = System.Drawing.Color.Black;
            this.PanelTitulo.Location = new System.Drawing.Point(0, 0);
            this.PanelTitulo.Name = "PanelTitulo";
            this.PanelTitulo.Size = new System.Drawing.Size(1095, 61);
            this.PanelTitulo.TabIndex = 156;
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
            this.labelEstado.Location = new System.Drawing.Point(952, 6);
            this.labelEstado.Name = "labelEstado";
            this.labelEstado.Size = new System.Drawing.Size(134, 48);
            this.labelEstado.TabIndex = 253;
            this.labelEstado.TabStop = false;
            this.labelEstado.Text = "Data";
            this.labelEstado.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pictureBox1
            // 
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
            this.LabelTitulo.Size = new System.Drawing.Size(197, 20);
            this.LabelTitulo.TabIndex = 0;
            this.LabelTitulo.Text = "PEDIDO A PROVEEDOR";
            // 
            // tLink1
            // 
            this.tLink1.AutoSize = true;
            this.tLink1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tLink1.ForeColor = System.Drawing.Color.MediumBlue;
            this.tLink1.Location = new System.Drawing.Point(64, 42);
            this.tLink1.Menu = null;
            this.tLink1.Name = "tLink1";
            this.tLink1.Size = new System.Drawing.Size(108, 15);
            this.tLink1.TabIndex = 234;
            this.tLink1.Tag = 0;
            this.tLink1.Text = "Modificar cabecera";
            this.tLink1.Click += new System.EventHandler(this.ModificarCabecera_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nuevoInsertToolStripMenuItem,
            this.toolStripMenuItem1,
            this.MenuBorrar,
            this.MenuModificar,
            this.toolStripSeparator1,
            this.toolStripMenuItem5,
            this.toolStripSeparator2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripSeparator3,
            this.MenuImprimir,
            this.MenuGenerarPDF,
            this.toolStripSeparator4,
            this.MenuMarcarComoRecibido,
            this.MenuMarcarComoPendiente,
            this.toolStripMenuItem2,
            this.actualizarF5ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(243, 294);
            // 
            // nuevoInsertToolStripMenuItem
            // 
            this.nuevoInsertToolStripMenuItem.Name = "nuevoInsertToolStripMenuItem";
            this.nuevoInsertToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.nuevoInsertToolStripMenuItem.Text = "Nueva linea (Insert)";
            this.nuevoInsertToolStripMenuItem.Click += new System.EventHandler(this.Nuevo_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(179, 6);
            // 
            // MenuBorrar
            // 
            this.MenuBorrar.Name = "MenuBorrar";
            this.MenuBorrar.Size = new System.Drawing.Size(182, 22);
            this.MenuBorrar.Text = "Borrar (Supr)";
            this.MenuBorrar.Click += new System.EventHandler(this.BorrarClick);
            // 
            // MenuModificar
            // 
            this.MenuModificar.Name = "MenuModificar";
            this.MenuModificar.Size = new System.Drawing.Size(182, 22);
            this.MenuModificar.Text = "Modificar (F2 /Intro)";
            this.MenuModificar.Click += new System.EventHandler(this.Modificar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(179, 6);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(182, 22);
            this.toolStripMenuItem5.Text = "Eliminar pedido";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.EliminarPedidoClick);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(179, 6);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(182, 22);
            this.toolStripMenuItem3.Text = "Modificar cabecera";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.ModificarCabecera_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(182, 22);
            this.toolStripMenuItem4.Text = "Editar observaciones";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.EditarObservacionesClick);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(239, 6);
            // 
            // MenuImprimir
            // 
            this.MenuImprimir.Name = "MenuImprimir";
            this.MenuImprimir.Size = new System.Drawing.Size(242, 22);
            this.MenuImprimir.Text = "Imprimir";
            this.MenuImprimir.Click += new System.EventHandler(this.Imprimir_Click);
            // 
            // MenuGenerarPDF
            // 
            this.MenuGenerarPDF.Name = "MenuGenerarPDF";
            this.MenuGenerarPDF.Size = new System.Drawing.Size(242, 22);
            this.MenuGenerarPDF.Text = "Generar PDF";
            this.MenuGenerarPDF.Click += new System.EventHandler(this.GenerarPDF_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(239, 6);
            // 
            // MenuMarcarComoRecibido
            // 
            this.MenuMarcarComoRecibido.Name = "MenuMarcarComoRecibido";
            this.MenuMarcarComoRecibido.Size = new System.Drawing.Size(242, 22);
            this.MenuMarcarComoRecibido.Text = "Marcar pedido como recibido";
            this.MenuMarcarComoRecibido.Click += new System.EventHandler(this.MarcarComoRecibido_Click);
            // 
            // MenuMarcarComoPendiente
            // 
            this.MenuMarcarComoPendiente.Name = "MenuMarcarComoPendiente";
            this.MenuMarcarComoPendiente.Size = new System.Drawing.Size(242, 22);
            this.MenuMarcarComoPendiente.Text = "Marcar pedido como pendiente";
            this.MenuMarcarComoPendiente.Click += new System.EventHandler(this.MarcarComoPendiente_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(179, 6);
            // 
            // actualizarF5ToolStripMenuItem
            // 
            this.actualizarF5ToolStripMenuItem.Name = "actualizarF5ToolStripMenuItem";
            this.actualizarF5ToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.actualizarF5ToolStripMenuItem.Text = "Actualizar (F5)";
            this.actualizarF5ToolStripMenuItem.Click += new System.EventHandler(this.Actualizar_Click);
            // 
            // PanelIzquierdo
            // 
            this.PanelIzquierdo.Controls.Add(this.ListView1);
            this.PanelIzquierdo.Controls.Add(this.panel2);
            this.PanelIzquierdo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelIzquierdo.Location = new System.Drawing.Point(0, 92);
            this.PanelIzquierdo.Name = "PanelIzquierdo";
            this.PanelIzquierdo.Size = new System.Drawing.Size(1095, 629);
            this.PanelIzquierdo.TabIndex = 251;
            // 
            // ListView1
            // 
            this.ListView1.AlternateBackColor = System.Drawing.Color.FromArgb(245, 245, 255);
            this.ListView1.Alternate = true;
            this.ListView1.BackColor = System.Drawing.Color.White;
            tListViewerColumn7.Resizable = true;
            tListViewerColumn7.Text = "Código";
            tListViewerColumn7.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            tListViewerColumn7.Width = 150;
            tListViewerColumn8.Resizable = true;
            tListViewerColumn8.Text = "Artículo";
            tListViewerColumn8.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            tListViewerColumn8.Width = 450;
            tListViewerColumn9.Resizable = true;
            tListViewerColumn9.Text = "Cantidad";
            tListViewerColumn9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tListViewerColumn9.Width = 80;
            tListViewerColumn10.Resizable = true;
            tListViewerColumn10.Text = "Precio";
            tListViewerColumn10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tListViewerColumn10.Width = 120;
            tListViewerColumn11.Resizable = true;
            tListViewerColumn11.Text = "Dto %";
            tListViewerColumn11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tListViewerColumn11.Width = 80;
            tListViewerColumn12.Resizable = true;
            tListViewerColumn12.Text = "Impuesto %";
            tListViewerColumn12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tListViewerColumn12.Width = 80;
            tListViewerColumn13.Resizable = true;
            tListViewerColumn13.Text = "Importe";
            tListViewerColumn13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tListViewerColumn13.Width = 120;
            this.ListView1.Columns = new fentaNix.TListViewColumn[] {
        tListViewerColumn7,
        tListViewerColumn8,
        tListViewerColumn9,
        tListViewerColumn10,
        tListViewerColumn11,
        tListViewerColumn12,
        tListViewerColumn13};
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
            this.ListView1.Location = new System.Drawing.Point(0, 0);
            this.ListView1.MultiSelect = false;
            this.ListView1.Name = "ListView1";
            this.ListView1.SelectedBackColor = System.Drawing.Color.SteelBlue;
            this.ListView1.SelectedForeColor = System.Drawing.Color.White;
            this.ListView1.Size = new System.Drawing.Size(1095, 510);
            this.ListView1.TabIndex = 255;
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
            this.panel2.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panel2.Controls.Add(this.tLabel9);
            this.panel2.Controls.Add(this.tLink5);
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
            this.panel2.Location = new System.Drawing.Point(0, 510);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1095, 119);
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
            // tLink5
            // 
            this.tLink5.AutoSize = true;
            this.tLink5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tLink5.ForeColor = System.Drawing.Color.MediumBlue;
            this.tLink5.Location = new System.Drawing.Point(6, 21);
            this.tLink5.Menu = null;
            this.tLink5.Name = "tLink5";
            this.tLink5.Size = new System.Drawing.Size(37, 15);
            this.tLink5.TabIndex = 266;
            this.tLink5.Tag = 0;
            this.tLink5.Text = "Editar";
            this.tLink5.Click += new System.EventHandler(this.EditarObservacionesClick);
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
            this.LabelObservaciones.Size = new System.Drawing.Size(658, 102);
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
            this.tLabel7.Location = new System.Drawing.Point(772, 92);
            this.tLabel7.Name = "tLabel7";
            this.tLabel7.Size = new System.Drawing.Size(133, 18);
            this.tLabel7.TabIndex = 261;
            this.tLabel7.TabStop = false;
            this.tLabel7.Text = "Total a pagar";
            // 
            // tLabel4
            // 
            this.tLabel4.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel4.Location = new System.Drawing.Point(772, 8);
            this.tLabel4.Name = "tLabel4";
            this.tLabel4.Size = new System.Drawing.Size(133, 18);
            this.tLabel4.TabIndex = 258;
            this.tLabel4.TabStop = false;
            this.tLabel4.Text = "Descuento";
            // 
            // tLabel3
            // 
            this.tLabel3.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel3.Location = new System.Drawing.Point(772, 71);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new System.Drawing.Size(133, 18);
            this.tLabel3.TabIndex = 257;
            this.tLabel3.TabStop = false;
            this.tLabel3.Text = "Recargo";
            // 
            // tLabel2
            // 
            this.tLabel2.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel2.Location = new System.Drawing.Point(772, 50);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(133, 18);
            this.tLabel2.TabIndex = 256;
            this.tLabel2.TabStop = false;
            this.tLabel2.Text = "Impuesto";
            // 
            // tLabel1
            // 
            this.tLabel1.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel1.Location = new System.Drawing.Point(772, 29);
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
            this.LabelImporteTotal.Location = new System.Drawing.Point(911, 92);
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
            this.LabelDescuento.Location = new System.Drawing.Point(911, 8);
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
            this.LabelRecargo.Location = new System.Drawing.Point(911, 71);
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
            this.LabelImpuesto.Location = new System.Drawing.Point(911, 50);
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
            this.LabelBaseImponible.Location = new System.Drawing.Point(911, 29);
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
            this.tBevel7.Size = new System.Drawing.Size(1095, 1);
            this.tBevel7.TabIndex = 247;
            this.tBevel7.TabStop = false;
            this.tBevel7.Text = "tBevel7";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panel1.Controls.Add(this.tBevel2);
            this.panel1.Controls.Add(this.tLink4);
            this.panel1.Controls.Add(this.tBevel1);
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
            this.panel1.Size = new System.Drawing.Size(1095, 31);
            this.panel1.TabIndex = 250;
            // 
            // tBevel2
            // 
            this.tBevel2.DotLength = 1;
            this.tBevel2.DottedSeparation = 1;
            this.tBevel2.LineAlign = fentaNix.TBevelLineAlign.LEFT;
            this.tBevel2.LineColor = System.Drawing.Color.Silver;
            this.tBevel2.LineType = fentaNix.TBevelLineType.SIMPLE;
            this.tBevel2.Location = new System.Drawing.Point(511, 8);
            this.tBevel2.Name = "tBevel2";
            this.tBevel2.Size = new System.Drawing.Size(1, 15);
            this.tBevel2.TabIndex = 250;
            this.tBevel2.TabStop = false;
            this.tBevel2.Text = "tBevel2";
            // 
            // tLink4
            // 
            this.tLink4.AutoSize = true;
            this.tLink4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tLink4.ForeColor = System.Drawing.Color.MediumBlue;
            this.tLink4.Location = new System.Drawing.Point(518, 8);
            this.tLink4.Menu = this.contextMenuStrip1;
            this.tLink4.Name = "tLink4";
            this.tLink4.Size = new System.Drawing.Size(38, 15);
            this.tLink4.TabIndex = 249;
            this.tLink4.Tag = 0;
            this.tLink4.Text = "Menú";
            // 
            // tBevel1
            // 
            this.tBevel1.DotLength = 1;
            this.tBevel1.DottedSeparation = 1;
            this.tBevel1.LineAlign = fentaNix.TBevelLineAlign.LEFT;
            this.tBevel1.LineColor = System.Drawing.Color.Silver;
            this.tBevel1.LineType = fentaNix.TBevelLineType.SIMPLE;
            this.tBevel1.Location = new System.Drawing.Point(416, 8);
            this.tBevel1.Name = "tBevel1";
            this.tBevel1.Size = new System.Drawing.Size(1, 15);
            this.tBevel1.TabIndex = 248;
            this.tBevel1.TabStop = false;
            this.tBevel1.Text = "tBevel1";
            // 
            // tLink2
            // 
            this.tLink2.AutoSize = true;
            this.tLink2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tLink2.ForeColor = System.Drawing.Color.MediumBlue;
            this.tLink2.Location = new System.Drawing.Point(318, 8);
            this.tLink2.Menu = null;
            this.tLink2.Name = "tLink2";
            this.tLink2.Size = new System.Drawing.Size(92, 15);
            this.tLink2.TabIndex = 247;
            this.tLink2.Tag = 0;
            this.tLink2.Text = "Eliminar pedido";
            this.tLink2.Click += new System.EventHandler(this.EliminarPedidoClick);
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
            this.tBevel11.Size = new System.Drawing.Size(1095, 1);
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
            this.tBevel10.Size = new System.Drawing.Size(1095, 1);
            this.tBevel10.TabIndex = 245;
            this.tBevel10.TabStop = false;
            this.tBevel10.Text = "tBevel10";
            // 
            // tLink3
            // 
            this.tLink3.AutoSize = true;
            this.tLink3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tLink3.ForeColor = System.Drawing.Color.MediumBlue;
            this.tLink3.Location = new System.Drawing.Point(423, 8);
            this.tLink3.Menu = null;
            this.tLink3.Name = "tLink3";
            this.tLink3.Size = new System.Drawing.Size(82, 15);
            this.tLink3.TabIndex = 75;
            this.tLink3.Tag = 0;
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
            this.LinkNuevo.Tag = 0;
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
            this.LinkModificar.Tag = 0;
            this.LinkModificar.Text = "Modificar (F2 / Intro)";
            this.LinkModificar.Click += new System.EventHandler(this.Modificar_Click);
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
            this.LinkBorrar.Tag = 0;
            this.LinkBorrar.Text = "Borrar (Supr)";
            this.LinkBorrar.Click += new System.EventHandler(this.BorrarClick);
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
            // TVisorPedidoIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.PanelIzquierdo);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.PanelTitulo);
            this.Name = "TVisorPedidoIn";
            this.Size = new System.Drawing.Size(1095, 721);
            this.PanelTitulo.ResumeLayout(false);
            this.PanelTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.PanelIzquierdo.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

	}
}
