/*
 * Shows the invoice series in a list and manages the two default-series parameters, one for
 * ordinary and one for rectificative invoices. Actualizar reloads Series, and MostrarDatos fills
 * the list with each series' Sufijo, then refreshes the action states and the default labels. New,
 * modify and delete go through TCommands, and the list reloads only when DispatchMessage gets a
 * series created, modified or deleted message. Setting a default writes the selected series' ID
 * into a parameter and saves it in a transaction after ValidateDefaults; clearing one deletes the
 * parameter.
 */
using System;
using System.Windows.Forms;

namespace fentaNix {
	partial class TTablaFacturaSeries : TEditorForm {

		/// <summary>
		/// Shared by MostrarDatos and MostrarParams and refilled only by Actualizar.
		/// </summary>
		private TFacturaSerieList Series = new TFacturaSerieList();
		/// <summary>
		/// Data holds a series ID as text; when it matches no loaded series, the label shows
		/// "Anual".
		/// </summary>
		private TParametro ParamDefaultOrdinarias = new TParametro(TApp.ParamSerieFacturasOrdinarias);
		private TParametro ParamDefaultRectificativas = new TParametro(TApp.ParamSerieFacturasRectificativas);

		public TTablaFacturaSeries() {
			InitializeComponent();
			Actualizar();
		}

		/// <summary>
		/// Series must be reloaded before MostrarDatos, since both the list and the GetItemFromID
		/// lookups in MostrarParams read it.
		/// </summary>
		protected override void Actualizar() {
			TApp.SetWaitCursor();
			Series.Select(false);
			MostrarDatos();
			TApp.RestoreCursor();
		}

		private void MostrarDatos() {
			TApp.SetWaitCursor();
			ListView1.BeginUpdate();
			ListView1.ClearItems();
			foreach (TFacturaSerie serie in Series) {
				TListViewItem item = new TListViewItem();
				item.SubItems.Add(serie.Sufijo);
				item.ImageIndex = 0;
				// The series object goes in Tag so that SelectedTag can return it to modify,
				// delete and set-default.
				item.Tag = serie;
				ListView1.AddItem(item);
			}
			ListView1.EndUpdate();
			MostrarDetalles();
			MostrarParams();
			TApp.RestoreCursor();
		}

		private void MostrarDetalles() {
			// All eight actions act on the selected series, so they are enabled only while one is
			// selected.
			bool enabled = (ListView1.SelectedTag<TFacturaSerie>() != null);
			LinkBorrar.Enabled = enabled;
			LinkModificar.Enabled = enabled;
			LinkDefaultOrdinarias.Enabled = enabled;
			LinkDefaultRectificativas.Enabled = enabled;
			MenuBorrar.Enabled = enabled;
			MenuModificar.Enabled = enabled;
			MenuDefaultOrdinarias.Enabled = enabled;
			MenuDefaultRectificativas.Enabled = enabled;
		}

		private void Actualizar_Click(object sender, EventArgs e) {
			Actualizar();
		}

		private void Nuevo() {
			// ID 0 asks the editor for a new series.
			Editar(0);
		}

		/// <summary>
		/// Edition routine
		/// </summary>
		/// <param name="id">0 for new inserting, > 0 for item modification</param>
		private void Editar(int id) {
			// The form does not reload here; that waits for DispatchMessage.
			TCommands.EditFacturaSerie(id);
		}

		private void Modificar() {
			TFacturaSerie item = ListView1.SelectedTag<TFacturaSerie>();
			if (item != null) {
				Editar(item.ID);
			}
		}

		private void Nuevo_Click(object sender, EventArgs e) {
			Nuevo();
		}

		/// <summary>
		/// Insert adds, Delete removes, and F2 or Enter modifies; other keys go to the base
		/// handler.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e) {
			switch (e.KeyCode) {
				case Keys.Insert: Nuevo(); break;
				case Keys.Delete: Borrar(); break;
				case Keys.F2: case Keys.Return: Modificar(); break;
				default: base.OnKeyDown(e); break;
			}
		}

		private void Borrar() {
			TFacturaSerie item = ListView1.SelectedTag<TFacturaSerie>();
			if (item != null) {
				TCommands.DeleteFacturaSerie(item.ID);
			}
		}

