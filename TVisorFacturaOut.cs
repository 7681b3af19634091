/*
 * Shows one outgoing invoice as a page: header data, its lines in a list, the totals and, when
 * they exist, links to the invoice it corrects or that corrects it. The constructor builds the
 * controls, hides both correction panels and calls SetParams, which stores the ID and runs
 * Actualizar to load and paint everything from Factura. Actions that change data go through
 * TCommands rather than editing the view. The view is redrawn by Actualizar, which DispatchMessage
 * calls when a FacturaOutModificada message carries this ID; a FacturaOutBorrada message disposes
 * the page. CrearFacturaRectificativa copies the invoice inside a database transaction and links
 * the two headers through ParentID and ChildID.
 */
using System;
using System.Windows.Forms;

namespace fentaNix
{
    partial class TVisorFacturaOut : TPage
    {
        /// <summary>
        /// Invoice shown by this page. It is set only by SetParams and compared against message
        /// IntParam in DispatchMessage, ContainsID and Is.
        /// </summary>
        private int ID;
        /// <summary>
        /// A single instance reused across refreshes. Actualizar reassigns its ID each time before
        /// reading Cabecera and Lineas from it.
        /// </summary>
        private TFacturaOut Factura = new TFacturaOut();

        /// <summary>
        /// Order matters: InitializeComponent must create the panels before Init hides them, and
        /// SetParams fills them last.
        /// </summary>
        public TVisorFacturaOut(int id)
        {
            InitializeComponent();
            Init();
            SetParams(id);
        }

        #region Init

        private void Init()
        {
            Dock = DockStyle.Fill;
            // Both correction panels start hidden. Actualizar shows each one only when the
            // matching ParentID or ChildID is non-zero.
            this.PanelInfoRectificativa.Visible = false;
            this.PanelInfoRectificada.Visible = false;
            SetApariencia();
        }

        private void SetApariencia()
        {
            // Alternating row colours follow a per-PC setting. DispatchMessage re-applies it on
            // AparienciaChanged.
            ListView1.Alternate = TApp.PCSettings.MostrarColoresAlternos;
        }

        #endregion

        #region Actualizar

        /// <summary>
        /// Stores the id and reloads the whole view, so the same page can be pointed at another
        /// invoice.
        /// </summary>
        public void SetParams(int id)
        {
            ID = id;
            Actualizar();
        }

