/*
 * Models one analyzer packet: a text header, a data block and a fixed byte suffix. It also
 * supplies the static searches that find a packet's start and end in a byte buffer. TryParse
 * accepts a packet only when the header parses and the bytes between header and suffix match the
 * declared data length.
 */
using System;
using System.Collections.Generic;

namespace BRIRINEX.Protocol.Packets
{
    public class AnalyzerPacket
    {
        private static readonly byte[] _packetPrefix = new[] { Convert.ToByte('$'), Convert.ToByte('A'), Convert.ToByte('B'), Convert.ToByte('C') };
        /// <summary>
        /// FindPacketEndingIndex returns the index of this suffix's last byte, so a slice from the
        /// prefix index to that index includes the whole suffix.
        /// </summary>
        private static readonly byte[] _packetSuffix = new byte[] { 0xFF, 0x20, 0x20, 0xFF, 0x0D, 0x0A };



        private AnalyzerPacket(AnalyzerPacketHeader header, byte[] data)
        {
            Header = header;
            Data = data;

            CreationTimestamp = DateTime.Now;
        }


        public AnalyzerPacketHeader Header { get; private set; }
        public byte[] Data { get; private set; }

        public DateTime CreationTimestamp { get; private set; }


        public static int FindPacketBeginningIndex(int offset, List<byte> data)
        {
            return FindBytePatternIndex(offset, data, _packetPrefix);
        }

        public static int FindPacketEndingIndex(int offset, List<byte> data)
        {
            return FindBytePatternIndex(offset, data, _packetSuffix, startIndex: false);
        }

        public static bool TryParse(byte[] rawData, out AnalyzerPacket parsedPacket)
        {
            parsedPacket = null;

            if (rawData.Length == 0) {
                return false;
            }


            AnalyzerPacketHeader header;
            if (!AnalyzerPacketHeader.TryParse(rawData, out header)) {
                return false;
            }

            // The header must sit at the start of rawData, because its length is used as the data
            // offset. Example: a 120-byte header that declares 400 data bytes needs rawData to be
            // exactly 526 bytes with the 6-byte suffix.
            if ((rawData.Length - header.HeaderLength - _packetSuffix.Length) != header.DataLength) {
                return false;
            }

            var data = new byte[header.DataLength];
            Array.Copy(rawData, header.HeaderLength, data, 0, data.Length);

            parsedPacket = new AnalyzerPacket(header, data);
            return true;
        }

        /// <summary>
        /// Scans forward from offset for the first full match of pattern. A match cut off by the
        /// end of data is not accepted, so the caller gets -1 until more bytes arrive. Example:
        /// with "$ABC" at indexes 2 to 5, a start search returns 2 and an end search returns 5.
        /// </summary>
        private static int FindBytePatternIndex(int offset, List<byte> data, byte[] pattern, bool startIndex = true)
        {
            if (data.Count == 0 || pattern.Length == 0 || pattern.Length > data.Count || offset >= data.Count) {
                return -1;
            }

            for (int bufferIndex = offset; bufferIndex < data.Count; bufferIndex++) {
                if (data[bufferIndex] == pattern[0]) {
                    for (int patternIndex = 1; patternIndex < pattern.Length; patternIndex++) {
                        if (bufferIndex + patternIndex >= data.Count || data[bufferIndex + patternIndex] != pattern[patternIndex]) {
                            break;
                        }
                        if (patternIndex == pattern.Length - 1) {
                            return startIndex ? bufferIndex : bufferIndex + pattern.Length - 1;
                        }
                    }
                }
            }

            return -1;
        }
    }
}
