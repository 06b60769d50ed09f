/*
 * Holds the settings for one export run. Three flags decide which of the Person, Company and
 * Office sheets Exporter writes. The string properties give, for each output field, the column
 * letter in the source worksheet that the field is read from.
 */
using System.Windows.Forms;
namespace FenmeTo
{
    public class ExportArgs
    {
        /// <summary>
        /// Each flag is returned by the matching SDef.DoImport delegate in Exporter (TabPerson,
        /// TabCompany, TabOffice). A false flag means Export skips that sheet entirely and leaves
        /// its existing contents untouched.
        /// </summary>
        public bool DoImportCompanies { get; set; }
        public bool DoImportOffices { get; set; }
        public bool DoImportContacts { get; set; }

        /// <summary>
        /// Contact column letters such as "C". Exporter appends the source row number, so "C" with
        /// row 7 reads cell C7. A null letter leaves the field empty. On the Person sheet, a source
        /// row is skipped when every mapped contact cell in it is empty.
        /// </summary>
        public string ColContactPrefix { get; set; }
        public string ColContactFirstName { get; set; }
        public string ColContactLastName { get; set; }
        public string ColContactSuffix { get; set; }
        public string ColContactIsEmployee { get; set; }
        public string ColContactTitle { get; set; }
        public string ColContactEmailAddress { get; set; }
        public string ColContactFacebook { get; set; }
        public string ColContactTwitter { get; set; }
        public string ColContactLinkedIn { get; set; }
        public string ColContactAIM { get; set; }
        public string ColContactYahoo { get; set; }
        public string ColContactLiveMsg { get; set; }
        public string ColContactSkype { get; set; }
        public string ColContactDirect { get; set; }
        public string ColContactMobile { get; set; }
        public string ColContactFax { get; set; }
        public string ColContactNotes { get; set; }

        /// <summary>
        /// Company column letters, used the same way. A null letter gives an empty cell on the
        /// Company sheet.
        /// </summary>
        public string ColCompanyName { get; set; }
        public string ColCompanyWebsite { get; set; }
        public string ColCompanyEmail { get; set; }
        public string ColCompanyLegalName { get; set; }
        public string ColCompanyOverview { get; set; }
        public string ColCompanyEntryType { get; set; }
        public string ColCompanyGovtId { get; set; }
        public string ColCompanyVendorNum { get; set; }
        public string ColCompanyFacebook { get; set; }
        public string ColCompanyTwitter { get; set; }
        public string ColCompanyLinkedIn { get; set; }

        /// <summary>
        /// Office column letters. An empty or unmapped ColOfficeName cell is written as "Primary",
        /// and the postal code column uses Excel's text format "@".
        /// </summary>
        public string ColOfficeName { get; set; }
        public string ColOfficeEmail { get; set; }
        public string ColOfficeFacebook { get; set; }
        public string ColOfficeTwitter { get; set; }
        public string ColOfficeLinkedIn { get; set; }
        public string ColOfficePrimary { get; set; }
        public string ColOfficeAlternate { get; set; }
        public string ColOfficeAddress1 { get; set; }
        public string ColOfficeAddress2 { get; set; }
        public string ColOfficeCity { get; set; }
        public string ColOfficeRegion { get; set; }
        public string ColOfficeState { get; set; }
        public string ColOfficeCountry { get; set; }
        public string ColOfficePostalCode { get; set; }
    }
}
