/*
 * Shows a modal dialog that gathers filters, a paid or unpaid choice, a time span, a time zone and
 * an output format, and copies them into m_objUsageRep for the caller to read after it closes.
 * Load translates the labels and fills the operator, booth and zone lists. It then sets the
 * defaults and opens m_objDest's database connection, which Closed releases. The radio click
 * handlers turn the date pickers on or off and set a provisional TimeSpan. BTN_OK_Click then
 * copies every control's value into the report object. The delimiter and report-category controls
 * start hidden and disabled, so only code can change them.
 */
#region Using directives

using System;
using System.Windows.Forms;
using RALDATEC;

#endregion

/// UsageReport.cs - This file contains all the event handlers required in this class
/// All the UI specific works are done in this file

namespace SynoLor
{
	public class UsageReport : Form
	{	
		private System.ComponentModel.Container components;

		/// <summary>
		/// Public so the caller can read the settings after the dialog closes. BTN_OK_Click writes
		/// most of them, and SelectedZone is also written in Load and whenever the zone combo
		/// changes.
		/// </summary>
		public CUsageReport m_objUsageRep;
		/// <summary>
		/// Used to look up role IDs by name and by login, for the operator restriction in Load and
		/// the user query in FilllistUsers.
		/// </summary>
		public CRoles objRoles;

		private GroupBox GP_DELIMITERS;
		private TextBox TXT_OTHER_DELIMITER;
		private RadioButton RADIO_OTHER;
		private RadioButton RADIO_TAB;
		private RadioButton RADIO_COMMA;
		private GroupBox groupBox2;
		private DateTimePicker DATETIME_TO;
		private DateTimePicker DATETIME_FROM;
		private Label LBL_TIMETO;
		private Label LBL_TIMEFROM;
		private RadioButton RADIO_SPECIFY_DATE;
		private RadioButton RADIO_THIS_HOUR;
		public RadioButton RADIO_SOME_DAYS;
		private CheckBox CHK_DELIMITER;
		private GroupBox groupBox4;
		private RadioButton rdoPayment;
		private RadioButton rdoUsage;
		private RadioButton rdoAll;
		private RadioButton rdoToday;
		public TextBox txtDays;
		private Label label1;
		/// <summary>
		/// Used here only to check, open and close a database connection.
		/// </summary>
		public CDestination m_objDest;
		public bool IsCallsReport = false;
		private Button BTN_CANCEL;
		public Button BTN_OK;
		private GroupBox groupBox3;
		private RadioButton radioUnpaid;
		private RadioButton radioAll;
		private RadioButton radioPaid;
		private GroupBox groupBox1;
		private ComboBox txtboothname;
		private Label lblCallednum;
		private TextBox txtDestName;
		private Label lblDestname;
		private TextBox txtNumbr;
		private Label lblBoothname;
		private Label lblgwip;
		private Label lblUserName;
		private TextBox txtProvider;
		private TextBox txtusername;
        public bool IsPaymentReport = false;
		private GroupBox groupBox5;
        private ComboBox ddlTimeZone1;
		private ComboBox comboOperatorname;
		private CheckBox ckoperatorname;
		/// <summary>
		/// Count of "BoothN" entries added to the booth combo in Load; for example, 3 adds Booth1,
		/// Booth2 and Booth3.
		/// </summary>
		private int allowedBooths;

		/// <summary>
		/// InitializeComponent runs first so that every control exists before Load or any handler
		/// touches it.
		/// </summary>
		public UsageReport(string Booths)
		{
			InitializeComponent();

			m_objUsageRep = new CUsageReport();
            m_objDest = new CDestination();
			// Throws FormatException if Booths is not an integer.
			allowedBooths = int.Parse(Booths);
			objRoles = new CRoles();
		}

