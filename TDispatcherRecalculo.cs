using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Dialog that runs one recalculation off the UI thread, all in one transaction. It shows a
    /// wait text while the work lasts, then the text of the result, and only then enables Accept.
    /// Each subclass gives its texts and its work (Execute).
    /// </summary>
    internal abstract class TDispatcherRecalculo : TEditorForm
    {
        protected Label label1;
        private string Hecho;

        /// <summary>
        /// Empty when the work succeeded; otherwise the error text. The whole work runs in one
        /// transaction, so on an error nothing is changed.
        /// </summary>
        public string Error { get; private set; } = "";

        /// <param name="titulo">Title of the dialog.</param>
        /// <param name="espera">Text shown while the work lasts.</param>
        /// <param name="hecho">Text shown when the work succeeded.</param>
        protected TDispatcherRecalculo(string titulo, string espera, string hecho)
        {
            InitializeComponent(titulo, espera);
            Hecho = hecho;
            Init();
        }

        private void Init()
        {
            // Accept stays disabled until the work completes, and the control box is hidden, so
            // the dialog cannot be dismissed midway.
            BotonAceptar.Enabled = false;
        }

        /// <summary>
        /// The work runs off the UI thread so the form keeps painting while it lasts.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            using (BackgroundWorker worker = new BackgroundWorker())
            {
                worker.DoWork += new DoWorkEventHandler((sender, ea) => Error = TApp.DB.ExecuteTransaction(Execute));
                // RunWorkerCompleted is raised on the UI thread, so label1 and the button can be
                // touched directly.
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler((sender, ea) => Completed());
                worker.RunWorkerAsync();
            }
        }

        /// <summary> The work, run inside the transaction. </summary>
        protected abstract void Execute();

        /// <summary> The text shown when the work failed; by default the error itself. </summary>
        protected virtual string TextoError()
        {
            return Error;
        }

        private void Completed()
        {
            label1.Text = Error == "" ? Hecho : TextoError();
            BotonAceptar.Enabled = true;
        }

        private void InitializeComponent(string titulo, string espera)
        {
            this.label1 = new System.Windows.Forms.Label();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new System.Drawing.Point(224, 10);
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point(23, 10);
            this.BotonCancelar.Visible = false;
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new System.Drawing.Point(0, 48);
            this.BasePanel2.Size = new System.Drawing.Size(311, 48);
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.label1);
            this.BasePanel1.Size = new System.Drawing.Size(311, 48);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(271, 30);
            this.label1.TabIndex = 0;
            this.label1.Text = espera;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TDispatcherRecalculo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(311, 96);
            this.ControlBox = false;
            this.Name = GetType().Name;
            this.Text = titulo;
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
