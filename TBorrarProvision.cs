/*
 * Asks for confirmation before deleting one provision, showing its date, amount and comment.
 * Accepting passes Execute to Borrar, so deleting the provision, recomputing the customer's
 * provision balance and sending ProvisionBorrada all happen in one transaction. The dialog closes
 * with OK only when that transaction returns an empty message. Any other message is shown and the
 * dialog stays open.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Confirmation that deletes one provision and recomputes the customer's provision
    /// balance.
    /// </summary>
    class TBorrarProvision : TBorrarForm
    {
        int ID;
        private IContainer components;
        TProvision Provision = new TProvision();

        public TBorrarProvision(int id)
            : base()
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
            Provision.Select(ID);
            SetText("¿Borrar esta provisión?");
            // Date and amount are joined by two spaces, with the amount passed through
            // TMonedaManager.AsMonedaString.
            label2.Text = TApp.AsString(Provision.Fecha) + "  " + TMonedaManager.AsMonedaString(Provision.Cantidad);
            label3.Text = Provision.Comentario;
            ActiveControl = BotonCancelar;
            TApp.RestoreCursor();
        }

        protected override void Aceptar()
        {
            Borrar(Execute);
        }

        private void Execute()
        {
            Provision.Delete();
            // Runs after Delete so the balance leaves this provision out.
            new TCliente(Provision.ClienteID).UpdateSaldoProvisiones();
            TCommands.SendMessage(new TMessage(TMessageType.ProvisionBorrada, Provision.ID));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // TBorrarProvision
            // 
            this.Name = "TBorrarProvision";
            this.Text = "Borrar provisión";
            this.ResumeLayout(false);
        }
    }
}
