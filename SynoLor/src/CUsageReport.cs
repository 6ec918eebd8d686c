/*
 * Holds the settings of one saved report (period, report kind flags, filters and output options)
 * and turns them into SQL text for the calls and payments tables. The settings are saved to and
 * loaded from an XML file named after ReportName under Reports\Usage in the executing folder. The
 * booth, usage and payment query builders first call setDateToAndDateFrom. That method reads
 * TimeSpan, LastDays and SelectedZone and overwrites the stored From and To dates, so after a
 * build the dates reflect the build time rather than the values loaded from file.
 * CreateQueryforDestination computes its own dates from the machine clock without the zone offset.
 * Each builder logs its SQL and returns null instead of throwing when something fails.
 */
using System;
using System.Text;
using System.Collections;
using System.Xml.Serialization;
using System.IO;
using RALDATEC;
using SynoLor;

namespace SynoLor
{
    /// <summary>
    /// Public read-write properties and a parameterless constructor let XmlSerializer save and
    /// restore an instance. The query methods read the flags and period and write the computed
    /// dates back into the same fields.
    /// </summary>
    public class CUsageReport
    {
        /// <summary>
        /// Start of the reporting period. Each query method overwrites it before adding the date
        /// condition.
        /// </summary>
        private DateTime m_dtFrom;
        private DateTime m_dtTo;
        /// <summary>
        /// Number of days looked back, used only when TimeSpan is E_LAST_DAYS.
        /// </summary>
        private int m_LastDays;

        /// <summary>
        /// Cleared on every date calculation and set to "5000" only for the all-days span.
        /// </summary>
        private string m_AllDays;

        /// <summary>
        /// Selects which period rule the date calculation applies.
        /// </summary>
        GeneralDefs.eTimeSpan m_enumTimeSpan;

        /// <summary>
        /// CreateQueryforBooth returns null unless this is true.
        /// </summary>
        private bool m_bIsBoothUsageRep;

        /// <summary>
        /// Gates CreateQueryforUsage, which returns null when it is false.
        /// </summary>
        private bool m_IsUsageReport;
        /// <summary>
        /// Gates CreateQueryforPayment, which returns null when it is false.
        /// </summary>
        private bool m_IsPaymentReport;
        private bool m_IsDestReport;

        private string m_strRepName;
        private string m_strRepDescription;
        private bool m_bIsDelimited;
        private string m_strDelimiter;
        private string m_DestName;
        private string m_Prefix;
        private string m_UserName;
        private string m_BoothName;
        private string m_CalledNumber;
        private string m_Provider;
        private string m_ShowCalls;
        private string m_ShowData;
        bool m_IsDataReport;
        private string reportType;
        /// <summary>
        /// Key looked up in CMain.hashtable to find a system time zone id. A null or unknown key
        /// results in a zero offset.
        /// </summary>
        private string m_SelectedZone;
        bool m_IsSummaryReport;
        bool m_IsDSummaryReport;
        bool m_IsSessionReport;
        private string m_OperatorName;
        bool m_IsOthersReport;

        public bool IsOthersReport
        {
            get { return m_IsOthersReport; }
            set { m_IsOthersReport = value; }
        }


        #region Property Definitions
        public DateTime DateFrom
        {
            get
            {
                return m_dtFrom;
            }
            set
            {
                m_dtFrom = value;
            }
        }
        public DateTime TimeTo
        {
            get
            {
                return m_dtTo;
            }
            set
            {
                m_dtTo = value;
            }
        }
        public int LastDays
        {
            get
            {
                return m_LastDays;

            }
            set
            {
                m_LastDays = value;
            }
        }
        public string AllDays
        {
            get
            {
                return m_AllDays;
            }
            set
            {
                m_AllDays = value;
            }
        }
        public GeneralDefs.eTimeSpan TimeSpan
        {
            get
            {
                return m_enumTimeSpan;
            }
            set
            {
                m_enumTimeSpan = value;
            }
        }

        public bool IsBoothUsageReport
        {
            get
            {
                return m_bIsBoothUsageRep;
            }
            set
            {
                m_bIsBoothUsageRep = value;
            }
        }

