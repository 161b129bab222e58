/*
 * Reads at most one packet per call from a parser's buffer. It takes a snapshot and searches for
 * the start and the end from index 0. It then finalizes a complete packet, forwards the bytes in
 * front of a packet start to the next parser, or discards the bytes up to an end that has no start
 * before it. Every handled range is removed from the buffer, and a true result makes the parser
 * thread call again.
 */
using System.Collections.Generic;

using BRIRINEX.Protocol.Interfaces;

namespace BRIRINEX.Protocol.Parsing
{
    internal class ConsumingPacketReader : IPacketReader
    {
        public bool ReadNext(IPacketParserContext parserContext)
        {
            var indicator = parserContext.PacketIndicator;
            var bufferSnapshot = parserContext.DataBuffer.GetBufferDataSnapshot();

            // find the current indexes first
            int packetStartIndex = indicator.FindPacketBeginningStartIndex(0, bufferSnapshot);
            int packetEndIndex = indicator.FindPacketEndingEndIndex(0, bufferSnapshot);

            // With both markers present, something is always consumed, either a packet or garbage,
            // so true keeps the caller looping.
            if (packetStartIndex > -1 && packetEndIndex > -1) {
                HandlePacketStartAndEnding(parserContext, packetStartIndex, packetEndIndex, bufferSnapshot);
                return true;
            }

            // A lone start at index 0 leaves the buffer untouched until its ending arrives, and
            // with neither marker nothing is removed; either way the reader waits for more data.
            if (packetStartIndex > -1 || packetEndIndex > -1) {
                HandlePacketStartOrEnding(parserContext, packetStartIndex, bufferSnapshot, packetEndIndex);
            }

            // nothing left to do without any more data
            return false;
        }

        private static void HandlePacketStartOrEnding(IPacketParserContext parserContext, int packetStartIndex, List<byte> bufferSnapshot, int packetEndIndex)
        {
            if (packetStartIndex > -1) {
                if (HasDataInFrontOfPacketStart(packetStartIndex)) {
                    HandleDataInFrontOfPacket(parserContext, packetStartIndex, bufferSnapshot);
                }
            }
            else if (packetEndIndex > -1) {
                HandleUnexpectedPacketEnding(parserContext, packetEndIndex, bufferSnapshot);
            }
        }

        private static void HandlePacketStartAndEnding(IPacketParserContext parserContext, int packetStartIndex, int packetEndIndex, List<byte> bufferSnapshot)
        {
            // Example: the buffer "ab$XYZ 5" followed by CRLF gives start 2 and end 9, so bytes 2
            // to 9 become the packet and "ab" goes to the next parser.
            if (packetStartIndex < packetEndIndex) {
                // packet start and end are within current buffer

                HandleCompletePacket(parserContext, packetStartIndex, packetEndIndex, bufferSnapshot);

                // The packet is removed before the leading bytes, and both are ranges of the same
                // snapshot.
                if (HasDataInFrontOfPacketStart(packetStartIndex)) {
                    HandleDataInFrontOfPacket(parserContext, packetStartIndex, bufferSnapshot);
                }
            }
            else {
                // packet ending before a packet start has been found
                HandleUnexpectedPacketEnding(parserContext, packetEndIndex, bufferSnapshot);
            }
        }

        private static bool HasDataInFrontOfPacketStart(int packetStartIndex)
        {
            return packetStartIndex > 0;
        }

        /// <summary>
        /// The discarded bytes are not forwarded anywhere. Example: with CRLF at indexes 2 and 3
        /// and a '$' at 4, bytes 0 to 3 are dropped and the next call finds the start at 0.
        /// </summary>
        private static void HandleUnexpectedPacketEnding(IPacketParserContext parserContext, int packetEndIndex, List<byte> bufferSnapshot)
        {
            var garbageData = bufferSnapshot.GetRange(0, packetEndIndex + 1);
            parserContext.DataBuffer.RemoveBufferData(garbageData);
        }

        private static void HandleDataInFrontOfPacket(IPacketParserContext parserContext, int packetStartIndex, List<byte> bufferSnapshot)
        {
            var remainingData = bufferSnapshot.GetRange(0, packetStartIndex);
            ForwardToNextParser(parserContext, remainingData);

            parserContext.DataBuffer.RemoveBufferData(remainingData);
        }

        private static void HandleCompletePacket(IPacketParserContext parserContext, int packetStartIndex, int packetEndIndex, List<byte> bufferSnapshot)
        {
            var packetLength = packetEndIndex - packetStartIndex + 1;

            var packetData = bufferSnapshot.GetRange(packetStartIndex, packetLength);
            parserContext.PacketFinalizer.FinalizePacket(packetData);

            parserContext.DataBuffer.RemoveBufferData(packetData);
        }

        private static void ForwardToNextParser(IPacketParserContext parserContext, List<byte> remainingData)
        {
            // The coordinator returns the next parser in the chain, or the dead bytes collector
            // after the last one.
            if (remainingData.Count == 0) return;

            var nextParser = parserContext.ParserCoordinator.FindNextParser(parserContext);
            nextParser?.FeedData(remainingData.ToArray());
        }
    }
}
