using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Edit box with an optional caption (Comment) inside its border, on the left, CommentWidth
    /// pixels wide. DataType says what the field holds; numbers and dates accept only the keys
    /// they can use, and ToInt, ToDecimal and ToDateTime read the text back. ToString gives the
    /// text as it is.
    /// </summary>
    public class TEdit : Control
    {
        /// <summary> Kind of data the field holds. </summary>
        public enum TDataType
        {
            String,
            Integer,
            Decimal,
            Date
        }

        private readonly TextBox Box;
        private Color _BorderColor = Color.Silver;
        private Color _FocusedBackColor = Color.FromArgb(255, 255, 200);
        private string _Comment = "";
        private Color _CommentColor = Color.Black;
        private bool _CommentBold = true;
        private bool _CommentItalic;
        private int _CommentWidth;

        /// <summary> Enter pressed in the field; without a handler Enter moves to the next field. </summary>
        public event Action OnControlReturnPressed;

        public TEdit()
        {
            SetStyle(ControlStyles.UserPaint |
                     ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.ResizeRedraw |
                     ControlStyles.Selectable, true);

            Box = new TextBox();
            Box.BorderStyle = BorderStyle.None;
            Box.TextChanged += (sender, e) => OnTextChanged(e);
            Box.KeyDown += (sender, e) => OnKeyDown(e);
            Box.KeyPress += BoxKeyPress;
            Box.Enter += (sender, e) => SetFocusedLook(true);
            Box.Leave += BoxLeave;
            Controls.Add(Box);

            DataType = TDataType.String;
            PermitirNegativos = true;
            UseDecimalSeparator = true;
            BackColor = Color.White;
            Cursor = Cursors.IBeam;
        }

        protected override Size DefaultSize { get { return new Size(200, 24); } }

        #region Propiedades
        public TDataType DataType { get; set; }
        /// <summary> Decimal places a Decimal field is written with when it is left. </summary>
        public int Decimals { get; set; }
        public bool PermitirNegativos { get; set; }
        /// <summary> In a Decimal field, '.' and ',' both type the culture's decimal separator. </summary>
        public bool UseDecimalSeparator { get; set; }

        public Color BorderColor { get { return _BorderColor; } set { _BorderColor = value; Invalidate(); } }
        public Color FocusedBackColor { get { return _FocusedBackColor; } set { _FocusedBackColor = value; } }
        public string Comment { get { return _Comment; } set { _Comment = value ?? ""; Invalidate(); } }
        public Color CommentColor { get { return _CommentColor; } set { _CommentColor = value; Invalidate(); } }
        public bool CommentBold { get { return _CommentBold; } set { _CommentBold = value; Invalidate(); } }
        public bool CommentItalic { get { return _CommentItalic; } set { _CommentItalic = value; Invalidate(); } }
        public int CommentWidth { get { return _CommentWidth; } set { _CommentWidth = value; LayoutBox(); Invalidate(); } }

        public bool ReadOnly { get { return Box.ReadOnly; } set { Box.ReadOnly = value; } }
        public bool Multiline { get { return Box.Multiline; } set { Box.Multiline = value; Box.ScrollBars = value ? ScrollBars.Vertical : ScrollBars.None; LayoutBox(); } }
        public int MaxLength { get { return Box.MaxLength; } set { Box.MaxLength = value; } }
        public CharacterCasing CharacterCasing { get { return Box.CharacterCasing; } set { Box.CharacterCasing = value; } }
        public HorizontalAlignment TextAlign { get { return Box.TextAlign; } set { Box.TextAlign = value; } }
        public bool UseSystemPasswordChar { get { return Box.UseSystemPasswordChar; } set { Box.UseSystemPasswordChar = value; } }

        public override string Text { get { return Box.Text; } set { Box.Text = value; } }

        public override Color BackColor { get { return base.BackColor; } set { base.BackColor = value; Box.BackColor = value; } }
        public override Color ForeColor { get { return base.ForeColor; } set { base.ForeColor = value; Box.ForeColor = value; } }
        public override Cursor Cursor { get { return base.Cursor; } set { base.Cursor = value; if (Box != null) Box.Cursor = value; } }
        #endregion

        #region Conversiones
        public override string ToString()
        {
            return Text;
        }

        /// <summary> The text as a whole number; 0 when it is not one. </summary>
        public int ToInt()
        {
            return Text.Trim().ToInt();
        }

        /// <summary> The text as a number in the current culture; 0 when it is not one. </summary>
        public decimal ToDecimal()
        {
            return Text.Trim().AsDecimal();
        }

        /// <summary> The text as a date in the current culture; DateTime.MinValue (no date) when it is not one. </summary>
        public DateTime ToDateTime()
        {
            DateTime result;
            return DateTime.TryParse(Text.Trim(), out result) ? result : DateTime.MinValue;
        }
        #endregion

        #region Teclado
        private void BoxKeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar) || DataType == TDataType.String || ReadOnly)
            {
                return;
            }

            string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            char c = e.KeyChar;
            bool ok = char.IsDigit(c);

            if (c == '-' && DataType != TDataType.Date)
            {
                ok = PermitirNegativos && Box.SelectionStart == 0 && !Box.Text.Contains("-");
            }
            else if (DataType == TDataType.Decimal && (c == '.' || c == ',') && Decimals > 0)
            {
                // The separator goes in once; with UseDecimalSeparator either key types it.
                if (UseDecimalSeparator && separator.Length == 1)
                {
                    e.KeyChar = c = separator[0];
                }
                ok = c.ToString() == separator && !Box.Text.Contains(separator);
            }
            else if (DataType == TDataType.Date)
            {
                ok = ok || c == '/' || c == '-';
            }

            e.Handled = !ok;
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.Return || base.IsInputKey(keyData);
        }

        /// <summary>
        /// KeyDown is raised first, so a form can act on Enter (a code typed in the field); then
        /// Enter goes to OnControlReturnPressed or to the next field, unless a handler took it.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && e.KeyCode == Keys.Return && !e.Control && !(Multiline && !e.Shift))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (OnControlReturnPressed != null && !e.Shift)
                    OnControlReturnPressed();
                else if (e.Shift)
                    this.SelectPrior();
                else
                    this.SelectNext();
            }
        }
        #endregion

        #region Foco y dibujo
        private void BoxLeave(object sender, EventArgs e)
        {
            SetFocusedLook(false);

            // A Decimal field is written back with its decimal places; text that is not a
            // number stays as typed.
            decimal value;
            if (DataType == TDataType.Decimal && Text.Trim() != "" && decimal.TryParse(Text.Trim(), out value))
            {
                Text = value.ToString("F" + Math.Max(0, Decimals));
            }
        }

        private void SetFocusedLook(bool focused)
        {
            Box.BackColor = focused && !ReadOnly ? FocusedBackColor : BackColor;
            Invalidate();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Box.Focus();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Box.Focus();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            Box.Font = Font;
            LayoutBox();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutBox();
        }

        private void LayoutBox()
        {
            int left = _CommentWidth + 4;
            int width = Math.Max(1, Width - left - 4);
            if (Box.Multiline)
            {
                Box.SetBounds(left, 3, width, Math.Max(1, Height - 6));
            }
            else
            {
                Box.SetBounds(left, Math.Max(1, (Height - Box.PreferredHeight) / 2), width, Box.PreferredHeight);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            bool focused = Box.Focused;
            Color back = focused && !ReadOnly ? FocusedBackColor : BackColor;
            e.Graphics.Clear(back);

            if (_Comment != "" && _CommentWidth > 0)
            {
                FontStyle style = FontStyle.Regular;
                if (_CommentBold) style |= FontStyle.Bold;
                if (_CommentItalic) style |= FontStyle.Italic;
                using (Font f = new Font(Font, style))
                {
                    Rectangle rect = new Rectangle(3, 0, _CommentWidth, Height);
                    TextRenderer.DrawText(e.Graphics, _Comment, f, rect, _CommentColor,
                        TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                }
            }

            // The border thickens to 2 pixels while the field has the focus, as in TComboLabel.
            if (focused)
            {
                using (Pen p = new Pen(Color.SteelBlue, 2))
                    e.Graphics.DrawRectangle(p, new Rectangle(1, 1, Width - 2, Height - 2));
            }
            else
            {
                using (Pen p = new Pen(_BorderColor))
                    e.Graphics.DrawRectangle(p, new Rectangle(0, 0, Width - 1, Height - 1));
            }
        }
        #endregion
    }
}
