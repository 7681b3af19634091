using System;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Panel with layers: each child's Tag holds the number of its layer, and only the children of
    /// the layer in ZIndex are visible. A child whose Tag is not a number is always shown.
    /// </summary>
    public class TPanel : Panel
    {
        private int _ZIndex;

        public event Action OnZIndexChanged;

        public int ZIndex
        {
            get { return _ZIndex; }
            set
            {
                bool changed = value != _ZIndex;
                _ZIndex = value;
                ShowLayer();
                if (changed)
                {
                    OnZIndexChanged?.Invoke();
                }
            }
        }

        private void ShowLayer()
        {
            SuspendLayout();
            foreach (Control control in Controls)
            {
                ShowIfInLayer(control);
            }
            ResumeLayout();
        }

        private void ShowIfInLayer(Control control)
        {
            int layer;
            if (control.Tag != null && int.TryParse(control.Tag.ToString(), out layer))
            {
                control.Visible = layer == _ZIndex;
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            ShowIfInLayer(e.Control);
        }
    }
}
