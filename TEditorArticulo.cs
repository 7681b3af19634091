/*
 * Shows a dialog that creates or edits one stock item: its code, description, price, minimum stock
 * and tax. The constructor loads the default tax and the taxes of its type. Actualizar then fills
 * the controls from a blank item when the ID is zero, or from the stored item otherwise. Aceptar
 * writes the controls into the same Articulo in ValidarDatos and checks it. Only if those checks
 * pass does it save and broadcast inside one transaction, closing with OK on success.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix
{
	internal class TEditorArticulo : TEditorForm
	{
		/// <summary>
		/// Zero means a new item; any other value is the stored item to load, and it also picks the
		/// message type in Execute.
		/// </summary>
		private int ID = 0;
		private PictureBox pictureBox1;
		/// <summary>
		/// One object is shared by Actualizar, ValidarDatos and Execute, so values typed in survive
		/// a failed validation or save.
		/// </summary>
		private TArticulo Articulo = new TArticulo();
		private TImpuestoList Impuestos = new TImpuestoList();
		private TImpuesto DefaultImpuesto = new TImpuesto();
		private Label LabelTitulo;
		private TEdit EditPrecio;
		private TEdit EditDescripcion;
		private TBevel tBevel1;
		private TComboBox ComboTipoIVA;
		private TEdit EditStockMinimo;
		private TEdit EditCodigo;
		private TLabel tLabel5;
		private TLabel tLabel4;
		private TLabel tLabel3;
		private TLabel tLabel2;
		private TLabel tLabel1;
		private Label label1;
		private System.ComponentModel.IContainer components = null;

		public TEditorArticulo(int id)
		{
			// Init must run before SetParams, because Actualizar reads DefaultImpuesto and the tax
			// list that Init fills.
			InitializeComponent();
			Init();
			SetParams(id);
		}
		private void SetParams(int id)
		{
			ID = id;
			Actualizar();
		}
		private void Init()
		{
			DefaultImpuesto = TCommands.GetDefaultImpuesto();
			// The combo lists only taxes of the default tax's type, and its indexes map to
			// Impuestos through GetIndex and GetID.
			Impuestos.SelectAllByTipo(DefaultImpuesto.Tipo);
			ComboTipoIVA.Items = Impuestos.GetStringArray();
		}
		///////////////////////////////////////////////////////////////
		protected override void Actualizar()
		{
			TApp.SetWaitCursor();
			if (ID == 0) //Alta
			{
				Articulo.Init();
				// A new item starts with the default tax selected.
				Articulo.IVAID = DefaultImpuesto.ID;
				LabelTitulo.Text = "Nuevo artículo";
			}
			else
			{
				Articulo.Select(ID);
				LabelTitulo.Text = "Modificar artículo";
			}
			EditCodigo.Text = Articulo.Codigo;
			EditDescripcion.Text = Articulo.Descripcion;
			EditPrecio.Text = Articulo.Precio.ToString(); ;
			EditStockMinimo.Text = Articulo.StockMinimo.ToString(); ;
			ComboTipoIVA.SelectedIndex = Impuestos.GetIndex(Articulo.IVAID);
			ActiveControl = this.EditCodigo;
			TApp.RestoreCursor();
		}

		private bool ValidarDatos()
		{
			string error = "";

			// Fields are written before any check, so Articulo mirrors the form even when
			// validation fails.
			Articulo.Codigo = EditCodigo.ToString();
			Articulo.Descripcion = EditDescripcion.ToString();
			Articulo.Precio = EditPrecio.ToDecimal();
			Articulo.StockMinimo = EditStockMinimo.ToDecimal();
			Articulo.IVAID = Impuestos.GetID(ComboTipoIVA.SelectedIndex);

			// An empty code skips the duplicate check, so many items may have no code.
			if (Articulo.Codigo != "")
			{
				var arts = new TArticulo(Articulo.Codigo);
				// Example: editing item 7 with a code held by item 7 passes, but a code held by
				// item 12 is reported as duplicate.
				if (arts.ID != 0 && arts.ID != Articulo.ID)
					{
					error += "Código duplicado [" + arts.Descripcion + "]\n";
				}
			}
			if (Articulo.Descripcion == "") error += "Falta la descripción\n";
			// -1 is taken as no tax chosen.
			if (Articulo.IVAID == -1) error += "Falta el tipo de IVA\n";
			// Every error found is shown together, one per line.
			if (error != "") MessageBox.Show(error, "Error de validación");

			return (error == "");
		}

		protected override void Aceptar()
		{
			TApp.SetWaitCursor();
			if (ValidarDatos())
			{
				// Save and the message run inside one transaction; an empty string means success.
				string error = Articulo.Database.ExecuteTransaction(Execute);
				
				if (error == "")
				{
					DialogResult = DialogResult.OK;
				}
				else
				{
					// On failure the dialog stays open with the entered values.
					MessageBox.Show(error, "Error");
				}
			}
			TApp.RestoreCursor();
		}

		private void Execute()
		{
			// Runs as the body of the transaction started in Aceptar.
			Articulo.Save();
			// The dialog's ID, not Articulo.ID, picks the message type, so a new item is announced
			// as new even after Save.
			TCommands.SendMessage(new TMessage(ID == 0 ? TMessageType.ArticuloCreado : TMessageType.ArticuloModificado, Articulo.ID));
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Components are released only on an explicit Dispose, not from the finalizer
				// path.
				if (components != null) components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Codigo generado por el Diseñador de Windows Forms
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TEditorArticulo));
			this.EditPrecio = new fentaNix.TEdit();
			this.EditDescripcion = new fentaNix.TEdit();
			this.ComboTipoIVA = new fentaNix.TComboBox();
			this.EditStockMinimo = new fentaNix.TEdit();
			this.EditCodigo = new fentaNix.TEdit();
			this.tLabel1 = new fentaNix.TLabel();
			this.tLabel2 = new fentaNix.TLabel();
			this.tLabel3 = new fentaNix.TLabel();
			this.tLabel4 = new fentaNix.TLabel();
			this.tLabel5 = new fentaNix.TLabel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.LabelTitulo = new System.Windows.Forms.Label();
			this.tBevel1 = new fentaNix.TBevel();
			this.label1 = new System.Windows.Forms.Label();
			this.BasePanel2.SuspendLayout();
			this.BasePanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// BotonAceptar
			// 
			this.BotonAceptar.Location = new System.Drawing.Point(333, 11);
			this.BotonAceptar.TabIndex = 0;
			// 
			// BotonCancelar
			// 
			this.BotonCancelar.Location = new System.Drawing.Point(414, 11);
			this.BotonCancelar.TabIndex = 1;
			// 
			// BasePanel2
			// 
			this.BasePanel2.Location = new System.Drawing.Point(0, 216);
			this.BasePanel2.Size = new System.Drawing.Size(504, 48);
			this.BasePanel2.TabIndex = 1;
			// 
			// BasePanel1
			// 
			this.BasePanel1.Controls.Add(this.label1);
			this.BasePanel1.Controls.Add(this.tBevel1);
			this.BasePanel1.Controls.Add(this.pictureBox1);
			this.BasePanel1.Controls.Add(this.LabelTitulo);
			this.BasePanel1.Controls.Add(this.tLabel5);
			this.BasePanel1.Controls.Add(this.tLabel4);
			this.BasePanel1.Controls.Add(this.tLabel3);
			this.BasePanel1.Controls.Add(this.tLabel2);
			this.BasePanel1.Controls.Add(this.tLabel1);
			this.BasePanel1.Controls.Add(this.EditCodigo);
			this.BasePanel1.Controls.Add(this.EditDescripcion);
			this.BasePanel1.Controls.Add(this.EditPrecio);
			this.BasePanel1.Controls.Add(this.EditStockMinimo);
			this.BasePanel1.Controls.Add(this.ComboTipoIVA);
			this.BasePanel1.Size = new System.Drawing.Size(504, 216);
			this.BasePanel1.TabIndex = 0;
			// 
			// EditPrecio
			// 
			this.EditPrecio.BackColor = System.Drawing.Color.White;
			this.EditPrecio.BorderColor = System.Drawing.Color.Silver;
			this.EditPrecio.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.EditPrecio.Comment = "";
			this.EditPrecio.CommentBold = true;
			this.EditPrecio.CommentColor = System.Drawing.Color.Black;
			this.EditPrecio.CommentItalic = false;
			this.EditPrecio.CommentWidth = 0;
			this.EditPrecio.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.EditPrecio.DataType = fentaNix.TEdit.TDataType.Decimal;
			this.EditPrecio.Decimals = 2;
			this.EditPrecio.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
			this.EditPrecio.ForeColor = System.Drawing.Color.Black;
			this.EditPrecio.Location = new System.Drawing.Point(115, 123);
			this.EditPrecio.MaxLength = 18;
			this.EditPrecio.MinimumSize = new System.Drawing.Size(0, 18);
			this.EditPrecio.Multiline = false;
			this.EditPrecio.Name = "EditPrecio";
			this.EditPrecio.PermitirNegativos = true;
			this.EditPrecio.ReadOnly = false;
			this.EditPrecio.Size = new System.Drawing.Size(374, 24);
			this.EditPrecio.TabIndex = 2;
			this.EditPrecio.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditPrecio.UseDecimalSeparator = true;
			this.EditPrecio.UseSystemPasswordChar = false;
			// 
			// EditDescripcion
			// 
			this.EditDescripcion.BackColor = System.Drawing.Color.White;
			this.EditDescripcion.BorderColor = System.Drawing.Color.Silver;
			this.EditDescripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.EditDescripcion.Comment = "";
			this.EditDescripcion.CommentBold = true;
			this.EditDescripcion.CommentColor = System.Drawing.Color.Black;
			this.EditDescripcion.CommentItalic = false;
			this.EditDescripcion.CommentWidth = 0;
			this.EditDescripcion.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.EditDescripcion.DataType = fentaNix.TEdit.TDataType.String;
			this.EditDescripcion.Decimals = 0;
			this.EditDescripcion.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
			this.EditDescripcion.ForeColor = System.Drawing.Color.Black;
			this.EditDescripcion.Location = new System.Drawing.Point(115, 96);
			this.EditDescripcion.MaxLength = 80;
			this.EditDescripcion.MinimumSize = new System.Drawing.Size(0, 18);
			this.EditDescripcion.Multiline = false;
			this.EditDescripcion.Name = "EditDescripcion";
			this.EditDescripcion.PermitirNegativos = true;
			this.EditDescripcion.ReadOnly = false;
			this.EditDescripcion.Size = new System.Drawing.Size(374, 24);
			this.EditDescripcion.TabIndex = 1;
			this.EditDescripcion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditDescripcion.UseDecimalSeparator = true;
			this.EditDescripcion.UseSystemPasswordChar = false;
			// 
			// ComboTipoIVA
			// 
			this.ComboTipoIVA.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
			this.ComboTipoIVA.AllowDeleteKey = true;
			this.ComboTipoIVA.BackColor = System.Drawing.Color.White;
			this.ComboTipoIVA.BorderColor = System.Drawing.Color.Silver;
			this.ComboTipoIVA.Comment = "";
			this.ComboTipoIVA.CommentBold = true;
			this.ComboTipoIVA.CommentForeColor = System.Drawing.Color.Black;
			this.ComboTipoIVA.CommentItalic = false;
			this.ComboTipoIVA.CommentWidth = 0;
			this.ComboTipoIVA.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ComboTipoIVA.ForeColor = System.Drawing.Color.Black;
			this.ComboTipoIVA.Image = ((System.Drawing.Bitmap)(resources.GetObject("ComboTipoIVA.Image")));
			this.ComboTipoIVA.Items = new string[0];
			this.ComboTipoIVA.Location = new System.Drawing.Point(115, 150);
			this.ComboTipoIVA.Name = "ComboTipoIVA";
			this.ComboTipoIVA.NullColor = System.Drawing.Color.Gray;
			this.ComboTipoIVA.NullText = "Seleccione un elemento";
			this.ComboTipoIVA.SelectedIndex = -1;
			this.ComboTipoIVA.Size = new System.Drawing.Size(374, 24);
			this.ComboTipoIVA.TabIndex = 3;
			this.ComboTipoIVA.Text = "Seleccione un elemento";
			// 
			// EditStockMinimo
			// 
			this.EditStockMinimo.BackColor = System.Drawing.Color.White;
			this.EditStockMinimo.BorderColor = System.Drawing.Color.Silver;
			this.EditStockMinimo.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.EditStockMinimo.Comment = "";
			this.EditStockMinimo.CommentBold = true;
			this.EditStockMinimo.CommentColor = System.Drawing.Color.Black;
			this.EditStockMinimo.CommentItalic = false;
			this.EditStockMinimo.CommentWidth = 0;
			this.EditStockMinimo.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.EditStockMinimo.DataType = fentaNix.TEdit.TDataType.Decimal;
			this.EditStockMinimo.Decimals = 2;
			this.EditStockMinimo.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
			this.EditStockMinimo.ForeColor = System.Drawing.Color.Black;
			this.EditStockMinimo.Location = new System.Drawing.Point(115, 177);
			this.EditStockMinimo.MaxLength = 18;
			this.EditStockMinimo.MinimumSize = new System.Drawing.Size(0, 18);
			this.EditStockMinimo.Multiline = false;
			this.EditStockMinimo.Name = "EditStockMinimo";
			this.EditStockMinimo.PermitirNegativos = true;
			this.EditStockMinimo.ReadOnly = false;
			this.EditStockMinimo.Size = new System.Drawing.Size(374, 24);
			this.EditStockMinimo.TabIndex = 4;
			this.EditStockMinimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditStockMinimo.UseDecimalSeparator = true;
			this.EditStockMinimo.UseSystemPasswordChar = false;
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
			this.EditCodigo.Decimals = 0;
			this.EditCodigo.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
			this.EditCodigo.ForeColor = System.Drawing.Color.Black;
			this.EditCodigo.Location = new System.Drawing.Point(115, 69);
			this.EditCodigo.MaxLength = 30;
			this.EditCodigo.MinimumSize = new System.Drawing.Size(0, 18);
			this.EditCodigo.Multiline = false;
			this.EditCodigo.Name = "EditCodigo";
			this.EditCodigo.PermitirNegativos = true;
			this.EditCodigo.ReadOnly = false;
			this.EditCodigo.Size = new System.Drawing.Size(374, 24);
			this.EditCodigo.TabIndex = 0;
			this.EditCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditCodigo.UseDecimalSeparator = true;
			this.EditCodigo.UseSystemPasswordChar = false;
			// 
			// tLabel1
			// 
			this.tLabel1.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel1.Location = new System.Drawing.Point(16, 69);
			this.tLabel1.Name = "tLabel1";
			this.tLabel1.Size = new System.Drawing.Size(93, 24);
			this.tLabel1.TabIndex = 5;
			this.tLabel1.TabStop = false;
			this.tLabel1.Text = "Código";
			// 
			// tLabel2
			// 
			this.tLabel2.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel2.Location = new System.Drawing.Point(16, 96);
			this.tLabel2.Name = "tLabel2";
			this.tLabel2.Size = new System.Drawing.Size(93, 24);
			this.tLabel2.TabIndex = 6;
			this.tLabel2.TabStop = false;
			this.tLabel2.Text = "Descripción";
			// 
			// tLabel3
			// 
			this.tLabel3.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel3.Location = new System.Drawing.Point(16, 123);
			this.tLabel3.Name = "tLabel3";
			this.tLabel3.Size = new System.Drawing.Size(93, 24);
			this.tLabel3.TabIndex = 7;
			this.tLabel3.TabStop = false;
			this.tLabel3.Text = "Precio";
			// 
			// tLabel4
			// 
			this.tLabel4.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel4.Location = new System.Drawing.Point(16, 177);
			this.tLabel4.Name = "tLabel4";
			this.tLabel4.Size = new System.Drawing.Size(93, 24);
			this.tLabel4.TabIndex = 8;
			this.tLabel4.TabStop = false;
			this.tLabel4.Text = "Stock mínimo";
			// 
			// tLabel5
			// 
			this.tLabel5.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel5.Location = new System.Drawing.Point(16, 150);
			this.tLabel5.Name = "tLabel5";
			this.tLabel5.Size = new System.Drawing.Size(93, 24);
			this.tLabel5.TabIndex = 9;
			this.tLabel5.TabStop = false;
			this.tLabel5.Text = "Impuesto (%)";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(16, 14);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(32, 32);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 254;
			this.pictureBox1.TabStop = false;
			// 
			// LabelTitulo
			// 
			this.LabelTitulo.AutoSize = true;
			this.LabelTitulo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelTitulo.Location = new System.Drawing.Point(54, 14);
			this.LabelTitulo.Name = "LabelTitulo";
			this.LabelTitulo.Size = new System.Drawing.Size(107, 20);
			this.LabelTitulo.TabIndex = 251;
			this.LabelTitulo.Text = "Editar artículo";
			// 
			// tBevel1
			// 
			this.tBevel1.DotLength = 1;
			this.tBevel1.DottedSeparation = 1;
			this.tBevel1.LineAlign = fentaNix.TBevelLineAlign.BOTTOM;
			this.tBevel1.LineColor = System.Drawing.Color.Silver;
			this.tBevel1.LineType = fentaNix.TBevelLineType.DOTTED;
			this.tBevel1.Location = new System.Drawing.Point(16, 57);
			this.tBevel1.Name = "tBevel1";
			this.tBevel1.Size = new System.Drawing.Size(473, 1);
			this.tBevel1.TabIndex = 255;
			this.tBevel1.TabStop = false;
			this.tBevel1.Text = "tBevel1";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(55, 34);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(309, 15);
			this.label1.TabIndex = 263;
			this.label1.Text = "Teclado : Aceptar (Ctrl+S) | Cancelar (Esc) | Actualizar (F5)";
			// 
			// TEditorArticulo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(504, 264);
			this.Name = "TEditorArticulo";
			this.Text = "Artículo";
			this.BasePanel2.ResumeLayout(false);
			this.BasePanel1.ResumeLayout(false);
			this.BasePanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
