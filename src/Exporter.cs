/*
 * Copies rows from a source worksheet into up to three output sheets, Person, Company and Office,
 * as laid out in the static table TabColumns. Each SDef in that table names a sheet, carries a
 * delegate that reads an ExportArgs flag to decide whether the sheet is written, and sets whether
 * rows with no source data are dropped. Each of its CDefs maps an output column letter and header
 * text to a delegate that returns either a source column letter from ExportArgs or a marker
 * string. Export finds or creates each enabled sheet together with a very-hidden "~" companion,
 * clears the sheet, writes the header row, and then writes one row per source row, with GetValue
 * resolving the markers. Finally it records a custom document property on the workbook; ExcelUtils
 * separately turns column numbers into letters.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;

namespace FenmeTo
{
    public class Exporter
    {
        /// <summary>
        /// Prepended to a sheet name to form the name of its very-hidden companion sheet; for
        /// example, "Person" gets the companion "~Person".
        /// </summary>
        public const string DirtyTrackerSheetPrefix = "~";
        /// <summary>
        /// Name of the custom document property that Export sets once all sheets are written.
        /// </summary>
        public const string AlnevanExportDefinition = "ExportDefinitionName";
        /// <summary>
        /// Value stored under the AlnevanExportDefinition property by Export.
        /// </summary>
        public const string ExportNameDefinition = "ContactListDataExport";

        /// <summary>
        /// Describes one output sheet: its name, its column list, the delegate that decides from
        /// ExportArgs whether it is written, and whether empty source rows are dropped.
        /// </summary>
        private class SDef
        {
            /// <summary>
            /// Returns true when the sheet should be written for the given arguments.
            /// </summary>
            public delegate bool DoImportDelegate(ExportArgs args);
            public string Name { get; set; }
            public List<CDef> Cols { get; set; }
            public DoImportDelegate DoImport { get; set; }
            /// <summary>
            /// When true, a source row whose mapped cells all read null produces no output row.
            /// Only the Person sheet sets this.
            /// </summary>
            public bool Collapse { get; set; }
        }

        /// <summary>
        /// Describes one output column: the target column letter, the header text written in row 1,
        /// where the value comes from, a fallback value and a number format.
        /// </summary>
        private class CDef
        {
            /// <summary>
            /// Returns either a source column letter, the marker "ROW_NUMBER" or
            /// "REFERENCE_COLUMN", or null when the column has no source; GetValue and ReadSource
            /// branch on these cases.
            /// </summary>
            public delegate string SourceColDelegate(ExportArgs args);

            /// <summary>
            /// Letter of the output column; SetCell joins it with the row number to form an A1
            /// address such as "C2".
            /// </summary>
            public string Col { get; set; }
            public string Name { get; set; }
            public SourceColDelegate SourceCol { get; set; }
            /// <summary>
            /// Written when the source cell reads null. Only the Office Name column sets it, to
            /// "Primary".
            /// </summary>
            public string Default { get; set; }
            /// <summary>
            /// Excel number format that SetCell applies to every cell of the column, the header
            /// included.
            /// </summary>
            public string Format { get; set; }

            public CDef()
            {
                // With this default, a column such as RecordKey that sets no SourceCol reads null
                // in every row. It therefore stays empty in every row and never stops Collapse
                // from dropping a row.
                this.SourceCol = e => { return null; };
                this.Format = "General";
            }
        }

        /// <summary>
        /// Enables the Person sheet when contacts are being imported.
        /// </summary>
        private static SDef.DoImportDelegate TabPerson = (ExportArgs args) =>
        {
            return args.DoImportContacts;
        };

        /// <summary>
        /// The "ROW_NUMBER" marker makes GetValue write the source row number minus one; for
        /// example, source row 2 gives 1.
        /// </summary>
        private static CDef.SourceColDelegate gcTabPerson_Person_RowNumber = (ExportArgs args) => { return "ROW_NUMBER"; };
        private static CDef.SourceColDelegate gcTabPerson_Person_Prefix = (ExportArgs args) => { return args.ColContactPrefix; };
        private static CDef.SourceColDelegate gcTabPerson_Person_FirstName = (ExportArgs args) => { return args.ColContactFirstName; };
        private static CDef.SourceColDelegate gcTabPerson_Person_LastName = (ExportArgs args) => { return args.ColContactLastName; };
        private static CDef.SourceColDelegate gcTabPerson_Person_Suffix = (ExportArgs args) => { return args.ColContactSuffix; };
        private static CDef.SourceColDelegate gcTabPerson_Person_IsEmployee = (ExportArgs args) => { return args.ColContactIsEmployee; };
        private static CDef.SourceColDelegate gcTabPerson_Person_Title = (ExportArgs args) => { return args.ColContactTitle; };
        /// <summary>
        /// The Company column also uses "ROW_NUMBER", so it holds the same number as column A of
        /// the same row. Column J then holds the literal text "RowNumber" from the
        /// "REFERENCE_COLUMN" marker.
        /// </summary>
        private static CDef.SourceColDelegate gcTabPerson_Person_Company = (ExportArgs args) => { return "ROW_NUMBER"; };
        private static CDef.SourceColDelegate gcTabPerson_Person_Company_ReferenceColumn = (ExportArgs args) => { return "REFERENCE_COLUMN"; };
        private static CDef.SourceColDelegate gcTabPerson_Person_Office = (ExportArgs args) => { return "ROW_NUMBER"; };
        private static CDef.SourceColDelegate gcTabPerson_Person_Office_ReferenceColumn = (ExportArgs args) => { return "REFERENCE_COLUMN"; };
        private static CDef.SourceColDelegate gcTabPerson_Person_EmailAddress = (ExportArgs args) => { return args.ColContactEmailAddress; };
        private static CDef.SourceColDelegate gcTabPerson_Person_Facebook = (ExportArgs args) => { return args.ColContactFacebook; };
        private static CDef.SourceColDelegate gcTabPerson_Person_Twitter = (ExportArgs args) => { return args.ColContactTwitter; };
        private static CDef.SourceColDelegate gcTabPerson_Person_LinkedIn = (ExportArgs args) => { return args.ColContactLinkedIn; };
        private static CDef.SourceColDelegate gcTabPerson_Person_AIM = (ExportArgs args) => { return args.ColContactAIM; };
        private static CDef.SourceColDelegate gcTabPerson_Person_YahooMessenger = (ExportArgs args) => { return args.ColContactYahoo; };
        private static CDef.SourceColDelegate gcTabPerson_Person_LiveMessenger = (ExportArgs args) => { return args.ColContactLiveMsg; };
        private static CDef.SourceColDelegate gcTabPerson_Person_Skype = (ExportArgs args) => { return args.ColContactSkype; };
        private static CDef.SourceColDelegate gcTabPerson_Person_Direct = (ExportArgs args) => { return args.ColContactDirect; };
        private static CDef.SourceColDelegate gcTabPerson_Person_Mobile = (ExportArgs args) => { return args.ColContactMobile; };
        private static CDef.SourceColDelegate gcTabPerson_Person_Fax = (ExportArgs args) => { return args.ColContactFax; };
        private static CDef.SourceColDelegate gcTabPerson_Person_Notes = (ExportArgs args) => { return args.ColContactNotes; };

        /// <summary>
        /// Enables the Company sheet when companies are being imported.
        /// </summary>
        private static SDef.DoImportDelegate TabCompany = (ExportArgs args) =>
        {
            return args.DoImportCompanies;
        };

        /// <summary>
        /// Same row-number marker as on the Person sheet, so both sheets number a given source row
        /// alike.
        /// </summary>
        private static CDef.SourceColDelegate gcTabCompany_Company_RowNumber = (ExportArgs args) => { return "ROW_NUMBER"; };
        private static CDef.SourceColDelegate gcTabCompany_Company_Name = (ExportArgs args) => { return args.ColCompanyName; };
        private static CDef.SourceColDelegate gcTabCompany_Company_Website = (ExportArgs args) => { return args.ColCompanyWebsite; };
        private static CDef.SourceColDelegate gcTabCompany_Company_CompanyEmail = (ExportArgs args) => { return args.ColCompanyEmail; };
        private static CDef.SourceColDelegate gcTabCompany_Company_LegalName = (ExportArgs args) => { return args.ColCompanyLegalName; };
        private static CDef.SourceColDelegate gcTabCompany_Company_CompanyOverview = (ExportArgs args) => { return args.ColCompanyOverview; };
        private static CDef.SourceColDelegate gcTabCompany_Company_CompanyEntryType = (ExportArgs args) => { return args.ColCompanyEntryType; };
        private static CDef.SourceColDelegate gcTabCompany_Company_GovernmentId = (ExportArgs args) => { return args.ColCompanyGovtId; };
        private static CDef.SourceColDelegate gcTabCompany_Company_VendorNumber = (ExportArgs args) => { return args.ColCompanyVendorNum; };
        private static CDef.SourceColDelegate gcTabCompany_Company_Twitter = (ExportArgs args) => { return args.ColCompanyTwitter; };
        private static CDef.SourceColDelegate gcTabCompany_Company_Facebook = (ExportArgs args) => { return args.ColCompanyFacebook; };
        private static CDef.SourceColDelegate gcTabCompany_Company_LinkedIn = (ExportArgs args) => { return args.ColCompanyLinkedIn; };
        // Office fields
        private static CDef.SourceColDelegate gcTabCompany_Company_Offices = (ExportArgs args) => { return "ROW_NUMBER"; };
        /// <summary>
        /// Offices (N) and PrimaryOffice (P) hold the row number, and these reference columns (O
        /// and Q) hold the literal text "RowNumber".
        /// </summary>
        private static CDef.SourceColDelegate gcTabCompany_Company_Offices_ReferenceColumn = (ExportArgs args) => { return "REFERENCE_COLUMN"; };
        private static CDef.SourceColDelegate gcTabCompany_Company_PrimaryOffice = (ExportArgs args) => { return "ROW_NUMBER"; };
        private static CDef.SourceColDelegate gcTabCompany_Company_PrimaryOffice_ReferenceColumn = (ExportArgs args) => { return "REFERENCE_COLUMN"; };

        /// <summary>
        /// Enables the Office sheet when offices are being imported.
        /// </summary>
        private static SDef.DoImportDelegate TabOffice = (ExportArgs args) =>
        {
            return args.DoImportOffices;
        };

        /// <summary>
        /// Uses the same row-number marker, so an Office row carries the same number as the Company
        /// and Person rows built from that source row.
        /// </summary>
        private static CDef.SourceColDelegate gcTabOffice_Office_RowNumber = (ExportArgs args) => { return "ROW_NUMBER"; };
        private static CDef.SourceColDelegate gcTabOffice_Office_Name = (ExportArgs args) => { return args.ColOfficeName; };
        private static CDef.SourceColDelegate gcTabOffice_Office_OfficeEmail = (ExportArgs args) => { return args.ColOfficeEmail; };
        private static CDef.SourceColDelegate gcTabOffice_Office_Twitter = (ExportArgs args) => { return args.ColOfficeTwitter; };
        private static CDef.SourceColDelegate gcTabOffice_Office_Facebook = (ExportArgs args) => { return args.ColOfficeFacebook; };
        private static CDef.SourceColDelegate gcTabOffice_Office_LinkedIn = (ExportArgs args) => { return args.ColOfficeLinkedIn; };
        private static CDef.SourceColDelegate gcTabOffice_Office_Primary = (ExportArgs args) => { return args.ColOfficePrimary; };
        private static CDef.SourceColDelegate gcTabOffice_Office_Alternate = (ExportArgs args) => { return args.ColOfficeAlternate; };
        private static CDef.SourceColDelegate gcTabOffice_Office_Address_Address1 = (ExportArgs args) => { return args.ColOfficeAddress1; };
        private static CDef.SourceColDelegate gcTabOffice_Office_Address_Address2 = (ExportArgs args) => { return args.ColOfficeAddress2; };
        private static CDef.SourceColDelegate gcTabOffice_Office_Address_City = (ExportArgs args) => { return args.ColOfficeCity; };
        private static CDef.SourceColDelegate gcTabOffice_Office_Address_CountyRegion = (ExportArgs args) => { return args.ColOfficeRegion; };
        private static CDef.SourceColDelegate gcTabOffice_Office_Address_StateProvince = (ExportArgs args) => { return args.ColOfficeState; };
        private static CDef.SourceColDelegate gcTabOffice_Office_Address_Country = (ExportArgs args) => { return args.ColOfficeCountry; };
        private static CDef.SourceColDelegate gcTabOffice_Office_Address_PostalCode = (ExportArgs args) => { return args.ColOfficePostalCode; };

        /// <summary>
        /// Sets a string custom document property on the workbook. It updates the property in place
        /// if one with exactly the same name exists, and otherwise adds a new one.
        /// </summary>
        public void SetDocumentProperty(string propertyName, string propertyValue, Workbook workBk)
        {
            var properties = workBk.CustomDocumentProperties;
            // The loop stops at the first property whose name matches exactly (case-sensitive),
            // writes the new value into it and returns, so no duplicate is added.
            foreach (DocumentProperty property in (DocumentProperties)properties)
            {
                if (property.Name == propertyName)
                {
                    property.Value = propertyValue;
                    return;
                }
            }
            // When no property matched, this calls the COM collection's Add method through
            // late-bound reflection. The arguments are the name, false for not linked to content,
            // the string property type and the value.
            properties.GetType().InvokeMember(
              "Add",
              System.Reflection.BindingFlags.InvokeMethod,
              null,
              properties,
              new object[] { propertyName, false, MsoDocProperties.msoPropertyTypeString, propertyValue }
            );
        }

        /// <summary>
        /// Column layout for each output sheet, keyed by sheet name. In every sheet, column A holds
        /// the row number and column B (RecordKey) has no source, so column B is always written
        /// empty.
        /// </summary>
        private static Dictionary<string, SDef> TabColumns = new Dictionary<string, SDef>
        {
            { "Person", new SDef
                {
                    Name = "Person",
                    DoImport = TabPerson,
                    Collapse = true,
                    Cols = new List<CDef>
                    {
                        new CDef
                        {
                            Col = "A",
                            Name = "RowNumber",
                            SourceCol = gcTabPerson_Person_RowNumber
                        },
                        new CDef
                        {
                            Col = "B",
                            Name = "RecordKey"
                        },
                        new CDef
                        {
                            Col = "C",
                            Name = "Prefix",
                            SourceCol = gcTabPerson_Person_Prefix
                        },
                        new CDef
                        {
                            Col = "D",
                            Name = "FirstName",
                            SourceCol = gcTabPerson_Person_FirstName
                        },
                        new CDef
                        {
                            Col = "E",
                            Name = "LastName",
                            SourceCol = gcTabPerson_Person_LastName
                        },
                        new CDef
                        {
                            Col = "F",
                            Name = "Suffix",
                            SourceCol = gcTabPerson_Person_Suffix
                        },
                        new CDef
                        {
                            Col = "G",
                            Name = "IsEmployee",
                            SourceCol = gcTabPerson_Person_IsEmployee
                        },
                        new CDef
                        {
                            Col = "H",
                            Name = "Title",
                            SourceCol = gcTabPerson_Person_Title
                        },
                        new CDef
                        {
                            Col = "I",
                            Name = "Company",
                            SourceCol = gcTabPerson_Person_Company
                        },
                        new CDef
                        {
                            Col = "J",
                            Name = "Company_ReferenceColumn",
                            SourceCol = gcTabPerson_Person_Company_ReferenceColumn
                        },
                        new CDef
                        {
                            Col = "K",
                            Name = "Office",
                            SourceCol = gcTabPerson_Person_Office
                        },
                        new CDef
                        {
                            Col = "L",
                            Name = "Office_ReferenceColumn",
                            SourceCol = gcTabPerson_Person_Office_ReferenceColumn
                        },
                        new CDef
                        {
                            Col = "M",
                            Name = "EmailAddress",
                            SourceCol = gcTabPerson_Person_EmailAddress
                        },
                        new CDef
                        {
                            Col = "N",
                            Name = "Facebook",
                            SourceCol = gcTabPerson_Person_Facebook
                        },
                        new CDef
                        {
                            Col = "O",
                            Name = "Twitter",
                            SourceCol = gcTabPerson_Person_Twitter
                        },
                        new CDef
                        {
                            Col = "P",
                            Name = "LinkedIn",
                            SourceCol = gcTabPerson_Person_LinkedIn
                        },
                        new CDef
                        {
                            Col = "Q",
                            Name = "AIM",
                            SourceCol = gcTabPerson_Person_AIM
                        },
                        new CDef
                        {
                            Col = "R",
                            Name = "YahooMessenger",
                            SourceCol = gcTabPerson_Person_YahooMessenger
                        },
                        new CDef
                        {
                            Col = "S",
                            Name = "LiveMessenger",
                            SourceCol = gcTabPerson_Person_LiveMessenger
                        },
                        new CDef
                        {
                            Col = "T",
                            Name = "Skype",
                            SourceCol = gcTabPerson_Person_Skype
                        },
                        new CDef
                        {
                            Col = "U",
                            Name = "Direct",
                            SourceCol = gcTabPerson_Person_Direct
                        },
                        new CDef
                        {
                            Col = "V",
                            Name = "Mobile",
                            SourceCol = gcTabPerson_Person_Mobile
                        },
                        new CDef
                        {
                            Col = "W",
                            Name = "Fax",
                            SourceCol = gcTabPerson_Person_Fax
                        },
                        new CDef
                        {
                            Col = "X",
                            Name = "Notes",
                            SourceCol = gcTabPerson_Person_Notes
                        },
                    }
                }
            },
            { "Company", new SDef
                {
                    Name = "Company",
                    DoImport = TabCompany,
                    Collapse = false,
                    Cols = new List<CDef>
                    {
                        new CDef
                        {
                            // The Company columns run from A to Q, with the office link columns at
                            // N to Q.
                            Col = "A",
                            Name = "RowNumber",
                            SourceCol = gcTabCompany_Company_RowNumber
                        },
                        new CDef
                        {
                            Col = "B",
                            Name = "RecordKey"
                        },
                        new CDef
                        {
                            Col = "C",
                            Name = "Name",
                            SourceCol = gcTabCompany_Company_Name
                        },
                        new CDef
                        {
                            Col = "D",
                            Name = "Website",
                            SourceCol = gcTabCompany_Company_Website
                        },
                        new CDef
                        {
                            Col = "E",
                            Name = "CompanyEmail",
                            SourceCol = gcTabCompany_Company_CompanyEmail
                        },
                        new CDef
                        {
                            Col = "F",
                            Name = "LegalName",
                            SourceCol = gcTabCompany_Company_LegalName
                        },
                        new CDef
                        {
                            Col = "G",
                            Name = "CompanyOverview",
                            SourceCol = gcTabCompany_Company_CompanyOverview
                        },
                        new CDef
                        {
                            Col = "H",
                            Name = "CompanyEntryType",
                            SourceCol = gcTabCompany_Company_CompanyEntryType
                        },
                        new CDef
                        {
                            Col = "I",
                            Name = "GovernmentId",
                            SourceCol = gcTabCompany_Company_GovernmentId
                        },
                        new CDef
                        {
                            Col = "J",
                            Name = "VendorNumber",
                            SourceCol = gcTabCompany_Company_VendorNumber
                        },
                        new CDef
                        {
                            Col = "K",
                            Name = "Twitter",
                            SourceCol = gcTabCompany_Company_Twitter
                        },
                        new CDef
                        {
                            Col = "L",
                            Name = "Facebook",
                            SourceCol = gcTabCompany_Company_Facebook
                        },
                        new CDef
                        {
                            Col = "M",
                            Name = "LinkedIn",
                            SourceCol = gcTabCompany_Company_LinkedIn
                        },
                        new CDef
                        {
                            Col = "N",
                            Name = "Offices",
                            SourceCol = gcTabCompany_Company_Offices
                        },
                        new CDef
                        {
                            Col = "O",
                            Name = "Offices_ReferenceColumn",
                            SourceCol = gcTabCompany_Company_Offices_ReferenceColumn
                        },
                        new CDef
                        {
                            Col = "P",
                            Name = "PrimaryOffice",
                            SourceCol = gcTabCompany_Company_PrimaryOffice
                        },
                        new CDef
                        {
                            Col = "Q",
                            Name = "PrimaryOffice_ReferenceColumn",
                            SourceCol = gcTabCompany_Company_PrimaryOffice_ReferenceColumn
                        }
                    }
                }
            },
            { "Office", new SDef
                {
                    Name = "Office",
                    DoImport = TabOffice,
                    Collapse = false,
                    Cols = new List<CDef>
                    {
                        new CDef
                        {
                            // The Office columns run from A to Q. Column K (Address_RecordKey) has
                            // no source and is always empty, which separates Address1 in J from
                            // Address2 in L.
                            Col = "A",
                            Name = "RowNumber",
                            SourceCol = gcTabOffice_Office_RowNumber
                        },
                        new CDef
                        {
                            Col = "B",
                            Name = "RecordKey"
                        },
                        new CDef
                        {
                            Col = "C",
                            Name = "Name",
                            SourceCol = gcTabOffice_Office_Name,
                            Default = "Primary"
                        },
                        new CDef
                        {
                            Col = "D",
                            Name = "OfficeEmail",
                            SourceCol = gcTabOffice_Office_OfficeEmail
                        },
                        new CDef
                        {
                            Col = "E",
                            Name = "Twitter",
                            SourceCol = gcTabOffice_Office_Twitter
                        },
                        new CDef
                        {
                            Col = "F",
                            Name = "Facebook",
                            SourceCol = gcTabOffice_Office_Facebook
                        },
                        new CDef
                        {
                            Col = "G",
                            Name = "LinkedIn",
                            SourceCol = gcTabOffice_Office_LinkedIn
                        },
                        new CDef
                        {
                            Col = "H",
                            Name = "Primary",
                            SourceCol = gcTabOffice_Office_Primary
                        },
                        new CDef
                        {
                            Col = "I",
                            Name = "Alternate",
                            SourceCol = gcTabOffice_Office_Alternate
                        },
                        new CDef
                        {
                            Col = "J",
                            Name = "Address.Address1",
                            SourceCol = gcTabOffice_Office_Address_Address1
                        },
                        new CDef
                        {
                            Col = "K",
                            Name = "Address_RecordKey"
                        },
                        new CDef
                        {
                            Col = "L",
                            Name = "Address.Address2",
                            SourceCol = gcTabOffice_Office_Address_Address2
                        },
                        new CDef
                        {
                            Col = "M",
                            Name = "Address.City",
                            SourceCol = gcTabOffice_Office_Address_City
                        },
                        new CDef
                        {
                            Col = "N",
                            Name = "Address.CountyRegion",
                            SourceCol = gcTabOffice_Office_Address_CountyRegion
                        },
                        new CDef
                        {
                            Col = "O",
                            Name = "Address.StateProvince",
                            SourceCol = gcTabOffice_Office_Address_StateProvince
                        },
                        new CDef
                        {
                            Col = "P",
                            Name = "Address.Country",
                            SourceCol = gcTabOffice_Office_Address_Country
                        },
                        new CDef
                        {
                            Col = "Q",
                            Name = "Address.PostalCode",
                            SourceCol = gcTabOffice_Office_Address_PostalCode,
                            Format = "@"
                        }
                    }
                }
            }
        };

        /// <summary>
        /// Returns a two-element array: [0] is the visible sheet named sheetName and [1] is its
        /// very-hidden companion named "~" plus sheetName. Either one is added to the workbook if
        /// it is not found. A sheet only matches if it has the expected visibility state as well as
        /// the expected name.
        /// </summary>
        private Worksheet[] FindOrCreateSheet(Workbook workbook, string sheetName)
        {
            Worksheet sheet = null, dirty = null;
            foreach (Worksheet ws in workbook.Worksheets)
            {
                if (ws.Visible == XlSheetVisibility.xlSheetVisible && ws.Name == sheetName)
                {
                    sheet = ws;
                }

                if (ws.Visible == XlSheetVisibility.xlSheetVeryHidden && ws.Name == DirtyTrackerSheetPrefix + sheetName)
                {
                    dirty = ws;
                }
            }
            // Worksheets.Add() inserts a new sheet, which is then renamed to the requested name.
            if (sheet == null)
            {
                sheet = workbook.Worksheets.Add();
                sheet.Name = sheetName;
            }
            // The companion is set to xlSheetVeryHidden, a state that the Excel interface cannot
            // reverse through its Unhide command.
            if (dirty == null)
            {
                dirty = workbook.Worksheets.Add();
                dirty.Name = DirtyTrackerSheetPrefix + sheetName;
                dirty.Visible = XlSheetVisibility.xlSheetVeryHidden;
            }
            return new Worksheet[] { sheet, dirty };
        }

        /// <summary>
        /// Writes every enabled sheet from the source worksheet, treating source row 1 as headers,
        /// and then records the export property on the workbook.
        /// </summary>
        public void Export(ExportArgs args, Worksheet source, Workbook workbook)
        {
            // The row count of the used range sets the last source row to read. For example, a
            // used range covering rows 1 to 10 gives lastRow 10, so source rows 2 to 10 are read.
            int lastRow = source.UsedRange.Rows.Count;
            foreach (SDef sdef in TabColumns.Values)
            {
                // A disabled sheet is neither created nor cleared.
                if (!sdef.DoImport(args))
                {
                    continue;
                }
                // Only the visible sheet is written; the companion is created alongside it when
                // missing.
                Worksheet sheet = this.FindOrCreateSheet(workbook, sdef.Name)[0];
                // ClearContents removes values left by an earlier export but keeps cell
                // formatting, so the header and data rows are then rewritten from row 1.
                sheet.UsedRange.ClearContents();
                // Output row counter. Row 1 receives the headers, and each data row increments the
                // counter before it is written.
                int row = 1;
                foreach (CDef cdef in sdef.Cols)
                {
                    this.SetCell(sheet, cdef, row, cdef.Name);
                }
                // Source row 1 is skipped as headers, so reading starts at row 2.
                for (int sourceRow = 2; sourceRow <= lastRow; sourceRow++)
                {
                    // ReadSource returns null for null sources and for both markers, so only
                    // mapped cells decide whether a row is empty. For example, if source rows 2 to
                    // 4 are read and every mapped cell of row 3 is blank, the Person sheet gets
                    // output rows 2 and 3, with RowNumber values 1 and 3.
                    if (sdef.Collapse && sdef.Cols.TrueForAll(c => this.ReadSource(source, c.SourceCol(args), sourceRow) == null))
                    {
                        continue;
                    }
                    // The counter advances only for rows that are written, so output rows stay
                    // consecutive even when source rows are skipped.
                    row++;
                    foreach (CDef cdef in sdef.Cols)
                    {
                        // Every column of the row is written, including nulls, which leave the
                        // cell empty.
                        this.SetCell(sheet, cdef, row, this.GetValue(source, cdef, args, sourceRow));
                    }
                }
            }
            // This runs after the loop whether or not any sheet was enabled.
            this.SetDocumentProperty(AlnevanExportDefinition, ExportNameDefinition, workbook);
        }

        /// <summary>
        /// Resolves one output cell. "ROW_NUMBER" gives sourceRow - 1, so source row 5 gives 4.
        /// "REFERENCE_COLUMN" gives the literal text "RowNumber". Any other source reads the cell
        /// and falls back to cdef.Default when the read is null; for example, a blank office name
        /// cell becomes "Primary".
        /// </summary>
        private object GetValue(Worksheet source, CDef cdef, ExportArgs args, int sourceRow)
        {
            switch (cdef.SourceCol(args))
            {
                case "ROW_NUMBER":
                    return sourceRow - 1;
                case "REFERENCE_COLUMN":
                    return "RowNumber";
                default:
                    return this.ReadSource(source, cdef.SourceCol(args), sourceRow) ?? cdef.Default;
            }
        }

        /// <summary>
        /// Returns null for null sources and for both markers. Otherwise it builds an A1 address
        /// from the letter and the row, so "C" and 7 give "C7", and returns that cell's Value2.
        /// Value2 is null for an empty cell.
        /// </summary>
        private object ReadSource(Worksheet source, string sourceCol, int sourceRow)
        {
            if (sourceCol == null || sourceCol == "ROW_NUMBER" || sourceCol == "REFERENCE_COLUMN")
            {
                return null;
            }
            return source.get_Range(sourceCol + sourceRow).Value2;
        }

        /// <summary>
        /// Writes one cell at the column letter plus row. The column's NumberFormat is applied
        /// before the value is assigned.
        /// </summary>
        private void SetCell(Worksheet sheet, CDef cdef, int row, object value)
        {
            Range cell = sheet.get_Range(cdef.Col + row);
            cell.NumberFormat = cdef.Format;
            cell.Value2 = value;
        }
    }

    /// <summary>
    /// Helper that is not called by Exporter.
    /// </summary>
    public class ExcelUtils
    {
        /// <summary>
        /// Converts a 1-based column number into Excel column letters using base-26 digits with no
        /// zero digit. For example, 28 gives "AB" and 26 gives "Z", while 0 or a negative number
        /// gives an empty string.
        /// </summary>
        public static string GetExcelColumnName(int columnNumber)
        {
            int dividend = columnNumber;
            string columnName = String.Empty;
            while (dividend > 0)
            {
                // Subtracting one maps 1..26 to 0..25, which become the letters A..Z as ASCII
                // codes 65 to 90. For example, 28 gives (27 % 26) = 1, the letter 'B'.
                int modulo = (dividend - 1) % 26;
                columnName = Convert.ToChar(65 + modulo).ToString() + columnName;
                // Removes the current digit; 28 becomes (28 - 1) / 26 = 1, which then gives 'A' on
                // the next pass and ends the loop with 0.
                dividend = (dividend - modulo) / 26;
            }

            return columnName;
        }
    }
}
