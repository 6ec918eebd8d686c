/*
 * A dialog that gathers the settings for a destination report and writes them into a CUsageReport
 * object. On Load it replaces the captions with CMain.ParseXMLTag lookups, lists the keys of
 * CMain.hashtable as time zones, defaults the span to Today and opens the m_objDest connection.
 * Radio and check handlers enable or disable the date pickers, the delimiter controls and the
 * destination fields as choices change. BTN_OK_Click then copies the final choices into
 * m_objUsageRep: category flag, name, prefix, provider, time span with its dates or day count,
 * report type and delimiter.
 */
using System;
using System.Windows.Forms;

namespace SynoLor
{
    public partial class DestinationReport : System.Windows.Forms.Form
    {
        #region - Class Member Declarations -

        /// <summary>
        /// Receives every setting chosen in the dialog; it is public so it can be read from outside
        /// the form.
        /// </summary>
        public CUsageReport m_objUsageRep;
        /// <summary>
        /// Connection object opened near the end of Load when not already connected, and closed by
        /// DestinationReport_Closed.
        /// </summary>
        public RALDATEC.CDestination m_objDest;
        public bool IsCallsReport;
        public bool IsPaymentReport;
        public bool IsDestReport;
        #endregion

        #region - Constructor / Destructor Methods -
        /// <summary>
        /// Builds the controls first, then creates both objects, so they exist before Load runs and
        /// before any handler writes to m_objUsageRep.
        /// </summary>
        public DestinationReport()
        {
            InitializeComponent();
            m_objUsageRep = new CUsageReport();
            m_objDest = new RALDATEC.CDestination();
        }
        #endregion

        #region - Class Event Handlers -
        private void DestinationReport_Load(object sender, System.EventArgs e)
        {
            // Each caption set here comes from CMain.ParseXMLTag and replaces the text assigned in
            // InitializeComponent.
            this.Text = CMain.ParseXMLTag("MenuDestinations") + " " + CMain.ParseXMLTag("Report");
            this.groupBox2.Text = CMain.ParseXMLTag("PaymentRmsg1");
            this.rdoAll.Text = CMain.ParseXMLTag("All");
            this.rdoToday.Text = CMain.ParseXMLTag("Today");
            this.RADIO_THIS_HOUR.Text = CMain.ParseXMLTag("ThisHour");
            this.RADIO_SOME_DAYS.Text = CMain.ParseXMLTag("Withinlast");
            this.label1.Text = CMain.ParseXMLTag("Days");
            this.RADIO_SPECIFY_DATE.Text = CMain.ParseXMLTag("SpecifyDate");
            this.LBL_TIMEFROM.Text = CMain.ParseXMLTag("DateFrom");
            this.LBL_TIMETO.Text = CMain.ParseXMLTag("DateTo");
            this.BTN_OK.Text = CMain.ParseXMLTag("ExecuteReport");
            this.BTN_CANCEL.Text = CMain.ParseXMLTag("Cancel");
            this.label2.Text = CMain.ParseXMLTag("Prefix");
            lblDestName.Text = CMain.ParseXMLTag("DestName");
            groupBox3.Text = CMain.ParseXMLTag("Destination")  + " /" +  CMain.ParseXMLTag("Prefix");
            lblgwip.Text = CMain.ParseXMLTag("GWIP");
            rddata.Text = CMain.ParseXMLTag("internet");
            rdvoice.Text = CMain.ParseXMLTag("Call");
            groupBox1.Text = CMain.ParseXMLTag("ReportCategory");
            groupBox5.Text = CMain.ParseXMLTag("RepMsg1");
            // Cleared before filling so the list holds only the hashtable keys.
            ddlTimeZone1.Items.Clear();
            fillTimeZone();
            // Empty when fillTimeZone selected no item (the local zone is not one of the keys);
            // the report then applies no zone offset.
            m_objUsageRep.SelectedZone = System.Convert.ToString(ddlTimeZone1.SelectedItem);
            DateTime m_tempDateTime;
            DateTime m_tempDateTime1 = DateTime.Now;
            // Builds the first day of the current month as the default start; the next line
            // subtracts Day - 1 = 0 days, so a load on the 17th of a month still yields the 1st.
            m_tempDateTime = new DateTime(m_tempDateTime1.Year, DateTime.Now.Month, 1);
            m_tempDateTime = m_tempDateTime.AddDays(-(m_tempDateTime.Day - 1));
            DATETIME_FROM.Value = m_tempDateTime;
            DATETIME_TO.Value = DateTime.Now;
            // Today is the default span; the pickers and their labels stay disabled until Specify
            // Date is clicked.
            rdoToday.Checked = true;
            LBL_TIMEFROM.Enabled = false;
            LBL_TIMETO.Enabled = false;

            DATETIME_FROM.Enabled = false;
            DATETIME_TO.Enabled = false;

            // If the connection cannot be opened, Load returns here and the delimiter defaults
            // below are not applied.
            if (m_objDest.IsConnected() == false)
                if (m_objDest.Connect() == false)
                    return;

            // Disables the delimiter choices before Comma is checked, so the Other text box ends
            // disabled.
            setDelimiterFieldsStatus(false);
            RADIO_COMMA.Checked = true;
        }
        /// <summary>
        /// Adds each hashtable key in the hashtable's own enumeration order, which is not sorted,
        /// then tries to select the entry matching the local zone.
        /// </summary>
        private void fillTimeZone()
        {
            try
            {
                foreach (string key in CMain.hashtable.Keys)
                {
                    ddlTimeZone1.Items.Add(key.ToString());
                }
                TimeZoneInfo t = TimeZoneInfo.Local;
                // Selects only when an item equals TimeZoneInfo.Local.ToString(); a match raises
                // SelectedIndexChanged, which stores the zone. Any exception is swallowed, leaving
                // the list as filled so far.
                ddlTimeZone1.SelectedItem = t.ToString();
            }
            catch { }
        }
        /// <summary>
        /// Sets the last-days span and locks the date range; BTN_OK_Click sets the span again from
        /// whichever button is checked, so its choice prevails.
        /// </summary>
        private void RADIO_SOME_DAYS_Click(object sender, System.EventArgs e)
        {
            if (RADIO_SOME_DAYS.Checked == true)
            {
                LBL_TIMEFROM.Enabled = false;
                LBL_TIMETO.Enabled = false;
                DATETIME_FROM.Enabled = false;
                DATETIME_TO.Enabled = false;
                m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_LAST_DAYS;
            }
        }

