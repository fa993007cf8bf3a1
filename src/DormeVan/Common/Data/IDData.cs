/*
 * Builds a DataSet with a single table, ID, that has one string column, also named ID.
 */
using System.Data;

namespace DormeVan.Common.Data
{
    /// <summary>选中记录的 ID 列表：表 ID，列 ID</summary>
    public class IDData : DataSet
    {
        public IDData()
        {
            this.DataSetName = "IDData";
            DataTable dt = this.Tables.Add("ID");
            dt.Columns.Add("ID", typeof(string));
        }
    }
}
