using System;
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Base of the delete confirmations: the question in label1 (SetText), two lines that say
    /// which record, label2 and label3, and BotonAceptar to delete. A subclass deletes in its
    /// Aceptar override, through Borrar or by itself calling base.Aceptar() to close with OK.
    /// </summary>
    internal class TBorrarForm : TEditorForm
    {
        protected Label label1;
        protected Label label2;
        protected Label label3;

        public TBorrarForm()
        {
            SuspendLayout();
            label1 = NewLabel("label1", 16, FontStyle.Bold);
            label2 = NewLabel("label2", 36, FontStyle.Regular);
            label3 = NewLabel("label3", 52, FontStyle.Regular);
            BasePanel1.Controls.Add(label1);
            BasePanel1.Controls.Add(label2);
            BasePanel1.Controls.Add(label3);
            BotonAceptar.Location = new Point(162, 10);
            BotonCancelar.Location = new Point(243, 10);
            ClientSize = new Size(334, 130);
            Text = "Borrar";
            ResumeLayout(false);
        }

        private Label NewLabel(string name, int top, FontStyle style)
        {
            Label label = new Label();
            label.Name = name;
            label.AutoSize = false;
            label.Location = new Point(55, top);
            label.Size = new Size(270, 18);
            label.Font = new Font(Font, style);
            return label;
        }

        /// <summary>
        /// Runs the delete inside one transaction. An empty message means success and closes the
        /// dialog with OK; otherwise the error is shown and the dialog stays open.
        /// </summary>
        protected void Borrar(Action execute)
        {
            TApp.SetWaitCursor();
            string msg = TApp.DB.ExecuteTransaction(execute);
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

                /// <summary> The question the dialog asks. </summary>
        protected void SetText(string text)
        {
            label1.Text = text;
        }
    }
}
