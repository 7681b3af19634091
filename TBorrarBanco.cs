/*
 * Confirmation dialog for deleting a bank. Actualizar loads the bank by ID and shows its name and
 * BIC under the question. Aceptar deletes it through TApp.DB.DeleteBanco rather than through the
 * base's Borrar. BANCO_BORRADO is sent and the base's Aceptar runs only when that delete reports
 * no error.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Confirmation dialog that loads one bank by ID and deletes it when accepted.
    /// </summary>
    class TBorrarBanco : TBorrarForm
    {
        int ID;
        private IContainer components;
        TBanco Banco = new TBanco();

        public TBorrarBanco(int id)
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
            // If no bank has this ID, Select resets the bank, so both labels are empty and
            // Banco.ID is 0.
            Banco.Select(ID);
            SetText("¿Borrar este banco?");
            label2.Text = Banco.Nombre;
            label3.Text = Banco.BIC;
            ActiveControl = BotonCancelar;
            TApp.RestoreCursor();
        }

        protected override void Aceptar()
        {
            TApp.SetWaitCursor();
            // An empty message means the delete committed; otherwise the error is shown and the
            // dialog stays open.
            string msg = TApp.DB.DeleteBanco(Banco);
            if (msg == "")
            {
                TCommands.SendMessage(new TMessage(TMessageType.BANCO_BORRADO, Banco.ID));
                base.Aceptar();
            }
            else
            {
                MessageBox.Show(msg, "Error");
            }
            // Both branches reach this line, so the wait cursor is restored whether or not the
            // delete succeeded.
            TApp.RestoreCursor();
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
            // TBorrarBanco
            // 
            this.Name = "TBorrarBanco";
            this.Text = "Banco";
            this.ResumeLayout(false);

        }
    }
}
