using System.IO;
using System.Linq;
using Microsoft.Office.Tools.Ribbon;
using Xunit;

namespace ixvidor_CRM_Extension.Tests
{
    public class StartupTests
    {
        private static string[] Labels(RibbonBase ribbon)
        {
            // Labels come in tab, group and button order, so the expected arrays also fix that
            // order.
            return ribbon.Tabs.SelectMany(t => t.Groups).SelectMany(g => g.Buttons()).Select(b => b.Label).ToArray();
        }

        [Fact]
        public void StartUp_ShowsBothRibbonsAndTheCommandBarAndCreatesTheConfigFolder()
        {
            var host = AddIn.Host;

            var explorerRibbon = Globals.Ribbons.GALTAFENRibbon;
            Assert.Equal("Microsoft.Outlook.Explorer", explorerRibbon.RibbonType);
            Assert.Equal(new[] { "Archivieren", "Archivieren mit Anhängen", "Einstellungen" }, Labels(explorerRibbon));
            var sendRibbon = Globals.Ribbons.SendRibbon;
            Assert.Equal("Microsoft.Outlook.Mail.Compose", sendRibbon.RibbonType);
            Assert.Equal(new[] { "Senden und archivieren", "Senden und archivieren mit Anhängen" }, Labels(sendRibbon));
            // Ordered by type, Microsoft.Outlook.Explorer comes before
            // Microsoft.Outlook.Mail.Compose, and the host holds exactly these two ribbons.
            Assert.Equal(new RibbonBase[] { explorerRibbon, sendRibbon }, host.Ribbons.OrderBy(r => r.RibbonType).ToArray());

            var bar = host.Application.ActiveExplorer().CommandBars.Single();
            Assert.True(bar.Visible);
            Assert.Equal(new[] { "Archivieren", "Archivieren mit Anhängen" }, bar.Controls.Select(c => c.Caption).ToArray());

            Assert.True(Directory.Exists(Globals.ConfigFolder));
        }
    }
}
