/*
 * Static command layer between the user interface and the dialogs, browser pages and documents of
 * the application, run through TApp. Most commands switch to the wait cursor, open a modal form
 * inside a using block and restore the cursor afterwards. When that form closes with OK, they ask
 * the main form to dispatch its messages so open pages can refresh. View commands reuse a page of
 * the requested type if the main form's browser already holds one, hand it new parameters through
 * SetParams, and otherwise create it, then navigate to it. Print commands ask TApp.SelectPrinter
 * first and treat a null answer as a cancel, and the script runner wraps a file's lines in one
 * database transaction.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

using fentaNix.Pages;

namespace fentaNix
{
    /// <summary>
    /// The class has no fields. All state it reads or changes is reached through TApp (the main
    /// form, its browser, the database and the cursor) or through the forms and documents each
    /// method creates and disposes.
    /// </summary>
    class TCommands
    {
        /// <summary>
        /// Returns true only when the dialog closed with OK. Only then are queued main-form
        /// messages dispatched, so cancelled dialogs leave open pages as they were.
        /// </summary>
        static private bool ShowDialogAndDispatch(Form f)
        {
            // The call blocks until the modal form closes, so any dispatching below happens only
            // after the dialog has finished its own work.
            bool result = ShowDialog(f);
            if (result) {
                DispatchMessages();
            }
            // Callers use this value to decide whether to read a selection from the form while it
            // is still inside their using block, as the Select commands do.
            return result;
        }
        /// <summary>
        /// Any result other than OK, including closing the window, counts as cancelled.
        /// </summary>
        static private bool ShowDialog(Form f)
        {
            // The form is neither created nor disposed here. Each caller owns it through its own
            // using block, so the form stays readable after this returns.
            return f.ShowDialog() == DialogResult.OK;
        }
        /// <summary>
        /// Turns off the close confirmation first, so closing from code does not ask the user
        /// again.
        /// </summary>
        static public void CloseMainForm()
        {
            TApp.MainForm.ConfirmOnClose = false;
            TApp.MainForm.Close();
        }
        static public void SendMessage(TMessage m)
        {
            // The message goes to the same main form whose DispatchMessages runs after confirmed
            // dialogs in ShowDialogAndDispatch.
            TApp.MainForm.SendMessage(m);
        }
        /* Licencia */
        //----------
        static public void ShowMensajeComoAdquirirLicencia()
        {
            // The dialog result is ignored because this window only informs. No wait cursor is
            // set, unlike most commands below.
            using (TMensajeComoAdquirirLicencia f = new TMensajeComoAdquirirLicencia())
            {
                ShowDialog(f);
            }
        }
        /// <summary>
        /// Returns true only when a file was picked and the installer returned an empty string. A
        /// non-empty string is the error text, shown to the user as is.
        /// </summary>
        static public bool InstalarLicencia()
        {
            bool result = false;
            // The using block disposes the dialog once the installer has run, whether or not a
            // file was chosen.
            using (OpenFileDialog d = new OpenFileDialog())
            {
                // The dialog starts with no preselected name and no filter, so any file type can
                // be picked.
                d.FileName = "";
                if (d.ShowDialog() == DialogResult.OK)
                {
                    // The picked path goes to the installer unchanged. The returned string decides
                    // which of the two message boxes appears.
                    string r = TLicencia.InstallFromFile(d.FileName);
                    if (r == "")
                    {
                        MessageBox.Show("La licencia se ha instalado correctamente");
                        result = true;
                    }
                    else
                    {
                        MessageBox.Show(r, "Error");
                    }
                }
            }
            return result;
        }
        static public void MostrarWebFACTUTalreza()
        {
            // The string is handed directly to Process.Start, and nothing waits on the started
            // process or keeps its object.
            Process.Start("www.billing-vendor.example");
        }

        // Browser
        static private TPageContainer GetBrowser()
        {
            // Every page command calls this twice, once to look up an existing page and once to
            // navigate. Both calls go through TApp.MainForm, so that form must exist before any
            // view command runs.
            return TApp.MainForm.GetBrowser();
        }
        static private void DispatchMessages()
        {
            // In this class this is called only from ShowDialogAndDispatch, so messages are
            // delivered after confirmed dialogs and never after cancelled ones.
            TApp.MainForm.DispatchMessages();

        }
        /// <summary>
        /// The sign of the result compares the structure version this code expects, "1.9.0", with
        /// the one stored in parameter 1. Zero means they match. The comparison is string-based,
        /// not numeric.
        /// </summary>
        static public int CompareDatabaseStructure()
        {
            // Example of the string ordering: comparing "1.9.0" with a stored "1.10.0" gives a
            // positive result, because the third characters '9' and '1' decide it, even though 10
            // is numerically greater. A stored value equal to "1.9.0" gives 0, and a null stored
            // value gives a positive result.
            return string.Compare("1.9.0", TParametro.Select(TApp.ParamDatabaseVersion));
        }
        static public void ShowAlertAppUpdated()
        {
            // The wait cursor covers the modal alert and is restored once it closes. An exception
            // inside would leave the wait cursor set, since no finally block restores it.
            TApp.SetWaitCursor();

            using (TAlertAppUpdated f = new TAlertAppUpdated())
            {
                // The dialog result is ignored, and no messages are dispatched, because the alert
                // only informs.
                f.ShowDialog();
            }

            TApp.RestoreCursor();
        }
        static public void DownloadAndInstall()
        {
            TApp.SetWaitCursor();

            // The downloader runs as a modal form, so this command returns only after that window
            // has been closed.
            using (TDownloader f = new TDownloader())
            {
                f.ShowDialog();
            }

            TApp.RestoreCursor();
        }

        /* Cliente */
        //----------
        static public TCliente SelectCliente()
        {
            // The result stays null unless the search dialog is confirmed, so callers get null on
            // cancel or on closing the window.
            TCliente result = null;

            TApp.SetWaitCursor();

            using (TBuscarCliente f = new TBuscarCliente())
            {
                if (ShowDialogAndDispatch(f))
                {
                    // The selection is read inside the using block, before the form is disposed.
                    // Moving this read after the block would query a disposed form.
                    result = f.GetClienteSeleccionado();
                }
            }

            TApp.RestoreCursor();

            return result;
        }

        /* Proveedor */
        //-------------
        static public TProveedor SelectProveedor()
        {
            // As in SelectCliente, null is returned on any outcome other than OK.
            TProveedor result = null;

            TApp.SetWaitCursor();

            using (TBuscarProveedor f = new TBuscarProveedor())
            {
                if (ShowDialogAndDispatch(f))
                {
                    // Read while the form is still alive; afterwards the using block disposes it.
                    result = f.GetProveedorSeleccionado();
                }
            }

            TApp.RestoreCursor();

            return result;
        }

        /* Formas de pago */
        //-----------------
        static public void ViewTablaFormasPago()
        {
            TApp.SetWaitCursor();

            // Pages are reused. If the browser already holds one of this type, it is navigated to
            // again rather than a second one being created.
            TTablaFormasPago p = GetBrowser().GetPage<TTablaFormasPago>();
            if (p == null)
            {
                p = new TTablaFormasPago();
            }
            // Every page command in this class passes false as the second argument of Navigate.
            GetBrowser().Navigate(p, false);

            TApp.RestoreCursor();
        }
        static public void EditFormaPago(int id)
        {
            TApp.SetWaitCursor();

            // The id goes to the editor unchanged. This command neither validates it nor checks
            // whether the record exists.
            using (TEditorFormaPago f = new TEditorFormaPago(id))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        static public void DeleteFormaPago(int id)
        {
            TApp.SetWaitCursor();

            // The delete form decides on its own whether to delete. This command only dispatches
            // messages when that form closes with OK.
            using (TBorrarFormaPago f = new TBorrarFormaPago(id))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        /// <summary>
        /// Returns null when no payment method is chosen.
        /// </summary>
        static public TFormaPago SelectFormaPago()
        {
            TFormaPago result = null;

            TApp.SetWaitCursor();

            using (TBuscarFormaPago f = new TBuscarFormaPago())
            {
                if (ShowDialogAndDispatch(f))
                {
                    // This search form exposes its choice as a property, where the other search
                    // forms here use Get methods.
                    result = f.FormaPagoSeleccionada;
                }
            }

            TApp.RestoreCursor();

            return result;
        }

        /* Producto, Servicio */
        //---------------------
        static public TArticulo SelectFacturable()
        {
            TArticulo result = null;

            TApp.SetWaitCursor();

            // The same search form as SelectArticulo, and the result is read the same way, so both
            // commands return the same kind of item.
            using (TBuscarArticulo f = new TBuscarArticulo())
            {
                if (ShowDialogAndDispatch(f))
                {
                    // Read before disposal. A confirmed dialog with nothing selected returns
                    // whatever GetSelectedItem yields.
                    result = f.GetSelectedItem();
                }
            }

            TApp.RestoreCursor();

            return result;
        }



        /* Hojas de caja */
        //----------------
        static public void ViewTablaHojasCaja()
        {
            TApp.SetWaitCursor();

            // This table page takes no parameters, so an existing instance is navigated to as it
            // stands, with whatever state it already holds.
            TTablaHojasCaja p = GetBrowser().GetPage<TTablaHojasCaja>();
            if (p == null)
            {
                p = new TTablaHojasCaja();
            }
            GetBrowser().Navigate(p, false);

            TApp.RestoreCursor();
        }
        /// <summary>
        /// A viewer page that already exists is given the new id through SetParams. A new one takes
        /// the id in its constructor. Both routes must load the same record.
        /// </summary>
        static public void ViewHojaCaja(int id)
        {
            TApp.SetWaitCursor();

            TVisorHojaCaja p = GetBrowser().GetPage<TVisorHojaCaja>();
            if (p == null)
            {
                p = new TVisorHojaCaja(id);
            }
            else
            {
                p.SetParams(id);
            }
            // Navigation comes after the id has been placed, through either the constructor or
            // SetParams, so the page is shown for the requested record.
            GetBrowser().Navigate(p, false);

            TApp.RestoreCursor();
        }
        /// <summary>
        /// Opens the most recent cash sheet. An ID of 0 after SelectLast means no sheet exists, and
        /// the user is offered to create one instead.
        /// </summary>
        static public void ViewLastHojaCaja()
        {
            TApp.SetWaitCursor();

            // The object starts empty. SelectLast fills it from the stored sheets, and its ID is
            // read straight afterwards.
            THojaCaja o = new THojaCaja();
            o.SelectLast();
            if (o.ID == 0)
            {
                // Both branches call commands that set and restore the cursor themselves, so those
                // pairs run nested inside this method's own pair.
                TCommands.AlertNohayHojaDeCaja();
            }
            else
            {
                TCommands.ViewHojaCaja(o.ID);
            }

            TApp.RestoreCursor();
        }
        /// <summary>
        /// Confirming this alert opens the cash sheet editor with id 0, which is how a new sheet is
        /// requested here.
        /// </summary>
        static public void AlertNohayHojaDeCaja()
        {
            TApp.SetWaitCursor();

            using (TAlertNoHayHojaDeCaja f = new TAlertNoHayHojaDeCaja())
            {
                // The plain ShowDialog is used here, so the alert dispatches nothing. Only the
                // editor it may open dispatches, and only if that editor is confirmed.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    EditHojaCaja(0);
                }
            }

            TApp.RestoreCursor();
        }

        static public void EditHojaCaja(int id)
        {
            TApp.SetWaitCursor();

            // The editor receives the id unchanged. AlertNohayHojaDeCaja passes 0 here to request
            // a new sheet.
            using (TEditorHojaCaja f = new TEditorHojaCaja(id))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        static public void DeleteHojaCaja(int id)
        {
            TApp.SetWaitCursor();

            // A cancelled delete dialog leaves pages untouched, because nothing is dispatched
            // without OK.
            using (TBorrarHojaCaja f = new TBorrarHojaCaja(id))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }

        static public void EditHojaCajaLinea(int id, bool nuevo)
        {
            TApp.SetWaitCursor();

            // Both id and nuevo reach the line editor unchanged. This command does not check that
            // they fit together.
            using (TEditorHojaCajaLinea f = new TEditorHojaCajaLinea(id, nuevo))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        static public void DeleteHojaCajaLinea(int id)
        {
            TApp.SetWaitCursor();

            // The line delete follows the same confirm-then-dispatch rule as the other delete
            // commands.
            using (TBorrarHojaCajaLinea f = new TBorrarHojaCajaLinea(id))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }

        /// <summary>
        /// The PDF goes to the temp folder. The current time string is part of the name so repeated
        /// prints do not overwrite each other. Header and lines are both loaded from the same id
        /// before painting.
        /// </summary>
        static public void PrintHojaCaja(int id)
        {
            TApp.SetWaitCursor();

            // The PDF file object is disposed after SaveAndPreview returns, so the preview must
            // have been started before the block ends.
            using (TPDFFile f = new TPDFFile())
            {
                // The name is built by plain concatenation. For a now string N it becomes the temp
                // path followed by \Hoja_de_caja_N.pdf.
                f.FileName = TApp.GetTempPath() + @"\Hoja_de_caja_" + TApp.GetNowString() + ".pdf";

                // The painter draws into f.Document, the document that f owns and later saves, so
                // it must be created from this same file object.
                TPDFHojaCaja d = new TPDFHojaCaja(f.Document);
                d.Cabecera = new THojaCaja(id);
                d.Lineas = new THojaCajaLineaList(id);
                // Painting must happen after both Cabecera and Lineas are set, since it draws from
                // them.
                d.Paint();

                // The save comes after painting, otherwise the file would be written without the
                // drawn content.
                f.SaveAndPreview();
            }

            TApp.RestoreCursor();
        }


        /* Usuario */
        //----------
        static public void ViewTablaUsuarios()
        {
            TApp.SetWaitCursor();

            // The users table is reused like the other parameterless pages. A second call only
            // navigates back to it.
            TTablaUsuarios p = GetBrowser().GetPage<TTablaUsuarios>();
            if (p == null)
            {
                p = new TTablaUsuarios();
            }
            GetBrowser().Navigate(p, false);

            TApp.RestoreCursor();
        }
        static public void DeleteUsuario(int id)
        {
            TApp.SetWaitCursor();

            // The user is deleted, or not, inside the form. Dispatch follows only on OK.
            using (TBorrarUsuario f = new TBorrarUsuario(id))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        static public void EditUsuario(int id)
        {
            TApp.SetWaitCursor();

            // The editor receives the id directly. Messages reach open pages, such as the users
            // table, only when it closes with OK.
            using (TEditorUsuario f = new TEditorUsuario(id))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }

        static public void ViewTablaVencimientos()
        {
            TApp.SetWaitCursor();

            // Same reuse pattern with no parameters. An existing due-dates page keeps its current
            // state when shown again.
            TTablaVencimientos p = GetBrowser().GetPage<TTablaVencimientos>();
            if (p == null)
            {
                p = new TTablaVencimientos();
            }
            GetBrowser().Navigate(p, false);

            TApp.RestoreCursor();
        }
        static public void ViewEstadoLicencia()
        {
            TApp.SetWaitCursor();

            using (TEstadoLicencia f = new TEstadoLicencia())
            {
                // The plain ShowDialog is used, so no main-form messages are dispatched even if
                // this window closes with OK.
                ShowDialog(f);
            }

            TApp.RestoreCursor();
        }
        /// <summary>
        /// Returns an empty string when the user cancels. Otherwise it returns the chosen path.
        /// baseFolder is only the starting point shown.
        /// </summary>
        static public string SelectFolder(string baseFolder)
        {
            string result = "";

            TApp.SetWaitCursor();

            using (FolderBrowserDialog d = new FolderBrowserDialog())
            {
                // baseFolder is assigned whether or not it is empty, unlike SelectFile, which
                // skips empty arguments.
                d.SelectedPath = baseFolder;
                if (d.ShowDialog() == DialogResult.OK)
                {
                    result = d.SelectedPath;
                }
            }

            TApp.RestoreCursor();
            return result;
        }
        /// <summary>
        /// Empty arguments mean no starting file and no filter. The starting directory is taken
        /// from filename's directory part, so filename should include a path. Cancelling returns an
        /// empty string.
        /// </summary>
        static public string SelectFile(string filename = "", string filter = "")
        {
            string result = "";

            TApp.SetWaitCursor();

            using (OpenFileDialog d = new OpenFileDialog())
            {
                if (filename != "")
                {
                    // Example: a filename of C:\datos\copia.fdb makes the dialog open in C:\datos
                    // with copia.fdb preselected. A bare name with no folder yields an empty
                    // directory string.
                    d.InitialDirectory = Path.GetDirectoryName(filename);
                    d.FileName = filename;
                }
                if (filter != "")
                {
                    // Left at the dialog default when empty, so every file type is listed.
                    d.Filter = filter;
                }
                if (d.ShowDialog() == DialogResult.OK)
                {
                    result = d.FileName;
                }
            }

            TApp.RestoreCursor();
            return result;
        }
        /// <summary>
        /// Two steps: the collector gathers the backup options, then the dispatcher runs them. The
        /// dispatcher is shown only when the collector was confirmed and returned info. A null
        /// result skips it.
        /// </summary>
        static public void BackupDatabase()
        {
            TApp.SetWaitCursor();

            // Stays null when the collector is cancelled or confirmed without info, which skips
            // the second step below.
            TBackupInfo i = null;
            using (TBackupInfoCollector f = new TBackupInfoCollector())
            {
                if (ShowDialogAndDispatch(f))
                {
                    // The info is taken before the collector is disposed and then outlives it,
                    // because the dispatcher needs it afterwards.
                    i = f.GetInfo();
                }
            }

            if (i != null)
            {
                // The dispatcher has its own ShowDialogAndDispatch call, so a confirmed backup can
                // dispatch main-form messages twice: once after the collector and once here.
                using (TBackupDispatcher f = new TBackupDispatcher(i))
                {
                    ShowDialogAndDispatch(f);
                }
            }

            TApp.RestoreCursor();
        }
        /// <summary>
        /// Same two-step flow as the backup: restore runs only if the collector dialog was
        /// confirmed and produced info.
        /// </summary>
        static public void RestoreDatabase()
        {
            TApp.SetWaitCursor();

            // Null here means the restore step is skipped entirely.
            TRestoreInfo i = null;
            using (TRestoreInfoCollector f = new TRestoreInfoCollector())
            {
                if (ShowDialogAndDispatch(f))
                {
                    // Taken from the collector before its disposal, then passed on to the restore
                    // dispatcher.
                    i = f.GetInfo();
                }
            }

            if (i != null)
            {
                // The restore dispatcher runs only with info from a confirmed collector, and it
                // dispatches again on its own OK.
                using (TRestoreDispatcher f = new TRestoreDispatcher(i))
                {
                    ShowDialogAndDispatch(f);
                }
            }

            TApp.RestoreCursor();
        }
        static public void ShowAlertNewVersionExists(string newVersion)
        {
            TApp.SetWaitCursor();

            // The version text goes to the alert unchanged. DescargarActualizaciones supplies it
            // from the update search.
            using (TAlertNewVersionExists f = new TAlertNewVersionExists(newVersion))
            {
                f.ShowDialog();
            }

            TApp.RestoreCursor();
        }

        /* Articulo */
        //-----------
        static public void EditArticulo(int id)
        {
            TApp.SetWaitCursor();

            // The article editor gets the raw id, with the usual dispatch only on OK.
            using (TEditorArticulo f = new TEditorArticulo(id))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        static public void DeleteArticulo(int id)
        {
            TApp.SetWaitCursor();

            // The article delete form handles any confirmation itself.
            using (TBorrarArticulo f = new TBorrarArticulo(id))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        /// <summary>
        /// Returns null when the item search is cancelled.
        /// </summary>
        static public TArticulo SelectArticulo()
        {
            TArticulo result = null;

            TApp.SetWaitCursor();

            // The same search form and reading steps as SelectFacturable.
            using (TBuscarArticulo f = new TBuscarArticulo())
            {
                if (ShowDialogAndDispatch(f))
                {
                    result = f.GetSelectedItem();
                }
            }

            TApp.RestoreCursor();

            return result;
        }


        /* Impuesto */
        //-----------
        static public TImpuesto GetDefaultImpuesto()
        {
            // A new object is always returned, even when the stored id selects nothing. What its
            // fields hold then depends on TImpuesto.Select.
            TImpuesto result = new TImpuesto();
            // The default tax is stored as text in a parameter and converted to an integer before
            // it is used as an id.
            int id_impuesto = TApp.AsInteger(TParametro.Select(TApp.ParamTipoImpuesto));
            result.Select(id_impuesto);
            return result;
        }

        /* FacturaSerie */
        //---------------
        static public void ViewTablaFacturasSeries()
        {
            TApp.SetWaitCursor();

            // Unlike the other tables, the invoice series list is a modal form and not a browser
            // page. It dispatches nothing, and its result is ignored.
            using (TTablaFacturaSeries f = new TTablaFacturaSeries())
            {
                f.ShowDialog();
            }

            TApp.RestoreCursor();
        }
        static public void EditFacturaSerie(int id)
        {
            TApp.SetWaitCursor();

            using (TEditorFacturaSerie f = new TEditorFacturaSerie(id))
            {
                // Series editors dispatch on OK like the other editors. This includes those opened
                // from the modal series list.
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        static public void DeleteFacturaSerie(int id)
        {
            TApp.SetWaitCursor();

            using (TBorrarFacturaSerie f = new TBorrarFacturaSerie(id))
            {
                // The series delete follows the standard confirm-then-dispatch steps.
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }


        /* Provisiones */
        //--------------
        static public void ViewTablaProvisiones(int id)
        {
            TApp.SetWaitCursor();

            // The provisions page carries an id. An existing page gets the new one through
            // SetParams instead of being rebuilt.
            TTablaProvisionesCliente p = GetBrowser().GetPage<TTablaProvisionesCliente>();
            if (p == null)
            {
                p = new TTablaProvisionesCliente(id);
            }
            else
            {
                p.SetParams(id);
            }
            GetBrowser().Navigate(p, false);

            TApp.RestoreCursor();
        }
        static public void SetProvisionToFactura(int id_factura)
        {
            TApp.SetWaitCursor();

            // The invoice id goes to the form that applies a provision. Any change it makes
            // reaches pages only through the dispatch on OK.
            using (TAplicarProvisionToFactura f = new TAplicarProvisionToFactura(id_factura))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        static public void EditProvision(int id, bool nuevo)
        {
            TApp.SetWaitCursor();

            // The provision editor takes the id and the nuevo flag unchanged.
            using (TEditorProvision f = new TEditorProvision(id, nuevo))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        static public void DeleteProvision(int id)
        {
            TApp.SetWaitCursor();

            // The provision delete follows the standard confirm-then-dispatch steps.
            using (TBorrarProvision f = new TBorrarProvision(id))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }


        /* Stock */
        //--------
        static public void ViewTablaStock()
        {
            TApp.SetWaitCursor();

            // The stock table is a parameterless page and is reused when present.
            TTablaStock p = GetBrowser().GetPage<TTablaStock>();
            if (p == null)
            {
                p = new TTablaStock();
            }
            GetBrowser().Navigate(p, false);

            TApp.RestoreCursor();
        }



        /* Pedido in */
        //------------
        static public void ViewTablaPedidosIn(TFiltro filtro)
        {
            TApp.SetWaitCursor();
            TTablaPedidosIn p = GetBrowser().GetPage<TTablaPedidosIn>();
            // The filter reaches either the new page's constructor or the existing page's
            // SetParams. This command does not check or copy it.
            if (p == null)
            {
                p = new TTablaPedidosIn(filtro);
            }
            else
            {
                p.SetParams(filtro);
            }
            GetBrowser().Navigate(p, false);
            TApp.RestoreCursor();
        }

        static public void EditPedidoIn(int id)
        {
            TApp.SetWaitCursor();

            // Header editor for incoming orders, with dispatch on OK.
            using (TEditorPedidoInCabecera f = new TEditorPedidoInCabecera(id))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        static public void EditPedidoInObservaciones(int id)
        {
            TApp.SetWaitCursor();

            // The notes have their own editor, separate from the header, and dispatch on OK in the
            // same way.
            using (TEditorPedidoInObservaciones f = new TEditorPedidoInObservaciones(id))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        static public void DeletePedidoIn(int id)
        {
            TApp.SetWaitCursor();

            // Dispatch on OK only.
            using (TBorrarPedidoIn f = new TBorrarPedidoIn(id))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }

        static public void PrintPedidoIn(int id)
        {
            // A null printer choice means the user cancelled, and nothing is printed.
            TSelectPrinterInfo p = TApp.SelectPrinter();
            if (p != null)
            {
                // The document is built from the id only after a printer has been chosen, so
                // cancelling loads nothing. No wait cursor is set here.
                TPedidoInDocument d = new TPedidoInDocument(id);
                // Printer and copy count must be set before Print, since Print uses them.
                d.PrinterName = p.GetPrinterName();
                d.Copies = p.GetCopies();
                d.Print();
            }
        }
        static public void SendPedidoInToPDF(int id)
        {
            // No wait cursor is set around this export, unlike SavePresupuestoOutToPDF.
            TPedidoInDocument d = new TPedidoInDocument(id);
            // Each PDF export gets a fresh temp file name with a .pdf extension before it is saved
            // and opened for preview.
            d.FileName = TApp.GetTempFileName(".pdf");
            d.SaveAndPreview();
        }
        static public bool MarcarPedidoInComoRecibido(int id)
        {
            bool result = false;
            TApp.SetWaitCursor();
            using (TMarcarPedidoInComoRecibido f = new TMarcarPedidoInComoRecibido(id))
            {
                // The dialog's outcome only decides whether messages are dispatched.
                ShowDialogAndDispatch(f);
            }
            TApp.RestoreCursor();
            return result;
        }
        static public bool MarcarPedidoInComoPendiente(int id)
        {
            bool result = false;
            TApp.SetWaitCursor();
            using (TMarcarPedidoInComoPendiente f = new TMarcarPedidoInComoPendiente(id))
            {
                ShowDialogAndDispatch(f);
            }
            TApp.RestoreCursor();
            return result;
        }

        static public void ViewPedidoIn(int id)
        {
            TApp.SetWaitCursor();
            // The viewer page is reused and re-pointed at the new id when it already exists.
            TVisorPedidoIn p = GetBrowser().GetPage<TVisorPedidoIn>();
            if (p == null)
            {
                p = new TVisorPedidoIn(id);
            }
            else
            {
                p.SetParams(id);
            }
            GetBrowser().Navigate(p, false);
            TApp.RestoreCursor();
        }

        static public void EditPedidoInLinea(int id, bool nuevo)
        {
            TApp.SetWaitCursor();

            // The line editor receives id and nuevo unchanged.
            using (TEditorPedidoInLinea f = new TEditorPedidoInLinea(id, nuevo))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        static public void DeletePedidoInLinea(int id)
        {
            TApp.SetWaitCursor();

            // Dispatch on OK only.
            using (TBorrarPedidoInLinea f = new TBorrarPedidoInLinea(id))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        




        /* Albaran in */
        //-------------
        static public void ViewTablaAlbaranesIn(TFiltro filtro)
        {
            TApp.SetWaitCursor();
            TTablaAlbaranesIn p = GetBrowser().GetPage<TTablaAlbaranesIn>();
            if (p == null)
            {
                p = new TTablaAlbaranesIn(filtro);
            }
            else
            {
                // The existing page receives the new filter through its setParams method before
                // navigation.
                p.setParams(filtro);
            }
            GetBrowser().Navigate(p, false);
            TApp.RestoreCursor();
        }

        static public void EditAlbaranInCabecera(int id)
        {
            TApp.SetWaitCursor();

            // Header editor for incoming delivery notes.
            using (TEditorAlbaranInCabecera f = new TEditorAlbaranInCabecera(id))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        static public void EditAlbaranInObservaciones(int id)
        {
            TApp.SetWaitCursor();

            // Notes editor, separate from the header.
            using (TEditorAlbaranInObservaciones f = new TEditorAlbaranInObservaciones(id))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        static public void DeleteAlbaranIn(int id)
        {
            TApp.SetWaitCursor();

            // Delete dialog, with dispatch on OK.
            using (TBorrarAlbaranIn f = new TBorrarAlbaranIn(id))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }

        static public void ViewAlbaranIn(int id)
        {
            TApp.SetWaitCursor();
            TVisorAlbaranIn p = GetBrowser().GetPage<TVisorAlbaranIn>();
            if (p == null)
            {
                // A new viewer is created with the id. An existing one is updated through
                // SetParams.
                p = new TVisorAlbaranIn(id);
            }
            else
            {
                p.SetParams(id);
            }
            GetBrowser().Navigate(p, false);
            TApp.RestoreCursor();
        }

        static public void EditAlbaranInLinea(int id, bool nuevo)
        {
            TApp.SetWaitCursor();

            // Line editor with id and nuevo passed unchanged.
            using (TEditorAlbaranInLinea f = new TEditorAlbaranInLinea(id, nuevo))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        static public void DeleteAlbaranInLinea(int id)
        {
            TApp.SetWaitCursor();

            // Line delete, with dispatch on OK.
            using (TBorrarAlbaranInLinea f = new TBorrarAlbaranInLinea(id))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }




        /* Factura in */
        //-------------
        static public void ViewTablaFacturasIn(TFiltro filtro = null)
        {
            TApp.SetWaitCursor();

            // Calling this with no argument passes null to the constructor or to SetParams. How
            // the page treats a null filter is up to it.
            TTablaFacturasIn p = GetBrowser().GetPage<TTablaFacturasIn>();
            if (p == null)
            {
                p = new TTablaFacturasIn(filtro);
            }
            else
            {
                p.SetParams(filtro);
            }
            GetBrowser().Navigate(p, false);

            TApp.RestoreCursor();
        }

        static public void EditFacturaInCabecera(int id)
        {
            TApp.SetWaitCursor();

            // Header editor for incoming invoices.
            using (TEditorFacturaInCabecera f = new TEditorFacturaInCabecera(id))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        static public void EditFacturaInObservaciones(int id)
        {
            TApp.SetWaitCursor();

            // Notes editor for incoming invoices.
            using (TEditorFacturaInObservaciones f = new TEditorFacturaInObservaciones(id))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        static public void DeleteFacturaIn(int id)
        {
            TApp.SetWaitCursor();

            // Delete dialog for incoming invoices.
            using (TBorrarFacturaIn f = new TBorrarFacturaIn(id))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }

        static public void ViewFacturaIn(int id)
        {
            TApp.SetWaitCursor();
            TVisorFacturaIn p = GetBrowser().GetPage<TVisorFacturaIn>();
            if (p == null)
            {
                // Same reuse-or-create steps as the other viewers.
                p = new TVisorFacturaIn(id);
            }
            else
            {
                p.SetParams(id);
            }
            GetBrowser().Navigate(p, false);
            TApp.RestoreCursor();
        }

        static public void EditFacturaInLinea(int id, bool nuevo)
        {
            TApp.SetWaitCursor();

            // Line editor with both arguments passed unchanged.
            using (TEditorFacturaInLinea f = new TEditorFacturaInLinea(id, nuevo))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        static public void DeleteFacturaInlinea(int id)
        {
            TApp.SetWaitCursor();

            // Line delete, with dispatch on OK.
            using (TBorrarFacturaInLinea f = new TBorrarFacturaInLinea(id))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }


        static public void MarcarFacturaInComoPendiente(int id)
        {
            TApp.SetWaitCursor();
            // The form decides whether the status changes. Pages hear of it only on OK.
            using (TMarcarFacturaInComoPendiente f = new TMarcarFacturaInComoPendiente(id))
            {
                ShowDialogAndDispatch(f);
            }
            TApp.RestoreCursor();
        }
        static public void MarcarFacturaInComoPagada(int id)
        {
            TApp.SetWaitCursor();
            // Same confirm-then-dispatch steps as MarcarFacturaInComoPendiente.
            using (TMarcarFacturaInComoPagada f = new TMarcarFacturaInComoPagada(id))
            {
                ShowDialogAndDispatch(f);
            }
            TApp.RestoreCursor();
        }

        /// <summary>
        /// Returns null when the filter dialog is cancelled, so callers must keep their old filter
        /// in that case. No messages are dispatched, because editing a filter changes no data.
        /// </summary>
        static public TFiltro EditFiltro6(TFiltro filtro)
        {
            TFiltro result = null;

            TApp.SetWaitCursor();
            // The current filter is handed to the editor as its starting value.
            using (TEditorFiltro6 f = new TEditorFiltro6(filtro))
            {
                if (ShowDialog(f))
                {
                    // The edited filter is read before the editor is disposed.
                    result = f.GetFiltro();
                }
            }
            TApp.RestoreCursor();

            return result;
        }



        /* Presupuesto out */
        //------------------
        static public void ViewTablaPresupuestosOut(TFiltro filtro)
        {
            TApp.SetWaitCursor();
            // Quote tables follow the reuse pattern with a filter.
            TTablaPresupuestosOut p = GetBrowser().GetPage<TTablaPresupuestosOut>();
            if (p == null)
            {
                p = new TTablaPresupuestosOut(filtro);
            }
            else
            {
                p.SetParams(filtro);
            }
            GetBrowser().Navigate(p, false);
            TApp.RestoreCursor();
        }

        static public void EditPresupuestoOutCabecera(int id)
        {
            TApp.SetWaitCursor();

            // Header editor for quotes.
            using (TEditorPresupuestoOutCabecera f = new TEditorPresupuestoOutCabecera(id))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        static public void EditPresupuestoOutObservaciones(int id)
        {
            TApp.SetWaitCursor();

            // Notes editor for quotes.
            using (TEditorPresupuestoOutObservaciones f = new TEditorPresupuestoOutObservaciones(id))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        static public void DeletePresupuestoOut(int id)
        {
            TApp.SetWaitCursor();

            // Delete dialog for quotes.
            using (TBorrarPresupuestoOut f = new TBorrarPresupuestoOut(id))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }

        static public void PrintPresupuestoOut(int id)
        {
            // Unlike PrintPedidoIn, the wait cursor also covers the printer choice and the
            // printing itself.
            TApp.SetWaitCursor();

            TSelectPrinterInfo p = TApp.SelectPrinter();
            if (p != null)
            {
                // Built only after a printer has been chosen. A cancelled choice prints nothing
                // and still reaches RestoreCursor.
                TPresupuestoOutDocument d = new TPresupuestoOutDocument(id);
                d.PrinterName = p.GetPrinterName();
                d.Copies = p.GetCopies();
                d.Print();
            }

            TApp.RestoreCursor();

        }

        /// <summary>
        /// Creates a temporary PDF of the quote and opens it for preview.
        /// </summary>
        static public void SavePresupuestoOutToPDF(int id)
        {
            TApp.SetWaitCursor();
            TPresupuestoOutDocument d = new TPresupuestoOutDocument(id);
            // Each export gets a fresh temp name with the .pdf extension, set before
            // SaveAndPreview writes it.
            d.FileName = TApp.GetTempFileName(".pdf");
            d.SaveAndPreview();
            TApp.RestoreCursor();
        }

        static public void ViewPresupuestoOut(int id)
        {
            TApp.SetWaitCursor();
            TVisorPresupuestoOut p = GetBrowser().GetPage<TVisorPresupuestoOut>();
            if (p == null)
            {
                // Same reuse-or-create steps as the other viewers.
                p = new TVisorPresupuestoOut(id);
            }
            else
            {
                p.SetParams(id);
            }
            GetBrowser().Navigate(p, false);
            TApp.RestoreCursor();
        }

        static public void EditPresupuestoOutLinea(int id, bool nuevo)
        {
            TApp.SetWaitCursor();

            // Quote line editor with id and nuevo passed unchanged.
            using (TEditorPresupuestoOutLinea f = new TEditorPresupuestoOutLinea(id, nuevo))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        static public void DeletePresupuestoOutLinea(int id)
        {
            TApp.SetWaitCursor();

            // Quote line delete, with dispatch on OK.
            using (TBorrarPresupuestoOutLinea f = new TBorrarPresupuestoOutLinea(id))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        static public void MarcarPresupuestoOutComoAceptado(int id)
        {
            TApp.SetWaitCursor();
            // Each of the three status commands for quotes opens its own form. Only an OK result
            // dispatches.
            using (TMarcarPresupuestoOutComoAceptado f = new TMarcarPresupuestoOutComoAceptado(id))
            {
                ShowDialogAndDispatch(f);
            }
            TApp.RestoreCursor();
        }
        static public void MarcarPresupuestoOutComoRechazado(int id)
        {
            TApp.SetWaitCursor();
            // Same steps as the other quote status commands.
            using (TMarcarPresupuestoOutComoRechazado f = new TMarcarPresupuestoOutComoRechazado(id))
            {
                ShowDialogAndDispatch(f);
            }
            TApp.RestoreCursor();
        }
        static public void MarcarPresupuestoOutComoPendiente(int id)
        {
            TApp.SetWaitCursor();
            // Same steps as the other quote status commands.
            using (TMarcarPresupuestoOutComoPendiente f = new TMarcarPresupuestoOutComoPendiente(id))
            {
                ShowDialogAndDispatch(f);
            }
            TApp.RestoreCursor();
        }



        /* Pedido out */
        //-------------
        static public void ViewTablaPedidosOut(TFiltro filtro)
        {
            TApp.SetWaitCursor();
            // Outgoing order tables follow the reuse pattern with a filter.
            TTablaPedidosOut p = GetBrowser().GetPage<TTablaPedidosOut>();
            if (p == null)
            {
                p = new TTablaPedidosOut(filtro);
            }
            else
            {
                p.SetParams(filtro);
            }
            GetBrowser().Navigate(p, false);
            TApp.RestoreCursor();
        }

        static public void EditPedidoOutCabecera(int id)
        {
            TApp.SetWaitCursor();

            // Header editor for outgoing orders.
            using (TEditorPedidoOutCabecera f = new TEditorPedidoOutCabecera(id))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        static public void EditPedidoOutObservaciones(int id)
        {
            TApp.SetWaitCursor();

            // Notes editor for outgoing orders.
            using (TEditorPedidoOutObservaciones f = new TEditorPedidoOutObservaciones(id))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        static public void DeletePedidoOut(int id)
        {
            TApp.SetWaitCursor();

            // Delete dialog for outgoing orders.
            using (TBorrarPedidoOut f = new TBorrarPedidoOut(id))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }

        static public void PrintPedidoOut(int id)
        {
            TApp.SetWaitCursor();

            // A null result means the printer choice was cancelled. The cursor is still restored
            // below.
            TSelectPrinterInfo p = TApp.SelectPrinter();
            if (p != null)
            {
                TPedidoOutDocument d = new TPedidoOutDocument(id);
                d.PrinterName = p.GetPrinterName();
                d.Copies = p.GetCopies();
                d.Print();
            }

            TApp.RestoreCursor();

        }

        /// <summary>
        /// Creates a temporary PDF of the outgoing order and opens it for preview.
        /// </summary>
        static public void SavePedidoOutToPDF(int id)
        {
            TApp.SetWaitCursor();
            TPedidoOutDocument d = new TPedidoOutDocument(id);
            // A fresh temp PDF name, then save and preview, as in the quote export.
            d.FileName = TApp.GetTempFileName(".pdf");
            d.SaveAndPreview();
            TApp.RestoreCursor();
        }

        static public void ViewPedidoOut(int id)
        {
            TApp.SetWaitCursor();
            TVisorPedidoOut p = GetBrowser().GetPage<TVisorPedidoOut>();
            if (p == null)
            {
                // Same reuse-or-create steps as the other viewers.
                p = new TVisorPedidoOut(id);
            }
            else
            {
                p.SetParams(id);
            }
            GetBrowser().Navigate(p, false);
            TApp.RestoreCursor();
        }
        static public void MarcarPedidoOutComoEntregado(int id)
        {
            TApp.SetWaitCursor();
            // The status change happens in the form. Pages hear of it only on OK.
            using (TMarcarPedidoOutComoEntregado f = new TMarcarPedidoOutComoEntregado(id))
            {
                ShowDialogAndDispatch(f);
            }
            TApp.RestoreCursor();
        }
        static public void MarcarPedidoOutComoPendiente(int id)
        {
            TApp.SetWaitCursor();
            // Same steps as MarcarPedidoOutComoEntregado.
            using (TMarcarPedidoOutComoPendiente f = new TMarcarPedidoOutComoPendiente(id))
            {
                ShowDialogAndDispatch(f);
            }
            TApp.RestoreCursor();
        }

        static public void EditPedidoOutLinea(int id, bool nuevo)
        {
            TApp.SetWaitCursor();

            // Line editor with both arguments passed unchanged.
            using (TEditorPedidoOutLinea f = new TEditorPedidoOutLinea(id, nuevo))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        static public void DeletePedidoOutLinea(int id)
        {
            TApp.SetWaitCursor();

            // Line delete, with dispatch on OK.
            using (TBorrarPedidoOutLinea f = new TBorrarPedidoOutLinea(id))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }




        /* Albaran out */
        //--------------
        static public void ViewTablaAlbaranesOut(TFiltro filtro)
        {
            TApp.SetWaitCursor();
            // Outgoing delivery note tables follow the reuse pattern with a filter.
            TTablaAlbaranesOut p = GetBrowser().GetPage<TTablaAlbaranesOut>();
            if (p == null)
            {
                p = new TTablaAlbaranesOut(filtro);
            }
            else
            {
                p.SetParams(filtro);
            }
            GetBrowser().Navigate(p, false);
            TApp.RestoreCursor();
        }

        static public void EditAlbaranOutCabecera(int id)
        {
            TApp.SetWaitCursor();

            // Header editor for outgoing delivery notes.
            using (TEditorAlbaranOutCabecera f = new TEditorAlbaranOutCabecera(id))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        static public void EditAlbaranOutObservaciones(int id)
        {
            TApp.SetWaitCursor();

            // Notes editor for outgoing delivery notes.
            using (TEditorAlbaranOutObservaciones f = new TEditorAlbaranOutObservaciones(id))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        static public void DeleteAlbaranOut(int id)
        {
            TApp.SetWaitCursor();

            // Delete dialog for outgoing delivery notes.
            using (TBorrarAlbaranOut f = new TBorrarAlbaranOut(id))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }

        static public void ViewAlbaranOut(int id)
        {
            TApp.SetWaitCursor();
            TVisorAlbaranOut p = GetBrowser().GetPage<TVisorAlbaranOut>();
            if (p == null)
            {
                // Same reuse-or-create steps as the other viewers.
                p = new TVisorAlbaranOut(id);
            }
            else
            {
                p.SetParams(id);
            }
            GetBrowser().Navigate(p, false);
            TApp.RestoreCursor();
        }

        static public void MarcarAlbaranOutComoFacturado(int id)
        {
            TApp.SetWaitCursor();
            // The status change happens in the form, with dispatch on OK.
            using (TMarcarAlbaranOutComoFacturado f = new TMarcarAlbaranOutComoFacturado(id))
            {
                ShowDialogAndDispatch(f);
            }
            TApp.RestoreCursor();
        }
        static public void MarcarAlbaranOutComoPendiente(int id)
        {
            TApp.SetWaitCursor();
            // Same steps as MarcarAlbaranOutComoFacturado.
            using (TMarcarAlbaranOutComoPendiente f = new TMarcarAlbaranOutComoPendiente(id))
            {
                ShowDialogAndDispatch(f);
            }
            TApp.RestoreCursor();
        }

        static public void EditAlbaranOutLinea(int id, bool nuevo)
        {
            TApp.SetWaitCursor();

            // Line editor with both arguments passed unchanged.
            using (TEditorAlbaranOutLinea f = new TEditorAlbaranOutLinea(id, nuevo))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        static public void DeleteAlbaranOutLinea(int id)
        {
            TApp.SetWaitCursor();

            // Line delete, with dispatch on OK.
            using (TBorrarAlbaranOutLinea f = new TBorrarAlbaranOutLinea(id))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }



        /* Factura out */
        //--------------
        static public void ViewTablaFacturasOut(TFiltro filtro)
        {
            TApp.SetWaitCursor();

            // Outgoing invoice tables follow the reuse pattern with a filter.
            TTablaFacturasOut p = GetBrowser().GetPage<TTablaFacturasOut>();
            if (p == null)
            {
                p = new TTablaFacturasOut(filtro);
            }
            else
            {
                p.SetParams(filtro);
            }
            GetBrowser().Navigate(p, false);

            TApp.RestoreCursor();
        }

        static public void EditFacturaOutCabecera(int id)
        {
            TApp.SetWaitCursor();

            // Header editor for outgoing invoices.
            using (TEditorFacturaOutCabecera f = new TEditorFacturaOutCabecera(id))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        static public void EditFacturaOutObservaciones(int id)
        {
            TApp.SetWaitCursor();

            // Notes editor for outgoing invoices.
            using (TEditorFacturaOutObservaciones f = new TEditorFacturaOutObservaciones(id))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        static public void DeleteFacturaOut(int id)
        {
            TApp.SetWaitCursor();

            // Delete dialog for outgoing invoices.
            using (TBorrarFacturaOut f = new TBorrarFacturaOut(id))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }

        static public void ViewFacturaOut(int id)
        {
            TApp.SetWaitCursor();
            TVisorFacturaOut p = GetBrowser().GetPage<TVisorFacturaOut>();
            if (p == null)
            {
                // Same reuse-or-create steps as the other viewers.
                p = new TVisorFacturaOut(id);
            }
            else
            {
                p.SetParams(id);
            }
            GetBrowser().Navigate(p, false);
            TApp.RestoreCursor();
        }

        static public void EditFacturaOutLinea(int id, bool nuevo)
        {
            TApp.SetWaitCursor();

            // Line editor with both arguments passed unchanged.
            using (TEditorFacturaOutLinea f = new TEditorFacturaOutLinea(id, nuevo))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        static public void DeleteFacturaOutLinea(int id)
        {
            TApp.SetWaitCursor();

            // Line delete, with dispatch on OK.
            using (TBorrarFacturaOutLinea f = new TBorrarFacturaOutLinea(id))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }


        /* Configuracion */
        //----------------
        static public void DescargarActualizaciones()
        {
            // Checks for a newer version. If one exists it shows the alert with the site version,
            // otherwise it tells the user the app is up to date.
            TApp.SetWaitCursor();

            TUpdateSearcher f = new TUpdateSearcher();
            // Search must run before UpdateExists and SiteVersion are read, since those results
            // come from it.
            f.Search();

            if (f.UpdateExists)
            {
                // Both alert commands set and restore the cursor themselves, nested inside this
                // method's own pair.
                ShowAlertNewVersionExists(f.SiteVersion);
            }
            else
            {
                ShowAlertAppUpdated();
            }

            TApp.RestoreCursor();
        }
        static public void VerNovedades()
        {
            // Disposing the Process object after Start releases only this object, not the program
            // that was launched.
            using (Process p = new Process())
            {
                p.StartInfo.FileName = "https://www.billing-vendor.example/novedades.html";
                p.Start();
            }
        }
        static public void EditConfiguracionGeneral()
        {
            TApp.SetWaitCursor();

            // Each settings editor takes no arguments and dispatches on OK, so open pages can pick
            // up the new settings.
            using (TEditorConfiguracionGeneral f = new TEditorConfiguracionGeneral())
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        static public void EditConfiguracionDatosFiscales()
        {
            TApp.SetWaitCursor();

            // Same steps as the other settings editors.
            using (TEditorConfiguracionDatosFiscales f = new TEditorConfiguracionDatosFiscales())
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        static public void EditConfiguracionImpuestos()
        {
            TApp.SetWaitCursor();

            // Same steps as the other settings editors.
            using (TEditorConfiguracionImpuestos f = new TEditorConfiguracionImpuestos())
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        static public void EditConfiguraciondatosRegistrales()
        {
            TApp.SetWaitCursor();

            // Same steps as the other settings editors.
            using (TEditorConfiguracionDatosRegistrales f = new TEditorConfiguracionDatosRegistrales())
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        static public void EditConfiguracionLogotipo()
        {
            TApp.SetWaitCursor();

            // Same steps as the other settings editors.
            using (TEditorConfiguracionLogotipo f = new TEditorConfiguracionLogotipo())
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        static public void EditConfiguracionLPD()
        {
            TApp.SetWaitCursor();

            // Same steps as the other settings editors.
            using (TEditorConfiguracionLPD f = new TEditorConfiguracionLPD())
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        static public void EditConfiguracionConfidencialidad()
        {
            TApp.SetWaitCursor();

            // Same steps as the other settings editors.
            using (TEditorConfiguracionConfidencialidad f = new TEditorConfiguracionConfidencialidad())
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        static public void EditConfiguracionSMTP()
        {
            TApp.SetWaitCursor();

            // Same steps as the other settings editors.
            using (TEditorConfiguracionSMTP f = new TEditorConfiguracionSMTP())
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }



        static public void ShowMainPage()
        {
            TApp.SetWaitCursor();

            // The main page is reused like the other parameterless pages.
            TMainPage p = GetBrowser().GetPage<TMainPage>();
            if (p == null)
            {
                p = new TMainPage();
            }
            GetBrowser().Navigate(p, false);

            TApp.RestoreCursor();
        }



        /* Development */
        //--------------
        static public string SetFileName(string filter)
        {
            // Returns an empty string when the save dialog is cancelled.
            string result = "";

            using (SaveFileDialog f = new SaveFileDialog())
            {
                // The filter is assigned even when empty. The caller supplies it in label|pattern
                // form.
                f.Filter = filter;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    result = f.FileName;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns an empty string when the user cancels. The filter uses the usual "label|pattern"
        /// form of file dialogs.
        /// </summary>
        static public string GetFileName(string filter)
        {
            string result = "";

            using (OpenFileDialog f = new OpenFileDialog())
            {
                // EjecutarScript passes "script|*.sql" here, so the dialog lists .sql files under
                // the label script.
                f.Filter = filter;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    result = f.FileName;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns true only when the user accepts the script confirmation dialog with OK.
        /// </summary>
        static private bool ConfirmadaEjecucionScript()
        {
            bool result = false;

            using (TConfirmarEjecucionScript f = new TConfirmarEjecucionScript())
            {
                // The plain ShowDialog is used, so confirming this dialog dispatches no main-form
                // messages.
                result = TCommands.ShowDialog(f);
            }

            return result;
        }

        /// <summary>
        /// Runs an .sql file one line at a time inside a single transaction. Every non-empty line
        /// is sent as its own command, so a statement spread over several lines is split into
        /// fragments. The first failing line rolls back everything the file has run so far. Its
        /// message is then shown instead of the success notice.
        /// </summary>
        static public void EjecutarScript()
        {
            TApp.SetWaitCursor();

            string message = "";
            // An empty string from the file dialog means no script was chosen, and the method goes
            // straight to RestoreCursor.
            string filename = TCommands.GetFileName("script|*.sql");
            if (filename!=""){
                // Nothing runs unless a file was picked and the user confirmed in the dialog.
                // Cancelling either one leaves the database untouched.
                if (ConfirmadaEjecucionScript()){
                    // Any exception from opening the file, reading it or running a line ends up
                    // here, so the database is left as it was before the script started.
                    try
                    {
                        TApp.DB.BeginTransaction();

                        // One command object is reused for every line. Only its Text changes on
                        // each pass.
                        TFbCommand cmd = new TFbCommand(TApp.DB);
                        using (StreamReader sr = new StreamReader(filename))
                        {
                            // Peek returns -1 at end of file. The loop reads until then, including
                            // blank lines in the middle.
                            while (sr.Peek() >= 0)
                            {
                                cmd.Text = sr.ReadLine();
                                // Empty lines are skipped so the command never runs with blank
                                // text. Lines holding only spaces are still executed.
                                if (cmd.Text != ""){
                                    cmd.Execute();
                                }
                            }
                        }
                        
                        // The commit comes only after the last line has run, so a partial script
                        // is never committed.
                        TApp.DB.CommitTransaction();
                    } catch (Exception e){
                        // Everything the file ran before the failing line is undone here.
                        TApp.DB.RollbackTransaction();
                        // The message is kept so the result box shown after the try block can
                        // report it.
                        message = e.Message;
                    }

                    // An empty message means no exception was caught. An exception with an empty
                    // Message would also be reported as success.
                    if (message == "")
                    {
                        MessageBox.Show("El script se ha ejecutado correctamente");
                    } else {
                        MessageBox.Show(message, "Error al ejecutar el script");
                    }
                }
            }
            // Reached on every path, including a cancelled file choice or a declined confirmation.
            TApp.RestoreCursor();
        }

        static public void EditCobro(int id, bool nuevo)
        {
            TApp.SetWaitCursor();

            // The payment editor gets id and nuevo unchanged and dispatches on OK.
            using (TEditorCobro f = new TEditorCobro(id, nuevo))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        static public void EditFacturaLineaComentario(int id, bool nuevo)
        {
            TApp.SetWaitCursor();

            // Comment lines for outgoing invoices have their own editor with the usual dispatch on
            // OK.
            using (TEditorFacturaOutLineaComentario f = new TEditorFacturaOutLineaComentario(id,nuevo))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        static public void EditFacturaLineaSuplido(int id, bool nuevo)
        {
            TApp.SetWaitCursor();

            // Suplido lines use their own editor, with the same steps as the comment line editor.
            using (TEditorFacturaOutLineaSuplido f = new TEditorFacturaOutLineaSuplido(id, nuevo))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        /// <summary>
        /// The payment list is modal and dispatches nothing itself. The edit and delete commands
        /// opened from it dispatch messages on their own.
        /// </summary>
        static public void ViewTablaCobros(int id_factura)
        {
            TApp.SetWaitCursor();
            using (TTablaCobros f = new TTablaCobros(id_factura))
            {
                f.ShowDialog();
            }
            TApp.RestoreCursor();
        }
        static public void DeleteCobro(int id)
        {
            TApp.SetWaitCursor();

            // Payment deletes dispatch on OK, including those started from the modal payment list.
            using (TBorrarCobro f = new TBorrarCobro(id))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }
        static public void CambiarNumeroFactura(int id)
        {
            TApp.SetWaitCursor();

            // The invoice number change is made in the form. Pages are told through the dispatch
            // on OK.
            using (TCambiarNumeroFactura f = new TCambiarNumeroFactura(id))
            {
                ShowDialogAndDispatch(f);
            }

            TApp.RestoreCursor();
        }

        /// <summary>
        /// Nothing is printed or previewed when the document reports no data; a notice is shown
        /// instead. With a printer chosen, the PDF option previews a file. Otherwise the chosen
        /// printer name and copy count are applied before printing.
        /// </summary>
        static public void PrintInforme1(TFiltro filtro)
        {
            bool TO_PDF = true;

            // The document is built from the filter before any dialog, so IsPrintable can be
            // checked before the user is asked for a printer. No wait cursor is set in this
            // method.
            TInforme1Document d = new TInforme1Document(filtro);
            if (d.IsPrintable())
            {
                // A null result means the printer dialog was cancelled, and then nothing happens.
                TSelectPrinterInfo p = TApp.SelectPrinter();
                if (p != null)
                {
                    // The PDF path calls SaveAndPreview without setting a file name here, unlike
                    // the PDF exports above, so the document decides where it saves.
                    bool imprimirAPDF = p.GetToPDF();
                    if (imprimirAPDF)
                    {
                        if (imprimirAPDF == TO_PDF)
                        {
                            d.SaveAndPreview();
                        }
                    }
                    else
                    {
                        // Only the direct print path applies the printer name and copy count, and
                        // both are set before Print.
                        d.PrinterName = p.GetPrinterName();
                        d.Copies = p.GetCopies();
                        d.Print();
                    }
                }
            }
            else
            {
                MessageBox.Show("No hay datos para imprimir");
            }
        }

        /// <summary>
        /// Follows the same print-or-PDF choice as PrintInforme1, for a report with no filter.
        /// </summary>
        static public void PrintInforme2()
        {
            bool TO_PDF = true;

            // The report takes no filter. Everything else follows PrintInforme1.
            TInforme2Document d = new TInforme2Document();
            if (d.IsPrintable())
            {
                TSelectPrinterInfo p = TApp.SelectPrinter();
                if (p != null)
                {
                    // The same PDF-or-printer choice as in PrintInforme1.
                    bool imprimirAPDF = p.GetToPDF();
                    if (imprimirAPDF)
                    {
                        if (imprimirAPDF == TO_PDF)
                        {
                            d.SaveAndPreview();
                        }
                    }
                    else
                    {
                        d.PrinterName = p.GetPrinterName();
                        d.Copies = p.GetCopies();
                        d.Print();
                    }
                }
            }
            else
            {
                // Shown instead of the printer dialog when the report has no data.
                MessageBox.Show("No hay datos para imprimir");
            }
        }

        /// <summary>
        /// Tipo 0 (ordinary) reads the series id from parameter 2 and tipo 1 (corrective) from
        /// parameter 3, where TTablaFacturaSeries stores the defaults. Any other value returns 0.
        /// </summary>
        static public int GetDefaultFacturaSerie(int facturaTipo)
        {
            int result = 0;
            // Example: GetDefaultFacturaSerie(1) reads the corrective-series parameter and
            // converts its data to an integer. GetDefaultFacturaSerie(5) matches no case and
            // returns 0.
            switch (facturaTipo)
            {
                case 0:
                    // The parameter is read through a new TParametro and its Data, a different
                    // route from the TParametro.Select used in GetDefaultImpuesto.
                    result = TApp.AsInteger(new TParametro(TApp.ParamSerieFacturasOrdinarias).Data);
                    break;
                case 1:
                    result = TApp.AsInteger(new TParametro(TApp.ParamSerieFacturasRectificativas).Data);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Unlike the other editors, this one sets no wait cursor.
        /// </summary>
        static public void EditFacturaOutMotivoRectificacion(int id)
        {
            // The editor receives the invoice id, with dispatch only on OK.
            using (TEditorFacturaOutMotivoRectificacion f = new TEditorFacturaOutMotivoRectificacion(id))
            {
                ShowDialogAndDispatch(f);
            }
        }

        /// <summary>
        /// Reuses the info page if the browser already has one, and sets no wait cursor.
        /// </summary>
        static public void ViewInfoPage()
        {
            // The info page is reused like the main page, so repeated calls navigate to the same
            // instance.
            TInfoPage p = GetBrowser().GetPage<TInfoPage>();
            if (p == null)
            {
                p = new TInfoPage();
            }
            GetBrowser().Navigate(p, false);
        }


    }
}
