/*
 * Checks the exact text of each device command: "$", a three-letter code, then ">" or "<" for on
 * or off, "?" for a query, or ":" and a value. ToString(true) leaves out the "\r\n" ending that
 * ToString(false) and GetAsciiBytes add.
 */
using BRIRINEX.Commands;
using BRIRINEX.Common.ValueTypes;
using Xunit;

namespace BRIRINEX.Tests
{
    public class CommandFactoryTests
    {
        [Fact]
        public void BuildsTheCommandTextOfEachSetting()
        {
            Assert.Equal("$VSA>\r\n", CommandFactory.CreateAnalyzerCommand(true).ToString(false));
            Assert.Equal("$VSA<", CommandFactory.CreateAnalyzerCommand(false).ToString(true));
            Assert.Equal("$SIB>\r\n", CommandFactory.CreateNoiseBlankerCommand(true).ToString(false));
            Assert.Equal("$SSS?\r\n", CommandFactory.CreateAliveCommand().ToString(false));
            // Frequencies are sent in hertz: 7.1 MHz gives 7100000, and 14.25 kHz gives 14250.
            // Span and average values are padded to two digits, as in 05.
            Assert.Equal("$FR4:7100000\r\n", CommandFactory.CreateSetCenterFrequencyCommand(new FrequencyValue(7.1, FrequencyUnit.MHz)).ToString(false));
            Assert.Equal("$FR1:14250", CommandFactory.CreateSetTransceiverFrequencyCommand(new FrequencyValue(14.25, FrequencyUnit.KHz)).ToString(true));
            Assert.Equal("$SHW:05\r\n", CommandFactory.CreateSetSpanCommand(5).ToString(false));
            Assert.Equal("$SHL:-20", CommandFactory.CreateSetRefLevelCommand(-20).ToString(true));
            Assert.Equal("$SHR:123", CommandFactory.CreateSetLevelRangeCommand(123).ToString(true));
            Assert.Equal(System.Text.Encoding.ASCII.GetBytes("$SEA:02\r\n"), CommandFactory.CreateSetAverageCommand(2).GetAsciiBytes());
        }
    }
}
