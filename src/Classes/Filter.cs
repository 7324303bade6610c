/*
 * Defines one filter entry that a property grid edits, with captions read from resources.
 * ArrayToEnumConverter turns CombatLogField into a drop-down of CombatLogRow property names.
 * Source stays hidden from the grid and is read by the filters form.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace NCLA.Classes
{
	public class Filter
	{
		private String Category = Strings.ConsoleTitle;

		/// <summary>
		/// The converter limits this text to CombatLogRow property names, such as "DateTime" or
		/// "Effectivity".
		/// </summary>
		[LocalizedCategory("Filters_Category", typeof(Strings))]
		[LocalizedDisplayName("Filters_Field", typeof(Strings))]
		[LocalizedDescription("Filters_FileldDescription", typeof(Strings))]
		[TypeConverter(typeof(ArrayToEnumConverter))]

		public String CombatLogField
		{
			get;
			set;
		}

		[LocalizedCategory("Filters_Category", typeof(Strings))]
		[LocalizedDisplayName("Filters_value", typeof(Strings))]
		[LocalizedDescription("Filters_ValueDescription", typeof(Strings))]
		public string Value
		{
			get;
			set;
		}

		/// <summary>
		/// Browsable(false) keeps this out of the grid; Frm_filters clears its text when it holds a
		/// ComboBox.
		/// </summary>
		[LocalizedCategory("Filters_Category", typeof(Strings))]
		[LocalizedDisplayName("Filters_source", typeof(Strings))]
		[LocalizedDescription("Filters_SourceDescription", typeof(Strings))]
		[Browsable(false)]
		public object Source
		{
			get;
			set;
		}

		[LocalizedCategory("Filters_Category", typeof(Strings))]
		[LocalizedDisplayName("Filters_type", typeof(Strings))]
		[LocalizedDescription("Filters_TypeDescription", typeof(Strings))]
		public FilterType Type { get; set; }
	}

	public sealed class ArrayToEnumConverter : StringConverter
	{
		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		/// <summary>
		/// Returning true makes the grid accept only values from the list, not typed text.
		/// </summary>
		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return true;
		}

		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			// Property names are read by reflection from CombatLogRow, in the order that
			// GetProperties returns them.
			return new StandardValuesCollection(Array.ConvertAll(
				typeof(CombatLogRow)
					.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance), 
				new Converter<PropertyInfo, string>(delegate (PropertyInfo property) { return property.Name; })));
		}
	}
}
