/*
 * Turns the stored application Settings into the objects the program starts from: control settings
 * for the device, connection settings and diagram colors. Each Get method builds a new object on
 * every call from the Settings instance passed to the constructor, so changes made to that
 * instance show up in the next call.
 */
using BRIRINEX.Common.Connection;
using BRIRINEX.Common.ValueTypes;
using BRIRINEX.Control.Settings;
using BRIRINEX.SpectrumAnalyzer.DiagramController;
using BRIRINEX.SpectrumAnalyzer.Properties;

namespace BRIRINEX.SpectrumAnalyzer.Utility
{
    internal class SettingsFactory
    {
        private readonly Settings _applicationSettings;

        public SettingsFactory(Settings applicationSettings)
        {
            _applicationSettings = applicationSettings;
        }

        /// <summary>
        /// Parses the four frequency strings written by SaveSettingsTo back into FrequencyValue.
        /// The other fields are copied across unchanged.
        /// </summary>
        public IBririnexControlSettings GetControlSettings()
        {
            return new BririnexControlSettings
            {
                CenterFrequency = FrequencyValue.Parse(_applicationSettings.CenterFrequency),
                TransceiverFrequency = FrequencyValue.Parse(_applicationSettings.TransceiverFrequency),
                FilterBandwidthLow = FrequencyValue.Parse(_applicationSettings.FilterBandwidthLow),
                FilterBandwidthHigh = FrequencyValue.Parse(_applicationSettings.FilterBandwidthHigh),
                ScanWidth = _applicationSettings.ScanWidth,
                RefLevel = _applicationSettings.RefLevel,
                LevelRange = _applicationSettings.LevelRange,
                SignalStrengthUnit = _applicationSettings.SignalStrengthUnit,
                ExponentialAverage = _applicationSettings.ExponentialAverage,
                AntennaFactor = _applicationSettings.AntennaFactor,
                NoiseBlankerEnabled = _applicationSettings.NoiseBlankerEnabled
            };
        }

        public IConnectionSettings GetConnectionSettings()
        {
            // Takes nothing from the application Settings. The connection is a new
            // UsbConnectionSettings left in its default state.
            var connectionSettings = new UsbConnectionSettings();
            return connectionSettings;
        }

        public DiagramColorSettings GetDiagramColorSettings()
        {
            // Delegates to the color factory, which loads the nine diagram colors from the same
            // Settings.
            return DiagramColorSettings.FromApplicationSettings(_applicationSettings);
        }
    }
}
