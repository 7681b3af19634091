/*
 * Confirmation dialog for deleting an incoming invoice. The constructor stores the ID and loads
 * the invoice header through Actualizar, and Aceptar passes Execute to the base's Borrar. Execute
 * deletes the invoice and sends FacturaInBorrada with its ID.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace fentaNix
{
    class TBorrarFacturaIn : TBorrarForm
    {
        int ID;
        private IContainer components;
        TFacturaInCabecera Factura = new TFacturaInCabecera();

        public TBorrarFacturaIn(int id)
            : base()
        {
            InitializeComponent();
            SetParams(id);
        }

        private void SetParams(int id)
        {
            // The ID is kept in a field because Actualizar takes no parameters.
            ID = id;
            Actualizar();
        }

        protected override void Actualizar()
        {
            TApp.SetWaitCursor();
            Factura.Select(ID);
            SetText("¿Borrar esta factura?");
            TApp.RestoreCursor();
        }

        protected override void Aceptar()
        {
            Borrar(Execute);
        }

        private void Execute()
        {
            // Delete removes the invoice's lines first, then its header.
            Factura.Delete();
            // Unlike the delivery-note deletions, no stock is recomputed here; the deletion
            // message is the only follow-up.
            TCommands.SendMessage(new TMessage(TMessageType.FacturaInBorrada, Factura.ID));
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
            // TBorrarFacturaIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(306, 144);
            this.Name = "TBorrarFacturaIn";
            this.Text = "Borrar factura";
            this.BasePanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
