using System.Collections.Generic;
using System.Data;
using RALDATEC;

namespace SynoLor
{
    /// <summary>
    /// Operator session report: the log-in sessions (start and end) of the operators, or of the chosen
    /// operator, that started in the chosen period.
    /// </summary>
    public class SessionReportView : ReportView
    {
        public string m_UserName;

        public SessionReportView()
            : base("tblLogs", "SessionReport")
        {
        }

        /// <summary>
        /// The report's rows: its query with the opener's criteria.
        /// </summary>
        protected override DataTable GetReportTable()
        {
            List<object> sqlParams = new List<object>();
            string strSql = "SELECT " + DBSchema.TBLUSERS + "." + DBSchema.USER_NAME + ", " + DBSchema.TBLLOGS + "." + DBSchema.LOGS_STIME + ", " + DBSchema.TBLLOGS + "." + DBSchema.LOGS_ETIME +
                " FROM " + DBSchema.TBLLOGS + " LEFT OUTER JOIN " + DBSchema.TBLUSERS + " ON " + DBSchema.TBLLOGS + "." + DBSchema.LOGS_USERID + "=" + DBSchema.TBLUSERS + "." + DBSchema.USER_ID;
            string strAnd = " WHERE ";
            strSql += DateFilter(ref strAnd, DBSchema.TBLLOGS + "." + DBSchema.LOGS_STIME, sqlParams);
            if (m_UserName.Length > 0)
            {
                strSql += strAnd + DBSchema.TBLUSERS + "." + DBSchema.USER_NAME + " = ?";
                sqlParams.Add(m_UserName);
                strAnd = " AND ";
            }
            strSql += " ORDER BY " + DBSchema.TBLLOGS + "." + DBSchema.LOGS_STIME;
            return Fill(strSql, sqlParams);
        }
    }
}
