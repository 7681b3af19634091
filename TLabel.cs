using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Field caption: the text, then a dotted leader in DotColor up to the right edge, so the
    /// caption runs into the field beside it.
    /// </summary>
    public class TLabel : Control
    {
        private Color _DotColor = Color.DarkGray;

        public TLabel()
        {
            SetStyle(ControlStyles.UserPaint |
                     ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
        }

        protected override Size DefaultSize { get { return new Size(115, 24); } }

        /// <summary> Color de los puntos que siguen al texto. </summary>
        public Color DotColor
        {
            get { return _DotColor; }
            set
            {
                _DotColor = value;
                Invalidate();
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            TextFormatFlags tff = TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis;
            Rectangle rect = new Rectangle(0, 0, Width, Height);
            TextRenderer.DrawText(e.Graphics, Text, Font, rect, ForeColor, tff);

            // The leader starts 3 pixels after the text and stops 2 before the edge; a text as wide
            // as the control leaves no room for it.
            int x1 = TextRenderer.MeasureText(e.Graphics, Text, Font, Size, tff).Width + 3;
            int x2 = Width - 2;
            if (x2 > x1)
            {
                int y = Height / 2 + Font.Height / 2 - 2;
                using (Pen pen = new Pen(DotColor))
                {
                    pen.DashStyle = DashStyle.Dot;
                    e.Graphics.DrawLine(pen, x1, y, x2, y);
                }
            }
        }
    }
}
