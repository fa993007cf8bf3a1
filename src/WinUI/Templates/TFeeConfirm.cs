/*
 * Defines a report whose whole layout comes from the TFeeConfirm.rpx resource, loaded by
 * InitializeReport when the report is constructed.
 */
namespace WinUI.Templates
{
	using System.ComponentModel;
	using DataDynamics.ActiveReports;
	using DataDynamics.ActiveReports.Document;
	/// <summary>
	/// Summary description for TFeeConfirm.
	/// </summary>
	public class TFeeConfirm : DataDynamics.ActiveReports.ActiveReport
	{
		public TFeeConfirm()
		{
			InitializeReport();
		}
		#region ActiveReport Designer generated code
		
		#region ActiveReports Designer generated code

		private void InitializeReport()
		{
			// Only the layout is loaded here; no section or control is bound to a field in code.
			this.LoadLayout(this.GetType(), "TFeeConfirm.rpx");
		}
		#endregion

		#endregion
	}
}
