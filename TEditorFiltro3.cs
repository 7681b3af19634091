/*
 * Lets the user edit a date range and a customer held in a private TFiltro field, the same way
 * TEditorFiltro2 handles a supplier. After InitializeComponent, SetParams loads the caller's
 * filter and Actualizar fills the controls. Customer changes go through BuscarCliente or
 * SeleccionarTodosLosClientes and write into Filtro.Cliente immediately. The dates are copied from
 * the edits only when Aceptar calls ValidarDatos. The wait cursor is handled directly through
 * Cursor.Current, saving and restoring the previous cursor around each step.
 */
using System;
using System.Windows.Forms;
using fentaNix;

namespace fentaNix
{
    /// <summary>
    /// Same dialog as TEditorFiltro2 but filtering by customer; it edits a private copy of the
    /// filter.
    /// </summary>
    internal class TEditorFiltro3 : TEditorForm
    {
        private System.ComponentModel.IContainer components;
        private TLink tLink4;
        private TComboLabel EditCliente;
        private TEdit EditHastaFecha;
        private TEdit EditDesdeFecha;
        private TLabel tLabel3;
        private TLabel tLabel2;
        private TLabel tLabel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;

		private TFiltro Filtro = new TFiltro();

		public TEditorFiltro3(TFiltro filtro)
		{
			// The controls must exist before SetParams, since Actualizar fills them.
			InitializeComponent();

			SetParams( filtro );
		}

		private void SetParams(TFiltro filtro)
		{
			// With a null argument Filtro keeps the values of a newly constructed TFiltro.
			if (filtro != null)
			{
				Filtro.LoadFrom( filtro );
			}

			Actualizar();
		}

		protected override void Actualizar()
		{
			// The saved cursor is put back before the using block disposes it.
			Cursor cu = Cursor.Current;
			{
			   // The wait cursor stays while the edits are filled, and cu holds the cursor to
			   // return to.
			   Cursor.Current = Cursors.WaitCursor;

				EditDesdeFecha.Text		= TApp.AsString( Filtro.DesdeFecha );
				EditHastaFecha.Text		= TApp.AsString( Filtro.HastaFecha );

				MostrarCliente();

				ActiveControl = EditDesdeFecha;

				Cursor.Current = cu;
			}
		}

		private void MostrarCliente()
		{
			EditCliente.Text = Filtro.Cliente.ID == 0 ? "Todos" : Filtro.Cliente.Descripcion;
		}

		public TFiltro GetFiltro()
		{
			// A copy is handed out so the caller and the dialog never share one TFiltro.
			return new TFiltro( Filtro );
		}

		protected override void Aceptar()
		{
			Cursor cu = Cursor.Current;
			{
			   // Same save/restore pattern as in Actualizar, so the wait cursor covers both
			   // reading the dates and base.Aceptar.
			   Cursor.Current = Cursors.WaitCursor;

				// The dates must reach Filtro before base.Aceptar closes the dialog, or GetFiltro
				// returns the old range.
				ValidarDatos();

				base.Aceptar();

				Cursor.Current = cu;
			}
		}

		private void ValidarDatos()
		{
			// Text typed in the date edits reaches Filtro only through this call.
			Filtro.DesdeFecha	= EditDesdeFecha.ToDateTime();
			Filtro.HastaFecha	= EditHastaFecha.ToDateTime();
		}

		private void EditCliente_Click(object sender, EventArgs e)
		{
			BuscarCliente();
		}

		private void BuscarCliente()
		{
			// The picker opens on each click, and a chosen customer replaces the current one
			// straight away, before accepting.
			TCliente cliente = TCommands.SelectCliente();

			// A null result leaves the selected customer unchanged.
			if (cliente != null)
			{
				Filtro.Cliente.LoadFrom( cliente );
				MostrarCliente();
			}
		}

		private void TodosLosClientes_Click(object sender, EventArgs e)
		{
			SeleccionarTodosLosClientes();
		}

