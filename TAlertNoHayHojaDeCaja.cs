using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Shown when the last cash sheet is asked for and there is none. Accepting it closes with OK,
    /// and the caller then opens the editor of a new sheet.
    /// </summary>
    internal class TAlertNoHayHojaDeCaja : TConfirma
    {
        public TAlertNoHayHojaDeCaja()
            : base("No hay ninguna hoja de caja", "¿Desea crear una nueva hoja de caja?")
        {
            this.BotonAceptar.Text = "Crear";
            this.Text = "Hojas de caja";
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