        public override void Actualizar()
        {
            TApp.SetWaitCursor();

            // Every later read of Factura.Cabecera and Factura.Lineas in this method depends on
            // the ID assigned here.
            Factura.ID = ID;

            MostrarPanelInfoRectificativa();
            MostrarPanelInfoRectificada();
            
            LabelTitulo.Text = "Fra. " + Factura.Cabecera.GetNumeroString();
            LabelFechaCliente.Text = TApp.AsString(Factura.Cabecera.Fecha) + " (" + Factura.Cabecera.ClienteNombre + ")";
            LabelFormaPago.Text = Factura.Cabecera.FormaPagoDescripcion;
            
            // BeginUpdate and EndUpdate wrap the rebuild so the list repaints once. ClearItems
            // drops the old rows together with their Tag references.
            ListView1.BeginUpdate();
            ListView1.ClearItems();
            
            foreach (TFacturaOutLinea linea in Factura.Lineas)
            {
                // Adds one row per invoice line, with the eight subitems in the same order as the
                // eight designer columns.
                TListViewItem item = ListView1.GetNewItem();
                item.AddSubItem(linea.ArticuloCodigo);
                item.AddSubItem(linea.Descripcion);
                item.AddSubItem(TDecimalManager.AsDecimalString2(linea.Cantidad));
                item.AddSubItem(TMonedaManager.AsMonedaString(linea.GetPVP()));
                item.AddSubItem(TPorcentajeManager.AsPorcentajeString(linea.GetPorcentajeDescuento()));
                item.AddSubItem(TMonedaManager.AsMonedaString(linea.ImporteImpuesto));
                // The amount goes into the Importe column for normal lines and into the Suplidos
                // column for disbursements. A line for which neither check is true leaves both
                // columns blank.
                item.AddSubItem(linea.IsLinea() ? TMonedaManager.AsMonedaString(linea.ImporteTotal) : "");
                item.AddSubItem(linea.IsSuplido() ? TMonedaManager.AsMonedaString(linea.ImporteTotal) : "");
                // The row keeps its TFacturaOutLinea so Borrar and Modificar can get it back
                // through SelectedTag.
                item.Tag = linea;
            }

            ListView1.EndUpdate();
            
            LabelBaseImponible.Text = TMonedaManager.AsMonedaString(Factura.Cabecera.BaseImponible);
            // Tax and surcharge share one box, separated by a space.
            LabelImporteImpuestos.Text = TMonedaManager.AsMonedaString(Factura.Cabecera.ImporteImpuesto) + " " + TMonedaManager.AsMonedaString(Factura.Cabecera.ImporteRecargo);
            LabelImporteRetencion.Text = TMonedaManager.AsMonedaString(Factura.Cabecera.ImporteIRPF);
            LabelSuplidos.Text = TMonedaManager.AsMonedaString(Factura.Cabecera.ImporteSuplidos);
            LabelImporteFactura.Text = TMonedaManager.AsMonedaString(Factura.Cabecera.ImporteTotal);
            LabelProvision.Text = TMonedaManager.AsMonedaString(Factura.Cabecera.ImporteProvision);
            // The caption depends on the sign of TotalPagar: 150 gives "Total a pagar", while 0 or
            // -150 gives "Total a devolver".
            tLabel7.Text = Factura.Cabecera.TotalPagar > 0 ? "Total a pagar" : "Total a devolver";
            LabelTotalPagar.Text = TMonedaManager.AsMonedaString(Factura.Cabecera.TotalPagar);
            LabelObservaciones.Text = Factura.Cabecera.Observaciones;

            // The list was just rebuilt and may have no selection, so the enabled state of delete
            // and modify is recomputed.
            MostrarDetalles();

            // Focus goes to the list because the Delete and Return keys in OnKeyDown only act
            // while ListView1 has focus.
            ActiveControl = ListView1;
            
            TApp.RestoreCursor();
        }

        #endregion

        #region Rectificadora/Rectificada

        private void MostrarPanelInfoRectificada()
        {
            // A non-zero ParentID means another invoice is linked to this one. That header is
            // loaded only to show its number in the "rectificada por" panel.
            if (Factura.Cabecera.ParentID != 0)
            {
                TFacturaOutCabecera facCabecera = new TFacturaOutCabecera(Factura.Cabecera.ParentID);
                this.LabelFacturaRectificativa.Text = facCabecera.GetNumeroString();
                this.PanelInfoRectificada.Visible = true;
            }
            else
                this.PanelInfoRectificada.Visible = false;
        }

        private void MostrarPanelInfoRectificativa()
        {
            // A non-zero ChildID means this invoice rectifies the one whose number is shown here.
            if (Factura.Cabecera.ChildID != 0)
            {
                TFacturaOutCabecera facCabecera = new TFacturaOutCabecera(Factura.Cabecera.ChildID);
                this.LabelFacturaRectificada.Text = facCabecera.GetNumeroString();
                this.PanelInfoRectificativa.Visible = true;
            }
            else
                this.PanelInfoRectificativa.Visible = false;
        }

        #endregion

        public bool ContainsID(int id)
        {
            return (this.ID == id);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Insert works whatever has focus; Delete and Return need the list focused. Handled
            // keys are not passed to base.OnKeyDown, but every other key is.
            switch (e.KeyCode)
            {
                case Keys.Insert:
                    ElegirNuevoElemento();
                    break;
                case Keys.Delete:
                    if (ListView1.Focused)
                    {
                        Borrar();
                    }
                    break;
                case Keys.Return:
                    if (ListView1.Focused)
                    {
                        Modificar();
                    }
                    break;
                default:
                    base.OnKeyDown(e);
                    break;
            }
        }

