namespace FenmeTo
{
    partial class CustomRibbon
    {
        internal Microsoft.Office.Tools.Ribbon.RibbonTab tab1;

        private void InitializeComponent()
        {
            this.tab1 = this.Factory.CreateRibbonTab();
            this.group1 = this.Factory.CreateRibbonGroup();
            this.toggleButton = this.Factory.CreateRibbonToggleButton();
            this.tab1.Label = "Add-ins";
            this.tab1.Groups.Add(this.group1);
            this.group1.Label = "FenmeTo";
            this.group1.Items.Add(this.toggleButton);
            this.toggleButton.Label = "Import Wizard";
            this.toggleButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.toggleButton_Click);
            this.Tabs.Add(this.tab1);
        }
    }
}
