using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Management;

namespace fentaNix
{
	/// <summary>
	/// Tabla de pedidos de clientes
	/// </summary>
	internal partial class TTablaPedidosOut : TPage
	{
		private TFiltro Filtro;
		private TPedidoOutCabeceraList Pedidos = new TPedidoOutCabeceraList();
	
		/// <summary>
		/// Init runs before SetParams, so the page is docked and styled before the first load fills
		/// the list.
		/// </summary>
		public TTablaPedidosOut(TFiltro filtro)
		{
			InitializeComponent();
	
			// Init
			Init();
			
			// Obtenemos los datos
			SetParams(filtro);
		}
	
		/// <summary>
		/// Inicialización de la página, desde el propio constructor
		/// </summary>
		private void Init()
		{
			// Fill page;
			this.Dock=DockStyle.Fill;
	
			// Aspecto
			SetApariencia();
		}
	
		/// <summary>
		/// Ajusta la apariencia según los objetos adecuados
		/// </summary>
		private void SetApariencia()
		{
			// This also runs on AparienciaChanged, so the alternate row colouring follows the
			// setting without reloading the orders.
			ListView1.Alternate=TApp.PCSettings.MostrarColoresAlternos;
		}
	
		/// <summary>
		/// Inicializamos parámetros
		/// </summary>
		/// <param name="filtro"></param>
		public void SetParams( TFiltro filtro )
		{
			// Parámetros
			Filtro=filtro;
	
			// Actualizamos datos
			Actualizar();
		}
	
		/// <summary>
		/// Actualización de los datos
		/// </summary>
		public override void Actualizar()
		{
			Cursor original=Cursor.Current;
				{
				Cursor.Current=Cursors.WaitCursor;
	
				// Get pedidos
				Pedidos.Select(Filtro);
	
				// Mostramos los datos
				MostrarDatos();
	
				Cursor.Current=original;
				}
		}
	
		/// <summary>
		/// Mostramos los pedidos
		/// </summary>
		private void MostrarDatos()
		{
			Cursor original=Cursor.Current;
				{
				Cursor.Current=Cursors.WaitCursor;
	
				// Mostramos el filtro
				if (Filtro==null)
					{
					PanelFiltro.Visible=false;
					}
				else
					{
					string filtro=Filtro.AsString();
					LabelFiltro.Text=filtro;
					// The filter panel is hidden both when there is no filter and when the filter
					// describes itself as an empty string.
					PanelFiltro.Visible=filtro!="";
					}
	
				// Cabecera
				ListView1.BeginUpdate();
				// Clearing inside BeginUpdate/EndUpdate lets the list repaint once after all rows
				// are added, not once per row.
				ListView1.ClearItems();
	
				// Pedidos
				foreach (TPedidoOutCabecera pedido in Pedidos)
					{
					// Creamos el item
					TListViewItem item=ListView1.GetNewItem();
	
					// Añadimos los subitems
					item.AddSubItem(TApp.AsString(pedido.Fecha));
					item.AddSubItem(pedido.GetNumeroString());
					item.AddSubItem(pedido.ClienteNombre);
					item.AddSubItem(TMonedaManager.AsMonedaString(pedido.BaseImponible));
					item.AddSubItem(TMonedaManager.AsMonedaString(pedido.ImporteTotal));
					item.AddSubItem(TPedidoOutEstado.GetString(pedido.Estado));
	
					// Info del pedido
					item.Tag=pedido;
					}
	
				ListView1.EndUpdate();
	
				// Totales
				TValoracion valoracion=Pedidos.GetValoracion();
				LabelBaseImponible.Text=TMonedaManager.AsMonedaString(valoracion.BaseImponible);
				// The taxes box shows tax plus surcharge together. For example, 21.00 tax and 5.20
				// surcharge show as 26.20.
				LabelImporteImpuestos.Text=TMonedaManager.AsMonedaString(valoracion.ImporteImpuesto+valoracion.ImporteRecargo);
				LabelImporteTotal.Text=TMonedaManager.AsMonedaString(valoracion.ImporteTotal);
	
				// Detalles
				MostrarDetalles();
	
				// Foco
				ActiveControl=ListView1;
	
				Cursor.Current=original;
				}
		}
	
