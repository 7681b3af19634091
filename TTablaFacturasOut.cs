using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace fentaNix
{
	/// <summary>
	/// Tabla de facturas a clientes
	/// </summary>
	internal class TTablaFacturasOut : TTablaDocumentosOut<TFacturaOutCabecera>
	{
		private TFacturaOutCabeceraList Facturas = new TFacturaOutCabeceraList();
		private TBoxLabel LabelPendiente;
		private ToolStripMenuItem MenuCambiarNumero;

		public TTablaFacturasOut(TFiltro filtro)
			: base("FACTURAS A CLIENTES",
				Columna("Fecha", 120), Columna("Número", 120), Columna("Cliente", 350),
				ColumnaImporte("Base imponible", 140), ColumnaImporte("Total a pagar", 140),
				ColumnaImporte("Pendiente de cobro", 140))
		{
			// The amount pending goes after the other totals, and renumbering after Borrar in
			// the menu.
			this.LabelPendiente = NewTotal("LabelPendiente", "Pendiente", 627);
			this.PanelTotales.Controls.Add(this.LabelPendiente);
			this.MenuCambiarNumero = NewMenu("MenuCambiarNumero", "Cambiar el número de la factura", this.CambiarNumero_Click);
			this.contextMenuStrip1.Items.Insert(4, this.MenuCambiarNumero);

			// Obtenemos los datos
			SetParams(filtro);
		}

		protected override IEnumerable<TFacturaOutCabecera> Registros
		{
			get { return Facturas; }
		}

		protected override void Cargar(TFiltro filtro)
		{
			Facturas.Select(filtro);
		}

		protected override TValoracion GetValoracion()
		{
			return Facturas.GetValoracion();
		}

		protected override void Rellenar(TListViewItem item, TFacturaOutCabecera factura)
		{
			item.AddSubItem(TApp.AsString(factura.Fecha));
			item.AddSubItem(factura.GetNumeroString());
			item.AddSubItem(factura.ClienteNombre);
			item.AddSubItem(TMonedaManager.AsMonedaString(factura.BaseImponible));
			item.AddSubItem(TMonedaManager.AsMonedaString(factura.TotalPagar));
			// An invoice whose collections cover what is to pay shows as collected.
			item.AddSubItem(factura.EstaCobrada() ? "Cobrada" : TMonedaManager.AsMonedaString(factura.GetImportePendienteDeCobro()));
		}

		protected override void MostrarTotales()
		{
			base.MostrarTotales();
			LabelPendiente.Text = TMonedaManager.AsMonedaString(Facturas.GetImportePendienteDeCobro());
		}

		/// <summary>
		/// Renumbering, like view and delete, is enabled only while a row is selected.
		/// </summary>
		protected override void Habilitar(bool hayDatos)
		{
			MenuCambiarNumero.Enabled = hayDatos;
		}

		protected override void Crear()
		{
			// An ID of 0 asks the editor for a new invoice.
			TCommands.EditFacturaOutCabecera(0);
		}

		protected override void Abrir(TFacturaOutCabecera factura)
		{
			TCommands.ViewFacturaOut(factura.ID);
		}

		protected override void Eliminar(TFacturaOutCabecera factura)
		{
			TCommands.DeleteFacturaOut(factura.ID);
		}

		private void CambiarNumero_Click(object sender, EventArgs e)
		{
			TFacturaOutCabecera factura = ListView1.SelectedTag<TFacturaOutCabecera>();

			if (factura != null)
				TCommands.CambiarNumeroFactura(factura.ID);
		}

		protected override TFiltro EditarFiltro(TFiltro filtro)
		{
			return TApp.EditFiltro3(filtro);
		}

		protected override bool EsCambio(TMessageType tipo)
		{
			// Collections and provisions send FacturaOutModificada too, so the amounts pending
			// stay current.
			return tipo == TMessageType.FacturaOutCreada
				|| tipo == TMessageType.FacturaOutBorrada
				|| tipo == TMessageType.FacturaOutModificada;
		}
	}
}
