using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using PdfSharp.Drawing;

namespace fentaNix
{
    /// <summary> Rutinas para convertir iconos, etc. </summary>
	public static class BitmapExtensions
	{
		/// <summary>
		/// Returns a new bitmap of the same size; the caller owns it and must dispose it. The
		/// original is left unchanged.
		/// </summary>
		public static Bitmap ToGrayScale(this Bitmap original)
		{
			Bitmap result = new Bitmap(original.Width, original.Height);

			using (Graphics g = Graphics.FromImage(result))
			{
				// Each output channel is 0.3 R + 0.59 G + 0.11 B. For example, pure red (255,0,0)
				// becomes about (77,77,77). Alpha passes through, so transparent pixels stay
				// transparent.
				ColorMatrix colorMatrix = new ColorMatrix(new float[][]
				{
				new float[] { 0.3f, 0.3f, 0.3f, 0, 0 },
				new float[] { 0.59f, 0.59f, 0.59f, 0, 0 },
				new float[] { 0.11f, 0.11f, 0.11f, 0, 0 },
				new float[] { 0, 0, 0, 1, 0 },
				new float[] { 0, 0, 0, 0, 1 }
				});

				ImageAttributes attributes = new ImageAttributes();
				attributes.SetColorMatrix(colorMatrix);

				g.DrawImage(original, new Rectangle(0, 0, original.Width,
					original.Height), 0, 0, original.Width, original.Height,
					GraphicsUnit.Pixel, attributes);
			}

			return result;
		}

		/// <summary>
		/// The image as a PDFsharp image, passed through a PNG stream that the XImage keeps.
		/// </summary>
		public static XImage ToXImage(this Image image)
		{
			MemoryStream stream = new MemoryStream();
			image.Save(stream, ImageFormat.Png);
			stream.Position = 0;
			return XImage.FromStream(stream);
		}
	}
}
