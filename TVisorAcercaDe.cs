/*
 * About dialog on TEditorForm: three centred labels take the program's name, description and
 * version from TApp. The accept button is shown as Cerrar and the cancel button is hidden.
 */
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// About: the program's name, description and version.
    /// </summary>
    internal class TVisorAcercaDe : TEditorForm
    {
        private Label LabelNombre;
        private Label LabelDescripcion;
        private Label LabelVersion;

        public TVisorAcercaDe()
        {
            InitializeComponent();
            LabelNombre.Text = TApp.Name;
            LabelDescripcion.Text = TApp.Description;
            LabelVersion.Text = "Versión " + TApp.Version;
            // Focus starts on the Cerrar button.
            ActiveControl = BotonAceptar;
        }

        private void InitializeComponent()
        {
            this.LabelNombre = new Label();
            this.LabelDescripcion = new Label();
            this.LabelVersion = new Label();
            this.BasePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // LabelNombre
            // 
            this.LabelNombre.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LabelNombre.Location = new Point(12, 14);
            this.LabelNombre.Size = new Size(346, 26);
            this.LabelNombre.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LabelDescripcion
            // 
            this.LabelDescripcion.Location = new Point(12, 44);
            this.LabelDescripcion.Size = new Size(346, 34);
            this.LabelDescripcion.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LabelVersion
            // 
            this.LabelVersion.Location = new Point(12, 80);
            this.LabelVersion.Size = new Size(346, 18);
            this.LabelVersion.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.LabelNombre);
            this.BasePanel1.Controls.Add(this.LabelDescripcion);
            this.BasePanel1.Controls.Add(this.LabelVersion);
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new Point(283, 10);
            this.BotonAceptar.Text = "Cerrar";
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Visible = false;
            // 
            // TVisorAcercaDe
            // 
            this.ClientSize = new Size(370, 158);
            this.Text = "Acerca de";
            this.BasePanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
