using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace FenmeTo {
    public class taskPaneUserControl : UserControl {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public event StartExportHandler OnStartExport;
        public event CancelExportHandler OnCancelExport;
        public delegate void StartExportHandler(object sender, ExportArgs e);
        public delegate void CancelExportHandler(object sender);

        public taskPaneUserControl() {
            InitializeComponent();
            this.doCompanies.CheckedChanged += this.checkbox_CheckedChanged;
            this.doOffices.CheckedChanged += this.checkbox_CheckedChanged;
            this.doContacts.CheckedChanged += this.checkbox_CheckedChanged;
        }

        private void checkbox_CheckedChanged(object sender, EventArgs e) {
            CheckBox cb = (CheckBox)sender;
            TabPage tab = (TabPage)cb.Parent;
            foreach (Object control in tab.Controls) {
                if (control is ComboBox) {
                    ((ComboBox)control).Enabled = cb.Checked;
                }
            }
            this.buttonExport.Enabled = this.doCompanies.Checked || this.doOffices.Checked || this.doContacts.Checked;
        }

        public void FillCombosGivenHeaders(Array headers) {
            var columns = new List<SourceColumn>();
            if (headers != null && headers.Length > 0) {
                columns = headers
                    .Cast<string>()
                    .Select((s, i) => new SourceColumn(i + 1, s))
                    .Where(s => !string.IsNullOrWhiteSpace(s.ColumnName))
                    .OrderBy(s => s.ColumnNumber)
                    .ToList();
            }
            
            columns.Insert(0, new SourceColumn(-1, ""));
            foreach (TabPage tab in this.tabControl1.TabPages) {
                foreach (Object control in tab.Controls) {
                    if (control is ComboBox) {
                        ComboBox cb = (ComboBox)control;
                        cb.Items.Clear();
                        cb.ValueMember = "ColumnLetter";
                        cb.DisplayMember = "DisplayName";
                        cb.Items.AddRange(columns.ToArray());
                    }
                }
            }
        }

        private string GetValue(ComboBox combo) {
            var sc = (SourceColumn)combo.SelectedItem;
            if (sc == null || sc.ColumnNumber <= 0) {
                return null;
            }
            return sc.ColumnLetter;
        }

        private void buttonExport_Click(object sender, EventArgs e) {
            var exportArgs = new ExportArgs {
                DoImportCompanies = this.doCompanies.Checked,
                DoImportOffices = this.doOffices.Checked,
                DoImportContacts = this.doContacts.Checked,

                ColContactPrefix = GetValue(pickContactPrefix),
                ColContactFirstName = GetValue(pickContactFirstName),
                ColContactLastName = GetValue(pickContactLastName),
                ColContactSuffix = GetValue(pickContactSuffix),
                ColContactIsEmployee = GetValue(pickContactIsEmployee),
                ColContactTitle = GetValue(pickContactTitle),
                ColContactEmailAddress = GetValue(pickContactEmail),
                ColContactFacebook = GetValue(pickContactFacebook),
                ColContactTwitter = GetValue(pickContactTwitter),
                ColContactLinkedIn = GetValue(pickContactLinkedIn),
                ColContactAIM = GetValue(pickContactAIM),
                ColContactYahoo = GetValue(pickContactYahoo),
                ColContactLiveMsg = GetValue(pickContactLiveMsg),
                ColContactSkype = GetValue(pickContactSkype),
                ColContactDirect = GetValue(pickContactDirect),
                ColContactMobile = GetValue(pickContactMobile),
                ColContactFax = GetValue(pickContactFax),
                ColContactNotes = GetValue(pickContactNotes),

                ColCompanyName = GetValue(pickCompanyName),
                ColCompanyWebsite = GetValue(pickCompanyWebsite),
                ColCompanyEmail = GetValue(pickCompanyEmail),
                ColCompanyLegalName = GetValue(pickCompanyLegalName),
                ColCompanyOverview = GetValue(pickCompanyOverview),
                ColCompanyEntryType = GetValue(pickCompanyEntryType),
                ColCompanyGovtId = GetValue(pickCompanyGovtId),
                ColCompanyVendorNum = GetValue(pickCompanyVendorNum),
                ColCompanyFacebook = GetValue(pickCompanyFacebook),
                ColCompanyTwitter = GetValue(pickCompanyTwitter),
                ColCompanyLinkedIn = GetValue(pickCompanyLinkedIn),

                ColOfficeName = GetValue(pickOfficeName),
                ColOfficeEmail = GetValue(pickOfficeEmail),
                ColOfficeFacebook = GetValue(pickOfficeFacebook),
                ColOfficeTwitter = GetValue(pickOfficeTwitter),
                ColOfficeLinkedIn = GetValue(pickOfficeLinkedIn),
                ColOfficePrimary = GetValue(pickOfficePrimary),
                ColOfficeAlternate = GetValue(pickOfficeAlternate),
                ColOfficeAddress1 = GetValue(pickOfficeAddress1),
                ColOfficeAddress2 = GetValue(pickOfficeAddress2),
                ColOfficeCity = GetValue(pickOfficeCity),
                ColOfficeRegion = GetValue(pickOfficeRegion),
                ColOfficeState = GetValue(pickOfficeState),
                ColOfficeCountry = GetValue(pickOfficeCountry),
                ColOfficePostalCode = GetValue(pickOfficePostalCode)
            };
            this.OnStartExport(this, exportArgs);
        }

        private void buttonCancel_Click(object sender, EventArgs e) {
            this.OnCancelExport(this);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.doCompanies = new System.Windows.Forms.CheckBox();
            this.doOffices = new System.Windows.Forms.CheckBox();
            this.pickContactPrefix = new System.Windows.Forms.ComboBox();
            this.doContacts = new System.Windows.Forms.CheckBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageCompany = new System.Windows.Forms.TabPage();
            this.pickCompanyVendorNum = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.pickCompanyLinkedIn = new System.Windows.Forms.ComboBox();
            this.label48 = new System.Windows.Forms.Label();
            this.pickCompanyTwitter = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.pickCompanyFacebook = new System.Windows.Forms.ComboBox();
            this.label50 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.pickCompanyGovtId = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.pickCompanyEntryType = new System.Windows.Forms.ComboBox();
            this.label56 = new System.Windows.Forms.Label();
            this.pickCompanyOverview = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.pickCompanyLegalName = new System.Windows.Forms.ComboBox();
            this.label58 = new System.Windows.Forms.Label();
            this.pickCompanyEmail = new System.Windows.Forms.ComboBox();
            this.label59 = new System.Windows.Forms.Label();
            this.pickCompanyWebsite = new System.Windows.Forms.ComboBox();
            this.label60 = new System.Windows.Forms.Label();
            this.pickCompanyName = new System.Windows.Forms.ComboBox();
            this.tabPageOffice = new System.Windows.Forms.TabPage();
            this.label14 = new System.Windows.Forms.Label();
            this.pickOfficePostalCode = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.pickOfficeCountry = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.pickOfficeState = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.pickOfficeRegion = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.pickOfficeCity = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.pickOfficeAddress2 = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.pickOfficeAddress1 = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.pickOfficeAlternate = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.pickOfficePrimary = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.pickOfficeLinkedIn = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.pickOfficeTwitter = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.pickOfficeFacebook = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.pickOfficeEmail = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.pickOfficeName = new System.Windows.Forms.ComboBox();
            this.tabPageContact = new System.Windows.Forms.TabPage();
            this.label17 = new System.Windows.Forms.Label();
            this.pickContactFax = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.pickContactMobile = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.pickContactDirect = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.pickContactSkype = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.pickContactLiveMsg = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.pickContactYahoo = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.pickContactAIM = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.pickContactLinkedIn = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.pickContactTwitter = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.pickContactFacebook = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pickContactNotes = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.pickContactEmail = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pickContactTitle = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pickContactIsEmployee = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pickContactSuffix = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pickContactLastName = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pickContactFirstName = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonExport = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPageCompany.SuspendLayout();
            this.tabPageOffice.SuspendLayout();
            this.tabPageContact.SuspendLayout();
            this.SuspendLayout();
            // 
            // doCompanies
            // 
            this.doCompanies.AutoSize = true;
            this.doCompanies.Checked = true;
            this.doCompanies.CheckState = System.Windows.Forms.CheckState.Checked;
            this.doCompanies.Location = new System.Drawing.Point(15, 15);
            this.doCompanies.Name = "doCompanies";
            this.doCompanies.Size = new System.Drawing.Size(110, 17);
            this.doCompanies.TabIndex = 0;
            this.doCompanies.Text = "Import Companies";
            this.doCompanies.UseVisualStyleBackColor = true;
            // 
            // doOffices
            // 
            this.doOffices.AutoSize = true;
            this.doOffices.Checked = true;
            this.doOffices.CheckState = System.Windows.Forms.CheckState.Checked;
            this.doOffices.Location = new System.Drawing.Point(15, 15);
            this.doOffices.Name = "doOffices";
            this.doOffices.Size = new System.Drawing.Size(91, 17);
            this.doOffices.TabIndex = 0;
            this.doOffices.Text = "Import Offices";
            this.doOffices.UseVisualStyleBackColor = true;
            // 
            // pickContactPrefix
            // 
            this.pickContactPrefix.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickContactPrefix.FormattingEnabled = true;
            this.pickContactPrefix.Location = new System.Drawing.Point(83, 39);
            this.pickContactPrefix.Name = "pickContactPrefix";
            this.pickContactPrefix.Size = new System.Drawing.Size(100, 21);
            this.pickContactPrefix.TabIndex = 2;
            // 
            // doContacts
            // 
            this.doContacts.AutoSize = true;
            this.doContacts.Checked = true;
            this.doContacts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.doContacts.Location = new System.Drawing.Point(15, 15);
            this.doContacts.Name = "doContacts";
            this.doContacts.Size = new System.Drawing.Size(100, 17);
            this.doContacts.TabIndex = 0;
            this.doContacts.Text = "Import Contacts";
            this.doContacts.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControl1.Controls.Add(this.tabPageCompany);
            this.tabControl1.Controls.Add(this.tabPageOffice);
            this.tabControl1.Controls.Add(this.tabPageContact);
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(394, 356);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageCompany
            // 
            this.tabPageCompany.Controls.Add(this.pickCompanyVendorNum);
            this.tabPageCompany.Controls.Add(this.label47);
            this.tabPageCompany.Controls.Add(this.pickCompanyLinkedIn);
            this.tabPageCompany.Controls.Add(this.label48);
            this.tabPageCompany.Controls.Add(this.pickCompanyTwitter);
            this.tabPageCompany.Controls.Add(this.label49);
            this.tabPageCompany.Controls.Add(this.pickCompanyFacebook);
            this.tabPageCompany.Controls.Add(this.label50);
            this.tabPageCompany.Controls.Add(this.label54);
            this.tabPageCompany.Controls.Add(this.pickCompanyGovtId);
            this.tabPageCompany.Controls.Add(this.label55);
            this.tabPageCompany.Controls.Add(this.pickCompanyEntryType);
            this.tabPageCompany.Controls.Add(this.label56);
            this.tabPageCompany.Controls.Add(this.pickCompanyOverview);
            this.tabPageCompany.Controls.Add(this.label57);
            this.tabPageCompany.Controls.Add(this.pickCompanyLegalName);
            this.tabPageCompany.Controls.Add(this.label58);
            this.tabPageCompany.Controls.Add(this.pickCompanyEmail);
            this.tabPageCompany.Controls.Add(this.label59);
            this.tabPageCompany.Controls.Add(this.pickCompanyWebsite);
            this.tabPageCompany.Controls.Add(this.label60);
            this.tabPageCompany.Controls.Add(this.pickCompanyName);
            this.tabPageCompany.Controls.Add(this.doCompanies);
            this.tabPageCompany.Location = new System.Drawing.Point(4, 22);
            this.tabPageCompany.Name = "tabPageCompany";
            this.tabPageCompany.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCompany.Size = new System.Drawing.Size(386, 330);
            this.tabPageCompany.TabIndex = 0;
            this.tabPageCompany.Text = "Companies";
            this.tabPageCompany.UseVisualStyleBackColor = true;
            // 
            // pickCompanyVendorNum
            // 
            this.pickCompanyVendorNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickCompanyVendorNum.FormattingEnabled = true;
            this.pickCompanyVendorNum.Items.AddRange(new object[] {
            "Is Employee"});
            this.pickCompanyVendorNum.Location = new System.Drawing.Point(267, 40);
            this.pickCompanyVendorNum.Name = "pickCompanyVendorNum";
            this.pickCompanyVendorNum.Size = new System.Drawing.Size(100, 21);
            this.pickCompanyVendorNum.TabIndex = 14;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(199, 125);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(66, 13);
            this.label47.TabIndex = 19;
            this.label47.Text = "LinkedIn";
            // 
            // pickCompanyLinkedIn
            // 
            this.pickCompanyLinkedIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickCompanyLinkedIn.FormattingEnabled = true;
            this.pickCompanyLinkedIn.Location = new System.Drawing.Point(267, 121);
            this.pickCompanyLinkedIn.Name = "pickCompanyLinkedIn";
            this.pickCompanyLinkedIn.Size = new System.Drawing.Size(100, 21);
            this.pickCompanyLinkedIn.TabIndex = 20;
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(199, 98);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(66, 13);
            this.label48.TabIndex = 17;
            this.label48.Text = "Twitter";
            // 
            // pickCompanyTwitter
            // 
            this.pickCompanyTwitter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickCompanyTwitter.FormattingEnabled = true;
            this.pickCompanyTwitter.Location = new System.Drawing.Point(267, 94);
            this.pickCompanyTwitter.Name = "pickCompanyTwitter";
            this.pickCompanyTwitter.Size = new System.Drawing.Size(100, 21);
            this.pickCompanyTwitter.TabIndex = 18;
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(199, 71);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(66, 13);
            this.label49.TabIndex = 15;
            this.label49.Text = "Facebook";
            // 
            // pickCompanyFacebook
            // 
            this.pickCompanyFacebook.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickCompanyFacebook.FormattingEnabled = true;
            this.pickCompanyFacebook.Location = new System.Drawing.Point(267, 67);
            this.pickCompanyFacebook.Name = "pickCompanyFacebook";
            this.pickCompanyFacebook.Size = new System.Drawing.Size(100, 21);
            this.pickCompanyFacebook.TabIndex = 16;
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(199, 44);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(69, 13);
            this.label50.TabIndex = 13;
            this.label50.Text = "Vendor Num";
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(199, 151);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(66, 13);
            this.label54.TabIndex = 21;
            this.label54.Text = "Gov\'t ID";
            // 
            // pickCompanyGovtId
            // 
            this.pickCompanyGovtId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickCompanyGovtId.FormattingEnabled = true;
            this.pickCompanyGovtId.Location = new System.Drawing.Point(267, 147);
            this.pickCompanyGovtId.Name = "pickCompanyGovtId";
            this.pickCompanyGovtId.Size = new System.Drawing.Size(100, 21);
            this.pickCompanyGovtId.TabIndex = 22;
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(15, 178);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(66, 13);
            this.label55.TabIndex = 11;
            this.label55.Text = "Entry Type";
            // 
            // pickCompanyEntryType
            // 
            this.pickCompanyEntryType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickCompanyEntryType.FormattingEnabled = true;
            this.pickCompanyEntryType.Location = new System.Drawing.Point(83, 174);
            this.pickCompanyEntryType.Name = "pickCompanyEntryType";
            this.pickCompanyEntryType.Size = new System.Drawing.Size(100, 21);
            this.pickCompanyEntryType.TabIndex = 12;
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(15, 151);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(66, 13);
            this.label56.TabIndex = 9;
            this.label56.Text = "Overview";
            // 
            // pickCompanyOverview
            // 
            this.pickCompanyOverview.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickCompanyOverview.FormattingEnabled = true;
            this.pickCompanyOverview.Location = new System.Drawing.Point(83, 147);
            this.pickCompanyOverview.Name = "pickCompanyOverview";
            this.pickCompanyOverview.Size = new System.Drawing.Size(100, 21);
            this.pickCompanyOverview.TabIndex = 10;
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(15, 124);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(66, 13);
            this.label57.TabIndex = 7;
            this.label57.Text = "Legal Name";
            // 
            // pickCompanyLegalName
            // 
            this.pickCompanyLegalName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickCompanyLegalName.FormattingEnabled = true;
            this.pickCompanyLegalName.Location = new System.Drawing.Point(83, 120);
            this.pickCompanyLegalName.Name = "pickCompanyLegalName";
            this.pickCompanyLegalName.Size = new System.Drawing.Size(100, 21);
            this.pickCompanyLegalName.TabIndex = 8;
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(15, 97);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(66, 13);
            this.label58.TabIndex = 5;
            this.label58.Text = "Email";
            // 
            // pickCompanyEmail
            // 
            this.pickCompanyEmail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickCompanyEmail.FormattingEnabled = true;
            this.pickCompanyEmail.Location = new System.Drawing.Point(83, 93);
            this.pickCompanyEmail.Name = "pickCompanyEmail";
            this.pickCompanyEmail.Size = new System.Drawing.Size(100, 21);
            this.pickCompanyEmail.TabIndex = 6;
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(15, 70);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(66, 13);
            this.label59.TabIndex = 3;
            this.label59.Text = "Web Site";
            // 
            // pickCompanyWebsite
            // 
            this.pickCompanyWebsite.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickCompanyWebsite.FormattingEnabled = true;
            this.pickCompanyWebsite.Location = new System.Drawing.Point(83, 66);
            this.pickCompanyWebsite.Name = "pickCompanyWebsite";
            this.pickCompanyWebsite.Size = new System.Drawing.Size(100, 21);
            this.pickCompanyWebsite.TabIndex = 4;
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(15, 43);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(66, 13);
            this.label60.TabIndex = 1;
            this.label60.Text = "Name";
            // 
            // pickCompanyName
            // 
            this.pickCompanyName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickCompanyName.FormattingEnabled = true;
            this.pickCompanyName.Items.AddRange(new object[] {
            "Is Employee"});
            this.pickCompanyName.Location = new System.Drawing.Point(83, 39);
            this.pickCompanyName.Name = "pickCompanyName";
            this.pickCompanyName.Size = new System.Drawing.Size(100, 21);
            this.pickCompanyName.TabIndex = 2;
            // 
            // tabPageOffice
            // 
            this.tabPageOffice.Controls.Add(this.label14);
            this.tabPageOffice.Controls.Add(this.pickOfficePostalCode);
            this.tabPageOffice.Controls.Add(this.label15);
            this.tabPageOffice.Controls.Add(this.pickOfficeCountry);
            this.tabPageOffice.Controls.Add(this.label16);
            this.tabPageOffice.Controls.Add(this.pickOfficeState);
            this.tabPageOffice.Controls.Add(this.label27);
            this.tabPageOffice.Controls.Add(this.pickOfficeRegion);
            this.tabPageOffice.Controls.Add(this.label28);
            this.tabPageOffice.Controls.Add(this.pickOfficeCity);
            this.tabPageOffice.Controls.Add(this.label29);
            this.tabPageOffice.Controls.Add(this.pickOfficeAddress2);
            this.tabPageOffice.Controls.Add(this.label30);
            this.tabPageOffice.Controls.Add(this.pickOfficeAddress1);
            this.tabPageOffice.Controls.Add(this.label34);
            this.tabPageOffice.Controls.Add(this.pickOfficeAlternate);
            this.tabPageOffice.Controls.Add(this.label35);
            this.tabPageOffice.Controls.Add(this.pickOfficePrimary);
            this.tabPageOffice.Controls.Add(this.label36);
            this.tabPageOffice.Controls.Add(this.pickOfficeLinkedIn);
            this.tabPageOffice.Controls.Add(this.label37);
            this.tabPageOffice.Controls.Add(this.pickOfficeTwitter);
            this.tabPageOffice.Controls.Add(this.label38);
            this.tabPageOffice.Controls.Add(this.pickOfficeFacebook);
            this.tabPageOffice.Controls.Add(this.label39);
            this.tabPageOffice.Controls.Add(this.pickOfficeEmail);
            this.tabPageOffice.Controls.Add(this.label40);
            this.tabPageOffice.Controls.Add(this.pickOfficeName);
            this.tabPageOffice.Controls.Add(this.doOffices);
            this.tabPageOffice.Location = new System.Drawing.Point(4, 22);
            this.tabPageOffice.Name = "tabPageOffice";
            this.tabPageOffice.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOffice.Size = new System.Drawing.Size(386, 330);
            this.tabPageOffice.TabIndex = 1;
            this.tabPageOffice.Text = "Offices";
            this.tabPageOffice.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(199, 206);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(66, 13);
            this.label14.TabIndex = 27;
            this.label14.Text = "Postal Code";
            // 
            // pickOfficePostalCode
            // 
            this.pickOfficePostalCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickOfficePostalCode.FormattingEnabled = true;
            this.pickOfficePostalCode.Location = new System.Drawing.Point(267, 202);
            this.pickOfficePostalCode.Name = "pickOfficePostalCode";
            this.pickOfficePostalCode.Size = new System.Drawing.Size(100, 21);
            this.pickOfficePostalCode.TabIndex = 28;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(199, 179);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(66, 13);
            this.label15.TabIndex = 25;
            this.label15.Text = "Country";
            // 
            // pickOfficeCountry
            // 
            this.pickOfficeCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickOfficeCountry.FormattingEnabled = true;
            this.pickOfficeCountry.Location = new System.Drawing.Point(267, 175);
            this.pickOfficeCountry.Name = "pickOfficeCountry";
            this.pickOfficeCountry.Size = new System.Drawing.Size(100, 21);
            this.pickOfficeCountry.TabIndex = 26;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(199, 152);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(66, 13);
            this.label16.TabIndex = 23;
            this.label16.Text = "State";
            // 
            // pickOfficeState
            // 
            this.pickOfficeState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickOfficeState.FormattingEnabled = true;
            this.pickOfficeState.Location = new System.Drawing.Point(267, 148);
            this.pickOfficeState.Name = "pickOfficeState";
            this.pickOfficeState.Size = new System.Drawing.Size(100, 21);
            this.pickOfficeState.TabIndex = 24;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(199, 125);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(66, 13);
            this.label27.TabIndex = 21;
            this.label27.Text = "Region";
            // 
            // pickOfficeRegion
            // 
            this.pickOfficeRegion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickOfficeRegion.FormattingEnabled = true;
            this.pickOfficeRegion.Location = new System.Drawing.Point(267, 121);
            this.pickOfficeRegion.Name = "pickOfficeRegion";
            this.pickOfficeRegion.Size = new System.Drawing.Size(100, 21);
            this.pickOfficeRegion.TabIndex = 22;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(199, 98);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(66, 13);
            this.label28.TabIndex = 19;
            this.label28.Text = "City";
            // 
            // pickOfficeCity
            // 
            this.pickOfficeCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickOfficeCity.FormattingEnabled = true;
            this.pickOfficeCity.Location = new System.Drawing.Point(267, 94);
            this.pickOfficeCity.Name = "pickOfficeCity";
            this.pickOfficeCity.Size = new System.Drawing.Size(100, 21);
            this.pickOfficeCity.TabIndex = 20;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(199, 71);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(66, 13);
            this.label29.TabIndex = 17;
            this.label29.Text = "Address 2";
            // 
            // pickOfficeAddress2
            // 
            this.pickOfficeAddress2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickOfficeAddress2.FormattingEnabled = true;
            this.pickOfficeAddress2.Location = new System.Drawing.Point(267, 67);
            this.pickOfficeAddress2.Name = "pickOfficeAddress2";
            this.pickOfficeAddress2.Size = new System.Drawing.Size(100, 21);
            this.pickOfficeAddress2.TabIndex = 18;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(199, 44);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(66, 13);
            this.label30.TabIndex = 15;
            this.label30.Text = "Address 1";
            // 
            // pickOfficeAddress1
            // 
            this.pickOfficeAddress1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickOfficeAddress1.FormattingEnabled = true;
            this.pickOfficeAddress1.Items.AddRange(new object[] {
            "Is Employee"});
            this.pickOfficeAddress1.Location = new System.Drawing.Point(267, 40);
            this.pickOfficeAddress1.Name = "pickOfficeAddress1";
            this.pickOfficeAddress1.Size = new System.Drawing.Size(100, 21);
            this.pickOfficeAddress1.TabIndex = 16;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(15, 205);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(66, 13);
            this.label34.TabIndex = 13;
            this.label34.Text = "Alternate";
            // 
            // pickOfficeAlternate
            // 
            this.pickOfficeAlternate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickOfficeAlternate.FormattingEnabled = true;
            this.pickOfficeAlternate.Location = new System.Drawing.Point(83, 201);
            this.pickOfficeAlternate.Name = "pickOfficeAlternate";
            this.pickOfficeAlternate.Size = new System.Drawing.Size(100, 21);
            this.pickOfficeAlternate.TabIndex = 14;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(15, 178);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(66, 13);
            this.label35.TabIndex = 11;
            this.label35.Text = "Primary";
            // 
            // pickOfficePrimary
            // 
            this.pickOfficePrimary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickOfficePrimary.FormattingEnabled = true;
            this.pickOfficePrimary.Location = new System.Drawing.Point(83, 174);
            this.pickOfficePrimary.Name = "pickOfficePrimary";
            this.pickOfficePrimary.Size = new System.Drawing.Size(100, 21);
            this.pickOfficePrimary.TabIndex = 12;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(15, 151);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(66, 13);
            this.label36.TabIndex = 9;
            this.label36.Text = "LinkedIn";
            // 
            // pickOfficeLinkedIn
            // 
            this.pickOfficeLinkedIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickOfficeLinkedIn.FormattingEnabled = true;
            this.pickOfficeLinkedIn.Location = new System.Drawing.Point(83, 147);
            this.pickOfficeLinkedIn.Name = "pickOfficeLinkedIn";
            this.pickOfficeLinkedIn.Size = new System.Drawing.Size(100, 21);
            this.pickOfficeLinkedIn.TabIndex = 10;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(15, 124);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(66, 13);
            this.label37.TabIndex = 7;
            this.label37.Text = "Twitter";
            // 
            // pickOfficeTwitter
            // 
            this.pickOfficeTwitter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickOfficeTwitter.FormattingEnabled = true;
            this.pickOfficeTwitter.Location = new System.Drawing.Point(83, 120);
            this.pickOfficeTwitter.Name = "pickOfficeTwitter";
            this.pickOfficeTwitter.Size = new System.Drawing.Size(100, 21);
            this.pickOfficeTwitter.TabIndex = 8;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(15, 97);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(66, 13);
            this.label38.TabIndex = 5;
            this.label38.Text = "Facebook";
            // 
            // pickOfficeFacebook
            // 
            this.pickOfficeFacebook.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickOfficeFacebook.FormattingEnabled = true;
            this.pickOfficeFacebook.Location = new System.Drawing.Point(83, 93);
            this.pickOfficeFacebook.Name = "pickOfficeFacebook";
            this.pickOfficeFacebook.Size = new System.Drawing.Size(100, 21);
            this.pickOfficeFacebook.TabIndex = 6;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(15, 70);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(66, 13);
            this.label39.TabIndex = 3;
            this.label39.Text = "Email";
            // 
            // pickOfficeEmail
            // 
            this.pickOfficeEmail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickOfficeEmail.FormattingEnabled = true;
            this.pickOfficeEmail.Location = new System.Drawing.Point(83, 66);
            this.pickOfficeEmail.Name = "pickOfficeEmail";
            this.pickOfficeEmail.Size = new System.Drawing.Size(100, 21);
            this.pickOfficeEmail.TabIndex = 4;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(15, 43);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(66, 13);
            this.label40.TabIndex = 1;
            this.label40.Text = "Name";
            // 
            // pickOfficeName
            // 
            this.pickOfficeName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickOfficeName.FormattingEnabled = true;
            this.pickOfficeName.Items.AddRange(new object[] {
            "Is Employee"});
            this.pickOfficeName.Location = new System.Drawing.Point(83, 39);
            this.pickOfficeName.Name = "pickOfficeName";
            this.pickOfficeName.Size = new System.Drawing.Size(100, 21);
            this.pickOfficeName.TabIndex = 2;
            // 
            // tabPageContact
            // 
            this.tabPageContact.Controls.Add(this.label17);
            this.tabPageContact.Controls.Add(this.pickContactFax);
            this.tabPageContact.Controls.Add(this.label18);
            this.tabPageContact.Controls.Add(this.pickContactMobile);
            this.tabPageContact.Controls.Add(this.label19);
            this.tabPageContact.Controls.Add(this.pickContactDirect);
            this.tabPageContact.Controls.Add(this.label20);
            this.tabPageContact.Controls.Add(this.pickContactSkype);
            this.tabPageContact.Controls.Add(this.label21);
            this.tabPageContact.Controls.Add(this.pickContactLiveMsg);
            this.tabPageContact.Controls.Add(this.label22);
            this.tabPageContact.Controls.Add(this.pickContactYahoo);
            this.tabPageContact.Controls.Add(this.label23);
            this.tabPageContact.Controls.Add(this.pickContactAIM);
            this.tabPageContact.Controls.Add(this.label24);
            this.tabPageContact.Controls.Add(this.pickContactLinkedIn);
            this.tabPageContact.Controls.Add(this.label25);
            this.tabPageContact.Controls.Add(this.pickContactTwitter);
            this.tabPageContact.Controls.Add(this.label26);
            this.tabPageContact.Controls.Add(this.pickContactFacebook);
            this.tabPageContact.Controls.Add(this.label10);
            this.tabPageContact.Controls.Add(this.pickContactNotes);
            this.tabPageContact.Controls.Add(this.label9);
            this.tabPageContact.Controls.Add(this.pickContactEmail);
            this.tabPageContact.Controls.Add(this.label6);
            this.tabPageContact.Controls.Add(this.pickContactTitle);
            this.tabPageContact.Controls.Add(this.label5);
            this.tabPageContact.Controls.Add(this.pickContactIsEmployee);
            this.tabPageContact.Controls.Add(this.label4);
            this.tabPageContact.Controls.Add(this.pickContactSuffix);
            this.tabPageContact.Controls.Add(this.label3);
            this.tabPageContact.Controls.Add(this.pickContactLastName);
            this.tabPageContact.Controls.Add(this.label2);
            this.tabPageContact.Controls.Add(this.pickContactFirstName);
            this.tabPageContact.Controls.Add(this.label1);
            this.tabPageContact.Controls.Add(this.pickContactPrefix);
            this.tabPageContact.Controls.Add(this.doContacts);
            this.tabPageContact.Location = new System.Drawing.Point(4, 22);
            this.tabPageContact.Name = "tabPageContact";
            this.tabPageContact.Size = new System.Drawing.Size(386, 330);
            this.tabPageContact.TabIndex = 2;
            this.tabPageContact.Text = "Contacts";
            this.tabPageContact.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(199, 287);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(66, 13);
            this.label17.TabIndex = 35;
            this.label17.Text = "Fax";
            // 
            // pickContactFax
            // 
            this.pickContactFax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickContactFax.FormattingEnabled = true;
            this.pickContactFax.Location = new System.Drawing.Point(267, 283);
            this.pickContactFax.Name = "pickContactFax";
            this.pickContactFax.Size = new System.Drawing.Size(100, 21);
            this.pickContactFax.TabIndex = 36;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(199, 260);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(66, 13);
            this.label18.TabIndex = 33;
            this.label18.Text = "Mobile";
            // 
            // pickContactMobile
            // 
            this.pickContactMobile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickContactMobile.FormattingEnabled = true;
            this.pickContactMobile.Location = new System.Drawing.Point(267, 256);
            this.pickContactMobile.Name = "pickContactMobile";
            this.pickContactMobile.Size = new System.Drawing.Size(100, 21);
            this.pickContactMobile.TabIndex = 34;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(199, 233);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(66, 13);
            this.label19.TabIndex = 31;
            this.label19.Text = "Direct";
            // 
            // pickContactDirect
            // 
            this.pickContactDirect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickContactDirect.FormattingEnabled = true;
            this.pickContactDirect.Location = new System.Drawing.Point(267, 229);
            this.pickContactDirect.Name = "pickContactDirect";
            this.pickContactDirect.Size = new System.Drawing.Size(100, 21);
            this.pickContactDirect.TabIndex = 32;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(199, 206);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(66, 13);
            this.label20.TabIndex = 29;
            this.label20.Text = "Skype";
            // 
            // pickContactSkype
            // 
            this.pickContactSkype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickContactSkype.FormattingEnabled = true;
            this.pickContactSkype.Location = new System.Drawing.Point(267, 202);
            this.pickContactSkype.Name = "pickContactSkype";
            this.pickContactSkype.Size = new System.Drawing.Size(100, 21);
            this.pickContactSkype.TabIndex = 30;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(199, 179);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(66, 13);
            this.label21.TabIndex = 27;
            this.label21.Text = "Live Msg";
            // 
            // pickContactLiveMsg
            // 
            this.pickContactLiveMsg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickContactLiveMsg.FormattingEnabled = true;
            this.pickContactLiveMsg.Location = new System.Drawing.Point(267, 175);
            this.pickContactLiveMsg.Name = "pickContactLiveMsg";
            this.pickContactLiveMsg.Size = new System.Drawing.Size(100, 21);
            this.pickContactLiveMsg.TabIndex = 28;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(199, 152);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(66, 13);
            this.label22.TabIndex = 25;
            this.label22.Text = "Yahoo";
            // 
            // pickContactYahoo
            // 
            this.pickContactYahoo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickContactYahoo.FormattingEnabled = true;
            this.pickContactYahoo.Location = new System.Drawing.Point(267, 148);
            this.pickContactYahoo.Name = "pickContactYahoo";
            this.pickContactYahoo.Size = new System.Drawing.Size(100, 21);
            this.pickContactYahoo.TabIndex = 26;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(199, 125);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(66, 13);
            this.label23.TabIndex = 23;
            this.label23.Text = "AIM";
            // 
            // pickContactAIM
            // 
            this.pickContactAIM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickContactAIM.FormattingEnabled = true;
            this.pickContactAIM.Location = new System.Drawing.Point(267, 121);
            this.pickContactAIM.Name = "pickContactAIM";
            this.pickContactAIM.Size = new System.Drawing.Size(100, 21);
            this.pickContactAIM.TabIndex = 24;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(199, 98);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(66, 13);
            this.label24.TabIndex = 21;
            this.label24.Text = "LinkedIn";
            // 
            // pickContactLinkedIn
            // 
            this.pickContactLinkedIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickContactLinkedIn.FormattingEnabled = true;
            this.pickContactLinkedIn.Location = new System.Drawing.Point(267, 94);
            this.pickContactLinkedIn.Name = "pickContactLinkedIn";
            this.pickContactLinkedIn.Size = new System.Drawing.Size(100, 21);
            this.pickContactLinkedIn.TabIndex = 22;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(199, 71);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(66, 13);
            this.label25.TabIndex = 19;
            this.label25.Text = "Twitter";
            // 
            // pickContactTwitter
            // 
            this.pickContactTwitter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickContactTwitter.FormattingEnabled = true;
            this.pickContactTwitter.Location = new System.Drawing.Point(267, 67);
            this.pickContactTwitter.Name = "pickContactTwitter";
            this.pickContactTwitter.Size = new System.Drawing.Size(100, 21);
            this.pickContactTwitter.TabIndex = 20;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(199, 44);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(66, 13);
            this.label26.TabIndex = 17;
            this.label26.Text = "Facebook";
            // 
            // pickContactFacebook
            // 
            this.pickContactFacebook.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickContactFacebook.FormattingEnabled = true;
            this.pickContactFacebook.Items.AddRange(new object[] {
            "Is Employee"});
            this.pickContactFacebook.Location = new System.Drawing.Point(267, 40);
            this.pickContactFacebook.Name = "pickContactFacebook";
            this.pickContactFacebook.Size = new System.Drawing.Size(100, 21);
            this.pickContactFacebook.TabIndex = 18;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(15, 232);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(66, 13);
            this.label10.TabIndex = 15;
            this.label10.Text = "Notes";
            // 
            // pickContactNotes
            // 
            this.pickContactNotes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickContactNotes.FormattingEnabled = true;
            this.pickContactNotes.Location = new System.Drawing.Point(83, 228);
            this.pickContactNotes.Name = "pickContactNotes";
            this.pickContactNotes.Size = new System.Drawing.Size(100, 21);
            this.pickContactNotes.TabIndex = 16;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(15, 205);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(66, 13);
            this.label9.TabIndex = 13;
            this.label9.Text = "Email";
            // 
            // pickContactEmail
            // 
            this.pickContactEmail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickContactEmail.FormattingEnabled = true;
            this.pickContactEmail.Location = new System.Drawing.Point(83, 201);
            this.pickContactEmail.Name = "pickContactEmail";
            this.pickContactEmail.Size = new System.Drawing.Size(100, 21);
            this.pickContactEmail.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(15, 178);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Title";
            // 
            // pickContactTitle
            // 
            this.pickContactTitle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickContactTitle.FormattingEnabled = true;
            this.pickContactTitle.Location = new System.Drawing.Point(83, 174);
            this.pickContactTitle.Name = "pickContactTitle";
            this.pickContactTitle.Size = new System.Drawing.Size(100, 21);
            this.pickContactTitle.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(15, 151);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Is Employee";
            // 
            // pickContactIsEmployee
            // 
            this.pickContactIsEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickContactIsEmployee.FormattingEnabled = true;
            this.pickContactIsEmployee.Location = new System.Drawing.Point(83, 147);
            this.pickContactIsEmployee.Name = "pickContactIsEmployee";
            this.pickContactIsEmployee.Size = new System.Drawing.Size(100, 21);
            this.pickContactIsEmployee.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(15, 124);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Suffix";
            // 
            // pickContactSuffix
            // 
            this.pickContactSuffix.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickContactSuffix.FormattingEnabled = true;
            this.pickContactSuffix.Location = new System.Drawing.Point(83, 120);
            this.pickContactSuffix.Name = "pickContactSuffix";
            this.pickContactSuffix.Size = new System.Drawing.Size(100, 21);
            this.pickContactSuffix.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(15, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Last Name";
            // 
            // pickContactLastName
            // 
            this.pickContactLastName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickContactLastName.FormattingEnabled = true;
            this.pickContactLastName.Location = new System.Drawing.Point(83, 93);
            this.pickContactLastName.Name = "pickContactLastName";
            this.pickContactLastName.Size = new System.Drawing.Size(100, 21);
            this.pickContactLastName.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(15, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "First Name";
            // 
            // pickContactFirstName
            // 
            this.pickContactFirstName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickContactFirstName.FormattingEnabled = true;
            this.pickContactFirstName.Location = new System.Drawing.Point(83, 66);
            this.pickContactFirstName.Name = "pickContactFirstName";
            this.pickContactFirstName.Size = new System.Drawing.Size(100, 21);
            this.pickContactFirstName.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(15, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Prefix";
            // 
            // buttonExport
            // 
            this.buttonExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonExport.Location = new System.Drawing.Point(318, 365);
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new System.Drawing.Size(75, 23);
            this.buttonExport.TabIndex = 1;
            this.buttonExport.Text = "Export";
            this.buttonExport.UseVisualStyleBackColor = true;
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCancel.Location = new System.Drawing.Point(237, 365);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // taskPaneUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonExport);
            this.Controls.Add(this.tabControl1);
            this.MinimumSize = new System.Drawing.Size(400, 400);
            this.Name = "taskPaneUserControl";
            this.Size = new System.Drawing.Size(400, 400);
            this.tabControl1.ResumeLayout(false);
            this.tabPageCompany.ResumeLayout(false);
            this.tabPageCompany.PerformLayout();
            this.tabPageOffice.ResumeLayout(false);
            this.tabPageOffice.PerformLayout();
            this.tabPageContact.ResumeLayout(false);
            this.tabPageContact.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private CheckBox doCompanies;
        private CheckBox doOffices;
        private ComboBox pickContactPrefix;
        private CheckBox doContacts;
        private TabControl tabControl1;
        private TabPage tabPageCompany;
        private TabPage tabPageOffice;
        private TabPage tabPageContact;
        private Label label47;
        private ComboBox pickCompanyLinkedIn;
        private Label label48;
        private ComboBox pickCompanyTwitter;
        private Label label49;
        private ComboBox pickCompanyFacebook;
        private Label label50;
        private ComboBox pickCompanyVendorNum;
        private Label label54;
        private ComboBox pickCompanyGovtId;
        private Label label55;
        private ComboBox pickCompanyEntryType;
        private Label label56;
        private ComboBox pickCompanyOverview;
        private Label label57;
        private ComboBox pickCompanyLegalName;
        private Label label58;
        private ComboBox pickCompanyEmail;
        private Label label59;
        private ComboBox pickCompanyWebsite;
        private Label label60;
        private ComboBox pickCompanyName;
        private Label label14;
        private ComboBox pickOfficePostalCode;
        private Label label15;
        private ComboBox pickOfficeCountry;
        private Label label16;
        private ComboBox pickOfficeState;
        private Label label27;
        private ComboBox pickOfficeRegion;
        private Label label28;
        private ComboBox pickOfficeCity;
        private Label label29;
        private ComboBox pickOfficeAddress2;
        private Label label30;
        private ComboBox pickOfficeAddress1;
        private Label label34;
        private ComboBox pickOfficeAlternate;
        private Label label35;
        private ComboBox pickOfficePrimary;
        private Label label36;
        private ComboBox pickOfficeLinkedIn;
        private Label label37;
        private ComboBox pickOfficeTwitter;
        private Label label38;
        private ComboBox pickOfficeFacebook;
        private Label label39;
        private ComboBox pickOfficeEmail;
        private Label label40;
        private ComboBox pickOfficeName;
        private Label label17;
        private ComboBox pickContactFax;
        private Label label18;
        private ComboBox pickContactMobile;
        private Label label19;
        private ComboBox pickContactDirect;
        private Label label20;
        private ComboBox pickContactSkype;
        private Label label21;
        private ComboBox pickContactLiveMsg;
        private Label label22;
        private ComboBox pickContactYahoo;
        private Label label23;
        private ComboBox pickContactAIM;
        private Label label24;
        private ComboBox pickContactLinkedIn;
        private Label label25;
        private ComboBox pickContactTwitter;
        private Label label26;
        private ComboBox pickContactFacebook;
        private Label label10;
        private ComboBox pickContactNotes;
        private Label label9;
        private ComboBox pickContactEmail;
        private Label label6;
        private ComboBox pickContactTitle;
        private Label label5;
        private ComboBox pickContactIsEmployee;
        private Label label4;
        private ComboBox pickContactSuffix;
        private Label label3;
        private ComboBox pickContactLastName;
        private Label label2;
        private ComboBox pickContactFirstName;
        private Label label1;
        private Button buttonExport;
        private Button buttonCancel;

    }
}
