using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Label para rellenar cajas y presentar sus caracterñisticas. Dibuja un borde si se especifica. <br></br><br></br>
    /// Por defecto dibuja el texto de la label alineado a la izquierda. Si le pasamos
    /// el valor de 'Comment', alinea los 2 a la izquierda y a la derecha.<br></br><br></br>
    /// Por defecto, el texto del comentario se dibuja en negrita.<br></br>
    /// Le asigna un ancho mínimo igual al del comentario.<br></br><br></br>
    /// </summary>
    [ToolboxBitmap(typeof(TBoxLabel), "fentaNix.NET4.TBoxLabel.bmp")]
	public class TBoxLabel : Control
	{
		#region Propiedades

		private HorizontalAlignment _TextAlign;
        private Color _BorderColor = Color.Silver;
        private bool _BorderVisible = true;
        private bool _BorderDotted = false;
        private int _BorderDotSeparation = 1;
        private string _Comment = "";
        private Color _CommentColor = Color.Gray;
        private bool _CommentBold = true;
        private bool _CommentItalic = false;
        private IContainer components;

        public TBoxLabel()
        {
            InitializeComponent();

            // UserPaint together with the double-buffer flags means OnPaint draws everything and
            // avoids flicker.
            SetStyle(ControlStyles.UserPaint |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer, true);

            // This is a display-only control, so focus navigation skips it.
            SetStyle(ControlStyles.Selectable, false);

            DoubleBuffered = true;

            TabStop = false;
        }

        /// <summary> Texto con la alineación de la caja de texto. </summary>
        public HorizontalAlignment TextAlign { get { return _TextAlign; } set { _TextAlign = value; Invalidate(); } }
        /// <summary> Color del borde de la caja de texto. </summary>
		public Color BorderColor
		{
			get { return _BorderColor; }
			set
			{
				if (value != _BorderColor)
				{
					_BorderColor = value;
					Invalidate();
				}
			}
		}
        /// <summary> Muestra u oculta el borde de la caja de texto. </summary>
        public bool BorderVisible { get { return _BorderVisible; } set { _BorderVisible = value; Invalidate(); } }
        /// <summary> Indica si el borde de la caja de texto es punteado. </summary>
        public bool BorderDotted { get { return _BorderDotted; } set { if (value != _BorderDotted) { _BorderDotted = value; Invalidate(); } } }
        /// <summary> Numero de puntos por grupo de dibujos a la hora de dibujar el borde punteado. <br/>
        /// Rango entre 1 y 3. </summary>
        public int BorderDotSeparation
		{
			get { return _BorderDotSeparation; }
			set
			{
				int minimum = 1;
				int maximum = 3;

				// Values outside 1–3 are replaced by the current value, so the assignment changes
				// nothing.
				if ((value < minimum) || (value > maximum))
				{
					value = _BorderDotSeparation;
				}

				if (value != _BorderDotSeparation)
				{
					_BorderDotSeparation = value;
					Invalidate();
				}
			}
		}
        /// <summary> Comentario de ayuda para la caja de texto. Indica rasgos específicos del campo, etc. <br/>
        /// El color de este comentario viene definido por la propiedad CommentColor, y por defecto es Gray. </summary>
        public string Comment { get { return _Comment; } set { if (value != _Comment) { _Comment = value; Invalidate(); } } }
        /// <summary> Color del comentario. Por defecto, son letras grises. </summary>
        public Color CommentColor { get { return _CommentColor; } set { if (value != _CommentColor) { _CommentColor = value; Invalidate(); } } }
        /// <summary> Indica si el comentario son letras en negrita. <br/>
        /// Si es 'False', las comentario tomará la propiedad 'Bold' del Control. <br/> </summary>
        public bool CommentBold { get { return _CommentBold; } set { if (value != _CommentBold) { _CommentBold = value; Invalidate(); } } }
        /// <summary> Indica si el comentario son letras en itálica. </summary>
        public bool CommentItalic { get { return _CommentItalic; } set { if (value != _CommentItalic) { _CommentItalic = value; Invalidate(); } } }

        #endregion

        #region Overrides

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);

            Invalidate();
        }

        // [[2022 03 26]]
        // dibuja el borde pegado al borde derecho
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            Invalidate();
        }

        // https://riptutorial.com/winforms/example/18764/maximum-performance-drawing
        protected override void OnPaint(PaintEventArgs e)
		{
			// The bottom row is Height-1. It is used both as the text height and as the border
			// height, so the rectangle fits inside the control.
			int y = Height - 1;
			int x = Margin.Left;

            e.Graphics.Clear(BackColor);

			// The comment is drawn first, at the left margin. Its measured width pushes the value
			// text to the right.
			if (Comment != "")
			{
				// This style is built from Regular, so it drops any bold or italic already set on
				// the control's Font.
				FontStyle fontStyle = FontStyle.Regular;
				if (CommentBold) { fontStyle |= FontStyle.Bold; }
				if (CommentItalic) { fontStyle |= FontStyle.Italic; }

				using (Font commentFont = new Font(Font, fontStyle))
				{
					int commentWidth = TextRenderer.MeasureText(Comment, commentFont).Width;

					Rectangle commentRectangle = new Rectangle(x, 0, commentWidth, y);

					TextFormatFlags commentTextFormatFlags = TextFormatFlags.VerticalCenter;
					Color commentColor = CommentColor;

					TextRenderer.DrawText(e.Graphics, Comment, commentFont,
						commentRectangle, commentColor, BackColor, commentTextFormatFlags);

					x += commentWidth;
				}
			}

			if (Text != "")
			{
				// The value gets whatever width is left. For example, a width of 200 with a
				// 60-pixel comment and margins of 3 and 3 gives 200-63-3 = 134. This can go
				// negative when the comment does not fit.
				int valueWidth = Width - x - Margin.Right;

				Rectangle valueRectangle = new Rectangle(x, 0, valueWidth, y);

				// A long value is cut off with "..." instead of running under the border.
				TextFormatFlags valueTextFormatFlags = TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter;
				switch (TextAlign)
				{
					case HorizontalAlignment.Right: valueTextFormatFlags |= TextFormatFlags.Right; break;
					case HorizontalAlignment.Center: valueTextFormatFlags |= TextFormatFlags.HorizontalCenter; break;
					default: valueTextFormatFlags |= TextFormatFlags.Default; break;
				}

				TextRenderer.DrawText(e.Graphics, Text, Font,
					valueRectangle, ForeColor, BackColor, valueTextFormatFlags);
			}

			if (BorderVisible)
			{
				// The rectangle is drawn with its right and bottom edges on Width-1 and Height-1,
				// so the whole frame lands inside the client area.
				int w = Width - 1;
				Rectangle borderRectangle = new Rectangle(0, 0, w, y);

				using (Pen borderPen = new Pen(BorderColor))
				{
					if (BorderDotted)
					{
						// The pattern is 1 pixel on and BorderDotSeparation pixels off.
						borderPen.DashPattern = new float[] { 1, BorderDotSeparation };
					}
                    
					e.Graphics.DrawRectangle(borderPen, borderRectangle);
				}
			}
		}

        /// <summary>
        /// Devuelve el tamaño mínimo del control basándose en sus propiedades<br></br>
        /// Podremos asignarlo al AutoSize del control.
        /// </summary>
        /// <returns>Size</returns>
        public Size GetMeasureSize()
        {
            Size result;
            // Only Bold is used when measuring, while OnPaint also applies Italic. An italic
            // comment can therefore measure slightly narrower than it is drawn.
            FontStyle fontStyle = CommentBold ? FontStyle.Bold : FontStyle.Regular;

            using (Font commentFont = new Font(Font, fontStyle))
            {
                Size commentSize = TextRenderer.MeasureText(Comment, commentFont);
                Size textSize = TextRenderer.MeasureText(Text, Font);

                // Margin L --Comentario-- Text Margin R
                result = new Size(commentSize.Width + textSize.Width + Margin.Left + Margin.Right,
                    commentSize.Height);
            }

            return result;
        }
        #endregion

        #region Controles F.U

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        private void InitializeComponent()
        {
            components = new Container();
        }
		#endregion
	}
}
