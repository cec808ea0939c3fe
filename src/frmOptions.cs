/*
 * Shows the saved options as checkboxes and a connection choice. Save writes the checkboxes to the
 * user settings and the choice through WriteRegistryString, then calls ShowGroups and
 * HasValidSubscription and closes. Cancel closes without writing anything, so unsaved changes to
 * the checkboxes are dropped.
 */
using System;
using System.Windows.Forms;
using ExcelAddIn1.Properties;

namespace ExcelAddIn1
{
    public partial class frmOptions : Form
    {
        public frmOptions()
        {
            InitializeComponent();
            chkContextChanging.Checked = Settings.Default.optContextChanging;
            chkHideHelp.Checked = Settings.Default.optHideHelp;
            chkHideRetention.Checked = Settings.Default.optHideRetention;
            chkHideZoom.Checked = Settings.Default.optHideZoom;
            chkHideActions.Checked = Settings.Default.optHideActions;
            // The connection choice is read with ReadRegistryString rather than from the Settings
            // class that holds the checkbox options.
            cboShowConnection.Text = CommonMethods.ReadRegistryString("Settings", "Show Connection");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Settings.Default.optContextChanging = chkContextChanging.Checked;
            Settings.Default.optHideHelp = chkHideHelp.Checked;
            Settings.Default.optHideRetention = chkHideRetention.Checked;
            Settings.Default.optHideZoom = chkHideZoom.Checked;
            Settings.Default.optHideActions = chkHideActions.Checked;
            Settings.Default.Save();
            // This runs after Settings.Default.Save, so if it throws, the checkbox options are
            // already stored and Close is not reached.
            CommonMethods.WriteRegistryString("Settings", "Show Connection", cboShowConnection.Text);
            Globals.Ribbons.Ribbon1.ShowGroups();
            Globals.ThisAddIn.HasValidSubscription();
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
