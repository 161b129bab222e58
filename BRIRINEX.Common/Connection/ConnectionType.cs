/*
 * The kinds of connection that a settings object can describe.
 */
namespace BRIRINEX.Common.Connection
{
	public enum ConnectionType
	{
		Dummy,
		Usb
	}
}
