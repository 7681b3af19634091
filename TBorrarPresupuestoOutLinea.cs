namespace fentaNix
{
    /// <summary>
    /// Confirmation that deletes one quote line and recalculates the quote's totals.
    /// </summary>
    class TBorrarPresupuestoOutLinea : TBorrarLinea
    {
        TPresupuestoOutLinea Linea = new TPresupuestoOutLinea();

        public TBorrarPresupuestoOutLinea(int id)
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
            new TPresupuestoOut(Linea.PresupuestoID).UpdateCabecera();
            TCommands.SendMessage(new TMessage(TMessageType.PresupuestoOutModificado, Linea.PresupuestoID));
        }
    }
}
