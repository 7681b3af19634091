/*
 * Tests drive the application's main window through its own forms to cover reports, script
 * execution, backup and restore, appearance settings, the invoice layout and image sizing in
 * documents. Inside MainWindow.Run, each test registers a handler with When for every form that a
 * click will open, and only then performs the click, so the handler is waiting when that form
 * shows. Pdf snapshots the PDF files in three folders, runs a print action, and searches the new
 * files for a heading. Script and Backup wrap the menu and button flows in the same
 * register-then-click order. The tests share TApp.DB, TApp.MainForm and the parameters stored in
 * the database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace fentaNix.Tests
{
    /// <summary>Reports, settings and maintenance (JOBS.md J29-J34).</summary>
    public class VariosTests
    {
        /// <summary>Runs the action on the first visible form of type T whose class is named name (or any, with none).</summary>
        private static void When<T>(Action<T> action, string name = null) where T : Form => Forms.WhenShown(action, null, name);


        /// <summary>A dispatcher's background work ends when its OK button comes on; then it is clicked.</summary>
        private static string Finished(Form dispatcher)
        {
            // The button is polled up to 600 times at 50 ms, about 30 seconds in all.
            // Application.DoEvents keeps messages flowing so Enabled can change. If the button
            // never comes on, the loop still ends and the label is read anyway.
            var aceptar = Forms.Field<TButton>(dispatcher, "BotonAceptar");
            for (int i = 0; i < 600 && !aceptar.Enabled; i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            // The label is read before OK is clicked, because accepting the dispatcher closes it.
            string text = Forms.Field<Label>(dispatcher, "label1").Text;
            Forms.Aceptar(dispatcher);
            return text;
        }

        /// <summary>
        /// Every report print shows the printer selector first, so ToPdf is registered before each
        /// print. Ticking CheckPDF sends the output to a file, which Pdf can then find.
        /// </summary>
        private static void ToPdf() =>
            When<TSelectorImpresora>(f =>
            {
                Forms.Field<TCheckBox>(f, "CheckPDF").Checked = true;
                Forms.Aceptar(f);
            });


        /// <summary>
        /// The text of the PDF, headed by title, that print writes. Mono opens no viewer for it
        /// ("Access denied") once it is written.
        /// </summary>
        private static string Pdf(string title, Action print)
        {
            // The PDF may land in any of these folders. Distinct drops duplicate entries when two
            // of the paths name the same folder.
            string[] carpetas = { Directory.GetCurrentDirectory(), Path.GetTempPath(), TApp.GetTempPath() };
            Func<string[]> pdfs = () => carpetas.SelectMany(d => Directory.GetFiles(d, "*.pdf")).Distinct().ToArray();
            // Only files that appear after this snapshot are examined, so PDFs left by earlier
            // runs are ignored.
            string[] antes = pdfs();
            // The only failure accepted is one whose base exception is a Win32Exception, which is
            // the viewer failing to open. Any other exception fails the test and prints its text.
            Exception error = Record.Exception(print);
            Assert.True(error == null || error.GetBaseException() is Win32Exception, error?.ToString());
            // New files without the title are left in place. The first matching file is deleted
            // before it is returned, so a later call cannot pick it up again.
            foreach (string file in pdfs().Except(antes))
            {
                string text = Forms.PdfText(file);
                if (text.Contains(title))
                {
                    File.Delete(file);
                    return text;
                }
            }
            throw new Xunit.Sdk.XunitException("No PDF headed " + title);
        }

        /// <summary>
        /// The town goes into LocalidadFiscal, the field that the town-filtered client list later
        /// narrows on.
        /// </summary>
        private static TCliente Cliente(string codigo, string descripcion, string poblacion)
        {
            var cliente = new TCliente { Codigo = codigo, Descripcion = descripcion, LocalidadFiscal = poblacion };
            cliente.Save();
            return cliente;
        }

        /// <summary>
        /// Only an invoice header is inserted, with both totals set to 100. The pending-payment
        /// report in the tests expects both such invoices to appear.
        /// </summary>
        private static void Factura(TCliente cliente, DateTime fecha)
        {
            new TFacturaOutCabecera { Fecha = fecha, ClienteID = cliente.ID, ClienteNombre = cliente.Descripcion, ImporteTotal = 100, TotalPagar = 100 }.Insert();
        }

        [Fact]
        public void EachReportOfTheInformesPageMakesAPdfOfItsRecords()
        {
            // All records are saved first. Then the Informes page is opened, and its ListView1
            // selects which report the print link produces.
            MainWindow.Run(() =>
            {
                TCliente marta = Cliente("C1", "Marta Gil", "Toledo");
                TCliente pablo = Cliente("C2", "Pablo Rey", "Cuenca");
                new TProveedor { Codigo = "P1", Descripcion = "Maderas Ruiz" }.Save();
                new TArticulo { Codigo = "T-10", Descripcion = "Tornillo" }.Save();
                Factura(marta, new DateTime(2026, 3, 10));
                Factura(pablo, new DateTime(2026, 4, 10));
                var partida = new TPartidaGasto { Descripcion = "Alquiler" };
                partida.Save();
                var gasto = new TGasto { Fecha = new DateTime(2026, 3, 1), Descripcion = "Local marzo", Cantidad = 500 };
                gasto.Partida.LoadFrom(partida);
                gasto.Save();

                Forms.Click(Forms.Field<TButton>(TApp.MainForm, "tButton47"));
                var page = Assert.IsType<TTablaInformes>(TApp.MainForm.GetBrowser().GetActivePage());
                TListView lista = Forms.Field<TListView>(page, "ListView1");
                // informe presses Home and then Down fila times before clicking the print link.
                // For example, informe(2, …) lands on the third entry, the supplier list.
                Func<int, string, string> informe = (fila, title) => Pdf(title, () =>
                {
                    Forms.Key(lista, Keys.Home);
                    for (int i = 0; i < fila; i++)
                        Forms.Key(lista, Keys.Down);
                    Forms.Click(Forms.Field<TLink>(page, "LinkImprimir"));
                });

                ToPdf();
                string texto = informe(0, "LISTADO ALFABÉTICO DE CLIENTES");
                Assert.Contains("Marta Gil", texto);
                Assert.Contains("Pablo Rey", texto);

                // The town report asks for a town first. The filter "tol" plus one Down is
                // expected to select Toledo, so only Marta Gil is listed.
                When<TBuscarPoblacion>(f =>
                {
                    Forms.Field<TEdit>(f, "EditFiltro").Text = "tol";
                    Forms.Key(Forms.Field<TListView>(f, "ListView1"), Keys.Down);
                    Forms.Click(Forms.Field<TButton>(f, "BotonAceptar"));
                });
                ToPdf();
                texto = informe(1, "LISTADO DE CLIENTES. (TOLEDO)");
                Assert.Contains("Marta Gil", texto);
                Assert.DoesNotContain("Pablo Rey", texto);

                ToPdf();
                Assert.Contains("Maderas Ruiz", informe(2, "LISTADO ALFABÉTICO DE PROVEEDORES"));
                ToPdf();
                Assert.Contains("Tornillo", informe(3, "LISTADO DE ARTÍCULOS"));

                // The date range covers only the month of Marta's invoice, so Pablo's invoice, a
                // month later, must be missing from the billing report.
                When<TEditorFiltro1>(f =>
                {
                    Forms.Field<TEdit>(f, "EditDesdeFecha").Text = TApp.AsString(new DateTime(2026, 3, 1));
                    Forms.Field<TEdit>(f, "EditHastaFecha").Text = TApp.AsString(new DateTime(2026, 3, 31));
                    Forms.Aceptar(f);
                });
                ToPdf();
                texto = informe(4, "INFORME DE FACTURACIÓN");
                Assert.Contains("Marta Gil", texto);
                Assert.DoesNotContain("Pablo Rey", texto);

                ToPdf();
                // No filter form is handled here, and both unpaid invoices are expected.
                texto = informe(5, "FACTURAS PENDIENTES DE COBRO");
                Assert.Contains("Marta Gil", texto);
                Assert.Contains("Pablo Rey", texto);

                // The expense report's filter is accepted unchanged. Its PDF is matched by the
                // expense's description rather than by a heading.
                When<TEditorFiltro10>(Forms.Aceptar);
                ToPdf();
                Assert.Contains("Local marzo", informe(6, "Local marzo"));
            });
        }

        /// <summary>Runs a script through the Mantenimiento menu, picking it in the file dialog; returns the closing message.</summary>
        private static List<string> Script(params string[] lines)
        {
            // A unique name keeps concurrent or leftover script files apart; the file is deleted
            // once the menu flow returns.
            string file = Path.Combine(Path.GetTempPath(), "fentanix-" + Guid.NewGuid().ToString("N") + ".sql");
            File.WriteAllLines(file, lines);
            // Mono's file dialog opens on the Desktop folder and stops on a message box when there
            // is none; it may also ignore a click until it is fully shown, so the file is offered
            // again on every tick while the dialog stays open.
            Directory.CreateDirectory(Path.Combine(Environment.GetEnvironmentVariable("HOME"), "Desktop"));
            // The timer reaches Mono's dialog through reflection: the DialogForm's private owner
            // field holds the FileDialog, and that dialog's private combo box and button take the
            // path and the click. These private field names must match the running Mono.
            var picker = new System.Windows.Forms.Timer { Interval = 100 };
            picker.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "DialogForm");
                if (dialog == null)
                    return;
                object owner = dialog.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                Func<string, object> field = n => typeof(FileDialog).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
                ((ComboBox)field("fileNameComboBox")).Text = file;
                ((Button)field("openSaveButton")).PerformClick();
            };
            // The timer, the confirmation handler and the message capture are all set up before
            // the menu click. Only after PerformClick returns are the timer disposed and the file
            // removed.
            picker.Start();
            When<TConfirmarEjecucionScript>(Forms.Aceptar);
            // mensajes is read only after the click below, which is when the script's closing
            // message has been shown.
            List<string> mensajes = Forms.Answer();
            Forms.Field<ToolStripMenuItem>(TApp.MainForm, "ejecutarScriptToolStripMenuItem").PerformClick();
            picker.Dispose();
            File.Delete(file);
            return mensajes;
        }

        [Fact]
        public void AScriptRunsAllItsLinesOrNoneOfThem()
        {
            MainWindow.Run(() =>
            {
                // The empty line between the two inserts must not make the run fail.
                List<string> mensajes = Script("insert into t2 (t2$1, t2$2) values (900, 'uno')", "",
                                               "insert into t2 (t2$1, t2$2) values (901, 'dos')");
                Assert.Equal(new[] { "El script se ha ejecutado correctamente" }, mensajes);
                Assert.Equal("uno", TParametro.Select(900));
                Assert.Equal("dos", TParametro.Select(901));

                // The second statement targets t99, which the test expects to fail. Row 902 must
                // then be absent, which shows the first insert was undone too.
                mensajes = Script("insert into t2 (t2$1, t2$2) values (902, 'tres')", "insert into t99 values (1)");
                Assert.NotEqual("El script se ha ejecutado correctamente", Assert.Single(mensajes));
                // A missing code reads back as an empty string.
                Assert.Equal("", TParametro.Select(902));
            });
        }

        private static string Carpeta(string mode)
        {
            // Each call creates a fresh folder whose permissions come from mode. With 777 the
            // server's own user can write into it; with 755 it cannot.
            string carpeta = Path.Combine(Path.GetTempPath(), "fentanix-copias-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            Process.Start("chmod", mode + " " + carpeta).WaitForExit();
            return carpeta;
        }

        /// <summary>Backs up through the VARIOS button into the folder; returns the dispatcher's closing text.</summary>
        private static string Backup(string carpeta)
        {
            // texto is set only inside the dispatcher handler, so it stays null if that form never
            // appears. Both handlers are registered before the button click.
            string texto = null;
            When<TBackupInfoCollector>(f =>
            {
                Forms.Field<TEdit>(f, "EditFolder").Text = carpeta;
                Forms.Field<TEdit>(f, "EditFileName").Text = "copia.fbk";
                Forms.Aceptar(f);
            });
            When<TBackupDispatcher>(f => texto = Finished(f));
            Forms.Click(Forms.Field<TButton>(TApp.MainForm, "tButton42"));
            return texto;
        }

        private static string[] Clientes()
        {
            // All client descriptions are loaded, to compare with what the restore brings back.
            var clientes = new TClienteList();
            clientes.SelectAll();
            return clientes.Select(c => c.Descripcion).ToArray();
        }

        [Fact]
        public void ABackupRestoredOverAChangedDatabaseGivesItsDataBack()
        {
            MainWindow.Run(() =>
            {
                // The finally block removes the folder even when an assertion fails.
                string carpeta = Carpeta("777");
                try
                {
                    // The test database has no version yet: the restored copy is updated as an older one.
                    Cliente("C1", "Marta Gil", "Toledo");
                    Assert.Equal("Copia de seguridad realizada correctamente", Backup(carpeta));
                    // A successful backup stores its file path as a parameter. The restore form is
                    // expected to offer that path by default.
                    string copia = TParametro.Select(TParametroCodigo.BackupUltimoArchivo);
                    Assert.Equal(Path.Combine(carpeta, "copia.fbk"), copia);

                    // This client is added after the backup, so it must be gone once the copy is
                    // restored.
                    Cliente("C2", "Pablo Rey", "Cuenca");
                    string texto = null;
                    When<TRestoreInfoCollector>(f =>
                    {
                        Assert.Equal(copia, Forms.Field<TEdit>(f, "EditFile").Text);
                        Forms.Aceptar(f);
                    });
                    When<TRestoreDispatcher>(f => texto = Finished(f));
                    // After the restore, a structure-update dispatcher runs; its closing text is
                    // not checked. It is registered before the click, like the other handlers.
                    When<TDatabaseStructureUpdateDispatcher>(f => Finished(f));
                    Forms.Click(Forms.Field<TButton>(TApp.MainForm, "tButton43"));
                    Assert.Equal("Base de datos restaurada correctamente", texto);
                    Assert.Equal(new[] { "Marta Gil" }, Clientes());
                    // The restored copy has been brought to the version the structure update sets.
                    Assert.Equal("1.9.0", TParametro.Select(TApp.ParamDatabaseVersion));
                }
                finally
                {
                    Directory.Delete(carpeta, true);
                }
            });
        }

        [Fact]
        public void ABackupTheServerCannotWriteIsReportedAndNotRecorded()
        {
            MainWindow.Run(() =>
            {
                // The server writes the file as user firebird, who cannot write here.
                string carpeta = Carpeta("755");
                try
                {
                    Assert.Equal("No se pudo hacer la copia de seguridad", Backup(carpeta));
                    // A failed backup must leave the recorded last-file parameter empty.
                    Assert.Equal("", TParametro.Select(TParametroCodigo.BackupUltimoArchivo));
                }
                finally
                {
                    Directory.Delete(carpeta, true);
                }
            });
        }

        [Fact]
        public void AChangedAppearanceReachesAnOpenList()
        {
            MainWindow.Run(() =>
            {
                // The supplier list is opened first, so the test checks that a list already on
                // screen picks up the change.
                TApp.ViewTablaProveedores();
                TListView lista = Forms.Field<TListView>(TApp.MainForm.GetBrowser().GetActivePage(), "ListView1");
                Assert.True(lista.Alternate);

                When<TEditorApariencia>(f =>
                {
                    Forms.Field<TCheckBox>(f, "CheckColoresAlternos").Checked = false;
                    Forms.Aceptar(f);
                });
                // This menu item opens the appearance editor handled above.
                Forms.Field<ToolStripMenuItem>(TApp.MainForm, "toolStripMenuItem17").PerformClick();
                Assert.False(lista.Alternate);
                // The setting is stored per machine, keyed by TApp.GetMachineName().
                Assert.False(new TPCSettings(TApp.GetMachineName()).MostrarColoresAlternos);
            });
        }

        [Fact]
        public void ThePersonalizationCodePicksTheInvoiceLayout()
        {
            MainWindow.Run(() =>
            {
                When<TEditorCodigoPersonalizacion>(f =>
                {
                    Forms.Field<TEdit>(f, "EditCodigo").Text = TApp.PersonalizacionValviRix;
                    Forms.Aceptar(f);
                });
                // The code typed above only takes effect through this menu item. After that, the
                // invoice preview should use the layout that code selects.
                Forms.Field<ToolStripMenuItem>(TApp.MainForm, "toolStripMenuItem13").PerformClick();

                var factura = new TFacturaOutCabecera { Fecha = new DateTime(2026, 3, 10), ClienteNombre = "Marta Gil" };
                factura.Insert();
                new TFacturaOutLinea { FacturaID = factura.ID, Descripcion = "Tornillo", Cantidad = 1, Precio = 10, BaseImponible = 10 }.Insert();
                // One line has no ImpuestoID and one has ImpuestoID = 2. The layout is then
                // checked for its client-data block and its VAT total.
                new TFacturaOutLinea { FacturaID = factura.ID, Descripcion = "Libro", Cantidad = 1, Precio = 20, BaseImponible = 20, ImpuestoID = 2 }.Insert();
                // The invoice has no fixed heading, so its PDF is found by the client's name.
                string pdf = Pdf("Marta Gil", () => TApp.PreviewFacturaOut(factura.ID));
                Assert.Contains("DATOS DEL CLIENTE", pdf);
                Assert.Contains("TOTAL IVA", pdf);
            });
        }

        /// <summary>One page with a 2:1 image given only its width, 40 mm.</summary>
        private sealed class ImageDocument : TDocument
        {
            public readonly TDocumentImage Image;
            /// <summary>
            /// Printed makes AllowPrintPage false once PrintTemplate has run, so the document has
            /// exactly one page.
            /// </summary>
            private bool Printed;
            public ImageDocument()
            {
                // The bitmap is 200 by 100 and only Width = 40 is given. Keeping the 2:1 ratio
                // should give a height of 20.
                Image = new TDocumentImage(this) { Left = 10, Top = 10, Width = 40, Bitmap = new System.Drawing.Bitmap(200, 100) };
            }
            protected override bool AllowPrintPage() => !Printed;
            protected override void PrintTemplate()
            {
                Image.Paint();
                Printed = true;
            }
        }

        [Fact]
        public void AnImageGivenOnlyItsWidthKeepsItsProportions()
        {
            // Save renders the document to a temporary PDF, which is deleted straight away. Only
            // the image's computed bounds are checked afterwards.
            var document = new ImageDocument { FileName = Path.Combine(Path.GetTempPath(), "fentanix-imagen-" + Guid.NewGuid().ToString("N") + ".pdf") };
            Assert.True(document.Save());
            File.Delete(document.FileName);
            // A tolerance of 0.5 allows for rounding: the width must stay near 40 and the height
            // near 20.
            Assert.InRange(document.Image.Right - document.Image.Left, 39.5f, 40.5f);
            Assert.InRange(document.Image.Bottom - document.Image.Top, 19.5f, 20.5f);
        }
    }
}