        /// <summary>
        /// Same pattern as RADIO_SOME_DAYS_Click, for the this-hour span.
        /// </summary>
        private void RADIO_THIS_HOUR_Click(object sender, System.EventArgs e)
        {
            if (RADIO_THIS_HOUR.Checked == true)
            {
                LBL_TIMEFROM.Enabled = false;
                LBL_TIMETO.Enabled = false;
                DATETIME_FROM.Enabled = false;
                DATETIME_TO.Enabled = false;
                m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_THIS_HOUR;
            }
        }
        /// <summary>
        /// Click is raised after the button becomes checked, so normally the first branch runs and
        /// unlocks both pickers and their labels.
        /// </summary>
        private void RADIO_SPECIFY_DATE_Click(object sender, System.EventArgs e)
        {
            if (RADIO_SPECIFY_DATE.Checked == true)
            {
                LBL_TIMEFROM.Enabled = true;
                LBL_TIMETO.Enabled = true;
                DATETIME_FROM.Enabled = true;
                DATETIME_TO.Enabled = true;
                m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_SPECIFY_DATE;
            }
            else
            {
                LBL_TIMEFROM.Enabled = false;
                LBL_TIMETO.Enabled = false;
                DATETIME_FROM.Enabled = false;
                DATETIME_TO.Enabled = false;
            }
        }
        #endregion

        /// <summary>
        /// Closes the connection opened in Load, only if it is still open.
        /// </summary>
        private void DestinationReport_Closed(object sender, System.EventArgs e)
        {
            if (m_objDest.IsConnected() == true)
            {
                m_objDest.DisConnect();
            }
        }
        private void BTN_OK_Click(object sender, System.EventArgs e)
        {
            // All three flags are cleared first so values from an earlier click do not linger;
            // only IsDestReport can become true here, and radioDest starts checked.
            m_objUsageRep.IsUsageReport = false;
            m_objUsageRep.IsPaymentReport = false;
            m_objUsageRep.IsDestReport = false;
            if (radioDest.Checked == true)
            {
                m_objUsageRep.IsDestReport = true;
            }            
            // The destination fields are copied even while groupBox3 is disabled for Internet or
            // Others; only the provider text is trimmed.
            m_objUsageRep.DestName = txtDestName.Text.ToString();
            m_objUsageRep.Prefix = txtPrefix.Text.ToString();
            m_objUsageRep.Provider = txtProvider.Text.Trim();

            if (RADIO_SPECIFY_DATE.Checked == true)
            {
                m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_SPECIFY_DATE;
                DateTime m_tempDateTimeFrom, m_tempDateTimeTo;
                // Widens the picked dates to whole days: a start picked at 14:30 on the 5th
                // becomes 00:00:00 on the 5th, and the end becomes 23:59:59 on its day, whatever
                // time the picker holds.
                m_tempDateTimeFrom = new DateTime 
                    (DATETIME_FROM.Value.Year, DATETIME_FROM.Value.Month, DATETIME_FROM.Value.Day,0,0,0);
                m_tempDateTimeTo = new DateTime(DATETIME_TO.Value.Year, DATETIME_TO.Value.Month, DATETIME_TO.Value.Day,23,59,59);
                m_objUsageRep.DateFrom = m_tempDateTimeFrom;
                m_objUsageRep.TimeTo = m_tempDateTimeTo;
                
            }
            else if (rdoAll.Checked == true)
            {
                m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_ALL;
            }
            else if (rdoToday.Checked == true)
            {
                m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_TODAY;
            }
            else if (RADIO_THIS_HOUR.Checked == true)
            {
                m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_THIS_HOUR;
            }
            else if (RADIO_SOME_DAYS.Checked == true)
            {
                try
                {
                    m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_LAST_DAYS;
                    // txtDays accepts two characters, so valid input is an integer such as 7 or
                    // 30; empty or non-numeric text throws and falls to the catch.
                    m_objUsageRep.LastDays = Int32.Parse((txtDays.Text).Trim());
                }
                catch
                {
                    // -1 marks an unreadable day count; a message is shown and the OK button's
                    // DialogResult is switched to Cancel.
                    m_objUsageRep.LastDays = -1;
                    MessageBox.Show(CMain.ParseXMLTag("PaymentRmsg2"));
                    BTN_OK.DialogResult = DialogResult.Cancel;
                }                
            }
            else
            {
                // Reached only when no span button is checked; falls back to Today.
                m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_TODAY;
            }
            
            // If no category button is checked, ReportType keeps whatever value it already held.
            if (rdvoice.Checked == true)
            {
                m_objUsageRep.ReportType = "Call";
            }
            else if (rddata.Checked == true)
            {
                m_objUsageRep.ReportType = "Data";
            }
            else if (rdOthers.Checked == true)
            {
                m_objUsageRep.ReportType = "Others";
            }
            
            // Delimiter is assigned only for a delimited report; otherwise the object's previous
            // Delimiter value is left in place.
            if (CHK_DELIMITER.Checked == true)
            {
                m_objUsageRep.isDelimitedReport = true;
                if (RADIO_COMMA.Checked == true)
                {
                    m_objUsageRep.Delimiter = ",";
                }
                else if (RADIO_TAB.Checked == true)
                {
                    m_objUsageRep.Delimiter = "\t";
                }
                else if (RADIO_OTHER.Checked == true)
                {
                    // The text box accepts at most one character, so the custom delimiter is a
                    // single character.
                    m_objUsageRep.Delimiter = TXT_OTHER_DELIMITER.Text;
                }
                else
                {
                    ///Default
                    m_objUsageRep.Delimiter = ",";
                }
            }
            else
            {
                m_objUsageRep.isDelimitedReport = false;
            }
        }

