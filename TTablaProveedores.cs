/*
 * Provider list page with a data card: like the notes list, its overrides give TTablaConFicha the
 * records, loading, filter match, six row cells, ID, edit and delete commands and change messages.
 * MostrarFicha passes a provider to the card through InfoControl.SetProveedor.
 */
using System.Collections.Generic;

namespace fentaNix
{
	/// <summary>
	/// Lista de proveedores con su ficha de datos.
	/// </summary>
	internal class TTablaProveedores : TTablaConFicha<TProveedor, TProveedorInfoControl>
	{
		#region Miembros
		/// <summary>
		/// Registros always returns this same instance. SelectAll, called with no argument, loads
		/// the providers into it.
		/// </summary>
		private TProveedorList Proveedores = new TProveedorList();
		#endregion

		#region Metodos
		public TTablaProveedores()
			: base("PROVEEDORES", new TProveedorInfoControl(),
				Columna("Código", 100), Columna("Nombre comercial", 250), Columna("NIF", 100),
				Columna("Localidad", 150), Columna("Teléfono", 120), Columna("E-Mail", 200))
		{
		}

		protected override List<TProveedor> Registros
		{
			get { return Proveedores; }
		}

		protected override void Cargar()
		{
			Proveedores.SelectAll();
		}

		protected override bool Contiene(TProveedor p, string filtro)
		{
			return p.Contains(filtro);
		}

		protected override void Rellenar(TListViewItem item, TProveedor p)
		{
			// There are six cells, one per constructor column and in the same order, so a column
			// added to or removed from one list must be matched in the other.
			item.AddSubItem(p.Codigo);
			item.AddSubItem(p.Descripcion);
			item.AddSubItem(p.NIF);
			item.AddSubItem(p.Localidad);
			item.AddSubItem(p.Telefono1);
			item.AddSubItem(p.EMail1);
		}

		protected override void MostrarFicha(TProveedor p)
		{
			InfoControl.SetProveedor(p);
		}

		protected override int Id(TProveedor p)
		{
			return p.ID;
		}

		protected override void Editar(int id)
		{
			TApp.EditProveedor(id);
		}

		protected override void Eliminar(int id)
		{
			TApp.DeleteProveedor(id);
		}

		protected override bool EsCambio(TMessageType tipo)
		{
			return tipo == TMessageType.ProveedorCreado
				|| tipo == TMessageType.ProveedorBorrado
				|| tipo == TMessageType.ProveedorModificado;
		}
		#endregion
	}
}
