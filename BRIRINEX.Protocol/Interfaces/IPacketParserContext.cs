/*
 * Groups everything one parser stage uses: the boundary indicator, reader, finalizer, shared data
 * buffer and coordinator, plus a wait timeout. It also declares the coordinator, which exposes the
 * entry parser, manages parser listeners, waits for completion and selects the parser that follows
 * a given context.
 */
using System;
using BRIRINEX.Protocol.Buffer;

namespace BRIRINEX.Protocol.Interfaces
{
   internal interface IPacketParserContext
   {
      string                  ParserIdentification { get; }
      IPacketIndicator        PacketIndicator { get; }
      IPacketReader           PacketReader { get; }
      IPacketFinalizer        PacketFinalizer { get; }
      IPacketParserDataBuffer DataBuffer { get; }
      IPacketParserCoordinator ParserCoordinator { get; }

      TimeSpan WaitTimeout { get; }
   }

   internal interface IPacketParserCoordinator
   {
      IPacketParser EntryParser { get; }

      void AddPacketParserListener(IPacketParserListener listener);
      void RemovePacketParserListener(IPacketParserListener listener);

      bool WaitForParserCompletion();

      IPacketParser FindNextParser(IPacketParserContext currentParser);
   }
}
