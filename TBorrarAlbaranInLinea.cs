/*
 * Confirmation dialog for deleting a single line of an incoming delivery note. The constructor
 * stores the line's ID and loads the line through Actualizar, and Aceptar passes Execute to the
 * base's Borrar. Execute deletes the line, recomputes the article's stock and the note's header,
 * then tells open pages that both changed.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace fentaNix
{
    class TBorrarAlbaranInLinea : TBorrarForm
    {
        int ID;
        private IContainer components;
        TAlbaranInLinea Linea = new TAlbaranInLinea();

        public TBorrarAlbaranInLinea(int id)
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
            // Focus starts on the cancel button rather than the accept button.
            ActiveControl = BotonCancelar;
            TApp.RestoreCursor();
        }

        protected override void Aceptar()
        {
            Borrar(Execute);
        }

        private void Execute()
        {
            // Stock and header totals are recomputed from the stored lines, so the line goes
            // first.
            Linea.Delete();

            new TArticulo(Linea.ArticuloID).UpdateStock();
            new TAlbaranIn(Linea.AlbaranID).UpdateCabecera();

            // Both messages go out only after the stock and the header have been recomputed.
            TCommands.SendMessage(new TMessage(TMessageType.AlbaranInModificado, Linea.AlbaranID));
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
            // TBorrarAlbaranInLinea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(306, 144);
            this.Name = "TBorrarAlbaranInLinea";
            this.Text = "Borrar linea";
            this.BasePanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
