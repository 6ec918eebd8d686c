/*
 * Builds one parameterized aggregate query over the calls table and returns its rows through the
 * base view's Fill. The period clause comes from DateFilter, and each non-empty criterion field
 * then adds one more clause. The result holds one row per destination and prefix pair, with its
 * call count, summed rounded time, and charges rounded to two places.
 */
using System.Collections.Generic;
using System.Data;
using RALDATEC;

namespace SynoLor
{
    /// <summary>
    /// Destinations report: the calls of the chosen period grouped by destination and prefix, filtered by
    /// destination name, prefix (both as leading text) and gateway IP.
    /// </summary>
    public class DestReport : ReportView
    {
        public string m_DestName;
        public string m_Prefix;
        public string m_Provider;
        public int m_nReportType;

        public DestReport()
            : base("tblCalls", "Destination", "Report")
        {
        }

        /// <summary>
        /// The report's rows: its query with the opener's criteria.
        /// </summary>
        protected override DataTable GetReportTable()
        {
            // Positional values for the ? placeholders, so they must be added in the same order as
            // their clauses are appended.
            List<object> sqlParams = new List<object>();
            string strSql = "SELECT " + DBSchema.CALLS_DEST_NAME + ", " + DBSchema.CALLS_PREFIX + ", COUNT(" + DBSchema.CALLS_CALL_ID + ") AS " + DBSchema.TOTAL_CALLS +
                ", SUM(" + DBSchema.CALLS_ROUNDED_TIME + ") AS " + DBSchema.TOTAL_CALLS_DURATION + ", Round(SUM(" + DBSchema.CALLS_CHARGES + "), 2) AS " + DBSchema.TOTAL_CALLS_CHARGES +
                " FROM " + DBSchema.TBLCALLS;
            string strAnd = " WHERE ";
            // DateFilter receives strAnd by reference, so the clauses below start with WHERE or
            // AND depending on what it appended.
            strSql += DateFilter(ref strAnd, DBSchema.CALLS_DISCONN_TIME, sqlParams);
            if (m_DestName.Length > 0)
            {
                strSql += strAnd + DBSchema.CALLS_DEST_NAME + " LIKE ?";
                // The trailing % makes this a leading match: a prefix of 44 also finds 441.
                sqlParams.Add(m_DestName + "%");
                strAnd = " AND ";
            }
            if (m_Prefix.Length > 0)
            {
                strSql += strAnd + DBSchema.CALLS_PREFIX + " LIKE ?";
                sqlParams.Add(m_Prefix + "%");
                strAnd = " AND ";
            }
            if (m_Provider.Length > 0)
            {
                CGateway objGateway = new CGateway();
                int nGWId = objGateway.GetIDbyName(m_Provider);
                strSql += strAnd + DBSchema.CALLS_GW_ID + " = ?";
                sqlParams.Add(nGWId);
                strAnd = " AND ";
            }
            strSql += " GROUP BY " + DBSchema.CALLS_DEST_NAME + ", " + DBSchema.CALLS_PREFIX + " ORDER BY " + DBSchema.CALLS_DEST_NAME + ", " + DBSchema.CALLS_PREFIX;
            return Fill(strSql, sqlParams);
        }
    }
}
