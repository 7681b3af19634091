using System;
using System.Windows.Forms;

namespace fentaNix
{
	/// <summary>
	/// Confirmation dialog that loads one customer by ID and deletes it when accepted.
	/// </summary>
	internal class TBorrarCliente: TBorrarForm
	{
		private System.ComponentModel.IContainer components;
		private TCliente Cliente = new TCliente();
		int ID;

		public TBorrarCliente(System.Int32 id)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			SetParams(id);
		}


		/// <summary>
		/// ID must be set before Actualizar, because Select reads it.
		/// </summary>
		private void SetParams(Int32 id)
		{
			ID = id;
			Actualizar();
		}

		protected override void Actualizar()
		{
			TApp.SetWaitCursor();

			Cliente.Select(ID);

			TApp.RestoreCursor();
		}

		protected override void Aceptar()
		{
			Borrar(Execute);
		}

		private void Execute()
		{
			Cliente.Delete();
			// Sent after Delete, still inside the transaction, carrying the ID loaded by Select.
			TCommands.SendMessage(new TMessage(TMessageType.ClienteBorrado, Cliente.ID));
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.BasePanel2.SuspendLayout();
			this.BasePanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Size = new System.Drawing.Size(177, 20);
			this.label1.Text = "¿Borrar este cliente?";
			// 
			// TBorrarCliente
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(334, 130);
			this.Name = "TBorrarCliente";
			this.Text = "Cliente";
			this.BasePanel2.ResumeLayout(false);
			this.BasePanel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
