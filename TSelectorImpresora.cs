/*
 * Builds a print dialog on TEditorForm that lists the installed printers, preselects the default
 * printer with one copy and offers a PDF checkbox. Init fills Impresoras and the combo from the
 * same list, so the combo's SelectedIndex also indexes Impresoras. Aceptar runs ValidarDatos
 * before letting the base class accept. GetSelectedPrinterResult packs the checkbox state, the
 * chosen printer name and the copies into a TSelectPrinterInfo.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Print dialog: one of the installed printers and the number of copies, or a PDF file
    /// instead. DialogResult becomes OK only when the choice is complete.
    /// </summary>
    internal class TSelectorImpresora : TEditorForm
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Printer names in the combo's order. GetSelectedPrinterResult maps SelectedIndex back to
        /// a name through this array.
        /// </summary>
        private string[] Impresoras;
        private Label LabelTitulo;
        private TBevel tBevel1;
        private TLabel tLabel1;
        private TLabel tLabel2;
        private TComboBox ComboImpresora;
        private TEdit EditCopias;
        private TCheckBox CheckPDF;

        public TSelectorImpresora()
        {
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// The system's default printer comes selected with one copy. With no printer installed
        /// only the PDF file is possible, so the PDF option comes checked.
        /// </summary>
        private void Init()
        {
            List<string> impresoras = new List<string>();
            foreach (string impresora in PrinterSettings.InstalledPrinters)
                impresoras.Add(impresora);
            Impresoras = impresoras.ToArray();
            ComboImpresora.Items = Impresoras;
            // IndexOf gives -1 when the default printer's name is not in the list, for example
            // when no printer is installed. That leaves no printer selected.
            ComboImpresora.SelectedIndex = Array.IndexOf(Impresoras, new PrinterSettings().PrinterName);
            EditCopias.Text = "1";
            CheckPDF.Checked = Impresoras.Length == 0;
            ActiveControl = ComboImpresora;
        }

        private bool ValidarDatos()
        {
            // Messages are appended, so with no printer and 0 copies both lines appear in one
            // message box.
            string Mensaje = "";

            // The printer and the copies matter only when the document goes to a printer.
            if (!CheckPDF.Checked)
            {
                if (ComboImpresora.SelectedIndex == -1)
                    Mensaje = "Falta la impresora\n";

                if (EditCopias.ToInt() <= 0)
                    Mensaje += "Falta el número de copias\n";
            }

            if (Mensaje != "")
                MessageBox.Show(Mensaje, "Error de validación");

            return Mensaje == "";
        }

        /// <summary>
        /// An invalid choice shows the messages and never reaches base.Aceptar.
        /// </summary>
        protected override void Aceptar()
        {
            if (ValidarDatos())
                base.Aceptar();
        }

        /// <summary>
        /// The choice as the dialog holds it; read it after the dialog closes with OK.
        /// </summary>
        public TSelectPrinterInfo GetSelectedPrinterResult()
        {
            string impresora = "";
            // With no selection the name stays empty. The copies are passed as the edit holds
            // them, even with the PDF option checked, when they were not validated.
            if (ComboImpresora.SelectedIndex != -1)
                impresora = Impresoras[ComboImpresora.SelectedIndex];

            return new TSelectPrinterInfo(CheckPDF.Checked, impresora, EditCopias.ToInt());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.LabelTitulo = new System.Windows.Forms.Label();
            this.tBevel1 = new fentaNix.TBevel();
            this.tLabel1 = new fentaNix.TLabel();
            this.tLabel2 = new fentaNix.TLabel();
            this.ComboImpresora = new fentaNix.TComboBox();
            this.EditCopias = new fentaNix.TEdit();
            this.CheckPDF = new fentaNix.TCheckBox();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new System.Drawing.Point(230, 9);
            this.BotonAceptar.TabIndex = 0;
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point(311, 9);
            this.BotonCancelar.TabIndex = 1;
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new System.Drawing.Point(0, 158);
            this.BasePanel2.Size = new System.Drawing.Size(400, 48);
            this.BasePanel2.TabIndex = 1;
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.LabelTitulo);
            this.BasePanel1.Controls.Add(this.tBevel1);
            this.BasePanel1.Controls.Add(this.tLabel1);
            this.BasePanel1.Controls.Add(this.tLabel2);
            this.BasePanel1.Controls.Add(this.ComboImpresora);
            this.BasePanel1.Controls.Add(this.EditCopias);
            this.BasePanel1.Controls.Add(this.CheckPDF);
            this.BasePanel1.Size = new System.Drawing.Size(400, 158);
            this.BasePanel1.TabIndex = 0;
            // 
            // LabelTitulo
            // 
            this.LabelTitulo.AutoSize = true;
            this.LabelTitulo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTitulo.Location = new System.Drawing.Point(14, 14);
            this.LabelTitulo.Name = "LabelTitulo";
            this.LabelTitulo.Size = new System.Drawing.Size(80, 20);
            this.LabelTitulo.Text = "Imprimir";
            // 
            // tBevel1
            // 
            this.tBevel1.LineAlign = fentaNix.TBevelLineAlign.TOP;
            this.tBevel1.LineColor = System.Drawing.Color.Silver;
            this.tBevel1.LineType = fentaNix.TBevelLineType.SIMPLE;
            this.tBevel1.Location = new System.Drawing.Point(14, 48);
            this.tBevel1.Name = "tBevel1";
            this.tBevel1.Size = new System.Drawing.Size(372, 1);
            this.tBevel1.TabStop = false;
            // 
            // tLabel1
            // 
            this.tLabel1.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel1.Location = new System.Drawing.Point(14, 62);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(115, 24);
            this.tLabel1.TabStop = false;
            this.tLabel1.Text = "Impresora";
            // 
            // tLabel2
            // 
            this.tLabel2.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel2.Location = new System.Drawing.Point(14, 89);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(115, 24);
            this.tLabel2.TabStop = false;
            this.tLabel2.Text = "Copias";
            // 
            // ComboImpresora
            // 
            this.ComboImpresora.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.ComboImpresora.BackColor = System.Drawing.Color.White;
            this.ComboImpresora.BorderColor = System.Drawing.Color.Silver;
            this.ComboImpresora.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ComboImpresora.ForeColor = System.Drawing.Color.Black;
            this.ComboImpresora.Location = new System.Drawing.Point(135, 62);
            this.ComboImpresora.Name = "ComboImpresora";
            this.ComboImpresora.NullColor = System.Drawing.Color.Gray;
            this.ComboImpresora.NullText = "Seleccione una impresora";
            this.ComboImpresora.Size = new System.Drawing.Size(251, 24);
            this.ComboImpresora.TabIndex = 0;
            // 
            // EditCopias
            // 
            this.EditCopias.BackColor = System.Drawing.Color.White;
            this.EditCopias.BorderColor = System.Drawing.Color.Silver;
            this.EditCopias.DataType = fentaNix.TEdit.TDataType.Integer;
            this.EditCopias.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditCopias.ForeColor = System.Drawing.Color.Black;
            this.EditCopias.Location = new System.Drawing.Point(135, 89);
            this.EditCopias.MaxLength = 3;
            this.EditCopias.Name = "EditCopias";
            this.EditCopias.PermitirNegativos = false;
            this.EditCopias.Size = new System.Drawing.Size(80, 24);
            this.EditCopias.TabIndex = 1;
            this.EditCopias.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // CheckPDF
            // 
            this.CheckPDF.BorderColor = System.Drawing.Color.Silver;
            this.CheckPDF.ForeColor = System.Drawing.Color.Black;
            this.CheckPDF.Location = new System.Drawing.Point(135, 116);
            this.CheckPDF.Name = "CheckPDF";
            this.CheckPDF.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(200)))));
            this.CheckPDF.Size = new System.Drawing.Size(251, 24);
            this.CheckPDF.TabIndex = 2;
            this.CheckPDF.Text = "Generar un archivo PDF";
            // 
            // TSelectorImpresora
            // 
            this.ClientSize = new System.Drawing.Size(400, 206);
            this.Name = "TSelectorImpresora";
            this.Text = "Imprimir";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.BasePanel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
