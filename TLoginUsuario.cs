/*
 * A login dialog that asks for a user name and password and accepts only when a TUsuario lookup of
 * the pair leaves a nonzero Id. The constructor builds the controls, writes and centres the
 * version label, and then clears both fields through Actualizar. GetUsuario returns the single
 * TUsuario instance that Aceptar fills.
 */
using System;

using fentaNix;

namespace fentaNix
{
  class TLoginUsuario : TEditorForm
  {
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Created with the form and reused by every login attempt. It is never replaced.
    /// </summary>
    TUsuario Usuario = new TUsuario();

    public TLoginUsuario()
    {
      InitializeComponent();
      // This must run after InitializeComponent, because it reads the label and the form's
      // ClientSize, which that call sets.
      SetVersion();
      Actualizar();
    }

    private void SetVersion()
    {
      // The text is set before centring because the label is AutoSize, so its width depends on the
      // text.
      LabelVersion.Text = "Versión 1.9.1";
      // Centres the label horizontally. For example, a 64-wide label in a 289-wide client area
      // gives (289 - 64) / 2 = 112.
      LabelVersion.Left = (ClientSize.Width - LabelVersion.ClientSize.Width) / 2;
    }

    protected override void Actualizar()
    {
      TApp.SetWaitCursor();

      EditNombre.Text = "";
      EditClave.Text = "";
      // Each reset puts focus back on the name field.
      ActiveControl = EditNombre;

      TApp.RestoreCursor();
    }

    protected override void Aceptar()
    {
      // The cursor is restored below whether the login is accepted or not.
      TApp.SetWaitCursor();

      if (ValidarDatos())
      {
        String nombre = EditNombre.ToString();
        String clave = EditClave.ToString();

        // Usuario.Id is read right after this call to decide the outcome.
        Usuario.Select(nombre, clave);

        // Only a nonzero Id reaches base.Aceptar. With Id 0 the dialog is left as it is.
        if (Usuario.Id != 0)
          base.Aceptar();
      }

      TApp.RestoreCursor();
    }

    private Boolean ValidarDatos()
    {
      String usuario = EditNombre.ToString();
      String clave = EditClave.ToString();

      // Both fields must be non-empty, otherwise Aceptar skips the user lookup.
      return (usuario != "") && (clave != "");
    }

