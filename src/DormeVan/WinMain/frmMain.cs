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
        public static DateTime pulseTime = DateTime.Now;
        public static DateTime pulseLocalTime = pulseTime;
        public static string branchID = "";
        public static string accountBranchID = "";

        public frmMain()
        {
            operatorID = ConfigurationManager.AppSettings["OperatorID"];
            selectedLanguage = ConfigurationManager.AppSettings["Language"];
            this.Text = "DormeVan";
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.IsMdiContainer = true;
        }
    }
}
