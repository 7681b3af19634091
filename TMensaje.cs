/*
 * Message dialog that shows a title and a message above a bottom panel with one accept button. It
 * resizes itself to fit both labels, and the button or the Escape key sets DialogResult to OK.
 */
using System;
using System.Windows.Forms;

namespace fentaNix
{
    public class TMensaje : Form
    {
        private System.ComponentModel.IContainer components;
        private Label LabelMensaje;
        private Label LabelTitulo;
        protected Panel panel2;
        private TBevel tBevel2;
        protected TButton BotonGrabar;

        public TMensaje( String titulo, String mensaje ) {
            InitializeComponent();
            LabelTitulo.Text  = titulo;
            LabelMensaje.Text = mensaje;
            Redimensionar();
        }
        /// <summary>
        /// The width is the rightmost label edge plus the left margin, so both sides get the same
        /// margin. The height adds the title's top margin and the panel height to the bottom of the
        /// message. With the designer sizes this gives 250×126.
        /// </summary>
        private void Redimensionar() {
            Int32 L = LabelTitulo.Left;
            Int32 T = LabelTitulo.Top + 1;
            Int32 R1 = LabelTitulo.Right;
            Int32 R2 = LabelMensaje.Right;
            Int32 W = ( Math.Max( R1, R2 ) + L );
            Int32 H = ( LabelMensaje.Bottom + T + panel2.Height );
            ClientSize = new System.Drawing.Size( W, H );
        }
        private void Aceptar() {
            DialogResult = DialogResult.OK;
        }
        private void AceptarClick( object sender, EventArgs e ) {
            Aceptar();
        }
        protected override void OnKeyDown( KeyEventArgs e ) {
            // KeyPreview is on, so Escape reaches the form even while the button has focus.
            switch ( e.KeyCode ) {
                case Keys.Escape:
                    Aceptar();
                    break;
                default:
                    base.OnKeyDown( e );
                    break;
            }
        }
        protected override void Dispose( Boolean disposing ) {
            if ( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( TMensaje ) );
            this.LabelMensaje = new System.Windows.Forms.Label();
            this.LabelTitulo = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.BotonGrabar = new TButton();
            this.tBevel2 = new TBevel();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // LabelMensaje
            // 
            this.LabelMensaje.AutoSize = true;
            this.LabelMensaje.ForeColor = System.Drawing.Color.Black;
            this.LabelMensaje.Location = new System.Drawing.Point( 21, 41 );
            this.LabelMensaje.Name = "LabelMensaje";
            this.LabelMensaje.Size = new System.Drawing.Size( 209, 15 );
            this.LabelMensaje.TabIndex = 6;
            this.LabelMensaje.Text = "Confirmar la operación para continuar";
            // 
            // LabelTitulo
            // 
            this.LabelTitulo.AutoSize = true;
            this.LabelTitulo.Font = new System.Drawing.Font( "Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0 );
            this.LabelTitulo.Location = new System.Drawing.Point( 20, 21 );
            this.LabelTitulo.Name = "LabelTitulo";
            this.LabelTitulo.Size = new System.Drawing.Size( 42, 20 );
            this.LabelTitulo.TabIndex = 5;
            this.LabelTitulo.Text = "Data";
            // 
            // panel2
            // 
            this.panel2.Controls.Add( this.BotonGrabar );
            this.panel2.Controls.Add( this.tBevel2 );
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point( 0, 82 );
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size( 251, 48 );
            this.panel2.TabIndex = 8;
            // 
            // BotonGrabar
            // 
            this.BotonGrabar.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.BotonGrabar.BackColor = System.Drawing.Color.Gainsboro;
            this.BotonGrabar.BorderColor = System.Drawing.Color.Silver;
            this.BotonGrabar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BotonGrabar.DisabledForeColor = System.Drawing.Color.Empty;
            this.BotonGrabar.FocusedBackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 232 ) ) ) ), ( (int)( ( (byte)( 239 ) ) ) ), ( (int)( ( (byte)( 247 ) ) ) ) );
            this.BotonGrabar.FocusedBorderColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 164 ) ) ) ), ( (int)( ( (byte)( 206 ) ) ) ), ( (int)( ( (byte)( 249 ) ) ) ) );
            this.BotonGrabar.FocusedForeColor = System.Drawing.Color.Black;
            this.BotonGrabar.ForeColor = System.Drawing.Color.Black;
            this.BotonGrabar.Image = null;
            this.BotonGrabar.ImageMargin = new System.Windows.Forms.Padding( 0 );
            this.BotonGrabar.Location = new System.Drawing.Point( 164, 10 );
            this.BotonGrabar.Menu = null;
            this.BotonGrabar.Name = "BotonGrabar";
            this.BotonGrabar.PressedBackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 201 ) ) ) ), ( (int)( ( (byte)( 224 ) ) ) ), ( (int)( ( (byte)( 247 ) ) ) ) );
            this.BotonGrabar.Size = new System.Drawing.Size( 75, 28 );
            this.BotonGrabar.TabIndex = 36;
            this.BotonGrabar.Text = "Aceptar";
            this.BotonGrabar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BotonGrabar.Click += new System.EventHandler( this.AceptarClick );
            // 
            // tBevel2
            // 
            this.tBevel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tBevel2.DotLength = 1;
            this.tBevel2.DottedSeparation = 1;
            this.tBevel2.LineAlign = TBevelLineAlign.TOP;
            this.tBevel2.LineColor = System.Drawing.Color.DarkGray;
            this.tBevel2.LineType = TBevelLineType.SIMPLE;
            this.tBevel2.Location = new System.Drawing.Point( 0, 0 );
            this.tBevel2.Name = "tBevel2";
            this.tBevel2.Size = new System.Drawing.Size( 251, 1 );
            this.tBevel2.TabIndex = 34;
            this.tBevel2.TabStop = false;
            this.tBevel2.Text = "tBevel2";
            // 
            // TMensaje
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 240 ) ) ) ), ( (int)( ( (byte)( 240 ) ) ) ), ( (int)( ( (byte)( 240 ) ) ) ) );
            this.ClientSize = new System.Drawing.Size( 251, 130 );
            this.Controls.Add( this.panel2 );
            this.Controls.Add( this.LabelMensaje );
            this.Controls.Add( this.LabelTitulo );
            this.Font = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0 );
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ( (System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TMensaje";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Mensaje";
            this.panel2.ResumeLayout( false );
            this.ResumeLayout( false );
            this.PerformLayout();

        }
    }
}
