namespace FenmeTo
{
    public partial class ImportWizard
    {
        internal Microsoft.Office.Tools.CustomTaskPane TaskPane;

        private void ImportWizard_Startup(object sender, System.EventArgs e)
        {
        }

        private void InternalStartup()
        {
            this.Startup += new System.EventHandler(this.ImportWizard_Startup);
        }
    }
}
