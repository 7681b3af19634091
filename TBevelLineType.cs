/*
 * Names three values, SIMPLE, DOUBLE and DOTTED, numbered zero to two.
 */
namespace fentaNix
{
  public enum TBevelLineType : int
  {
    SIMPLE,
    DOUBLE,
    DOTTED
  }
}
