/*
 * Takes a snapshot of a TPDFObject's millimetre position and size, converted to points, and
 * derives Right and Bottom from it. Convert must be called again to pick up later changes to the
 * source.
 */
using System;

using PdfSharp.Drawing;

namespace fentaNix
{
  class TPdfPointsBounds
  {
    TPDFObject Source;

    public TPdfPointsBounds(TPDFObject source)
    {
      SetParams(source);
    }

    public float Left { get; private set; }
    public float Top { get; private set; }
    public float Width { get; private set; }
    public float Height { get; private set; }
    public float Right { get { return Left + Width; } }
    public float Bottom { get { return Top + Height; } }

    private void SetParams(TPDFObject source)
    {
      Source = source;
      Convert();
    }

    public void Convert()
    {
      // Zero is kept as exactly 0; any other value is divided by the millimetre factor, so Top 10
      // becomes about 28.35.
      Top = Source.Top == 0 ? 0 : Source.ConvertMilimetersToPoints(Source.Top);
      Left = Source.Left == 0 ? 0 : Source.ConvertMilimetersToPoints(Source.Left);
      Width = Source.Width == 0 ? 0 : Source.ConvertMilimetersToPoints(Source.Width);
      Height = Source.Height == 0 ? 0 : Source.ConvertMilimetersToPoints(Source.Height);
    }
  }
}
