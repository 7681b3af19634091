/*
 * A Windows Forms dialog for creating or editing one supplier, spread over three tabs whose pages
 * share one panel. The constructor records the ID and calls Actualizar, which fills the edits from
 * a TProveedor record: ID 0 starts a blank record, and any other value loads that record. Changing
 * tabs sets the panel's ZIndex to the selected tab, and ZIndex_Changed then moves focus to that
 * page's first field. Aceptar copies the edits back into the record and validates it. It then
 * saves inside a database transaction and broadcasts a created-or-modified message.
 */
using System;
using System.Windows.Forms;

namespace fentaNix {
	partial class TEditorProveedor : TEditorForm
	{
		/// <summary>
		/// The single record this form loads and saves. Actualizar, ValidarDatos and Execute all
		/// read and write it.
		/// </summary>
		TProveedor Proveedor = new TProveedor();
		/// <summary>
		/// The ID passed to the constructor, where 0 means a new supplier. Execute uses it to
		/// choose which message to send, not Proveedor.ID.
		/// </summary>
		private int ID;
		
		public TEditorProveedor(int id)
		{
			// The designer must create the controls before SetTabIndex and SetParams touch them.
			// SetParams runs last, so the data loads into a fully built form.
			InitializeComponent();
			SetTabIndex();
			tPanel1.ZIndex = 0;
			SetParams( id );
		}	
		
		private void SetTabIndex()
		{
			this.EditCodigo.TabIndex= 0;
			this.EditDescripcion.TabIndex= 1;
			this.EditNIF.TabIndex= 2;
			this.BotonNombresIguales.TabIndex= 3;
			this.EditNombre.TabIndex= 4;
			this.EditDireccion.TabIndex= 5;
			this.EditLocalidad.TabIndex= 6;
			this.EditProvincia.TabIndex= 7;
			this.EditCodigoPostal.TabIndex= 9;
			this.EditWeb.TabIndex= 8;
			this.EditEMail1.TabIndex= 9;
			this.EditEMail2.TabIndex= 10;
			this.EditTelefono1.TabIndex= 11;
			this.EditTelefono2.TabIndex= 12;
			this.EditFAX1.TabIndex= 13;
			this.EditFAX2.TabIndex= 14;
			this.EditBanco.TabIndex= 15;
			this.EditIBAN.TabIndex= 16;
			this.BotonAnterior.TabIndex= 17;
			this.BotonSiguiente.TabIndex= 18;
			this.BotonAceptar.TabIndex= 19;
			this.BotonCancelar.TabIndex= 20;
		}
		
		private void SetParams( int id )
		{
			ID = id;
			Actualizar();
		}
		
		/// <summary>
		/// Reloads the record from scratch. For ID 0 it calls Init and shows the new-supplier
		/// title; otherwise it selects the stored row. The wait cursor is restored at the end.
		/// </summary>
		protected override void Actualizar()
		{
			TApp.SetWaitCursor();
			if (ID == 0) {
				Proveedor.Init();
				LabelTitulo.Text = "Nuevo proveedor";
			} else {
				Proveedor.Select(ID);	
				LabelTitulo.Text = "Modificar proveedor";
			}			
			EditCodigo.Text = Proveedor.Codigo;
			EditDescripcion.Text = Proveedor.Descripcion;
			EditNIF.Text = Proveedor.NIF;
			EditNombre.Text = Proveedor.Nombre;
			EditDireccion.Text = Proveedor.Direccion;
			EditLocalidad.Text = Proveedor.Localidad;
			EditProvincia.Text = Proveedor.Provincia;
			EditCodigoPostal.Text = Proveedor.CodigoPostal;
			EditWeb.Text = Proveedor.Web;
			EditEMail1.Text = Proveedor.EMail1;
			EditEMail2.Text = Proveedor.EMail2;
			EditTelefono1.Text = Proveedor.Telefono1;
			EditTelefono2.Text = Proveedor.Telefono2;
			EditFAX1.Text = Proveedor.FAX1;
			EditFAX2.Text = Proveedor.FAX2;
			EditBanco.Text = Proveedor.Banco;
			EditIBAN.Text = Proveedor.IBAN;
			this.ActiveControl = this.EditCodigo;
			TApp.RestoreCursor();
		}
		
		private void TabChanged()
		{
			tPanel1.ZIndex = MenuTab.SelectedIndex;
		}
		
		protected override void OnKeyDown( KeyEventArgs e )
		{
			// Ctrl+Tab moves to the next tab and Ctrl+Shift+Tab to the previous one. A plain Tab
			// hits the break and never reaches base.OnKeyDown.
			switch( e.KeyCode )
			{
				case Keys.Tab :
					if (e.Control) {
						e.Handled = true;
						if (e.Shift) 
							MenuTab.SelectPriorTab();
						else
							MenuTab.SelectNextTab();
					}
					break;
				default: base.OnKeyDown(e);
					break;			
			}
		}
		
