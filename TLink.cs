/*
 * Link-style control drawn by hand. Hovering swaps in an underlined copy of the font and repaints.
 * With AutoSize on, changes to the text or font resize the width to the measured text. A single
 * left click while enabled drops down Menu below the control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Clickable text, underlined while the mouse is over it. With a Menu, a left click opens it
    /// below the text, as TButton.Menu does.
    /// </summary>
    public class TLink : Control
    {
        /// <summary>
        /// Set by the mouse enter and leave events; GetFont reads it to choose the underlined font.
        /// </summary>
        private bool MouseInside;
        private bool _AutoSize;

        public TLink()
        {
            SetStyle(ControlStyles.UserPaint |
                     ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
            Cursor = Cursors.Hand;
            ForeColor = Color.SteelBlue;
        }

        protected override Size DefaultSize { get { return new Size(100, 20); } }

        /// <summary> Menú que se despliega al pulsar el enlace. </summary>
        public ContextMenuStrip Menu { get; set; }

        /// <summary> With AutoSize the width follows the text. </summary>
        public override bool AutoSize
        {
            get { return _AutoSize; }
            set
            {
                _AutoSize = value;
                FitToText();
            }
        }

        private void FitToText()
        {
            if (_AutoSize)
            {
                // The width is measured with the font in use, so it is the underlined one while
                // hovered. The 2 extra pixels give room at the edge.
                Width = TextRenderer.MeasureText(Text, GetFont()).Width + 2;
            }
        }

        private Font GetFont()
        {
            // The underlined font is a new object on each call. A caller that gets something other
            // than Font must dispose it, as OnPaint does.
            return MouseInside && Enabled ? new Font(Font, Font.Style | FontStyle.Underline) : Font;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            FitToText();
            Invalidate();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            FitToText();
            Invalidate();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Invalidate();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            MouseInside = true;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            MouseInside = false;
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            if (e.Clicks == 1 && e.Button == MouseButtons.Left && Menu != null && Enabled)
            {
                // Opens at the control's left edge, 2 pixels below its bottom. Double clicks,
                // other buttons, a missing Menu or a disabled link open nothing.
                Menu.Show(this, 0, Height + 2);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // A disabled link is drawn in GrayText and is never underlined, because GetFont checks
            // Enabled.
            Color color = Enabled ? ForeColor : SystemColors.GrayText;
            TextFormatFlags tff = TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis;
            Font font = GetFont();
            TextRenderer.DrawText(e.Graphics, Text, font, ClientRectangle, color, tff);
            // Only the temporary underlined copy is disposed; the control's own Font stays in use.
            if (font != Font)
            {
                font.Dispose();
            }
        }
    }
}
