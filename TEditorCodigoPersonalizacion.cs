/*
 * Dialog with a single upper-case text box for the customization code. Codigo is read once from
 * TApp.GetCodigoPersonalizacion when the form is built, and Actualizar shows it. Aceptar copies
 * the box into Codigo and runs Execute through TApp.DB.ExecuteTransaction, which saves the
 * parameter and sends CONFIGURACION_MODIFICADA. An empty error string closes the dialog with OK
 * through base.Aceptar; any other string is shown and the dialog stays open.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using fentaNix;

namespace fentaNix
{
    //**************************************************************************
    /// <summary>
    /// Edits the customization code (ParamCodigoPersonalizacion). The document layouts compare it exactly against
    /// TApp's Personalizacion constants; any other code, or none, gives the standard layout.
    /// </summary>
    internal class TEditorCodigoPersonalizacion : TEditorForm
    {
        private IContainer components;
        private TLabel Label111;
        private TEdit EditCodigo;

        /// <summary>
        /// Field initializers run before the constructor body, so Codigo already holds the stored
        /// code when Actualizar first copies it into EditCodigo.
        /// </summary>
        private String Codigo = TApp.GetCodigoPersonalizacion();
        //**********************************************************************
        public TEditorCodigoPersonalizacion()
        {
            InitializeComponent();
            Actualizar();
        }
        //**********************************************************************
        protected override void Actualizar()
        {
            EditCodigo.Text = Codigo;
            this.ActiveControl = EditCodigo;
        }
        //**********************************************************************
        protected override void Aceptar()
        {
            Codigo = EditCodigo.ToString();
            String Error = TApp.DB.ExecuteTransaction(Execute);
            if (Error == "")
            {
                base.Aceptar();
            }
            else
            {
                MessageBox.Show(Error, "Error");
            }
        }
        //**********************************************************************
        private void Execute()
        {
            // The save comes before the message in the same transaction body, so the message
            // follows the stored value.
            TParametro.Save(TApp.ParamCodigoPersonalizacion, Codigo);
            TCommands.SendMessage(new TMessage(TMessageType.CONFIGURACION_MODIFICADA, 0));
        }
        //**********************************************************************
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //**********************************************************************
        private void InitializeComponent()
        {
            this.Label111 = new fentaNix.TLabel();
            this.EditCodigo = new fentaNix.TEdit();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new System.Drawing.Point(214, 10);
            this.BotonAceptar.TabIndex = 0;
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point(295, 10);
            this.BotonCancelar.TabIndex = 1;
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new System.Drawing.Point(0, 55);
            this.BasePanel2.Size = new System.Drawing.Size(384, 48);
            this.BasePanel2.TabIndex = 1;
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.Label111);
            this.BasePanel1.Controls.Add(this.EditCodigo);
            this.BasePanel1.Size = new System.Drawing.Size(384, 55);
            this.BasePanel1.TabIndex = 0;
            // 
            // Label111
            // 
            this.Label111.DotColor = System.Drawing.Color.DarkGray;
            this.Label111.Location = new System.Drawing.Point(10, 15);
            this.Label111.Name = "Label111";
            this.Label111.Size = new System.Drawing.Size(118, 24);
            this.Label111.TabIndex = 25;
            this.Label111.TabStop = false;
            this.Label111.Text = "Código";
            // 
            // EditCodigo
            // 
            this.EditCodigo.BackColor = System.Drawing.Color.White;
            this.EditCodigo.BorderColor = System.Drawing.Color.Silver;
            this.EditCodigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.EditCodigo.Comment = "";
            this.EditCodigo.CommentBold = true;
            this.EditCodigo.CommentColor = System.Drawing.Color.Black;
            this.EditCodigo.CommentItalic = false;
            this.EditCodigo.CommentWidth = 0;
            this.EditCodigo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditCodigo.DataType = fentaNix.TEdit.TDataType.String;
            this.EditCodigo.Decimals = 0;
            this.EditCodigo.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(180)))));
            this.EditCodigo.ForeColor = System.Drawing.Color.Black;
            this.EditCodigo.Location = new System.Drawing.Point(134, 15);
            this.EditCodigo.MaxLength = 20;
            this.EditCodigo.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditCodigo.Multiline = false;
            this.EditCodigo.Name = "EditCodigo";
            this.EditCodigo.PermitirNegativos = true;
            this.EditCodigo.ReadOnly = false;
            this.EditCodigo.Size = new System.Drawing.Size(236, 24);
            this.EditCodigo.TabIndex = 0;
            this.EditCodigo.Tag = 0;
            this.EditCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditCodigo.UseDecimalSeparator = true;
            this.EditCodigo.UseSystemPasswordChar = false;
            // 
            // TEditorCodigoPersonalizacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 103);
            this.Name = "TEditorCodigoPersonalizacion";
            this.Text = "Código de personalización";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
