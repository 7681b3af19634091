/*
 * Names three values, Left, Center and Right, numbered zero to two.
 */
namespace fentaNix
{
  public enum TDocumentTextHAlignment : int
  {
    Left,
    Center,
    Right
  }
}
