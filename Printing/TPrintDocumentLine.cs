/*
 * Printable straight line from the item's top-left corner to the point offset by Width and Height.
 * A zero Height gives a horizontal line and a zero Width a vertical one, and the line can be
 * coloured, thickened or dotted.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace fentaNix.Printing
{
    public class TPrintDocumentLine : TPrintDocumentItem
    {
        public Color   Color;
        public Single  Grosor;
        public Boolean Dotted;

        public TPrintDocumentLine(){
            Inicializar();
        }
        public override void Inicializar() {
            base.Inicializar();
            Color  = Color.Black;
            Grosor = 1.0f;
            Dotted = false;
        }
        public override void Print( Graphics g ) {
            Single Top    = this.Top.MilimetersToHundredthOfAnInch();
            Single Left   = this.Left.MilimetersToHundredthOfAnInch();
            Single Width  = this.Width.MilimetersToHundredthOfAnInch();
            Single Height = this.Height.MilimetersToHundredthOfAnInch();
            using ( Pen p = new Pen( Color, Grosor ) ) {
                if ( Dotted ) {
                    // A {1, 1} pattern alternates dashes and gaps, each one pen width long, so
                    // thicker lines get longer dots.
                    p.DashPattern = new Single[] { 1, 1 };
                }
                Single R = Left + Width;
                Single B = Top + Height;
                g.DrawLine( p, Left, Top, R, B );
            }
        }
        public override String ToString() {
            return "Línea";
        }
    }
}
