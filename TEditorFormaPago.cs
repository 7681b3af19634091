/*
 * Edits one payment term held in a TFormaPago. Actualizar loads the record, or defaults when ID is
 * zero, into the edit controls. Aceptar copies the controls back, validates them and saves inside
 * a database transaction. The ID field is set once through the constructor and decides both which
 * record is loaded and which message is sent after saving. Loading, validation and saving all work
 * on the same TFormaPago, so each step sees what the previous one left in it.
 */
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace fentaNix
{
    /// <summary>
    /// Dialog that edits one payment term. DialogResult becomes OK only after a successful save.
    /// </summary>
    class TEditorFormaPago: TEditorForm
    {
        /// <summary>
        /// One instance is reused for the dialog's whole lifetime: Actualizar refills it and
        /// ValidarDatos overwrites its fields.
        /// </summary>
        TFormaPago FormaPago = new TFormaPago();
        /// <summary>
        /// Set only by SetParams; zero selects the new-record path in both Actualizar and Execute.
        /// </summary>
        private int ID;
        private IContainer components;
        private TEdit EditDescripcion;
        private TEdit EditVencimientos;
        private TEdit EditIntervalo;
        private TEdit EditInicio;
        private TCheckBox CheckRemesa;
        private TLabel tLabel4;
        private TLabel tLabel3;
        private TLabel tLabel2;
        private TLabel tLabel1;
        private System.Windows.Forms.Label label1;
        private TBevel tBevel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label LabelTitulo;

        public TEditorFormaPago(int id)
        {
            InitializeComponent();
            // Must follow InitializeComponent, because Actualizar writes into the controls that
            // InitializeComponent creates.
            SetParams(id);
        }

        private void SetParams(int id)
        {
            ID = id;
            Actualizar();
        }

        protected override void Actualizar()
        {
            TApp.SetWaitCursor();

            // ID zero means a new term, and Init fills the defaults; any other ID loads that
            // record.
            if (ID == 0)
            {
                FormaPago.Init();
                LabelTitulo.Text = "Nueva forma de pago";
            }
            else
            {
                FormaPago.Select(ID);
                LabelTitulo.Text = "Modificar forma de pago";
            }

            // The numeric fields are shown as plain integer text, matching the Integer DataType of
            // their edits.
            EditDescripcion.Text = FormaPago.Descripcion;
            EditVencimientos.Text = FormaPago.Vencimientos.ToString();
            EditIntervalo.Text = FormaPago.Intervalo.ToString();
            EditInicio.Text = FormaPago.Inicio.ToString();
            CheckRemesa.Checked = FormaPago.Remesa;

            // Focus returns to the description each time the data is reloaded.
            ActiveControl = EditDescripcion;

            TApp.RestoreCursor();
        }

        private bool ValidarDatos()
        {
            // The fields are copied into FormaPago before checking, so a rejected entry stays in
            // the object until Actualizar reloads it.
            FormaPago.Descripcion = EditDescripcion.ToString();
            FormaPago.Vencimientos = EditVencimientos.ToInt();
            FormaPago.Intervalo = EditIntervalo.ToInt();
            FormaPago.Inicio = EditInicio.ToInt();
            FormaPago.Remesa = CheckRemesa.Checked;

            // Starts empty; each failed check appends a line ending in a newline.
            string Mensaje = "";

            // Both checks gather their messages so one box lists every missing field. Intervalo
            // and Inicio are not checked here, so zero or negative values reach Save.
            if (FormaPago.Descripcion == "")
                Mensaje = "Falta la descripción\n";

            // Zero or negative instalments are rejected.
            if (FormaPago.Vencimientos <= 0)
                Mensaje += "Falta el número de vencimientos\n";

            if (Mensaje != "")
                MessageBox.Show(Mensaje, "Error de validación");

            // True only when neither check added a message.
            return Mensaje == "";
        }

        protected override void Aceptar()
        {
            TApp.SetWaitCursor();

            // When validation fails, nothing is saved and DialogResult is not set.
            if (ValidarDatos())
            {
                // Save and the notification run inside one transaction; a non-empty string
                // returned here is shown as the error and keeps the dialog open.
                string Error = FormaPago.Database.ExecuteTransaction(Execute);
                if (Error == "")
                    DialogResult = DialogResult.OK;
                else
                    MessageBox.Show(Error, "Error");
            }

            // Runs on both branches, after any message box has been closed.
            TApp.RestoreCursor();
        }

        private void Execute()
        {
            // Runs inside ExecuteTransaction, so a failure here is reported through Aceptar's
            // error string rather than closing the dialog.
            FormaPago.Save();
            // ID is still the value the dialog was opened with, so zero picks the insert message
            // even after Save; the message carries FormaPago.ID.
            TCommands.SendMessage(new TMessage((ID == 0) ? TMessageType.FormaPagoCreada : TMessageType.FormaPagoModificada, FormaPago.ID));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places every editor inside BasePanel1. Tab order runs description, instalments, first
        /// due date, interval, then the remittance check, even though the labels list interval
        /// below the first due date.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TEditorFormaPago));
            this.EditDescripcion = new fentaNix.TEdit();
            this.EditVencimientos = new fentaNix.TEdit();
            this.EditIntervalo = new fentaNix.TEdit();
            this.EditInicio = new fentaNix.TEdit();
            this.CheckRemesa = new fentaNix.TCheckBox();
            this.tLabel1 = new fentaNix.TLabel();
            this.tLabel2 = new fentaNix.TLabel();
            this.tLabel3 = new fentaNix.TLabel();
            this.tLabel4 = new fentaNix.TLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.tBevel1 = new fentaNix.TBevel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.LabelTitulo = new System.Windows.Forms.Label();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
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
            this.BasePanel2.Location = new System.Drawing.Point(0, 213);
            this.BasePanel2.Size = new System.Drawing.Size(400, 48);
            this.BasePanel2.TabIndex = 1;
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.label1);
            this.BasePanel1.Controls.Add(this.tBevel1);
            this.BasePanel1.Controls.Add(this.pictureBox1);
            this.BasePanel1.Controls.Add(this.LabelTitulo);
            this.BasePanel1.Controls.Add(this.tLabel4);
            this.BasePanel1.Controls.Add(this.tLabel3);
            this.BasePanel1.Controls.Add(this.tLabel2);
            this.BasePanel1.Controls.Add(this.tLabel1);
            this.BasePanel1.Controls.Add(this.EditDescripcion);
            this.BasePanel1.Controls.Add(this.EditVencimientos);
            this.BasePanel1.Controls.Add(this.EditIntervalo);
            this.BasePanel1.Controls.Add(this.EditInicio);
            this.BasePanel1.Controls.Add(this.CheckRemesa);
            this.BasePanel1.Size = new System.Drawing.Size(400, 213);
            this.BasePanel1.TabIndex = 0;
            // 
            // EditDescripcion
            // 
            this.EditDescripcion.BackColor = System.Drawing.Color.White;
            this.EditDescripcion.BorderColor = System.Drawing.Color.Silver;
            this.EditDescripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditDescripcion.Comment = "";
            this.EditDescripcion.CommentBold = true;
            this.EditDescripcion.CommentColor = System.Drawing.Color.Black;
            this.EditDescripcion.CommentItalic = false;
            this.EditDescripcion.CommentWidth = 0;
            this.EditDescripcion.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditDescripcion.DataType = fentaNix.TEdit.TDataType.String;
            this.EditDescripcion.Decimals = 0;
            this.EditDescripcion.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditDescripcion.ForeColor = System.Drawing.Color.Black;
            this.EditDescripcion.Location = new System.Drawing.Point(135, 68);
            this.EditDescripcion.MaxLength = 50;
            this.EditDescripcion.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditDescripcion.Multiline = false;
            this.EditDescripcion.Name = "EditDescripcion";
            this.EditDescripcion.PermitirNegativos = true;
            this.EditDescripcion.ReadOnly = false;
            this.EditDescripcion.Size = new System.Drawing.Size(251, 24);
            this.EditDescripcion.TabIndex = 0;
            this.EditDescripcion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditDescripcion.UseDecimalSeparator = true;
            this.EditDescripcion.UseSystemPasswordChar = false;
            // 
            // EditVencimientos
            // 
            this.EditVencimientos.BackColor = System.Drawing.Color.White;
            this.EditVencimientos.BorderColor = System.Drawing.Color.Silver;
            this.EditVencimientos.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditVencimientos.Comment = "";
            this.EditVencimientos.CommentBold = true;
            this.EditVencimientos.CommentColor = System.Drawing.Color.Black;
            this.EditVencimientos.CommentItalic = false;
            this.EditVencimientos.CommentWidth = 0;
            this.EditVencimientos.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditVencimientos.DataType = fentaNix.TEdit.TDataType.Integer;
            this.EditVencimientos.Decimals = 0;
            this.EditVencimientos.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditVencimientos.ForeColor = System.Drawing.Color.Black;
            this.EditVencimientos.Location = new System.Drawing.Point(135, 95);
            this.EditVencimientos.MaxLength = 18;
            this.EditVencimientos.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditVencimientos.Multiline = false;
            this.EditVencimientos.Name = "EditVencimientos";
            this.EditVencimientos.PermitirNegativos = true;
            this.EditVencimientos.ReadOnly = false;
            this.EditVencimientos.Size = new System.Drawing.Size(251, 24);
            this.EditVencimientos.TabIndex = 1;
            this.EditVencimientos.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditVencimientos.UseDecimalSeparator = true;
            this.EditVencimientos.UseSystemPasswordChar = false;
            // 
            // EditIntervalo
            // 
            this.EditIntervalo.BackColor = System.Drawing.Color.White;
            this.EditIntervalo.BorderColor = System.Drawing.Color.Silver;
            this.EditIntervalo.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditIntervalo.Comment = "";
            this.EditIntervalo.CommentBold = true;
            this.EditIntervalo.CommentColor = System.Drawing.Color.Black;
            this.EditIntervalo.CommentItalic = false;
            this.EditIntervalo.CommentWidth = 0;
            this.EditIntervalo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditIntervalo.DataType = fentaNix.TEdit.TDataType.Integer;
            this.EditIntervalo.Decimals = 0;
            this.EditIntervalo.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditIntervalo.ForeColor = System.Drawing.Color.Black;
            this.EditIntervalo.Location = new System.Drawing.Point(135, 149);
            this.EditIntervalo.MaxLength = 18;
            this.EditIntervalo.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditIntervalo.Multiline = false;
            this.EditIntervalo.Name = "EditIntervalo";
            this.EditIntervalo.PermitirNegativos = true;
            this.EditIntervalo.ReadOnly = false;
            this.EditIntervalo.Size = new System.Drawing.Size(251, 24);
            this.EditIntervalo.TabIndex = 3;
            this.EditIntervalo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditIntervalo.UseDecimalSeparator = true;
            this.EditIntervalo.UseSystemPasswordChar = false;
            // 
            // EditInicio
            // 
            this.EditInicio.BackColor = System.Drawing.Color.White;
            this.EditInicio.BorderColor = System.Drawing.Color.Silver;
            this.EditInicio.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditInicio.Comment = "";
            this.EditInicio.CommentBold = true;
            this.EditInicio.CommentColor = System.Drawing.Color.Black;
            this.EditInicio.CommentItalic = false;
            this.EditInicio.CommentWidth = 0;
            this.EditInicio.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditInicio.DataType = fentaNix.TEdit.TDataType.Integer;
            this.EditInicio.Decimals = 0;
            this.EditInicio.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditInicio.ForeColor = System.Drawing.Color.Black;
            this.EditInicio.Location = new System.Drawing.Point(135, 122);
            this.EditInicio.MaxLength = 18;
            this.EditInicio.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditInicio.Multiline = false;
            this.EditInicio.Name = "EditInicio";
            this.EditInicio.PermitirNegativos = true;
            this.EditInicio.ReadOnly = false;
            this.EditInicio.Size = new System.Drawing.Size(251, 24);
            this.EditInicio.TabIndex = 2;
            this.EditInicio.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditInicio.UseDecimalSeparator = true;
            this.EditInicio.UseSystemPasswordChar = false;
            // 
            // CheckRemesa
            // 
            this.CheckRemesa.BorderColor = System.Drawing.Color.Silver;
            this.CheckRemesa.Checked = false;
            this.CheckRemesa.CommentBold = true;
            this.CheckRemesa.CommentItalic = false;
            this.CheckRemesa.FalseColor = System.Drawing.Color.Black;
            this.CheckRemesa.FalseText = "No";
            this.CheckRemesa.ForeColor = System.Drawing.Color.Black;
            this.CheckRemesa.Location = new System.Drawing.Point(135, 176);
            this.CheckRemesa.Name = "CheckRemesa";
            this.CheckRemesa.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(200)))));
            this.CheckRemesa.Size = new System.Drawing.Size(251, 24);
            this.CheckRemesa.TabIndex = 4;
            this.CheckRemesa.Tag = 3;
            this.CheckRemesa.Text = "Incluir en las remesas bancarias";
            this.CheckRemesa.TrueColor = System.Drawing.Color.Black;
            this.CheckRemesa.TrueText = "Si";
            // 
            // tLabel1
            // 
            this.tLabel1.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel1.Location = new System.Drawing.Point(14, 68);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(115, 24);
            this.tLabel1.TabIndex = 207;
            this.tLabel1.TabStop = false;
            this.tLabel1.Text = "Descripción";
            // 
            // tLabel2
            // 
            this.tLabel2.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel2.Location = new System.Drawing.Point(14, 95);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(115, 24);
            this.tLabel2.TabIndex = 208;
            this.tLabel2.TabStop = false;
            this.tLabel2.Text = "Nº Vencimientos";
            // 
            // tLabel3
            // 
            this.tLabel3.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel3.Location = new System.Drawing.Point(14, 122);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new System.Drawing.Size(115, 24);
            this.tLabel3.TabIndex = 209;
            this.tLabel3.TabStop = false;
            this.tLabel3.Text = "1er vencimiento";
            // 
            // tLabel4
            // 
            this.tLabel4.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel4.Location = new System.Drawing.Point(14, 149);
            this.tLabel4.Name = "tLabel4";
            this.tLabel4.Size = new System.Drawing.Size(115, 24);
            this.tLabel4.TabIndex = 210;
            this.tLabel4.TabStop = false;
            this.tLabel4.Text = "Intervalo";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(53, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(309, 15);
            this.label1.TabIndex = 271;
            this.label1.Text = "Teclado : Aceptar (Ctrl+S) | Cancelar (Esc) | Actualizar (F5)";
            // 
            // tBevel1
            // 
            this.tBevel1.DotLength = 1;
            this.tBevel1.DottedSeparation = 1;
            this.tBevel1.LineAlign = fentaNix.TBevelLineAlign.BOTTOM;
            this.tBevel1.LineColor = System.Drawing.Color.Silver;
            this.tBevel1.LineType = fentaNix.TBevelLineType.DOTTED;
            this.tBevel1.Location = new System.Drawing.Point(14, 56);
            this.tBevel1.Name = "tBevel1";
            this.tBevel1.Size = new System.Drawing.Size(372, 1);
            this.tBevel1.TabIndex = 270;
            this.tBevel1.TabStop = false;
            this.tBevel1.Text = "tBevel1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(14, 13);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 269;
            this.pictureBox1.TabStop = false;
            // 
            // LabelTitulo
            // 
            this.LabelTitulo.AutoSize = true;
            this.LabelTitulo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTitulo.Location = new System.Drawing.Point(52, 13);
            this.LabelTitulo.Name = "LabelTitulo";
            this.LabelTitulo.Size = new System.Drawing.Size(157, 20);
            this.LabelTitulo.TabIndex = 268;
            this.LabelTitulo.Text = "Editar forma de pago";
            // 
            // TEditorFormaPago
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 261);
            this.Name = "TEditorFormaPago";
            this.Text = "Forma de pago";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.BasePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
