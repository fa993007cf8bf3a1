/*
 * Checks what the start loads into frmMain's static session, and how GHelper picks exchange rates
 * from the server's ExchangeRate table. The constructor starts the shared session, and LoadSession
 * fills the operator, language, memory tables, security objects, branches and pulse times.
 */
using System;
using System.Data;
using DormeVan.Common;
using DormeVan.WinMain;
using Xunit;

public class ServerTests
{
    public ServerTests()
    {
        Session.Start();
    }

    [Fact]
    public void TheStartFillsTheSession()
    {
        frmMain.LoadSession();
        Assert.Equal("admin", frmMain.operatorID);
        Assert.Equal("zh-CN", frmMain.selectedLanguage);
        Assert.Equal("美元", frmMain.memoryDB.Tables["MoneyType"].Rows.Find("USD")["MoneyTypeDefCN"]);
        Assert.Equal("中远海运", frmMain.memoryDB.Tables["Coagent"].Rows.Find("C001")["CoagentShort"]);
        // The operator's security objects only: S08 belongs to another operator.
        Assert.Equal(7, frmMain.secuObjData.Tables["SecuObj"].Rows.Count);
        Assert.Empty(frmMain.secuObjData.Tables["SecuObj"].Select("SecuObjID='S08'"));
        // admin works at NB, whose accounts are kept by SH.
        Assert.Equal("NB", frmMain.branchID);
        Assert.Equal("SH", frmMain.accountBranchID);
        // The pulse is taken at load, so the server time and the local time agree within a second
        // and are less than a minute old.
        Assert.True(Math.Abs((frmMain.pulseTime - frmMain.pulseLocalTime).TotalSeconds) < 1);
        Assert.True(Math.Abs((DateTime.Now - frmMain.pulseLocalTime).TotalMinutes) < 1);
    }

    [Fact]
    public void GetExchangeRateTakesTheRateInForceAtTheDate()
    {
        DataTable dt = WebServicesLayer.GetMemoryDB().Tables["ExchangeRate"];
        // USD: 7.10 from 2024-01-01, 7.20 from 2024-07-01; HKD: 0.91, then 0.92.
        Assert.Equal(7.10m, GHelper.GetExchangeRate(dt, "USD", "RMB", new DateTime(2024, 6, 30, 23, 59, 0)));
        Assert.Equal(7.20m, GHelper.GetExchangeRate(dt, "USD", "RMB", new DateTime(2024, 7, 1)));
        // A date before every rate gives 0.
        Assert.Equal(0m, GHelper.GetExchangeRate(dt, "USD", "RMB", new DateTime(2023, 12, 31)));
        // A rate between two foreign currencies divides their RMB rates: 7.20 / 0.92.
        Assert.Equal(7.20m / 0.92m, GHelper.GetExchangeRate(dt, "USD", "HKD", new DateTime(2025, 1, 1)));
    }
}
