// Stands in for Outlook's program (OUTLOOK.EXE), the mail client that HKEY_CLASSES_ROOT\mailto\shell\open\command
// names. It takes the command line that Helper.SendEmail gives it,
//   -c IPM.Note /m <to>&subject=<subject>&Body=<body> [<attachment>]
// (the body %-escaped, so the attachment follows the first space after it), and writes the message to the
// outbox through the Outlook stand-in's MailItem.Display.
using System;
using System.IO;
using System.Linq;
using Microsoft.Office.Interop.Outlook;

namespace OutlookClient
{
    internal static class Program
    {
        public static void Main(string[] args)
        {
            string m = string.Join(" ", args.Skip(Array.IndexOf(args, "/m") + 1));
            int subject = m.IndexOf("&subject=", StringComparison.OrdinalIgnoreCase);
            int body = m.IndexOf("&body=", StringComparison.OrdinalIgnoreCase);
            int end = m.IndexOf(' ', body);
            if (end < 0) end = m.Length;

            MailItem mailItem = (MailItem)new ApplicationClass().CreateItem(OlItemType.olMailItem);
            string to = Uri.UnescapeDataString(m.Substring(0, subject));
            if (to != "") mailItem.Recipients.Add(to);
            mailItem.Subject = Uri.UnescapeDataString(m.Substring(subject + 9, body - subject - 9));
            mailItem.Body = Uri.UnescapeDataString(m.Substring(body + 6, end - body - 6));
            if (end < m.Length)
            {
                string attachment = m.Substring(end + 1);
                mailItem.Attachments.Add(attachment, OlAttachmentType.olByValue, 1, Path.GetFileName(attachment));
            }
            mailItem.Importance = OlImportance.olImportanceNormal;
            mailItem.Display(null);
        }
    }
}
