/*
 * Draws one separator line along a chosen edge of its client area, inset by Padding, with a chosen
 * colour and a solid, 2-pixel or dashed pen. It never takes focus. Changing line type, colour or
 * alignment repaints the control, and so does resizing. OnPaint reads every property afresh on
 * each paint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary> Línea dibujada para separar </summary>
	[ToolboxBitmap(typeof(TBevel), "fentaNix.NET4.TBevel.bmp")]
	public class TBevel : Control
	{
		private TBevelLineType _LineType;
		private Color _LineColor;
		private TBevelLineAlign _LineAlign;
		private int _DottedSeparation;
		private int _DotLength;

		public TBevel()
		{
			// With Selectable off and TabStop false, the separator is skipped by tab navigation
			// and by clicks.
			SetStyle(ControlStyles.Selectable, false);

			TabStop = false;

			LineType = TBevelLineType.SIMPLE;
			LineColor = Color.Silver;
			LineAlign = TBevelLineAlign.TOP;

			DottedSeparation = 1;
			DotLength = 1;
		}

		public TBevelLineType LineType
		{
			get { return _LineType; }
			set
			{
				if (value != _LineType)
				{
					_LineType = value;
					Invalidate();
				}
			}
		}

		public Color LineColor
		{
			get { return _LineColor; }
			set
			{
				if (value != _LineColor)
				{
					_LineColor = value;
					Invalidate();
				}
			}
		}

		public TBevelLineAlign LineAlign
		{
			get { return _LineAlign; }
			set
			{
				if (value != _LineAlign)
				{
					_LineAlign = value;
					Invalidate();
				}
			}
		}

		public int DottedSeparation
		{
			get { return _DottedSeparation; }
			set
			{
				// Values outside 1 to 5 are ignored, so setting 0 or 6 keeps the current
				// separation.
				bool isValid = (value >= 1) && (value <= 5);

				if ((value != _DottedSeparation) && isValid)
				{
					_DottedSeparation = value;
				}
			}
		}

		public int DotLength
		{
			get { return _DotLength; }
			set
			{
				bool isValid = (value >= 1) && (value <= 5);

				if ((value != _DotLength) && isValid)
				{
					_DotLength = value;
				}
			}
		}
		/// <summary>
		/// The default 200×1 size gives a one-pixel-high horizontal rule.
		/// </summary>
		protected override Size DefaultSize { get { return new Size(200, 1); } }

		#region Overrides

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);

			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.Clear(BackColor);

			// DOUBLE is drawn as one 2-pixel line, not as two separate lines.
			float thickness = (LineType == TBevelLineType.DOUBLE) ? 2F : 1F;

			using (Pen pen = new Pen(LineColor, thickness))
			{
				if (LineType == TBevelLineType.DOTTED)
				{
					// Dash lengths are in units of pen width: DotLength 1 and DottedSeparation 2
					// give a 1-pixel dash followed by a 2-pixel gap.
					pen.DashPattern = new float[]
					{
						DotLength, DottedSeparation
					};
				}

				int x1 = Padding.Left;
				int y1 = Padding.Top;
				// The -1 keeps the far edge inside the control: Width 200 with no right padding
				// gives x2 = 199, the last visible column.
				int x2 = Width - 1 - Padding.Right;
				int y2 = Height - 1 - Padding.Bottom;

				switch (LineAlign)
				{
					case TBevelLineAlign.TOP:
						e.Graphics.DrawLine(pen, x1, y1, x2, y1);
						break;

					case TBevelLineAlign.BOTTOM:
						e.Graphics.DrawLine(pen, x1, y2, x2, y2);
						break;

					case TBevelLineAlign.LEFT:
						e.Graphics.DrawLine(pen, x1, y1, x1, y2);
						break;

					case TBevelLineAlign.RIGHT:
						e.Graphics.DrawLine(pen, x2, y1, x2, y2);
						break;
				}
			}
		}
		#endregion
	}
}
