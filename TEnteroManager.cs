/*
 * Formats integers with group separators, so 1234567 gives 1,234,567 and -5 gives -5, while zero
 * gives an empty string.
 */
namespace fentaNix {
   /*
   ******************************************************************************
   * TEnteroManager
   ******************************************************************************
   */
   static class TEnteroManager {
      private const string FORMATO = "#,###;;#";

      public static string AsEnteroString (this int value) {
         return value.ToString(FORMATO);
      }
   }
}
