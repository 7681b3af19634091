namespace fentaNix
{
    /// <summary>
    /// Asks before the chosen .sql file runs against the database. Accepting only closes the
    /// dialog with OK; TCommands.EjecutarScript then runs the file.
    /// </summary>
    internal class TConfirmarEjecucionScript : TEditorForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label LabelMensaje;
        private System.Windows.Forms.Label label1;

        public TConfirmarEjecucionScript()
        {
            InitializeComponent();
            // Focus starts on the cancel button, not on the run button.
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
            this.label1 = new System.Windows.Forms.Label();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new System.Drawing.Point(173, 10);
            this.BotonAceptar.Text = "Ejecutar";
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point(254, 10);
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new System.Drawing.Point(0, 94);
            this.BasePanel2.Size = new System.Drawing.Size(339, 48);
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.label1);
            this.BasePanel1.Controls.Add(this.LabelMensaje);
            this.BasePanel1.Size = new System.Drawing.Size(339, 94);
            // 
            // LabelMensaje
            // 
            this.LabelMensaje.AutoSize = true;
            this.LabelMensaje.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMensaje.Location = new System.Drawing.Point(10, 14);
            this.LabelMensaje.Name = "LabelMensaje";
            this.LabelMensaje.Size = new System.Drawing.Size(281, 20);
            this.LabelMensaje.TabIndex = 0;
            this.LabelMensaje.Text = "¿Ejecutar el script?";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(11, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(318, 45);
            this.label1.TabIndex = 1;
            this.label1.Text = "Cada línea del archivo se ejecutará sobre la base de datos. Si una falla, no se " +
    "aplicará ninguna.";
            // 
            // TConfirmarEjecucionScript
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(339, 142);
            this.Name = "TConfirmarEjecucionScript";
            this.Text = "Ejecutar script";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.BasePanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
