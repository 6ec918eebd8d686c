using System.Collections.Generic;
using System.Data;
using RALDATEC;

namespace SynoLor
{
    /// <summary>
    /// Payments report: the payments taken in the chosen period, filtered by booth and by the user name
    /// of the calls they paid.
    /// </summary>
    public class PaymentsReportView : ReportView
    {
        public string m_UserName;
        public string m_BoothName;
        public int m_nReportType;

        public PaymentsReportView()
            : base("tblPayments", "Payments", "Report")
        {
        }

        /// <summary>
        /// The report's rows: its query with the opener's criteria.
        /// </summary>
        protected override DataTable GetReportTable()
        {
            List<object> sqlParams = new List<object>();
            string strSql = "SELECT " + DBSchema.TBLPAYMENTS + "." + DBSchema.PAY_REF_ID + " AS PaymentId, " + DBSchema.TBLBOOTHS + "." + DBSchema.BOOTH_NAME + " AS Booth, " + DBSchema.PAY_RECIEVED + ", " + DBSchema.PAY_DISCOUNT +
                ", " + DBSchema.PAY_NET_PAY + ", " + DBSchema.PAY_DATE +
                " FROM " + DBSchema.TBLPAYMENTS + " LEFT OUTER JOIN " + DBSchema.TBLBOOTHS + " ON " + DBSchema.TBLPAYMENTS + "." + DBSchema.PAY_EXTENSION_ID + "=" + DBSchema.TBLBOOTHS + "." + DBSchema.BOOTH_ID;
            string strAnd = " WHERE ";
            strSql += DateFilter(ref strAnd, DBSchema.TBLPAYMENTS + "." + DBSchema.PAY_DATE, sqlParams);
            if (m_UserName.Length > 0)
            {
                // A payment belongs to a user through the calls it paid.
                strSql += strAnd + DBSchema.TBLPAYMENTS + "." + DBSchema.PAY_ID + " IN (SELECT " + DBSchema.CALLS_PAY_ID + " FROM " + DBSchema.TBLCALLS + " WHERE " + DBSchema.CALLS_USERNAME + " = ?)";
                sqlParams.Add(m_UserName);
                strAnd = " AND ";
            }
            strSql += BoothFilter(ref strAnd, DBSchema.TBLPAYMENTS + "." + DBSchema.PAY_EXTENSION_ID, m_BoothName);
            strSql += " ORDER BY " + DBSchema.TBLPAYMENTS + "." + DBSchema.PAY_DATE;
            return Fill(strSql, sqlParams);
        }
    }
}
