/*
 * About dialog filled in its constructor. The title, name and description come from the settings,
 * and the version comes from the executing assembly's four-part version, such as 1.2.0.0. The
 * labels are translated, and OK closes the dialog.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using HomeFinances.Properties;

namespace HomeFinances
{
    public partial class frmAboutBox : Form
    {
        public frmAboutBox()
        {
            InitializeComponent();

            // Name and description come from the settings, the version from this assembly.
            this.Text = TranslateUtilities.TranslateText("About") + " " + Settings.Default.ProductName;
            lblProductName.Text = Settings.Default.ProductName;
            lblVersion.Text = TranslateUtilities.TranslateText("Version") + " " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            lblDescription.Text = Settings.Default.FullProductName;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
