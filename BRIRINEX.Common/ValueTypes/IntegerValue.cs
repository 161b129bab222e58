/*
 * Wraps an int that can only be obtained through TryParse.
 */
namespace BRIRINEX.Common.ValueTypes
{
	public class IntegerValue : IValueType
	{
		public int Value { get; }

		public static bool TryParse(string rawValue, out IntegerValue parsedValue)
		{
			parsedValue = null;

			int intValue;
			// Text such as "1.5", or a number beyond the range of int, leaves parsedValue null.
			if (int.TryParse(rawValue, out intValue))
			{
				parsedValue = new IntegerValue(intValue);
				return true;
			}

			return false;
		}

		private IntegerValue(int value)
		{
			Value = value;
		}
	}
}
