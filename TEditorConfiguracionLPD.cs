/*
 * Shows a stored text for editing and saves it back. The text's blob ID is read from a parameter
 * and the blob is loaded into a multiline edit. On accept, the blob is saved and the parameter is
 * rewritten with its ID inside one database transaction, and the dialog closes only if that
 * succeeds.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix
{
    internal class TEditorConfiguracionLPD : TEditorForm
    {
        #region designer
        private System.ComponentModel.IContainer components;

        private TEdit EditTexto;
        #endregion

        /// <summary>
        /// Runs as a field initializer, so ID is set before the constructor calls Actualizar.
        /// </summary>
        int ID = TApp.AsInteger(TParametro.Select(TParametros.TEXTO_LEY_PROTECCIÓN_DE_DATOS));
        string Texto = "";

        public TEditorConfiguracionLPD()
        {
            InitializeComponent();
            // Called after InitializeComponent because it writes into EditTexto, which only exists
            // after that call.
            Actualizar();
        }

        protected override void Actualizar()
        {
            Texto = new TBlob(ID).Data.AsString();
            EditTexto.Text = Texto;
        }

        protected override void Aceptar()
        {
            string texto = TApp.DB.ExecuteTransaction(Execute);
            // An empty result is treated as success; any other string is shown as the error.
            if (texto == "")
                base.Aceptar();
            else
                MessageBox.Show(texto, "Error");
        }

        void Execute()
        {
            TBlob blob = new TBlob();

            blob.ID = ID;
            blob.Data = EditTexto.ToString().AsByteArray();

            blob.Save();
            // Copies the ID back from the saved blob so the parameter stores the ID the blob has
            // after saving.
            ID = blob.ID;

            TParametro.Save(TParametros.TEXTO_LEY_PROTECCIÓN_DE_DATOS, ID.ToString());
        }

        #region Generated Code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.EditTexto = new fentaNix.TEdit();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new System.Drawing.Point(420, 10);
            this.BotonAceptar.TabIndex = 0;
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point(501, 10);
            this.BotonCancelar.TabIndex = 1;
            // 
            // BasePanel2
            // 
            this.BasePanel2.TabIndex = 1;
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.EditTexto);
            this.BasePanel1.TabIndex = 0;
            // 
            // EditTexto
            // 
            this.EditTexto.BackColor = System.Drawing.Color.White;
            this.EditTexto.BorderColor = System.Drawing.Color.Silver;
            this.EditTexto.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditTexto.Comment = "";
            this.EditTexto.CommentBold = true;
            this.EditTexto.CommentColor = System.Drawing.Color.Gray;
            this.EditTexto.CommentItalic = false;
            this.EditTexto.CommentWidth = 0;
            this.EditTexto.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditTexto.DataType = fentaNix.TEdit.TDataType.String;
            this.EditTexto.Decimals = 0;
            this.EditTexto.FocusedBackColor = System.Drawing.Color.FromArgb(255, 255, 200);
            this.EditTexto.ForeColor = System.Drawing.Color.Black;
            this.EditTexto.Location = new System.Drawing.Point(12, 13);
            this.EditTexto.MaxLength = 2000;
            this.EditTexto.MinimumSize = new System.Drawing.Size(0, 34);
            this.EditTexto.Multiline = true;
            this.EditTexto.Name = "EditTexto";
            this.EditTexto.PermitirNegativos = true;
            this.EditTexto.ReadOnly = false;
            this.EditTexto.Size = new System.Drawing.Size(564, 268);
            this.EditTexto.TabIndex = 0;
            this.EditTexto.Tag = "4";
            this.EditTexto.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditTexto.UseDecimalSeparator = true;
            this.EditTexto.UseSystemPasswordChar = false;
            // 
            // TEditorConfiguracionLPD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(588, 343);
            this.Name = "TEditorConfiguracionLPD";
            this.Text = "Texto Ley protección de datos";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
