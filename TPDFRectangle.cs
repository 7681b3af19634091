/*
 * Draws a solid or dotted rectangle outline over the object's bounds and records its lower-right
 * corner in millimetres.
 */
using System;
using System.Drawing;

using PdfSharp.Drawing;
using fentaNix;

namespace fentaNix
{
  class TPDFRectangle : TPDFObject
  {
    public TPDFRectangle(XGraphics g) : base(g)
    {
    }

    public Color LineColor { get; set; }
    public Boolean Dotted { get; set; }
    public double Grosor { get; set; }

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
        pen.DashPattern = new double[] { 2, 1 };

      // If Width or Height is 0, that side has zero length, so the outline collapses to a line or
      // a point.
      XRect rectangle = new XRect(bounds.Left, bounds.Top, bounds.Width, bounds.Height);

      Canvas.DrawRectangle(pen, rectangle);

      // Bottom and Right come from the same bounds, converted back to millimetres and truncated.
      Bottom = ConvertPointsToMilimeters(bounds.Bottom);
      Right = ConvertPointsToMilimeters(bounds.Right);
    }
  }
}
