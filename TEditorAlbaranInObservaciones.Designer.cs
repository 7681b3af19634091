namespace fentaNix {
    partial class TEditorAlbaranInObservaciones {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.EditObservaciones = new fentaNix.TEdit();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new System.Drawing.Point(335, 10);
            this.BotonAceptar.TabIndex = 0;
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point(416, 10);
            this.BotonCancelar.TabIndex = 1;
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new System.Drawing.Point(0, 169);
            this.BasePanel2.Size = new System.Drawing.Size(503, 48);
            this.BasePanel2.TabIndex = 1;
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.EditObservaciones);
            this.BasePanel1.Size = new System.Drawing.Size(503, 169);
            this.BasePanel1.TabIndex = 0;
            // 
            // EditObservaciones
            // 
            this.EditObservaciones.BackColor = System.Drawing.Color.White;
            this.EditObservaciones.BorderColor = System.Drawing.Color.Silver;
            this.EditObservaciones.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditObservaciones.Comment = "";
            this.EditObservaciones.CommentBold = true;
            this.EditObservaciones.CommentColor = System.Drawing.Color.Gray;
            this.EditObservaciones.CommentItalic = false;
            this.EditObservaciones.CommentWidth = 0;
            this.EditObservaciones.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditObservaciones.DataType = fentaNix.TEdit.TDataType.String;
            this.EditObservaciones.Decimals = 0;
            this.EditObservaciones.FocusedBackColor = System.Drawing.Color.FromArgb(255, 255, 200);
            this.EditObservaciones.ForeColor = System.Drawing.Color.Black;
            this.EditObservaciones.Location = new System.Drawing.Point(11, 11);
            this.EditObservaciones.MaxLength = 250;
            this.EditObservaciones.MinimumSize = new System.Drawing.Size(0, 34);
            this.EditObservaciones.Multiline = true;
            this.EditObservaciones.Name = "EditObservaciones";
            this.EditObservaciones.PermitirNegativos = true;
            this.EditObservaciones.ReadOnly = false;
            this.EditObservaciones.Size = new System.Drawing.Size(480, 147);
            this.EditObservaciones.TabIndex = 0;
            this.EditObservaciones.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditObservaciones.UseDecimalSeparator = true;
            this.EditObservaciones.UseSystemPasswordChar = false;
            // 
            // TEditorAlbaranInObservaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(503, 217);
            this.Name = "TEditorAlbaranInObservaciones";
            this.Text = "Observaciones";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TEdit EditObservaciones;
    }
}
