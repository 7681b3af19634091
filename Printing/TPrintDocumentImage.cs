/*
 * Printable bitmap placed in a box given in millimetres, drawn centred and scaled to keep its
 * aspect ratio.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace fentaNix.Printing
{
    public class TPrintDocumentImage : TPrintDocumentItem
    {
        public Bitmap  Bitmap;
        public Boolean AutoSize;

        public TPrintDocumentImage(){
            Inicializar();
        }
        public Single Bottom {
            get;
            private set;
        }
        public Single Right {
            get;
            private set;
        }
        public override void Inicializar() {
            base.Inicializar();
            // Reinitialising disposes the assigned bitmap, so the item owns whatever Bitmap it is
            // given.
            if ( Bitmap != null ) {
                Bitmap.Dispose();
            }
            Bitmap   = null;
            AutoSize = false;
        }
        public override void Print( Graphics g ) {
            Single Top    = this.Top.MilimetersToHundredthOfAnInch();
            Single Left   = this.Left.MilimetersToHundredthOfAnInch();
            Single Width  = this.Width.MilimetersToHundredthOfAnInch();
            Single Height = this.Height.MilimetersToHundredthOfAnInch();
            // default
            Single T = Top;
            Single L = Left;
            Single W = Width;
            Single H = Height;
            Single I = ( Single )Bitmap.Width / Bitmap.Height;
            if ( I > 1.0f ) {
                H = Width / I;
            }
            else if ( I < 1.0f ) {
                W = Height * I;
            }
            if ( AutoSize ) {
                // AutoSize writes the fitted size back in millimetres, which changes Width and
                // Height for later reads. This call still uses the local values.
                this.Width = W.HundredthOfAnInchToMilimeters();
                this.Height = H.HundredthOfAnInchToMilimeters();
            }
            T = Top + ( Height - H ) / 2;
            L = Left + ( Width - W ) / 2;
            // Bottom and Right come from the full box, not from the fitted image.
            Bottom = ( Top + Height ).HundredthOfAnInchToMilimeters();
            Right  = ( Left + Width ).HundredthOfAnInchToMilimeters();
            try {
                // The four quality settings are saved and restored after drawing, so later items
                // draw with the caller's settings. A drawing exception is swallowed and the image
                // is simply left out.
                CompositingQuality compositingQuality = g.CompositingQuality;
                InterpolationMode interpolationMode = g.InterpolationMode;
                PixelOffsetMode pixelOffsetMode = g.PixelOffsetMode;
                SmoothingMode smoothingMode = g.SmoothingMode;
                g.CompositingQuality = CompositingQuality.HighQuality;
                g.InterpolationMode = InterpolationMode.High;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                g.SmoothingMode = SmoothingMode.HighQuality;
                RectangleF destination = new RectangleF( L, T, W, H );
                GraphicsUnit units = GraphicsUnit.Inch;
                g.DrawImage( Bitmap, destination, Bitmap.GetBounds( ref units ), units );
                g.CompositingQuality = compositingQuality;
                g.InterpolationMode = interpolationMode;
                g.PixelOffsetMode = pixelOffsetMode;
                g.SmoothingMode = smoothingMode;
            }
            catch ( Exception ) {
            }
        }
        public override String ToString() {
            return "Imagen";
        }
    }
}
