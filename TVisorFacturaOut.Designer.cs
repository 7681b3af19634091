namespace fentaNix
{
    partial class TVisorFacturaOut
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            TListViewColumn tListViewerColumn1 = new TListViewColumn();
            TListViewColumn tListViewerColumn2 = new TListViewColumn();
            TListViewColumn tListViewerColumn3 = new TListViewColumn();
            TListViewColumn tListViewerColumn4 = new TListViewColumn();
            TListViewColumn tListViewerColumn5 = new TListViewColumn();
            TListViewColumn tListViewerColumn6 = new TListViewColumn();
            TListViewColumn tListViewerColumn7 = new TListViewColumn();
            TListViewColumn tListViewerColumn8 = new TListViewColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVisorFacturaOut));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.nuevoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuBorrar = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuModificar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCrearFacturaRectificativa = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.actualizarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lineaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.comentarioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.suplidoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PanelTitulo = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.LabelFechaCliente = new System.Windows.Forms.Label();
            this.LabelTitulo = new System.Windows.Forms.Label();
            this.tLink1 = new fentaNix.TLink();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tBevel15 = new fentaNix.TBevel();
            this.tLink6 = new fentaNix.TLink();
            this.tLink4 = new fentaNix.TLink();
            this.tBevel8 = new fentaNix.TBevel();
            this.tBevel1 = new fentaNix.TBevel();
            this.tLink2 = new fentaNix.TLink();
            this.tLink12 = new fentaNix.TLink();
            this.tBevel5 = new fentaNix.TBevel();
            this.tBevel11 = new fentaNix.TBevel();
            this.tBevel10 = new fentaNix.TBevel();
            this.tLink3 = new fentaNix.TLink();
            this.LinkNuevo = new fentaNix.TLink();
            this.LinkModificar = new fentaNix.TLink();
            this.LinkBorrar = new fentaNix.TLink();
            this.tBevel3 = new fentaNix.TBevel();
            this.tBevel9 = new fentaNix.TBevel();
            this.tBevel6 = new fentaNix.TBevel();
            this.PanelIzquierdo = new System.Windows.Forms.Panel();
            this.ListView1 = new fentaNix.TListView();
            this.PanelInfoRectificativa = new System.Windows.Forms.Panel();
            this.LabelFacturaRectificada = new System.Windows.Forms.Label();
            this.tBevel12 = new fentaNix.TBevel();
            this.label1 = new System.Windows.Forms.Label();
            this.tBevel4 = new fentaNix.TBevel();
            this.tLink8 = new fentaNix.TLink();
            this.tLink7 = new fentaNix.TLink();
            this.Label100 = new System.Windows.Forms.Label();
            this.tBevel2 = new fentaNix.TBevel();
            this.PanelInfoRectificada = new System.Windows.Forms.Panel();
            this.LabelFacturaRectificativa = new System.Windows.Forms.Label();
            this.tBevel14 = new fentaNix.TBevel();
            this.label2 = new System.Windows.Forms.Label();
            this.tLink9 = new fentaNix.TLink();
            this.Label101 = new System.Windows.Forms.Label();
            this.tBevel13 = new fentaNix.TBevel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tLabel9 = new fentaNix.TLabel();
            this.tLink5 = new fentaNix.TLink();
            this.tLabel8 = new fentaNix.TLabel();
            this.LabelFormaPago = new fentaNix.TBoxLabel();
            this.LabelObservaciones = new fentaNix.TEdit();
            this.tLabel7 = new fentaNix.TLabel();
            this.tLabel6 = new fentaNix.TLabel();
            this.tLabel5 = new fentaNix.TLabel();
            this.tLabel4 = new fentaNix.TLabel();
            this.tLabel3 = new fentaNix.TLabel();
            this.tLabel2 = new fentaNix.TLabel();
            this.tLabel1 = new fentaNix.TLabel();
            this.LabelTotalPagar = new fentaNix.TBoxLabel();
            this.LabelProvision = new fentaNix.TBoxLabel();
            this.LabelImporteFactura = new fentaNix.TBoxLabel();
            this.LabelSuplidos = new fentaNix.TBoxLabel();
            this.LabelImporteRetencion = new fentaNix.TBoxLabel();
            this.LabelImporteImpuestos = new fentaNix.TBoxLabel();
            this.LabelBaseImponible = new fentaNix.TBoxLabel();
            this.tBevel7 = new fentaNix.TBevel();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.PanelTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.PanelIzquierdo.SuspendLayout();
            this.PanelInfoRectificativa.SuspendLayout();
            this.PanelInfoRectificada.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nuevoToolStripMenuItem,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripSeparator3,
            this.toolStripMenuItem8,
            this.toolStripMenuItem7,
            this.toolStripMenuItem1,
            this.MenuBorrar,
            this.MenuModificar,
            this.toolStripSeparator1,
            this.MenuImprimir,
            this.toolStripMenuItem11,
            this.toolStripMenuItem9,
            this.toolStripSeparator2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem10,
            this.toolStripMenuItem6,
            this.MenuCrearFacturaRectificativa,
            this.toolStripMenuItem2,
            this.actualizarToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(236, 386);
            // 
            // nuevoToolStripMenuItem
            // 
            this.nuevoToolStripMenuItem.Name = "nuevoToolStripMenuItem";
            this.nuevoToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.nuevoToolStripMenuItem.Text = "Nueva linea (Insert)";
            this.nuevoToolStripMenuItem.Click += new System.EventHandler(this.NuevaLineaClick);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(235, 22);
            this.toolStripMenuItem4.Text = "Nuevo comentario (Insert)";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.NuevoComentarioClick);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(235, 22);
            this.toolStripMenuItem5.Text = "Nuevo suplido (Insert)";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.NuevoSuplido_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(232, 6);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(235, 22);
            this.toolStripMenuItem8.Text = "Eliminar factura";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.EliminarFacturaClick);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(235, 22);
            this.toolStripMenuItem7.Text = "Cobros";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.VerCobrosClick);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(232, 6);
            // 
            // MenuBorrar
            // 
            this.MenuBorrar.Name = "MenuBorrar";
            this.MenuBorrar.Size = new System.Drawing.Size(235, 22);
            this.MenuBorrar.Text = "Borrar (Supr)";
            this.MenuBorrar.Click += new System.EventHandler(this.BorrarClick);
            // 
            // MenuModificar
            // 
            this.MenuModificar.Name = "MenuModificar";
            this.MenuModificar.Size = new System.Drawing.Size(235, 22);
            this.MenuModificar.Text = "Modificar (F2 / Intro)";
            this.MenuModificar.Click += new System.EventHandler(this.Modificar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(232, 6);
            // 
            // MenuImprimir
            // 
            this.MenuImprimir.Name = "MenuImprimir";
            this.MenuImprimir.Size = new System.Drawing.Size(235, 22);
            this.MenuImprimir.Text = "Imprimir";
            this.MenuImprimir.Click += new System.EventHandler(this.ImprimirClick);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(235, 22);
            this.toolStripMenuItem11.Text = "Generar PDF";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.GenerarPDFClick);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(235, 22);
            this.toolStripMenuItem9.Text = "Enviar por E-Mail";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.EnviarPorEMailClick);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(232, 6);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(235, 22);
            this.toolStripMenuItem3.Text = "Modificar datos de la cabecera";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.ModificarCabecera_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(235, 22);
            this.toolStripMenuItem10.Text = "Modificar observaciones";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.EditarObservacionesClick);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(235, 22);
            this.toolStripMenuItem6.Text = "Aplicar provisión";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.AplicarProvision_Click);
            // 
            // MenuCrearFacturaRectificativa
            // 
            this.MenuCrearFacturaRectificativa.Name = "MenuCrearFacturaRectificativa";
            this.MenuCrearFacturaRectificativa.Size = new System.Drawing.Size(235, 22);
            this.MenuCrearFacturaRectificativa.Text = "Crear factura rectificativa";
            this.MenuCrearFacturaRectificativa.Click += new System.EventHandler(this.CrearFacturaRectificativa_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(232, 6);
            // 
            // actualizarToolStripMenuItem
            // 
            this.actualizarToolStripMenuItem.Name = "actualizarToolStripMenuItem";
            this.actualizarToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.actualizarToolStripMenuItem.Text = "Actualizar (F5)";
            this.actualizarToolStripMenuItem.Click += new System.EventHandler(this.Actualizar_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lineaToolStripMenuItem,
            this.comentarioToolStripMenuItem,
            this.suplidoToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(138, 70);
            // 
            // lineaToolStripMenuItem
            // 
            this.lineaToolStripMenuItem.Name = "lineaToolStripMenuItem";
            this.lineaToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.lineaToolStripMenuItem.Text = "Linea";
            this.lineaToolStripMenuItem.Click += new System.EventHandler(this.NuevaLineaClick);
            // 
            // comentarioToolStripMenuItem
            // 
            this.comentarioToolStripMenuItem.Name = "comentarioToolStripMenuItem";
            this.comentarioToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.comentarioToolStripMenuItem.Text = "Comentario";
            this.comentarioToolStripMenuItem.Click += new System.EventHandler(this.NuevoComentarioClick);
            // 
            // suplidoToolStripMenuItem
            // 
            this.suplidoToolStripMenuItem.Name = "suplidoToolStripMenuItem";
            this.suplidoToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.suplidoToolStripMenuItem.Text = "Suplido";
            this.suplidoToolStripMenuItem.Click += new System.EventHandler(this.NuevoSuplido_Click);
            // 
            // PanelTitulo
            // 
            this.PanelTitulo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.PanelTitulo.Controls.Add(this.pictureBox1);
            this.PanelTitulo.Controls.Add(this.LabelFechaCliente);
            this.PanelTitulo.Controls.Add(this.LabelTitulo);
            this.PanelTitulo.Controls.Add(this.tLink1);
            this.PanelTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTitulo.ForeColor = System.Drawing.Color.Black;
            this.PanelTitulo.Location = new System.Drawing.Point(0, 0);
            this.PanelTitulo.Name = "PanelTitulo";
            this.PanelTitulo.Size = new System.Drawing.Size(1201, 61);
            this.PanelTitulo.TabIndex = 154;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(9, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 245;
            this.pictureBox1.TabStop = false;
            // 
            // LabelFechaCliente
            // 
            this.LabelFechaCliente.AutoSize = true;
            this.LabelFechaCliente.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelFechaCliente.ForeColor = System.Drawing.Color.Black;
            this.LabelFechaCliente.Location = new System.Drawing.Point(63, 22);
            this.LabelFechaCliente.Name = "LabelFechaCliente";
            this.LabelFechaCliente.Size = new System.Drawing.Size(42, 20);
            this.LabelFechaCliente.TabIndex = 243;
            this.LabelFechaCliente.Text = "Data";
            // 
            // LabelTitulo
            // 
            this.LabelTitulo.AutoSize = true;
            this.LabelTitulo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTitulo.ForeColor = System.Drawing.Color.Black;
            this.LabelTitulo.Location = new System.Drawing.Point(63, 2);
            this.LabelTitulo.Name = "LabelTitulo";
            this.LabelTitulo.Size = new System.Drawing.Size(77, 20);
            this.LabelTitulo.TabIndex = 0;
            this.LabelTitulo.Text = "FACTURA";
            // 
            // tLink1
            // 
            this.tLink1.AutoSize = true;
            this.tLink1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tLink1.ForeColor = System.Drawing.Color.MediumBlue;
            this.tLink1.Location = new System.Drawing.Point(64, 42);
            this.tLink1.Menu = null;
            this.tLink1.Name = "tLink1";
            this.tLink1.Size = new System.Drawing.Size(108, 15);
            this.tLink1.TabIndex = 234;
            this.tLink1.Tag = ((object)(0));
            this.tLink1.Text = "Modificar cabecera";
            this.tLink1.Click += new System.EventHandler(this.ModificarCabecera_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel1.Controls.Add(this.tBevel15);
            this.panel1.Controls.Add(this.tLink6);
            this.panel1.Controls.Add(this.tLink4);
            this.panel1.Controls.Add(this.tBevel8);
            this.panel1.Controls.Add(this.tBevel1);
            this.panel1.Controls.Add(this.tLink2);
            this.panel1.Controls.Add(this.tLink12);
            this.panel1.Controls.Add(this.tBevel5);
            this.panel1.Controls.Add(this.tBevel11);
            this.panel1.Controls.Add(this.tBevel10);
            this.panel1.Controls.Add(this.tLink3);
            this.panel1.Controls.Add(this.LinkNuevo);
            this.panel1.Controls.Add(this.LinkModificar);
            this.panel1.Controls.Add(this.LinkBorrar);
            this.panel1.Controls.Add(this.tBevel3);
            this.panel1.Controls.Add(this.tBevel9);
            this.panel1.Controls.Add(this.tBevel6);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 61);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1201, 31);
            this.panel1.TabIndex = 244;
            // 
            // tBevel15
            // 
            this.tBevel15.DotLength = 1;
            this.tBevel15.DottedSeparation = 1;
            this.tBevel15.LineAlign = fentaNix.TBevelLineAlign.LEFT;
            this.tBevel15.LineColor = System.Drawing.Color.Silver;
            this.tBevel15.LineType = fentaNix.TBevelLineType.DOTTED;
            this.tBevel15.Location = new System.Drawing.Point(462, 8);
            this.tBevel15.Name = "tBevel15";
            this.tBevel15.Size = new System.Drawing.Size(1, 15);
            this.tBevel15.TabIndex = 254;
            this.tBevel15.TabStop = false;
            this.tBevel15.Text = "tBevel15";
            // 
            // tLink6
            // 
            this.tLink6.AutoSize = true;
            this.tLink6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tLink6.ForeColor = System.Drawing.Color.MediumBlue;
            this.tLink6.Location = new System.Drawing.Point(384, 8);
            this.tLink6.Menu = null;
            this.tLink6.Name = "tLink6";
            this.tLink6.Size = new System.Drawing.Size(72, 15);
            this.tLink6.TabIndex = 253;
            this.tLink6.Tag = ((object)(0));
            this.tLink6.Text = "Generar PDF";
            this.tLink6.Click += new System.EventHandler(this.GenerarPDFClick);
            // 
            // tLink4
            // 
            this.tLink4.AutoSize = true;
            this.tLink4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tLink4.ForeColor = System.Drawing.Color.MediumBlue;
            this.tLink4.Location = new System.Drawing.Point(469, 8);
            this.tLink4.Menu = null;
            this.tLink4.Name = "tLink4";
            this.tLink4.Size = new System.Drawing.Size(97, 15);
            this.tLink4.TabIndex = 251;
            this.tLink4.Tag = ((object)(0));
            this.tLink4.Text = "Enviar por E-Mail";
            this.tLink4.Click += new System.EventHandler(this.EnviarPorEMailClick);
            // 
            // tBevel8
            // 
            this.tBevel8.DotLength = 1;
            this.tBevel8.DottedSeparation = 1;
            this.tBevel8.LineAlign = fentaNix.TBevelLineAlign.LEFT;
            this.tBevel8.LineColor = System.Drawing.Color.Silver;
            this.tBevel8.LineType = fentaNix.TBevelLineType.DOTTED;
            this.tBevel8.Location = new System.Drawing.Point(572, 8);
            this.tBevel8.Name = "tBevel8";
            this.tBevel8.Size = new System.Drawing.Size(1, 15);
            this.tBevel8.TabIndex = 252;
            this.tBevel8.TabStop = false;
            this.tBevel8.Text = "tBevel8";
            // 
            // tBevel1
            // 
            this.tBevel1.DotLength = 1;
            this.tBevel1.DottedSeparation = 1;
            this.tBevel1.LineAlign = fentaNix.TBevelLineAlign.LEFT;
            this.tBevel1.LineColor = System.Drawing.Color.Silver;
            this.tBevel1.LineType = fentaNix.TBevelLineType.DOTTED;
            this.tBevel1.Location = new System.Drawing.Point(377, 8);
            this.tBevel1.Name = "tBevel1";
            this.tBevel1.Size = new System.Drawing.Size(1, 15);
            this.tBevel1.TabIndex = 250;
            this.tBevel1.TabStop = false;
            this.tBevel1.Text = "tBevel1";
            // 
            // tLink2
            // 
            this.tLink2.AutoSize = true;
            this.tLink2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tLink2.ForeColor = System.Drawing.Color.MediumBlue;
            this.tLink2.Location = new System.Drawing.Point(318, 8);
            this.tLink2.Menu = null;
            this.tLink2.Name = "tLink2";
            this.tLink2.Size = new System.Drawing.Size(53, 15);
            this.tLink2.TabIndex = 249;
            this.tLink2.Tag = ((object)(0));
            this.tLink2.Text = "Imprimir";
            this.tLink2.Click += new System.EventHandler(this.ImprimirClick);
            // 
            // tLink12
            // 
            this.tLink12.AutoSize = true;
            this.tLink12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tLink12.ForeColor = System.Drawing.Color.MediumBlue;
            this.tLink12.Location = new System.Drawing.Point(579, 8);
            this.tLink12.Menu = this.contextMenuStrip1;
            this.tLink12.Name = "tLink12";
            this.tLink12.Size = new System.Drawing.Size(38, 15);
            this.tLink12.TabIndex = 247;
            this.tLink12.Tag = ((object)(0));
            this.tLink12.Text = "Menú";
            // 
            // tBevel5
            // 
            this.tBevel5.DotLength = 1;
            this.tBevel5.DottedSeparation = 1;
            this.tBevel5.LineAlign = fentaNix.TBevelLineAlign.LEFT;
            this.tBevel5.LineColor = System.Drawing.Color.Silver;
            this.tBevel5.LineType = fentaNix.TBevelLineType.DOTTED;
            this.tBevel5.Location = new System.Drawing.Point(623, 8);
            this.tBevel5.Name = "tBevel5";
            this.tBevel5.Size = new System.Drawing.Size(1, 15);
            this.tBevel5.TabIndex = 248;
            this.tBevel5.TabStop = false;
            this.tBevel5.Text = "tBevel5";
            // 
            // tBevel11
            // 
            this.tBevel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.tBevel11.DotLength = 1;
            this.tBevel11.DottedSeparation = 1;
            this.tBevel11.LineAlign = fentaNix.TBevelLineAlign.BOTTOM;
            this.tBevel11.LineColor = System.Drawing.Color.Silver;
            this.tBevel11.LineType = fentaNix.TBevelLineType.DOTTED;
            this.tBevel11.Location = new System.Drawing.Point(0, 0);
            this.tBevel11.Name = "tBevel11";
            this.tBevel11.Size = new System.Drawing.Size(1201, 1);
            this.tBevel11.TabIndex = 246;
            this.tBevel11.TabStop = false;
            this.tBevel11.Text = "tBevel11";
            // 
            // tBevel10
            // 
            this.tBevel10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tBevel10.DotLength = 1;
            this.tBevel10.DottedSeparation = 1;
            this.tBevel10.LineAlign = fentaNix.TBevelLineAlign.BOTTOM;
            this.tBevel10.LineColor = System.Drawing.Color.Silver;
            this.tBevel10.LineType = fentaNix.TBevelLineType.DOTTED;
            this.tBevel10.Location = new System.Drawing.Point(0, 30);
            this.tBevel10.Name = "tBevel10";
            this.tBevel10.Size = new System.Drawing.Size(1201, 1);
            this.tBevel10.TabIndex = 245;
            this.tBevel10.TabStop = false;
            this.tBevel10.Text = "tBevel10";
            // 
            // tLink3
            // 
            this.tLink3.AutoSize = true;
            this.tLink3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tLink3.ForeColor = System.Drawing.Color.MediumBlue;
            this.tLink3.Location = new System.Drawing.Point(630, 8);
            this.tLink3.Menu = null;
            this.tLink3.Name = "tLink3";
            this.tLink3.Size = new System.Drawing.Size(82, 15);
            this.tLink3.TabIndex = 75;
            this.tLink3.Tag = ((object)(0));
            this.tLink3.Text = "Actualizar (F5)";
            this.tLink3.Click += new System.EventHandler(this.Actualizar_Click);
            // 
            // LinkNuevo
            // 
            this.LinkNuevo.AutoSize = true;
            this.LinkNuevo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LinkNuevo.ForeColor = System.Drawing.Color.MediumBlue;
            this.LinkNuevo.Location = new System.Drawing.Point(6, 8);
            this.LinkNuevo.Menu = this.contextMenuStrip2;
            this.LinkNuevo.Name = "LinkNuevo";
            this.LinkNuevo.Size = new System.Drawing.Size(82, 15);
            this.LinkNuevo.TabIndex = 232;
            this.LinkNuevo.Tag = ((object)(0));
            this.LinkNuevo.Text = "Nuevo (Insert)";
            // 
            // LinkModificar
            // 
            this.LinkModificar.AutoSize = true;
            this.LinkModificar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LinkModificar.ForeColor = System.Drawing.Color.MediumBlue;
            this.LinkModificar.Location = new System.Drawing.Point(188, 8);
            this.LinkModificar.Menu = null;
            this.LinkModificar.Name = "LinkModificar";
            this.LinkModificar.Size = new System.Drawing.Size(117, 15);
            this.LinkModificar.TabIndex = 242;
            this.LinkModificar.Tag = ((object)(0));
            this.LinkModificar.Text = "Modificar (F2 / Intro)";
            this.LinkModificar.Click += new System.EventHandler(this.Modificar_Click);
            // 
            // LinkBorrar
            // 
            this.LinkBorrar.AutoSize = true;
            this.LinkBorrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LinkBorrar.ForeColor = System.Drawing.Color.MediumBlue;
            this.LinkBorrar.Location = new System.Drawing.Point(101, 8);
            this.LinkBorrar.Menu = null;
            this.LinkBorrar.Name = "LinkBorrar";
            this.LinkBorrar.Size = new System.Drawing.Size(74, 15);
            this.LinkBorrar.TabIndex = 234;
            this.LinkBorrar.Tag = ((object)(0));
            this.LinkBorrar.Text = "Borrar (Supr)";
            this.LinkBorrar.Click += new System.EventHandler(this.BorrarClick);
            // 
            // tBevel3
            // 
            this.tBevel3.DotLength = 1;
            this.tBevel3.DottedSeparation = 1;
            this.tBevel3.LineAlign = fentaNix.TBevelLineAlign.LEFT;
            this.tBevel3.LineColor = System.Drawing.Color.Silver;
            this.tBevel3.LineType = fentaNix.TBevelLineType.DOTTED;
            this.tBevel3.Location = new System.Drawing.Point(94, 8);
            this.tBevel3.Name = "tBevel3";
            this.tBevel3.Size = new System.Drawing.Size(1, 15);
            this.tBevel3.TabIndex = 235;
            this.tBevel3.TabStop = false;
            this.tBevel3.Text = "tBevel3";
            // 
            // tBevel9
            // 
            this.tBevel9.DotLength = 1;
            this.tBevel9.DottedSeparation = 1;
            this.tBevel9.LineAlign = fentaNix.TBevelLineAlign.LEFT;
            this.tBevel9.LineColor = System.Drawing.Color.Silver;
            this.tBevel9.LineType = fentaNix.TBevelLineType.DOTTED;
            this.tBevel9.Location = new System.Drawing.Point(311, 8);
            this.tBevel9.Name = "tBevel9";
            this.tBevel9.Size = new System.Drawing.Size(1, 15);
            this.tBevel9.TabIndex = 239;
            this.tBevel9.TabStop = false;
            this.tBevel9.Text = "tBevel9";
            // 
            // tBevel6
            // 
            this.tBevel6.DotLength = 1;
            this.tBevel6.DottedSeparation = 1;
            this.tBevel6.LineAlign = fentaNix.TBevelLineAlign.LEFT;
            this.tBevel6.LineColor = System.Drawing.Color.Silver;
            this.tBevel6.LineType = fentaNix.TBevelLineType.DOTTED;
            this.tBevel6.Location = new System.Drawing.Point(181, 8);
            this.tBevel6.Name = "tBevel6";
            this.tBevel6.Size = new System.Drawing.Size(1, 15);
            this.tBevel6.TabIndex = 237;
            this.tBevel6.TabStop = false;
            this.tBevel6.Text = "tBevel6";
            // 
            // PanelIzquierdo
            // 
            this.PanelIzquierdo.Controls.Add(this.ListView1);
            this.PanelIzquierdo.Controls.Add(this.PanelInfoRectificativa);
            this.PanelIzquierdo.Controls.Add(this.PanelInfoRectificada);
            this.PanelIzquierdo.Controls.Add(this.panel2);
            this.PanelIzquierdo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelIzquierdo.Location = new System.Drawing.Point(0, 92);
            this.PanelIzquierdo.Name = "PanelIzquierdo";
            this.PanelIzquierdo.Size = new System.Drawing.Size(1201, 599);
            this.PanelIzquierdo.TabIndex = 246;
            // 
            // ListView1
            // 
            this.ListView1.AlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
            this.ListView1.Alternate = true;
            this.ListView1.BackColor = System.Drawing.Color.White;
            tListViewerColumn1.Resizable = true;
            tListViewerColumn1.Text = "Código";
            tListViewerColumn1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            tListViewerColumn1.Width = 150;
            tListViewerColumn2.Resizable = true;
            tListViewerColumn2.Text = "Artículo";
            tListViewerColumn2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            tListViewerColumn2.Width = 450;
            tListViewerColumn3.Resizable = true;
            tListViewerColumn3.Text = "Cantidad";
            tListViewerColumn3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tListViewerColumn3.Width = 80;
            tListViewerColumn4.Resizable = true;
            tListViewerColumn4.Text = "Precio";
            tListViewerColumn4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tListViewerColumn4.Width = 120;
            tListViewerColumn5.Resizable = true;
            tListViewerColumn5.Text = "Dto %";
            tListViewerColumn5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tListViewerColumn5.Width = 80;
            tListViewerColumn6.Resizable = true;
            tListViewerColumn6.Text = "Impuesto %";
            tListViewerColumn6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tListViewerColumn6.Width = 80;
            tListViewerColumn7.Resizable = true;
            tListViewerColumn7.Text = "Importe";
            tListViewerColumn7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tListViewerColumn7.Width = 120;
            tListViewerColumn8.Resizable = true;
            tListViewerColumn8.Text = "Suplidos";
            tListViewerColumn8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tListViewerColumn8.Width = 120;
            this.ListView1.Columns = new fentaNix.TListViewColumn[] {
        tListViewerColumn1,
        tListViewerColumn2,
        tListViewerColumn3,
        tListViewerColumn4,
        tListViewerColumn5,
        tListViewerColumn6,
        tListViewerColumn7,
        tListViewerColumn8};
            this.ListView1.ContextMenuStrip = this.contextMenuStrip1;
            this.ListView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListView1.HeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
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
            this.ListView1.Location = new System.Drawing.Point(0, 88);
            this.ListView1.MultiSelect = false;
            this.ListView1.Name = "ListView1";
            this.ListView1.SelectedBackColor = System.Drawing.Color.SteelBlue;
            this.ListView1.SelectedForeColor = System.Drawing.Color.White;
            this.ListView1.Size = new System.Drawing.Size(1201, 352);
            this.ListView1.TabIndex = 253;
            this.ListView1.Text = "tListViewer1";
            this.ListView1.UnfocusedBackColor = System.Drawing.Color.Gray;
            this.ListView1.UnfocusedForeColor = System.Drawing.Color.White;
            this.ListView1.VerticalLinesDotted = true;
            this.ListView1.ShowVerticalLines = true;
            this.ListView1.OnSelectedIndexChanged += new System.Action(this.MostrarDetalles);
            this.ListView1.DoubleClick += new System.EventHandler(this.Modificar_Click);
            // 
            // PanelInfoRectificativa
            // 
            this.PanelInfoRectificativa.BackColor = System.Drawing.Color.AliceBlue;
            this.PanelInfoRectificativa.Controls.Add(this.LabelFacturaRectificada);
            this.PanelInfoRectificativa.Controls.Add(this.tBevel12);
            this.PanelInfoRectificativa.Controls.Add(this.label1);
            this.PanelInfoRectificativa.Controls.Add(this.tBevel4);
            this.PanelInfoRectificativa.Controls.Add(this.tLink8);
            this.PanelInfoRectificativa.Controls.Add(this.tLink7);
            this.PanelInfoRectificativa.Controls.Add(this.Label100);
            this.PanelInfoRectificativa.Controls.Add(this.tBevel2);
            this.PanelInfoRectificativa.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelInfoRectificativa.Location = new System.Drawing.Point(0, 44);
            this.PanelInfoRectificativa.Name = "PanelInfoRectificativa";
            this.PanelInfoRectificativa.Size = new System.Drawing.Size(1201, 44);
            this.PanelInfoRectificativa.TabIndex = 0;
            // 
            // LabelFacturaRectificada
            // 
            this.LabelFacturaRectificada.AutoSize = true;
            this.LabelFacturaRectificada.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelFacturaRectificada.Location = new System.Drawing.Point(318, 7);
            this.LabelFacturaRectificada.Name = "LabelFacturaRectificada";
            this.LabelFacturaRectificada.Size = new System.Drawing.Size(40, 15);
            this.LabelFacturaRectificada.TabIndex = 253;
            this.LabelFacturaRectificada.Text = "label3";
            // 
            // tBevel12
            // 
            this.tBevel12.DotLength = 1;
            this.tBevel12.DottedSeparation = 1;
            this.tBevel12.LineAlign = fentaNix.TBevelLineAlign.LEFT;
            this.tBevel12.LineColor = System.Drawing.Color.Silver;
            this.tBevel12.LineType = fentaNix.TBevelLineType.DOTTED;
            this.tBevel12.Location = new System.Drawing.Point(127, 7);
            this.tBevel12.Name = "tBevel12";
            this.tBevel12.Size = new System.Drawing.Size(1, 30);
            this.tBevel12.TabIndex = 252;
            this.tBevel12.TabStop = false;
            this.tBevel12.Text = "tBevel12";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(5, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 20);
            this.label1.TabIndex = 251;
            this.label1.Text = "RECTIFICATIVA";
            // 
            // tBevel4
            // 
            this.tBevel4.DotLength = 1;
            this.tBevel4.DottedSeparation = 1;
            this.tBevel4.LineAlign = fentaNix.TBevelLineAlign.LEFT;
            this.tBevel4.LineColor = System.Drawing.Color.Silver;
            this.tBevel4.LineType = fentaNix.TBevelLineType.DOTTED;
            this.tBevel4.Location = new System.Drawing.Point(261, 22);
            this.tBevel4.Name = "tBevel4";
            this.tBevel4.Size = new System.Drawing.Size(1, 15);
            this.tBevel4.TabIndex = 250;
            this.tBevel4.TabStop = false;
            this.tBevel4.Text = "tBevel4";
            // 
            // tLink8
            // 
            this.tLink8.AutoSize = true;
            this.tLink8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tLink8.ForeColor = System.Drawing.Color.MediumBlue;
            this.tLink8.Location = new System.Drawing.Point(134, 22);
            this.tLink8.Menu = null;
            this.tLink8.Name = "tLink8";
            this.tLink8.Size = new System.Drawing.Size(121, 15);
            this.tLink8.TabIndex = 249;
            this.tLink8.Tag = ((object)(0));
            this.tLink8.Text = "Ver factura rectificada";
            this.tLink8.Click += new System.EventHandler(this.VerFacturaRectificada_Click);
            // 
            // tLink7
            // 
            this.tLink7.AutoSize = true;
            this.tLink7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tLink7.ForeColor = System.Drawing.Color.MediumBlue;
            this.tLink7.Location = new System.Drawing.Point(268, 22);
            this.tLink7.Menu = null;
            this.tLink7.Name = "tLink7";
            this.tLink7.Size = new System.Drawing.Size(146, 15);
            this.tLink7.TabIndex = 235;
            this.tLink7.Tag = ((object)(0));
            this.tLink7.Text = "Motivos de la rectificación";
            this.tLink7.Click += new System.EventHandler(this.EditarMotivoRectificacion_Clik);
            // 
            // Label100
            // 
            this.Label100.AutoSize = true;
            this.Label100.Location = new System.Drawing.Point(134, 7);
            this.Label100.Name = "Label100";
            this.Label100.Size = new System.Drawing.Size(185, 15);
            this.Label100.TabIndex = 1;
            this.Label100.Text = "Esta factura rectifica a la número :";
            // 
            // tBevel2
            // 
            this.tBevel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tBevel2.DotLength = 1;
            this.tBevel2.DottedSeparation = 1;
            this.tBevel2.LineAlign = fentaNix.TBevelLineAlign.BOTTOM;
            this.tBevel2.LineColor = System.Drawing.Color.Silver;
            this.tBevel2.LineType = fentaNix.TBevelLineType.DOTTED;
            this.tBevel2.Location = new System.Drawing.Point(0, 43);
            this.tBevel2.Name = "tBevel2";
            this.tBevel2.Size = new System.Drawing.Size(1201, 1);
            this.tBevel2.TabIndex = 0;
            this.tBevel2.TabStop = false;
            this.tBevel2.Text = "tBevel2";
            // 
            // PanelInfoRectificada
            // 
            this.PanelInfoRectificada.BackColor = System.Drawing.Color.MistyRose;
            this.PanelInfoRectificada.Controls.Add(this.LabelFacturaRectificativa);
            this.PanelInfoRectificada.Controls.Add(this.tBevel14);
            this.PanelInfoRectificada.Controls.Add(this.label2);
            this.PanelInfoRectificada.Controls.Add(this.tLink9);
            this.PanelInfoRectificada.Controls.Add(this.Label101);
            this.PanelInfoRectificada.Controls.Add(this.tBevel13);
            this.PanelInfoRectificada.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelInfoRectificada.Location = new System.Drawing.Point(0, 0);
            this.PanelInfoRectificada.Name = "PanelInfoRectificada";
            this.PanelInfoRectificada.Size = new System.Drawing.Size(1201, 44);
            this.PanelInfoRectificada.TabIndex = 1;
            // 
            // LabelFacturaRectificativa
            // 
            this.LabelFacturaRectificativa.AutoSize = true;
            this.LabelFacturaRectificativa.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelFacturaRectificativa.Location = new System.Drawing.Point(355, 7);
            this.LabelFacturaRectificativa.Name = "LabelFacturaRectificativa";
            this.LabelFacturaRectificativa.Size = new System.Drawing.Size(40, 15);
            this.LabelFacturaRectificativa.TabIndex = 254;
            this.LabelFacturaRectificativa.Text = "label3";
            // 
            // tBevel14
            // 
            this.tBevel14.DotLength = 1;
            this.tBevel14.DottedSeparation = 1;
            this.tBevel14.LineAlign = fentaNix.TBevelLineAlign.LEFT;
            this.tBevel14.LineColor = System.Drawing.Color.Silver;
            this.tBevel14.LineType = fentaNix.TBevelLineType.DOTTED;
            this.tBevel14.Location = new System.Drawing.Point(116, 7);
            this.tBevel14.Name = "tBevel14";
            this.tBevel14.Size = new System.Drawing.Size(1, 30);
            this.tBevel14.TabIndex = 253;
            this.tBevel14.TabStop = false;
            this.tBevel14.Text = "tBevel14";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(5, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 20);
            this.label2.TabIndex = 251;
            this.label2.Text = "RECTIFICADA";
            // 
            // tLink9
            // 
            this.tLink9.AutoSize = true;
            this.tLink9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tLink9.ForeColor = System.Drawing.Color.MediumBlue;
            this.tLink9.Location = new System.Drawing.Point(123, 22);
            this.tLink9.Menu = null;
            this.tLink9.Name = "tLink9";
            this.tLink9.Size = new System.Drawing.Size(127, 15);
            this.tLink9.TabIndex = 249;
            this.tLink9.Tag = ((object)(0));
            this.tLink9.Text = "Ver factura rectificativa";
            this.tLink9.Click += new System.EventHandler(this.VerFacturaRectificativa_Click);
            // 
            // Label101
            // 
            this.Label101.AutoSize = true;
            this.Label101.Location = new System.Drawing.Point(123, 7);
            this.Label101.Name = "Label101";
            this.Label101.Size = new System.Drawing.Size(234, 15);
            this.Label101.TabIndex = 1;
            this.Label101.Text = "Esta factura está rectificada por la número :";
            // 
            // tBevel13
            // 
            this.tBevel13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tBevel13.DotLength = 1;
            this.tBevel13.DottedSeparation = 1;
            this.tBevel13.LineAlign = fentaNix.TBevelLineAlign.BOTTOM;
            this.tBevel13.LineColor = System.Drawing.Color.Silver;
            this.tBevel13.LineType = fentaNix.TBevelLineType.DOTTED;
            this.tBevel13.Location = new System.Drawing.Point(0, 43);
            this.tBevel13.Name = "tBevel13";
            this.tBevel13.Size = new System.Drawing.Size(1201, 1);
            this.tBevel13.TabIndex = 0;
            this.tBevel13.TabStop = false;
            this.tBevel13.Text = "tBevel13";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel2.Controls.Add(this.tLabel9);
            this.panel2.Controls.Add(this.tLink5);
            this.panel2.Controls.Add(this.tLabel8);
            this.panel2.Controls.Add(this.LabelFormaPago);
            this.panel2.Controls.Add(this.LabelObservaciones);
            this.panel2.Controls.Add(this.tLabel7);
            this.panel2.Controls.Add(this.tLabel6);
            this.panel2.Controls.Add(this.tLabel5);
            this.panel2.Controls.Add(this.tLabel4);
            this.panel2.Controls.Add(this.tLabel3);
            this.panel2.Controls.Add(this.tLabel2);
            this.panel2.Controls.Add(this.tLabel1);
            this.panel2.Controls.Add(this.LabelTotalPagar);
            this.panel2.Controls.Add(this.LabelProvision);
            this.panel2.Controls.Add(this.LabelImporteFactura);
            this.panel2.Controls.Add(this.LabelSuplidos);
            this.panel2.Controls.Add(this.LabelImporteRetencion);
            this.panel2.Controls.Add(this.LabelImporteImpuestos);
            this.panel2.Controls.Add(this.LabelBaseImponible);
            this.panel2.Controls.Add(this.tBevel7);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 440);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1201, 159);
            this.panel2.TabIndex = 245;
            // 
            // tLabel9
            // 
            this.tLabel9.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel9.Location = new System.Drawing.Point(6, 27);
            this.tLabel9.Name = "tLabel9";
            this.tLabel9.Size = new System.Drawing.Size(96, 16);
            this.tLabel9.TabIndex = 267;
            this.tLabel9.TabStop = false;
            this.tLabel9.Text = "Observaciones";
            // 
            // tLink5
            // 
            this.tLink5.AutoSize = true;
            this.tLink5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tLink5.ForeColor = System.Drawing.Color.MediumBlue;
            this.tLink5.Location = new System.Drawing.Point(6, 40);
            this.tLink5.Menu = null;
            this.tLink5.Name = "tLink5";
            this.tLink5.Size = new System.Drawing.Size(37, 15);
            this.tLink5.TabIndex = 266;
            this.tLink5.Tag = ((object)(0));
            this.tLink5.Text = "Editar";
            this.tLink5.Click += new System.EventHandler(this.EditarObservacionesClick);
            // 
            // tLabel8
            // 
            this.tLabel8.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel8.Location = new System.Drawing.Point(6, 6);
            this.tLabel8.Name = "tLabel8";
            this.tLabel8.Size = new System.Drawing.Size(96, 18);
            this.tLabel8.TabIndex = 264;
            this.tLabel8.TabStop = false;
            this.tLabel8.Text = "Forma de pago";
            // 
            // LabelFormaPago
            // 
            this.LabelFormaPago.BackColor = System.Drawing.Color.LightYellow;
            this.LabelFormaPago.BorderColor = System.Drawing.Color.Silver;
            this.LabelFormaPago.BorderDotSeparation = 1;
            this.LabelFormaPago.BorderDotted = false;
            this.LabelFormaPago.BorderVisible = true;
            this.LabelFormaPago.Comment = "";
            this.LabelFormaPago.CommentBold = true;
            this.LabelFormaPago.CommentColor = System.Drawing.Color.Gray;
            this.LabelFormaPago.CommentItalic = false;
            this.LabelFormaPago.Location = new System.Drawing.Point(108, 6);
            this.LabelFormaPago.Name = "LabelFormaPago";
            this.LabelFormaPago.Size = new System.Drawing.Size(537, 18);
            this.LabelFormaPago.TabIndex = 263;
            this.LabelFormaPago.TabStop = false;
            this.LabelFormaPago.Text = "Data";
            this.LabelFormaPago.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // LabelObservaciones
            // 
            this.LabelObservaciones.BackColor = System.Drawing.Color.LightYellow;
            this.LabelObservaciones.BorderColor = System.Drawing.Color.Silver;
            this.LabelObservaciones.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.LabelObservaciones.Comment = "Observaciones:";
            this.LabelObservaciones.CommentBold = false;
            this.LabelObservaciones.CommentColor = System.Drawing.Color.Black;
            this.LabelObservaciones.CommentItalic = false;
            this.LabelObservaciones.CommentWidth = 0;
            this.LabelObservaciones.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.LabelObservaciones.DataType = fentaNix.TEdit.TDataType.String;
            this.LabelObservaciones.Decimals = 0;
            this.LabelObservaciones.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.LabelObservaciones.ForeColor = System.Drawing.Color.Black;
            this.LabelObservaciones.Location = new System.Drawing.Point(108, 27);
            this.LabelObservaciones.MaxLength = 250;
            this.LabelObservaciones.MinimumSize = new System.Drawing.Size(0, 34);
            this.LabelObservaciones.Multiline = true;
            this.LabelObservaciones.Name = "LabelObservaciones";
            this.LabelObservaciones.PermitirNegativos = true;
            this.LabelObservaciones.ReadOnly = true;
            this.LabelObservaciones.Size = new System.Drawing.Size(537, 124);
            this.LabelObservaciones.TabIndex = 262;
            this.LabelObservaciones.TabStop = false;
            this.LabelObservaciones.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.LabelObservaciones.UseDecimalSeparator = true;
            this.LabelObservaciones.UseSystemPasswordChar = false;
            // 
            // tLabel7
            // 
            this.tLabel7.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel7.Location = new System.Drawing.Point(651, 133);
            this.tLabel7.Name = "tLabel7";
            this.tLabel7.Size = new System.Drawing.Size(133, 18);
            this.tLabel7.TabIndex = 261;
            this.tLabel7.TabStop = false;
            this.tLabel7.Text = "Total a pagar";
            // 
            // tLabel6
            // 
            this.tLabel6.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel6.Location = new System.Drawing.Point(651, 112);
            this.tLabel6.Name = "tLabel6";
            this.tLabel6.Size = new System.Drawing.Size(133, 18);
            this.tLabel6.TabIndex = 260;
            this.tLabel6.TabStop = false;
            this.tLabel6.Text = "Provisión";
            // 
            // tLabel5
            // 
            this.tLabel5.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel5.Location = new System.Drawing.Point(651, 91);
            this.tLabel5.Name = "tLabel5";
            this.tLabel5.Size = new System.Drawing.Size(133, 18);
            this.tLabel5.TabIndex = 259;
            this.tLabel5.TabStop = false;
            this.tLabel5.Text = "Importe factura";
            // 
            // tLabel4
            // 
            this.tLabel4.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel4.Location = new System.Drawing.Point(651, 70);
            this.tLabel4.Name = "tLabel4";
            this.tLabel4.Size = new System.Drawing.Size(133, 18);
            this.tLabel4.TabIndex = 258;
            this.tLabel4.TabStop = false;
            this.tLabel4.Text = "Suplidos";
            // 
            // tLabel3
            // 
            this.tLabel3.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel3.Location = new System.Drawing.Point(651, 49);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new System.Drawing.Size(133, 18);
            this.tLabel3.TabIndex = 257;
            this.tLabel3.TabStop = false;
            this.tLabel3.Text = "Retención I.R.P.F.";
            // 
            // tLabel2
            // 
            this.tLabel2.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel2.Location = new System.Drawing.Point(651, 28);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(133, 18);
            this.tLabel2.TabIndex = 256;
            this.tLabel2.TabStop = false;
            this.tLabel2.Text = "Impuestos";
            // 
            // tLabel1
            // 
            this.tLabel1.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel1.Location = new System.Drawing.Point(651, 6);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(133, 18);
            this.tLabel1.TabIndex = 255;
            this.tLabel1.TabStop = false;
            this.tLabel1.Text = "Base imponible";
            // 
            // LabelTotalPagar
            // 
            this.LabelTotalPagar.BackColor = System.Drawing.Color.LightYellow;
            this.LabelTotalPagar.BorderColor = System.Drawing.Color.Silver;
            this.LabelTotalPagar.BorderDotSeparation = 1;
            this.LabelTotalPagar.BorderDotted = false;
            this.LabelTotalPagar.BorderVisible = true;
            this.LabelTotalPagar.Comment = "";
            this.LabelTotalPagar.CommentBold = true;
            this.LabelTotalPagar.CommentColor = System.Drawing.Color.Gray;
            this.LabelTotalPagar.CommentItalic = false;
            this.LabelTotalPagar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTotalPagar.Location = new System.Drawing.Point(790, 133);
            this.LabelTotalPagar.Name = "LabelTotalPagar";
            this.LabelTotalPagar.Size = new System.Drawing.Size(175, 18);
            this.LabelTotalPagar.TabIndex = 254;
            this.LabelTotalPagar.TabStop = false;
            this.LabelTotalPagar.Text = "Data";
            this.LabelTotalPagar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelProvision
            // 
            this.LabelProvision.BackColor = System.Drawing.Color.LightYellow;
            this.LabelProvision.BorderColor = System.Drawing.Color.Silver;
            this.LabelProvision.BorderDotSeparation = 1;
            this.LabelProvision.BorderDotted = false;
            this.LabelProvision.BorderVisible = true;
            this.LabelProvision.Comment = "";
            this.LabelProvision.CommentBold = true;
            this.LabelProvision.CommentColor = System.Drawing.Color.Gray;
            this.LabelProvision.CommentItalic = false;
            this.LabelProvision.Location = new System.Drawing.Point(790, 112);
            this.LabelProvision.Name = "LabelProvision";
            this.LabelProvision.Size = new System.Drawing.Size(175, 18);
            this.LabelProvision.TabIndex = 253;
            this.LabelProvision.TabStop = false;
            this.LabelProvision.Text = "Data";
            this.LabelProvision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelImporteFactura
            // 
            this.LabelImporteFactura.BackColor = System.Drawing.Color.LightYellow;
            this.LabelImporteFactura.BorderColor = System.Drawing.Color.Silver;
            this.LabelImporteFactura.BorderDotSeparation = 1;
            this.LabelImporteFactura.BorderDotted = false;
            this.LabelImporteFactura.BorderVisible = true;
            this.LabelImporteFactura.Comment = "";
            this.LabelImporteFactura.CommentBold = true;
            this.LabelImporteFactura.CommentColor = System.Drawing.Color.Gray;
            this.LabelImporteFactura.CommentItalic = false;
            this.LabelImporteFactura.Location = new System.Drawing.Point(790, 91);
            this.LabelImporteFactura.Name = "LabelImporteFactura";
            this.LabelImporteFactura.Size = new System.Drawing.Size(175, 18);
            this.LabelImporteFactura.TabIndex = 252;
            this.LabelImporteFactura.TabStop = false;
            this.LabelImporteFactura.Text = "Data";
            this.LabelImporteFactura.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelSuplidos
            // 
            this.LabelSuplidos.BackColor = System.Drawing.Color.LightYellow;
            this.LabelSuplidos.BorderColor = System.Drawing.Color.Silver;
            this.LabelSuplidos.BorderDotSeparation = 1;
            this.LabelSuplidos.BorderDotted = false;
            this.LabelSuplidos.BorderVisible = true;
            this.LabelSuplidos.Comment = "";
            this.LabelSuplidos.CommentBold = true;
            this.LabelSuplidos.CommentColor = System.Drawing.Color.Gray;
            this.LabelSuplidos.CommentItalic = false;
            this.LabelSuplidos.Location = new System.Drawing.Point(790, 70);
            this.LabelSuplidos.Name = "LabelSuplidos";
            this.LabelSuplidos.Size = new System.Drawing.Size(175, 18);
            this.LabelSuplidos.TabIndex = 251;
            this.LabelSuplidos.TabStop = false;
            this.LabelSuplidos.Text = "Data";
            this.LabelSuplidos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelImporteRetencion
            // 
            this.LabelImporteRetencion.BackColor = System.Drawing.Color.LightYellow;
            this.LabelImporteRetencion.BorderColor = System.Drawing.Color.Silver;
            this.LabelImporteRetencion.BorderDotSeparation = 1;
            this.LabelImporteRetencion.BorderDotted = false;
            this.LabelImporteRetencion.BorderVisible = true;
            this.LabelImporteRetencion.Comment = "";
            this.LabelImporteRetencion.CommentBold = true;
            this.LabelImporteRetencion.CommentColor = System.Drawing.Color.Gray;
            this.LabelImporteRetencion.CommentItalic = false;
            this.LabelImporteRetencion.Location = new System.Drawing.Point(790, 49);
            this.LabelImporteRetencion.Name = "LabelImporteRetencion";
            this.LabelImporteRetencion.Size = new System.Drawing.Size(175, 18);
            this.LabelImporteRetencion.TabIndex = 250;
            this.LabelImporteRetencion.TabStop = false;
            this.LabelImporteRetencion.Text = "Data";
            this.LabelImporteRetencion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelImporteImpuestos
            // 
            this.LabelImporteImpuestos.BackColor = System.Drawing.Color.LightYellow;
            this.LabelImporteImpuestos.BorderColor = System.Drawing.Color.Silver;
            this.LabelImporteImpuestos.BorderDotSeparation = 1;
            this.LabelImporteImpuestos.BorderDotted = false;
            this.LabelImporteImpuestos.BorderVisible = true;
            this.LabelImporteImpuestos.Comment = "";
            this.LabelImporteImpuestos.CommentBold = true;
            this.LabelImporteImpuestos.CommentColor = System.Drawing.Color.Gray;
            this.LabelImporteImpuestos.CommentItalic = false;
            this.LabelImporteImpuestos.Location = new System.Drawing.Point(790, 28);
            this.LabelImporteImpuestos.Name = "LabelImporteImpuestos";
            this.LabelImporteImpuestos.Size = new System.Drawing.Size(175, 18);
            this.LabelImporteImpuestos.TabIndex = 249;
            this.LabelImporteImpuestos.TabStop = false;
            this.LabelImporteImpuestos.Text = "Data";
            this.LabelImporteImpuestos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelBaseImponible
            // 
            this.LabelBaseImponible.BackColor = System.Drawing.Color.LightYellow;
            this.LabelBaseImponible.BorderColor = System.Drawing.Color.Silver;
            this.LabelBaseImponible.BorderDotSeparation = 1;
            this.LabelBaseImponible.BorderDotted = false;
            this.LabelBaseImponible.BorderVisible = true;
            this.LabelBaseImponible.Comment = "";
            this.LabelBaseImponible.CommentBold = true;
            this.LabelBaseImponible.CommentColor = System.Drawing.Color.Gray;
            this.LabelBaseImponible.CommentItalic = false;
            this.LabelBaseImponible.Location = new System.Drawing.Point(790, 6);
            this.LabelBaseImponible.Name = "LabelBaseImponible";
            this.LabelBaseImponible.Size = new System.Drawing.Size(175, 18);
            this.LabelBaseImponible.TabIndex = 248;
            this.LabelBaseImponible.TabStop = false;
            this.LabelBaseImponible.Text = "Data";
            this.LabelBaseImponible.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tBevel7
            // 
            this.tBevel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.tBevel7.DotLength = 1;
            this.tBevel7.DottedSeparation = 1;
            this.tBevel7.LineAlign = fentaNix.TBevelLineAlign.BOTTOM;
            this.tBevel7.LineColor = System.Drawing.Color.Silver;
            this.tBevel7.LineType = fentaNix.TBevelLineType.DOTTED;
            this.tBevel7.Location = new System.Drawing.Point(0, 0);
            this.tBevel7.Name = "tBevel7";
            this.tBevel7.Size = new System.Drawing.Size(1201, 1);
            this.tBevel7.TabIndex = 247;
            this.tBevel7.TabStop = false;
            this.tBevel7.Text = "tBevel7";
            // 
            // TVisorFacturaOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PanelIzquierdo);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.PanelTitulo);
            this.Name = "TVisorFacturaOut";
            this.Size = new System.Drawing.Size(1201, 691);
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.PanelTitulo.ResumeLayout(false);
            this.PanelTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.PanelIzquierdo.ResumeLayout(false);
            this.PanelInfoRectificativa.ResumeLayout(false);
            this.PanelInfoRectificativa.PerformLayout();
            this.PanelInfoRectificada.ResumeLayout(false);
            this.PanelInfoRectificada.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem nuevoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem MenuBorrar;
        private System.Windows.Forms.ToolStripMenuItem MenuModificar;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem actualizarToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem MenuImprimir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private TLink tLink3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private TBevel tBevel6;
        private TBevel tBevel3;
        protected TLink LinkBorrar;
        protected TLink LinkNuevo;
        private TBevel tBevel9;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem lineaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem comentarioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem suplidoToolStripMenuItem;
        protected TLink LinkModificar;
        private System.Windows.Forms.Panel PanelTitulo;
        protected System.Windows.Forms.Label LabelTitulo;
        private System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.Label LabelFechaCliente;
        private TBevel tBevel10;
        private TBevel tBevel11;
        private System.Windows.Forms.Panel panel2;
        private TBevel tBevel7;
        private TBoxLabel LabelTotalPagar;
        private TBoxLabel LabelProvision;
        private TBoxLabel LabelImporteFactura;
        private TBoxLabel LabelSuplidos;
        private TBoxLabel LabelImporteRetencion;
        private TBoxLabel LabelImporteImpuestos;
        private TBoxLabel LabelBaseImponible;
        private TLabel tLabel1;
        private TLabel tLabel2;
        protected TLink tLink1;
        private TLabel tLabel3;
        private TLabel tLabel4;
        private TLabel tLabel5;
        private TLabel tLabel6;
        private TLabel tLabel7;
        private System.Windows.Forms.Panel PanelIzquierdo;
        protected TLink tLink5;
        private TLabel tLabel8;
        private TBoxLabel LabelFormaPago;
        private TEdit LabelObservaciones;
        private System.Windows.Forms.ToolStripMenuItem MenuCrearFacturaRectificativa;
        private System.Windows.Forms.Panel PanelInfoRectificativa;
        private TBevel tBevel2;
        protected TLink tLink7;
        private System.Windows.Forms.Label Label100;
        private TBevel tBevel4;
        protected TLink tLink8;
        protected System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel PanelInfoRectificada;
        protected System.Windows.Forms.Label label2;
        protected TLink tLink9;
        private System.Windows.Forms.Label Label101;
        private TBevel tBevel13;
        private TBevel tBevel12;
        private System.Windows.Forms.Label LabelFacturaRectificada;
        private TBevel tBevel14;
        private System.Windows.Forms.Label LabelFacturaRectificativa;
        private TLabel tLabel9;
        private TListView ListView1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private TLink tLink12;
        private TBevel tBevel5;
        private TLink tLink4;
        private TBevel tBevel8;
        private TBevel tBevel1;
        private TLink tLink2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private TLink tLink6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private TBevel tBevel15;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
