/*
 * Turns raw analyzer bytes into signal levels, one double per byte, using the control's current
 * ref level, level range, unit and antenna factor.
 */
using BRIRINEX.Control.SelectorValues;

namespace BRIRINEX.Control.Converter
{
    public static class AnalyzerDataConverter     
    {
        public static double[] ApplyControlSettings(byte[] data, IBririnexControl control)
        {
            var refValue = AnalyzerRefLevelValueConverter.GetValue(control.RefLevel);
            var rangeValue = AnalyzerLevelRangeValueConverter.GetValue(control.LevelRange);
            var offsetValue = refValue - rangeValue;
            var scaleValue = (double) (rangeValue/250f);

            var convertedData = new double[data.Length];

            for (int i = 0; i < data.Length; i++)
            {
                // Example with ref -20 and range 80: offset is -100 and scale is 0.32, so byte 4
                // gives -100 and byte 254 gives -20; the unit correction is then added.
                convertedData[i] = offsetValue + ((data[i] - 4d)*scaleValue);
                convertedData[i] = control.SignalStrengthUnit.ApplySignalCorrection(convertedData[i], control.AntennaFactor);
            }

            return convertedData;
        }
    }
}
