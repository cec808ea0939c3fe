/*
 * Moves saved connections between the registry and comma-separated text. Load File puts a file's
 * text into the text box, and Import Connections writes each row of that text back as registry
 * values. Export To File writes every saved connection as one line under a header. After trimming,
 * the export header's names match the registry value names, so an exported file can be loaded and
 * imported again.
 */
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

        /// <summary>
        /// Imports the rows shown, in the form that Export writes: the header line names the
        /// columns, each row after it is a connection whose values are saved under its name.
        /// Rows without a name are skipped.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // Accepts both Windows and Unix line endings. Cells are split on plain commas with no
            // quoting, so a comma inside a value shifts every later column.
            string[] lines = txtConnections.Text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
            string[] header = lines[0].Split(',');
            for (int i = 0; i < header.Length; i++)
                header[i] = header[i].Trim();
            int nameColumn = Array.IndexOf(header, "Connection Name");
            for (int row = 1; row < lines.Length; row++)
            {
                string[] values = lines[row].Split(',');
                // Rows are skipped when the header has no Connection Name column, the row is too
                // short to reach it, or the name is blank; empty text gives a header without that
                // column, so nothing is written.
                if (nameColumn < 0 || nameColumn >= values.Length || values[nameColumn].Trim() == "")
                    continue;
                // Cells past the header or missing at the end of a row are ignored. Values are
                // stored as untrimmed strings, so an exported Password cell goes back exactly as
                // it was read.
                for (int column = 0; column < header.Length && column < values.Length; column++)
                {
                    if (column != nameColumn)
                        CommonMethods.WriteRegistryString("Connections\\" + values[nameColumn].Trim(), header[column], values[column]);
                }
            }
            Globals.ThisAddIn.HasValidSubscription();
        }

        private void btnLoadFile_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                txtConnections.Text = File.ReadAllText(openFileDialog.FileName);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            // Starts the dialog in the user's Documents folder.
            dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            DialogResult result = dlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                using StreamWriter sw = new StreamWriter(dlg.FileName);
                using RegistryKey SWKey = Registry.CurrentUser.OpenSubKey(@"Software\Ralnevel Solutions\PowerAdhocRibbon\Connections", true);
                string[] tempKeys = SWKey.GetSubKeyNames();
                // The column order here must match the order each line below writes. A missing
                // value becomes an empty cell because ReadRegistryString returns an empty string.
                sw.WriteLine("Connection Name,Service Type,Url,User Name, Password, Account Type, Application Name, Plan Type");
                foreach (string tempKey in tempKeys)
                {
                    string tempLine = "";
                    tempLine = tempLine + tempKey + ",";
                    tempLine = tempLine + CommonMethods.ReadRegistryString("Connections\\" + tempKey, "Service Type") + ",";
                    tempLine = tempLine + CommonMethods.ReadRegistryString("Connections\\" + tempKey, "Url") + ",";
                    tempLine = tempLine + CommonMethods.ReadRegistryString("Connections\\" + tempKey, "User Name") + ",";
                    tempLine = tempLine + CommonMethods.ReadRegistryString("Connections\\" + tempKey, "Password") + ",";
                    tempLine = tempLine + CommonMethods.ReadRegistryString("Connections\\" + tempKey, "Account Type") + ",";
                    tempLine = tempLine + CommonMethods.ReadRegistryString("Connections\\" + tempKey, "Application Name") + ",";
                    tempLine = tempLine + CommonMethods.ReadRegistryString("Connections\\" + tempKey, "Plan Type");
                    sw.WriteLine(tempLine);
                }
            }


        }
    }
}
