using System;
using System.Windows.Forms;

namespace fentaNix
{
	/// <summary>
	/// Confirmation dialog that loads one article by ID and deletes it when accepted.
	/// </summary>
	internal class TBorrarArticulo : TBorrarForm
	{
		private System.ComponentModel.IContainer components;
		private TArticulo Articulo = new TArticulo();
		int ID;

		public TBorrarArticulo(System.Int32 id)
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

			Articulo.Select(ID);
			// The two lines under the question say which article goes.
			label2.Text = Articulo.Descripcion;
			label3.Text = Articulo.Codigo;

			TApp.RestoreCursor();
		}

		protected override void Aceptar()
		{
			Borrar(Execute);
		}

		private void Execute()
		{
			Articulo.Delete();
			// Sent after Delete, still inside the transaction, carrying the ID loaded by Select.
			TCommands.SendMessage(new TMessage(TMessageType.ArticuloBorrado, Articulo.ID));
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
			this.label1.Text = "¿Borrar este artículo?";
			// 
			// TBorrarArticulo
			// 
			this.Name = "TBorrarArticulo";
			this.Text = "Artículo";
			this.BasePanel2.ResumeLayout(false);
			this.BasePanel1.ResumeLayout(false);
			this.BasePanel1.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
