/*
 * Shows the cash-sheet history as a five-column list and lets the user view any sheet but delete
 * only the most recent one. Actualizar reloads the sheets and the last sheet, MostrarDatos
 * rebuilds the rows, and MostrarDetalles enables the view and delete actions from the current
 * selection. Ver and Borrar read the selection again and pass the sheet ID to TCommands. The table
 * reloads when DispatchMessage gets a sheet created, modified or deleted message. Links, the
 * context menu, double click and keys all lead into the same few methods.
 */
#region Using directives
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
#endregion


namespace fentaNix
{
    // La tabla del historial de hojas de caja
    internal class TTablaHojasCaja : TPage
    {
        #region Controles
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private TBevel tBevel1;
        private TBevel tBevel10;
        private Panel PanelTitulo;
        protected Label LabelFechaHoja;
        protected PictureBox pictureBox1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem MenuVer;
        private ToolStripMenuItem MenuBorrar;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem actualizarF5ToolStripMenuItem;
        private TListView ListView1;
        protected TLink tLink3;
        private TBevel tBevel4;
        protected TLink LinkBorrar;
        private TBevel tBevel3;
        protected TLink LinkVer;
        #endregion
        #region Variables locales
        /// <summary>
        /// Filled by Select in Actualizar; each entry becomes one row.
        /// </summary>
        private THojaCajaList Hojas = new THojaCajaList();
        /// <summary>
        /// Filled by SelectLast; its ID is the only one that MostrarDetalles and Borrar allow to be
        /// deleted.
        /// </summary>
        private THojaCaja UltimaHoja = new THojaCaja();
        #endregion
        #region Constructores
        // Constructor
        public TTablaHojasCaja()
            : base()
        {
            // Must run first, because Init and Actualizar use ListView1 and the links, which it
            // creates.
            InitializeComponent();

            Init();

            Actualizar();
        }
        // Inicialización
        private void Init()
        {
            Dock = DockStyle.Fill;

            SetApariencia();
        }
        // Apariencia
        private void SetApariencia()
        {
            // Overrides the designer's Alternate = true with the user setting. It is also called
            // on AparienciaChanged, so the setting applies without reloading data.
            ListView1.Alternate = TApp.PCSettings.MostrarColoresAlternos;
        }
        #endregion


        // Polimorfismo
        #region Actualizar
        // Actualiza la tabla
        public override void Actualizar()
        {
            TApp.SetWaitCursor();

            // Both loads are redone together so the delete rule compares against the current last
            // sheet. For example, after the last sheet is removed, the one before it becomes
            // deletable.
            Hojas.Select();
            UltimaHoja.SelectLast();
            MostrarDatos();

            TApp.RestoreCursor();
        }
        // Muestra los datos leidos por el método actualizar
        private void MostrarDatos()
        {
            TApp.SetWaitCursor();

            // BeginUpdate and EndUpdate wrap the rebuild so the rows are added without repainting
            // the list for each one.
            ListView1.BeginUpdate();
            ListView1.ClearItems();

            foreach (THojaCaja hoja in Hojas)
            {
                TListViewItem item = ListView1.GetNewItem();
                item.AddSubItem(TApp.AsString(hoja.Fecha));
                item.AddSubItem(TMonedaManager.AsMonedaString(hoja.SaldoInicial));
                item.AddSubItem(TMonedaManager.AsMonedaString(hoja.TotalEntradas));
                item.AddSubItem(TMonedaManager.AsMonedaString(hoja.TotalSalidas));
                item.AddSubItem(TMonedaManager.AsMonedaString(hoja.SaldoFinal));
                // The row keeps the sheet object, which SelectedTag reads back in MostrarDetalles,
                // Ver and Borrar.
                item.Tag = hoja;
            }

            ListView1.EndUpdate();
            // Run after the rebuild so the links and menu match whatever is selected once the rows
            // are replaced.
            MostrarDetalles();

            TApp.RestoreCursor();
        }
        // Muestra los detalles
        private void MostrarDetalles()
        {
            THojaCaja selected = ListView1.SelectedTag<THojaCaja>();
            bool enabled = (selected != null);
            LinkVer.Enabled = enabled;
            // The && stops selected.ID from being read when nothing is selected. Example: with
            // sheets 3, 4 and 5 and UltimaHoja.ID = 5, selecting sheet 4 enables Ver but not
            // Borrar.
            LinkBorrar.Enabled = enabled && selected.ID == UltimaHoja.ID;

            MenuVer.Enabled = enabled;
            MenuBorrar.Enabled = enabled && selected.ID == UltimaHoja.ID;
        }
        // Ver
        private void Ver()
        {
            THojaCaja selected = ListView1.SelectedTag<THojaCaja>();
            if (selected != null)
                TCommands.ViewHojaCaja(selected.ID);
        }
        // Borrar
        private void Borrar()
        {
            THojaCaja selected = ListView1.SelectedTag<THojaCaja>();
            // The last-sheet check is repeated here because the Delete key reaches this method
            // whatever the link's state. An empty or older selection does nothing.
            if (selected != null && selected.ID == UltimaHoja.ID)
                TCommands.DeleteHojaCaja(selected.ID);
        }
        #endregion
        #region DispatchMessage
        public override void DispatchMessage(TMessage message)
        {
            switch (message.Type)
            {
                // Hojas de caja actualizadas
                case TMessageType.HOJACAJA_CREADA:
                case TMessageType.HOJACAJA_MODIFICADA:
                case TMessageType.HOJACAJA_BORRADA:
                    // Any sheet change reloads both the list and the last sheet, so the view and
                    // delete actions are recomputed.
                    Actualizar();
                    break;

                // Han cambiado la apariencia
                case TMessageType.AparienciaChanged:
                    SetApariencia();
                    break;
            }
        }
        #endregion


