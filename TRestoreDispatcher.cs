/*
 * Shows a dialog that restores the application database from the path in a TRestoreInfo, running
 * the restore on a BackgroundWorker once the form appears. The accept button stays disabled while
 * the restore runs. When the worker completes, the label reports success or failure and the button
 * is enabled so the user can close the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix
{
    class TRestoreDispatcher : TEditorForm
    {
        // Variables

        private TRestoreInfo Info;

        // Controles

        private System.ComponentModel.IContainer components;
        private Label label1;

        // Constructores

        public TRestoreDispatcher(TRestoreInfo info)
        {
            InitializeComponent();
            Init();
            SetParams(info);
        }

        // Mètodos

        private void Init()
        {
            // Disabled until the worker finishes so the dialog cannot be accepted in the middle of
            // a restore; InitializeComponent hides the cancel button.
            BotonAceptar.Enabled = false;
        }

        private void SetParams(TRestoreInfo info)
        {
            this.Info = info;
        }

        /// <summary>
        /// Starting the work in OnShown, not in the constructor, lets the waiting text appear
        /// before the restore begins.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // DoWork writes this on the worker thread and the completion handler reads it;
            // BackgroundWorker raises RunWorkerCompleted on the UI thread that started it, so that
            // handler can change the label and the button.
            string error = "";
            using (BackgroundWorker backgroundWorker = new BackgroundWorker())
            {
                backgroundWorker.WorkerReportsProgress = false;
                backgroundWorker.WorkerSupportsCancellation = false;
                backgroundWorker.DoWork += (sender, q) =>
                {
                    // An empty return is read as success by the completion handler; any other text
                    // counts as a failure.
                    error = TApp.DB.Restore(Info.Path);
                };
                backgroundWorker.RunWorkerCompleted += (sender, q) =>
                {
                    if (error == "")
                    {
                        // An empty error text means the restore succeeded. The structure update
                        // runs only then, and only when the comparison reports a positive value;
                        // its dialog is shown from here, the UI thread, not from the worker.
                        if (TCommands.CompareDatabaseStructure() > 0)
                        {
                            TApp.UpdateDatabaseStructure();
                        }
                        label1.Text = "Base de datos restaurada correctamente";
                    }
                    else
                    {
                        // Error en la restauración de la base de datos
                        label1.Text = "No se pudo restaurar la base de datos";
                    }
                    // Enabled in both outcomes so the user can always close the dialog.
                    BotonAceptar.Enabled = true;
                };
                backgroundWorker.RunWorkerAsync();
            }
        }

        // Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.DisabledForeColor = System.Drawing.Color.DarkGray;
            base.BotonAceptar.Location = new System.Drawing.Point(224, 10);
            base.BotonCancelar.Location = new System.Drawing.Point(23, 10);
            base.BotonCancelar.Visible = false;
            // 
            // BasePanel2
            // 
            base.BasePanel2.Location = new System.Drawing.Point(0, 48);
            base.BasePanel2.Size = new System.Drawing.Size(311, 48);
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.label1);
            this.BasePanel1.Size = new System.Drawing.Size(311, 48);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(271, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "... Espere mientras se restaura la base de datos ...";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // TRestoreDispatcher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(311, 96);
            this.Name = "TRestoreDispatcher";
            this.Text = "Restaurando la base de datos";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
