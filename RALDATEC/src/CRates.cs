/*
 * Rates called numbers and picks the gateway they leave through, using its own CConnection for
 * tblRates and tblGateways. Every lookup method calls SearchByCalledNumber, which fills the
 * private rate fields from the longest matching prefix, and then copies the wanted fields out, so
 * the fields hold the last successful match. The gateway methods read or rewrite the row flagged
 * IsDefault. Each statement closes the shared reader first and replaces the connection's current
 * command, so calls on one object must not interleave.
 */
using System;
using System.Data.OleDb;

namespace RALDATEC
{
    /// <summary>
    /// The rate sheet (tblRates) and the gateways the rated numbers go out through (tblGateways).
    /// A called number is rated by the rate whose Prefix is the longest leading part of the number.
    /// </summary>
    public class CRates
    {
        /// <summary>
        /// Single reader shared by every query of this object; CloseReader must run before a new
        /// command replaces it.
        /// </summary>
        private CConnection m_rateConnection;
        private OleDbDataReader m_rateReader;

        /// <summary>
        /// Trimmed prefix of the current best match; the search loop compares each new row against
        /// its length.
        /// </summary>
        private string m_strPrefix;
        private int m_nDestId;
        private string m_strDestName;
        private decimal m_dRatePerMinute;
        private int m_nFirstInterval;
        private int m_nIncrInterval;
        /// <summary>
        /// Provider rate and the two provider intervals below are kept apart from the customer
        /// values and are handed out only by GetAllRateByCalledNumber.
        /// </summary>
        private decimal m_dProviderRate;
        private int m_nPFirstInterval;
        private int m_nPIncrInterval;
        private decimal m_dConnCharges;
        private int m_nGWId;

