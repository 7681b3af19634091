/*
 * Lets the user edit a date range and a supplier held in a private TFiltro field. The constructor
 * builds the controls, then SetParams loads the caller's filter into the field and Actualizar
 * copies its dates and supplier into the controls. The supplier changes in Filtro as soon as it is
 * picked or cleared and is shown again at once. The dates stay only in the edits until Aceptar
 * calls ValidarDatos. GetFiltro then hands out a new TFiltro built from the field.
 */
using System;
using System.Windows.Forms;
using fentaNix;

namespace fentaNix
{
    /// <summary>
    /// Dialog that edits a private copy of a date-range and supplier filter; the caller's filter
    /// changes only if it reads GetFiltro after accepting.
    /// </summary>
    internal class TEditorFiltro2 : TEditorForm
    {
        private System.ComponentModel.IContainer components;
        private TLink tLink4;
        private TComboLabel EditProveedor;
        private TEdit EditHastaFecha;
        private TEdit EditDesdeFecha;
        private TLabel tLabel3;
        private TLabel tLabel2;
        private TLabel tLabel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;

		/// <summary>
		/// Working copy; on a null argument it keeps the defaults of a new TFiltro.
		/// </summary>
		private TFiltro Filtro = new TFiltro();

		public TEditorFiltro2(TFiltro filtro)
		{
			// InitializeComponent has to run first, because Actualizar (called from SetParams)
			// writes into the edit controls it creates.
			InitializeComponent();

			SetParams( filtro );
		}

		private void SetParams(TFiltro filtro)
		{
			if (filtro != null)
			{
				Filtro.LoadFrom( filtro );
			}

			// Actualizar runs whether or not a filter was given, so the edits always reflect
			// Filtro.
			Actualizar();
		}

		protected override void Actualizar()
		{
			TApp.SetWaitCursor();

			EditDesdeFecha.Text		= TApp.AsString( Filtro.DesdeFecha );
			EditHastaFecha.Text		= TApp.AsString( Filtro.HastaFecha );

			MostrarProveedor();

			// Focus starts on the start-date edit, which is also tab stop 0.
			ActiveControl = EditDesdeFecha;

			TApp.RestoreCursor();
		}

		private void MostrarProveedor()
		{
			EditProveedor.Text = Filtro.Proveedor.ID == 0 ? "Todos" : Filtro.Proveedor.Descripcion;
		}

		public TFiltro GetFiltro()
		{
			// Returns a new TFiltro so later edits in the dialog never reach the caller's object.
			return new TFiltro( Filtro );
		}

		private void EditProveedor_Click(object sender, EventArgs e)
		{
			TProveedor proveedor = TCommands.SelectProveedor();

			// A null result leaves the current supplier in place.
			if (proveedor != null)
			{
				Filtro.Proveedor.LoadFrom( proveedor );
				MostrarProveedor();
			}
		}

		private void TodosProveedores_Click(object sender, EventArgs e)
		{
			Filtro.Proveedor.Init();
			MostrarProveedor();
		}

		protected override void Aceptar()
		{
			TApp.SetWaitCursor();

			// Dates are read from the edits before base.Aceptar so the filter holds them when the
			// dialog closes.
			ValidarDatos();

			base.Aceptar();

			TApp.RestoreCursor();
		}

