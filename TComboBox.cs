/*
 * Draws a single-line drop-down selector that keeps its own selected index. It paints an optional
 * caption, then the chosen item or a placeholder, an optional right-aligned bitmap and a border
 * that changes with focus. The items live in an owner-drawn ListBox, wrapped in a
 * ToolStripControlHost and shown in the nested drop-down subclass just below the control. Mouse
 * clicks and keys open the drop-down or step the selection. A click, or hovering and then pressing
 * Enter in the list, copies the list's index into SelectedIndex, which repaints and raises
 * SelectedIndexChanged. The ClickEnabled flag links the drop-down closing to the next mouse-down
 * on the control.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace fentaNix
{
    public class TComboBox : Control
    {
        /// <summary>
        /// Cleared by PopVisibleChangedHandler when the drop-down hides while the left button is
        /// held over this control. OnMouseDown then closes instead of reopening and sets the flag
        /// back to true, so clicking the control while the list is open does not reopen it straight
        /// away.
        /// </summary>
        private bool ClickEnabled = true;
        private Color _BorderColor = Color.Empty;
        private Color _ActiveBackColor = Color.Empty;
        private string _Comment = "";
        private Color _CommentForeColor = Color.Gray;
        /// <summary>
        /// Zero means the caption width is measured from its text on every paint; any other value
        /// fixes the caption column width in pixels.
        /// </summary>
        private int _CommentWidth;
        private bool _CommentBold = true;
        private bool _CommentItalic;
        private Color _NullColor = Color.Gray;
        /// <summary>
        /// -1 means no selection and shows _NullText in _NullColor; any other value is an index
        /// into Lista.Items.
        /// </summary>
        private int _SelectedIndex = -1;
        private string _NullText = "Seleccione un elemento";
        private string _Text = String.Empty;
        private Bitmap _Image;

        /// <summary>
        /// Holds the items. Its own SelectedIndex tracks the highlighted row while the drop-down is
        /// open, and it is copied into _SelectedIndex only on a click or Enter in the list, or by
        /// the Left/Right stepping helpers.
        /// </summary>
        private ListBox Lista;
        private ToolStripControlHost Host;
        private TToolStripDropDown Pop;

        public TComboBox()
        {
            Lista = new ListBox();
            Lista.BorderStyle = BorderStyle.None;
            Lista.DrawMode = DrawMode.OwnerDrawFixed;
            // RedimensionarLista also uses this value to size the list as item count times row
            // height; for example, 5 items give 5 * 19 = 95 pixels.
            Lista.ItemHeight = 19;

            Lista.Click += ListaClickHandler;
            Lista.DrawItem += ListaDrawItemHandler;
            Lista.MouseMove += ListaMouseMoveHandler;
            Lista.KeyDown += ListaKeyDownHandler;

            // Wraps the ListBox so it can be an item of the ToolStripDropDown; with AutoSize off
            // and zero padding and margin, the host does not resize the list by itself.
            Host = new ToolStripControlHost(Lista);
            Host.AutoSize = false;
            Host.Padding = Padding.Empty;
            Host.Margin = Padding.Empty;

            Pop = new TToolStripDropDown();
            Pop.Items.Add(Host);
            // Two pixels of padding keep the list inset from the edges, where
            // TToolStripDropDown.OnPaint draws its frame.
            Pop.Padding = new Padding(2);
            Pop.DropShadowEnabled = false;
            // A non-empty value is what makes the nested drop-down paint its frame.
            Pop.BorderColor = Color.DarkGray;

            // Drives the ClickEnabled handshake with OnMouseDown.
            Pop.VisibleChanged += PopVisibleChangedHandler;

            DoubleBuffered = true;
            Cursor = Cursors.Hand;
            BackColor = Color.White;
            ForeColor = Color.Black;
            // Delete clears the selection by default; callers can turn this off.
            AllowDeleteKey = true;
        }

        /// <summary>
        /// Releases the list, its host, the drop-down and the image only on explicit disposal of a
        /// not-yet-disposed control. Each helper nulls its field, so a repeated call has nothing
        /// left to release.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (!IsDisposed && disposing)
            {
                DisposeLista();
                DisposeHost();
                DisposePop();
                DisposeImage();
            }

            base.Dispose(disposing);
        }

        private void DisposeLista()
        {
            if (Lista != null)
            {
                Lista.Dispose();
                Lista = null;
            }
        }

        private void DisposeHost()
        {
            if (Host != null)
            {
                Host.Dispose();
                Host = null;
            }
        }

        private void DisposePop()
        {
            if (Pop != null)
            {
                Pop.Dispose();
                Pop = null;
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

        /// <summary>
        /// The control owns the assigned bitmap. Assigning a different one disposes the previous
        /// bitmap, so callers must not keep using it, and assigning the same instance does nothing.
        /// The bitmap is also disposed together with the control.
        /// </summary>
        public Bitmap Image
        {
            get { return this._Image; }
            set
            {
                if (value == this._Image)
                    return;

                this.DisposeImage();
                this._Image = value;
                this.Invalidate();
            }
        }
        public Boolean AllowDeleteKey { get; set; }

        public Color BorderColor
        {
            get { return _BorderColor; }
            set
            {
                if (value == BorderColor)
                    return;

                _BorderColor = value;
                Invalidate();
            }
        }

        public Color ActiveBackColor
        {
            get { return _ActiveBackColor; }
            set
            {
                if (value == ActiveBackColor)
                    return;

                _ActiveBackColor = value;
                Invalidate();
            }
        }

        public String Comment
        {
            get { return _Comment; }
            set
            {
                if (value == Comment)
                    return;

                _Comment = value;
                Invalidate();
            }
        }

        public Color CommentForeColor
        {
            get { return _CommentForeColor; }
            set
            {
                if (value == CommentForeColor)
                    return;

                _CommentForeColor = value;
                Invalidate();
            }
        }

        public int CommentWidth
        {
            get { return _CommentWidth; }
            set
            {
                if (value == CommentWidth)
                    return;

                _CommentWidth = value;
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

        public Color NullColor
        {
            get { return _NullColor; }
            set
            {
                if (value == NullColor)
                    return;

                _NullColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Accepts only -1 through Items.Count - 1. Out-of-range or unchanged values are ignored
        /// silently, so SelectedIndexChanged fires only on a real change, after the repaint is
        /// requested. Setting this does not move Lista's highlight.
        /// </summary>
        public int SelectedIndex
        {
            get { return _SelectedIndex; }
            set
            {
                if (value == _SelectedIndex || !IsIndexValid(value))
                    return;

                _SelectedIndex = value;
                Invalidate();

                ProcessSelectedIndexChanged();
            }
        }

        public String NullText
        {
            get { return _NullText; }
            set
            {
                if (value == NullText)
                    return;

                _NullText = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Read-only display string: NullText when nothing is selected, otherwise the selected
        /// item's ToString.
        /// </summary>
        public override String Text
        {
            get
            {
                String t;

                if (SelectedIndex == -1)
                    t = NullText;
                else
                    t = Lista.Items[SelectedIndex].ToString();

                return t;
            }
        }

        public override string ToString()
        {
            return Text;
        }

        /// <summary>
        /// The getter returns a new string array copied from the list, so editing it leaves the
        /// items unchanged. The setter replaces every item and then resets the selection to -1,
        /// which raises SelectedIndexChanged only if an item was selected before.
        /// </summary>
        public String[] Items
        {
            get
            {
                String[] t = new String[Lista.Items.Count];

                for (int i = 0; i < t.Length; i++)
                {
                    t[i] = Lista.Items[i].ToString();
                }

                return t;
            }
            set
            {
                Lista.Items.Clear();
                foreach (String item in value)
                {
                    Lista.Items.Add(item);
                }

                SelectedIndex = -1;
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Keeps the drop-down list following the control's width, two pixels narrower.
            Lista.Width = Width - 2;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The list height is recomputed on every paint, so the drop-down matches the current
            // item count the next time it is shown.
            RedimensionarLista();

            e.Graphics.Clear(base.BackColor);

            int commentWidth = CommentWidth;

            // Comentario
            if (Comment != "")
            {
                FontStyle fontStyle = FontStyle.Regular;
                if (CommentBold) fontStyle |= FontStyle.Bold;
                if (CommentItalic) fontStyle |= FontStyle.Italic;

                using (Font f = new Font(Font, fontStyle))
                {
                    // The caption is measured with the same bold or italic font it is drawn in, so
                    // the value text starts right after it.
                    if (commentWidth == 0)
                    {
                        Size s = TextRenderer.MeasureText(Comment, f);
                        commentWidth = s.Width;
                    }

                    Rectangle rect = new Rectangle(
                        Margin.Left,
                        Margin.Top,
                        commentWidth,
                        Height - 1 - Margin.Top - Margin.Bottom);

                    TextRenderer.DrawText(e.Graphics, Comment, f, rect, CommentForeColor, BackColor, GetTextFlags());
                }
            }
            int widthBtn = 0;
            if (Image != null) widthBtn = Image.Width ;

            // Layout example with Width 200, CommentWidth 50, all margins 3 and a 16-pixel image:
            // X = 53, W1 = 150, W = 147, Widther = 147 - 3 - 16 = 128. The value text spans x 53
            // to 181, and the image is drawn at X1 = 200 - 16 - 3 = 181.
            int X       = Margin.Left + commentWidth ;
            int Y       = Margin.Top;
            int W1      = Width - commentWidth;
            int W       = W1 - Margin.Right;
            int Widther = W - Margin.Left - widthBtn;
            int H       = Height - 1;
            int Heigther= H - Margin.Top;

            Rectangle area = new Rectangle(X,Y, Widther, Heigther - Margin.Bottom);
            // The colour comes from GetForeColor, so the placeholder is drawn in NullColor.
            TextRenderer.DrawText(e.Graphics, Text, Font, area, GetForeColor(), BackColor, GetTextFlags());

            if (Image != null)
            {
                // Centres the image vertically and right-aligns it inside the right margin.
                int Y1  = (Height - Image.Height) / 2;
                int W11 = Width - Image.Width;
                int X1  = W11 - Margin.Right;
                e.Graphics.DrawImage(Image, X1, Y1);
            }

            // Borde
            int linewidth;
            Color borderColor;
            Rectangle borderRect;

            // The focused look stays while the drop-down is open, because the list holds focus
            // then. The two-pixel pen is drawn one pixel in so the whole line stays inside the
            // control.
            if (Focused || Pop.Visible)
            {
                linewidth = 2;
                borderColor = Color.SteelBlue;
                borderRect = new Rectangle(1, 1, Width - 2, Height - 2);
            }
            else
            {
                linewidth = 1;
                borderColor = BorderColor;
                borderRect = new Rectangle(0, 0, Width - 1, Height - 1);
            }

            using (Pen p = new Pen(borderColor, linewidth))
                e.Graphics.DrawRectangle(p, borderRect);
        }

        private Color GetBackColor()
        {
            Color c;

            if (Focused || Lista.Focused)
                c = ActiveBackColor;
            else
                c = BackColor;

            return c;
        }

        private Color GetForeColor()
        {
            Color c;

            if (SelectedIndex == -1)
                c = NullColor;
            else
                c = ForeColor;

            return c;
        }

        /// <summary>
        /// Shared by the value text and the list rows: overflowing text ends in an ellipsis and is
        /// centred vertically.
        /// </summary>
        private TextFormatFlags GetTextFlags()
        {
            return TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter;
        }

        private Rectangle GetBorderRectangle()
        {
            return new Rectangle(0, 0, Width - 1, Height - 1);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        /// <summary>
        /// Entering and leaving repaint because the border depends on Focused.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            Invalidate();
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // A click focuses the control first when it is a tab stop, so later keys reach
            // OnKeyDown.
            if (TabStop && !Focused)
            {
                Focus();
                Invalidate();
            }

            if (e.Button == MouseButtons.Left)
            {
                // A left click toggles the drop-down. A false ClickEnabled means the drop-down
                // just hid under this same click, so it is closed rather than reopened, and the
                // flag is re-armed either way.
                if (ClickEnabled && !Pop.Visible)
                    Desplegar();
                else
                    Plegar();

                ClickEnabled = true;
            }
        }

        /// <summary>
        /// Left and Right wrap the selection through the items; Back, Space, Insert and Ctrl+Enter
        /// open the drop-down; Enter, Shift+Enter, Down and Up call SelectNext or SelectPrior;
        /// Delete may clear the selection. Handled keys skip base.OnKeyDown, so KeyDown subscribers
        /// never see them.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Right:
                    SeleccionarSiguienteItem();
                    break;
                case Keys.Left:
                    SeleccionarItemAnterior();
                    break;
                case Keys.Back:
                case Keys.Space:
                case Keys.Insert:
                    Desplegar();
                    break;
                case Keys.Enter:
                    if (e.Control) // CTRL + ENTER
                        Desplegar();
                    else if (e.Shift) // SHIFT + ENTER
                        this.SelectPrior();
                    else // ENTER
                        this.SelectNext();
                    break;
                case Keys.Down:
                    this.SelectNext();
                    break;
                case Keys.Up:
                    this.SelectPrior();
                    break;
                case Keys.Delete:
                    if (AllowDeleteKey) SelectedIndex = -1;
                    break;
                default:
                    base.OnKeyDown(e);
                    break;
            }
        }

        /// <summary>
        /// Arrow keys are declared input keys so they reach OnKeyDown instead of being taken by
        /// dialog navigation.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Left:
                case Keys.Up:
                case Keys.Right:
                case Keys.Down:
                    return true;
                default:
                    return base.IsInputKey(keyData);
            }
        }

        /// <summary>
        /// Steps forward with wrap-around. With 3 items, index 2 becomes 0 and -1 becomes 0. With
        /// no items, 0 is rejected by the setter and the selection stays -1. Lista's highlight is
        /// then synced to the result.
        /// </summary>
        private void SeleccionarSiguienteItem()
        {
            int actual = this.SelectedIndex;
            int maximo = Lista.Items.Count - 1;

            if (actual < maximo)
                SelectedIndex++;
            else
                this.SelectedIndex = 0;

            Lista.SelectedIndex = this.SelectedIndex;
        }

        /// <summary>
        /// Steps backward with wrap-around through Lista. With 3 items, index 0 or -1 goes to 2,
        /// and index 2 goes to 1. Lista.SelectedIndex is set first and then copied back, so both
        /// stay in step.
        /// </summary>
        private void SeleccionarItemAnterior()
        {
            int actual = this.SelectedIndex;
            int maximo = Lista.Items.Count - 1;

            if (actual > 0)
                Lista.SelectedIndex = actual - 1;
            else
                Lista.SelectedIndex = maximo;

            this.SelectedIndex = Lista.SelectedIndex;
        }

        /// <summary>
        /// Does nothing for an empty list. Otherwise it shows the drop-down 3 pixels below the
        /// control's bottom edge and focuses the list, so arrows and Enter act on it.
        /// </summary>
        private void Desplegar()
        {
            if (Lista.Items.Count > 0)
            {
                Pop.Show(this, 0, this.Height + 3);
                Lista.Focus();
            }
        }

        private void Plegar()
        {
            Pop.Close();
        }

        private void RedimensionarLista()
        {
            Lista.Height = Lista.Items.Count * Lista.ItemHeight;
        }

        /// <summary>
        /// A click in the list commits the highlighted row and closes the drop-down.
        /// </summary>
        private void ListaClickHandler(Object sender, EventArgs e)
        {
            this.SelectedIndex = Lista.SelectedIndex;
            Plegar();
        }

        private void ListaDrawItemHandler(Object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();

            TextRenderer.DrawText(
                e.Graphics,
                Lista.Items[e.Index].ToString(),
                Font, e.Bounds,
                e.ForeColor, Color.Transparent, GetTextFlags());
        }

        /// <summary>
        /// Hovering highlights the row under the pointer and focuses the list, so a following Enter
        /// commits that row; points outside any row give -1 and change nothing.
        /// </summary>
        private void ListaMouseMoveHandler(Object sender, MouseEventArgs e)
        {
            Int32 index = Lista.IndexFromPoint(e.Location);

            if (index != -1)
            {
                Lista.SelectedIndex = index;
                Lista.Focus();
            }
        }

        /// <summary>
        /// Enter commits the highlighted row if there is one and always closes; with no highlight
        /// the selection stays unchanged.
        /// </summary>
        private void ListaKeyDownHandler(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (Lista.SelectedIndex != -1)
                    this.SelectedIndex = Lista.SelectedIndex;

                Plegar();
            }
        }

        /// <summary>
        /// Runs when the drop-down hides. If the pointer is over this control with the left button
        /// down, the hide came from a click on the control, so ClickEnabled is cleared and
        /// OnMouseDown will not reopen it.
        /// </summary>
        private void PopVisibleChangedHandler(Object sender, EventArgs e)
        {
            if (!Pop.Visible)
            {
                Boolean c1 = RectangleToScreen(ClientRectangle).Contains(Cursor.Position);
                Boolean c2 = MouseButtons == MouseButtons.Left;

                if (c1 && c2)
                    ClickEnabled = false;
            }
        }

        public event EventHandler SelectedIndexChanged;
        /// <summary>
        /// Called only from the SelectedIndex setter.
        /// </summary>
        protected virtual void ProcessSelectedIndexChanged()
        {
            if (SelectedIndexChanged != null)
                SelectedIndexChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// -1 counts as valid and means no selection.
        /// </summary>
        private Boolean IsIndexValid(int value)
        {
            return value >= -1 && value < Lista.Items.Count;
        }

        /// <summary>
        /// A drop-down that paints a two-pixel SteelBlue frame. BorderColor only decides whether
        /// the frame is drawn; the frame colour stays SteelBlue.
        /// </summary>
        public class TToolStripDropDown : ToolStripDropDown
        {
            private Color _BorderColor = Color.Empty;
            public Color BorderColor
            {
                get { return _BorderColor; }
                set
                {
                    _BorderColor = value;
                }
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                if (BorderColor != Color.Empty)
                {
                    Rectangle r;
                    r = new Rectangle(1, 1, this.Width - 2, this.Height - 2);
                    using (Pen p = new Pen(Color.SteelBlue, 2))
                        e.Graphics.DrawRectangle(p, r);
                }
            }
        }
    }
}
