namespace fentaNix {
   /*
   ******************************************************************************
   * TMonedaManager
   ******************************************************************************
   */
   static class TMonedaManager {
      /// <summary>
      /// Two decimals and the euro sign. Example: 1234.5 gives "1,234.50 €" (the separators
      /// follow the current culture).
      /// </summary>
      private const string FORMATO = "#,##0.00";

      public static string AsMonedaString (decimal value) {
         return value.ToString(FORMATO) + " €";
      }
   }
}
