/*
 * Builds the settings window as a left-side owner-drawn tab control of ten pages, plus Save and
 * Close buttons, and wires its controls to the class's event handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Net.Sockets;
using System.Configuration;
using System.Security.Cryptography;
using System.Net.NetworkInformation;
using System.Xml.Serialization;

namespace SynoLor
{
    public partial class CSSettings : Form
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// Layout on every container is suspended before children are set up and resumed at the
        /// end, so positions are computed once after all properties are assigned.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CSSettings));
            this.CSSettingstab = new System.Windows.Forms.TabControl();
            this.VOIPProvidertab = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.RegBox = new System.Windows.Forms.CheckBox();
            this.softswitchgroup = new System.Windows.Forms.GroupBox();
            this.btnAdvSettings = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.txtOutPort = new System.Windows.Forms.TextBox();
            this.outPort = new System.Windows.Forms.Label();
            this.txtOutIPBox = new System.Windows.Forms.ComboBox();
            this.lblOutIPAddress = new System.Windows.Forms.Label();
            this.txtSIPIPAddress = new System.Windows.Forms.ComboBox();
            this.txtSIPListenPort = new System.Windows.Forms.TextBox();
            this.lblIPAddress1 = new System.Windows.Forms.Label();
            this.lblsipport = new System.Windows.Forms.Label();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.gbtestcall = new System.Windows.Forms.GroupBox();
            this.btntestcall = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.logininfogb = new System.Windows.Forms.GroupBox();
            this.btnChechBlnc = new System.Windows.Forms.Button();
            this.btnRecharge = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtusername = new System.Windows.Forms.TextBox();
            this.lbluname = new System.Windows.Forms.Label();
            this.lblpas = new System.Windows.Forms.Label();
            this.txtpassword = new System.Windows.Forms.TextBox();
            this.VOIPProvidersgb = new System.Windows.Forms.GroupBox();
            this.txtTechPrefix = new System.Windows.Forms.TextBox();
            this.lblTechPrefix = new System.Windows.Forms.Label();
            this.lbldomainport = new System.Windows.Forms.Label();
            this.DefProvider = new System.Windows.Forms.Label();
            this.lblIPAddress = new System.Windows.Forms.Label();
            this.lblvoipprovider = new System.Windows.Forms.Label();
            this.txtIPAddress = new System.Windows.Forms.TextBox();
            this.txtdomainport = new System.Windows.Forms.TextBox();
            this.ddVoIPProvider = new System.Windows.Forms.ComboBox();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.gatewaystab = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btnGateway = new System.Windows.Forms.Button();
            this.btneditg = new System.Windows.Forms.Button();
            this.listViewg = new System.Windows.Forms.ListView();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.Ratestab = new System.Windows.Forms.TabPage();
            this.gbDrates = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtProviderRate = new System.Windows.Forms.TextBox();
            this.lblPRate = new System.Windows.Forms.Label();
            this.lblDataRate = new System.Windows.Forms.Label();
            this.txtrateperhour = new System.Windows.Forms.TextBox();
            this.lblRate = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.txtSInterval = new System.Windows.Forms.TextBox();
            this.lblFIntrvl = new System.Windows.Forms.Label();
            this.txtFInterval = new System.Windows.Forms.TextBox();
            this.lblSIntrvl = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.linkViewratesheet = new System.Windows.Forms.LinkLabel();
            this.lblRateError = new System.Windows.Forms.Label();
            this.btnsamplerates = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnEditRates = new System.Windows.Forms.Button();
            this.btnGetRates = new System.Windows.Forms.Button();
            this.txtrates = new System.Windows.Forms.TextBox();
            this.Itemstab = new System.Windows.Forms.TabPage();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.listViewOItems = new System.Windows.Forms.ListView();
            this.btndeleteitem = new System.Windows.Forms.Button();
            this.btnEditItem = new System.Windows.Forms.Button();
            this.btnAddItem = new System.Windows.Forms.Button();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.TaxCurrencytab = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.rdoex = new System.Windows.Forms.RadioButton();
            this.rdoin = new System.Windows.Forms.RadioButton();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.tax2Box = new System.Windows.Forms.TextBox();
            this.tax1Box = new System.Windows.Forms.TextBox();
            this.lblTax2 = new System.Windows.Forms.Label();
            this.lblTax1 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtrecDP = new System.Windows.Forms.Label();
            this.decimalBox = new System.Windows.Forms.TextBox();
            this.lbldecimal = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtcurrency = new System.Windows.Forms.TextBox();
            this.lblcurrency = new System.Windows.Forms.Label();
            this.txtdRates = new System.Windows.Forms.TextBox();
            this.boothstab = new System.Windows.Forms.TabPage();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.gbBooths = new System.Windows.Forms.GroupBox();
            this.btnEdit = new System.Windows.Forms.Button();
            this.lblbooth = new System.Windows.Forms.Label();
            this.lblbnote = new System.Windows.Forms.Label();
            this.listViewb = new System.Windows.Forms.ListView();
            this.Admintab = new System.Windows.Forms.TabPage();
            this.gbRole = new System.Windows.Forms.GroupBox();
            this.btnViewEditTasks = new System.Windows.Forms.Button();
            this.btnAddRole = new System.Windows.Forms.Button();
            this.gbUserDetails = new System.Windows.Forms.GroupBox();
            this.btnDel = new System.Windows.Forms.Button();
            this.chkLoginRequired = new System.Windows.Forms.CheckBox();
            this.btnAddUser = new System.Windows.Forms.Button();
            this.btnedituser = new System.Windows.Forms.Button();
            this.listViewUsers = new System.Windows.Forms.ListView();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.registertab = new System.Windows.Forms.TabPage();
            this.gbregister = new System.Windows.Forms.GroupBox();
            this.lblregname = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.lblkey = new System.Windows.Forms.Label();
            this.btnActivate = new System.Windows.Forms.Button();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.companytab = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtCompWebsite = new System.Windows.Forms.TextBox();
            this.txtCompFax = new System.Windows.Forms.TextBox();
            this.txtCompTel = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtCompAddress = new System.Windows.Forms.RichTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtCompName = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.advancetab = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.CheckChargesToClient = new System.Windows.Forms.CheckBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.txtLCP = new System.Windows.Forms.TextBox();
            this.lblCityPrefix = new System.Windows.Forms.Label();
            this.txtLDL = new System.Windows.Forms.TextBox();
            this.txtLDP = new System.Windows.Forms.TextBox();
            this.txtLCC = new System.Windows.Forms.TextBox();
            this.txtIDP = new System.Windows.Forms.TextBox();
            this.lblLDL = new System.Windows.Forms.Label();
            this.lblLDP = new System.Windows.Forms.Label();
            this.lblLCC = new System.Windows.Forms.Label();
            this.lblIDP = new System.Windows.Forms.Label();
            this.gbBoothView = new System.Windows.Forms.GroupBox();
            this.rdoGrid = new System.Windows.Forms.RadioButton();
            this.rdoBooth = new System.Windows.Forms.RadioButton();
            this.gbLog = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblLogLevels = new System.Windows.Forms.Label();
            this.cbLogLevels = new System.Windows.Forms.ComboBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.rd2booth = new System.Windows.Forms.RadioButton();
            this.rd8booth = new System.Windows.Forms.RadioButton();
            this.rd4booth = new System.Windows.Forms.RadioButton();
            this.rd24booth = new System.Windows.Forms.RadioButton();
            this.rd32booth = new System.Windows.Forms.RadioButton();
            this.rd16booth = new System.Windows.Forms.RadioButton();
            this.rd12booth = new System.Windows.Forms.RadioButton();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.btnclose = new System.Windows.Forms.Button();
            this.btnsave = new System.Windows.Forms.Button();
            this.lblBooths = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.listView = new System.Windows.Forms.ListView();
            this.chkShowMe = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip3 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.txtminDuration = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.CSSettingstab.SuspendLayout();
            this.VOIPProvidertab.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.softswitchgroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.gbtestcall.SuspendLayout();
            this.logininfogb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.VOIPProvidersgb.SuspendLayout();
            this.gatewaystab.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.Ratestab.SuspendLayout();
            this.gbDrates.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.Itemstab.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.TaxCurrencytab.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.boothstab.SuspendLayout();
            this.gbBooths.SuspendLayout();
            this.Admintab.SuspendLayout();
            this.gbRole.SuspendLayout();
            this.gbUserDetails.SuspendLayout();
            this.registertab.SuspendLayout();
            this.gbregister.SuspendLayout();
            this.companytab.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.advancetab.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.gbBoothView.SuspendLayout();
            this.gbLog.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.SuspendLayout();
            // 
            // CSSettingstab
            // 
            this.CSSettingstab.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.CSSettingstab.Controls.Add(this.VOIPProvidertab);
            this.CSSettingstab.Controls.Add(this.gatewaystab);
            this.CSSettingstab.Controls.Add(this.Ratestab);
            this.CSSettingstab.Controls.Add(this.Itemstab);
            this.CSSettingstab.Controls.Add(this.TaxCurrencytab);
            this.CSSettingstab.Controls.Add(this.boothstab);
            this.CSSettingstab.Controls.Add(this.Admintab);
            this.CSSettingstab.Controls.Add(this.registertab);
            this.CSSettingstab.Controls.Add(this.companytab);
            this.CSSettingstab.Controls.Add(this.advancetab);
            this.CSSettingstab.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.CSSettingstab.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CSSettingstab.ItemSize = new System.Drawing.Size(30, 130);
            this.CSSettingstab.Location = new System.Drawing.Point(-3, -3);
            this.CSSettingstab.Multiline = true;
            this.CSSettingstab.Name = "CSSettingstab";
            this.CSSettingstab.SelectedIndex = 0;
            this.CSSettingstab.Size = new System.Drawing.Size(666, 444);
            this.CSSettingstab.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.CSSettingstab.TabIndex = 0;
            this.CSSettingstab.Click += new System.EventHandler(this.ValidateAllTabs);
            this.CSSettingstab.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.CSSettingstab_DrawItem);
            // 
            // VOIPProvidertab
            // 
            this.VOIPProvidertab.BackColor = System.Drawing.Color.AliceBlue;
            this.VOIPProvidertab.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.VOIPProvidertab.Controls.Add(this.groupBox8);
            this.VOIPProvidertab.Controls.Add(this.softswitchgroup);
            this.VOIPProvidertab.Controls.Add(this.gbtestcall);
            this.VOIPProvidertab.Controls.Add(this.logininfogb);
            this.VOIPProvidertab.Controls.Add(this.VOIPProvidersgb);
            this.VOIPProvidertab.Controls.Add(this.textBox9);
            this.VOIPProvidertab.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VOIPProvidertab.Location = new System.Drawing.Point(134, 4);
            this.VOIPProvidertab.Name = "VOIPProvidertab";
            this.VOIPProvidertab.Padding = new System.Windows.Forms.Padding(3);
            this.VOIPProvidertab.Size = new System.Drawing.Size(528, 436);
            this.VOIPProvidertab.TabIndex = 0;
            this.VOIPProvidertab.Text = "VoIP Providers";
            this.VOIPProvidertab.UseVisualStyleBackColor = true;
            this.VOIPProvidertab.Click += new System.EventHandler(this.ValidateAllTabs);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.RegBox);
            this.groupBox8.Location = new System.Drawing.Point(5, 221);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(516, 41);
            this.groupBox8.TabIndex = 35;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Registration";
            // 
            // RegBox
            // 
            this.RegBox.AutoSize = true;
            this.RegBox.Location = new System.Drawing.Point(41, 17);
            this.RegBox.Name = "RegBox";
            this.RegBox.Size = new System.Drawing.Size(149, 21);
            this.RegBox.TabIndex = 10;
            this.RegBox.Text = "Registration Required";
            this.RegBox.UseVisualStyleBackColor = true;
            // 
            // softswitchgroup
            // 
            this.softswitchgroup.Controls.Add(this.btnAdvSettings);
            this.softswitchgroup.Controls.Add(this.pictureBox2);
            this.softswitchgroup.Controls.Add(this.txtOutPort);
            this.softswitchgroup.Controls.Add(this.outPort);
            this.softswitchgroup.Controls.Add(this.txtOutIPBox);
            this.softswitchgroup.Controls.Add(this.lblOutIPAddress);
            this.softswitchgroup.Controls.Add(this.txtSIPIPAddress);
            this.softswitchgroup.Controls.Add(this.txtSIPListenPort);
            this.softswitchgroup.Controls.Add(this.lblIPAddress1);
            this.softswitchgroup.Controls.Add(this.lblsipport);
            this.softswitchgroup.Controls.Add(this.linkLabel2);
            this.softswitchgroup.Controls.Add(this.linkLabel1);
            this.softswitchgroup.Location = new System.Drawing.Point(7, 321);
            this.softswitchgroup.Name = "softswitchgroup";
            this.softswitchgroup.Size = new System.Drawing.Size(516, 105);
            this.softswitchgroup.TabIndex = 37;
            this.softswitchgroup.TabStop = false;
            this.softswitchgroup.Text = "Softswitch";
            // 
            // btnAdvSettings
            // 
            this.btnAdvSettings.Location = new System.Drawing.Point(386, 56);
            this.btnAdvSettings.Name = "btnAdvSettings";
            this.btnAdvSettings.Size = new System.Drawing.Size(123, 27);
            this.btnAdvSettings.TabIndex = 30;
            this.btnAdvSettings.Text = "Advance Settings";
            this.btnAdvSettings.UseVisualStyleBackColor = true;
            this.btnAdvSettings.Click += new System.EventHandler(this.btnAdvSettings_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Help;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.InitialImage")));
            this.pictureBox2.Location = new System.Drawing.Point(359, 60);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(18, 20);
            this.pictureBox2.TabIndex = 29;
            this.pictureBox2.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox2, "Help");
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // txtOutPort
            // 
            this.txtOutPort.Location = new System.Drawing.Point(418, 89);
            this.txtOutPort.Name = "txtOutPort";
            this.txtOutPort.Size = new System.Drawing.Size(55, 24);
            this.txtOutPort.TabIndex = 17;
            this.txtOutPort.Visible = false;
            // 
            // outPort
            // 
            this.outPort.AutoSize = true;
            this.outPort.Location = new System.Drawing.Point(383, 91);
            this.outPort.Name = "outPort";
            this.outPort.Size = new System.Drawing.Size(31, 17);
            this.outPort.TabIndex = 27;
            this.outPort.Text = "Port";
            this.outPort.Visible = false;
            // 
            // txtOutIPBox
            // 
            this.txtOutIPBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtOutIPBox.FormattingEnabled = true;
            this.txtOutIPBox.Location = new System.Drawing.Point(130, 59);
            this.txtOutIPBox.Name = "txtOutIPBox";
            this.txtOutIPBox.Size = new System.Drawing.Size(225, 25);
            this.txtOutIPBox.TabIndex = 15;
            // 
            // lblOutIPAddress
            // 
            this.lblOutIPAddress.AutoSize = true;
            this.lblOutIPAddress.Location = new System.Drawing.Point(15, 59);
            this.lblOutIPAddress.Name = "lblOutIPAddress";
            this.lblOutIPAddress.Size = new System.Drawing.Size(108, 17);
            this.lblOutIPAddress.TabIndex = 25;
            this.lblOutIPAddress.Text = "Sending Interface";
            // 
            // txtSIPIPAddress
            // 
            this.txtSIPIPAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtSIPIPAddress.FormattingEnabled = true;
            this.txtSIPIPAddress.Location = new System.Drawing.Point(130, 16);
            this.txtSIPIPAddress.Name = "txtSIPIPAddress";
            this.txtSIPIPAddress.Size = new System.Drawing.Size(225, 25);
            this.txtSIPIPAddress.TabIndex = 12;
            // 
            // txtSIPListenPort
            // 
            this.txtSIPListenPort.Location = new System.Drawing.Point(418, 16);
            this.txtSIPListenPort.MaxLength = 5;
            this.txtSIPListenPort.Name = "txtSIPListenPort";
            this.txtSIPListenPort.Size = new System.Drawing.Size(55, 24);
            this.txtSIPListenPort.TabIndex = 14;
            // 
            // lblIPAddress1
            // 
            this.lblIPAddress1.AutoSize = true;
            this.lblIPAddress1.Location = new System.Drawing.Point(16, 20);
            this.lblIPAddress1.Name = "lblIPAddress1";
            this.lblIPAddress1.Size = new System.Drawing.Size(109, 17);
            this.lblIPAddress1.TabIndex = 23;
            this.lblIPAddress1.Text = "Listener Interface";
            // 
            // lblsipport
            // 
            this.lblsipport.AutoSize = true;
            this.lblsipport.Location = new System.Drawing.Point(383, 20);
            this.lblsipport.Name = "lblsipport";
            this.lblsipport.Size = new System.Drawing.Size(31, 17);
            this.lblsipport.TabIndex = 22;
            this.lblsipport.Text = "Port";
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(132, 83);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(108, 17);
            this.linkLabel2.TabIndex = 16;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Check IP Address";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CheckIPForSending);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(132, 40);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(108, 17);
            this.linkLabel1.TabIndex = 14;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Check IP Address";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CheckIPForListner);
            // 
            // gbtestcall
            // 
            this.gbtestcall.Controls.Add(this.btntestcall);
            this.gbtestcall.Controls.Add(this.label6);
            this.gbtestcall.Location = new System.Drawing.Point(7, 268);
            this.gbtestcall.Name = "gbtestcall";
            this.gbtestcall.Size = new System.Drawing.Size(516, 47);
            this.gbtestcall.TabIndex = 36;
            this.gbtestcall.TabStop = false;
            this.gbtestcall.Text = "Test Call";
            // 
            // btntestcall
            // 
            this.btntestcall.Location = new System.Drawing.Point(435, 15);
            this.btntestcall.Name = "btntestcall";
            this.btntestcall.Size = new System.Drawing.Size(75, 27);
            this.btntestcall.TabIndex = 11;
            this.btntestcall.Text = "Test Call";
            this.btntestcall.UseVisualStyleBackColor = true;
            this.btntestcall.Click += new System.EventHandler(this.btntestcall_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(211, 17);
            this.label6.TabIndex = 11;
            this.label6.Text = "To Test VoIP Provider Route Directly";
            // 
            // logininfogb
            // 
            this.logininfogb.Controls.Add(this.btnChechBlnc);
            this.logininfogb.Controls.Add(this.btnRecharge);
            this.logininfogb.Controls.Add(this.pictureBox1);
            this.logininfogb.Controls.Add(this.txtusername);
            this.logininfogb.Controls.Add(this.lbluname);
            this.logininfogb.Controls.Add(this.lblpas);
            this.logininfogb.Controls.Add(this.txtpassword);
            this.logininfogb.Location = new System.Drawing.Point(5, 134);
            this.logininfogb.Name = "logininfogb";
            this.logininfogb.Size = new System.Drawing.Size(516, 81);
            this.logininfogb.TabIndex = 34;
            this.logininfogb.TabStop = false;
            this.logininfogb.Text = "Provider Login Info";
            // 
            // btnChechBlnc
            // 
            this.btnChechBlnc.Location = new System.Drawing.Point(409, 16);
            this.btnChechBlnc.Name = "btnChechBlnc";
            this.btnChechBlnc.Size = new System.Drawing.Size(102, 27);
            this.btnChechBlnc.TabIndex = 8;
            this.btnChechBlnc.Text = "Check Balance";
            this.btnChechBlnc.UseVisualStyleBackColor = true;
            this.btnChechBlnc.Visible = false;
            this.btnChechBlnc.Click += new System.EventHandler(this.btnChechBlnc_Click);
            // 
            // btnRecharge
            // 
            this.btnRecharge.Location = new System.Drawing.Point(409, 48);
            this.btnRecharge.Name = "btnRecharge";
            this.btnRecharge.Size = new System.Drawing.Size(102, 27);
            this.btnRecharge.TabIndex = 9;
            this.btnRecharge.Text = "Recharge";
            this.btnRecharge.UseVisualStyleBackColor = true;
            this.btnRecharge.Visible = false;
            this.btnRecharge.Click += new System.EventHandler(this.btnRecharge_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Help;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.InitialImage")));
            this.pictureBox1.Location = new System.Drawing.Point(326, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(18, 20);
            this.pictureBox1.TabIndex = 18;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, "Help");
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // txtusername
            // 
            this.txtusername.Location = new System.Drawing.Point(132, 18);
            this.txtusername.Name = "txtusername";
            this.txtusername.Size = new System.Drawing.Size(190, 24);
            this.txtusername.TabIndex = 6;
            // 
            // lbluname
            // 
            this.lbluname.AutoSize = true;
            this.lbluname.Location = new System.Drawing.Point(16, 21);
            this.lbluname.Name = "lbluname";
            this.lbluname.Size = new System.Drawing.Size(72, 17);
            this.lbluname.TabIndex = 16;
            this.lbluname.Text = "User Name";
            // 
            // lblpas
            // 
            this.lblpas.AutoSize = true;
            this.lblpas.Location = new System.Drawing.Point(16, 50);
            this.lblpas.Name = "lblpas";
            this.lblpas.Size = new System.Drawing.Size(61, 17);
            this.lblpas.TabIndex = 15;
            this.lblpas.Text = "Password";
            // 
            // txtpassword
            // 
            this.txtpassword.Location = new System.Drawing.Point(130, 47);
            this.txtpassword.Name = "txtpassword";
            this.txtpassword.Size = new System.Drawing.Size(190, 24);
            this.txtpassword.TabIndex = 7;
            this.txtpassword.UseSystemPasswordChar = true;
            // 
            // VOIPProvidersgb
            // 
            this.VOIPProvidersgb.Controls.Add(this.txtTechPrefix);
            this.VOIPProvidersgb.Controls.Add(this.lblTechPrefix);
            this.VOIPProvidersgb.Controls.Add(this.lbldomainport);
            this.VOIPProvidersgb.Controls.Add(this.DefProvider);
            this.VOIPProvidersgb.Controls.Add(this.lblIPAddress);
            this.VOIPProvidersgb.Controls.Add(this.lblvoipprovider);
            this.VOIPProvidersgb.Controls.Add(this.txtIPAddress);
            this.VOIPProvidersgb.Controls.Add(this.txtdomainport);
            this.VOIPProvidersgb.Controls.Add(this.ddVoIPProvider);
            this.VOIPProvidersgb.Location = new System.Drawing.Point(5, 37);
            this.VOIPProvidersgb.Name = "VOIPProvidersgb";
            this.VOIPProvidersgb.Size = new System.Drawing.Size(516, 91);
            this.VOIPProvidersgb.TabIndex = 33;
            this.VOIPProvidersgb.TabStop = false;
            this.VOIPProvidersgb.Text = "VOIP Providers";
            // 
            // txtTechPrefix
            // 
            this.txtTechPrefix.Location = new System.Drawing.Point(418, 27);
            this.txtTechPrefix.MaxLength = 5;
            this.txtTechPrefix.Name = "txtTechPrefix";
            this.txtTechPrefix.Size = new System.Drawing.Size(55, 24);
            this.txtTechPrefix.TabIndex = 4;
            // 
            // lblTechPrefix
            // 
            this.lblTechPrefix.AutoSize = true;
            this.lblTechPrefix.Location = new System.Drawing.Point(345, 30);
            this.lblTechPrefix.Name = "lblTechPrefix";
            this.lblTechPrefix.Size = new System.Drawing.Size(66, 17);
            this.lblTechPrefix.TabIndex = 22;
            this.lblTechPrefix.Text = "TechPrefix";
            // 
            // lbldomainport
            // 
            this.lbldomainport.AutoSize = true;
            this.lbldomainport.Location = new System.Drawing.Point(383, 58);
            this.lbldomainport.Name = "lbldomainport";
            this.lbldomainport.Size = new System.Drawing.Size(31, 17);
            this.lbldomainport.TabIndex = 21;
            this.lbldomainport.Text = "Port";
            // 
            // DefProvider
            // 
            this.DefProvider.AutoSize = true;
            this.DefProvider.Location = new System.Drawing.Point(126, 33);
            this.DefProvider.Name = "DefProvider";
            this.DefProvider.Size = new System.Drawing.Size(47, 17);
            this.DefProvider.TabIndex = 2;
            this.DefProvider.Text = "label14";
            // 
            // lblIPAddress
            // 
            this.lblIPAddress.AutoSize = true;
            this.lblIPAddress.Location = new System.Drawing.Point(16, 58);
            this.lblIPAddress.Name = "lblIPAddress";
            this.lblIPAddress.Size = new System.Drawing.Size(114, 17);
            this.lblIPAddress.TabIndex = 20;
            this.lblIPAddress.Text = "Registrar / Domain";
            // 
            // lblvoipprovider
            // 
            this.lblvoipprovider.AutoSize = true;
            this.lblvoipprovider.Location = new System.Drawing.Point(15, 35);
            this.lblvoipprovider.Name = "lblvoipprovider";
            this.lblvoipprovider.Size = new System.Drawing.Size(86, 17);
            this.lblvoipprovider.TabIndex = 16;
            this.lblvoipprovider.Text = "VoIP Provider";
            // 
            // txtIPAddress
            // 
            this.txtIPAddress.Location = new System.Drawing.Point(130, 55);
            this.txtIPAddress.MaxLength = 50;
            this.txtIPAddress.Name = "txtIPAddress";
            this.txtIPAddress.Size = new System.Drawing.Size(224, 24);
            this.txtIPAddress.TabIndex = 3;
            // 
            // txtdomainport
            // 
            this.txtdomainport.Location = new System.Drawing.Point(418, 55);
            this.txtdomainport.MaxLength = 5;
            this.txtdomainport.Name = "txtdomainport";
            this.txtdomainport.Size = new System.Drawing.Size(55, 24);
            this.txtdomainport.TabIndex = 5;
            // 
            // ddVoIPProvider
            // 
            this.ddVoIPProvider.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddVoIPProvider.FormattingEnabled = true;
            this.ddVoIPProvider.Items.AddRange(new object[] {
            "BeyondPhone",
            "InPhonex",
            "SmartKalls",
            "AwanTel",
            "Other"});
            this.ddVoIPProvider.Location = new System.Drawing.Point(129, 27);
            this.ddVoIPProvider.Name = "ddVoIPProvider";
            this.ddVoIPProvider.Size = new System.Drawing.Size(121, 25);
            this.ddVoIPProvider.TabIndex = 1;
            this.ddVoIPProvider.SelectedIndexChanged += new System.EventHandler(this.ddVoIPProvider_SelectedIndexChanged);
            // 
            // textBox9
            // 
            this.textBox9.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.textBox9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox9.Font = new System.Drawing.Font("Palatino Linotype", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox9.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.textBox9.Location = new System.Drawing.Point(-1, 0);
            this.textBox9.Multiline = true;
            this.textBox9.Name = "textBox9";
            this.textBox9.ReadOnly = true;
            this.textBox9.Size = new System.Drawing.Size(531, 25);
            this.textBox9.TabIndex = 32;
            this.textBox9.TabStop = false;
            this.textBox9.Text = "     VoIP Providers";
            this.textBox9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gatewaystab
            // 
            this.gatewaystab.BackColor = System.Drawing.Color.AliceBlue;
            this.gatewaystab.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gatewaystab.Controls.Add(this.groupBox6);
            this.gatewaystab.Controls.Add(this.textBox2);
            this.gatewaystab.Location = new System.Drawing.Point(134, 4);
            this.gatewaystab.Name = "gatewaystab";
            this.gatewaystab.Size = new System.Drawing.Size(528, 436);
            this.gatewaystab.TabIndex = 4;
            this.gatewaystab.Text = "Gateways";
            this.gatewaystab.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.Color.AliceBlue;
            this.groupBox6.Controls.Add(this.btnGateway);
            this.groupBox6.Controls.Add(this.btneditg);
            this.groupBox6.Controls.Add(this.listViewg);
            this.groupBox6.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox6.Location = new System.Drawing.Point(8, 35);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(511, 389);
            this.groupBox6.TabIndex = 36;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Gateways Detail";
            // 
            // btnGateway
            // 
            this.btnGateway.Location = new System.Drawing.Point(319, 358);
            this.btnGateway.Name = "btnGateway";
            this.btnGateway.Size = new System.Drawing.Size(90, 23);
            this.btnGateway.TabIndex = 2;
            this.btnGateway.Text = "Add Gateway";
            this.btnGateway.UseVisualStyleBackColor = true;
            this.btnGateway.Click += new System.EventHandler(this.btnGateway_Click);
            // 
            // btneditg
            // 
            this.btneditg.Location = new System.Drawing.Point(415, 358);
            this.btneditg.Name = "btneditg";
            this.btneditg.Size = new System.Drawing.Size(75, 23);
            this.btneditg.TabIndex = 3;
            this.btneditg.Text = "Edit";
            this.btneditg.UseVisualStyleBackColor = true;
            this.btneditg.Click += new System.EventHandler(this.btneditg_Click);
            // 
            // listViewg
            // 
            this.listViewg.Location = new System.Drawing.Point(10, 30);
            this.listViewg.Name = "listViewg";
            this.listViewg.Scrollable = false;
            this.listViewg.Size = new System.Drawing.Size(489, 320);
            this.listViewg.TabIndex = 1;
            this.listViewg.UseCompatibleStateImageBehavior = false;
            this.listViewg.DoubleClick += new System.EventHandler(this.listView2_DoubleClick);
            this.listViewg.MouseHover += new System.EventHandler(this.listViewg_MouseHover);
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox2.Font = new System.Drawing.Font("Palatino Linotype", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.textBox2.Location = new System.Drawing.Point(-3, 0);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(531, 25);
            this.textBox2.TabIndex = 35;
            this.textBox2.TabStop = false;
            this.textBox2.Text = "Gateways Management";
            this.textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Ratestab
            // 
            this.Ratestab.BackColor = System.Drawing.Color.AliceBlue;
            this.Ratestab.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Ratestab.Controls.Add(this.gbDrates);
            this.Ratestab.Controls.Add(this.groupBox2);
            this.Ratestab.Controls.Add(this.txtrates);
            this.Ratestab.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ratestab.Location = new System.Drawing.Point(134, 4);
            this.Ratestab.Name = "Ratestab";
            this.Ratestab.Padding = new System.Windows.Forms.Padding(3);
            this.Ratestab.Size = new System.Drawing.Size(528, 436);
            this.Ratestab.TabIndex = 1;
            this.Ratestab.Text = "Voice Rates";
            this.Ratestab.UseVisualStyleBackColor = true;
            // 
            // gbDrates
            // 
            this.gbDrates.BackColor = System.Drawing.Color.AliceBlue;
            this.gbDrates.Controls.Add(this.label14);
            this.gbDrates.Controls.Add(this.label3);
            this.gbDrates.Controls.Add(this.txtProviderRate);
            this.gbDrates.Controls.Add(this.lblPRate);
            this.gbDrates.Controls.Add(this.lblDataRate);
            this.gbDrates.Controls.Add(this.txtrateperhour);
            this.gbDrates.Controls.Add(this.lblRate);
            this.gbDrates.Controls.Add(this.lblName);
            this.gbDrates.Controls.Add(this.txtSInterval);
            this.gbDrates.Controls.Add(this.lblFIntrvl);
            this.gbDrates.Controls.Add(this.txtFInterval);
            this.gbDrates.Controls.Add(this.lblSIntrvl);
            this.gbDrates.Location = new System.Drawing.Point(4, 181);
            this.gbDrates.Name = "gbDrates";
            this.gbDrates.Size = new System.Drawing.Size(517, 241);
            this.gbDrates.TabIndex = 41;
            this.gbDrates.TabStop = false;
            this.gbDrates.Text = "Internet Rate";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(359, 189);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 17);
            this.label14.TabIndex = 28;
            this.label14.Text = "min";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(359, 151);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 17);
            this.label3.TabIndex = 27;
            this.label3.Text = "min";
            // 
            // txtProviderRate
            // 
            this.txtProviderRate.Location = new System.Drawing.Point(241, 68);
            this.txtProviderRate.MaxLength = 5;
            this.txtProviderRate.Name = "txtProviderRate";
            this.txtProviderRate.Size = new System.Drawing.Size(114, 24);
            this.txtProviderRate.TabIndex = 6;
            this.txtProviderRate.Text = "0.00";
            // 
            // lblPRate
            // 
            this.lblPRate.AutoSize = true;
            this.lblPRate.Location = new System.Drawing.Point(54, 71);
            this.lblPRate.Name = "lblPRate";
            this.lblPRate.Size = new System.Drawing.Size(138, 17);
            this.lblPRate.TabIndex = 25;
            this.lblPRate.Text = "Provider Rate Per Hour";
            // 
            // lblDataRate
            // 
            this.lblDataRate.AutoSize = true;
            this.lblDataRate.ForeColor = System.Drawing.Color.Blue;
            this.lblDataRate.Location = new System.Drawing.Point(243, 37);
            this.lblDataRate.Name = "lblDataRate";
            this.lblDataRate.Size = new System.Drawing.Size(83, 17);
            this.lblDataRate.TabIndex = 23;
            this.lblDataRate.Text = "Internet Rate";
            // 
            // txtrateperhour
            // 
            this.txtrateperhour.Location = new System.Drawing.Point(241, 107);
            this.txtrateperhour.MaxLength = 5;
            this.txtrateperhour.Name = "txtrateperhour";
            this.txtrateperhour.Size = new System.Drawing.Size(114, 24);
            this.txtrateperhour.TabIndex = 7;
            this.txtrateperhour.Text = "1.00";
            // 
            // lblRate
            // 
            this.lblRate.AutoSize = true;
            this.lblRate.Location = new System.Drawing.Point(54, 110);
            this.lblRate.Name = "lblRate";
            this.lblRate.Size = new System.Drawing.Size(127, 17);
            this.lblRate.TabIndex = 20;
            this.lblRate.Text = "Selling Rate Per Hour";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(54, 37);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(42, 17);
            this.lblName.TabIndex = 18;
            this.lblName.Text = "Name";
            // 
            // txtSInterval
            // 
            this.txtSInterval.Location = new System.Drawing.Point(241, 185);
            this.txtSInterval.MaxLength = 5;
            this.txtSInterval.Name = "txtSInterval";
            this.txtSInterval.Size = new System.Drawing.Size(114, 24);
            this.txtSInterval.TabIndex = 9;
            this.txtSInterval.Text = "0";
            // 
            // lblFIntrvl
            // 
            this.lblFIntrvl.AutoSize = true;
            this.lblFIntrvl.Location = new System.Drawing.Point(54, 150);
            this.lblFIntrvl.Name = "lblFIntrvl";
            this.lblFIntrvl.Size = new System.Drawing.Size(81, 17);
            this.lblFIntrvl.TabIndex = 0;
            this.lblFIntrvl.Text = "First Interval";
            // 
            // txtFInterval
            // 
            this.txtFInterval.Location = new System.Drawing.Point(241, 147);
            this.txtFInterval.MaxLength = 5;
            this.txtFInterval.Name = "txtFInterval";
            this.txtFInterval.Size = new System.Drawing.Size(114, 24);
            this.txtFInterval.TabIndex = 8;
            this.txtFInterval.Text = "0";
            // 
            // lblSIntrvl
            // 
            this.lblSIntrvl.AutoSize = true;
            this.lblSIntrvl.Location = new System.Drawing.Point(54, 192);
            this.lblSIntrvl.Name = "lblSIntrvl";
            this.lblSIntrvl.Size = new System.Drawing.Size(97, 17);
            this.lblSIntrvl.TabIndex = 1;
            this.lblSIntrvl.Text = "Second Interval";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.linkViewratesheet);
            this.groupBox2.Controls.Add(this.lblRateError);
            this.groupBox2.Controls.Add(this.btnsamplerates);
            this.groupBox2.Controls.Add(this.btnImport);
            this.groupBox2.Controls.Add(this.btnEditRates);
            this.groupBox2.Controls.Add(this.btnGetRates);
            this.groupBox2.Location = new System.Drawing.Point(6, 36);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(517, 133);
            this.groupBox2.TabIndex = 35;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Call Rates";
            // 
            // linkViewratesheet
            // 
            this.linkViewratesheet.ActiveLinkColor = System.Drawing.Color.SteelBlue;
            this.linkViewratesheet.AutoSize = true;
            this.linkViewratesheet.Location = new System.Drawing.Point(173, 15);
            this.linkViewratesheet.Name = "linkViewratesheet";
            this.linkViewratesheet.Size = new System.Drawing.Size(0, 17);
            this.linkViewratesheet.TabIndex = 1;
            this.linkViewratesheet.Visible = false;
            this.linkViewratesheet.Click += new System.EventHandler(this.linkViewratesheet_Click);
            // 
            // lblRateError
            // 
            this.lblRateError.ForeColor = System.Drawing.Color.Red;
            this.lblRateError.Location = new System.Drawing.Point(232, 13);
            this.lblRateError.Name = "lblRateError";
            this.lblRateError.Size = new System.Drawing.Size(160, 19);
            this.lblRateError.TabIndex = 18;
            // 
            // btnsamplerates
            // 
            this.btnsamplerates.Location = new System.Drawing.Point(54, 95);
            this.btnsamplerates.Name = "btnsamplerates";
            this.btnsamplerates.Size = new System.Drawing.Size(177, 23);
            this.btnsamplerates.TabIndex = 4;
            this.btnsamplerates.Text = "Get Sample Rates";
            this.btnsamplerates.UseVisualStyleBackColor = true;
            this.btnsamplerates.Click += new System.EventHandler(this.btnsamplerates_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(278, 54);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(177, 23);
            this.btnImport.TabIndex = 3;
            this.btnImport.Text = "Import Rate Sheet (CSV)";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnEditRates
            // 
            this.btnEditRates.Location = new System.Drawing.Point(54, 54);
            this.btnEditRates.Name = "btnEditRates";
            this.btnEditRates.Size = new System.Drawing.Size(177, 23);
            this.btnEditRates.TabIndex = 2;
            this.btnEditRates.Text = "Add / Edit Rates";
            this.btnEditRates.UseVisualStyleBackColor = true;
            this.btnEditRates.Click += new System.EventHandler(this.btnEditRates_Click);
            // 
            // btnGetRates
            // 
            this.btnGetRates.Location = new System.Drawing.Point(278, 95);
            this.btnGetRates.Name = "btnGetRates";
            this.btnGetRates.Size = new System.Drawing.Size(177, 23);
            this.btnGetRates.TabIndex = 5;
            this.btnGetRates.Text = "Get Rates from VoIP Provider";
            this.btnGetRates.UseVisualStyleBackColor = true;
            this.btnGetRates.Visible = false;
            this.btnGetRates.Click += new System.EventHandler(this.btnGetRates_Click);
            // 
            // txtrates
            // 
            this.txtrates.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.txtrates.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtrates.Font = new System.Drawing.Font("Palatino Linotype", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtrates.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txtrates.Location = new System.Drawing.Point(-1, -1);
            this.txtrates.Multiline = true;
            this.txtrates.Name = "txtrates";
            this.txtrates.ReadOnly = true;
            this.txtrates.Size = new System.Drawing.Size(531, 25);
            this.txtrates.TabIndex = 33;
            this.txtrates.TabStop = false;
            this.txtrates.Text = "Rates Management";
            this.txtrates.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Itemstab
            // 
            this.Itemstab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Itemstab.Controls.Add(this.groupBox12);
            this.Itemstab.Controls.Add(this.textBox7);
            this.Itemstab.Location = new System.Drawing.Point(134, 4);
            this.Itemstab.Name = "Itemstab";
            this.Itemstab.Size = new System.Drawing.Size(528, 436);
            this.Itemstab.TabIndex = 9;
            this.Itemstab.Text = "Items";
            this.Itemstab.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.BackColor = System.Drawing.Color.AliceBlue;
            this.groupBox12.Controls.Add(this.listViewOItems);
            this.groupBox12.Controls.Add(this.btndeleteitem);
            this.groupBox12.Controls.Add(this.btnEditItem);
            this.groupBox12.Controls.Add(this.btnAddItem);
            this.groupBox12.Location = new System.Drawing.Point(10, 37);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(508, 366);
            this.groupBox12.TabIndex = 44;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Other Items Rate";
            // 
            // listViewOItems
            // 
            this.listViewOItems.Location = new System.Drawing.Point(6, 23);
            this.listViewOItems.MultiSelect = false;
            this.listViewOItems.Name = "listViewOItems";
            this.listViewOItems.Scrollable = false;
            this.listViewOItems.Size = new System.Drawing.Size(486, 281);
            this.listViewOItems.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listViewOItems.TabIndex = 1;
            this.listViewOItems.UseCompatibleStateImageBehavior = false;
            this.listViewOItems.DoubleClick += new System.EventHandler(this.listViewOItems_DoubleClick);
            // 
            // btndeleteitem
            // 
            this.btndeleteitem.Location = new System.Drawing.Point(411, 329);
            this.btndeleteitem.Name = "btndeleteitem";
            this.btndeleteitem.Size = new System.Drawing.Size(84, 23);
            this.btndeleteitem.TabIndex = 4;
            this.btndeleteitem.Text = "Delete Item";
            this.btndeleteitem.UseVisualStyleBackColor = true;
            this.btndeleteitem.Click += new System.EventHandler(this.btndeleteitem_Click);
            // 
            // btnEditItem
            // 
            this.btnEditItem.Location = new System.Drawing.Point(312, 329);
            this.btnEditItem.Name = "btnEditItem";
            this.btnEditItem.Size = new System.Drawing.Size(84, 23);
            this.btnEditItem.TabIndex = 3;
            this.btnEditItem.Text = "Edit Item";
            this.btnEditItem.UseVisualStyleBackColor = true;
            this.btnEditItem.Click += new System.EventHandler(this.btnEditItem_Click);
            // 
            // btnAddItem
            // 
            this.btnAddItem.Location = new System.Drawing.Point(216, 329);
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.Size = new System.Drawing.Size(84, 23);
            this.btnAddItem.TabIndex = 2;
            this.btnAddItem.Text = "Add Item";
            this.btnAddItem.UseVisualStyleBackColor = true;
            this.btnAddItem.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // textBox7
            // 
            this.textBox7.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.textBox7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox7.Font = new System.Drawing.Font("Palatino Linotype", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox7.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.textBox7.Location = new System.Drawing.Point(-1, -1);
            this.textBox7.Multiline = true;
            this.textBox7.Name = "textBox7";
            this.textBox7.ReadOnly = true;
            this.textBox7.Size = new System.Drawing.Size(531, 25);
            this.textBox7.TabIndex = 43;
            this.textBox7.TabStop = false;
            this.textBox7.Text = "Items Management";
            this.textBox7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TaxCurrencytab
            // 
            this.TaxCurrencytab.BackColor = System.Drawing.Color.White;
            this.TaxCurrencytab.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TaxCurrencytab.Controls.Add(this.groupBox11);
            this.TaxCurrencytab.Controls.Add(this.groupBox5);
            this.TaxCurrencytab.Controls.Add(this.groupBox4);
            this.TaxCurrencytab.Controls.Add(this.groupBox1);
            this.TaxCurrencytab.Controls.Add(this.txtdRates);
            this.TaxCurrencytab.Location = new System.Drawing.Point(134, 4);
            this.TaxCurrencytab.Name = "TaxCurrencytab";
            this.TaxCurrencytab.Size = new System.Drawing.Size(528, 436);
            this.TaxCurrencytab.TabIndex = 8;
            this.TaxCurrencytab.Text = "Data  Rates";
            this.TaxCurrencytab.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.AliceBlue;
            this.groupBox5.Controls.Add(this.rdoex);
            this.groupBox5.Controls.Add(this.rdoin);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.tax2Box);
            this.groupBox5.Controls.Add(this.tax1Box);
            this.groupBox5.Controls.Add(this.lblTax2);
            this.groupBox5.Controls.Add(this.lblTax1);
            this.groupBox5.Location = new System.Drawing.Point(4, 233);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(517, 107);
            this.groupBox5.TabIndex = 46;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Taxes";
            // 
            // rdoex
            // 
            this.rdoex.AutoSize = true;
            this.rdoex.Location = new System.Drawing.Point(330, 66);
            this.rdoex.Name = "rdoex";
            this.rdoex.Size = new System.Drawing.Size(64, 21);
            this.rdoex.TabIndex = 6;
            this.rdoex.Text = "Simple";
            this.rdoex.UseVisualStyleBackColor = true;
            // 
            // rdoin
            // 
            this.rdoin.AutoSize = true;
            this.rdoin.Checked = true;
            this.rdoin.Location = new System.Drawing.Point(224, 66);
            this.rdoin.Name = "rdoin";
            this.rdoin.Size = new System.Drawing.Size(102, 21);
            this.rdoin.TabIndex = 5;
            this.rdoin.TabStop = true;
            this.rdoin.Text = "Compounded";
            this.rdoin.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(200, 68);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(18, 17);
            this.label17.TabIndex = 5;
            this.label17.Text = "%";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(200, 32);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(18, 17);
            this.label16.TabIndex = 4;
            this.label16.Text = "%";
            // 
            // tax2Box
            // 
            this.tax2Box.Location = new System.Drawing.Point(114, 65);
            this.tax2Box.Name = "tax2Box";
            this.tax2Box.Size = new System.Drawing.Size(80, 24);
            this.tax2Box.TabIndex = 4;
            // 
            // tax1Box
            // 
            this.tax1Box.Location = new System.Drawing.Point(114, 29);
            this.tax1Box.Name = "tax1Box";
            this.tax1Box.Size = new System.Drawing.Size(80, 24);
            this.tax1Box.TabIndex = 3;
            // 
            // lblTax2
            // 
            this.lblTax2.AutoSize = true;
            this.lblTax2.Location = new System.Drawing.Point(15, 68);
            this.lblTax2.Name = "lblTax2";
            this.lblTax2.Size = new System.Drawing.Size(33, 17);
            this.lblTax2.TabIndex = 1;
            this.lblTax2.Text = "Tax2";
            // 
            // lblTax1
            // 
            this.lblTax1.AutoSize = true;
            this.lblTax1.Location = new System.Drawing.Point(15, 32);
            this.lblTax1.Name = "lblTax1";
            this.lblTax1.Size = new System.Drawing.Size(33, 17);
            this.lblTax1.TabIndex = 0;
            this.lblTax1.Text = "Tax1";
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.AliceBlue;
            this.groupBox4.Controls.Add(this.txtrecDP);
            this.groupBox4.Controls.Add(this.decimalBox);
            this.groupBox4.Controls.Add(this.lbldecimal);
            this.groupBox4.Location = new System.Drawing.Point(4, 121);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(517, 99);
            this.groupBox4.TabIndex = 45;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Number of Decimals";
            // 
            // txtrecDP
            // 
            this.txtrecDP.AutoSize = true;
            this.txtrecDP.Location = new System.Drawing.Point(15, 67);
            this.txtrecDP.Name = "txtrecDP";
            this.txtrecDP.Size = new System.Drawing.Size(352, 17);
            this.txtrecDP.TabIndex = 90;
            this.txtrecDP.Text = "[Recommended] Use same precision level as it is in ratesheet";
            // 
            // decimalBox
            // 
            this.decimalBox.BackColor = System.Drawing.Color.White;
            this.decimalBox.Location = new System.Drawing.Point(114, 31);
            this.decimalBox.MaxLength = 1;
            this.decimalBox.Name = "decimalBox";
            this.decimalBox.Size = new System.Drawing.Size(47, 24);
            this.decimalBox.TabIndex = 2;
            this.decimalBox.TabStop = false;
            // 
            // lbldecimal
            // 
            this.lbldecimal.AutoSize = true;
            this.lbldecimal.Location = new System.Drawing.Point(15, 34);
            this.lbldecimal.Name = "lbldecimal";
            this.lbldecimal.Size = new System.Drawing.Size(93, 17);
            this.lbldecimal.TabIndex = 88;
            this.lbldecimal.Text = "No of Decimals";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.AliceBlue;
            this.groupBox1.Controls.Add(this.txtcurrency);
            this.groupBox1.Controls.Add(this.lblcurrency);
            this.groupBox1.Location = new System.Drawing.Point(4, 34);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(517, 74);
            this.groupBox1.TabIndex = 44;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Selling Currency";
            // 
            // txtcurrency
            // 
            this.txtcurrency.Location = new System.Drawing.Point(114, 35);
            this.txtcurrency.MaxLength = 4;
            this.txtcurrency.Name = "txtcurrency";
            this.txtcurrency.Size = new System.Drawing.Size(65, 24);
            this.txtcurrency.TabIndex = 1;
            // 
            // lblcurrency
            // 
            this.lblcurrency.AutoSize = true;
            this.lblcurrency.Location = new System.Drawing.Point(15, 35);
            this.lblcurrency.Name = "lblcurrency";
            this.lblcurrency.Size = new System.Drawing.Size(61, 17);
            this.lblcurrency.TabIndex = 16;
            this.lblcurrency.Text = "Currency";
            // 
            // txtdRates
            // 
            this.txtdRates.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.txtdRates.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtdRates.Font = new System.Drawing.Font("Palatino Linotype", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtdRates.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txtdRates.Location = new System.Drawing.Point(-1, -1);
            this.txtdRates.Multiline = true;
            this.txtdRates.Name = "txtdRates";
            this.txtdRates.ReadOnly = true;
            this.txtdRates.Size = new System.Drawing.Size(531, 25);
            this.txtdRates.TabIndex = 43;
            this.txtdRates.TabStop = false;
            this.txtdRates.Text = "Tax and Currency";
            this.txtdRates.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // boothstab
            // 
            this.boothstab.BackColor = System.Drawing.Color.AliceBlue;
            this.boothstab.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.boothstab.Controls.Add(this.textBox5);
            this.boothstab.Controls.Add(this.gbBooths);
            this.boothstab.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.boothstab.Location = new System.Drawing.Point(134, 4);
            this.boothstab.Name = "boothstab";
            this.boothstab.Size = new System.Drawing.Size(528, 436);
            this.boothstab.TabIndex = 3;
            this.boothstab.Text = "Booths";
            this.boothstab.UseVisualStyleBackColor = true;
            // 
            // textBox5
            // 
            this.textBox5.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.textBox5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox5.Font = new System.Drawing.Font("Palatino Linotype", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox5.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.textBox5.Location = new System.Drawing.Point(-2, -2);
            this.textBox5.Multiline = true;
            this.textBox5.Name = "textBox5";
            this.textBox5.ReadOnly = true;
            this.textBox5.Size = new System.Drawing.Size(531, 25);
            this.textBox5.TabIndex = 34;
            this.textBox5.TabStop = false;
            this.textBox5.Text = "Booths Management";
            this.textBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gbBooths
            // 
            this.gbBooths.Controls.Add(this.btnEdit);
            this.gbBooths.Controls.Add(this.lblbooth);
            this.gbBooths.Controls.Add(this.lblbnote);
            this.gbBooths.Controls.Add(this.listViewb);
            this.gbBooths.Location = new System.Drawing.Point(8, 34);
            this.gbBooths.Name = "gbBooths";
            this.gbBooths.Size = new System.Drawing.Size(511, 388);
            this.gbBooths.TabIndex = 35;
            this.gbBooths.TabStop = false;
            this.gbBooths.Text = "Booth Detail";
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(425, 358);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "Edit Booth";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // lblbooth
            // 
            this.lblbooth.AutoSize = true;
            this.lblbooth.ForeColor = System.Drawing.Color.Red;
            this.lblbooth.Location = new System.Drawing.Point(195, 16);
            this.lblbooth.Name = "lblbooth";
            this.lblbooth.Size = new System.Drawing.Size(0, 17);
            this.lblbooth.TabIndex = 17;
            // 
            // lblbnote
            // 
            this.lblbnote.AutoSize = true;
            this.lblbnote.Font = new System.Drawing.Font("Palatino Linotype", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblbnote.Location = new System.Drawing.Point(7, 40);
            this.lblbnote.Name = "lblbnote";
            this.lblbnote.Size = new System.Drawing.Size(357, 16);
            this.lblbnote.TabIndex = 16;
            this.lblbnote.Text = "Please note that User Name is set in the device being used in the booth";
            // 
            // listViewb
            // 
            this.listViewb.Location = new System.Drawing.Point(10, 62);
            this.listViewb.Name = "listViewb";
            this.listViewb.Size = new System.Drawing.Size(490, 290);
            this.listViewb.TabIndex = 1;
            this.listViewb.UseCompatibleStateImageBehavior = false;
            this.listViewb.DoubleClick += new System.EventHandler(this.listViewb_DoubleClick);
            // 
            // Admintab
            // 
            this.Admintab.BackColor = System.Drawing.Color.AliceBlue;
            this.Admintab.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Admintab.Controls.Add(this.gbRole);
            this.Admintab.Controls.Add(this.gbUserDetails);
            this.Admintab.Controls.Add(this.textBox4);
            this.Admintab.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Admintab.Location = new System.Drawing.Point(134, 4);
            this.Admintab.Name = "Admintab";
            this.Admintab.Size = new System.Drawing.Size(528, 436);
            this.Admintab.TabIndex = 2;
            this.Admintab.Text = "Admin Accounts";
            this.Admintab.UseVisualStyleBackColor = true;
            // 
            // gbRole
            // 
            this.gbRole.Controls.Add(this.btnViewEditTasks);
            this.gbRole.Controls.Add(this.btnAddRole);
            this.gbRole.Location = new System.Drawing.Point(9, 401);
            this.gbRole.Name = "gbRole";
            this.gbRole.Size = new System.Drawing.Size(294, 30);
            this.gbRole.TabIndex = 42;
            this.gbRole.TabStop = false;
            this.gbRole.Text = "Role / Tasks";
            this.gbRole.Visible = false;
            // 
            // btnViewEditTasks
            // 
            this.btnViewEditTasks.Location = new System.Drawing.Point(174, 26);
            this.btnViewEditTasks.Name = "btnViewEditTasks";
            this.btnViewEditTasks.Size = new System.Drawing.Size(110, 23);
            this.btnViewEditTasks.TabIndex = 1;
            this.btnViewEditTasks.Text = "View/ Edit Tasks";
            this.btnViewEditTasks.UseVisualStyleBackColor = true;
            this.btnViewEditTasks.Click += new System.EventHandler(this.btnViewEditTasks_Click);
            // 
            // btnAddRole
            // 
            this.btnAddRole.Location = new System.Drawing.Point(41, 26);
            this.btnAddRole.Name = "btnAddRole";
            this.btnAddRole.Size = new System.Drawing.Size(110, 23);
            this.btnAddRole.TabIndex = 0;
            this.btnAddRole.Text = "Add/ Edit Role";
            this.btnAddRole.UseVisualStyleBackColor = true;
            this.btnAddRole.Click += new System.EventHandler(this.btnAddRole_Click);
            // 
            // gbUserDetails
            // 
            this.gbUserDetails.Controls.Add(this.btnDel);
            this.gbUserDetails.Controls.Add(this.chkLoginRequired);
            this.gbUserDetails.Controls.Add(this.btnAddUser);
            this.gbUserDetails.Controls.Add(this.btnedituser);
            this.gbUserDetails.Controls.Add(this.listViewUsers);
            this.gbUserDetails.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbUserDetails.Location = new System.Drawing.Point(9, 34);
            this.gbUserDetails.Name = "gbUserDetails";
            this.gbUserDetails.Size = new System.Drawing.Size(506, 359);
            this.gbUserDetails.TabIndex = 41;
            this.gbUserDetails.TabStop = false;
            this.gbUserDetails.Text = "Users Detail";
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(421, 323);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 4;
            this.btnDel.Text = "Delete";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // chkLoginRequired
            // 
            this.chkLoginRequired.AutoSize = true;
            this.chkLoginRequired.Location = new System.Drawing.Point(10, 330);
            this.chkLoginRequired.Name = "chkLoginRequired";
            this.chkLoginRequired.Size = new System.Drawing.Size(185, 21);
            this.chkLoginRequired.TabIndex = 6;
            this.chkLoginRequired.Text = "Show login screen at startup";
            this.chkLoginRequired.UseVisualStyleBackColor = true;
            this.chkLoginRequired.Visible = false;
            // 
            // btnAddUser
            // 
            this.btnAddUser.Location = new System.Drawing.Point(224, 323);
            this.btnAddUser.Name = "btnAddUser";
            this.btnAddUser.Size = new System.Drawing.Size(90, 23);
            this.btnAddUser.TabIndex = 2;
            this.btnAddUser.Text = "Add User";
            this.btnAddUser.UseVisualStyleBackColor = true;
            this.btnAddUser.Click += new System.EventHandler(this.btnAddUser_Click);
            // 
            // btnedituser
            // 
            this.btnedituser.Location = new System.Drawing.Point(330, 323);
            this.btnedituser.Name = "btnedituser";
            this.btnedituser.Size = new System.Drawing.Size(75, 23);
            this.btnedituser.TabIndex = 3;
            this.btnedituser.Text = "Edit";
            this.btnedituser.UseVisualStyleBackColor = true;
            this.btnedituser.Click += new System.EventHandler(this.btnedituser_Click);
            // 
            // listViewUsers
            // 
            this.listViewUsers.Location = new System.Drawing.Point(10, 28);
            this.listViewUsers.MultiSelect = false;
            this.listViewUsers.Name = "listViewUsers";
            this.listViewUsers.Size = new System.Drawing.Size(486, 281);
            this.listViewUsers.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listViewUsers.TabIndex = 1;
            this.listViewUsers.UseCompatibleStateImageBehavior = false;
            // 
            // textBox4
            // 
            this.textBox4.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.textBox4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox4.Font = new System.Drawing.Font("Palatino Linotype", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox4.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.textBox4.Location = new System.Drawing.Point(-5, -2);
            this.textBox4.Multiline = true;
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            this.textBox4.Size = new System.Drawing.Size(531, 25);
            this.textBox4.TabIndex = 34;
            this.textBox4.TabStop = false;
            this.textBox4.Text = "Accounts Management";
            this.textBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // registertab
            // 
            this.registertab.BackColor = System.Drawing.Color.AliceBlue;
            this.registertab.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.registertab.Controls.Add(this.gbregister);
            this.registertab.Controls.Add(this.textBox3);
            this.registertab.Location = new System.Drawing.Point(134, 4);
            this.registertab.Name = "registertab";
            this.registertab.Size = new System.Drawing.Size(528, 436);
            this.registertab.TabIndex = 5;
            this.registertab.Text = "Register";
            this.registertab.UseVisualStyleBackColor = true;
            // 
            // gbregister
            // 
            this.gbregister.Controls.Add(this.lblregname);
            this.gbregister.Controls.Add(this.label8);
            this.gbregister.Controls.Add(this.btnCancel);
            this.gbregister.Controls.Add(this.txtName);
            this.gbregister.Controls.Add(this.txtKey);
            this.gbregister.Controls.Add(this.lblkey);
            this.gbregister.Controls.Add(this.btnActivate);
            this.gbregister.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbregister.Location = new System.Drawing.Point(6, 32);
            this.gbregister.Name = "gbregister";
            this.gbregister.Size = new System.Drawing.Size(513, 393);
            this.gbregister.TabIndex = 43;
            this.gbregister.TabStop = false;
            this.gbregister.Text = "Registration";
            // 
            // lblregname
            // 
            this.lblregname.AutoSize = true;
            this.lblregname.Font = new System.Drawing.Font("Palatino Linotype", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblregname.Location = new System.Drawing.Point(69, 104);
            this.lblregname.Name = "lblregname";
            this.lblregname.Size = new System.Drawing.Size(99, 16);
            this.lblregname.TabIndex = 41;
            this.lblregname.Text = "Registration Name";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Palatino Linotype", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(322, 104);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(64, 16);
            this.label8.TabIndex = 42;
            this.label8.Text = "[ Optional ]";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(295, 202);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Clear";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(174, 101);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(144, 24);
            this.txtName.TabIndex = 1;
            // 
            // txtKey
            // 
            this.txtKey.Location = new System.Drawing.Point(174, 145);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(268, 24);
            this.txtKey.TabIndex = 2;
            // 
            // lblkey
            // 
            this.lblkey.AutoSize = true;
            this.lblkey.Font = new System.Drawing.Font("Palatino Linotype", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblkey.Location = new System.Drawing.Point(69, 148);
            this.lblkey.Name = "lblkey";
            this.lblkey.Size = new System.Drawing.Size(71, 16);
            this.lblkey.TabIndex = 40;
            this.lblkey.Text = "License Key";
            // 
            // btnActivate
            // 
            this.btnActivate.Location = new System.Drawing.Point(174, 202);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Size = new System.Drawing.Size(101, 23);
            this.btnActivate.TabIndex = 3;
            this.btnActivate.Text = "Activate Now";
            this.btnActivate.UseVisualStyleBackColor = true;
            this.btnActivate.Click += new System.EventHandler(this.btnActivate_Click);
            // 
            // textBox3
            // 
            this.textBox3.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.textBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox3.Font = new System.Drawing.Font("Palatino Linotype", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox3.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.textBox3.Location = new System.Drawing.Point(0, 0);
            this.textBox3.Multiline = true;
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(531, 25);
            this.textBox3.TabIndex = 35;
            this.textBox3.TabStop = false;
            this.textBox3.Text = "Register";
            this.textBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // companytab
            // 
            this.companytab.BackColor = System.Drawing.Color.AliceBlue;
            this.companytab.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.companytab.Controls.Add(this.groupBox3);
            this.companytab.Controls.Add(this.textBox1);
            this.companytab.Location = new System.Drawing.Point(134, 4);
            this.companytab.Name = "companytab";
            this.companytab.Size = new System.Drawing.Size(528, 436);
            this.companytab.TabIndex = 7;
            this.companytab.Text = "Company Details";
            this.companytab.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtCompWebsite);
            this.groupBox3.Controls.Add(this.txtCompFax);
            this.groupBox3.Controls.Add(this.txtCompTel);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.txtCompAddress);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.txtCompName);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Location = new System.Drawing.Point(8, 35);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(513, 393);
            this.groupBox3.TabIndex = 37;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Company Details";
            // 
            // txtCompWebsite
            // 
            this.txtCompWebsite.Location = new System.Drawing.Point(75, 253);
            this.txtCompWebsite.Name = "txtCompWebsite";
            this.txtCompWebsite.Size = new System.Drawing.Size(280, 24);
            this.txtCompWebsite.TabIndex = 9;
            // 
            // txtCompFax
            // 
            this.txtCompFax.Location = new System.Drawing.Point(74, 215);
            this.txtCompFax.Name = "txtCompFax";
            this.txtCompFax.Size = new System.Drawing.Size(207, 24);
            this.txtCompFax.TabIndex = 8;
            // 
            // txtCompTel
            // 
            this.txtCompTel.Location = new System.Drawing.Point(73, 176);
            this.txtCompTel.Name = "txtCompTel";
            this.txtCompTel.Size = new System.Drawing.Size(208, 24);
            this.txtCompTel.TabIndex = 7;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 256);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(54, 17);
            this.label13.TabIndex = 6;
            this.label13.Text = "Website";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 218);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(28, 17);
            this.label12.TabIndex = 5;
            this.label12.Text = "Fax";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 179);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(24, 17);
            this.label10.TabIndex = 4;
            this.label10.Text = "Tel";
            // 
            // txtCompAddress
            // 
            this.txtCompAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCompAddress.Location = new System.Drawing.Point(73, 67);
            this.txtCompAddress.Name = "txtCompAddress";
            this.txtCompAddress.Size = new System.Drawing.Size(418, 96);
            this.txtCompAddress.TabIndex = 3;
            this.txtCompAddress.Text = "";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 67);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(55, 17);
            this.label9.TabIndex = 2;
            this.label9.Text = "Address";
            // 
            // txtCompName
            // 
            this.txtCompName.Location = new System.Drawing.Point(73, 29);
            this.txtCompName.Name = "txtCompName";
            this.txtCompName.Size = new System.Drawing.Size(418, 24);
            this.txtCompName.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 32);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(42, 17);
            this.label7.TabIndex = 0;
            this.label7.Text = "Name";
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Font = new System.Drawing.Font("Palatino Linotype", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.textBox1.Location = new System.Drawing.Point(-3, 0);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(531, 25);
            this.textBox1.TabIndex = 36;
            this.textBox1.TabStop = false;
            this.textBox1.Text = "Company Details";
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // advancetab
            // 
            this.advancetab.BackColor = System.Drawing.Color.AliceBlue;
            this.advancetab.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.advancetab.Controls.Add(this.groupBox10);
            this.advancetab.Controls.Add(this.groupBox9);
            this.advancetab.Controls.Add(this.gbBoothView);
            this.advancetab.Controls.Add(this.gbLog);
            this.advancetab.Controls.Add(this.groupBox7);
            this.advancetab.Controls.Add(this.textBox6);
            this.advancetab.Location = new System.Drawing.Point(134, 4);
            this.advancetab.Name = "advancetab";
            this.advancetab.Size = new System.Drawing.Size(528, 436);
            this.advancetab.TabIndex = 6;
            this.advancetab.Text = "Advance";
            this.advancetab.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.CheckChargesToClient);
            this.groupBox10.Location = new System.Drawing.Point(15, 290);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(507, 45);
            this.groupBox10.TabIndex = 39;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Charges To Client";
            // 
            // CheckChargesToClient
            // 
            this.CheckChargesToClient.AutoSize = true;
            this.CheckChargesToClient.Location = new System.Drawing.Point(31, 20);
            this.CheckChargesToClient.Name = "CheckChargesToClient";
            this.CheckChargesToClient.Size = new System.Drawing.Size(158, 21);
            this.CheckChargesToClient.TabIndex = 15;
            this.CheckChargesToClient.Text = "Send Charges To Client";
            this.CheckChargesToClient.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.txtLCP);
            this.groupBox9.Controls.Add(this.lblCityPrefix);
            this.groupBox9.Controls.Add(this.txtLDL);
            this.groupBox9.Controls.Add(this.txtLDP);
            this.groupBox9.Controls.Add(this.txtLCC);
            this.groupBox9.Controls.Add(this.txtIDP);
            this.groupBox9.Controls.Add(this.lblLDL);
            this.groupBox9.Controls.Add(this.lblLDP);
            this.groupBox9.Controls.Add(this.lblLCC);
            this.groupBox9.Controls.Add(this.lblIDP);
            this.groupBox9.Location = new System.Drawing.Point(14, 172);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(507, 114);
            this.groupBox9.TabIndex = 38;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Number Formation";
            // 
            // txtLCP
            // 
            this.txtLCP.Location = new System.Drawing.Point(384, 53);
            this.txtLCP.Name = "txtLCP";
            this.txtLCP.Size = new System.Drawing.Size(54, 24);
            this.txtLCP.TabIndex = 14;
            // 
            // lblCityPrefix
            // 
            this.lblCityPrefix.AutoSize = true;
            this.lblCityPrefix.Location = new System.Drawing.Point(278, 56);
            this.lblCityPrefix.Name = "lblCityPrefix";
            this.lblCityPrefix.Size = new System.Drawing.Size(95, 17);
            this.lblCityPrefix.TabIndex = 14;
            this.lblCityPrefix.Text = "Local Ciy Prefix";
            // 
            // txtLDL
            // 
            this.txtLDL.Location = new System.Drawing.Point(173, 84);
            this.txtLDL.Name = "txtLDL";
            this.txtLDL.Size = new System.Drawing.Size(54, 24);
            this.txtLDL.TabIndex = 12;
            // 
            // txtLDP
            // 
            this.txtLDP.Location = new System.Drawing.Point(174, 53);
            this.txtLDP.Name = "txtLDP";
            this.txtLDP.Size = new System.Drawing.Size(54, 24);
            this.txtLDP.TabIndex = 11;
            // 
            // txtLCC
            // 
            this.txtLCC.Location = new System.Drawing.Point(384, 22);
            this.txtLCC.Name = "txtLCC";
            this.txtLCC.Size = new System.Drawing.Size(54, 24);
            this.txtLCC.TabIndex = 13;
            // 
            // txtIDP
            // 
            this.txtIDP.Location = new System.Drawing.Point(173, 22);
            this.txtIDP.Name = "txtIDP";
            this.txtIDP.Size = new System.Drawing.Size(54, 24);
            this.txtIDP.TabIndex = 10;
            // 
            // lblLDL
            // 
            this.lblLDL.AutoSize = true;
            this.lblLDL.Location = new System.Drawing.Point(39, 87);
            this.lblLDL.Name = "lblLDL";
            this.lblLDL.Size = new System.Drawing.Size(129, 17);
            this.lblLDL.TabIndex = 3;
            this.lblLDL.Text = "Local Number Length";
            // 
            // lblLDP
            // 
            this.lblLDP.AutoSize = true;
            this.lblLDP.Location = new System.Drawing.Point(50, 56);
            this.lblLDP.Name = "lblLDP";
            this.lblLDP.Size = new System.Drawing.Size(118, 17);
            this.lblLDP.TabIndex = 2;
            this.lblLDP.Text = "Local Dialling Prefix";
            // 
            // lblLCC
            // 
            this.lblLCC.AutoSize = true;
            this.lblLCC.Location = new System.Drawing.Point(253, 25);
            this.lblLCC.Name = "lblLCC";
            this.lblLCC.Size = new System.Drawing.Size(120, 17);
            this.lblLCC.TabIndex = 1;
            this.lblLCC.Text = "Local Country Code";
            // 
            // lblIDP
            // 
            this.lblIDP.AutoSize = true;
            this.lblIDP.Location = new System.Drawing.Point(7, 25);
            this.lblIDP.Name = "lblIDP";
            this.lblIDP.Size = new System.Drawing.Size(161, 17);
            this.lblIDP.TabIndex = 0;
            this.lblIDP.Text = "International Dialling Prefix";
            // 
            // gbBoothView
            // 
            this.gbBoothView.Controls.Add(this.rdoGrid);
            this.gbBoothView.Controls.Add(this.rdoBooth);
            this.gbBoothView.Location = new System.Drawing.Point(11, 118);
            this.gbBoothView.Name = "gbBoothView";
            this.gbBoothView.Size = new System.Drawing.Size(507, 50);
            this.gbBoothView.TabIndex = 37;
            this.gbBoothView.TabStop = false;
            this.gbBoothView.Text = "Screen Settings";
            // 
            // rdoGrid
            // 
            this.rdoGrid.AutoSize = true;
            this.rdoGrid.Location = new System.Drawing.Point(130, 23);
            this.rdoGrid.Name = "rdoGrid";
            this.rdoGrid.Size = new System.Drawing.Size(81, 21);
            this.rdoGrid.TabIndex = 9;
            this.rdoGrid.Text = "Grid View";
            this.rdoGrid.UseVisualStyleBackColor = true;
            // 
            // rdoBooth
            // 
            this.rdoBooth.AutoSize = true;
            this.rdoBooth.Checked = true;
            this.rdoBooth.Location = new System.Drawing.Point(35, 23);
            this.rdoBooth.Name = "rdoBooth";
            this.rdoBooth.Size = new System.Drawing.Size(89, 21);
            this.rdoBooth.TabIndex = 8;
            this.rdoBooth.TabStop = true;
            this.rdoBooth.Text = "Booth View";
            this.rdoBooth.UseVisualStyleBackColor = true;
            // 
            // gbLog
            // 
            this.gbLog.Controls.Add(this.label5);
            this.gbLog.Controls.Add(this.label4);
            this.gbLog.Controls.Add(this.label2);
            this.gbLog.Controls.Add(this.label1);
            this.gbLog.Controls.Add(this.lblLogLevels);
            this.gbLog.Controls.Add(this.cbLogLevels);
            this.gbLog.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbLog.Location = new System.Drawing.Point(14, 338);
            this.gbLog.Name = "gbLog";
            this.gbLog.Size = new System.Drawing.Size(507, 92);
            this.gbLog.TabIndex = 40;
            this.gbLog.TabStop = false;
            this.gbLog.Text = "Log Settings";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(253, 69);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(144, 17);
            this.label5.TabIndex = 5;
            this.label5.Text = "3 includes All Exceptions";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(253, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(138, 17);
            this.label4.TabIndex = 4;
            this.label4.Text = "2 includes SQL Queries";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(253, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(193, 17);
            this.label2.TabIndex = 3;
            this.label2.Text = "1 includes Information Messages";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(253, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "0 for Disable Logs";
            // 
            // lblLogLevels
            // 
            this.lblLogLevels.AutoSize = true;
            this.lblLogLevels.Location = new System.Drawing.Point(32, 37);
            this.lblLogLevels.Name = "lblLogLevels";
            this.lblLogLevels.Size = new System.Drawing.Size(69, 17);
            this.lblLogLevels.TabIndex = 1;
            this.lblLogLevels.Text = "Log Levels";
            // 
            // cbLogLevels
            // 
            this.cbLogLevels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLogLevels.FormattingEnabled = true;
            this.cbLogLevels.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.cbLogLevels.Location = new System.Drawing.Point(106, 34);
            this.cbLogLevels.Name = "cbLogLevels";
            this.cbLogLevels.Size = new System.Drawing.Size(121, 25);
            this.cbLogLevels.TabIndex = 16;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.rd2booth);
            this.groupBox7.Controls.Add(this.rd8booth);
            this.groupBox7.Controls.Add(this.rd4booth);
            this.groupBox7.Controls.Add(this.rd24booth);
            this.groupBox7.Controls.Add(this.rd32booth);
            this.groupBox7.Controls.Add(this.rd16booth);
            this.groupBox7.Controls.Add(this.rd12booth);
            this.groupBox7.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox7.Location = new System.Drawing.Point(11, 34);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(507, 83);
            this.groupBox7.TabIndex = 36;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Concurrent Calls";
            // 
            // rd2booth
            // 
            this.rd2booth.AutoSize = true;
            this.rd2booth.Location = new System.Drawing.Point(33, 26);
            this.rd2booth.Name = "rd2booth";
            this.rd2booth.Size = new System.Drawing.Size(63, 21);
            this.rd2booth.TabIndex = 1;
            this.rd2booth.Text = "2 Calls";
            this.rd2booth.UseVisualStyleBackColor = true;
            this.rd2booth.CheckedChanged += new System.EventHandler(this.rd2booth_CheckedChanged);
            // 
            // rd8booth
            // 
            this.rd8booth.AutoSize = true;
            this.rd8booth.Checked = true;
            this.rd8booth.Location = new System.Drawing.Point(183, 26);
            this.rd8booth.Name = "rd8booth";
            this.rd8booth.Size = new System.Drawing.Size(63, 21);
            this.rd8booth.TabIndex = 3;
            this.rd8booth.TabStop = true;
            this.rd8booth.Text = "8 Calls";
            this.rd8booth.UseVisualStyleBackColor = true;
            this.rd8booth.CheckedChanged += new System.EventHandler(this.rd8booth_CheckedChanged);
            // 
            // rd4booth
            // 
            this.rd4booth.AutoSize = true;
            this.rd4booth.Location = new System.Drawing.Point(108, 26);
            this.rd4booth.Name = "rd4booth";
            this.rd4booth.Size = new System.Drawing.Size(63, 21);
            this.rd4booth.TabIndex = 2;
            this.rd4booth.Text = "4 Calls";
            this.rd4booth.UseVisualStyleBackColor = true;
            this.rd4booth.CheckedChanged += new System.EventHandler(this.rd4booth_CheckedChanged);
            // 
            // rd24booth
            // 
            this.rd24booth.AutoSize = true;
            this.rd24booth.Location = new System.Drawing.Point(108, 53);
            this.rd24booth.Name = "rd24booth";
            this.rd24booth.Size = new System.Drawing.Size(69, 21);
            this.rd24booth.TabIndex = 6;
            this.rd24booth.Text = "24 Calls";
            this.rd24booth.UseVisualStyleBackColor = true;
            this.rd24booth.CheckedChanged += new System.EventHandler(this.rd24booth_CheckedChanged);
            // 
            // rd32booth
            // 
            this.rd32booth.AutoSize = true;
            this.rd32booth.Location = new System.Drawing.Point(183, 53);
            this.rd32booth.Name = "rd32booth";
            this.rd32booth.Size = new System.Drawing.Size(69, 21);
            this.rd32booth.TabIndex = 7;
            this.rd32booth.Text = "32 Calls";
            this.rd32booth.UseVisualStyleBackColor = true;
            this.rd32booth.CheckedChanged += new System.EventHandler(this.rd32booth_CheckedChanged);
            // 
            // rd16booth
            // 
            this.rd16booth.AutoSize = true;
            this.rd16booth.Location = new System.Drawing.Point(33, 53);
            this.rd16booth.Name = "rd16booth";
            this.rd16booth.Size = new System.Drawing.Size(69, 21);
            this.rd16booth.TabIndex = 5;
            this.rd16booth.Text = "16 Calls";
            this.rd16booth.UseVisualStyleBackColor = true;
            this.rd16booth.CheckedChanged += new System.EventHandler(this.rd16booth_CheckedChanged);
            // 
            // rd12booth
            // 
            this.rd12booth.AutoSize = true;
            this.rd12booth.Location = new System.Drawing.Point(254, 26);
            this.rd12booth.Name = "rd12booth";
            this.rd12booth.Size = new System.Drawing.Size(69, 21);
            this.rd12booth.TabIndex = 4;
            this.rd12booth.Text = "12 Calls";
            this.rd12booth.UseVisualStyleBackColor = true;
            this.rd12booth.CheckedChanged += new System.EventHandler(this.rd12booth_CheckedChanged);
            // 
            // textBox6
            // 
            this.textBox6.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.textBox6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox6.Font = new System.Drawing.Font("Palatino Linotype", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox6.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.textBox6.Location = new System.Drawing.Point(-3, 0);
            this.textBox6.Multiline = true;
            this.textBox6.Name = "textBox6";
            this.textBox6.ReadOnly = true;
            this.textBox6.Size = new System.Drawing.Size(531, 25);
            this.textBox6.TabIndex = 35;
            this.textBox6.TabStop = false;
            this.textBox6.Text = "Advance Options";
            this.textBox6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnclose
            // 
            this.btnclose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.Location = new System.Drawing.Point(574, 447);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(75, 23);
            this.btnclose.TabIndex = 2;
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // btnsave
            // 
            this.btnsave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnsave.Location = new System.Drawing.Point(469, 447);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(99, 23);
            this.btnsave.TabIndex = 1;
            this.btnsave.Text = "Save && Close";
            this.btnsave.UseVisualStyleBackColor = true;
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // lblBooths
            // 
            this.lblBooths.AutoSize = true;
            this.lblBooths.ForeColor = System.Drawing.Color.Red;
            this.lblBooths.Location = new System.Drawing.Point(183, 11);
            this.lblBooths.Name = "lblBooths";
            this.lblBooths.Size = new System.Drawing.Size(0, 13);
            this.lblBooths.TabIndex = 17;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(36, 28);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(416, 13);
            this.label11.TabIndex = 16;
            this.label11.Text = "Please note that User Name is set in the device being used in the booth";
            // 
            // listView
            // 
            this.listView.Location = new System.Drawing.Point(12, 47);
            this.listView.Name = "listView";
            this.listView.Scrollable = false;
            this.listView.Size = new System.Drawing.Size(456, 283);
            this.listView.TabIndex = 15;
            this.listView.UseCompatibleStateImageBehavior = false;
            // 
            // chkShowMe
            // 
            this.chkShowMe.AutoSize = true;
            this.chkShowMe.Font = new System.Drawing.Font("Palatino Linotype", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowMe.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.chkShowMe.Location = new System.Drawing.Point(13, 449);
            this.chkShowMe.Name = "chkShowMe";
            this.chkShowMe.Size = new System.Drawing.Size(240, 20);
            this.chkShowMe.TabIndex = 3;
            this.chkShowMe.Text = "Show me Configuration on application start";
            this.chkShowMe.UseVisualStyleBackColor = true;
            this.chkShowMe.Visible = false;
            // 
            // groupBox11
            // 
            this.groupBox11.BackColor = System.Drawing.Color.AliceBlue;
            this.groupBox11.Controls.Add(this.label18);
            this.groupBox11.Controls.Add(this.txtminDuration);
            this.groupBox11.Controls.Add(this.label15);
            this.groupBox11.Location = new System.Drawing.Point(4, 352);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(517, 74);
            this.groupBox11.TabIndex = 47;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Minimum Chargeable Duration";
            // 
            // txtminDuration
            // 
            this.txtminDuration.Location = new System.Drawing.Point(114, 35);
            this.txtminDuration.MaxLength = 4;
            this.txtminDuration.Name = "txtminDuration";
            this.txtminDuration.Size = new System.Drawing.Size(65, 24);
            this.txtminDuration.TabIndex = 1;
            this.txtminDuration.Text = "0";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(15, 35);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(57, 17);
            this.label15.TabIndex = 16;
            this.label15.Text = "Duration";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(182, 39);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(27, 17);
            this.label18.TabIndex = 28;
            this.label18.Text = "sec";
            // 
            // CSSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.ClientSize = new System.Drawing.Size(661, 477);
            this.Controls.Add(this.chkShowMe);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.CSSettingstab);
            this.Controls.Add(this.btnsave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "CSSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.CSSettings_Load);
            this.CSSettingstab.ResumeLayout(false);
            this.VOIPProvidertab.ResumeLayout(false);
            this.VOIPProvidertab.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.softswitchgroup.ResumeLayout(false);
            this.softswitchgroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.gbtestcall.ResumeLayout(false);
            this.gbtestcall.PerformLayout();
            this.logininfogb.ResumeLayout(false);
            this.logininfogb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.VOIPProvidersgb.ResumeLayout(false);
            this.VOIPProvidersgb.PerformLayout();
            this.gatewaystab.ResumeLayout(false);
            this.gatewaystab.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.Ratestab.ResumeLayout(false);
            this.Ratestab.PerformLayout();
            this.gbDrates.ResumeLayout(false);
            this.gbDrates.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.Itemstab.ResumeLayout(false);
            this.Itemstab.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.TaxCurrencytab.ResumeLayout(false);
            this.TaxCurrencytab.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.boothstab.ResumeLayout(false);
            this.boothstab.PerformLayout();
            this.gbBooths.ResumeLayout(false);
            this.gbBooths.PerformLayout();
            this.Admintab.ResumeLayout(false);
            this.Admintab.PerformLayout();
            this.gbRole.ResumeLayout(false);
            this.gbUserDetails.ResumeLayout(false);
            this.gbUserDetails.PerformLayout();
            this.registertab.ResumeLayout(false);
            this.registertab.PerformLayout();
            this.gbregister.ResumeLayout(false);
            this.gbregister.PerformLayout();
            this.companytab.ResumeLayout(false);
            this.companytab.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.advancetab.ResumeLayout(false);
            this.advancetab.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.gbBoothView.ResumeLayout(false);
            this.gbBoothView.PerformLayout();
            this.gbLog.ResumeLayout(false);
            this.gbLog.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
