namespace fentaNix
{
    partial class TTablaArticulos
    {
         
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTablaArticulos));
            fentaNix.TListViewColumn tListViewerColumn1 = new fentaNix.TListViewColumn();
            fentaNix.TListViewColumn tListViewerColumn2 = new fentaNix.TListViewColumn();
            fentaNix.TListViewColumn tListViewerColumn3 = new fentaNix.TListViewColumn();
            fentaNix.TListViewColumn tListViewerColumn4 = new fentaNix.TListViewColumn();
            this.PanelTitulo = new System.Windows.Forms.Panel();
            this.tBevel1 = new fentaNix.TBevel();
            this.tLink4 = new fentaNix.TLink();
            this.tBevel7 = new fentaNix.TBevel();
            this.LabelTotales = new System.Windows.Forms.Label();
            this.tLink3 = new fentaNix.TLink();
            this.tBevel14 = new fentaNix.TBevel();
            this.LinkModificar = new fentaNix.TLink();
            this.tBevel4 = new fentaNix.TBevel();
            this.LinkBorrar = new fentaNix.TLink();
            this.tBevel10 = new fentaNix.TBevel();
            this.EditFiltro = new fentaNix.TEdit();
            this.tLink1 = new fentaNix.TLink();
            this.tLink2 = new fentaNix.TLink();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.listadoDeArticulosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tBevel13 = new fentaNix.TBevel();
            this.LabelTitulo = new System.Windows.Forms.Label();
            this.ListView1 = new fentaNix.TListView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.nuevoInsertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuBorrar = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuModificar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.informesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.actualizarF5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cerrarEscToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PanelTitulo.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelTitulo
            // 
            this.PanelTitulo.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.PanelTitulo.Controls.Add(this.tBevel1);
            this.PanelTitulo.Controls.Add(this.tLink4);
            this.PanelTitulo.Controls.Add(this.tBevel7);
            this.PanelTitulo.Controls.Add(this.LabelTotales);
            this.PanelTitulo.Controls.Add(this.tLink3);
            this.PanelTitulo.Controls.Add(this.tBevel14);
            this.PanelTitulo.Controls.Add(this.LinkModificar);
            this.PanelTitulo.Controls.Add(this.tBevel4);
            this.PanelTitulo.Controls.Add(this.LinkBorrar);
            this.PanelTitulo.Controls.Add(this.tBevel10);
            this.PanelTitulo.Controls.Add(this.EditFiltro);
            this.PanelTitulo.Controls.Add(this.tLink1);
            this.PanelTitulo.Controls.Add(this.tLink2);
            this.PanelTitulo.Controls.Add(this.pictureBox1);
            this.PanelTitulo.Controls.Add(this.tBevel13);
            this.PanelTitulo.Controls.Add(this.LabelTitulo);
            this.PanelTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTitulo.ForeColor = System.Drawing.Color.Black;
            this.PanelTitulo.Location = new System.Drawing.Point(0, 0);
            this.PanelTitulo.Name = "PanelTitulo";
            this.PanelTitulo.Size = new System.Drawing.Size(913, 91);
            this.PanelTitulo.TabIndex = 268;
            // 
            // tBevel1
            // 
            this.tBevel1.DotLength = 1;
            this.tBevel1.DottedSeparation = 1;
            this.tBevel1.LineAlign = fentaNix.TBevelLineAlign.LEFT;
            this.tBevel1.LineColor = System.Drawing.Color.Silver;
            this.tBevel1.LineType = fentaNix.TBevelLineType.DOTTED;
            this.tBevel1.Location = new System.Drawing.Point(515, 63);
            this.tBevel1.Name = "tBevel1";
            this.tBevel1.Size = new System.Drawing.Size(1, 15);
            this.tBevel1.TabIndex = 232;
            this.tBevel1.TabStop = false;
            this.tBevel1.Text = "tBevel1";
            // 
            // tLink4
            // 
            this.tLink4.AutoSize = true;
            this.tLink4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tLink4.ForeColor = System.Drawing.Color.MediumBlue;
            this.tLink4.Location = new System.Drawing.Point(522, 63);
            this.tLink4.Menu = null;
            this.tLink4.Name = "tLink4";
            this.tLink4.Size = new System.Drawing.Size(67, 15);
            this.tLink4.TabIndex = 231;
            this.tLink4.Tag = 0;
            this.tLink4.Text = "Cerrar (Esc)";
            this.tLink4.Click += new System.EventHandler(this.CerrarClick);
            // 
            // tBevel7
            // 
            this.tBevel7.DotLength = 1;
            this.tBevel7.DottedSeparation = 1;
            this.tBevel7.LineAlign = fentaNix.TBevelLineAlign.LEFT;
            this.tBevel7.LineColor = System.Drawing.Color.Silver;
            this.tBevel7.LineType = fentaNix.TBevelLineType.DOTTED;
            this.tBevel7.Location = new System.Drawing.Point(420, 63);
            this.tBevel7.Name = "tBevel7";
            this.tBevel7.Size = new System.Drawing.Size(1, 15);
            this.tBevel7.TabIndex = 230;
            this.tBevel7.TabStop = false;
            this.tBevel7.Text = "tBevel7";
            // 
            // LabelTotales
            // 
            this.LabelTotales.AutoSize = true;
            this.LabelTotales.Location = new System.Drawing.Point(316, 36);
            this.LabelTotales.Name = "LabelTotales";
            this.LabelTotales.Size = new System.Drawing.Size(44, 15);
            this.LabelTotales.TabIndex = 0;
            this.LabelTotales.Text = "Totales";
            // 
            // tLink3
            // 
            this.tLink3.AutoSize = true;
            this.tLink3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tLink3.ForeColor = System.Drawing.Color.MediumBlue;
            this.tLink3.Location = new System.Drawing.Point(427, 63);
            this.tLink3.Menu = null;
            this.tLink3.Name = "tLink3";
            this.tLink3.Size = new System.Drawing.Size(82, 15);
            this.tLink3.TabIndex = 229;
            this.tLink3.Tag = 0;
            this.tLink3.Text = "Actualizar (F5)";
            this.tLink3.Click += new System.EventHandler(this.ActualizarClick);
            // 
            // tBevel14
            // 
            this.tBevel14.DotLength = 1;
            this.tBevel14.DottedSeparation = 1;
            this.tBevel14.LineAlign = fentaNix.TBevelLineAlign.LEFT;
            this.tBevel14.LineColor = System.Drawing.Color.Silver;
            this.tBevel14.LineType = fentaNix.TBevelLineType.DOTTED;
            this.tBevel14.Location = new System.Drawing.Point(353, 63);
            this.tBevel14.Name = "tBevel14";
            this.tBevel14.Size = new System.Drawing.Size(1, 15);
            this.tBevel14.TabIndex = 228;
            this.tBevel14.TabStop = false;
            this.tBevel14.Text = "tBevel14";
            // 
            // LinkModificar
            // 
            this.LinkModificar.AutoSize = true;
            this.LinkModificar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LinkModificar.ForeColor = System.Drawing.Color.MediumBlue;
            this.LinkModificar.Location = new System.Drawing.Point(230, 63);
            this.LinkModificar.Menu = null;
            this.LinkModificar.Name = "LinkModificar";
            this.LinkModificar.Size = new System.Drawing.Size(117, 15);
            this.LinkModificar.TabIndex = 226;
            this.LinkModificar.Tag = 0;
            this.LinkModificar.Text = "Modificar (F2 / Intro)";
            this.LinkModificar.Click += new System.EventHandler(this.ModificarClick);
            // 
            // tBevel4
            // 
            this.tBevel4.DotLength = 1;
            this.tBevel4.DottedSeparation = 1;
            this.tBevel4.LineAlign = fentaNix.TBevelLineAlign.LEFT;
            this.tBevel4.LineColor = System.Drawing.Color.Silver;
            this.tBevel4.LineType = fentaNix.TBevelLineType.DOTTED;
            this.tBevel4.Location = new System.Drawing.Point(223, 63);
            this.tBevel4.Name = "tBevel4";
            this.tBevel4.Size = new System.Drawing.Size(1, 15);
            this.tBevel4.TabIndex = 227;
            this.tBevel4.TabStop = false;
            this.tBevel4.Text = "tBevel4";
            // 
            // LinkBorrar
            // 
            this.LinkBorrar.AutoSize = true;
            this.LinkBorrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LinkBorrar.ForeColor = System.Drawing.Color.MediumBlue;
            this.LinkBorrar.Location = new System.Drawing.Point(143, 63);
            this.LinkBorrar.Menu = null;
            this.LinkBorrar.Name = "LinkBorrar";
            this.LinkBorrar.Size = new System.Drawing.Size(74, 15);
            this.LinkBorrar.TabIndex = 224;
            this.LinkBorrar.Tag = 0;
            this.LinkBorrar.Text = "Borrar (Supr)";
            this.LinkBorrar.Click += new System.EventHandler(this.BorrarClick);
            // 
            // tBevel10
            // 
            this.tBevel10.DotLength = 1;
            this.tBevel10.DottedSeparation = 1;
            this.tBevel10.LineAlign = fentaNix.TBevelLineAlign.LEFT;
            this.tBevel10.LineColor = System.Drawing.Color.Silver;
            this.tBevel10.LineType = fentaNix.TBevelLineType.DOTTED;
            this.tBevel10.Location = new System.Drawing.Point(136, 63);
            this.tBevel10.Name = "tBevel10";
            this.tBevel10.Size = new System.Drawing.Size(1, 15);
            this.tBevel10.TabIndex = 225;
            this.tBevel10.TabStop = false;
            this.tBevel10.Text = "tBevel10";
            // 
            // EditFiltro
            // 
            this.EditFiltro.BackColor = System.Drawing.Color.White;
            this.EditFiltro.BorderColor = System.Drawing.Color.Silver;
            this.EditFiltro.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditFiltro.Comment = "Filtro :";
            this.EditFiltro.CommentBold = false;
            this.EditFiltro.CommentColor = System.Drawing.Color.Black;
            this.EditFiltro.CommentItalic = false;
            this.EditFiltro.CommentWidth = 0;
            this.EditFiltro.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditFiltro.DataType = fentaNix.TEdit.TDataType.String;
            this.EditFiltro.Decimals = 0;
            this.EditFiltro.FocusedBackColor = System.Drawing.Color.FromArgb(255, 255, 200);
            this.EditFiltro.ForeColor = System.Drawing.Color.Black;
            this.EditFiltro.Location = new System.Drawing.Point(51, 31);
            this.EditFiltro.MaxLength = 255;
            this.EditFiltro.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditFiltro.Multiline = false;
            this.EditFiltro.Name = "EditFiltro";
            this.EditFiltro.PermitirNegativos = true;
            this.EditFiltro.ReadOnly = false;
            this.EditFiltro.Size = new System.Drawing.Size(259, 24);
            this.EditFiltro.TabIndex = 221;
            this.EditFiltro.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditFiltro.UseDecimalSeparator = true;
            this.EditFiltro.UseSystemPasswordChar = false;
            this.EditFiltro.TextChanged += new System.EventHandler(this.EditFiltroTextChanged);
            // 
            // tLink1
            // 
            this.tLink1.AutoSize = true;
            this.tLink1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tLink1.ForeColor = System.Drawing.Color.MediumBlue;
            this.tLink1.Location = new System.Drawing.Point(48, 63);
            this.tLink1.Menu = null;
            this.tLink1.Name = "tLink1";
            this.tLink1.Size = new System.Drawing.Size(82, 15);
            this.tLink1.TabIndex = 223;
            this.tLink1.Tag = 0;
            this.tLink1.Text = "Nuevo (Insert)";
            this.tLink1.Click += new System.EventHandler(this.NuevoClick);
            // 
            // tLink2
            // 
            this.tLink2.AutoSize = true;
            this.tLink2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tLink2.ForeColor = System.Drawing.Color.MediumBlue;
            this.tLink2.Location = new System.Drawing.Point(360, 63);
            this.tLink2.Menu = this.contextMenuStrip2;
            this.tLink2.Name = "tLink2";
            this.tLink2.Size = new System.Drawing.Size(54, 15);
            this.tLink2.TabIndex = 222;
            this.tLink2.Tag = 0;
            this.tLink2.Text = "Informes";
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.listadoDeArticulosToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(232, 26);
            // 
            // listadoDeArticulosToolStripMenuItem
            // 
            this.listadoDeArticulosToolStripMenuItem.Name = "listadoDeArticulosToolStripMenuItem";
            this.listadoDeArticulosToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.listadoDeArticulosToolStripMenuItem.Text = "Listado alfabético de articulos";
            this.listadoDeArticulosToolStripMenuItem.Click += new System.EventHandler(this.ListadoAlfabeticoClick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(9, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // tBevel13
            // 
            this.tBevel13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tBevel13.DotLength = 1;
            this.tBevel13.DottedSeparation = 1;
            this.tBevel13.LineAlign = fentaNix.TBevelLineAlign.TOP;
            this.tBevel13.LineColor = System.Drawing.Color.Silver;
            this.tBevel13.LineType = fentaNix.TBevelLineType.DOTTED;
            this.tBevel13.Location = new System.Drawing.Point(0, 90);
            this.tBevel13.Name = "tBevel13";
            this.tBevel13.Size = new System.Drawing.Size(913, 1);
            this.tBevel13.TabIndex = 6;
            this.tBevel13.TabStop = false;
            this.tBevel13.Text = "tBevel13";
            // 
            // LabelTitulo
            // 
            this.LabelTitulo.AutoSize = true;
            this.LabelTitulo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTitulo.ForeColor = System.Drawing.Color.Black;
            this.LabelTitulo.Location = new System.Drawing.Point(47, 8);
            this.LabelTitulo.Name = "LabelTitulo";
            this.LabelTitulo.Size = new System.Drawing.Size(91, 20);
            this.LabelTitulo.TabIndex = 0;
            this.LabelTitulo.Text = "ARTÍCULOS";
            // 
            // ListView1
            // 
            this.ListView1.AlternateBackColor = System.Drawing.Color.FromArgb(245, 245, 255);
            this.ListView1.Alternate = true;
            this.ListView1.BackColor = System.Drawing.Color.White;
            tListViewerColumn1.Resizable = true;
            tListViewerColumn1.Text = "Código";
            tListViewerColumn1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            tListViewerColumn1.Width = 100;
            tListViewerColumn2.Resizable = true;
            tListViewerColumn2.Text = "Descripción";
            tListViewerColumn2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            tListViewerColumn2.Width = 350;
            tListViewerColumn3.Resizable = true;
            tListViewerColumn3.Text = "Precio";
            tListViewerColumn3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tListViewerColumn3.Width = 120;
            tListViewerColumn4.Resizable = true;
            tListViewerColumn4.Text = "Stock";
            tListViewerColumn4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tListViewerColumn4.Width = 120;
            this.ListView1.Columns = new fentaNix.TListViewColumn[] {
        tListViewerColumn1,
        tListViewerColumn2,
        tListViewerColumn3,
        tListViewerColumn4};
            this.ListView1.ContextMenuStrip = this.contextMenuStrip1;
            this.ListView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListView1.HeaderBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.ListView1.HeaderFontBold = true;
            this.ListView1.HeaderBottomLine = true;
            this.ListView1.HeaderForeColor = System.Drawing.Color.Black;
            this.ListView1.HeaderHeight = 23;
            this.ListView1.HeaderTopLine = false;
            this.ListView1.HeaderVisible = true;
            this.ListView1.HorizontalLinesDotted = true;
            this.ListView1.ShowHorizontalLines = true;
            this.ListView1.Images = null;
            this.ListView1.RowHeight = 25;
            this.ListView1.HeaderColorLine = System.Drawing.Color.Silver;
            this.ListView1.Location = new System.Drawing.Point(0, 91);
            this.ListView1.MultiSelect = false;
            this.ListView1.Name = "ListView1";
            this.ListView1.SelectedBackColor = System.Drawing.Color.SteelBlue;
            this.ListView1.SelectedForeColor = System.Drawing.Color.White;
            this.ListView1.Size = new System.Drawing.Size(913, 377);
            this.ListView1.TabIndex = 270;
            this.ListView1.Text = "tListViewer1";
            this.ListView1.UnfocusedBackColor = System.Drawing.Color.Gray;
            this.ListView1.UnfocusedForeColor = System.Drawing.Color.White;
            this.ListView1.VerticalLinesDotted = true;
            this.ListView1.ShowVerticalLines = true;
            this.ListView1.OnSelectedIndexChanged += new System.Action(this.ListView1SelectedIndexChanged);
            this.ListView1.DoubleClick += new System.EventHandler(this.ModificarClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nuevoInsertToolStripMenuItem,
            this.toolStripMenuItem1,
            this.MenuBorrar,
            this.MenuModificar,
            this.toolStripMenuItem2,
            this.informesToolStripMenuItem,
            this.toolStripMenuItem3,
            this.actualizarF5ToolStripMenuItem,
            this.cerrarEscToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(232, 154);
            // 
            // nuevoInsertToolStripMenuItem
            // 
            this.nuevoInsertToolStripMenuItem.Name = "nuevoInsertToolStripMenuItem";
            this.nuevoInsertToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.nuevoInsertToolStripMenuItem.Text = "Nuevo (Insert)";
            this.nuevoInsertToolStripMenuItem.Click += new System.EventHandler(this.NuevoClick);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(228, 6);
            // 
            // MenuBorrar
            // 
            this.MenuBorrar.Name = "MenuBorrar";
            this.MenuBorrar.Size = new System.Drawing.Size(231, 22);
            this.MenuBorrar.Text = "Borrar (Supr)";
            this.MenuBorrar.Click += new System.EventHandler(this.BorrarClick);
            // 
            // MenuModificar
            // 
            this.MenuModificar.Name = "MenuModificar";
            this.MenuModificar.Size = new System.Drawing.Size(231, 22);
            this.MenuModificar.Text = "Modificar (F2 / Intro)";
            this.MenuModificar.Click += new System.EventHandler(this.ModificarClick);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(228, 6);
            // 
            // informesToolStripMenuItem
            // 
            this.informesToolStripMenuItem.Name = "informesToolStripMenuItem";
            this.informesToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.informesToolStripMenuItem.Text = "Listado alfabético de artículos";
            this.informesToolStripMenuItem.Click += new System.EventHandler(this.ListadoAlfabeticoClick);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(228, 6);
            // 
            // actualizarF5ToolStripMenuItem
            // 
            this.actualizarF5ToolStripMenuItem.Name = "actualizarF5ToolStripMenuItem";
            this.actualizarF5ToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.actualizarF5ToolStripMenuItem.Text = "Actualizar (F5)";
            this.actualizarF5ToolStripMenuItem.Click += new System.EventHandler(this.ActualizarClick);
            // 
            // cerrarEscToolStripMenuItem
            // 
            this.cerrarEscToolStripMenuItem.Name = "cerrarEscToolStripMenuItem";
            this.cerrarEscToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.cerrarEscToolStripMenuItem.Text = "Cerrar (Esc)";
            this.cerrarEscToolStripMenuItem.Click += new System.EventHandler(this.CerrarClick);
            // 
            // TTablaArticulos
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.ListView1);
            this.Controls.Add(this.PanelTitulo);
            this.Name = "TTablaFacturables";
            this.Size = new System.Drawing.Size(913, 468);
            this.PanelTitulo.ResumeLayout(false);
            this.PanelTitulo.PerformLayout();
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.Panel PanelTitulo;
        protected System.Windows.Forms.PictureBox pictureBox1;
        private TBevel tBevel13;
        protected System.Windows.Forms.Label LabelTitulo;
        private TBevel tBevel7;
        protected TLink tLink3;
        private TBevel tBevel14;
        protected TLink LinkModificar;
        private TBevel tBevel4;
        protected TLink LinkBorrar;
        private TBevel tBevel10;
        protected TEdit EditFiltro;
        protected TLink tLink1;
        protected TLink tLink2;
        protected TListView ListView1;
        protected System.Windows.Forms.Label LabelTotales;
        protected TLink tLink4;
        private TBevel tBevel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem nuevoInsertToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem MenuBorrar;
        private System.Windows.Forms.ToolStripMenuItem MenuModificar;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem informesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem actualizarF5ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cerrarEscToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem listadoDeArticulosToolStripMenuItem;
    }
}
