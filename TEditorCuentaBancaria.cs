/*
 * Dialog that creates or edits one bank account, chosen by the id passed to the constructor. The
 * constructor stores the id and calls Actualizar. Actualizar either resets or loads the shared
 * Cuenta object and copies its bank name and IBAN into the controls. Clicking the bank label opens
 * a bank chooser that replaces Cuenta.Banco, and two buttons build or check an account number from
 * the IBAN field. Aceptar copies the fields into Cuenta, saves it through TApp.DB, announces the
 * creation or change, and closes with OK only when the save returns an empty error string.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace fentaNix
{
    class TEditorCuentaBancaria : TEditorForm
    {

        /// <summary>
        /// Id the dialog was opened with, where zero means a new account. It is not updated after
        /// saving, so the message type in Aceptar still follows the opening id.
        /// </summary>
        int ID;
        /// <summary>
        /// Shared account record: Actualizar fills it, BuscarBanco changes its bank, and
        /// ValidarDatos copies the fields into it before the save.
        /// </summary>
        TCuentaBancaria Cuenta = new TCuentaBancaria();

        public TEditorCuentaBancaria(int id)
        {
            InitializeComponent();
            SetParams(id);
        }

        /// <summary>
        /// InitializeComponent must run first, because Actualizar writes into LabelBanco and
        /// EditIBAN.
        /// </summary>
        void SetParams(int id)
        {
            ID = id;
            Actualizar();
        }

        protected override void Actualizar()
        {
            // The wait cursor stays on while the record loads and is restored at the end of the
            // method.
            TApp.SetWaitCursor();

            // Zero starts a blank account; any other id loads that account.
            if (ID == 0)
            {
                Cuenta.Init();
                this.Text = "Nueva cuenta bancaria";
            }
            else
            {
                Cuenta.Select(ID);
                this.Text = "Modificar cuenta bancaria";
            }

            MostrarBanco();
            EditIBAN.Text = Cuenta.IBAN;

            // Focus starts on the bank selector, the first field to fill in.
            this.ActiveControl = LabelBanco;

            TApp.RestoreCursor();
        }

        /// <summary>
        /// Reads the name from Cuenta.Banco, so it must run after Cuenta has been initialised,
        /// loaded or given a new bank.
        /// </summary>
        private void MostrarBanco()
        {
            LabelBanco.Text = Cuenta.Banco.Nombre;
        }

        private void BancoClick(object sender, EventArgs e)
        {
            BuscarBanco();
        }

        private void BuscarBanco()
        {
            // A null result means no bank was chosen, so the current bank and label stay as they
            // were.
            TBanco banco = TApp.SelectBanco();
            if (banco != null)
            {
                Cuenta.Banco = banco;
                MostrarBanco();
            }
        }

        /// <summary>
        /// Returns true in every case, so Aceptar always goes on to the save.
        /// </summary>
        private bool ValidarDatos()
        {
            // Copies the chosen bank's id and the field text into the account before it is saved.
            Cuenta.BancoID = Cuenta.Banco.ID;
            Cuenta.IBAN = EditIBAN.ToString();

            return true;

        }

        protected override void Aceptar()
        {

            if (ValidarDatos())
            {
                // An empty string means success; any other text is shown to the user and the
                // dialog stays open.
                string error = TApp.DB.SaveCuentaBancaria(Cuenta);

                if (error == "")
                {
                    // Sent only after a successful save, so Cuenta.ID is the stored record's id.
                    // Created or modified follows the id the dialog was opened with, with zero
                    // meaning new.
                    TCommands.SendMessage(new TMessage(ID == 0 ? TMessageType.CUENTA_BANCARIA_CREADA : TMessageType.CUENTA_BANCARIA_MODIFICADA, Cuenta.ID));
                    this.DialogResult = DialogResult.OK;
                }
                else
                    MessageBox.Show(error);
            }
        }

        private void CrearIBANClick(object sender, EventArgs e)
        {
            CrearIBAN();
        }

        /// <summary>
        /// Builds an IBAN from the number typed in the field, using a new TIBANManager on each
        /// click.
        /// </summary>
        private void CrearIBAN()
        {
            string cuenta = EditIBAN.ToString();
            TIBANManager IBANManager = new TIBANManager();
            string iban = IBANManager.GetIBAN(cuenta);

            if ( iban != "" )
            {
                // The text from GetIBAN is placed in front of the number already typed, so the
                // field holds that prefix followed by the account number. An empty result leaves
                // the field unchanged.
                cuenta = iban + cuenta;
                EditIBAN.Text = cuenta;
            }
            else
                MessageBox.Show("No se puede calcular el IBAN de esta cuenta");
        }

        private void VerificarCuentaClick(object sender, EventArgs e)
        {
            VerificarCuenta();
        }

        private void VerificarCuenta()
        {
            TIBANManager IBANManager = new TIBANManager();
            // Only reports the result; neither the field nor the account is changed.
            if ( IBANManager.IsCuentaValida ( EditIBAN.ToString() ))
              MessageBox.Show("La cuenta es válida");
            else
              MessageBox.Show( "La cuenta es incorrecta" );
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
        /// Designer layout: the bank label on top, the IBAN field below it, and then the two
        /// buttons, wired to CrearIBANClick and VerificarCuentaClick.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TEditorCuentaBancaria));
            this.LabelBanco = new TComboLabel();
            this.tLabel5 = new TLabel();
            this.EditIBAN = new TEdit();
            this.tLabel6 = new TLabel();
            this.tButton3 = new TButton();
            this.tButton4 = new TButton();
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
            this.BasePanel1.Controls.Add(this.tButton3);
            this.BasePanel1.Controls.Add(this.tButton4);
            this.BasePanel1.Controls.Add(this.tLabel6);
            this.BasePanel1.Controls.Add(this.EditIBAN);
            this.BasePanel1.Controls.Add(this.tLabel5);
            this.BasePanel1.Controls.Add(this.LabelBanco);
            this.BasePanel1.Size = new System.Drawing.Size(433, 107);
            this.BasePanel1.TabIndex = 0;
            // 
            // LabelBanco
            // 
            this.LabelBanco.BackColor = System.Drawing.Color.White;
            this.LabelBanco.BorderColor = System.Drawing.Color.Silver;
            this.LabelBanco.BorderVisible = true;
            this.LabelBanco.Comment = "";
            this.LabelBanco.CommentBold = true;
            this.LabelBanco.CommentColor = System.Drawing.Color.Black;
            this.LabelBanco.CommentItalic = false;
            this.LabelBanco.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LabelBanco.FocusedBackColor = System.Drawing.Color.FromArgb(255, 255, 200);
            this.LabelBanco.Image = ((System.Drawing.Bitmap)(resources.GetObject("LabelBanco.Image")));
            this.LabelBanco.Location = new System.Drawing.Point(69, 14);
            this.LabelBanco.Name = "LabelBanco";
            this.LabelBanco.Size = new System.Drawing.Size(351, 24);
            this.LabelBanco.TabIndex = 0;
            this.LabelBanco.Click += new System.EventHandler(this.BancoClick);
            // 
            // tLabel5
            // 
            this.tLabel5.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel5.Location = new System.Drawing.Point(12, 41);
            this.tLabel5.Name = "tLabel5";
            this.tLabel5.Size = new System.Drawing.Size(51, 24);
            this.tLabel5.TabIndex = 102;
            this.tLabel5.TabStop = false;
            this.tLabel5.Text = "IBAN";
            // 
            // EditIBAN
            // 
            this.EditIBAN.BackColor = System.Drawing.Color.White;
            this.EditIBAN.BorderColor = System.Drawing.Color.Silver;
            this.EditIBAN.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditIBAN.Comment = "";
            this.EditIBAN.CommentBold = true;
            this.EditIBAN.CommentColor = System.Drawing.Color.Black;
            this.EditIBAN.CommentItalic = false;
            this.EditIBAN.CommentWidth = 0;
            this.EditIBAN.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditIBAN.DataType = TEdit.TDataType.String;
            this.EditIBAN.Decimals = 2;
            this.EditIBAN.FocusedBackColor = System.Drawing.Color.FromArgb(255, 255, 200);
            this.EditIBAN.ForeColor = System.Drawing.Color.Black;
            this.EditIBAN.Location = new System.Drawing.Point(69, 41);
            this.EditIBAN.MaxLength = 24;
            this.EditIBAN.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditIBAN.Multiline = false;
            this.EditIBAN.Name = "EditIBAN";
            this.EditIBAN.PermitirNegativos = true;
            this.EditIBAN.ReadOnly = false;
            this.EditIBAN.Size = new System.Drawing.Size(351, 24);
            this.EditIBAN.TabIndex = 1;
            this.EditIBAN.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditIBAN.UseDecimalSeparator = true;
            this.EditIBAN.UseSystemPasswordChar = false;
            // 
            // tLabel6
            // 
            this.tLabel6.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel6.Location = new System.Drawing.Point(12, 14);
            this.tLabel6.Name = "tLabel6";
            this.tLabel6.Size = new System.Drawing.Size(51, 24);
            this.tLabel6.TabIndex = 103;
            this.tLabel6.TabStop = false;
            this.tLabel6.Text = "Banco";
            // 
            // tButton3
            // 
            this.tButton3.BackColor = System.Drawing.Color.Gainsboro;
            this.tButton3.BorderColor = System.Drawing.Color.DarkGray;
            this.tButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tButton3.DisabledForeColor = System.Drawing.Color.Empty;
            this.tButton3.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
            this.tButton3.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
            this.tButton3.FocusedForeColor = System.Drawing.Color.Black;
            this.tButton3.ForeColor = System.Drawing.Color.Black;
            this.tButton3.Image = null;
            this.tButton3.ImageMargin = new System.Windows.Forms.Padding(0);
            this.tButton3.Location = new System.Drawing.Point(160, 68);
            this.tButton3.Menu = null;
            this.tButton3.Name = "tButton3";
            this.tButton3.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
            this.tButton3.Size = new System.Drawing.Size(187, 24);
            this.tButton3.TabIndex = 3;
            this.tButton3.Tag = "3";
            this.tButton3.Text = "Verificar número de cuenta";
            this.tButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tButton3.Click += new System.EventHandler(this.VerificarCuentaClick);
            // 
            // tButton4
            // 
            this.tButton4.BackColor = System.Drawing.Color.Gainsboro;
            this.tButton4.BorderColor = System.Drawing.Color.DarkGray;
            this.tButton4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tButton4.DisabledForeColor = System.Drawing.Color.Empty;
            this.tButton4.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
            this.tButton4.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
            this.tButton4.FocusedForeColor = System.Drawing.Color.Black;
            this.tButton4.ForeColor = System.Drawing.Color.Black;
            this.tButton4.Image = null;
            this.tButton4.ImageMargin = new System.Windows.Forms.Padding(0);
            this.tButton4.Location = new System.Drawing.Point(69, 68);
            this.tButton4.Menu = null;
            this.tButton4.Name = "tButton4";
            this.tButton4.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
            this.tButton4.Size = new System.Drawing.Size(85, 24);
            this.tButton4.TabIndex = 2;
            this.tButton4.Tag = "3";
            this.tButton4.Text = "Crear IBAN";
            this.tButton4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tButton4.Click += new System.EventHandler(this.CrearIBANClick);
            // 
            // TEditorCuentaBancaria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(433, 155);
            this.Name = "TEditorCuentaBancaria";
            this.Text = "Editor cuenta bancaria";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// No code in this class assigns it, so Dispose skips it while it stays null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TLabel tLabel5;
        private TComboLabel LabelBanco;
        private TEdit EditIBAN;
        private TLabel tLabel6;
        protected TButton tButton3;
        protected TButton tButton4;


    }
}
