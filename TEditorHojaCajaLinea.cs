/*
 * Dialog that creates or edits one line of a cash sheet, holding an inflow or an outflow amount
 * with a concept. The id is the line when editing and the parent sheet when creating. Actualizar
 * either initializes a blank line tied to that sheet or loads the existing line, then maps its two
 * amount columns onto a type choice and a single amount box. On accept, ValidarDatos maps them
 * back into the shared Linea, and Execute saves it inside a transaction and announces the sheet
 * change.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace fentaNix
{
    class TEditorHojaCajaLinea:TEditorForm
    {
        public TEditorHojaCajaLinea(int id, bool nuevo)
        {
            InitializeComponent();
            SetParams(id, nuevo);
        }

        #region Variables
        private int ID;
        /// <summary>
        /// Overwritten by SetParams before any use.
        /// </summary>
        private bool Nuevo=true;

        private THojaCajaLinea Linea = new THojaCajaLinea();
        #endregion

        #region Inicio
        /// <summary>
        /// Determina los parámetros del editor
        /// </summary>
        /// <param name="id">ID de la línea, o de la hoja de caja si se trata de un alta</param>
        /// <param name="nuevo">True si se trata de un alta, False de una modificación</param>
        private void SetParams(int id, bool nuevo)
        {
            this.ID = id;
            this.Nuevo = nuevo;

            this.Actualizar();
        }
        #endregion

        #region Actualización
        protected override void Actualizar()
        {
            TApp.SetWaitCursor();

            if (this.Nuevo)
            {
                this.Text = "Nueva linea";

                this.Linea.Inicializar();
                // A new line is tied to its parent sheet here, because the id passed in is the
                // sheet's and not the line's.
                this.Linea.HojaID = this.ID;
            }
            else
            {
                this.Text = "Modificar linea";

                this.Linea.Select(ID);
            }

            // A line with any outflow counts as type 1 (Salida), otherwise as type 0 (Entrada).
            // For example, Entradas 50 with Salidas 0 gives type 0 and amount 50, while Salidas 20
            // gives type 1 and amount 20.
            int tipo = this.Linea.Salidas==0?0:1;
            decimal importe = tipo == 0 ? this.Linea.Entradas : this.Linea.Salidas;

            // Index 0 and 1 match the combo items Entrada and Salida.
            this.ComboTipo.SelectedIndex = tipo;
            this.EditConcepto.Text = this.Linea.Concepto;
            this.EditImporte.Text = importe.ToString();

            this.ActiveControl = this.ComboTipo;

            TApp.RestoreCursor();
        }
        #endregion

        #region Aceptar
        protected override void Aceptar()
        {
            TApp.SetWaitCursor();

            if (ValidarDatos())
            {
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
            int tipo = this.ComboTipo.SelectedIndex;
            decimal importe = this.EditImporte.ToDecimal();

            this.Linea.Concepto = this.EditConcepto.ToString();

            // Only the chosen column gets the amount and the other is set to zero, so a line never
            // carries both. Any index other than 0, including -1 when nothing is selected, stores
            // the amount as an outflow.
            if (tipo == 0)
            {
                this.Linea.Entradas = importe;
                this.Linea.Salidas = 0;
            }
            else
            {
                this.Linea.Entradas = 0;
                this.Linea.Salidas = importe;
            }

            string s = "";

            if (this.Linea.Concepto == "")
            {
                s += "Falta el concepto\n";
            }

            // Only zero is rejected; the box allows negative amounts, and they pass this check.
            if (importe == 0)
            {
                s += "Falta el importe\n";
            }

            if (s != "")
            {
                MessageBox.Show(s, "Error de validación");
            }

            return s == "";
        }

        private void Execute()
        {
            // Save decides between insert and update inside THojaCajaLinea; the message carries
            // HojaID so views of the parent sheet can reload.
            this.Linea.Save();

            TCommands.SendMessage(new TMessage(TMessageType.HOJACAJA_MODIFICADA, this.Linea.HojaID));
        }
        #endregion

        #region Diseño
        private System.ComponentModel.IContainer components;
        private TLabel tLabel1;
        private TLabel tLabel3;
        private TLabel tLabel2;
        private TEdit EditImporte;
        private TEdit EditConcepto;
        private TComboBox ComboTipo;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TEditorHojaCajaLinea));
            this.tLabel1 = new TLabel();
            this.tLabel2 = new TLabel();
            this.tLabel3 = new TLabel();
            this.EditConcepto = new TEdit();
            this.EditImporte = new TEdit();
            this.ComboTipo = new TComboBox();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new System.Drawing.Point(215, 10);
            this.BotonAceptar.TabIndex = 0;
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point(296, 10);
            this.BotonCancelar.TabIndex = 1;
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new System.Drawing.Point(0, 107);
            this.BasePanel2.Size = new System.Drawing.Size(385, 48);
            this.BasePanel2.TabIndex = 1;
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.ComboTipo);
            this.BasePanel1.Controls.Add(this.EditImporte);
            this.BasePanel1.Controls.Add(this.EditConcepto);
            this.BasePanel1.Controls.Add(this.tLabel3);
            this.BasePanel1.Controls.Add(this.tLabel2);
            this.BasePanel1.Controls.Add(this.tLabel1);
            this.BasePanel1.Size = new System.Drawing.Size(385, 107);
            this.BasePanel1.TabIndex = 0;
            // 
            // tLabel1
            // 
            this.tLabel1.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel1.Location = new System.Drawing.Point(10, 41);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(75, 24);
            this.tLabel1.TabIndex = 0;
            this.tLabel1.TabStop = false;
            this.tLabel1.Text = "Concepto";
            // 
            // tLabel2
            // 
            this.tLabel2.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel2.Location = new System.Drawing.Point(10, 68);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(75, 24);
            this.tLabel2.TabIndex = 1;
            this.tLabel2.TabStop = false;
            this.tLabel2.Text = "Importe";
            // 
            // tLabel3
            // 
            this.tLabel3.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel3.Location = new System.Drawing.Point(10, 14);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new System.Drawing.Size(75, 24);
            this.tLabel3.TabIndex = 2;
            this.tLabel3.TabStop = false;
            this.tLabel3.Text = "Tipo";
            // 
            // EditConcepto
            // 
            this.EditConcepto.BackColor = System.Drawing.Color.White;
            this.EditConcepto.BorderColor = System.Drawing.Color.Silver;
            this.EditConcepto.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditConcepto.Comment = "";
            this.EditConcepto.CommentBold = true;
            this.EditConcepto.CommentColor = System.Drawing.Color.Black;
            this.EditConcepto.CommentItalic = false;
            this.EditConcepto.CommentWidth = 0;
            this.EditConcepto.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditConcepto.DataType = TEdit.TDataType.String;
            this.EditConcepto.Decimals = 2;
            this.EditConcepto.FocusedBackColor = System.Drawing.Color.FromArgb(255, 255, 200);
            this.EditConcepto.ForeColor = System.Drawing.Color.Black;
            this.EditConcepto.Location = new System.Drawing.Point(91, 41);
            this.EditConcepto.MaxLength = 250;
            this.EditConcepto.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditConcepto.Multiline = false;
            this.EditConcepto.Name = "EditConcepto";
            this.EditConcepto.PermitirNegativos = true;
            this.EditConcepto.ReadOnly = false;
            this.EditConcepto.Size = new System.Drawing.Size(280, 24);
            this.EditConcepto.TabIndex = 1;
            this.EditConcepto.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditConcepto.UseDecimalSeparator = true;
            this.EditConcepto.UseSystemPasswordChar = false;
            // 
            // EditImporte
            // 
            this.EditImporte.BackColor = System.Drawing.Color.White;
            this.EditImporte.BorderColor = System.Drawing.Color.Silver;
            this.EditImporte.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditImporte.Comment = "";
            this.EditImporte.CommentBold = true;
            this.EditImporte.CommentColor = System.Drawing.Color.Black;
            this.EditImporte.CommentItalic = false;
            this.EditImporte.CommentWidth = 0;
            this.EditImporte.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditImporte.DataType = TEdit.TDataType.Decimal;
            this.EditImporte.Decimals = 2;
            this.EditImporte.FocusedBackColor = System.Drawing.Color.FromArgb(255, 255, 200);
            this.EditImporte.ForeColor = System.Drawing.Color.Black;
            this.EditImporte.Location = new System.Drawing.Point(91, 68);
            this.EditImporte.MaxLength = 30;
            this.EditImporte.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditImporte.Multiline = false;
            this.EditImporte.Name = "EditImporte";
            this.EditImporte.PermitirNegativos = true;
            this.EditImporte.ReadOnly = false;
            this.EditImporte.Size = new System.Drawing.Size(280, 24);
            this.EditImporte.TabIndex = 2;
            this.EditImporte.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditImporte.UseDecimalSeparator = true;
            this.EditImporte.UseSystemPasswordChar = false;
            // 
            // ComboTipo
            // 
            this.ComboTipo.ActiveBackColor = System.Drawing.Color.FromArgb(255, 255, 200);
            this.ComboTipo.AllowDeleteKey = true;
            this.ComboTipo.BackColor = System.Drawing.Color.White;
            this.ComboTipo.BorderColor = System.Drawing.Color.Silver;
            this.ComboTipo.Comment = "";
            this.ComboTipo.CommentBold = true;
            this.ComboTipo.CommentForeColor = System.Drawing.Color.Black;
            this.ComboTipo.CommentItalic = false;
            this.ComboTipo.CommentWidth = 0;
            this.ComboTipo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ComboTipo.ForeColor = System.Drawing.Color.Black;
            this.ComboTipo.Image = ((System.Drawing.Bitmap)(resources.GetObject("ComboTipo.Image")));
            this.ComboTipo.Items = new string[] {
        "Entrada",
        "Salida"};
            this.ComboTipo.Location = new System.Drawing.Point(91, 14);
            this.ComboTipo.Name = "ComboTipo";
            this.ComboTipo.NullColor = System.Drawing.Color.Gray;
            this.ComboTipo.NullText = "Seleccione un elemento";
            this.ComboTipo.SelectedIndex = -1;
            this.ComboTipo.Size = new System.Drawing.Size(280, 24);
            this.ComboTipo.TabIndex = 0;
            this.ComboTipo.Text = "Seleccione un elemento";
            // 
            // TEditorHojaCajaLinea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(385, 155);
            this.Name = "TEditorHojaCajaLinea";
            this.Text = "TEditorHojaCajaLinea";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
