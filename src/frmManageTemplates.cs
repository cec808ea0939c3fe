/*
 * Lists the names GetSubKeyNames gives for "Templates" and lets the user rename or delete the
 * selected one through CommonMethods. After each change the list is read again so it shows the new
 * names.
 */
using System;
using System.Windows.Forms;

namespace ExcelAddIn1
{
    public partial class frmManageTemplates : Form
    {
        public frmManageTemplates()
        {
            InitializeComponent();
            ListTemplates();
        }

        private void ListTemplates()
        {
            // The list is cleared first, so reading it again after a rename or delete replaces the
            // entries instead of adding duplicates.
            lstTemplates.Items.Clear();
            lstTemplates.Items.AddRange(CommonMethods.GetSubKeyNames("Templates"));
        }

        private void btnRename_Click(object sender, EventArgs e)
        {
            string newName = txtNewName.Text.Trim();
            // Nothing happens without a selection, or when the trimmed name is empty (e.g. "   "
            // trims to "").
            if (lstTemplates.SelectedItem == null || newName == "")
                return;
            CommonMethods.RenameSubKey("Templates", lstTemplates.SelectedItem.ToString(), newName);
            ListTemplates();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lstTemplates.SelectedItem == null)
                return;
            CommonMethods.DeleteSubKey("Templates", lstTemplates.SelectedItem.ToString());
            ListTemplates();
        }
    }
}
