using System;
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Base of the program's dialogs: the fields go on BasePanel1, and BasePanel2, along the
    /// bottom, holds BotonAceptar and BotonCancelar. Aceptar closes the dialog with OK and
    /// Cancelar (or Escape) with Cancel; a subclass checks and saves in its Aceptar override and
    /// calls base.Aceptar() when it may close.
    /// </summary>
    internal class TEditorForm : TForm
    {
        protected Panel BasePanel1;
        protected Panel BasePanel2;
        protected TButton BotonAceptar;
        protected TButton BotonCancelar;
        private TBevel BevelBotones;

        public TEditorForm()
        {
            SuspendLayout();

            BasePanel1 = new Panel();
            BasePanel1.Name = "BasePanel1";
            BasePanel1.Dock = DockStyle.Fill;
            BasePanel1.TabIndex = 0;

            BevelBotones = new TBevel();
            BevelBotones.Dock = DockStyle.Top;
            BevelBotones.LineAlign = TBevelLineAlign.BOTTOM;
            BevelBotones.LineColor = Color.DarkGray;
            BevelBotones.Size = new Size(391, 1);
            BevelBotones.TabStop = false;

            BotonAceptar = NewBoton("BotonAceptar", "Aceptar", 0);
            BotonAceptar.Click += new EventHandler(AceptarClick);
            BotonCancelar = NewBoton("BotonCancelar", "Cancelar", 1);
            BotonCancelar.Click += new EventHandler(CancelarClick);

            BasePanel2 = new Panel();
            BasePanel2.Name = "BasePanel2";
            BasePanel2.Dock = DockStyle.Bottom;
            BasePanel2.Size = new Size(391, 48);
            BasePanel2.TabIndex = 1;
            BasePanel2.Controls.Add(BevelBotones);
            BasePanel2.Controls.Add(BotonAceptar);
            BasePanel2.Controls.Add(BotonCancelar);

            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(240, 240, 240);
            Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(BasePanel1);
            Controls.Add(BasePanel2);

            ResumeLayout(false);
        }

        /// <summary> A button in the look of TEstadoLicencia's. </summary>
        private static TButton NewBoton(string name, string text, int tabIndex)
        {
            TButton boton = new TButton();
            boton.Name = name;
            boton.Text = text;
            boton.TabIndex = tabIndex;
            boton.Size = new Size(75, 28);
            boton.BackColor = Color.Gainsboro;
            boton.BorderColor = Color.DarkGray;
            boton.FocusedBackColor = Color.FromArgb(232, 239, 247);
            boton.FocusedBorderColor = Color.FromArgb(164, 206, 249);
            boton.FocusedForeColor = Color.Black;
            boton.PressedBackColor = Color.FromArgb(201, 224, 247);
            boton.ForeColor = Color.Black;
            return boton;
        }

        /// <summary> Closes the dialog with OK. </summary>
        protected virtual void Aceptar()
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary> Closes the dialog with Cancel. </summary>
        protected virtual void Cancelar()
        {
            DialogResult = DialogResult.Cancel;
        }

        private void AceptarClick(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void CancelarClick(object sender, EventArgs e)
        {
            Cancelar();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // KeyPreview is on, so Escape reaches this handler even while a field has the focus.
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Cancelar();
            }
            else
            {
                base.OnKeyDown(e);
            }
        }
    }
}
