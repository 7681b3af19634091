using System.Collections.Generic;

namespace fentaNix
{
  // Tabla referenciada por este tipo de datos: 'VENCIMIENTOS T15'

  internal partial class TVencimientoList: List<TVencimiento>
  {
    /// <summary>
    /// Defaults to TApp.DB. Set it before any SelectAll to read elsewhere, because every loaded row
    /// inherits it.
    /// </summary>
    public TFbDataBase Database { get; set; }= TApp.DB;

    public TVencimientoList() : base()
    {
    }
  }
}
