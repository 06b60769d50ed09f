/*
 * Tests the task pane control by driving it directly. One test fills the pickers on three tabs
 * from a header row and checks their items. The other toggles the import check boxes and checks
 * which pickers and the export button are enabled.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FenmeTo.Tests
{
    public class TaskPaneTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test starts from a fresh pane.
        /// </summary>
        private readonly taskPaneUserControl pane = new taskPaneUserControl();

        private T Find<T>(string name) where T : Control
        {
            return ExcelSession.Find<T>(this.pane, name);
        }

        private ComboBox[] Pickers(string tabName)
        {
            return ExcelSession.Pickers(this.pane, tabName);
        }

        [Fact]
        public void FillCombosGivenHeadersListsTheHeadersAfterABlankChoice()
        {
            // A one-row, 1-based array like Excel range values; column 2 holds only a space and
            // column 3 stays null, so B and C are expected to be skipped, leaving letters "", A,
            // D.
            var headers = Array.CreateInstance(typeof(object), new[] { 1, 4 }, new[] { 1, 1 });
            headers.SetValue("Company", 1, 1);
            headers.SetValue(" ", 1, 2);
            headers.SetValue("Email", 1, 4);

            this.pane.FillCombosGivenHeaders(headers);

            var pickers = ExcelSession.Pickers(this.pane, "tabPageCompany", "tabPageOffice", "tabPageContact");
            Assert.Equal(43, pickers.Length);
            foreach (ComboBox picker in pickers)
            {
                var items = picker.Items.Cast<SourceColumn>().ToArray();
                Assert.Equal(new[] { "", "A", "D" }, items.Select(c => c.ColumnLetter));
                Assert.Equal(new[] { "", "A - Company", "D - Email" }, items.Select(c => picker.GetItemText(c)));
            }
        }

        [Fact]
        public void ImportBoxesTurnTheirPickersAndExportOnAndOff()
        {
            var export = this.Find<Button>("buttonExport");

            this.Find<CheckBox>("doOffices").Checked = false;
            Assert.All(this.Pickers("tabPageOffice"), p => Assert.False(p.Enabled));
            Assert.All(this.Pickers("tabPageCompany"), p => Assert.True(p.Enabled));
            Assert.True(export.Enabled);

            // Once all three boxes are cleared, export must turn off; rechecking offices alone
            // turns it back on.
            this.Find<CheckBox>("doCompanies").Checked = false;
            this.Find<CheckBox>("doContacts").Checked = false;
            Assert.False(export.Enabled);

            this.Find<CheckBox>("doOffices").Checked = true;
            Assert.All(this.Pickers("tabPageOffice"), p => Assert.True(p.Enabled));
            Assert.True(export.Enabled);
        }
    }
}
