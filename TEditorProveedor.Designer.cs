namespace fentaNix
{
	partial class TEditorProveedor
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Disposes resources used by the control.
		/// </summary>
		/// <param name="disposing">true if managed resources should be
		/// disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TEditorProveedor));
			this.tPanel1 = new fentaNix.TPanel();
			this.tButton2 = new fentaNix.TButton();
			this.tButton1 = new fentaNix.TButton();
			this.BotonNombresIguales = new fentaNix.TButton();
			this.tLabel15 = new fentaNix.TLabel();
			this.tLabel16 = new fentaNix.TLabel();
			this.tLabel17 = new fentaNix.TLabel();
			this.tLabel14 = new fentaNix.TLabel();
			this.tLabel11 = new fentaNix.TLabel();
			this.tLabel12 = new fentaNix.TLabel();
			this.tLabel13 = new fentaNix.TLabel();
			this.tLabel10 = new fentaNix.TLabel();
			this.tLabel8 = new fentaNix.TLabel();
			this.tLabel7 = new fentaNix.TLabel();
			this.tLabel6 = new fentaNix.TLabel();
			this.tLabel5 = new fentaNix.TLabel();
			this.tLabel4 = new fentaNix.TLabel();
			this.tLabel3 = new fentaNix.TLabel();
			this.tLabel2 = new fentaNix.TLabel();
			this.tLabel1 = new fentaNix.TLabel();
			this.tLabel9 = new fentaNix.TLabel();
			this.EditCodigo = new fentaNix.TEdit();
			this.EditIBAN = new fentaNix.TEdit();
			this.EditBanco = new fentaNix.TEdit();
			this.EditFAX2 = new fentaNix.TEdit();
			this.EditFAX1 = new fentaNix.TEdit();
			this.EditTelefono2 = new fentaNix.TEdit();
			this.EditTelefono1 = new fentaNix.TEdit();
			this.EditEMail2 = new fentaNix.TEdit();
			this.EditEMail1 = new fentaNix.TEdit();
			this.EditWeb = new fentaNix.TEdit();
			this.EditCodigoPostal = new fentaNix.TEdit();
			this.EditProvincia = new fentaNix.TEdit();
			this.EditLocalidad = new fentaNix.TEdit();
			this.EditDireccion = new fentaNix.TEdit();
			this.EditNombre = new fentaNix.TEdit();
			this.EditDescripcion = new fentaNix.TEdit();
			this.EditNIF = new fentaNix.TEdit();
			this.MenuTab = new fentaNix.TTab();
			this.BotonSiguiente = new fentaNix.TButton();
			this.BotonAnterior = new fentaNix.TButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.tBevel1 = new fentaNix.TBevel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.LabelTitulo = new System.Windows.Forms.Label();
			this.BasePanel2.SuspendLayout();
			this.BasePanel1.SuspendLayout();
			this.tPanel1.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// BotonAceptar
			// 
			this.BotonAceptar.Location = new System.Drawing.Point(364, 10);
			// 
			// BotonCancelar
			// 
			this.BotonCancelar.Location = new System.Drawing.Point(445, 10);
			// 
			// BasePanel2
			// 
			this.BasePanel2.Controls.Add(this.BotonSiguiente);
			this.BasePanel2.Controls.Add(this.BotonAnterior);
			this.BasePanel2.Location = new System.Drawing.Point(0, 350);
			this.BasePanel2.Size = new System.Drawing.Size(538, 48);
			this.BasePanel2.Controls.SetChildIndex(this.BotonCancelar, 0);
			this.BasePanel2.Controls.SetChildIndex(this.BotonAceptar, 0);
			this.BasePanel2.Controls.SetChildIndex(this.BotonAnterior, 0);
			this.BasePanel2.Controls.SetChildIndex(this.BotonSiguiente, 0);
			// 
			// BasePanel1
			// 
			this.BasePanel1.Controls.Add(this.tPanel1);
			this.BasePanel1.Location = new System.Drawing.Point(0, 93);
			this.BasePanel1.Size = new System.Drawing.Size(538, 257);
			// 
			// tPanel1
			// 
			this.tPanel1.Controls.Add(this.tButton2);
			this.tPanel1.Controls.Add(this.tButton1);
			this.tPanel1.Controls.Add(this.BotonNombresIguales);
			this.tPanel1.Controls.Add(this.tLabel15);
			this.tPanel1.Controls.Add(this.tLabel16);
			this.tPanel1.Controls.Add(this.tLabel17);
			this.tPanel1.Controls.Add(this.tLabel14);
			this.tPanel1.Controls.Add(this.tLabel11);
			this.tPanel1.Controls.Add(this.tLabel12);
			this.tPanel1.Controls.Add(this.tLabel13);
			this.tPanel1.Controls.Add(this.tLabel10);
			this.tPanel1.Controls.Add(this.tLabel8);
			this.tPanel1.Controls.Add(this.tLabel7);
			this.tPanel1.Controls.Add(this.tLabel6);
			this.tPanel1.Controls.Add(this.tLabel5);
			this.tPanel1.Controls.Add(this.tLabel4);
			this.tPanel1.Controls.Add(this.tLabel3);
			this.tPanel1.Controls.Add(this.tLabel2);
			this.tPanel1.Controls.Add(this.tLabel1);
			this.tPanel1.Controls.Add(this.tLabel9);
			this.tPanel1.Controls.Add(this.EditCodigo);
			this.tPanel1.Controls.Add(this.EditIBAN);
			this.tPanel1.Controls.Add(this.EditBanco);
			this.tPanel1.Controls.Add(this.EditFAX2);
			this.tPanel1.Controls.Add(this.EditFAX1);
			this.tPanel1.Controls.Add(this.EditTelefono2);
			this.tPanel1.Controls.Add(this.EditTelefono1);
			this.tPanel1.Controls.Add(this.EditEMail2);
			this.tPanel1.Controls.Add(this.EditEMail1);
			this.tPanel1.Controls.Add(this.EditWeb);
			this.tPanel1.Controls.Add(this.EditCodigoPostal);
			this.tPanel1.Controls.Add(this.EditProvincia);
			this.tPanel1.Controls.Add(this.EditLocalidad);
			this.tPanel1.Controls.Add(this.EditDireccion);
			this.tPanel1.Controls.Add(this.EditNombre);
			this.tPanel1.Controls.Add(this.EditDescripcion);
			this.tPanel1.Controls.Add(this.EditNIF);
			this.tPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tPanel1.Location = new System.Drawing.Point(0, 0);
			this.tPanel1.Name = "tPanel1";
			this.tPanel1.Size = new System.Drawing.Size(538, 257);
			this.tPanel1.TabIndex = 6;
			this.tPanel1.ZIndex = 0;
			this.tPanel1.OnZIndexChanged += new System.Action(this.ZIndex_Changed);
			// 
			// tButton2
			// 
			this.tButton2.BackColor = System.Drawing.Color.Gainsboro;
			this.tButton2.BorderColor = System.Drawing.Color.DarkGray;
			this.tButton2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tButton2.DisabledForeColor = System.Drawing.Color.Empty;
			this.tButton2.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
			this.tButton2.FocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(206)))), ((int)(((byte)(249)))));
			this.tButton2.FocusedForeColor = System.Drawing.Color.Black;
			this.tButton2.ForeColor = System.Drawing.Color.Black;
			this.tButton2.Image = null;
			this.tButton2.ImageMargin = new System.Windows.Forms.Padding(0);
			this.tButton2.Location = new System.Drawing.Point(198, 213);
			this.tButton2.Menu = null;
			this.tButton2.Name = "tButton2";
			this.tButton2.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(224)))), ((int)(((byte)(247)))));
			this.tButton2.Size = new System.Drawing.Size(187, 24);
			this.tButton2.TabIndex = 170;
			this.tButton2.Tag = "2";
			this.tButton2.Text = "Verificar número de cuenta";
			this.tButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.tButton2.Click += new System.EventHandler(this.VerificarNumeroDeCuentaClick);
			// 
			// tButton1
			// 
			this.tButton1.BackColor = System.Drawing.Color.Gainsboro;
			this.tButton1.BorderColor = System.Drawing.Color.DarkGray;
			this.tButton1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tButton1.DisabledForeColor = System.Drawing.Color.Empty;
			this.tButton1.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
			this.tButton1.FocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(206)))), ((int)(((byte)(249)))));
			this.tButton1.FocusedForeColor = System.Drawing.Color.Black;
			this.tButton1.ForeColor = System.Drawing.Color.Black;
			this.tButton1.Image = null;
			this.tButton1.ImageMargin = new System.Windows.Forms.Padding(0);
			this.tButton1.Location = new System.Drawing.Point(107, 213);
			this.tButton1.Menu = null;
			this.tButton1.Name = "tButton1";
			this.tButton1.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(224)))), ((int)(((byte)(247)))));
			this.tButton1.Size = new System.Drawing.Size(85, 24);
			this.tButton1.TabIndex = 169;
			this.tButton1.Tag = "2";
			this.tButton1.Text = "Crear IBAN";
			this.tButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.tButton1.Click += new System.EventHandler(this.CrearIBANClick);
			// 
			// BotonNombresIguales
			// 
			this.BotonNombresIguales.BackColor = System.Drawing.Color.Gainsboro;
			this.BotonNombresIguales.BorderColor = System.Drawing.Color.DarkGray;
			this.BotonNombresIguales.Cursor = System.Windows.Forms.Cursors.Hand;
			this.BotonNombresIguales.DisabledForeColor = System.Drawing.Color.Empty;
			this.BotonNombresIguales.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
			this.BotonNombresIguales.FocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(206)))), ((int)(((byte)(249)))));
			this.BotonNombresIguales.FocusedForeColor = System.Drawing.Color.Black;
			this.BotonNombresIguales.ForeColor = System.Drawing.Color.Black;
			this.BotonNombresIguales.Image = null;
			this.BotonNombresIguales.ImageMargin = new System.Windows.Forms.Padding(0);
			this.BotonNombresIguales.Location = new System.Drawing.Point(107, 21);
			this.BotonNombresIguales.Menu = null;
			this.BotonNombresIguales.Name = "BotonNombresIguales";
			this.BotonNombresIguales.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(224)))), ((int)(((byte)(247)))));
			this.BotonNombresIguales.Size = new System.Drawing.Size(413, 24);
			this.BotonNombresIguales.TabIndex = 168;
			this.BotonNombresIguales.Tag = "1";
			this.BotonNombresIguales.Text = "Usar el nombre comercial";
			this.BotonNombresIguales.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.BotonNombresIguales.Click += new System.EventHandler(this.UsarNombreComercial_Click);
			// 
			// tLabel15
			// 
			this.tLabel15.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel15.Location = new System.Drawing.Point(16, 75);
			this.tLabel15.Name = "tLabel15";
			this.tLabel15.Size = new System.Drawing.Size(116, 24);
			this.tLabel15.TabIndex = 167;
			this.tLabel15.TabStop = false;
			this.tLabel15.Tag = 0;
			this.tLabel15.Text = "NIF";
			// 
			// tLabel16
			// 
			this.tLabel16.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel16.Location = new System.Drawing.Point(16, 48);
			this.tLabel16.Name = "tLabel16";
			this.tLabel16.Size = new System.Drawing.Size(116, 24);
			this.tLabel16.TabIndex = 166;
			this.tLabel16.TabStop = false;
			this.tLabel16.Tag = 0;
			this.tLabel16.Text = "Nombre comercial";
			// 
			// tLabel17
			// 
			this.tLabel17.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel17.Location = new System.Drawing.Point(16, 21);
			this.tLabel17.Name = "tLabel17";
			this.tLabel17.Size = new System.Drawing.Size(116, 24);
			this.tLabel17.TabIndex = 165;
			this.tLabel17.TabStop = false;
			this.tLabel17.Tag = 0;
			this.tLabel17.Text = "Código";
			// 
			// tLabel14
			// 
			this.tLabel14.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel14.Location = new System.Drawing.Point(344, 129);
			this.tLabel14.Name = "tLabel14";
			this.tLabel14.Size = new System.Drawing.Size(56, 24);
			this.tLabel14.TabIndex = 164;
			this.tLabel14.TabStop = false;
			this.tLabel14.Tag = 1;
			this.tLabel14.Text = "C.Postal";
			// 
			// tLabel11
			// 
			this.tLabel11.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tLabel11.ForeColor = System.Drawing.Color.Black;
			this.tLabel11.Location = new System.Drawing.Point(16, 129);
			this.tLabel11.Name = "tLabel11";
			this.tLabel11.Size = new System.Drawing.Size(85, 24);
			this.tLabel11.TabIndex = 163;
			this.tLabel11.TabStop = false;
			this.tLabel11.Tag = 1;
			this.tLabel11.Text = "Provincia";
			// 
			// tLabel12
			// 
			this.tLabel12.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tLabel12.ForeColor = System.Drawing.Color.Black;
			this.tLabel12.Location = new System.Drawing.Point(16, 102);
			this.tLabel12.Name = "tLabel12";
			this.tLabel12.Size = new System.Drawing.Size(85, 24);
			this.tLabel12.TabIndex = 162;
			this.tLabel12.TabStop = false;
			this.tLabel12.Tag = 1;
			this.tLabel12.Text = "Localidad";
			// 
			// tLabel13
			// 
			this.tLabel13.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tLabel13.ForeColor = System.Drawing.Color.Black;
			this.tLabel13.Location = new System.Drawing.Point(16, 75);
			this.tLabel13.Name = "tLabel13";
			this.tLabel13.Size = new System.Drawing.Size(85, 24);
			this.tLabel13.TabIndex = 161;
			this.tLabel13.TabStop = false;
			this.tLabel13.Tag = 1;
			this.tLabel13.Text = "Dirección";
			// 
			// tLabel10
			// 
			this.tLabel10.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tLabel10.ForeColor = System.Drawing.Color.Black;
			this.tLabel10.Location = new System.Drawing.Point(16, 48);
			this.tLabel10.Name = "tLabel10";
			this.tLabel10.Size = new System.Drawing.Size(85, 24);
			this.tLabel10.TabIndex = 160;
			this.tLabel10.TabStop = false;
			this.tLabel10.Tag = 1;
			this.tLabel10.Text = "Nombre";
			// 
			// tLabel8
			// 
			this.tLabel8.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel8.Location = new System.Drawing.Point(243, 129);
			this.tLabel8.Name = "tLabel8";
			this.tLabel8.Size = new System.Drawing.Size(85, 24);
			this.tLabel8.TabIndex = 159;
			this.tLabel8.TabStop = false;
			this.tLabel8.Tag = 2;
			this.tLabel8.Text = "FAX 2";
			// 
			// tLabel7
			// 
			this.tLabel7.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel7.Location = new System.Drawing.Point(243, 102);
			this.tLabel7.Name = "tLabel7";
			this.tLabel7.Size = new System.Drawing.Size(85, 24);
			this.tLabel7.TabIndex = 158;
			this.tLabel7.TabStop = false;
			this.tLabel7.Tag = 2;
			this.tLabel7.Text = "Teléfono 2";
			// 
			// tLabel6
			// 
			this.tLabel6.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel6.Location = new System.Drawing.Point(16, 183);
			this.tLabel6.Name = "tLabel6";
			this.tLabel6.Size = new System.Drawing.Size(85, 24);
			this.tLabel6.TabIndex = 157;
			this.tLabel6.TabStop = false;
			this.tLabel6.Tag = 2;
			this.tLabel6.Text = "IBAN";
			// 
			// tLabel5
			// 
			this.tLabel5.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel5.Location = new System.Drawing.Point(16, 156);
			this.tLabel5.Name = "tLabel5";
			this.tLabel5.Size = new System.Drawing.Size(85, 24);
			this.tLabel5.TabIndex = 156;
			this.tLabel5.TabStop = false;
			this.tLabel5.Tag = 2;
			this.tLabel5.Text = "Banco";
			// 
			// tLabel4
			// 
			this.tLabel4.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel4.Location = new System.Drawing.Point(16, 129);
			this.tLabel4.Name = "tLabel4";
			this.tLabel4.Size = new System.Drawing.Size(85, 24);
			this.tLabel4.TabIndex = 155;
			this.tLabel4.TabStop = false;
			this.tLabel4.Tag = 2;
			this.tLabel4.Text = "FAX 1";
			// 
			// tLabel3
			// 
			this.tLabel3.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel3.Location = new System.Drawing.Point(16, 102);
			this.tLabel3.Name = "tLabel3";
			this.tLabel3.Size = new System.Drawing.Size(85, 24);
			this.tLabel3.TabIndex = 154;
			this.tLabel3.TabStop = false;
			this.tLabel3.Tag = 2;
			this.tLabel3.Text = "Teléfono 1";
			// 
			// tLabel2
			// 
			this.tLabel2.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel2.Location = new System.Drawing.Point(16, 75);
			this.tLabel2.Name = "tLabel2";
			this.tLabel2.Size = new System.Drawing.Size(85, 24);
			this.tLabel2.TabIndex = 153;
			this.tLabel2.TabStop = false;
			this.tLabel2.Tag = 2;
			this.tLabel2.Text = "E-Mail 2";
			// 
			// tLabel1
			// 
			this.tLabel1.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel1.Location = new System.Drawing.Point(16, 48);
			this.tLabel1.Name = "tLabel1";
			this.tLabel1.Size = new System.Drawing.Size(85, 24);
			this.tLabel1.TabIndex = 152;
			this.tLabel1.TabStop = false;
			this.tLabel1.Tag = 2;
			this.tLabel1.Text = "E-Mail 1";
			// 
			// tLabel9
			// 
			this.tLabel9.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel9.Location = new System.Drawing.Point(16, 21);
			this.tLabel9.Name = "tLabel9";
			this.tLabel9.Size = new System.Drawing.Size(85, 24);
			this.tLabel9.TabIndex = 151;
			this.tLabel9.TabStop = false;
			this.tLabel9.Tag = 2;
			this.tLabel9.Text = "Web";
			// 
			// EditCodigo
			// 
			this.EditCodigo.BackColor = System.Drawing.Color.White;
			this.EditCodigo.BorderColor = System.Drawing.Color.Silver;
			this.EditCodigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.EditCodigo.Comment = "";
			this.EditCodigo.CommentBold = true;
			this.EditCodigo.CommentColor = System.Drawing.Color.Black;
			this.EditCodigo.CommentItalic = false;
			this.EditCodigo.CommentWidth = 0;
			this.EditCodigo.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.EditCodigo.DataType = fentaNix.TEdit.TDataType.String;
			this.EditCodigo.Decimals = 0;
			this.EditCodigo.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
			this.EditCodigo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditCodigo.ForeColor = System.Drawing.Color.Black;
			this.EditCodigo.Location = new System.Drawing.Point(138, 21);
			this.EditCodigo.MaxLength = 30;
			this.EditCodigo.MinimumSize = new System.Drawing.Size(0, 18);
			this.EditCodigo.Multiline = false;
			this.EditCodigo.Name = "EditCodigo";
			this.EditCodigo.PermitirNegativos = true;
			this.EditCodigo.ReadOnly = false;
			this.EditCodigo.Size = new System.Drawing.Size(382, 24);
			this.EditCodigo.TabIndex = 150;
			this.EditCodigo.Tag = 0;
			this.EditCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditCodigo.UseDecimalSeparator = true;
			this.EditCodigo.UseSystemPasswordChar = false;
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
			this.EditIBAN.DataType = fentaNix.TEdit.TDataType.String;
			this.EditIBAN.Decimals = 0;
			this.EditIBAN.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
			this.EditIBAN.ForeColor = System.Drawing.Color.Black;
			this.EditIBAN.Location = new System.Drawing.Point(107, 183);
			this.EditIBAN.MaxLength = 80;
			this.EditIBAN.MinimumSize = new System.Drawing.Size(0, 18);
			this.EditIBAN.Multiline = false;
			this.EditIBAN.Name = "EditIBAN";
			this.EditIBAN.PermitirNegativos = true;
			this.EditIBAN.ReadOnly = false;
			this.EditIBAN.Size = new System.Drawing.Size(413, 24);
			this.EditIBAN.TabIndex = 149;
			this.EditIBAN.Tag = 2;
			this.EditIBAN.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditIBAN.UseDecimalSeparator = true;
			this.EditIBAN.UseSystemPasswordChar = false;
			// 
			// EditBanco
			// 
			this.EditBanco.BackColor = System.Drawing.Color.White;
			this.EditBanco.BorderColor = System.Drawing.Color.Silver;
			this.EditBanco.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.EditBanco.Comment = "";
			this.EditBanco.CommentBold = true;
			this.EditBanco.CommentColor = System.Drawing.Color.Black;
			this.EditBanco.CommentItalic = false;
			this.EditBanco.CommentWidth = 0;
			this.EditBanco.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.EditBanco.DataType = fentaNix.TEdit.TDataType.String;
			this.EditBanco.Decimals = 0;
			this.EditBanco.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
			this.EditBanco.ForeColor = System.Drawing.Color.Black;
			this.EditBanco.Location = new System.Drawing.Point(107, 156);
			this.EditBanco.MaxLength = 80;
			this.EditBanco.MinimumSize = new System.Drawing.Size(0, 18);
			this.EditBanco.Multiline = false;
			this.EditBanco.Name = "EditBanco";
			this.EditBanco.PermitirNegativos = true;
			this.EditBanco.ReadOnly = false;
			this.EditBanco.Size = new System.Drawing.Size(413, 24);
			this.EditBanco.TabIndex = 148;
			this.EditBanco.Tag = 2;
			this.EditBanco.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditBanco.UseDecimalSeparator = true;
			this.EditBanco.UseSystemPasswordChar = false;
			// 
			// EditFAX2
			// 
			this.EditFAX2.BackColor = System.Drawing.Color.White;
			this.EditFAX2.BorderColor = System.Drawing.Color.Silver;
			this.EditFAX2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.EditFAX2.Comment = "";
			this.EditFAX2.CommentBold = true;
			this.EditFAX2.CommentColor = System.Drawing.Color.Black;
			this.EditFAX2.CommentItalic = false;
			this.EditFAX2.CommentWidth = 0;
			this.EditFAX2.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.EditFAX2.DataType = fentaNix.TEdit.TDataType.String;
			this.EditFAX2.Decimals = 0;
			this.EditFAX2.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
			this.EditFAX2.ForeColor = System.Drawing.Color.Black;
			this.EditFAX2.Location = new System.Drawing.Point(334, 129);
			this.EditFAX2.MaxLength = 80;
			this.EditFAX2.MinimumSize = new System.Drawing.Size(0, 18);
			this.EditFAX2.Multiline = false;
			this.EditFAX2.Name = "EditFAX2";
			this.EditFAX2.PermitirNegativos = true;
			this.EditFAX2.ReadOnly = false;
			this.EditFAX2.Size = new System.Drawing.Size(186, 24);
			this.EditFAX2.TabIndex = 147;
			this.EditFAX2.Tag = 2;
			this.EditFAX2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditFAX2.UseDecimalSeparator = true;
			this.EditFAX2.UseSystemPasswordChar = false;
			// 
			// EditFAX1
			// 
			this.EditFAX1.BackColor = System.Drawing.Color.White;
			this.EditFAX1.BorderColor = System.Drawing.Color.Silver;
			this.EditFAX1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.EditFAX1.Comment = "";
			this.EditFAX1.CommentBold = true;
			this.EditFAX1.CommentColor = System.Drawing.Color.Black;
			this.EditFAX1.CommentItalic = false;
			this.EditFAX1.CommentWidth = 0;
			this.EditFAX1.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.EditFAX1.DataType = fentaNix.TEdit.TDataType.String;
			this.EditFAX1.Decimals = 0;
			this.EditFAX1.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
			this.EditFAX1.ForeColor = System.Drawing.Color.Black;
			this.EditFAX1.Location = new System.Drawing.Point(107, 129);
			this.EditFAX1.MaxLength = 80;
			this.EditFAX1.MinimumSize = new System.Drawing.Size(0, 18);
			this.EditFAX1.Multiline = false;
			this.EditFAX1.Name = "EditFAX1";
			this.EditFAX1.PermitirNegativos = true;
			this.EditFAX1.ReadOnly = false;
			this.EditFAX1.Size = new System.Drawing.Size(130, 24);
			this.EditFAX1.TabIndex = 146;
			this.EditFAX1.Tag = 2;
			this.EditFAX1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditFAX1.UseDecimalSeparator = true;
			this.EditFAX1.UseSystemPasswordChar = false;
			// 
			// EditTelefono2
			// 
			this.EditTelefono2.BackColor = System.Drawing.Color.White;
			this.EditTelefono2.BorderColor = System.Drawing.Color.Silver;
			this.EditTelefono2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.EditTelefono2.Comment = "";
			this.EditTelefono2.CommentBold = true;
			this.EditTelefono2.CommentColor = System.Drawing.Color.Black;
			this.EditTelefono2.CommentItalic = false;
			this.EditTelefono2.CommentWidth = 0;
			this.EditTelefono2.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.EditTelefono2.DataType = fentaNix.TEdit.TDataType.String;
			this.EditTelefono2.Decimals = 0;
			this.EditTelefono2.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
			this.EditTelefono2.ForeColor = System.Drawing.Color.Black;
			this.EditTelefono2.Location = new System.Drawing.Point(334, 102);
			this.EditTelefono2.MaxLength = 80;
			this.EditTelefono2.MinimumSize = new System.Drawing.Size(0, 18);
			this.EditTelefono2.Multiline = false;
			this.EditTelefono2.Name = "EditTelefono2";
			this.EditTelefono2.PermitirNegativos = true;
			this.EditTelefono2.ReadOnly = false;
			this.EditTelefono2.Size = new System.Drawing.Size(186, 24);
			this.EditTelefono2.TabIndex = 145;
			this.EditTelefono2.Tag = 2;
			this.EditTelefono2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditTelefono2.UseDecimalSeparator = true;
			this.EditTelefono2.UseSystemPasswordChar = false;
			// 
			// EditTelefono1
			// 
			this.EditTelefono1.BackColor = System.Drawing.Color.White;
			this.EditTelefono1.BorderColor = System.Drawing.Color.Silver;
			this.EditTelefono1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.EditTelefono1.Comment = "";
			this.EditTelefono1.CommentBold = true;
			this.EditTelefono1.CommentColor = System.Drawing.Color.Black;
			this.EditTelefono1.CommentItalic = false;
			this.EditTelefono1.CommentWidth = 0;
			this.EditTelefono1.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.EditTelefono1.DataType = fentaNix.TEdit.TDataType.String;
			this.EditTelefono1.Decimals = 0;
			this.EditTelefono1.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
			this.EditTelefono1.ForeColor = System.Drawing.Color.Black;
			this.EditTelefono1.Location = new System.Drawing.Point(107, 102);
			this.EditTelefono1.MaxLength = 80;
			this.EditTelefono1.MinimumSize = new System.Drawing.Size(0, 18);
			this.EditTelefono1.Multiline = false;
			this.EditTelefono1.Name = "EditTelefono1";
			this.EditTelefono1.PermitirNegativos = true;
			this.EditTelefono1.ReadOnly = false;
			this.EditTelefono1.Size = new System.Drawing.Size(130, 24);
			this.EditTelefono1.TabIndex = 144;
			this.EditTelefono1.Tag = 2;
			this.EditTelefono1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditTelefono1.UseDecimalSeparator = true;
			this.EditTelefono1.UseSystemPasswordChar = false;
			// 
			// EditEMail2
			// 
			this.EditEMail2.BackColor = System.Drawing.Color.White;
			this.EditEMail2.BorderColor = System.Drawing.Color.Silver;
			this.EditEMail2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.EditEMail2.Comment = "";
			this.EditEMail2.CommentBold = true;
			this.EditEMail2.CommentColor = System.Drawing.Color.Black;
			this.EditEMail2.CommentItalic = false;
			this.EditEMail2.CommentWidth = 0;
			this.EditEMail2.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.EditEMail2.DataType = fentaNix.TEdit.TDataType.String;
			this.EditEMail2.Decimals = 0;
			this.EditEMail2.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
			this.EditEMail2.ForeColor = System.Drawing.Color.Black;
			this.EditEMail2.Location = new System.Drawing.Point(107, 75);
			this.EditEMail2.MaxLength = 80;
			this.EditEMail2.MinimumSize = new System.Drawing.Size(0, 18);
			this.EditEMail2.Multiline = false;
			this.EditEMail2.Name = "EditEMail2";
			this.EditEMail2.PermitirNegativos = true;
			this.EditEMail2.ReadOnly = false;
			this.EditEMail2.Size = new System.Drawing.Size(413, 24);
			this.EditEMail2.TabIndex = 143;
			this.EditEMail2.Tag = 2;
			this.EditEMail2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditEMail2.UseDecimalSeparator = true;
			this.EditEMail2.UseSystemPasswordChar = false;
			// 
			// EditEMail1
			// 
			this.EditEMail1.BackColor = System.Drawing.Color.White;
			this.EditEMail1.BorderColor = System.Drawing.Color.Silver;
			this.EditEMail1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.EditEMail1.Comment = "";
			this.EditEMail1.CommentBold = true;
			this.EditEMail1.CommentColor = System.Drawing.Color.Black;
			this.EditEMail1.CommentItalic = false;
			this.EditEMail1.CommentWidth = 0;
			this.EditEMail1.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.EditEMail1.DataType = fentaNix.TEdit.TDataType.String;
			this.EditEMail1.Decimals = 0;
			this.EditEMail1.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
			this.EditEMail1.ForeColor = System.Drawing.Color.Black;
			this.EditEMail1.Location = new System.Drawing.Point(107, 48);
			this.EditEMail1.MaxLength = 80;
			this.EditEMail1.MinimumSize = new System.Drawing.Size(0, 18);
			this.EditEMail1.Multiline = false;
			this.EditEMail1.Name = "EditEMail1";
			this.EditEMail1.PermitirNegativos = true;
			this.EditEMail1.ReadOnly = false;
			this.EditEMail1.Size = new System.Drawing.Size(413, 24);
			this.EditEMail1.TabIndex = 142;
			this.EditEMail1.Tag = 2;
			this.EditEMail1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditEMail1.UseDecimalSeparator = true;
			this.EditEMail1.UseSystemPasswordChar = false;
			// 
			// EditWeb
			// 
			this.EditWeb.BackColor = System.Drawing.Color.White;
			this.EditWeb.BorderColor = System.Drawing.Color.Silver;
			this.EditWeb.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.EditWeb.Comment = "";
			this.EditWeb.CommentBold = true;
			this.EditWeb.CommentColor = System.Drawing.Color.Black;
			this.EditWeb.CommentItalic = false;
			this.EditWeb.CommentWidth = 0;
			this.EditWeb.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.EditWeb.DataType = fentaNix.TEdit.TDataType.String;
			this.EditWeb.Decimals = 0;
			this.EditWeb.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
			this.EditWeb.ForeColor = System.Drawing.Color.Black;
			this.EditWeb.Location = new System.Drawing.Point(107, 21);
			this.EditWeb.MaxLength = 80;
			this.EditWeb.MinimumSize = new System.Drawing.Size(0, 18);
			this.EditWeb.Multiline = false;
			this.EditWeb.Name = "EditWeb";
			this.EditWeb.PermitirNegativos = true;
			this.EditWeb.ReadOnly = false;
			this.EditWeb.Size = new System.Drawing.Size(413, 24);
			this.EditWeb.TabIndex = 141;
			this.EditWeb.Tag = 2;
			this.EditWeb.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditWeb.UseDecimalSeparator = true;
			this.EditWeb.UseSystemPasswordChar = false;
			// 
			// EditCodigoPostal
			// 
			this.EditCodigoPostal.BackColor = System.Drawing.Color.White;
			this.EditCodigoPostal.BorderColor = System.Drawing.Color.Silver;
			this.EditCodigoPostal.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.EditCodigoPostal.Comment = "";
			this.EditCodigoPostal.CommentBold = true;
			this.EditCodigoPostal.CommentColor = System.Drawing.Color.Black;
			this.EditCodigoPostal.CommentItalic = false;
			this.EditCodigoPostal.CommentWidth = 0;
			this.EditCodigoPostal.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.EditCodigoPostal.DataType = fentaNix.TEdit.TDataType.String;
			this.EditCodigoPostal.Decimals = 0;
			this.EditCodigoPostal.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
			this.EditCodigoPostal.ForeColor = System.Drawing.Color.Black;
			this.EditCodigoPostal.Location = new System.Drawing.Point(406, 129);
			this.EditCodigoPostal.MaxLength = 5;
			this.EditCodigoPostal.MinimumSize = new System.Drawing.Size(0, 18);
			this.EditCodigoPostal.Multiline = false;
			this.EditCodigoPostal.Name = "EditCodigoPostal";
			this.EditCodigoPostal.PermitirNegativos = true;
			this.EditCodigoPostal.ReadOnly = false;
			this.EditCodigoPostal.Size = new System.Drawing.Size(114, 24);
			this.EditCodigoPostal.TabIndex = 12;
			this.EditCodigoPostal.Tag = 1;
			this.EditCodigoPostal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditCodigoPostal.UseDecimalSeparator = true;
			this.EditCodigoPostal.UseSystemPasswordChar = false;
			// 
			// EditProvincia
			// 
			this.EditProvincia.BackColor = System.Drawing.Color.White;
			this.EditProvincia.BorderColor = System.Drawing.Color.Silver;
			this.EditProvincia.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.EditProvincia.Comment = "";
			this.EditProvincia.CommentBold = true;
			this.EditProvincia.CommentColor = System.Drawing.Color.Black;
			this.EditProvincia.CommentItalic = false;
			this.EditProvincia.CommentWidth = 0;
			this.EditProvincia.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.EditProvincia.DataType = fentaNix.TEdit.TDataType.String;
			this.EditProvincia.Decimals = 0;
			this.EditProvincia.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
			this.EditProvincia.ForeColor = System.Drawing.Color.Black;
			this.EditProvincia.Location = new System.Drawing.Point(107, 129);
			this.EditProvincia.MaxLength = 30;
			this.EditProvincia.MinimumSize = new System.Drawing.Size(0, 18);
			this.EditProvincia.Multiline = false;
			this.EditProvincia.Name = "EditProvincia";
			this.EditProvincia.PermitirNegativos = true;
			this.EditProvincia.ReadOnly = false;
			this.EditProvincia.Size = new System.Drawing.Size(231, 24);
			this.EditProvincia.TabIndex = 11;
			this.EditProvincia.Tag = 1;
			this.EditProvincia.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditProvincia.UseDecimalSeparator = true;
			this.EditProvincia.UseSystemPasswordChar = false;
			// 
			// EditLocalidad
			// 
			this.EditLocalidad.BackColor = System.Drawing.Color.White;
			this.EditLocalidad.BorderColor = System.Drawing.Color.Silver;
			this.EditLocalidad.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.EditLocalidad.Comment = "";
			this.EditLocalidad.CommentBold = true;
			this.EditLocalidad.CommentColor = System.Drawing.Color.Black;
			this.EditLocalidad.CommentItalic = false;
			this.EditLocalidad.CommentWidth = 0;
			this.EditLocalidad.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.EditLocalidad.DataType = fentaNix.TEdit.TDataType.String;
			this.EditLocalidad.Decimals = 0;
			this.EditLocalidad.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
			this.EditLocalidad.ForeColor = System.Drawing.Color.Black;
			this.EditLocalidad.Location = new System.Drawing.Point(107, 102);
			this.EditLocalidad.MaxLength = 40;
			this.EditLocalidad.MinimumSize = new System.Drawing.Size(0, 18);
			this.EditLocalidad.Multiline = false;
			this.EditLocalidad.Name = "EditLocalidad";
			this.EditLocalidad.PermitirNegativos = true;
			this.EditLocalidad.ReadOnly = false;
			this.EditLocalidad.Size = new System.Drawing.Size(413, 24);
			this.EditLocalidad.TabIndex = 10;
			this.EditLocalidad.Tag = 1;
			this.EditLocalidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditLocalidad.UseDecimalSeparator = true;
			this.EditLocalidad.UseSystemPasswordChar = false;
			// 
			// EditDireccion
			// 
			this.EditDireccion.BackColor = System.Drawing.Color.White;
			this.EditDireccion.BorderColor = System.Drawing.Color.Silver;
			this.EditDireccion.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.EditDireccion.Comment = "";
			this.EditDireccion.CommentBold = true;
			this.EditDireccion.CommentColor = System.Drawing.Color.Black;
			this.EditDireccion.CommentItalic = false;
			this.EditDireccion.CommentWidth = 0;
			this.EditDireccion.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.EditDireccion.DataType = fentaNix.TEdit.TDataType.String;
			this.EditDireccion.Decimals = 0;
			this.EditDireccion.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
			this.EditDireccion.ForeColor = System.Drawing.Color.Black;
			this.EditDireccion.Location = new System.Drawing.Point(107, 75);
			this.EditDireccion.MaxLength = 80;
			this.EditDireccion.MinimumSize = new System.Drawing.Size(0, 18);
			this.EditDireccion.Multiline = false;
			this.EditDireccion.Name = "EditDireccion";
			this.EditDireccion.PermitirNegativos = true;
			this.EditDireccion.ReadOnly = false;
			this.EditDireccion.Size = new System.Drawing.Size(413, 24);
			this.EditDireccion.TabIndex = 9;
			this.EditDireccion.Tag = 1;
			this.EditDireccion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditDireccion.UseDecimalSeparator = true;
			this.EditDireccion.UseSystemPasswordChar = false;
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
			this.EditNombre.Location = new System.Drawing.Point(107, 48);
			this.EditNombre.MaxLength = 80;
			this.EditNombre.MinimumSize = new System.Drawing.Size(0, 18);
			this.EditNombre.Multiline = false;
			this.EditNombre.Name = "EditNombre";
			this.EditNombre.PermitirNegativos = true;
			this.EditNombre.ReadOnly = false;
			this.EditNombre.Size = new System.Drawing.Size(413, 24);
			this.EditNombre.TabIndex = 8;
			this.EditNombre.Tag = 1;
			this.EditNombre.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditNombre.UseDecimalSeparator = true;
			this.EditNombre.UseSystemPasswordChar = false;
			// 
			// EditDescripcion
			// 
			this.EditDescripcion.BackColor = System.Drawing.Color.White;
			this.EditDescripcion.BorderColor = System.Drawing.Color.Silver;
			this.EditDescripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.EditDescripcion.Comment = "";
			this.EditDescripcion.CommentBold = true;
			this.EditDescripcion.CommentColor = System.Drawing.Color.Black;
			this.EditDescripcion.CommentItalic = false;
			this.EditDescripcion.CommentWidth = 0;
			this.EditDescripcion.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.EditDescripcion.DataType = fentaNix.TEdit.TDataType.String;
			this.EditDescripcion.Decimals = 0;
			this.EditDescripcion.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
			this.EditDescripcion.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditDescripcion.ForeColor = System.Drawing.Color.Black;
			this.EditDescripcion.Location = new System.Drawing.Point(138, 48);
			this.EditDescripcion.MaxLength = 80;
			this.EditDescripcion.MinimumSize = new System.Drawing.Size(0, 18);
			this.EditDescripcion.Multiline = false;
			this.EditDescripcion.Name = "EditDescripcion";
			this.EditDescripcion.PermitirNegativos = true;
			this.EditDescripcion.ReadOnly = false;
			this.EditDescripcion.Size = new System.Drawing.Size(382, 24);
			this.EditDescripcion.TabIndex = 2;
			this.EditDescripcion.Tag = 0;
			this.EditDescripcion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditDescripcion.UseDecimalSeparator = true;
			this.EditDescripcion.UseSystemPasswordChar = false;
			// 
			// EditNIF
			// 
			this.EditNIF.BackColor = System.Drawing.Color.White;
			this.EditNIF.BorderColor = System.Drawing.Color.Silver;
			this.EditNIF.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.EditNIF.Comment = "";
			this.EditNIF.CommentBold = true;
			this.EditNIF.CommentColor = System.Drawing.Color.Black;
			this.EditNIF.CommentItalic = false;
			this.EditNIF.CommentWidth = 0;
			this.EditNIF.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.EditNIF.DataType = fentaNix.TEdit.TDataType.String;
			this.EditNIF.Decimals = 0;
			this.EditNIF.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
			this.EditNIF.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditNIF.ForeColor = System.Drawing.Color.Black;
			this.EditNIF.Location = new System.Drawing.Point(138, 75);
			this.EditNIF.MaxLength = 9;
			this.EditNIF.MinimumSize = new System.Drawing.Size(0, 18);
			this.EditNIF.Multiline = false;
			this.EditNIF.Name = "EditNIF";
			this.EditNIF.PermitirNegativos = true;
			this.EditNIF.ReadOnly = false;
			this.EditNIF.Size = new System.Drawing.Size(382, 24);
			this.EditNIF.TabIndex = 3;
			this.EditNIF.Tag = 0;
			this.EditNIF.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditNIF.UseDecimalSeparator = true;
			this.EditNIF.UseSystemPasswordChar = false;
			// 
			// MenuTab
			// 
			this.MenuTab.BackColor = System.Drawing.Color.White;
			this.MenuTab.DisabledForeColor = System.Drawing.Color.Silver;
			this.MenuTab.Dock = System.Windows.Forms.DockStyle.Top;
			this.MenuTab.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MenuTab.ForeColor = System.Drawing.Color.Black;
			this.MenuTab.Location = new System.Drawing.Point(0, 59);
			this.MenuTab.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
			this.MenuTab.Name = "MenuTab";
			this.MenuTab.Size = new System.Drawing.Size(538, 34);
			this.MenuTab.TabBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
			this.MenuTab.TabBorderColor = System.Drawing.Color.DarkGray;
			this.MenuTab.TabForeColor = System.Drawing.Color.Black;
			this.MenuTab.TabIndex = 5;
			this.MenuTab.TabMargins = new System.Windows.Forms.Padding(5, 5, 5, 7);
			this.MenuTab.TabMaxWidth = 0;
			this.MenuTab.Tabs = new string[] {
		"GENERAL",
		"FACTURACION / ENVÍO",
		"VARIOS"};
			this.MenuTab.TabStop = false;
			this.MenuTab.TabWidth = 0;
			this.MenuTab.Text = "GENERAL";
			this.MenuTab.OnTabChanged += new System.Action(this.TabChanged);
			// 
			// BotonSiguiente
			// 
			this.BotonSiguiente.BackColor = System.Drawing.Color.Gainsboro;
			this.BotonSiguiente.BorderColor = System.Drawing.Color.DarkGray;
			this.BotonSiguiente.Cursor = System.Windows.Forms.Cursors.Hand;
			this.BotonSiguiente.DisabledForeColor = System.Drawing.Color.Empty;
			this.BotonSiguiente.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
			this.BotonSiguiente.FocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(206)))), ((int)(((byte)(249)))));
			this.BotonSiguiente.FocusedForeColor = System.Drawing.Color.Black;
			this.BotonSiguiente.ForeColor = System.Drawing.Color.Black;
			this.BotonSiguiente.Image = null;
			this.BotonSiguiente.ImageMargin = new System.Windows.Forms.Padding(0);
			this.BotonSiguiente.Location = new System.Drawing.Point(107, 10);
			this.BotonSiguiente.Menu = null;
			this.BotonSiguiente.Name = "BotonSiguiente";
			this.BotonSiguiente.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(224)))), ((int)(((byte)(247)))));
			this.BotonSiguiente.Size = new System.Drawing.Size(85, 28);
			this.BotonSiguiente.TabIndex = 37;
			this.BotonSiguiente.Tag = 1;
			this.BotonSiguiente.Text = "Siguiente";
			this.BotonSiguiente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.BotonSiguiente.Click += new System.EventHandler(this.SelectNextTab_Click);
			this.BotonSiguiente.DoubleClick += new System.EventHandler(this.SelectNextTab_Click);
			// 
			// BotonAnterior
			// 
			this.BotonAnterior.BackColor = System.Drawing.Color.Gainsboro;
			this.BotonAnterior.BorderColor = System.Drawing.Color.DarkGray;
			this.BotonAnterior.Cursor = System.Windows.Forms.Cursors.Hand;
			this.BotonAnterior.DisabledForeColor = System.Drawing.Color.Empty;
			this.BotonAnterior.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
			this.BotonAnterior.FocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(206)))), ((int)(((byte)(249)))));
			this.BotonAnterior.FocusedForeColor = System.Drawing.Color.Black;
			this.BotonAnterior.ForeColor = System.Drawing.Color.Black;
			this.BotonAnterior.Image = null;
			this.BotonAnterior.ImageMargin = new System.Windows.Forms.Padding(0);
			this.BotonAnterior.Location = new System.Drawing.Point(16, 10);
			this.BotonAnterior.Menu = null;
			this.BotonAnterior.Name = "BotonAnterior";
			this.BotonAnterior.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(224)))), ((int)(((byte)(247)))));
			this.BotonAnterior.Size = new System.Drawing.Size(85, 28);
			this.BotonAnterior.TabIndex = 36;
			this.BotonAnterior.Tag = 1;
			this.BotonAnterior.Text = "Anterior";
			this.BotonAnterior.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.BotonAnterior.Click += new System.EventHandler(this.SelectPriorTab_Click);
			this.BotonAnterior.DoubleClick += new System.EventHandler(this.SelectPriorTab_Click);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.tBevel1);
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Controls.Add(this.LabelTitulo);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(538, 59);
			this.panel1.TabIndex = 7;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(59, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(461, 15);
			this.label1.TabIndex = 271;
			this.label1.Text = "Teclado : Cambio pestaña (Ctrl+Tab) | Aceptar (Ctrl+S) | Cancelar (Esc) | Actuali" +
	"zar (F5)";
			// 
			// tBevel1
			// 
			this.tBevel1.DotLength = 1;
			this.tBevel1.DottedSeparation = 1;
			this.tBevel1.LineAlign = fentaNix.TBevelLineAlign.BOTTOM;
			this.tBevel1.LineColor = System.Drawing.Color.Silver;
			this.tBevel1.LineType = fentaNix.TBevelLineType.SIMPLE;
			this.tBevel1.Location = new System.Drawing.Point(12, 55);
			this.tBevel1.Name = "tBevel1";
			this.tBevel1.Size = new System.Drawing.Size(508, 1);
			this.tBevel1.TabIndex = 270;
			this.tBevel1.TabStop = false;
			this.tBevel1.Text = "tBevel1";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(20, 12);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(32, 32);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 269;
			this.pictureBox1.TabStop = false;
			// 
			// LabelTitulo
			// 
			this.LabelTitulo.AutoSize = true;
			this.LabelTitulo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelTitulo.Location = new System.Drawing.Point(58, 12);
			this.LabelTitulo.Name = "LabelTitulo";
			this.LabelTitulo.Size = new System.Drawing.Size(126, 20);
			this.LabelTitulo.TabIndex = 268;
			this.LabelTitulo.Text = "Editar proveedor";
			// 
			// TEditorProveedor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(538, 398);
			this.Controls.Add(this.MenuTab);
			this.Controls.Add(this.panel1);
			this.Name = "TEditorProveedor";
			this.Text = "Proveedor";
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.BasePanel2, 0);
			this.Controls.SetChildIndex(this.MenuTab, 0);
			this.Controls.SetChildIndex(this.BasePanel1, 0);
			this.BasePanel2.ResumeLayout(false);
			this.BasePanel1.ResumeLayout(false);
			this.tPanel1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
		}
		private TPanel tPanel1;
		protected TButton BotonAnterior;
		protected TButton BotonSiguiente;
		private System.Windows.Forms.Panel panel1;
		private TTab MenuTab;
		private TEdit EditNIF;
		private TLabel tLabel9;
		private TLabel tLabel6;
		private TLabel tLabel5;
		private TLabel tLabel4;
		private TLabel tLabel3;
		private TLabel tLabel2;
		private TLabel tLabel1;
		private TEdit EditIBAN;
		private TEdit EditBanco;
		private TEdit EditFAX2;
		private TEdit EditFAX1;
		private TEdit EditTelefono2;
		private TEdit EditTelefono1;
		private TEdit EditEMail2;
		private TEdit EditEMail1;
		private TEdit EditWeb;
		private TEdit EditCodigo;
		private TLabel tLabel15;
		private TLabel tLabel16;
		private TLabel tLabel17;
		private TLabel tLabel14;
		private TLabel tLabel11;
		private TLabel tLabel12;
		private TLabel tLabel13;
		private TLabel tLabel10;
		private TLabel tLabel8;
		private TLabel tLabel7;
		protected TButton BotonNombresIguales;
		private TEdit EditCodigoPostal;
		private TEdit EditProvincia;
		private TEdit EditLocalidad;
		private TEdit EditDireccion;
		private TEdit EditNombre;
		private TEdit EditDescripcion;
		protected TButton tButton2;
		protected TButton tButton1;
		private System.Windows.Forms.Label label1;
		private TBevel tBevel1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label LabelTitulo;
	}
}
