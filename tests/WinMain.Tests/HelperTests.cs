/*
 * Checks the static Helper routines against the program's shared session, which each test's
 * constructor starts through Session.Start. Each fact feeds fixed inputs to one group of routines
 * and compares the answers with known results: amounts in words, container numbers, hashing, input
 * checks and database values, bzip2 round trips, server time, resource text and DataSet change
 * tracking. ServerTimeFromThePulse changes frmMain's pulse fields and restores them in a finally
 * block, so later tests see the session unchanged.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using DormeVan.WinMain;
using Xunit;

public class HelperTests
{
    public HelperTests()
    {
        Session.Start();
    }

    [Fact]
    public void AmountsInWords()
    {
        Assert.Equal("壹元伍角整", Helper.ToUpper(1.5m));
        // Each four-digit group takes its unit (亿, 万) and each digit its place (仟, 佰, 拾); the .12
        // becomes 壹角贰分, and when there are fen no 整 is appended.
        Assert.Equal("壹亿贰仟叁佰肆拾伍万陆仟柒佰捌拾玖元壹角贰分", Helper.ToUpper(123456789.12m));
        Assert.Equal("零元整", Helper.ToUpper(0m));
        Assert.Equal("伍角整", Helper.ToUpper(0.5m));
        Assert.Equal("伍分", Helper.ToUpper(0.05m));
        Assert.Equal("壹亿零壹元整", Helper.ToUpper(100000001m));
        Assert.Equal("壹拾亿零壹元零壹分", Helper.ToUpper(1000000001.01m));
        Assert.Equal("壹万零壹元整", Helper.ToUpper(10001m));
        // One trillion is out of range and yields an empty string, not an exception.
        Assert.Equal("", Helper.ToUpper(1000000000000m));

        // The words begin with a space and put AND after HUNDRED; seven digits (1234567) also give
        // an empty string.
        Assert.Equal(" ONE HUNDRED AND TWENTY THREE", Helper.NumberToWords("123"));
        Assert.Equal(" SIX THOUSAND", Helper.NumberToWords("6000"));
        Assert.Equal(" FORTY SEVEN THOUSAND EIGHT HUNDRED", Helper.NumberToWords("47800"));
        Assert.Equal("", Helper.NumberToWords("1234567"));
    }

    [Fact]
    public void ContainerCheckDigit()
    {
        // Under ISO 6346, C, S, Q and U count 13, 30, 28 and 32, and the ten characters are
        // weighted 1, 2, 4 … 512; the sum 6185 leaves 3 after division by 11, which matches the
        // last digit, so the same number ending in 4 fails.
        Assert.True(Helper.AdjContainer("CSQU3054383"));
        Assert.False(Helper.AdjContainer("CSQU3054384"));
        Assert.False(Helper.AdjContainer("CSQX3054383"));
        Assert.False(Helper.AdjContainer("CSQU305438"));
        // A digit in the owner code, or a letter in the serial number, is invalid.
        Assert.False(Helper.AdjContainer("CS1U3054383"));
        Assert.False(Helper.AdjContainer("CSQU30A4381"));
    }

    [Fact]
    public void HashAndSalt()
    {
        // The digest of a fixed input is pinned, so a change of algorithm or text encoding breaks
        // this line.
        Assert.Equal("qZk+NkcGgWq6PiVxeFDCbJzQ2J0=", Helper.HashString("abc"));
        string salt = Helper.NewSalt();
        Assert.Equal(20, Convert.FromBase64String(salt).Length);
        // Salts do not repeat: 2000 of them drawn from only 65536 would all but surely collide.
        Assert.Equal(2000, Enumerable.Range(0, 2000).Select(i => Helper.NewSalt()).Distinct().Count());
    }

    [Fact]
    public void InputChecksAndDBValues()
    {
        Assert.True(Helper.IsDate("2026-12-14"));
        Assert.False(Helper.IsDate("not a date"));
        Assert.True(Helper.IsDecimal("12.50"));
        Assert.False(Helper.IsDecimal("12,5x"));
        // The apostrophe and the percent sign are forbidden; spaces and Chinese text pass.
        Assert.True(Helper.IsHasForbidChar("O'Brien"));
        Assert.True(Helper.IsHasForbidChar("100%"));
        Assert.False(Helper.IsHasForbidChar("上海 浦东"));

        // DBNull maps to DBNull for dates, and to an empty string, zero or false for the others;
        // other values are converted, so "2.5" and 7L come back as decimal and int.
        Assert.Equal(DBNull.Value, Helper.GetDBDateTime(DBNull.Value));
        Assert.Equal("", Helper.GetDBString(DBNull.Value));
        Assert.Equal(0m, Helper.GetDBDecimal(DBNull.Value));
        Assert.Equal(2.5m, Helper.GetDBDecimal("2.5"));
        Assert.False(Helper.GetDBBool(DBNull.Value));
        Assert.Equal(7, Helper.GetDBInt(7L));
        // Precedence holds: 2*3 is taken first, giving 7, not 9.
        Assert.Equal(7m, Convert.ToDecimal(Helper.CalExpression("1+2*3")));
        // Each byte becomes two upper-case hex digits after 0x: 0, 255 and 26 give 00, FF and 1A.
        Assert.Equal("0x00FF1A", Helper.ByteArrayToHexString(new byte[] { 0, 255, 26 }));
    }

    [Fact]
    public void Bzip2Bytes()
    {
        byte[] data = new byte[10000];
        new Random(1).NextBytes(data);
        byte[] zipped = Helper.ZipMemoeyStreamToByte(new MemoryStream(data));
        byte[] back = Helper.UnZipByteToByte(zipped);
        Assert.Equal(data, back);

        string file = Path.GetTempFileName();
        File.WriteAllBytes(file, data);
        Helper.ZipFile(file, file + ".bz2");
        Helper.UnZipFile(file + ".bz2", file + ".out");
        Assert.Equal(data, File.ReadAllBytes(file + ".out"));
        Assert.Equal(data, Helper.UnZipByteToByte(Helper.ZipFileToByte(file)));
        // The pattern name* matches the temp file and its .bz2 and .out files, so one call removes
        // all three.
        Helper.DelFiles(Path.GetDirectoryName(file), Path.GetFileName(file) + "*");
        Assert.False(File.Exists(file + ".out"));
    }

    [Fact]
    public void ServerTimeFromThePulse()
    {
        DateTime pulseTime = frmMain.pulseTime, pulseLocalTime = frmMain.pulseLocalTime;
        try
        {
            // The pulse was taken just now and is two hours behind, so the answer must be within
            // five seconds of now minus two hours.
            frmMain.pulseLocalTime = DateTime.Now;
            frmMain.pulseTime = frmMain.pulseLocalTime.AddHours(-2);
            Assert.InRange((DateTime.Now.AddHours(-2) - Helper.GetSysTime()).TotalSeconds, -5, 5);

            // After 100 minutes the time is asked of the server again.
            frmMain.pulseLocalTime = DateTime.Now.AddMinutes(-101);
            // This pulse is 101 minutes old, so its two-hour offset no longer applies and the
            // answer matches the current time.
            frmMain.pulseTime = frmMain.pulseLocalTime.AddHours(-2);
            Assert.InRange((DateTime.Now - Helper.GetSysTime()).TotalSeconds, -5, 5);
        }
        finally
        {
            frmMain.pulseTime = pulseTime;
            frmMain.pulseLocalTime = pulseLocalTime;
        }
    }

    [Fact]
    public void LocalizedMessageText()
    {
        Assert.Equal("提示", Helper.GetResString("MsgInformation.Title"));
        Assert.Equal("确认", Helper.GetResString("MsgConfirm.Title"));
        // An unknown key comes back as itself.
        Assert.Equal("NoSuchKey", Helper.GetResString("NoSuchKey"));
    }

    [Fact]
    public void DataSetMergeChangesAndHistory()
    {
        DataSet ds = new DataSet();
        DataTable dt = ds.Tables.Add("Job");
        dt.Columns.Add("JobID");
        dt.Columns.Add("Vessel");
        dt.Columns.Add("VesselAndVoyNo");
        dt.PrimaryKey = new DataColumn[] { dt.Columns["JobID"] };
        dt.Rows.Add("J1", "COSCO", "V1");
        dt.Rows.Add("J2", "MSC", "V2");
        ds.AcceptChanges();

        // After AcceptChanges nothing is pending; an edited row then counts once, however many of
        // its columns changed.
        Assert.Equal(0, Helper.GetDataSetChanged(ds).Tables["Job"].Rows.Count);
        dt.Rows[0]["Vessel"] = "EVERGREEN";
        dt.Rows[0]["VesselAndVoyNo"] = "V9";
        Assert.Equal(1, Helper.GetDataSetChanged(ds).Tables["Job"].Rows.Count);

        DataSet history = Helper.GetDataHistory(ds, "J1", "", null);
        // Both Vessel and VesselAndVoyNo changed, but only Vessel is recorded; the empty second
        // key is stored as DBNull.
        DataRow h = Assert.Single(history.Tables["DataHistory"].Rows.Cast<DataRow>());
        Assert.Equal("Vessel", h["ItemName"]);
        Assert.Equal("COSCO", h["OldValue"]);
        Assert.Equal("EVERGREEN", h["NewValue"]);
        Assert.Equal("J1", h["Key1"]);
        Assert.Equal(DBNull.Value, h["Key2"]);
        Assert.Equal(frmMain.operatorID, h["UpdaterID"]);

        // The server's answer replaces the changed row; unchanged rows are kept.
        DataSet saved = ds.Clone();
        saved.Tables["Job"].Rows.Add("J1", "EVERGREEN", "V9");
        DataSet merged = Helper.MergeDataSet(ds, saved);
        Assert.Equal(2, merged.Tables["Job"].Rows.Count);
        Assert.Equal("EVERGREEN", merged.Tables["Job"].Rows.Find("J1")["Vessel"]);
        Assert.Equal("MSC", merged.Tables["Job"].Rows.Find("J2")["Vessel"]);
        // The merged result has no pending changes, and a null answer returns the same instance.
        Assert.Null(merged.GetChanges());
        Assert.Same(ds, Helper.MergeDataSet(ds, null));
    }
}
