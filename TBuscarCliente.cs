/*
 * Lets the user pick one client from a filterable list. Actualizar loads every client into
 * Clientes, and MostrarDatos fills the inherited list with those that pass the filter text and
 * reports shown against total in the caption. The base form calls MostrarDatos on each filter edit
 * and Seleccionar on Return, a double-click or the select button. Choosing a client closes the
 * dialog with OK, after which GetClienteSeleccionado returns a new object built from it. Client
 * created, modified or deleted messages reload the whole list.
 */
using System;
using System.Windows.Forms;

namespace fentaNix
{
    #region TBuscarCliente

    internal class TBuscarCliente : TBuscarForm
    {
		private System.ComponentModel.IContainer components;

        private TClienteList Clientes = new TClienteList();

        public TBuscarCliente()
        {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            Actualizar();
        }

        protected override void Actualizar()
        {
            TApp.SetWaitCursor();

            Clientes.SelectAll();
            MostrarDatos();

			// Focus goes back to the filter box after each reload so the user can keep typing.
			this.ActiveControl = this.EditFiltro;
 
            TApp.RestoreCursor();
        }

        protected override void MostrarDatos()
		{
	        string filter = this.EditFiltro.ToString();

			TApp.SetWaitCursor();

			// BeginUpdate and EndUpdate bracket the clear and refill and must stay paired.
			this.ListView1.BeginUpdate();
			this.ListView1.ClearItems();

			foreach(TCliente cliente in Clientes)
				if (cliente.Contains(filter))
				{
					TListViewItem item = new TListViewItem();
					item.SubItems.Add(cliente.Descripcion);
					item.ImageIndex = 0;
					// The client object itself is kept in Tag; Seleccionar and
					// GetClienteSeleccionado read it back through SelectedTag.
					item.Tag = cliente;
					this.ListView1.AddItem(item);
				}
      				
            this.ListView1.EndUpdate();

			int mostrados   = this.ListView1.CountItems;			
			int total       =  Clientes.Count;
			// For example, 3 matches out of 10 clients appends whatever SeMuestran(3, 10) returns,
			// in parentheses.
			this.Text = "Seleccionar cliente. "+ "(" + TStringManager.SeMuestran(mostrados, total) + ")";

            TApp.RestoreCursor();
		}

		protected override void Seleccionar()
		{
			// With nothing selected, the key or click is ignored and the dialog stays open.
			if (this.ListView1.SelectedTag<TCliente>() != null)
				DialogResult = DialogResult.OK;
		}

        protected override void Nuevo()
        {
        	// The list is not reloaded here; it reloads when DispatchMessage receives the
        	// resulting client message.
        	TApp.EditCliente(0);
        }

		public TCliente GetClienteSeleccionado()
		{
			TCliente result = null;

			TCliente cliente = this.ListView1.SelectedTag<TCliente>();
			// Returns null when nothing is selected; otherwise it returns a new TCliente built
			// from the listed one rather than the listed instance.
			if (cliente != null)
				result = new TCliente(cliente);

			return result;
		}

        public override void DispatchMessage(TMessage message)
        {
            // Any other message type is ignored.
            switch (message.Type)
            {
                case TMessageType.ClienteCreado:        
                case TMessageType.ClienteModificado:   
                case TMessageType.ClienteBorrado:      
                    this.Actualizar(); 
                    break;
            }
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing && (components != null) )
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TBuscarCliente));
			this.panel5.SuspendLayout();
			this.SuspendLayout();
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.Images.SetKeyName(0, "Cliente16.ico");
			// 
			// TBuscarCliente
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(594, 383);
			this.Name = "TBuscarCliente";
			this.Text = "Seleccionar cliente";
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}

	#endregion

}
