/*
 * Returns one outgoing order to pending after the user confirms, with Cancel focused first. The
 * header is loaded by ID at construction. Aceptar sets the pending state with DateTime.MinValue as
 * its date, then saves it and broadcasts the change inside a database transaction.
 */
namespace fentaNix
{
  using System;
  using System.Windows.Forms;

  partial class TMarcarPedidoOutComoPendiente : TEditorForm
  {
    private int ID;
    private TPedidoOutCabecera Cabecera = new TPedidoOutCabecera();

    public TMarcarPedidoOutComoPendiente(int id)
    {
      InitializeComponent();

      SetParams(id);
    }
    private void SetParams(int id)
    {
      ID = id;
      Actualizar();
    }

    protected override void Actualizar()
    {
      TApp.SetWaitCursor();

      Cabecera.Select(ID);

      ActiveControl = BotonCancelar;

      TApp.RestoreCursor();
    }
    protected override void Aceptar()
    {
      TApp.SetWaitCursor();

      Cabecera.Estado = TPedidoOutEstado.Pendiente;
      // This form asks for no date, so the state date is set to DateTime.MinValue instead of a
      // user value.
      Cabecera.FechaEstado = DateTime.MinValue;

      string error = TApp.DB.ExecuteTransaction(Execute);

      if (error == "")
      {
        base.Aceptar();
      }
      else
      {
        MessageBox.Show(error, "Error");
      }

      TApp.RestoreCursor();
    }
    private void Execute()
    {
      Cabecera.UpdateEstado();

      TCommands.SendMessage(new TMessage(TMessageType.PedidoOutModificado, Cabecera.ID));
    }
  }
}
