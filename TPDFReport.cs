/*
 * Base for PDF reports: holds the target PdfDocument and hands out new pages sized by Width and
 * Height in millimetres, A4 (210 × 297) by default.
 */
using System;
using PdfSharp.Pdf;
using PdfSharp.Drawing;

namespace fentaNix
{
  internal class TPDFReport
  {
    public const int A4_WIDTH = 210;
    public const int A4_HEIGHT = 297;

    private PdfDocument Document;

    public TPDFReport(PdfDocument document)
    {
      Document = document;

      Width = A4_WIDTH;
      Height = A4_HEIGHT;
    }

    public Int32 Width { get; set; }

    public Int32 Height { get; set; }

    protected XGraphics GetNewPage()
    {
      PdfPage page = Document.AddPage();
      page.Width = new XUnit() { Millimeter = Width };
      page.Height = new XUnit() { Millimeter = Height };

      return XGraphics.FromPdfPage(page);
    }
  }
}
