namespace fentaNix
{
    /// <summary>
    /// Asks before every customer's provision balance is recalculated.
    /// </summary>
    internal class TConfirmarRecalculoSaldoProvisiones : TEditorForm
    {
        private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.Label LabelMensaje;
        protected System.Windows.Forms.Label label2;

        public TConfirmarRecalculoSaldoProvisiones()
        {
            InitializeComponent();

            // Focus starts on the cancel button, not on the one that starts the work.
            this.ActiveControl = this.BotonCancelar;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.LabelMensaje = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new System.Drawing.Point(173, 10);
            this.BotonAceptar.Text = "Recalcular";
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point(254, 10);
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new System.Drawing.Point(0, 90);
            this.BasePanel2.Size = new System.Drawing.Size(339, 48);
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.label2);
            this.BasePanel1.Controls.Add(this.LabelMensaje);
            this.BasePanel1.Size = new System.Drawing.Size(339, 90);
            // 
            // LabelMensaje
            // 
            this.LabelMensaje.AutoSize = true;
            this.LabelMensaje.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMensaje.Location = new System.Drawing.Point(10, 14);
            this.LabelMensaje.Name = "LabelMensaje";
            this.LabelMensaje.TabIndex = 0;
            this.LabelMensaje.Text = "¿Recalcular el saldo de provisiones?";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(11, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(318, 45);
            this.label2.TabIndex = 1;
            this.label2.Text = "Se recalculará el saldo de provisiones de todos los clientes a partir de sus provisiones y de lo aplicado a sus facturas.";
            // 
            // TConfirmarRecalculoSaldoProvisiones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(339, 138);
            this.Name = "TConfirmarRecalculoSaldoProvisiones";
            this.Text = "Recalcular saldo de provisiones";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.BasePanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
