/*
 * Base for printable items: a box given in millimetres by Left, Top, Width and Height, which
 * Inicializar resets to zero. Print draws nothing here; subclasses override it to draw on the page
 * Graphics.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace fentaNix.Printing {
    public class TPrintDocumentItem {
        public TPrintDocumentItem() {
            Inicializar();
        }
        public Single Left {
            get;
            set;
        }
        public Single Top {
            get;
            set;
        }
        public Single Width {
            get;
            set;
        }
        public Single Height {
            get;
            set;
        }
        public virtual void Inicializar() {
            Left   = 0;
            Top    = 0;
            Width  = 0;
            Height = 0;
        }
        public virtual void Print( Graphics g ) {
        }
    }
}
