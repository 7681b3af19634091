/*
 * Shows a small alert saying the latest version is already installed, while still offering a
 * button to download and install anyway. Focus starts on the Cerrar button. Accepting runs the
 * base TEditorForm accept handling first and then TCommands.DownloadAndInstall.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix
{
    internal class TAlertAppUpdated : TEditorForm
    {
        IContainer components;
        private Label label1;

        public TAlertAppUpdated()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent, because BotonCancelar's designer settings are
            // applied there.
            this.Inicializar();
        }

        private void Inicializar()
        {
            // Gives focus to Cerrar instead of the download button, since the user already has the
            // latest version.
            this.ActiveControl = BotonCancelar;
        }

        protected override void Aceptar()
        {
            base.Aceptar();
            // The download only starts once base.Aceptar() has returned.
            TCommands.DownloadAndInstall();
        }

        #region Windows Forms Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new System.Drawing.Point(39, 10);
            this.BotonAceptar.Size = new System.Drawing.Size(222, 28);
            this.BotonAceptar.Text = "Descargar e instalar de todos modos";
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point(267, 10);
            this.BotonCancelar.Text = "Cerrar";
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new System.Drawing.Point(0, 48);
            this.BasePanel2.Size = new System.Drawing.Size(380, 48);
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.label1);
            this.BasePanel1.Size = new System.Drawing.Size(380, 48);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(56, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(268, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Ya está instalada la última versión de FACTUTalreza";
            // 
            // TAlertAppUpdated
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 96);
            this.Name = "TAlertAppUpdated";
            this.Text = "Actualizaciones";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.BasePanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
