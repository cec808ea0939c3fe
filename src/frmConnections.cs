/*
 * Manages saved connections kept as registry subkeys under Connections, one per name, each holding
 * the service type, URL, user name, encrypted password, account type, application name and plan
 * type. Choosing a list entry fills the fields; Save writes them and Delete removes the subkey.
 * Both reload the list and rerun the subscription check, which rebuilds the Connect menu from the
 * saved connections.
 */
using System;
using System.Windows.Forms;

namespace ExcelAddIn1
{
    public partial class frmConnections : Form
    {
        /// <summary>
        /// The same key encrypts on Save and decrypts on display, so changing it leaves passwords
        /// that are already stored unreadable as they were saved.
        /// </summary>
        private const string PasswordKey = "KEY_PLACEHOLDER_";

        public frmConnections()
        {
            InitializeComponent();
            ListConnections();
        }

        private void ListConnections()
        {
            lstConnections.Items.Clear();
            lstConnections.Items.AddRange(CommonMethods.GetConnections());
        }

        /// <summary>
        /// Shows the chosen connection's values, its password decrypted.
        /// </summary>
        private void lstConnections_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With nothing chosen, the fields keep their current values.
            if (lstConnections.SelectedItem == null)
                return;
            string category = "Connections\\" + lstConnections.SelectedItem;
            txtName.Text = lstConnections.SelectedItem.ToString();
            cboServiceType.Text = CommonMethods.ReadRegistryString(category, "Service Type");
            txtUrl.Text = CommonMethods.ReadRegistryString(category, "Url");
            txtUserName.Text = CommonMethods.ReadRegistryString(category, "User Name");
            string password = CommonMethods.ReadRegistryString(category, "Password");
            // An empty stored password is shown as empty without calling Decrypt.
            txtPassword.Text = password == "" ? "" : SymmetricEncryptionDecryptionManager.Decrypt(password, PasswordKey);
            txtAccountType.Text = CommonMethods.ReadRegistryString(category, "Account Type");
            txtApplicationName.Text = CommonMethods.ReadRegistryString(category, "Application Name");
            txtPlanType.Text = CommonMethods.ReadRegistryString(category, "Plan Type");
        }

        /// <summary>
        /// Saves the fields under the connection's name; a chosen connection whose name was
        /// changed is moved to the new name first.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            if (name == "")
            {
                MessageBox.Show("Please enter a connection name.", "Connection Not Saved", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Renaming first moves the chosen entry to the new name, so the writes below update it
            // instead of leaving a copy under the old name.
            if (lstConnections.SelectedItem != null && lstConnections.SelectedItem.ToString() != name)
            {
                CommonMethods.RenameSubKey("Connections", lstConnections.SelectedItem.ToString(), name);
            }
            // With nothing chosen, a name that already exists writes into that connection's
            // subkey.
            string category = "Connections\\" + name;
            CommonMethods.WriteRegistryString(category, "Service Type", cboServiceType.Text);
            CommonMethods.WriteRegistryString(category, "Url", txtUrl.Text);
            CommonMethods.WriteRegistryString(category, "User Name", txtUserName.Text);
            CommonMethods.WriteRegistryString(category, "Password", SymmetricEncryptionDecryptionManager.Encrypt(txtPassword.Text, PasswordKey));
            CommonMethods.WriteRegistryString(category, "Account Type", txtAccountType.Text);
            CommonMethods.WriteRegistryString(category, "Application Name", txtApplicationName.Text);
            CommonMethods.WriteRegistryString(category, "Plan Type", txtPlanType.Text);
            // Reloading the list clears the selection, so a following Save writes by name alone.
            ListConnections();
            // Rebuilds the Connect menu so it reflects the changed connections; this also queries
            // the billing service.
            Globals.ThisAddIn.HasValidSubscription();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lstConnections.SelectedItem == null)
                return;
            CommonMethods.DeleteSubKey("Connections", lstConnections.SelectedItem.ToString());
            ListConnections();
            Globals.ThisAddIn.HasValidSubscription();
        }
    }
}
