/*
 * The two states, on and off, that a StatusValue can hold.
 */
namespace BRIRINEX.Common.ValueTypes
{
	public enum Status
	{
		On,
		Off
	}
}
