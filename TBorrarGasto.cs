/*
 * Asks the user to confirm deleting one expense: the constructor loads the expense by ID and shows
 * its date, amount and description. Accepting passes Execute to Borrar, which runs it in one
 * database transaction and closes the dialog with OK only when no error message comes back.
 * Execute deletes the expense and sends GastoBorrado with its ID.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Confirmation dialog that loads one expense by ID and deletes it when accepted.
    /// </summary>
    class TBorrarGasto : TBorrarForm
    {
        int ID;
        private IContainer components;
        TGasto Gasto = new TGasto();

        public TBorrarGasto(int id)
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
            Gasto.Select(ID);
            SetText("¿Borrar este gasto?");
            label2.Text = TApp.AsString(Gasto.Fecha) + " | " + TMonedaManager.AsMonedaString(Gasto.Cantidad);
            label3.Text = Gasto.Descripcion;
            // Focus starts on Cancel rather than on Accept, so the delete takes a deliberate
            // choice.
            ActiveControl = BotonCancelar;
            TApp.RestoreCursor();
        }

        protected override void Aceptar()
        {
            Borrar(Execute);
        }

        private void Execute()
        {
            Gasto.Delete();
            TCommands.SendMessage(new TMessage(TMessageType.GastoBorrado, Gasto.ID));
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
            // TBorrarGasto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "TBorrarGasto";
            this.Text = "Borrar gasto";
            this.BasePanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
