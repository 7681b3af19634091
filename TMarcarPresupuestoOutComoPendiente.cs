/*
 * Returns one outgoing quote to pending after the user confirms, with Cancel focused first. The
 * header is loaded by ID at construction. Aceptar sets the pending state with DateTime.MinValue as
 * its date, then saves and broadcasts it in a database transaction.
 */
namespace fentaNix
{
  using System;
  using System.Windows.Forms;

  partial class TMarcarPresupuestoOutComoPendiente : TEditorForm
  {
    private int ID;
    private TPresupuestoOutCabecera Cabecera = new TPresupuestoOutCabecera();

    public TMarcarPresupuestoOutComoPendiente(int id)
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

      Cabecera.Estado = TPresupuestoOutEstado.Pendiente;
      Cabecera.FechaEstado = DateTime.MinValue;

      // Execute runs inside the transaction. An empty returned string is success and lets the base
      // Aceptar proceed; any other text is shown as the error.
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

      TCommands.SendMessage(new TMessage(TMessageType.PresupuestoOutModificado, Cabecera.ID));
    }
  }
}
