/*
 * Reads and writes booth rows in a database table through OLE DB, with table and column names
 * taken from DBSchema and the connection and command held by a CConnection. Search methods run a
 * SELECT, read the first row, and leave the open reader in m_boothReader. MoveNext then copies the
 * current row into the instance fields, so a caller reads the properties after each successful
 * MoveNext. Edit and EditbyId go the other way: the caller sets the properties, and the method
 * builds an UPDATE from them. The remaining methods are one-shot lookups, counts and updates that
 * return a scalar, a list or a table. All of them share the one command and reader, so only one
 * query may be in use at a time.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace RALDATEC
{
    public class CBooth
    {
        /// <summary>
        /// Filled only from column 0 of a search result by MoveNext, or set directly through ID; no
        /// method here reads it back into SQL.
        /// </summary>
        private int m_nBoothId;
        private string m_strBoothName;
        private string m_strBoothUserName;
        private string m_strBoothNumber;
        private string m_strDescription;
        private bool m_bIsActive;
        /// <summary>
        /// Set to true when a search has already called Read() on the first row. MoveNext then
        /// consumes that row without advancing, so the first record is not skipped.
        /// </summary>
        private bool m_bIsRead;
        /// <summary>
        /// This reader is shared by every query method. Each method closes any previous reader
        /// before it executes a new command, because an open reader on the same OLE DB connection
        /// would block the next command.
        /// </summary>
        private OleDbDataReader m_boothReader;
        /// <summary>
        /// Supplies the connection and the current OleDbCommand for every query in this class.
        /// </summary>
        private CConnection m_boothConnection;
        /// <summary>
        /// Created only by the parameterless constructor; with the other constructor it stays null.
        /// </summary>
        public CRegConfigurations obj;
        private string m_strBoothType;
        /// <summary>
        /// Holds the prepaid balance of the loaded row. MoveNext and LoadByBoothName set it to 0
        /// when the column is DBNull, and Edit writes it back.
        /// </summary>
        private decimal m_strPrepaidBalance;
        private decimal m_strAmountReceived;

        public int ID
        {
            get { return m_nBoothId; }
            set { m_nBoothId = value; }
        }
        /// <summary>
        /// Creates its own CConnection, so Connect must succeed before any search; most search
        /// methods return false instead of connecting on their own.
        /// </summary>
        public CBooth()
        {
            m_boothConnection = new CConnection();
            m_bIsRead = false;
            obj = new CRegConfigurations();
        }
        /// <summary>
        /// Shares the caller's connection instead of creating one, so disconnecting this booth also
        /// disconnects every other user of that CConnection.
        /// </summary>
        public CBooth(string strBoothName, string strBoothNumber, string strDescription,
            bool bIsActive, decimal dCurrentBalance, CConnection Connection)
        {
            m_strBoothName = strBoothName;
            m_strBoothNumber = strBoothNumber;
            m_strDescription = strDescription;
            m_bIsActive = bIsActive;
            m_boothConnection = Connection;
            m_bIsRead = false;
        }

        public string BoothName
        {
            get { return m_strBoothName; }
            set { m_strBoothName = value; }
        }
        public string BoothUserName
        {
            get { return m_strBoothUserName; }
            set { m_strBoothUserName = value; }
        }
        public string BoothNumber
        {
            get { return m_strBoothNumber; }
            set { m_strBoothNumber = value; }
        }
        public string Description
        {
            get { return m_strDescription; }
            set { m_strDescription = value; }
        }
        public bool IsActive
        {
            get { return m_bIsActive; }
            set { m_bIsActive = value; }
        }

        public string BoothType
        {
            get { return m_strBoothType; }
            set { m_strBoothType = value; }
        }
        public decimal PrepaidBalance
        {
            get { return m_strPrepaidBalance; }
            set { m_strPrepaidBalance = value; }
        }
        public decimal AmountReceived
        {
            get { return m_strAmountReceived; }
            set { m_strAmountReceived = value; }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example,
        /// O'Neil becomes O''Neil. Null stays null, and concatenating null into the quotes yields
        /// an empty literal.
        /// </summary>
        private static string EscapeSql(string value)
        {
            if (value == null)
                return null;
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Prepends a fixed seven-column SELECT from the booth table to strQuery. The caller's text
        /// must therefore be a complete tail such as a WHERE or ORDER BY clause, and the column
        /// order must stay in step with MoveNext.
        /// </summary>
        public bool SearchByQuery(string strQuery)
        {
            try
            {
                if (!this.IsConnected())
                    return false;
                if (strQuery == null)
                    return false;
                // The column order here (id, user name, name, description, active flag, type,
                // balance) is the order MoveNext reads by index 0 to 6.
                string strSQL = "SELECT " + DBSchema.BOOTH_ID + "," + DBSchema.BOOTH_USERNAME + ","
                    + DBSchema.BOOTH_NAME + "," + DBSchema.BOOTH_DESCRIPTION + ","
                    + DBSchema.BOOTH_ISACTIVE + "," + DBSchema.BOOTH_TYPE + "," + DBSchema.BOOTH_PREPAID_BLNC
                    + " FROM " + DBSchema.TBLBOOTHS + "  ";
                CLog.LogSQL("Query :" + strQuery);
                // The log line above records only the caller's tail, not this full statement.
                strQuery = strSQL + strQuery;
                m_boothConnection.CreateSQLCommand(strQuery);
                if (m_boothReader != null)
                {
                    m_boothReader.Close();
                    m_boothReader = null;
                }
                m_boothReader = this.getCommand().ExecuteReader();
                if (m_boothReader == null)
                    return false;
                // Reads the first row now so the method can report whether anything matched;
                // m_bIsRead tells MoveNext that this row is still unconsumed.
                if (m_boothReader.Read())
                {
                    m_bIsRead = true;
                    return true;
                }
                CLog.LogMessage("Records not found");
                return false;
            }
            catch (Exception e)
            {
                CLog.LogException(e);
                return false;
            }
        }
        /// <summary>
        /// Same as SearchByQuery, but the prefix already ends in WHERE BOOTH_ID &lt;= Length, so
        /// strQuery must continue that clause. For example, with Length 10 and strQuery "ORDER BY"
        /// plus a column, only booths with ids 1 to 10 come back.
        /// </summary>
        public bool SearchBoothsByQuery(string strQuery,int Length)
        {
            try
            {
                if (!this.IsConnected())
                    return false;
                if (strQuery == null)
                    return false;
                string strSQL = "SELECT " + DBSchema.BOOTH_ID + "," + DBSchema.BOOTH_USERNAME + ","
                    + DBSchema.BOOTH_NAME + "," + DBSchema.BOOTH_DESCRIPTION + ","
                    + DBSchema.BOOTH_ISACTIVE + "," + DBSchema.BOOTH_TYPE + "," + DBSchema.BOOTH_PREPAID_BLNC
                    + " FROM " + DBSchema.TBLBOOTHS + "  WHERE " + DBSchema.BOOTH_ID+" <= "+Length+" ";
                CLog.LogSQL("Query :" + strQuery);
                strQuery = strSQL + strQuery;
                m_boothConnection.CreateSQLCommand(strQuery);
                if (m_boothReader != null)
                {
                    m_boothReader.Close();
                    m_boothReader = null;
                }
                m_boothReader = this.getCommand().ExecuteReader();
                if (m_boothReader == null)
                    return false;
                if (m_boothReader.Read())
                {
                    m_bIsRead = true;
                    return true;
                }
                CLog.LogMessage("Records not found");
                return false;
            }
            catch (Exception e)
            {
                CLog.LogException(e);
                return false;
            }
        }
        /// <summary>
        /// Returns the connection's current command, or null when there is no connection or no
        /// command. Every caller first calls CreateSQLCommand on the connection and then executes
        /// what this returns.
        /// </summary>
        internal OleDbCommand getCommand()
        {
            if (m_boothConnection == null)
                return null;
            if (m_boothConnection.Command != null)
                return m_boothConnection.Command;
            return null;
        }
        internal CConnection BoothConnection
        {
            get { return m_boothConnection; }
            set { m_boothConnection = value; }
        }
        internal OleDbDataReader BoothReader
        {
            get { return m_boothReader; }
            set { m_boothReader = value; }
        }

        /// <summary>
        /// Any exception, including one from a null connection, is logged and reported as not
        /// connected.
        /// </summary>
        public bool IsConnected()
        {
            try
            {
                return m_boothConnection.IsConnected();
            }
            catch (Exception e)
            {
                CLog.LogException(e);
                return false;
            }
        }

        /// <summary>
        /// Connects only when not already connected, so calling it twice is harmless and the second
        /// call returns true.
        /// </summary>
        public bool Connect()
        {
            try
            {
                if (this.IsConnected() == false)
                    return m_boothConnection.Connect();
                return true;
            }
            catch (Exception e)
            {
                CLog.LogException(e);
                return false;
            }
        }
        /// <summary>
        /// Same as Connect(), but the two arguments are passed through to the connection's Connect
        /// overload.
        /// </summary>
        public bool Connect(string str, string strPwd)
        {
            try
            {
                if (this.IsConnected() == false)
                    return m_boothConnection.Connect(str, strPwd);
                return true;
            }
            catch (Exception e)
            {
                CLog.LogException(e);
                return false;
            }
        }
        /// <summary>
        /// Returns true without doing anything when already disconnected.
        /// </summary>
        public bool DisConnect()
        {
            try
            {

                if (IsConnected() == true)
                {
                    // The reader is closed before the connection goes down, but m_boothReader
                    // keeps its reference; the next search closes it again before replacing it.
                    if (m_boothReader != null)
                        m_boothReader.Close();
                    return m_boothConnection.DisConnect();
                }
                else
                    return true;
            }
            catch (Exception e)
            {
                CLog.LogException(e);
                return false;
            }
        }
        /// <summary>
        /// Looks up one booth by numeric id with the same column list as SearchByQuery, so MoveNext
        /// can load the result. It returns false on no match, no connection or error.
        /// </summary>
        public bool Search(int nBoothId)
        {


            try
            {
                if (this.IsConnected() == false)
                    return false;
                string strSQL = "SELECT " + DBSchema.BOOTH_ID + "," + DBSchema.BOOTH_USERNAME + ","
                    + DBSchema.BOOTH_NAME + "," + DBSchema.BOOTH_DESCRIPTION + ","
                    + DBSchema.BOOTH_ISACTIVE + "," + DBSchema.BOOTH_TYPE + "," + DBSchema.BOOTH_PREPAID_BLNC
                    + " FROM " + DBSchema.TBLBOOTHS + "  WHERE("
                    + DBSchema.BOOTH_ID + "=" + nBoothId.ToString() + ")";
                m_boothConnection.CreateSQLCommand(strSQL);
                if (m_boothReader != null)
                {
                    m_boothReader.Close();
                    m_boothReader = null;
                }
                m_boothReader = this.getCommand().ExecuteReader();
                if (m_boothReader == null)
                    return false;
                if (m_boothReader.Read())
                {
                    m_bIsRead = true;
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                CLog.LogException(e);
                return false;
            }
        }
        /// <summary>
        /// A null, empty or all-whitespace name returns false before any query. Otherwise rows
        /// whose name equals the argument exactly are selected in the MoveNext column order.
        /// </summary>
        public bool SearchByBoothName(string strBoothName)
        {
            try
            {
                if ((strBoothName == null))
                    return false;
                if ((strBoothName.Trim().CompareTo("") == 0))
                    return false;
                if (this.IsConnected() == false)
                    return false;
                string strSQL = "SELECT " + DBSchema.BOOTH_ID + "," + DBSchema.BOOTH_USERNAME + "," +
                    DBSchema.BOOTH_NAME + "," + DBSchema.BOOTH_DESCRIPTION + ","
                    + DBSchema.BOOTH_ISACTIVE + "," + DBSchema.BOOTH_TYPE + "," + DBSchema.BOOTH_PREPAID_BLNC
                    + " FROM " + DBSchema.TBLBOOTHS + "  WHERE("
                    + DBSchema.BOOTH_NAME + "='" + EscapeSql(strBoothName) + "')";
                CLog.LogSQL("Query : " + strSQL);
                m_boothConnection.CreateSQLCommand(strSQL);
                if (m_boothReader != null)
                {
                    m_boothReader.Close();
                    m_boothReader = null;
                }
                m_boothReader = this.getCommand().ExecuteReader();
                if (m_boothReader == null)
                    return false;
                if (m_boothReader.Read())
                {
                    m_bIsRead = true;
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                CLog.LogException(e);
                return false;
            }
        }
        /// <summary>
        /// Connects on demand, unlike the search methods. It returns 0 when there is no matching
        /// row or an error occurs.
        /// </summary>
        public decimal LoadPrepaidBalance(int BoothID)
        {
            decimal decBalance;
            try
            {
                if (!IsConnected())
                {
                    m_boothConnection.Connect();
                }
                m_boothConnection.CreateSQLCommand("Select " + DBSchema.BOOTH_PREPAID_BLNC + " FROM " + DBSchema.TBLBOOTHS +
                    " WHERE " + DBSchema.BOOTH_ID + " = " + BoothID.ToString());
                // The command runs once to test for a null result (no row) and again to convert
                // the value. A DBNull balance makes Convert.ToDecimal throw, and the catch turns
                // that into 0.
                decBalance = (getCommand().ExecuteScalar() == null) ? 0 : Convert.ToDecimal(getCommand().ExecuteScalar());
            }
            catch (Exception e)
            { CLog.LogException(e); decBalance = 0; }
            return decBalance;
        }
        /// <summary>
        /// Returns every booth's balance as one flat list in reader order. For example, three
        /// booths holding 10, 0 and a null balance give [10, 0, DBNull.Value]. It returns null on
        /// error.
        /// </summary>
        public System.Collections.ArrayList LoadPrepaidBalances()
        {
            try
            {
                if (!IsConnected())
                {
                    m_boothConnection.Connect();
                }
                if (m_boothReader != null)
                {
                    m_boothReader.Close();
                    m_boothReader = null;
                }
                m_boothConnection.CreateSQLCommand("Select " + DBSchema.BOOTH_PREPAID_BLNC + " FROM " + DBSchema.TBLBOOTHS);
                m_boothReader = getCommand().ExecuteReader();
                System.Collections.ArrayList figureWeightvalues = new System.Collections.ArrayList();
                System.Collections.ArrayList weightvalues = new System.Collections.ArrayList();
                // Each row is copied into its own object array before the reader moves on, since
                // GetValues fills only the current row.
                while (m_boothReader.Read())
                {
                    object[] vals = new object[m_boothReader.FieldCount];
                    m_boothReader.GetValues(vals);
                    figureWeightvalues.Add(vals);
                }

                // Flattening the row arrays gives one entry per row, because the query selects a
                // single column.
                foreach (object[] row in figureWeightvalues)
                {
                    foreach (object item in row)
                    {
                        weightvalues.Add(item);
                    }
                }
                return weightvalues;
            }
            catch (Exception e)
            {
                CLog.LogException(e);

                return null;

            }
        }

        /// <summary>
        /// Same shape as LoadPrepaidBalances, but for the type column: one entry per booth, with
        /// DBNull.Value for null types, or null on error.
        /// </summary>
        public System.Collections.ArrayList LoadAccountsType()
        {
            try
            {
                if (!IsConnected())
                {
                    m_boothConnection.Connect();
                }
                if (m_boothReader != null)
                {
                    m_boothReader.Close();
                    m_boothReader = null;
                }
                m_boothConnection.CreateSQLCommand("Select " + DBSchema.BOOTH_TYPE + " FROM " + DBSchema.TBLBOOTHS);
                m_boothReader = getCommand().ExecuteReader();
                System.Collections.ArrayList figureWeightvalues = new System.Collections.ArrayList();
                System.Collections.ArrayList weightvalues = new System.Collections.ArrayList();
                while (m_boothReader.Read())
                {
                    object[] vals = new object[m_boothReader.FieldCount];
                    m_boothReader.GetValues(vals);
                    figureWeightvalues.Add(vals);
                }

                foreach (object[] row in figureWeightvalues)
                {
                    foreach (object item in row)
                    {
                        weightvalues.Add(item);
                    }
                }
                return weightvalues;
            }
            catch (Exception e)
            {
                CLog.LogException(e);

                return null;

            }
        }

        /// <summary>
        /// Loads a single booth by exact name into the instance fields. Its column order (user
        /// name, name, description, type, balance) differs from the search methods, so it reads its
        /// own indexes and does not touch ID or IsActive.
        /// </summary>
        public void LoadByBoothName(string strBoothName)
        {
            try
            {
                if (IsConnected() == false)
                    this.Connect();
                if (m_boothReader != null)
                {
                    m_boothReader.Close();
                    m_boothReader = null;
                }
                string strSQL = "SELECT " + DBSchema.BOOTH_USERNAME + "," +
                    DBSchema.BOOTH_NAME + "," + DBSchema.BOOTH_DESCRIPTION + ","
                    + DBSchema.BOOTH_TYPE + "," +DBSchema.BOOTH_PREPAID_BLNC 
                    + " FROM " + DBSchema.TBLBOOTHS + "  WHERE("
                    + DBSchema.BOOTH_NAME + "='" + EscapeSql(strBoothName) + "')";
                CLog.LogSQL("Query : " + strSQL);
                m_boothConnection.CreateSQLCommand(strSQL);
                m_boothReader = this.getCommand().ExecuteReader();
                // Clearing the fields first means that when no booth matches, the properties read
                // as empty strings and a 0 balance instead of keeping an earlier booth's values.
                this.m_strBoothUserName = "";
                this.m_strBoothName = "";
                this.m_strDescription = "";
                this.m_strBoothType = "";
                this.m_strPrepaidBalance = 0;


                if (m_boothReader.Read())
                {
                    if (!m_boothReader.IsDBNull(0))
                        this.m_strBoothUserName = m_boothReader.GetString(0);
                    if (!m_boothReader.IsDBNull(1))
                        this.m_strBoothName = m_boothReader.GetString(1);
                    if (!m_boothReader.IsDBNull(2))
                        this.m_strDescription = m_boothReader.GetString(2);
                    if (!m_boothReader.IsDBNull(3))
                        this.m_strBoothType = m_boothReader.GetString(3);
                    if (!m_boothReader.IsDBNull(4))
                        this.m_strPrepaidBalance = m_boothReader.GetDecimal(4);
                }
                // The reader is closed here, so MoveNext cannot be used after this method.
                m_boothReader.Close();
            }
            catch (Exception e)
            {
                CLog.LogException(e);
                
            }

        }
        /// <summary>
        /// Overwrites the balance of one booth by id. It returns false when no row was changed (for
        /// example, an unknown id), when the connection fails, or when the update throws.
        /// </summary>
        public bool EditPrepaidBalance(decimal  blnc, int BoothID)
        {
            try
            {
                CLog.LogMessage("DBBooth::EditPrepaidBalance() invoked");
                if (this.IsConnected() == false)
                    this.Connect();
                string strSQL = "UPDATE " + DBSchema.TBLBOOTHS
                    + " SET ";
                // The decimal is placed inside quotes using its default ToString text.
                strSQL += DBSchema.BOOTH_PREPAID_BLNC + "='"
                    + blnc + "'";
                if (m_boothReader != null)
                {
                    m_boothReader.Close();
                    m_boothReader = null;
                }
                strSQL += " WHERE (" + DBSchema.BOOTH_ID + "=" + BoothID + ")";
                CLog.LogSQL("Query :" + strSQL);
                m_boothConnection.CreateSQLCommand(strSQL);
                int nRet = this.getCommand().ExecuteNonQuery();
                if ((nRet == 0) || (nRet < 0))
                    return false;
                return true;
            }
            catch (Exception e)
            {
                CLog.LogException(e);
                return false;
            }

        }
        /// <summary>
        /// Returns id, user name, name and description for active booths only. It returns null both
        /// when no active booth exists and on error, so callers must handle null.
        /// </summary>
        public DataTable GetAllBooths()
        {
            try
            {
                if (IsConnected() == false)
                    this.Connect();
                string strSQL = "SELECT " + DBSchema.BOOTH_ID + "," + DBSchema.BOOTH_USERNAME + ","
                    + DBSchema.BOOTH_NAME + "," + DBSchema.BOOTH_DESCRIPTION
                    + " FROM " + DBSchema.TBLBOOTHS + "  WHERE("
                    + DBSchema.BOOTH_ISACTIVE + "=true)";
                m_boothConnection.CreateSQLCommand(strSQL);
                DataTable table = new DataTable();
                OleDbDataAdapter objAdapter = new OleDbDataAdapter(this.getCommand());
                objAdapter.Fill(table);
                // An empty result is turned into null instead of an empty table.
                if ((table != null) && (table.Rows.Count > 0))
                    return table;
                return null;
            }
            catch (Exception e)
            {
                CLog.LogException(e);
                return null;
            }
        }
        /// <summary>
        /// Runs the caller's complete SELECT as is. For MoveNext to work, the statement must return
        /// the same seven columns in the same order as SearchByQuery.
        /// </summary>
        public bool Search(string strQuery)
        {
            try
            {
                if (this.IsConnected() == false)
                    return false;
                if (strQuery == null)
                    return false;
                m_boothConnection.CreateSQLCommand(strQuery);
                if (m_boothReader != null)
                {
                    m_boothReader.Close();
                    m_boothReader = null;
                }
                m_boothReader = this.getCommand().ExecuteReader();
                if (m_boothReader == null)
                    return false;
                if (m_boothReader.Read())
                {
                    m_bIsRead = true;
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                CLog.LogException(e);
                return false;
            }
        }
        /// <summary>
        /// Fills a DataSet from the caller's full query, naming the resulting table after
        /// DBSchema.TBLBOOTHS. It returns null when not connected, when the query is null, or on
        /// error.
        /// </summary>
        public DataSet getDataSet(string strQuery)
        {
            try
            {
                if (this.IsConnected() == false)
                    return null;
                if (strQuery == null)
                    return null;
                m_boothConnection.CreateSQLCommand(strQuery);
                // This adapter builds its own command from the query text and the open connection.
                OleDbDataAdapter custAdapter = new OleDbDataAdapter(strQuery, m_boothConnection.Connection);
                DataSet custDataSet = new DataSet();
                custAdapter.Fill(custDataSet, DBSchema.TBLBOOTHS);
                return custDataSet;
            }
            catch (Exception e)
            {
                CLog.LogException(e);
                return null;
            }
        }

        /// <summary>
        /// Inserts a new active booth with only the user name set; other columns get their database
        /// defaults. A null UserName throws at Trim, which the catch reports as false.
        /// </summary>
        public bool AddBooth(string UserName)
        {
            string strSQL;
            int retVal;
            try
            {
                if (this.IsConnected() == false)
                    return false;
                if (UserName.Trim() == "")
                {
                    CLog.LogMessage("EMPTY :: Booth Name ");
                    return false;
                }
                // The active flag is written as the quoted text '1'.
                strSQL = "INSERT INTO " + DBSchema.TBLBOOTHS + " (" + DBSchema.BOOTH_USERNAME + "," + DBSchema.BOOTH_ISACTIVE + ") VALUES('"
                    + EscapeSql(UserName) + "','1')";
                CLog.LogSQL("Query : " + strSQL);
                m_boothConnection.CreateSQLCommand(strSQL);
                retVal = this.getCommand().ExecuteNonQuery();
                if ((retVal == 0) || (retVal < 0))
                    return false;
                return true;
            }
            catch (Exception e)
            {
                CLog.LogException(e);
                return false;
            }
        }
        /// <summary>
        /// Builds an UPDATE from the current field values and applies it to rows whose booth name
        /// equals the argument. Description, active flag and balance are always written; name, user
        /// name and type are written only when they are not null.
        /// </summary>
        public bool Edit(string strBoothNumber)
        {
            try
            {
                CLog.LogMessage("DBBooth::Edit() invoked");
                if (this.IsConnected() == false)
                {
                    CLog.LogMessage("!IsConnected()");
                    return false;
                }
                // Rejects the update only when name and description are both null and the booth is
                // inactive; any one of these set lets it through.
                if (m_strBoothName == null && m_strDescription == null &&
                    m_bIsActive == false)
                {
                    CLog.LogMessage("Null Object");
                    return false;
                }
                string strSQL = "UPDATE " + DBSchema.TBLBOOTHS
                    + " SET ";
                bool bComma = false;
                if (m_strBoothName != null)
                {
                    // The name is bound as a positional OLE DB parameter rather than inlined. It
                    // is the only "?" in the statement, so the single AddWithValue below lines up
                    // with it.
                    strSQL += DBSchema.BOOTH_NAME + "=?";
                    bComma = true;
                }
                if (m_strBoothUserName != null)
                {
                    if (bComma == true)
                        strSQL += ",";
                    strSQL += DBSchema.BOOTH_USERNAME + "='" + EscapeSql(m_strBoothUserName) + "'";
                    bComma = true;
                }
                // The description is always included. A null description goes through EscapeSql as
                // null and ends up as an empty quoted value.
                if (bComma == true)
                    strSQL += ",";
                strSQL += DBSchema.BOOTH_DESCRIPTION + "='" + EscapeSql(m_strDescription) + "'";
                bComma = true;
                if (m_bIsActive == true)
                {
                    if (bComma == true)
                        strSQL += ",";
                    strSQL += DBSchema.BOOTH_ISACTIVE + "='" + 1 + "'";
                }
                else
                {
                    if (bComma == true)
                        strSQL += ",";
                    strSQL += DBSchema.BOOTH_ISACTIVE + "='" + 0 + "'";
                }
                // The bComma checks give, for example with name, user name and type set: SET
                // name=?,username='u',description='d',active='1',type='t',balance='5'.
                if (m_strBoothType != null)
                {
                    if (bComma == true)
                        strSQL += ",";
                    strSQL += DBSchema.BOOTH_TYPE + "='" + EscapeSql(m_strBoothType) + "'";
                    bComma = true;
                }
                if (bComma == true)
                    strSQL += ",";
                strSQL += DBSchema.BOOTH_PREPAID_BLNC + "='"
                    + m_strPrepaidBalance + "'";
                if (m_boothReader != null)
                {
                    m_boothReader.Close();
                    m_boothReader = null;
                }
                // The filter compares the booth-name column with strBoothNumber, so strBoothNumber
                // must hold the name of the booth to update.
                strSQL += " WHERE (" + DBSchema.BOOTH_NAME + "='" + EscapeSql(strBoothNumber) + "')";
                CLog.LogSQL("Query :" + strSQL);
                m_boothConnection.CreateSQLCommand(strSQL);
                // The parameter must be added after CreateSQLCommand, because that call is what
                // produces the command returned by getCommand.
                if (m_strBoothName != null)
                    this.getCommand().Parameters.AddWithValue("?", m_strBoothName);
                int nRet = this.getCommand().ExecuteNonQuery();
                // Zero affected rows, for example when no booth has that name, is reported as
                // failure just like an error.
                if ((nRet == 0) || (nRet < 0))
                    return false;
                return true;
            }
            catch (Exception e)
            {
                CLog.LogException(e);
                return false;
            }
        }
        /// <summary>
        /// Updates one booth by id from the current fields. It always writes the description and
        /// active flag, and writes the name only when it is not blank; it never writes user name,
        /// type or balance.
        /// </summary>
        public bool EditbyId(int nID)
        {
            try
            {
                CLog.LogMessage("DBBooth::Edit() invoked");
                if (this.IsConnected() == false)
                {
                    CLog.LogMessage("!IsConnected()");
                    return false;
                }
                if (m_strBoothName == null && m_strDescription == null &&
                    m_bIsActive == false)
                {
                    CLog.LogMessage("Null Object");
                    return false;
                }
                string strSQL = "UPDATE " + DBSchema.TBLBOOTHS
                    + " SET ";
                bool bComma = false;

                // bComma is always false at this point, so no comma is added before the name.
                if ((m_strBoothName != null) && (m_strBoothName.Trim() != ""))
                {
                    if (bComma == true)
                        strSQL += ",";
                    strSQL += DBSchema.BOOTH_NAME + "='" + EscapeSql(m_strBoothName) + "'";
                    bComma = true;
                }
                if (bComma == true)
                    strSQL += ",";
                // As in Edit, a null description becomes an empty quoted value, which clears the
                // column.
                strSQL += DBSchema.BOOTH_DESCRIPTION + "='" + EscapeSql(m_strDescription) + "'";
                bComma = true;
                if (m_bIsActive == true)
                {
                    if (bComma == true)
                        strSQL += ",";
                    strSQL += DBSchema.BOOTH_ISACTIVE + "='" + 1 + "'";
                }
                else
                {
                    if (bComma == true)
                        strSQL += ",";
                    strSQL += DBSchema.BOOTH_ISACTIVE + "='" + 0 + "'";
                }
                if (m_boothReader != null)
                {
                    m_boothReader.Close();
                    m_boothReader = null;
                }
                // The id is formatted as a bare number, so the filter matches exactly one
                // primary-key value.
                strSQL += " WHERE (" + DBSchema.BOOTH_ID + "=" + nID.ToString() + ")";
                CLog.LogSQL("Query :" + strSQL);
                m_boothConnection.CreateSQLCommand(strSQL);
                int nRet = this.getCommand().ExecuteNonQuery();
                if ((nRet == 0) || (nRet < 0))
                    return false;
                return true;
            }
            catch (Exception e)
            {
                CLog.LogException(e);
                return false;
            }
        }


        /// <summary>
        /// An empty or whitespace strQuery deletes every booth; otherwise strQuery is placed after
        /// WHERE as the full condition. It returns true only when at least one row was removed.
        /// </summary>
        public bool DeleteByQuery(string strQuery)
        {
            try
            {
                CLog.LogMessage("DBBooth::Delete() invoked");
                if (IsConnected() == false)
                {
                    CLog.LogMessage("CBooth.DeleteByQuery:: !IsConnected()");
                    return false;
                }
                if (strQuery == null)
                {
                    CLog.LogMessage("CBooth.DeleteByQuery:: strQuery is NULL");
                    return false;
                }
                string strSql;
                // Only null is rejected above; a blank string reaches this branch and removes all
                // rows.
                if (strQuery.Trim() == "")
                {
                    strSql = "DELETE FROM  " + DBSchema.TBLBOOTHS;
                }
                else
                {
                    strSql = "DELETE FROM " + DBSchema.TBLBOOTHS + " WHERE ";
                    strSql += strQuery;
                }

                CLog.LogSQL("Query :" + strSql);
                m_boothConnection.CreateSQLCommand(strSql);
                int nRows = this.getCommand().ExecuteNonQuery();
                // Deleting nothing counts as failure, so deleting an already-missing booth returns
                // false.
                if ((nRows == 0) || (nRows < 0))
                {
                    CLog.LogMessage("CBooth.DeleteByQuery:: RowsEffected=" + nRows);
                    return false;
                }
                CLog.LogMessage("CBooth.DeleteByQuery:: RowsEffected=" + nRows);
                return true;
            }
            catch (Exception e)
            {
                CLog.LogException(e);
                return false;
            }
        }
        /// <summary>
        /// Advances through the result of the last search and copies the row into the fields. The
        /// usual pattern is if (Search...) { while (MoveNext()) { ... } }. It returns false at the
        /// end of the rows, when no reader exists, or on error.
        /// </summary>
        public bool MoveNext()
        {
            try
            {
                if (m_boothReader == null)
                {
                    CLog.LogMessage("CBooth.MoveNext:: Reader is Null");
                    return false;
                }

                // The first call after a search uses the row the search already read and only
                // clears the flag. Later calls go through the else branch and call Read().
                if (m_bIsRead == true)
                {
                    if (!m_boothReader.IsDBNull(0))
                        m_nBoothId = m_boothReader.GetInt32(0);
                    if (!m_boothReader.IsDBNull(1))
                    {
                        m_strBoothUserName = m_boothReader.GetString(1);
                        m_strBoothUserName = m_strBoothUserName.Trim();
                    }
                    else
                        m_strBoothUserName = "";
                    if (!m_boothReader.IsDBNull(2))
                    {
                        m_strBoothName = m_boothReader.GetString(2);
                        m_strBoothName = m_strBoothName.Trim();
                    }
                    else
                        m_strBoothName = "";
                    // Strings are trimmed and DBNull becomes an empty string, so callers never see
                    // null text after a successful MoveNext.
                    if (!m_boothReader.IsDBNull(3))
                    {
                        // Any exception while reading the description is swallowed here, so the
                        // rest of the row still loads and the description keeps its previous
                        // value.
                        try
                        {
                            m_strDescription = m_boothReader.GetString(3);
                            if (m_strDescription == null)
                                m_strDescription = "";
                            m_strDescription = m_strDescription.Trim();
                        }
                        catch
                        {
                        }
                    }
                    else
                        m_strDescription = "";
                    if (!m_boothReader.IsDBNull(4))
                        m_bIsActive = m_boothReader.GetBoolean(4);
                    if (!m_boothReader.IsDBNull(5))
                    {
                        m_strBoothType = m_boothReader.GetString(5);
                        m_strBoothType = m_strBoothType.Trim();
                    }
                    else
                        m_strBoothType = "";
                    if (!m_boothReader.IsDBNull(6))
                        m_strPrepaidBalance = m_boothReader.GetDecimal(6);
                    else
                        m_strPrepaidBalance = 0;

                    // Clearing the flag makes the next call advance the reader.
                    m_bIsRead = false;
                }
                else
                {
                    // Once the reader runs out of rows, this returns false and the fields keep the
                    // last row's values.
                    if (m_boothReader.Read() == false)
                        return false;
                    if (!m_boothReader.IsDBNull(0))
                        m_nBoothId = m_boothReader.GetInt32(0);
                    if (!m_boothReader.IsDBNull(1))
                    {
                        m_strBoothUserName = m_boothReader.GetString(1);
                        m_strBoothUserName = m_strBoothUserName.Trim();
                    }
                    else
                        m_strBoothUserName = "";
                    if (!m_boothReader.IsDBNull(2))
                    {
                        m_strBoothName = m_boothReader.GetString(2);
                        m_strBoothName = m_strBoothName.Trim();
                    }
                    else
                        m_strBoothName = "";
                    if (!m_boothReader.IsDBNull(3))
                    {
                        m_strDescription = m_boothReader.GetString(3);
                        if (m_strDescription == null)
                            m_strDescription = "";
                        m_strDescription = m_strDescription.Trim();
                    }
                    else
                        m_strDescription = "";
                    if (!m_boothReader.IsDBNull(4))
                        m_bIsActive = m_boothReader.GetBoolean(4);
                    if (!m_boothReader.IsDBNull(5))
                    {
                        m_strBoothType = m_boothReader.GetString(5);
                        m_strBoothType = m_strBoothType.Trim();
                    }
                    else
                        m_strBoothType = "";
                    if (!m_boothReader.IsDBNull(6))
                        m_strPrepaidBalance = m_boothReader.GetDecimal(6);
                    else
                        m_strPrepaidBalance = 0;
                }
                return true;
            }
            catch (Exception e)
            {
                CLog.LogException(e);
                return false;
            }

        }
        /// <summary>
        /// Returns the id of the first booth whose user name matches exactly, or 0. A zero result
        /// with an empty Error means not found; "Not connected" or exception text in Error means
        /// failure.
        /// </summary>
        public int SearchBoothByUserName(string UserName, ref string Error)
        {
            int BoothID=0;
            string SQLQuery;
            try
            {
                if (this.IsConnected() == false)
                {
                    Error = "Not connected";
                    return 0;
                }
                BoothID = 0;
                SQLQuery = "select " + DBSchema.BOOTH_ID + " from "
                    + DBSchema.TBLBOOTHS + " where " + DBSchema.BOOTH_USERNAME + "='" + EscapeSql(UserName) + "'";
                m_boothConnection.CreateSQLCommand(SQLQuery);
                DataTable table = new DataTable();
                OleDbDataAdapter objAdapter = new OleDbDataAdapter(this.getCommand());
                objAdapter.Fill(table);
                // If several booths share the user name, only the first row's id is returned.
                if ((table != null) && (table.Rows.Count > 0))
                    BoothID = int.Parse(table.Rows[0][0].ToString());
                else
                    CLog.LogMessage("booth not found");

                Error = "";
                return BoothID;
            }
            catch (Exception e)
            {
                CLog.LogException(e);
                // A failure also shows a message box with the exception text before it returns 0.
                MessageBox.Show(e.ToString());
                Error = e.ToString();
                return 0;
            }
        }
        /// <summary>
        /// Sets the user name of one booth and returns the number of rows changed. That count is 0
        /// when the id matches nothing and also on error, so Error must be checked to tell the two
        /// apart.
        /// </summary>
        public int UpdateBoothByBoothID(string UserName,int BoothID, ref string Error)
        {
            int returnValue;
            try
            {
                if (this.IsConnected() == false)
                {
                    Error = "Not connected";
                    return 0;
                }
                m_boothConnection.CreateSQLCommand("UPDATE " + DBSchema.TBLBOOTHS+
                    " SET " + DBSchema.BOOTH_USERNAME + "='" + EscapeSql(UserName) + 
                    "' WHERE "+DBSchema.BOOTH_ID+"="+BoothID);
                // Error is cleared before execution, so it is non-empty afterwards only if an
                // exception occurred.
                Error = "";
                returnValue= getCommand().ExecuteNonQuery();
            }
            catch (Exception e)
            {
                CLog.LogException(e);
                Error = e.ToString();
                returnValue = 0;
            }
            return returnValue;
        }
        /// <summary>
        /// Counts booth ids without checking or opening the connection; any failure is logged and
        /// returned as 0.
        /// </summary>
        public int GetBoothsCount()
        {
            try
            {
                string str = "SELECT COUNT(" + DBSchema.BOOTH_ID + ") FROM " + DBSchema.TBLBOOTHS;
                CLog.LogSQL("Query : " + str);
                m_boothConnection.CreateSQLCommand(str);
                // COUNT always yields a row, so the null branch is a fallback; the value is
                // converted through its string form with int.Parse.
                return int.Parse((getCommand().ExecuteScalar() == null) ? "0" : getCommand().ExecuteScalar().ToString());
            }
            catch (Exception e)
            {
                CLog.LogException(e);
                return 0;
            }
        }
        /// <summary>
        /// Finds one booth whose user name is empty or null, a slot with no user assigned, and
        /// returns its id. It returns 0 when none exists or on error, with Error telling the two
        /// apart.
        /// </summary>
        public int GetBoothIDWithEmptyUserName(ref string Error)
        {
            int returnValue;
            try
            {
                if (this.IsConnected() == false)
                {
                    Error = "Not connected";
                    return 0;
                }
                // TOP 1 limits the result to a single id when several booths lack a user name.
                m_boothConnection.CreateSQLCommand("Select TOP 1 " 
                    + DBSchema.BOOTH_ID + " FROM " 
                    + DBSchema.TBLBOOTHS + " WHERE " + DBSchema.BOOTH_USERNAME +
                    "='' or " + DBSchema.BOOTH_USERNAME + " IS NULL");
                Error = "";
                returnValue = int.Parse((getCommand().ExecuteScalar() == null) ? "0" : getCommand().ExecuteScalar().ToString());
            }
            catch (Exception e)
            {
                CLog.LogException(e);
                Error = e.ToString();
                returnValue = 0;
            }
            return returnValue;
        }
        /// <summary>
        /// Returns the name for a booth id, falling back to the text "Booth" when no row exists or
        /// on error.
        /// </summary>
        public string GetBoothNameByID(int BoothID)
        {
            string returnValue;
            try
            {
                if (!IsConnected())
                {
                    m_boothConnection.Connect();
                }
                m_boothConnection.CreateSQLCommand("Select " + DBSchema.BOOTH_NAME + " FROM " + DBSchema.TBLBOOTHS +
                    " WHERE " + DBSchema.BOOTH_ID + " = " + BoothID.ToString());
                // A row whose name is DBNull is not null here, so its ToString yields an empty
                // string instead of the fallback.
                returnValue = (getCommand().ExecuteScalar() == null) ? "Booth" : getCommand().ExecuteScalar().ToString();
            }
            catch (Exception e)
            {
                CLog.LogException(e);
                returnValue = "Booth";
            }
            return returnValue;
        }
        /// <summary>
        /// Returns the id of the first booth with exactly this name, or 0 when none matches or an
        /// error occurs.
        /// </summary>
        public int GetBoothIDByBoothName(string BoothName)
        {
            int returnValue;
            try
            {
                if (!IsConnected())
                {
                    this.Connect(); 
                }
                m_boothConnection.CreateSQLCommand("Select TOP 1 "
                    + DBSchema.BOOTH_ID + " FROM "
                    + DBSchema.TBLBOOTHS + " WHERE " + DBSchema.BOOTH_NAME +
                    "='" + EscapeSql(BoothName) + "'");
                // A DBNull id would give an empty string, which makes int.Parse throw; the catch
                // turns that into 0.
                returnValue = int.Parse((getCommand().ExecuteScalar() == null) ? "0" : getCommand().ExecuteScalar().ToString());
            }
            catch (Exception e)
            {
                CLog.LogException(e);
                returnValue = 0;
            }
            return returnValue;
        }

        /// <summary>
        /// Runs any non-query SQL on the booth connection, connecting first if needed. It returns
        /// the affected row count, or 0 on error, which looks the same as a statement that changed
        /// nothing.
        /// </summary>
        public int ExecuteNonQuery(string query)
        {
            int returnValue;
            try
            {
                if (!IsConnected())
                {
                    m_boothConnection.Connect();
                }
                CLog.LogSQL("Query : " + query);
                m_boothConnection.CreateSQLCommand(query);
                returnValue=getCommand().ExecuteNonQuery();
            }
            catch (Exception e)
            {
                CLog.LogException(e);
                returnValue = 0;
            }
            return returnValue;
        }
    }
}
