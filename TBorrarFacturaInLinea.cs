/*
 * Confirmation dialog for deleting one line of an incoming invoice. The constructor stores the
 * line's ID and loads the line through Actualizar, and Aceptar passes Execute to the base's
 * Borrar. Execute deletes the line, rebuilds the invoice header and notifies open pages that the
 * invoice changed.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace fentaNix
{
    class TBorrarFacturaInLinea : TBorrarForm
    {
        int ID;
        private IContainer components;
        TFacturaInLinea Linea = new TFacturaInLinea();

        public TBorrarFacturaInLinea(int id)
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
            // Focus starts on the cancel button, not on the accept button.
            ActiveControl = BotonCancelar;
            TApp.RestoreCursor();
        }

        protected override void Aceptar()
        {
            Borrar(Execute);
        }

        private void Execute()
        {
            Linea.Delete();
            // The header totals are summed again from the lines that are left.
            new TFacturaIn(Linea.FacturaID).UpdateCabecera();
            // No article stock is touched here, unlike the deletion of a delivery-note line.
            TCommands.SendMessage(new TMessage(TMessageType.FacturaInModificada, Linea.FacturaID));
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
            // TBorrarFacturaInLinea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(306, 144);
            this.Name = "TBorrarFacturaInLinea";
            this.Text = "Borrar linea";
            this.BasePanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
