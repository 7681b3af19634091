namespace fentaNix {
   /*
   ******************************************************************************
   * TPorcentajeManager
   ******************************************************************************
   */
   static class TPorcentajeManager {
      /// <summary>
      /// Up to two decimals and the percent sign. Example: 21 gives "21 %", 1.75 gives "1.75 %".
      /// </summary>
      private const string FORMATO = "#,##0.##";

      public static string AsPorcentajeString (decimal value) {
         return value.ToString(FORMATO) + " %";
      }
   }
}
