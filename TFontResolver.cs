using System.IO;
using PdfSharp.Fonts;

namespace fentaNix
{
    /// <summary>
    /// Fonts of the PDF documents: the system's own where PDFsharp finds them (Windows); elsewhere
    /// every family is drawn with Liberation Sans, which has Arial's metrics, so the documents keep
    /// their layout (Debian's fonts-liberation).
    /// </summary>
    internal class TFontResolver : IFontResolver
    {
        private const string FOLDER = "/usr/share/fonts/truetype/liberation/";

        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            string style = isBold ? (isItalic ? "BoldItalic" : "Bold") : (isItalic ? "Italic" : "Regular");
            return PlatformFontResolver.ResolveTypeface(familyName, isBold, isItalic)
                ?? new FontResolverInfo("LiberationSans-" + style);
        }

        public byte[] GetFont(string faceName)
        {
            return File.ReadAllBytes(FOLDER + faceName + ".ttf");
        }
    }
}
