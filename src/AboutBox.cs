/*
 * Shows the add-in name and the version from CommonMethods.getVersion, filled in after the
 * designer layout; OK closes the dialog.
 */
using System;
using System.Windows.Forms;

namespace ExcelAddIn1
{
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            lblVersion.Text = "Version " + CommonMethods.getVersion();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
