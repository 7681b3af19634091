/*
 * Base print document that sizes the paper in millimetres and lays each page out as a header,
 * details and a footer. Subclasses override the Print hooks and draw on Canvas, which OnPrintPage
 * sets to the page Graphics only while the hooks run. The header prints only on page one, and
 * HasMorePages decides whether another page follows. OnBeginPrint resets PageNumber so each print
 * job starts at page one.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;

namespace fentaNix.Printing
{
    public class TPrintDocument : PrintDocument
    {
        protected Graphics Canvas;
        protected Func<Boolean> ImprimirDetalle;
        protected DateTime DocumentDate = DateTime.Now;

        public TPrintDocument() {
            Inicializar();
        }
        protected Int32 PageNumber {
            get;
            private set;
        }
        public String PrinterName {
            get {
                return DefaultPageSettings.PrinterSettings.PrinterName;
            }
            set {
                DefaultPageSettings.PrinterSettings.PrinterName = value;
            }
        }
        public Int32 Copies {
            get {
                return DefaultPageSettings.PrinterSettings.Copies;
            }
            set {
                DefaultPageSettings.PrinterSettings.Copies = ( Int16 )value;
            }
        }
        public void Inicializar() {
            OriginAtMargins = false;
            // Defaults to 210×297 mm, which becomes 826×1169 hundredths of an inch.
            SetSize( 210, 297 );
            PageNumber = 1;
            Canvas = null;
            PrinterName = "";
            Copies = 1;
        }
        protected void SetSize( Int32 width, Int32 height ) {
            // The cast truncates, so 826.77 becomes 826.
            Int32 W = ( Int32 )width.MilimetersToHundredthOfAnInch();
            Int32 H = ( Int32 )height.MilimetersToHundredthOfAnInch();
            DefaultPageSettings.PaperSize = new PaperSize( "Custom", W, H );
        }
        protected override void OnBeginPrint( PrintEventArgs e ) {
            base.OnBeginPrint( e );
            PageNumber = 1;
        }
        protected sealed override void OnPrintPage( PrintPageEventArgs e ) {
            base.OnPrintPage( e );
            // Scales drawing laid out for the full paper so that it fits the printable area. For
            // example, a printable width of 800 on an 826-wide paper gives a factor of about
            // 0.969.
            Single ScaleWidth  = ( PrinterSettings.DefaultPageSettings.PrintableArea.Width  / DefaultPageSettings.PaperSize.Width );
            Single ScaleHeight = ( PrinterSettings.DefaultPageSettings.PrintableArea.Height / DefaultPageSettings.PaperSize.Height );
            e.Graphics.ScaleTransform( ScaleWidth, ScaleHeight );
            Canvas = e.Graphics;
            if ( PageNumber == 1 ) {
                PrintCabecera();
            }
            PrintDetalles();
            PrintPie();
            Canvas = null;
            PageNumber += 1;
            // HasMorePages runs after PageNumber has been incremented, so overrides see the number
            // of the next page.
            e.HasMorePages = HasMorePages();
        }
        protected virtual void PrintCabecera() {
        }
        protected virtual void PrintDetalles() {
        }
        protected virtual void PrintPie() {
        }
        protected virtual Boolean HasMorePages() {
            return false;
        }
    }
}
