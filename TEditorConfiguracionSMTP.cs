/*
 * Shows and saves the seven mail server settings, each held in a TParametro field: server, port,
 * SSL flag, user, password, address and sender name. The constructor builds the controls and then
 * calls Actualizar, which reloads every parameter with Select; MostrarDatos then decrypts the
 * password and copies all values into the controls. Aceptar copies the controls back into the
 * parameters and encrypts the password. It then runs Execute inside a database transaction, which
 * saves all seven and sends a CONFIGURACION_MODIFICADA message. The form closes through
 * base.Aceptar only when the transaction returns no error text.
 */
namespace fentaNix {
    /// <summary>
    /// Editor de configuración del servidor de correo
    /// </summary>
    internal class TEditorConfiguracionSMTP : TEditorForm {
        // Contenedor de componentes
        private System.ComponentModel.IContainer components;
        // Caja de texto para el servidor SMTP
        private TEdit EditServidor;
        // Caja de texto para el puerto
        private TEdit EditPuerto;
        // Casilla para SSL
        private TCheckBox CheckSSL;
        // Caja de texto para el usuario
        private TEdit EditUsuario;
        // Caja de texto para la contraseña
        private TEdit EditContraseña;
        // Caja de texto para el remitente
        private TEdit EditRemitente;
        // Dirección de correo
        private TEdit EditDireccion;
        // Etiquetas
        private TLabel tLabel1;
        private TLabel tLabel2;
        private TLabel tLabel3;
        private TLabel tLabel4;
        private TLabel tLabel5;
        private TLabel tLabel6;
        /// <summary>
        /// Constructor
        /// </summary>
        public TEditorConfiguracionSMTP() {
            // Must run before Actualizar, because MostrarDatos writes into the edit boxes and sets
            // ActiveControl, and those fields are created here.
            InitializeComponent();
            // Fills the form with the stored values, so it opens showing the current
            // configuration.
            Actualizar();
        }

        /// <summary>
        /// Actualiza los datos del editor
        /// </summary>
        protected override void Actualizar() {
            // The wait cursor covers the seven reads and the display, and is restored at the end.
            TApp.SetWaitCursor();
            // Los parámetros del correo
            Servidor.Select();
            Puerto.Select();
            UsarSSL.Select();
            Usuario.Select();
            Contraseña.Select();
            Direccion.Select();
            Remitente.Select();
            // Runs only after every Select, because it reads the Data of all seven parameters.
            MostrarDatos();
            TApp.RestoreCursor();
        }

        /// <summary>
        /// Muestra los datos del editor
        /// </summary>
        protected void MostrarDatos() {
            TApp.SetWaitCursor();
            // La contraseña. Before the first save there is none stored, and an empty text is not
            // ciphertext, so it is shown as it is.
            if (Contraseña.Data != "")
                Contraseña.Data = new TAESManager("AES_KEY_16_CHARS", "AES_IV__16_CHARS").DecryptFromHex(Contraseña.Data);
            // Actualizamos los datos de las cajas de texto
            EditServidor.Text = Servidor.Data;
            EditPuerto.Text = Puerto.Data;
            // The comparison ignores case, so "True", "true" or "TRUE" check the box; empty or any
            // other text leaves it unchecked. Aceptar writes back "True" or "False".
            CheckSSL.Checked = UsarSSL.Data.ToUpper() == "TRUE";
            EditUsuario.Text = Usuario.Data;
            // Contraseña.Data now holds the decrypted text, not the stored hex. The box masks it
            // with the system password character.
            EditContraseña.Text = Contraseña.Data;
            EditDireccion.Text = Direccion.Data;
            EditRemitente.Text = Remitente.Data;
            // Seleccionamos la caja del servidor
            ActiveControl = EditServidor;
            // Focus starts on the server box, which is also TabIndex 0.
            TApp.RestoreCursor();
        }
        /// <summary>
        /// Grabamos los cambios
        /// </summary>
        protected override void Aceptar() {
            // El parámetro
            Servidor.Data = EditServidor.ToString();
            // The port is kept as text; its edit box has DataType String, so nothing here converts
            // it to a number.
            Puerto.Data = EditPuerto.ToString();
            // bool.ToString gives "True" or "False", the form MostrarDatos tests for when it reads
            // the flag back.
            UsarSSL.Data = CheckSSL.Checked.ToString();
            Usuario.Data = EditUsuario.ToString();
            // Uses the same key and IV as MostrarDatos, so the hex written here can be decrypted
            // on the next load.
            Contraseña.Data = new TAESManager("AES_KEY_16_CHARS", "AES_IV__16_CHARS").EncryptToHex(EditContraseña.ToString());
            Direccion.Data = EditDireccion.ToString();
            Remitente.Data = EditRemitente.ToString();
            // Grabamos en una transacción
            string mensaje = TApp.DB.ExecuteTransaction(Execute);
            // An empty string means the transaction succeeded. Any other text is shown as an error
            // and the form stays open, while the parameters keep the new values set above.
            if (mensaje == "")
                // Llamamos al evento de aceptar
                base.Aceptar();
            else
                // Error
                System.Windows.Forms.MessageBox.Show(mensaje, "Error");
        }
        /// <summary>
        /// Rutina de grabación de los datos
        /// </summary>
        private void Execute() {
            // Los parámetros del correo
            Servidor.Save();
            // All seven saves run inside the routine passed to ExecuteTransaction, so they are
            // written as one transaction.
            Puerto.Save();
            UsarSSL.Save();
            Usuario.Save();
            Contraseña.Save();
            Direccion.Save();
            // The change message is sent after the last save, from inside the same routine, so it
            // follows all seven writes.
            Remitente.Save();
            // El mensaje
            TCommands.SendMessage(new TMessage(TMessageType.CONFIGURACION_MODIFICADA, 0));
        }

