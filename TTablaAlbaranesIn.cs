/*
 * Shows a docked page with a table of supplier delivery notes, plus totals and actions. The
 * constructor builds the controls, applies the appearance setting and loads the data through
 * setParams. Every refresh goes through Actualizar, which fills the albaranes list using the
 * stored filtro and then has MostrarDatos rebuild the rows, the filter banner and the three totals
 * from that list. The links, the context menu, the keys and the DispatchMessage messages all lead
 * to the same few methods. Creating, viewing and deleting notes are handed to TCommands by ID, and
 * editing the filter is handed to TApp.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix
{
    internal class TTablaAlbaranesIn : TPage
    {
        /// <summary>
        /// The same instance is reused on every refresh. SelectAll is called on it, and both the
        /// rows and the totals are read back from it afterwards.
        /// </summary>
        private TAlbaranInCabeceraList albaranes = new TAlbaranInCabeceraList();
        private TFiltro filtro;
        private IContainer components;
        private ToolStripMenuItem nuevoinsertToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        /// <summary>
        /// Enabled and disabled by mostrarDetalles together with LinkVer, so the menu and the link
        /// always agree.
        /// </summary>
        private ToolStripMenuItem MenuVer;
        private ToolStripMenuItem MenuBorrar;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem actualizarF5ToolStripMenuItem;
        private Panel PanelIzquierdo;
        /// <summary>
        /// MultiSelect is false and DoubleClick runs Ver_Click, so a double-click opens the single
        /// selected note.
        /// </summary>
        private TListView ListView1;
        private Panel PanelFiltro;
        private TBevel tBevel1;
        protected TLink tLink5;
        private Label LabelFiltro;
        private Label label5;
        private Panel panel2;
        private Label label3;
        private Label label2;
        private TBevel tBevel11;
        private TBoxLabel LabelTotalImporte;
        private TBoxLabel LabelTotalIVA;
        private Label label1;
        private TBoxLabel LabelTotalBaseImponible;
        private Panel panel1;
        private TLink tLink3;
        private TBevel tBevel2;
        protected TLink tLink1;
        private TBevel tBevel5;
        private TBevel tBevel7;
        private TLink tLink2;
        protected TLink LinkVer;
        private TBevel tBevel6;
        protected TLink LinkBorrar;
        private TBevel tBevel4;
        private TBevel tBevel9;
        private Panel PanelTitulo;
        protected PictureBox pictureBox1;
        protected Label LabelTitulo;
        private ContextMenuStrip contextMenuStrip1;

        public TTablaAlbaranesIn(TFiltro filtro)
        {
            this.InitializeComponent();
            this.init();
            // Load runs only after InitializeComponent and init, because MostrarDatos writes to
            // the list, the filter panel and the total labels created there.
            this.setParams(filtro);
        }

        private void init()
        {
            this.Dock = DockStyle.Fill;
            this.SetApariencia();
        }

        private void SetApariencia()
        {
            // This overrides the designer value of true, and it runs again when an
            // AparienciaChanged message arrives, so the list follows the current settings.
            this.ListView1.Alternate = TApp.PCSettings.MostrarColoresAlternos;
        }

        public void setParams(TFiltro filtro)
        {
            // This filter is kept and reused by every later Actualizar, including refreshes
            // triggered by messages. A null filter loads the list without restriction.
            this.filtro = filtro;
            this.Actualizar();
        }

        /// <summary>
        /// Replaces the TPage refresh. It is the only path that loads data, and MostrarDatos
        /// depends on it having run first.
        /// </summary>
        public override void Actualizar()
        {
            // The cursor in use on entry is saved so it can be put back after the reload.
            Cursor c = Cursor.Current;
            {
                Cursor.Current = Cursors.WaitCursor;
                this.albaranes.SelectAll(this.filtro);
                this.MostrarDatos();
                Cursor.Current = c;
            }
        }

        /// <summary>
        /// Only renders what albaranes and filtro already hold and never queries anything, so
        /// calling it alone would redraw stale data.
        /// </summary>
        private void MostrarDatos()
        {
            TApp.SetWaitCursor();
            if (this.filtro == null)
            {
                this.PanelFiltro.Visible = false;
            }
            else
            {
                string s = this.filtro.AsString();
                // The text is assigned even when it is empty, so the label never keeps a previous
                // filter's criterion.
                this.LabelFiltro.Text = s;
                // With a null filter, or a filter whose text is empty, the yellow panel stays
                // hidden, so it only shows when there is a criterion to display.
                this.PanelFiltro.Visible = s != "";
            }
            this.ListView1.BeginUpdate();
            // The list is cleared and rebuilt on every refresh, so any previous selection is lost.
            // That is why mostrarDetalles runs again at the end.
            this.ListView1.ClearItems();
            foreach (TAlbaranInCabecera c in this.albaranes)
            {
                TListViewItem item = this.ListView1.GetNewItem();
                // The subitems must follow the column order built in InitializeComponent: Fecha,
                // Número, Proveedor, Referencia, Base imponible, Total, Estado. Adding or moving a
                // column means changing both places.
                item.AddSubItem(TApp.AsString(c.Fecha));
                item.AddSubItem(c.Numero);
                item.AddSubItem(c.ProveedorNombre);
                item.AddSubItem(c.Referencia);
                // The two amounts are formatted by TMonedaManager and go into the columns aligned
                // to the right.
                item.AddSubItem(TMonedaManager.AsMonedaString(c.BaseImponible));
                item.AddSubItem(TMonedaManager.AsMonedaString(c.ImporteTotal));
                item.AddSubItem(c.GetEstadoString());
                // Ver and Borrar read the selected note back from Tag, so each row must keep its
                // TAlbaranInCabecera here.
                item.Tag = c;
            }
            this.ListView1.EndUpdate();
            // The totals cover every loaded note, meaning the filtered set, not just the selected
            // row.
            TValoracion val = this.albaranes.GetValoracion();
            this.LabelTotalBaseImponible.Text = TMonedaManager.AsMonedaString(val.BaseImponible);
            // Tax appears only in this total box, because no per-row column shows ImporteImpuesto.
            this.LabelTotalIVA.Text = TMonedaManager.AsMonedaString(val.ImporteImpuesto);
            this.LabelTotalImporte.Text = TMonedaManager.AsMonedaString(val.ImporteTotal);
            this.mostrarDetalles();
            TApp.RestoreCursor();
        }

        /// <summary>
        /// Also hooked to OnSelectedIndexChanged, so the link and menu states follow each change of
        /// selection, not just each refresh.
        /// </summary>
        private void mostrarDetalles()
        {
            // The list allows only one selected row. The view and delete actions are enabled only
            // while a row is selected.
            bool visible = this.ListView1.SelectedItem != null;
            this.LinkVer.Enabled = visible;
            this.LinkBorrar.Enabled = visible;
            this.MenuVer.Enabled = visible;
            this.MenuBorrar.Enabled = visible;
        }

        /// <summary>
        /// Any message type not listed below is ignored by this page.
        /// </summary>
        public override void DispatchMessage(TMessage message)
        {
            switch (message.Type)
            {
                case TMessageType.AlbaranInCreado:
                // All three refresh messages reload with the stored filter. The one carrying a
                // filter does not replace that filter.
                case TMessageType.AlbaranInBorrado:
                case TMessageType.AlbaranInModificado:
                    this.Actualizar();
                    break;

                case TMessageType.AparienciaChanged:
                    this.SetApariencia();
                    break;
            }
        }

        private void nuevo_Click(object sender, EventArgs e)
        {
            this.Nuevo();
        }

        private void Nuevo()
        {
            // Passes 0 instead of a selected note's ID, so the current selection plays no part in
            // creating a note.
            TCommands.EditAlbaranInCabecera(0);
        }

        /// <summary>
        /// Only Insert and Delete are handled here. Every other key goes to the base class
        /// unchanged.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Insert and Delete work here without a selection check in the handler. Borrar
                // itself ignores the key when no row is selected.
                case Keys.Insert:
                    this.Nuevo();
                    break;

                case Keys.Delete:
                    this.Borrar();
                    break;

                default:
                    base.OnKeyDown(e);
                    break;
            }
        }

        private void Actualizar_Click(object sender, EventArgs e)
        {
            this.Actualizar();
        }

        private void Ver_Click(object sender, EventArgs e)
        {
            this.Ver();
        }

        private void Ver()
        {
            TAlbaranInCabecera tag = this.ListView1.SelectedTag<TAlbaranInCabecera>();
            if (tag != null)
            {
                // Only the ID goes to the viewer. The Tag object itself is not passed on.
                TCommands.ViewAlbaranIn(tag.ID);
            }
        }

        private void BorrarClick(object sender, EventArgs e)
        {
            this.Borrar();
        }

        private void Borrar()
        {
            TAlbaranInCabecera tag = this.ListView1.SelectedTag<TAlbaranInCabecera>();
            if (tag != null)
            {
                // Only the ID is passed on. The list refreshes only when a refresh message comes
                // back through DispatchMessage.
                TCommands.DeleteAlbaranIn(tag.ID);
            }
        }

        private void AnularFiltro_Click(object sender, EventArgs e)
        {
            this.AnularFiltro();
        }

        private void AnularFiltro()
        {
            // Clearing the filter reloads every note and hides the filter panel.
            this.setParams(null);
        }

        private void Filtrar_Click(object sender, EventArgs e)
        {
            this.Filtrar();
        }

        private void Filtrar()
        {
            // The editor receives the current filter, which is null after AnularFiltro or when the
            // page was built without one.
            TFiltro f = TApp.EditFiltro2(this.filtro);
            // A null result leaves the current filter and the list as they are.
            if (f != null)
            {
                this.setParams(f);
            }
        }

        /// <summary>
        /// components owns the context menu, because it was created with this container, so the
        /// menu is disposed here. The controls are left to base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docked controls are laid out in reverse order of addition. So PanelTitulo, added last,
        /// sits at the very top, panel1 sits below it, and PanelIzquierdo fills the rest. Inside
        /// PanelIzquierdo the same rule puts the filter banner on top and the totals at the bottom
        /// around the filling list. Alternate is set to true here, but init overrides it right away
        /// through SetApariencia. The menu items and the links share the same click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TTablaAlbaranesIn));
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.nuevoinsertToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.MenuVer = new ToolStripMenuItem();
            this.MenuBorrar = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripMenuItem3 = new ToolStripMenuItem();
            this.toolStripMenuItem4 = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripSeparator();
            this.actualizarF5ToolStripMenuItem = new ToolStripMenuItem();
            this.PanelIzquierdo = new Panel();
            this.ListView1 = new TListView();
            TListViewColumn col1 = new TListViewColumn();
            col1.Resizable = true;
            col1.Text = "Fecha";
            col1.TextAlign = HorizontalAlignment.Left;
            col1.Width = 120;
            TListViewColumn col2 = new TListViewColumn();
            col2.Resizable = true;
            col2.Text = "Número";
            col2.TextAlign = HorizontalAlignment.Left;
            col2.Width = 120;
            TListViewColumn col3 = new TListViewColumn();
            col3.Resizable = true;
            col3.Text = "Proveedor";
            col3.TextAlign = HorizontalAlignment.Left;
            col3.Width = 350;
            TListViewColumn col4 = new TListViewColumn();
            col4.Resizable = true;
            col4.Text = "Referencia";
            col4.TextAlign = HorizontalAlignment.Left;
            col4.Width = 180;
            TListViewColumn col5 = new TListViewColumn();
            col5.Resizable = true;
            col5.Text = "Base imponible";
            col5.TextAlign = HorizontalAlignment.Right;
            col5.Width = 120;
            TListViewColumn col6 = new TListViewColumn();
            col6.Resizable = true;
            col6.Text = "Total";
            col6.TextAlign = HorizontalAlignment.Right;
            col6.Width = 120;
            TListViewColumn col8 = new TListViewColumn();
            col8.Resizable = true;
            col8.Text = "Estado";
            col8.TextAlign = HorizontalAlignment.Left;
            col8.Width = 120;
            this.ListView1.Columns = new TListViewColumn[] { col1, col2, col3, col4, col5, col6, col8 };
            this.PanelFiltro = new Panel();
            this.tBevel1 = new TBevel();
            this.tLink5 = new TLink();
            this.LabelFiltro = new Label();
            this.label5 = new Label();
            this.panel2 = new Panel();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.tBevel11 = new TBevel();
            this.LabelTotalImporte = new TBoxLabel();
            this.LabelTotalIVA = new TBoxLabel();
            this.LabelTotalBaseImponible = new TBoxLabel();
            this.panel1 = new Panel();
            this.tLink3 = new TLink();
            this.tBevel2 = new TBevel();
            this.tLink1 = new TLink();
            this.tBevel5 = new TBevel();
            this.tBevel7 = new TBevel();
            this.tLink2 = new TLink();
            this.LinkVer = new TLink();
            this.tBevel6 = new TBevel();
            this.LinkBorrar = new TLink();
            this.tBevel4 = new TBevel();
            this.tBevel9 = new TBevel();
            this.PanelTitulo = new Panel();
            this.pictureBox1 = new PictureBox();
            this.LabelTitulo = new Label();
            this.contextMenuStrip1.SuspendLayout();
            this.PanelIzquierdo.SuspendLayout();
            this.PanelFiltro.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.PanelTitulo.SuspendLayout();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.nuevoinsertToolStripMenuItem, this.toolStripMenuItem1, this.MenuVer, this.MenuBorrar, this.toolStripSeparator1, this.toolStripMenuItem3, this.toolStripMenuItem4, this.toolStripMenuItem2, this.actualizarF5ToolStripMenuItem });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(150, 0x9a);
            this.nuevoinsertToolStripMenuItem.Name = "nuevoinsertToolStripMenuItem";
            this.nuevoinsertToolStripMenuItem.Size = new Size(0x95, 0x16);
            this.nuevoinsertToolStripMenuItem.Text = "Nuevo (insert)";
            this.nuevoinsertToolStripMenuItem.Click += new EventHandler(this.nuevo_Click);
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(0x92, 6);
            this.MenuVer.Name = "MenuVer";
            this.MenuVer.Size = new Size(0x95, 0x16);
            this.MenuVer.Text = "Ver (F2 / Intro)";
            this.MenuVer.Click += new EventHandler(this.Ver_Click);
            this.MenuBorrar.Name = "MenuBorrar";
            this.MenuBorrar.Size = new Size(0x95, 0x16);
            this.MenuBorrar.Text = "Borrar (Supr)";
            this.MenuBorrar.Click += new EventHandler(this.BorrarClick);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(0x92, 6);
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new Size(0x95, 0x16);
            this.toolStripMenuItem3.Text = "Filtrar";
            this.toolStripMenuItem3.Click += new EventHandler(this.Filtrar_Click);
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new Size(0x95, 0x16);
            this.toolStripMenuItem4.Text = "Anular filtro";
            this.toolStripMenuItem4.Click += new EventHandler(this.AnularFiltro_Click);
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(0x92, 6);
            this.actualizarF5ToolStripMenuItem.Name = "actualizarF5ToolStripMenuItem";
            this.actualizarF5ToolStripMenuItem.Size = new Size(0x95, 0x16);
            this.actualizarF5ToolStripMenuItem.Text = "Actualizar (F5)";
            this.actualizarF5ToolStripMenuItem.Click += new EventHandler(this.Actualizar_Click);
            this.PanelIzquierdo.Controls.Add(this.ListView1);
            this.PanelIzquierdo.Controls.Add(this.PanelFiltro);
            this.PanelIzquierdo.Controls.Add(this.panel2);
            this.PanelIzquierdo.Dock = DockStyle.Fill;
            this.PanelIzquierdo.Location = new Point(0, 0x43);
            this.PanelIzquierdo.Name = "PanelIzquierdo";
            this.PanelIzquierdo.Size = new Size(0x432, 0x1c7);
            this.PanelIzquierdo.TabIndex = 240;
            this.ListView1.AlternateBackColor = Color.FromArgb(0xf5, 0xf5, 0xff);
            this.ListView1.Alternate = true;
            this.ListView1.BackColor = Color.White;
            this.ListView1.ContextMenuStrip = this.contextMenuStrip1;
            this.ListView1.Dock = DockStyle.Fill;
            this.ListView1.HeaderBackColor = Color.FromArgb(240, 0xf0, 240);
            this.ListView1.HeaderFontBold = true;
            this.ListView1.HeaderBottomLine = true;
            this.ListView1.HeaderForeColor = Color.Black;
            this.ListView1.HeaderHeight = 0x17;
            this.ListView1.HeaderTopLine = false;
            this.ListView1.HeaderVisible = true;
            this.ListView1.HorizontalLinesDotted = true;
            this.ListView1.ShowHorizontalLines = true;
            this.ListView1.Images = null;
            this.ListView1.RowHeight = 0x19;
            this.ListView1.HeaderColorLine = Color.Silver;
            this.ListView1.Location = new Point(0, 0x36);
            this.ListView1.MultiSelect = false;
            this.ListView1.Name = "ListView1";
            this.ListView1.SelectedBackColor = Color.SteelBlue;
            this.ListView1.SelectedForeColor = Color.White;
            this.ListView1.Size = new Size(0x432, 0x15e);
            this.ListView1.TabIndex = 0xfe;
            this.ListView1.Text = "tListViewer1";
            this.ListView1.UnfocusedBackColor = Color.Gray;
            this.ListView1.UnfocusedForeColor = Color.White;
            this.ListView1.VerticalLinesDotted = true;
            this.ListView1.ShowVerticalLines = true;
            this.ListView1.OnSelectedIndexChanged += new System.Action(this.mostrarDetalles);
            this.ListView1.DoubleClick += new EventHandler(this.Ver_Click);
            this.PanelFiltro.BackColor = Color.FromArgb(0xff, 0xff, 0xe1);
            this.PanelFiltro.Controls.Add(this.tBevel1);
            this.PanelFiltro.Controls.Add(this.tLink5);
            this.PanelFiltro.Controls.Add(this.LabelFiltro);
            this.PanelFiltro.Controls.Add(this.label5);
            this.PanelFiltro.Dock = DockStyle.Top;
            this.PanelFiltro.Location = new Point(0, 0);
            this.PanelFiltro.Name = "PanelFiltro";
            this.PanelFiltro.Size = new Size(0x432, 0x36);
            this.PanelFiltro.TabIndex = 0xfb;
            this.tBevel1.Dock = DockStyle.Bottom;
            this.tBevel1.DotLength = 1;
            this.tBevel1.DottedSeparation = 1;
            this.tBevel1.LineAlign = TBevelLineAlign.BOTTOM;
            this.tBevel1.LineColor = Color.Silver;
            this.tBevel1.LineType = TBevelLineType.SIMPLE;
            this.tBevel1.Location = new Point(0, 0x35);
            this.tBevel1.Name = "tBevel1";
            this.tBevel1.Size = new Size(0x432, 1);
            this.tBevel1.TabIndex = 0xe6;
            this.tBevel1.TabStop = false;
            this.tBevel1.Text = "tBevel1";
            this.tLink5.AutoSize = true;
            this.tLink5.Cursor = Cursors.Hand;
            this.tLink5.ForeColor = Color.MediumBlue;
            this.tLink5.Location = new Point(6, 0x23);
            this.tLink5.Menu = null;
            this.tLink5.Name = "tLink5";
            this.tLink5.Size = new Size(70, 15);
            this.tLink5.TabIndex = 0xce;
            this.tLink5.Tag = 0;
            this.tLink5.Text = "Anular filtro";
            this.tLink5.Click += new EventHandler(this.AnularFiltro_Click);
            this.LabelFiltro.AutoSize = true;
            this.LabelFiltro.Location = new Point(6, 20);
            this.LabelFiltro.Name = "LabelFiltro";
            this.LabelFiltro.Size = new Size(0x1f, 15);
            this.LabelFiltro.TabIndex = 0xe5;
            this.LabelFiltro.Text = "Data";
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label5.Location = new Point(6, 5);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x174, 15);
            this.label5.TabIndex = 0xe4;
            this.label5.Text = "Los datos que se muestran estan filtrados con el siguiente criterio:";
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.tBevel11);
            this.panel2.Controls.Add(this.LabelTotalImporte);
            this.panel2.Controls.Add(this.LabelTotalIVA);
            this.panel2.Controls.Add(this.LabelTotalBaseImponible);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(0, 404);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x432, 0x33);
            this.panel2.TabIndex = 250;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x15b, 6);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x31, 15);
            this.label3.TabIndex = 259;
            this.label3.Text = "Importe";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0xc5, 6);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x39, 15);
            this.label2.TabIndex = 258;
            this.label2.Text = "Impuesto";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x23, 6);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x58, 15);
            this.label1.TabIndex = 257;
            this.label1.Text = "Base imponible";
            this.tBevel11.Dock = DockStyle.Top;
            this.tBevel11.DotLength = 1;
            this.tBevel11.DottedSeparation = 1;
            this.tBevel11.LineAlign = TBevelLineAlign.BOTTOM;
            this.tBevel11.LineColor = Color.Silver;
            this.tBevel11.LineType = TBevelLineType.SIMPLE;
            this.tBevel11.Location = new Point(0, 0);
            this.tBevel11.Name = "tBevel11";
            this.tBevel11.Size = new Size(0x432, 1);
            this.tBevel11.TabIndex = 256;
            this.tBevel11.TabStop = false;
            this.tBevel11.Text = "tBevel11";
            this.LabelTotalImporte.BackColor = Color.LightYellow;
            this.LabelTotalImporte.BorderColor = Color.Silver;
            this.LabelTotalImporte.BorderDotted = false;
            this.LabelTotalImporte.BorderDotSeparation = 1;
            this.LabelTotalImporte.BorderVisible = true;
            this.LabelTotalImporte.Comment = "";
            this.LabelTotalImporte.CommentBold = true;
            this.LabelTotalImporte.CommentColor = Color.Gray;
            this.LabelTotalImporte.CommentItalic = false;
            this.LabelTotalImporte.Location = new Point(0x12d, 0x18);
            this.LabelTotalImporte.Name = "LabelTotalImporte";
            this.LabelTotalImporte.Size = new Size(140, 0x12);
            this.LabelTotalImporte.TabIndex = 0xfe;
            this.LabelTotalImporte.TabStop = false;
            this.LabelTotalImporte.TextAlign = HorizontalAlignment.Center;
            this.LabelTotalIVA.BackColor = Color.LightYellow;
            this.LabelTotalIVA.BorderColor = Color.Silver;
            this.LabelTotalIVA.BorderDotted = false;
            this.LabelTotalIVA.BorderDotSeparation = 1;
            this.LabelTotalIVA.BorderVisible = true;
            this.LabelTotalIVA.Comment = "";
            this.LabelTotalIVA.CommentBold = true;
            this.LabelTotalIVA.CommentColor = Color.Gray;
            this.LabelTotalIVA.CommentItalic = false;
            this.LabelTotalIVA.Location = new Point(0x9b, 0x18);
            this.LabelTotalIVA.Name = "LabelTotalIVA";
            this.LabelTotalIVA.Size = new Size(140, 0x12);
            this.LabelTotalIVA.TabIndex = 0xfd;
            this.LabelTotalIVA.TabStop = false;
            this.LabelTotalIVA.TextAlign = HorizontalAlignment.Center;
            this.LabelTotalBaseImponible.BackColor = Color.LightYellow;
            this.LabelTotalBaseImponible.BorderColor = Color.Silver;
            this.LabelTotalBaseImponible.BorderDotted = false;
            this.LabelTotalBaseImponible.BorderDotSeparation = 1;
            this.LabelTotalBaseImponible.BorderVisible = true;
            this.LabelTotalBaseImponible.Comment = "";
            this.LabelTotalBaseImponible.CommentBold = true;
            this.LabelTotalBaseImponible.CommentColor = Color.Gray;
            this.LabelTotalBaseImponible.CommentItalic = false;
            this.LabelTotalBaseImponible.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.LabelTotalBaseImponible.Location = new Point(9, 0x18);
            this.LabelTotalBaseImponible.Name = "LabelTotalBaseImponible";
            this.LabelTotalBaseImponible.Size = new Size(140, 0x12);
            this.LabelTotalBaseImponible.TabIndex = 0xfc;
            this.LabelTotalBaseImponible.TabStop = false;
            this.LabelTotalBaseImponible.TextAlign = HorizontalAlignment.Center;
            this.panel1.BackColor = Color.FromArgb(240, 0xf0, 240);
            this.panel1.Controls.Add(this.tLink3);
            this.panel1.Controls.Add(this.tBevel2);
            this.panel1.Controls.Add(this.tLink1);
            this.panel1.Controls.Add(this.tBevel5);
            this.panel1.Controls.Add(this.tBevel7);
            this.panel1.Controls.Add(this.tLink2);
            this.panel1.Controls.Add(this.LinkVer);
            this.panel1.Controls.Add(this.tBevel6);
            this.panel1.Controls.Add(this.LinkBorrar);
            this.panel1.Controls.Add(this.tBevel4);
            this.panel1.Controls.Add(this.tBevel9);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 36);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x432, 0x1f);
            this.panel1.TabIndex = 0xef;
            this.tLink3.AutoSize = true;
            this.tLink3.Cursor = Cursors.Hand;
            this.tLink3.ForeColor = Color.MediumBlue;
            this.tLink3.Location = new Point(0x14d, 8);
            this.tLink3.Menu = null;
            this.tLink3.Name = "tLink3";
            this.tLink3.Size = new Size(0x52, 15);
            this.tLink3.TabIndex = 0xee;
            this.tLink3.Tag = 0;
            this.tLink3.Text = "Actualizar (F5)";
            this.tLink3.Click += new EventHandler(this.Actualizar_Click);
            this.tBevel2.DotLength = 1;
            this.tBevel2.DottedSeparation = 1;
            this.tBevel2.LineAlign = TBevelLineAlign.LEFT;
            this.tBevel2.LineColor = Color.Silver;
            this.tBevel2.LineType = TBevelLineType.SIMPLE;
            this.tBevel2.Location = new Point(0x146, 8);
            this.tBevel2.Name = "tBevel2";
            this.tBevel2.Size = new Size(1, 15);
            this.tBevel2.TabIndex = 0xef;
            this.tBevel2.TabStop = false;
            this.tBevel2.Text = "tBevel2";
            this.tLink1.AutoSize = true;
            this.tLink1.Cursor = Cursors.Hand;
            this.tLink1.ForeColor = Color.MediumBlue;
            this.tLink1.Location = new Point(6, 8);
            this.tLink1.Menu = null;
            this.tLink1.Name = "tLink1";
            this.tLink1.Size = new Size(0x52, 15);
            this.tLink1.TabIndex = 0xed;
            this.tLink1.Tag = 0;
            this.tLink1.Text = "Nuevo (Insert)";
            this.tLink1.Click += new EventHandler(this.nuevo_Click);
            this.tBevel5.Dock = DockStyle.Top;
            this.tBevel5.DotLength = 1;
            this.tBevel5.DottedSeparation = 1;
            this.tBevel5.LineAlign = TBevelLineAlign.BOTTOM;
            this.tBevel5.LineColor = Color.Silver;
            this.tBevel5.LineType = TBevelLineType.SIMPLE;
            this.tBevel5.Location = new Point(0, 0);
            this.tBevel5.Name = "tBevel5";
            this.tBevel5.Size = new Size(0x432, 1);
            this.tBevel5.TabIndex = 0xec;
            this.tBevel5.TabStop = false;
            this.tBevel5.Text = "tBevel5";
            this.tBevel7.Dock = DockStyle.Bottom;
            this.tBevel7.DotLength = 1;
            this.tBevel7.DottedSeparation = 1;
            this.tBevel7.LineAlign = TBevelLineAlign.BOTTOM;
            this.tBevel7.LineColor = Color.Silver;
            this.tBevel7.LineType = TBevelLineType.SIMPLE;
            this.tBevel7.Location = new Point(0, 30);
            this.tBevel7.Name = "tBevel7";
            this.tBevel7.Size = new Size(0x432, 1);
            this.tBevel7.TabIndex = 6;
            this.tBevel7.TabStop = false;
            this.tBevel7.Text = "tBevel7";
            this.tLink2.AutoSize = true;
            this.tLink2.Cursor = Cursors.Hand;
            this.tLink2.ForeColor = Color.MediumBlue;
            this.tLink2.Location = new Point(0x11b, 8);
            this.tLink2.Menu = null;
            this.tLink2.Name = "tLink2";
            this.tLink2.Size = new Size(0x25, 15);
            this.tLink2.TabIndex = 107;
            this.tLink2.Tag = 0;
            this.tLink2.Text = "Filtrar";
            this.tLink2.Click += new EventHandler(this.Filtrar_Click);
            this.LinkVer.AutoSize = true;
            this.LinkVer.Cursor = Cursors.Hand;
            this.LinkVer.ForeColor = Color.MediumBlue;
            this.LinkVer.Location = new Point(0x65, 8);
            this.LinkVer.Menu = null;
            this.LinkVer.Name = "LinkVer";
            this.LinkVer.Size = new Size(0x52, 15);
            this.LinkVer.TabIndex = 0xe2;
            this.LinkVer.Tag = 0;
            this.LinkVer.Text = "Ver (F2 / Intro)";
            this.LinkVer.Click += new EventHandler(this.Ver_Click);
            this.tBevel6.DotLength = 1;
            this.tBevel6.DottedSeparation = 1;
            this.tBevel6.LineAlign = TBevelLineAlign.LEFT;
            this.tBevel6.LineColor = Color.Silver;
            this.tBevel6.LineType = TBevelLineType.SIMPLE;
            this.tBevel6.Location = new Point(94, 8);
            this.tBevel6.Name = "tBevel6";
            this.tBevel6.Size = new Size(1, 15);
            this.tBevel6.TabIndex = 0xe3;
            this.tBevel6.TabStop = false;
            this.tBevel6.Text = "tBevel6";
            this.LinkBorrar.AutoSize = true;
            this.LinkBorrar.Cursor = Cursors.Hand;
            this.LinkBorrar.ForeColor = Color.MediumBlue;
            this.LinkBorrar.Location = new Point(0xc4, 8);
            this.LinkBorrar.Menu = null;
            this.LinkBorrar.Name = "LinkBorrar";
            this.LinkBorrar.Size = new Size(0x4a, 15);
            this.LinkBorrar.TabIndex = 0xe4;
            this.LinkBorrar.Tag = 0;
            this.LinkBorrar.Text = "Borrar (Supr)";
            this.LinkBorrar.Click += new EventHandler(this.BorrarClick);
            this.tBevel4.DotLength = 1;
            this.tBevel4.DottedSeparation = 1;
            this.tBevel4.LineAlign = TBevelLineAlign.LEFT;
            this.tBevel4.LineColor = Color.Silver;
            this.tBevel4.LineType = TBevelLineType.SIMPLE;
            this.tBevel4.Location = new Point(0xbd, 8);
            this.tBevel4.Name = "tBevel4";
            this.tBevel4.Size = new Size(1, 15);
            this.tBevel4.TabIndex = 0xe5;
            this.tBevel4.TabStop = false;
            this.tBevel4.Text = "tBevel4";
            this.tBevel9.DotLength = 1;
            this.tBevel9.DottedSeparation = 1;
            this.tBevel9.LineAlign = TBevelLineAlign.LEFT;
            this.tBevel9.LineColor = Color.Silver;
            this.tBevel9.LineType = TBevelLineType.SIMPLE;
            this.tBevel9.Location = new Point(0x114, 8);
            this.tBevel9.Name = "tBevel9";
            this.tBevel9.Size = new Size(1, 15);
            this.tBevel9.TabIndex = 0xe7;
            this.tBevel9.TabStop = false;
            this.tBevel9.Text = "tBevel9";
            this.PanelTitulo.BackColor = Color.FromArgb(240, 0xf0, 240);
            this.PanelTitulo.Controls.Add(this.pictureBox1);
            this.PanelTitulo.Controls.Add(this.LabelTitulo);
            this.PanelTitulo.Dock = DockStyle.Top;
            this.PanelTitulo.ForeColor = Color.Black;
            this.PanelTitulo.Location = new Point(0, 0);
            this.PanelTitulo.Name = "PanelTitulo";
            this.PanelTitulo.Size = new Size(0x432, 36);
            this.PanelTitulo.TabIndex = 0xee;
            this.pictureBox1.Image = (Image) resources.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(9, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(0x18, 0x18);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            this.LabelTitulo.AutoSize = true;
            this.LabelTitulo.Font = new Font("Segoe UI", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LabelTitulo.ForeColor = Color.Black;
            this.LabelTitulo.Location = new Point(0x27, 8);
            this.LabelTitulo.Name = "LabelTitulo";
            this.LabelTitulo.Size = new Size(0xe5, 20);
            this.LabelTitulo.TabIndex = 0;
            this.LabelTitulo.Text = "ALBARANES DE PROVEEDORES";
            base.AutoScaleDimensions = new SizeF(7f, 15f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 0xf0, 240);
            base.Controls.Add(this.PanelIzquierdo);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.PanelTitulo);
            base.Name = "TTablaAlbaranesIn";
            base.Size = new Size(0x432, 0x20a);
            this.contextMenuStrip1.ResumeLayout(false);
            this.PanelIzquierdo.ResumeLayout(false);
            this.PanelFiltro.ResumeLayout(false);
            this.PanelFiltro.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.PanelTitulo.ResumeLayout(false);
            this.PanelTitulo.PerformLayout();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            base.ResumeLayout(false);
        }
    }
}
