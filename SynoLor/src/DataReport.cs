/*
 * A modal dialog that gathers the filters for a data report and writes them into the CUsageReport
 * object held in m_objUsageRep. The constructor stores the booth count and creates the report and
 * role helpers. Load replaces the designer captions with localized texts, fills the booth,
 * operator and time zone lists, and sets the defaults. The radio click handlers switch the date
 * pickers on and off. BTN_OK_Click copies every choice into m_objUsageRep before the button's
 * DialogResult closes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using RALDATEC;
using System.Data;
namespace SynoLor
{
	public class DataReport : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.RadioButton radioUnpaid;
		private System.Windows.Forms.RadioButton radioAll;
		private System.Windows.Forms.RadioButton radioPaid;
		private System.Windows.Forms.GroupBox groupBox1;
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
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Receives every setting chosen here. SelectedZone is written on load and on each time
		/// zone change; the report flags, names, ShowData code, time span and dates are written in
		/// BTN_OK_Click.
		/// </summary>
		public CUsageReport m_objUsageRep;
		/// <summary>
		/// Used in Load to compare the logged-in user's role with "operator", and in FilllistUsers
		/// to find the admin role ID.
		/// </summary>
		public RALDATEC.CRoles objRoles;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.ComboBox ddlTimeZone1;
		public CDestination m_objDest;
		private System.Windows.Forms.CheckBox ckoperatorname;
		private System.Windows.Forms.ComboBox comboOperatorname;

		public bool IsCallsReport=false;
		public bool IsPaymentReport=false;
		public bool IsDataReport = false;
		/// <summary>
		/// Set once in the constructor; Load adds this many BoothN entries to the booth combo.
		/// </summary>
		private int allowedBooths;
		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region InitializeComponent
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataReport));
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
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.ddlTimeZone1 = new System.Windows.Forms.ComboBox();

            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioUnpaid);
            this.groupBox3.Controls.Add(this.radioAll);
            this.groupBox3.Controls.Add(this.radioPaid);
            this.groupBox3.Location = new System.Drawing.Point(8, 90);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(410, 83);
            this.groupBox3.TabIndex = 17;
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
            this.groupBox1.Location = new System.Drawing.Point(7, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(411, 78);
            this.groupBox1.TabIndex = 16;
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
            this.groupBox2.Location = new System.Drawing.Point(8, 183);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(410, 198);
            this.groupBox2.TabIndex = 18;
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
            this.BTN_CANCEL.Location = new System.Drawing.Point(215, 455);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(104, 24);
            this.BTN_CANCEL.TabIndex = 2;
            this.BTN_CANCEL.Text = "Cancel";
            this.BTN_CANCEL.UseVisualStyleBackColor = true;
            // 
            // BTN_OK
            // 
            this.BTN_OK.BackColor = System.Drawing.Color.DarkBlue;
            this.BTN_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTN_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_OK.ForeColor = System.Drawing.Color.Black;
            this.BTN_OK.Location = new System.Drawing.Point(95, 455);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.Size = new System.Drawing.Size(104, 24);
            this.BTN_OK.TabIndex = 1;
            this.BTN_OK.Text = "Execute Report";
            this.BTN_OK.UseVisualStyleBackColor = true;
            this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.ddlTimeZone1);
            this.groupBox5.Location = new System.Drawing.Point(8, 391);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(410, 54);
            this.groupBox5.TabIndex = 19;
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
            // DataReport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(425, 484);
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
            this.Name = "DataReport";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Internet Session Report";
            this.Load += new System.EventHandler(this.DataReport_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.ResumeLayout(false);
		}
		#endregion
		/// <summary>
		/// InitializeComponent runs first so the controls and the Load handler exist before the
		/// helpers that Load relies on are created.
		/// </summary>
		public DataReport(string Booths)
		{
			InitializeComponent();
			m_objUsageRep =new CUsageReport();
			m_objDest=new CDestination();
			// The booth count arrives as text. int.Parse throws on anything that isn't a whole
			// number.
			allowedBooths = int.Parse(Booths);
            objRoles = new CRoles();
		}
	
		
		/// <summary>
		/// Every caption is looked up through CMain.ParseXMLTag, so the designer texts show only
		/// until this handler runs.
		/// </summary>
		private void DataReport_Load(object sender, System.EventArgs e)
		{
			this.Text = CMain.ParseXMLTag("InternrtSessionsReport");
			
			groupBox1.Text = CMain.ParseXMLTag("Filters");
			groupBox2.Text = CMain.ParseXMLTag("PaymentRmsg1");
			groupBox3.Text = CMain.ParseXMLTag("RepMsg2");
			groupBox5.Text =CMain.ParseXMLTag("RepMsg1");
			BTN_CANCEL.Text = CMain.ParseXMLTag("Cancel");
			rdoAll.Text = CMain.ParseXMLTag("All");
			rdoToday.Text = CMain.ParseXMLTag("Today");
			RADIO_THIS_HOUR.Text = CMain.ParseXMLTag("ThisHour");
			RADIO_SOME_DAYS.Text = CMain.ParseXMLTag("Withinlast");
			label1.Text = CMain.ParseXMLTag("Days");
			RADIO_SPECIFY_DATE.Text = CMain.ParseXMLTag("SpecifyDate");
			LBL_TIMEFROM.Text = CMain.ParseXMLTag("DateFrom");
			LBL_TIMETO.Text = CMain.ParseXMLTag("DateTo");
			BTN_OK.Text = CMain.ParseXMLTag("ExecuteReport");
			
			lblBoothname.Text = CMain.ParseXMLTag("BoothName");
			ckoperatorname.Text = CMain.ParseXMLTag("OperatorName");
			radioAll.Text = CMain.ParseXMLTag("All");
			radioPaid.Text = CMain.ParseXMLTag("paid");
			radioUnpaid.Text = CMain.ParseXMLTag("unpaid");

			// Booths are named by position, e.g. a count of 3 gives Booth1, Booth2, Booth3. A
			// count of zero or less adds none.
			for (int i = 1; i <= allowedBooths; i++)
			{					
				txtboothname.Items.Add("Booth" + i);
			}

			// Index 0 is the "--Choose--" entry, so an untouched combo passes that text as
			// BoothName.
			txtboothname.SelectedIndex = 0;
			radioAll.Checked=true;

			// Clearing first means the list holds only the keys that fillTimeZone adds.
			ddlTimeZone1.Items.Clear();
			
			FilllistUsers();
			fillTimeZone();
			
			// Empty when fillTimeZone selected no item (the local zone is not one of the keys);
			// the report then applies no zone offset.
			m_objUsageRep.SelectedZone=System.Convert.ToString(ddlTimeZone1.SelectedItem);

			// Operators cannot filter by operator, so OperatorName stays empty for them.
			if (objRoles.getRoleIDByUserName(CMain.UserLoginID) == objRoles.getRoleIDByName("operator"))
			{
				ckoperatorname.Enabled = false;
			}

			DateTime ss = DateTime.Now;
			DateTime first;

			// The date range defaults to the first day of this month through now, e.g. on 18 June
			// it runs from 1 June 00:00 to 18 June now.
			first = new DateTime(ss.Year, DateTime.Now.Month, 1);

			// first.Day is always 1 here, so this subtracts zero days and leaves the date as
			// built.
			first = first.AddDays(-(first.Day - 1));

			DATETIME_FROM.Value = first;
			DATETIME_TO.Value = System.DateTime.Now;

			// Today is the default span, so the date pickers stay disabled until Specify Date is
			// clicked.
			rdoToday.Checked = true;
			LBL_TIMEFROM.Enabled = false;
			LBL_TIMETO.Enabled = false;
			DATETIME_FROM.Enabled = false;
			DATETIME_TO.Enabled = false;
			BTN_OK.DialogResult = DialogResult.OK;
		}
		/// <summary>
		/// Fills the operator combo with the user names from the users table and binds the result
		/// table as its DataSource.
		/// </summary>
		private void FilllistUsers()
		{
			int m_iadmin = objRoles.getRoleIDByName("admin");
			
			CConnection con = new CConnection();
			DataSet TestDB = new DataSet();					
			

			con.Connect();			
			// Lists every user whose role ID is not the admin role.
			string stmt = "SELECT " + DBSchema.USER_NAME +" FROM "  + DBSchema.TBLUSERS + " where " + DBSchema.USER_ISADMIN + " <> " + m_iadmin;
			
			CLog.LogSQL (stmt);
			DataTable dt = con.GetDataTable(stmt);
			// The rows are already held in the returned DataTable, so the connection can be closed
			// before the combo is bound.
			con.DisConnect();			
			TestDB.Tables.Add(dt);
			comboOperatorname.DataSource = TestDB.Tables[0];
			// The text must match the column name that DBSchema.USER_NAME selects, or the list
			// shows the row objects instead of names.
			comboOperatorname.DisplayMember = "UserName";
		}

		/// <summary>
		/// Adds each key of CMain.hashtable as an entry and tries to preselect the local zone. Any
		/// exception is swallowed, which leaves the entries added so far and possibly no selection.
		/// </summary>
		private void fillTimeZone()
		{

			try
			{

				foreach (string key in CMain.hashtable.Keys)
				{
					ddlTimeZone1.Items.Add(key.ToString());
				}
				TimeZoneInfo localZone = TimeZoneInfo.Local;
				// TimeZoneInfo.ToString gives the display name, so this selects an entry only on
				// an exact text match with a key.
				ddlTimeZone1.SelectedItem = localZone.ToString();

				
			}
			catch 
			{	
	
			}

		}
		private void RADIO_SOME_DAYS_Click(object sender, System.EventArgs e)
		{
			// The report's time span is set again in BTN_OK_Click, so these handlers mainly toggle
			// the date pickers.
			if (RADIO_SOME_DAYS.Checked)
			{
				LBL_TIMEFROM.Enabled = false;
				LBL_TIMETO.Enabled = false;
				DATETIME_FROM.Enabled = false;
				DATETIME_TO.Enabled = false;
				m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_LAST_DAYS;
			}
		}

		/// <summary>
		/// Works the same way as RADIO_SOME_DAYS_Click, but records E_THIS_HOUR.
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
		/// This is the only handler that turns the date pickers on. It also records E_SPECIFY_DATE,
		/// which BTN_OK_Click sets again.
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
		/// Runs before the dialog closes with BTN_OK's DialogResult, so the caller sees
		/// m_objUsageRep fully set once ShowDialog returns.
		/// </summary>
		private void BTN_OK_Click(object sender, System.EventArgs e)
		{
			// Only the data-report flag is raised, so the report runs in this mode alone.
			m_objUsageRep.IsUsageReport=false;
			m_objUsageRep.IsPaymentReport  = false;
			m_objUsageRep.IsDestReport = false;
			m_objUsageRep.IsSummaryReport = false;
			m_objUsageRep.IsDataReport = true;
			
			if (ckoperatorname.Checked)
			{
				// With the combo bound to the users table, Text is the UserName of the chosen row.
				m_objUsageRep.OperatorName =comboOperatorname.Text.Trim();
			}
			else
			{
				m_objUsageRep.OperatorName ="";
			}

			m_objUsageRep.BoothName =txtboothname.Text.Trim();

			// ShowData codes are 1 for all, 2 for paid and 3 for unpaid. If none is checked it
			// keeps its previous value.
			if (radioAll.Checked)
			{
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

			// All five time-span radios sit in groupBox2, so at most one is checked and this chain
			// picks it.
			if (RADIO_SPECIFY_DATE.Checked)
			{
				m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_SPECIFY_DATE;
				// The picked dates widen to whole days, e.g. from 5 March 14:20 to 7 March 09:00
				// becomes 5 March 00:00:00 to 7 March 23:59:59.
				DateTime tmpFrom = new DateTime(DATETIME_FROM.Value.Year,DATETIME_FROM.Value.Month,DATETIME_FROM.Value.Day,0,0,0);
				DateTime tmpTo   = new DateTime(DATETIME_TO.Value.Year,DATETIME_TO.Value.Month,DATETIME_TO.Value.Day,23,59,59);
				// DateFrom and TimeTo are written only in this branch. The other spans leave
				// whatever values the object already held.
				m_objUsageRep.DateFrom = tmpFrom;
				m_objUsageRep.TimeTo = tmpTo;
			}
			else if (rdoAll.Checked)
			{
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
					// txtDays holds at most two characters. Empty or non-numeric text throws and
					// lands in the catch.
					m_objUsageRep.LastDays = int.Parse(txtDays.Text.Trim());
				}
				catch
				{	
					// -1 marks the day count as unusable.
					m_objUsageRep.LastDays = -1;					
					MessageBox.Show(CMain.ParseXMLTag("PaymentRmsg2"));
					// The OK button's DialogResult closes the dialog after this handler returns,
					// so switching it to Cancel makes the dialog return Cancel for an unreadable
					// day count. Load sets it back to OK.
					BTN_OK.DialogResult = DialogResult.Cancel;
	
				}
			}
			else
			{
				// No time-span option checked falls back to today.
				m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_TODAY;
			}

			// Every run from this dialog asks for a report that is not delimited.
			m_objUsageRep.isDelimitedReport = false;
		}



		/// <summary>
		/// This also fires when fillTimeZone selects the local zone. Load then writes the same
		/// value again.
		/// </summary>
		private void ddlTimeZone1_SelectedIndexChanged(object sender, EventArgs e)
		{
			m_objUsageRep.SelectedZone = ddlTimeZone1.SelectedItem.ToString();
		}

		/// <summary>
		/// The operator combo is usable only while the box is checked, and BTN_OK_Click reads it
		/// only then.
		/// </summary>
		private void ckoperatorname_CheckedChanged(object sender, EventArgs e)
		{
			if (ckoperatorname.Checked)
			{
				comboOperatorname.Enabled=true;
			}
			else
			{
				comboOperatorname.Enabled = false;
			}
		}
	}
}
