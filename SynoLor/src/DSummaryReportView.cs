using System.Collections.Generic;
using System.Data;
using RALDATEC;

namespace SynoLor
{
    /// <summary>
    /// Destination summary report: for each destination, the number of calls, their rounded duration
    /// and charges in the chosen period.
    /// </summary>
    public class DSummaryReportView : ReportView
    {
        public DSummaryReportView()
            : base("tblCalls", "destinationReport")
        {
        }

        /// <summary>
        /// The report's rows: its query with the opener's criteria.
        /// </summary>
        protected override DataTable GetReportTable()
        {
            List<object> sqlParams = new List<object>();
            string strSql = "SELECT " + DBSchema.CALLS_DEST_NAME + ", COUNT(" + DBSchema.CALLS_CALL_ID + ") AS " + DBSchema.TOTAL_CALLS +
                ", SUM(" + DBSchema.CALLS_ROUNDED_TIME + ") AS " + DBSchema.TOTAL_CALLS_DURATION + ", Round(SUM(" + DBSchema.CALLS_CHARGES + "), 2) AS " + DBSchema.TOTAL_CALLS_CHARGES +
                " FROM " + DBSchema.TBLCALLS;
            string strAnd = " WHERE ";
            strSql += DateFilter(ref strAnd, DBSchema.CALLS_DISCONN_TIME, sqlParams);
            strSql += " GROUP BY " + DBSchema.CALLS_DEST_NAME + " ORDER BY " + DBSchema.CALLS_DEST_NAME;
            return Fill(strSql, sqlParams);
        }
    }
}
