/*
 * Adds no behaviour of its own: the page container only calls the TBasePageContainer constructor.
 */
using System.Drawing.Printing;

using Microsoft.Win32;

using PdfSharp;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

using PdfSharp.Drawing;

using System.Windows.Forms;
using fentaNix.Pages;

namespace fentaNix
{
   class TPageContainer : TBasePageContainer  {
        public TPageContainer() : base() { }
   }
}