        public bool IsUsageReport
        {
            get
            {
                return m_IsUsageReport;
            }
            set
            {
                m_IsUsageReport = value;
            }
        }
        public bool IsPaymentReport
        {
            get
            {
                return m_IsPaymentReport;
            }
            set
            {
                m_IsPaymentReport = value;
            }
        }
        public bool IsDestReport
        {
            get
            {
                return m_IsDestReport;
            }
            set
            {
                m_IsDestReport = value;
            }
        }

        /// <summary>
        /// Also the file name of the saved XML, so it must be set before Serialize or deSerialize.
        /// Characters not allowed in file names make both calls fail and return false.
        /// </summary>
        public string ReportName
        {
            get
            {
                return m_strRepName;
            }
            set
            {
                m_strRepName = value;
            }
        }
        public string ReportDescriptiom
        {
            get
            {
                return m_strRepDescription;
            }
            set
            {
                m_strRepDescription = value;
            }
        }
        public bool isDelimitedReport
        {
            get
            {
                return m_bIsDelimited;
            }
            set
            {
                m_bIsDelimited = value;
            }
        }
        public string Delimiter
        {
            get
            {
                return m_strDelimiter;
            }
            set
            {
                m_strDelimiter = value;
            }
        }
        public string DestName
        {
            get
            {
                return m_DestName;
            }
            set
            {
                m_DestName = value;
            }
        }
        public string Prefix
        {
            get
            {
                return m_Prefix;
            }
            set
            {
                m_Prefix = value;
            }
        }

        public string UserName
        {
            get
            {
                return m_UserName;
            }
            set
            {
                m_UserName = value;
            }
        }

        public string BoothName
        {
            get
            {
                return m_BoothName;
            }
            set
            {
                m_BoothName = value;
            }
        }
        public string CalledNumber
        {
            get
            {
                return m_CalledNumber;
            }
            set
            {
                m_CalledNumber = value;
            }
        }
        public string Provider
        {
            get
            {
                return m_Provider;
            }
            set
            {
                m_Provider = value;
            }
        }

        public string ShowCalls
        {
            get
            {
                return m_ShowCalls;
            }
            set
            {
                m_ShowCalls = value;
            }
        }

        public string ShowData
        {
            get { return m_ShowData; }
            set { m_ShowData = value; }
        }
        #region Property Definitions
        public bool IsDataReport
        {
            get
            {
                return m_IsDataReport;
            }
            set
            {
                m_IsDataReport = value;
            }
        }


        #endregion

        public string ReportType
        {
            get
            {
                return reportType;
            }

            set
            {
                reportType = value;
            }
        }

        public string SelectedZone
        {
            get
            {
                return m_SelectedZone;
            }
            set
            {
                m_SelectedZone = value;
            }
        }

        public bool IsSummaryReport
        {
            get { return m_IsSummaryReport; }
            set { m_IsSummaryReport = value; }
        }

        public bool IsDSummaryReport
        {
            get { return m_IsDSummaryReport; }
            set { m_IsDSummaryReport = value; }
        }

        public bool IsSessionReport
        {
            get { return m_IsSessionReport; }
            set { m_IsSessionReport = value; }
        }

        public string OperatorName
        {
            get { return m_OperatorName; }
            set { m_OperatorName = value; }
        }
        




        #endregion
        public CUsageReport()
        { }


