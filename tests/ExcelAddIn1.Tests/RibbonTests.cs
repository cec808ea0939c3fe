/*
 * Drives the add-in's ribbon controls by clicking them in code. Each test checks the effect
 * through the dialog titles that Dialogs.Run returns, Excel's status bar, and the sheet and global
 * options read back. Tests that need a connection call AddIn.Connect before clicking. The others
 * run unconnected, where retrieve and submit are expected to show the error dialog. Check boxes
 * are first given a state and then clicked; the asserts show the click leaves each box in the
 * opposite state, and the handler records that state as a sheet option.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using Xunit;

namespace ExcelAddIn1.Tests
{
    public class RibbonTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so AddIn.Reset runs before each one.
        /// </summary>
        public RibbonTests() { AddIn.Reset(); }

        private static Ribbon1 Ribbon => AddIn.Ribbon;

        /// <summary>Clicks each control, connected, and expects no error message and its status.</summary>
        private static void ClickAllConnected(params RibbonButton[] buttons)
        {
            AddIn.Connect();
            foreach (RibbonButton button in buttons)
            {
                // Clearing the status bar first means the check below can only pass on text
                // written by this click, not by the button before it.
                AddIn.Excel.StatusBar = "";
                Assert.Empty(Dialogs.Run(button.PerformClick));
                // Every connected action is expected to leave a status message starting with "The
                // "; the unconnected submit test below expects the bar to stay empty instead.
                Assert.StartsWith("The ", (string)AddIn.Excel.StatusBar);
            }
        }

        [Fact]
        public void Refresh_SheetWorkbookAndSplitButton_RunWhileConnected()
        {
            ClickAllConnected(Ribbon.sbtnRetrieve, Ribbon.btnRefresh, Ribbon.btnRefreshAll, Ribbon.btnSubmit);
        }

        [Fact]
        public void ZoomInAllKindsAndZoomOut_RunWhileConnected()
        {
            // Clicks every RibbonButton item of the zoom-in split button, then the split button
            // itself, then zoom out.
            ClickAllConnected(Ribbon.sbtnZoomIn.Items.OfType<RibbonButton>().Append(Ribbon.sbtnZoomIn).Append(Ribbon.btnZoomOut).ToArray());
            // Pins the item count at seven, so adding or removing a zoom-in item makes this test
            // fail instead of leaving the new item unclicked.
            Assert.Equal(7, Ribbon.sbtnZoomIn.Items.Count);
        }

        [Fact]
        public void PivotKeepRemoveAliasUndo_RunWhileConnected()
        {
            ClickAllConnected(Ribbon.sbtnPivot, Ribbon.cmdPivot, Ribbon.btnPivotPOV, Ribbon.btnKeepOnly, Ribbon.btnRemoveOnly,
                Ribbon.btnDefault, Ribbon.btnAliasNone, Ribbon.btnUndo, Ribbon.btnRedo);
        }

        [Fact]
        public void DialogsOfTheReportingAddIn_OpenWithoutError()
        {
            AddIn.Connect();
            // Only the absence of returned dialog titles is checked here, not a status message as
            // in ClickAllConnected.
            foreach (RibbonButton button in new[] { Ribbon.btnMemberSelection, Ribbon.btnCellComments, Ribbon.btnCellSupDet, Ribbon.btnCellAdj, Ribbon.btnPanel, Ribbon.btnOptions })
                Assert.Empty(Dialogs.Run(button.PerformClick));
        }

        [Fact]
        public void RetrieveAndSubmitWhileNotConnected_ShowTheHandlersMessage_AndNoCompletion()
        {
            // Unconnected, the retrieve shows exactly one dialog with the handler's error title,
            // and a direct HypRetrieve on the sheet returns a negative code.
            Assert.Equal(new[] { "An Error Has Occured" }, Dialogs.Run(Ribbon.sbtnRetrieve.PerformClick));
            Assert.True(Ribbon1.HypRetrieve("Sheet1") < 0);

            AddIn.Excel.StatusBar = "";
            // Submit fails the same way and leaves the cleared status bar empty, so no completion
            // message was written.
            Assert.Equal(new[] { "An Error Has Occured" }, Dialogs.Run(Ribbon.btnSubmit.PerformClick));
            Assert.Equal("", AddIn.Excel.StatusBar);
        }

        [Fact]
        public void SuppressAllAndNoSuppression_RetrieveWithTheirColumnOptions_AndPutTheSheetsOptionsBack()
        {
            // Each box is set to the opposite of the wanted state and then clicked. This leaves
            // missing and column zero on, and zero and column missing off, which are the values
            // the final asserts expect back.
            Ribbon.chkMissing.Checked = false;
            Ribbon.chkMissing.PerformClick();
            Ribbon.chkZero.Checked = true;
            Ribbon.chkZero.PerformClick();
            Ribbon.chkColMissing.Checked = true;
            Ribbon.chkColMissing.PerformClick();
            Ribbon.chkColZero.Checked = false;
            Ribbon.chkColZero.PerformClick();

            // Not connected, the retrieve's error shows while its options are in force.
            object[] during = null;
            // The handler runs while the error dialog is open, so it reads options 41 and 42 in
            // the middle of the retrieve. It then closes the form to let the click return.
            Action<Form> readColumnOptions = form => { during = new[] { AddIn.Option(41, "Sheet1"), AddIn.Option(42, "Sheet1") }; form.Close(); };
            Dialogs.Run(Ribbon.btnRetrieveSupOn.PerformClick, readColumnOptions);
            // Retrieve with suppression sets both column options on for its run, and no
            // suppression sets both off.
            Assert.Equal(new object[] { true, true }, during);
            Dialogs.Run(Ribbon.btnNoSuppression.PerformClick, readColumnOptions);
            Assert.Equal(new object[] { false, false }, during);

            AddIn.Connect();
            // Connected, the same two buttons complete without any dialog.
            Assert.Empty(Dialogs.Run(Ribbon.btnRetrieveSupOn.PerformClick));
            Assert.Empty(Dialogs.Run(Ribbon.btnNoSuppression.PerformClick));

            // After both special retrieves the sheet's own choices are back: 6 on, 7 off, 41 off
            // and 42 on, matching the boxes as set above.
            Assert.True(AddIn.SheetOption("Sheet1", 6));
            Assert.False(AddIn.SheetOption("Sheet1", 7));
            Assert.Equal(new object[] { false, true }, new[] { AddIn.Option(41, "Sheet1"), AddIn.Option(42, "Sheet1") });
        }

        [Fact]
        public void SuppressionCheckBoxes_SetTheSheetsOptions_AndFollowTheActiveSheet()
        {
            // The click takes every suppression box from unchecked to checked, which sets sheet
            // options 6, 7 and 9 and options 41 to 44 on Sheet1.
            foreach (RibbonCheckBox box in new[] { Ribbon.chkMissing, Ribbon.chkZero, Ribbon.chkAccess, Ribbon.chkColMissing, Ribbon.chkColZero, Ribbon.chkColAccess, Ribbon.chkSuppressEmptyBlocks })
            {
                box.Checked = false;
                box.PerformClick();
            }
            Assert.True(AddIn.SheetOption("Sheet1", 6) && AddIn.SheetOption("Sheet1", 7) && AddIn.SheetOption("Sheet1", 9));
            Assert.All(new[] { 41, 42, 43, 44 }, item => Assert.Equal(true, AddIn.Option(item, "Sheet1")));

            // Nothing was set on Sheet2 in this test, so activating it clears the boxes; returning
            // to the first sheet checks them again from Sheet1's options.
            AddIn.Sheet("Sheet2").Activate();
            Assert.False(Ribbon.chkMissing.Checked || Ribbon.chkColAccess.Checked || Ribbon.chkSuppressEmptyBlocks.Checked);
            AddIn.Sheet(1).Activate();
            Assert.True(Ribbon.chkZero.Checked && Ribbon.chkColZero.Checked && Ribbon.chkSuppressEmptyBlocks.Checked);
            Assert.Equal("", AddIn.Excel.StatusBar);
        }

        [Fact]
        public void ContextChangingOff_LeavesTheCheckBoxesOnSheetChange()
        {
            Ribbon.chkMissing.Checked = true;
            // The finally restores the static setting even if activation throws, because
            // Properties.Settings.Default is shared by every test.
            Properties.Settings.Default.optContextChanging = false;
            try { AddIn.Sheet("Sheet2").Activate(); }
            finally { Properties.Settings.Default.optContextChanging = true; }
            // With context changing off, the box keeps its value even though Sheet2 was activated,
            // unlike the sheet-switch test above.
            Assert.True(Ribbon.chkMissing.Checked);
        }

        [Fact]
        public void ReplacementComboBox_SetsMissingAndNoAccessTexts()
        {
            // Reads a sheet option's text as a BSTR from its pvRecord; items 13 and 14 hold the
            // missing and no-access replacement texts.
            string Text(int item) => Marshal.PtrToStringBSTR(Ribbon1.HypGetSheetOption("Sheet1", item).pvRecord);
            Ribbon1.HypRetrieve("Sheet1");

            // Default gives each option its own text, while any other entry is used for both; for
            // example, n/a sets 13 and 14 to n/a.
            Ribbon.cboReplacement.Enter("Default");
            Assert.Equal(new[] { "#Missing", "#No Access" }, new[] { Text(13), Text(14) });
            Ribbon.cboReplacement.Enter("#NumericZero");
            Assert.Equal(new[] { "#NumericZero", "#NumericZero" }, new[] { Text(13), Text(14) });
            Ribbon.cboReplacement.Enter("n/a");
            Assert.Equal(new[] { "n/a", "n/a" }, new[] { Text(13), Text(14) });
            // Custom only shows a message, and option 13 keeps the n/a from the entry before.
            Assert.Equal(new[] { "Custom Option Selected" }, Dialogs.Run(() => Ribbon.cboReplacement.Enter("Custom")));
            Assert.Equal("n/a", Text(13));
        }

        [Fact]
        public void ZoomAndRetentionOptions_SetTheSheetsOptions()
        {
            // The selected indexes land as option values: zoom 2 in option 1, indent 1 in option 5
            // and ancestor 1 in option 12. The three retention boxes, clicked on, set options 2, 3
            // and 4 to true.
            Ribbon.drpZoom.Select(2);
            Ribbon.drpIndent.Select(1);
            Ribbon.drpAncestor.Select(1);
            foreach (RibbonCheckBox box in new[] { Ribbon.chkIncludeMbr, Ribbon.chkWithinSelectedGrp, Ribbon.chkRemoveUnselected })
            {
                box.Checked = false;
                Assert.Empty(Dialogs.Run(box.PerformClick));
            }

            Assert.Equal(new object[] { 2, 1, 1 }, new[] { AddIn.Option(1, "Sheet1"), AddIn.Option(5, "Sheet1"), AddIn.Option(12, "Sheet1") });
            Assert.Equal(new object[] { true, true, true }, new[] { AddIn.Option(2, "Sheet1"), AddIn.Option(3, "Sheet1"), AddIn.Option(4, "Sheet1") });
        }

        [Fact]
        public void FormatButtons_SetTheGlobalFormattingOptions()
        {
            // Reads a global option's boolVal as a bool.
            bool Global(int item) => Convert.ToBoolean(Ribbon1.HypGetGlobalOption(item).boolVal);
            // Cell styles turns option 1 off and option 6 on.
            Ribbon.btnCellStyles.PerformClick();
            Assert.False(Global(1));
            Assert.True(Global(6));

            // Two clicks in a row flip option 1 on and then off, so the split button toggles it,
            // while the Excel format button sets it on.
            Ribbon.splbtnFormat.PerformClick();
            Assert.True(Global(1));
            Ribbon.splbtnFormat.PerformClick();
            Assert.False(Global(1));
            Ribbon.btnFormatExcel.PerformClick();
            Assert.True(Global(1));
        }
    }
}
