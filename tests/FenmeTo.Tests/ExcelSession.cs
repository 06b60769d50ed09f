using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Excel;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools;
using Microsoft.Office.Tools.Ribbon;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FenmeTo.Tests
{
    public sealed class ExcelSession : IDisposable
    {
        private readonly ExcelWindow window;

        public ExcelSession(params string[] csvLines)
        {
            string path = Path.GetTempFileName();
            File.WriteAllLines(path, csvLines);
            this.Host = new ExcelHost(path);
            this.window = new ExcelWindow(this.Host);
            this.window.Show();
        }

        public ExcelHost Host { get; private set; }

        public RibbonToggleButton Toggle
        {
            // Single throws unless all ribbons together hold exactly one toggle button.
            get { return this.Host.Ribbons.Cast<RibbonBase>().SelectMany(r => r.Tabs).SelectMany(t => t.Groups).SelectMany(g => g.Items).OfType<RibbonToggleButton>().Single(); }
        }

        public CustomTaskPane Pane
        {
            get { return this.Host.TaskPanes.Single(); }
        }

        public static T Find<T>(Control pane, string name) where T : Control
        {
            // Searches nested controls too; Single throws when the name is absent or repeated.
            return (T)pane.Controls.Find(name, true).Single();
        }

        public static ComboBox[] Pickers(Control pane, params string[] tabNames)
        {
            // Takes only combo boxes placed directly on each tab page, in tab order.
            return tabNames.SelectMany(t => Find<TabPage>(pane, t).Controls.OfType<ComboBox>()).ToArray();
        }

        public T Find<T>(string name) where T : Control
        {
            return Find<T>(this.Pane.Control, name);
        }

        public Worksheet Sheet(string name)
        {
            // Gives null when no sheet has that name, which tests use to check that a sheet was
            // left out.
            return this.Host.Workbook.Worksheets.Cast<Worksheet>().SingleOrDefault(s => s.Name == name);
        }

        public object Cell(string sheetName, string address)
        {
            return this.Sheet(sheetName).get_Range(address).Value2;
        }

        public void Export(ExportArgs args)
        {
            // Bypasses the pane and always exports from Sheet1, the sheet that was opened from the
            // CSV.
            new Exporter().Export(args, this.Sheet("Sheet1"), this.Host.Workbook);
        }

        public void Dispose()
        {
            this.window.Close();
        }
    }
}
