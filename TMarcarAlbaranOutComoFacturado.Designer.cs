namespace fentaNix {
    partial class TMarcarAlbaranOutComoFacturado {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose( bool disposing ) {
            if( disposing && (components != null) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.tLabel1 = new fentaNix.TLabel();
            this.EditFecha = new fentaNix.TEdit();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new System.Drawing.Point( 147, 10 );
            this.BotonAceptar.TabIndex = 0;
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point( 228, 10 );
            this.BotonCancelar.TabIndex = 1;
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new System.Drawing.Point( 0, 111 );
            this.BasePanel2.Size = new System.Drawing.Size( 319, 48 );
            this.BasePanel2.TabIndex = 1;
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add( this.label1 );
            this.BasePanel1.Controls.Add( this.tLabel1 );
            this.BasePanel1.Controls.Add( this.EditFecha );
            this.BasePanel1.Size = new System.Drawing.Size( 319, 111 );
            this.BasePanel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point( 27, 14 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 265, 45 );
            this.label1.TabIndex = 65;
            this.label1.Text = "!ATENCIÓN¡\r\nUna vez marcado como facturado, este albarán no podrá modificarse. Solamente podrá borrarse.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tLabel1
            // 
            this.tLabel1.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel1.Location = new System.Drawing.Point( 11, 72 );
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size( 130, 24 );
            this.tLabel1.TabIndex = 64;
            this.tLabel1.TabStop = false;
            this.tLabel1.Text = "Fecha de entrega";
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
            this.EditFecha.FocusedBackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))) );
            this.EditFecha.Font = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.EditFecha.ForeColor = System.Drawing.Color.Black;
            this.EditFecha.Location = new System.Drawing.Point( 147, 72 );
            this.EditFecha.MaxLength = 50;
            this.EditFecha.MinimumSize = new System.Drawing.Size( 0, 18 );
            this.EditFecha.Multiline = false;
            this.EditFecha.Name = "EditFecha";
            this.EditFecha.PermitirNegativos = true;
            this.EditFecha.ReadOnly = false;
            this.EditFecha.Size = new System.Drawing.Size( 156, 24 );
            this.EditFecha.TabIndex = 0;
            this.EditFecha.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditFecha.UseDecimalSeparator = true;
            this.EditFecha.UseSystemPasswordChar = false;
            // 
            // TMarcarAlbaranOutComoFacturado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 15F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 319, 159 );
            this.Name = "TMarcarAlbaranOutComoFacturado";
            this.Text = "Marcar como facturado";
            this.BasePanel2.ResumeLayout( false );
            this.BasePanel1.ResumeLayout( false );
            this.ResumeLayout( false );

        }

        #endregion
        private System.Windows.Forms.Label label1;
        private fentaNix.TLabel tLabel1;
        private fentaNix.TEdit EditFecha;

    }
}
