/*
 * Printable text drawn in a millimetre box with a font, colour and alignment built on each call.
 * Print measures the text to size the layout box, draws it with a StringFormat chosen from
 * Alignment, and records Right and Bottom in millimetres so that later items can be placed beside
 * or below it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace fentaNix.Printing
{
    public class TPrintDocumentText : TPrintDocumentItem
    {
        public String Text;
        public String FontName;
        public Single FontSize;
        public FontStyle FontStyle;
        public Color Color;
        public ContentAlignment Alignment;
        public Boolean AutoHeight;

        public TPrintDocumentText(){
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
            Text       = "";
            FontName   = "Arial";
            FontSize   = 9.0f;
            FontStyle  = FontStyle.Regular;
            Color      = Color.Black;
            Alignment  = ContentAlignment.MiddleLeft;
            AutoHeight = false;
            // Right and Bottom stay 0 until Print has run.
            Right      = 0.0f;
            Bottom     = 0.0f;
        }
        public override void Print( Graphics g ) {
            Single Top    = this.Top.MilimetersToHundredthOfAnInch();
            Single Left   = this.Left.MilimetersToHundredthOfAnInch();
            Single Width  = this.Width.MilimetersToHundredthOfAnInch();
            Single Height = this.Height.MilimetersToHundredthOfAnInch();
            // FontSize is in points.
            using ( Font font = new Font( FontName, FontSize, FontStyle ) ) {
                using ( Brush brush = new SolidBrush( Color ) ){
                    using ( StringFormat format = new StringFormat() ) {
                        Single W = 0;
                        Single H = 0;
                        // With AutoHeight, the height always comes from measuring. A non-zero
                        // Width wraps the text at that width, so more lines give a taller box; a
                        // zero Width measures the text without a width limit.
                        if ( AutoHeight ) {
                            SizeF result;
                            if ( Width == 0 ) {
                                result = g.MeasureString( Text, font );
                            }
                            else {
                                result = g.MeasureString( Text, font, ( Int32 )Width );
                            }
                            W = ( Width > 0 ? Width : result.Width );
                            H = result.Height;
                        }
                        else {
                            // Otherwise, a non-zero Width or Height is kept as given and only zero
                            // sides take the measured size. For example, Width 50 mm with Height 0
                            // gives 196.85 wide and one measured line high.
                            SizeF result = g.MeasureString( Text, font );
                            W = ( Width > 0 ? Width : result.Width );
                            H = ( Height > 0 ? Height : result.Height );
                        }
                        RectangleF rect = new RectangleF( Left, Top, W, H );
                        Right  = ( Left + W ).HundredthOfAnInchToMilimeters();
                        Bottom = ( Top + H ).HundredthOfAnInchToMilimeters();
                        // Only MiddleCenter, MiddleRight and TopLeft are mapped. Every other
                        // value, including the MiddleLeft default, is left-aligned horizontally
                        // and centred vertically.
                        switch ( Alignment ) {
                            case ContentAlignment.MiddleCenter:
                                format.Alignment = StringAlignment.Center;
                                format.LineAlignment = StringAlignment.Center;
                                break;
                            case ContentAlignment.MiddleRight:
                                format.Alignment = StringAlignment.Far;
                                format.LineAlignment = StringAlignment.Center;
                                break;
                            case ContentAlignment.TopLeft:
                                format.Alignment = StringAlignment.Near;
                                format.LineAlignment = StringAlignment.Near;
                                break;
                            default:
                                format.Alignment = StringAlignment.Near;
                                format.LineAlignment = StringAlignment.Center;
                                break;
                        }
                        g.DrawString( Text, font, brush, rect, format );
                    }
                }
            }
        }
        public override String ToString() {
            return "Texto";
        }
    }
}
