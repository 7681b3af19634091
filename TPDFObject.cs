/*
 * Base class for PDF page elements that are placed in millimetres on a shared XGraphics canvas.
 * Subclasses override Inicializar to set defaults and Print to draw, setting Bottom and Right to
 * the extent they reached.
 */
using System.Windows.Forms;

using PdfSharp.Drawing;
using fentaNix;

namespace fentaNix
{
  class TPDFObject
  {
    protected readonly XGraphics Canvas;

    protected float FACTOR_CONVERSION_MM_TO_POINTS = 0.352778f;
    
    public TPDFObject(XGraphics g)
    {
      Canvas = g;
      Inicializar();
    }

    public int Top { get; set; }
    public int Left { get; set; }
    public int Width { get; set; }
    public int Height { get; set; }
    public virtual int Bottom { get; protected set; }
    public virtual int Right { get; protected set; }

    public float ConvertMilimetersToPoints(int value)
    {
      // Converts millimetres to points: 10 mm gives about 28.35 points.
      return value / FACTOR_CONVERSION_MM_TO_POINTS;
    }

    public int ConvertPointsToMilimeters(float value)
    {
      // The int cast drops the fraction: 28.3 points gives 9.98, which becomes 9 mm.
      return (int)(value * FACTOR_CONVERSION_MM_TO_POINTS);
    }

    public virtual void Inicializar()
    {
      Top = 0;
      Left = 0;
      Width = 0;
      Height = 0;
      Bottom = 0;
      Right = 0;
    }

    public virtual void Print()
    {
    }
  }
}
