/*
 * Reads and changes roles, tasks and the links between them, plus the role assigned to a user, all
 * through one CConnection that each CRoles instance keeps. Most methods open the connection on
 * demand and none closes it, so it stays open for later calls; AddRole, setTasksByRoleID and
 * DeleteRole instead give up with false when it is not already open. Each method builds one
 * statement, records it with CLog.LogSQL, creates it with CreateSQLCommand and runs it through
 * getCommand, binding values to positional ? placeholders where it uses them. Results are reduced
 * to plain values, with 0, "", false or null standing for not found or failure, and exceptions are
 * logged rather than thrown. UpdateRole takes its new values from the R_ROLENAME and
 * R_ROLEDESCRIPTION properties, so those are set before it is called.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data;

// Class for Managing Roles and Tasks of the User...

namespace RALDATEC
{
    /// <summary>
    /// Instance fields hold one role's values; the connection and reader are shared by every method
    /// of the same instance.
    /// </summary>
    public class CRoles
    {
        #region Private Members

        private string r_ROLEID;
        private string r_ROLENAME;
        private string r_ROLEDESCRIPTION;

        /// <summary>
        /// Holds the reader only while IsRoleAssigned or SearchRolebyName reads it; both close it
        /// and set it back to null before returning.
        /// </summary>
        private OleDbDataReader r_DataReader;
        private CConnection r_Connection;

        #endregion

        #region Accessors

        public string R_ROLEID
        {
            get { return r_ROLEID; }
            set { r_ROLEID = value; }
        }

        public string R_ROLENAME
        {
            get { return r_ROLENAME; }
            set { r_ROLENAME = value; }
        }

        public string R_ROLEDESCRIPTION
        {
            get { return r_ROLEDESCRIPTION; }
            set { r_ROLEDESCRIPTION = value; }
        }

        #endregion

        #region Constructor and Destructor

        public CRoles()
        {
            r_Connection = new CConnection();
        }

        #endregion // Constructor And Destructor

        #region Public Functions

        /// <summary>
        /// An open connection is kept as it is and reported as success; otherwise the connection's
        /// own Connect result is returned.
        /// </summary>
        private Boolean Connect()
        {
            try
            {
                if (!IsConnected())
                {
                    return r_Connection.Connect();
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
        /// Any reader still open in r_DataReader is closed before the
        /// connection itself.
        /// </summary>
        private Boolean DisConnect()
        {
            try
            {
                if (IsConnected())
                {
                    if (r_DataReader != null)
                        r_DataReader.Close();

                    return r_Connection.DisConnect();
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
        /// Hands back the command last created on r_Connection, or null when there is no connection
        /// or no command yet.
        /// </summary>
        internal OleDbCommand getCommand()
        {
            if (r_Connection == null)
                return null;

            if (r_Connection.Command != null)
                return r_Connection.Command;

            return null;
        }

        /// <summary>
        /// An exception from the check is logged and counted as not connected.
        /// </summary>
        private Boolean IsConnected()
        {
            try
            {
                return r_Connection.IsConnected();
            }
            catch (Exception x)
            {
                CLog.LogException(x);
                return false;
            }
        }

        /// <summary>
        /// Because this method never connects by itself, the connection must already have been
        /// opened by an earlier call on this instance to a method that connects on demand, such as
        /// getRoleIDByName or SearchRolebyName.
        /// </summary>
        public Boolean AddRole(String RoleName, String RoleDescription)
        {
            try
            {
                if (IsConnected() == false)
                    return false;

                // A null RoleName throws here; the exception is caught, logged and turned into
                // false.
                if (RoleName.Trim() == "")
                {
                    CLog.LogMessage("EMPTY :: Role Name");
                    return (false);
                }

                if (RoleDescription.Trim() == "")
                {
                    // A blank description is stored as the four-letter text null, not a database
                    // NULL, so getRoleDescriptionByID later returns that text.
                    RoleDescription = "null";
                }

                // OleDb binds ? placeholders by position, not by name, so the two values must be
                // added in the same order as the columns listed here; the @ names are only labels.
                String SQL = "INSERT INTO " + DBSchema.TBLROLES + " (" +
                                                DBSchema.ROLE_NAME + "," +
                                                DBSchema.ROLE_DESCRIPTION +
                                                ") VALUES(?,?)";

                CLog.LogSQL("Query : " + SQL);

                r_Connection.CreateSQLCommand(SQL);
                getCommand().Parameters.Clear();
                getCommand().Parameters.AddWithValue("@RoleName", RoleName);
                getCommand().Parameters.AddWithValue("@RoleDescription", RoleDescription);
                int Rows = getCommand().ExecuteNonQuery();

                // Returns true only when the insert reports at least one row.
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

        public Int32 getRoleIDByName(String RoleName)
        {
            try
            {
                if (!IsConnected())
                    Connect();

                Int32 retVal = 0;

                // The name is sent as a parameter; a null name is sent as an empty string, which
                // matches only a role whose stored name is empty.
                String SQL = "SELECT " + DBSchema.ROLE_ID + " FROM " + DBSchema.TBLROLES +
                                        " WHERE " + DBSchema.ROLE_NAME + "=?";

                CLog.LogSQL("Query :" + SQL);

                r_Connection.CreateSQLCommand(SQL);
                getCommand().Parameters.Clear();
                getCommand().Parameters.AddWithValue("@RoleName", RoleName ?? "");

                DataTable WorkTable = new DataTable();
                OleDbDataAdapter daTable = new OleDbDataAdapter(getCommand());
                daTable.Fill(WorkTable);               
                
                if ((WorkTable != null) && (WorkTable.Rows.Count > 0))
                {
                    // Only the first row's id is parsed; 0 is returned when no role has this name.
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

        public Int32 getRoleIDByUserName(String UserName)
        {
            try
            {
                if (!IsConnected())
                    Connect();

                Int32 retVal = 0;

                // Reads the role id column from the users table, so this gives the role assigned
                // to that user, or 0 when there is no such user.
                String SQL = "SELECT " + DBSchema.ROLE_ID + " FROM " + DBSchema.TBLUSERS +
                                        " WHERE " + DBSchema.USER_NAME + "=?";

                CLog.LogSQL("Query :" + SQL);

                r_Connection.CreateSQLCommand(SQL);
                getCommand().Parameters.Clear();
                getCommand().Parameters.AddWithValue("@UserName", UserName ?? "");

                DataTable WorkTable = new DataTable();
                OleDbDataAdapter daTable = new OleDbDataAdapter(getCommand());
                daTable.Fill(WorkTable);
                
                if ((WorkTable != null) && (WorkTable.Rows.Count > 0))
                {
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

        public String getRoleNameByID(Int32 RoleID)
        {
            try
            {
                if (!IsConnected())
                    Connect();

                String retVal = "";

                // RoleID is placed in the text as an integer, so no parameter is bound for this
                // query.
                String SQL = "SELECT " + DBSchema.ROLE_NAME + " FROM " + DBSchema.TBLROLES +
                                        " WHERE " + DBSchema.ROLE_ID + "=" + RoleID.ToString();

                CLog.LogSQL("Query :" + SQL);

                r_Connection.CreateSQLCommand(SQL);

                DataTable WorkTable = new DataTable();
                OleDbDataAdapter daTable = new OleDbDataAdapter(getCommand());
                daTable.Fill(WorkTable);
                
                if ((WorkTable != null) && (WorkTable.Rows.Count > 0))
                {
                    // A database NULL comes back as DBNull, whose ToString is an empty string, so
                    // a missing name also yields "".
                    retVal = WorkTable.Rows[0][0].ToString();
                    if (retVal == null)
                        retVal = "";
                }

                return retVal;
            }
            catch (Exception x)
            {
                CLog.LogException(x);
                return "";
            }
        }

        public String getRoleDescriptionByID(Int32 RoleID)
        {
            try
            {
                if (!IsConnected())
                    Connect();

                String retVal = "";

                // Same lookup as getRoleNameByID but on the description column; a description
                // saved blank by AddRole reads back as the text null.
                String SQL = "SELECT " + DBSchema.ROLE_DESCRIPTION + " FROM " + DBSchema.TBLROLES +
                                        " WHERE " + DBSchema.ROLE_ID + "=" + RoleID.ToString();

                CLog.LogSQL("Query :" + SQL);

                r_Connection.CreateSQLCommand(SQL);

                DataTable WorkTable = new DataTable();
                OleDbDataAdapter daTable = new OleDbDataAdapter(getCommand());
                daTable.Fill(WorkTable);    
                
                if ((WorkTable != null) && (WorkTable.Rows.Count > 0))
                {
                    retVal = WorkTable.Rows[0][0].ToString();
                    if (retVal == null)
                        retVal = "";
                }

                return retVal;
            }
            catch (Exception x)
            {
                CLog.LogException(x);
                return "";
            }
        }

        public Boolean UpdateRole(Int32 RoleID)
        {
            try
            {
                if (!IsConnected())
                    Connect();

                // Closes any reader left open before the update statement is run on the same
                // connection.
                if (r_DataReader != null)
                {
                    r_DataReader.Close();
                    r_DataReader = null;
                }
                String SQL = "UPDATE " + DBSchema.TBLROLES + " SET ";
                String g_sPartialQuery = "";

                // A property that is null or only whitespace is left out of the SET list, so its
                // stored value is not changed.
                Boolean bSetName = (r_ROLENAME != null) && (r_ROLENAME.Trim() != "");
                Boolean bSetDescription = (r_ROLEDESCRIPTION != null) && (r_ROLEDESCRIPTION.Trim() != "");

                if (bSetName)
                {
                    if (g_sPartialQuery.Trim().Length > 0)
                        g_sPartialQuery += ",";
                    // With both properties set, the statement becomes UPDATE, the table, SET,
                    // name=?, description=? WHERE id=RoleID; with only the description set, the
                    // comma is skipped and it starts with description=?.
                    g_sPartialQuery += DBSchema.ROLE_NAME + "=?";
                }

                if (bSetDescription)
                {
                    if (g_sPartialQuery.Trim().Length > 0)
                        g_sPartialQuery += ",";
                    g_sPartialQuery += DBSchema.ROLE_DESCRIPTION + "=?";
                }

                g_sPartialQuery += " WHERE " + DBSchema.ROLE_ID + "=" + RoleID.ToString();
                SQL += g_sPartialQuery;

                CLog.LogSQL("Query :" + SQL);

                r_Connection.CreateSQLCommand(SQL);
                getCommand().Parameters.Clear();
                // Values are added in the order their placeholders appear, name before
                // description, because OleDb matches them by position.
                if (bSetName)
                    getCommand().Parameters.AddWithValue("@RoleName", r_ROLENAME);
                if (bSetDescription)
                    getCommand().Parameters.AddWithValue("@RoleDescription", r_ROLEDESCRIPTION);
                int Rows = getCommand().ExecuteNonQuery();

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

        public int getTaskIDByName(String TaskName)
        {
            try
            {
                if (!IsConnected())
                    Connect();

                Int32 retVal = 0;

                // Same pattern as getRoleIDByName but on the tasks table; 0 means no task has this
                // name.
                String SQL = "SELECT " + DBSchema.TASK_ID + " FROM " + DBSchema.TBLTASKS +
                                        " WHERE " + DBSchema.TASK_NAME + "=?";

                CLog.LogSQL("Query :" + SQL);

                r_Connection.CreateSQLCommand(SQL);
                getCommand().Parameters.Clear();
                getCommand().Parameters.AddWithValue("@TaskName", TaskName ?? "");

                DataTable WorkTable = new DataTable();
                OleDbDataAdapter daTable = new OleDbDataAdapter(getCommand());
                daTable.Fill(WorkTable);
                
                if ((WorkTable != null) && (WorkTable.Rows.Count > 0))
                {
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

        public Boolean isAllowedTask(int RoleID, String TaskName)
        {
            try
            {
                if (!IsConnected())
                    Connect();

                // This lookup builds and runs its own command on the same connection, so the link
                // query below is created only after it has finished.
                int TaskID = getTaskIDByName(TaskName);

                // An unknown task name yields 0 and the method returns false without querying the
                // links table.
                if (TaskID > 0)
                {
                    String SQL = "SELECT " + DBSchema.ROLETASK_ID + " FROM " + DBSchema.TBLROLETASKS +
                                " WHERE " + DBSchema.ROLETASK_ROLEID + "=" + RoleID + " AND " +
                                DBSchema.ROLETASK_TASKID + "=" + TaskID;

                    CLog.LogSQL("Query :" + SQL);

                    r_Connection.CreateSQLCommand(SQL);
                    getCommand().Parameters.Clear();

                    DataTable WorkTable = new DataTable();
                    OleDbDataAdapter daTable = new OleDbDataAdapter(getCommand());
                    daTable.Fill(WorkTable);
                    
                    // Any link row for this role and task pair is enough to allow the task.
                    if ((WorkTable != null) && (WorkTable.Rows.Count > 0))
                    {
                        return true;
                    }
                }

                return false;
            }
            catch (Exception x)
            {
                CLog.LogException(x);
                return false;
            }
        }

        public DataSet getTaskList()
        {
            try
            {
                if (!IsConnected())
                    Connect();

                String SQL = "SELECT " + DBSchema.TASK_NAME + " FROM " + DBSchema.TBLTASKS;

                CLog.LogSQL("Query :" + SQL);

                r_Connection.CreateSQLCommand(SQL);

                // The adapter is built from the SQL text and the open connection, and the result
                // lands in a DataSet table named after DBSchema.TBLTASKS; on an exception null is
                // returned.
                OleDbDataAdapter daTable = new OleDbDataAdapter(SQL, r_Connection.Connection);
                DataSet ds = new DataSet();
                daTable.Fill(ds, DBSchema.TBLTASKS);

                return (ds);

            }
            catch (Exception x)
            {
                CLog.LogException(x);
                return null;
            }
        }

        public DataTable getTasksByRoleID(Int32 RoleID)
        {
            try
            {
                if (!IsConnected())
                    Connect();

                // The RIGHT JOIN keeps every link row for the role even when its task id has no
                // matching task, in which case that row's task name is DBNull.
                String SQL = "SELECT " + DBSchema.TASK_NAME + " FROM " + DBSchema.TBLTASKS + " RIGHT JOIN " + DBSchema.TBLROLETASKS + " ON (" +
                                DBSchema.TBLTASKS + "." + DBSchema.TASK_ID + "=" + DBSchema.TBLROLETASKS + "." + DBSchema.ROLETASK_TASKID + ")" +
                                " WHERE " + DBSchema.TBLROLETASKS + "." + DBSchema.ROLETASK_ROLEID + "=" + RoleID;
                
                CLog.LogSQL("Query :" + SQL);

                r_Connection.CreateSQLCommand(SQL);
                getCommand().Parameters.Clear();

                DataTable WorkTable = new DataTable();
                OleDbDataAdapter daTable = new OleDbDataAdapter(getCommand());
                daTable.Fill(WorkTable);
                
                // Returns an empty table when the role has no links, and null only when an
                // exception occurred.
                return (WorkTable);
            }
            catch (Exception x)
            {
                CLog.LogException(x);
                return null;
            }
        }

        /// <summary>
        /// Deletes every role-to-task link of the role; links are added back one pair at a time by
        /// EditTasks.
        /// </summary>
        public Boolean setTasksByRoleID(Int32 RoleID)
        {
            try
            {
                if (!IsConnected())
                    return false;
             
                r_Connection.CreateSQLCommand("DELETE FROM " + DBSchema.TBLROLETASKS + " WHERE " +
                    DBSchema.ROLETASK_ROLEID + "=" + RoleID.ToString());
                getCommand().Parameters.Clear();
                getCommand().ExecuteNonQuery();
		
		// True is returned whether or not any rows were deleted, as long as no exception was
		// thrown.
		return (true);
            }
            catch (Exception x)
            {
                CLog.LogException(x);
                return false;
            }
        }

        public Boolean DeleteRole(Int32 RoleID)
        {
            try
            {
                if (!IsConnected())
                    return false;

                // Only the row in the roles table is deleted; this method does not touch the links
                // table or users that point to the role, which IsRoleAssigned can check
                // beforehand.
                r_Connection.CreateSQLCommand("DELETE FROM " + DBSchema.TBLROLES + " WHERE " +
                    DBSchema.ROLE_ID + "=" + RoleID.ToString());
                getCommand().Parameters.Clear();
                getCommand().ExecuteNonQuery();
		
		return (true);
            }
            catch (Exception x)
            {
                CLog.LogException(x);
                return false;
            }
        }

        public Boolean IsRoleAssigned(int RoleID)
        {
            try
            {
                // 0 is the not-found value of the lookup methods here, so it is answered without a
                // query.
                if (RoleID == 0)
                    return false;

                if (!IsConnected())
                    Connect();

                String strSQL = "SELECT " + DBSchema.USER_NAME + " FROM " + DBSchema.TBLUSERS + " "+
                                 " WHERE(" + DBSchema.ROLE_ID + "=" + RoleID + ")";
                CLog.LogSQL("Query : " + strSQL);

                r_Connection.CreateSQLCommand(strSQL);
                getCommand().Parameters.Clear();

                if (r_DataReader != null)
                {
                    r_DataReader.Close();
                    r_DataReader = null;
                }
                // The reader is read once and closed before the method returns.
                r_DataReader = getCommand().ExecuteReader();

                if (r_DataReader == null)
                    return false;
                else
                {
                    // One successful Read means at least one user has this role; the reader is
                    // closed before returning in both cases.
                    Boolean bFound = r_DataReader.Read();
                    r_DataReader.Close();
                    r_DataReader = null;
                    return bFound;
                }
            }
            catch (Exception x)
            {
                CLog.LogException(x);
                String errMsg = x.Message;
                return false;
            }
        }


        /// <summary>
        /// Reports whether a role with exactly this name exists. A null or blank name returns false
        /// before any query. As in IsRoleAssigned, the reader is closed before the method
        /// returns.
        /// </summary>
        public Boolean SearchRolebyName(string strRoleName)
        {
            try
            {
                if (strRoleName == null)
                   return false;

                if (strRoleName.Trim().CompareTo("")==0)
                    return false;

                if (!IsConnected())
                    Connect();

                String strSQL = "SELECT " + DBSchema.ROLE_ID + " FROM " + DBSchema.TBLROLES + " " +
                                 " WHERE(" + DBSchema.ROLE_NAME + "=?)";
                CLog.LogSQL("Query : " + strSQL);

                r_Connection.CreateSQLCommand(strSQL);
                getCommand().Parameters.Clear();
                // The single ? placeholder receives the name, so the match is on the exact stored
                // text.
                getCommand().Parameters.AddWithValue("@RoleName", strRoleName);

                if (r_DataReader != null)
                {
                    r_DataReader.Close();
                    r_DataReader = null;
                }
                r_DataReader = getCommand().ExecuteReader();

                if (r_DataReader == null)
                    return false;
                else
                {
                    Boolean bFound = r_DataReader.Read();
                    r_DataReader.Close();
                    r_DataReader = null;
                    return bFound;
                }
            }
            catch (Exception x)
            {
                CLog.LogException(x);
                String errMsg = x.Message;
                return false;
            }
        }

        public Boolean EditTasks(int RoleID, int TaskID)
        {
            try
            {
                CConfiguration config = new CConfiguration();

                if (!IsConnected())
                    Connect();
                
                // Both ids are placed in the text as integers; no check for an existing link with
                // the same pair is made before inserting.
                String SQL = "INSERT INTO " + DBSchema.TBLROLETASKS + " (" +
                                                DBSchema.ROLETASK_ROLEID + "," +
                                                DBSchema.ROLETASK_TASKID + 
                                                " ) VALUES(" +
                                                RoleID + "," +
                                                TaskID + 
                                                ")";

                CLog.LogSQL("Query : " + SQL);

                r_Connection.CreateSQLCommand(SQL);
                getCommand().Parameters.Clear();
                int Rows = getCommand().ExecuteNonQuery();

                // True only when the insert reports a row; a failed insert comes back through the
                // catch as false.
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
        #endregion      // Public Functions
    }        // End Of Class Roles
}
