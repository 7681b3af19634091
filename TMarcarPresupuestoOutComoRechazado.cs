/*
 * Marks one outgoing quote as rejected on a date the user enters, prefilled with today.
 * Construction loads the header by ID. Aceptar sets the state and date, then Execute saves the
 * state and sends a quote-modified message within a database transaction.
 */
namespace fentaNix
{
  using System;
  using System.Windows.Forms;

  partial class TMarcarPresupuestoOutComoRechazado : TEditorForm
  {
    private int ID;
    private TPresupuestoOutCabecera Cabecera = new TPresupuestoOutCabecera();

    public TMarcarPresupuestoOutComoRechazado(int id)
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

      Cabecera.Estado = TPresupuestoOutEstado.Rechazado;
      Cabecera.FechaEstado = EditFecha.ToDateTime();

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
    /// <summary>
    /// SendMessage comes after UpdateEstado, so no modification message is sent if the state write
    /// throws.
    /// </summary>
    private void Execute()
    {
      Cabecera.UpdateEstado();

      TCommands.SendMessage(new TMessage(TMessageType.PresupuestoOutModificado, Cabecera.ID));
    }
  }
}
