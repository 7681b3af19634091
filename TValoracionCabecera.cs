/*
 * Holds five decimal amounts, ImporteDescuento, BaseImponible, ImporteIva, ImporteRecargo and
 * ImporteTotal, which the constructor and Inicializar set to zero.
 */
namespace fentaNix
{
	internal class TValoracionCabecera
	{
		public decimal ImporteDescuento
		{
			get;
			set;
		}

		public decimal BaseImponible
		{
			get;
			set;
		}

		public decimal ImporteIva
		{
			get;
			set;
		}

		public decimal ImporteRecargo
		{
			get;
			set;
		}

		public decimal ImporteTotal
		{
			get;
			set;
		}

		public TValoracionCabecera()
		{
			this.Inicializar();
		}

		public void Inicializar()
		{
			this.ImporteDescuento = System.Decimal.Zero;
			this.BaseImponible = System.Decimal.Zero;
			this.ImporteIva = System.Decimal.Zero;
			this.ImporteRecargo = System.Decimal.Zero;
			this.ImporteTotal = System.Decimal.Zero;
		}

		/// <summary>
		/// Copies the five amounts one by one from value, so later changes to value do not affect
		/// this object; a null value throws NullReferenceException.
		/// </summary>
		public void LoadFrom(TValoracionCabecera value)
		{
			this.ImporteDescuento = value.ImporteDescuento;
			this.BaseImponible = value.BaseImponible;
			this.ImporteIva = value.ImporteIva;
			this.ImporteRecargo = value.ImporteRecargo;
			this.ImporteTotal = value.ImporteTotal;
		}
	}
}
