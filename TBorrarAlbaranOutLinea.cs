namespace fentaNix
{
    /// <summary>
    /// Confirmation that deletes one delivery-note line, then recalculates the note's totals
    /// and the article's stock.
    /// </summary>
    class TBorrarAlbaranOutLinea : TBorrarLinea
    {
        TAlbaranOutLinea Linea = new TAlbaranOutLinea();

        public TBorrarAlbaranOutLinea(int id)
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
            // The line no longer counts as a sale, so the article's stock is recomputed, and the
            // header totals are summed again from the lines that are left.
            new TArticulo(Linea.ArticuloID).UpdateStock();
            new TAlbaranOut(Linea.AlbaranID).UpdateCabecera();
            TCommands.SendMessage(new TMessage(TMessageType.AlbaranOutModificado, Linea.AlbaranID));
            TCommands.SendMessage(new TMessage(TMessageType.ArticuloModificado, Linea.ArticuloID));
        }
    }
}
