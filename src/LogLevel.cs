namespace NCLA
{
	/// <summary>
	/// Уровни рапортования
	/// </summary>
	public enum LogLevel
	{
		/// <summary>
		/// Only Error changes how a row is drawn in the console.
		/// </summary>
		None = 0,
		Debug = 1,
		Info = 2,
		Warning = 3,
		Error = 4
	}
}
