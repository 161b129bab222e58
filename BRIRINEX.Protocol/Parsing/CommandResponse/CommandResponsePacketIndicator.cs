/*
 * Sends the reader's start and end searches to CommandResponsePacket: the start is the '$' of a
 * three-character tag, and the end is the LF of the next CRLF.
 */
using System.Collections.Generic;

using BRIRINEX.Protocol.Interfaces;
using BRIRINEX.Protocol.Packets;

namespace BRIRINEX.Protocol.Parsing.CommandResponse
{
    public class CommandResponsePacketIndicator : IPacketIndicator
    {
        public int FindPacketBeginningStartIndex(int offset, List<byte> data)
        {
            return CommandResponsePacket.FindPacketBeginningIndex(offset, data);
        }

        public int FindPacketEndingEndIndex(int offset, List<byte> data)
        {
            return CommandResponsePacket.FindPacketEndingIndex(offset, data);
        }
    }
}
