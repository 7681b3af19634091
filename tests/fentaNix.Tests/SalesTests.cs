/*
 * Exercises the sales side of the program end to end, on a new database and a shown main window:
 * quotes, orders, delivery notes, invoices, collections, client provisions, recalculations, list
 * filters, renumbering and mail. The helpers NuevoCliente, NuevoPresupuesto and NuevaFactura save
 * a client and a two-line document whose figures (base 350, tax 57, total 407) the tests follow
 * from one document to the next. Most steps keep one order: a driver is queued first with
 * Forms.WhenShown or AcceptWhenShown, and only then comes the click or menu item that opens a
 * modal dialog. The order matters because that click blocks until the queued timer finds the
 * dialog, fills it and accepts it. Results are checked both on the pages' fields and on records
 * loaded again from the database.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace fentaNix.Tests
{
    public class SalesTests
    {
        /// <summary>
        /// Saves the client that every test uses. The fiscal name is what the order and the new
        /// invoice later show as ClienteNombre, and the e-mail becomes the invoice mail's To
        /// address.
        /// </summary>
        private static TCliente NuevoCliente()
        {
            var cliente = new TCliente();
            cliente.Codigo = "C1";
            cliente.Descripcion = "Talleres Sur";
            cliente.NombreFiscal = "Talleres Sur SL";
            cliente.EMail1 = "compras@talleres.example";
            cliente.Save();
            return cliente;
        }

        /// <summary>Two lines, 2 x 100 at 21 % and 3 x 50 at 10 %: base 350, VAT 57, total 407.</summary>
        private static TPresupuestoOut NuevoPresupuesto(TCliente cliente)
        {
            // The header is saved before any line, because the lines need its ID as PresupuestoID.
            var cabecera = new TPresupuestoOutCabecera();
            cabecera.SetCliente(cliente);
            cabecera.Fecha = new DateTime(2026, 5, 4);
            cabecera.Save();
            // Tax 0 works out at 21 % and tax 1 at 10 % (see the breakdown asserted later): 2 x
            // 100 = 200 gives 42 and 3 x 50 = 150 gives 15, so 350, 57 and 407.
            foreach (var (codigo, descripcion, cantidad, precio, impuesto) in new[] { ("T-10", "Tornillos", 2m, 100m, 0), ("A-1", "Arandelas", 3m, 50m, 1) })
            {
                var linea = new TPresupuestoOutLinea { PresupuestoID = cabecera.ID, ArticuloCodigo = codigo, Descripcion = descripcion, Cantidad = cantidad, Precio = precio };
                linea.SetImpuesto(new TImpuesto(impuesto));
                // Calculate fills the line's own amounts before it is stored; the header totals
                // come afterwards from UpdateCabecera.
                linea.Calculate();
                linea.Save();
            }
            var presupuesto = new TPresupuestoOut(cabecera.ID);
            // Recomputes the header from the saved lines. On a new database this first quote gets
            // number 1.
            presupuesto.UpdateCabecera();
            return presupuesto;
        }

        /// <summary>The same two lines on an invoice.</summary>
        private static TFacturaOut NuevaFactura(TCliente cliente)
        {
            // GenerateSufijo runs before Save, so the stored header already carries its series
            // suffix. The date is today's because the invoice number and the PDF name are asserted
            // with the current year.
            var cabecera = new TFacturaOutCabecera();
            cabecera.SetCliente(cliente);
            cabecera.Fecha = DateTime.Today;
            cabecera.GenerateSufijo();
            cabecera.Save();
            foreach (var (descripcion, cantidad, precio, impuesto) in new[] { ("Tornillos", 2m, 100m, 0), ("Arandelas", 3m, 50m, 1) })
            {
                // These lines carry no article code and call no Calculate, unlike the quote's
                // lines; the totals come from Update below.
                var linea = new TFacturaOutLinea { FacturaID = cabecera.ID, Descripcion = descripcion, Cantidad = cantidad, Precio = precio };
                linea.SetImpuesto(new TImpuesto(impuesto));
                linea.Save();
            }
            var factura = new TFacturaOut(cabecera.ID);
            factura.Update();
            // Returns an instance loaded anew after Update, rather than the one that Update was
            // called on.
            return new TFacturaOut(cabecera.ID);
        }

        [Fact]
        public void QuoteIsCopiedAndBecomesOrderDeliveryNoteAndInvoiceWithTheLinesFigures()
        {
            using (new TestDatabase().WithSchema())
            using (var main = new MainWindow())
            {
                TPresupuestoOut original = NuevoPresupuesto(NuevoCliente());
                // Opens the quote in its viewer, whose page is then the browser's active page.
                TCommands.ViewPresupuestoOut(original.ID);

                // This menu item copies the quote. The copy gets its own ID and number 2, since
                // the original is number 1, and the viewer now holds the copy in its Presupuesto
                // field.
                Forms.Menu(main.Page<TVisorPresupuestoOut>(), "toolStripMenuItem6");
                var copia = Forms.Field<TPresupuestoOut>(main.Page<TVisorPresupuestoOut>(), "Presupuesto");
                Assert.NotEqual(original.ID, copia.ID);
                Assert.Equal(2, copia.Cabecera.Numero);
                Assert.Equal(2, copia.Lineas.Count);
                Assert.Equal((350m, 57m, 407m), (copia.Cabecera.BaseImponible, copia.Cabecera.ImporteImpuesto, copia.Cabecera.ImporteTotal));

                // From the copy's viewer the order is made. Its figures must match the quote's:
                // 350, 57 and 407.
                Forms.Menu(main.Page<TVisorPresupuestoOut>(), "toolStripMenuItem3");
                var pedido = Forms.Field<TPedidoOut>(main.Page<TVisorPedidoOut>(), "Pedido");
                Assert.Equal("Talleres Sur SL", pedido.Cabecera.ClienteNombre);
                Assert.Equal(2, pedido.Lineas.Count);
                Assert.Equal((350m, 57m, 407m), (pedido.Cabecera.BaseImponible, pedido.Cabecera.ImporteImpuesto, pedido.Cabecera.ImporteTotal));

                // The order's viewer makes a delivery note for the same client, with both lines
                // and the same totals.
                Forms.Menu(main.Page<TVisorPedidoOut>(), "toolStripMenuItem4");
                var albaran = Forms.Field<TAlbaranOut>(main.Page<TVisorAlbaranOut>(), "Albaran");
                Assert.Equal(pedido.Cabecera.ClienteID, albaran.Cabecera.ClienteID);
                // The printed note and quote are named after their own numbers.
                Assert.Equal("albarán_1", new TAlbaranOutDocument(albaran.ID).FileName);
                Assert.Equal("albarán_1", new TAlbaranOutDocumentJD2640(albaran.ID).FileName);
                Assert.Equal("presupuesto_2", new TPresupuestoOutDocument(copia.ID).FileName);
                Assert.Equal(2, albaran.Lineas.Count);
                Assert.Equal((350m, 57m, 407m), (albaran.Cabecera.BaseImponible, albaran.Cabecera.ImporteImpuesto, albaran.Cabecera.ImporteTotal));

                // The first note's ID is kept so the duplicate made next can be told apart from
                // it.
                int primero = albaran.ID;
                Forms.Menu(main.Page<TVisorAlbaranOut>(), "toolStripMenuItem3");
                var duplicado = Forms.Field<TAlbaranOut>(main.Page<TVisorAlbaranOut>(), "Albaran");
                Assert.NotEqual(primero, duplicado.ID);
                // The duplicate keeps both article codes. They are sorted because the line order
                // is not what is checked.
                Assert.Equal(new[] { "A-1", "T-10" }, duplicado.Lineas.Cast<TAlbaranOutLinea>().Select(l => l.ArticuloCodigo).OrderBy(c => c));

                // The invoice from the delivery note has the same totals, and its breakdown holds
                // one row per tax type in the order asserted: 200 at tax 0 gives 42, 150 at tax 1
                // gives 15.
                Forms.Menu(main.Page<TVisorAlbaranOut>(), "toolStripMenuItem4");
                var factura = Forms.Field<TFacturaOut>(main.Page<TVisorFacturaOut>(), "Factura");
                Assert.Equal((350m, 57m, 407m), (factura.Cabecera.BaseImponible, factura.Cabecera.ImporteImpuesto, factura.Cabecera.ImporteTotal));
                var desglose = new TFacturaOutImpuestoDesglose().GetDesglose(factura);
                Assert.Equal(new[] { (0, 200m, 42m), (1, 150m, 15m) },
                    desglose.Select(d => (d.TipoImpuesto.ID, d.BaseImponible, d.ImporteImpuesto)).ToArray());

                // A line with a description and no article goes on the original, which is then
                // accepted: the list's filter "Aceptado" shows it alone. The default tax is IGIC
                // General, and the new line takes it.
                TParametro.Save(TApp.ParamTipoImpuesto, "10");
                // Goes back to the original quote, number 1, not to the copy.
                TCommands.ViewPresupuestoOut(original.ID);
                var visor = main.Page<TVisorPresupuestoOut>();
                // Queued before LinkNuevo, whose click opens the line editor modally. Inside the
                // driver a message box driver is queued before Aceptar, so a box the editor raises
                // is closed. If no box comes, its timer waits until MainWindow disposes it.
                Forms.WhenShown<TEditorPresupuestoOutLinea>(f =>
                {
                    Forms.Field<TEdit>(f, "EditDescripcion").Text = "Portes";
                    Forms.Field<TEdit>(f, "EditCantidad").Text = "1";
                    Forms.CloseMessageBox();
                    Forms.Click(Forms.Field<TButton>(f, "BotonAceptar"));
                    Assert.Equal(DialogResult.OK, f.DialogResult);
                });
                Forms.Click(Forms.Field<TLink>(visor, "LinkNuevo"));
                // The new line took tax ID 10 from the parameter saved just above.
                Assert.Equal(10, new TPresupuestoOut(original.ID).Lineas.Cast<TPresupuestoOutLinea>().Single(l => l.Descripcion == "Portes").ImpuestoID);
                // The acceptance dialog is accepted once its BotonAceptar is enabled; the menu
                // item that opens it comes after.
                Forms.AcceptWhenShown<TMarcarPresupuestoOutComoAceptado>();
                Forms.Menu(visor, "MenuMarcarComoAceptado");
                // This main window button opens the quotes table on the browser.
                Forms.Click(Forms.Field<TButton>(TApp.MainForm, "tButton28"));
                var presupuestos = main.Page<TTablaPresupuestosOut>();
                // The filter dialog opened by tLink2 is set to the state "Aceptado". SelectedIndex
                // comes from the text's place in the combo's items.
                Forms.AcceptWhenShown<TEditorFiltro7>(f =>
                {
                    TComboBox estado = Forms.Field<TComboBox>(f, "ComboEstado");
                    estado.SelectedIndex = Array.IndexOf(estado.Items, "Aceptado");
                });
                Forms.Click(Forms.Field<TLink>(presupuestos, "tLink2"));
                TListView lista = Forms.Field<TListView>(presupuestos, "ListView1");
                // Only the original was accepted, so the filter leaves one row, and its tag is
                // that quote's header.
                Assert.Equal(1, lista.CountItems);
                Assert.Equal(original.ID, ((TPresupuestoOutCabecera)lista.GetItem(0).Tag).ID);
            }
        }

        [Fact]
        public void ATaxIncludedPriceUnderSurchargeGivesItsNetBack()
        {
            // A price that includes tax is split back. 126.2 / (1 + 0.21 + 0.052) = 100 net, with
            // 21 of tax and 5.2 of surcharge, and the total stays 126.2.
            var valoracion = new TValoracion { Cantidad = 1, Precio = 126.2m, ImpuestosIncluidos = true, PorcentajeImpuesto = 21, PorcentajeRecargo = 5.2m };
            valoracion.Calculate();
            Assert.Equal((100m, 21m, 5.2m, 126.2m), (valoracion.BaseImponible, valoracion.ImporteImpuesto, valoracion.ImporteRecargo, valoracion.ImporteTotal));
        }

        [Fact]
        public void NewInvoiceFromItsButtonTakesTheDefaultSeriesAndItsNextNumber()
        {
            using (new TestDatabase().WithSchema())
            using (var main = new MainWindow())
            {
                NuevoCliente();
                // A series with suffix "A-" and an invoice numbered 7 in it, saved directly, so
                // the next number in that series is 8.
                var serie = new TFacturaSerie { Sufijo = "A-" };
                serie.Save();
                var anterior = new TFacturaOutCabecera { SerieID = serie.ID, SerieSufijo = "A-", Numero = 7, Fecha = DateTime.Today };
                anterior.Save();
                using (var series = new TTablaFacturaSeries())
                {
                    // The series table is shown on its own. Home selects its first and only row,
                    // and LinkDefaultOrdinarias makes that series the default one.
                    series.Show();
                    Forms.Key(Forms.Field<TListView>(series, "ListView1"), Keys.Home);
                    Forms.Click(Forms.Field<TLink>(series, "LinkDefaultOrdinarias"));
                }

                // The header editor is driven once its BotonAceptar is enabled. Inside it, the
                // client search is queued before LabelCliente is clicked, so that the search
                // dialog, once opened, picks its first row and is accepted. The editor is accepted
                // only after that.
                Forms.AcceptWhenShown<TEditorFacturaOutCabecera>(editor =>
                {
                    Forms.AcceptWhenShown<TBuscarCliente>(buscar => Forms.Key(Forms.Field<TListView>(buscar, "ListView1"), Keys.Home));
                    Forms.Click(Forms.Field<Control>(editor, "LabelCliente"));
                });
                // This main window button makes a new invoice through that editor and opens it in
                // the invoice viewer.
                Forms.Click(Forms.Field<TButton>(TApp.MainForm, "tButton21"));

                TFacturaOutCabecera nueva = Forms.Field<TFacturaOut>(main.Page<TVisorFacturaOut>(), "Factura").Cabecera;
                Assert.Equal(serie.ID, nueva.SerieID);
                // Default series "A-" plus the next number after 7 gives "A-8".
                Assert.Equal("A-8", nueva.GetNumeroString());
                Assert.Equal("Talleres Sur SL", nueva.ClienteNombre);
            }
        }

        [Fact]
        public void CollectionMarksTheInvoicePaidAndDeletingItLeavesItPending()
        {
            using (new TestDatabase().WithSchema())
            using (var main = new MainWindow())
            {
                TFacturaOut factura = NuevaFactura(NuevoCliente());
                // This button opens the invoices table. Column 5 of the first row is its pending
                // amount, read again after each change through the pendiente delegate.
                Forms.Click(Forms.Field<TButton>(TApp.MainForm, "tButton29"));
                var tabla = main.Page<TTablaFacturasOut>();
                Func<string> pendiente = () => Forms.Field<TListView>(tabla, "ListView1").GetItem(0).SubItems[5];
                Assert.Equal(TMonedaManager.AsMonedaString(407m), pendiente());

                using (var cobros = new TTablaCobros(factura.ID))
                {
                    cobros.Show();
                    // A collection of 407 covers the whole invoice, so nothing is pending and the
                    // table's column shows "Cobrada" instead of an amount.
                    Forms.AcceptWhenShown<TEditorCobro>(f => Forms.Field<TEdit>(f, "EditImporte").Text = "407");
                    Forms.Click(Forms.Field<TLink>(cobros, "tLink5"));
                    Assert.Equal(TMonedaManager.AsMonedaString(0m), Forms.Field<TBoxLabel>(cobros, "LabelPendienteCobro").Text);
                    Assert.True(new TFacturaOutCabecera(factura.ID).EstaCobrada());
                    Assert.Equal("Cobrada", pendiente());

                    // Home selects the collection, which is then deleted once TBorrarCobro is
                    // accepted. The invoice turns back to unpaid, with 407 pending.
                    Forms.Key(Forms.Field<TListView>(cobros, "ListView1"), Keys.Home);
                    Forms.AcceptWhenShown<TBorrarCobro>();
                    Forms.Click(Forms.Field<TLink>(cobros, "LinkBorrar"));
                    Assert.Equal(0, Forms.Field<TListView>(cobros, "ListView1").CountItems);
                    Assert.False(new TFacturaOutCabecera(factura.ID).EstaCobrada());
                    Assert.Equal(TMonedaManager.AsMonedaString(407m), pendiente());
                }
            }
        }

        [Fact]
        public void ProvisionAppliedToAnInvoiceLowersTheClientsBalance()
        {
            using (new TestDatabase().WithSchema())
            using (var main = new MainWindow())
            {
                TCliente cliente = NuevoCliente();
                TFacturaOut factura = NuevaFactura(cliente);
                // The client card is built without a window. Its links open dialogs or pages on
                // the main window.
                var ficha = new TClienteInfoControl();
                ficha.SetCliente(cliente);

                // tLink6 opens the provision editor, and a provision of 100 is received.
                Forms.AcceptWhenShown<TEditorProvision>(f => Forms.Field<TEdit>(f, "EditCantidad").Text = "100");
                Forms.Click(Forms.Field<TLink>(ficha, "tLink6"));
                Assert.Equal(100m, new TCliente(cliente.ID).SaldoProvisiones);
                // tLink4 opens the client's provisions table, which must stay open to be checked
                // after the invoice takes part of the balance.
                Forms.Click(Forms.Field<TLink>(ficha, "tLink4"));
                var provisiones = main.Page<TTablaProvisionesCliente>();

                TCommands.ViewFacturaOut(factura.ID);
                // The viewer's menu item applies 40 of the provision to the invoice: the balance
                // goes from 100 to 60 and the amount to pay from 407 to 367. The table then lists
                // both movements.
                Forms.AcceptWhenShown<TAplicarProvisionToFactura>(f => Forms.Field<TEdit>(f, "EditCantidad").Text = "40");
                Forms.Menu(main.Page<TVisorFacturaOut>(), "toolStripMenuItem6");
                Assert.Equal(60m, new TCliente(cliente.ID).SaldoProvisiones);
                Assert.Equal(367m, new TFacturaOutCabecera(factura.ID).TotalPagar);
                Assert.Equal(2, Forms.Field<TListView>(provisiones, "ListView1").CountItems);
                Assert.Equal(TMonedaManager.AsMonedaString(60m), Forms.Field<TBoxLabel>(provisiones, "LabelSaldo").Text);

                // Only the provision received can be deleted; what the invoice took stays applied.
                Forms.Key(Forms.Field<TListView>(provisiones, "ListView1"), Keys.Home);
                // Deleting the first row takes the 100 out, and the 40 applied remains: 60 - 100 =
                // -40, with one row left.
                Forms.AcceptWhenShown<TBorrarProvision>();
                Forms.Click(Forms.Field<TLink>(provisiones, "LinkBorrar"));
                Assert.Equal(-40m, new TCliente(cliente.ID).SaldoProvisiones);
                Assert.Equal(1, Forms.Field<TListView>(provisiones, "ListView1").CountItems);
            }
        }

        [Fact]
        public void RecalculationsFromTheMenuGiveTheStoredTotalsBack()
        {
            using (new TestDatabase().WithSchema())
            using (var main = new MainWindow())
            {
                TCliente cliente = NuevoCliente();
                TFacturaOut factura = NuevaFactura(cliente);
                new TProvision { ClienteID = cliente.ID, Fecha = DateTime.Today, Cantidad = 100m }.Save();
                // The invoice headers (T32) and the clients (T6) are overwritten in the database,
                // skipping the program's objects, so the stored totals and balance are no longer
                // right before the recalculations run.
                var estropear = new TFbCommand(TApp.DB) { Text = "UPDATE T32 SET T32$24 = 0, T32$27 = 0, T32$32 = 0, T32$33 = 5" };
                estropear.Execute();
                estropear = new TFbCommand(TApp.DB) { Text = "UPDATE T6 SET T6$25 = 0" };
                estropear.Execute();

                // A recalculation needs three drivers queued before its menu item: the
                // confirmation, the dispatcher dialog and the closing message box.
                Forms.AcceptWhenShown<TConfirmarRecalculoFacturasOut>();
                Forms.AcceptWhenShown<TDispatcherRecalcularFacturas>();
                Forms.CloseMessageBox();
                Forms.Menu(TApp.MainForm, "recalcularFacturasToolStripMenuItem");
                TFacturaOutCabecera cabecera = new TFacturaOutCabecera(factura.ID);
                // The recalculation gives back the figures the lines produce: 350, 57 and 407, 407
                // to pay and nothing collected.
                Assert.Equal((350m, 57m, 407m), (cabecera.BaseImponible, cabecera.ImporteImpuesto, cabecera.ImporteTotal));
                Assert.Equal(407m, cabecera.TotalPagar);
                Assert.Equal(0m, cabecera.ImporteCobrado);

                Forms.AcceptWhenShown<TConfirmarRecalculoSaldoProvisiones>();
                Forms.AcceptWhenShown<TDispatcherRecalcularSaldoProvisiones>();
                Forms.CloseMessageBox();
                Forms.Menu(TApp.MainForm, "recalcularSaldoDeProvisionesToolStripMenuItem");
                // The balance is rebuilt from the one provision of 100 saved above.
                Assert.Equal(100m, new TCliente(cliente.ID).SaldoProvisiones);
            }
        }

        [Fact]
        public void DeletingALineUpdatesTheDocumentTotalsAndDeletingTheOrderClosesItsViewer()
        {
            using (new TestDatabase().WithSchema())
            using (var main = new MainWindow())
            {
                TCliente cliente = NuevoCliente();
                TFacturaOut factura = NuevaFactura(cliente);
                TCommands.ViewFacturaOut(factura.ID);
                var visor = main.Page<TVisorFacturaOut>();
                // Home selects the first line, the 200 at 21 %. Deleting it leaves the 150 line at
                // 10 %: 150 + 15 = 165, and one row in the list.
                Forms.Key(Forms.Field<TListView>(visor, "ListView1"), Keys.Home);
                Forms.AcceptWhenShown<TBorrarFacturaOutLinea>();
                Forms.Click(Forms.Field<TLink>(visor, "LinkBorrar"));
                Assert.Equal((150m, 15m, 165m), (new TFacturaOutCabecera(factura.ID).BaseImponible, new TFacturaOutCabecera(factura.ID).ImporteImpuesto, new TFacturaOutCabecera(factura.ID).ImporteTotal));
                Assert.Equal(1, Forms.Field<TListView>(visor, "ListView1").CountItems);

                // An order is made straight from a new quote, without dialogs, and opened in its
                // viewer. The same first-line deletion must update its header and its total label
                // alike.
                int pedido = TApp.CrearPedidoOutFrom(NuevoPresupuesto(cliente));
                TCommands.ViewPedidoOut(pedido);
                var visorPedido = main.Page<TVisorPedidoOut>();
                Forms.Key(Forms.Field<TListView>(visorPedido, "ListView1"), Keys.Home);
                Forms.AcceptWhenShown<TBorrarPedidoOutLinea>();
                Forms.Click(Forms.Field<TLink>(visorPedido, "LinkBorrar"));
                Assert.Equal((150m, 15m, 165m), (new TPedidoOutCabecera(pedido).BaseImponible, new TPedidoOutCabecera(pedido).ImporteImpuesto, new TPedidoOutCabecera(pedido).ImporteTotal));
                Assert.Equal(TMonedaManager.AsMonedaString(165m), Forms.Field<TBoxLabel>(visorPedido, "LabelImporteTotal").Text);

                Forms.AcceptWhenShown<TBorrarPedidoOut>();
                // Deleting the whole order disposes its viewer. Loading the deleted header again
                // gives ID 0 and no lines.
                Forms.Menu(visorPedido, "toolStripMenuItem7");
                Assert.True(visorPedido.IsDisposed);
                Assert.Equal(0, new TPedidoOut(pedido).Lineas.Count);
                Assert.Equal(0, new TPedidoOutCabecera(pedido).ID);
            }
        }

        [Fact]
        public void ClientCardOpensTheInvoicesAndDeliveryNotesOfThatClientOnly()
        {
            using (new TestDatabase().WithSchema())
            using (var main = new MainWindow())
            {
                TCliente cliente = NuevoCliente();
                // A second client with an invoice and a delivery note of its own, which the first
                // client's card must not list.
                var otro = new TCliente { Codigo = "C2", Descripcion = "Otro", NombreFiscal = "Otro SL" };
                otro.Save();
                TFacturaOut factura = NuevaFactura(cliente);
                NuevaFactura(otro);
                TApp.CrearAlbaranOutFrom(new TPedidoOut(TApp.CrearPedidoOutFrom(NuevoPresupuesto(otro))));

                var ficha = new TClienteInfoControl();
                ficha.SetCliente(cliente);
                // tLink5 opens the invoices of the card's client: one row, tagged with that
                // invoice's header.
                Forms.Click(Forms.Field<TLink>(ficha, "tLink5"));
                TListView facturas = Forms.Field<TListView>(main.Page<TTablaFacturasOut>(), "ListView1");
                Assert.Equal(1, facturas.CountItems);
                Assert.Equal(factura.ID, ((TFacturaOutCabecera)facturas.GetItem(0).Tag).ID);
                // tLink3 opens the delivery notes. The only note belongs to the other client, so
                // the list is empty.
                Forms.Click(Forms.Field<TLink>(ficha, "tLink3"));
                Assert.Equal(0, Forms.Field<TListView>(main.Page<TTablaAlbaranesOut>(), "ListView1").CountItems);
            }
        }

        [Fact]
        public void DeliveryNoteAndInvoiceListsShowOpenRenumberAndDelete()
        {
            using (new TestDatabase().WithSchema())
            using (var main = new MainWindow())
            {
                TCliente cliente = NuevoCliente();
                int pedido = TApp.CrearPedidoOutFrom(NuevoPresupuesto(cliente));
                int albaran = TApp.CrearAlbaranOutFrom(new TPedidoOut(pedido));
                TFacturaOut factura = NuevaFactura(cliente);

                Forms.Click(Forms.Field<TButton>(TApp.MainForm, "tButton30"));
                var albaranes = main.Page<TTablaAlbaranesOut>();
                TListView lista = Forms.Field<TListView>(albaranes, "ListView1");
                Assert.Equal(1, lista.CountItems);
                Forms.Key(lista, Keys.Home);
                // LinkVer opens the selected note in a viewer. Deleting that note from the list
                // then closes the viewer as well.
                Forms.Click(Forms.Field<TLink>(albaranes, "LinkVer"));
                var visor = main.Page<TVisorAlbaranOut>();
                Assert.Equal(albaran, Forms.Field<TAlbaranOut>(visor, "Albaran").ID);
                Forms.AcceptWhenShown<TBorrarAlbaranOut>();
                Forms.Click(Forms.Field<TLink>(albaranes, "LinkBorrar"));
                Assert.Equal(0, lista.CountItems);
                Assert.True(visor.IsDisposed);

                Forms.Click(Forms.Field<TButton>(TApp.MainForm, "tButton29"));
                var facturas = main.Page<TTablaFacturasOut>();
                lista = Forms.Field<TListView>(facturas, "ListView1");
                Forms.Key(lista, Keys.Home);
                // The invoice is renumbered to 15. Column 1 shows year, dash and number, as the
                // invoice's own series is not a named one.
                Forms.AcceptWhenShown<TCambiarNumeroFactura>(f => Forms.Field<TEdit>(f, "EditNumero").Text = "15");
                Forms.Menu(facturas, "MenuCambiarNumero");
                Assert.Equal(DateTime.Today.Year + "-15", lista.GetItem(0).SubItems[1]);
                // The row is selected again with Home before the delete.
                Forms.Key(lista, Keys.Home);
                Forms.AcceptWhenShown<TBorrarFacturaOut>();
                Forms.Click(Forms.Field<TLink>(facturas, "LinkBorrar"));
                Assert.Equal(0, lista.CountItems);
            }
        }

        [Fact]
        public void InvoiceMailedThroughTheLocalServerArrivesWithItsPdf()
        {
            // A unique temporary directory becomes the current directory for the test and also
            // holds the server's maildir. The finally block restores the directory and deletes all
            // of it.
            string dir = Path.Combine(Path.GetTempPath(), "fentanix-correo-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string previous = Environment.CurrentDirectory;
            Environment.CurrentDirectory = dir;
            // Binding to port 0 lets the system pick a free port. The listener is stopped at once
            // so the mail server can take that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // Debian's python3-aiosmtpd, storing each message it receives in a maildir.
            var servidor = new ProcessStartInfo("/usr/bin/python3", "-m aiosmtpd -n -l 127.0.0.1:" + port + " -c aiosmtpd.handlers.Mailbox " + Path.Combine(dir, "buzon")) { UseShellExecute = false };
            // The server process is started outside the try, and the try's finally kills it once
            // the test ends.
            using (Process server = Process.Start(servidor))
            using (new TestDatabase().WithSchema())
            using (var main = new MainWindow())
            {
                try
                {
                    // Waits up to 100 x 100 ms, about ten seconds, for the server to accept
                    // connections.
                    for (int i = 0; i < 100 && !Escucha(port); i++)
                        Thread.Sleep(100);
                    TCliente cliente = NuevoCliente();
                    new TContacto { Nombre = "Lucía Pérez", EMail = "lucia@talleres.example" }.Save();
                    using (var smtp = new TEditorConfiguracionSMTP())
                    {
                        smtp.Show();
                        Forms.Field<TEdit>(smtp, "EditServidor").Text = "127.0.0.1";
                        Forms.Field<TEdit>(smtp, "EditPuerto").Text = port.ToString();
                        Forms.Field<TEdit>(smtp, "EditUsuario").Text = "ventas";
                        Forms.Field<TEdit>(smtp, "EditContraseña").Text = "secreto";
                        Forms.Field<TEdit>(smtp, "EditDireccion").Text = "ventas@empresa.example";
                        Forms.Field<TEdit>(smtp, "EditRemitente").Text = "Ventas";
                        Forms.Click(Forms.Field<TButton>(smtp, "BotonAceptar"));
                        Assert.Equal(DialogResult.OK, smtp.DialogResult);
                    }
                    // A new editor reads the saved settings, so the password must come back as it
                    // was typed.
                    using (var smtp = new TEditorConfiguracionSMTP())
                        Assert.Equal("secreto", Forms.Field<TEdit>(smtp, "EditContraseña").Text);

                    TCommands.ViewFacturaOut(NuevaFactura(cliente).ID);
                    // Queued before tLink4, whose click opens the mail editor. It is driven once
                    // BotonAceptar is enabled. The recipient search, queued inside, filters on the
                    // contact and picks its first row, and tButton2 opens that search.
                    Forms.WhenShown<TEditorEMail>(correo =>
                    {
                        Forms.AcceptWhenShown<TBuscarDestinatario>(buscar =>
                        {
                            Forms.Field<TEdit>(buscar, "EditFiltro").Text = "lucia";
                            Forms.Key(Forms.Field<TListView>(buscar, "ListView1"), Keys.Home);
                        });
                        Forms.Click(Forms.Field<TButton>(correo, "tButton2"));
                        // A blank piece after the last ';' is no recipient.
                        Forms.Field<TEdit>(correo, "EditPara").Text += "; ";
                        Forms.Aceptar(correo);
                        Assert.Equal(DialogResult.OK, correo.DialogResult);
                    }, correo => Forms.Field<TButton>(correo, "BotonAceptar").Enabled);
                    // Closes the message box that sending raises, queued before the send.
                    Forms.CloseMessageBox();
                    Forms.Click(Forms.Field<TLink>(main.Page<TVisorFacturaOut>(), "tLink4"));

                    // The maildir's new folder must hold exactly one message: the client's address
                    // in To, the contact's in Cc, and a PDF named after the invoice, number 1 of
                    // the year.
                    string mensaje = File.ReadAllText(Directory.GetFiles(Path.Combine(dir, "buzon", "new")).Single());
                    Assert.Contains("To: compras@talleres.example", mensaje);
                    Assert.Contains("Cc: lucia@talleres.example", mensaje);
                    Assert.Contains("Factura " + DateTime.Today.Year + "-1.pdf", mensaje);
                    // The attachment is the PDF itself: "%PDF-" in base64.
                    Assert.Contains("JVBERi0", mensaje);
                }
                finally
                {
                    server.Kill();
                    Environment.CurrentDirectory = previous;
                    Directory.Delete(dir, true);
                }
            }
        }

        /// <summary>
        /// Tells whether something is listening on the port by opening and closing a connection; a
        /// refused connection comes back as false.
        /// </summary>
        private static bool Escucha(int port)
        {
            try
            {
                using (new TcpClient("127.0.0.1", port))
                    return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }
    }
}
