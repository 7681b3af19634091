/*
 * Loads one user into a form, checks what was typed and saves it. The constructor stores the id
 * and fills the boxes through Actualizar. Aceptar runs ValidarDatos, which copies the boxes into
 * the shared Usuario object, and then runs Execute inside a database transaction. ClaveInicial
 * carries the loaded password from Actualizar to ValidarDatos.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Editor for one user. An id of 0 creates a new user; any other id loads and edits the stored
    /// one.
    /// </summary>
    internal class TEditorUsuario : TEditorForm
    {
        /// <summary>
        /// One instance serves load, validation and save. ValidarDatos overwrites its fields before
        /// checking them, so a rejected entry still leaves the typed values in memory.
        /// </summary>
        private TUsuario Usuario = new TUsuario();
        /// <summary>
        /// This is the id the form was opened with, and nothing here changes it after Save.
        /// Execute's created-or-modified choice therefore follows the opening id.
        /// </summary>
        private int ID;
        private string ClaveInicial = "";
        private IContainer components;
        private TEdit EditClave2;
        private TEdit EditClave1;
        private TEdit EditNombre;
        private TEdit EditDescripcion;
        private TLabel tLabel4;
        private TLabel tLabel3;
        private TLabel tLabel2;
        private TLabel tLabel1;

        public TEditorUsuario(int id)
        {
            this.InitializeComponent();
            // This must come after InitializeComponent, because Actualizar writes into the edit
            // boxes, which only exist once it has run.
            this.SetParams(id);
        }

        private void SetParams(int id)
        {
            this.ID = id;
            this.Actualizar();
        }

        protected override void Actualizar()
        {
            TApp.SetWaitCursor();

            // For example, id 0 runs Init and gives the title "Nuevo", while id 7 runs Select(7)
            // and puts AsString into the title.
            if (ID == 0)
            {
                this.Usuario.Init();
                this.Text = "Nuevo";
            }

            else
            {
                this.Usuario.Select(this.ID);
                this.Text = "Modificar: " + this.Usuario.AsString();
            }

            // The stored password is kept aside and the two password boxes always start empty, so
            // the current password is never shown.
            this.ClaveInicial = Usuario.Clave;
            this.EditDescripcion.Text = Usuario.Descripcion;
            this.EditNombre.Text = Usuario.Nombre;
            this.EditClave1.Text = "";
            this.EditClave2.Text = "";

            // Focus starts on the box with TabIndex 0, the first field in tab order.
            this.ActiveControl = this.EditDescripcion;

            TApp.RestoreCursor();
        }

        private bool ValidarDatos()
        {
            // Both boxes are read into locals before Usuario changes, so the mismatch check below
            // sees exactly what was typed.
            string clave1 = this.EditClave1.ToString();
            string clave2 = this.EditClave2.ToString();

            this.Usuario.Descripcion = this.EditDescripcion.ToString();
            this.Usuario.Nombre = this.EditNombre.ToString();
            // An empty first box falls back to the stored password, so editing only the
            // description or name needs no retyping.
            this.Usuario.Clave = clave1 != ""
                                    ? clave1
                                    : this.ClaveInicial;


            // Messages are appended with line breaks. For example, an empty name with password
            // boxes "a" and "b" gives "Falta el nombre\nLas claves no coinciden\n".
            string error = "";

            if (this.Usuario.Descripcion == "")
            {
                error = "Falta la descripción\n";
            }

            if (this.Usuario.Nombre == "")
            {
                error += "Falta el nombre\n";
            }

            // This only fails when nothing was typed and no password was stored before.
            if (this.Usuario.Clave == "")
            {
                error += "Falta la clave\n";
            }

            // The raw boxes are compared, not Usuario.Clave, so text typed only in the
            // confirmation box is also rejected.
            if (clave1 != clave2)
            {
                error += "Las claves no coinciden\n";
            }

            // All failures are gathered and shown together in a single message.
            if (error != "")
            {
                MessageBox.Show(error, "Error de validación");
            }

            // This is true only when no check added text. For example, an existing user with both
            // password boxes left empty passes, keeping ClaveInicial.
            return error == "";
        }

        protected override void Aceptar()
        {
            TApp.SetWaitCursor();

            // On failed validation no transaction runs and the form stays open.
            if (this.ValidarDatos())
            {
                // Save and notification run in one transaction. An empty result means success; any
                // other text is shown as the error and the form stays open.
                var result = TApp.DB.ExecuteTransaction(this.Execute);

                if (result == "")
                {
                    // This is reached only when the transaction returned an empty string.
                    base.Aceptar();
                }

                else
                {
                    MessageBox.Show(result, "Error");
                }
            }

            // The cursor is restored on both outcomes, including a failed validation.
            TApp.RestoreCursor();
        }

        /// <summary>
        /// Created or modified is decided by the id the form was opened with. The message carries
        /// the user's id as it is after Save.
        /// </summary>
        private void Execute()
        {
            // Save comes first, so the message below reads the id as it is after saving.
            this.Usuario.Save();
            TCommands.SendMessage(
            new TMessage(

                this.ID == 0
                    ? TMessageType.USUARIO_CREADO
                    : TMessageType.USUARIO_MODIFICADO,

                this.Usuario.Id
            ));
        }

        #region Windows Forms Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it can be null here.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TEditorUsuario));
            this.EditDescripcion = new fentaNix.TEdit();
            this.EditNombre = new fentaNix.TEdit();
            this.EditClave1 = new fentaNix.TEdit();
            this.EditClave2 = new fentaNix.TEdit();
            this.tLabel1 = new fentaNix.TLabel();
            this.tLabel2 = new fentaNix.TLabel();
            this.tLabel3 = new fentaNix.TLabel();
            this.tLabel4 = new fentaNix.TLabel();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new System.Drawing.Point(253, 9);
            this.BotonAceptar.TabIndex = 0;
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point(334, 9);
            this.BotonCancelar.TabIndex = 1;
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new System.Drawing.Point(0, 134);
            this.BasePanel2.Size = new System.Drawing.Size(423, 48);
            this.BasePanel2.TabIndex = 1;
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.tLabel4);
            this.BasePanel1.Controls.Add(this.tLabel3);
            this.BasePanel1.Controls.Add(this.tLabel2);
            this.BasePanel1.Controls.Add(this.tLabel1);
            this.BasePanel1.Controls.Add(this.EditClave2);
            this.BasePanel1.Controls.Add(this.EditClave1);
            this.BasePanel1.Controls.Add(this.EditNombre);
            this.BasePanel1.Controls.Add(this.EditDescripcion);
            this.BasePanel1.Size = new System.Drawing.Size(423, 134);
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
            this.EditDescripcion.Location = new System.Drawing.Point(111, 15);
            this.EditDescripcion.MaxLength = 80;
            this.EditDescripcion.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditDescripcion.Multiline = false;
            this.EditDescripcion.Name = "EditDescripcion";
            this.EditDescripcion.PermitirNegativos = true;
            this.EditDescripcion.ReadOnly = false;
            this.EditDescripcion.Size = new System.Drawing.Size(298, 24);
            this.EditDescripcion.TabIndex = 0;
            this.EditDescripcion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditDescripcion.UseDecimalSeparator = true;
            this.EditDescripcion.UseSystemPasswordChar = false;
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
            this.EditNombre.DataType = fentaNix.TEdit.TDataType.String;
            this.EditNombre.Decimals = 0;
            this.EditNombre.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditNombre.ForeColor = System.Drawing.Color.Black;
            this.EditNombre.Location = new System.Drawing.Point(111, 42);
            this.EditNombre.MaxLength = 80;
            this.EditNombre.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditNombre.Multiline = false;
            this.EditNombre.Name = "EditNombre";
            this.EditNombre.PermitirNegativos = true;
            this.EditNombre.ReadOnly = false;
            this.EditNombre.Size = new System.Drawing.Size(298, 24);
            this.EditNombre.TabIndex = 1;
            this.EditNombre.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditNombre.UseDecimalSeparator = true;
            this.EditNombre.UseSystemPasswordChar = false;
            // 
            // EditClave1
            // 
            this.EditClave1.BackColor = System.Drawing.Color.White;
            this.EditClave1.BorderColor = System.Drawing.Color.Silver;
            this.EditClave1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditClave1.Comment = "";
            this.EditClave1.CommentBold = true;
            this.EditClave1.CommentColor = System.Drawing.Color.Black;
            this.EditClave1.CommentItalic = false;
            this.EditClave1.CommentWidth = 0;
            this.EditClave1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditClave1.DataType = fentaNix.TEdit.TDataType.String;
            this.EditClave1.Decimals = 0;
            this.EditClave1.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditClave1.ForeColor = System.Drawing.Color.Black;
            this.EditClave1.Location = new System.Drawing.Point(111, 69);
            this.EditClave1.MaxLength = 80;
            this.EditClave1.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditClave1.Multiline = false;
            this.EditClave1.Name = "EditClave1";
            this.EditClave1.PermitirNegativos = true;
            this.EditClave1.ReadOnly = false;
            this.EditClave1.Size = new System.Drawing.Size(298, 24);
            this.EditClave1.TabIndex = 2;
            this.EditClave1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditClave1.UseDecimalSeparator = true;
            this.EditClave1.UseSystemPasswordChar = true;
            // 
            // EditClave2
            // 
            this.EditClave2.BackColor = System.Drawing.Color.White;
            this.EditClave2.BorderColor = System.Drawing.Color.Silver;
            this.EditClave2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditClave2.Comment = "";
            this.EditClave2.CommentBold = true;
            this.EditClave2.CommentColor = System.Drawing.Color.Black;
            this.EditClave2.CommentItalic = false;
            this.EditClave2.CommentWidth = 0;
            this.EditClave2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditClave2.DataType = fentaNix.TEdit.TDataType.String;
            this.EditClave2.Decimals = 0;
            this.EditClave2.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditClave2.ForeColor = System.Drawing.Color.Black;
            this.EditClave2.Location = new System.Drawing.Point(111, 96);
            this.EditClave2.MaxLength = 80;
            this.EditClave2.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditClave2.Multiline = false;
            this.EditClave2.Name = "EditClave2";
            this.EditClave2.PermitirNegativos = true;
            this.EditClave2.ReadOnly = false;
            this.EditClave2.Size = new System.Drawing.Size(298, 24);
            this.EditClave2.TabIndex = 3;
            this.EditClave2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditClave2.UseDecimalSeparator = true;
            this.EditClave2.UseSystemPasswordChar = true;
            // 
            // tLabel1
            // 
            this.tLabel1.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel1.Location = new System.Drawing.Point(13, 15);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(92, 24);
            this.tLabel1.TabIndex = 7;
            this.tLabel1.TabStop = false;
            this.tLabel1.Text = "Descripción";
            // 
            // tLabel2
            // 
            this.tLabel2.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel2.Location = new System.Drawing.Point(13, 42);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(92, 24);
            this.tLabel2.TabIndex = 8;
            this.tLabel2.TabStop = false;
            this.tLabel2.Text = "Nombre";
            // 
            // tLabel3
            // 
            this.tLabel3.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel3.Location = new System.Drawing.Point(13, 69);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new System.Drawing.Size(92, 24);
            this.tLabel3.TabIndex = 9;
            this.tLabel3.TabStop = false;
            this.tLabel3.Text = "Clave";
            // 
            // tLabel4
            // 
            this.tLabel4.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel4.Location = new System.Drawing.Point(13, 96);
            this.tLabel4.Name = "tLabel4";
            this.tLabel4.Size = new System.Drawing.Size(92, 24);
            this.tLabel4.TabIndex = 10;
            this.tLabel4.TabStop = false;
            this.tLabel4.Text = "Confirmar";
            // 
            // TEditorUsuario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(423, 182);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TEditorUsuario";
            this.Text = "TEditUsuario";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
