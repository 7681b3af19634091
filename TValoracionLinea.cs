namespace fentaNix
{
	/// <summary>
	/// Holds a stock movement line's valuation: quantity, price, percentages and the amounts of
	/// its two bases (1 and 2); Inicializar sets every field to zero.
	/// </summary>
	internal class TValoracionLinea
	{
		public decimal Cantidad { get; set; }
		public decimal Precio { get; set; }
		public decimal PorcentajeDescuento { get; set; }
		public decimal PorcentajeIva { get; set; }
		public decimal PorcentajeRecargo { get; set; }
		public decimal ImporteDescuento1 { get; set; }
		public decimal ImporteDescuento2 { get; set; }
		public decimal BaseImponible1 { get; set; }
		public decimal BaseImponible2 { get; set; }
		public decimal ImporteIva1 { get; set; }
		public decimal ImporteIva2 { get; set; }
		public decimal ImporteRecargo1 { get; set; }
		public decimal ImporteRecargo2 { get; set; }
		public decimal ImporteTotal1 { get; set; }
		public decimal ImporteTotal2 { get; set; }

		public void Inicializar()
		{
			Cantidad = Precio = PorcentajeDescuento = PorcentajeIva = PorcentajeRecargo = 0;
			ImporteDescuento1 = ImporteDescuento2 = BaseImponible1 = BaseImponible2 = 0;
			ImporteIva1 = ImporteIva2 = ImporteRecargo1 = ImporteRecargo2 = 0;
			ImporteTotal1 = ImporteTotal2 = 0;
		}
	}
}
