/*
 * Maps a rate number from 0 to 3 to a description, a Porcentaje and a Recargo, and formats them as
 * display text. The constructor stores the number and the Recargo flag before calling Inicializar,
 * because Inicializar reads both of them. Numbers outside 0 to 3 become -1, with "Desconocido" and
 * zero rates. Validate gives the same -1 result without building an object.
 */
using System;

namespace fentaNix
{
  internal class TIva
  {
    public TIva(int id, bool aplicar_recargo= false)
    {
      this.ID= id;
      this.AplicarRecargo= aplicar_recargo;

      Inicializar();
    }

    public int ID { get; private set; }
    public string Descripcion { get; private set; }
    public bool AplicarRecargo { get; private set; }
    public decimal Porcentaje { get; private set; }
    public decimal Recargo { get; private set; }

    /// <summary>
    /// Fills Descripcion, Porcentaje and Recargo from ID. It is public, so calling it again
    /// recomputes them from the current ID and flag.
    /// </summary>
    public void Inicializar()
    {
      switch (ID)
      {
        case 0: // IVA_GENERAL:
          Descripcion= "General";
          Porcentaje = 21;
          Recargo= 5.2M;
          break;
        case 1: // IVA_REDUCIDO:
          Descripcion= "Reducido";
          Porcentaje= 10;
          Recargo= 1.4M;
          break;
        case 2: // IVA_SUPERREDUCIDO:
          Descripcion = "Superreducido";
          Porcentaje= 4;
          Recargo= 0.5M;
          break;
        case 3: // IVA_EXENTO:
          Descripcion= "Exento";
          Porcentaje= 0;
          Recargo= 0;
          break;
        default:
          // Any unknown number is rewritten to -1, so after construction ID is always 0 to 3 or
          // -1.
          ID= -1;
          Descripcion = "Desconocido";
          Porcentaje= 0;
          Recargo= 0;
          break;
      }

      // The Recargo is zeroed after the switch when the flag is off. For example, TIva(1) ends
      // with Porcentaje 10 and Recargo 0, while TIva(1, true) keeps 1.4.
      if (!AplicarRecargo)
        Recargo = 0;
    }

    public override string ToString()
    {
      string _s= Descripcion;

      if (Porcentaje != 0)
      {
        _s+= String.Format(" ({0}", TPorcentajeManager.AsPorcentajeString(Porcentaje));
      }

      if (AplicarRecargo)
      {
        if (Recargo != 0)
        {
          _s += String.Format(" + {0}", TPorcentajeManager.AsPorcentajeString(Recargo));
        }
      }

      // The closing parenthesis is added only if something was appended. TIva(3) gives just
      // "Exento", and TIva(0, true) gives "General (", the formatted 21, " + ", the formatted 5.2
      // and ")".
      if (_s != Descripcion)
      {
        _s+= ")";
      }

      return _s;
    }

    /// <summary>
    /// Returns the number unchanged if it is 0 to 3, and otherwise -1, the same value the
    /// constructor falls back to.
    /// </summary>
    public static int Validate(int value)
    {
      if (!IsValid(value))
      {
        return -1;
      }

      return value;
    }

    static private bool IsValid(int id)
    {
      bool result;
      switch (id)
      {
        case 0:
        case 1:
        case 2:
        case 3:
          result = true;
          break;
        default:
          result= false;
          break;
      }
      return result;
    }
  }
}
