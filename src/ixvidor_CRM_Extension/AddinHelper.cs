using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools.Outlook;

namespace ixvidor_CRM_Extension
{
    /// <summary>
    /// Helper-Class providing Functionality for multiple Buttons and Ribbons
    /// </summary>
    public static class AddinHelper
    {
        /// <summary>
        /// Replaces characters that are not allowed in a file name.
        /// </summary>
        /// <param name="value">Part of a file name</param>
        /// <returns>The value with every invalid file name character replaced by '_'</returns>
        private static string ToFileNamePart(string value)
        {
            // Null passes through, and String.Format then leaves that part of the name empty.
            if (value == null) return value;
            foreach (var c in System.IO.Path.GetInvalidFileNameChars())
                value = value.Replace(c, '_');
            return value;
        }
        /// <summary>
        /// Interface method of this AddIn - Handles Archiving of multiple mails at once.
        /// </summary>
        /// <param name="attachments">Determines, if attachments are archived on the server or only the email</param>
        /// <param name="selection">The currently selected mails.</param>
        public static void ArchiveMail(bool attachments, Selection selection)
        {
            // Load the Configuration
            var cfg = Configuration.LoadConfig(Globals.ConfigFile);

            if (cfg == null)
            {
                MessageBox.Show("Das AddIn ist noch nicht komplett eingerichtet.", Properties.Resources.ErrorBoxError);
                return;
            }

            // This folder stays in use when AskWhenSaving is off or the dialog is cancelled;
            // cancelling does not abort. The dialog appears once per call and its folder applies
            // to every selected mail.
            var destFolder = cfg.GetCurrentFolder();

            // Determines if the User is allowed to determine the target folder
            if (cfg.AskWhenSaving)
            {
                // The Dialog
                var chooser = new ixvidor_CRM_Extension.Dialogs.ChooseDirectoryDialog(cfg);

                // Show the Dialog
                if (chooser.ShowDialog() == DialogResult.OK)
                {

                    // The User choosed a valid directory
                    destFolder = chooser.GetSelectedPath();
                }
            }

            // Items that are not MailItem are skipped without being flagged.
            foreach (var mail in selection)
            {
                // Test if the Mail is a real Mail or just a DeliveryMailOrSomething
                if (!(mail is MailItem)) continue;

                var result = mail as MailItem;

                // Flag the Mail
                result.FlagIcon = OlFlagIcon.olYellowFlagIcon;

                // save it - needed to finish attachment transmission
                result.Save();

                // Create a copy of the Mail for Attachments-Delete operations and configure it
                MailItem newMail;
                if (!attachments)
                {
                    // create a copy to keep the original
                    newMail = result.Copy();
                    // Index 1 is the first element, because Outlook collections start at 1.
                    while (newMail.Attachments.Count > 0)
                    {
                        // Delete the first attachment until no attachment is left - The list may shrink
                        newMail.Attachments[1].Delete();
                    }
                }
                else
                {
                    // we´re archiving _with_ attachments - no copy needed
                    newMail = result;
                }

                // A missing config file skips only this mail, so the message can appear once per
                // selected mail. The stripped copy is deleted, as it is not archived.
                if (!File.Exists(Globals.ConfigFile))
                {
                    MessageBox.Show("Das AddIn ist noch nicht komplett eingerichtet.", Properties.Resources.ErrorBoxError);
                    if (!attachments) newMail.Delete();
                    continue;
                }

                // Archive the Mail!
                object format = OlSaveAsType.olMSG;

                // Determine who´s Mail was received - needed for cyclic receivals
                var mailaddress = newMail.SenderEmailAddress;

                if (cfg.OwnAddresses.Contains(newMail.SenderEmailAddress))
                {
                    // Use the recipient as a filename indicator
                    mailaddress = newMail.To.Split(';')[0];
                }


                // Determine the filename
                var path = String.Format(@"{3}\{0}[{1}({2})R].msg",
                    ToFileNamePart(newMail.Subject.Replace(" ", "").Replace("-", "_").Replace(":", "")),
                    ToFileNamePart(mailaddress),
                    newMail.ReceivedTime.ToString("yyyy.MM.dd.TH_mm_ss"),
                    destFolder);

                // Save-As-Operation!
                newMail.SaveAs(path, format);

                // Only the stripped copy is deleted. With attachments, newMail is the original
                // mail and stays.
                if (!attachments)
                {
                    // Delete no longer needed copy
                    newMail.Delete();
                }
            }
        }

