/*
 * Asks the user to confirm deleting one expense category: the constructor loads it by ID and shows
 * its description and code. Accepting passes Execute to Borrar, which runs it in one transaction;
 * an empty result closes the dialog with OK, and any other message is shown while the dialog stays
 * open. Execute deletes the category and sends PartidaGastoBorrada with its ID.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Confirmation dialog that loads one expense category by ID and deletes it when accepted.
    /// </summary>
    class TBorrarPartidaGasto : TBorrarForm
    {
        int ID;
        private IContainer components;
        TPartidaGasto Partida = new TPartidaGasto();

        public TBorrarPartidaGasto(int id)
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
            Partida.Select(ID);
            SetText("¿Borrar esta partida de gasto?");
            label2.Text = Partida.Descripcion;
            label3.Text = Partida.Codigo;
            ActiveControl = BotonCancelar;
            TApp.RestoreCursor();
        }

        protected override void Aceptar()
        {
            Borrar(Execute);
        }

        private void Execute()
        {
            Partida.Delete();
            // Sent from inside the transaction callback, so listeners hear of the delete before
            // Borrar decides whether to close.
            TCommands.SendMessage(new TMessage(TMessageType.PartidaGastoBorrada, Partida.ID));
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
            // TBorrarPartidaGasto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "TBorrarPartidaGasto";
            this.Text = "Borrar partida de gasto";
            this.BasePanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
