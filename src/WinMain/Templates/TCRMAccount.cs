#region Using directives

using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

#endregion

namespace WinMain.Templates {
	/// <summary>
	/// Summary description for TCRMAccount.
	/// </summary>
	public class TCRMAccount : ActiveReport {
		public TCRMAccount() {
			//
			// Required for Windows Form Designer support
			//
			InitializeReport();
		}

		private void InitializeReport() {
			// The layout name is given without a namespace, so it must match the embedded resource
			// as found relative to this type.
			this.LoadLayout(this.GetType(), "TCRMAccount.rpx");
		}
	}
}
