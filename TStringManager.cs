namespace fentaNix {
   /*
   ******************************************************************************
   * TStringManager
   ******************************************************************************
   */
   static class TStringManager {
      /// <summary>
      /// The count under a filtered list. Example: 3 and 10 give "Se muestran 3 de 10".
      /// </summary>
      public static string SeMuestran (int mostrados, int total) {
         return "Se muestran " + mostrados + " de " + total;
      }
   }
}
