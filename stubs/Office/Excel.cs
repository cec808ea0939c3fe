// Stand-in for the Excel object model: an application with workbooks of worksheets whose cells hold
// a value and, where set, a formula. It calculates nothing: a formula keeps the value its cell had.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlMousePointer { xlDefault = -4143, xlWait = 2 }

    public delegate void AppEvents_SheetActivateEventHandler(object Sh);

    public class Application
    {
        public Application() { ActiveWorkbook = new Workbook(this, 3); }

        public Workbook ActiveWorkbook { get; }
        public dynamic ActiveSheet => ActiveWorkbook.ActiveSheet;
        public Sheets Worksheets => ActiveWorkbook.Sheets;
        public Window ActiveWindow { get; } = new Window();
        public CommandBars CommandBars { get; } = new CommandBars();
        public object StatusBar { get; set; }
        public XlMousePointer Cursor { get; set; } = XlMousePointer.xlDefault;
        public bool DisplayAlerts { get; set; } = true;
        public event AppEvents_SheetActivateEventHandler SheetActivate;

        internal void OnSheetActivate(Worksheet sheet)
        {
            ActiveWindow.RangeSelection = sheet.Cells[1, 1];
            SheetActivate?.Invoke(sheet);
        }
    }

    public class Window { public Range RangeSelection { get; set; } }

    public class CommandBars
    {
        /// <summary>Runs a built-in command of the host; the stand-in has none to run.</summary>
        public void ExecuteMso(string idMso) { }
    }

    public class Workbook
    {
        private Worksheet active;

        public Workbook(Application application, int sheetCount)
        {
            Application = application;
            Sheets = new Sheets();
            for (int i = 1; i <= sheetCount; i++)
                Sheets.List.Add(new Worksheet(this, "Sheet" + i));
            active = Sheets.List[0];
        }

        public Application Application { get; }
        public Sheets Sheets { get; }
        public Sheets Worksheets => Sheets;
        public dynamic ActiveSheet => active;

        internal void Activate(Worksheet sheet)
        {
            active = sheet;
            Application.OnSheetActivate(sheet);
        }
    }

    public class Sheets : IEnumerable
    {
        internal readonly List<Worksheet> List = new List<Worksheet>();
        public int Count => List.Count;

        /// <summary>A sheet by its 1-based position or by its name.</summary>
        public dynamic this[object index] => index is string name ? List.First(s => s.Name == name) : List[Convert.ToInt32(index) - 1];

        public IEnumerator GetEnumerator() => List.GetEnumerator();
    }

    public class Worksheet
    {
        internal readonly Dictionary<(int, int), Range> cells = new Dictionary<(int, int), Range>();
        private readonly Workbook workbook;

        private string name;

        public Worksheet(Workbook workbook, string name) { this.workbook = workbook; this.name = name; Cells = new Range(this, 1, 1, 1, 1); }

        /// <summary>A name that another sheet of the workbook has, in any case, is refused.</summary>
        public string Name
        {
            get => name;
            set
            {
                if (workbook.Sheets.List.Any(s => s != this && string.Equals(s.Name, value, StringComparison.OrdinalIgnoreCase)))
                    throw new ArgumentException("That name is already taken. Try a different one.");
                name = value;
            }
        }
        public int Index => workbook.Sheets.List.IndexOf(this) + 1;

        /// <summary>Indexed [row, column] from 1, like the sheet's grid.</summary>
        public Range Cells { get; }

        /// <summary>The rectangle from A1 to the last cell that holds something.</summary>
        public Range UsedRange
        {
            get
            {
                var filled = cells.Values.Where(c => c.Value2 != null || c.Formula != null).ToList();
                return filled.Count == 0 ? Cells[1, 1] : new Range(this, 1, 1, filled.Max(c => c.Row), filled.Max(c => c.Column));
            }
        }

        public void Activate() { workbook.Activate(this); }

        /// <summary>Copies the sheet, cells and all, before or after another and makes the copy active.</summary>
        public void Copy(object Before, object After)
        {
            var copy = new Worksheet(workbook, Name + " (2)");
            foreach (var cell in cells.Values)
                copy.Cells[cell.Row, cell.Column].Set(cell.Value2, cell.Formula);
            Insert(copy, Before, After);
            copy.Activate();
        }

        /// <summary>Moving a sheet before or after itself leaves it where it is.</summary>
        public void Move(object Before, object After = null)
        {
            if (Before == this || After == this)
                return;
            workbook.Sheets.List.Remove(this);
            Insert(this, Before, After);
        }

        private void Insert(Worksheet sheet, object before, object after)
        {
            var list = workbook.Sheets.List;
            if (before is Worksheet b) list.Insert(list.IndexOf(b), sheet);
            else if (after is Worksheet a) list.Insert(list.IndexOf(a) + 1, sheet);
            else list.Add(sheet);
        }
    }

    public class Lines { public int Count { get; internal set; } }

    public class Range : IEnumerable
    {
        private readonly Worksheet sheet;
        private object value, formula;

        internal Range(Worksheet sheet, int row, int column, int lastRow, int lastColumn)
        {
            this.sheet = sheet; Row = row; Column = column; LastRow = lastRow; LastColumn = lastColumn;
        }

        public int Row { get; }
        public int Column { get; }
        private int LastRow { get; }
        private int LastColumn { get; }
        public Lines Rows => new Lines { Count = LastRow - Row + 1 };
        public Lines Columns => new Lines { Count = LastColumn - Column + 1 };

        /// <summary>The cell at [row, column] counted from this range's first cell.</summary>
        public Range this[int row, int column]
        {
            get
            {
                var key = (Row + row - 1, Column + column - 1);
                if (!sheet.cells.TryGetValue(key, out var cell))
                    sheet.cells[key] = cell = new Range(sheet, key.Item1, key.Item2, key.Item1, key.Item2);
                return cell;
            }
        }

        /// <summary>Setting a value removes the cell's formula.</summary>
        public object Value2 { get => value; set => Set(value, null); }

        /// <summary>A text starting with "=" is kept as the formula; any other is the value.</summary>
        public object Formula
        {
            get => formula ?? value;
            set { if (value is string s && s.StartsWith("=")) formula = s; else Set(value, null); }
        }

        public object HasFormula => formula != null;
        public object Text => Convert.ToString(value);

        internal void Set(object newValue, object newFormula) { value = newValue; formula = newFormula; }

        public IEnumerator GetEnumerator()
        {
            for (int r = 0; r <= LastRow - Row; r++)
                for (int c = 0; c <= LastColumn - Column; c++)
                    yield return this[r + 1, c + 1];
        }
    }
}
