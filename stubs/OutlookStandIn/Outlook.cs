// Stand-in for the Outlook object model (Microsoft.Office.Interop.Outlook): only the members the
// add-in and the stand-in host call. Mails live in memory; .msg files are written with MsgKit and
// the inbox is read from .eml files with MimeKit.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlFlagIcon { olNoFlagIcon = 0, olYellowFlagIcon = 4 }

    public enum OlSaveAsType { olMSG = 3 }

    public class Application
    {
        private readonly Explorer explorer = new Explorer();
        private Inspector activeInspector;

        public Application(string account)
        {
            Account = account;
            Session = new NameSpace(this);
            Inbox = new MAPIFolder("Posteingang");
            SentItems = new MAPIFolder("Gesendete Elemente");
        }

        /// <summary>The address of the account that Send() sends with.</summary>
        public string Account { get; private set; }
        public NameSpace Session { get; private set; }
        public MAPIFolder Inbox { get; private set; }
        public MAPIFolder SentItems { get; private set; }

        public Explorer ActiveExplorer()
        {
            return explorer;
        }

        public Inspector ActiveInspector()
        {
            return activeInspector;
        }

        internal void SetActiveInspector(Inspector inspector, bool active)
        {
            if (active) activeInspector = inspector;
            else if (activeInspector == inspector) activeInspector = null;
        }
    }

    public class NameSpace
    {
        private readonly Application application;

        internal NameSpace(Application application)
        {
            this.application = application;
        }

        /// <summary>Lets the user choose one of the folders; null when cancelled.</summary>
        public MAPIFolder PickFolder()
        {
            return OutlookStandIn.PickFolderDialog.Pick(application.Inbox, application.SentItems);
        }
    }

    public class MAPIFolder
    {
        public MAPIFolder(string name)
        {
            Name = name;
            Items = new Items();
        }

        public string Name { get; private set; }
        public Items Items { get; private set; }

        public void Add(MailItem item)
        {
            item.Folder = this;
            Items.List.Add(item);
        }

        public override string ToString()
        {
            return Name;
        }
    }

    public class Items : IEnumerable
    {
        internal readonly List<object> List = new List<object>();

        public int Count { get { return List.Count; } }

        public IEnumerator GetEnumerator()
        {
            // A copy, so items may be moved while they are enumerated.
            return List.ToList().GetEnumerator();
        }
    }

    public class Selection : IEnumerable
    {
        private readonly List<object> items;

        internal Selection(IEnumerable<object> items)
        {
            this.items = items.ToList();
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class Explorer
    {
        private List<object> selected = new List<object>();

        public Explorer()
        {
            CommandBars = new Microsoft.Office.Core.CommandBars();
        }

        public Microsoft.Office.Core.CommandBars CommandBars { get; private set; }

        public Selection Selection { get { return new Selection(selected); } }

        /// <summary>Called by the explorer window when the user selects mails in its list.</summary>
        public void Select(IEnumerable<object> items)
        {
            selected = items.ToList();
        }
    }

    public class Inspector
    {
        private readonly Application application;

        /// <summary>Opens an inspector on the item; it is the active one until it is closed.</summary>
        public Inspector(Application application, MailItem item)
        {
            this.application = application;
            CurrentItem = item;
            application.SetActiveInspector(this, true);
            item.Sent += (sender, e) => Close();
        }

        public object CurrentItem { get; private set; }

        public event EventHandler Closed;

        public void Activate()
        {
            application.SetActiveInspector(this, true);
        }

        public void Close()
        {
            application.SetActiveInspector(this, false);
            if (Closed != null) Closed(this, EventArgs.Empty);
        }
    }

    public class Attachment
    {
        internal Attachments Parent;

        public Attachment(string fileName, byte[] data)
        {
            FileName = fileName;
            Data = data;
        }

        public string FileName { get; private set; }
        public byte[] Data { get; private set; }

        public void Delete()
        {
            Parent.List.Remove(this);
        }
    }

    public class Attachments : IEnumerable
    {
        internal readonly List<Attachment> List = new List<Attachment>();

        public int Count { get { return List.Count; } }

        /// <summary>1-based, as every Outlook collection.</summary>
        public Attachment this[int index] { get { return List[index - 1]; } }

        public Attachment Add(string path)
        {
            return Add(new Attachment(Path.GetFileName(path), File.ReadAllBytes(path)));
        }

        internal Attachment Add(Attachment attachment)
        {
            attachment.Parent = this;
            List.Add(attachment);
            return attachment;
        }

        public IEnumerator GetEnumerator()
        {
            return List.ToList().GetEnumerator();
        }
    }

    public class MailItem
    {
        private readonly Application application;

        /// <summary>A new, unsent mail. Outlook reads the received time of such a mail as 01.01.4501.</summary>
        public MailItem(Application application)
        {
            this.application = application;
            To = Subject = Body = SenderEmailAddress = "";
            ReceivedTime = new DateTime(4501, 1, 1);
            Attachments = new Attachments();
        }

        internal MAPIFolder Folder;

        public string To { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public string SenderEmailAddress { get; set; }
        public DateTime ReceivedTime { get; set; }
        public OlFlagIcon FlagIcon { get; set; }
        public Attachments Attachments { get; private set; }

        internal event EventHandler Sent;

        /// <summary>Reads a mail from an .eml file: sender, To, subject, text body, date and attachments.</summary>
        public static MailItem Load(Application application, string path)
        {
            var message = MimeKit.MimeMessage.Load(path);
            var item = new MailItem(application);
            item.SenderEmailAddress = message.From.Mailboxes.Select(m => m.Address).FirstOrDefault() ?? "";
            item.To = string.Join("; ", message.To.Mailboxes.Select(m => m.Address));
            item.Subject = message.Subject ?? "";
            item.Body = message.TextBody ?? "";
            item.ReceivedTime = message.Date.LocalDateTime;
            foreach (var part in message.Attachments.OfType<MimeKit.MimePart>())
            {
                using (var data = new MemoryStream())
                {
                    part.Content.DecodeTo(data);
                    item.Attachments.Add(new Attachment(part.FileName, data.ToArray()));
                }
            }
            return item;
        }

        /// <summary>Changes are kept in memory at once; there is nothing left to write.</summary>
        public void Save()
        {
        }

        /// <summary>A copy with its own attachments, put into the same folder.</summary>
        public MailItem Copy()
        {
            var copy = (MailItem)MemberwiseClone();
            copy.Attachments = new Attachments();
            foreach (Attachment attachment in Attachments)
                copy.Attachments.Add(new Attachment(attachment.FileName, attachment.Data));
            copy.Sent = null;
            if (Folder != null) Folder.Add(copy);
            return copy;
        }

        public void Delete()
        {
            if (Folder != null) Folder.Items.List.Remove(this);
            Folder = null;
        }

        /// <summary>Writes the mail as an Outlook .msg file (the only type the add-in asks for).</summary>
        public void SaveAs(string Path, object Type)
        {
            using (var email = new MsgKit.Email(new MsgKit.Sender(SenderEmailAddress, SenderEmailAddress), Subject))
            {
                foreach (var address in To.Split(';').Select(a => a.Trim()).Where(a => a.Length > 0))
                    email.Recipients.AddTo(address);
                email.BodyText = Body;
                foreach (Attachment attachment in Attachments)
                    email.Attachments.Add(new MemoryStream(attachment.Data), attachment.FileName);
                email.Save(Path);
            }
        }

        /// <summary>Sends from the account's address and moves the mail into "Gesendete Elemente".</summary>
        public void Send()
        {
            Delete();
            SenderEmailAddress = application.Account;
            ReceivedTime = DateTime.Now;
            application.SentItems.Add(this);
            if (Sent != null) Sent(this, EventArgs.Empty);
        }
    }
}
