using System.Data;

namespace sybevan.DataSets
{
    /// <summary>
    /// The core's data set that every master-data form holds.
    /// </summary>
    [System.ComponentModel.DesignerCategory("code")]
    public class sybevanDataSet : DataSet
    {
        public sybevanDataSet()
        {
            DataSetName = "sybevanDataSet";
        }
    }
}

namespace sybevan.DataSets.sybevanDataSetTableAdapters
{
    public class QueriesTableAdapter : System.ComponentModel.Component
    {
        /// <summary>
        /// The message of the last change the database refused, or an empty string.
        /// </summary>
        public virtual object GetErrMsg()
        {
            DataTable message = new DataTable();
            _system.ExecuteSql("CALL GetErrMsg()", message);
            return message.Rows.Count > 0 ? message.Rows[0][0] : string.Empty;
        }
    }
}
