// Stand-in for Outlook's windows: the explorer (folders, mail list, command bar and ribbon
// buttons), the compose window with its ribbon, and the folder picker of NameSpace.PickFolder().
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools.Ribbon;

namespace OutlookStandIn
{
    /// <summary>The groups and buttons of the add-in's ribbons of one type, e.g. "Microsoft.Outlook.Explorer".</summary>
    class RibbonBar : FlowLayoutPanel
    {
        public RibbonBar(IEnumerable<RibbonBase> ribbons, string ribbonType, Action afterClick)
        {
            Dock = DockStyle.Top;
            AutoSize = true;
            foreach (var group in ribbons.Where(r => r.RibbonType == ribbonType).SelectMany(r => r.Tabs).SelectMany(t => t.Groups))
            {
                var buttons = new FlowLayoutPanel { AutoSize = true, Location = new Point(6, 18) };
                foreach (var button in group.Buttons())
                    buttons.Controls.Add(MakeButton(button.Label, button.PerformClick, afterClick));
                var box = new GroupBox { Text = group.Label, Size = buttons.PreferredSize + new Size(24, 24) };
                box.Controls.Add(buttons);
                Controls.Add(box);
            }
        }

        public static Button MakeButton(string text, Action click, Action afterClick)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += (sender, e) => { click(); afterClick(); };
            return button;
        }
    }

    class ExplorerForm : Form
    {
        private readonly AddInHost host;
        private readonly ListBox folderList = new ListBox { Dock = DockStyle.Left, Width = 160 };
        private readonly ListView mailList = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = true, HideSelection = false };

        public ExplorerForm(AddInHost host)
        {
            this.host = host;
            Text = "Outlook (Stand-in) - " + host.Application.Account;
            Size = new Size(1000, 600);

            foreach (var column in new[] { "Von", "An", "Betreff", "Erhalten", "Kennzeichnung", "Anhänge" })
                mailList.Columns.Add(column, column == "Betreff" ? 220 : 130);
            mailList.SelectedIndexChanged += (sender, e) => SelectionChanged();
            // Only the inbox and the sent items are offered, unlike Outlook's explorer, which
            // shows the store's whole folder tree.
            folderList.Items.Add(host.Application.Inbox);
            folderList.Items.Add(host.Application.SentItems);
            folderList.SelectedIndexChanged += (sender, e) => RefreshMails();
            Controls.Add(mailList);
            Controls.Add(folderList);

            var commands = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            commands.Controls.Add(RibbonBar.MakeButton("Neue E-Mail", NewMail, () => { }));
            foreach (var bar in host.Application.ActiveExplorer().CommandBars.Where(b => b.Visible))
                foreach (var button in bar.Controls.OfType<CommandBarButton>())
                    commands.Controls.Add(RibbonBar.MakeButton(button.Caption, button.Execute, RefreshMails));
            Controls.Add(commands);
            Controls.Add(new RibbonBar(host.Ribbons, "Microsoft.Outlook.Explorer", RefreshMails));
            folderList.SelectedIndex = 0;
        }

        private void NewMail()
        {
            var compose = new ComposeForm(host, new MailItem(host.Application));
            compose.FormClosed += (sender, e) => RefreshMails();
            compose.Show();
        }

        /// <summary>Shows the chosen folder's mails again, keeping the selection.</summary>
        private void RefreshMails()
        {
            var folder = folderList.SelectedItem as MAPIFolder;
            var selected = mailList.SelectedItems.Cast<ListViewItem>().Select(i => i.Tag).ToList();
            mailList.BeginUpdate();
            mailList.Items.Clear();
            foreach (MailItem mail in folder.Items)
            {
                var row = new ListViewItem(new[] { mail.SenderEmailAddress, mail.To, mail.Subject, mail.ReceivedTime.ToString("g"),
                    mail.FlagIcon == OlFlagIcon.olNoFlagIcon ? "" : "markiert", mail.Attachments.Count.ToString() }) { Tag = mail };
                mailList.Items.Add(row);
                row.Selected = selected.Contains(mail);
            }
            mailList.EndUpdate();
            SelectionChanged();
        }

        /// <summary>The explorer's Selection is what the list has selected.</summary>
        private void SelectionChanged()
        {
            host.Application.ActiveExplorer().Select(mailList.SelectedItems.Cast<ListViewItem>().Select(i => i.Tag));
        }
    }

    class ComposeForm : Form
    {
        public ComposeForm(AddInHost host, MailItem mail)
        {
            Text = "Neue E-Mail";
            Size = new Size(700, 500);

            var fields = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 2, AutoSize = true };
            fields.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            fields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            var to = new TextBox { Dock = DockStyle.Fill };
            var subject = new TextBox { Dock = DockStyle.Fill };
            var attachments = new Label { Dock = DockStyle.Fill, AutoSize = true };
            var attach = new Button { Text = "Anhang hinzufügen", AutoSize = true };
            // The compose window has only To, Subject and attachments above the body, unlike
            // Outlook's, which also has a Cc field.
            fields.Controls.AddRange(new Control[] { new Label { Text = "An", AutoSize = true }, to,
                new Label { Text = "Betreff", AutoSize = true }, subject, attach, attachments });
            var body = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Vertical };

            to.TextChanged += (sender, e) => mail.To = to.Text;
            subject.TextChanged += (sender, e) => mail.Subject = subject.Text;
            body.TextChanged += (sender, e) => mail.Body = body.Text;
            attach.Click += (sender, e) =>
            {
                using (var dialog = new OpenFileDialog())
                {
                    if (dialog.ShowDialog(this) != DialogResult.OK) return;
                    mail.Attachments.Add(dialog.FileName);
                    attachments.Text = string.Join(", ", mail.Attachments.Cast<Attachment>().Select(a => a.FileName));
                }
            };

            Controls.Add(body);
            Controls.Add(fields);
            Controls.Add(new RibbonBar(host.Ribbons, "Microsoft.Outlook.Mail.Compose", () => { }));

            // The window and its inspector close together; Send() closes the inspector.
            var inspector = new Inspector(host.Application, mail);
            EventHandler inspectorClosed = (sender, e) => Close();
            inspector.Closed += inspectorClosed;
            Activated += (sender, e) => inspector.Activate();
            FormClosed += (sender, e) =>
            {
                inspector.Closed -= inspectorClosed;
                inspector.Close();
            };
        }
    }

    static class PickFolderDialog
    {
        public static MAPIFolder Pick(params MAPIFolder[] folders)
        {
            using (var form = new Form { Text = "Ordner auswählen", Size = new Size(300, 220), FormBorderStyle = FormBorderStyle.FixedDialog })
            {
                var list = new ListBox { Dock = DockStyle.Fill };
                // Only the folders passed in are listed, flat and with the first one preselected,
                // unlike Outlook's NameSpace.PickFolder, which shows the whole folder tree.
                list.Items.AddRange(folders);
                list.SelectedIndex = 0;
                var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
                var cancel = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel };
                buttons.Controls.AddRange(new Control[] { cancel, ok });
                form.Controls.Add(list);
                form.Controls.Add(buttons);
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                return form.ShowDialog() == DialogResult.OK ? list.SelectedItem as MAPIFolder : null;
            }
        }
    }
}
