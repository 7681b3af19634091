// Pending.cs: the list of classes not written yet.
// Each class below is used by the first commit's files and held by no file. It has only the
// members its callers use, and every body throws NotImplementedException. Each later issue moves
// its classes out of this file into real code; the file is deleted when it is empty.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PdfSharp.Drawing;

namespace fentaNix
{
    // ---- Dialogs and pages ----
    internal class TBorrarAlbaranIn : Form { public TBorrarAlbaranIn(int id) { throw new NotImplementedException(); } }
    internal class TBorrarAlbaranInLinea : Form { public TBorrarAlbaranInLinea(int id) { throw new NotImplementedException(); } }
    internal class TBorrarFacturaIn : Form { public TBorrarFacturaIn(int id) { throw new NotImplementedException(); } }
    internal class TBorrarFacturaInLinea : Form { public TBorrarFacturaInLinea(int id) { throw new NotImplementedException(); } }
    internal class TBorrarPedidoIn : Form { public TBorrarPedidoIn(int id) { throw new NotImplementedException(); } }
    internal class TBorrarPedidoInLinea : Form { public TBorrarPedidoInLinea(int id) { throw new NotImplementedException(); } }
    internal class TEditorPedidoInLinea : Form { public TEditorPedidoInLinea(int id, bool nuevo) { throw new NotImplementedException(); } }
    internal class TVisorPedidoIn : TPage { public TVisorPedidoIn(int id) { throw new NotImplementedException(); } public void SetParams(int id) { throw new NotImplementedException(); } }
    // ---- Domain, data and service types ----
}
