namespace fentaNix
{
  partial class TEditorFacturaInCabecera
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TEditorFacturaInCabecera));
            this.tLabel6 = new fentaNix.TLabel();
            this.LabelFormaPago = new fentaNix.TComboLabel();
            this.tLabel5 = new fentaNix.TLabel();
            this.tLabel3 = new fentaNix.TLabel();
            this.tLabel2 = new fentaNix.TLabel();
            this.tLabel1 = new fentaNix.TLabel();
            this.EditCodigoProveedor = new fentaNix.TEdit();
            this.EditNumero = new fentaNix.TEdit();
            this.EditFecha = new fentaNix.TEdit();
            this.LabelProveedor = new fentaNix.TComboLabel();
            this.tLabel7 = new fentaNix.TLabel();
            this.EditDescuento = new fentaNix.TEdit();
            this.tLabel4 = new fentaNix.TLabel();
            this.EditReferencia = new fentaNix.TEdit();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new System.Drawing.Point(367, 10);
            this.BotonAceptar.TabIndex = 0;
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point(448, 10);
            this.BotonCancelar.TabIndex = 1;
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new System.Drawing.Point(0, 212);
            this.BasePanel2.Size = new System.Drawing.Size(539, 48);
            this.BasePanel2.TabIndex = 1;
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.tLabel7);
            this.BasePanel1.Controls.Add(this.EditDescuento);
            this.BasePanel1.Controls.Add(this.tLabel4);
            this.BasePanel1.Controls.Add(this.EditReferencia);
            this.BasePanel1.Controls.Add(this.tLabel6);
            this.BasePanel1.Controls.Add(this.LabelFormaPago);
            this.BasePanel1.Controls.Add(this.tLabel5);
            this.BasePanel1.Controls.Add(this.tLabel3);
            this.BasePanel1.Controls.Add(this.tLabel2);
            this.BasePanel1.Controls.Add(this.tLabel1);
            this.BasePanel1.Controls.Add(this.EditCodigoProveedor);
            this.BasePanel1.Controls.Add(this.EditNumero);
            this.BasePanel1.Controls.Add(this.EditFecha);
            this.BasePanel1.Controls.Add(this.LabelProveedor);
            this.BasePanel1.Size = new System.Drawing.Size(539, 212);
            this.BasePanel1.TabIndex = 0;
            // 
            // tLabel6
            // 
            this.tLabel6.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel6.Location = new System.Drawing.Point(11, 148);
            this.tLabel6.Name = "tLabel6";
            this.tLabel6.Size = new System.Drawing.Size(156, 24);
            this.tLabel6.TabIndex = 61;
            this.tLabel6.TabStop = false;
            this.tLabel6.Text = "Forma de pago";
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
            this.LabelFormaPago.FocusedBackColor = System.Drawing.Color.FromArgb(255, 255, 200);
            this.LabelFormaPago.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelFormaPago.ForeColor = System.Drawing.Color.Black;
            this.LabelFormaPago.Image = ((System.Drawing.Bitmap)(resources.GetObject("LabelFormaPago.Image")));
            this.LabelFormaPago.Location = new System.Drawing.Point(173, 148);
            this.LabelFormaPago.Name = "LabelFormaPago";
            this.LabelFormaPago.Size = new System.Drawing.Size(350, 24);
            this.LabelFormaPago.TabIndex = 5;
            this.LabelFormaPago.Click += new System.EventHandler(this.LabelFormaPagoClick);
            // 
            // tLabel5
            // 
            this.tLabel5.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel5.Location = new System.Drawing.Point(11, 40);
            this.tLabel5.Name = "tLabel5";
            this.tLabel5.Size = new System.Drawing.Size(156, 24);
            this.tLabel5.TabIndex = 59;
            this.tLabel5.TabStop = false;
            this.tLabel5.Text = "Número";
            // 
            // tLabel3
            // 
            this.tLabel3.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel3.Location = new System.Drawing.Point(11, 94);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new System.Drawing.Size(156, 24);
            this.tLabel3.TabIndex = 58;
            this.tLabel3.TabStop = false;
            this.tLabel3.Text = "Proveedor (Descripción)";
            // 
            // tLabel2
            // 
            this.tLabel2.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel2.Location = new System.Drawing.Point(11, 67);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(156, 24);
            this.tLabel2.TabIndex = 57;
            this.tLabel2.TabStop = false;
            this.tLabel2.Text = "Proveedor (Código)";
            // 
            // tLabel1
            // 
            this.tLabel1.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel1.Location = new System.Drawing.Point(11, 13);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(156, 24);
            this.tLabel1.TabIndex = 56;
            this.tLabel1.TabStop = false;
            this.tLabel1.Text = "Fecha";
            // 
            // EditCodigoProveedor
            // 
            this.EditCodigoProveedor.BackColor = System.Drawing.Color.White;
            this.EditCodigoProveedor.BorderColor = System.Drawing.Color.Silver;
            this.EditCodigoProveedor.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditCodigoProveedor.Comment = "";
            this.EditCodigoProveedor.CommentBold = true;
            this.EditCodigoProveedor.CommentColor = System.Drawing.Color.Black;
            this.EditCodigoProveedor.CommentItalic = false;
            this.EditCodigoProveedor.CommentWidth = 0;
            this.EditCodigoProveedor.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditCodigoProveedor.DataType = fentaNix.TEdit.TDataType.String;
            this.EditCodigoProveedor.Decimals = 2;
            this.EditCodigoProveedor.FocusedBackColor = System.Drawing.Color.FromArgb(255, 255, 200);
            this.EditCodigoProveedor.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditCodigoProveedor.ForeColor = System.Drawing.Color.Black;
            this.EditCodigoProveedor.Location = new System.Drawing.Point(173, 67);
            this.EditCodigoProveedor.MaxLength = 30;
            this.EditCodigoProveedor.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditCodigoProveedor.Multiline = false;
            this.EditCodigoProveedor.Name = "EditCodigoProveedor";
            this.EditCodigoProveedor.PermitirNegativos = true;
            this.EditCodigoProveedor.ReadOnly = false;
            this.EditCodigoProveedor.Size = new System.Drawing.Size(350, 24);
            this.EditCodigoProveedor.TabIndex = 2;
            this.EditCodigoProveedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditCodigoProveedor.UseDecimalSeparator = true;
            this.EditCodigoProveedor.UseSystemPasswordChar = false;
            this.EditCodigoProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EditCodigoKeyDown);
            // 
            // EditNumero
            // 
            this.EditNumero.BackColor = System.Drawing.Color.White;
            this.EditNumero.BorderColor = System.Drawing.Color.Silver;
            this.EditNumero.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditNumero.Comment = "";
            this.EditNumero.CommentBold = true;
            this.EditNumero.CommentColor = System.Drawing.Color.Black;
            this.EditNumero.CommentItalic = false;
            this.EditNumero.CommentWidth = 0;
            this.EditNumero.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditNumero.DataType = fentaNix.TEdit.TDataType.String;
            this.EditNumero.Decimals = 2;
            this.EditNumero.FocusedBackColor = System.Drawing.Color.FromArgb(255, 255, 200);
            this.EditNumero.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditNumero.ForeColor = System.Drawing.Color.Black;
            this.EditNumero.Location = new System.Drawing.Point(173, 40);
            this.EditNumero.MaxLength = 30;
            this.EditNumero.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditNumero.Multiline = false;
            this.EditNumero.Name = "EditNumero";
            this.EditNumero.PermitirNegativos = true;
            this.EditNumero.ReadOnly = false;
            this.EditNumero.Size = new System.Drawing.Size(350, 24);
            this.EditNumero.TabIndex = 1;
            this.EditNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditNumero.UseDecimalSeparator = true;
            this.EditNumero.UseSystemPasswordChar = false;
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
            this.EditFecha.FocusedBackColor = System.Drawing.Color.FromArgb(255, 255, 200);
            this.EditFecha.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditFecha.ForeColor = System.Drawing.Color.Black;
            this.EditFecha.Location = new System.Drawing.Point(173, 13);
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
            // LabelProveedor
            // 
            this.LabelProveedor.BackColor = System.Drawing.Color.White;
            this.LabelProveedor.BorderColor = System.Drawing.Color.Silver;
            this.LabelProveedor.BorderVisible = true;
            this.LabelProveedor.Comment = "";
            this.LabelProveedor.CommentBold = true;
            this.LabelProveedor.CommentColor = System.Drawing.Color.Black;
            this.LabelProveedor.CommentItalic = false;
            this.LabelProveedor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LabelProveedor.FocusedBackColor = System.Drawing.Color.FromArgb(255, 255, 200);
            this.LabelProveedor.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelProveedor.ForeColor = System.Drawing.Color.Black;
            this.LabelProveedor.Image = ((System.Drawing.Bitmap)(resources.GetObject("LabelProveedor.Image")));
            this.LabelProveedor.Location = new System.Drawing.Point(173, 94);
            this.LabelProveedor.Name = "LabelProveedor";
            this.LabelProveedor.Size = new System.Drawing.Size(350, 24);
            this.LabelProveedor.TabIndex = 3;
            this.LabelProveedor.Click += new System.EventHandler(this.LabelProveedorClick);
            // 
            // tLabel7
            // 
            this.tLabel7.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel7.Location = new System.Drawing.Point(11, 175);
            this.tLabel7.Name = "tLabel7";
            this.tLabel7.Size = new System.Drawing.Size(156, 24);
            this.tLabel7.TabIndex = 65;
            this.tLabel7.TabStop = false;
            this.tLabel7.Text = "Dto (%)";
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
            this.EditDescuento.FocusedBackColor = System.Drawing.Color.FromArgb(255, 255, 200);
            this.EditDescuento.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditDescuento.ForeColor = System.Drawing.Color.Black;
            this.EditDescuento.Location = new System.Drawing.Point(173, 175);
            this.EditDescuento.MaxLength = 50;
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
            // tLabel4
            // 
            this.tLabel4.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel4.Location = new System.Drawing.Point(11, 121);
            this.tLabel4.Name = "tLabel4";
            this.tLabel4.Size = new System.Drawing.Size(156, 24);
            this.tLabel4.TabIndex = 64;
            this.tLabel4.TabStop = false;
            this.tLabel4.Text = "Referencia";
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
            this.EditReferencia.FocusedBackColor = System.Drawing.Color.FromArgb(255, 255, 200);
            this.EditReferencia.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditReferencia.ForeColor = System.Drawing.Color.Black;
            this.EditReferencia.Location = new System.Drawing.Point(173, 121);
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
            // TEditorFacturaInCabecera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(539, 260);
            this.Name = "TEditorFacturaInCabecera";
            this.Text = "Editor de cabecera de factura de proveedor";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    #endregion

    private TLabel tLabel6;
    private TComboLabel LabelFormaPago;
    private TLabel tLabel5;
    private TLabel tLabel3;
    private TLabel tLabel2;
    private TLabel tLabel1;
    private TEdit EditCodigoProveedor;
    private TEdit EditNumero;
    private TEdit EditFecha;
    private TComboLabel LabelProveedor;
    private TLabel tLabel7;
    private TEdit EditDescuento;
    private TLabel tLabel4;
    private TEdit EditReferencia;
  }
}
