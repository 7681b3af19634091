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
    internal class TBorrarAlbaranOut : Form { public TBorrarAlbaranOut(int id) { throw new NotImplementedException(); } }
    internal class TBorrarAlbaranOutLinea : Form { public TBorrarAlbaranOutLinea(int id) { throw new NotImplementedException(); } }
    internal class TBorrarCobro : Form { public TBorrarCobro(int id) { throw new NotImplementedException(); } }
    internal class TBorrarFacturaIn : Form { public TBorrarFacturaIn(int id) { throw new NotImplementedException(); } }
    internal class TBorrarFacturaInLinea : Form { public TBorrarFacturaInLinea(int id) { throw new NotImplementedException(); } }
    internal class TBorrarFacturaOutLinea : Form { public TBorrarFacturaOutLinea(int id) { throw new NotImplementedException(); } }
    internal class TBorrarPedidoIn : Form { public TBorrarPedidoIn(int id) { throw new NotImplementedException(); } }
    internal class TBorrarPedidoInLinea : Form { public TBorrarPedidoInLinea(int id) { throw new NotImplementedException(); } }
    internal class TBorrarPedidoOut : Form { public TBorrarPedidoOut(int id) { throw new NotImplementedException(); } }
    internal class TBorrarPedidoOutLinea : Form { public TBorrarPedidoOutLinea(int id) { throw new NotImplementedException(); } }
    internal class TBorrarPresupuestoOut : Form { public TBorrarPresupuestoOut(int id) { throw new NotImplementedException(); } }
    internal class TBorrarPresupuestoOutLinea : Form { public TBorrarPresupuestoOutLinea(int id) { throw new NotImplementedException(); } }
    internal class TBorrarProvision : Form { public TBorrarProvision(int id) { throw new NotImplementedException(); } }
    internal class TCambiarNumeroFactura : Form { public TCambiarNumeroFactura(int id) { throw new NotImplementedException(); } }
    internal class TEditorPedidoInLinea : Form { public TEditorPedidoInLinea(int id, bool nuevo) { throw new NotImplementedException(); } }
    internal class TConfirmarRecalculoFacturasOut : Form { public TConfirmarRecalculoFacturasOut() { throw new NotImplementedException(); } }
    internal class TConfirmarRecalculoSaldoProvisiones : Form { public TConfirmarRecalculoSaldoProvisiones() { throw new NotImplementedException(); } }
    internal class TDispatcherRecalcularFacturas : Form { public TDispatcherRecalcularFacturas() { throw new NotImplementedException(); } public string Error { get { throw new NotImplementedException(); } } }
    internal class TDispatcherRecalcularSaldoProvisiones : Form { public TDispatcherRecalcularSaldoProvisiones() { throw new NotImplementedException(); } public string Error { get { throw new NotImplementedException(); } } }
    internal class TBuscarDestinatario : Form { public TBuscarDestinatario() { throw new NotImplementedException(); } public TDestinatario GetDestinatario() { throw new NotImplementedException(); } }
    internal class TTablaAlbaranesOut : TPage { public TTablaAlbaranesOut(TFiltro filtro) { throw new NotImplementedException(); } public void SetParams(TFiltro filtro) { throw new NotImplementedException(); } }
    internal class TTablaFacturasOut : TPage { public TTablaFacturasOut(TFiltro filtro) { throw new NotImplementedException(); } public void SetParams(TFiltro filtro) { throw new NotImplementedException(); } }
    internal class TTablaProvisionesCliente : TPage { public TTablaProvisionesCliente(int id) { throw new NotImplementedException(); } public void SetParams(int id) { throw new NotImplementedException(); } }
    internal class TVisorPedidoIn : TPage { public TVisorPedidoIn(int id) { throw new NotImplementedException(); } public void SetParams(int id) { throw new NotImplementedException(); } }
    internal class TVisorPedidoOut : TPage { public TVisorPedidoOut(int id) { throw new NotImplementedException(); } public void SetParams(int id) { throw new NotImplementedException(); } }

    // ---- Domain, data and service types ----
    internal class TDestinatario
    {
        public string EMail { get { throw new NotImplementedException(); } }
    }

}