        #region Generated code

        /// <summary>Limpiar los recursos que se estén utilizando.</summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing) {
            // Components are released only on an explicit dispose; a finalizer call skips them.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // Always runs, whatever the value of disposing.
            base.Dispose(disposing);
        }
        /// <summary>
        /// Inicializa los componentes del editor.
        /// </summary>
        private void InitializeComponent() {
            this.EditRemitente = new TEdit();
            this.tLabel6 = new TLabel();
            this.EditDireccion = new TEdit();
            this.tLabel5 = new TLabel();
            this.EditContraseña = new TEdit();
            this.tLabel4 = new TLabel();
            this.EditUsuario = new TEdit();
            this.tLabel3 = new TLabel();
            this.CheckSSL = new TCheckBox();
            this.EditPuerto = new TEdit();
            this.tLabel2 = new TLabel();
            this.EditServidor = new TEdit();
            this.tLabel1 = new TLabel();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            this.SuspendLayout();

            // BotonAceptar
            this.BotonAceptar.Location = new System.Drawing.Point(371, 10);
            this.BotonAceptar.TabIndex = 0;

            // BotonCancelar
            this.BotonCancelar.Location = new System.Drawing.Point(452, 10);
            this.BotonCancelar.TabIndex = 1;

            // Panel inferior
            this.BasePanel2.Location = new System.Drawing.Point(0, 213);
            this.BasePanel2.Size = new System.Drawing.Size(539, 48);
            this.BasePanel2.TabIndex = 1;

            // Panel superior
            this.BasePanel1.Controls.Add(this.EditRemitente);
            this.BasePanel1.Controls.Add(this.tLabel6);
            this.BasePanel1.Controls.Add(this.EditDireccion);
            this.BasePanel1.Controls.Add(this.tLabel5);
            this.BasePanel1.Controls.Add(this.EditContraseña);
            this.BasePanel1.Controls.Add(this.tLabel4);
            this.BasePanel1.Controls.Add(this.EditUsuario);
            this.BasePanel1.Controls.Add(this.tLabel3);
            this.BasePanel1.Controls.Add(this.CheckSSL);
            this.BasePanel1.Controls.Add(this.EditPuerto);
            this.BasePanel1.Controls.Add(this.tLabel2);
            this.BasePanel1.Controls.Add(this.EditServidor);
            this.BasePanel1.Controls.Add(this.tLabel1);
            this.BasePanel1.Size = new System.Drawing.Size(539, 213);
            this.BasePanel1.TabIndex = 0;

            // EditRemitente
            this.EditRemitente.BackColor = System.Drawing.Color.White;
            this.EditRemitente.BorderColor = System.Drawing.Color.Silver;
            this.EditRemitente.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditRemitente.Comment = "";
            this.EditRemitente.CommentBold = true;
            this.EditRemitente.CommentColor = System.Drawing.Color.Black;
            this.EditRemitente.CommentItalic = false;
            this.EditRemitente.CommentWidth = 0;
            this.EditRemitente.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditRemitente.DataType = TEdit.TDataType.String;
            this.EditRemitente.Decimals = 0;
            this.EditRemitente.FocusedBackColor = System.Drawing.Color.FromArgb(255, 255, 180);
            this.EditRemitente.ForeColor = System.Drawing.Color.Black;
            this.EditRemitente.Location = new System.Drawing.Point(145, 175);
            this.EditRemitente.MaxLength = 250;
            this.EditRemitente.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditRemitente.Multiline = false;
            this.EditRemitente.Name = "EditRemitente";
            this.EditRemitente.PermitirNegativos = true;
            this.EditRemitente.ReadOnly = false;
            this.EditRemitente.Size = new System.Drawing.Size(382, 24);
            this.EditRemitente.TabIndex = 6;
            this.EditRemitente.Tag = 0;
            this.EditRemitente.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditRemitente.UseDecimalSeparator = true;
            this.EditRemitente.UseSystemPasswordChar = false;

            // tLabel6
            this.tLabel6.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel6.Location = new System.Drawing.Point(12, 175);
            this.tLabel6.Name = "tLabel6";
            this.tLabel6.Size = new System.Drawing.Size(127, 24);
            this.tLabel6.TabIndex = 53;
            this.tLabel6.TabStop = false;
            this.tLabel6.Text = "Nombre remitente";

            // EditDireccion
            this.EditDireccion.BackColor = System.Drawing.Color.White;
            this.EditDireccion.BorderColor = System.Drawing.Color.Silver;
            this.EditDireccion.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditDireccion.Comment = "";
            this.EditDireccion.CommentBold = true;
            this.EditDireccion.CommentColor = System.Drawing.Color.Black;
            this.EditDireccion.CommentItalic = false;
            this.EditDireccion.CommentWidth = 0;
            this.EditDireccion.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditDireccion.DataType = TEdit.TDataType.String;
            this.EditDireccion.Decimals = 0;
            this.EditDireccion.FocusedBackColor = System.Drawing.Color.FromArgb(255, 255, 180);
            this.EditDireccion.ForeColor = System.Drawing.Color.Black;
            this.EditDireccion.Location = new System.Drawing.Point(145, 148);
            this.EditDireccion.MaxLength = 250;
            this.EditDireccion.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditDireccion.Multiline = false;
            this.EditDireccion.Name = "EditDireccion";
            this.EditDireccion.PermitirNegativos = true;
            this.EditDireccion.ReadOnly = false;
            this.EditDireccion.Size = new System.Drawing.Size(382, 24);
            this.EditDireccion.TabIndex = 5;
            this.EditDireccion.Tag = 0;
            this.EditDireccion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditDireccion.UseDecimalSeparator = true;
            this.EditDireccion.UseSystemPasswordChar = false;

            // tLabel5
            this.tLabel5.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel5.Location = new System.Drawing.Point(12, 148);
            this.tLabel5.Name = "tLabel5";
            this.tLabel5.Size = new System.Drawing.Size(127, 24);
            this.tLabel5.TabIndex = 52;
            this.tLabel5.TabStop = false;
            this.tLabel5.Text = "Dirección de correo";

            // EditContraseña
            this.EditContraseña.BackColor = System.Drawing.Color.White;
            this.EditContraseña.BorderColor = System.Drawing.Color.Silver;
            this.EditContraseña.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditContraseña.Comment = "";
            this.EditContraseña.CommentBold = true;
            this.EditContraseña.CommentColor = System.Drawing.Color.Black;
            this.EditContraseña.CommentItalic = false;
            this.EditContraseña.CommentWidth = 0;
            this.EditContraseña.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditContraseña.DataType = TEdit.TDataType.String;
            this.EditContraseña.Decimals = 0;
            this.EditContraseña.FocusedBackColor = System.Drawing.Color.FromArgb(255, 255, 180);
            this.EditContraseña.ForeColor = System.Drawing.Color.Black;
            this.EditContraseña.Location = new System.Drawing.Point(145, 121);
            this.EditContraseña.MaxLength = 250;
            this.EditContraseña.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditContraseña.Multiline = false;
            this.EditContraseña.Name = "EditContraseña";
            this.EditContraseña.PermitirNegativos = true;
            this.EditContraseña.ReadOnly = false;
            this.EditContraseña.Size = new System.Drawing.Size(382, 24);
            this.EditContraseña.TabIndex = 4;
            this.EditContraseña.Tag = 0;
            this.EditContraseña.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditContraseña.UseDecimalSeparator = true;
            this.EditContraseña.UseSystemPasswordChar = true;

            // tLabel4
            this.tLabel4.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel4.Location = new System.Drawing.Point(12, 121);
            this.tLabel4.Name = "tLabel4";
            this.tLabel4.Size = new System.Drawing.Size(127, 24);
            this.tLabel4.TabIndex = 51;
            this.tLabel4.TabStop = false;
            this.tLabel4.Text = "Contraseña";

            // EditUsuario
            this.EditUsuario.BackColor = System.Drawing.Color.White;
            this.EditUsuario.BorderColor = System.Drawing.Color.Silver;
            this.EditUsuario.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditUsuario.Comment = "";
            this.EditUsuario.CommentBold = true;
            this.EditUsuario.CommentColor = System.Drawing.Color.Black;
            this.EditUsuario.CommentItalic = false;
            this.EditUsuario.CommentWidth = 0;
            this.EditUsuario.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditUsuario.DataType = TEdit.TDataType.String;
            this.EditUsuario.Decimals = 0;
            this.EditUsuario.FocusedBackColor = System.Drawing.Color.FromArgb(255, 255, 180);
            this.EditUsuario.ForeColor = System.Drawing.Color.Black;
            this.EditUsuario.Location = new System.Drawing.Point(145, 94);
            this.EditUsuario.MaxLength = 250;
            this.EditUsuario.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditUsuario.Multiline = false;
            this.EditUsuario.Name = "EditUsuario";
            this.EditUsuario.PermitirNegativos = true;
            this.EditUsuario.ReadOnly = false;
            this.EditUsuario.Size = new System.Drawing.Size(382, 24);
            this.EditUsuario.TabIndex = 3;
            this.EditUsuario.Tag = 0;
            this.EditUsuario.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditUsuario.UseDecimalSeparator = true;
            this.EditUsuario.UseSystemPasswordChar = false;

            // tLabel3
            this.tLabel3.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel3.Location = new System.Drawing.Point(12, 94);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new System.Drawing.Size(127, 24);
            this.tLabel3.TabIndex = 50;
            this.tLabel3.TabStop = false;
            this.tLabel3.Text = "Usuario";

            // CheckSSL
            this.CheckSSL.BorderColor = System.Drawing.Color.Silver;
            this.CheckSSL.Checked = false;
            this.CheckSSL.CommentBold = true;
            this.CheckSSL.CommentItalic = false;
            this.CheckSSL.FalseColor = System.Drawing.Color.Black;
            this.CheckSSL.FalseText = "No";
            this.CheckSSL.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckSSL.ForeColor = System.Drawing.Color.Black;
            this.CheckSSL.Location = new System.Drawing.Point(145, 67);
            this.CheckSSL.Name = "CheckSSL";
            this.CheckSSL.SelectedBackColor = System.Drawing.Color.FromArgb(250, 250, 200);
            this.CheckSSL.Size = new System.Drawing.Size(382, 24);
            this.CheckSSL.TabIndex = 2;
            this.CheckSSL.Tag = "1";
            this.CheckSSL.Text = "Usar seguridad SSL";
            this.CheckSSL.TrueColor = System.Drawing.Color.Black;
            this.CheckSSL.TrueText = "Si";

            // EditPuerto
            this.EditPuerto.BackColor = System.Drawing.Color.White;
            this.EditPuerto.BorderColor = System.Drawing.Color.Silver;
            this.EditPuerto.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditPuerto.Comment = "";
            this.EditPuerto.CommentBold = true;
            this.EditPuerto.CommentColor = System.Drawing.Color.Black;
            this.EditPuerto.CommentItalic = false;
            this.EditPuerto.CommentWidth = 0;
            this.EditPuerto.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditPuerto.DataType = TEdit.TDataType.String;
            this.EditPuerto.Decimals = 0;
            this.EditPuerto.FocusedBackColor = System.Drawing.Color.FromArgb(255, 255, 180);
            this.EditPuerto.ForeColor = System.Drawing.Color.Black;
            this.EditPuerto.Location = new System.Drawing.Point(145, 40);
            this.EditPuerto.MaxLength = 250;
            this.EditPuerto.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditPuerto.Multiline = false;
            this.EditPuerto.Name = "EditPuerto";
            this.EditPuerto.PermitirNegativos = true;
            this.EditPuerto.ReadOnly = false;
            this.EditPuerto.Size = new System.Drawing.Size(382, 24);
            this.EditPuerto.TabIndex = 1;
            this.EditPuerto.Tag = 0;
            this.EditPuerto.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditPuerto.UseDecimalSeparator = true;
            this.EditPuerto.UseSystemPasswordChar = false;

            // tLabel2
            this.tLabel2.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel2.Location = new System.Drawing.Point(12, 40);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(127, 24);
            this.tLabel2.TabIndex = 49;
            this.tLabel2.TabStop = false;
            this.tLabel2.Text = "Puerto";

            // EditServidor
            this.EditServidor.BackColor = System.Drawing.Color.White;
            this.EditServidor.BorderColor = System.Drawing.Color.Silver;
            this.EditServidor.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditServidor.Comment = "";
            this.EditServidor.CommentBold = true;
            this.EditServidor.CommentColor = System.Drawing.Color.Black;
            this.EditServidor.CommentItalic = false;
            this.EditServidor.CommentWidth = 0;
            this.EditServidor.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditServidor.DataType = TEdit.TDataType.String;
            this.EditServidor.Decimals = 0;
            this.EditServidor.FocusedBackColor = System.Drawing.Color.FromArgb(255, 255, 180);
            this.EditServidor.ForeColor = System.Drawing.Color.Black;
            this.EditServidor.Location = new System.Drawing.Point(145, 13);
            this.EditServidor.MaxLength = 250;
            this.EditServidor.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditServidor.Multiline = false;
            this.EditServidor.Name = "EditServidor";
            this.EditServidor.PermitirNegativos = true;
            this.EditServidor.ReadOnly = false;
            this.EditServidor.Size = new System.Drawing.Size(382, 24);
            this.EditServidor.TabIndex = 0;
            this.EditServidor.Tag = 0;
            this.EditServidor.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditServidor.UseDecimalSeparator = true;
            this.EditServidor.UseSystemPasswordChar = false;

            // tLabel1
            this.tLabel1.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel1.Location = new System.Drawing.Point(12, 13);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(127, 24);
            this.tLabel1.TabIndex = 48;
            this.tLabel1.TabStop = false;
            this.tLabel1.Text = "Servidor SMTP";

            // Configuración del editor
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(539, 261);
            this.Name = "TEditorConfiguracionSMTP";
            this.Text = "Servidor de correo SMTP";

            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #region Parámetros
        /// <summary>
        /// Propiedad del editor que devuelve o establece el servidor.
        /// </summary>
        private TParametro Servidor = new TParametro(TParametroType.ADMINISTRACION__SERVIDOR_SMTP);
        /// <summary>
        /// Propiedad del editor que devuelve o establece el puerto.
        /// </summary>
        private TParametro Puerto = new TParametro(TParametroType.ADMINISTRACION__PUERTO_SMTP);
        /// <summary>
        /// Propiedad del editor que devuelve o establece si se usa SSL.
        /// </summary>
        private TParametro UsarSSL = new TParametro(TParametroType.ADMINISTRACION__USAR_SSL);
        /// <summary>
        /// Propiedad del editor que devuelve o establece el usuario.
        /// </summary>
        private TParametro Usuario = new TParametro(TParametroType.ADMINISTRACION__USUARIO_SMTP);
        /// <summary>
        /// Propiedad del editor que devuelve o establece la contraseña.
        /// </summary>
        private TParametro Contraseña = new TParametro(TParametroType.ADMINISTRACION__CONTRASEÑA_SMTP);
        /// <summary>
        /// Propiedad del editor que devuelve o establece la dirección de correo.
        /// </summary>
        private TParametro Direccion = new TParametro(TParametroType.ADMINISTRACION__DIRECCION_SMTP);
        /// <summary>
        /// Propiedad del editor que devuelve o establece el nombre del remitente.
        /// </summary>
        private TParametro Remitente = new TParametro(TParametroType.ADMINISTRACION__REMITENTE_SMTP);
        #endregion
    }
}
