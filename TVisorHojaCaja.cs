/*
 * Page for one cash sheet: SetParams stores the sheet ID, and Actualizar rereads the sheet, its
 * lines and the last sheet. MostrarDatos then rebuilds the rows and the totals line and sets which
 * actions are enabled. Link clicks, double-click and keys call small methods that pass IDs to
 * TCommands. The page reloads or closes only through DispatchMessage or a manual refresh.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Viewer of one cash sheet and its lines: new, edit and delete lines, edit or delete the
    /// sheet, and print it to PDF. Only the last sheet may be deleted, as in TTablaHojasCaja.
    /// </summary>
    internal class TVisorHojaCaja : TPage
    {
        /// <summary>
        /// ID of the sheet shown. The same value selects the sheet and its lines, and is passed for
        /// new lines, sheet edits, deletion and printing.
        /// </summary>
        private int ID;
        private THojaCaja Hoja = new THojaCaja();
        /// <summary>
        /// Compared by ID with Hoja to decide whether this sheet may be deleted.
        /// </summary>
        private THojaCaja UltimaHoja = new THojaCaja();
        private THojaCajaLineaList Lineas = new THojaCajaLineaList();

        private System.ComponentModel.IContainer components = null;
        private Panel PanelTitulo;
        private Label LabelTitulo;
        private Panel panel1;
        private TLink LinkNuevo;
        private TLink LinkModificar;
        private TLink LinkBorrar;
        private TLink LinkModificarHoja;
        private TLink LinkBorrarHoja;
        private TLink LinkImprimir;
        private TLink LinkActualizar;
        private TLink LinkCerrar;
        private TListView ListView1;
        private Panel PanelTotales;
        private Label LabelSaldos;

        public TVisorHojaCaja(int id)
        {
            // InitializeComponent runs first so Init and SetParams find the controls. Init's
            // SetApariencia then replaces the Alternate value set in InitializeComponent.
            InitializeComponent();

            Init();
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
        /// Both the constructor and TCommands.ViewHojaCaja, for a viewer already open, come here,
        /// so both load the sheet the same way.
        /// </summary>
        public void SetParams(int id)
        {
            ID = id;
            Actualizar();
        }

        public override void Actualizar()
        {
            TApp.SetWaitCursor();

            Hoja.Select(ID);
            Lineas.Select(ID);
            // Read again on every refresh: a sheet created or deleted elsewhere changes which one
            // may be deleted.
            UltimaHoja.SelectLast();

            MostrarDatos();

            TApp.RestoreCursor();
        }

        private void MostrarDatos()
        {
            TApp.SetWaitCursor();

            LabelTitulo.Text = "Hoja de caja del " + TApp.AsString(Hoja.Fecha);

            ListView1.BeginUpdate();
            // Cleared first so each refresh replaces the rows instead of adding to them.
            ListView1.ClearItems();
            foreach (THojaCajaLinea linea in Lineas)
            {
                TListViewItem item = ListView1.GetNewItem();
                item.AddSubItem(linea.Concepto);
                item.AddSubItem(TMonedaManager.AsMonedaString(linea.Entradas));
                item.AddSubItem(TMonedaManager.AsMonedaString(linea.Salidas));
                item.AddSubItem(TMonedaManager.AsMonedaString(linea.Saldo));
                // The line itself is the tag, so edit and delete read its ID from the selection.
                item.Tag = linea;
            }
            ListView1.EndUpdate();

            // Totals come from the sheet's own fields, not from summing the lines shown.
            LabelSaldos.Text =
                "Saldo inicial: " + TMonedaManager.AsMonedaString(Hoja.SaldoInicial) +
                " | Entradas: " + TMonedaManager.AsMonedaString(Hoja.TotalEntradas) +
                " | Salidas: " + TMonedaManager.AsMonedaString(Hoja.TotalSalidas) +
                " | Saldo final: " + TMonedaManager.AsMonedaString(Hoja.SaldoFinal);

            // The list was just rebuilt, so the links follow the selection it has now.
            MostrarDetalles();

            this.ActiveControl = ListView1;

            TApp.RestoreCursor();
        }

        private void MostrarDetalles()
        {
            // Line edit and delete need a selected row; new line, sheet edit and print stay
            // enabled.
            bool haySeleccion = ListView1.SelectedItem != null;

            LinkModificar.Enabled = haySeleccion;
            LinkBorrar.Enabled = haySeleccion;
            // Example: showing sheet 7 while the last sheet is 9 gives false, so the link is
            // disabled and BorrarHoja does nothing.
            LinkBorrarHoja.Enabled = Hoja.ID == UltimaHoja.ID;
        }

        private void Nuevo()
        {
            // For a new line the editor takes the sheet's ID.
            TCommands.EditHojaCajaLinea(ID, true);
        }

        private void Modificar()
        {
            THojaCajaLinea linea = ListView1.SelectedTag<THojaCajaLinea>();
            if (linea != null)
            {
                TCommands.EditHojaCajaLinea(linea.ID, false);
            }
        }

        private void Borrar()
        {
            THojaCajaLinea linea = ListView1.SelectedTag<THojaCajaLinea>();
            if (linea != null)
            {
                TCommands.DeleteHojaCajaLinea(linea.ID);
            }
        }

        private void ModificarHoja()
        {
            TCommands.EditHojaCaja(ID);
        }

        private void BorrarHoja()
        {
            // Uses the UltimaHoja read at the last Actualizar; a sheet added since then is not
            // seen until the next refresh.
            if (Hoja.ID == UltimaHoja.ID)
            {
                TCommands.DeleteHojaCaja(ID);
            }
        }

        private void Imprimir()
        {
            TCommands.PrintHojaCaja(ID);
        }

        /// <summary>
        /// Keys cover the line actions only: Insert, F2 or Enter, and Delete. The sheet actions are
        /// reached through the links, and any other key goes to the base handler.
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
        /// Changes to this sheet (its lines included) reload it; its deletion closes the page.
        /// Messages about other sheets are ignored.
        /// </summary>
        public override void DispatchMessage(TMessage message)
        {
            // Only messages whose IntParam equals this sheet's ID act on the sheet. A deletion
            // closes the page and returns at once, skipping the appearance check.
            if (message.IntParam == ID)
            {
                switch (message.Type)
                {
                    case TMessageType.HOJACAJA_BORRADA:
                        Close();
                        return;
                    case TMessageType.HOJACAJA_MODIFICADA:
                        Actualizar();
                        break;
                }
            }

            // Checked for every message, whatever its IntParam.
            if (message.Type == TMessageType.AparienciaChanged)
            {
                SetApariencia();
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
        /// Wraps a parameterless method in the click handler, so Close, Actualizar and the action
        /// methods can be passed directly. The link starts at the given left edge, at a fixed top
        /// of 8.
        /// </summary>
        private TLink NewLink(string name, string text, int left, Action action)
        {
            TLink link = new TLink();
            link.AutoSize = true;
            link.Cursor = Cursors.Hand;
            link.ForeColor = Color.MediumBlue;
            link.Location = new Point(left, 8);
            link.Menu = null;
            link.Name = name;
            link.Tag = 0;
            link.Text = text;
            link.Click += (sender, e) => action();
            return link;
        }

        /// <summary>
        /// Builds the title, the link bar, the four-column list and the totals bar. The list is
        /// added before the panels, so its Fill docking takes the space they leave.
        /// </summary>
        private void InitializeComponent()
        {
            TListViewColumn columnConcepto = new TListViewColumn();
            TListViewColumn columnEntradas = new TListViewColumn();
            TListViewColumn columnSalidas = new TListViewColumn();
            TListViewColumn columnSaldo = new TListViewColumn();
            this.PanelTitulo = new Panel();
            this.LabelTitulo = new Label();
            this.panel1 = new Panel();
            this.LinkNuevo = NewLink("LinkNuevo", "Nueva línea (Insert)", 6, Nuevo);
            this.LinkModificar = NewLink("LinkModificar", "Modificar línea (F2 / Intro)", 126, Modificar);
            this.LinkBorrar = NewLink("LinkBorrar", "Borrar línea (Supr)", 286, Borrar);
            this.LinkModificarHoja = NewLink("LinkModificarHoja", "Modificar hoja", 406, ModificarHoja);
            this.LinkBorrarHoja = NewLink("LinkBorrarHoja", "Borrar hoja", 496, BorrarHoja);
            this.LinkImprimir = NewLink("LinkImprimir", "Imprimir", 571, Imprimir);
            this.LinkActualizar = NewLink("LinkActualizar", "Actualizar (F5)", 631, Actualizar);
            this.LinkCerrar = NewLink("LinkCerrar", "Cerrar (Esc)", 726, Close);
            this.ListView1 = new TListView();
            this.PanelTotales = new Panel();
            this.LabelSaldos = new Label();
            this.PanelTitulo.SuspendLayout();
            this.panel1.SuspendLayout();
            this.PanelTotales.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelTitulo
            // 
            this.PanelTitulo.BackColor = Color.FromArgb(240, 240, 240);
            this.PanelTitulo.Controls.Add(this.LabelTitulo);
            this.PanelTitulo.Dock = DockStyle.Top;
            this.PanelTitulo.ForeColor = Color.Black;
            this.PanelTitulo.Name = "PanelTitulo";
            this.PanelTitulo.Size = new Size(949, 35);
            // 
            // LabelTitulo
            // 
            this.LabelTitulo.AutoSize = true;
            this.LabelTitulo.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.LabelTitulo.ForeColor = Color.Black;
            this.LabelTitulo.Location = new Point(9, 7);
            this.LabelTitulo.Name = "LabelTitulo";
            this.LabelTitulo.Text = "Hoja de caja";
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(240, 240, 240);
            this.panel1.Controls.AddRange(new Control[] {
                this.LinkNuevo, this.LinkModificar, this.LinkBorrar, this.LinkModificarHoja,
                this.LinkBorrarHoja, this.LinkImprimir, this.LinkActualizar, this.LinkCerrar});
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(949, 31);
            // 
            // ListView1
            // 
            this.ListView1.AlternateBackColor = Color.FromArgb(245, 245, 255);
            this.ListView1.Alternate = true;
            this.ListView1.BackColor = Color.White;
            columnConcepto.Resizable = true;
            columnConcepto.Text = "Concepto";
            columnConcepto.TextAlign = HorizontalAlignment.Left;
            columnConcepto.Width = 400;
            columnEntradas.Resizable = true;
            columnEntradas.Text = "Entradas";
            columnEntradas.TextAlign = HorizontalAlignment.Right;
            columnEntradas.Width = 120;
            columnSalidas.Resizable = true;
            columnSalidas.Text = "Salidas";
            columnSalidas.TextAlign = HorizontalAlignment.Right;
            columnSalidas.Width = 120;
            columnSaldo.Resizable = true;
            columnSaldo.Text = "Saldo";
            columnSaldo.TextAlign = HorizontalAlignment.Right;
            columnSaldo.Width = 120;
            this.ListView1.Columns = new TListViewColumn[] {
                columnConcepto,
                columnEntradas,
                columnSalidas,
                columnSaldo};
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
            this.ListView1.MultiSelect = false;
            this.ListView1.Name = "ListView1";
            this.ListView1.SelectedBackColor = Color.SteelBlue;
            this.ListView1.SelectedForeColor = Color.White;
            this.ListView1.VerticalLinesDotted = true;
            this.ListView1.ShowVerticalLines = true;
            this.ListView1.OnSelectedIndexChanged += new System.Action(this.MostrarDetalles);
            this.ListView1.DoubleClick += (sender, e) => Modificar();
            // 
            // PanelTotales
            // 
            this.PanelTotales.BackColor = Color.FromArgb(240, 240, 240);
            this.PanelTotales.Controls.Add(this.LabelSaldos);
            this.PanelTotales.Dock = DockStyle.Bottom;
            this.PanelTotales.Name = "PanelTotales";
            this.PanelTotales.Size = new Size(949, 31);
            // 
            // LabelSaldos
            // 
            this.LabelSaldos.AutoSize = true;
            this.LabelSaldos.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.LabelSaldos.Location = new Point(9, 8);
            this.LabelSaldos.Name = "LabelSaldos";
            this.LabelSaldos.Text = "";
            // 
            // TVisorHojaCaja
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.ListView1);
            this.Controls.Add(this.PanelTotales);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.PanelTitulo);
            this.Name = "TVisorHojaCaja";
            this.Size = new Size(949, 513);
            this.PanelTitulo.ResumeLayout(false);
            this.PanelTitulo.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.PanelTotales.ResumeLayout(false);
            this.PanelTotales.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
