/*
 * Exercises the LIBROS jobs through a shown main window: cash sheets with their lines, balance and
 * PDF, the sheet offered when none exists, deleting only the last sheet, expense categories and
 * expenses, and an expense report filtered by dates and category. Dialogs opened modally by the
 * code under test block the click that opens them. So each test first arms a Forms.WhenShown
 * driver that fills and accepts the dialog once it appears, then clicks. Results are checked on
 * the active page, in the database and in text taken from generated PDFs.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace fentaNix.Tests
{
    /// <summary>The LIBROS jobs: cash sheets, expense categories and expenses.</summary>
    public class LibrosTests
    {
        /// <summary>The main window, shown as TMain shows it, so messages reach it and its pages.</summary>
        private sealed class MainWindow : IDisposable
        {
            /// <summary>
            /// The LastVersionFileURL setting is replaced before the window exists; the window is
            /// then shown and pending messages processed, so it and its pages receive messages as
            /// in the running program.
            /// </summary>
            public MainWindow()
            {
                Properties.Settings.Default["LastVersionFileURL"] = "http://127.0.0.1:1/last_version.txt";
                TApp.MainForm = new TMainForm();
                TApp.MainForm.Show();
                Application.DoEvents();
            }

            /// <summary>
            /// The browser's active page, which the toolbox buttons and TCommands change.
            /// </summary>
            public fentaNix.Pages.TBasePage Page => TApp.MainForm.GetBrowser().GetActivePage();

            public void Boton(string name) => Forms.Click(Forms.Field<TButton>(TApp.MainForm, name));

            public void Dispose()
            {
                // TApp.MainForm is cleared after disposing, so no later code reaches a disposed
                // window.
                TApp.MainForm.Dispose();
                TApp.MainForm = null;
            }
        }

        /// <summary>A key pressed on a control, e.g. Down to select the next row of a list.</summary>


        private static void NuevaLinea(TVisorHojaCaja visor, int tipo, string concepto, string importe)
        {
            // The driver is armed before LinkNuevo is clicked because the line editor opens
            // modally and the click does not return until it closes; tipo is the combo index, and
            // the totals in the first test show 0 as an income and 1 as an expense.
            Forms.WhenShown<TEditorHojaCajaLinea>(f =>
            {
                Forms.Field<TComboBox>(f, "ComboTipo").SelectedIndex = tipo;
                Forms.Field<TEdit>(f, "EditConcepto").Text = concepto;
                Forms.Field<TEdit>(f, "EditImporte").Text = importe;
                Forms.Aceptar(f);
            });
            Forms.Click(Forms.Field<TLink>(visor, "LinkNuevo"));
        }

        [Fact]
        public void UltimaShowsTheSheetWhoseLinesSetItsBalanceAndItsPdfHoldsThem()
        {
            using (new TestDatabase().WithSchema())
            using (var main = new MainWindow())
            {
                // Opening balance 100; the two lines below add 50 in and 30 out.
                var hoja = new THojaCaja { Fecha = new DateTime(2026, 5, 4), SaldoInicial = 100 };
                hoja.Save();

                main.Boton("tButton11");
                var visor = Assert.IsType<TVisorHojaCaja>(main.Page);
                NuevaLinea(visor, 0, "Venta mostrador", "50");
                NuevaLinea(visor, 1, "Compra de material", "30");

                // Reloading the sheet reads the totals the saved lines produced: 100 + 50 − 30 =
                // 120 as final balance, also shown in the balances label.
                hoja.Select(hoja.ID);
                Assert.Equal(50m, hoja.TotalEntradas);
                Assert.Equal(30m, hoja.TotalSalidas);
                Assert.Equal(120m, hoja.SaldoFinal);
                Assert.Equal(2, Forms.Field<TListView>(visor, "ListView1").CountItems);
                Assert.Contains(TMonedaManager.AsMonedaString(120m), Forms.Field<Label>(visor, "LabelSaldos").Text);

                // The PDF's name is not known, so the newest matching file written since just
                // before the click is taken from either temporary directory; the one-second margin
                // allows for coarse file times.
                DateTime antes = DateTime.Now.AddSeconds(-1);
                Forms.Click(Forms.Field<TLink>(visor, "LinkImprimir"));
                string pdf = new[] { Path.GetTempPath(), TApp.GetTempPath() }
                    .SelectMany(d => Directory.GetFiles(d, "*Hoja_de_caja_*.pdf"))
                    .Where(f => File.GetLastWriteTime(f) >= antes)
                    .OrderBy(f => File.GetLastWriteTime(f)).Last();
                string text = Forms.PdfText(pdf);
                File.Delete(pdf);
                Assert.Contains("Venta mostrador", text);
                Assert.Contains("Compra de material", text);
            }
        }

        [Fact]
        public void UltimaWithNoSheetOffersANewOneAndShowsIt()
        {
            using (new TestDatabase().WithSchema())
            using (var main = new MainWindow())
            {
                // With no sheet, the alert comes first and then the sheet editor; both drivers are
                // armed before the click, since each dialog blocks it in turn.
                Forms.WhenShown<TAlertNoHayHojaDeCaja>(Forms.Aceptar);
                Forms.WhenShown<TEditorHojaCaja>(f =>
                {
                    Forms.Field<TEdit>(f, "EditSaldoInicial").Text = "80";
                    Forms.Aceptar(f);
                });
                main.Boton("tButton11");

                var hoja = new THojaCaja();
                hoja.SelectLast();
                // The new sheet takes today's date and the typed opening balance of 80, and the
                // viewer's title shows that date.
                Assert.Equal(DateTime.Today, hoja.Fecha);
                Assert.Equal(80m, hoja.SaldoInicial);
                var visor = Assert.IsType<TVisorHojaCaja>(main.Page);
                Assert.Contains(TApp.AsString(DateTime.Today), Forms.Field<Label>(visor, "LabelTitulo").Text);
            }
        }

        [Fact]
        public void OnlyTheLastSheetIsDeletedFromItsViewerWhichThenCloses()
        {
            using (new TestDatabase().WithSchema())
            using (var main = new MainWindow())
            {
                var primera = new THojaCaja { Fecha = new DateTime(2026, 5, 4) };
                primera.Save();
                var ultima = new THojaCaja { Fecha = new DateTime(2026, 5, 5) };
                ultima.Save();

                // The Delete key on the sheets' list leaves an older sheet alone.
                TCommands.ViewTablaHojasCaja();
                var tabla = Assert.IsType<TTablaHojasCaja>(main.Page);
                TListView hojas = Forms.Field<TListView>(tabla, "ListView1");
                // The list's order is not assumed: the row whose tag is the first sheet is
                // selected.
                Forms.Select(hojas, ((THojaCaja)hojas.GetItem(0).Tag).ID == primera.ID ? 0 : 1);
                // A driver accepts the delete confirmation should one appear; the older sheet must
                // still exist after the Delete key.
                Forms.WhenShown<TBorrarHojaCaja>(Forms.Aceptar);
                Forms.Key(tabla, Keys.Delete);
                Assert.Equal(primera.ID, new THojaCaja(primera.ID).ID);

                TCommands.ViewHojaCaja(primera.ID);
                var visor = Assert.IsType<TVisorHojaCaja>(main.Page);
                // The older sheet's viewer disables its delete link.
                Assert.False(Forms.Field<TLink>(visor, "LinkBorrarHoja").Enabled);

                TCommands.ViewHojaCaja(ultima.ID);
                // Viewing another sheet reuses the same viewer page, whose delete link is now
                // enabled for the last sheet.
                Assert.Same(visor, main.Page);
                Assert.True(Forms.Field<TLink>(visor, "LinkBorrarHoja").Enabled);
                Forms.WhenShown<TBorrarHojaCaja>(Forms.Aceptar);
                Forms.Click(Forms.Field<TLink>(visor, "LinkBorrarHoja"));

                // Deleting closes the viewer and leaves the first sheet as the last one.
                Assert.True(visor.IsDisposed);
                var hoja = new THojaCaja();
                hoja.SelectLast();
                Assert.Equal(primera.ID, hoja.ID);
            }
        }

        [Fact]
        public void PartidaAndTwoGastosAreCreatedAndDeletedFromTheirPages()
        {
            using (new TestDatabase().WithSchema())
            using (var main = new MainWindow())
            {
                // tButton45 opens the expense categories page, where tLink1 starts a new category.
                main.Boton("tButton45");
                var partidas = Assert.IsType<TTablaPartidasGasto>(main.Page);
                Forms.WhenShown<TEditorPartidaGasto>(f =>
                {
                    Forms.Field<TEdit>(f, "EditCodigo").Text = "ALQ";
                    Forms.Field<TEdit>(f, "EditDescripcion").Text = "Alquiler";
                    Forms.Aceptar(f);
                });
                Forms.Click(Forms.Field<TLink>(partidas, "tLink1"));
                Assert.Equal(1, Forms.Field<TListView>(partidas, "ListView1").CountItems);

                main.Boton("tButton46");
                var gastos = Assert.IsType<TTablaGastos>(main.Page);
                foreach (string mes in new[] { "marzo", "abril" })
                {
                    // Each expense editor arms its own nested driver for the category search
                    // before clicking EditPartida, which opens that search modally; one Down
                    // selects the only category.
                    Forms.WhenShown<TEditorGasto>(f =>
                    {
                        Forms.Field<TEdit>(f, "EditDescripcion").Text = "Local " + mes;
                        Forms.Field<TEdit>(f, "EditCantidad").Text = "500";
                        Forms.WhenShown<TBuscarPartidaGasto>(b =>
                        {
                            Forms.Key(Forms.Field<TListView>(b, "ListView1"), Keys.Down);
                            Forms.Aceptar(b);
                        });
                        Forms.Click(Forms.Field<TComboLabel>(f, "EditPartida"));
                        Forms.Aceptar(f);
                    });
                    Forms.Click(Forms.Field<TLink>(gastos, "tLink1"));
                }
                TListView lista = Forms.Field<TListView>(gastos, "ListView1");
                Assert.Equal(2, lista.CountItems);
                var todos = new TGastoList();
                todos.Select();
                // Both saved expenses refer to the Alquiler category.
                Assert.All(todos, g => Assert.Equal("Alquiler", g.Partida.Descripcion));

                // One Down on the list selects a row to delete, leaving one expense.
                Forms.Key(lista, Keys.Down);
                Forms.WhenShown<TBorrarGasto>(Forms.Aceptar);
                Forms.Click(Forms.Field<TLink>(gastos, "LinkBorrar"));
                Assert.Equal(1, lista.CountItems);

                // The partidas page obtained earlier is still used after pressing tButton45 again;
                // the category is deleted though an expense still refers to it, and its list ends
                // empty.
                main.Boton("tButton45");
                Forms.Key(Forms.Field<TListView>(partidas, "ListView1"), Keys.Down);
                Forms.WhenShown<TBorrarPartidaGasto>(Forms.Aceptar);
                Forms.Click(Forms.Field<TLink>(partidas, "LinkBorrar"));
                Assert.Equal(0, Forms.Field<TListView>(partidas, "ListView1").CountItems);
            }
        }

        [Fact]
        public void InformeDeGastosHoldsTheExpensesWithinTheFilterDatesAndCategory()
        {
            using (new TestDatabase().WithSchema())
            {
                var alquiler = new TPartidaGasto { Descripcion = "Alquiler" };
                alquiler.Save();
                var luz = new TPartidaGasto { Descripcion = "Luz" };
                luz.Save();
                Action<TPartidaGasto, DateTime, string> gasto = (partida, fecha, descripcion) =>
                {
                    var g = new TGasto { Fecha = fecha, Descripcion = descripcion, Cantidad = 100 };
                    g.Partida.LoadFrom(partida);
                    g.Save();
                };
                // Five expenses of 100: two on the first and last day of the filter's range, one
                // just before it, one just after it, and one inside it under another category.
                gasto(alquiler, new DateTime(2026, 2, 28), "Local febrero");
                gasto(alquiler, new DateTime(2026, 3, 1), "Local primero");
                gasto(alquiler, new DateTime(2026, 3, 31), "Local ultimo");
                gasto(luz, new DateTime(2026, 3, 15), "Recibo de la luz");
                gasto(alquiler, new DateTime(2026, 4, 1), "Local abril");

                var filtro = new TFiltro();
                filtro.PartidaGasto.LoadFrom(alquiler);
                // Dates are typed through TApp.AsString so they match the program's own format;
                // the filter returned after Aceptar keeps the category set beforehand, as the
                // missing light bill shows.
                using (var editor = new TEditorFiltro10(filtro))
                {
                    editor.Show();
                    Forms.Field<TEdit>(editor, "EditDesdeFecha").Text = TApp.AsString(new DateTime(2026, 3, 1));
                    Forms.Field<TEdit>(editor, "EditHastaFecha").Text = TApp.AsString(new DateTime(2026, 3, 31));
                    Forms.Aceptar(editor);
                    filtro = editor.GetFiltro();
                }

                string file = Path.Combine(Path.GetTempPath(), "fentanix-gastos-" + Guid.NewGuid().ToString("N") + ".pdf");
                try
                {
                    // The report is written to a unique temporary file; both range ends are
                    // included and the total is 2 × 100 = 200, while the expenses outside the
                    // range or category are absent.
                    var informe = new TInforme5(filtro) { FileName = file };
                    Assert.True(informe.Save());
                    string text = Forms.PdfText(file);
                    Assert.Contains("Local primero", text);
                    Assert.Contains("Local ultimo", text);
                    Assert.Contains(TMonedaManager.AsMonedaString(200m), text);
                    Assert.DoesNotContain("Local febrero", text);
                    Assert.DoesNotContain("Local abril", text);
                    Assert.DoesNotContain("Recibo de la luz", text);
                }
                finally
                {
                    File.Delete(file);
                }
            }
        }
    }
}
