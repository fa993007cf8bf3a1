/*
 * Drives frmCoagentFinanceInfoSeting and checks on the server what its Save button stored. One
 * test lets showing frmMain open the dialog and answers it through a Session.AnswerNextDialog
 * handler; that handler stores results in locals, which the asserts read after main closes. The
 * other builds the dialog directly.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DormeVan.WinMain;
using Xunit;

public class FinanceDialogTests
{
    public FinanceDialogTests()
    {
        Session.Start();
    }

    /// <summary>
    /// Reads FSID from the server, not from the dialog's data set, so it shows what a save stored.
    /// Rows[0] throws if the partner is missing.
    /// </summary>
    static object ServerFSID(string coagentID)
    {
        return WebServicesLayer.GetCoagentByCondition(" WHERE CoagentID='" + coagentID + "'").Tables["Coagent"].Rows[0]["FSID"];
    }

    [Fact]
    public void TheStartOpensTheDialogThatSavesOnlyWhenEveryFinanceCodeIsFilled()
    {
        string warning = null;
        DialogResult afterWarning = DialogResult.Abort, afterSave = DialogResult.Abort;
        object fsidAfterWarning = null;
        frmMain main = new frmMain();
        Session.AnswerNextDialog(form =>
        {
            frmCoagentFinanceInfoSeting dialog = (frmCoagentFinanceInfoSeting)form;
            DataTable coagent = dialog.CoagentDataSet.Tables["Coagent"];
            coagent.Rows.Find("C002")["FSID"] = "K002-NEW";
            coagent.Rows.Find("C003")["FSID"] = DBNull.Value;
            // With C003's FSID empty, Save shows the 警告 box, keeps DialogResult None and stores
            // nothing, so C002 still reads K002. The box's handler must be set before the click.
            Session.AnswerNextDialog(box => { warning = box.Text; box.Close(); });
            ((Button)dialog.Controls["UBSave"]).PerformClick();
            afterWarning = dialog.DialogResult;
            fsidAfterWarning = ServerFSID("C002");

            coagent.Rows.Find("C003")["FSID"] = "K003";
            ((Button)dialog.Controls["UBSave"]).PerformClick();
            afterSave = dialog.DialogResult;
        });
        main.Show();
        // DoEvents lets the dialog that showing main brings up run, with the handler above, before
        // main is closed.
        Application.DoEvents();
        main.Close();
        Session.Rethrow();

        Assert.Equal("警告", warning);
        Assert.Equal(DialogResult.None, afterWarning);
        Assert.Equal("K002", fsidAfterWarning);
        Assert.Equal(DialogResult.OK, afterSave);
        Assert.Equal("K002-NEW", ServerFSID("C002"));
        Assert.Equal("K003", ServerFSID("C003"));
    }

    [Fact]
    public void ADeletedPartnerDoesNotStopTheSave()
    {
        frmCoagentFinanceInfoSeting dialog = new frmCoagentFinanceInfoSeting();
        dialog.CoagentDataSet = WebServicesLayer.GetCoagentByCondition("");
        dialog.Show();
        DataTable coagent = dialog.CoagentDataSet.Tables["Coagent"];
        coagent.Rows.Find("C003")["FSID"] = "K003";
        // C005 is only marked Deleted in the data set; it does not block the save, and the save
        // removes it from the server.
        coagent.Rows.Find("C005").Delete();
        ((Button)dialog.Controls["UBSave"]).PerformClick();
        Assert.Equal(DialogResult.OK, dialog.DialogResult);
        dialog.Close();
        Assert.Equal(0, WebServicesLayer.GetCoagentByCondition(" WHERE CoagentID='C005'").Tables["Coagent"].Rows.Count);
    }
}
