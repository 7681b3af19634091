/*
 * Places a bitmap on the current page of a TDocument, at a position and inside a box given in
 * millimetres. Paint picks a renderer by the document's target. Each renderer converts the box to
 * device units (hundredths of an inch for the printer, points for PDF), fits the bitmap inside it
 * keeping its proportions, and centres it. It then draws the bitmap on the document's current
 * canvas and writes the drawn bottom and right edges back in millimetres. Paint needs that canvas,
 * which TDocument.Print and Save set only while they run the Print* overrides for a page.
 */
using System.Windows;
using System.Windows.Forms;
using PdfSharp.Drawing;
using System.Dynamic;
using System.Drawing;
using System.Drawing.Printing;


namespace fentaNix
{
    public class TDocumentImage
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
        /// Image's width in milimeters
        /// </summary>
        public float Width;
        /// <summary>
        /// Image's height in milimeters
        /// </summary>
        public float Height;
        /// <summary>
        /// Image's bottom margin
        /// </summary>
        public float Bottom;
        /// <summary>
        /// Image's right margin
        /// </summary>
        public float Right;
		/// <summary>
		/// Source image (Native format)
		/// </summary>
		public System.Drawing.Bitmap Bitmap;
		/// <summary>
		/// Size determined by image
		/// </summary>
		public bool AutoSize;
		#endregion
		#region Constructors
		/// <summary>
		/// Create an image without assigned document.
		/// </summary>
		public TDocumentImage()
		{
			Inicializar();
		}
        /// <summary>
        /// Create a new image object based in the specific document
        /// </summary>
        /// <param name="document">Document where the image will be printed</param>
        public TDocumentImage(TDocument document)
            : this()
        {
            this.Document = document;
        }
		#endregion
		#region Initialization
		/// <summary>
		/// Initialize attribute values
		/// </summary>
		private void Inicializar()
		{
			// Zero means "not given" for the size: Render derives a zero Width or Height from the
			// other side and the image's proportions. Bottom and Right are not reset here; the
			// renderers set them after each draw.
			Left = 0;
			Top = 0;
			Width = 0;
			Height = 0;
			Bitmap = null;
			AutoSize = false;
		}
		#endregion
		#region Printing
		/// <summary>
		/// Paint the image in the specified location.
		/// </summary>
		public void Paint()
		{
			// A new renderer is built on each call and reads the fields as they are at that
			// moment. A target other than the two constants draws nothing and leaves Bottom and
			// Right untouched.
			switch (this.Document.GetTarget())
			{
				case TDocument.TARGET_PRINTER:
					TPrinterImageRenderer printerRenderer = new TPrinterImageRenderer(this);
					printerRenderer.Render();
					break;
				case TDocument.TARGET_PDF:
					TPdfImageRenderer pdfgRenderer = new TPdfImageRenderer(this);
					pdfgRenderer.Render();
					break;
			}
		}
		#endregion
    }// TDocumentImage
    #region TPrinterImageRenderer
    /// <summary>
    /// Specific image paint for "printer" target
    /// </summary>
    internal class TPrinterImageRenderer
    {
        TDocumentImage Image;
        public TPrinterImageRenderer(TDocumentImage image)
        {
            this.Image = image;
        }
        public void Render()
        {
            RectangleF bounds = GetBounds();


            bool IsLandscape = Image.Bitmap.Width >= Image.Bitmap.Height;
            // Bitmap sizes are ints, so these ratios use integer division and come out as whole
            // percentages: a 300x200 bitmap gives RatioWH 150 and RatioHW 66. A square bitmap
            // counts as landscape.
            float RatioWH = (Image.Bitmap.Width * 100) / (Image.Bitmap.Height);
            float RatioHW = (Image.Bitmap.Height * 100) / Image.Bitmap.Width;
            // With only one side given, the other follows the image's proportions.
            if (bounds.Height == 0) bounds.Height = (bounds.Width * RatioHW) / 100;
            if (bounds.Width == 0) bounds.Width = (bounds.Height * RatioWH) / 100;
            float x = bounds.Left;
            float y = bounds.Top;
            float w = bounds.Width;
            float h = bounds.Height;

            // When a box is given, the image is fitted. A landscape image takes the box width and
            // its height follows; if that height overflows the box, it is clamped and the width
            // follows instead. Example in device units: box 100x40, bitmap 300x200, RatioHW 66, so
            // h = 66 > 40, then h = 40 and w = 4000/66 ≈ 60.6.
            if (Image.Width != 0 || Image.Height != 0)
            {
                if (IsLandscape)
                {
                    h = (bounds.Width * RatioHW) / 100;
                    if (h > bounds.Height)
                    {
                        h = bounds.Height;
                        w = (bounds.Height * 100) / RatioHW;
                    }
                }
                else
                {
                    // Portrait images mirror this: they take the box height first and clamp on the
                    // box width.
                    w = (bounds.Height * RatioWH) / 100;
                    if (w > bounds.Width)
                    {
                        w = bounds.Width;
                        h = (bounds.Width * 100) / RatioWH;
                    }
                }
            }
            // Centres the fitted image in the box. In the example above, x moves right by (100 -
            // 60.6)/2 ≈ 19.7, while y stays put because h equals the box height.
            y += (bounds.Height - h) / 2;
            x += (bounds.Width - w) / 2;

            RectangleF rectangle = new RectangleF(x, y, w, h);

            // GetCanvas holds a Graphics only during a PrintPage callback of TDocument.Print and
            // is null outside it.
            Image.Document.GetCanvas().DrawImage(Image.Bitmap, rectangle);
            // The edges are returned in millimetres so that callers can place the next element
            // below or beside the image.
            Image.Bottom = (y + h).HundredthOfAnInchToMilimeters();
            Image.Right = (x + w).HundredthOfAnInchToMilimeters();
        }//Render()

        private RectangleF GetBounds()
        {
            // A zero field stays zero so that Render can tell which sides were given.
            float top = Image.Top == 0 ? 0 : Image.Top.MilimetersToHundredthOfAnInch();
            float left = Image.Left == 0 ? 0 : Image.Left.MilimetersToHundredthOfAnInch();
            float width = Image.Width == 0 ? 0 : Image.Width.MilimetersToHundredthOfAnInch();
            float height = Image.Height == 0 ? 0 : Image.Height.MilimetersToHundredthOfAnInch();
            return new RectangleF(
                left,
                top,
                width,
                height
                );
        }
    }//TPrinterImageRenderer
    #endregion
    #region TPdfImageRenderer
    /// <summary>
    /// Specific image paint for "Pdf" target
    /// </summary>
    internal class TPdfImageRenderer
    {
        TDocumentImage Image;
        public TPdfImageRenderer(TDocumentImage image)
        {
            this.Image = image;
        }
        public void Render()
        {
            RectangleF bounds = GetBounds();
            // Uses the same fitting and centring as the printer renderer, but in points, to match
            // the PDF page that TDocument.Save sizes with XUnit.FromMillimeter.
            bool IsLandscape = Image.Bitmap.Width >= Image.Bitmap.Height;
            float RatioWH = (Image.Bitmap.Width * 100) / (Image.Bitmap.Height);
            float RatioHW = (Image.Bitmap.Height * 100) / Image.Bitmap.Width;
            // With only one side given, the other follows the image's proportions.
            if (bounds.Height == 0) bounds.Height = (bounds.Width * RatioHW) / 100;
            if (bounds.Width == 0) bounds.Width = (bounds.Height * RatioWH) / 100;
            float x = bounds.Left;
            float y = bounds.Top;
            float w = bounds.Width;
            float h = bounds.Height;

            if (Image.Width != 0 || Image.Height != 0)
            {
                if (IsLandscape)
                {
                    h = (bounds.Width * RatioHW) / 100;
                    if (h > bounds.Height)
                    {
                        h = bounds.Height;
                        w = (bounds.Height * 100) / RatioHW;
                    }
                }
                else
                {
                    w = (bounds.Height * RatioWH) / 100;
                    if (w > bounds.Width)
                    {
                        w = bounds.Width;
                        h = (bounds.Width * 100) / RatioWH;
                    }
                }
            }
            y += (bounds.Height - h) / 2;
            x += (bounds.Width - w) / 2;

            XRect rectangle = new XRect(x, y, w, h);

            // GetXCanvas is set only while TDocument.Save draws a page. The bitmap is converted
            // with ToXImage on every draw.
            Image.Document.GetXCanvas().DrawImage(Image.Bitmap.ToXImage(), rectangle);
            // Converts back from points so that Bottom and Right are in the same millimetres as on
            // the printer path.
            Image.Bottom = (y + h).PointsToMilimeters();
            Image.Right = (x + w).PointsToMilimeters();
        }//Render()
        private RectangleF GetBounds()
        {
            float top = Image.Top == 0 ? 0 : (float)Image.Top.MilimetersToPoints();
            float left = Image.Left == 0 ? 0 : (float)Image.Left.MilimetersToPoints();
            float width = Image.Width == 0 ? 0 : (float)Image.Width.MilimetersToPoints();
            float height = Image.Height == 0 ? 0 : (float)Image.Height.MilimetersToPoints();

            return new RectangleF(left, top, width, height);
        }//GetBounds()

    }//TPdfImageRenderer
    #endregion
}
