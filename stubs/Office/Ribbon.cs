// Stand-in for the Office add-in runtime's ribbon classes: plain objects that hold what the add-in
// sets and raise its events when the host (stubs/ExcelHost or a test) clicks a control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Microsoft.Office.Core
{
    public enum RibbonControlSize { RibbonControlSizeRegular, RibbonControlSizeLarge }
}

namespace Microsoft.Office.Tools.Ribbon
{
    public enum RibbonControlIdType { Custom, Office }

    public class RibbonControlId { public RibbonControlIdType ControlIdType { get; set; } }

    public class RibbonControlEventArgs : EventArgs { }

    public class RibbonUIEventArgs : EventArgs { }

    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);
    public delegate void RibbonUIEventHandler(object sender, RibbonUIEventArgs e);

    public class RibbonComponent
    {
        public string Name { get; set; }
        public object Tag { get; set; }
        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }
        public void PerformLayout() { }
    }

    public class RibbonControl : RibbonComponent
    {
        public string Label { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public string ScreenTip { get; set; }
        public string SuperTip { get; set; }
        public Microsoft.Office.Core.RibbonControlSize ControlSize { get; set; }
        public System.Drawing.Image Image { get; set; }
        public bool ShowImage { get; set; }
    }

    public class RibbonTab : RibbonControl
    {
        public RibbonControlId ControlId { get; } = new RibbonControlId();
        public IList<RibbonGroup> Groups { get; } = new List<RibbonGroup>();
    }

    public class RibbonGroup : RibbonControl { public IList<RibbonControl> Items { get; } = new List<RibbonControl>(); }
    public class RibbonBox : RibbonGroup { }
    public class RibbonButtonGroup : RibbonGroup { }
    public class RibbonLabel : RibbonControl { }
    public class RibbonSeparator : RibbonControl { }

    public class RibbonMenu : RibbonGroup
    {
        public bool Dynamic { get; set; }
        public Microsoft.Office.Core.RibbonControlSize ItemSize { get; set; }
    }

    public class RibbonButton : RibbonControl
    {
        public string Description { get; set; }
        public event RibbonControlEventHandler Click;

        /// <summary>What a user's click does: a toggle flips first, then Click is raised.</summary>
        public virtual void PerformClick() { Click?.Invoke(this, new RibbonControlEventArgs()); }
    }

    public class RibbonToggleButton : RibbonButton
    {
        public bool Checked { get; set; }
        public override void PerformClick() { Checked = !Checked; base.PerformClick(); }
    }

    public class RibbonCheckBox : RibbonToggleButton { }

    public class RibbonSplitButton : RibbonButton
    {
        public IList<RibbonControl> Items { get; } = new List<RibbonControl>();
        public Microsoft.Office.Core.RibbonControlSize ItemSize { get; set; }
    }

    public class RibbonDropDownItem : RibbonControl { }

    public class RibbonDropDown : RibbonControl
    {
        public IList<RibbonDropDownItem> Items { get; } = new List<RibbonDropDownItem>();
        public int SelectedItemIndex { get; set; }
        public event RibbonControlEventHandler SelectionChanged;

        /// <summary>
        /// Select sets the index and raises SelectionChanged. The Office RibbonDropDown has no
        /// Select method, and it raises SelectionChanged only when a user picks an item.
        /// </summary>
        public void Select(int index) { SelectedItemIndex = index; SelectionChanged?.Invoke(this, new RibbonControlEventArgs()); }
    }

    public class RibbonComboBox : RibbonControl
    {
        public IList<RibbonDropDownItem> Items { get; } = new List<RibbonDropDownItem>();
        public string Text { get; set; }
        public event RibbonControlEventHandler TextChanged;

        /// <summary>
        /// Enter stands for a user typing. The Office RibbonComboBox has no such method, and it
        /// raises TextChanged only for text the user enters.
        /// </summary>
        public void Enter(string text) { Text = text; TextChanged?.Invoke(this, new RibbonControlEventArgs()); }
    }

    /// <summary>Makes the ribbon controls, and keeps the ribbons made with it.</summary>
    public class RibbonFactory
    {
        internal readonly List<RibbonBase> Ribbons = new List<RibbonBase>();
        public RibbonButton CreateRibbonButton() => new RibbonButton();
        public RibbonToggleButton CreateRibbonToggleButton() => new RibbonToggleButton();
        public RibbonCheckBox CreateRibbonCheckBox() => new RibbonCheckBox();
        public RibbonSplitButton CreateRibbonSplitButton() => new RibbonSplitButton();
        public RibbonMenu CreateRibbonMenu() => new RibbonMenu();
        public RibbonTab CreateRibbonTab() => new RibbonTab();
        public RibbonGroup CreateRibbonGroup() => new RibbonGroup();
        public RibbonBox CreateRibbonBox() => new RibbonBox();
        public RibbonButtonGroup CreateRibbonButtonGroup() => new RibbonButtonGroup();
        public RibbonLabel CreateRibbonLabel() => new RibbonLabel();
        public RibbonSeparator CreateRibbonSeparator() => new RibbonSeparator();
        public RibbonDropDown CreateRibbonDropDown() => new RibbonDropDown();
        public RibbonDropDownItem CreateRibbonDropDownItem() => new RibbonDropDownItem();
        public RibbonComboBox CreateRibbonComboBox() => new RibbonComboBox();
    }

    public class RibbonBase : Component
    {
        public RibbonBase(RibbonFactory factory) { Factory = factory; factory.Ribbons.Add(this); }
        public RibbonFactory Factory { get; }
        public string Name { get; set; }
        public string RibbonType { get; set; }
        public IList<RibbonTab> Tabs { get; } = new List<RibbonTab>();
        public event RibbonUIEventHandler Load;
        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }

        /// <summary>Raised by the host once the ribbon is shown.</summary>
        public void OnLoad() { Load?.Invoke(this, new RibbonUIEventArgs()); }
    }

    public class RibbonCollectionBase
    {
        private readonly RibbonFactory factory;
        public RibbonCollectionBase(RibbonFactory factory) { this.factory = factory; }
        protected T GetRibbon<T>() where T : RibbonBase => factory.Ribbons.OfType<T>().FirstOrDefault();
    }
}

