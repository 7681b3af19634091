/*
 * Loads the observations text of one TAlbaranInCabecera, selected by ID, into a multiline edit and
 * saves the edited text back. The constructor stores the ID and calls Actualizar, which fills the
 * shared Cabecera. Aceptar copies the text into that same instance and runs Execute inside a
 * database transaction.
 */
using System.Windows.Forms;

namespace fentaNix
{
  partial class TEditorAlbaranInObservaciones : TEditorForm
  {
    private int ID;
    TAlbaranInCabecera Cabecera = new TAlbaranInCabecera();

    public TEditorAlbaranInObservaciones(int id)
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
      this.Cabecera.Select(ID);
      this.EditObservaciones.Text = Cabecera.Observaciones;
      this.ActiveControl = this.EditObservaciones;
      TApp.RestoreCursor();
    }

    protected override void Aceptar()
    {
      TApp.SetWaitCursor();
      this.Cabecera.Observaciones = this.EditObservaciones.ToString();
      // ExecuteTransaction returns an error text. An empty result closes the dialog with OK; any
      // other result is shown and the form stays open.
      string ex = this.Cabecera.Database.ExecuteTransaction(Execute);
      if (ex == "")
        this.DialogResult = DialogResult.OK;
      else
        MessageBox.Show(ex, "Error");
      TApp.RestoreCursor();

    }

    private void Execute()
    {

      Cabecera.UpdateObservaciones();
      TCommands.SendMessage(new TMessage(TMessageType.AlbaranInModificado,Cabecera.ID));

    }
  }
}
