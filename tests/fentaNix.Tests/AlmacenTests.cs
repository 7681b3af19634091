/*
 * Drives the article, payment-method, printer-choice and stock-recalculation dialogs the way a
 * user would, then checks the database, the list pages and the printed output. Each test opens its
 * own schema through TestDatabase, and the tests that use list pages also set TApp.MainForm, since
 * those pages live in its browser. The Articulo and Lineas helpers seed rows directly. Accept,
 * Elegir and Recalcular show a dialog non-modally so the test can fill its fields and press OK.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace fentaNix.Tests
{
    /// <summary>Articles, payment methods, stock and printing (JOBS.md J9-J11 and "Imprimir").</summary>
    public class AlmacenTests
    {
        /// <summary>
        /// Saves the article at once so its ID is set and other dialogs can load it.
        /// </summary>
        private static TArticulo Articulo(string codigo, string descripcion)
        {
            var articulo = new TArticulo { Codigo = codigo, Descripcion = descripcion };
            articulo.Save();
            return articulo;
        }

        /// <summary>Shows the dialog, lets <paramref name="fill"/> fill it and clicks its OK button.</summary>
        private static void Accept(Form dialog, Action fill = null)
        {
            // Show, not ShowDialog, so control returns to the test and fill can set fields before
            // OK is clicked.
            dialog.Show();
            fill?.Invoke();
            Forms.Click(Forms.Field<TButton>(dialog, "BotonAceptar"));
            // This fails when the dialog's own checks refuse the input, so use Accept only where
            // acceptance is expected.
            Assert.Equal(DialogResult.OK, dialog.DialogResult);
        }


        [Fact]
        public void ArticleIsEditedFoundPickedAndDeleted()
        {
            using (new TestDatabase().WithSchema())
            using (TApp.MainForm = new TMainForm())
            {
                TArticulo tornillo = Articulo("T-1", "Tornillo");
                Articulo("A-1", "Arandela");
                using (var nuevo = new TEditorArticulo(0))
                {
                    nuevo.Show();
                    // "A-1" already belongs to Arandela, so this save must be refused and the
                    // dialog must not close with OK.
                    Forms.Field<TEdit>(nuevo, "EditCodigo").Text = "A-1";
                    Forms.Field<TEdit>(nuevo, "EditDescripcion").Text = "Otra arandela";
                    // Set up before the click, because the message box that the click shows would
                    // otherwise block the test.
                    Forms.CloseMessageBox();
                    Forms.Click(Forms.Field<TButton>(nuevo, "BotonAceptar"));
                    Assert.NotEqual(DialogResult.OK, nuevo.DialogResult);
                }
                using (var editor = new TEditorArticulo(tornillo.ID))
                    Accept(editor, () => Forms.Field<TEdit>(editor, "EditCodigo").Text = "T-10");
                Assert.Equal("T-10", new TArticulo(tornillo.ID).Codigo);
                TApp.ViewTablaArticulos();
                var filas = Forms.Field<TListView>(TApp.MainForm.GetBrowser().GetPage<TTablaArticulos>(), "ListView1");
                // Both seeded articles are listed, including the one that was just renamed.
                Assert.Equal(2, filas.CountItems);

                using (var buscar = new TBuscarArticulo())
                {
                    var lista = Forms.Field<TListView>(buscar, "ListView1");
                    Accept(buscar, () =>
                    {
                        // Lower-case "t-10" still finds "T-10", so the filter ignores case and
                        // leaves exactly one row.
                        Forms.Field<TEdit>(buscar, "EditFiltro").Text = "t-10";
                        Assert.Equal(1, lista.CountItems);
                        Forms.Select(lista, 0);
                    });
                    Assert.Equal("Tornillo", buscar.GetSelectedItem().Descripcion);
                }

                using (var borrar = new TBorrarArticulo(tornillo.ID))
                    Accept(borrar);
                // Lets the page handle its pending refresh, so the deleted row is gone before the
                // count is read.
                TApp.MainForm.DispatchMessages();
                Assert.Equal(1, filas.CountItems);
                // Loading a deleted ID gives an object whose ID is 0.
                Assert.Equal(0, new TArticulo(tornillo.ID).ID);
            }
        }

        [Fact]
        public void PaymentMethodIsCreatedPickedAndDeleted()
        {
            using (new TestDatabase().WithSchema())
            using (TApp.MainForm = new TMainForm())
            {
                TCommands.ViewTablaFormasPago();
                var filas = Forms.Field<TListView>(TApp.MainForm.GetBrowser().GetPage<TTablaFormasPago>(), "ListView1");
                // Contado is built in: the page lists only stored payment methods.
                Assert.Equal(0, filas.CountItems);

                using (var editor = new TEditorFormaPago(0))
                    Accept(editor, () =>
                    {
                        Forms.Field<TEdit>(editor, "EditDescripcion").Text = "Giro a 30 días";
                        Forms.Field<TEdit>(editor, "EditVencimientos").Text = "1";
                        Forms.Field<TEdit>(editor, "EditIntervalo").Text = "30";
                    });
                TApp.MainForm.DispatchMessages();
                Assert.Equal(1, filas.CountItems);
                Forms.Select(filas, 0);
                // Reads the new row's ID from the tag of the selected list item.
                int id = filas.SelectedTag<TFormaPago>().ID;

                using (var buscar = new TBuscarFormaPago())
                {
                    var lista = Forms.Field<TListView>(buscar, "ListView1");
                    // The picker lists two methods: the built-in Contado plus the one stored
                    // above.
                    Assert.Equal(2, lista.CountItems);
                    Accept(buscar, () =>
                    {
                        // "giro" leaves only the stored method, so index 0 is the one created
                        // here.
                        Forms.Field<TEdit>(buscar, "EditFiltro").Text = "giro";
                        Forms.Select(lista, 0);
                    });
                    Assert.Equal(id, buscar.FormaPagoSeleccionada.ID);
                }

                using (var borrar = new TBorrarFormaPago(id))
                    Accept(borrar);
                TApp.MainForm.DispatchMessages();
                Assert.Equal(0, filas.CountItems);
            }
        }

        private static TSelectPrinterInfo Elegir(bool pdf)
        {
            using (var selector = new TSelectorImpresora())
            {
                Accept(selector, () => Forms.Field<TCheckBox>(selector, "CheckPDF").Checked = pdf);
                return selector.GetSelectedPrinterResult();
            }
        }

        /// <summary>Needs the default CUPS PDF queue (scripts/cups.sh) and pdftotext.</summary>
        [Fact]
        public void PrinterChoiceReachesTheDocument()
        {
            using (new TestDatabase().WithSchema())
            {
                Articulo("T-10", "Tornillo");

                // A PDF file: the report is written to a temp file, then handed to the viewer.
                string carpeta = Path.GetDirectoryName(TApp.GetTempFileName(".pdf"));
                // Lists the PDFs already in the temp folder, so the report's file can be found as
                // the single new one.
                string[] antes = Directory.GetFiles(carpeta, "*.pdf");
                TSelectPrinterInfo pdf = Elegir(true);
                Exception preview = Record.Exception(() => TApp.PrintInforme1(pdf));
                // Mono 6.8 opens no viewer for a document file ("Access denied"), once it is written.
                Assert.True(preview == null || preview is Win32Exception, preview?.ToString());
                string archivo = Directory.GetFiles(carpeta, "*.pdf").Except(antes).Single();
                string texto = Forms.PdfText(archivo);
                Assert.Contains("LISTADO DE ARTÍCULOS", texto);
                Assert.Contains("Tornillo", texto);

                // The default printer, one copy: a job in its queue. Without a queue the dialog
                // would stop on its "Falta la impresora" message.
                Assert.True(PrinterSettings.InstalledPrinters.Count > 0, "No printer: run scripts/cups.sh");
                TSelectPrinterInfo impresora = Elegir(false);
                Assert.Equal(new PrinterSettings().PrinterName, impresora.GetPrinterName());
                Assert.Equal(1, impresora.GetCopies());
                // Counts the lines lpstat prints before and after printing; exactly one more line
                // means one new job reached the queue.
                int trabajos = Forms.Run("lpstat", "-W all -o").Split('\n').Length;
                TApp.PrintInforme1(impresora);
                Assert.Equal(trabajos + 1, Forms.Run("lpstat", "-W all -o").Split('\n').Length);
            }
        }

        /// <summary>Shows the dispatcher and waits for its background work to end.</summary>
        private static string Recalcular()
        {
            using (var confirmar = new TConfirmarRecalcularStock())
                Accept(confirmar);
            using (var dispatcher = new TDispatcherRecalcularStock())
            {
                dispatcher.Show();
                var aceptar = Forms.Field<TButton>(dispatcher, "BotonAceptar");
                // Polls up to 600 times at 50 ms, about 30 seconds in all, pumping messages so the
                // dispatcher's background work can report back and enable OK.
                for (int i = 0; i < 600 && !aceptar.Enabled; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                Assert.True(aceptar.Enabled);
                // An empty string means the recalculation succeeded; any other text is its error.
                return dispatcher.Error;
            }
        }

        private static void Lineas(TArticulo articulo, decimal entrada, decimal importe, decimal salida)
        {
            new TAlbaranInLinea { ArticuloID = articulo.ID, Cantidad = entrada, BaseImponible = importe }.Insert();
            // The outgoing line's amount is set equal to its quantity, because only the quantity
            // is checked.
            new TAlbaranOutLinea { ArticuloID = articulo.ID, Cantidad = salida, BaseImponible = salida }.Insert();
        }

        [Fact]
        public void StockRecalculationAddsUpTheDeliveryNotes()
        {
            using (new TestDatabase().WithSchema())
            {
                TArticulo tornillo = Articulo("T-10", "Tornillo");
                Lineas(tornillo, 10, 50, 3);
                Lineas(tornillo, 5, 30, 4);

                Assert.Equal("", Recalcular());
                TArticulo recalculado = new TArticulo(tornillo.ID);
                // Entries are 10 + 5 = 15 and exits are 3 + 4 = 7, so the stock is 15 − 7 = 8.
                Assert.Equal(8m, recalculado.StockActual);
                Assert.Equal(15m, recalculado.TotalEntradas);
                Assert.Equal(7m, recalculado.TotalSalidas);
            }
        }

        [Fact]
        public void StockRecalculationThatFailsChangesNothing()
        {
            using (new TestDatabase().WithSchema())
            {
                // Articles go by description: Arandela is recalculated before Tornillo fails on a
                // line with an amount but no units.
                Lineas(Articulo("A-1", "Arandela"), 10, 50, 3);
                Lineas(Articulo("T-10", "Tornillo"), 0, 30, 0);

                Assert.NotEqual("", Recalcular());
                // Arandela would have reached 10 − 3 = 7, but it stays 0, so the failed run left
                // every article unchanged.
                Assert.Equal(0m, new TArticulo("A-1").StockActual);
            }
        }
    }
}
