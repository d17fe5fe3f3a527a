// Stand-in for Outlook's add-in loader: creates the add-in's [StartupObject] class, starts it as
// Outlook does and creates its ribbons. It shows no window, so tests start the add-in the same way.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools.Outlook;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace OutlookStandIn
{
    public class AddInHost : IServiceProvider
    {
        private readonly OutlookAddInBase addIn;

        public AddInHost(Assembly addInAssembly, string account, IEnumerable<string> mails)
        {
            Application = new Application(account);
            foreach (var path in mails)
                Application.Inbox.Add(MailItem.Load(Application, path));

            var factory = new Factory();
            var startupType = addInAssembly.GetTypes().Single(t => t.IsDefined(typeof(StartupObjectAttribute), false));
            addIn = (OutlookAddInBase)Activator.CreateInstance(startupType, factory, this);
            addIn.RunStartup();

            // Outlook creates every ribbon class of the add-in; each one registers with the factory.
            foreach (var type in addInAssembly.GetTypes().Where(t => t.IsSubclassOf(typeof(RibbonBase)) && !t.IsAbstract))
                Activator.CreateInstance(type);
            Ribbons = factory.GetRibbonFactory().Ribbons;
            foreach (var ribbon in Ribbons)
                ribbon.OnLoad();
        }

        public Application Application { get; private set; }
        public IList<RibbonBase> Ribbons { get; private set; }

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(Application) ? Application : null;
        }

        public void Shutdown()
        {
            addIn.RunShutdown();
        }
    }
}
