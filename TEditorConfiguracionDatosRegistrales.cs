/*
 * Edits ten registration parameters in a dialog form. Their values are read from TParametro as the
 * form is built, shown in the editors by Actualizar, and copied back into the fields by Aceptar.
 * Execute then saves them within one database transaction and broadcasts a configuration-changed
 * message.
 */
#region Usings

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

#pragma warning disable 0168, 0219, 0169

#endregion

namespace fentaNix {
  internal class TEditorConfiguracionDatosRegistrales : TEditorForm {
    private System.ComponentModel.IContainer components;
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
    private TEdit EditInscripcion;
    private TEdit EditHoja;
    private TEdit EditFolio;
    private TEdit EditTomo;
    private TEdit EditRegistro;
    private TEdit EditCodigoPostal;
    private TEdit EditProvincia;
    private TEdit EditLocalidad;
    private TEdit EditDireccion;
    private TEdit EditNombre;

    /// <summary>
    /// Field initializers run before the constructor body, so these ten values are loaded before
    /// the editors exist. They are the state shared by Actualizar, Aceptar and Execute.
    /// </summary>
    String Nombre = TParametro.Select(TApp.ParamNombreRegistral);
    String Direccion = TParametro.Select(TApp.ParamDireccionRegistral);
    String Localidad = TParametro.Select(TApp.ParamLocalidadRegistral);
    String Provincia = TParametro.Select(TApp.ParamProvinciaRegistral);
    String CodigoPostal = TParametro.Select(TApp.ParamCodigoPostalRegistral);
    String RegistroMercantil = TParametro.Select(TApp.ParamRegistroMercantil);
    String Tomo = TParametro.Select(TApp.ParamTomo);
    String Folio = TParametro.Select(TApp.ParamFolio);
    String Hoja = TParametro.Select(TApp.ParamHoja);
    String Inscripcion = TParametro.Select(TApp.ParamInscripcion);
    
    public TEditorConfiguracionDatosRegistrales() {
      InitializeComponent();
      // Actualizar writes into the editors, so it must run after InitializeComponent has created
      // them.
      Actualizar();
    }

    protected override void Actualizar() {
      EditNombre.Text = Nombre;
      EditDireccion.Text = Direccion;
      EditLocalidad.Text = Localidad;
      EditProvincia.Text = Provincia;
      EditCodigoPostal.Text = CodigoPostal;
      EditRegistro.Text = RegistroMercantil;
      EditTomo.Text = Tomo;
      EditHoja.Text = Hoja;
      EditFolio.Text = Folio;
      EditInscripcion.Text = Inscripcion;
    }

    /// <summary>
    /// Each editor is copied into its field first, because Execute reads only the fields, never the
    /// controls.
    /// </summary>
    protected override void Aceptar() {
      Nombre = EditNombre.ToString();
      Direccion = EditDireccion.ToString();
      Localidad = EditLocalidad.ToString();
      Provincia = EditProvincia.ToString();
      CodigoPostal = EditCodigoPostal.ToString();
      RegistroMercantil = EditRegistro.ToString();
      Tomo = EditTomo.ToString();
      Hoja = EditHoja.ToString();
      Folio = EditFolio.ToString();
      Inscripcion = EditInscripcion.ToString();
      // An empty returned string counts as success and lets base.Aceptar run. Any other text is
      // shown in a message box and base.Aceptar is skipped, while the fields keep the edited
      // values.
      String Error = TApp.DB.ExecuteTransaction(Execute);
      if (Error == "") base.Aceptar();
      else MessageBox.Show(Error, "Error");
    }

    private void Execute() {
      TParametro.Save(TApp.ParamNombreRegistral, Nombre);
      TParametro.Save(TApp.ParamDireccionRegistral, Direccion);
      TParametro.Save(TApp.ParamLocalidadRegistral, Localidad);
      TParametro.Save(TApp.ParamProvinciaRegistral, Provincia);
      TParametro.Save(TApp.ParamCodigoPostalRegistral, CodigoPostal);
      TParametro.Save(TApp.ParamRegistroMercantil, RegistroMercantil);
      TParametro.Save(TApp.ParamTomo, Tomo);
      TParametro.Save(TApp.ParamHoja, Hoja);
      TParametro.Save(TApp.ParamFolio, Folio);
      TParametro.Save(TApp.ParamInscripcion, Inscripcion);
      // The message is sent after all ten saves, inside the transaction callback.
      TCommands.SendMessage(new TMessage(TMessageType.CONFIGURACION_MODIFICADA, 0));
    }

