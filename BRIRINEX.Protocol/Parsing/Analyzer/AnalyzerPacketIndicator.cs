/*
 * Adapts AnalyzerPacket's static boundary searches to the IPacketIndicator interface. This lets a
 * parser locate analyzer packet starts and ends in buffered bytes without depending on
 * AnalyzerPacket directly.
 */
using System.Collections.Generic;
using BRIRINEX.Protocol.Interfaces;
using BRIRINEX.Protocol.Packets;

namespace BRIRINEX.Protocol.Parsing.Analyzer
{
   public class AnalyzerPacketIndicator : IPacketIndicator
   {
      public int FindPacketBeginningStartIndex(int offset, List<byte> data)
      {
         return AnalyzerPacket.FindPacketBeginningIndex(offset, data);
      }

      public int FindPacketEndingEndIndex(int offset, List<byte> data)
      {
         return AnalyzerPacket.FindPacketEndingIndex(offset, data);
      }
   }
}