		protected override void Aceptar()
		{
			TApp.SetWaitCursor();
			if ( ValidarDatos() ) {
				// ExecuteTransaction runs Execute and returns a message, where an empty string
				// means success. Only then does the dialog close with OK; otherwise the message is
				// shown and the form stays open.
				string mensaje = Proveedor.Database.ExecuteTransaction( Execute );
				if (mensaje == "") {
					DialogResult = DialogResult.OK;
				} else {
					MessageBox.Show( mensaje, "Error" );
				}
			}
			TApp.RestoreCursor();
		}
		
		private bool ValidarDatos()
		{
			string msg = "";
			// Every edit is copied into the record before the checks, so the duplicate test sees
			// the typed code.
			Proveedor.Codigo = EditCodigo.ToString();
			Proveedor.Descripcion = EditDescripcion.ToString();
			Proveedor.NIF= EditNIF.ToString();
			Proveedor.Nombre = EditNombre.ToString();
			Proveedor.Direccion = EditDireccion.ToString();
			Proveedor.Localidad = EditLocalidad.ToString();
			Proveedor.Provincia = EditProvincia.ToString();
			Proveedor.CodigoPostal = EditCodigoPostal.ToString();
			Proveedor.Web = EditWeb.ToString();
			Proveedor.EMail1 = EditEMail1.ToString();
			Proveedor.EMail2 = EditEMail2.ToString();
			Proveedor.Telefono1 = EditTelefono1.ToString();
			Proveedor.Telefono2 = EditTelefono2.ToString();
			Proveedor.FAX1 = EditFAX1.ToString();
			Proveedor.FAX2 = EditFAX2.ToString();
			Proveedor.Banco = EditBanco.ToString();
			Proveedor.IBAN = EditIBAN.ToString();
			if ( Proveedor.Codigo != "" ) {
				// Looks up an existing supplier by code. A hit counts as a duplicate only if it is
				// a different record: a code found on ID 7 while this record has ID 3 is reported,
				// while a match on the record's own ID is not.
				TProveedor tagClinica = new TProveedor( Proveedor.Codigo );
				if (tagClinica.ID!=0 && tagClinica.ID!= Proveedor.ID) {
					msg+= "Código duplicado [" + tagClinica.Descripcion + "]\n";
				}
			}
			if (Proveedor.Descripcion == "") {
				msg+= "Falta el nombre comercial\n";
			}
			if (msg!="") {
				MessageBox.Show( msg, "Error de validación" );
			}
			return msg == "";
		}
		
		void SelectPriorTab_Click(object sender, EventArgs e)
		{
			MenuTab.SelectPriorTab();
		}
		
		void SelectNextTab_Click(object sender, EventArgs e)
		{
			MenuTab.SelectNextTab();
		}

		void ZIndex_Changed()
		{
			// Each case corresponds to one page: 0 for general data, 1 for billing/address, 2 for
			// contact details. An index outside 0–2 leaves focus unchanged.
			switch( tPanel1.ZIndex )
			{
				case 0 : ActiveControl = EditCodigo;
					break;
				case 1 : ActiveControl = EditNombre;
					break;
				case 2 : ActiveControl = EditWeb;
					break;
			}
		}
		
		private void Execute()
		{
			Proveedor.Save();
			// The message type comes from the form's ID, so a record first saved from a new form
			// reports ProveedorCreado.
			TCommands.SendMessage( new TMessage( ( (ID==0) ? TMessageType.ProveedorCreado : TMessageType.ProveedorModificado ), Proveedor.ID ) );
		}		

		void UsarNombreComercial_Click(object sender, EventArgs e)
		{
			UsarNombreComercial();	
		}
		
		void UsarNombreComercial()
		{
			EditNombre.Text = EditDescripcion.ToString();
		}
		
		void CrearIBANClick(object sender, EventArgs e)
		{
			CrearIBAN();			
		}
		
		void CrearIBAN()
		{
			string cuenta = EditIBAN.ToString();
			TIBANManager manager = new TIBANManager();
			// An empty result means no IBAN could be computed. Otherwise the returned text is
			// placed before the account already in the field.
			string iban = manager.GetIBAN( cuenta );
			if (iban != "") {
				cuenta = iban + cuenta;
				EditIBAN.Text = cuenta;
			} else {
				MessageBox.Show("No se puede calcular el IBAN de esta cuenta");
			}
		}
		
		void VerificarNumeroDeCuentaClick(object sender, EventArgs e)
		{
			VerificarNumeroDeCuenta();			
		}
		
		void VerificarNumeroDeCuenta()
		{
			TIBANManager manager = new TIBANManager();
			if (manager.IsCuentaValida( EditIBAN.ToString() )) {
				MessageBox.Show("La cuenta es válida");			
			} else {
				MessageBox.Show("La cuenta es incorrecta");
			}
		}
	}
}