        public CRates()
        {
            m_rateConnection = new CConnection();
        }
        /// <summary>
        /// Current command of the connection, or null before CreateSQLCommand has run.
        /// </summary>
        internal OleDbCommand getCommand()
        {
            if (m_rateConnection == null)
                return null;
            if (m_rateConnection.Command != null)
                return m_rateConnection.Command;
            else
                return null;
        }
        public bool IsConnected()
        {
            try
            {
                return m_rateConnection.IsConnected();
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return false;
            }
        }
        public bool Connect()
        {
            try
            {
                if (IsConnected() == false)
                    return m_rateConnection.Connect();
                else
                    return true;
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return false;
            }
        }
        public bool DisConnect()
        {
            try
            {
                if (IsConnected() == true)
                {
                    if (m_rateReader != null)
                        m_rateReader.Close();
                    return m_rateConnection.DisConnect();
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
            if (m_rateReader != null)
            {
                m_rateReader.Close();
                m_rateReader = null;
            }
        }

        /// <summary>
        /// Opens the rate sheet. Returns false when it cannot be reached or holds no rate.
        /// </summary>
        public bool LoadRateSheet()
        {
            // Connect runs first because of short-circuit evaluation, so the count is queried only
            // on an open connection; an empty table gives false.
            string strQuery = "SELECT COUNT(*) FROM " + DBSchema.TBLRATES;
            CLog.LogSQL(strQuery);
            return Connect() && m_rateConnection.GetIntValue(strQuery) > 0;
        }

        /// <summary>
        /// Finds the rate whose prefix is the longest leading part of the number and keeps its values.
        /// </summary>
        private bool SearchByCalledNumber(string strCalledNumber)
        {
            try
            {
                // Null or blank numbers fail at once and leave the previous match in the fields.
                if (strCalledNumber == null || strCalledNumber.Trim() == "")
                    return false;
                // Trimmed before the candidate prefixes are cut from it, so surrounding spaces
                // never become part of a prefix.
                strCalledNumber = strCalledNumber.Trim();
                if (!Connect())
                    return false;

                string strQuery = "SELECT " + DBSchema.RATES_PREFIX + "," + DBSchema.RATES_DEST_ID + "," + DBSchema.RATES_DEST_NAME + "," +
                    DBSchema.RATES_RATE_PER_MINUTE + "," + DBSchema.RATES_FIRST_LENGTH + "," + DBSchema.RATES_INCR_LENGTH + "," +
                    DBSchema.RATES_PROVIDER_RATE_PER_MINUTE + "," + DBSchema.RATES_PFIRST_LENGTH + "," + DBSchema.RATES_PSEC_LENGTH + "," +
                    DBSchema.RATES_CON_CHARGES + "," + DBSchema.RATES_GWID +
                    " FROM " + DBSchema.TBLRATES + " WHERE " + DBSchema.RATES_PREFIX + " IN (";
                // One marker per possible prefix length, so a number of length n gives IN with n
                // markers.
                for (int i = 1; i <= strCalledNumber.Length; i++)
                    strQuery += (i > 1 ? ",?" : "?");
                strQuery += ")";
                CLog.LogSQL(strQuery);

                CloseReader();
                m_rateConnection.CreateSQLCommand(strQuery);
                // Binds every leading part of the number in order of length. For "4420" the values
                // are "4", "44", "442" and "4420", so any rate whose prefix equals one of them is
                // returned.
                for (int i = 1; i <= strCalledNumber.Length; i++)
                    getCommand().Parameters.AddWithValue("?", strCalledNumber.Substring(0, i));
                m_rateReader = getCommand().ExecuteReader();

                bool bFound = false;
                // Rows come back in no set order, so the loop keeps the longest prefix seen. If
                // "44" arrives before "442", the second row replaces the first; if "44" arrives
                // after "442", it is skipped. Of two equally long prefixes, the first one read
                // stays.
                while (m_rateReader.Read())
                {
                    string strPrefix = m_rateReader.IsDBNull(0) ? "" : m_rateReader.GetString(0).Trim();
                    if (bFound && strPrefix.Length <= m_strPrefix.Length)
                        continue;
                    m_strPrefix = strPrefix;
                    m_nDestId = m_rateReader.IsDBNull(1) ? 0 : m_rateReader.GetInt32(1);
                    m_strDestName = m_rateReader.IsDBNull(2) ? "" : m_rateReader.GetString(2).Trim();
                    m_dRatePerMinute = m_rateReader.IsDBNull(3) ? 0 : m_rateReader.GetDecimal(3);
                    m_nFirstInterval = m_rateReader.IsDBNull(4) ? 0 : m_rateReader.GetInt32(4);
                    m_nIncrInterval = m_rateReader.IsDBNull(5) ? 0 : m_rateReader.GetInt32(5);
                    m_dProviderRate = m_rateReader.IsDBNull(6) ? 0 : m_rateReader.GetDecimal(6);
                    m_nPFirstInterval = m_rateReader.IsDBNull(7) ? 0 : m_rateReader.GetInt32(7);
                    m_nPIncrInterval = m_rateReader.IsDBNull(8) ? 0 : m_rateReader.GetInt32(8);
                    m_dConnCharges = m_rateReader.IsDBNull(9) ? 0 : m_rateReader.GetDecimal(9);
                    m_nGWId = m_rateReader.IsDBNull(10) ? 0 : m_rateReader.GetInt32(10);
                    bFound = true;
                }
                // Closed here so the next query on this object starts with no open reader.
                CloseReader();
                if (!bFound)
                    CLog.LogMessage("CRates: no rate for " + strCalledNumber);
                return bFound;
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Returns an empty string when no rate matches, as GetDestNameByNumber also does.
        /// </summary>
        public string GetPrefixFromCalledNumber(string strCalledNumber)
        {
            if (SearchByCalledNumber(strCalledNumber))
                return m_strPrefix;
            return "";
        }

        public string GetDestNameByNumber(string strCalledNumber)
        {
            if (SearchByCalledNumber(strCalledNumber))
                return m_strDestName;
            return "";
        }

        /// <summary>
        /// The ref arguments are written only on success, so on false they keep the values the
        /// caller passed in.
        /// </summary>
        public bool GetRateByCalledNumber(string strCalledNumber, ref decimal dRatePerMinute, ref int nFirstInterval, ref int nIncrInterval, ref decimal dConnCharges)
        {
            if (!SearchByCalledNumber(strCalledNumber))
                return false;
            dRatePerMinute = m_dRatePerMinute;
            nFirstInterval = m_nFirstInterval;
            nIncrInterval = m_nIncrInterval;
            dConnCharges = m_dConnCharges;
            return true;
        }

        /// <summary>
        /// Works like GetRateByCalledNumber, adding the prefix, destination and provider values.
        /// </summary>
        public bool GetAllRateByCalledNumber(string strCalledNumber, ref string strPrefix, ref int nDestId, ref string strDestName, ref decimal dRatePerMinute, ref int nFirstInterval, ref int nIncrInterval, ref decimal dProviderRate, ref int nPFirstInterval, ref int nPIncrInterval, ref decimal dConnCharges)
        {
            if (!SearchByCalledNumber(strCalledNumber))
                return false;
            strPrefix = m_strPrefix;
            nDestId = m_nDestId;
            strDestName = m_strDestName;
            dRatePerMinute = m_dRatePerMinute;
            nFirstInterval = m_nFirstInterval;
            nIncrInterval = m_nIncrInterval;
            dProviderRate = m_dProviderRate;
            nPFirstInterval = m_nPFirstInterval;
            nPIncrInterval = m_nPIncrInterval;
            dConnCharges = m_dConnCharges;
            return true;
        }

        /// <summary>
        /// IP and port of the gateway of the number's rate; the default gateway when the rate names none.
        /// </summary>
        public string GetGWIPPortByNumber(string strCalledNumber, ref string strPort)
        {
            try
            {
                // Stays 0 when the number has no rate, so the query below then matches only a
                // gateway with GWId 0 or the default one.
                int nGWId = 0;
                if (SearchByCalledNumber(strCalledNumber))
                    nGWId = m_nGWId;

                // The WHERE can match two rows, the number's gateway and the default one; only the
                // first row read after ORDER BY IsDefault is used.
                string strQuery = "SELECT " + DBSchema.GW_GWIP + "," + DBSchema.GW_PORT + " FROM " + DBSchema.TBLGATEWAYS +
                    " WHERE (" + DBSchema.GW_GWID + "=?) OR (" + DBSchema.GW_ISDEFAULT + "=true) ORDER BY " + DBSchema.GW_ISDEFAULT;
                CLog.LogSQL(strQuery);
                if (!Connect())
                    return "";
                CloseReader();
                m_rateConnection.CreateSQLCommand(strQuery);
                getCommand().Parameters.AddWithValue("?", nGWId);
                m_rateReader = getCommand().ExecuteReader();
                string strIP = "";
                if (m_rateReader.Read())
                {
                    strIP = m_rateReader.IsDBNull(0) ? "" : m_rateReader.GetString(0).Trim();
                    // A NULL port gives an empty string. With no row at all, strPort keeps the
                    // caller's value and the returned IP is empty.
                    strPort = m_rateReader.IsDBNull(1) ? "" : m_rateReader.GetInt32(1).ToString();
                }
                CloseReader();
                return strIP;
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return "";
            }
        }

        /// <summary>
        /// Alias of GetGWIPPortByNumber with the same results.
        /// </summary>
        public string GetGWIP(string strCalledNumber, ref string strPort)
        {
            return GetGWIPPortByNumber(strCalledNumber, ref strPort);
        }

        /// <summary>
        /// GWId of the default gateway as text, "" when there is none.
        /// </summary>
        public string GetDefaultGatewayID()
        {
            try
            {
                string strQuery = "SELECT " + DBSchema.GW_GWID + " FROM " + DBSchema.TBLGATEWAYS + " WHERE " + DBSchema.GW_ISDEFAULT + "=true";
                CLog.LogSQL(strQuery);
                if (!Connect())
                    return "";
                CloseReader();
                m_rateConnection.CreateSQLCommand(strQuery);
                // ExecuteScalar yields the GWId of the first default row, or null when no gateway
                // is flagged default, which becomes an empty string.
                object objID = getCommand().ExecuteScalar();
                return objID == null ? "" : objID.ToString();
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return "";
            }
        }

        /// <summary>
        /// Points the default gateway at the given IP and port.
        /// </summary>
        public bool SetDefaultGateway(string strGWIP, int nPort, string strTunneling)
        {
            try
            {
                // Rewrites every row flagged default; returns false when none is flagged, since no
                // row is affected.
                string strQuery = "UPDATE " + DBSchema.TBLGATEWAYS + " SET " + DBSchema.GW_GWIP + "=?," + DBSchema.GW_PORT + "=?," +
                    DBSchema.GW_ISTUNNELING + "=? WHERE " + DBSchema.GW_ISDEFAULT + "=true";
                CLog.LogSQL(strQuery);
                if (!Connect())
                    return false;
                CloseReader();
                m_rateConnection.CreateSQLCommand(strQuery);
                getCommand().Parameters.AddWithValue("?", strGWIP);
                getCommand().Parameters.AddWithValue("?", nPort);
                // Tunneling is stored as a boolean that is true only for the exact text "1"; "0",
                // an empty string and null give false.
                getCommand().Parameters.AddWithValue("?", strTunneling == "1");
                return getCommand().ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Adds a gateway that becomes the default one.
        /// </summary>
        public bool AddDefaultGateway(string strGWIP, string strPort)
        {
            try
            {
                if (!Connect())
                    return false;
                CloseReader();
                // Clears the default flag on every gateway first, so the inserted row is the only
                // default. The two statements run one after another, so an exception in the insert
                // (for example from int.Parse on a non-numeric port) leaves no gateway flagged
                // default.
                string strQuery = "UPDATE " + DBSchema.TBLGATEWAYS + " SET " + DBSchema.GW_ISDEFAULT + "=false";
                CLog.LogSQL(strQuery);
                m_rateConnection.CreateSQLCommand(strQuery);
                getCommand().ExecuteNonQuery();

                // The IP is also written as the gateway name, tunneling is off, and the
                // local-gateway column is 0.
                strQuery = "INSERT INTO " + DBSchema.TBLGATEWAYS + " (" + DBSchema.GW_GWIP + "," + DBSchema.GW_PORT + "," +
                    DBSchema.GW_NAME + "," + DBSchema.GW_ISTUNNELING + "," + DBSchema.GW_ISDEFAULT + "," + DBSchema.GW_IsLocalGateway +
                    ") VALUES (?,?,?,false,true,0)";
                CLog.LogSQL(strQuery);
                m_rateConnection.CreateSQLCommand(strQuery);
                getCommand().Parameters.AddWithValue("?", strGWIP);
                // Parameter order follows the INSERT column list: IP, port, name.
                getCommand().Parameters.AddWithValue("?", int.Parse(strPort));
                getCommand().Parameters.AddWithValue("?", strGWIP);
                return getCommand().ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Highest DestId of the rate sheet, 0 when the sheet is empty.
        /// </summary>
        public int GetMaxDestID()
        {
            string strQuery = "SELECT MAX(" + DBSchema.RATES_DEST_ID + ") FROM " + DBSchema.TBLRATES;
            CLog.LogSQL(strQuery);
            // Returns 0 without querying when the connection cannot be opened.
            if (!Connect())
                return 0;
            CloseReader();
            return m_rateConnection.GetIntValue(strQuery);
        }
    }
}
