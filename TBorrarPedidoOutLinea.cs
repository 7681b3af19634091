namespace fentaNix
{
    /// <summary>
    /// Confirmation that deletes one order line and recalculates the order's totals.
    /// </summary>
    class TBorrarPedidoOutLinea : TBorrarLinea
    {
        TPedidoOutLinea Linea = new TPedidoOutLinea();

        public TBorrarPedidoOutLinea(int id)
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
            new TPedidoOut(Linea.PedidoID).UpdateCabecera();
            TCommands.SendMessage(new TMessage(TMessageType.PedidoOutModificado, Linea.PedidoID));
        }
    }
}
