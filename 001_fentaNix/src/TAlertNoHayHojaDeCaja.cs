namespace fentaNix
{
    /// <summary>
    /// Shown when the last cash sheet is asked for and there is none. Accepting it closes with OK,
    /// and the caller then opens the editor of a new sheet.
    /// </summary>
    internal class TAlertNoHayHojaDeCaja : TEditorForm
    {
        private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.Label LabelMensaje;
        protected System.Windows.Forms.Label label1;

        public TAlertNoHayHojaDeCaja()
        {
            InitializeComponent();
            this.ActiveControl = this.BotonAceptar;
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
            this.BotonAceptar.Text = "Crear";
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point(254, 10);
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new System.Drawing.Point(0, 80);
            this.BasePanel2.Size = new System.Drawing.Size(339, 48);
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.label1);
            this.BasePanel1.Controls.Add(this.LabelMensaje);
            this.BasePanel1.Size = new System.Drawing.Size(339, 80);
            // 
            // LabelMensaje
            // 
            this.LabelMensaje.AutoSize = true;
            this.LabelMensaje.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMensaje.Location = new System.Drawing.Point(10, 14);
            this.LabelMensaje.Name = "LabelMensaje";
            this.LabelMensaje.Size = new System.Drawing.Size(281, 20);
            this.LabelMensaje.TabIndex = 0;
            this.LabelMensaje.Text = "No hay ninguna hoja de caja";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(250, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "¿Desea crear una nueva hoja de caja?";
            // 
            // TAlertNoHayHojaDeCaja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(339, 128);
            this.Name = "TAlertNoHayHojaDeCaja";
            this.Text = "Hojas de caja";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.BasePanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
