/*
 * Shows one TProveedor record as labelled text boxes and offers links to delete it, edit it, or
 * open its Albaranes and Pedidos tables. SetProveedor stores the record and calls Actualizar,
 * which copies each text property into its box. Until SetProveedor runs, the field holds a
 * default-constructed TProveedor. Each link handler reads only Proveedor.ID when clicked, so it
 * acts on the record set most recently. The links reach their handlers only through the Click
 * subscriptions made in InitializeComponent.
 */
using System.Windows.Forms;
namespace fentaNix
{
	//==================================================================================
	// TProveedorInfoControl
	//==================================================================================
	internal class TProveedorInfoControl : TInfoControl
	{
		/// <summary>
		/// Starts as a new instance rather than null, so Actualizar and the click handlers can read
		/// it before any SetProveedor call.
		/// </summary>
		private TProveedor Proveedor = new TProveedor();

		//---------------------------------------------------------------------------
		// TProveedorInfoControl - Constructor
		//---------------------------------------------------------------------------
		public TProveedorInfoControl()
		{
			InitializeComponent();
		}
		//---------------------------------------------------------------------------
		// SetProveedor
		//---------------------------------------------------------------------------
		public void SetProveedor(TProveedor value)
		{
			// The value must be non-null, because Actualizar dereferences it on its first property
			// read.
			Proveedor = value;
			// The labels show nothing of the new record until this refresh runs.
			Actualizar();
		}
		//---------------------------------------------------------------------------
		// Actualizar
		//---------------------------------------------------------------------------
		protected override void Actualizar()
		{
			// Saves the current cursor so it can be put back once the labels are filled.
			Cursor Saved = Cursor.Current;
			{
				Cursor.Current = Cursors.WaitCursor;

				// Each box is assigned directly from the matching property, and no text is
				// formatted or checked on the way.
				LabelDescripcion.Text = Proveedor.Descripcion;
				LabelCodigo.Text = Proveedor.Codigo;
				LabelNIF.Text = Proveedor.NIF;
				LabelNombre.Text = Proveedor.Nombre;
				LabelDireccion.Text = Proveedor.Direccion;
				LabelLocalidad.Text = Proveedor.Localidad;
				LabelProvincia.Text = Proveedor.Provincia;
				LabelCodigoPostal.Text = Proveedor.CodigoPostal;
				LabelWeb.Text = Proveedor.Web;
				LabelEMail1.Text = Proveedor.EMail1;
				LabelEMail2.Text = Proveedor.EMail2;
				LabelTelefono1.Text = Proveedor.Telefono1;
				LabelTelefono2.Text = Proveedor.Telefono2;
				LabelFAX1.Text = Proveedor.FAX1;
				LabelFAX2.Text = Proveedor.FAX2;
				LabelBanco.Text = Proveedor.Banco;
				LabelIBAN.Text = Proveedor.IBAN;
				
				// Restores the saved cursor only after the last label has been assigned.
				Cursor.Current = Saved;
			}
		}
		//---------------------------------------------------------------------------
		// Borrar_Click
		//---------------------------------------------------------------------------
		private void Borrar_Click(object sender, System.EventArgs e)
		{
			// Passes only the ID, and this control does not refresh itself afterwards.
			TApp.DeleteProveedor(Proveedor.ID);
		}
		//---------------------------------------------------------------------------
		// Modificar_Click
		//---------------------------------------------------------------------------
		private void Modificar_Click(object sender, System.EventArgs e)
		{
			TApp.EditProveedor(Proveedor.ID);
		}
		//---------------------------------------------------------------------------
		// Albaranes
		//---------------------------------------------------------------------------
		private void Albaranes_Click(object sender, System.EventArgs e)
		{
			// Builds a new filter on each click, so no selection carries over from earlier clicks.
			TCommands.ViewTablaAlbaranesIn(GetFiltro());
		}
		//---------------------------------------------------------------------------
		// GetFiltro
		//---------------------------------------------------------------------------
		private TFiltro GetFiltro()
		{
			TFiltro Retorno = new TFiltro();
			// The filter selects just this supplier's ID, for example ID 7 gives a table limited
			// to supplier 7.
			Retorno.Proveedor.Select(Proveedor.ID);

			return Retorno;
		}
		//---------------------------------------------------------------------------
		// Pedidos_Click
		//---------------------------------------------------------------------------
		private void Pedidos_Click(object sender, System.EventArgs e)
		{
			ViewPedidos();
		}
		//---------------------------------------------------------------------------
		// ViewPedidos
		//---------------------------------------------------------------------------
		private void ViewPedidos()
		{
			// Builds the same filter as GetFiltro, here for the Pedidos table.
			TFiltro Filtro = new TFiltro();
			Filtro.Proveedor.Select(Proveedor.ID);
			TCommands.ViewTablaPedidosIn(Filtro);
		}
		//------------------------------------------------------------------------------------------
		#region Generated
		protected override void Dispose(bool disposing)
		{
			// InitializeComponent never assigns components, so this check is what prevents a null
			// dereference here.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Never created in InitializeComponent, so it stays null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label LabelDescripcion;
		private System.Windows.Forms.PictureBox pictureBox1;
		private TBevel tBevel1;
		private TBevel tBevel9;
		/// <summary>
		/// The links are wired in InitializeComponent as follows: tLink3 opens Pedidos, tLink5 runs
		/// Modificar, tLink6 runs Borrar, and tLink1 opens Albaranes.
		/// </summary>
		protected TLink tLink3;
		protected TLink tLink5;
		protected TLink tLink6;
		private TBoxLabel LabelIBAN;
		private TLabel tLabel22;
		private TBoxLabel LabelBanco;
		private TLabel tLabel23;
		private TBoxLabel LabelFAX2;
		private TBoxLabel LabelFAX1;
		private TLabel tLabel13;
		private TBoxLabel LabelTelefono2;
		private TBoxLabel LabelTelefono1;
		private TLabel tLabel15;
		private TBoxLabel LabelEMail2;
		private TLabel tLabel16;
		private TBoxLabel LabelEMail1;
		private TLabel tLabel17;
		private TBoxLabel LabelWeb;
		private TLabel tLabel18;
		private TBoxLabel LabelCodigoPostal;
		private TLabel tLabel7;
		private TBoxLabel LabelProvincia;
		private TLabel tLabel6;
		private TBoxLabel LabelLocalidad;
		private TLabel tLabel5;
		private TBoxLabel LabelDireccion;
		private TLabel tLabel4;
		private TBoxLabel LabelNombre;
		private TLabel tLabel3;
		private TBoxLabel LabelNIF;
		private TLabel tLabel2;
		private TBoxLabel LabelCodigo;
		private TLabel tLabel1;
		private TBevel tBevel4;
		private TBevel tBevel3;
		protected TLink tLink1;
		private System.Windows.Forms.Panel panel1;
		private TBevel tBevel2;

		/// <summary>
		/// Each caption sits at x 8 with its value box at x 118, and rows step 21 pixels apart, for
		/// example Código at 69 and N.I.F. at 90. The header panel is docked to the top.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TProveedorInfoControl));
			this.tBevel4 = new TBevel();
			this.LabelIBAN = new TBoxLabel();
			this.tLabel22 = new TLabel();
			this.LabelBanco = new TBoxLabel();
			this.tLabel23 = new TLabel();
			this.LabelFAX2 = new TBoxLabel();
			this.LabelFAX1 = new TBoxLabel();
			this.tLabel13 = new TLabel();
			this.LabelTelefono2 = new TBoxLabel();
			this.LabelTelefono1 = new TBoxLabel();
			this.tLabel15 = new TLabel();
			this.LabelEMail2 = new TBoxLabel();
			this.tLabel16 = new TLabel();
			this.LabelEMail1 = new TBoxLabel();
			this.tLabel17 = new TLabel();
			this.LabelWeb = new TBoxLabel();
			this.tLabel18 = new TLabel();
			this.LabelCodigoPostal = new TBoxLabel();
			this.tLabel7 = new TLabel();
			this.LabelProvincia = new TBoxLabel();
			this.tLabel6 = new TLabel();
			this.LabelLocalidad = new TBoxLabel();
			this.tLabel5 = new TLabel();
			this.LabelDireccion = new TBoxLabel();
			this.tLabel4 = new TLabel();
			this.LabelNombre = new TBoxLabel();
			this.tLabel3 = new TLabel();
			this.LabelNIF = new TBoxLabel();
			this.tLabel2 = new TLabel();
			this.LabelCodigo = new TBoxLabel();
			this.tLabel1 = new TLabel();
			this.tBevel1 = new TBevel();
			this.tBevel9 = new TBevel();
			this.tLink3 = new TLink();
			this.tLink5 = new TLink();
			this.tLink6 = new TLink();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.LabelDescripcion = new System.Windows.Forms.Label();
			this.tBevel3 = new TBevel();
			this.tLink1 = new TLink();
			this.panel1 = new System.Windows.Forms.Panel();
			this.tBevel2 = new TBevel();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tBevel4
			// 
			this.tBevel4.DotLength = 1;
			this.tBevel4.DottedSeparation = 1;
			this.tBevel4.LineAlign = TBevelLineAlign.TOP;
			this.tBevel4.LineColor = System.Drawing.Color.Silver;
			this.tBevel4.LineType = TBevelLineType.DOTTED;
			this.tBevel4.Location = new System.Drawing.Point(8, 57);
			this.tBevel4.Name = "tBevel4";
			this.tBevel4.Size = new System.Drawing.Size(428, 1);
			this.tBevel4.TabIndex = 365;
			this.tBevel4.TabStop = false;
			this.tBevel4.Text = "tBevel4";
			// 
			// LabelIBAN
			// 
			this.LabelIBAN.BackColor = System.Drawing.Color.LightYellow;
			this.LabelIBAN.BorderColor = System.Drawing.Color.Gainsboro;
			this.LabelIBAN.BorderDotSeparation = 1;
			this.LabelIBAN.BorderDotted = false;
			this.LabelIBAN.BorderVisible = true;
			this.LabelIBAN.Comment = "";
			this.LabelIBAN.CommentBold = true;
			this.LabelIBAN.CommentColor = System.Drawing.Color.Gray;
			this.LabelIBAN.CommentItalic = false;
			this.LabelIBAN.Location = new System.Drawing.Point(118, 337);
			this.LabelIBAN.Name = "LabelIBAN";
			this.LabelIBAN.Size = new System.Drawing.Size(322, 18);
			this.LabelIBAN.TabIndex = 360;
			this.LabelIBAN.TabStop = false;
			this.LabelIBAN.Text = "Data";
			this.LabelIBAN.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// tLabel22
			// 
			this.tLabel22.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.tLabel22.Location = new System.Drawing.Point(8, 337);
			this.tLabel22.Name = "tLabel22";
			this.tLabel22.Size = new System.Drawing.Size(104, 18);
			this.tLabel22.TabIndex = 359;
			this.tLabel22.TabStop = false;
			this.tLabel22.Text = "IBAN";
			// 
			// LabelBanco
			// 
			this.LabelBanco.BackColor = System.Drawing.Color.LightYellow;
			this.LabelBanco.BorderColor = System.Drawing.Color.Gainsboro;
			this.LabelBanco.BorderDotSeparation = 1;
			this.LabelBanco.BorderDotted = false;
			this.LabelBanco.BorderVisible = true;
			this.LabelBanco.Comment = "";
			this.LabelBanco.CommentBold = true;
			this.LabelBanco.CommentColor = System.Drawing.Color.Gray;
			this.LabelBanco.CommentItalic = false;
			this.LabelBanco.Location = new System.Drawing.Point(118, 316);
			this.LabelBanco.Name = "LabelBanco";
			this.LabelBanco.Size = new System.Drawing.Size(322, 18);
			this.LabelBanco.TabIndex = 358;
			this.LabelBanco.TabStop = false;
			this.LabelBanco.Text = "Data";
			this.LabelBanco.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// tLabel23
			// 
			this.tLabel23.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.tLabel23.Location = new System.Drawing.Point(8, 316);
			this.tLabel23.Name = "tLabel23";
			this.tLabel23.Size = new System.Drawing.Size(104, 18);
			this.tLabel23.TabIndex = 357;
			this.tLabel23.TabStop = false;
			this.tLabel23.Text = "Banco";
			// 
			// LabelFAX2
			// 
			this.LabelFAX2.BackColor = System.Drawing.Color.LightYellow;
			this.LabelFAX2.BorderColor = System.Drawing.Color.Gainsboro;
			this.LabelFAX2.BorderDotSeparation = 1;
			this.LabelFAX2.BorderDotted = false;
			this.LabelFAX2.BorderVisible = true;
			this.LabelFAX2.Comment = "";
			this.LabelFAX2.CommentBold = true;
			this.LabelFAX2.CommentColor = System.Drawing.Color.Gray;
			this.LabelFAX2.CommentItalic = false;
			this.LabelFAX2.Location = new System.Drawing.Point(281, 287);
			this.LabelFAX2.Name = "LabelFAX2";
			this.LabelFAX2.Size = new System.Drawing.Size(159, 18);
			this.LabelFAX2.TabIndex = 355;
			this.LabelFAX2.TabStop = false;
			this.LabelFAX2.Text = "Data";
			this.LabelFAX2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// LabelFAX1
			// 
			this.LabelFAX1.BackColor = System.Drawing.Color.LightYellow;
			this.LabelFAX1.BorderColor = System.Drawing.Color.Gainsboro;
			this.LabelFAX1.BorderDotSeparation = 1;
			this.LabelFAX1.BorderDotted = false;
			this.LabelFAX1.BorderVisible = true;
			this.LabelFAX1.Comment = "";
			this.LabelFAX1.CommentBold = true;
			this.LabelFAX1.CommentColor = System.Drawing.Color.Gray;
			this.LabelFAX1.CommentItalic = false;
			this.LabelFAX1.Location = new System.Drawing.Point(118, 287);
			this.LabelFAX1.Name = "LabelFAX1";
			this.LabelFAX1.Size = new System.Drawing.Size(159, 18);
			this.LabelFAX1.TabIndex = 353;
			this.LabelFAX1.TabStop = false;
			this.LabelFAX1.Text = "Data";
			this.LabelFAX1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// tLabel13
			// 
			this.tLabel13.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.tLabel13.Location = new System.Drawing.Point(8, 287);
			this.tLabel13.Name = "tLabel13";
			this.tLabel13.Size = new System.Drawing.Size(104, 18);
			this.tLabel13.TabIndex = 352;
			this.tLabel13.TabStop = false;
			this.tLabel13.Text = "FAX";
			// 
			// LabelTelefono2
			// 
			this.LabelTelefono2.BackColor = System.Drawing.Color.LightYellow;
			this.LabelTelefono2.BorderColor = System.Drawing.Color.Gainsboro;
			this.LabelTelefono2.BorderDotSeparation = 1;
			this.LabelTelefono2.BorderDotted = false;
			this.LabelTelefono2.BorderVisible = true;
			this.LabelTelefono2.Comment = "";
			this.LabelTelefono2.CommentBold = true;
			this.LabelTelefono2.CommentColor = System.Drawing.Color.Gray;
			this.LabelTelefono2.CommentItalic = false;
			this.LabelTelefono2.Location = new System.Drawing.Point(281, 266);
			this.LabelTelefono2.Name = "LabelTelefono2";
			this.LabelTelefono2.Size = new System.Drawing.Size(159, 18);
			this.LabelTelefono2.TabIndex = 351;
			this.LabelTelefono2.TabStop = false;
			this.LabelTelefono2.Text = "Data";
			this.LabelTelefono2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// LabelTelefono1
			// 
			this.LabelTelefono1.BackColor = System.Drawing.Color.LightYellow;
			this.LabelTelefono1.BorderColor = System.Drawing.Color.Gainsboro;
			this.LabelTelefono1.BorderDotSeparation = 1;
			this.LabelTelefono1.BorderDotted = false;
			this.LabelTelefono1.BorderVisible = true;
			this.LabelTelefono1.Comment = "";
			this.LabelTelefono1.CommentBold = true;
			this.LabelTelefono1.CommentColor = System.Drawing.Color.Gray;
			this.LabelTelefono1.CommentItalic = false;
			this.LabelTelefono1.Location = new System.Drawing.Point(118, 266);
			this.LabelTelefono1.Name = "LabelTelefono1";
			this.LabelTelefono1.Size = new System.Drawing.Size(159, 18);
			this.LabelTelefono1.TabIndex = 349;
			this.LabelTelefono1.TabStop = false;
			this.LabelTelefono1.Text = "Data";
			this.LabelTelefono1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// tLabel15
			// 
			this.tLabel15.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.tLabel15.Location = new System.Drawing.Point(8, 266);
			this.tLabel15.Name = "tLabel15";
			this.tLabel15.Size = new System.Drawing.Size(104, 18);
			this.tLabel15.TabIndex = 348;
			this.tLabel15.TabStop = false;
			this.tLabel15.Text = "Teléfonos";
			// 
			// LabelEMail2
			// 
			this.LabelEMail2.BackColor = System.Drawing.Color.LightYellow;
			this.LabelEMail2.BorderColor = System.Drawing.Color.Gainsboro;
			this.LabelEMail2.BorderDotSeparation = 1;
			this.LabelEMail2.BorderDotted = false;
			this.LabelEMail2.BorderVisible = true;
			this.LabelEMail2.Comment = "";
			this.LabelEMail2.CommentBold = true;
			this.LabelEMail2.CommentColor = System.Drawing.Color.Gray;
			this.LabelEMail2.CommentItalic = false;
			this.LabelEMail2.Location = new System.Drawing.Point(118, 245);
			this.LabelEMail2.Name = "LabelEMail2";
			this.LabelEMail2.Size = new System.Drawing.Size(322, 18);
			this.LabelEMail2.TabIndex = 347;
			this.LabelEMail2.TabStop = false;
			this.LabelEMail2.Text = "Data";
			this.LabelEMail2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// tLabel16
			// 
			this.tLabel16.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.tLabel16.Location = new System.Drawing.Point(8, 245);
			this.tLabel16.Name = "tLabel16";
			this.tLabel16.Size = new System.Drawing.Size(104, 18);
			this.tLabel16.TabIndex = 346;
			this.tLabel16.TabStop = false;
			this.tLabel16.Text = "E-Mail 2";
			// 
			// LabelEMail1
			// 
			this.LabelEMail1.BackColor = System.Drawing.Color.LightYellow;
			this.LabelEMail1.BorderColor = System.Drawing.Color.Gainsboro;
			this.LabelEMail1.BorderDotSeparation = 1;
			this.LabelEMail1.BorderDotted = false;
			this.LabelEMail1.BorderVisible = true;
			this.LabelEMail1.Comment = "";
			this.LabelEMail1.CommentBold = true;
			this.LabelEMail1.CommentColor = System.Drawing.Color.Gray;
			this.LabelEMail1.CommentItalic = false;
			this.LabelEMail1.Location = new System.Drawing.Point(118, 224);
			this.LabelEMail1.Name = "LabelEMail1";
			this.LabelEMail1.Size = new System.Drawing.Size(322, 18);
			this.LabelEMail1.TabIndex = 345;
			this.LabelEMail1.TabStop = false;
			this.LabelEMail1.Text = "Data";
			this.LabelEMail1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// tLabel17
			// 
			this.tLabel17.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.tLabel17.Location = new System.Drawing.Point(8, 224);
			this.tLabel17.Name = "tLabel17";
			this.tLabel17.Size = new System.Drawing.Size(104, 18);
			this.tLabel17.TabIndex = 344;
			this.tLabel17.TabStop = false;
			this.tLabel17.Text = "E-Mail 1";
			// 
			// LabelWeb
			// 
			this.LabelWeb.BackColor = System.Drawing.Color.LightYellow;
			this.LabelWeb.BorderColor = System.Drawing.Color.Gainsboro;
			this.LabelWeb.BorderDotSeparation = 1;
			this.LabelWeb.BorderDotted = false;
			this.LabelWeb.BorderVisible = true;
			this.LabelWeb.Comment = "";
			this.LabelWeb.CommentBold = true;
			this.LabelWeb.CommentColor = System.Drawing.Color.Gray;
			this.LabelWeb.CommentItalic = false;
			this.LabelWeb.Location = new System.Drawing.Point(118, 203);
			this.LabelWeb.Name = "LabelWeb";
			this.LabelWeb.Size = new System.Drawing.Size(322, 18);
			this.LabelWeb.TabIndex = 343;
			this.LabelWeb.TabStop = false;
			this.LabelWeb.Text = "Data";
			this.LabelWeb.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// tLabel18
			// 
			this.tLabel18.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.tLabel18.Location = new System.Drawing.Point(8, 203);
			this.tLabel18.Name = "tLabel18";
			this.tLabel18.Size = new System.Drawing.Size(104, 18);
			this.tLabel18.TabIndex = 342;
			this.tLabel18.TabStop = false;
			this.tLabel18.Text = "Web";
			// 
			// LabelCodigoPostal
			// 
			this.LabelCodigoPostal.BackColor = System.Drawing.Color.LightYellow;
			this.LabelCodigoPostal.BorderColor = System.Drawing.Color.Gainsboro;
			this.LabelCodigoPostal.BorderDotSeparation = 1;
			this.LabelCodigoPostal.BorderDotted = false;
			this.LabelCodigoPostal.BorderVisible = true;
			this.LabelCodigoPostal.Comment = "";
			this.LabelCodigoPostal.CommentBold = true;
			this.LabelCodigoPostal.CommentColor = System.Drawing.Color.Gray;
			this.LabelCodigoPostal.CommentItalic = false;
			this.LabelCodigoPostal.Location = new System.Drawing.Point(351, 174);
			this.LabelCodigoPostal.Name = "LabelCodigoPostal";
			this.LabelCodigoPostal.Size = new System.Drawing.Size(89, 18);
			this.LabelCodigoPostal.TabIndex = 331;
			this.LabelCodigoPostal.TabStop = false;
			this.LabelCodigoPostal.Text = "Data";
			this.LabelCodigoPostal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// tLabel7
			// 
			this.tLabel7.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.tLabel7.Location = new System.Drawing.Point(295, 174);
			this.tLabel7.Name = "tLabel7";
			this.tLabel7.Size = new System.Drawing.Size(50, 18);
			this.tLabel7.TabIndex = 330;
			this.tLabel7.TabStop = false;
			this.tLabel7.Text = "C. P.";
			// 
			// LabelProvincia
			// 
			this.LabelProvincia.BackColor = System.Drawing.Color.LightYellow;
			this.LabelProvincia.BorderColor = System.Drawing.Color.Gainsboro;
			this.LabelProvincia.BorderDotSeparation = 1;
			this.LabelProvincia.BorderDotted = false;
			this.LabelProvincia.BorderVisible = true;
			this.LabelProvincia.Comment = "";
			this.LabelProvincia.CommentBold = true;
			this.LabelProvincia.CommentColor = System.Drawing.Color.Gray;
			this.LabelProvincia.CommentItalic = false;
			this.LabelProvincia.Location = new System.Drawing.Point(118, 174);
			this.LabelProvincia.Name = "LabelProvincia";
			this.LabelProvincia.Size = new System.Drawing.Size(171, 18);
			this.LabelProvincia.TabIndex = 329;
			this.LabelProvincia.TabStop = false;
			this.LabelProvincia.Text = "Data";
			this.LabelProvincia.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// tLabel6
			// 
			this.tLabel6.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.tLabel6.Location = new System.Drawing.Point(8, 174);
			this.tLabel6.Name = "tLabel6";
			this.tLabel6.Size = new System.Drawing.Size(104, 18);
			this.tLabel6.TabIndex = 328;
			this.tLabel6.TabStop = false;
			this.tLabel6.Text = "Provincia";
			// 
			// LabelLocalidad
			// 
			this.LabelLocalidad.BackColor = System.Drawing.Color.LightYellow;
			this.LabelLocalidad.BorderColor = System.Drawing.Color.Gainsboro;
			this.LabelLocalidad.BorderDotSeparation = 1;
			this.LabelLocalidad.BorderDotted = false;
			this.LabelLocalidad.BorderVisible = true;
			this.LabelLocalidad.Comment = "";
			this.LabelLocalidad.CommentBold = true;
			this.LabelLocalidad.CommentColor = System.Drawing.Color.Gray;
			this.LabelLocalidad.CommentItalic = false;
			this.LabelLocalidad.Location = new System.Drawing.Point(118, 153);
			this.LabelLocalidad.Name = "LabelLocalidad";
			this.LabelLocalidad.Size = new System.Drawing.Size(322, 18);
			this.LabelLocalidad.TabIndex = 327;
			this.LabelLocalidad.TabStop = false;
			this.LabelLocalidad.Text = "Data";
			this.LabelLocalidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// tLabel5
			// 
			this.tLabel5.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.tLabel5.Location = new System.Drawing.Point(8, 153);
			this.tLabel5.Name = "tLabel5";
			this.tLabel5.Size = new System.Drawing.Size(104, 18);
			this.tLabel5.TabIndex = 326;
			this.tLabel5.TabStop = false;
			this.tLabel5.Text = "Localidad";
			// 
			// LabelDireccion
			// 
			this.LabelDireccion.BackColor = System.Drawing.Color.LightYellow;
			this.LabelDireccion.BorderColor = System.Drawing.Color.Gainsboro;
			this.LabelDireccion.BorderDotSeparation = 1;
			this.LabelDireccion.BorderDotted = false;
			this.LabelDireccion.BorderVisible = true;
			this.LabelDireccion.Comment = "";
			this.LabelDireccion.CommentBold = true;
			this.LabelDireccion.CommentColor = System.Drawing.Color.Gray;
			this.LabelDireccion.CommentItalic = false;
			this.LabelDireccion.Location = new System.Drawing.Point(118, 132);
			this.LabelDireccion.Name = "LabelDireccion";
			this.LabelDireccion.Size = new System.Drawing.Size(322, 18);
			this.LabelDireccion.TabIndex = 325;
			this.LabelDireccion.TabStop = false;
			this.LabelDireccion.Text = "Data";
			this.LabelDireccion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// tLabel4
			// 
			this.tLabel4.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.tLabel4.Location = new System.Drawing.Point(8, 132);
			this.tLabel4.Name = "tLabel4";
			this.tLabel4.Size = new System.Drawing.Size(104, 18);
			this.tLabel4.TabIndex = 324;
			this.tLabel4.TabStop = false;
			this.tLabel4.Text = "Dirección";
			// 
			// LabelNombre
			// 
			this.LabelNombre.BackColor = System.Drawing.Color.LightYellow;
			this.LabelNombre.BorderColor = System.Drawing.Color.Gainsboro;
			this.LabelNombre.BorderDotSeparation = 1;
			this.LabelNombre.BorderDotted = false;
			this.LabelNombre.BorderVisible = true;
			this.LabelNombre.Comment = "";
			this.LabelNombre.CommentBold = true;
			this.LabelNombre.CommentColor = System.Drawing.Color.Gray;
			this.LabelNombre.CommentItalic = false;
			this.LabelNombre.Location = new System.Drawing.Point(118, 111);
			this.LabelNombre.Name = "LabelNombre";
			this.LabelNombre.Size = new System.Drawing.Size(322, 18);
			this.LabelNombre.TabIndex = 323;
			this.LabelNombre.TabStop = false;
			this.LabelNombre.Text = "Data";
			this.LabelNombre.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// tLabel3
			// 
			this.tLabel3.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.tLabel3.Location = new System.Drawing.Point(8, 111);
			this.tLabel3.Name = "tLabel3";
			this.tLabel3.Size = new System.Drawing.Size(104, 18);
			this.tLabel3.TabIndex = 322;
			this.tLabel3.TabStop = false;
			this.tLabel3.Text = "Nombre";
			// 
			// LabelNIF
			// 
			this.LabelNIF.BackColor = System.Drawing.Color.LightYellow;
			this.LabelNIF.BorderColor = System.Drawing.Color.Gainsboro;
			this.LabelNIF.BorderDotSeparation = 1;
			this.LabelNIF.BorderDotted = false;
			this.LabelNIF.BorderVisible = true;
			this.LabelNIF.Comment = "";
			this.LabelNIF.CommentBold = true;
			this.LabelNIF.CommentColor = System.Drawing.Color.Gray;
			this.LabelNIF.CommentItalic = false;
			this.LabelNIF.Location = new System.Drawing.Point(118, 90);
			this.LabelNIF.Name = "LabelNIF";
			this.LabelNIF.Size = new System.Drawing.Size(322, 18);
			this.LabelNIF.TabIndex = 321;
			this.LabelNIF.TabStop = false;
			this.LabelNIF.Text = "Data";
			this.LabelNIF.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// tLabel2
			// 
			this.tLabel2.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.tLabel2.Location = new System.Drawing.Point(8, 90);
			this.tLabel2.Name = "tLabel2";
			this.tLabel2.Size = new System.Drawing.Size(104, 18);
			this.tLabel2.TabIndex = 320;
			this.tLabel2.TabStop = false;
			this.tLabel2.Text = "N.I.F.";
			// 
			// LabelCodigo
			// 
			this.LabelCodigo.BackColor = System.Drawing.Color.LightYellow;
			this.LabelCodigo.BorderColor = System.Drawing.Color.Gainsboro;
			this.LabelCodigo.BorderDotSeparation = 1;
			this.LabelCodigo.BorderDotted = false;
			this.LabelCodigo.BorderVisible = true;
			this.LabelCodigo.Comment = "";
			this.LabelCodigo.CommentBold = true;
			this.LabelCodigo.CommentColor = System.Drawing.Color.Gray;
			this.LabelCodigo.CommentItalic = false;
			this.LabelCodigo.Location = new System.Drawing.Point(118, 69);
			this.LabelCodigo.Name = "LabelCodigo";
			this.LabelCodigo.Size = new System.Drawing.Size(322, 18);
			this.LabelCodigo.TabIndex = 319;
			this.LabelCodigo.TabStop = false;
			this.LabelCodigo.Text = "Data";
			this.LabelCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// tLabel1
			// 
			this.tLabel1.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.tLabel1.Location = new System.Drawing.Point(8, 69);
			this.tLabel1.Name = "tLabel1";
			this.tLabel1.Size = new System.Drawing.Size(104, 18);
			this.tLabel1.TabIndex = 318;
			this.tLabel1.TabStop = false;
			this.tLabel1.Text = "Código";
			// 
			// tBevel1
			// 
			this.tBevel1.DotLength = 1;
			this.tBevel1.DottedSeparation = 1;
			this.tBevel1.LineAlign = TBevelLineAlign.LEFT;
			this.tBevel1.LineColor = System.Drawing.Color.Silver;
			this.tBevel1.LineType = TBevelLineType.SIMPLE;
			this.tBevel1.Location = new System.Drawing.Point(258, 31);
			this.tBevel1.Name = "tBevel1";
			this.tBevel1.Size = new System.Drawing.Size(1, 15);
			this.tBevel1.TabIndex = 219;
			this.tBevel1.TabStop = false;
			this.tBevel1.Text = "tBevel1";
			// 
			// tBevel9
			// 
			this.tBevel9.DotLength = 1;
			this.tBevel9.DottedSeparation = 1;
			this.tBevel9.LineAlign = TBevelLineAlign.LEFT;
			this.tBevel9.LineColor = System.Drawing.Color.Silver;
			this.tBevel9.LineType = TBevelLineType.SIMPLE;
			this.tBevel9.Location = new System.Drawing.Point(126, 31);
			this.tBevel9.Name = "tBevel9";
			this.tBevel9.Size = new System.Drawing.Size(1, 15);
			this.tBevel9.TabIndex = 218;
			this.tBevel9.TabStop = false;
			this.tBevel9.Text = "tBevel9";
			// 
			// tLink3
			// 
			this.tLink3.AutoSize = true;
			this.tLink3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tLink3.ForeColor = System.Drawing.Color.MediumBlue;
			this.tLink3.Location = new System.Drawing.Point(265, 31);
			this.tLink3.Menu = null;
			this.tLink3.Name = "tLink3";
			this.tLink3.Size = new System.Drawing.Size(49, 15);
			this.tLink3.TabIndex = 217;
			this.tLink3.Tag = 0;
			this.tLink3.Text = "Pedidos";
			this.tLink3.Click += new System.EventHandler(this.Pedidos_Click);
			// 
			// tLink5
			// 
			this.tLink5.AutoSize = true;
			this.tLink5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tLink5.ForeColor = System.Drawing.Color.MediumBlue;
			this.tLink5.Location = new System.Drawing.Point(133, 31);
			this.tLink5.Menu = null;
			this.tLink5.Name = "tLink5";
			this.tLink5.Size = new System.Drawing.Size(114, 15);
			this.tLink5.TabIndex = 216;
			this.tLink5.Tag = 0;
			this.tLink5.Text = "Modificar (F2 /Intro)";
			this.tLink5.Click += new System.EventHandler(this.Modificar_Click);
			// 
			// tLink6
			// 
			this.tLink6.AutoSize = true;
			this.tLink6.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tLink6.ForeColor = System.Drawing.Color.MediumBlue;
			this.tLink6.Location = new System.Drawing.Point(46, 31);
			this.tLink6.Menu = null;
			this.tLink6.Name = "tLink6";
			this.tLink6.Size = new System.Drawing.Size(74, 15);
			this.tLink6.TabIndex = 215;
			this.tLink6.Tag = 0;
			this.tLink6.Text = "Borrar (Supr)";
			this.tLink6.Click += new System.EventHandler(this.Borrar_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(8, 8);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(32, 32);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 202;
			this.pictureBox1.TabStop = false;
			// 
			// LabelDescripcion
			// 
			this.LabelDescripcion.AutoSize = true;
			this.LabelDescripcion.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelDescripcion.ForeColor = System.Drawing.Color.Black;
			this.LabelDescripcion.Location = new System.Drawing.Point(46, 8);
			this.LabelDescripcion.Name = "LabelDescripcion";
			this.LabelDescripcion.Size = new System.Drawing.Size(106, 20);
			this.LabelDescripcion.TabIndex = 140;
			this.LabelDescripcion.Tag = 0;
			this.LabelDescripcion.Text = "DESCRIPCION";
			// 
			// tBevel3
			// 
			this.tBevel3.DotLength = 1;
			this.tBevel3.DottedSeparation = 1;
			this.tBevel3.LineAlign = TBevelLineAlign.LEFT;
			this.tBevel3.LineColor = System.Drawing.Color.Silver;
			this.tBevel3.LineType = TBevelLineType.SIMPLE;
			this.tBevel3.Location = new System.Drawing.Point(320, 31);
			this.tBevel3.Name = "tBevel3";
			this.tBevel3.Size = new System.Drawing.Size(1, 15);
			this.tBevel3.TabIndex = 368;
			this.tBevel3.TabStop = false;
			this.tBevel3.Text = "tBevel3";
			// 
			// tLink1
			// 
			this.tLink1.AutoSize = true;
			this.tLink1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tLink1.ForeColor = System.Drawing.Color.MediumBlue;
			this.tLink1.Location = new System.Drawing.Point(327, 31);
			this.tLink1.Menu = null;
			this.tLink1.Name = "tLink1";
			this.tLink1.Size = new System.Drawing.Size(59, 15);
			this.tLink1.TabIndex = 367;
			this.tLink1.Tag = 0;
			this.tLink1.Text = "Albaranes";
			this.tLink1.Click += new System.EventHandler(this.Albaranes_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Controls.Add(this.tBevel3);
			this.panel1.Controls.Add(this.LabelDescripcion);
			this.panel1.Controls.Add(this.tLink1);
			this.panel1.Controls.Add(this.tLink6);
			this.panel1.Controls.Add(this.tBevel4);
			this.panel1.Controls.Add(this.tLink5);
			this.panel1.Controls.Add(this.LabelIBAN);
			this.panel1.Controls.Add(this.tLink3);
			this.panel1.Controls.Add(this.tLabel22);
			this.panel1.Controls.Add(this.tBevel9);
			this.panel1.Controls.Add(this.LabelBanco);
			this.panel1.Controls.Add(this.tBevel1);
			this.panel1.Controls.Add(this.tLabel23);
			this.panel1.Controls.Add(this.tLabel1);
			this.panel1.Controls.Add(this.LabelFAX2);
			this.panel1.Controls.Add(this.LabelCodigo);
			this.panel1.Controls.Add(this.LabelFAX1);
			this.panel1.Controls.Add(this.tLabel2);
			this.panel1.Controls.Add(this.tLabel13);
			this.panel1.Controls.Add(this.LabelNIF);
			this.panel1.Controls.Add(this.LabelTelefono2);
			this.panel1.Controls.Add(this.tLabel3);
			this.panel1.Controls.Add(this.LabelTelefono1);
			this.panel1.Controls.Add(this.LabelNombre);
			this.panel1.Controls.Add(this.tLabel15);
			this.panel1.Controls.Add(this.tLabel4);
			this.panel1.Controls.Add(this.LabelEMail2);
			this.panel1.Controls.Add(this.LabelDireccion);
			this.panel1.Controls.Add(this.tLabel16);
			this.panel1.Controls.Add(this.tLabel5);
			this.panel1.Controls.Add(this.LabelEMail1);
			this.panel1.Controls.Add(this.LabelLocalidad);
			this.panel1.Controls.Add(this.tLabel17);
			this.panel1.Controls.Add(this.tLabel6);
			this.panel1.Controls.Add(this.LabelWeb);
			this.panel1.Controls.Add(this.LabelProvincia);
			this.panel1.Controls.Add(this.tLabel18);
			this.panel1.Controls.Add(this.tLabel7);
			this.panel1.Controls.Add(this.LabelCodigoPostal);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(1, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(465, 373);
			this.panel1.TabIndex = 369;
			// 
			// tBevel2
			// 
			this.tBevel2.Dock = System.Windows.Forms.DockStyle.Left;
			this.tBevel2.DotLength = 1;
			this.tBevel2.DottedSeparation = 1;
			this.tBevel2.LineAlign = TBevelLineAlign.LEFT;
			this.tBevel2.LineColor = System.Drawing.Color.Silver;
			this.tBevel2.LineType = TBevelLineType.DOTTED;
			this.tBevel2.Location = new System.Drawing.Point(0, 0);
			this.tBevel2.Name = "tBevel2";
			this.tBevel2.Size = new System.Drawing.Size(1, 511);
			this.tBevel2.TabIndex = 370;
			this.tBevel2.TabStop = false;
			this.tBevel2.Text = "tBevel2";
			// 
			// TProveedorInfoControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoScroll = true;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.tBevel2);
			this.Name = "TProveedorInfoControl";
			this.Size = new System.Drawing.Size(466, 511);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
