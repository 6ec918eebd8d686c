using System.Collections.Generic;
using System.Data;
using RALDATEC;

namespace SynoLor
{
    /// <summary>
    /// Calls summary report: for each booth, the number of calls, their rounded duration and charges
    /// in the chosen period.
    /// </summary>
    public class SummaryReportView : ReportView
    {
        public SummaryReportView()
            : base("tblCalls", "SummaryReport")
        {
        }

        /// <summary>
        /// The report's rows: its query with the opener's criteria.
        /// </summary>
        protected override DataTable GetReportTable()
        {
            List<object> sqlParams = new List<object>();
            string strSql = "SELECT " + DBSchema.TBLBOOTHS + "." + DBSchema.BOOTH_NAME + " AS Booth, COUNT(" + DBSchema.TBLCALLS + "." + DBSchema.CALLS_CALL_ID + ") AS " + DBSchema.TOTAL_CALLS +
                ", SUM(" + DBSchema.TBLCALLS + "." + DBSchema.CALLS_ROUNDED_TIME + ") AS " + DBSchema.TOTAL_CALLS_DURATION + ", Round(SUM(" + DBSchema.TBLCALLS + "." + DBSchema.CALLS_CHARGES + "), 2) AS " + DBSchema.TOTAL_CALLS_CHARGES +
                " FROM " + DBSchema.TBLCALLS + " INNER JOIN " + DBSchema.TBLBOOTHS + " ON " + DBSchema.TBLCALLS + "." + DBSchema.CALLS_BOOTH_ID + "=" + DBSchema.TBLBOOTHS + "." + DBSchema.BOOTH_ID;
            string strAnd = " WHERE ";
            strSql += DateFilter(ref strAnd, DBSchema.TBLCALLS + "." + DBSchema.CALLS_DISCONN_TIME, sqlParams);
            strSql += " GROUP BY " + DBSchema.TBLBOOTHS + "." + DBSchema.BOOTH_NAME + " ORDER BY " + DBSchema.TBLBOOTHS + "." + DBSchema.BOOTH_NAME;
            return Fill(strSql, sqlParams);
        }
    }
}
