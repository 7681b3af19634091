/*
 * Drives the client, supplier, note, contact and user pages through the main window, the way a
 * user would. Each test builds a fresh schema and sets up TApp.MainForm, then opens a page by
 * clicking a toolbox button. It creates, edits and deletes records through their editor and delete
 * dialogs with Forms.Submit. Submit relies on TApp.MainForm to deliver pending messages, so the
 * list counts and the data card are read only after each Submit returns. Records are also checked
 * straight from the database by code or ID, apart from what the page shows.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace fentaNix.Tests
{
    /// <summary>Clients, suppliers, notes, contacts and users, from the main window's buttons.</summary>
    public class CrmTests
    {
        /// <summary>The main window, as the toolbox buttons and the dialogs' messages reach it.</summary>
        private static TMainForm Main()
        {
            // Submit dispatches messages through TApp.MainForm, so this must run before any
            // Submit; each test disposes the window at the end of its using block.
            TApp.MainForm = new TMainForm();
            return TApp.MainForm;
        }

        /// <summary>The title of the data card a page shows beside its list.</summary>
        private static Label Card(TPage page) => Forms.Field<Label>(Forms.Field<TInfoControl>(page, "InfoControl"), "LabelDescripcion");

        /// <summary>
        /// Counts the rows the page's list holds now, after its filter, not the rows in the table:
        /// the supplier test gets 0 here while P2 is still stored.
        /// </summary>
        private static int Count(TPage page) => Forms.Field<TListView>(page, "ListView1").CountItems;

        [Fact]
        public void ClientsAreCreatedFoundEditedAndDeletedFromTheirPage()
        {
            using (new TestDatabase().WithSchema())
            using (TMainForm main = Main())
            {
                // Open clicks the button and takes the page of type T from the browser; the two
                // new clients show up in it because Submit dispatches pending messages before
                // returning.
                var page = Forms.Open<TTablaClientes>(main, "BotonClientes");
                // ID 0 opens the editor for a new record; typing into a field whose name starts
                // with EditCodigo also sends Enter, its look-up by code.
                Assert.Equal(DialogResult.OK, Forms.Submit(new TEditorCliente(0), "BotonAceptar", "EditCodigo", "C1", "EditDescripcion", "Talleres Sur"));
                Assert.Equal(DialogResult.OK, Forms.Submit(new TEditorCliente(0), "BotonAceptar", "EditCodigo", "C2", "EditDescripcion", "Ferretería Norte"));
                Assert.Equal(2, Count(page));

                // The filter is lowercase yet keeps "Talleres Sur", so it matches descriptions
                // regardless of case; "Ferretería Norte" is dropped, leaving one row.
                Forms.Field<TEdit>(page, "EditFiltro").Text = "talleres";
                Assert.Equal(1, Count(page));
                var list = Forms.Field<TListView>(page, "ListView1");
                // Home with no Down presses selects the first row, and the selected row's tag
                // carries the record itself.
                Forms.Select(list, 0);
                TCliente cliente = list.SelectedTag<TCliente>();
                Assert.Equal("C1", cliente.Codigo);
                // The card beside the list follows the selection and shows the client's
                // description.
                Assert.Equal("Talleres Sur", Card(page).Text);

                // Editing by ID types only the description, so the code C1 stays as loaded; the
                // row is selected again so the tag read comes from the list as it stands after the
                // edit.
                Assert.Equal(DialogResult.OK, Forms.Submit(new TEditorCliente(cliente.ID), "BotonAceptar", "EditDescripcion", "Talleres del Sur"));
                Forms.Select(list, 0);
                Assert.Equal("Talleres del Sur", list.SelectedTag<TCliente>().Descripcion);

                // Deleting leaves the filtered list empty, and a fresh look-up of code C1 gives ID
                // 0, meaning no client with that code remains.
                Assert.Equal(DialogResult.OK, Forms.Submit(new TBorrarCliente(cliente.ID), "BotonAceptar"));
                Assert.Equal(0, Count(page));
                Assert.Equal(0, new TCliente("C1").ID);
            }
        }

        [Fact]
        public void SuppliersAreCreatedFoundEditedAndDeletedFromTheirPage()
        {
            using (new TestDatabase().WithSchema())
            using (TMainForm main = Main())
            {
                var page = Forms.Open<TTablaProveedores>(main, "BotonProveedores");
                // The first supplier also fills its legal name and IBAN, to check those fields are
                // stored and read back whole.
                Assert.Equal(DialogResult.OK, Forms.Submit(new TEditorProveedor(0), "BotonAceptar",
                    "EditCodigo", "P1", "EditDescripcion", "Maderas Ruiz", "EditNombre", "Maderas Ruiz S.L.", "EditIBAN", "ES7620770024003102575766"));
                Assert.Equal(DialogResult.OK, Forms.Submit(new TEditorProveedor(0), "BotonAceptar", "EditCodigo", "P2", "EditDescripcion", "Pinturas Gil"));

                // A filter of "p1" keeps only the first supplier, so codes are searched too,
                // regardless of case.
                Forms.Field<TEdit>(page, "EditFiltro").Text = "p1";
                Assert.Equal(1, Count(page));
                var list = Forms.Field<TListView>(page, "ListView1");
                Forms.Select(list, 0);
                TProveedor proveedor = list.SelectedTag<TProveedor>();
                Assert.Equal("Maderas Ruiz S.L.", proveedor.Nombre);
                Assert.Equal("ES7620770024003102575766", proveedor.IBAN);

                // Only the locality is typed; reloading by code shows it saved while the
                // description typed on creation is untouched.
                Assert.Equal(DialogResult.OK, Forms.Submit(new TEditorProveedor(proveedor.ID), "BotonAceptar", "EditLocalidad", "Soria"));
                Assert.Equal("Soria", new TProveedor("P1").Localidad);
                Assert.Equal("Maderas Ruiz", new TProveedor("P1").Descripcion);

                // After deleting P1 the list is empty because the filter "p1" still applies, while
                // P2 remains in the database with a nonzero ID.
                Assert.Equal(DialogResult.OK, Forms.Submit(new TBorrarProveedor(proveedor.ID), "BotonAceptar"));
                Assert.Equal(0, Count(page));
                Assert.Equal(0, new TProveedor("P1").ID);
                Assert.NotEqual(0, new TProveedor("P2").ID);
            }
        }

        [Fact]
        public void NotesAreCreatedFoundEditedAndDeletedFromTheirPage()
        {
            using (new TestDatabase().WithSchema())
            using (TMainForm main = Main())
            {
                // The first note has a body text, the second only a subject.
                var page = Forms.Open<TTablaNotas>(main, "tButton40");
                Assert.Equal(DialogResult.OK, Forms.Submit(new TEditorNota(0), "BotonAceptar", "EditAsunto", "Llamar a Gil", "EditTexto", "Pedido de barniz"));
                Assert.Equal(DialogResult.OK, Forms.Submit(new TEditorNota(0), "BotonAceptar", "EditAsunto", "Revisar stock"));

                // "barniz" occurs only in the first note's text, not its subject, so the filter
                // searches note bodies too.
                Forms.Field<TEdit>(page, "EditFiltro").Text = "barniz";
                Assert.Equal(1, Count(page));
                var list = Forms.Field<TListView>(page, "ListView1");
                Forms.Select(list, 0);
                TNota nota = list.SelectedTag<TNota>();
                Assert.Equal("Llamar a Gil", nota.Asunto);

                // Only the subject is retyped; selecting row 0 again reads the note as the list
                // now shows it.
                Assert.Equal(DialogResult.OK, Forms.Submit(new TEditorNota(nota.ID), "BotonAceptar", "EditAsunto", "Llamar a Gil hoy"));
                Forms.Select(list, 0);
                Assert.Equal("Llamar a Gil hoy", list.SelectedTag<TNota>().Asunto);

                Assert.Equal(DialogResult.OK, Forms.Submit(new TBorrarNota(nota.ID), "BotonAceptar"));
                Assert.Equal(0, Count(page));
                // Reading every note from the database proves the delete removed just the chosen
                // one.
                var notas = new TNotaList();
                notas.Select();
                Assert.Equal("Revisar stock", Assert.Single(notas).Asunto);
            }
        }

        [Fact]
        public void ContactsAndUsersAreDeletedFromTheirPagesAndCancelKeepsThem()
        {
            using (new TestDatabase().WithSchema())
            using (TMainForm main = Main())
            {
                // The contact and the user are saved directly rather than through editors, so only
                // their pages and delete dialogs are under test.
                var contacto = new TContacto();
                contacto.Nombre = "Lucía Pérez";
                contacto.Save();
                var usuario = new TUsuario { Nombre = "ana", Descripcion = "Ana Gil", Clave = "x" };
                usuario.Save();

                var contactos = Forms.Open<TTablaContactos>(main, "BotonContactos");
                // Pressing BotonCancelar returns Cancel and must leave the contact in the list.
                Assert.Equal(DialogResult.Cancel, Forms.Submit(new TBorrarContacto(contacto.ID), "BotonCancelar"));
                Assert.Equal(1, Count(contactos));
                Assert.Equal(DialogResult.OK, Forms.Submit(new TBorrarContacto(contacto.ID), "BotonAceptar"));
                Assert.Equal(0, Count(contactos));

                // Selecting the single user row fills the card with the user's description, not
                // the login name.
                var usuarios = Forms.Open<TTablaUsuarios>(main, "tButton7");
                Forms.Select(Forms.Field<TListView>(usuarios, "ListView1"), 0);
                Assert.Equal("Ana Gil", Card(usuarios).Text);
                Assert.Equal(DialogResult.OK, Forms.Submit(new TBorrarUsuario(usuario.Id), "BotonAceptar"));
                Assert.Equal(0, Count(usuarios));
                // With the only user deleted, the database reports that no users are registered.
                Assert.False(TApp.DB.HayUsuariosRegistrados());
            }
        }

        [Fact]
        public void SupplierEditorRefusesAnEmptyNameAndADuplicateCode()
        {
            // Main() is needed only for Submit's message dispatch, so the window is not kept in a
            // variable.
            using (new TestDatabase().WithSchema())
            using (Main())
            {
                var proveedor = new TProveedor { Codigo = "P1", Descripcion = "Maderas Ruiz" };
                proveedor.Save();
                var list = new TProveedorList();

                // A code without a description is refused: the result stays None, meaning the
                // dialog was not closed, and the message box Submit closed had the validation
                // caption.
                Assert.Equal(DialogResult.None, Forms.Submit(new TEditorProveedor(0), "BotonAceptar", "EditCodigo", "P2"));
                Assert.Equal("Error de validación", Forms.Box);
                // Reusing the existing code P1 is refused the same way, even with a description.
                Assert.Equal(DialogResult.None, Forms.Submit(new TEditorProveedor(0), "BotonAceptar", "EditCodigo", "P1", "EditDescripcion", "Otra"));
                Assert.Equal("Error de validación", Forms.Box);
                // The saved supplier is still the only one and keeps its description, so neither
                // refused attempt wrote anything.
                list.SelectAll();
                Assert.Equal("Maderas Ruiz", Assert.Single(list).Descripcion);
            }
        }

        [Fact]
        public void SearchDialogsReturnTheChosenRecord()
        {
            using (new TestDatabase().WithSchema())
            using (Main())
            {
                // Two suppliers and two clients, A and B, so row index 1 is expected to be B.
                foreach (string codigo in new[] { "A", "B" })
                {
                    new TProveedor { Codigo = codigo, Descripcion = "Proveedor " + codigo }.Save();
                    var cliente = new TCliente { Codigo = codigo, Descripcion = "Cliente " + codigo };
                    cliente.Save();
                }
                // The search dialog is driven by hand rather than with Submit, which would dispose
                // it before its chosen record could be read.
                using (var buscar = new TBuscarProveedor())
                {
                    buscar.Show();
                    // Home then one Down selects the second row.
                    Forms.Select(Forms.Field<TListView>(buscar, "ListView1"), 1);
                    Forms.Click(Forms.Field<TButton>(buscar, "BotonAceptar"));
                    Assert.Equal(DialogResult.OK, buscar.DialogResult);
                    Assert.Equal("B", buscar.GetProveedorSeleccionado().Codigo);
                }
                // Same steps and expectation for the client search.
                using (var buscar = new TBuscarCliente())
                {
                    buscar.Show();
                    Forms.Select(Forms.Field<TListView>(buscar, "ListView1"), 1);
                    Forms.Click(Forms.Field<TButton>(buscar, "BotonAceptar"));
                    Assert.Equal(DialogResult.OK, buscar.DialogResult);
                    Assert.Equal("B", buscar.GetClienteSeleccionado().Codigo);
                }
            }
        }
    }
}
