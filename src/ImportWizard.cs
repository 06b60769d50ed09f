/*
 * Ties the ribbon toggle, the Import Wizard task pane and the export together. At startup the
 * add-in builds the pane control, subscribes to its export and cancel events and registers it as a
 * task pane. Showing the pane loads the active sheet's first used row into the pane's pickers.
 * Export hands the picks, that sheet and its workbook to Exporter. Every visibility change copies
 * the pane's state onto the toggle, whose ribbon is created in CreateRibbonObjects.
 */
using Excel = Microsoft.Office.Interop.Excel;

namespace FenmeTo
{
    public partial class ImportWizard
    {
        internal Microsoft.Office.Tools.CustomTaskPane TaskPane;
        private taskPaneUserControl taskPaneControl;
        private CustomRibbon ribbon;
        /// <summary>
        /// Captured when the pane opens, so export uses this sheet even if another sheet becomes
        /// active later.
        /// </summary>
        private Excel.Worksheet sourceSheet;

        private void ImportWizard_Startup(object sender, System.EventArgs e)
        {
            this.taskPaneControl = new taskPaneUserControl();
            this.taskPaneControl.OnStartExport += this.taskPaneControl_OnStartExport;
            this.taskPaneControl.OnCancelExport += this.taskPaneControl_OnCancelExport;
            this.TaskPane = this.CustomTaskPanes.Add(this.taskPaneControl, "Import Wizard");
            this.TaskPane.VisibleChanged += this.TaskPane_VisibleChanged;
        }

        private void TaskPane_VisibleChanged(object sender, System.EventArgs e)
        {
            if (this.TaskPane.Visible)
            {
                this.sourceSheet = (Excel.Worksheet)this.Application.ActiveSheet;
                object headers = this.sourceSheet.UsedRange.Rows[1].Value2;
                // A one-cell header row gives a bare value rather than an array; it is wrapped in
                // a 1x1 array, which is zero-based, unlike the one-based arrays Excel returns.
                this.taskPaneControl.FillCombosGivenHeaders(headers as System.Array ?? new[,] { { headers } });
            }
            this.ribbon.toggleButton.Checked = this.TaskPane.Visible;
        }

        private void taskPaneControl_OnStartExport(object sender, ExportArgs e)
        {
            new Exporter().Export(e, this.sourceSheet, (Excel.Workbook)this.sourceSheet.Parent);
        }

        private void taskPaneControl_OnCancelExport(object sender)
        {
            // Hiding the pane raises VisibleChanged, and that handler unchecks the ribbon toggle.
            this.TaskPane.Visible = false;
        }

        protected override Microsoft.Office.Tools.Ribbon.IRibbonExtension[] CreateRibbonObjects()
        {
            this.ribbon = new CustomRibbon();
            return new Microsoft.Office.Tools.Ribbon.IRibbonExtension[] { this.ribbon };
        }

        private void InternalStartup()
        {
            this.Startup += new System.EventHandler(this.ImportWizard_Startup);
        }
    }
}
