using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Asks before the chosen .sql file runs against the database. Accepting only closes the
    /// dialog with OK; TCommands.EjecutarScript then runs the file.
    /// </summary>
    internal class TConfirmarEjecucionScript : TConfirma
    {
        public TConfirmarEjecucionScript()
            : base("¿Ejecutar el script?", "Cada línea del archivo se ejecutará sobre la base de datos. Si una falla, no se " +
                "aplicará ninguna.")
        {
            this.BotonAceptar.Text = "Ejecutar";
            this.Text = "Ejecutar script";
            this.StartPosition = FormStartPosition.CenterParent;
            // Focus starts on the cancel button, not on the run button.
            this.ActiveControl = this.BotonCancelar;
        }
    }
}
