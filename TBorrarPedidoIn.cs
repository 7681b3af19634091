/*
 * Asks for confirmation before deleting one order: the constructor loads the order header by ID
 * and sets the question. Accepting passes Execute to Borrar, which runs it in one transaction and
 * closes with OK only when no error message comes back.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace fentaNix
{
    class TBorrarPedidoIn : TBorrarForm
    {
        int ID;
        private IContainer components;
        TPedidoInCabecera Pedido = new TPedidoInCabecera();

        public TBorrarPedidoIn(int id)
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
            Pedido.Select(ID);
            SetText("¿Borrar este pedido?");
            TApp.RestoreCursor();
        }

        protected override void Aceptar()
        {
            Borrar(Execute);
        }

        private void Execute()
        {
            // Delete removes the order's lines first, then its header.
            Pedido.Delete();
            // Carries the ID loaded by Select, so the open viewer of this order closes itself.
            TCommands.SendMessage(new TMessage(TMessageType.PedidoInBorrado, Pedido.ID));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Narrows the client area to 306 by 144 and moves both buttons left to suit, anchored
        /// top-right so they keep their distance from the right edge when the form is resized.
        /// </summary>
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
            // TBorrarPedidoIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(306, 144);
            this.Name = "TBorrarPedidoIn";
            this.Text = "Borrar pedido";
            this.BasePanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
