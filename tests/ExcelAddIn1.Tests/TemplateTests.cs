/*
 * Saves the contents of Sheet3 as named templates through the save form, then reopens, renames and
 * deletes them through the template forms. Each test checks the cells and the names stored under
 * Templates. Every form is handled inside a Dialogs.Run callback that fills its controls by name
 * and presses its buttons.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelAddIn1.Tests
{
    public class TemplateTests
    {
        private readonly Excel.Worksheet sheet = AddIn.Sheet("Sheet3");

        public TemplateTests()
        {
            AddIn.Reset();
            sheet.Activate();
        }

        /// <summary>
        /// Fills in the name and presses Save, closing the form here only if saving left it open,
        /// and returns the titles Dialogs.Run reports.
        /// </summary>
        private static string[] SaveTemplate(string name) =>
            Dialogs.Run(AddIn.Ribbon.btnTemplateSave.PerformClick, form =>
            {
                form.Find<TextBox>("txtName").Text = name;
                form.Press("btnSave");
                if (!form.IsDisposed)
                    form.Close();
            }).ToArray();

        /// <summary>
        /// Reads A1, B1, A2 and B2 in that order.
        /// </summary>
        private object[] Cells => new[] { sheet.Cells[1, 1].Value2, sheet.Cells[1, 2].Value2, sheet.Cells[2, 1].Value2, sheet.Cells[2, 2].Value2 };

        [Fact]
        public void SavedTemplate_OpensBackAsSaved()
        {
            sheet.Cells[1, 1].Value2 = "Market";
            sheet.Cells[1, 2].Value2 = "Jan";
            sheet.Cells[2, 1].Value2 = "East";
            sheet.Cells[2, 2].Value2 = "100";
            SaveTemplate("sales");
            // Two cells are changed after saving so that opening the template has something to put
            // back.
            sheet.Cells[1, 1].Value2 = "Product";
            sheet.Cells[2, 2].Value2 = "7";

            Dialogs.Run(AddIn.Ribbon.splbtTemplates.PerformClick, form =>
            {
                form.Find<ListBox>("lstTemplates").SelectedItem = "sales";
                form.Press("btnOpen");
            });

            Assert.Equal(new object[] { "Market", "Jan", "East", "100" }, Cells);
        }

        [Fact]
        public void Manage_RenamesAndDeletesTemplates()
        {
            SaveTemplate("first");
            SaveTemplate("second");
            string[] afterRename = null, afterDelete = null;

            Dialogs.Run(AddIn.Ribbon.btnManage.PerformClick, form =>
            {
                var list = form.Find<ListBox>("lstTemplates");
                list.SelectedItem = "first";
                form.Find<TextBox>("txtNewName").Text = "third";
                form.Press("btnRename");
                afterRename = list.Items.Cast<string>().ToArray();
                list.SelectedItem = "second";
                form.Press("btnDelete");
                afterDelete = list.Items.Cast<string>().ToArray();
                form.Close();
            });

            // Only the set of names is checked after the rename, so it is sorted; the stored keys
            // must then hold just the renamed template.
            Assert.Equal(new[] { "second", "third" }, afterRename.OrderBy(n => n));
            Assert.Equal(new[] { "third" }, afterDelete);
            Assert.Equal(new[] { "third" }, CommonMethods.GetSubKeyNames("Templates"));
        }

        [Fact]
        public void Save_WithoutAName_SavesNothingAndSaysSo()
        {
            // An empty name gives the save form's title and a not-saved message, and nothing is
            // stored.
            Assert.Equal(new[] { "Save Template", "Template Not Saved", }, SaveTemplate(""));
            Assert.Empty(CommonMethods.GetSubKeyNames("Templates"));
        }
    }
}
