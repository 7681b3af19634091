/*
 * Lists customers with a card showing the selected one, on a TTablaConFicha page built with a
 * TClienteInfoControl. This class loads every customer with SelectAll, tests each against the
 * search text through TCliente.Contains, fills the six columns and hands customer IDs to the edit
 * and delete commands.
 */
using System.Collections.Generic;

namespace fentaNix
{
	/// <summary>
	/// Lista de clientes con su ficha de datos.
	/// </summary>
	internal class TTablaClientes : TTablaConFicha<TCliente, TClienteInfoControl>
	{
		#region Miembros
		private TClienteList Clientes = new TClienteList();
		#endregion

		#region Metodos
		public TTablaClientes()
			: base("CLIENTES", new TClienteInfoControl(),
				Columna("Código", 100), Columna("Nombre comercial", 250), Columna("NIF", 100),
				Columna("Localidad", 150), Columna("Teléfono", 120), Columna("E-Mail", 200))
		{
		}

		protected override List<TCliente> Registros
		{
			get { return Clientes; }
		}

		protected override void Cargar()
		{
			Clientes.SelectAll();
		}

		protected override bool Contiene(TCliente c, string filtro)
		{
			return c.Contains(filtro);
		}

		/// <summary>
		/// The six subitems follow the column order given to the base constructor: Código, Nombre
		/// comercial, NIF, Localidad, Teléfono and E-Mail.
		/// </summary>
		protected override void Rellenar(TListViewItem item, TCliente c)
		{
			item.AddSubItem(c.Codigo);
			item.AddSubItem(c.Descripcion);
			item.AddSubItem(c.NIF);
			item.AddSubItem(c.LocalidadFiscal);
			item.AddSubItem(c.Telefono1);
			item.AddSubItem(c.EMail1);
		}

		protected override void MostrarFicha(TCliente c)
		{
			InfoControl.SetCliente(c);
		}

		protected override int Id(TCliente c)
		{
			return c.ID;
		}

		protected override void Editar(int id)
		{
			TApp.EditCliente(id);
		}

		protected override void Eliminar(int id)
		{
			TApp.DeleteCliente(id);
		}

		protected override bool EsCambio(TMessageType tipo)
		{
			return tipo == TMessageType.ClienteCreado
				|| tipo == TMessageType.ClienteBorrado
				|| tipo == TMessageType.ClienteModificado;
		}
		#endregion
	}
}
