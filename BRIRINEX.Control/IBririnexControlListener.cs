using BRIRINEX.Common.Observable;

namespace BRIRINEX.Control
{
	/// <summary>
	/// Interface definition for receiving notifications of <see cref="IBririnexControl"/>.
	/// </summary>
	/// <remarks>This interface should be implemented by clients to be informed about 
	/// state changes of <see cref="IBririnexControl"/>.</remarks>
	public interface IBririnexControlListener : IObservableObjectListener
	{
		/// <summary>
		/// This method gets called when the device is connected.
		/// </summary>
		void OnDeviceConnected();

		/// <summary>
		/// This method gets called when the device is disconnected.
		/// </summary>
		void OnDeviceDisconnected();

		/// <summary>
		/// This method gets called when the analyzer has been started.
		/// </summary>
		void OnAnalyzerStarted();

		/// <summary>
		/// This method gets called when the analyzer has been stopped.
		/// </summary>
		void OnAnalyzerStopped();

		/// <summary>
		/// This method gets called when any setting has changed on the BRIRINEX.
		/// </summary>
		/// <param name="setting">The setting which has been changed.</param>
		void OnControlSettingChanged(BririnexControlSetting setting);

		/// <summary>
		/// This method gets called when new analyzer data is available.
		/// </summary>
		/// <param name="analyzerData">The analyzer data of the BRIRINEX.</param>
		void OnAnalyzerDataAvailable(byte[] analyzerData);
	}
}
