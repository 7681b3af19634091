/*
 * Edits one comment line of an outgoing invoice. The constructor stores the id and the mode, and
 * Actualizar then either starts a fresh line tied to the invoice or loads an existing one, and
 * shows its description. On accept, ValidarDatos copies the text back into the line and rejects an
 * empty value. Execute then runs through TApp.DB.ExecuteTransaction, saving the line and
 * announcing the invoice change. The single Linea object carries the data through all of these
 * steps.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix
{
	internal class TEditorFacturaOutLineaComentario: TEditorForm
	{
        private int ID;

		/// <summary>
		/// When nuevo is true, id is the outgoing invoice that receives the comment; otherwise it
		/// is the line's own ID.
		/// </summary>
		public TEditorFacturaOutLineaComentario(int id, bool nuevo)
		{
			InitializeComponent();

			SetParams(id, nuevo);
		}

		
		private void SetParams(int id, bool nuevo)
		{
			ID = id;
			Nuevo = nuevo;

			// Called only after ID and Nuevo are assigned, because Actualizar reads both to choose
			// between initializing and loading.
			Actualizar();
		}
		
		private bool Nuevo = true;
		/// <summary>
		/// Created once per dialog and reused: Actualizar fills it, ValidarDatos overwrites its
		/// description and Execute saves it.
		/// </summary>
		private TFacturaOutLinea Linea = new TFacturaOutLinea();

		
		protected override void Actualizar()
		{
			TApp.SetWaitCursor();
		
			if (Nuevo)
			{
				Linea.Init();
				// New lines get the comment type here, because this dialog edits only the
				// description.
				Linea.Tipo = (int)TFacturaOutLineaTipo.COMENTARIO;
				Linea.FacturaID = ID;
				this.Text = "Nuevo comentario";
			}
			else
			{
				Linea.Select(ID);
				this.Text = "Modificar comentario";
			}

			// The edit field is filled from the line, so a new line shows whatever description
			// Init leaves.
			EditDescripcion.Text	= Linea.Descripcion;
			
			ActiveControl = EditDescripcion; 

			TApp.RestoreCursor();
		}
		
		protected override void Aceptar()
		{
			TApp.SetWaitCursor();

			if (ValidarDatos()) 
			{
				// The dialog closes only when the transaction returns no error text.
				string error = TApp.DB.ExecuteTransaction(Execute);
				
				if (error == "")
					base.Aceptar();
				else
                    MessageBox.Show(error, "Error");
			}

			TApp.RestoreCursor();
		}
		
		private bool ValidarDatos()
		{
			// Only the description is overwritten, so every other field keeps the value set in
			// Actualizar.
			Linea.Descripcion	= EditDescripcion.ToString();

			string error = "";
			// An empty description is the only input rejected.
			if (Linea.Descripcion == "")
				error = "Falta la descripción\n";

			if (error != "")
                MessageBox.Show(error, "Error de validación");

			return error == "";
		}
		
		private void Execute()
		{
			Linea.Save();
			// Sent after Save so listeners reload the invoice with the new or changed line.
			TCommands.SendMessage(new TMessage(TMessageType.FacturaOutModificada, Linea.FacturaID));
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components may be null when no designer component was registered, and the check
				// avoids calling Dispose on null.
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
		private TEdit EditDescripcion;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.EditDescripcion = new fentaNix.TEdit();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new System.Drawing.Point(239, 10);
            this.BotonAceptar.TabIndex = 0;
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point(320, 10);
            this.BotonCancelar.TabIndex = 1;
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new System.Drawing.Point(0, 48);
            this.BasePanel2.Size = new System.Drawing.Size(409, 48);
            this.BasePanel2.TabIndex = 1;
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.EditDescripcion);
            this.BasePanel1.Size = new System.Drawing.Size(409, 48);
            this.BasePanel1.TabIndex = 0;
            // 
            // EditDescripcion
            // 
            this.EditDescripcion.BackColor = System.Drawing.Color.White;
            this.EditDescripcion.BorderColor = System.Drawing.Color.DarkGray;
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
            this.EditDescripcion.Location = new System.Drawing.Point(14, 12);
            this.EditDescripcion.MaxLength = 1000;
            this.EditDescripcion.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditDescripcion.Multiline = false;
            this.EditDescripcion.Name = "EditDescripcion";
            this.EditDescripcion.PermitirNegativos = true;
            this.EditDescripcion.ReadOnly = false;
            this.EditDescripcion.Size = new System.Drawing.Size(381, 24);
            this.EditDescripcion.TabIndex = 0;
            this.EditDescripcion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditDescripcion.UseDecimalSeparator = true;
            this.EditDescripcion.UseSystemPasswordChar = false;
            // 
            // TEditorFacturaLineaComentario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(409, 96);
            this.Name = "TEditorFacturaLineaComentario";
            this.Text = "TEditorFacturaLineaComentario";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
