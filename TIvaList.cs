using System.Collections.Generic;

namespace fentaNix
{
  // IVAS es la lista de posibles IVA's aplicables, con sus posibles recargos de equivalencia
  // strings incluidos. Es un pequeño caché de los datos de los IVA's. Para ser usada en los Combo's, por ejemplo.
  internal class TIvaList: List<TIva>
  {
    public TIvaList() : base()
    {
    }

    /// <summary>
    /// Rebuilds the list with ids 0 to 3 in that order, so after this call each entry's position
    /// equals its ID.
    /// </summary>
    public void SelectAll(bool aplicar_recargo= false)
    {
      Clear();
      Add(new TIva(0, aplicar_recargo)); // IVA_GENERAL
      Add(new TIva(1, aplicar_recargo)); // IVA_REDUCIDO
      Add(new TIva(2, aplicar_recargo)); // IVA_SUPERREDUCIDO
      Add(new TIva(3, aplicar_recargo)); // IVA_EXENTO
    }

    /// <summary>
    /// One text per entry in list order, ready to fill a combo.
    /// </summary>
    public string [] GetStringArray()
    {
      string [] _args= new string [Count];

      int i= 0;
      foreach (TIva _iva in this)
      {
        _args[i]= _iva.ToString();
        i++;
      }

      return _args;
    }

    /// <summary>
    /// Matches by ID instead of by object. An id of -1 matches only entries built from an unknown
    /// id.
    /// </summary>
    public bool Contains(int iva_id)
    {
      bool _result= false;

      foreach (TIva _iva in this)
      {
        if (_iva.ID == iva_id)
        {
          _result = true;
          break;
        }
      }

      return _result;
    }
  }
}
