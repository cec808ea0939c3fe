/*
 * Starts the add-in with a subscription check, which also builds the Connect menu, then follows
 * sheet activation. When the context-changing setting is on, the activated sheet's suppression
 * options are copied to the ribbon's check boxes and the status bar is updated. InternalStartup
 * wires Startup and Shutdown, which OnStartup then raises.
 */
using System;
using System.Runtime.InteropServices;
using Stripe;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelAddIn1
{
    public partial class ThisAddIn
    {
        /// <summary>
        /// Passed to each StripeClient that HasValidSubscription builds.
        /// </summary>
        private const string StripeApiKey = "STRIPE_KEY_PLACEHOLDER";

        /// <summary>
        /// A VARIANT as HsAddin.dll returns it: the type, three reserved words, then the value.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct VariantVB
        {
            [FieldOffset(0)] public short vt;
            [FieldOffset(2)] public short wReserved1;
            [FieldOffset(4)] public short wReserved2;
            [FieldOffset(6)] public short wReserved3;
            /// <summary>
            /// boolVal and pvRecord share offset 8, so they are two readings of the same bytes; the
            /// type in vt says which one applies.
            /// </summary>
            [FieldOffset(8)] public short boolVal;
            [FieldOffset(8)] public IntPtr pvRecord;
            [FieldOffset(16)] public IntPtr pRecInfo;
        }

        private void ThisAddIn_Startup(object sender, System.EventArgs e)
        {
            // Runs before the sheet handler is attached, and waits for the billing service to
            // answer or fail.
            HasValidSubscription();
            Application.SheetActivate += Application_SheetActivate;
        }

        private void ThisAddIn_Shutdown(object sender, System.EventArgs e)
        {
        }

        private void Application_SheetActivate(object Sh)
        {
            if (Properties.Settings.Default.optContextChanging)
            {
                Excel.Worksheet sheet = (Excel.Worksheet)Sh;
                Refresh_Suppression(sheet.Name);
                CommonMethods.UpdateExcelStatusBar(sheet.Name);
            }
        }

        /// <summary>
        /// Sets the suppression group's check boxes from the sheet's options.
        /// </summary>
        internal void Refresh_Suppression(string sheetName)
        {
            Ribbon1 ribbon = Globals.Ribbons.Ribbon1;
            // These three come back as a VARIANT whose boolVal, a short, checks the box when
            // nonzero; the column options go through GetBoolOption instead.
            ribbon.chkMissing.Checked = Convert.ToBoolean(Ribbon1.HypGetSheetOption(sheetName, 6).boolVal);
            ribbon.chkZero.Checked = Convert.ToBoolean(Ribbon1.HypGetSheetOption(sheetName, 7).boolVal);
            ribbon.chkAccess.Checked = Convert.ToBoolean(Ribbon1.HypGetSheetOption(sheetName, 9).boolVal);
            ribbon.chkColMissing.Checked = GetBoolOption(41, sheetName);
            ribbon.chkColZero.Checked = GetBoolOption(42, sheetName);
            ribbon.chkColAccess.Checked = GetBoolOption(43, sheetName);
            ribbon.chkSuppressEmptyBlocks.Checked = GetBoolOption(44, sheetName);
        }

        private static bool GetBoolOption(int item, string sheetName)
        {
            object value;
            Ribbon1.HypGetOption(item, out value, sheetName);
            // Convert.ToBoolean gives false for null, so an option that comes back unset unchecks
            // its box.
            return Convert.ToBoolean(value);
        }

        /// <summary>
        /// Asks the billing service whether a customer with the user's email has an active
        /// subscription, and builds the Connect menu with the saved connections enabled only when
        /// one has. No email, or no answer from the service, is not valid.
        /// </summary>
        public bool HasValidSubscription()
        {
            bool valid = false;
            string email = Properties.Settings.Default.User_email;
            if (!string.IsNullOrEmpty(email))
            {
                try
                {
                    string billingUrl = CommonMethods.ReadRegistryString("Settings", "Billing Url");
                    // An empty Billing Url passes null, which keeps the library's default API
                    // base.
                    StripeClient client = new StripeClient(StripeApiKey, apiBase: billingUrl == "" ? null : billingUrl);
                    foreach (Customer customer in new CustomerService(client).List(new CustomerListOptions { Email = email }))
                    {
                        var subscriptions = new SubscriptionService(client).List(new SubscriptionListOptions { Customer = customer.Id, Status = "active" });
                        // ORed over every customer with the email, so one active subscription on
                        // any of them is enough.
                        valid = valid || subscriptions.Data.Count > 0;
                    }
                }
                catch (Exception)
                {
                    // Any failure, even after a match was found, makes the result not valid.
                    valid = false;
                }
            }
            if (valid)
            {
                // Only a success updates LastValidated, so it keeps the time of the last
                // successful check.
                Properties.Settings.Default.LastValidated = DateTime.Now.ToString();
                Properties.Settings.Default.Save();
            }
            // Runs on every path, including when there is no email, so the Connect menu follows
            // each check.
            CommonMethods.UpdateConnections(valid);
            return valid;
        }

        private void InternalStartup()
        {
            this.Startup += new System.EventHandler(ThisAddIn_Startup);
            this.Shutdown += new System.EventHandler(ThisAddIn_Shutdown);
        }
    }
}
