/*
 * Dialog that sets how much of a client's provision balance is applied to one outgoing invoice.
 * The constructor loads the invoice header through Actualizar, which computes the ceiling Maximo
 * and fills the amount box. Aceptar runs ValidarDatos, which copies the typed amount into the
 * shared Cabecera, and only if it passes runs Execute inside a database transaction. Execute
 * stores the header's provision, refreshes the client and the invoice, and then broadcasts change
 * messages.
 */
using System;
using System.Windows.Forms;

namespace fentaNix
{
    class TAplicarProvisionToFactura:TEditorForm
    {
        public TAplicarProvisionToFactura(int id)
        {
            InitializeComponent();
            SetParams(id);
        }

        private int ID;
        /// <summary>
        /// Upper bound for the amount, set in Actualizar and checked in ValidarDatos.
        /// </summary>
        private decimal Maximo;

        private TFacturaOutCabecera Cabecera = new TFacturaOutCabecera();

        #region Inicio
        /// <summary>
        /// Determina los parámetros del editor
        /// </summary>
        /// <param name="id">ID de la factura</param>
        private void SetParams(int id)
        {
            this.ID = id;

            Actualizar();
        }
        #endregion

        #region Actualización
        protected override void Actualizar()
        {
            TApp.SetWaitCursor();

            this.Cabecera.Select(this.ID);

            // The amount already applied to this invoice is added back because it can be
            // reapplied; for example, 30 already on the invoice plus a client balance of 70 gives
            // a ceiling of 100.
            this.Maximo = this.Cabecera.ImporteProvision + (new TCliente(this.Cabecera.ClienteID)).SaldoProvisiones;
            
            // A ceiling of zero or less shows a text instead of an amount.
            this.LabelDisponible.Text = this.Maximo>0 ? TMonedaManager.AsMonedaString(this.Maximo) : "No hay provisión";
            this.EditCantidad.Text = this.Cabecera.ImporteProvision.ToString(); 
            
            this.ActiveControl = this.EditCantidad;

            TApp.RestoreCursor();
        }
        #endregion

        #region Aceptar
        protected override void Aceptar()
        {
            TApp.SetWaitCursor();

            if (ValidarDatos())
            {
                // ExecuteTransaction returns an empty string on success; any other text is the
                // error shown below, and the dialog stays open.
                string s = TApp.DB.ExecuteTransaction(Execute);

                if (s == "")
                {
                    base.Aceptar();
                }
                else
                {
                    MessageBox.Show(s, "Error");
                }
            }

            TApp.RestoreCursor();

        }

        private bool ValidarDatos()
        {
            // The amount is written into Cabecera before the checks, so Execute saves exactly the
            // value that was validated.
            this.Cabecera.ImporteProvision = this.EditCantidad.ToDecimal();
  
            string s = "";

            if (this.Cabecera.ImporteProvision > this.Maximo)
            {
                s += "La cantidad es mayor a la provisión disponible";
            }
            if (this.Cabecera.ImporteProvision < 0)
            {
                s += "La cantidad no puede ser inferior a cero";
            }

            if (s != "")
            {
                MessageBox.Show(s, "Error de validación");
            }

            return s == "";
        }

        private void Execute()
        {
            // The invoice's provision is stored first, then the client's balance and the invoice
            // header are refreshed after it, all inside the transaction opened by Aceptar.
            this.Cabecera.UpdateProvision();
            (new TCliente(this.Cabecera.ClienteID)).UpdateSaldoProvisiones();
            (new TFacturaOut(this.Cabecera.ID)).UpdateCabecera();

            // Two messages go out, one keyed by the invoice ID and one by the client ID, so
            // listeners for either can reload.
            TCommands.SendMessage(new TMessage(TMessageType.FacturaOutModificada, this.Cabecera.ID));
            TCommands.SendMessage(new TMessage(TMessageType.ProvisionModificada, this.Cabecera.ClienteID));
        }
        #endregion

