/*
 * Builds the SQL for the internet sessions report and returns the rows that Fill gives back,
 * ordered by session time. Every transaction is joined to its booth and, through a left join, to
 * its payment, with both tax percentages among the columns. The period is matched on session time.
 * UsageFilters then adds the operator, payment state and booth conditions from the fields the
 * opener set.
 */
using System.Collections.Generic;
using System.Data;
using RALDATEC;

namespace SynoLor
{
    /// <summary>
    /// Internet sessions report: the internet sessions of the booths in the chosen period, filtered by
    /// booth, operator and payment state ("1" all, "2" paid, "3" unpaid).
    /// </summary>
    public class DataReportView : ReportView
    {
        public string m_BoothName;
        public string m_ShowData;
        public string m_Operatorid;
        public int m_nReportType;

        public DataReportView()
            : base("tblTransactions", "InternrtSessionsReport")
        {
        }

        /// <summary>
        /// The report's rows: its query with the opener's criteria.
        /// </summary>
        protected override DataTable GetReportTable()
        {
            List<object> sqlParams = new List<object>();
            string strSql = "SELECT " + DBSchema.TBLBOOTHS + "." + DBSchema.BOOTH_NAME + " AS Booth, " + DBSchema.TBLTRANSACTIONS + "." + DBSchema.Trans_UserName + ", " + DBSchema.Trans_TransName + ", " + DBSchema.Trans_UsageRate +
                ", " + DBSchema.Trans_Charges + ", " + DBSchema.TBLTRANSACTIONS + "." + DBSchema.Trans_TAXPER1 + ", " + DBSchema.TBLTRANSACTIONS + "." + DBSchema.Trans_TAXPER2 + ", " + DBSchema.Trans_Time + ", " + DBSchema.TBLPAYMENTS + "." + DBSchema.PAY_REF_ID + " AS PaymentId" +
                " FROM ((" + DBSchema.TBLTRANSACTIONS + " INNER JOIN " + DBSchema.TBLBOOTHS + " ON " + DBSchema.TBLTRANSACTIONS + "." + DBSchema.Trans_BoothID + "=" + DBSchema.TBLBOOTHS + "." + DBSchema.BOOTH_ID +
                ") LEFT OUTER JOIN " + DBSchema.TBLPAYMENTS + " ON " + DBSchema.TBLPAYMENTS + "." + DBSchema.PAY_ID + "=" + DBSchema.TBLTRANSACTIONS + "." + DBSchema.Trans_PaymentID + ")";
            // DateFilter and UsageFilters share this connector by reference and both append to the
            // same sqlParams. The positional ? values therefore follow the order in which the two
            // calls add their conditions.
            string strAnd = " WHERE ";
            strSql += DateFilter(ref strAnd, DBSchema.TBLTRANSACTIONS + "." + DBSchema.Trans_Time, sqlParams);
            // Takes table and column names rather than fixed text, so the conditions target the
            // transactions table's user, payment-state and booth columns.
            strSql += UsageFilters(ref strAnd, DBSchema.TBLTRANSACTIONS, DBSchema.Trans_USERID, DBSchema.Trans_IsPaymentOk, DBSchema.Trans_BoothID, m_Operatorid, m_ShowData, m_BoothName, sqlParams);
            strSql += " ORDER BY " + DBSchema.TBLTRANSACTIONS + "." + DBSchema.Trans_Time;
            return Fill(strSql, sqlParams);
        }
    }
}
