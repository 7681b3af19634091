/*
 * Confirmation dialog that deletes one TFacturaSerie record. The constructor loads the record by
 * id. Accepting runs the delete and a broadcast message inside a single database transaction, and
 * the dialog closes with OK only when the transaction reports no error.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace fentaNix
{
    class TBorrarFacturaSerie : TBorrarForm
    {
        /// <summary>
        /// Id given to the constructor; Actualizar reloads Serie from it.
        /// </summary>
        int ID;
        private IContainer components = null;
        private PictureBox pictureBox1;
        TFacturaSerie Serie = new TFacturaSerie();

        public TBorrarFacturaSerie(int id)
            : base()
        {
            InitializeComponent();
            SetParams(id);
        }

        private void SetParams(int id)
        {
            ID = id;
            Actualizar();
        }

        protected override void Actualizar()
        {
            TApp.SetWaitCursor();
            Serie.Select(ID);
            // Initial focus goes to the cancel button rather than the accept button.
            ActiveControl = BotonCancelar;
            TApp.RestoreCursor();
        }

        protected override void Aceptar()
        {
            TApp.SetWaitCursor();
            string msg = TApp.DB.ExecuteTransaction(Execute);
            // An empty string from ExecuteTransaction means success; any other text is shown and
            // the dialog stays open, so the user can retry or cancel.
            if (msg == "")
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show(msg);
            }
            TApp.RestoreCursor();
        }

        private void Execute()
        {
            Serie.Delete();
            // The message is sent after Delete inside the same delegate, so if Delete throws, no
            // notification is sent.
            TCommands.SendMessage(new TMessage(TMessageType.SerieFacturacionBorrada, Serie.ID));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TBorrarFacturaSerie));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(56, 17);
            this.label1.Size = new System.Drawing.Size(242, 20);
            this.label1.Text = "¿Borrar esta serie de facturación?";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(56, 37);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(56, 53);
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new System.Drawing.Point(163, 10);
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point(244, 10);
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new System.Drawing.Point(0, 85);
            this.BasePanel2.Size = new System.Drawing.Size(337, 48);
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.pictureBox1);
            this.BasePanel1.Size = new System.Drawing.Size(337, 85);
            this.BasePanel1.Controls.SetChildIndex(this.label3, 0);
            this.BasePanel1.Controls.SetChildIndex(this.label2, 0);
            this.BasePanel1.Controls.SetChildIndex(this.label1, 0);
            this.BasePanel1.Controls.SetChildIndex(this.pictureBox1, 0);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(18, 17);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            // 
            // TBorrarFacturaSerie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(337, 133);
            this.Name = "TBorrarFacturaSerie";
            this.Text = "Serie de facturación";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.BasePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
