/*
 * Exponential averaging choices. SelectorValueConverter.ToSelectorValue returns each member's
 * declaration-order integer, from 0 for Off to 5 for 10x, so order matters.
 */
using System.ComponentModel;

namespace BRIRINEX.Control.SelectorValues
{
	/// <summary>
	/// Represents the Average command.
	/// </summary>
	public enum AnalyzerExponentialAverage
	{
		[Description("Off")]
		AverageOff,
		[Description("2x")]
		Average2X,
		[Description("3x")]
		Average3X,
		[Description("5x")]
		Average5X,
		[Description("7x")]
		Average7X,
		[Description("10x")]
		Average10X
	}
}
