/*
 * One tax row of the breakdown: the tax type plus four running totals that GetDesglose adds lines
 * into.
 */
namespace fentaNix
{
    class TFacturaOutImpuestoDesgloseItem
    {
        /// <summary>
        /// Tipo de Impuesto aplicable a una Linea de Tipo Descripcion
        /// </summary>
        public TImpuesto TipoImpuesto { get; set; } = new TImpuesto();
        public TFacturaOutImpuestoDesgloseItem()
        {
            Init();
        }
        /// <summary>
        /// Resets the tax type and zeroes the totals; the constructor calls it, so the += sums
        /// start at 0.
        /// </summary>
        public void Init()
        {
            TipoImpuesto.Init();
            BaseImponible = 0;
            ImporteImpuesto = 0;
            ImporteRecargo = 0;
            ImporteTotal = 0;
        }
        public decimal BaseImponible { get; set; }
        public decimal ImporteImpuesto { get; set; }
        public decimal ImporteRecargo { get; set; }
        public decimal ImporteTotal { get; set; }
    }
}
