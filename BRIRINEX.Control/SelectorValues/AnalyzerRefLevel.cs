/*
 * Reference level choices from -100 to +20 dBm in 20 dB steps. SelectorValueConverter uses the
 * declaration-order integer, so Minus100DBm is 0 and Plus20DBm is 6.
 */
using System.ComponentModel;

namespace BRIRINEX.Control.SelectorValues
{
	/// <summary>
	/// Represents the reference level.
	/// </summary>
	public enum AnalyzerRefLevel
	{
		[Description("-100 dBm")]
		Minus100DBm,
		[Description("-80 dBm")]
		Minus80DBm,
		[Description("-60 dBm")]
		Minus60DBm,
		[Description("-40 dBm")]
		Minus40DBm,
		[Description("-20 dBm")]
		Minus20DBm,
		[Description("0 dBm")]
		Plus0DBm,
		[Description("+20 dBm")]
		Plus20DBm
	}
}
