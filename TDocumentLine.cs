using System.Windows;
using System.Windows.Forms;
using PdfSharp.Drawing;
using System.Dynamic;
using System.Drawing;

namespace fentaNix
{
    public class TDocumentLine
    {
        /// <summary>
        /// Associated document object
        /// </summary>
        public TDocument Document;
        /// <summary>
        /// Start X position in milimeters
        /// </summary>
        public float X1;
        /// <summary>
        /// Start Y position in milimeters
        /// </summary>
        public float Y1;
        /// <summary>
        /// End X position in milimeters
        /// </summary>
        public float X2;
        /// <summary>
        /// End Y position in milimeters
        /// </summary>
        public float Y2;
        /// <summary>
        /// Line color
        /// </summary>
        public System.Drawing.Color Color;
        /// <summary>
        /// Line thickness in points.
        /// </summary>
        public float Thickness;
        /// <summary>
        /// Determines if the line is dotted
        /// </summary>
        public bool Dotted;
        /// <summary>
        /// Porpotional space between dots
        /// </summary>
        public int DotSeparation;

        #region Default constructor
		/// <summary>
		/// Create a new line without assigned document
		/// </summary>
		public TDocumentLine()
		{
			Inicializar();
		}
        /// <summary>
        /// create a new line in the specified document
        /// </summary>
        /// <param name="document">Document's object</param>
        public TDocumentLine(TDocument document) : this()
        {
			this.Document = document;
        }
		#endregion
        public void Inicializar()
        {
			X1 = 0;
			Y1 = 0;
			X2 = 0;
			Y2 = 0;
			Color = Color.Black;
			Thickness = 1;
			Dotted = false;
            DotSeparation = 1;
        }//Initialization

        public void Paint()
        {
			switch (this.Document.GetTarget())
            {
                case TDocument.TARGET_PRINTER:
                    TPrinterLineRenderer printerRenderer = new TPrinterLineRenderer(this);
                    printerRenderer.Render();
                    break;
                case TDocument.TARGET_PDF:
                    TPdfLineRenderer pdfgRenderer = new TPdfLineRenderer(this);
                    pdfgRenderer.Render();
                    break;
            }
        }
    }//TDocumentLine
    #region TPrinterLineRenderer
    /// <summary>
    /// Specific line paint for "printer" target
    /// </summary>
    internal class TPrinterLineRenderer
    {
        TDocumentLine Line;
        public TPrinterLineRenderer(TDocumentLine line)
        {
            this.Line = line;
        }
        public void Render()
        {
			System.Drawing.Graphics canvas = Line.Document.GetCanvas();
            float x1 = Line.X1.MilimetersToHundredthOfAnInch();
            float y1 = Line.Y1.MilimetersToHundredthOfAnInch();
            float x2 = Line.X2.MilimetersToHundredthOfAnInch();
            float y2 = Line.Y2.MilimetersToHundredthOfAnInch();
            using (Pen pen = new Pen(Line.Color, Line.Thickness))
            {
                if (Line.Dotted)
                {
                    pen.DashPattern = new float[] {1, Line.DotSeparation };
                }
                canvas.DrawLine(pen, x1, y1, x2, y2);
            }
        }//Render()
    }
    #endregion
    #region TPdfLineRenderer
    /// <summary>
    /// Specific line paint for "Pdf" target
    /// </summary>
    internal class TPdfLineRenderer
    {
        TDocumentLine Line;
        public TPdfLineRenderer(TDocumentLine line)
        {
            this.Line = line;
        }
        public void Render()
        {
			XGraphics XCanvas = Line.Document.GetXCanvas();

            double x1 = Line.X1.MilimetersToPoints();
            double y1 = Line.Y1.MilimetersToPoints();
            double x2 = Line.X2.MilimetersToPoints();
            double y2 = Line.Y2.MilimetersToPoints();
            XPen pen = new XPen(XColor.FromArgb(Line.Color.ToArgb()), Line.Thickness);
            if (Line.Dotted)
            {
                pen.DashPattern = new double[] { 1, Line.DotSeparation };
            }
            XCanvas.DrawLine(pen, x1, y1, x2, y2);
        }//Render()
    }
    #endregion

}
