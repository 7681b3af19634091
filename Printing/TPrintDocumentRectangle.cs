/*
 * Printable filled and outlined rectangle that can be dotted and can have rounded corners. Print
 * converts the millimetre box to whole hundredths of an inch. A zero Radius fills and outlines the
 * rectangle directly; any other Radius builds a closed path with GetRoundRectangle and fills and
 * outlines that path.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace fentaNix.Printing
{
    public class TPrintDocumentRectangle : TPrintDocumentItem
    {
        public Color BackColor;
        public Color ForeColor;
        public Int32 Radius;
        public Boolean Dotted;

        public TPrintDocumentRectangle(){
            Inicializar();
        }
        public override void Inicializar() {
            base.Inicializar();
            BackColor = Color.White;
            ForeColor = Color.Black;
            Radius    = 0;
            Dotted    = false;
        }
        public override void Print( Graphics g ) {
            Single Top    = this.Top.MilimetersToHundredthOfAnInch();
            Single Left   = this.Left.MilimetersToHundredthOfAnInch();
            Single Width  = this.Width.MilimetersToHundredthOfAnInch();
            Single Height = this.Height.MilimetersToHundredthOfAnInch();
            // The casts truncate, so a Left of 10 mm becomes 39.37 and then 39.
            Rectangle rect = new Rectangle( ( Int32 )Left, ( Int32 )Top, ( Int32 )Width, ( Int32 )Height );
            using ( Brush b = new SolidBrush( BackColor ) ){
                using ( Pen p = new Pen( ForeColor ) ) {
                    if ( Dotted ) {
                        p.DashPattern = new Single[] { 1, 1 };
                    }
                    if ( Radius == 0 ) {
                        g.FillRectangle( b, rect );
                        g.DrawRectangle( p, rect );
                    }
                    else {
                        // High-quality smoothing applies only to the rounded path. Afterwards the
                        // settings are set to Default, not to whatever they were before.
                        g.SmoothingMode = SmoothingMode.HighQuality;
                        g.CompositingQuality = CompositingQuality.HighQuality;
                        g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                        using ( GraphicsPath path = GetRoundRectangle( rect, Radius ) ) {
                            g.FillPath( new SolidBrush( BackColor ), path );
                            g.DrawPath( p, path );
                        }
                        g.SmoothingMode = SmoothingMode.Default;
                        g.CompositingQuality = CompositingQuality.Default;
                        g.InterpolationMode = InterpolationMode.Default;
                    }
                }
            }
        }
        /// <summary>
        /// Traces the outline clockwise from the top edge, adding the top-right, bottom-right,
        /// bottom-left and top-left arcs in turn. The corner size is Radius clamped to half the
        /// width and half the height. For example, a 100×40 rectangle with Radius 30 gives 20.
        /// Radius is in hundredths of an inch, like rect.
        /// </summary>
        public GraphicsPath GetRoundRectangle( Rectangle rect, Int32 radius ) {
            Int32 L = ( Int32 )rect.Left;
            Int32 T = ( Int32 )rect.Top;
            Int32 R = ( Int32 )( L + rect.Width );
            Int32 B = ( Int32 )( T + rect.Height );
            Int32 r = radius;
            // Integer division happens before the cast, so a width of 41 gives 20, not 20.5.
            var _width = ( Single )( rect.Width / 2 );
            var _height = ( Single )( rect.Height / 2 );
            var templateRadius = Math.Min( ( Single )r, _width );
            var _radius = Math.Min( Math.Min( ( Single )r, _height ), templateRadius );
            var gp = new GraphicsPath();
            gp.StartFigure();
            gp.AddLine( new PointF( L + _radius, T ), new PointF( R - _radius, T ) );
            var arc = new RectangleF( R - _radius, T, _radius, _radius );
            gp.AddArc( arc, 270, 90 );
            // The side lines are added only when they have positive length. When the corner size
            // equals half the height, the arcs meet directly.
            if ( T + _radius < B - _radius ) {
                gp.AddLine( new PointF( R, T + _radius ), new PointF( R, B - _radius ) );
            }
            var arc2 = new RectangleF( R - _radius, B - _radius, _radius, _radius );
            gp.AddArc( arc2, 0, 90 );
            gp.AddLine( new PointF( R - _radius, B ), new PointF( L + _radius, B ) );
            var arc3 = new RectangleF( L, B - _radius, _radius, _radius );
            gp.AddArc( arc3, 90, 90 );
            if ( B - _radius > T + _radius ) {
                gp.AddLine( new PointF( L, B - _radius ), new PointF( L, T + _radius ) );
            }
            var arc4 = new RectangleF( L, T, _radius, _radius );
            gp.AddArc( arc4, 180, 90 );
            gp.CloseFigure();
            return gp;
         }
        public override String ToString() {
            return "Rectángulo";
        }
    }
}
