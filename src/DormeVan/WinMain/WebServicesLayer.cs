/*
 * Passes every client request to the static Service class with the table name already filled in,
 * so forms call named methods instead of naming tables. GetMemoryDB fetches the fixed list of code
 * tables in one call, and frmMain keeps the result for the whole session. The By...Condition
 * methods hand the caller's condition text through unchanged, while the ID lookups build an
 * equality condition themselves. The save methods pass a DataSet and its table name to
 * Service.Save.
 */
using System;
using System.Data;
using DormeVan.Server;

namespace DormeVan.WinMain
{
    /// <summary>与业务服务器的通讯层（服务器为 stubs/Server 的替身，进程内调用）</summary>
    public static class WebServicesLayer
    {
        /// <summary>会话常驻内存的编码表</summary>
        private static readonly string[] memoryDBTables = {
            "PackType", "HelperCode", "Branch", "BranchBank", "BranchProperty", "ContainerSize", "MoneyType",
            "ExchangeRate", "Operator", "Port", "Coagent", "CFeeType", "Role", "SysParm", "BusiType", "TemplateScript" };

        /// <summary>错误日志记录到服务器</summary>
        public static void ReportException(string exceptionText)
        {
            Service.ReportException(exceptionText);
        }

        /// <summary>服务器时间</summary>
        public static DateTime GetSysTime()
        {
            return Service.GetSysTime();
        }

        /// <summary>启动时载入的编码表（frmMain.memoryDB）</summary>
        public static DataSet GetMemoryDB()
        {
            // frmMain.LoadSession later looks up rows in the Operator and Branch tables from this
            // set, so both names must stay in memoryDBTables.
            return Service.GetTables(memoryDBTables);
        }

        /// <summary>操作员的权限对象（frmMain.secuObjData，表 SecuObj）</summary>
        public static DataSet GetSecuObjByOperatorID(string operatorID)
        {
            return Service.GetSecuObjByOperatorID(operatorID);
        }

        /// <summary>合作伙伴（表 Coagent）</summary>
        public static DataSet GetCoagentByCondition(string condition)
        {
            // The condition reaches the server exactly as written, so any quoting inside it is the
            // caller's job. frmMain passes an empty string here.
            return Service.GetByCondition("Coagent", condition);
        }

        /// <summary>费用（表 Account）</summary>
        public static DataSet GetAccountByCondition(string condition)
        {
            return Service.GetByCondition("Account", condition);
        }

        /// <summary>合作伙伴银行账户（表 CoagentBankAccount）</summary>
        public static DataSet GetCoagentBankAccountByCondition(string condition)
        {
            return Service.GetByCondition("CoagentBankAccount", condition);
        }

        /// <summary>文本模板（表 TextTemplate）</summary>
        public static DataSet GetTextTemplateByTextTemplateID(string textTemplateID)
        {
            // Single quotes are doubled, so the ID A'B becomes 'A''B' inside the condition. A null
            // ID throws at Replace.
            return Service.GetByCondition("TextTemplate", "TextTemplateID='" + textTemplateID.Replace("'", "''") + "'");
        }

        /// <summary>模板脚本（表 TemplateScript）</summary>
        public static DataSet GetTemplateScriptByTemplateScriptID(string templateScriptID)
        {
            // Builds the same kind of quoted equality condition as the text-template lookup, this
            // time on TemplateScriptID.
            return Service.GetByCondition("TemplateScript", "TemplateScriptID='" + templateScriptID.Replace("'", "''") + "'");
        }

        /// <summary>存储过程按条件取数</summary>
        public static DataSet GetDataSetBySPCondition(string spCondition, string spName)
        {
            // The condition comes first and the procedure name second, the same order Service
            // expects.
            return Service.GetDataSetBySPCondition(spCondition, spName);
        }

        /// <summary>合作伙伴发票抬头（表 CoagentInvoiceHeader）</summary>
        public static DataSet GetCoagentInvoiceHeaderByCondition(string condition)
        {
            return Service.GetByCondition("CoagentInvoiceHeader", condition);
        }

        /// <summary>保存合作伙伴发票抬头</summary>
        public static bool SaveCoagentInvoiceHeader(DataSet ds)
        {
            // There is no path that returns false, so a failed save can only show up as an
            // exception thrown from Service.Save.
            Service.Save(ds, "CoagentInvoiceHeader");
            return true;
        }

        /// <summary>保存合作伙伴（财务代码）</summary>
        public static void SaveCoagentData(DataSet ds)
        {
            // Saves into the Coagent table, the same table that GetCoagentByCondition reads.
            Service.Save(ds, "Coagent");
        }
    }
}
