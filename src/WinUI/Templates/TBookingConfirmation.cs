/*
 * Builds a report from the embedded layout resource WinUI.Templates.TBookingConfirmation.rpx and
 * exposes its sections and Detail controls as typed fields. Construction calls InitializeReport,
 * which loads the layout first, then fetches the three sections by name. It then takes each Detail
 * control by position, mixing labels, text boxes, a picture and a line. The fields are usable only
 * after that call, since the layout is what creates the controls they point to.
 */
using DataDynamics.ActiveReports;
using Section = DataDynamics.ActiveReports.Section;

namespace WinUI.Templates
{
    public class TBookingConfirmation : ActiveReport
    {
        /// <summary>
        /// Every field starts as null and is filled only by InitializeReport. Its declared type
        /// must match the kind of control found at its index.
        /// </summary>
        private PageHeader PageHeader = null;
        private Detail Detail = null;
        private Label Label1 = null;
        private Picture PLogo = null;
        private TextBox TextBox21 = null;
        private TextBox TextBox22 = null;
        private TextBox TextBox42 = null;
        private TextBox TextBox23 = null;
        private TextBox TextBox43 = null;
        private TextBox TextBox40 = null;
        private TextBox TextBox44 = null;
        private TextBox TextBox41 = null;
        private Line Line9 = null;
        private TextBox TBCoagentName = null;
        private TextBox TBDate = null;
        private Label Label2 = null;
        private Label Label3 = null;
        private TextBox TextBox12 = null;
        private Label Label9 = null;
        private Label Label10 = null;
        private TextBox TextBox14 = null;
        private Label Label11 = null;
        private TextBox TextBox15 = null;
        private Label Label12 = null;
        private Label Label20 = null;
        private Label Label21 = null;
        private Label Label23 = null;
        private TextBox TextBox20 = null;
        private Label Label24 = null;
        private TextBox TextBox45 = null;
        private TextBox TextBox46 = null;
        private Label Label25 = null;
        private TextBox TextBox24 = null;
        private Label Label26 = null;
        private TextBox TextBox25 = null;
        private Label Label28 = null;
        private TextBox TextBox27 = null;
        private Label Label31 = null;
        private TextBox TextBox30 = null;
        private Label Label36 = null;
        private TextBox TextBox35 = null;
        private Label Label39 = null;
        private Label Label40 = null;
        private Label Label41 = null;
        private TextBox TextBox47 = null;
        private Label Label42 = null;
        private TextBox TextBox48 = null;
        private Label Label43 = null;
        private TextBox TextBox19 = null;
        private Label Label44 = null;
        private PageFooter PageFooter = null;
        /// <summary>
        /// Running InitializeReport here means a new instance already has its layout loaded and its
        /// fields bound.
        /// </summary>
        public TBookingConfirmation()
        {
            InitializeReport();
        }
        /// <summary>
        /// Each Controls index here must follow the order of the controls in the Detail section of
        /// the rpx file. Adding, removing or reordering a control in the layout shifts every later
        /// index. That shift causes an invalid cast, or a field bound to a control other than the
        /// one its name suggests.
        /// </summary>
        public  void InitializeReport()
        {
            // Loading must happen before any section lookup, because the Sections collection is
            // filled from this layout.
            this.LoadLayout(this.GetType(), "WinUI.Templates.TBookingConfirmation.rpx");
            // Sections are found by their names in the layout, so renaming a section in the rpx
            // breaks these lookups.
            PageHeader = (PageHeader)this.Sections["PageHeader"];
            Detail = (Detail)this.Sections["Detail"];
            PageFooter = (PageFooter)this.Sections["PageFooter"];
            // The upcast to Section gives access to the Controls list. Index 0 is expected to be a
            // Label, and index 1 a Picture.
            Label1 = (Label)((Section)(Detail)).Controls[0];
            PLogo = (Picture)((Section)(Detail)).Controls[1];
            TextBox21 = (TextBox)((Section)(Detail)).Controls[2];
            TextBox22 = (TextBox)((Section)(Detail)).Controls[3];
            TextBox42 = (TextBox)((Section)(Detail)).Controls[4];
            TextBox23 = (TextBox)((Section)(Detail)).Controls[5];
            TextBox43 = (TextBox)((Section)(Detail)).Controls[6];
            TextBox40 = (TextBox)((Section)(Detail)).Controls[7];
            TextBox44 = (TextBox)((Section)(Detail)).Controls[8];
            TextBox41 = (TextBox)((Section)(Detail)).Controls[9];
            // Index 10 holds a Line rather than a text field, so the cast here is to Line.
            Line9 = (Line)((Section)(Detail)).Controls[10];
            TBCoagentName = (TextBox)((Section)(Detail)).Controls[11];
            TBDate = (TextBox)((Section)(Detail)).Controls[12];
            Label2 = (Label)((Section)(Detail)).Controls[13];
            Label3 = (Label)((Section)(Detail)).Controls[14];
            TextBox12 = (TextBox)((Section)(Detail)).Controls[15];
            Label9 = (Label)((Section)(Detail)).Controls[16];
            Label10 = (Label)((Section)(Detail)).Controls[17];
            TextBox14 = (TextBox)((Section)(Detail)).Controls[18];
            Label11 = (Label)((Section)(Detail)).Controls[19];
            TextBox15 = (TextBox)((Section)(Detail)).Controls[20];
            Label12 = (Label)((Section)(Detail)).Controls[21];
            Label20 = (Label)((Section)(Detail)).Controls[22];
            Label21 = (Label)((Section)(Detail)).Controls[23];
            Label23 = (Label)((Section)(Detail)).Controls[24];
            TextBox20 = (TextBox)((Section)(Detail)).Controls[25];
            Label24 = (Label)((Section)(Detail)).Controls[26];
            TextBox45 = (TextBox)((Section)(Detail)).Controls[27];
            TextBox46 = (TextBox)((Section)(Detail)).Controls[28];
            Label25 = (Label)((Section)(Detail)).Controls[29];
            TextBox24 = (TextBox)((Section)(Detail)).Controls[30];
            Label26 = (Label)((Section)(Detail)).Controls[31];
            TextBox25 = (TextBox)((Section)(Detail)).Controls[32];
            Label28 = (Label)((Section)(Detail)).Controls[33];
            TextBox27 = (TextBox)((Section)(Detail)).Controls[34];
            Label31 = (Label)((Section)(Detail)).Controls[35];
            TextBox30 = (TextBox)((Section)(Detail)).Controls[36];
            Label36 = (Label)((Section)(Detail)).Controls[37];
            TextBox35 = (TextBox)((Section)(Detail)).Controls[38];
            Label39 = (Label)((Section)(Detail)).Controls[39];
            Label40 = (Label)((Section)(Detail)).Controls[40];
            Label41 = (Label)((Section)(Detail)).Controls[41];
            TextBox47 = (TextBox)((Section)(Detail)).Controls[42];
            Label42 = (Label)((Section)(Detail)).Controls[43];
            TextBox48 = (TextBox)((Section)(Detail)).Controls[44];
            Label43 = (Label)((Section)(Detail)).Controls[45];
            TextBox19 = (TextBox)((Section)(Detail)).Controls[46];
            // The last index read is 47, so the Detail section must contain at least 48 controls
            // in this order.
            Label44 = (Label)((Section)(Detail)).Controls[47];
        }
    }
}
