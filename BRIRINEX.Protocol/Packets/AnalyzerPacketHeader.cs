/*
 * Parses the text header at the front of an analyzer packet. The bytes are decoded as ASCII, and
 * the header is cut out as everything from the "$ABC" line up to the first blank line. Each
 * required field is then found by its own tag regex inside that header, and every field must be
 * present and convertible or the whole parse fails. The filter edges are turned into absolute
 * frequencies, and the header's byte length is kept so the packet knows where its data begins.
 */
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

using BRIRINEX.Common.ValueTypes;

namespace BRIRINEX.Protocol.Packets
{
    public class AnalyzerPacketHeader
    {
        #region Private Members

        private readonly FrequencyValue _transceiverFrequency;
        private readonly FrequencyValue _centerFrequency;

        /// <summary>
        /// A frequency is digits with an optional decimal part, optional whitespace and a letter
        /// unit, such as "14.074 MHz". The signed pattern requires exactly one sign character, then
        /// optional whitespace and digits, and captures the sign and the digits separately.
        /// </summary>
        private static readonly string _frequencyRegex = @"([0-9]+\.?[0-9]*\s?[a-zA-Z]+)";
        private static readonly string _simpleNumberRegex = @"([0-9]+)";
        private static readonly string _signedNumberRegex = @"([+-]{1})\s*([0-9]+)";
        private static readonly string _floatNumberRegex = @"([0-9]+\.?[0-9]*)";

        // analyzer packet header regexes
        private static readonly Regex _fullHeaderRegex = new Regex(@"\$ABC\r\n(?:(?!\r\n\r\n).)+\r\n\r\n", RegexOptions.Compiled | RegexOptions.Singleline);
        /// <summary>
        /// Each field regex needs its tag, at least one whitespace character, the value and a CRLF.
        /// They run only against the text cut out by the full header regex, which uses Singleline
        /// and a tempered token so that it stops at the first CRLF CRLF.
        /// </summary>
        private static readonly Regex _transceiverFrequencyRegex = new Regex(@"\$SFR\s+" + _frequencyRegex + "\r\n", RegexOptions.Compiled);
        private static readonly Regex _centerFrequencyRegex = new Regex(@"\$SFA\s+" + _frequencyRegex + "\r\n", RegexOptions.Compiled);
        private static readonly Regex _dataLengthRegex = new Regex(@"\$SLV\s+" + _simpleNumberRegex + "\r\n", RegexOptions.Compiled);
        private static readonly Regex _resolutionBandwidthRegex = new Regex(@"\$SRS\s+" + _floatNumberRegex + "\r\n", RegexOptions.Compiled);
        private static readonly Regex _hamBandSelectRegex = new Regex(@"\$SHM\s+" + _simpleNumberRegex + "\r\n", RegexOptions.Compiled);
        private static readonly Regex _scanWidthSelectRegex = new Regex(@"\$SHW\s+" + _simpleNumberRegex + "\r\n", RegexOptions.Compiled);
        private static readonly Regex _refLevelSelectRegex = new Regex(@"\$SHL\s+" + _simpleNumberRegex + "\r\n", RegexOptions.Compiled);
        private static readonly Regex _levelRangeSelectRegex = new Regex(@"\$SHR\s+" + _simpleNumberRegex + "\r\n", RegexOptions.Compiled);
        private static readonly Regex _exponentialAverageSelectRegex = new Regex(@"\$SEA\s+" + _simpleNumberRegex + "\r\n", RegexOptions.Compiled);
        /// <summary>
        /// The filter edge lines also need one NUL character between the digits and the CRLF;
        /// without it the match fails, and so does the whole header.
        /// </summary>
        private static readonly Regex _filterBandwidthLowRegex = new Regex(@"\$SBL\s+" + _signedNumberRegex + @"\0{1}\r\n", RegexOptions.Compiled);
        private static readonly Regex _filterBandwidthHighRegex = new Regex(@"\$SBH\s+" + _signedNumberRegex + @"\0{1}\r\n", RegexOptions.Compiled);

