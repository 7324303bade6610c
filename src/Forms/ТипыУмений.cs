namespace NCLA.Forms
{
	/// <summary>
	/// Типы умений
	/// </summary>
	public enum ТипыУмений
	{
		/// <summary>
		/// Свободное
		/// </summary>
		Свободное=1,
		/// <summary>
		/// Боевое
		/// </summary>
		Боевое,
		/// <summary>
		/// Ежедневное
		/// </summary>
		Ежедневное,
		/// <summary>
		/// Классовое
		/// </summary>
		Классовое,
		/// <summary>
		/// Прочее
		/// </summary>
		Прочее
	}
}
