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
    internal class TBorrarAlbaranIn : Form { public TBorrarAlbaranIn(int id) { throw new NotImplementedException(); } }
    internal class TBorrarAlbaranInLinea : Form { public TBorrarAlbaranInLinea(int id) { throw new NotImplementedException(); } }
    internal class TBorrarArticulo : Form { public TBorrarArticulo(int id) { throw new NotImplementedException(); } }
    internal class TBorrarFacturaIn : Form { public TBorrarFacturaIn(int id) { throw new NotImplementedException(); } }
    internal class TBorrarFacturaInLinea : Form { public TBorrarFacturaInLinea(int id) { throw new NotImplementedException(); } }
    internal class TBorrarPedidoIn : Form { public TBorrarPedidoIn(int id) { throw new NotImplementedException(); } }
    internal class TBorrarPedidoInLinea : Form { public TBorrarPedidoInLinea(int id) { throw new NotImplementedException(); } }
    internal class TBorrarUsuario : Form { public TBorrarUsuario(int id) { throw new NotImplementedException(); } }
    internal class TBorrarBanco : Form { public TBorrarBanco(int id) { throw new NotImplementedException(); } }
    internal class TBorrarCliente : Form { public TBorrarCliente(int id) { throw new NotImplementedException(); } }
    internal class TBorrarContacto : Form { public TBorrarContacto(int id) { throw new NotImplementedException(); } }
    internal class TBorrarCuentaBancaria : Form { public TBorrarCuentaBancaria(int id) { throw new NotImplementedException(); } }
    internal class TBorrarGasto : Form { public TBorrarGasto(int id) { throw new NotImplementedException(); } }
    internal class TBorrarNota : Form { public TBorrarNota(int id) { throw new NotImplementedException(); } }
    internal class TBorrarPartidaGasto : Form { public TBorrarPartidaGasto(int id) { throw new NotImplementedException(); } }
    internal class TEditorBanco : Form { public TEditorBanco(int id) { throw new NotImplementedException(); } }
    internal class TEditorGasto : Form { public TEditorGasto(int id) { throw new NotImplementedException(); } }
    internal class TEditorPedidoInLinea : Form { public TEditorPedidoInLinea(int id, bool nuevo) { throw new NotImplementedException(); } }
    internal class TEditorApariencia : Form { public TEditorApariencia() { throw new NotImplementedException(); } }
    internal class TEditorCodigoPersonalizacion : Form { public TEditorCodigoPersonalizacion() { throw new NotImplementedException(); } }
    internal class TConfirmarEjecucionScript : Form { public TConfirmarEjecucionScript() { throw new NotImplementedException(); } }
    internal class TConfirmarRecalcularStock : Form { public TConfirmarRecalcularStock() { throw new NotImplementedException(); } }
    internal class TAlertNoHayHojaDeCaja : Form { public TAlertNoHayHojaDeCaja() { throw new NotImplementedException(); } }
    internal class TDispatcherRecalcularStock : Form { public TDispatcherRecalcularStock() { throw new NotImplementedException(); } public string Error { get { throw new NotImplementedException(); } } }
    internal class TBuscarArticulo : Form { public TBuscarArticulo() { throw new NotImplementedException(); } public TArticulo GetSelectedItem() { throw new NotImplementedException(); } }
    internal class TBuscarBanco : Form { public TBuscarBanco() { throw new NotImplementedException(); } public TBanco GetBanco() { throw new NotImplementedException(); } }
    internal class TBuscarPartidaGasto : Form { public TBuscarPartidaGasto() { throw new NotImplementedException(); } public TPartidaGasto GetSelectedItem() { throw new NotImplementedException(); } }
    internal class TBuscarPoblacion : Form { public TBuscarPoblacion() { throw new NotImplementedException(); } public string GetPoblacion() { throw new NotImplementedException(); } }
    internal class TSelectorImpresora : Form { public TSelectorImpresora() { throw new NotImplementedException(); } public TSelectPrinterInfo GetSelectedPrinterResult() { throw new NotImplementedException(); } }
    internal class TBuscarFormaPago : Form { public TBuscarFormaPago() { throw new NotImplementedException(); } public TFormaPago FormaPagoSeleccionada { get { throw new NotImplementedException(); } } }
    internal class TTablaClientes : TPage { public TTablaClientes() { throw new NotImplementedException(); } }
    internal class TTablaProveedores : TPage { public TTablaProveedores() { throw new NotImplementedException(); } }
    internal class TTablaNotas : TPage { public TTablaNotas() { throw new NotImplementedException(); } }
    internal class TTablaInformes : TPage { public TTablaInformes() { throw new NotImplementedException(); } }
    internal class TTablaFormasPago : TPage { public TTablaFormasPago() { throw new NotImplementedException(); } }
    internal class TVisorHojaCaja : TPage { public TVisorHojaCaja(int id) { throw new NotImplementedException(); } public void SetParams(int id) { throw new NotImplementedException(); } }
    internal class TVisorPedidoIn : TPage { public TVisorPedidoIn(int id) { throw new NotImplementedException(); } public void SetParams(int id) { throw new NotImplementedException(); } }

    // ---- Domain, data and service types ----
    internal class TProveedor
    {
        public int ID { get; set; }
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public string Nombre { get; set; }
        public string Direccion { get; set; }
        public string Localidad { get; set; }
        public string Provincia { get; set; }
        public string CodigoPostal { get; set; }
        public string NIF { get; set; }
        public string Web { get; set; }
        public string EMail1 { get; set; }
        public string EMail2 { get; set; }
        public string Telefono1 { get; set; }
        public string Telefono2 { get; set; }
        public string FAX1 { get; set; }
        public string FAX2 { get; set; }
        public string Banco { get; set; }
        public string IBAN { get; set; }
        public TFbDataBase Database { get { throw new NotImplementedException(); } }
        public TProveedor() { throw new NotImplementedException(); }
        public TProveedor(string codigo) { throw new NotImplementedException(); }
        public TProveedor(TProveedor proveedor) { throw new NotImplementedException(); }
        public void Init() { throw new NotImplementedException(); }
        public void Select(int id) { throw new NotImplementedException(); }
        public void Save() { throw new NotImplementedException(); }
        public void Insert() { throw new NotImplementedException(); }
        public void Delete() { throw new NotImplementedException(); }
        public void LoadFrom(TProveedor proveedor) { throw new NotImplementedException(); }
        public bool Contains(string text) { throw new NotImplementedException(); }
        public string AsString() { throw new NotImplementedException(); }
        public string GetStringForFiltro() { throw new NotImplementedException(); }
    }

    internal class TProveedorList : List<TProveedor>
    {
        public void SelectAll() { throw new NotImplementedException(); }
    }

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
