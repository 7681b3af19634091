/*
 * Notes list page: its overrides give the TTablaConFicha base the note records and how to load
 * them. They also supply the filter match, the three row cells, each note's ID, the edit and
 * delete commands and which messages mean a note changed.
 */
using System.Collections.Generic;

namespace fentaNix
{
	/// <summary>
	/// Lista de notas.
	/// </summary>
	internal class TTablaNotas : TTablaConFicha<TNota, TInfoControl>
	{
		#region Miembros
		/// <summary>
		/// Created once; Registros always returns this same instance, so what Cargar's Select loads
		/// into it is what the base reads.
		/// </summary>
		private TNotaList Notas = new TNotaList();
		#endregion

		#region Metodos
		// Notes have no data card, so the list takes the whole width.
		public TTablaNotas()
			: base("NOTAS", null, Columna("Fecha", 100), Columna("Fecha límite", 100), Columna("Asunto", 600))
		{
		}

		protected override List<TNota> Registros
		{
			get { return Notas; }
		}

		protected override void Cargar()
		{
			Notas.Select();
		}

		protected override bool Contiene(TNota n, string filtro)
		{
			return n.Contains(filtro);
		}

		/// <summary>
		/// Cells go in the constructor's column order: Fecha, Fecha límite, Asunto. Both dates are
		/// formatted by TApp.AsString.
		/// </summary>
		protected override void Rellenar(TListViewItem item, TNota n)
		{
			item.AddSubItem(TApp.AsString(n.Fecha));
			item.AddSubItem(TApp.AsString(n.FechaLimite));
			item.AddSubItem(n.Asunto);
		}

		protected override int Id(TNota n)
		{
			return n.ID;
		}

		protected override void Editar(int id)
		{
			TApp.EditNota(id);
		}

		protected override void Eliminar(int id)
		{
			TApp.DeleteNota(id);
		}

		protected override bool EsCambio(TMessageType tipo)
		{
			return tipo == TMessageType.NotaCreada
				|| tipo == TMessageType.NotaBorrada
				|| tipo == TMessageType.NotaModificada;
		}
		#endregion
	}
}
