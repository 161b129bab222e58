namespace BRIRINEX.Control.Device
{
	/// <summary>
	/// Represents selectable settings which can be changed on the BRIRINEX.
	/// </summary>
	enum SelectorDeviceSetting
	{
		/// <summary>
		/// Settings sent to the device as selector numbers taken from the enum values.
		/// </summary>
		ScanWidth,
		RefLevel,
		LevelRange,
		ExponentialAverage
	}
}
