/*
 * Two filter modes: Include is 0 and Exclude is 1.
 */
namespace NCLA.Classes
{
	public enum FilterType
	{
		Include = 0,
		Exclude = 1,
	}
}
