/*
 * Appends one timestamped line per call to CallShop.log in the application base directory.
 * Messages, SQL text and exceptions each carry a fixed level and tag, and Write drops any entry
 * whose level is above the configured LogLevel.
 */
using System;
using System.IO;

namespace RALDATEC
{
    /// <summary>
    /// The program's log file (CallShop.log beside the program). What is written follows
    /// CRegConfigurations.LogLevel: 0 nothing, 1 messages, 2 and SQL queries, 3 and all exceptions.
    /// </summary>
    public static class CLog
    {
        /// <summary>
        /// Serializes appends from threads of this process so two lines are not written at once.
        /// </summary>
        private static readonly object m_objLock = new object();

        public static void LogMessage(string strMessage)
        {
            Write(1, "MSG", strMessage);
        }

        public static void LogSQL(string strSQL)
        {
            Write(2, "SQL", strSQL);
        }

        public static void LogException(Exception ex)
        {
            Write(3, "EXC", ex == null ? "" : ex.ToString());
        }

        private static void Write(int nLevel, string strKind, string strText)
        {
            // With LogLevel 2, a message (1) and SQL (2) are written, and an exception (3) returns
            // here.
            if (CRegConfigurations.LogLevel < nLevel)
                return;
            try
            {
                string strFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CallShop.log");
                lock (m_objLock)
                {
                    File.AppendAllText(strFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + strKind + " " + strText + Environment.NewLine);
                }
            }
            catch
            {
            }
        }
    }
}
