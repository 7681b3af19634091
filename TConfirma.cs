/*
 * Yes/no dialog: the constructor fills the bold question and the explanation under it, then puts
 * focus on the accept button, so Enter accepts.
 */
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Asks a yes/no question: the question in bold and an optional explanation under it. OK
    /// means yes (TApp.Confirm).
    /// </summary>
    internal class TConfirma : TEditorForm
    {
        private Label LabelPregunta;
        /// <summary>
        /// Protected: a subclass enlarges it for a longer explanation.
        /// </summary>
        protected Label LabelMensaje;

        public TConfirma(string titulo, string mensaje)
        {
            InitializeComponent();
            LabelPregunta.Text = titulo;
            LabelMensaje.Text = mensaje;
            ActiveControl = BotonAceptar;
        }

        private void InitializeComponent()
        {
            this.LabelPregunta = new Label();
            this.LabelMensaje = new Label();
            this.BasePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // LabelPregunta
            // 
            this.LabelPregunta.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LabelPregunta.Location = new Point(12, 14);
            this.LabelPregunta.Size = new Size(310, 22);
            // 
            // LabelMensaje
            // 
            this.LabelMensaje.Location = new Point(12, 40);
            this.LabelMensaje.Size = new Size(310, 34);
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.LabelPregunta);
            this.BasePanel1.Controls.Add(this.LabelMensaje);
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new Point(166, 10);
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new Point(247, 10);
            // 
            // TConfirma
            // 
            this.ClientSize = new Size(334, 128);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Confirmar";
            this.BasePanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
