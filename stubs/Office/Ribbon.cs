// Stand-in for the VSTO ribbon (Microsoft.Office.Tools.Ribbon): tabs, groups and toggle buttons made through the ribbon factory.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Microsoft.Office.Tools.Ribbon
{
    public interface IRibbonExtension
    {
    }

    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);

    public class RibbonControlEventArgs : EventArgs
    {
    }

    public class RibbonFactory
    {
        public RibbonTab CreateRibbonTab()
        {
            return new RibbonTab();
        }

        public RibbonGroup CreateRibbonGroup()
        {
            return new RibbonGroup();
        }

        public RibbonToggleButton CreateRibbonToggleButton()
        {
            return new RibbonToggleButton();
        }
    }

    public class RibbonBase : Component, IRibbonExtension
    {
        public RibbonBase(RibbonFactory factory)
        {
            this.Factory = factory;
        }

        public RibbonFactory Factory { get; private set; }

        public IList<RibbonTab> Tabs { get; } = new List<RibbonTab>();
    }

    public class RibbonComponent
    {
        public string Label { get; set; }
    }

    public class RibbonTab : RibbonComponent
    {
        public IList<RibbonGroup> Groups { get; } = new List<RibbonGroup>();
    }

    public class RibbonGroup : RibbonComponent
    {
        public IList<RibbonControl> Items { get; } = new List<RibbonControl>();
    }

    public class RibbonControl : RibbonComponent
    {
    }

    public class RibbonToggleButton : RibbonControl
    {
        public event RibbonControlEventHandler Click;

        public bool Checked { get; set; }

        /// <summary>
        /// Office's ribbon toggle has no such call. This one stands in for a user's click, flipping
        /// Checked before raising Click.
        /// </summary>
        public void PerformClick()
        {
            this.Checked = !this.Checked;
            this.Click?.Invoke(this, new RibbonControlEventArgs());
        }
    }
}
