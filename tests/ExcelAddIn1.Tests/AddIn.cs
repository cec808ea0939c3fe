using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.Win32;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ExcelAddIn1.Tests
{
    /// <summary>
    /// The add-in started once per run, as ExcelHost starts it, against the billing stand-in.
    /// </summary>
    static class AddIn
    {
        public static readonly Billing.BillingServer Billing = new Billing.BillingServer();
        public static readonly ExcelHost.Host Host = Start();

        private static ExcelHost.Host Start()
        {
            CommonMethods.WriteRegistryString("Settings", "Billing Url", Billing.Url);
            return ExcelHost.Host.Start();
        }

        public static Ribbon1 Ribbon => Globals.Ribbons.Ribbon1;
        public static Excel.Application Excel => Host.Application;
        public static Excel.Worksheet Sheet(object indexOrName) => Excel.ActiveWorkbook.Sheets[indexOrName];

        /// <summary>A fresh state: no saved connections or templates, Sheet1 active, not connected, unpaid.</summary>
        public static void Reset()
        {
            _ = Host;
            foreach (string category in new[] { "Connections", "Templates" })
                Registry.CurrentUser.DeleteSubKeyTree(@"Software\Ralnevel Solutions\PowerAdhocRibbon\" + category, false);
            Properties.Settings.Default.User_email = "";
            Sheet(1).Activate();
            Ribbon1.HypDisconnectAll();
        }

        /// <summary>Saves a connection as frmConnections stores it.</summary>
        public static void SaveConnection(string name, string password)
        {
            string category = "Connections\\" + name;
            CommonMethods.WriteRegistryString(category, "Service Type", "Cloud EPM");
            CommonMethods.WriteRegistryString(category, "Url", "planning.example.com");
            CommonMethods.WriteRegistryString(category, "User Name", "analyst");
            CommonMethods.WriteRegistryString(category, "Password", SymmetricEncryptionDecryptionManager.Encrypt(password, "KEY_PLACEHOLDER_"));
            CommonMethods.WriteRegistryString(category, "Application Name", "Vision");
            CommonMethods.WriteRegistryString(category, "Plan Type", "Plan1");
        }

        /// <summary>Makes the user a paying customer at the billing stand-in.</summary>
        public static void Subscribe(string email)
        {
            Billing.AddPayingCustomer(email);
            Properties.Settings.Default.User_email = email;
        }

        public static void Connect()
        {
            Ribbon1.HypConnect(Sheet(1).Name, "analyst", "secret", "Vision");
        }

        public static List<RibbonButton> ConnectionButtons =>
            Ribbon.mnuConnection.Items.OfType<RibbonButton>().Skip(1).ToList();

        public static bool SheetOption(string sheet, int item) => Convert.ToBoolean(Ribbon1.HypGetSheetOption(sheet, item).boolVal);

        public static object Option(int item, string sheet)
        {
            Ribbon1.HypGetOption(item, out object value, sheet);
            return value;
        }

        public static T Find<T>(this Control form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        public static void Press(this Control form, string name) => form.Find<Button>(name).PerformClick();
    }

    /// <summary>
    /// Runs an action that may open modal windows, and hands each window that opens to the next
    /// handler, outside the timer's tick so that the handler may open windows in turn; a window
    /// with no handler left is closed. Returns the windows' titles.
    /// </summary>
    static class Dialogs
    {
        public static List<string> Run(Action action, params Action<Form>[] handlers)
        {
            var titles = new List<string>();
            var seen = new HashSet<Form>(System.Windows.Forms.Application.OpenForms.Cast<Form>());
            var pending = new Queue<Action<Form>>(handlers);
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form form = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !seen.Contains(f));
                if (form == null)
                    return;
                seen.Add(form);
                titles.Add(form.Text);
                Action<Form> handle = pending.Count > 0 ? pending.Dequeue() : f => f.Close();
                form.BeginInvoke(handle, form);
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return titles;
        }
    }
}
