/*
 * These tests move connections out through the Export form into a CSV file and back in through the
 * Import form. In each case the form handler comes first and the file dialog handler second,
 * because the form opens the file dialog while its handler is running. Reset between export and
 * import deletes the Connections key, so the import lands in an empty registry.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ExcelAddIn1.Tests
{
    public class MigrateTests
    {
        /// <summary>
        /// Order matters: index 4 is Account Type, which the first test checks.
        /// </summary>
        private static readonly string[] ValueNames = { "Service Type", "Url", "User Name", "Password", "Account Type", "Application Name", "Plan Type" };

        public MigrateTests() { AddIn.Reset(); }

        /// <summary>Types the path into a file dialog and presses its button.</summary>
        private static Action<Form> ChooseFile(string path, string button) => dialog =>
        {
            // The file path goes into the first combo box that accepts typed text. Drop-down-list
            // combo boxes are skipped.
            dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = path;
            dialog.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
        };

        private static string[] Values(string connection) =>
            ValueNames.Select(name => CommonMethods.ReadRegistryString("Connections\\" + connection, name)).ToArray();

        [Fact]
        public void ExportedConnections_ImportBackIntoAnEmptyRegistry()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            AddIn.SaveConnection("north", "secret");
            AddIn.SaveConnection("south", "other");
            CommonMethods.WriteRegistryString("Connections\\south", "Account Type", "Service Administrator");
            string[] north = Values("north"), south = Values("south");

            // btnExport opens the save dialog, and Dialogs passes that dialog to ChooseFile with
            // "Save".
            Dialogs.Run(AddIn.Ribbon.btnExportConnections.PerformClick, form => { form.Press("btnExport"); form.Close(); }, ChooseFile(file, "Save"));
            AddIn.Reset();
            Dialogs.Run(AddIn.Ribbon.btnImportConnections.PerformClick,
                form => { form.Press("btnLoadFile"); form.Press("btnImport"); form.Close(); }, ChooseFile(file, "Open"));

            Assert.Equal(north, Values("north"));
            Assert.Equal(south, Values("south"));
            // Account Type is only set on south, so its round trip shows that an optional column
            // survives.
            Assert.Equal("Service Administrator", south[4]);
            Assert.Equal(new[] { "north", "south" }, AddIn.ConnectionButtons.Select(b => b.Label));
        }

        [Fact]
        public void Import_OfTheHeaderAndARowWithoutAName_ImportsNothing()
        {
            Dialogs.Run(AddIn.Ribbon.btnImportConnections.PerformClick, form =>
            {
                // The text is a header line and one row whose first field, the connection name, is
                // empty. Even with a header, a nameless row leaves the registry and the menu
                // empty.
                form.Find<TextBox>("txtConnections").Text = "Connection Name,Service Type,Url,User Name, Password, Account Type, Application Name, Plan Type\r\n"
                    + ",Cloud EPM,planning.example.com,analyst,x,,Vision,Plan1";
                form.Press("btnImport");
                form.Close();
            });

            Assert.Empty(CommonMethods.GetConnections());
            Assert.Empty(AddIn.ConnectionButtons);
        }
    }
}
