/*
 * Builds the SQL for the internet payments report and hands it, with its parameter list, to Fill.
 * Every query joins each transaction to its booth and, through a left join, to its payment. Unpaid
 * sessions therefore still give a row, with empty payment columns. The report type chooses between
 * two cases: paid sessions filtered on payment date, user and booth, or all sessions filtered on
 * session time only. Both cases are ordered by session time.
 */
using System.Collections.Generic;
using System.Data;
using RALDATEC;

namespace SynoLor
{
    /// <summary>
    /// Internet payments and usage: report type 2 lists the paid internet sessions by the date of their
    /// payment, filtered by booth and user name; report type 3 lists every internet session in the period.
    /// </summary>
    public class DataPaymentReport : ReportView
    {
        /// <summary>
        /// Read by GetReportTable. An empty string adds no user condition.
        /// </summary>
        public string m_UserName;
        public string m_BoothName;
        public int m_nReportType;

        public DataPaymentReport()
            : base("tblTransactions", "internet", "Payments")
        {
        }

        /// <summary>
        /// The report's rows: its query with the opener's criteria.
        /// </summary>
        protected override DataTable GetReportTable()
        {
            List<object> sqlParams = new List<object>();
            string strSql = "SELECT " + DBSchema.TBLBOOTHS + "." + DBSchema.BOOTH_NAME + " AS Booth, " + DBSchema.TBLTRANSACTIONS + "." + DBSchema.Trans_UserName + ", " + DBSchema.Trans_TransName + ", " + DBSchema.Trans_UsageRate +
                ", " + DBSchema.Trans_Charges + ", " + DBSchema.Trans_Time + ", " + DBSchema.TBLPAYMENTS + "." + DBSchema.PAY_REF_ID + " AS PaymentId, " + DBSchema.TBLPAYMENTS + "." + DBSchema.PAY_DATE +
                " FROM ((" + DBSchema.TBLTRANSACTIONS + " INNER JOIN " + DBSchema.TBLBOOTHS + " ON " + DBSchema.TBLTRANSACTIONS + "." + DBSchema.Trans_BoothID + "=" + DBSchema.TBLBOOTHS + "." + DBSchema.BOOTH_ID +
                ") LEFT OUTER JOIN " + DBSchema.TBLPAYMENTS + " ON " + DBSchema.TBLPAYMENTS + "." + DBSchema.PAY_ID + "=" + DBSchema.TBLTRANSACTIONS + "." + DBSchema.Trans_PaymentID + ")";
            // Connector for the next condition: the first condition opens the WHERE clause and
            // later ones join with AND. DateFilter and BoothFilter take it by reference, so
            // whatever value they leave is what the following condition uses.
            string strAnd = " WHERE ";
            if (m_nReportType == 2)
            {
                // Keeps only transactions that carry a nonzero payment id.
                strSql += strAnd + DBSchema.TBLTRANSACTIONS + "." + DBSchema.Trans_PaymentID + " <> 0";
                strAnd = " AND ";
                strSql += DateFilter(ref strAnd, DBSchema.TBLPAYMENTS + "." + DBSchema.PAY_DATE, sqlParams);
                if (m_UserName.Length > 0)
                {
                    // The placeholders are positional. The name is added to sqlParams after
                    // DateFilter has added its values, which matches the order of the ? marks in
                    // the text.
                    strSql += strAnd + DBSchema.TBLTRANSACTIONS + "." + DBSchema.Trans_UserName + " = ?";
                    sqlParams.Add(m_UserName);
                    strAnd = " AND ";
                }
                strSql += BoothFilter(ref strAnd, DBSchema.TBLTRANSACTIONS + "." + DBSchema.Trans_BoothID, m_BoothName);
            }
            else
            {
                // Any report type other than 2 takes this branch. It has no payment, user or booth
                // condition, and the period applies to the session time instead of the payment
                // date.
                strSql += DateFilter(ref strAnd, DBSchema.TBLTRANSACTIONS + "." + DBSchema.Trans_Time, sqlParams);
            }
            strSql += " ORDER BY " + DBSchema.TBLTRANSACTIONS + "." + DBSchema.Trans_Time;
            return Fill(strSql, sqlParams);
        }
    }
}
