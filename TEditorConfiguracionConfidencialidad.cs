/*
 * Edits the confidentiality text: it reads a parameter holding a blob ID, loads that blob's bytes
 * as the editor text, and on accept rewrites the blob inside a database transaction, saves the
 * blob ID back to the parameter and broadcasts a configuration-changed message.
 */
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace fentaNix
{
    class TEditorConfiguracionConfidencialidad : TEditorForm
    {
        private int ID = TParametro.Select(TApp.ParamTextoConfidencialidad).AsInteger();
        private string Texto = "";


        public TEditorConfiguracionConfidencialidad()
            : base()
        {
            InitializeComponent();
            Actualizar();
        }

        protected override void Actualizar()
        {
            Texto = new TBlob(ID).Data.AsString();
            EditTexto.Text = Texto;
        }

        protected override void Aceptar()
        {
            // An empty string means Execute completed; any other string is shown as an error and
            // base.Aceptar is skipped.
            string error = TApp.DB.ExecuteTransaction( Execute );

            if (error == "")
                base.Aceptar();
            else
                MessageBox.Show(error, "Error");
        }

        private void Execute()
        {
            TBlob Blob = new TBlob();
            Blob.ID = ID;
            Blob.Data = EditTexto.ToString().AsByteArray();
            Blob.Save();

            // The ID is read after Save, so the parameter holds whatever ID the saved blob ends
            // with.
            TParametro.Save(TApp.ParamTextoConfidencialidad, Blob.ID.ToString());
            TCommands.SendMessage(new TMessage(TMessageType.CONFIGURACION_MODIFICADA, 0));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.EditTexto = new TEdit();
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
            this.EditTexto.DataType = TEdit.TDataType.String;
            this.EditTexto.Decimals = 0;
            this.EditTexto.FocusedBackColor = System.Drawing.Color.FromArgb(255, 255, 200);
            this.EditTexto.ForeColor = System.Drawing.Color.Black;
            this.EditTexto.Location = new System.Drawing.Point(12, 14);
            this.EditTexto.MaxLength = 2000;
            this.EditTexto.MinimumSize = new System.Drawing.Size(0, 34);
            this.EditTexto.Multiline = true;
            this.EditTexto.Name = "EditTexto";
            this.EditTexto.PermitirNegativos = true;
            this.EditTexto.ReadOnly = false;
            this.EditTexto.Size = new System.Drawing.Size(564, 266);
            this.EditTexto.TabIndex = 0;
            this.EditTexto.Tag = "4";
            this.EditTexto.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditTexto.UseDecimalSeparator = true;
            this.EditTexto.UseSystemPasswordChar = false;
            // 
            // TEditorConfiguracionConfidencialidad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(588, 343);
            this.Name = "TEditorConfiguracionConfidencialidad";
            this.Text = "Texto de confidencialidad";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private TEdit EditTexto;

    }
}
