/*
 * Turns DateTime values into database parameter values, giving DBNull when the date lies outside
 * what the target accepts.
 */
using System;

namespace fentaNix {
    /*
     * Clase para gestionar estructuras fecha
     */
   static class TDateManager {
      /// <summary>
      /// Bounds of the SQL Server datetime type. MAX is midnight, so 9999-12-31 14:00 gives DBNull,
      /// as does 1700-01-01.
      /// </summary>
      private static DateTime MIN = new DateTime(1753,1,1);
      private static DateTime MAX = new DateTime(9999,12,31);
      public static object AsSQLServerValue (this DateTime value) {
         object resultado = DBNull.Value;

         if (value.IsSQLServerValue()) {
            resultado = value;
         }
         return resultado;
      }

      public static object AsFirebirdValue(this DateTime value) {
         object resultado = DBNull.Value;

         // The first test always holds, so only DateTime.MaxValue itself becomes DBNull.
         if (value >= DateTime.MinValue && value < DateTime.MaxValue) {
            resultado = value;
         }
         return resultado;
      }

      private static bool IsSQLServerValue (this DateTime value) {
         return value >= MIN && value <= MAX;
      }
   }
}
