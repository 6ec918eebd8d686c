/*
 * A report viewer that lists tblOrders rows joined to their booth and, where one exists, their
 * payment. The base form calls GetReportTable on Load. That method builds the SQL text and appends
 * the period, operator, payment-state and booth conditions through the shared ReportView helpers.
 * It then runs the query with the collected parameters.
 */
using System.Collections.Generic;
using System.Data;
using RALDATEC;

namespace SynoLor
{
    /// <summary>
    /// Items report: the items ordered at the booths in the chosen period, filtered by booth, operator
    /// and payment state ("1" all, "2" paid, "3" unpaid).
    /// </summary>
    public class OthersReportView : ReportView
    {
        /// <summary>
        /// "--Choose--" or empty means every booth.
        /// </summary>
        public string m_BoothName;
        public string m_ShowData;
        /// <summary>
        /// Passed on as an operator user name and resolved to a user id; empty adds no operator
        /// condition.
        /// </summary>
        public string m_Operatorid;

        public OthersReportView()
            : base("tblOrders", "OthersReportView")
        {
        }

        /// <summary>
        /// The report's rows: its query with the opener's criteria.
        /// </summary>
        protected override DataTable GetReportTable()
        {
            List<object> sqlParams = new List<object>();
            // The inner join drops orders whose booth id has no booth row. The left outer join
            // keeps orders with no matching payment, and their PaymentId comes back null.
            string strSql = "SELECT " + DBSchema.TBLBOOTHS + "." + DBSchema.BOOTH_NAME + " AS Booth, " + DBSchema.TBLORDERS + "." + DBSchema.Order_UserName + ", " + DBSchema.Order_ItemName + ", " + DBSchema.Order_Quantity +
                ", " + DBSchema.Order_Charges + ", " + DBSchema.TBLORDERS + "." + DBSchema.Order_TAXPER1 + ", " + DBSchema.TBLORDERS + "." + DBSchema.Order_TAXPER2 + ", " + DBSchema.Order_PaymentTime + ", " + DBSchema.TBLPAYMENTS + "." + DBSchema.PAY_REF_ID + " AS PaymentId" +
                " FROM ((" + DBSchema.TBLORDERS + " INNER JOIN " + DBSchema.TBLBOOTHS + " ON " + DBSchema.TBLORDERS + "." + DBSchema.Order_BoothID + "=" + DBSchema.TBLBOOTHS + "." + DBSchema.BOOTH_ID +
                ") LEFT OUTER JOIN " + DBSchema.TBLPAYMENTS + " ON " + DBSchema.TBLPAYMENTS + "." + DBSchema.PAY_ID + "=" + DBSchema.TBLORDERS + "." + DBSchema.Order_PaymentID + ")";
            // Starts as " WHERE "; each helper that adds a condition switches it to " AND ", so
            // only the first condition gets WHERE.
            string strAnd = " WHERE ";
            // The date parameters are added first, matching their "?" being first in the text; the
            // operator "?" follows from UsageFilters.
            strSql += DateFilter(ref strAnd, DBSchema.TBLORDERS + "." + DBSchema.Order_PaymentTime, sqlParams);
            strSql += UsageFilters(ref strAnd, DBSchema.TBLORDERS, DBSchema.Order_USERID, DBSchema.Order_IsPaymentOk, DBSchema.Order_BoothID, m_Operatorid, m_ShowData, m_BoothName, sqlParams);
            strSql += " ORDER BY " + DBSchema.TBLORDERS + "." + DBSchema.Order_PaymentTime;
            // The filled table is named tblOrders, the name the viewer's data source was given.
            return Fill(strSql, sqlParams);
        }
    }
}
