// Stands in for the business server (its web services and their database), in-process.
// Its data is ServerData.xml (a DataSet with its schema), copied to <program folder>/Server/;
// saves go to a working copy beside it (ServerData.work.xml), so the tracked file never changes
// and a later start sees them. Conditions are the SQL WHERE text that the client builds.
using System;
using System.Data;
using System.IO;

namespace DormeVan.Server
{
    /// <summary>业务服务器的替身</summary>
    public static class Service
    {
        private static readonly object sync = new object();
        private static DataSet data;

        /// <summary>替身的文件夹：程序文件夹下的 Server</summary>
        public static string Folder
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Server"); }
        }

        public static string DataFile { get { return Path.Combine(Folder, "ServerData.xml"); } }
        public static string WorkFile { get { return Path.Combine(Folder, "ServerData.work.xml"); } }
        public static string LogFile { get { return Path.Combine(Folder, "Exception.log"); } }

        private static DataSet Data
        {
            get
            {
                if (data == null)
                {
                    // The working copy holds the saves, unless the data file was laid down anew after it.
                    bool work = File.Exists(WorkFile) && File.GetLastWriteTimeUtc(WorkFile) >= File.GetLastWriteTimeUtc(DataFile);
                    data = new DataSet();
                    data.ReadXml(work ? WorkFile : DataFile, XmlReadMode.ReadSchema);
                }
                return data;
            }
        }

        /// <summary>服务器时间</summary>
        public static DateTime GetSysTime()
        {
            return DateTime.Now;
        }

        /// <summary>记录客户端的错误</summary>
        public static void ReportException(string exceptionText)
        {
            lock (sync)
            {
                File.AppendAllText(LogFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + exceptionText + Environment.NewLine);
            }
        }

        /// <summary>整张表</summary>
        public static DataSet GetTables(params string[] tableNames)
        {
            lock (sync)
            {
                DataSet ds = new DataSet();
                foreach (string tableName in tableNames)
                {
                    ds.Tables.Add(Data.Tables[tableName].Copy());
                }
                return ds;
            }
        }

        /// <summary>按条件（SQL 的 WHERE 子句）取表</summary>
        public static DataSet GetByCondition(string tableName, string condition)
        {
            lock (sync)
            {
                DataSet ds = new DataSet();
                ds.Tables.Add(Select(tableName, condition));
                return ds;
            }
        }

        /// <summary>存储过程：名字 sp_表1_表2 取出它所说的表，各按条件过滤</summary>
        public static DataSet GetDataSetBySPCondition(string spCondition, string spName)
        {
            lock (sync)
            {
                DataSet ds = new DataSet();
                string[] names = spName.Split('_');
                for (int i = 1; i < names.Length; i++)
                {
                    ds.Tables.Add(Select(names[i], spCondition));
                }
                return ds;
            }
        }

        /// <summary>操作员的权限对象</summary>
        public static DataSet GetSecuObjByOperatorID(string operatorID)
        {
            lock (sync)
            {
                DataTable secuObj = Data.Tables["SecuObj"];
                DataTable t = secuObj.Clone();
                foreach (DataRow link in Data.Tables["OperatorSecuObj"].Select("OperatorID='" + operatorID.Replace("'", "''") + "'"))
                {
                    t.ImportRow(secuObj.Rows.Find(link["SecuObjID"]));
                }
                DataSet ds = new DataSet();
                ds.Tables.Add(t);
                return ds;
            }
        }

        /// <summary>把一张表的改动并入服务器的表，存入工作副本</summary>
        public static void Save(DataSet ds, string tableName)
        {
            lock (sync)
            {
                DataTable changes = ds.Tables[tableName].GetChanges();
                if (changes == null)
                {
                    return;
                }
                Data.Tables[tableName].Merge(changes, false, MissingSchemaAction.Ignore);
                Data.AcceptChanges();
                Data.WriteXml(WorkFile, XmlWriteMode.WriteSchema);
            }
        }

        private static DataTable Select(string tableName, string condition)
        {
            string filter = (condition ?? "").Trim();
            if (filter.StartsWith("WHERE", StringComparison.OrdinalIgnoreCase))
            {
                filter = filter.Substring(5);
            }
            DataTable table = Data.Tables[tableName];
            DataTable t = table.Clone();
            foreach (DataRow dr in table.Select(filter))
            {
                t.ImportRow(dr);
            }
            return t;
        }
    }
}
