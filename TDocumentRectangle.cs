using System.Windows;
using System.Windows.Forms;
using PdfSharp.Drawing;
using System.Dynamic;
using System.Drawing;

namespace fentaNix
{
	public class TDocumentRectangle
	{
		/// <summary>
		/// Associated document object
		/// </summary>
		public TDocument Document;
		/// <summary>
		/// Left position in milimeters
		/// </summary>
		public float Left;
		/// <summary>
		/// Top position in milimeters
		/// </summary>
		public float Top;
		/// <summary>
		/// Width in milimeters
		/// </summary>
		public float Width;
		/// <summary>
		/// Height in milimeters
		/// </summary>
		public float Height;
		/// <summary>
		/// Border color
		/// </summary>
		public System.Drawing.Color BorderColor;
        /// <summary>
        /// If the border of the rectangle is dotted or not.
        /// </summary>
        public bool Dotted;


		/// <summary>
		/// Create a new rectangle without assigned document.
		/// </summary>
		public TDocumentRectangle()
		{
			Inicializar();
		}
		/// <summary>
		/// Create a new rectangle in the specified document
		/// </summary>
		/// <param name="document">Document object</param>
		public TDocumentRectangle(TDocument document) : this()
		{
			this.Document = document;
		}
		public void Inicializar()
		{
			Left = 0;
			Top = 0;
			Width = 0;
			Height = 0;
			BorderColor = Color.Black;
            Dotted = false;
		}//Initialization

		public void Paint()
		{
			switch (this.Document.GetTarget())
			{
				case TDocument.TARGET_PRINTER:
					TPrinterRectangleRenderer printerRenderer = new TPrinterRectangleRenderer(this);
					printerRenderer.Render();
					break;
				case TDocument.TARGET_PDF:
					TPdfRectangleRenderer pdfgRenderer = new TPdfRectangleRenderer(this);
					pdfgRenderer.Render();
					break;
			}
		}
	}//TDocumentRectangle
	#region TPrinterRectangleRenderer
	/// <summary>
	/// Specific rectangle paint for "printer" target
	/// </summary>
	internal class TPrinterRectangleRenderer
	{
		TDocumentRectangle Rectangle;
		public TPrinterRectangleRenderer(TDocumentRectangle rectangle)
		{
			this.Rectangle = rectangle;
		}
		public void Render()
		{
			System.Drawing.Graphics canvas = Rectangle.Document.GetCanvas();
			float left = Rectangle.Left.MilimetersToHundredthOfAnInch();
			float top = Rectangle.Top.MilimetersToHundredthOfAnInch();
			float width = Rectangle.Width.MilimetersToHundredthOfAnInch();
			float height = Rectangle.Height.MilimetersToHundredthOfAnInch();
			using (Pen pen = new Pen(Rectangle.BorderColor))
			{
				if (Rectangle.Dotted)
				{
					pen.DashPattern = new float[] { 1, 1 };
				}
				canvas.DrawRectangle(pen, left, top, width, height);
			}
		}//Render()
	}
	#endregion
	#region TPdfRectangleRenderer
	/// <summary>
	/// Specific rectangle paint for "Pdf" target
	/// </summary>
	internal class TPdfRectangleRenderer
	{
		TDocumentRectangle Rectangle;
		public TPdfRectangleRenderer(TDocumentRectangle rectangle)
		{
			this.Rectangle = rectangle;
		}
		public void Render()
		{
			XGraphics XCanvas = Rectangle.Document.GetXCanvas();

			double left = Rectangle.Left.MilimetersToPoints();
			double top = Rectangle.Top.MilimetersToPoints();
			double width = Rectangle.Width.MilimetersToPoints();
			double height = Rectangle.Height.MilimetersToPoints();
			XPen pen = new XPen(XColor.FromArgb(Rectangle.BorderColor.ToArgb()));
			if (Rectangle.Dotted)
			{
				pen.DashPattern = new double[] { 1, 1 };
			}
			XCanvas.DrawRectangle(pen, left, top, width, height);
		}//Render()
	}
	#endregion
}
