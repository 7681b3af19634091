using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace fentaNix
{
    public class TDocument
    {
        #region Constants
        /// <summary>
        /// Print target: Physical printer
        /// </summary>
        public const int TARGET_PRINTER = 0;
        /// <summary>
        /// Print target: PDF
        /// </summary>
        public const int TARGET_PDF = 1;
        /// <summary>
        /// Default document width in DIN-A4 format
        /// </summary>
        public const int DINA4_WIDTH = 210; //mm
        /// <summary>
        /// Default document height in DIN-A4 format
        /// </summary>
        public const int DINA4_HEIGHT = 297; //Mm
        #endregion
        #region Attributes
        private System.Drawing.Graphics Canvas;
        private PdfSharp.Drawing.XGraphics XCanvas;
        private int Target;
        private bool Horizontal;
        #endregion
        #region Properties
        /// <summary>
        /// Document's width in milimeters
        /// </summary>
        public int Width;
        /// <summary>
        /// Document's height in milimeters
        /// </summary>
        public int Height;
        /// <summary>
        /// PDF output file name
        /// </summary>
        public string FileName;
        /// <summary>
        /// Physical printer name
        /// </summary>
        public string PrinterName;
        /// <summary>
        /// Number of copies to print
        /// </summary>
        public int Copies;
        #endregion
        #region Constructor
        /// <summary>
        /// Create a document in DIN-A4 default format with vertical orientation
        /// </summary>
        public TDocument()
        {
            Width = DINA4_WIDTH;
            Height = DINA4_HEIGHT;
            Target = TARGET_PRINTER;
            this.Canvas = null;
            this.XCanvas = null;
            this.Copies = 1;
        }
        #endregion
        #region Public methods
        /// <summary>
        /// Set the page's orientation to Horizontal
        /// </summary>
        public void SetHorizontal()
        {
            Horizontal = true;
        }
        /// <summary>
        /// Set the page's orientation to Vertical
        /// </summary>
        public void SetVertical()
        {
            Horizontal = false;
        }
		/// <summary>
		/// Get the document target (Printer or PDF)
		/// </summary>
		/// <returns>The document target</returns>
		public int GetTarget()
		{
			return Target;
		}
		/// <summary>
		/// Get the Graphic object of the printer page
		/// </summary>
		/// <returns>A GDI+ graphic object</returns>
		public System.Drawing.Graphics GetCanvas()
		{
			return Canvas;
		}
		/// <summary>
		/// Get the Graphics object for PDF rendering
		/// </summary>
		/// <returns>An XGraphics object</returns>
		public PdfSharp.Drawing.XGraphics GetXCanvas()
		{
			return XCanvas;
		}
        #endregion
        #region Overridable methods
        /// <summary>
        /// Print the document's template
        /// </summary>
        protected virtual void PrintTemplate()
        {
            //Not needed to override
        }
        /// <summary>
        /// Print the document's header
        /// </summary>
        protected virtual void PrintHeader()
        {
            //Not needed to override
        }
        /// <summary>
        /// Print the document's body
        /// </summary>
        protected virtual void PrintBody()
        {
            //Not needed to override
        }
        /// <summary>
        /// Print the document's footer
        /// </summary>
        protected virtual void PrintFooter()
        {
            //Not needed to override
        }
        /// <summary>
        /// Determines if the next page should be printed or not
        /// (In PDF printing, 'false' value will cause stop process)
        /// </summary>
        /// <returns>True or False</returns>
        protected virtual bool AllowPrintPage()
        {
            return false;
        }
        /// <summary>
        /// Determines if the current page is the last page
        /// </summary>
        /// <returns>True or False</returns>
        protected virtual bool IsLastPage()
        {
            return true;
        }
        #endregion
        #region Print output methods
        /// <summary>
        /// Print the document in a physical printer
        /// </summary>
        public void Print()
        {
            this.Target = TDocument.TARGET_PRINTER;
            using (PrintDocument doc = new PrintDocument())
            {
                int width = (int)Width.MilimetersToHundredthOfAnInch();
                int height = (int)Height.MilimetersToHundredthOfAnInch();
                PaperSize ps = new PaperSize("CustomSize", width, height);
                doc.DocumentName = FileName;
                doc.PrintController = new System.Drawing.Printing.StandardPrintController();
                doc.OriginAtMargins = false;
                doc.PrinterSettings.PrinterName = PrinterName;
                doc.PrinterSettings.Copies = (short)this.Copies;
                doc.DefaultPageSettings.PaperSize = ps;

                doc.DefaultPageSettings.Landscape = Horizontal;
                doc.PrinterSettings.DefaultPageSettings.PaperSize = ps;
                doc.PrinterSettings.DefaultPageSettings.Landscape = Horizontal;
                doc.PrintPage += (sender, e) =>
                {

                    this.Canvas = e.Graphics;

                    float ratiox = doc.PrinterSettings.DefaultPageSettings.PrintableArea.Width / doc.DefaultPageSettings.PaperSize.Width;
                    float ratioy = doc.PrinterSettings.DefaultPageSettings.PrintableArea.Height / doc.DefaultPageSettings.PaperSize.Height;
                    // Mono reports no printable area (0 x 0); the page is then drawn unscaled.
                    if (ratiox > 0 && ratioy > 0)
                        e.Graphics.ScaleTransform(ratiox, ratioy);

                    if (this.AllowPrintPage())
                    {
                        PrintTemplate();
                        PrintHeader();
                        PrintBody();
                        PrintFooter();
                        e.HasMorePages = AllowPrintPage();
                    }
                    this.Canvas = null;
                };
                doc.Print();
            }
        }
        /// <summary>
        /// Save the document in PDF format
        /// </summary>
        public bool Save()
        {
            bool Result = false;
            this.Target = TDocument.TARGET_PDF;
            using (PdfSharp.Pdf.PdfDocument document = new PdfSharp.Pdf.PdfDocument())
            {
                while (this.AllowPrintPage())
                {
                    PdfSharp.Pdf.PdfPage page = document.AddPage();
                    page.Width = XUnit.FromMillimeter(this.Width);
                    page.Height = XUnit.FromMillimeter(this.Height);
                    page.Orientation = Horizontal ? PdfSharp.PageOrientation.Landscape : PdfSharp.PageOrientation.Portrait;
                    this.XCanvas = PdfSharp.Drawing.XGraphics.FromPdfPage(page);
                    this.PrintTemplate();
                    this.PrintHeader();
                    this.PrintBody();
                    this.PrintFooter();
                    this.XCanvas.Dispose();
                    this.XCanvas = null;
                }
                if (document.Pages.Count > 0)
                {
                    document.Save(this.FileName);
                    Result = true;
                }
            }
            return Result;
        }
        /// <summary>
        /// Save the document in PDF format and execute the default PDF viewer software
        /// </summary>
        public void SaveAndPreview()
        {
            if (this.Save())
            {
                using (System.Diagnostics.Process process = new System.Diagnostics.Process())
                {
                    process.StartInfo.FileName = FileName;
                    process.Start();
                }
            }
        }
        /// <summary>
        /// Determines if the document should be printed or no.
        /// </summary>
        /// <returns></returns>
        public virtual bool IsPrintable()
        {
            return true;
        }
        #endregion
    }// TDocument
}
