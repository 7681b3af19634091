/*
 * Validate passes 0, 1 and 2 through unchanged and turns any other value into 0.
 */
namespace fentaNix
{
  // Recargo de Equivalencia.
  static class TRecargoEquivalencia
  {
    public static int Validate(int value)
    {
      int result;
      switch(value)
      {
        case 0:
        case 1:
        case 2:
          result = value;
          break;
        default:
          result = 0;
          break;
      }
      return result;
    }
  }
}
