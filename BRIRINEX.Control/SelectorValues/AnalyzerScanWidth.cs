/*
 * Span choices from 10 kHz to 2 MHz, each with a Description label.
 * AnalyzerScanWidthValueConverter turns each one into a FrequencyValue. SelectorValueConverter
 * uses its integer, from Span10KHz as 0 to Span2MHz as 8.
 */
using System.ComponentModel;

namespace BRIRINEX.Control.SelectorValues
{
	/// <summary>
	/// Represents the Scan width in MHz.
	/// </summary>
	public enum AnalyzerScanWidth
	{
		[Description("10 kHz")]
		Span10KHz,
		[Description("20 kHz")]
		Span20KHz,
		[Description("50 kHz")]
		Span50KHz,
		[Description("100 kHz")]
		Span100KHz,
		[Description("200 kHz")]
		Span200KHz,
		[Description("300 kHz")]
		Span300KHz,
		[Description("500 kHz")]
		Span500KHz,
		[Description("1 MHz")]
		Span1MHz,
		[Description("2 MHz")]
		Span2MHz
	}
}
