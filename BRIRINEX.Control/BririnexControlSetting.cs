namespace BRIRINEX.Control
{
	/// <summary>
	/// Settings which are can be changed on the BRIRINEX.
	/// </summary>
	public enum BririnexControlSetting
	{
		/// <summary>
		/// Reported to IBririnexControlListener.OnControlSettingChanged to name the setting that
		/// changed.
		/// </summary>
		CenterFrequency,
		TransceiverFrequency,
		ScanWidth,
		RefLevel,
		SignalStrengthUnit,
		LevelRange,
		ExponentialAverage,
		FilterBandwidth,
		AntennaFactor,
		NoiseBlanker
	}
}
