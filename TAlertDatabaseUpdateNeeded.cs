/*
 * Warns that the shared database needs a structure upgrade. It shows the version stored in the
 * database parameter next to the target version held in NuevaVersion, and on acceptance calls
 * TApp.UpdateDatabaseStructure. The constructor must run InitializeComponent before Init, because
 * Init appends text to the labels the designer creates.
 */
namespace fentaNix
{
    /// <summary>
    /// Warning form shown when the shared database must be upgraded. Accepting it starts the
    /// structure upgrade.
    /// </summary>
    internal class TAlertDatabaseUpdateNeeded : TEditorForm
    {
        private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.Label label2;
        protected System.Windows.Forms.Label LabelMensaje;
        protected System.Windows.Forms.Label LabelVersionNecesaria;
        private System.Windows.Forms.Label LabelVersionActual;
        protected System.Windows.Forms.Label label1;
        /// <summary>
        /// Read through the TParametro keyed by TApp.ParamDatabaseVersion; only its Data string is
        /// used, and only in Init.
        /// </summary>
        private TParametro VersionActual = new TParametro(TApp.ParamDatabaseVersion);
        private string NuevaVersion = "1.9.0";

        public TAlertDatabaseUpdateNeeded()
        {
            InitializeComponent();
            // Before InitializeComponent the labels are still null, so Init would throw if it ran
            // first.
            Init();
        }

        private void Init()
        {
            string v = VersionActual.Data;
            // Replaces the title the designer sets, because InitializeComponent has already run.
            this.Text = "FACTUTalreza 1.9.1";
            // An empty stored version is shown as "Desconocida" instead of a blank.
            this.LabelVersionActual.Text += v == "" ? "Desconocida" : v;
            // Appends with no separator, so the label reads "Es necesario actualizar a la versión
            // :" followed directly by NuevaVersion.
            this.LabelVersionNecesaria.Text += this.NuevaVersion;

            // Focus starts on the cancel button, not on the update button.
            this.ActiveControl = this.BotonCancelar;
        }

        protected override void Aceptar()
        {
            // The base acceptance runs first. The upgrade starts only after it.
            base.Aceptar();
            TApp.UpdateDatabaseStructure();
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

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelMensaje = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.LabelVersionActual = new System.Windows.Forms.Label();
            this.LabelVersionNecesaria = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new System.Drawing.Point(173, 10);
            this.BotonAceptar.Text = "Actualizar";
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point(254, 10);
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new System.Drawing.Point(0, 129);
            this.BasePanel2.Size = new System.Drawing.Size(339, 48);
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.label1);
            this.BasePanel1.Controls.Add(this.LabelVersionNecesaria);
            this.BasePanel1.Controls.Add(this.LabelVersionActual);
            this.BasePanel1.Controls.Add(this.label2);
            this.BasePanel1.Controls.Add(this.LabelMensaje);
            this.BasePanel1.Size = new System.Drawing.Size(339, 129);
            // 
            // LabelMensaje
            // 
            this.LabelMensaje.AutoSize = true;
            this.LabelMensaje.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMensaje.Location = new System.Drawing.Point(10, 14);
            this.LabelMensaje.Name = "LabelMensaje";
            this.LabelMensaje.Size = new System.Drawing.Size(281, 20);
            this.LabelMensaje.TabIndex = 0;
            this.LabelMensaje.Text = "Es necesario actualizar la base de datos";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(11, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(318, 30);
            this.label2.TabIndex = 1;
            this.label2.Text = "Asegurese que nadie este ejecutando el programa mientras se actualiza la base de " +
    "datos";
            // 
            // LabelVersionActual
            // 
            this.LabelVersionActual.AutoSize = true;
            this.LabelVersionActual.Location = new System.Drawing.Point(11, 34);
            this.LabelVersionActual.Name = "LabelVersionActual";
            this.LabelVersionActual.Size = new System.Drawing.Size(86, 15);
            this.LabelVersionActual.TabIndex = 3;
            this.LabelVersionActual.Text = "Versión actual :";
            // 
            // LabelVersionNecesaria
            // 
            this.LabelVersionNecesaria.AutoSize = true;
            this.LabelVersionNecesaria.Location = new System.Drawing.Point(11, 49);
            this.LabelVersionNecesaria.Name = "LabelVersionNecesaria";
            this.LabelVersionNecesaria.Size = new System.Drawing.Size(192, 15);
            this.LabelVersionNecesaria.TabIndex = 4;
            this.LabelVersionNecesaria.Text = "Es necesario actualizar a la versión :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(11, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(227, 15);
            this.label1.TabIndex = 5;
            this.label1.Text = "¡Muy importante! (para usuarios en red)";
            // 
            // TAlertDatabaseUpdateNeeded
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(339, 177);
            this.Name = "TAlertDatabaseUpdateNeeded";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Actualización de la base de datos";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.BasePanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
