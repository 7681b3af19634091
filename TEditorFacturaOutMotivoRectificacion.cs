/*
 * Single-field editor for the rectification reason of a TFacturaOutCabecera. Actualizar loads the
 * header by id and copies MotivoRectificacion into a multiline box limited to 250 characters.
 * Aceptar assigns the header from the box, then runs UpdateMotivoRectificacion and a
 * FacturaOutModificada broadcast in one transaction, closing only when no error text is returned.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace fentaNix
{
    class TEditorFacturaOutMotivoRectificacion : TEditorForm
    {
        /// <summary>
        /// Header id given to the constructor and reused by Actualizar.
        /// </summary>
        int ID;
        private IContainer components;

        TFacturaOutCabecera Factura = new TFacturaOutCabecera();
        private TEdit EditMotivo;

        public TEditorFacturaOutMotivoRectificacion(int id)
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
            Factura.Select(ID);
            EditMotivo.Text = Factura.MotivoRectificacion;
            ActiveControl = EditMotivo;
            TApp.RestoreCursor();
        }

        protected override void Aceptar()
        {
            TApp.SetWaitCursor();
            // The value is assigned before the transaction starts, so the in-memory header keeps
            // it even when the transaction fails and the dialog stays open.
            Factura.MotivoRectificacion = EditMotivo.ToString();

            string msg = TApp.DB.ExecuteTransaction(Execute);
            if (msg == "")
            {
                base.Aceptar();
            }
            else
            {
                MessageBox.Show(msg, "Error");
            }
            TApp.RestoreCursor();
        }

        private void Execute()
        {
            Factura.UpdateMotivoRectificacion();
            // Sent after the update in the same transaction delegate; listeners receive the
            // invoice header's id.
            TCommands.SendMessage(new TMessage(TMessageType.FacturaOutModificada, Factura.ID));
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
            this.EditMotivo = new fentaNix.TEdit();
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
            this.BasePanel1.Controls.Add(this.EditMotivo);
            this.BasePanel1.Size = new System.Drawing.Size(503, 169);
            this.BasePanel1.TabIndex = 0;
            // 
            // EditMotivo
            // 
            this.EditMotivo.BackColor = System.Drawing.Color.White;
            this.EditMotivo.BorderColor = System.Drawing.Color.Silver;
            this.EditMotivo.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditMotivo.Comment = "";
            this.EditMotivo.CommentBold = true;
            this.EditMotivo.CommentColor = System.Drawing.Color.Gray;
            this.EditMotivo.CommentItalic = false;
            this.EditMotivo.CommentWidth = 0;
            this.EditMotivo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditMotivo.DataType = fentaNix.TEdit.TDataType.String;
            this.EditMotivo.Decimals = 0;
            this.EditMotivo.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditMotivo.ForeColor = System.Drawing.Color.Black;
            this.EditMotivo.Location = new System.Drawing.Point(11, 11);
            this.EditMotivo.MaxLength = 250;
            this.EditMotivo.MinimumSize = new System.Drawing.Size(0, 34);
            this.EditMotivo.Multiline = true;
            this.EditMotivo.Name = "EditMotivo";
            this.EditMotivo.PermitirNegativos = true;
            this.EditMotivo.ReadOnly = false;
            this.EditMotivo.Size = new System.Drawing.Size(480, 147);
            this.EditMotivo.TabIndex = 0;
            this.EditMotivo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditMotivo.UseDecimalSeparator = true;
            this.EditMotivo.UseSystemPasswordChar = false;
            // 
            // TEditorFacturaMotivoRectificacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(503, 217);
            this.Name = "TEditorFacturaMotivoRectificacion";
            this.Text = "Motivo de la rectificación";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
