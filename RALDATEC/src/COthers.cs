/*
 * Wraps a single database table of named items with prices: adding, finding, reading, editing and
 * deleting rows through OleDb. Every public method except GetAllItems runs on the one CConnection
 * made in the constructor, connecting on demand through IsConnected and Connect. Each query is
 * built with CreateSQLCommand and then reached through getCommand to bind its "?" parameters and
 * execute it. The shared r_DataReader is closed before a new reader replaces it. Errors are
 * caught, passed to CLog, and turned into false, 0, null or an unchanged object.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.OleDb;
using System.Data;

namespace RALDATEC
{
    public class COthers
    {

        private int other_ID;
        private string other_Type;
        /// <summary>
        /// Nullable so that Edit can tell an unset price from a price of zero and leave the column
        /// out of the UPDATE when it is null.
        /// </summary>
        private decimal? other_Price;
       
        private OleDbDataReader r_DataReader;
        private CConnection r_Connection;

        public int Other_ID
        {
            set
            {
                other_ID = value;
            }

            get
            {
                return other_ID;
            }

        }

        public string Other_Type
        {
            set
            {
                other_Type = value;
            }

            get
            {
                return other_Type;
            }

        }

        public decimal Other_Price
        {
            set
            {
                other_Price = value;
            }

            get
            {
                // Reads as 0 while no price has been set, so callers cannot tell unset from zero
                // here; Edit checks the field instead.
                return other_Price.GetValueOrDefault();
            }
        }
        
        
        private bool m_bIsRead;
        private bool reg_default;

        public COthers()
        {
            r_Connection = new CConnection();
            m_bIsRead = false;
        }

        /// <summary>
        /// Returns the command held by the shared connection, or null when there is no connection
        /// or no command yet. Callers run CreateSQLCommand first, then use this to add parameters
        /// and execute.
        /// </summary>
        internal OleDbCommand getCommand()
        {
            if (r_Connection == null)
            {
                return null;
            }

            if (r_Connection.Command != null)
            {
                return r_Connection.Command;
            }

            return null;
        }

        /// <summary>
        /// Tells us if the database is still connected or not
        /// </summary>
        /// <returns></returns>
        private bool IsConnected()
        {
            try
            {
                // Any exception from the check is logged and reported as not connected, so callers
                // go on to try Connect.
                return r_Connection.IsConnected();
            }
            catch (Exception Ex)
            {
                CLog.LogException(Ex);
                return false;
            }
        }

        /// <summary>
        /// Connect to the Database
        /// </summary>
        /// <returns></returns>
        private bool Connect()
        {
            try
            {
                // An open connection is reused and reported as success without reconnecting.
                if (!IsConnected())
                {
                    return r_Connection.Connect();
                }
                return true;
            }
            catch (Exception Ex)
            {
                CLog.LogException(Ex);
                return false;
            }
        }

        /// <summary>
        /// Disconnect from the Database
        /// </summary>
        /// <returns></returns>
        private bool DisConnect()
        {
            try
            {
                if (IsConnected())
                {
                    // The shared reader is closed first so it does not stay open over a connection
                    // being shut.
                    if (r_DataReader != null)
                    {
                        r_DataReader.Close();
                    }

                    return r_Connection.DisConnect();

                }
                return true;
            }
            catch (Exception Ex)
            {
                CLog.LogException(Ex);
                return false;
            }
        }

        public bool AddItem(string item, decimal price)
        {
            try
            {

                // The result of Connect is not checked; a failed connection shows up as an
                // exception further on, which the catch below logs and turns into false.
                if (!IsConnected())
                {
                    Connect();
                }

                string strQuery;

                // OleDb binds "?" placeholders by position, so the two values below must be added
                // in the same order as the column list: type, then price.
                strQuery = "INSERT INTO " + DBSchema.TBLOTHERS + " (" + DBSchema.Others_Type + "," + DBSchema.Others_Price + " ) VALUES(?,?)";
                CLog.LogSQL("Query : " + strQuery);

                r_Connection.CreateSQLCommand(strQuery);
                // A null item name is stored as a database NULL, because AddWithValue needs
                // DBNull.Value instead of a C# null.
                getCommand().Parameters.AddWithValue("?", (object)item ?? DBNull.Value);
                getCommand().Parameters.AddWithValue("?", price);



                int nCount = getCommand().ExecuteNonQuery();
                // A count of zero or less means no row was written and is reported as failure.
                if (nCount == 0 || nCount < 0)
                {

                    return false;
                }

                return true;
            }
            catch (Exception Ex)
            {
                CLog.LogException(Ex);
                return false;
            }
        }

   

        public bool SearchByItemName(string ItemName)
        {
            try
            {
                if (ItemName == null)
                {
                    return false;
                }

                // Blank input such as "   " trims to "" and is rejected before any query runs.
                if (ItemName.Trim().CompareTo("") == 0)
                {
                    return false;
                }

                if (!IsConnected())
                {
                    Connect();
                }


                string strQuery;


                strQuery = "SELECT " + DBSchema.Others_Type + " FROM " + DBSchema.TBLOTHERS + "  WHERE(" + DBSchema.Others_Type + "=?)";

                CLog.LogSQL("Query : " + strQuery);
                r_Connection.CreateSQLCommand(strQuery);
                getCommand().Parameters.AddWithValue("?", ItemName);

                // Any reader left open by an earlier search or select is closed before a new one
                // is opened on the same connection.
                if (r_DataReader != null)
                {
                    r_DataReader.Close();
                    r_DataReader = null;
                }

                r_DataReader = getCommand().ExecuteReader() as OleDbDataReader;

                if (r_DataReader == null)
                {
                    return false;
                }
                // True means at least one row has exactly this type name. The reader is left open
                // on that row until the next query or DisConnect closes it.
                if (r_DataReader.Read())
                {
                    m_bIsRead = true;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception Ex)
            {
                CLog.LogException(Ex);
                return false;
            }
        }

        public int GetIDbyItemName(string ItemName)
        {
            try
            {
                if (!IsConnected())
                {
                    Connect();
                }

                int index = 0;

                string strQuery = "SELECT " + DBSchema.Others_ID + " FROM " + DBSchema.TBLOTHERS + " WHERE (" + DBSchema.Others_Type + " =?)";
                CLog.LogSQL("Query :" + strQuery);

                r_Connection.CreateSQLCommand(strQuery);
                // A null name becomes DBNull.Value; a comparison with NULL matches no row in SQL,
                // so the result is then 0.
                getCommand().Parameters.AddWithValue("?", (object)ItemName ?? DBNull.Value);
                DataTable Table = new DataTable();
                OleDbDataAdapter oleDB = new OleDbDataAdapter(getCommand());

                oleDB.Fill(Table);
                // With duplicate names only the first row returned is used. No match gives 0, the
                // same value as an error.
                if (Table != null && Table.Rows.Count > 0)
                {
                    index = int.Parse(Table.Rows[0][0].ToString());
                }
                return index;
            }
            catch (Exception Ex)
            {
                CLog.LogException(Ex);
                return 0;
            }
        }

        public decimal GetPricebyItemName(string ItemName)
        {
            try
            {
                if (!IsConnected())
                {
                    Connect();
                }

                decimal price = 0;

                string strQuery = "SELECT " + DBSchema.Others_Price + " FROM " + DBSchema.TBLOTHERS + " WHERE (" + DBSchema.Others_Type + " =?)";
                CLog.LogSQL("Query :" + strQuery);

                r_Connection.CreateSQLCommand(strQuery);
                getCommand().Parameters.AddWithValue("?", (object)ItemName ?? DBNull.Value);
                DataTable Table = new DataTable();
                OleDbDataAdapter oleDB = new OleDbDataAdapter(getCommand());

                oleDB.Fill(Table);
                if (Table != null && Table.Rows.Count > 0)
                {
                    // The value is parsed from its string form, so a NULL price gives an empty
                    // string, decimal.Parse throws, and the catch returns 0.
                    price = decimal.Parse(Table.Rows[0][0].ToString());
                }
                return price;
            }
            catch (Exception Ex)
            {
                CLog.LogException(Ex);
                return 0;
            }
        }

        /// <summary>
        /// Loads type and price for one row into this object's fields. The id arrives as text and
        /// is parsed to int before binding.
        /// </summary>
        public void SelectbyItemID(string ItemID)
        {
            try
            {
                if (!IsConnected())
                {
                    Connect();
                }
                string strQuery = "SELECT " + DBSchema.Others_Type + "," + DBSchema.Others_Price + " FROM " + DBSchema.TBLOTHERS + " WHERE (" + DBSchema.Others_ID + " =?)";
                CLog.LogSQL("Query :" + strQuery);

                r_Connection.CreateSQLCommand(strQuery);
                // A non-numeric id makes int.Parse throw; the catch logs it and the fields keep
                // their earlier values.
                getCommand().Parameters.AddWithValue("?", int.Parse(ItemID));

                if (r_DataReader != null)
                {
                    r_DataReader.Close();
                    r_DataReader = null;
                }

                r_DataReader = getCommand().ExecuteReader();

                // When no row has this id, Other_Type and Other_Price keep whatever they held
                // before the call.
                if (r_DataReader.Read())
                {
                    Other_Type = r_DataReader.GetString(0);
                    Other_Price = r_DataReader.GetDecimal(1);
                }

                r_DataReader.Close();
            }
            catch (Exception Ex)
            {
                CLog.LogException(Ex);
                return;
            }
        }

        public DataTable GetAllItems()
        {
            try
            {
                string strQuery = "";

                strQuery = "SELECT " + DBSchema.Others_Type + "," + DBSchema.Others_Price + " FROM " + DBSchema.TBLOTHERS;

                // Uses a separate connection opened and closed inside this call, so the shared
                // connection and its reader are left untouched.
                CConnection oConn = new CConnection();
                DataTable oTable = new DataTable();

                oConn.Connect();
                CLog.LogSQL(strQuery);
                oTable = oConn.GetDataTable(strQuery);
                oConn.DisConnect();

                // An empty table is returned as null, so callers get the same null for no rows as
                // for an error.
                if (oTable != null && oTable.Rows.Count > 0)
                {
                    return oTable;
                }

                return null;
            }
            catch (Exception Ex)
            {
                CLog.LogException(Ex);
                return null;
            }
        }

        /// <summary>
        /// Writes only the fields that are set: other_Type when not null and other_Price when it
        /// has a value.
        /// </summary>
        public bool Edit(int ItemID)
        {
            try
            {
                if (!IsConnected())
                {
                    Connect();
                }

                string strQuery = "UPDATE " + DBSchema.TBLOTHERS + " SET ";
                // Tracks whether a column is already in the SET list so that a comma is put before
                // each later one.
                bool bHasContFirst = false;

                if (other_Type != null)
                {
                    if (bHasContFirst)
                    {
                        strQuery += ",";
                    }
                    strQuery += DBSchema.Others_Type + "=?";
                    bHasContFirst = true;
                }

                if (other_Price != null)
                {
                    if (bHasContFirst)
                    {
                        strQuery += ",";
                    }
                    strQuery += DBSchema.Others_Price + "=?";
                    bHasContFirst = true;
                }


                if (r_DataReader != null)
                {
                    r_DataReader.Close();
                    r_DataReader = null;
                }

                // The id is an int and is written straight into the text. For id 5 with both
                // fields set, the query reads "UPDATE table SET type=?,price=? WHERE (id=5)".
                strQuery += " WHERE (" + DBSchema.Others_ID + "=" + ItemID + ")";
                CLog.LogSQL("Query :" + strQuery);


                r_Connection.CreateSQLCommand(strQuery);

                // Parameters are added in the same order as the SET columns were appended, type
                // before price, because OleDb matches "?" by position.
                if (other_Type != null)
                {
                    getCommand().Parameters.AddWithValue("?", other_Type);
                }

                if (other_Price != null)
                {
                    getCommand().Parameters.AddWithValue("?", other_Price);
                }


                int nCount = getCommand().ExecuteNonQuery();
                if (nCount == 0 || nCount < 0)
                {

                    return false;
                }

                return true;
            }
            catch (Exception Ex)
            {
                CLog.LogException(Ex);
                return false;
            }
        }

        public bool DeleteItem(int ItemID )
        {
            try
            {
                if (!IsConnected())
                {
                        Connect();
                }

                r_Connection.CreateSQLCommand("DELETE FROM " + DBSchema.TBLOTHERS + " WHERE " + DBSchema.Others_ID + "=" + ItemID);

                // The affected row count is not checked, so true is returned whenever the
                // statement runs without an exception, even when no row had this id.
                getCommand().ExecuteNonQuery();
                return true;
            }
            catch (Exception Ex)
            {
                CLog.LogException(Ex);
                return false;
            }
        }

    }
}
