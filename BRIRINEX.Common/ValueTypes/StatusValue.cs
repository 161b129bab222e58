using System;
using System.Linq;

namespace BRIRINEX.Common.ValueTypes
{
	public class StatusValue : IValueType
	{
		public Status Value { get; private set; }

		public StatusValue(Status value)
		{
			Value = value;
		}

		public static bool TryParse(string rawValue, out StatusValue parsedValue)
		{
			parsedValue = null;

			// Throws on null input instead of returning false.
			rawValue = rawValue.Trim();

			Status status;
			// Case-insensitive, so "on" and "OFF" both parse; a number is no status word.
			if (Enum.GetNames(typeof(Status)).Contains(rawValue, StringComparer.OrdinalIgnoreCase) && Enum.TryParse(rawValue, true, out status))
			{
				parsedValue = new StatusValue(status);
				return true;
			}

			return false;
		}
	}
}
