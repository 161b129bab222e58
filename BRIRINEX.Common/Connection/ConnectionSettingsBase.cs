/*
 * Abstract base that keeps a connection kind, which is fixed when the object is built.
 */
namespace BRIRINEX.Common.Connection
{
	public abstract class ConnectionSettingsBase : IConnectionSettings
	{
		protected ConnectionSettingsBase(ConnectionType type)
		{
			Type = type;
		}

		public ConnectionType Type { get; }
	}
}
