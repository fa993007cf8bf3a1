// Stands in for Microsoft Office Outlook's interop library (Microsoft.Office.Interop.Outlook): a mail item
// that Helper.SendEmail fills; Display writes it (recipients, subject, body, attachment names) as a text
// file into the outbox folder <LocalApplicationData>/Outlook/Outbox (under Mono: ~/.local/share/Outlook/Outbox).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Outlook
{
    /// <summary>
    /// Display ignores the modal argument and opens no window, unlike Outlook, which shows the
    /// message for editing.
    /// </summary>
    public enum OlItemType
    {
        olMailItem
    }

    public enum OlAttachmentType
    {
        olByValue
    }

    public enum OlImportance
    {
        olImportanceNormal
    }

    public class ApplicationClass
    {
        public object CreateItem(OlItemType itemType)
        {
            return new MailItem();
        }
    }

    public class MailItem
    {
        private readonly Recipients recipients = new Recipients();
        private readonly Attachments attachments = new Attachments();

        public Recipients Recipients
        {
            get { return recipients; }
        }

        public Attachments Attachments
        {
            get { return attachments; }
        }

        public string Subject { get; set; }

        public string Body { get; set; }

        public OlImportance Importance { get; set; }

        public void Display(object modal)
        {
            string outbox = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Outlook", "Outbox");
            Directory.CreateDirectory(outbox);
            StringBuilder sb = new StringBuilder();
            sb.Append("To: ").Append(string.Join("; ", recipients.Names)).Append("\r\n");
            sb.Append("Subject: ").Append(Subject).Append("\r\n");
            foreach (string name in attachments.Names)
            {
                sb.Append("Attachment: ").Append(name).Append("\r\n");
            }
            sb.Append("\r\n").Append(Body);
            string file = DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + "-" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".txt";
            File.WriteAllText(Path.Combine(outbox, file), sb.ToString());
        }
    }

    public class Recipients
    {
        internal readonly List<string> Names = new List<string>();

        public void Add(string name)
        {
            Names.Add(name);
        }
    }

    public class Attachments
    {
        internal readonly List<string> Names = new List<string>();

        /// <summary>
        /// Only the display name is kept: the source file is never read, and type and position are
        /// ignored, unlike Outlook, which attaches the file's content.
        /// </summary>
        public void Add(string source, OlAttachmentType type, int position, string displayName)
        {
            Names.Add(displayName);
        }
    }
}
