/*
 * Covers the utility buttons: zapping HsGetValue formulas to their values on the active sheet or
 * the whole workbook, copying a sheet with its options, saving the account email, and the about
 * box. Forms are answered by callbacks passed to Dialogs.Run, such as NameTheCopy for the copy's
 * name prompt.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelAddIn1.Tests
{
    public class UtilityTests
    {
        public UtilityTests() { AddIn.Reset(); }

        /// <summary>
        /// Writes the value before the formula in column A; the zap asserts later expect the cell
        /// to hold that value once its formula is gone.
        /// </summary>
        private static Excel.Range Formula(Excel.Worksheet sheet, int row, object value, string formula)
        {
            Excel.Range cell = sheet.Cells[row, 1];
            cell.Value2 = value;
            cell.Formula = formula;
            return cell;
        }

        [Fact]
        public void Zap_ReplacesOnlyHsFormulasWithTheirValues_OnTheSheetOrTheWorkbook()
        {
            Excel.Worksheet sheet2 = AddIn.Sheet("Sheet2"), sheet3 = AddIn.Sheet("Sheet3");
            Excel.Range hs = Formula(sheet2, 1, 42.0, "=HsGetValue(\"Actual\",\"Jan\")");
            Excel.Range sum = Formula(sheet2, 2, 3.0, "=SUM(B1:B2)");
            Excel.Range other = Formula(sheet3, 1, 5.0, "=1+HsGetValue(\"Budget\")");
            sheet2.Activate();

            AddIn.Ribbon.btnZapSheet.PerformClick();
            // Only the HsGetValue cell on the active Sheet2 loses its formula and keeps 42; the
            // SUM cell and Sheet3's formula are untouched.
            Assert.Equal(new object[] { false, 42.0, true, true }, new[] { hs.HasFormula, hs.Value2, sum.HasFormula, other.HasFormula });

            AddIn.Ribbon.btnZapWorkbook.PerformClick();
            // The workbook zap also reaches Sheet3 and matches HsGetValue inside a longer formula,
            // leaving 5, while SUM still keeps its formula.
            Assert.Equal(new object[] { false, 5.0, true }, new[] { other.HasFormula, other.Value2, sum.HasFormula });
        }

        private static Action<Form> NameTheCopy(string name) => input =>
        {
            // The prompt must have exactly one text box and one OK button, or Single throws.
            input.Controls.OfType<TextBox>().Single().Text = name;
            input.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
        };

        [Fact]
        public void CopyWorksheet_PutsTheCopyRightAfterTheOriginal_WithItsOptions()
        {
            AddIn.Connect();
            AddIn.Ribbon.chkMissing.Checked = false;
            AddIn.Ribbon.chkMissing.PerformClick();

            Dialogs.Run(AddIn.Ribbon.btnCopySheet.PerformClick, NameTheCopy("Budget"));

            string[] names = AddIn.Excel.ActiveWorkbook.Sheets.Cast<Excel.Worksheet>().Select(s => s.Name).ToArray();
            // The copy sits right after Sheet1 and carries option 6 from the original, the box
            // stays checked, and alerts end up on.
            Assert.Equal(new[] { "Sheet1", "Budget" }, names.Take(2));
            Assert.True(AddIn.SheetOption("Budget", 6));
            Assert.True(AddIn.Ribbon.chkMissing.Checked);
            Assert.True(AddIn.Excel.DisplayAlerts);
        }

        [Fact]
        public void CopyWorksheet_ToANameAlreadyTaken_TurnsTheAlertsBackOn()
        {
            // A taken name throws an ArgumentException or a subclass of it, and alerts are still
            // back on afterwards.
            Assert.ThrowsAny<ArgumentException>(() => Dialogs.Run(AddIn.Ribbon.btnCopySheet.PerformClick, NameTheCopy("Sheet2")));
            Assert.True(AddIn.Excel.DisplayAlerts);
        }

        [Fact]
        public void AccountInfo_Save_StoresTheEmailAndShowsNotValidWhileUnpaid()
        {
            string status = null;
            Dialogs.Run(AddIn.Ribbon.btnAccountInfo.PerformClick, form =>
            {
                form.Find<TextBox>("txtEmail").Text = "someone@example.com";
                form.Press("btnSave");
                status = form.Find<Label>("lblStatus").Text;
                form.Close();
            });

            Assert.Equal("someone@example.com", Properties.Settings.Default.User_email);
            Assert.Equal("Not valid", status);
        }

        [Fact]
        public void About_ShowsTheVersion()
        {
            AddIn.Ribbon.btnAbout.PerformClick();

            // The click returns with the box still open, so it is found among the open forms
            // instead of through Dialogs.Run, and pressing OK must close it.
            AboutBox about = Application.OpenForms.OfType<AboutBox>().Single();
            Assert.Equal("Version " + CommonMethods.getVersion(), about.Find<Label>("lblVersion").Text);
            about.Press("btnOK");
            Assert.Empty(Application.OpenForms.OfType<AboutBox>());
        }
    }
}