    protected override void Dispose(bool disposing) {
      // InitializeComponent never assigns components, so it can be null here.
      if (disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Labels sit at x=10 and editors at x=147, in rows 27 pixels apart, with editor tab order 0 to
    /// 9 from top to bottom. MaxLength is 5 for the postal code, 100 for name and address, 40 for
    /// the register and 30 for the rest.
    /// </summary>
    private void InitializeComponent() {
      this.tLabel10 = new fentaNix.TLabel();
      this.tLabel9 = new fentaNix.TLabel();
      this.tLabel8 = new fentaNix.TLabel();
      this.tLabel7 = new fentaNix.TLabel();
      this.tLabel6 = new fentaNix.TLabel();
      this.tLabel5 = new fentaNix.TLabel();
      this.tLabel4 = new fentaNix.TLabel();
      this.tLabel3 = new fentaNix.TLabel();
      this.tLabel2 = new fentaNix.TLabel();
      this.tLabel1 = new fentaNix.TLabel();
      this.EditInscripcion = new fentaNix.TEdit();
      this.EditHoja = new fentaNix.TEdit();
      this.EditFolio = new fentaNix.TEdit();
      this.EditTomo = new fentaNix.TEdit();
      this.EditRegistro = new fentaNix.TEdit();
      this.EditCodigoPostal = new fentaNix.TEdit();
      this.EditProvincia = new fentaNix.TEdit();
      this.EditLocalidad = new fentaNix.TEdit();
      this.EditDireccion = new fentaNix.TEdit();
      this.EditNombre = new fentaNix.TEdit();
      this.BasePanel2.SuspendLayout();
      this.BasePanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // BotonAceptar
      // 
      this.BotonAceptar.Location = new System.Drawing.Point(344, 10);
      this.BotonAceptar.TabIndex = 0;
      // 
      // BotonCancelar
      // 
      this.BotonCancelar.Location = new System.Drawing.Point(425, 10);
      this.BotonCancelar.TabIndex = 1;
      // 
      // BasePanel2
      // 
      this.BasePanel2.Location = new System.Drawing.Point(0, 309);
      this.BasePanel2.Size = new System.Drawing.Size(515, 48);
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
      this.BasePanel1.Controls.Add(this.EditInscripcion);
      this.BasePanel1.Controls.Add(this.EditHoja);
      this.BasePanel1.Controls.Add(this.EditFolio);
      this.BasePanel1.Controls.Add(this.EditTomo);
      this.BasePanel1.Controls.Add(this.EditRegistro);
      this.BasePanel1.Controls.Add(this.EditCodigoPostal);
      this.BasePanel1.Controls.Add(this.EditProvincia);
      this.BasePanel1.Controls.Add(this.EditLocalidad);
      this.BasePanel1.Controls.Add(this.EditDireccion);
      this.BasePanel1.Controls.Add(this.EditNombre);
      this.BasePanel1.Size = new System.Drawing.Size(515, 309);
      this.BasePanel1.TabIndex = 0;
      // 
      // tLabel10
      // 
      this.tLabel10.DotColor = System.Drawing.Color.DarkGray;
      this.tLabel10.Location = new System.Drawing.Point(10, 270);
      this.tLabel10.Name = "tLabel10";
      this.tLabel10.Size = new System.Drawing.Size(131, 24);
      this.tLabel10.TabIndex = 61;
      this.tLabel10.TabStop = false;
      this.tLabel10.Text = "Inscripción";
      // 
      // tLabel9
      // 
      this.tLabel9.DotColor = System.Drawing.Color.DarkGray;
      this.tLabel9.Location = new System.Drawing.Point(10, 243);
      this.tLabel9.Name = "tLabel9";
      this.tLabel9.Size = new System.Drawing.Size(131, 24);
      this.tLabel9.TabIndex = 60;
      this.tLabel9.TabStop = false;
      this.tLabel9.Text = "Hoja";
      // 
      // tLabel8
      // 
      this.tLabel8.DotColor = System.Drawing.Color.DarkGray;
      this.tLabel8.Location = new System.Drawing.Point(10, 216);
      this.tLabel8.Name = "tLabel8";
      this.tLabel8.Size = new System.Drawing.Size(131, 24);
      this.tLabel8.TabIndex = 59;
      this.tLabel8.TabStop = false;
      this.tLabel8.Text = "Folio";
      // 
      // tLabel7
      // 
      this.tLabel7.DotColor = System.Drawing.Color.DarkGray;
      this.tLabel7.Location = new System.Drawing.Point(10, 189);
      this.tLabel7.Name = "tLabel7";
      this.tLabel7.Size = new System.Drawing.Size(131, 24);
      this.tLabel7.TabIndex = 58;
      this.tLabel7.TabStop = false;
      this.tLabel7.Text = "Tomo";
      // 
      // tLabel6
      // 
      this.tLabel6.DotColor = System.Drawing.Color.DarkGray;
      this.tLabel6.Location = new System.Drawing.Point(10, 162);
      this.tLabel6.Name = "tLabel6";
      this.tLabel6.Size = new System.Drawing.Size(131, 24);
      this.tLabel6.TabIndex = 57;
      this.tLabel6.TabStop = false;
      this.tLabel6.Text = "Registro mercantil de";
      // 
      // tLabel5
      // 
      this.tLabel5.DotColor = System.Drawing.Color.DarkGray;
      this.tLabel5.Location = new System.Drawing.Point(10, 122);
      this.tLabel5.Name = "tLabel5";
      this.tLabel5.Size = new System.Drawing.Size(131, 24);
      this.tLabel5.TabIndex = 56;
      this.tLabel5.TabStop = false;
      this.tLabel5.Text = "Código postal";
      // 
      // tLabel4
      // 
      this.tLabel4.DotColor = System.Drawing.Color.DarkGray;
      this.tLabel4.Location = new System.Drawing.Point(10, 95);
      this.tLabel4.Name = "tLabel4";
      this.tLabel4.Size = new System.Drawing.Size(131, 24);
      this.tLabel4.TabIndex = 55;
      this.tLabel4.TabStop = false;
      this.tLabel4.Text = "Provincia";
      // 
      // tLabel3
      // 
      this.tLabel3.DotColor = System.Drawing.Color.DarkGray;
      this.tLabel3.Location = new System.Drawing.Point(10, 68);
      this.tLabel3.Name = "tLabel3";
      this.tLabel3.Size = new System.Drawing.Size(131, 24);
      this.tLabel3.TabIndex = 54;
      this.tLabel3.TabStop = false;
      this.tLabel3.Text = "Localidad";
      // 
      // tLabel2
      // 
      this.tLabel2.DotColor = System.Drawing.Color.DarkGray;
      this.tLabel2.Location = new System.Drawing.Point(10, 41);
      this.tLabel2.Name = "tLabel2";
      this.tLabel2.Size = new System.Drawing.Size(131, 24);
      this.tLabel2.TabIndex = 53;
      this.tLabel2.TabStop = false;
      this.tLabel2.Text = "Dirección";
      // 
      // tLabel1
      // 
      this.tLabel1.DotColor = System.Drawing.Color.DarkGray;
      this.tLabel1.Location = new System.Drawing.Point(10, 14);
      this.tLabel1.Name = "tLabel1";
      this.tLabel1.Size = new System.Drawing.Size(131, 24);
      this.tLabel1.TabIndex = 52;
      this.tLabel1.TabStop = false;
      this.tLabel1.Text = "Nombre";
      // 
      // EditInscripcion
      // 
      this.EditInscripcion.BackColor = System.Drawing.Color.White;
      this.EditInscripcion.BorderColor = System.Drawing.Color.Silver;
      this.EditInscripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
      this.EditInscripcion.Comment = "";
      this.EditInscripcion.CommentBold = true;
      this.EditInscripcion.CommentColor = System.Drawing.Color.Black;
      this.EditInscripcion.CommentItalic = false;
      this.EditInscripcion.CommentWidth = ((short)(0));
      this.EditInscripcion.Cursor = System.Windows.Forms.Cursors.IBeam;
      this.EditInscripcion.DataType = fentaNix.TEdit.TDataType.String;
      this.EditInscripcion.Decimals = ((byte)(0));
      this.EditInscripcion.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
      this.EditInscripcion.ForeColor = System.Drawing.Color.Black;
      this.EditInscripcion.Location = new System.Drawing.Point(147, 270);
      this.EditInscripcion.MaxLength = 30;
      this.EditInscripcion.MinimumSize = new System.Drawing.Size(0, 18);
      this.EditInscripcion.Multiline = false;
      this.EditInscripcion.Name = "EditInscripcion";
      this.EditInscripcion.PermitirNegativos = true;
      this.EditInscripcion.ReadOnly = false;
      this.EditInscripcion.Size = new System.Drawing.Size(353, 24);
      this.EditInscripcion.TabIndex = 9;
      this.EditInscripcion.Tag = (object)(2);
      this.EditInscripcion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.EditInscripcion.UseDecimalSeparator = true;
      this.EditInscripcion.UseSystemPasswordChar = false;
      // 
      // EditHoja
      // 
      this.EditHoja.BackColor = System.Drawing.Color.White;
      this.EditHoja.BorderColor = System.Drawing.Color.Silver;
      this.EditHoja.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
      this.EditHoja.Comment = "";
      this.EditHoja.CommentBold = true;
      this.EditHoja.CommentColor = System.Drawing.Color.Black;
      this.EditHoja.CommentItalic = false;
      this.EditHoja.CommentWidth = ((short)(0));
      this.EditHoja.Cursor = System.Windows.Forms.Cursors.IBeam;
      this.EditHoja.DataType = fentaNix.TEdit.TDataType.String;
      this.EditHoja.Decimals = ((byte)(0));
      this.EditHoja.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
      this.EditHoja.ForeColor = System.Drawing.Color.Black;
      this.EditHoja.Location = new System.Drawing.Point(147, 243);
      this.EditHoja.MaxLength = 30;
      this.EditHoja.MinimumSize = new System.Drawing.Size(0, 18);
      this.EditHoja.Multiline = false;
      this.EditHoja.Name = "EditHoja";
      this.EditHoja.PermitirNegativos = true;
      this.EditHoja.ReadOnly = false;
      this.EditHoja.Size = new System.Drawing.Size(353, 24);
      this.EditHoja.TabIndex = 8;
      this.EditHoja.Tag = (object)(2);
      this.EditHoja.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.EditHoja.UseDecimalSeparator = true;
      this.EditHoja.UseSystemPasswordChar = false;
      // 
      // EditFolio
      // 
      this.EditFolio.BackColor = System.Drawing.Color.White;
      this.EditFolio.BorderColor = System.Drawing.Color.Silver;
      this.EditFolio.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
      this.EditFolio.Comment = "";
      this.EditFolio.CommentBold = true;
      this.EditFolio.CommentColor = System.Drawing.Color.Black;
      this.EditFolio.CommentItalic = false;
      this.EditFolio.CommentWidth = ((short)(0));
      this.EditFolio.Cursor = System.Windows.Forms.Cursors.IBeam;
      this.EditFolio.DataType = fentaNix.TEdit.TDataType.String;
      this.EditFolio.Decimals = ((byte)(0));
      this.EditFolio.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
      this.EditFolio.ForeColor = System.Drawing.Color.Black;
      this.EditFolio.Location = new System.Drawing.Point(147, 216);
      this.EditFolio.MaxLength = 30;
      this.EditFolio.MinimumSize = new System.Drawing.Size(0, 18);
      this.EditFolio.Multiline = false;
      this.EditFolio.Name = "EditFolio";
      this.EditFolio.PermitirNegativos = true;
      this.EditFolio.ReadOnly = false;
      this.EditFolio.Size = new System.Drawing.Size(353, 24);
      this.EditFolio.TabIndex = 7;
      this.EditFolio.Tag = (object)(2);
      this.EditFolio.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.EditFolio.UseDecimalSeparator = true;
      this.EditFolio.UseSystemPasswordChar = false;
      // 
      // EditTomo
      // 
      this.EditTomo.BackColor = System.Drawing.Color.White;
      this.EditTomo.BorderColor = System.Drawing.Color.Silver;
      this.EditTomo.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
      this.EditTomo.Comment = "";
      this.EditTomo.CommentBold = true;
      this.EditTomo.CommentColor = System.Drawing.Color.Black;
      this.EditTomo.CommentItalic = false;
      this.EditTomo.CommentWidth = ((short)(0));
      this.EditTomo.Cursor = System.Windows.Forms.Cursors.IBeam;
      this.EditTomo.DataType = fentaNix.TEdit.TDataType.String;
      this.EditTomo.Decimals = ((byte)(0));
      this.EditTomo.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
      this.EditTomo.ForeColor = System.Drawing.Color.Black;
      this.EditTomo.Location = new System.Drawing.Point(147, 189);
      this.EditTomo.MaxLength = 30;
      this.EditTomo.MinimumSize = new System.Drawing.Size(0, 18);
      this.EditTomo.Multiline = false;
      this.EditTomo.Name = "EditTomo";
      this.EditTomo.PermitirNegativos = true;
      this.EditTomo.ReadOnly = false;
      this.EditTomo.Size = new System.Drawing.Size(353, 24);
      this.EditTomo.TabIndex = 6;
      this.EditTomo.Tag = (object)(2);
      this.EditTomo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.EditTomo.UseDecimalSeparator = true;
      this.EditTomo.UseSystemPasswordChar = false;
      // 
      // EditRegistro
      // 
      this.EditRegistro.BackColor = System.Drawing.Color.White;
      this.EditRegistro.BorderColor = System.Drawing.Color.Silver;
      this.EditRegistro.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
      this.EditRegistro.Comment = "";
      this.EditRegistro.CommentBold = true;
      this.EditRegistro.CommentColor = System.Drawing.Color.Black;
      this.EditRegistro.CommentItalic = false;
      this.EditRegistro.CommentWidth = ((short)(0));
      this.EditRegistro.Cursor = System.Windows.Forms.Cursors.IBeam;
      this.EditRegistro.DataType = fentaNix.TEdit.TDataType.String;
      this.EditRegistro.Decimals = ((byte)(0));
      this.EditRegistro.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
      this.EditRegistro.ForeColor = System.Drawing.Color.Black;
      this.EditRegistro.Location = new System.Drawing.Point(147, 162);
      this.EditRegistro.MaxLength = 40;
      this.EditRegistro.MinimumSize = new System.Drawing.Size(0, 18);
      this.EditRegistro.Multiline = false;
      this.EditRegistro.Name = "EditRegistro";
      this.EditRegistro.PermitirNegativos = true;
      this.EditRegistro.ReadOnly = false;
      this.EditRegistro.Size = new System.Drawing.Size(353, 24);
      this.EditRegistro.TabIndex = 5;
      this.EditRegistro.Tag = (object)(2);
      this.EditRegistro.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.EditRegistro.UseDecimalSeparator = true;
      this.EditRegistro.UseSystemPasswordChar = false;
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
      this.EditCodigoPostal.CommentWidth = ((short)(0));
      this.EditCodigoPostal.Cursor = System.Windows.Forms.Cursors.IBeam;
      this.EditCodigoPostal.DataType = fentaNix.TEdit.TDataType.String;
      this.EditCodigoPostal.Decimals = ((byte)(0));
      this.EditCodigoPostal.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
      this.EditCodigoPostal.ForeColor = System.Drawing.Color.Black;
      this.EditCodigoPostal.Location = new System.Drawing.Point(147, 122);
      this.EditCodigoPostal.MaxLength = 5;
      this.EditCodigoPostal.MinimumSize = new System.Drawing.Size(0, 18);
      this.EditCodigoPostal.Multiline = false;
      this.EditCodigoPostal.Name = "EditCodigoPostal";
      this.EditCodigoPostal.PermitirNegativos = true;
      this.EditCodigoPostal.ReadOnly = false;
      this.EditCodigoPostal.Size = new System.Drawing.Size(353, 24);
      this.EditCodigoPostal.TabIndex = 4;
      this.EditCodigoPostal.Tag = (object)(2);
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
      this.EditProvincia.CommentWidth = ((short)(0));
      this.EditProvincia.Cursor = System.Windows.Forms.Cursors.IBeam;
      this.EditProvincia.DataType = fentaNix.TEdit.TDataType.String;
      this.EditProvincia.Decimals = ((byte)(0));
      this.EditProvincia.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
      this.EditProvincia.ForeColor = System.Drawing.Color.Black;
      this.EditProvincia.Location = new System.Drawing.Point(147, 95);
      this.EditProvincia.MaxLength = 30;
      this.EditProvincia.MinimumSize = new System.Drawing.Size(0, 18);
      this.EditProvincia.Multiline = false;
      this.EditProvincia.Name = "EditProvincia";
      this.EditProvincia.PermitirNegativos = true;
      this.EditProvincia.ReadOnly = false;
      this.EditProvincia.Size = new System.Drawing.Size(353, 24);
      this.EditProvincia.TabIndex = 3;
      this.EditProvincia.Tag = (object)(2);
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
      this.EditLocalidad.CommentWidth = ((short)(0));
      this.EditLocalidad.Cursor = System.Windows.Forms.Cursors.IBeam;
      this.EditLocalidad.DataType = fentaNix.TEdit.TDataType.String;
      this.EditLocalidad.Decimals = ((byte)(0));
      this.EditLocalidad.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
      this.EditLocalidad.ForeColor = System.Drawing.Color.Black;
      this.EditLocalidad.Location = new System.Drawing.Point(147, 68);
      this.EditLocalidad.MaxLength = 30;
      this.EditLocalidad.MinimumSize = new System.Drawing.Size(0, 18);
      this.EditLocalidad.Multiline = false;
      this.EditLocalidad.Name = "EditLocalidad";
      this.EditLocalidad.PermitirNegativos = true;
      this.EditLocalidad.ReadOnly = false;
      this.EditLocalidad.Size = new System.Drawing.Size(353, 24);
      this.EditLocalidad.TabIndex = 2;
      this.EditLocalidad.Tag = (object)(2);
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
      this.EditDireccion.CommentWidth = ((short)(0));
      this.EditDireccion.Cursor = System.Windows.Forms.Cursors.IBeam;
      this.EditDireccion.DataType = fentaNix.TEdit.TDataType.String;
      this.EditDireccion.Decimals = ((byte)(0));
      this.EditDireccion.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
      this.EditDireccion.ForeColor = System.Drawing.Color.Black;
      this.EditDireccion.Location = new System.Drawing.Point(147, 41);
      this.EditDireccion.MaxLength = 100;
      this.EditDireccion.MinimumSize = new System.Drawing.Size(0, 18);
      this.EditDireccion.Multiline = false;
      this.EditDireccion.Name = "EditDireccion";
      this.EditDireccion.PermitirNegativos = true;
      this.EditDireccion.ReadOnly = false;
      this.EditDireccion.Size = new System.Drawing.Size(353, 24);
      this.EditDireccion.TabIndex = 1;
      this.EditDireccion.Tag = (object)(2);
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
      this.EditNombre.CommentWidth = ((short)(0));
      this.EditNombre.Cursor = System.Windows.Forms.Cursors.IBeam;
      this.EditNombre.DataType = fentaNix.TEdit.TDataType.String;
      this.EditNombre.Decimals = ((byte)(0));
      this.EditNombre.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
      this.EditNombre.ForeColor = System.Drawing.Color.Black;
      this.EditNombre.Location = new System.Drawing.Point(147, 14);
      this.EditNombre.MaxLength = 100;
      this.EditNombre.MinimumSize = new System.Drawing.Size(0, 18);
      this.EditNombre.Multiline = false;
      this.EditNombre.Name = "EditNombre";
      this.EditNombre.PermitirNegativos = true;
      this.EditNombre.ReadOnly = false;
      this.EditNombre.Size = new System.Drawing.Size(353, 24);
      this.EditNombre.TabIndex = 0;
      this.EditNombre.Tag = (object)(2);
      this.EditNombre.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.EditNombre.UseDecimalSeparator = true;
      this.EditNombre.UseSystemPasswordChar = false;
      // 
      // TEditorConfiguracionDatosRegistrales
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(515, 357);
      this.Name = "TEditorConfiguracionDatosRegistrales";
      this.Text = "Datos registrales";
      this.BasePanel2.ResumeLayout(false);
      this.BasePanel1.ResumeLayout(false);
      this.ResumeLayout(false);

    }
  }
}
