/*
 * Shows the bank accounts as a page that fills its parent. It loads every account into Cuentas,
 * lists those matching the filter text with bank name and IBAN, and shows how many rows are
 * visible out of the total. Create, modify and delete are passed to TApp by ID from the links, the
 * context menu, a double click or keys. The list reloads only through Actualizar, which runs again
 * when DispatchMessage receives a bank-account created, modified or deleted message.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace fentaNix
{
	internal class TTablaCuentasBancarias : fentaNix.TPage
	{
		private System.ComponentModel.IContainer components;
		protected fentaNix.TListView ListView1;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem MenuNuevo;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem MenuBorrar;
		private System.Windows.Forms.ToolStripMenuItem MenuModificar;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem MenuActualizar;
		private System.Windows.Forms.Panel panel2;
		private fentaNix.TBevel tBevel3;
		protected System.Windows.Forms.Label LabelTotales;
		protected System.Windows.Forms.Panel PanelTitulo;
		protected fentaNix.TLink tLink3;
		private fentaNix.TBevel tBevel14;
		protected fentaNix.TLink LinkModificar;
		private fentaNix.TBevel tBevel4;
		protected fentaNix.TLink LinkBorrar;
		private fentaNix.TBevel tBevel10;
		protected fentaNix.TEdit EditFiltro;
		protected fentaNix.TLink tLink1;
		protected PictureBox pictureBox1;
		private fentaNix.TBevel tBevel13;
		protected System.Windows.Forms.Label LabelTitulo;

		/// <summary>
		/// Holds the full loaded set; MostrarDatos filters from it in memory, and its Count is the
		/// total shown in LabelTotales.
		/// </summary>
		private fentaNix.TCuentaBancariaList Cuentas = new fentaNix.TCuentaBancariaList();

		/// <summary>
		/// Constructor.
		/// </summary>
		public TTablaCuentasBancarias()
		{
			// Must run first, because Init and Actualizar use the controls it creates.
			InitializeComponent();  // Necesario para el diseñador.
            Init();
            Actualizar();
		}

		/// <summary>
		/// Inicializa variables y aspectos internos del formulario
		/// </summary>
		private void Init() {
            this.Dock  = DockStyle.Fill;
            SetApariencia();
		}

        /// <summary>
        /// Cambia la manera en la que se muestra el formulario en función del aspecto seleccionado en las opciones.
        /// </summary>
        private void SetApariencia()
        {
            this.ListView1.Alternate = fentaNix.TApp.PCSettings.MostrarColoresAlternos;
        }

		/// <summary>
		/// Actualiza los datos y muestra el formulario
		/// </summary>
		///
		public override void Actualizar()
			{
			fentaNix.TApp.SetWaitCursor();

			// Reloads the accounts before redrawing, so the list reflects changes made elsewhere.
			Cuentas.Select();

			MostrarDatos();
			// Focus goes to the filter box so typing narrows the list at once.
			this.ActiveControl = this.EditFiltro;

			fentaNix.TApp.RestoreCursor();
			}

		/// <summary>
		/// Muestra en pantalla los datos del archivo "Cuentas bancarias"
		/// </summary>
		///
		private void MostrarDatos()
			{
			fentaNix.TApp.SetWaitCursor();

			string filtro = (EditFiltro).ToString();

			ListView1.BeginUpdate();
			ListView1.ClearItems();
			// Only matching accounts get a row, and each row's Tag keeps the account object so
			// SelectedTag can return it to Modificar and Borrar.
			foreach (fentaNix.TCuentaBancaria item in Cuentas)
				{
				if (item.Contains(filtro))
					{
					fentaNix.TListViewItem li = ListView1.GetNewItem();
					li.AddSubItem(item.Banco.Nombre);
					li.AddSubItem(item.GetIBANString());
					li.Tag = item;
					}
				}
			ListView1.EndUpdate();

			// For example, 3 matching rows out of 10 loaded accounts passes count 3 and total 10
			// to SeMuestran.
			Int32 count = ListView1.CountItems;
			Int32 total = Cuentas.Count;
			LabelTotales.Text = fentaNix.TStringManager.SeMuestran(count, total);

			// Repopulating the list can change the selection, so the enabled state of the actions
			// is refreshed.
			MostrarDetalles();
			fentaNix.TApp.RestoreCursor();
			}

		/// <summary>
		/// Muestra los detalles de un registro concreto.
		/// </summary>
		///
		private void MostrarDetalles()
			{
			// Delete and modify controls are enabled only while a row is selected.
			bool hayitem = ListView1.SelectedTag<fentaNix.TCuentaBancaria>() != null;
			LinkBorrar.Enabled = hayitem;
			LinkModificar.Enabled = hayitem;
			MenuBorrar.Enabled = hayitem;
			MenuModificar.Enabled = hayitem;
			}

		/// <summary>
		/// Crea un nuevo registro de la tabla.
		/// </summary>
		///
		private void NuevoClick(object sender, System.EventArgs e)
			{
			Nuevo();
			}

		private void Nuevo()
			{
			// Passes 0 where Modificar passes the selected account's ID.
			fentaNix.TApp.EditCuentaBancaria(0);
			}

		/// <summary>
		/// Controla las teclas especiales asociadas a cada opcion como:
		/// (crear, modificar, borrar, actualizar).
		/// </summary>
		///
		protected override void OnKeyDown(KeyEventArgs e)
			{
			// Return and F2 both modify; keys not listed fall through to the base handler.
			switch (e.KeyCode)
				{
				case Keys.Insert: Nuevo();
					break;
				case Keys.Return:
				case Keys.F2: Modificar();
					break;
				case Keys.Delete: Borrar();
					break;
				default: base.OnKeyDown(e);
					break;
				}
			}

		/// <summary>
		/// Actualiza el listado de cuentas bancarias
		/// </summary>
		///
		private void ActualizarClick(object sender, System.EventArgs e)
			{
			Actualizar();
			}

		/// <summary>
		/// Redefine el metodo DispatchMessage para poder recibir mensajes para actualizar
		/// </summary>
		///
		public override void DispatchMessage(TMessage message)
			{
			switch (message.Type)
				{
                // An appearance change reapplies the alternate-row setting without reloading data.
                case fentaNix.TMessageType.AparienciaChanged: SetApariencia(); break;
				case fentaNix.TMessageType.CUENTA_BANCARIA_CREADA:
				case fentaNix.TMessageType.CUENTA_BANCARIA_MODIFICADA:
				case fentaNix.TMessageType.CUENTA_BANCARIA_BORRADA:
					// The page does not update itself after calling TApp; it relies on these
					// messages to reload.
					Actualizar();
					break;
				}
			}

		// Modifica el registro seleccionado en la lista
		///
		private void ModificarClick(object sender, System.EventArgs e)
			{
			Modificar();
			}

		private void Modificar()
			{
			fentaNix.TCuentaBancaria item = ListView1.SelectedTag<fentaNix.TCuentaBancaria>();
			// With nothing selected the action does nothing.
			if (item != null)
				{
				fentaNix.TApp.EditCuentaBancaria(item.ID);
				}
			}

		/// <summary>
		/// Borra el registro seleccionado en la lista
		/// </summary>
		///
		private void BorrarClick(object sender, System.EventArgs e)
			{
			Borrar();
			}

		private void Borrar()
			{
			fentaNix.TCuentaBancaria item = ListView1.SelectedTag<fentaNix.TCuentaBancaria>();
			// Deletion is delegated to TApp; the list refreshes when the deleted message arrives.
			if (item != null)
				{
				fentaNix.TApp.DeleteCuentaBancaria(item.ID);
				}
			}

        private void EditFiltroTextChanged(object sender, EventArgs e)
        {
            // Refilters the already loaded accounts without querying again.
            MostrarDatos();
        }

        #region Generado por el Diseñador de componentes

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		/// <summary>
		/// Wires ListView1 selection changes to MostrarDetalles and double clicks to
		/// ModificarClick, and links each link and menu item to its Click handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			TListViewColumn Columna1 = new TListViewColumn();
			TListViewColumn Columna2 = new TListViewColumn();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTablaCuentasBancarias));
			this.ListView1 = new fentaNix.TListView();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.MenuNuevo = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuBorrar = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuModificar = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuActualizar = new System.Windows.Forms.ToolStripMenuItem();
			this.panel2 = new System.Windows.Forms.Panel();
			this.tBevel3 = new fentaNix.TBevel();
			this.LabelTotales = new System.Windows.Forms.Label();
			this.PanelTitulo = new System.Windows.Forms.Panel();
			this.tLink3 = new fentaNix.TLink();
			this.tBevel14 = new fentaNix.TBevel();
			this.LinkModificar = new fentaNix.TLink();
			this.tBevel4 = new fentaNix.TBevel();
			this.LinkBorrar = new fentaNix.TLink();
			this.tBevel10 = new fentaNix.TBevel();
			this.EditFiltro = new fentaNix.TEdit();
			this.tLink1 = new fentaNix.TLink();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.tBevel13 = new fentaNix.TBevel();
			this.LabelTitulo = new System.Windows.Forms.Label();
			this.contextMenuStrip1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.PanelTitulo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// ListView1
			// 
			this.ListView1.AlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
			this.ListView1.Alternate = true;
			this.ListView1.BackColor = System.Drawing.Color.White;
			Columna1.Resizable = true;
			Columna1.Text = "Banco";
			Columna1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			Columna1.Width = 400;
			Columna2.Resizable = true;
			Columna2.Text = "Cuenta";
			Columna2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			Columna2.Width = 300;
			this.ListView1.Columns = new fentaNix.TListViewColumn[] {
        Columna1,
        Columna2};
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
			this.ListView1.Location = new System.Drawing.Point(0, 84);
			this.ListView1.MultiSelect = false;
			this.ListView1.Name = "ListView1";
			this.ListView1.SelectedBackColor = System.Drawing.Color.SteelBlue;
			this.ListView1.SelectedForeColor = System.Drawing.Color.White;
			this.ListView1.Size = new System.Drawing.Size(1098, 564);
			this.ListView1.TabIndex = 273;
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
            this.toolStripMenuItem2,
            this.MenuActualizar});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(185, 104);
			// 
			// MenuNuevo
			// 
			this.MenuNuevo.Name = "MenuNuevo";
			this.MenuNuevo.Size = new System.Drawing.Size(184, 22);
			this.MenuNuevo.Text = "Nuevo (Insert)";
			this.MenuNuevo.Click += new System.EventHandler(this.NuevoClick);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(181, 6);
			// 
			// MenuBorrar
			// 
			this.MenuBorrar.Name = "MenuBorrar";
			this.MenuBorrar.Size = new System.Drawing.Size(184, 22);
			this.MenuBorrar.Text = "Borrar (Supr)";
			this.MenuBorrar.Click += new System.EventHandler(this.BorrarClick);
			// 
			// MenuModificar
			// 
			this.MenuModificar.Name = "MenuModificar";
			this.MenuModificar.Size = new System.Drawing.Size(184, 22);
			this.MenuModificar.Text = "Modificar (F2 / Intro)";
			this.MenuModificar.Click += new System.EventHandler(this.ModificarClick);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(181, 6);
			// 
			// MenuActualizar
			// 
			this.MenuActualizar.Name = "MenuActualizar";
			this.MenuActualizar.Size = new System.Drawing.Size(184, 22);
			this.MenuActualizar.Text = "Actualizar (F5)";
			this.MenuActualizar.Click += new System.EventHandler(this.ActualizarClick);
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.panel2.Controls.Add(this.tBevel3);
			this.panel2.Controls.Add(this.LabelTotales);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 648);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1098, 29);
			this.panel2.TabIndex = 272;
			// 
			// tBevel3
			// 
			this.tBevel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.tBevel3.DotLength = 1;
			this.tBevel3.DottedSeparation = 1;
			this.tBevel3.LineAlign = fentaNix.TBevelLineAlign.TOP;
			this.tBevel3.LineColor = System.Drawing.Color.Silver;
			this.tBevel3.LineType = fentaNix.TBevelLineType.SIMPLE;
			this.tBevel3.Location = new System.Drawing.Point(0, 0);
			this.tBevel3.Name = "tBevel3";
			this.tBevel3.Size = new System.Drawing.Size(1098, 1);
			this.tBevel3.TabIndex = 8;
			this.tBevel3.TabStop = false;
			this.tBevel3.Text = "tBevel3";
			// 
			// LabelTotales
			// 
			this.LabelTotales.AutoSize = true;
			this.LabelTotales.Location = new System.Drawing.Point(6, 7);
			this.LabelTotales.Name = "LabelTotales";
			this.LabelTotales.Size = new System.Drawing.Size(44, 15);
			this.LabelTotales.TabIndex = 0;
			this.LabelTotales.Text = "Totales";
			// 
			// PanelTitulo
			// 
			this.PanelTitulo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.PanelTitulo.Controls.Add(this.tLink3);
			this.PanelTitulo.Controls.Add(this.tBevel14);
			this.PanelTitulo.Controls.Add(this.LinkModificar);
			this.PanelTitulo.Controls.Add(this.tBevel4);
			this.PanelTitulo.Controls.Add(this.LinkBorrar);
			this.PanelTitulo.Controls.Add(this.tBevel10);
			this.PanelTitulo.Controls.Add(this.EditFiltro);
			this.PanelTitulo.Controls.Add(this.tLink1);
			this.PanelTitulo.Controls.Add(this.pictureBox1);
			this.PanelTitulo.Controls.Add(this.tBevel13);
			this.PanelTitulo.Controls.Add(this.LabelTitulo);
			this.PanelTitulo.Dock = System.Windows.Forms.DockStyle.Top;
			this.PanelTitulo.ForeColor = System.Drawing.Color.Black;
			this.PanelTitulo.Location = new System.Drawing.Point(0, 0);
			this.PanelTitulo.Name = "PanelTitulo";
			this.PanelTitulo.Size = new System.Drawing.Size(1098, 84);
			this.PanelTitulo.TabIndex = 271;
			// 
			// tLink3
			// 
			this.tLink3.AutoSize = true;
			this.tLink3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tLink3.ForeColor = System.Drawing.Color.MediumBlue;
			this.tLink3.Location = new System.Drawing.Point(360, 62);
			this.tLink3.Menu = null;
			this.tLink3.Name = "tLink3";
			this.tLink3.Size = new System.Drawing.Size(82, 15);
			this.tLink3.TabIndex = 229;
			this.tLink3.Tag = 0;
			this.tLink3.Text = "Actualizar (F5)";
			this.tLink3.Click += new System.EventHandler(this.ActualizarClick);
			// 
			// tBevel14
			// 
			this.tBevel14.DotLength = 1;
			this.tBevel14.DottedSeparation = 1;
			this.tBevel14.LineAlign = fentaNix.TBevelLineAlign.LEFT;
			this.tBevel14.LineColor = System.Drawing.Color.Silver;
			this.tBevel14.LineType = fentaNix.TBevelLineType.DOTTED;
			this.tBevel14.Location = new System.Drawing.Point(353, 62);
			this.tBevel14.Name = "tBevel14";
			this.tBevel14.Size = new System.Drawing.Size(1, 15);
			this.tBevel14.TabIndex = 228;
			this.tBevel14.TabStop = false;
			this.tBevel14.Text = "tBevel14";
			// 
			// LinkModificar
			// 
			this.LinkModificar.AutoSize = true;
			this.LinkModificar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LinkModificar.ForeColor = System.Drawing.Color.MediumBlue;
			this.LinkModificar.Location = new System.Drawing.Point(230, 62);
			this.LinkModificar.Menu = null;
			this.LinkModificar.Name = "LinkModificar";
			this.LinkModificar.Size = new System.Drawing.Size(117, 15);
			this.LinkModificar.TabIndex = 226;
			this.LinkModificar.Tag = 0;
			this.LinkModificar.Text = "Modificar (F2 / Intro)";
			this.LinkModificar.Click += new System.EventHandler(this.ModificarClick);
			// 
			// tBevel4
			// 
			this.tBevel4.DotLength = 1;
			this.tBevel4.DottedSeparation = 1;
			this.tBevel4.LineAlign = fentaNix.TBevelLineAlign.LEFT;
			this.tBevel4.LineColor = System.Drawing.Color.Silver;
			this.tBevel4.LineType = fentaNix.TBevelLineType.DOTTED;
			this.tBevel4.Location = new System.Drawing.Point(223, 62);
			this.tBevel4.Name = "tBevel4";
			this.tBevel4.Size = new System.Drawing.Size(1, 15);
			this.tBevel4.TabIndex = 227;
			this.tBevel4.TabStop = false;
			this.tBevel4.Text = "tBevel4";
			// 
			// LinkBorrar
			// 
			this.LinkBorrar.AutoSize = true;
			this.LinkBorrar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LinkBorrar.ForeColor = System.Drawing.Color.MediumBlue;
			this.LinkBorrar.Location = new System.Drawing.Point(143, 62);
			this.LinkBorrar.Menu = null;
			this.LinkBorrar.Name = "LinkBorrar";
			this.LinkBorrar.Size = new System.Drawing.Size(74, 15);
			this.LinkBorrar.TabIndex = 224;
			this.LinkBorrar.Tag = 0;
			this.LinkBorrar.Text = "Borrar (Supr)";
			this.LinkBorrar.Click += new System.EventHandler(this.BorrarClick);
			// 
			// tBevel10
			// 
			this.tBevel10.DotLength = 1;
			this.tBevel10.DottedSeparation = 1;
			this.tBevel10.LineAlign = fentaNix.TBevelLineAlign.LEFT;
			this.tBevel10.LineColor = System.Drawing.Color.Silver;
			this.tBevel10.LineType = fentaNix.TBevelLineType.DOTTED;
			this.tBevel10.Location = new System.Drawing.Point(136, 62);
			this.tBevel10.Name = "tBevel10";
			this.tBevel10.Size = new System.Drawing.Size(1, 15);
			this.tBevel10.TabIndex = 225;
			this.tBevel10.TabStop = false;
			this.tBevel10.Text = "tBevel10";
			// 
			// EditFiltro
			// 
			this.EditFiltro.BackColor = System.Drawing.Color.White;
			this.EditFiltro.BorderColor = System.Drawing.Color.Silver;
			this.EditFiltro.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.EditFiltro.Comment = "Filtro :";
			this.EditFiltro.CommentBold = false;
			this.EditFiltro.CommentColor = System.Drawing.Color.Black;
			this.EditFiltro.CommentItalic = false;
			this.EditFiltro.CommentWidth = 0;
			this.EditFiltro.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.EditFiltro.DataType = fentaNix.TEdit.TDataType.String;
			this.EditFiltro.Decimals = 0;
			this.EditFiltro.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
			this.EditFiltro.ForeColor = System.Drawing.Color.Black;
			this.EditFiltro.Location = new System.Drawing.Point(51, 30);
			this.EditFiltro.MaxLength = 255;
			this.EditFiltro.MinimumSize = new System.Drawing.Size(0, 18);
			this.EditFiltro.Multiline = false;
			this.EditFiltro.Name = "EditFiltro";
			this.EditFiltro.PermitirNegativos = true;
			this.EditFiltro.ReadOnly = false;
			this.EditFiltro.Size = new System.Drawing.Size(259, 24);
			this.EditFiltro.TabIndex = 221;
			this.EditFiltro.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditFiltro.UseDecimalSeparator = true;
			this.EditFiltro.UseSystemPasswordChar = false;
			this.EditFiltro.TextChanged += new System.EventHandler(this.EditFiltroTextChanged);
			// 
			// tLink1
			// 
			this.tLink1.AutoSize = true;
			this.tLink1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tLink1.ForeColor = System.Drawing.Color.MediumBlue;
			this.tLink1.Location = new System.Drawing.Point(48, 62);
			this.tLink1.Menu = null;
			this.tLink1.Name = "tLink1";
			this.tLink1.Size = new System.Drawing.Size(82, 15);
			this.tLink1.TabIndex = 223;
			this.tLink1.Tag = 0;
			this.tLink1.Text = "Nuevo (Insert)";
			this.tLink1.Click += new System.EventHandler(this.NuevoClick);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(9, 7);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(32, 32);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 8;
			this.pictureBox1.TabStop = false;
			// 
			// tBevel13
			// 
			this.tBevel13.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tBevel13.DotLength = 1;
			this.tBevel13.DottedSeparation = 1;
			this.tBevel13.LineAlign = fentaNix.TBevelLineAlign.TOP;
			this.tBevel13.LineColor = System.Drawing.Color.Silver;
			this.tBevel13.LineType = fentaNix.TBevelLineType.DOTTED;
			this.tBevel13.Location = new System.Drawing.Point(0, 83);
			this.tBevel13.Name = "tBevel13";
			this.tBevel13.Size = new System.Drawing.Size(1098, 1);
			this.tBevel13.TabIndex = 6;
			this.tBevel13.TabStop = false;
			this.tBevel13.Text = "tBevel13";
			// 
			// LabelTitulo
			// 
			this.LabelTitulo.AutoSize = true;
			this.LabelTitulo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelTitulo.ForeColor = System.Drawing.Color.Black;
			this.LabelTitulo.Location = new System.Drawing.Point(47, 7);
			this.LabelTitulo.Name = "LabelTitulo";
			this.LabelTitulo.Size = new System.Drawing.Size(167, 20);
			this.LabelTitulo.TabIndex = 0;
			this.LabelTitulo.Text = "CUENTAS BANCARIAS";
			// 
			// TTablaCuentasBancarias
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.ListView1);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.PanelTitulo);
			this.Name = "TTablaCuentasBancarias";
			this.Size = new System.Drawing.Size(1098, 677);
			this.contextMenuStrip1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.PanelTitulo.ResumeLayout(false);
			this.PanelTitulo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
