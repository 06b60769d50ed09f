/*
 * Drives the ribbon toggle and task pane through ExcelSession. Clicking the toggle shows the
 * Import Wizard pane, where each picker on the Company, Office and Contact tabs lists a blank
 * entry followed by one "letter - header" entry per used column. Cancel hides the pane and
 * unchecks the toggle. The one-column case covers a header row that Excel returns as a single
 * value instead of an array.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FenmeTo.Tests
{
    public class StartTests
    {
        [Fact]
        public void ToggleShowsThePaneWithTheHeadersAndCancelHidesIt()
        {
            using (var excel = new ExcelSession("Company,First Name", "Contoso,Carla"))
            {
                excel.Toggle.PerformClick();

                Assert.True(excel.Pane.Visible);
                Assert.Equal("Import Wizard", excel.Pane.Title);
                var pickers = ExcelSession.Pickers(excel.Pane.Control, "tabPageCompany", "tabPageOffice", "tabPageContact");
                // The three tabs hold 43 pickers together.
                Assert.Equal(43, pickers.Length);
                Assert.All(pickers, p => Assert.Equal(new[] { "", "A - Company", "B - First Name" }, p.Items.Cast<object>().Select(p.GetItemText)));

                excel.Find<Button>("buttonCancel").PerformClick();

                Assert.False(excel.Pane.Visible);
                // The toggle follows the pane, so hiding it by Cancel unchecks the button too.
                Assert.False(excel.Toggle.Checked);
            }
        }

        [Fact]
        public void AOneColumnSheetListsItsOnlyHeader()
        {
            using (var excel = new ExcelSession("Company", "Contoso"))
            {
                excel.Toggle.PerformClick();

                Assert.All(ExcelSession.Pickers(excel.Pane.Control, "tabPageCompany"), p => Assert.Equal(new[] { "", "A - Company" }, p.Items.Cast<object>().Select(p.GetItemText)));
            }
        }
    }
}
