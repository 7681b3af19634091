/*
 * Start page laid out in code: a bold name-and-version caption docked at the top, with the
 * description filling the space below, in gray on white.
 */
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// The page shown when no other page is open: the program's name, description and version.
    /// </summary>
    internal class TInfoPage : TPage
    {
        private Label LabelNombre;
        private Label LabelDescripcion;

        public TInfoPage()
        {
            InitializeComponent();
            // The labels exist only after InitializeComponent, so their texts are set afterwards.
            LabelNombre.Text = TApp.Name + " " + TApp.Version;
            LabelDescripcion.Text = TApp.Description;
        }

        private void InitializeComponent()
        {
            this.LabelNombre = new Label();
            this.LabelDescripcion = new Label();
            this.SuspendLayout();
            // 
            // LabelNombre
            // 
            this.LabelNombre.Dock = DockStyle.Top;
            this.LabelNombre.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LabelNombre.ForeColor = Color.DimGray;
            this.LabelNombre.Size = new Size(600, 120);
            this.LabelNombre.TextAlign = ContentAlignment.BottomCenter;
            // 
            // LabelDescripcion
            // 
            this.LabelDescripcion.Dock = DockStyle.Fill;
            this.LabelDescripcion.ForeColor = Color.DimGray;
            this.LabelDescripcion.TextAlign = ContentAlignment.TopCenter;
            // 
            // TInfoPage
            // 
            this.BackColor = Color.White;
            this.Controls.Add(this.LabelDescripcion);
            this.Controls.Add(this.LabelNombre);
            this.Dock = DockStyle.Fill;
            this.Name = "TInfoPage";
            this.ResumeLayout(false);
        }
    }
}
