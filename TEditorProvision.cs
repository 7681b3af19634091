/*
 * Creates or edits a money provision for a customer. The constructor stores the id and the mode,
 * and Actualizar either starts a blank provision for that customer dated today or loads an
 * existing one, then shows its date, amount and comment. On accept, ValidarDatos copies the three
 * fields back into Provision and checks them. Execute then runs through
 * Provision.Database.ExecuteTransaction, where it saves the record, recomputes the customer's
 * provision balance and sends a created or modified message. The shared Provision object carries
 * the data between these steps, so the order is: load, validate, then execute.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix
{
	internal class TEditorProvision: TEditorForm
	{
		private int ID;
		
		/// <summary>
		/// When nuevo is true, id is the customer receiving the funds; otherwise it is the
		/// provision's own ID.
		/// </summary>
		public TEditorProvision(int id, bool nuevo)
		{
			InitializeComponent();
			SetParams(id, nuevo);
		}
		
		private void SetParams(int id, bool nuevo)
		{
			ID = id;
			Nuevo = nuevo;

			// Actualizar reads ID and Nuevo, so it must run only after both are assigned.
			Actualizar();
		}

		
		private bool Nuevo = true;
		private TProvision Provision = new TProvision();
		
		protected override void Actualizar()
		{
			TApp.SetWaitCursor();
		

			if (Nuevo)
			{
				// Inicializar runs first so that the date and customer set next are not reset. The
				// customer comes from the id, which in this mode names the customer rather than a
				// provision.
				Provision.Inicializar();
				Provision.Fecha = DateTime.Today;
				Provision.ClienteID = ID;
				this.Text = "Nueva provisión";
			}
			else
			{
				Provision.Select(ID);
				this.Text = "Modificar provisión";
			}

			// The date is shown in the short date format of the current culture, and
			// EditFecha.ToDateTime reads it back in ValidarDatos.
			EditFecha.Text		= Provision.Fecha.ToShortDateString();
			EditCantidad.Text	= Provision.Cantidad.ToString();
			
			EditComentario.Text = Provision.Comentario;
			
			// Focus starts on the date, the first field in tab order.
			ActiveControl = EditFecha; 

			TApp.RestoreCursor();
		}
		
		private bool ValidarDatos()
		{
			// Provision is overwritten before any check, so after a failed validation it holds the
			// rejected values. The next accept reads the fields again, so nothing stale is saved.
			Provision.Fecha			= EditFecha.ToDateTime();
			Provision.Cantidad		= EditCantidad.ToDecimal();
			Provision.Comentario	= EditComentario.ToString();
			
			string error = "";
			// DateTime.MinValue means no date was entered; both errors are gathered and shown in
			// one dialog.
			if (Provision.Fecha == DateTime.MinValue)
				error += "Falta la fecha\n";
			// Only zero is rejected; negative amounts pass.
			if (Provision.Cantidad == 0)
				error += "Falta la cantidad\n";
						
			if (error != "")
				MessageBox.Show(error, "Error de validación");

			return error == "";
		}
		
		protected override void Aceptar()
		{
			TApp.SetWaitCursor();

			if (ValidarDatos()) 
			{
				// DialogResult is set to OK, closing the dialog, only when the transaction returns
				// an empty error string.
				string error = Provision.Database.ExecuteTransaction(Execute);
				
				if (error == "")
					DialogResult = DialogResult.OK;
				else
					MessageBox.Show(error, "Error");
			}

			TApp.RestoreCursor();
		}
		
		private void Execute()
		{
			// Save comes first so the customer's provision balance, recomputed next, includes this
			// record.
			Provision.Save();
			//Actualizar saldo
			new TCliente(Provision.ClienteID).UpdateSaldoProvisiones();

			// The message type follows Nuevo, so listeners can tell a new provision from an edited
			// one.
			TCommands.SendMessage( new TMessage(this.Nuevo ? TMessageType.ProvisionCreada : TMessageType.ProvisionModificada, Provision.ID) );
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The null check skips disposing the designer container when it was never created.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Component Designer generated code
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private TEdit EditCantidad;
		private TEdit EditFecha;
		private TEdit EditComentario;
        private TLabel tLabel3;
        private TLabel tLabel2;
        private TLabel tLabel1;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.EditCantidad = new fentaNix.TEdit();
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
            this.BotonAceptar.Location = new System.Drawing.Point(262, 10);
            this.BotonAceptar.TabIndex = 0;
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point(343, 10);
            this.BotonCancelar.TabIndex = 1;
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new System.Drawing.Point(0, 102);
            this.BasePanel2.Size = new System.Drawing.Size(433, 48);
            this.BasePanel2.TabIndex = 1;
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.tLabel3);
            this.BasePanel1.Controls.Add(this.tLabel2);
            this.BasePanel1.Controls.Add(this.tLabel1);
            this.BasePanel1.Controls.Add(this.EditComentario);
            this.BasePanel1.Controls.Add(this.EditCantidad);
            this.BasePanel1.Controls.Add(this.EditFecha);
            this.BasePanel1.Size = new System.Drawing.Size(433, 102);
            this.BasePanel1.TabIndex = 0;
            // 
            // EditCantidad
            // 
            this.EditCantidad.BackColor = System.Drawing.Color.White;
            this.EditCantidad.BorderColor = System.Drawing.Color.Silver;
            this.EditCantidad.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditCantidad.Comment = "";
            this.EditCantidad.CommentBold = true;
            this.EditCantidad.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.EditCantidad.CommentItalic = false;
            this.EditCantidad.CommentWidth = 0;
            this.EditCantidad.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditCantidad.DataType = fentaNix.TEdit.TDataType.Decimal;
            this.EditCantidad.Decimals = 2;
            this.EditCantidad.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditCantidad.ForeColor = System.Drawing.Color.Black;
            this.EditCantidad.Location = new System.Drawing.Point(104, 39);
            this.EditCantidad.MaxLength = 18;
            this.EditCantidad.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditCantidad.Multiline = false;
            this.EditCantidad.Name = "EditCantidad";
            this.EditCantidad.PermitirNegativos = true;
            this.EditCantidad.ReadOnly = false;
            this.EditCantidad.Size = new System.Drawing.Size(314, 24);
            this.EditCantidad.TabIndex = 1;
            this.EditCantidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditCantidad.UseDecimalSeparator = true;
            this.EditCantidad.UseSystemPasswordChar = false;
            // 
            // EditFecha
            // 
            this.EditFecha.BackColor = System.Drawing.Color.White;
            this.EditFecha.BorderColor = System.Drawing.Color.Silver;
            this.EditFecha.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditFecha.Comment = "";
            this.EditFecha.CommentBold = true;
            this.EditFecha.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.EditFecha.CommentItalic = false;
            this.EditFecha.CommentWidth = 0;
            this.EditFecha.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditFecha.DataType = fentaNix.TEdit.TDataType.Date;
            this.EditFecha.Decimals = 2;
            this.EditFecha.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditFecha.ForeColor = System.Drawing.Color.Black;
            this.EditFecha.Location = new System.Drawing.Point(104, 12);
            this.EditFecha.MaxLength = 50;
            this.EditFecha.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditFecha.Multiline = false;
            this.EditFecha.Name = "EditFecha";
            this.EditFecha.PermitirNegativos = true;
            this.EditFecha.ReadOnly = false;
            this.EditFecha.Size = new System.Drawing.Size(314, 24);
            this.EditFecha.TabIndex = 0;
            this.EditFecha.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditFecha.UseDecimalSeparator = true;
            this.EditFecha.UseSystemPasswordChar = false;
            // 
            // EditComentario
            // 
            this.EditComentario.BackColor = System.Drawing.Color.White;
            this.EditComentario.BorderColor = System.Drawing.Color.Silver;
            this.EditComentario.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditComentario.Comment = "";
            this.EditComentario.CommentBold = true;
            this.EditComentario.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.EditComentario.CommentItalic = false;
            this.EditComentario.CommentWidth = 0;
            this.EditComentario.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditComentario.DataType = fentaNix.TEdit.TDataType.String;
            this.EditComentario.Decimals = 2;
            this.EditComentario.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditComentario.ForeColor = System.Drawing.Color.Black;
            this.EditComentario.Location = new System.Drawing.Point(104, 66);
            this.EditComentario.MaxLength = 250;
            this.EditComentario.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditComentario.Multiline = false;
            this.EditComentario.Name = "EditComentario";
            this.EditComentario.PermitirNegativos = true;
            this.EditComentario.ReadOnly = false;
            this.EditComentario.Size = new System.Drawing.Size(314, 24);
            this.EditComentario.TabIndex = 2;
            this.EditComentario.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditComentario.UseDecimalSeparator = true;
            this.EditComentario.UseSystemPasswordChar = false;
            // 
            // tLabel1
            // 
            this.tLabel1.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel1.Location = new System.Drawing.Point(11, 12);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(87, 24);
            this.tLabel1.TabIndex = 3;
            this.tLabel1.TabStop = false;
            this.tLabel1.Text = "Fecha";
            // 
            // tLabel2
            // 
            this.tLabel2.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel2.Location = new System.Drawing.Point(11, 39);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(87, 24);
            this.tLabel2.TabIndex = 4;
            this.tLabel2.TabStop = false;
            this.tLabel2.Text = "Cantidad";
            // 
            // tLabel3
            // 
            this.tLabel3.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel3.Location = new System.Drawing.Point(11, 66);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new System.Drawing.Size(87, 24);
            this.tLabel3.TabIndex = 5;
            this.tLabel3.TabStop = false;
            this.tLabel3.Text = "Comentario";
            // 
            // TEditorProvision
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(433, 150);
            this.Name = "TEditorProvision";
            this.Text = "TEditorProvision";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
