// Stand-in for the VSTO runtime (Microsoft.Office.Tools, its Outlook and Ribbon parts and the
// start-up attribute): only the members the add-in calls or overrides. AddInHost drives it as
// Outlook does.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Microsoft.VisualStudio.Tools.Applications.Runtime
{
    /// <summary>Marks the class that the host creates and starts.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class StartupObjectAttribute : Attribute
    {
        public StartupObjectAttribute(int index)
        {
        }
    }
}

namespace Microsoft.Office.Tools
{
    public interface ICachedDataProvider
    {
        bool IsCacheInitialized { get; }
        void FillCachedData(object dataHost);
        void StartCaching(object dataHost, string memberName);
        void StopCaching(object dataHost, string memberName);
        bool IsCached(object dataHost, string memberName);
        bool NeedsFill(object dataHost, string memberName);
    }

    /// <summary>The add-in's task panes; it has none, the collection only takes part in start and end.</summary>
    public sealed class CustomTaskPaneCollection : IDisposable
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void Dispose()
        {
        }
    }
}

namespace Microsoft.Office.Tools.Outlook
{
    public class Factory
    {
        private readonly Microsoft.Office.Tools.Ribbon.RibbonFactory ribbonFactory = new Microsoft.Office.Tools.Ribbon.RibbonFactory();

        public Microsoft.Office.Tools.Ribbon.RibbonFactory GetRibbonFactory()
        {
            return ribbonFactory;
        }

        /// <summary>
        /// Every argument is ignored, and the collection returned holds no task panes.
        /// </summary>
        public CustomTaskPaneCollection CreateCustomTaskPaneCollection(object serviceProvider, object hostItemProvider, string primaryCookie, string identifier, object container)
        {
            return new CustomTaskPaneCollection();
        }
    }

    public interface IFormRegion
    {
    }

    public abstract class FormRegionCollectionBase : ReadOnlyCollection<IFormRegion>
    {
        protected FormRegionCollectionBase(IList<IFormRegion> list)
            : base(list)
        {
        }
    }

    public abstract class OutlookAddInBase
    {
        private readonly IServiceProvider serviceProvider;
        private readonly List<IFormRegion> formRegions = new List<IFormRegion>();

        protected OutlookAddInBase(Factory factory, IServiceProvider serviceProvider)
        {
            this.serviceProvider = serviceProvider;
        }

        public event EventHandler Startup;
        public event EventHandler Shutdown;

        /// <summary>The host of cached data; the stand-in caches nothing.</summary>
        protected object DataHost { get { return null; } }

        protected virtual void Initialize()
        {
        }

        protected virtual void InitializeDataBindings()
        {
        }

        protected virtual void FinishInitialization()
        {
        }

        protected virtual void OnStartup()
        {
            if (Startup != null) Startup(this, EventArgs.Empty);
        }

        protected virtual void OnShutdown()
        {
            if (Shutdown != null) Shutdown(this, EventArgs.Empty);
        }

        /// <summary>
        /// Unlike VSTO, which asks its host item provider by cookie, this ignores the cookie and
        /// returns whatever the service provider gives for the type; AddInHost gives the
        /// Application for that type and null for any other.
        /// </summary>
        protected T GetHostItem<T>(Type type, string primaryCookie)
        {
            return (T)serviceProvider.GetService(type);
        }

        protected void BeginInit()
        {
        }

        protected void EndInit()
        {
        }

        public IList<IFormRegion> GetFormRegions()
        {
            return formRegions;
        }

        /// <summary>
        /// Real VSTO reaches OnStartup, and so the Startup event, from the add-in's generated
        /// FinishInitialization; this stub runs the three steps in that order but never calls
        /// OnStartup itself, so Startup fires only through that override.
        /// </summary>
        internal void RunStartup()
        {
            Initialize();
            InitializeDataBindings();
            FinishInitialization();
        }

        internal void RunShutdown()
        {
            OnShutdown();
        }
    }
}

namespace Microsoft.Office.Tools.Ribbon
{
    public class RibbonUIEventArgs : EventArgs
    {
    }

    public class RibbonControlEventArgs : EventArgs
    {
    }

    public delegate void RibbonUIEventHandler(object sender, RibbonUIEventArgs e);

    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);

    public class RibbonFactory
    {
        /// <summary>Every ribbon made with this factory, in the order they were made.</summary>
        public readonly List<RibbonBase> Ribbons = new List<RibbonBase>();

        public RibbonTab CreateRibbonTab()
        {
            return new RibbonTab();
        }

        public RibbonGroup CreateRibbonGroup()
        {
            return new RibbonGroup();
        }

        public RibbonButtonGroup CreateRibbonButtonGroup()
        {
            return new RibbonButtonGroup();
        }

        public RibbonButton CreateRibbonButton()
        {
            return new RibbonButton();
        }
    }

    public abstract class RibbonControl
    {
        public string Label { get; set; }
    }

    public class RibbonTab : RibbonControl
    {
        public readonly List<RibbonGroup> Groups = new List<RibbonGroup>();
    }

    public class RibbonGroup : RibbonControl
    {
        public readonly List<RibbonControl> Items = new List<RibbonControl>();

        /// <summary>The group's buttons, also those inside its button groups.</summary>
        public IEnumerable<RibbonButton> Buttons()
        {
            return Items.SelectMany(i => i is RibbonButtonGroup ? ((RibbonButtonGroup)i).Items : new List<RibbonControl> { i })
                .OfType<RibbonButton>();
        }
    }

    public class RibbonButtonGroup : RibbonControl
    {
        public readonly List<RibbonControl> Items = new List<RibbonControl>();
    }

    public class RibbonButton : RibbonControl
    {
        public event RibbonControlEventHandler Click;

        public void PerformClick()
        {
            if (Click != null) Click(this, new RibbonControlEventArgs());
        }
    }

    public class RibbonBase : System.ComponentModel.Component
    {
        public RibbonBase(RibbonFactory factory)
        {
            Factory = factory;
            factory.Ribbons.Add(this);
        }

        public RibbonFactory Factory { get; private set; }
        public readonly List<RibbonTab> Tabs = new List<RibbonTab>();

        /// <summary>The window the ribbon belongs to, e.g. "Microsoft.Outlook.Explorer".</summary>
        public string RibbonType { get; set; }

        public event RibbonUIEventHandler Load;

        internal void OnLoad()
        {
            if (Load != null) Load(this, new RibbonUIEventArgs());
        }
    }

    public abstract class RibbonCollectionBase
    {
        private readonly RibbonFactory factory;

        protected RibbonCollectionBase(RibbonFactory factory)
        {
            this.factory = factory;
        }

        protected T GetRibbon<T>() where T : RibbonBase
        {
            return factory.Ribbons.OfType<T>().FirstOrDefault();
        }

        /// <summary>The stand-in makes each ribbon once, so every window shares the same ribbons.</summary>
        protected T GetRibbonContextCollection<T>(object context) where T : RibbonCollectionBase
        {
            return (T)this;
        }
    }
}
