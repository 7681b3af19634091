/*
 * Windows Forms dialog that creates or edits the header of a customer delivery note. An id of 0
 * starts a blank header dated today; any other id loads that header. The client is chosen either
 * by clicking its label or by typing a code and pressing Enter, and the payment method by clicking
 * its label. On accept, the form values are validated, then saved inside a database transaction,
 * and a created or modified message is broadcast.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix {
	class TEditorAlbaranOutCabecera : TEditorForm {
		#region Variables locales
		int ID = 0;
		TAlbaranOutCabecera Cabecera = new TAlbaranOutCabecera();
		/// <summary>
		/// Discount as it was when loaded, kept so Execute can tell whether the user changed it.
		/// </summary>
		decimal DescuentoInicial = 0;
		#endregion

		#region Constructor y destructor
		public TEditorAlbaranOutCabecera(int id) {
			InitializeComponent();
			SetParams(id);
		}

		void SetParams(int id) {
			ID = id;
			Actualizar();
		}

		protected override void Actualizar() {
			TApp.SetWaitCursor();
			if (ID == 0) {
				Cabecera.Init();
				Cabecera.Fecha = DateTime.Today;
				Text = "Nuevo albarán a cliente";
			} else {
				Cabecera.Select(ID);
				Text = "Modificar albarán a cliente";
			}
			// Captured after loading and before any edit, so a later comparison sees only the
			// user's changes.
			DescuentoInicial = Cabecera.PorcentajeDescuento;
			EditFecha.Text = Cabecera.Fecha.AsString();
			MostrarCliente();
			EditReferencia.Text = Cabecera.Referencia;
			MostrarFormaPago();
			EditDescuento.Text = Cabecera.PorcentajeDescuento.ToString();
			ActiveControl = EditFecha;
			TApp.RestoreCursor();
		}

		void MostrarCliente() {
			LabelCliente.Text = Cabecera.ClienteNombre;
		}

		void MostrarFormaPago() {
			LabelFormaPago.Text = Cabecera.FormaPagoDescripcion;
		}

		void LabelClienteClick(object sender, EventArgs e) {
			BuscarCliente();
		}

		void BuscarCliente() {
			TCliente C = TCommands.SelectCliente();
			if (C != null) {
				SetCliente(C);
			}
		}

		void EditCodigo_KeyDown(object sender, KeyEventArgs e) {
			switch (e.KeyCode) {
				case Keys.Return:
					string c = EditCodigo.ToString();
					SetCliente(new TCliente(c));
					break;
			}
		}

		void SetCliente(TCliente c) {
			Cabecera.SetCliente(c);
			// The code box is overwritten only when the client resolved to a nonzero ID, so an
			// unknown typed code stays visible.
			if (c.ID != 0) {
				EditCodigo.Text = c.Codigo;
			}
			MostrarCliente();
		}
		#endregion

		#region Eventos del control
		protected override void Aceptar() {
			TApp.SetWaitCursor();
			if (ValidarDatos()) {
				string R = Cabecera.Database.ExecuteTransaction(Execute);
				// An empty string from ExecuteTransaction means success; any other text is shown
				// and the dialog stays open.
				if (R == "") {
					DialogResult = DialogResult.OK;
				} else {
					MessageBox.Show(R, "Error");
				}
			}
			TApp.RestoreCursor();
		}

		void Execute() {
			Cabecera.Save();
			// Runs only for existing headers whose discount changed, for example from 0 to 5; new
			// headers skip the full delivery-note Update.
			if (this.ID != 0 && this.DescuentoInicial != Cabecera.PorcentajeDescuento) {
				new TAlbaranOut(Cabecera.ID).Update();
			}
			// Uses the constructor's ID, not Cabecera.ID, so a new header reports Created with the
			// ID that Save gave it.
			TCommands.SendMessage(new TMessage(ID == 0 ? TMessageType.AlbaranOutCreado : TMessageType.AlbaranOutModificado, Cabecera.ID));
		}
		#endregion

		#region Métodos privados
		bool ValidarDatos() {
			// Form values are copied into Cabecera before checking, so a failed validation still
			// leaves them there; DateTime.MinValue counts as a missing date.
			Cabecera.Fecha = EditFecha.ToDateTime();
			Cabecera.Referencia = EditReferencia.ToString();
			Cabecera.PorcentajeDescuento = EditDescuento.ToDecimal();
			string m = "";
			if (Cabecera.Fecha == DateTime.MinValue) m += "Falta la fecha de pedido\n";
			if (Cabecera.ClienteID == 0) m += "Falta el cliente\n";
			if (m != "") MessageBox.Show(m, "Error de validación");
			return m == "";
		}

		void FormaPagoClick(object sender, EventArgs e) {
			BuscarFormaPago();
		}

		void BuscarFormaPago() {
			TFormaPago R = TCommands.SelectFormaPago();
			if (R != null) {
				Cabecera.SetFormaPago(R);
				MostrarFormaPago();
			}
		}
		#endregion

		#region Disposing
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Componentes del control
		private IContainer components;
		private TLabel tLabel3;
		private TLabel tLabel2;
		private TLabel tLabel1;
		private TEdit EditCodigo;
		private TEdit EditFecha;
		private TComboLabel LabelCliente;
		private TLabel tLabel7;
		private TEdit EditDescuento;
		private TLabel tLabel6;
		private TComboLabel LabelFormaPago;
		private TLabel tLabel4;
		private TEdit EditReferencia;

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TEditorAlbaranOutCabecera));
			this.tLabel3 = new fentaNix.TLabel();
			this.tLabel2 = new fentaNix.TLabel();
			this.tLabel1 = new fentaNix.TLabel();
			this.EditCodigo = new fentaNix.TEdit();
			this.EditFecha = new fentaNix.TEdit();
			this.LabelCliente = new fentaNix.TComboLabel();
			this.tLabel7 = new fentaNix.TLabel();
			this.EditDescuento = new fentaNix.TEdit();
			this.tLabel6 = new fentaNix.TLabel();
			this.LabelFormaPago = new fentaNix.TComboLabel();
			this.tLabel4 = new fentaNix.TLabel();
			this.EditReferencia = new fentaNix.TEdit();
			this.BasePanel2.SuspendLayout();
			this.BasePanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// BotonAceptar
			// 
			this.BotonAceptar.Location = new System.Drawing.Point(367, 10);
			this.BotonAceptar.TabIndex = 0;
			// 
			// BotonCancelar
			// 
			this.BotonCancelar.Location = new System.Drawing.Point(448, 10);
			this.BotonCancelar.TabIndex = 1;
			// 
			// BasePanel2
			// 
			this.BasePanel2.Location = new System.Drawing.Point(0, 186);
			this.BasePanel2.Size = new System.Drawing.Size(538, 48);
			this.BasePanel2.TabIndex = 1;
			// 
			// BasePanel1
			// 
			this.BasePanel1.Controls.Add(this.tLabel7);
			this.BasePanel1.Controls.Add(this.EditDescuento);
			this.BasePanel1.Controls.Add(this.tLabel6);
			this.BasePanel1.Controls.Add(this.LabelFormaPago);
			this.BasePanel1.Controls.Add(this.tLabel4);
			this.BasePanel1.Controls.Add(this.EditReferencia);
			this.BasePanel1.Controls.Add(this.tLabel3);
			this.BasePanel1.Controls.Add(this.tLabel2);
			this.BasePanel1.Controls.Add(this.tLabel1);
			this.BasePanel1.Controls.Add(this.EditCodigo);
			this.BasePanel1.Controls.Add(this.EditFecha);
			this.BasePanel1.Controls.Add(this.LabelCliente);
			this.BasePanel1.Size = new System.Drawing.Size(538, 186);
			this.BasePanel1.TabIndex = 0;
			// 
			// tLabel3
			// 
			this.tLabel3.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel3.Location = new System.Drawing.Point(11, 68);
			this.tLabel3.Name = "tLabel3";
			this.tLabel3.Size = new System.Drawing.Size(156, 24);
			this.tLabel3.TabIndex = 71;
			this.tLabel3.TabStop = false;
			this.tLabel3.Text = "Cliente (Descripción)";
			// 
			// tLabel2
			// 
			this.tLabel2.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel2.Location = new System.Drawing.Point(11, 41);
			this.tLabel2.Name = "tLabel2";
			this.tLabel2.Size = new System.Drawing.Size(156, 24);
			this.tLabel2.TabIndex = 70;
			this.tLabel2.TabStop = false;
			this.tLabel2.Text = "Cliente (Código)";
			// 
			// tLabel1
			// 
			this.tLabel1.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel1.Location = new System.Drawing.Point(11, 14);
			this.tLabel1.Name = "tLabel1";
			this.tLabel1.Size = new System.Drawing.Size(156, 24);
			this.tLabel1.TabIndex = 69;
			this.tLabel1.TabStop = false;
			this.tLabel1.Text = "Fecha";
			// 
			// EditCodigo
			// 
			this.EditCodigo.BackColor = System.Drawing.Color.White;
			this.EditCodigo.BorderColor = System.Drawing.Color.Silver;
			this.EditCodigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.EditCodigo.Comment = "";
			this.EditCodigo.CommentBold = true;
			this.EditCodigo.CommentColor = System.Drawing.Color.Black;
			this.EditCodigo.CommentItalic = false;
			this.EditCodigo.CommentWidth = 0;
			this.EditCodigo.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.EditCodigo.DataType = fentaNix.TEdit.TDataType.String;
			this.EditCodigo.Decimals = 2;
			this.EditCodigo.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
			this.EditCodigo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditCodigo.ForeColor = System.Drawing.Color.Black;
			this.EditCodigo.Location = new System.Drawing.Point(173, 41);
			this.EditCodigo.MaxLength = 30;
			this.EditCodigo.MinimumSize = new System.Drawing.Size(0, 18);
			this.EditCodigo.Multiline = false;
			this.EditCodigo.Name = "EditCodigo";
			this.EditCodigo.PermitirNegativos = true;
			this.EditCodigo.ReadOnly = false;
			this.EditCodigo.Size = new System.Drawing.Size(350, 24);
			this.EditCodigo.TabIndex = 1;
			this.EditCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditCodigo.UseDecimalSeparator = true;
			this.EditCodigo.UseSystemPasswordChar = false;
			this.EditCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EditCodigo_KeyDown);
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
			this.EditFecha.DataType = fentaNix.TEdit.TDataType.Date;
			this.EditFecha.Decimals = 2;
			this.EditFecha.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
			this.EditFecha.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditFecha.ForeColor = System.Drawing.Color.Black;
			this.EditFecha.Location = new System.Drawing.Point(173, 14);
			this.EditFecha.MaxLength = 50;
			this.EditFecha.MinimumSize = new System.Drawing.Size(0, 18);
			this.EditFecha.Multiline = false;
			this.EditFecha.Name = "EditFecha";
			this.EditFecha.PermitirNegativos = true;
			this.EditFecha.ReadOnly = false;
			this.EditFecha.Size = new System.Drawing.Size(350, 24);
			this.EditFecha.TabIndex = 0;
			this.EditFecha.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditFecha.UseDecimalSeparator = true;
			this.EditFecha.UseSystemPasswordChar = false;
			// 
			// LabelCliente
			// 
			this.LabelCliente.BackColor = System.Drawing.Color.White;
			this.LabelCliente.BorderColor = System.Drawing.Color.Silver;
			this.LabelCliente.BorderVisible = true;
			this.LabelCliente.Comment = "";
			this.LabelCliente.CommentBold = true;
			this.LabelCliente.CommentColor = System.Drawing.Color.Black;
			this.LabelCliente.CommentItalic = false;
			this.LabelCliente.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LabelCliente.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
			this.LabelCliente.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelCliente.ForeColor = System.Drawing.Color.Black;
			this.LabelCliente.Image = ((System.Drawing.Bitmap)(resources.GetObject("LabelCliente.Image")));
			this.LabelCliente.Location = new System.Drawing.Point(173, 68);
			this.LabelCliente.Name = "LabelCliente";
			this.LabelCliente.Size = new System.Drawing.Size(350, 24);
			this.LabelCliente.TabIndex = 2;
			this.LabelCliente.Click += new System.EventHandler(this.LabelClienteClick);
			// 
			// tLabel7
			// 
			this.tLabel7.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel7.Location = new System.Drawing.Point(11, 149);
			this.tLabel7.Name = "tLabel7";
			this.tLabel7.Size = new System.Drawing.Size(156, 24);
			this.tLabel7.TabIndex = 77;
			this.tLabel7.TabStop = false;
			this.tLabel7.Text = "Dto (%)";
			// 
			// EditDescuento
			// 
			this.EditDescuento.BackColor = System.Drawing.Color.White;
			this.EditDescuento.BorderColor = System.Drawing.Color.Silver;
			this.EditDescuento.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.EditDescuento.Comment = "";
			this.EditDescuento.CommentBold = true;
			this.EditDescuento.CommentColor = System.Drawing.Color.Black;
			this.EditDescuento.CommentItalic = false;
			this.EditDescuento.CommentWidth = 0;
			this.EditDescuento.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.EditDescuento.DataType = fentaNix.TEdit.TDataType.Decimal;
			this.EditDescuento.Decimals = 2;
			this.EditDescuento.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
			this.EditDescuento.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditDescuento.ForeColor = System.Drawing.Color.Black;
			this.EditDescuento.Location = new System.Drawing.Point(173, 149);
			this.EditDescuento.MaxLength = 50;
			this.EditDescuento.MinimumSize = new System.Drawing.Size(0, 18);
			this.EditDescuento.Multiline = false;
			this.EditDescuento.Name = "EditDescuento";
			this.EditDescuento.PermitirNegativos = true;
			this.EditDescuento.ReadOnly = false;
			this.EditDescuento.Size = new System.Drawing.Size(350, 24);
			this.EditDescuento.TabIndex = 5;
			this.EditDescuento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditDescuento.UseDecimalSeparator = true;
			this.EditDescuento.UseSystemPasswordChar = false;
			// 
			// tLabel6
			// 
			this.tLabel6.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel6.Location = new System.Drawing.Point(11, 122);
			this.tLabel6.Name = "tLabel6";
			this.tLabel6.Size = new System.Drawing.Size(156, 24);
			this.tLabel6.TabIndex = 76;
			this.tLabel6.TabStop = false;
			this.tLabel6.Text = "Forma de pago";
			// 
			// LabelFormaPago
			// 
			this.LabelFormaPago.BackColor = System.Drawing.Color.White;
			this.LabelFormaPago.BorderColor = System.Drawing.Color.Silver;
			this.LabelFormaPago.BorderVisible = true;
			this.LabelFormaPago.Comment = "";
			this.LabelFormaPago.CommentBold = true;
			this.LabelFormaPago.CommentColor = System.Drawing.Color.Black;
			this.LabelFormaPago.CommentItalic = false;
			this.LabelFormaPago.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LabelFormaPago.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
			this.LabelFormaPago.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelFormaPago.ForeColor = System.Drawing.Color.Black;
			this.LabelFormaPago.Image = ((System.Drawing.Bitmap)(resources.GetObject("LabelFormaPago.Image")));
			this.LabelFormaPago.Location = new System.Drawing.Point(173, 122);
			this.LabelFormaPago.Name = "LabelFormaPago";
			this.LabelFormaPago.Size = new System.Drawing.Size(350, 24);
			this.LabelFormaPago.TabIndex = 4;
			this.LabelFormaPago.Click += new System.EventHandler(this.FormaPagoClick);
			// 
			// tLabel4
			// 
			this.tLabel4.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel4.Location = new System.Drawing.Point(11, 95);
			this.tLabel4.Name = "tLabel4";
			this.tLabel4.Size = new System.Drawing.Size(156, 24);
			this.tLabel4.TabIndex = 75;
			this.tLabel4.TabStop = false;
			this.tLabel4.Text = "Referencia";
			// 
			// EditReferencia
			// 
			this.EditReferencia.BackColor = System.Drawing.Color.White;
			this.EditReferencia.BorderColor = System.Drawing.Color.Silver;
			this.EditReferencia.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.EditReferencia.Comment = "";
			this.EditReferencia.CommentBold = true;
			this.EditReferencia.CommentColor = System.Drawing.Color.Black;
			this.EditReferencia.CommentItalic = false;
			this.EditReferencia.CommentWidth = 0;
			this.EditReferencia.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.EditReferencia.DataType = fentaNix.TEdit.TDataType.String;
			this.EditReferencia.Decimals = 2;
			this.EditReferencia.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
			this.EditReferencia.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditReferencia.ForeColor = System.Drawing.Color.Black;
			this.EditReferencia.Location = new System.Drawing.Point(173, 95);
			this.EditReferencia.MaxLength = 50;
			this.EditReferencia.MinimumSize = new System.Drawing.Size(0, 18);
			this.EditReferencia.Multiline = false;
			this.EditReferencia.Name = "EditReferencia";
			this.EditReferencia.PermitirNegativos = true;
			this.EditReferencia.ReadOnly = false;
			this.EditReferencia.Size = new System.Drawing.Size(350, 24);
			this.EditReferencia.TabIndex = 3;
			this.EditReferencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditReferencia.UseDecimalSeparator = true;
			this.EditReferencia.UseSystemPasswordChar = false;
			// 
			// TEditorAlbaranOutCabecera
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(538, 234);
			this.Name = "TEditorAlbaranOutCabecera";
			this.Text = "Editor de albarán a clientes";
			this.BasePanel2.ResumeLayout(false);
			this.BasePanel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
