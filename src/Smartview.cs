/*
 * Imports HypUndo and HypRedo from HsAddin.dll; each takes the sheet name as an object marshalled
 * as a VARIANT and returns an int.
 */
using System;
using System.Runtime.InteropServices;

namespace ExcelAddIn1
{
    class Smartview
    {
        [DllImport("HsAddin.dll", EntryPoint = "HypUndo")]
        internal static extern int HypUndo([MarshalAs(UnmanagedType.Struct)] object vtSheetName);
        [DllImport("HsAddin.dll", EntryPoint = "HypRedo")]
        internal static extern int HypRedo([MarshalAs(UnmanagedType.Struct)] object vtSheetName);
    }
}
