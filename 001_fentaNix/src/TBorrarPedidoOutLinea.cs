using System.ComponentModel;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Confirmation that deletes one order line and recalculates the order's totals.
    /// </summary>
    class TBorrarPedidoOutLinea : TBorrarForm
    {
        int ID;
        private IContainer components;
        TPedidoOutLinea Linea = new TPedidoOutLinea();

        public TBorrarPedidoOutLinea(int id)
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
            SetText("¿Borrar esta línea?");
            label2.Text = Linea.Descripcion;
            label3.Text = TMonedaManager.AsMonedaString(Linea.ImporteTotal);
            // Focus goes to Cancel so pressing Enter does not delete straight away.
            ActiveControl = BotonCancelar;
            TApp.RestoreCursor();
        }

        protected override void Aceptar()
        {
            TApp.SetWaitCursor();
            // Execute runs inside a transaction. An empty message means success; otherwise the
            // error is shown and the dialog stays open.
            string msg = TApp.DB.ExecuteTransaction(Execute);
            if (msg == "")
            {
                base.Aceptar();
            }
            else
            {
                MessageBox.Show(msg, "Error");
            }
            TApp.RestoreCursor();
        }

        private void Execute()
        {
            Linea.Delete();
            // The header totals are summed again from the lines that are left.
            new TPedidoOut(Linea.PedidoID).UpdateCabecera();
            TCommands.SendMessage(new TMessage(TMessageType.PedidoOutModificado, Linea.PedidoID));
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
            // TBorrarPedidoOutLinea
            // 
            this.Name = "TBorrarPedidoOutLinea";
            this.Text = "Borrar línea";
            this.ResumeLayout(false);
        }
    }
}
