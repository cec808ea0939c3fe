/*
 * Lists the template names. On Open, it reads the chosen template's "Grid" string, writes it cell
 * by cell into the active sheet from A1, then closes.
 */
using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelAddIn1
{
    public partial class frmOpenTemplate : Form
    {
        public frmOpenTemplate()
        {
            InitializeComponent();
            lstTemplates.Items.AddRange(CommonMethods.GetSubKeyNames("Templates"));
        }

        /// <summary>
        /// Writes the chosen template's grid into the active sheet from A1.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (lstTemplates.SelectedItem == null)
                return;
            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            // Rows are split on '\n' and cells on '\t', so "a\tb\nc" puts "a" in A1, "b" in B1 and
            // "c" in A2. An empty string still writes an empty string into A1.
            string[] rows = CommonMethods.ReadRegistryString("Templates\\" + lstTemplates.SelectedItem, "Grid").Split('\n');
            for (int row = 0; row < rows.Length; row++)
            {
                string[] cells = rows[row].Split('\t');
                for (int column = 0; column < cells.Length; column++)
                {
                    // Only the positions present in the string are written; other cells keep their
                    // contents.
                    ActiveSheet.Cells[row + 1, column + 1].Value2 = cells[column];
                }
            }
            Close();
        }
    }
}