        // Funciones de los controles
        #region Funciones de los controles
        // Actualizar la tabla
        private void Actualizar_Click(object sender, EventArgs e)
        {
            Actualizar();
        }
        // Ver una hoja
        private void Ver_Click(object sender, EventArgs e)
        {
            Ver();
        }
        // Borrar una hoja
        private void Borrar_Click(object sender, EventArgs e)
        {
            Borrar();
        }
        #endregion


        // Eventos del control
        #region OnKeyDown
        // Keys
        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                case Keys.Return:
                    Ver();
                    break;

                // Borrar checks that the selected row is the last sheet, so this key follows the
                // same rule as the delete link and menu.
                case Keys.Delete:
                    Borrar();
                    break;

                default:
                    // Keys not handled here keep the base page's behaviour.
                    base.OnKeyDown(e);
                    break;
            }
        }
        #endregion


        // Diseñador
        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // components holds the context menu, which was created with it.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }
        #endregion
        #region InitializeComponent
        /// <summary>
        /// Docks the title panel and action bar at the top, with the list filling the rest. The
        /// list's selection change calls MostrarDetalles, and double click, the links and the menu
        /// items reuse the Ver, Borrar and Actualizar handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTablaHojasCaja));
            TListViewColumn columnFecha = new TListViewColumn();
            TListViewColumn columnSaldoInicial = new TListViewColumn();
            TListViewColumn columnEntradas = new TListViewColumn();
            TListViewColumn columnSalidas = new TListViewColumn();
            TListViewColumn columnSaldoFinal = new TListViewColumn();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.MenuVer = new ToolStripMenuItem();
            this.MenuBorrar = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.actualizarF5ToolStripMenuItem = new ToolStripMenuItem();
            this.panel1 = new Panel();
            this.tBevel1 = new TBevel();
            this.tBevel10 = new TBevel();
            this.PanelTitulo = new Panel();
            this.LabelFechaHoja = new Label();
            this.pictureBox1 = new PictureBox();
            this.ListView1 = new TListView();
            this.tLink3 = new TLink();
            this.tBevel4 = new TBevel();
            this.LinkBorrar = new TLink();
            this.tBevel3 = new TBevel();
            this.LinkVer = new TLink();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.PanelTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
                this.MenuVer,
                this.MenuBorrar,
                this.toolStripMenuItem1,
                this.actualizarF5ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(153, 98);
            // 
            // MenuVer
            // 
            this.MenuVer.Name = "MenuVer";
            this.MenuVer.Size = new Size(152, 22);
            this.MenuVer.Text = "Ver (F2 / Intro)";
            this.MenuVer.Click += new EventHandler(this.Ver_Click);
            // 
            // MenuBorrar
            // 
            this.MenuBorrar.Name = "MenuBorrar";
            this.MenuBorrar.Size = new Size(152, 22);
            this.MenuBorrar.Text = "Borrar (Supr)";
            this.MenuBorrar.Click += new EventHandler(this.Borrar_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(149, 6);
            // 
            // actualizarF5ToolStripMenuItem
            // 
            this.actualizarF5ToolStripMenuItem.Name = "actualizarF5ToolStripMenuItem";
            this.actualizarF5ToolStripMenuItem.Size = new Size(152, 22);
            this.actualizarF5ToolStripMenuItem.Text = "Actualizar (F5)";
            this.actualizarF5ToolStripMenuItem.Click += new EventHandler(this.Actualizar_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(240, 240, 240);
            this.panel1.Controls.Add(this.tLink3);
            this.panel1.Controls.Add(this.tBevel4);
            this.panel1.Controls.Add(this.LinkBorrar);
            this.panel1.Controls.Add(this.tBevel3);
            this.panel1.Controls.Add(this.LinkVer);
            this.panel1.Controls.Add(this.tBevel1);
            this.panel1.Controls.Add(this.tBevel10);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 35);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(949, 31);
            this.panel1.TabIndex = 249;
            // 
            // tBevel1
            // 
            this.tBevel1.Dock = DockStyle.Top;
            this.tBevel1.DotLength = 1;
            this.tBevel1.DottedSeparation = 1;
            this.tBevel1.LineAlign = TBevelLineAlign.TOP;
            this.tBevel1.LineColor = Color.Silver;
            this.tBevel1.LineType = TBevelLineType.SIMPLE;
            this.tBevel1.Location = new Point(0, 0);
            this.tBevel1.Name = "tBevel1";
            this.tBevel1.Size = new Size(949, 1);
            this.tBevel1.TabIndex = 246;
            this.tBevel1.TabStop = false;
            this.tBevel1.Text = "tBevel1";
            // 
            // tBevel10
            // 
            this.tBevel10.Dock = DockStyle.Bottom;
            this.tBevel10.DotLength = 1;
            this.tBevel10.DottedSeparation = 1;
            this.tBevel10.LineAlign = TBevelLineAlign.TOP;
            this.tBevel10.LineColor = Color.Silver;
            this.tBevel10.LineType = TBevelLineType.SIMPLE;
            this.tBevel10.Location = new Point(0, 30);
            this.tBevel10.Name = "tBevel10";
            this.tBevel10.Size = new Size(949, 1);
            this.tBevel10.TabIndex = 245;
            this.tBevel10.TabStop = false;
            this.tBevel10.Text = "tBevel10";
            // 
            // PanelTitulo
            // 
            this.PanelTitulo.BackColor = Color.FromArgb(240, 240, 240);
            this.PanelTitulo.Controls.Add(this.LabelFechaHoja);
            this.PanelTitulo.Controls.Add(this.pictureBox1);
            this.PanelTitulo.Dock = DockStyle.Top;
            this.PanelTitulo.ForeColor = Color.Black;
            this.PanelTitulo.Location = new Point(0, 0);
            this.PanelTitulo.Name = "PanelTitulo";
            this.PanelTitulo.Size = new Size(949, 35);
            this.PanelTitulo.TabIndex = 247;
            // 
            // LabelFechaHoja
            // 
            this.LabelFechaHoja.AutoSize = true;
            this.LabelFechaHoja.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.LabelFechaHoja.ForeColor = Color.Black;
            this.LabelFechaHoja.Location = new Point(39, 7);
            this.LabelFechaHoja.Name = "LabelFechaHoja";
            this.LabelFechaHoja.Size = new Size(182, 20);
            this.LabelFechaHoja.TabIndex = 243;
            this.LabelFechaHoja.Text = "Historial de hojas de caja";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new Point(9, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(24, 24);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // ListView1
            // 
            this.ListView1.AlternateBackColor = Color.FromArgb(245, 245, 255);
            this.ListView1.Alternate = true;
            this.ListView1.BackColor = Color.White;
            columnFecha.Resizable = true;
            columnFecha.Text = "Fecha";
            columnFecha.TextAlign = HorizontalAlignment.Left;
            columnFecha.Width = 120;
            columnSaldoInicial.Resizable = true;
            columnSaldoInicial.Text = "Saldo inicial";
            columnSaldoInicial.TextAlign = HorizontalAlignment.Right;
            columnSaldoInicial.Width = 120;
            columnEntradas.Resizable = true;
            columnEntradas.Text = "Entradas";
            columnEntradas.TextAlign = HorizontalAlignment.Right;
            columnEntradas.Width = 120;
            columnSalidas.Resizable = true;
            columnSalidas.Text = "Salidas";
            columnSalidas.TextAlign = HorizontalAlignment.Right;
            columnSalidas.Width = 120;
            columnSaldoFinal.Resizable = true;
            columnSaldoFinal.Text = "Saldo final";
            columnSaldoFinal.TextAlign = HorizontalAlignment.Right;
            columnSaldoFinal.Width = 120;
            this.ListView1.Columns = new TListViewColumn[] {
                columnFecha,
                columnSaldoInicial,
                columnEntradas,
                columnSalidas,
                columnSaldoFinal};
            this.ListView1.ContextMenuStrip = this.contextMenuStrip1;
            this.ListView1.Dock = DockStyle.Fill;
            this.ListView1.HeaderBackColor = Color.FromArgb(240, 240, 240);
            this.ListView1.HeaderFontBold = true;
            this.ListView1.HeaderBottomLine = true;
            this.ListView1.HeaderForeColor = Color.Black;
            this.ListView1.HeaderHeight = 23;
            this.ListView1.HeaderTopLine = false;
            this.ListView1.HeaderVisible = true;
            this.ListView1.HorizontalLinesDotted = true;
            this.ListView1.ShowHorizontalLines = true;
            this.ListView1.Images = null;
            this.ListView1.RowHeight = 25;
            this.ListView1.HeaderColorLine = Color.Silver;
            this.ListView1.Location = new Point(0, 66);
            this.ListView1.Name = "ListView1";
            this.ListView1.SelectedBackColor = Color.SteelBlue;
            this.ListView1.SelectedForeColor = Color.White;
            this.ListView1.Size = new Size(949, 447);
            this.ListView1.TabIndex = 253;
            this.ListView1.Text = "tListViewer1";
            this.ListView1.VerticalLinesDotted = true;
            this.ListView1.ShowVerticalLines = true;
            this.ListView1.OnSelectedIndexChanged += new System.Action(this.MostrarDetalles);
            this.ListView1.DoubleClick += new EventHandler(this.Ver_Click);
            // 
            // tLink3
            // 
            this.tLink3.AutoSize = true;
            this.tLink3.Cursor = Cursors.Hand;
            this.tLink3.ForeColor = Color.MediumBlue;
            this.tLink3.Location = new Point(188, 8);
            this.tLink3.Menu = null;
            this.tLink3.Name = "tLink3";
            this.tLink3.Size = new Size(82, 15);
            this.tLink3.TabIndex = 267;
            this.tLink3.Tag = 0;
            this.tLink3.Text = "Actualizar (F5)";
            this.tLink3.Click += new EventHandler(this.Actualizar_Click);
            // 
            // tBevel4
            // 
            this.tBevel4.DotLength = 1;
            this.tBevel4.DottedSeparation = 1;
            this.tBevel4.LineAlign = TBevelLineAlign.LEFT;
            this.tBevel4.LineColor = Color.Silver;
            this.tBevel4.LineType = TBevelLineType.SIMPLE;
            this.tBevel4.Location = new Point(94, 8);
            this.tBevel4.Name = "tBevel4";
            this.tBevel4.Size = new Size(1, 15);
            this.tBevel4.TabIndex = 266;
            this.tBevel4.TabStop = false;
            this.tBevel4.Text = "tBevel4";
            // 
            // LinkBorrar
            // 
            this.LinkBorrar.AutoSize = true;
            this.LinkBorrar.Cursor = Cursors.Hand;
            this.LinkBorrar.ForeColor = Color.MediumBlue;
            this.LinkBorrar.Location = new Point(101, 8);
            this.LinkBorrar.Menu = null;
            this.LinkBorrar.Name = "LinkBorrar";
            this.LinkBorrar.Size = new Size(74, 15);
            this.LinkBorrar.TabIndex = 265;
            this.LinkBorrar.Tag = 0;
            this.LinkBorrar.Text = "Borrar (Supr)";
            this.LinkBorrar.Click += new EventHandler(this.Borrar_Click);
            // 
            // tBevel3
            // 
            this.tBevel3.DotLength = 1;
            this.tBevel3.DottedSeparation = 1;
            this.tBevel3.LineAlign = TBevelLineAlign.LEFT;
            this.tBevel3.LineColor = Color.Silver;
            this.tBevel3.LineType = TBevelLineType.SIMPLE;
            this.tBevel3.Location = new Point(181, 8);
            this.tBevel3.Name = "tBevel3";
            this.tBevel3.Size = new Size(1, 15);
            this.tBevel3.TabIndex = 264;
            this.tBevel3.TabStop = false;
            this.tBevel3.Text = "tBevel3";
            // 
            // LinkVer
            // 
            this.LinkVer.AutoSize = true;
            this.LinkVer.Cursor = Cursors.Hand;
            this.LinkVer.ForeColor = Color.MediumBlue;
            this.LinkVer.Location = new Point(6, 8);
            this.LinkVer.Menu = null;
            this.LinkVer.Name = "LinkVer";
            this.LinkVer.Size = new Size(82, 15);
            this.LinkVer.TabIndex = 263;
            this.LinkVer.Tag = 0;
            this.LinkVer.Text = "Ver (F2 / Intro)";
            this.LinkVer.Click += new EventHandler(this.Ver_Click);
            // 
            // TTablaHojasCaja
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.ListView1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.PanelTitulo);
            this.Name = "TTablaHojasCaja";
            this.Size = new Size(949, 513);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.PanelTitulo.ResumeLayout(false);
            this.PanelTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
