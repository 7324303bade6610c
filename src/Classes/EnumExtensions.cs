/*
 * Turns an enum value into text: its field's first DescriptionAttribute text if any, else its
 * name.
 */
using System;
using System.ComponentModel;

namespace NCLA.Classes
{
	public static class EnumExtensions
	{
		public static string GetDescription(this Enum enumValue)
		{
			// Derived attributes such as LocalizedDescriptionAttribute match too, so their
			// resource text comes back.
			var descriptions = (DescriptionAttribute[])enumValue.GetType().GetField(enumValue.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);
			if(descriptions != null && descriptions.Length > 0)
			{
				return descriptions[0].Description;
			}

			return enumValue.ToString();
		}
	}
}
