/*
 * Maps each scan width choice to a FrequencyValue span that keeps the unit named by the member.
 * The kHz members yield kHz values, and the two MHz members yield MHz values. Any value without a
 * case throws NotSupportedException, with the value named in the message.
 */
using System;
using BRIRINEX.Common.ValueTypes;
using BRIRINEX.Control.SelectorValues;

namespace BRIRINEX.Control.Converter
{
	public static class AnalyzerScanWidthValueConverter
	{
		public static FrequencyValue GetValue(AnalyzerScanWidth scanWidth)
		{
			switch (scanWidth)
			{
				case AnalyzerScanWidth.Span10KHz:
					return new FrequencyValue(10, FrequencyUnit.KHz);
				case AnalyzerScanWidth.Span20KHz:
					return new FrequencyValue(20, FrequencyUnit.KHz);
				case AnalyzerScanWidth.Span50KHz:
					return new FrequencyValue(50, FrequencyUnit.KHz);
				case AnalyzerScanWidth.Span100KHz:
					return new FrequencyValue(100, FrequencyUnit.KHz);
				case AnalyzerScanWidth.Span200KHz:
					return new FrequencyValue(200, FrequencyUnit.KHz);
				case AnalyzerScanWidth.Span300KHz:
					return new FrequencyValue(300, FrequencyUnit.KHz);
				case AnalyzerScanWidth.Span500KHz:
					return new FrequencyValue(500, FrequencyUnit.KHz);
				case AnalyzerScanWidth.Span1MHz:
					// Span1MHz gives the value 1 with unit MHz, not 1000 with unit kHz.
					return new FrequencyValue(1, FrequencyUnit.MHz);
				case AnalyzerScanWidth.Span2MHz:
					return new FrequencyValue(2, FrequencyUnit.MHz);
				// Reached by an integer cast to the enum outside its members, such as
				// (AnalyzerScanWidth)9. A member added to the enum also lands here until it gets
				// its own case.
				default:
					string message = string.Format("Unknown value for scan width '{0}'.", scanWidth.ToString());
					throw new NotSupportedException(message);
			}
		}
	}
}
