/*
 * Shows the stored payment methods in a list that typed text can narrow, and sends create, edit
 * and delete requests to TCommands by the row's ID. Actualizar reloads the whole list from the
 * store, and MostrarDatos rebuilds the visible rows from that in-memory list. The page reloads
 * when DispatchMessage receives a created, modified or deleted message for a payment method.
 * Links, context menu items and keys lead to the same Nuevo, Borrar and Modificar methods.
 * MostrarDetalles enables the row actions only while a row is selected.
 */
using System;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Payment methods page (FACTURACIÓN, F. Pago): lists the stored payment methods and opens
    /// their editor and delete dialog.
    /// </summary>
    internal class TTablaFormasPago : TPage
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds every loaded payment method; MostrarDatos filters this list on each keystroke
        /// without reloading, so only Actualizar hits the store.
        /// </summary>
        private TFormaPagoList FormasPago = new TFormaPagoList();

        /// <summary>
        /// InitializeComponent has to run first, because Init and Actualizar use ListView1 and
        /// EditFiltro, which it creates; the page is filled as soon as it is built.
        /// </summary>
        public TTablaFormasPago()
        {
            InitializeComponent();
            Init();
            Actualizar();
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
        /// Loads everything from the store, redraws through the current filter, and then moves
        /// focus to the filter box so that typing narrows the list straight away.
        /// </summary>
        public override void Actualizar()
        {
            TApp.SetWaitCursor();
            FormasPago.SelectAll();
            MostrarDatos();
            ActiveControl = EditFiltro;
            TApp.RestoreCursor();
        }

        /// <summary>
        /// Total counts every payment method except Contado, whether or not it matches the filter,
        /// while CountItems counts only the rows added; with six methods loaded including Contado
        /// and two matching the filter, the label gets 2 of 5.
        /// </summary>
        private void MostrarDatos()
        {
            TApp.SetWaitCursor();
            string Filtro = EditFiltro.ToString();
            int Total = 0;
            // BeginUpdate and EndUpdate bracket the clear and refill so the grid repaints once
            // rather than once per row.
            ListView1.BeginUpdate();
            ListView1.ClearItems();
            foreach (TFormaPago FormaPago in FormasPago)
            {
                // SelectAll puts Contado first, but it is built in and no row of t9, so there is
                // nothing here to modify or delete.
                if (FormaPago.IsContado())
                    continue;

                Total++;
                if (FormaPago.Contains(Filtro))
                {
                    TListViewItem Item = ListView1.GetNewItem();
                    Item.AddSubItem(FormaPago.Descripcion);
                    Item.AddSubItem(FormaPago.Vencimientos.AsEnteroString());
                    Item.AddSubItem(FormaPago.Intervalo.AsEnteroString());
                    Item.AddSubItem(FormaPago.Inicio.AsEnteroString());
                    Item.AddSubItem(FormaPago.Remesa ? "Si" : "No");
                    // The tag carries the payment method itself so Modificar and Borrar can read
                    // its ID from the selected row.
                    Item.Tag = FormaPago;
                }
            }
            ListView1.EndUpdate();

            LabelTotales.Text = TStringManager.SeMuestran(ListView1.CountItems, Total);
            // Rebuilding the rows can change what is selected, so the row actions are re-enabled
            // or disabled from the new state.
            MostrarDetalles();
            TApp.RestoreCursor();
        }

        /// <summary>
        /// Only Borrar and Modificar depend on the selection; Nueva, Actualizar and Cerrar stay
        /// enabled.
        /// </summary>
        private void MostrarDetalles()
        {
            bool Selected = ListView1.SelectedItem != null;
            LinkBorrar.Enabled = Selected;
            LinkModificar.Enabled = Selected;
            MenuBorrar.Enabled = Selected;
            MenuModificar.Enabled = Selected;
        }

        private void NuevoClick(object sender, EventArgs e)
        {
            Nuevo();
        }

        private void Nuevo()
        {
            TApp.SetWaitCursor();
            // ID 0 asks the editor for a new payment method rather than an existing one.
            TCommands.EditFormaPago(0);
            TApp.RestoreCursor();
        }

        /// <summary>
        /// Insert, Delete, Return and F2 are handled here and are not passed on; any other key goes
        /// to the base page.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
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
                    base.OnKeyDown(e);
                    break;
            }
        }

        /// <summary>
        /// Any create, modify or delete of a payment method reloads the full list from the store,
        /// so changes made from other windows also appear; AparienciaChanged only reapplies the
        /// alternate row colours, without reloading.
        /// </summary>
        public override void DispatchMessage(TMessage message)
        {
            switch (message.Type)
            {
                case TMessageType.FormaPagoCreada:
                case TMessageType.FormaPagoModificada:
                case TMessageType.FormaPagoBorrada:
                    Actualizar();
                    break;

                case TMessageType.AparienciaChanged:
                    SetApariencia();
                    break;
            }
        }

        private void ListView1SelectedIndexChanged()
        {
            MostrarDetalles();
        }

        private void EditFiltroTextChanged(object sender, EventArgs e)
        {
            MostrarDatos();
        }

        private void CerrarClick(object sender, EventArgs e)
        {
            Close();
        }

        private void ActualizarClick(object sender, EventArgs e)
        {
            Actualizar();
        }

        private void ModificarClick(object sender, EventArgs e)
        {
            Modificar();
        }

        private void Modificar()
        {
            TApp.SetWaitCursor();
            // With nothing selected the action does nothing, so keys work even when the links
            // are disabled.
            TFormaPago FormaPago = ListView1.SelectedTag<TFormaPago>();
            if (FormaPago != null)
                TCommands.EditFormaPago(FormaPago.ID);
            TApp.RestoreCursor();
        }

        private void ListView1DoubleClick(object sender, EventArgs e)
        {
            Modificar();
        }

        private void BorrarClick(object sender, EventArgs e)
        {
            Borrar();
        }

        /// <summary>
        /// This page does not remove the row itself; the list changes only when a FormaPagoBorrada
        /// message reaches DispatchMessage and Actualizar reloads.
        /// </summary>
        private void Borrar()
        {
            TApp.SetWaitCursor();
            TFormaPago FormaPago = ListView1.SelectedTag<TFormaPago>();
            if (FormaPago != null)
                TCommands.DeleteFormaPago(FormaPago.ID);
            TApp.RestoreCursor();
        }

        /// <summary>
        /// components is the container that owns the context menu, so disposing it releases the
        /// menu with the page.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// The links and the context menu items are wired to the same click handlers, so both paths
        /// run the same Nuevo, Borrar, Modificar, Actualizar and Cerrar code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuNueva = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuBorrar = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuModificar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuActualizar = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCerrar = new System.Windows.Forms.ToolStripMenuItem();
            this.ListView1 = new fentaNix.TListView();
            this.PanelTitulo = new System.Windows.Forms.Panel();
            this.LabelTitulo = new System.Windows.Forms.Label();
            this.EditFiltro = new fentaNix.TEdit();
            this.LabelTotales = new System.Windows.Forms.Label();
            this.LinkNueva = new fentaNix.TLink();
            this.LinkBorrar = new fentaNix.TLink();
            this.LinkModificar = new fentaNix.TLink();
            this.LinkActualizar = new fentaNix.TLink();
            this.LinkCerrar = new fentaNix.TLink();
            this.tBevel13 = new fentaNix.TBevel();
            this.contextMenuStrip1.SuspendLayout();
            this.PanelTitulo.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuNueva,
            this.toolStripMenuItem1,
            this.MenuBorrar,
            this.MenuModificar,
            this.toolStripMenuItem2,
            this.MenuActualizar,
            this.MenuCerrar});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(185, 126);
            // 
            // MenuNueva
            // 
            this.MenuNueva.Name = "MenuNueva";
            this.MenuNueva.Size = new System.Drawing.Size(184, 22);
            this.MenuNueva.Text = "Nueva (Insert)";
            this.MenuNueva.Click += new System.EventHandler(this.NuevoClick);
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
            // MenuCerrar
            // 
            this.MenuCerrar.Name = "MenuCerrar";
            this.MenuCerrar.Size = new System.Drawing.Size(184, 22);
            this.MenuCerrar.Text = "Cerrar (Esc)";
            this.MenuCerrar.Click += new System.EventHandler(this.CerrarClick);
            // 
            // ListView1
            // 
            this.ListView1.AlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
            this.ListView1.BackColor = System.Drawing.Color.White;
            this.ListView1.Columns = new fentaNix.TListViewColumn[] {
        new fentaNix.TListViewColumn { Resizable = true, Text = "Descripción", TextAlign = System.Windows.Forms.HorizontalAlignment.Left, Width = 300 },
        new fentaNix.TListViewColumn { Resizable = true, Text = "Vencimientos", TextAlign = System.Windows.Forms.HorizontalAlignment.Right, Width = 100 },
        new fentaNix.TListViewColumn { Resizable = true, Text = "Intervalo", TextAlign = System.Windows.Forms.HorizontalAlignment.Right, Width = 100 },
        new fentaNix.TListViewColumn { Resizable = true, Text = "Inicio", TextAlign = System.Windows.Forms.HorizontalAlignment.Right, Width = 100 },
        new fentaNix.TListViewColumn { Resizable = true, Text = "Remesa", TextAlign = System.Windows.Forms.HorizontalAlignment.Left, Width = 80 }};
            this.ListView1.ContextMenuStrip = this.contextMenuStrip1;
            this.ListView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListView1.HeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.ListView1.HeaderFontBold = true;
            this.ListView1.HeaderBottomLine = true;
            this.ListView1.HeaderForeColor = System.Drawing.Color.Black;
            this.ListView1.HeaderHeight = 23;
            this.ListView1.HeaderVisible = true;
            this.ListView1.HorizontalLinesDotted = true;
            this.ListView1.ShowHorizontalLines = true;
            this.ListView1.RowHeight = 25;
            this.ListView1.HeaderColorLine = System.Drawing.Color.Silver;
            this.ListView1.Location = new System.Drawing.Point(0, 91);
            this.ListView1.MultiSelect = false;
            this.ListView1.Name = "ListView1";
            this.ListView1.SelectedBackColor = System.Drawing.Color.SteelBlue;
            this.ListView1.SelectedForeColor = System.Drawing.Color.White;
            this.ListView1.Size = new System.Drawing.Size(843, 333);
            this.ListView1.TabIndex = 1;
            this.ListView1.UnfocusedBackColor = System.Drawing.Color.Gray;
            this.ListView1.UnfocusedForeColor = System.Drawing.Color.White;
            this.ListView1.VerticalLinesDotted = true;
            this.ListView1.ShowVerticalLines = true;
            this.ListView1.OnSelectedIndexChanged += new System.Action(this.ListView1SelectedIndexChanged);
            this.ListView1.DoubleClick += new System.EventHandler(this.ListView1DoubleClick);
            // 
            // PanelTitulo
            // 
            this.PanelTitulo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.PanelTitulo.Controls.Add(this.LabelTitulo);
            this.PanelTitulo.Controls.Add(this.EditFiltro);
            this.PanelTitulo.Controls.Add(this.LabelTotales);
            this.PanelTitulo.Controls.Add(this.LinkNueva);
            this.PanelTitulo.Controls.Add(this.LinkBorrar);
            this.PanelTitulo.Controls.Add(this.LinkModificar);
            this.PanelTitulo.Controls.Add(this.LinkActualizar);
            this.PanelTitulo.Controls.Add(this.LinkCerrar);
            this.PanelTitulo.Controls.Add(this.tBevel13);
            this.PanelTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTitulo.ForeColor = System.Drawing.Color.Black;
            this.PanelTitulo.Location = new System.Drawing.Point(0, 0);
            this.PanelTitulo.Name = "PanelTitulo";
            this.PanelTitulo.Size = new System.Drawing.Size(843, 91);
            this.PanelTitulo.TabIndex = 0;
            // 
            // LabelTitulo
            // 
            this.LabelTitulo.AutoSize = true;
            this.LabelTitulo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTitulo.Location = new System.Drawing.Point(9, 8);
            this.LabelTitulo.Name = "LabelTitulo";
            this.LabelTitulo.Text = "FORMAS DE PAGO";
            // 
            // EditFiltro
            // 
            this.EditFiltro.BackColor = System.Drawing.Color.White;
            this.EditFiltro.BorderColor = System.Drawing.Color.Silver;
            this.EditFiltro.Comment = "Filtro :";
            this.EditFiltro.DataType = fentaNix.TEdit.TDataType.String;
            this.EditFiltro.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditFiltro.ForeColor = System.Drawing.Color.Black;
            this.EditFiltro.Location = new System.Drawing.Point(13, 31);
            this.EditFiltro.MaxLength = 255;
            this.EditFiltro.Name = "EditFiltro";
            this.EditFiltro.Size = new System.Drawing.Size(297, 24);
            this.EditFiltro.TabIndex = 0;
            this.EditFiltro.TextChanged += new System.EventHandler(this.EditFiltroTextChanged);
            // 
            // LabelTotales
            // 
            this.LabelTotales.AutoSize = true;
            this.LabelTotales.Location = new System.Drawing.Point(316, 36);
            this.LabelTotales.Name = "LabelTotales";
            this.LabelTotales.Text = "Totales";
            // 
            // LinkNueva
            // 
            this.LinkNueva.AutoSize = true;
            this.LinkNueva.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LinkNueva.ForeColor = System.Drawing.Color.MediumBlue;
            this.LinkNueva.Location = new System.Drawing.Point(10, 63);
            this.LinkNueva.Name = "LinkNueva";
            this.LinkNueva.Text = "Nueva (Insert)";
            this.LinkNueva.Click += new System.EventHandler(this.NuevoClick);
            // 
            // LinkBorrar
            // 
            this.LinkBorrar.AutoSize = true;
            this.LinkBorrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LinkBorrar.ForeColor = System.Drawing.Color.MediumBlue;
            this.LinkBorrar.Location = new System.Drawing.Point(104, 63);
            this.LinkBorrar.Name = "LinkBorrar";
            this.LinkBorrar.Text = "Borrar (Supr)";
            this.LinkBorrar.Click += new System.EventHandler(this.BorrarClick);
            // 
            // LinkModificar
            // 
            this.LinkModificar.AutoSize = true;
            this.LinkModificar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LinkModificar.ForeColor = System.Drawing.Color.MediumBlue;
            this.LinkModificar.Location = new System.Drawing.Point(191, 63);
            this.LinkModificar.Name = "LinkModificar";
            this.LinkModificar.Text = "Modificar (F2 / Intro)";
            this.LinkModificar.Click += new System.EventHandler(this.ModificarClick);
            // 
            // LinkActualizar
            // 
            this.LinkActualizar.AutoSize = true;
            this.LinkActualizar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LinkActualizar.ForeColor = System.Drawing.Color.MediumBlue;
            this.LinkActualizar.Location = new System.Drawing.Point(321, 63);
            this.LinkActualizar.Name = "LinkActualizar";
            this.LinkActualizar.Text = "Actualizar (F5)";
            this.LinkActualizar.Click += new System.EventHandler(this.ActualizarClick);
            // 
            // LinkCerrar
            // 
            this.LinkCerrar.AutoSize = true;
            this.LinkCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LinkCerrar.ForeColor = System.Drawing.Color.MediumBlue;
            this.LinkCerrar.Location = new System.Drawing.Point(416, 63);
            this.LinkCerrar.Name = "LinkCerrar";
            this.LinkCerrar.Text = "Cerrar (Esc)";
            this.LinkCerrar.Click += new System.EventHandler(this.CerrarClick);
            // 
            // tBevel13
            // 
            this.tBevel13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tBevel13.LineAlign = fentaNix.TBevelLineAlign.TOP;
            this.tBevel13.LineColor = System.Drawing.Color.Silver;
            this.tBevel13.LineType = fentaNix.TBevelLineType.SIMPLE;
            this.tBevel13.Location = new System.Drawing.Point(0, 90);
            this.tBevel13.Name = "tBevel13";
            this.tBevel13.Size = new System.Drawing.Size(843, 1);
            this.tBevel13.TabStop = false;
            // 
            // TTablaFormasPago
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.ListView1);
            this.Controls.Add(this.PanelTitulo);
            this.Name = "TTablaFormasPago";
            this.Size = new System.Drawing.Size(843, 424);
            this.contextMenuStrip1.ResumeLayout(false);
            this.PanelTitulo.ResumeLayout(false);
            this.PanelTitulo.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem MenuNueva;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem MenuBorrar;
        private System.Windows.Forms.ToolStripMenuItem MenuModificar;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem MenuActualizar;
        private System.Windows.Forms.ToolStripMenuItem MenuCerrar;
        private TListView ListView1;
        private System.Windows.Forms.Panel PanelTitulo;
        private System.Windows.Forms.Label LabelTitulo;
        private TEdit EditFiltro;
        private System.Windows.Forms.Label LabelTotales;
        private TLink LinkNueva;
        private TLink LinkBorrar;
        private TLink LinkModificar;
        private TLink LinkActualizar;
        private TLink LinkCerrar;
        private TBevel tBevel13;
    }
}