        /// <summary>
        /// Writes every public read-write property of this object as XML to
        /// Reports\Usage\&lt;ReportName&gt;.xml. Returns true on success; any exception is logged
        /// and gives false.
        /// </summary>
        public bool Serialize()
        {
            StreamWriter objStreamWriter = null;

            try
            {

                string strPath = CConfiguration.getExecutingFolder() + "Reports\\Usage\\" + m_strRepName + ".xml";
                // The enum type is passed as an extra known type so the TimeSpan property
                // serializes.
                XmlSerializer objXmlSer = new XmlSerializer(typeof(CUsageReport), new Type[] { typeof(GeneralDefs.eTimeSpan) });
                // FileMode.Create replaces an existing file of the same name. A missing
                // Reports\Usage folder throws here, and the method returns false.
                FileStream fOut = new FileStream(strPath, FileMode.Create, FileAccess.Write);
                objStreamWriter = new StreamWriter(fOut, new UTF8Encoding());
                objXmlSer.Serialize(objStreamWriter, this);

                return true;
            }
            catch (Exception objEx)
            {
                CLog.LogException(objEx);
                return false;
            }
            finally
            {
                // Closing the writer flushes the XML and also closes the file stream under it.
                // This runs on both the success and the failure path.
                if (objStreamWriter != null)
                {
                    objStreamWriter.Close();
                }
            }

        }
        /// <summary>
        /// Reads Reports\Usage\&lt;ReportName&gt;.xml under the executing folder. ReportName must be
        /// set before the call. Any failure is logged and gives false, leaving this object
        /// unchanged.
        /// </summary>
        public bool deSerialize()
        {

            StreamReader objStreamRdr = null;

            try
            {

                string strPath = CConfiguration.getExecutingFolder() + "Reports\\Usage\\" + m_strRepName + ".xml";
                XmlSerializer objXmlSer =
                    new XmlSerializer(typeof(CUsageReport), new Type[] { typeof(GeneralDefs.eTimeSpan) });
                FileStream fOut = new FileStream(strPath, FileMode.Open, FileAccess.Read);
                objStreamRdr = new StreamReader(fOut, new UTF8Encoding());
                // The loaded object is used only as a source. Its values are copied onto this
                // instance below.
                CUsageReport objCUsageReport = (CUsageReport)(objXmlSer.Deserialize(objStreamRdr));

                // Only the period, the booth, usage and payment flags, description, name and span
                // are copied. LastDays, SelectedZone, the filters, the delimiter and the other
                // flags keep this object's current values.
                DateFrom = objCUsageReport.DateFrom;
                IsBoothUsageReport = objCUsageReport.IsBoothUsageReport;
                IsUsageReport = objCUsageReport.IsUsageReport;
                IsPaymentReport = objCUsageReport.IsPaymentReport;
                ReportDescriptiom = objCUsageReport.ReportDescriptiom;
                ReportName = objCUsageReport.ReportName;
                TimeSpan = objCUsageReport.TimeSpan;
                TimeTo = objCUsageReport.TimeTo;

                return true;
            }
            catch (Exception objEx)
            {
                CLog.LogException(objEx);
                return false;
            }
            finally
            {
                if (objStreamRdr != null)
                {
                    objStreamRdr.Close();
                }
            }

        }
        /// <summary>
        /// Returns call count, rounded duration and charges for the named booth within the current
        /// period, or null when this is not a booth usage report or building fails. The booth
        /// condition is added only when the booth name is found; otherwise every booth is counted.
        /// </summary>
        public string CreateQueryforBooth(string strBooth)
        {
            CBooth objBooths = new CBooth();
            try
            {
                // The select returns one row holding the call count, the summed rounded duration
                // and the summed charges.
                string strSql = "SELECT COUNT(" + DBSchema.CALLS_CALL_ID + ")AS " + DBSchema.TOTAL_CALLS + ",SUM(" +
                    DBSchema.CALLS_ROUNDED_TIME + ")AS " + DBSchema.TOTAL_CALLS_DURATION + ", SUM (" + DBSchema.CALLS_CHARGES + ")  AS " + DBSchema.TOTAL_CALLS_CHARGES + "  FROM " + DBSchema.TBLCALLS;
                // "1=1" lets the booth and date conditions start with AND whether or not the
                // booth was found.
                strSql += " WHERE ((1=1)";
                if (m_bIsBoothUsageRep)
                {
                    if (objBooths.Connect())
                    {
                        if (objBooths.SearchByBoothName(strBooth))
                        {
                            if (objBooths.MoveNext())
                            {
                                // When several booths share the name, only the ID of the first row
                                // returned is used.
                                strSql += " AND (" + DBSchema.CALLS_BOOTH_ID + "=" + objBooths.ID.ToString() + ")";
                                CLog.LogSQL(strSql);
                            }
                        }
                    }
                }
                else
                {
                    return null;
                }
                // Recomputes m_dtFrom and m_dtTo here, so any dates set or loaded earlier are
                // replaced.
                setDateToAndDateFrom();
                // DateTime.ToString is never empty, so this branch always runs. Its trailing "))"
                // closes the "((" opened after WHERE, giving for example "WHERE ((1=1) AND
                // (booth=4) AND (disconn BETWEEN #from# AND #to#))".
                if (m_dtFrom.ToString().Trim() != "" && m_dtTo.ToString().Trim() != "")
                {
                    strSql +=
                        " AND (" + DBSchema.CALLS_DISCONN_TIME + " BETWEEN #" + m_dtFrom + "# AND #" + m_dtTo + "#))";
                }

                CLog.LogSQL(strSql);

                return strSql;
            }
            catch (Exception objEx)
            {
                CLog.LogException(objEx);
                return null;
            }
            finally
            {
                // Runs on every exit path, including the early null return, so a connection opened
                // for the booth lookup is closed.
                if ((objBooths != null) && objBooths.IsConnected())
                {
                    objBooths.DisConnect();
                }
            }
        }