        #region Diseño
        private System.ComponentModel.IContainer components;
        private TEdit EditCantidad;
        private TLabel tLabel2;
        private TLabel tLabel1;
        private TBoxLabel LabelDisponible;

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
            this.EditCantidad = new TEdit();
            this.tLabel1 = new TLabel();
            this.tLabel2 = new TLabel();
            this.LabelDisponible = new TBoxLabel();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new System.Drawing.Point(93, 10);
            this.BotonAceptar.TabIndex = 0;
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point(174, 10);
            this.BotonCancelar.TabIndex = 1;
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new System.Drawing.Point(0, 78);
            this.BasePanel2.Size = new System.Drawing.Size(264, 48);
            this.BasePanel2.TabIndex = 1;
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.LabelDisponible);
            this.BasePanel1.Controls.Add(this.tLabel2);
            this.BasePanel1.Controls.Add(this.tLabel1);
            this.BasePanel1.Controls.Add(this.EditCantidad);
            this.BasePanel1.Size = new System.Drawing.Size(264, 78);
            this.BasePanel1.TabIndex = 0;
            // 
            // EditCantidad
            // 
            this.EditCantidad.BackColor = System.Drawing.Color.White;
            this.EditCantidad.BorderColor = System.Drawing.Color.Silver;
            this.EditCantidad.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditCantidad.Comment = "";
            this.EditCantidad.CommentBold = true;
            this.EditCantidad.CommentColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.EditCantidad.CommentItalic = false;
            this.EditCantidad.CommentWidth = 0;
            this.EditCantidad.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditCantidad.DataType = TEdit.TDataType.Decimal;
            this.EditCantidad.Decimals = 2;
            this.EditCantidad.FocusedBackColor = System.Drawing.Color.FromArgb(255, 255, 200);
            this.EditCantidad.ForeColor = System.Drawing.Color.Black;
            this.EditCantidad.Location = new System.Drawing.Point(93, 41);
            this.EditCantidad.MaxLength = 80;
            this.EditCantidad.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditCantidad.Multiline = false;
            this.EditCantidad.Name = "EditCantidad";
            this.EditCantidad.PermitirNegativos = true;
            this.EditCantidad.ReadOnly = false;
            this.EditCantidad.Size = new System.Drawing.Size(156, 24);
            this.EditCantidad.TabIndex = 0;
            this.EditCantidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditCantidad.UseDecimalSeparator = true;
            this.EditCantidad.UseSystemPasswordChar = false;
            // 
            // tLabel1
            // 
            this.tLabel1.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel1.Location = new System.Drawing.Point(12, 41);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(75, 24);
            this.tLabel1.TabIndex = 3;
            this.tLabel1.TabStop = false;
            this.tLabel1.Text = "Aplicar";
            // 
            // tLabel2
            // 
            this.tLabel2.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel2.Location = new System.Drawing.Point(12, 14);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(75, 24);
            this.tLabel2.TabIndex = 4;
            this.tLabel2.TabStop = false;
            this.tLabel2.Text = "Disponible";
            // 
            // LabelDisponible
            // 
            this.LabelDisponible.BackColor = System.Drawing.Color.LightYellow;
            this.LabelDisponible.BorderColor = System.Drawing.Color.Silver;
            this.LabelDisponible.BorderDotSeparation = 1;
            this.LabelDisponible.BorderDotted = false;
            this.LabelDisponible.BorderVisible = true;
            this.LabelDisponible.Comment = "";
            this.LabelDisponible.CommentBold = true;
            this.LabelDisponible.CommentColor = System.Drawing.Color.Black;
            this.LabelDisponible.CommentItalic = false;
            this.LabelDisponible.Location = new System.Drawing.Point(93, 14);
            this.LabelDisponible.Name = "LabelDisponible";
            this.LabelDisponible.Size = new System.Drawing.Size(156, 24);
            this.LabelDisponible.TabIndex = 13;
            this.LabelDisponible.TabStop = false;
            this.LabelDisponible.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // TAplicarProvisionToFactura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(264, 126);
            this.Name = "TAplicarProvisionToFactura";
            this.Text = "Aplicar provisión";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
