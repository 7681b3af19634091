namespace fentaNix
{
    /// <summary>
    /// Confirmation that deletes one invoice line (a line, comment or disbursement) and
    /// recalculates the invoice's totals.
    /// </summary>
    class TBorrarFacturaOutLinea : TBorrarLinea
    {
        TFacturaOutLinea Linea = new TFacturaOutLinea();

        public TBorrarFacturaOutLinea(int id)
            : base(id)
        {
        }

        protected override void Seleccionar(int id)
        {
            Linea.Select(id);
            Mostrar(Linea.Descripcion, Linea.ImporteTotal);
        }

        protected override void Execute()
        {
            Linea.Delete();
            // The header totals are summed again from the lines that are left.
            new TFacturaOut(Linea.FacturaID).UpdateCabecera();
            TCommands.SendMessage(new TMessage(TMessageType.FacturaOutModificada, Linea.FacturaID));
        }
    }
}
