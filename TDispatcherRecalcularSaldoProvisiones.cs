namespace fentaNix
{
    /// <summary>
    /// Recalculates every customer's provision balance from its provisions and the amounts
    /// applied to its invoices.
    /// </summary>
    internal class TDispatcherRecalcularSaldoProvisiones : TDispatcherRecalculo
    {
        public TDispatcherRecalcularSaldoProvisiones()
            : base("Recalculando saldo de provisiones", "... Espere mientras se recalcula el saldo de provisiones ...",
                "El saldo de provisiones se ha recalculado")
        {
        }

        protected override void Execute()
        {
            TClienteList clientes = new TClienteList();
            clientes.SelectAll();
            foreach (TCliente cliente in clientes)
            {
                cliente.UpdateSaldoProvisiones();
            }
        }
    }
}
