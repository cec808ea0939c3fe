using Microsoft.Win32;
using System;
using System.IO;
using System.Windows.Forms;

namespace ExcelAddIn1
{
    public partial class frmBackupAndRestore : Form
    {
        public frmBackupAndRestore()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes a header row and then one CSV row per saved connection. Nothing is written when
        /// the dialog is cancelled.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            DialogResult result = dlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                StreamWriter sw = new StreamWriter(dlg.FileName);
                RegistryKey SWKey = Registry.CurrentUser.OpenSubKey(@"Software\Ralnevel Solutions\PowerAdhocRibbon\Connections", true);
                string[] tempKeys = SWKey.GetSubKeyNames();
                sw.WriteLine("Connection Name,Service Type,Url,User Name, Password, Account Type, Application Name, Plan Type");
                foreach (string tempKey in tempKeys)
                {
                    string tempLine = "";
                    // Values are joined without quoting, so a value containing a comma shifts the
                    // following columns.
                    tempLine = tempLine + tempKey + ",";
                    tempLine = tempLine + CommonMethods.ReadRegistryString("Connections\\" + tempKey, "Service Type") + ",";
                    tempLine = tempLine + CommonMethods.ReadRegistryString("Connections\\" + tempKey, "Url") + ",";
                    tempLine = tempLine + CommonMethods.ReadRegistryString("Connections\\" + tempKey, "User Name") + ",";
                    // The password goes out as stored in the registry, the same string the connect
                    // handler decrypts.
                    tempLine = tempLine + CommonMethods.ReadRegistryString("Connections\\" + tempKey, "Password") + ",";
                    // Registry value names are case-insensitive, so "Account type" reads a value
                    // named Account Type in any casing.
                    tempLine = tempLine + CommonMethods.ReadRegistryString("Connections\\" + tempKey, "Account type") + ",";
                    tempLine = tempLine + CommonMethods.ReadRegistryString("Connections\\" + tempKey, "Application Name") + ",";
                    tempLine = tempLine + CommonMethods.ReadRegistryString("Connections\\" + tempKey, "Plan Type");
                    sw.WriteLine(tempLine);
                }

                sw.Close();
            }


        }
    }
}
