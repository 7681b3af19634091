/*
 * Shows the loaded expenses as rows in a list, filtered by the text in the filter box, with links,
 * a context menu and keys to add, edit, delete, refresh and close. The constructor builds the
 * controls and then loads the data. Actualizar reloads the expenses, and MostrarDatos rebuilds the
 * rows from them; MostrarDatos then calls MostrarDetalles, which turns the edit and delete
 * controls on only while a row is selected. Add, edit and delete go through TApp by expense ID.
 * The page reloads only when DispatchMessage receives an expense message, not right after those
 * calls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix
{
	internal class TTablaGastos : TPage
	{
		 private System.ComponentModel.IContainer components;
		 private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		 private System.Windows.Forms.ToolStripMenuItem nuevoInsertToolStripMenuItem;
		 private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		 private System.Windows.Forms.ToolStripMenuItem MenuBorrar;
		 private System.Windows.Forms.ToolStripMenuItem MenuModificar;
		 private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
		 private System.Windows.Forms.ToolStripMenuItem actualizarF5ToolStripMenuItem;
		 private System.Windows.Forms.ToolStripMenuItem cerrarEscToolStripMenuItem;
		 protected TListView ListView1;
		 protected System.Windows.Forms.Panel PanelTitulo;
		 private TBevel tBevel1;
		 protected TLink tLink4;
		 protected System.Windows.Forms.Label LabelTotales;
		 protected TLink tLink3;
		 private TBevel tBevel14;
		 protected TLink LinkModificar;
		 private TBevel tBevel4;
		 protected TLink LinkBorrar;
		 private TBevel tBevel10;
		 protected TEdit EditFiltro;
		 protected TLink tLink1;
		 protected System.Windows.Forms.PictureBox pictureBox1;
		 private TBevel tBevel13;
		 protected System.Windows.Forms.Label LabelTitulo;

		/// <summary>
		/// Holds every loaded expense. Select in Actualizar fills it, MostrarDatos reads it, and
		/// each row's tag points at one of its elements.
		/// </summary>
		private TGastoList Gastos = new TGastoList();
		public TTablaGastos()
		{
			InitializeComponent();
			
			// Must run after InitializeComponent, because it uses ListView1 and EditFiltro, which
			// are created there.
			Init();
		}
		private void Init()
		{
			Dock=DockStyle.Fill;
			SetApariencia();
			Actualizar();
		}
		private void SetApariencia()
		{
			// Replaces the designer's Alternate = true with the user setting. This also runs again
			// when an AparienciaChanged message arrives.
			ListView1.Alternate=TApp.PCSettings.MostrarColoresAlternos;
		}

		public override void Actualizar()
		{
			TApp.SetWaitCursor();
			// The list is reloaded before it is redrawn, so the filter always runs over fresh
			// data.
			Gastos.Select();
			MostrarDatos();
			// Focus goes back to the filter box so the user can type straight away after a
			// refresh.
			ActiveControl=EditFiltro;
			TApp.RestoreCursor();
		}
		/// <summary>
		/// Runs on every change to the filter text, so each keystroke rebuilds all rows from the
		/// list already in memory without reloading it.
		/// </summary>
		private void MostrarDatos()
		{
			TApp.SetWaitCursor();
			string filtro = EditFiltro.ToString();

			// Clearing and refilling happen between BeginUpdate and EndUpdate, so the list is not
			// redrawn once per added row.
			ListView1.BeginUpdate();
			ListView1.ClearItems();
			foreach (TGasto Gasto in Gastos)
			{
				// Only expenses that match the current filter text get a row, so an empty list can
				// mean nothing matched, not that nothing was loaded.
				if (Gasto.Contains(filtro))
				{
					TListViewItem item = ListView1.GetNewItem();
					item.AddSubItem(TApp.AsString(Gasto.Fecha));
					item.AddSubItem(Gasto.Partida.Descripcion);
					item.AddSubItem(Gasto.Descripcion);
					item.AddSubItem(TMonedaManager.AsMonedaString(Gasto.Cantidad));
					// Keeps the expense object on the row, so Modificar and Borrar can read it
					// back with SelectedTag instead of looking it up again.
					item.Tag=Gasto;
				}
			}
			ListView1.EndUpdate();

			// The visible count is the rows the filter kept and the total is every loaded expense,
			// so 40 loaded with 3 matching gives 3 and 40.
			int VisibleCount = ListView1.CountItems;
			int TotalCount = Gastos.Count;
			LabelTotales.Text = TStringManager.SeMuestran(VisibleCount, TotalCount);

			// Runs after the list is rebuilt so the delete and edit links and menu items follow
			// whatever is selected now.
			MostrarDetalles();
			TApp.RestoreCursor();
		}
		private void MostrarDetalles()
		{
			// Delete and edit depend only on whether a row is selected; the two links and the two
			// menu items always share this one flag.
			bool segundos = ListView1.SelectedItem!=null;
			LinkBorrar.Enabled = segundos;
			LinkModificar.Enabled = segundos;
			MenuBorrar.Enabled = segundos;
			MenuModificar.Enabled = segundos;
		}

		/// <summary>
		/// Wired to ListView1.OnSelectedIndexChanged, so the buttons follow the selection as the
		/// user moves through the rows.
		/// </summary>
		private void ListView1SelectdIndexChanged()
		{
			MostrarDetalles();
		}

		private void EditFiltroTextChanged(object sender, System.EventArgs e)
		{
			MostrarDatos();
		}

		private void CerrarClick(object sender, System.EventArgs e)
		{
			Close();
		}

		private void ActualizarClick(object sender, System.EventArgs e)
		{
			Actualizar();
		}

		private void NuevoClick(object sender, System.EventArgs e)
		{
			Nuevo();
		}
		private void Nuevo()
		{
			TApp.SetWaitCursor();
			// Passes 0 where editing passes the selected expense's ID.
			TApp.EditGasto(0);
			TApp.RestoreCursor();
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			// Keys handled here return before the base call, so the base never sees them. Enter
			// and F2 both edit.
			switch (e.KeyCode)
			{
				case Keys.Insert:
					Nuevo();
					return;
				case Keys.Delete:
					Borrar();
					return; 
				case Keys.Enter: 
				case Keys.F2:
					Modificar();
					return;
			}
			base.OnKeyDown (e);
		}
		/// <summary>
		/// Any insert, update or delete of an expense reloads the whole list. Other message types
		/// are ignored.
		/// </summary>
		public override void DispatchMessage(TMessage message)
		{
			TMessageType type = message.Type;
			if (type == TMessageType.AparienciaChanged)
			{
				SetApariencia();
			}
			else if (	type == TMessageType.GastoCreado || 
					type == TMessageType.GastoModificado ||
					type == TMessageType.GastoBorrado)
			{
				Actualizar();
			}
		}

		private void ModificarClick(object sender, System.EventArgs e)
		{
			Modificar();
		}

		private void Modificar()
		{
			TApp.SetWaitCursor();
			// With no row selected the tag is null and nothing is edited, so these keys are
			// harmless on an empty list.
			TGasto Gasto = ListView1.SelectedTag<TGasto>();
			if (Gasto!=null)
			{
				// No reload happens here; the list refreshes when a GastoModificado or GastoCreado
				// message reaches DispatchMessage.
				TApp.EditGasto(Gasto.ID);
			}
			TApp.RestoreCursor();
		}

		private void ListViewDoubleClick(object sender, System.EventArgs e)
		{
			Modificar();
		}

		private void BorrarClick(object sender, System.EventArgs e)
		{
			Borrar();
		}
		private void Borrar()
		{
			TApp.SetWaitCursor();
			// The expense is taken from the row's tag, which was set when the row was built.
			TGasto Gasto = ListView1.SelectedTag<TGasto>();
			if (Gasto!=null)
			{
				// The row stays visible until a GastoBorrado message makes DispatchMessage reload
				// the list.
				TApp.DeleteGasto(Gasto.ID);
			}
			TApp.RestoreCursor();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are disposed only on an explicit Dispose call, not when a finalizer
			// runs.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary> 
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			fentaNix.TListViewColumn tListViewerColumn1 = new fentaNix.TListViewColumn();
			fentaNix.TListViewColumn tListViewerColumn2 = new fentaNix.TListViewColumn();
			fentaNix.TListViewColumn tListViewerColumn3 = new fentaNix.TListViewColumn();
			fentaNix.TListViewColumn tListViewerColumn4 = new fentaNix.TListViewColumn();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTablaGastos));
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.nuevoInsertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuBorrar = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuModificar = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.actualizarF5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cerrarEscToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ListView1 = new fentaNix.TListView();
			this.PanelTitulo = new System.Windows.Forms.Panel();
			this.tBevel1 = new fentaNix.TBevel();
			this.tLink4 = new fentaNix.TLink();
			this.LabelTotales = new System.Windows.Forms.Label();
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
			this.PanelTitulo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.nuevoInsertToolStripMenuItem,
			this.toolStripMenuItem1,
			this.MenuBorrar,
			this.MenuModificar,
			this.toolStripMenuItem3,
			this.actualizarF5ToolStripMenuItem,
			this.cerrarEscToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(185, 148);
			// 
			// nuevoInsertToolStripMenuItem
			// 
			this.nuevoInsertToolStripMenuItem.Name = "nuevoInsertToolStripMenuItem";
			this.nuevoInsertToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
			this.nuevoInsertToolStripMenuItem.Text = "Nuevo (Insert)";
			this.nuevoInsertToolStripMenuItem.Click += new System.EventHandler(this.NuevoClick);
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
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(181, 6);
			// 
			// actualizarF5ToolStripMenuItem
			// 
			this.actualizarF5ToolStripMenuItem.Name = "actualizarF5ToolStripMenuItem";
			this.actualizarF5ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
			this.actualizarF5ToolStripMenuItem.Text = "Actualizar (F5)";
			this.actualizarF5ToolStripMenuItem.Click += new System.EventHandler(this.ActualizarClick);
			// 
			// cerrarEscToolStripMenuItem
			// 
			this.cerrarEscToolStripMenuItem.Name = "cerrarEscToolStripMenuItem";
			this.cerrarEscToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
			this.cerrarEscToolStripMenuItem.Text = "Cerrar (Esc)";
			this.cerrarEscToolStripMenuItem.Click += new System.EventHandler(this.CerrarClick);
			// 
			// ListView1
			// 
			this.ListView1.AlternateBackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(255)));
			this.ListView1.Alternate = true;
			this.ListView1.BackColor = System.Drawing.Color.White;
			tListViewerColumn1.Resizable = true;
			tListViewerColumn1.Text = "Fecha";
			tListViewerColumn1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			tListViewerColumn1.Width = 100;
			tListViewerColumn2.Resizable = true;
			tListViewerColumn2.Text = "Partida";
			tListViewerColumn2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			tListViewerColumn2.Width = 250;
			tListViewerColumn3.Resizable = true;
			tListViewerColumn3.Text = "Descripción";
			tListViewerColumn3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			tListViewerColumn3.Width = 350;
			tListViewerColumn4.Resizable = true;
			tListViewerColumn4.Text = "Cantidad";
			tListViewerColumn4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			tListViewerColumn4.Width = 120;
			this.ListView1.Columns = new fentaNix.TListViewColumn[] {
			tListViewerColumn1,
			tListViewerColumn2,
			tListViewerColumn3,
			tListViewerColumn4};
			this.ListView1.ContextMenuStrip = this.contextMenuStrip1;
			this.ListView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ListView1.HeaderBackColor = System.Drawing.Color.FromArgb(((System.Byte)(240)), ((System.Byte)(240)), ((System.Byte)(240)));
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
			this.ListView1.Location = new System.Drawing.Point(0, 91);
			this.ListView1.MultiSelect = false;
			this.ListView1.Name = "ListView1";
			this.ListView1.SelectedBackColor = System.Drawing.Color.SteelBlue;
			this.ListView1.SelectedForeColor = System.Drawing.Color.White;
			this.ListView1.Size = new System.Drawing.Size(889, 380);
			this.ListView1.TabIndex = 274;
			this.ListView1.Text = "tListViewer1";
			this.ListView1.UnfocusedBackColor = System.Drawing.Color.Gray;
			this.ListView1.UnfocusedForeColor = System.Drawing.Color.White;
			this.ListView1.VerticalLinesDotted = true;
			this.ListView1.ShowVerticalLines = true;
			this.ListView1.OnSelectedIndexChanged += new System.Action(this.ListView1SelectdIndexChanged);
			this.ListView1.DoubleClick += new System.EventHandler(this.ListViewDoubleClick);
			// 
			// PanelTitulo
			// 
			this.PanelTitulo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(240)), ((System.Byte)(240)), ((System.Byte)(240)));
			this.PanelTitulo.Controls.Add(this.tBevel1);
			this.PanelTitulo.Controls.Add(this.tLink4);
			this.PanelTitulo.Controls.Add(this.LabelTotales);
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
			this.PanelTitulo.Size = new System.Drawing.Size(889, 91);
			this.PanelTitulo.TabIndex = 273;
			// 
			// tBevel1
			// 
			this.tBevel1.DotLength = 1;
			this.tBevel1.DottedSeparation = ((System.Byte)(1));
			this.tBevel1.LineAlign = fentaNix.TBevelLineAlign.LEFT;
			this.tBevel1.LineColor = System.Drawing.Color.Silver;
			this.tBevel1.LineType = fentaNix.TBevelLineType.DOTTED;
			this.tBevel1.Location = new System.Drawing.Point(448, 63);
			this.tBevel1.Name = "tBevel1";
			this.tBevel1.Size = new System.Drawing.Size(1, 15);
			this.tBevel1.TabIndex = 232;
			this.tBevel1.TabStop = false;
			this.tBevel1.Text = "tBevel1";
			// 
			// tLink4
			// 
			this.tLink4.AutoSize = true;
			this.tLink4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tLink4.ForeColor = System.Drawing.Color.MediumBlue;
			this.tLink4.Location = new System.Drawing.Point(455, 63);
			this.tLink4.Menu = null;
			this.tLink4.Name = "tLink4";
			this.tLink4.Size = new System.Drawing.Size(67, 15);
			this.tLink4.TabIndex = 231;
			this.tLink4.Tag = ((object)(0));
			this.tLink4.Text = "Cerrar (Esc)";
			this.tLink4.Click += new System.EventHandler(this.CerrarClick);
			// 
			// LabelTotales
			// 
			this.LabelTotales.AutoSize = true;
			this.LabelTotales.Location = new System.Drawing.Point(316, 36);
			this.LabelTotales.Name = "LabelTotales";
			this.LabelTotales.Size = new System.Drawing.Size(44, 15);
			this.LabelTotales.TabIndex = 0;
			this.LabelTotales.Text = "Totales";
			// 
			// tLink3
			// 
			this.tLink3.AutoSize = true;
			this.tLink3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tLink3.ForeColor = System.Drawing.Color.MediumBlue;
			this.tLink3.Location = new System.Drawing.Point(360, 63);
			this.tLink3.Menu = null;
			this.tLink3.Name = "tLink3";
			this.tLink3.Size = new System.Drawing.Size(82, 15);
			this.tLink3.TabIndex = 229;
			this.tLink3.Tag = ((object)(0));
			this.tLink3.Text = "Actualizar (F5)";
			this.tLink3.Click += new System.EventHandler(this.ActualizarClick);
			// 
			// tBevel14
			// 
			this.tBevel14.DotLength = 1;
			this.tBevel14.DottedSeparation = ((System.Byte)(1));
			this.tBevel14.LineAlign = fentaNix.TBevelLineAlign.LEFT;
			this.tBevel14.LineColor = System.Drawing.Color.Silver;
			this.tBevel14.LineType = fentaNix.TBevelLineType.DOTTED;
			this.tBevel14.Location = new System.Drawing.Point(353, 63);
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
			this.LinkModificar.Location = new System.Drawing.Point(230, 63);
			this.LinkModificar.Menu = null;
			this.LinkModificar.Name = "LinkModificar";
			this.LinkModificar.Size = new System.Drawing.Size(117, 15);
			this.LinkModificar.TabIndex = 226;
			this.LinkModificar.Tag = ((object)(0));
			this.LinkModificar.Text = "Modificar (F2 / Intro)";
			this.LinkModificar.Click += new System.EventHandler(this.ModificarClick);
			// 
			// tBevel4
			// 
			this.tBevel4.DotLength = 1;
			this.tBevel4.DottedSeparation = ((System.Byte)(1));
			this.tBevel4.LineAlign = fentaNix.TBevelLineAlign.LEFT;
			this.tBevel4.LineColor = System.Drawing.Color.Silver;
			this.tBevel4.LineType = fentaNix.TBevelLineType.DOTTED;
			this.tBevel4.Location = new System.Drawing.Point(223, 63);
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
			this.LinkBorrar.Location = new System.Drawing.Point(143, 63);
			this.LinkBorrar.Menu = null;
			this.LinkBorrar.Name = "LinkBorrar";
			this.LinkBorrar.Size = new System.Drawing.Size(74, 15);
			this.LinkBorrar.TabIndex = 224;
			this.LinkBorrar.Tag = ((object)(0));
			this.LinkBorrar.Text = "Borrar (Supr)";
			this.LinkBorrar.Click += new System.EventHandler(this.BorrarClick);
			// 
			// tBevel10
			// 
			this.tBevel10.DotLength = 1;
			this.tBevel10.DottedSeparation = ((System.Byte)(1));
			this.tBevel10.LineAlign = fentaNix.TBevelLineAlign.LEFT;
			this.tBevel10.LineColor = System.Drawing.Color.Silver;
			this.tBevel10.LineType = fentaNix.TBevelLineType.DOTTED;
			this.tBevel10.Location = new System.Drawing.Point(136, 63);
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
			this.EditFiltro.Decimals = ((System.Byte)(0));
			this.EditFiltro.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(200)));
			this.EditFiltro.ForeColor = System.Drawing.Color.Black;
			this.EditFiltro.Location = new System.Drawing.Point(51, 31);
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
			this.tLink1.Location = new System.Drawing.Point(48, 63);
			this.tLink1.Menu = null;
			this.tLink1.Name = "tLink1";
			this.tLink1.Size = new System.Drawing.Size(82, 15);
			this.tLink1.TabIndex = 223;
			this.tLink1.Tag = ((object)(0));
			this.tLink1.Text = "Nuevo (Insert)";
			this.tLink1.Click += new System.EventHandler(this.NuevoClick);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(9, 5);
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
			this.tBevel13.DottedSeparation = ((System.Byte)(1));
			this.tBevel13.LineAlign = fentaNix.TBevelLineAlign.BOTTOM;
			this.tBevel13.LineColor = System.Drawing.Color.Silver;
			this.tBevel13.LineType = fentaNix.TBevelLineType.DOTTED;
			this.tBevel13.Location = new System.Drawing.Point(0, 90);
			this.tBevel13.Name = "tBevel13";
			this.tBevel13.Size = new System.Drawing.Size(889, 1);
			this.tBevel13.TabIndex = 6;
			this.tBevel13.TabStop = false;
			this.tBevel13.Text = "tBevel13";
			// 
			// LabelTitulo
			// 
			this.LabelTitulo.AutoSize = true;
			this.LabelTitulo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelTitulo.ForeColor = System.Drawing.Color.Black;
			this.LabelTitulo.Location = new System.Drawing.Point(47, 8);
			this.LabelTitulo.Name = "LabelTitulo";
			this.LabelTitulo.Size = new System.Drawing.Size(66, 20);
			this.LabelTitulo.TabIndex = 0;
			this.LabelTitulo.Text = "GASTOS";
			// 
			// TTablaGastos
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.ListView1);
			this.Controls.Add(this.PanelTitulo);
			this.Name = "TTablaGastos";
			this.Size = new System.Drawing.Size(889, 471);
			this.contextMenuStrip1.ResumeLayout(false);
			this.PanelTitulo.ResumeLayout(false);
			this.PanelTitulo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