        /// <summary>
        /// Builds a query returning every call column plus the booth name as ExtensionId, looked up
        /// per row by a correlated subquery on the booth ID. Returns null unless IsUsageReport is
        /// set or when building fails.
        /// </summary>
        public string CreateQueryforUsage()
        {
            try
            {
                string strQuery = "SELECT (SELECT " + DBSchema.BOOTH_NAME + " FROM " + DBSchema.TBLBOOTHS + " WHERE " +
                    DBSchema.BOOTH_ID + " = " + DBSchema.TBLCALLS + "." + DBSchema.CALLS_BOOTH_ID + " ) AS ExtensionId, * FROM " +
                    DBSchema.TBLCALLS;

                strQuery += " WHERE (1=1) ";

                CLog.LogSQL(strQuery);

                // The flag is checked only after the base query is built and logged, so the
                // unfiltered text is logged even when null is returned.
                if (!m_IsUsageReport)
                {
                    return null;
                }
                setDateToAndDateFrom();
                // The all-days span adds no date condition, although setDateToAndDateFrom still
                // fills both dates for it.
                if (this.TimeSpan != GeneralDefs.eTimeSpan.E_ALL_DAYS && m_dtFrom.ToString().Trim() != "" && m_dtTo.ToString().Trim() != "")
                {
                    strQuery += " AND (" + DBSchema.CALLS_DISCONN_TIME + " BETWEEN #" + m_dtFrom + "# AND #" + m_dtTo + "#)";
                }
                CLog.LogSQL(strQuery);

                return strQuery;
            }
            catch (Exception objEx)
            {
                CLog.LogException(objEx);
                return null;
            }
        }
        /// <summary>
        /// Builds a query returning whole rows of tblPayments, filtered by period in the same way
        /// as the usage query. Returns null unless IsPaymentReport is set or when building fails.
        /// </summary>
        public string CreateQueryforPayment()
        {
            try
            {
                string strQuery = "SELECT * FROM tblPayments ";
                strQuery += " WHERE (1=1) ";
                CLog.LogSQL(strQuery);
                if (!m_IsPaymentReport)
                {
                    return null;
                }
                setDateToAndDateFrom();
                if (this.TimeSpan != GeneralDefs.eTimeSpan.E_ALL_DAYS && m_dtFrom.ToString().Trim() != "" && m_dtTo.ToString().Trim() != "")
                {
                    strQuery += " AND (" + DBSchema.CALLS_DISCONN_TIME + " BETWEEN #" + m_dtFrom + "# AND #" + m_dtTo + "#)";
                }
                CLog.LogSQL(strQuery);
                return strQuery;
            }
            catch (Exception objEx)
            {
                CLog.LogException(objEx);
                return null;
            }
        }
        /// <summary>
        /// Sets m_dtTo and m_dtFrom from the selected time span, both shifted by the offset of the
        /// selected zone. Example: LastDays 7, offset +3h, now Mon 09:00 gives To Mon 12:00 and From
        /// the previous Mon 12:00. An unmatched span value leaves both dates as they were.
        /// </summary>
        public bool setDateToAndDateFrom()
        {
            try
            {

                //send the date in selected zone
                TimeSpan time_span = TimeZoneCalculations();
                // Reset first so the value from an earlier call does not survive a change of span.
                AllDays = "";

                // The four checks compare the same value, so at most one branch runs.
                if (this.TimeSpan == GeneralDefs.eTimeSpan.E_ALL_DAYS)
                {
                    m_dtTo = (DateTime.Now).Add(time_span);
                    // All days is expressed as a 5000-day window ending now, so the BETWEEN
                    // condition still gets two bounds.
                    TimeSpan objTimeSpan = System.TimeSpan.FromDays(5000);
                    m_dtFrom = m_dtTo.Subtract(objTimeSpan);
                    AllDays = "5000";
                }
                if (this.TimeSpan == GeneralDefs.eTimeSpan.E_TODAY)
                {
                    m_dtTo = (DateTime.Now).Add(time_span);
                    // Parsing "00:00:00" gives midnight of the machine's current date. With the
                    // clock at 09:00 and a +3h offset, To becomes 12:00 and From becomes 03:00 of
                    // the same date.
                    m_dtFrom = Convert.ToDateTime(System.TimeSpan.Zero.ToString());
                    m_dtFrom = m_dtFrom.Add(time_span);
                }
                if (this.TimeSpan == GeneralDefs.eTimeSpan.E_THIS_HOUR)
                {

                    m_dtTo = (DateTime.Now).Add(time_span);
                    TimeSpan objTimeSpan = System.TimeSpan.FromHours(1);
                    m_dtFrom = m_dtTo.Subtract(objTimeSpan);
                }
                if (this.TimeSpan == GeneralDefs.eTimeSpan.E_LAST_DAYS)
                {
                    m_dtTo = (DateTime.Now).Add(time_span);
                    // LastDays 0 makes From equal To, and a negative value puts From after To.
                    TimeSpan objTimeSpan = System.TimeSpan.FromDays(this.LastDays);
                    m_dtFrom = m_dtTo.Subtract(objTimeSpan);
                }


                // Also returns true when no branch matched and the dates were left unchanged.
                return true;

            }
            catch (Exception objEx)
            {
                CLog.LogException(objEx);
                return false;
            }
        }

