/*
 * Checks Helper routines that reach the operating system or another program: script conversion,
 * the network card address, the clock record, mail sending and the EDI save dialog. Each test
 * builds its inputs, calls one Helper routine and reads back the file, registry or dialog result.
 * It restores the registry and deletes the temporary files in finally blocks. The EDI test answers
 * the modal save dialog and the message box that follows through Session.AnswerNextDialog, so the
 * call runs without a user.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DormeVan.WinMain;
using Microsoft.Win32;
using Xunit;

/// <summary>Helper's jobs that reach a Windows service (conversion tables, WMI, kernel32, the mail client, the save dialog).</summary>
public class WindowsServicesTests
{
    public WindowsServicesTests()
    {
        Session.Start();
    }

    [Fact]
    public void ChineseSimplifiedAndTraditional()
    {
        // 上海 is the same in both scripts and is kept.
        Assert.Equal("上海報關單號", Helper.ToChineseTraditional("上海报关单号"));
        Assert.Equal("上海报关单号", Helper.ToChineseSimplified("上海報關單號"));
    }

    [Fact]
    public void NetworkCardAddressAndMachineID()
    {
        // The first card that is up and not the loopback, in index order, as WMI lists them.
        string card = Directory.GetDirectories("/sys/class/net")
            .Where(d => (Convert.ToInt32(File.ReadAllText(Path.Combine(d, "flags")).Trim(), 16) & 0x9) == 0x1)
            .OrderBy(d => int.Parse(File.ReadAllText(Path.Combine(d, "ifindex"))))
            .First();
        // The mask 0x9 keeps IFF_UP (0x1) and IFF_LOOPBACK (0x8), so 0x1 means up and not
        // loopback; the address is upper-cased to match GetNICId's colon-separated form.
        string address = File.ReadAllText(Path.Combine(card, "address")).Trim().ToUpperInvariant();

        Assert.Equal(address, Helper.GetNICId());
        // The machine ID is the same address with the colons removed.
        Assert.Equal(address.Replace(":", ""), Helper.GetMachineID());
    }

    [Fact]
    public void SetLocalTimeRecordsTheTimeAndLeavesTheClock()
    {
        string record = Path.Combine(Path.GetTempPath(), "SetLocalTime.txt");
        DateTime before = DateTime.Now;
        try
        {
            Helper.SetLocalTime(new DateTime(2001, 2, 3, 4, 5, 6));
            // The requested time is written to the record as yyyy-MM-dd HH:mm:ss.
            Assert.Equal("2001-02-03 04:05:06", File.ReadAllText(record).Trim());
            // The system clock itself must stay within a minute of the start.
            Assert.InRange(DateTime.Now, before, before.AddMinutes(1));
            // The sync sets the server's time.
            Helper.SyncLocalTime();
            DateTime server = WebServicesLayer.GetSysTime();
            // The record is written before the server is read, so its time falls in the minute up
            // to that reading.
            Assert.InRange(DateTime.Parse(File.ReadAllText(record).Trim()), server.AddMinutes(-1), server);
        }
        finally
        {
            File.Delete(record);
        }
    }

    [Fact]
    public void SendEmailWithAttachmentLeavesTheMessageInTheOutbox()
    {
        // The mail client under a folder whose name holds a space, as under "Program Files".
        string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        string client = Path.Combine(dir, "Program Files", "OUTLOOK.EXE");
        Directory.CreateDirectory(Path.GetDirectoryName(client));
        foreach (string file in new[] { "OUTLOOK.EXE", "Microsoft.Office.Interop.Outlook.dll" })
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), Path.Combine(Path.GetDirectoryName(client), file));
        }
        string outbox = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Outlook", "Outbox");
        string[] old = Directory.Exists(outbox) ? Directory.GetFiles(outbox) : new string[0];
        RegistryKey key = Registry.ClassesRoot.CreateSubKey(@"mailto\shell\open\command");
        object oldCommand = key.GetValue("");
        // The path is quoted because its folder name holds a space, and %1 receives the mailto
        // URL.
        key.SetValue("", "\"" + client + "\" -c IPM.Note /m \"%1\"");
        string[] sent = new string[0];
        try
        {
            // Through the client's command line (the body's line break escaped) ...
            Helper.SendEmail("ops@example.com", "BKG", "Booking confirmed.\r\nThanks", "/tmp/BKG_JOB2024001.txt");
            // The client writes the message later, so the outbox is polled for up to 200 × 100 ms,
            // or 20 seconds.
            for (int i = 0; i < 200 && sent.Length == 0; i++)
            {
                Thread.Sleep(100);
                sent = Directory.Exists(outbox) ? Directory.GetFiles(outbox).Except(old).ToArray() : sent;
            }
            Assert.Single(sent);
            // Only the attachment's file name is kept, and the body's line break survives the
            // command line.
            Assert.Equal("To: ops@example.com\r\nSubject: BKG\r\nAttachment: BKG_JOB2024001.txt\r\n\r\nBooking confirmed.\r\nThanks",
                File.ReadAllText(sent[0]));
            // ... and through Outlook's interop classes.
            Helper.SendEmail("ops@example.com", "BKG", "Hello", new[] { @"C:\EDI\BKG_JOB2024002.txt" });
            sent = Directory.GetFiles(outbox).Except(old).ToArray();
            Assert.Equal(2, sent.Length);
            Assert.Contains(sent, f => File.ReadAllText(f).Contains("Attachment: BKG_JOB2024002.txt\r\n"));
        }
        finally
        {
            // If the mailto key did not exist before, the whole tree is removed; otherwise the old
            // command is put back.
            if (oldCommand == null)
            {
                Registry.ClassesRoot.DeleteSubKeyTree("mailto");
            }
            else
            {
                key.SetValue("", oldCommand);
            }
            key.Close();
            foreach (string file in Directory.Exists(outbox) ? Directory.GetFiles(outbox).Except(old) : sent)
            {
                File.Delete(file);
            }
            Directory.Delete(dir, true);
        }
    }

    [Fact]
    public void EDIExportWritesTheTemplateTextToTheChosenFile()
    {
        DataSet ds = new DataSet();
        ds.Tables.Add("Booking").Columns.Add("JobID");
        ds.Tables[0].Rows.Add("JOB2024001");
        Hashtable ht = new Hashtable();
        ht["JobID"] = "JOB2024001";
        string target = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
        string defaultName = null, box = null;
        Session.AnswerNextDialog(dialog =>
        {
            // The save dialog's editable combo box is its file name box; the DropDownList one is
            // skipped.
            ComboBox name = dialog.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle != ComboBoxStyle.DropDownList);
            defaultName = name.Text;
            name.Text = target;
            // Saving opens an information box, so its answer is armed before Save is clicked.
            Session.AnswerNextDialog(information =>
            {
                box = information.Text;
                information.Close();
            });
            ((Button)dialog.AcceptButton).PerformClick();
        });
        try
        {
            Helper.DoEDIExport("BookingEDI", " WHERE JobID='JOB2024001'", ds, ht);
            // Failures inside the dialog answers are raised here; otherwise they would only close
            // the dialog.
            Session.Rethrow();
            // The suggested name joins BKG_, the job ID and .txt.
            Assert.Equal("BKG_JOB2024001.txt", defaultName);
            Assert.Equal("00:IFTMBF:BOOKING:JOB2024001:COSU6123456780\n11:中远之星:024E:CNSHA:USLAX:20240320\n"
                + "51:40HQ:CSQU3054383:800:CTNS:12000:65\n51:20GP:TGHU1234567:300:CTNS:5000:28\n99:5\n", File.ReadAllText(target));
            // The box after saving carries the information title 提示.
            Assert.Equal("提示", box);
        }
        finally
        {
            File.Delete(target);
        }
    }
}
