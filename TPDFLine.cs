/*
 * Draws a solid or dotted straight line across the object's bounds and records its end point in
 * millimetres.
 */
using System;
using System.Drawing;

using PdfSharp.Drawing;
using fentaNix;

namespace fentaNix
{
  class TPDFLine : TPDFObject
  {
    public TPDFLine(XGraphics g) : base(g)
    {
    }

    public Color LineColor { get; set; }
    public double Grosor { get; set; }
    public Boolean Dotted { get; set; }

    public override void Inicializar()
    {
      base.Inicializar();
      LineColor = Color.Black;
      Dotted = false;
      Grosor = 1;
    }

    public override void Print()
    {
      TPdfPointsBounds bounds = new TPdfPointsBounds(this);

      XPen pen = new XPen(XColor.FromArgb(LineColor.ToArgb()), Grosor);

      if (Dotted)
        pen.DashPattern = new double[] {2, 1};

      // The line runs from the top-left to the bottom-right of the bounds, so Height 0 gives a
      // horizontal line and Width 0 a vertical one.
      Canvas.DrawLine(pen, bounds.Left, bounds.Top, bounds.Right, bounds.Bottom);

      Bottom = ConvertPointsToMilimeters(bounds.Bottom);
      Right = ConvertPointsToMilimeters(bounds.Right);
    }
  }
}
