using System.Windows.Forms;

using NCLA.Properties;

namespace NCLA
{
    /// <summary>
    /// Edits the user settings in a property grid and saves them when it closes.
    /// </summary>
    public partial class FrmSettings : Form
    {
        public FrmSettings()
        {
            InitializeComponent();
            propertyGrid1.SelectedObject = Settings.Default;
        }

        private void FrmSettings_FormClosed(object sender, FormClosedEventArgs e)
        {
            Settings.Default.Save();
        }
    }
}
