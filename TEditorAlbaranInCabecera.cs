/*
 * Edits the header of a supplier delivery note in a dialog. The constructor stores the id and
 * loads the header, either a fresh one when the id is zero or the stored one otherwise, then fills
 * the fields from it. Supplier and payment method are picked through selection dialogs, or by
 * typing a supplier code, and go straight into the shared Cabecera object. The text fields are
 * copied back only on accept. Aceptar validates, then runs Execute in a database transaction that
 * saves, updates the whole note when an existing record's discount changed, and broadcasts a
 * created or modified message.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace fentaNix
{
    internal class TEditorAlbaranInCabecera : TEditorForm 
    {
        private int ID;
        /// <summary>
        /// Discount as loaded, kept so Execute can tell whether the user changed it.
        /// </summary>
        private decimal DescuentoInicial;
        /// <summary>
        /// Single header instance read and written by every handler; the selection handlers change
        /// it at once, not on accept.
        /// </summary>
        private TAlbaranInCabecera Cabecera = new TAlbaranInCabecera();

        #region Windows

        private System.ComponentModel.IContainer components = null;
        private TLabel tLabel5;
        private TLabel tLabel3;
        private TLabel tLabel2;
        private TLabel tLabel1;
        private TEdit editCodigo;
        private TEdit EditNumero;
        private TEdit EditFecha;
        private TComboLabel LabelProveedor;
        private TLabel tLabel4;
        private TEdit EditReferencia;
        private TLabel tLabel7;
        private TEdit EditDescuento;
        private TLabel tLabel6;
        private TComboLabel LabelFormaPago;

        public TEditorAlbaranInCabecera(int id)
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

            // Zero means a new record; any other value is loaded through Select.
            if (ID == 0)
            {
                Text = "Nuevo albarán de proveedor";
                Cabecera.Init();
            }
            else
            {
                Text = "Modificar albarán de proveedor";
                Cabecera.Select(ID);
            }

            // Captured after loading so the later comparison sees the stored value, not the edited
            // one.
            DescuentoInicial = Cabecera.PorcentajeDescuento;

            EditFecha.Text = TApp.AsString(Cabecera.Fecha);
            MostrarProveedor();
            EditNumero.Text = Cabecera.Numero;
            EditReferencia.Text = Cabecera.Referencia;
            MostrarFormaPago();
            EditDescuento.Text = Cabecera.PorcentajeDescuento.ToString();


            ActiveControl = EditFecha;

            TApp.RestoreCursor();
        }

        private void MostrarFormaPago()
        {  
            LabelFormaPago.Text = Cabecera.FormaPagoDescripcion;
        }

        private void MostrarProveedor()
        {   
         
            LabelProveedor.Text = Cabecera.ProveedorNombre;
        }

        private void EditCodigoKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {

                case Keys.Enter:
                    {
                        // The typed code becomes a TProveedor and follows the same path as a
                        // supplier picked from the selection dialog.
                        string s = editCodigo.ToString();
                        SetProveedor(new TProveedor(s));
                        break;
                    }
            }
        }

        private void LabelProveedorClick(object sender, EventArgs e)
        {

            TProveedor p = TCommands.SelectProveedor();

            if (p != null)
            {

                SetProveedor(p);

            }
        }

        private void SetProveedor(TProveedor p)
        {
            Cabecera.SetProveedor(p);
            // The code box is overwritten only when a supplier was found (nonzero ID); otherwise
            // the typed text stays while the name label is refreshed.
            if (p.ID != 0)
            {
                editCodigo.Text = p.Codigo;
            }
            MostrarProveedor();
        }

        private bool ValidarDatos()
        {
            // Values are copied into Cabecera before checking, so a failed validation still leaves
            // the header holding the edited values.
            Cabecera.Fecha = EditFecha.ToDateTime();
            Cabecera.Numero = EditNumero.ToString();
            Cabecera.Referencia = EditReferencia.ToString();
            Cabecera.PorcentajeDescuento = EditDescuento.ToDecimal();

            string error = "";

            // Errors accumulate, so a missing date and a missing supplier produce one message with
            // two lines.
            if (Cabecera.Fecha == DateTime.MinValue)
                error += "Falta la fecha\n";

            if (Cabecera.ProveedorID == 0)
                error += "Falta el proveedor\n";

            if (error != "")
                MessageBox.Show(error, "Error de validación");

            return (error == "");
        }

        protected override void Aceptar()
        {
            TApp.SetWaitCursor();

            if (ValidarDatos())
            {
                // Execute runs as a delegate inside the transaction; an empty returned string
                // means success and is the only case that closes the dialog with OK.
                string error = Cabecera.Database.ExecuteTransaction(Execute);

                if (error == "")
                {
                    DialogResult = DialogResult.OK;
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

            Cabecera.Save();

            // Only for existing records, e.g. discount changed from 5 to 10, is the full note
            // built from the header id and updated.
            if (ID != 0 && DescuentoInicial != Cabecera.PorcentajeDescuento)
            {
                TAlbaranIn Albaran = new TAlbaranIn(Cabecera.ID);
                Albaran.Update();
            }

            // The message type follows ID, which says whether the dialog opened a new record,
            // while Cabecera.ID is read after Save.
            TCommands.SendMessage(new TMessage(ID == 0 ? TMessageType.AlbaranInCreado :
                                                         TMessageType.AlbaranInModificado,
                                                         Cabecera.ID));
        }

        private void LabelFormaPagoClick(object sender, EventArgs e)
        {
            BuscarFormaPago();
        }

        private void BuscarFormaPago()
        {

            TFormaPago f = TCommands.SelectFormaPago();

            if (f != null)
            {
                Cabecera.SetFormaPago(f);
                MostrarFormaPago();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #endregion


        #region Windows Form Designer generated code

        /// <summary>
        /// Tab order runs date, code, supplier, number, reference, payment method, discount;
        /// KeyDown and Click handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TEditorAlbaranInCabecera));
            this.tLabel5 = new TLabel();
            this.tLabel3 = new TLabel();
            this.tLabel2 = new TLabel();
            this.tLabel1 = new TLabel();
            this.editCodigo = new TEdit();
            this.EditNumero = new TEdit();
            this.EditFecha = new TEdit();
            this.LabelProveedor = new TComboLabel();
            this.tLabel4 = new TLabel();
            this.EditReferencia = new TEdit();
            this.tLabel7 = new TLabel();
            this.EditDescuento = new TEdit();
            this.tLabel6 = new TLabel();
            this.LabelFormaPago = new TComboLabel();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            this.SuspendLayout();

            BotonAceptar.Location = new System.Drawing.Point(367, 10);
            BotonAceptar.TabIndex = 0;

            BotonCancelar.Location = new System.Drawing.Point(448, 10);
            BotonCancelar.TabIndex = 1;

            BasePanel2.Location = new System.Drawing.Point(0, 213);
            BasePanel2.Size = new System.Drawing.Size(538, 48);
            BasePanel2.TabIndex = 1;

            BasePanel1.Controls.Add(this.tLabel7);
            BasePanel1.Controls.Add(this.EditDescuento);
            BasePanel1.Controls.Add(this.tLabel6);
            BasePanel1.Controls.Add(this.LabelFormaPago);
            BasePanel1.Controls.Add(this.tLabel4);
            BasePanel1.Controls.Add(this.EditReferencia);
            BasePanel1.Controls.Add(this.tLabel5);
            BasePanel1.Controls.Add(this.tLabel3);
            BasePanel1.Controls.Add(this.tLabel2);
            BasePanel1.Controls.Add(this.tLabel1);
            BasePanel1.Controls.Add(this.editCodigo);
            BasePanel1.Controls.Add(this.EditNumero);
            BasePanel1.Controls.Add(this.EditFecha);
            BasePanel1.Controls.Add(this.LabelProveedor);
            BasePanel1.Size = new System.Drawing.Size(538, 213);
            BasePanel1.TabIndex = 0;

            this.tLabel5.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel5.Location = new System.Drawing.Point(11, 94);
            this.tLabel5.Name = "tLabel5";
            this.tLabel5.Size = new System.Drawing.Size(156, 24);
            this.tLabel5.TabIndex = 59;
            this.tLabel5.TabStop = false;
            this.tLabel5.Text = "Número";

            this.tLabel3.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel3.Location = new System.Drawing.Point(11, 67);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new System.Drawing.Size(156, 24);
            this.tLabel3.TabIndex = 58;
            this.tLabel3.TabStop = false;
            this.tLabel3.Text = "Proveedor (Descripción)";

            this.tLabel2.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel2.Location = new System.Drawing.Point(11, 40);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(156, 24);
            this.tLabel2.TabIndex = 57;
            this.tLabel2.TabStop = false;
            this.tLabel2.Text = "Proveedor (Código)";

            this.tLabel1.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel1.Location = new System.Drawing.Point(11, 13);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(156, 24);
            this.tLabel1.TabIndex = 56;
            this.tLabel1.TabStop = false;
            this.tLabel1.Text = "Fecha";

            this.editCodigo.BackColor = System.Drawing.Color.White;
            this.editCodigo.BorderColor = System.Drawing.Color.Silver;
            this.editCodigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.editCodigo.Comment = "";
            this.editCodigo.CommentBold = true;
            this.editCodigo.CommentColor = System.Drawing.Color.Black;
            this.editCodigo.CommentItalic = false;
            this.editCodigo.CommentWidth = 0;
            this.editCodigo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.editCodigo.DataType = TEdit.TDataType.String;
            this.editCodigo.Decimals = 2;
            this.editCodigo.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.editCodigo.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.editCodigo.ForeColor = System.Drawing.Color.Black;
            this.editCodigo.Location = new System.Drawing.Point(173, 40);
            this.editCodigo.MaxLength = 30;
            this.editCodigo.MinimumSize = new System.Drawing.Size(0, 18);
            this.editCodigo.Multiline = false;
            this.editCodigo.Name = "editCodigo";
            this.editCodigo.PermitirNegativos = true;
            this.editCodigo.ReadOnly = false;
            this.editCodigo.Size = new System.Drawing.Size(350, 24);
            this.editCodigo.TabIndex = 1;
            this.editCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.editCodigo.UseDecimalSeparator = true;
            this.editCodigo.UseSystemPasswordChar = false;
            this.editCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EditCodigoKeyDown);

            this.EditNumero.BackColor = System.Drawing.Color.White;
            this.EditNumero.BorderColor = System.Drawing.Color.Silver;
            this.EditNumero.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditNumero.Comment = "";
            this.EditNumero.CommentBold = true;
            this.EditNumero.CommentColor = System.Drawing.Color.Black;
            this.EditNumero.CommentItalic = false;
            this.EditNumero.CommentWidth = 0;
            this.EditNumero.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditNumero.DataType = TEdit.TDataType.String;
            this.EditNumero.Decimals = 2;
            this.EditNumero.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditNumero.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.EditNumero.ForeColor = System.Drawing.Color.Black;
            this.EditNumero.Location = new System.Drawing.Point(173, 94);
            this.EditNumero.MaxLength = 30;
            this.EditNumero.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditNumero.Multiline = false;
            this.EditNumero.Name = "editNumero";
            this.EditNumero.PermitirNegativos = true;
            this.EditNumero.ReadOnly = false;
            this.EditNumero.Size = new System.Drawing.Size(350, 24);
            this.EditNumero.TabIndex = 3;
            this.EditNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditNumero.UseDecimalSeparator = true;
            this.EditNumero.UseSystemPasswordChar = false;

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
            this.EditFecha.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.EditFecha.ForeColor = System.Drawing.Color.Black;
            this.EditFecha.Location = new System.Drawing.Point(173, 13);
            this.EditFecha.MaxLength = 50;
            this.EditFecha.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditFecha.Multiline = false;
            this.EditFecha.Name = "editFecha";
            this.EditFecha.PermitirNegativos = true;
            this.EditFecha.ReadOnly = false;
            this.EditFecha.Size = new System.Drawing.Size(350, 24);
            this.EditFecha.TabIndex = 0;
            this.EditFecha.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditFecha.UseDecimalSeparator = true;
            this.EditFecha.UseSystemPasswordChar = false;

            this.LabelProveedor.BackColor = System.Drawing.Color.White;
            this.LabelProveedor.BorderColor = System.Drawing.Color.Silver;
            this.LabelProveedor.BorderVisible = true;
            this.LabelProveedor.Comment = "";
            this.LabelProveedor.CommentBold = true;
            this.LabelProveedor.CommentColor = System.Drawing.Color.Black;
            this.LabelProveedor.CommentItalic = false;
            this.LabelProveedor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LabelProveedor.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.LabelProveedor.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.LabelProveedor.ForeColor = System.Drawing.Color.Black;
            this.LabelProveedor.Image = ((System.Drawing.Bitmap)(resources.GetObject("labelProveedor.Image")));
            this.LabelProveedor.Location = new System.Drawing.Point(173, 67);
            this.LabelProveedor.Name = "labelProveedor";
            this.LabelProveedor.Size = new System.Drawing.Size(350, 24);
            this.LabelProveedor.TabIndex = 2;
            this.LabelProveedor.Click += new System.EventHandler(this.LabelProveedorClick);

            this.tLabel4.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel4.Location = new System.Drawing.Point(11, 121);
            this.tLabel4.Name = "tLabel4";
            this.tLabel4.Size = new System.Drawing.Size(156, 24);
            this.tLabel4.TabIndex = 61;
            this.tLabel4.TabStop = false;
            this.tLabel4.Text = "Referencia";

            this.EditReferencia.BackColor = System.Drawing.Color.White;
            this.EditReferencia.BorderColor = System.Drawing.Color.Silver;
            this.EditReferencia.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditReferencia.Comment = "";
            this.EditReferencia.CommentBold = true;
            this.EditReferencia.CommentColor = System.Drawing.Color.Black;
            this.EditReferencia.CommentItalic = false;
            this.EditReferencia.CommentWidth = 0;
            this.EditReferencia.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditReferencia.DataType = TEdit.TDataType.String;
            this.EditReferencia.Decimals = 2;
            this.EditReferencia.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditReferencia.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.EditReferencia.ForeColor = System.Drawing.Color.Black;
            this.EditReferencia.Location = new System.Drawing.Point(173, 121);
            this.EditReferencia.MaxLength = 50;
            this.EditReferencia.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditReferencia.Multiline = false;
            this.EditReferencia.Name = "editReferencia";
            this.EditReferencia.PermitirNegativos = true;
            this.EditReferencia.ReadOnly = false;
            this.EditReferencia.Size = new System.Drawing.Size(350, 24);
            this.EditReferencia.TabIndex = 4;
            this.EditReferencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditReferencia.UseDecimalSeparator = true;
            this.EditReferencia.UseSystemPasswordChar = false;

            this.tLabel7.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel7.Location = new System.Drawing.Point(11, 175);
            this.tLabel7.Name = "tLabel7";
            this.tLabel7.Size = new System.Drawing.Size(156, 24);
            this.tLabel7.TabIndex = 65;
            this.tLabel7.TabStop = false;
            this.tLabel7.Text = "Dto (%)";

            this.EditDescuento.BackColor = System.Drawing.Color.White;
            this.EditDescuento.BorderColor = System.Drawing.Color.Silver;
            this.EditDescuento.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditDescuento.Comment = "";
            this.EditDescuento.CommentBold = true;
            this.EditDescuento.CommentColor = System.Drawing.Color.Black;
            this.EditDescuento.CommentItalic = false;
            this.EditDescuento.CommentWidth = 0;
            this.EditDescuento.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditDescuento.DataType = TEdit.TDataType.Decimal;
            this.EditDescuento.Decimals = 2;
            this.EditDescuento.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditDescuento.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.EditDescuento.ForeColor = System.Drawing.Color.Black;
            this.EditDescuento.Location = new System.Drawing.Point(173, 175);
            this.EditDescuento.MaxLength = 50;
            this.EditDescuento.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditDescuento.Multiline = false;
            this.EditDescuento.Name = "EditDescuento";
            this.EditDescuento.PermitirNegativos = true;
            this.EditDescuento.ReadOnly = false;
            this.EditDescuento.Size = new System.Drawing.Size(350, 24);
            this.EditDescuento.TabIndex = 6;
            this.EditDescuento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditDescuento.UseDecimalSeparator = true;
            this.EditDescuento.UseSystemPasswordChar = false;

            this.tLabel6.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel6.Location = new System.Drawing.Point(11, 148);
            this.tLabel6.Name = "tLabel6";
            this.tLabel6.Size = new System.Drawing.Size(156, 24);
            this.tLabel6.TabIndex = 64;
            this.tLabel6.TabStop = false;
            this.tLabel6.Text = "Forma de pago";

            this.LabelFormaPago.BackColor = System.Drawing.Color.White;
            this.LabelFormaPago.BorderColor = System.Drawing.Color.Silver;
            this.LabelFormaPago.BorderVisible = true;
            this.LabelFormaPago.Comment = "";
            this.LabelFormaPago.CommentBold = true;
            this.LabelFormaPago.CommentColor = System.Drawing.Color.Black;
            this.LabelFormaPago.CommentItalic = false;
            this.LabelFormaPago.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LabelFormaPago.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.LabelFormaPago.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.LabelFormaPago.ForeColor = System.Drawing.Color.Black;
            this.LabelFormaPago.Image = ((System.Drawing.Bitmap)(resources.GetObject("labelFormaPago.Image")));
            this.LabelFormaPago.Location = new System.Drawing.Point(173, 148);
            this.LabelFormaPago.Name = "labelFormaPago";
            this.LabelFormaPago.Size = new System.Drawing.Size(350, 24);
            this.LabelFormaPago.TabIndex = 5;
            this.LabelFormaPago.Click += new System.EventHandler(this.LabelFormaPagoClick);

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(538, 261);
            this.Name = "TEditorAlbaranInCabecera";
            this.Text = "Editor albaranes de proveedores";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
