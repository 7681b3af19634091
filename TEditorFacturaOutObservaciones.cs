/*
 * Single-field editor for a TFacturaOutCabecera's Observaciones. Actualizar loads the header by id
 * and fills a multiline box limited to 250 characters. Aceptar assigns the header from the box,
 * then runs UpdateObservaciones and a FacturaOutModificada broadcast in one transaction. The form
 * closes through base.Aceptar only when ExecuteTransaction returns empty text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace fentaNix
{
    class TEditorFacturaOutObservaciones : TEditorForm
    {
        /// <summary>
        /// Header id given to the constructor and reused by Actualizar.
        /// </summary>
        int ID;
        private IContainer components;

        TFacturaOutCabecera Cabecera = new TFacturaOutCabecera();
        private TEdit EditObservaciones;

        public TEditorFacturaOutObservaciones(int id)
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
            Cabecera.Select(ID);
            EditObservaciones.Text = Cabecera.Observaciones;
            ActiveControl = EditObservaciones;
            TApp.RestoreCursor();
        }

        protected override void Aceptar()
        {
            TApp.SetWaitCursor();
            // This assignment happens outside the transaction, so a failed save still leaves the
            // new value on Cabecera.
            Cabecera.Observaciones = EditObservaciones.ToString();
            string msg = TApp.DB.ExecuteTransaction(Execute);
            if (msg == "")
            {
                base.Aceptar();
            }
            else
            {
                MessageBox.Show(msg);
            }
            TApp.RestoreCursor();
        }

        private void Execute()
        {
            Cabecera.UpdateObservaciones();
            // Reached only if UpdateObservaciones did not throw; the message identifies the header
            // that changed.
            TCommands.SendMessage(new TMessage(TMessageType.FacturaOutModificada, Cabecera.ID));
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TEditorFacturaOutObservaciones));
            this.EditObservaciones = new fentaNix.TEdit();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new System.Drawing.Point(335, 10);
            this.BotonAceptar.TabIndex = 0;
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point(416, 10);
            this.BotonCancelar.TabIndex = 1;
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new System.Drawing.Point(0, 169);
            this.BasePanel2.Size = new System.Drawing.Size(503, 48);
            this.BasePanel2.TabIndex = 1;
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.EditObservaciones);
            this.BasePanel1.Size = new System.Drawing.Size(503, 169);
            this.BasePanel1.TabIndex = 0;
            // 
            // EditObservaciones
            // 
            this.EditObservaciones.BackColor = System.Drawing.Color.White;
            this.EditObservaciones.BorderColor = System.Drawing.Color.Silver;
            this.EditObservaciones.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditObservaciones.Comment = "";
            this.EditObservaciones.CommentBold = true;
            this.EditObservaciones.CommentColor = System.Drawing.Color.Gray;
            this.EditObservaciones.CommentItalic = false;
            this.EditObservaciones.CommentWidth = 0;
            this.EditObservaciones.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditObservaciones.DataType = fentaNix.TEdit.TDataType.String;
            this.EditObservaciones.Decimals = 0;
            this.EditObservaciones.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditObservaciones.ForeColor = System.Drawing.Color.Black;
            this.EditObservaciones.Location = new System.Drawing.Point(11, 11);
            this.EditObservaciones.MaxLength = 250;
            this.EditObservaciones.MinimumSize = new System.Drawing.Size(0, 34);
            this.EditObservaciones.Multiline = true;
            this.EditObservaciones.Name = "EditObservaciones";
            this.EditObservaciones.PermitirNegativos = true;
            this.EditObservaciones.ReadOnly = false;
            this.EditObservaciones.Size = new System.Drawing.Size(480, 147);
            this.EditObservaciones.TabIndex = 0;
            this.EditObservaciones.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditObservaciones.UseDecimalSeparator = true;
            this.EditObservaciones.UseSystemPasswordChar = false;
            // 
            // TEditorFacturaOutObservaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(503, 217);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TEditorFacturaObservaciones";
            this.Text = "Observaciones";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
