using System.Collections.Generic;

namespace fentaNix
{
    /// <summary>
    /// Representa (o puede representar) una lista de parámetros.
    /// </summary>
    internal sealed class TParametroList : List<TParametro>
    {
        /// <summary>
        /// Constructor por defecto.
        /// </summary>
        public TParametroList()
        {
            
        }
    }
}
