/*
 * Shows and edits the fiscal-identity parameters (NIF, name, address, phone, fax, e-mail, web)
 * held by TParametro. Values are read into fields when the form is built, copied into edit boxes
 * by Actualizar, and on accept copied back and saved in one database transaction. Execute does the
 * saving and broadcasts CONFIGURACION_MODIFICADA. The form only hands over to base.Aceptar when
 * the transaction returns an empty error string; otherwise the error is shown and the dialog stays
 * as it is.
 */
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace fentaNix
{
    internal class TEditorConfiguracionDatosFiscales : TEditorForm
    {
        #region Propiedades
        //----------------------------------------------------------------------
        string Nif = TParametro.Select(TApp.ParamNIF);
        /// <summary>
        /// These fields, with Nif above, are read from TParametro once, by field initializers that
        /// run before the constructor body, so they are ready when Actualizar copies them.
        /// </summary>
        string Nombre = TParametro.Select(TApp.ParamNombreFiscal);
        string Direccion = TParametro.Select(TApp.ParamDireccionFiscal);
        string Localidad = TParametro.Select(TApp.ParamLocalidadFiscal);
        string Provincia = TParametro.Select(TApp.ParamProvinciaFiscal);
        string CodigoPostal = TParametro.Select(TApp.ParamCodigoPostalFiscal);
        string Telefono = TParametro.Select(TApp.ParamTelefonoFiscal);
        string Fax = TParametro.Select(TApp.ParamFaxFiscal);
        string EMail = TParametro.Select(TApp.ParamEMailFiscal);
        string Web = TParametro.Select(TApp.ParamWebFiscal);
        #endregion

        #region Inicializacion
        //----------------------------------------------------------------------
        public TEditorConfiguracionDatosFiscales()
        {
            // Must run before Actualizar, which writes to edit boxes that only exist once this has
            // created them.
            InitializeComponent();
            Actualizar();
        }
        #endregion

        #region Funciones publicas
        //----------------------------------------------------------------------
        protected override void Actualizar()
        {
            // Copies the cached fields, not fresh TParametro reads, so calling it again shows the
            // values from construction or from the last accept.
            EditNIF.Text = Nif;
            EditNombre.Text = Nombre;
            EditDireccion.Text = Direccion;
            EditLocalidad.Text = Localidad;
            EditProvincia.Text = Provincia;
            EditCodigoPostal.Text = CodigoPostal;
            EditTelefono.Text = Telefono;
            EditFAX.Text = Fax;
            EditEMail.Text = EMail;
            EditWeb.Text = Web;
        }

        protected override void Aceptar()
        {
            // Fields are overwritten before the transaction because Execute takes no arguments and
            // saves whatever the fields hold; on failure they keep the edited values.
            Nif = EditNIF.ToString();
            Nombre = EditNombre.ToString();
            Direccion = EditDireccion.ToString();
            Localidad = EditLocalidad.ToString();
            Provincia = EditProvincia.ToString();
            CodigoPostal = EditCodigoPostal.ToString();
            Telefono = EditTelefono.ToString();
            Fax = EditFAX.ToString();
            EMail = EditEMail.ToString();
            Web = EditWeb.ToString();
            // An empty returned string is treated as success; any other string is shown to the
            // user as the error.
            string error = TApp.DB.ExecuteTransaction(Execute);
            if (error == "")
            {
                base.Aceptar();
            }
            else
            {
                MessageBox.Show(error, "Error");
            }
        }

        /// <summary>
        /// Transaction body: saves the ten parameters in a fixed order, then broadcasts the change
        /// from inside the transaction, before ExecuteTransaction returns.
        /// </summary>
        void Execute()
        {
            TParametro.Save(TApp.ParamNIF, Nif);
            TParametro.Save(TApp.ParamNombreFiscal, Nombre);
            TParametro.Save(TApp.ParamDireccionFiscal, Direccion);
            TParametro.Save(TApp.ParamLocalidadFiscal, Localidad);
            TParametro.Save(TApp.ParamProvinciaFiscal, Provincia);
            TParametro.Save(TApp.ParamCodigoPostalFiscal, CodigoPostal);
            TParametro.Save(TApp.ParamTelefonoFiscal, Telefono);
            TParametro.Save(TApp.ParamFaxFiscal, Fax);
            TParametro.Save(TApp.ParamEMailFiscal, EMail);
            TParametro.Save(TApp.ParamWebFiscal, Web);
            TCommands.SendMessage(new TMessage(TMessageType.CONFIGURACION_MODIFICADA, 0));
        }
        
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, not from a finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TLabel tLabel10;
        private TLabel tLabel9;
        private TLabel tLabel8;
        private TLabel tLabel7;
        private TLabel tLabel6;
        private TLabel tLabel5;
        private TLabel tLabel4;
        private TLabel tLabel3;
        private TLabel tLabel2;
        private TLabel tLabel1;
        /// <summary>
        /// Each edit box pairs with one field above and one label; the designer caps lengths, e.g.
        /// 9 for NIF, 5 for postal code, 30 for phone and fax, 100 for name, address, e-mail and
        /// web.
        /// </summary>
        private TEdit EditWeb;
        private TEdit EditEMail;
        private TEdit EditFAX;
        private TEdit EditTelefono;
        private TEdit EditCodigoPostal;
        private TEdit EditProvincia;
        private TEdit EditLocalidad;
        private TEdit EditDireccion;
        private TEdit EditNombre;
        private TEdit EditNIF;

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.tLabel10 = new TLabel();
            this.tLabel9 = new TLabel();
            this.tLabel8 = new TLabel();
            this.tLabel7 = new TLabel();
            this.tLabel6 = new TLabel();
            this.tLabel5 = new TLabel();
            this.tLabel4 = new TLabel();
            this.tLabel3 = new TLabel();
            this.tLabel2 = new TLabel();
            this.tLabel1 = new TLabel();
            this.EditWeb = new TEdit();
            this.EditEMail = new TEdit();
            this.EditFAX = new TEdit();
            this.EditTelefono = new TEdit();
            this.EditCodigoPostal = new TEdit();
            this.EditProvincia = new TEdit();
            this.EditLocalidad = new TEdit();
            this.EditDireccion = new TEdit();
            this.EditNombre = new TEdit();
            this.EditNIF = new TEdit();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new System.Drawing.Point(318, 10);
            this.BotonAceptar.TabIndex = 0;
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point(399, 10);
            this.BotonCancelar.TabIndex = 1;
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new System.Drawing.Point(0, 320);
            this.BasePanel2.Size = new System.Drawing.Size(489, 48);
            this.BasePanel2.TabIndex = 1;
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.tLabel10);
            this.BasePanel1.Controls.Add(this.tLabel9);
            this.BasePanel1.Controls.Add(this.tLabel8);
            this.BasePanel1.Controls.Add(this.tLabel7);
            this.BasePanel1.Controls.Add(this.tLabel6);
            this.BasePanel1.Controls.Add(this.tLabel5);
            this.BasePanel1.Controls.Add(this.tLabel4);
            this.BasePanel1.Controls.Add(this.tLabel3);
            this.BasePanel1.Controls.Add(this.tLabel2);
            this.BasePanel1.Controls.Add(this.tLabel1);
            this.BasePanel1.Controls.Add(this.EditWeb);
            this.BasePanel1.Controls.Add(this.EditEMail);
            this.BasePanel1.Controls.Add(this.EditFAX);
            this.BasePanel1.Controls.Add(this.EditTelefono);
            this.BasePanel1.Controls.Add(this.EditCodigoPostal);
            this.BasePanel1.Controls.Add(this.EditProvincia);
            this.BasePanel1.Controls.Add(this.EditLocalidad);
            this.BasePanel1.Controls.Add(this.EditDireccion);
            this.BasePanel1.Controls.Add(this.EditNombre);
            this.BasePanel1.Controls.Add(this.EditNIF);
            this.BasePanel1.Size = new System.Drawing.Size(489, 320);
            this.BasePanel1.TabIndex = 0;
            // 
            // tLabel10
            // 
            this.tLabel10.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel10.Location = new System.Drawing.Point(10, 283);
            this.tLabel10.Name = "tLabel10";
            this.tLabel10.Size = new System.Drawing.Size(118, 24);
            this.tLabel10.TabIndex = 59;
            this.tLabel10.TabStop = false;
            this.tLabel10.Text = "Web";
            // 
            // tLabel9
            // 
            this.tLabel9.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel9.Location = new System.Drawing.Point(10, 256);
            this.tLabel9.Name = "tLabel9";
            this.tLabel9.Size = new System.Drawing.Size(118, 24);
            this.tLabel9.TabIndex = 58;
            this.tLabel9.TabStop = false;
            this.tLabel9.Text = "E-Mail";
            // 
            // tLabel8
            // 
            this.tLabel8.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel8.Location = new System.Drawing.Point(10, 216);
            this.tLabel8.Name = "tLabel8";
            this.tLabel8.Size = new System.Drawing.Size(118, 24);
            this.tLabel8.TabIndex = 57;
            this.tLabel8.TabStop = false;
            this.tLabel8.Text = "FAX";
            // 
            // tLabel7
            // 
            this.tLabel7.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel7.Location = new System.Drawing.Point(10, 189);
            this.tLabel7.Name = "tLabel7";
            this.tLabel7.Size = new System.Drawing.Size(118, 24);
            this.tLabel7.TabIndex = 56;
            this.tLabel7.TabStop = false;
            this.tLabel7.Text = "Teléfono";
            // 
            // tLabel6
            // 
            this.tLabel6.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel6.Location = new System.Drawing.Point(10, 149);
            this.tLabel6.Name = "tLabel6";
            this.tLabel6.Size = new System.Drawing.Size(118, 24);
            this.tLabel6.TabIndex = 55;
            this.tLabel6.TabStop = false;
            this.tLabel6.Text = "Código postal";
            // 
            // tLabel5
            // 
            this.tLabel5.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel5.Location = new System.Drawing.Point(10, 122);
            this.tLabel5.Name = "tLabel5";
            this.tLabel5.Size = new System.Drawing.Size(118, 24);
            this.tLabel5.TabIndex = 54;
            this.tLabel5.TabStop = false;
            this.tLabel5.Text = "Provincia";
            // 
            // tLabel4
            // 
            this.tLabel4.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel4.Location = new System.Drawing.Point(10, 95);
            this.tLabel4.Name = "tLabel4";
            this.tLabel4.Size = new System.Drawing.Size(118, 24);
            this.tLabel4.TabIndex = 53;
            this.tLabel4.TabStop = false;
            this.tLabel4.Text = "Localidad";
            // 
            // tLabel3
            // 
            this.tLabel3.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel3.Location = new System.Drawing.Point(10, 68);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new System.Drawing.Size(118, 24);
            this.tLabel3.TabIndex = 52;
            this.tLabel3.TabStop = false;
            this.tLabel3.Text = "Dirección";
            // 
            // tLabel2
            // 
            this.tLabel2.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel2.Location = new System.Drawing.Point(10, 41);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(118, 24);
            this.tLabel2.TabIndex = 51;
            this.tLabel2.TabStop = false;
            this.tLabel2.Text = "Nombre";
            // 
            // tLabel1
            // 
            this.tLabel1.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel1.Location = new System.Drawing.Point(10, 14);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(118, 24);
            this.tLabel1.TabIndex = 50;
            this.tLabel1.TabStop = false;
            this.tLabel1.Text = "NIF";
            // 
            // EditWeb
            // 
            this.EditWeb.BackColor = System.Drawing.Color.White;
            this.EditWeb.BorderColor = System.Drawing.Color.Silver;
            this.EditWeb.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditWeb.Comment = "";
            this.EditWeb.CommentBold = true;
            this.EditWeb.CommentColor = System.Drawing.Color.Black;
            this.EditWeb.CommentItalic = false;
            this.EditWeb.CommentWidth = 0;
            this.EditWeb.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditWeb.DataType = TEdit.TDataType.String;
            this.EditWeb.Decimals = 0;
            this.EditWeb.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(180)))));
            this.EditWeb.ForeColor = System.Drawing.Color.Black;
            this.EditWeb.Location = new System.Drawing.Point(134, 283);
            this.EditWeb.MaxLength = 100;
            this.EditWeb.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditWeb.Multiline = false;
            this.EditWeb.Name = "EditWeb";
            this.EditWeb.PermitirNegativos = true;
            this.EditWeb.ReadOnly = false;
            this.EditWeb.Size = new System.Drawing.Size(340, 24);
            this.EditWeb.TabIndex = 9;
            this.EditWeb.Tag = ((object)(0));
            this.EditWeb.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditWeb.UseDecimalSeparator = true;
            this.EditWeb.UseSystemPasswordChar = false;
            // 
            // EditEMail
            // 
            this.EditEMail.BackColor = System.Drawing.Color.White;
            this.EditEMail.BorderColor = System.Drawing.Color.Silver;
            this.EditEMail.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditEMail.Comment = "";
            this.EditEMail.CommentBold = true;
            this.EditEMail.CommentColor = System.Drawing.Color.Black;
            this.EditEMail.CommentItalic = false;
            this.EditEMail.CommentWidth = 0;
            this.EditEMail.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditEMail.DataType = TEdit.TDataType.String;
            this.EditEMail.Decimals = 0;
            this.EditEMail.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(180)))));
            this.EditEMail.ForeColor = System.Drawing.Color.Black;
            this.EditEMail.Location = new System.Drawing.Point(134, 256);
            this.EditEMail.MaxLength = 100;
            this.EditEMail.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditEMail.Multiline = false;
            this.EditEMail.Name = "EditEMail";
            this.EditEMail.PermitirNegativos = true;
            this.EditEMail.ReadOnly = false;
            this.EditEMail.Size = new System.Drawing.Size(340, 24);
            this.EditEMail.TabIndex = 8;
            this.EditEMail.Tag = ((object)(0));
            this.EditEMail.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditEMail.UseDecimalSeparator = true;
            this.EditEMail.UseSystemPasswordChar = false;
            // 
            // EditFAX
            // 
            this.EditFAX.BackColor = System.Drawing.Color.White;
            this.EditFAX.BorderColor = System.Drawing.Color.Silver;
            this.EditFAX.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditFAX.Comment = "";
            this.EditFAX.CommentBold = true;
            this.EditFAX.CommentColor = System.Drawing.Color.Black;
            this.EditFAX.CommentItalic = false;
            this.EditFAX.CommentWidth = 0;
            this.EditFAX.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditFAX.DataType = TEdit.TDataType.String;
            this.EditFAX.Decimals = 0;
            this.EditFAX.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(180)))));
            this.EditFAX.ForeColor = System.Drawing.Color.Black;
            this.EditFAX.Location = new System.Drawing.Point(134, 216);
            this.EditFAX.MaxLength = 30;
            this.EditFAX.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditFAX.Multiline = false;
            this.EditFAX.Name = "EditFAX";
            this.EditFAX.PermitirNegativos = true;
            this.EditFAX.ReadOnly = false;
            this.EditFAX.Size = new System.Drawing.Size(340, 24);
            this.EditFAX.TabIndex = 7;
            this.EditFAX.Tag = ((object)(0));
            this.EditFAX.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditFAX.UseDecimalSeparator = true;
            this.EditFAX.UseSystemPasswordChar = false;
            // 
            // EditTelefono
            // 
            this.EditTelefono.BackColor = System.Drawing.Color.White;
            this.EditTelefono.BorderColor = System.Drawing.Color.Silver;
            this.EditTelefono.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditTelefono.Comment = "";
            this.EditTelefono.CommentBold = true;
            this.EditTelefono.CommentColor = System.Drawing.Color.Black;
            this.EditTelefono.CommentItalic = false;
            this.EditTelefono.CommentWidth = 0;
            this.EditTelefono.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditTelefono.DataType = TEdit.TDataType.String;
            this.EditTelefono.Decimals = 0;
            this.EditTelefono.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(180)))));
            this.EditTelefono.ForeColor = System.Drawing.Color.Black;
            this.EditTelefono.Location = new System.Drawing.Point(134, 189);
            this.EditTelefono.MaxLength = 30;
            this.EditTelefono.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditTelefono.Multiline = false;
            this.EditTelefono.Name = "EditTelefono";
            this.EditTelefono.PermitirNegativos = true;
            this.EditTelefono.ReadOnly = false;
            this.EditTelefono.Size = new System.Drawing.Size(340, 24);
            this.EditTelefono.TabIndex = 6;
            this.EditTelefono.Tag = ((object)(0));
            this.EditTelefono.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditTelefono.UseDecimalSeparator = true;
            this.EditTelefono.UseSystemPasswordChar = false;
            // 
            // EditCodigoPostal
            // 
            this.EditCodigoPostal.BackColor = System.Drawing.Color.White;
            this.EditCodigoPostal.BorderColor = System.Drawing.Color.Silver;
            this.EditCodigoPostal.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditCodigoPostal.Comment = "";
            this.EditCodigoPostal.CommentBold = true;
            this.EditCodigoPostal.CommentColor = System.Drawing.Color.Black;
            this.EditCodigoPostal.CommentItalic = false;
            this.EditCodigoPostal.CommentWidth = 0;
            this.EditCodigoPostal.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditCodigoPostal.DataType = TEdit.TDataType.String;
            this.EditCodigoPostal.Decimals = 0;
            this.EditCodigoPostal.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(180)))));
            this.EditCodigoPostal.ForeColor = System.Drawing.Color.Black;
            this.EditCodigoPostal.Location = new System.Drawing.Point(134, 149);
            this.EditCodigoPostal.MaxLength = 5;
            this.EditCodigoPostal.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditCodigoPostal.Multiline = false;
            this.EditCodigoPostal.Name = "EditCodigoPostal";
            this.EditCodigoPostal.PermitirNegativos = true;
            this.EditCodigoPostal.ReadOnly = false;
            this.EditCodigoPostal.Size = new System.Drawing.Size(340, 24);
            this.EditCodigoPostal.TabIndex = 5;
            this.EditCodigoPostal.Tag = ((object)(0));
            this.EditCodigoPostal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditCodigoPostal.UseDecimalSeparator = true;
            this.EditCodigoPostal.UseSystemPasswordChar = false;
            // 
            // EditProvincia
            // 
            this.EditProvincia.BackColor = System.Drawing.Color.White;
            this.EditProvincia.BorderColor = System.Drawing.Color.Silver;
            this.EditProvincia.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditProvincia.Comment = "";
            this.EditProvincia.CommentBold = true;
            this.EditProvincia.CommentColor = System.Drawing.Color.Black;
            this.EditProvincia.CommentItalic = false;
            this.EditProvincia.CommentWidth = 0;
            this.EditProvincia.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditProvincia.DataType = TEdit.TDataType.String;
            this.EditProvincia.Decimals = 0;
            this.EditProvincia.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(180)))));
            this.EditProvincia.ForeColor = System.Drawing.Color.Black;
            this.EditProvincia.Location = new System.Drawing.Point(134, 122);
            this.EditProvincia.MaxLength = 30;
            this.EditProvincia.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditProvincia.Multiline = false;
            this.EditProvincia.Name = "EditProvincia";
            this.EditProvincia.PermitirNegativos = true;
            this.EditProvincia.ReadOnly = false;
            this.EditProvincia.Size = new System.Drawing.Size(340, 24);
            this.EditProvincia.TabIndex = 4;
            this.EditProvincia.Tag = ((object)(0));
            this.EditProvincia.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditProvincia.UseDecimalSeparator = true;
            this.EditProvincia.UseSystemPasswordChar = false;
            // 
            // EditLocalidad
            // 
            this.EditLocalidad.BackColor = System.Drawing.Color.White;
            this.EditLocalidad.BorderColor = System.Drawing.Color.Silver;
            this.EditLocalidad.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditLocalidad.Comment = "";
            this.EditLocalidad.CommentBold = true;
            this.EditLocalidad.CommentColor = System.Drawing.Color.Black;
            this.EditLocalidad.CommentItalic = false;
            this.EditLocalidad.CommentWidth = 0;
            this.EditLocalidad.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditLocalidad.DataType = TEdit.TDataType.String;
            this.EditLocalidad.Decimals = 0;
            this.EditLocalidad.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(180)))));
            this.EditLocalidad.ForeColor = System.Drawing.Color.Black;
            this.EditLocalidad.Location = new System.Drawing.Point(134, 95);
            this.EditLocalidad.MaxLength = 30;
            this.EditLocalidad.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditLocalidad.Multiline = false;
            this.EditLocalidad.Name = "EditLocalidad";
            this.EditLocalidad.PermitirNegativos = true;
            this.EditLocalidad.ReadOnly = false;
            this.EditLocalidad.Size = new System.Drawing.Size(340, 24);
            this.EditLocalidad.TabIndex = 3;
            this.EditLocalidad.Tag = ((object)(0));
            this.EditLocalidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditLocalidad.UseDecimalSeparator = true;
            this.EditLocalidad.UseSystemPasswordChar = false;
            // 
            // EditDireccion
            // 
            this.EditDireccion.BackColor = System.Drawing.Color.White;
            this.EditDireccion.BorderColor = System.Drawing.Color.Silver;
            this.EditDireccion.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditDireccion.Comment = "";
            this.EditDireccion.CommentBold = true;
            this.EditDireccion.CommentColor = System.Drawing.Color.Black;
            this.EditDireccion.CommentItalic = false;
            this.EditDireccion.CommentWidth = 0;
            this.EditDireccion.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditDireccion.DataType = TEdit.TDataType.String;
            this.EditDireccion.Decimals = 0;
            this.EditDireccion.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(180)))));
            this.EditDireccion.ForeColor = System.Drawing.Color.Black;
            this.EditDireccion.Location = new System.Drawing.Point(134, 68);
            this.EditDireccion.MaxLength = 100;
            this.EditDireccion.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditDireccion.Multiline = false;
            this.EditDireccion.Name = "EditDireccion";
            this.EditDireccion.PermitirNegativos = true;
            this.EditDireccion.ReadOnly = false;
            this.EditDireccion.Size = new System.Drawing.Size(340, 24);
            this.EditDireccion.TabIndex = 2;
            this.EditDireccion.Tag = ((object)(0));
            this.EditDireccion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditDireccion.UseDecimalSeparator = true;
            this.EditDireccion.UseSystemPasswordChar = false;
            // 
            // EditNombre
            // 
            this.EditNombre.BackColor = System.Drawing.Color.White;
            this.EditNombre.BorderColor = System.Drawing.Color.Silver;
            this.EditNombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditNombre.Comment = "";
            this.EditNombre.CommentBold = true;
            this.EditNombre.CommentColor = System.Drawing.Color.Black;
            this.EditNombre.CommentItalic = false;
            this.EditNombre.CommentWidth = 0;
            this.EditNombre.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditNombre.DataType = TEdit.TDataType.String;
            this.EditNombre.Decimals = 0;
            this.EditNombre.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(180)))));
            this.EditNombre.ForeColor = System.Drawing.Color.Black;
            this.EditNombre.Location = new System.Drawing.Point(134, 41);
            this.EditNombre.MaxLength = 100;
            this.EditNombre.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditNombre.Multiline = false;
            this.EditNombre.Name = "EditNombre";
            this.EditNombre.PermitirNegativos = true;
            this.EditNombre.ReadOnly = false;
            this.EditNombre.Size = new System.Drawing.Size(340, 24);
            this.EditNombre.TabIndex = 1;
            this.EditNombre.Tag = ((object)(0));
            this.EditNombre.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditNombre.UseDecimalSeparator = true;
            this.EditNombre.UseSystemPasswordChar = false;
            // 
            // EditNIF
            // 
            this.EditNIF.BackColor = System.Drawing.Color.White;
            this.EditNIF.BorderColor = System.Drawing.Color.Silver;
            this.EditNIF.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditNIF.Comment = "";
            this.EditNIF.CommentBold = true;
            this.EditNIF.CommentColor = System.Drawing.Color.Black;
            this.EditNIF.CommentItalic = false;
            this.EditNIF.CommentWidth = 0;
            this.EditNIF.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditNIF.DataType = TEdit.TDataType.String;
            this.EditNIF.Decimals = 0;
            this.EditNIF.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(180)))));
            this.EditNIF.ForeColor = System.Drawing.Color.Black;
            this.EditNIF.Location = new System.Drawing.Point(134, 14);
            this.EditNIF.MaxLength = 9;
            this.EditNIF.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditNIF.Multiline = false;
            this.EditNIF.Name = "EditNIF";
            this.EditNIF.PermitirNegativos = true;
            this.EditNIF.ReadOnly = false;
            this.EditNIF.Size = new System.Drawing.Size(340, 24);
            this.EditNIF.TabIndex = 0;
            this.EditNIF.Tag = ((object)(0));
            this.EditNIF.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditNIF.UseDecimalSeparator = true;
            this.EditNIF.UseSystemPasswordChar = false;
            // 
            // TEditorConfiguracionDatosFiscales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 368);
            this.Name = "TEditorConfiguracionDatosFiscales";
            this.Text = "Datos fiscales";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
