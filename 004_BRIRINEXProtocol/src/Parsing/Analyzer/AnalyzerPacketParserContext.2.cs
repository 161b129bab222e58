using System;
using BRIRINEX.Protocol.Buffer;
using BRIRINEX.Protocol.Interfaces;

namespace BRIRINEX.Protocol.Parsing.Analyzer
{
   internal class AnalyzerPacketParserContext : IPacketParserContext
   {
      public AnalyzerPacketParserContext(IPacketParserCoordinator coordinator, IPacketParserDataBuffer dataBuffer)
      {
         // Each context builds its own indicator, finalizer and reader; only the buffer and
         // coordinator are shared from outside.
         PacketIndicator = new AnalyzerPacketIndicator();
         PacketFinalizer = new AnalyzerPacketFinalizer(new BRIRINEX.Common.Tasks.TaskDispatcher());
         PacketReader = new ConsumingPacketReader();

         DataBuffer = dataBuffer;
         ParserCoordinator = coordinator;
         // Upper bound on how long a wait for new buffered data or parser completion is allowed to
         // block.
         WaitTimeout = TimeSpan.FromSeconds(5);
      }

      public string ParserIdentification
      {
         get { return "AnalyzerPacketParser"; }
      }

      public IPacketReader PacketReader { get; private set; }

      public IPacketIndicator PacketIndicator { get; private set; }

      public IPacketFinalizer PacketFinalizer { get; private set; }

      public IPacketParserDataBuffer DataBuffer { get; private set; }

      public IPacketParserCoordinator ParserCoordinator { get; private set; }

      public TimeSpan WaitTimeout { get; private set; }
   }
}
