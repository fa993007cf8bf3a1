/*
 * Builds a DataSet with one table, DataHistory, in which each row records one change to an item:
 * up to three key strings, the old and new values as text, the updater's ID and the time of the
 * change.
 */
using System;
using System.Data;

namespace DormeVan.Common.Data
{
    /// <summary>数据修改历史：表 DataHistory</summary>
    public class DataHistoryData : DataSet
    {
        public DataHistoryData()
        {
            this.DataSetName = "DataHistoryData";
            DataTable dt = this.Tables.Add("DataHistory");
            dt.Columns.Add("ItemName", typeof(string));
            dt.Columns.Add("Key1", typeof(string));
            dt.Columns.Add("Key2", typeof(string));
            dt.Columns.Add("Key3", typeof(string));
            dt.Columns.Add("OldValue", typeof(string));
            dt.Columns.Add("NewValue", typeof(string));
            dt.Columns.Add("UpdaterID", typeof(string));
            // UpdateTime is the only column that is not a string, so the values in all the other
            // columns are stored as text.
            dt.Columns.Add("UpdateTime", typeof(DateTime));
        }
    }
}