        //to calculate time zone from utc time
        private TimeSpan TimeZoneCalculations()
        {
            //Current time in utc
            TimeSpan t;
            try
            {
                // The round trip through the default date text drops the fractional seconds, and
                // the parsed value is treated as machine local time by ToUniversalTime.
                string datestring = System.DateTime.Now.ToString();
                DateTime dt = DateTime.Parse(datestring);
                DateTime utcTime = dt.ToUniversalTime();

                string zone_selected = m_SelectedZone.ToString();
                string zone = "";
                if (CMain.hashtable.ContainsKey(zone_selected))//hashtable contain zone and indexes for them
                {
                    zone = (string)CMain.hashtable[zone_selected];//get index (operating system id) for one specific zone
                }
                // When the key was not in the table, zone is still "". The lookup then throws, and
                // the catch below makes the offset zero.
                TimeZoneInfo tzi = TimeZoneInfo.FindSystemTimeZoneById(zone);
                DateTime localTime = TimeZoneInfo.ConvertTimeFromUtc(utcTime, tzi);
                // The offset is zone time minus machine local time. A machine at UTC+1 showing
                // 10:00 and a zone at UTC+4 give 13:00 - 10:00 = +3h.
                TimeSpan sub_time = localTime.Subtract(dt);
                t = sub_time;
            }
            catch
            {
                // Any failure, including a null SelectedZone, falls back to no shift, so the dates
                // stay in machine local time.
                t = new TimeSpan(0, 0, 0, 0, 0);
            }
            return t;
        }

        /// <summary>
        /// Both objects must already be connected. The first unconnected one is logged and gives
        /// false, and an exception is logged and gives false.
        /// </summary>
        public bool executeQuery(CBooth objBooth, CCalls objCalls)
        {
            try
            {

                if (!objBooth.IsConnected())
                {
                    CLog.LogMessage("objBooths:: Not Connected to database");
                    return false;
                }
                if (!objCalls.IsConnected())
                {
                    CLog.LogMessage("objCalls:: Not Connected to database");
                    return false;
                }

                if (objBooth.Search(""))
                {
                    while (objBooth.MoveNext())
                    {
                    }
                }

                return true;
            }

            catch (Exception objEx)
            {
                CLog.LogException(objEx);
                return false;
            }

        }


