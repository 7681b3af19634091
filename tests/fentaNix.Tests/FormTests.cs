/*
 * Drives dialogs and pages directly, without the main window: the connection editor writing its
 * file, the login and delete dialogs opening, and a contacts list and a quote viewer showing saved
 * records once hosted in a plain window. Each dialog is shown, its fields set and its buttons
 * clicked through Forms, and results are read from DialogResult, the file written or the controls'
 * text.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace fentaNix.Tests
{
    public class FormTests
    {
        [Fact]
        public void ConnectionEditorWritesTheConnectionFileOnAceptarAndNothingOnCancel()
        {
            // connection.data is checked by a relative name, so the test moves into a fresh
            // temporary directory and, in finally, returns to the previous one before deleting it
            // with everything written there.
            string previous = Environment.CurrentDirectory;
            string dir = Path.Combine(Path.GetTempPath(), "fentanix-conexion-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            try
            {
                using (var editor = new TEditorConexion())
                {
                    editor.Show();
                    Forms.Click(Forms.Field<TButton>(editor, "BotonCancelar"));
                    Assert.Equal(DialogResult.Cancel, editor.DialogResult);
                }
                // Cancel must leave no connection file behind.
                Assert.False(File.Exists("connection.data"));

                using (var editor = new TEditorConexion())
                {
                    editor.Show();
                    Forms.Field<TEdit>(editor, "EditServidor").Text = "localhost";
                    Forms.Field<TEdit>(editor, "EditCatalogo").Text = "/var/lib/fentanix/fentaNix.fdb";
                    Forms.Click(Forms.Field<TButton>(editor, "BotonAceptar"));
                    Assert.Equal(DialogResult.OK, editor.DialogResult);
                }
                // Reading the file back gives the typed server and catalog; the port was never
                // typed, so 3051 is the editor's own value.
                TConnectionData datos = new TConnectionFile().Read();
                Assert.Equal("localhost", datos.Servidor);
                Assert.Equal("/var/lib/fentanix/fentaNix.fdb", datos.Catalogo);
                Assert.Equal("3051", datos.Puerto);
            }
            finally
            {
                Environment.CurrentDirectory = previous;
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void LoginAndDeleteDialogsOpen()
        {
            using (new TestDatabase().WithSchema())
            {
                using (var login = new TLoginUsuario())
                {
                    login.Show();
                    Assert.True(login.Visible);
                }
                // ID 0 is passed, yet the dialog still shows, and Cancel closes it with Cancel.
                using (var borrar = new TBorrarFormaPago(0))
                {
                    borrar.Show();
                    Forms.Click(Forms.Field<TButton>(borrar, "BotonCancelar"));
                    Assert.Equal(DialogResult.Cancel, borrar.DialogResult);
                }
            }
        }

        [Fact]
        public void ListAndViewerPagesShowTheirRecords()
        {
            using (new TestDatabase().WithSchema())
            {
                var contacto = new TContacto();
                // Init runs before the fields are set, and both records are saved before the pages
                // that show them are built.
                contacto.Init();
                contacto.Nombre = "Lucía Pérez";
                contacto.Empresa = "Talleres Sur";
                contacto.Save();

                var presupuesto = new TPresupuestoOutCabecera();
                presupuesto.Init();
                presupuesto.ClienteNombre = "Talleres Sur";
                presupuesto.Fecha = new DateTime(2026, 5, 4);
                presupuesto.Save();

                using (var tabla = new TTablaContactos())
                using (Forms.Host(tabla))
                {
                    Assert.Equal(1, Forms.Field<TListView>(tabla, "ListView1").CountItems);
                }
                // Host places the viewer in a shown window; Contains is used because the label may
                // carry more than the client's name.
                using (var visor = new TVisorPresupuestoOut(presupuesto.ID))
                using (Forms.Host(visor))
                {
                    Assert.Contains("Talleres Sur", Forms.Field<Label>(visor, "LabelFechaCliente").Text);
                }
            }
        }
    }
}
