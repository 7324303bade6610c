using System.IO;

namespace NCLA.Classes
{
	/// <summary>
	/// A combat log file of the batch folder and how many lines it had at the last read.
	/// </summary>
	public class LogFile
	{
		public bool     alreadyreaded { get; set; }
		public int      Rows          { get; set; }
		public FileInfo File          { get; set; }
	}
}
