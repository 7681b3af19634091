using System.Drawing;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// The company's page, opened from the logo button: its trade name and logo (VARIOS,
    /// Configurar, General and Logotipo). Closing it only hides it (TMainForm.CerrarVentanaActiva).
    /// </summary>
    internal class TMainPage : TPage
    {
        private Label LabelNombre;
        private PictureBox PictureLogo;

        public TMainPage()
        {
            InitializeComponent();
            Actualizar();
        }

        public override void Actualizar()
        {
            TApp.SetWaitCursor();
            LabelNombre.Text = TApp.GetNombreComercial();
            PictureLogo.Image = TApp.GetLogo();
            TApp.RestoreCursor();
        }

        /// <summary> A change of the settings may change the name or the logo. </summary>
        public override void DispatchMessage(TMessage message)
        {
            if (message.Type == TMessageType.CONFIGURACION_MODIFICADA)
            {
                Actualizar();
            }
        }

        private void InitializeComponent()
        {
            this.LabelNombre = new Label();
            this.PictureLogo = new PictureBox();
            this.SuspendLayout();
            // 
            // LabelNombre
            // 
            this.LabelNombre.Dock = DockStyle.Top;
            this.LabelNombre.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LabelNombre.Size = new Size(600, 80);
            this.LabelNombre.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // PictureLogo
            // 
            this.PictureLogo.Dock = DockStyle.Fill;
            this.PictureLogo.SizeMode = PictureBoxSizeMode.CenterImage;
            // 
            // TMainPage
            // 
            this.BackColor = Color.White;
            this.Controls.Add(this.PictureLogo);
            this.Controls.Add(this.LabelNombre);
            this.Dock = DockStyle.Fill;
            this.Name = "TMainPage";
            this.ResumeLayout(false);
        }
    }
}
