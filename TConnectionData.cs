/*
 * Holds five connection settings as strings; the constructor sets each one to an empty string, so
 * none of them starts as null.
 */
namespace fentaNix
{
    using System.Runtime.CompilerServices;

    internal class TConnectionData
    {
        public TConnectionData()
        {
            this.Servidor = "";
            this.Puerto = "";
            this.Catalogo = "";
            this.Usuario = "";
            this.Clave = "";
        }

        public string Servidor { get; set; }

        public string Puerto { get; set; }

        public string Catalogo { get; set; }

        public string Usuario { get; set; }

        public string Clave { get; set; }
    }
}
