namespace fentaNix
{
    /// <summary>
    /// One e-mail address offered by TBuscarDestinatario, with the name of the customer or contact
    /// it belongs to.
    /// </summary>
    internal class TDestinatario
    {
        public TDestinatario(string nombre, string email)
        {
            Nombre = nombre;
            EMail = email;
        }

        public string Nombre { get; private set; }

        public string EMail { get; private set; }

        /// <summary>
        /// Case-insensitive substring match on the name and the address. An empty filter matches
        /// everything.
        /// </summary>
        public bool Contains(string value)
        {
            string s = value.ToUpper();
            return Nombre.ToUpper().Contains(s) || EMail.ToUpper().Contains(s);
        }
    }
}
