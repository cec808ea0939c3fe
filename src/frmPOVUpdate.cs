/*
 * Fills the dimension list from Ribbon1.HypGetDimensions for the active sheet. Update passes the
 * typed member for the chosen dimension to HypSetMembers, then calls HypRetrieve on that sheet and
 * closes.
 */
using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelAddIn1
{
    public partial class frmPOVUpdate : Form
    {
        public frmPOVUpdate()
        {
            InitializeComponent();
            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            object names;
            object types;
            Ribbon1.HypGetDimensions(ActiveSheet.Name, out names, out types);
            // The names come back as object; unless they are an object[], the list stays empty and
            // Update returns at once.
            if (names is object[] dimensions)
                cboDimension.Items.AddRange(dimensions);
        }

        /// <summary>
        /// Sets the chosen dimension's member on the active sheet and refreshes it.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (cboDimension.SelectedItem == null)
                return;
            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            // The text is passed as a one-element array, neither trimmed nor checked for
            // emptiness.
            object[] members = new object[] { txtMember.Text };
            Ribbon1.HypSetMembers(ActiveSheet.Name, cboDimension.SelectedItem, ref members);
            Ribbon1.HypRetrieve(ActiveSheet.Name);
            Close();
        }
    }
}
