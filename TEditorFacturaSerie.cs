/*
 * Edits one invoice series in a dialog. The constructor stores the ID and fills the form through
 * Actualizar. Aceptar validates the typed suffix and then runs Execute inside a database
 * transaction. Execute saves the series and broadcasts a created or modified message carrying its
 * ID. The Serie field is the one record shared by all these steps, so Save writes back whatever
 * Actualizar loaded, with only Sufijo changed here.
 */
using System;
using System.Windows.Forms;

namespace fentaNix
{
    #region  Clase TEditorFacturaSerie
    /// <summary>
    /// Dialog that creates a series when id is 0 or edits the series with that ID; only the suffix
    /// is edited.
    /// </summary>
    internal class TEditorFacturaSerie : TEditorForm
    {
        /// <summary>
        /// Set once in SetParams; it picks both the load path in Actualizar and the message type in
        /// Execute.
        /// </summary>
        int ID;

        TFacturaSerie Serie = new TFacturaSerie();

        private System.ComponentModel.IContainer components = null;
        private TEdit EditSufijo;
        private System.Windows.Forms.Label label1;
        private TBevel tBevel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label LabelTitulo;
        private TLabel tLabel1;

        #region  Administracion
        public TEditorFacturaSerie(int id)
        {
            InitializeComponent();
            // Must run after InitializeComponent, because Actualizar writes to LabelTitulo and
            // EditSufijo, which are created there.
            SetParams(id);
        }
        void SetParams(int id)
        {
            ID = id;
            Actualizar();
        }
        #endregion

        #region  Internas
        /// <summary>
        /// ID 0 starts a blank series and any other ID loads that series, replacing whatever was
        /// typed.
        /// </summary>
        protected override void Actualizar()
        {
            TApp.SetWaitCursor();
            if (ID == 0)
            {
                Serie.Inicializar();
                LabelTitulo.Text = "Nueva serie de facturación";
            }
            else
            {
                Serie.Select(ID);
                LabelTitulo.Text = "Modificar serie de facturación";
            }
            EditSufijo.Text = Serie.Sufijo;
            // Focus goes to the suffix field so typing starts there right away.
            ActiveControl = EditSufijo;
            TApp.RestoreCursor();
        }

        /// <summary>
        /// The dialog closes with OK only if validation passes and the transaction returns an empty
        /// message; otherwise the message is shown and the dialog stays open.
        /// </summary>
        protected override void Aceptar()
        {
            TApp.SetWaitCursor();
            if (ValidarDatos())
            {
                string msg = TApp.DB.ExecuteTransaction(Execute);
                if (msg == "")
                    DialogResult = DialogResult.OK;
                else
                    MessageBox.Show(msg);
            }
            // Reached after both a failed check and a completed transaction, so the wait cursor is
            // undone on either outcome.
            TApp.RestoreCursor();
        }

        bool ValidarDatos()
        {
            // Serie takes the typed value before the check, so it keeps it even when validation
            // fails.
            Serie.Sufijo = EditSufijo.ToString();

            string msg = "";
            // Checks accumulate as lines in msg, so further checks can append their own line
            // before the single message box.
            if (Serie.Sufijo == "") msg += "-Falta el sufijo\n";

            if (msg != "")
                MessageBox.Show(msg);

            // True only when no message was built, which also means no box was shown.
            return msg == "";
        }

        void Execute()
        {
            Serie.Save();
            // The message type follows the dialog's ID, so a new series sends an insert message
            // even after Save.
            TCommands.SendMessage(new TMessage(ID == 0 ? TMessageType.SerieFacturacionCreada : TMessageType.SerieFacturacionModificada, Serie.ID));
        }
        #endregion

