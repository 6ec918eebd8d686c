using System;
using System.Data;

namespace SynoLor
{
    /// <summary>
    /// Typed DataSet behind the calls report (CallsReportView): one table "tblCalls" with the
    /// columns that report's query selects.
    /// </summary>
    public class CallsDataSet : DataSet
    {
        private DataTable m_tblCalls;

        public CallsDataSet()
        {
            m_tblCalls = new DataTable("tblCalls");
            m_tblCalls.Columns.Add("PaymentId", typeof(string));
            m_tblCalls.Columns.Add("UserName", typeof(string));
            m_tblCalls.Columns.Add("IPAddress", typeof(string));
            m_tblCalls.Columns.Add("CalledNumber", typeof(string));
            m_tblCalls.Columns.Add("DisconnectTime", typeof(DateTime));
            m_tblCalls.Columns.Add("DestName", typeof(string));
            m_tblCalls.Columns.Add("RoundedSessionTime", typeof(int));
            m_tblCalls.Columns.Add("CallCharges", typeof(decimal));
            m_tblCalls.Columns.Add("Tax1", typeof(decimal));
            m_tblCalls.Columns.Add("Tax2", typeof(decimal));
            Tables.Add(m_tblCalls);
        }

        public DataTable tblCalls
        {
            get { return m_tblCalls; }
        }
    }
}

namespace SynoLor.CallsDataSetTableAdapters
{
    /// <summary>
    /// The form only creates it and sets ClearBeforeFill; the report fills the DataSet itself.
    /// </summary>
    public class tblCallsTableAdapter
    {
        public bool ClearBeforeFill;
    }
}
