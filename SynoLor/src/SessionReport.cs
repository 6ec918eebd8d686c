/*
 * Gathers the filters for an operator session report in a dialog and stores them in the
 * CUsageReport exposed as m_objUsageRep. On load it localizes every caption through
 * CMain.ParseXMLTag, fills the time-zone list from the keys of CMain.hashtable and the operator
 * list from the users table, and presets Today with the date pickers disabled. The radio Click
 * handlers enable or disable the pickers and set TimeSpan as the user picks. BTN_OK_Click then
 * re-derives TimeSpan, dates, day count and user name from the controls, so the state at OK is
 * what counts. The zone list's change handler keeps SelectedZone in step with the user's choice.
 */
using System;
using System.Windows.Forms;

using RALDATEC;


namespace SynoLor
{
    public partial class SessionReport : Form
    {
        /// <summary>
        /// Settings object that every handler writes into; public so code outside the form can read
        /// the chosen filters.
        /// </summary>
        public CUsageReport m_objUsageRep;
        public CRoles objRoles;

        /// <summary>
        /// Both objects exist before Load fires, and Load needs them for the operator query and the
        /// zone setting.
        /// </summary>
        public SessionReport()
        {
            InitializeComponent();
            m_objUsageRep = new CUsageReport();
            objRoles = new CRoles();
        }

        private void SessionReport_Load(object sender, EventArgs e)
        {
            this.Text = CMain.ParseXMLTag("SessionReport");
            this.groupBox1.Text = CMain.ParseXMLTag("Filters");
            this.groupBox2.Text = CMain.ParseXMLTag("PaymentRmsg1");
            this.groupBox5.Text = CMain.ParseXMLTag("RepMsg1");
            this.BTN_OK.Text = CMain.ParseXMLTag("ExecuteReport");
            this.BTN_CANCEL.Text = CMain.ParseXMLTag("Cancel");
            this.rdoAll.Text = CMain.ParseXMLTag("All");
            this.rdoToday.Text = CMain.ParseXMLTag("Today");
            this.RADIO_THIS_HOUR.Text = CMain.ParseXMLTag("ThisHour");
            this.RADIO_SOME_DAYS.Text = CMain.ParseXMLTag("Withinlast");
            this.label1.Text = CMain.ParseXMLTag("Days");
            this.RADIO_SPECIFY_DATE.Text = CMain.ParseXMLTag("SpecifyDate");
            this.LBL_TIMEFROM.Text = CMain.ParseXMLTag("DateFrom");
            this.LBL_TIMETO.Text = CMain.ParseXMLTag("DateTo");
            this.lblUserName.Text = CMain.ParseXMLTag("OperatorName");


            ddlTimeZone1.Items.Clear();
            fillTimeZone();
            FilllistUsers();
            // Empty when fillTimeZone selected no item (the local zone is not one of the keys);
            // the report then applies no zone offset.
            this.m_objUsageRep.SelectedZone = System.Convert.ToString(ddlTimeZone1.SelectedItem);
            // For example, run on 17 March at 14:05, From shows 1 March and To shows 17 March
            // 14:05. Day is already 1, so the AddDays step subtracts zero days.
            DateTime dtFrom = DateTime.Now;
            DateTime date = new DateTime(dtFrom.Year, DateTime.Now.Month, 1);
            date = date.AddDays(-(date.Day - 1));
            this.DATETIME_FROM.Value = date;
            this.DATETIME_TO.Value = DateTime.Now;

            // Setting Checked in code raises no Click, so TimeSpan is not set here; BTN_OK_Click
            // sets it from whichever radio is checked. The pickers start disabled because only
            // Specify Date reads them.
            this.rdoToday.Checked = true;
            this.LBL_TIMEFROM.Enabled = false;
            this.LBL_TIMETO.Enabled = false;
            this.DATETIME_FROM.Enabled = false;
            this.DATETIME_TO.Enabled = false;
            this.RADIO_COMMA.Checked = true;
        }

        /// <summary>
        /// load the drop down list of Time Zone
        /// </summary>
        private void fillTimeZone()
        {
            // Keys are added in Hashtable order, not sorted. Any exception is swallowed, which
            // leaves whatever items were added before it.
            try
            {               
                foreach (string s in CMain.hashtable.Keys)
                {
                    ddlTimeZone1.Items.Add(s.ToString());
                }
                System.TimeZoneInfo info = System.TimeZoneInfo.Local;
                ddlTimeZone1.SelectedItem = info.ToString();
            }
            catch
            { }
        }


