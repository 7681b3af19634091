/*
 * Paints a focusable, label-like field: a bold or italic caption, the control's Text after it and
 * an optional right-aligned bitmap. The border and background change while the control has focus.
 * It keeps no item list. Ctrl+Enter, Back, Space and Insert raise Click, Delete raises
 * OnDeleteKeyDown, and Enter, Up and Down call SelectNext or SelectPrior. Most property setters
 * invalidate, and focus, margin and text changes repaint, so OnPaint redraws from the current
 * state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix
{
    public class TComboLabel : Control
    {
        private Color _BorderColor = Color.Silver;
        private Boolean _BorderVisible = true;
        private Color _FocusedBackColor = Color.FromArgb(255, 255, 200);
        private string _Comment = "";
        private Color _CommentColor = System.Drawing.Color.Gray;
        private Boolean _CommentBold = true;
        private Boolean _CommentItalic;
        private Bitmap _Image;

        public TComboLabel()
        {
            // Selectable lets the control take focus and keyboard input; the paint styles make
            // OnPaint draw everything itself into a double buffer.
            SetStyle(ControlStyles.UserPaint |
                     ControlStyles.Selectable |
                     ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer, true);

            DoubleBuffered = true;
            TabStop = true;
            Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Base disposal runs first, then the owned image is released, and OnDeleteKeyDown
        /// subscribers are dropped so the control no longer references them.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (!IsDisposed)
            {
                base.Dispose(disposing);

                if (disposing)
                {
                    DisposeImage();
                }

                OnDeleteKeyDown = null;
            }
        }

        private void DisposeImage()
        {
            if (_Image != null)
            {
                _Image.Dispose();
                _Image = null;
            }
        }

        public Color BorderColor
        {
            get { return _BorderColor; }
            set
            {
                if (_BorderColor != value)
                {
                    _BorderColor = value;
                    Invalidate();
                }
            }
        }

        public Boolean BorderVisible
        {
            get { return _BorderVisible; }
            set
            {
                _BorderVisible = value;
                Invalidate();
            }
        }

        public Color FocusedBackColor
        {
            get { return _FocusedBackColor; }
            set { _FocusedBackColor = value; }
        }

        /// <summary>
        /// Assigning a different bitmap disposes the previous one, and assigning the same instance
        /// keeps it; the control owns whatever bitmap it holds.
        /// </summary>
        public Bitmap Image
        {
            get { return this._Image; }
            set
            {
                if (!ReferenceEquals(_Image, value)) DisposeImage();
                this._Image = value;
                Invalidate();
            }
        }

        public String Comment
        {
            get { return _Comment; }
            set
            {
                _Comment = value;
                Invalidate();
            }
        }

        public Color CommentColor
        {
            get { return _CommentColor; }
            set
            {
                _CommentColor = value;
                Invalidate();
            }
        }

        public Boolean CommentBold
        {
            get { return _CommentBold; }
            set
            {
                if (value != _CommentBold)
                {
                    _CommentBold = value;
                    Invalidate();
                }
            }
        }

        public Boolean CommentItalic
        {
            get { return _CommentItalic; }
            set
            {
                if (value != _CommentItalic)
                {
                    _CommentItalic = value;
                    Invalidate();
                }
            }
        }

        protected override Size DefaultSize
        {
            get
            {
                return new Size(200, 26);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The background uses FocusedBackColor while focused. With BorderVisible off, the
            // unfocused border is drawn in BackColor, which matches the cleared background.
            Color bc = GetBackColor();
            int H = Height - 1;
            TextFormatFlags tff = TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter;
            // Starts at Margin.Left and grows by the caption's measured width, marking where the
            // value text begins.
            int commentWidth = Margin.Left;

            e.Graphics.Clear(bc);

            // Borde
            int linewidth;
            Color BorderColor;
            Rectangle borderRect;

            if (Focused)
            {
                linewidth = 2;
                BorderColor = Color.SteelBlue;
                borderRect = new Rectangle(1, 1, Width - 2, Height - 2);
            }
            else
            {
                linewidth = 1;
                BorderColor = this.BorderVisible ? this.BorderColor : BackColor;
                borderRect = new Rectangle(0, 0, Width - 1, Height - 1);
            }

            using (Pen p = new Pen(BorderColor, linewidth))
                e.Graphics.DrawRectangle(p, borderRect);

            if (Comment != "")
            {
                FontStyle fontStyle = FontStyle.Regular;
                if (CommentBold) fontStyle |= FontStyle.Bold;
                if (CommentItalic) fontStyle |= FontStyle.Italic;

                using (Font f = new Font(Font, fontStyle))
                {
                    // The caption is drawn across the full width between the margins; only its
                    // measured width decides where Text starts.
                    int width = Width - Margin.Left - Margin.Right;
                    Rectangle rect = new Rectangle(Margin.Left, 0, width, H);

                    TextRenderer.DrawText(e.Graphics, Comment, f, rect, CommentColor, bc, tff);

                    Size s = TextRenderer.MeasureText(Comment, f);
                    commentWidth += s.Width;
                }
            }

            // Example with Width 200, margins 3, a caption measuring 40 and a 16-pixel image:
            // commentWidth = 43 and textWidth = 200 - 43 - 3 - 16 = 138. Text spans x 43 to 181,
            // and the image sits at X1 = 200 - 16 - 3 = 181.
            int textWidth = Width - commentWidth - Margin.Right;
            if (Image != null) textWidth -= Image.Width;

            Rectangle rectText = new Rectangle(commentWidth, 0, textWidth, H);

            TextRenderer.DrawText(e.Graphics, Text, Font, rectText, ForeColor, bc, tff);

            if (Image != null)
            {
                int Y1 = (Height - Image.Height) / 2;
                int W1 = Width - Image.Width;
                int X1 = W1 - Margin.Right;
                e.Graphics.DrawImage(Image, X1, Y1);
            }
        }

        private Color GetBackColor()
        {
            Color c = BackColor;
            if (Focused) c = FocusedBackColor;
            return c;
        }

        private Rectangle GetTextRect()
        {
            int iw = Image == null ? 0 : Image.Width;
            return new Rectangle(
                        Margin.Left,
                        Margin.Top,
                        Width - 1 - iw - Margin.Right - Margin.Left,
                        Height - 1 - Margin.Bottom - Margin.Top);
        }

        /// <summary>
        /// Clicking focuses the control when it is a tab stop, which repaints it through
        /// OnGotFocus.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            if (TabStop)
            {
                Focus();
            }
        }

        protected override void OnMarginChanged(EventArgs e)
        {
            base.OnMarginChanged(e);
            Invalidate();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        /// <summary>
        /// Return, Up and Down are declared input keys so they reach OnKeyDown instead of dialog
        /// handling.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Return:
                case Keys.Up:
                case Keys.Down:
                    return true;
                default:
                    return base.IsInputKey(keyData);
            }
        }

        /// <summary>
        /// Raised on the Delete key, with no arguments.
        /// </summary>
        public event Action OnDeleteKeyDown;

        /// <summary>
        /// Keys mapped to OnClick pass their KeyEventArgs as the event arguments, so Click handlers
        /// receive a KeyEventArgs rather than mouse arguments. Handled keys skip base.OnKeyDown, so
        /// KeyDown subscribers never see them.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    if (e.Control)
                        OnClick(e);
                    else if (e.Shift)
                        this.SelectPrior();
                    else
                        this.SelectNext();
                    break;
                case Keys.Down:
                    this.SelectNext();
                    break;
                case Keys.Up:
                    this.SelectPrior();
                    break;
                case Keys.Back:
                case Keys.Space:
                case Keys.Insert:
                    OnClick(e);
                    break;
                case Keys.Delete:
                    if (OnDeleteKeyDown != null) OnDeleteKeyDown();
                    break;
                default:
                    base.OnKeyDown(e);
                    break;
            }
        }
    }
}
