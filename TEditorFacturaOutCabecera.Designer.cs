#pragma warning disable 1591

namespace fentaNix
{
	partial class TEditorFacturaOutCabecera
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private TComboLabel LabelCliente;
		private TEdit EditFecha;
		private TComboLabel LabelFormaPago;
		private TEdit EditPorcentajeIRPF;
		private TEdit EditCodigoCliente;
		private TLabel tLabel5;
		private TLabel tLabel4;
		private TLabel tLabel3;
		private TLabel tLabel2;
		private TLabel tLabel1;
		private TLabel tLabel6;
		private TComboBox ComboSerie;
        private TLabel tLabel7;
        private TLabel tLabel8;
        private TEdit EditReferencia;
        private TEdit EditDescuento;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TEditorFacturaOutCabecera));
			this.LabelCliente = new fentaNix.TComboLabel();
			this.EditFecha = new fentaNix.TEdit();
			this.LabelFormaPago = new fentaNix.TComboLabel();
			this.EditPorcentajeIRPF = new fentaNix.TEdit();
			this.EditCodigoCliente = new fentaNix.TEdit();
			this.tLabel1 = new fentaNix.TLabel();
			this.tLabel2 = new fentaNix.TLabel();
			this.tLabel3 = new fentaNix.TLabel();
			this.tLabel4 = new fentaNix.TLabel();
			this.tLabel5 = new fentaNix.TLabel();
			this.tLabel6 = new fentaNix.TLabel();
			this.ComboSerie = new fentaNix.TComboBox();
            this.tLabel7 = new fentaNix.TLabel();
            this.tLabel8 = new fentaNix.TLabel();
            this.EditReferencia = new fentaNix.TEdit();
            this.EditDescuento = new fentaNix.TEdit();
			this.BasePanel2.SuspendLayout();
			this.BasePanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// BotonAceptar
			// 
			this.BotonAceptar.Location = new System.Drawing.Point(343, 11);
			this.BotonAceptar.TabIndex = 0;
			// 
			// BotonCancelar
			// 
			this.BotonCancelar.Location = new System.Drawing.Point(424, 11);
			this.BotonCancelar.TabIndex = 1;
			// 
			// BasePanel2
			// 
			this.BasePanel2.Location = new System.Drawing.Point(0, 242);
			this.BasePanel2.Size = new System.Drawing.Size(511, 48);
			this.BasePanel2.TabIndex = 1;
			// 
			// BasePanel1
			// 
            this.BasePanel1.Controls.Add(this.tLabel7);
            this.BasePanel1.Controls.Add(this.tLabel8);
            this.BasePanel1.Controls.Add(this.EditReferencia);
            this.BasePanel1.Controls.Add(this.EditDescuento);
			this.BasePanel1.Controls.Add(this.ComboSerie);
			this.BasePanel1.Controls.Add(this.tLabel6);
			this.BasePanel1.Controls.Add(this.tLabel5);
			this.BasePanel1.Controls.Add(this.tLabel4);
			this.BasePanel1.Controls.Add(this.tLabel3);
			this.BasePanel1.Controls.Add(this.tLabel2);
			this.BasePanel1.Controls.Add(this.tLabel1);
			this.BasePanel1.Controls.Add(this.EditCodigoCliente);
			this.BasePanel1.Controls.Add(this.EditPorcentajeIRPF);
			this.BasePanel1.Controls.Add(this.EditFecha);
			this.BasePanel1.Controls.Add(this.LabelCliente);
			this.BasePanel1.Controls.Add(this.LabelFormaPago);
			this.BasePanel1.Size = new System.Drawing.Size(511, 242);
			this.BasePanel1.TabIndex = 0;
			// 
			// LabelCliente
			// 
			this.LabelCliente.BackColor = System.Drawing.Color.White;
			this.LabelCliente.BorderColor = System.Drawing.Color.Silver;
			this.LabelCliente.BorderVisible = true;
			this.LabelCliente.Comment = "";
			this.LabelCliente.CommentBold = true;
			this.LabelCliente.CommentColor = System.Drawing.Color.Black;
			this.LabelCliente.CommentItalic = false;
			this.LabelCliente.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LabelCliente.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
			this.LabelCliente.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelCliente.ForeColor = System.Drawing.Color.Black;
			this.LabelCliente.Image = ((System.Drawing.Bitmap)(resources.GetObject("LabelCliente.Image")));
			this.LabelCliente.Location = new System.Drawing.Point(149, 96);
			this.LabelCliente.Name = "LabelCliente";
			this.LabelCliente.Size = new System.Drawing.Size(350, 24);
			this.LabelCliente.TabIndex = 3;
			this.LabelCliente.Click += new System.EventHandler(this.LabelClienteClick);
			// 
			// EditFecha
			// 
			this.EditFecha.BackColor = System.Drawing.Color.White;
			this.EditFecha.BorderColor = System.Drawing.Color.Silver;
			this.EditFecha.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.EditFecha.Comment = "";
			this.EditFecha.CommentBold = true;
			this.EditFecha.CommentColor = System.Drawing.Color.Black;
			this.EditFecha.CommentItalic = false;
			this.EditFecha.CommentWidth = 0;
			this.EditFecha.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.EditFecha.DataType = fentaNix.TEdit.TDataType.Date;
			this.EditFecha.Decimals = 2;
			this.EditFecha.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
			this.EditFecha.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditFecha.ForeColor = System.Drawing.Color.Black;
			this.EditFecha.Location = new System.Drawing.Point(149, 15);
			this.EditFecha.MaxLength = 50;
			this.EditFecha.MinimumSize = new System.Drawing.Size(0, 18);
			this.EditFecha.Multiline = false;
			this.EditFecha.Name = "EditFecha";
			this.EditFecha.PermitirNegativos = true;
			this.EditFecha.ReadOnly = false;
			this.EditFecha.Size = new System.Drawing.Size(350, 24);
			this.EditFecha.TabIndex = 0;
			this.EditFecha.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditFecha.UseDecimalSeparator = true;
			this.EditFecha.UseSystemPasswordChar = false;
			// 
			// LabelFormaPago
			// 
			this.LabelFormaPago.BackColor = System.Drawing.Color.White;
			this.LabelFormaPago.BorderColor = System.Drawing.Color.Silver;
			this.LabelFormaPago.BorderVisible = true;
			this.LabelFormaPago.Comment = "";
			this.LabelFormaPago.CommentBold = true;
			this.LabelFormaPago.CommentColor = System.Drawing.Color.Black;
			this.LabelFormaPago.CommentItalic = false;
			this.LabelFormaPago.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LabelFormaPago.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
			this.LabelFormaPago.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelFormaPago.ForeColor = System.Drawing.Color.Black;
			this.LabelFormaPago.Image = ((System.Drawing.Bitmap)(resources.GetObject("LabelFormaPago.Image")));
			this.LabelFormaPago.Location = new System.Drawing.Point(149, 150);
			this.LabelFormaPago.Name = "LabelFormaPago";
			this.LabelFormaPago.Size = new System.Drawing.Size(350, 24);
			this.LabelFormaPago.TabIndex = 5;
			this.LabelFormaPago.Click += new System.EventHandler(this.LabelFormaPagoClick);
			// 
			// EditPorcentajeIRPF
			// 
			this.EditPorcentajeIRPF.BackColor = System.Drawing.Color.White;
			this.EditPorcentajeIRPF.BorderColor = System.Drawing.Color.Silver;
			this.EditPorcentajeIRPF.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.EditPorcentajeIRPF.Comment = "";
			this.EditPorcentajeIRPF.CommentBold = true;
			this.EditPorcentajeIRPF.CommentColor = System.Drawing.Color.Black;
			this.EditPorcentajeIRPF.CommentItalic = false;
			this.EditPorcentajeIRPF.CommentWidth = 0;
			this.EditPorcentajeIRPF.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.EditPorcentajeIRPF.DataType = fentaNix.TEdit.TDataType.Decimal;
			this.EditPorcentajeIRPF.Decimals = 2;
			this.EditPorcentajeIRPF.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
			this.EditPorcentajeIRPF.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditPorcentajeIRPF.ForeColor = System.Drawing.Color.Black;
			this.EditPorcentajeIRPF.Location = new System.Drawing.Point(149, 204);
			this.EditPorcentajeIRPF.MaxLength = 18;
			this.EditPorcentajeIRPF.MinimumSize = new System.Drawing.Size(0, 18);
			this.EditPorcentajeIRPF.Multiline = false;
			this.EditPorcentajeIRPF.Name = "EditPorcentajeRetencion";
			this.EditPorcentajeIRPF.PermitirNegativos = true;
			this.EditPorcentajeIRPF.ReadOnly = false;
			this.EditPorcentajeIRPF.Size = new System.Drawing.Size(350, 24);
			this.EditPorcentajeIRPF.TabIndex = 7;
			this.EditPorcentajeIRPF.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditPorcentajeIRPF.UseDecimalSeparator = true;
			this.EditPorcentajeIRPF.UseSystemPasswordChar = false;
			// 
			// EditCodigoCliente
			// 
			this.EditCodigoCliente.BackColor = System.Drawing.Color.White;
			this.EditCodigoCliente.BorderColor = System.Drawing.Color.Silver;
			this.EditCodigoCliente.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.EditCodigoCliente.Comment = "";
			this.EditCodigoCliente.CommentBold = true;
			this.EditCodigoCliente.CommentColor = System.Drawing.Color.Black;
			this.EditCodigoCliente.CommentItalic = false;
			this.EditCodigoCliente.CommentWidth = 0;
			this.EditCodigoCliente.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.EditCodigoCliente.DataType = fentaNix.TEdit.TDataType.String;
			this.EditCodigoCliente.Decimals = 2;
			this.EditCodigoCliente.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
			this.EditCodigoCliente.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditCodigoCliente.ForeColor = System.Drawing.Color.Black;
			this.EditCodigoCliente.Location = new System.Drawing.Point(149, 69);
			this.EditCodigoCliente.MaxLength = 30;
			this.EditCodigoCliente.MinimumSize = new System.Drawing.Size(0, 18);
			this.EditCodigoCliente.Multiline = false;
			this.EditCodigoCliente.Name = "EditCodigoCliente";
			this.EditCodigoCliente.PermitirNegativos = true;
			this.EditCodigoCliente.ReadOnly = false;
			this.EditCodigoCliente.Size = new System.Drawing.Size(350, 24);
			this.EditCodigoCliente.TabIndex = 2;
			this.EditCodigoCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditCodigoCliente.UseDecimalSeparator = true;
			this.EditCodigoCliente.UseSystemPasswordChar = false;
			this.EditCodigoCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CodigoClienteKeyDown);
			// 
			// tLabel1
			// 
			this.tLabel1.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel1.Location = new System.Drawing.Point(15, 15);
			this.tLabel1.Name = "tLabel1";
			this.tLabel1.Size = new System.Drawing.Size(128, 24);
			this.tLabel1.TabIndex = 28;
			this.tLabel1.TabStop = false;
			this.tLabel1.Text = "Fecha";
			// 
			// tLabel2
			// 
			this.tLabel2.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel2.Location = new System.Drawing.Point(15, 69);
			this.tLabel2.Name = "tLabel2";
			this.tLabel2.Size = new System.Drawing.Size(128, 24);
			this.tLabel2.TabIndex = 29;
			this.tLabel2.TabStop = false;
			this.tLabel2.Text = "Cliente (Código)";
			// 
			// tLabel3
			// 
			this.tLabel3.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel3.Location = new System.Drawing.Point(15, 96);
			this.tLabel3.Name = "tLabel3";
			this.tLabel3.Size = new System.Drawing.Size(128, 24);
			this.tLabel3.TabIndex = 30;
			this.tLabel3.TabStop = false;
			this.tLabel3.Text = "Cliente (Descripción)";
			// 
			// tLabel4
			// 
			this.tLabel4.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel4.Location = new System.Drawing.Point(15, 150);
			this.tLabel4.Name = "tLabel4";
			this.tLabel4.Size = new System.Drawing.Size(128, 24);
			this.tLabel4.TabIndex = 31;
			this.tLabel4.TabStop = false;
			this.tLabel4.Text = "Forma de pago";
			// 
			// tLabel5
			// 
			this.tLabel5.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel5.Location = new System.Drawing.Point(15, 204);
			this.tLabel5.Name = "tLabel5";
			this.tLabel5.Size = new System.Drawing.Size(128, 24);
			this.tLabel5.TabIndex = 32;
			this.tLabel5.TabStop = false;
			this.tLabel5.Text = "Retención I.R.P.F. (%)";
			// 
			// tLabel6
			// 
			this.tLabel6.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel6.Location = new System.Drawing.Point(15, 42);
			this.tLabel6.Name = "tLabel6";
			this.tLabel6.Size = new System.Drawing.Size(128, 24);
			this.tLabel6.TabIndex = 33;
			this.tLabel6.TabStop = false;
			this.tLabel6.Text = "Serie";
			// 
			// ComboSerie
			// 
			this.ComboSerie.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
			this.ComboSerie.AllowDeleteKey = false;
			this.ComboSerie.BackColor = System.Drawing.Color.White;
			this.ComboSerie.BorderColor = System.Drawing.Color.Silver;
			this.ComboSerie.Comment = "";
			this.ComboSerie.CommentBold = true;
			this.ComboSerie.CommentForeColor = System.Drawing.Color.Black;
			this.ComboSerie.CommentItalic = false;
			this.ComboSerie.CommentWidth = 0;
			this.ComboSerie.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ComboSerie.ForeColor = System.Drawing.Color.Black;
			this.ComboSerie.Image = ((System.Drawing.Bitmap)(resources.GetObject("ComboSerie.Image")));
			this.ComboSerie.Items = new string[0];
			this.ComboSerie.Location = new System.Drawing.Point(149, 42);
			this.ComboSerie.Name = "ComboSerie";
			this.ComboSerie.NullColor = System.Drawing.Color.Gray;
			this.ComboSerie.NullText = "Seleccione un elemento";
			this.ComboSerie.SelectedIndex = -1;
			this.ComboSerie.Size = new System.Drawing.Size(350, 24);
			this.ComboSerie.TabIndex = 1;
			this.ComboSerie.Text = "Seleccione un elemento";
            // 
            // tLabel7
            // 
            this.tLabel7.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel7.Location = new System.Drawing.Point(15, 177);
            this.tLabel7.Name = "tLabel7";
            this.tLabel7.Size = new System.Drawing.Size(128, 24);
            this.tLabel7.TabIndex = 37;
            this.tLabel7.TabStop = false;
            this.tLabel7.Text = "Descuento (%)";
            // 
            // tLabel8
            // 
            this.tLabel8.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel8.Location = new System.Drawing.Point(15, 123);
            this.tLabel8.Name = "tLabel8";
            this.tLabel8.Size = new System.Drawing.Size(128, 24);
            this.tLabel8.TabIndex = 36;
            this.tLabel8.TabStop = false;
            this.tLabel8.Text = "Referencia";
            // 
            // EditReferencia
            // 
            this.EditReferencia.BackColor = System.Drawing.Color.White;
            this.EditReferencia.BorderColor = System.Drawing.Color.Silver;
            this.EditReferencia.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditReferencia.Comment = "";
            this.EditReferencia.CommentBold = true;
            this.EditReferencia.CommentColor = System.Drawing.Color.Black;
            this.EditReferencia.CommentItalic = false;
            this.EditReferencia.CommentWidth = 0;
            this.EditReferencia.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditReferencia.DataType = fentaNix.TEdit.TDataType.String;
            this.EditReferencia.Decimals = 2;
            this.EditReferencia.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditReferencia.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditReferencia.ForeColor = System.Drawing.Color.Black;
            this.EditReferencia.Location = new System.Drawing.Point(149, 123);
            this.EditReferencia.MaxLength = 50;
            this.EditReferencia.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditReferencia.Multiline = false;
            this.EditReferencia.Name = "EditReferencia";
            this.EditReferencia.PermitirNegativos = true;
            this.EditReferencia.ReadOnly = false;
            this.EditReferencia.Size = new System.Drawing.Size(350, 24);
            this.EditReferencia.TabIndex = 4;
            this.EditReferencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditReferencia.UseDecimalSeparator = true;
            this.EditReferencia.UseSystemPasswordChar = false;
            // 
            // EditDescuento
            // 
            this.EditDescuento.BackColor = System.Drawing.Color.White;
            this.EditDescuento.BorderColor = System.Drawing.Color.Silver;
            this.EditDescuento.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditDescuento.Comment = "";
            this.EditDescuento.CommentBold = true;
            this.EditDescuento.CommentColor = System.Drawing.Color.Black;
            this.EditDescuento.CommentItalic = false;
            this.EditDescuento.CommentWidth = 0;
            this.EditDescuento.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditDescuento.DataType = fentaNix.TEdit.TDataType.Decimal;
            this.EditDescuento.Decimals = 2;
            this.EditDescuento.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditDescuento.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditDescuento.ForeColor = System.Drawing.Color.Black;
            this.EditDescuento.Location = new System.Drawing.Point(149, 177);
            this.EditDescuento.MaxLength = 18;
            this.EditDescuento.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditDescuento.Multiline = false;
            this.EditDescuento.Name = "EditDescuento";
            this.EditDescuento.PermitirNegativos = true;
            this.EditDescuento.ReadOnly = false;
            this.EditDescuento.Size = new System.Drawing.Size(350, 24);
            this.EditDescuento.TabIndex = 6;
            this.EditDescuento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditDescuento.UseDecimalSeparator = true;
            this.EditDescuento.UseSystemPasswordChar = false;
			// 
			// TEditorFacturaCabeceraOut
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(511, 290);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "TEditorFacturaCabeceraOut";
			this.Text = "TFichaFacturaCabecera";
			this.BasePanel2.ResumeLayout(false);
			this.BasePanel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}

#pragma warning restore 1591
