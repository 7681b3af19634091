namespace fentaNix
{
    partial class TEditorFiltro5
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TEditorFiltro5));
            this.tLabel3 = new fentaNix.TLabel();
            this.tLabel2 = new fentaNix.TLabel();
            this.tLabel1 = new fentaNix.TLabel();
            this.tLink4 = new fentaNix.TLink();
            this.EditProveedor = new fentaNix.TComboLabel();
            this.EditHastaFecha = new fentaNix.TEdit();
            this.EditDesdeFecha = new fentaNix.TEdit();
            this.tLabel4 = new fentaNix.TLabel();
            this.ComboEstado = new fentaNix.TComboBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new System.Drawing.Point(250, 10);
            this.BotonAceptar.TabIndex = 0;
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point(331, 10);
            this.BotonCancelar.TabIndex = 1;
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new System.Drawing.Point(0, 235);
            this.BasePanel2.Size = new System.Drawing.Size(422, 48);
            this.BasePanel2.TabIndex = 1;
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.pictureBox1);
            this.BasePanel1.Controls.Add(this.label3);
            this.BasePanel1.Controls.Add(this.label2);
            this.BasePanel1.Controls.Add(this.label1);
            this.BasePanel1.Controls.Add(this.ComboEstado);
            this.BasePanel1.Controls.Add(this.tLabel4);
            this.BasePanel1.Controls.Add(this.tLabel3);
            this.BasePanel1.Controls.Add(this.tLabel2);
            this.BasePanel1.Controls.Add(this.tLabel1);
            this.BasePanel1.Controls.Add(this.tLink4);
            this.BasePanel1.Controls.Add(this.EditProveedor);
            this.BasePanel1.Controls.Add(this.EditHastaFecha);
            this.BasePanel1.Controls.Add(this.EditDesdeFecha);
            this.BasePanel1.Size = new System.Drawing.Size(422, 235);
            this.BasePanel1.TabIndex = 0;
            // 
            // tLabel3
            // 
            this.tLabel3.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel3.Location = new System.Drawing.Point(14, 148);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new System.Drawing.Size(97, 24);
            this.tLabel3.TabIndex = 199;
            this.tLabel3.TabStop = false;
            this.tLabel3.Text = "Proveedor";
            // 
            // tLabel2
            // 
            this.tLabel2.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel2.Location = new System.Drawing.Point(14, 121);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(97, 24);
            this.tLabel2.TabIndex = 198;
            this.tLabel2.TabStop = false;
            this.tLabel2.Text = "Hasta la fecha";
            // 
            // tLabel1
            // 
            this.tLabel1.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel1.Location = new System.Drawing.Point(14, 94);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(97, 24);
            this.tLabel1.TabIndex = 197;
            this.tLabel1.TabStop = false;
            this.tLabel1.Text = "Desde la fecha";
            // 
            // tLink4
            // 
            this.tLink4.AutoSize = true;
            this.tLink4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tLink4.ForeColor = System.Drawing.Color.MediumBlue;
            this.tLink4.Location = new System.Drawing.Point(114, 175);
            this.tLink4.Menu = null;
            this.tLink4.Name = "tLink4";
            this.tLink4.Size = new System.Drawing.Size(186, 15);
            this.tLink4.TabIndex = 3;
            this.tLink4.Tag = 0;
            this.tLink4.Text = "Seleccionar todos los proveedores";
            this.tLink4.Click += new System.EventHandler(this.TodosLosProveedores_Click);
            // 
            // EditProveedor
            // 
            this.EditProveedor.BackColor = System.Drawing.Color.White;
            this.EditProveedor.BorderColor = System.Drawing.Color.Silver;
            this.EditProveedor.BorderVisible = true;
            this.EditProveedor.Comment = "";
            this.EditProveedor.CommentBold = true;
            this.EditProveedor.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.EditProveedor.CommentItalic = false;
            this.EditProveedor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.EditProveedor.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditProveedor.ForeColor = System.Drawing.Color.Black;
            this.EditProveedor.Image = ((System.Drawing.Bitmap)(resources.GetObject("EditProveedor.Image")));
            this.EditProveedor.Location = new System.Drawing.Point(117, 148);
            this.EditProveedor.Name = "EditProveedor";
            this.EditProveedor.Size = new System.Drawing.Size(291, 24);
            this.EditProveedor.TabIndex = 2;
            this.EditProveedor.Click += new System.EventHandler(this.LabelProveedor_Click);
            // 
            // EditHastaFecha
            // 
            this.EditHastaFecha.BackColor = System.Drawing.Color.White;
            this.EditHastaFecha.BorderColor = System.Drawing.Color.Silver;
            this.EditHastaFecha.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditHastaFecha.Comment = "";
            this.EditHastaFecha.CommentBold = true;
            this.EditHastaFecha.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.EditHastaFecha.CommentItalic = false;
            this.EditHastaFecha.CommentWidth = 0;
            this.EditHastaFecha.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditHastaFecha.DataType = fentaNix.TEdit.TDataType.Date;
            this.EditHastaFecha.Decimals = 2;
            this.EditHastaFecha.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditHastaFecha.ForeColor = System.Drawing.Color.Black;
            this.EditHastaFecha.Location = new System.Drawing.Point(117, 121);
            this.EditHastaFecha.MaxLength = 50;
            this.EditHastaFecha.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditHastaFecha.Multiline = false;
            this.EditHastaFecha.Name = "EditHastaFecha";
            this.EditHastaFecha.PermitirNegativos = true;
            this.EditHastaFecha.ReadOnly = false;
            this.EditHastaFecha.Size = new System.Drawing.Size(291, 24);
            this.EditHastaFecha.TabIndex = 1;
            this.EditHastaFecha.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditHastaFecha.UseDecimalSeparator = true;
            this.EditHastaFecha.UseSystemPasswordChar = false;
            // 
            // EditDesdeFecha
            // 
            this.EditDesdeFecha.BackColor = System.Drawing.Color.White;
            this.EditDesdeFecha.BorderColor = System.Drawing.Color.Silver;
            this.EditDesdeFecha.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditDesdeFecha.Comment = "";
            this.EditDesdeFecha.CommentBold = true;
            this.EditDesdeFecha.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.EditDesdeFecha.CommentItalic = false;
            this.EditDesdeFecha.CommentWidth = 0;
            this.EditDesdeFecha.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditDesdeFecha.DataType = fentaNix.TEdit.TDataType.Date;
            this.EditDesdeFecha.Decimals = 2;
            this.EditDesdeFecha.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditDesdeFecha.ForeColor = System.Drawing.Color.Black;
            this.EditDesdeFecha.Location = new System.Drawing.Point(117, 94);
            this.EditDesdeFecha.MaxLength = 50;
            this.EditDesdeFecha.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditDesdeFecha.Multiline = false;
            this.EditDesdeFecha.Name = "EditDesdeFecha";
            this.EditDesdeFecha.PermitirNegativos = true;
            this.EditDesdeFecha.ReadOnly = false;
            this.EditDesdeFecha.Size = new System.Drawing.Size(291, 24);
            this.EditDesdeFecha.TabIndex = 0;
            this.EditDesdeFecha.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditDesdeFecha.UseDecimalSeparator = true;
            this.EditDesdeFecha.UseSystemPasswordChar = false;
            // 
            // tLabel4
            // 
            this.tLabel4.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel4.Location = new System.Drawing.Point(14, 194);
            this.tLabel4.Name = "tLabel4";
            this.tLabel4.Size = new System.Drawing.Size(97, 24);
            this.tLabel4.TabIndex = 200;
            this.tLabel4.TabStop = false;
            this.tLabel4.Text = "Estado";
            // 
            // ComboEstado
            // 
            this.ComboEstado.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.ComboEstado.AllowDeleteKey = false;
            this.ComboEstado.BackColor = System.Drawing.Color.White;
            this.ComboEstado.BorderColor = System.Drawing.Color.Silver;
            this.ComboEstado.Comment = "";
            this.ComboEstado.CommentBold = true;
            this.ComboEstado.CommentForeColor = System.Drawing.Color.Black;
            this.ComboEstado.CommentItalic = false;
            this.ComboEstado.CommentWidth = 0;
            this.ComboEstado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ComboEstado.ForeColor = System.Drawing.Color.Black;
            this.ComboEstado.Image = ((System.Drawing.Bitmap)(resources.GetObject("ComboEstado.Image")));
            this.ComboEstado.Items = new string[0];
            this.ComboEstado.Location = new System.Drawing.Point(117, 194);
            this.ComboEstado.Name = "ComboEstado";
            this.ComboEstado.NullColor = System.Drawing.Color.Gray;
            this.ComboEstado.NullText = "Seleccione un elemento";
            this.ComboEstado.SelectedIndex = -1;
            this.ComboEstado.Size = new System.Drawing.Size(291, 24);
            this.ComboEstado.TabIndex = 4;
            this.ComboEstado.Text = "Seleccione un elemento";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(24, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 250;
            this.pictureBox1.TabStop = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(63, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(335, 30);
            this.label3.TabIndex = 249;
            this.label3.Text = "Si no especifica ningún filtro se seleccionarán todos los datos disponibles.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(63, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(326, 15);
            this.label2.TabIndex = 248;
            this.label2.Text = "Defina el filtro para seleccionar con qué datos desea trabajar.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(62, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 20);
            this.label1.TabIndex = 247;
            this.label1.Text = "Filtrar datos";
            // 
            // TEditorFiltro5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 283);
            this.Name = "TEditorFiltro5";
            this.Text = "Filtrar datos";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.BasePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        private TLink tLink4;
        private TComboLabel EditProveedor;
        private TLabel tLabel3;
        private TLabel tLabel2;
        private TLabel tLabel1;
        private TEdit EditHastaFecha;
        private TEdit EditDesdeFecha;
        private TLabel tLabel4;
        private TComboBox ComboEstado;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
    }
}
