/*
 * The common contract that reports which kind of connection the settings describe.
 */
namespace BRIRINEX.Common.Connection
{
	public interface IConnectionSettings
	{
		ConnectionType Type { get; }
	}
}
