/*
 * Holds ten on/off settings, one per grid column, and keeps them in step with the grid table.
 * LoadGridColumns connects when needed, selects all ten flags and copies the first row into the
 * fields in select order. UpdateGridColumns writes every field back with one UPDATE and then calls
 * LoadGridColumns to read them again. Callers either set the G_ properties and call
 * UpdateGridColumns, or call LoadGridColumns and read the properties. Connection, reader and flags
 * belong to the instance, and neither public method closes the connection.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;

namespace RALDATEC
{
    /// <summary>
    /// Data structure for Cgrid
    /// </summary>
    public class CGrid
    {
        /// <summary>
        /// Each g_ flag matches the Grid_ column of the same name. LoadGridColumns fills them by
        /// ordinal, from 0 (user name) to 9 (booth status), and UpdateGridColumns writes all of
        /// them back.
        /// </summary>
        private bool g_UserName;
        private bool g_UnpaidCalls;
        private bool g_UnpaidAmount;
        private bool g_CalledNumber;
        private bool g_DestName;
        private bool g_ChargedDuration;
        private bool g_ChargedAmount;
        private bool g_AccountType;
        private bool g_Balance;
        private bool g_BoothStatus;
        /// <summary>
        /// The reader from the latest LoadGridColumns. It stays open after loading and is closed
        /// before the next load or update.
        /// </summary>
        private OleDbDataReader r_DataReader;
        /// <summary>
        /// Created in the constructor and used for every statement this instance runs.
        /// </summary>
        private CConnection r_Connection;
        /// <summary>
        /// True when the latest LoadGridColumns found a row.
        /// </summary>
        private bool m_bIsRead;

        /// <summary>
        /// Get/Set UserName
        /// </summary>
        public bool G_UserName
        {
            get
            {
                return this.g_UserName;
            }

            set
            {
                this.g_UserName = value;
            }
        }

        /// <summary>
        /// Get/Set UnpaidCalls
        /// </summary>
        public bool G_UnpaidCalls
        {
            get
            {
                return this.g_UnpaidCalls;
            }

            set
            {
                this.g_UnpaidCalls = value;
            }
        }

        /// <summary>
        /// Get/Set UnpaidAmount
        /// </summary>
        public bool G_UnpaidAmount
        {
            get
            {
                return this.g_UnpaidAmount;
            }

            set
            {
                this.g_UnpaidAmount = value;
            }
        }

        /// <summary>
        /// Get/Set CalledNumber
        /// </summary>
        public bool G_CalledNumber
        {
            get
            {
                return this.g_CalledNumber;
            }

            set
            {
                this.g_CalledNumber = value;
            }
        }

        /// <summary>
        /// Get/Set DestName
        /// </summary>
        public bool G_DestName
        {
            get
            {
                return this.g_DestName;
            }

            set
            {
                this.g_DestName = value;
            }
        }

        /// <summary>
        /// Get/Set ChargedDuration
        /// </summary>
        public bool G_ChargedDuration
        {
            get
            {
                return this.g_ChargedDuration;
            }

            set
            {
                this.g_ChargedDuration = value;
            }
        }

        /// <summary>
        /// Get/Set ChargedAmount
        /// </summary>
        public bool G_ChargedAmount
        {
            get
            {
                return this.g_ChargedAmount;
            }

            set
            {
                this.g_ChargedAmount = value;
            }
        }

        /// <summary>
        /// Get/Set AccountType
        /// </summary>
        public bool G_AccountType
        {
            get
            {
                return this.g_AccountType;
            }

            set
            {
                this.g_AccountType = value;
            }
        }

        /// <summary>
        /// Get/Set Balance
        /// </summary>
        public bool G_Balance
        {
            get
            {
                return this.g_Balance;
            }

            set
            {
                this.g_Balance = value;
            }
        }

        /// <summary>
        /// Get/Set BoothStatus
        /// </summary>
        public bool G_BoothStatus
        {
            get
            {
                return this.g_BoothStatus;
            }

            set
            {
                this.g_BoothStatus = value;
            }
        }

        /// <summary>
        /// Constructor of GGrid class
        /// </summary>
        public CGrid()
        {
            this.r_Connection = new CConnection();
            this.m_bIsRead = false;
        }

        /// <summary>
        /// Retrieves database command object handler
        /// </summary>
        /// <returns>
        /// OleDbCommand object
        /// </returns>
        internal OleDbCommand getCommand()
        {
            // Returns null when the connection or its command is missing; LoadGridColumns and
            // UpdateGridColumns use the command only after CreateSQLCommand.
            if (this.r_Connection == null)
            {
                return null;
            }
            else
            {
                if (this.r_Connection.Command != null)
                {
                    return this.r_Connection.Command;
                }
                return null;
            }
        }

        /// <summary>
        /// Check DB connecting property
        /// </summary>
        /// <returns>
        /// true if still connected otherwise false
        /// </returns>
        private bool IsConnected()
        {
            // A check that throws is logged and counted as not connected, so the public methods
            // then try to connect.
            try
            {
                return this.r_Connection.IsConnected();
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
        private bool Connect()
        {
            try
            {
                if (!IsConnected())
                {
                    return this.r_Connection.Connect();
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
        private bool DisConnect()
        {
            try
            {
                // The reader is closed before the connection, and a connection that is already
                // closed counts as a successful disconnect.
                if (IsConnected())
                {
                    if (this.r_DataReader != null)
                    {
                        this.r_DataReader.Close();
                    }

                    return this.r_Connection.DisConnect();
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
        /// Load grid columns
        /// </summary>
        /// <returns>
        /// true... success
        /// false.. fail
        /// </returns>
        public bool LoadGridColumns()
        {
            string strSQL;

            try
            {
                // The result of Connect is not checked here; any exception in the later steps is
                // logged and turns into false.
                if (!this.IsConnected())
                {
                    this.Connect();
                }

                // The column order fixes the ordinals 0 to 9 read below. With no WHERE clause
                // every row of the grid table is selected, but only the first is copied.
                strSQL = "SELECT "
                                + DBSchema.Grid_UserName + ","
                                + DBSchema.Grid_UnpaidCalls + ","
                                + DBSchema.Grid_UnpaidAmount + ","
                                + DBSchema.Grid_CalledNumber + ","
                                + DBSchema.Grid_DestName + ","
                                + DBSchema.Grid_ChargedDuration + ","
                                + DBSchema.Grid_ChargedAmount + ","
                                + DBSchema.Grid_AccountType + ","
                                + DBSchema.Grid_Balance + ","
                                + DBSchema.Grid_BoothStatus
                                + " FROM " + DBSchema.TBLGRID + " ";

                r_Connection.CreateSQLCommand(strSQL);
                // An earlier reader is closed before the new command runs on the same connection.
                if (this.r_DataReader != null)
                {
                    this.r_DataReader.Close();
                    this.r_DataReader = null;
                }

                this.m_bIsRead = false;
                this.r_DataReader = this.r_Connection.Command.ExecuteReader();
                // GetBoolean needs each column to come back as a boolean. A DBNull or another type
                // throws and the catch returns false; flags copied before that point keep their
                // new values, and the rest keep their old ones.
                if (this.r_DataReader.Read())
                {
                    this.g_UserName = this.r_DataReader.GetBoolean(0);
                    this.g_UnpaidCalls = this.r_DataReader.GetBoolean(1);
                    this.g_UnpaidAmount = this.r_DataReader.GetBoolean(2);
                    this.g_CalledNumber = this.r_DataReader.GetBoolean(3);
                    this.g_DestName = this.r_DataReader.GetBoolean(4);
                    this.g_ChargedDuration = this.r_DataReader.GetBoolean(5);
                    this.g_ChargedAmount = this.r_DataReader.GetBoolean(6);
                    this.g_AccountType = this.r_DataReader.GetBoolean(7);
                    this.g_Balance = this.r_DataReader.GetBoolean(8);
                    this.g_BoothStatus = this.r_DataReader.GetBoolean(9);
                    this.m_bIsRead = true;
                }

                // The return value is true when the first row was loaded; a further row does not
                // change the flags.
                if (this.r_DataReader.Read())
                {
                    // The flag is reset to false at the start of every load.
                    this.m_bIsRead = true;
                }

                // Example: a table with one row returns true after the first Read. An empty table
                // returns false and leaves every flag unchanged.
                return this.m_bIsRead;
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Update grid column
        /// </summary>
        /// <returns>
        /// true... success
        /// false... fail
        /// </returns>
        public bool UpdateGridColumns()
        {
            string strSQL;
            string strNewSetClause;
            bool bIsAtLeastOneColUpdated;

            try
            {
                if (!this.IsConnected())
                {
                    this.Connect();
                }

                // The reader left open by the last load is closed before the UPDATE runs on the
                // same connection; LoadGridColumns opens a new one afterwards.
                if (this.r_DataReader != null)
                {
                    this.r_DataReader.Close();
                    this.r_DataReader = null;
                }

                strSQL = "UPDATE " + DBSchema.TBLGRID + " SET ";
                strNewSetClause = "";
                // A bool compared with a string through Equals is never equal, so this test and
                // each like it below always pass, and every flag is written.
                if (!this.g_UserName.Equals("null"))
                {
                    // The comma is added only once the clause is non-empty, so the first column
                    // has none. The first pass gives the user-name column followed by =True, and
                    // the next appends a comma and the unpaid-calls column with its value.
                    if (strNewSetClause.Trim().Length != 0)
                    {
                        strNewSetClause = strNewSetClause + ",";
                    }

                    // Concatenating a bool writes its .NET text, True or False, directly into the
                    // SQL rather than as a parameter.
                    strNewSetClause = strNewSetClause + DBSchema.Grid_UserName + "=" + this.g_UserName;
                }

                if (!this.g_UnpaidCalls.Equals("null"))
                {
                    if (strNewSetClause.Trim().Length != 0)
                    {
                        strNewSetClause = strNewSetClause + ",";
                    }

                    strNewSetClause = strNewSetClause + DBSchema.Grid_UnpaidCalls + "=" + g_UnpaidCalls;
                }

                if (!this.g_UnpaidAmount.Equals("null"))
                {
                    if (strNewSetClause.Trim().Length != 0)
                    {
                        strNewSetClause = strNewSetClause + ",";
                    }

                    strNewSetClause = strNewSetClause + DBSchema.Grid_UnpaidAmount + "=" + g_UnpaidAmount;
                }

                // Booth status is written fourth, before called number. SET order does not change
                // the outcome, though it differs from the select order in LoadGridColumns.
                if (!g_BoothStatus.Equals("null"))
                {
                    if (strNewSetClause.Trim().Length != 0)
                    {
                        strNewSetClause = strNewSetClause + ",";
                    }

                    strNewSetClause = strNewSetClause + DBSchema.Grid_BoothStatus + "=" + g_BoothStatus;
                }

                if (!g_CalledNumber.Equals("null"))
                {
                    if (strNewSetClause.Trim().Length != 0)
                    {
                        strNewSetClause = strNewSetClause + ",";
                    }

                    strNewSetClause = strNewSetClause + DBSchema.Grid_CalledNumber + "=" + g_CalledNumber;
                }

                if (!g_DestName.Equals("null"))
                {
                    if (strNewSetClause.Trim().Length != 0)
                    {
                        strNewSetClause = strNewSetClause + ",";
                    }

                    strNewSetClause = strNewSetClause + DBSchema.Grid_DestName + "=" + g_DestName;
                }

                if (!g_ChargedDuration.Equals("null"))
                {
                    if (strNewSetClause.Trim().Length != 0)
                    {
                        strNewSetClause = strNewSetClause + ",";
                    }

                    strNewSetClause = strNewSetClause + DBSchema.Grid_ChargedDuration + "=" + g_ChargedDuration;
                }

                if (!g_ChargedAmount.Equals("null"))
                {
                    if (strNewSetClause.Trim().Length != 0)
                    {
                        strNewSetClause = strNewSetClause + ",";
                    }

                    strNewSetClause = strNewSetClause + DBSchema.Grid_ChargedAmount + "=" + g_ChargedAmount;
                }

                if (!g_AccountType.Equals("null"))
                {
                    if (strNewSetClause.Trim().Length != 0)
                    {
                        strNewSetClause = strNewSetClause + ",";
                    }

                    strNewSetClause = strNewSetClause + DBSchema.Grid_AccountType + "=" + g_AccountType;
                }

                if (!g_Balance.Equals("null"))
                {
                    if (strNewSetClause.Trim().Length != 0)
                    {
                        strNewSetClause = strNewSetClause + ",";
                    }

                    strNewSetClause = strNewSetClause + DBSchema.Grid_Balance+"="+g_Balance;
                }

                // Example: with all flags true, the statement is UPDATE, the grid table name, SET
                // and ten column=True pairs. There is no WHERE clause, so every row of the grid
                // table receives the same values.
                strNewSetClause = strSQL + strNewSetClause;
                // Every flag is always added, so the clause is never empty and this is set without
                // a check.
                bIsAtLeastOneColUpdated = true;

                this.r_Connection.CreateSQLCommand(strNewSetClause);

                // The affected-row count is not checked. The reload refreshes the fields and
                // reader from the table, but its own result is discarded, so true is returned
                // whenever no exception was thrown.
                this.getCommand().ExecuteNonQuery();
                this.LoadGridColumns();
                return bIsAtLeastOneColUpdated;
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return false;
            }
        }
    }
}