namespace Microsoft.Office.Tools.Excel
{
    public class ApplicationFactory
    {
        private readonly Microsoft.Office.Tools.Ribbon.RibbonFactory ribbonFactory = new Microsoft.Office.Tools.Ribbon.RibbonFactory();
        public Microsoft.Office.Tools.Ribbon.RibbonFactory GetRibbonFactory() => ribbonFactory;
    }
}

namespace Microsoft.Office.Tools
{
    /// <summary>The add-in's base: the host calls Initialize, CreateRibbonObjects, FinishInitialization.</summary>
    public abstract class AddInBase
    {
        private readonly IServiceProvider serviceProvider;

        protected AddInBase(Microsoft.Office.Tools.Excel.ApplicationFactory factory, IServiceProvider serviceProvider, string primaryCookie, string identifier)
        {
            this.serviceProvider = serviceProvider;
        }

        public event EventHandler Startup;
        public event EventHandler Shutdown;

        public virtual void Initialize() { }
        public virtual void FinishInitialization() { }

        /// <summary>Makes every ribbon class of the add-in's assembly.</summary>
        public virtual Microsoft.Office.Tools.Ribbon.RibbonBase[] CreateRibbonObjects()
        {
            return GetType().Assembly.GetTypes()
                .Where(t => t.IsSubclassOf(typeof(Microsoft.Office.Tools.Ribbon.RibbonBase)) && !t.IsAbstract)
                .Select(t => (Microsoft.Office.Tools.Ribbon.RibbonBase)Activator.CreateInstance(t)).ToArray();
        }

        protected T GetHostItem<T>(Type type, string cookie) => (T)serviceProvider.GetService(type);
        protected virtual void OnStartup() { Startup?.Invoke(this, EventArgs.Empty); }
    }
}
