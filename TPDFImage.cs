/*
 * Draws an image held as a byte array inside the object's bounds, keeping its aspect ratio and
 * centring it. It then records the bottom-right corner it reached, in millimetres. Nothing is
 * drawn or updated when Data is null.
 */
using System;
using System.Drawing;

using PdfSharp.Drawing;
using fentaNix;

namespace fentaNix
{
  class TPDFImage : TPDFObject
  {
    public TPDFImage(XGraphics g) : base(g)
    {
    }

    public byte[] Data { get; set; }

    public override void Inicializar()
    {
      base.Inicializar();
      Data = null;
    }

    public override void Print()
    {
      if (Data != null)
      {
        TPdfPointsBounds bounds = new TPdfPointsBounds(this);

        using (XImage image = Data.AsBitmap().ToXImage())
        {
          Boolean paisaje = image.PixelWidth >= image.PixelHeight;

          // These are integer ratios in hundredths, truncated: a 1920x1080 image gives ratio_wh
          // 177 and ratio_hw 56.
          float ratio_wh = image.PixelWidth * 100 / image.PixelHeight;
          float ratio_hw = image.PixelHeight * 100 / image.PixelWidth;

          float left = bounds.Left;
          float top = bounds.Top;
          float width = bounds.Width;
          float height = bounds.Height;

          // Fitting runs when Width or Height is set; when both are zero, the bounds and the drawn
          // size are zero.
          if ((this.Width != 0) || (this.Height != 0))
          {
            if (paisaje)
            {
              // A landscape image is fitted to the bounds width first, then clamped to the height.
              // In 200x100 points, a 1920x1080 image gives height 112, which is clamped to 100,
              // giving width 178.57.
              height = bounds.Width * ratio_hw / 100;
              if (height > bounds.Height)
              {
                height = bounds.Height;
                width = bounds.Height * 100 / ratio_hw;
              }
            }
            else
            {
              width = bounds.Height * ratio_wh / 100;
              if (width > bounds.Width)
              {
                width = bounds.Width;
                height = bounds.Width * 100 / ratio_wh;
              }
            }
          }

          // Centres the drawn size within the bounds; in that example, left moves in by 10.71
          // points.
          top += (bounds.Height - height) / 2;
          left += (bounds.Width - width) / 2;

          XRect rectangle = new XRect(left, top, width, height);

          Canvas.DrawImage(image, rectangle);

          Bottom = ConvertPointsToMilimeters(top + height);
          Right = ConvertPointsToMilimeters(left + width);
        }
      }
    }
  }
}
