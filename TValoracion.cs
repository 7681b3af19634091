/*
 * Computes the amounts of one priced line from quantity, unit price, two discount percentages, a
 * tax percentage and a surcharge percentage. Callers set the input fields and then call Calculate,
 * which overwrites every derived field, while Init zeroes inputs and outputs alike. When
 * ImpuestosIncluidos is set, Precio is taken as gross and the taxes are removed first.
 * Intermediate amounts pass through TApp.Rounded before later steps use them.
 */
using System;

namespace fentaNix
{
	internal class TValoracion
	{
		public decimal Cantidad;

		public decimal Precio;

		public bool ImpuestosIncluidos;

		public decimal PVP;

		public decimal ImporteInicial;

		public decimal PorcentajeDescuento1;

		public decimal ImporteDescuento1;

		public decimal PorcentajeDescuento2;

		public decimal ImporteDescuento2;

		public decimal BaseImponible;

		public decimal PorcentajeImpuesto;

		public decimal PorcentajeRecargo;

		public decimal ImporteImpuesto;

		public decimal ImporteRecargo;

		public decimal ImporteTotal;

		public TValoracion()
		{
			this.Init();
		}

		/// <summary>
		/// Zeroes the derived fields first, so repeated calls depend only on the current inputs.
		/// </summary>
		public void Calculate()
		{
			this.PVP = new decimal(0);
			this.ImporteInicial = new decimal(0);
			this.ImporteDescuento1 = new decimal(0);
			this.ImporteDescuento2 = new decimal(0);
			this.BaseImponible = new decimal(0);
			this.ImporteImpuesto = new decimal(0);
			this.ImporteRecargo = new decimal(0);
			this.ImporteTotal = new decimal(0);
			this.ImporteInicial = this.Cantidad * this.Precio;
			this.ImporteInicial = TApp.Rounded(this.ImporteInicial);
			this.PVP = this.Precio;
			// Example: Cantidad 1, Precio 121, PorcentajeImpuesto 21 and no surcharge give one =
			// 1.21, ImporteInicial 100 and PVP 100, then BaseImponible 100, ImporteImpuesto 21 and
			// ImporteTotal 121.
			if (this.ImpuestosIncluidos)
			{
				decimal num = this.PorcentajeImpuesto + this.PorcentajeRecargo;
				decimal one = Decimal.One + num / new decimal(100);
				// one is zero only when the two percentages sum to -100; the division is then
				// skipped and ImporteInicial stays gross.
				if (one != new decimal(0))
				{
					this.ImporteInicial = this.ImporteInicial / one;
					this.ImporteInicial = TApp.Rounded(this.ImporteInicial);
				}
				// PVP becomes the net unit price, and a zero quantity gives zero instead of
				// dividing by it.
				this.PVP = (this.Cantidad == new decimal(0) ? new decimal(0) : this.ImporteInicial / this.Cantidad);
				this.PVP = TApp.Rounded(this.PVP);
			}
			// Both discounts are taken from ImporteInicial, not one after the other: 10 and 5
			// percent on 100 give 10 plus 5, not 10 plus 4.5.
			if (this.PorcentajeDescuento1 != new decimal(0))
			{
				this.ImporteDescuento1 = this.ImporteInicial * this.PorcentajeDescuento1 / new decimal(100);
				this.ImporteDescuento1 = TApp.Rounded(this.ImporteDescuento1);
			}
			if (this.PorcentajeDescuento2 != new decimal(0))
			{
				this.ImporteDescuento2 = this.ImporteInicial * this.PorcentajeDescuento2 / new decimal(100);
				this.ImporteDescuento2 = TApp.Rounded(this.ImporteDescuento2);
			}
			this.BaseImponible = this.ImporteInicial - this.GetImporteDescuento();
			this.ImporteImpuesto = this.BaseImponible * this.PorcentajeImpuesto / new decimal(100);
			this.ImporteImpuesto = TApp.Rounded(this.ImporteImpuesto);
			this.ImporteRecargo = this.BaseImponible * this.PorcentajeRecargo / new decimal(100);
			this.ImporteRecargo = TApp.Rounded(this.ImporteRecargo);
			this.ImporteTotal = this.BaseImponible + this.ImporteImpuesto + this.ImporteRecargo;
			// With taxes included and no discount, any rounding gap between the unrounded gross
			// Cantidad * Precio and ImporteTotal is added to ImporteImpuesto, so the total equals
			// the gross amount exactly.
			if (this.GetPorcentajeDescuento() == new decimal(0) && this.ImpuestosIncluidos)
			{
				decimal num1 = this.Cantidad * this.Precio;
				if (num1 != this.ImporteTotal)
				{
					decimal importeTotal = num1 - this.ImporteTotal;
					this.ImporteImpuesto = this.ImporteImpuesto + importeTotal;
					this.ImporteTotal = this.ImporteTotal + importeTotal;
				}
			}
		}

		public decimal GetImporteDescuento()
		{
			return this.ImporteDescuento1 + this.ImporteDescuento2;
		}

		public decimal GetImporteImpuestos()
		{
			return this.ImporteImpuesto + this.ImporteRecargo;
		}

		public decimal GetPorcentajeDescuento()
		{
			return this.PorcentajeDescuento1 + this.PorcentajeDescuento2;
		}

		public void Init()
		{
			this.Cantidad = new decimal(0);
			this.Precio = new decimal(0);
			this.ImpuestosIncluidos = false;
			this.PVP = new decimal(0);
			this.ImporteInicial = new decimal(0);
			this.PorcentajeDescuento1 = new decimal(0);
			this.ImporteDescuento1 = new decimal(0);
			this.PorcentajeDescuento2 = new decimal(0);
			this.ImporteDescuento2 = new decimal(0);
			this.BaseImponible = new decimal(0);
			this.PorcentajeImpuesto = new decimal(0);
			this.PorcentajeRecargo = new decimal(0);
			this.ImporteImpuesto = new decimal(0);
			this.ImporteRecargo = new decimal(0);
			this.ImporteTotal = new decimal(0);
		}
	}
}
