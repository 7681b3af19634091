/*
 * Tests the custom controls on their own: TEdit's text conversion, key filtering and Enter
 * handling, TPanel's tag-based layers and TTab's caption selection. Keystrokes are fed through
 * reflection into TEdit's private inner TextBox, so each check passes through the same filtering
 * that real typing does.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace fentaNix.Tests
{
    public class ControlTests
    {
        /// <summary>Types one character into the edit's text box, as the keyboard does.</summary>
        private static bool Accepts(TEdit edit, char c)
        {
            // Box is private and OnKeyPress is protected, so both are reached through reflection
            // to pass the key through TEdit's filter.
            TextBox box = (TextBox)typeof(TEdit).GetField("Box", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(edit);
            var args = new KeyPressEventArgs(c);
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { args });
            if (!args.Handled)
                box.SelectedText = args.KeyChar.ToString();
            return !args.Handled;
        }

        [Fact]
        public void EditConvertsGoodAndBadInput()
        {
            var edit = new TEdit();
            edit.Text = " 42 ";
            // The surrounding spaces are ignored for the number, while ToString returns the raw
            // text unchanged.
            Assert.Equal(42, edit.ToInt());
            Assert.Equal(" 42 ", edit.ToString());
            // Built from the current culture's separator so the test holds in any locale.
            edit.Text = "12" + System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator + "5";
            Assert.Equal(12.5m, edit.ToDecimal());
            edit.Text = new DateTime(2026, 3, 1).ToShortDateString();
            Assert.Equal(new DateTime(2026, 3, 1), edit.ToDateTime());

            edit.Text = "doce";
            // Unparsable text gives 0, or DateTime.MinValue for a date, rather than an exception.
            Assert.Equal(0, edit.ToInt());
            Assert.Equal(0m, edit.ToDecimal());
            Assert.Equal(DateTime.MinValue, edit.ToDateTime());
        }

        [Fact]
        public void EditTakesOnlyTheKeysItsDataTypeUses()
        {
            var text = new TEdit { DataType = TEdit.TDataType.String };
            Assert.True(Accepts(text, 'a'));

            var entero = new TEdit { DataType = TEdit.TDataType.Integer, PermitirNegativos = false };
            Assert.True(Accepts(entero, '7'));
            Assert.False(Accepts(entero, 'a'));
            Assert.False(Accepts(entero, '-'));
            Assert.False(Accepts(entero, '.'));

            var importe = new TEdit { DataType = TEdit.TDataType.Decimal, Decimals = 2, PermitirNegativos = true };
            Assert.True(Accepts(importe, '-'));
            Assert.True(Accepts(importe, '3'));
            Assert.True(Accepts(importe, '.'));
            Assert.False(Accepts(importe, ','));
            Assert.True(Accepts(importe, '5'));
            // The characters '-', '3', '.' and '5' were accepted in turn, and they read back as
            // −3.5.
            Assert.Equal(-3.5m, importe.ToDecimal());

            var fecha = new TEdit { DataType = TEdit.TDataType.Date };
            Assert.True(Accepts(fecha, '1'));
            Assert.True(Accepts(fecha, '/'));
            Assert.False(Accepts(fecha, 'x'));
        }

        [Fact]
        public void EditHandsEnterToTheFormThenToOnControlReturnPressed()
        {
            var edit = new TEdit();
            var order = new System.Collections.Generic.List<string>();
            edit.KeyDown += (s, e) => order.Add(e.KeyCode == Keys.Return ? "KeyDown" : "other");
            edit.OnControlReturnPressed += () => order.Add("Return");
            TextBox box = (TextBox)typeof(TEdit).GetField("Box", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(edit);
            Forms.Key(box, Keys.Return);
            // KeyDown reaches listeners before OnControlReturnPressed fires.
            Assert.Equal(new[] { "KeyDown", "Return" }, order);
        }

        [Fact]
        public void PanelShowsOnlyTheLayerInZIndex()
        {
            using (var form = new Form())
            {
                var panel = new TPanel();
                // One Tag is the integer 0 and the other is the string "3"; both count as layer
                // numbers.
                var crm = new Button { Tag = 0 };
                var varios = new Button { Tag = "3" };
                var always = new Label();
                panel.Controls.Add(crm);
                panel.Controls.Add(varios);
                panel.Controls.Add(always);
                form.Controls.Add(panel);
                form.Show();
                int changes = 0;
                panel.OnZIndexChanged += () => changes++;

                // With the default ZIndex, only the layer tagged 0 is shown.
                Assert.True(crm.Visible);
                Assert.False(varios.Visible);
                panel.ZIndex = 3;
                Assert.False(crm.Visible);
                Assert.True(varios.Visible);
                // A control without a Tag is visible on every layer.
                Assert.True(always.Visible);
                panel.ZIndex = 3;
                // Setting the same ZIndex a second time raises no second change event.
                Assert.Equal(1, changes);
            }
        }

        [Fact]
        public void TabSelectsByCaptionAndWrapsAround()
        {
            var tab = new TTab { Tabs = new[] { "GENERAL", "FACTURACIÓN", "ENVÍO" } };
            int changes = 0;
            tab.OnTabChanged += () => changes++;
            Assert.Equal(0, tab.SelectedIndex);
            Assert.Equal("GENERAL", tab.Text);

            tab.Text = "ENVÍO";
            Assert.Equal(2, tab.SelectedIndex);
            tab.SelectNextTab();
            // Moving next from the last tab wraps round to the first.
            Assert.Equal(0, tab.SelectedIndex);
            tab.SelectPriorTab();
            // Moving back from the first tab wraps round to the last.
            Assert.Equal("ENVÍO", tab.Text);
            tab.Text = "NINGUNA";
            // An unknown caption leaves the selection where it was.
            Assert.Equal(2, tab.SelectedIndex);
            // The three changes are setting "ENVÍO", moving next and moving back; the unknown
            // caption adds none.
            Assert.Equal(3, changes);
        }
    }
}
