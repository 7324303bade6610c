namespace NCLA.Forms
{
	/// <summary>
	/// Классы. Numbering starts at 1, so the default value 0 is not a named class.
	/// </summary>
	public enum Классы
	{
		/// <summary>
		/// Берс
		/// </summary>
		Берс = 1,

		/// <summary>
		/// Танк
		/// </summary>
		Танк,
		/// <summary>
		/// Маг
		/// </summary>
		Маг,
		/// <summary>
		/// Хил
		/// </summary>
		Хил,
		/// <summary>
		/// Лук
		/// </summary>
		Лук,
		/// <summary>
		/// Плут
		/// </summary>
		Плут,
		/// <summary>
		/// Пал
		/// </summary>
		Пал,
		/// <summary>
		/// ЧК
		/// </summary>
		ЧК
	}
}
