/*
 * Asks for confirmation before deleting one customer quote, showing its number, date and customer
 * name. Actualizar loads the quote header by ID when the dialog is built. Accepting passes Execute
 * to Borrar, which deletes the quote and sends PresupuestoOutBorrado inside one transaction. The
 * dialog closes with OK only when that transaction returns an empty message.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Confirmation that deletes one customer quote and its lines.
    /// </summary>
    class TBorrarPresupuestoOut : TBorrarForm
    {
        int ID;
        private IContainer components;
        TPresupuestoOutCabecera Cabecera = new TPresupuestoOutCabecera();

        public TBorrarPresupuestoOut(int id)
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
            Cabecera.Select(ID);
            SetText("¿Borrar este presupuesto?");
            label2.Text = "Presupuesto nº " + Cabecera.GetNumeroString() + " del " + TApp.AsString(Cabecera.Fecha);
            label3.Text = Cabecera.ClienteNombre;
            // Focus starts on Cancel rather than on Accept.
            ActiveControl = BotonCancelar;
            TApp.RestoreCursor();
        }

        protected override void Aceptar()
        {
            Borrar(Execute);
        }

        private void Execute()
        {
            // Delete removes the lines before the header.
            Cabecera.Delete();
            // Sent inside the transaction callback, before Borrar checks the result and closes.
            TCommands.SendMessage(new TMessage(TMessageType.PresupuestoOutBorrado, Cabecera.ID));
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
            // TBorrarPresupuestoOut
            // 
            this.Name = "TBorrarPresupuestoOut";
            this.Text = "Borrar presupuesto";
            this.ResumeLayout(false);
        }
    }
}
