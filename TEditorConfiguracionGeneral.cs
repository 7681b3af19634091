/*
 * Shows a one-field dialog for the stored commercial-name parameter, saves the field when the user
 * accepts, and tells the rest of the program the settings changed. The constructor builds the
 * controls, then Actualizar copies the value read at construction into the edit box. Aceptar
 * writes the NombreComercial field and runs Execute inside a database transaction. Execute reads
 * that same field to save it and then sends the configuration-changed message.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using fentaNix;

namespace fentaNix
{
    //**************************************************************************
    internal class TEditorConfiguracionGeneral : TEditorForm
    {
        private IContainer components;
        private TLabel Label111;
        private TEdit EditNombreComercial;

        /// <summary>
        /// Read once, when the dialog is built. Actualizar only copies this value into the edit
        /// box.
        /// </summary>
        private String NombreComercial = TParametro.Select(TApp.ParamNombreComercial);
        //**********************************************************************
        public TEditorConfiguracionGeneral()
        {
            // InitializeComponent must run before Actualizar, because Actualizar writes to
            // EditNombreComercial, which is null until InitializeComponent creates it.
            InitializeComponent();
            Actualizar();
        }
        //**********************************************************************
        protected override void Actualizar()
        {
            EditNombreComercial.Text = NombreComercial;
            // Setting ActiveControl puts the focus in the edit box when the dialog opens.
            this.ActiveControl = EditNombreComercial;
        }
        //**********************************************************************
        protected override void Aceptar()
        {
            NombreComercial = EditNombreComercial.ToString();
            // Execute runs inside one database transaction. An empty string back means success;
            // anything else is the message to show.
            String Error = TApp.DB.ExecuteTransaction(Execute);
            if (Error == "")
            {
                // The dialog closes only on success. On error it stays open and keeps what the
                // user typed.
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
            // Execute takes no arguments, so it saves whatever Aceptar stored in the
            // NombreComercial field just before starting the transaction.
            TParametro.Save(TApp.ParamNombreComercial, NombreComercial);
            
            // The rest of the program is told the settings changed from within the same
            // transaction callback as the save.
            TCommands.SendMessage(new TMessage(TMessageType.CONFIGURACION_MODIFICADA, 0));
        }
        //**********************************************************************
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this null check keeps Dispose from
            // calling through a null reference.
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
            this.EditNombreComercial = new fentaNix.TEdit();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new System.Drawing.Point(334, 10);
            this.BotonAceptar.TabIndex = 0;
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point(415, 10);
            this.BotonCancelar.TabIndex = 1;
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new System.Drawing.Point(0, 55);
            this.BasePanel2.Size = new System.Drawing.Size(504, 48);
            this.BasePanel2.TabIndex = 1;
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.Label111);
            this.BasePanel1.Controls.Add(this.EditNombreComercial);
            this.BasePanel1.Size = new System.Drawing.Size(504, 55);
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
            this.Label111.Text = "Nombre comercial";
            // 
            // EditNombreComercial
            // 
            this.EditNombreComercial.BackColor = System.Drawing.Color.White;
            this.EditNombreComercial.BorderColor = System.Drawing.Color.Silver;
            this.EditNombreComercial.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditNombreComercial.Comment = "";
            this.EditNombreComercial.CommentBold = true;
            this.EditNombreComercial.CommentColor = System.Drawing.Color.Black;
            this.EditNombreComercial.CommentItalic = false;
            this.EditNombreComercial.CommentWidth = 0;
            this.EditNombreComercial.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditNombreComercial.DataType = fentaNix.TEdit.TDataType.String;
            this.EditNombreComercial.Decimals = 0;
            this.EditNombreComercial.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(180)))));
            this.EditNombreComercial.ForeColor = System.Drawing.Color.Black;
            this.EditNombreComercial.Location = new System.Drawing.Point(134, 15);
            this.EditNombreComercial.MaxLength = 100;
            this.EditNombreComercial.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditNombreComercial.Multiline = false;
            this.EditNombreComercial.Name = "EditNombreComercial";
            this.EditNombreComercial.PermitirNegativos = true;
            this.EditNombreComercial.ReadOnly = false;
            this.EditNombreComercial.Size = new System.Drawing.Size(356, 24);
            this.EditNombreComercial.TabIndex = 0;
            this.EditNombreComercial.Tag = 0;
            this.EditNombreComercial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditNombreComercial.UseDecimalSeparator = true;
            this.EditNombreComercial.UseSystemPasswordChar = false;
            // 
            // TEditorConfiguracionGeneral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 103);
            this.Name = "TEditorConfiguracionGeneral";
            this.Text = "Configuración general";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
