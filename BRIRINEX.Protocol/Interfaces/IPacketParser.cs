/*
 * An observable parser stage that is fed raw bytes and can be stopped.
 */
using BRIRINEX.Common.Observable;

namespace BRIRINEX.Protocol.Interfaces
{
   internal interface IPacketParser : IObservableObject
   {
      IPacketParserContext Context { get; }
      void FeedData(byte[] data);

      bool StopAndWait();
   }
}
