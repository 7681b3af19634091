namespace fentaNix
{
  partial class TTablaVencimientos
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
      System.ComponentModel.ComponentResourceManager resources= new System.ComponentModel.ComponentResourceManager(typeof(TTablaVencimientos));
      TListViewColumn tListViewerColumn1= new TListViewColumn();
      TListViewColumn tListViewerColumn2= new TListViewColumn();
      TListViewColumn tListViewerColumn3= new TListViewColumn();
      TListViewColumn tListViewerColumn4= new TListViewColumn();
      TListViewColumn tListViewerColumn5= new TListViewColumn();
      this.PanelTitulo= new System.Windows.Forms.Panel();
      this.tLink2= new TLink();
      this.pictureBox1= new System.Windows.Forms.PictureBox();
      this.tBevel7= new TBevel();
      this.LabelTitulo= new System.Windows.Forms.Label();
      this.tBevel8= new TBevel();
      this.panel1= new System.Windows.Forms.Panel();
      this.LabelSeMuestran= new System.Windows.Forms.Label();
      this.tBevel5= new TBevel();
      this.ListView1= new TListView();
      this.PanelTitulo.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      //
      // PanelTitulo
      //
      this.PanelTitulo.BackColor= System.Drawing.Color.FromArgb(240, 240, 240);
      this.PanelTitulo.Controls.Add(this.tLink2);
      this.PanelTitulo.Controls.Add(this.pictureBox1);
      this.PanelTitulo.Controls.Add(this.tBevel7);
      this.PanelTitulo.Controls.Add(this.LabelTitulo);
      this.PanelTitulo.Controls.Add(this.tBevel8);
      this.PanelTitulo.Dock= System.Windows.Forms.DockStyle.Top;
      this.PanelTitulo.ForeColor= System.Drawing.Color.Black;
      this.PanelTitulo.Location= new System.Drawing.Point(0, 0);
      this.PanelTitulo.Name= "PanelTitulo";
      this.PanelTitulo.Size= new System.Drawing.Size(1125, 48);
      this.PanelTitulo.TabIndex= 156;
      //
      // tLink2
      //
      this.tLink2.AutoSize= true;
      this.tLink2.Cursor= System.Windows.Forms.Cursors.Hand;
      this.tLink2.ForeColor= System.Drawing.Color.MediumBlue;
      this.tLink2.Location= new System.Drawing.Point(40, 25);
      this.tLink2.Menu= null;
      this.tLink2.Name= "tLink2";
      this.tLink2.Size= new System.Drawing.Size(82, 15);
      this.tLink2.TabIndex= 107;
      this.tLink2.Tag= 0;
      this.tLink2.Text= "Actualizar (F5)";
      this.tLink2.Click+= new System.EventHandler(this.Actualizar_Click);
      //
      // pictureBox1
      //
      this.pictureBox1.Image= ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
      this.pictureBox1.Location= new System.Drawing.Point(9, 5);
      this.pictureBox1.Name= "pictureBox1";
      this.pictureBox1.Size= new System.Drawing.Size(24, 24);
      this.pictureBox1.SizeMode= System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.pictureBox1.TabIndex= 9;
      this.pictureBox1.TabStop= false;
      //
      // tBevel7
      //
      this.tBevel7.Dock= System.Windows.Forms.DockStyle.Bottom;
      this.tBevel7.DotLength= 1;
      this.tBevel7.DottedSeparation= 1;
      this.tBevel7.LineAlign= TBevelLineAlign.TOP;
      this.tBevel7.LineColor= System.Drawing.Color.Silver;
      this.tBevel7.LineType= TBevelLineType.SIMPLE;
      this.tBevel7.Location= new System.Drawing.Point(0, 46);
      this.tBevel7.Name= "tBevel7";
      this.tBevel7.Size= new System.Drawing.Size(1125, 1);
      this.tBevel7.TabIndex= 6;
      this.tBevel7.TabStop= false;
      this.tBevel7.Text= "tBevel7";
      //
      // LabelTitulo
      //
      this.LabelTitulo.AutoSize= true;
      this.LabelTitulo.Font= new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelTitulo.ForeColor= System.Drawing.Color.Black;
      this.LabelTitulo.Location= new System.Drawing.Point(39, 5);
      this.LabelTitulo.Name= "LabelTitulo";
      this.LabelTitulo.Size= new System.Drawing.Size(119, 20);
      this.LabelTitulo.TabIndex= 0;
      this.LabelTitulo.Text= "VENCIMIENTOS";
      //
      // tBevel8
      //
      this.tBevel8.Dock= System.Windows.Forms.DockStyle.Bottom;
      this.tBevel8.DotLength= 1;
      this.tBevel8.DottedSeparation= 1;
      this.tBevel8.LineAlign= TBevelLineAlign.TOP;
      this.tBevel8.LineColor= System.Drawing.Color.White;
      this.tBevel8.LineType= TBevelLineType.SIMPLE;
      this.tBevel8.Location= new System.Drawing.Point(0, 47);
      this.tBevel8.Name= "tBevel8";
      this.tBevel8.Size= new System.Drawing.Size(1125, 1);
      this.tBevel8.TabIndex= 7;
      this.tBevel8.TabStop= false;
      this.tBevel8.Text= "tBevel8";
      //
      // panel1
      //
      this.panel1.BackColor= System.Drawing.Color.FromArgb(240, 240, 240);
      this.panel1.Controls.Add(this.LabelSeMuestran);
      this.panel1.Controls.Add(this.tBevel5);
      this.panel1.Dock= System.Windows.Forms.DockStyle.Bottom;
      this.panel1.Location= new System.Drawing.Point(0, 336);
      this.panel1.Name= "panel1";
      this.panel1.Size= new System.Drawing.Size(1125, 33);
      this.panel1.TabIndex= 159;
      //
      // LabelSeMuestran
      //
      this.LabelSeMuestran.AutoSize= true;
      this.LabelSeMuestran.Location= new System.Drawing.Point(6, 9);
      this.LabelSeMuestran.Name= "LabelSeMuestran";
      this.LabelSeMuestran.Size= new System.Drawing.Size(31, 15);
      this.LabelSeMuestran.TabIndex= 168;
      this.LabelSeMuestran.Text= "Data";
      //
      // tBevel5
      //
      this.tBevel5.Dock= System.Windows.Forms.DockStyle.Top;
      this.tBevel5.DotLength= 1;
      this.tBevel5.DottedSeparation= 1;
      this.tBevel5.LineAlign= TBevelLineAlign.TOP;
      this.tBevel5.LineColor= System.Drawing.Color.Silver;
      this.tBevel5.LineType= TBevelLineType.SIMPLE;
      this.tBevel5.Location= new System.Drawing.Point(0, 0);
      this.tBevel5.Name= "tBevel5";
      this.tBevel5.Size= new System.Drawing.Size(1125, 1);
      this.tBevel5.TabIndex= 166;
      this.tBevel5.TabStop= false;
      this.tBevel5.Text= "tBevel5";
      //
      // ListView1
      //
      this.ListView1.AlternateBackColor= System.Drawing.Color.FromArgb(245, 245, 255);
      this.ListView1.Alternate= true;
      this.ListView1.BackColor= System.Drawing.Color.White;
      tListViewerColumn1.Resizable= true;
      tListViewerColumn1.Text= "Fecha";
      tListViewerColumn1.TextAlign= System.Windows.Forms.HorizontalAlignment.Left;
      tListViewerColumn1.Width= 120;
      tListViewerColumn2.Resizable= true;
      tListViewerColumn2.Text= "Factura";
      tListViewerColumn2.TextAlign= System.Windows.Forms.HorizontalAlignment.Left;
      tListViewerColumn2.Width= 120;
      tListViewerColumn3.Resizable= true;
      tListViewerColumn3.Text= "Cliente";
      tListViewerColumn3.TextAlign= System.Windows.Forms.HorizontalAlignment.Left;
      tListViewerColumn3.Width= 400;
      tListViewerColumn4.Resizable= true;
      tListViewerColumn4.Text= "Orden";
      tListViewerColumn4.TextAlign= System.Windows.Forms.HorizontalAlignment.Left;
      tListViewerColumn4.Width= 60;
      tListViewerColumn5.Resizable= true;
      tListViewerColumn5.Text= "Importe";
      tListViewerColumn5.TextAlign= System.Windows.Forms.HorizontalAlignment.Right;
      tListViewerColumn5.Width= 120;
      this.ListView1.Columns= new TListViewColumn[] {
        tListViewerColumn1,
        tListViewerColumn2,
        tListViewerColumn3,
        tListViewerColumn4,
        tListViewerColumn5};
      this.ListView1.Dock= System.Windows.Forms.DockStyle.Fill;
      this.ListView1.HeaderBackColor= System.Drawing.Color.FromArgb(240, 240, 240);
      this.ListView1.HeaderFontBold= true;
      this.ListView1.HeaderBottomLine= true;
      this.ListView1.HeaderForeColor= System.Drawing.Color.Black;
      this.ListView1.HeaderHeight= 23;
      this.ListView1.HeaderTopLine= false;
      this.ListView1.HeaderVisible= true;
      this.ListView1.HorizontalLinesDotted= true;
      this.ListView1.ShowHorizontalLines= true;
      this.ListView1.Images= null;
      this.ListView1.RowHeight= 25;
      this.ListView1.HeaderColorLine= System.Drawing.Color.Silver;
      this.ListView1.Location= new System.Drawing.Point(0, 48);
      this.ListView1.Name= "ListView1";
      this.ListView1.SelectedBackColor= System.Drawing.Color.SteelBlue;
      this.ListView1.SelectedForeColor= System.Drawing.Color.White;
      this.ListView1.Size= new System.Drawing.Size(1125, 288);
      this.ListView1.TabIndex= 253;
      this.ListView1.Text= "tListViewer1";
      this.ListView1.VerticalLinesDotted= true;
      this.ListView1.ShowVerticalLines= true;
      //
      // TTablaVencimientos
      //
      this.AutoScaleDimensions= new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode= System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.ListView1);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.PanelTitulo);
      this.Name= "TTablaVencimientos";
      this.Size= new System.Drawing.Size(1125, 369);
      this.PanelTitulo.ResumeLayout(false);
      this.PanelTitulo.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.Panel PanelTitulo;
    private TLink tLink2;
    protected System.Windows.Forms.PictureBox pictureBox1;
    private TBevel tBevel7;
    protected System.Windows.Forms.Label LabelTitulo;
    private TBevel tBevel8;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Label LabelSeMuestran;
    private TBevel tBevel5;
    private TListView ListView1;
  }
}
