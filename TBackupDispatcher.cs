/*
 * Runs a database backup without blocking the UI and reports its outcome. The constructor stores
 * the TBackupInfo that supplies the target path and disables Accept. OnShown starts a
 * BackgroundWorker whose DoWork runs the backup, and its completion handler shows success or
 * failure and re-enables Accept. Together with the hidden Cancel button and the removed control
 * box, the disabled Accept button keeps the dialog open until the backup finishes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
//
namespace fentaNix {
  //
  internal class TBackupDispatcher: TEditorForm {
    private System.ComponentModel.IContainer components;
    private Label label1;
    private TBackupInfo Info;
    //
    //--------------------------------------------------------------------------------
    // TBackupDispatcher
    //--------------------------------------------------------------------------------
    //
    public TBackupDispatcher(TBackupInfo info) {
      InitializeComponent();
      Init();
      SetParams(info);
    }
    private void Init() {
      BotonAceptar.Enabled = false;
    }
    private void SetParams(TBackupInfo info) {
      Info = info;
    }
    //
    //--------------------------------------------------------------------------------
    // Process
    //--------------------------------------------------------------------------------
    //
    protected override void OnShown(EventArgs e) {
      base.OnShown(e);
      // Shared by both delegates: DoWork writes it and the completion handler reads it only after
      // DoWork has ended. It starts as "" so that empty means success.
      string error = "";
      using (var worker = new BackgroundWorker()) {
        worker.WorkerReportsProgress = false;
        worker.WorkerSupportsCancellation = false;
        worker.DoWork += new DoWorkEventHandler(
          delegate(object sender, DoWorkEventArgs x) {
            string path = Info.GetPath();
            error = TApp.DB.Backup(path);
            // Backup returns its error instead of throwing, so the last file is recorded only when
            // it was written.
            if (error == "") TParametro.Save(TParametroCodigo.BackupUltimoArchivo, path);
          }
        );
        worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(
          delegate(object sender, RunWorkerCompletedEventArgs y) {
            // For example, if Backup returns "" the success text is shown, and any other string
            // shows the failure text.
            label1.Text = (error == "") ? "Copia de seguridad realizada correctamente" : "No se pudo hacer la copia de seguridad";
            // This is the point at which the user is allowed to dismiss the dialog.
            BotonAceptar.Enabled = true;
          }
        );
        // RunWorkerAsync returns at once, so OnShown finishes and the waiting label stays visible
        // while the backup runs.
        worker.RunWorkerAsync();
      }
    }
    /// <summary>
    /// Runs the same backup and path recording synchronously on the caller's thread, without the
    /// worker or the label update.
    /// </summary>
    public void DoBackup() {
      string path = Info.GetPath();
      TApp.DB.Backup(path);
      TParametro.Save(TParametroCodigo.BackupUltimoArchivo, path);
    }
    private void BackupFinished() {
      label1.Text = "Copia de seguridad realizada correctamente";
      BotonAceptar.Enabled = true;
    }
    //
    //--------------------------------------------------------------------------------
    // InitializeComponent
    //--------------------------------------------------------------------------------
    //
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    private void InitializeComponent() {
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
      this.label1.Location = new System.Drawing.Point(20, 17);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(271, 15);
      this.label1.TabIndex = 0;
      this.label1.Text = "... Espere mientras se hace la copia de seguridad ...";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // TBackupDispatcher
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(311, 96);
      this.ControlBox = false;
      this.Name = "TBackupDispatcher";
      this.Text = "Realizando copia de seguridad";
      this.BasePanel2.ResumeLayout(false);
      this.BasePanel1.ResumeLayout(false);
      this.ResumeLayout(false);

    }

  }

}
