/*
 * Shows an alert that a newer version is available, with an optional version string in the
 * message, and offers to download and install it. The constructor runs InitializeComponent, stores
 * the version and then adjusts the label and start position. Accepting runs the base TEditorForm
 * accept handling and then TCommands.DownloadAndInstall.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix
{
    internal class TAlertNewVersionExists : TEditorForm
    {
        #region Atributos

        /// <summary>
        /// An empty string means no version was given, and the designer's generic message is kept.
        /// </summary>
        private string NewVersion = "";
        private IContainer components;
        private Label label1;

        #endregion

        #region Constructores

        public TAlertNewVersionExists(string new_version = "")
        {
            InitializeComponent();
            // Has to follow InitializeComponent, because Inicializar writes to label1, which the
            // designer code creates.
            this.SetParams(new_version: new_version);
            this.Inicializar();
        }

        #endregion

        #region Métodos

        private void SetParams(string new_version = "")
        {
            NewVersion = new_version;
        }

        private void Inicializar()
        {
            if (NewVersion != "")
            {
                // For example, "2.1" produces "Disponible la versión 2.1", which replaces the
                // generic designer text.
                label1.Text = "Disponible la versión " + NewVersion;
            }

            // This is evaluated inside the constructor. Parent is only non-null here if something
            // earlier in construction already set it.
            this.StartPosition = this.Parent == null
                ? FormStartPosition.CenterScreen
                : FormStartPosition.CenterParent;
        }

        protected override void Aceptar()
        {
            base.Aceptar();
            // The download only starts once base.Aceptar() has returned.
            TCommands.DownloadAndInstall();
        }

        #endregion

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
            this.BotonAceptar.Location = new System.Drawing.Point(92, 10);
            this.BotonAceptar.Size = new System.Drawing.Size(137, 28);
            this.BotonAceptar.Text = "Descargar e instalar";
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point(235, 10);
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new System.Drawing.Point(0, 56);
            this.BasePanel2.Size = new System.Drawing.Size(336, 48);
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.label1);
            this.BasePanel1.Size = new System.Drawing.Size(336, 56);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.label1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(27, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(283, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "Hay una nueva versión de FACTUTalreza!";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TAlertNewVersionExists
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.ClientSize = new System.Drawing.Size(336, 104);
            this.Name = "TAlertNewVersionExists";
            this.Text = "Actualizaciones";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
