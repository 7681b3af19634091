/*
 * Edits the header of a supplier purchase order in one form whose shared Cabecera object holds
 * every value from loading to saving. Actualizar fills Cabecera, either with defaults or from the
 * stored order, and then shows it in the controls. Supplier and payment method come from selection
 * dialogs or a typed supplier code and are copied straight into Cabecera. Aceptar calls
 * ValidarDatos to move the edited fields into Cabecera and check them, then runs Execute inside a
 * database transaction. Execute saves, recalculates when needed and announces the change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Edits the header of a purchase order to a supplier. An ID of 0 creates a new order; any
    /// other value loads and modifies that order.
    /// </summary>
    internal class TEditorPedidoInCabecera : TEditorForm
    {
        /// <summary>
        /// Set only through SetParams. Zero selects the new-order path in Actualizar and Execute.
        /// </summary>
        private int ID;

        /// <summary>
        /// This is the discount as loaded. Execute compares it with the saved value to decide
        /// whether the order is recalculated.
        /// </summary>
        private decimal PorcentajeDescuentoInicial;

        private System.ComponentModel.IContainer components = null;
        private TLabel tLabel4;
        private TEdit EditFechaPrevista;
        private TLabel tLabel5;
        private TLabel tLabel3;
        private TLabel tLabel2;
        private TLabel tLabel1;
        private TEdit EditCodigoProveedor;
        private TEdit EditReferencia;
        private TEdit EditFecha;
        private TComboLabel LabelProveedor;
        private TLabel tLabel6;
        private TComboLabel LabelFormaPago;
        private TLabel tLabel7;
        private TEdit EditDescuento;

        /// <summary>
        /// Created once per form and used by every method. Actualizar loads into this same instance
        /// rather than replacing it.
        /// </summary>
        private TPedidoInCabecera Cabecera = new TPedidoInCabecera();

        public TEditorPedidoInCabecera(int id)
        {
            InitializeComponent();
            // Must follow InitializeComponent, because Actualizar writes into the edit controls
            // and those exist only after they are created.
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

            // A new order defaults to today's date and the cash payment method.
            if (ID == 0)
            {
                // Init runs before the defaults below are set, so any field not set here keeps
                // whatever Init leaves.
                Cabecera.Init();

                // A temporary cash payment method supplies the same five payment fields that
                // BuscarFormaPago copies.
                TFormaPago formaPago = new TFormaPago();
                formaPago.SetContado();

                Cabecera.Fecha = DateTime.Today;                
                Cabecera.FormaPagoID = formaPago.ID;
                Cabecera.FormaPagoDescripcion = formaPago.Descripcion;
                Cabecera.FormaPagoVencimientos = formaPago.Vencimientos;
                Cabecera.FormaPagoIntervalo = formaPago.Intervalo;
                Cabecera.FormaPagoVencimiento1 = formaPago.Inicio;
                Text = "Nuevo pedido a proveedor";
            }
            else
            {
                Cabecera.Select(ID);
                Text = "Modificar pedido a proveedor";
            }

            // This is taken after loading or initialising, so it reflects the stored discount and
            // not any later edits.
            PorcentajeDescuentoInicial = Cabecera.PorcentajeDescuento;

            // Dates are shown through TApp.AsString. ValidarDatos reads them back with ToDateTime.
            EditFecha.Text = TApp.AsString(Cabecera.Fecha);

            MostrarProveedor();

            EditReferencia.Text = Cabecera.Referencia;
            EditFechaPrevista.Text = TApp.AsString(Cabecera.FechaPrevista);

            MostrarFormaPago();

            EditDescuento.Text = Cabecera.PorcentajeDescuento.ToString();            
 
            // The date field comes first in the tab order, at TabIndex 0.
            ActiveControl = EditFecha;

            TApp.RestoreCursor();
        }

        private void MostrarProveedor()
        {
            LabelProveedor.Text = Cabecera.ProveedorNombre;
        }

        private void MostrarFormaPago()
        {
            LabelFormaPago.Text = Cabecera.FormaPagoDescripcion;
        }

        private void LabelProveedor_Click(object sender, EventArgs e)
        {
            BuscarProveedor();
        }

        private void BuscarProveedor()
        {
            // This opens the supplier selection.
            TProveedor proveedor = TCommands.SelectProveedor();
            // A null result leaves the current supplier unchanged.
            if (proveedor != null)
            {
                SetProveedor(proveedor);
                MostrarProveedor();
            }
        }

        /// <summary>
        /// Both ways of choosing a supplier end here, the dialog and the typed code, so both fill
        /// the same seven header fields.
        /// </summary>
        private void SetProveedor(TProveedor p)
        {
            Cabecera.ProveedorID = p.ID;
            Cabecera.ProveedorNombre = p.Nombre;
            Cabecera.ProveedorDireccion = p.Direccion;
            Cabecera.ProveedorLocalidad = p.Localidad;
            Cabecera.ProveedorProvincia = p.Provincia;
            Cabecera.ProveedorCodigoPostal = p.CodigoPostal;
            Cabecera.ProveedorNIF = p.NIF;
        }

        private void EditCodigoProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys other than Return fall through the switch and do nothing.
            switch (e.KeyCode)
            {
                // Return looks up the supplier by the typed code and copies its data into the
                // header.
                case Keys.Return:
                    // Unlike BuscarProveedor, this path has no null check. Whatever the
                    // constructor loads is copied, and ValidarDatos rejects a ProveedorID of 0.
                    string codigo = EditCodigoProveedor.ToString();
                    SetProveedor(new TProveedor(codigo));
                    MostrarProveedor();
                    break;
            }
        }

        protected override void Aceptar()
        {
            TApp.SetWaitCursor();
            // There is no early return, so the cursor is restored after a validation failure, an
            // error and a success alike.
            if (ValidarDatos())
            {
                // An empty string means the transaction succeeded. Otherwise the error is shown
                // and the form stays open.
                string ex = Cabecera.Database.ExecuteTransaction(Execute);
                if (ex == "")
                {
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show(ex, "Error");
                }
            }
            TApp.RestoreCursor();
        }

        private void Execute()
        {
            // Save runs for new and existing orders alike. The Cabecera.ID read afterwards feeds
            // both the recalculation and the message.
            Cabecera.Save();
            // The recalculation runs only for existing orders whose discount changed. It runs
            // after Save, inside the same transaction.
            if (ID != 0 && PorcentajeDescuentoInicial != Cabecera.PorcentajeDescuento)
            {
                // Example: the order was loaded with 5 and the user enters 7.5. ID is not 0 and 5
                // differs from 7.5, so this runs. A new order never reaches it.
                new TPedidoIn(Cabecera.ID).Update();
            }
            // The ID the form was opened with decides between new and modified. The message
            // carries the saved Cabecera.ID.
            TCommands.SendMessage(new TMessage(ID == 0 ? TMessageType.PedidoInCreado : TMessageType.PedidoInModificado, Cabecera.ID));
        }

        /// <summary>
        /// The edited values are copied into the header before checking, so the header keeps them
        /// even when validation fails.
        /// </summary>
        private bool ValidarDatos()
        {
            // Actualizamos los datos en la cabecera

            Cabecera.Fecha = EditFecha.ToDateTime();
            // The reference is read through the edit's ToString, the same way the supplier code is
            // read.
            Cabecera.Referencia = EditReferencia.ToString();
            Cabecera.FechaPrevista = EditFechaPrevista.ToDateTime();
            // This value is what Execute compares against PorcentajeDescuentoInicial.
            Cabecera.PorcentajeDescuento = EditDescuento.ToDecimal();

            // Validación

            bool ok = true;

            // Each failed check appends one line here. With both date and supplier missing, the
            // message has two lines.
            string validacion = "";

            // A date that converts to DateTime.MinValue counts as missing.
            if (Cabecera.Fecha == DateTime.MinValue)
            {
                validacion += "Falta la fecha de pedido\n";
                ok = false;
            }

            // A ProveedorID of 0 counts as no supplier chosen, whichever way it was set.
            if (Cabecera.ProveedorID == 0)
            {
                validacion += "Falta el proveedor\n";
                ok = false;
            }

            // All problems are collected and shown together in one message.
            if (validacion != "")
            {
                MessageBox.Show(validacion, "Error de validación");
            }

            return ok;
        }

        private void FormaPago_Click(object sender, EventArgs e)
        {
            BuscarFormaPago();
        }

        private void BuscarFormaPago()
        {
            // A null result cancels the change. Otherwise all five payment fields are copied and
            // the label is refreshed.
            TFormaPago formaPago = TCommands.SelectFormaPago();
            if (formaPago != null)
            {
                Cabecera.FormaPagoID = formaPago.ID;
                Cabecera.FormaPagoDescripcion = formaPago.Descripcion;
                Cabecera.FormaPagoVencimientos = formaPago.Vencimientos;
                Cabecera.FormaPagoIntervalo = formaPago.Intervalo;
                Cabecera.FormaPagoVencimiento1 = formaPago.Inicio;
                MostrarFormaPago();
            }
        }

        /// <summary>
        /// Releases components when disposing and then always defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tab order runs date, code, supplier, reference, expected date, payment, discount, and
        /// the captions are not tab stops. Clicking either combo label opens its selection, and
        /// KeyDown on the code field looks up a supplier. Actualizar later replaces the form title
        /// set here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TEditorPedidoInCabecera));
            this.tLabel5 = new TLabel();
            this.tLabel3 = new TLabel();
            this.tLabel2 = new TLabel();
            this.tLabel1 = new TLabel();
            this.EditCodigoProveedor = new TEdit();
            this.EditReferencia = new TEdit();
            this.EditFecha = new TEdit();
            this.LabelProveedor = new TComboLabel();
            this.tLabel4 = new TLabel();
            this.EditFechaPrevista = new TEdit();
            this.tLabel6 = new TLabel();
            this.LabelFormaPago = new TComboLabel();
            this.tLabel7 = new TLabel();
            this.EditDescuento = new TEdit();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new Point(367, 10);
            this.BotonAceptar.TabIndex = 0;
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new Point(448, 10);
            this.BotonCancelar.TabIndex = 1;
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new Point(0, 216);
            this.BasePanel2.Size = new Size(538, 48);
            this.BasePanel2.TabIndex = 1;
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.tLabel7);
            this.BasePanel1.Controls.Add(this.EditDescuento);
            this.BasePanel1.Controls.Add(this.tLabel6);
            this.BasePanel1.Controls.Add(this.LabelFormaPago);
            this.BasePanel1.Controls.Add(this.tLabel4);
            this.BasePanel1.Controls.Add(this.EditFechaPrevista);
            this.BasePanel1.Controls.Add(this.tLabel5);
            this.BasePanel1.Controls.Add(this.tLabel3);
            this.BasePanel1.Controls.Add(this.tLabel2);
            this.BasePanel1.Controls.Add(this.tLabel1);
            this.BasePanel1.Controls.Add(this.EditCodigoProveedor);
            this.BasePanel1.Controls.Add(this.EditReferencia);
            this.BasePanel1.Controls.Add(this.EditFecha);
            this.BasePanel1.Controls.Add(this.LabelProveedor);
            this.BasePanel1.Size = new Size(538, 216);
            this.BasePanel1.TabIndex = 0;
            // 
            // tLabel5
            // 
            this.tLabel5.DotColor = Color.DarkGray;
            this.tLabel5.Location = new Point(11, 96);
            this.tLabel5.Name = "tLabel5";
            this.tLabel5.Size = new Size(156, 24);
            this.tLabel5.TabIndex = 44;
            this.tLabel5.TabStop = false;
            this.tLabel5.Text = "Referencia";
            // 
            // tLabel3
            // 
            this.tLabel3.DotColor = Color.DarkGray;
            this.tLabel3.Location = new Point(11, 69);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new Size(156, 24);
            this.tLabel3.TabIndex = 42;
            this.tLabel3.TabStop = false;
            this.tLabel3.Text = "Proveedor (Descripción)";
            // 
            // tLabel2
            // 
            this.tLabel2.DotColor = Color.DarkGray;
            this.tLabel2.Location = new Point(11, 42);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new Size(156, 24);
            this.tLabel2.TabIndex = 41;
            this.tLabel2.TabStop = false;
            this.tLabel2.Text = "Proveedor (Código)";
            // 
            // tLabel1
            // 
            this.tLabel1.DotColor = Color.DarkGray;
            this.tLabel1.Location = new Point(11, 15);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new Size(156, 24);
            this.tLabel1.TabIndex = 40;
            this.tLabel1.TabStop = false;
            this.tLabel1.Text = "Fecha";
            // 
            // EditCodigoProveedor
            // 
            this.EditCodigoProveedor.BackColor = Color.White;
            this.EditCodigoProveedor.BorderColor = Color.Silver;
            this.EditCodigoProveedor.CharacterCasing = CharacterCasing.Normal;
            this.EditCodigoProveedor.Comment = "";
            this.EditCodigoProveedor.CommentBold = true;
            this.EditCodigoProveedor.CommentColor = Color.Black;
            this.EditCodigoProveedor.CommentItalic = false;
            this.EditCodigoProveedor.CommentWidth = 0;
            this.EditCodigoProveedor.Cursor = Cursors.IBeam;
            this.EditCodigoProveedor.DataType = TEdit.TDataType.String;
            this.EditCodigoProveedor.Decimals = 2;
            this.EditCodigoProveedor.FocusedBackColor = Color.FromArgb(255, 255, 200);
            this.EditCodigoProveedor.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.EditCodigoProveedor.ForeColor = Color.Black;
            this.EditCodigoProveedor.Location = new Point(173, 42);
            this.EditCodigoProveedor.MaxLength = 30;
            this.EditCodigoProveedor.MinimumSize = new Size(0, 18);
            this.EditCodigoProveedor.Multiline = false;
            this.EditCodigoProveedor.Name = "EditCodigoProveedor";
            this.EditCodigoProveedor.PermitirNegativos = true;
            this.EditCodigoProveedor.ReadOnly = false;
            this.EditCodigoProveedor.Size = new Size(350, 24);
            this.EditCodigoProveedor.TabIndex = 1;
            this.EditCodigoProveedor.TextAlign = HorizontalAlignment.Left;
            this.EditCodigoProveedor.UseDecimalSeparator = true;
            this.EditCodigoProveedor.UseSystemPasswordChar = false;
            this.EditCodigoProveedor.KeyDown += new KeyEventHandler(this.EditCodigoProveedor_KeyDown);
            // 
            // EditReferencia
            // 
            this.EditReferencia.BackColor = Color.White;
            this.EditReferencia.BorderColor = Color.Silver;
            this.EditReferencia.CharacterCasing = CharacterCasing.Normal;
            this.EditReferencia.Comment = "";
            this.EditReferencia.CommentBold = true;
            this.EditReferencia.CommentColor = Color.Black;
            this.EditReferencia.CommentItalic = false;
            this.EditReferencia.CommentWidth = 0;
            this.EditReferencia.Cursor = Cursors.IBeam;
            this.EditReferencia.DataType = TEdit.TDataType.String;
            this.EditReferencia.Decimals = 2;
            this.EditReferencia.FocusedBackColor = Color.FromArgb(255, 255, 200);
            this.EditReferencia.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.EditReferencia.ForeColor = Color.Black;
            this.EditReferencia.Location = new Point(173, 96);
            this.EditReferencia.MaxLength = 50;
            this.EditReferencia.MinimumSize = new Size(0, 18);
            this.EditReferencia.Multiline = false;
            this.EditReferencia.Name = "EditReferencia";
            this.EditReferencia.PermitirNegativos = true;
            this.EditReferencia.ReadOnly = false;
            this.EditReferencia.Size = new Size(350, 24);
            this.EditReferencia.TabIndex = 3;
            this.EditReferencia.TextAlign = HorizontalAlignment.Left;
            this.EditReferencia.UseDecimalSeparator = true;
            this.EditReferencia.UseSystemPasswordChar = false;
            // 
            // EditFecha
            // 
            this.EditFecha.BackColor = Color.White;
            this.EditFecha.BorderColor = Color.Silver;
            this.EditFecha.CharacterCasing = CharacterCasing.Normal;
            this.EditFecha.Comment = "";
            this.EditFecha.CommentBold = true;
            this.EditFecha.CommentColor = Color.Black;
            this.EditFecha.CommentItalic = false;
            this.EditFecha.CommentWidth = 0;
            this.EditFecha.Cursor = Cursors.IBeam;
            this.EditFecha.DataType = TEdit.TDataType.Date;
            this.EditFecha.Decimals = 2;
            this.EditFecha.FocusedBackColor = Color.FromArgb(255, 255, 200);
            this.EditFecha.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.EditFecha.ForeColor = Color.Black;
            this.EditFecha.Location = new Point(173, 15);
            this.EditFecha.MaxLength = 50;
            this.EditFecha.MinimumSize = new Size(0, 18);
            this.EditFecha.Multiline = false;
            this.EditFecha.Name = "EditFecha";
            this.EditFecha.PermitirNegativos = true;
            this.EditFecha.ReadOnly = false;
            this.EditFecha.Size = new Size(350, 24);
            this.EditFecha.TabIndex = 0;
            this.EditFecha.TextAlign = HorizontalAlignment.Left;
            this.EditFecha.UseDecimalSeparator = true;
            this.EditFecha.UseSystemPasswordChar = false;
            // 
            // LabelProveedor
            // 
            this.LabelProveedor.BackColor = Color.White;
            this.LabelProveedor.BorderColor = Color.Silver;
            this.LabelProveedor.BorderVisible = true;
            this.LabelProveedor.Comment = "";
            this.LabelProveedor.CommentBold = true;
            this.LabelProveedor.CommentColor = Color.Black;
            this.LabelProveedor.CommentItalic = false;
            this.LabelProveedor.Cursor = Cursors.Hand;
            this.LabelProveedor.FocusedBackColor = Color.FromArgb(255, 255, 200);
            this.LabelProveedor.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.LabelProveedor.ForeColor = Color.Black;
            this.LabelProveedor.Image = (Bitmap)resources.GetObject("LabelProveedor.Image");
            this.LabelProveedor.Location = new Point(173, 69);
            this.LabelProveedor.Name = "LabelProveedor";
            this.LabelProveedor.Size = new Size(350, 24);
            this.LabelProveedor.TabIndex = 2;
            this.LabelProveedor.Click += new EventHandler(this.LabelProveedor_Click);
            // 
            // tLabel4
            // 
            this.tLabel4.DotColor = Color.DarkGray;
            this.tLabel4.Location = new Point(11, 123);
            this.tLabel4.Name = "tLabel4";
            this.tLabel4.Size = new Size(156, 24);
            this.tLabel4.TabIndex = 46;
            this.tLabel4.TabStop = false;
            this.tLabel4.Text = "Fecha prevista de recepción";
            // 
            // EditFechaPrevista
            // 
            this.EditFechaPrevista.BackColor = Color.White;
            this.EditFechaPrevista.BorderColor = Color.Silver;
            this.EditFechaPrevista.CharacterCasing = CharacterCasing.Normal;
            this.EditFechaPrevista.Comment = "";
            this.EditFechaPrevista.CommentBold = true;
            this.EditFechaPrevista.CommentColor = Color.Black;
            this.EditFechaPrevista.CommentItalic = false;
            this.EditFechaPrevista.CommentWidth = 0;
            this.EditFechaPrevista.Cursor = Cursors.IBeam;
            this.EditFechaPrevista.DataType = TEdit.TDataType.Date;
            this.EditFechaPrevista.Decimals = 2;
            this.EditFechaPrevista.FocusedBackColor = Color.FromArgb(255, 255, 200);
            this.EditFechaPrevista.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.EditFechaPrevista.ForeColor = Color.Black;
            this.EditFechaPrevista.Location = new Point(173, 123);
            this.EditFechaPrevista.MaxLength = 50;
            this.EditFechaPrevista.MinimumSize = new Size(0, 18);
            this.EditFechaPrevista.Multiline = false;
            this.EditFechaPrevista.Name = "EditFechaPrevista";
            this.EditFechaPrevista.PermitirNegativos = true;
            this.EditFechaPrevista.ReadOnly = false;
            this.EditFechaPrevista.Size = new Size(350, 24);
            this.EditFechaPrevista.TabIndex = 4;
            this.EditFechaPrevista.TextAlign = HorizontalAlignment.Left;
            this.EditFechaPrevista.UseDecimalSeparator = true;
            this.EditFechaPrevista.UseSystemPasswordChar = false;
            // 
            // tLabel6
            // 
            this.tLabel6.DotColor = Color.DarkGray;
            this.tLabel6.Location = new Point(11, 150);
            this.tLabel6.Name = "tLabel6";
            this.tLabel6.Size = new Size(156, 24);
            this.tLabel6.TabIndex = 48;
            this.tLabel6.TabStop = false;
            this.tLabel6.Text = "Forma de pago";
            // 
            // LabelFormaPago
            // 
            this.LabelFormaPago.BackColor = Color.White;
            this.LabelFormaPago.BorderColor = Color.Silver;
            this.LabelFormaPago.BorderVisible = true;
            this.LabelFormaPago.Comment = "";
            this.LabelFormaPago.CommentBold = true;
            this.LabelFormaPago.CommentColor = Color.Black;
            this.LabelFormaPago.CommentItalic = false;
            this.LabelFormaPago.Cursor = Cursors.Hand;
            this.LabelFormaPago.FocusedBackColor = Color.FromArgb(255, 255, 200);
            this.LabelFormaPago.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.LabelFormaPago.ForeColor = Color.Black;
            this.LabelFormaPago.Image = (Bitmap)resources.GetObject("LabelFormaPago.Image");
            this.LabelFormaPago.Location = new Point(173, 150);
            this.LabelFormaPago.Name = "LabelFormaPago";
            this.LabelFormaPago.Size = new Size(350, 24);
            this.LabelFormaPago.TabIndex = 5;
            this.LabelFormaPago.Click += new EventHandler(this.FormaPago_Click);
            // 
            // tLabel7
            // 
            this.tLabel7.DotColor = Color.DarkGray;
            this.tLabel7.Location = new Point(11, 177);
            this.tLabel7.Name = "tLabel7";
            this.tLabel7.Size = new Size(156, 24);
            this.tLabel7.TabIndex = 50;
            this.tLabel7.TabStop = false;
            this.tLabel7.Text = "Dto (%)";
            // 
            // EditDescuento
            // 
            this.EditDescuento.BackColor = Color.White;
            this.EditDescuento.BorderColor = Color.Silver;
            this.EditDescuento.CharacterCasing = CharacterCasing.Normal;
            this.EditDescuento.Comment = "";
            this.EditDescuento.CommentBold = true;
            this.EditDescuento.CommentColor = Color.Black;
            this.EditDescuento.CommentItalic = false;
            this.EditDescuento.CommentWidth = 0;
            this.EditDescuento.Cursor = Cursors.IBeam;
            this.EditDescuento.DataType = TEdit.TDataType.Decimal;
            this.EditDescuento.Decimals = 2;
            this.EditDescuento.FocusedBackColor = Color.FromArgb(255, 255, 200);
            this.EditDescuento.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.EditDescuento.ForeColor = Color.Black;
            this.EditDescuento.Location = new Point(173, 177);
            this.EditDescuento.MaxLength = 50;
            this.EditDescuento.MinimumSize = new Size(0, 18);
            this.EditDescuento.Multiline = false;
            this.EditDescuento.Name = "EditDescuento";
            this.EditDescuento.PermitirNegativos = true;
            this.EditDescuento.ReadOnly = false;
            this.EditDescuento.Size = new Size(350, 24);
            this.EditDescuento.TabIndex = 6;
            this.EditDescuento.TextAlign = HorizontalAlignment.Left;
            this.EditDescuento.UseDecimalSeparator = true;
            this.EditDescuento.UseSystemPasswordChar = false;
            // 
            // TEditorPedidoInCabecera
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(538, 264);
            this.Name = "TEditorPedidoInCabecera";
            this.Text = "Editor de pedidos a proveedores";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
