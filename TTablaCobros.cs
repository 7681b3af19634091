/*
 * Shows the payments recorded against one outgoing invoice, with the invoice's header and totals.
 * The constructor builds the controls, applies the PC setting for alternate row colours, stores
 * the invoice ID and loads the data. Actualizar reloads the invoice and its payments from that ID,
 * then MostrarDatos fills the header labels, the rows and the three totals, and re-evaluates which
 * actions are enabled. New, edit and delete are handed to TCommands rather than changing data
 * here. The list is reloaded when DispatchMessage receives a payment-edited or payment-deleted
 * message, or when the user asks for a refresh.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

namespace fentaNix
{
    internal class TTablaCobros : TEditorForm
    {
        /// <summary>
        /// Created once at field initialisation and reused: each Actualizar calls Select on this
        /// same instance, so it is never null when MostrarDatos reads it.
        /// </summary>
        private TFacturaOutCabecera Factura = new TFacturaOutCabecera();
        /// <summary>
        /// Refilled in place by SelectAll on every reload; MostrarDatos enumerates it to build the
        /// rows.
        /// </summary>
        private TCobroList Cobros = new TCobroList();
        /// <summary>
        /// Key for both Factura.Select and Cobros.SelectAll. Nuevo passes Factura.ID, the loaded
        /// record's ID, rather than this field.
        /// </summary>
        private Int32 ID;
        private System.ComponentModel.IContainer components;
        private TListView ListView1;
        private Panel panel2;
        private TLink tLink5;
        private TLink LinkModificar;
        private TLink LinkBorrar;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem nuevoInsertToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem MenuBorrar;
        private ToolStripMenuItem MenuModificar;
        private TLink tLink1;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem actualizarF5ToolStripMenuItem;
        private TBevel tBevel3;
        private TBevel tBevel5;
        private TBevel tBevel4;
        private TBevel tBevel9;
        private TBevel tBevel1;
        private Panel panel1;
        private Label LabelClienteFecha;
        private Label LabelNumeroFactura;
        private TLabel tLabel2;
        private TLabel tLabel1;
        private TBoxLabel LabelTotalCobrado;
        private TBoxLabel LabelTotalPagar;
        private TLabel tLabel3;
        private TBoxLabel LabelPendienteCobro;
        //--------------------------------------------------------------------------------------
        public TTablaCobros(Int32 id)
        {
            InitializeComponent();
            // Init and SetParams both use controls created by InitializeComponent, so they must
            // follow it. SetParams also loads the data, so the form is filled by the time the
            // constructor returns.
            Init();
            SetParams(id);
        }
        //--------------------------------------------------------------------------------------
        private void Init()
        {
            // This overrides the Alternate value set at design time with the user's PC setting. It
            // has to run after InitializeComponent or it would be overwritten.
            ListView1.Alternate = TApp.PCSettings.MostrarColoresAlternos;
        }
        //--------------------------------------------------------------------------------------
        private void SetParams(Int32 id)
        {
            // The ID has to be stored before Actualizar, because Actualizar and every later
            // refresh reload from it.
            ID = id;
            Actualizar();
        }
        //--------------------------------------------------------------------------------------
        protected override void Actualizar()
        {
            TApp.SetWaitCursor();
            // The invoice and its payments are reloaded from the same ID. This keeps the header,
            // the list and the totals from showing different invoices.
            Factura.Select(ID);
            Cobros.SelectAll(ID);
            MostrarDatos();
            TApp.RestoreCursor();
        }
        //--------------------------------------------------------------------------------------
        private void MostrarDatos()
        {
            TApp.SetWaitCursor();
            LabelNumeroFactura.Text = "Fra. " + Factura.GetNumeroString();
            LabelClienteFecha.Text = TApp.AsString(Factura.Fecha) + " (" + Factura.ClienteNombre + ")";
            // BeginUpdate and EndUpdate bracket the row loop, so the list repaints once for the
            // whole reload instead of once for each added row.
            ListView1.BeginUpdate();
            // Without this clear, each reload would append the payments again and show duplicate
            // rows.
            ListView1.ClearItems();
            foreach (TCobro Cobro in Cobros)
            {
                TListViewItem Item = new TListViewItem();
                // Sub-items are added in column order, Fecha, Importe, Comentario, as set up in
                // InitializeComponent. Changing this order would put the values under the wrong
                // headers.
                Item.SubItems.Add(TApp.AsString(Cobro.Fecha));
                Item.SubItems.Add(TMonedaManager.AsMonedaString(Cobro.Importe));
                Item.SubItems.Add(Cobro.Comentario);
                Item.ImageIndex = 0;
                // The tag holds the payment itself, and SelectedTag reads it back for edit and
                // delete.
                Item.Tag = Cobro;
                ListView1.AddItem(Item);
            }
            ListView1.EndUpdate();
            // The totals use the same AsMonedaString formatting as the Importe column, so amounts
            // in the list and in the totals read alike.
            LabelTotalPagar.Text = TMonedaManager.AsMonedaString(Factura.TotalPagar);
            LabelTotalCobrado.Text = TMonedaManager.AsMonedaString(Factura.ImporteCobrado);
            // The three totals come from the invoice record and are not summed from the listed
            // payments. They match the list only because Actualizar reloads both together.
            LabelPendienteCobro.Text = TMonedaManager.AsMonedaString(Factura.GetImportePendienteDeCobro());
            // Reloading clears the rows and so can drop the selection. Edit and delete are
            // re-enabled from the new state, which leaves them disabled when there are no
            // payments.
            EvaluateSelectedIndex();
            TApp.RestoreCursor();
        }

        //--------------------------------------------------------------------------------------
        private void EvaluateSelectedIndex()
        {
            // A null tag covers both an empty list and no row selected. In either case edit and
            // delete stay disabled.
            Boolean b = ListView1.SelectedTag<TCobro>() != null;
            // The links and the context-menu items are kept in step here. Any new action that
            // needs a selected payment should be enabled or disabled in this method as well.
            LinkBorrar.Enabled = b;
            LinkModificar.Enabled = b;
            MenuBorrar.Enabled = b;
            MenuModificar.Enabled = b;
        }
        //--------------------------------------------------------------------------------------
        private void NuevoClick(object sender, EventArgs e)
        {
            // Wired to the Nuevo link and its menu item. The Insert key calls Nuevo directly and
            // does not go through this handler.
            Nuevo();
        }
        //--------------------------------------------------------------------------------------
        private void Nuevo()
        {
            // The invoice ID is passed with true, while Modificar passes a payment ID with false.
            // The flag tells EditCobro how to read the ID, so the two calls must keep their
            // pairing.
            TCommands.EditCobro(Factura.ID, true);
        }
        //--------------------------------------------------------------------------------------
        private void BorrarClick(object sender, EventArgs e)
        {
            // Wired to both LinkBorrar and MenuBorrar.
            Borrar();
        }
        //--------------------------------------------------------------------------------------
        private void Borrar()
        {
            TCobro Entidad = ListView1.SelectedTag<TCobro>();
            // The Delete key calls Borrar without checking whether LinkBorrar is enabled, so this
            // check is what stops a delete when no row is selected.
            if (Entidad != null)
            {
                // The list is not updated here. The row stays visible until a refresh message
                // comes back, so this relies on DeleteCobro, or whatever it triggers, sending one.
                TCommands.DeleteCobro(Entidad.ID);
            }
        }
        //--------------------------------------------------------------------------------------
        private void ModificarClick(object sender, EventArgs e)
        {
            // Also wired to ListView1.DoubleClick. A double-click on an empty part of the list
            // therefore reaches Modificar with no selection.
            Modificar();
        }
        //--------------------------------------------------------------------------------------
        private void Modificar()
        {
            TCobro Entidad = ListView1.SelectedTag<TCobro>();
            // As in Borrar, keyboard, double-click and menu paths all land here, so the null check
            // covers every way in.
            if (Entidad != null)
            {
                // Passing false marks the ID as a payment ID, the counterpart of the true that
                // Nuevo passes with an invoice ID.
                TCommands.EditCobro(Entidad.ID, false);
            }
        }
        //--------------------------------------------------------------------------------------
        public override void DispatchMessage(TMessage message)
        {
            TMessageType Type = message.Type;
            // Commands here never refresh the list; it is reloaded only when a collection is edited or
            // deleted, or when the user asks for a reload. Any other message
            // type is ignored.
            if (Type == TMessageType.COBRO_EDITADO || Type == TMessageType.COBRO_ELIMINADO)
            {
                // Actualizar reloads the invoice as well as its payments, so the totals reflect
                // the edit or deletion too. Through MostrarDatos it also resets which actions are
                // enabled.
                Actualizar();
            }
        }
        //--------------------------------------------------------------------------------------
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Insert, Delete, F2 and Return never reach base.OnKeyDown, even when the list is not
            // focused and nothing happens. F5, shown in the menu text, has no case here and falls
            // to the base form.
            switch (e.KeyCode)
            {
                case Keys.Insert:
                    Nuevo();
                    break;
                case Keys.Delete:
                    // Delete, F2 and Return act only while the list has focus, so the keys are not
                    // taken from other controls. Insert acts anywhere on the form. Keys not listed
                    // here fall through to the base form.
                    if (ListView1.Focused) Borrar();
                    break;
                case Keys.F2:
                case Keys.Return:
                    if (ListView1.Focused) Modificar();
                    break;
                default:
                    base.OnKeyDown(e);
                    break;
            }
        }
        //--------------------------------------------------------------------------------------
        private void ActualizarClick(object sender, EventArgs e)
        {
            // Wired to tLink1 and the Actualizar context-menu item.
            Actualizar();
        }
        //--------------------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // components is the container contextMenuStrip1 was created with, so disposing it also
            // disposes the menu.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs on both the disposing and finalizer paths, whether or not components was set.
            base.Dispose(disposing);
        }
        //--------------------------------------------------------------------------------------
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            TListViewColumn ColumnFecha = new TListViewColumn();
            TListViewColumn ColumnImporte = new TListViewColumn();
            TListViewColumn ColumnComentario = new TListViewColumn();
            ListView1 = new TListView();
            contextMenuStrip1 = new ContextMenuStrip(components);
            nuevoInsertToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem1 = new ToolStripSeparator();
            MenuBorrar = new ToolStripMenuItem();
            MenuModificar = new ToolStripMenuItem();
            toolStripMenuItem2 = new ToolStripSeparator();
            actualizarF5ToolStripMenuItem = new ToolStripMenuItem();
            LinkBorrar = new TLink();
            LinkModificar = new TLink();
            panel2 = new Panel();
            tBevel1 = new TBevel();
            tBevel5 = new TBevel();
            tBevel4 = new TBevel();
            tBevel9 = new TBevel();
            tLink1 = new TLink();
            tLink5 = new TLink();
            tBevel3 = new TBevel();
            panel1 = new Panel();
            LabelClienteFecha = new Label();
            LabelNumeroFactura = new Label();
            tLabel2 = new TLabel();
            tLabel1 = new TLabel();
            LabelTotalCobrado = new TBoxLabel();
            LabelTotalPagar = new TBoxLabel();
            tLabel3 = new TLabel();
            LabelPendienteCobro = new TBoxLabel();
            BasePanel2.SuspendLayout();
            BasePanel1.SuspendLayout();
            contextMenuStrip1.SuspendLayout();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            //
            // BotonAceptar
            //
            BotonAceptar.Location = new Point(579, 39);
            //
            // BotonCancelar
            //
            BotonCancelar.Location = new Point(496, 39);
            BotonCancelar.Visible = false;
            //
            // BasePanel2
            //
            BasePanel2.Controls.Add(tLabel3);
            BasePanel2.Controls.Add(LabelPendienteCobro);
            BasePanel2.Controls.Add(tLabel2);
            BasePanel2.Controls.Add(tLabel1);
            BasePanel2.Controls.Add(LabelTotalCobrado);
            BasePanel2.Controls.Add(LabelTotalPagar);
            BasePanel2.Location = new Point(0, 361);
            BasePanel2.Size = new Size(666, 75);
            BasePanel2.Controls.SetChildIndex(BotonCancelar, 0);
            BasePanel2.Controls.SetChildIndex(BotonAceptar, 0);
            BasePanel2.Controls.SetChildIndex(LabelTotalPagar, 0);
            BasePanel2.Controls.SetChildIndex(LabelTotalCobrado, 0);
            BasePanel2.Controls.SetChildIndex(tLabel1, 0);
            BasePanel2.Controls.SetChildIndex(tLabel2, 0);
            BasePanel2.Controls.SetChildIndex(LabelPendienteCobro, 0);
            BasePanel2.Controls.SetChildIndex(tLabel3, 0);
            //
            // BasePanel1
            //
            BasePanel1.Controls.Add(ListView1);
            BasePanel1.Controls.Add(tBevel3);
            BasePanel1.Controls.Add(panel2);
            BasePanel1.Controls.Add(panel1);
            BasePanel1.Size = new Size(666, 361);
            //
            // ListView1
            //
            ListView1.Alternate = true;
            ListView1.AlternateBackColor = Color.FromArgb(245, 245, 255);
            ListView1.BackColor = Color.White;
            ColumnFecha.Resizable = true;
            ColumnFecha.Text = "Fecha";
            ColumnFecha.TextAlign = HorizontalAlignment.Left;
            ColumnFecha.Width = 100;
            ColumnImporte.Resizable = true;
            ColumnImporte.Text = "Importe";
            ColumnImporte.TextAlign = HorizontalAlignment.Right;
            ColumnImporte.Width = 150;
            ColumnComentario.Resizable = true;
            ColumnComentario.Text = "Comentario";
            ColumnComentario.TextAlign = HorizontalAlignment.Left;
            ColumnComentario.Width = 400;
            ListView1.Columns = new TListViewColumn[] { ColumnFecha, ColumnImporte, ColumnComentario };
            ListView1.ContextMenuStrip = contextMenuStrip1;
            ListView1.Dock = DockStyle.Fill;
            ListView1.ForeColor = Color.Black;
            ListView1.HeaderBackColor = Color.FromArgb(240, 240, 240);
            ListView1.HeaderBottomLine = true;
            ListView1.HeaderColorLine = Color.Silver;
            ListView1.HeaderFontBold = true;
            ListView1.HeaderForeColor = Color.Black;
            ListView1.HeaderHeight = 21;
            ListView1.HeaderTopLine = false;
            ListView1.HeaderVisible = true;
            ListView1.HorizontalLinesDotted = true;
            ListView1.Images = null;
            ListView1.Location = new Point(0, 87);
            ListView1.MultiSelect = false;
            ListView1.Name = "ListView1";
            ListView1.RowHeight = 25;
            ListView1.SelectedBackColor = Color.SteelBlue;
            ListView1.SelectedForeColor = Color.White;
            ListView1.ShowHorizontalLines = true;
            ListView1.ShowVerticalLines = true;
            ListView1.Size = new Size(666, 274);
            ListView1.TabIndex = 161;
            ListView1.Text = "tListView1";
            ListView1.UnfocusedBackColor = Color.LightGray;
            ListView1.UnfocusedForeColor = Color.Black;
            ListView1.VerticalLinesDotted = true;
            ListView1.OnSelectedIndexChanged += new Action(EvaluateSelectedIndex);
            ListView1.DoubleClick += new EventHandler(ModificarClick);
            //
            // contextMenuStrip1
            //
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
                nuevoInsertToolStripMenuItem,
                toolStripMenuItem1,
                MenuBorrar,
                MenuModificar,
                toolStripMenuItem2,
                actualizarF5ToolStripMenuItem});
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(182, 104);
            //
            // nuevoInsertToolStripMenuItem
            //
            nuevoInsertToolStripMenuItem.Name = "nuevoInsertToolStripMenuItem";
            nuevoInsertToolStripMenuItem.Size = new Size(181, 22);
            nuevoInsertToolStripMenuItem.Text = "Nuevo (Insert)";
            nuevoInsertToolStripMenuItem.Click += new EventHandler(NuevoClick);
            //
            // toolStripMenuItem1
            //
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new Size(178, 6);
            //
            // MenuBorrar
            //
            MenuBorrar.Name = "MenuBorrar";
            MenuBorrar.Size = new Size(181, 22);
            MenuBorrar.Text = "Borrar (Supr)";
            MenuBorrar.Click += new EventHandler(BorrarClick);
            //
            // MenuModificar
            //
            MenuModificar.Name = "MenuModificar";
            MenuModificar.Size = new Size(181, 22);
            MenuModificar.Text = "Modificar (F2 /Intro)";
            MenuModificar.Click += new EventHandler(ModificarClick);
            //
            // toolStripMenuItem2
            //
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new Size(178, 6);
            //
            // actualizarF5ToolStripMenuItem
            //
            actualizarF5ToolStripMenuItem.Name = "actualizarF5ToolStripMenuItem";
            actualizarF5ToolStripMenuItem.Size = new Size(181, 22);
            actualizarF5ToolStripMenuItem.Text = "Actualizar (F5)";
            actualizarF5ToolStripMenuItem.Click += new EventHandler(ActualizarClick);
            //
            // LinkBorrar
            //
            LinkBorrar.AutoSize = true;
            LinkBorrar.Cursor = Cursors.Hand;
            LinkBorrar.ForeColor = Color.MediumBlue;
            LinkBorrar.Location = new Point(102, 8);
            LinkBorrar.Menu = null;
            LinkBorrar.Name = "LinkBorrar";
            LinkBorrar.Size = new Size(74, 15);
            LinkBorrar.TabIndex = 118;
            LinkBorrar.Tag = 0;
            LinkBorrar.Text = "Borrar (Supr)";
            LinkBorrar.Click += new EventHandler(BorrarClick);
            //
            // LinkModificar
            //
            LinkModificar.AutoSize = true;
            LinkModificar.Cursor = Cursors.Hand;
            LinkModificar.ForeColor = Color.MediumBlue;
            LinkModificar.Location = new Point(189, 8);
            LinkModificar.Menu = null;
            LinkModificar.Name = "LinkModificar";
            LinkModificar.Size = new Size(117, 15);
            LinkModificar.TabIndex = 119;
            LinkModificar.Tag = 0;
            LinkModificar.Text = "Modificar (F2 / Intro)";
            LinkModificar.Click += new EventHandler(ModificarClick);
            //
            // panel2
            //
            panel2.BackColor = Color.FromArgb(240, 240, 240);
            panel2.Controls.Add(tBevel1);
            panel2.Controls.Add(tBevel5);
            panel2.Controls.Add(tBevel4);
            panel2.Controls.Add(tBevel9);
            panel2.Controls.Add(tLink1);
            panel2.Controls.Add(LinkModificar);
            panel2.Controls.Add(LinkBorrar);
            panel2.Controls.Add(tLink5);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(0, 55);
            panel2.Name = "panel2";
            panel2.Size = new Size(666, 31);
            panel2.TabIndex = 163;
            //
            // tBevel1
            //
            tBevel1.Dock = DockStyle.Top;
            tBevel1.DotLength = 1;
            tBevel1.DottedSeparation = 1;
            tBevel1.LineAlign = TBevelLineAlign.TOP;
            tBevel1.LineColor = Color.DarkGray;
            tBevel1.LineType = TBevelLineType.SIMPLE;
            tBevel1.Location = new Point(0, 0);
            tBevel1.Name = "tBevel1";
            tBevel1.Size = new Size(666, 1);
            tBevel1.TabIndex = 126;
            tBevel1.TabStop = false;
            tBevel1.Text = "tBevel1";
            //
            // tBevel5
            //
            tBevel5.DotLength = 1;
            tBevel5.DottedSeparation = 1;
            tBevel5.LineAlign = TBevelLineAlign.LEFT;
            tBevel5.LineColor = Color.Silver;
            tBevel5.LineType = TBevelLineType.SIMPLE;
            tBevel5.Location = new Point(312, 8);
            tBevel5.Name = "tBevel5";
            tBevel5.Size = new Size(1, 15);
            tBevel5.TabIndex = 125;
            tBevel5.TabStop = false;
            tBevel5.Tag = 1;
            tBevel5.Text = "tBevel5";
            //
            // tBevel4
            //
            tBevel4.DotLength = 1;
            tBevel4.DottedSeparation = 1;
            tBevel4.LineAlign = TBevelLineAlign.LEFT;
            tBevel4.LineColor = Color.Silver;
            tBevel4.LineType = TBevelLineType.SIMPLE;
            tBevel4.Location = new Point(182, 8);
            tBevel4.Name = "tBevel4";
            tBevel4.Size = new Size(1, 15);
            tBevel4.TabIndex = 124;
            tBevel4.TabStop = false;
            tBevel4.Tag = 1;
            tBevel4.Text = "tBevel4";
            //
            // tBevel9
            //
            tBevel9.DotLength = 1;
            tBevel9.DottedSeparation = 1;
            tBevel9.LineAlign = TBevelLineAlign.LEFT;
            tBevel9.LineColor = Color.Silver;
            tBevel9.LineType = TBevelLineType.SIMPLE;
            tBevel9.Location = new Point(95, 8);
            tBevel9.Name = "tBevel9";
            tBevel9.Size = new Size(1, 15);
            tBevel9.TabIndex = 123;
            tBevel9.TabStop = false;
            tBevel9.Tag = 1;
            tBevel9.Text = "tBevel9";
            //
            // tLink1
            //
            tLink1.AutoSize = true;
            tLink1.Cursor = Cursors.Hand;
            tLink1.ForeColor = Color.MediumBlue;
            tLink1.Location = new Point(319, 8);
            tLink1.Menu = null;
            tLink1.Name = "tLink1";
            tLink1.Size = new Size(82, 15);
            tLink1.TabIndex = 122;
            tLink1.Tag = 0;
            tLink1.Text = "Actualizar (F5)";
            tLink1.Click += new EventHandler(ActualizarClick);
            //
            // tLink5
            //
            tLink5.AutoSize = true;
            tLink5.Cursor = Cursors.Hand;
            tLink5.ForeColor = Color.MediumBlue;
            tLink5.Location = new Point(7, 8);
            tLink5.Menu = null;
            tLink5.Name = "tLink5";
            tLink5.Size = new Size(82, 15);
            tLink5.TabIndex = 117;
            tLink5.Tag = 0;
            tLink5.Text = "Nuevo (Insert)";
            tLink5.Click += new EventHandler(NuevoClick);
            //
            // tBevel3
            //
            tBevel3.Dock = DockStyle.Top;
            tBevel3.DotLength = 1;
            tBevel3.DottedSeparation = 1;
            tBevel3.LineAlign = TBevelLineAlign.TOP;
            tBevel3.LineColor = Color.DarkGray;
            tBevel3.LineType = TBevelLineType.SIMPLE;
            tBevel3.Location = new Point(0, 86);
            tBevel3.Name = "tBevel3";
            tBevel3.Size = new Size(666, 1);
            tBevel3.TabIndex = 164;
            tBevel3.TabStop = false;
            tBevel3.Text = "tBevel3";
            //
            // panel1
            //
            panel1.Controls.Add(LabelClienteFecha);
            panel1.Controls.Add(LabelNumeroFactura);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(666, 55);
            panel1.TabIndex = 165;
            //
            // LabelClienteFecha
            //
            LabelClienteFecha.AutoSize = true;
            LabelClienteFecha.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            LabelClienteFecha.Location = new Point(6, 27);
            LabelClienteFecha.Name = "LabelClienteFecha";
            LabelClienteFecha.Size = new Size(51, 20);
            LabelClienteFecha.TabIndex = 1;
            LabelClienteFecha.Text = "label2";
            //
            // LabelNumeroFactura
            //
            LabelNumeroFactura.AutoSize = true;
            LabelNumeroFactura.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            LabelNumeroFactura.Location = new Point(6, 7);
            LabelNumeroFactura.Name = "LabelNumeroFactura";
            LabelNumeroFactura.Size = new Size(51, 20);
            LabelNumeroFactura.TabIndex = 0;
            LabelNumeroFactura.Text = "label1";
            //
            // tLabel2
            //
            tLabel2.DotColor = Color.DarkGray;
            tLabel2.Location = new Point(10, 28);
            tLabel2.Name = "tLabel2";
            tLabel2.Size = new Size(133, 18);
            tLabel2.TabIndex = 260;
            tLabel2.TabStop = false;
            tLabel2.Text = "Total cobrado";
            //
            // tLabel1
            //
            tLabel1.DotColor = Color.DarkGray;
            tLabel1.Location = new Point(10, 7);
            tLabel1.Name = "tLabel1";
            tLabel1.Size = new Size(133, 18);
            tLabel1.TabIndex = 259;
            tLabel1.TabStop = false;
            tLabel1.Text = "Total a pagar";
            //
            // LabelTotalCobrado
            //
            LabelTotalCobrado.BackColor = Color.LightYellow;
            LabelTotalCobrado.BorderColor = Color.Silver;
            LabelTotalCobrado.BorderDotSeparation = 1;
            LabelTotalCobrado.BorderDotted = false;
            LabelTotalCobrado.BorderVisible = true;
            LabelTotalCobrado.Comment = "";
            LabelTotalCobrado.CommentBold = true;
            LabelTotalCobrado.CommentColor = Color.Gray;
            LabelTotalCobrado.CommentItalic = false;
            LabelTotalCobrado.Location = new Point(149, 28);
            LabelTotalCobrado.Name = "LabelTotalCobrado";
            LabelTotalCobrado.Size = new Size(136, 18);
            LabelTotalCobrado.TabIndex = 258;
            LabelTotalCobrado.TabStop = false;
            LabelTotalCobrado.Text = "Data";
            LabelTotalCobrado.TextAlign = HorizontalAlignment.Right;
            //
            // LabelTotalPagar
            //
            LabelTotalPagar.BackColor = Color.LightYellow;
            LabelTotalPagar.BorderColor = Color.Silver;
            LabelTotalPagar.BorderDotSeparation = 1;
            LabelTotalPagar.BorderDotted = false;
            LabelTotalPagar.BorderVisible = true;
            LabelTotalPagar.Comment = "";
            LabelTotalPagar.CommentBold = true;
            LabelTotalPagar.CommentColor = Color.Gray;
            LabelTotalPagar.CommentItalic = false;
            LabelTotalPagar.Location = new Point(149, 7);
            LabelTotalPagar.Name = "LabelTotalPagar";
            LabelTotalPagar.Size = new Size(136, 18);
            LabelTotalPagar.TabIndex = 257;
            LabelTotalPagar.TabStop = false;
            LabelTotalPagar.Text = "Data";
            LabelTotalPagar.TextAlign = HorizontalAlignment.Right;
            //
            // tLabel3
            //
            tLabel3.DotColor = Color.DarkGray;
            tLabel3.Location = new Point(10, 49);
            tLabel3.Name = "tLabel3";
            tLabel3.Size = new Size(133, 18);
            tLabel3.TabIndex = 262;
            tLabel3.TabStop = false;
            tLabel3.Text = "Pendiente de cobro";
            //
            // LabelPendienteCobro
            //
            LabelPendienteCobro.BackColor = Color.LightYellow;
            LabelPendienteCobro.BorderColor = Color.Silver;
            LabelPendienteCobro.BorderDotSeparation = 1;
            LabelPendienteCobro.BorderDotted = false;
            LabelPendienteCobro.BorderVisible = true;
            LabelPendienteCobro.Comment = "";
            LabelPendienteCobro.CommentBold = true;
            LabelPendienteCobro.CommentColor = Color.Gray;
            LabelPendienteCobro.CommentItalic = false;
            LabelPendienteCobro.Location = new Point(149, 49);
            LabelPendienteCobro.Name = "LabelPendienteCobro";
            LabelPendienteCobro.Size = new Size(136, 18);
            LabelPendienteCobro.TabIndex = 261;
            LabelPendienteCobro.TabStop = false;
            LabelPendienteCobro.Text = "Data";
            LabelPendienteCobro.TextAlign = HorizontalAlignment.Right;
            //
            // TTablaCobros
            //
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(666, 436);
            Name = "TTablaCobros";
            Text = "Cobros";
            Controls.SetChildIndex(BasePanel2, 0);
            Controls.SetChildIndex(BasePanel1, 0);
            BasePanel2.ResumeLayout(false);
            BasePanel1.ResumeLayout(false);
            contextMenuStrip1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }
        //--------------------------------------------------------------------------------------
    }
}
