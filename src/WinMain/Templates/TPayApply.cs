/*
 * Defines a report whose whole layout comes from the TPayApply.rpx resource, loaded when the
 * report is constructed.
 */
namespace WinMain.Templates
{
	using System.ComponentModel;
	using DataDynamics.ActiveReports;
	using DataDynamics.ActiveReports.Document;

	/// <summary>
	/// Summary description for TPayApply.
	/// </summary>
	public class TPayApply : DataDynamics.ActiveReports.ActiveReport
	{
		public TPayApply()
		{
			InitializeReport();
		}

		#region ActiveReports Designer generated code

		private void InitializeReport()
		{
			// Only the layout is loaded here; no section or control is bound to a field in code.
			this.LoadLayout(this.GetType(), "TPayApply.rpx");
		}
		#endregion
	}
}
