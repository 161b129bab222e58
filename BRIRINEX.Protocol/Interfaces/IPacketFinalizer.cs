/*
 * Hands a complete raw packet's bytes to a stage that observers can watch.
 */
using System.Collections.Generic;
using BRIRINEX.Common.Observable;

namespace BRIRINEX.Protocol.Interfaces
{
   public interface IPacketFinalizer : IObservableObject
   {
      void FinalizePacket(List<byte> rawPacketData);
   }
}
