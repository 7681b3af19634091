using System.ComponentModel;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Confirmation that deletes one delivery-note line, then recalculates the note's totals
    /// and the article's stock.
    /// </summary>
    class TBorrarAlbaranOutLinea : TBorrarForm
    {
        int ID;
        private IContainer components;
        TAlbaranOutLinea Linea = new TAlbaranOutLinea();

        public TBorrarAlbaranOutLinea(int id)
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
            // The line no longer counts as a sale, so the article's stock is recomputed, and the
            // header totals are summed again from the lines that are left.
            new TArticulo(Linea.ArticuloID).UpdateStock();
            new TAlbaranOut(Linea.AlbaranID).UpdateCabecera();
            TCommands.SendMessage(new TMessage(TMessageType.AlbaranOutModificado, Linea.AlbaranID));
            TCommands.SendMessage(new TMessage(TMessageType.ArticuloModificado, Linea.ArticuloID));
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
            // TBorrarAlbaranOutLinea
            // 
            this.Name = "TBorrarAlbaranOutLinea";
            this.Text = "Borrar línea";
            this.ResumeLayout(false);
        }
    }
}
