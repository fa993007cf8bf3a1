/*
 * Defines a report whose only setup is loading the TBLAir.rpx layout on construction.
 */
using DataDynamics.ActiveReports;

namespace WinUI.Templates
{
    public class TBLAir : ActiveReport
    {
        public TBLAir()
        {
            InitializeReport();
        }
        private void InitializeReport()
        {
            this.LoadLayout(this.GetType(), "TBLAir.rpx");

        }
    }
}
