namespace BRIRINEX.Common.Observable
{
	/// <summary>
	/// Marker for listeners that an IObservableObject notifies; each listener gun picks the ones
	/// implementing its own listener interface.
	/// </summary>
	public interface IObservableObjectListener
	{
	}
}
