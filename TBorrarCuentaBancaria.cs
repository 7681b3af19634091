/*
 * Confirmation dialog for deleting a bank account. Actualizar loads the account by ID and shows
 * its bank's name and its IBAN. Aceptar deletes it through TApp.DB.DeleteCuentaBancaria instead of
 * through the base's Borrar. CUENTA_BANCARIA_BORRADA is sent and the base's Aceptar runs only when
 * that call returns an empty message.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Confirmation dialog that loads one bank account by ID and deletes it when accepted.
    /// </summary>
    class TBorrarCuentaBancaria : TBorrarForm
    {
        int ID;
        private IContainer components;
        TCuentaBancaria Cuenta = new TCuentaBancaria();

        public TBorrarCuentaBancaria(int id)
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
            Cuenta.Select(ID);
            SetText("¿Borrar esta cuenta bancaria?");
            // The name comes from the bank row loaded with the account, so an account whose bank
            // has been deleted shows no name here.
            label2.Text = Cuenta.Banco.Nombre;
            label3.Text = Cuenta.GetIBANString();
            ActiveControl = BotonCancelar;
            TApp.RestoreCursor();
        }

        protected override void Aceptar()
        {
            TApp.SetWaitCursor();
            // An empty message means the delete committed; otherwise the error is shown and the
            // dialog stays open.
            string msg = TApp.DB.DeleteCuentaBancaria(Cuenta);
            if (msg == "")
            {
                TCommands.SendMessage(new TMessage(TMessageType.CUENTA_BANCARIA_BORRADA, Cuenta.ID));
                base.Aceptar();
            }
            else
            {
                MessageBox.Show(msg, "Error");
            }
            // Both branches reach this line, so the wait cursor is restored after a success and
            // after an error.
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
            // TBorrarCuentaBancaria
            // 
            this.Name = "TBorrarCuentaBancaria";
            this.Text = "Cuenta bancaria";
            this.ResumeLayout(false);

        }
    }
}
