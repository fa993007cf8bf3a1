/*
 * Checks Helper's lookups and calculations against the session's fixed data. The areas are code
 * tables, exchange rates and a job's gross profit, partner bank accounts and tax invoice headers,
 * control security and filter strings, text templates and EDI text, and creating a form from its
 * class name. xUnit builds a new instance for each test, so the constructor's Session.Start runs
 * before every test. Tests that change a static field of frmMain or the process's working
 * directory put the old value back in a finally block. This holds even when an assert fails, so
 * later tests see the usual value.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DormeVan.WinMain;
using Xunit;

public class DataJobTests
{
    public DataJobTests()
    {
        Session.Start();
    }

    [Fact]
    public void CodeTableLookups()
    {
        Assert.Equal("€", Helper.GetMoneyTypeSymbol("EUR"));
        // An unknown money type, partner or parameter gives an empty string rather than an
        // exception. An unknown or empty container type counts as 0.
        Assert.Equal("", Helper.GetMoneyTypeSymbol("XXX"));
        Assert.Equal("SH", Helper.GetAccountBranchID("QD"));
        Assert.Equal("上海华贸国际物流有限公司", Helper.GetCoagentNameCN("C002"));
        Assert.Equal("", Helper.GetCoagentNameCN((object)DBNull.Value));
        Assert.Equal("RMB", Helper.GetSysParmValue("LocalMoneyTypeID"));
        Assert.Equal("", Helper.GetSysParmValue("NoSuchParm"));
        Assert.Equal(2.25m, Helper.GetTCount("45HQ"));
        Assert.Equal(0m, Helper.GetTCount(""));
        Assert.Equal(0m, Helper.GetTCount("99XX"));

        Assert.Equal("SH", Helper.GetOperatorBranchID("zhangsan"));
        Assert.Equal("宁波", Helper.GetBranchShort("NB"));
        // QD has an account branch (SH, above) but no branch name of its own, so GetBranchName
        // gives an empty string.
        Assert.Equal("", Helper.GetBranchName("QD"));
        Assert.Equal("洛杉矶", Helper.GetPortName("USLAX"));
        Assert.Equal("", Helper.GetPortName((object)null));
        // selectedLanguage is a static field of frmMain seen by every test, so it is saved and
        // restored in finally. The role name follows it: simplified Chinese as the session leaves
        // it, traditional for zh-HK, and the English name for en-US.
        string language = frmMain.selectedLanguage;
        try
        {
            Assert.Equal("操作员", Helper.GetRoleName("OP"));
            frmMain.selectedLanguage = "zh-HK";
            Assert.Equal("操作員", Helper.GetRoleName("OP"));
            frmMain.selectedLanguage = "en-US";
            Assert.Equal("OPERATOR", Helper.GetRoleName("OP"));
        }
        finally
        {
            frmMain.selectedLanguage = language;
        }
    }

    /// <summary>
    /// The expected profit traces as 5000 - 3000 = 2000 RMB, plus 400 USD × 7.1 = 2840 RMB, giving
    /// 4840. The 4749 expected leaves 91 RMB as the cost of the 100 HKD.
    /// </summary>
    [Fact]
    public void ExchangeRatesAndJobGrossProfit()
    {
        // The rate begun on or before the date.
        DateTime march = new DateTime(2024, 3, 15), july = new DateTime(2024, 7, 1);
        // The asserts imply 7.1 RMB per USD from the March rate and 7.2 from the July one. The
        // reverse way, 710 RMB gives 100 USD at the same March rate.
        Assert.Equal(710m, Helper.ExchangeMoney(100m, "USD", "RMB", march));
        Assert.Equal(720m, Helper.ExchangeMoney(100m, "USD", "RMB", july));
        Assert.Equal(100m, Helper.ExchangeMoney(710m, "RMB", "USD", march));
        // Even a same-currency amount is rounded to two places: 123.456 gives 123.46.
        Assert.Equal(123.46m, Helper.ExchangeMoney(123.456m, "RMB", "RMB", march));
        // Without a date the rate of today's server time.
        Assert.Equal(720m, Helper.ExchangeMoney(100m, "USD", "RMB"));

        // 5000 - 3000 + (1000 - 600) USD - 100 HKD; the disabled account A006 is left out.
        Assert.Equal(4749m, Helper.GetJobGrossProfit("JOB2024001", march));
    }

    [Fact]
    public void PartnerBankAccountAndTaxInvoiceHeader()
    {
        // Each currency account of the partner gives one line ending in \r\n. C004, which has no
        // account, gives an empty string.
        Assert.Equal("币种：CNY 户名：中远海运集装箱运输有限公司 帐号：4377 1234 5678 开户行：中国银行上海分行\r\n"
            + "币种：USD 户名：COSCO SHIPPING LINES CO., LTD. 帐号：4377 1234 9999 开户行：中国银行上海分行\r\n",
            Helper.GetCoagentBankAccount("C001"));
        Assert.Equal("", Helper.GetCoagentBankAccount("C004"));

        // A fresh GUID makes the header unique, so a row left by an earlier run cannot match.
        // Saving it a second time still returns true but leaves a single matching row.
        string header = "宁波顺达报关有限公司 " + Guid.NewGuid().ToString("N");
        // Reads C003's headers from the server anew on each call and counts the rows that carry
        // exactly this header.
        Func<int> saved = () => WebServicesLayer.GetCoagentInvoiceHeaderByCondition(" WHERE CoagentID='C003'")
            .Tables["CoagentInvoiceHeader"].Select("InvoiceHeader='" + header + "'").Length;
        Assert.Equal(0, saved());
        Assert.True(Helper.SaveTaxInvoiceHeader("C003", header));
        Assert.Equal(1, saved());
        Assert.True(Helper.SaveTaxInvoiceHeader("C003", header));
        Assert.Equal(1, saved());
    }

    [Fact]
    public void Security()
    {
        // A bare form named frmJob, with buttons named like the secured controls, stands for the
        // job form and is shown before SetControlSecu runs. The grants leave UBDelete disabled but
        // visible and UBExport enabled but hidden.
        using (Form frm = new Form())
        {
            frm.Name = "frmJob";
            frm.ShowInTaskbar = false;
            Button save = new Button(), delete = new Button(), export = new Button();
            save.Name = "UBSave";
            delete.Name = "UBDelete";
            export.Name = "UBExport";
            frm.Controls.AddRange(new Control[] { save, delete, export });
            frm.Show();
            Helper.SetControlSecu(frm);
            Assert.False(delete.Enabled);
            Assert.True(delete.Visible);
            Assert.True(export.Enabled);
            Assert.False(export.Visible);
            // UBSave is granted on another form: left as it is.
            Assert.True(save.Enabled && save.Visible);
        }

        // By control name alone UBDelete is granted. Given control type and form as well, it holds
        // on frmJob but not on frmCoagentFinanceInfoSeting.
        Assert.True(Helper.IsAuthorized("UBDelete"));
        Assert.False(Helper.IsAuthorized("AccountAudit"));
        Assert.True(Helper.IsAuthorized("UBDelete", "Button", "frmJob"));
        Assert.False(Helper.IsAuthorized("UBDelete", "Button", "frmCoagentFinanceInfoSeting"));
        Assert.True(Helper.IsAuthorizedByID("S07"));
        Assert.False(Helper.IsAuthorizedByID("S08"));

        // The last by SN; ^BranchID^, ^AccountBranchID^ and ^Principal^ from the session.
        Assert.Equal("Principal='admin' AND BranchID='NB'", Helper.GetSecuString("frmJobList"));
        // The session's values, as these strings show, are Principal admin, BranchID NB and
        // AccountBranchID SH. Naming JobBranch or S11 gives only that entry's condition, and
        // frmJob has no entry, so its string is empty.
        Assert.Equal("BranchID='NB'", Helper.GetSecuString("frmJobList", "JobBranch"));
        Assert.Equal("AccountBranchID='SH'", Helper.GetSecuStringEx("frmJobList", "S11"));
        Assert.Equal("", Helper.GetSecuString("frmJob"));

        // M:1|3 passes and M:3|4 does not. GridTests shows type 3 unbought, so one purchased type
        // in the list is enough. A null list sets no limit.
        Assert.True(Helper.IsInBusiTypePurchased("M:1|3"));
        Assert.False(Helper.IsInBusiTypePurchased("M:3|4"));
        Assert.True(Helper.IsInBusiTypePurchased(null));
    }

    [Fact]
    public void TextTemplates()
    {
        // Each key, written as ^Name^, is replaced in the named template by its value. An unknown
        // template gives an empty string.
        Hashtable ht = new Hashtable();
        ht["^CoagentNameCN^"] = Helper.GetCoagentNameCN("C002");
        ht["^BLNo^"] = "COSU6123456780";
        Assert.Equal("上海华贸国际物流有限公司：您的货物（提单号 COSU6123456780）已到港，请凭正本提单办理提货。",
            Helper.GetFormattedText("ArrivalNotice", ht));
        Assert.Equal("", Helper.GetFormattedText("NoSuchTemplate", ht));

        // The script call runs with the program folder as working directory, and finally restores
        // the old one even if the call throws.
        string dir = Environment.CurrentDirectory;
        string edi;
        try
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            edi = Helper.GetFormatedTextByScript("BookingEDI", " WHERE JobID='JOB2024001'", null);
        }
        finally
        {
            Environment.CurrentDirectory = dir;
        }
        // One record per line: 00, 11, one 51 per container, and the trailer 99, whose 5 matches
        // the five lines counting itself.
        Assert.Equal(new[] {
            "00:IFTMBF:BOOKING:JOB2024001:COSU6123456780",
            "11:中远之星:024E:CNSHA:USLAX:20240320",
            "51:40HQ:CSQU3054383:800:CTNS:12000:65",
            "51:20GP:TGHU1234567:300:CTNS:5000:28",
            "99:5" }, edi.TrimEnd('\n').Split('\n'));

        // sp_JobGoods names the JobGoods table. The FCL volume counts containers per type, 20GP
        // before 40HQ, and both texts end every entry with a space.
        DataSet fcl = WebServicesLayer.GetDataSetBySPCondition(" WHERE JobID='JOB2024001'", "sp_JobGoods");
        Assert.Equal("1X20尺普柜 1X40尺高柜 ", Helper.JobGoodsToVolume(fcl, "FCL"));
        Assert.Equal("TGHU1234567/20GP CSQU3054383/40HQ ", Helper.JobGoodsToContainerInfo(fcl));

        // LCL: pieces by pack type, weights and measures summed; a deleted row is left out.
        DataSet lcl = WebServicesLayer.GetDataSetBySPCondition(" WHERE JobID='JOB2024002'", "sp_JobGoods");
        // The added row carries PLTS, 5 pieces, 100 KGS and 1 CBM. Delete only marks G004 as
        // Deleted, so it stays in the table and must be skipped. The expected 15/2600/13.5 leaves
        // 10 pallets, 2500 KGS and 12.5 CBM for the server's kept rows.
        DataTable goods = lcl.Tables["JobGoods"];
        goods.Rows.Add("G005", "JOB2024002", null, null, "PLTS", 5m, 100m, 1m);
        goods.Select("JobGoodsID='G004'")[0].Delete();
        Assert.Equal("15托盘/2600KGS/13.5CBM", Helper.JobGoodsToVolume(lcl, "LCL"));
    }

    [Fact]
    public void PlugInForm()
    {
        // startupPath is static and tells CreateForm where WinMain.exe lies; here that is the
        // test's folder, restored in finally. An unknown class name throws rather than giving
        // null.
        string startupPath = frmMain.startupPath;
        try
        {
            frmMain.startupPath = AppDomain.CurrentDomain.BaseDirectory;
            using (Form f = Helper.CreateForm("WinMain.exe", "DormeVan.WinMain.frmSet2"))
            {
                Assert.Equal("DormeVan.WinMain.frmSet2", f.GetType().FullName);
                Assert.Equal("表格设置", f.Text);
            }
            Assert.ThrowsAny<Exception>(() => Helper.CreateForm("WinMain.exe", "DormeVan.WinMain.frmNoSuch"));
        }
        finally
        {
            frmMain.startupPath = startupPath;
        }
    }
}
