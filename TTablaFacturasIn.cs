/*
 * Supplier invoice headers are loaded through the filter into Cabeceras, then shown as one row per
 * header with totals below. The filter comes from the constructor or SetParams, from the Filtrar
 * dialog, or is cleared by AnularFiltro, and each change ends in Actualizar. Actualizar also runs
 * on invoice created, deleted or modified messages and on F5. Links, context menu, double-click
 * and Insert, Delete, Enter and F2 all lead to the same few action methods, whose view and delete
 * options are enabled only while a row is selected.
 */
using System;
using System.Windows.Forms;

namespace fentaNix
{
	/// <summary>
	/// Descripción breve de TablaFacturasIn.
	/// </summary>
	//TTablaFacturasIn
	internal partial class TTablaFacturasIn : TPage
	{
		/// <summary>
		/// A null filter means no filter, which hides PanelFiltro; every assignment is followed by
		/// Actualizar.
		/// </summary>
		private TFiltro Filtro;
		/// <summary>
		/// SelectAll refills this on each Actualizar, and MostrarDatos reads it for the rows and
		/// the totals.
		/// </summary>
		private TFacturaInCabeceraList Cabeceras = new TFacturaInCabeceraList();

		public TTablaFacturasIn(TFiltro filtro)
			: base()
		{
			// Necesario para admitir el Diseñador de Windows Forms
			InitializeComponent();

			Init();
			// SetParams calls Actualizar, so the list is already loaded when construction ends.
			SetParams(filtro);
		}

		private void Init()
		{
			this.Dock = DockStyle.Fill;

			SetApariencia();
		}

		private void SetApariencia()
		{
			this.ListView1.Alternate = TApp.PCSettings.MostrarColoresAlternos;
		}

		public void SetParams(TFiltro filtro)
		{
			this.Filtro = filtro;

			Actualizar();
		}

		public override void Actualizar()
		{
			TApp.SetWaitCursor();

			//Vemos si estamos filtrados
			if (this.Filtro == null)
			{
				this.PanelFiltro.Visible = false;
			}
			else
			{
				string s = this.Filtro.AsString();
				this.LabelFiltro.Text = s;

				// A filter whose AsString returns "" hides the panel just as a null filter does.
				this.PanelFiltro.Visible = s != "";
			}

			Cabeceras.SelectAll(this.Filtro);
			MostrarDatos();

			TApp.RestoreCursor();
		}

		private void MostrarDatos()
		{
			// The cursor in place before the wait cursor is saved and put back once the list and
			// totals are filled.
			Cursor c = System.Windows.Forms.Cursor.Current;
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

				this.ListView1.BeginUpdate();
				this.ListView1.ClearItems();

				foreach (TFacturaInCabecera cab in Cabeceras)
				{
					TListViewItem item = this.ListView1.GetNewItem();

					item.AddSubItem(TApp.AsString(cab.Fecha));
					item.AddSubItem(cab.Numero);
					item.AddSubItem(cab.ProveedorNombre);
					item.AddSubItem(cab.Referencia);
					item.AddSubItem(TMonedaManager.AsMonedaString(cab.BaseImponible));
					item.AddSubItem(TMonedaManager.AsMonedaString(cab.ImporteTotal));
					item.AddSubItem(TFacturaInEstado.GetText(cab.Estado));

					// Ver and Borrar read this header back through SelectedTag to get its ID.
					item.Tag = cab;
				}

				this.ListView1.EndUpdate();

				// The three totals are read only after Calculate has run over the loaded set.
				Cabeceras.Calculate();

				this.LabelTotalBaseImponible.Text = TMonedaManager.AsMonedaString(Cabeceras.BaseImponible);
				this.LabelImporteImpuesto.Text = TMonedaManager.AsMonedaString(Cabeceras.GetImporteImpuestos());
				this.LabelTotalImporte.Text = TMonedaManager.AsMonedaString(Cabeceras.ImporteTotal);

				// After the list is rebuilt, the view and delete actions are re-enabled or
				// disabled to match the current selection.
				MostrarDetalles();

				this.ActiveControl = this.ListView1;

				System.Windows.Forms.Cursor.Current = c;
			}
		}

		private void MostrarDetalles()
		{
			bool on = this.ListView1.SelectedItem != null;

			this.LinkBorrar.Enabled = on;
			this.LinkVer.Enabled = on;

			this.MenuVer.Enabled = on;
			this.MenuBorrar.Enabled = on;
		}

		public override void DispatchMessage(TMessage message)
		{
			switch (message.Type)
			{
				case TMessageType.FacturaInCreada:
				case TMessageType.FacturaInBorrada:
				case TMessageType.FacturaInModificada:
					Actualizar();
					break;

				case TMessageType.AparienciaChanged:
					SetApariencia();
					break;
			}
		}

		private void Nuevo_Click(object sender, System.EventArgs e)
		{
			Nuevo();
		}

		private void Nuevo()
		{
			TCommands.EditFacturaInCabecera(0);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Insert: Nuevo(); break;
				case Keys.Delete: Borrar(); break;
				case Keys.Enter:
				case Keys.F2: Ver(); break;

				// Keys not handled here go to the base class so its own handling still runs.
				default: base.OnKeyDown(e); break;
			}
		}

		private void BorrarClick(object sender, System.EventArgs e)
		{
			Borrar();
		}

		private void Borrar()
		{
			TFacturaInCabecera cab = this.ListView1.SelectedTag<TFacturaInCabecera>();

			// With no row selected the key, link or menu does nothing.
			if (cab != null)
				TCommands.DeleteFacturaIn(cab.ID);
		}

		private void Actualizar_Click(object sender, System.EventArgs e)
		{
			Actualizar();
		}

		private void FiltrarClick(object sender, System.EventArgs e)
		{
			Filtrar();
		}

		private void Filtrar()
		{
			TFiltro filtro = TCommands.EditFiltro6(this.Filtro);

			// A null result from the dialog keeps the current filter and does not reload.
			if (filtro != null)
			{
				this.Filtro = filtro;

				this.Actualizar();
			}
		}

		private void AnularFiltro_Click(object sender, System.EventArgs e)
		{
			AnularFiltro();
		}

		private void AnularFiltro()
		{
			this.Filtro = null;

			this.Actualizar();
		}

		private void VerClick(object sender, System.EventArgs e)
		{
			Ver();
		}

		private void Ver()
		{
			TFacturaInCabecera cab = this.ListView1.SelectedTag<TFacturaInCabecera>();

			if (cab != null)
				TCommands.ViewFacturaIn(cab.ID);
		}
	}
}
