/*
 * Base form for management dialogs. Its constructor creates the Save and Close UltraButtons and
 * adds them to the form. The fields are protected, so derived forms can reach them; neither a
 * position nor a click handler is set here.
 */
using System;
using System.Windows.Forms;

namespace DormeVan.WinMain
{
    /// <summary>
    /// 管理对话框的基类：保存、关闭按钮。
    /// </summary>
    public class frmBaseMng : Form
    {
        protected Infragistics.Win.Misc.UltraButton UBSave;
        protected Infragistics.Win.Misc.UltraButton UBClose;

        public frmBaseMng()
        {
            this.UBSave = new Infragistics.Win.Misc.UltraButton();
            this.UBClose = new Infragistics.Win.Misc.UltraButton();
            this.UBSave.Text = "保存";
            this.UBClose.Text = "关闭";
            this.Controls.Add(this.UBSave);
            this.Controls.Add(this.UBClose);
        }
    }
}
