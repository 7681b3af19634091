/*
 * Edits a single cobro in a dialog. The constructor stores the id and the new/existing flag, then
 * Actualizar either starts a fresh record for the factura (dated today) or loads a saved one, and
 * fills the three edit boxes. Aceptar copies the boxes back into Cobro and validates them, then
 * runs Execute inside a database transaction, closing through base.Aceptar only when that returns
 * an empty error string.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix
{
	internal class TEditorCobro: TEditorForm
	{
		private int ID;
		
		/// <summary>
		/// When nuevo is true, id is taken as the factura the new cobro belongs to; otherwise it is
		/// the id of the cobro to load.
		/// </summary>
		public TEditorCobro(int id, bool nuevo)
		{
			InitializeComponent();
			SetParams(id, nuevo);
		}
		
		private void SetParams(int id, bool nuevo)
		{
			ID = id;
			Nuevo = nuevo;

			Actualizar();
		}

		
		private bool Nuevo = true;
		private TCobro		Cobro = new TCobro();

		protected override void Actualizar()
		{
			TApp.SetWaitCursor();
		

			if (Nuevo)
			{
				Cobro.Inicializar();
				Cobro.Fecha = DateTime.Today;
				Cobro.FacturaID = ID;
				this.Text = "Nuevo cobro";
			}
			else
			{
				Cobro.Select(ID);
				this.Text = "Modificar cobro";
			}

			EditFecha.Text		= TApp.AsString(Cobro.Fecha);
			EditImporte.Text	= Cobro.Importe.ToString();
			
			EditComentario.Text = Cobro.Comentario;
			
			ActiveControl = EditFecha; 

			TApp.RestoreCursor();
		}

		protected override void Aceptar()
		{
			TApp.SetWaitCursor();

			if (ValidarDatos()) 
			{
				// The save, the factura total update and both messages run inside one transaction;
				// any error text comes back as a string.
				string error = TApp.DB.ExecuteTransaction(Execute);
				
				if (error == "")
					base.Aceptar();
				else
                    MessageBox.Show(error, "Error");
			}

			// Reached whether validation fails or passes, so the wait cursor is always cleared.
			TApp.RestoreCursor();
		}
        private void Execute()
        {
            Cobro.Save();
            new TFacturaOutCabecera(Cobro.FacturaID).UpdateImporteCobrado();
            TCommands.SendMessage(new TMessage(TMessageType.FacturaOutModificada, Cobro.FacturaID));
            TCommands.SendMessage(new TMessage(TMessageType.COBRO_EDITADO, Cobro.ID));
        }

		private bool ValidarDatos()
		{
			Cobro.Fecha			= EditFecha.ToDateTime();
			Cobro.Importe		= EditImporte.ToDecimal();
			Cobro.Comentario	= EditComentario.ToString();

			string error = "";
			// Errors accumulate, so an empty date and a zero amount give both lines in one
			// message; negative amounts pass.
			if (Cobro.Fecha == DateTime.MinValue)
				error = "Falta la fecha\n";
			if (Cobro.Importe == 0)
				error += "Falta el importe\n";

			if (error != "")
                MessageBox.Show(error, "Error de validación");

			return error == "";
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		
		private System.ComponentModel.IContainer components;
		private TEdit EditImporte;
		private TEdit EditFecha;
		private TEdit EditComentario;
        private TLabel tLabel3;
        private TLabel tLabel2;
        private TLabel tLabel1;

		private void InitializeComponent()
		{
            this.EditImporte = new fentaNix.TEdit();
            this.EditFecha = new fentaNix.TEdit();
            this.EditComentario = new fentaNix.TEdit();
            this.tLabel1 = new fentaNix.TLabel();
            this.tLabel2 = new fentaNix.TLabel();
            this.tLabel3 = new fentaNix.TLabel();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new System.Drawing.Point(246, 10);
            this.BotonAceptar.TabIndex = 0;
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point(327, 10);
            this.BotonCancelar.TabIndex = 1;
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new System.Drawing.Point(0, 108);
            this.BasePanel2.Size = new System.Drawing.Size(419, 48);
            this.BasePanel2.TabIndex = 1;
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.tLabel3);
            this.BasePanel1.Controls.Add(this.tLabel2);
            this.BasePanel1.Controls.Add(this.tLabel1);
            this.BasePanel1.Controls.Add(this.EditComentario);
            this.BasePanel1.Controls.Add(this.EditFecha);
            this.BasePanel1.Controls.Add(this.EditImporte);
            this.BasePanel1.Size = new System.Drawing.Size(419, 108);
            this.BasePanel1.TabIndex = 0;
            // 
            // EditImporte
            // 
            this.EditImporte.BackColor = System.Drawing.Color.White;
            this.EditImporte.BorderColor = System.Drawing.Color.DarkGray;
            this.EditImporte.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditImporte.Comment = "";
            this.EditImporte.CommentBold = true;
            this.EditImporte.CommentColor = System.Drawing.Color.Black;
            this.EditImporte.CommentItalic = false;
            this.EditImporte.CommentWidth = 0;
            this.EditImporte.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditImporte.DataType = fentaNix.TEdit.TDataType.Decimal;
            this.EditImporte.Decimals = 2;
            this.EditImporte.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditImporte.ForeColor = System.Drawing.Color.Black;
            this.EditImporte.Location = new System.Drawing.Point(98, 42);
            this.EditImporte.MaxLength = 80;
            this.EditImporte.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditImporte.Multiline = false;
            this.EditImporte.Name = "EditImporte";
            this.EditImporte.PermitirNegativos = true;
            this.EditImporte.ReadOnly = false;
            this.EditImporte.Size = new System.Drawing.Size(304, 24);
            this.EditImporte.TabIndex = 1;
            this.EditImporte.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditImporte.UseDecimalSeparator = true;
            this.EditImporte.UseSystemPasswordChar = false;
            // 
            // EditFecha
            // 
            this.EditFecha.BackColor = System.Drawing.Color.White;
            this.EditFecha.BorderColor = System.Drawing.Color.DarkGray;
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
            this.EditFecha.ForeColor = System.Drawing.Color.Black;
            this.EditFecha.Location = new System.Drawing.Point(98, 15);
            this.EditFecha.MaxLength = 50;
            this.EditFecha.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditFecha.Multiline = false;
            this.EditFecha.Name = "EditFecha";
            this.EditFecha.PermitirNegativos = true;
            this.EditFecha.ReadOnly = false;
            this.EditFecha.Size = new System.Drawing.Size(304, 24);
            this.EditFecha.TabIndex = 0;
            this.EditFecha.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditFecha.UseDecimalSeparator = true;
            this.EditFecha.UseSystemPasswordChar = false;
            // 
            // EditComentario
            // 
            this.EditComentario.BackColor = System.Drawing.Color.White;
            this.EditComentario.BorderColor = System.Drawing.Color.DarkGray;
            this.EditComentario.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditComentario.Comment = "";
            this.EditComentario.CommentBold = true;
            this.EditComentario.CommentColor = System.Drawing.Color.Black;
            this.EditComentario.CommentItalic = false;
            this.EditComentario.CommentWidth = 0;
            this.EditComentario.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditComentario.DataType = fentaNix.TEdit.TDataType.String;
            this.EditComentario.Decimals = 0;
            this.EditComentario.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditComentario.ForeColor = System.Drawing.Color.Black;
            this.EditComentario.Location = new System.Drawing.Point(98, 69);
            this.EditComentario.MaxLength = 250;
            this.EditComentario.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditComentario.Multiline = false;
            this.EditComentario.Name = "EditComentario";
            this.EditComentario.PermitirNegativos = true;
            this.EditComentario.ReadOnly = false;
            this.EditComentario.Size = new System.Drawing.Size(304, 24);
            this.EditComentario.TabIndex = 2;
            this.EditComentario.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditComentario.UseDecimalSeparator = true;
            this.EditComentario.UseSystemPasswordChar = false;
            // 
            // tLabel1
            // 
            this.tLabel1.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel1.Location = new System.Drawing.Point(17, 15);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(75, 24);
            this.tLabel1.TabIndex = 3;
            this.tLabel1.TabStop = false;
            this.tLabel1.Text = "Fecha";
            // 
            // tLabel2
            // 
            this.tLabel2.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel2.Location = new System.Drawing.Point(17, 42);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(75, 24);
            this.tLabel2.TabIndex = 4;
            this.tLabel2.TabStop = false;
            this.tLabel2.Text = "Importe";
            // 
            // tLabel3
            // 
            this.tLabel3.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel3.Location = new System.Drawing.Point(17, 69);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new System.Drawing.Size(75, 24);
            this.tLabel3.TabIndex = 5;
            this.tLabel3.TabStop = false;
            this.tLabel3.Text = "Comentario";
            // 
            // TEditorCobro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(419, 156);
            this.Name = "TEditorCobro";
            this.Text = "TEditorCobroForm";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		

		#endregion
		

	}
}
