namespace ExcelAddIn1
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Deployment.Application;
    using Microsoft.Office.Tools.Ribbon;
    using Excel = Microsoft.Office.Interop.Excel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Linq;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System.Net.NetworkInformation;
    using System.Management;
    using Stripe;
    using System.Net.Http;
    using Microsoft.Win32;
    using System.Xml;
    using System.Net.Http.Headers;
    public partial class Ribbon1 : RibbonBase
    {
        internal Microsoft.Office.Tools.Ribbon.RibbonTab tab1;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup grpRowSuppression;
        internal Microsoft.Office.Tools.Ribbon.RibbonCheckBox chkColMissing;
        internal Microsoft.Office.Tools.Ribbon.RibbonCheckBox chkColZero;
        internal Microsoft.Office.Tools.Ribbon.RibbonCheckBox chkColAccess;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup grpHelp;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup grpAction;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown drpZoom;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown drpIndent;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown drpAncestor;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup grpRetention;
        internal Microsoft.Office.Tools.Ribbon.RibbonCheckBox chkIncludeMbr;
        internal Microsoft.Office.Tools.Ribbon.RibbonCheckBox chkWithinSelectedGrp;
        internal Microsoft.Office.Tools.Ribbon.RibbonCheckBox chkRemoveUnselected;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup grpZoomOptions;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup grpUtilities;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup grpSubmit;
        internal Microsoft.Office.Tools.Ribbon.RibbonBox box1;
        internal Microsoft.Office.Tools.Ribbon.RibbonBox box2;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel label2;
        internal Microsoft.Office.Tools.Ribbon.RibbonBox box3;
        internal Microsoft.Office.Tools.Ribbon.RibbonCheckBox chkSuppressEmptyBlocks;
        internal Microsoft.Office.Tools.Ribbon.RibbonComboBox cboReplacement;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel label1;
        internal Microsoft.Office.Tools.Ribbon.RibbonCheckBox chkMissing;
        internal Microsoft.Office.Tools.Ribbon.RibbonCheckBox chkZero;
        internal Microsoft.Office.Tools.Ribbon.RibbonCheckBox chkAccess;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup grpSvOptions;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup grpAlias;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator1;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator2;
        internal Microsoft.Office.Tools.Ribbon.RibbonButtonGroup buttonGroup1;
        internal Microsoft.Office.Tools.Ribbon.RibbonToggleButton tbtnConnections;

        // Import the existing dll
        [DllImport("HsAddin.dll", CharSet = CharSet.Ansi)]
        public static extern ThisAddIn.VariantVB HypGetSheetOption([In, MarshalAs(UnmanagedType.Struct)] Object vtSheetName, [In, MarshalAs(UnmanagedType.Struct)] Object vtItem);

        [DllImport("HsAddin.dll", CharSet = CharSet.Ansi)]
        static extern int HypSetSheetOption([In, MarshalAs(UnmanagedType.Struct)] Object vtSheetName, [In, MarshalAs(UnmanagedType.Struct)] Object vtItem, [In, MarshalAs(UnmanagedType.Struct)] Object vtOption);

        [DllImport("HsAddin.dll", CharSet = CharSet.Ansi)]
        public static extern ThisAddIn.VariantVB HypGetDimensions([In, MarshalAs(UnmanagedType.Struct)] Object vtSheetName, [In, MarshalAs(UnmanagedType.Struct)] Object vtMemberNames, [In, MarshalAs(UnmanagedType.Struct)] Object Variant);

        [DllImport("HsAddin.dll", CharSet = CharSet.Ansi)]
        internal static extern int HypRetrieve([In, MarshalAs(UnmanagedType.Struct)] Object vtSheetName);

        [DllImport("HsAddin.dll", CharSet = CharSet.Ansi)]
        public static extern int HypSubmitData([In, MarshalAs(UnmanagedType.Struct)] Object vtSheetName);

        [DllImport("HsAddin.dll", EntryPoint = "HypGetOption")]
        internal static extern int HypGetOption([MarshalAs(UnmanagedType.Struct)] object item, [MarshalAs(UnmanagedType.Struct)] out object value, [MarshalAs(UnmanagedType.Struct)] object sheetName);
        [DllImport("HsAddin.dll", EntryPoint = "HypSetOption")]
        internal static extern int HypSetOption([MarshalAs(UnmanagedType.Struct)] object item, [MarshalAs(UnmanagedType.Struct)] object value, [MarshalAs(UnmanagedType.Struct)] object sheetName);

        // Dimension Options
        [DllImport("HsAddin.dll", EntryPoint = "HypGetDimensions")]
        internal static extern int HypGetDimensions([MarshalAs(UnmanagedType.Struct)] object sheetName, [MarshalAs(UnmanagedType.Struct)] out object vtMemberNames, [MarshalAs(UnmanagedType.Struct)] out object vtType);

        [DllImport("HsAddin.dll", EntryPoint = "HypSetMembers")]
        internal static extern int HypSetMembers(
        [In, MarshalAs(UnmanagedType.Struct)] Object sheetName,
        [In, MarshalAs(UnmanagedType.Struct)] Object vtDimensionName,
        [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] ref object[] paramArray);

        [DllImport("HsAddin.dll", EntryPoint = "HypConnected")]
        internal static extern int HypConnected([In, MarshalAs(UnmanagedType.Struct)] Object sheetName);

        // Zoom and Format Options
        [DllImport("HsAddin.dll", EntryPoint = "HypZoomIn")]
        internal static extern int HypZoomIn([MarshalAs(UnmanagedType.Struct)] object sheetName, [MarshalAs(UnmanagedType.Struct)] object vtSelection, [MarshalAs(UnmanagedType.Struct)] object vtLevel, [MarshalAs(UnmanagedType.Struct)] object vtAcross);
        [DllImport("HsAddin.dll", EntryPoint = "HypZoomOut")]
        internal static extern int HypZoomOut([MarshalAs(UnmanagedType.Struct)] object sheetName, [MarshalAs(UnmanagedType.Struct)] object vtSelection);

        [DllImport("HsAddin.dll", EntryPoint = "HypKeepOnly")]
        internal static extern int HypKeepOnly([MarshalAs(UnmanagedType.Struct)] object sheetName, [MarshalAs(UnmanagedType.Struct)] object vtSelection);
        [DllImport("HsAddin.dll", EntryPoint = "HypRemoveOnly")]
        internal static extern int HypRemoveOnly([MarshalAs(UnmanagedType.Struct)] object sheetName, [MarshalAs(UnmanagedType.Struct)] object vtSelection);

        [DllImport("HsAddin.dll", EntryPoint = "HypMenuVPivot")]
        internal static extern int HypMenuVPivot();
        [DllImport("HsAddin.dll", EntryPoint = "HypPivotToPOV")]
        internal static extern int HypPivotToPOV([MarshalAs(UnmanagedType.Struct)] object sheetName, [MarshalAs(UnmanagedType.Struct)] object vtSelection);
        [DllImport("HsAddin.dll", EntryPoint = "HypMenuVMemberSelection")]
        internal static extern int HypMenuVMemberSelection();
        [DllImport("HsAddin.dll", EntryPoint = "HypCopyMetaData")]
        internal static extern int HypCopyMetaData([MarshalAs(UnmanagedType.Struct)] object vtSourceSheetName, [MarshalAs(UnmanagedType.Struct)] object vtDestinationSheetName);
        [DllImport("HsAddin.dll", EntryPoint = "HypCreateConnection")]
        internal static extern int HypCreateConnection(
            [MarshalAs(UnmanagedType.Struct)] object vtSheetName,
            [MarshalAs(UnmanagedType.Struct)] object vtUserName,
            [MarshalAs(UnmanagedType.Struct)] object vtPassword,
            [MarshalAs(UnmanagedType.Struct)] object vtProvider,
            [MarshalAs(UnmanagedType.Struct)] object vtProviderURL,
            [MarshalAs(UnmanagedType.Struct)] object vtServerName,
            [MarshalAs(UnmanagedType.Struct)] object vtApplicationName,
            [MarshalAs(UnmanagedType.Struct)] object vtDatabaseName,
            [MarshalAs(UnmanagedType.Struct)] object vtFriendlyName,
            [MarshalAs(UnmanagedType.Struct)] object vtDescription);
        [DllImport("HsAddin.dll", EntryPoint = "HypRetrieveAllWorkbooks")]
        internal static extern int HypRetrieveAllWorkbooks();
        [DllImport("HsAddin.dll", EntryPoint = "HypMenuVCellText")]
        internal static extern int HypMenuVCellText();
        [DllImport("HsAddin.dll", EntryPoint = "HypMenuVSupportingDetails")]
        internal static extern int HypMenuVSupportingDetails();
        [DllImport("HsAddin.dll", EntryPoint = "HypMenuVAdjust")]
        internal static extern int HypMenuVAdjust();
        [DllImport("HsAddin.dll", EntryPoint = "HypMenuVSelectForm")]
        internal static extern int HypMenuVSelectForm();
        [DllImport("HsAddin.dll", EntryPoint = "HypListCalcScripts")]
        internal static extern int HypListCalcScripts([MarshalAs(UnmanagedType.Struct)] object vtSheetName, [MarshalAs(UnmanagedType.Struct)] object vtScriptArray);
        [DllImport("HsAddin.dll", EntryPoint = "HypExecuteCalcScript")]
        internal static extern int HypExecuteCalcScript([MarshalAs(UnmanagedType.Struct)] object vtSheetName, [MarshalAs(UnmanagedType.Struct)] object vtCalcScript, [MarshalAs(UnmanagedType.Struct)] object vtSynchronous);
        [DllImport("HsAddin.dll", EntryPoint = "HypMenuVCalculation")]
        internal static extern int HypMenuVCalculation();
        [DllImport("HsAddin.dll", EntryPoint = "HypShowPanel")]
        internal static extern int HypShowPanel([MarshalAs(UnmanagedType.Struct)] object bShow);
        [DllImport("HsAddin.dll", EntryPoint = "HypMenuVOptions")]
        internal static extern int HypMenuVOptions();

        // Aliases/Connections
        [DllImport("HsAddin.dll", EntryPoint = "HypSetAliasTable")]
        internal static extern int HypSetAliasTable([MarshalAs(UnmanagedType.Struct)] object vtSheetName, [MarshalAs(UnmanagedType.Struct)] object vtAliasTableName);
        [DllImport("HsAddin.dll", EntryPoint = "HypSetGlobalOption")]
        internal static extern int HypSetGlobalOption(Int64 vtItem, [MarshalAs(UnmanagedType.Struct)] object vtGlobalOption);
        [DllImport("HsAddin.dll", EntryPoint = "HypGetGlobalOption")]
        public static extern ThisAddIn.VariantVB HypGetGlobalOption([In] Int64 vtItem);
        [DllImport("HsAddin.dll", EntryPoint = "HypGetConnectionInfo")]
        internal static extern int HypGetConnectionInfo([MarshalAs(UnmanagedType.Struct)] out object vtServerName, [MarshalAs(UnmanagedType.Struct)] out object vtUserName, [MarshalAs(UnmanagedType.Struct)] out object vtPassword, [MarshalAs(UnmanagedType.Struct)] out object vtApplicationName, [MarshalAs(UnmanagedType.Struct)] out object vtDatabaseName, [MarshalAs(UnmanagedType.Struct)] out object vtFriendlyName, [MarshalAs(UnmanagedType.Struct)] out object vtURL, [MarshalAs(UnmanagedType.Struct)] out object vtProviderType);

        [DllImport("HsAddin.dll", EntryPoint = "HypIsConnectedToSharedConnections")]
        public static extern ThisAddIn.VariantVB HypIsConnectedToSharedConnections();
        [DllImport("HsAddin.dll", EntryPoint = "HypGetSharedConnectionsURL")]
        internal static extern int HypGetSharedConnectionsURL([MarshalAs(UnmanagedType.Struct)] out object vtSharedConnURL);
        [DllImport("HsAddin.dll", EntryPoint = "HypConnectionExists")]
        public static extern ThisAddIn.VariantVB HypConnectionExists([MarshalAs(UnmanagedType.Struct)] object vtFriendlyName);
        [DllImport("HsAddin.dll", EntryPoint = "HypGetSheetInfo")]
        public static extern int HypGetSheetInfo([In, MarshalAs(UnmanagedType.Struct)] Object vtSheetName, [MarshalAs(UnmanagedType.Struct)] ref Object vtItemNameList, [MarshalAs(UnmanagedType.Struct)] ref Object vtItemValueList);
        [DllImport("HsAddin.dll", EntryPoint = "HypSetBasicAuthToken")]
        public static extern int HypSetBasicAuthToken([MarshalAs(UnmanagedType.Struct)] Object vtUser, [MarshalAs(UnmanagedType.Struct)] Object vtPassword);
        [DllImport("HsAddin.dll", EntryPoint = "HypSetCustomHeader")]
        public static extern int HypSetCustomHeader([MarshalAs(UnmanagedType.Struct)] Object vtHeader);
        [DllImport("HsAddin.dll", EntryPoint = "HypConnect")]
        public static extern int HypConnect([In, MarshalAs(UnmanagedType.Struct)] Object vtSheetName, [MarshalAs(UnmanagedType.Struct)] Object vtUserName, [MarshalAs(UnmanagedType.Struct)] Object vtPassword, [MarshalAs(UnmanagedType.Struct)] Object vtFriendlyName);
        [DllImport("HsAddin.dll", EntryPoint = "HypDisconnectAll")]
        public static extern int HypDisconnectAll();
        [DllImport("HsAddin.dll", EntryPoint = "HypGetVersion")]
        public static extern int HypGetVersion([In, MarshalAs(UnmanagedType.Struct)] Object vtID, out string[] vtValueList, [MarshalAs(UnmanagedType.Struct)] Object vtVersionInfoFileCommand);


        private void Ribbon1_Load(object sender, RibbonUIEventArgs e)
        {
            ShowGroups();
        }

        /// <summary>
        /// Hides each optional group while its setting is true.
        /// </summary>
        internal void ShowGroups()
        {
            grpHelp.Visible = !Properties.Settings.Default.optHideHelp;
            grpRetention.Visible = !Properties.Settings.Default.optHideRetention;
            grpZoomOptions.Visible = !Properties.Settings.Default.optHideZoom;
            grpAlias.Visible = !Properties.Settings.Default.optHideActions;
        }

        private void Button1_Click(object sender, RibbonControlEventArgs e)
        {

            if (Convert.ToBoolean(HypGetSheetOption("Sheet1", 6).boolVal) == true)
            {
                this.chkMissing.Checked = true;
            }
            else
            {
                this.chkMissing.Checked = false;
            }
            if (Convert.ToBoolean(HypGetSheetOption("Sheet1", 7).boolVal) == true)
            {
                this.chkZero.Checked = true;
            }
            else
            {
                this.chkZero.Checked = false;
            }
        }

        private void ChkZero_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            if (chkZero.Checked == true)
            {
                Ribbon1.HypSetSheetOption(ActiveSheet.Name, 7, true);
            }
            else
            {
                Ribbon1.HypSetSheetOption(ActiveSheet.Name, 7, false);
            }
        }

        private void ChkMissing_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            if (chkMissing.Checked == true)
            {
                Ribbon1.HypSetSheetOption(ActiveSheet.Name, 6, true);
            }
            else
            {
                Ribbon1.HypSetSheetOption(ActiveSheet.Name, 6, false);
            }

        }

        private void btnBlog_Click(object sender, RibbonControlEventArgs e)
        {
            Process.Start(@"http://www.lannobex.example");
        }

        private void btnTraining_Click(object sender, RibbonControlEventArgs e)
        {
            Process.Start(@"http://training.lannobex.example");
        }

        private void btnAbout_Click(object sender, RibbonControlEventArgs e)
        {
            AboutBox oForm = new AboutBox();
            oForm.Show();
        }

        private void chkAccess_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            if (chkAccess.Checked == true)
            {
                Ribbon1.HypSetSheetOption(ActiveSheet.Name, 9, true);
            }
            else
            {
                Ribbon1.HypSetSheetOption(ActiveSheet.Name, 9, false);
            }
        }

        private void chkColMissing_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            if (chkColMissing.Checked == true)
            {
                Ribbon1.HypSetOption(41, true, ActiveSheet.Name);
            }
            else
            {
                Ribbon1.HypSetOption(41, false, ActiveSheet.Name);
            }
        }

        private void chkColZero_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            if (chkColZero.Checked == true)
            {
                Ribbon1.HypSetOption(42, true, ActiveSheet.Name);
            }
            else
            {
                Ribbon1.HypSetOption(42, false, ActiveSheet.Name);
            }
        }

        private void chkColAccess_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            if (chkColAccess.Checked == true)
            {
                Ribbon1.HypSetOption(43, true, ActiveSheet.Name);
            }
            else
            {
                Ribbon1.HypSetOption(43, false, ActiveSheet.Name);
            }

        }

        private void btnUpdatePov_Click(object sender, RibbonControlEventArgs e)
        {
            frmPOVUpdate oForm = new frmPOVUpdate();
            oForm.ShowDialog();
        }

        private void btnRetrieve_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            long rs = Ribbon1.HypRetrieve(ActiveSheet.Name);
            if (rs != 0)
            {
                MessageBox.Show("The option was not changed.  This may be due to a connection disruption to the application.  " +
                    "Please let the developer know that error " + string.Format("{0}", rs) + " has occured and how.", "An Error Has Occured", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        private void btnSubmit_Click(object sender, RibbonControlEventArgs e)
        {
            Stopwatch sw = new Stopwatch();

            sw.Start();

            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            var rs = Ribbon1.HypSubmitData(ActiveSheet.Name);
            sw.Stop();
            if (rs != 0)
            {
                MessageBox.Show("The data was not submitted.  This may be due to a connection disruption to the application.  " +
                    "Please let the developer know that error " + string.Format("{0}", rs) + " has occured and how.", "An Error Has Occured", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            var ThisApplication = Globals.ThisAddIn.Application;
            ThisApplication.StatusBar = String.Format("The data submission completed in {0:n} seconds", sw.Elapsed.TotalSeconds);
        }

        private void drpZoom_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            Ribbon1.HypSetOption(1, drpZoom.SelectedItemIndex, ActiveSheet.Name);
        }

        private void drpIndent_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            Ribbon1.HypSetOption(5, this.drpIndent.SelectedItemIndex, ActiveSheet.Name);
        }

        private void drpAncestor_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            Ribbon1.HypSetOption(12, drpAncestor.SelectedItemIndex, ActiveSheet.Name);
        }

        private void chkIncludeMbr_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            if (chkIncludeMbr.Checked == true)
            {
                Ribbon1.HypSetOption(2, true, ActiveSheet.Name);
            }
            else
            {
                Ribbon1.HypSetOption(2, false, ActiveSheet.Name);
            }
        }

        private void chkWithinSelectedGrp_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            long retVal;
            if (chkWithinSelectedGrp.Checked == true)
            {
                retVal = Ribbon1.HypSetOption(3, true, ActiveSheet.Name);

            }
            else
            {
                retVal = Ribbon1.HypSetOption(3, false, ActiveSheet.Name);
            }
            if (retVal != 0)
            {
                MessageBox.Show("The option was not changed.  This may be due to a connection disruption to the application.  " +
                    "Please let the developer know that error " + string.Format("{0}", retVal) + " has occured and how.","An Error Has Occured", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        private void chkRemoveUnselected_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            if (chkRemoveUnselected.Checked == true)
            {
                Ribbon1.HypSetOption(4, true, ActiveSheet.Name);
            }
            else
            {
                Ribbon1.HypSetOption(4, false, ActiveSheet.Name);
            }
        }

        private void btnTemplateSave_Click(object sender, RibbonControlEventArgs e)
        {
            frmAddTemplate oForm = new frmAddTemplate();
            oForm.ShowDialog();
        }

        private void btnCopySheet_Click(object sender, RibbonControlEventArgs e)
        {
            Globals.ThisAddIn.Application.DisplayAlerts = false;
            try
            {
                string txt = "Enter New Worksheet Name";
                if (Ribbon1.InputBox("Copy Worksheet", "New Worksheet Name", ref txt) == DialogResult.OK)
                {
                    Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
                    Excel.Workbook ActiveWorkbook = Globals.ThisAddIn.Application.ActiveWorkbook;
                    ActiveSheet.Copy(Type.Missing, ActiveWorkbook.Sheets[ActiveWorkbook.Sheets.Count]);
                    ActiveWorkbook.Sheets[ActiveWorkbook.Sheets.Count].Name = txt;
                    ((Excel.Worksheet)Globals.ThisAddIn.Application.ActiveSheet).Move(Globals.ThisAddIn.Application.Worksheets[ActiveSheet.Index + 1]);
                    Ribbon1.HypCopyMetaData(ActiveSheet.Name, txt);
                    Globals.ThisAddIn.Refresh_Suppression(ActiveSheet.Name);
                }
            }
            finally
            {
                Globals.ThisAddIn.Application.DisplayAlerts = true;
            }
        }
        private void btnZapSheet_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            ZapSheet(ActiveSheet);
        }

        private void btnZapWorkbook_Click(object sender, RibbonControlEventArgs e)
        {
            foreach (Excel.Worksheet sheet in Globals.ThisAddIn.Application.ActiveWorkbook.Worksheets)
            {
                ZapSheet(sheet);
            }
        }

        /// <summary>
        /// Replaces each formula that calls an Hs function with the value it returned.
        /// </summary>
        private static void ZapSheet(Excel.Worksheet sheet)
        {
            foreach (Excel.Range cell in sheet.UsedRange)
            {
                if ((bool)cell.HasFormula && System.Text.RegularExpressions.Regex.IsMatch(cell.Formula.ToString(), @"\bHs\w*\("))
                {
                    cell.Value2 = cell.Value2;
                }
            }
        }

        public static DialogResult InputBox(string title, string promptText, ref string value)
        {
            Form form = new Form();
            Label label = new Label();
            TextBox textBox = new TextBox();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();

            form.Text = title;
            label.Text = promptText;
            textBox.Text = value;

            buttonOk.Text = "OK";
            buttonCancel.Text = "Cancel";
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;

            label.SetBounds(9, 15, 372, 13);
            textBox.SetBounds(12, 36, 372, 20);
            buttonOk.SetBounds(228, 72, 75, 23);
            buttonCancel.SetBounds(309, 72, 75, 23);

            label.AutoSize = true;
            textBox.Anchor = textBox.Anchor | AnchorStyles.Right;
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            form.ClientSize = new System.Drawing.Size(396, 107);
            form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
            form.ClientSize = new System.Drawing.Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;

            DialogResult dialogResult = form.ShowDialog();
            value = textBox.Text;
            form.Dispose();
            return dialogResult;
        }

        private void sbtnRetrieve_Click(object sender, RibbonControlEventArgs e)
        {
            Stopwatch sw = new Stopwatch();

            sw.Start();

            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            var answer = Ribbon1.HypRetrieve(ActiveSheet.Name);
            object val = Ribbon1.HypRetrieve(ActiveSheet.Name);
            answer = (int)val;
            if (answer == 1000)
            {
                MessageBox.Show("An error occured retrieving your worksheet.  The error indicates your suppression settings have caused the data collection to return zero cells or you have an invalid adhoc worksheet.", "Power Adhoc Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (answer != 0)
            {
                MessageBox.Show("An error occured retrieving your worksheet.  " +
                    "Please let the us know that error " + string.Format("{0}", answer) + " has occured and how.", "An Error Has Occured", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            sw.Stop();
            var ThisApplication = Globals.ThisAddIn.Application;
            ThisApplication.StatusBar = String.Format("The refresh completed in {0:n} seconds", sw.Elapsed.TotalSeconds);
        }

        private void btnRetrieveSupOn_Click(object sender, RibbonControlEventArgs e)
        {
            Stopwatch sw = new Stopwatch();

            sw.Start();

            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            var retvalMissing = Ribbon1.HypGetSheetOption(ActiveSheet, 6);
            var retvalZero = Ribbon1.HypGetSheetOption(ActiveSheet, 7);
            var retvalAccess = Ribbon1.HypGetSheetOption(ActiveSheet, 9);
            object columnMissingValue;
            Ribbon1.HypGetOption(41, out columnMissingValue, ActiveSheet);
            object columnZeroValue;
            Ribbon1.HypGetOption(42, out columnZeroValue, ActiveSheet);
            object columnAccessValue;
            Ribbon1.HypGetOption(43, out columnAccessValue, ActiveSheet);

            Ribbon1.HypSetSheetOption(ActiveSheet.Name, 6, true);
            Ribbon1.HypSetSheetOption(ActiveSheet, 6, true);
            Ribbon1.HypSetSheetOption(ActiveSheet, 7, true);
            Ribbon1.HypSetSheetOption(ActiveSheet, 9, true);
            Ribbon1.HypSetOption(41, true, ActiveSheet);
            Ribbon1.HypSetOption(42, true, ActiveSheet);
            Ribbon1.HypSetOption(43, true, ActiveSheet);
            try
            {
                var answer = Ribbon1.HypRetrieve(ActiveSheet.Name);
                if (answer == 1000)
                {
                    MessageBox.Show("An error occured retrieving your worksheet.  The error indicates your suppression settings have caused the data collection to return zero cells.", "An Error Has Occured", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (answer != 0)
                {
                    MessageBox.Show("An error occured retrieving your worksheet .  " +
                        "Please let the developer know that error " + string.Format("{0}", answer) + " has occured and how.", "An Error Has Occured", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }
            finally
            {
                Ribbon1.HypSetSheetOption(ActiveSheet, 6, Convert.ToBoolean(retvalMissing.boolVal));
                Ribbon1.HypSetSheetOption(ActiveSheet, 7, Convert.ToBoolean(retvalZero.boolVal));
                Ribbon1.HypSetSheetOption(ActiveSheet, 9, Convert.ToBoolean(retvalAccess.boolVal));

                Ribbon1.HypSetOption(41, (bool)columnMissingValue, ActiveSheet);
                Ribbon1.HypSetOption(42, (bool)columnZeroValue, ActiveSheet);
                Ribbon1.HypSetOption(43, (bool)columnAccessValue, ActiveSheet);
            }
            sw.Stop();
            var ThisApplication = Globals.ThisAddIn.Application;
            ThisApplication.StatusBar = String.Format("The refresh completed in {0:n} seconds", sw.Elapsed.TotalSeconds);
        }

        private void btnNoSuppression_Click(object sender, RibbonControlEventArgs e)
        {
            Stopwatch sw = new Stopwatch();

            sw.Start();

            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            var retvalMissing = Ribbon1.HypGetSheetOption(ActiveSheet, 6);
            var retvalZero = Ribbon1.HypGetSheetOption(ActiveSheet, 7);
            var retvalAccess = Ribbon1.HypGetSheetOption(ActiveSheet, 9);
            object columnMissingValue;
            Ribbon1.HypGetOption(41, out columnMissingValue, ActiveSheet);
            object columnZeroValue;
            Ribbon1.HypGetOption(42, out columnZeroValue, ActiveSheet);
            object columnAccessValue;
            Ribbon1.HypGetOption(43, out columnAccessValue, ActiveSheet);

            Ribbon1.HypSetSheetOption(ActiveSheet.Name, 6, true);
            Ribbon1.HypSetSheetOption(ActiveSheet, 6, false);
            Ribbon1.HypSetSheetOption(ActiveSheet, 7, false);
            Ribbon1.HypSetSheetOption(ActiveSheet, 9, false);
            Ribbon1.HypSetOption(41, false, ActiveSheet);
            Ribbon1.HypSetOption(42, false, ActiveSheet);
            Ribbon1.HypSetOption(43, false, ActiveSheet);
            try
            {
                var answer = Ribbon1.HypRetrieve(ActiveSheet.Name);
                if (answer == 1000)
                {
                    MessageBox.Show("An error occured retrieving your worksheet.  The error indicates your suppression settings have caused the data collection to return zero cells.", "An Error Has Occured", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (answer != 0)
                {
                    MessageBox.Show("An error occured retrieving your worksheet .  " +
                        "Please let the developer know that error " + string.Format("{0}", answer) + " has occured and how.", "An Error Has Occured", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }
            finally
            {
                Ribbon1.HypSetSheetOption(ActiveSheet, 6, Convert.ToBoolean(retvalMissing.boolVal));
                Ribbon1.HypSetSheetOption(ActiveSheet, 7, Convert.ToBoolean(retvalZero.boolVal));
                Ribbon1.HypSetSheetOption(ActiveSheet, 9, Convert.ToBoolean(retvalAccess.boolVal));

                Ribbon1.HypSetOption(41, (bool)columnMissingValue, ActiveSheet);
                Ribbon1.HypSetOption(42, (bool)columnZeroValue, ActiveSheet);
                Ribbon1.HypSetOption(43, (bool)columnAccessValue, ActiveSheet);
            }
            sw.Stop();
            var ThisApplication = Globals.ThisAddIn.Application;
            ThisApplication.StatusBar = String.Format("The refresh completed in {0:n} seconds", sw.Elapsed.TotalSeconds);
        }

        private void chkSuppressEmptyBlocks_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            long retVal;
            if (chkSuppressEmptyBlocks.Checked == true)
            {
                retVal = Ribbon1.HypSetOption(44, true, ActiveSheet.Name);
            }
            else
            {
                retVal = Ribbon1.HypSetOption(44, false, ActiveSheet.Name);
            }

            if (retVal != 0)
            {
                MessageBox.Show("An error occured and the option was not changed.  If this is a reoccuring issue, please let us know that error " + string.Format("{0}", retVal) + " has occured and how.", "An Error Has Occured", MessageBoxButtons.OK, MessageBoxIcon.Error);
                chkSuppressEmptyBlocks.Checked = !chkSuppressEmptyBlocks.Checked;
            }
        }

        private void cboReplacement_TextChanged(object sender, RibbonControlEventArgs e)
        {
            object retVal;
            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            Ribbon1.HypGetOption(13, out retVal, ActiveSheet);
            string pgfRetVal = retVal.ToString();
            Ribbon1.HypGetOption(14, out retVal, ActiveSheet);
            string nvRetVal = retVal.ToString();

            if ((cboReplacement.Text.ToLower() == "default"))
            {
                Ribbon1.HypSetSheetOption(ActiveSheet, 13, "#Missing");
                Ribbon1.HypSetSheetOption(ActiveSheet, 14, "#No Access");
            }
            else if ((cboReplacement.Text.ToLower() == "#numericzero"))
            {
                Ribbon1.HypSetSheetOption(ActiveSheet, 13, "#NumericZero");
                Ribbon1.HypSetSheetOption(ActiveSheet, 14, "#NumericZero");
            }
            else if (cboReplacement.Text.ToLower() == "custom")
            {
                MessageBox.Show("You have chosen to set the replacement option for missing and no access differently.  Go to Smart View Options to set the replacement options.", "Custom Option Selected", MessageBoxButtons.OK);
            }
            else
            {
                Ribbon1.HypSetSheetOption(ActiveSheet, 13, cboReplacement.Text);
                Ribbon1.HypSetSheetOption(ActiveSheet, 14, cboReplacement.Text);
            }
        }

        private void ddTemplates_SelectionChanged(object sender, RibbonControlEventArgs e)
        {

        }

        private void btnOpenTemplate_Click(object sender, RibbonControlEventArgs e)
        {
            frmOpenTemplate oForm = new frmOpenTemplate();
            oForm.ShowDialog();
        }

        private void sbtnZoomIn_Click(object sender, RibbonControlEventArgs e)
        {
            Stopwatch sw = new Stopwatch();

            sw.Start();

            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            Excel.Range r1 = Globals.ThisAddIn.Application.ActiveWindow.RangeSelection;
            Ribbon1.HypZoomIn(ActiveSheet, r1, null, false);
            sw.Stop();
            var ThisApplication = Globals.ThisAddIn.Application;
            ThisApplication.StatusBar = String.Format("The refresh completed in {0:n} seconds", sw.Elapsed.TotalSeconds);
        }

        private void btnZoomInNext_Click(object sender, RibbonControlEventArgs e)
        {
            Stopwatch sw = new Stopwatch();

            sw.Start();

            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            Excel.Range r1 = Globals.ThisAddIn.Application.ActiveWindow.RangeSelection;
            Ribbon1.HypZoomIn(ActiveSheet, r1, 0, false);
            sw.Stop();
            var ThisApplication = Globals.ThisAddIn.Application;
            ThisApplication.StatusBar = String.Format("The refresh completed in {0:n} seconds", sw.Elapsed.TotalSeconds);
        }

        private void btnZoomInAll_Click(object sender, RibbonControlEventArgs e)
        {
            Stopwatch sw = new Stopwatch();

            sw.Start();

            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            Excel.Range r1 = Globals.ThisAddIn.Application.ActiveWindow.RangeSelection;
            Ribbon1.HypZoomIn(ActiveSheet, r1, 1, false);
            sw.Stop();
            var ThisApplication = Globals.ThisAddIn.Application;
            ThisApplication.StatusBar = String.Format("The refresh completed in {0:n} seconds", sw.Elapsed.TotalSeconds);
        }

        private void btnZoomInBottom_Click(object sender, RibbonControlEventArgs e)
        {
            Stopwatch sw = new Stopwatch();

            sw.Start();

            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            Excel.Range r1 = Globals.ThisAddIn.Application.ActiveWindow.RangeSelection;
            Ribbon1.HypZoomIn(ActiveSheet, r1, 2, false);
            sw.Stop();
            var ThisApplication = Globals.ThisAddIn.Application;
            ThisApplication.StatusBar = String.Format("The refresh completed in {0:n} seconds", sw.Elapsed.TotalSeconds);
        }

        private void btnZoomInSiblings_Click(object sender, RibbonControlEventArgs e)
        {
            Stopwatch sw = new Stopwatch();

            sw.Start();

            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            Excel.Range r1 = Globals.ThisAddIn.Application.ActiveWindow.RangeSelection;
            Ribbon1.HypZoomIn(ActiveSheet, r1, 3, false);
            sw.Stop();
            var ThisApplication = Globals.ThisAddIn.Application;
            ThisApplication.StatusBar = String.Format("The refresh completed in {0:n} seconds", sw.Elapsed.TotalSeconds);
        }

        private void btnZoomInSameLevel_Click(object sender, RibbonControlEventArgs e)
        {
            Stopwatch sw = new Stopwatch();

            sw.Start();

            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            Excel.Range r1 = Globals.ThisAddIn.Application.ActiveWindow.RangeSelection;
            Ribbon1.HypZoomIn(ActiveSheet, r1, 4, false);
            sw.Stop();
            var ThisApplication = Globals.ThisAddIn.Application;
            ThisApplication.StatusBar = String.Format("The refresh completed in {0:n} seconds", sw.Elapsed.TotalSeconds);
        }

        private void btnZoomInGeneration_Click(object sender, RibbonControlEventArgs e)
        {
            Stopwatch sw = new Stopwatch();

            sw.Start();

            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            Excel.Range r1 = Globals.ThisAddIn.Application.ActiveWindow.RangeSelection;
            Ribbon1.HypZoomIn(ActiveSheet, r1, 5, false);
            sw.Stop();
            var ThisApplication = Globals.ThisAddIn.Application;
            ThisApplication.StatusBar = String.Format("The refresh completed in {0:n} seconds", sw.Elapsed.TotalSeconds);
        }

        private void btnZoomInFormulas_Click(object sender, RibbonControlEventArgs e)
        {
            Stopwatch sw = new Stopwatch();

            sw.Start();

            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            Excel.Range r1 = Globals.ThisAddIn.Application.ActiveWindow.RangeSelection;
            Ribbon1.HypZoomIn(ActiveSheet, r1, 6, false);
            sw.Stop();
            var ThisApplication = Globals.ThisAddIn.Application;
            ThisApplication.StatusBar = String.Format("The refresh completed in {0:n} seconds", sw.Elapsed.TotalSeconds);
        }

        private void btnZoomOut_Click(object sender, RibbonControlEventArgs e)
        {
            Stopwatch sw = new Stopwatch();

            sw.Start();

            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            Excel.Range r1 = Globals.ThisAddIn.Application.ActiveWindow.RangeSelection;
            Ribbon1.HypZoomOut(ActiveSheet, r1);
            sw.Stop();
            var ThisApplication = Globals.ThisAddIn.Application;
            ThisApplication.StatusBar = String.Format("The refresh completed in {0:n} seconds", sw.Elapsed.TotalSeconds);
        }

        private void sbtnPivot_Click(object sender, RibbonControlEventArgs e)
        {
            Stopwatch sw = new Stopwatch();

            sw.Start();
            long retVal = Ribbon1.HypMenuVPivot();
            sw.Stop();
            var ThisApplication = Globals.ThisAddIn.Application;
            ThisApplication.StatusBar = String.Format("The refresh completed in {0:n} seconds", sw.Elapsed.TotalSeconds);
        }

        private void btnPivotPOV_Click(object sender, RibbonControlEventArgs e)
        {
            Stopwatch sw = new Stopwatch();

            sw.Start();

            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            Excel.Range r1 = Globals.ThisAddIn.Application.ActiveWindow.RangeSelection;
            long retVal = Ribbon1.HypPivotToPOV(ActiveSheet, r1);
            sw.Stop();
            var ThisApplication = Globals.ThisAddIn.Application;
            ThisApplication.StatusBar = String.Format("The refresh completed in {0:n} seconds", sw.Elapsed.TotalSeconds);
        }

        private void btnKeepOnly_Click(object sender, RibbonControlEventArgs e)
        {
            Stopwatch sw = new Stopwatch();

            sw.Start();

            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            Excel.Range r1 = Globals.ThisAddIn.Application.ActiveWindow.RangeSelection;
            Ribbon1.HypKeepOnly(ActiveSheet, r1);
            sw.Stop();
            var ThisApplication = Globals.ThisAddIn.Application;
            ThisApplication.StatusBar = String.Format("The refresh completed in {0:n} seconds", sw.Elapsed.TotalSeconds);
        }

        private void btnRemoveOnly_Click(object sender, RibbonControlEventArgs e)
        {
            Stopwatch sw = new Stopwatch();

            sw.Start();
            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            Excel.Range r1 = Globals.ThisAddIn.Application.ActiveWindow.RangeSelection;
            Ribbon1.HypRemoveOnly(ActiveSheet, r1);
            sw.Stop();
            var ThisApplication = Globals.ThisAddIn.Application;
            ThisApplication.StatusBar = String.Format("The refresh completed in {0:n} seconds", sw.Elapsed.TotalSeconds);
        }

        private void btnMemberSelection_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            Excel.Range r1 = Globals.ThisAddIn.Application.ActiveWindow.RangeSelection;
            Ribbon1.HypMenuVMemberSelection();
        }

        private void splbtTemplates_Click(object sender, RibbonControlEventArgs e)
        {
            frmOpenTemplate oForm = new frmOpenTemplate();
            oForm.ShowDialog();
        }

        private void btnRefresh_Click(object sender, RibbonControlEventArgs e)
        {
            Stopwatch sw = new Stopwatch();

            sw.Start();
            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            var rs = Ribbon1.HypRetrieve(ActiveSheet.Name);
            if (rs == 1000)
            {
                MessageBox.Show("An error occured retrieving your worksheet.  The error indicates your suppression settings have caused the data collection to return zero cells.", "An Error Has Occured", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (rs != 0)
            {
                MessageBox.Show("An error occured retrieving your worksheet.  Please let the developer know that error " + string.Format("{0}", rs) + " has occured and how.", "An Error Has Occured", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            sw.Stop();
            var ThisApplication = Globals.ThisAddIn.Application;
            ThisApplication.StatusBar = String.Format("The refresh completed in {0:n} seconds", sw.Elapsed.TotalSeconds);
        }

        private void btnRefreshAll_Click(object sender, RibbonControlEventArgs e)
        {
            Stopwatch sw = new Stopwatch();

            sw.Start();
            var rs = Ribbon1.HypRetrieveAllWorkbooks();
            if (rs == 1000)
            {
                MessageBox.Show("An error occured retrieving a worksheet.  The error indicates your suppression settings have caused the data collection to return zero cells.", "An Error Has Occured", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (rs != 0)
            {
                MessageBox.Show("An error occured retrieving a worksheet.  Please let the developer know that error " + string.Format("{0}", rs) + " has occured and how.", "An Error Has Occured", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            sw.Stop();
            var ThisApplication = Globals.ThisAddIn.Application;
            ThisApplication.StatusBar = String.Format("The refresh completed in {0:n} seconds", sw.Elapsed.TotalSeconds);
        }

        private void cmdPivot_Click(object sender, RibbonControlEventArgs e)
        {
            Stopwatch sw = new Stopwatch();

            sw.Start();

            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            Excel.Range r1 = Globals.ThisAddIn.Application.ActiveWindow.RangeSelection;
            long retVal = Ribbon1.HypPivotToPOV(ActiveSheet, r1);
            sw.Stop();
            var ThisApplication = Globals.ThisAddIn.Application;
            ThisApplication.StatusBar = String.Format("The refresh completed in {0:n} seconds", sw.Elapsed.TotalSeconds);
        }

        private void btnManage_Click(object sender, RibbonControlEventArgs e)
        {
            frmManageTemplates oForm = new frmManageTemplates();
            oForm.ShowDialog();
        }

        private void btnCalc_Click(object sender, RibbonControlEventArgs e)
        {
            long retVal = Ribbon1.HypMenuVCalculation();
        }

        private void btnPanel_Click(object sender, RibbonControlEventArgs e)
        {
            long retVal = Ribbon1.HypShowPanel(true);
        }

        private void btnOptions_Click(object sender, RibbonControlEventArgs e)
        {
            long retVal = Ribbon1.HypMenuVOptions();
        }

        private void tglbtnPanel_Click(object sender, RibbonControlEventArgs e)
        {

        }

        private void btnAliasNone_Click(object sender, RibbonControlEventArgs e)
        {
            Stopwatch sw = new Stopwatch();

            sw.Start();

            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            long retVal = Ribbon1.HypSetAliasTable(ActiveSheet, "None");
            sw.Stop();
            var ThisApplication = Globals.ThisAddIn.Application;
            ThisApplication.StatusBar = String.Format("The refresh completed in {0:n} seconds", sw.Elapsed.TotalSeconds);
        }

        private void btnDefault_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            long retVal = Ribbon1.HypSetAliasTable(ActiveSheet, "Default");
        }

        private void btnStripePay_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            object PrpNames = new object();
            object PrpValues = new object();
            var retVal = Ribbon1.HypGetSheetInfo(ActiveSheet, ref PrpNames, ref PrpValues);
            string[] VarPrpNames = PrpNames as string[];
            string[] VarPrpValues = PrpValues as string[];
            Dictionary<string, string> Props = new Dictionary<string, string>();
            for (int i = 0; i < VarPrpNames.Length; i++)
            {
                Props.Add(VarPrpNames[i], VarPrpValues[i]);
            }
            MessageBox.Show(Props["Sheet Type"]);
            MessageBox.Show(Props["Connected"]);
            if (Props.ContainsKey("Application"))
                MessageBox.Show(Props["Application"]);
            var rsTransform = Ribbon1.HypIsConnectedToSharedConnections();
            Object url;
            var rsTransformSub = Ribbon1.HypGetSharedConnectionsURL(out url);
            MessageBox.Show(url.ToString());
            string[] Connections = CommonMethods.GetConnections();
            foreach (string Connection in Connections)
            {
                var rs = Ribbon1.HypConnectionExists(Connection);
                MessageBox.Show(rs.boolVal.ToString());
            }
        }

        private void splbtnAlias_Click(object sender, RibbonControlEventArgs e)
        {
            Globals.ThisAddIn.Application.CommandBars.ExecuteMso("Copy");
        }

        private void splbtnFormat_Click(object sender, RibbonControlEventArgs e)
        {
            if (Convert.ToBoolean(Ribbon1.HypGetGlobalOption(1).boolVal) == false)
            {
                long retVal = Ribbon1.HypSetGlobalOption(1, true);
                retVal = Ribbon1.HypSetGlobalOption(6, true);
            }
            else
            {
                long retVal = Ribbon1.HypSetGlobalOption(1, false);
            }
        }

        private void btnFormatExcel_Click(object sender, RibbonControlEventArgs e)
        {
            long retVal = Ribbon1.HypSetGlobalOption(1, true);
            retVal = Ribbon1.HypSetGlobalOption(6, true);
        }

        private void btnCellStyles_Click(object sender, RibbonControlEventArgs e)
        {
            long retVal = Ribbon1.HypSetGlobalOption(1, false);
            retVal = Ribbon1.HypSetGlobalOption(6, true);
        }

        private void splbtnAbout_Click(object sender, RibbonControlEventArgs e)
        {
            AboutBox oForm = new AboutBox();
            oForm.Show();
        }

        private void btnAccountInfo_Click(object sender, RibbonControlEventArgs e)
        {
            frmAccountInformation oForm = new frmAccountInformation();
            oForm.ShowDialog();
        }

        private void splbtnAcct_Click(object sender, RibbonControlEventArgs e)
        {
            frmAccountInformation oForm = new frmAccountInformation();
            oForm.ShowDialog();
        }

        private void btnCellComments_Click(object sender, RibbonControlEventArgs e)
        {
            long retVal = Ribbon1.HypMenuVCellText();
        }

        private void btnRefreshStatus_Click(object sender, RibbonControlEventArgs e)
        {
            Globals.ThisAddIn.HasValidSubscription();
        }

        private void btnAccountInfo_Click_1(object sender, RibbonControlEventArgs e)
        {
            frmAccountInformation oForm = new frmAccountInformation();
            oForm.ShowDialog();
        }
        private void mnuRibbonOptions_Click(object sender, RibbonControlEventArgs e)
        {
            frmOptions oForm = new frmOptions();
            oForm.ShowDialog();
        }

        private void chkMissing_Click_1(object sender, RibbonControlEventArgs e)
        {
            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            if (chkMissing.Checked == true)
            {
                Ribbon1.HypSetSheetOption(ActiveSheet.Name, 6, true);
            }
            else
            {
                Ribbon1.HypSetSheetOption(ActiveSheet.Name, 6, false);
            }
        }

        private void chkZero_Click_1(object sender, RibbonControlEventArgs e)
        {
            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            if (chkZero.Checked == true)
            {
                Ribbon1.HypSetSheetOption(ActiveSheet.Name, 7, true);
            }
            else
            {
                Ribbon1.HypSetSheetOption(ActiveSheet.Name, 7, false);
            }
        }

        private void chkAccess_Click_1(object sender, RibbonControlEventArgs e)
        {
            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            if (chkAccess.Checked == true)
            {
                Ribbon1.HypSetSheetOption(ActiveSheet.Name, 9, true);
            }
            else
            {
                Ribbon1.HypSetSheetOption(ActiveSheet.Name, 9, false);
            }
        }

        private void btnDefault_Click_1(object sender, RibbonControlEventArgs e)
        {
            Stopwatch sw = new Stopwatch();

            sw.Start();

            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            long retVal = Ribbon1.HypSetAliasTable(ActiveSheet, "Default");
            sw.Stop();
            var ThisApplication = Globals.ThisAddIn.Application;
            ThisApplication.StatusBar = String.Format("The refresh completed in {0:n} seconds", sw.Elapsed.TotalSeconds);
        }

        private void btnUndo_Click(object sender, RibbonControlEventArgs e)
        {
            Stopwatch sw = new Stopwatch();

            sw.Start();

            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            long retVal = Smartview.HypUndo(ActiveSheet.Name);
            sw.Stop();
            var ThisApplication = Globals.ThisAddIn.Application;
            ThisApplication.StatusBar = String.Format("The refresh completed in {0:n} seconds", sw.Elapsed.TotalSeconds);
        }

        private void btnRedo_Click(object sender, RibbonControlEventArgs e)
        {
            Stopwatch sw = new Stopwatch();

            sw.Start();

            Excel.Worksheet ActiveSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            long retVal = Smartview.HypRedo(ActiveSheet.Name);
            sw.Stop();
            var ThisApplication = Globals.ThisAddIn.Application;
            ThisApplication.StatusBar = String.Format("The refresh completed in {0:n} seconds", sw.Elapsed.TotalSeconds);
        }

        private void btnFormatExcel_Click_1(object sender, RibbonControlEventArgs e)
        {
            long retVal = Ribbon1.HypSetGlobalOption(1, true);
            retVal = Ribbon1.HypSetGlobalOption(6, true);
        }

        private void btnCellStyles_Click_1(object sender, RibbonControlEventArgs e)
        {
            long retVal = Ribbon1.HypSetGlobalOption(1, false);
            retVal = Ribbon1.HypSetGlobalOption(6, true);
        }

        private void btnCellHistory_Click(object sender, RibbonControlEventArgs e)
        {

        }

        private void btnCellSupDet_Click(object sender, RibbonControlEventArgs e)
        {
            long retVal = Ribbon1.HypMenuVSupportingDetails();
        }

        private void btnCellAdj_Click(object sender, RibbonControlEventArgs e)
        {
            long retVal = Ribbon1.HypMenuVAdjust();
        }

        private void btnCellSpread_Click(object sender, RibbonControlEventArgs e)
        {

        }

        private void btnCellAttach_Click(object sender, RibbonControlEventArgs e)
        {

        }

        private void btnTest_Click(object sender, RibbonControlEventArgs e)
        {
            frmConnections oForm = new frmConnections();
            oForm.ShowDialog();
        }

        private void tbtnConnections_Click(object sender, RibbonControlEventArgs e)
        {

        }

        private void sbtnConnections_Click(object sender, RibbonControlEventArgs e)
        {
            frmConnections oForm = new frmConnections();
            oForm.ShowDialog();

        }

        private void btnExportConnections_Click(object sender, RibbonControlEventArgs e)
        {
            frmBackupAndRestore oForm = new frmBackupAndRestore();
            oForm.ShowDialog();
        }

        private void btnImportConnections_Click(object sender, RibbonControlEventArgs e)
        {
            frmBackupAndRestore oForm = new frmBackupAndRestore();
            oForm.ShowDialog();
        }

        private void splbtnMigrate_Click(object sender, RibbonControlEventArgs e)
        {

        }

        private System.ComponentModel.IContainer components = null;

        public Ribbon1()
            : base(Globals.Factory.GetRibbonFactory())
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ribbon1));
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl1 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl2 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl3 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl4 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl5 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl6 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl7 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl8 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl9 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl10 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl11 = this.Factory.CreateRibbonDropDownItem();
            this.tab1 = this.Factory.CreateRibbonTab();
            this.grpAction = this.Factory.CreateRibbonGroup();
            this.mnuConnection = this.Factory.CreateRibbonMenu();
            this.btnTest = this.Factory.CreateRibbonButton();
            this.button1 = this.Factory.CreateRibbonButton();
            this.tbtnConnections = this.Factory.CreateRibbonToggleButton();
            this.sbtnRetrieve = this.Factory.CreateRibbonSplitButton();
            this.btnRefresh = this.Factory.CreateRibbonButton();
            this.btnNoSuppression = this.Factory.CreateRibbonButton();
            this.btnRetrieveSupOn = this.Factory.CreateRibbonButton();
            this.separator2 = this.Factory.CreateRibbonSeparator();
            this.btnRefreshAll = this.Factory.CreateRibbonButton();
            this.sbtnZoomIn = this.Factory.CreateRibbonSplitButton();
            this.btnZoomInNext = this.Factory.CreateRibbonButton();
            this.btnZoomInAll = this.Factory.CreateRibbonButton();
            this.btnZoomInBottom = this.Factory.CreateRibbonButton();
            this.btnZoomInSiblings = this.Factory.CreateRibbonButton();
            this.btnZoomInSameLevel = this.Factory.CreateRibbonButton();
            this.btnZoomInGeneration = this.Factory.CreateRibbonButton();
            this.btnZoomInFormulas = this.Factory.CreateRibbonButton();
            this.btnZoomOut = this.Factory.CreateRibbonButton();
            this.sbtnPivot = this.Factory.CreateRibbonSplitButton();
            this.cmdPivot = this.Factory.CreateRibbonButton();
            this.btnPivotPOV = this.Factory.CreateRibbonButton();
            this.btnKeepOnly = this.Factory.CreateRibbonButton();
            this.btnRemoveOnly = this.Factory.CreateRibbonButton();
            this.btnMemberSelection = this.Factory.CreateRibbonButton();
            this.grpAlias = this.Factory.CreateRibbonGroup();
            this.mnuSelectAlias = this.Factory.CreateRibbonMenu();
            this.btnDefault = this.Factory.CreateRibbonButton();
            this.btnAliasNone = this.Factory.CreateRibbonButton();
            this.splbtnFormat = this.Factory.CreateRibbonSplitButton();
            this.btnFormatExcel = this.Factory.CreateRibbonButton();
            this.btnCellStyles = this.Factory.CreateRibbonButton();
            this.buttonGroup1 = this.Factory.CreateRibbonButtonGroup();
            this.btnUndo = this.Factory.CreateRibbonButton();
            this.btnRedo = this.Factory.CreateRibbonButton();
            this.mnuCellActions = this.Factory.CreateRibbonMenu();
            this.btnCellComments = this.Factory.CreateRibbonButton();
            this.btnCellSupDet = this.Factory.CreateRibbonButton();
            this.btnCellAttach = this.Factory.CreateRibbonButton();
            this.btnCellHistory = this.Factory.CreateRibbonButton();
            this.separator1 = this.Factory.CreateRibbonSeparator();
            this.btnCellAdj = this.Factory.CreateRibbonButton();
            this.btnCellSpread = this.Factory.CreateRibbonButton();
            this.grpZoomOptions = this.Factory.CreateRibbonGroup();
            this.drpZoom = this.Factory.CreateRibbonDropDown();
            this.drpIndent = this.Factory.CreateRibbonDropDown();
            this.drpAncestor = this.Factory.CreateRibbonDropDown();
            this.grpRowSuppression = this.Factory.CreateRibbonGroup();
            this.box1 = this.Factory.CreateRibbonBox();
            this.label1 = this.Factory.CreateRibbonLabel();
            this.chkMissing = this.Factory.CreateRibbonCheckBox();
            this.chkZero = this.Factory.CreateRibbonCheckBox();
            this.chkAccess = this.Factory.CreateRibbonCheckBox();
            this.box2 = this.Factory.CreateRibbonBox();
            this.label2 = this.Factory.CreateRibbonLabel();
            this.chkColMissing = this.Factory.CreateRibbonCheckBox();
            this.chkColZero = this.Factory.CreateRibbonCheckBox();
            this.chkColAccess = this.Factory.CreateRibbonCheckBox();
            this.box3 = this.Factory.CreateRibbonBox();
            this.chkSuppressEmptyBlocks = this.Factory.CreateRibbonCheckBox();
            this.cboReplacement = this.Factory.CreateRibbonComboBox();
            this.grpRetention = this.Factory.CreateRibbonGroup();
            this.chkRemoveUnselected = this.Factory.CreateRibbonCheckBox();
            this.chkWithinSelectedGrp = this.Factory.CreateRibbonCheckBox();
            this.chkIncludeMbr = this.Factory.CreateRibbonCheckBox();
            this.grpSubmit = this.Factory.CreateRibbonGroup();
            this.btnSubmit = this.Factory.CreateRibbonButton();
            this.grpUtilities = this.Factory.CreateRibbonGroup();
            this.sbtnZapper = this.Factory.CreateRibbonSplitButton();
            this.btnZapSheet = this.Factory.CreateRibbonButton();
            this.btnZapWorkbook = this.Factory.CreateRibbonButton();
            this.btnCopySheet = this.Factory.CreateRibbonButton();
            this.btnUpdatePov = this.Factory.CreateRibbonButton();
            this.splbtTemplates = this.Factory.CreateRibbonSplitButton();
            this.btnOpenTemplate = this.Factory.CreateRibbonButton();
            this.btnTemplateSave = this.Factory.CreateRibbonButton();
            this.btnManage = this.Factory.CreateRibbonButton();
            this.btnCalc = this.Factory.CreateRibbonButton();
            this.mnuAnalyze = this.Factory.CreateRibbonMenu();
            this.btnAnalyze = this.Factory.CreateRibbonButton();
            this.btnAnalyzeWithSuppression = this.Factory.CreateRibbonButton();
            this.grpSvOptions = this.Factory.CreateRibbonGroup();
            this.btnPanel = this.Factory.CreateRibbonButton();
            this.mnuOptions = this.Factory.CreateRibbonMenu();
            this.btnOptions = this.Factory.CreateRibbonButton();
            this.mnuRibbonOptions = this.Factory.CreateRibbonButton();
            this.grpHelp = this.Factory.CreateRibbonGroup();
            this.splbtnAbout = this.Factory.CreateRibbonSplitButton();
            this.btnAbout = this.Factory.CreateRibbonButton();
            this.btnBlog = this.Factory.CreateRibbonButton();
            this.btnTraining = this.Factory.CreateRibbonButton();
            this.splbtnAcct = this.Factory.CreateRibbonSplitButton();
            this.btnAccountInfo = this.Factory.CreateRibbonButton();
            this.btnRefreshStatus = this.Factory.CreateRibbonButton();
            this.menu1 = this.Factory.CreateRibbonMenu();
            this.btnExportConnections = this.Factory.CreateRibbonButton();
            this.btnImportConnections = this.Factory.CreateRibbonButton();
            this.btnStripePay = this.Factory.CreateRibbonButton();
            this.tab1.SuspendLayout();
            this.grpAction.SuspendLayout();
            this.grpAlias.SuspendLayout();
            this.buttonGroup1.SuspendLayout();
            this.grpZoomOptions.SuspendLayout();
            this.grpRowSuppression.SuspendLayout();
            this.box1.SuspendLayout();
            this.box2.SuspendLayout();
            this.box3.SuspendLayout();
            this.grpRetention.SuspendLayout();
            this.grpSubmit.SuspendLayout();
            this.grpUtilities.SuspendLayout();
            this.grpSvOptions.SuspendLayout();
            this.grpHelp.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab1
            // 
            this.tab1.ControlId.ControlIdType = Microsoft.Office.Tools.Ribbon.RibbonControlIdType.Office;
            this.tab1.Groups.Add(this.grpAction);
            this.tab1.Groups.Add(this.grpAlias);
            this.tab1.Groups.Add(this.grpZoomOptions);
            this.tab1.Groups.Add(this.grpRowSuppression);
            this.tab1.Groups.Add(this.grpRetention);
            this.tab1.Groups.Add(this.grpSubmit);
            this.tab1.Groups.Add(this.grpUtilities);
            this.tab1.Groups.Add(this.grpSvOptions);
            this.tab1.Groups.Add(this.grpHelp);
            this.tab1.Label = "Power Adhoc";
            this.tab1.Name = "tab1";
            // 
            // grpAction
            // 
            this.grpAction.Items.Add(this.mnuConnection);
            this.grpAction.Items.Add(this.tbtnConnections);
            this.grpAction.Items.Add(this.sbtnRetrieve);
            this.grpAction.Items.Add(this.sbtnZoomIn);
            this.grpAction.Items.Add(this.btnZoomOut);
            this.grpAction.Items.Add(this.sbtnPivot);
            this.grpAction.Items.Add(this.btnKeepOnly);
            this.grpAction.Items.Add(this.btnRemoveOnly);
            this.grpAction.Items.Add(this.btnMemberSelection);
            this.grpAction.Label = "Refresh";
            this.grpAction.Name = "grpAction";
            // 
            // mnuConnection
            // 
            this.mnuConnection.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.mnuConnection.Dynamic = true;
            this.mnuConnection.Image = global::ExcelAddIn1.Properties.Resources.Connections;
            this.mnuConnection.Items.Add(this.btnTest);
            this.mnuConnection.Items.Add(this.button1);
            this.mnuConnection.ItemSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.mnuConnection.Label = "Connect";
            this.mnuConnection.Name = "mnuConnection";
            this.mnuConnection.ShowImage = true;
            // 
            // btnTest
            // 
            this.btnTest.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnTest.Label = "Manage Connections";
            this.btnTest.Name = "btnTest";
            this.btnTest.ShowImage = true;
            this.btnTest.Tag = "iii";
            this.btnTest.Visible = false;
            this.btnTest.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnTest_Click);
            // 
            // button1
            // 
            this.button1.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.button1.Label = "Oracle Demo Planning EPBCS-plan1";
            this.button1.Name = "button1";
            this.button1.ShowImage = true;
            this.button1.Visible = false;
            // 
            // tbtnConnections
            // 
            this.tbtnConnections.Label = "toggleButton1";
            this.tbtnConnections.Name = "tbtnConnections";
            this.tbtnConnections.Visible = false;
            this.tbtnConnections.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.tbtnConnections_Click);
            // 
            // sbtnRetrieve
            // 
            this.sbtnRetrieve.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.sbtnRetrieve.Image = ((System.Drawing.Image)(resources.GetObject("sbtnRetrieve.Image")));
            this.sbtnRetrieve.Items.Add(this.btnRefresh);
            this.sbtnRetrieve.Items.Add(this.btnNoSuppression);
            this.sbtnRetrieve.Items.Add(this.btnRetrieveSupOn);
            this.sbtnRetrieve.Items.Add(this.separator2);
            this.sbtnRetrieve.Items.Add(this.btnRefreshAll);
            this.sbtnRetrieve.ItemSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.sbtnRetrieve.Label = "Refresh";
            this.sbtnRetrieve.Name = "sbtnRetrieve";
            this.sbtnRetrieve.ScreenTip = "Refresh Active Worksheet";
            this.sbtnRetrieve.SuperTip = "Refreshes the active worksheet with the current settings applied.";
            this.sbtnRetrieve.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.sbtnRetrieve_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.Label = "Refresh Sheet";
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ScreenTip = "Refresh Active Worksheet";
            this.btnRefresh.ShowImage = true;
            this.btnRefresh.SuperTip = "Refreshes the active worksheet with the current settings applied.";
            this.btnRefresh.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnRefresh_Click);
            // 
            // btnNoSuppression
            // 
            this.btnNoSuppression.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnNoSuppression.Image = ((System.Drawing.Image)(resources.GetObject("btnNoSuppression.Image")));
            this.btnNoSuppression.Label = "No Suppression";
            this.btnNoSuppression.Name = "btnNoSuppression";
            this.btnNoSuppression.ScreenTip = "Refresh Active Worksheet";
            this.btnNoSuppression.ShowImage = true;
            this.btnNoSuppression.SuperTip = "Refreshes the active worksheet with the no suppression, ignoring  your current settings.";
            this.btnNoSuppression.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnNoSuppression_Click);
            // 
            // btnRetrieveSupOn
            // 
            this.btnRetrieveSupOn.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnRetrieveSupOn.Image = ((System.Drawing.Image)(resources.GetObject("btnRetrieveSupOn.Image")));
            this.btnRetrieveSupOn.Label = "Suppress All";
            this.btnRetrieveSupOn.Name = "btnRetrieveSupOn";
            this.btnRetrieveSupOn.ScreenTip = "Refresh Active Worksheet";
            this.btnRetrieveSupOn.ShowImage = true;
            this.btnRetrieveSupOn.SuperTip = "Refreshes the active worksheet using suppression, ignoring  your current settings.";
            this.btnRetrieveSupOn.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnRetrieveSupOn_Click);
            // 
            // separator2
            // 
            this.separator2.Name = "separator2";
            // 
            // btnRefreshAll
            // 
            this.btnRefreshAll.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnRefreshAll.Image = global::ExcelAddIn1.Properties.Resources.RetrieveAll1;
            this.btnRefreshAll.Label = "Refresh Workbook";
            this.btnRefreshAll.Name = "btnRefreshAll";
            this.btnRefreshAll.ScreenTip = "Refresh Active Workbook";
            this.btnRefreshAll.ShowImage = true;
            this.btnRefreshAll.SuperTip = "Refreshes the active workbook with the current settings applied.";
            this.btnRefreshAll.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnRefreshAll_Click);
            // 
            // sbtnZoomIn
            // 
            this.sbtnZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("sbtnZoomIn.Image")));
            this.sbtnZoomIn.Items.Add(this.btnZoomInNext);
            this.sbtnZoomIn.Items.Add(this.btnZoomInAll);
            this.sbtnZoomIn.Items.Add(this.btnZoomInBottom);
            this.sbtnZoomIn.Items.Add(this.btnZoomInSiblings);
            this.sbtnZoomIn.Items.Add(this.btnZoomInSameLevel);
            this.sbtnZoomIn.Items.Add(this.btnZoomInGeneration);
            this.sbtnZoomIn.Items.Add(this.btnZoomInFormulas);
            this.sbtnZoomIn.Label = "Zoom In";
            this.sbtnZoomIn.Name = "sbtnZoomIn";
            this.sbtnZoomIn.ScreenTip = "Zoom In";
            this.sbtnZoomIn.SuperTip = "Drill into the hierarchy to the level you have set.";
            this.sbtnZoomIn.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.sbtnZoomIn_Click);
            // 
            // btnZoomInNext
            // 
            this.btnZoomInNext.Label = "Next Lvl";
            this.btnZoomInNext.Name = "btnZoomInNext";
            this.btnZoomInNext.ScreenTip = "Zooms In To The Children";
            this.btnZoomInNext.ShowImage = true;
            this.btnZoomInNext.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnZoomInNext_Click);
            // 
            // btnZoomInAll
            // 
            this.btnZoomInAll.Label = "All Lvls";
            this.btnZoomInAll.Name = "btnZoomInAll";
            this.btnZoomInAll.ScreenTip = "Zooms In To All Descendants";
            this.btnZoomInAll.ShowImage = true;
            this.btnZoomInAll.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnZoomInAll_Click);
            // 
            // btnZoomInBottom
            // 
            this.btnZoomInBottom.Label = "Bottom";
            this.btnZoomInBottom.Name = "btnZoomInBottom";
            this.btnZoomInBottom.ScreenTip = "Zooms In To The Level 0 Members";
            this.btnZoomInBottom.ShowImage = true;
            this.btnZoomInBottom.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnZoomInBottom_Click);
            // 
            // btnZoomInSiblings
            // 
            this.btnZoomInSiblings.Label = "Siblings";
            this.btnZoomInSiblings.Name = "btnZoomInSiblings";
            this.btnZoomInSiblings.ScreenTip = "Expands To The Sibling Members";
            this.btnZoomInSiblings.ShowImage = true;
            this.btnZoomInSiblings.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnZoomInSiblings_Click);
            // 
            // btnZoomInSameLevel
            // 
            this.btnZoomInSameLevel.Label = "Save Lvl";
            this.btnZoomInSameLevel.Name = "btnZoomInSameLevel";
            this.btnZoomInSameLevel.ScreenTip = "Expands To The Members At The Same Level";
            this.btnZoomInSameLevel.ShowImage = true;
            this.btnZoomInSameLevel.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnZoomInSameLevel_Click);
            // 
            // btnZoomInGeneration
            // 
            this.btnZoomInGeneration.Label = "Same Gen";
            this.btnZoomInGeneration.Name = "btnZoomInGeneration";
            this.btnZoomInGeneration.ScreenTip = "Expands To The Members At The Same Generation";
            this.btnZoomInGeneration.ShowImage = true;
            this.btnZoomInGeneration.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnZoomInGeneration_Click);
            // 
            // btnZoomInFormulas
            // 
            this.btnZoomInFormulas.Label = "Formulas";
            this.btnZoomInFormulas.Name = "btnZoomInFormulas";
            this.btnZoomInFormulas.ScreenTip = "Zooms To The Formula Members Where Applicable";
            this.btnZoomInFormulas.ShowImage = true;
            this.btnZoomInFormulas.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnZoomInFormulas_Click);
            // 
            // btnZoomOut
            // 
            this.btnZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("btnZoomOut.Image")));
            this.btnZoomOut.Label = "Zoom Out";
            this.btnZoomOut.Name = "btnZoomOut";
            this.btnZoomOut.ScreenTip = "Zoom Out";
            this.btnZoomOut.ShowImage = true;
            this.btnZoomOut.SuperTip = "Collapses the members selected and selects the next highest member in the hierarchy.";
            this.btnZoomOut.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnZoomOut_Click);
            // 
            // sbtnPivot
            // 
            this.sbtnPivot.Image = ((System.Drawing.Image)(resources.GetObject("sbtnPivot.Image")));
            this.sbtnPivot.Items.Add(this.cmdPivot);
            this.sbtnPivot.Items.Add(this.btnPivotPOV);
            this.sbtnPivot.Label = "Pivot";
            this.sbtnPivot.Name = "sbtnPivot";
            this.sbtnPivot.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.sbtnPivot_Click);
            // 
            // cmdPivot
            // 
            this.cmdPivot.Image = ((System.Drawing.Image)(resources.GetObject("cmdPivot.Image")));
            this.cmdPivot.Label = "Pivot";
            this.cmdPivot.Name = "cmdPivot";
            this.cmdPivot.ShowImage = true;
            this.cmdPivot.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.cmdPivot_Click);
            // 
            // btnPivotPOV
            // 
            this.btnPivotPOV.Image = global::ExcelAddIn1.Properties.Resources.PivotToPov;
            this.btnPivotPOV.Label = "To POV";
            this.btnPivotPOV.Name = "btnPivotPOV";
            this.btnPivotPOV.ShowImage = true;
            this.btnPivotPOV.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnPivotPOV_Click);
            // 
            // btnKeepOnly
            // 
            this.btnKeepOnly.Image = ((System.Drawing.Image)(resources.GetObject("btnKeepOnly.Image")));
            this.btnKeepOnly.Label = "Keep Only";
            this.btnKeepOnly.Name = "btnKeepOnly";
            this.btnKeepOnly.ShowImage = true;
            this.btnKeepOnly.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnKeepOnly_Click);
            // 
            // btnRemoveOnly
            // 
            this.btnRemoveOnly.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveOnly.Image")));
            this.btnRemoveOnly.Label = "Remove Only";
            this.btnRemoveOnly.Name = "btnRemoveOnly";
            this.btnRemoveOnly.ShowImage = true;
            this.btnRemoveOnly.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnRemoveOnly_Click);
            // 
            // btnMemberSelection
            // 
            this.btnMemberSelection.Image = ((System.Drawing.Image)(resources.GetObject("btnMemberSelection.Image")));
            this.btnMemberSelection.Label = "Select Members";
            this.btnMemberSelection.Name = "btnMemberSelection";
            this.btnMemberSelection.ShowImage = true;
            this.btnMemberSelection.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnMemberSelection_Click);
            // 
            // grpAlias
            // 
            this.grpAlias.Items.Add(this.mnuSelectAlias);
            this.grpAlias.Items.Add(this.splbtnFormat);
            this.grpAlias.Items.Add(this.buttonGroup1);
            this.grpAlias.Items.Add(this.mnuCellActions);
            this.grpAlias.Label = "Actions";
            this.grpAlias.Name = "grpAlias";
            // 
            // mnuSelectAlias
            // 
            this.mnuSelectAlias.Image = global::ExcelAddIn1.Properties.Resources.Toggle_Alias;
            this.mnuSelectAlias.Items.Add(this.btnDefault);
            this.mnuSelectAlias.Items.Add(this.btnAliasNone);
            this.mnuSelectAlias.Label = "Toggle Alias";
            this.mnuSelectAlias.Name = "mnuSelectAlias";
            this.mnuSelectAlias.ScreenTip = "Toggles Between None And Default";
            this.mnuSelectAlias.ShowImage = true;
            // 
            // btnDefault
            // 
            this.btnDefault.Image = global::ExcelAddIn1.Properties.Resources.Alias_On_2;
            this.btnDefault.Label = "Default";
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.ScreenTip = "Selects The Default Aliases";
            this.btnDefault.ShowImage = true;
            this.btnDefault.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnDefault_Click_1);
            // 
            // btnAliasNone
            // 
            this.btnAliasNone.Image = global::ExcelAddIn1.Properties.Resources.Alias_Off;
            this.btnAliasNone.Label = "None";
            this.btnAliasNone.Name = "btnAliasNone";
            this.btnAliasNone.ScreenTip = "Turns Off Aliases";
            this.btnAliasNone.ShowImage = true;
            this.btnAliasNone.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnAliasNone_Click);
            // 
            // splbtnFormat
            // 
            this.splbtnFormat.Image = global::ExcelAddIn1.Properties.Resources.ToggleFormat;
            this.splbtnFormat.Items.Add(this.btnFormatExcel);
            this.splbtnFormat.Items.Add(this.btnCellStyles);
            this.splbtnFormat.Label = "Toggle Format";
            this.splbtnFormat.Name = "splbtnFormat";
            this.splbtnFormat.ScreenTip = "Toggles Cell Formatting";
            this.splbtnFormat.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.splbtnFormat_Click);
            // 
            // btnFormatExcel
            // 
            this.btnFormatExcel.Image = global::ExcelAddIn1.Properties.Resources.FormatExcel;
            this.btnFormatExcel.Label = "Excel";
            this.btnFormatExcel.Name = "btnFormatExcel";
            this.btnFormatExcel.ScreenTip = "Selects Excel Formatting";
            this.btnFormatExcel.ShowImage = true;
            this.btnFormatExcel.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnFormatExcel_Click_1);
            // 
            // btnCellStyles
            // 
            this.btnCellStyles.Image = global::ExcelAddIn1.Properties.Resources.FormatCellStyles;
            this.btnCellStyles.Label = "Cell Styles";
            this.btnCellStyles.Name = "btnCellStyles";
            this.btnCellStyles.ScreenTip = "Selects Cell Styles Formatting";
            this.btnCellStyles.ShowImage = true;
            this.btnCellStyles.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnCellStyles_Click_1);
            // 
            // buttonGroup1
            // 
            this.buttonGroup1.Items.Add(this.btnUndo);
            this.buttonGroup1.Items.Add(this.btnRedo);
            this.buttonGroup1.Name = "buttonGroup1";
            // 
            // btnUndo
            // 
            this.btnUndo.Image = global::ExcelAddIn1.Properties.Resources.Undo;
            this.btnUndo.Label = "Undo";
            this.btnUndo.Name = "btnUndo";
            this.btnUndo.ScreenTip = "Undo Last Action";
            this.btnUndo.ShowImage = true;
            this.btnUndo.SuperTip = "Reverses the previous action if the previous action is reversable";
            this.btnUndo.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnUndo_Click);
            // 
            // btnRedo
            // 
            this.btnRedo.Image = global::ExcelAddIn1.Properties.Resources.Redo;
            this.btnRedo.Label = "Redo";
            this.btnRedo.Name = "btnRedo";
            this.btnRedo.ScreenTip = "Repeat Action";
            this.btnRedo.ShowImage = true;
            this.btnRedo.SuperTip = "Repeats the previous action if the previous action is repeatable";
            this.btnRedo.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnRedo_Click);
            // 
            // mnuCellActions
            // 
            this.mnuCellActions.Image = global::ExcelAddIn1.Properties.Resources.CellActions;
            this.mnuCellActions.Items.Add(this.btnCellComments);
            this.mnuCellActions.Items.Add(this.btnCellSupDet);
            this.mnuCellActions.Items.Add(this.btnCellAttach);
            this.mnuCellActions.Items.Add(this.btnCellHistory);
            this.mnuCellActions.Items.Add(this.separator1);
            this.mnuCellActions.Items.Add(this.btnCellAdj);
            this.mnuCellActions.Items.Add(this.btnCellSpread);
            this.mnuCellActions.Label = "Cell Actions";
            this.mnuCellActions.Name = "mnuCellActions";
            this.mnuCellActions.ShowImage = true;
            // 
            // btnCellComments
            // 
            this.btnCellComments.Image = global::ExcelAddIn1.Properties.Resources.Comments;
            this.btnCellComments.Label = "Comments";
            this.btnCellComments.Name = "btnCellComments";
            this.btnCellComments.ShowImage = true;
            this.btnCellComments.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnCellComments_Click);
            // 
            // btnCellSupDet
            // 
            this.btnCellSupDet.Image = global::ExcelAddIn1.Properties.Resources.SupportingDetail;
            this.btnCellSupDet.Label = "Supporting Detail";
            this.btnCellSupDet.Name = "btnCellSupDet";
            this.btnCellSupDet.ShowImage = true;
            this.btnCellSupDet.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnCellSupDet_Click);
            // 
            // btnCellAttach
            // 
            this.btnCellAttach.Image = global::ExcelAddIn1.Properties.Resources.Attachment;
            this.btnCellAttach.Label = "Attachments";
            this.btnCellAttach.Name = "btnCellAttach";
            this.btnCellAttach.ShowImage = true;
            this.btnCellAttach.Visible = false;
            this.btnCellAttach.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnCellAttach_Click);
            // 
            // btnCellHistory
            // 
            this.btnCellHistory.Image = global::ExcelAddIn1.Properties.Resources.Hisory;
            this.btnCellHistory.Label = "History";
            this.btnCellHistory.Name = "btnCellHistory";
            this.btnCellHistory.ShowImage = true;
            this.btnCellHistory.Visible = false;
            this.btnCellHistory.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnCellHistory_Click);
            // 
            // separator1
            // 
            this.separator1.Name = "separator1";
            // 
            // btnCellAdj
            // 
            this.btnCellAdj.Label = "Adjust";
            this.btnCellAdj.Name = "btnCellAdj";
            this.btnCellAdj.ShowImage = true;
            this.btnCellAdj.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnCellAdj_Click);
            // 
            // btnCellSpread
            // 
            this.btnCellSpread.Label = "Grid Spread";
            this.btnCellSpread.Name = "btnCellSpread";
            this.btnCellSpread.ShowImage = true;
            this.btnCellSpread.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnCellSpread_Click);
            // 
            // grpZoomOptions
            // 
            this.grpZoomOptions.Items.Add(this.drpZoom);
            this.grpZoomOptions.Items.Add(this.drpIndent);
            this.grpZoomOptions.Items.Add(this.drpAncestor);
            this.grpZoomOptions.Label = "Zoom Options";
            this.grpZoomOptions.Name = "grpZoomOptions";
            // 
            // drpZoom
            // 
            ribbonDropDownItemImpl1.Label = "Next";
            ribbonDropDownItemImpl2.Label = "All";
            ribbonDropDownItemImpl3.Label = "Bottom";
            this.drpZoom.Items.Add(ribbonDropDownItemImpl1);
            this.drpZoom.Items.Add(ribbonDropDownItemImpl2);
            this.drpZoom.Items.Add(ribbonDropDownItemImpl3);
            this.drpZoom.Label = "Zoom";
            this.drpZoom.Name = "drpZoom";
            this.drpZoom.ScreenTip = "Set The Default Zoom Level";
            this.drpZoom.SuperTip = "Set the level that a zoom in will use.  This is a global option and will not change when different worksheets are selected.";
            this.drpZoom.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.drpZoom_SelectionChanged);
            // 
            // drpIndent
            // 
            ribbonDropDownItemImpl4.Label = "None";
            ribbonDropDownItemImpl5.Label = "Sub";
            ribbonDropDownItemImpl6.Label = "Total";
            this.drpIndent.Items.Add(ribbonDropDownItemImpl4);
            this.drpIndent.Items.Add(ribbonDropDownItemImpl5);
            this.drpIndent.Items.Add(ribbonDropDownItemImpl6);
            this.drpIndent.Label = "Indent";
            this.drpIndent.Name = "drpIndent";
            this.drpIndent.ScreenTip = "Set The Indent Level";
            this.drpIndent.SuperTip = "Set the indent formatting.  This is a global option and will not change when different worksheets are selected.";
            this.drpIndent.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.drpIndent_SelectionChanged);
            // 
            // drpAncestor
            // 
            ribbonDropDownItemImpl7.Label = "Top";
            ribbonDropDownItemImpl8.Label = "Bottom";
            this.drpAncestor.Items.Add(ribbonDropDownItemImpl7);
            this.drpAncestor.Items.Add(ribbonDropDownItemImpl8);
            this.drpAncestor.Label = "Ancestor";
            this.drpAncestor.Name = "drpAncestor";
            this.drpAncestor.ScreenTip = "Set The Ancestor Position";
            this.drpAncestor.SuperTip = "Set the location of the member zoomed on when a zoom in is executed.  This is a global option and will not change when different worksheets are selected.";
            this.drpAncestor.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.drpAncestor_SelectionChanged);
            // 
            // grpRowSuppression
            // 
            this.grpRowSuppression.Items.Add(this.box1);
            this.grpRowSuppression.Items.Add(this.box2);
            this.grpRowSuppression.Items.Add(this.box3);
            this.grpRowSuppression.Label = "Suppression Options";
            this.grpRowSuppression.Name = "grpRowSuppression";
            // 
            // box1
            // 
            this.box1.Items.Add(this.label1);
            this.box1.Items.Add(this.chkMissing);
            this.box1.Items.Add(this.chkZero);
            this.box1.Items.Add(this.chkAccess);
            this.box1.Name = "box1";
            // 
            // label1
            // 
            this.label1.Label = "Rows:";
            this.label1.Name = "label1";
            // 
            // chkMissing
            // 
            this.chkMissing.Label = "Missing";
            this.chkMissing.Name = "chkMissing";
            this.chkMissing.ScreenTip = "Set Suppresson On Rows With Missing Data";
            this.chkMissing.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.chkMissing_Click_1);
            // 
            // chkZero
            // 
            this.chkZero.Label = "Zero";
            this.chkZero.Name = "chkZero";
            this.chkZero.ScreenTip = "Set Suppresson On Rows With Data Is Equal To Zero";
            this.chkZero.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.chkZero_Click_1);
            // 
            // chkAccess
            // 
            this.chkAccess.Label = "No Access";
            this.chkAccess.Name = "chkAccess";
            this.chkAccess.ScreenTip = "Set Suppresson On Rows If Access Is Not Available";
            this.chkAccess.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.chkAccess_Click);
            // 
            // box2
            // 
            this.box2.Items.Add(this.label2);
            this.box2.Items.Add(this.chkColMissing);
            this.box2.Items.Add(this.chkColZero);
            this.box2.Items.Add(this.chkColAccess);
            this.box2.Name = "box2";
            // 
            // label2
            // 
            this.label2.Label = "Cols:  ";
            this.label2.Name = "label2";
            // 
            // chkColMissing
            // 
            this.chkColMissing.Label = "Missing";
            this.chkColMissing.Name = "chkColMissing";
            this.chkColMissing.ScreenTip = "Set Suppresson On Columns With Missing Data";
            this.chkColMissing.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.chkColMissing_Click);
            // 
            // chkColZero
            // 
            this.chkColZero.Label = "Zero";
            this.chkColZero.Name = "chkColZero";
            this.chkColZero.ScreenTip = "Set Suppresson On Columns With Data Is Equal To Zero";
            this.chkColZero.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.chkColZero_Click);
            // 
            // chkColAccess
            // 
            this.chkColAccess.Label = "No Access";
            this.chkColAccess.Name = "chkColAccess";
            this.chkColAccess.ScreenTip = "Set Suppresson On Columns If Access Is Not Available";
            this.chkColAccess.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.chkColAccess_Click);
            // 
            // box3
            // 
            this.box3.Items.Add(this.chkSuppressEmptyBlocks);
            this.box3.Items.Add(this.cboReplacement);
            this.box3.Name = "box3";
            // 
            // chkSuppressEmptyBlocks
            // 
            this.chkSuppressEmptyBlocks.Label = "Empty Blocks";
            this.chkSuppressEmptyBlocks.Name = "chkSuppressEmptyBlocks";
            this.chkSuppressEmptyBlocks.ScreenTip = "Set Suppresson Based On The Existance Of The Block";
            this.chkSuppressEmptyBlocks.SuperTip = resources.GetString("chkSuppressEmptyBlocks.SuperTip");
            this.chkSuppressEmptyBlocks.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.chkSuppressEmptyBlocks_Click);
            // 
            // cboReplacement
            // 
            ribbonDropDownItemImpl9.Label = "Default";
            ribbonDropDownItemImpl10.Label = "#NumericZero";
            ribbonDropDownItemImpl11.Label = "Custom";
            this.cboReplacement.Items.Add(ribbonDropDownItemImpl9);
            this.cboReplacement.Items.Add(ribbonDropDownItemImpl10);
            this.cboReplacement.Items.Add(ribbonDropDownItemImpl11);
            this.cboReplacement.Label = "Replace";
            this.cboReplacement.Name = "cboReplacement";
            this.cboReplacement.ScreenTip = "Replaces cells with no data or cells that access is removed ";
            this.cboReplacement.SuperTip = "Replases #NoAccess and #Missing with either what Smart View option are set to, a numeric zero, or leaves it with the corresponding # option.";
            this.cboReplacement.Text = null;
            this.cboReplacement.TextChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.cboReplacement_TextChanged);
            // 
            // grpRetention
            // 
            this.grpRetention.Items.Add(this.chkRemoveUnselected);
            this.grpRetention.Items.Add(this.chkWithinSelectedGrp);
            this.grpRetention.Items.Add(this.chkIncludeMbr);
            this.grpRetention.Label = "Retention Options";
            this.grpRetention.Name = "grpRetention";
            // 
            // chkRemoveUnselected
            // 
            this.chkRemoveUnselected.Label = "Remove Unselected";
            this.chkRemoveUnselected.Name = "chkRemoveUnselected";
            this.chkRemoveUnselected.ScreenTip = "Sets An Option To Remove All Unselected Members And Dimensions";
            this.chkRemoveUnselected.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.chkRemoveUnselected_Click);
            // 
            // chkWithinSelectedGrp
            // 
            this.chkWithinSelectedGrp.Label = "Within Selected Group";
            this.chkWithinSelectedGrp.Name = "chkWithinSelectedGrp";
            this.chkWithinSelectedGrp.ScreenTip = "Sets Option For Zoom To Include All Members Or Selected Members";
            this.chkWithinSelectedGrp.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.chkWithinSelectedGrp_Click);
            // 
            // chkIncludeMbr
            // 
            this.chkIncludeMbr.Label = "Include Member";
            this.chkIncludeMbr.Name = "chkIncludeMbr";
            this.chkIncludeMbr.ScreenTip = "Set Inclusion Of The Member Selected To Zoom In";
            this.chkIncludeMbr.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.chkIncludeMbr_Click);
            // 
            // grpSubmit
            // 
            this.grpSubmit.Items.Add(this.btnSubmit);
            this.grpSubmit.Label = "Save";
            this.grpSubmit.Name = "grpSubmit";
            // 
            // btnSubmit
            // 
            this.btnSubmit.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnSubmit.Image = ((System.Drawing.Image)(resources.GetObject("btnSubmit.Image")));
            this.btnSubmit.Label = "Submit";
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.ScreenTip = "Sends Updated Data To The Database Saving Changes";
            this.btnSubmit.ShowImage = true;
            this.btnSubmit.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnSubmit_Click);
            // 
            // grpUtilities
            // 
            this.grpUtilities.Items.Add(this.sbtnZapper);
            this.grpUtilities.Items.Add(this.btnCopySheet);
            this.grpUtilities.Items.Add(this.btnUpdatePov);
            this.grpUtilities.Items.Add(this.splbtTemplates);
            this.grpUtilities.Items.Add(this.btnCalc);
            this.grpUtilities.Items.Add(this.mnuAnalyze);
            this.grpUtilities.Label = "Utilities";
            this.grpUtilities.Name = "grpUtilities";
            // 
            // sbtnZapper
            // 
            this.sbtnZapper.Image = ((System.Drawing.Image)(resources.GetObject("sbtnZapper.Image")));
            this.sbtnZapper.Items.Add(this.btnZapSheet);
            this.sbtnZapper.Items.Add(this.btnZapWorkbook);
            this.sbtnZapper.Label = "Zap";
            this.sbtnZapper.Name = "sbtnZapper";
            this.sbtnZapper.ScreenTip = "Zap Worksheet";
            this.sbtnZapper.SuperTip = "Removes all HS functions and replaces the formulas on the selected worksheet with the returned value to distribute the workbook.";
            // 
            // btnZapSheet
            // 
            this.btnZapSheet.Image = ((System.Drawing.Image)(resources.GetObject("btnZapSheet.Image")));
            this.btnZapSheet.Label = "Zap Sheet";
            this.btnZapSheet.Name = "btnZapSheet";
            this.btnZapSheet.ScreenTip = "Zap Worksheet";
            this.btnZapSheet.ShowImage = true;
            this.btnZapSheet.SuperTip = "Removes all HS functions and replaces the formulas on the selected worksheet with the returned value to distribute the workbook.";
            this.btnZapSheet.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnZapSheet_Click);
            // 
            // btnZapWorkbook
            // 
            this.btnZapWorkbook.Image = ((System.Drawing.Image)(resources.GetObject("btnZapWorkbook.Image")));
            this.btnZapWorkbook.Label = "Zap Workbook";
            this.btnZapWorkbook.Name = "btnZapWorkbook";
            this.btnZapWorkbook.ScreenTip = "Zap Workbook";
            this.btnZapWorkbook.ShowImage = true;
            this.btnZapWorkbook.SuperTip = "Removes all HS functions and replaces the formulas with the returned value in every worksheet in the workbook to distribute the workbook.";
            this.btnZapWorkbook.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnZapWorkbook_Click);
            // 
            // btnCopySheet
            // 
            this.btnCopySheet.Image = ((System.Drawing.Image)(resources.GetObject("btnCopySheet.Image")));
            this.btnCopySheet.Label = "Duplicate";
            this.btnCopySheet.Name = "btnCopySheet";
            this.btnCopySheet.ScreenTip = "Duplicate Worksheet";
            this.btnCopySheet.ShowImage = true;
            this.btnCopySheet.SuperTip = "This will copy the selected worksheet and include all Smart View settings and connection information.";
            this.btnCopySheet.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnCopySheet_Click);
            // 
            // btnUpdatePov
            // 
            this.btnUpdatePov.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdatePov.Image")));
            this.btnUpdatePov.Label = "Update POV";
            this.btnUpdatePov.Name = "btnUpdatePov";
            this.btnUpdatePov.ShowImage = true;
            this.btnUpdatePov.Visible = false;
            this.btnUpdatePov.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnUpdatePov_Click);
            // 
            // splbtTemplates
            // 
            this.splbtTemplates.Image = global::ExcelAddIn1.Properties.Resources.FolderWide;
            this.splbtTemplates.Items.Add(this.btnOpenTemplate);
            this.splbtTemplates.Items.Add(this.btnTemplateSave);
            this.splbtTemplates.Items.Add(this.btnManage);
            this.splbtTemplates.Label = "Templates";
            this.splbtTemplates.Name = "splbtTemplates";
            this.splbtTemplates.ScreenTip = "Opens A Template";
            this.splbtTemplates.SuperTip = "Opens a prior saved template from your template manager.";
            this.splbtTemplates.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.splbtTemplates_Click);
            // 
            // btnOpenTemplate
            // 
            this.btnOpenTemplate.Image = global::ExcelAddIn1.Properties.Resources.FolderWide;
            this.btnOpenTemplate.Label = "Open ";
            this.btnOpenTemplate.Name = "btnOpenTemplate";
            this.btnOpenTemplate.ScreenTip = "Opens A Template";
            this.btnOpenTemplate.ShowImage = true;
            this.btnOpenTemplate.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnOpenTemplate_Click);
            // 
            // btnTemplateSave
            // 
            this.btnTemplateSave.Image = global::ExcelAddIn1.Properties.Resources.SaveTemplate;
            this.btnTemplateSave.Label = "Save";
            this.btnTemplateSave.Name = "btnTemplateSave";
            this.btnTemplateSave.ScreenTip = "Saves A Template";
            this.btnTemplateSave.ShowImage = true;
            this.btnTemplateSave.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnTemplateSave_Click);
            // 
            // btnManage
            // 
            this.btnManage.Image = global::ExcelAddIn1.Properties.Resources.ManageTemplates;
            this.btnManage.Label = "Manage";
            this.btnManage.Name = "btnManage";
            this.btnManage.ScreenTip = "Manages Saved Templates";
            this.btnManage.ShowImage = true;
            this.btnManage.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnManage_Click);
            // 
            // btnCalc
            // 
            this.btnCalc.Image = global::ExcelAddIn1.Properties.Resources.GearsWithArrows;
            this.btnCalc.Label = "Calculate";
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.ShowImage = true;
            this.btnCalc.Visible = false;
            this.btnCalc.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnCalc_Click);
            // 
            // mnuAnalyze
            // 
            this.mnuAnalyze.Items.Add(this.btnAnalyze);
            this.mnuAnalyze.Items.Add(this.btnAnalyzeWithSuppression);
            this.mnuAnalyze.Label = "Analyze Grid";
            this.mnuAnalyze.Name = "mnuAnalyze";
            this.mnuAnalyze.Visible = false;
            // 
            // btnAnalyze
            // 
            this.btnAnalyze.Label = "Without Suppression";
            this.btnAnalyze.Name = "btnAnalyze";
            this.btnAnalyze.ShowImage = true;
            // 
            // btnAnalyzeWithSuppression
            // 
            this.btnAnalyzeWithSuppression.Label = "With Suppression";
            this.btnAnalyzeWithSuppression.Name = "btnAnalyzeWithSuppression";
            this.btnAnalyzeWithSuppression.ShowImage = true;
            // 
            // grpSvOptions
            // 
            this.grpSvOptions.Items.Add(this.btnPanel);
            this.grpSvOptions.Items.Add(this.mnuOptions);
            this.grpSvOptions.Label = "Quick Links";
            this.grpSvOptions.Name = "grpSvOptions";
            // 
            // btnPanel
            // 
            this.btnPanel.Image = global::ExcelAddIn1.Properties.Resources.Connections;
            this.btnPanel.Label = "Panel";
            this.btnPanel.Name = "btnPanel";
            this.btnPanel.ScreenTip = "Open Smart View Panel";
            this.btnPanel.ShowImage = true;
            this.btnPanel.SuperTip = "Opens the Smart View connection panel to select connected artifacts.";
            this.btnPanel.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnPanel_Click);
            // 
            // mnuOptions
            // 
            this.mnuOptions.Image = global::ExcelAddIn1.Properties.Resources.GearsWithCheckmark;
            this.mnuOptions.Items.Add(this.btnOptions);
            this.mnuOptions.Items.Add(this.mnuRibbonOptions);
            this.mnuOptions.Label = "Options";
            this.mnuOptions.Name = "mnuOptions";
            this.mnuOptions.ScreenTip = "Smart View Options";
            this.mnuOptions.ShowImage = true;
            this.mnuOptions.SuperTip = "Opens the Smart View options dialogue.";
            // 
            // btnOptions
            // 
            this.btnOptions.Image = global::ExcelAddIn1.Properties.Resources.GearsWithCheckmark;
            this.btnOptions.Label = "SV Options";
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.ScreenTip = "Smart View Options";
            this.btnOptions.ShowImage = true;
            this.btnOptions.SuperTip = "Opens the Smart View options dialogue.";
            this.btnOptions.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnOptions_Click);
            // 
            // mnuRibbonOptions
            // 
            this.mnuRibbonOptions.Image = global::ExcelAddIn1.Properties.Resources._in;
            this.mnuRibbonOptions.Label = "Power Options";
            this.mnuRibbonOptions.Name = "mnuRibbonOptions";
            this.mnuRibbonOptions.ScreenTip = "Power Adhoc Options";
            this.mnuRibbonOptions.ShowImage = true;
            this.mnuRibbonOptions.SuperTip = "Opens the Power Adhoc Ribbon custom options.";
            this.mnuRibbonOptions.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.mnuRibbonOptions_Click);
            // 
            // grpHelp
            // 
            this.grpHelp.Items.Add(this.splbtnAbout);
            this.grpHelp.Items.Add(this.splbtnAcct);
            this.grpHelp.Items.Add(this.menu1);
            this.grpHelp.Items.Add(this.btnStripePay);
            this.grpHelp.Label = "Help";
            this.grpHelp.Name = "grpHelp";
            // 
            // splbtnAbout
            // 
            this.splbtnAbout.Image = global::ExcelAddIn1.Properties.Resources.About;
            this.splbtnAbout.Items.Add(this.btnAbout);
            this.splbtnAbout.Items.Add(this.btnBlog);
            this.splbtnAbout.Items.Add(this.btnTraining);
            this.splbtnAbout.Label = "About";
            this.splbtnAbout.Name = "splbtnAbout";
            this.splbtnAbout.ScreenTip = "Opens Application Information";
            this.splbtnAbout.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.splbtnAbout_Click);
            // 
            // btnAbout
            // 
            this.btnAbout.Image = ((System.Drawing.Image)(resources.GetObject("btnAbout.Image")));
            this.btnAbout.Label = "About Power Adhoc Ribbon";
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.ScreenTip = "Opens Power Adhoc Information";
            this.btnAbout.ShowImage = true;
            this.btnAbout.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnAbout_Click);
            // 
            // btnBlog
            // 
            this.btnBlog.Image = ((System.Drawing.Image)(resources.GetObject("btnBlog.Image")));
            this.btnBlog.Label = "Visit LannoBex's BLOG";
            this.btnBlog.Name = "btnBlog";
            this.btnBlog.ScreenTip = "Opens LannoBex's BLOG";
            this.btnBlog.ShowImage = true;
            this.btnBlog.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnBlog_Click);
            // 
            // btnTraining
            // 
            this.btnTraining.Image = ((System.Drawing.Image)(resources.GetObject("btnTraining.Image")));
            this.btnTraining.Label = "Available Training";
            this.btnTraining.Name = "btnTraining";
            this.btnTraining.ScreenTip = "Opens LannoBex's Training Center";
            this.btnTraining.ShowImage = true;
            this.btnTraining.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnTraining_Click);
            // 
            // splbtnAcct
            // 
            this.splbtnAcct.Image = global::ExcelAddIn1.Properties.Resources.AccountInfo2;
            this.splbtnAcct.Items.Add(this.btnAccountInfo);
            this.splbtnAcct.Items.Add(this.btnRefreshStatus);
            this.splbtnAcct.Label = "Account";
            this.splbtnAcct.Name = "splbtnAcct";
            this.splbtnAcct.ScreenTip = "Opens The Subscription Information";
            this.splbtnAcct.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.splbtnAcct_Click);
            // 
            // btnAccountInfo
            // 
            this.btnAccountInfo.Image = global::ExcelAddIn1.Properties.Resources.AccountInfo2;
            this.btnAccountInfo.Label = "Account Info";
            this.btnAccountInfo.Name = "btnAccountInfo";
            this.btnAccountInfo.ScreenTip = "Opens The Subscription Information";
            this.btnAccountInfo.ShowImage = true;
            this.btnAccountInfo.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnAccountInfo_Click_1);
            // 
            // btnRefreshStatus
            // 
            this.btnRefreshStatus.Image = global::ExcelAddIn1.Properties.Resources.UpdateAccount2;
            this.btnRefreshStatus.Label = "Refresh Subscription Status";
            this.btnRefreshStatus.Name = "btnRefreshStatus";
            this.btnRefreshStatus.ScreenTip = "Updates Your Subscription Status";
            this.btnRefreshStatus.ShowImage = true;
            this.btnRefreshStatus.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnRefreshStatus_Click);
            // 
            // menu1
            // 
            this.menu1.Image = global::ExcelAddIn1.Properties.Resources.Copy_Worksheet;
            this.menu1.Items.Add(this.btnExportConnections);
            this.menu1.Items.Add(this.btnImportConnections);
            this.menu1.Label = "Migrate";
            this.menu1.Name = "menu1";
            this.menu1.ShowImage = true;
            // 
            // btnExportConnections
            // 
            this.btnExportConnections.Label = "Export Connections";
            this.btnExportConnections.Name = "btnExportConnections";
            this.btnExportConnections.ShowImage = true;
            this.btnExportConnections.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnExportConnections_Click);
            // 
            // btnImportConnections
            // 
            this.btnImportConnections.Label = "Import Connections";
            this.btnImportConnections.Name = "btnImportConnections";
            this.btnImportConnections.ShowImage = true;
            this.btnImportConnections.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnImportConnections_Click);
            // 
            // btnStripePay
            // 
            this.btnStripePay.Label = "button1";
            this.btnStripePay.Name = "btnStripePay";
            this.btnStripePay.ShowImage = true;
            this.btnStripePay.Visible = false;
            this.btnStripePay.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnStripePay_Click);
            // 
            // Ribbon1
            // 
            this.Name = "Ribbon1";
            this.RibbonType = "Microsoft.Excel.Workbook";
            this.Tabs.Add(this.tab1);
            this.Load += new Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler(this.Ribbon1_Load);
            this.tab1.ResumeLayout(false);
            this.tab1.PerformLayout();
            this.grpAction.ResumeLayout(false);
            this.grpAction.PerformLayout();
            this.grpAlias.ResumeLayout(false);
            this.grpAlias.PerformLayout();
            this.buttonGroup1.ResumeLayout(false);
            this.buttonGroup1.PerformLayout();
            this.grpZoomOptions.ResumeLayout(false);
            this.grpZoomOptions.PerformLayout();
            this.grpRowSuppression.ResumeLayout(false);
            this.grpRowSuppression.PerformLayout();
            this.box1.ResumeLayout(false);
            this.box1.PerformLayout();
            this.box2.ResumeLayout(false);
            this.box2.PerformLayout();
            this.box3.ResumeLayout(false);
            this.box3.PerformLayout();
            this.grpRetention.ResumeLayout(false);
            this.grpRetention.PerformLayout();
            this.grpSubmit.ResumeLayout(false);
            this.grpSubmit.PerformLayout();
            this.grpUtilities.ResumeLayout(false);
            this.grpUtilities.PerformLayout();
            this.grpSvOptions.ResumeLayout(false);
            this.grpSvOptions.PerformLayout();
            this.grpHelp.ResumeLayout(false);
            this.grpHelp.PerformLayout();
            this.ResumeLayout(false);
        }

        internal Microsoft.Office.Tools.Ribbon.RibbonMenu mnuConnection;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnTest;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button1;
        internal Microsoft.Office.Tools.Ribbon.RibbonSplitButton sbtnRetrieve;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnRefresh;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnNoSuppression;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnRetrieveSupOn;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnRefreshAll;
        internal Microsoft.Office.Tools.Ribbon.RibbonSplitButton sbtnZoomIn;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnZoomInNext;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnZoomInAll;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnZoomInBottom;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnZoomInSiblings;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnZoomInSameLevel;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnZoomInGeneration;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnZoomInFormulas;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnZoomOut;
        internal Microsoft.Office.Tools.Ribbon.RibbonSplitButton sbtnPivot;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton cmdPivot;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnPivotPOV;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnKeepOnly;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnRemoveOnly;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnMemberSelection;
        internal Microsoft.Office.Tools.Ribbon.RibbonMenu mnuSelectAlias;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnDefault;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnAliasNone;
        internal Microsoft.Office.Tools.Ribbon.RibbonSplitButton splbtnFormat;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnFormatExcel;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnCellStyles;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnUndo;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnRedo;
        internal Microsoft.Office.Tools.Ribbon.RibbonMenu mnuCellActions;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnCellComments;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnCellSupDet;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnCellAttach;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnCellHistory;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnCellAdj;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnCellSpread;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnSubmit;
        internal Microsoft.Office.Tools.Ribbon.RibbonSplitButton sbtnZapper;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnZapSheet;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnZapWorkbook;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnCopySheet;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnUpdatePov;
        internal Microsoft.Office.Tools.Ribbon.RibbonSplitButton splbtTemplates;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnOpenTemplate;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnTemplateSave;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnManage;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnCalc;
        internal Microsoft.Office.Tools.Ribbon.RibbonMenu mnuAnalyze;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnAnalyze;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnAnalyzeWithSuppression;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnPanel;
        internal Microsoft.Office.Tools.Ribbon.RibbonMenu mnuOptions;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnOptions;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton mnuRibbonOptions;
        internal Microsoft.Office.Tools.Ribbon.RibbonSplitButton splbtnAbout;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnAbout;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnBlog;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnTraining;
        internal Microsoft.Office.Tools.Ribbon.RibbonSplitButton splbtnAcct;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnAccountInfo;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnRefreshStatus;
        internal Microsoft.Office.Tools.Ribbon.RibbonMenu menu1;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnExportConnections;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnImportConnections;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnStripePay;
    }

    partial class ThisRibbonCollection
    {
        internal Ribbon1 Ribbon1
        {
            get { return this.GetRibbon<Ribbon1>(); }
        }
    }
}
