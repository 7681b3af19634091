using System;
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Row of tabs drawn along the bottom edge. Text is the caption of the selected tab, and
    /// setting it selects the tab of that caption. A click, SelectNextTab or SelectPriorTab
    /// changes the selection and raises OnTabChanged.
    /// </summary>
    public class TTab : Control
    {
        private string[] _Tabs = new string[0];
        private int _SelectedIndex = -1;
        private Color _TabBackColor = Color.FromArgb(240, 240, 240);
        private Color _TabBorderColor = Color.Silver;
        private Color _TabForeColor = Color.Black;
        private Color _DisabledForeColor = Color.Silver;
        private Padding _TabMargins = new Padding(5);
        private int _TabWidth;
        private int _TabMaxWidth;

        public event Action OnTabChanged;

        public TTab()
        {
            SetStyle(ControlStyles.UserPaint |
                     ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.ResizeRedraw, true);
            TabStop = false;
        }

        protected override Size DefaultSize { get { return new Size(400, 34); } }

        #region Propiedades
        /// <summary> Captions of the tabs; the first one is selected when they are set. </summary>
        public string[] Tabs
        {
            get { return _Tabs; }
            set
            {
                _Tabs = value ?? new string[0];
                _SelectedIndex = _Tabs.Length > 0 ? 0 : -1;
                base.Text = _SelectedIndex >= 0 ? _Tabs[0] : "";
                Invalidate();
            }
        }

        public int SelectedIndex { get { return _SelectedIndex; } }

        /// <summary> Selects the tab with this caption; an unknown caption changes nothing. </summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                int index = Array.IndexOf(_Tabs, value);
                if (index >= 0)
                {
                    Select(index);
                }
            }
        }

        public Color TabBackColor { get { return _TabBackColor; } set { _TabBackColor = value; Invalidate(); } }
        public Color TabBorderColor { get { return _TabBorderColor; } set { _TabBorderColor = value; Invalidate(); } }
        public Color TabForeColor { get { return _TabForeColor; } set { _TabForeColor = value; Invalidate(); } }
        public Color DisabledForeColor { get { return _DisabledForeColor; } set { _DisabledForeColor = value; Invalidate(); } }
        /// <summary> Space between each caption and the edges of its tab. </summary>
        public Padding TabMargins { get { return _TabMargins; } set { _TabMargins = value; Invalidate(); } }
        /// <summary> Fixed width of every tab; 0 fits each tab to its caption. </summary>
        public int TabWidth { get { return _TabWidth; } set { _TabWidth = value; Invalidate(); } }
        /// <summary> Largest width of a tab; 0 sets no limit. </summary>
        public int TabMaxWidth { get { return _TabMaxWidth; } set { _TabMaxWidth = value; Invalidate(); } }
        #endregion

        #region Selección
        private void Select(int index)
        {
            if (index != _SelectedIndex && index >= 0 && index < _Tabs.Length)
            {
                _SelectedIndex = index;
                base.Text = _Tabs[index];
                Invalidate();
                OnTabChanged?.Invoke();
            }
        }

        /// <summary> Moves to the next tab, from the last one back to the first. </summary>
        public void SelectNextTab()
        {
            if (_Tabs.Length > 0)
            {
                Select((_SelectedIndex + 1) % _Tabs.Length);
            }
        }

        /// <summary> Moves to the previous tab, from the first one to the last. </summary>
        public void SelectPriorTab()
        {
            if (_Tabs.Length > 0)
            {
                Select((_SelectedIndex - 1 + _Tabs.Length) % _Tabs.Length);
            }
        }

        private Rectangle[] GetTabRects()
        {
            Rectangle[] result = new Rectangle[_Tabs.Length];
            int x = Padding.Left;
            for (int i = 0; i < _Tabs.Length; i++)
            {
                int width = _TabWidth;
                if (width <= 0)
                {
                    width = TextRenderer.MeasureText(_Tabs[i], Font).Width + _TabMargins.Horizontal;
                }
                if (_TabMaxWidth > 0 && width > _TabMaxWidth)
                {
                    width = _TabMaxWidth;
                }
                result[i] = new Rectangle(x, Padding.Top, width, Height - 1 - Padding.Top);
                x += width;
            }
            return result;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            if (e.Button == MouseButtons.Left && Enabled)
            {
                Rectangle[] rects = GetTabRects();
                for (int i = 0; i < rects.Length; i++)
                {
                    if (rects[i].Contains(e.Location))
                    {
                        Select(i);
                        break;
                    }
                }
            }
        }
        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);

            Rectangle[] rects = GetTabRects();
            int bottom = Height - 1;
            TextFormatFlags tff = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis;

            using (Pen pen = new Pen(_TabBorderColor))
            {
                for (int i = 0; i < rects.Length; i++)
                {
                    Rectangle r = rects[i];
                    bool selected = i == _SelectedIndex;
                    Color fore = !Enabled ? _DisabledForeColor : (selected ? _TabForeColor : ForeColor);

                    if (selected)
                    {
                        using (Brush brush = new SolidBrush(_TabBackColor))
                            e.Graphics.FillRectangle(brush, r);
                        e.Graphics.DrawLine(pen, r.Left, r.Top, r.Right, r.Top);
                        e.Graphics.DrawLine(pen, r.Left, r.Top, r.Left, bottom);
                        e.Graphics.DrawLine(pen, r.Right, r.Top, r.Right, bottom);
                    }

                    Rectangle textRect = new Rectangle(r.Left + _TabMargins.Left, r.Top + _TabMargins.Top,
                        r.Width - _TabMargins.Horizontal, r.Height - _TabMargins.Vertical);
                    TextRenderer.DrawText(e.Graphics, _Tabs[i], Font, textRect, fore, tff);
                }

                // The base line runs under every tab but the selected one, which stays open
                // towards the page below it.
                if (_SelectedIndex >= 0)
                {
                    Rectangle s = rects[_SelectedIndex];
                    e.Graphics.DrawLine(pen, 0, bottom, s.Left, bottom);
                    e.Graphics.DrawLine(pen, s.Right, bottom, Width, bottom);
                }
                else
                {
                    e.Graphics.DrawLine(pen, 0, bottom, Width, bottom);
                }
            }
        }
    }
}
