using System;
using System.Windows.Forms;

namespace fentaNix
{
    #region TBuscarArticulo

    /// <summary>
    /// Article picker that filters an in-memory list of all articles, by description or code.
    /// </summary>
    internal class TBuscarArticulo : TBuscarForm
    {
		private System.ComponentModel.IContainer components;

        private TArticuloList Articulos = new TArticuloList();

        public TBuscarArticulo()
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

            // Loads every article once; typing in the filter only re-filters this list without
            // calling SelectAll again.
            Articulos.SelectAll();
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

			foreach (TArticulo articulo in Articulos)
				if (articulo.Contains(filter))
				{
					TListViewItem item = new TListViewItem();
					// Description with the code in parentheses, e.g. "Tornillo (T-10)".
					item.SubItems.Add(articulo.GetString());
					// Seleccionar and GetSelectedItem read the article back from this Tag.
					item.Tag = articulo;
					this.ListView1.AddItem(item);
				}

            this.ListView1.EndUpdate();

			// Shown matches are compared with the full loaded list, e.g. 3 shown of 120 loaded.
			int mostrados = this.ListView1.CountItems;
			int total = Articulos.Count;
			this.Text = "Seleccionar artículo. " + "(" + TStringManager.SeMuestran(mostrados, total) + ")";

            TApp.RestoreCursor();
		}

		protected override void Seleccionar()
		{
			// With no row selected, Return and double-click leave the dialog open.
			if (this.ListView1.SelectedTag<TArticulo>() != null)
				DialogResult = DialogResult.OK;
		}

        protected override void Nuevo()
        {
        	TCommands.EditArticulo(0);
        }

		/// <summary>
		/// Returns null when nothing is selected, otherwise a new TArticulo built from the selected
		/// one.
		/// </summary>
		public TArticulo GetSelectedItem()
		{
			TArticulo result = null;

			TArticulo articulo = this.ListView1.SelectedTag<TArticulo>();
			if (articulo != null)
				result = new TArticulo(articulo);

			return result;
		}

        public override void DispatchMessage(TMessage message)
        {
            switch (message.Type)
            {
                // Any article change reloads the list and reapplies the filter; Nuevo does not
                // refresh the list itself.
                case TMessageType.ArticuloCreado:
                case TMessageType.ArticuloModificado:
                case TMessageType.ArticuloBorrado:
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
			// TBuscarArticulo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(594, 383);
			this.Name = "TBuscarArticulo";
			this.Text = "Seleccionar artículo";
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}

	#endregion

}
