// Stand-in for Excel's window: the add-in's ribbon tabs at the top and its visible task panes docked at the right.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Tools;
using Microsoft.Office.Tools.Ribbon;

namespace Excel
{
    public class ExcelWindow : Form
    {
        private readonly Dictionary<CheckBox, RibbonToggleButton> toggles = new Dictionary<CheckBox, RibbonToggleButton>();

        public ExcelWindow(ExcelHost host)
        {
            this.Text = "Excel";
            this.Size = new System.Drawing.Size(900, 600);
            // Only panes that exist when the window is built get docked here; Excel also shows
            // panes added later.
            foreach (CustomTaskPane pane in host.TaskPanes)
            {
                pane.Control.Dock = DockStyle.Right;
                pane.Control.Visible = pane.Visible;
                pane.VisibleChanged += (sender, e) =>
                {
                    pane.Control.Visible = pane.Visible;
                    this.ShowToggles();
                };
                this.Controls.Add(pane.Control);
            }
            var ribbon = new TabControl { Dock = DockStyle.Top, Height = 80 };
            foreach (RibbonTab tab in host.Ribbons.Cast<RibbonBase>().SelectMany(r => r.Tabs))
            {
                var page = new TabPage(tab.Label);
                foreach (RibbonGroup group in tab.Groups)
                {
                    var box = new GroupBox { Text = group.Label, Dock = DockStyle.Left };
                    // Only toggle buttons become controls in this window; Excel also shows a
                    // group's other ribbon controls.
                    foreach (RibbonToggleButton toggle in group.Items.OfType<RibbonToggleButton>())
                    {
                        var button = new CheckBox { Text = toggle.Label, Appearance = Appearance.Button, AutoCheck = false, Dock = DockStyle.Top };
                        button.Click += (sender, e) =>
                        {
                            toggle.PerformClick();
                            this.ShowToggles();
                        };
                        this.toggles.Add(button, toggle);
                        box.Controls.Add(button);
                    }
                    page.Controls.Add(box);
                }
                ribbon.TabPages.Add(page);
            }
            this.Controls.Add(ribbon);
        }

        private void ShowToggles()
        {
            foreach (var toggle in this.toggles)
            {
                toggle.Key.Checked = toggle.Value.Checked;
            }
        }
    }
}
