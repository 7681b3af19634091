/*
 * The constructor loads this machine's two appearance switches into the dialog. On Accept the
 * dialog copies the switches back into Settings and saves them in one transaction. The form closes
 * only when ExecuteTransaction returns an empty error. Otherwise the error is shown and the dialog
 * stays open, so Accept can be tried again.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using fentaNix;

namespace fentaNix
{
    //**************************************************************************
    /// <summary>
    /// Edits this PC's appearance settings (table T36): alternate row colours in the lists and
    /// the data card beside them.
    /// </summary>
    internal class TEditorApariencia : TEditorForm
    {
        private IContainer components;
        private TCheckBox CheckColoresAlternos;
        private TCheckBox CheckFichaDeDatos;

        /// <summary>
        /// This machine's row, or the defaults with an empty Name when it has none yet, so Save
        /// inserts it under this machine's name.
        /// </summary>
        private TPCSettings Settings = new TPCSettings(TApp.GetMachineName());
        //**********************************************************************
        public TEditorApariencia()
        {
            InitializeComponent();
            Actualizar();
        }
        //**********************************************************************
        protected override void Actualizar()
        {
            CheckColoresAlternos.Checked = Settings.MostrarColoresAlternos;
            CheckFichaDeDatos.Checked = Settings.MostrarFichaDeDatos;
            // Focus starts on the first switch, so the keyboard works straight away.
            this.ActiveControl = CheckColoresAlternos;
        }
        //**********************************************************************
        protected override void Aceptar()
        {
            // Settings takes the new values before the transaction runs. After a failed save the
            // object still holds them, and a second Accept saves them again.
            Settings.MostrarColoresAlternos = CheckColoresAlternos.Checked;
            Settings.MostrarFichaDeDatos = CheckFichaDeDatos.Checked;
            String Error = TApp.DB.ExecuteTransaction(Execute);
            if (Error == "")
            {
                base.Aceptar();
            }
            else
            {
                MessageBox.Show(Error, "Error");
            }
        }
        //**********************************************************************
        private void Execute()
        {
            // Save runs before the message is sent. If Save throws, no AparienciaChanged message
            // goes out, and the failure comes back from ExecuteTransaction as the error text.
            Settings.Save();

            // The main window reloads TApp.PCSettings on this message before the open pages
            // apply it.
            TCommands.SendMessage(new TMessage(TMessageType.AparienciaChanged, 0));
        }
        //**********************************************************************
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //**********************************************************************
        private void InitializeComponent()
        {
            this.CheckColoresAlternos = new fentaNix.TCheckBox();
            this.CheckFichaDeDatos = new fentaNix.TCheckBox();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new System.Drawing.Point(254, 10);
            this.BotonAceptar.TabIndex = 0;
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point(335, 10);
            this.BotonCancelar.TabIndex = 1;
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new System.Drawing.Point(0, 75);
            this.BasePanel2.Size = new System.Drawing.Size(424, 48);
            this.BasePanel2.TabIndex = 1;
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.CheckFichaDeDatos);
            this.BasePanel1.Controls.Add(this.CheckColoresAlternos);
            this.BasePanel1.Size = new System.Drawing.Size(424, 75);
            this.BasePanel1.TabIndex = 0;
            // 
            // CheckColoresAlternos
            // 
            this.CheckColoresAlternos.BorderColor = System.Drawing.Color.Silver;
            this.CheckColoresAlternos.Checked = false;
            this.CheckColoresAlternos.CommentBold = true;
            this.CheckColoresAlternos.CommentItalic = false;
            this.CheckColoresAlternos.FalseColor = System.Drawing.Color.Black;
            this.CheckColoresAlternos.FalseText = "No";
            this.CheckColoresAlternos.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckColoresAlternos.ForeColor = System.Drawing.Color.Black;
            this.CheckColoresAlternos.Location = new System.Drawing.Point(12, 13);
            this.CheckColoresAlternos.Name = "CheckColoresAlternos";
            this.CheckColoresAlternos.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(200)))));
            this.CheckColoresAlternos.Size = new System.Drawing.Size(400, 24);
            this.CheckColoresAlternos.TabIndex = 0;
            this.CheckColoresAlternos.Tag = "1";
            this.CheckColoresAlternos.Text = "Mostrar colores alternos en las listas";
            this.CheckColoresAlternos.TrueColor = System.Drawing.Color.Black;
            this.CheckColoresAlternos.TrueText = "Si";
            // 
            // CheckFichaDeDatos
            // 
            this.CheckFichaDeDatos.BorderColor = System.Drawing.Color.Silver;
            this.CheckFichaDeDatos.Checked = false;
            this.CheckFichaDeDatos.CommentBold = true;
            this.CheckFichaDeDatos.CommentItalic = false;
            this.CheckFichaDeDatos.FalseColor = System.Drawing.Color.Black;
            this.CheckFichaDeDatos.FalseText = "No";
            this.CheckFichaDeDatos.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckFichaDeDatos.ForeColor = System.Drawing.Color.Black;
            this.CheckFichaDeDatos.Location = new System.Drawing.Point(12, 40);
            this.CheckFichaDeDatos.Name = "CheckFichaDeDatos";
            this.CheckFichaDeDatos.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(200)))));
            this.CheckFichaDeDatos.Size = new System.Drawing.Size(400, 24);
            this.CheckFichaDeDatos.TabIndex = 1;
            this.CheckFichaDeDatos.Tag = "1";
            this.CheckFichaDeDatos.Text = "Mostrar la ficha de datos junto a las listas";
            this.CheckFichaDeDatos.TrueColor = System.Drawing.Color.Black;
            this.CheckFichaDeDatos.TrueText = "Si";
            // 
            // TEditorApariencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 123);
            this.Name = "TEditorApariencia";
            this.Text = "Apariencia";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
