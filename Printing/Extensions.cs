/*
 * Converts between millimetres and hundredths of an inch, the unit the printing classes draw in,
 * by multiplying or dividing by a single factor.
 */
using System;

namespace fentaNix.Printing {
    static class Extensions {
        /// <summary>
        /// One millimetre is about 3.937 hundredths of an inch, so 210 mm becomes 826.77.
        /// </summary>
        private const Single MM_TO_INCH_FACTOR = 3.937f;

        public static Single MilimetersToHundredthOfAnInch( this Int32 value ) {
            return value * MM_TO_INCH_FACTOR;
        }
        public static Single MilimetersToHundredthOfAnInch( this Single value ) {
            return value * MM_TO_INCH_FACTOR;
        }
        public static Single HundredthOfAnInchToMilimeters( this Int32 value ) {
            return value / MM_TO_INCH_FACTOR;
        }
        public static Single HundredthOfAnInchToMilimeters( this Single value ) {
            return value / MM_TO_INCH_FACTOR;
        }
    }
}