		private void ValidarDatos()
		{
			// Filtro's dates change only here, on accept, while the supplier is written the moment
			// it is chosen.
			Filtro.DesdeFecha	= EditDesdeFecha.ToDateTime();
			Filtro.HastaFecha	= EditHastaFecha.ToDateTime();
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TEditorFiltro2));
            this.tLink4 = new fentaNix.TLink();
            this.EditProveedor = new fentaNix.TComboLabel();
            this.EditHastaFecha = new fentaNix.TEdit();
            this.EditDesdeFecha = new fentaNix.TEdit();
            this.tLabel1 = new fentaNix.TLabel();
            this.tLabel2 = new fentaNix.TLabel();
            this.tLabel3 = new fentaNix.TLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new System.Drawing.Point(255, 10);
            this.BotonAceptar.TabIndex = 0;
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point(336, 10);
            this.BotonCancelar.TabIndex = 1;
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new System.Drawing.Point(0, 199);
            this.BasePanel2.Size = new System.Drawing.Size(425, 48);
            this.BasePanel2.TabIndex = 1;
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.pictureBox1);
            this.BasePanel1.Controls.Add(this.label3);
            this.BasePanel1.Controls.Add(this.label2);
            this.BasePanel1.Controls.Add(this.label1);
            this.BasePanel1.Controls.Add(this.tLabel3);
            this.BasePanel1.Controls.Add(this.tLabel2);
            this.BasePanel1.Controls.Add(this.tLabel1);
            this.BasePanel1.Controls.Add(this.tLink4);
            this.BasePanel1.Controls.Add(this.EditProveedor);
            this.BasePanel1.Controls.Add(this.EditHastaFecha);
            this.BasePanel1.Controls.Add(this.EditDesdeFecha);
            this.BasePanel1.Size = new System.Drawing.Size(425, 199);
            this.BasePanel1.TabIndex = 0;
            // 
            // tLink4
            // 
            this.tLink4.AutoSize = true;
            this.tLink4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tLink4.ForeColor = System.Drawing.Color.MediumBlue;
            this.tLink4.Location = new System.Drawing.Point(115, 171);
            this.tLink4.Menu = null;
            this.tLink4.Name = "tLink4";
            this.tLink4.Size = new System.Drawing.Size(186, 15);
            this.tLink4.TabIndex = 189;
            this.tLink4.Tag = 0;
            this.tLink4.Text = "Seleccionar todos los proveedores";
            this.tLink4.Click += new System.EventHandler(this.TodosProveedores_Click);
            // 
            // EditProveedor
            // 
            this.EditProveedor.BackColor = System.Drawing.Color.White;
            this.EditProveedor.BorderColor = System.Drawing.Color.Silver;
            this.EditProveedor.BorderVisible = true;
            this.EditProveedor.Comment = "";
            this.EditProveedor.CommentBold = true;
            this.EditProveedor.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.EditProveedor.CommentItalic = false;
            this.EditProveedor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.EditProveedor.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditProveedor.ForeColor = System.Drawing.Color.Black;
            this.EditProveedor.Image = ((System.Drawing.Bitmap)(resources.GetObject("EditProveedor.Image")));
            this.EditProveedor.Location = new System.Drawing.Point(118, 144);
            this.EditProveedor.Name = "EditProveedor";
            this.EditProveedor.Size = new System.Drawing.Size(291, 24);
            this.EditProveedor.TabIndex = 2;
            this.EditProveedor.Click += new System.EventHandler(this.EditProveedor_Click);
            // 
            // EditHastaFecha
            // 
            this.EditHastaFecha.BackColor = System.Drawing.Color.White;
            this.EditHastaFecha.BorderColor = System.Drawing.Color.Silver;
            this.EditHastaFecha.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditHastaFecha.Comment = "";
            this.EditHastaFecha.CommentBold = true;
            this.EditHastaFecha.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.EditHastaFecha.CommentItalic = false;
            this.EditHastaFecha.CommentWidth = 0;
            this.EditHastaFecha.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditHastaFecha.DataType = fentaNix.TEdit.TDataType.Date;
            this.EditHastaFecha.Decimals = 2;
            this.EditHastaFecha.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditHastaFecha.ForeColor = System.Drawing.Color.Black;
            this.EditHastaFecha.Location = new System.Drawing.Point(118, 117);
            this.EditHastaFecha.MaxLength = 50;
            this.EditHastaFecha.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditHastaFecha.Multiline = false;
            this.EditHastaFecha.Name = "EditHastaFecha";
            this.EditHastaFecha.PermitirNegativos = true;
            this.EditHastaFecha.ReadOnly = false;
            this.EditHastaFecha.Size = new System.Drawing.Size(291, 24);
            this.EditHastaFecha.TabIndex = 1;
            this.EditHastaFecha.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditHastaFecha.UseDecimalSeparator = true;
            this.EditHastaFecha.UseSystemPasswordChar = false;
            // 
            // EditDesdeFecha
            // 
            this.EditDesdeFecha.BackColor = System.Drawing.Color.White;
            this.EditDesdeFecha.BorderColor = System.Drawing.Color.Silver;
            this.EditDesdeFecha.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditDesdeFecha.Comment = "";
            this.EditDesdeFecha.CommentBold = true;
            this.EditDesdeFecha.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.EditDesdeFecha.CommentItalic = false;
            this.EditDesdeFecha.CommentWidth = 0;
            this.EditDesdeFecha.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditDesdeFecha.DataType = fentaNix.TEdit.TDataType.Date;
            this.EditDesdeFecha.Decimals = 2;
            this.EditDesdeFecha.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditDesdeFecha.ForeColor = System.Drawing.Color.Black;
            this.EditDesdeFecha.Location = new System.Drawing.Point(118, 90);
            this.EditDesdeFecha.MaxLength = 50;
            this.EditDesdeFecha.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditDesdeFecha.Multiline = false;
            this.EditDesdeFecha.Name = "EditDesdeFecha";
            this.EditDesdeFecha.PermitirNegativos = true;
            this.EditDesdeFecha.ReadOnly = false;
            this.EditDesdeFecha.Size = new System.Drawing.Size(291, 24);
            this.EditDesdeFecha.TabIndex = 0;
            this.EditDesdeFecha.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditDesdeFecha.UseDecimalSeparator = true;
            this.EditDesdeFecha.UseSystemPasswordChar = false;
            // 
            // tLabel1
            // 
            this.tLabel1.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel1.Location = new System.Drawing.Point(15, 90);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(97, 24);
            this.tLabel1.TabIndex = 190;
            this.tLabel1.TabStop = false;
            this.tLabel1.Text = "Desde la fecha";
            // 
            // tLabel2
            // 
            this.tLabel2.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel2.Location = new System.Drawing.Point(15, 117);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(97, 24);
            this.tLabel2.TabIndex = 191;
            this.tLabel2.TabStop = false;
            this.tLabel2.Text = "Hasta la fecha";
            // 
            // tLabel3
            // 
            this.tLabel3.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel3.Location = new System.Drawing.Point(15, 144);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new System.Drawing.Size(97, 24);
            this.tLabel3.TabIndex = 192;
            this.tLabel3.TabStop = false;
            this.tLabel3.Text = "Proveedor";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(25, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 250;
            this.pictureBox1.TabStop = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(64, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(335, 30);
            this.label3.TabIndex = 249;
            this.label3.Text = "Si no especifica ningún filtro se seleccionarán todos los datos disponibles.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(64, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(326, 15);
            this.label2.TabIndex = 248;
            this.label2.Text = "Defina el filtro para seleccionar con qué datos desea trabajar.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(63, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 20);
            this.label1.TabIndex = 247;
            this.label1.Text = "Filtrar datos";
            // 
            // TEditorFiltro2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(425, 247);
            this.Name = "TEditorFiltro2";
            this.Text = "Filtrar datos";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.BasePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
