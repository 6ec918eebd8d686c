using System.Data;

namespace SynoLor
{
    /// <summary>
    /// Typed DataSet behind the items profit and loss report (OthersProfitandLossReport): one
    /// table "tblOrders" with the columns (aliases) that report's query selects.
    /// </summary>
    public class tblOrdersDataSet : DataSet
    {
        private DataTable m_tblOrders;

        public tblOrdersDataSet()
        {
            m_tblOrders = new DataTable("tblOrders");
            m_tblOrders.Columns.Add("ExtensionId", typeof(string));
            m_tblOrders.Columns.Add("Userid", typeof(int));
            m_tblOrders.Columns.Add("Quantity", typeof(int));
            m_tblOrders.Columns.Add("Charges", typeof(decimal));
            m_tblOrders.Columns.Add("Profit", typeof(decimal));
            Tables.Add(m_tblOrders);
        }

        public DataTable tblOrders
        {
            get { return m_tblOrders; }
        }
    }
}

namespace SynoLor.tblOrdersDataSetTableAdapters
{
    /// <summary>
    /// The form only creates it and sets ClearBeforeFill; the report fills the DataSet itself.
    /// </summary>
    public class tblOrdersTableAdapter
    {
        public bool ClearBeforeFill;
    }
}
