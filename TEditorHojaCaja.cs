/*
 * Creates or edits a single cash sheet in a dialog. Actualizar reloads the latest stored sheet
 * into HojaPrevia on every refresh, and for a new sheet it derives the date and opening balance
 * from it. ValidarDatos copies the two fields back into HojaCaja and checks them against
 * HojaPrevia. Aceptar runs Execute inside a database transaction, which saves the sheet and
 * broadcasts a created or modified message. HojaPrevia and HojaCaja are shared across these steps,
 * so Aceptar relies on Actualizar having run first, which the constructor ensures.
 */
using System;
using System.Windows.Forms;

namespace fentaNix
{
    #region TEditorHojaCaja
    /// <summary>
    /// Dialog that creates (id 0) or edits a cash sheet; the last stored sheet, HojaPrevia, sets
    /// the defaults and the date rule.
    /// </summary>
    internal class TEditorHojaCaja : TEditorForm
    {
        /// <summary>
        /// 0 means a new sheet; any other value is the ID of the sheet to edit.
        /// </summary>
        int ID;
        /// <summary>
        /// Reloaded on each Actualizar, so validation compares against the last sheet as of the
        /// latest refresh.
        /// </summary>
        THojaCaja HojaPrevia = new THojaCaja();
        THojaCaja HojaCaja = new THojaCaja();

        private System.ComponentModel.IContainer components = null;
        private TLabel tLabel1;
        private TLabel tLabel2;
        private TEdit EditSaldoInicial;
        private TEdit EditFecha;
        private System.Windows.Forms.Label label1;

        #region Administracion
        public TEditorHojaCaja(int id)
        {
            InitializeComponent();
            // Comes after InitializeComponent because Actualizar writes to EditFecha and
            // EditSaldoInicial.
            SetParams(id);
        }

        private void SetParams(int id)
        {
            ID = id;
            Actualizar();
        }
        #endregion

        #region Internas
        protected override void Actualizar()
        {
            TApp.SetWaitCursor();
            HojaPrevia.SelectLast();
            // The opening balance can be typed only while HojaPrevia is still new after
            // SelectLast; otherwise the field is locked, in edit mode too.
            EditSaldoInicial.Enabled = HojaPrevia.IsNew();

            if (ID == 0)
            {
                Text = "Nueva hoja de caja";
                HojaCaja.Inicializar();
                // Defaults to today, or to the day after the last sheet if that is today or later:
                // a last sheet dated today gives tomorrow, one dated last week gives today.
                HojaCaja.Fecha = HojaPrevia.Fecha >= DateTime.Today ?
                    HojaPrevia.Fecha.AddDays(1.0) :
                    DateTime.Today;
                // The previous closing balance carries forward as the new opening balance.
                HojaCaja.SaldoInicial = HojaPrevia.SaldoFinal;
            }
            else
            {
                Text = "Modificar hoja de caja";
                // In edit mode the stored values are shown, and HojaPrevia only affects whether
                // the balance field is enabled.
                HojaCaja.Select(ID);
            }

            EditFecha.Text = TApp.AsString(HojaCaja.Fecha);
            EditSaldoInicial.Text = HojaCaja.SaldoInicial.ToString();
            ActiveControl = EditFecha;
            TApp.RestoreCursor();
        }

        private bool ValidarDatos()
        {
            // Typed values overwrite the loaded ones before any check, so HojaCaja keeps them even
            // when validation fails.
            HojaCaja.Fecha = EditFecha.ToDateTime();
            HojaCaja.SaldoInicial = EditSaldoInicial.ToDecimal();

            string msg = "";
            // A MinValue date is reported as a missing date.
            if (HojaCaja.Fecha == DateTime.MinValue) msg += "Falta la fecha\n";

            // Only new sheets run Exists, and a hit is reported as a sheet already existing on
            // this date.
            if (ID == 0 && HojaCaja.Exists()) msg += "Ya existe una hoja de caja con esta fecha\n";

            // New sheets only: the date must be strictly after the last sheet's, so the same date
            // is rejected too; edits skip this and the Exists check.
            if (ID == 0 && !HojaPrevia.IsNew() && HojaCaja.Fecha <= HojaPrevia.Fecha)
                msg += "La fecha de la nueva hoja de caja no puede ser anterior a la de la última hoja existente\n";

            if (msg != "")
                MessageBox.Show(msg);

            // True only when no message was built.
            return msg == "";
        }

        protected override void Aceptar()
        {
            TApp.SetWaitCursor();
            if (ValidarDatos())
            {
                string msg = TApp.DB.ExecuteTransaction(Execute);
                if (msg == "")
                    base.Aceptar();
                else
                    MessageBox.Show(msg, "Error");
            }
            TApp.RestoreCursor();
        }

        private void Execute()
        {
            HojaCaja.Save();
            // The type follows ID, so a new sheet sends HOJACAJA_CREADA with the ID HojaCaja holds
            // after Save.
            TCommands.SendMessage(new TMessage(ID == 0 ?
                TMessageType.HOJACAJA_CREADA : TMessageType.HOJACAJA_MODIFICADA, HojaCaja.ID));
        }
        #endregion

