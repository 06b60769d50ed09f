// Stand-in for Excel's object model (Microsoft.Office.Interop.Excel): the members that the add-in and the Excel stand-in call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using CsvHelper;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSheetVisibility
    {
        xlSheetVisible = -1,
        xlSheetVeryHidden = 2
    }

    public class Application
    {
        public Application()
        {
            this.Workbooks = new Workbooks(this);
        }

        public Workbooks Workbooks { get; private set; }

        public object ActiveSheet { get; internal set; }
    }

    public class Workbooks
    {
        private readonly Application application;

        internal Workbooks(Application application)
        {
            this.application = application;
        }

        public Workbook Open(string Filename)
        {
            var workbook = new Workbook();
            Worksheet sheet = workbook.Worksheets.Add();
            using (var parser = new CsvParser(new StreamReader(Filename), CultureInfo.InvariantCulture))
            {
                for (int row = 1; parser.Read(); row++)
                {
                    for (int column = 1; column <= parser.Record.Length; column++)
                    {
                        if (parser.Record[column - 1] != "")
                        {
                            // Every field stays a string; Excel, opening a CSV, turns numeric text
                            // into numbers, so 02110 would become the number 2110.
                            sheet.Values[Tuple.Create(row, column)] = parser.Record[column - 1];
                        }
                    }
                }
            }
            this.application.ActiveSheet = sheet;
            return workbook;
        }
    }

    public class Workbook
    {
        public Workbook()
        {
            this.Worksheets = new Sheets(this);
            this.CustomDocumentProperties = new Microsoft.Office.Core.DocumentProperties();
        }

        public Sheets Worksheets { get; private set; }

        public object CustomDocumentProperties { get; private set; }
    }

    public class Sheets : IEnumerable
    {
        private readonly Workbook workbook;
        private readonly List<Worksheet> sheets = new List<Worksheet>();

        internal Sheets(Workbook workbook)
        {
            this.workbook = workbook;
        }

        public Worksheet Add()
        {
            // Sheets are appended and named "Sheet" plus their count. Excel's Add inserts the new
            // sheet before the active one and activates it, and a sheet opened from a CSV takes
            // the file's name.
            var sheet = new Worksheet(this.workbook, "Sheet" + (this.sheets.Count + 1));
            this.sheets.Add(sheet);
            return sheet;
        }

        public IEnumerator GetEnumerator()
        {
            return this.sheets.GetEnumerator();
        }
    }

    public class Worksheet
    {
        internal readonly Dictionary<Tuple<int, int>, object> Values = new Dictionary<Tuple<int, int>, object>();
        internal readonly Dictionary<Tuple<int, int>, object> Formats = new Dictionary<Tuple<int, int>, object>();

        internal Worksheet(Workbook parent, string name)
        {
            this.Parent = parent;
            this.Name = name;
            this.Visible = XlSheetVisibility.xlSheetVisible;
        }

        public string Name { get; set; }

        public XlSheetVisibility Visible { get; set; }

        public object Parent { get; private set; }

        public Range UsedRange
        {
            get
            {
                int bottom = 1, right = 1;
                foreach (var cell in this.Values)
                {
                    if (cell.Value != null)
                    {
                        bottom = Math.Max(bottom, cell.Key.Item1);
                        right = Math.Max(right, cell.Key.Item2);
                    }
                }
                // The range always starts at A1 and ignores formats; Excel's used range starts at
                // the first used cell and counts formatted cells too.
                return new Range(this, 1, 1, bottom, right, false);
            }
        }

        public Range get_Range(object Cell1)
        {
            Match address = Regex.Match((string)Cell1, "^([A-Z]+)([0-9]+)$");
            int column = 0;
            foreach (char letter in address.Groups[1].Value)
            {
                column = column * 26 + letter - 'A' + 1;
            }
            int row = int.Parse(address.Groups[2].Value);
            return new Range(this, row, column, row, column, false);
        }
    }

    public class Range
    {
        private readonly Worksheet sheet;
        private readonly int top, left, bottom, right;
        private readonly bool rows;

        internal Range(Worksheet sheet, int top, int left, int bottom, int right, bool rows)
        {
            this.sheet = sheet;
            this.top = top;
            this.left = left;
            this.bottom = bottom;
            this.right = right;
            this.rows = rows;
        }

        public Range Rows
        {
            get { return new Range(this.sheet, this.top, this.left, this.bottom, this.right, true); }
        }

        public int Count
        {
            get { return (this.bottom - this.top + 1) * (this.rows ? 1 : this.right - this.left + 1); }
        }

        public Range this[object RowIndex]
        {
            get
            {
                int row = this.top + Convert.ToInt32(RowIndex) - 1;
                return new Range(this.sheet, row, this.left, row, this.right, false);
            }
        }

        public object Value2
        {
            get
            {
                if (this.top == this.bottom && this.left == this.right)
                {
                    return this.Get(this.sheet.Values, this.top, this.left, null);
                }
                Array values = Array.CreateInstance(typeof(object), new[] { this.bottom - this.top + 1, this.right - this.left + 1 }, new[] { 1, 1 });
                for (int row = this.top; row <= this.bottom; row++)
                {
                    for (int column = this.left; column <= this.right; column++)
                    {
                        values.SetValue(this.Get(this.sheet.Values, row, column, null), row - this.top + 1, column - this.left + 1);
                    }
                }
                return values;
            }
            // Writes only the top-left cell; Excel fills every cell of the range, spreading an
            // array over it or repeating a single value.
            set { this.sheet.Values[Tuple.Create(this.top, this.left)] = value; }
        }

        public object NumberFormat
        {
            get { return this.Get(this.sheet.Formats, this.top, this.left, "General"); }
            // Both get and set touch only the top-left cell; Excel formats the whole range.
            set { this.sheet.Formats[Tuple.Create(this.top, this.left)] = value; }
        }

        public object ClearContents()
        {
            for (int row = this.top; row <= this.bottom; row++)
            {
                for (int column = this.left; column <= this.right; column++)
                {
                    this.sheet.Values.Remove(Tuple.Create(row, column));
                }
            }
            return true;
        }

        private object Get(Dictionary<Tuple<int, int>, object> cells, int row, int column, object blank)
        {
            object value;
            return cells.TryGetValue(Tuple.Create(row, column), out value) ? value : blank;
        }
    }
}
