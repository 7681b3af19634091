namespace fentaNix
{
  partial class TUsuarioInfoControl
  {
    private System.ComponentModel.IContainer components= null;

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
      System.ComponentModel.ComponentResourceManager resources= new System.ComponentModel.ComponentResourceManager(typeof(TUsuarioInfoControl));
      this.LabelDescripcion= new System.Windows.Forms.Label();
      this.pictureBox1= new System.Windows.Forms.PictureBox();
      this.tBevel9= new TBevel();
      this.tLink1= new TLink();
      this.tLink2= new TLink();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.SuspendLayout();
      //
      // LabelDescripcion
      //
      this.LabelDescripcion.AutoSize= true;
      this.LabelDescripcion.Font= new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelDescripcion.ForeColor= System.Drawing.Color.Black;
      this.LabelDescripcion.Location= new System.Drawing.Point(51, 18);
      this.LabelDescripcion.Name= "LabelDescripcion";
      this.LabelDescripcion.Size= new System.Drawing.Size(106, 20);
      this.LabelDescripcion.TabIndex= 121;
      this.LabelDescripcion.Tag= 0;
      this.LabelDescripcion.Text= "DESCRIPCION";
      //
      // pictureBox1
      //
      this.pictureBox1.Image= ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
      this.pictureBox1.Location= new System.Drawing.Point(13, 18);
      this.pictureBox1.Name= "pictureBox1";
      this.pictureBox1.Size= new System.Drawing.Size(32, 32);
      this.pictureBox1.SizeMode= System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.pictureBox1.TabIndex= 203;
      this.pictureBox1.TabStop= false;
      //
      // tBevel9
      //
      this.tBevel9.DotLength= 1;
      this.tBevel9.DottedSeparation= 1;
      this.tBevel9.LineAlign= TBevelLineAlign.LEFT;
      this.tBevel9.LineColor= System.Drawing.Color.Silver;
      this.tBevel9.LineType= TBevelLineType.SIMPLE;
      this.tBevel9.Location= new System.Drawing.Point(132, 41);
      this.tBevel9.Name= "tBevel9";
      this.tBevel9.Size= new System.Drawing.Size(1, 15);
      this.tBevel9.TabIndex= 206;
      this.tBevel9.TabStop= false;
      this.tBevel9.Text= "tBevel9";
      //
      // tLink1
      //
      this.tLink1.AutoSize= true;
      this.tLink1.Cursor= System.Windows.Forms.Cursors.Hand;
      this.tLink1.ForeColor= System.Drawing.Color.MediumBlue;
      this.tLink1.Location= new System.Drawing.Point(139, 41);
      this.tLink1.Menu= null;
      this.tLink1.Name= "tLink1";
      this.tLink1.Size= new System.Drawing.Size(114, 15);
      this.tLink1.TabIndex= 205;
      this.tLink1.Tag= 0;
      this.tLink1.Text= "Modificar (F2 /Intro)";
      this.tLink1.Click+= new System.EventHandler(this.Modificar_Click);
      //
      // tLink2
      //
      this.tLink2.AutoSize= true;
      this.tLink2.Cursor= System.Windows.Forms.Cursors.Hand;
      this.tLink2.ForeColor= System.Drawing.Color.MediumBlue;
      this.tLink2.Location= new System.Drawing.Point(52, 41);
      this.tLink2.Menu= null;
      this.tLink2.Name= "tLink2";
      this.tLink2.Size= new System.Drawing.Size(74, 15);
      this.tLink2.TabIndex= 204;
      this.tLink2.Tag= 0;
      this.tLink2.Text= "Borrar (Supr)";
      this.tLink2.Click+= new System.EventHandler(this.Borrar_Click);
      //
      // TUsuarioInfoControl
      //
      this.AutoScaleMode= System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.tBevel9);
      this.Controls.Add(this.tLink1);
      this.Controls.Add(this.tLink2);
      this.Controls.Add(this.pictureBox1);
      this.Controls.Add(this.LabelDescripcion);
      this.Name= "TUsuarioInfoControl";
      this.Size= new System.Drawing.Size(294, 86);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.Label LabelDescripcion;
    private System.Windows.Forms.PictureBox pictureBox1;
    private TBevel tBevel9;
    protected TLink tLink1;
    protected TLink tLink2;
  }
}
