/*
 * Callback contract that delivers parsed analyzer packets and command response packets to an
 * observer.
 */
using BRIRINEX.Common.Observable;
using BRIRINEX.Protocol.Packets;

namespace BRIRINEX.Control.Device
{
	internal interface IBririnexDeviceListener : IObservableObjectListener
	{
		void OnAnalyzerPacketAvailable(AnalyzerPacket packet);
		void OnCommandResponseAvailable(CommandResponsePacket packet);
	}
}
