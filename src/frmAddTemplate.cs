/*
 * Saves the displayed cell texts of the active sheet as a named template in the registry. The grid
 * always starts at A1, so empty rows and columns before the used range are kept as blank cells.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelAddIn1
{
    public partial class frmAddTemplate : Form
    {
        public frmAddTemplate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the texts of the active sheet from A1 to the end of its used range as the
        /// template's grid: one line a row, cells split by tabs.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            if (name == "")
            {
                MessageBox.Show("Please enter a template name.", "Template Not Saved", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            Excel.Range used = ActiveSheet.UsedRange;
            // For a used range of B3:D7, Row 3 + 5 rows - 1 gives 7 and Column 2 + 3 columns - 1
            // gives 4, so cells A1:D7 are read.
            int lastRow = used.Row + used.Rows.Count - 1;
            int lastColumn = used.Column + used.Columns.Count - 1;
            List<string> rows = new List<string>();
            for (int row = 1; row <= lastRow; row++)
            {
                List<string> cells = new List<string>();
                for (int column = 1; column <= lastColumn; column++)
                {
                    // Text is the cell's formatted display, not its underlying value.
                    cells.Add(Convert.ToString(ActiveSheet.Cells[row, column].Text));
                }
                rows.Add(string.Join("\t", cells));
            }
            // A template saved under an existing name writes to the same subkey and value name.
            CommonMethods.WriteRegistryString("Templates\\" + name, "Grid", string.Join("\n", rows));
            Close();
        }
    }
}
