/*
 * A Windows Forms dialog that collects payment-report filters into m_objUsageRep: booth, user
 * name, time span, date range, time zone, report category and delimiter settings. Load replaces
 * captions, fills the time-zone list, sets default dates and booth entries, and opens the
 * m_objDest connection. Closed disconnects it again. The radio Click handlers enable or disable
 * the date pickers and record the chosen span as soon as it is picked. BTN_OK_Click then writes
 * every choice into m_objUsageRep in one pass.
 */
using System;
using System.Resources;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using RALDATEC;

namespace SynoLor
{
    /// <summary>
    /// Filter dialog for the payments report. It only collects choices into m_objUsageRep; the
    /// caller runs the report after the dialog closes with OK.
    /// </summary>
    public class Payment_Report : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton rdoPayment;
        private System.Windows.Forms.RadioButton rdoUsage;
        private System.Windows.Forms.CheckBox CHK_DELIMITER;
        private System.Windows.Forms.GroupBox GP_DELIMITERS;
        private System.Windows.Forms.TextBox TXT_OTHER_DELIMITER;
        private System.Windows.Forms.RadioButton RADIO_OTHER;
        private System.Windows.Forms.RadioButton RADIO_TAB;
        private System.Windows.Forms.RadioButton RADIO_COMMA;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDays;
        private System.Windows.Forms.RadioButton rdoToday;
        private System.Windows.Forms.RadioButton rdoAll;
        private System.Windows.Forms.DateTimePicker DATETIME_TO;
        private System.Windows.Forms.DateTimePicker DATETIME_FROM;
        private System.Windows.Forms.Label LBL_TIMETO;
        private System.Windows.Forms.Label LBL_TIMEFROM;
        private System.Windows.Forms.RadioButton RADIO_SPECIFY_DATE;
        private System.Windows.Forms.RadioButton RADIO_THIS_HOUR;
        private System.Windows.Forms.RadioButton RADIO_SOME_DAYS;
        private System.Windows.Forms.Button BTN_CANCEL;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.TextBox txtUname;
        private System.Windows.Forms.ComboBox ddBoothname;
        private System.Windows.Forms.Label lblBoothname;
        /// <summary>
        /// Public so the caller can reach it. The designer gives it DialogResult.OK, and
        /// BTN_OK_Click can switch it to Cancel when the day count fails to parse.
        /// </summary>
        public System.Windows.Forms.Button BTN_OK;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rdCall;
        private System.Windows.Forms.RadioButton rddata;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ComboBox ddlTimeZone1;

        /// <summary>
        /// Shared by the Click handlers, the time-zone handler and BTN_OK_Click. Each of them
        /// writes fields here, and the last writer wins.
        /// </summary>
        public CUsageReport m_objUsageRep;
        /// <summary>
        /// Only connect, disconnect and the connection check are used on it: Load opens it and
        /// Payment_Report_Closed closes it.
        /// </summary>
        public CDestination m_objDest;
        public bool IsCallsReport = false, IsPaymentReport = false;
        /// <summary>
        /// Parsed once in the constructor and read only by the booth loop in Load.
        /// </summary>
        private int allowedBooths;

