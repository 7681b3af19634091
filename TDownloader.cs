/*
 * Downloading starts when the form is first shown, not when it is built, so the progress bar is
 * already visible. The WebClient raises two kinds of events: progress events move the bar, and the
 * completion event either starts the saved file or reports the error. Cancelar asks the client to
 * stop, and Dispose releases it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Downloads the installer of the newest version (Properties.Settings DownLoadURL) into the
    /// program's temporary folder while showing its progress, then starts it and closes with OK.
    /// A failed download is shown and closes with Cancel; Cancelar stops it.
    /// </summary>
    internal class TDownloader : TEditorForm
    {
        private WebClient Client;
        private string FileName;
        private Label LabelMensaje;
        private ProgressBar Progreso;

        public TDownloader()
        {
            InitializeComponent();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            string url = Properties.Settings.Default.DownLoadURL;
            // The file name is appended straight to TApp.GetTempPath's result and taken from the
            // last segment of the URL path. For example, a URL ending in /setup.exe is saved as
            // setup.exe there.
            FileName = TApp.GetTempPath() + Path.GetFileName(new Uri(url).LocalPath);

            Client = new WebClient();
            Client.DownloadProgressChanged += (sender, args) => Progreso.Value = args.ProgressPercentage;
            Client.DownloadFileCompleted += Completed;
            Client.DownloadFileAsync(new Uri(url), FileName);
        }

        private void Completed(object sender, AsyncCompletedEventArgs e)
        {
            // A cancelled download also reaches this handler. Cancelar has already closed the form
            // through base.Cancelar, so DialogResult is left alone.
            if (e.Cancelled)
            {
                return;
            }
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "No se ha podido descargar la actualización");
                DialogResult = DialogResult.Cancel;
                return;
            }

            try
            {
                Process.Start(FileName);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "No se ha podido iniciar la instalación");
                DialogResult = DialogResult.Cancel;
            }
        }

        protected override void Cancelar()
        {
            // Client is still null if the dialog is cancelled before OnShown, and IsBusy is false
            // once the download has ended. CancelAsync is therefore only called on a running
            // download.
            if (Client != null && Client.IsBusy)
            {
                Client.CancelAsync();
            }
            base.Cancelar();
        }

        protected override void Dispose(bool disposing)
        {
            // The client is created in OnShown rather than through a components container, so it
            // has to be disposed here.
            if (disposing && Client != null)
            {
                Client.Dispose();
                Client = null;
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.LabelMensaje = new Label();
            this.Progreso = new ProgressBar();
            this.BasePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // LabelMensaje
            // 
            this.LabelMensaje.Location = new Point(12, 14);
            this.LabelMensaje.Size = new Size(346, 20);
            this.LabelMensaje.Text = "Descargando la nueva versión...";
            // 
            // Progreso
            // 
            this.Progreso.Location = new Point(12, 40);
            this.Progreso.Size = new Size(346, 18);
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.LabelMensaje);
            this.BasePanel1.Controls.Add(this.Progreso);
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Visible = false;
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new Point(283, 10);
            // 
            // TDownloader
            // 
            this.ClientSize = new Size(370, 118);
            this.Text = "Actualización";
            this.BasePanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
