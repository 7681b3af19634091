/*
 * Edits one line of an incoming delivery note (albarán) and recalculates its amounts live. The
 * constructor loads the tax list and default tax, then loads or initialises the line and fills the
 * controls. Any edit to quantity, price, discount, tax or the taxes-included check copies the
 * inputs into Linea, recalculates it and redisplays the computed labels. On accept, the line is
 * validated and saved in one transaction, together with stock updates for the affected articles
 * and the header totals.
 */
using System;
using fentaNix;
using System.Windows.Forms;

namespace fentaNix
{
	internal partial class TEditorAlbaranInLinea : TEditorForm
	{
		#region Atributos

		private bool Nuevo = true;
		private int ID;
		/// <summary>
		/// Article held by the line when it was loaded, kept so that a changed article also gets
		/// its stock updated on save.
		/// </summary>
		private int ArticuloIDAnterior;

		/// <summary>
		/// Cleared while Actualizar fills the controls, because each assignment raises an event
		/// that calls Calculate.
		/// </summary>
		private bool AllowCalculate = true;

		#endregion

		#region Constructor

		private TAlbaranInLinea Linea = new TAlbaranInLinea();
		private TImpuesto DefaultImpuesto = new TImpuesto();
		private TImpuestoList Impuestos = new TImpuestoList();

		public TEditorAlbaranInLinea(int id, bool nuevo)
		{
			InitializeComponent();

			// Init must run before SetParams, since Actualizar uses DefaultImpuesto and the
			// Impuestos list it fills.
			Init();
			SetParams(id, nuevo);
		}

		private void Init()
		{
			DefaultImpuesto = TCommands.GetDefaultImpuesto();
			Impuestos.SelectAllByTipo(DefaultImpuesto.Tipo);
			ComboImpuesto.Items = Impuestos.GetStringArray();
		}

		private void SetParams(int id, bool nuevo)
		{
			this.ID = id;
			this.Nuevo = nuevo;

			Actualizar();
		}

		protected override void Actualizar()
		{
			TApp.SetWaitCursor();

			if (Nuevo)
			{
				this.Text = "Nueva linea";

				Linea.Init();

				Linea.AlbaranID = ID;
				Linea.ImpuestoID = DefaultImpuesto.ID;
			}
			else
			{
				this.Text = "Modificar linea";

				Linea.Select(ID);
			}

			// The first discount always comes from the note header and is shown read-only; only
			// the second discount is editable.
			Linea.PorcentajeDescuento1 = new TAlbaranInCabecera(Linea.AlbaranID).PorcentajeDescuento;
			Linea.Calculate();
			ArticuloIDAnterior = Linea.ArticuloID;

			// Without this, setting EditCantidad.Text would call Calculate while EditPrecio still
			// held the previous text, writing stale values into Linea.
			AllowCalculate = false;

			MostrarArticulo();

			EditDescripcion.Text = Linea.Descripcion;
			EditCantidad.Text = Linea.Cantidad.ToString();
			EditPrecio.Text = Linea.Precio.ToString();

			CheckImpuestosIncluidos.Checked = Linea.ImpuestosIncluidos;

			labelPorcentajeDescuento1.Text = TPorcentajeManager.AsPorcentajeString(Linea.PorcentajeDescuento1);

			EditDescuento.Text = Linea.PorcentajeDescuento2.ToString();

			ComboImpuesto.SelectedIndex = Impuestos.GetIndex(Linea.ImpuestoID);

			MostrarCalculados();

			AllowCalculate = true;

			this.ActiveControl = EditCodigo;

			TApp.RestoreCursor();
		}

		private void MostrarCalculados()
		{
			LabelImporteInicial.Text = TMonedaManager.AsMonedaString(Linea.ImporteInicial);
			LabelImporteDescuento.Text = TMonedaManager.AsMonedaString(Linea.GetImporteDescuento());
			LabelBaseImponible.Text = TMonedaManager.AsMonedaString(Linea.BaseImponible);
			LabelPorcentajeImpuesto.Text = TPorcentajeManager.AsPorcentajeString(Linea.PorcentajeImpuesto);
			LabelImporteImpuesto.Text = TMonedaManager.AsMonedaString(Linea.ImporteImpuesto);
			LabelPorcentajeRecargo.Text = TPorcentajeManager.AsPorcentajeString(Linea.PorcentajeRecargo);
			LabelImporteRecargo.Text = TMonedaManager.AsMonedaString(Linea.ImporteRecargo);
			LabelImporteTotal.Text = TMonedaManager.AsMonedaString(Linea.ImporteTotal);
		}

