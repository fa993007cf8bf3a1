/*
 * Defines a report whose whole layout comes from the TPreJob.rpx resource, loaded by
 * InitializeReport when the report is constructed.
 */
namespace WinUI.Templates
{
	using System.ComponentModel;
	using DataDynamics.ActiveReports;
	using DataDynamics.ActiveReports.Document;
	/// <summary>
	/// Summary description for TPreJob.
	/// </summary>
	public class TPreJob : DataDynamics.ActiveReports.ActiveReport
	{
		public TPreJob()
		{
			InitializeReport();
		}
		#region ActiveReport Designer generated code
		
		#region ActiveReports Designer generated code

		private void InitializeReport()
		{
			// Only the layout is loaded here; no section or control is bound to a field in code.
			this.LoadLayout(this.GetType(), "TPreJob.rpx");
		}
		#endregion

		#endregion
	}
}
