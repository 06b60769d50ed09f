/*
 * Runs Exporter on small CSV sheets, either through the pane's pickers and Export button or by
 * calling Export with ExportArgs that name columns by letter. It then checks cells on the Company,
 * Office and Person sheets, the very hidden sheets whose names start with ~, and the
 * ExportDefinitionName custom property.
 */
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Xunit;

namespace FenmeTo.Tests
{
    public class ExportTests
    {
        [Fact]
        public void ExportWritesTheSheetsFromThePickedColumns()
        {
            // Five columns, so picker index n picks column n: index 1 is A (Company) and index 5
            // is E (Email), because index 0 is the blank entry.
            using (var excel = new ExcelSession("Company,Office,PostalCode,First Name,Email", "Contoso,Main,02110,Carla,carla@contoso.example"))
            {
                // Showing the pane fills the pickers from the header row; before that, setting
                // SelectedIndex above 0 would be out of range.
                excel.Toggle.PerformClick();
                excel.Find<ComboBox>("pickCompanyName").SelectedIndex = 1;
                excel.Find<ComboBox>("pickOfficeName").SelectedIndex = 2;
                excel.Find<ComboBox>("pickOfficePostalCode").SelectedIndex = 3;
                excel.Find<ComboBox>("pickContactFirstName").SelectedIndex = 4;
                excel.Find<ComboBox>("pickContactEmail").SelectedIndex = 5;

                excel.Find<Button>("buttonExport").PerformClick();

                Assert.Equal(new object[] { "RowNumber", "Name", "Offices", "Offices_ReferenceColumn" }, new[] { "A1", "C1", "N1", "O1" }.Select(a => excel.Cell("Company", a)));
                // RowNumber and Offices are ints; Offices holds 1, the RowNumber of the office
                // row, and O2 names the column it refers to.
                Assert.Equal(new object[] { 1, "Contoso", 1, "RowNumber" }, new[] { "A2", "C2", "N2", "O2" }.Select(a => excel.Cell("Company", a)));
                // The postal code keeps its leading zero as the text "02110".
                Assert.Equal(new object[] { "Name", "Address.PostalCode", "Main", "02110" }, new[] { "C1", "Q1", "C2", "Q2" }.Select(a => excel.Cell("Office", a)));
                // Company in I2 is 1, the RowNumber of Contoso's row on the Company sheet.
                Assert.Equal(new object[] { "FirstName", "Company", "EmailAddress", "Carla", 1, "carla@contoso.example" }, new[] { "D1", "I1", "M1", "D2", "I2", "M2" }.Select(a => excel.Cell("Person", a)));
                Assert.All(new[] { "~Company", "~Office", "~Person" }, name => Assert.Equal(XlSheetVisibility.xlSheetVeryHidden, excel.Sheet(name).Visible));
                Assert.Equal("ContactListDataExport", ((DocumentProperties)excel.Host.Workbook.CustomDocumentProperties)["ExportDefinitionName"].Value);
            }
        }

        [Fact]
        public void UnpickedColumnsAndBlankCellsTakeTheDefaultAndPostalCodesStayText()
        {
            using (var excel = new ExcelSession("Office,Email", "Main,main@contoso.example", ",branch@contoso.example"))
            {
                // No office name column is picked, so both offices get Primary; only D2 gets the
                // email of the first row, and E2 stays empty.
                excel.Export(new ExportArgs { DoImportOffices = true, ColOfficeEmail = "B" });
                Assert.Equal(new object[] { "Primary", "Primary", "main@contoso.example", null }, new[] { "C2", "C3", "D2", "E2" }.Select(a => excel.Cell("Office", a)));

                excel.Export(new ExportArgs { DoImportOffices = true, ColOfficeName = "A" });
                // With the name column picked, the blank name in the third CSV row still falls
                // back to Primary.
                Assert.Equal(new object[] { "Main", "Primary" }, new[] { "C2", "C3" }.Select(a => excel.Cell("Office", a)));
                // Q1 and Q2 use "@", Excel's text format, while the unformatted name cell reads
                // General.
                Assert.Equal(new object[] { "@", "@", "General" }, new[] { "Q1", "Q2", "C2" }.Select(a => excel.Sheet("Office").get_Range(a).NumberFormat));
            }
        }

        [Fact]
        public void CollapseLeavesOutRowsWithoutAPersonAndKeepsTheNumbers()
        {
            // The middle data row has a company but no first name.
            using (var excel = new ExcelSession("First Name,Company", "Anna,Northwind", ",Fabrikam", "Ben,Contoso"))
            {
                excel.Export(new ExportArgs { DoImportContacts = true, DoImportCompanies = true, ColContactFirstName = "A", ColCompanyName = "B" });

                // Person rows keep their source numbers: Anna is 1, Ben is 3 (not 2), Ben's
                // company in I3 is 3, and no fourth Person row exists.
                Assert.Equal(new object[] { 1, "Anna", 3, "Ben", 3, null }, new[] { "A2", "D2", "A3", "D3", "I3", "A4" }.Select(a => excel.Cell("Person", a)));
                // The Company sheet keeps all three rows, so Fabrikam is number 2 and Contoso is
                // number 3.
                Assert.Equal(new object[] { 2, "Fabrikam", 3, "Contoso" }, new[] { "A3", "C3", "A4", "C4" }.Select(a => excel.Cell("Company", a)));
            }
        }

        [Fact]
        public void ExportingAgainReplacesTheEarlierRowsAndProperty()
        {
            using (var excel = new ExcelSession("First Name,Last Name", "Anna,Berg", ",Cole"))
            {
                excel.Export(new ExportArgs { DoImportContacts = true, ColContactFirstName = "A", ColContactLastName = "B" });
                // The second export picks only the first name, so Cole's row has no person and the
                // last-name column is left out.
                excel.Export(new ExportArgs { DoImportContacts = true, ColContactFirstName = "A" });

                // Anna's last name in E2 and the whole second row are gone, so the rewrite clears
                // what the first export wrote.
                Assert.Equal(new object[] { "Anna", null, null, null }, new[] { "D2", "E2", "A3", "E3" }.Select(a => excel.Cell("Person", a)));
                Assert.Equal("ContactListDataExport", Assert.Single(((DocumentProperties)excel.Host.Workbook.CustomDocumentProperties).Cast<DocumentProperty>()).Value);
            }
        }

        [Fact]
        public void UncheckedBoxLeavesItsSheetOut()
        {
            using (var excel = new ExcelSession("First Name,Company", "Anna,Northwind"))
            {
                // Companies are not asked for, and no column is picked at all.
                excel.Export(new ExportArgs { DoImportContacts = true, DoImportOffices = true });

                Assert.Null(excel.Sheet("Company"));
                Assert.Null(excel.Sheet("~Company"));
                Assert.NotNull(excel.Sheet("Office"));
            }
        }
    }
}