        /// <summary>
        /// Both objects are created here, before Load runs, so every handler can write to them
        /// without null checks.
        /// </summary>
        public Payment_Report(string Booths)
        {
            InitializeComponent();
            m_objUsageRep = new CUsageReport();
            m_objDest = new CDestination();
            // Booths must be a plain integer string, or int.Parse throws and the dialog is never
            // built. It sets how many booth entries Load adds.
            allowedBooths = int.Parse(Booths);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. groupBox4, groupBox3, CHK_DELIMITER and GP_DELIMITERS all start hidden,
        /// and the delimiter controls also start disabled. In this state the operator can't reach
        /// rdoUsage, rddata or the delimiter choices, so their designer defaults decide those
        /// settings.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Payment_Report));
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rdoPayment = new System.Windows.Forms.RadioButton();
            this.rdoUsage = new System.Windows.Forms.RadioButton();
            this.CHK_DELIMITER = new System.Windows.Forms.CheckBox();
            this.GP_DELIMITERS = new System.Windows.Forms.GroupBox();
            this.TXT_OTHER_DELIMITER = new System.Windows.Forms.TextBox();
            this.RADIO_OTHER = new System.Windows.Forms.RadioButton();
            this.RADIO_TAB = new System.Windows.Forms.RadioButton();
            this.RADIO_COMMA = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rdCall = new System.Windows.Forms.RadioButton();
            this.rddata = new System.Windows.Forms.RadioButton();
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
            this.BTN_OK = new System.Windows.Forms.Button();
            this.BTN_CANCEL = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblUserName = new System.Windows.Forms.Label();
            this.txtUname = new System.Windows.Forms.TextBox();
            this.ddBoothname = new System.Windows.Forms.ComboBox();
            this.lblBoothname = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.ddlTimeZone1 = new System.Windows.Forms.ComboBox();
            this.groupBox4.SuspendLayout();
            this.GP_DELIMITERS.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.rdoPayment);
            this.groupBox4.Controls.Add(this.rdoUsage);
            this.groupBox4.Location = new System.Drawing.Point(227, 22);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(111, 54);
            this.groupBox4.TabIndex = 38;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Report Category";
            this.groupBox4.Visible = false;
            // 
            // rdoPayment
            // 
            this.rdoPayment.Checked = true;
            this.rdoPayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoPayment.Location = new System.Drawing.Point(27, 19);
            this.rdoPayment.Name = "rdoPayment";
            this.rdoPayment.Size = new System.Drawing.Size(152, 16);
            this.rdoPayment.TabIndex = 6;
            this.rdoPayment.TabStop = true;
            this.rdoPayment.Text = "Payments";
            // 
            // rdoUsage
            // 
            this.rdoUsage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoUsage.Location = new System.Drawing.Point(27, 32);
            this.rdoUsage.Name = "rdoUsage";
            this.rdoUsage.Size = new System.Drawing.Size(70, 16);
            this.rdoUsage.TabIndex = 5;
            this.rdoUsage.Text = "Calls";
            this.rdoUsage.Visible = false;
            // 
            // CHK_DELIMITER
            // 
            this.CHK_DELIMITER.Enabled = false;
            this.CHK_DELIMITER.Location = new System.Drawing.Point(170, 29);
            this.CHK_DELIMITER.Name = "CHK_DELIMITER";
            this.CHK_DELIMITER.Size = new System.Drawing.Size(51, 10);
            this.CHK_DELIMITER.TabIndex = 37;
            this.CHK_DELIMITER.Text = "Do you want to generate delimited report instead of html report?";
            this.CHK_DELIMITER.Visible = false;
            // 
            // GP_DELIMITERS
            // 
            this.GP_DELIMITERS.Controls.Add(this.TXT_OTHER_DELIMITER);
            this.GP_DELIMITERS.Controls.Add(this.RADIO_OTHER);
            this.GP_DELIMITERS.Controls.Add(this.RADIO_TAB);
            this.GP_DELIMITERS.Controls.Add(this.RADIO_COMMA);
            this.GP_DELIMITERS.Enabled = false;
            this.GP_DELIMITERS.Location = new System.Drawing.Point(170, 49);
            this.GP_DELIMITERS.Name = "GP_DELIMITERS";
            this.GP_DELIMITERS.Size = new System.Drawing.Size(51, 21);
            this.GP_DELIMITERS.TabIndex = 36;
            this.GP_DELIMITERS.TabStop = false;
            this.GP_DELIMITERS.Text = "Select Delimiter";
            this.GP_DELIMITERS.Visible = false;
            // 
            // TXT_OTHER_DELIMITER
            // 
            this.TXT_OTHER_DELIMITER.Enabled = false;
            this.TXT_OTHER_DELIMITER.Location = new System.Drawing.Point(248, 23);
            this.TXT_OTHER_DELIMITER.MaxLength = 1;
            this.TXT_OTHER_DELIMITER.Name = "TXT_OTHER_DELIMITER";
            this.TXT_OTHER_DELIMITER.Size = new System.Drawing.Size(10, 20);
            this.TXT_OTHER_DELIMITER.TabIndex = 4;
            this.TXT_OTHER_DELIMITER.Visible = false;
            // 
            // RADIO_OTHER
            // 
            this.RADIO_OTHER.Enabled = false;
            this.RADIO_OTHER.Location = new System.Drawing.Point(192, 24);
            this.RADIO_OTHER.Name = "RADIO_OTHER";
            this.RADIO_OTHER.Size = new System.Drawing.Size(10, 10);
            this.RADIO_OTHER.TabIndex = 3;
            this.RADIO_OTHER.Text = "Other: ";
            this.RADIO_OTHER.Visible = false;
            // 
            // RADIO_TAB
            // 
            this.RADIO_TAB.Enabled = false;
            this.RADIO_TAB.Location = new System.Drawing.Point(112, 24);
            this.RADIO_TAB.Name = "RADIO_TAB";
            this.RADIO_TAB.Size = new System.Drawing.Size(10, 10);
            this.RADIO_TAB.TabIndex = 2;
            this.RADIO_TAB.Text = "Tab";
            this.RADIO_TAB.Visible = false;
            // 
            // RADIO_COMMA
            // 
            this.RADIO_COMMA.Enabled = false;
            this.RADIO_COMMA.Location = new System.Drawing.Point(32, 24);
            this.RADIO_COMMA.Name = "RADIO_COMMA";
            this.RADIO_COMMA.Size = new System.Drawing.Size(10, 10);
            this.RADIO_COMMA.TabIndex = 1;
            this.RADIO_COMMA.Text = "Comma";
            this.RADIO_COMMA.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Controls.Add(this.CHK_DELIMITER);
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Controls.Add(this.GP_DELIMITERS);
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
            this.groupBox2.Location = new System.Drawing.Point(12, 106);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(410, 200);
            this.groupBox2.TabIndex = 46;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Select Time Span For Selected Report";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rdCall);
            this.groupBox3.Controls.Add(this.rddata);
            this.groupBox3.Location = new System.Drawing.Point(250, 91);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(122, 81);
            this.groupBox3.TabIndex = 60;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Report Category";
            this.groupBox3.Visible = false;
            // 
            // rdCall
            // 
            this.rdCall.Checked = true;
            this.rdCall.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdCall.Location = new System.Drawing.Point(17, 21);
            this.rdCall.Name = "rdCall";
            this.rdCall.Size = new System.Drawing.Size(99, 16);
            this.rdCall.TabIndex = 6;
            this.rdCall.TabStop = true;
            this.rdCall.Text = "Call Payments";
            // 
            // rddata
            // 
            this.rddata.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rddata.Location = new System.Drawing.Point(17, 47);
            this.rddata.Name = "rddata";
            this.rddata.Size = new System.Drawing.Size(99, 16);
            this.rddata.TabIndex = 5;
            this.rddata.Text = "Data Payments";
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
            this.txtDays.TabIndex = 34;
            // 
            // rdoToday
            // 
            this.rdoToday.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoToday.Location = new System.Drawing.Point(32, 45);
            this.rdoToday.Name = "rdoToday";
            this.rdoToday.Size = new System.Drawing.Size(112, 16);
            this.rdoToday.TabIndex = 2;
            this.rdoToday.TabStop = true;
            this.rdoToday.Text = "Today";
            // 
            // rdoAll
            // 
            this.rdoAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoAll.Location = new System.Drawing.Point(32, 22);
            this.rdoAll.Name = "rdoAll";
            this.rdoAll.Size = new System.Drawing.Size(112, 16);
            this.rdoAll.TabIndex = 1;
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
            this.DATETIME_TO.TabIndex = 31;
            // 
            // DATETIME_FROM
            // 
            this.DATETIME_FROM.CalendarMonthBackground = System.Drawing.Color.LightSteelBlue;
            this.DATETIME_FROM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DATETIME_FROM.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DATETIME_FROM.Location = new System.Drawing.Point(112, 140);
            this.DATETIME_FROM.Name = "DATETIME_FROM";
            this.DATETIME_FROM.Size = new System.Drawing.Size(104, 20);
            this.DATETIME_FROM.TabIndex = 30;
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
            this.RADIO_SPECIFY_DATE.TabIndex = 5;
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
            this.RADIO_THIS_HOUR.TabIndex = 3;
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
            this.RADIO_SOME_DAYS.TabIndex = 4;
            this.RADIO_SOME_DAYS.TabStop = true;
            this.RADIO_SOME_DAYS.Text = "With in last";
            this.RADIO_SOME_DAYS.Click += new System.EventHandler(this.RADIO_SOME_DAYS_Click);
            // 
            // BTN_OK
            // 
            this.BTN_OK.BackColor = System.Drawing.Color.DarkBlue;
            this.BTN_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTN_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_OK.ForeColor = System.Drawing.Color.Black;
            this.BTN_OK.Location = new System.Drawing.Point(98, 379);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.Size = new System.Drawing.Size(104, 24);
            this.BTN_OK.TabIndex = 1;
            this.BTN_OK.Text = "Execute Report";
            this.BTN_OK.UseVisualStyleBackColor = true;
            this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // BTN_CANCEL
            // 
            this.BTN_CANCEL.BackColor = System.Drawing.Color.DarkBlue;
            this.BTN_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTN_CANCEL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_CANCEL.ForeColor = System.Drawing.Color.Black;
            this.BTN_CANCEL.Location = new System.Drawing.Point(214, 379);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(104, 24);
            this.BTN_CANCEL.TabIndex = 2;
            this.BTN_CANCEL.Text = "Cancel";
            this.BTN_CANCEL.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblUserName);
            this.groupBox1.Controls.Add(this.txtUname);
            this.groupBox1.Controls.Add(this.ddBoothname);
            this.groupBox1.Controls.Add(this.lblBoothname);
            this.groupBox1.Location = new System.Drawing.Point(12, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(410, 93);
            this.groupBox1.TabIndex = 45;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Filters";
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(25, 56);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(60, 13);
            this.lblUserName.TabIndex = 59;
            this.lblUserName.Text = "User Name";
            // 
            // txtUname
            // 
            this.txtUname.Location = new System.Drawing.Point(120, 56);
            this.txtUname.Name = "txtUname";
            this.txtUname.Size = new System.Drawing.Size(139, 20);
            this.txtUname.TabIndex = 2;
            // 
            // ddBoothname
            // 
            this.ddBoothname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddBoothname.FormattingEnabled = true;
            this.ddBoothname.ItemHeight = 13;
            this.ddBoothname.Items.AddRange(new object[] {
            "--Choose--"});
            this.ddBoothname.Location = new System.Drawing.Point(120, 19);
            this.ddBoothname.Name = "ddBoothname";
            this.ddBoothname.Size = new System.Drawing.Size(139, 21);
            this.ddBoothname.TabIndex = 50;
            // 
            // lblBoothname
            // 
            this.lblBoothname.AutoSize = true;
            this.lblBoothname.Location = new System.Drawing.Point(25, 22);
            this.lblBoothname.Name = "lblBoothname";
            this.lblBoothname.Size = new System.Drawing.Size(66, 13);
            this.lblBoothname.TabIndex = 42;
            this.lblBoothname.Text = "Booth Name";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.ddlTimeZone1);
            this.groupBox5.Location = new System.Drawing.Point(12, 314);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(410, 54);
            this.groupBox5.TabIndex = 47;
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
            this.ddlTimeZone1.TabIndex = 1;
            this.ddlTimeZone1.SelectedIndexChanged += new System.EventHandler(this.ddlTimeZone1_SelectedIndexChanged);
            // 
            // Payment_Report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(434, 409);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.BTN_CANCEL);
            this.Controls.Add(this.BTN_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Payment_Report";
            this.Text = "Payments Report";
            this.Load += new System.EventHandler(this.Payment_Report_Load);
            this.Closed += new System.EventHandler(this.Payment_Report_Closed);
            this.groupBox4.ResumeLayout(false);
            this.GP_DELIMITERS.ResumeLayout(false);
            this.GP_DELIMITERS.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Captions come from CMain.ParseXMLTag by key, so the designer texts are only defaults.
        /// </summary>
        private void Payment_Report_Load(object sender, EventArgs e)
        {
            // Two lookups are joined with a space to build the window title.
            this.Text = CMain.ParseXMLTag("Payments") + " " + CMain.ParseXMLTag("Report");
            groupBox2.Text = CMain.ParseXMLTag("PaymentRmsg1");
            rdoAll.Text = CMain.ParseXMLTag("All");
            rdoToday.Text = CMain.ParseXMLTag("Today");
            RADIO_THIS_HOUR.Text = CMain.ParseXMLTag("ThisHour");
            RADIO_SOME_DAYS.Text = CMain.ParseXMLTag("Withinlast");
            label1.Text = CMain.ParseXMLTag("Days");
            RADIO_SPECIFY_DATE.Text = CMain.ParseXMLTag("SpecifyDate");
            LBL_TIMEFROM.Text = CMain.ParseXMLTag("DateFrom");
            LBL_TIMETO.Text = CMain.ParseXMLTag("DateTo");
            BTN_OK.Text = CMain.ParseXMLTag("ExecuteReport");
            BTN_CANCEL.Text = CMain.ParseXMLTag("Cancel");
            lblUserName.Text = CMain.ParseXMLTag("UserName");
            groupBox1.Text = CMain.ParseXMLTag("Filters");
            lblBoothname.Text = CMain.ParseXMLTag("BoothName");
            groupBox5.Text = CMain.ParseXMLTag("RepMsg1");

            //To Fill TIMEZONE
            ddlTimeZone1.Items.Clear();
            // The list is cleared before filling, so each key appears once.
            fillTimeZone();
            // Empty when fillTimeZone selected no item (the local zone is not one of the keys);
            // the report then applies no zone offset.
            m_objUsageRep.SelectedZone = System.Convert.ToString(this.ddlTimeZone1.SelectedItem);
            DateTime curDate = DateTime.Now;
            DateTime datevalue;
            // The range defaults to the first of the current month through now. For example,
            // opened on 17 May, From shows 1 May and To shows today.
            datevalue = new DateTime(curDate.Year, DateTime.Now.Month, 1);
            // datevalue.Day is already 1 here, so this adds -(1 - 1) = 0 days and leaves the first
            // of the month unchanged.
            datevalue = datevalue.AddDays(-(datevalue.Day - 1));
            DATETIME_FROM.Value = datevalue;
            DATETIME_TO.Value = DateTime.Now;
            // This only sets the default radio. TimeSpan is written from the radios in
            // BTN_OK_Click.
            rdoToday.Checked = true;
            // The pickers start disabled because Today is the default. Only
            // RADIO_SPECIFY_DATE_Click turns them on.
            LBL_TIMEFROM.Enabled = false;
            LBL_TIMETO.Enabled = false;
            DATETIME_FROM.Enabled = false;
            DATETIME_TO.Enabled = false;

            // This produces "Booth1" through "BoothN". A count of zero or less adds nothing,
            // leaving only "--Choose--".
            for (int i = 1; i <= allowedBooths; i++)
            {
                ddBoothname.Items.Add("Booth" + i);
            }
            // Index 0 is the "--Choose--" entry. If the operator picks no booth, that text is what
            // goes into BoothName.
            ddBoothname.SelectedIndex = 0;


            // A failed connect returns early, so the comma delimiter is then left unchecked.
            if (!m_objDest.IsConnected())
            {
                if (m_objDest.Connect() == false)
                {
                    return;
                }
            }
            // Comma becomes the default delimiter. It is read only when CHK_DELIMITER is checked.
            RADIO_COMMA.Checked = true;
        }

        private void fillTimeZone()
        {
            // Any exception while filling is swallowed. The list keeps whatever keys were added
            // before the failure, and the selection may be left empty.
            try
            {
                // Keys appear in the order CMain.hashtable enumerates them, with no sorting here.
                foreach (string item in CMain.hashtable.Keys)
                {
                    ddlTimeZone1.Items.Add(item.ToString());
                }
                TimeZoneInfo zone = TimeZoneInfo.Local;
                // TimeZoneInfo.ToString returns the zone's display name, so matching relies on the
                // keys using that same text. A string not in Items leaves the selection unchanged.
                // A successful match raises SelectedIndexChanged, which also sets SelectedZone.
                ddlTimeZone1.SelectedItem = zone.ToString();
            }
            catch { }

            
        }

        /// <summary>
        /// txtDays is never disabled, so the day count can be typed at any time. It is read only
        /// when this radio is checked at OK time.
        /// </summary>
        private void RADIO_SOME_DAYS_Click(object sender, EventArgs e)
        {
            if (RADIO_SOME_DAYS.Checked == true)
            {
                LBL_TIMEFROM.Enabled = false;
                LBL_TIMETO.Enabled = false;
                DATETIME_FROM.Enabled = false;
                DATETIME_TO.Enabled = false;
                // These handlers record the span as soon as it is picked. BTN_OK_Click sets it
                // again from the checked radio.
                m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_LAST_DAYS;
            }
        }

        /// <summary>
        /// Same pattern as RADIO_SOME_DAYS_Click: the pickers are disabled and the span is recorded
        /// at once.
        /// </summary>
        private void RADIO_THIS_HOUR_Click(object sender, EventArgs e)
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
        /// The only handler that enables the date pickers. The else branch disables them again
        /// whenever this runs while the radio is unchecked.
        /// </summary>
        private void RADIO_SPECIFY_DATE_Click(object sender, EventArgs e)
        {
            if (RADIO_SPECIFY_DATE.Checked == true)
            {
                LBL_TIMEFROM.Enabled = true; LBL_TIMETO.Enabled = true;
                DATETIME_FROM.Enabled = true; DATETIME_TO.Enabled = true;

                m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_SPECIFY_DATE;
            }
            else
            {
                LBL_TIMEFROM.Enabled = false; LBL_TIMETO.Enabled = false;
                DATETIME_FROM.Enabled = false; DATETIME_TO.Enabled = false;
            }
        }
        
        private void Payment_Report_Closed(object sender, EventArgs e)
        {
            // The connection is closed only if it is open, because Load may have returned without
            // connecting.
            if (m_objDest.IsConnected())
            {
                m_objDest.DisConnect();
            }
        }

        /// <summary>
        /// All five time radios sit in groupBox2, so at most one is checked. The else-if chain
        /// therefore picks the span from that single radio.
        /// </summary>
        private void BTN_OK_Click(object sender, EventArgs e)
        {
            // Both flags are cleared first, so exactly one of them is true afterwards.
            m_objUsageRep.IsUsageReport = false;
            m_objUsageRep.IsPaymentReport = false;
            if (rdoUsage.Checked == true)
            {
                m_objUsageRep.IsUsageReport = true;
            }
            else
            {
                m_objUsageRep.IsPaymentReport = true;
            }
            
            // A blank field stores an empty string. Inner spaces are kept.
            m_objUsageRep.UserName = this.txtUname.Text.Trim();
            // With the DropDownList style, Text is the selected item's text, for example "Booth3",
            // or "--Choose--" if nothing else was picked.
            m_objUsageRep.BoothName = this.ddBoothname.Text.Trim();

            if (RADIO_SPECIFY_DATE.Checked == true)
            {
                // Setting TimeSpan here repeats what the Click handler stored, so the span does
                // not depend on whether that handler ran.
                m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_SPECIFY_DATE;
                DateTime tempFrom, tempTo;
                // A chosen range covers whole days at both ends. For example, 3 to 5 May becomes 3
                // May 00:00:00 to 5 May 23:59:59.
                tempFrom = new DateTime(DATETIME_FROM.Value.Year, DATETIME_FROM.Value.Month, DATETIME_FROM.Value.Day, 0, 0, 0);
                tempTo = new DateTime(DATETIME_TO.Value.Year, DATETIME_TO.Value.Month, DATETIME_TO.Value.Day, 23, 59, 59);
                // The two dates are stored as picked. No check here compares From with To.
                m_objUsageRep.DateFrom = tempFrom;
                m_objUsageRep.TimeTo = tempTo;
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

                    // txtDays takes at most two characters. Empty or non-numeric text lands in the
                    // catch, which stores -1 and shows a message.
                    m_objUsageRep.LastDays = int.Parse(txtDays.Text.Trim());
                }
                catch
                {
                    m_objUsageRep.LastDays = -1;

                    MessageBox.Show(CMain.ParseXMLTag("PaymentRmsg2"));
                    // This changes the button's own DialogResult property, and nothing in this
                    // form sets it back to OK.
                    this.BTN_OK.DialogResult = DialogResult.Cancel;
                }
            }
            else
            {
                // This is reached when no time radio is checked, and it falls back to today.
                m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_TODAY;
            }

            // rdCall starts checked, so ReportType is "Call" unless the operator checks rddata.
            if (rdCall.Checked)
            {
                m_objUsageRep.ReportType = "Call";
            }
            else if (rddata.Checked)
            {
                // rddata sits in groupBox3, which the designer hides.
                m_objUsageRep.ReportType = "Data";
            }

            // In the designer state this checkbox is hidden and disabled, so the false branch runs
            // unless other code checks it.
            if (CHK_DELIMITER.Checked)
            {
                m_objUsageRep.isDelimitedReport = true;
                if (RADIO_COMMA.Checked)
                {
                    m_objUsageRep.Delimiter = ",";
                }
                else if (RADIO_TAB.Checked)
                {
                    m_objUsageRep.Delimiter = "\t";
                }
                else if (RADIO_OTHER.Checked)
                {
                    // TXT_OTHER_DELIMITER has MaxLength 1, so this stores one character or an
                    // empty string.
                    m_objUsageRep.Delimiter = TXT_OTHER_DELIMITER.Text;
                }
                else m_objUsageRep.Delimiter = ",";
            }
            else m_objUsageRep.isDelimitedReport = false;
        }

        /// <summary>
        /// This is raised both by the programmatic selection in fillTimeZone and by later picks
        /// from the operator.
        /// </summary>
        private void ddlTimeZone1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This keeps SelectedZone in step with whatever the operator picks.
            m_objUsageRep.SelectedZone = this.ddlTimeZone1.SelectedItem.ToString();
        }
    }
}
