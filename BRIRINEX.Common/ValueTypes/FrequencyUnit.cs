/*
 * Frequency units, which FrequencyValue converts between in steps of 1000.
 */
namespace BRIRINEX.Common.ValueTypes
{
	public enum FrequencyUnit
	{
		Hz,
		KHz,
		MHz
	}
}