        #endregion


        private AnalyzerPacketHeader(FrequencyValue transceiverFrequency, FrequencyValue centerFrequency, int dataLength, float resolutionBandwidth, int hamBandSelect,
                                     int scanWidthSelect, int refLevelSelect, int levelRangeSelect, int exponentialAverageSelect, FrequencyValue filterBandwidthLow,
                                     FrequencyValue filterBandwidthHigh, int headerLength)
        {
            _transceiverFrequency = transceiverFrequency;
            _centerFrequency = centerFrequency;
            DataLength = dataLength;
            ResolutionBandwidth = resolutionBandwidth;
            HamBandSelect = hamBandSelect;
            ScanWidthSelect = scanWidthSelect;
            RefLevelSelect = refLevelSelect;
            LevelRangeSelect = levelRangeSelect;
            ExponentialAverageSelect = exponentialAverageSelect;
            FilterBandwidthLow = filterBandwidthLow;
            FilterBandwidthHigh = filterBandwidthHigh;
            HeaderLength = headerLength;
        }

        public FrequencyValue TransceiverFrequency { get { return _transceiverFrequency.Clone() as FrequencyValue; } }
        public FrequencyValue CenterFrequency { get { return _centerFrequency.Clone() as FrequencyValue; } }
        public float ResolutionBandwidth { get; private set; }
        public int HamBandSelect { get; private set; }
        public int ScanWidthSelect { get; private set; }
        public int RefLevelSelect { get; private set; }
        public int LevelRangeSelect { get; private set; }
        public int ExponentialAverageSelect { get; private set; }
        public FrequencyValue FilterBandwidthLow { get; private set; }
        public FrequencyValue FilterBandwidthHigh { get; private set; }
        /// <summary>
        /// Counts the bytes from the start of the header match through its closing blank line. This
        /// equals the character count, because ASCII maps one character to one byte.
        /// </summary>
        public int HeaderLength { get; private set; }
        public int DataLength { get; private set; }


