using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace fentaNix.Tests
{
    public class ListViewTests
    {
        /// <summary>A TListView whose rows are selected with the keyboard, as a user does.</summary>
        private sealed class KeyListView : TListView
        {
            public void Press(Keys key) => OnKeyDown(new KeyEventArgs(key));
        }

        private sealed class OtherTag { }

        [Fact]
        public void RowsAddedAsThePagesAddThemAreCountedSelectedByTagAndCleared()
        {
            using (var list = new KeyListView())
            {
                list.Columns = new TListViewColumn[] { new TListViewColumn { Text = "Código", Width = 100 } };

                // As the pages fill the list: a new row from GetNewItem, then its cells and tag.
                list.BeginUpdate();
                list.ClearItems();
                foreach (string code in new[] { "A", "B" })
                {
                    TListViewItem item = list.GetNewItem();
                    item.AddSubItem(code);
                    item.Tag = code;
                }
                list.EndUpdate();

                Assert.Equal(2, list.CountItems);
                Assert.Null(list.SelectedItem);
                Assert.Null(list.SelectedTag<string>());

                list.Press(Keys.Down);
                list.Press(Keys.Down);
                Assert.Equal("B", list.SelectedTag<string>());
                Assert.Equal(new[] { "B" }, list.SelectedItem.SubItems);
                Assert.Null(list.SelectedTag<OtherTag>());

                list.ClearItems();
                Assert.Equal(0, list.CountItems);
                Assert.Null(list.SelectedItem);
                Assert.Null(list.SelectedTag<string>());

                // A long list scrolled to its end, cleared before a paint and filled with one row, paints.
                list.Size = new Size(200, 100);
                for (int i = 0; i < 30; i++)
                    list.GetNewItem().AddSubItem(i.ToString());
                using (var bitmap = new Bitmap(200, 100))
                {
                    list.DrawToBitmap(bitmap, list.ClientRectangle);
                    list.Press(Keys.End);
                    list.ClearItems();
                    list.GetNewItem().AddSubItem("A");
                    list.DrawToBitmap(bitmap, list.ClientRectangle);
                }
            }
        }
    }
}
