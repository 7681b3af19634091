/*
 * Confirmation dialog that deletes one THojaCaja record by id. Actualizar loads the record and
 * sets the prompt text. Aceptar deletes it and broadcasts HOJACAJA_BORRADA inside one transaction,
 * and it closes through base.Aceptar only when the transaction returns no error text.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace fentaNix
{
    class TBorrarHojaCaja : TBorrarForm
    {
        /// <summary>
        /// Id given to the constructor; Actualizar selects Hoja with it.
        /// </summary>
        int ID;
        private IContainer components;
        THojaCaja Hoja = new THojaCaja();

        public TBorrarHojaCaja(int id)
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
            Hoja.Select(ID);
            SetText("¿Borrar esta hoja de caja?");
            TApp.RestoreCursor();
        }

        protected override void Aceptar()
        {
            TApp.SetWaitCursor();
            string msg = TApp.DB.ExecuteTransaction(Execute);
            // Empty text means the transaction succeeded; otherwise the message is shown and the
            // dialog stays open.
            if (msg == "")
            {
                base.Aceptar();
            }
            else
            {
                MessageBox.Show(msg);
            }
            TApp.RestoreCursor();
        }

        private void Execute()
        {
            Hoja.Delete();
            // Listeners receive the id of the deleted sheet; the message is reached only if Delete
            // did not throw.
            TCommands.SendMessage(new TMessage(TMessageType.HOJACAJA_BORRADA, Hoja.ID));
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
            this.BasePanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.BotonAceptar.Location = new System.Drawing.Point(138, 10);
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.BotonCancelar.Location = new System.Drawing.Point(219, 10);
            // 
            // TBorrarHojaCaja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(306, 144);
            this.Name = "TBorrarHojaCaja";
            this.Text = "Borrar hoja de caja";
            this.BasePanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
