// Stand-in for Outlook as a program: loads the add-in, then shows the explorer window.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace OutlookStandIn
{
    /// <summary>
    /// Unlike Outlook, which finds add-ins in the registry, this loads the DLL given first.
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("OutlookStandIn.exe ADDIN.dll [--account ADDRESS] [MAIL.eml ...]");
                return 2;
            }

            var account = Environment.UserName + "@localhost";
            var mails = new List<string>();
            for (var i = 1; i < args.Length; i++)
            {
                if (args[i] == "--account" && i + 1 < args.Length) account = args[++i];
                else mails.Add(args[i]);
            }

            var host = new AddInHost(Assembly.LoadFrom(args[0]), account, mails);
            System.Windows.Forms.Application.Run(new ExplorerForm(host));
            host.Shutdown();
            return 0;
        }
    }
}
