/*
 * Holds one row: a checked flag used in multi-select mode, an arbitrary Tag, an image index where
 * -1 means none, and the cell texts in SubItems, one string per column from the left.
 */
using System.Collections.Generic;

namespace fentaNix
{
    public class TListViewItem
    {

        #region " PROPIEDADES "

        private bool _Selected;

        public bool Selected
        {
            get { return _Selected; }
            set { _Selected = value; }
        }

        private object _Tag;

        public object Tag
        {
            get { return _Tag; }
            set { _Tag = value; }
        }

        private List<string> _SubItems = new List<string>();

        private int _ImageIndex = -1;

        public int ImageIndex
        {
            get { return _ImageIndex; }
            set { _ImageIndex = value; }
        }

        public List<string> SubItems
        {
            get { return _SubItems; }
        }

        #endregion
    }
}
