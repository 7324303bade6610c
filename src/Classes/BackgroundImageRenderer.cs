using System.Drawing;
using System.Windows.Forms;

using NCLA.Properties;

namespace NCLA.Classes
{
	/// <summary>
	/// Menu renderer that paints a picture behind one menu item while it is selected.
	/// </summary>
	class BackgroundImageRenderer : ToolStripProfessionalRenderer
	{
		protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
		{
			if (!e.Item.Selected)
			{
				base.OnRenderMenuItemBackground(e);
				return;
			}

			// Matched by control name, so renaming that menu item silently drops the picture.
			if (e.Item.Name == "поддержатьПроектToolStripMenuItem")
			{
				// Each read of the resource makes a new bitmap, so it is disposed after drawing.
				using (var donateBackground = Resources.donate_small)
					// The image is stretched to the item's full width and height.
					e.Graphics.DrawImage(donateBackground,0,0, e.Item.Width, e.Item.Height);
			}
			else
		       	base.OnRenderMenuItemBackground(e);
		}
	}
}
