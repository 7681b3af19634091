/*
 * Creates or edits one contact in a dialog. The ID given to the constructor is stored by
 * SetParams, and Actualizar then loads or resets the shared Contacto and fills six edit fields. On
 * accept, ValidarDatos copies the fields back into that same Contacto. If the name is present,
 * Execute runs inside a database transaction to save the contact and broadcast a message. ID stays
 * fixed for the dialog's lifetime.
 */
using fentaNix.Controls;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace fentaNix
{
	internal class TEditorContacto : TEditorForm
	{
		/// <summary>
		/// This one instance is reused for loading, validation and saving. It is created with the
		/// field, so it already exists before the constructor runs.
		/// </summary>
		private TContacto Contacto = new TContacto();

		private int ID;

		private IContainer components = null;

		private TEdit EditEMail;

		private TEdit EditMovil;

		private TEdit EditFijo;

		private TEdit EditEmpresa;

		private TEdit EditCargo;

		private TEdit EditNombre;

		private TLabel tLabel6;

		private TLabel tLabel5;

		private TLabel tLabel4;

		private TLabel tLabel3;

		private TLabel tLabel2;

		private TLabel tLabel1;

		private Label label1;

		private TBevel tBevel1;

		private PictureBox pictureBox1;

		private Label LabelTitulo;

		public TEditorContacto(int id)
		{
			// Must come before SetParams, because Actualizar writes into controls that are null
			// until InitializeComponent creates them.
			this.InitializeComponent();
			this.SetParams(id);
		}

		private void SetParams(int id)
		{
			this.ID = id;
			this.Actualizar();
		}

		/// <summary>
		/// ID 0 means a new contact: the record is reset instead of loaded, and the title says so.
		/// </summary>
		protected override void Actualizar()
		{
			TApp.SetWaitCursor();
			if (this.ID == 0)
			{
				this.Contacto.Init();
				this.LabelTitulo.Text = "Nuevo contacto";
			}
			else
			{
				this.Contacto.Select(this.ID);
				this.LabelTitulo.Text = "Modificar contacto";
			}
			this.EditNombre.Text = this.Contacto.Nombre;
			this.EditCargo.Text = this.Contacto.Cargo;
			this.EditEmpresa.Text = this.Contacto.Empresa;
			this.EditFijo.Text = this.Contacto.TelefonoFijo;
			this.EditMovil.Text = this.Contacto.TelefonoMovil;
			this.EditEMail.Text = this.Contacto.EMail;
			this.EditNombre.Focus();
			TApp.RestoreCursor();
		}

		protected override void Aceptar()
		{
			TApp.SetWaitCursor();
			// A false result means ValidarDatos has already shown its message. Nothing is saved
			// and the dialog stays open.
			if (this.ValidarDatos())
			{
				// Save and notification run in one transaction. An empty returned string means
				// success and closes the dialog with OK. Any other text is shown as the error, and
				// the dialog stays open.
				string text = ((TAbstractDatabase)this.Contacto.Database).ExecuteTransaction(new Action(this.Execute));
				if (text == "")
				{
					base.DialogResult = DialogResult.OK;
				}
				else
				{
					MessageBox.Show(text, "Error");
				}
			}
			// Reached on every normal path, whether validation fails, an error is shown or the
			// save succeeds, so the wait cursor set at the top is undone each time.
			TApp.RestoreCursor();
		}

		/// <summary>
		/// Copies every field into Contacto before checking, so the edits stay there even when the
		/// check fails. Only an empty name blocks saving.
		/// </summary>
		private bool ValidarDatos()
		{
			string text = "";
			this.Contacto.Nombre = this.EditNombre.ToString();
			this.Contacto.Cargo = this.EditCargo.ToString();
			this.Contacto.Empresa = this.EditEmpresa.ToString();
			this.Contacto.TelefonoFijo = this.EditFijo.ToString();
			this.Contacto.TelefonoMovil = this.EditMovil.ToString();
			this.Contacto.EMail = this.EditEMail.ToString();
			// Messages collect in text, and the result is true only when none were added. For
			// example, an empty name sets text to "Falta el nombre\n", shows it and returns false.
			if (this.Contacto.Nombre == "")
			{
				text = "Falta el nombre\n";
			}
			if (text != "")
			{
				MessageBox.Show(text);
			}
			return text == "";
		}

		private void Execute()
		{
			this.Contacto.Save();
			// Runs after Save inside the same transaction. The dialog's own ID, not the contact's,
			// picks the new or modified message.
			TCommands.SendMessage(new TMessage((this.ID == 0) ? TMessageType.ContactoInsertado : TMessageType.ContactoModificado, this.Contacto.ID));
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The edits tab in the order name, company, position, landline, mobile and e-mail (0 to
		/// 5). They limit input to 80, 80, 50, 30, 30 and 80 characters.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(TEditorContacto));
			this.EditEMail = new TEdit();
			this.EditMovil = new TEdit();
			this.EditFijo = new TEdit();
			this.EditEmpresa = new TEdit();
			this.EditCargo = new TEdit();
			this.EditNombre = new TEdit();
			this.tLabel1 = new TLabel();
			this.tLabel2 = new TLabel();
			this.tLabel3 = new TLabel();
			this.tLabel4 = new TLabel();
			this.tLabel5 = new TLabel();
			this.tLabel6 = new TLabel();
			this.label1 = new Label();
			this.tBevel1 = new TBevel();
			this.pictureBox1 = new PictureBox();
			this.LabelTitulo = new Label();
			this.BasePanel2.SuspendLayout();
			this.BasePanel1.SuspendLayout();
			((ISupportInitialize)this.pictureBox1).BeginInit();
			base.SuspendLayout();
			this.BotonAceptar.Location = new System.Drawing.Point(247, 11);
			this.BotonAceptar.TabIndex = 0;
			this.BotonCancelar.Location = new System.Drawing.Point(328, 11);
			this.BotonCancelar.TabIndex = 1;
			this.BasePanel2.Location = new System.Drawing.Point(0, 244);
			this.BasePanel2.Size = new System.Drawing.Size(414, 48);
			this.BasePanel2.TabIndex = 1;
			this.BasePanel1.Controls.Add(this.label1);
			this.BasePanel1.Controls.Add(this.tBevel1);
			this.BasePanel1.Controls.Add(this.pictureBox1);
			this.BasePanel1.Controls.Add(this.LabelTitulo);
			this.BasePanel1.Controls.Add(this.tLabel6);
			this.BasePanel1.Controls.Add(this.tLabel5);
			this.BasePanel1.Controls.Add(this.tLabel4);
			this.BasePanel1.Controls.Add(this.tLabel3);
			this.BasePanel1.Controls.Add(this.tLabel2);
			this.BasePanel1.Controls.Add(this.tLabel1);
			this.BasePanel1.Controls.Add(this.EditNombre);
			this.BasePanel1.Controls.Add(this.EditCargo);
			this.BasePanel1.Controls.Add(this.EditEmpresa);
			this.BasePanel1.Controls.Add(this.EditFijo);
			this.BasePanel1.Controls.Add(this.EditMovil);
			this.BasePanel1.Controls.Add(this.EditEMail);
			this.BasePanel1.Size = new System.Drawing.Size(414, 244);
			this.BasePanel1.TabIndex = 0;
			this.EditEMail.BackColor = System.Drawing.Color.White;
			this.EditEMail.BorderColor = System.Drawing.Color.Silver;
			this.EditEMail.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.EditEMail.Comment = "";
			this.EditEMail.CommentBold = true;
			this.EditEMail.CommentColor = System.Drawing.Color.Black;
			this.EditEMail.CommentItalic = false;
			this.EditEMail.CommentWidth = 0;
			this.EditEMail.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.EditEMail.DataType = TEdit.TDataType.String;
			this.EditEMail.Decimals = 0;
			this.EditEMail.FocusedBackColor = System.Drawing.Color.FromArgb(255, 255, 200);
			this.EditEMail.ForeColor = System.Drawing.Color.Black;
			this.EditEMail.Location = new System.Drawing.Point(109, 205);
			this.EditEMail.MaxLength = 80;
			this.EditEMail.MinimumSize = new System.Drawing.Size(0, 18);
			this.EditEMail.Multiline = false;
			this.EditEMail.Name = "EditEMail";
			this.EditEMail.PermitirNegativos = true;
			this.EditEMail.ReadOnly = false;
			this.EditEMail.Size = new System.Drawing.Size(294, 24);
			this.EditEMail.TabIndex = 5;
			this.EditEMail.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditEMail.UseDecimalSeparator = true;
			this.EditEMail.UseSystemPasswordChar = false;
			this.EditMovil.BackColor = System.Drawing.Color.White;
			this.EditMovil.BorderColor = System.Drawing.Color.Silver;
			this.EditMovil.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.EditMovil.Comment = "";
			this.EditMovil.CommentBold = true;
			this.EditMovil.CommentColor = System.Drawing.Color.Black;
			this.EditMovil.CommentItalic = false;
			this.EditMovil.CommentWidth = 0;
			this.EditMovil.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.EditMovil.DataType = TEdit.TDataType.String;
			this.EditMovil.Decimals = 0;
			this.EditMovil.FocusedBackColor = System.Drawing.Color.FromArgb(255, 255, 200);
			this.EditMovil.ForeColor = System.Drawing.Color.Black;
			this.EditMovil.Location = new System.Drawing.Point(109, 178);
			this.EditMovil.MaxLength = 30;
			this.EditMovil.MinimumSize = new System.Drawing.Size(0, 18);
			this.EditMovil.Multiline = false;
			this.EditMovil.Name = "EditMovil";
			this.EditMovil.PermitirNegativos = true;
			this.EditMovil.ReadOnly = false;
			this.EditMovil.Size = new System.Drawing.Size(294, 24);
			this.EditMovil.TabIndex = 4;
			this.EditMovil.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditMovil.UseDecimalSeparator = true;
			this.EditMovil.UseSystemPasswordChar = false;
			this.EditFijo.BackColor = System.Drawing.Color.White;
			this.EditFijo.BorderColor = System.Drawing.Color.Silver;
			this.EditFijo.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.EditFijo.Comment = "";
			this.EditFijo.CommentBold = true;
			this.EditFijo.CommentColor = System.Drawing.Color.Black;
			this.EditFijo.CommentItalic = false;
			this.EditFijo.CommentWidth = 0;
			this.EditFijo.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.EditFijo.DataType = TEdit.TDataType.String;
			this.EditFijo.Decimals = 0;
			this.EditFijo.FocusedBackColor = System.Drawing.Color.FromArgb(255, 255, 200);
			this.EditFijo.ForeColor = System.Drawing.Color.Black;
			this.EditFijo.Location = new System.Drawing.Point(109, 151);
			this.EditFijo.MaxLength = 30;
			this.EditFijo.MinimumSize = new System.Drawing.Size(0, 18);
			this.EditFijo.Multiline = false;
			this.EditFijo.Name = "EditFijo";
			this.EditFijo.PermitirNegativos = true;
			this.EditFijo.ReadOnly = false;
			this.EditFijo.Size = new System.Drawing.Size(294, 24);
			this.EditFijo.TabIndex = 3;
			this.EditFijo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditFijo.UseDecimalSeparator = true;
			this.EditFijo.UseSystemPasswordChar = false;
			this.EditEmpresa.BackColor = System.Drawing.Color.White;
			this.EditEmpresa.BorderColor = System.Drawing.Color.Silver;
			this.EditEmpresa.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.EditEmpresa.Comment = "";
			this.EditEmpresa.CommentBold = true;
			this.EditEmpresa.CommentColor = System.Drawing.Color.Black;
			this.EditEmpresa.CommentItalic = false;
			this.EditEmpresa.CommentWidth = 0;
			this.EditEmpresa.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.EditEmpresa.DataType = TEdit.TDataType.String;
			this.EditEmpresa.Decimals = 0;
			this.EditEmpresa.FocusedBackColor = System.Drawing.Color.FromArgb(255, 255, 200);
			this.EditEmpresa.ForeColor = System.Drawing.Color.Black;
			this.EditEmpresa.Location = new System.Drawing.Point(109, 97);
			this.EditEmpresa.MaxLength = 80;
			this.EditEmpresa.MinimumSize = new System.Drawing.Size(0, 18);
			this.EditEmpresa.Multiline = false;
			this.EditEmpresa.Name = "EditEmpresa";
			this.EditEmpresa.PermitirNegativos = true;
			this.EditEmpresa.ReadOnly = false;
			this.EditEmpresa.Size = new System.Drawing.Size(294, 24);
			this.EditEmpresa.TabIndex = 1;
			this.EditEmpresa.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditEmpresa.UseDecimalSeparator = true;
			this.EditEmpresa.UseSystemPasswordChar = false;
			this.EditCargo.BackColor = System.Drawing.Color.White;
			this.EditCargo.BorderColor = System.Drawing.Color.Silver;
			this.EditCargo.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.EditCargo.Comment = "";
			this.EditCargo.CommentBold = true;
			this.EditCargo.CommentColor = System.Drawing.Color.Black;
			this.EditCargo.CommentItalic = false;
			this.EditCargo.CommentWidth = 0;
			this.EditCargo.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.EditCargo.DataType = TEdit.TDataType.String;
			this.EditCargo.Decimals = 0;
			this.EditCargo.FocusedBackColor = System.Drawing.Color.FromArgb(255, 255, 200);
			this.EditCargo.ForeColor = System.Drawing.Color.Black;
			this.EditCargo.Location = new System.Drawing.Point(109, 124);
			this.EditCargo.MaxLength = 50;
			this.EditCargo.MinimumSize = new System.Drawing.Size(0, 18);
			this.EditCargo.Multiline = false;
			this.EditCargo.Name = "EditCargo";
			this.EditCargo.PermitirNegativos = true;
			this.EditCargo.ReadOnly = false;
			this.EditCargo.Size = new System.Drawing.Size(294, 24);
			this.EditCargo.TabIndex = 2;
			this.EditCargo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditCargo.UseDecimalSeparator = true;
			this.EditCargo.UseSystemPasswordChar = false;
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
			this.EditNombre.Location = new System.Drawing.Point(109, 70);
			this.EditNombre.MaxLength = 80;
			this.EditNombre.MinimumSize = new System.Drawing.Size(0, 18);
			this.EditNombre.Multiline = false;
			this.EditNombre.Name = "EditNombre";
			this.EditNombre.PermitirNegativos = true;
			this.EditNombre.ReadOnly = false;
			this.EditNombre.Size = new System.Drawing.Size(294, 24);
			this.EditNombre.TabIndex = 0;
			this.EditNombre.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditNombre.UseDecimalSeparator = true;
			this.EditNombre.UseSystemPasswordChar = false;
			this.tLabel1.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel1.Location = new System.Drawing.Point(11, 70);
			this.tLabel1.Name = "tLabel1";
			this.tLabel1.Size = new System.Drawing.Size(92, 24);
			this.tLabel1.TabIndex = 6;
			this.tLabel1.TabStop = false;
			this.tLabel1.Text = "Nombre";
			this.tLabel2.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel2.Location = new System.Drawing.Point(11, 96);
			this.tLabel2.Name = "tLabel2";
			this.tLabel2.Size = new System.Drawing.Size(92, 24);
			this.tLabel2.TabIndex = 7;
			this.tLabel2.TabStop = false;
			this.tLabel2.Text = "Empresa";
			this.tLabel3.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel3.Location = new System.Drawing.Point(11, 124);
			this.tLabel3.Name = "tLabel3";
			this.tLabel3.Size = new System.Drawing.Size(92, 24);
			this.tLabel3.TabIndex = 8;
			this.tLabel3.TabStop = false;
			this.tLabel3.Text = "Cargo";
			this.tLabel4.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel4.Location = new System.Drawing.Point(11, 151);
			this.tLabel4.Name = "tLabel4";
			this.tLabel4.Size = new System.Drawing.Size(92, 24);
			this.tLabel4.TabIndex = 9;
			this.tLabel4.TabStop = false;
			this.tLabel4.Text = "Teléfono fijo";
			this.tLabel5.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel5.Location = new System.Drawing.Point(11, 178);
			this.tLabel5.Name = "tLabel5";
			this.tLabel5.Size = new System.Drawing.Size(92, 24);
			this.tLabel5.TabIndex = 10;
			this.tLabel5.TabStop = false;
			this.tLabel5.Text = "Teléfono móvil";
			this.tLabel6.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel6.Location = new System.Drawing.Point(11, 205);
			this.tLabel6.Name = "tLabel6";
			this.tLabel6.Size = new System.Drawing.Size(92, 24);
			this.tLabel6.TabIndex = 11;
			this.tLabel6.TabStop = false;
			this.tLabel6.Text = "E-Mail";
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(50, 35);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(309, 15);
			this.label1.TabIndex = 267;
			this.label1.Text = "Teclado : Aceptar (Ctrl+S) | Cancelar (Esc) | Actualizar (F5)";
			this.tBevel1.DotLength = 1;
			this.tBevel1.DottedSeparation = 1;
			this.tBevel1.LineAlign = TBevelLineAlign.TOP;
			this.tBevel1.LineColor = System.Drawing.Color.Silver;
			this.tBevel1.LineType = TBevelLineType.DOTTED;
			this.tBevel1.Location = new System.Drawing.Point(11, 58);
			this.tBevel1.Name = "tBevel1";
			this.tBevel1.Size = new System.Drawing.Size(392, 1);
			this.tBevel1.TabIndex = 266;
			this.tBevel1.TabStop = false;
			this.tBevel1.Text = "tBevel1";
			this.pictureBox1.Image = (System.Drawing.Image)componentResourceManager.GetObject("pictureBox1.Image");
			this.pictureBox1.Location = new System.Drawing.Point(11, 15);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(32, 32);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 265;
			this.pictureBox1.TabStop = false;
			this.LabelTitulo.AutoSize = true;
			this.LabelTitulo.Font = new System.Drawing.Font("Segoe UI", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.LabelTitulo.Location = new System.Drawing.Point(49, 15);
			this.LabelTitulo.Name = "LabelTitulo";
			this.LabelTitulo.Size = new System.Drawing.Size(115, 20);
			this.LabelTitulo.TabIndex = 264;
			this.LabelTitulo.Text = "Editar contacto";
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(414, 292);
			base.Name = "TEditorContacto";
			this.Text = "Contacto";
			this.BasePanel2.ResumeLayout(false);
			this.BasePanel1.ResumeLayout(false);
			this.BasePanel1.PerformLayout();
			((ISupportInitialize)this.pictureBox1).EndInit();
			base.ResumeLayout(false);
		}
	}
}
