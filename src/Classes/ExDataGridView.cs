using System.Windows.Forms;

namespace NCLA.Classes
{
	/// <summary>
	/// The double-buffered DataGridView every grid of the program is made of.
	/// </summary>
	public class ExDataGridView : DataGridView
	{
		public ExDataGridView()
		{
			DoubleBuffered = true;
		}
	}
}
