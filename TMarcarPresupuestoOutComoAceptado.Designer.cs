namespace fentaNix
{
  using System.Windows.Forms;

  partial class TMarcarPresupuestoOutComoAceptado : TEditorForm
  {
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Label label1;
    private TLabel tLabel1;
    private TEdit EditFecha;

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
      label1 = new System.Windows.Forms.Label();
      tLabel1 = new fentaNix.TLabel();
      EditFecha = new fentaNix.TEdit();
      BasePanel2.SuspendLayout();
      BasePanel1.SuspendLayout();
      SuspendLayout();
      // 
      // BotonAceptar
      // 
      BotonAceptar.Location = new System.Drawing.Point(147, 10);
      // 
      // BotonCancelar
      // 
      BotonCancelar.Location = new System.Drawing.Point(228, 10);
      // 
      // BasePanel2
      // 
      BasePanel2.Location = new System.Drawing.Point(0, 111);
      BasePanel2.Size = new System.Drawing.Size(319, 48);
      // 
      // BasePanel1
      // 
      BasePanel1.Controls.Add(label1);
      BasePanel1.Controls.Add(tLabel1);
      BasePanel1.Controls.Add(EditFecha);
      BasePanel1.Size = new System.Drawing.Size(319, 111);
      // 
      // label1
      // 
      label1.Location = new System.Drawing.Point(28, 14);
      label1.Name = "label1";
      label1.Size = new System.Drawing.Size(262, 45);
      label1.TabIndex = 65;
      label1.Text = "!ATENCIÓN¡\r\nUna vez marcado como aceptado, este presupuesto no podrá modificarse. Solamente podrá borrarse.";
      label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // tLabel1
      // 
      tLabel1.DotColor = System.Drawing.Color.DarkGray;
      tLabel1.Location = new System.Drawing.Point(11, 72);
      tLabel1.Name = "tLabel1";
      tLabel1.Size = new System.Drawing.Size(130, 24);
      tLabel1.TabIndex = 64;
      tLabel1.TabStop = false;
      tLabel1.Text = "Fecha de aceptación";
      // 
      // EditFecha
      // 
      EditFecha.BackColor = System.Drawing.Color.White;
      EditFecha.BorderColor = System.Drawing.Color.Silver;
      EditFecha.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
      EditFecha.Comment = "";
      EditFecha.CommentBold = true;
      EditFecha.CommentColor = System.Drawing.Color.Black;
      EditFecha.CommentItalic = false;
      EditFecha.CommentWidth = 0;
      EditFecha.Cursor = System.Windows.Forms.Cursors.IBeam;
      EditFecha.DataType = TEdit.TDataType.Date;
      EditFecha.Decimals = 2;
      EditFecha.FocusedBackColor = System.Drawing.Color.FromArgb(255, 255, 200);
      EditFecha.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      EditFecha.ForeColor = System.Drawing.Color.Black;
      EditFecha.Location = new System.Drawing.Point(147, 72);
      EditFecha.MaxLength = 50;
      EditFecha.MinimumSize = new System.Drawing.Size(0, 18);
      EditFecha.Multiline = false;
      EditFecha.Name = "EditFecha";
      EditFecha.PermitirNegativos = true;
      EditFecha.ReadOnly = false;
      EditFecha.Size = new System.Drawing.Size(156, 24);
      EditFecha.TabIndex = 63;
      EditFecha.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      EditFecha.UseDecimalSeparator = true;
      EditFecha.UseSystemPasswordChar = false;
      // 
      // TMarcarPresupuestoOutComoAceptado
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      ClientSize = new System.Drawing.Size(319, 159);
      Name = "TMarcarPresupuestoOutComoAceptado";
      Text = "Marcar como aceptado";
      BasePanel2.ResumeLayout(false);
      BasePanel1.ResumeLayout(false);
      ResumeLayout(false);
    }
  }
}
