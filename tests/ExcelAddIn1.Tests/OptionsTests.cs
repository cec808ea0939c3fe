/*
 * These tests open Power Options from the ribbon, change its controls and press Save or Cancel,
 * then check the ribbon groups, the settings and the Connect menu. A new start is imitated by
 * reloading the settings and raising the ribbon's Load again. The Show Connection value is stored
 * under Settings, which Reset does not clear, so the test that changes it clears it itself.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using Xunit;

namespace ExcelAddIn1.Tests
{
    public class OptionsTests
    {
        private static readonly string[] HideOptions = { "chkHideHelp", "chkHideRetention", "chkHideZoom", "chkHideActions" };

        public OptionsTests() { AddIn.Reset(); }

        /// <summary>
        /// Each of these groups is tied, in order, to one of the hide check boxes.
        /// </summary>
        private static RibbonGroup[] OptionalGroups => new[] { AddIn.Ribbon.grpHelp, AddIn.Ribbon.grpRetention, AddIn.Ribbon.grpZoomOptions, AddIn.Ribbon.grpAlias };

        /// <summary>Opens Power Options, changes it and presses the button given.</summary>
        private static void Options(Action<Form> change, string button = "btnSave") =>
            Dialogs.Run(AddIn.Ribbon.mnuRibbonOptions.PerformClick, form => { change(form); form.Press(button); });

        private static void SetHideOptions(bool hide) =>
            Options(form => { foreach (string box in HideOptions) form.Find<CheckBox>(box).Checked = hide; });

        [Fact]
        public void HideOptions_ShowAndHideTheirGroups_AndSurviveANewStart()
        {
            SetHideOptions(false);
            Assert.All(OptionalGroups, group => Assert.True(group.Visible));
            // Reload rereads the saved settings, and OnLoad runs the ribbon's Load handler again,
            // as a restart would. The groups must still match what was saved.
            Properties.Settings.Default.Reload();
            AddIn.Ribbon.OnLoad();
            Assert.All(OptionalGroups, group => Assert.True(group.Visible));

            SetHideOptions(true);
            Assert.All(OptionalGroups, group => Assert.False(group.Visible));
            Properties.Settings.Default.Reload();
            AddIn.Ribbon.OnLoad();
            Assert.All(OptionalGroups, group => Assert.False(group.Visible));
        }

        [Fact]
        public void Cancel_ChangesNothing()
        {
            SetHideOptions(true);
            // Help stays hidden and its setting stays true after Cancel.
            Options(form => form.Find<CheckBox>("chkHideHelp").Checked = false, "btnCancel");

            Assert.False(AddIn.Ribbon.grpHelp.Visible);
            Assert.True(Properties.Settings.Default.optHideHelp);
        }

        [Fact]
        public void ConnectionNameOnly_DropsTheDetailsFromTheMenu()
        {
            AddIn.SaveConnection("vision", "secret");
            try
            {
                Options(form => form.Find<ComboBox>("cboShowConnection").SelectedItem = "Connection Name Only");
                Assert.Null(AddIn.ConnectionButtons.Single().Description);

                string shown = null;
                // Reopening the form and cancelling only reads back the choice that was saved.
                Options(form => shown = form.Find<ComboBox>("cboShowConnection").Text, "btnCancel");
                Assert.Equal("Connection Name Only", shown);
            }
            finally
            {
                // Reset deletes only Connections and Templates, so this value is cleared here even
                // if an assert fails.
                CommonMethods.WriteRegistryString("Settings", "Show Connection", "");
            }
        }
    }
}
