/*
 * Places one block of text on a document page, handing it to a GDI+ printer renderer or a PdfSharp
 * renderer according to the document's current target. Each renderer converts the millimetre
 * settings to its own units and splits Content into lines that fit the width. It then builds a
 * bounding box from those lines and draws each line that still fits above the box bottom. Lines
 * must be generated before the bounds are computed, because the box height comes from the measured
 * line heights. After layout, the renderer writes the box's bottom and right edges back to the
 * text object in millimetres.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using PdfSharp.Drawing;
using System.Dynamic;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;

namespace fentaNix
{
    public class TDocumentText
    {
        #region Properties
        /// <summary>
        /// Associated document object
        /// </summary>
        public TDocument Document;
        /// <summary>
        /// X axis position in milimeters
        /// </summary>
        public float Left;
        /// <summary>
        /// Y axis position in milimeters
        /// </summary>
        public float Top;
        /// <summary>
        /// Text's width in milimeters or '0' for auto size
        /// </summary>
        public float Width;
        /// <summary>
        /// Text's height in milimeters or '0' for auto size
        /// </summary>
        public float Height;
        /// <summary>
        /// Text's font size
        /// </summary>
        public float FontSize;
        /// <summary>
        /// Text's font name
        /// </summary>
        public string FontName;
        /// <summary>
        /// Text's foreground color
        /// </summary>
        public System.Drawing.Color ForeColor;
        /// <summary>
        /// Text's content
        /// </summary>
        public string Content;
        /// <summary>
        /// Horizontal alignment: LEFT, CENTER or RIGHT
        /// </summary>
		public TDocumentTextHAlignment HorizontalAlignment;
        /// <summary>
        /// The font style: Regular, Bold, Italic or BoldItalic
        /// </summary>
		public TDocumentTextStyle Style;
        /// <summary>
        /// Determines if the text should be painted rotate 270 degrees or not (Default not)
        /// </summary>
        public bool Vertical;
        /// <summary>
        /// Text's bottom margin
        /// </summary>
        public float Bottom;
        /// <summary>
        /// Text's right margin
        /// </summary>
        public float Right;
        /// <summary>
        /// If Height > 0 and Wrap == true then text will be line broken
        /// </summary>
        public bool Wrap;

        #endregion
		#region Constructor
		/// <summary>
		/// Create a new text object without assigned document.
		/// </summary>
		public TDocumentText()
		{
			Inicializar();
		}
		/// <summary>
		/// create a new text object in the specified document
		/// </summary>
		/// <param name="document">Document's object (Can be Null)</param>
		public TDocumentText(TDocument document) : this()
		{
			this.Document = document;
		}
        /// <summary>
        /// Copies every setting except Bottom and Right, which are outputs of Render and start at
        /// zero here; it does not call Inicializar, so each setting is taken only from t.
        /// </summary>
        public TDocumentText(TDocumentText t)
        {
            this.Document = t.Document;
            this.Wrap = t.Wrap;
            this.Left = t.Left;
            this.Top = t.Top;
            this.Width = t.Width;
            this.Height = t.Height;
            this.FontName = t.FontName;
            this.FontSize = t.FontSize;
            this.ForeColor = t.ForeColor;
            this.Content = t.Content;
            this.HorizontalAlignment = t.HorizontalAlignment;
            this.Style = t.Style;
            this.Vertical = t.Vertical;
        }
        #endregion
        #region Initialization

        /// <summary>
        /// Resets the drawing settings to 9-point black Arial, left aligned, regular, horizontal
        /// and unwrapped, with zero sizes meaning auto size; Bottom and Right keep whatever they
        /// held.
        /// </summary>
        public void Inicializar()
        {
            Left = 0;
            Top = 0;
            Width = 0;
            Height = 0;
            FontName = "Arial";
            FontSize = 9; ;
            ForeColor = Color.Black;
            Content = "";
            HorizontalAlignment = TDocumentTextHAlignment.Left;
            Style = TDocumentTextStyle.Regular;
            Vertical = false;
            Wrap = false;
        }
        #endregion

		/// <summary>
		/// Document must be set, since its target is read here, and a target other than printer or
		/// PDF draws nothing. With confirm false the full layout still runs and updates Bottom and
		/// Right, but no string is drawn.
		/// </summary>
		public void Paint(bool confirm = true)
		{
			// The canvas each renderer reads is only set while TDocument is inside its PrintPage
			// handler or its Save page loop, so Paint has to be called from the document's Print
			// overrides.
			switch (this.Document.GetTarget())
			{
				case TDocument.TARGET_PRINTER:
					TPrinterTextRenderer printerRenderer = new TPrinterTextRenderer(this);
					printerRenderer.Render(confirm);
					break;
				case TDocument.TARGET_PDF:
					TPdfTextRenderer pdfgRenderer = new TPdfTextRenderer(this);
					pdfgRenderer.Render(confirm);
					break;
			}
		}
	}//TDocumentText

	#region TPrinterTextRenderer
	/// <summary>
	/// Specific text paint for "printer" target
	/// </summary>
	internal sealed class TPrinterTextRenderer
	{
		/// <summary>
		/// Filled by GenerateLines: the wrapped lines, the height of one line measured from "X",
		/// and that height times the line count; GetBoundsRectangle reads the last two.
		/// </summary>
		private TDocumentText Text = null;
		private float LineHeight = 0;
        private float LinesHeight = 0;
        private string[] Lines = new string[0];
        public TPrinterTextRenderer(TDocumentText text)
		{
			this.Text = text;
		}
		public void Render(bool confirm)
		{
			System.Drawing.Graphics canvas = Text.Document.GetCanvas();
			using (System.Drawing.Font font = GetFont())
			{
				using (System.Drawing.Brush brush = GetBrush())
				{
                    // Rotating before layout means measuring and drawing both happen in the
                    // rotated space; the matching -270 below restores the canvas for elements
                    // painted afterwards.
                    if (Text.Vertical)
                    {
                        canvas.RotateTransform(270);
                    }
                    // Must run before GetBoundsRectangle, which reads LineHeight and LinesHeight.
                    GenerateLines();
                    System.Drawing.StringFormat format = GetStringFormat();
					RectangleF bounds = GetBoundsRectangle();

                    float top = bounds.Top;
                    // Each line takes a LineHeight slot below the previous one. Once a slot would
                    // pass bounds.Bottom, top stops advancing, so every remaining line is dropped.
                    // Example: Height 0 with Wrap off gives a box one LineHeight tall, so only the
                    // first line is drawn.
                    foreach(string linea in Lines)
                    {
                        if (top + LineHeight <= bounds.Bottom)
                        {
                            RectangleF l = new RectangleF(bounds.Left, top, bounds.Width, LineHeight);
                            if (confirm) canvas.DrawString(linea, font, brush, l, format);
                            top += LineHeight;
                        }
                    }                    
					// Converts back from hundredths of an inch to millimetres, e.g. a bottom of
					// 393.7 becomes 100 mm.
					Text.Bottom = bounds.Bottom.HundredthOfAnInchToMilimeters();
					Text.Right = bounds.Right.HundredthOfAnInchToMilimeters();
					
                    if (Text.Vertical)
                    {
                        canvas.RotateTransform(-270);
                    }
                }
            }
		}//Render()

		private System.Drawing.Font GetFont()
		{
			System.Drawing.FontStyle fontStyle = FontStyle.Regular;
			switch (Text.Style)
			{
				case TDocumentTextStyle.Regular:
					fontStyle = FontStyle.Regular;
					break;
				case TDocumentTextStyle.Bold:
					fontStyle = FontStyle.Bold;
					break;
				case TDocumentTextStyle.Italic:
					fontStyle = FontStyle.Italic;
					break;
				case TDocumentTextStyle.BoldItalic:
					fontStyle = FontStyle.Bold | FontStyle.Italic;
					break;
			}
			return new System.Drawing.Font(Text.FontName, Text.FontSize, fontStyle);
		}
		public System.Drawing.Brush GetBrush()
		{
			return new SolidBrush(Text.ForeColor);
		}

        /// <summary>
        /// Greedy wrap: characters are appended one at a time and the growing line is measured
        /// after each. When it gets wider than the limit, the text before its last space becomes a
        /// finished line and the part after the space carries on. With no space, the whole line,
        /// including the character that overflowed, is emitted. A '\n' from Content stays in the
        /// line, so the final Split breaks there.
        /// </summary>
        public void GenerateLines()
        {
            Graphics canvas = Text.Document.GetCanvas();
            string GeneratedString = "";

            using(System.Drawing.Font font = GetFont())
            {
                SizeF textSize = GetTextSize(font);
                // With Width 0 the limit is the width of the whole Content measured as one string;
                // otherwise Width times 3.937008, truncated, e.g. 50 mm gives 196.
                int width = Text.Width == 0 ? (int)textSize.Width : (int)Text.Width.MilimetersToHundredthOfAnInch();

                String linea = "";
                for (int i = 0; i < Text.Content.Length; ++i)
                {
                    char caracter = Text.Content[i];
                    linea += caracter.ToString();
                    // Example with a limit that fits "ab cd" but not "ab cde": at 'e' the last
                    // space is at index 2, so "ab" plus a newline is emitted and "cde" continues.
                    if ((int)canvas.MeasureString(linea, font).Width > width)
                    {
                        int indice = linea.LastIndexOf(' ');
                        if (indice != -1)
                        {
                            GeneratedString += linea.Substring(0, indice) + "\n";
                            linea = linea.Substring(indice + 1);
                        }
                        else
                        {
                            GeneratedString += linea + "\n";
                            linea = "";
                        }
                    }
                    else if (caracter == '\n' || i == Text.Content.Length - 1)
                    {
                        // On a newline or the last character the pending text is flushed without
                        // adding a separator; any '\n' it contains already marks the break.
                        GeneratedString += linea;
                        linea = "";
                    }
                }
                // Adds what remains after the last overflow. Empty Content splits into one empty
                // line, so LinesHeight equals one LineHeight.
                GeneratedString += linea;
                Lines = GeneratedString.Split('\n');
                // The height of a single "X" in this font serves as the fixed slot height for
                // every line.
                LineHeight = canvas.MeasureString("X",font).Height;
                LinesHeight = LineHeight * Lines.Length;
            }
        }
		private RectangleF GetBoundsRectangle()
		{
			System.Drawing.Graphics canvas = Text.Document.GetCanvas();
			RectangleF rectangle = new RectangleF();
			using (System.Drawing.Font font = GetFont())
			{
				SizeF textSize = GetTextSize(font);
                // For vertical text the x position is offset by the page height before conversion:
                // with a 297 mm page and Left 10 it becomes -287 mm, about -1129.9 hundredths of
                // an inch.
                float left = (Text.Vertical ? -Text.Document.Height + Text.Left : Text.Left).MilimetersToHundredthOfAnInch();
                float top = Text.Top.MilimetersToHundredthOfAnInch();
                
                // Height falls back to one line. An explicit Height takes precedence over Wrap,
                // and Wrap alone sizes the box to all lines plus 0.1, which gives slack for the
                // summed slot heights in the <= test in Render.
                float width = Text.Width != 0 ? Text.Width.MilimetersToHundredthOfAnInch() : textSize.Width;
                float height = LineHeight;

                if (Text.Height != 0)
                {
                    height = Text.Height.MilimetersToHundredthOfAnInch();
                }
                else if (Text.Wrap)
                {
                    height = LinesHeight + 0.1f;
                }
                    
                    rectangle = new RectangleF(
                    left,
                    top,
                    width,
                    height
                    );
			}
			return rectangle;
		}
		private System.Drawing.StringFormat GetStringFormat()
		{
			System.Drawing.StringFormat format = new StringFormat();
			// Each line is centred vertically inside its LineHeight slot and aligned horizontally
			// across the full box width.
			format.LineAlignment = StringAlignment.Center;
			switch(Text.HorizontalAlignment)
			{
				case TDocumentTextHAlignment.Left:
					format.Alignment = StringAlignment.Near;
					break;
				case TDocumentTextHAlignment.Center:
					format.Alignment = StringAlignment.Center;
					break;
				case TDocumentTextHAlignment.Right:
					format.Alignment = StringAlignment.Far;
					break;
			}
			return format;
		}
		private SizeF GetTextSize(System.Drawing.Font font)
		{
			Graphics canvas = Text.Document.GetCanvas();
			// Measures Content as one string, so the auto width is that of the unwrapped text, or
			// of its widest line when Content contains newlines.
			SizeF size = canvas.MeasureString(Text.Content, font);
			return size;
		}
	}
	#endregion
	#region TPdfTextRenderer
	/// <summary>
	/// Specific text paint for "Pdf" target
	/// </summary>
	internal sealed class TPdfTextRenderer
	{
		private TDocumentText Text = null;
		private double LineHeight = 0;
        private double LinesHeight = 0;
        private string[] Lines = new string[0];
        public TPdfTextRenderer(TDocumentText text)
		{
			this.Text = text;
		}
		/// <summary>
		/// Same layout as the printer renderer, but in PdfSharp points, where one millimetre is 1 /
		/// 0.352778, about 2.835 points.
		/// </summary>
		public void Render(bool confirm)
		{
			XGraphics XCanvas = Text.Document.GetXCanvas();
			XFont font = GetFont();
			XBrush brush = GetBrush();
            if (Text.Vertical)
            {
                // The rotation and its reversal below bracket both layout and drawing, as on the
                // printer side.
                XCanvas.RotateTransform(270);
            }
            GenerateLines();
            XStringFormat format = GetStringFormat();
			XRect bounds = GetBoundsRectangle();

            double top = bounds.Top;
            foreach (string linea in Lines)
            {
                if (top + LineHeight <= bounds.Bottom)
                {
                    XRect rect = new XRect(bounds.Left, top, bounds.Width, LineHeight);
                    if(confirm) XCanvas.DrawString(linea, font, brush, rect, format);
                    top += LineHeight;
                }
            } 
			// Points are converted back to millimetres by multiplying by 0.352778, e.g. 283.46
			// points gives about 100 mm.
			Text.Bottom = bounds.Bottom.PointsToMilimeters();
			Text.Right = bounds.Right.PointsToMilimeters();
            if (Text.Vertical)
            {
                XCanvas.RotateTransform(-270);
            }
		}//Render()

		private XFont GetFont()
		{
			XFontStyleEx fontStyle = XFontStyleEx.Regular;
			switch (Text.Style)
			{
				case TDocumentTextStyle.Regular:
					fontStyle = XFontStyleEx.Regular;
					break;
				case TDocumentTextStyle.Bold:
					fontStyle = XFontStyleEx.Bold;
					break;
				case TDocumentTextStyle.Italic:
					fontStyle = XFontStyleEx.Italic;
					break;
				case TDocumentTextStyle.BoldItalic:
					fontStyle = XFontStyleEx.BoldItalic;
					break;
			}
			return new XFont(Text.FontName, Text.FontSize, fontStyle);
		}
		public XBrush GetBrush()
		{
			return new XSolidBrush(XColor.FromArgb(Text.ForeColor.ToArgb()));
		}

        public void GenerateLines()
        {
            XGraphics XCanvas = Text.Document.GetXCanvas();
            XFont font = GetFont();
			XSize textSize = XCanvas.MeasureString(Text.Content, font);
            // The limit is in points, e.g. 50 mm gives 141.73, truncated to 141.
            int width = Text.Width == 0 ? (int)textSize.Width : (int)Text.Width.MilimetersToPoints();

			string GeneratedString = "";
            String linea = "";
            for (int i=0; i<Text.Content.Length; ++i)
			{
                char caracter = Text.Content[i];
                linea += caracter.ToString();
                if ((int)XCanvas.MeasureString(linea, font).Width > width)
                {
                    int indice = linea.LastIndexOf(' ');
                    if(indice != -1)
                    {
                        GeneratedString += linea.Substring(0,indice) + "\n";
                        linea = linea.Substring(indice + 1);
                    }
                    else
                    {
                        GeneratedString += linea + "\n";
                        linea = "";
                    }
                }
                else if(caracter=='\n' || i==Text.Content.Length-1)
                {
                    GeneratedString += linea;
                    linea = "";
                }
                // Lines, LineHeight and LinesHeight are rebuilt after every character. With empty
                // Content the loop never runs, so Lines stays empty and LineHeight stays 0, which
                // draws nothing; without an explicit Height the box is also zero high.
                Lines = GeneratedString.Split('\n');
                LineHeight = XCanvas.MeasureString("X", font).Height;
                LinesHeight = LineHeight * Lines.Length;
            }
            // Leftover text after the last overflow is appended only when it is non-empty, and the
            // line list and total height are then recomputed from it.
            if (linea.Length > 0)
            {
                GeneratedString += linea;
                Lines = GeneratedString.Split('\n');
                LinesHeight = LineHeight * Lines.Length;
            }
        }
        private XRect GetBoundsRectangle()
		{
			XGraphics XCanvas = Text.Document.GetXCanvas();
			XFont font = GetFont();
			XSize textSize = GetTextSize(font);
            // The cast picks the double overload of MilimetersToPoints; the vertical offset
            // matches the printer renderer.
            double left = ((double)(Text.Vertical ? -Text.Document.Height + Text.Left : Text.Left)).MilimetersToPoints();
            double top = Text.Top.MilimetersToPoints();
            double width = Text.Width != 0 ? Text.Width.MilimetersToPoints() : textSize.Width;
            double height = LineHeight;

            if (Text.Height != 0)
            {
                height = Text.Height.MilimetersToPoints();
            }
            else if(Text.Wrap)
            {
                // Same sizing rule as the printer side: explicit Height first, otherwise all lines
                // plus 0.1 when wrapping, otherwise one line.
                height = LinesHeight + 0.1;
            }
            return new XRect(
                left,
                top,
                width,
                height
                );
        }
		private XStringFormat GetStringFormat()
		{
            XStringFormat format = new XStringFormat();
            format.LineAlignment = XLineAlignment.Center;
			switch (Text.HorizontalAlignment)
			{
				case TDocumentTextHAlignment.Left:
                    format.Alignment = XStringAlignment.Near;
					break;
				case TDocumentTextHAlignment.Center:
                    format.Alignment = XStringAlignment.Center;
					break;
				case TDocumentTextHAlignment.Right:
                    format.Alignment = XStringAlignment.Far;
					break;
			}
			return format;
		}
		private XSize GetTextSize(XFont font)
		{
			XGraphics XCanvas = Text.Document.GetXCanvas();
			XSize size = XCanvas.MeasureString(Text.Content, font);
			return size;
		}
	}
	#endregion
}
