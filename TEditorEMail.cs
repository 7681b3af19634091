/*
 * Fills the To, subject, body and attachment label from a TEMail object, lets the user edit them
 * or append addresses picked from a selector, then writes the fields back and sends. Actualizar
 * runs once, from SetParams, after InitializeComponent has created the controls. Aceptar copies
 * all five text fields onto the same TEMail instance before calling Enviar. That object therefore
 * holds the edited values whether or not sending succeeds. Each select button's click handler
 * delegates to a method that appends to exactly one field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Composes and sends one e-mail. The attachment is shown but cannot be changed here.
    /// </summary>
    internal class TEditorEMail : TEditorForm
    {
        /// <summary>
        /// This is the caller's object, edited in place. Aceptar writes the form's fields onto it,
        /// so it carries the typed values even when Enviar fails.
        /// </summary>
        private TEMail EMail;

        private System.ComponentModel.IContainer components;

        public TEditorEMail(TEMail email)
        {
            InitializeComponent();
            SetParams(email);
        }
        private void SetParams(TEMail email)
        {
            EMail = email;
            Actualizar();
        }
        protected override void Actualizar()
        {
            TApp.SetWaitCursor();
            EditPara.Text = EMail.Para;
            // CC and BCC always start empty. Only To, subject and body come from the e-mail
            // object.
            EditCC.Text = "";
            EditCCO.Text = "";
            EditAsunto.Text = EMail.Asunto;
            EditTexto.Text = EMail.Texto;
            LabelAdjunto.Text = EMail.GetAdjuntoString();
            this.ActiveControl = EditPara;
            TApp.RestoreCursor();
        }
        protected override void Aceptar()
        {
            TApp.SetWaitCursor();
            EMail.Para = EditPara.ToString();
            EMail.CC = EditCC.ToString();
            EMail.CCO = EditCCO.ToString();
            EMail.Asunto = EditAsunto.ToString();
            EMail.Texto = EditTexto.ToString();

            // An empty string means the mail was sent, and only then is base.Aceptar called.
            // Otherwise the error is shown and every field keeps what was entered.
            string error = EMail.Enviar();
            if (error == "") base.Aceptar();
            else MessageBox.Show(error, "Error");

            TApp.RestoreCursor();
        }
        private void SeleccionarPara_Click(object sender, System.EventArgs e)
        {
            SeleccionarPara();
        }
        private void SeleccionarPara()
        {
            // A null result leaves the field untouched.
            TDestinatario destinatario = TApp.SelectDestinatario();
            if (destinatario != null)
            {
                // The "; " separator goes only between addresses, so picking b into a field
                // holding a gives "a; b". The same address picked twice is appended twice.
                if (EditPara.Text != "") EditPara.Text += "; ";
                EditPara.Text += destinatario.EMail;
            }
        }
        /// <summary>
        /// Same as SeleccionarPara, for the CC field.
        /// </summary>
        private void SeleccionarCC()
        {
            TDestinatario destinatario = TApp.SelectDestinatario();
            if (destinatario != null)
            {
                if (EditCC.Text != "") EditCC.Text += "; ";
                EditCC.Text += destinatario.EMail;
            }
        }
        /// <summary>
        /// This follows the same pattern for the BCC field. All three fields use the same selector,
        /// so one recipient can be added to several fields.
        /// </summary>
        private void SeleccionarCCO()
        {
            TDestinatario destinatario = TApp.SelectDestinatario();
            if (destinatario != null)
            {
                if (EditCCO.Text != "") EditCCO.Text += "; ";
                EditCCO.Text += destinatario.EMail;
            }
        }
        private void SeleccionarCC_Click(object sender, System.EventArgs e)
        {
            SeleccionarCC();
        }

        private void SeleccionarCCO_Click(object sender, System.EventArgs e)
        {
            SeleccionarCCO();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// The body takes up to 600 characters, and To, CC, BCC and subject take up to 250 each.
        /// The accept button is labelled Enviar.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.tButton3 = new fentaNix.TButton();
            this.tButton2 = new fentaNix.TButton();
            this.tButton1 = new fentaNix.TButton();
            this.tBevel1 = new fentaNix.TBevel();
            this.tLabel4 = new fentaNix.TLabel();
            this.EditAsunto = new fentaNix.TEdit();
            this.tLabel3 = new fentaNix.TLabel();
            this.EditCCO = new fentaNix.TEdit();
            this.tLabel2 = new fentaNix.TLabel();
            this.EditCC = new fentaNix.TEdit();
            this.tLabel1 = new fentaNix.TLabel();
            this.EditPara = new fentaNix.TEdit();
            this.tLabel8 = new fentaNix.TLabel();
            this.LabelAdjunto = new fentaNix.TBoxLabel();
            this.EditTexto = new fentaNix.TEdit();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new System.Drawing.Point(509, 10);
            this.BotonAceptar.TabIndex = 0;
            this.BotonAceptar.Text = "Enviar";
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point(590, 10);
            this.BotonCancelar.TabIndex = 1;
            // 
            // BasePanel2
            // 
            this.BasePanel2.Controls.Add(this.tLabel8);
            this.BasePanel2.Controls.Add(this.LabelAdjunto);
            this.BasePanel2.Location = new System.Drawing.Point(0, 455);
            this.BasePanel2.Size = new System.Drawing.Size(677, 48);
            this.BasePanel2.TabIndex = 0;
            this.BasePanel2.Controls.SetChildIndex(this.BotonCancelar, 0);
            this.BasePanel2.Controls.SetChildIndex(this.BotonAceptar, 0);
            this.BasePanel2.Controls.SetChildIndex(this.LabelAdjunto, 0);
            this.BasePanel2.Controls.SetChildIndex(this.tLabel8, 0);
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.EditTexto);
            this.BasePanel1.Controls.Add(this.panel1);
            this.BasePanel1.Size = new System.Drawing.Size(677, 455);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tButton3);
            this.panel1.Controls.Add(this.tButton2);
            this.panel1.Controls.Add(this.tButton1);
            this.panel1.Controls.Add(this.tBevel1);
            this.panel1.Controls.Add(this.tLabel4);
            this.panel1.Controls.Add(this.EditAsunto);
            this.panel1.Controls.Add(this.tLabel3);
            this.panel1.Controls.Add(this.EditCCO);
            this.panel1.Controls.Add(this.tLabel2);
            this.panel1.Controls.Add(this.EditCC);
            this.panel1.Controls.Add(this.tLabel1);
            this.panel1.Controls.Add(this.EditPara);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(677, 128);
            this.panel1.TabIndex = 0;
            // 
            // tButton3
            // 
            this.tButton3.BackColor = System.Drawing.Color.Gainsboro;
            this.tButton3.BorderColor = System.Drawing.Color.DarkGray;
            this.tButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tButton3.DisabledForeColor = System.Drawing.Color.Empty;
            this.tButton3.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.tButton3.FocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(206)))), ((int)(((byte)(249)))));
            this.tButton3.FocusedForeColor = System.Drawing.Color.Black;
            this.tButton3.ForeColor = System.Drawing.Color.Black;
            this.tButton3.Image = null;
            this.tButton3.ImageMargin = new System.Windows.Forms.Padding(0);
            this.tButton3.Location = new System.Drawing.Point(588, 66);
            this.tButton3.Menu = null;
            this.tButton3.Name = "tButton3";
            this.tButton3.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(224)))), ((int)(((byte)(247)))));
            this.tButton3.Size = new System.Drawing.Size(75, 24);
            this.tButton3.TabIndex = 35;
            this.tButton3.TabStop = false;
            this.tButton3.Text = "Seleccionar";
            this.tButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tButton3.Click += new System.EventHandler(this.SeleccionarCCO_Click);
            // 
            // tButton2
            // 
            this.tButton2.BackColor = System.Drawing.Color.Gainsboro;
            this.tButton2.BorderColor = System.Drawing.Color.DarkGray;
            this.tButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tButton2.DisabledForeColor = System.Drawing.Color.Empty;
            this.tButton2.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.tButton2.FocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(206)))), ((int)(((byte)(249)))));
            this.tButton2.FocusedForeColor = System.Drawing.Color.Black;
            this.tButton2.ForeColor = System.Drawing.Color.Black;
            this.tButton2.Image = null;
            this.tButton2.ImageMargin = new System.Windows.Forms.Padding(0);
            this.tButton2.Location = new System.Drawing.Point(588, 39);
            this.tButton2.Menu = null;
            this.tButton2.Name = "tButton2";
            this.tButton2.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(224)))), ((int)(((byte)(247)))));
            this.tButton2.Size = new System.Drawing.Size(75, 24);
            this.tButton2.TabIndex = 34;
            this.tButton2.TabStop = false;
            this.tButton2.Text = "Seleccionar";
            this.tButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tButton2.Click += new System.EventHandler(this.SeleccionarCC_Click);
            // 
            // tButton1
            // 
            this.tButton1.BackColor = System.Drawing.Color.Gainsboro;
            this.tButton1.BorderColor = System.Drawing.Color.DarkGray;
            this.tButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tButton1.DisabledForeColor = System.Drawing.Color.Empty;
            this.tButton1.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.tButton1.FocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(206)))), ((int)(((byte)(249)))));
            this.tButton1.FocusedForeColor = System.Drawing.Color.Black;
            this.tButton1.ForeColor = System.Drawing.Color.Black;
            this.tButton1.Image = null;
            this.tButton1.ImageMargin = new System.Windows.Forms.Padding(0);
            this.tButton1.Location = new System.Drawing.Point(588, 12);
            this.tButton1.Menu = null;
            this.tButton1.Name = "tButton1";
            this.tButton1.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(224)))), ((int)(((byte)(247)))));
            this.tButton1.Size = new System.Drawing.Size(75, 24);
            this.tButton1.TabIndex = 33;
            this.tButton1.TabStop = false;
            this.tButton1.Text = "Seleccionar";
            this.tButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tButton1.Click += new System.EventHandler(this.SeleccionarPara_Click);
            // 
            // tBevel1
            // 
            this.tBevel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tBevel1.DotLength = 1;
            this.tBevel1.DottedSeparation = 1;
            this.tBevel1.LineAlign = fentaNix.TBevelLineAlign.BOTTOM;
            this.tBevel1.LineColor = System.Drawing.Color.Silver;
            this.tBevel1.LineType = fentaNix.TBevelLineType.SIMPLE;
            this.tBevel1.Location = new System.Drawing.Point(0, 127);
            this.tBevel1.Name = "tBevel1";
            this.tBevel1.Size = new System.Drawing.Size(677, 1);
            this.tBevel1.TabIndex = 14;
            this.tBevel1.TabStop = false;
            this.tBevel1.Text = "tBevel1";
            // 
            // tLabel4
            // 
            this.tLabel4.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel4.Location = new System.Drawing.Point(10, 93);
            this.tLabel4.Name = "tLabel4";
            this.tLabel4.Size = new System.Drawing.Size(55, 24);
            this.tLabel4.TabIndex = 13;
            this.tLabel4.TabStop = false;
            this.tLabel4.Text = "Asunto";
            // 
            // EditAsunto
            // 
            this.EditAsunto.BackColor = System.Drawing.Color.White;
            this.EditAsunto.BorderColor = System.Drawing.Color.Silver;
            this.EditAsunto.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditAsunto.Comment = "";
            this.EditAsunto.CommentBold = true;
            this.EditAsunto.CommentColor = System.Drawing.Color.Black;
            this.EditAsunto.CommentItalic = false;
            this.EditAsunto.CommentWidth = 0;
            this.EditAsunto.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditAsunto.DataType = fentaNix.TEdit.TDataType.String;
            this.EditAsunto.Decimals = 0;
            this.EditAsunto.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditAsunto.ForeColor = System.Drawing.Color.Black;
            this.EditAsunto.Location = new System.Drawing.Point(71, 93);
            this.EditAsunto.MaxLength = 250;
            this.EditAsunto.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditAsunto.Multiline = false;
            this.EditAsunto.Name = "EditAsunto";
            this.EditAsunto.PermitirNegativos = true;
            this.EditAsunto.ReadOnly = false;
            this.EditAsunto.Size = new System.Drawing.Size(592, 24);
            this.EditAsunto.TabIndex = 3;
            this.EditAsunto.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditAsunto.UseDecimalSeparator = true;
            this.EditAsunto.UseSystemPasswordChar = false;
            // 
            // tLabel3
            // 
            this.tLabel3.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel3.Location = new System.Drawing.Point(10, 66);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new System.Drawing.Size(55, 24);
            this.tLabel3.TabIndex = 11;
            this.tLabel3.TabStop = false;
            this.tLabel3.Text = "CCO";
            // 
            // EditCCO
            // 
            this.EditCCO.BackColor = System.Drawing.Color.White;
            this.EditCCO.BorderColor = System.Drawing.Color.Silver;
            this.EditCCO.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditCCO.Comment = "";
            this.EditCCO.CommentBold = true;
            this.EditCCO.CommentColor = System.Drawing.Color.Black;
            this.EditCCO.CommentItalic = false;
            this.EditCCO.CommentWidth = 0;
            this.EditCCO.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditCCO.DataType = fentaNix.TEdit.TDataType.String;
            this.EditCCO.Decimals = 0;
            this.EditCCO.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditCCO.ForeColor = System.Drawing.Color.Black;
            this.EditCCO.Location = new System.Drawing.Point(71, 66);
            this.EditCCO.MaxLength = 250;
            this.EditCCO.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditCCO.Multiline = false;
            this.EditCCO.Name = "EditCCO";
            this.EditCCO.PermitirNegativos = true;
            this.EditCCO.ReadOnly = false;
            this.EditCCO.Size = new System.Drawing.Size(511, 24);
            this.EditCCO.TabIndex = 2;
            this.EditCCO.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditCCO.UseDecimalSeparator = true;
            this.EditCCO.UseSystemPasswordChar = false;
            // 
            // tLabel2
            // 
            this.tLabel2.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel2.Location = new System.Drawing.Point(10, 39);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(55, 24);
            this.tLabel2.TabIndex = 9;
            this.tLabel2.TabStop = false;
            this.tLabel2.Text = "CC";
            // 
            // EditCC
            // 
            this.EditCC.BackColor = System.Drawing.Color.White;
            this.EditCC.BorderColor = System.Drawing.Color.Silver;
            this.EditCC.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditCC.Comment = "";
            this.EditCC.CommentBold = true;
            this.EditCC.CommentColor = System.Drawing.Color.Black;
            this.EditCC.CommentItalic = false;
            this.EditCC.CommentWidth = 0;
            this.EditCC.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditCC.DataType = fentaNix.TEdit.TDataType.String;
            this.EditCC.Decimals = 0;
            this.EditCC.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditCC.ForeColor = System.Drawing.Color.Black;
            this.EditCC.Location = new System.Drawing.Point(71, 39);
            this.EditCC.MaxLength = 250;
            this.EditCC.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditCC.Multiline = false;
            this.EditCC.Name = "EditCC";
            this.EditCC.PermitirNegativos = true;
            this.EditCC.ReadOnly = false;
            this.EditCC.Size = new System.Drawing.Size(511, 24);
            this.EditCC.TabIndex = 1;
            this.EditCC.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditCC.UseDecimalSeparator = true;
            this.EditCC.UseSystemPasswordChar = false;
            // 
            // tLabel1
            // 
            this.tLabel1.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel1.Location = new System.Drawing.Point(10, 12);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(55, 24);
            this.tLabel1.TabIndex = 7;
            this.tLabel1.TabStop = false;
            this.tLabel1.Text = "Para";
            // 
            // EditPara
            // 
            this.EditPara.BackColor = System.Drawing.Color.White;
            this.EditPara.BorderColor = System.Drawing.Color.Silver;
            this.EditPara.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditPara.Comment = "";
            this.EditPara.CommentBold = true;
            this.EditPara.CommentColor = System.Drawing.Color.Black;
            this.EditPara.CommentItalic = false;
            this.EditPara.CommentWidth = 0;
            this.EditPara.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditPara.DataType = fentaNix.TEdit.TDataType.String;
            this.EditPara.Decimals = 0;
            this.EditPara.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditPara.ForeColor = System.Drawing.Color.Black;
            this.EditPara.Location = new System.Drawing.Point(71, 12);
            this.EditPara.MaxLength = 250;
            this.EditPara.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditPara.Multiline = false;
            this.EditPara.Name = "EditPara";
            this.EditPara.PermitirNegativos = true;
            this.EditPara.ReadOnly = false;
            this.EditPara.Size = new System.Drawing.Size(511, 24);
            this.EditPara.TabIndex = 0;
            this.EditPara.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditPara.UseDecimalSeparator = true;
            this.EditPara.UseSystemPasswordChar = false;
            // 
            // tLabel8
            // 
            this.tLabel8.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel8.Location = new System.Drawing.Point(8, 12);
            this.tLabel8.Name = "tLabel8";
            this.tLabel8.Size = new System.Drawing.Size(100, 24);
            this.tLabel8.TabIndex = 266;
            this.tLabel8.TabStop = false;
            this.tLabel8.Text = "Archivo adjunto";
            // 
            // LabelAdjunto
            // 
            this.LabelAdjunto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelAdjunto.BackColor = System.Drawing.Color.LightYellow;
            this.LabelAdjunto.BorderColor = System.Drawing.Color.Silver;
            this.LabelAdjunto.BorderDotSeparation = 1;
            this.LabelAdjunto.BorderDotted = false;
            this.LabelAdjunto.BorderVisible = true;
            this.LabelAdjunto.Comment = "";
            this.LabelAdjunto.CommentBold = true;
            this.LabelAdjunto.CommentColor = System.Drawing.Color.Gray;
            this.LabelAdjunto.CommentItalic = false;
            this.LabelAdjunto.Location = new System.Drawing.Point(114, 12);
            this.LabelAdjunto.Name = "LabelAdjunto";
            this.LabelAdjunto.Size = new System.Drawing.Size(387, 24);
            this.LabelAdjunto.TabIndex = 265;
            this.LabelAdjunto.TabStop = false;
            this.LabelAdjunto.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // EditTexto
            // 
            this.EditTexto.BackColor = System.Drawing.Color.White;
            this.EditTexto.BorderColor = System.Drawing.Color.White;
            this.EditTexto.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditTexto.Comment = "";
            this.EditTexto.CommentBold = true;
            this.EditTexto.CommentColor = System.Drawing.Color.Gray;
            this.EditTexto.CommentItalic = false;
            this.EditTexto.CommentWidth = 0;
            this.EditTexto.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditTexto.DataType = fentaNix.TEdit.TDataType.String;
            this.EditTexto.Decimals = 0;
            this.EditTexto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EditTexto.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditTexto.ForeColor = System.Drawing.Color.Black;
            this.EditTexto.Location = new System.Drawing.Point(0, 128);
            this.EditTexto.MaxLength = 600;
            this.EditTexto.MinimumSize = new System.Drawing.Size(0, 34);
            this.EditTexto.Multiline = true;
            this.EditTexto.Name = "EditTexto";
            this.EditTexto.PermitirNegativos = true;
            this.EditTexto.ReadOnly = false;
            this.EditTexto.Size = new System.Drawing.Size(677, 327);
            this.EditTexto.TabIndex = 1;
            this.EditTexto.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditTexto.UseDecimalSeparator = true;
            this.EditTexto.UseSystemPasswordChar = false;
            // 
            // TEditorEMail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(677, 503);
            this.Name = "TEditorEMail";
            this.Text = "EMail";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
        private System.Windows.Forms.Panel panel1;
        private TLabel tLabel4;
        private TEdit EditAsunto;
        private TLabel tLabel3;
        private TEdit EditCCO;
        private TLabel tLabel2;
        private TEdit EditCC;
        private TLabel tLabel1;
        private TEdit EditPara;
        private TEdit EditTexto;
        private TBevel tBevel1;
        /// <summary>
        /// tButton3, tButton2 and tButton1 pick addresses for BCC, CC and To respectively. Each has
        /// TabStop off, so Tab skips them.
        /// </summary>
        protected TButton tButton3;
        protected TButton tButton2;
        protected TButton tButton1;
        private TLabel tLabel8;
        private TBoxLabel LabelAdjunto;
    }
}
