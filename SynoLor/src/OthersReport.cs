/*
 * Collects filters for a usage report in a dialog and writes them into a shared CUsageReport
 * object. The constructor builds the controls and report objects and stores the booth count. The
 * Load handler then swaps in translated captions from CMain.ParseXMLTag and fills the booth,
 * operator and time-zone lists. It also sets the defaults: all records, today, and a date range
 * from the first of the month to now. The span radio click handlers toggle the date pickers and
 * set an interim TimeSpan, the zone list handler tracks SelectedZone, and BTN_OK_Click writes the
 * final operator, booth, paid state, span and dates into m_objUsageRep.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting;
using RALDATEC;

namespace SynoLor
{
    /// <summary>
    /// Dialog that collects the filters for the miscellaneous usage report into m_objUsageRep; the
    /// caller reads that object after the dialog closes.
    /// </summary>
    public class OthersReport : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ComboBox ddlTimeZone1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioUnpaid;
        private System.Windows.Forms.RadioButton radioAll;
        private System.Windows.Forms.RadioButton radioPaid;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox ckoperatorname;
        private System.Windows.Forms.ComboBox comboOperatorname;
        /// <summary>
        /// Drop-down list of "Booth1" to "BoothN" after a placeholder; its displayed text is what
        /// BTN_OK_Click copies into BoothName.
        /// </summary>
        private System.Windows.Forms.ComboBox txtboothname;
        private System.Windows.Forms.Label lblBoothname;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtDays;
        private System.Windows.Forms.RadioButton rdoToday;
        private System.Windows.Forms.RadioButton rdoAll;
        private System.Windows.Forms.DateTimePicker DATETIME_TO;
        private System.Windows.Forms.DateTimePicker DATETIME_FROM;
        private System.Windows.Forms.Label LBL_TIMETO;
        private System.Windows.Forms.Label LBL_TIMEFROM;
        private System.Windows.Forms.RadioButton RADIO_SPECIFY_DATE;
        private System.Windows.Forms.RadioButton RADIO_THIS_HOUR;
        public System.Windows.Forms.RadioButton RADIO_SOME_DAYS;
        private System.Windows.Forms.Button BTN_CANCEL;
        public System.Windows.Forms.Button BTN_OK;
        /// <summary>
        /// Created in the constructor and written by the Load handler (SelectedZone), the zone and
        /// span handlers, and BTN_OK_Click.
        /// </summary>
        public CUsageReport m_objUsageRep;
        /// <summary>
        /// Role lookup helper used to find the admin role id for the user query and to compare the
        /// login's role with the operator role.
        /// </summary>
        public CRoles objRoles;
        public CDestination m_objDest;
        public bool IsCallsReport;
        /// <summary>
        /// if the program executed the peoper report we need this variable to indicate whether the chosen deatails of payments or
        /// data report
        /// </summary>
        public bool IsPaymentReport;
        public bool IsDataReport;
        /// <summary>
        /// Booth count parsed in the constructor and read once by the Load handler to build the
        /// booth list.
        /// </summary>
        private int allowedBooths;
        
        /// <summary>
        /// Builds the controls and report objects; the lists and defaults are filled later by the
        /// Load event.
        /// </summary>
        public OthersReport(string Booths)
        {
            InitializeComponent();
            // Must exist before Load runs, because fillTimeZone can raise
            // ddlTimeZone1_SelectedIndexChanged, which writes SelectedZone into this object.
            m_objUsageRep = new CUsageReport();
            m_objDest = new CDestination();
            // Booths must be an integer string, or int.Parse throws and the dialog is never built.
            // The value sets how many booth entries are listed.
            allowedBooths = int.Parse(Booths);
            objRoles = new CRoles();
        }

        /// <summary>
        /// Runs once when the form is first shown: translates captions, fills the lists, then sets
        /// the default filters and picker state.
        /// </summary>
        private void OthersReport_Load(object sender, System.EventArgs e)
        {
            // Each caption is looked up by key and replaces the designer's English text.
            this.Text = CMain.ParseXMLTag("OthersReport");
            this.groupBox1.Text = CMain.ParseXMLTag("Filters");
            this.groupBox2.Text = CMain.ParseXMLTag("PaymentRmsg1");
            this.groupBox3.Text = CMain.ParseXMLTag("RepMsg2");
            this.groupBox5.Text = CMain.ParseXMLTag("RepMsg1");
            this.BTN_CANCEL.Text = CMain.ParseXMLTag("Cancel");
            this.rdoAll.Text = CMain.ParseXMLTag("All");
            this.rdoToday.Text = CMain.ParseXMLTag("Today");
            this.RADIO_THIS_HOUR.Text = CMain.ParseXMLTag("ThisHour");
            this.RADIO_SOME_DAYS.Text = CMain.ParseXMLTag("Withinlast");
            this.label1.Text = CMain.ParseXMLTag("Days");
            this.RADIO_SPECIFY_DATE.Text = CMain.ParseXMLTag("SpecifyDate");
            this.LBL_TIMEFROM.Text = CMain.ParseXMLTag("DateFrom");
            this.LBL_TIMETO.Text = CMain.ParseXMLTag("DateTo");
            this.BTN_OK.Text = CMain.ParseXMLTag("ExecuteReport");
            this.lblBoothname.Text = CMain.ParseXMLTag("BoothName");
            this.ckoperatorname.Text = CMain.ParseXMLTag("OperatorName");
            this.radioAll.Text = CMain.ParseXMLTag("All");
            this.radioPaid.Text = CMain.ParseXMLTag("paid");
            this.radioUnpaid.Text = CMain.ParseXMLTag("unpaid");
                      
            int count;
            
            // Entries are named "Booth1" to "BoothN" and follow the designer's "--Choose--" item,
            // so index 0 stays the placeholder. With zero or fewer booths, only the placeholder is
            // listed.
            for (count = 1; count <= allowedBooths; count++)
            {
                txtboothname.Items.Add("Booth" + count);
            }
            // Index 0 is the placeholder, so unless the user picks a booth, BoothName is sent as
            // the placeholder text.
            txtboothname.SelectedIndex = 0;
            // The paid state defaults to all records, which BTN_OK_Click sends as ShowData "1".
            radioAll.Checked = true;
            // The zone list is emptied first so it holds only the keys that fillTimeZone adds.
            this.ddlTimeZone1.Items.Clear();
            
            FilllistUsers();
            // This must run before SelectedZone is read on the next line, or that value would
            // always be empty.
            fillTimeZone();

            // Empty when fillTimeZone selected no item (the local zone is not one of the keys);
            // the report then applies no zone offset.
            m_objUsageRep.SelectedZone = System.Convert.ToString(ddlTimeZone1.SelectedItem);

            // Operators cannot filter by operator name. The box stays unchecked, so OperatorName
            // is always sent empty for them.
            if (objRoles.getRoleIDByUserName(CMain.UserLoginID) == objRoles.getRoleIDByName("operator"))
            {
                this.ckoperatorname.Enabled = false;
            }

            // From defaults to the first day of the current month and To to now; on the 17th, the
            // range is the 1st to the 17th.
            DateTime firstDate = new DateTime(System.DateTime.Now.Year, DateTime.Now.Month, 1);
            firstDate = firstDate.AddDays(-1 * (firstDate.Day - 1));
            this.DATETIME_FROM.Value = firstDate;
            this.DATETIME_TO.Value = System.DateTime.Now;

            // Today is the default span, so the date pickers start disabled and only
            // RADIO_SPECIFY_DATE_Click enables them.
            this.rdoToday.Checked = true;
            this.LBL_TIMEFROM.Enabled = false;
            this.LBL_TIMETO.Enabled = false;
            this.DATETIME_FROM.Enabled = false;
            this.DATETIME_TO.Enabled = false;

            // Resets the OK result on every load, because a failed day count below switches it to
            // Cancel.
            this.BTN_OK.DialogResult = DialogResult.OK;

        }


        /// <summary>
        /// Fills the operator combo with the names of every user whose USER_ISADMIN value is not
        /// the admin role id, using one query and binding the result table as the data source.
        /// </summary>
        private void FilllistUsers()
        {

            // Users whose USER_ISADMIN value equals the admin role id are left out of the operator
            // list.
            int AdminId = objRoles.getRoleIDByName("admin");

            CConnection m_objConnection;
            m_objConnection = new CConnection();
            DataSet m_dsUsersList = new DataSet();

            // The connection is opened only around the single query and closed right after the
            // table is read.
            m_objConnection.Connect();

            // The admin id is an int, so it is placed in the SQL text as a bare number.
            string m_sqlstring = "SELECT " + DBSchema.USER_NAME + " FROM "
                               + DBSchema.TBLUSERS + " where " + DBSchema.USER_ISADMIN + " <> " + AdminId;
            CLog.LogSQL(m_sqlstring);
            DataTable dtUserList = m_objConnection.GetDataTable(m_sqlstring);
            m_objConnection.DisConnect();
            // The table is wrapped in a DataSet, and Tables[0] below is that same table.
            m_dsUsersList.Tables.Add(dtUserList);

            //// fill the combo box of the users

            comboOperatorname.DataSource = m_dsUsersList.Tables[0];
            // The column name must match the one returned by DBSchema.USER_NAME, or the combo
            // shows row objects instead of names.
            comboOperatorname.DisplayMember = "UserName";

        }

        /// <summary>
        /// Lists the keys of CMain.hashtable as zone names, then tries to preselect the machine's
        /// local zone.
        /// </summary>
        private void fillTimeZone()
        {
            try
            {
                // The hashtable keys are listed as is. Any exception stops the fill silently and
                // keeps only the zones added so far.
                foreach (String it in CMain.hashtable.Keys)
                {
                    ddlTimeZone1.Items.Add(it.ToString());
                }
                // Setting SelectedItem on a match raises SelectedIndexChanged, which copies the
                // zone into m_objUsageRep.
                System.TimeZoneInfo tZoneInfo = TimeZoneInfo.Local;
                // TimeZoneInfo.ToString returns the display name. A key that differs from it
                // leaves nothing selected.
                ddlTimeZone1.SelectedItem = tZoneInfo.ToString();
            }
            catch
            {
            }

        }



        /// <summary>
        /// Click fires when the radio is clicked, and the Checked test limits the work to the case
        /// where it ends up selected.
        /// </summary>
        private void RADIO_SOME_DAYS_Click(object sender, System.EventArgs e)
        {
            if (RADIO_SOME_DAYS.Checked)
            {

                // The fixed-length spans ignore the date pickers, so these are disabled along with
                // their labels.
                LBL_TIMEFROM.Enabled = false;
                LBL_TIMETO.Enabled = false;
                DATETIME_FROM.Enabled = false;
                DATETIME_TO.Enabled = false;
                // BTN_OK_Click sets TimeSpan again from whichever span radio is checked, so these
                // click-time values are only interim.
                m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_LAST_DAYS;
            }
        }

        /// <summary>
        /// Same pattern as RADIO_SOME_DAYS_Click, but for the current-hour span.
        /// </summary>
        private void RADIO_THIS_HOUR_Click(object sender, System.EventArgs e)
        {
            if (RADIO_THIS_HOUR.Checked)
            {

                LBL_TIMEFROM.Enabled = false;
                LBL_TIMETO.Enabled = false;
                DATETIME_FROM.Enabled = false;
                DATETIME_TO.Enabled = false;
                m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_THIS_HOUR;
            }
        }

        /// <summary>
        /// Only this handler enables the date pickers; the else branch disables them again when the
        /// click leaves this radio unchecked.
        /// </summary>
        private void RADIO_SPECIFY_DATE_Click(object sender, System.EventArgs e)
        {
            if (RADIO_SPECIFY_DATE.Checked)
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

        /// <summary>
        /// Copies every filter into m_objUsageRep in one pass. All span radios share groupBox2, so
        /// at most one is checked and the if/else chain picks that one.
        /// </summary>
        private void BTN_OK_Click(object sender, System.EventArgs e)
        {
            // Marks the shared report object as this report type each time OK is clicked.
            m_objUsageRep.IsOthersReport = true;
            if (ckoperatorname.Checked)
            {
                // For the bound list, Text is the UserName value shown for the selected row.
                m_objUsageRep.OperatorName = comboOperatorname.Text.Trim();
            }
            else
            {
                // An empty name means no operator filter; this is also the value for operators,
                // whose checkbox is disabled.
                m_objUsageRep.OperatorName = "";
            }

            m_objUsageRep.BoothName = txtboothname.Text.Trim();

            if (radioAll.Checked)
            {
                // ShowData codes: "1" all records, "2" paid only, "3" unpaid only.
                m_objUsageRep.ShowData = "1";
            }
            else if (radioPaid.Checked)
            {
                m_objUsageRep.ShowData = "2";
            }
            else if (radioUnpaid.Checked)
            {
                m_objUsageRep.ShowData = "3";
            }

            // Only this branch reads the date pickers, so their enabled state has no effect on the
            // other spans.
            if (RADIO_SPECIFY_DATE.Checked)
            {
                 
                m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_SPECIFY_DATE;

                // The time of day is dropped so whole days are covered on both ends. Picking the
                // 3rd to the 5th gives 3rd 00:00:00 to 5th 23:59:59.
                DateTime dteFrom = new DateTime(DATETIME_FROM.Value.Year, DATETIME_FROM.Value.Month, DATETIME_FROM.Value.Day, 0, 0, 0);
                DateTime dteTo = new DateTime(DATETIME_TO.Value.Year, DATETIME_TO.Value.Month, DATETIME_TO.Value.Day, 23, 59, 59);

                // DateFrom and TimeTo are written only for a specified date range; the other
                // branches leave them as they were.
                m_objUsageRep.DateFrom = dteFrom;
                m_objUsageRep.TimeTo = dteTo;
            }
            else if (rdoAll.Checked)
            {
                // All, Today and This Hour carry no extra values; the span code alone selects the
                // range.
                m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_ALL;
            }
            else if (rdoToday.Checked)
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
                    // txtDays allows at most two characters. Empty or non-numeric text throws here
                    // and goes to the catch.
                    m_objUsageRep.LastDays = Int32.Parse(txtDays.Text.Trim());
                }
                catch
                {
                    // A LastDays of -1 marks a day count that could not be read.
                    m_objUsageRep.LastDays = -1;
                    MessageBox.Show(CMain.ParseXMLTag("PaymentRmsg2"));
                    this.BTN_OK.DialogResult = DialogResult.Cancel;
                }
            }
            else
            {
                // This applies when no span radio is checked, and falls back to today's records.
                m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_TODAY;
            }
            // Reset on every OK click, whichever span was chosen.
            m_objUsageRep.isDelimitedReport = false;

            
        }

        /// <summary>
        /// Also raised during fillTimeZone when the local zone is preselected, as well as on user
        /// choice.
        /// </summary>
        private void ddlTimeZone1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // SelectedIndexChanged can fire with no item selected, so the null check keeps the
            // last zone.
            if (ddlTimeZone1.SelectedItem != null)
            {
                m_objUsageRep.SelectedZone = ddlTimeZone1.SelectedItem.ToString();
            }
        }

        /// <summary>
        /// comboOperatorname starts disabled in the designer and is enabled only while this box is
        /// checked. For operators the box itself is disabled, so the combo never becomes usable.
        /// </summary>
        private void ckoperatorname_CheckedChanged(object sender, EventArgs e)
        {
            if (ckoperatorname.Checked)
            {
                comboOperatorname.Enabled = true;
            }
            else
            {
                comboOperatorname.Enabled = false;
            }
        }

        #region Dispose
        /// <summary>
        /// Releases the designer container when disposing, then lets the base Form release the
        /// controls and window.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OthersReport));
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.ddlTimeZone1 = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioUnpaid = new System.Windows.Forms.RadioButton();
            this.radioAll = new System.Windows.Forms.RadioButton();
            this.radioPaid = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ckoperatorname = new System.Windows.Forms.CheckBox();
            this.comboOperatorname = new System.Windows.Forms.ComboBox();
            this.txtboothname = new System.Windows.Forms.ComboBox();
            this.lblBoothname = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDays = new System.Windows.Forms.TextBox();
            this.rdoToday = new System.Windows.Forms.RadioButton();
            this.rdoAll = new System.Windows.Forms.RadioButton();
            this.DATETIME_TO = new System.Windows.Forms.DateTimePicker();
            this.DATETIME_FROM = new System.Windows.Forms.DateTimePicker();
            this.LBL_TIMETO = new System.Windows.Forms.Label();
            this.LBL_TIMEFROM = new System.Windows.Forms.Label();
            this.RADIO_SPECIFY_DATE = new System.Windows.Forms.RadioButton();
            this.RADIO_THIS_HOUR = new System.Windows.Forms.RadioButton();
            this.RADIO_SOME_DAYS = new System.Windows.Forms.RadioButton();
            this.BTN_CANCEL = new System.Windows.Forms.Button();
            this.BTN_OK = new System.Windows.Forms.Button();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.ddlTimeZone1);
            this.groupBox5.Location = new System.Drawing.Point(7, 390);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(410, 54);
            this.groupBox5.TabIndex = 25;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Select Time Zone";
            // 
            // ddlTimeZone1
            // 
            this.ddlTimeZone1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlTimeZone1.FormattingEnabled = true;
            this.ddlTimeZone1.Location = new System.Drawing.Point(21, 22);
            this.ddlTimeZone1.Name = "ddlTimeZone1";
            this.ddlTimeZone1.Size = new System.Drawing.Size(369, 21);
            this.ddlTimeZone1.TabIndex = 15;
            this.ddlTimeZone1.SelectedIndexChanged += new System.EventHandler(this.ddlTimeZone1_SelectedIndexChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioUnpaid);
            this.groupBox3.Controls.Add(this.radioAll);
            this.groupBox3.Controls.Add(this.radioPaid);
            this.groupBox3.Location = new System.Drawing.Point(7, 89);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(410, 83);
            this.groupBox3.TabIndex = 23;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Paid\\ Unpaid Data";
            // 
            // radioUnpaid
            // 
            this.radioUnpaid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioUnpaid.Location = new System.Drawing.Point(26, 62);
            this.radioUnpaid.Name = "radioUnpaid";
            this.radioUnpaid.Size = new System.Drawing.Size(112, 16);
            this.radioUnpaid.TabIndex = 6;
            this.radioUnpaid.Text = "Unpaid";
            // 
            // radioAll
            // 
            this.radioAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioAll.Location = new System.Drawing.Point(26, 19);
            this.radioAll.Name = "radioAll";
            this.radioAll.Size = new System.Drawing.Size(112, 16);
            this.radioAll.TabIndex = 4;
            this.radioAll.Text = "All";
            // 
            // radioPaid
            // 
            this.radioPaid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioPaid.Location = new System.Drawing.Point(26, 40);
            this.radioPaid.Name = "radioPaid";
            this.radioPaid.Size = new System.Drawing.Size(112, 16);
            this.radioPaid.TabIndex = 5;
            this.radioPaid.Text = "Paid";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ckoperatorname);
            this.groupBox1.Controls.Add(this.comboOperatorname);
            this.groupBox1.Controls.Add(this.txtboothname);
            this.groupBox1.Controls.Add(this.lblBoothname);
            this.groupBox1.Location = new System.Drawing.Point(6, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(411, 78);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Filters";
            // 
            // ckoperatorname
            // 
            this.ckoperatorname.AutoSize = true;
            this.ckoperatorname.Location = new System.Drawing.Point(28, 49);
            this.ckoperatorname.Name = "ckoperatorname";
            this.ckoperatorname.Size = new System.Drawing.Size(98, 17);
            this.ckoperatorname.TabIndex = 2;
            this.ckoperatorname.Text = "Operator Name";
            this.ckoperatorname.UseVisualStyleBackColor = true;
            this.ckoperatorname.CheckedChanged += new System.EventHandler(this.ckoperatorname_CheckedChanged);
            // 
            // comboOperatorname
            // 
            this.comboOperatorname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOperatorname.Enabled = false;
            this.comboOperatorname.FormattingEnabled = true;
            this.comboOperatorname.Items.AddRange(new object[] {
            "--Choose--"});
            this.comboOperatorname.Location = new System.Drawing.Point(139, 47);
            this.comboOperatorname.Name = "comboOperatorname";
            this.comboOperatorname.Size = new System.Drawing.Size(139, 21);
            this.comboOperatorname.TabIndex = 3;
            // 
            // txtboothname
            // 
            this.txtboothname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtboothname.FormattingEnabled = true;
            this.txtboothname.Items.AddRange(new object[] {
            "--Choose--"});
            this.txtboothname.Location = new System.Drawing.Point(139, 17);
            this.txtboothname.Name = "txtboothname";
            this.txtboothname.Size = new System.Drawing.Size(139, 21);
            this.txtboothname.TabIndex = 1;
            // 
            // lblBoothname
            // 
            this.lblBoothname.AutoSize = true;
            this.lblBoothname.Location = new System.Drawing.Point(25, 20);
            this.lblBoothname.Name = "lblBoothname";
            this.lblBoothname.Size = new System.Drawing.Size(66, 13);
            this.lblBoothname.TabIndex = 42;
            this.lblBoothname.Text = "Booth Name";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txtDays);
            this.groupBox2.Controls.Add(this.rdoToday);
            this.groupBox2.Controls.Add(this.rdoAll);
            this.groupBox2.Controls.Add(this.DATETIME_TO);
            this.groupBox2.Controls.Add(this.DATETIME_FROM);
            this.groupBox2.Controls.Add(this.LBL_TIMETO);
            this.groupBox2.Controls.Add(this.LBL_TIMEFROM);
            this.groupBox2.Controls.Add(this.RADIO_SPECIFY_DATE);
            this.groupBox2.Controls.Add(this.RADIO_THIS_HOUR);
            this.groupBox2.Controls.Add(this.RADIO_SOME_DAYS);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(7, 182);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(410, 198);
            this.groupBox2.TabIndex = 24;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Select Time Span For Selected Report";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(150, 91);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 35;
            this.label1.Text = "days";
            // 
            // txtDays
            // 
            this.txtDays.Location = new System.Drawing.Point(112, 88);
            this.txtDays.MaxLength = 2;
            this.txtDays.Name = "txtDays";
            this.txtDays.Size = new System.Drawing.Size(32, 20);
            this.txtDays.TabIndex = 15;
            // 
            // rdoToday
            // 
            this.rdoToday.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoToday.Location = new System.Drawing.Point(32, 45);
            this.rdoToday.Name = "rdoToday";
            this.rdoToday.Size = new System.Drawing.Size(112, 16);
            this.rdoToday.TabIndex = 8;
            this.rdoToday.TabStop = true;
            this.rdoToday.Text = "Today";
            // 
            // rdoAll
            // 
            this.rdoAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoAll.Location = new System.Drawing.Point(32, 22);
            this.rdoAll.Name = "rdoAll";
            this.rdoAll.Size = new System.Drawing.Size(112, 16);
            this.rdoAll.TabIndex = 7;
            this.rdoAll.TabStop = true;
            this.rdoAll.Text = "All";
            // 
            // DATETIME_TO
            // 
            this.DATETIME_TO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DATETIME_TO.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DATETIME_TO.Location = new System.Drawing.Point(112, 164);
            this.DATETIME_TO.Name = "DATETIME_TO";
            this.DATETIME_TO.Size = new System.Drawing.Size(104, 20);
            this.DATETIME_TO.TabIndex = 14;
            // 
            // DATETIME_FROM
            // 
            this.DATETIME_FROM.CalendarMonthBackground = System.Drawing.Color.LightSteelBlue;
            this.DATETIME_FROM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DATETIME_FROM.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DATETIME_FROM.Location = new System.Drawing.Point(112, 140);
            this.DATETIME_FROM.Name = "DATETIME_FROM";
            this.DATETIME_FROM.Size = new System.Drawing.Size(104, 20);
            this.DATETIME_FROM.TabIndex = 13;
            // 
            // LBL_TIMETO
            // 
            this.LBL_TIMETO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_TIMETO.Location = new System.Drawing.Point(64, 164);
            this.LBL_TIMETO.Name = "LBL_TIMETO";
            this.LBL_TIMETO.Size = new System.Drawing.Size(56, 16);
            this.LBL_TIMETO.TabIndex = 28;
            this.LBL_TIMETO.Text = "Date To:";
            // 
            // LBL_TIMEFROM
            // 
            this.LBL_TIMEFROM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_TIMEFROM.Location = new System.Drawing.Point(56, 140);
            this.LBL_TIMEFROM.Name = "LBL_TIMEFROM";
            this.LBL_TIMEFROM.Size = new System.Drawing.Size(68, 16);
            this.LBL_TIMEFROM.TabIndex = 27;
            this.LBL_TIMEFROM.Text = "Date From:";
            // 
            // RADIO_SPECIFY_DATE
            // 
            this.RADIO_SPECIFY_DATE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RADIO_SPECIFY_DATE.Location = new System.Drawing.Point(32, 114);
            this.RADIO_SPECIFY_DATE.Name = "RADIO_SPECIFY_DATE";
            this.RADIO_SPECIFY_DATE.Size = new System.Drawing.Size(112, 16);
            this.RADIO_SPECIFY_DATE.TabIndex = 12;
            this.RADIO_SPECIFY_DATE.TabStop = true;
            this.RADIO_SPECIFY_DATE.Text = "Specify Date";
            this.RADIO_SPECIFY_DATE.Click += new System.EventHandler(this.RADIO_SPECIFY_DATE_Click);
            // 
            // RADIO_THIS_HOUR
            // 
            this.RADIO_THIS_HOUR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RADIO_THIS_HOUR.Location = new System.Drawing.Point(32, 68);
            this.RADIO_THIS_HOUR.Name = "RADIO_THIS_HOUR";
            this.RADIO_THIS_HOUR.Size = new System.Drawing.Size(112, 16);
            this.RADIO_THIS_HOUR.TabIndex = 9;
            this.RADIO_THIS_HOUR.TabStop = true;
            this.RADIO_THIS_HOUR.Text = "This Hour";
            this.RADIO_THIS_HOUR.Click += new System.EventHandler(this.RADIO_THIS_HOUR_Click);
            // 
            // RADIO_SOME_DAYS
            // 
            this.RADIO_SOME_DAYS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RADIO_SOME_DAYS.Location = new System.Drawing.Point(32, 91);
            this.RADIO_SOME_DAYS.Name = "RADIO_SOME_DAYS";
            this.RADIO_SOME_DAYS.Size = new System.Drawing.Size(88, 16);
            this.RADIO_SOME_DAYS.TabIndex = 10;
            this.RADIO_SOME_DAYS.TabStop = true;
            this.RADIO_SOME_DAYS.Text = "With in last";
            this.RADIO_SOME_DAYS.Click += new System.EventHandler(this.RADIO_SOME_DAYS_Click);
            // 
            // BTN_CANCEL
            // 
            this.BTN_CANCEL.BackColor = System.Drawing.Color.DarkBlue;
            this.BTN_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTN_CANCEL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_CANCEL.ForeColor = System.Drawing.Color.Black;
            this.BTN_CANCEL.Location = new System.Drawing.Point(214, 454);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(104, 24);
            this.BTN_CANCEL.TabIndex = 21;
            this.BTN_CANCEL.Text = "Cancel";
            this.BTN_CANCEL.UseVisualStyleBackColor = true;
            // 
            // BTN_OK
            // 
            this.BTN_OK.BackColor = System.Drawing.Color.DarkBlue;
            this.BTN_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTN_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_OK.ForeColor = System.Drawing.Color.Black;
            this.BTN_OK.Location = new System.Drawing.Point(94, 454);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.Size = new System.Drawing.Size(104, 24);
            this.BTN_OK.TabIndex = 20;
            this.BTN_OK.Text = "Execute Report";
            this.BTN_OK.UseVisualStyleBackColor = true;
            this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // OthersReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(423, 482);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.BTN_CANCEL);
            this.Controls.Add(this.BTN_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OthersReport";
            this.ShowInTaskbar = false;
            this.Text = "Others Report";
            this.Load += new System.EventHandler(this.OthersReport_Load);
            this.groupBox5.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
} 
