/*
 * Contract for a shared byte buffer: producers append bytes and signal, and consumers take a
 * snapshot copy and later remove the blocks they have consumed.
 */
using System.Collections.Generic;
using System.Threading;

namespace BRIRINEX.Protocol.Buffer
{
   internal interface IPacketParserDataBuffer
   {
      WaitHandle DataAvailableEvent { get; }

      void FeedBuffer(byte[] dataToBuffer);
      List<byte> GetBufferDataSnapshot();
      void RemoveBufferData(List<byte> dataToRemove);
   }
}
