/*
 * Shows and edits the email used for the subscription check. Opening the form and saving both run
 * the check, which records the time on success, and then show the result and that time.
 */
using System;
using System.Windows.Forms;
using ExcelAddIn1.Properties;

namespace ExcelAddIn1
{
    public partial class frmAccountInformation : Form
    {
        public frmAccountInformation()
        {
            InitializeComponent();
            txtEmail.Text = Settings.Default.User_email;
            ShowStatus(Globals.ThisAddIn.HasValidSubscription());
        }

        private void ShowStatus(bool valid)
        {
            lblStatus.Text = valid ? "Active" : "Not valid";
            // Read after the check, so a failed check still shows the last successful time.
            lblLastValidated.Text = Settings.Default.LastValidated;
        }

        /// <summary>
        /// Stores the email and checks the subscription again.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            Settings.Default.User_email = txtEmail.Text.Trim();
            Settings.Default.Save();
            ShowStatus(Globals.ThisAddIn.HasValidSubscription());
        }
    }
}
