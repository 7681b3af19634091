using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Asks before the stock of every article is recalculated from the stored delivery notes.
    /// Accepting only closes the dialog with OK; TApp.RecalcularStock then runs the recalculation.
    /// </summary>
    internal class TConfirmarRecalcularStock : TConfirma
    {
        public TConfirmarRecalcularStock()
            : base("¿Recalcular el stock?", "El stock de todos los artículos se calculará de nuevo a partir de los albaranes " +
                "de entrada y de salida.")
        {
            this.BotonAceptar.Text = "Recalcular";
            this.Text = "Recalcular stock";
            this.StartPosition = FormStartPosition.CenterParent;
            // Focus starts on the cancel button, not on the recalculate button.
            this.ActiveControl = this.BotonCancelar;
        }
    }
}