        /// <summary>
        /// Interface Method of this AddIn - Handles archiving of exactly one single email
        /// </summary>
        /// <param name="attachments">Determines, if attachments are archived on the server or only the email</param>
        /// <param name="mail">The currently displayed email</param>
        public static void ArchiveSingleMail(bool attachments, MailItem mail)
        {
            // Load the Configuration
            var cfg = Configuration.LoadConfig(Globals.ConfigFile);

            if (cfg == null)
            {
                MessageBox.Show("Das AddIn ist noch nicht komplett eingerichtet.", Properties.Resources.ErrorBoxError);
                return;
            }

            // This folder stays in use when AskWhenSaving is off or the dialog is cancelled;
            // cancelling does not abort.
            var destFolder = cfg.GetCurrentFolder();

            // Determines if the User is allowed to determine the target folder
            if (cfg.AskWhenSaving)
            {
                // The Dialog
                var chooser = new ixvidor_CRM_Extension.Dialogs.ChooseDirectoryDialog(cfg);

                // Show the Dialog
                if (chooser.ShowDialog() == DialogResult.OK)
                {

                    // The User choosed a valid directory
                    destFolder = chooser.GetSelectedPath();
                }
            }

            // Flag the Mail
            mail.FlagIcon = OlFlagIcon.olYellowFlagIcon;

            // save it - needed to finish attachment transmission
            mail.Save();

            // Create a copy of the Mail for Attachments-Delete operations and configure it
            MailItem newMail;
            if (!attachments)
            {
                // create a copy to keep the original
                newMail = mail.Copy();

                // Index 1 is the first element, because Outlook collections start at 1.
                while (newMail.Attachments.Count > 0)
                {
                    // Delete the first attachment until no attachment is left - The list may shrink
                    newMail.Attachments[1].Delete();
                }
            }
            else
            {
                // we´re archiving _with_ attachments - no copy needed
                newMail = mail;
            }

            // Returns without writing a file, but SendMail still sends the mail afterwards. The
            // stripped copy is deleted, as it is not archived.
            if (!File.Exists(Globals.ConfigFile))
            {
                MessageBox.Show("Das AddIn ist noch nicht komplett eingerichtet.", Properties.Resources.ErrorBoxError);
                if (!attachments) newMail.Delete();
                return;
            }

            // Archive the Mail!
            object format = OlSaveAsType.olMSG;

            // Determine who´s Mail was received - needed for cyclic receivals
            var mailaddress = newMail.SenderEmailAddress;

            // Same naming rule as ArchiveMail: an own sender address is replaced by the first To
            // entry.
            if (cfg.OwnAddresses.Contains(newMail.SenderEmailAddress))
            {
                // Use the recipient as a filename indicator
                mailaddress = newMail.To.Split(';')[0];
            }

            // Determine the filename
            var path = String.Format(@"{3}\{0}[{1}({2})R].msg",
                ToFileNamePart(newMail.Subject.Replace(" ", "").Replace("-", "_").Replace(":", "")),
                ToFileNamePart(mailaddress),
                newMail.ReceivedTime.ToString("yyyy.MM.dd.TH_mm_ss"),
                destFolder);

            // Save-As-Operation!
            newMail.SaveAs(path, format);

            // With attachments, newMail is the mail being sent, so it must not be deleted.
            if (!attachments)
            {
                // Delete no longer needed copy
                newMail.Delete();
            }
        }
    }
}
