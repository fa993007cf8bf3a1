/*
 * Builds a report from the embedded layout resource WinUI.Templates.TBL.rpx and keeps typed
 * handles to its sections and Detail controls. The constructor runs InitializeReport, which loads
 * the layout and then looks up the page header, detail and footer sections by name. It then picks
 * each Detail control by its position in the section's Controls list. The field assignments must
 * come after LoadLayout, because the sections and controls exist only once the layout has been
 * read.
 */
using DataDynamics.ActiveReports;
using Section = DataDynamics.ActiveReports.Section;

namespace WinUI.Templates
{
public class TBL : ActiveReport
{
    /// <summary>
    /// These fields stay null until InitializeReport assigns them from the loaded layout.
    /// </summary>
    private PageHeader PageHeader = null;
    private Detail Detail = null;
    private Picture PBackGround = null;
    private TextBox TBCoagentName = null;
    private TextBox TBATTN = null;
    private TextBox TBTEL = null;
    private TextBox TBDebitNo = null;
    private TextBox TBCustomerNo = null;
    private TextBox TBDate = null;
    private TextBox TextBox1 = null;
    private TextBox TextBox2 = null;
    private TextBox TextBox3 = null;
    private TextBox TextBox4 = null;
    private TextBox TextBox5 = null;
    private TextBox TextBox6 = null;
    private TextBox TextBox7 = null;
    private TextBox TextBox8 = null;
    private TextBox TextBox9 = null;
    private TextBox TextBox11 = null;
    private TextBox TextBox12 = null;
    private TextBox TextBox13 = null;
    private TextBox JobID = null;
    private TextBox TextBox14 = null;
    private TextBox TextBox15 = null;
    private TextBox TextBox16 = null;
    private TextBox TextBox17 = null;
    private TextBox TextBox18 = null;
    private TextBox TextBox19 = null;
    private PageBreak PageBreak1 = null;
    private TextBox TextBox20 = null;
    private TextBox TextBox21 = null;
    private TextBox TextBox22 = null;
    private TextBox TextBox23 = null;
    private TextBox TextBox24 = null;
    private TextBox TextBox25 = null;
    private TextBox TextBox26 = null;
    private TextBox TBCheckNotes = null;
    private Label LBLTelexRelease = null;
    private PageFooter PageFooter = null;
    /// <summary>
    /// The constructor loads the layout at once, so the control fields are set on any new instance.
    /// </summary>
    public TBL()
    {
        InitializeReport();
    }
    public void InitializeReport()
    {
        // The resource name is fully qualified with the namespace, and the sections and controls
        // read below only exist after this call.
        this.LoadLayout(this.GetType(), "WinUI.Templates.TBL.rpx");
        PageHeader = (PageHeader)this.Sections["PageHeader"];
        Detail = (Detail)this.Sections["Detail"];
        PageFooter = (PageFooter)this.Sections["PageFooter"];
        // Detail is cast to its Section base to reach Controls. Each index must match the control
        // order in the rpx Detail section. A reordered or missing control in the layout makes
        // these casts throw, or binds a field to the wrong box.
        PBackGround = (Picture)((Section)(Detail)).Controls[0];
        TBCoagentName = (TextBox)((Section)(Detail)).Controls[1];
        TBATTN = (TextBox)((Section)(Detail)).Controls[2];
        TBTEL = (TextBox)((Section)(Detail)).Controls[3];
        TBDebitNo = (TextBox)((Section)(Detail)).Controls[4];
        TBCustomerNo = (TextBox)((Section)(Detail)).Controls[5];
        TBDate = (TextBox)((Section)(Detail)).Controls[6];
        TextBox1 = (TextBox)((Section)(Detail)).Controls[7];
        TextBox2 = (TextBox)((Section)(Detail)).Controls[8];
        TextBox3 = (TextBox)((Section)(Detail)).Controls[9];
        TextBox4 = (TextBox)((Section)(Detail)).Controls[10];
        TextBox5 = (TextBox)((Section)(Detail)).Controls[11];
        TextBox6 = (TextBox)((Section)(Detail)).Controls[12];
        TextBox7 = (TextBox)((Section)(Detail)).Controls[13];
        TextBox8 = (TextBox)((Section)(Detail)).Controls[14];
        TextBox9 = (TextBox)((Section)(Detail)).Controls[15];
        TextBox11 = (TextBox)((Section)(Detail)).Controls[16];
        TextBox12 = (TextBox)((Section)(Detail)).Controls[17];
        TextBox13 = (TextBox)((Section)(Detail)).Controls[18];
        JobID = (TextBox)((Section)(Detail)).Controls[19];
        TextBox14 = (TextBox)((Section)(Detail)).Controls[20];
        TextBox15 = (TextBox)((Section)(Detail)).Controls[21];
        TextBox16 = (TextBox)((Section)(Detail)).Controls[22];
        TextBox17 = (TextBox)((Section)(Detail)).Controls[23];
        TextBox18 = (TextBox)((Section)(Detail)).Controls[24];
        TextBox19 = (TextBox)((Section)(Detail)).Controls[25];
        // A PageBreak sits at index 26 among the text boxes. Its slot must stay at this position
        // for the indices of the later fields to line up.
        PageBreak1 = (PageBreak)((Section)(Detail)).Controls[26];
        TextBox20 = (TextBox)((Section)(Detail)).Controls[27];
        TextBox21 = (TextBox)((Section)(Detail)).Controls[28];
        TextBox22 = (TextBox)((Section)(Detail)).Controls[29];
        TextBox23 = (TextBox)((Section)(Detail)).Controls[30];
        TextBox24 = (TextBox)((Section)(Detail)).Controls[31];
        TextBox25 = (TextBox)((Section)(Detail)).Controls[32];
        TextBox26 = (TextBox)((Section)(Detail)).Controls[33];
        TBCheckNotes = (TextBox)((Section)(Detail)).Controls[34];
        // The highest index read is 35, so the Detail section must hold at least 36 controls in
        // this order.
        LBLTelexRelease = (Label)((Section)(Detail)).Controls[35];
    }
}
}
