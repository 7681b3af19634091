/*
 * Lists delivery notes to customers on a page whose loading, rows, totals, keys and menus come
 * from TTablaDocumentosOut, while this class supplies the columns, the query, each row's values
 * and the commands. The constructor's SetParams stores the filter and runs Actualizar, which calls
 * Cargar to fill Albaranes, walks Registros to build the rows and reads GetValoracion for the
 * totals. A message accepted by EsCambio reloads the list with the same filter.
 */
using System.Collections.Generic;

namespace fentaNix
{
	/// <summary>
	/// Tabla de albaranes a clientes
	/// </summary>
	internal class TTablaAlbaranesOut : TTablaDocumentosOut<TAlbaranOutCabecera>
	{
		/// <summary>
		/// Registros and GetValoracion both read this list, so the rows and the totals describe the
		/// same loaded notes.
		/// </summary>
		private TAlbaranOutCabeceraList Albaranes = new TAlbaranOutCabeceraList();

		public TTablaAlbaranesOut(TFiltro filtro)
			: base("ALBARANES A CLIENTES",
				Columna("Fecha", 120), Columna("Número", 120), Columna("Cliente", 300), Columna("Referencia", 180),
				ColumnaImporte("Base imponible", 140), ColumnaImporte("Total", 140), Columna("Estado", 120))
		{
			// Obtenemos los datos
			SetParams(filtro);
		}

		protected override IEnumerable<TAlbaranOutCabecera> Registros
		{
			get { return Albaranes; }
		}

		protected override void Cargar(TFiltro filtro)
		{
			Albaranes.Select(filtro);
		}

		protected override TValoracion GetValoracion()
		{
			return Albaranes.GetValoracion();
		}

		/// <summary>
		/// The seven subitems follow the column order given to the base constructor, so adding or
		/// moving a column needs the same change here; the two amounts land in the right-aligned
		/// ColumnaImporte columns.
		/// </summary>
		protected override void Rellenar(TListViewItem item, TAlbaranOutCabecera albaran)
		{
			item.AddSubItem(TApp.AsString(albaran.Fecha));
			item.AddSubItem(albaran.GetNumeroString());
			item.AddSubItem(albaran.ClienteNombre);
			item.AddSubItem(albaran.Referencia);
			item.AddSubItem(TMonedaManager.AsMonedaString(albaran.BaseImponible));
			item.AddSubItem(TMonedaManager.AsMonedaString(albaran.ImporteTotal));
			item.AddSubItem(TAlbaranOutEstado.GetText(albaran.Estado));
		}

		protected override void Crear()
		{
			// An ID of 0 asks the editor for a new delivery note.
			TCommands.EditAlbaranOutCabecera(0);
		}

		protected override void Abrir(TAlbaranOutCabecera albaran)
		{
			TCommands.ViewAlbaranOut(albaran.ID);
		}

		protected override void Eliminar(TAlbaranOutCabecera albaran)
		{
			TCommands.DeleteAlbaranOut(albaran.ID);
		}

		protected override TFiltro EditarFiltro(TFiltro filtro)
		{
			return TApp.EditFiltro9(filtro);
		}

		protected override bool EsCambio(TMessageType tipo)
		{
			// Marking a note as invoiced sends AlbaranOutModificado too, so the states stay current.
			return tipo == TMessageType.AlbaranOutCreado
				|| tipo == TMessageType.AlbaranOutBorrado
				|| tipo == TMessageType.AlbaranOutModificado;
		}
	}
}
