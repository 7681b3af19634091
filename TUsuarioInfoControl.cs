/*
 * Shows one user's description, with links that pass that user's Id to TCommands for deletion or
 * editing. SetUsuario must run first, since every member reads Usuario.
 */
using System;
using System.Windows.Forms;
using fentaNix;

namespace fentaNix
{
  internal partial class TUsuarioInfoControl : TInfoControl
  {
    TUsuario Usuario;

    public TUsuarioInfoControl() : base()
    {
      InitializeComponent();
    }

    public void SetUsuario(TUsuario value)
    {
      this.Usuario= value;

      this.Actualizar();
    }

    protected override void Actualizar()
    {
      // The cursor that was active before is saved here and restored once the label is filled.
      Cursor _cursor= Cursor.Current;
      {
        Cursor.Current= Cursors.WaitCursor;

        LabelDescripcion.Text= Usuario.Descripcion;

        Cursor.Current= _cursor;
      }
    }

    private void Borrar_Click(object sender, EventArgs e)
    {
      TCommands.DeleteUsuario(Usuario.Id);
    }

    private void Modificar_Click(object sender, EventArgs e)
    {
      TCommands.EditUsuario(Usuario.Id);
    }
  }
}
