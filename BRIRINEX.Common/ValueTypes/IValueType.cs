namespace BRIRINEX.Common.ValueTypes
{
	/// <summary>
	/// Marker for the values a command response can carry.
	/// </summary>
	public interface IValueType
	{
	}
}
