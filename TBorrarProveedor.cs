/*
 * Asks the user to confirm deleting one record, following the same pattern as the other delete
 * dialogs. The id given to the constructor is stored and selected into Proveedor by Actualizar.
 * Aceptar runs Execute as a transaction on the record's database, which deletes the record and
 * sends a deletion message with its ID. The dialog closes with OK when the transaction reports
 * success; otherwise the returned error text is shown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix
{
	internal class TBorrarProveedor: TBorrarForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox pictureBox1;
		private TProveedor Proveedor = new TProveedor();
		int ID;

		public TBorrarProveedor(System.Int32 id)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			SetParams(id);
		}


		private void SetParams(Int32 id)
		{
			ID = id;
			Actualizar();
		}

		protected override void Actualizar()
		{
			TApp.SetWaitCursor();

			Proveedor.Select(ID);

			TApp.RestoreCursor();
		}

		protected override void Aceptar()
		{
			TApp.SetWaitCursor();

			// Delete and the notification share one transaction; a failure leaves the dialog open
			// for another try or cancel.
			string error = Proveedor.Database.ExecuteTransaction(Execute);

			if (error == "")
				DialogResult = DialogResult.OK;
			else
				MessageBox.Show(error, "Error");

			TApp.RestoreCursor();
		}

		private void Execute()
		{
			Proveedor.Delete();
			// The notification follows Delete, so it is not sent when Delete throws.
			TCommands.SendMessage(new TMessage(TMessageType.ProveedorBorrado, Proveedor.ID));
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TBorrarProveedor));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.BasePanel2.SuspendLayout();
			this.BasePanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(55, 16);
			this.label1.Size = new System.Drawing.Size(177, 20);
			this.label1.Text = "¿Borrar este proveedor?";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(55, 36);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(55, 52);
			// 
			// BotonAceptar
			// 
			this.BotonAceptar.Location = new System.Drawing.Point(162, 10);
			// 
			// BotonCancelar
			// 
			this.BotonCancelar.Location = new System.Drawing.Point(243, 10);
			// 
			// BasePanel2
			// 
			this.BasePanel2.Location = new System.Drawing.Point(0, 82);
			this.BasePanel2.Size = new System.Drawing.Size(334, 48);
			// 
			// BasePanel1
			// 
			this.BasePanel1.Controls.Add(this.pictureBox1);
			this.BasePanel1.Size = new System.Drawing.Size(334, 82);
			this.BasePanel1.Controls.SetChildIndex(this.label3, 0);
			this.BasePanel1.Controls.SetChildIndex(this.label2, 0);
			this.BasePanel1.Controls.SetChildIndex(this.label1, 0);
			this.BasePanel1.Controls.SetChildIndex(this.pictureBox1, 0);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(17, 16);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(32, 32);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 11;
			this.pictureBox1.TabStop = false;
			// 
			// TBorrarProveedor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(334, 130);
			this.Name = "TBorrarProveedor";
			this.Text = "Proveedor";
			this.BasePanel2.ResumeLayout(false);
			this.BasePanel1.ResumeLayout(false);
			this.BasePanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