        private void FilllistUsers()
        {
            // Users whose admin column equals the admin role's ID are left out, so only non-admin
            // operators are listed. The connection closes before binding, and the DataTable stays
            // usable without it. DisplayMember must match the column name that DBSchema.USER_NAME
            // yields.
            int UserLoggedId=objRoles.getRoleIDByName("admin");
            CConnection DB1 = new CConnection();
            System.Data.DataSet ds = new System.Data.DataSet();
            DB1.Connect();

            string sqlCommand = "SELECT " + DBSchema.USER_NAME + " FROM " + DBSchema.TBLUSERS+" where "+DBSchema.USER_ISADMIN + " <> " + UserLoggedId;
            CLog.LogSQL(sqlCommand);
            System.Data.DataTable dt = DB1.GetDataTable(sqlCommand);


            DB1.DisConnect();
            ds.Tables.Add(dt);
            this.txtUname.DataSource = ds.Tables[0];
            this.txtUname.DisplayMember = "UserName";

        }
        /// <summary>
        /// Click fires after an auto-checked radio has become checked, so Checked is true here. The
        /// pickers are disabled because this span needs no dates.
        /// </summary>
        private void RADIO_THIS_HOUR_Click(object sender, System.EventArgs e)
        {
            if (this.RADIO_THIS_HOUR.Checked)
            {
                this.LBL_TIMEFROM.Enabled = false;
                this.LBL_TIMETO.Enabled = false;
                this.DATETIME_FROM.Enabled = false;
                this.DATETIME_TO.Enabled = false;
                m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_THIS_HOUR;
            }
        }

        /// <summary>
        /// The number of days is not read here; BTN_OK_Click parses it from txtDays.
        /// </summary>
        private void RADIO_SOME_DAYS_Click(object sender, System.EventArgs e)
        {
            if (this.RADIO_SOME_DAYS.Checked)
            {
                this.LBL_TIMEFROM.Enabled = false;
                this.LBL_TIMETO.Enabled = false;
                this.DATETIME_FROM.Enabled = false;
                this.DATETIME_TO.Enabled = false;
                m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_LAST_DAYS;
            }
        }


        /// <summary>
        /// This is the only handler that enables the pickers. The else branch disables them if
        /// Click arrives while the radio is unchecked.
        /// </summary>
        private void RADIO_SPECIFY_DATE_Click(object sender, System.EventArgs e)
        {
            if (this.RADIO_SPECIFY_DATE.Checked)
            {
                this.LBL_TIMEFROM.Enabled = true;
                this.LBL_TIMETO.Enabled = true;
                this.DATETIME_FROM.Enabled = true;
                this.DATETIME_TO.Enabled = true;
                m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_SPECIFY_DATE;
            }
            else
            {
                this.LBL_TIMEFROM.Enabled = false;
                this.LBL_TIMETO.Enabled = false;
                this.DATETIME_FROM.Enabled = false;
                this.DATETIME_TO.Enabled = false;
            }
        }

        private void SessionReport_Closed(object sender, System.EventArgs e)
        {
           
        }

        private void BTN_OK_Click(object sender, EventArgs e)
        {
            //to find out which type of report we generate
            m_objUsageRep.IsSessionReport = true;
            // The combo's Text is the displayed name of the selected operator. A final else below
            // falls back to Today when no radio is checked.
            m_objUsageRep.UserName = txtUname.Text.Trim();
            

            if (RADIO_SPECIFY_DATE.Checked)
            {
                m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_SPECIFY_DATE;

                // Widens both ends to whole days. For example, From 3 March 14:20 becomes 3 March
                // 00:00:00, and To 10 March becomes 10 March 23:59:59, so both end days are fully
                // included.
                DateTime datefrom = new DateTime(this.DATETIME_FROM.Value.Year, this.DATETIME_FROM.Value.Month, this.DATETIME_FROM.Value.Day, 0, 0, 0);
                DateTime dateTo = new DateTime(this.DATETIME_TO.Value.Year, this.DATETIME_TO.Value.Month, (this.DATETIME_TO.Value.Day), 23, 59, 59);
                m_objUsageRep.DateFrom = datefrom;
                m_objUsageRep.TimeTo = dateTo;
            }
            else if (this.rdoAll.Checked)
            {
                m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_ALL;
            }
            else if (this.rdoToday.Checked)
            {
                m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_TODAY;
            }
            else if (RADIO_THIS_HOUR.Checked)
            {
                m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_THIS_HOUR;
            }
            else if (RADIO_SOME_DAYS.Checked)
            {
                try
                {
                    m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_LAST_DAYS;
                    // For example, "7" gives 7 and "-5" gives -5. An empty or non-numeric entry
                    // throws and lands in the catch. There LastDays becomes -1, the user sees the
                    // localized message, and the button's DialogResult is set to Cancel, which
                    // nothing shown resets.
                    m_objUsageRep.LastDays = Int32.Parse(txtDays.Text.Trim());
                }
                catch
                {
                    m_objUsageRep.LastDays = -1;
                    MessageBox.Show(CMain.ParseXMLTag("PaymentRmsg2"));
                    this.BTN_OK.DialogResult = DialogResult.Cancel;
                }
            }
            else
                m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_TODAY;
            // The delimiter controls are hidden and disabled, so the report is always
            // non-delimited.
            m_objUsageRep.isDelimitedReport = false;
        }

        private void ddlTimeZone1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler also runs when fillTimeZone selects the local zone. Load then assigns
            // SelectedZone again from the same selection.
            m_objUsageRep.SelectedZone = ddlTimeZone1.SelectedItem.ToString();
        }
        
    }
}
