/*
 * An owner-drawn push button whose look depends on three pieces of state: whether the mouse is
 * inside, whether a mouse button is pressed, and keyboard focus. Mouse and focus handlers update
 * that state through setters that repaint only on change. OnPaint asks GetBackColor, GetForeColor
 * and GetBorderColor for the current colours, then draws the background, an optional centred
 * image, the aligned text and the border, in that order. An optional ContextMenuStrip drops below
 * the button on a left click. Up and Down move focus, and Enter raises Click. Image and Menu are
 * owned and disposed by the button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>Botón basado en la clase <see cref="Control"/></summary>
	// https://www.codeclassinterview.com/blogpost-Create-a-simple-custom-control-like-a-button-using-C-
	public class TButton : Control
	{
		/// <summary>
		/// Set on mouse enter and leave, and also by OnMouseMove hit-testing while a mouse button
		/// is held.
		/// </summary>
		private bool MouseInside;
		private bool MousePressed;
		/// <summary>
		/// Border colour for keyboard focus without mouse activity. It is not exposed as a
		/// property.
		/// </summary>
		private Color TabStopBorderColor = Color.SteelBlue;
		private Color _BorderColor = System.Drawing.Color.Empty;
		/// <summary>
		/// Color.Empty here means not set. Only GetBackColor substitutes BackColor when its chosen
		/// colour is Empty.
		/// </summary>
		private Color _FocusedBorderColor = Color.Empty;
		private Color _FocusedBackColor = Color.Empty;
		private Color _FocusedForeColor = Color.Empty;
		private Color _PressedBackColor = Color.Empty;
		private Color _DisabledForeColor = Color.Silver;
		private Padding _ImageMargin = new Padding(0);
		private Bitmap _Image;
		private ContextMenuStrip _Menu;
		private ContentAlignment _TextAlign = ContentAlignment.MiddleCenter;

		public TButton()
		{
			// Selectable lets the button take focus, which the focus-dependent colours and the
			// double border rely on.
			SetStyle(ControlStyles.Selectable, true);

			this.Cursor = Cursors.Hand;

			// https://www.colorpicker.com/
			// rgb(240, 240, 240)
			this.BackColor = Color.FromArgb(240, 240, 240);
			// rgb(000, 000, 000)
			this.ForeColor = Color.Black;
		}

		#region Propiedades
		protected override Size DefaultSize { get { return new Size(75, 26); } }

		/// <summary> Color del borde si el control está en estado normal. </summary>
		public Color BorderColor
		{
			get { return _BorderColor; }
			set
			{
				_BorderColor = value;
				this.Invalidate();
			}
		}

		/// <summary> Color del borde si el control está seleccionado o por encima el ratón. </summary>
		public Color FocusedBorderColor
		{
			get { return _FocusedBorderColor; }
			set { _FocusedBorderColor = value; }
		}

		/// <summary> Color de fondo del control si está seleccionado o por encima el ratón. </summary>
		public Color FocusedBackColor
		{
			get { return _FocusedBackColor; }
			set { _FocusedBackColor = value; }
		}

		/// <summary> Color de las letras del control si está seleccionado o por encima el ratón. </summary>
		public Color FocusedForeColor
		{
			get { return _FocusedForeColor; }
			set { _FocusedForeColor = value; }
		}

		/// <summary> Color de fondo del control si se hace click con el ratón pulsado encima </summary>
		public Color PressedBackColor
		{
			get { return _PressedBackColor; }
			set { _PressedBackColor = value; }
		}

		/// <summary> Color del control cuando está deshabilitado </summary>
		public Color DisabledForeColor
		{
			get { return _DisabledForeColor; }
			set { _DisabledForeColor = value; }
		}

		/// <summary>
		/// Replacing the image disposes the previous bitmap first, so a caller must not keep using
		/// a bitmap after assigning a different one.
		/// </summary>
		public Bitmap Image
		{
			get { return _Image; }
			set
			{
				if (_Image != value)
				{
					DisposeImage();

					_Image = value;
					this.Invalidate();
				}
			}
		}

		public Padding ImageMargin
		{
			get { return _ImageMargin; }
			set
			{
				_ImageMargin = value;
				this.Invalidate();
			}
		}

		public ContentAlignment TextAlign
		{
			get { return _TextAlign; }
			set
			{
				if (_TextAlign != value)
				{
					_TextAlign = value;
					Invalidate();
				}
			}
		}
		public override string Text
		{
			get { return base.Text; }
			set
			{
				if (base.Text != value)
				{
					base.Text = value;
					Invalidate();
				}
			}
		}
		#endregion

		/// <summary>
		/// The IsDisposed guard makes a second call do nothing. The image and menu are released
		/// only on the disposing path.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (!IsDisposed)
			{
				if (disposing)
				{
					DisposeImage();
					DisposeMenu();
				}
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Assigning disposes the previous menu before storing the new one, so the button owns
		/// whatever menu it holds.
		/// </summary>
		public ContextMenuStrip Menu { get { return _Menu; } set { DisposeMenu(); _Menu = value; } }

		private void DisposeMenu()
		{
			if (Menu != null)
			{
				_Menu.Dispose();
				_Menu = null;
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

		protected override void OnPaint(PaintEventArgs e)
		{
			// 1. Color de fondo
			Color backColor = GetBackColor();
			e.Graphics.Clear(backColor);

			// 2. Bitmap
			if (Image != null)
			{
				Bitmap image = GetImage();

				// Centres the image in the area left after ImageMargin. For example, Height 26, an
				// image 16 high and Top 2, Bottom 0 give y = (26+2-16-0)/2 = 6, one pixel below
				// the plain centre of 5.
				int y = (Height + ImageMargin.Top - image.Height - ImageMargin.Bottom) / 2;
				int x = (Width + ImageMargin.Left - image.Width - ImageMargin.Right) / 2;

				e.Graphics.DrawImage(image, x, y);
			}

			// 3. Texto
			if (Text != "")
			{
				Size textSize = TextRenderer.MeasureText(Text, Font);

				int x1 = Margin.Left;
				// A negative or zero y1 means the text is as tall as or taller than the button, so
				// it keeps its measured height and is centred.
				int y1 = (Height - textSize.Height) / 2;
				int width = Width - Margin.Right - Margin.Left;
				int height = textSize.Height;

				// Si hay espacio para el texto verticalmente, uso toda la altura menos los márgenes
				if (y1 > 0)
				{
					// There is room, so the rectangle spans the full height minus margins, letting
					// TextAlign's top, middle or bottom flags act. With Height 26 and margins of 3
					// it runs from y 3 with height 19.
					y1 = Margin.Top;
					height = Height - 1 - Margin.Bottom - Margin.Top;
				}

				TextFormatFlags textFormatFlags = GetTextFormatFlags();
				Rectangle rectangle = new Rectangle(x1, y1, width, height);

				TextRenderer.DrawText(
					e.Graphics, Text, Font,
					rectangle, GetForeColor(), GetBackColor(), textFormatFlags);
			}

			// 4. Borde
			using (Pen pen = new Pen(GetBorderColor()))
			{
				Rectangle rectangle = GetBorderRectangle();
				e.Graphics.DrawRectangle(pen, rectangle);

				// A second inner rectangle gives a 2-pixel border only for keyboard focus with no
				// mouse activity, which is when GetBorderColor returns TabStopBorderColor.
				if (Focused && !MouseInside && !MousePressed)
				{
					Rectangle rectangle2 = new Rectangle(
						rectangle.X + 1, rectangle.Y + 1, rectangle.Width - 2, rectangle.Height - 2);

					e.Graphics.DrawRectangle(pen, rectangle2);
				}
			}
		}

		protected override void OnMarginChanged(EventArgs e)
		{
			base.OnMarginChanged(e);

			Invalidate();
		}

		private Bitmap GetImage()
		{
			Bitmap image = Image;

			// A disabled button draws a grayscale copy made by ToGrayScale on every paint.
			if (!Enabled && Image != null)
			{
				image = Image.ToGrayScale();
			}

			return image;
		}
		/// <summary>
		/// Maps each ContentAlignment to TextRenderer flags. Top and Left are the default, so
		/// TopLeft adds no flag, and only the Bottom, Middle, Center and Right parts add bits.
		/// </summary>
		private TextFormatFlags GetTextFormatFlags()
		{
			TextFormatFlags textFormatFlags = TextFormatFlags.Default;

			switch (TextAlign)
			{
				case ContentAlignment.BottomCenter:
					textFormatFlags = TextFormatFlags.Bottom | TextFormatFlags.HorizontalCenter;
					break;

				case ContentAlignment.BottomLeft:
					textFormatFlags = TextFormatFlags.Bottom;
					break;

				case ContentAlignment.BottomRight:
					textFormatFlags = TextFormatFlags.Bottom | TextFormatFlags.Right;
					break;

				case ContentAlignment.MiddleCenter:
					textFormatFlags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
					break;

				case ContentAlignment.MiddleLeft:
					textFormatFlags = TextFormatFlags.VerticalCenter;
					break;

				case ContentAlignment.MiddleRight:
					textFormatFlags = TextFormatFlags.Right | TextFormatFlags.VerticalCenter;
					break;

				case ContentAlignment.TopCenter:
					textFormatFlags = TextFormatFlags.HorizontalCenter;
					break;

				case ContentAlignment.TopLeft:
					textFormatFlags = TextFormatFlags.Default;
					break;

				case ContentAlignment.TopRight:
					textFormatFlags = TextFormatFlags.Right;
					break;
			}

			return textFormatFlags;
		}

		private Color GetForeColor()
		{
			// Disabled wins over every other state. Otherwise FocusedForeColor is used when the
			// button is focused, or when a non-tab-stop button is hovered without a press.
			Color foreColor = ForeColor;

			if (!Enabled)
			{
				foreColor = DisabledForeColor;
			}
			else if (Focused || (!TabStop && MouseInside && !MousePressed))
			{
				foreColor = FocusedForeColor;
			}

			return foreColor;
		}

		private Color GetBackColor()
		{
			// Hovering uses FocusedBackColor and pressing inside uses PressedBackColor. A press
			// dragged outside keeps FocusedBackColor, and focus alone leaves the background
			// unchanged.
			Color backColor = BackColor;

			if (MouseInside)
			{
				if (MousePressed)
				{
					backColor = PressedBackColor;
				}
				else
				{
					backColor = FocusedBackColor;
				}
			}
			else if (MousePressed)
			{
				backColor = FocusedBackColor;
			}

			if (backColor.IsEmpty)
			{
				backColor = BackColor;
			}

            return backColor;
		}

		private Color GetBorderColor()
		{
			// Mouse activity outranks focus: hovering or pressing uses FocusedBorderColor, focus
			// alone uses TabStopBorderColor, and otherwise BorderColor is used.
			Color borderColor = BorderColor;

			if (MouseInside || MousePressed)
			{
				borderColor = FocusedBorderColor;
			}
			else if (Focused)
			{
				borderColor = TabStopBorderColor;
			}

			return borderColor;
		}

		private Rectangle GetBorderRectangle()
		{
			// DrawRectangle's outline covers width+1 pixels, so a 75×26 button is outlined on
			// columns 0 to 74 and rows 0 to 25.
			int width = Width - 1;
			int height = Height - 1;

			return new Rectangle(0, 0, width, height);
		}

		#region Teclado
		protected override bool IsInputKey(Keys keyData)
		{
			// Claiming Up and Down as input keys sends them to OnKeyDown, where they move focus
			// through SelectPrior and SelectNext.
			if (keyData == Keys.Up || keyData == Keys.Down)
			{
                return true;
			}
			else
			{
                return base.IsInputKey(keyData);
            }
		}
		#endregion
		#region Mouse
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);

			// Only a tab-stop button takes focus on click. A non-tab-stop one gets its highlight
			// from GetForeColor's hover rule instead.
			if (TabStop)
			{
				Focus();
			}

			if (e.Clicks == 1 && e.Button == MouseButtons.Left && Menu != null)
			{
				// Shows the menu left-aligned, two pixels below the bottom edge. A double-click
				// (Clicks 2) does not reopen it.
				Menu.Show(this, 0, Height + 2);
			}
			
			SetMousePressed(true);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);

			SetMousePressed(false);
		}

		private void SetMousePressed(bool value)
		{
			// Repaints only on a real change, so repeated mouse moves while dragging add no extra
			// invalidations.
			if (MousePressed != value)
			{
				MousePressed = value;
				Invalidate();
			}
		}
		#endregion
		#region Foco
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

		protected override void OnKeyDown(KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Up:
					// Suppressing the key press stops the matching KeyPress from also being
					// raised.
					e.SuppressKeyPress = true;
					this.SelectPrior();
					break;

				case Keys.Down:
					e.SuppressKeyPress = true;
					this.SelectNext();
					break;

				case Keys.Enter:
					e.SuppressKeyPress = true;
					// Enter raises Click directly, passing the KeyEventArgs as its EventArgs.
					OnClick(e);
					break;

				default:
					base.OnKeyDown(e);
					break;
			}
		}
		#endregion
		#region Movimiento
		protected override void OnMouseEnter(EventArgs e)
		{
			base.OnMouseEnter(e);

			SetMouseInside(true);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);

			SetMouseInside(false);
		}

		private void SetMouseInside(bool value)
		{
			if (MouseInside != value)
			{
				MouseInside = value;
				Invalidate();
			}
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);

			// While a mouse button is held the control keeps mouse capture, so hit-testing here
			// keeps MouseInside in step when the pointer is dragged in and out.
			if (e.Button != MouseButtons.None)
			{
				bool isInside = this.ClientRectangle.Contains(e.Location);

				SetMouseInside(isInside);
			}
		}
		#endregion
	}
}
