using BRIRINEX.Common.Observable;
using BRIRINEX.Common.ValueTypes;
using BRIRINEX.Control.SelectorValues;

namespace BRIRINEX.Control
{
	/// <summary>
	/// Represents the control for an BRIRINEX device.
	/// </summary>
	public interface IBririnexControl : IObservableObject
	{
		#region properties
		/// <summary>
		/// An indicator, whether the device is connected.
		/// </summary>
		bool IsConnected { get; }

		/// <summary>
		/// An indicator, whether the analyzer mode is currently running.
		/// </summary>
		bool IsAnalyzerRunning { get; }

		/// <summary>
		/// Frequency in MHz.
		/// </summary>
		FrequencyValue TransceiverFrequency { get; }

		/// <summary>
		/// Frequency in MHz.
		/// </summary>
		FrequencyValue CenterFrequency { get; }

		/// <summary>
		/// The scan width in MHz.
		/// </summary>
		AnalyzerScanWidth ScanWidth { get; }

		/// <summary>
		/// The reference level in dBm.
		/// </summary>
		AnalyzerRefLevel RefLevel { get; }

		/// <summary>
		/// The unit of the signal strength.
		/// </summary>
		AnalyzerSignalStrength SignalStrengthUnit { get; set; }

		/// <summary>
		/// The level range in dB.
		/// </summary>
		AnalyzerLevelRange LevelRange { get; }

		/// <summary>
		/// The exponential average (to calm the overall view).
		/// </summary>
		AnalyzerExponentialAverage ExponentialAverage { get; }

		/// <summary>
		/// Frequency in MHz.
		/// </summary>
		FrequencyValue FilterBandwidthLow { get; }

		/// <summary>
		/// Frequency in MHz.
		/// </summary>
		FrequencyValue FilterBandwidthHigh { get; }

		/// <summary>
		/// An antenna factor which is used to show the signal strenght in dBuV.
		/// </summary>
		float AntennaFactor { get; }

		/// <summary>
		/// Enable/Disable the noise blanker technique.
		/// </summary>
		bool IsNoiseBlankerEnabled { get; }
		#endregion

		#region methods
		/// <summary>
		/// Connect to the BRIRINEX device.
		/// </summary>
		bool Connect();

		/// <summary>
		/// Closes the connection to the BRIRINEX device.
		/// </summary>
		void Disconnect();

		/// <summary>
		/// Start the analyzer on the BRIRINEX device.
		/// </summary>
		void StartAnalyzer();

		/// <summary>
		/// Stop the analyzer on the BRIRINEX device.
		/// </summary>
		void StopAnalyzer();

		/// <summary>
		/// Set the center frequency.
		/// </summary>
		/// <param name="frequency">The new center frequency.</param>		
		void SetCenterFrequency(FrequencyValue frequency);

		/// <summary>
		/// Set the transceiver frequency.
		/// </summary>
		/// <param name="frequency">The value of the transceiver frequency.</param>
		void SetTransceiverFrequency(FrequencyValue frequency);

		/// <summary>
		/// Set the scan width.
		/// </summary>
		/// <param name="scanWidth">The new scan width.</param>
		void SetScanWidth(AnalyzerScanWidth scanWidth);

		/// <summary>
		/// Set the reference level.
		/// </summary>
		/// <param name="refLevel">The new #reference level.</param>
		void SetRefLevel(AnalyzerRefLevel refLevel);

		/// <summary>
		/// Set the signal strength unit.
		/// </summary>
		/// <param name="signalStrengthUnit">The device signal strength unit.</param>
		void SetSignalStrengthUnit(AnalyzerSignalStrength signalStrengthUnit);

		/// <summary>
		/// Sets the level range, sent to the device as its selector number.
		/// </summary>
		void SetLevelRange(AnalyzerLevelRange levelRange);
		/// <summary>
		/// Sets the exponential average, sent to the device as its selector number.
		/// </summary>
		void SetExponentialAverage(AnalyzerExponentialAverage exponentialAverage);

		/// <summary>
		/// Set the antenna factor.
		/// </summary>
		/// <param name="factor">The antenna factor.</param>
		void SetAntennaFactor(float factor);

		/// <summary>
		/// Enables the noise blanking algorithm.
		/// </summary>
		void EnableNoiseBlanker();

		/// <summary>
		/// Disables the noise blanking algorithm.
		/// </summary>
		void DisableNoiseBlanker();
		#endregion
	}
}
