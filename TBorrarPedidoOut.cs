/*
 * Asks for confirmation before deleting one customer order, showing its number, date and customer
 * name. Actualizar loads the header by ID when the dialog is built. Accepting passes Execute to
 * Borrar, which runs the delete and the PedidoOutBorrado notice in one transaction and closes with
 * OK only on an empty message.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Confirmation that deletes one customer order and its lines.
    /// </summary>
    class TBorrarPedidoOut : TBorrarForm
    {
        int ID;
        private IContainer components;
        TPedidoOutCabecera Cabecera = new TPedidoOutCabecera();

        public TBorrarPedidoOut(int id)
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
            SetText("¿Borrar este pedido?");
            // Built from the word Pedido, the number text from GetNumeroString and the date from
            // TApp.AsString, all read from the header Select just loaded.
            label2.Text = "Pedido nº " + Cabecera.GetNumeroString() + " del " + TApp.AsString(Cabecera.Fecha);
            label3.Text = Cabecera.ClienteNombre;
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
            TCommands.SendMessage(new TMessage(TMessageType.PedidoOutBorrado, Cabecera.ID));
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
            // TBorrarPedidoOut
            // 
            this.Name = "TBorrarPedidoOut";
            this.Text = "Borrar pedido";
            this.ResumeLayout(false);
        }
    }
}
