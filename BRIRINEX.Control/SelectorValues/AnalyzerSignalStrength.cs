using System.ComponentModel;

namespace BRIRINEX.Control.SelectorValues
{
	/// <summary>
	/// Represents the signal strength unit which should be used to visualize the result.
	/// </summary>
	public enum AnalyzerSignalStrength
	{
		/// <summary>
		/// Member order gives the selector number, so DecibelMilliwatts is 0. Do not reorder or
		/// insert members.
		/// </summary>
		[Description("dBm")]
		DecibelMilliwatts,
		[Description("dBuV")]
		DecibelMicroVolts,
		[Description("dBuV/m")]
		DecibelMicroVoltsPerMeter
	}
}
