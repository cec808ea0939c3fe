// Stand-in for Excel's window: the ribbon's tab with its groups and controls, the active sheet's
// cells, the status bar and the workbook's sheet tabs. Clicking a control raises its ribbon event;
// what the add-in changes on a control (label, visible, enabled, checked) or in the cells is shown
// again a few times a second. Typing into a cell sets its Formula.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelHost
{
    public class HostWindow : Form
    {
        private readonly Host host;
        private readonly List<Action> refreshers = new List<Action>();
        private readonly ToolStripStatusLabel status = new ToolStripStatusLabel();
        private readonly ToolStrip sheetTabs = new ToolStrip { Dock = DockStyle.Bottom, GripStyle = ToolStripGripStyle.Hidden };

        public HostWindow(Host host)
        {
            this.host = host;
            Text = "Excel";
            Size = new Size(1400, 900);
            var tab = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 310, AutoScroll = true };
            foreach (RibbonTab ribbonTab in host.Ribbons.SelectMany(r => r.Tabs))
            {
                Text = "Excel - " + ribbonTab.Label;
                foreach (RibbonGroup group in ribbonTab.Groups)
                {
                    var box = new GroupBox { Text = group.Label, AutoSize = true };
                    var items = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Dock = DockStyle.Fill, MaximumSize = new Size(0, 300) };
                    AddItems(items, group.Items);
                    box.Controls.Add(items);
                    Bind(group, box);
                    tab.Controls.Add(box);
                }
            }
            var statusStrip = new StatusStrip();
            statusStrip.Items.Add(status);
            // Only columns A to J and rows 1 to 20 are shown, whereas Excel's sheet has far more.
            var grid = new DataGridView { Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, ColumnCount = 10, RowCount = 20 };
            for (int column = 0; column < grid.ColumnCount; column++)
                grid.Columns[column].HeaderText = ((char)('A' + column)).ToString();
            for (int row = 0; row < grid.RowCount; row++)
                grid.Rows[row].HeaderCell.Value = (row + 1).ToString();
            grid.CellValueNeeded += (s, e) => e.Value = ActiveSheet.Cells[e.RowIndex + 1, e.ColumnIndex + 1].Formula;
            grid.CellValuePushed += (s, e) => ActiveSheet.Cells[e.RowIndex + 1, e.ColumnIndex + 1].Formula = e.Value;
            refreshers.Add(() => { if (!grid.IsCurrentCellInEditMode) grid.Invalidate(); });
            Controls.Add(grid);
            Controls.Add(tab);
            Controls.Add(sheetTabs);
            Controls.Add(statusStrip);
            // Changes the add-in makes are picked up by polling every 250 ms, so they can show up
            // to a quarter second late. Excel updates ribbon controls as the add-in sets their
            // properties.
            var timer = new Timer { Interval = 250 };
            timer.Tick += (s, e) => RefreshAll();
            timer.Start();
            RefreshAll();
        }

        private void AddItems(Control parent, IEnumerable<RibbonControl> items)
        {
            foreach (RibbonControl item in items)
            {
                Control control = Create(item);
                if (control == null)
                    continue;
                Bind(item, control);
                parent.Controls.Add(control);
            }
        }

        private Control Create(RibbonControl item)
        {
            switch (item)
            {
                case RibbonCheckBox check:
                    var checkBox = Labelled(check, new CheckBox { AutoCheck = false, AutoSize = true });
                    checkBox.Click += (s, e) => check.PerformClick();
                    refreshers.Add(() => checkBox.Checked = check.Checked);
                    return checkBox;
                case RibbonSplitButton split:
                    var panel = new FlowLayoutPanel { AutoSize = true, Margin = Padding.Empty };
                    var main = Labelled(split, new Button { AutoSize = true });
                    main.Click += (s, e) => split.PerformClick();
                    panel.Controls.Add(main);
                    panel.Controls.Add(MenuButton("▾", () => split.Items));
                    return panel;
                case RibbonButton button:
                    var plain = Labelled(button, new Button { AutoSize = true });
                    plain.Click += (s, e) => button.PerformClick();
                    return plain;
                case RibbonMenu menu:
                    return Labelled(menu, MenuButton(null, () => menu.Items));
                case RibbonDropDown dropDown:
                    var list = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
                    // The items are copied once here, so items the add-in adds or removes later
                    // are not shown. A selection the add-in sets is never shown either, unlike in
                    // Excel.
                    list.Items.AddRange(dropDown.Items.Select(i => i.Label).ToArray());
                    list.SelectionChangeCommitted += (s, e) => dropDown.Select(list.SelectedIndex);
                    return Captioned(dropDown.Label, list);
                case RibbonComboBox comboBox:
                    var combo = new ComboBox();
                    combo.Items.AddRange(comboBox.Items.Select(i => i.Label).ToArray());
                    combo.SelectionChangeCommitted += (s, e) => comboBox.Enter(combo.SelectedItem.ToString());
                    combo.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) comboBox.Enter(combo.Text); };
                    return Captioned(comboBox.Label, combo);
                case RibbonGroup box:
                    var row = new FlowLayoutPanel { AutoSize = true, Margin = Padding.Empty };
                    AddItems(row, box.Items);
                    return row;
                case RibbonLabel label:
                    return Labelled(label, new Label { AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
                default:
                    // Any other control type, such as an edit box or gallery, is left out of the
                    // window, whereas Excel shows them.
                    return null;
            }
        }

        private static Control Captioned(string label, Control control)
        {
            var row = new FlowLayoutPanel { AutoSize = true, Margin = Padding.Empty };
            row.Controls.Add(new Label { Text = label, AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            row.Controls.Add(control);
            return row;
        }

        /// <summary>A button that opens the items as a menu, read again each time it opens.</summary>
        private Button MenuButton(string text, Func<IEnumerable<RibbonControl>> items)
        {
            var button = text == null ? new Button { AutoSize = true } : new Button { Text = text, Width = 24 };
            button.Click += (s, e) =>
            {
                var menu = new ContextMenuStrip();
                foreach (RibbonControl item in items().Where(i => i.Visible))
                {
                    if (item is RibbonSeparator)
                    {
                        menu.Items.Add(new ToolStripSeparator());
                        continue;
                    }
                    var menuItem = new ToolStripMenuItem(item.Label) { Enabled = item.Enabled, ToolTipText = (item as RibbonButton)?.Description };
                    // Only buttons in a menu can be clicked. A nested menu or a checkbox appears
                    // as a plain item with no submenu or check mark, whereas Excel shows both.
                    if (item is RibbonButton ribbonButton)
                        menuItem.Click += (s2, e2) => ribbonButton.PerformClick();
                    menu.Items.Add(menuItem);
                }
                menu.Show(button, new Point(0, button.Height));
            };
            return button;
        }

        /// <summary>Shows what the add-in sets on the control: whether visible and enabled.</summary>
        private void Bind(RibbonControl item, Control control)
        {
            refreshers.Add(() =>
            {
                control.Visible = item.Visible;
                control.Enabled = item.Enabled;
            });
        }

        /// <summary>Shows the control's label as the text of the window's control.</summary>
        private T Labelled<T>(RibbonControl item, T control) where T : Control
        {
            refreshers.Add(() => control.Text = item.Label);
            return control;
        }

        private Excel.Worksheet ActiveSheet => host.Application.ActiveWorkbook.ActiveSheet;

        private void RefreshAll()
        {
            foreach (Action refresh in refreshers)
                refresh();
            status.Text = Convert.ToString(host.Application.StatusBar);
            string[] names = host.Application.ActiveWorkbook.Sheets.Cast<Excel.Worksheet>().Select(s => s.Name).ToArray();
            string active = ActiveSheet.Name;
            if (!names.SequenceEqual(sheetTabs.Items.Cast<ToolStripItem>().Select(i => i.Text)))
            {
                sheetTabs.Items.Clear();
                foreach (Excel.Worksheet sheet in host.Application.ActiveWorkbook.Sheets)
                {
                    var sheetTab = new ToolStripButton(sheet.Name);
                    Excel.Worksheet target = sheet;
                    sheetTab.Click += (s, e) => target.Activate();
                    sheetTabs.Items.Add(sheetTab);
                }
            }
            foreach (ToolStripButton sheetTab in sheetTabs.Items)
                sheetTab.Checked = sheetTab.Text == active;
        }
    }
}
