/*
 * Reads and writes booth rows of the booths table through one CConnection that each instance
 * creates in its constructor. SearchByQuery opens a reader over user name, called number, connect
 * time and allocated time and leaves it on the first row. MoveNext then copies that row, and each
 * later one, into the fields behind the properties. The update, reset and single-value lookups
 * build their own statements on the same connection. SearchByQuery, MoveNext, ResetBoothStatus,
 * GetActualDuration and UpdateBoothCallTimeByBoothID do nothing useful until Connect has
 * succeeded; the three by-ID string lookups and GetConnectTime connect on their own when needed.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.OleDb;
using System.Windows.Forms;

namespace RALDATEC
{
    /// <summary>
    /// Data Structure to hold Current status of booth
    /// </summary>
    public class CBoothCurrentStatus
    {
        private string m_strCallingNumber;
        /// <summary>
        /// MoveNext fills these four row fields: user name, called number, connect time and
        /// allocated time. A column that is DBNull leaves the previous row's value in place instead
        /// of clearing it.
        /// </summary>
        private string m_strUserName;
        private string m_strCalledNumber;
        private DateTime m_dtConnTime;
        private int m_nAllocatedTime;
        /// <summary>
        /// Created once in the constructor and used by every query and update of this instance;
        /// getCommand reads its current Command.
        /// </summary>
        private CConnection m_CurrentStatusConnection;
        /// <summary>
        /// The open reader from the latest SearchByQuery. The next search closes and replaces it,
        /// and DisConnect closes it before closing the connection.
        /// </summary>
        private OleDbDataReader m_currentStatusReader;
        /// <summary>
        /// True while the reader sits on a row that SearchByQuery has read but MoveNext has not yet
        /// copied; MoveNext clears it after copying that row.
        /// </summary>
        private bool m_bIsMoved;

        /// <summary>
        /// Get/Set connecting time
        /// </summary>
        public DateTime ConnectingTime
        {
            get
            {
                return this.m_dtConnTime;
            }

            set
            {
                this.m_dtConnTime = value;
            }
        }

        /// <summary>
        /// Constructor of CBoothCurrentStatus
        /// </summary>
        public CBoothCurrentStatus()
        {
            this.m_CurrentStatusConnection = new CConnection();
            // No row is pending until SearchByQuery reads one.
            this.m_bIsMoved = false;
        }

        /// <summary>
        /// Get/Set allocated time
        /// </summary>
        public int AllocatedTime
        {
            get
            {
                return this.m_nAllocatedTime;
            }

            set
            {
                this.m_nAllocatedTime = value;
            }
        }

        /// <summary>
        /// Get/Set user name
        /// </summary>
        public string UserName
        {
            get
            {
                return this.m_strUserName;
            }

            set
            {
                this.m_strUserName = value;
            }
        }

        /// <summary>
        /// Get/Set calling number
        /// </summary>
        public string CallingNumber
        {
            get
            {
                return this.m_strCallingNumber;
            }

            set
            {
                this.m_strCallingNumber = value;
            }
        }

        /// <summary>
        /// Get/Set called number
        /// </summary>
        public string CalledNumber
        {
            get
            {
                return this.m_strCalledNumber;
            }

            set
            {
                this.m_strCalledNumber = value;
            }
        }

        /// <summary>
        /// Check DB connecting property
        /// </summary>
        /// <returns>
        /// true if still connected otherwise false
        /// </returns>
        public bool IsConnected()
        {
            try
            {
                // Any exception from the connection check is logged and reported as not connected,
                // so callers treat a failing check the same as a closed connection.
                return this.m_CurrentStatusConnection.IsConnected();
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Connect to the database
        /// </summary>
        /// <returns>
        /// true if success otherwise false
        /// </returns>
        public bool Connect()
        {
            try
            {
                // An already open connection is not reopened and counts as success.
                if (!IsConnected())
                {
                    return this.m_CurrentStatusConnection.Connect();
                }

                return true;
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Disconnect from the database
        /// </summary>
        /// <returns>
        /// true if success otherwise false
        /// </returns>
        public bool DisConnect()
        {
            try
            {
                if (IsConnected())
                {
                    // The reader is closed before the connection it reads from. It is not set to
                    // null, so a later SearchByQuery calls Close on it again before replacing it.
                    if (this.m_currentStatusReader != null)
                    {
                        this.m_currentStatusReader.Close();
                    }

                    return this.m_CurrentStatusConnection.DisConnect();
                }

                // A connection that is already closed counts as a successful disconnect.
                return true;
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Retrieves database command object handler
        /// </summary>
        /// <returns>
        /// OleDbCommand object
        /// </returns>
        internal OleDbCommand getCommand()
        {
            // Returns null when either the connection or its command is missing; every caller in
            // this class calls CreateSQLCommand just before using the result.
            if (this.m_CurrentStatusConnection == null)
            {
                return null;
            }
            else
            {
                if (this.m_CurrentStatusConnection.Command != null)
                {
                    return this.m_CurrentStatusConnection.Command;
                }
                return null;
            }
        }

        /// <summary>
        /// Search by referenced query
        /// </summary>
        /// <param name="strQuery">
        /// query string
        /// </param>
        /// <returns>
        /// true... success
        /// false..fail
        /// </returns>
        public bool SearchByQuery(string strQuery)
        {
            try
            {
                CLog.LogMessage("CBooth.SearchByQuery() is invoked.");

                if (!IsConnected())
                {
                    return false;
                }

                // A null clause fails. An empty string is accepted and selects every row of the
                // booths table.
                if (strQuery == null)
                {
                    return false;
                }

                // strQuery is appended after the table name, so the caller supplies everything
                // that follows FROM, such as a WHERE or ORDER BY clause on the booth ID. The
                // column order here fixes the ordinals 0 to 3 that MoveNext reads.
                string strSQL = "SELECT "+DBSchema.BOOTH_USERNAME + ","
                                        + DBSchema.BOOTH_CALLED_NUMBER + ","
                                        + DBSchema.BOOTH_CONNECT_TIME + ","
                                        + DBSchema.BOOTH_ALLOCATED_TIME
                                        + "  FROM  "
                                        + DBSchema.TBLBOOTHS
                                        + "  ";
                strQuery = strSQL + strQuery;

                m_CurrentStatusConnection.CreateSQLCommand(strQuery);

                // A reader from an earlier search is closed before the new one is opened on the
                // same connection.
                if (this.m_currentStatusReader != null)
                {
                    this.m_currentStatusReader.Close();
                    this.m_currentStatusReader = null;
                }

                CLog.LogSQL("Query: " + strQuery);

                this.m_currentStatusReader = getCommand().ExecuteReader();

                if (this.m_currentStatusReader == null)
                {
                    return false;
                }

                // Only the first row is read here. Setting m_bIsMoved tells the next MoveNext to
                // copy this row instead of advancing past it. An empty result returns false.
                if (this.m_currentStatusReader.Read())
                {
                    this.m_bIsMoved = true;
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Move to next record
        /// </summary>
        /// <returns>
        /// true... success
        /// false..fail
        /// </returns>
        public bool MoveNext()
        {
            try
            {
                if (!IsConnected())
                {
                    return false;
                }

                if (this.m_currentStatusReader == null)
                {
                    return false;
                }

                // Call order for a two-row result: SearchByQuery reads row 1 and sets the flag.
                // The first MoveNext copies row 1 and clears the flag. The second reads and copies
                // row 2. The third finds no row and returns false, leaving row 2's values in the
                // properties.
                if (this.m_bIsMoved)
                {
                    // The ordinals follow the SELECT in SearchByQuery: 0 user name, 1 called
                    // number, 2 connect time, 3 allocated time. Text columns are trimmed of
                    // leading and trailing spaces.
                    if (!this.m_currentStatusReader.IsDBNull(0))
                    {
                        this.m_strUserName = this.m_currentStatusReader.GetString(0);
                        this.m_strUserName = this.m_strUserName.Trim();
                    }

                    if (!this.m_currentStatusReader.IsDBNull(1))
                    {
                        this.m_strCalledNumber = this.m_currentStatusReader.GetString(1);
                        this.m_strCalledNumber = this.m_strCalledNumber.Trim();
                    }

                    if (!this.m_currentStatusReader.IsDBNull(2))
                    {
                        this.m_dtConnTime = this.m_currentStatusReader.GetDateTime(2);
                    }

                    if (!this.m_currentStatusReader.IsDBNull(3))
                    {
                        // GetInt32 needs the column to come back as a 32-bit integer. Another type
                        // throws, and the catch returns false after the earlier fields of the row
                        // were already copied.
                        this.m_nAllocatedTime = this.m_currentStatusReader.GetInt32(3);
                    }

                    this.m_bIsMoved = false;
                }
                else
                {
                    // When Read finds no further row, every field keeps the previous row's values.
                    if (!this.m_currentStatusReader.Read())
                    {
                        return false;
                    }

                    if (!this.m_currentStatusReader.IsDBNull(0))
                    {
                        this.m_strUserName = this.m_currentStatusReader.GetString(0);
                        this.m_strUserName = this.m_strUserName.Trim();
                    }

                    if (!this.m_currentStatusReader.IsDBNull(1))
                    {
                        this.m_strCalledNumber = this.m_currentStatusReader.GetString(1);
                        this.m_strCalledNumber = this.m_strCalledNumber.Trim();
                    }

                    if (!this.m_currentStatusReader.IsDBNull(2))
                    {
                        this.m_dtConnTime = this.m_currentStatusReader.GetDateTime(2);
                    }

                    if (!this.m_currentStatusReader.IsDBNull(3))
                    {
                        this.m_nAllocatedTime = this.m_currentStatusReader.GetInt32(3);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Update booth connecting time and status by BoothID
        /// </summary>
        /// <param name="UserName">
        /// Name of user
        /// </param>
        /// <param name="BoothID">
        /// ID number fo booth
        /// </param>
        /// <param name="CalledNumber">
        /// Number given by the user
        /// </param>
        /// <param name="ConfID">
        /// Conference ID assigned by booth that created the call
        /// </param>
        /// <param name="ConnectTime">
        /// Connecting time
        /// </param>
        /// <param name="Error">
        /// Error string passed by referrence
        /// </param>
        /// <returns>
        /// 1...success
        /// 0...fail
        /// </returns>
        public int UpdateBoothStatusByBoothID(string UserName, int BoothID, string CalledNumber, string ConfID, DateTime ConnectTime, ref string Error)
        {
            int nRetVal = 0;

            try
            {
                // User name, called number, conference id and connect time go through positional
                // '?' parameters, which OLE DB binds by order and not by name, so the parameters
                // added below must stay in the same order as the placeholders.
                m_CurrentStatusConnection.CreateSQLCommand(
                                    "UPDATE "
                                    + DBSchema.TBLBOOTHS
                                    + " SET "
                                    + DBSchema.BOOTH_USERNAME +"=?, "
                                    + DBSchema.BOOTH_CALLED_NUMBER +"=?,"
                                     + DBSchema.BOOTH_CONF_ID +"=?,"
                                    + DBSchema.BOOTH_CONNECT_TIME +"=?"
                                    + " where "
                                    + DBSchema.BOOTH_ID +"="
                                    + BoothID);

                // Clearing first keeps parameters left on the command from an earlier statement
                // out of this one. Null arguments are sent as empty strings.
                getCommand().Parameters.Clear();
                getCommand().Parameters.AddWithValue("@UserName", UserName ?? "");
                getCommand().Parameters.AddWithValue("@CalledNumber", CalledNumber ?? "");
                getCommand().Parameters.AddWithValue("@ConfID", ConfID ?? "");
                getCommand().Parameters.Add("@ConnectTime", OleDbType.Date).Value = ConnectTime;

                Error = "";
                // The result is the number of rows the UPDATE changed. It is 0 when no row has
                // that booth ID, so callers comparing against 1 see a missing booth as a failure.
                nRetVal = Convert.ToInt32(getCommand().ExecuteNonQuery());
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                // On failure, Error carries the exception's full text including its stack trace,
                // and 0 is returned.
                Error = Convert.ToString(ex);
                nRetVal = 0;
            }

            return nRetVal;
        }

        /// <summary>
        /// Get called number by booth ID
        /// </summary>
        /// <param name="BoothID">
        /// ID number of booth
        /// </param>
        /// <returns>
        /// called number
        /// </returns>
        public string GetCalledNumberByID(int BoothID)
        {
            try
            {
                string CalledNumber;

                // Connects on demand and disconnects after the lookup, so after a normal return
                // the connection is closed even if it was open before the call.
                if (!IsConnected())
                {
                    m_CurrentStatusConnection.Connect();
                }

                m_CurrentStatusConnection.CreateSQLCommand("Select " + DBSchema.BOOTH_CALLED_NUMBER+
                                                                    " FROM "
                                                                    +DBSchema.TBLBOOTHS + " WHERE "
                                                                    + DBSchema.BOOTH_ID + " = "
                                                                    +Convert.ToString(BoothID));
                // ExecuteScalar runs the query twice: once to test for a missing row and once for
                // the value. No matching row gives "Booth". A DBNull column gives an empty string,
                // because DBNull converts to "".
                CalledNumber= getCommand().ExecuteScalar() == null ? "Booth" : getCommand().ExecuteScalar().ToString();
                m_CurrentStatusConnection.DisConnect();

                return CalledNumber;
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                // An exception also yields "Booth", so callers cannot tell a failure from a
                // missing row.
                return "Booth";
            }
        }

        /// <summary>
        /// Get conference ID
        /// </summary>
        /// <param name="BoothID">
        /// ID number of booth
        /// </param>
        /// <returns>
        /// conference ID
        /// </returns>
        public string GetConfIDbyID(int BoothID)
        { 
            try
            {
                string ConfID;

                if (!IsConnected())
                {
                    m_CurrentStatusConnection.Connect();
                }

                m_CurrentStatusConnection.CreateSQLCommand("Select " + DBSchema.BOOTH_CONF_ID +
                                                                    " FROM "
                                                                    + DBSchema.TBLBOOTHS + " WHERE "
                                                                    + DBSchema.BOOTH_ID + " = "
                                                                    + Convert.ToString(BoothID));
                // Same lookup and "Booth" fallback as GetCalledNumberByID, except that the
                // connection opened here is left open afterwards.
                ConfID= getCommand().ExecuteScalar()==null?"Booth":getCommand().ExecuteScalar().ToString();
                return ConfID;
            }
            catch(Exception ex)
            {
                CLog.LogException(ex);
                return "Booth";
            }
        }

        /// <summary>
        /// Get user name by booth ID
        /// </summary>
        /// <param name="BoothID">
        /// ID number of booth
        /// </param>
        /// <returns>
        /// user name
        /// </returns>
        public string GetBoothUserNameByID(int BoothID)
        {
            try
            {
                string UserName;

                if (!IsConnected())
                {
                    m_CurrentStatusConnection.Connect();
                }

                m_CurrentStatusConnection.CreateSQLCommand("Select " + DBSchema.BOOTH_USERNAME +
                                                                    " FROM "
                                                                    + DBSchema.TBLBOOTHS + " WHERE "
                                                                    + DBSchema.BOOTH_ID + " = "
                                                                    + Convert.ToString(BoothID));
                // Same pattern again; the name is not trimmed as in MoveNext, and the connection
                // stays open.
                UserName = getCommand().ExecuteScalar() == null ? "Booth" : getCommand().ExecuteScalar().ToString();
                return UserName;
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return "Booth";
            }
        }

        /// <summary>
        /// Reset booth info
        /// </summary>
        /// <param name="UserName">
        /// User name
        /// </param>
        /// <param name="BoothID">
        /// ID number of booth
        /// </param>
        /// <param name="CalledNumber">
        /// Called number given by the user
        /// </param>
        /// <param name="Error">
        /// Error
        /// </param>
        /// <returns>
        /// 1 ... success
        /// 0.. fail or no connection
        /// </returns>
        public int ResetBoothStatus(string UserName, int BoothID, string CalledNumber, ref string Error)
        {
            int nRetVal = 0;

            try
            {
                // This method never connects on its own. With no connection it returns 0 and an
                // empty Error, the same result as a booth ID that matches no row.
                if (!IsConnected())
                {
                    Error = "";
                    return 0;
                }

                // Only user name and called number are bound as parameters, in that order.
                // Allocated time becomes 0, the conference ID an empty string and the connect time
                // SQL null, which GetConnectTime later reads back as the default DateTime.
                m_CurrentStatusConnection.CreateSQLCommand("Update "
                                    + DBSchema.TBLBOOTHS + " set "
                                    + DBSchema.BOOTH_USERNAME + "=?, "
                                    + DBSchema.BOOTH_ALLOCATED_TIME + "=0, "
                                    + DBSchema.BOOTH_CALLED_NUMBER + "=?,"
                                    + DBSchema.BOOTH_CONF_ID+"='',"
                                    + DBSchema.BOOTH_CONNECT_TIME + "=null"
                                    + " where "
                                    + DBSchema.BOOTH_ID + "="
                                    + BoothID);

                getCommand().Parameters.Clear();
                getCommand().Parameters.AddWithValue("@UserName", UserName ?? "");
                getCommand().Parameters.AddWithValue("@CalledNumber", CalledNumber ?? "");

                Error = "";
                nRetVal = Convert.ToInt32(getCommand().ExecuteNonQuery());
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                Error = Convert.ToString(ex);
                nRetVal = 0;
            }

            return nRetVal;
        }

        /// <summary>
        /// Update booth call time by booth id
        /// </summary>
        /// <param name="BoothID">
        /// ID number of booth
        /// </param>
        /// <param name="allocatedTime">
        /// allocated time
        /// </param>
        /// <param name="PrepaidBlnc">
        /// Prepaid balance
        /// </param>
        public void UpdateBoothCallTimeByBoothID(int BoothID, int allocatedTime,decimal PrepaidBlnc)
        {
            try
            {
                // Nothing happens when not connected. After the update the connection is closed
                // through DisConnect, which also closes any search reader, so a later call needs
                // Connect again.
                if (this.IsConnected())
                {
                    // The values are inlined as text; the decimal is formatted with the invariant
                    // culture, so the decimal separator is always a period.
                    m_CurrentStatusConnection.CreateSQLCommand("Update "
                                + DBSchema.TBLBOOTHS + " set "
                                + DBSchema.BOOTH_ALLOCATED_TIME + "=" 
                                + allocatedTime
                                + "," + DBSchema.BOOTH_PREPAID_BLNC + " = "
                                +PrepaidBlnc.ToString(System.Globalization.CultureInfo.InvariantCulture)
                                + " where "
                                + DBSchema.BOOTH_ID + "="
                                + BoothID);

                    // Example: BoothID 4, allocatedTime 120 and PrepaidBlnc 15.50m give a
                    // statement setting allocated time to 120 and prepaid balance to 15.50 for
                    // booth ID 4. The affected-row count is discarded, so a missing booth goes
                    // unreported.
                    getCommand().ExecuteNonQuery();
                    DisConnect();
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Retrieves Actual duration
        /// </summary>
        /// <param name="BoothID">
        /// ID number of booth
        /// </param>
        /// <returns>
        /// actual duration
        /// </returns>
        public int GetActualDuration(int BoothID)
        {
            try
            {
                // Returns 0 without querying when not connected. A result of 0 can therefore mean
                // no connection, no row or an unreadable value.
                if (!IsConnected())
                {
                    return 0;
                }

                m_CurrentStatusConnection.CreateSQLCommand("Select TOP 1 " + DBSchema.BOOTH_ALLOCATED_TIME
                                    + " FROM "
                                    + DBSchema.TBLBOOTHS + " WHERE "
                                    + DBSchema.BOOTH_ID + "=" + BoothID);
                // TOP 1 limits the result to one row. The scalar is turned into text and parsed:
                // 90 becomes "90" and then 90. A missing row takes the "0" branch. A DBNull column
                // gives "", int.Parse throws, and the catch returns 0.
                return int.Parse(getCommand().ExecuteScalar() == null? "0" : getCommand().ExecuteScalar().ToString());
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return 0;
            }
        }

        /// <summary>
        /// GetConnectTime by user name
        /// </summary>
        /// <param name="UserName">
        /// User name
        /// </param>
        /// <returns>
        /// connecting time
        /// </returns>
        public DateTime GetConnectTime(string UserName)
        {
            // The default DateTime (DateTime.MinValue) is also what every failure path returns.
            DateTime ConnectTime = new DateTime();

            try
            {
                if (!IsConnected())
                {
                    m_CurrentStatusConnection.Connect();
                }

                // The match is on user name, not booth ID. If several rows share the name,
                // ExecuteScalar takes the first column of the first row returned. The connection
                // is left open afterwards.
                m_CurrentStatusConnection.CreateSQLCommand("select " + DBSchema.BOOTH_CONNECT_TIME
                                        +" FROM "
                                        +DBSchema.TBLBOOTHS+ " WHERE "
                                        +DBSchema.BOOTH_USERNAME+"=?");

                getCommand().Parameters.Clear();
                getCommand().Parameters.AddWithValue("@UserName", UserName ?? "");

                // A DBNull connect time converts to "" and yields the default DateTime. When no
                // row matches, ExecuteScalar returns null, ToString throws, and the catch returns
                // the same default.
                if (getCommand().ExecuteScalar().ToString() != "")
                {
                    ConnectTime = Convert.ToDateTime(getCommand().ExecuteScalar());
                }
                else
                {
                    ConnectTime = new DateTime();
                }

                return ConnectTime;
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return ConnectTime;
            }
        }
    }
}
