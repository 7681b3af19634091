/*
 * Marks one outgoing order as delivered on a date the user enters, prefilled with today. The
 * constructor loads the header by ID. Aceptar then sets the state and date on that header and runs
 * Execute in a database transaction, which saves the state and broadcasts the change.
 */
namespace fentaNix
{
  using System;
  using System.Windows.Forms;

  partial class TMarcarPedidoOutComoEntregado : TEditorForm
  {
    private int ID;
    private TPedidoOutCabecera Cabecera = new TPedidoOutCabecera();

    public TMarcarPedidoOutComoEntregado(int id)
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

      EditFecha.Text = TApp.AsString(DateTime.Today);

      ActiveControl = EditFecha;

      TApp.RestoreCursor();
    }

    protected override void Aceptar()
    {
      TApp.SetWaitCursor();

      Cabecera.Estado = TPedidoOutEstado.Entregado;
      Cabecera.FechaEstado = EditFecha.ToDateTime();

      // An empty returned string means success and passes control to the base Aceptar; any other
      // text is the error shown to the user.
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
