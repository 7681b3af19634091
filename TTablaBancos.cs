/*
 * Shows the bank list as a page with an entity code, name and BIC/SWIFT column, narrowed by a text
 * filter. Actualizar reloads the Bancos collection and then calls MostrarDatos, while typing in
 * the filter calls only MostrarDatos, which rebuilds the rows from what is already loaded. Each
 * row carries its TBanco in Tag. MostrarDetalles reads that tag to enable or disable the edit and
 * delete actions. New, edit and delete go through TApp with a bank ID, and the BANCO_* messages
 * reach DispatchMessage, which reloads the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace fentaNix
{
	internal class TTablaBancos : fentaNix.TPage
	{
		/// <summary> Required designer variable. </summary>
		private System.ComponentModel.IContainer components = null;

		protected System.Windows.Forms.Panel PanelTitulo;
		protected System.Windows.Forms.PictureBox pictureBox1;
		private TBevel tBevel13;
		protected System.Windows.Forms.Label LabelTitulo;
		protected TLink tLink3;
		private TBevel tBevel14;
		protected TLink LinkModificar;
		private TBevel tBevel4;
		protected TLink LinkBorrar;
		private TBevel tBevel10;
		protected TEdit EditFiltro;
		protected TLink tLink1;
		protected fentaNix.TListView ListView1;
		private System.Windows.Forms.Panel panel2;
		private TBevel tBevel3;
		protected System.Windows.Forms.Label LabelTotales;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem MenuNuevo;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem MenuBorrar;
		private System.Windows.Forms.ToolStripMenuItem MenuModificar;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem MenuActualizar;

		/// <summary>
		/// Filled only by Select in Actualizar; the filter path only reads it, so rows reflect the
		/// last reload.
		/// </summary>
		private TBancoList Bancos = new TBancoList();


		#region Constructores/Destructor
		public TTablaBancos() : base()
		{
			// Must run before Init, since SetApariencia reads ListView1 and Init docks the page.
			InitializeComponent();
			
			Init();

            // Loads and shows the banks once the controls exist, so the page opens populated.
            Actualizar();
		}

		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                // The container holds the context menu, so it is released together with the page.
                if( components != null ) components.Dispose();
            }
            
            base.Dispose( disposing );
		}
		#endregion

		
		#region Metodos Privados
		private void Init()
		{
			this.Dock = DockStyle.Fill;
            
            SetApariencia();
        }

		private void SetApariencia()
		{
            // Overrides the designer's Alternate = true with the user setting; this is run again
            // on AparienciaChanged.
            ListView1.Alternate = TApp.PCSettings.MostrarColoresAlternos;
		}
		#endregion
		
			
		#region Metodos PÃºblicos
        public override void Actualizar()
        {
			TApp.SetWaitCursor();

			// Reloads the banks before redrawing; the filter box alone only calls MostrarDatos,
			// which refilters what is already loaded without touching the data.
			Bancos.Select();
            MostrarDatos();
			
			ActiveControl = EditFiltro; // vuelvo el foco a la caja de filtro
			
			TApp.RestoreCursor();
        }

		private void MostrarDatos()
		{
			TApp.SetWaitCursor();

			// The filter is read through ToString() on the edit control, not its Text property;
			// whatever it returns is passed to each bank's Contains test.
			string Texto = EditFiltro.ToString();

			// Bracketing the clear and refill lets the list redraw once rather than once per row.
			ListView1.BeginUpdate();
			ListView1.ClearItems();

			foreach( TBanco Item in Bancos )
			{
				// A bank that does not match gets no row but still counts in Bancos.Count below.
				if( Item.Contains( Texto ) )
				{
					TListViewItem item = ListView1.GetNewItem();
				
					item.AddSubItem( Item.GetEntidadString() );
					item.AddSubItem( Item.Nombre );
					item.AddSubItem( Item.BIC );

					// Modificar and Borrar read the bank back from this tag, so every row must
					// carry its TBanco.
					item.Tag = Item;
				}
			}

			ListView1.EndUpdate();

			// For example, with 40 banks loaded and 5 matching, TotalCount is 5 and TotalReg 40.
			int TotalCount = ListView1.CountItems;
			int TotalReg = Bancos.Count;

			// Shown count comes from the list after filtering, total from the loaded collection,
			// so with a filter active the first is never larger than the second.
			LabelTotales.Text = TStringManager.SeMuestran(TotalCount, TotalReg);

            // Refilling the list can drop the selection, so the edit and delete actions are
            // re-enabled only if a bank is still selected.
            MostrarDetalles();

			TApp.RestoreCursor();
		}
		
		private void MostrarDetalles()
		{
			// A null or non-bank tag disables the actions that need a selected bank.
			bool Bool = ListView1.SelectedTag<TBanco>() != null;

            // Links and context-menu entries share one flag, so both routes agree on what is
            // allowed.
            LinkBorrar.Enabled = Bool;
            LinkModificar.Enabled = Bool;

            MenuBorrar.Enabled = Bool;
            MenuModificar.Enabled = Bool;
		}


		public override  void DispatchMessage( TMessage message )
		{
			// Message types not listed here are ignored by this page.
			switch( message.Type )
			{
                case TMessageType.AparienciaChanged:
                    this.SetApariencia();
                    break;

                // Bank edits, deletions and changes to entities all reload the page, since the
                // code column comes from GetEntidadString.
                case TMessageType.BANCO_CREADO:
                case TMessageType.BANCO_BORRADO:
                case TMessageType.BANCO_MODIFICADO:
                    this.Actualizar();
                    break;
			}
		}
		#endregion

	
		#region Eventos
		private void ActualizarClick(object sender, System.EventArgs e)
        {
			Actualizar();
        }

		private void EditFiltroTextChanged(object sender, System.EventArgs e)
		{
			// Each change refilters in memory without reloading the banks.
			MostrarDatos();
        }

		/// <summary>
		/// Insert, Delete, Return and F2 are handled here and not passed on to the base page; other
		/// keys are.
		/// </summary>
		protected override void OnKeyDown( KeyEventArgs e)
		{
			switch( e.KeyCode )
			{
				case Keys.Insert:
					Nuevo();
					break;
				case Keys.Delete:
					Borrar();
					break;
				case Keys.Return:
				case Keys.F2:
					Modificar();
					break;
				default:
					base.OnKeyDown( e );
					break;
			}
		}

		private void NuevoClick(object sender, System.EventArgs e)
		{
			Nuevo();
		}

		private void Nuevo()
		{
            // An ID of 0 opens the bank editor for a new record.
            TApp.EditBanco( 0 );
		}
		
		private void ModificarClick(object sender, System.EventArgs e)
		{
			Modificar();
		}

		private void Modificar()
		{
			// Reached from Return/F2, double-click, the link and the menu; with no bank selected
			// nothing happens.
			TBanco fp = ListView1.SelectedTag<TBanco>();
			
			if( fp != null )
			{
                TApp.EditBanco( fp.ID );
			}
		}

		private void BorrarClick(object sender, System.EventArgs e)
		{
			Borrar();
		}

		private void Borrar()
		{
			// The row is not removed here; the list changes only when Actualizar reloads, as on a
			// BANCO_BORRADO message.
			TBanco fp = ListView1.SelectedTag<TBanco>();
			
			if( fp != null )
			{
                TApp.DeleteBanco( fp.ID );
			}
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTablaBancos));
			fentaNix.TListViewColumn Col1 = new fentaNix.TListViewColumn();
			fentaNix.TListViewColumn Col2 = new fentaNix.TListViewColumn();
			fentaNix.TListViewColumn Col3 = new fentaNix.TListViewColumn();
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
			this.ListView1 = new fentaNix.TListView();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip( this.components );
			this.MenuNuevo = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuBorrar = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuModificar = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuActualizar = new System.Windows.Forms.ToolStripMenuItem();
			this.panel2 = new System.Windows.Forms.Panel();
			this.tBevel3 = new fentaNix.TBevel();
			this.LabelTotales = new System.Windows.Forms.Label();
			this.PanelTitulo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// PanelTitulo
			// 
			this.PanelTitulo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(240)), ((System.Byte)(240)), ((System.Byte)(240)));
			this.PanelTitulo.Controls.Add( this.tLink3 );
			this.PanelTitulo.Controls.Add( this.tBevel14 );
			this.PanelTitulo.Controls.Add( this.LinkModificar );
			this.PanelTitulo.Controls.Add( this.tBevel4 );
			this.PanelTitulo.Controls.Add( this.LinkBorrar );
			this.PanelTitulo.Controls.Add( this.tBevel10 );
			this.PanelTitulo.Controls.Add( this.EditFiltro );
			this.PanelTitulo.Controls.Add( this.tLink1 );
			this.PanelTitulo.Controls.Add( this.pictureBox1 );
			this.PanelTitulo.Controls.Add( this.tBevel13 );
			this.PanelTitulo.Controls.Add( this.LabelTitulo );
			this.PanelTitulo.Dock = System.Windows.Forms.DockStyle.Top;
			this.PanelTitulo.ForeColor = System.Drawing.Color.Black;
			this.PanelTitulo.Location = new System.Drawing.Point( 0, 0 );
			this.PanelTitulo.Name = "PanelTitulo";
			this.PanelTitulo.Size = new System.Drawing.Size( 948, 84 );
			this.PanelTitulo.TabIndex = 268;
			// 
			// tLink3
			// 
			this.tLink3.AutoSize = true;
			this.tLink3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tLink3.ForeColor = System.Drawing.Color.MediumBlue;
			this.tLink3.Location = new System.Drawing.Point( 360, 62 );
			this.tLink3.Menu = null;
			this.tLink3.Name = "tLink3";
			this.tLink3.Size = new System.Drawing.Size( 82, 15 );
			this.tLink3.TabIndex = 229;
			this.tLink3.Tag = 0;
			this.tLink3.Text = "Actualizar (F5)";
			this.tLink3.Click += new System.EventHandler( this.ActualizarClick );
			// 
			// tBevel14
			// 
			this.tBevel14.DotLength = 1;
			this.tBevel14.DottedSeparation = 1;
			this.tBevel14.LineAlign = fentaNix.TBevelLineAlign.LEFT;
			this.tBevel14.LineColor = System.Drawing.Color.Silver;
			this.tBevel14.LineType = fentaNix.TBevelLineType.DOTTED;
			this.tBevel14.Location = new System.Drawing.Point( 353, 62 );
			this.tBevel14.Name = "tBevel14";
			this.tBevel14.Size = new System.Drawing.Size( 1, 15 );
			this.tBevel14.TabIndex = 228;
			this.tBevel14.TabStop = false;
			this.tBevel14.Text = "tBevel14";
			// 
			// LinkModificar
			// 
			this.LinkModificar.AutoSize = true;
			this.LinkModificar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LinkModificar.ForeColor = System.Drawing.Color.MediumBlue;
			this.LinkModificar.Location = new System.Drawing.Point( 230, 62 );
			this.LinkModificar.Menu = null;
			this.LinkModificar.Name = "LinkModificar";
			this.LinkModificar.Size = new System.Drawing.Size( 117, 15 );
			this.LinkModificar.TabIndex = 226;
			this.LinkModificar.Tag = 0;
			this.LinkModificar.Text = "Modificar (F2 / Intro)";
			this.LinkModificar.Click += new System.EventHandler( this.ModificarClick );
			// 
			// tBevel4
			// 
			this.tBevel4.DotLength = 1;
			this.tBevel4.DottedSeparation = 1;
			this.tBevel4.LineAlign = fentaNix.TBevelLineAlign.LEFT;
			this.tBevel4.LineColor = System.Drawing.Color.Silver;
			this.tBevel4.LineType = fentaNix.TBevelLineType.DOTTED;
			this.tBevel4.Location = new System.Drawing.Point( 223, 62 );
			this.tBevel4.Name = "tBevel4";
			this.tBevel4.Size = new System.Drawing.Size( 1, 15 );
			this.tBevel4.TabIndex = 227;
			this.tBevel4.TabStop = false;
			this.tBevel4.Text = "tBevel4";
			// 
			// LinkBorrar
			// 
			this.LinkBorrar.AutoSize = true;
			this.LinkBorrar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LinkBorrar.ForeColor = System.Drawing.Color.MediumBlue;
			this.LinkBorrar.Location = new System.Drawing.Point( 143, 62 );
			this.LinkBorrar.Menu = null;
			this.LinkBorrar.Name = "LinkBorrar";
			this.LinkBorrar.Size = new System.Drawing.Size( 74, 15 );
			this.LinkBorrar.TabIndex = 224;
			this.LinkBorrar.Tag = 0;
			this.LinkBorrar.Text = "Borrar (Supr)";
			this.LinkBorrar.Click += new System.EventHandler( this.BorrarClick );
			// 
			// tBevel10
			// 
			this.tBevel10.DotLength = 1;
			this.tBevel10.DottedSeparation = 1;
			this.tBevel10.LineAlign = fentaNix.TBevelLineAlign.LEFT;
			this.tBevel10.LineColor = System.Drawing.Color.Silver;
			this.tBevel10.LineType = fentaNix.TBevelLineType.DOTTED;
			this.tBevel10.Location = new System.Drawing.Point( 136, 62 );
			this.tBevel10.Name = "tBevel10";
			this.tBevel10.Size = new System.Drawing.Size( 1, 15 );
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
			this.EditFiltro.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(200)));
			this.EditFiltro.ForeColor = System.Drawing.Color.Black;
			this.EditFiltro.Location = new System.Drawing.Point( 51, 30 );
			this.EditFiltro.MaxLength = 255;
			this.EditFiltro.MinimumSize = new System.Drawing.Size( 0, 18 );
			this.EditFiltro.Multiline = false;
			this.EditFiltro.Name = "EditFiltro";
			this.EditFiltro.PermitirNegativos = true;
			this.EditFiltro.ReadOnly = false;
			this.EditFiltro.Size = new System.Drawing.Size( 259, 24 );
			this.EditFiltro.TabIndex = 221;
			this.EditFiltro.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditFiltro.UseDecimalSeparator = true;
			this.EditFiltro.UseSystemPasswordChar = false;
			this.EditFiltro.TextChanged += new System.EventHandler( this.EditFiltroTextChanged );
			// 
			// tLink1
			// 
			this.tLink1.AutoSize = true;
			this.tLink1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tLink1.ForeColor = System.Drawing.Color.MediumBlue;
			this.tLink1.Location = new System.Drawing.Point( 48, 62 );
			this.tLink1.Menu = null;
			this.tLink1.Name = "tLink1";
			this.tLink1.Size = new System.Drawing.Size( 82, 15 );
			this.tLink1.TabIndex = 223;
			this.tLink1.Tag = 0;
			this.tLink1.Text = "Nuevo (Insert)";
			this.tLink1.Click += new System.EventHandler( this.NuevoClick );
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ( (System.Drawing.Image)( resources.GetObject( "pictureBox1.Image" ) ) );
			this.pictureBox1.Location = new System.Drawing.Point( 9, 7 );
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size( 32, 32 );
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 8;
			this.pictureBox1.TabStop = false;
			// 
			// tBevel13
			// 
			this.tBevel13.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tBevel13.DotLength = 1;
			this.tBevel13.DottedSeparation = 1;
			this.tBevel13.LineAlign = fentaNix.TBevelLineAlign.BOTTOM;
			this.tBevel13.LineColor = System.Drawing.Color.Silver;
			this.tBevel13.LineType = fentaNix.TBevelLineType.DOTTED;
			this.tBevel13.Location = new System.Drawing.Point( 0, 83 );
			this.tBevel13.Name = "tBevel13";
			this.tBevel13.Size = new System.Drawing.Size( 948, 1 );
			this.tBevel13.TabIndex = 6;
			this.tBevel13.TabStop = false;
			this.tBevel13.Text = "tBevel13";
			// 
			// LabelTitulo
			// 
			this.LabelTitulo.AutoSize = true;
			this.LabelTitulo.Font = new System.Drawing.Font( "Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)) );
			this.LabelTitulo.ForeColor = System.Drawing.Color.Black;
			this.LabelTitulo.Location = new System.Drawing.Point( 47, 7 );
			this.LabelTitulo.Name = "LabelTitulo";
			this.LabelTitulo.Size = new System.Drawing.Size( 70, 20 );
			this.LabelTitulo.TabIndex = 0;
			this.LabelTitulo.Text = "BANCOS";
			// 
			// ListView1
			// 
			this.ListView1.AlternateBackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(255)));
			this.ListView1.Alternate = true;
			this.ListView1.BackColor = System.Drawing.Color.White;
			Col1.Resizable = true;
			Col1.Text = "Entidad";
			Col1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			Col1.Width = 80;
			Col2.Resizable = true;
			Col2.Text = "Nombre";
			Col2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			Col2.Width = 400;
			Col3.Resizable = true;
			Col3.Text = "BIC/SWIFT";
			Col3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			Col3.Width = 180;
			this.ListView1.Columns = new fentaNix.TListViewColumn[] {
        Col1,
        Col2,
        Col3};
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
			this.ListView1.Location = new System.Drawing.Point( 0, 84 );
			this.ListView1.MultiSelect = false;
			this.ListView1.Name = "ListView1";
			this.ListView1.SelectedBackColor = System.Drawing.Color.SteelBlue;
			this.ListView1.SelectedForeColor = System.Drawing.Color.White;
			this.ListView1.Size = new System.Drawing.Size( 948, 496 );
			this.ListView1.TabIndex = 270;
			this.ListView1.Text = "tListViewer1";
			this.ListView1.UnfocusedBackColor = System.Drawing.Color.Gray;
			this.ListView1.UnfocusedForeColor = System.Drawing.Color.White;
			this.ListView1.VerticalLinesDotted = true;
			this.ListView1.ShowVerticalLines = true;
			this.ListView1.OnSelectedIndexChanged += new System.Action( this.MostrarDetalles );
			this.ListView1.DoubleClick += new System.EventHandler( this.ModificarClick );
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
			this.MenuNuevo,
			this.toolStripMenuItem1,
			this.MenuBorrar,
			this.MenuModificar,
			this.toolStripMenuItem2,
			this.MenuActualizar} );
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size( 185, 126 );
			// 
			// MenuNuevo
			// 
			this.MenuNuevo.Name = "MenuNuevo";
			this.MenuNuevo.Size = new System.Drawing.Size( 184, 22 );
			this.MenuNuevo.Text = "Nuevo (Insert)";
			this.MenuNuevo.Click += new System.EventHandler( this.NuevoClick );
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size( 181, 6 );
			// 
			// MenuBorrar
			// 
			this.MenuBorrar.Name = "MenuBorrar";
			this.MenuBorrar.Size = new System.Drawing.Size( 184, 22 );
			this.MenuBorrar.Text = "Borrar (Supr)";
			this.MenuBorrar.Click += new System.EventHandler( this.BorrarClick );
			// 
			// MenuModificar
			// 
			this.MenuModificar.Name = "MenuModificar";
			this.MenuModificar.Size = new System.Drawing.Size( 184, 22 );
			this.MenuModificar.Text = "Modificar (F2 / Intro)";
			this.MenuModificar.Click += new System.EventHandler( this.ModificarClick );
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size( 181, 6 );
			// 
			// MenuActualizar
			// 
			this.MenuActualizar.Name = "MenuActualizar";
			this.MenuActualizar.Size = new System.Drawing.Size( 184, 22 );
			this.MenuActualizar.Text = "Actualizar (F5)";
			this.MenuActualizar.Click += new System.EventHandler( this.ActualizarClick );
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(240)), ((System.Byte)(240)), ((System.Byte)(240)));
			this.panel2.Controls.Add( this.tBevel3 );
			this.panel2.Controls.Add( this.LabelTotales );
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point( 0, 580 );
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size( 948, 29 );
			this.panel2.TabIndex = 269;
			// 
			// tBevel3
			// 
			this.tBevel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.tBevel3.DotLength = 1;
			this.tBevel3.DottedSeparation = 1;
			this.tBevel3.LineAlign = fentaNix.TBevelLineAlign.BOTTOM;
			this.tBevel3.LineColor = System.Drawing.Color.Silver;
			this.tBevel3.LineType = fentaNix.TBevelLineType.SIMPLE;
			this.tBevel3.Location = new System.Drawing.Point( 0, 0 );
			this.tBevel3.Name = "tBevel3";
			this.tBevel3.Size = new System.Drawing.Size( 948, 1 );
			this.tBevel3.TabIndex = 8;
			this.tBevel3.TabStop = false;
			this.tBevel3.Text = "tBevel3";
			// 
			// LabelTotales
			// 
			this.LabelTotales.AutoSize = true;
			this.LabelTotales.Location = new System.Drawing.Point( 6, 7 );
			this.LabelTotales.Name = "LabelTotales";
			this.LabelTotales.Size = new System.Drawing.Size( 44, 15 );
			this.LabelTotales.TabIndex = 0;
			this.LabelTotales.Text = "Totales";
			// 
			// TTablaBancos
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add( this.ListView1 );
			this.Controls.Add( this.panel2 );
			this.Controls.Add( this.PanelTitulo );
			this.Name = "TTablaBancos";
			this.Size = new System.Drawing.Size( 948, 609 );
			this.PanelTitulo.ResumeLayout( false );
			this.PanelTitulo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.contextMenuStrip1.ResumeLayout( false );
			this.panel2.ResumeLayout( false );
			this.panel2.PerformLayout();
			this.ResumeLayout( false );

		}
		#endregion
	}
}