        #region  Codigo generado automaticamente
        /// <summary>
        /// Disposes the designer container only when called with disposing true, then lets the base
        /// form release its own resources.
        /// </summary>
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
        /// <summary>
        /// Builds the layout; EditSufijo is a string field limited to 15 characters.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TEditorFacturaSerie));
            this.EditSufijo = new TEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.tBevel1 = new TBevel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.LabelTitulo = new System.Windows.Forms.Label();
            this.tLabel1 = new TLabel();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new System.Drawing.Point(210, 10);
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point(291, 10);
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new System.Drawing.Point(0, 106);
            this.BasePanel2.Size = new System.Drawing.Size(384, 48);
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.tLabel1);
            this.BasePanel1.Controls.Add(this.label1);
            this.BasePanel1.Controls.Add(this.tBevel1);
            this.BasePanel1.Controls.Add(this.pictureBox1);
            this.BasePanel1.Controls.Add(this.LabelTitulo);
            this.BasePanel1.Controls.Add(this.EditSufijo);
            this.BasePanel1.Size = new System.Drawing.Size(384, 106);
            // 
            // EditSufijo
            // 
            this.EditSufijo.BackColor = System.Drawing.Color.White;
            this.EditSufijo.BorderColor = System.Drawing.Color.Silver;
            this.EditSufijo.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditSufijo.Comment = "";
            this.EditSufijo.CommentBold = true;
            this.EditSufijo.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.EditSufijo.CommentItalic = false;
            this.EditSufijo.CommentWidth = 0;
            this.EditSufijo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditSufijo.DataType = TEdit.TDataType.String;
            this.EditSufijo.Decimals = 2;
            this.EditSufijo.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditSufijo.ForeColor = System.Drawing.Color.Black;
            this.EditSufijo.Location = new System.Drawing.Point(210, 69);
            this.EditSufijo.MaxLength = 15;
            this.EditSufijo.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditSufijo.Multiline = false;
            this.EditSufijo.Name = "EditSufijo";
            this.EditSufijo.PermitirNegativos = true;
            this.EditSufijo.ReadOnly = false;
            this.EditSufijo.Size = new System.Drawing.Size(156, 24);
            this.EditSufijo.TabIndex = 4;
            this.EditSufijo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditSufijo.UseDecimalSeparator = true;
            this.EditSufijo.UseSystemPasswordChar = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(57, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(309, 15);
            this.label1.TabIndex = 267;
            this.label1.Text = "Teclado : Aceptar (Ctrl+S) | Cancelar (Esc) | Actualizar (F5)";
            // 
            // tBevel1
            // 
            this.tBevel1.DotLength = 1;
            this.tBevel1.DottedSeparation = 1;
            this.tBevel1.LineAlign = TBevelLineAlign.TOP;
            this.tBevel1.LineColor = System.Drawing.Color.Silver;
            this.tBevel1.LineType = TBevelLineType.DOTTED;
            this.tBevel1.Location = new System.Drawing.Point(18, 57);
            this.tBevel1.Name = "tBevel1";
            this.tBevel1.Size = new System.Drawing.Size(348, 1);
            this.tBevel1.TabIndex = 266;
            this.tBevel1.TabStop = false;
            this.tBevel1.Text = "tBevel1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(18, 14);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 265;
            this.pictureBox1.TabStop = false;
            // 
            // LabelTitulo
            // 
            this.LabelTitulo.AutoSize = true;
            this.LabelTitulo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTitulo.Location = new System.Drawing.Point(56, 14);
            this.LabelTitulo.Name = "LabelTitulo";
            this.LabelTitulo.Size = new System.Drawing.Size(191, 20);
            this.LabelTitulo.TabIndex = 264;
            this.LabelTitulo.Text = "Editar serie de facturación";
            // 
            // tLabel1
            // 
            this.tLabel1.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel1.Location = new System.Drawing.Point(18, 69);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(186, 24);
            this.tLabel1.TabIndex = 268;
            this.tLabel1.TabStop = false;
            this.tLabel1.Text = "Prefijo";
            // 
            // TEditorFacturaSerie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 154);
            this.Name = "TEditorFacturaSerie";
            this.Text = "Serie de facturación";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.BasePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
    #endregion
}
