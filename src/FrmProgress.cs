using System.Windows.Forms;

namespace NCLA
{
    /// <summary>
    /// Small window that shows how far a large first read of a log has got.
    /// </summary>
    public partial class FrmProgress : Form
    {
        public delegate void ProgressString(string text);

        public FrmProgress()
        {
            InitializeComponent();
            // The handle is made here, on the UI thread, so calls from the reader thread are
            // marshalled to it.
            CreateHandle();
        }

        /// <summary>
        /// Shows the window with the text; may be called from any thread.
        /// </summary>
        public void SetProgressText(string text)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new ProgressString(SetProgressText), text);
                return;
            }
            label1.Text = text;
            if (!Visible)
            {
                Show();
            }
        }
    }
}
