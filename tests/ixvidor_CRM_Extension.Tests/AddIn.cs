using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using OutlookStandIn;
using Xunit;

// All tests share the one add-in (Globals.ThisAddIn is set once per process) and its config file.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ixvidor_CRM_Extension.Tests
{
    /// <summary>The add-in as the stand-in starts it, with its files in a temporary folder.</summary>
    static class AddIn
    {
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "ixvidor-tests-" + Guid.NewGuid().ToString("N"));

        public static readonly AddInHost Host;

        static AddIn()
        {
            Globals.ConfigFolder = Path.Combine(Folder, "config");
            Globals.ConfigFile = Path.Combine(Globals.ConfigFolder, "config.cfg");
            Host = new AddInHost(typeof(ThisAddIn).Assembly, "buero@example.org", new string[0]);
        }

        public static Microsoft.Office.Interop.Outlook.Application Outlook { get { return Host.Application; } }

        /// <summary>Puts a mail of tests/data into the inbox.</summary>
        public static MailItem Receive(string name)
        {
            var mail = MailItem.Load(Outlook, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name));
            Outlook.Inbox.Add(mail);
            return mail;
        }

        /// <summary>Saves a configuration whose active dossier is a new, empty folder, and returns that folder.</summary>
        public static string Configure(params string[] ownAddresses)
        {
            var dossier = Path.Combine(Folder, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dossier);
            var configuration = new Configuration { Folder1 = dossier, ActiveFolder = 1 };
            configuration.OwnAddresses.AddRange(ownAddresses);
            Assert.True(configuration.SaveConfig(Globals.ConfigFile));
            return dossier;
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }
    }
}
