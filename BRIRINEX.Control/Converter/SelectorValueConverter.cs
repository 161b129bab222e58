using System;

namespace BRIRINEX.Control.Converter
{
	internal static class SelectorValueConverter
	{
		/// <summary>
		/// The selector number sent to the device is the enum's underlying integer, so the order of
		/// enum members must match the device numbering. Throws InvalidOperationException for any
		/// non-enum type.
		/// </summary>
		public static int ToSelectorValue<TEnum>(TEnum enumerationSelection) 
			where TEnum : IConvertible
		{
			if(!typeof(TEnum).IsEnum)
			{
				throw new InvalidOperationException("This converter only supports enumerations.");
			}

			// Since the enumerations build upon the configured values of the BRIRINEX the value
			// is the value of the enumeration.
			return enumerationSelection.ToInt32(System.Globalization.CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// Enum.ToObject does not check that the number is a defined member, so an unknown selector
		/// such as 42 still comes back as an undefined enum value instead of throwing.
		/// </summary>
		public static TEnum FromSelectorValue<TEnum>(int selectorValue) 
			where TEnum : IConvertible
		{
			if (!typeof(TEnum).IsEnum)
			{
				throw new InvalidOperationException("This converter only supports enumerations.");
			}

			try
			{
				return (TEnum)Enum.ToObject(typeof(TEnum), selectorValue);
			}
			catch(Exception ex)
			{	
				// Wraps conversion failures so callers handle a single exception type.
				string message = "The given selector value is not supported yet.";
				throw new NotSupportedException(message, ex);
			}
		}
	}
}
