/*
 * Typed lists for the four kinds of printable item (image, line, rectangle and text), each a plain
 * List with no added behaviour.
 */
using System.Collections.Generic;

namespace fentaNix.Printing {
    internal class TPrintDocumentImageList : List<TPrintDocumentImage> {
        public TPrintDocumentImageList() {
        }
    }
    internal class TPrintDocumentLineList : List<TPrintDocumentLine>{
        public TPrintDocumentLineList() {
        }
    }
    internal class TPrintDocumentRectangleList : List<TPrintDocumentRectangle>{
        public TPrintDocumentRectangleList() {
        }
    }
    internal class TPrintDocumentTextList : List<TPrintDocumentText>{
        public TPrintDocumentTextList() {
        }
    }
}