        private void NuevaLinea()
        {
            // New items pass the invoice ID with true, while Modificar passes the line's own ID
            // with false.
            TCommands.EditFacturaOutLinea(Factura.ID, true);
        }

        private void NuevoComentario()
        {
            TCommands.EditFacturaLineaComentario(Factura.ID, true);
        }

        private void NuevoSuplido()
        {
            TCommands.EditFacturaLineaSuplido(Factura.ID, true);
        }

        private void Borrar()
        {
            // SelectedTag gives null when nothing is selected, and then nothing is deleted.
            TFacturaOutLinea linea = ListView1.SelectedTag<TFacturaOutLinea>();
            if (linea != null)
            {
                TCommands.DeleteFacturaOutLinea(linea.ID);
            }
        }

        private void Modificar()
        {
            TFacturaOutLinea linea = ListView1.SelectedTag<TFacturaOutLinea>();

            if (linea != null)
            {
                // Tipo selects the editor: a normal line, a comment or a disbursement. Any other
                // value does nothing.
                switch (linea.Tipo)
                {
                    case TFacturaOutLineaTipo.NORMAL:
                        TCommands.EditFacturaOutLinea(linea.ID, false);
                        break;
                    case TFacturaOutLineaTipo.COMENTARIO:
                        TCommands.EditFacturaLineaComentario(linea.ID, false);
                        break;
                    case TFacturaOutLineaTipo.SUPLIDO:
                        TCommands.EditFacturaLineaSuplido(linea.ID, false);
                        break;
                }
            }
        }

        private void NuevoClick(object sender, EventArgs e)
        {
            NuevaLinea();
        }

        private void MostrarDetalles()
        {
            // codcia is true only while a row is selected. It drives both links and both menu
            // items for delete and modify.
            bool codcia = !(ListView1.SelectedItem == null);
            LinkBorrar.Enabled = codcia;
            LinkModificar.Enabled = codcia;
            MenuBorrar.Enabled = codcia;
            MenuModificar.Enabled = codcia;
        }

        private void BorrarClick(object sender, EventArgs e)
        {
            Borrar();
        }

        private void Modificar_Click(object sender, EventArgs e)
        {
            Modificar();
        }

        private void Actualizar_Click(object sender, EventArgs e)
        {
            this.Actualizar();
        }

        private void ImprimirClick(object sender, EventArgs e)
        {
            Imprimir();
        }

        private void Imprimir()
        {
            TApp.SetWaitCursor();

            // A null result from SelectPrinter means nothing is printed, but the cursor is still
            // restored.
            TSelectPrinterInfo printerInfo = TApp.SelectPrinter();
            
            if (printerInfo != null)
                TApp.PrintFacturaOut(Factura.ID, printerInfo);

            TApp.RestoreCursor();
        }

        #region Mensajeria

        public override void DispatchMessage(TMessage message)
        {
            // Only messages whose IntParam matches this invoice are handled for delete and
            // refresh. AparienciaChanged is handled for any ID.
            if (message.IntParam == this.ID)
            {
                switch (message.Type)
                {
                    case TMessageType.FacturaOutBorrada:
                        // After a delete message the page disposes itself instead of refreshing.
                        Dispose();
                        break;
                    case TMessageType.FacturaOutModificada:
                        this.Actualizar();
                        break;
                }
            }

            if (message.Type == TMessageType.AparienciaChanged)
                this.SetApariencia();
        }

        #endregion

        private void ModificarCabecera_Click(object sender, EventArgs e)
        {
            ModificarCabecera();
        }

        private void ModificarCabecera()
        {
            TCommands.EditFacturaOutCabecera(Factura.Cabecera.ID);
        }

        public bool Is(int id)
        {
            return this.ID == id;
        }

