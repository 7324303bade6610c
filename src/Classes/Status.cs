namespace NCLA.Classes
{
	/// <summary>
	/// Refresh states shown by the status glyph.
	/// </summary>
	public enum Status
	{
		StartResfresh,
		EndRefresh,
		idle
	}
}
