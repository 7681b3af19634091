using System.ComponentModel;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Confirmation that deletes one delivery note and its lines, then recomputes the stock of the
    /// articles it held.
    /// </summary>
    class TBorrarAlbaranOut : TBorrarForm
    {
        int ID;
        private IContainer components;
        TAlbaranOut Albaran = new TAlbaranOut();

        public TBorrarAlbaranOut(int id)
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
            Albaran.ID = ID;
            SetText("¿Borrar este albarán?");
            label2.Text = "Albarán nº " + Albaran.Cabecera.GetNumeroString() + " del " + TApp.AsString(Albaran.Cabecera.Fecha);
            label3.Text = Albaran.Cabecera.ClienteNombre;
            // Focus goes to Cancel so pressing Enter does not delete straight away.
            ActiveControl = BotonCancelar;
            TApp.RestoreCursor();
        }

        protected override void Aceptar()
        {
            Borrar(Execute);
        }

        private void Execute()
        {
            // Delete removes the lines before the header. The lines loaded with the note still
            // name their articles, whose stock no longer counts these sales.
            Albaran.Cabecera.Delete();
            foreach (TAlbaranOutLinea linea in Albaran.Lineas)
            {
                new TArticulo(linea.ArticuloID).UpdateStock();
            }
            TCommands.SendMessage(new TMessage(TMessageType.AlbaranOutBorrado, Albaran.Cabecera.ID));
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
            // TBorrarAlbaranOut
            // 
            this.Name = "TBorrarAlbaranOut";
            this.Text = "Borrar albarán";
            this.ResumeLayout(false);
        }
    }
}
