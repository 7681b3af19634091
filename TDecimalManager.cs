/*
 * Formats decimals with group separators. FORMATO1 always shows two decimals (1234.5 gives
 * 1,234.50), while FORMATO2 shows up to two (1,234.5). Zero, or a value that rounds to zero,
 * prints as an empty string.
 */
using System;

namespace fentaNix {
    /*
     * Clase para gestionar estructuras decimales
     */
    public static class TDecimalManager {
        private const String FORMATO1 = "#,##0.00;;#";
        private const String FORMATO2 = "#,##0.##;;#";

        public static String AsDecimalString1(this Decimal value) {
            return value.ToString(FORMATO1);
        }

        public static String AsDecimalString2 (this Decimal value) {
            return value.ToString(FORMATO2);
        }
    }
}
