/*
 * Holds one column: its header caption, the horizontal alignment used for both header and cell
 * text, its width in pixels (100 by default) and whether its right edge can be dragged. TListView
 * rescales Width on each paint, so the stored value changes.
 */
using System.Windows.Forms;

namespace fentaNix
{
    public class TListViewColumn
    {
        public TListViewColumn()
        {

        }

        #region " PROPIEDADES "

        private HorizontalAlignment _TextAlign;

        private string _Text = "";

        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }

        public HorizontalAlignment TextAlign
        {
            get { return _TextAlign; }
            set
            {
                _TextAlign = value;
            }
        }

        private int _Width = 100;

        public int Width
        {
            get { return _Width; }
            set { _Width = value; }
        }

        private bool _Sizeable = true;

        public bool Resizable
        {
            get { return _Sizeable; }
            set { _Sizeable = value; }
        }

        #endregion
    }
}
