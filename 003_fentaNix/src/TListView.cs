/*
 * Draws an owner-painted, scrollable grid of rows with a header, an optional checkbox column and
 * an optional image in the first cell, and handles mouse, wheel and keyboard navigation. Each
 * paint rescales the columns to fill the client width and stores their left edges in XArray, while
 * each resize stores the top of every visible row slot in YArray; hit tests, column dragging and
 * paging all read these two arrays. FirstRow maps slot 0 to an item index. SelectedIndex is the
 * single current row, kept apart from the per-item checked flags used in multi-select mode. A
 * docked vertical scroll bar is brought in line with FirstRow at the end of every paint.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace fentaNix

{
    public class TListView : Control
    {

        #region " CONSTRUCTORES "

        public TListView()
        {
            Inicializar();
            // The scroll bar becomes a child control docked on the right, and its width is taken
            // off every header and row width.
            InicializarVerticalScrollBar();
        }

        /// <summary>
        /// Raised whenever SelectedIndex actually changes, including when it drops to -1 after a
        /// click below the last item or after ClearItems.
        /// </summary>
        public event Action OnSelectedIndexChanged;
        /// <summary>
        /// Raised after checked flags change through a checkbox click, the header select-all square
        /// or the Space key; it carries nothing about which items changed.
        /// </summary>
        public event Action OnSelectItem;

        #endregion

        #region " CONSTANTES "

        private const int IMAGE_MARGIN = 3;
        private const int MIN_HEADER_HEIGHT = 16;
        private const int MIN_ROW_HEIGHT = 16;
        private const int SELECTION_SQUARE_LARGE = 12;
        private const int SELECTION_COLUMN_WIDTH = 25;
        private const int COLUMN_MARGIN_LEFT = 3;
        private const int COLUMN_MARGIN_RIGHT = 4;

        #endregion

        #region " COLUMNAS "

        /// <summary>
        /// Index of the column whose right edge is under the pointer in the header, or -1;
        /// PrepareResizeColumn sets it while no button is held, and OnMouseDown and ResizeColumn
        /// read it.
        /// </summary>
        private int ResizeColumnIndex = -1;
        /// <summary>
        /// Set by OnMouseDown just before it calls Focus, so OnGotFocus can tell a click from
        /// keyboard focus and skip auto-selecting the first row.
        /// </summary>
        private bool FocusedWidthMouse;
        /// <summary>
        /// Item index shown in the first row slot; the wheel, the scroll bar, AdjustFirstRow and
        /// OnResize change it.
        /// </summary>
        private int FirstRow;
        /// <summary>
        /// True during a column drag: set only when a single left click lands on a resize hotspot,
        /// and cleared on mouse up.
        /// </summary>
        private bool LeftMousePressed;
        /// <summary>
        /// Graphics of the current paint, valid only inside OnPaint; every Paint helper draws
        /// through it.
        /// </summary>
        private Graphics Canvas;

        /// <summary>
        /// Backing list of rows; its indexes are the item indexes used by SelectedIndex, FirstRow
        /// and GetItem.
        /// </summary>
        private TListViewItemList Items = new TListViewItemList();
        /// <summary>
        /// Cleared by BeginUpdate, which makes OnPaint draw nothing until EndUpdate.
        /// </summary>
        private bool CanPaint = true;
        /// <summary>
        /// Left x of each column as of the last paint, filled by CalculateXArray.
        /// </summary>
        private int[] XArray = new int[0];
        /// <summary>
        /// Top y of each row slot, filled by CalculateYArray on resize; its length includes a
        /// trailing partly visible slot.
        /// </summary>
        private int[] YArray = new int[0];
        private VScrollBar VerticalScrollBar = new VScrollBar();
        private TListViewColumn[] _Columns = new TListViewColumn[]{};

        #endregion

        #region " COLOR SELECCION "

        public Color SelectedBackColor { get; set; } = Color.RoyalBlue;
        /// <summary>
        /// -1 means there is no current row.
        /// </summary>
        private int _SelectedIndex = -1;
        public Color SelectedForeColor { get; set; } = Color.Black;

        public Color UnfocusedBackColor { get; set; } = Color.Silver;
        public Color UnfocusedForeColor { get; set; } = Color.Black;

        #endregion

        public TListViewColumn[] Columns
        {
            get { return _Columns; }
            // Setting the columns resizes the control to the sum of their widths plus the scroll
            // bar width, e.g. widths 100 and 150 give Width 266. If the width already matches,
            // only a repaint is requested. Null is ignored.
            set
            {
                if(value != null)
                {
                    _Columns = value;
                    int widthColumnas = VerticalScrollBar.Width;
                    foreach (var c in Columns) widthColumnas += c.Width;
                    if(widthColumnas != Width)
                    {
                        Width = widthColumnas;
                    }
                    else
                    {
                        Invalidate();
                    }
                    
                }
            }
        }

        public int CountItems
        {
            get { return Items.Count; }
        }

        #region " DEFAULTSIZE "

        protected override Size DefaultSize
        {
            get { return new Size(300, 200); }
        }

        #endregion

        #region " IMAGES "

        private ImageList _Images;

        public ImageList Images
        {
            get { return _Images; }
            // The control owns the assigned ImageList: replacing it disposes the previous one, and
            // Dispose sets this to null, which disposes the current one. Assigning the same
            // instance again does nothing.
            set
            {
                if (value != _Images)
                {
                    _Images?.Dispose();
                    _Images = value;
                }
            }
        }

        #endregion

        #region " MULTISELECT "

        private bool _MultiSelect = true;

        public bool MultiSelect
        {
            get { return _MultiSelect; }
            // Turns the checkbox column on or off. When it is off, the items' Selected flags are
            // kept but ignored, and only the current row counts as selected.
            set
            {
                if (value != _MultiSelect)
                {
                    _MultiSelect = value;
                    Invalidate();
                }
            }
        }

        #endregion

        public int SelectedIndex
        {
            get { return _SelectedIndex; }
            // Clamps to -1..CountItems-1, so with 5 items 9 becomes 4 and -3 becomes -1, and with
            // no items every value becomes -1. Only a real change scrolls the row into view,
            // repaints and raises OnSelectedIndexChanged.
            private set
            {
                int max = -1;
                int min = CountItems - 1;

                if (value < max) value = max;
                if (value > min) value = min;

                if (value != _SelectedIndex)
                {
                    _SelectedIndex = value;
                    if (_SelectedIndex != -1)
                    {
                        AdjustFirstRow();
                    }
                    Invalidate();
                    RaiseOnSelectedIndexChanged();
                }

            }
        }

        private bool _HorizontalLinesDotted = false;

        public bool HorizontalLinesDotted
        {
            get { return _HorizontalLinesDotted; }
            // The dotted pattern applies only to row lines; the header's top and bottom lines stay
            // solid.
            set
            {
                if (value != _HorizontalLinesDotted)
                {
                    _HorizontalLinesDotted = value;
                    Invalidate();
                }
            }
        }

        private bool _VerticalLinesDotted = false;

        public bool VerticalLinesDotted
        {
            get { return _VerticalLinesDotted; }
            // Dotted vertical lines stay dotted inside the header as well.
            set
            {
                if (value != _VerticalLinesDotted)
                {
                    _VerticalLinesDotted = value;
                    Invalidate();
                }
            }
        }

        private void Inicializar()
        {
            // With UserPaint, AllPaintingInWmPaint and double buffering, the control draws
            // everything in OnPaint and skips a separate background erase; Selectable and TabStop
            // let it take keyboard focus.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.Selectable | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.TabStop = true;
            this.DoubleBuffered = true;
            this.BackColor = Color.White;
            this.ForeColor = Color.Black;
        }

        private void InicializarVerticalScrollBar()
        {
            // The bar is always docked and sized, even when there is nothing to scroll;
            // PaintVerticalScrollBar only toggles Enabled.
            VerticalScrollBar.Enabled = false;
            VerticalScrollBar.Dock = DockStyle.Right;
            VerticalScrollBar.Width = 16;
            VerticalScrollBar.SmallChange = 1;
            VerticalScrollBar.Value = 0;
            // Dragging the bar sets FirstRow through VerticalScrollBarValueChanged.
            VerticalScrollBar.ValueChanged += VerticalScrollBarValueChanged;
            VerticalScrollBar.Parent = this;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (!IsDisposed && disposing)
            {
                VerticalScrollBar.Dispose();
                Images = null;
            }
        }

        public TListViewItem SelectedItem
        {
            get
            {
                TListViewItem selected = null;
                if (SelectedIndex != -1)
                {
                    selected = Items[SelectedIndex];
                }
                return selected;
            }

        }

        private bool _ShowVerticalLines = true;

        public bool ShowVerticalLines
        {
            get { return _ShowVerticalLines; }
            // When false, column separators are still drawn through the header.
            set
            {
                if (value != _ShowVerticalLines)
                {
                    _ShowVerticalLines = value;
                    Invalidate();
                }
            }
        }

        private bool _ShowHorizontalLines;

        public bool ShowHorizontalLines
        {
            get { return _ShowHorizontalLines; }
            set
            {
                if (value != _ShowHorizontalLines)
                {
                    _ShowHorizontalLines = value;
                    Invalidate();
                }
            }
        }

        private int _HeaderHeight = 23;

        public int HeaderHeight
        {
            get { return _HeaderHeight; }
            // Raised to at least 16. A change calls OnResize, so YArray is rebuilt below the new
            // header before the repaint.
            set
            {
                if (value < MIN_HEADER_HEIGHT) value = MIN_HEADER_HEIGHT;
                if (value != _HeaderHeight)
                {
                    _HeaderHeight = value;
                    OnResize(EventArgs.Empty);
                    Invalidate();
                }
            }
        }

        #region " PROPIEDADES "

        private Color _HeaderBackColor = Color.White;

        public Color HeaderBackColor
        {
            get { return _HeaderBackColor; }
            set
            {
                if (value != _HeaderBackColor)
                {
                    _HeaderBackColor = value;
                    Invalidate();
                }
            }
        }

        private Color _HeaderForeColor = Color.Black;

        public Color HeaderForeColor
        {
            get { return _HeaderForeColor; }
            set
            {
                if (value != _HeaderForeColor)
                {
                    _HeaderForeColor = value;
                    Invalidate();
                }
            }
        }

        private bool _HeaderFontBold = true;

        public bool HeaderFontBold
        {
            get { return _HeaderFontBold; }
            set
            {
                if (value != _HeaderFontBold)
                {
                    _HeaderFontBold = value;
                    Invalidate();
                }
            }
        }

        #region " HEADERLINEA "

        private bool _HeaderTopLine = true;

        public bool HeaderTopLine
        {
            get { return _HeaderTopLine; }
            set
            {
                if (value != _HeaderTopLine)
                {
                    _HeaderTopLine = value;
                    Invalidate();
                }
            }
        }

        private bool _HeaderBottomLine = true;

        public bool HeaderBottomLine
        {
            get { return _HeaderBottomLine; }
            set
            {
                if (value != _HeaderBottomLine)
                {
                    _HeaderBottomLine = value;
                    Invalidate();
                }
            }
        }

        private Color _HeaderColorLine = Color.DarkGray;

        public Color HeaderColorLine
        {
            get { return _HeaderColorLine; }
            set
            {
                if (value != _HeaderColorLine)
                {
                    _HeaderColorLine = value;
                    Invalidate();
                }
            }
        }

        private bool _HeaderVisible = true;

        public bool HeaderVisible
        {
            get { return _HeaderVisible; }
            set
            {
                // Hiding the header moves the first row slot up to y 0, so OnResize rebuilds
                // YArray.
                if (value != _HeaderVisible)
                {
                    _HeaderVisible = value;
                    OnResize(EventArgs.Empty);
                    Invalidate();
                }
            }
        }

        #endregion

        private int _RowHeight = 26;


        #endregion

        public int RowHeight
        {
            get { return _RowHeight; }
            set
            {
                // Minimum 16. OnResize rebuilds the slots and clamps FirstRow for the new page
                // size.
                if (value < MIN_ROW_HEIGHT) value = MIN_ROW_HEIGHT;
                if (value != _RowHeight)
                {
                    _RowHeight = value;
                    OnResize(EventArgs.Empty);
                    Invalidate();
                }
            }
        }

        #region " PROPIEDADES "

        public int CountColumns
        {
            get { return Columns.Length; }
        }

        #endregion

        #region "   METODOS  "

        #region " VERIFICACIONES "

        /// <summary>
        /// Collects the items that IsSelected accepts: the checked items in multi-select mode,
        /// otherwise at most the current row.
        /// </summary>
        public TListViewItemList SelectedItems()
        {
            TListViewItemList vs = new TListViewItemList();
            foreach (var item in Items)
            {
                if (IsSelected(item))
                {
                    vs.Add(item);
                }
            }
            return vs;
        }

        /// <summary>
        /// Uses the same test as SelectedItems, but returns item indexes in list order.
        /// </summary>
        public int[] SelectedItemsArray()
        {
            List<int> vs = new List<int>();
            int index = 0;
            foreach (var item in Items)
            {
                if (IsSelected(item))
                {
                    vs.Add(index);
                }
                index++;
            }
            return vs.ToArray();
        }

        public int CountSelectedItems()
        {
            int conteo = 0;
            foreach (var item in Items)
            {
                if (IsSelected(item))
                {
                    conteo++;
                }
            }
            return conteo;
        }

        /// <summary>
        /// The comparison is by reference, so if the same item instance was added twice, both
        /// entries match the current row.
        /// </summary>
        private bool IsSelected(TListViewItem item)
        {
            if (!MultiSelect)
            {
                return item == SelectedItem;
            }
            else
            {
                return item.Selected;
            }
        }

        #endregion

        /// <summary>
        /// Null when there is no current row or when its tag is not a T.
        /// </summary>
        public T SelectedTag<T>()
            where T : class
        {
            return SelectedItem?.Tag as T;
        }

        /// <summary>
        /// The index goes straight to the list indexer, so an out-of-range index throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public T GetTag<T>(int index)
            where T : class
        {
            return Items[index].Tag as T;
        }

        #region " METODOS PROTEGIDOS "

        /// <summary>
        /// Up and Down are claimed as input keys so they reach OnKeyDown instead of moving focus to
        /// another control; other keys keep the default handling.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            bool tecla = false;
            if (keyData == Keys.Up || keyData == Keys.Down)
            {
                tecla = true;
            }
            else
            {
                tecla = base.IsInputKey(keyData);
            }
            return tecla;
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            // In multi-select mode, double clicks inside the checkbox column, left of Margin.Left
            // plus 25 px, are swallowed, so quick toggling of a checkbox does not raise
            // DoubleClick. The position comes from the cursor because EventArgs carries none.
            int inicio = MultiSelect ? Margin.Left + SELECTION_COLUMN_WIDTH : 0;
            Point ventana = PointToClient(Cursor.Position);
            if (ventana.X > inicio)
            {
                base.OnDoubleClick(e);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {

            if (this.TabStop)
            {
                // The flag is set before Focus so that OnGotFocus sees a mouse-driven focus and
                // does not select row 0.
                FocusedWidthMouse = true;
                this.Focus();
            }

            bool click1vez = e.Clicks == 1;
            bool leftmouse = e.Button == MouseButtons.Left;
            // The header includes y equal to HeaderHeight; row slots start one pixel lower.
            bool header = HeaderVisible && e.Y <= HeaderHeight;
            bool resize = !(ResizeColumnIndex == -1);

            if (header)
            {
                // A drag starts only if PrepareResizeColumn already found a hotspot under the
                // pointer on the last move.
                LeftMousePressed = click1vez & leftmouse & resize;
                Rectangle squareHeader = GetHeaderSelectionSquare();

                if (squareHeader.Contains(e.Location)) //Si presiona en cuadro de header
                {
                    int conteoSeleccionados = CountSelectedItems();
                    int total = CountItems;
                    // The header square works as select-all: if fewer than all items are checked,
                    // all get checked; if all are checked, all get cleared.
                    bool todos = conteoSeleccionados < total;
                    SelectAlItems(todos);
                }
            }
            else //Row
            {
                // Finds the slot under the pointer, then the item in that slot: with FirstRow 10,
                // a click in slot 2 hits item 12. Clicks past the last item or right of the last
                // column give -1.
                int postItem = GetRowIndexAt(e.Location);
                int itemIndex = GetItemIndexAt(postItem);

                if (itemIndex != -1)
                {
                    TListViewItem item = GetItem(itemIndex);
                    if (MultiSelect)
                    {
                        Rectangle squareItem = GetItemSelectionSquare(postItem);
                        if (squareItem.Contains(e.Location))
                        {
                            // Only the checkbox toggles the checked flag; a click elsewhere on the
                            // row just moves the current row.
                            SelectItem(item, !item.Selected);
                        }
                    }

                }
                // Runs even for -1, so clicking empty space below the items clears the current
                // row.
                SelectedIndex = itemIndex;

            }
            base.OnMouseDown(e);
        }

        private int GetItemIndexAt(int rowIndex)
        {
            int index = -1;
            if (rowIndex >= 0)
            {
                int ultimoItem = CountItems - 1;
                int temporal = FirstRow + rowIndex;
                if (temporal <= ultimoItem)
                {
                    index = temporal;
                }
            }
            return index;
        }

        /// <summary>
        /// Sets every item's checked flag, then repaints and raises OnSelectItem once.
        /// </summary>
        private void SelectAlItems(bool value)
        {
            foreach (var item in Items)
            {
                item.Selected = value;
            }
            Invalidate();
            RaiseOnSelectItem();
        }

        private void SelectItem(TListViewItem item, bool value)
        {
            item.Selected = value;
            Invalidate();
            RaiseOnSelectItem();
        }

        private Rectangle GetHeaderSelectionSquare()
        {
            // Centers the square in the selection column: (25 - 12) / 2 = 6 px from Margin.Left,
            // and with the default 23 px header, y = (23 - 12) / 2 = 5.
            int distancia = (SELECTION_COLUMN_WIDTH - SELECTION_SQUARE_LARGE) / 2;

            int large = SELECTION_SQUARE_LARGE;
            int x = Margin.Left + distancia;
            int y = (HeaderHeight - large) / 2;

            return new Rectangle(x, y, large, large);
        }

        private Rectangle GetItemSelectionSquare(int rowIndex)
        {
            // Same x as the header square; y centers it in the slot, e.g. slot top 24 with row
            // height 26 gives 24 + 7 = 31. rowIndex is a slot index into YArray, not an item
            // index.
            int distancia = (SELECTION_COLUMN_WIDTH - SELECTION_SQUARE_LARGE) / 2;

            int large = SELECTION_SQUARE_LARGE;
            int x = Margin.Left + distancia;
            int y = YArray[rowIndex] + (RowHeight - large) / 2;

            return new Rectangle(x, y, large, large);
        }

        private void RaiseOnSelectedIndexChanged()
        {
            OnSelectedIndexChanged?.Invoke();
        }

        private void RaiseOnSelectItem()
        {
            OnSelectItem?.Invoke();
        }

        private int GetRowIndexAt(Point point)
        {
            // Scans the slots top to bottom and returns the first one whose rectangle, from x 0 to
            // just past the last column's right edge, contains the point; the header area and
            // points outside all slots give -1. The width comes from XArray as of the last paint.
            int arraySize = YArray.Length; //Espacios disponibles
            int x = 0;
            int width = GetRowWidth() - x;
            int height = RowHeight;
            int index = -1;

            for (int i = 0; i < arraySize; i++)
            {
                int y = YArray[i];
                Rectangle rectangle = new Rectangle(x, y, width, height);
                if (rectangle.Contains(point))
                {
                    index = i;
                    break;
                }
            }

            return index;


        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            LeftMousePressed = false;
            base.OnMouseUp(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // With no button pressed the pointer is only hit-tested for resize hotspots; once a
            // drag has started, each move resizes the captured column.
            if (!LeftMousePressed) //Posicionando
            {
                PrepareResizeColumn(e.Location);
            }
            else //Moviendo
            {
                if (ResizeColumnIndex != -1)
                {
                    ResizeColumn(e.Location);
                }
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // Each notch scrolls 3 items, downward for a negative Delta. The upper bound keeps the
            // last page full: with 7 slots, the last partial, 5 is subtracted, so 20 items allow
            // FirstRow 0..14, showing items 14..19 in the six full slots. Fewer items pin FirstRow
            // at 0. The current row does not move.
            int desplazamiento = 3;
            int firstRow = e.Delta < 0 ? desplazamiento : -desplazamiento;
            int viewItems = LastRowIsPartial() ? YArray.Length - 2 : YArray.Length - 1;
            int min = 0;
            int max = Items.Count <= viewItems ? 0 : Items.Count - 1 - viewItems;
            FirstRow += firstRow;
            if (FirstRow < min) FirstRow = min;
            if (FirstRow > max) FirstRow = max;
            Invalidate();
        }

        private void ResizeColumn(Point location)
        {
            // Moves the boundary between the captured column and the next one while keeping their
            // combined width, so the columns still sum to the client width and the next
            // CalculateXArray keeps the new widths. The captured index is never the last column,
            // so a next column exists. The mouse x is clamped between the left edge plus 2 (plus a
            // fixed offset and the image width for column 0) and the next column's right edge
            // minus 2.
            int x = XArray[ResizeColumnIndex];
            TListViewColumn column = Columns[ResizeColumnIndex];
            TListViewColumn nextColumn = Columns[ResizeColumnIndex + 1];
            int desdeHeader = x + 2;
            int hastaHeader = XArray[ResizeColumnIndex + 1] + nextColumn.Width - 2;
            if (ResizeColumnIndex == 0)
            {
                desdeHeader += 16 + 10 + 10;
                if (Images != null)
                {
                    desdeHeader += Images.ImageSize.Width;
                }

            }
            int mousex = location.X;

            if (location.X < desdeHeader)
            {
                mousex = desdeHeader;
            }

            if (location.X > hastaHeader)
            {
                mousex = hastaHeader;
            }
            // Example: column 0 at x 0, width 120, column 1 width 180, no images: the limits are
            // 38 and 298, and the mouse at 150 gives a difference of 30, so both widths become
            // 150.
            int diferencia = mousex - (x + column.Width);
            column.Width += diferencia;
            nextColumn.Width -= diferencia;
            Invalidate();
        }

        private void PrepareResizeColumn(Point location)
        {
            // Tests the right edge of every column except the last, within 5 px either side, but
            // only inside the visible header and only once XArray matches the column count. The
            // first resizable match sets the VSplit cursor and ResizeColumnIndex; columns that are
            // not resizable are skipped.
            Cursor = Cursors.Default;
            if (HeaderVisible && location.Y <= HeaderHeight && XArray.Length == Columns.Length)
            {
                int disleft = 5;
                int disright = 5;
                int max = Columns.Length - 1;

                for (int i = 0; i < max; i++)
                {
                    TListViewColumn column = Columns[i];
                    ResizeColumnIndex = -1;
                    Cursor = Cursors.Default;
                    int percolumn = XArray[i] + column.Width;
                    if (column.Resizable)
                    {
                        if (location.X >= percolumn - disleft && location.X <= percolumn + disright)
                        {
                            if (location.Y <= HeaderHeight)
                            {
                                Cursor = Cursors.VSplit;
                                ResizeColumnIndex = i;
                                return;
                            }
                        }
                    }
                }

            }
        }

        private void PaintHLine(int y)
        {
            using (var pen = new Pen(HeaderColorLine))
            {
                // Lines at y 0 and at HeaderHeight are always solid; other horizontal lines are
                // dotted when HorizontalLinesDotted is set.
                if (y != 0 && y != HeaderHeight && HorizontalLinesDotted)
                {
                    pen.DashPattern = new float[] { 1, 1 };
                }
                Canvas.DrawLine(pen, 0, y, ClientRectangle.Width, y);
            }
        }

        private void PaintVLine(int x)
        {
            using (var pen = new Pen(HeaderColorLine))
            {
                if (VerticalLinesDotted)
                {
                    pen.DashPattern = new float[] { 1, 1 };
                }
                // The line stops at the header bottom when ShowVerticalLines is false, so column
                // separators stay visible in the header.
                int bottom = ShowVerticalLines ? ClientRectangle.Bottom : HeaderHeight;

                Canvas.DrawLine(pen, x, 0, x, bottom);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Order matters: the header and its square come first, then the rows, then grid lines
            // over the rows, and last the scroll bar sync. XArray is recalculated on every paint,
            // so hit tests between paints use the last painted layout. Nothing is drawn while
            // CanPaint is false or the client area is empty.
            if (CanPaint)
            {
                if (ClientRectangle.Height > 0 && ClientRectangle.Width > 0)
                {
                    CalculateXArray();
                    Canvas = e.Graphics;
                    if (HeaderVisible)
                    {
                        PaintHeader();
                        if (MultiSelect) PaintSelectionSquare(GetHeaderSelectionSquare(), AllFilesAreSelected());
                    }
                    PaintRows();
                    PaintVerticalLines();
                    PaintHorizontalLines();
                    PaintVerticalScrollBar();
                    Canvas = null;
                }
            }
        }

        private void PaintVerticalScrollBar()
        {
            // Brings the scroll bar in line with the list: Maximum is the last item index,
            // LargeChange the number of full slots and Value is FirstRow. Maximum is set before
            // Value because a ScrollBar rejects a Value above Maximum. A scroll bar only reaches
            // Maximum - LargeChange + 1, so 20 items with 6 full slots top out at 14, the same
            // bound the wheel uses.
            int viewItems = LastRowIsPartial() ? YArray.Length - 1 : YArray.Length;
            if (viewItems < 0) viewItems = 0;
            int total = Items.Count;
            int max = total - 1;

            int left = ClientRectangle.Right - VerticalScrollBar.Width;
            int alto = ClientRectangle.Height;
            bool verticalVisible = Items.Count > viewItems;

            if (VerticalScrollBar.Maximum != max)
            {
                int barMax = total == 0 ? 0 : max;
                VerticalScrollBar.Maximum = barMax;
            }
            if (VerticalScrollBar.LargeChange != viewItems)
            {
                VerticalScrollBar.LargeChange = viewItems;
            }
            // Writing Value raises ValueChanged, which sets FirstRow to the same number and
            // invalidates again.
            if (VerticalScrollBar.Value != FirstRow)
            {
                VerticalScrollBar.Value = FirstRow;
            }
            if (VerticalScrollBar.Left != left)
            {
                VerticalScrollBar.Left = left;
            }
            if (VerticalScrollBar.Height != alto)
            {
                VerticalScrollBar.Height = alto;
            }
            // The bar is disabled, not hidden, when all items fit.
            VerticalScrollBar.Enabled = verticalVisible;
        }

        private void PaintVerticalLines()
        {
            int index = 0;
            foreach (var column in Columns)
            {
                // Each separator sits one pixel inside its column's right edge, including the last
                // column.
                int x = XArray[index] + column.Width - 1;
                PaintVLine(x);
                index++;
            }
        }

        private void PaintHorizontalLines()
        {
            if (HeaderVisible)
            {
                if (HeaderTopLine) PaintHLine(0);
                if (HeaderBottomLine) PaintHLine(HeaderHeight);
            }
            // A line is drawn at the bottom of every slot, also below slots that hold no item.
            if (ShowHorizontalLines)
            {
                int max = YArray.Length;
                for (int index = 0; index < max; index++)
                {
                    int y = YArray[index] + RowHeight;
                    PaintHLine(y);
                }
            }
        }

        private int GetClientWidth()
        {
            // Width available to columns; the scroll bar width is always subtracted, even while
            // the bar is disabled.
            return ClientSize.Width - VerticalScrollBar.Width;
        }

        private void PaintHeader()
        {
            // Fills the header strip up to the scroll bar, then draws each caption inset 3 px on
            // the left and 4 px on the right with the column's alignment, cut with an ellipsis
            // when too long. A bold or regular copy of the control font is made for each column
            // and disposed after drawing.
            int anchoTotal = GetClientWidth();
            using (Brush brush = new SolidBrush(HeaderBackColor))
            {
                Rectangle rectangle = new Rectangle(0, 0, anchoTotal, HeaderHeight);
                Canvas.FillRectangle(brush, rectangle);
            }

            int index = 0;
            foreach (var column in Columns)
            {
                int x = XArray[index] + COLUMN_MARGIN_LEFT;
                int width = column.Width - COLUMN_MARGIN_LEFT - COLUMN_MARGIN_RIGHT;
                Rectangle rectangle = new Rectangle(x, 0, width, HeaderHeight);
                TextFormatFlags flag = GetTextFormatFlagFrom(column.TextAlign);
                FontStyle fontStyle = HeaderFontBold ? FontStyle.Bold : FontStyle.Regular;
                using (Font font = new Font(Font, fontStyle))
                {
                    TextRenderer.DrawText(Canvas, column.Text, font, rectangle, HeaderForeColor, HeaderBackColor, flag);
                }
                index++;
            }
        }

        private bool AllFilesAreSelected()
        {
            // False for an empty list, so the header square is drawn unchecked when there are no
            // items.
            bool todosSeleccionados = false;
            int items = CountItems;
            if (items > 0)
            {
                int seleccionados = CountSelectedItems();
                todosSeleccionados = items == seleccionados;
            }
            return todosSeleccionados;
        }

        private void PaintHeaderColumns()
        {
            if (MultiSelect)
            {
                Color backColor = Color.White;
                if (AllFilesAreSelected())
                {
                    backColor = SelectedBackColor;
                    if (!Focused)
                    {
                        backColor = UnfocusedBackColor;
                    }
                }
                using (Pen pen = new Pen(Color.Black))
                {
                    using (Brush brush = new SolidBrush(backColor))
                    {
                        Rectangle rectangle = GetHeaderSelectionSquare();
                        Canvas.FillRectangle(brush, rectangle);
                        Canvas.DrawRectangle(pen, rectangle);
                    }
                }
            }

            int index = 0;
            foreach (var column in Columns)
            {
                int x = XArray[index];
                Rectangle rectangle = new Rectangle(x, 0, column.Width, HeaderHeight);
                TextFormatFlags flag = GetTextFormatFlagFrom(column.TextAlign);
                FontStyle fontStyle = HeaderFontBold ? FontStyle.Bold : FontStyle.Regular;
                using (Font font = new Font(Font, fontStyle))
                {
                    TextRenderer.DrawText(Canvas, column.Text, font, rectangle, HeaderForeColor, HeaderBackColor, flag);
                }
                index++;
            }
        }

        private int GetSelectionColumnWidth()
        {
            return SELECTION_COLUMN_WIDTH + 1;
        }

        private void PaintSelectionSquare(Rectangle rectangle, bool selected)
        {
            // Unchecked squares are white; checked ones use the selection color when focused and
            // the unfocused color otherwise.
            Color backColor = Color.White;
            if (selected) backColor = Focused ? SelectedBackColor : UnfocusedBackColor;
            using (Pen pen = new Pen(Color.Black))
            using (Brush brush = new SolidBrush(backColor))
            {
                Canvas.FillRectangle(brush, rectangle);
                Canvas.DrawRectangle(pen, rectangle);
            }
        }

        private void CalculateXArray()
        {
            // Scales every column but the last in proportion to its width so that all columns fill
            // GetClientWidth, and gives the last column whatever remains, absorbing rounding; the
            // new widths are written back into the columns. Example: client width 316 leaves 300,
            // and widths 100 and 150 (total 250) become 100 * 300 / 250 = 120 at x 0 and 300 - 120
            // = 180 at x 120. Once the widths sum to the client width, later calls leave them
            // unchanged.
            int count = CountColumns;
            int penultimo = count - 1;
            XArray = new int[count];
            int anchoTotal = 0;
            foreach (var column in Columns)
            {
                anchoTotal += column.Width;
            }
            int anchoCalculado = GetClientWidth();
            int anchoPosicionActual = 0;
            int posicion = 0;
            foreach (var column in Columns)
            {
                int ancho = 0;
                if (posicion < penultimo)
                {
                    ancho = (column.Width * anchoCalculado) / anchoTotal;
                }
                else
                {
                    ancho = anchoCalculado - anchoPosicionActual;
                }

                XArray[posicion] = anchoPosicionActual;

                column.Width = ancho;

                anchoPosicionActual += ancho;

                posicion++;
            }
        }

        private void CalculateYArray()
        {
            // Lays out row slots from just below the header (HeaderHeight + 1) to the bottom,
            // rounding up so that a partly visible last slot is included. Example: height 200 and
            // header 23 give start 24 and 176 px; 176 / 26 = 6 with a remainder, so 7 slots at 24,
            // 50, ..., 180, the last cut off at 200. A remaining height of exactly 0 gives an
            // empty array.
            int inicio = 0;
            if (HeaderVisible) inicio = HeaderHeight + 1;
            int height = ClientRectangle.Bottom - inicio;
            int items = height / RowHeight;
            if (height % RowHeight != 0) items++;
            if (items == 0)
            {
                YArray = new int[] { };
                return;
            }
            YArray = new int[items];
            for (int i = 0; i < items; i++)
            {
                YArray[i] = inicio;
                inicio += RowHeight;
            }
        }

        private int GetRowWidth()
        {
            // Right edge of the last column plus one, as of the last paint; 0 when there are no
            // columns.
            int punto = 0;
            if (Columns.Length != 0)
            {
                int pos = Columns.Length - 1;
                TListViewColumn column = Columns[pos];
                punto = XArray[pos] + column.Width + 1;
            }
            return punto;
        }

        private void PaintRows()
        {
            if (HasRows())
            {
                // Paints items from FirstRow until the last slot or the last item, whichever comes
                // first; rowIndex counts slots from 0 while itemIndex walks the items. With 7
                // slots, FirstRow 14 and 20 items, items 14..19 fill slots 0..5.
                int viewSize = YArray.Length;
                int lastRow = FirstRow + viewSize - 1;
                int lastItem = Items.Count - 1;
                int max = lastRow > lastItem ? lastItem : lastRow;
                int rowIndex = 0;
                for (int itemIndex = FirstRow; itemIndex <= max; itemIndex++)
                {
                    TListViewItem item = Items[itemIndex];

                    PaintRow(rowIndex, item);
                    if (MultiSelect) PaintSelectionSquare(GetItemSelectionSquare(rowIndex), item.Selected);

                    rowIndex++;
                }
            }
        }

        private void PaintRow(int rowIndex, TListViewItem item)
        {
            // Only the current row gets a highlight, in focused or unfocused colors; checked rows
            // are marked only by their squares.
            int y = YArray[rowIndex];
            // The height grows to the image height when images are taller than RowHeight, but the
            // slots stay RowHeight apart.
            int rowHeight = GetRowHeight();

            Color foreColor = ForeColor;
            Color backColor = BackColor;

            if (item == SelectedItem)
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

                using (Brush brush = new SolidBrush(backColor))
                {
                    int x = 0;
                    int width = GetClientWidth();
                    Rectangle rectangle = new Rectangle(x, y, width, rowHeight);
                    Canvas.FillRectangle(brush, rectangle);
                }
            }

            // Cells beyond the column count are ignored, and missing cells leave their columns
            // blank.
            int subItemsCount = item.SubItems.Count > CountColumns ? CountColumns : item.SubItems.Count;

            for (int subIndex = 0; subIndex < subItemsCount; subIndex++)
            {
                TListViewColumn column = Columns[subIndex];
                int x = XArray[subIndex] + COLUMN_MARGIN_LEFT;
                int width = column.Width - COLUMN_MARGIN_LEFT - COLUMN_MARGIN_RIGHT;
                TextFormatFlags flag = GetTextFormatFlagFrom(column.TextAlign);
                // Whenever an ImageList is set, first-cell text is shifted right by the image
                // width plus 1, even when the item's ImageIndex is out of range and no image is
                // drawn, so first-column text stays aligned across rows.
                if (subIndex == 0 && Images != null)
                {
                    if (item.ImageIndex >= 0 && item.ImageIndex < Images.Images.Count)
                    {
                        // Draws a disposable Bitmap copy of the list image, centered vertically in
                        // the row.
                        using (Bitmap bitmap = new Bitmap(Images.Images[item.ImageIndex]))
                        {
                            int posicionY = y + (rowHeight - Images.ImageSize.Height) / 2;
                            Canvas.DrawImage(bitmap, x, posicionY);
                        }
                    }
                    x += Images.ImageSize.Width + 1;
                    width -= Images.ImageSize.Width + 1;
                }
                Rectangle rectangle = new Rectangle(x, y, width, rowHeight);
                TextRenderer.DrawText(Canvas, item.SubItems[subIndex], Font, rectangle, foreColor, backColor, flag);
            }
        }

        private int GetLastRow()
        {
            // Item index of the last fully visible slot: with FirstRow 0 and 7 slots, the last
            // partial, 0 + 7 - 1 - 1 = 5.
            int lastRow = FirstRow + YArray.Length - 1;
            if (LastRowIsPartial()) lastRow--;
            return lastRow;
        }

        private bool LastRowIsPartial()
        {
            // True when the bottom slot runs past the client bottom, and also when there are no
            // slots or the client bottom is 0.
            bool esParcial = true;
            if (ClientRectangle.Bottom > 0 && YArray.Length != 0)
            {
                esParcial = (YArray[YArray.Length - 1] + RowHeight) > ClientRectangle.Bottom;
            }
            return esParcial;
        }

        private void AdjustFirstRow()
        {
            // Scrolls just enough to show the current row: below the last full row, it becomes the
            // bottom full row; above FirstRow, it becomes the top row. Example: 7 slots, last
            // partial, FirstRow 0: selecting 8 sets FirstRow to 8 - 5 = 3, showing items 3..8.
            int viewSize = LastRowIsPartial() ? YArray.Length - 2 : YArray.Length - 1;
            int lastRow = GetLastRow();
            if (SelectedIndex > lastRow)
            {
                FirstRow = SelectedIndex - viewSize;
            }
            if (SelectedIndex < FirstRow)
            {
                FirstRow = SelectedIndex;
            }
        }

        private void SelectLastRow()
        {
            SelectedIndex = Items.Count - 1;
        }
        private void SelectFirstRow()
        {
            SelectedIndex = 0;
        }

        private void SelectNextPage()
        {
            // Page Down first moves to the last full row of the page, and a further press moves
            // one page on; the SelectedIndex setter clamps to the last item and scrolls. Example
            // with FirstRow 0 and 6 full rows: from 2 it goes to 5, then to 10 with FirstRow 5.
            int lastRow = GetLastRow();
            int page = LastRowIsPartial() ? YArray.Length - 2 : YArray.Length - 1;
            if (SelectedIndex < lastRow) //Primero me muevo hacia abajo dentro de la página actual
            {
                SelectedIndex = lastRow;
            }
            else //Ahora que estoy en el fil  de la página me moveré una página hacia abajo por más items
            {
                SelectedIndex = lastRow + page;
            }
        }

        private void SelectPriorPage()
        {
            // Page Up mirrors Page Down: first to the top row of the page, then one page back,
            // floored at 0.
            int page = LastRowIsPartial() ? YArray.Length - 2 : YArray.Length - 1;
            int min = 0;
            if (SelectedIndex > FirstRow) //Si no estoy en el principio de la página me regreso
            {
                SelectedIndex = FirstRow;
            }
            else //Inicio de página. Me voy para la anterior
            {
                int nuevaFilaSeleccionada = SelectedIndex - page;
                if (nuevaFilaSeleccionada < min)
                {
                    nuevaFilaSeleccionada = min;
                }
                SelectedIndex = nuevaFilaSeleccionada;
            }
        }

        private void SelectPriorRow()
        {
            int min = 0;
            // Up on the first row, or with no current row, clears the selection and then calls
            // SelectPrior.
            if (SelectedIndex > min)
            {
                SelectedIndex -= 1;
            }
            else
            {
                SelectedIndex = -1;
                this.SelectPrior();

            }
        }

        private void SelectNextRow()
        {
            // Down past the last item clears the selection and calls SelectNext; with no current
            // row it moves to row 0.
            int max = Items.Count - 1;
            if (SelectedIndex < max)
            {
                SelectedIndex++;
            }
            else
            {
                SelectedIndex = -1;
                this.SelectNext();
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Navigation keys, and Space in multi-select mode, are handled here with
            // SuppressKeyPress set; only keys that reach the default case are passed to
            // base.OnKeyDown.
            switch (e.KeyCode)
            {
                case Keys.Down:
                    e.SuppressKeyPress = true;
                    SelectNextRow();
                    break;
                case Keys.Up:
                    e.SuppressKeyPress = true;
                    SelectPriorRow();
                    break;
                case Keys.Home:
                    e.SuppressKeyPress = true;
                    SelectFirstRow();
                    break;
                case Keys.End:
                    e.SuppressKeyPress = true;
                    SelectLastRow();
                    break;
                case Keys.Next:
                    e.SuppressKeyPress = true;
                    SelectNextPage();
                    break;
                case Keys.Prior:
                    e.SuppressKeyPress = true;
                    SelectPriorPage();
                    break;
                case Keys.Space:
                    // Space toggles the current row's checked flag and raises OnSelectItem.
                    if (MultiSelect)
                    {
                        e.SuppressKeyPress = true;
                        TListViewItem item = SelectedItem;
                        if (item != null)
                        {
                            SelectItem(item, !item.Selected);
                        }
                    }
                    break;
                default:
                    base.OnKeyDown(e);
                    break;

            }
        }

        private bool HasRows()
        {
            return Items.Count > 0;
        }

        protected override void OnMarginChanged(EventArgs e)
        {
            // The selection squares are placed from Margin.Left, so a margin change needs a
            // repaint.
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            // Repaints so that the current row and checked squares switch to the unfocused colors.
            Invalidate();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            // BeginUpdate and EndUpdate bracket the focus change so it ends in a single repaint in
            // focused colors. Keyboard focus selects row 0 when there is no current row; focus
            // from a click leaves the choice to OnMouseDown.
            BeginUpdate();
            if (!FocusedWidthMouse)
            {
                if (SelectedIndex == -1 && Items.Count > 0)
                {
                    SelectedIndex = 0;
                }
            }
            FocusedWidthMouse = false;
            EndUpdate();
        }

        protected override void OnResize(EventArgs e)
        {

            // Rebuilds the row slots and pulls FirstRow back so that the last page stays full,
            // using the same bound as the wheel. HeaderHeight, RowHeight and HeaderVisible call
            // this directly. It is skipped while the control has no height.
            if (ClientRectangle.Height > 0)
            {
                CalculateYArray();
                int viewSize = LastRowIsPartial() ? YArray.Length - 2 : YArray.Length - 1;
                int lastItem = Items.Count - 1;
                int min = 0;
                int max = lastItem > viewSize ? lastItem - viewSize : min;
                if (FirstRow > max)
                {
                    FirstRow = max;
                }
                Invalidate();

            }


        }

        private TextFormatFlags GetTextFormatFlagFrom(HorizontalAlignment value)
        {
            // Text is vertically centered and gets an ellipsis when cut; Left, and any alignment
            // other than Center and Right, use the default left placement.
            TextFormatFlags flag = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis;
            switch (value)
            {
                case HorizontalAlignment.Center:
                    flag |= TextFormatFlags.HorizontalCenter;
                    break;
                case HorizontalAlignment.Right:
                    flag |= TextFormatFlags.Right;
                    break;
                default:
                    flag |= TextFormatFlags.Default;
                    break;
            }
            return flag;
        }

        #endregion

        #region " METODOS FUNCIONES PUBLICAS "

        public void AddItem(TListViewItem value)
        {
            // Appends without changing the current row or FirstRow; the scroll bar range follows
            // at the next paint.
            Items.Add(value);
            Invalidate();
        }

        public TListViewItem GetItem(int index)
        {
            return Items[index];
        }

        public void BeginUpdate()
        {
            // Calls are not counted: one EndUpdate re-enables painting however many BeginUpdate
            // calls came before.
            CanPaint = false;
        }

        public void EndUpdate()
        {
            CanPaint = true;
            Invalidate();
        }

        /// <summary>
        /// Resetting the index to -1 raises OnSelectedIndexChanged if something was selected. The
        /// list scrolls back to the top.
        /// </summary>
        public void ClearItems()
        {
            Items.Clear();
            FirstRow = 0;
            SelectedIndex = -1;
        }

        private int GetRowHeight()
        {
            int rowHeight = RowHeight;
            int imageHeight = Images != null ? Images.ImageSize.Height : 0;
            if (imageHeight > rowHeight)
            {
                rowHeight = imageHeight;
            }

            return rowHeight;
        }

        #endregion

        #region " METODOS EVENTOS PRIVATE "

        private void VerticalScrollBarValueChanged(object sender, EventArgs e)
        {
            // User scrolling only moves the view; the current row stays where it was, possibly out
            // of view.
            FirstRow = VerticalScrollBar.Value;
            Invalidate();
        }
        #endregion

        #endregion

    }


}
