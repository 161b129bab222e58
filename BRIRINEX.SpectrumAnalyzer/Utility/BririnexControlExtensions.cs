/*
 * Copies the current state of an IBririnexControl into the application Settings. It is the reverse
 * of SettingsFactory.GetControlSettings.
 */
using BRIRINEX.Control;
using BRIRINEX.SpectrumAnalyzer.Properties;

namespace BRIRINEX.SpectrumAnalyzer.Utility
{
    public static class BririnexControlExtensions
    {
        /// <summary>
        /// The four frequency values are stored as strings via ToString, and SettingsFactory reads
        /// them back with FrequencyValue.Parse, so that string form has to round-trip. The
        /// remaining values are assigned as they are, and the noise blanker flag comes from
        /// IsNoiseBlankerEnabled. Nothing is written to disk here.
        /// </summary>
        internal static void SaveSettingsTo(this IBririnexControl control, Settings applicationSettings)
        {
            applicationSettings.CenterFrequency = control.CenterFrequency.ToString();
            applicationSettings.TransceiverFrequency = control.TransceiverFrequency.ToString();
            applicationSettings.FilterBandwidthLow = control.FilterBandwidthLow.ToString();
            applicationSettings.FilterBandwidthHigh = control.FilterBandwidthHigh.ToString();
            applicationSettings.ScanWidth = control.ScanWidth;
            applicationSettings.RefLevel = control.RefLevel;
            applicationSettings.LevelRange = control.LevelRange;
            applicationSettings.SignalStrengthUnit = control.SignalStrengthUnit;
            applicationSettings.ExponentialAverage = control.ExponentialAverage;
            applicationSettings.AntennaFactor = control.AntennaFactor;
            applicationSettings.NoiseBlankerEnabled = control.IsNoiseBlankerEnabled;
        }
    }
}
