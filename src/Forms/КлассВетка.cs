/*
 * Holds a Bitmap together with a Ветки value.
 */
using System.Drawing;

namespace NCLA.Forms
{
	public class КлассВетка
	{
		public Bitmap КартинкаКласса { get; set; }
		public Ветки  Ветка          { get; set; }
	}
}
