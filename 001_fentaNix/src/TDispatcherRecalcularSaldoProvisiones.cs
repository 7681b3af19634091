using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Recalculates every customer's provision balance from its provisions and the amounts
    /// applied to its invoices.
    /// </summary>
    internal class TDispatcherRecalcularSaldoProvisiones : TEditorForm
    {
        private System.ComponentModel.IContainer components;
        private Label label1;

        /// <summary>
        /// Empty when the work succeeded; otherwise the error text. The whole work runs in one
        /// transaction, so on an error nothing is changed.
        /// </summary>
        public string Error { get; private set; } = "";

        public TDispatcherRecalcularSaldoProvisiones()
        {
            InitializeComponent();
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

        private void Execute()
        {
            TClienteList clientes = new TClienteList();
            clientes.SelectAll();
            foreach (TCliente cliente in clientes)
            {
                cliente.UpdateSaldoProvisiones();
            }
        }

        private void Completed()
        {
            label1.Text = Error == "" ? "El saldo de provisiones se ha recalculado" : Error;
            BotonAceptar.Enabled = true;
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
            this.label1.Text = "... Espere mientras se recalcula el saldo de provisiones ...";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TDispatcherRecalcularSaldoProvisiones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(311, 96);
            this.ControlBox = false;
            this.Name = "TDispatcherRecalcularSaldoProvisiones";
            this.Text = "Recalculando saldo de provisiones";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
