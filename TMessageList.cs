using System.Collections.Generic;

namespace fentaNix
{
    /// <summary>
    /// Representa una lista de mensajes que se intercambian entre los objetos del sistema.
    /// </summary>
    internal sealed class TMessageList : List<TMessage>
    {
        /// <summary>
        /// Constructor por defecto.
        /// </summary>
        public TMessageList()
        {
            
        }
    }
}
