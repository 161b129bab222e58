/*
 * Assembles the analyzer parser from a new analyzer indicator, an analyzer finalizer on its own
 * task dispatcher, a consuming reader, and the buffer and coordinator passed in.
 */
using System;

using BRIRINEX.Common.Tasks;
using BRIRINEX.Protocol.Buffer;
using BRIRINEX.Protocol.Interfaces;

namespace BRIRINEX.Protocol.Parsing.Analyzer
{
    internal class AnalyzerPacketParserContext : IPacketParserContext
    {
        public AnalyzerPacketParserContext(IPacketParserCoordinator coordinator, IPacketParserDataBuffer dataBuffer)
        {
            PacketIndicator = new AnalyzerPacketIndicator();
            PacketFinalizer = new AnalyzerPacketFinalizer(new TaskDispatcher());
            PacketReader = new ConsumingPacketReader();

            DataBuffer = dataBuffer;
            ParserCoordinator = coordinator;
            // PacketParserInternal uses this as the limit for joining the thread in StopAndWait.
            WaitTimeout = TimeSpan.FromSeconds(2);
        }

        /// <summary>
        /// The coordinator finds this parser's place in its chain by comparing this name, so it
        /// must differ from the name of every other parser.
        /// </summary>
        public string ParserIdentification { get { return "AnalyzerPacketParser"; } }
        public IPacketReader PacketReader { get; private set; }
        public IPacketIndicator PacketIndicator { get; private set; }
        public IPacketFinalizer PacketFinalizer { get; private set; }
        public IPacketParserDataBuffer DataBuffer { get; private set; }
        public IPacketParserCoordinator ParserCoordinator { get; private set; }
        public TimeSpan WaitTimeout { get; private set; }
    }
}
