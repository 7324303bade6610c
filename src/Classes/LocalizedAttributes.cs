/*
 * Three attributes supply a description, a display name and a category. Each looks up its text by
 * key in a resources type when the text is read, not when the attribute is built, so the text
 * follows the current UI culture. If the text is missing or blank, all three return the key in
 * double brackets.
 */
using System.ComponentModel;
using System.Resources;

namespace NCLA.Classes
{
	public class LocalizedDescriptionAttribute : DescriptionAttribute
	{
		private readonly ResourceManager _resourceManager;
		private readonly string          _resourceKey;

		public LocalizedDescriptionAttribute(string resourceKey, System.Type resourceType)
		{
			// Each attribute instance builds its own ResourceManager for the resources type it is
			// given.
			_resourceManager = new ResourceManager(resourceType);
			_resourceKey = resourceKey;
		}

		public override string Description
		{
			get
			{
				string description = _resourceManager.GetString(_resourceKey);

				// For example, if "Filters_value" has no text, the result is "[[Filters_value]]".
				return string.IsNullOrWhiteSpace(description)
					? string.Format("[[{0}]]", _resourceKey)
					: description;
			}
		}
	}

	public class LocalizedDisplayNameAttribute : DisplayNameAttribute
	{
		private readonly ResourceManager _resourceManager;
		private readonly string          _resourceKey;

		public LocalizedDisplayNameAttribute(string resourceKey, System.Type resourceType)
		{
			_resourceManager = new ResourceManager(resourceType);
			_resourceKey = resourceKey;
		}

		public override string DisplayName
		{
			get
			{
				string displayName = _resourceManager.GetString(_resourceKey);

				return string.IsNullOrWhiteSpace(displayName)
					? string.Format("[[{0}]]", _resourceKey)
					: displayName;
			}
		}
	}

	public class LocalizedCategoryAttribute : CategoryAttribute
	{
		private readonly ResourceManager _resourceManager;
		private readonly string _resourceKey;

		public LocalizedCategoryAttribute(string resourceKey, System.Type resourceType)
		{
			_resourceManager = new ResourceManager(resourceType);
			_resourceKey = resourceKey;
		}

		/// <summary>
		/// The value argument is not used; the text always comes from _resourceKey, with the same
		/// bracket fallback.
		/// </summary>
		protected override string GetLocalizedString(string value)
		{
			string category = _resourceManager.GetString(_resourceKey);

			return string.IsNullOrWhiteSpace(category)
				? string.Format("[[{0}]]", _resourceKey)
				: category;
		}
	}
}
