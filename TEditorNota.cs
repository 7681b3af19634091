/*
 * Dialog for creating or editing one note. The constructor stores the id and fills the fields
 * through Actualizar: id 0 starts a blank note dated today, and any other id loads that note.
 * Aceptar copies the fields back into the shared Nota, checks them, then runs Execute inside a
 * database transaction that saves the note and sends a created or modified message. An empty error
 * string closes the dialog with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix
{
  class TEditorNota : TEditorForm
  {
    private System.ComponentModel.IContainer components;
    private TEdit EditFechaLimite;
    private TEdit EditAsunto;
    private TEdit EditFecha;
    private TEdit EditTexto;
    private TLabel tLabel3;
    private TLabel tLabel1;
    private TLabel tLabel2;
    private Label label1;
    private TBevel tBevel3;
    private PictureBox pictureBox1;
    private Label LabelTitulo;

    /// <summary>
    /// Shared by loading, validation and saving, so the field values are written into it even when
    /// validation fails.
    /// </summary>
    private TNota Nota = new TNota();

    /// <summary>
    /// 0 means a new note and also selects NotaCreada in Execute.
    /// </summary>
    private int ID;

    public TEditorNota(int id)
    {
      InitializeComponent();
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
      if (ID == 0)
      {
        LabelTitulo.Text = "Nueva nota";
        Nota.Init();
        Nota.Fecha = DateTime.Today;
      }
      else
      {
        LabelTitulo.Text = "Modificar nota";
        Nota.Select(ID);
      }
      EditFecha.Text = TApp.AsString(Nota.Fecha);
      EditFechaLimite.Text = TApp.AsString(Nota.FechaLimite);
      EditAsunto.Text = Nota.Asunto;
      EditTexto.Text = Nota.Texto;
      this.ActiveControl = EditFecha;
      TApp.RestoreCursor();
    }

    private bool ValidarDatos()
    {
      string msg = "";
      Nota.Fecha = EditFecha.ToDateTime();
      Nota.FechaLimite = EditFechaLimite.ToDateTime();
      Nota.Asunto = EditAsunto.ToString();
      Nota.Texto = EditTexto.ToString();
      // Only the date and subject are required. A DateTime.MinValue date counts as missing, and an
      // empty deadline passes.
      if (Nota.Fecha == DateTime.MinValue)
        msg += "Falta la fecha\n";
      if (Nota.Asunto == "")
        msg += "Falta el asunto\n";
      // Errors accumulate, so both problems appear in one box: "Falta la fecha\nFalta el
      // asunto\n".
      if (msg != "") MessageBox.Show(msg, "Error de validación");
      return msg == "";
    }

    protected override void Aceptar()
    {
      TApp.SetWaitCursor();
      if (ValidarDatos())
      {
        // An empty returned string means Execute completed without error.
        string errmsg = Nota.Database.ExecuteTransaction(Execute);

        if (errmsg == "")
          this.DialogResult = DialogResult.OK;
        else
          MessageBox.Show(errmsg, "Error");
      }
      TApp.RestoreCursor();
    }

    private void Execute()
    {
      // Grabar en la tabla de notas
      Nota.Save();

      // enviar mensaje
      TCommands.SendMessage(new TMessage(ID == 0 ? TMessageType.NotaCreada : TMessageType.NotaModificada, Nota.ID));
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
    /// Tab order runs date, deadline, subject, then text.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TEditorNota));
      this.EditAsunto = new TEdit();
      this.EditFecha = new TEdit();
      this.EditFechaLimite = new TEdit();
      this.EditTexto = new TEdit();
      this.tLabel2 = new TLabel();
      this.tLabel1 = new TLabel();
      this.tLabel3 = new TLabel();
      this.label1 = new Label();
      this.tBevel3 = new TBevel();
      this.pictureBox1 = new PictureBox();
      this.LabelTitulo = new Label();
      this.BasePanel2.SuspendLayout();
      this.BasePanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.SuspendLayout();
      // 
      // BotonAceptar
      // 
      this.BotonAceptar.Location = new Point(293, 10);
      this.BotonAceptar.TabIndex = 0;
      // 
      // BotonCancelar
      // 
      this.BotonCancelar.Location = new Point(374, 10);
      this.BotonCancelar.TabIndex = 1;
      // 
      // BasePanel2
      // 
      this.BasePanel2.Location = new Point(0, 451);
      this.BasePanel2.Size = new Size(461, 48);
      this.BasePanel2.TabIndex = 1;
      // 
      // BasePanel1
      // 
      this.BasePanel1.Controls.Add(this.label1);
      this.BasePanel1.Controls.Add(this.tBevel3);
      this.BasePanel1.Controls.Add(this.pictureBox1);
      this.BasePanel1.Controls.Add(this.LabelTitulo);
      this.BasePanel1.Controls.Add(this.tLabel3);
      this.BasePanel1.Controls.Add(this.tLabel1);
      this.BasePanel1.Controls.Add(this.tLabel2);
      this.BasePanel1.Controls.Add(this.EditTexto);
      this.BasePanel1.Controls.Add(this.EditFechaLimite);
      this.BasePanel1.Controls.Add(this.EditAsunto);
      this.BasePanel1.Controls.Add(this.EditFecha);
      this.BasePanel1.Size = new Size(461, 451);
      this.BasePanel1.TabIndex = 0;
      // 
      // EditAsunto
      // 
      this.EditAsunto.BackColor = Color.White;
      this.EditAsunto.BorderColor = Color.Silver;
      this.EditAsunto.CharacterCasing = CharacterCasing.Normal;
      this.EditAsunto.Comment = "";
      this.EditAsunto.CommentBold = true;
      this.EditAsunto.CommentColor = Color.Black;
      this.EditAsunto.CommentItalic = false;
      this.EditAsunto.CommentWidth = 0;
      this.EditAsunto.Cursor = Cursors.IBeam;
      this.EditAsunto.DataType = TEdit.TDataType.String;
      this.EditAsunto.Decimals = 2;
      this.EditAsunto.FocusedBackColor = Color.FromArgb(255, 255, 200);
      this.EditAsunto.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.EditAsunto.ForeColor = Color.Black;
      this.EditAsunto.Location = new Point(126, 123);
      this.EditAsunto.MaxLength = 150;
      this.EditAsunto.MinimumSize = new Size(0, 18);
      this.EditAsunto.Multiline = false;
      this.EditAsunto.Name = "EditAsunto";
      this.EditAsunto.PermitirNegativos = true;
      this.EditAsunto.ReadOnly = false;
      this.EditAsunto.Size = new Size(322, 24);
      this.EditAsunto.TabIndex = 2;
      this.EditAsunto.TextAlign = HorizontalAlignment.Left;
      this.EditAsunto.UseDecimalSeparator = true;
      this.EditAsunto.UseSystemPasswordChar = false;
      // 
      // EditFecha
      // 
      this.EditFecha.BackColor = Color.White;
      this.EditFecha.BorderColor = Color.Silver;
      this.EditFecha.CharacterCasing = CharacterCasing.Normal;
      this.EditFecha.Comment = "";
      this.EditFecha.CommentBold = true;
      this.EditFecha.CommentColor = Color.Black;
      this.EditFecha.CommentItalic = false;
      this.EditFecha.CommentWidth = 0;
      this.EditFecha.Cursor = Cursors.IBeam;
      this.EditFecha.DataType = TEdit.TDataType.Date;
      this.EditFecha.Decimals = 2;
      this.EditFecha.FocusedBackColor = Color.FromArgb(255, 255, 200);
      this.EditFecha.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.EditFecha.ForeColor = Color.Black;
      this.EditFecha.Location = new Point(126, 69);
      this.EditFecha.MaxLength = 10;
      this.EditFecha.MinimumSize = new Size(0, 18);
      this.EditFecha.Multiline = false;
      this.EditFecha.Name = "EditFecha";
      this.EditFecha.PermitirNegativos = true;
      this.EditFecha.ReadOnly = false;
      this.EditFecha.Size = new Size(322, 24);
      this.EditFecha.TabIndex = 0;
      this.EditFecha.TextAlign = HorizontalAlignment.Left;
      this.EditFecha.UseDecimalSeparator = true;
      this.EditFecha.UseSystemPasswordChar = false;
      // 
      // EditFechaLimite
      // 
      this.EditFechaLimite.BackColor = Color.White;
      this.EditFechaLimite.BorderColor = Color.Silver;
      this.EditFechaLimite.CharacterCasing = CharacterCasing.Normal;
      this.EditFechaLimite.Comment = "";
      this.EditFechaLimite.CommentBold = true;
      this.EditFechaLimite.CommentColor = Color.Black;
      this.EditFechaLimite.CommentItalic = false;
      this.EditFechaLimite.CommentWidth = 0;
      this.EditFechaLimite.Cursor = Cursors.IBeam;
      this.EditFechaLimite.DataType = TEdit.TDataType.Date;
      this.EditFechaLimite.Decimals = 2;
      this.EditFechaLimite.FocusedBackColor = Color.FromArgb(255, 255, 200);
      this.EditFechaLimite.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.EditFechaLimite.ForeColor = Color.Black;
      this.EditFechaLimite.Location = new Point(126, 96);
      this.EditFechaLimite.MaxLength = 10;
      this.EditFechaLimite.MinimumSize = new Size(0, 18);
      this.EditFechaLimite.Multiline = false;
      this.EditFechaLimite.Name = "EditFechaLimite";
      this.EditFechaLimite.PermitirNegativos = true;
      this.EditFechaLimite.ReadOnly = false;
      this.EditFechaLimite.Size = new Size(322, 24);
      this.EditFechaLimite.TabIndex = 1;
      this.EditFechaLimite.TextAlign = HorizontalAlignment.Left;
      this.EditFechaLimite.UseDecimalSeparator = true;
      this.EditFechaLimite.UseSystemPasswordChar = false;
      // 
      // EditTexto
      // 
      this.EditTexto.BackColor = Color.White;
      this.EditTexto.BorderColor = Color.Silver;
      this.EditTexto.CharacterCasing = CharacterCasing.Normal;
      this.EditTexto.Comment = "";
      this.EditTexto.CommentBold = true;
      this.EditTexto.CommentColor = Color.Gray;
      this.EditTexto.CommentItalic = false;
      this.EditTexto.CommentWidth = 0;
      this.EditTexto.Cursor = Cursors.IBeam;
      this.EditTexto.DataType = TEdit.TDataType.String;
      this.EditTexto.Decimals = 0;
      this.EditTexto.FocusedBackColor = Color.FromArgb(255, 255, 200);
      this.EditTexto.ForeColor = Color.Black;
      this.EditTexto.Location = new Point(12, 158);
      this.EditTexto.MaxLength = 600;
      this.EditTexto.MinimumSize = new Size(0, 34);
      this.EditTexto.Multiline = true;
      this.EditTexto.Name = "EditTexto";
      this.EditTexto.PermitirNegativos = true;
      this.EditTexto.ReadOnly = false;
      this.EditTexto.Size = new Size(436, 279);
      this.EditTexto.TabIndex = 3;
      this.EditTexto.TextAlign = HorizontalAlignment.Left;
      this.EditTexto.UseDecimalSeparator = true;
      this.EditTexto.UseSystemPasswordChar = false;
      // 
      // tLabel2
      // 
      this.tLabel2.DotColor = Color.DarkGray;
      this.tLabel2.Location = new Point(12, 69);
      this.tLabel2.Name = "tLabel2";
      this.tLabel2.Size = new Size(108, 24);
      this.tLabel2.TabIndex = 71;
      this.tLabel2.TabStop = false;
      this.tLabel2.Text = "Fecha de la nota";
      // 
      // tLabel1
      // 
      this.tLabel1.DotColor = Color.DarkGray;
      this.tLabel1.Location = new Point(12, 96);
      this.tLabel1.Name = "tLabel1";
      this.tLabel1.Size = new Size(108, 24);
      this.tLabel1.TabIndex = 72;
      this.tLabel1.TabStop = false;
      this.tLabel1.Text = "Fecha límite";
      // 
      // tLabel3
      // 
      this.tLabel3.DotColor = Color.DarkGray;
      this.tLabel3.Location = new Point(12, 123);
      this.tLabel3.Name = "tLabel3";
      this.tLabel3.Size = new Size(108, 24);
      this.tLabel3.TabIndex = 73;
      this.tLabel3.TabStop = false;
      this.tLabel3.Text = "Asunto";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new Point(59, 34);
      this.label1.Name = "label1";
      this.label1.Size = new Size(309, 15);
      this.label1.TabIndex = 275;
      this.label1.Text = "Teclado : Aceptar (Ctrl+S) | Cancelar (Esc) | Actualizar (F5)";
      // 
      // tBevel3
      // 
      this.tBevel3.DotLength = 1;
      this.tBevel3.DottedSeparation = 1;
      this.tBevel3.LineAlign = TBevelLineAlign.TOP;
      this.tBevel3.LineColor = Color.Silver;
      this.tBevel3.LineType = TBevelLineType.DOTTED;
      this.tBevel3.Location = new Point(12, 57);
      this.tBevel3.Name = "tBevel3";
      this.tBevel3.Size = new Size(436, 1);
      this.tBevel3.TabIndex = 274;
      this.tBevel3.TabStop = false;
      this.tBevel3.Text = "tBevel3";
      // 
      // pictureBox1
      // 
      this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
      this.pictureBox1.Location = new Point(20, 14);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new Size(32, 32);
      this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
      this.pictureBox1.TabIndex = 273;
      this.pictureBox1.TabStop = false;
      // 
      // LabelTitulo
      // 
      this.LabelTitulo.AutoSize = true;
      this.LabelTitulo.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
      this.LabelTitulo.Location = new Point(58, 14);
      this.LabelTitulo.Name = "LabelTitulo";
      this.LabelTitulo.Size = new Size(86, 20);
      this.LabelTitulo.TabIndex = 272;
      this.LabelTitulo.Text = "Editar nota";
      // 
      // TEditorNota
      // 
      this.AutoScaleDimensions = new SizeF(7F, 15F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(461, 499);
      this.Name = "TEditorNota";
      this.Text = "Nota";
      this.BasePanel2.ResumeLayout(false);
      this.BasePanel1.ResumeLayout(false);
      this.BasePanel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
