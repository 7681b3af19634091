using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Asks before every customer invoice is recalculated from its lines.
    /// </summary>
    internal class TConfirmarRecalculoFacturasOut : TConfirma
    {
        public TConfirmarRecalculoFacturasOut()
            : base("¿Recalcular todas las facturas?", "Se recalcularán los importes de todas las facturas a clientes a partir " +
                "de sus líneas y sus cobros.")
        {
            this.BotonAceptar.Text = "Recalcular";
            this.Text = "Recalcular facturas";
            this.StartPosition = FormStartPosition.CenterParent;
            // Focus starts on the cancel button, not on the one that starts the work.
            this.ActiveControl = this.BotonCancelar;
        }
    }
}
