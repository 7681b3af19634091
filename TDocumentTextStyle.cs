/*
 * Names four values, Regular, Bold, Italic and BoldItalic, numbered from zero.
 */
namespace fentaNix
{
  public enum TDocumentTextStyle : int
  {
    Regular,
    Bold,
    Italic,
    BoldItalic
  }
}
