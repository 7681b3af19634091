using System;

using PdfSharp.Drawing;
using fentaNix;

namespace fentaNix
{
  /// <summary>
  /// One line of text in a box of whole millimetres. A Width or Height of 0 takes the measured
  /// size of the text; Alignment places it inside the box.
  /// </summary>
  class TPDFText : TPDFObject
  {
    public TPDFText(XGraphics g) : base(g)
    {
    }

    public string Text { get; set; }
    public int FontSize { get; set; }
    public XFontStyleEx FontStyle { get; set; }
    public XStringAlignment Alignment { get; set; }

    public override void Inicializar()
    {
      base.Inicializar();
      Text = "";
      FontSize = 9;
      FontStyle = XFontStyleEx.Regular;
      Alignment = XStringAlignment.Near;
    }

    public override void Print()
    {
      TPdfPointsBounds bounds = new TPdfPointsBounds(this);

      XFont font = new XFont("Arial", FontSize, FontStyle);
      XSize size = Canvas.MeasureString(Text, font);

      double width = Width == 0 ? size.Width : bounds.Width;
      double height = Height == 0 ? size.Height : bounds.Height;

      XStringFormat format = new XStringFormat();
      format.Alignment = Alignment;
      format.LineAlignment = XLineAlignment.Near;

      // The text is clipped by nothing: a long text runs past the box's right edge.
      Canvas.DrawString(Text, font, XBrushes.Black, new XRect(bounds.Left, bounds.Top, width, height), format);

      Bottom = ConvertPointsToMilimeters((float)(bounds.Top + height));
      Right = ConvertPointsToMilimeters((float)(bounds.Left + width));
    }
  }
}
