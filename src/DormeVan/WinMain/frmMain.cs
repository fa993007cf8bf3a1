/*
 * Main MDI window that holds the session in static fields: operator, language, code tables,
 * permissions, branch and a server-time baseline. The constructor loads the session first, so
 * these fields are filled before the window appears. When the window is first shown, it opens the
 * coagent finance-code dialog modally, with coagents fetched by an empty condition.
 */
using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;

namespace DormeVan.WinMain
{
    /// <summary>主窗体：保存会话数据</summary>
    public class frmMain : Form
    {
        public static string operatorID = "";
        public static DataSet memoryDB = new DataSet();
        public static DataSet secuObjData = new DataSet();
        public static string startupPath = Application.StartupPath;
        public static string selectedLanguage = "zh-CN";
        public static string c_RegistryKey = @"Software\DormeVan\WinMain";
        /// <summary>
        /// pulseTime and pulseLocalTime are set one right after the other in LoadSession, so their
        /// difference is the server clock's offset from the local clock at load time.
        /// </summary>
        public static DateTime pulseTime = DateTime.Now;
        public static DateTime pulseLocalTime = pulseTime;
        public static string branchID = "";
        public static string accountBranchID = "";

        public frmMain()
        {
            // LoadSession runs before the window exists. Any exception from the configuration or
            // the server comes out of new frmMain() in Program.Main.
            LoadSession();
            this.Text = "DormeVan";
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.IsMdiContainer = true;
            this.Shown += new EventHandler(this.frmMain_Shown);
        }

        /// <summary>会话载入后打开合作伙伴财务代码设置</summary>
        private void frmMain_Shown(object sender, EventArgs e)
        {
            frmCoagentFinanceInfoSeting f = new frmCoagentFinanceInfoSeting();
            f.CoagentDataSet = WebServicesLayer.GetCoagentByCondition("");
            f.ShowDialog(this);
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            f.Dispose();
        }

        /// <summary>载入会话数据：设置、编码表、权限、分支机构、服务器时间</summary>
        public static void LoadSession()
        {
            // A missing OperatorID key leaves operatorID null.
            operatorID = ConfigurationManager.AppSettings["OperatorID"];
            selectedLanguage = ConfigurationManager.AppSettings["Language"];
            memoryDB = WebServicesLayer.GetMemoryDB();
            secuObjData = WebServicesLayer.GetSecuObjByOperatorID(operatorID);
            // Rows.Find requires the Operator table to have a primary key, and it returns null for
            // an unknown operator, which makes the next line throw. branchID has to be set before
            // the Branch lookup below uses it.
            DataRow drOperator = memoryDB.Tables["Operator"].Rows.Find(operatorID);
            branchID = Convert.ToString(drOperator["BranchID"]);
            accountBranchID = Convert.ToString(memoryDB.Tables["Branch"].Rows.Find(branchID)["AccountBranchID"]);
            pulseTime = WebServicesLayer.GetSysTime();
            pulseLocalTime = DateTime.Now;
        }
    }
}