    /// <summary>
    /// Returns the same instance that the last lookup in Aceptar filled.
    /// </summary>
    public TUsuario GetUsuario()
    {
      return Usuario;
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
    /// Puts the logo, the version label and the labelled name and password fields in BasePanel1,
    /// and places the inherited buttons. Both fields accept up to 30 characters, and only the
    /// password field masks its input.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TLoginUsuario));
      this.EditNombre = new fentaNix.TEdit();
      this.EditClave = new fentaNix.TEdit();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.LabelVersion = new System.Windows.Forms.Label();
      this.tLabel1 = new fentaNix.TLabel();
      this.tLabel2 = new fentaNix.TLabel();
      this.BasePanel2.SuspendLayout();
      this.BasePanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.SuspendLayout();
      // 
      // BotonAceptar
      // 
      this.BotonAceptar.Location = new System.Drawing.Point(117, 10);
      this.BotonAceptar.TabIndex = 0;
      // 
      // BotonCancelar
      // 
      this.BotonCancelar.Location = new System.Drawing.Point(198, 10);
      this.BotonCancelar.TabIndex = 1;
      // 
      // BasePanel2
      // 
      this.BasePanel2.Location = new System.Drawing.Point(0, 167);
      this.BasePanel2.Size = new System.Drawing.Size(289, 48);
      this.BasePanel2.TabIndex = 1;
      // 
      // BasePanel1
      // 
      this.BasePanel1.Controls.Add(this.tLabel2);
      this.BasePanel1.Controls.Add(this.tLabel1);
      this.BasePanel1.Controls.Add(this.LabelVersion);
      this.BasePanel1.Controls.Add(this.pictureBox1);
      this.BasePanel1.Controls.Add(this.EditClave);
      this.BasePanel1.Controls.Add(this.EditNombre);
      this.BasePanel1.Size = new System.Drawing.Size(289, 167);
      this.BasePanel1.TabIndex = 0;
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
      this.EditNombre.Location = new System.Drawing.Point(97, 93);
      this.EditNombre.MaxLength = 30;
      this.EditNombre.MinimumSize = new System.Drawing.Size(0, 18);
      this.EditNombre.Multiline = false;
      this.EditNombre.Name = "EditNombre";
      this.EditNombre.PermitirNegativos = true;
      this.EditNombre.ReadOnly = false;
      this.EditNombre.Size = new System.Drawing.Size(176, 24);
      this.EditNombre.TabIndex = 0;
      this.EditNombre.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.EditNombre.UseDecimalSeparator = true;
      this.EditNombre.UseSystemPasswordChar = false;
      // 
      // EditClave
      // 
      this.EditClave.BackColor = System.Drawing.Color.White;
      this.EditClave.BorderColor = System.Drawing.Color.Silver;
      this.EditClave.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
      this.EditClave.Comment = "";
      this.EditClave.CommentBold = true;
      this.EditClave.CommentColor = System.Drawing.Color.Black;
      this.EditClave.CommentItalic = false;
      this.EditClave.CommentWidth = 0;
      this.EditClave.Cursor = System.Windows.Forms.Cursors.IBeam;
      this.EditClave.DataType = fentaNix.TEdit.TDataType.String;
      this.EditClave.Decimals = 0;
      this.EditClave.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
      this.EditClave.ForeColor = System.Drawing.Color.Black;
      this.EditClave.Location = new System.Drawing.Point(97, 120);
      this.EditClave.MaxLength = 30;
      this.EditClave.MinimumSize = new System.Drawing.Size(0, 18);
      this.EditClave.Multiline = false;
      this.EditClave.Name = "EditClave";
      this.EditClave.PermitirNegativos = true;
      this.EditClave.ReadOnly = false;
      this.EditClave.Size = new System.Drawing.Size(176, 24);
      this.EditClave.TabIndex = 1;
      this.EditClave.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.EditClave.UseDecimalSeparator = true;
      this.EditClave.UseSystemPasswordChar = true;
      // 
      // pictureBox1
      // 
      this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
      this.pictureBox1.Location = new System.Drawing.Point(49, 13);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(190, 44);
      this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.pictureBox1.TabIndex = 3;
      this.pictureBox1.TabStop = false;
      // 
      // LabelVersion
      // 
      this.LabelVersion.AutoSize = true;
      this.LabelVersion.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelVersion.ForeColor = System.Drawing.Color.Black;
      this.LabelVersion.Location = new System.Drawing.Point(112, 55);
      this.LabelVersion.Name = "LabelVersion";
      this.LabelVersion.Size = new System.Drawing.Size(64, 15);
      this.LabelVersion.TabIndex = 4;
      this.LabelVersion.Text = "<Versión>";
      // 
      // tLabel1
      // 
      this.tLabel1.DotColor = System.Drawing.Color.DarkGray;
      this.tLabel1.Location = new System.Drawing.Point(16, 93);
      this.tLabel1.Name = "tLabel1";
      this.tLabel1.Size = new System.Drawing.Size(75, 24);
      this.tLabel1.TabIndex = 5;
      this.tLabel1.TabStop = false;
      this.tLabel1.Text = "Usuario";
      // 
      // tLabel2
      // 
      this.tLabel2.DotColor = System.Drawing.Color.DarkGray;
      this.tLabel2.Location = new System.Drawing.Point(16, 120);
      this.tLabel2.Name = "tLabel2";
      this.tLabel2.Size = new System.Drawing.Size(75, 24);
      this.tLabel2.TabIndex = 6;
      this.tLabel2.TabStop = false;
      this.tLabel2.Text = "Contraseña";
      // 
      // TLoginUsuario
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(289, 215);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "TLoginUsuario";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Identificar usuario";
      this.BasePanel2.ResumeLayout(false);
      this.BasePanel1.ResumeLayout(false);
      this.BasePanel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.ResumeLayout(false);

    }

    private TEdit EditClave;
    private TEdit EditNombre;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.Label LabelVersion;
    private TLabel tLabel2;
    private TLabel tLabel1;
  }
}