		private void Modificar_Click(object sender, EventArgs e) {
			Modificar();
		}

		private void Borrar_Click(object sender, EventArgs e) {
			Borrar();
		}

		private void DefinirDefaultOrdinarias_Click(object sender, EventArgs e) {
			DefinirDefaultOrdinarias();
		}

		private void MostrarParams() {
			// Unparsable Data gives 0, and any ID missing from Series shows "Anual", for example
			// after its series is deleted.
			int idOrdinarias = TApp.ToInt(ParamDefaultOrdinarias.Data, 0);
			int idRectificativas = TApp.ToInt(ParamDefaultRectificativas.Data, 0);
			TFacturaSerie serieOrdinarias = Series.GetItemFromID(idOrdinarias);
			TFacturaSerie serieRectificativas = Series.GetItemFromID(idRectificativas);
			LabelDefaultOrdinarias.Text = (serieOrdinarias == null) ? "Anual" : serieOrdinarias.Sufijo;
			LabelDefaultRectificativas.Text = (serieRectificativas == null) ? "Anual" : serieRectificativas.Sufijo;
		}

		private bool ValidateDefaults() {
			string data1 = ParamDefaultOrdinarias.Data;
			string data2 = ParamDefaultRectificativas.Data;
			string message = "";
			// Two empty values pass, but equal non-empty values fail. For example, "5" and "5"
			// show the message and return false.
			if ((data1 != "") || (data2 != "")) {
				if (data1 == data2) {
					message += "Las series por defecto no pueden ser iguales " +
						"para las facturas ordinarias y las rectificativas\n";
				}
			}
			if (message != "") { MessageBox.Show(message); }
			return (message == "");
		}

		private void DefinirDefaultOrdinarias() {
			TFacturaSerie item = ListView1.SelectedTag<TFacturaSerie>();
			if (item != null) {
				// Data is set before validating because ValidateDefaults reads it from the
				// parameter.
				ParamDefaultOrdinarias.Data = item.ID.ToString();
				if (ValidateDefaults()) {
					// An empty message means the transaction succeeded, and only then are the
					// labels redrawn.
					string message = TApp.DB.ExecuteTransaction(ParamDefaultOrdinarias.Save);
					if (message == "") { MostrarParams(); } else { MessageBox.Show(message); }
				}
			}
		}

		private void DefinirDefaultRectificativas_Click(object sender, EventArgs e) {
			DefinirDefaultRectificativas();
		}

		private void DefinirDefaultRectificativas() {
			TFacturaSerie item = ListView1.SelectedTag<TFacturaSerie>();
			if (item != null) {
				// Same steps as DefinirDefaultOrdinarias, applied to the rectificative parameter.
				ParamDefaultRectificativas.Data = item.ID.ToString();
				if (ValidateDefaults()) {
					string message = TApp.DB.ExecuteTransaction(ParamDefaultRectificativas.Save);
					if (message == "") { MostrarParams(); } else { MessageBox.Show(message); }
				}
			}
		}

		private void AnularDefaultOrdinarias_Click(object sender, EventArgs e) {
			AnularDefaultOrdinarias();
		}

		private void AnularDefaultOrdinarias() {
			// Init and the label redraw run only after the delete succeeds.
			string message = TApp.DB.ExecuteTransaction(ParamDefaultOrdinarias.Delete);
			if (message == "") { ParamDefaultOrdinarias.Init(); MostrarParams(); } else { MessageBox.Show(message); }
		}

		private void AnularDefaultRectificativas_Click(object sender, EventArgs e) {
			AnularDefaultRectificativas();
		}

		private void AnularDefaultRectificativas() {
			string message = TApp.DB.ExecuteTransaction(ParamDefaultRectificativas.Delete);
			if (message == "") { ParamDefaultRectificativas.Init(); MostrarParams(); } else { MessageBox.Show(message); }
		}

		public override void DispatchMessage(TMessage message) {
			// Only the three series messages cause a reload; all other messages are ignored.
			switch (message.Type) {
				case TMessageType.SerieFacturacionBorrada:
				case TMessageType.SerieFacturacionCreada:
				case TMessageType.SerieFacturacionModificada:
					Actualizar();
					break;
			}
		}

	}
}
