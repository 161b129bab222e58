/*
 * Wraps a float that can only be obtained through TryParse, plus a static helper for comparing
 * floats.
 */
using System;

namespace BRIRINEX.Common.ValueTypes
{
	public class FloatValue : IValueType
	{
		public float Value { get; }

		public static bool TryParse(string rawValue, out FloatValue parsedValue)
		{
			parsedValue = null;

			float floatValue;
			// This uses the current culture; on failure parsedValue stays null.
			if (float.TryParse(rawValue, out floatValue))
			{
				parsedValue = new FloatValue(floatValue);
				return true;
			}

			return false;
		}

		public static bool ConsideredEqual(float a, float b)
		{
			// Only a difference of at most float.Epsilon, the smallest positive float, counts as
			// equal.
			return Math.Abs(a - b) <= float.Epsilon;
		}

		private FloatValue(float value)
		{
			Value = value;
		}
	}
}