        /// <summary>
        /// Turns the delimiter group and its three buttons on or off together; the Other text box
        /// follows RADIO_OTHER alone, regardless of bStatus.
        /// </summary>
        private void setDelimiterFieldsStatus(bool bStatus)
        {
            GP_DELIMITERS.Enabled = bStatus;
            RADIO_COMMA.Enabled = bStatus;
            RADIO_TAB.Enabled = bStatus;
            RADIO_OTHER.Enabled = bStatus;
            if (RADIO_OTHER.Checked == true)
            {
                TXT_OTHER_DELIMITER.Enabled = true;
            }
            else
            {
                TXT_OTHER_DELIMITER.Enabled = false;
            }
        }
        /// <summary>
        /// Mirrors the check box state into the delimiter controls through
        /// setDelimiterFieldsStatus.
        /// </summary>
        private void CHK_DELIMITER_Click(object sender, System.EventArgs e)
        {
            if (CHK_DELIMITER.Checked == true)
            {
                setDelimiterFieldsStatus(true);
            }
            else
            {
                setDelimiterFieldsStatus(false);
            }
        }

        private void RADIO_COMMA_CheckedChanged(object sender, System.EventArgs e)
        {
            if (RADIO_COMMA.Checked == true)
            {
                TXT_OTHER_DELIMITER.Enabled = false;
            }
        }

        private void RADIO_TAB_CheckedChanged(object sender, System.EventArgs e)
        {
            if (RADIO_TAB.Checked == true)
            {
                TXT_OTHER_DELIMITER.Enabled = false;
            }
        }

        /// <summary>
        /// Keeps the Other text box usable only while Other is the chosen delimiter; the Comma and
        /// Tab handlers act only in their checked case.
        /// </summary>
        private void RADIO_OTHER_CheckedChanged(object sender, System.EventArgs e)
        {
            if (RADIO_OTHER.Checked == true)
            {
                TXT_OTHER_DELIMITER.Enabled = true;
            }
            else
            {
                TXT_OTHER_DELIMITER.Enabled = false;
            }
        }
        /// <summary>
        /// Disables the destination, prefix and GWIP inputs while Internet is checked and
        /// re-enables them when it is cleared.
        /// </summary>
        private void rddata_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rddata.Checked == true)
            {
                groupBox3.Enabled = false;
                return;
            }
            else
            {
                groupBox3.Enabled = true;
                return;
            }
        }
        /// <summary>
        /// Raised by the selection made in fillTimeZone during Load and by each user pick; stores
        /// the chosen key text as the zone.
        /// </summary>
        private void ddlTimeZone1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            m_objUsageRep.SelectedZone = ddlTimeZone1.SelectedItem.ToString();
        }
        /// <summary>
        /// Same rule as rddata_CheckedChanged, applied to the Others button.
        /// </summary>
        private void rdOthers_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rdOthers.Checked == true)
            {
                groupBox3.Enabled = false;
                return;
            }
            else
            {
                groupBox3.Enabled = true;
                return;
            }
        }
     }
}
