/*
 * A Splitter that paints itself as a flat fill of its back color, with optional one-pixel vertical
 * lines down its left and right edges in BorderColor. Each property setter stores the value and
 * calls Invalidate, so the next OnPaint draws the new look.
 */
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix.Controls
{
    // ------------------------------------------------% TSplitter %---
    public class TSplitter : Splitter
    {
        private Color _BorderColor = Color.DarkGray;
        private bool _BorderLeft = true;
        private bool _BorderRight = true;

        // CONSTRUCTOR
        public TSplitter() : base() { }

        //----------------
        public Color BorderColor
        {
            get { return _BorderColor; }
            set
            {
                // Only a real change triggers Invalidate, so setting the same value again causes
                // no repaint.
                if (value != _BorderColor)
                {
                    _BorderColor = value;
                    Invalidate();
                }
            }
        }
        //----------------
        public bool BorderLeft
        {
            get { return _BorderLeft; }
            set
            {
                if (value != _BorderLeft)
                {
                    _BorderLeft = value;
                    Invalidate();
                }
            }
        }
        //----------------
        public bool BorderRight
        {
            get { return _BorderRight; }
            set
            {
                if (value != _BorderRight)
                {
                    _BorderRight = value;
                    Invalidate();
                }
            }
        }
        // OVERRIDE
        protected override void OnPaint(PaintEventArgs e)
        {
            // Clear fills the whole surface first, so lines from an earlier paint don't stay once
            // a border is switched off.
            e.Graphics.Clear(BackColor);
            // When both borders are off, no pen is created at all.
            if (BorderLeft || BorderRight)
            {
                using (var pen = new Pen(BorderColor))
                {
                    // Both lines run the full height, from y = 0 to Height.
                    int h = Height;

                    if (BorderLeft)
                        e.Graphics.DrawLine(pen, 0, 0, 0, h);

                    if (BorderRight)
                    {
                        // The rightmost visible pixel column is Width - 1; for a splitter 5 pixels
                        // wide the line goes at x = 4, because x = 5 would fall outside the
                        // control.
                        int x = Width - 1;
                        e.Graphics.DrawLine(pen, x, 0, x, h);
                    }
                }
            }
        }
    }
    // ------------------------------------------------% TSplitter %---
}
