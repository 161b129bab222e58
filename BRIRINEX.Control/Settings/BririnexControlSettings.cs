/*
 * Carries the eleven values that BririnexControl reads and writes: frequencies, analyzer selector
 * settings, the signal strength unit, the antenna factor and the noise blanker flag.
 */
using BRIRINEX.Common.ValueTypes;
using BRIRINEX.Control.SelectorValues;

namespace BRIRINEX.Control.Settings
{
    /// <summary>
    /// Plain value holder for control settings. Being a struct, a copy taken as the struct is
    /// detached from the original, while a boxed copy held through IBririnexControlSettings is
    /// shared by everyone holding that reference.
    /// </summary>
    public struct BririnexControlSettings : IBririnexControlSettings
    {
        public FrequencyValue CenterFrequency { get; set; }
        public FrequencyValue TransceiverFrequency { get; set; }
        /// <summary>
        /// BririnexControl fills the filter bandwidth edges only from analyzer packet headers; no
        /// command sends them to the device.
        /// </summary>
        public FrequencyValue FilterBandwidthLow { get; set; }
        public FrequencyValue FilterBandwidthHigh { get; set; }
        public AnalyzerScanWidth ScanWidth { get; set; }
        public AnalyzerRefLevel RefLevel { get; set; }
        public AnalyzerLevelRange LevelRange { get; set; }
        /// <summary>
        /// SignalStrengthUnit and AntennaFactor stay on the host side; BririnexControl only uses
        /// them in data conversion.
        /// </summary>
        public AnalyzerSignalStrength SignalStrengthUnit { get; set; }
        public AnalyzerExponentialAverage ExponentialAverage { get; set; }
        public float AntennaFactor { get; set; }
        public bool NoiseBlankerEnabled { get; set; }

        /// <summary>
        /// Parameters follow a different order than the properties: the filter bandwidths come
        /// after exponentialAverage. Arguments passed by position must follow this list, not the
        /// declaration order above.
        /// </summary>
        public BririnexControlSettings(
            FrequencyValue centerFrequency, 
            FrequencyValue transceiverFrequency,
            AnalyzerScanWidth scanWidth,
            AnalyzerRefLevel refLevel,
            AnalyzerLevelRange levelRange,
            AnalyzerSignalStrength signalStrengthUnit,
            AnalyzerExponentialAverage exponentialAverage,
            FrequencyValue filterBandwidthLow,
            FrequencyValue filterBandwidthHigh,
            float antennaFactor,
            bool noiseBlankerEnabled)
        {
            CenterFrequency = centerFrequency;
            TransceiverFrequency = transceiverFrequency;
            ScanWidth = scanWidth;
            RefLevel = refLevel;
            LevelRange = levelRange;
            SignalStrengthUnit = signalStrengthUnit;
            ExponentialAverage = exponentialAverage;
            FilterBandwidthLow = filterBandwidthLow;
            FilterBandwidthHigh = filterBandwidthHigh;
            AntennaFactor = antennaFactor;
            NoiseBlankerEnabled = noiseBlankerEnabled;
        }
    }
}