		/// <summary>
		/// Muestra la información de los detalles
		/// </summary>
		private void MostrarDetalles()
		{
			// Detalles
			bool hayDatos=ListView1.SelectedItem!=null;
			// View and delete are enabled only while a row is selected. This method also runs on
			// every selection change of the list.
			LinkVer.Enabled=hayDatos;
			LinkBorrar.Enabled=hayDatos;
			MenuVer.Enabled=hayDatos;
			MenuBorrar.Enabled=hayDatos;
		}
	
		/// <summary>
		/// Actualizar lista, desde el menú contextual
		/// </summary>
		private void Actualizar_Click(object sender, System.EventArgs e)
		{
			// Actualizamos lista
			Actualizar();
		}
	
		/// <summary>
		/// Ver/modificar el pedido
		/// </summary>
		private void Ver()
		{
			TPedidoOutCabecera wPedido=ListView1.SelectedTag<TPedidoOutCabecera>();
	
			// Mostramos el pedido seleccionado
			if (wPedido!=null)
				TCommands.ViewPedidoOut(wPedido.ID);
		}
	
		/// <summary>
		/// Ver... desde el menú contextual
		/// </summary>
		private void Ver_Click(object sender, System.EventArgs e)
		{
			Ver();
		}
	
		/// <summary>
		/// Acciones desde el teclado
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			switch (e.KeyCode)
				{
				case Keys.Insert:
					Nuevo();
					break;
	
				case Keys.F2:
				// Enter and F2 both open the selected order, matching the "Ver (F2 / Intro)"
				// captions.
				case Keys.Enter:
					Ver();
					break;
	
				case Keys.Delete:
					Borrar();
					break;
	
				default:
					base.OnKeyDown(e);
					break;
				}
		}
	
		/// <summary>
		/// Nuevo ... desde el menú contextual
		/// </summary>
		private void Nuevo_Click(object sender, System.EventArgs e)
		{
			Nuevo();
		}
	
		/// <summary>
		/// Creamos un nuevo TPedidoOut
		/// </summary>
		private void Nuevo()
		{
			// An ID of 0 asks the editor for a new order instead of an existing one.
			TCommands.EditPedidoOutCabecera(0);
		}
	
		/// <summary>
		/// Borrar ... desde el menú contextual
		/// </summary>
		private void Borrar_Click(object sender, System.EventArgs e)
		{
			Borrar();
		}
	
		/// <summary>
		/// Borra el seleccionado
		/// </summary>
		private void Borrar()
		{
			TPedidoOutCabecera wPedido=ListView1.SelectedTag<TPedidoOutCabecera>();
	
			// Borramos el pedido seleccionado
			if (wPedido!=null)
				TCommands.DeletePedidoOut(wPedido.ID);
		}
	
		/// <summary>
		/// Quitar filtro ... desde el menú contextual
		/// </summary>
		private void AnularFiltro_Click(object sender, System.EventArgs e)
		{
			AnularFiltro();
		}
	
		/// <summary>
		/// Anular filtro
		/// </summary>
		private void AnularFiltro()
		{
			// A null filter hides the filter panel and passes null to Select for the reload.
			SetParams(null);
		}
	
		/// <summary>
		/// Filtrar desde el menú contextual
		/// </summary>
		private void Filtrar_Click(object sender, System.EventArgs e)
		{
			Filtrar();
		}
	
		/// <summary>
		/// Filtrar
		/// </summary>
		private void Filtrar()
		{
			// Editamos
			TFiltro filtro=TApp.EditFiltro8(Filtro);
			// A null result from the editor means the edit was cancelled, and the current filter
			// and rows are kept.
			if (filtro!=null)
			{
				// Parámetros
				SetParams(filtro);
			}
		}
	
		/// <summary>
		/// Procesa los mensajes de la aplicación
		/// </summary>
		/// <param name="message"></param>
		public override void DispatchMessage(TMessage message)
		{
			switch (message.Type)
				{
				case TMessageType.PedidoOutCreado:
				case TMessageType.PedidoOutBorrado:
				// An order created, deleted or modified reloads the whole list with the current
				// filter.
				case TMessageType.PedidoOutModificado:
					// Nos ha llegado un mensaje de que ha habido un cambio en la tabla de pedidos
					Actualizar();
				break;
	
				case TMessageType.AparienciaChanged:
					SetApariencia();
				break;
				}
		}
	}
}
