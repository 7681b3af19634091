/*
 * Groups an invoice's lines by tax ID and sums each group's base, tax, surcharge and total, giving
 * one list entry per tax ID.
 */
namespace fentaNix
{
    class TFacturaOutImpuestoDesglose
    {
        private const int TipoDescripcion = 1;

        public TFacturaOutImpuestoDesglose()
        {
        }
        public TFacturaOutImpuestoDesgloseItemList GetDesglose(TFacturaOut factura)
        {
            TFacturaOutImpuestoDesgloseItemList desglose
                = new TFacturaOutImpuestoDesgloseItemList();

            foreach (TFacturaOutLinea linea in factura.Lineas)
            {
                // Only lines whose Tipo is 1 count, so an invoice without such lines yields an
                // empty list.
                if (linea.Tipo == TipoDescripcion)
                {
                    TFacturaOutImpuestoDesgloseItem item = desglose.ExtractItem(linea.ImpuestoID);

                    // A freshly created entry gets the line's tax loaded by ID; an entry found
                    // again already carries it and is reused.
                    if (item.TipoImpuesto.ID != linea.ImpuestoID)
                    { 
                        item.TipoImpuesto = new TImpuesto(linea.ImpuestoID);
                    }
                    item.BaseImponible += linea.BaseImponible;
                    item.ImporteImpuesto += linea.ImporteImpuesto;
                    item.ImporteRecargo += linea.ImporteRecargo;
                    item.ImporteTotal += linea.ImporteTotal;
                }
            }
            return desglose;
        }

    }
}
