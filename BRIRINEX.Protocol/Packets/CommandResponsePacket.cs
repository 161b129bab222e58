/*
 * Models a single command response line: '$', a three-character alphanumeric tag, one whitespace
 * character, a value and CRLF. Its static searches let the consuming reader find the tag start and
 * the CRLF end in a byte buffer. TryParse turns a complete line into the tag and a typed value.
 */
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

using BRIRINEX.Common.ValueTypes;

namespace BRIRINEX.Protocol.Packets
{
    public class CommandResponsePacket
    {
        /// <summary>
        /// The value must be non-empty and contain no CR or LF. Group 1 captures the tag and group
        /// 2 the value.
        /// </summary>
        private const string FULL_PACKET_REGEX = @"\$([a-zA-Z0-9]{3})\s{1}([^\r\n]+)\r\n";
        private const string PACKET_BEGINNING_REGEX = @"\$([a-zA-Z0-9]{3})";
        private const string PACKET_ENDING_REGEX = @"\r\n";

        private static readonly Regex _commandResponseRegex = new Regex(FULL_PACKET_REGEX, RegexOptions.Compiled);
        private static readonly Regex _packetBeginningRegex = new Regex(PACKET_BEGINNING_REGEX, RegexOptions.Compiled);
        private static readonly Regex _packetEndingRegex = new Regex(PACKET_ENDING_REGEX, RegexOptions.Compiled);


        private CommandResponsePacket(string identifier, IValueType responseValue)
        {
            Identifier = identifier;
            ResponseValue = responseValue;
        }


        public string Identifier { get; private set; }
        public IValueType ResponseValue { get; private set; }


        public static int FindPacketBeginningIndex(int offset, List<byte> data)
        {
            // Each search copies the whole list to an array and decodes it from offset, so its
            // cost grows with the buffer size.
            return FindPacketRegexIndex(offset, data.ToArray(), _packetBeginningRegex);
        }

        public static int FindPacketEndingIndex(int offset, List<byte> data)
        {
            return FindPacketRegexIndex(offset, data.ToArray(), _packetEndingRegex, startIndex: false);
        }

        public static bool TryParse(byte[] rawValue, out CommandResponsePacket parsedValue)
        {
            parsedValue = null;

            string rawResponsePacket = Encoding.ASCII.GetString(rawValue);

            var packetMatch = _commandResponseRegex.Match(rawResponsePacket);
            if (!packetMatch.Success) {
                return false;
            }

            string rawData = packetMatch.Groups[2].Value;

            IValueType responseValue;
            FrequencyValue frequencyValue;
            // The value types are tried in a fixed order: frequency, integer, float, then status.
            // The first one that accepts the text wins, so text that several types accept gets the
            // earliest of them.
            if (!FrequencyValue.TryParse(rawData, out frequencyValue)) {
                IntegerValue integerValue;
                if (!IntegerValue.TryParse(rawData, out integerValue)) {
                    FloatValue floatValue;
                    if (!FloatValue.TryParse(rawData, out floatValue)) {
                        StatusValue statusValue;
                        if (!StatusValue.TryParse(rawData, out statusValue)) {
                            return false;
                        }

                        responseValue = statusValue;
                    }
                    else {
                        responseValue = floatValue;
                    }
                }
                else {
                    responseValue = integerValue;
                }
            }
            else {
                responseValue = frequencyValue;
            }

            // The tag is upper-cased, so "$sfr" and "$SFR" give the same Identifier.
            parsedValue = new CommandResponsePacket(packetMatch.Groups[1].Value.ToUpper(), responseValue);

            return true;
        }

        /// <summary>
        /// String indexes equal byte indexes because ASCII decodes each byte to one character, so
        /// adding offset gives an index into the full data. An end search returns the last matched
        /// character; with CRLF at indexes 8 and 9, that is 9.
        /// </summary>
        private static int FindPacketRegexIndex(int offset, byte[] data, Regex regex, bool startIndex = true)
        {
            if (offset >= data.Length) return -1;

            string byteRepresentation = Encoding.ASCII.GetString(data, offset, data.Length - offset);
            var match = regex.Match(byteRepresentation);
            if (match.Success) {
                int matchIndex = match.Groups[0].Index;
                return (startIndex ? matchIndex : (matchIndex + match.Groups[0].Value.Length - 1)) + offset;
            }

            return -1;
        }
    }
}
