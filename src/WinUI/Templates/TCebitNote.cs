/*
 * Creates a report that loads its layout from the resource named TCebitNote.rpx when constructed.
 */
using DataDynamics.ActiveReports;

namespace WinUI.Templates
{
    public class TCebitNote : ActiveReport
    {
        public TCebitNote()
        {
            InitializeReport();
        }

        private void InitializeReport()
        {
            this.LoadLayout(this.GetType(), "TCebitNote.rpx");
        }
    }
}