		private void MostrarArticulo()
		{
			EditCodigo.Text = Linea.ArticuloCodigo;
			EditArticulo.Text = Linea.ArticuloDescripcion;
		}

		private void Calculate()
		{
			if (AllowCalculate)
			{
				// The combo index maps straight to a position in Impuestos, because the combo
				// items were built from that same list in Init.
				TImpuesto Impuesto = Impuestos.GetItem(ComboImpuesto.SelectedIndex);

				Linea.SetImpuesto(Impuesto);
				Linea.Cantidad = EditCantidad.ToDecimal();
				Linea.Precio = EditPrecio.ToDecimal();
				Linea.ImpuestosIncluidos = CheckImpuestosIncluidos.Checked;
				Linea.PorcentajeDescuento2 = EditDescuento.ToDecimal();

				Linea.Calculate();

				MostrarCalculados();
			}
		}

		#endregion
		
		#region Eventos

		private void EditCodigo_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Return:
					string Codigo = EditCodigo.ToString();
					SetArticulo(new TArticulo(Codigo));
					break;
			}
		}

		private void EditArticulo_Click(object sender, EventArgs e)
		{
			TArticulo Articulo = TCommands.SelectArticulo();
			if (Articulo != null)
			{
				SetArticulo(Articulo);
			}
		}

		private void SetArticulo(TArticulo Articulo)
		{
			Linea.SetArticulo(Articulo);
			MostrarArticulo();

			// When the code matches no article (ID 0), the description the user typed is left
			// untouched.
			if (Linea.ArticuloID != 0)
			{
				MostrarDescripcion();
			}
		}

		private void MostrarDescripcion()
		{
			EditDescripcion.Text = Linea.ArticuloDescripcion;
		}

		#endregion

		#region Validaciones

		private bool ValidarDatos()
		{
			Linea.Descripcion = EditDescripcion.ToString();

			string Error = "";

			if (Linea.Descripcion == "")
			{
				Error += "Falta la descripción\n";
			}

			// Cantidad is not re-read here; it holds the value Calculate last copied from
			// EditCantidad.
			if (Linea.Cantidad == decimal.Zero)
			{
				Error += "Falta la cantidad\n";
			}

			if (Error != "")
			{
				MessageBox.Show(Error, "Error de validación");
			}

			return Error == "";
		}

		#endregion

		#region Save

		protected override void Aceptar()
		{
			TApp.SetWaitCursor();

			if (ValidarDatos())
			{
				// The transaction returns an empty string on success; any other text is the error
				// shown to the user.
				string Result = Linea.Database.ExecuteTransaction(new Action(Execute));

				if (Result == "")
				{
					DialogResult = DialogResult.OK;
				}
				else
				{
					MessageBox.Show(Result, "Error");
				}
			}

			TApp.RestoreCursor();
		}

		private void Execute()
		{
			Linea.Save();

			new TArticulo(Linea.ArticuloID).UpdateStock();
			// If the line moved from article 5 to article 8, both stocks are recomputed and both
			// get an ArticuloModificado message. A new line starts with ID 0, so nothing extra is
			// done.
			if (ArticuloIDAnterior != 0 && ArticuloIDAnterior != Linea.ArticuloID)
			{
				new TArticulo(ArticuloIDAnterior).UpdateStock();
			}
			new TAlbaranIn(Linea.AlbaranID).UpdateCabecera();

			TCommands.SendMessage(new TMessage(TMessageType.AlbaranInModificado, Linea.AlbaranID));
			TCommands.SendMessage(new TMessage(TMessageType.ArticuloModificado, Linea.ArticuloID));
			if (ArticuloIDAnterior != 0 && ArticuloIDAnterior != Linea.ArticuloID)
			{
				TCommands.SendMessage(new TMessage(TMessageType.ArticuloModificado, ArticuloIDAnterior));
			}
		}

		private void CalculateChanged(object sender, EventArgs e)
		{
			Calculate();
		}

		#endregion
	}
}
