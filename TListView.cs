/*
 * Draws a scrollable, column-based list by hand on a WinForms control and handles mouse, wheel and
 * keyboard selection, including optional multi-selection with Shift ranges and Control toggles.
 * Each paint recomputes two layout arrays: XArray holds the column left edges and YArray holds the
 * row-slot tops. The hit-testing, resizing and scrolling code then reads those arrays, so they
 * always reflect the latest paint or resize. FirstRow is the scroll position shared by the wheel,
 * the keyboard paging, the embedded scroll bar and the painting code. The SelectedIndex setter
 * applies the modifier-key selection rules, scrolls the current row into view and raises
 * OnSelectedIndexChanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace fentaNix
{
    //----------------------------------------------------------------------
    public class TListView : Control
    {
        /// <summary>
        /// Pixel gap used around images and, through COLUMN_MARGIN_LEFT, as the left text inset of
        /// each cell; COLUMN_MARGIN_RIGHT is one more, so cell text loses 3 + 4 = 7 pixels of
        /// width.
        /// </summary>
        private const int IMAGE_MARGIN = 3;
        private const int MIN_HEADER_HEIGHT = 16;
        private const int MIN_ROW_HEIGHT = 16;
        /// <summary>
        /// Side length of the check squares; inside the 25-pixel SELECTION_COLUMN_WIDTH a square
        /// sits (25 - 12) / 2 = 6 pixels to the right of Margin.Left.
        /// </summary>
        private const int SELECTION_SQUARE_LARGE = 12;
        private const int SELECTION_COLUMN_WIDTH = 25;
        /// <summary>
        /// Returned by GetSelectionMode and consumed by the SelectedIndex setter: none replaces the
        /// selection, Shift toggles a range, Control toggles one item.
        /// </summary>
        private const int NONE_SELECTION_MODE = 0;
        private const int SHIFT_SELECTION_MODE = 1;
        private const int CONTROL_SELECTION_MODE = 2;
        private const int COLUMN_MARGIN_LEFT = IMAGE_MARGIN;
        private const int COLUMN_MARGIN_RIGHT = COLUMN_MARGIN_LEFT + 1;

        /// <summary>
        /// Set by OnMouseDown just before it calls Focus, so OnGotFocus can tell a click from
        /// keyboard focus and skip auto-selecting the first item; OnGotFocus clears it again.
        /// </summary>
        private bool FocusedWidthMouse;
        /// <summary>
        /// Index of the column whose right edge is being dragged, or -1 when none; armed by
        /// PrepareResizeColumn while hovering a header edge and cleared on mouse up.
        /// </summary>
        private int ResizeColumnIndex = -1;
        /// <summary>
        /// Index of the item drawn in the top row slot; the wheel, resize and AdjustFirstRow code
        /// keep it between 0 and the highest value that still fills the page.
        /// </summary>
        private int FirstRow;
        /// <summary>
        /// True during a left-button drag; in the header it is only set when a resize edge is
        /// armed, and Control-mode selection only toggles an item while it is true.
        /// </summary>
        private bool LeftMousePressed;
        private TListViewItemList Items = new TListViewItemList();
        /// <summary>
        /// Cleared by BeginUpdate and restored by EndUpdate; OnPaint draws nothing while it is
        /// false.
        /// </summary>
        private bool AllowPaint = true;
        /// <summary>
        /// The Graphics of the current paint pass, valid only inside OnPaint; every Paint helper
        /// draws through it, and it is set back to null afterwards.
        /// </summary>
        private Graphics Canvas;
        /// <summary>
        /// Left x of each column from the last CalculateXArray; entry i pairs with Columns[i], and
        /// PrepareResizeColumn does nothing until the two lengths match.
        /// </summary>
        private int[] XArray = new int[0];
        /// <summary>
        /// Top y of each visible row slot from the last CalculateYArray, including a final slot
        /// that the bottom edge may cut off.
        /// </summary>
        private int[] YArray = new int[0];
        /// <summary>
        /// Docked to the right edge; its width is taken out of the drawable width, and its value
        /// mirrors FirstRow.
        /// </summary>
        private VScrollBar VerticalScrollBar = new VScrollBar();

        //----------------------------------------------------------------------
        public TListView()
        {
            // Styles are set before the scroll bar is attached, so the control paints itself
            // double-buffered from the start.
            Inicializar();
            InicializarVerticalScrollBar();
        }

        //----------------------------------------------------------------------
        public event Action OnSelectedIndexChanged;
        /// <summary>
        /// OnSelectItem is raised only by SelectAlItems and SelectItem, when check states change in
        /// bulk or through Space; OnSelectedIndexChanged above is raised by every accepted
        /// SelectedIndex assignment.
        /// </summary>
        public event Action OnSelectItem;

        //----------------------------------------------------------------------
        public TListViewColumn[] Columns
        {
            get
            {
                return _Columns;
            }
            set
            {
                // A null assignment is ignored, so Columns is never null.
                if (value != null)
                {
                    _Columns = value;

                    // The control width becomes the sum of the column widths plus the scroll bar;
                    // for example, two 100-pixel columns and a 16-pixel bar give 216. Changing
                    // Width raises a resize, whose handler invalidates, so Invalidate is called
                    // directly only when the width already matches.
                    int newWidth = VerticalScrollBar.Width;

                    foreach (TListViewColumn column in Columns)
                        newWidth += column.Width;

                    if (newWidth != Width)
                        Width = newWidth;
                    else
                        Invalidate();
                }
            }
        }
        private TListViewColumn[] _Columns = new TListViewColumn[0];
        //----------------------------------------------------------------------
        public int CountColumns
        {
            get { return Columns.Length; }
        }
        //----------------------------------------------------------------------
        public int CountItems
        {
            get { return Items.Count; }
        }
        //----------------------------------------------------------------------
        protected override Size DefaultSize
        {
            get { return new Size(300, 200); }
        }
        //----------------------------------------------------------------------
        public Color HeaderBackColor
        {
            get
            {
                return _HeaderBackColor;
            }
            set
            {
                // This setter, like the similar appearance setters below, repaints only on a real
                // change; the auto-properties for the selected and unfocused colors do not
                // invalidate and show on the next repaint.
                if (value != _HeaderBackColor)
                {
                    _HeaderBackColor = value;
                    Invalidate();
                }
            }
        }
        private Color _HeaderBackColor = Color.White;
        //----------------------------------------------------------------------
        public Color AlternateBackColor
        {
            get
            {
                return _AlternateBakcColor;
            }
            set
            {
                if (value != _AlternateBakcColor)
                {
                    _AlternateBakcColor = value;
                    Invalidate();
                }
            }
        }
        private Color _AlternateBakcColor = Color.WhiteSmoke;
        //----------------------------------------------------------------------
        public bool Alternate
        {
            get
            {
                return _Alternate;
            }
            set
            {
                if (value != _Alternate)
                {
                    _Alternate = value;
                    Invalidate();
                }
            }
        }
        private bool _Alternate;
        //----------------------------------------------------------------------
        public Color SelectedBackColor
        { get; set; } = Color.RoyalBlue;

        //----------------------------------------------------------------------
        public Color SelectedForeColor
        { get; set; } = Color.Black;
        //----------------------------------------------------------------------
        public bool HeaderBottomLine
        {
            get
            {
                return _HeaderBottomLine;
            }
            set
            {
                if (value != _HeaderBottomLine)
                {
                    _HeaderBottomLine = value;
                    Invalidate();
                }
            }
        }
        private bool _HeaderBottomLine = true;
        //----------------------------------------------------------------------
        public Color HeaderColorLine
        {
            get
            {
                return _HeaderColorLine;
            }
            set
            {
                if (value != _HeaderColorLine)
                {
                    _HeaderColorLine = value;
                    Invalidate();
                }
            }
        }
        private Color _HeaderColorLine = Color.DarkGray;
        //----------------------------------------------------------------------
        public bool HeaderFontBold
        {
            get
            {
                return _HeaderFontBold;
            }
            set
            {
                if (value != _HeaderFontBold)
                {
                    _HeaderFontBold = value;
                    Invalidate();
                }
            }
        }
        private bool _HeaderFontBold = true;
        //----------------------------------------------------------------------
        public Color HeaderForeColor
        {
            get
            {
                return _HeaderForeColor;
            }
            set
            {
                if (value != _HeaderForeColor)
                {
                    _HeaderForeColor = value;
                    Invalidate();
                }
            }
        }

        private Color _HeaderForeColor = Color.Black;
        //----------------------------------------------------------------------
        public int HeaderHeight
        {
            get
            {
                return _HeaderHeight;
            }
            set
            {
                // Values below 16 are raised to 16; for example, 10 becomes 16, so the header band
                // always fits the check square.
                if (value < MIN_HEADER_HEIGHT)
                    value = MIN_HEADER_HEIGHT;

                if (value != _HeaderHeight)
                {
                    _HeaderHeight = value;
                    Invalidate();
                }
            }
        }
        private int _HeaderHeight = 23;
        //----------------------------------------------------------------------
        public bool HeaderTopLine
        {
            get
            {
                return _HeaderTopLine;
            }
            set
            {
                if (value != _HeaderTopLine)
                {
                    _HeaderTopLine = value;
                    Invalidate();
                }
            }
        }
        private bool _HeaderTopLine = true;

        //----------------------------------------------------------------------
        public bool HeaderVisible
        {
            get
            {
                return _HeaderVisible;
            }
            set
            {
                if (value != _HeaderVisible)
                {
                    _HeaderVisible = value;
                    Invalidate();
                }
            }
        }
        private bool _HeaderVisible = true;
        //----------------------------------------------------------------------
        public bool HorizontalLinesDotted
        {
            get
            {
                return _HorizontalLinesDotted;
            }
            set
            {
                if (value != _HorizontalLinesDotted)
                {
                    _HorizontalLinesDotted = value;
                    Invalidate();
                }
            }
        }
        private bool _HorizontalLinesDotted;
        //----------------------------------------------------------------------
        public ImageList Images
        {
            get
            {
                return _Images;
            }
            set
            {
                if (value != _Images)
                {
                    // The control owns the list it holds: replacing it disposes the previous
                    // ImageList, so a list shared with other code must not be handed over and then
                    // replaced.
                    if (_Images != null)
                        _Images.Dispose();

                    _Images = value;
                }
            }
        }
        private ImageList _Images;
        //----------------------------------------------------------------------
        public bool MultiSelect
        {
            // Check squares, range and toggle selection only happen when this is true; in single
            // mode IsSelected judges selection by SelectedIndex alone.
            get; set;
        }
        //----------------------------------------------------------------------
        public int RowHeight
        {
            get
            {
                return _RowHeight;
            }
            set
            {
                // Row heights below 16 are raised to 16, so each slot can hold a check square.
                if (value < MIN_ROW_HEIGHT)
                    value = MIN_ROW_HEIGHT;

                if (value != _RowHeight)
                {
                    _RowHeight = value;
                    Invalidate();
                }
            }
        }
        private int _RowHeight = 26;
        //----------------------------------------------------------------------
        public int SelectedIndex
        {
            get
            {
                return _SelectedIndex;
            }
            private set
            {
                // The requested index is clamped to -1..CountItems-1; for example, 12 on a 10-item
                // list becomes 9, and any value on an empty list becomes -1.
                const int min_index = -1;
                int max_index = CountItems - 1;

                if (value < min_index)
                    value = min_index;

                if (value > max_index)
                    value = max_index;

                // The mode comes from the modifier keys held at the moment of assignment, so the
                // same mouse or keyboard move behaves differently with Shift or Control down.
                int selectionMode = this.GetSelectionMode();

                switch (selectionMode)
                {
                    case NONE_SELECTION_MODE:
                        {
                            // A plain assignment clears every item and then selects only the new
                            // one; a value of -1 just clears.
                            UnselectAllItems();
                            TListViewItem item = GetItem(value);

                            if (item != null)
                                item.Select();

                            break;
                        }
                    case SHIFT_SELECTION_MODE:
                        {
                            // Shift toggles the items between the old index and the new one. From
                            // 2 to 5 it toggles 3, 4 and 5, leaving 2 as it was. From 5 to 2 the
                            // start (6) exceeds the end (2), so the bounds swap and 2 through 5
                            // are toggled, the old index included.
                            int startIndex = SelectedIndex + 1;
                            int endIndex = value;

                            if (startIndex > endIndex)
                            {
                                startIndex = value;
                                endIndex = SelectedIndex;
                            }

                            for (int i = startIndex; i <= endIndex; i++)
                            {
                                TListViewItem item = GetItem(i);

                                if (item != null)
                                    item.ChangeSelectionState();
                            }

                            break;
                        }
                    case CONTROL_SELECTION_MODE:
                        {
                            // With Control held, the target item flips only during a mouse press;
                            // keyboard moves with Control held only move the index.
                            if (LeftMousePressed)
                            {
                                TListViewItem item = GetItem(value);

                                if (item != null)
                                    item.ChangeSelectionState();
                            }

                            break;
                        }
                }

                bool canChangeSelectedIndex = true;

                // With Shift or Control held, a request for -1, such as a click below the last
                // item, leaves the stored index unchanged and raises no event.
                if ((value == -1) && (selectionMode != NONE_SELECTION_MODE))
                    canChangeSelectedIndex = false;

                if (canChangeSelectedIndex)
                {
                    _SelectedIndex = value;

                    // After a real selection, AdjustFirstRow scrolls the item into full view. The
                    // control then repaints and OnSelectedIndexChanged fires, even when the value
                    // equals the previous one.
                    if (_SelectedIndex != -1)
                        this.AdjustFirstRow();

                    Invalidate();
                    RaiseOnSelectedIndexChanged();
                }
            }
        }
        private int _SelectedIndex = -1;
        //----------------------------------------------------------------------
        public TListViewItem SelectedItem
        {
            get
            {
                // Returns null for -1 or any out-of-range index instead of throwing.
                TListViewItem result = null;
                int i = SelectedIndex;

                if ((i >= 0) && (i < CountItems))
                    result = Items[i];

                return result;
            }
        }
        //----------------------------------------------------------------------
        public bool ShowHorizontalLines
        {
            get
            {
                return _ShowHorizontalLines;
            }
            set
            {
                if (value != _ShowHorizontalLines)
                {
                    _ShowHorizontalLines = value;
                    Invalidate();
                }
            }
        }
        private bool _ShowHorizontalLines = false;
        //----------------------------------------------------------------------
        public bool ShowVerticalLines
        {
            get
            {
                return _ShowVerticalLines;
            }
            set
            {
                if (value != _ShowVerticalLines)
                {
                    _ShowVerticalLines = value;
                    Invalidate();
                }
            }
        }
        private bool _ShowVerticalLines = true;
        //----------------------------------------------------------------------
        public Color UnfocusedBackColor
        {
            get;
            set;
        } = Color.Silver;

        //----------------------------------------------------------------------
        public Color UnfocusedForeColor
        {
            get;
            set;
        } = Color.Black;

        //----------------------------------------------------------------------
        public bool VerticalLinesDotted
        {
            get
            {
                return _VerticalLinesDotted;
            }
            set
            {
                if (value != _VerticalLinesDotted)
                {
                    _VerticalLinesDotted = value;
                    Invalidate();
                }
            }
        }
        private bool _VerticalLinesDotted;

        //---------------------------------------------------------------------
        private void Inicializar()
        {
            // UserPaint with AllPaintingInWmPaint and OptimizedDoubleBuffer makes OnPaint
            // responsible for every pixel, drawn off-screen; Selectable with TabStop lets the
            // control take keyboard focus.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.Selectable | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.TabStop = true;
            this.DoubleBuffered = true;

            this.BackColor = Color.White;
            this.ForeColor = Color.Black; ;
        }

        //---------------------------------------------------------------------
        private void InicializarVerticalScrollBar()
        {
            // Starts disabled at value 0; PaintVerticalScrollBar later sizes it and enables it
            // only when there are more items than fully visible rows.
            VerticalScrollBar.Enabled = false;
            VerticalScrollBar.Dock = DockStyle.Right;
            VerticalScrollBar.Width = 16;
            VerticalScrollBar.SmallChange = 1;
            VerticalScrollBar.Value = 0;
            // User scrolling feeds back into FirstRow through this handler.
            VerticalScrollBar.ValueChanged += this.VerticalScrollBarValueChanged;
            VerticalScrollBar.Parent = this;
        }
        //---------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (!IsDisposed)
            {
                if (disposing)
                {
                    VerticalScrollBar.Dispose();
                    this.Images = null;
                }
            }
        }
        //---------------------------------------------------------------------
        private int GetSelectionMode()
        {
            // Modifier keys only matter with MultiSelect on. ModifierKeys must equal exactly Shift
            // or exactly Control; a combination such as Shift+Control matches no case and counts
            // as none.
            int result = NONE_SELECTION_MODE;

            if (MultiSelect)
            {
                switch (Control.ModifierKeys)
                {
                    case Keys.ShiftKey:
                    case Keys.LShiftKey:
                    case Keys.RShiftKey:
                    case Keys.Shift:
                        {
                            result = SHIFT_SELECTION_MODE;
                            break;
                        }
                    case Keys.ControlKey:
                    case Keys.LControlKey:
                    case Keys.RControlKey:
                    case Keys.Control:
                        {
                            result = CONTROL_SELECTION_MODE;
                            break;
                        }
                }
            }

            return result;
        }
        //---------------------------------------------------------------------
        private void UnselectAllItems()
        {
            // Clears the flag on every item without touching SelectedIndex or repainting; the
            // SelectedIndex setter invalidates afterwards.
            foreach (TListViewItem item in Items)
                item.Unselect();
        }
        //---------------------------------------------------------------------
        public TListViewItemList GetSelectedItems()
        {
            // Builds a new list on each call, in item order, through IsSelected, so in
            // single-select mode it holds at most the current item.
            TListViewItemList result = new TListViewItemList();

            foreach (TListViewItem item in Items)
            {
                if (IsSelected(item))
                    result.Add(item);
            }

            return result;
        }
        //---------------------------------------------------------------------
        public int[] SelectedItemsArray()
        {
            // Uses the same filter as GetSelectedItems but returns positions; for example,
            // selections at rows 1 and 4 give {1, 4}.
            List<int> Index = new List<int>();

            int i = 0;
            foreach (TListViewItem item in Items)
            {
                if (IsSelected(item))
                    Index.Add(i);

                i++;
            }

            return Index.ToArray();
        }
        //---------------------------------------------------------------------
        public int GetCountSelectedItems()
        {
            // Counts through IsSelected, so in single-select mode the result is 0 or 1.
            int result = 0;

            foreach (TListViewItem item in Items)
            {
                if (IsSelected(item))
                    result++;
            }
            return result;
        }
        //---------------------------------------------------------------------
        private bool IsSelected(TListViewItem item)
        {
            // In single-select mode the item's own Selected flag is ignored and only the item at
            // SelectedIndex counts; in multi-select mode only the flag counts.
            bool result;

            if (!MultiSelect)
                result = (item == SelectedItem);
            else
                result = item.Selected;

            return result;
        }
        //---------------------------------------------------------------------
        public T SelectedTag<T>() where T : class
        {
            // Yields null when nothing is selected or the tag is not a T.
            T item = this.SelectedItem?.Tag as T;
            return item;
        }
        //-------------------------------------------------------------------
        public T GetTag<T>(int index) where T : class
        {
            // Uses the same cast as SelectedTag for an arbitrary index; the index goes straight to
            // the item list with no range check here.
            T item = this.Items[index].Tag as T;
            return item;
        }

        //-------------------------------------------------------------------
        protected override bool IsInputKey(Keys keyData)
        {
            bool result;

            // Arrow keys are declared input keys so the form does not use them for focus
            // navigation and they reach OnKeyDown; every other key keeps the default rules.
            switch (keyData)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Down | Keys.Space | Keys.Shift:
                case Keys.Up | Keys.Space | Keys.Shift:
                    {
                        result = true;
                        break;
                    }
                default:
                    {
                        result = base.IsInputKey(keyData);
                        break;
                    }
            }

            return result;
        }

        //-------------------------------------------------------------------
        protected override void OnDoubleClick(EventArgs e)
        {
            // With MultiSelect on, double-clicks within Margin.Left + 25 pixels of the left edge,
            // the strip of check squares, are swallowed; DoubleClick is raised only for points to
            // the right of it.
            int selectionColumnWidth = MultiSelect ? Margin.Left + SELECTION_COLUMN_WIDTH : 0;
            Point point = PointToClient(Cursor.Position);

            if (point.X > selectionColumnWidth)
                base.OnDoubleClick(e);
        }

        //-------------------------------------------------------------------
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The flag must be set before Focus, because OnGotFocus reads it to decide whether to
            // auto-select the first row.
            if (TabStop)
            {
                FocusedWidthMouse = true;
                Focus();
            }

            bool primerClick = (e.Clicks == 1);
            bool leftButton = (e.Button == MouseButtons.Left);
            bool headerArea = HeaderVisible && (e.Y <= HeaderHeight);
            bool columnResized = (ResizeColumnIndex != -1);
            LeftMousePressed = leftButton;

            if (headerArea)
            {
                // In the header, a press counts as a drag only when it is a single left click on
                // an armed resize edge; otherwise later mouse moves keep hovering.
                LeftMousePressed = primerClick && leftButton && columnResized;

                // The header square toggles everything: if fewer than all items are selected it
                // selects all, otherwise it clears all. For example, 3 of 5 selected become all 5,
                // and 5 of 5 become none.
                if (GetHeaderSelectionSquare().Contains(e.Location))
                {
                    int k = GetCountSelectedItems();
                    int selectedItems = CountItems;
                    bool result = k < selectedItems;
                    SelectAlItems(result);
                }
            }
            else
            {
                // Below the header, the click's row slot maps to an item index, or -1 outside any
                // slot or past the last item; the SelectedIndex setter then applies the modifier
                // rules.
                int rowIndex = GetRowIndexAt(e.Location);
                int newSelectedIndex = GetItemIndexAt(rowIndex);

                SelectedIndex = newSelectedIndex;
            }
        }
        //-------------------------------------------------------------------
        private int GetItemIndexAt(int row_index)
        {
            // Converts a screen slot into an item index by adding FirstRow; for example, FirstRow
            // 10 and slot 2 give 12, but only if item 12 exists, otherwise -1.
            int result = -1;

            if (row_index >= 0)
            {
                int last_index = CountItems - 1;
                int item_index = FirstRow + row_index;

                if (item_index <= last_index)
                    result = item_index;
            }

            return result;
        }

        //-------------------------------------------------------------------
        private void SelectAlItems(bool value)
        {
            // Sets the flag directly on every item without touching SelectedIndex, so OnSelectItem
            // fires but OnSelectedIndexChanged does not.
            foreach (TListViewItem item in Items)
                item.Selected = value;

            Invalidate();
            RaiseOnSelectItem();
        }
        //-------------------------------------------------------------------
        private void SelectItem(TListViewItem item, bool value)
        {
            // Flips one item's flag, leaving SelectedIndex alone, then repaints and raises
            // OnSelectItem.
            item.Selected = value;
            Invalidate();
            RaiseOnSelectItem();
        }
        //-------------------------------------------------------------------
        private Rectangle GetHeaderSelectionSquare()
        {
            // The square is centered in the 25-pixel selection column and vertically in the
            // header; with a 23-pixel header its top is (23 - 12) / 2 = 5.
            int squareSize = SELECTION_SQUARE_LARGE;
            int left = Margin.Left + ((SELECTION_COLUMN_WIDTH - squareSize) / 2);
            int top = (HeaderHeight - squareSize) / 2;
            return new Rectangle(left, top, squareSize, squareSize);
        }
        //-------------------------------------------------------------------
        private Rectangle GetItemSelectionSquare(int rowIndex)
        {
            // Uses the same horizontal placement, centered in row slot rowIndex, which must be a
            // valid index into YArray.
            int squareSize = SELECTION_SQUARE_LARGE;
            int left = Margin.Left + ((SELECTION_COLUMN_WIDTH - squareSize) / 2);
            int top = YArray[rowIndex] + ((RowHeight - squareSize) / 2);
            return new Rectangle(left, top, squareSize, squareSize);
        }

        //-------------------------------------------------------------------
        private void RaiseOnSelectedIndexChanged()
        {
            OnSelectedIndexChanged?.Invoke();
        }

        //-------------------------------------------------------------------
        private void RaiseOnSelectItem()
        {
            OnSelectItem?.Invoke();
        }

        //-------------------------------------------------------------------
        private int GetRowIndexAt(Point point)
        {
            // A linear scan over the slots; each slot spans from x 0 to the right edge of the last
            // column, so points beyond that edge or above the first slot give -1, and with no
            // columns every test misses.
            int rowsCount = YArray.Length;
            int rowLeft = 0;
            int rowWidth = GetRowWidth() - rowLeft;
            int rowHeight = RowHeight;
            int rowIndex = -1;

            for (int i = 0; i < rowsCount; i++)
            {
                int rowTop = YArray[i];
                Rectangle row_rectangle = new Rectangle(rowLeft, rowTop, rowWidth, rowHeight);

                if (row_rectangle.Contains(point))
                {
                    rowIndex = i;
                    break;
                }
            }

            return rowIndex;
        }
        //-------------------------------------------------------------------
        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Releasing any button ends a drag and disarms the resize edge.
            LeftMousePressed = false;
            ResizeColumnIndex = -1;
        }
        //-------------------------------------------------------------------
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // While dragging with an armed edge, the column boundary follows the mouse; otherwise
            // hovering re-evaluates which edge, if any, lies under the cursor.
            if (LeftMousePressed)
            {
                if (ResizeColumnIndex != -1)
                    ResizeColumn(e.Location);
            }
            else
            {
                PrepareResizeColumn(e.Location);
            }
        }
        //-------------------------------------------------------------------
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            const int rowsDelta = 3;
            // Each wheel event scrolls 3 rows; a negative Delta, wheel toward the user, scrolls
            // down.
            int nudDelta = (e.Delta < 0) ? rowsDelta : -rowsDelta;
            // pageLastRow is the last fully visible slot, and the highest FirstRow puts the final
            // item in that slot. With 7 slots, the last cut off, pageLastRow is 5, and 20 items
            // give a maximum of 19 - 5 = 14. Lists that fit on one page get a maximum of 0.
            int pageLastRow = LastRowIsPartial() ? (YArray.Length - 2) : (YArray.Length - 1);
            int nudMinimum = 0;
            int nudMaximum = (Items.Count <= pageLastRow) ? 0 : (Items.Count - 1) - pageLastRow;

            FirstRow += nudDelta;

            if (FirstRow < nudMinimum)
                FirstRow = nudMinimum;

            if (FirstRow > nudMaximum)
                FirstRow = nudMaximum;

            Invalidate();
        }
        //-------------------------------------------------------------------
        private void ResizeColumn(Point location)
        {
            // Moves the boundary between column i and column i+1 while keeping their combined
            // width. For example, with x 0, widths 100 and 100 and the mouse at 150, delta is 50,
            // so the widths become 150 and 50.
            int x = XArray[ResizeColumnIndex];
            TListViewColumn c1 = Columns[ResizeColumnIndex];
            TListViewColumn c2 = Columns[ResizeColumnIndex + 1];
            // The boundary stays at least 2 pixels right of the column's left edge and 2 pixels
            // left of the next column's right edge; the first column also keeps 36 pixels plus the
            // image width, a minimum of 38 with no images.
            int min = x + 2;
            int max = XArray[ResizeColumnIndex + 1] + c2.Width - 2;

            if (ResizeColumnIndex == 0)
            {
                min = min + 36;

                if (Images != null)
                    min = min + Images.ImageSize.Width;
            }

            int resize_value = location.X;

            if (location.X < min)
                resize_value = min;

            if (location.X > max)
                resize_value = max;

            int delta = resize_value - (x + c1.Width);

            c1.Width = c1.Width + delta;
            c2.Width = c2.Width - delta;
            Invalidate();
        }

        //-------------------------------------------------------------------
        private void PrepareResizeColumn(Point location)
        {
            // The cursor and the armed index are reset on every move and re-armed only while the
            // pointer is over a resizable column edge in the header.
            Cursor = Cursors.Default;

            // Works only after a paint or resize has produced an XArray with one entry per column.
            if (HeaderVisible && (location.Y <= HeaderHeight) && (XArray.Length == Columns.Length))
            {
                int cursorAreaSensitive = 5;
                int columnMinWidth = 5;
                // The last column is skipped because ResizeColumn needs a right-hand neighbour to
                // trade width with.
                int columnsCount = Columns.Length - 1;

                for (int i = 0; i < columnsCount; i++)
                {
                    TListViewColumn column = Columns[i];

                    ResizeColumnIndex = -1;
                    Cursor = Cursors.Default;

                    int columnEdge = XArray[i] + column.Width;

                    // The hot zone runs from 5 pixels left of the column's right edge to 5 pixels
                    // right of it; for example, an edge at 142 reacts for x from 137 to 147.
                    bool result = column.Resizable;
                    result = result && (!(location.X < (columnEdge - columnMinWidth)));
                    result = result && (!(location.X > (columnEdge + cursorAreaSensitive)));
                    result = result && (location.Y <= HeaderHeight);

                    if (result)
                    {
                        Cursor = Cursors.VSplit;
                        ResizeColumnIndex = i;
                        break;
                    }
                }
            }
        }
        //-------------------------------------------------------------------
        private void PaintHLine(int y)
        {
            using (Pen pen = new Pen(HeaderColorLine))
            {
                // The top border and the header's bottom border are always solid; other horizontal
                // lines use a 1-on, 1-off dash when HorizontalLinesDotted is set, and every line
                // spans the full client width.
                bool isTopSide = (y == 0);
                bool isHeaderBottomSide = (y == HeaderHeight) && HeaderVisible;
                bool lineIsDashed = !isTopSide && !isHeaderBottomSide && HorizontalLinesDotted;

                if (lineIsDashed)
                    pen.DashPattern = new float[] { 1, 1 };

                Canvas.DrawLine(pen, 0, y, ClientRectangle.Width, y);
            }
        }
        //-------------------------------------------------------------------
        private void PaintVLine(int x)
        {
            using (Pen pen = new Pen(HeaderColorLine))
            {
                if (VerticalLinesDotted)
                    pen.DashPattern = new float[] { 1, 1 };

                // Lines run the full height when ShowVerticalLines is set; otherwise they divide
                // only the header cells, down to HeaderHeight.
                int yLine = ShowVerticalLines ? ClientRectangle.Bottom : HeaderHeight;

                Canvas.DrawLine(pen, x, 0, x, yLine);
            }
        }

        //-------------------------------------------------------------------
        protected override void OnPaint(PaintEventArgs e)
        {
            // The whole paint is skipped while updates are batched or the control has no area.
            if (AllowPaint)
            {
                if ((ClientRectangle.Height > 0) && (ClientRectangle.Width > 0))
                {
                    // The layout arrays are rebuilt before drawing because the header, rows and
                    // lines all index them. Layers are drawn in order, so grid lines end up on top
                    // of row backgrounds.
                    CalculateXArray();
                    CalculateYArray();
                    Canvas = e.Graphics;

                    if (HeaderVisible)
                        PaintHeader();

                    PaintRows();
                    PaintVerticalLines();
                    PaintHorizontalLines();
                    // Scroll bar sync runs last, once YArray is current for this size.
                    PaintVerticalScrollBar();
                    Canvas = null;
                }
            }
        }

        //-------------------------------------------------------------------
        private void PaintVerticalScrollBar()
        {
            // Rows per page counts only fully visible slots; for example, 7 slots with the last
            // cut off give 6.
            int newRowsPerPage = LastRowIsPartial() ? (YArray.Length - 1) : YArray.Length;

            if (newRowsPerPage < 0)
                newRowsPerPage = 0;

            // A Maximum of Count - 1 with LargeChange set to rows per page lets the bar reach at
            // most Count - rowsPerPage. This is the same ceiling the wheel and resize code put on
            // FirstRow; for example, 20 items and 6 rows give 14.
            int newNudMaximum = Items.Count;
            int max = newNudMaximum - 1;
            int newLeftVerticalScrollBar = ClientRectangle.Right - VerticalScrollBar.Width;
            int newHeightVerticalScrollBar = ClientRectangle.Height;

            bool activateVerticalScrollBar = Items.Count > newRowsPerPage;

            if (VerticalScrollBar.Maximum != max)
            {
                // On an empty list the maximum is set to 0 rather than -1.
                int newValue = (newNudMaximum == 0) ? 0 : max;
                VerticalScrollBar.Maximum = newValue;
            }

            if (VerticalScrollBar.LargeChange != newRowsPerPage)
                VerticalScrollBar.LargeChange = newRowsPerPage;

            // Setting Value raises ValueChanged, whose handler copies it back into FirstRow and
            // invalidates; the check limits that to when the two differ. Maximum and LargeChange
            // are updated first so FirstRow fits the range.
            if (VerticalScrollBar.Value != FirstRow)
                VerticalScrollBar.Value = FirstRow;

            if (VerticalScrollBar.Left != newLeftVerticalScrollBar)
                VerticalScrollBar.Left = newLeftVerticalScrollBar;

            if (VerticalScrollBar.Height != newHeightVerticalScrollBar)
                VerticalScrollBar.Height = newHeightVerticalScrollBar;

            // The bar is enabled only when the items outnumber the fully visible rows.
            VerticalScrollBar.Enabled = activateVerticalScrollBar;
        }

        //-------------------------------------------------------------------
        private void PaintVerticalLines()
        {
            // Draws one separator per column at its right edge minus one pixel, the last column
            // included.
            int i = 0;

            foreach (TListViewColumn column in Columns)
            {
                int width = column.Width;

                int x = XArray[i] + width - 1;
                PaintVLine(x);

                i++;
            }
        }

        //-------------------------------------------------------------------
        private void PaintHorizontalLines()
        {
            // Header borders are drawn only with the header visible; row separators go at the
            // bottom of every slot, including empty slots past the last item.
            if (HeaderVisible)
            {
                if (HeaderTopLine)
                    PaintHLine(0);

                if (HeaderBottomLine)
                    PaintHLine(HeaderHeight);
            }

            if (ShowHorizontalLines)
            {
                int rowHeight = RowHeight;
                int rowCount = YArray.Length;
                for (int i = 0; i < rowCount; i++)
                {
                    int y = YArray[i] + rowHeight;
                    PaintHLine(y);
                }
            }
        }

        //-------------------------------------------------------------------
        private int GetClientWidth()
        {
            // The drawable width excludes the scroll bar even while the bar is disabled.
            int result = ClientSize.Width - VerticalScrollBar.Width;
            return result;
        }
        //-------------------------------------------------------------------
        private void PaintHeader()
        {
            // Fills the header band, then draws each caption inset 3 pixels left and 4 right,
            // vertically centered, with an ellipsis when it does not fit.
            int width = GetClientWidth();

            using (Brush brush = new SolidBrush(HeaderBackColor))
            {
                Rectangle rectangle = new Rectangle(0, 0, width, HeaderHeight);
                Canvas.FillRectangle(brush, rectangle);
            }

            int i = 0;

            foreach (TListViewColumn column in Columns)
            {
                int x = XArray[i] + 3;
                int width2 = column.Width - 3 - 4;
                Rectangle rectangle = new Rectangle(x, 0, width2, HeaderHeight);
                TextFormatFlags textFormatFlag = GetTextFormatFlagFrom(column.TextAlign);
                FontStyle style = HeaderFontBold ? FontStyle.Bold : FontStyle.Regular;

                // A derived font is created and disposed for each column to apply the bold
                // setting.
                using (Font font = new Font(Font, style))
                {
                    TextRenderer.DrawText(Canvas, column.Text, font, rectangle, HeaderForeColor, HeaderBackColor, textFormatFlag);
                }
                i++;
            }
        }
        //-------------------------------------------------------------------
        private bool AllFilesAreSelected()
        {
            // Returns false for an empty list, so with no items the header square never shows as
            // checked.
            bool result = false;

            int itemsCount = CountItems;

            if (itemsCount > 0)
            {
                int selectedCount = GetCountSelectedItems();
                result = (itemsCount == selectedCount);
            }

            return result;
        }
        //-------------------------------------------------------------------
        private void PaintHeaderColumns()
        {
            // Draws the header check square, filled with the selected color (or the unfocused
            // color without focus) when every item is selected and white otherwise, then draws the
            // captions across each column's full width.
            if (MultiSelect)
            {
                Color backColor = Color.White;

                if (AllFilesAreSelected())
                {
                    backColor = SelectedBackColor;

                    if (!Focused)
                        backColor = UnfocusedBackColor;
                }

                using (Pen borderPen = new Pen(Color.Black))
                {
                    using (Brush Brush = new SolidBrush(backColor))
                    {
                        Rectangle rectangle = this.GetHeaderSelectionSquare();

                        Canvas.FillRectangle(Brush, rectangle);
                        Canvas.DrawRectangle(borderPen, rectangle);
                    }
                }
            }

            int i = 0;

            foreach (TListViewColumn column in Columns)
            {
                int x = XArray[i];
                Rectangle rectangle = new Rectangle(x, 0, column.Width, HeaderHeight);

                TextFormatFlags textFormatFlag = GetTextFormatFlagFrom(column.TextAlign);
                FontStyle style = HeaderFontBold ? FontStyle.Bold : FontStyle.Regular;

                using (Font font = new Font(Font, style))
                {
                    TextRenderer.DrawText(Canvas, column.Text, font, rectangle, HeaderForeColor, HeaderBackColor, textFormatFlag);
                }

                i++;
            }
        }
        //-------------------------------------------------------------------
        private int GetSelectionColumnWidth()
        {
            // The selection column width plus one pixel for its separator.
            int result = SELECTION_COLUMN_WIDTH + 1;
            return result;
        }

        //-------------------------------------------------------------------
        private void CalculateXArray()
        {
            // Scales every column to fill the width left of the scroll bar, writes the new widths
            // back into the columns and lets the last column absorb rounding. For example, widths
            // 100 and 100 in a 300-pixel control scale by 284 / 200 to 142 and 284 - 142 = 142,
            // with XArray {0, 142}.
            int count = CountColumns;
            int n = count - 1;
            XArray = new int[count];

            //Calcula el ancho de las columnas
            int totalWidth = 0;
            foreach (TListViewColumn c in Columns)
                totalWidth += c.Width;

            int separationWidth = this.GetClientWidth();

            int left = 0;
            int index = 0;
            foreach (TListViewColumn c in Columns)
            {
                int width = 0;

                if (index < n)
                    width = (c.Width * separationWidth) / totalWidth;
                else
                    width = separationWidth - left;

                XArray[index] = left;
                // When the drawable width is 0 or less, the existing widths are kept, but XArray
                // is still filled.
                if (separationWidth > 0)
                    c.Width = width;
                left += width;
                index++;
            }
        }
        //-------------------------------------------------------------------
        private void CalculateYArray()
        {
            // Rows start one pixel below the header, leaving room for the header's bottom line.
            int y = 0;

            if (HeaderVisible)
                y = HeaderHeight + 1;

            int windowHeight = ClientRectangle.Bottom - y;
            // The slot count rounds up so a partial row at the bottom still gets a slot. With
            // height 200 and header 23, rows start at 24; 176 / 26 is 6 remainder 20, giving 7
            // slots, the last running from 180 to 206, past the bottom.
            int rowsPerPage = windowHeight / RowHeight;

            if ((windowHeight % RowHeight) != 0)
                ++rowsPerPage;

            // With no room for rows, YArray stays empty and no rows are painted or hit-tested.
            if (rowsPerPage == 0)
            {
                YArray = new int[0];
                return;
            }

            YArray = new int[rowsPerPage];

            for (int i = 0; i < rowsPerPage; i++)
            {
                YArray[i] = y;
                y += RowHeight;
            }
        }

        //-------------------------------------------------------------------
        private int GetRowWidth()
        {
            // Returns the right edge of the last column plus one pixel, or 0 with no columns.
            int result = 0;

            if (Columns.Length != 0)
            {
                int i = Columns.Length - 1;
                TListViewColumn column = Columns[i];
                result = XArray[i] + column.Width + 1;
            }

            return result;
        }

        //-------------------------------------------------------------------
        private void PaintRows()
        {
            // Paints exactly one row per slot starting at FirstRow; slots past the end of the list
            // get a placeholder item created on the spot, so backgrounds and grid extend to the
            // bottom.
            int lastIndex = YArray.Length;
            int rowLimit = (FirstRow + lastIndex) - 1;
            int lastRow = rowLimit;
            int rowIndex = 0;

            for (int i = FirstRow; i <= lastRow; i++)
            {
                TListViewItem item = (i < Items.Count) ? Items[i] : new TListViewItem();

                PaintRow(rowIndex, item);

                rowIndex++;
            }
        }
        //-------------------------------------------------------------------
        private void PaintRow(int rowIndex, TListViewItem item)
        {
            int y = YArray[rowIndex];
            // Alternation follows the slot on screen, not the item index, so the banding stays
            // fixed while items scroll through it.
            bool rowIsEven = ((rowIndex % 2) == 0);
            // The painted band is at least as tall as the images, while slot positions still step
            // by RowHeight.
            int rowHeight = GetRowHeight();

            Color foreColor = this.ForeColor;
            Color backColor = Alternate && rowIsEven ? AlternateBackColor : BackColor;

            // Selected rows use the selected colors while focused and the unfocused colors
            // otherwise; this reads the item's own flag, not IsSelected.
            if (item.Selected)
            {
                if (Focused)
                {
                    foreColor = SelectedForeColor;
                    backColor = SelectedBackColor;
                }
                else
                {
                    foreColor = UnfocusedForeColor;
                    backColor = UnfocusedBackColor;
                }
            }

            using (Brush backBrush = new SolidBrush(backColor))
            {
                int rowX = 0;
                int rowWidth = GetClientWidth();
                Rectangle rectangle = new Rectangle(rowX, y, rowWidth, rowHeight);

                Canvas.FillRectangle(backBrush, rectangle);

                if ((item == SelectedItem) && MultiSelect)
                {
                    using (Pen pen = new Pen(foreColor))
                    {
                        pen.DashPattern = new float[] { 3, 1 };
                        Canvas.DrawLine(pen, rowX, y + 3, rowWidth, y + 3);
                        Canvas.DrawLine(pen, rowX, y + rowHeight - 4, rowWidth, y + rowHeight - 4);
                    }
                }
            }
                // Sub-item i goes into column i, and sub-items beyond the column count are not
                // drawn.
                int subitemsCount = (item.SubItems.Count > CountColumns) ? CountColumns : item.SubItems.Count;

                for (int i = 0; i < subitemsCount; i++)
                {
                    TListViewColumn column = Columns[i];

                    // Cell text is inset 3 pixels on the left and 4 on the right.
                    int x = XArray[i] + COLUMN_MARGIN_LEFT;
                    int width = column.Width - COLUMN_MARGIN_LEFT - COLUMN_MARGIN_RIGHT;
                    TextFormatFlags textFormatFlag = GetTextFormatFlagFrom(column.TextAlign);

                    // In the first column with an image list set, the item's image is drawn only
                    // for a valid index. The text still shifts right by the image width plus 1, so
                    // captions line up whether or not a row has an image.
                    if ((i == 0) && (Images != null))
                    {
                        if ((item.ImageIndex >= 0) && (item.ImageIndex < Images.Images.Count))
                        {
                            // The image is copied into a temporary Bitmap that is disposed after
                            // drawing.
                            using (Bitmap bitmap = new Bitmap(Images.Images[item.ImageIndex]))
                            {
                                // Centers the image vertically; with a 26-pixel row and 16-pixel
                                // images its top is y + 5.
                                int realY = y + ((rowHeight - Images.ImageSize.Height) / 2);
                                Canvas.DrawImage(bitmap, x, realY);
                            }
                        }

                        x = x + Images.ImageSize.Width + 1;
                        width = width - (Images.ImageSize.Width + 1);
                    }

                    Rectangle rectangle = new Rectangle(x, y, width, rowHeight);
                    TextRenderer.DrawText(Canvas, item.SubItems[i], Font, rectangle, foreColor, backColor, textFormatFlag);
                }
        }

        //-------------------------------------------------------------------
        private int GetLastRow()
        {
            // Gives the item index in the last fully visible slot; for example, FirstRow 10 with 7
            // slots, the last cut off, gives 10 + 7 - 1 - 1 = 15.
            int result = FirstRow + YArray.Length - 1;

            if (LastRowIsPartial())
                result--;

            return result;
        }
        //-------------------------------------------------------------------
        private bool LastRowIsPartial()
        {
            // Counts as partial when there is no client area or no slots, so callers then take one
            // more row off the page.
            bool result = true;

            if (ClientRectangle.Bottom > 0)
            {
                if (YArray.Length != 0)
                    result = YArray[YArray.Length - 1] + RowHeight > ClientRectangle.Bottom;
            }

            return result;
        }

        //-------------------------------------------------------------------
        private void AdjustFirstRow()
        {
            // Scrolls only as far as needed: a selection below the last full row becomes the
            // bottom full row, and one above FirstRow becomes the top. For example, with 7 slots,
            // the last partial, FirstRow 0 and SelectedIndex 10, the last row is 5, so FirstRow
            // becomes 10 - 5 = 5 and items 5 to 10 show fully.
            int firstRowLastRowIsPartial = LastRowIsPartial() ? (YArray.Length - 2) : (YArray.Length - 1);
            int lastRow = GetLastRow();

            if (SelectedIndex > lastRow)
                FirstRow = SelectedIndex - firstRowLastRowIsPartial;

            if (SelectedIndex < FirstRow)
                FirstRow = SelectedIndex;
        }

        //-------------------------------------------------------------------
        private void SelectLastRow()
        {
            // On an empty list this requests -1, which the setter treats as no selection.
            SelectedIndex = Items.Count - 1;
        }
        //-------------------------------------------------------------------
        private void SelectFirstRow()
        {
            // The setter clamps this to -1 when the list is empty.
            SelectedIndex = 0;
        }

        //-------------------------------------------------------------------
        private void SelectNextPage()
        {
            // PageDown first moves to the bottom full row, and only when already there moves a
            // further page. For example, with 6 full rows from FirstRow 0, index 2 goes to 5, then
            // 5 goes to 10; the setter clamps that to the last item and AdjustFirstRow scrolls it
            // into view.
            int lastRow = GetLastRow();
            int pageLastRow = LastRowIsPartial() ? (YArray.Length - 2) : (YArray.Length - 1);

            if (SelectedIndex < lastRow)
                SelectedIndex = lastRow;
            else
                SelectedIndex = lastRow + pageLastRow;
        }
        //-------------------------------------------------------------------
        private void SelectPriorPage()
        {
            int pageLastRow = LastRowIsPartial() ? (YArray.Length - 2) : (YArray.Length - 1);
            int min = 0;

            // PageUp mirrors PageDown: it first moves to the top visible row, then back by
            // pageLastRow rows, stopping at 0.
            if (SelectedIndex > FirstRow)
            {
                SelectedIndex = FirstRow;
                return;
            }

            int newSelectedIndex = SelectedIndex - pageLastRow;

            if (newSelectedIndex < min)
                newSelectedIndex = min;

            SelectedIndex = newSelectedIndex;
        }

        //-------------------------------------------------------------------
        private void SelectPriorRow()
        {
            int min = 0;

            // At the first item, or with nothing selected, Up clears the index and then calls
            // ControlExtensions.SelectPrior with this control.
            if (SelectedIndex > min)
            {
                SelectedIndex = SelectedIndex - 1;
            }
            else
            {
                SelectedIndex = -1;
                ControlExtensions.SelectPrior(this);
            }
        }

        //-------------------------------------------------------------------
        private void SelectNextRow()
        {
            int max = Items.Count - 1;

            // At the last item, or on an empty list, Down clears the index and then calls
            // ControlExtensions.SelectNext with this control.
            if (SelectedIndex < max)
            {
                SelectedIndex = SelectedIndex + 1;
            }
            else
            {
                SelectedIndex = -1;
                ControlExtensions.SelectNext(this);
            }
        }
        //-------------------------------------------------------------------
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Navigation keys are marked handled and routed to the matching Select helpers, each
            // of which goes through the SelectedIndex setter; keys not listed go to the base
            // handler.
            switch (e.KeyCode)
            {
                case Keys.Down:
                    {
                        e.SuppressKeyPress = true;
                        SelectNextRow();
                        break;
                    }
                case Keys.Up:
                    {
                        e.SuppressKeyPress = true;
                        SelectPriorRow();
                        break;
                    }
                case Keys.Home:
                    {
                        e.SuppressKeyPress = true;
                        SelectFirstRow();
                        break;
                    }
                case Keys.End:
                    {
                        e.SuppressKeyPress = true;
                        SelectLastRow();
                        break;
                    }
                case Keys.PageDown:
                    {
                        e.SuppressKeyPress = true;
                        SelectNextPage();
                        break;
                    }
                case Keys.PageUp:
                    {
                        e.SuppressKeyPress = true;
                        SelectPriorPage();
                        break;
                    }
                case Keys.Space:
                    {
                        // Space acts only with MultiSelect on; otherwise it is not suppressed and
                        // falls through.
                        if (MultiSelect)
                        {
                            e.SuppressKeyPress = true;
                            var item = SelectedItem;

                            if (item != null)
                            {
                                // Toggles only the current item, then repaints and raises
                                // OnSelectItem.
                                SelectItem(item, !item.Selected);
                            }
                        }
                        break;
                    }
                default:
                    {
                        base.OnKeyDown(e);
                        break;
                    }
            }
        }
        //-------------------------------------------------------------------
        private bool HasRows()
        {
            // True when at least one item exists.
            bool result = (Items.Count > 0);
            return result;
        }
        //-------------------------------------------------------------------
        protected override void OnMarginChanged(EventArgs e)
        {
            // Repaints because the selection column is placed from Margin.Left.
            Invalidate();
        }
        //-------------------------------------------------------------------
        protected override void OnLostFocus(EventArgs e)
        {
            // Repaints so that selected rows switch to the unfocused colors.
            Invalidate();
        }
        //-------------------------------------------------------------------
        protected override void OnGotFocus(EventArgs e)
        {
            // Painting is paused so the optional auto-selection repaints once, at EndUpdate; only
            // focus gained without a mouse click, with nothing selected, selects the first item.
            BeginUpdate();
            if (!FocusedWidthMouse)
            {
                if ((SelectedIndex == -1) && (Items.Count > 0))
                    SelectedIndex = 0;
            }
            FocusedWidthMouse = false;
            EndUpdate();
        }
        //-------------------------------------------------------------------
        protected override void OnResize(EventArgs e)
        {
            // Ignored while the control has no height; otherwise it recomputes the layout and
            // pulls FirstRow back so a taller window leaves no empty slots below the last item.
            // For example, 20 items and 8 full rows cap FirstRow at 19 - 7 = 12.
            if (ClientRectangle.Height > 0)
            {
                CalculateXArray();
                CalculateYArray();

                int pageLastRow = LastRowIsPartial() ? (YArray.Length - 2) : (YArray.Length - 1);
                int max = Items.Count - 1;
                int min = 0;
                int nudMaximun = (max > pageLastRow) ? (max - pageLastRow) : min;

                if (FirstRow > nudMaximun)
                    FirstRow = nudMaximun;

                Invalidate();
            }
        }
        //-------------------------------------------------------------------
        private TextFormatFlags GetTextFormatFlagFrom(HorizontalAlignment value)
        {
            // Each cell is vertically centered with an ellipsis when cut; Left alignment and any
            // other value add Default, which leaves the text left-aligned.
            TextFormatFlags result = TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter;

            switch (value)
            {
                case HorizontalAlignment.Right:
                    {
                        result = result | TextFormatFlags.Right;
                        break;
                    }
                case HorizontalAlignment.Center:
                    {
                        result = result | TextFormatFlags.HorizontalCenter;
                        break;
                    }
                default:
                    {
                        result = result | TextFormatFlags.Default;
                        break;
                    }
            }

            return result;
        }

        //-------------------------------------------------------------------
        public void AddItem(TListViewItem value)
        {
            // Appends without changing the selection or the scroll position; the repaint picks the
            // new item up.
            Items.Add(value);
            Invalidate();
        }
        //-------------------------------------------------------------------
        public TListViewItem GetNewItem()
        {
            // The new row is already in the list; the caller fills its sub-items and tag.
            TListViewItem result = new TListViewItem();
            AddItem(result);
            return result;
        }

        //-------------------------------------------------------------------
        public TListViewItem GetItem(int index)
        {
            // Returns null for any index outside the list instead of throwing; the SelectedIndex
            // setter relies on this for -1.
            TListViewItem result = null;

            if ((index >= 0) && (index < Items.Count))
                result = Items[index];

            return result;
        }
        //-------------------------------------------------------------------
        public void BeginUpdate()
        {
            // Calls are not counted: a single EndUpdate re-enables painting however many
            // BeginUpdate calls came before it.
            AllowPaint = false;
        }
        //-------------------------------------------------------------------
        public void EndUpdate()
        {
            AllowPaint = true;
            Invalidate();
        }
        //-------------------------------------------------------------------
        public void ClearItems()
        {
            // Clearing the items resets the index and scrolls back to the top. On an empty list the
            // setter clamps any value to -1.
            Items.Clear();
            FirstRow = 0;
            SelectedIndex = -1;
        }

        //-------------------------------------------------------------------
        private int GetRowHeight()
        {
            // Returns the taller of RowHeight and the image height, so a 32-pixel image list gives
            // 32-pixel bands even with RowHeight 26.
            int result = RowHeight;
            int imageSize = Images != null ? Images.ImageSize.Height : 0;

            if (imageSize > result)
                result = imageSize;

            return result;
        }

        //-------------------------------------------------------------------
        private void VerticalScrollBarValueChanged(object sender, EventArgs e)
        {
            // User scrolling moves only the view; the selection and SelectedIndex stay unchanged.
            FirstRow = VerticalScrollBar.Value;
            Invalidate();
        }
    }
}
