namespace fentaNix {
    partial class TMarcarPedidoInComoPendiente {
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
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new System.Drawing.Point( 118, 10 );
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point( 199, 10 );
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new System.Drawing.Point( 0, 79 );
            this.BasePanel2.Size = new System.Drawing.Size( 286, 48 );
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add( this.label1 );
            this.BasePanel1.Size = new System.Drawing.Size( 286, 79 );
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point( 12, 17 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 262, 45 );
            this.label1.TabIndex = 64;
            this.label1.Text = "!ATENCIÓN¡\r\nUna vez marcado como pendiente, este pedido podrá volver a ser modific" +
                "ado.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TMarcarPedidoInComoPendiente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 15F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 286, 127 );
            this.Name = "TMarcarPedidoInComoPendiente";
            this.Text = "Marcar como pendiente";
            this.BasePanel2.ResumeLayout( false );
            this.BasePanel1.ResumeLayout( false );
            this.ResumeLayout( false );

        }

        #endregion

        private System.Windows.Forms.Label label1;
    }
}
