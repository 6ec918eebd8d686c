/*
 * Reads and writes rows of a gateways table through a CConnection over OleDb, with the object's
 * fields holding one row's values. Each database method first opens the connection if it is
 * closed. It then builds SQL from DBSchema names, creates the command on the shared connection,
 * binds positional ? parameters and runs it. Queries that open a reader close the previous one and
 * keep the new one in m_GWReader, so it stays open after they return. The database methods catch
 * exceptions and report failure as false or 0, and most of them log it through CLog.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;

namespace RALDATEC
{
    /// <summary>
    /// SetProviderValues fills the provider fields from one row, and UpdateValuesinDB and Edit
    /// write the fields back as UPDATE statements.
    /// </summary>
    public class CGateway
    {
        
        /// <summary>
        /// The port is held as a string; Edit and SearchByGatewayIPAndPort parse it to int for the
        /// numeric column, and SetProviderValues stores the column's int as text.
        /// </summary>
        private string m_strGWName;
        private string m_strGWIP;
        private string m_strGWPort;
        /// <summary>
        /// Edit always writes this flag, as the quoted value '1' or '0'.
        /// </summary>
        private bool m_bIsTunneling;
        /// <summary>
        /// Set true when a query finds a row; checkGatewayname and SetProviderValues reset it to
        /// false first, but the two search methods only ever set it.
        /// </summary>
        private bool m_bIsRead;


        private string m_strProviderName;
        // Provider
        public string ProviderName
        {
            get { return m_strProviderName; }
            set { m_strProviderName = value; }
        }

        private string m_strUsername;
        // username
        public string Username
        {
            get { return m_strUsername; }
            set { m_strUsername = value; }
        }

        private string m_strPassword;
        // password
        public string Password
        {
            get { return m_strPassword; }
            set { m_strPassword = value; }
        }

        private int m_bIsRegistered;
        // is registered
        public int IsRegistered
        {
            get { return m_bIsRegistered; }
            set { m_bIsRegistered = value; }
        }

        private string m_strListnerInterface;
        // listner interface
        public string ListnerInterface
        {
            get { return m_strListnerInterface; }
            set { m_strListnerInterface = value; }
        }

        private int m_strListnerPort;
        // listner port
        public int ListnerPort
        {
            get { return m_strListnerPort; }
            set { m_strListnerPort = value; }
        }

        private string m_strSendingInterface;
        // sending interface
        public string SendingInterface
        {
            get { return m_strSendingInterface; }
            set { m_strSendingInterface = value; }
        }

        /// <summary>
        /// A stored value of the literal text "null" means no prefix; SetProviderValues turns it
        /// into "" and UpdateValuesinDB turns "" back into 'null', so the two round-trip.
        /// </summary>
        private string m_TechPrefix;
        // tech prefix
        public string TechPrefix
        {
            get { return m_TechPrefix; }
            set { m_TechPrefix = value; }
        }

        private int m_strSendingPort;
        // sending port
        public int SendingPort
        {
            get { return m_strSendingPort; }
            set { m_strSendingPort = value; }
        }

        private int m_strIsLocalGateway;
        // is local gateway
        public int IsLocalGateway
        {
            get { return m_strIsLocalGateway; }
            set { m_strIsLocalGateway = value; }
        }
        /// <summary>
        /// Each gateway owns its own CConnection, which is not opened here; the first database
        /// method opens it through Connect.
        /// </summary>
        public CGateway()
        {
            m_GWConnection = new CConnection();
            m_bIsRead = false;
            m_bIsTunneling = false;
        }
        public string GWName
        {
            get { return m_strGWName; }
            set { m_strGWName = value; }
        }
        public string GWIP
        {
            get { return m_strGWIP; }
            set { m_strGWIP = value; }
        }
        public string GWPort
        {
            get { return m_strGWPort; }
            set { m_strGWPort = value; }
        }
        public bool IsTunneling
        {
            get { return m_bIsTunneling; }
            set { m_bIsTunneling = value; }
        }
        /// <summary>
        /// Holds the reader from the last query that opened one; it is left open on the current row
        /// so callers can read further columns after a search returns.
        /// </summary>
        OleDbDataReader m_GWReader;
        CConnection m_GWConnection;
        /// <summary>
        /// Returns the connection's current command, or null when there is no connection or no
        /// command yet; the methods call it right after CreateSQLCommand, so it yields the command
        /// just built.
        /// </summary>
        internal OleDbCommand getCommand()
        {
            if (m_GWConnection == null)
                return null;

            if (null != m_GWConnection.Command)
                return m_GWConnection.Command;

            return null;
        }
        internal CConnection GWConnection
        {
            get { return m_GWConnection; }
            set { m_GWConnection = value; }
        }
        internal OleDbDataReader GWReader
        {
            get { return m_GWReader; }
            set { m_GWReader = value; }
        }
        /// <summary>
        /// Any exception from the connection check is swallowed and treated as not connected.
        /// </summary>
        public bool IsConnected()
        {
            try
            {
                return m_GWConnection.IsConnected();
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }
        /// <summary>
        /// Opens the connection only when IsConnected reports false; an already open connection
        /// counts as success. The other methods ignore this result and rely on their own catch if
        /// the command then fails.
        /// </summary>
        public bool Connect()
        {
            try
            {
                if (!IsConnected())
                    return m_GWConnection.Connect();
                
                else
                    return true;
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Returns true when at least one gateway row has the local-gateway column not equal to 1.
        /// On true the reader stays open on that first row, so its provider name can still be read
        /// from GWReader.
        /// </summary>
        public bool checkGatewayname()
        {
          
            int val;
            string SQLString;
           
            try
            {
                val =1;
                m_bIsRead = false;
                if (!IsConnected())
                    Connect();
                SQLString = "SELECT " + DBSchema.GW_ProviderName + " FROM " + DBSchema.TBLGATEWAYS + "  WHERE(" + DBSchema.GW_IsLocalGateway + "!=" + val + ")";
                m_GWConnection.CreateSQLCommand(SQLString);
                if (m_GWReader != null)
                {
                    m_GWReader.Close();
                    m_GWReader = null;
                }
                // The earlier reader was closed just above so it does not stay open on the shared
                // connection while this new reader runs.
                m_GWReader = m_GWConnection.Command.ExecuteReader();
                if (m_GWReader.Read())
                {
                    m_bIsRead = true;
                   
                }
                return m_bIsRead;
                
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Loads the first row whose provider name matches into the public properties and returns
        /// true, or returns false with the fields unchanged when no row matches. Column ordinals 0
        /// to 10 follow the order of the SELECT list, so adding or reordering a column there means
        /// changing the reads below.
        /// </summary>
        public bool SetProviderValues(string strProviderName)
        {
            string SQLString;

            try
            {
                if (!IsConnected())
                    Connect();
                SQLString = "SELECT " + DBSchema.GW_ProviderName + "," + DBSchema.GW_GWIP + "," + DBSchema.GW_PORT + "," + DBSchema.GW_UserName + "," + DBSchema.GW_Password + "," + DBSchema.GW_IsRegistered + "," + DBSchema.GW_ListnerInterface + "," + DBSchema.GW_ListnerPort + "," + DBSchema.GW_SendingInterface + "," + DBSchema.GW_SendingPort + "," + DBSchema.GW_TechPrefix + " FROM " + DBSchema.TBLGATEWAYS + "  WHERE(" + DBSchema.GW_ProviderName + "=?)";
                m_GWConnection.CreateSQLCommand(SQLString);
                // A null name is bound as an empty string, so the query then simply matches a
                // provider stored with an empty name.
                m_GWConnection.Command.Parameters.AddWithValue("?", strProviderName ?? "");
                if (m_GWReader != null)
                {
                    m_GWReader.Close();
                    m_GWReader = null;
                }
                m_GWReader = m_GWConnection.Command.ExecuteReader();
                m_bIsRead = false;
                if (m_GWReader.Read())
                {
                     m_bIsRead = true;
                     // GetString and GetInt32 throw on a database null, so a matching row with an
                     // empty column ends in the catch and returns false, possibly after some
                     // fields were already set.
                     ProviderName = m_GWReader.GetString(0);
                     GWIP = m_GWReader.GetString(1);
                     GWPort = m_GWReader.GetInt32(2).ToString();
                     Username = m_GWReader.GetString(3);
                     Password = m_GWReader.GetString(4);
                     IsRegistered = m_GWReader.GetInt32(5);
                     ListnerInterface = m_GWReader.GetString(6);
                     ListnerPort = m_GWReader.GetInt32(7);
                     SendingInterface = m_GWReader.GetString(8);
                     SendingPort =  m_GWReader.GetInt32(9);
                     if (m_GWReader.GetString(10).Equals("null"))
                     {
                         TechPrefix = "";
                     }
                     else
                     {
                         TechPrefix = m_GWReader.GetString(10);
                     }

                
                }
                // This second Read only succeeds if more than one row has the same provider name;
                // the return value is true whenever the provider row was found.
                if (m_GWReader.Read())
                {
                    m_bIsRead = true;

                }
                return m_bIsRead;

            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Writes the current field values to the row whose ID is found by provider name, then
        /// reloads the fields from the database. Returns true only if at least one row was updated.
        /// A string field that is null makes its Equals or Trim call throw, so the method returns
        /// false without writing.
        /// </summary>
        public bool UpdateValuesinDB() {
            string strSQLString;
            string Values;
            int intGatewayID;
            bool isSuccess;
            int Result;
            List<object> ParamValues = new List<object>();
          

            
            try
            {
                if (!IsConnected())
                    Connect();
                if (m_GWReader != null)
                {
                    m_GWReader.Close();
                    m_GWReader = null;
                }
                strSQLString = "UPDATE " + DBSchema.TBLGATEWAYS + " SET ";

                // Set Provider Name
                Values = "";

                // Each string column below follows the same pattern: it is added only if its value
                // is neither the text "null" nor blank, a comma goes before every entry except the
                // first, and its value joins ParamValues in the same order as its ? in the SQL.
                if (!m_strProviderName.Equals("null") && m_strProviderName.Trim() != "")
                {
                    if (Values.Trim().Length > 0)
                    {
                        Values = Values + ",";
                    }

                    Values = Values + DBSchema.GW_ProviderName + "=?";
                    ParamValues.Add(m_strProviderName);
                }

                if (!m_strGWIP.Equals("null") && m_strGWIP.Trim() != "")
                {
                    if (Values.Trim().Length > 0)
                    {
                        Values = Values + ",";
                    }


                    Values = Values + DBSchema.GW_GWIP + "=?";
                    ParamValues.Add(m_strGWIP);
                }
                if (!m_strGWPort.Equals("null") && m_strGWPort.Trim() != "")
                {
                    if (Values.Trim().Length > 0)
                    {
                        Values = Values + ",";
                    }

                    Values = Values + DBSchema.GW_PORT + "=?";
                    ParamValues.Add(m_strGWPort);
                }
                else
                {
                    // A blank or "null" port is left out of the SET list, and only the in-memory
                    // field is given this default. SetProviderValues at the end of the method then
                    // reloads the port from the row.
                    m_strGWPort = "5060";
                }

                if (!m_strUsername.Equals("null") && m_strUsername.Trim() != "")
                {
                    if (Values.Trim().Length > 0)
                    {
                        Values = Values + ",";
                    }

                    Values = Values + DBSchema.GW_UserName + "=?";
                    ParamValues.Add(m_strUsername);
                }

                if (!m_strPassword.Equals("null") && m_strPassword.Trim() != "")
                {
                    if (Values.Trim().Length > 0)
                    {
                        Values = Values + ",";
                    }

                    Values = Values + DBSchema.GW_Password + "=?";
                    ParamValues.Add(m_strPassword);
                }

                // An int never equals the string "null", so this check always passes and the
                // registered value is always written, inline as a number rather than as a
                // parameter. The same holds for the listener and sending ports below.
                if (!m_bIsRegistered.Equals("null"))
                {
                    if (Values.Trim().Length > 0)
                    {
                        Values = Values + ",";
                    }

                    Values = Values + DBSchema.GW_IsRegistered + "=" + m_bIsRegistered;
                }

                if (!m_strListnerInterface.Equals("null") && m_strListnerInterface.Trim() != "")
                {
                    if (Values.Trim().Length > 0)
                    {
                        Values = Values + ",";
                    }

                    Values = Values + DBSchema.GW_ListnerInterface + "=?";
                    ParamValues.Add(m_strListnerInterface);
                }

                if (!m_strListnerPort.Equals("null"))
                {
                    if (Values.Trim().Length > 0)
                    {
                        Values = Values + ",";
                    }

                    Values = Values + DBSchema.GW_ListnerPort + "=" + m_strListnerPort;
                }

                if (!m_strSendingInterface.Equals("null") && m_strSendingInterface.Trim() != "")
                {
                    if (Values.Trim().Length > 0)
                    {
                        Values = Values + ",";
                    }

                    Values = Values + DBSchema.GW_SendingInterface + "=?";
                    ParamValues.Add(m_strSendingInterface);
                }

                // Unlike the other strings, the tech prefix is always written: blank becomes the
                // literal 'null' text, anything else is bound as a parameter.
                if (m_TechPrefix.Trim() == "")
                {
                    if (Values.Trim().Length > 0)
                    {
                        Values = Values + ",";
                    }

                    Values = Values + DBSchema.GW_TechPrefix + "='null'";
                }
                else
                {
                    if (Values.Trim().Length > 0)
                    {
                        Values = Values + ",";
                    }
                    Values = Values + DBSchema.GW_TechPrefix + "=?";
                    ParamValues.Add(m_TechPrefix);
                }
                if (!m_strSendingPort.Equals("null"))
                {
                    if (Values.Trim().Length > 0)
                    {
                        Values = Values + ",";
                    }

                    Values = Values + DBSchema.GW_SendingPort + "=" + m_strSendingPort;
                }
                // get value of GatWayID
                intGatewayID = GetIDbyProviderName(m_strProviderName);
                // The WHERE clause uses the ID from GetIDbyProviderName, which is 0 when no row
                // has that provider name. For example, with only the IP set to a value, the text
                // becomes UPDATE table SET
                // ip=?,registered=1,listenerport=5,techprefix='null',sendingport=6 WHERE (id=7).
                // Here the SET list starts at the IP because the ? columns are skipped when their
                // values are blank.
                Values = strSQLString + Values + " WHERE (" + DBSchema.GW_GWID + "=" + intGatewayID +")";

                CLog.LogSQL("Query :" + Values);


                isSuccess = true;

                // The update command is created only here, after GetIDbyProviderName has run,
                // because that lookup replaces the connection's command with its own.
                m_GWConnection.CreateSQLCommand(Values);
                // OleDb binds ? parameters by position, so ParamValues must stay in the same order
                // as the ? marks in the text built above.
                foreach (object ParamValue in ParamValues)
                    getCommand().Parameters.AddWithValue("?", ParamValue);
                Result = getCommand().ExecuteNonQuery();

                // Zero rows affected, for example when the ID lookup returned 0, counts as
                // failure.
                if (Result == 0 || Result < 0)
                    isSuccess = false;

                // The fields are refreshed from the database whether or not the update succeeded,
                // and this leaves a new reader open in GWReader.
                SetProviderValues(m_strProviderName);

                 return isSuccess;


            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return false;
            }
            
        }

        /// <summary>
        /// Returns true when some row has exactly this gateway name, leaving the reader on that row
        /// with ID, IP, name and port in ordinals 0 to 3. Null or blank names return false without
        /// touching the database.
        /// </summary>
        public bool SearchByGatewayName(string strGatewayName)
        {
            string strSQLCommand;
            try
            {
                if (strGatewayName == null)
                    return false;
                else if (strGatewayName.Trim().CompareTo("") == 0)
                    return false;

                if (!IsConnected())
                    Connect();
                
                strSQLCommand = "SELECT " + DBSchema.GW_GWID + "," + DBSchema.GW_GWIP + "," + DBSchema.GW_NAME + "," + DBSchema.GW_PORT + " FROM " + DBSchema.TBLGATEWAYS + "  WHERE(" + DBSchema.GW_NAME + "=?)";
                
                m_GWConnection.CreateSQLCommand(strSQLCommand);
                getCommand().Parameters.AddWithValue("?", strGatewayName);
                if (m_GWReader != null)
                {
                    m_GWReader.Close();
                    m_GWReader = null;
                }
                m_GWReader = getCommand().ExecuteReader();
                if (null == m_GWReader)
                    return false;
                if (m_GWReader.Read())
                {
                    m_bIsRead = true;
                    return true;
                }
                else
                    return false;

            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Finds a gateway by IP and port together; both must be non-blank, and the reader is left
        /// on the first match with the same four columns as SearchByGatewayName.
        /// </summary>
        public bool SearchByGatewayIPAndPort(string strIP, string strPort)
        {
            string strSQLCommand;
            try
            {
                if (strIP == null || strPort == null)
                    return false;
                else if (strIP.Trim().CompareTo("") == 0 || strPort.Trim().CompareTo("") == 0)
                    return false;



                if (!IsConnected())
                    Connect();
                strSQLCommand = "SELECT " + DBSchema.GW_GWID + "," + DBSchema.GW_GWIP + "," + DBSchema.GW_NAME + "," + DBSchema.GW_PORT + " FROM " + DBSchema.TBLGATEWAYS + "  WHERE((" + DBSchema.GW_GWIP + "=?) AND (" + DBSchema.GW_PORT + "=?))";
                
                m_GWConnection.CreateSQLCommand(strSQLCommand);
                getCommand().Parameters.AddWithValue("?", strIP);
                // The port column is compared as a number, so a non-numeric port string throws
                // here and the method returns false through the catch.
                getCommand().Parameters.AddWithValue("?", int.Parse(strPort));
                if (m_GWReader != null)
                {
                    m_GWReader.Close();
                    m_GWReader = null;
                }
                m_GWReader = getCommand().ExecuteReader();
                if (null == m_GWReader)
                    return false;
                if (m_GWReader.Read())
                {
                    m_bIsRead = true;
                    return true;
                }
                else
                    return false;

            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Updates name, IP, port and the tunneling flag on the row currently named strGWName, so a
        /// new name can be stored by passing the old one. Returns false if nothing was updated,
        /// both name and IP are null, or a port string does not parse.
        /// </summary>
        public bool Edit(string strGWName)
        {
            string strSQLCommand;
            bool IsNotFirst;
            int Results;
            List<object> ParamValues = new List<object>();

            try
            {
                if (!IsConnected())
                    Connect();

                // Only the case where both are null is rejected; one null or blank field is simply
                // left out of the SET list below.
                if (m_strGWName == null && m_strGWIP == null)
                {
                    CLog.LogMessage("Null Object");
                    return false;
                }

                strSQLCommand = "UPDATE " + DBSchema.TBLGATEWAYS + " SET ";
                IsNotFirst = false;

                if (m_strGWName != null && m_strGWName.Trim() != "")
                {
                    if (IsNotFirst)
                        strSQLCommand += ",";
                    strSQLCommand += DBSchema.GW_NAME + "=?";
                    ParamValues.Add(m_strGWName);
                    IsNotFirst = true;
                }
                if (m_strGWIP != null && m_strGWIP.Trim() != "")
                {
                    if (IsNotFirst)
                        strSQLCommand += ",";
                    strSQLCommand += DBSchema.GW_GWIP + "=?";
                    ParamValues.Add(m_strGWIP);
                    IsNotFirst = true;
                }
                if (m_strGWPort != null && m_strGWPort.Trim() != "")
                {
                    if (IsNotFirst)
                        strSQLCommand += ",";
                    strSQLCommand += DBSchema.GW_PORT + "=?";
                    ParamValues.Add(int.Parse(m_strGWPort));
                    IsNotFirst = true;
                }
                // The tunneling column is always in the SET list, so the statement stays valid
                // even when name, IP and port are all blank. With name "gw1", no IP, port "5070"
                // and tunneling on, the parameters are "gw1", 5070 and then strGWName for the
                // WHERE.
                if (m_bIsTunneling)
                {
                    if (IsNotFirst)
                        strSQLCommand += ",";
                    strSQLCommand += DBSchema.GW_ISTUNNELING + "='" + 1 + "'"; ;
                }
                else
                {
                    if (IsNotFirst)
                        strSQLCommand += ",";
                    strSQLCommand += DBSchema.GW_ISTUNNELING + "='" + 0 + "'";
                }
                
                if (m_GWReader != null)
                {
                    m_GWReader.Close();
                    m_GWReader = null;
                }

                // The WHERE parameter is added last because its ? comes after every ? in the SET
                // list.
                strSQLCommand += " WHERE (" + DBSchema.GW_NAME + "=?)";
                ParamValues.Add(strGWName ?? "");
                CLog.LogSQL("Query :" + strSQLCommand);

                m_GWConnection.CreateSQLCommand(strSQLCommand);
                foreach (object ParamValue in ParamValues)
                    getCommand().Parameters.AddWithValue("?", ParamValue);
                Results = getCommand().ExecuteNonQuery();
                if (Results == 0 || Results < 0)
                    return false;
                
                return true;
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                ex.ToString();
                return false;
            }
               
        }

        /// <summary>
        /// Returns the highest gateway ID, or 0 when the query fails or the table is empty.
        /// </summary>
        public int GetMaxGWID()
        {
            string SelectCommand;
            object objMAxID;
            try
            {
                if (!IsConnected())
                    Connect();

                SelectCommand = "SELECT MAX(" + DBSchema.GW_GWID + ") as MAXID FROM " + DBSchema.TBLGATEWAYS;
                m_GWConnection.CreateSQLCommand(SelectCommand);

                objMAxID = getCommand().ExecuteScalar();
                // On an empty table MAX yields DBNull, whose ToString is "", so this returns 0
                // instead of letting int.Parse throw.
                if (objMAxID == null || (objMAxID.ToString().Equals("")))
                    return 0;
                return int.Parse(objMAxID.ToString());
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return 0;
            }
        }
        /// <summary>
        /// Despite the parameter's name, the query compares the value with the IP column and
        /// returns the first matching ID, or 0 for null, blank, no match or an error.
        /// </summary>
        public int GetIDbyName(string strGatewayName)
        {
            try
            {
                if (strGatewayName == null)
                    return 0;
                else if (strGatewayName.Trim().CompareTo("") == 0)
                    return 0;

                if (!IsConnected())
                    Connect();

                this.m_GWConnection.CreateSQLCommand("Select TOP 1 " + DBSchema.GW_GWID + " FROM " + DBSchema.TBLGATEWAYS + " WHERE " + DBSchema.GW_GWIP + "=?");
                this.getCommand().Parameters.AddWithValue("?", strGatewayName);
                // The scalar query is run once to test for null and again to read the value. A
                // DBNull result gives "" and makes int.Parse throw, which the catch turns into 0.
                return int.Parse(this.getCommand().ExecuteScalar() == null ? "0" : this.getCommand().ExecuteScalar().ToString());

            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return 0;
            }
        }

        /// <summary>
        /// Returns the first ID whose provider name equals the argument, or 0 when it is null or
        /// blank or when the lookup fails; UpdateValuesinDB uses it to pick the row to update.
        /// </summary>
        public int GetIDbyProviderName(string strGatewayName)
        {
            try
            {
                if (strGatewayName == null)
                    return 0;
                else if (strGatewayName.Trim().CompareTo("") == 0)
                    return 0;

                if (!IsConnected())
                    Connect();

                this.m_GWConnection.CreateSQLCommand("Select TOP 1 " +DBSchema.GW_GWID + " FROM " + DBSchema.TBLGATEWAYS + " WHERE " + DBSchema.GW_ProviderName + "=?");
                this.getCommand().Parameters.AddWithValue("?", strGatewayName);
                // As in GetIDbyName, the command runs twice when a value is found, and no matching
                // row yields null and so 0.
                return int.Parse(this.getCommand().ExecuteScalar() == null ? "0" : this.getCommand().ExecuteScalar().ToString());

            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return 0;
            }
        }
    }
}
