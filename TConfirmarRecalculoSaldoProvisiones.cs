using System.Drawing;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Asks before every customer's provision balance is recalculated.
    /// </summary>
    internal class TConfirmarRecalculoSaldoProvisiones : TConfirma
    {
        public TConfirmarRecalculoSaldoProvisiones()
            : base("¿Recalcular el saldo de provisiones?", "Se recalculará el saldo de provisiones de todos los clientes a partir " +
                "de sus provisiones y de lo aplicado a sus facturas.")
        {
            this.BotonAceptar.Text = "Recalcular";
            this.Text = "Recalcular saldo de provisiones";
            this.StartPosition = FormStartPosition.CenterParent;
            // The explanation takes three lines, one more than TConfirma leaves room for: the
            // label and the dialog grow by it.
            this.LabelMensaje.Height += 11;
            this.ClientSize = new Size(this.ClientSize.Width, this.ClientSize.Height + 11);
            // Focus starts on the cancel button, not on the one that starts the work.
            this.ActiveControl = this.BotonCancelar;
        }
    }
}
