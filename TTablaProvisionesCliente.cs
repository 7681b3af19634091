/*
 * Page listing one customer's provisions: SetParams stores the customer ID, and Actualizar rereads
 * the customer and its provisions. MostrarDatos then rebuilds the rows, shows the stored balance
 * and sets whether the edit and delete actions are enabled. Links, the context menu, double-click
 * and keys all end in Nuevo, Modificar or Borrar, which hand the work to TCommands. The page
 * reloads itself only on a manual refresh or when a provision message arrives.
 */
using System;
using System.Windows.Forms;

namespace fentaNix
{
	/// <summary>
	/// Provisiones (anticipos) de un cliente: the amounts received, and the amounts applied to
	/// its invoices, with the balance stored on the customer.
	/// </summary>
	internal class TTablaProvisionesCliente : TPage
	{
		/// <summary>
		/// Customer ID; set only by SetParams and used for both reads and for new provisions.
		/// </summary>
		private int ID;
		private TCliente Cliente = new TCliente();
		private TProvisionList Provisiones = new TProvisionList();

		/// <summary>
		/// InitializeComponent comes first because Init and SetParams use ListView1 and the labels
		/// it creates.
		/// </summary>
		public TTablaProvisionesCliente(int id)
		{
			InitializeComponent();

			// Init
			Init();

			// Obtenemos los datos
			SetParams(id);
		}

		private void Init()
		{
			this.Dock = DockStyle.Fill;

			SetApariencia();
		}

		private void SetApariencia()
		{
			ListView1.Alternate = TApp.PCSettings.MostrarColoresAlternos;
		}

		/// <summary>
		/// id is the customer whose provisions are listed.
		/// </summary>
		public void SetParams(int id)
		{
			ID = id;

			Actualizar();
		}

		public override void Actualizar()
		{
			TApp.SetWaitCursor();

			// The customer is read again for the balance, which the provision dialogs recompute.
			Cliente.Select(ID);
			Provisiones.Select(ID);

			MostrarDatos();

			TApp.RestoreCursor();
		}

		private void MostrarDatos()
		{
			TApp.SetWaitCursor();

			LabelTitulo.Text = "PROVISIONES DE " + Cliente.Descripcion;

			ListView1.BeginUpdate();
			// Cleared before refilling, so each reload replaces the rows instead of appending to
			// them.
			ListView1.ClearItems();

			foreach (TProvision provision in Provisiones)
			{
				TListViewItem item = ListView1.GetNewItem();

				item.AddSubItem(TApp.AsString(provision.Fecha));
				item.AddSubItem(provision.Comentario);
				// Received amounts go in the first column, amounts applied to invoices in the
				// second.
				item.AddSubItem(provision.IsEntrada() ? TMonedaManager.AsMonedaString(provision.Cantidad) : "");
				item.AddSubItem(provision.IsSalida() ? TMonedaManager.AsMonedaString(provision.Cantidad) : "");

				// The tag is the provision itself, so MostrarDetalles, Modificar and Borrar read
				// it back through SelectedTag.
				item.Tag = provision;
			}

			ListView1.EndUpdate();

			// The balance is the customer's stored SaldoProvisiones, not a sum of the rows shown.
			LabelSaldo.Text = TMonedaManager.AsMonedaString(Cliente.SaldoProvisiones);

			// Run after the rebuild so the actions match whatever row is selected now; with no
			// selection all four are disabled.
			MostrarDetalles();

			ActiveControl = ListView1;

			TApp.RestoreCursor();
		}

		/// <summary>
		/// Only received provisions can be changed or deleted here; an amount applied to an invoice
		/// is changed from the invoice.
		/// </summary>
		private void MostrarDetalles()
		{
			TProvision provision = ListView1.SelectedTag<TProvision>();
			// Example: a selected provision applied to an invoice gives false, disabling both the
			// Modificar and Borrar links and both menu items.
			bool entrada = provision != null && provision.IsEntrada();

			LinkModificar.Enabled = entrada;
			LinkBorrar.Enabled = entrada;
			MenuModificar.Enabled = entrada;
			MenuBorrar.Enabled = entrada;
		}

		private void Nuevo()
		{
			// With nuevo set, the editor takes the customer's ID.
			TCommands.EditProvision(ID, true);
		}

		private void Nuevo_Click(object sender, EventArgs e)
		{
			Nuevo();
		}

