using System;
using System.Windows;

using System.Drawing.Printing;
using System.Windows.Forms;


namespace fentaNix
{
    /// <summary>
    /// Static TPrinting extension for position and size conversions
    /// </summary>
    internal static class TPrintingExtensions
    {
        #region Constants
        /// <summary>
        /// Milimeters to hundredth of an inch conversion factor
        /// </summary>
        const float MM_TO_INCH_FACTOR = 3.937008f;
        /// <summary>
        /// Milimeters to points conversion factor
        /// </summary>
        const float MM_TO_POINTS_FACTOR = 0.352778f;
        #endregion
        #region From MILIMETERS to 'Hundredth of an Inch'
        /// <summary>
        /// Convert milimeters to Hundredth of an Inch
        /// </summary>
        /// <param name="value">Milimeters value</param>
        /// <returns>Hundredth of an Inch value</returns>
        public static float MilimetersToHundredthOfAnInch(this int value)
        {
            // 3.937008 is 100 / 25.4, so 10 mm gives 39.37 hundredths of an inch. The int is
            // promoted to float, so nothing is truncated.
            return value * MM_TO_INCH_FACTOR;
        }
        /// <summary>
        /// Convert milimeters to Hundredth of an Inch
        /// </summary>
        /// <param name="value">Milimeters value</param>
        /// <returns>Hundredth of an Inch value</returns>
        public static float MilimetersToHundredthOfAnInch(this float value)
        {
            return value * MM_TO_INCH_FACTOR;
        }
        #endregion
        #region From 'Hundredth of an Inch' to MILIMETERS
        /// <summary>
        /// Convert Hundredth of an Inch to milimeters
        /// </summary>
        /// <param name="value">Hundredth of an Inch value</param>
        /// <returns>Milimeters value</returns>
        public static float HundredthOfAnInchToMilimeters(this int value)
        {
            // This is the inverse conversion: 100 hundredths give 25.4 mm, using float division
            // with no rounding to whole units.
            return value / MM_TO_INCH_FACTOR;
        }
        /// <summary>
        /// Convert Hundredth of an Inch to milimeters
        /// </summary>
        /// <param name="value">Hundredth of an Inch value</param>
        /// <returns>Milimeters value</returns>
        public static float HundredthOfAnInchToMilimeters(this float value)
        {
            return value / MM_TO_INCH_FACTOR;
        }
        #endregion
        #region Between MILIMETERS and points
        /// <summary>
        /// Convert Milimeters to points
        /// </summary>
        /// <param name="value">Milimeters</param>
        /// <returns>Points</returns>
        public static double MilimetersToPoints(this int value)
        {
			// The factor is millimetres per point (25.4 / 72), so converting to points divides.
			// For example, 10 mm gives about 28.35 points. The result is computed in float and
			// then widened to double.
			return value / MM_TO_POINTS_FACTOR;
        }
        /// <summary>
        /// Convert Milimeters to points
        /// </summary>
        /// <param name="value">Milimeters</param>
        /// <returns>Points</returns>
        public static double MilimetersToPoints(this float value)
        {
			return value / MM_TO_POINTS_FACTOR;
		}
        /// <summary>
        /// This is the double overload. The float constant is widened, so the result carries the
        /// constant's float precision.
        /// </summary>
        public static double MilimetersToPoints(this double value)
        {
            return value / MM_TO_POINTS_FACTOR;
        }
        /// <summary>
        /// Convert Points to milimeters
        /// </summary>
        /// <param name="value">Points</param>
        /// <returns>Milimeters</returns>
        public static float PointsToMilimeters(this float value)
        {
            // Multiplying by millimetres per point gives millimetres: 72 points give about 25.4
            // mm.
            return value * MM_TO_POINTS_FACTOR;
        }
        /// <summary>
        /// Convert Points to milimeters
        /// </summary>
        /// <param name="value">Points</param>
        /// <returns>Milimeters</returns>
        public static float PointsToMilimeters(this double value)
        {
            // The double product is narrowed to float.
            return (float)(value * MM_TO_POINTS_FACTOR);
        }
        /// <summary>
        /// Convert Points to milimeters
        /// </summary>
        /// <param name="value">Points</param>
        /// <returns>Milimeters</returns>
        public static float PointsToMilimeters(this int value)
        {
            return value * MM_TO_POINTS_FACTOR;
        }
		#endregion

	}
}
