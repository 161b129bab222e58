/*
 * Adds a fixed 107 to levels for the two µV-based units, and for the per-metre unit the antenna
 * factor as well; any other unit leaves the value unchanged.
 */
namespace BRIRINEX.Control.SelectorValues
{
    public static class AnalyzerSignalStrengthExtensions
    {
        /// <summary>
        /// Shifts a scale value only; unlike ApplySignalCorrection it never adds the antenna
        /// factor.
        /// </summary>
        public static double ApplyScaleCorrection(this AnalyzerSignalStrength signalStrength, double scaleValue)
        {
            if (signalStrength == AnalyzerSignalStrength.DecibelMicroVolts ||
                signalStrength == AnalyzerSignalStrength.DecibelMicroVoltsPerMeter)
            {
                return scaleValue + 107d;
            }

            return scaleValue;
        }

        /// <summary>
        /// Example: -40 in DecibelMicroVoltsPerMeter with an antenna factor of 10 gives -40 + 107 +
        /// 10 = 77; in DecibelMicroVolts it gives 67.
        /// </summary>
        public static double ApplySignalCorrection(this AnalyzerSignalStrength signalStrength, double signalValue,
            float antennaCorrection)
        {
            if (signalStrength == AnalyzerSignalStrength.DecibelMicroVolts)
            {
                return signalValue + 107d;
            }

            if (signalStrength == AnalyzerSignalStrength.DecibelMicroVoltsPerMeter)
            {
                return signalValue + 107d + antennaCorrection;
            }

            return signalValue;
        }
    }
}