		private void Modificar()
		{
			TProvision provision = ListView1.SelectedTag<TProvision>();

			// Checked again here because Enter, F2 and double-click reach this method whatever the
			// link's enabled state.
			if (provision != null && provision.IsEntrada())
				TCommands.EditProvision(provision.ID, false);
		}

		private void Modificar_Click(object sender, EventArgs e)
		{
			Modificar();
		}

		private void Borrar()
		{
			TProvision provision = ListView1.SelectedTag<TProvision>();

			// Same check as Modificar; the Delete key reaches this method without passing through
			// the disabled link.
			if (provision != null && provision.IsEntrada())
				TCommands.DeleteProvision(provision.ID);
		}

		private void Borrar_Click(object sender, EventArgs e)
		{
			Borrar();
		}

		private void Actualizar_Click(object sender, EventArgs e)
		{
			Actualizar();
		}

		/// <summary>
		/// Insert, F2, Enter and Delete run the page's actions; every other key goes to the base
		/// handler.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Insert:
					Nuevo();
					break;
				case Keys.F2:
				case Keys.Enter:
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

		/// <summary>
		/// The provision messages carry a provision ID or a customer ID, so any of them reloads the
		/// list and the balance.
		/// </summary>
		public override void DispatchMessage(TMessage message)
		{
			switch (message.Type)
			{
				case TMessageType.ProvisionCreada:
				case TMessageType.ProvisionBorrada:
				case TMessageType.ProvisionModificada:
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
		private TLink LinkModificar;
		private TLink LinkBorrar;
		private TLink LinkActualizar;
		private TBevel BevelBotones;
		private TListView ListView1;
		private Panel PanelTotales;
		private TBoxLabel LabelSaldo;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem MenuNuevo;
		private ToolStripMenuItem MenuModificar;
		private ToolStripMenuItem MenuBorrar;
		private ToolStripMenuItem MenuActualizar;

		/// <summary>
		/// Builds one link for the button bar at the given left position, wired to the same click
		/// handler as the matching menu item.
		/// </summary>
		private static TLink NewLink(string name, string text, int x, EventHandler click)
		{
			TLink link = new TLink();
			link.AutoSize = true;
			link.Cursor = Cursors.Hand;
			link.ForeColor = System.Drawing.Color.MediumBlue;
			link.Location = new System.Drawing.Point(x, 8);
			link.Menu = null;
			link.Name = name;
			link.Tag = 0;
			link.Text = text;
			link.Click += click;
			return link;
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
			TListViewColumn columnConcepto = new TListViewColumn();
			TListViewColumn columnEntrada = new TListViewColumn();
			TListViewColumn columnSalida = new TListViewColumn();
			this.PanelTitulo = new Panel();
			this.LabelTitulo = new Label();
			this.PanelBotones = new Panel();
			this.LinkNuevo = NewLink("LinkNuevo", "Nueva (Insert)", 6, this.Nuevo_Click);
			this.LinkModificar = NewLink("LinkModificar", "Modificar (F2 / Intro)", 101, this.Modificar_Click);
			this.LinkBorrar = NewLink("LinkBorrar", "Borrar (Supr)", 231, this.Borrar_Click);
			this.LinkActualizar = NewLink("LinkActualizar", "Actualizar (F5)", 318, this.Actualizar_Click);
			this.BevelBotones = new TBevel();
			this.ListView1 = new TListView();
			this.PanelTotales = new Panel();
			this.LabelSaldo = new TBoxLabel();
			this.contextMenuStrip1 = new ContextMenuStrip(this.components);
			this.MenuNuevo = NewMenu("MenuNuevo", "Nueva (Insert)", this.Nuevo_Click);
			this.MenuModificar = NewMenu("MenuModificar", "Modificar (F2 / Intro)", this.Modificar_Click);
			this.MenuBorrar = NewMenu("MenuBorrar", "Borrar (Supr)", this.Borrar_Click);
			this.MenuActualizar = NewMenu("MenuActualizar", "Actualizar (F5)", this.Actualizar_Click);
			this.PanelTitulo.SuspendLayout();
			this.PanelBotones.SuspendLayout();
			this.PanelTotales.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// PanelTitulo
			// 
			this.PanelTitulo.Controls.Add(this.LabelTitulo);
			this.PanelTitulo.Dock = DockStyle.Top;
			this.PanelTitulo.Name = "PanelTitulo";
			this.PanelTitulo.Size = new System.Drawing.Size(900, 36);
			// 
			// LabelTitulo
			// 
			this.LabelTitulo.AutoSize = true;
			this.LabelTitulo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelTitulo.Location = new System.Drawing.Point(9, 8);
			this.LabelTitulo.Name = "LabelTitulo";
			this.LabelTitulo.Text = "PROVISIONES";
			// 
			// PanelBotones
			// 
			this.PanelBotones.Controls.Add(this.LinkNuevo);
			this.PanelBotones.Controls.Add(this.LinkModificar);
			this.PanelBotones.Controls.Add(this.LinkBorrar);
			this.PanelBotones.Controls.Add(this.LinkActualizar);
			this.PanelBotones.Controls.Add(this.BevelBotones);
			this.PanelBotones.Dock = DockStyle.Top;
			this.PanelBotones.Name = "PanelBotones";
			this.PanelBotones.Size = new System.Drawing.Size(900, 31);
			// 
			// BevelBotones
			// 
			this.BevelBotones.Dock = DockStyle.Bottom;
			this.BevelBotones.LineAlign = TBevelLineAlign.TOP;
			this.BevelBotones.LineColor = System.Drawing.Color.Silver;
			this.BevelBotones.LineType = TBevelLineType.SIMPLE;
			this.BevelBotones.Name = "BevelBotones";
			this.BevelBotones.Size = new System.Drawing.Size(900, 1);
			this.BevelBotones.TabStop = false;
			// 
			// ListView1
			// 
			this.ListView1.AlternateBackColor = System.Drawing.Color.FromArgb(245, 245, 255);
			this.ListView1.BackColor = System.Drawing.Color.White;
			columnFecha.Text = "Fecha";
			columnFecha.Width = 120;
			columnConcepto.Text = "Concepto";
			columnConcepto.Width = 400;
			columnEntrada.Text = "Entrada";
			columnEntrada.TextAlign = HorizontalAlignment.Right;
			columnEntrada.Width = 140;
			columnSalida.Text = "Aplicado a facturas";
			columnSalida.TextAlign = HorizontalAlignment.Right;
			columnSalida.Width = 140;
			this.ListView1.Columns = new TListViewColumn[] {
				columnFecha,
				columnConcepto,
				columnEntrada,
				columnSalida};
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
			this.ListView1.DoubleClick += new EventHandler(this.Modificar_Click);
			// 
			// PanelTotales
			// 
			this.PanelTotales.Controls.Add(this.LabelSaldo);
			this.PanelTotales.Dock = DockStyle.Bottom;
			this.PanelTotales.Name = "PanelTotales";
			this.PanelTotales.Size = new System.Drawing.Size(900, 38);
			// 
			// LabelSaldo
			// 
			this.LabelSaldo.BackColor = System.Drawing.Color.LightYellow;
			this.LabelSaldo.BorderColor = System.Drawing.Color.Silver;
			this.LabelSaldo.BorderVisible = true;
			this.LabelSaldo.Comment = "Saldo provisiones";
			this.LabelSaldo.CommentColor = System.Drawing.Color.Gray;
			this.LabelSaldo.Location = new System.Drawing.Point(9, 10);
			this.LabelSaldo.Name = "LabelSaldo";
			this.LabelSaldo.Size = new System.Drawing.Size(260, 18);
			this.LabelSaldo.TabStop = false;
			this.LabelSaldo.TextAlign = HorizontalAlignment.Right;
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
				this.MenuNuevo,
				new ToolStripSeparator(),
				this.MenuModificar,
				this.MenuBorrar,
				new ToolStripSeparator(),
				this.MenuActualizar});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			// 
			// TTablaProvisionesCliente
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			// Docked controls are laid out from the last added, so the list fills what is left.
			this.Controls.Add(this.ListView1);
			this.Controls.Add(this.PanelTotales);
			this.Controls.Add(this.PanelBotones);
			this.Controls.Add(this.PanelTitulo);
			this.Name = "TTablaProvisionesCliente";
			this.Size = new System.Drawing.Size(900, 600);
			this.PanelTitulo.ResumeLayout(false);
			this.PanelTitulo.PerformLayout();
			this.PanelBotones.ResumeLayout(false);
			this.PanelBotones.PerformLayout();
			this.PanelTotales.ResumeLayout(false);
			this.contextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
