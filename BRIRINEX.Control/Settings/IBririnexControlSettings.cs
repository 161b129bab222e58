using BRIRINEX.Common.ValueTypes;
using BRIRINEX.Control.SelectorValues;

namespace BRIRINEX.Control.Settings
{
	/// <summary>
	/// Represents all settings for BRIRINEX.
	/// </summary>
	public interface IBririnexControlSettings
	{
		#region analyzer mode
		/// <summary>
		/// Frequency in MHz.
		/// </summary>
		FrequencyValue CenterFrequency { get; set; }

		/// <summary>
		/// Frequency in MHz.
		/// </summary>
		FrequencyValue TransceiverFrequency { get; set; }

		/// <summary>
		/// Frequency in MHz.
		/// </summary>
		FrequencyValue FilterBandwidthLow { get; set; }

		/// <summary>
		/// Frequency in MHz.
		/// </summary>
		FrequencyValue FilterBandwidthHigh { get; set; }

		/// <summary>
		/// The scan width in MHz.
		/// </summary>
		AnalyzerScanWidth ScanWidth { get; set; }

		/// <summary>
		/// The reference level in dBm.
		/// </summary>
		AnalyzerRefLevel RefLevel { get; set; }

		/// <summary>
		/// The level range in dB.
		/// </summary>
		AnalyzerLevelRange LevelRange { get; set; }

		/// <summary>
		/// The unit of the signal strength.
		/// </summary>
		AnalyzerSignalStrength SignalStrengthUnit { get; set; }

		/// <summary>
		/// The exponential average (to calm the overall view).
		/// </summary>
		AnalyzerExponentialAverage ExponentialAverage { get; set; }

		/// <summary>
		/// An antenna factor which is used to show the signal strenght in dBuV.
		/// </summary>
		float AntennaFactor { get; set; }

		/// <summary>
		/// Can be used to reduce the noise.
		/// </summary>
		bool NoiseBlankerEnabled { get; set; }
		#endregion
	}
}
