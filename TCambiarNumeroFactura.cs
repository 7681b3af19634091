/*
 * Loads one customer invoice header by id, shows its number and customer, and lets the user enter
 * a new number. Aceptar checks that the number is positive, then runs Execute inside
 * TApp.DB.ExecuteTransaction. Execute writes the number through Cabecera.CambiarNumero and sends a
 * FacturaOutModificada message carrying the invoice id, so forms that handle that message learn of
 * the change.
 */
using System;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Changes the number of one invoice. Only the number is written; series, suffix and date stay
    /// as they are.
    /// </summary>
    internal class TCambiarNumeroFactura : TEditorForm
    {
        /// <summary>
        /// Set once by SetParams; Actualizar reloads Cabecera from it.
        /// </summary>
        private int ID;
        private TFacturaOutCabecera Cabecera = new TFacturaOutCabecera();

        private System.ComponentModel.IContainer components;
        private Label LabelFactura;
        private TLabel tLabel1;
        private TEdit EditNumero;

        public TCambiarNumeroFactura(int id)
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

            LabelFactura.Text = "Fra. " + Cabecera.GetNumeroString() + " (" + Cabecera.ClienteNombre + ")";
            // The box starts with the current number, e.g. 125, which the user overwrites.
            EditNumero.Text = Cabecera.Numero.ToString();

            ActiveControl = EditNumero;

            TApp.RestoreCursor();
        }

        protected override void Aceptar()
        {
            TApp.SetWaitCursor();

            // Zero is how an invoice without a number is stored, so it cannot be chosen here.
            if (EditNumero.ToInt() <= 0)
            {
                MessageBox.Show("El número de la factura debe ser mayor que cero", "Error de validación");
            }
            else
            {
                // An empty string means the transaction succeeded; otherwise the error is shown
                // and the dialog stays open.
                string error = TApp.DB.ExecuteTransaction(Execute);
                if (error == "")
                {
                    // base.Aceptar runs only after a successful transaction; on error the typed
                    // number stays in the box for correction.
                    base.Aceptar();
                }
                else
                {
                    MessageBox.Show(error, "Error");
                }
            }

            TApp.RestoreCursor();
        }

        private void Execute()
        {
            Cabecera.CambiarNumero(EditNumero.ToInt());
            // Sent from inside the transaction callback, after CambiarNumero has written the new
            // number.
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
            this.LabelFactura = new System.Windows.Forms.Label();
            this.tLabel1 = new fentaNix.TLabel();
            this.EditNumero = new fentaNix.TEdit();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new System.Drawing.Point(149, 10);
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point(230, 10);
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new System.Drawing.Point(0, 80);
            this.BasePanel2.Size = new System.Drawing.Size(319, 48);
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.LabelFactura);
            this.BasePanel1.Controls.Add(this.tLabel1);
            this.BasePanel1.Controls.Add(this.EditNumero);
            this.BasePanel1.Size = new System.Drawing.Size(319, 80);
            // 
            // LabelFactura
            // 
            this.LabelFactura.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelFactura.Location = new System.Drawing.Point(13, 14);
            this.LabelFactura.Name = "LabelFactura";
            this.LabelFactura.Size = new System.Drawing.Size(292, 18);
            this.LabelFactura.TabIndex = 62;
            // 
            // tLabel1
            // 
            this.tLabel1.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel1.Location = new System.Drawing.Point(13, 42);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(130, 24);
            this.tLabel1.TabIndex = 61;
            this.tLabel1.TabStop = false;
            this.tLabel1.Text = "Nuevo número";
            // 
            // EditNumero
            // 
            this.EditNumero.BackColor = System.Drawing.Color.White;
            this.EditNumero.BorderColor = System.Drawing.Color.Silver;
            this.EditNumero.DataType = TEdit.TDataType.Integer;
            this.EditNumero.FocusedBackColor = System.Drawing.Color.FromArgb(255, 255, 200);
            this.EditNumero.ForeColor = System.Drawing.Color.Black;
            this.EditNumero.Location = new System.Drawing.Point(149, 42);
            this.EditNumero.MaxLength = 9;
            this.EditNumero.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditNumero.Name = "EditNumero";
            this.EditNumero.Size = new System.Drawing.Size(156, 24);
            this.EditNumero.TabIndex = 60;
            this.EditNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TCambiarNumeroFactura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(319, 128);
            this.Name = "TCambiarNumeroFactura";
            this.Text = "Cambiar el número de la factura";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
