/*
 * Each test here drives the Manage Connections form, or a saved connection's menu button, through
 * Dialogs.Run, and then checks the Connect menu, the registry or the connection state. A handler
 * fills and saves the form, and Dialogs closes any window that has no handler left, so message
 * boxes never block. Passwords are checked by decrypting the stored text with the same key
 * AddIn.SaveConnection uses.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using Xunit;

namespace ExcelAddIn1.Tests
{
    public class ConnectionTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so Reset clears saved connections, the email
        /// and the connection state before every fact.
        /// </summary>
        public ConnectionTests() { AddIn.Reset(); }

        /// <summary>
        /// Fill types every field and presses Save but leaves the form open, so one form can save
        /// several connections in turn, as the first test does.
        /// </summary>
        private static void Fill(Form form, string name, string password)
        {
            form.Find<TextBox>("txtName").Text = name;
            form.Find<ComboBox>("cboServiceType").Text = "Cloud EPM";
            form.Find<TextBox>("txtUrl").Text = "planning.example.com";
            form.Find<TextBox>("txtUserName").Text = "analyst";
            form.Find<TextBox>("txtPassword").Text = password;
            form.Find<TextBox>("txtApplicationName").Text = "Vision";
            form.Find<TextBox>("txtPlanType").Text = "Plan1";
            form.Press("btnSave");
        }

        /// <summary>Opens Manage Connections from the Connect menu and hands the form on.</summary>
        private static string[] Manage(Action<Form> use) =>
            Dialogs.Run(((RibbonButton)AddIn.Ribbon.mnuConnection.Items[0]).PerformClick, form => { use(form); form.Close(); }).ToArray();

        /// <summary>
        /// ConnectionButtons skips that first item, so only saved connections are listed here.
        /// </summary>
        private static string[] MenuLabels => AddIn.ConnectionButtons.Select(b => b.Label).ToArray();

        [Fact]
        public void Save_TwoConnections_ShowsThemInTheMenuWithDetails()
        {
            Globals.ThisAddIn.HasValidSubscription();

            Manage(form => { Fill(form, "north", "secret"); Fill(form, "south", "other"); });

            Assert.Equal(new[] { "north", "south" }, MenuLabels);
            // The description is the application and plan type joined by a bullet, then a new line
            // and the URL: for the values Fill types, "Vision • Plan1" over
            // "planning.example.com".
            Assert.Equal("Vision • Plan1" + Environment.NewLine + "planning.example.com", AddIn.ConnectionButtons[0].Description);
            string stored = CommonMethods.ReadRegistryString("Connections\\north", "Password");
            // The registry holds encrypted text, and decrypting it with the save key gives back
            // the typed password.
            Assert.NotEqual("secret", stored);
            Assert.Equal("secret", SymmetricEncryptionDecryptionManager.Decrypt(stored, "KEY_PLACEHOLDER_"));
        }

        [Fact]
        public void RenameAndDelete_ChangeTheMenu()
        {
            AddIn.SaveConnection("north", "secret");
            Globals.ThisAddIn.HasValidSubscription();

            Manage(form =>
            {
                form.Find<ListBox>("lstConnections").SelectedItem = "north";
                form.Find<TextBox>("txtName").Text = "east";
                form.Press("btnSave");
            });
            Assert.Equal(new[] { "east" }, MenuLabels);
            // Renaming keeps the stored password under the new name even though the password box
            // was not touched.
            Assert.Equal("secret", SymmetricEncryptionDecryptionManager.Decrypt(CommonMethods.ReadRegistryString("Connections\\east", "Password"), "KEY_PLACEHOLDER_"));

            Manage(form =>
            {
                form.Find<ListBox>("lstConnections").SelectedItem = "east";
                form.Press("btnDelete");
            });
            Assert.Empty(MenuLabels);
        }

        [Fact]
        public void Save_WithoutAName_SavesNothingAndSaysSo()
        {
            // A name of one space counts as no name. The form's title and then the "Connection Not
            // Saved" message appear, and Dialogs closes the message box.
            string[] titles = Manage(form => Fill(form, " ", "secret"));

            Assert.Equal(new[] { "Manage Connections", "Connection Not Saved" }, titles);
            Assert.Empty(CommonMethods.GetConnections());
        }

        [Fact]
        public void ClickingASavedConnection_ConnectsAndRetrievesTheActiveSheet()
        {
            AddIn.SaveConnection("vision", "secret");
            AddIn.Subscribe("connect@example.com");
            Globals.ThisAddIn.HasValidSubscription();

            // With a password and a paying customer, connecting opens no window at all.
            Assert.Empty(Dialogs.Run(AddIn.ConnectionButtons.Single().PerformClick));

            Assert.Equal(0, Ribbon1.HypRetrieve("Sheet1"));
            // The wait cursor set while connecting is put back afterwards.
            Assert.Equal(Microsoft.Office.Interop.Excel.XlMousePointer.xlDefault, AddIn.Excel.Cursor);
        }

        [Fact]
        public void ClickingAConnectionWithoutPassword_EndsInTheConnectionFailedMessage()
        {
            AddIn.SaveConnection("vision", "");
            AddIn.Subscribe("nopassword@example.com");
            Globals.ThisAddIn.HasValidSubscription();

            Assert.Equal(new[] { "Connection Failed" }, Dialogs.Run(AddIn.ConnectionButtons.Single().PerformClick));
            // A failed connection leaves retrieval failing with a non-zero result.
            Assert.NotEqual(0, Ribbon1.HypRetrieve("Sheet1"));
        }
    }
}
