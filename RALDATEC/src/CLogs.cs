/*
 * Writes session rows to the logs table and reads a log id back, talking to the database through
 * the CConnection each CLogs instance creates in its constructor. Each public operation follows
 * the same path: connect if needed, build the SQL text, record it with CLog.LogSQL, hand it to
 * CreateSQLCommand, run it through getCommand, then DisConnect. Failures are caught, passed to
 * CLog.LogException and turned into false or 0, so callers never see an exception. SessionEnd is
 * keyed by the log id, which getLogID finds from a user id and a start time.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

// CLogs Class...

namespace RALDATEC
{
    /// <summary>
    /// Holds one attendance log row (id, user, start time, end time) and owns its own CConnection.
    /// Each method opens that connection on demand when it is not already open, and closes it
    /// again once its command has run.
    /// </summary>
    public class CLogs
    {
        #region Private Members

        private int logs_ID;
        private int logs_Uid;
        private DateTime logs_Stime;
        private DateTime logs_Etime;

        /// <summary>
        /// Only closed here, by DisConnect and SessionEnd; code in this file never fills it, so any
        /// reader comes in through the DataReader accessor.
        /// </summary>
        private OleDbDataReader u_DataReader;
        private CConnection u_Connection;

        private Boolean u_bIsRead = false;

        #endregion

        #region Accessors

        public int Logs_ID
        {
            get { return logs_ID; }
            set { logs_ID = value; }
        }

        public int Logs_Uid
        {
            get { return logs_Uid; }
            set { logs_Uid = value; }
        }

        public DateTime Logs_Stime
        {
            get { return logs_Stime; }
            set { logs_Stime = value; }
        }

        public DateTime Logs_Etime
        {
            get { return logs_Etime; }
            set { logs_Etime = value; }
        }

        #endregion

        #region Constructor...

        public CLogs()
        {
            u_Connection = new CConnection();
            u_bIsRead = false;
        }

        #endregion // Constructor

        /// <summary>
        /// Returns the command most recently built by CreateSQLCommand on this object's connection,
        /// or null when there is none; every caller calls CreateSQLCommand just before, so it gets
        /// that statement.
        /// </summary>
        internal OleDbCommand getCommand()
        {
            if (u_Connection == null)
                return null;

            if (u_Connection.Command != null)
                return u_Connection.Command;

            return null;
        }

        internal OleDbDataReader DataReader
        {
            get { return u_DataReader; }
            set { u_DataReader = value; }
        }

        /// <summary>
        /// Any exception from the connection check is logged and reported as not connected, which
        /// makes callers try Connect.
        /// </summary>
        public Boolean IsConnected()
        {
            try
            {
                return u_Connection.IsConnected();
            }
            catch (Exception x)
            {
                CLog.LogException(x);
                return false;
            }
        }
		  
		  /// <summary>
		  /// Leaves an open connection alone and reports true; otherwise the result is whatever the
		  /// connection's own Connect returns.
		  /// </summary>
		  public Boolean Connect()
        {
            try
            {
                if (!IsConnected())
                {
                    return u_Connection.Connect();
                }
                return true;
            }
            catch (Exception x)
            {
                CLog.LogException(x);
                return false;
            }
        }

        /// <summary>
        /// A reader held in u_DataReader is closed first, before the connection it reads from.
        /// Already disconnected counts as success.
        /// </summary>
        private Boolean DisConnect()
        {
            try
            {
                if (IsConnected())
                {
                    if (u_DataReader != null)
                        u_DataReader.Close();

                    return u_Connection.DisConnect();
                }
                return true;
            }
            catch (Exception x)
            {
                CLog.LogException(x);
                return false;
            }
        }

        public Boolean SessionStart(Int32 Userid, DateTime stime)
        {
            try
            {
                if (!IsConnected())
                    Connect();

                // The start time is written in a fixed invariant pattern, so a start at seven
                // seconds past 9:05 always renders its time part as 09:05:07 whatever the
                // machine's culture is.
                String SQL = "INSERT INTO " + DBSchema.TBLLOGS + " (" +
                                    DBSchema.LOGS_USERID + "," +
                                    DBSchema.LOGS_STIME +
                                    " ) VALUES(" +
                                    Userid.ToString() + ",'" +
                                    stime.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "')";

                CLog.LogSQL("Query : " + SQL);

                u_Connection.CreateSQLCommand(SQL);
                int Rows = getCommand().ExecuteNonQuery();
                DisConnect();

                // Zero or a negative count means no row was inserted, which is reported as false;
                // one inserted row gives true.
                if ((Rows == 0) || (Rows < 0))
                    return false;
                else
                    return true;
            }
            catch (Exception x)
            {
                CLog.LogException(x);
                return false;
            }

        }

        public Boolean SessionEnd(int Logid, DateTime etime)
        {
            try
            {
                if (!IsConnected())
                    Connect();

                String SQL = "UPDATE " + DBSchema.TBLLOGS + " SET ";
                // The flag starts false, so the single end-time assignment is written with no
                // leading comma.
                Boolean g_bToggleComma = false;

                if (g_bToggleComma)
                    SQL += ",";
                // Unlike SessionStart, etime is concatenated with its default ToString, so its
                // text follows the current culture's date format.
                SQL += DBSchema.LOGS_ETIME + "='" + etime + "'";
                g_bToggleComma = true;

                if (u_DataReader != null)
                {
                    u_DataReader.Close();
                    u_DataReader = null;
                }

                // Only rows whose id equals Logid are updated; an unknown id updates nothing, Rows
                // is 0 and the method returns false.
                SQL += " WHERE (" + DBSchema.LOGS_ID + "=" + Logid + ")";

                CLog.LogSQL("Query :" + SQL);

                u_Connection.CreateSQLCommand(SQL);
                int Rows = getCommand().ExecuteNonQuery();
                DisConnect();

                if ((Rows == 0) || (Rows < 0))
                    return false;
                else
                    return true;

            }
            catch (Exception x)
            {
                CLog.LogException(x);
                return false;
            }
        }

        public int getLogID(int UserID, DateTime sTime)
        {
            try
            {
                if (!IsConnected())
                    Connect();

                Int32 retVal = 0;

                // Both the stored start time and sTime go through the database's Format with the
                // same pattern, so rows match when their formatted texts are equal, down to the
                // second.
                String SQL = "SELECT " + DBSchema.LOGS_ID + " FROM " + DBSchema.TBLLOGS +
                                    " WHERE " + DBSchema.LOGS_USERID + " = " + UserID +
                                    " AND Format([" + DBSchema.LOGS_STIME + "],\"mm/dd/yyyy HH:mm:ss\")=Format('" + sTime + "',\"mm/dd/yyyy HH:mm:ss\")";

                CLog.LogSQL("Query :" + SQL);

                u_Connection.CreateSQLCommand(SQL);

                DataTable WorkTable = new DataTable();
                OleDbDataAdapter daTable = new OleDbDataAdapter(getCommand());
                daTable.Fill(WorkTable);
                DisConnect();
                
                if ((WorkTable != null) && (WorkTable.Rows.Count > 0))
                {
                    // Only the first matching row is used; its first column is parsed as the id.
                    // No match and any exception both return 0, so 0 means not found.
                    retVal = int.Parse(WorkTable.Rows[0][0].ToString());
                }

                return retVal;
            }
            catch (Exception x)
            {
                CLog.LogException(x);
                return 0;
            }
        }
    }
}