        private void NuevoComentarioClick(object sender, EventArgs e)
        {
            NuevoComentario();
        }

        private void ElegirNuevoElemento()
        {
            // res stays 0 if the dialog is not accepted, so the switch below does nothing. The
            // value 1 means a line, 2 a comment and 3 a disbursement.
            int res = 0;

            {
                Cursor.Current = Cursors.WaitCursor;

                // The dialog is disposed by the using block right after its Result is read.
                using (TMenuInsertarFacturaLinea frm = new TMenuInsertarFacturaLinea())
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        res = frm.Result;
                    }
                }

                Cursor.Current = this.Cursor;
            }

            switch (res)
            {
                case 1:
                    NuevaLinea();
                    break;
                case 2:
                    NuevoComentario();
                    break;
                case 3:
                    NuevoSuplido();
                    break;
            }
        }

        private void NuevaLineaClick(object sender, EventArgs e)
        {
            NuevaLinea();
        }

        private void NuevoSuplido_Click(object sender, EventArgs e)
        {
            NuevoSuplido();
        }

        public int GetFacturaID()
        {
            return Factura.ID;
        }

        private void AplicarProvision_Click(object sender, EventArgs e)
        {
            TCommands.SetProvisionToFactura(Factura.ID);
        }

        private void EditarObservacionesClick(object sender, EventArgs e)
        {
            TCommands.EditFacturaOutObservaciones(Factura.ID);
        }

        private void CrearFacturaRectificativa_Click(object sender, EventArgs e)
        {
            CrearFacturaRectificativa();
        }

        private void CrearFacturaRectificativa()
        {
            TApp.SetWaitCursor();

            // Comprueba que la factura no esté rectificada
            if (Factura.Cabecera.ParentID == 0)
            {
                // Loads a fresh copy of this invoice. ID and Numero are set to 0, the date is set
                // to today, and it gets the default series for corrective invoices.
                TFacturaOut facturaRectificativa = new TFacturaOut(this.ID);
                facturaRectificativa.Cabecera.ID = 0;
                facturaRectificativa.Cabecera.Fecha = DateTime.Today;
                facturaRectificativa.Cabecera.Numero = 0;
                facturaRectificativa.Cabecera.Tipo = TFacturaOutTipo.RECTIFICATIVA;
                // The new invoice's ChildID points to this one, and this invoice's ParentID is
                // later set to the new one. MostrarPanelInfoRectificada and
                // MostrarPanelInfoRectificativa read these same two fields.
                facturaRectificativa.Cabecera.ChildID = this.Factura.ID;
                facturaRectificativa.Cabecera.SerieID = TCommands.GetDefaultFacturaSerie(TFacturaOutTipo.RECTIFICATIVA);
                facturaRectificativa.Cabecera.GenerateSufijo();

                // The header save, the line copies and the ParentID update commit together. On any
                // exception they are rolled back, the message is shown, and the new invoice is not
                // opened.
                try
                {
                    TApp.DB.BeginTransaction();

                    facturaRectificativa.Cabecera.Save();

                    foreach (TFacturaOutLinea linea in facturaRectificativa.Lineas)
                    {
                        // Each copied line has its ID set to 0 and is repointed to the new
                        // header's ID, which is read after Cabecera.Save.
                        linea.ID = 0;
                        linea.FacturaID = facturaRectificativa.Cabecera.ID;
                        linea.Save();
                    }

                    Factura.Cabecera.ParentID = facturaRectificativa.Cabecera.ID;
                    Factura.Cabecera.UpdateParentID();

                    TApp.DB.CommitTransaction();
                    // The new invoice opens only after a successful commit.
                    TCommands.ViewFacturaOut(facturaRectificativa.Cabecera.ID);
                }
                catch (Exception ex)
                {
                    TApp.DB.RollbackTransaction();
                    MessageBox.Show(ex.Message, "Error");
                }
            }
            else
                MessageBox.Show("Esta factura ya está rectificada");
            
            // Reached on both branches, so the wait cursor set at the start is always restored.
            TApp.RestoreCursor();
        }

        private bool IsRectificada()
        {
            bool res = false;

            // Returns true when the count query for this invoice's ID gives more than zero. It
            // returns false if no row is read.
            using (TFbReader reader = new TFbReader(TApp.DB))
            {
                reader.Text = "SELECT COUNT(*) AS RESULTADO FROM T32 WHERE T32$36 = @ID";
                reader.Params.Add("@ID", Factura.ID);
                reader.Open();

                if (reader.Read())
                    res = (reader.GetIntField("RESULTADO") > 0);
            }

            return res;
        }

        private void VerFacturaRectificada_Click(object sender, EventArgs e)
        {
            VerFacturaRectificada();
        }

        private void VerFacturaRectificada()
        {
            // ChildID holds the invoice that this one rectifies, the same one shown in
            // PanelInfoRectificativa.
            TCommands.ViewFacturaOut(Factura.Cabecera.ChildID);
        }

        private void EditarMotivoRectificacion_Clik(object sender, EventArgs e)
        {
            EditarMotivoRectificacion();
        }

        private void EditarMotivoRectificacion()
        {
            TApp.SetWaitCursor();
            TCommands.EditFacturaOutMotivoRectificacion(Factura.ID);
            TApp.RestoreCursor();
        }

        private void VerFacturaRectificativa_Click(object sender, EventArgs e)
        {
            VerFacturaRectificativa();
        }

        private void VerFacturaRectificativa()
        {
            // ParentID holds the corrective invoice shown in PanelInfoRectificada.
            TCommands.ViewFacturaOut(Factura.Cabecera.ParentID);
        }

        private void EliminarFacturaClick(object sender, EventArgs e)
        {
            EliminarFactura();
        }

        private void EliminarFactura()
        {
            TCommands.DeleteFacturaOut(Factura.ID);
        }

        private void EnviarPorEMailClick(object sender, EventArgs e)
        {
            EnviarPorEMail();
        }

        private void EnviarPorEMail()
        {
            TApp.SetWaitCursor();

            // A separate copy is loaded by ID to get the current number and client. The file is
            // named "Factura " plus that number plus ".pdf".
            TFacturaOut factura = new TFacturaOut(Factura.ID);
            string filename = "Factura " + factura.Cabecera.GetNumeroString() + ".pdf";
            TFacturaOutDocument doc = new TFacturaOutDocument(Factura.ID); doc.FileName = filename;
            // The PDF is saved under that file name, and the same name is attached to the mail
            // below.
            doc.Save();
            TCliente cliente = new TCliente(factura.Cabecera.ClienteID);

            // The recipient is the client's EMail1 and the body starts empty; TApp.EditEMail
            // receives the prepared mail.
            TEMail mail = new TEMail() { Para = cliente.EMail1, Asunto = "Su factura nº " + factura.Cabecera.GetNumeroString(), Texto = "" };
            mail.AddFile(filename);
            bool res = TApp.EditEMail(mail);

            TApp.RestoreCursor();
            
            // The success message appears only when EditEMail returns true.
            if (res)
                MessageBox.Show("Factura enviada correctamente", "Factura enviada");
        }

        private void GenerarPDFClick(object sender, EventArgs e)
        {
            GenerarPDF();
        }

        private void GenerarPDF()
        {
            TApp.SetWaitCursor();
            // The preview is keyed by the header ID, which is the same value as Factura.ID after
            // Actualizar.
            TApp.PreviewFacturaOut(Factura.Cabecera.ID);
            TApp.RestoreCursor();
        }

        private void VerCobrosClick(object sender, EventArgs e)
        {
            VerCobros();
        }

        private void VerCobros()
        {
            // Opens the payments table for this invoice's header ID.
            TCommands.ViewTablaCobros(Factura.Cabecera.ID);
        }
    }
}
