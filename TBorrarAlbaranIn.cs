/*
 * Confirmation dialog for deleting an incoming delivery note. The constructor stores the ID and
 * loads the note through Actualizar, and Aceptar passes Execute to the base's Borrar. Execute
 * deletes the header and refreshes the stock of each article named by the loaded lines. It sends
 * one message per line, then one message for the deleted note.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace fentaNix
{
    class TBorrarAlbaranIn : TBorrarForm
    {
        int ID;
        private IContainer components;
        TAlbaranIn Albaran = new TAlbaranIn();

        public TBorrarAlbaranIn(int id)
            : base()
        {
            InitializeComponent();
            SetParams(id);
        }

        private void SetParams(int id)
        {
            ID = id;
            // Actualizar reads the ID field, so ID must be assigned before it is called.
            Actualizar();
        }

        protected override void Actualizar()
        {
            TApp.SetWaitCursor();
            Albaran.Select(ID);
            SetText("¿Borrar este albarán?");
            TApp.RestoreCursor();
        }

        protected override void Aceptar()
        {
            Borrar(Execute);
        }

        private void Execute()
        {
            Albaran.Cabecera.Delete();
            // The lines loaded by Select name the articles whose stock the deleted lines counted;
            // their stock is computed again from the lines that are left.
            foreach (TAlbaranInLinea linea in Albaran.Lineas)
            {
                new TArticulo(linea.ArticuloID).UpdateStock();
                // This is sent once per line, so an article on two lines has its stock updated
                // twice and is announced twice.
                TCommands.SendMessage(new TMessage(TMessageType.ArticuloModificado, linea.ArticuloID));
            }
            TCommands.SendMessage(new TMessage(TMessageType.AlbaranInBorrado, Albaran.ID));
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
            // TBorrarAlbaranIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(306, 144);
            this.Name = "TBorrarAlbaranIn";
            this.Text = "Borrar albarán";
            this.BasePanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
