/*
 * Checks the compose ribbon's send-and-archive buttons on a mail that sits in an open inspector,
 * with and without attachments in the archive. It also checks that a mail without a recipient is
 * neither archived nor sent.
 */
using System.IO;
using System.Linq;
using Microsoft.Office.Interop.Outlook;
using MsgReader.Outlook;
using Xunit;

namespace ixvidor_CRM_Extension.Tests
{
    public class SendTests
    {
        /// <summary>A new mail in an open compose window, as "Neue E-Mail" makes it.</summary>
        private static MailItem Compose(string to)
        {
            var mail = new MailItem(AddIn.Outlook) { To = to, Subject = "Startzeit: Samstag", Body = "Bitte um 9 Uhr." };
            var attachment = Path.Combine(AddIn.Folder, "startliste.txt");
            File.WriteAllText(attachment, "Startliste");
            mail.Attachments.Add(attachment);
            // Creating the inspector makes the mail the active inspector's item, which the send
            // ribbon acts on, as the check of ActiveInspector in the last test shows.
            new Inspector(AddIn.Outlook, mail);
            return mail;
        }

        [Theory]
        [InlineData(false, 0)]
        [InlineData(true, 1)]
        public void SendAndArchive_ArchivesTheMailThenSendsIt(bool withAttachments, int archivedAttachments)
        {
            var dossier = AddIn.Configure();
            var mail = Compose("club@example.de");
            var ribbon = Globals.Ribbons.SendRibbon;

            (withAttachments ? ribbon.galtafenSendAndArchiveAttachmentsButton : ribbon.galtafenSendAndArchiveButton).PerformClick();

            using (var msg = new Storage.Message(Directory.GetFiles(dossier).Single(f => Path.GetFileName(f).StartsWith("StartzeitSamstag[(4501.01.01.T0_00_00)R]"))))
            {
                Assert.Equal("club@example.de", msg.Recipients.Single().Email);
                // The theory data pair each button with the expected count: the plain button
                // archives none of the mail's one attachment, and the other archives it.
                Assert.Equal(archivedAttachments, msg.Attachments.Count);
            }
            Assert.Contains(mail, AddIn.Outlook.SentItems.Items.Cast<object>());
            // Sending sets the sender to the account and closes the inspector, and the sent mail
            // keeps its attachment either way.
            Assert.Equal("buero@example.org", mail.SenderEmailAddress);
            Assert.Equal(1, mail.Attachments.Count);
            Assert.Null(AddIn.Outlook.ActiveInspector());
        }

        [Fact]
        public void SendAndArchive_WithoutTo_NeitherArchivesNorSends()
        {
            var dossier = AddIn.Configure();
            var mail = Compose("");

            Globals.Ribbons.SendRibbon.galtafenSendAndArchiveButton.PerformClick();

            Assert.Empty(Directory.GetFiles(dossier));
            Assert.DoesNotContain(mail, AddIn.Outlook.SentItems.Items.Cast<object>());
            Assert.Same(mail, AddIn.Outlook.ActiveInspector().CurrentItem);
        }
    }
}
