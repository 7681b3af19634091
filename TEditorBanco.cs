/*
 * Dialog that loads one bank into three edit boxes, copies them back and saves them. The
 * constructor stores the ID and calls Actualizar, which either resets Banco (ID 0) or selects the
 * stored record, then fills the boxes. On Aceptar, ValidarDatos copies the boxes into the same
 * Banco object and requires a name. Only if that check passes is Banco handed to
 * TApp.DB.SaveBanco, and an empty error string from it sends a created or modified message and
 * closes with OK.
 */
using System.Linq;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Dialog that creates or edits one bank by its ID.
    /// </summary>
    class TEditorBanco : TEditorForm
    {

        int ID;
        /// <summary>
        /// One instance serves the whole dialog: Actualizar fills it from the record and
        /// ValidarDatos overwrites its fields from the boxes before saving.
        /// </summary>
        TBanco Banco = new TBanco();

        public TEditorBanco(int id)
        {
            InitializeComponent();
            SetParams(id);
        }

        void SetParams(int id)
        {
            ID = id;
            Actualizar();
        }

        protected override void Actualizar()
        {
            TApp.SetWaitCursor();

            // An ID of zero starts a blank bank; any other value loads that record.
            if (ID == 0)
            {
                Banco.Init();
                this.Text = "Nuevo banco";
            }
            else
            {
                Banco.Select(ID);
                this.Text = "Modificar banco";
            }

            EditEntidad.Text = Banco.GetEntidadString();
            EditNombre.Text = Banco.Nombre;
            EditBIC.Text = Banco.BIC;

            this.ActiveControl = EditEntidad;

            TApp.RestoreCursor();
        }

        private bool ValidarDatos()
        {
            // Fields are copied into Banco before the check, so a failed check still leaves Banco
            // holding the typed values; EditEntidad takes at most four digits and no negatives.
            Banco.Entidad = EditEntidad.ToInt();
            Banco.Nombre = EditNombre.ToString();
            Banco.BIC = EditBIC.ToString();

            string error = "";
            // Only the name is required.
            if (Banco.Nombre == "") error += "Falta el nombre\n";

            if (error != "")
                MessageBox.Show(error);

            return (error == "");
        }

        protected override void Aceptar()
        {
            if (ValidarDatos())
            {
                // An empty string from SaveBanco means success; any other text is shown and the
                // dialog stays open for correction.
                string error = TApp.DB.SaveBanco(Banco);

                if (error == "")
                {
                    // Sent only after a successful save, so Banco.ID is the stored record's id.
                    TCommands.SendMessage(new TMessage(ID == 0 ? TMessageType.BANCO_CREADO : TMessageType.BANCO_MODIFICADO, Banco.ID));
                    this.DialogResult = DialogResult.OK;
                }
                else
                    MessageBox.Show(error);
            }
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
            this.tLabel1 = new TLabel();
            this.tLabel2 = new TLabel();
            this.tLabel3 = new TLabel();
            this.EditEntidad = new TEdit();
            this.EditNombre = new TEdit();
            this.EditBIC = new TEdit();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new System.Drawing.Point(264, 10);
            this.BotonAceptar.TabIndex = 0;
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point(345, 10);
            this.BotonCancelar.TabIndex = 1;
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new System.Drawing.Point(0, 107);
            this.BasePanel2.Size = new System.Drawing.Size(433, 48);
            this.BasePanel2.TabIndex = 1;
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.tLabel1);
            this.BasePanel1.Controls.Add(this.tLabel2);
            this.BasePanel1.Controls.Add(this.tLabel3);
            this.BasePanel1.Controls.Add(this.EditEntidad);
            this.BasePanel1.Controls.Add(this.EditNombre);
            this.BasePanel1.Controls.Add(this.EditBIC);
            this.BasePanel1.Size = new System.Drawing.Size(433, 107);
            this.BasePanel1.TabIndex = 0;
            // 
            // tLabel1
            // 
            this.tLabel1.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel1.Location = new System.Drawing.Point(12, 14);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(69, 24);
            this.tLabel1.TabIndex = 10;
            this.tLabel1.TabStop = false;
            this.tLabel1.Text = "Entidad";
            // 
            // tLabel2
            // 
            this.tLabel2.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel2.Location = new System.Drawing.Point(12, 41);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(69, 24);
            this.tLabel2.TabIndex = 11;
            this.tLabel2.TabStop = false;
            this.tLabel2.Text = "Nombre";
            // 
            // tLabel3
            // 
            this.tLabel3.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel3.Location = new System.Drawing.Point(12, 68);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new System.Drawing.Size(69, 24);
            this.tLabel3.TabIndex = 12;
            this.tLabel3.TabStop = false;
            this.tLabel3.Text = "BIC/SWIFT";
            // 
            // EditEntidad
            // 
            this.EditEntidad.BackColor = System.Drawing.Color.White;
            this.EditEntidad.BorderColor = System.Drawing.Color.Silver;
            this.EditEntidad.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditEntidad.Comment = "";
            this.EditEntidad.CommentBold = true;
            this.EditEntidad.CommentColor = System.Drawing.Color.Black;
            this.EditEntidad.CommentItalic = false;
            this.EditEntidad.CommentWidth = 0;
            this.EditEntidad.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditEntidad.DataType = TEdit.TDataType.Integer;
            this.EditEntidad.Decimals = 0;
            this.EditEntidad.FocusedBackColor = System.Drawing.Color.FromArgb(255, 255, 200);
            this.EditEntidad.ForeColor = System.Drawing.Color.Black;
            this.EditEntidad.Location = new System.Drawing.Point(87, 14);
            this.EditEntidad.MaxLength = 4;
            this.EditEntidad.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditEntidad.Multiline = false;
            this.EditEntidad.Name = "EditEntidad";
            this.EditEntidad.PermitirNegativos = false;
            this.EditEntidad.ReadOnly = false;
            this.EditEntidad.Size = new System.Drawing.Size(80, 24);
            this.EditEntidad.TabIndex = 0;
            this.EditEntidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditEntidad.UseDecimalSeparator = false;
            this.EditEntidad.UseSystemPasswordChar = false;
            // 
            // EditNombre
            // 
            this.EditNombre.BackColor = System.Drawing.Color.White;
            this.EditNombre.BorderColor = System.Drawing.Color.Silver;
            this.EditNombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditNombre.Comment = "";
            this.EditNombre.CommentBold = true;
            this.EditNombre.CommentColor = System.Drawing.Color.Black;
            this.EditNombre.CommentItalic = false;
            this.EditNombre.CommentWidth = 0;
            this.EditNombre.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditNombre.DataType = TEdit.TDataType.String;
            this.EditNombre.Decimals = 0;
            this.EditNombre.FocusedBackColor = System.Drawing.Color.FromArgb(255, 255, 200);
            this.EditNombre.ForeColor = System.Drawing.Color.Black;
            this.EditNombre.Location = new System.Drawing.Point(87, 41);
            this.EditNombre.MaxLength = 50;
            this.EditNombre.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditNombre.Multiline = false;
            this.EditNombre.Name = "EditNombre";
            this.EditNombre.PermitirNegativos = true;
            this.EditNombre.ReadOnly = false;
            this.EditNombre.Size = new System.Drawing.Size(333, 24);
            this.EditNombre.TabIndex = 1;
            this.EditNombre.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditNombre.UseDecimalSeparator = true;
            this.EditNombre.UseSystemPasswordChar = false;
            // 
            // EditBIC
            // 
            this.EditBIC.BackColor = System.Drawing.Color.White;
            this.EditBIC.BorderColor = System.Drawing.Color.Silver;
            this.EditBIC.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditBIC.Comment = "";
            this.EditBIC.CommentBold = true;
            this.EditBIC.CommentColor = System.Drawing.Color.Black;
            this.EditBIC.CommentItalic = false;
            this.EditBIC.CommentWidth = 0;
            this.EditBIC.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditBIC.DataType = TEdit.TDataType.String;
            this.EditBIC.Decimals = 0;
            this.EditBIC.FocusedBackColor = System.Drawing.Color.FromArgb(255, 255, 200);
            this.EditBIC.ForeColor = System.Drawing.Color.Black;
            this.EditBIC.Location = new System.Drawing.Point(87, 68);
            this.EditBIC.MaxLength = 11;
            this.EditBIC.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditBIC.Multiline = false;
            this.EditBIC.Name = "EditBIC";
            this.EditBIC.PermitirNegativos = true;
            this.EditBIC.ReadOnly = false;
            this.EditBIC.Size = new System.Drawing.Size(160, 24);
            this.EditBIC.TabIndex = 2;
            this.EditBIC.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditBIC.UseDecimalSeparator = true;
            this.EditBIC.UseSystemPasswordChar = false;
            // 
            // TEditorBanco
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(433, 155);
            this.Name = "TEditorBanco";
            this.Text = "Banco";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private TLabel tLabel1;
        private TLabel tLabel2;
        private TLabel tLabel3;
        private TEdit EditEntidad;
        private TEdit EditNombre;
        private TEdit EditBIC;

    }
}
