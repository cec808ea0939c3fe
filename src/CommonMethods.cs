/*
 * Keeps the add-in's per-user settings and saved connections as values under one fixed registry
 * path in HKEY_CURRENT_USER. Each category, such as Connections or Settings, is a subkey, and each
 * saved connection is a subkey of Connections. The read helpers return an empty string or false
 * when a key or value is missing, and a rename copies a key tree recursively before deleting the
 * old one. The rest builds a machine identifier from hardware data, fills the ribbon's connection
 * menu from the saved connections, and on a click connects through Ribbon1 and retrieves the
 * active sheet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Tools.Ribbon;
using System.Net.NetworkInformation;
using Microsoft.Office.Interop.Excel;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Management;


namespace ExcelAddIn1
{
    class CommonMethods
    {
        /// <summary>
        /// Returns a fixed string; it is not read from the assembly.
        /// </summary>
        public static string getVersion()
        {
            return "2022.01.16";
        }

        /// <summary>
        /// Opens the category writable and creates it if absent, so a category that was never used
        /// can still be written. SetValue picks the registry kind from the value's runtime type: a
        /// string is stored as REG_SZ and an int as REG_DWORD. Always returns true; a registry
        /// failure surfaces as an exception instead.
        /// </summary>
        public static bool WriteRegistryString(string keyCategory, string key, object value)

        {
            RegistryKey SWKey = Registry.CurrentUser.OpenSubKey(@"Software\Ralnevel Solutions\PowerAdhocRibbon\"+ keyCategory, true);

            if (SWKey == null)
            {
                SWKey = Registry.CurrentUser.CreateSubKey(@"Software\Ralnevel Solutions\PowerAdhocRibbon\"+ keyCategory);
            }
            SWKey.SetValue(key, value);

            return true;
        }

        /// <summary>
        /// Returns the value as text, or an empty string when the category or the value is missing,
        /// so callers can compare with literals without null checks. A non-string value comes back
        /// through ToString, so a DWORD 5 reads as "5".
        /// </summary>
        public static string ReadRegistryString(string keyCategory, string key)
        {
            using RegistryKey SWKey = Registry.CurrentUser.OpenSubKey(@"Software\Ralnevel Solutions\PowerAdhocRibbon\"+ keyCategory, true);

            string toReturn = "";

            // The existence check runs before SWKey is used because OpenSubKey returns null for a
            // missing category; the using declaration accepts that null.
            if(DoesKeyExist(keyCategory, key) == true)
            {
                if (SWKey.GetValue(key) != null)
                {
                    toReturn = SWKey.GetValue(key).ToString();
                }
            }
            return toReturn;
        }

        /// <summary>
        /// A missing category or value yields false, since Convert.ToBoolean(null) is false. Stored
        /// text must read as True or False in any case; any other text makes Convert.ToBoolean
        /// throw a FormatException.
        /// </summary>
        public static bool ReadRegistryBool(string keyCategory, string key)
        {
            RegistryKey SWKey = Registry.CurrentUser.OpenSubKey(@"Software\Ralnevel Solutions\PowerAdhocRibbon\" + keyCategory, true);

            bool toReturn = false;

            if (DoesKeyExist(keyCategory, key) == true)
            {
                if (SWKey != null)
                {
                    toReturn = Convert.ToBoolean(SWKey.GetValue(key));
                }
            }
            return toReturn;
        }

        /// <summary>
        /// Reports only whether the category key opens; the value name plays no part, so
        /// DoesValueExist is the test for a single value.
        /// </summary>
        public static bool DoesKeyExist(string keyCategory, string key)
        {
            RegistryKey SWKey = Registry.CurrentUser.OpenSubKey(@"Software\Ralnevel Solutions\PowerAdhocRibbon\" + keyCategory, true);

            if (SWKey == null)
                return false;
            else
                return true;
        }

        /// <summary>
        /// True only when both the category key and the named value are present.
        /// </summary>
        public static bool DoesValueExist(string keyCategory, string key)
        {
            RegistryKey SWKey = Registry.CurrentUser.OpenSubKey(@"Software\Ralnevel Solutions\PowerAdhocRibbon\" + keyCategory, true);

            if (SWKey == null)
                return false;
            else if (SWKey.GetValue(key) == null)
                return false;
            else 
                return true;

        }

        


        /// <summary>
        /// Each saved connection is one subkey of Connections.
        /// </summary>
        public static String[] GetConnections()
        {
            return GetSubKeyNames("Connections");
        }

        /// <summary>
        /// The names of the keys under the category, none when the category is missing.
        /// </summary>
        public static String[] GetSubKeyNames(string keyCategory)
        {
            RegistryKey SWKey = Registry.CurrentUser.OpenSubKey(@"Software\Ralnevel Solutions\PowerAdhocRibbon\" + keyCategory);
            return SWKey == null ? new string[0] : SWKey.GetSubKeyNames();
        }

        /// <summary>
        /// Renames a key under the category, such as a saved connection or template.
        /// </summary>
        public static void RenameSubKey(string keyCategory, string subKeyName, string newSubKeyName)
        {
            // Opened writable because the rename creates and deletes subkeys beneath this parent.
            RegistryKey parentKey = Registry.CurrentUser.OpenSubKey(@"Software\Ralnevel Solutions\PowerAdhocRibbon\" + keyCategory, true);
            new CommonMethods().RenameSubKey(parentKey, subKeyName, newSubKeyName);
        }

        /// <summary>
        /// Deletes a key under the category with all it holds.
        /// </summary>
        public static void DeleteSubKey(string keyCategory, string subKeyName)
        {
            // Passing false makes a missing key a no-op instead of an ArgumentException.
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\Ralnevel Solutions\PowerAdhocRibbon\" + keyCategory + "\\" + subKeyName, false);
        }

        /// <summary>
        /// Keeps the characters at positions 0, 2, 4 and so on: "DESKTOP" becomes "DSTP". An empty
        /// string returns empty.
        /// </summary>
        public static string removeOddIndexCharacters(string s)
        {
            string toReturn = "";
            int count = 0;
            while (count < s.Length)
            {
                if (count % 2 == 1)
                {
                }
                else
                    toReturn += s[count];

                ++count;
            }

            return toReturn;
        }

        /// <summary>
        /// Takes the physical address of the first interface that is up and not loopback, appends
        /// the machine name thinned by removeOddIndexCharacters, and passes the result through
        /// EncryptionHelper.Encrypt, so the identifier is a Base64 string. When no interface
        /// qualifies, FirstOrDefault gives null and only the machine-name part is encrypted.
        /// </summary>
        public static string getBackupUniqueId()
        {
            string uniqueId = "";
            var macAddr =
    (
        from nic in NetworkInterface.GetAllNetworkInterfaces()
        where nic.OperationalStatus == OperationalStatus.Up && nic.NetworkInterfaceType != NetworkInterfaceType.Loopback
        select nic.GetPhysicalAddress().ToString()
    ).FirstOrDefault();

            // in case the network card mac doesn't work use the machine name
            string compName = Environment.MachineName;
            compName = removeOddIndexCharacters(compName);
            uniqueId = macAddr + compName;
            uniqueId = EncryptionHelper.Encrypt(uniqueId);
            return uniqueId;
        }

        /// <summary>
        /// Joins the processor ID, the baseboard serial and the C: volume serial with underscores,
        /// then uppercases the result. A null property adds nothing to the join, so when all three
        /// are empty the result is exactly "__" and getBackupUniqueId supplies the value. For
        /// example, ID "ab", an empty board serial and volume serial "12" give "AB__12".
        /// </summary>
        public static string GetUniqueComputerId()
        {
            ManagementObjectCollection mbsList = null;
            ManagementObjectSearcher mbs = new ManagementObjectSearcher("Select * From Win32_processor");
            mbsList = mbs.Get();
            string cpuId = "";
            // With several processors, each pass overwrites cpuId and the last one wins; the
            // baseboard loop behaves the same way.
            foreach (ManagementObject mo in mbsList)
            {
                cpuId = (string)mo["ProcessorID"];
            }

            ManagementObjectSearcher moboSearcher = new ManagementObjectSearcher("SELECT * FROM Win32_BaseBoard");

            var moboCollection = moboSearcher.Get();
            string motherboardSerialNo = "";

            foreach (ManagementObject mo in moboCollection)
            {
                motherboardSerialNo = (string)mo["SerialNumber"];
            }


            string harddisk = "C";
            // Binds to the C: logical disk by its key; Get loads the disk's properties before the
            // serial is read.
            ManagementObject disk = new ManagementObject("win32_logicaldisk.deviceid=\"" + harddisk + ":\"");
            disk.Get();
            string volumeSerialNumber = disk["VolumeSerialNumber"].ToString();

            string uniqueComputerId = cpuId + "_" + motherboardSerialNo + "_" + volumeSerialNumber;

            uniqueComputerId = uniqueComputerId.ToUpper();
            if (uniqueComputerId == "__")
            {
                uniqueComputerId = getBackupUniqueId();
            }
            return uniqueComputerId;
        }

        /// <summary>
        /// HypGetSheetInfo fills two parallel arrays, property names and their values, which are
        /// zipped into a dictionary. Connection details are shown only for a non-empty sheet whose
        /// provider is Planning; otherwise the status bar is cleared. Any exception in the try
        /// block, such as a missing name, arrays that are not string arrays, or a repeated name
        /// rejected by Add, also lands in the catch that clears the bar.
        /// </summary>
        public static void UpdateExcelStatusBar(string activeSheetName)
        {
            try
            {
                object connectionInformation = new object();

                object connectionValues = new object();

                long sheetResult = Ribbon1.HypGetSheetInfo(activeSheetName, ref connectionInformation, ref connectionValues);
                string[] tempConInfo = connectionInformation as String[];
                string[] tempConValues = connectionValues as String[];
                Dictionary<string, string> dictConnectionInfo = new Dictionary<string, string>();
                for (int i = 0; i < tempConInfo.Length; i++)
                {
                    dictConnectionInfo.Add(tempConInfo[i], tempConValues[i]);
                }

                // The non-short-circuit & evaluates both lookups, so a missing Sheet Type or
                // Provider throws into the catch.
                if (dictConnectionInfo["Sheet Type"] != "Empty" & dictConnectionInfo["Provider"] == "Planning" )
                {

                    Microsoft.Office.Interop.Excel.Application excelApp = Globals.ThisAddIn.Application;

                    string statusBarMessage = "";
                    if (dictConnectionInfo.ContainsKey("Sheet Type"))
                    {
                        // For server S, application A, cube C and sheet type T, a Form gives
                        // "Connected to Planning, S (A) - Form Name: F", and any other type gives
                        // "Connected to Planning, S (A/C) Planning T".
                        if (dictConnectionInfo["Sheet Type"] == "Form")
                            statusBarMessage = "Connected to " + dictConnectionInfo["Provider"] + ", " + dictConnectionInfo["Server"] + " (" + dictConnectionInfo["Application"] + ") - Form Name: " + dictConnectionInfo["Form Name"];
                        else
                            statusBarMessage = "Connected to " + dictConnectionInfo["Provider"] + ", " + dictConnectionInfo["Server"] + " (" + dictConnectionInfo["Application"] + "/" + dictConnectionInfo["Cube"] + ") " + dictConnectionInfo["Provider"] + " " + dictConnectionInfo["Sheet Type"];
                    }
                    else
                    {
                        statusBarMessage = "Connected to " + dictConnectionInfo["Provider"] + ", " + dictConnectionInfo["Server"] + " (" + dictConnectionInfo["Application"] + "/" + dictConnectionInfo["Cube"] + ")";
                    }

                    if (dictConnectionInfo.ContainsKey("Last Retrieved"))
                    {
                        statusBarMessage = statusBarMessage + ", Last Updated at " + dictConnectionInfo["Last Retrieved"];
                    }
                    excelApp.StatusBar = statusBarMessage;
                }
                else
                {
                    Microsoft.Office.Interop.Excel.Application excelApp = Globals.ThisAddIn.Application;
                    excelApp.StatusBar = "";
                }
            }
            catch
            {
                Microsoft.Office.Interop.Excel.Application excelApp = Globals.ThisAddIn.Application;
                excelApp.StatusBar = "";
            }

        }

        /// <summary>
        /// Rebuilds the connection menu from scratch: clears it, adds Manage Connections and a
        /// separator, then adds one button per subkey of Connections in registry order. The enabled
        /// flag is applied only to the connection buttons. Every button is routed to
        /// dynamicConnection_Click, which tells them apart by Label.
        /// </summary>
        public static void UpdateConnections(bool enabled)
        {
            Globals.Ribbons.Ribbon1.mnuConnection.Items.Clear();
            RibbonButton rbnConnection = Globals.Ribbons.Ribbon1.Factory.CreateRibbonButton();
            rbnConnection.ShowImage = false;
            rbnConnection.Label = "Manage Connections";
            rbnConnection.Description = "Add, Update and remove your power connections in one location.";
            rbnConnection.Click += dynamicConnection_Click;
            Globals.Ribbons.Ribbon1.mnuConnection.Items.Add(rbnConnection);

            RibbonSeparator separator1 = Globals.Ribbons.Ribbon1.Factory.CreateRibbonSeparator();
            Globals.Ribbons.Ribbon1.mnuConnection.Items.Add(separator1);

            // Creating Connections first stops the writable open below from returning null on a
            // first run.
            if(DoesKeyExist("Connections", "Connections") == false)
            {
                Registry.CurrentUser.CreateSubKey(@"Software\Ralnevel Solutions\PowerAdhocRibbon\Connections");
            }
            using RegistryKey SWKey = Registry.CurrentUser.OpenSubKey(@"Software\Ralnevel Solutions\PowerAdhocRibbon\Connections", true);
            string[] tempKeys = SWKey.GetSubKeyNames();

            foreach (string tempKey in tempKeys)
            {
                rbnConnection = Globals.Ribbons.Ribbon1.Factory.CreateRibbonButton();
                rbnConnection.ShowImage = false;
                rbnConnection.Enabled = enabled;
                string applicationName = ReadRegistryString("Connections\\" + tempKey, "Application Name");
                string planType = ReadRegistryString("Connections\\" + tempKey, "Plan Type");
                // Only the exact text "Connection Name Only" suppresses the description; any other
                // value, including an unset one read as empty, shows application, plan type and
                // URL.
                if (ReadRegistryString("Settings", "Show Connection") == "Connection Name Only")
                {
                    // Label must stay the raw subkey name because the click handler builds the
                    // registry path from it; Name swaps spaces for underscores, so "My Conn"
                    // becomes "My_Conn".
                    rbnConnection.Label = tempKey;
                    rbnConnection.Name = tempKey.Replace(" ", "_");
                }
                else
                {
                    rbnConnection.Label = tempKey;
                    rbnConnection.Name = tempKey.Replace(" ", "_");
                    string tempUrl = ReadRegistryString("Connections\\" + tempKey, "Url");
                    // Application name and plan type go on one line and the stored URL, with a
                    // fixed host suffix removed, goes on the next.
                    rbnConnection.Description = applicationName + " • " + planType + System.Environment.NewLine + tempUrl.Replace(".oraclepdemos.com", "");
                }
                rbnConnection.Click += dynamicConnection_Click;
                Globals.Ribbons.Ribbon1.mnuConnection.Items.Add(rbnConnection);
            }
        }

        /// <summary>
        /// The Manage Connections label opens the connections dialog modally and returns, so a
        /// saved connection with that exact name would also open the dialog. Otherwise the stored
        /// Service Type selects one of two branches that run the same steps, and any other value
        /// does nothing. The steps read the stored values, decrypt the password, set the basic-auth
        /// token, connect, then retrieve. A result of 0 lets the next call run, and every outcome
        /// restores the cursor.
        /// </summary>
        public static void dynamicConnection_Click(object sender, RibbonControlEventArgs e)
        {
            RibbonButton rbnConnection = sender as RibbonButton;
            if (rbnConnection.Label == "Manage Connections")
            {
                frmConnections frmcon = new frmConnections();
                frmcon.ShowDialog();
                return;
            }

            if (ReadRegistryString(@"Connections\" + rbnConnection.Label, "Service Type") == "Cloud EPM")
            {
                string userName = ReadRegistryString(@"Connections\" + rbnConnection.Label, "User Name");
                string URL = @"https://" + ReadRegistryString("Connections\\" + rbnConnection.Label, "Url") + "/HyperionPlanning/rest/SmartView";
                string dispUrl = @"https://" + ReadRegistryString("Connections\\" + rbnConnection.Label, "Url");
                string appName = ReadRegistryString("Connections\\" + rbnConnection.Label, "Application Name");
                string planType = ReadRegistryString("Connections\\" + rbnConnection.Label, "Plan Type");
                string epmPassword = ReadRegistryString("Connections\\" + rbnConnection.Label, "Password");
                string passWord = SymmetricEncryptionDecryptionManager.Decrypt(epmPassword, "KEY_PLACEHOLDER_");
                // Captured before connecting, so the retrieve targets the sheet that was active at
                // click time.
                var tempSheet = (Microsoft.Office.Interop.Excel.Worksheet)Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
                long result = Ribbon1.HypSetBasicAuthToken(userName, passWord);

                // The wait cursor is set only after the token call; each branch below restores the
                // default cursor.
                Globals.ThisAddIn.Application.Cursor = Microsoft.Office.Interop.Excel.XlMousePointer.xlWait;
                if (result == 0)
                {
                    // The last argument packs the REST URL, display URL, application name and plan
                    // type into one string separated by '|'.
                    result = Ribbon1.HypConnect(null, userName, passWord, URL + "|" + dispUrl + "|" + appName + "|" + planType);
                    if(result == 0)
                    {
                        result = Ribbon1.HypRetrieve(tempSheet.Name);
                        if(result == 0)
                        {
                            Globals.ThisAddIn.Application.Cursor = Microsoft.Office.Interop.Excel.XlMousePointer.xlDefault;
                        }
                        else
                        {
                            Globals.ThisAddIn.Application.Cursor = Microsoft.Office.Interop.Excel.XlMousePointer.xlDefault;
                            MessageBox.Show("A successful connection was made but the retrieve failed.", "Refresh Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        Globals.ThisAddIn.Application.Cursor = Microsoft.Office.Interop.Excel.XlMousePointer.xlDefault;
                        MessageBox.Show("There is an issue connection to the server.  Please verify your connection is valid and try again.", "Connection Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    Globals.ThisAddIn.Application.Cursor = Microsoft.Office.Interop.Excel.XlMousePointer.xlDefault;
                    MessageBox.Show("There is an issue connection to the server.  Please verify your connection is valid and try again. " + Environment.NewLine + "Error Code:"+result.ToString(), "Connection Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (ReadRegistryString(@"Connections\" + rbnConnection.Label, "Service Type") == "On Prem Essbase")
            {

                string userName = ReadRegistryString(@"Connections\" + rbnConnection.Label, "User Name");
                string URL = @"https://" + ReadRegistryString("Connections\\" + rbnConnection.Label, "Url") + "/HyperionPlanning/rest/SmartView";
                string dispUrl = @"https://" + ReadRegistryString("Connections\\" + rbnConnection.Label, "Url");
                string appName = ReadRegistryString("Connections\\" + rbnConnection.Label, "Application Name");
                string planType = ReadRegistryString("Connections\\" + rbnConnection.Label, "Plan Type");
                string epmPassword = ReadRegistryString("Connections\\" + rbnConnection.Label, "Password");
                string passWord = SymmetricEncryptionDecryptionManager.Decrypt(epmPassword, "KEY_PLACEHOLDER_");
                var tempSheet = (Microsoft.Office.Interop.Excel.Worksheet)Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
                long result = Ribbon1.HypSetBasicAuthToken(userName, passWord);

                Globals.ThisAddIn.Application.Cursor = Microsoft.Office.Interop.Excel.XlMousePointer.xlWait;
                if (result == 0)
                {
                    result = Ribbon1.HypConnect(null, userName, passWord, URL + "|" + dispUrl + "|" + appName + "|" + planType);
                    if (result == 0)
                    {
                        result = Ribbon1.HypRetrieve(tempSheet.Name);
                        if (result == 0)
                        {
                            Globals.ThisAddIn.Application.Cursor = Microsoft.Office.Interop.Excel.XlMousePointer.xlDefault;
                        }
                        else
                        {
                            Globals.ThisAddIn.Application.Cursor = Microsoft.Office.Interop.Excel.XlMousePointer.xlDefault;
                            MessageBox.Show("A successful connection was made but the retrieve failed.", "Refresh Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        Globals.ThisAddIn.Application.Cursor = Microsoft.Office.Interop.Excel.XlMousePointer.xlDefault;
                        MessageBox.Show("There is an issue connection to the server.  Please verify your connection is valid and try again.", "Connection Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    Globals.ThisAddIn.Application.Cursor = Microsoft.Office.Interop.Excel.XlMousePointer.xlDefault;
                    MessageBox.Show("There is an issue connection to the server.  Please verify your connection is valid and try again. " + Environment.NewLine + "Error Code:" + result.ToString(), "Connection Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Copies first, so the old key is removed only after its contents exist under the new
        /// name. If newSubKeyName already exists, the copied values and subkeys merge into it. The
        /// two names must differ, or the delete removes the key just copied onto. Returns true on
        /// completion; failures throw.
        /// </summary>
        public bool RenameSubKey(RegistryKey parentKey,
       string subKeyName, string newSubKeyName)
        {
            CopyKey(parentKey, subKeyName, newSubKeyName);
            parentKey.DeleteSubKeyTree(subKeyName);
            return true;
        }

        /// <summary>
        /// CreateSubKey opens the destination if it already exists. The source is opened read-only
        /// and must exist, because a null source fails on its first use in RecurseCopyKey.
        /// </summary>
        public bool CopyKey(RegistryKey parentKey, string keyNameToCopy, string newKeyName)
        {
            //Create new key
            RegistryKey destinationKey = parentKey.CreateSubKey(newKeyName);
            //Open sourceKey we want to copy
            RegistryKey sourceKey = parentKey.OpenSubKey(keyNameToCopy);
            //Walk through all embedded keys and values recurively and copy to new destination
            RecurseCopyKey(sourceKey, destinationKey);
            return true;
        }

        private void RecurseCopyKey(RegistryKey sourceKey, RegistryKey destinationKey)
        {
            //copy all the values
            foreach (var valueName in sourceKey.GetValueNames())
            {
                object objValue = sourceKey.GetValue(valueName);
                // The kind is passed on so DWORD, binary, multi-string and other values keep their
                // registry type instead of having it inferred again from the .NET object.
                RegistryValueKind valKind = sourceKey.GetValueKind(valueName);
                destinationKey.SetValue(valueName, objValue, valKind);
            }

            //For Each subKey 
            //Create a new subKey in destinationKey 
            //Call myself 
            foreach (var sourceSubKeyName in sourceKey.GetSubKeyNames())
            {
                // Depth-first: each level's values are copied before its subkeys, and each source
                // subkey is mirrored fully before its next sibling.
                RegistryKey sourceSubKey = sourceKey.OpenSubKey(sourceSubKeyName);
                RegistryKey destSubKey = destinationKey.CreateSubKey(sourceSubKeyName);
                RecurseCopyKey(sourceSubKey, destSubKey);
            }
        }


    }
}
