/*
 * Shows the contacts in a TContactoList as rows of a list page, filtered by the text in
 * EditFiltro, with a detail card for the selected contact. Actualizar reloads the collection and
 * calls MostrarDatos. MostrarDatos rebuilds the rows and then calls MostrarDetalles, which sets
 * the action links, menu items and card from the current selection. Creating, editing and deleting
 * are handed to TApp by contact ID, and the page redraws only when DispatchMessage later receives
 * the matching contact message. Keys, links, the context menu and double-click all lead to the
 * same private methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;

namespace fentaNix
{
	/// <summary>
	/// Descripción breve de TTablaContacto.
	/// </summary>
	internal class TTablaContactos : TPage
	{
		#region Miembros
		/// <summary>
		/// Filtering never removes anything from this collection, only from ListView1, so its Count
		/// is the total shown in LabelTotales.
		/// </summary>
		private TContactoList Contactos = new TContactoList();
		#endregion

		#region Metodos
		public TTablaContactos()
		{
			// Must run first: Init and Actualizar use controls such as EditFiltro, ListView1 and
			// InfoControl, which InitializeComponent creates.
			InitializeComponent();
			Init();
			// The page fills its list on construction, before any message arrives.
			Actualizar();
		}

		#region Metodos Privados
		private void Init()
		{
			Dock = DockStyle.Fill;
			this.FirstActiveControl = EditFiltro;
			// Runs before Actualizar loads anything, so the links, menu items and card are first
			// set against an empty list.
			SetAparaiencia();
		}
		#endregion

		public override void Actualizar()
		{
			TApp.SetWaitCursor();
			// The collection is reloaded only here; typing in the filter reruns MostrarDatos over
			// the contacts already loaded.
			Contactos.SelectAll();
			MostrarDatos();
			this.LastActiveControl = null;
			SetFocus();
			TApp.RestoreCursor();
		}

		private void MostrarDatos()
		{
			TApp.SetWaitCursor();
			// The filter is read once per rebuild, and TContacto.Contains alone decides which
			// contacts match.
			string filtro = EditFiltro.ToString();
			ListView1.BeginUpdate();
			ListView1.ClearItems();
			foreach (TContacto c in Contactos)
			{
				// Contacts failing the filter are skipped, and each shown item keeps its TContacto
				// in Tag so the selection handlers can recover it.
				if (c.Contains(filtro))
				{
					TListViewItem item = ListView1.GetNewItem();
					// Sub-items follow the order of the six designer columns, so a new field needs
					// a column and a sub-item at the same position.
					item.AddSubItem(c.Nombre);
					item.AddSubItem(c.Empresa);
					item.AddSubItem(c.Cargo);
					item.AddSubItem(c.TelefonoFijo);
					item.AddSubItem(c.TelefonoMovil);
					item.AddSubItem(c.EMail);
					item.Tag = c;
				}
			}
			ListView1.EndUpdate();
			// The label compares rows shown with rows loaded, e.g. 3 shown out of 10 loaded when
			// the filter matches three contacts.
			int EnLista = ListView1.CountItems;
			int EnTablas = Contactos.Count;
			LabelTotales.Text = TStringManager.SeMuestran(EnLista, EnTablas);
			// Rebuilding the list can drop the selection, so the links, menu items and detail card
			// are re-evaluated after every refill.
			MostrarDetalles();
			TApp.RestoreCursor();
		}
		private void MostrarDetalles() 
		{
			TContacto c = ListView1.SelectedTag<TContacto>();
			bool Activari = (c != null);
			// One flag drives all four, so Borrar and Modificar are offered only with a selected
			// contact, while Nuevo and Actualizar are never disabled here.
			LinkBorrar.Enabled = Activari;
			LinkModificar.Enabled = Activari;
			MenuBorrar.Enabled = Activari;
			MenuModificar.Enabled = Activari;
			if (Activari)
			{
				InfoControl.SetContacto(c);
			}
			// The card shows only when a contact is selected and the setting allows it. With no
			// selection SetContacto is skipped, so the card keeps its last contact while hidden.
			InfoControl.Visible = Activari && TApp.PCSettings.MostrarFichaDeDatos;
		}

		private void Nuevo()
		{
			// Nuevo passes ID 0, while Modificar passes the selected contact's ID.
			TApp.EditContacto(0);
		}

		private void Borrar()
		{
			TContacto c = ListView1.SelectedTag<TContacto>();
			// The null check matters because the Delete key and double-click reach this path even
			// when the links are disabled.
			if (c != null)
			{
				// The list is not rebuilt here; it is rebuilt when a ContactoDeleted message
				// reaches DispatchMessage.
				TApp.DeleteContacto(c.ID);
			}
		}

		private void Modificar()
		{
			TContacto c = ListView1.SelectedTag<TContacto>();
			if (c != null)
			{
				// The list refreshes only after a ContactoModificado message arrives, not on
				// return from this call.
				TApp.EditContacto(c.ID);
			}
		}

		public override void DispatchMessage(TMessage message)
		{
			// Messages of any other type are ignored.
			switch (message.Type)
			{
				case TMessageType.ContactoInsertado:
				case TMessageType.ContactoModificado:
				case TMessageType.ContactoBorrado:
					// Any add, change or delete reloads everything and clears the focus memory.
					Actualizar();
					break;
				case TMessageType.AparienciaChanged:
					this.SetAparaiencia();
					break;
			}
		}

		private void SetAparaiencia()
		{
			// Replaces the designer default of true with the user's setting.
			ListView1.Alternate = TApp.PCSettings.MostrarColoresAlternos;
			// Card visibility depends on PCSettings, so appearance changes re-run it.
			MostrarDetalles();
		}

		#endregion

		#region Eventos

		/// <summary>
		/// Shared by LinkBorrar and MenuBorrar.
		/// </summary>
		private void Borrar_Click(object sender, EventArgs e)
		{
			Borrar();
		}
			
		/// <summary>
		/// Shared by LinkModificar, MenuModificar and ListView1.DoubleClick.
		/// </summary>
		private void Modificar_Click(object sender, EventArgs e)
		{
			Modificar();
		}

		/// <summary>
		/// Shared by tLink1 and the context menu's Nuevo item.
		/// </summary>
		private void Nuevo_Click(object sender, EventArgs e)
		{
			Nuevo();
		}

		/// <summary>
		/// Shared by tLink2 and the context menu's Actualizar item.
		/// </summary>
		private void Actualizar_Click(object sender, EventArgs e)
		{
			Actualizar();
		}

		private void EditFiltro_TextChanged(object sender, EventArgs e)
		{
			MostrarDatos();
		}
		#endregion

		protected override void OnKeyDown(KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Insert: Nuevo(); break;
				// Delete, F2 and Return act only while the list has focus, so these keys keep
				// working normally in the filter box; Insert creates a contact from anywhere.
				case Keys.Delete: if (ListView1.Focused) Borrar(); break;
				// F2 falls through to the Return case, so both open the editor.
				case Keys.F2: 
				case Keys.Return: if (ListView1.Focused) Modificar(); break;
				default:
					// Any other key, F5 included, goes to the base page unhandled.
					base.OnKeyDown(e);
					break;
			}
		}

		/// <summary> 
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		/// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
		protected override void Dispose( bool disposing )
		{
			// contextMenuStrip1 was created inside components, so disposing components disposes
			// the menu as well.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Designer
		private System.ComponentModel.IContainer components;
		private fentaNix.TBevel tBevel8;
		private fentaNix.TBevel tBevel1;
		private fentaNix.TBevel tBevel5;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem nuevoInsertToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem MenuBorrar;
		private System.Windows.Forms.ToolStripMenuItem MenuModificar;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem actualizarF5ToolStripMenuItem;
		protected System.Windows.Forms.Panel PanelTitulo;
		protected System.Windows.Forms.PictureBox pictureBox1;
		private fentaNix.TBevel tBevel2;
		protected System.Windows.Forms.Label LabelTitulo;
		/// <summary>
		/// Its OnSelectedIndexChanged event is wired to MostrarDetalles, and its DoubleClick event
		/// is wired to Modificar_Click.
		/// </summary>
		protected fentaNix.TListView ListView1;
		private System.Windows.Forms.Panel panel2;
		private fentaNix.TBevel tBevel3;
		protected System.Windows.Forms.Label LabelTotales;
		protected System.Windows.Forms.Panel PanelComandos;
		private fentaNix.TBevel tBevel4;
		protected fentaNix.TEdit EditFiltro;
		protected fentaNix.TLink tLink1;
		protected fentaNix.TLink tLink2;
		private fentaNix.TBevel tBevel9;
		protected fentaNix.TLink LinkModificar;
		private fentaNix.TBevel tBevel7;
		protected fentaNix.TLink LinkBorrar;
		private fentaNix.TBevel tBevel6;
		/// <summary>
		/// Docked to the right of the list. MostrarDetalles is the only code here that fills it or
		/// changes its visibility.
		/// </summary>
		private TContactoInfoControl InfoControl;

		/// <summary> 
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido de este método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTablaContactos));
			fentaNix.TListViewColumn tListViewerColumn1 = new fentaNix.TListViewColumn();
			fentaNix.TListViewColumn tListViewerColumn2 = new fentaNix.TListViewColumn();
			fentaNix.TListViewColumn tListViewerColumn3 = new fentaNix.TListViewColumn();
			fentaNix.TListViewColumn tListViewerColumn4 = new fentaNix.TListViewColumn();
			fentaNix.TListViewColumn tListViewerColumn5 = new fentaNix.TListViewColumn();
			fentaNix.TListViewColumn tListViewerColumn6 = new fentaNix.TListViewColumn();
			this.tBevel8 = new fentaNix.TBevel();
			this.tBevel1 = new fentaNix.TBevel();
			this.tBevel5 = new fentaNix.TBevel();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.nuevoInsertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuBorrar = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuModificar = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.actualizarF5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PanelTitulo = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.tBevel2 = new fentaNix.TBevel();
			this.LabelTitulo = new System.Windows.Forms.Label();
			this.ListView1 = new fentaNix.TListView();
			this.panel2 = new System.Windows.Forms.Panel();
			this.tBevel3 = new fentaNix.TBevel();
			this.LabelTotales = new System.Windows.Forms.Label();
			this.PanelComandos = new System.Windows.Forms.Panel();
			this.LinkModificar = new fentaNix.TLink();
			this.tBevel7 = new fentaNix.TBevel();
			this.LinkBorrar = new fentaNix.TLink();
			this.tBevel6 = new fentaNix.TBevel();
			this.tBevel4 = new fentaNix.TBevel();
			this.EditFiltro = new fentaNix.TEdit();
			this.tLink1 = new fentaNix.TLink();
			this.tLink2 = new fentaNix.TLink();
			this.tBevel9 = new fentaNix.TBevel();
			this.InfoControl = new fentaNix.TContactoInfoControl();
			this.contextMenuStrip1.SuspendLayout();
			this.PanelTitulo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.panel2.SuspendLayout();
			this.PanelComandos.SuspendLayout();
			this.SuspendLayout();
			// 
			// tBevel8
			// 
			this.tBevel8.DotLength = 1;
			this.tBevel8.DottedSeparation = 1;
			this.tBevel8.LineAlign = fentaNix.TBevelLineAlign.BOTTOM;
			this.tBevel8.LineColor = System.Drawing.Color.Silver;
			this.tBevel8.LineType = fentaNix.TBevelLineType.SIMPLE;
			this.tBevel8.Location = new System.Drawing.Point(24, 160);
			this.tBevel8.Name = "tBevel8";
			this.tBevel8.Size = new System.Drawing.Size(66, 1);
			this.tBevel8.TabIndex = 65;
			this.tBevel8.TabStop = false;
			this.tBevel8.Tag = 0;
			this.tBevel8.Text = "tBevel8";
			// 
			// tBevel1
			// 
			this.tBevel1.DotLength = 1;
			this.tBevel1.DottedSeparation = 1;
			this.tBevel1.LineAlign = fentaNix.TBevelLineAlign.BOTTOM;
			this.tBevel1.LineColor = System.Drawing.Color.Gainsboro;
			this.tBevel1.LineType = fentaNix.TBevelLineType.DOTTED;
			this.tBevel1.Location = new System.Drawing.Point(24, 43);
			this.tBevel1.Name = "tBevel1";
			this.tBevel1.Size = new System.Drawing.Size(66, 1);
			this.tBevel1.TabIndex = 19;
			this.tBevel1.TabStop = false;
			this.tBevel1.Tag = 0;
			this.tBevel1.Text = "tBevel1";
			// 
			// tBevel5
			// 
			this.tBevel5.DotLength = 1;
			this.tBevel5.DottedSeparation = 1;
			this.tBevel5.LineAlign = fentaNix.TBevelLineAlign.BOTTOM;
			this.tBevel5.LineColor = System.Drawing.Color.Gainsboro;
			this.tBevel5.LineType = fentaNix.TBevelLineType.DOTTED;
			this.tBevel5.Location = new System.Drawing.Point(24, 48);
			this.tBevel5.Name = "tBevel5";
			this.tBevel5.Size = new System.Drawing.Size(66, 1);
			this.tBevel5.TabIndex = 66;
			this.tBevel5.TabStop = false;
			this.tBevel5.Tag = 0;
			this.tBevel5.Text = "tBevel5";
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nuevoInsertToolStripMenuItem,
            this.toolStripMenuItem1,
            this.MenuBorrar,
            this.MenuModificar,
            this.toolStripMenuItem2,
            this.actualizarF5ToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(185, 104);
			// 
			// nuevoInsertToolStripMenuItem
			// 
			this.nuevoInsertToolStripMenuItem.Name = "nuevoInsertToolStripMenuItem";
			this.nuevoInsertToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
			this.nuevoInsertToolStripMenuItem.Text = "Nuevo (Insert)";
			this.nuevoInsertToolStripMenuItem.Click += new System.EventHandler(this.Nuevo_Click);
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
			this.MenuBorrar.Click += new System.EventHandler(this.Borrar_Click);
			// 
			// MenuModificar
			// 
			this.MenuModificar.Name = "MenuModificar";
			this.MenuModificar.Size = new System.Drawing.Size(184, 22);
			this.MenuModificar.Text = "Modificar (F2 / Intro)";
			this.MenuModificar.Click += new System.EventHandler(this.Modificar_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(181, 6);
			// 
			// actualizarF5ToolStripMenuItem
			// 
			this.actualizarF5ToolStripMenuItem.Name = "actualizarF5ToolStripMenuItem";
			this.actualizarF5ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
			this.actualizarF5ToolStripMenuItem.Text = "Actualizar (F5)";
			this.actualizarF5ToolStripMenuItem.Click += new System.EventHandler(this.Actualizar_Click);
			// 
			// PanelTitulo
			// 
			this.PanelTitulo.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.PanelTitulo.Controls.Add(this.pictureBox1);
			this.PanelTitulo.Controls.Add(this.tBevel2);
			this.PanelTitulo.Controls.Add(this.LabelTitulo);
			this.PanelTitulo.Dock = System.Windows.Forms.DockStyle.Top;
			this.PanelTitulo.ForeColor = System.Drawing.Color.Black;
			this.PanelTitulo.Location = new System.Drawing.Point(0, 0);
			this.PanelTitulo.Name = "PanelTitulo";
			this.PanelTitulo.Size = new System.Drawing.Size(1003, 36);
			this.PanelTitulo.TabIndex = 259;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(9, 5);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(24, 24);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 8;
			this.pictureBox1.TabStop = false;
			// 
			// tBevel2
			// 
			this.tBevel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tBevel2.DotLength = 1;
			this.tBevel2.DottedSeparation = 1;
			this.tBevel2.LineAlign = fentaNix.TBevelLineAlign.BOTTOM;
			this.tBevel2.LineColor = System.Drawing.Color.Silver;
			this.tBevel2.LineType = fentaNix.TBevelLineType.SIMPLE;
			this.tBevel2.Location = new System.Drawing.Point(0, 35);
			this.tBevel2.Name = "tBevel2";
			this.tBevel2.Size = new System.Drawing.Size(1003, 1);
			this.tBevel2.TabIndex = 6;
			this.tBevel2.TabStop = false;
			this.tBevel2.Text = "tBevel2";
			// 
			// LabelTitulo
			// 
			this.LabelTitulo.AutoSize = true;
			this.LabelTitulo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelTitulo.ForeColor = System.Drawing.Color.Black;
			this.LabelTitulo.Location = new System.Drawing.Point(39, 8);
			this.LabelTitulo.Name = "LabelTitulo";
			this.LabelTitulo.Size = new System.Drawing.Size(96, 20);
			this.LabelTitulo.TabIndex = 0;
			this.LabelTitulo.Text = "CONTACTOS";
			// 
			// ListView1
			// 
			this.ListView1.AlternateBackColor = System.Drawing.Color.FromArgb(245, 245, 255);
			this.ListView1.Alternate = true;
			this.ListView1.BackColor = System.Drawing.Color.White;
			tListViewerColumn1.Resizable = true;
			tListViewerColumn1.Text = "Nombre";
			tListViewerColumn1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			tListViewerColumn1.Width = 250;
			tListViewerColumn2.Resizable = true;
			tListViewerColumn2.Text = "Empresa";
			tListViewerColumn2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			tListViewerColumn2.Width = 200;
			tListViewerColumn3.Resizable = true;
			tListViewerColumn3.Text = "Cargo";
			tListViewerColumn3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			tListViewerColumn3.Width = 200;
			tListViewerColumn4.Resizable = true;
			tListViewerColumn4.Text = "Tel. fijo";
			tListViewerColumn4.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			tListViewerColumn4.Width = 150;
			tListViewerColumn5.Resizable = true;
			tListViewerColumn5.Text = "Tel. móvil";
			tListViewerColumn5.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			tListViewerColumn5.Width = 150;
			tListViewerColumn6.Resizable = true;
			tListViewerColumn6.Text = "E-Mail";
			tListViewerColumn6.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			tListViewerColumn6.Width = 200;
			this.ListView1.Columns = new fentaNix.TListViewColumn[] {
        tListViewerColumn1,
        tListViewerColumn2,
        tListViewerColumn3,
        tListViewerColumn4,
        tListViewerColumn5,
        tListViewerColumn6};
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
			this.ListView1.Location = new System.Drawing.Point(0, 67);
			this.ListView1.MultiSelect = false;
			this.ListView1.Name = "ListView1";
			this.ListView1.SelectedBackColor = System.Drawing.Color.SteelBlue;
			this.ListView1.SelectedForeColor = System.Drawing.Color.White;
			this.ListView1.Size = new System.Drawing.Size(559, 426);
			this.ListView1.TabIndex = 260;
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
			this.panel2.Controls.Add(this.tBevel3);
			this.panel2.Controls.Add(this.LabelTotales);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 493);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1003, 29);
			this.panel2.TabIndex = 258;
			// 
			// tBevel3
			// 
			this.tBevel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.tBevel3.DotLength = 1;
			this.tBevel3.DottedSeparation = 1;
			this.tBevel3.LineAlign = fentaNix.TBevelLineAlign.BOTTOM;
			this.tBevel3.LineColor = System.Drawing.Color.Silver;
			this.tBevel3.LineType = fentaNix.TBevelLineType.DOTTED;
			this.tBevel3.Location = new System.Drawing.Point(0, 0);
			this.tBevel3.Name = "tBevel3";
			this.tBevel3.Size = new System.Drawing.Size(1003, 1);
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
			// PanelComandos
			// 
			this.PanelComandos.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.PanelComandos.Controls.Add(this.tBevel7);
			this.PanelComandos.Controls.Add(this.LinkModificar);
			this.PanelComandos.Controls.Add(this.tBevel6);
			this.PanelComandos.Controls.Add(this.tLink2);
			this.PanelComandos.Controls.Add(this.tBevel4);
			this.PanelComandos.Controls.Add(this.EditFiltro);
			this.PanelComandos.Controls.Add(this.tBevel9);
			this.PanelComandos.Controls.Add(this.LinkBorrar);
			this.PanelComandos.Controls.Add(this.tLink1);
			this.PanelComandos.Dock = System.Windows.Forms.DockStyle.Top;
			this.PanelComandos.Location = new System.Drawing.Point(0, 36);
			this.PanelComandos.Name = "PanelComandos";
			this.PanelComandos.Size = new System.Drawing.Size(1003, 31);
			this.PanelComandos.TabIndex = 257;
			// 
			// LinkModificar
			// 
			this.LinkModificar.AutoSize = true;
			this.LinkModificar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LinkModificar.ForeColor = System.Drawing.Color.MediumBlue;
			this.LinkModificar.Location = new System.Drawing.Point(456, 8);
			this.LinkModificar.Menu = null;
			this.LinkModificar.Name = "LinkModificar";
			this.LinkModificar.Size = new System.Drawing.Size(117, 15);
			this.LinkModificar.TabIndex = 215;
			this.LinkModificar.Tag = 0;
			this.LinkModificar.Text = "Modificar (F2 / Intro)";
			this.LinkModificar.Click += new System.EventHandler(this.Modificar_Click);
			// 
			// tBevel7
			// 
			this.tBevel7.DotLength = 1;
			this.tBevel7.DottedSeparation = 1;
			this.tBevel7.LineAlign = fentaNix.TBevelLineAlign.LEFT;
			this.tBevel7.LineColor = System.Drawing.Color.Silver;
			this.tBevel7.LineType = fentaNix.TBevelLineType.SIMPLE;
			this.tBevel7.Location = new System.Drawing.Point(449, 8);
			this.tBevel7.Name = "tBevel7";
			this.tBevel7.Size = new System.Drawing.Size(1, 15);
			this.tBevel7.TabIndex = 216;
			this.tBevel7.TabStop = false;
			this.tBevel7.Text = "tBevel7";
			// 
			// LinkBorrar
			// 
			this.LinkBorrar.AutoSize = true;
			this.LinkBorrar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LinkBorrar.ForeColor = System.Drawing.Color.MediumBlue;
			this.LinkBorrar.Location = new System.Drawing.Point(369, 8);
			this.LinkBorrar.Menu = null;
			this.LinkBorrar.Name = "LinkBorrar";
			this.LinkBorrar.Size = new System.Drawing.Size(74, 15);
			this.LinkBorrar.TabIndex = 213;
			this.LinkBorrar.Tag = 0;
			this.LinkBorrar.Text = "Borrar (Supr)";
			this.LinkBorrar.Click += new System.EventHandler(this.Borrar_Click);
			// 
			// tBevel6
			// 
			this.tBevel6.DotLength = 1;
			this.tBevel6.DottedSeparation = 1;
			this.tBevel6.LineAlign = fentaNix.TBevelLineAlign.LEFT;
			this.tBevel6.LineColor = System.Drawing.Color.Silver;
			this.tBevel6.LineType = fentaNix.TBevelLineType.SIMPLE;
			this.tBevel6.Location = new System.Drawing.Point(362, 8);
			this.tBevel6.Name = "tBevel6";
			this.tBevel6.Size = new System.Drawing.Size(1, 15);
			this.tBevel6.TabIndex = 214;
			this.tBevel6.TabStop = false;
			this.tBevel6.Text = "tBevel6";
			// 
			// tBevel4
			// 
			this.tBevel4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tBevel4.DotLength = 1;
			this.tBevel4.DottedSeparation = 1;
			this.tBevel4.LineAlign = fentaNix.TBevelLineAlign.BOTTOM;
			this.tBevel4.LineColor = System.Drawing.Color.Silver;
			this.tBevel4.LineType = fentaNix.TBevelLineType.SIMPLE;
			this.tBevel4.Location = new System.Drawing.Point(0, 30);
			this.tBevel4.Name = "tBevel4";
			this.tBevel4.Size = new System.Drawing.Size(1003, 1);
			this.tBevel4.TabIndex = 212;
			this.tBevel4.TabStop = false;
			this.tBevel4.Text = "tBevel4";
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
			this.EditFiltro.FocusedBackColor = System.Drawing.Color.FromArgb(255, 255, 200);
			this.EditFiltro.ForeColor = System.Drawing.Color.Black;
			this.EditFiltro.Location = new System.Drawing.Point(9, 3);
			this.EditFiltro.MaxLength = 255;
			this.EditFiltro.MinimumSize = new System.Drawing.Size(0, 18);
			this.EditFiltro.Multiline = false;
			this.EditFiltro.Name = "EditFiltro";
			this.EditFiltro.PermitirNegativos = true;
			this.EditFiltro.ReadOnly = false;
			this.EditFiltro.Size = new System.Drawing.Size(259, 24);
			this.EditFiltro.TabIndex = 0;
			this.EditFiltro.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditFiltro.UseDecimalSeparator = true;
			this.EditFiltro.UseSystemPasswordChar = false;
			this.EditFiltro.TextChanged += new System.EventHandler(this.EditFiltro_TextChanged);
			// 
			// tLink1
			// 
			this.tLink1.AutoSize = true;
			this.tLink1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tLink1.ForeColor = System.Drawing.Color.MediumBlue;
			this.tLink1.Location = new System.Drawing.Point(274, 8);
			this.tLink1.Menu = null;
			this.tLink1.Name = "tLink1";
			this.tLink1.Size = new System.Drawing.Size(82, 15);
			this.tLink1.TabIndex = 108;
			this.tLink1.Tag = 0;
			this.tLink1.Text = "Nuevo (Insert)";
			this.tLink1.Click += new System.EventHandler(this.Nuevo_Click);
			// 
			// tLink2
			// 
			this.tLink2.AutoSize = true;
			this.tLink2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tLink2.ForeColor = System.Drawing.Color.MediumBlue;
			this.tLink2.Location = new System.Drawing.Point(586, 8);
			this.tLink2.Menu = null;
			this.tLink2.Name = "tLink2";
			this.tLink2.Size = new System.Drawing.Size(82, 15);
			this.tLink2.TabIndex = 107;
			this.tLink2.Tag = 0;
			this.tLink2.Text = "Actualizar (F5)";
			this.tLink2.Click += new System.EventHandler(this.Actualizar_Click);
			// 
			// tBevel9
			// 
			this.tBevel9.DotLength = 1;
			this.tBevel9.DottedSeparation = 1;
			this.tBevel9.LineAlign = fentaNix.TBevelLineAlign.LEFT;
			this.tBevel9.LineColor = System.Drawing.Color.Silver;
			this.tBevel9.LineType = fentaNix.TBevelLineType.SIMPLE;
			this.tBevel9.Location = new System.Drawing.Point(579, 8);
			this.tBevel9.Name = "tBevel9";
			this.tBevel9.Size = new System.Drawing.Size(1, 15);
			this.tBevel9.TabIndex = 211;
			this.tBevel9.TabStop = false;
			this.tBevel9.Text = "tBevel9";
			// 
			// InfoControl
			// 
			this.InfoControl.AutoScroll = true;
			this.InfoControl.Dock = System.Windows.Forms.DockStyle.Right;
			this.InfoControl.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.InfoControl.Location = new System.Drawing.Point(559, 67);
			this.InfoControl.Name = "InfoControl";
			this.InfoControl.Size = new System.Drawing.Size(444, 426);
			this.InfoControl.TabIndex = 261;
			// 
			// TTablaContactos
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.Controls.Add(this.ListView1);
			this.Controls.Add(this.InfoControl);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.PanelComandos);
			this.Controls.Add(this.PanelTitulo);
			this.Name = "TTablaContactos";
			this.Size = new System.Drawing.Size(1003, 522);
			this.contextMenuStrip1.ResumeLayout(false);
			this.PanelTitulo.ResumeLayout(false);
			this.PanelTitulo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.PanelComandos.ResumeLayout(false);
			this.PanelComandos.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
