/*
 * Confirmation dialog for deleting a collection. Actualizar loads it by ID and shows its date,
 * amount and comment, and Aceptar passes Execute to the base's Borrar. Execute deletes the
 * collection and recomputes the collected total of the outgoing invoice it belongs to. It then
 * notifies open pages of the changed invoice and of the removed collection.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Confirmation that deletes one collection and updates the amount collected on its
    /// invoice.
    /// </summary>
    class TBorrarCobro : TBorrarForm
    {
        int ID;
        private IContainer components;
        TCobro Cobro = new TCobro();

        public TBorrarCobro(int id)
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
            Cobro.Select(ID);
            SetText("¿Borrar este cobro?");
            // The date and the currency-formatted amount share one line, separated by two spaces.
            label2.Text = TApp.AsString(Cobro.Fecha) + "  " + TMonedaManager.AsMonedaString(Cobro.Importe);
            label3.Text = Cobro.Comentario;
            ActiveControl = BotonCancelar;
            TApp.RestoreCursor();
        }

        protected override void Aceptar()
        {
            Borrar(Execute);
        }

        private void Execute()
        {
            Cobro.Delete();
            // Runs after Delete so the invoice's collected total leaves this collection out.
            new TFacturaOutCabecera(Cobro.FacturaID).UpdateImporteCobrado();
            // The invoice message is sent before the collection message, and both use the IDs
            // loaded by Select.
            TCommands.SendMessage(new TMessage(TMessageType.FacturaOutModificada, Cobro.FacturaID));
            TCommands.SendMessage(new TMessage(TMessageType.COBRO_ELIMINADO, Cobro.ID));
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
            // TBorrarCobro
            // 
            this.Name = "TBorrarCobro";
            this.Text = "Borrar cobro";
            this.ResumeLayout(false);
        }
    }
}
