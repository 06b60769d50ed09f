// Stand-in for the VSTO runtime (Microsoft.Office.Tools): the add-in base, its factory and its custom task panes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;

namespace Microsoft.Office.Tools
{
    public class AddInBase
    {
        private readonly IServiceProvider serviceProvider;

        public AddInBase(Factory factory, IServiceProvider serviceProvider, string primaryCookie, string identifier)
        {
            // Only the service provider is kept; the factory, cookie and identifier are ignored.
            this.serviceProvider = serviceProvider;
        }

        public event EventHandler Startup;

        internal IRibbonExtension[] Load()
        {
            this.Initialize();
            IRibbonExtension[] ribbons = this.CreateRibbonObjects();
            this.FinishInitialization();
            return ribbons;
        }

        protected virtual void Initialize()
        {
        }

        protected virtual void FinishInitialization()
        {
        }

        protected virtual void OnStartup()
        {
            this.Startup?.Invoke(this, EventArgs.Empty);
        }

        protected virtual IRibbonExtension[] CreateRibbonObjects()
        {
            return new IRibbonExtension[0];
        }

        protected T GetHostItem<T>(Type type, string primaryCookie)
        {
            return (T)this.serviceProvider.GetService(type);
        }
    }

    public class Factory
    {
        private readonly RibbonFactory ribbonFactory = new RibbonFactory();

        internal List<CustomTaskPaneCollection> CustomTaskPanes { get; } = new List<CustomTaskPaneCollection>();

        public RibbonFactory GetRibbonFactory()
        {
            return this.ribbonFactory;
        }

        public CustomTaskPaneCollection CreateCustomTaskPaneCollection(IServiceProvider hostContext, object hostItemProvider, string primaryCookie, string identifier, object containerComponent)
        {
            var panes = new CustomTaskPaneCollection();
            this.CustomTaskPanes.Add(panes);
            return panes;
        }
    }

    public class CustomTaskPaneCollection : IEnumerable
    {
        private readonly List<CustomTaskPane> panes = new List<CustomTaskPane>();

        public CustomTaskPane Add(UserControl control, string title)
        {
            var pane = new CustomTaskPane { Control = control, Title = title };
            this.panes.Add(pane);
            return pane;
        }

        public IEnumerator GetEnumerator()
        {
            return this.panes.GetEnumerator();
        }
    }

    public class CustomTaskPane
    {
        private bool visible;

        public event EventHandler VisibleChanged;

        public UserControl Control { get; internal set; }

        public string Title { get; internal set; }

        public bool Visible
        {
            get { return this.visible; }
            set
            {
                if (this.visible != value)
                {
                    this.visible = value;
                    this.VisibleChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }
    }
}

namespace Microsoft.Office.Tools.Excel
{
    public class ApplicationFactory : Microsoft.Office.Tools.Factory
    {
    }
}
