/*
 * Checks archiving of received mails through the explorer ribbon, the command bar and the folder
 * chooser. Each archive test saves a configuration with a fresh, empty dossier, puts mails from
 * tests/data into the inbox, sets the explorer's selection and clicks a button. It then reads the
 * written .msg files back with MsgReader and checks the original mails.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ixvidor_CRM_Extension.Dialogs;
using Microsoft.Office.Interop.Outlook;
using MsgReader.Outlook;
using Xunit;

namespace ixvidor_CRM_Extension.Tests
{
    public class ArchiveTests
    {
        /// <summary>
        /// Builds the file name the add-in is expected to write: the subject part, then in brackets
        /// the address part with the received time in parentheses, then R and .msg. A receipt at
        /// 9:05:07 in the morning gives a time part ending in T9_05_07, because H has no leading
        /// zero and T is copied as a plain letter.
        /// </summary>
        private static string ExpectedFile(string dossier, string subjectPart, string addressPart, MailItem mail)
        {
            return Path.Combine(dossier, subjectPart + "[" + addressPart + "(" + mail.ReceivedTime.ToString("yyyy.MM.dd.TH_mm_ss") + ")R].msg");
        }

        [Fact]
        public void RibbonArchive_WritesMsgWithoutAttachments_FlagsOriginalAndDeletesTheCopy()
        {
            var dossier = AddIn.Configure();
            var mail = AddIn.Receive("rechnung.eml");
            // Counted after the mail arrives, so an equal count at the end shows that archiving
            // leaves no extra item in the inbox.
            var inboxCount = AddIn.Outlook.Inbox.Items.Count;
            AddIn.Outlook.ActiveExplorer().Select(new object[] { mail });

            Globals.Ribbons.GALTAFENRibbon.galtafenArchivateButton.PerformClick();

            // The subject Rechnung 2026-117 is expected as Rechnung2026_117: the space is dropped
            // and the hyphen becomes an underscore.
            var file = ExpectedFile(dossier, "Rechnung2026_117", "carl.dorn@example.net", mail);
            Assert.Equal(new[] { file }, Directory.GetFiles(dossier));
            using (var msg = new Storage.Message(file))
            {
                Assert.Equal("Rechnung 2026-117", msg.Subject);
                Assert.Equal("carl.dorn@example.net", msg.Sender.Email);
                Assert.Equal(new[] { "buero@example.org", "kasse@example.org" }, msg.Recipients.Select(r => r.Email).ToArray());
                Assert.Contains("Die Rechnung liegt bei.", msg.BodyText);
                // The archive holds no attachments, while the checks below show that the original
                // still has its one.
                Assert.Empty(msg.Attachments);
            }
            Assert.Equal(OlFlagIcon.olYellowFlagIcon, mail.FlagIcon);
            Assert.Equal(1, mail.Attachments.Count);
            Assert.Equal(inboxCount, AddIn.Outlook.Inbox.Items.Count);
        }

        [Fact]
        public void CommandBarArchiveWithAttachments_WritesEverySelectedMailWithItsAttachments()
        {
            var dossier = AddIn.Configure();
            var invoice = AddIn.Receive("rechnung.eml");
            var offer = AddIn.Receive("angebot.eml");
            AddIn.Outlook.ActiveExplorer().Select(new object[] { invoice, offer });

            // The last of the bar's buttons is the one that archives with attachments, as the
            // captions checked in StartupTests show.
            var button = AddIn.Outlook.ActiveExplorer().CommandBars.Single().Controls.OfType<Microsoft.Office.Core.CommandBarButton>().Last();
            button.Execute();

            Assert.True(File.Exists(ExpectedFile(dossier, "AngebotPlatzreife_Kurs", "anna.berger@example.com", offer)));
            using (var msg = new Storage.Message(ExpectedFile(dossier, "Rechnung2026_117", "carl.dorn@example.net", invoice)))
            {
                var attachment = (Storage.Attachment)msg.Attachments.Single();
                Assert.Equal("rechnung.txt", attachment.FileName);
                Assert.Equal("Rechnung 2026-117: 42,00 EUR\n", System.Text.Encoding.UTF8.GetString(attachment.Data));
            }
            Assert.Equal(OlFlagIcon.olYellowFlagIcon, offer.FlagIcon);
            Assert.Contains(invoice, AddIn.Outlook.Inbox.Items.Cast<object>());
        }

        [Fact]
        public void MailFromAnOwnAddress_IsNamedAfterItsFirstToRecipient()
        {
            var dossier = AddIn.Configure("carl.dorn@example.net");
            var mail = AddIn.Receive("rechnung.eml");
            AddIn.Outlook.ActiveExplorer().Select(new object[] { mail });

            Globals.Ribbons.GALTAFENRibbon.galtafenArchivateButton.PerformClick();

            // With the sender among the own addresses, the name takes the first To recipient
            // instead of the sender.
            Assert.True(File.Exists(ExpectedFile(dossier, "Rechnung2026_117", "buero@example.org", mail)));
        }

        [Fact]
        public void ChooseDirectoryDialog_OffersConfiguredFoldersWithTheActiveOneSelected()
        {
            var configuration = new Configuration { Folder1 = "/archiv/a", Folder2 = "", Folder3 = "/archiv/c", Folder5 = "/archiv/e", ActiveFolder = 5 };

            using (var dialog = new ChooseDirectoryDialog(configuration))
            {
                dialog.Show();
                var list = AddIn.Find<ListBox>(dialog, "directoryListBox");
                // The empty Folder2 and the unset Folder4 are left out, and the active slot 5 is
                // preselected.
                Assert.Equal(new[] { "/archiv/a", "/archiv/c", "/archiv/e" }, list.Items.Cast<string>().ToArray());
                Assert.Equal("/archiv/e", dialog.GetSelectedPath());

                list.SelectedIndex = 0;
                AddIn.Find<Button>(dialog, "okButton").PerformClick();

                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                Assert.Equal("/archiv/a", dialog.GetSelectedPath());
            }
        }
    }
}