        public static bool TryParse(byte[] data, out AnalyzerPacketHeader parsedHeader)
        {
            parsedHeader = null;

            // Encoding.ASCII turns each byte above 127 into '?', so binary data after the header
            // cannot produce a spurious header match of its own.
            string rawAnalyzerPacket = Encoding.ASCII.GetString(data);

            // Match takes the first "$ABC" CRLF anywhere in the text, but HeaderLength counts only
            // the match itself, so callers rely on the header starting at index 0.
            var headerMatch = _fullHeaderRegex.Match(rawAnalyzerPacket);
            if (headerMatch.Success) {
                string rawHeader = headerMatch.Groups[0].Value;

                // extract all required values
                Match valueMatch = _transceiverFrequencyRegex.Match(rawHeader);
                if (!valueMatch.Success) return false;
                FrequencyValue transceiverFrequency;
                if (!FrequencyValue.TryParse(valueMatch.Groups[1].Value, out transceiverFrequency)) return false;

                valueMatch = _centerFrequencyRegex.Match(rawHeader);
                if (!valueMatch.Success) return false;
                FrequencyValue centerFrequency;
                if (!FrequencyValue.TryParse(valueMatch.Groups[1].Value, out centerFrequency)) return false;

                valueMatch = _dataLengthRegex.Match(rawHeader);
                if (!valueMatch.Success) return false;
                int dataLength;
                // Int32.TryParse fails on digit strings above Int32.MaxValue, which rejects the
                // header rather than wrapping the value.
                if (!Int32.TryParse(valueMatch.Groups[1].Value, out dataLength)) return false;

                valueMatch = _resolutionBandwidthRegex.Match(rawHeader);
                if (!valueMatch.Success) return false;
                float resolutionBandwidth;
                // The invariant culture keeps '.' as the decimal separator on any machine locale,
                // so "2.5" parses as 2.5 everywhere.
                if (!Single.TryParse(valueMatch.Groups[1].Value, NumberStyles.Float, CultureInfo.InvariantCulture, out resolutionBandwidth)) return false;

                valueMatch = _hamBandSelectRegex.Match(rawHeader);
                if (!valueMatch.Success) return false;
                int hamBandSelect;
                if (!Int32.TryParse(valueMatch.Groups[1].Value, out hamBandSelect)) return false;

                valueMatch = _scanWidthSelectRegex.Match(rawHeader);
                if (!valueMatch.Success) return false;
                int scanWidthSelect;
                if (!Int32.TryParse(valueMatch.Groups[1].Value, out scanWidthSelect)) return false;

                valueMatch = _refLevelSelectRegex.Match(rawHeader);
                if (!valueMatch.Success) return false;
                int refLevelSelect;
                if (!Int32.TryParse(valueMatch.Groups[1].Value, out refLevelSelect)) return false;

                valueMatch = _levelRangeSelectRegex.Match(rawHeader);
                if (!valueMatch.Success) return false;
                int levelRangeSelect;
                if (!Int32.TryParse(valueMatch.Groups[1].Value, out levelRangeSelect)) return false;

                valueMatch = _exponentialAverageSelectRegex.Match(rawHeader);
                if (!valueMatch.Success) return false;
                int exponentialAverageSelect;
                if (!Int32.TryParse(valueMatch.Groups[1].Value, out exponentialAverageSelect)) return false;

                valueMatch = _filterBandwidthLowRegex.Match(rawHeader);
                if (!valueMatch.Success) return false;
                bool isNegative;
                // ParseValueSign turns the captured sign into a flag. The digits are parsed
                // without a sign and negated afterwards, so "-300" becomes -300.
                if (!ParseValueSign(valueMatch.Groups[1].Value, out isNegative)) return false;
                int filterBandLow;
                if (!Int32.TryParse(valueMatch.Groups[2].Value, out filterBandLow)) return false;
                if (isNegative) filterBandLow = -filterBandLow;

                valueMatch = _filterBandwidthHighRegex.Match(rawHeader);
                if (!valueMatch.Success) return false;
                if (!ParseValueSign(valueMatch.Groups[1].Value, out isNegative)) return false;
                int filterBandHigh;
                if (!Int32.TryParse(valueMatch.Groups[2].Value, out filterBandHigh)) return false;
                if (isNegative) filterBandHigh = -filterBandHigh;
                // create internal values
                // The filter edges are signed Hz offsets from the transceiver frequency.
                var transceiverFrequencyValue = transceiverFrequency.GetValueIn(FrequencyUnit.Hz);
                // Example: if the transceiver frequency comes out as 14074000 Hz, then $SBL -300
                // and $SBH +2700 give edges at 14073700 Hz and 14076700 Hz.
                var filterBandwidthHighValue = new FrequencyValue(transceiverFrequencyValue + filterBandHigh, FrequencyUnit.Hz);
                var filterBandwidthLowValue = new FrequencyValue(transceiverFrequencyValue + filterBandLow, FrequencyUnit.Hz);

                // The last argument is the byte count of the full header match, closing blank line
                // included, not only of the fields.
                parsedHeader = new AnalyzerPacketHeader(transceiverFrequency, centerFrequency, dataLength, resolutionBandwidth, hamBandSelect, scanWidthSelect, refLevelSelect,
                                                        levelRangeSelect, exponentialAverageSelect, filterBandwidthLowValue, filterBandwidthHighValue,
                                                        Encoding.ASCII.GetByteCount(rawHeader));

                return true;
            }

            // Reached when the text holds no "$ABC" line closed by a blank line.
            return false;
        }

        /// <summary>
        /// Null fails. An empty string or "+" means positive and "-" means negative. Any other text
        /// fails, and the caller then rejects the header.
        /// </summary>
        private static bool ParseValueSign(string sign, out bool isNegative)
        {
            isNegative = false;

            if (sign == null) {
                return false;
            }

            if (sign.Equals(string.Empty) || sign.Equals("+")) {
                return true;
            }

            if (sign.Equals("-")) {
                isNegative = true;
                return true;
            }

            return false;
        }
    }
}
