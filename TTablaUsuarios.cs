/*
 * Shows the loaded users in a list view, filtered by the text in EditFiltro, and offers create,
 * delete and modify through links, a context menu, keys and double-click. The constructor builds
 * the controls, applies appearance, then calls Actualizar, which reloads Usuarios and calls
 * MostrarDatos to rebuild the rows. MostrarDetalles keeps links, menu items and the info card in
 * step with the selection. Changes are handed to TCommands by user Id, and the list reloads when
 * DispatchMessage receives a USUARIO_* message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace fentaNix
{
    internal class TTablaUsuarios : TPage
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem nuevoInsertToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem MenuBorrar;
        private System.Windows.Forms.ToolStripMenuItem MenuModificar;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem actualizarF5ToolStripMenuItem;
        protected TListView ListView1;
        private System.Windows.Forms.Panel panel2;
        private TBevel tBevel3;
        protected System.Windows.Forms.Label LabelTotales;
        protected System.Windows.Forms.Panel PanelComandos;
        private TBevel tBevel14;
        protected TLink LinkModificar;
        private TBevel tBevel4;
        protected TLink LinkBorrar;
        private TBevel tBevel10;
        private TBevel tBevel11;
        protected TEdit EditFiltro;
        protected TLink tLink1;
        protected TLink tLink2;
        protected System.Windows.Forms.Panel PanelTitulo;
        protected System.Windows.Forms.PictureBox pictureBox1;
        private TBevel tBevel13;
        protected System.Windows.Forms.Label LabelTitulo;
        private TUsuarioInfoControl InfoControl;

        /// <summary>
        /// Shared by MostrarDatos and the Count shown in LabelTotales; only Actualizar refills it,
        /// so filtering always works on the last loaded set.
        /// </summary>
        private TUsuarioList Usuarios = new TUsuarioList();

        public TTablaUsuarios()
        {
            // Must run first: Init, SetApariencia and Actualizar all touch ListView1, EditFiltro
            // and InfoControl, which are null before this.
            InitializeComponent();

            // Init sets FirstActiveControl, the target that Actualizar's SetFocus falls back to,
            // so it has to run before Actualizar.
            Init();
            Actualizar();

        }

        void Init()
        {
            this.Dock = DockStyle.Fill;
            FirstActiveControl = EditFiltro;

            SetApariencia();
        }

        void SetApariencia()
        {
            // The designer turns alternate colours on; this overrides that with the user's
            // setting.
            ListView1.Alternate = TApp.PCSettings.MostrarColoresAlternos;
            // Card visibility depends on PCSettings, so appearance changes re-run it.
            MostrarDetalles();

        }

        public override void Actualizar()
        {
            TApp.SetWaitCursor();

            // Reloads the user list before repainting; filtering alone only repaints what is
            // already loaded.
            Usuarios.Select();
            MostrarDatos();

            // The active control is cleared so SetFocus falls back to the filter box.
            LastActiveControl = null;

            SetFocus();

            TApp.RestoreCursor();
        }

        void MostrarDatos()
        {
            TApp.SetWaitCursor();

            // The filter text is read once, so every row in the loop is tested against the same
            // string.
            String filtro = EditFiltro.ToString();

            ListView1.BeginUpdate();
            // Old rows are dropped before the loop, so rows never pile up across filter changes or
            // reloads.
            ListView1.ClearItems();

            foreach (TUsuario r in Usuarios)
            {
                // Rows that fail the filter get no list item, so the shown count below can be
                // smaller than the total; an empty filter is passed on unchanged to Contains.
                if (r.Contains(filtro))
                {
                    TListViewItem item = ListView1.GetNewItem();

                    // Subitems fill the columns in order, so Nombre lands under the "Usuario"
                    // header and Descripcion under "Nombre"; reordering these breaks the match
                    // with Columns.
                    item.AddSubItem(r.Nombre);
                    item.AddSubItem(r.Descripcion);

                    // Borrar and Modificar read the user back from this Tag, so every row must
                    // carry its TUsuario here.
                    item.Tag = r;
                }
            }

            ListView1.EndUpdate();

            // The list was just rebuilt, so the link and menu states are recomputed against the
            // new selection.
            MostrarDetalles();

            // Counts only the rows that passed the filter.
            int mostradas = ListView1.CountItems;
            // The total counts every loaded user, not just the filtered rows; for example 3 of 10
            // when the filter keeps three.
            int total = Usuarios.Count;

            LabelTotales.Text = TStringManager.SeMuestran(mostradas, total);

            TApp.RestoreCursor();
        }

        /// <summary>
        /// Runs on every selection change (wired in InitializeComponent), after each rebuild and on
        /// appearance changes.
        /// </summary>
        void MostrarDetalles()
        {
            // Delete and edit stay disabled until a row is selected, so links and menu never act
            // on nothing.
            Boolean activo = ListView1.SelectedItem != null;

            LinkBorrar.Enabled = activo;
            LinkModificar.Enabled = activo;
            
			MenuBorrar.Enabled = activo;
            MenuModificar.Enabled = activo;

            if (activo)
            {
                // The card is refilled only when a row is selected; with none it keeps its old
                // user but is hidden by the next line.
                InfoControl.SetUsuario(ListView1.SelectedTag<TUsuario>());
            }
            // The card shows only when a user is selected and the setting allows it.
            InfoControl.Visible = activo && TApp.PCSettings.MostrarFichaDeDatos;
        }

        void Nuevo()
        {
            // Id 0 opens the editor for a new user.
            TCommands.EditUsuario(0);
        }

        void Borrar()
        {
            // Keys reach this without the Enabled check the links get, so with no selection r is
            // null and nothing happens.
            TUsuario r = ListView1.SelectedTag<TUsuario>();

            if (r != null)
            {
                // The list is not touched here; it reloads when DispatchMessage receives
                // USUARIO_BORRADO.
                TCommands.DeleteUsuario(r.Id);
            }
        }

        void Modificar()
        {
            TUsuario r = ListView1.SelectedTag<TUsuario>();

            if (r != null)
            {
                TCommands.EditUsuario(r.Id);
            }
        }

        /// <summary>
        /// Message types not listed below are ignored.
        /// </summary>
        public override void DispatchMessage(TMessage message)
        {      
            switch (message.Type)
            {
                // A user created, deleted or modified triggers a full reload of this list.
                case TMessageType.USUARIO_CREADO :
                case TMessageType.USUARIO_BORRADO :
                case TMessageType.USUARIO_MODIFICADO :

                    Actualizar();

                    break;

                case TMessageType.AparienciaChanged :

                    // Only the row colours change here, so the data is not reloaded.
                    SetApariencia();

                    break;
                }
        }


        void BorrarClick(object sender, EventArgs e)
        {
            Borrar();
        }

        void ModificarClick(object sender, EventArgs e)
        {
            Modificar();
        }

        void Nuevo_Click(object sender, EventArgs e)
        {
            Nuevo();
        }

        void Actualizar_Click(object sender, EventArgs e)
        {
            Actualizar();
        }

        /// <summary>
        /// Each text change rebuilds the rows from the users already loaded; no reload takes place.
        /// </summary>
        void EditFiltro_TextChanged(object sender, EventArgs e)
        {
            MostrarDatos();
        }
        
        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Insert is not gated on focus, so it opens a new user even from the filter box.
                case Keys.Insert :

                    Nuevo();

                    break;

                case Keys.Delete :

					// Delete and edit keys act only while the list has focus, so Supr or Intro
					// typed in the filter box are not taken as commands.
					if (ListView1.Focused)
					{
	                    Borrar();
					}

                    break;

                // Enter and F2 share the edit path, as does double-click on the list.
                case Keys.Enter:
                case Keys.F2 :

					if (ListView1.Focused)
					{
	                    Modificar();
					}

                    break;

                // Unhandled keys go to the base page so its own shortcuts still work.
                default :

                    base.OnKeyDown(e);

                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the handlers that drive the page: the menu items and links
        /// call the click handlers, EditFiltro's TextChanged calls MostrarDatos, and the list's
        /// selection change calls MostrarDetalles. Controls are docked in reverse of the order they
        /// are added, so ListView1, added first with Fill, gets the space left after the title,
        /// commands, totals panel and the right-docked InfoControl.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            TListViewColumn columnaUsuario = new TListViewColumn();
            TListViewColumn columnaNombre = new TListViewColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTablaUsuarios));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.nuevoInsertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuBorrar = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuModificar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.actualizarF5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ListView1 = new TListView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tBevel3 = new TBevel();
            this.LabelTotales = new System.Windows.Forms.Label();
            this.PanelComandos = new System.Windows.Forms.Panel();
            this.tBevel14 = new TBevel();
            this.LinkModificar = new TLink();
            this.tBevel4 = new TBevel();
            this.LinkBorrar = new TLink();
            this.tBevel10 = new TBevel();
            this.tBevel11 = new TBevel();
            this.EditFiltro = new TEdit();
            this.tLink1 = new TLink();
            this.tLink2 = new TLink();
            this.PanelTitulo = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tBevel13 = new TBevel();
            this.LabelTitulo = new System.Windows.Forms.Label();
            this.InfoControl = new TUsuarioInfoControl();
            this.contextMenuStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.PanelComandos.SuspendLayout();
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
            // actualizarF5ToolStripMenuItem
            // 
            this.actualizarF5ToolStripMenuItem.Name = "actualizarF5ToolStripMenuItem";
            this.actualizarF5ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.actualizarF5ToolStripMenuItem.Text = "Actualizar (F5)";
            this.actualizarF5ToolStripMenuItem.Click += new System.EventHandler(this.Actualizar_Click);
            // 
            // ListView1
            // 
            this.ListView1.AlternateBackColor = System.Drawing.Color.FromArgb(245, 245, 255);
            this.ListView1.Alternate = true;
            this.ListView1.BackColor = System.Drawing.Color.White;
            columnaUsuario.Resizable = true;
            columnaUsuario.Text = "Usuario";
            columnaUsuario.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            columnaUsuario.Width = 150;
            columnaNombre.Resizable = true;
            columnaNombre.Text = "Nombre";
            columnaNombre.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            columnaNombre.Width = 300;
            this.ListView1.Columns = new TListViewColumn[] {
            columnaUsuario,
            columnaNombre};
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
            this.ListView1.Name = "ListView1";
            this.ListView1.SelectedBackColor = System.Drawing.Color.SteelBlue;
            this.ListView1.SelectedForeColor = System.Drawing.Color.White;
            this.ListView1.Size = new System.Drawing.Size(964, 382);
            this.ListView1.TabIndex = 268;
            this.ListView1.Text = "tListViewer1";
            this.ListView1.VerticalLinesDotted = true;
            this.ListView1.ShowVerticalLines = true;
            this.ListView1.OnSelectedIndexChanged += new System.Action(this.MostrarDetalles);
            this.ListView1.DoubleClick += new System.EventHandler(this.ModificarClick);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panel2.Controls.Add(this.tBevel3);
            this.panel2.Controls.Add(this.LabelTotales);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 449);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(964, 29);
            this.panel2.TabIndex = 266;
            // 
            // tBevel3
            // 
            this.tBevel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tBevel3.DotLength = 1;
            this.tBevel3.DottedSeparation = 1;
            this.tBevel3.LineAlign = TBevelLineAlign.TOP;
            this.tBevel3.LineColor = System.Drawing.Color.Silver;
            this.tBevel3.LineType = TBevelLineType.DOTTED;
            this.tBevel3.Location = new System.Drawing.Point(0, 0);
            this.tBevel3.Name = "tBevel3";
            this.tBevel3.Size = new System.Drawing.Size(964, 1);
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
            this.PanelComandos.Controls.Add(this.tBevel14);
            this.PanelComandos.Controls.Add(this.LinkModificar);
            this.PanelComandos.Controls.Add(this.tBevel4);
            this.PanelComandos.Controls.Add(this.LinkBorrar);
            this.PanelComandos.Controls.Add(this.tBevel10);
            this.PanelComandos.Controls.Add(this.tBevel11);
            this.PanelComandos.Controls.Add(this.EditFiltro);
            this.PanelComandos.Controls.Add(this.tLink1);
            this.PanelComandos.Controls.Add(this.tLink2);
            this.PanelComandos.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelComandos.Location = new System.Drawing.Point(0, 36);
            this.PanelComandos.Name = "PanelComandos";
            this.PanelComandos.Size = new System.Drawing.Size(964, 31);
            this.PanelComandos.TabIndex = 265;
            // 
            // tBevel14
            // 
            this.tBevel14.DotLength = 1;
            this.tBevel14.DottedSeparation = 1;
            this.tBevel14.LineAlign = TBevelLineAlign.LEFT;
            this.tBevel14.LineColor = System.Drawing.Color.Silver;
            this.tBevel14.LineType = TBevelLineType.SIMPLE;
            this.tBevel14.Location = new System.Drawing.Point(579, 8);
            this.tBevel14.Name = "tBevel14";
            this.tBevel14.Size = new System.Drawing.Size(1, 15);
            this.tBevel14.TabIndex = 218;
            this.tBevel14.TabStop = false;
            this.tBevel14.Text = "tBevel14";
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
            this.LinkModificar.Click += new System.EventHandler(this.ModificarClick);
            // 
            // tBevel4
            // 
            this.tBevel4.DotLength = 1;
            this.tBevel4.DottedSeparation = 1;
            this.tBevel4.LineAlign = TBevelLineAlign.LEFT;
            this.tBevel4.LineColor = System.Drawing.Color.Silver;
            this.tBevel4.LineType = TBevelLineType.SIMPLE;
            this.tBevel4.Location = new System.Drawing.Point(449, 8);
            this.tBevel4.Name = "tBevel4";
            this.tBevel4.Size = new System.Drawing.Size(1, 15);
            this.tBevel4.TabIndex = 216;
            this.tBevel4.TabStop = false;
            this.tBevel4.Text = "tBevel4";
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
            this.LinkBorrar.Click += new System.EventHandler(this.BorrarClick);
            // 
            // tBevel10
            // 
            this.tBevel10.DotLength = 1;
            this.tBevel10.DottedSeparation = 1;
            this.tBevel10.LineAlign = TBevelLineAlign.LEFT;
            this.tBevel10.LineColor = System.Drawing.Color.Silver;
            this.tBevel10.LineType = TBevelLineType.SIMPLE;
            this.tBevel10.Location = new System.Drawing.Point(362, 8);
            this.tBevel10.Name = "tBevel10";
            this.tBevel10.Size = new System.Drawing.Size(1, 15);
            this.tBevel10.TabIndex = 214;
            this.tBevel10.TabStop = false;
            this.tBevel10.Text = "tBevel10";
            // 
            // tBevel11
            // 
            this.tBevel11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tBevel11.DotLength = 1;
            this.tBevel11.DottedSeparation = 1;
            this.tBevel11.LineAlign = TBevelLineAlign.TOP;
            this.tBevel11.LineColor = System.Drawing.Color.Silver;
            this.tBevel11.LineType = TBevelLineType.SIMPLE;
            this.tBevel11.Location = new System.Drawing.Point(0, 30);
            this.tBevel11.Name = "tBevel11";
            this.tBevel11.Size = new System.Drawing.Size(964, 1);
            this.tBevel11.TabIndex = 212;
            this.tBevel11.TabStop = false;
            this.tBevel11.Text = "tBevel11";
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
            this.EditFiltro.DataType = TEdit.TDataType.String;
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
            // PanelTitulo
            // 
            this.PanelTitulo.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.PanelTitulo.Controls.Add(this.pictureBox1);
            this.PanelTitulo.Controls.Add(this.tBevel13);
            this.PanelTitulo.Controls.Add(this.LabelTitulo);
            this.PanelTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTitulo.ForeColor = System.Drawing.Color.Black;
            this.PanelTitulo.Location = new System.Drawing.Point(0, 0);
            this.PanelTitulo.Name = "PanelTitulo";
            this.PanelTitulo.Size = new System.Drawing.Size(964, 36);
            this.PanelTitulo.TabIndex = 267;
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
            // tBevel13
            // 
            this.tBevel13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tBevel13.DotLength = 1;
            this.tBevel13.DottedSeparation = 1;
            this.tBevel13.LineAlign = TBevelLineAlign.TOP;
            this.tBevel13.LineColor = System.Drawing.Color.Silver;
            this.tBevel13.LineType = TBevelLineType.SIMPLE;
            this.tBevel13.Location = new System.Drawing.Point(0, 35);
            this.tBevel13.Name = "tBevel13";
            this.tBevel13.Size = new System.Drawing.Size(964, 1);
            this.tBevel13.TabIndex = 6;
            this.tBevel13.TabStop = false;
            this.tBevel13.Text = "tBevel13";
            // 
            // LabelTitulo
            // 
            this.LabelTitulo.AutoSize = true;
            this.LabelTitulo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTitulo.ForeColor = System.Drawing.Color.Black;
            this.LabelTitulo.Location = new System.Drawing.Point(39, 8);
            this.LabelTitulo.Name = "LabelTitulo";
            this.LabelTitulo.Size = new System.Drawing.Size(84, 20);
            this.LabelTitulo.TabIndex = 0;
            this.LabelTitulo.Text = "USUARIOS";
            // 
            // InfoControl
            // 
            this.InfoControl.AutoScroll = true;
            this.InfoControl.Dock = System.Windows.Forms.DockStyle.Right;
            this.InfoControl.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InfoControl.Name = "InfoControl";
            this.InfoControl.Size = new System.Drawing.Size(444, 382);
            this.InfoControl.TabIndex = 269;
            // 
            // TTablaUsuarios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ListView1);
            this.Controls.Add(this.InfoControl);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.PanelComandos);
            this.Controls.Add(this.PanelTitulo);
            this.Name = "TTablaUsuarios";
            this.Size = new System.Drawing.Size(964, 478);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.PanelComandos.ResumeLayout(false);
            this.PanelComandos.PerformLayout();
            this.PanelTitulo.ResumeLayout(false);
            this.PanelTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
