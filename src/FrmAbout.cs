using System;
using System.Reflection;
using System.Windows.Forms;

namespace NCLA
{
    internal partial class FrmAbout : Form
    {
        private const int CS_DROPSHADOW = 0x00020000;
       
        public FrmAbout()
        {
            this.InitializeComponent();
            // InitializeComponent must run first, since it creates the labels these lines fill;
            // texts set here replace the ones applied from resources.
            this.Text = $"About {this.AssemblyTitle}";
            this.labelProductName.Text = this.AssemblyProduct;
            this.labelProductName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelVersion.Text = $"Версия: {this.AssemblyVersion}";
            this.labelCopyright.Text = this.AssemblyCopyright;
            this.labelCompanyName.Text = this.AssemblyCompany;
        }

        /// <summary>
        /// Runs when the window handle is created; OR-ing CS_DROPSHADOW into the class style keeps
        /// every style the base form sets and adds the shadow, which outlines the form since the
        /// designer removes its border.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ClassStyle |= CS_DROPSHADOW;
                return cp;
            }
        }
        #region Assembly Attribute Accessors

        public string AssemblyTitle
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                if (attributes.Length > 0)
                {
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    if (titleAttribute.Title != "")
                    {
                        return titleAttribute.Title;
                    }
                }
                // Reached when there is no title attribute or its title is empty: the code base's
                // file name without extension is used, so a code base ending in "Tool.exe" yields
                // "Tool".
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        /// <summary>
        /// Formatted with all four version parts, for example 1.2.0.0.
        /// </summary>
        public string AssemblyVersion => Assembly.GetExecutingAssembly().GetName().Version.ToString();

        public string AssemblyDescription
        {
            get
            {
                // Each of these getters reads only the first matching attribute and returns an
                // empty string when the attribute is absent.
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                return attributes.Length == 0 ? "" : ((AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }

        public string AssemblyProduct
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                return attributes.Length == 0 ? "" : ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        public string AssemblyCopyright
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                return attributes.Length == 0 ? "" : ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }

        public string AssemblyCompany
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                return attributes.Length == 0 ? "" : ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }
        #endregion


        private void okButton_Click(object sender, EventArgs e) => this.Close();

        private void labelVersion_Click(object sender, EventArgs e)
        {

            

            // Copies the label's full text, including the prefix set in the constructor, not the
            // bare version number.
            Clipboard.Clear();
            Clipboard.SetText(this.labelVersion.Text);
        }
    }
}
