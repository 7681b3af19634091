/*
 * Creates or edits one TFacturaInCabecera: ID 0 starts a new header dated today, and any other ID
 * loads an existing one. Supplier and payment form are written straight into the shared Cabecera
 * as soon as they are chosen. The remaining edits are copied in by ValidarDatos when Aceptar runs.
 * Execute then saves the header inside a transaction.
 */
using System;
using System.Windows.Forms;

namespace fentaNix
{
  partial class TEditorFacturaInCabecera : TEditorForm
  {
    private int ID;
    TFacturaInCabecera Cabecera = new TFacturaInCabecera();
    /// <summary>
    /// Holds the discount as loaded, so Execute can tell whether it changed.
    /// </summary>
    private decimal DescuentoInicial;

    public TEditorFacturaInCabecera(int id)
    {
      InitializeComponent();
      SetParams(id);
    }

    private void SetParams(int id)
    {
      ID = id;
      Actualizar();
    }

// ---------------------------------------------------------------------------
// Métodos propios de la clase
// ---------------------------------------------------------------------------
    protected override void Actualizar()
    {
      TApp.SetWaitCursor();
      // ID 0 means a new invoice, so defaults are set instead of selecting a row.
      if (ID == 0)
      {
        Text = "Nueva factura de proveedor";
        Cabecera.Init();
        Cabecera.Fecha = DateTime.Today;
      }
      else
      {
        Text = "Modificar factura de proveedor";
        Cabecera.Select(ID);
      }
      DescuentoInicial = Cabecera.PorcentajeDescuento;
      this.EditFecha.Text = TApp.AsString(Cabecera.Fecha);
      this.EditNumero.Text = Cabecera.Numero;
      MostrarProveedor();
      this.EditReferencia.Text = Cabecera.Referencia;
      MostrarFormaPago();
      this.EditDescuento.Text = Cabecera.PorcentajeDescuento.ToString();
      this.ActiveControl = this.EditFecha;
      TApp.RestoreCursor();
    }

    private void MostrarFormaPago()
    {
      LabelFormaPago.Text = Cabecera.FormaPagoDescripcion;
    }
    private void MostrarProveedor()
    {
      LabelProveedor.Text = Cabecera.ProveedorNombre;
    }

    private void EditCodigoKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      switch (e.KeyCode)
      { 
        case Keys.Return:
         // Return in the code box builds a TProveedor from the typed code and shows its name at
         // once.
         string cod = this.EditCodigoProveedor.ToString();
          SetProveedor(new TProveedor(cod));
          break;
      }
    }

    private void SetProveedor(TProveedor p)
    {
      Cabecera.SetProveedor(p);
      MostrarProveedor();
    }

    private void LabelProveedorClick(object sender, System.EventArgs e)
    {
      TProveedor p = TCommands.SelectProveedor();
      if (p != null)
      {
        SetProveedor(p);
      }
    }
    private void LabelFormaPagoClick(object sender, System.EventArgs e)
    {
      TFormaPago f = TCommands.SelectFormaPago();
      if (f != null)
      { 
        Cabecera.SetFormaPago(f);
        MostrarFormaPago();
      }
    }


    private bool ValidarDatos()
    {
      // Edit values are written into Cabecera before any check, so Cabecera keeps them even when
      // validation fails. The next Aceptar reads them again.
      Cabecera.Fecha = this.EditFecha.ToDateTime();
      Cabecera.Numero = this.EditNumero.ToString();
      Cabecera.Referencia = this.EditReferencia.ToString();
      Cabecera.PorcentajeDescuento = this.EditDescuento.ToDecimal();
      string ex = "";
      // A Fecha of DateTime.MinValue counts as missing.
      if (Cabecera.Fecha == DateTime.MinValue)
        ex = ex + "Falta la fecha\n";
      if (Cabecera.ProveedorID == 0)
        ex = ex + "Falta el proveedor\n";

      // All problems are gathered into one message, so a missing date and a missing supplier show
      // both lines together.
      if (ex != "")
        MessageBox.Show(ex, "Error de validación");

      return (ex == "");
    }

    protected override void Aceptar()
    {
      TApp.SetWaitCursor();
      if (ValidarDatos())
      {   
        string ex = this.Cabecera.Database.ExecuteTransaction(Execute);
        if (ex == "")
          this.DialogResult = DialogResult.OK;
        else
          MessageBox.Show(ex, "Error");
      }
      TApp.RestoreCursor();
    }

    private void Execute()
    {
      this.Cabecera.Save();
      // Only existing invoices whose discount changed reload and update the full TFacturaIn. For
      // example, a discount changed from 0 to 5 on ID 12 triggers this, while new invoices skip
      // it.
      if (ID != 0 && DescuentoInicial != Cabecera.PorcentajeDescuento)
      {
        TFacturaIn f = new TFacturaIn(Cabecera.ID);
        f.Update();
      }
      // The message type follows ID: created for 0, modified otherwise.
      TCommands.SendMessage(new TMessage(ID == 0 ? TMessageType.FacturaInCreada : TMessageType.FacturaInModificada, Cabecera.ID));
    }
  }
}
