/*
 * Names four values, UNDEFINED, TRYING, OPEN and CLOSED, numbered from zero.
 */
namespace fentaNix
{
  public enum TDatabaseState : int
  {
    UNDEFINED,
    TRYING,
    OPEN,
    CLOSED
  }
}