        #region Codigo generado automaticamente
        /// <summary>
        /// Disposes the designer container only when disposing is true, then calls the base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout; EditFecha takes dates and EditSaldoInicial takes decimals with 2
        /// places.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TEditorHojaCaja));
            this.tLabel1 = new TLabel();
            this.tLabel2 = new TLabel();
            this.EditFecha = new TEdit();
            this.EditSaldoInicial = new TEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new System.Drawing.Point(163, 10);
            this.BotonAceptar.TabIndex = 0;
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point(244, 10);
            this.BotonCancelar.TabIndex = 1;
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new System.Drawing.Point(0, 138);
            this.BasePanel2.Size = new System.Drawing.Size(332, 48);
            this.BasePanel2.TabIndex = 1;
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.label1);
            this.BasePanel1.Controls.Add(this.EditSaldoInicial);
            this.BasePanel1.Controls.Add(this.EditFecha);
            this.BasePanel1.Controls.Add(this.tLabel2);
            this.BasePanel1.Controls.Add(this.tLabel1);
            this.BasePanel1.Size = new System.Drawing.Size(332, 138);
            this.BasePanel1.TabIndex = 0;
            // 
            // tLabel1
            // 
            this.tLabel1.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel1.Location = new System.Drawing.Point(16, 71);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(141, 24);
            this.tLabel1.TabIndex = 0;
            this.tLabel1.TabStop = false;
            this.tLabel1.Text = "Fecha";
            // 
            // tLabel2
            // 
            this.tLabel2.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel2.Location = new System.Drawing.Point(16, 98);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(141, 24);
            this.tLabel2.TabIndex = 1;
            this.tLabel2.TabStop = false;
            this.tLabel2.Text = "Saldo inicial";
            // 
            // EditFecha
            // 
            this.EditFecha.BackColor = System.Drawing.Color.White;
            this.EditFecha.BorderColor = System.Drawing.Color.Silver;
            this.EditFecha.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditFecha.Comment = "";
            this.EditFecha.CommentBold = true;
            this.EditFecha.CommentColor = System.Drawing.Color.Black;
            this.EditFecha.CommentItalic = false;
            this.EditFecha.CommentWidth = 0;
            this.EditFecha.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditFecha.DataType = TEdit.TDataType.Date;
            this.EditFecha.Decimals = 2;
            this.EditFecha.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditFecha.ForeColor = System.Drawing.Color.Black;
            this.EditFecha.Location = new System.Drawing.Point(163, 71);
            this.EditFecha.MaxLength = 80;
            this.EditFecha.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditFecha.Multiline = false;
            this.EditFecha.Name = "EditFecha";
            this.EditFecha.PermitirNegativos = true;
            this.EditFecha.ReadOnly = false;
            this.EditFecha.Size = new System.Drawing.Size(156, 24);
            this.EditFecha.TabIndex = 0;
            this.EditFecha.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditFecha.UseDecimalSeparator = true;
            this.EditFecha.UseSystemPasswordChar = false;
            // 
            // EditSaldoInicial
            // 
            this.EditSaldoInicial.BackColor = System.Drawing.Color.White;
            this.EditSaldoInicial.BorderColor = System.Drawing.Color.Silver;
            this.EditSaldoInicial.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditSaldoInicial.Comment = "";
            this.EditSaldoInicial.CommentBold = true;
            this.EditSaldoInicial.CommentColor = System.Drawing.Color.Black;
            this.EditSaldoInicial.CommentItalic = false;
            this.EditSaldoInicial.CommentWidth = 0;
            this.EditSaldoInicial.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditSaldoInicial.DataType = TEdit.TDataType.Decimal;
            this.EditSaldoInicial.Decimals = 2;
            this.EditSaldoInicial.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditSaldoInicial.ForeColor = System.Drawing.Color.Black;
            this.EditSaldoInicial.Location = new System.Drawing.Point(163, 98);
            this.EditSaldoInicial.MaxLength = 80;
            this.EditSaldoInicial.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditSaldoInicial.Multiline = false;
            this.EditSaldoInicial.Name = "EditSaldoInicial";
            this.EditSaldoInicial.PermitirNegativos = true;
            this.EditSaldoInicial.ReadOnly = false;
            this.EditSaldoInicial.Size = new System.Drawing.Size(156, 24);
            this.EditSaldoInicial.TabIndex = 1;
            this.EditSaldoInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditSaldoInicial.UseDecimalSeparator = true;
            this.EditSaldoInicial.UseSystemPasswordChar = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(13, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(306, 47);
            this.label1.TabIndex = 2;
            this.label1.Text = "IMPORTANTE\r\nUna vez creada la hoja de caja, no se podrán modificar ni crear nueva" +
    "s hojas de caja con fechas anteriores a esta.";
            // 
            // TEditorHojaCaja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(332, 186);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TEditorHojaCaja";
            this.Text = "TEditorHojaCaja";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
    #endregion
}