        /// <summary>
        /// arrDestIds holds destination names, each cast to string. Every name found adds its
        /// destination ID as an OR-ed equality inside one bracketed group, followed by the booth
        /// condition. Names A (id 3) and B (id 7) with booth 5 give "WHERE ((dest=3) OR (dest=7))
        /// AND (booth=5) AND (...)". When no name is found, only the booth and date conditions
        /// remain.
        /// </summary>
        public string CreateQueryforDestination(ArrayList arrDestIds, int nBoothId)
        {
            CBooth objBooths = new CBooth();
            CDestination objDest = new CDestination();

            try
            {
                string strSql = "SELECT COUNT(" + DBSchema.CALLS_CALL_ID + ")AS " + DBSchema.TOTAL_CALLS + ",SUM(" +
                    DBSchema.CALLS_ROUNDED_TIME + ")AS " + DBSchema.TOTAL_CALLS_DURATION + ", SUM (" + DBSchema.CALLS_CHARGES + ")  AS " + DBSchema.TOTAL_CALLS_CHARGES + "  FROM " + DBSchema.TBLCALLS;
                strSql += " WHERE ";
                bool bOR = false;
                // Stays true until the first match. It opens the group once and later shows
                // whether the group must be closed with ") AND".
                bool bParan = true;
                int count;
                string strName;
                objDest.Connect();
                for (count = 0; count < arrDestIds.Count; count++)
                {
                    strName = (string)arrDestIds[count];
                    if (objDest.SearchByDestinationName(strName))
                    {
                        // When several destinations share a name, only the first row's ID is used.
                        objDest.MoveNext();
                        if (bOR)
                        {
                            strSql += " OR ";
                        }
                        if (bParan)
                        {
                            strSql += "(";
                            bParan = false;
                        }
                        strSql += "(" + DBSchema.CALLS_DEST_ID + "=" + objDest.DestinationId + ")";
                        bOR = true;
                    }
                }
                if (!bParan)
                {
                    strSql += ") AND ";
                }
                strSql += " (" + DBSchema.CALLS_BOOTH_ID + "=" + nBoothId + ")";
                // Unlike setDateToAndDateFrom, these dates use the machine clock with no zone
                // offset and leave AllDays untouched.
                if (this.TimeSpan == GeneralDefs.eTimeSpan.E_ALL_DAYS)
                {
                    m_dtTo = DateTime.Now;
                    TimeSpan objTimeSpan = System.TimeSpan.FromDays(5000);
                    m_dtFrom = m_dtTo.Subtract(objTimeSpan);
                }
                if (this.TimeSpan == GeneralDefs.eTimeSpan.E_TODAY)
                {
                    m_dtTo = DateTime.Now;
                    m_dtFrom = Convert.ToDateTime(System.TimeSpan.Zero.ToString());
                }
                if (this.TimeSpan == GeneralDefs.eTimeSpan.E_THIS_HOUR)
                {

                    m_dtTo = DateTime.Now;
                    TimeSpan objTimeSpan = System.TimeSpan.FromHours(1);
                    m_dtFrom = m_dtTo.Subtract(objTimeSpan);
                }
                if (this.TimeSpan == GeneralDefs.eTimeSpan.E_LAST_DAYS)
                {
                    m_dtTo = DateTime.Now;
                    TimeSpan objTimeSpan = System.TimeSpan.FromDays(this.LastDays);
                    m_dtFrom = m_dtTo.Subtract(objTimeSpan);
                }
                if (m_dtFrom.ToString().Trim() != "" && m_dtTo.ToString().Trim() != "")
                {
                    strSql +=
                        " AND (" + DBSchema.CALLS_DISCONN_TIME + " BETWEEN #" + m_dtFrom + "# AND #" + m_dtTo + "#)";
                }

                CLog.LogSQL(strSql);

                return strSql;

            }
            catch (Exception objEx)
            {
                CLog.LogException(objEx);
                return null;
            }
            finally
            {
                // Runs on every exit path and closes whichever of the two objects reports itself
                // connected.
                if ((objBooths != null) && objBooths.IsConnected())
                {
                    objBooths.DisConnect();
                }
                if ((objDest != null) && objDest.IsConnected())
                {
                    objDest.DisConnect();
                }
            }
        }



    }
}
