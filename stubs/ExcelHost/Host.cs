// Stand-in for Excel as the add-in's host: makes the Excel stand-in with a workbook of three sheets,
// loads the add-in as a host would, and shows its ribbon tab in a window where each control can be
// clicked. It starts the add-in and nothing more; an error that the add-in throws from a control's
// handler is shown in a message and the window stays, as the host shows add-in errors.
using System;
using System.ComponentModel.Design;
using System.Linq;
using System.Reflection;
using Microsoft.Office.Tools;
using Microsoft.Office.Tools.Ribbon;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelHost
{
    public class Host
    {
        public Excel.Application Application { get; private set; }
        public AddInBase AddIn { get; private set; }
        public RibbonBase[] Ribbons { get; private set; }

        /// <summary>
        /// Loads the add-in: creates its AddInBase class, runs its initialisation, creates its
        /// ribbons, raises Startup and then each ribbon's Load.
        /// </summary>
        public static Host Start(string addInAssembly = "ExcelAddIn1")
        {
            var host = new Host { Application = new Excel.Application() };
            var services = new ServiceContainer();
            services.AddService(typeof(Excel.Application), host.Application);
            Type addInType = Assembly.Load(addInAssembly).GetTypes().Single(t => t.IsSubclassOf(typeof(AddInBase)));
            host.AddIn = (AddInBase)Activator.CreateInstance(addInType, new Microsoft.Office.Tools.Excel.ApplicationFactory(), services);
            host.AddIn.Initialize();
            host.Ribbons = host.AddIn.CreateRibbonObjects();
            host.AddIn.FinishInitialization();
            foreach (RibbonBase ribbon in host.Ribbons)
                ribbon.OnLoad();
            return host;
        }

        [STAThread]
        static void Main()
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.ThreadException += (s, e) => System.Windows.Forms.MessageBox.Show(e.Exception.Message, "Add-in Error");
            System.Windows.Forms.Application.Run(new HostWindow(Start()));
        }
    }
}
