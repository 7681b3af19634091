/*
 * Works through the bank and bank-account pages of the main window: creating entries through
 * editor dialogs, filtering and deleting them, and checking the account editor's IBAN buttons. The
 * page tests run inside MainWindow.Run and open each page from its "Configurar" menu item with
 * Open. Because the pages show their dialogs modally, each test registers a When handler for the
 * dialog before the click that opens it. The handler fills the dialog and closes it, which lets
 * the click return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace fentaNix.Tests
{
    public class BancosTests
    {
        /// <summary>Runs the action on the first form of type T that opens (a modal dialog, as the pages open them).</summary>
        private static void When<T>(Action<T> action) where T : Form => Forms.WhenShown(action);

        /// <summary>The page that a "Configurar" menu item opens in the main window.</summary>
        private static T Open<T>(string item) where T : TPage
        {
            // Single makes the test fail if there is no menu item with this caption, or more than
            // one.
            Forms.Field<ContextMenuStrip>(TApp.MainForm, "contextMenuStrip3").Items.OfType<ToolStripMenuItem>().Single(i => i.Text == item).PerformClick();
            return Assert.IsType<T>(TApp.MainForm.GetBrowser().GetActivePage());
        }

        private static void NuevoBanco(TTablaBancos tabla, string entidad, string nombre, string bic)
        {
            // Registered before the click below, since the editor opens modally and the click does
            // not return until the handler has pressed OK.
            When<TEditorBanco>(editor =>
            {
                Forms.Field<TEdit>(editor, "EditEntidad").Text = entidad;
                Forms.Field<TEdit>(editor, "EditNombre").Text = nombre;
                Forms.Field<TEdit>(editor, "EditBIC").Text = bic;
                Forms.Click(Forms.Field<TButton>(editor, "BotonAceptar"));
            });
            Forms.Click(Forms.Field<TLink>(tabla, "tLink1"));
        }

        [Fact]
        public void BancosAreCreatedListedFilteredAndDeletedFromTheirPage()
        {
            MainWindow.Run(() =>
            {
                TTablaBancos tabla = Open<TTablaBancos>("Bancos");
                NuevoBanco(tabla, "2100", "CaixaBank", "CAIXESBBXXX");
                NuevoBanco(tabla, "49", "Banco Santander", "BSCHESMMXXX");

                TListView lista = Forms.Field<TListView>(tabla, "ListView1");
                Assert.Equal(2, lista.CountItems);
                // The bank was entered with entity "49", yet "0049" finds it, so the page matches
                // the entity in its four-digit form.
                Forms.Field<TEdit>(tabla, "EditFiltro").Text = "0049";
                Assert.Equal(1, lista.CountItems);
                Forms.Select(lista, 0);
                TBanco santander = lista.SelectedTag<TBanco>();
                Assert.Equal("BSCHESMMXXX", santander.BIC);

                When<TBorrarBanco>(borrar => Forms.Click(Forms.Field<TButton>(borrar, "BotonAceptar")));
                Forms.Click(Forms.Field<TLink>(tabla, "LinkBorrar"));
                // The deleted bank was the only one shown by the filter, so the list is empty
                // until the filter is cleared.
                Assert.Equal(0, lista.CountItems);
                Forms.Field<TEdit>(tabla, "EditFiltro").Text = "";
                Assert.Equal(1, lista.CountItems);
                Assert.Equal(new[] { "2100", "CaixaBank", "CAIXESBBXXX" }, lista.GetItem(0).SubItems);
            });
        }

        [Fact]
        public void ACuentaGetsItsBancoFromThePickerAndItsIBANFromTheEditor()
        {
            MainWindow.Run(() =>
            {
                NuevoBanco(Open<TTablaBancos>("Bancos"), "2100", "CaixaBank", "CAIXESBBXXX");
                TTablaCuentasBancarias tabla = Open<TTablaCuentasBancarias>("Cuentas bancarias");
                // Declared outside the handler because the messages are checked after the editor
                // has closed and the link click has returned.
                List<string> mensajes = null;
                When<TEditorCuentaBancaria>(editor =>
                {
                    // Nested inside the editor handler because the bank picker only opens once the
                    // editor is showing and LabelBanco is clicked.
                    When<TBuscarBanco>(buscar =>
                    {
                        Forms.Select(Forms.Field<TListView>(buscar, "ListView1"), 0);
                        Forms.Click(Forms.Field<TButton>(buscar, "BotonAceptar"));
                    });
                    Forms.Click(Forms.Field<TComboLabel>(editor, "LabelBanco"));
                    TEdit iban = Forms.Field<TEdit>(editor, "EditIBAN");
                    iban.Text = "21000418450200051332";
                    // Builds the full IBAN from the 20-digit account number: the country code and
                    // check digits are placed in front, as the next assertion shows.
                    Forms.Click(Forms.Field<TButton>(editor, "tButton4"));
                    Assert.Equal("ES9121000418450200051332", iban.Text);
                    // Collects the text of the one message box that the check button shows.
                    mensajes = Forms.Answer(1);
                    Forms.Click(Forms.Field<TButton>(editor, "tButton3"));
                    Forms.Click(Forms.Field<TButton>(editor, "BotonAceptar"));
                });
                Forms.Click(Forms.Field<TLink>(tabla, "tLink1"));
                Assert.Equal(new[] { "La cuenta es válida" }, mensajes);

                TListView lista = Forms.Field<TListView>(tabla, "ListView1");
                Forms.Select(lista, 0);
                TCuentaBancaria cuenta = lista.SelectedTag<TCuentaBancaria>();
                Assert.Equal("CaixaBank", cuenta.Banco.Nombre);
                // The stored IBAN is shown in groups of four characters.
                Assert.Equal("ES91 2100 0418 4502 0005 1332", cuenta.GetIBANString());
                Forms.Field<TEdit>(tabla, "EditFiltro").Text = "santander";
                Assert.Equal(0, lista.CountItems);
                // The filter matches the spaced IBAN form and ignores case.
                Forms.Field<TEdit>(tabla, "EditFiltro").Text = "es91 2100";
                Assert.Equal(1, lista.CountItems);

                Forms.Select(lista, 0);
                When<TBorrarCuentaBancaria>(borrar => Forms.Click(Forms.Field<TButton>(borrar, "BotonAceptar")));
                Forms.Click(Forms.Field<TLink>(tabla, "LinkBorrar"));
                Assert.Equal(0, lista.CountItems);
                // Reads the table directly, so the test proves the account was deleted from
                // storage and not just from the list.
                var cuentas = new TCuentaBancariaList();
                cuentas.Select();
                Assert.Empty(cuentas);
            });
        }

        [Fact]
        public void TheAccountEditorChecksTheControlDigitsAndCannotBuildAnIBANFromAShortNumber()
        {
            using (new TestDatabase().WithSchema())
            using (var editor = new TEditorCuentaBancaria(0))
            {
                editor.Show();
                TEdit iban = Forms.Field<TEdit>(editor, "EditIBAN");
                // Collects the next three message boxes in the order they appear: two checks and
                // one failed build.
                List<string> mensajes = Forms.Answer(3);
                iban.Text = "ES4220850103901234500006";
                Forms.Click(Forms.Field<TButton>(editor, "tButton3"));
                iban.Text = "ES9121000418450200051333";
                Forms.Click(Forms.Field<TButton>(editor, "tButton3"));
                // This number has 19 digits, one fewer than the account above, so no IBAN can be
                // built from it.
                iban.Text = "2100041845020005133";
                Forms.Click(Forms.Field<TButton>(editor, "tButton4"));
                Assert.Equal(new[] { "La cuenta es válida", "La cuenta es incorrecta", "No se puede calcular el IBAN de esta cuenta" }, mensajes);
                // A failed build leaves the typed text as it was.
                Assert.Equal("2100041845020005133", iban.Text);
            }
        }

        [Fact]
        public void TheBancoEditorRefusesABancoWithoutName()
        {
            using (new TestDatabase().WithSchema())
            using (var editor = new TEditorBanco(0))
            {
                editor.Show();
                Forms.Field<TEdit>(editor, "EditBIC").Text = "CAIXESBBXXX";
                List<string> mensajes = Forms.Answer(1);
                Forms.Click(Forms.Field<TButton>(editor, "BotonAceptar"));
                // The refusal message ends with a newline.
                Assert.Equal(new[] { "Falta el nombre\n" }, mensajes);
                Assert.NotEqual(DialogResult.OK, editor.DialogResult);
                var bancos = new TBancoList();
                bancos.Select();
                Assert.Empty(bancos);
            }
        }
    }
}
