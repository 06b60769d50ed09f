namespace FenmeTo
{
    partial class CustomRibbon : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group1;
        internal Microsoft.Office.Tools.Ribbon.RibbonToggleButton toggleButton;

        public CustomRibbon()
            : base(Globals.Factory.GetRibbonFactory())
        {

            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void toggleButton_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            // Keeps the task pane's visibility equal to the toggle's pressed state. The cast
            // requires that this handler is attached only to a RibbonToggleButton.
            Globals.ImportWizard.TaskPane.Visible = ((Microsoft.Office.Tools.Ribbon.RibbonToggleButton)sender).Checked;
        }
    }
}
