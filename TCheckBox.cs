/*
 * An owner-drawn checkbox that paints a 13-pixel box, with a tick when Checked, the control's Text
 * beside it, and a 2-pixel SteelBlue frame while focused. OnCheckedChanged is raised only when
 * Checked really changes. A left click focuses and toggles it, Space toggles it, and the plus and
 * minus keys set or clear it. Return and Down move focus to the next control, and Up moves it to
 * the previous one. AllowPaint lets a click suspend painting between BeginUpdate and EndUpdate.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary> Crea un control de checkbox -> chequeado = 'si' </summary>
	public class TCheckBox : Control
	{
		private bool _Checked = false;
		private bool _CommentBold = true;
		private bool _CommentItalic = false;
		/// <summary>
		/// Cleared by BeginUpdate and restored by EndUpdate. While it is false, OnPaint draws
		/// nothing.
		/// </summary>
		private bool AllowPaint = true;
		private Color _BorderColor = Color.Silver;
		private Color _FalseColor = Color.Black;
		private string _FalseText = "No";
		private Color _SelectedBackColor = Color.FromArgb(255, 255, 200);
		private Color _TrueColor = Color.Black;
		private string _TrueText = "Si";

		#region Constructor
		/// <summary> constructor para crear un checkbox sin imagen</summary>
		public TCheckBox()
		{
			SetStyle(ControlStyles.UserPaint |
				ControlStyles.AllPaintingInWmPaint |
				ControlStyles.OptimizedDoubleBuffer, true);

			SetStyle(ControlStyles.Selectable, true);

			DoubleBuffered = true;

			TabStop = true;
		}
		#endregion

		#region Propiedades personalizadas 
		/// <summary> Color del rectangulo de borde </summary>
		public Color BorderColor { get { return _BorderColor; } set { _BorderColor = value; Invalidate(); } }

		/// <summary> Chequeado (SI) o no chequeado (NO) </summary>
		public bool Checked {
			get { return _Checked; }
			set
			{
				if (value != _Checked)
				{
					// Invalidate comes before the event, so handlers already see the new value,
					// and assigning the same value raises nothing.
					_Checked = value;
					Invalidate();
					OnCheckedChanged?.Invoke();
				}
			} 
		}

		public bool CommentBold { get { return _CommentBold; } set { if (value != _CommentBold) { _CommentBold = value; Invalidate(); } } }

		public bool CommentItalic { get { return _CommentItalic; } set { if (value != _CommentItalic) { _CommentItalic = value; Invalidate(); } } }

		protected override Size DefaultSize { get { return new Size(200, 26); } }

		/// <summary> Color del checkbox cuando no está chequeado </summary>
		public Color FalseColor { get { return _FalseColor; } set { _FalseColor = value; Invalidate(); } }

		public string FalseText { get { return _FalseText; } set { _FalseText = value; Invalidate(); } }

		public Color SelectedBackColor { get { return _SelectedBackColor; } set { _SelectedBackColor = value; } }

		/// <summary> Color del checkbox cuando está chequeado </summary>
		public Color TrueColor { get { return _TrueColor; } set { _TrueColor = value; Invalidate(); } }

		public string TrueText { get { return _TrueText; } set { _TrueText = value; Invalidate(); } }

		#endregion

		#region Eventos
		public event Action OnCheckedChanged;
		#endregion

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);

			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			if (AllowPaint)
			{
				Graphics g = e.Graphics;

				// The box size and its left margin are fixed. The text position below is derived
				// from them.
				int boxSize = 13;
				int boxMargin = 4;

				g.Clear(BackColor);

				// Cuadrado borde
				using (Pen pen = new Pen(this.BorderColor))
				{

					int boxX = boxMargin;
					// The box is centred vertically: the default height 26 gives boxY = (26-13)/2
					// = 6.
					int boxY = (this.Height - boxSize) / 2;
					Rectangle r = new Rectangle(boxX, boxY, boxSize, boxSize);

					g.FillRectangle(Brushes.White, r);
					g.DrawRectangle(pen, r);

					if (this.Checked)
					{
						using (Pen penCheck = new Pen(Color.Black, 2))
						{
							// With the box at (4,6) the tick runs through (6,12), (9,15) and
							// (15,9), a short stroke down and a longer one up.
							int lineY = r.Top + r.Height / 2;
							Point[] points = new Point[]
							{
								new Point(r.Left+2, lineY),
								new Point(r.Left+r.Width/2-1, r.Bottom-4),
								new Point(r.Right-2, r.Top+3),
							};

							g.DrawLines(penCheck, points);
						}
					}
				}

				if (Text != "")
				{
					
					TextFormatFlags tff =
						TextFormatFlags.EndEllipsis
						| TextFormatFlags.VerticalCenter;
                    
					Size textSize = TextRenderer.MeasureText(Text, Font);

					// Text starts 2 pixels right of the box, at x = 4+13+2 = 19, and takes the
					// remaining width, with EndEllipsis trimming any overflow.
					int textX = boxMargin + boxSize + 2;
					int textY = (Height - textSize.Height) / 2;
					int textWidth = this.Width - textX;
					int textHeight = textSize.Height;

					Rectangle boxText = new Rectangle(textX, textY, textWidth, textHeight);

					TextRenderer.DrawText(
						g, Text, Font, boxText, this.ForeColor, this.BackColor, tff);
				}

				if (Focused)
				{
					int borderThickness = 2;
					Color borderColor = Color.SteelBlue;

					// The rectangle is inset by one pixel so that the 2-pixel focus frame sits
					// along the control's edges.
					Rectangle r = new Rectangle(1, 1, this.Width - 2, this.Height - 2);
					using (Pen pen = new Pen(borderColor, borderThickness))
					{
						g.DrawRectangle(pen, r);
					}
				}
			}
		}

		private string GetCheckText()
		{
			string result = FalseText;
			if (Checked) { result = TrueText; }

			return result;
		}

		private Color GetCheckColor()
		{
			Color result = FalseColor;
			if (Checked) { result = TrueColor; }

			return result;
		}
        public Color GetBackColor()
        {
            Color result = BackColor;
			// Returns SelectedBackColor while focused and BackColor otherwise.
			if (Focused) { result = SelectedBackColor; }

			return result;
                
        }
		#region Foco
		/// <summary>
		/// Repainting on Enter and Leave makes the focus frame appear and disappear.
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
		#endregion
		#region Raton
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);

			// Only a tab-stop checkbox reacts, and only to the left button. Focus and the toggle
			// both invalidate while painting is off, and EndUpdate invalidates once more
			// afterwards.
			if (TabStop && (e.Button == MouseButtons.Left))
			{
				BeginUpdate();

				Focus();

				ChangeChecked();

				EndUpdate();
			}
		}

		protected override void OnMarginChanged(EventArgs e)
		{
			base.OnMarginChanged(e);

			Invalidate();
		}
		#endregion
		#region Teclado
		private void ChangeChecked()
		{
			Checked = !Checked;
		}
		private void BeginUpdate() { AllowPaint = false; }
		private void EndUpdate() { AllowPaint = true; Invalidate(); }

		/// <summary>
		/// Return, Up and Down are claimed as input keys so that they reach OnKeyDown rather than
		/// being handled as dialog keys.
		/// </summary>
		protected override bool IsInputKey(Keys keyData)
		{
			bool result;

			switch (keyData)
			{
				case Keys.Return: case Keys.Down: case Keys.Up:
					result = true;
					break;

				default:
					result = base.IsInputKey(keyData);
					break;
			}

			return result;
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Return: case Keys.Down:
					this.SelectNext();
					break;

				case Keys.Up:
					this.SelectPrior();
					break;

				case Keys.Space:
					ChangeChecked();
					break;

				// The numpad and main-keyboard plus and minus keys set the state outright, unlike
				// Space, which toggles it. Setting the current value changes nothing.
				case Keys.Add: case Keys.Oemplus:
					Checked = true;
					break;

				case Keys.Subtract: case Keys.OemMinus:
					Checked = false;
					break;

				default:
					base.OnKeyDown(e);
					break;
			}
		}
		#endregion
	}
}
