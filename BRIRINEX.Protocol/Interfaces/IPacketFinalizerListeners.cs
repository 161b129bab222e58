/*
 * Observer callbacks that receive fully parsed analyzer packets or command-response packets from a
 * packet finalizer.
 */
using BRIRINEX.Common.Observable;
using BRIRINEX.Protocol.Packets;

namespace BRIRINEX.Protocol.Interfaces
{
   public interface IAnalyzerPacketFinalizerListener : IObservableObjectListener
   {
      void OnAnalyzerPacketAvailable(AnalyzerPacket newPacket);
   }

   public interface ICommandResponsePacketFinalizerListener : IObservableObjectListener
   {
      void OnCommandResponsePacketAvailable(CommandResponsePacket newPacket);
   }
}
