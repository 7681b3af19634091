/*
 * Shows, replaces or removes a logo image kept as a blob, whose ID is stored in the LOGO
 * parameter. The constructor loads that blob into the Logo object and shows it in the preview box.
 * Buscar fills both the blob data and the preview from a chosen PNG, and Eliminar clears only the
 * preview. Aceptar runs Execute in a database transaction. Execute saves or deletes the same Logo
 * object, writes the resulting ID back to the parameter and announces the change.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace fentaNix
{
    internal class TEditorConfiguracionLogotipo : TEditorForm
    {
        #region designer
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.PictureBox pictureBox1;
        protected TButton tButton2;
        protected TButton tButton1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private TBevel tBevel5;
        private TBevel tBevel4;
        private TBevel tBevel3;
        private TBevel tBevel1;
        #endregion

        /// <summary>
        /// Read from the LOGO parameter when the form is built. Field initializers run before the
        /// constructor, so the ID is set before Actualizar uses it.
        /// </summary>
        int ID = TApp.AsInteger(TParametro.Select(TParametros.LOGO));
        /// <summary>
        /// Actualizar, Buscar and Execute all work on this one instance, so the ID that Save
        /// assigns is the one Execute writes to the parameter.
        /// </summary>
        TBlob Logo = new TBlob();

        public TEditorConfiguracionLogotipo()
        {
            InitializeComponent();
            // This must run after InitializeComponent, because Actualizar writes to pictureBox1.
            Actualizar();
        }

        protected override void Actualizar()
        {
            Logo.Select(ID);
            Bitmap imagen = Logo.Data.AsBitmap();
            pictureBox1.Image = imagen;
        }

        protected override void Aceptar()
        {
            // The dialog closes only when ExecuteTransaction returns an empty string. Otherwise
            // the returned text is shown and the dialog stays open.
            string texto = TApp.DB.ExecuteTransaction(Execute);
            if (texto == "")
                base.Aceptar();
            else
                MessageBox.Show(texto, "Error");
        }

        /// <summary>
        /// The preview decides the outcome. With no image, the blob is deleted and 0 is stored as
        /// the LOGO parameter. Otherwise the blob is saved and its new ID is stored.
        /// </summary>
        void Execute()
        {
            int id = 0;

            if (pictureBox1.Image == null)
            {
                Logo.Delete();
            }
            else
            {
                Logo.Save();
                id = Logo.ID;
            }

            TParametro.Save(TParametros.LOGO, id.ToString());
            // This is sent after the parameter is written, within the delegate that
            // ExecuteTransaction runs.
            TCommands.SendMessage(new TMessage(TMessageType.CONFIGURACION_MODIFICADA, 0));
        }

        /// <summary>
        /// InitializeComponent wires this to the Click event of tButton1, the "Buscar archivo"
        /// button.
        /// </summary>
        void BuscarClick(object sender, EventArgs e)
        {
            Buscar();
        }

        void Buscar()
        {
            // The filter limits the dialog to .png files.
            string filename = TCommands.SelectFile("", "Imágenes|*.png");
            // With an empty file name, both the current logo data and the preview are kept.
            if (filename != "")
            {
                // The preview and the bytes to save both come from this same Bitmap, so what
                // Execute stores is taken from the file the user is looking at.
                Bitmap imagen = new Bitmap(filename);
                Logo.Data = imagen.AsByteArray();
                pictureBox1.Image = imagen;
            }
        }

        /// <summary>
        /// InitializeComponent wires this to the Click event of tButton2, the "Eliminar" button.
        /// </summary>
        void EliminarClick(object sender, EventArgs e)
        {
            Eliminar();
        }

        void Eliminar()
        {
            // This clears only the preview. Logo.Data is left as is, and Execute deletes the blob
            // only when Aceptar runs.
            pictureBox1.Image = null;
        }

        #region Generated Code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer creates it, so this check avoids calling
            // Dispose on null.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TEditorConfiguracionLogotipo));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tBevel5 = new TBevel();
            this.tBevel4 = new TBevel();
            this.tBevel3 = new TBevel();
            this.tBevel1 = new TBevel();
            this.tButton1 = new TButton();
            this.tButton2 = new TButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new System.Drawing.Point(289, 10);
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point(370, 10);
            // 
            // BasePanel2
            // 
            this.BasePanel2.Controls.Add(this.tButton2);
            this.BasePanel2.Controls.Add(this.tButton1);
            this.BasePanel2.Location = new System.Drawing.Point(0, 448);
            this.BasePanel2.Size = new System.Drawing.Size(456, 48);
            this.BasePanel2.Controls.SetChildIndex(this.BotonCancelar, 0);
            this.BasePanel2.Controls.SetChildIndex(this.BotonAceptar, 0);
            this.BasePanel2.Controls.SetChildIndex(this.tButton1, 0);
            this.BasePanel2.Controls.SetChildIndex(this.tButton2, 0);
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.label2);
            this.BasePanel1.Controls.Add(this.label1);
            this.BasePanel1.Controls.Add(this.panel1);
            this.BasePanel1.Size = new System.Drawing.Size(456, 448);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.tBevel5);
            this.panel1.Controls.Add(this.tBevel4);
            this.panel1.Controls.Add(this.tBevel3);
            this.panel1.Controls.Add(this.tBevel1);
            this.panel1.Location = new System.Drawing.Point(16, 113);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(429, 323);
            this.panel1.TabIndex = 6;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(1, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(427, 321);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // tBevel5
            // 
            this.tBevel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.tBevel5.DotLength = 1;
            this.tBevel5.DottedSeparation = 1;
            this.tBevel5.LineAlign = fentaNix.TBevelLineAlign.LEFT;
            this.tBevel5.LineColor = System.Drawing.Color.Silver;
            this.tBevel5.LineType = fentaNix.TBevelLineType.SIMPLE;
            this.tBevel5.Location = new System.Drawing.Point(428, 1);
            this.tBevel5.Name = "tBevel5";
            this.tBevel5.Size = new System.Drawing.Size(1, 321);
            this.tBevel5.TabIndex = 3;
            this.tBevel5.TabStop = false;
            this.tBevel5.Text = "tBevel5";
            // 
            // tBevel4
            // 
            this.tBevel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.tBevel4.DotLength = 1;
            this.tBevel4.DottedSeparation = 1;
            this.tBevel4.LineAlign = fentaNix.TBevelLineAlign.LEFT;
            this.tBevel4.LineColor = System.Drawing.Color.Silver;
            this.tBevel4.LineType = fentaNix.TBevelLineType.SIMPLE;
            this.tBevel4.Location = new System.Drawing.Point(0, 1);
            this.tBevel4.Name = "tBevel4";
            this.tBevel4.Size = new System.Drawing.Size(1, 321);
            this.tBevel4.TabIndex = 2;
            this.tBevel4.TabStop = false;
            this.tBevel4.Text = "tBevel4";
            // 
            // tBevel3
            // 
            this.tBevel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tBevel3.DotLength = 1;
            this.tBevel3.DottedSeparation = 1;
            this.tBevel3.LineAlign = fentaNix.TBevelLineAlign.RIGHT;
            this.tBevel3.LineColor = System.Drawing.Color.Silver;
            this.tBevel3.LineType = fentaNix.TBevelLineType.SIMPLE;
            this.tBevel3.Location = new System.Drawing.Point(0, 322);
            this.tBevel3.Name = "tBevel3";
            this.tBevel3.Size = new System.Drawing.Size(429, 1);
            this.tBevel3.TabIndex = 1;
            this.tBevel3.TabStop = false;
            this.tBevel3.Text = "tBevel3";
            // 
            // tBevel1
            // 
            this.tBevel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tBevel1.DotLength = 1;
            this.tBevel1.DottedSeparation = 1;
            this.tBevel1.LineAlign = fentaNix.TBevelLineAlign.RIGHT;
            this.tBevel1.LineColor = System.Drawing.Color.Silver;
            this.tBevel1.LineType = fentaNix.TBevelLineType.SIMPLE;
            this.tBevel1.Location = new System.Drawing.Point(0, 0);
            this.tBevel1.Name = "tBevel1";
            this.tBevel1.Size = new System.Drawing.Size(429, 1);
            this.tBevel1.TabIndex = 0;
            this.tBevel1.TabStop = false;
            this.tBevel1.Text = "tBevel1";
            // 
            // tButton1
            // 
            this.tButton1.BackColor = System.Drawing.Color.Gainsboro;
            this.tButton1.BorderColor = System.Drawing.Color.DarkGray;
            this.tButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tButton1.DisabledForeColor = System.Drawing.Color.Empty;
            this.tButton1.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
            this.tButton1.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
            this.tButton1.FocusedForeColor = System.Drawing.Color.Black;
            this.tButton1.ForeColor = System.Drawing.Color.Black;
            this.tButton1.Image = null;
            this.tButton1.ImageMargin = new System.Windows.Forms.Padding(0);
            this.tButton1.Location = new System.Drawing.Point(16, 10);
            this.tButton1.Menu = null;
            this.tButton1.Name = "tButton1";
            this.tButton1.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
            this.tButton1.Size = new System.Drawing.Size(109, 28);
            this.tButton1.TabIndex = 35;
            this.tButton1.Text = "Buscar archivo";
            this.tButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tButton1.Click += new System.EventHandler(this.BuscarClick);
            // 
            // tButton2
            // 
            this.tButton2.BackColor = System.Drawing.Color.Gainsboro;
            this.tButton2.BorderColor = System.Drawing.Color.DarkGray;
            this.tButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tButton2.DisabledForeColor = System.Drawing.Color.Empty;
            this.tButton2.FocusedBackColor = System.Drawing.Color.FromArgb(232, 239, 247);
            this.tButton2.FocusedBorderColor = System.Drawing.Color.FromArgb(164, 206, 249);
            this.tButton2.FocusedForeColor = System.Drawing.Color.Black;
            this.tButton2.ForeColor = System.Drawing.Color.Black;
            this.tButton2.Image = null;
            this.tButton2.ImageMargin = new System.Windows.Forms.Padding(0);
            this.tButton2.Location = new System.Drawing.Point(131, 10);
            this.tButton2.Menu = null;
            this.tButton2.Name = "tButton2";
            this.tButton2.PressedBackColor = System.Drawing.Color.FromArgb(201, 224, 247);
            this.tButton2.Size = new System.Drawing.Size(75, 28);
            this.tButton2.TabIndex = 36;
            this.tButton2.Text = "Eliminar";
            this.tButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tButton2.Click += new System.EventHandler(this.EliminarClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 20);
            this.label1.TabIndex = 7;
            this.label1.Text = "Logotipo";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(13, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(432, 75);
            this.label2.TabIndex = 8;
            this.label2.Text = resources.GetString("label2.Text");
            // 
            // TEditorConfiguracionLogotipo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(456, 496);
            this.Name = "TEditorConfiguracionLogotipo";
            this.Text = "Logotipo";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.BasePanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