		/// <summary>
		/// The components container is disposed only on an explicit Dispose, when disposing is
		/// true, and never from the finalizer path.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Builds and lays out the controls and wires the handlers. rdoUsage starts checked while
		/// rdoPayment is hidden, so the report type stays "calls" unless code changes it.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UsageReport));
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
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.radioUnpaid = new System.Windows.Forms.RadioButton();
			this.radioAll = new System.Windows.Forms.RadioButton();
			this.radioPaid = new System.Windows.Forms.RadioButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.ckoperatorname = new System.Windows.Forms.CheckBox();
			this.comboOperatorname = new System.Windows.Forms.ComboBox();
			this.lblgwip = new System.Windows.Forms.Label();
			this.lblDestname = new System.Windows.Forms.Label();
			this.txtNumbr = new System.Windows.Forms.TextBox();
			this.txtDestName = new System.Windows.Forms.TextBox();
			this.lblUserName = new System.Windows.Forms.Label();
			this.txtProvider = new System.Windows.Forms.TextBox();
			this.lblCallednum = new System.Windows.Forms.Label();
			this.txtusername = new System.Windows.Forms.TextBox();
			this.txtboothname = new System.Windows.Forms.ComboBox();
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
			this.groupBox4.Location = new System.Drawing.Point(226, 19);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(112, 54);
			this.groupBox4.TabIndex = 38;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Report Category";
			this.groupBox4.Visible = false;
			// 
			// rdoPayment
			// 
			this.rdoPayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rdoPayment.Location = new System.Drawing.Point(19, 32);
			this.rdoPayment.Name = "rdoPayment";
			this.rdoPayment.Size = new System.Drawing.Size(152, 16);
			this.rdoPayment.TabIndex = 6;
			this.rdoPayment.Text = "Payments";
			this.rdoPayment.Visible = false;
			// 
			// rdoUsage
			// 
			this.rdoUsage.Checked = true;
			this.rdoUsage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rdoUsage.Location = new System.Drawing.Point(19, 19);
			this.rdoUsage.Name = "rdoUsage";
			this.rdoUsage.Size = new System.Drawing.Size(125, 16);
			this.rdoUsage.TabIndex = 5;
			this.rdoUsage.TabStop = true;
			this.rdoUsage.Text = "Calls";
			// 
			// CHK_DELIMITER
			// 
			this.CHK_DELIMITER.Enabled = false;
			this.CHK_DELIMITER.Location = new System.Drawing.Point(159, 19);
			this.CHK_DELIMITER.Name = "CHK_DELIMITER";
			this.CHK_DELIMITER.Size = new System.Drawing.Size(51, 10);
			this.CHK_DELIMITER.TabIndex = 37;
			this.CHK_DELIMITER.Text = "Do you want to generate delimited report instead of html report?";
			this.CHK_DELIMITER.Visible = false;
			this.CHK_DELIMITER.Click += new System.EventHandler(this.CHK_DELIMITER_Click);
			// 
			// GP_DELIMITERS
			// 
			this.GP_DELIMITERS.Controls.Add(this.TXT_OTHER_DELIMITER);
			this.GP_DELIMITERS.Controls.Add(this.RADIO_OTHER);
			this.GP_DELIMITERS.Controls.Add(this.RADIO_TAB);
			this.GP_DELIMITERS.Controls.Add(this.RADIO_COMMA);
			this.GP_DELIMITERS.Enabled = false;
			this.GP_DELIMITERS.Location = new System.Drawing.Point(159, 39);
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
			this.RADIO_OTHER.CheckedChanged += new System.EventHandler(this.RADIO_OTHER_CheckedChanged);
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
			this.RADIO_TAB.CheckedChanged += new System.EventHandler(this.RADIO_TAB_CheckedChanged);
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
			this.RADIO_COMMA.CheckedChanged += new System.EventHandler(this.RADIO_COMMA_CheckedChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.groupBox4);
			this.groupBox2.Controls.Add(this.CHK_DELIMITER);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.GP_DELIMITERS);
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
			this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox2.Location = new System.Drawing.Point(9, 212);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(546, 198);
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
			this.txtDays.TabIndex = 19;
			// 
			// rdoToday
			// 
			this.rdoToday.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rdoToday.Location = new System.Drawing.Point(32, 45);
			this.rdoToday.Name = "rdoToday";
			this.rdoToday.Size = new System.Drawing.Size(112, 16);
			this.rdoToday.TabIndex = 12;
			this.rdoToday.TabStop = true;
			this.rdoToday.Text = "Today";
			// 
			// rdoAll
			// 
			this.rdoAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rdoAll.Location = new System.Drawing.Point(32, 22);
			this.rdoAll.Name = "rdoAll";
			this.rdoAll.Size = new System.Drawing.Size(112, 16);
			this.rdoAll.TabIndex = 11;
			this.rdoAll.TabStop = true;
			this.rdoAll.Text = "All";
			// 
			// DATETIME_TO
			// 
			this.DATETIME_TO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.DATETIME_TO.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.DATETIME_TO.Location = new System.Drawing.Point(112, 164);
			this.DATETIME_TO.Name = "DATETIME_TO";
			this.DATETIME_TO.Size = new System.Drawing.Size(104, 20);
			this.DATETIME_TO.TabIndex = 18;
			// 
			// DATETIME_FROM
			// 
			this.DATETIME_FROM.CalendarMonthBackground = System.Drawing.Color.LightSteelBlue;
			this.DATETIME_FROM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.DATETIME_FROM.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.DATETIME_FROM.Location = new System.Drawing.Point(112, 140);
			this.DATETIME_FROM.Name = "DATETIME_FROM";
			this.DATETIME_FROM.Size = new System.Drawing.Size(104, 20);
			this.DATETIME_FROM.TabIndex = 17;
			// 
			// LBL_TIMETO
			// 
			this.LBL_TIMETO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LBL_TIMETO.Location = new System.Drawing.Point(64, 164);
			this.LBL_TIMETO.Name = "LBL_TIMETO";
			this.LBL_TIMETO.Size = new System.Drawing.Size(56, 16);
			this.LBL_TIMETO.TabIndex = 28;
			this.LBL_TIMETO.Text = "Date To:";
			// 
			// LBL_TIMEFROM
			// 
			this.LBL_TIMEFROM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LBL_TIMEFROM.Location = new System.Drawing.Point(56, 140);
			this.LBL_TIMEFROM.Name = "LBL_TIMEFROM";
			this.LBL_TIMEFROM.Size = new System.Drawing.Size(68, 16);
			this.LBL_TIMEFROM.TabIndex = 27;
			this.LBL_TIMEFROM.Text = "Date From:";
			// 
			// RADIO_SPECIFY_DATE
			// 
			this.RADIO_SPECIFY_DATE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.RADIO_SPECIFY_DATE.Location = new System.Drawing.Point(32, 114);
			this.RADIO_SPECIFY_DATE.Name = "RADIO_SPECIFY_DATE";
			this.RADIO_SPECIFY_DATE.Size = new System.Drawing.Size(112, 16);
			this.RADIO_SPECIFY_DATE.TabIndex = 15;
			this.RADIO_SPECIFY_DATE.TabStop = true;
			this.RADIO_SPECIFY_DATE.Text = "Specify Date";
			this.RADIO_SPECIFY_DATE.Click += new System.EventHandler(this.RADIO_SPECIFY_DATE_Click);
			// 
			// RADIO_THIS_HOUR
			// 
			this.RADIO_THIS_HOUR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.RADIO_THIS_HOUR.Location = new System.Drawing.Point(32, 68);
			this.RADIO_THIS_HOUR.Name = "RADIO_THIS_HOUR";
			this.RADIO_THIS_HOUR.Size = new System.Drawing.Size(112, 16);
			this.RADIO_THIS_HOUR.TabIndex = 13;
			this.RADIO_THIS_HOUR.TabStop = true;
			this.RADIO_THIS_HOUR.Text = "This Hour";
			this.RADIO_THIS_HOUR.Click += new System.EventHandler(this.RADIO_THIS_HOUR_Click);
			// 
			// RADIO_SOME_DAYS
			// 
			this.RADIO_SOME_DAYS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.RADIO_SOME_DAYS.Location = new System.Drawing.Point(32, 91);
			this.RADIO_SOME_DAYS.Name = "RADIO_SOME_DAYS";
			this.RADIO_SOME_DAYS.Size = new System.Drawing.Size(88, 16);
			this.RADIO_SOME_DAYS.TabIndex = 14;
			this.RADIO_SOME_DAYS.TabStop = true;
			this.RADIO_SOME_DAYS.Text = "With in last";
			this.RADIO_SOME_DAYS.Click += new System.EventHandler(this.RADIO_SOME_DAYS_Click);
			// 
			// BTN_OK
			// 
			this.BTN_OK.BackColor = System.Drawing.Color.DarkBlue;
			this.BTN_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.BTN_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.BTN_OK.ForeColor = System.Drawing.Color.Black;
			this.BTN_OK.Location = new System.Drawing.Point(162, 478);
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
			this.BTN_CANCEL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.BTN_CANCEL.ForeColor = System.Drawing.Color.Black;
			this.BTN_CANCEL.Location = new System.Drawing.Point(287, 478);
			this.BTN_CANCEL.Name = "BTN_CANCEL";
			this.BTN_CANCEL.Size = new System.Drawing.Size(104, 24);
			this.BTN_CANCEL.TabIndex = 2;
			this.BTN_CANCEL.Text = "Cancel";
			this.BTN_CANCEL.UseVisualStyleBackColor = true;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.radioUnpaid);
			this.groupBox3.Controls.Add(this.radioAll);
			this.groupBox3.Controls.Add(this.radioPaid);
			this.groupBox3.Location = new System.Drawing.Point(9, 121);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(546, 83);
			this.groupBox3.TabIndex = 23;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Paid\\ Unpaid Calls";
			// 
			// radioUnpaid
			// 
			this.radioUnpaid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.radioUnpaid.Location = new System.Drawing.Point(26, 62);
			this.radioUnpaid.Name = "radioUnpaid";
			this.radioUnpaid.Size = new System.Drawing.Size(112, 16);
			this.radioUnpaid.TabIndex = 10;
			this.radioUnpaid.Text = "Unpaid Calls";
			// 
			// radioAll
			// 
			this.radioAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.radioAll.Location = new System.Drawing.Point(26, 19);
			this.radioAll.Name = "radioAll";
			this.radioAll.Size = new System.Drawing.Size(112, 16);
			this.radioAll.TabIndex = 8;
			this.radioAll.Text = "All";
			// 
			// radioPaid
			// 
			this.radioPaid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.radioPaid.Location = new System.Drawing.Point(26, 40);
			this.radioPaid.Name = "radioPaid";
			this.radioPaid.Size = new System.Drawing.Size(112, 16);
			this.radioPaid.TabIndex = 9;
			this.radioPaid.Text = "Paid Calls";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.ckoperatorname);
			this.groupBox1.Controls.Add(this.comboOperatorname);
			this.groupBox1.Controls.Add(this.lblgwip);
			this.groupBox1.Controls.Add(this.lblDestname);
			this.groupBox1.Controls.Add(this.txtNumbr);
			this.groupBox1.Controls.Add(this.txtDestName);
			this.groupBox1.Controls.Add(this.lblUserName);
			this.groupBox1.Controls.Add(this.txtProvider);
			this.groupBox1.Controls.Add(this.lblCallednum);
			this.groupBox1.Controls.Add(this.txtusername);
			this.groupBox1.Controls.Add(this.txtboothname);
			this.groupBox1.Controls.Add(this.lblBoothname);
			this.groupBox1.Location = new System.Drawing.Point(8, 5);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(547, 108);
			this.groupBox1.TabIndex = 22;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Filters";
			// 
			// ckoperatorname
			// 
			this.ckoperatorname.AutoSize = true;
			this.ckoperatorname.Location = new System.Drawing.Point(25, 53);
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
			this.comboOperatorname.Location = new System.Drawing.Point(136, 51);
			this.comboOperatorname.Name = "comboOperatorname";
			this.comboOperatorname.Size = new System.Drawing.Size(133, 21);
			this.comboOperatorname.TabIndex = 3;
			// 
			// lblgwip
			// 
			this.lblgwip.AutoSize = true;
			this.lblgwip.Location = new System.Drawing.Point(326, 53);
			this.lblgwip.Name = "lblgwip";
			this.lblgwip.Size = new System.Drawing.Size(36, 13);
			this.lblgwip.TabIndex = 58;
			this.lblgwip.Text = "GWIP";
			// 
			// lblDestname
			// 
			this.lblDestname.AutoSize = true;
			this.lblDestname.Location = new System.Drawing.Point(326, 82);
			this.lblDestname.Name = "lblDestname";
			this.lblDestname.Size = new System.Drawing.Size(60, 13);
			this.lblDestname.TabIndex = 45;
			this.lblDestname.Text = "Dest Name";
			// 
			// txtNumbr
			// 
			this.txtNumbr.Location = new System.Drawing.Point(136, 82);
			this.txtNumbr.MaxLength = 6;
			this.txtNumbr.Name = "txtNumbr";
			this.txtNumbr.Size = new System.Drawing.Size(133, 20);
			this.txtNumbr.TabIndex = 4;
			// 
			// txtDestName
			// 
			this.txtDestName.Location = new System.Drawing.Point(397, 79);
			this.txtDestName.Name = "txtDestName";
			this.txtDestName.Size = new System.Drawing.Size(125, 20);
			this.txtDestName.TabIndex = 7;
			// 
			// lblUserName
			// 
			this.lblUserName.AutoSize = true;
			this.lblUserName.Location = new System.Drawing.Point(326, 23);
			this.lblUserName.Name = "lblUserName";
			this.lblUserName.Size = new System.Drawing.Size(60, 13);
			this.lblUserName.TabIndex = 59;
			this.lblUserName.Text = "User Name";
			// 
			// txtProvider
			// 
			this.txtProvider.Location = new System.Drawing.Point(397, 48);
			this.txtProvider.Name = "txtProvider";
			this.txtProvider.Size = new System.Drawing.Size(125, 20);
			this.txtProvider.TabIndex = 6;
			// 
			// lblCallednum
			// 
			this.lblCallednum.AutoSize = true;
			this.lblCallednum.Location = new System.Drawing.Point(23, 83);
			this.lblCallednum.Name = "lblCallednum";
			this.lblCallednum.Size = new System.Drawing.Size(76, 13);
			this.lblCallednum.TabIndex = 49;
			this.lblCallednum.Text = "Called Number";
			// 
			// txtusername
			// 
			this.txtusername.Location = new System.Drawing.Point(397, 20);
			this.txtusername.Name = "txtusername";
			this.txtusername.Size = new System.Drawing.Size(125, 20);
			this.txtusername.TabIndex = 5;
			// 
			// txtboothname
			// 
			this.txtboothname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.txtboothname.FormattingEnabled = true;
			this.txtboothname.Items.AddRange(new object[] {
            "--Choose--"});
			this.txtboothname.Location = new System.Drawing.Point(136, 19);
			this.txtboothname.Name = "txtboothname";
			this.txtboothname.Size = new System.Drawing.Size(133, 21);
			this.txtboothname.TabIndex = 1;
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
			this.groupBox5.Location = new System.Drawing.Point(9, 417);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(546, 54);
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
			this.ddlTimeZone1.TabIndex = 19;
			this.ddlTimeZone1.SelectedIndexChanged += new System.EventHandler(this.ddlTimeZone1_SelectedIndexChanged);
			// 
			// UsageReport
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.AliceBlue;
			this.ClientSize = new System.Drawing.Size(563, 508);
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
			this.Name = "UsageReport";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Calls Summary";
			this.Load += new System.EventHandler(this.UsageReport_Load);
			this.Closed += new System.EventHandler(this.UsageReport_Closed);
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
		#endregion

		/// <summary>
		/// Every caption comes from CMain.ParseXMLTag by key, so the designer's texts are only
		/// placeholders until this runs.
		/// </summary>
		private void UsageReport_Load(object sender, EventArgs e)
		{			
			// change for multi lingual support
			this.Text = CMain.ParseXMLTag ( "Call" ) + " " + CMain.ParseXMLTag ("Report");
			groupBox2.Text		= CMain.ParseXMLTag ("PaymentRmsg1");
			rdoAll.Text			= CMain.ParseXMLTag ("All");
			rdoToday.Text		= CMain.ParseXMLTag ("Today");
			RADIO_THIS_HOUR.Text	= CMain.ParseXMLTag ("ThisHour");
			RADIO_SOME_DAYS.Text	= CMain.ParseXMLTag ("Withinlast");
			label1.Text			= CMain.ParseXMLTag ("Days");
			RADIO_SPECIFY_DATE.Text= CMain.ParseXMLTag ("SpecifyDate");
			LBL_TIMEFROM.Text	= CMain.ParseXMLTag ("DateFrom");
			LBL_TIMETO.Text		= CMain.ParseXMLTag ("DateTo");
			BTN_OK.Text			= CMain.ParseXMLTag ("ExecuteReport");
			BTN_CANCEL.Text		= CMain.ParseXMLTag ("Cancel");
			lblBoothname.Text	= CMain.ParseXMLTag ( "BoothName" );
			lblCallednum.Text	= CMain.ParseXMLTag ( "CalledNumber" );
			lblDestname.Text	= CMain.ParseXMLTag ( "DestName" );
			lblUserName.Text	= CMain.ParseXMLTag ( "UserName" );
			groupBox1.Text		= CMain.ParseXMLTag ( "Filters" );
			lblgwip.Text		= CMain.ParseXMLTag ( "GWIP" );
			radioAll.Text		= CMain.ParseXMLTag ( "All" );
			radioPaid.Text		= CMain.ParseXMLTag ( "PaidCalls" );
			radioUnpaid.Text	= CMain.ParseXMLTag ( "UnpaidCalls" );
			
			groupBox5.Text		= CMain.ParseXMLTag ("RepMsg1");
			
			groupBox3.Text		= CMain.ParseXMLTag ("RepMsg3");

			// Fills the operator combo before the role check below. The combo stays disabled until
			// ckoperatorname is checked.
			FilllistUsers();

			int i;
			// Booth items are "Booth1" to "BoothN" after the "--Choose--" entry at index 0, which
			// stays selected by default.
			for (i=1; i<= allowedBooths; i++)
			{
				txtboothname.Items.Add ( "Booth" + i );
			}
			// Index 0 is "--Choose--", so BTN_OK_Click sends that literal text as BoothName unless
			// the user picks a booth.
			txtboothname.SelectedIndex = 0;
			// Makes ShowCalls default to "1" when OK is pressed.
			radioAll.Checked = true;

			// Operators cannot turn on the operator filter, so the combo stays disabled and
			// OperatorName is always sent as "".
			if (objRoles.getRoleIDByUserName(CMain.UserLoginID) == objRoles.getRoleIDByName("operator"))
				ckoperatorname.Enabled = false;

			DateTime firstDay = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
			// Day is already 1 at this point, so this subtracts zero days and leaves the date
			// unchanged.
			firstDay = firstDay.AddDays(-(firstDay.Day - 1));
			
			// Defaults "Date From" to the first of the current month, e.g. the 17th gives the 1st.
			// "Date To" defaults to now.
			DATETIME_FROM.Value = firstDay;
			DATETIME_TO.Value	= DateTime.Now;
			// Today needs no dates, so the pickers are disabled just below.
			rdoToday.Checked = true;

			// begin the time zone changes
			ddlTimeZone1.Items.Clear ();
			// Any exception inside fillTimeZone is swallowed, which can leave the list partly
			// filled or empty.
			fillTimeZone ();
            // Empty when fillTimeZone selected no item (the local zone is not one of the keys);
            // the report then applies no zone offset.
            m_objUsageRep.SelectedZone = System.Convert.ToString(ddlTimeZone1.SelectedItem);
			// end the time zone changes

			LBL_TIMEFROM.Enabled = false;
			LBL_TIMETO.Enabled = false;
			DATETIME_FROM.Enabled = false;
			DATETIME_TO.Enabled = false;

			// Restored on every load because the "last days" parse failure sets this button's
			// result to Cancel.
			BTN_OK.DialogResult = DialogResult.OK;

			// Make sure DB is connected
			if (m_objDest.IsConnected() == false)
			{
				// Returning early skips the delimiter setup below, leaving no delimiter radio
				// checked. BTN_OK_Click then falls back to a comma.
				if (m_objDest.Connect() == false)
					return;
			}

			// Disable Delimiters by default
			setDelimiterFieldsStatus(false);
			
			// Checking Comma fires RADIO_COMMA_CheckedChanged, which keeps the "other" textbox
			// disabled.
			RADIO_COMMA.Checked = true;
		}

		#region "Filllistusers"
		private void FilllistUsers()
		{
			// The admin role ID is compared against the users table's admin column in the query
			// below.
			int userRole = objRoles.getRoleIDByName("admin");
			CConnection objConn = new CConnection();
            System.Data.DataSet ds = new System.Data.DataSet();

			//get data
			objConn.Connect();
			// Lists every user whose admin column differs from the admin role ID.
			string strSQLPayments = "SELECT " + DBSchema.USER_NAME + " FROM " + DBSchema.TBLUSERS + " where " + DBSchema.USER_ISADMIN + " <> " + userRole;
			CLog.LogSQL(strSQLPayments);
            System.Data.DataTable dt = objConn.GetDataTable(strSQLPayments);
			// The DataTable holds its rows after the connection closes, so binding after
			// disconnect works.
			objConn.DisConnect();

			//copy data set
			ds.Tables.Add(dt);

			// bind data to the dropdown list
			comboOperatorname.DataSource = ds.Tables[0];
			// Must name a column the query returns, or each item shows the row object's ToString.
			comboOperatorname.DisplayMember = "UserName";			
		
		}
		/// <summary>
		/// Items are added in the hashtable's enumeration order, which is not sorted.
		/// </summary>
		private void fillTimeZone ()
		{
			try
			{
				// fill Information for all time zones
				foreach (string key in CMain.hashtable.Keys)
				{
					ddlTimeZone1.Items.Add (key.ToString ());
				}
				
				// set default time zone - to local time zone 
                TimeZoneInfo local = TimeZoneInfo.Local;
				// TimeZoneInfo.ToString gives the display name, so the local zone is preselected
				// only when a hashtable key matches that text exactly.
				ddlTimeZone1.SelectedItem = local.ToString ();
			}
			catch 
			{
			}
		}

		/// <summary>
		/// The TimeSpan set here is provisional, because BTN_OK_Click sets it again from whichever
		/// radio is checked.
		/// </summary>
		private void RADIO_SOME_DAYS_Click(object sender, EventArgs e)
		{
			// AutoCheck has already checked the button when Click is raised, so this test normally
			// passes on a user click.
			if (RADIO_SOME_DAYS.Checked == true)
			{
				LBL_TIMEFROM.Enabled = false;
				LBL_TIMETO.Enabled = false;
				DATETIME_FROM.Enabled = false;
				DATETIME_TO.Enabled = false;

				// Time Span selected : "With in last..."
				m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_LAST_DAYS;
			}
		}

		private void RADIO_THIS_HOUR_Click(object sender, EventArgs e)
		{
			if (RADIO_THIS_HOUR.Checked == true)
			{
				LBL_TIMEFROM.Enabled = false;
				LBL_TIMETO.Enabled = false;
				DATETIME_FROM.Enabled = false;
				DATETIME_TO.Enabled = false;
				// Time Span selected : "This Hour"
				m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_THIS_HOUR;
			}
		}

		/// <summary>
		/// The else branch disables the pickers if a click arrives while the button is not checked.
		/// </summary>
		private void RADIO_SPECIFY_DATE_Click(object sender, EventArgs e)
		{
			if (RADIO_SPECIFY_DATE.Checked == true)
			{
				LBL_TIMEFROM.Enabled = true;
				LBL_TIMETO.Enabled = true;
				DATETIME_FROM.Enabled = true;
				DATETIME_TO.Enabled = true;

				// Time Span selected : "Specify Date"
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
		/// Releases the connection that Load may have opened.
		/// </summary>
		private void UsageReport_Closed(object sender, EventArgs e)
		{
			if (m_objDest.IsConnected() == true)
			{
				m_objDest.DisConnect();
			}
		}

		/// <summary>
		/// Runs when Execute Report is pressed and writes every choice into m_objUsageRep. The
		/// first checked radio wins, in this order: specify date, all, today, this hour, last days.
		/// ShowCalls is left unchanged if none of the paid or unpaid radios is checked. The
		/// OperatorName is blank unless the operator checkbox is checked.
		/// </summary>
		private void BTN_OK_Click(object sender, EventArgs e)
		{
			// set default to call
			m_objUsageRep.IsUsageReport = false;
			// Both flags are cleared first so that exactly one is set true below.
			m_objUsageRep.IsPaymentReport = false;

			// check operator is selected\not
			if (ckoperatorname.Checked == true)
				m_objUsageRep.OperatorName = comboOperatorname.Text.Trim();
			else
				m_objUsageRep.OperatorName = "";


			// set report type (call \ payment)
			if (rdoUsage.Checked == true)
				m_objUsageRep.IsUsageReport = true;
			else
				m_objUsageRep.IsPaymentReport = true;

			// username
			m_objUsageRep.UserName = txtusername.Text.Trim();
			
			// boothname
			m_objUsageRep.BoothName = txtboothname.Text.Trim();
			
			// called number
			m_objUsageRep.CalledNumber = txtNumbr.Text.Trim();
			
			// destination name
			m_objUsageRep.DestName = txtDestName.Text.Trim();
			
			// provider
			m_objUsageRep.Provider = txtProvider.Text.Trim();

			// payment (all \ paid \ unpaid)
			if (radioAll.Checked == true)
				m_objUsageRep.ShowCalls = "1";
			else if (radioPaid.Checked == true)
				m_objUsageRep.ShowCalls = "2";
			else if (radioUnpaid.Checked == true)
				m_objUsageRep.ShowCalls = "3";

			// timespan 
			if (RADIO_SPECIFY_DATE.Checked == true)
			{
				m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_SPECIFY_DATE;

				// Dates are widened to whole days and the pickers' time parts are dropped. For
				// example, picking the 3rd to the 5th yields the 3rd 00:00:00 to the 5th 23:59:59.
				DateTime startDate = new DateTime(DATETIME_FROM.Value.Year, DATETIME_FROM.Value.Month, DATETIME_FROM.Value.Day, 0, 0, 0);
				DateTime endDate = new DateTime(DATETIME_TO.Value.Year, DATETIME_TO.Value.Month, DATETIME_TO.Value.Day, 23, 59, 59);
				
				// Only the specify-date branch writes DateFrom and TimeTo; the other spans leave
				// them at their earlier values.
				m_objUsageRep.DateFrom = startDate;
				m_objUsageRep.TimeTo = endDate;
			}
			else if (rdoAll.Checked == true)
				m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_ALL;
			else if (rdoToday.Checked == true)
				m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_TODAY;
			else if (RADIO_THIS_HOUR.Checked == true)
			{
				// Repeats the value the click handler set, so a span chosen from the keyboard
				// without a Click event still ends up correct.
				m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_THIS_HOUR;
			}
			else if (RADIO_SOME_DAYS.Checked == true)
			{
				try
				{
					// TimeSpan is set before the parse, so it stays E_LAST_DAYS even when parsing
					// fails.
					m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_LAST_DAYS;
					// txtDays.MaxLength is 2, so typed input is at most two characters, e.g. 99 or
					// -5. Empty or non-numeric text throws and lands in the catch.
					m_objUsageRep.LastDays = Int32.Parse(txtDays.Text.Trim());
				}
				catch
				{
					// -1 marks a day count that could not be parsed.
					m_objUsageRep.LastDays = -1;
					MessageBox.Show ( CMain.ParseXMLTag ( "PaymentRmsg2" ) );
					BTN_OK.DialogResult = DialogResult.Cancel;
				}
			}
			else
			{
				// Fallback when no time span radio is checked. Load checks "Today", so this is
				// normally not reached.
				m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_TODAY;
			}

			// If user selected to generate delimited report
			if (CHK_DELIMITER.Checked == true)
			{
				// Delimiter is written only on this path. When "Other" is chosen, the text box
				// allows at most one character and may be empty.
				m_objUsageRep.isDelimitedReport = true;
					
				// select the delimiter based on the option in the GUI
				if (RADIO_COMMA.Checked == true)
					m_objUsageRep.Delimiter = ",";
				else if (RADIO_TAB.Checked == true)
					m_objUsageRep.Delimiter = "\t";
				else if (RADIO_OTHER.Checked == true)
					m_objUsageRep.Delimiter = TXT_OTHER_DELIMITER.Text;
				else
					m_objUsageRep.Delimiter = ",";
			}
			else
			{
				// perform generation of html report
				m_objUsageRep.isDelimitedReport = false;
			}
		}

		/// <summary>
		/// TXT_OTHER_DELIMITER sits inside GP_DELIMITERS, so disabling the group also blocks the
		/// text box, even when this method enables it because "Other" is checked.
		/// </summary>
		private void setDelimiterFieldsStatus(bool bStatus)
		{
			// enable the group, even if bStatus is false & set the available radio buttons individually 
			GP_DELIMITERS.Enabled = bStatus;
			RADIO_COMMA.Enabled = bStatus;
			RADIO_TAB.Enabled = bStatus;
			RADIO_OTHER.Enabled = bStatus;
			
			// enable the textbox only if "other" is selected
			if ( RADIO_OTHER.Checked == true)
				TXT_OTHER_DELIMITER.Enabled = true;
			else
				TXT_OTHER_DELIMITER.Enabled = false;
		}

		/// <summary>
		/// Wired to Click, which is raised after the checkbox has toggled, so Checked already holds
		/// the new state.
		/// </summary>
		private void CHK_DELIMITER_Click(object sender, EventArgs e)
		{
			if (CHK_DELIMITER.Checked)
				setDelimiterFieldsStatus(true);
			else
				setDelimiterFieldsStatus(false);
		}

		/// <summary>
		/// Switching from Other to Comma raises both this handler and RADIO_OTHER_CheckedChanged,
		/// and both leave the text box disabled.
		/// </summary>
		private void RADIO_COMMA_CheckedChanged(object sender, EventArgs e)
		{
			if (RADIO_COMMA.Checked)
				TXT_OTHER_DELIMITER.Enabled = false;
		}

		private void RADIO_TAB_CheckedChanged(object sender, EventArgs e)
		{
			if (RADIO_TAB.Checked)
				TXT_OTHER_DELIMITER.Enabled = false;
		}

		private void RADIO_OTHER_CheckedChanged(object sender, EventArgs e)
		{
			if ( RADIO_OTHER.Checked == true)
				TXT_OTHER_DELIMITER.Enabled = true;
			else
				TXT_OTHER_DELIMITER.Enabled = false;
		}

		/// <summary>
		/// This also fires when fillTimeZone selects the local zone, and Load then reads the same
		/// item again.
		/// </summary>
		private void ddlTimeZone1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Keeps the report's zone in step with the combo after the initial default.
			m_objUsageRep.SelectedZone = ddlTimeZone1 .SelectedItem.ToString () ;
		}
		#endregion

		/// <summary>
		/// Operators never reach this through the UI, because Load disables ckoperatorname for the
		/// operator role.
		/// </summary>
		private void ckoperatorname_CheckedChanged(object sender, EventArgs e)
		{
			if (ckoperatorname.Checked == true)
				comboOperatorname.Enabled = true;
			else
				comboOperatorname.Enabled = false;
		}		
	}
}
