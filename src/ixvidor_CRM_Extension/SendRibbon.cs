/*
 * Adds an Outlook ribbon whose two buttons both call SendMail, differing only in whether the
 * archived file keeps attachments. SendMail reads the mail open in the active inspector, requires
 * a To entry, and asks yes/no before sending without a subject or without a body. If not
 * cancelled, it passes the mail to AddinHelper.ArchiveSingleMail and then sends it.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools.Ribbon;

namespace ixvidor_CRM_Extension
{
    public partial class SendRibbon : RibbonBase
    {
        private System.ComponentModel.IContainer components;
        internal RibbonGroup galtafenSendRibbonSendGroup;
        internal RibbonButtonGroup buttonGroup1;
        internal RibbonButton galtafenSendAndArchiveButton;
        internal RibbonButton galtafenSendAndArchiveAttachmentsButton;

        public SendRibbon()
            : base(Globals.Factory.GetRibbonFactory())
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void SendRibbon_Load(object sender, RibbonUIEventArgs e)
        {
        }

        private void galtafenSendAndArchiveButton_Click(object sender, RibbonControlEventArgs e)
        {
            SendMail(false);
        }

        private void SendMail(bool attachments)
        {
            if (Globals.ThisAddIn.Application.ActiveInspector().CurrentItem is MailItem)
            {
                var item = Globals.ThisAddIn.Application.ActiveInspector().CurrentItem as MailItem;

                if (item != null)
                {
                    // With no To recipient the method returns silently: no prompt, no archive, no
                    // send.
                    if (!String.IsNullOrEmpty(item.To))
                    {
                        var proceed = true;

                        if (String.IsNullOrEmpty(item.Subject))
                            proceed = MessageBox.Show("Sie haben keinen Betreff angegeben. Soll ohne Betreff gesendet werden?",
                                "PC CADDIE", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;

                        // The body prompt is skipped once the subject prompt was answered No, so a
                        // single No cancels the send.
                        if (proceed && String.IsNullOrEmpty(item.Body))
                            proceed = MessageBox.Show("Sie haben keinen Inhalt eingegeben. Soll ohne Inhalt gesendet werden?",
                                "PC CADDIE", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;

                        if (proceed)
                        {
                            // Archiving runs before sending; true archives the mail with its
                            // attachments, false archives a copy stripped of them.
                            AddinHelper.ArchiveSingleMail(attachments, item);
                            item.Send();
                        }
                    }
                }
            }
        }

        private void galtafenSendAndArchiveAttachmentsButton_Click(object sender, RibbonControlEventArgs e)
        {
            SendMail(true);
        }

    }
}
