// Stand-in for Excel with the VSTO runtime: opens a CSV workbook, starts the add-in and saves the workbook as CSV files.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using CsvHelper;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools;
using Microsoft.Office.Tools.Excel;
using Microsoft.Office.Tools.Ribbon;

namespace Excel
{
    public class ExcelHost : IServiceProvider
    {
        public ExcelHost(string csvPath)
        {
            this.Workbook = this.Application.Workbooks.Open(csvPath);
            Type addIn = Assembly.Load("FenmeTo").GetTypes().Single(t => t.IsSubclassOf(typeof(AddInBase)));
            this.Ribbons = ((AddInBase)Activator.CreateInstance(addIn, this.Factory, this)).Load();
        }

        public Microsoft.Office.Interop.Excel.Application Application { get; } = new Microsoft.Office.Interop.Excel.Application();

        public ApplicationFactory Factory { get; } = new ApplicationFactory();

        public Workbook Workbook { get; private set; }

        public IRibbonExtension[] Ribbons { get; private set; }

        public CustomTaskPane[] TaskPanes
        {
            get { return this.Factory.CustomTaskPanes.SelectMany(panes => panes.Cast<CustomTaskPane>()).ToArray(); }
        }

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(Microsoft.Office.Interop.Excel.Application) ? this.Application : null;
        }

        public void Save(string folder)
        {
            Directory.CreateDirectory(folder);
            // Every sheet is written, very hidden ones too; Excel saves only the active sheet as
            // CSV.
            foreach (Worksheet sheet in this.Workbook.Worksheets)
            {
                object used = sheet.UsedRange.Value2;
                var cells = used as Array ?? new[,] { { used } };
                using (var csv = new CsvWriter(new StreamWriter(Path.Combine(folder, sheet.Name + ".csv")), CultureInfo.InvariantCulture))
                {
                    for (int row = cells.GetLowerBound(0); row <= cells.GetUpperBound(0); row++)
                    {
                        for (int column = cells.GetLowerBound(1); column <= cells.GetUpperBound(1); column++)
                        {
                            csv.WriteField(Convert.ToString(cells.GetValue(row, column), CultureInfo.InvariantCulture));
                        }
                        csv.NextRecord();
                    }
                }
            }
            File.WriteAllLines(Path.Combine(folder, "properties.txt"), ((DocumentProperties)this.Workbook.CustomDocumentProperties).Cast<DocumentProperty>().Select(p => p.Name + "=" + p.Value));
        }
    }
}
