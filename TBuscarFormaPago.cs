using System;
using System.Windows.Forms;

namespace fentaNix
{
    #region TBuscarFormaPago

    /// <summary>
    /// Payment method picker that filters an in-memory list of all payment methods. Contado, the
    /// built-in term, is always first.
    /// </summary>
    internal class TBuscarFormaPago : TBuscarForm
    {
		private System.ComponentModel.IContainer components;

        private TFormaPagoList FormasPago = new TFormaPagoList();

        public TBuscarFormaPago()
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

            // Loads every payment method once; typing in the filter only re-filters this list
            // without calling SelectAll again.
            FormasPago.SelectAll();
            MostrarDatos();

			// Focus starts in the filter box so typing filters at once.
			this.ActiveControl = this.EditFiltro;

            TApp.RestoreCursor();
        }

        protected override void MostrarDatos()
		{
	        string filter = this.EditFiltro.ToString();

			TApp.SetWaitCursor();

			// BeginUpdate holds repainting while the list is cleared and refilled.
			this.ListView1.BeginUpdate();
			this.ListView1.ClearItems();

			foreach (TFormaPago formaPago in FormasPago)
				if (formaPago.Contains(filter))
				{
					TListViewItem item = new TListViewItem();
					item.SubItems.Add(formaPago.AsString());
					// Seleccionar and FormaPagoSeleccionada read the payment method back from this
					// Tag.
					item.Tag = formaPago;
					this.ListView1.AddItem(item);
				}

            this.ListView1.EndUpdate();

			// Shown matches are compared with the full loaded list, Contado included.
			int mostrados = this.ListView1.CountItems;
			int total = FormasPago.Count;
			this.Text = "Seleccionar forma de pago. " + "(" + TStringManager.SeMuestran(mostrados, total) + ")";

            TApp.RestoreCursor();
		}

		protected override void Seleccionar()
		{
			// With no row selected, Return and double-click leave the dialog open.
			if (this.ListView1.SelectedTag<TFormaPago>() != null)
				DialogResult = DialogResult.OK;
		}

        protected override void Nuevo()
        {
        	TCommands.EditFormaPago(0);
        }

		/// <summary>
		/// Null when nothing is selected, otherwise a new TFormaPago built from the selected one.
		/// </summary>
		public TFormaPago FormaPagoSeleccionada
		{
			get
			{
				TFormaPago result = null;

				TFormaPago formaPago = this.ListView1.SelectedTag<TFormaPago>();
				if (formaPago != null)
					result = new TFormaPago(formaPago);

				return result;
			}
		}

        public override void DispatchMessage(TMessage message)
        {
            switch (message.Type)
            {
                // Any payment method change reloads the list and reapplies the filter; Nuevo does
                // not refresh the list itself.
                case TMessageType.FormaPagoCreada:
                case TMessageType.FormaPagoModificada:
                case TMessageType.FormaPagoBorrada:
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
			this.panel5.SuspendLayout();
			this.SuspendLayout();
			// 
			// TBuscarFormaPago
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(594, 383);
			this.Name = "TBuscarFormaPago";
			this.Text = "Seleccionar forma de pago";
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}

	#endregion

}
