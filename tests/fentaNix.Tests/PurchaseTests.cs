/*
 * Drives the purchase screens end to end against a fresh database. Each test opens a list page
 * from a main window button, fills and accepts editor dialogs through Forms.Submit, and then
 * checks both the stored records and what the open list and viewer pages show. The order, delivery
 * note and invoice tests create a header, add lines, change state, delete a line and then the
 * whole record. The filter test saves records directly and narrows each list with its filter
 * editor. The nested using blocks give each test an empty database and dispose the window before
 * the database.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace fentaNix.Tests
{
    /// <summary>Purchase orders, delivery notes and invoices received, from the COMPRAS buttons.</summary>
    public class PurchaseTests
    {
        /// <summary>
        /// Typed as text into every date field, so it takes the text form TApp.AsString gives
        /// dates.
        /// </summary>
        private static readonly string Hoy = TApp.AsString(new DateTime(2026, 3, 10));

        /// <summary>The main window, shown, so that a "created" message opens the new record's viewer.</summary>
        private static TMainForm Main()
        {
            // Points the version file setting at a loopback address before the window is built, so
            // no search for updates goes to a real site.
            Properties.Settings.Default["LastVersionFileURL"] = "http://127.0.0.1:1/last_version.txt";
            TApp.MainForm = new TMainForm();
            TApp.MainForm.Show();
            return TApp.MainForm;
        }

        /// <summary>
        /// The list and viewer pages used here keep their rows in a list view held under the name
        /// ListView1.
        /// </summary>
        private static TListView List(TPage page) => Forms.Field<TListView>(page, "ListView1");

        private static string Text(TPage page, string label) => Forms.Field<Control>(page, label).Text;

        /// <summary>
        /// Two suppliers and one article priced at 12. The line dialogs below enter their own price
        /// of 10, and the asserted totals are built from that price.
        /// </summary>
        private static void Datos()
        {
            new TProveedor { Codigo = "P1", Descripcion = "Maderas Ruiz", Nombre = "Maderas Ruiz S.L." }.Save();
            new TProveedor { Codigo = "P2", Descripcion = "Pinturas Gil", Nombre = "Pinturas Gil S.A." }.Save();
            new TArticulo { Codigo = "A1", Descripcion = "Tablero de pino", Precio = 12 }.Save();
        }

        [Fact]
        public void PurchaseOrderWithTwoLinesIsMarkedReceivedPrintedToPdfAndDeleted()
        {
            using (new TestDatabase().WithSchema())
            using (TMainForm main = Main())
            {
                Datos();
                // Clicking tButton14 opens the received orders table in the main window's browser
                // and returns that page.
                var pedidos = Forms.Open<TTablaPedidosIn>(main, "tButton14");
                // An ID of 0 makes the editor create a new header. Supplier P1 and the discount of
                // 10 percent are what the totals below depend on.
                Assert.Equal(DialogResult.OK, Forms.Submit(new TEditorPedidoInCabecera(0), "BotonAceptar", "EditFecha", Hoy, "EditCodigoProveedor", "P1", "EditDescuento", "10"));
                Assert.Equal(1, List(pedidos).CountItems);
                // Accepting the header also opened its viewer in the browser and made it the
                // active page.
                var visor = main.GetBrowser().GetPage<TVisorPedidoIn>();
                Assert.Same(visor, main.GetBrowser().GetActivePage());
                // This order is the only one in the database, so the first row of all headers
                // carries its ID.
                var lista = new TPedidoInCabeceraList();
                lista.SelectAll();
                int id = lista[0].ID;
                // The header takes the supplier's Nombre, not its Descripcion.
                Assert.Equal("Maderas Ruiz S.L.", new TPedidoIn(id).Cabecera.ProveedorNombre);

                // With true, the first argument is the order's ID and a line is added. The
                // delivery note test passes false with a line's ID to edit one. This line names A1
                // but sets the price to 10, over the article's 12.
                Assert.Equal(DialogResult.OK, Forms.Submit(new TEditorPedidoInLinea(id, true), "BotonAceptar", "EditCodigo", "A1", "EditCantidad", "2", "EditPrecio", "10"));
                Assert.Equal(DialogResult.OK, Forms.Submit(new TEditorPedidoInLinea(id, true), "BotonAceptar", "EditDescripcion", "Barniz incoloro", "EditCantidad", "1", "EditPrecio", "10"));
                // The line sums are 2 × 10 + 1 × 10 = 30 and the 10 percent discount is 3. The
                // total 32.67 equals the remaining 27 × 1.21, both on screen and in the stored
                // header.
                Assert.Equal(2, List(visor).CountItems);
                Assert.Equal(TMonedaManager.AsMonedaString(3m), Text(visor, "LabelDescuento"));
                Assert.Equal(TMonedaManager.AsMonedaString(32.67m), Text(visor, "LabelImporteTotal"));
                Assert.Equal(32.67m, new TPedidoIn(id).Cabecera.ImporteTotal);

                // Marking the order received is checked in three places: the stored state, the
                // viewer's label and the tag of the order's row in the table page.
                Assert.Equal(DialogResult.OK, Forms.Submit(new TMarcarPedidoInComoRecibido(id), "BotonAceptar", "EditFecha", Hoy));
                Assert.Equal(TPedidoInEstado.Recibido, new TPedidoIn(id).Cabecera.Estado);
                Assert.Equal("Recibido", Text(visor, "labelEstado"));
                Forms.Select(List(pedidos), 0);
                Assert.Equal(TPedidoInEstado.Recibido, List(pedidos).SelectedTag<TPedidoInCabecera>().Estado);

                // A unique name in the temp folder keeps runs apart, and the finally block removes
                // the file even when an assertion fails.
                string pdf = Path.Combine(Path.GetTempPath(), "pedido-" + Guid.NewGuid().ToString("N") + ".pdf");
                try
                {
                    // Save reports success, and the text read back from the PDF must hold both
                    // lines and the supplier's full name.
                    Assert.True(new TPedidoInDocument(id) { FileName = pdf }.Save());
                    string texto = Forms.PdfText(pdf);
                    Assert.Contains("Tablero de pino", texto);
                    Assert.Contains("Barniz incoloro", texto);
                    Assert.Contains("Maderas Ruiz S.L.", texto);
                }
                finally
                {
                    File.Delete(pdf);
                }

                // Whichever line the first row holds, the expected total is taken from that line's
                // own ImporteTotal, so the check does not rest on row order.
                Forms.Select(List(visor), 0);
                TPedidoInLinea linea = List(visor).SelectedTag<TPedidoInLinea>();
                Assert.Equal(DialogResult.OK, Forms.Submit(new TBorrarPedidoInLinea(linea.ID), "BotonAceptar"));
                Assert.Equal(1, List(visor).CountItems);
                Assert.Equal(32.67m - linea.ImporteTotal, new TPedidoIn(id).Cabecera.ImporteTotal);
                // Deleting the order removes its row from the table, disposes its open viewer and
                // leaves it with no lines.
                Assert.Equal(DialogResult.OK, Forms.Submit(new TBorrarPedidoIn(id), "BotonAceptar"));
                Assert.Equal(0, List(pedidos).CountItems);
                Assert.True(visor.IsDisposed);
                Assert.Empty(new TPedidoIn(id).Lineas);
            }
        }

        [Fact]
        public void DeliveryNoteLinesRaiseTheStockAndDeletingThemLowersItAndTheTotals()
        {
            using (new TestDatabase().WithSchema())
            using (TMainForm main = Main())
            {
                Datos();
                var albaranes = Forms.Open<TTablaAlbaranesIn>(main, "tButton15");
                // In this editor the supplier code field is named editCodigo. The reference R-55
                // is read back from the header list.
                Assert.Equal(DialogResult.OK, Forms.Submit(new TEditorAlbaranInCabecera(0), "BotonAceptar", "EditFecha", Hoy, "editCodigo", "P1", "EditNumero", "AB-7", "EditReferencia", "R-55"));
                var visor = main.GetBrowser().GetPage<TVisorAlbaranIn>();
                Assert.NotNull(visor);
                var lista = new TAlbaranInCabeceraList();
                lista.SelectAll();
                int id = lista[0].ID;
                Assert.Equal("R-55", lista[0].Referencia);

                // Two lines of A1, with 3 and 2 units, raise its stock from 0 to 5. The total 60.5
                // is 50 × 1.21.
                Assert.Equal(DialogResult.OK, Forms.Submit(new TEditorAlbaranInLinea(id, true), "BotonAceptar", "EditCodigo", "A1", "EditCantidad", "3", "EditPrecio", "10"));
                Assert.Equal(DialogResult.OK, Forms.Submit(new TEditorAlbaranInLinea(id, true), "BotonAceptar", "EditCodigo", "A1", "EditCantidad", "2", "EditPrecio", "10"));
                Assert.Equal(5m, new TArticulo("A1").StockActual);
                Assert.Equal(60.5m, new TAlbaranIn(id).Cabecera.ImporteTotal);

                // Deleting a line lowers the stock by that line's quantity, and the viewer's total
                // label follows the stored header.
                Forms.Select(List(visor), 0);
                TAlbaranInLinea linea = List(visor).SelectedTag<TAlbaranInLinea>();
                Assert.Equal(DialogResult.OK, Forms.Submit(new TBorrarAlbaranInLinea(linea.ID), "BotonAceptar"));
                Assert.Equal(5m - linea.Cantidad, new TArticulo("A1").StockActual);
                Assert.Equal(1, List(visor).CountItems);
                Assert.Equal(TMonedaManager.AsMonedaString(new TAlbaranIn(id).Cabecera.ImporteTotal), Text(visor, "LabelImporteTotal"));
                Assert.Equal(1, List(albaranes).CountItems);

                // The remaining line takes another article: the stock leaves the first one.
                TAlbaranInLinea resto = new TAlbaranIn(id).Lineas[0];
                new TArticulo { Codigo = "A2", Descripcion = "Tablero de roble", Precio = 20 }.Save();
                // Only the article code of the remaining line is changed, and its whole quantity
                // moves from A1 to A2, which leaves A1 at 0.
                Assert.Equal(DialogResult.OK, Forms.Submit(new TEditorAlbaranInLinea(resto.ID, false), "BotonAceptar", "EditCodigo", "A2"));
                Assert.Equal(0m, new TArticulo("A1").StockActual);
                Assert.Equal(resto.Cantidad, new TArticulo("A2").StockActual);

                Assert.Equal(DialogResult.OK, Forms.Submit(new TBorrarAlbaranIn(id), "BotonAceptar"));
                Assert.Equal(0m, new TArticulo("A1").StockActual);
                Assert.Equal(0, List(albaranes).CountItems);
                Assert.True(visor.IsDisposed);
            }
        }

        [Fact]
        public void InvoiceReceivedIsMarkedPaidThenPendingAndItsLinesAndItselfAreDeleted()
        {
            using (new TestDatabase().WithSchema())
            using (TMainForm main = Main())
            {
                Datos();
                var facturas = Forms.Open<TTablaFacturasIn>(main, "tButton16");
                Assert.Equal(DialogResult.OK, Forms.Submit(new TEditorFacturaInCabecera(0), "BotonAceptar", "EditFecha", Hoy, "EditCodigoProveedor", "P2", "EditNumero", "F-101"));
                var visor = main.GetBrowser().GetPage<TVisorFacturaIn>();
                Assert.Equal(1, List(facturas).CountItems);
                var lista = new TFacturaInCabeceraList();
                lista.SelectAll();
                int id = lista[0].ID;
                // Lines of 4 × 25 and 1 × 10 sum to 110, and the asserted total 133.1 is 110 ×
                // 1.21.
                Assert.Equal(DialogResult.OK, Forms.Submit(new TEditorFacturaInLinea(id, true), "BotonAceptar", "EditDescripcion", "Pintura blanca", "EditCantidad", "4", "EditPrecio", "25"));
                Assert.Equal(DialogResult.OK, Forms.Submit(new TEditorFacturaInLinea(id, true), "BotonAceptar", "EditDescripcion", "Rodillo", "EditCantidad", "1", "EditPrecio", "10"));
                Assert.Equal(133.1m, new TFacturaIn(id).Cabecera.ImporteTotal);

                Assert.Equal(DialogResult.OK, Forms.Submit(new TMarcarFacturaInComoPagada(id), "BotonAceptar", "EditFecha", Hoy));
                Assert.Equal(TFacturaInEstado.Pagada, new TFacturaIn(id).Cabecera.Estado);
                // Paid takes a date, while returning the invoice to pending takes only the
                // confirmation.
                Assert.Equal(DialogResult.OK, Forms.Submit(new TMarcarFacturaInComoPendiente(id), "BotonAceptar"));
                Assert.Equal(TFacturaInEstado.Pendiente, new TFacturaIn(id).Cabecera.Estado);

                Forms.Select(List(visor), 0);
                TFacturaInLinea linea = List(visor).SelectedTag<TFacturaInLinea>();
                Assert.Equal(DialogResult.OK, Forms.Submit(new TBorrarFacturaInLinea(linea.ID), "BotonAceptar"));
                Assert.Equal(1, List(visor).CountItems);
                Assert.Equal(133.1m - linea.ImporteTotal, new TFacturaIn(id).Cabecera.ImporteTotal);

                Assert.Equal(DialogResult.OK, Forms.Submit(new TBorrarFacturaIn(id), "BotonAceptar"));
                Assert.Equal(0, List(facturas).CountItems);
                Assert.Empty(new TFacturaIn(id).Lineas);
            }
        }

        [Fact]
        public void FiltersNarrowEachPurchaseListBySupplierAndDates()
        {
            using (new TestDatabase().WithSchema())
            using (TMainForm main = Main())
            {
                Datos();
                TProveedor p1 = new TProveedor("P1"), p2 = new TProveedor("P2");
                // Each tuple saves one order, one delivery note and one invoice: P1 on day 5 with
                // Estado 0, P1 on day 20 with Estado 2, and P2 on day 6 with Estado 0. Orders take
                // ProveedorID directly; the other two take the supplier through SetProveedor.
                foreach (var (proveedor, dia, estado) in new[] { (p1, 5, 0), (p1, 20, 2), (p2, 6, 0) })
                {
                    var fecha = new DateTime(2026, 3, dia);
                    new TPedidoInCabecera { Fecha = fecha, ProveedorID = proveedor.ID, Estado = estado }.Save();
                    var albaran = new TAlbaranInCabecera { Fecha = fecha };
                    albaran.SetProveedor(proveedor);
                    albaran.Save();
                    var factura = new TFacturaInCabecera { Fecha = fecha };
                    factura.SetProveedor(proveedor);
                    factura.Save();
                }
                var conP1 = new TFiltro();
                conP1.Proveedor.LoadFrom(p1);
                // Field name and value pairs for a range from day 1 to day 10, passed whole to
                // Submit.
                string[] marzo = { "EditDesdeFecha", TApp.AsString(new DateTime(2026, 3, 1)), "EditHastaFecha", TApp.AsString(new DateTime(2026, 3, 10)) };

                var pedidos = Forms.Open<TTablaPedidosIn>(main, "tButton14");
                var filtro5 = new TEditorFiltro5(conP1);
                Assert.Equal(DialogResult.OK, Forms.Submit(filtro5, "BotonAceptar", marzo));
                // The filter is read from the accepted editor and handed to the page, whose list
                // changes with it. Only P1's day 5 order matches both the supplier and the range.
                pedidos.SetParams(filtro5.GetFiltro());
                Assert.Equal(1, List(pedidos).CountItems);
                // No filter is passed and ComboEstado is set to its second entry. Two orders
                // remain, as many as carry Estado 0.
                var pendientes = new TEditorFiltro5(null);
                pendientes.Show();
                Forms.Field<TComboBox>(pendientes, "ComboEstado").SelectedIndex = 1;
                Forms.Submit(pendientes, "BotonAceptar");
                pedidos.SetParams(pendientes.GetFiltro());
                Assert.Equal(2, List(pedidos).CountItems);

                var albaranes = Forms.Open<TTablaAlbaranesIn>(main, "tButton15");
                var filtro2 = new TEditorFiltro2(conP1);
                Assert.Equal(DialogResult.OK, Forms.Submit(filtro2, "BotonAceptar", marzo));
                albaranes.setParams(filtro2.GetFiltro());
                Assert.Equal(1, List(albaranes).CountItems);

                var facturas = Forms.Open<TTablaFacturasIn>(main, "tButton16");
                var filtro6 = new TEditorFiltro6(conP1);
                // Only the upper bound is entered, day 31, so both of P1's invoices, on days 5 and
                // 20, pass.
                Assert.Equal(DialogResult.OK, Forms.Submit(filtro6, "BotonAceptar", "EditHastaFecha", TApp.AsString(new DateTime(2026, 3, 31))));
                facturas.SetParams(filtro6.GetFiltro());
                Assert.Equal(2, List(facturas).CountItems);
            }
        }

        [Fact]
        public void OrderLineEditorRefusesALineWithoutQuantity()
        {
            using (new TestDatabase().WithSchema())
            using (Main())
            {
                var cabecera = new TPedidoInCabecera { Fecha = DateTime.Today };
                cabecera.Save();
                // DialogResult.None means the dialog did not close. Forms.Box holds the message
                // shown, and no line is stored.
                Assert.Equal(DialogResult.None, Forms.Submit(new TEditorPedidoInLinea(cabecera.ID, true), "BotonAceptar", "EditDescripcion", "Barniz"));
                Assert.Equal("Error de validación", Forms.Box);
                Assert.Empty(new TPedidoIn(cabecera.ID).Lineas);
            }
        }

    }
}
