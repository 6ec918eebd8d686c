/*
 * Transaction details are held in fields behind properties, then written to or read from a
 * transactions table over the OleDb connection held by a CConnection. Each database method
 * connects when IsConnected reports no connection, closes any open reader, has the connection
 * build a command from SQL text, and runs it through getCommand. Failures are caught and logged
 * through CLog, and the method returns -1, false or 0, or leaves the fields as they were. All
 * queries share one reader field, so each call closes the previous reader before it opens another.
 * Some lookups write back into fields: SelectrefPayment sets the payment ID and SelectTaxValues
 * sets both tax totals, so later inserts and updates use those values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace RALDATEC
{
    /// <summary>
    /// The numeric values are set explicitly, so a stored or compared integer keeps its meaning
    /// even if the members are reordered.
    /// </summary>
    public enum eCurrencey
    {
        E_RUPEE = 0,
        E_USD = 1
    };
    /// <summary>
    /// As with eCurrencey, each member has a fixed integer value.
    /// </summary>
    public enum ePaymentMode
    {
        E_CASH = 0,
        E_CHAQUE = 1,
        E_CREDIT_CARD = 2
    };
    public class CTransactions
    {
        CRegConfigurations obj;
        private int trans_TransID;

        public int Trans_TransID
        {
            get { return trans_TransID; }
            set { trans_TransID = value; }
        }
        private string trans_UserName;

        public string Trans_UserName
        {
            get { return trans_UserName; }
            set { trans_UserName = value; }
        }
        /// <summary>
        /// A nullable backing field lets UpdateTransaction tell an unset value from zero. The
        /// getter returns 0 while the field is unset, but only fields that were assigned get a SET
        /// clause.
        /// </summary>
        private int? trans_BoothID;

        public int Trans_BoothID
        {
            get { return trans_BoothID.GetValueOrDefault(); }
            set { trans_BoothID = value; }
        }
        private int? trans_PaymentID;

        public int Trans_PaymentID
        {
            get { return trans_PaymentID.GetValueOrDefault(); }
            set { trans_PaymentID = value; }
        }
        private string trans_TransName;

        public string Trans_TransName
        {
            get { return trans_TransName; }
            set { trans_TransName = value; }
        }
        private int trans_FirstInterval;

        public int Trans_FirstInterval
        {
            get { return trans_FirstInterval; }
            set { trans_FirstInterval = value; }
        }
        private int trans_SecondInterval;

        public int Trans_SecondInterval
        {
            get { return trans_SecondInterval; }
            set { trans_SecondInterval = value; }
        }
        private decimal? trans_Charges;

        public decimal Trans_Charges
        {
            get { return trans_Charges.GetValueOrDefault(); }
            set { trans_Charges = value; }
        }
        private bool trans_IsPaymentOk;

        public bool Trans_IsPaymentOk
        {
            get { return trans_IsPaymentOk; }
            set { trans_IsPaymentOk = value; }
        }
        private int? trans_UsageRate;

        public int Trans_UsageRate
        {
            get { return trans_UsageRate.GetValueOrDefault(); }
            set { trans_UsageRate = value; }
        }
        /// <summary>
        /// While this is unset the getter returns DateTime.MinValue, and AddTransaction writes that
        /// value into the insert.
        /// </summary>
        private DateTime? trans_Time;

        public DateTime Trans_Time
        {
            get { return trans_Time.GetValueOrDefault(); }
            set { trans_Time = value; }
        }
        private decimal? trans_Tax1;

        public decimal Trans_Tax1
        {
            get { return trans_Tax1.GetValueOrDefault(); }
            set { trans_Tax1 = value; }
        }

        private decimal? trans_Tax2;

        public decimal Trans_Tax2
        {
            get { return trans_Tax2.GetValueOrDefault(); }
            set { trans_Tax2 = value; }
        }
        private decimal? trans_PCharges;

        public decimal Trans_PCharges
        {
            get { return trans_PCharges.GetValueOrDefault(); }
            set { trans_PCharges = value; }
        }
        private int? trans_UserID;

        public int Trans_UserID
        {
            get { return trans_UserID.GetValueOrDefault(); }
            set { trans_UserID = value; }
        }
        /// <summary>
        /// One reader is shared by every query method. Each method closes it before running a new
        /// command on the connection, and DisConnect closes it before dropping the connection.
        /// </summary>
        OleDbDataReader r_DataReader;
        CConnection r_Connection;
        /// <summary>
        /// Only SearchByTransID sets this to true, and only when its query returned a row.
        /// </summary>
        bool m_bIsRead = false;
        /// <summary>
        /// The connection object is created here, but no connection is opened until the first
        /// database call.
        /// </summary>
        public CTransactions()
        {
            obj = new CRegConfigurations();
            r_Connection = new CConnection();
            m_bIsRead = false;
        }

        /// <summary>
        /// Returns null when there is no connection object or no command has been created yet.
        /// Callers use the result directly, so in that case the call throws and their catch logs
        /// it.
        /// </summary>
        internal OleDbCommand getCommand()
        {
            OleDbCommand l_objCommand = null;
            if (r_Connection == null)
            {
                return null;
            }
            else if (r_Connection.Command != null)
            {
                return r_Connection.Command;
            }
            return l_objCommand;
        }
        /// <summary>
        /// An exception thrown while checking the connection is logged and reported as not
        /// connected.
        /// </summary>
        bool IsConnected()
        {
            bool b_Ret;
            try
            {
                b_Ret = r_Connection.IsConnected();
            }
            catch (System.Exception e)
            {
                RALDATEC.CLog.LogException(e);
                b_Ret = false;
            }
            return b_Ret;
        }
        /// <summary>
        /// An existing connection is reused. A failed or throwing connect gives false.
        /// </summary>
        bool Connect()
        {
            bool b_Ret;
            try
            {
                if (!IsConnected())
                {
                    b_Ret = r_Connection.Connect();
                }
                else
                {
                    b_Ret = true;
                }
            }
            catch (System.Exception e)
            {
                RALDATEC.CLog.LogException(e);
                b_Ret = false;
            }
            return b_Ret;
        }
        /// <summary>
        /// The reader is closed before the connection is dropped. If there is no connection to
        /// close, that counts as success.
        /// </summary>
        bool DisConnect()
        {
            bool b_Ret;
            try
            {
                if (IsConnected())
                {
                    if (r_DataReader != null)
                    {
                        r_DataReader.Close();
                    }
                    b_Ret = r_Connection.DisConnect();
                }
                else
                {
                    b_Ret = true;
                }
            }
            catch (System.Exception e)
            {
                RALDATEC.CLog.LogException(e);
                b_Ret = false;
            }
            return b_Ret;
        }
        /// <summary>
        /// Method to add New Transaction Details
        /// </summary>
        public int AddTransaction()
        {
            string strAddTransac = "";
            int i_Ret = 0;
            // The result of Connect is not read here; the return value depends only on the insert
            // below.
            if (!IsConnected())
            {
                Connect();
            }
            try
            {


                // The user name and transaction name go in as positional ? parameters; every other
                // value is joined into the SQL text. IDs and the usage rate appear bare, while
                // charges, time, taxes and PCharges are quoted strings formatted by the current
                // culture. For example, Trans_Charges of 12.5 appears as '12.5'. OleDb binds
                // parameters by position, so the AddWithValue calls below must keep the same order
                // as the placeholders: user name first, then transaction name.
                strAddTransac = "INSERT INTO " + RALDATEC.DBSchema.TBLTRANSACTIONS + " (" +
                RALDATEC.DBSchema.Trans_UserName + "," + RALDATEC.DBSchema.Trans_BoothID + "," + RALDATEC.DBSchema.Trans_PaymentID + "," +
                RALDATEC.DBSchema.Trans_TransName + "," + RALDATEC.DBSchema.Trans_UsageRate + "," + RALDATEC.DBSchema.Trans_Charges + "," + RALDATEC.DBSchema.Trans_Time + "," +
                RALDATEC.DBSchema.Trans_TAXPER1 + "," + RALDATEC.DBSchema.Trans_TAXPER2 + "," + RALDATEC.DBSchema.Trans_PCharges + "," + RALDATEC.DBSchema.Trans_USERID +
                ") VALUES(?," + Trans_BoothID + "," + Trans_PaymentID + ",?," + Trans_UsageRate + ",'" +
                Trans_Charges + "','" + Trans_Time + "','" + Trans_Tax1 + "','" + Trans_Tax2 + "','" + Trans_PCharges + "'," + Trans_UserID + ")";

                RALDATEC.CLog.LogSQL("Query : " + strAddTransac);

                // The shared reader must be closed before the connection can run this insert.
                if (r_DataReader != null)
                {
                    r_DataReader.Close(); r_DataReader = null;
                }
                r_Connection.CreateSQLCommand(strAddTransac);
                // Clearing first makes sure only the two parameters added below are bound,
                // whatever the command held before.
                getCommand().Parameters.Clear();
                // A null name is stored as empty text.
                getCommand().Parameters.AddWithValue("?", trans_UserName ?? "");
                getCommand().Parameters.AddWithValue("?", trans_TransName ?? "");
                i_Ret = getCommand().ExecuteNonQuery();
                // A positive row count is returned as is, which is 1 for this single-row insert.
                // Zero or a negative count is reported as -1, the same value the catch returns.
                if ((i_Ret == 0) || (i_Ret < 0))
                {
                    RALDATEC.CLog.LogMessage("Add.nRowsEffected=" + i_Ret.ToString());
                    i_Ret = -1;
                }
            }
            catch (System.Exception e)
            {
                RALDATEC.CLog.LogException(e);
                i_Ret = -1;
            }
            return i_Ret;
        }
        /// <summary>
        /// method Updates Transactions based on transid
        /// </summary>
        public bool UpdateTransaction(int transid)
        {
            string strQuery, strSQL;
            int i_Ret;
            bool b_Ret;
            // This collects the values for the ? placeholders in the order they appear in the SET
            // list. Only the two string columns use placeholders; all other values are written
            // into the text.
            List<object> l_Params = new List<object>();
            try
            {
                if (!IsConnected())
                {
                    Connect();
                }
                if (r_DataReader != null)
                {
                    r_DataReader.Close();
                    r_DataReader = null;
                }
                strSQL = "UPDATE " + RALDATEC.DBSchema.TBLTRANSACTIONS + " SET ";

                // Each block below adds a comma only when a clause already exists, so the first
                // clause has none. With only the user name and booth 3 set, the list reads
                // "<user>=?,<booth> = 3 ".
                strQuery = "";
                // A string is skipped when it is null, blank, or the literal text "null", so this
                // method cannot set either name column to empty.
                if ((trans_UserName != null) && !trans_UserName.Equals("null") && (trans_UserName.Trim() != ""))
                {
                    if (strQuery.Trim().Length != 0)
                    {
                        strQuery += ",";
                    }
                    strQuery = strQuery + RALDATEC.DBSchema.Trans_UserName + "=?";
                    l_Params.Add(trans_UserName);
                }
                // Any assigned nullable field is written, even when its value is 0.
                if (trans_BoothID != null)
                {
                    if (strQuery.Trim().Length != 0)
                    {
                        strQuery += ",";
                    }

                    strQuery = strQuery + RALDATEC.DBSchema.Trans_BoothID + " = " + trans_BoothID + " ";
                }
                if (trans_PaymentID != null)
                {
                    if (strQuery.Trim().Length != 0)
                    {
                        strQuery += ",";
                    }
                    strQuery = strQuery + RALDATEC.DBSchema.Trans_PaymentID + "=" + trans_PaymentID;
                }
                if ((trans_TransName != null) && !trans_TransName.Equals("null") && (trans_TransName.Trim() != ""))
                {
                    if (strQuery.Trim().Length != 0)
                    {
                        strQuery += ",";
                    }
                    strQuery = strQuery + RALDATEC.DBSchema.Trans_TransName + "=?";
                    l_Params.Add(trans_TransName);
                }
                if (trans_UsageRate != null)
                {
                    if (strQuery.Trim().Length != 0)
                    {
                        strQuery += ",";
                    }
                    strQuery = strQuery + RALDATEC.DBSchema.Trans_UsageRate + "='" + trans_UsageRate + "'";
                }
                if (trans_Charges != null)
                {
                    if (strQuery.Trim().Length != 0)
                    {
                        strQuery += ",";
                    }
                    strQuery = strQuery + RALDATEC.DBSchema.Trans_Charges + "='" + trans_Charges + "'";
                }
                if (trans_Time != null)
                {
                    if (strQuery.Trim().Length != 0)
                    {
                        strQuery += ",";
                    }
                    strQuery = strQuery + RALDATEC.DBSchema.Trans_Time + "='" + trans_Time + "'";
                }
                if (trans_Tax1 != null)
                {
                    if (strQuery.Trim().Length != 0)
                    {
                        strQuery += ",";
                    }
                    strQuery = strQuery + RALDATEC.DBSchema.Trans_TAXPER1 + "='" + trans_Tax1 + "'";
                }
                if (trans_Tax2 != null)
                {
                    if (strQuery.Trim().Length != 0)
                    {
                        strQuery += ",";
                    }
                    strQuery = strQuery + RALDATEC.DBSchema.Trans_TAXPER2 + "='" + trans_Tax2 + "'";
                }
                if (trans_PCharges != null)
                {
                    if (strQuery.Trim().Length != 0)
                    {
                        strQuery += ",";
                    }
                    strQuery = strQuery + RALDATEC.DBSchema.Trans_PCharges + "='" + trans_PCharges + "'";
                }
                if (trans_UserID != null)
                {
                    if (strQuery.Trim().Length != 0)
                    {
                        strQuery += ",";
                    }
                    strQuery = strQuery + RALDATEC.DBSchema.Trans_USERID + "=" + trans_UserID;
                }

                if (r_DataReader != null)
                {
                    r_DataReader.Close(); r_DataReader = null;
                }
                // If no field was assigned, the SET list is empty and the statement is not valid
                // SQL. Execution then fails into the catch and the method returns false.
                strQuery = strQuery + " WHERE (" + RALDATEC.DBSchema.Trans_TransID + "=" + transid + ")";
                strQuery = strSQL + strQuery;

                RALDATEC.CLog.LogSQL("Query :" + strQuery);
                r_Connection.CreateSQLCommand(strQuery);
                getCommand().Parameters.Clear();
                // Parameters are bound in the order they were collected, which matches their
                // placeholder order in strQuery.
                foreach (object l_Param in l_Params)
                {
                    getCommand().Parameters.AddWithValue("?", l_Param);
                }
                i_Ret = getCommand().ExecuteNonQuery();
                // The result is true only when at least one row changed. A transid that matches no
                // row gives false.
                if ((i_Ret == 0) || (i_Ret < 0))
                {
                    b_Ret = false;
                }
                else
                {
                    b_Ret = true;
                }
            }
            catch (System.Exception e)
            {
                RALDATEC.CLog.LogException(e);
                b_Ret = false;
            }
            return b_Ret;
        }

        /// <summary>
        /// This marks rows as paid and sets their payment ID to Trans_PaymentID, or 0 if it was
        /// never set. strQ is appended word for word after the SET list, so it should supply the
        /// WHERE clause; without one, every row in the table is updated. A null or empty strQ
        /// returns false and nothing is run.
        /// </summary>
        public bool EditTransactions(string strQ)
        {
            if (!IsConnected())
            {
                Connect();
            }
            string strQuery = "";
            int i_Ret;
            bool b_Ret;
            try
            {
                if (strQ == null)
                {
                    b_Ret = false;
                }
                else
                {
                    if (strQ == "")
                    {
                        b_Ret = false;
                    }
                    else
                    {
                        // Calling SelectrefPayment first loads the payment ID used here from a
                        // payment reference.
                        strQuery = "UPDATE " + DBSchema.TBLTRANSACTIONS + " SET " +
                        DBSchema.Trans_IsPaymentOk + " =1, " + DBSchema.Trans_PaymentID + " = " + Trans_PaymentID + " ";
                        strQuery = strQuery + strQ;
                        if (r_DataReader != null)
                        {
                            r_DataReader.Close(); r_DataReader = null;
                        }
                        RALDATEC.CLog.LogSQL("Query : " + strQuery);
                        r_Connection.CreateSQLCommand(strQuery);
                        i_Ret = getCommand().ExecuteNonQuery();
                        if ((i_Ret == 0) || (i_Ret < 0))
                        {
                            b_Ret = false;
                        }
                        else
                        {
                            b_Ret = true;
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                RALDATEC.CLog.LogException(e);
                b_Ret = false;
            }
            return b_Ret;
        }

        /// <summary>
        /// Returns true when a row with this ID exists. On success the shared reader stays open on
        /// that row until the next query or DisConnect.
        /// </summary>
        public bool SearchByTransID(int TransID)
        {
            string strQuery;
            bool b_Ret;
            try
            {
                if (!IsConnected())
                {
                    Connect();
                }

                strQuery = "SELECT " + DBSchema.Trans_TransName + " FROM " + DBSchema.TBLTRANSACTIONS +
                    "  WHERE(" + DBSchema.Trans_TransID + "=" + TransID + ")";
                RALDATEC.CLog.LogSQL("Query : " + strQuery);
                r_Connection.CreateSQLCommand(strQuery);
                if (r_DataReader != null)
                {
                    r_DataReader.Close(); r_DataReader = null;
                }
                // If the reader is null or no row comes back, the result is false and m_bIsRead
                // keeps its earlier value.
                r_DataReader = getCommand().ExecuteReader();
                if (r_DataReader == null)
                {
                    b_Ret = false;
                }
                else
                {
                    if (r_DataReader.Read())
                    {
                        m_bIsRead = true;
                        b_Ret = true;
                    }
                    else
                    {
                        b_Ret = false;
                    }
                }
            }
            catch (System.Exception e)
            {
                RALDATEC.CLog.LogException(e);
                b_Ret = false;
            }
            return b_Ret;
        }
        /// <summary>
        /// Returns the ID of the earliest transaction stamped at or after the given time. It
        /// returns 0 when there is no such row or on any error, so a caller cannot tell those cases
        /// from an ID of 0.
        /// </summary>
        public int getIDbyTime(DateTime time)
        {
            int rVal;
            string strsql;
            try
            {
                if (!IsConnected())
                {
                    Connect();
                }

                rVal = 0;
                strsql = "SELECT " + DBSchema.Trans_TransID + " FROM " + DBSchema.TBLTRANSACTIONS + " WHERE " +
                " [" + DBSchema.Trans_Time + "]>=? ORDER BY [" + DBSchema.Trans_Time + "]";
                RALDATEC.CLog.LogSQL("Query :" + strsql);
                r_Connection.CreateSQLCommand(strsql);
                getCommand().Parameters.Clear();
                // Fractions of a second are cut off, so 10:15:30.750 becomes 10:15:30.
                // AddTransaction writes the time through DateTime.ToString, whose default format
                // has no fraction of a second, so this lets the query find a row inserted with the
                // same DateTime.
                getCommand().Parameters.Add("?", OleDbType.Date).Value = time.AddTicks(-(time.Ticks % TimeSpan.TicksPerSecond));
                DataTable rData = new DataTable();
                // The adapter fills a table from the command, so the shared reader is neither used
                // nor left open by this lookup.
                OleDbDataAdapter adpOle = new OleDbDataAdapter(getCommand());
                adpOle.Fill(rData);
                if ((rData != null) && (rData.Rows.Count > 0))
                {
                    // Because of the ORDER BY, the first row is the earliest match. Its ID is read
                    // as text and parsed back to int.
                    rVal = int.Parse(rData.Rows[0][0].ToString());
                }
            }
            catch (System.Exception e)
            {
                RALDATEC.CLog.LogException(e);
                rVal = 0;
            }
            return rVal;
        }
        /// <summary>
        /// This looks up a payment's ID by its reference. A null reference is searched as empty
        /// text. On a match, trans_PaymentID is set, and AddTransaction, UpdateTransaction and
        /// EditTransactions then use it. With no match the field keeps its earlier value.
        /// </summary>
        public void SelectrefPayment(string refPayment)
        {
            string strq;
            try
            {
                if (!IsConnected())
                {
                    Connect();
                }

                strq = "SELECT " + DBSchema.PAY_ID + " FROM " + DBSchema.TBLPAYMENTS + " WHERE " + DBSchema.PAY_REF_ID + " = ? ";
                r_Connection.CreateSQLCommand(strq);
                r_Connection.Command.Parameters.Clear();
                r_Connection.Command.Parameters.AddWithValue("?", refPayment ?? "");
                if (r_DataReader != null)
                {
                    r_DataReader.Close(); r_DataReader = null;
                }
                r_DataReader = r_Connection.Command.ExecuteReader();
                // Only the first matching row is read if several payments share the reference.
                if (r_DataReader.Read())
                {
                    trans_PaymentID = r_DataReader.GetInt32(0);
                }
            }
            catch (System.Exception e)
            {
                RALDATEC.CLog.LogException(e);
            }
        }

        /// <summary>
        /// This adds up both tax columns over the given booth's rows not yet marked as paid, and
        /// stores the totals in Trans_Tax1 and Trans_Tax2. Because those fields are then set, a
        /// later UpdateTransaction also writes them.
        /// </summary>
        public void SelectTaxValues(int Booth1D)
        {
            string strq;
            try
            {
                if (!IsConnected())
                {
                    Connect();
                }
                strq = "SELECT SUM(" + DBSchema.Trans_TAXPER1 + "), SUM(" + DBSchema.Trans_TAXPER2 + ") FROM " +
                    DBSchema.TBLTRANSACTIONS + " WHERE " + DBSchema.Trans_BoothID + " = " + Booth1D + " AND IsPaymentOk = false ";
                r_Connection.CreateSQLCommand(strq);
                if (r_DataReader != null)
                {
                    r_DataReader.Close(); r_DataReader = null;
                }
                r_DataReader = r_Connection.Command.ExecuteReader();
                // When no rows match, SQL SUM gives NULL and GetDecimal throws on it. The catch
                // logs that and both tax fields keep their earlier values.
                if (r_DataReader.Read())
                {
                    Trans_Tax1 = r_DataReader.GetDecimal(0);
                    Trans_Tax2 = r_DataReader.GetDecimal(1);
                }
            }
            catch (System.Exception e)
            {
                RALDATEC.CLog.LogException(e);
            }

        }


    }
}
