// Stand-in for Excel's start: Excel.exe CONTACTS.csv OUTFOLDER opens the workbook with the add-in and saves it when the window closes.
using System;
using System.Windows.Forms;

namespace Excel
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            var host = new ExcelHost(args[0]);
            Application.Run(new ExcelWindow(host));
            host.Save(args[1]);
        }
    }
}
