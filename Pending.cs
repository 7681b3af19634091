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
    // ---- Printing ----
    internal class TSelectPrinterInfo
    {
        public bool GetToPDF() { throw new NotImplementedException(); }
        public string GetPrinterName() { throw new NotImplementedException(); }
        public int GetCopies() { throw new NotImplementedException(); }
    }

    // ---- Dialogs and pages ----
    internal class TBorrarAlbaranOut : Form { public TBorrarAlbaranOut(int id) { throw new NotImplementedException(); } }
    internal class TBorrarAlbaranOutLinea : Form { public TBorrarAlbaranOutLinea(int id) { throw new NotImplementedException(); } }
    internal class TBorrarArticulo : Form { public TBorrarArticulo(int id) { throw new NotImplementedException(); } }
    internal class TBorrarCobro : Form { public TBorrarCobro(int id) { throw new NotImplementedException(); } }
    internal class TBorrarFacturaOutLinea : Form { public TBorrarFacturaOutLinea(int id) { throw new NotImplementedException(); } }
    internal class TBorrarPedidoOut : Form { public TBorrarPedidoOut(int id) { throw new NotImplementedException(); } }
    internal class TBorrarPedidoOutLinea : Form { public TBorrarPedidoOutLinea(int id) { throw new NotImplementedException(); } }
    internal class TBorrarPresupuestoOut : Form { public TBorrarPresupuestoOut(int id) { throw new NotImplementedException(); } }
    internal class TBorrarPresupuestoOutLinea : Form { public TBorrarPresupuestoOutLinea(int id) { throw new NotImplementedException(); } }
    internal class TBorrarProvision : Form { public TBorrarProvision(int id) { throw new NotImplementedException(); } }
    internal class TBorrarBanco : Form { public TBorrarBanco(int id) { throw new NotImplementedException(); } }
    internal class TBorrarCuentaBancaria : Form { public TBorrarCuentaBancaria(int id) { throw new NotImplementedException(); } }
    internal class TBorrarGasto : Form { public TBorrarGasto(int id) { throw new NotImplementedException(); } }
    internal class TBorrarPartidaGasto : Form { public TBorrarPartidaGasto(int id) { throw new NotImplementedException(); } }
    internal class TEditorBanco : Form { public TEditorBanco(int id) { throw new NotImplementedException(); } }
    internal class TEditorGasto : Form { public TEditorGasto(int id) { throw new NotImplementedException(); } }
    internal class TCambiarNumeroFactura : Form { public TCambiarNumeroFactura(int id) { throw new NotImplementedException(); } }
    internal class TEditorApariencia : Form { public TEditorApariencia() { throw new NotImplementedException(); } }
    internal class TEditorCodigoPersonalizacion : Form { public TEditorCodigoPersonalizacion() { throw new NotImplementedException(); } }
    internal class TConfirmarEjecucionScript : Form { public TConfirmarEjecucionScript() { throw new NotImplementedException(); } }
    internal class TConfirmarRecalcularStock : Form { public TConfirmarRecalcularStock() { throw new NotImplementedException(); } }
    internal class TConfirmarRecalculoFacturasOut : Form { public TConfirmarRecalculoFacturasOut() { throw new NotImplementedException(); } }
    internal class TConfirmarRecalculoSaldoProvisiones : Form { public TConfirmarRecalculoSaldoProvisiones() { throw new NotImplementedException(); } }
    internal class TAlertNoHayHojaDeCaja : Form { public TAlertNoHayHojaDeCaja() { throw new NotImplementedException(); } }
    internal class TDispatcherRecalcularFacturas : Form { public TDispatcherRecalcularFacturas() { throw new NotImplementedException(); } public string Error { get { throw new NotImplementedException(); } } }
    internal class TDispatcherRecalcularSaldoProvisiones : Form { public TDispatcherRecalcularSaldoProvisiones() { throw new NotImplementedException(); } public string Error { get { throw new NotImplementedException(); } } }
    internal class TDispatcherRecalcularStock : Form { public TDispatcherRecalcularStock() { throw new NotImplementedException(); } public string Error { get { throw new NotImplementedException(); } } }
    internal class TBuscarArticulo : Form { public TBuscarArticulo() { throw new NotImplementedException(); } public TArticulo GetSelectedItem() { throw new NotImplementedException(); } }
    internal class TBuscarBanco : Form { public TBuscarBanco() { throw new NotImplementedException(); } public TBanco GetBanco() { throw new NotImplementedException(); } }
    internal class TBuscarDestinatario : Form { public TBuscarDestinatario() { throw new NotImplementedException(); } public TDestinatario GetDestinatario() { throw new NotImplementedException(); } }
    internal class TBuscarPartidaGasto : Form { public TBuscarPartidaGasto() { throw new NotImplementedException(); } public TPartidaGasto GetSelectedItem() { throw new NotImplementedException(); } }
    internal class TBuscarPoblacion : Form { public TBuscarPoblacion() { throw new NotImplementedException(); } public string GetPoblacion() { throw new NotImplementedException(); } }
    internal class TSelectorImpresora : Form { public TSelectorImpresora() { throw new NotImplementedException(); } public TSelectPrinterInfo GetSelectedPrinterResult() { throw new NotImplementedException(); } }
    internal class TBuscarFormaPago : Form { public TBuscarFormaPago() { throw new NotImplementedException(); } public TFormaPago FormaPagoSeleccionada { get { throw new NotImplementedException(); } } }
    internal class TTablaInformes : TPage { public TTablaInformes() { throw new NotImplementedException(); } }
    internal class TTablaFormasPago : TPage { public TTablaFormasPago() { throw new NotImplementedException(); } }
    internal class TTablaAlbaranesOut : TPage { public TTablaAlbaranesOut(TFiltro filtro) { throw new NotImplementedException(); } public void SetParams(TFiltro filtro) { throw new NotImplementedException(); } }
    internal class TTablaFacturasOut : TPage { public TTablaFacturasOut(TFiltro filtro) { throw new NotImplementedException(); } public void SetParams(TFiltro filtro) { throw new NotImplementedException(); } }
    internal class TTablaProvisionesCliente : TPage { public TTablaProvisionesCliente(int id) { throw new NotImplementedException(); } public void SetParams(int id) { throw new NotImplementedException(); } }
    internal class TVisorHojaCaja : TPage { public TVisorHojaCaja(int id) { throw new NotImplementedException(); } public void SetParams(int id) { throw new NotImplementedException(); } }
    internal class TVisorPedidoOut : TPage { public TVisorPedidoOut(int id) { throw new NotImplementedException(); } public void SetParams(int id) { throw new NotImplementedException(); } }

    // ---- Domain, data and service types ----
    internal class TPartidaGasto
    {
        public int ID { get; set; }
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public TFbDataBase Database { get { throw new NotImplementedException(); } }
        public void Init() { throw new NotImplementedException(); }
        public void Select(int id) { throw new NotImplementedException(); }
        public void Save() { throw new NotImplementedException(); }
        public void LoadFrom(TPartidaGasto partida) { throw new NotImplementedException(); }
        public bool Contains(string text) { throw new NotImplementedException(); }
        public string GetStringForFiltro() { throw new NotImplementedException(); }
    }

    internal class TPartidaGastoList : List<TPartidaGasto>
    {
        public void Select() { throw new NotImplementedException(); }
    }

    internal class TGasto
    {
        public int ID { get; set; }
        public DateTime Fecha { get; set; }
        public string Descripcion { get; set; }
        public decimal Cantidad { get; set; }
        public TPartidaGasto Partida { get; set; }
        public bool Contains(string text) { throw new NotImplementedException(); }
    }

    internal class TGastoList : List<TGasto>
    {
        public void Select() { throw new NotImplementedException(); }
    }

    internal class TBanco
    {
        public int ID { get; set; }
        public string Nombre { get; set; }
        public string BIC { get; set; }
        public string GetEntidadString() { throw new NotImplementedException(); }
        public bool Contains(string text) { throw new NotImplementedException(); }
        public void Save() { throw new NotImplementedException(); }
        public void Delete() { throw new NotImplementedException(); }
    }

    internal class TBancoList : List<TBanco>
    {
        public void Select() { throw new NotImplementedException(); }
    }

    internal class TCuentaBancaria
    {
        public int ID { get; set; }
        public string IBAN { get; set; }
        public TBanco Banco { get; set; }
        public int BancoID { set { throw new NotImplementedException(); } }
        public string GetIBANString() { throw new NotImplementedException(); }
        public bool Contains(string text) { throw new NotImplementedException(); }
        public void Init() { throw new NotImplementedException(); }
        public void Select(int id) { throw new NotImplementedException(); }
        public void Save() { throw new NotImplementedException(); }
        public void Delete() { throw new NotImplementedException(); }
    }

    internal class TCuentaBancariaList : List<TCuentaBancaria>
    {
        public void Select() { throw new NotImplementedException(); }
    }

    internal class TDestinatario
    {
        public string EMail { get { throw new NotImplementedException(); } }
    }

    internal class TValoracionLinea
    {
        public decimal Cantidad { get; set; }
        public decimal Precio { get; set; }
        public decimal PorcentajeDescuento { get; set; }
        public decimal PorcentajeIva { get; set; }
        public decimal PorcentajeRecargo { get; set; }
        public decimal ImporteDescuento1 { get; set; }
        public decimal ImporteDescuento2 { get; set; }
        public decimal BaseImponible1 { get; set; }
        public decimal BaseImponible2 { get; set; }
        public decimal ImporteIva1 { get; set; }
        public decimal ImporteIva2 { get; set; }
        public decimal ImporteRecargo1 { get; set; }
        public decimal ImporteRecargo2 { get; set; }
        public decimal ImporteTotal1 { get; set; }
        public decimal ImporteTotal2 { get; set; }
        public void Inicializar() { throw new NotImplementedException(); }
    }

    internal class TInforme5 : TDocument
    {
        public TInforme5(TFiltro filtro) { throw new NotImplementedException(); }
    }

    internal class TPDFText : TPDFObject
    {
        public string Text { get; set; }
        public int FontSize { get; set; }
        public XFontStyleEx FontStyle { get; set; }
        public XStringAlignment Alignment { get; set; }
        public TPDFText(XGraphics g) : base(g) { throw new NotImplementedException(); }
        public override void Print() { throw new NotImplementedException(); }
    }

}
