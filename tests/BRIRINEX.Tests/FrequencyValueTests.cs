/*
 * Checks that FrequencyValue parses text with a value and a unit, converts between Hz, kHz and
 * MHz, prints as value, space, unit, and compares across units with AreSame.
 */
using System;
using BRIRINEX.Common.ValueTypes;
using Xunit;

namespace BRIRINEX.Tests
{
    public class FrequencyValueTests
    {
        [Fact]
        public void ParsesConvertsAndPrintsBack()
        {
            // Surrounding spaces are trimmed and the unit is matched without regard to case.
            var value = FrequencyValue.Parse(" 12.5 mhz ");
            Assert.Equal(FrequencyUnit.MHz, value.Unit);
            Assert.Equal(12500, value.GetValueIn(FrequencyUnit.KHz));
            Assert.Equal(12500000, value.GetValueIn(FrequencyUnit.Hz));
            Assert.Equal(0.25, new FrequencyValue(250, FrequencyUnit.Hz).GetValueIn(FrequencyUnit.KHz));

            // Changing Unit converts Value, so 12.5 MHz becomes 12500 and prints as "12500 KHz".
            value.Unit = FrequencyUnit.KHz;
            Assert.Equal(12500, value.Value);
            Assert.Equal("12500 KHz", value.ToString());
            Assert.True(FrequencyValue.Parse(value.ToString()).AreSame(new FrequencyValue(12.5, FrequencyUnit.MHz)));
            Assert.Equal("100 Hz", FrequencyValue.Parse("100hz").ToString());

            // Equal values whose conversion rounds are the same, whichever is asked.
            var kilohertz = new FrequencyValue(2010, FrequencyUnit.KHz);
            var megahertz = new FrequencyValue(2.01, FrequencyUnit.MHz);
            Assert.True(kilohertz.AreSame(megahertz) && megahertz.AreSame(kilohertz));
            // A difference of 0.001 kHz, one hertz, is enough for AreSame to answer false.
            Assert.False(kilohertz.AreSame(new FrequencyValue(2010.001, FrequencyUnit.KHz)));
        }

        [Fact]
        public void RefusesTextThatIsNoFrequency()
        {
            FrequencyValue value;
            Assert.False(FrequencyValue.TryParse("", out value));
            Assert.False(FrequencyValue.TryParse("-5 MHz", out value));
            Assert.False(FrequencyValue.TryParse("5 GHz", out value));
            Assert.False(FrequencyValue.TryParse("MHz", out value));
            // A failed TryParse leaves the out value null.
            Assert.Null(value);
            Assert.Throws<ArgumentException>(() => FrequencyValue.Parse("12.5 Hertz"));
        }
    }
}
