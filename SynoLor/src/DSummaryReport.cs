/*
 * Collects the time span, time zone and report kind for a destination summary report into the
 * public CUsageReport field m_objUsageRep. On load it replaces the captions with localized text
 * from CMain.ParseXMLTag and fills the zone list from the CMain.hashtable keys. It then defaults
 * to Today with the date pickers disabled. The radio click handlers enable or disable the pickers
 * and set TimeSpan as the user clicks. BTN_OK_Click then sets TimeSpan again from whichever button
 * is checked, along with the report flags and date bounds. When the form closes, m_objDest is
 * disconnected if IsConnected returns true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RALDATEC;

namespace SynoLor
{
	/// <summary>
	/// Dialog for selecting the options of the destination summary report.
	/// </summary>
	public class DSummaryReport : System.Windows.Forms.Form
	{		
		/// <summary>
		/// Disposed only when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components;
	
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.ComboBox ddlTimeZone1;
		private System.Windows.Forms.GroupBox groupBox2;
		
		private System.Windows.Forms.CheckBox CHK_DELIMITER;
		private System.Windows.Forms.GroupBox GP_DELIMITERS;
		private System.Windows.Forms.TextBox TXT_OTHER_DELIMITER;
		private System.Windows.Forms.RadioButton RADIO_OTHER;
		private System.Windows.Forms.RadioButton RADIO_TAB;
		private System.Windows.Forms.RadioButton RADIO_COMMA;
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
		/// <summary>
		/// Public, with DialogResult OK set in the designer. BTN_OK_Click sets the button's
		/// DialogResult to Cancel when the day count cannot be parsed.
		/// </summary>
		public System.Windows.Forms.Button BTN_OK;

		/// <summary>
		/// Report settings this dialog fills in. The constructor creates it, and Load, the click
		/// handlers, the zone list and OK all write to it.
		/// </summary>
		public CUsageReport m_objUsageRep;
		/// <summary>
		/// Created in the constructor and disconnected in DSummaryReport_Closed when it reports a
		/// connection.
		/// </summary>
		public CDestination m_objDest;
		

		/// <summary>
		/// Disposes the designer components first when disposing is true, then lets the base form
		/// release its controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)				
					components.Dispose();				
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DSummaryReport));
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.ddlTimeZone1 = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.CHK_DELIMITER = new System.Windows.Forms.CheckBox();
            this.GP_DELIMITERS = new System.Windows.Forms.GroupBox();
            this.TXT_OTHER_DELIMITER = new System.Windows.Forms.TextBox();
            this.RADIO_OTHER = new System.Windows.Forms.RadioButton();
            this.RADIO_TAB = new System.Windows.Forms.RadioButton();
            this.RADIO_COMMA = new System.Windows.Forms.RadioButton();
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
            this.groupBox2.SuspendLayout();
            this.GP_DELIMITERS.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.ddlTimeZone1);
            this.groupBox5.Location = new System.Drawing.Point(11, 223);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(410, 54);
            this.groupBox5.TabIndex = 55;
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
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.CHK_DELIMITER);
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
            this.groupBox2.Location = new System.Drawing.Point(11, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(410, 200);
            this.groupBox2.TabIndex = 54;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Select Time Span For Selected Report";
            // 
            // CHK_DELIMITER
            // 
            this.CHK_DELIMITER.Enabled = false;
            this.CHK_DELIMITER.Location = new System.Drawing.Point(196, 37);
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
            this.GP_DELIMITERS.Location = new System.Drawing.Point(196, 57);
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
            this.txtDays.TabIndex = 32;
            // 
            // rdoToday
            // 
            this.rdoToday.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoToday.Location = new System.Drawing.Point(32, 45);
            this.rdoToday.Name = "rdoToday";
            this.rdoToday.Size = new System.Drawing.Size(112, 16);
            this.rdoToday.TabIndex = 2;
            this.rdoToday.Text = "Today";
            // 
            // rdoAll
            // 
            this.rdoAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoAll.Location = new System.Drawing.Point(32, 22);
            this.rdoAll.Name = "rdoAll";
            this.rdoAll.Size = new System.Drawing.Size(112, 16);
            this.rdoAll.TabIndex = 1;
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
            this.RADIO_SOME_DAYS.Text = "With in last";
            this.RADIO_SOME_DAYS.Click += new System.EventHandler(this.RADIO_SOME_DAYS_Click);
            // 
            // BTN_CANCEL
            // 
            this.BTN_CANCEL.BackColor = System.Drawing.Color.DarkBlue;
            this.BTN_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTN_CANCEL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_CANCEL.ForeColor = System.Drawing.Color.Black;
            this.BTN_CANCEL.Location = new System.Drawing.Point(213, 292);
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
            this.BTN_OK.Location = new System.Drawing.Point(97, 292);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.Size = new System.Drawing.Size(104, 24);
            this.BTN_OK.TabIndex = 1;
            this.BTN_OK.Text = "Execute Report";
            this.BTN_OK.UseVisualStyleBackColor = true;
            this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // DSummaryReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(432, 326);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.BTN_CANCEL);
            this.Controls.Add(this.BTN_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DSummaryReport";
            this.ShowInTaskbar = false;
            this.Text = "Destination Report";
            this.Load += new System.EventHandler(this.DSummaryReport_Load);
            this.Closed += new System.EventHandler(this.DSummaryReport_Closed);
            this.groupBox5.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.GP_DELIMITERS.ResumeLayout(false);
            this.GP_DELIMITERS.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

		public DSummaryReport()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Both objects must exist before Load runs, because Load and every handler write to
			// m_objUsageRep without a null check.
			m_objUsageRep = new CUsageReport();
            m_objDest = new CDestination();
		}
		
		private void DSummaryReport_Load(object sender, System.EventArgs e)
		{
            // Localized texts replace the designer captions.
            this.Text = CMain.ParseXMLTag("destinationReport");
			groupBox2.Text = CMain.ParseXMLTag("PaymentRmsg1");
			groupBox5.Text = CMain.ParseXMLTag("RepMsg1");
			BTN_OK.Text	= CMain.ParseXMLTag("ExecuteReport");
			BTN_CANCEL.Text = CMain.ParseXMLTag("Cancel");									
			rdoAll.Text = CMain.ParseXMLTag("All");
			rdoToday.Text =  CMain.ParseXMLTag("Today");
			RADIO_THIS_HOUR.Text =  CMain.ParseXMLTag("ThisHour");
			RADIO_SOME_DAYS.Text =   CMain.ParseXMLTag("Withinlast");
			label1.Text =   CMain.ParseXMLTag("Days");
			RADIO_SPECIFY_DATE.Text =  CMain.ParseXMLTag("SpecifyDate");
			LBL_TIMEFROM.Text =  CMain.ParseXMLTag("DateFrom");
			LBL_TIMETO.Text =   CMain.ParseXMLTag("DateTo");

			// Clearing first means the list holds only the hashtable keys added by fillTimeZone.
			ddlTimeZone1.Items.Clear();
			fillTimeZone();

			// Empty when fillTimeZone selected no item (the local zone is not one of the keys);
			// the report then applies no zone offset.
			m_objUsageRep.SelectedZone = System.Convert.ToString(ddlTimeZone1.SelectedItem);

			DateTime objFrom,objNow = DateTime.Now;

			// Default range starts on the first of the current month, e.g. on 17 March the From
			// picker shows 1 March.
			objFrom = new DateTime(objNow.Year, DateTime.Now.Month, 1);
			// objFrom.Day is already 1 here, so this adds zero days. For 17 March the value stays
			// 1 March.
			objFrom = objFrom.AddDays(-(objFrom.Day -1));

			DATETIME_FROM.Value = objFrom;
			// Holds the current time, but OK widens the To date to 23:59:59 of that day.
			DATETIME_TO.Value = DateTime.Now;
			// Today is the default, so the date pickers start disabled. Only Specify Date enables
			// them.
			rdoToday.Checked = true;

			LBL_TIMEFROM.Enabled = false;
			LBL_TIMETO.Enabled = false;

			DATETIME_FROM.Enabled = false;
			DATETIME_TO.Enabled = false;
		}

		private void fillTimeZone()
		{
			// Any error leaves the list as filled so far, possibly with nothing selected.
			try
			{
				// Hashtable keys come back in no set order, so the list is unsorted.
				foreach (string key in CMain.hashtable.Keys)
				{
					// Keys go in as their text, so the selected item's ToString later matches the
					// hashtable key.
					ddlTimeZone1.Items.Add(key.ToString());
				}

				TimeZoneInfo z = TimeZoneInfo.Local;
				// TimeZoneInfo.ToString() gives the display name, so a zone is preselected only if
				// the hashtable keys use display names. Setting it raises SelectedIndexChanged,
				// which also writes SelectedZone.
				ddlTimeZone1.SelectedItem = z.ToString();
			}
			catch
			{
			}
		}
		
		/// <summary>
		/// Sets TimeSpan only when the button ends up checked. txtDays stays enabled whatever
		/// choice is made.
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
		/// Same as the Some Days handler, but marks the span as this hour.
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
		/// This is the only handler that enables the pickers. The else branch disables them if the
		/// button is not checked after the click.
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

		/// <summary>
		/// Runs after the dialog closes, whether it closed through OK or Cancel.
		/// </summary>
		private void DSummaryReport_Closed(object sender, System.EventArgs e)
		{
			if (m_objDest.IsConnected())
			{
				m_objDest.DisConnect();
			}
		}
	
		/// <summary>
		/// TimeSpan is worked out again here from the checked button, so values the click handlers
		/// set only hold until OK.
		/// </summary>
		private void BTN_OK_Click(object sender, System.EventArgs e)
		{
			// flags telling which report procedure is called when the report is generated
			m_objUsageRep.IsUsageReport = false;
            m_objUsageRep.IsPaymentReport = false;
            m_objUsageRep.IsDestReport = false;
            m_objUsageRep.IsDataReport = false;
            // Every flag is reset on each OK. This stops a flag left over from earlier use of the
            // same CUsageReport from choosing another report procedure.
            m_objUsageRep.IsSummaryReport = false;
            // Only the destination summary flag is left set.
            m_objUsageRep.IsDSummaryReport = true;
						
			// The buttons share groupBox2, so at most one is checked. Specify Date is tested
			// first, and if none is checked the final else falls back to Today.
			if (this.RADIO_SPECIFY_DATE.Checked ==  true)
			{
				DateTime objTimeFrom,objTimeTo;

				m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_SPECIFY_DATE;
				// Whole days, both ends included. Picking 3 to 5 May gives 3 May 00:00:00 to 5 May
				// 23:59:59, whatever times the pickers hold.
				objTimeFrom = new DateTime(DATETIME_FROM.Value.Year, DATETIME_FROM.Value.Month,DATETIME_FROM.Value.Day, 0, 0, 0);
				// The other spans leave DateFrom and TimeTo as they were. These bounds are written
				// only here.
				objTimeTo = new DateTime(DATETIME_TO.Value.Year, DATETIME_TO.Value.Month,DATETIME_TO.Value.Day, 23, 59, 59);
				m_objUsageRep.DateFrom = objTimeFrom;
				m_objUsageRep.TimeTo = objTimeTo;
			}
			else if (rdoAll.Checked)
			{
				m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_ALL;
			}
			else if (rdoToday.Checked)
			{
				m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_TODAY;
			}
			else if (this.RADIO_THIS_HOUR.Checked)
			{
				m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_THIS_HOUR;
			}
			else if (this.RADIO_SOME_DAYS.Checked)
			{
				try
				{
					m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_LAST_DAYS;
					// txtDays takes at most two characters, so a parsed value lies between -9 and
					// 99. Empty or non-numeric text goes to the catch.
					m_objUsageRep.LastDays = Int32.Parse(txtDays.Text.Trim());
				}
				catch
				{
					// -1 marks the day count as not given.
					m_objUsageRep.LastDays = -1;
					// Shows the localized message, and the day count stays at -1.
					MessageBox.Show(CMain.ParseXMLTag("PaymentRmsg2"));
					BTN_OK.DialogResult = DialogResult.Cancel;
				}
			}
			else
				m_objUsageRep.TimeSpan = GeneralDefs.eTimeSpan.E_TODAY;

			// Delimited output is always off, and the delimiter controls stay hidden and disabled.
			m_objUsageRep.isDelimitedReport = false;
		}

		private void ddlTimeZone1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Runs both when the user picks a zone and when fillTimeZone sets SelectedItem, so
			// SelectedZone follows the list.
			m_objUsageRep.SelectedZone = ddlTimeZone1.SelectedItem.ToString();
		}

		
	}

	

}
