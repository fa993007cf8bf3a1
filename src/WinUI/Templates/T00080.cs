/*
 * Sets up a report from the layout resource named in InitializeReport and keeps typed fields for
 * its sections and Detail controls. The constructor calls InitializeReport, which loads the layout
 * first. It then takes PageHeader, Detail and PageFooter by name and binds 29 text box fields to
 * Detail controls 0 through 28 by position. Because binding is positional, the fields stay correct
 * only while the layout keeps its controls in the order listed here.
 */
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace WinUI.Templates
{
	/// <summary>
	/// T00080 的摘要说明。
	/// </summary>
	public class T00080 : DataDynamics.ActiveReports.ActiveReport
	{
        /// <summary>
        /// These fields are null until InitializeReport sets them, which happens inside the
        /// constructor.
        /// </summary>
        private DataDynamics.ActiveReports.PageHeader PageHeader = null;
        private DataDynamics.ActiveReports.Detail Detail = null;

        private DataDynamics.ActiveReports.TextBox TBBankName = null;
        private DataDynamics.ActiveReports.TextBox TBBankAccount = null;
        private DataDynamics.ActiveReports.TextBox TBETD = null;
        private DataDynamics.ActiveReports.TextBox TBCreateTime = null;
        private DataDynamics.ActiveReports.TextBox TBVessel = null;
        private DataDynamics.ActiveReports.TextBox TBPOL = null;
        private DataDynamics.ActiveReports.TextBox TBPOD = null;
        private DataDynamics.ActiveReports.TextBox TBAmount1 = null;
        private DataDynamics.ActiveReports.TextBox TBFeeType3 = null;
        private DataDynamics.ActiveReports.TextBox TBSumLower = null;
        private DataDynamics.ActiveReports.TextBox TBInvoiceHeader = null;
        private DataDynamics.ActiveReports.TextBox TBDestination = null;
        private DataDynamics.ActiveReports.TextBox TBBRNO = null;
        private DataDynamics.ActiveReports.TextBox TBTRNO = null;
        private DataDynamics.ActiveReports.TextBox TBIssuedBy = null;
        private DataDynamics.ActiveReports.TextBox TBBusiSeal = null;
        private DataDynamics.ActiveReports.TextBox TBAddress = null;
        private DataDynamics.ActiveReports.TextBox TBCheckedBy = null;
        /// <summary>
        /// TextBox1 through TextBox16 are bound by position alone; their name numbers match neither
        /// their content nor their index.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox TextBox1 = null;
        private DataDynamics.ActiveReports.TextBox TextBox3 = null;
        private DataDynamics.ActiveReports.TextBox TextBox5 = null;
        private DataDynamics.ActiveReports.TextBox TextBox6 = null;
        private DataDynamics.ActiveReports.TextBox TextBox7 = null;
        private DataDynamics.ActiveReports.TextBox TextBox9 = null;
        private DataDynamics.ActiveReports.TextBox TextBox11 = null;
        private DataDynamics.ActiveReports.TextBox TextBox12 = null;
        private DataDynamics.ActiveReports.TextBox TextBox13 = null;
        private DataDynamics.ActiveReports.TextBox TextBox15 = null;
        private DataDynamics.ActiveReports.TextBox TextBox16 = null;

		private DataDynamics.ActiveReports.PageFooter PageFooter = null;
		/// <summary>
		/// Calling InitializeReport here leaves a newly built report with its layout loaded and
		/// every field bound.
		/// </summary>
		public T00080()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeReport();
		}
	

		 
		// ActiveReports 设计器生成的代码，请不要进行修改。
		public void InitializeReport()
		{
            // This call must precede the lookups below, since Sections and Detail.Controls are
            // filled from the loaded layout.
            this.LoadLayout(this.GetType(), "WinUI.Templates.T00080.rpx");
            // Lookups are by section name, so the layout's sections must be called exactly
            // PageHeader, Detail and PageFooter and be of the cast types.
            this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
            this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
            this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));

            // Every bound Detail control here must be a text box, starting at index 0. A control
            // of another type in one of these slots makes its cast throw InvalidCastException.
            this.TBBankName = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[0]));
            this.TBBankAccount = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[1]));
            this.TBETD = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[2]));
            this.TBCreateTime = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[3]));
            this.TBVessel = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[4]));
            this.TBPOL = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[5]));
            this.TBPOD = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[6]));
            this.TBAmount1 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[7]));
            this.TBFeeType3 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[8]));
            this.TBSumLower = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[9]));
            this.TBInvoiceHeader = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[10]));
            this.TBDestination = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[11]));
            this.TBBRNO = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[12]));
            this.TBTRNO = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[13]));
            this.TBIssuedBy = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[14]));
            this.TBBusiSeal = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[15]));
            this.TBAddress = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[16]));
            this.TBCheckedBy = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[17]));
            // Indices continue from 18 while the names skip numbers, so TextBox1 is Controls[18],
            // TextBox9 is Controls[23] and TextBox16 is Controls[28].
            this.TextBox1 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[18]));
            this.TextBox3 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[19]));
            this.TextBox5 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[20]));
            this.TextBox6 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[21]));
            this.TextBox7 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[22]));
            this.TextBox9 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[23]));
            this.TextBox11 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[24]));
            this.TextBox12 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[25]));
            this.TextBox13 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[26]));
            this.TextBox15 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[27]));
            // The highest index read is 28, so the Detail section must have at least 29 controls;
            // any past that remain unbound.
            this.TextBox16 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[28]));
        }           
    }
}
