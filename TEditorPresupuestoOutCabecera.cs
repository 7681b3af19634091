/*
 * Runs a dialog that creates or edits the header of a customer quote held in Cabecera. Actualizar
 * fills the boxes from Cabecera, and the client and payment pickers write their choice into it at
 * once. Aceptar copies the typed boxes back, validates them, then runs Execute inside a database
 * transaction. Execute saves the header, recalculates the whole quote when an existing quote's
 * discount changed, and announces the creation or change.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using fentaNix;

namespace fentaNix
{
	/// <summary>
	/// Descripción breve de TEditorPresupuestoOutCabecera.
	/// </summary>
	internal class TEditorPresupuestoOutCabecera: TEditorForm
	{
		private int ID;
		private decimal DescuentoInicial;
		/// <summary>
		/// One instance serves the dialog's whole life: Init or Select reload it in place, and the
		/// pickers and ValidarDatos write into it.
		/// </summary>
		private TPresupuestoOutCabecera Cabecera = new TPresupuestoOutCabecera();
		private System.ComponentModel.IContainer components;
		private TLabel tLabel6;
		private TComboLabel LabelFormaPago;
		private TLabel tLabel3;
		private TLabel tLabel2;
		private TLabel tLabel1;
		private TEdit EditCodigo;
		private TEdit EditFecha;
		private TComboLabel EditDescripcion;
		private TLabel tLabel4;
		private TEdit EditFechaCaducidad;
		private TLabel tLabel5;
		private TEdit EditReferencia;
		private TLabel tLabel7;
		private TEdit EditDescuento;

		public TEditorPresupuestoOutCabecera( int id ):
		base()
		{
			InitializeComponent();

			// Runs after InitializeComponent because Actualizar writes into the controls, which
			// exist only once they are created.
			SetParams(id);
		}

		private void SetParams(int id)
		{
			this.ID=id;

			Actualizar();
		}

		protected override void Actualizar()
		{			
			TApp.SetWaitCursor();

			// ID 0 means a new quote.
			if (ID==0)
			{
				this.Text="Nuevo presupuesto a cliente";
				
				Cabecera.Init();
				Cabecera.Fecha=DateTime.Today;
				Cabecera.Estado=TPresupuestoOutEstado.Pendiente;
			}
			else
			{
				this.Text="Modificar presupuesto a cliente";

				Cabecera.Select(ID);
			}

			// The discount as loaded is kept so that Execute can tell whether the user changed it.
			// Calling Actualizar again resets this baseline.
			DescuentoInicial=Cabecera.PorcentajeDescuento;
			
			EditFecha.Text=TApp.AsString(Cabecera.Fecha);
			EditFechaCaducidad.Text=TApp.AsString(Cabecera.FechaCaducidad);
			EditReferencia.Text=Cabecera.Referencia;

			MostrarCliente();
			MostrarFormaPago();
	
			EditDescuento.Text=Cabecera.PorcentajeDescuento.ToString();

			// Focus starts on the date box, the first in tab order.
			ActiveControl=EditFecha;
		
			TApp.RestoreCursor();
		}

		private void MostrarCliente()
		{
			EditDescripcion.Text=Cabecera.ClienteNombre;
		}

		private void MostrarFormaPago()
		{
			LabelFormaPago.Text=Cabecera.FormaPagoDescripcion;
		}

		private void EditCodigoKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				// Only Return acts. The typed text becomes a TCliente that goes through the same
				// SetCliente path as a client chosen in the picker.
				case Keys.Return:
					string codigo=EditCodigo.ToString();
					SetCliente(new TCliente(codigo));
					break;
			}
		}

		private void SetCliente(TCliente c)
		{
			// Updated before MostrarCliente so the label reads the new client's name.
			Cabecera.SetCliente(c);

			// A client with ID 0 leaves the code box as typed.
			if (c.ID!=0)
			{
				EditCodigo.Text=c.Codigo;
			}
		
			MostrarCliente();
		}
		
		private void EditClienteClick(object sender, System.EventArgs e)
		{
			TCliente c=TCommands.SelectCliente();
			
			// A null from the picker leaves the current client unchanged.
			if (c!=null)
			{
				SetCliente(c);
			}
		}

		private void EditFormaPagoClick(object sender, System.EventArgs e)
		{
			TFormaPago o=TCommands.SelectFormaPago();
			// A null from the picker keeps the current payment method and label.
			if (o!=null)
			{
				Cabecera.SetFormaPago(o);
				MostrarFormaPago();
			}
		}

		private bool ValidarDatos()
		{
			// The edited values go into Cabecera before the checks, so Cabecera holds them even
			// when validation fails.
			Cabecera.Fecha=EditFecha.ToDateTime();
			Cabecera.FechaCaducidad=EditFechaCaducidad.ToDateTime();
			Cabecera.Referencia=EditReferencia.ToString();
			Cabecera.PorcentajeDescuento=EditDescuento.ToDecimal();
			
			string err="";
		
			// A MinValue date counts as missing. The expiry date and the discount are not checked.
			if (Cabecera.Fecha==DateTime.MinValue) err+="Falta la fecha\n";
			// Messages pile up, so a quote with no date and no client shows both lines in one box.
			if (Cabecera.ClienteID==0) err+="Falta el cliente\n";			
			
			if (err!="")
			{
				MessageBox.Show(err,"Error de validación");
			}
			
			return err=="";
		}

		protected override void Aceptar()
		{
			// The wait cursor covers validation and saving, and RestoreCursor is reached whether
			// validation passes or not.
			TApp.SetWaitCursor();
			
			if (ValidarDatos())
			{		
				// An empty string means success. Any other text is shown, and the dialog stays
				// open.
				string err=Cabecera.Database.ExecuteTransaction(Execute);
				
				if (err=="")
				{
					// On a form shown with ShowDialog, setting DialogResult closes it.
					DialogResult=DialogResult.OK;
				}
				else
				{
					MessageBox.Show(err,"Error");
				}
			}

			TApp.RestoreCursor();
		}

		private void Execute()
		{
			// Guardar la cabecera
			Cabecera.Save();

			// Ajustar los datos del documento si el descuento ha variado
			if (ID!=0 && DescuentoInicial!=Cabecera.PorcentajeDescuento)
			{
				// Only an existing quote whose discount changed is recalculated, after the header
				// has been saved. A new quote (ID 0) is never recalculated here.
				TPresupuestoOut p=new TPresupuestoOut(ID);
				p.Update();			
			}

			// ID is still the constructor value, so it separates add from modify even after Save.
			// Cabecera.ID is the id that gets sent.
			TCommands.SendMessage(new TMessage(ID==0?TMessageType.PresupuestoOutCreado:TMessageType.PresupuestoOutModificado,Cabecera.ID));
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components is disposed only when Dispose is called with disposing true.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Lays out the form. TabIndex 0 to 6 sets the tab order: date, expiry, reference, client
		/// code, client, payment, discount. It wires the two clickable labels to the pickers and
		/// Return in the code box to the client lookup.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TEditorPresupuestoOutCabecera));
			this.tLabel6 = new fentaNix.TLabel();
			this.LabelFormaPago = new fentaNix.TComboLabel();
			this.tLabel3 = new fentaNix.TLabel();
			this.tLabel2 = new fentaNix.TLabel();
			this.tLabel1 = new fentaNix.TLabel();
			this.EditCodigo = new fentaNix.TEdit();
			this.EditFecha = new fentaNix.TEdit();
			this.EditDescripcion = new fentaNix.TComboLabel();
			this.tLabel4 = new fentaNix.TLabel();
			this.EditFechaCaducidad = new fentaNix.TEdit();
			this.tLabel5 = new fentaNix.TLabel();
			this.EditReferencia = new fentaNix.TEdit();
			this.tLabel7 = new fentaNix.TLabel();
			this.EditDescuento = new fentaNix.TEdit();
			this.BasePanel2.SuspendLayout();
			this.BasePanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// BotonAceptar
			// 
			this.BotonAceptar.Location = new System.Drawing.Point(368, 10);
			this.BotonAceptar.TabIndex = 0;
			// 
			// BotonCancelar
			// 
			this.BotonCancelar.Location = new System.Drawing.Point(449, 10);
			this.BotonCancelar.TabIndex = 1;
			// 
			// BasePanel2
			// 
			this.BasePanel2.Location = new System.Drawing.Point(0, 216);
			this.BasePanel2.Size = new System.Drawing.Size(539, 48);
			this.BasePanel2.TabIndex = 1;
			// 
			// BasePanel1
			// 
			this.BasePanel1.Controls.Add(this.tLabel7);
			this.BasePanel1.Controls.Add(this.EditDescuento);
			this.BasePanel1.Controls.Add(this.tLabel5);
			this.BasePanel1.Controls.Add(this.EditReferencia);
			this.BasePanel1.Controls.Add(this.tLabel4);
			this.BasePanel1.Controls.Add(this.EditFechaCaducidad);
			this.BasePanel1.Controls.Add(this.tLabel6);
			this.BasePanel1.Controls.Add(this.LabelFormaPago);
			this.BasePanel1.Controls.Add(this.tLabel3);
			this.BasePanel1.Controls.Add(this.tLabel2);
			this.BasePanel1.Controls.Add(this.tLabel1);
			this.BasePanel1.Controls.Add(this.EditCodigo);
			this.BasePanel1.Controls.Add(this.EditFecha);
			this.BasePanel1.Controls.Add(this.EditDescripcion);
			this.BasePanel1.Size = new System.Drawing.Size(539, 216);
			this.BasePanel1.TabIndex = 0;
			// 
			// tLabel6
			// 
			this.tLabel6.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel6.Location = new System.Drawing.Point(12, 150);
			this.tLabel6.Name = "tLabel6";
			this.tLabel6.Size = new System.Drawing.Size(156, 24);
			this.tLabel6.TabIndex = 72;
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
			this.LabelFormaPago.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(200)));
			this.LabelFormaPago.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelFormaPago.ForeColor = System.Drawing.Color.Black;
			this.LabelFormaPago.Image = ((System.Drawing.Bitmap)(resources.GetObject("LabelFormaPago.Image")));
			this.LabelFormaPago.Location = new System.Drawing.Point(174, 150);
			this.LabelFormaPago.Name = "LabelFormaPago";
			this.LabelFormaPago.Size = new System.Drawing.Size(350, 24);
			this.LabelFormaPago.TabIndex = 5;
			this.LabelFormaPago.Click += new System.EventHandler(this.EditFormaPagoClick);
			// 
			// tLabel3
			// 
			this.tLabel3.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel3.Location = new System.Drawing.Point(12, 123);
			this.tLabel3.Name = "tLabel3";
			this.tLabel3.Size = new System.Drawing.Size(156, 24);
			this.tLabel3.TabIndex = 70;
			this.tLabel3.TabStop = false;
			this.tLabel3.Text = "Cliente (Descripción)";
			// 
			// tLabel2
			// 
			this.tLabel2.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel2.Location = new System.Drawing.Point(12, 96);
			this.tLabel2.Name = "tLabel2";
			this.tLabel2.Size = new System.Drawing.Size(156, 24);
			this.tLabel2.TabIndex = 69;
			this.tLabel2.TabStop = false;
			this.tLabel2.Text = "Cliente (Código)";
			// 
			// tLabel1
			// 
			this.tLabel1.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel1.Location = new System.Drawing.Point(12, 15);
			this.tLabel1.Name = "tLabel1";
			this.tLabel1.Size = new System.Drawing.Size(156, 24);
			this.tLabel1.TabIndex = 68;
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
			this.EditCodigo.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(200)));
			this.EditCodigo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.EditCodigo.ForeColor = System.Drawing.Color.Black;
			this.EditCodigo.Location = new System.Drawing.Point(174, 96);
			this.EditCodigo.MaxLength = 30;
			this.EditCodigo.MinimumSize = new System.Drawing.Size(0, 18);
			this.EditCodigo.Multiline = false;
			this.EditCodigo.Name = "EditCodigo";
			this.EditCodigo.PermitirNegativos = true;
			this.EditCodigo.ReadOnly = false;
			this.EditCodigo.Size = new System.Drawing.Size(350, 24);
			this.EditCodigo.TabIndex = 3;
			this.EditCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditCodigo.UseDecimalSeparator = true;
			this.EditCodigo.UseSystemPasswordChar = false;
			this.EditCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EditCodigoKeyDown);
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
			this.EditFecha.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(200)));
			this.EditFecha.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.EditFecha.ForeColor = System.Drawing.Color.Black;
			this.EditFecha.Location = new System.Drawing.Point(174, 15);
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
			// EditDescripcion
			// 
			this.EditDescripcion.BackColor = System.Drawing.Color.White;
			this.EditDescripcion.BorderColor = System.Drawing.Color.Silver;
			this.EditDescripcion.BorderVisible = true;
			this.EditDescripcion.Comment = "";
			this.EditDescripcion.CommentBold = true;
			this.EditDescripcion.CommentColor = System.Drawing.Color.Black;
			this.EditDescripcion.CommentItalic = false;
			this.EditDescripcion.Cursor = System.Windows.Forms.Cursors.Hand;
			this.EditDescripcion.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(200)));
			this.EditDescripcion.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.EditDescripcion.ForeColor = System.Drawing.Color.Black;
			this.EditDescripcion.Image = ((System.Drawing.Bitmap)(resources.GetObject("EditDescripcion.Image")));
			this.EditDescripcion.Location = new System.Drawing.Point(174, 123);
			this.EditDescripcion.Name = "EditDescripcion";
			this.EditDescripcion.Size = new System.Drawing.Size(350, 24);
			this.EditDescripcion.TabIndex = 4;
			this.EditDescripcion.Click += new System.EventHandler(this.EditClienteClick);
			// 
			// tLabel4
			// 
			this.tLabel4.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel4.Location = new System.Drawing.Point(12, 42);
			this.tLabel4.Name = "tLabel4";
			this.tLabel4.Size = new System.Drawing.Size(156, 24);
			this.tLabel4.TabIndex = 74;
			this.tLabel4.TabStop = false;
			this.tLabel4.Text = "Fecha de caducidad";
			// 
			// EditFechaCaducidad
			// 
			this.EditFechaCaducidad.BackColor = System.Drawing.Color.White;
			this.EditFechaCaducidad.BorderColor = System.Drawing.Color.Silver;
			this.EditFechaCaducidad.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.EditFechaCaducidad.Comment = "";
			this.EditFechaCaducidad.CommentBold = true;
			this.EditFechaCaducidad.CommentColor = System.Drawing.Color.Black;
			this.EditFechaCaducidad.CommentItalic = false;
			this.EditFechaCaducidad.CommentWidth = 0;
			this.EditFechaCaducidad.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.EditFechaCaducidad.DataType = fentaNix.TEdit.TDataType.Date;
			this.EditFechaCaducidad.Decimals = 2;
			this.EditFechaCaducidad.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(200)));
			this.EditFechaCaducidad.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.EditFechaCaducidad.ForeColor = System.Drawing.Color.Black;
			this.EditFechaCaducidad.Location = new System.Drawing.Point(174, 42);
			this.EditFechaCaducidad.MaxLength = 50;
			this.EditFechaCaducidad.MinimumSize = new System.Drawing.Size(0, 18);
			this.EditFechaCaducidad.Multiline = false;
			this.EditFechaCaducidad.Name = "EditFechaCaducidad";
			this.EditFechaCaducidad.PermitirNegativos = true;
			this.EditFechaCaducidad.ReadOnly = false;
			this.EditFechaCaducidad.Size = new System.Drawing.Size(350, 24);
			this.EditFechaCaducidad.TabIndex = 1;
			this.EditFechaCaducidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditFechaCaducidad.UseDecimalSeparator = true;
			this.EditFechaCaducidad.UseSystemPasswordChar = false;
			// 
			// tLabel5
			// 
			this.tLabel5.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel5.Location = new System.Drawing.Point(12, 69);
			this.tLabel5.Name = "tLabel5";
			this.tLabel5.Size = new System.Drawing.Size(156, 24);
			this.tLabel5.TabIndex = 76;
			this.tLabel5.TabStop = false;
			this.tLabel5.Text = "Referencia";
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
			this.EditReferencia.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(200)));
			this.EditReferencia.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.EditReferencia.ForeColor = System.Drawing.Color.Black;
			this.EditReferencia.Location = new System.Drawing.Point(174, 69);
			this.EditReferencia.MaxLength = 50;
			this.EditReferencia.MinimumSize = new System.Drawing.Size(0, 18);
			this.EditReferencia.Multiline = false;
			this.EditReferencia.Name = "EditReferencia";
			this.EditReferencia.PermitirNegativos = true;
			this.EditReferencia.ReadOnly = false;
			this.EditReferencia.Size = new System.Drawing.Size(350, 24);
			this.EditReferencia.TabIndex = 2;
			this.EditReferencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditReferencia.UseDecimalSeparator = true;
			this.EditReferencia.UseSystemPasswordChar = false;
			// 
			// tLabel7
			// 
			this.tLabel7.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel7.Location = new System.Drawing.Point(12, 177);
			this.tLabel7.Name = "tLabel7";
			this.tLabel7.Size = new System.Drawing.Size(156, 24);
			this.tLabel7.TabIndex = 78;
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
			this.EditDescuento.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(200)));
			this.EditDescuento.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.EditDescuento.ForeColor = System.Drawing.Color.Black;
			this.EditDescuento.Location = new System.Drawing.Point(174, 177);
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
			// 
			// TEditorPresupuestoOutCabecera
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(539, 264);
			this.Name = "TEditorPresupuestoOutCabecera";
			this.Text = "Editor de presupuestos a clientes";
			this.BasePanel2.ResumeLayout(false);
			this.BasePanel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
