/*
 * A frequency held as a number plus a unit, parsed from text such as "2.5 MHz" and printed back in
 * that form. Changing Unit rescales the number so the frequency stays the same, while setting
 * Value replaces the number in the current unit. ConvertValue does every conversion, for
 * GetValueIn, the Unit setter and AreSame.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace BRIRINEX.Common.ValueTypes
{
	[Serializable]
	public class FrequencyValue : ICloneable, IValueType
	{
		public FrequencyValue(double value, FrequencyUnit unit)
		{
			_value = value;
			_unit = unit;
		}

		public double Value
		{
			get { return _value; }
			// This sets the number without any conversion; it is read in the current unit.
			set { _value = value; }
		}

		public FrequencyUnit Unit
		{
			get { return _unit; }
			set
			{
				if (value != _unit)
				{
					// The frequency is kept the same, so 2.5 MHz switched to KHz becomes 2500 KHz.
					ChangeUnit(value);
				}
			}
		}

		/// <summary>
		/// The instance is left unchanged, so 2500 KHz read in MHz gives 2.5.
		/// </summary>
		public double GetValueIn(FrequencyUnit unit)
		{
			return ConvertValue(_value, _unit, unit);
		}

		public static FrequencyValue Parse(string rawFrequencyString)
		{
			FrequencyValue value;
			if (!TryParse(rawFrequencyString, out value))
				throw new ArgumentException($"{rawFrequencyString} is not a valid frequency value.");

			return value;
		}

		public static bool TryParse(string rawFrequencyString, out FrequencyValue parsedValue)
		{
			parsedValue = null;

			if (String.IsNullOrWhiteSpace(rawFrequencyString))
			{
				return false;
			}

			// Trimming lets text with surrounding spaces pass the pattern, which is anchored at
			// both ends.
			rawFrequencyString = rawFrequencyString.Trim();

			var frequencyMatch = _frequencyRegex.Match(rawFrequencyString);
			if (frequencyMatch.Success == false)
			{
				return false;
			}

			// Group 1 holds the number and group 2 the unit letters, so "10khz" gives "10" and
			// "khz".
			var parsedValueString = frequencyMatch.Groups[1].Value;

			double value;
			// The invariant culture makes '.' the decimal point whatever the machine's locale is.
			if (!double.TryParse(parsedValueString, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
			{
				return false;
			}

			FrequencyUnit unit;
			// The unit is matched ignoring case, so "mhz" gives MHz, while letters such as "GHz"
			// fail.
			if (!Enum.TryParse(frequencyMatch.Groups[2].Value, true, out unit))
			{
				return false;
			}

			parsedValue = new FrequencyValue(value, unit);
			return true;
		}

		private void ChangeUnit(FrequencyUnit newUnit)
		{
			_value = ConvertValue(_value, _unit, newUnit);
			_unit = newUnit;
		}

		/// <summary>
		/// The outer switch picks the target unit and the inner one the source unit. Each step down
		/// multiplies by 1000 and each step up divides, so 3 MHz to Hz gives 3000000.
		/// </summary>
		private double ConvertValue(double currentValue, FrequencyUnit oldUnit, FrequencyUnit newUnit)
		{
			switch (newUnit)
			{
				case FrequencyUnit.Hz:
					switch (oldUnit)
					{
						case FrequencyUnit.Hz:
							break;
						case FrequencyUnit.KHz:
							currentValue *= 1000;
							break;
						case FrequencyUnit.MHz:
							currentValue *= 1000000;
							break;
						default:
							throw new InvalidOperationException("Not supported frequency unit change.");
					}
					break;

				case FrequencyUnit.KHz:
					switch (oldUnit)
					{
						case FrequencyUnit.KHz:
							break;
						case FrequencyUnit.Hz:
							currentValue /= 1000;
							break;
						case FrequencyUnit.MHz:
							currentValue *= 1000;
							break;
						default:
							throw new InvalidOperationException("Not supported frequency unit change.");
					}
					break;

				case FrequencyUnit.MHz:
					switch (oldUnit)
					{
						case FrequencyUnit.MHz:
							break;
						case FrequencyUnit.Hz:
							currentValue /= 1000000;
							break;
						case FrequencyUnit.KHz:
							currentValue /= 1000;
							break;
						default:
							throw new InvalidOperationException("Not supported frequency unit change.");
					}
					break;

				default:
					throw new InvalidOperationException("Not supported frequency unit change.");
			}

			return currentValue;
		}

		#region ICloneable

		public object Clone()
		{
			// Both fields are value types, so the clone shares no state with the original.
			return new FrequencyValue(_value, _unit);
		}

		#endregion

		#region Object methods

		/// <summary>
		/// Compares both values in Hz, so 1 KHz and 1000 Hz are the same.
		/// </summary>
		public bool AreSame(FrequencyValue otherFrequency)
		{
			if (otherFrequency == null)
			{
				return false;
			}

			double otherConvertedValue = otherFrequency.GetValueIn(FrequencyUnit.Hz);
			// Values within a microhertz are the same, so rounding in the unit conversion (2.01 MHz
			// against 2010 KHz) does not make equal values differ, whichever is compared first.
			return Math.Abs(GetValueIn(FrequencyUnit.Hz) - otherConvertedValue) <= 1e-6;
		}

		public override string ToString()
		{
			// Invariant formatting keeps '.' as the decimal point, so output such as "2.5 MHz"
			// reads back through TryParse.
			return $"{_value.ToString(CultureInfo.InvariantCulture)} {_unit.ToString()}";
		}

		#endregion

		private double _value;
		private FrequencyUnit _unit;
		/// <summary>
		/// The pattern needs a leading digit and takes no sign, then one optional '.' or ',', an
		/// optional single whitespace, and two or three letters.
		/// </summary>
		private static readonly Regex _frequencyRegex = new Regex(@"^([0-9]+[\.,]?[0-9]*)\s?([a-zA-Z]{2,3})$",
																  RegexOptions.Compiled);
	}
}
