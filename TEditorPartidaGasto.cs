/*
 * Dialog that creates or edits one expense category, identified by the id passed to the
 * constructor. Actualizar initialises or loads the shared Partida object and copies its code and
 * description into the edit fields. Aceptar copies the fields back and requires a description. It
 * then saves and broadcasts a created or modified message inside one database transaction.
 */
using System.Linq;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Dialog that creates or edits one expense category by its ID.
    /// </summary>
    class TEditorPartidaGasto : TEditorForm
    {

        /// <summary>
        /// Id passed at construction, where zero means a new category. It is not updated after
        /// saving.
        /// </summary>
        int ID;
        /// <summary>
        /// Shared record: Actualizar and ValidarDatos fill it, and Execute saves it.
        /// </summary>
        TPartidaGasto Partida = new TPartidaGasto();

        public TEditorPartidaGasto(int id)
        {
            InitializeComponent();
            SetParams(id);
        }

        void SetParams( int id )
        {
            ID = id;
            Actualizar();
        }

        protected override void Actualizar()
        {
            TApp.SetWaitCursor();

                // An ID of zero starts a blank category; any other value loads that record.
                if (ID == 0)
                {
                    Partida.Init();
                    LabelTitulo.Text = "Nueva partida de gasto";
                }
                else
                {
                    Partida.Select(ID);
                    LabelTitulo.Text = "Modificar partda de gasto";
                }

                EditCodigo.Text = Partida.Codigo;
                EditDescripcion.Text = Partida.Descripcion;

                 // Focus returns to the code field on every reload.
                 this.ActiveControl = EditCodigo;

            TApp.RestoreCursor();
        }


        protected override void Aceptar()
        {
            // The wait cursor covers validation and the transaction, and it is restored even when
            // validation fails.
            TApp.SetWaitCursor();

            if (ValidarDatos())
            {
                // Save and message run in one transaction. An empty error string means it
                // committed and the dialog closes with OK; otherwise the dialog stays open and
                // shows the error.
                string error = Partida.Database.ExecuteTransaction((Execute));

                if (error == "")
                    this.DialogResult = DialogResult.OK;
                else
                    MessageBox.Show(error);

            }

            TApp.RestoreCursor();
        }

        /// <summary>
        /// Copies the fields into Partida before checking them, so Partida holds the typed values
        /// even when validation fails. Error lines accumulate and are shown together in one message
        /// box.
        /// </summary>
        private bool ValidarDatos()
        {

            Partida.Codigo = EditCodigo.ToString();
            Partida.Descripcion = EditDescripcion.ToString();

            string error = "";
            // Only the description is required; an empty code is accepted.
            if (Partida.Descripcion == "") error += "Falta la descripción\n";

            if (error != "")
                MessageBox.Show(error);

            return (error == "");

        }



        /// <summary>
        /// Runs as the transaction body passed to ExecuteTransaction. The save comes before the
        /// message, so the message carries the id as it stands after the save.
        /// </summary>
        private void Execute()
        {
            Partida.Save();

            // ID is the value the dialog was opened with, so zero announces a creation. Partida.ID
            // is sent so that listeners receive the id of the saved record.
            TCommands.SendMessage(new TMessage(ID == 0 ? TMessageType.PartidaGastoCreada : TMessageType.PartidaGastoModificada, Partida.ID));
        }

        /// <summary>
        /// Releases the designer container only when called with disposing true, then lets the base
        /// form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the title, icon and keyboard hint at the top, a dotted separator, and
        /// then the code and description fields, limited to 30 and 50 characters.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TEditorPartidaGasto));
            this.tLabel2 = new TLabel();
            this.tLabel1 = new TLabel();
            this.EditCodigo = new TEdit();
            this.EditDescripcion = new TEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.tBevel1 = new TBevel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.LabelTitulo = new System.Windows.Forms.Label();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new System.Drawing.Point(329, 10);
            this.BotonAceptar.TabIndex = 0;
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point(410, 10);
            this.BotonCancelar.TabIndex = 1;
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new System.Drawing.Point(0, 136);
            this.BasePanel2.Size = new System.Drawing.Size(500, 48);
            this.BasePanel2.TabIndex = 1;
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.label1);
            this.BasePanel1.Controls.Add(this.tBevel1);
            this.BasePanel1.Controls.Add(this.pictureBox1);
            this.BasePanel1.Controls.Add(this.LabelTitulo);
            this.BasePanel1.Controls.Add(this.tLabel2);
            this.BasePanel1.Controls.Add(this.tLabel1);
            this.BasePanel1.Controls.Add(this.EditCodigo);
            this.BasePanel1.Controls.Add(this.EditDescripcion);
            this.BasePanel1.Size = new System.Drawing.Size(500, 136);
            this.BasePanel1.TabIndex = 0;
            // 
            // tLabel2
            // 
            this.tLabel2.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel2.Location = new System.Drawing.Point(12, 97);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(93, 24);
            this.tLabel2.TabIndex = 10;
            this.tLabel2.TabStop = false;
            this.tLabel2.Text = "Descripción";
            // 
            // tLabel1
            // 
            this.tLabel1.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel1.Location = new System.Drawing.Point(12, 70);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(93, 24);
            this.tLabel1.TabIndex = 9;
            this.tLabel1.TabStop = false;
            this.tLabel1.Text = "Código";
            // 
            // EditCodigo
            // 
            this.EditCodigo.BackColor = System.Drawing.Color.White;
            this.EditCodigo.BorderColor = System.Drawing.Color.Silver;
            this.EditCodigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditCodigo.Comment = "";
            this.EditCodigo.CommentBold = true;
            this.EditCodigo.CommentColor = System.Drawing.Color.Black;
            this.EditCodigo.CommentItalic = false;
            this.EditCodigo.CommentWidth = 0;
            this.EditCodigo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditCodigo.DataType = TEdit.TDataType.String;
            this.EditCodigo.Decimals = 0;
            this.EditCodigo.FocusedBackColor = System.Drawing.Color.FromArgb(255, 255, 200);
            this.EditCodigo.ForeColor = System.Drawing.Color.Black;
            this.EditCodigo.Location = new System.Drawing.Point(111, 70);
            this.EditCodigo.MaxLength = 30;
            this.EditCodigo.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditCodigo.Multiline = false;
            this.EditCodigo.Name = "EditCodigo";
            this.EditCodigo.PermitirNegativos = true;
            this.EditCodigo.ReadOnly = false;
            this.EditCodigo.Size = new System.Drawing.Size(374, 24);
            this.EditCodigo.TabIndex = 0;
            this.EditCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditCodigo.UseDecimalSeparator = true;
            this.EditCodigo.UseSystemPasswordChar = false;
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
            this.EditDescripcion.DataType = TEdit.TDataType.String;
            this.EditDescripcion.Decimals = 0;
            this.EditDescripcion.FocusedBackColor = System.Drawing.Color.FromArgb(255, 255, 200);
            this.EditDescripcion.ForeColor = System.Drawing.Color.Black;
            this.EditDescripcion.Location = new System.Drawing.Point(111, 97);
            this.EditDescripcion.MaxLength = 50;
            this.EditDescripcion.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditDescripcion.Multiline = false;
            this.EditDescripcion.Name = "EditDescripcion";
            this.EditDescripcion.PermitirNegativos = true;
            this.EditDescripcion.ReadOnly = false;
            this.EditDescripcion.Size = new System.Drawing.Size(374, 24);
            this.EditDescripcion.TabIndex = 1;
            this.EditDescripcion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditDescripcion.UseDecimalSeparator = true;
            this.EditDescripcion.UseSystemPasswordChar = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(51, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(309, 15);
            this.label1.TabIndex = 275;
            this.label1.Text = "Teclado : Aceptar (Ctrl+S) | Cancelar (Esc) | Actualizar (F5)";
            // 
            // tBevel1
            // 
            this.tBevel1.DotLength = 1;
            this.tBevel1.DottedSeparation = 1;
            this.tBevel1.LineAlign = TBevelLineAlign.TOP;
            this.tBevel1.LineColor = System.Drawing.Color.Silver;
            this.tBevel1.LineType = TBevelLineType.DOTTED;
            this.tBevel1.Location = new System.Drawing.Point(12, 58);
            this.tBevel1.Name = "tBevel1";
            this.tBevel1.Size = new System.Drawing.Size(472, 1);
            this.tBevel1.TabIndex = 274;
            this.tBevel1.TabStop = false;
            this.tBevel1.Text = "tBevel1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 15);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 273;
            this.pictureBox1.TabStop = false;
            // 
            // LabelTitulo
            // 
            this.LabelTitulo.AutoSize = true;
            this.LabelTitulo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTitulo.Location = new System.Drawing.Point(50, 15);
            this.LabelTitulo.Name = "LabelTitulo";
            this.LabelTitulo.Size = new System.Drawing.Size(168, 20);
            this.LabelTitulo.TabIndex = 272;
            this.LabelTitulo.Text = "Editar partida de gasto";
            // 
            // TEditorPartidaGasto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 184);
            this.Name = "TEditorPartidaGasto";
            this.Text = "Partida de gasto";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.BasePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private TLabel tLabel2;
        private TLabel tLabel1;
        private TEdit EditCodigo;
        private TEdit EditDescripcion;
        private System.Windows.Forms.Label label1;
        private TBevel tBevel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label LabelTitulo;

    }
}
