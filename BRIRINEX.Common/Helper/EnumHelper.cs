/*
 * Extension that returns the text of an enum value's DescriptionAttribute, or the value's name
 * when it has none.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace BRIRINEX.Common.Helper
{
	public static class EnumHelper
	{
		public static string GetDescription(this Enum enumMember)
		{
			// The member is found by comparing names with ToString, so a combined or undefined
			// value names no single member and falls back.
			var memberInfo = enumMember.GetType().GetMembers().FirstOrDefault(m => m.Name == enumMember.ToString());
			if (memberInfo != null)
			{
				var descriptions = memberInfo.GetCustomAttributes(typeof(DescriptionAttribute), false);
				if (descriptions.Length > 0)
				{
					var description = descriptions.OfType<DescriptionAttribute>().FirstOrDefault();
					if (description != null)
					{
						return description.Description;
					}
				}
			}

			return enumMember.ToString();
		}
	}
}
