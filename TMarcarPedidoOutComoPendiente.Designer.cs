namespace fentaNix
{
  using System.Windows.Forms;

  partial class TMarcarPedidoOutComoPendiente : TEditorForm
  {
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Label label1;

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
      BasePanel2.SuspendLayout();
      BasePanel1.SuspendLayout();
      SuspendLayout();
      // 
      // BotonAceptar
      // 
      BotonAceptar.Location = new System.Drawing.Point(118, 10);
      // 
      // BotonCancelar
      // 
      BotonCancelar.Location = new System.Drawing.Point(199, 10);
      // 
      // BasePanel2
      // 
      BasePanel2.Location = new System.Drawing.Point(0, 79);
      BasePanel2.Size = new System.Drawing.Size(286, 48);
      // 
      // BasePanel1
      // 
      BasePanel1.Controls.Add(label1);
      BasePanel1.Size = new System.Drawing.Size(286, 79);
      // 
      // label1
      // 
      label1.Location = new System.Drawing.Point(12, 17);
      label1.Name = "label1";
      label1.Size = new System.Drawing.Size(262, 45);
      label1.TabIndex = 63;
      label1.Text = "!ATENCIÓN¡\r\nUna vez marcado como pendiente, este pedido podrá volver a ser modifi" +
    "cado.";
      label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // TMarcarPedidoOutComoPendiente
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      ClientSize = new System.Drawing.Size(286, 127);
      Name = "TMarcarPedidoOutComoPendiente";
      Text = "Marcar pedido como pendiente";
      BasePanel2.ResumeLayout(false);
      BasePanel1.ResumeLayout(false);
      ResumeLayout(false);
    }
  }
}
