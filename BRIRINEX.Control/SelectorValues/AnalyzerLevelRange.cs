/*
 * Level range choices from 20 to 140 dB in 20 dB steps. SelectorValueConverter uses the
 * declaration-order integer, so Range20dB is 0 and Range140dB is 6.
 */
using System.ComponentModel;

namespace BRIRINEX.Control.SelectorValues
{
	/// <summary>
	/// Represents the level range command.
	/// </summary>
	public enum AnalyzerLevelRange
	{
		[Description("20 dB")]
		Range20dB,
		[Description("40 dB")]
		Range40dB,
		[Description("60 dB")]
		Range60dB,
		[Description("80 dB")]
		Range80dB,
		[Description("100 dB")]
		Range100dB,
		[Description("120 dB")]
		Range120dB,
		[Description("140 dB")]
		Range140dB,
	}
}
