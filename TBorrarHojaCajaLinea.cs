/*
 * Confirmation dialog that deletes one THojaCajaLinea by id. Actualizar loads the line, sets the
 * prompt and focuses the cancel button. Aceptar runs the delete plus a notification in one
 * transaction and closes only when no error text comes back.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace fentaNix
{
    class TBorrarHojaCajaLinea : TBorrarForm
    {
        /// <summary>
        /// Id given to the constructor; Actualizar loads Linea with it.
        /// </summary>
        int ID;
        private IContainer components;
        THojaCajaLinea Linea = new THojaCajaLinea();

        public TBorrarHojaCajaLinea(int id)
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
            Linea.Select(ID);
            SetText("¿Borrar esta linea?");
            ActiveControl = BotonCancelar;
            TApp.RestoreCursor();
        }

        protected override void Aceptar()
        {
            TApp.SetWaitCursor();
            string msg = TApp.DB.ExecuteTransaction(Execute);
            if (msg == "")
            {
                base.Aceptar();
            }
            else
            {
                // Failure text from the transaction is shown with an "Error" caption, and the
                // dialog stays open.
                MessageBox.Show(msg, "Error");
            }
            TApp.RestoreCursor();
        }

        private void Execute()
        {
            Linea.Delete();
            // The notification carries the parent sheet's id (HojaID), not the line's, and marks
            // that sheet as modified rather than deleted. HojaID still holds the value loaded in
            // Actualizar after Delete runs.
            TCommands.SendMessage(new TMessage(TMessageType.HOJACAJA_MODIFICADA, Linea.HojaID));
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
            // TBorrarHojaCajaLinea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(306, 144);
            this.Name = "TBorrarHojaCajaLinea";
            this.Text = "Borrar linea";
            this.BasePanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
