namespace BRIRINEX.Control.Device
{
	/// <summary>
	/// Represents frequency settings which can be changed on the BRIRINEX.
	/// </summary>
	enum FrequencyDeviceSetting
	{
		/// <summary>
		/// Only the two frequency settings; the device treats these apart from the selector
		/// settings.
		/// </summary>
		CenterFrequency,
		TransceiverFrequency
	}
}
