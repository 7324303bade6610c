/*
 * Declares an internal class that has no fields or methods.
 */
using System.Diagnostics.CodeAnalysis;


namespace NCLA.Classes
{
	internal class Archive
	{
	}
}
