namespace NCLA
{
	/// <summary>
	/// Уровни рапортования. Only Error changes how a row is drawn in the console.
	/// </summary>
	public enum LogLevel
	{
		None = 0,
		Debug = 1,
		Info = 2,
		Warning = 3,
		Error = 4
	}
}