		private void SeleccionarTodosLosClientes()
		{
			// Init puts the customer back in the ID 0 "all customers" state.
			Filtro.Cliente.Init();
			MostrarCliente();
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// EditCliente's click opens the customer picker, the link's click resets the customer, and
        /// both date edits use the Date data type.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TEditorFiltro3));
            this.tLink4 = new fentaNix.TLink();
            this.EditCliente = new fentaNix.TComboLabel();
            this.EditHastaFecha = new fentaNix.TEdit();
            this.EditDesdeFecha = new fentaNix.TEdit();
            this.tLabel3 = new fentaNix.TLabel();
            this.tLabel2 = new fentaNix.TLabel();
            this.tLabel1 = new fentaNix.TLabel();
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
            this.BotonAceptar.Location = new System.Drawing.Point(251, 10);
            this.BotonAceptar.TabIndex = 0;
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point(332, 10);
            this.BotonCancelar.TabIndex = 1;
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new System.Drawing.Point(0, 206);
            this.BasePanel2.Size = new System.Drawing.Size(422, 48);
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
            this.BasePanel1.Controls.Add(this.EditCliente);
            this.BasePanel1.Controls.Add(this.EditHastaFecha);
            this.BasePanel1.Controls.Add(this.EditDesdeFecha);
            this.BasePanel1.Size = new System.Drawing.Size(422, 206);
            this.BasePanel1.TabIndex = 0;
            // 
            // tLink4
            // 
            this.tLink4.AutoSize = true;
            this.tLink4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tLink4.ForeColor = System.Drawing.Color.MediumBlue;
            this.tLink4.Location = new System.Drawing.Point(117, 175);
            this.tLink4.Menu = null;
            this.tLink4.Name = "tLink4";
            this.tLink4.Size = new System.Drawing.Size(161, 15);
            this.tLink4.TabIndex = 193;
            this.tLink4.Tag = 0;
            this.tLink4.Text = "Seleccionar todos los clientes";
            this.tLink4.Click += new System.EventHandler(this.TodosLosClientes_Click);
            // 
            // EditCliente
            // 
            this.EditCliente.BackColor = System.Drawing.Color.White;
            this.EditCliente.BorderColor = System.Drawing.Color.Silver;
            this.EditCliente.BorderVisible = true;
            this.EditCliente.Comment = "";
            this.EditCliente.CommentBold = true;
            this.EditCliente.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.EditCliente.CommentItalic = false;
            this.EditCliente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.EditCliente.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditCliente.ForeColor = System.Drawing.Color.Black;
            this.EditCliente.Image = ((System.Drawing.Bitmap)(resources.GetObject("EditCliente.Image")));
            this.EditCliente.Location = new System.Drawing.Point(120, 148);
            this.EditCliente.Name = "EditCliente";
            this.EditCliente.Size = new System.Drawing.Size(286, 24);
            this.EditCliente.TabIndex = 2;
            this.EditCliente.Click += new System.EventHandler(this.EditCliente_Click);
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
            this.EditHastaFecha.Location = new System.Drawing.Point(120, 121);
            this.EditHastaFecha.MaxLength = 50;
            this.EditHastaFecha.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditHastaFecha.Multiline = false;
            this.EditHastaFecha.Name = "EditHastaFecha";
            this.EditHastaFecha.PermitirNegativos = true;
            this.EditHastaFecha.ReadOnly = false;
            this.EditHastaFecha.Size = new System.Drawing.Size(286, 24);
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
            this.EditDesdeFecha.Location = new System.Drawing.Point(120, 94);
            this.EditDesdeFecha.MaxLength = 50;
            this.EditDesdeFecha.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditDesdeFecha.Multiline = false;
            this.EditDesdeFecha.Name = "EditDesdeFecha";
            this.EditDesdeFecha.PermitirNegativos = true;
            this.EditDesdeFecha.ReadOnly = false;
            this.EditDesdeFecha.Size = new System.Drawing.Size(286, 24);
            this.EditDesdeFecha.TabIndex = 0;
            this.EditDesdeFecha.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditDesdeFecha.UseDecimalSeparator = true;
            this.EditDesdeFecha.UseSystemPasswordChar = false;
            // 
            // tLabel3
            // 
            this.tLabel3.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel3.Location = new System.Drawing.Point(17, 148);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new System.Drawing.Size(97, 24);
            this.tLabel3.TabIndex = 196;
            this.tLabel3.TabStop = false;
            this.tLabel3.Text = "Cliente";
            // 
            // tLabel2
            // 
            this.tLabel2.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel2.Location = new System.Drawing.Point(17, 121);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(97, 24);
            this.tLabel2.TabIndex = 195;
            this.tLabel2.TabStop = false;
            this.tLabel2.Text = "Hasta la fecha";
            // 
            // tLabel1
            // 
            this.tLabel1.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel1.Location = new System.Drawing.Point(17, 94);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(97, 24);
            this.tLabel1.TabIndex = 194;
            this.tLabel1.TabStop = false;
            this.tLabel1.Text = "Desde la fecha";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(24, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 250;
            this.pictureBox1.TabStop = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(63, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(335, 30);
            this.label3.TabIndex = 249;
            this.label3.Text = "Si no especifica ningún filtro se seleccionarán todos los datos disponibles.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(63, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(326, 15);
            this.label2.TabIndex = 248;
            this.label2.Text = "Defina el filtro para seleccionar con qué datos desea trabajar.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(62, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 20);
            this.label1.TabIndex = 247;
            this.label1.Text = "Filtrar datos";
            // 
            // TEditorFiltro3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 254);
            this.Name = "TEditorFiltro3";
            this.Text = "Filtrar datos";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.BasePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
