/*
 * Holds one row of tblPayments in fields exposed as properties, and moves it to and from the
 * database through its own CConnection. Add and Update send the fields as positional parameters
 * built by AddValues. SearchByPaymentId opens a reader on the rows of one reference, and MoveNext
 * copies each row into the fields. The reader and the connection's current command are shared
 * state: every query first closes the open reader and replaces the command, so a search's
 * remaining rows are lost once any other statement runs on the same object.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace RALDATEC
{
    /// <summary>
    /// A payment (tblPayments). PayId is the autonumber PaymentId that calls, orders and
    /// transactions link to; PaymentId is the reference the operator gives (ReferenceId).
    /// </summary>
    public class CPayments
    {
        /// <summary>
        /// Autonumber key, read back by MoveNext; Add and Update never write it.
        /// </summary>
        private int m_nPayId;
        private string m_strPaymentId;
        private decimal m_dPaymentRecieved;
        /// <summary>
        /// Stored as its int value, and MoveNext casts the stored int back.
        /// </summary>
        private ePaymentMode m_ePaymentMode;
        private decimal m_dNetPayment;
        private decimal m_dDiscount;
        private DateTime m_dtPaymentTime;
        private string m_strCreditNumber;
        private int m_nBoothId;

        private CConnection m_payConnection;
        /// <summary>
        /// Reader left open by SearchByPaymentId for MoveNext; CloseReader closes and clears it
        /// before each new statement.
        /// </summary>
        private OleDbDataReader m_payReader;
        /// <summary>
        /// True while SearchByPaymentId has read the first row but MoveNext has not yet copied it.
        /// </summary>
        private bool m_bIsRead;

        public int PayId
        {
            get { return m_nPayId; }
            set { m_nPayId = value; }
        }
        public string PaymentId
        {
            get { return m_strPaymentId; }
            set { m_strPaymentId = value; }
        }
        public decimal PaymentRecieved
        {
            get { return m_dPaymentRecieved; }
            set { m_dPaymentRecieved = value; }
        }
        public ePaymentMode PaymentMode
        {
            get { return m_ePaymentMode; }
            set { m_ePaymentMode = value; }
        }
        public decimal NetPayment
        {
            get { return m_dNetPayment; }
            set { m_dNetPayment = value; }
        }
        public decimal Discount
        {
            get { return m_dDiscount; }
            set { m_dDiscount = value; }
        }
        public DateTime PaymentTime
        {
            get { return m_dtPaymentTime; }
            set { m_dtPaymentTime = value; }
        }
        public string CreditNumber
        {
            get { return m_strCreditNumber; }
            set { m_strCreditNumber = value; }
        }
        public int BoothId
        {
            get { return m_nBoothId; }
            set { m_nBoothId = value; }
        }

        public CPayments()
        {
            m_payConnection = new CConnection();
            m_bIsRead = false;
        }
        /// <summary>
        /// Returns the command most recently created by CreateSQLCommand on this object's
        /// connection, or null when there is none. Callers dereference the result directly.
        /// </summary>
        internal OleDbCommand getCommand()
        {
            if (m_payConnection == null)
                return null;
            if (m_payConnection.Command != null)
                return m_payConnection.Command;
            else
                return null;
        }
        public bool IsConnected()
        {
            try
            {
                return m_payConnection.IsConnected();
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return false;
            }
        }
        /// <summary>
        /// Opens the connection only when it is not already open, so repeated calls simply return
        /// true.
        /// </summary>
        public bool Connect()
        {
            try
            {
                if (IsConnected() == false)
                    return m_payConnection.Connect();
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
        /// The reader is closed before the connection. When the connection is already closed,
        /// nothing is done and true is returned.
        /// </summary>
        public bool DisConnect()
        {
            try
            {
                if (IsConnected() == true)
                {
                    if (m_payReader != null)
                        m_payReader.Close();
                    return m_payConnection.DisConnect();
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
        private void CloseReader()
        {
            if (m_payReader != null)
            {
                m_payReader.Close();
                m_payReader = null;
            }
        }
        /// <summary>
        /// OleDb binds "?" markers by position, so this order must match the column order in both
        /// Add's INSERT and Update's UPDATE: reference, received, mode, net, discount, time, credit
        /// number, booth. Null strings are sent as empty text.
        /// </summary>
        private void AddValues()
        {
            getCommand().Parameters.Clear();
            getCommand().Parameters.AddWithValue("?", m_strPaymentId == null ? "" : m_strPaymentId);
            getCommand().Parameters.AddWithValue("?", m_dPaymentRecieved);
            getCommand().Parameters.AddWithValue("?", (int)m_ePaymentMode);
            getCommand().Parameters.AddWithValue("?", m_dNetPayment);
            getCommand().Parameters.AddWithValue("?", m_dDiscount);
            getCommand().Parameters.AddWithValue("?", m_dtPaymentTime);
            getCommand().Parameters.AddWithValue("?", m_strCreditNumber == null ? "" : m_strCreditNumber);
            getCommand().Parameters.AddWithValue("?", m_nBoothId);
        }

        /// <summary>
        /// Returns true only when the INSERT reports at least one row. An empty or blank reference
        /// is refused before any SQL runs, and any exception is logged and gives false.
        /// </summary>
        public bool Add()
        {
            try
            {
                if (m_strPaymentId == null || m_strPaymentId.Trim() == "")
                {
                    CLog.LogMessage("CPayments.Add: PaymentId is empty");
                    return false;
                }
                if (IsConnected() == false)
                    Connect();

                string strQuery = "INSERT INTO " + DBSchema.TBLPAYMENTS + " (" + DBSchema.PAY_REF_ID + "," + DBSchema.PAY_RECIEVED + "," +
                    DBSchema.PAY_MODE + "," + DBSchema.PAY_NET_PAY + "," + DBSchema.PAY_DISCOUNT + "," + DBSchema.PAY_DATE + "," +
                    DBSchema.PAY_CREDIT_NUM + "," + DBSchema.PAY_EXTENSION_ID + ") VALUES (?,?,?,?,?,?,?,?)";
                CLog.LogSQL("Query : " + strQuery);
                // Closes any reader left from a search before the command is replaced.
                CloseReader();
                m_payConnection.CreateSQLCommand(strQuery);
                AddValues();
                int nRowsEffected = getCommand().ExecuteNonQuery();
                if (nRowsEffected <= 0)
                {
                    CLog.LogMessage("CPayments.Add.nRowsEffected=" + nRowsEffected);
                    return false;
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
        /// Rewrites the payment rows that strWhere (" WHERE ...") selects.
        /// </summary>
        public bool Update(string strWhere)
        {
            try
            {
                if (IsConnected() == false)
                    Connect();

                // strWhere is appended verbatim after the last SET item, so it needs its own
                // leading space and WHERE. An empty string rewrites every payment row with these
                // field values.
                string strQuery = "UPDATE " + DBSchema.TBLPAYMENTS + " SET " + DBSchema.PAY_REF_ID + "=?," + DBSchema.PAY_RECIEVED + "=?," +
                    DBSchema.PAY_MODE + "=?," + DBSchema.PAY_NET_PAY + "=?," + DBSchema.PAY_DISCOUNT + "=?," + DBSchema.PAY_DATE + "=?," +
                    DBSchema.PAY_CREDIT_NUM + "=?," + DBSchema.PAY_EXTENSION_ID + "=? " + strWhere;
                CLog.LogSQL("Query : " + strQuery);
                CloseReader();
                m_payConnection.CreateSQLCommand(strQuery);
                AddValues();
                // True when at least one row was rewritten; zero matching rows give false.
                return getCommand().ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Looks the payment up by its reference, newest first; MoveNext then loads it.
        /// </summary>
        public bool SearchByPaymentId(string strPaymentId)
        {
            try
            {
                // A null or blank reference returns false without touching the database or the
                // open reader.
                if (strPaymentId == null || strPaymentId.Trim() == "")
                    return false;
                if (IsConnected() == false)
                    Connect();

                // ORDER BY PayId DESC puts the newest payment of a reused reference first. For
                // example, with PayIds 17 and 9, the first MoveNext loads 17.
                string strQuery = "SELECT " + DBSchema.PAY_ID + "," + DBSchema.PAY_REF_ID + "," + DBSchema.PAY_RECIEVED + "," +
                    DBSchema.PAY_MODE + "," + DBSchema.PAY_NET_PAY + "," + DBSchema.PAY_DISCOUNT + "," + DBSchema.PAY_DATE + "," +
                    DBSchema.PAY_CREDIT_NUM + "," + DBSchema.PAY_EXTENSION_ID + " FROM " + DBSchema.TBLPAYMENTS +
                    " WHERE (" + DBSchema.PAY_REF_ID + "=?) ORDER BY " + DBSchema.PAY_ID + " DESC";
                CLog.LogSQL("Query : " + strQuery);
                CloseReader();
                m_payConnection.CreateSQLCommand(strQuery);
                getCommand().Parameters.AddWithValue("?", strPaymentId);
                m_payReader = getCommand().ExecuteReader();
                if (m_payReader == null)
                    return false;
                // The first row is read here to report whether anything matched. m_bIsRead then
                // tells MoveNext to use this row instead of reading past it.
                if (m_payReader.Read() == true)
                {
                    m_bIsRead = true;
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
        /// Copies the current row into the fields and returns true, or returns false when the
        /// reader is missing or exhausted. The first call after a search takes the row already read
        /// there; later calls advance the reader.
        /// </summary>
        public bool MoveNext()
        {
            try
            {
                if (m_payReader == null)
                    return false;
                if (m_bIsRead == true)
                    m_bIsRead = false;
                else if (m_payReader.Read() == false)
                    return false;

                // Column positions follow the SELECT list in SearchByPaymentId, so changing that
                // list means changing these indexes.
                m_nPayId = m_payReader.GetInt32(0);
                m_strPaymentId = m_payReader.IsDBNull(1) ? "" : m_payReader.GetString(1);
                m_dPaymentRecieved = m_payReader.IsDBNull(2) ? 0 : m_payReader.GetDecimal(2);
                // A NULL mode loads as E_CASH, NULL money values load as 0, and NULL text loads as
                // empty.
                m_ePaymentMode = m_payReader.IsDBNull(3) ? ePaymentMode.E_CASH : (ePaymentMode)m_payReader.GetInt32(3);
                m_dNetPayment = m_payReader.IsDBNull(4) ? 0 : m_payReader.GetDecimal(4);
                m_dDiscount = m_payReader.IsDBNull(5) ? 0 : m_payReader.GetDecimal(5);
                // A NULL time leaves PaymentTime at its earlier value rather than resetting it.
                if (m_payReader.IsDBNull(6) == false)
                    m_dtPaymentTime = m_payReader.GetDateTime(6);
                m_strCreditNumber = m_payReader.IsDBNull(7) ? "" : m_payReader.GetString(7);
                m_nBoothId = m_payReader.IsDBNull(8) ? 0 : m_payReader.GetInt32(8);
                return true;
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Runs a query the caller built on this object's connection; unlike the other members, it
        /// has no catch here.
        /// </summary>
        public DataTable GetDataTable(string strQuery)
        {
            if (IsConnected() == false)
                Connect();
            CLog.LogSQL(strQuery);
            return m_payConnection.GetDataTable(strQuery);
        }
    }
}
