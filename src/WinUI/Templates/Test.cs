/*
 * Defines a report that loads its layout from the WinUI.Templates.Test.rpx resource, binds its
 * sections and eleven Detail controls by position, and fills two sum boxes on each data fetch.
 * InitializeReport, run by the constructor, loads the layout, stores the controls and only then
 * attaches Test_FetchData to FetchData, so the handler can only run once its text boxes are
 * assigned.
 */
namespace WinUI.Templates
{
	using System.ComponentModel;
	using DataDynamics.ActiveReports;
	using DataDynamics.ActiveReports.Document;
	/// <summary>
	/// Summary description for Test.
	/// </summary>
	public class Test : DataDynamics.ActiveReports.ActiveReport
	{
		public Test()
		{
			InitializeReport();
		}
		/// <summary>
		/// Writes the character count of TBContainerNum's current text into both TBSum1 and TBSum2
		/// each time a record is fetched. For example, the text "ABC" puts "3" in each box. If Text
		/// were null, s.Length would throw.
		/// </summary>
		private void Test_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport.FetchEventArgs eArgs)
		{
			string s = TBContainerNum.Text;
			TBSum1.Text = s.Length.ToString();
			TBSum2.Text = s.Length.ToString();
		}
		#region ActiveReports Designer generated code		
        private DataDynamics.ActiveReports.PageHeader PageHeader = null;
		private DataDynamics.ActiveReports.Detail Detail = null;
		private DataDynamics.ActiveReports.Picture PBackGround = null;
		private DataDynamics.ActiveReports.TextBox TBATTN = null;
		private DataDynamics.ActiveReports.TextBox TBTEL = null;
		private DataDynamics.ActiveReports.TextBox TBDebitNo = null;
		private DataDynamics.ActiveReports.TextBox TBCustomerNo = null;
		private DataDynamics.ActiveReports.TextBox TBDate = null;
		private DataDynamics.ActiveReports.PageBreak PageBreak1 = null;
		/// <summary>
		/// Unlike the other controls, this field and the two sum boxes are public, so callers can
		/// read or set the text that Test_FetchData measures and the boxes it fills.
		/// </summary>
		public DataDynamics.ActiveReports.TextBox TBContainerNum = null;
		public DataDynamics.ActiveReports.TextBox TBSum1 = null;
		public DataDynamics.ActiveReports.TextBox TBSum2 = null;
		private DataDynamics.ActiveReports.TextBox TBContainerNum2 = null;
		private DataDynamics.ActiveReports.PageFooter PageFooter = null;

		public void InitializeReport()
		{
			this.LoadLayout(this.GetType(), "WinUI.Templates.Test.rpx");
			PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
			PBackGround = ((DataDynamics.ActiveReports.Picture)(Detail.Controls[0]));
			TBATTN = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[1]));
			TBTEL = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[2]));
			TBDebitNo = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[3]));
			TBCustomerNo = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[4]));
			TBDate = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[5]));
			// Detail.Controls holds controls of mixed types, with a Picture at index 0 and a
			// PageBreak at index 6, so each cast must match the control the layout holds at that
			// position.
			PageBreak1 = ((DataDynamics.ActiveReports.PageBreak)(Detail.Controls[6]));
			TBContainerNum = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[7]));
			TBSum1 = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[8]));
			TBSum2 = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[9]));
			TBContainerNum2 = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[10]));
			// Each call of InitializeReport adds one more subscription, so calling it twice makes
			// the handler run twice for every fetch.
			this.FetchData += new FetchEventHandler(this.Test_FetchData);
		}

		#endregion
	}
}
