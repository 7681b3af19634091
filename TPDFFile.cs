/*
 * Wraps a PdfSharp PdfDocument together with a target file name. Callers add pages to Document,
 * then Save writes the document to FileName if it has any pages, and Preview opens FileName with
 * Process.Start on a BackgroundWorker. Dispose releases the document and sets Document to null, so
 * Save and Preview have to be called before disposing.
 */
using System;
using PdfSharp;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using System.Security.Permissions;
using System.ComponentModel;
using System.Diagnostics;

namespace fentaNix
{
    internal class TPDFFile : IDisposable
    {
        #region Atributos

        private bool IsDisposed = false;

        #endregion

        #region Constructores

        public TPDFFile()
        {
            Document = new PdfDocument();
            // An empty name is the default, so FileName has to be set before Save.
            FileName = "";
        }

        public TPDFFile(string filename)
        : this()
        {
            FileName = filename;
        }

        #endregion

        #region Destructor

        // Public implementation of Dispose pattern callable by consumers.
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        // Protected implementation of Dispose pattern.
        private void Dispose(bool disposing)
        {
            // IsDisposed makes a second Dispose call do nothing.
            if (!IsDisposed)
            {
                // When called from the finalizer, disposing is false and the PdfDocument is left
                // alone.
                if (disposing)
                {
                    Document.Dispose();
                    Document = null;
                }

                IsDisposed = true;
            }
        }

        ~TPDFFile()
        {
            Dispose(false);
        }

        #endregion

        #region Propiedades

        public PdfDocument Document { get; private set; }

        public string FileName { get; set; }

        #endregion

        #region Métodos

        public void Save()
        {
            // A document with zero pages is not written, so no file is created or changed.
            if (Document.Pages.Count > 0)
            {
                Document.Save(FileName);
            }
        }

        public void Preview()
        {
            using (var worker = new BackgroundWorker())
            {
                DoWorkEventHandler task = (sender, e) =>
                {
                    // Passes the file path to Process.Start, which opens it with the application
                    // associated with its type.
                    Process.Start(FileName);
                };

                worker.WorkerSupportsCancellation = false;
                worker.WorkerReportsProgress = false;
                worker.DoWork += task;
                // Preview returns without waiting for the viewer to open.
                worker.RunWorkerAsync();
            }
        }

        public void SaveAndPreview()
        {
            this.Save();
            // Preview still runs when Save wrote nothing because the document had no pages.
            this.Preview();
        }

        #endregion
    }
}
