/*
 * Settings for a USB connection, which carry nothing beyond their connection kind.
 */
namespace BRIRINEX.Common.Connection
{
	public class UsbConnectionSettings : ConnectionSettingsBase
	{
		public UsbConnectionSettings() : base(ConnectionType.Usb)
		{
		}
	}
}
