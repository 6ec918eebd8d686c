/*
 * Reads and writes rows of the destinations table over an OLE DB connection held in a CConnection,
 * loading one row at a time into the DestinationId and DestinationName properties. Every query is
 * built as SQL text from DBSchema names and passed to the connection with CreateSQLCommand. It is
 * then run through the connection's Command, so each operation uses whichever command was built
 * last. The two search methods open one shared reader and read its first row ahead of time, and
 * MoveNext then copies that row and later ones into the properties. Insert, update and delete
 * methods close any open reader first. All public methods log exceptions through CLog and report
 * failure through their return value rather than throwing.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace RALDATEC
{
    /// <summary>
    /// One instance is both a record and a cursor: its fields hold the current row, so the same
    /// object must stay in use from a search through all of its MoveNext calls.
    /// </summary>
    public class CDestination
    {
        /// <summary>
        /// Id used by the insert methods and overwritten by MoveNext; Edit and Delete take the id
        /// as a parameter and never read this field.
        /// </summary>
        private int m_nDestId;
        public int DestinationId
        {
            get { return m_nDestId; }
            set { m_nDestId = value; }
        }
        /// <summary>
        /// Name used by the insert methods and Edit; MoveNext stores it trimmed, so a name read
        /// back can differ in spacing from the stored value.
        /// </summary>
        private string m_strDestName;

        /// <summary>
        /// Set in both constructors and nowhere else, so for a constructed object the null check in
        /// getCommand does not return early.
        /// </summary>
        private CConnection m_destConnection;
        /// <summary>
        /// At most one reader is kept; every method that runs a new command through the connection
        /// closes and clears it first, so the connection is free for that command.
        /// </summary>
        private OleDbDataReader m_destReader;
        /// <summary>
        /// True only between a successful search, which has already called Read to test for a
        /// match, and the next MoveNext, which then takes that row without advancing; without it
        /// the first matching row would be skipped.
        /// </summary>
        private bool m_bIsRead;

        public CDestination()
        {
            m_destConnection = new CConnection();
            m_bIsRead = false;
        }
        /// <summary>
        /// The id stays 0 until DestinationId is set, and the insert methods write whatever value
        /// it holds.
        /// </summary>
        public CDestination(string strDestName)
        {
            m_bIsRead = false;
            m_strDestName = strDestName;
            m_destConnection = new CConnection();
        }
        public string DestinationName
        {
            get { return m_strDestName; }
            set { m_strDestName = value; }
        }
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. it's
        /// becomes it''s; null is returned unchanged.
        /// </summary>
        private static string EscapeSql(string strValue)
        {
            return strValue == null ? strValue : strValue.Replace("'", "''");
        }
        /// <summary>
        /// Returns the command the connection currently holds, or null when there is no connection
        /// or no command; callers here use it right after CreateSQLCommand.
        /// </summary>
        internal OleDbCommand getCommand()
        {
            if (m_destConnection == null)
                return null;
            if (m_destConnection.Command != null)
            {
                return m_destConnection.Command;
            }
            else
                return null;
        }
        /// <summary>
        /// An exception from the connection's own check is logged and counted as not connected.
        /// </summary>
        public bool IsConnected()
        {
            try
            {
                return m_destConnection.IsConnected();
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return false;
            }
        }
        /// <summary>
        /// Connects only when not already connected, so calling it twice does not reconnect; true
        /// means a connection is available afterwards.
        /// </summary>
        public bool Connect()
        {
            try
            {
                if (IsConnected() == false)
                {
                    return m_destConnection.Connect();
                }
                else
                   return true ;
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return false;
            }
        }
        /// <summary>
        /// Any open reader is closed before the connection; when already disconnected nothing is
        /// closed and true is returned.
        /// </summary>
        public bool DisConnect()
        {
            try
            {
                if (IsConnected() == true)
                {
                    if (m_destReader != null)
                        m_destReader.Close();
                    return m_destConnection.DisConnect();
                }
                else
                    return true;
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return false;
            }
        }
        /// <summary>
        /// Looks up by id and leaves the reader on the first match; true means at least one row
        /// matched, and the caller then calls MoveNext to load it. Id 0 or a closed connection
        /// returns false before any query.
        /// </summary>
        public bool SearchByDestinationId(int nDestId)
        {
            string strQuery;
            try
            {
                if (nDestId == 0)
                    return false;
                if (IsConnected() == false)
                    return false;

                // The id is an int, so it is concatenated without quotes; columns are selected
                // name first and id second, the order MoveNext reads with GetString(0) and
                // GetInt32(1).
                strQuery = "SELECT " + DBSchema.DEST_NAME + "," + DBSchema.DEST_ID +
                    " FROM " + DBSchema.TBLDESTINATIONS +
                    " WHERE(" + DBSchema.DEST_ID + "=" + nDestId + ")";

                m_destConnection.CreateSQLCommand(strQuery);
                if (m_destReader != null)
                {
                    m_destReader.Close();
                    m_destReader = null;
                }
                m_destReader = m_destConnection.Command.ExecuteReader();
                if (m_destReader == null)
                    return false;
                else
                {
                    if (m_destReader.Read() == true)
                    {
                        m_bIsRead = true;
                        return true;
                    }
                    else
                        return false;
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return false;
            }
        }
        /// <summary>
        /// Returns the highest id in the table, or 0 on any failure, and connects by itself if
        /// needed. On an empty table MAX yields a database null, not null, which Convert.ToInt32
        /// rejects with an exception, so the 0 then comes from the catch block after logging.
        /// </summary>
        public int getMaxDestID()
        {
            try
            {
                string strQuery = "SELECT MAX(" + DBSchema.DEST_ID + ") FROM " + DBSchema.TBLDESTINATIONS;
                if (m_destConnection.IsConnected() == false)
                    m_destConnection.Connect();
                m_destConnection.CreateSQLCommand(strQuery);
                return getCommand().ExecuteScalar() == null ? 0 : Convert.ToInt32(getCommand().ExecuteScalar());
            }
            catch (Exception e)
            {
                CLog.LogException(e);
                return 0;
            }
        }
        /// <summary>
        /// Matches the name exactly after quote escaping; null or whitespace-only names return
        /// false before any query. There is no connection check here, so a closed connection ends
        /// as a logged exception and false.
        /// </summary>
        public bool SearchByDestinationName(string strdestName)
        {
            string strQuery;
            try
            {

                
                if (strdestName == null)
                    return false;
                if (strdestName.Trim().CompareTo("") == 0)
                    return false;

                // The name is placed in the WHERE clause untrimmed, so any surrounding spaces must
                // match the stored value.
                strQuery = "SELECT " + DBSchema.DEST_NAME + "," + DBSchema.DEST_ID +
                    " FROM " + DBSchema.TBLDESTINATIONS +
                    " WHERE(" + DBSchema.DEST_NAME + "='" + EscapeSql(strdestName) + "')";

                CLog.LogSQL(strQuery);

                m_destConnection.CreateSQLCommand(strQuery);
                if (m_destReader != null)
                {
                    m_destReader.Close();
                    m_destReader = null;
                }
                m_destReader = m_destConnection.Command.ExecuteReader();
                if (m_destReader == null)
                    return false;
                else
                {
                    if (m_destReader.Read() == true)
                    {
                        m_bIsRead = true;
                        return true;
                    }
                    else
                        return false;
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return false;
            }
        }
        /// <summary>
        /// Inserts the current id and name as a new row. Returns 0 on success; -1 for a null or
        /// blank name, for no affected rows or for any other error; and 1 when the exception
        /// message equals the fixed duplicate-key text, so callers can tell an existing row from
        /// other failures.
        /// </summary>
        public int Add()
        {
            string strQuery;
            int nRowsEffected=0;
            try
            {
                if (m_strDestName == null)
                {
                    CLog.LogMessage("CDestination.Add.m_strDestName = null");
                    return -1;
                }
                if (m_strDestName.Trim().CompareTo("") == 0)
                {
                    CLog.LogMessage("CDestination.Add.Destinatio Name is empty");
                    return -1;
                }
                // m_nDestId is inserted exactly as held; nothing in this method chooses or checks
                // the id, so DestinationId must be set first.
                strQuery = "INSERT INTO " + DBSchema.TBLDESTINATIONS +
                    " (" + DBSchema.DEST_ID + ", " + DBSchema.DEST_NAME +
                    ") VALUES(" + m_nDestId + ", '" +
                    EscapeSql(m_strDestName) + "');";

                if (m_destReader != null)
                {
                    m_destReader.Close();
                    m_destReader = null;
                }
                CLog.LogSQL(strQuery);

                m_destConnection.CreateSQLCommand(strQuery);
                nRowsEffected = getCommand().ExecuteNonQuery();
                // ExecuteNonQuery returns the affected-row count; any value below 1 counts as
                // failure, while a successful single-row insert gives 1.
                if (nRowsEffected == 0 || nRowsEffected < 0)
                {
                    CLog.LogMessage("CDestination.nRowsEffected=" + nRowsEffected);
                    return -1;
                }
                else
                    return 0;
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                // The whole message text must match character for character; any other wording of
                // a duplicate error returns -1.
                if (ex.Message == "The changes you requested to the table were not successful because they would create duplicate values in the index, primary key, or relationship.  Change the data in the field or fields that contain duplicate data, remove the index, or redefine the index to permit duplicate entries and try again.")
                    return 1;
                else
                    return -1;
            }
        }
        /// <summary>
        /// Runs the same insert and checks as Add, but every exception, a duplicate key included,
        /// returns -1, so a caller cannot tell a duplicate from other failures here.
        /// </summary>
        public int AddDestination()
        {
            string strQuery;
            int nRowsEffected = 0;
            try
            {
                if (m_strDestName == null)
                {
                    CLog.LogMessage("CDestination.Add.m_strDestName = null");
                    return -1;
                }
                if (m_strDestName.Trim().CompareTo("") == 0)
                {
                    CLog.LogMessage("CDestination.Add.Destinatio Name is empty");
                    return -1;
                }
                strQuery = "INSERT INTO " + DBSchema.TBLDESTINATIONS +
                    " (" + DBSchema.DEST_ID + ", " + DBSchema.DEST_NAME +
                    ") VALUES(" + m_nDestId + ", '" +
                    EscapeSql(m_strDestName) + "');";

                CLog.LogSQL("Query : " + strQuery);
                if (m_destReader != null)
                {
                    m_destReader.Close();
                    m_destReader = null;
                }
                m_destConnection.CreateSQLCommand(strQuery);
                nRowsEffected = getCommand().ExecuteNonQuery();
                if (nRowsEffected == 0 || nRowsEffected < 0)
                {
                    CLog.LogMessage("CDestination.nRowsEffected=" + nRowsEffected);
                    return -1;
                }
                else
                    return 0;
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return -1;
            }
        }
        /// <summary>
        /// Sets the name of the row with the given id, not m_nDestId, and returns true when at
        /// least one row changed. bIsCommaReq adds a comma before each SET part after the first;
        /// with only the name column no comma is ever written.
        /// </summary>
        public bool Edit(int nDestId)
        {
            string strQuery;
            bool bIsCommaReq = false;
            int nRowsEffected;

            try
            {
                if (IsConnected() == false)
                    return false;


                strQuery = "UPDATE " + DBSchema.TBLDESTINATIONS + " SET ";

                bIsCommaReq = false;
                if (m_strDestName != null && m_strDestName.Trim() != "")
                {
                    if (bIsCommaReq == true)
                        strQuery += ",";
                    strQuery += DBSchema.DEST_NAME + "='" + EscapeSql(m_strDestName) + "'";
                    bIsCommaReq = true;
                }
                strQuery = strQuery + " WHERE (" + DBSchema.DEST_ID + "=" + nDestId + ")";

                CLog.LogMessage("Query :" + strQuery);
                if (m_destReader != null)
                {
                    m_destReader.Close();
                    m_destReader = null;
                }
                m_destConnection.CreateSQLCommand(strQuery);
                nRowsEffected = getCommand().ExecuteNonQuery();
                if (nRowsEffected == 0 || nRowsEffected < 0)
                    return false;
                else
                    return true;
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return false;
            }
        }
        /// <summary>
        /// Copies the current reader row into the id and name fields and returns true, or returns
        /// false with no reader or when no rows remain. Right after a successful search the first
        /// row is already current and is taken without Read; every later call advances first. E.g.
        /// for a search matching two rows: the search returns true, then MoveNext gives row one,
        /// then row two, then false.
        /// </summary>
        public bool MoveNext()
        {
            try
            {
                if (m_destReader == null)
                    return false;
                if (m_bIsRead == true)
                {
                    // Column 0 must be text and column 1 a 32-bit integer; a null value in either
                    // throws, which is logged and returns false.
                    m_strDestName = m_destReader.GetString(0);
                    m_strDestName = m_strDestName.Trim();
                    m_nDestId = m_destReader.GetInt32(1);
                    m_bIsRead = false;
                }
                else
                {
                    if (m_destReader.Read() == false)
                        return false;
                    m_strDestName = m_destReader.GetString(0);
                    m_strDestName = m_strDestName.Trim();
                    m_nDestId = m_destReader.GetInt32(1);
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
        /// Deletes by id and returns true when a row was removed; ids 0 and 1 always return false
        /// before any query, so those rows cannot be removed through this method.
        /// </summary>
        public bool Delete(int ndestId)
        {
            string strQuery;
            int nRowsEffected;
            try
            {

                CLog.LogMessage("CDes.Delete" + ndestId);
                if (ndestId == 0)
                    return false;
                if (ndestId == 1)
                    return false;
                if (IsConnected() == false)
                    return false;

                strQuery = "DELETE FROM " + DBSchema.TBLDESTINATIONS +
                    " WHERE (" + DBSchema.DEST_ID + "=" +
                    ndestId + ")";
                CLog.LogSQL("Query: " + strQuery);
                if (m_destReader != null)
                {
                    m_destReader.Close();
                    m_destReader = null;
                }
                m_destConnection.CreateSQLCommand(strQuery);
                nRowsEffected = getCommand().ExecuteNonQuery();
                if (nRowsEffected == 0 || nRowsEffected < 0)
                    return false;
                else
                    return true;
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return false;
            }
        }
        /// <summary>
        /// Deletes every row whose name exactly equals the given text, after quote escaping; null
        /// or blank names return false before any query.
        /// </summary>
        public bool Delete(string strDestName)
        {
            string strQuery;
            int nRowsEffected;
            try
            {
                if (strDestName == null)
                    return false;
                if (strDestName.Trim() == "")
                    return false;
                if (IsConnected() == false)
                    return false;

                strQuery = "DELETE FROM " + DBSchema.TBLDESTINATIONS +
                    " WHERE (" + DBSchema.DEST_NAME +
                    "='" + EscapeSql(strDestName) + "')";
                CLog.LogSQL("Query :" + strQuery);
                if (m_destReader != null)
                {
                    m_destReader.Close();
                    m_destReader = null;
                }
                m_destConnection.CreateSQLCommand(strQuery);
                nRowsEffected = getCommand().ExecuteNonQuery();
                if (nRowsEffected == 0 || nRowsEffected < 0)
                    return false;
                else
                    return true;
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return false;
            }
        }
        /// <summary>
        /// Appends the caller's text after WHERE exactly as given, with no escaping, so it must be
        /// a complete condition on the destinations table with any string values already quoted.
        /// </summary>
        public bool DeleteByQuery(string strQuery)
        {
            try
            {
                if (strQuery == null)
                    return false;
                if (IsConnected() == false)
                    return false;
                if (strQuery.Trim().CompareTo("") == 0)
                    return false;

                String strTableName = DBSchema.TBLDESTINATIONS;
                String strDelQuery = "DELETE FROM " + strTableName + " WHERE " + strQuery;
                CLog.LogSQL("Query :" + strDelQuery);
                if (m_destReader != null)
                {
                    m_destReader.Close();
                    m_destReader = null;
                }
                m_destConnection.CreateSQLCommand(strDelQuery);
                int nRowsEffected = getCommand().ExecuteNonQuery();
                if (nRowsEffected == 0 || nRowsEffected < 0)
                    return false;
                else
                    return true;
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return false;
            }

        }
        /// <summary>
        /// Removes every row, ids 0 and 1 included; an already empty table reports 0 affected rows,
        /// so the method then returns false.
        /// </summary>
        public bool DeleteAll()
        {
            try
            {
                if (IsConnected() == false)
                    return false;

                string strDelQuery = "DELETE FROM " + DBSchema.TBLDESTINATIONS;
                CLog.LogSQL("Query :" + strDelQuery);
                if (m_destReader != null)
                {
                    m_destReader.Close();
                    m_destReader = null;
                }
                m_destConnection.CreateSQLCommand(strDelQuery);
                int nRowsEffected = getCommand().ExecuteNonQuery();
                if (nRowsEffected == 0 || nRowsEffected < 0)
                    return false;
                else
                    return true;
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return false;
            }
        }
        /// <summary>
        /// Runs the same insert as Add with the same result codes: 0 on success, 1 for the
        /// duplicate-key message, -1 otherwise, with the id inserted as supplied.
        /// </summary>
        public int AddAfterRecevingFromServer()
        {
            string strQuery;
            int nRowsEffected=0;
            try
            {
                if (m_strDestName == null)
                {
                    CLog.LogMessage("CDestination.Add.m_strDestName = null");
                    return -1;
                }
                if (m_strDestName.Trim().CompareTo("") == 0)
                {
                    CLog.LogMessage("CDestination.Add.Destinatio Name is empty");
                    return -1;
                }
                strQuery = "INSERT INTO " + DBSchema.TBLDESTINATIONS +
                    " (" + DBSchema.DEST_ID + ", " + DBSchema.DEST_NAME +
                    ") VALUES(" + m_nDestId + ", '" +
                    EscapeSql(m_strDestName) + "');";

                if (m_destReader != null)
                {
                    m_destReader.Close();
                    m_destReader = null;
                }
                CLog.LogSQL(strQuery);

                m_destConnection.CreateSQLCommand(strQuery);
                nRowsEffected = getCommand().ExecuteNonQuery();
                if (nRowsEffected == 0 || nRowsEffected < 0)
                {
                    CLog.LogMessage("CDestination.nRowsEffected=" + nRowsEffected);
                    return -1;
                }
                else
                    return 0;
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                if (ex.Message == "The changes you requested to the table were not successful because they would create duplicate values in the index, primary key, or relationship.  Change the data in the field or fields that contain duplicate data, remove the index, or redefine the index to permit duplicate entries and try again.")
                    return 1;
                else
                    return -1;
            }
        }
    }
}
