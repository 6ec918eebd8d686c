namespace SynoLor
{
    partial class DestinationReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager e = new System.ComponentModel.ComponentResourceManager(typeof(DestinationReport));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radioDest = new System.Windows.Forms.RadioButton();
            this.rdoPayment = new System.Windows.Forms.RadioButton();
            this.rdoUsage = new System.Windows.Forms.RadioButton();
            this.CHK_DELIMITER = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.GP_DELIMITERS = new System.Windows.Forms.GroupBox();
            this.TXT_OTHER_DELIMITER = new System.Windows.Forms.TextBox();
            this.RADIO_OTHER = new System.Windows.Forms.RadioButton();
            this.RADIO_TAB = new System.Windows.Forms.RadioButton();
            this.RADIO_COMMA = new System.Windows.Forms.RadioButton();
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
            this.txtPrefix = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtProvider = new System.Windows.Forms.TextBox();
            this.lblgwip = new System.Windows.Forms.Label();
            this.txtDestName = new System.Windows.Forms.TextBox();
            this.lblDestName = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdOthers = new System.Windows.Forms.RadioButton();
            this.rdvoice = new System.Windows.Forms.RadioButton();
            this.rddata = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.ddlTimeZone1 = new System.Windows.Forms.ComboBox();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.GP_DELIMITERS.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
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
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(10, 174);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(410, 196);
            this.groupBox2.TabIndex = 45;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Select Time Span For Selected Report";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.radioDest);
            this.groupBox4.Controls.Add(this.rdoPayment);
            this.groupBox4.Controls.Add(this.rdoUsage);
            this.groupBox4.Location = new System.Drawing.Point(226, 19);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(112, 67);
            this.groupBox4.TabIndex = 38;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Report Category";
            this.groupBox4.Visible = false;
            // 
            // radioDest
            // 
            this.radioDest.Checked = true;
            this.radioDest.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioDest.Location = new System.Drawing.Point(19, 49);
            this.radioDest.Name = "radioDest";
            this.radioDest.Size = new System.Drawing.Size(87, 16);
            this.radioDest.TabIndex = 7;
            this.radioDest.TabStop = true;
            this.radioDest.Text = "Dest";
            this.radioDest.Visible = false;
            // 
            // rdoPayment
            // 
            this.rdoPayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoPayment.Location = new System.Drawing.Point(19, 32);
            this.rdoPayment.Name = "rdoPayment";
            this.rdoPayment.Size = new System.Drawing.Size(152, 16);
            this.rdoPayment.TabIndex = 6;
            this.rdoPayment.Text = "Payments";
            this.rdoPayment.Visible = false;
            // 
            // rdoUsage
            // 
            this.rdoUsage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoUsage.Location = new System.Drawing.Point(19, 19);
            this.rdoUsage.Name = "rdoUsage";
            this.rdoUsage.Size = new System.Drawing.Size(125, 16);
            this.rdoUsage.TabIndex = 5;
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
            // txtDays
            // 
            this.txtDays.Location = new System.Drawing.Point(112, 88);
            this.txtDays.MaxLength = 2;
            this.txtDays.Name = "txtDays";
            this.txtDays.Size = new System.Drawing.Size(32, 20);
            this.txtDays.TabIndex = 14;
            // 
            // rdoToday
            // 
            this.rdoToday.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoToday.Location = new System.Drawing.Point(32, 45);
            this.rdoToday.Name = "rdoToday";
            this.rdoToday.Size = new System.Drawing.Size(112, 16);
            this.rdoToday.TabIndex = 7;
            this.rdoToday.TabStop = true;
            this.rdoToday.Text = "Today";
            // 
            // rdoAll
            // 
            this.rdoAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoAll.Location = new System.Drawing.Point(32, 22);
            this.rdoAll.Name = "rdoAll";
            this.rdoAll.Size = new System.Drawing.Size(112, 16);
            this.rdoAll.TabIndex = 6;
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
            this.DATETIME_TO.TabIndex = 13;
            // 
            // DATETIME_FROM
            // 
            this.DATETIME_FROM.CalendarMonthBackground = System.Drawing.Color.LightSteelBlue;
            this.DATETIME_FROM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DATETIME_FROM.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DATETIME_FROM.Location = new System.Drawing.Point(112, 140);
            this.DATETIME_FROM.Name = "DATETIME_FROM";
            this.DATETIME_FROM.Size = new System.Drawing.Size(104, 20);
            this.DATETIME_FROM.TabIndex = 12;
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
            this.RADIO_SPECIFY_DATE.TabIndex = 10;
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
            this.RADIO_THIS_HOUR.TabIndex = 8;
            this.RADIO_THIS_HOUR.TabStop = true;
            this.RADIO_THIS_HOUR.Text = "This Hour";
            // 
            // RADIO_SOME_DAYS
            // 
            this.RADIO_SOME_DAYS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RADIO_SOME_DAYS.Location = new System.Drawing.Point(32, 91);
            this.RADIO_SOME_DAYS.Name = "RADIO_SOME_DAYS";
            this.RADIO_SOME_DAYS.Size = new System.Drawing.Size(88, 16);
            this.RADIO_SOME_DAYS.TabIndex = 9;
            this.RADIO_SOME_DAYS.TabStop = true;
            this.RADIO_SOME_DAYS.Text = "With in last";
            // 
            // BTN_OK
            // 
            this.BTN_OK.BackColor = System.Drawing.Color.DarkBlue;
            this.BTN_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTN_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_OK.ForeColor = System.Drawing.Color.Black;
            this.BTN_OK.Location = new System.Drawing.Point(101, 440);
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
            this.BTN_CANCEL.Location = new System.Drawing.Point(217, 440);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(104, 24);
            this.BTN_CANCEL.TabIndex = 2;
            this.BTN_CANCEL.Text = "Cancel";
            this.BTN_CANCEL.UseVisualStyleBackColor = true;
            // 
            // txtPrefix
            // 
            this.txtPrefix.Location = new System.Drawing.Point(78, 48);
            this.txtPrefix.Name = "txtPrefix";
            this.txtPrefix.Size = new System.Drawing.Size(127, 20);
            this.txtPrefix.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(4, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 16);
            this.label2.TabIndex = 40;
            this.label2.Text = "Prefix";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtProvider);
            this.groupBox3.Controls.Add(this.lblgwip);
            this.groupBox3.Controls.Add(this.txtPrefix);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.txtDestName);
            this.groupBox3.Controls.Add(this.lblDestName);
            this.groupBox3.Location = new System.Drawing.Point(10, 57);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(410, 110);
            this.groupBox3.TabIndex = 44;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Destination / Prefix";
            // 
            // txtProvider
            // 
            this.txtProvider.Location = new System.Drawing.Point(78, 77);
            this.txtProvider.Name = "txtProvider";
            this.txtProvider.Size = new System.Drawing.Size(127, 20);
            this.txtProvider.TabIndex = 5;
            // 
            // lblgwip
            // 
            this.lblgwip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblgwip.Location = new System.Drawing.Point(4, 80);
            this.lblgwip.Name = "lblgwip";
            this.lblgwip.Size = new System.Drawing.Size(52, 16);
            this.lblgwip.TabIndex = 41;
            this.lblgwip.Text = "GWIP";
            // 
            // txtDestName
            // 
            this.txtDestName.Location = new System.Drawing.Point(78, 22);
            this.txtDestName.Name = "txtDestName";
            this.txtDestName.Size = new System.Drawing.Size(127, 20);
            this.txtDestName.TabIndex = 3;
            // 
            // lblDestName
            // 
            this.lblDestName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDestName.Location = new System.Drawing.Point(4, 25);
            this.lblDestName.Name = "lblDestName";
            this.lblDestName.Size = new System.Drawing.Size(68, 16);
            this.lblDestName.TabIndex = 39;
            this.lblDestName.Text = "Dest. Name";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdOthers);
            this.groupBox1.Controls.Add(this.rdvoice);
            this.groupBox1.Controls.Add(this.rddata);
            this.groupBox1.Location = new System.Drawing.Point(10, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(410, 42);
            this.groupBox1.TabIndex = 43;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Report Category";
            // 
            // rdOthers
            // 
            this.rdOthers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdOthers.Location = new System.Drawing.Point(267, 12);
            this.rdOthers.Name = "rdOthers";
            this.rdOthers.Size = new System.Drawing.Size(70, 26);
            this.rdOthers.TabIndex = 3;
            this.rdOthers.Text = "Others";
            this.rdOthers.CheckedChanged += new System.EventHandler(this.rdOthers_CheckedChanged);
            // 
            // rdvoice
            // 
            this.rdvoice.Checked = true;
            this.rdvoice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdvoice.Location = new System.Drawing.Point(78, 12);
            this.rdvoice.Name = "rdvoice";
            this.rdvoice.Size = new System.Drawing.Size(74, 26);
            this.rdvoice.TabIndex = 1;
            this.rdvoice.TabStop = true;
            this.rdvoice.Text = "Calls";
            // 
            // rddata
            // 
            this.rddata.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rddata.Location = new System.Drawing.Point(164, 12);
            this.rddata.Name = "rddata";
            this.rddata.Size = new System.Drawing.Size(70, 26);
            this.rddata.TabIndex = 2;
            this.rddata.Text = "Internet";
            this.rddata.CheckedChanged += new System.EventHandler(this.rddata_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.ddlTimeZone1);
            this.groupBox5.Location = new System.Drawing.Point(10, 378);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(410, 54);
            this.groupBox5.TabIndex = 46;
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
            this.ddlTimeZone1.TabIndex = 14;
            this.ddlTimeZone1.SelectedIndexChanged += new System.EventHandler(this.ddlTimeZone1_SelectedIndexChanged);
            // 
            // DestinationReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(430, 470);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.BTN_OK);
            this.Controls.Add(this.BTN_CANCEL);
            this.Controls.Add(this.groupBox2);
            this.Icon = ((System.Drawing.Icon)(e.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DestinationReport";
            this.Text = "Profit and Loss Report";
            this.Load += new System.EventHandler(this.DestinationReport_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.GP_DELIMITERS.ResumeLayout(false);
            this.GP_DELIMITERS.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton rdoPayment;
        private System.Windows.Forms.RadioButton rdoUsage;
        private System.Windows.Forms.CheckBox CHK_DELIMITER;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox GP_DELIMITERS;
        private System.Windows.Forms.TextBox TXT_OTHER_DELIMITER;
        private System.Windows.Forms.RadioButton RADIO_OTHER;
        private System.Windows.Forms.RadioButton RADIO_TAB;
        private System.Windows.Forms.RadioButton RADIO_COMMA;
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
        private System.Windows.Forms.RadioButton radioDest;
        public System.Windows.Forms.Button BTN_OK;
        private System.Windows.Forms.Button BTN_CANCEL;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lblDestName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPrefix;
        private System.Windows.Forms.TextBox txtDestName;
        private System.Windows.Forms.TextBox txtProvider;
        private System.Windows.Forms.Label lblgwip;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdvoice;
        private System.Windows.Forms.RadioButton rddata;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ComboBox ddlTimeZone1;
        private System.Windows.Forms.RadioButton rdOthers;
    }
}
