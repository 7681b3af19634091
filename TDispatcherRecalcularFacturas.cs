namespace fentaNix
{
    /// <summary>
    /// Recalculates every customer invoice: the lines, the header totals from the lines, and
    /// the amount collected from the collections.
    /// </summary>
    internal class TDispatcherRecalcularFacturas : TDispatcherRecalculo
    {
        public TDispatcherRecalcularFacturas()
            : base("Recalculando facturas", "... Espere mientras se recalculan las facturas ...",
                "Las facturas se han recalculado")
        {
        }

        protected override void Execute()
        {
            TFacturaOutCabeceraList cabeceras = new TFacturaOutCabeceraList();
            cabeceras.Select();
            foreach (TFacturaOutCabecera cabecera in cabeceras)
            {
                TFacturaOut factura = new TFacturaOut(cabecera.ID);
                factura.Update();
                factura.Cabecera.UpdateImporteCobrado();
            }
        }
    }
}
