/*
 * Marks one outgoing quote as accepted on a date the user enters, prefilled with today. The header
 * is loaded by ID at construction. Aceptar sets the state and date, then Execute saves the state
 * and sends a quote-modified message inside a database transaction.
 */
namespace fentaNix
{
  using System;
  using System.Windows.Forms;

  partial class TMarcarPresupuestoOutComoAceptado : TEditorForm
  {
    private int ID;
    private TPresupuestoOutCabecera Cabecera = new TPresupuestoOutCabecera();

    public TMarcarPresupuestoOutComoAceptado(int id)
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

      Cabecera.Estado = TPresupuestoOutEstado.Aceptado;
      // ToDateTime reads the edited text, so a date the user typed replaces the today default that
      // Actualizar set.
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
    private void Execute()
    {
      Cabecera.UpdateEstado();

      TCommands.SendMessage(new TMessage(TMessageType.PresupuestoOutModificado, Cabecera.ID));
    }
  }
}
