/*
 * A dialog that edits only the observations text of one TPresupuestoOutCabecera, chosen by ID. The
 * constructor builds the controls and then loads the header into the multiline edit box. On
 * accept, the edited text is copied into the header and saved inside a database transaction that
 * also posts a PresupuestoOutModificado message. The base accept runs only when the transaction
 * returns no error.
 */
namespace fentaNix
{

    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    internal class TEditorPresupuestoOutObservaciones : TEditorForm
    {
        #region Members

        /// <summary>
        /// ID of the header being edited; SetParams sets it and every reload uses it.
        /// </summary>
        private int ID;
        /// <summary>
        /// Header loaded by Actualizar; only its Observaciones is changed and written back.
        /// </summary>
        TPresupuestoOutCabecera Cabecera = new TPresupuestoOutCabecera();

        #endregion Members
        private System.ComponentModel.IContainer components;
        private TEdit EditObservaciones;
        #region Initiation

        public TEditorPresupuestoOutObservaciones(int id)
        {
            // Controls must exist before SetParams, because Actualizar writes into
            // EditObservaciones.
            InitializeComponent();
            SetParams(id);
        }

        private void SetParams(int id)
        {
            ID = id;
            Actualizar();
        }

        #endregion Initiation

        #region Actualizar

        protected override void Actualizar()
        {
            TApp.SetWaitCursor();

            Cabecera.Select(ID);

            EditObservaciones.Text = Cabecera.Observaciones;
            // Focus goes to the text box so the user can type at once.
            ActiveControl = EditObservaciones;

            TApp.RestoreCursor();
        }

        #endregion Actualizar

        #region Aceptar

        protected override void Aceptar()
        {
            TApp.SetWaitCursor();

            Cabecera.Observaciones = EditObservaciones.ToString();

            // ExecuteTransaction runs Execute and returns an error text, where "" means success.
            string error = TApp.DB.ExecuteTransaction(Execute);

            // On failure the error is shown and base.Aceptar is not called.
            if (error == "")
            {
                base.Aceptar();
            }
            else MessageBox.Show(error, "Error");

            // The cursor is restored on both paths.
            TApp.RestoreCursor();
        }

        /// <summary>
        /// Writes only the observations column of this header, then posts a
        /// PresupuestoOutModificado message carrying its ID.
        /// </summary>
        private void Execute()
        {
            Cabecera.UpdateObservaciones();
            TCommands.SendMessage(new TMessage(TMessageType.PresupuestoOutModificado, Cabecera.ID));
        }

        #endregion Aceptar
        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.EditObservaciones = new TEdit();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new System.Drawing.Point(336, 10);
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point(417, 10);
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new System.Drawing.Point(0, 170);
            this.BasePanel2.Size = new System.Drawing.Size(504, 48);
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.EditObservaciones);
            this.BasePanel1.Size = new System.Drawing.Size(504, 170);
            // 
            // EditObservaciones
            // 
            this.EditObservaciones.BackColor = System.Drawing.Color.White;
            this.EditObservaciones.BorderColor = System.Drawing.Color.Silver;
            this.EditObservaciones.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditObservaciones.Comment = "";
            this.EditObservaciones.CommentBold = true;
            this.EditObservaciones.CommentColor = System.Drawing.Color.Gray;
            this.EditObservaciones.CommentItalic = false;
            this.EditObservaciones.CommentWidth = 0;
            this.EditObservaciones.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditObservaciones.DataType = TEdit.TDataType.String;
            this.EditObservaciones.Decimals = 0;
            this.EditObservaciones.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditObservaciones.ForeColor = System.Drawing.Color.Black;
            this.EditObservaciones.Location = new System.Drawing.Point(12, 12);
            this.EditObservaciones.MaxLength = 250;
            this.EditObservaciones.MinimumSize = new System.Drawing.Size(0, 34);
            this.EditObservaciones.Multiline = true;
            this.EditObservaciones.Name = "EditObservaciones";
            this.EditObservaciones.PermitirNegativos = true;
            this.EditObservaciones.ReadOnly = false;
            this.EditObservaciones.Size = new System.Drawing.Size(480, 147);
            this.EditObservaciones.TabIndex = 1;
            this.EditObservaciones.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditObservaciones.UseDecimalSeparator = true;
            this.EditObservaciones.UseSystemPasswordChar = false;
            // 
            // TEditorPresupuestoOutObservaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 218);
            this.Name = "TEditorPresupuestoOutObservaciones";
            this.Text = "Observaciones";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Designer generated code
        #endregion Dispose
    }
}
