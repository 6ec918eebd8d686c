using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SynoLor
{
    public partial class AVB4
    {
        /// <summary>
        /// Creates the controls of the 4-booth view, placed as booths 1 to 4 of the 8-booth view,
        /// and wires them to the form's handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AVB4));
            this.CM_HELP = new System.Windows.Forms.ContextMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.MI_About = new System.Windows.Forms.MenuItem();
            this.MI_Register = new System.Windows.Forms.MenuItem();
            this.MI_UNAUTH = new System.Windows.Forms.MenuItem();
            this.CM_REPORTS = new System.Windows.Forms.ContextMenu();
            this.MI_SUM = new System.Windows.Forms.MenuItem();
            this.MI_USAGE = new System.Windows.Forms.MenuItem();
            this.MI_REP_CONFIG = new System.Windows.Forms.MenuItem();
            this.CM_CONF = new System.Windows.Forms.ContextMenu();
            this.MI_CS_CONF = new System.Windows.Forms.MenuItem();
            this.MI_GK_CONF = new System.Windows.Forms.MenuItem();
            this.MI_SERVER = new System.Windows.Forms.MenuItem();
            this.CM_DISCONNECT_CALL = new System.Windows.Forms.ContextMenu();
            this.MI_DISCON_CALL = new System.Windows.Forms.MenuItem();
            this.CM_Payments = new System.Windows.Forms.ContextMenu();
            this.MI_PAYMNETS = new System.Windows.Forms.MenuItem();
            this.MI_DEL_PAYS_CDRS = new System.Windows.Forms.MenuItem();
            this.CM_RATES = new System.Windows.Forms.ContextMenu();
            this.MI_SHOW_RATES = new System.Windows.Forms.MenuItem();
            this.MI_UPDATE_RATES = new System.Windows.Forms.MenuItem();
            this.Timer1 = new System.Timers.Timer();
            this.Timer2 = new System.Timers.Timer();
            this.Timer3 = new System.Timers.Timer();
            this.Timer4 = new System.Timers.Timer();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.restoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeApplicationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tmLicense = new System.Timers.Timer();
            this.panelIconBar = new System.Windows.Forms.Panel();
            this.lblLicense = new System.Windows.Forms.Label();
            this.lblProvider = new System.Windows.Forms.Label();
            this.lblWaitMsg = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.PanelUnpaidCalls = new System.Windows.Forms.Panel();
            this.lblGridHeading = new System.Windows.Forms.Label();
            this.CallsView = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblTimer4 = new System.Windows.Forms.Label();
            this.lblTimer3 = new System.Windows.Forms.Label();
            this.lblTimer2 = new System.Windows.Forms.Label();
            this.lblTimer1 = new System.Windows.Forms.Label();
            this.lblBooth4 = new System.Windows.Forms.Label();
            this.lblBooth3 = new System.Windows.Forms.Label();
            this.lblBooth2 = new System.Windows.Forms.Label();
            this.lblBooth1 = new System.Windows.Forms.Label();
            this.CallShopmenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setDefaultPrinterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.settingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.voiPProviderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gatewaysManagementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ratesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itemsManagementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataRatesManagementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.boothsManagementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adminAccountsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.companyDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.advanceOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TestCalltoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.checkBalanceToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.callsSummeryToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.dataReportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.othersReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paymentsReportToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.destinationReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.destinationsReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.summaryReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userSessionReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tutorialsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.callshopSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.IblRate1 = new System.Windows.Forms.Label();
            this.IblRate2 = new System.Windows.Forms.Label();
            this.IblRate3 = new System.Windows.Forms.Label();
            this.IblRate4 = new System.Windows.Forms.Label();
            this.IPTimer = new System.Timers.Timer();
            this.newspanal = new System.Windows.Forms.Panel();
            this.lblupgrade = new lblupgrade();
            this.lblBooth4Balance = new System.Windows.Forms.Label();
            this.lblBooth4Type = new System.Windows.Forms.Label();
            this.lblBooth3Balance = new System.Windows.Forms.Label();
            this.lblBooth3Type = new System.Windows.Forms.Label();
            this.lblBooth2Balance = new System.Windows.Forms.Label();
            this.lblBooth2Type = new System.Windows.Forms.Label();
            this.lblBooth1Balance = new System.Windows.Forms.Label();
            this.lblBooth1Type = new System.Windows.Forms.Label();
            this.lblBlncMsg4 = new System.Windows.Forms.Label();
            this.lblBlncMsg3 = new System.Windows.Forms.Label();
            this.lblBlncMsg2 = new System.Windows.Forms.Label();
            this.Booth1_Name = new System.Windows.Forms.Label();
            this.Booth4_CallHistory = new System.Windows.Forms.Label();
            this.Booth4_Name = new System.Windows.Forms.Label();
            this.Booth3_Name = new System.Windows.Forms.Label();
            this.Booth3_CallHistory = new System.Windows.Forms.Label();
            this.Booth2_Name = new System.Windows.Forms.Label();
            this.Booth2_CallHistory = new System.Windows.Forms.Label();
            this.Booth1_CallHistory = new System.Windows.Forms.Label();
            this.Booth2_UnpaidCalls = new System.Windows.Forms.Label();
            this.Booth4_UnpaidCalls = new System.Windows.Forms.Label();
            this.Booth1_UnpaidCalls = new System.Windows.Forms.Label();
            this.Booth3_UnpaidCalls = new System.Windows.Forms.Label();
            this.lblBlncMsg1 = new System.Windows.Forms.Label();
            this.BoothControl1 = new System.Windows.Forms.TabControl();
            this.tab1Call = new System.Windows.Forms.TabPage();
            this.lblc3 = new System.Windows.Forms.Label();
            this.lblc2 = new System.Windows.Forms.Label();
            this.lblc1 = new System.Windows.Forms.Label();
            this.lblCharges1 = new System.Windows.Forms.Label();
            this.lblBooth1_Heading = new System.Windows.Forms.Label();
            this.BC1_Mid = new System.Windows.Forms.Label();
            this.BC1_Starter = new System.Windows.Forms.Label();
            this.BC1_END = new System.Windows.Forms.Label();
            this.tab1Net = new System.Windows.Forms.TabPage();
            this.lbli3 = new System.Windows.Forms.Label();
            this.lbli2 = new System.Windows.Forms.Label();
            this.lbli1 = new System.Windows.Forms.Label();
            this.lblSerfingAmount1 = new System.Windows.Forms.Label();
            this.lblSerfingTime1 = new System.Windows.Forms.Label();
            this.lblTime1 = new System.Windows.Forms.Label();
            this.lblAmount1 = new System.Windows.Forms.Label();
            this.btnStop1 = new System.Windows.Forms.Button();
            this.btnStart1 = new System.Windows.Forms.Button();
            this.lblDataTimer1 = new System.Windows.Forms.Label();
            this.lblType1 = new System.Windows.Forms.Label();
            this.lblBooth1Name = new System.Windows.Forms.Label();
            this.lblUser1 = new System.Windows.Forms.Label();
            this.BC1_1_Mid = new System.Windows.Forms.Label();
            this.BC1_1_Starter = new System.Windows.Forms.Label();
            this.BC1_1_END = new System.Windows.Forms.Label();
            this.tabOthers1 = new System.Windows.Forms.TabPage();
            this.btnOrder1 = new System.Windows.Forms.Button();
            this.lblo3 = new System.Windows.Forms.Label();
            this.lblo2 = new System.Windows.Forms.Label();
            this.lblo1 = new System.Windows.Forms.Label();
            this.lblsum1 = new System.Windows.Forms.Label();
            this.lbltotal = new System.Windows.Forms.Label();
            this.lblBooth1O = new System.Windows.Forms.Label();
            this.lblOUser1 = new System.Windows.Forms.Label();
            this.BC1_StarterO = new System.Windows.Forms.Label();
            this.BC1_ENDO = new System.Windows.Forms.Label();
            this.BC1_MidO = new System.Windows.Forms.Label();
            this.BoothControl2 = new System.Windows.Forms.TabControl();
            this.tab2Call = new System.Windows.Forms.TabPage();
            this.lblc6 = new System.Windows.Forms.Label();
            this.lblc5 = new System.Windows.Forms.Label();
            this.lblc4 = new System.Windows.Forms.Label();
            this.lblCharges2 = new System.Windows.Forms.Label();
            this.BC2_Starter = new System.Windows.Forms.Label();
            this.BC2_END = new System.Windows.Forms.Label();
            this.BC2_Mid = new System.Windows.Forms.Label();
            this.lblBooth2_Heading = new System.Windows.Forms.Label();
            this.tab2Net = new System.Windows.Forms.TabPage();
            this.lbli6 = new System.Windows.Forms.Label();
            this.lbli5 = new System.Windows.Forms.Label();
            this.lbli4 = new System.Windows.Forms.Label();
            this.lblSerfingAmount2 = new System.Windows.Forms.Label();
            this.lblSerfingTime2 = new System.Windows.Forms.Label();
            this.lblTime2 = new System.Windows.Forms.Label();
            this.lblAmount2 = new System.Windows.Forms.Label();
            this.btnStop2 = new System.Windows.Forms.Button();
            this.btnStart2 = new System.Windows.Forms.Button();
            this.lblDataTimer2 = new System.Windows.Forms.Label();
            this.lblType2 = new System.Windows.Forms.Label();
            this.lblBooth2Name = new System.Windows.Forms.Label();
            this.lblUser2 = new System.Windows.Forms.Label();
            this.BC2_1_Mid = new System.Windows.Forms.Label();
            this.BC2_1_Starter = new System.Windows.Forms.Label();
            this.BC2_1_END = new System.Windows.Forms.Label();
            this.tabPageO2 = new System.Windows.Forms.TabPage();
            this.button2O = new System.Windows.Forms.Button();
            this.lblo6 = new System.Windows.Forms.Label();
            this.lblo5 = new System.Windows.Forms.Label();
            this.lblo4 = new System.Windows.Forms.Label();
            this.lblsum2 = new System.Windows.Forms.Label();
            this.labelUO2 = new System.Windows.Forms.Label();
            this.lblBooth2O = new System.Windows.Forms.Label();
            this.lblOUser2 = new System.Windows.Forms.Label();
            this.BC2_StarterO = new System.Windows.Forms.Label();
            this.BC2_ENDO = new System.Windows.Forms.Label();
            this.BC2_MidO = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.BoothControl3 = new System.Windows.Forms.TabControl();
            this.tab3Call = new System.Windows.Forms.TabPage();
            this.lblc9 = new System.Windows.Forms.Label();
            this.lblc8 = new System.Windows.Forms.Label();
            this.lblc7 = new System.Windows.Forms.Label();
            this.lblCharges3 = new System.Windows.Forms.Label();
            this.BC3_Starter = new System.Windows.Forms.Label();
            this.BC3_END = new System.Windows.Forms.Label();
            this.BC3_Mid = new System.Windows.Forms.Label();
            this.lblBooth3_Heading = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tab3Net = new System.Windows.Forms.TabPage();
            this.lbli9 = new System.Windows.Forms.Label();
            this.lbli8 = new System.Windows.Forms.Label();
            this.lbli7 = new System.Windows.Forms.Label();
            this.lblSerfingAmount3 = new System.Windows.Forms.Label();
            this.lblSerfingTime3 = new System.Windows.Forms.Label();
            this.lblTime3 = new System.Windows.Forms.Label();
            this.lblAmount3 = new System.Windows.Forms.Label();
            this.btnStop3 = new System.Windows.Forms.Button();
            this.btnStart3 = new System.Windows.Forms.Button();
            this.lblDataTimer3 = new System.Windows.Forms.Label();
            this.lblType3 = new System.Windows.Forms.Label();
            this.lblBooth3Name = new System.Windows.Forms.Label();
            this.lblUser3 = new System.Windows.Forms.Label();
            this.BC3_1_Mid = new System.Windows.Forms.Label();
            this.BC3_1_Starter = new System.Windows.Forms.Label();
            this.BC3_1_END = new System.Windows.Forms.Label();
            this.tabPageO3 = new System.Windows.Forms.TabPage();
            this.button3O = new System.Windows.Forms.Button();
            this.lblo9 = new System.Windows.Forms.Label();
            this.lblo8 = new System.Windows.Forms.Label();
            this.lblo7 = new System.Windows.Forms.Label();
            this.lblsum3 = new System.Windows.Forms.Label();
            this.labelUO3 = new System.Windows.Forms.Label();
            this.lblBooth3O = new System.Windows.Forms.Label();
            this.lblOUser3 = new System.Windows.Forms.Label();
            this.BC3_StarterO = new System.Windows.Forms.Label();
            this.BC3_ENDO = new System.Windows.Forms.Label();
            this.BC3_MidO = new System.Windows.Forms.Label();
            this.BoothControl4 = new System.Windows.Forms.TabControl();
            this.tab4Call = new System.Windows.Forms.TabPage();
            this.lblc12 = new System.Windows.Forms.Label();
            this.lblc11 = new System.Windows.Forms.Label();
            this.lblc10 = new System.Windows.Forms.Label();
            this.lblCharges4 = new System.Windows.Forms.Label();
            this.BC4_Starter = new System.Windows.Forms.Label();
            this.BC4_END = new System.Windows.Forms.Label();
            this.BC4_Mid = new System.Windows.Forms.Label();
            this.lblBooth4_Heading = new System.Windows.Forms.Label();
            this.tab4Net = new System.Windows.Forms.TabPage();
            this.lbli12 = new System.Windows.Forms.Label();
            this.lbli11 = new System.Windows.Forms.Label();
            this.lbli10 = new System.Windows.Forms.Label();
            this.lblSerfingAmount4 = new System.Windows.Forms.Label();
            this.lblSerfingTime4 = new System.Windows.Forms.Label();
            this.lblTime4 = new System.Windows.Forms.Label();
            this.lblAmount4 = new System.Windows.Forms.Label();
            this.btnStop4 = new System.Windows.Forms.Button();
            this.btnStart4 = new System.Windows.Forms.Button();
            this.lblDataTimer4 = new System.Windows.Forms.Label();
            this.lblType4 = new System.Windows.Forms.Label();
            this.lblBooth4Name = new System.Windows.Forms.Label();
            this.lblUser4 = new System.Windows.Forms.Label();
            this.BC4_1_Mid = new System.Windows.Forms.Label();
            this.BC4_1_Starter = new System.Windows.Forms.Label();
            this.BC4_1_END = new System.Windows.Forms.Label();
            this.tabPageO4 = new System.Windows.Forms.TabPage();
            this.button1O = new System.Windows.Forms.Button();
            this.lblo12 = new System.Windows.Forms.Label();
            this.lblo11 = new System.Windows.Forms.Label();
            this.lblo10 = new System.Windows.Forms.Label();
            this.lblsum4 = new System.Windows.Forms.Label();
            this.labelUO4 = new System.Windows.Forms.Label();
            this.lblBooth4O = new System.Windows.Forms.Label();
            this.lblOUser4 = new System.Windows.Forms.Label();
            this.BC4_StarterO = new System.Windows.Forms.Label();
            this.BC4_ENDO = new System.Windows.Forms.Label();
            this.BC4_MidO = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.dTimer1 = new System.Timers.Timer();
            this.dTimer2 = new System.Timers.Timer();
            this.dTimer3 = new System.Timers.Timer();
            this.dTimer4 = new System.Timers.Timer();
            this.lblLoginid = new System.Windows.Forms.Label();
            this.oTimer1 = new System.Timers.Timer();
            this.oTimer2 = new System.Timers.Timer();
            this.oTimer3 = new System.Timers.Timer();
            this.oTimer4 = new System.Timers.Timer();
            this.Booth33_Name = new System.Windows.Forms.Label();
            this.IconContainer = new System.Windows.Forms.Panel();
            this.checkForUpdateToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.lblCBooth1 = new System.Windows.Forms.Label();
            this.lblHide = new System.Windows.Forms.Label();
            this.lblTestCallStarter = new System.Windows.Forms.Label();
            this.registerToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.testCallByCallshopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.tutorialsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.Timer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer4)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tmLicense)).BeginInit();
            this.panelIconBar.SuspendLayout();
            this.PanelUnpaidCalls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CallsView)).BeginInit();
            this.CallShopmenuStrip.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IPTimer)).BeginInit();
            this.newspanal.SuspendLayout();
            this.BoothControl1.SuspendLayout();
            this.tab1Call.SuspendLayout();
            this.tab1Net.SuspendLayout();
            this.tabOthers1.SuspendLayout();
            this.BoothControl2.SuspendLayout();
            this.tab2Call.SuspendLayout();
            this.tab2Net.SuspendLayout();
            this.tabPageO2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.BoothControl3.SuspendLayout();
            this.tab3Call.SuspendLayout();
            this.tab3Net.SuspendLayout();
            this.tabPageO3.SuspendLayout();
            this.BoothControl4.SuspendLayout();
            this.tab4Call.SuspendLayout();
            this.tab4Net.SuspendLayout();
            this.tabPageO4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTimer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTimer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTimer3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTimer4)).BeginInit();
            this.SuspendLayout();
            // 
            // CM_HELP
            // 
            this.CM_HELP.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1,
            this.menuItem2,
            this.menuItem3,
            this.MI_About,
            this.MI_Register,
            this.MI_UNAUTH});
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 0;
            this.menuItem1.Text = "Application Setup";
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 1;
            this.menuItem2.Text = "Device Setup";
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 2;
            this.menuItem3.Text = "Check for Update";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // MI_About
            // 
            this.MI_About.Index = 3;
            this.MI_About.Text = "About";
            // 
            // MI_Register
            // 
            this.MI_Register.Index = 4;
            this.MI_Register.Text = "Register Now";
            this.MI_Register.Click += new System.EventHandler(this.MI_Register_Click_1);
            // 
            // MI_UNAUTH
            // 
            this.MI_UNAUTH.Index = 5;
            this.MI_UNAUTH.Text = "Unauthenticated";
            this.MI_UNAUTH.Visible = false;
            this.MI_UNAUTH.Click += new System.EventHandler(this.menuItem2_Click_1);
            // 
            // CM_REPORTS
            // 
            this.CM_REPORTS.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MI_SUM,
            this.MI_USAGE,
            this.MI_REP_CONFIG});
            // 
            // MI_SUM
            // 
            this.MI_SUM.Index = 0;
            this.MI_SUM.Text = "Summary Reports";
            // 
            // MI_USAGE
            // 
            this.MI_USAGE.Index = 1;
            this.MI_USAGE.Text = "Usage Reports";
            // 
            // MI_REP_CONFIG
            // 
            this.MI_REP_CONFIG.Index = 2;
            this.MI_REP_CONFIG.Text = "Reports Configuration";
            this.MI_REP_CONFIG.Visible = false;
            // 
            // CM_CONF
            // 
            this.CM_CONF.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MI_CS_CONF,
            this.MI_GK_CONF,
            this.MI_SERVER});
            // 
            // MI_CS_CONF
            // 
            this.MI_CS_CONF.Index = 0;
            this.MI_CS_CONF.Text = "Application Configuration";
            // 
            // MI_GK_CONF
            // 
            this.MI_GK_CONF.Index = 1;
            this.MI_GK_CONF.Text = "Subscriber Account";
            // 
            // MI_SERVER
            // 
            this.MI_SERVER.Index = 2;
            this.MI_SERVER.Text = "Server Configuration";
            this.MI_SERVER.Visible = false;
            // 
            // CM_DISCONNECT_CALL
            // 
            this.CM_DISCONNECT_CALL.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MI_DISCON_CALL});
            // 
            // MI_DISCON_CALL
            // 
            this.MI_DISCON_CALL.Index = 0;
            this.MI_DISCON_CALL.Text = "Disconnect Call";
            // 
            // CM_Payments
            // 
            this.CM_Payments.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MI_PAYMNETS,
            this.MI_DEL_PAYS_CDRS});
            // 
            // MI_PAYMNETS
            // 
            this.MI_PAYMNETS.Index = 0;
            this.MI_PAYMNETS.Text = "View Payments";
            // 
            // MI_DEL_PAYS_CDRS
            // 
            this.MI_DEL_PAYS_CDRS.Index = 1;
            this.MI_DEL_PAYS_CDRS.Text = "Delete Payments && CDRs";
            // 
            // CM_RATES
            // 
            this.CM_RATES.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MI_SHOW_RATES,
            this.MI_UPDATE_RATES});
            // 
            // MI_SHOW_RATES
            // 
            this.MI_SHOW_RATES.Index = 0;
            this.MI_SHOW_RATES.Text = "Show Rates";
            // 
            // MI_UPDATE_RATES
            // 
            this.MI_UPDATE_RATES.Index = 1;
            this.MI_UPDATE_RATES.Text = "Update Rates";
            // 
            // Timer1
            // 
            this.Timer1.Interval = 1000;
            this.Timer1.SynchronizingObject = this;
            this.Timer1.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer1_Elapsed);
            // 
            // Timer2
            // 
            this.Timer2.Interval = 1000;
            this.Timer2.SynchronizingObject = this;
            this.Timer2.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer2_Elapsed);
            // 
            // Timer3
            // 
            this.Timer3.Interval = 1000;
            this.Timer3.SynchronizingObject = this;
            this.Timer3.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer3_Elapsed);
            // 
            // Timer4
            // 
            this.Timer4.Interval = 1000;
            this.Timer4.SynchronizingObject = this;
            this.Timer4.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer4_Elapsed);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "Callshop Billing";
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.restoreToolStripMenuItem,
            this.closeApplicationToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(101, 48);
            // 
            // restoreToolStripMenuItem
            // 
            this.restoreToolStripMenuItem.Name = "restoreToolStripMenuItem";
            this.restoreToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.restoreToolStripMenuItem.Text = "Open";
            this.restoreToolStripMenuItem.Click += new System.EventHandler(this.restoreToolStripMenuItem_Click);
            // 
            // closeApplicationToolStripMenuItem
            // 
            this.closeApplicationToolStripMenuItem.Name = "closeApplicationToolStripMenuItem";
            this.closeApplicationToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.closeApplicationToolStripMenuItem.Text = "Exit";
            this.closeApplicationToolStripMenuItem.Click += new System.EventHandler(this.closeApplicationToolStripMenuItem_Click);
            // 
            // tmLicense
            // 
            this.tmLicense.Enabled = true;
            this.tmLicense.Interval = 3600000;
            this.tmLicense.SynchronizingObject = this;
            this.tmLicense.Elapsed += new System.Timers.ElapsedEventHandler(this.tmLicense_Elapsed);
            // 
            // panelIconBar
            // 
            this.panelIconBar.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.panelIconBar.Controls.Add(this.lblLicense);
            this.panelIconBar.Controls.Add(this.lblProvider);
            this.panelIconBar.Controls.Add(this.lblWaitMsg);
            this.panelIconBar.Controls.Add(this.label5);
            this.panelIconBar.Controls.Add(this.label2);
            this.panelIconBar.Location = new System.Drawing.Point(0, 25);
            this.panelIconBar.Name = "panelIconBar";
            this.panelIconBar.Size = new System.Drawing.Size(888, 36);
            this.panelIconBar.TabIndex = 467;
            // 
            // lblLicense
            // 
            this.lblLicense.AutoSize = true;
            this.lblLicense.BackColor = System.Drawing.Color.Transparent;
            this.lblLicense.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicense.ForeColor = System.Drawing.Color.Red;
            this.lblLicense.Location = new System.Drawing.Point(365, 12);
            this.lblLicense.Name = "lblLicense";
            this.lblLicense.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.lblLicense.Size = new System.Drawing.Size(10, 21);
            this.lblLicense.TabIndex = 401;
            this.lblLicense.UseCompatibleTextRendering = true;
            // 
            // lblProvider
            // 
            this.lblProvider.AutoSize = true;
            this.lblProvider.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProvider.ForeColor = System.Drawing.Color.White;
            this.lblProvider.Location = new System.Drawing.Point(598, 9);
            this.lblProvider.Name = "lblProvider";
            this.lblProvider.Size = new System.Drawing.Size(0, 13);
            this.lblProvider.TabIndex = 409;
            // 
            // lblWaitMsg
            // 
            this.lblWaitMsg.AutoSize = true;
            this.lblWaitMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWaitMsg.ForeColor = System.Drawing.Color.White;
            this.lblWaitMsg.Location = new System.Drawing.Point(5, 9);
            this.lblWaitMsg.Name = "lblWaitMsg";
            this.lblWaitMsg.Size = new System.Drawing.Size(245, 13);
            this.lblWaitMsg.TabIndex = 408;
            this.lblWaitMsg.Text = "Please Wait. While  CallShop is being Initialized ... ";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.GhostWhite;
            this.label5.Location = new System.Drawing.Point(0, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(2023, 3);
            this.label5.TabIndex = 396;
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Visible = false;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.GhostWhite;
            this.label2.Location = new System.Drawing.Point(1, -2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(1023, 3);
            this.label2.TabIndex = 395;
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Visible = false;
            // 
            // PanelUnpaidCalls
            // 
            this.PanelUnpaidCalls.AutoSize = true;
            this.PanelUnpaidCalls.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelUnpaidCalls.Controls.Add(this.lblGridHeading);
            this.PanelUnpaidCalls.Controls.Add(this.CallsView);
            this.PanelUnpaidCalls.Controls.Add(this.btnClose);
            this.PanelUnpaidCalls.Location = new System.Drawing.Point(152, 235);
            this.PanelUnpaidCalls.Name = "PanelUnpaidCalls";
            this.PanelUnpaidCalls.Size = new System.Drawing.Size(567, 194);
            this.PanelUnpaidCalls.TabIndex = 537;
            this.PanelUnpaidCalls.Visible = false;
            // 
            // lblGridHeading
            // 
            this.lblGridHeading.AutoSize = true;
            this.lblGridHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGridHeading.Location = new System.Drawing.Point(8, 7);
            this.lblGridHeading.Name = "lblGridHeading";
            this.lblGridHeading.Size = new System.Drawing.Size(82, 13);
            this.lblGridHeading.TabIndex = 370;
            this.lblGridHeading.Text = "Unpaid Calls:";
            // 
            // CallsView
            // 
            this.CallsView.AllowUserToAddRows = false;
            this.CallsView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.CallsView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.CallsView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.CallsView.DefaultCellStyle = dataGridViewCellStyle8;
            this.CallsView.Location = new System.Drawing.Point(10, 33);
            this.CallsView.Name = "CallsView";
            this.CallsView.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.CallsView.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.CallsView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.CallsView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CallsView.Size = new System.Drawing.Size(544, 150);
            this.CallsView.TabIndex = 368;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(479, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 369;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblTimer4
            // 
            this.lblTimer4.BackColor = System.Drawing.Color.White;
            this.lblTimer4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTimer4.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer4.ForeColor = System.Drawing.Color.Black;
            this.lblTimer4.Location = new System.Drawing.Point(4, 96);
            this.lblTimer4.Name = "lblTimer4";
            this.lblTimer4.Size = new System.Drawing.Size(92, 29);
            this.lblTimer4.TabIndex = 515;
            this.lblTimer4.Text = "00:00:00";
            this.lblTimer4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTimer3
            // 
            this.lblTimer3.BackColor = System.Drawing.Color.White;
            this.lblTimer3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTimer3.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer3.ForeColor = System.Drawing.Color.Black;
            this.lblTimer3.Location = new System.Drawing.Point(4, 96);
            this.lblTimer3.Name = "lblTimer3";
            this.lblTimer3.Size = new System.Drawing.Size(92, 29);
            this.lblTimer3.TabIndex = 514;
            this.lblTimer3.Text = "00:00:00";
            this.lblTimer3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTimer2
            // 
            this.lblTimer2.BackColor = System.Drawing.Color.White;
            this.lblTimer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTimer2.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer2.ForeColor = System.Drawing.Color.Black;
            this.lblTimer2.Location = new System.Drawing.Point(4, 96);
            this.lblTimer2.Name = "lblTimer2";
            this.lblTimer2.Size = new System.Drawing.Size(92, 29);
            this.lblTimer2.TabIndex = 513;
            this.lblTimer2.Text = "00:00:00";
            this.lblTimer2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTimer1
            // 
            this.lblTimer1.BackColor = System.Drawing.Color.White;
            this.lblTimer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTimer1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer1.ForeColor = System.Drawing.Color.Black;
            this.lblTimer1.Location = new System.Drawing.Point(4, 96);
            this.lblTimer1.Name = "lblTimer1";
            this.lblTimer1.Size = new System.Drawing.Size(92, 29);
            this.lblTimer1.TabIndex = 512;
            this.lblTimer1.Text = "00:00:00";
            this.lblTimer1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth4
            // 
            this.lblBooth4.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth4.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblBooth4.ForeColor = System.Drawing.Color.White;
            this.lblBooth4.Location = new System.Drawing.Point(124, 4);
            this.lblBooth4.Name = "lblBooth4";
            this.lblBooth4.Size = new System.Drawing.Size(71, 17);
            this.lblBooth4.TabIndex = 507;
            this.lblBooth4.Text = "Booth 4";
            this.lblBooth4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBooth4.Click += new System.EventHandler(this.lblBooth4_Click);
            // 
            // lblBooth3
            // 
            this.lblBooth3.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth3.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblBooth3.ForeColor = System.Drawing.Color.White;
            this.lblBooth3.Location = new System.Drawing.Point(124, 4);
            this.lblBooth3.Name = "lblBooth3";
            this.lblBooth3.Size = new System.Drawing.Size(71, 17);
            this.lblBooth3.TabIndex = 506;
            this.lblBooth3.Text = "Booth 3";
            this.lblBooth3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBooth3.Click += new System.EventHandler(this.lblBooth3_Click);
            // 
            // lblBooth2
            // 
            this.lblBooth2.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth2.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblBooth2.ForeColor = System.Drawing.Color.White;
            this.lblBooth2.Location = new System.Drawing.Point(124, 4);
            this.lblBooth2.Name = "lblBooth2";
            this.lblBooth2.Size = new System.Drawing.Size(71, 17);
            this.lblBooth2.TabIndex = 505;
            this.lblBooth2.Text = "Booth 2";
            this.lblBooth2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBooth2.Click += new System.EventHandler(this.lblBooth2_Click);
            // 
            // lblBooth1
            // 
            this.lblBooth1.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth1.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblBooth1.ForeColor = System.Drawing.Color.White;
            this.lblBooth1.Click += new System.EventHandler(this.lblBooth1_Click);
            lblBooth1.Location = new System.Drawing.Point(124, 4);
            lblBooth1.Name = "lblBooth1";
            lblBooth1.Size = new System.Drawing.Size(71, 17);
            lblBooth1.TabIndex = 504;
            lblBooth1.Text = "Booth 1";
            lblBooth1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // CallShopmenuStrip
            // 
            this.CallShopmenuStrip.BackColor = System.Drawing.Color.Lavender;
            this.CallShopmenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.settingToolStripMenuItem,
            this.testToolStripMenuItem,
            this.reportsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.CallShopmenuStrip.Location = new System.Drawing.Point(0, 0);
            this.CallShopmenuStrip.Name = "CallShopmenuStrip";
            this.CallShopmenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.CallShopmenuStrip.Size = new System.Drawing.Size(888, 24);
            this.CallShopmenuStrip.TabIndex = 539;
            this.CallShopmenuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setDefaultPrinterToolStripMenuItem,
            this.logoutToolStripMenuItem,
            this.exitToolStripMenuItem1});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Alt)));
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // setDefaultPrinterToolStripMenuItem
            // 
            this.setDefaultPrinterToolStripMenuItem.Name = "setDefaultPrinterToolStripMenuItem";
            this.setDefaultPrinterToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.setDefaultPrinterToolStripMenuItem.Text = "Set Default Printer";
            this.setDefaultPrinterToolStripMenuItem.Click += new System.EventHandler(this.setDefaultPrinterToolStripMenuItem_Click);
            // 
            // logoutToolStripMenuItem
            // 
            this.logoutToolStripMenuItem.Name = "logoutToolStripMenuItem";
            this.logoutToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.logoutToolStripMenuItem.Text = "Logout";
            this.logoutToolStripMenuItem.Click += new System.EventHandler(this.logoutToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            this.exitToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Alt)));
            this.exitToolStripMenuItem1.Size = new System.Drawing.Size(163, 22);
            this.exitToolStripMenuItem1.Text = "Exit";
            this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // settingToolStripMenuItem
            // 
            this.settingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.voiPProviderToolStripMenuItem,
            this.gatewaysManagementToolStripMenuItem,
            this.ratesToolStripMenuItem,
            this.itemsManagementToolStripMenuItem,
            this.dataRatesManagementToolStripMenuItem,
            this.boothsManagementToolStripMenuItem,
            this.adminAccountsToolStripMenuItem,
            this.registerToolStripMenuItem1,
            this.companyDetailsToolStripMenuItem,
            this.advanceOptionsToolStripMenuItem});
            this.settingToolStripMenuItem.Name = "settingToolStripMenuItem";
            this.settingToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.settingToolStripMenuItem.Text = "Settings";
            // 
            // voiPProviderToolStripMenuItem
            // 
            this.voiPProviderToolStripMenuItem.Name = "voiPProviderToolStripMenuItem";
            this.voiPProviderToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.voiPProviderToolStripMenuItem.Text = "VoIP Provider";
            this.voiPProviderToolStripMenuItem.Click += new System.EventHandler(this.voiPProviderToolStripMenuItem_Click);
            // 
            // gatewaysManagementToolStripMenuItem
            // 
            this.gatewaysManagementToolStripMenuItem.Name = "gatewaysManagementToolStripMenuItem";
            this.gatewaysManagementToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.gatewaysManagementToolStripMenuItem.Text = "Gateways Management";
            this.gatewaysManagementToolStripMenuItem.Click += new System.EventHandler(this.ratesToolStripMenuItem_Click);
            // 
            // ratesToolStripMenuItem
            // 
            this.ratesToolStripMenuItem.Name = "ratesToolStripMenuItem";
            this.ratesToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.ratesToolStripMenuItem.Text = "Rates Management";
            this.ratesToolStripMenuItem.Click += new System.EventHandler(this.boothsManagementToolStripMenuItem_Click);
            // 
            // itemsManagementToolStripMenuItem
            // 
            this.itemsManagementToolStripMenuItem.Name = "itemsManagementToolStripMenuItem";
            this.itemsManagementToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.itemsManagementToolStripMenuItem.Text = "Other Items Management";
            this.itemsManagementToolStripMenuItem.Click += new System.EventHandler(this.itemsManagementToolStripMenuItem_Click);
            // 
            // dataRatesManagementToolStripMenuItem
            // 
            this.dataRatesManagementToolStripMenuItem.Name = "dataRatesManagementToolStripMenuItem";
            this.dataRatesManagementToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.dataRatesManagementToolStripMenuItem.Text = "Tax and Currency";
            this.dataRatesManagementToolStripMenuItem.Click += new System.EventHandler(this.dataRatesManagementToolStripMenuItem_Click);
            // 
            // boothsManagementToolStripMenuItem
            // 
            this.boothsManagementToolStripMenuItem.Name = "boothsManagementToolStripMenuItem";
            this.boothsManagementToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.boothsManagementToolStripMenuItem.Text = "Booths Management";
            this.boothsManagementToolStripMenuItem.Click += new System.EventHandler(this.gatewaysManagementToolStripMenuItem_Click);
            // 
            // adminAccountsToolStripMenuItem
            // 
            this.adminAccountsToolStripMenuItem.Name = "adminAccountsToolStripMenuItem";
            this.adminAccountsToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.adminAccountsToolStripMenuItem.Text = "Admin Accounts";
            this.adminAccountsToolStripMenuItem.Click += new System.EventHandler(this.adminAccountsToolStripMenuItem_Click);
            // 
            // registerToolStripMenuItem1
            // 
            this.registerToolStripMenuItem1.Name = "registerToolStripMenuItem1";
            this.registerToolStripMenuItem1.Size = new System.Drawing.Size(197, 22);
            this.registerToolStripMenuItem1.Text = "Register";
            this.registerToolStripMenuItem1.Click += new System.EventHandler(this.registerToolStripMenuItem1_Click);
            // 
            // companyDetailsToolStripMenuItem
            // 
            this.companyDetailsToolStripMenuItem.Name = "companyDetailsToolStripMenuItem";
            this.companyDetailsToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.companyDetailsToolStripMenuItem.Text = "Company Details";
            this.companyDetailsToolStripMenuItem.Click += new System.EventHandler(this.companyDetailsToolStripMenuItem_Click);
            // 
            // advanceOptionsToolStripMenuItem
            // 
            this.advanceOptionsToolStripMenuItem.Name = "advanceOptionsToolStripMenuItem";
            this.advanceOptionsToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.advanceOptionsToolStripMenuItem.Text = "Advance Options";
            this.advanceOptionsToolStripMenuItem.Click += new System.EventHandler(this.advanceOptionsToolStripMenuItem_Click);
            // 
            // testToolStripMenuItem
            // 
            this.testToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TestCalltoolStripMenuItem1,
            this.checkBalanceToolStripMenuItem1});
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            this.testToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.testToolStripMenuItem.Text = "Test";
            // 
            // TestCalltoolStripMenuItem1
            // 
            this.TestCalltoolStripMenuItem1.Enabled = false;
            this.TestCalltoolStripMenuItem1.Name = "TestCalltoolStripMenuItem1";
            this.TestCalltoolStripMenuItem1.Size = new System.Drawing.Size(177, 22);
            this.TestCalltoolStripMenuItem1.Text = "Test Call by  CallShop";
            this.TestCalltoolStripMenuItem1.Click += new System.EventHandler(this.testCallByCallshopToolStripMenuItem_Click_1);
            // 
            // checkBalanceToolStripMenuItem1
            // 
            this.checkBalanceToolStripMenuItem1.Name = "checkBalanceToolStripMenuItem1";
            this.checkBalanceToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Alt)));
            this.checkBalanceToolStripMenuItem1.Size = new System.Drawing.Size(177, 22);
            this.checkBalanceToolStripMenuItem1.Text = "Check Balance";
            this.checkBalanceToolStripMenuItem1.Click += new System.EventHandler(this.lblBalanceStarter_Click);
            // 
            // reportsToolStripMenuItem
            // 
            this.reportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.callsSummeryToolStripMenuItem1,
            this.dataReportsToolStripMenuItem,
            this.othersReportToolStripMenuItem,
            this.paymentsReportToolStripMenuItem1,
            this.destinationReportToolStripMenuItem,
            this.destinationsReportToolStripMenuItem,
            this.summaryReportToolStripMenuItem,
            this.userSessionReportToolStripMenuItem});
            this.reportsToolStripMenuItem.Name = "reportsToolStripMenuItem";
            this.reportsToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.reportsToolStripMenuItem.Text = "Reports";
            // 
            // callsSummeryToolStripMenuItem1
            // 
            this.callsSummeryToolStripMenuItem1.Name = "callsSummeryToolStripMenuItem1";
            this.callsSummeryToolStripMenuItem1.Size = new System.Drawing.Size(194, 22);
            this.callsSummeryToolStripMenuItem1.Text = "Calls Report";
            this.callsSummeryToolStripMenuItem1.Click += new System.EventHandler(this.lblReportsStarter_Click);
            // 
            // dataReportsToolStripMenuItem
            // 
            this.dataReportsToolStripMenuItem.Name = "dataReportsToolStripMenuItem";
            this.dataReportsToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.dataReportsToolStripMenuItem.Text = "Internet Sessions Report";
            this.dataReportsToolStripMenuItem.Click += new System.EventHandler(this.dataReportsToolStripMenuItem_Click);
            // 
            // othersReportToolStripMenuItem
            // 
            this.othersReportToolStripMenuItem.Name = "othersReportToolStripMenuItem";
            this.othersReportToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.othersReportToolStripMenuItem.Text = "Others Report";
            this.othersReportToolStripMenuItem.Click += new System.EventHandler(this.othersReportToolStripMenuItem_Click);
            // 
            // paymentsReportToolStripMenuItem1
            // 
            this.paymentsReportToolStripMenuItem1.Name = "paymentsReportToolStripMenuItem1";
            this.paymentsReportToolStripMenuItem1.Size = new System.Drawing.Size(194, 22);
            this.paymentsReportToolStripMenuItem1.Text = "Payments Report";
            this.paymentsReportToolStripMenuItem1.Click += new System.EventHandler(this.paymentsReportToolStripMenuItem1_Click);
            // 
            // destinationReportToolStripMenuItem
            // 
            this.destinationReportToolStripMenuItem.Name = "destinationReportToolStripMenuItem";
            this.destinationReportToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.destinationReportToolStripMenuItem.Text = "Destinations Report";
            this.destinationReportToolStripMenuItem.Click += new System.EventHandler(this.destinationReportToolStripMenuItem_Click);
            // 
            // destinationsReportToolStripMenuItem
            // 
            this.destinationsReportToolStripMenuItem.Name = "destinationsReportToolStripMenuItem";
            this.destinationsReportToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.destinationsReportToolStripMenuItem.Text = "Profit and Loss Report";
            this.destinationsReportToolStripMenuItem.Click += new System.EventHandler(this.destinationsReportToolStripMenuItem_Click);
            // 
            // summaryReportToolStripMenuItem
            // 
            this.summaryReportToolStripMenuItem.Name = "summaryReportToolStripMenuItem";
            this.summaryReportToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.summaryReportToolStripMenuItem.Text = "Summary Report";
            this.summaryReportToolStripMenuItem.Click += new System.EventHandler(this.summaryReportToolStripMenuItem_Click);
            // 
            // userSessionReportToolStripMenuItem
            // 
            this.userSessionReportToolStripMenuItem.Name = "userSessionReportToolStripMenuItem";
            this.userSessionReportToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.userSessionReportToolStripMenuItem.Text = "Operator Session Report";
            this.userSessionReportToolStripMenuItem.Click += new System.EventHandler(this.userSessionReportToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tutorialsToolStripMenuItem,
            this.checkForUpdateToolStripMenuItem,
            this.registerToolStripMenuItem,
            this.aboutToolStripMenuItem1});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.helpToolStripMenuItem.Text = " Help";
            // 
            // tutorialsToolStripMenuItem
            // 
            this.tutorialsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.callshopSetupToolStripMenuItem,
            this.deviceSetupToolStripMenuItem});
            this.tutorialsToolStripMenuItem.Name = "tutorialsToolStripMenuItem";
            this.tutorialsToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.tutorialsToolStripMenuItem.Text = "Tutorials";
            // 
            // callshopSetupToolStripMenuItem
            // 
            this.callshopSetupToolStripMenuItem.Name = "callshopSetupToolStripMenuItem";
            this.callshopSetupToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.callshopSetupToolStripMenuItem.Text = "Application Setup";
            this.callshopSetupToolStripMenuItem.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // deviceSetupToolStripMenuItem
            // 
            this.deviceSetupToolStripMenuItem.Name = "deviceSetupToolStripMenuItem";
            this.deviceSetupToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.deviceSetupToolStripMenuItem.Text = "Device Setup";
            this.deviceSetupToolStripMenuItem.Click += new System.EventHandler(this.menuItem2_Click_1);
            // 
            // checkForUpdateToolStripMenuItem
            // 
            this.checkForUpdateToolStripMenuItem.Name = "checkForUpdateToolStripMenuItem";
            this.checkForUpdateToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.U | System.Windows.Forms.Keys.Alt)));
            this.checkForUpdateToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.checkForUpdateToolStripMenuItem.Text = "Check for Update";
            this.checkForUpdateToolStripMenuItem.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // registerToolStripMenuItem
            // 
            this.registerToolStripMenuItem.Name = "registerToolStripMenuItem";
            this.registerToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Alt)));
            this.registerToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.registerToolStripMenuItem.Text = "Register Product";
            this.registerToolStripMenuItem.Click += new System.EventHandler(this.MI_Register_Click_1);
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Alt)));
            this.aboutToolStripMenuItem1.Size = new System.Drawing.Size(193, 22);
            this.aboutToolStripMenuItem1.Text = "About";
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.MI_About_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Location = new System.Drawing.Point(0, 657);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(888, 25);
            this.panel1.TabIndex = 540;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(718, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(156, 13);
            this.label1.TabIndex = 397;
            this.label1.Text = "Powered by IxdaTix.example";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.GhostWhite;
            this.label7.Location = new System.Drawing.Point(1, -2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(1023, 3);
            this.label7.TabIndex = 395;
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Visible = false;
            // 
            // IblRate1
            // 
            this.IblRate1.BackColor = System.Drawing.Color.White;
            this.IblRate1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IblRate1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IblRate1.ForeColor = System.Drawing.Color.Black;
            this.IblRate1.Location = new System.Drawing.Point(102, 96);
            this.IblRate1.Name = "IblRate1";
            this.IblRate1.Size = new System.Drawing.Size(94, 29);
            this.IblRate1.TabIndex = 541;
            this.IblRate1.Text = "0.00";
            this.IblRate1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // IblRate2
            // 
            this.IblRate2.BackColor = System.Drawing.Color.White;
            this.IblRate2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IblRate2.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IblRate2.ForeColor = System.Drawing.Color.Black;
            this.IblRate2.Location = new System.Drawing.Point(102, 96);
            this.IblRate2.Name = "IblRate2";
            this.IblRate2.Size = new System.Drawing.Size(94, 29);
            this.IblRate2.TabIndex = 542;
            this.IblRate2.Text = "0.00";
            this.IblRate2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // IblRate3
            // 
            this.IblRate3.BackColor = System.Drawing.Color.White;
            this.IblRate3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IblRate3.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IblRate3.ForeColor = System.Drawing.Color.Black;
            this.IblRate3.Location = new System.Drawing.Point(102, 96);
            this.IblRate3.Name = "IblRate3";
            this.IblRate3.Size = new System.Drawing.Size(94, 29);
            this.IblRate3.TabIndex = 543;
            this.IblRate3.Text = "0.00";
            this.IblRate3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // IblRate4
            // 
            this.IblRate4.BackColor = System.Drawing.Color.White;
            this.IblRate4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IblRate4.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IblRate4.ForeColor = System.Drawing.Color.Black;
            this.IblRate4.Location = new System.Drawing.Point(102, 96);
            this.IblRate4.Name = "IblRate4";
            this.IblRate4.Size = new System.Drawing.Size(94, 29);
            this.IblRate4.TabIndex = 544;
            this.IblRate4.Text = "0.00";
            this.IblRate4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // IPTimer
            // 
            this.IPTimer.Interval = 30000D;
            this.IPTimer.SynchronizingObject = this;
            this.IPTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.IPTimer_Elapsed);
            // 
            // newspanal
            // 
            this.newspanal.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.newspanal.Controls.Add(this.lblupgrade);
            this.newspanal.Location = new System.Drawing.Point(0, 658);
            this.newspanal.Name = "newspanal";
            this.newspanal.Size = new System.Drawing.Size(623, 25);
            this.newspanal.TabIndex = 549;
            // 
            // lblupgrade
            // 
            this.lblupgrade.AutoSize = true;
            this.lblupgrade.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblupgrade.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblupgrade.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblupgrade.ForeColor = System.Drawing.Color.White;
            this.lblupgrade.Location = new System.Drawing.Point(6, 4);
            this.lblupgrade.Name = "lblupgrade";
            this.lblupgrade.Size = new System.Drawing.Size(0, 16);
            this.lblupgrade.TabIndex = 1;
            this.lblupgrade.UseCompatibleTextRendering = true;
            // 
            // lblBooth4Balance
            // 
            this.lblBooth4Balance.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth4Balance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth4Balance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth4Balance.ForeColor = System.Drawing.Color.White;
            this.lblBooth4Balance.Location = new System.Drawing.Point(124, 48);
            this.lblBooth4Balance.Name = "lblBooth4Balance";
            this.lblBooth4Balance.Size = new System.Drawing.Size(71, 17);
            this.lblBooth4Balance.TabIndex = 738;
            this.lblBooth4Balance.Text = "label8";
            this.lblBooth4Balance.TextAlign = ContentAlignment.MiddleCenter;
            this.lblBooth4Balance.Click += new System.EventHandler(this.lblBooth4Balance_Click);
            // 
            // lblBooth4Type
            // 
            this.lblBooth4Type.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth4Type.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth4Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth4Type.ForeColor = System.Drawing.Color.White;
            this.lblBooth4Type.Location = new System.Drawing.Point(124, 26);
            this.lblBooth4Type.Name = "lblBooth4Type";
            this.lblBooth4Type.Size = new System.Drawing.Size(71, 17);
            this.lblBooth4Type.TabIndex = 737;
            this.lblBooth4Type.Text = "label3";
            this.lblBooth4Type.TextAlign = ContentAlignment.MiddleCenter;
            this.lblBooth4Type.Click += new System.EventHandler(this.lblBooth4Type_Click);
            // 
            // lblBooth3Balance
            // 
            this.lblBooth3Balance.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth3Balance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth3Balance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth3Balance.ForeColor = System.Drawing.Color.White;
            this.lblBooth3Balance.Location = new System.Drawing.Point(124, 48);
            this.lblBooth3Balance.Name = "lblBooth3Balance";
            this.lblBooth3Balance.Size = new System.Drawing.Size(71, 17);
            this.lblBooth3Balance.TabIndex = 736;
            this.lblBooth3Balance.Text = "label8";
            this.lblBooth3Balance.TextAlign = ContentAlignment.MiddleCenter;
            this.lblBooth3Balance.Click += new System.EventHandler(this.lblBooth3Balance_Click);
            // 
            // lblBooth3Type
            // 
            this.lblBooth3Type.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth3Type.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth3Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth3Type.ForeColor = System.Drawing.Color.White;
            this.lblBooth3Type.Location = new System.Drawing.Point(124, 26);
            this.lblBooth3Type.Name = "lblBooth3Type";
            this.lblBooth3Type.Size = new System.Drawing.Size(71, 17);
            this.lblBooth3Type.TabIndex = 735;
            this.lblBooth3Type.Text = "label3";
            this.lblBooth3Type.TextAlign = ContentAlignment.MiddleCenter;
            this.lblBooth3Type.Click += new System.EventHandler(this.lblBooth3Type_Click);
            // 
            // lblBooth2Balance
            // 
            this.lblBooth2Balance.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth2Balance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth2Balance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth2Balance.ForeColor = System.Drawing.Color.White;
            this.lblBooth2Balance.Location = new System.Drawing.Point(124, 48);
            this.lblBooth2Balance.Name = "lblBooth2Balance";
            this.lblBooth2Balance.Size = new System.Drawing.Size(71, 17);
            this.lblBooth2Balance.TabIndex = 734;
            this.lblBooth2Balance.Text = "label8";
            this.lblBooth2Balance.TextAlign = ContentAlignment.MiddleCenter;
            this.lblBooth2Balance.Click += new System.EventHandler(this.lblBooth2Balance_Click);
            // 
            // lblBooth2Type
            // 
            this.lblBooth2Type.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth2Type.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth2Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth2Type.ForeColor = System.Drawing.Color.White;
            this.lblBooth2Type.Location = new System.Drawing.Point(124, 26);
            this.lblBooth2Type.Name = "lblBooth2Type";
            this.lblBooth2Type.Size = new System.Drawing.Size(71, 17);
            this.lblBooth2Type.TabIndex = 733;
            this.lblBooth2Type.Text = "label3";
            this.lblBooth2Type.TextAlign = ContentAlignment.MiddleCenter;
            this.lblBooth2Type.Click += new System.EventHandler(this.lblBooth2Type_Click);
            // 
            // lblBooth1Balance
            // 
            this.lblBooth1Balance.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth1Balance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth1Balance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth1Balance.ForeColor = System.Drawing.Color.White;
            this.lblBooth1Balance.Location = new System.Drawing.Point(124, 48);
            this.lblBooth1Balance.Name = "lblBooth1Balance";
            this.lblBooth1Balance.Size = new System.Drawing.Size(71, 17);
            this.lblBooth1Balance.TabIndex = 732;
            this.lblBooth1Balance.Text = "label8";
            this.lblBooth1Balance.TextAlign = ContentAlignment.MiddleCenter;
            this.lblBooth1Balance.Click += new System.EventHandler(this.lblBooth1Balance_Click);
            // 
            // lblBooth1Type
            // 
            this.lblBooth1Type.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth1Type.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth1Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth1Type.ForeColor = System.Drawing.Color.White;
            this.lblBooth1Type.Location = new System.Drawing.Point(124, 26);
            this.lblBooth1Type.Name = "lblBooth1Type";
            this.lblBooth1Type.Size = new System.Drawing.Size(71, 17);
            this.lblBooth1Type.TabIndex = 731;
            this.lblBooth1Type.Text = "label3";
            this.lblBooth1Type.TextAlign = ContentAlignment.MiddleCenter;
            this.lblBooth1Type.Click += new System.EventHandler(this.lblBooth1Type_Click);
            // 
            // lblBlncMsg4
            // 
            this.lblBlncMsg4.AutoSize = true;
            this.lblBlncMsg4.BackColor = System.Drawing.Color.Transparent;
            this.lblBlncMsg4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBlncMsg4.ForeColor = System.Drawing.Color.Red;
            this.lblBlncMsg4.Location = new System.Drawing.Point(19, 205);
            this.lblBlncMsg4.Name = "lblBlncMsg4";
            this.lblBlncMsg4.Size = new System.Drawing.Size(47, 13);
            this.lblBlncMsg4.TabIndex = 777;
            this.lblBlncMsg4.Text = "label4";
            this.lblBlncMsg4.Visible = false;
            // 
            // lblBlncMsg3
            // 
            this.lblBlncMsg3.AutoSize = true;
            this.lblBlncMsg3.BackColor = System.Drawing.Color.Transparent;
            this.lblBlncMsg3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBlncMsg3.ForeColor = System.Drawing.Color.Red;
            this.lblBlncMsg3.Location = new System.Drawing.Point(20, 205);
            this.lblBlncMsg3.Name = "lblBlncMsg3";
            this.lblBlncMsg3.Size = new System.Drawing.Size(47, 13);
            this.lblBlncMsg3.TabIndex = 776;
            this.lblBlncMsg3.Text = "label4";
            this.lblBlncMsg3.Visible = false;
            // 
            // lblBlncMsg2
            // 
            this.lblBlncMsg2.AutoSize = true;
            this.lblBlncMsg2.BackColor = System.Drawing.Color.Transparent;
            this.lblBlncMsg2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBlncMsg2.ForeColor = System.Drawing.Color.Red;
            this.lblBlncMsg2.Location = new System.Drawing.Point(13, 205);
            this.lblBlncMsg2.Name = "lblBlncMsg2";
            this.lblBlncMsg2.Size = new System.Drawing.Size(47, 13);
            this.lblBlncMsg2.TabIndex = 775;
            this.lblBlncMsg2.Text = "label4";
            this.lblBlncMsg2.Visible = false;
            // 
            // Booth1_Name
            // 
            this.Booth1_Name.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth1_Name.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth1_Name.ForeColor = System.Drawing.Color.FromArgb(22,119,236);
            this.Booth1_Name.Location = new System.Drawing.Point(1, 4);
            this.Booth1_Name.Name = "Booth1_Name";
            this.Booth1_Name.Size = new System.Drawing.Size(118, 18);
            this.Booth1_Name.TabIndex = 456;
            // 
            // Booth4_CallHistory
            // 
            this.Booth4_CallHistory.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth4_CallHistory.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth4_CallHistory.Location = new System.Drawing.Point(10, 127);
            this.Booth4_CallHistory.Name = "Booth4_CallHistory";
            this.Booth4_CallHistory.Size = new System.Drawing.Size(168, 78);
            this.Booth4_CallHistory.TabIndex = 476;
            // 
            // Booth4_Name
            // 
            this.Booth4_Name.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth4_Name.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth4_Name.ForeColor = System.Drawing.Color.FromArgb(22,119,236);
            this.Booth4_Name.Location = new System.Drawing.Point(1, 4);
            this.Booth4_Name.Name = "Booth4_Name";
            this.Booth4_Name.Size = new System.Drawing.Size(110, 18);
            this.Booth4_Name.TabIndex = 475;
            // 
            // Booth3_Name
            // 
            this.Booth3_Name.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth3_Name.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth3_Name.ForeColor = System.Drawing.Color.FromArgb(22,119,236);
            this.Booth3_Name.Location = new System.Drawing.Point(1, 4);
            this.Booth3_Name.Name = "Booth3_Name";
            this.Booth3_Name.Size = new System.Drawing.Size(110, 18);
            this.Booth3_Name.TabIndex = 469;
            // 
            // Booth3_CallHistory
            // 
            this.Booth3_CallHistory.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth3_CallHistory.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth3_CallHistory.Location = new System.Drawing.Point(6, 127);
            this.Booth3_CallHistory.Name = "Booth3_CallHistory";
            this.Booth3_CallHistory.Size = new System.Drawing.Size(168, 78);
            this.Booth3_CallHistory.TabIndex = 470;
            // 
            // Booth2_Name
            // 
            this.Booth2_Name.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth2_Name.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth2_Name.ForeColor = System.Drawing.Color.FromArgb(22,119,236);
            this.Booth2_Name.Location = new System.Drawing.Point(1, 4);
            this.Booth2_Name.Name = "Booth2_Name";
            this.Booth2_Name.Size = new System.Drawing.Size(110, 18);
            this.Booth2_Name.TabIndex = 462;
            // 
            // Booth2_CallHistory
            // 
            this.Booth2_CallHistory.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth2_CallHistory.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth2_CallHistory.Location = new System.Drawing.Point(8, 127);
            this.Booth2_CallHistory.Name = "Booth2_CallHistory";
            this.Booth2_CallHistory.Size = new System.Drawing.Size(168, 78);
            this.Booth2_CallHistory.TabIndex = 463;
            // 
            // Booth1_CallHistory
            // 
            this.Booth1_CallHistory.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth1_CallHistory.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth1_CallHistory.Location = new System.Drawing.Point(1, 127);
            this.Booth1_CallHistory.Name = "Booth1_CallHistory";
            this.Booth1_CallHistory.Size = new System.Drawing.Size(168, 78);
            this.Booth1_CallHistory.TabIndex = 457;
            // 
            // Booth2_UnpaidCalls
            // 
            this.Booth2_UnpaidCalls.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth2_UnpaidCalls.Font = new System.Drawing.Font("Verdana", 8F);
            this.Booth2_UnpaidCalls.Location = new System.Drawing.Point(1, 38);
            this.Booth2_UnpaidCalls.Name = "Booth2_UnpaidCalls";
            this.Booth2_UnpaidCalls.Size = new System.Drawing.Size(155, 37);
            this.Booth2_UnpaidCalls.TabIndex = 521;
            this.Booth2_UnpaidCalls.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Booth4_UnpaidCalls
            // 
            this.Booth4_UnpaidCalls.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth4_UnpaidCalls.Font = new System.Drawing.Font("Verdana", 8F);
            this.Booth4_UnpaidCalls.Location = new System.Drawing.Point(2, 38);
            this.Booth4_UnpaidCalls.Name = "Booth4_UnpaidCalls";
            this.Booth4_UnpaidCalls.Size = new System.Drawing.Size(155, 37);
            this.Booth4_UnpaidCalls.TabIndex = 523;
            this.Booth4_UnpaidCalls.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Booth1_UnpaidCalls
            // 
            this.Booth1_UnpaidCalls.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth1_UnpaidCalls.Font = new System.Drawing.Font("Verdana", 8F);
            this.Booth1_UnpaidCalls.Location = new System.Drawing.Point(1, 38);
            this.Booth1_UnpaidCalls.Name = "Booth1_UnpaidCalls";
            this.Booth1_UnpaidCalls.Size = new System.Drawing.Size(155, 37);
            this.Booth1_UnpaidCalls.TabIndex = 520;
            this.Booth1_UnpaidCalls.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Booth3_UnpaidCalls
            // 
            this.Booth3_UnpaidCalls.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth3_UnpaidCalls.Font = new System.Drawing.Font("Verdana", 8F);
            this.Booth3_UnpaidCalls.Location = new System.Drawing.Point(2, 38);
            this.Booth3_UnpaidCalls.Name = "Booth3_UnpaidCalls";
            this.Booth3_UnpaidCalls.Size = new System.Drawing.Size(155, 37);
            this.Booth3_UnpaidCalls.TabIndex = 522;
            this.Booth3_UnpaidCalls.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblBlncMsg1
            // 
            this.lblBlncMsg1.AutoSize = true;
            this.lblBlncMsg1.BackColor = System.Drawing.Color.Transparent;
            this.lblBlncMsg1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBlncMsg1.ForeColor = System.Drawing.Color.Red;
            this.lblBlncMsg1.Location = new System.Drawing.Point(25, 205);
            this.lblBlncMsg1.Name = "lblBlncMsg1";
            this.lblBlncMsg1.Size = new System.Drawing.Size(47, 13);
            this.lblBlncMsg1.TabIndex = 774;
            this.lblBlncMsg1.Text = "label4";
            this.lblBlncMsg1.Visible = false;
            // 
            // BoothControl1
            // 
            this.BoothControl1.Controls.Add(this.tab1Call);
            this.BoothControl1.Controls.Add(this.tab1Net);
            this.BoothControl1.Controls.Add(this.tabOthers1);
            this.BoothControl1.ItemSize = new System.Drawing.Size(60, 19);
            this.BoothControl1.Location = new System.Drawing.Point(8, 67);
            this.BoothControl1.Name = "BoothControl1";
            this.BoothControl1.SelectedIndex = 0;
            this.BoothControl1.Size = new System.Drawing.Size(210, 288);
            this.BoothControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.BoothControl1.TabIndex = 782;
            this.BoothControl1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabControl1_DrawItem);
            // 
            // tab1Call
            // 
            this.tab1Call.BackColor = System.Drawing.Color.AliceBlue;
            this.tab1Call.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab1Call.Controls.Add(this.lblc3);
            this.tab1Call.Controls.Add(this.lblc2);
            this.tab1Call.Controls.Add(this.lblc1);
            this.tab1Call.Controls.Add(this.lblBooth1Type);
            this.tab1Call.Controls.Add(this.lblCharges1);
            this.tab1Call.Controls.Add(this.lblBooth1Balance);
            this.tab1Call.Controls.Add(this.Booth1_Name);
            this.tab1Call.Controls.Add(this.IblRate1);
            this.tab1Call.Controls.Add(this.Booth1_UnpaidCalls);
            this.tab1Call.Controls.Add(this.lblBooth1_Heading);
            this.tab1Call.Controls.Add(this.lblTimer1);
            this.tab1Call.Controls.Add(this.Booth1_CallHistory);
            this.tab1Call.Controls.Add(this.lblBooth1);
            this.tab1Call.Controls.Add(this.BC1_Mid);
            this.tab1Call.Controls.Add(this.BC1_Starter);
            this.tab1Call.Controls.Add(this.BC1_END);
            this.tab1Call.Controls.Add(this.lblBlncMsg1);
            this.tab1Call.Location = new System.Drawing.Point(4, 23);
            this.tab1Call.Name = "tab1Call";
            this.tab1Call.Padding = new System.Windows.Forms.Padding(3);
            this.tab1Call.Size = new System.Drawing.Size(202, 261);
            this.tab1Call.TabIndex = 0;
            this.tab1Call.Text = "Calls";
            this.tab1Call.Enter += new System.EventHandler(this.tab1Call_Enter);
            // 
            // lblc3
            // 
            this.lblc3.AutoSize = true;
            this.lblc3.BackColor = System.Drawing.Color.DeepPink;
            this.lblc3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc3.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc3.Location = new System.Drawing.Point(187, 230);
            this.lblc3.Margin = new System.Windows.Forms.Padding(0);
            this.lblc3.Name = "lblc3";
            this.lblc3.Size = new System.Drawing.Size(8, 12);
            this.lblc3.TabIndex = 812;
            this.lblc3.Text = "-";
            this.lblc3.Visible = false;
            // 
            // lblc2
            // 
            this.lblc2.AutoSize = true;
            this.lblc2.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc2.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc2.Location = new System.Drawing.Point(175, 230);
            this.lblc2.Margin = new System.Windows.Forms.Padding(0);
            this.lblc2.Name = "lblc2";
            this.lblc2.Size = new System.Drawing.Size(8, 12);
            this.lblc2.TabIndex = 811;
            this.lblc2.Text = "-";
            this.lblc2.Visible = false;
            // 
            // lblc1
            // 
            this.lblc1.AutoSize = true;
            this.lblc1.BackColor = System.Drawing.Color.LightPink;
            this.lblc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc1.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc1.Location = new System.Drawing.Point(163, 230);
            this.lblc1.Margin = new System.Windows.Forms.Padding(0);
            this.lblc1.Name = "lblc1";
            this.lblc1.Size = new System.Drawing.Size(8, 12);
            this.lblc1.TabIndex = 810;
            this.lblc1.Text = "-";
            this.lblc1.Visible = false;
            // 
            // lblCharges1
            // 
            this.lblCharges1.AutoSize = true;
            this.lblCharges1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharges1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblCharges1.Location = new System.Drawing.Point(1, 76);
            this.lblCharges1.Name = "lblCharges1";
            this.lblCharges1.Size = new System.Drawing.Size(0, 13);
            this.lblCharges1.TabIndex = 807;
            // 
            // lblBooth1_Heading
            // 
            this.lblBooth1_Heading.AutoSize = true;
            this.lblBooth1_Heading.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth1_Heading.Font = new System.Drawing.Font("Verdana", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth1_Heading.Image = ((System.Drawing.Image)(resources.GetObject("lblBooth1_Heading.Image")));
            this.lblBooth1_Heading.Location = new System.Drawing.Point(1, 24);
            this.lblBooth1_Heading.Name = "lblBooth1_Heading";
            this.lblBooth1_Heading.Size = new System.Drawing.Size(0, 13);
            this.lblBooth1_Heading.TabIndex = 528;
            this.lblBooth1_Heading.Click += new System.EventHandler(this.lblBooth1_Heading_Click);
            // 
            // BC1_Mid
            // 
            this.BC1_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC1_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC1_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC1_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC1_Mid.Image")));
            this.BC1_Mid.Location = new System.Drawing.Point(48, 221);
            this.BC1_Mid.Name = "BC1_Mid";
            this.BC1_Mid.Click += new System.EventHandler(this.BC1_1_Mid_Click);
            this.BC1_Mid.Size = new System.Drawing.Size(99, 33);
            this.BC1_Mid.TabIndex = 460;
            this.BC1_Mid.Text = "Clear Booth";
            this.BC1_Mid.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // BC1_Starter
            // 
            this.BC1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC1_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC1_Starter.Image")));
            this.BC1_Starter.Location = new System.Drawing.Point(42, 221);
            this.BC1_Starter.Name = "BC1_Starter";
            this.BC1_Starter.Click += new System.EventHandler(this.BC1_1_Mid_Click);
            this.BC1_Starter.Size = new System.Drawing.Size(11, 33);
            this.BC1_Starter.TabIndex = 458;
            // 
            // BC1_END
            // 
            this.BC1_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC1_END.Image = ((System.Drawing.Image)(resources.GetObject("BC1_END.Image")));
            this.BC1_END.Location = new System.Drawing.Point(144, 221);
            this.BC1_END.Name = "BC1_END";
            this.BC1_END.Click += new System.EventHandler(this.BC1_1_Mid_Click);
            this.BC1_END.Size = new System.Drawing.Size(11, 33);
            this.BC1_END.TabIndex = 459;
            // 
            // tab1Net
            // 
            this.tab1Net.BackColor = System.Drawing.Color.Lavender;
            this.tab1Net.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab1Net.Controls.Add(this.lbli3);
            this.tab1Net.Controls.Add(this.lbli2);
            this.tab1Net.Controls.Add(this.lbli1);
            this.tab1Net.Controls.Add(this.lblSerfingAmount1);
            this.tab1Net.Controls.Add(this.lblSerfingTime1);
            this.tab1Net.Controls.Add(this.lblTime1);
            this.tab1Net.Controls.Add(this.lblAmount1);
            this.tab1Net.Controls.Add(this.btnStop1);
            this.tab1Net.Controls.Add(this.btnStart1);
            this.tab1Net.Controls.Add(this.lblDataTimer1);
            this.tab1Net.Controls.Add(this.lblType1);
            this.tab1Net.Controls.Add(this.lblBooth1Name);
            this.tab1Net.Controls.Add(this.lblUser1);
            this.tab1Net.Controls.Add(this.BC1_1_Mid);
            this.tab1Net.Controls.Add(this.BC1_1_Starter);
            this.tab1Net.Controls.Add(this.BC1_1_END);
            this.tab1Net.Location = new System.Drawing.Point(4, 23);
            this.tab1Net.Name = "tab1Net";
            this.tab1Net.Padding = new System.Windows.Forms.Padding(3);
            this.tab1Net.Size = new System.Drawing.Size(202, 261);
            this.tab1Net.TabIndex = 1;
            this.tab1Net.Text = "Internet";
            this.tab1Net.Enter += new System.EventHandler(this.tabNet_Enter);
            // 
            // lbli3
            // 
            this.lbli3.AutoSize = true;
            this.lbli3.BackColor = System.Drawing.Color.DeepPink;
            this.lbli3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli3.ForeColor = System.Drawing.Color.Lavender;
            this.lbli3.Location = new System.Drawing.Point(187, 230);
            this.lbli3.Margin = new System.Windows.Forms.Padding(0);
            this.lbli3.Name = "lbli3";
            this.lbli3.Size = new System.Drawing.Size(8, 12);
            this.lbli3.TabIndex = 838;
            this.lbli3.Text = "-";
            this.lbli3.Visible = false;
            // 
            // lbli2
            // 
            this.lbli2.AutoSize = true;
            this.lbli2.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lbli2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli2.ForeColor = System.Drawing.Color.Lavender;
            this.lbli2.Location = new System.Drawing.Point(175, 230);
            this.lbli2.Margin = new System.Windows.Forms.Padding(0);
            this.lbli2.Name = "lbli2";
            this.lbli2.Size = new System.Drawing.Size(8, 12);
            this.lbli2.TabIndex = 837;
            this.lbli2.Text = "-";
            this.lbli2.Visible = false;
            // 
            // lbli1
            // 
            this.lbli1.AutoSize = true;
            this.lbli1.BackColor = System.Drawing.Color.LightPink;
            this.lbli1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli1.ForeColor = System.Drawing.Color.Lavender;
            this.lbli1.Location = new System.Drawing.Point(163, 230);
            this.lbli1.Margin = new System.Windows.Forms.Padding(0);
            this.lbli1.Name = "lbli1";
            this.lbli1.Size = new System.Drawing.Size(8, 12);
            this.lbli1.TabIndex = 836;
            this.lbli1.Text = "-";
            this.lbli1.Visible = false;
            // 
            // lblSerfingAmount1
            // 
            this.lblSerfingAmount1.AutoSize = true;
            this.lblSerfingAmount1.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingAmount1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingAmount1.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingAmount1.Location = new System.Drawing.Point(67, 185);
            this.lblSerfingAmount1.Name = "lblSerfingAmount1";
            this.lblSerfingAmount1.Size = new System.Drawing.Size(39, 13);
            this.lblSerfingAmount1.TabIndex = 819;
            this.lblSerfingAmount1.Text = " 0.00";
            // 
            // lblSerfingTime1
            // 
            this.lblSerfingTime1.AutoSize = true;
            this.lblSerfingTime1.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingTime1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingTime1.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingTime1.Location = new System.Drawing.Point(46, 159);
            this.lblSerfingTime1.Name = "lblSerfingTime1";
            this.lblSerfingTime1.Size = new System.Drawing.Size(67, 13);
            this.lblSerfingTime1.TabIndex = 818;
            this.lblSerfingTime1.Text = " 00:00:00";
            // 
            // lblTime1
            // 
            this.lblTime1.AutoSize = true;
            this.lblTime1.BackColor = System.Drawing.Color.Transparent;
            this.lblTime1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTime1.ForeColor = System.Drawing.Color.Black;
            this.lblTime1.Location = new System.Drawing.Point(6, 159);
            this.lblTime1.Name = "lblTime1";
            this.lblTime1.Size = new System.Drawing.Size(47, 13);
            this.lblTime1.TabIndex = 817;
            this.lblTime1.Text = "Time: ";
            // 
            // lblAmount1
            // 
            this.lblAmount1.AutoSize = true;
            this.lblAmount1.BackColor = System.Drawing.Color.Transparent;
            this.lblAmount1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmount1.ForeColor = System.Drawing.Color.Black;
            this.lblAmount1.Location = new System.Drawing.Point(6, 185);
            this.lblAmount1.Name = "lblAmount1";
            this.lblAmount1.Size = new System.Drawing.Size(68, 13);
            this.lblAmount1.TabIndex = 816;
            this.lblAmount1.Text = "Charges: ";
            // 
            // btnStop1
            // 
            this.btnStop1.Enabled = false;
            this.btnStop1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStop1.Location = new System.Drawing.Point(104, 110);
            this.btnStop1.Name = "btnStop1";
            this.btnStop1.Size = new System.Drawing.Size(61, 23);
            this.btnStop1.TabIndex = 815;
            this.btnStop1.Text = "Stop";
            this.btnStop1.UseVisualStyleBackColor = true;
            this.btnStop1.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnStart1
            // 
            this.btnStart1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStart1.Location = new System.Drawing.Point(39, 110);
            this.btnStart1.Name = "btnStart1";
            this.btnStart1.Size = new System.Drawing.Size(61, 23);
            this.btnStart1.TabIndex = 814;
            this.btnStart1.Text = "Start";
            this.btnStart1.UseVisualStyleBackColor = true;
            this.btnStart1.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // lblDataTimer1
            // 
            this.lblDataTimer1.BackColor = System.Drawing.Color.White;
            this.lblDataTimer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDataTimer1.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTimer1.ForeColor = System.Drawing.Color.Black;
            this.lblDataTimer1.Location = new System.Drawing.Point(36, 66);
            this.lblDataTimer1.Name = "lblDataTimer1";
            this.lblDataTimer1.Size = new System.Drawing.Size(132, 39);
            this.lblDataTimer1.TabIndex = 813;
            this.lblDataTimer1.Text = "00:00:00";
            this.lblDataTimer1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblType1
            // 
            this.lblType1.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblType1.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblType1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType1.ForeColor = System.Drawing.Color.White;
            this.lblType1.Location = new System.Drawing.Point(124, 26);
            this.lblType1.Name = "lblType1";
            this.lblType1.Size = new System.Drawing.Size(71, 17);
            this.lblType1.TabIndex = 812;
            this.lblType1.Text = "Postpaid";
            this.lblType1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth1Name
            // 
            this.lblBooth1Name.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth1Name.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth1Name.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth1Name.ForeColor = System.Drawing.Color.White;
            this.lblBooth1Name.Location = new System.Drawing.Point(124, 4);
            this.lblBooth1Name.Name = "lblBooth1Name";
            this.lblBooth1Name.Size = new System.Drawing.Size(71, 17);
            this.lblBooth1Name.TabIndex = 811;
            this.lblBooth1Name.Text = "Booth 1";
            this.lblBooth1Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUser1
            // 
            this.lblUser1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblUser1.ForeColor = System.Drawing.Color.Black;
            this.lblUser1.Location = new System.Drawing.Point(1, 4);
            this.lblUser1.Name = "lblUser1";
            this.lblUser1.Size = new System.Drawing.Size(110, 18);
            this.lblUser1.TabIndex = 809;
            // 
            // BC1_1_Mid
            // 
            this.BC1_1_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC1_1_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC1_1_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC1_1_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC1_1_Mid.Image")));
            this.BC1_1_Mid.Location = new System.Drawing.Point(48, 221);
            this.BC1_1_Mid.Name = "BC1_1_Mid";
            this.BC1_1_Mid.Size = new System.Drawing.Size(99, 33);
            this.BC1_1_Mid.TabIndex = 822;
            this.BC1_1_Mid.Text = "Clear Booth";
            this.BC1_1_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC1_1_Mid.Click += new System.EventHandler(this.BC1_1_Mid_Click);
            // 
            // BC1_1_Starter
            // 
            this.BC1_1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC1_1_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC1_1_Starter.Image")));
            this.BC1_1_Starter.Location = new System.Drawing.Point(42, 221);
            this.BC1_1_Starter.Name = "BC1_1_Starter";
            this.BC1_1_Starter.Click += new System.EventHandler(this.BC1_1_Mid_Click);
            this.BC1_1_Starter.Size = new System.Drawing.Size(11, 33);
            this.BC1_1_Starter.TabIndex = 820;
            // 
            // BC1_1_END
            // 
            this.BC1_1_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC1_1_END.Image = ((System.Drawing.Image)(resources.GetObject("BC1_1_END.Image")));
            this.BC1_1_END.Location = new System.Drawing.Point(144, 221);
            this.BC1_1_END.Name = "BC1_1_END";
            this.BC1_1_END.Click += new System.EventHandler(this.BC1_1_Mid_Click);
            this.BC1_1_END.Size = new System.Drawing.Size(11, 33);
            this.BC1_1_END.TabIndex = 821;
            // 
            // tabOthers1
            // 
            this.tabOthers1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabOthers1.Controls.Add(this.btnOrder1);
            this.tabOthers1.Controls.Add(this.lblo3);
            this.tabOthers1.Controls.Add(this.lblo2);
            this.tabOthers1.Controls.Add(this.lblo1);
            this.tabOthers1.Controls.Add(this.lblsum1);
            this.tabOthers1.Controls.Add(this.lbltotal);
            this.tabOthers1.Controls.Add(this.lblBooth1O);
            this.tabOthers1.Controls.Add(this.lblOUser1);
            this.tabOthers1.Controls.Add(this.BC1_StarterO);
            this.tabOthers1.Controls.Add(this.BC1_ENDO);
            this.tabOthers1.Controls.Add(this.BC1_MidO);
            this.tabOthers1.Location = new System.Drawing.Point(4, 23);
            this.tabOthers1.Name = "tabOthers1";
            this.tabOthers1.Size = new System.Drawing.Size(202, 261);
            this.tabOthers1.TabIndex = 2;
            this.tabOthers1.Text = "Others";
            this.tabOthers1.UseVisualStyleBackColor = true;
            this.tabOthers1.Enter += new System.EventHandler(this.tabOthers1_Enter);
            // 
            // btnOrder1
            // 
            this.btnOrder1.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOrder1.Location = new System.Drawing.Point(47, 111);
            this.btnOrder1.Name = "btnOrder1";
            this.btnOrder1.Size = new System.Drawing.Size(105, 39);
            this.btnOrder1.TabIndex = 859;
            this.btnOrder1.Text = "Manage Order";
            this.btnOrder1.UseVisualStyleBackColor = true;
            this.btnOrder1.Click += new System.EventHandler(this.btnOrder1_Click);
            // 
            // lblo3
            // 
            this.lblo3.AutoSize = true;
            this.lblo3.BackColor = System.Drawing.Color.DeepPink;
            this.lblo3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo3.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo3.Location = new System.Drawing.Point(187, 230);
            this.lblo3.Margin = new System.Windows.Forms.Padding(0);
            this.lblo3.Name = "lblo3";
            this.lblo3.Size = new System.Drawing.Size(8, 12);
            this.lblo3.TabIndex = 856;
            this.lblo3.Text = "-";
            this.lblo3.Visible = false;
            // 
            // lblo2
            // 
            this.lblo2.AutoSize = true;
            this.lblo2.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo2.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo2.Location = new System.Drawing.Point(175, 230);
            this.lblo2.Margin = new System.Windows.Forms.Padding(0);
            this.lblo2.Name = "lblo2";
            this.lblo2.Size = new System.Drawing.Size(8, 12);
            this.lblo2.TabIndex = 855;
            this.lblo2.Text = "-";
            this.lblo2.Visible = false;
            // 
            // lblo1
            // 
            this.lblo1.AutoSize = true;
            this.lblo1.BackColor = System.Drawing.Color.LightPink;
            this.lblo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo1.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo1.Location = new System.Drawing.Point(163, 230);
            this.lblo1.Margin = new System.Windows.Forms.Padding(0);
            this.lblo1.Name = "lblo1";
            this.lblo1.Size = new System.Drawing.Size(8, 12);
            this.lblo1.TabIndex = 854;
            this.lblo1.Text = "-";
            this.lblo1.Visible = false;
            // 
            // lblsum1
            // 
            this.lblsum1.AutoSize = true;
            this.lblsum1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsum1.Location = new System.Drawing.Point(125, 82);
            this.lblsum1.Name = "lblsum1";
            this.lblsum1.Size = new System.Drawing.Size(32, 13);
            this.lblsum1.TabIndex = 850;
            this.lblsum1.Text = "0.00";
            // 
            // lbltotal
            // 
            this.lbltotal.AutoSize = true;
            this.lbltotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltotal.Location = new System.Drawing.Point(34, 82);
            this.lbltotal.Name = "lbltotal";
            this.lbltotal.Size = new System.Drawing.Size(92, 13);
            this.lbltotal.TabIndex = 849;
            this.lbltotal.Text = "Unpaid Orders:";
            // 
            // lblBooth1O
            // 
            this.lblBooth1O.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth1O.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth1O.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth1O.ForeColor = System.Drawing.Color.White;
            this.lblBooth1O.Location = new System.Drawing.Point(124, 4);
            this.lblBooth1O.Name = "lblBooth1O";
            this.lblBooth1O.Size = new System.Drawing.Size(71, 17);
            this.lblBooth1O.TabIndex = 846;
            this.lblBooth1O.Text = "Booth 1";
            this.lblBooth1O.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOUser1
            // 
            this.lblOUser1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblOUser1.ForeColor = System.Drawing.Color.Black;
            this.lblOUser1.Location = new System.Drawing.Point(1, 5);
            this.lblOUser1.Name = "lblOUser1";
            this.lblOUser1.Size = new System.Drawing.Size(110, 18);
            this.lblOUser1.TabIndex = 845;
            // 
            // BC1_StarterO
            // 
            this.BC1_StarterO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC1_StarterO.Image = ((System.Drawing.Image)(resources.GetObject("BC1_StarterO.Image")));
            this.BC1_StarterO.Location = new System.Drawing.Point(42, 221);
            this.BC1_StarterO.Name = "BC1_StarterO";
            this.BC1_StarterO.Click += new System.EventHandler(this.BC1_1_Mid_Click);
            this.BC1_StarterO.Size = new System.Drawing.Size(11, 33);
            this.BC1_StarterO.TabIndex = 851;
            // 
            // BC1_ENDO
            // 
            this.BC1_ENDO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC1_ENDO.Image = ((System.Drawing.Image)(resources.GetObject("BC1_ENDO.Image")));
            this.BC1_ENDO.Location = new System.Drawing.Point(144, 221);
            this.BC1_ENDO.Name = "BC1_ENDO";
            this.BC1_ENDO.Click += new System.EventHandler(this.BC1_1_Mid_Click);
            this.BC1_ENDO.Size = new System.Drawing.Size(11, 33);
            this.BC1_ENDO.TabIndex = 852;
            // 
            // BC1_MidO
            // 
            this.BC1_MidO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC1_MidO.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC1_MidO.ForeColor = System.Drawing.Color.Lavender;
            this.BC1_MidO.Image = ((System.Drawing.Image)(resources.GetObject("BC1_MidO.Image")));
            this.BC1_MidO.Location = new System.Drawing.Point(48, 221);
            this.BC1_MidO.Name = "BC1_MidO";
            this.BC1_MidO.Click += new System.EventHandler(this.BC1_1_Mid_Click);
            this.BC1_MidO.Size = new System.Drawing.Size(99, 33);
            this.BC1_MidO.TabIndex = 853;
            this.BC1_MidO.Text = "Clear Booth";
            this.BC1_MidO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BoothControl2
            // 
            this.BoothControl2.Controls.Add(this.tab2Call);
            this.BoothControl2.Controls.Add(this.tab2Net);
            this.BoothControl2.Controls.Add(this.tabPageO2);
            this.BoothControl2.ItemSize = new System.Drawing.Size(60, 19);
            this.BoothControl2.Location = new System.Drawing.Point(227, 68);
            this.BoothControl2.Name = "BoothControl2";
            this.BoothControl2.SelectedIndex = 0;
            this.BoothControl2.Size = new System.Drawing.Size(210, 288);
            this.BoothControl2.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.BoothControl2.TabIndex = 783;
            this.BoothControl2.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.BoothControl2_DrawItem);
            // 
            // tab2Call
            // 
            this.tab2Call.BackColor = System.Drawing.Color.AliceBlue;
            this.tab2Call.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab2Call.Controls.Add(this.lblc6);
            this.tab2Call.Controls.Add(this.lblc5);
            this.tab2Call.Controls.Add(this.lblc4);
            this.tab2Call.Controls.Add(this.lblCharges2);
            this.tab2Call.Controls.Add(this.lblBooth2Type);
            this.tab2Call.Controls.Add(this.lblBooth2Balance);
            this.tab2Call.Controls.Add(this.Booth2_Name);
            this.tab2Call.Controls.Add(this.Booth2_UnpaidCalls);
            this.tab2Call.Controls.Add(this.Booth2_CallHistory);
            this.tab2Call.Controls.Add(this.BC2_Starter);
            this.tab2Call.Controls.Add(this.BC2_END);
            this.tab2Call.Controls.Add(this.BC2_Mid);
            this.tab2Call.Controls.Add(this.lblBooth2);
            this.tab2Call.Controls.Add(this.lblTimer2);
            this.tab2Call.Controls.Add(this.lblBooth2_Heading);
            this.tab2Call.Controls.Add(this.IblRate2);
            this.tab2Call.Controls.Add(this.lblBlncMsg2);
            this.tab2Call.Location = new System.Drawing.Point(4, 23);
            this.tab2Call.Name = "tab2Call";
            this.tab2Call.Padding = new System.Windows.Forms.Padding(3);
            this.tab2Call.Size = new System.Drawing.Size(202, 261);
            this.tab2Call.TabIndex = 0;
            this.tab2Call.Text = "Calls";
            this.tab2Call.Enter += new System.EventHandler(this.tab2Call_Enter);
            // 
            // lblc6
            // 
            this.lblc6.AutoSize = true;
            this.lblc6.BackColor = System.Drawing.Color.DeepPink;
            this.lblc6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc6.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc6.Location = new System.Drawing.Point(187, 230);
            this.lblc6.Margin = new System.Windows.Forms.Padding(0);
            this.lblc6.Name = "lblc6";
            this.lblc6.Size = new System.Drawing.Size(8, 12);
            this.lblc6.TabIndex = 819;
            this.lblc6.Text = "-";
            this.lblc6.Visible = false;
            // 
            // lblc5
            // 
            this.lblc5.AutoSize = true;
            this.lblc5.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblc5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc5.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc5.Location = new System.Drawing.Point(175, 230);
            this.lblc5.Margin = new System.Windows.Forms.Padding(0);
            this.lblc5.Name = "lblc5";
            this.lblc5.Size = new System.Drawing.Size(8, 12);
            this.lblc5.TabIndex = 818;
            this.lblc5.Text = "-";
            this.lblc5.Visible = false;
            // 
            // lblc4
            // 
            this.lblc4.AutoSize = true;
            this.lblc4.BackColor = System.Drawing.Color.LightPink;
            this.lblc4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc4.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc4.Location = new System.Drawing.Point(163, 230);
            this.lblc4.Margin = new System.Windows.Forms.Padding(0);
            this.lblc4.Name = "lblc4";
            this.lblc4.Size = new System.Drawing.Size(8, 12);
            this.lblc4.TabIndex = 817;
            this.lblc4.Text = "-";
            this.lblc4.Visible = false;
            // 
            // lblCharges2
            // 
            this.lblCharges2.AutoSize = true;
            this.lblCharges2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharges2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblCharges2.Location = new System.Drawing.Point(1, 76);
            this.lblCharges2.Name = "lblCharges2";
            this.lblCharges2.Size = new System.Drawing.Size(0, 13);
            this.lblCharges2.TabIndex = 811;
            // 
            // BC2_Starter
            // 
            this.BC2_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC2_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC2_Starter.Image")));
            this.BC2_Starter.Location = new System.Drawing.Point(42, 221);
            this.BC2_Starter.Name = "BC2_Starter";
            this.BC2_Starter.Click += new System.EventHandler(this.BC2_1_Mid_Click);
            this.BC2_Starter.Size = new System.Drawing.Size(11, 33);
            this.BC2_Starter.TabIndex = 464;
            // 
            // BC2_END
            // 
            this.BC2_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC2_END.Image = ((System.Drawing.Image)(resources.GetObject("BC2_END.Image")));
            this.BC2_END.Location = new System.Drawing.Point(144, 221);
            this.BC2_END.Name = "BC2_END";
            this.BC2_END.Click += new System.EventHandler(this.BC2_1_Mid_Click);
            this.BC2_END.Size = new System.Drawing.Size(11, 33);
            this.BC2_END.TabIndex = 465;
            // 
            // BC2_Mid
            // 
            this.BC2_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC2_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC2_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC2_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC2_Mid.Image")));
            this.BC2_Mid.Location = new System.Drawing.Point(48, 221);
            this.BC2_Mid.Name = "BC2_Mid";
            this.BC2_Mid.Click += new System.EventHandler(this.BC2_1_Mid_Click);
            this.BC2_Mid.Size = new System.Drawing.Size(99, 33);
            this.BC2_Mid.TabIndex = 466;
            this.BC2_Mid.Text = "Clear Booth";
            this.BC2_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth2_Heading
            // 
            this.lblBooth2_Heading.AutoSize = true;
            this.lblBooth2_Heading.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth2_Heading.Font = new System.Drawing.Font("Verdana", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth2_Heading.Image = ((System.Drawing.Image)(resources.GetObject("lblBooth2_Heading.Image")));
            this.lblBooth2_Heading.Location = new System.Drawing.Point(8, 24);
            this.lblBooth2_Heading.Name = "lblBooth2_Heading";
            this.lblBooth2_Heading.Size = new System.Drawing.Size(0, 13);
            this.lblBooth2_Heading.TabIndex = 529;
            this.lblBooth2_Heading.Click += new System.EventHandler(this.lblBooth2_Heading_Click);
            // 
            // tab2Net
            // 
            this.tab2Net.BackColor = System.Drawing.Color.Lavender;
            this.tab2Net.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab2Net.Controls.Add(this.lbli6);
            this.tab2Net.Controls.Add(this.lbli5);
            this.tab2Net.Controls.Add(this.lbli4);
            this.tab2Net.Controls.Add(this.lblSerfingAmount2);
            this.tab2Net.Controls.Add(this.lblSerfingTime2);
            this.tab2Net.Controls.Add(this.lblTime2);
            this.tab2Net.Controls.Add(this.lblAmount2);
            this.tab2Net.Controls.Add(this.btnStop2);
            this.tab2Net.Controls.Add(this.btnStart2);
            this.tab2Net.Controls.Add(this.lblDataTimer2);
            this.tab2Net.Controls.Add(this.lblType2);
            this.tab2Net.Controls.Add(this.lblBooth2Name);
            this.tab2Net.Controls.Add(this.lblUser2);
            this.tab2Net.Controls.Add(this.BC2_1_Mid);
            this.tab2Net.Controls.Add(this.BC2_1_Starter);
            this.tab2Net.Controls.Add(this.BC2_1_END);
            this.tab2Net.Location = new System.Drawing.Point(4, 23);
            this.tab2Net.Name = "tab2Net";
            this.tab2Net.Padding = new System.Windows.Forms.Padding(3);
            this.tab2Net.Size = new System.Drawing.Size(202, 261);
            this.tab2Net.TabIndex = 1;
            this.tab2Net.Text = "Internet";
            this.tab2Net.Enter += new System.EventHandler(this.tabPage2_Enter);
            // 
            // lbli6
            // 
            this.lbli6.AutoSize = true;
            this.lbli6.BackColor = System.Drawing.Color.DeepPink;
            this.lbli6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli6.ForeColor = System.Drawing.Color.Lavender;
            this.lbli6.Location = new System.Drawing.Point(187, 230);
            this.lbli6.Margin = new System.Windows.Forms.Padding(0);
            this.lbli6.Name = "lbli6";
            this.lbli6.Size = new System.Drawing.Size(8, 12);
            this.lbli6.TabIndex = 848;
            this.lbli6.Text = "-";
            this.lbli6.Visible = false;
            // 
            // lbli5
            // 
            this.lbli5.AutoSize = true;
            this.lbli5.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lbli5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli5.ForeColor = System.Drawing.Color.Lavender;
            this.lbli5.Location = new System.Drawing.Point(175, 230);
            this.lbli5.Margin = new System.Windows.Forms.Padding(0);
            this.lbli5.Name = "lbli5";
            this.lbli5.Size = new System.Drawing.Size(8, 12);
            this.lbli5.TabIndex = 847;
            this.lbli5.Text = "-";
            this.lbli5.Visible = false;
            // 
            // lbli4
            // 
            this.lbli4.AutoSize = true;
            this.lbli4.BackColor = System.Drawing.Color.LightPink;
            this.lbli4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli4.ForeColor = System.Drawing.Color.Lavender;
            this.lbli4.Location = new System.Drawing.Point(163, 230);
            this.lbli4.Margin = new System.Windows.Forms.Padding(0);
            this.lbli4.Name = "lbli4";
            this.lbli4.Size = new System.Drawing.Size(8, 12);
            this.lbli4.TabIndex = 846;
            this.lbli4.Text = "-";
            this.lbli4.Visible = false;
            // 
            // lblSerfingAmount2
            // 
            this.lblSerfingAmount2.AutoSize = true;
            this.lblSerfingAmount2.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingAmount2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingAmount2.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingAmount2.Location = new System.Drawing.Point(67, 185);
            this.lblSerfingAmount2.Name = "lblSerfingAmount2";
            this.lblSerfingAmount2.Size = new System.Drawing.Size(39, 13);
            this.lblSerfingAmount2.TabIndex = 819;
            this.lblSerfingAmount2.Text = " 0.00";
            // 
            // lblSerfingTime2
            // 
            this.lblSerfingTime2.AutoSize = true;
            this.lblSerfingTime2.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingTime2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingTime2.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingTime2.Location = new System.Drawing.Point(46, 159);
            this.lblSerfingTime2.Name = "lblSerfingTime2";
            this.lblSerfingTime2.Size = new System.Drawing.Size(67, 13);
            this.lblSerfingTime2.TabIndex = 818;
            this.lblSerfingTime2.Text = " 00:00:00";
            // 
            // lblTime2
            // 
            this.lblTime2.AutoSize = true;
            this.lblTime2.BackColor = System.Drawing.Color.Transparent;
            this.lblTime2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTime2.ForeColor = System.Drawing.Color.Black;
            this.lblTime2.Location = new System.Drawing.Point(6, 159);
            this.lblTime2.Name = "lblTime2";
            this.lblTime2.Size = new System.Drawing.Size(47, 13);
            this.lblTime2.TabIndex = 817;
            this.lblTime2.Text = "Time: ";
            // 
            // lblAmount2
            // 
            this.lblAmount2.AutoSize = true;
            this.lblAmount2.BackColor = System.Drawing.Color.Transparent;
            this.lblAmount2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmount2.ForeColor = System.Drawing.Color.Black;
            this.lblAmount2.Location = new System.Drawing.Point(6, 185);
            this.lblAmount2.Name = "lblAmount2";
            this.lblAmount2.Size = new System.Drawing.Size(68, 13);
            this.lblAmount2.TabIndex = 816;
            this.lblAmount2.Text = "Charges: ";
            // 
            // btnStop2
            // 
            this.btnStop2.Enabled = false;
            this.btnStop2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStop2.Location = new System.Drawing.Point(103, 110);
            this.btnStop2.Name = "btnStop2";
            this.btnStop2.Size = new System.Drawing.Size(61, 23);
            this.btnStop2.TabIndex = 815;
            this.btnStop2.Text = "Stop";
            this.btnStop2.UseVisualStyleBackColor = true;
            this.btnStop2.Click += new System.EventHandler(this.btnStop2_Click);
            // 
            // btnStart2
            // 
            this.btnStart2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStart2.Location = new System.Drawing.Point(38, 110);
            this.btnStart2.Name = "btnStart2";
            this.btnStart2.Size = new System.Drawing.Size(61, 23);
            this.btnStart2.TabIndex = 814;
            this.btnStart2.Text = "Start";
            this.btnStart2.UseVisualStyleBackColor = true;
            this.btnStart2.Click += new System.EventHandler(this.btnStart2_Click);
            // 
            // lblDataTimer2
            // 
            this.lblDataTimer2.BackColor = System.Drawing.Color.White;
            this.lblDataTimer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDataTimer2.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTimer2.ForeColor = System.Drawing.Color.Black;
            this.lblDataTimer2.Location = new System.Drawing.Point(35, 66);
            this.lblDataTimer2.Name = "lblDataTimer2";
            this.lblDataTimer2.Size = new System.Drawing.Size(132, 39);
            this.lblDataTimer2.TabIndex = 813;
            this.lblDataTimer2.Text = "00:00:00";
            this.lblDataTimer2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblType2
            // 
            this.lblType2.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblType2.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblType2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType2.ForeColor = System.Drawing.Color.White;
            this.lblType2.Location = new System.Drawing.Point(124, 26);
            this.lblType2.Name = "lblType2";
            this.lblType2.Size = new System.Drawing.Size(71, 17);
            this.lblType2.TabIndex = 812;
            this.lblType2.Text = "Postpaid";
            this.lblType2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth2Name
            // 
            this.lblBooth2Name.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth2Name.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth2Name.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth2Name.ForeColor = System.Drawing.Color.White;
            this.lblBooth2Name.Location = new System.Drawing.Point(124, 4);
            this.lblBooth2Name.Name = "lblBooth2Name";
            this.lblBooth2Name.Size = new System.Drawing.Size(71, 17);
            this.lblBooth2Name.TabIndex = 811;
            this.lblBooth2Name.Text = "Booth 2";
            this.lblBooth2Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUser2
            // 
            this.lblUser2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblUser2.ForeColor = System.Drawing.Color.Black;
            this.lblUser2.Location = new System.Drawing.Point(1, 4);
            this.lblUser2.Name = "lblUser2";
            this.lblUser2.Size = new System.Drawing.Size(110, 18);
            this.lblUser2.TabIndex = 809;
            // 
            // BC2_1_Mid
            // 
            this.BC2_1_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC2_1_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC2_1_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC2_1_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC2_1_Mid.Image")));
            this.BC2_1_Mid.Location = new System.Drawing.Point(48, 221);
            this.BC2_1_Mid.Name = "BC2_1_Mid";
            this.BC2_1_Mid.Size = new System.Drawing.Size(99, 33);
            this.BC2_1_Mid.TabIndex = 822;
            this.BC2_1_Mid.Text = "Clear Booth";
            this.BC2_1_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC2_1_Mid.Click += new System.EventHandler(this.BC2_1_Mid_Click);
            // 
            // BC2_1_Starter
            // 
            this.BC2_1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC2_1_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC2_1_Starter.Image")));
            this.BC2_1_Starter.Location = new System.Drawing.Point(42, 221);
            this.BC2_1_Starter.Name = "BC2_1_Starter";
            this.BC2_1_Starter.Click += new System.EventHandler(this.BC2_1_Mid_Click);
            this.BC2_1_Starter.Size = new System.Drawing.Size(11, 33);
            this.BC2_1_Starter.TabIndex = 820;
            // 
            // BC2_1_END
            // 
            this.BC2_1_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC2_1_END.Image = ((System.Drawing.Image)(resources.GetObject("BC2_1_END.Image")));
            this.BC2_1_END.Location = new System.Drawing.Point(144, 221);
            this.BC2_1_END.Name = "BC2_1_END";
            this.BC2_1_END.Click += new System.EventHandler(this.BC2_1_Mid_Click);
            this.BC2_1_END.Size = new System.Drawing.Size(11, 33);
            this.BC2_1_END.TabIndex = 821;
            // 
            // tabPageO2
            // 
            this.tabPageO2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageO2.Controls.Add(this.button2O);
            this.tabPageO2.Controls.Add(this.lblo6);
            this.tabPageO2.Controls.Add(this.lblo5);
            this.tabPageO2.Controls.Add(this.lblo4);
            this.tabPageO2.Controls.Add(this.lblsum2);
            this.tabPageO2.Controls.Add(this.labelUO2);
            this.tabPageO2.Controls.Add(this.lblBooth2O);
            this.tabPageO2.Controls.Add(this.lblOUser2);
            this.tabPageO2.Controls.Add(this.BC2_StarterO);
            this.tabPageO2.Controls.Add(this.BC2_ENDO);
            this.tabPageO2.Controls.Add(this.BC2_MidO);
            this.tabPageO2.Location = new System.Drawing.Point(4, 23);
            this.tabPageO2.Name = "tabPageO2";
            this.tabPageO2.Size = new System.Drawing.Size(202, 261);
            this.tabPageO2.TabIndex = 3;
            this.tabPageO2.Text = "Others";
            this.tabPageO2.UseVisualStyleBackColor = true;
            this.tabPageO2.Enter += new System.EventHandler(this.tabPage1_Enter);
            // 
            // button2O
            // 
            this.button2O.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2O.Location = new System.Drawing.Point(47, 111);
            this.button2O.Name = "button2O";
            this.button2O.Size = new System.Drawing.Size(105, 39);
            this.button2O.TabIndex = 860;
            this.button2O.Text = "Manage Order";
            this.button2O.UseVisualStyleBackColor = true;
            this.button2O.Click += new System.EventHandler(this.btnOrder2_Click);
            // 
            // lblo6
            // 
            this.lblo6.AutoSize = true;
            this.lblo6.BackColor = System.Drawing.Color.DeepPink;
            this.lblo6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo6.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo6.Location = new System.Drawing.Point(187, 230);
            this.lblo6.Margin = new System.Windows.Forms.Padding(0);
            this.lblo6.Name = "lblo6";
            this.lblo6.Size = new System.Drawing.Size(8, 12);
            this.lblo6.TabIndex = 856;
            this.lblo6.Text = "-";
            this.lblo6.Visible = false;
            // 
            // lblo5
            // 
            this.lblo5.AutoSize = true;
            this.lblo5.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblo5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo5.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo5.Location = new System.Drawing.Point(175, 230);
            this.lblo5.Margin = new System.Windows.Forms.Padding(0);
            this.lblo5.Name = "lblo5";
            this.lblo5.Size = new System.Drawing.Size(8, 12);
            this.lblo5.TabIndex = 855;
            this.lblo5.Text = "-";
            this.lblo5.Visible = false;
            // 
            // lblo4
            // 
            this.lblo4.AutoSize = true;
            this.lblo4.BackColor = System.Drawing.Color.LightPink;
            this.lblo4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo4.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo4.Location = new System.Drawing.Point(163, 230);
            this.lblo4.Margin = new System.Windows.Forms.Padding(0);
            this.lblo4.Name = "lblo4";
            this.lblo4.Size = new System.Drawing.Size(8, 12);
            this.lblo4.TabIndex = 854;
            this.lblo4.Text = "-";
            this.lblo4.Visible = false;
            // 
            // lblsum2
            // 
            this.lblsum2.AutoSize = true;
            this.lblsum2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsum2.Location = new System.Drawing.Point(125, 82);
            this.lblsum2.Name = "lblsum2";
            this.lblsum2.Size = new System.Drawing.Size(32, 13);
            this.lblsum2.TabIndex = 850;
            this.lblsum2.Text = "0.00";
            // 
            // labelUO2
            // 
            this.labelUO2.AutoSize = true;
            this.labelUO2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUO2.Location = new System.Drawing.Point(34, 82);
            this.labelUO2.Name = "labelUO2";
            this.labelUO2.Size = new System.Drawing.Size(92, 13);
            this.labelUO2.TabIndex = 849;
            this.labelUO2.Text = "Unpaid Orders:";
            // 
            // lblBooth2O
            // 
            this.lblBooth2O.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth2O.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth2O.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth2O.ForeColor = System.Drawing.Color.White;
            this.lblBooth2O.Location = new System.Drawing.Point(124, 4);
            this.lblBooth2O.Name = "lblBooth2O";
            this.lblBooth2O.Size = new System.Drawing.Size(71, 17);
            this.lblBooth2O.TabIndex = 846;
            this.lblBooth2O.Text = "Booth 2";
            this.lblBooth2O.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOUser2
            // 
            this.lblOUser2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblOUser2.ForeColor = System.Drawing.Color.Black;
            this.lblOUser2.Location = new System.Drawing.Point(1, 5);
            this.lblOUser2.Name = "lblOUser2";
            this.lblOUser2.Size = new System.Drawing.Size(110, 18);
            this.lblOUser2.TabIndex = 845;
            // 
            // BC2_StarterO
            // 
            this.BC2_StarterO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC2_StarterO.Image = ((System.Drawing.Image)(resources.GetObject("BC2_StarterO.Image")));
            this.BC2_StarterO.Location = new System.Drawing.Point(42, 221);
            this.BC2_StarterO.Name = "BC2_StarterO";
            this.BC2_StarterO.Click += new System.EventHandler(this.BC2_1_Mid_Click);
            this.BC2_StarterO.Size = new System.Drawing.Size(11, 33);
            this.BC2_StarterO.TabIndex = 851;
            // 
            // BC2_ENDO
            // 
            this.BC2_ENDO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC2_ENDO.Image = ((System.Drawing.Image)(resources.GetObject("BC2_ENDO.Image")));
            this.BC2_ENDO.Location = new System.Drawing.Point(144, 221);
            this.BC2_ENDO.Name = "BC2_ENDO";
            this.BC2_ENDO.Click += new System.EventHandler(this.BC2_1_Mid_Click);
            this.BC2_ENDO.Size = new System.Drawing.Size(11, 33);
            this.BC2_ENDO.TabIndex = 852;
            // 
            // BC2_MidO
            // 
            this.BC2_MidO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC2_MidO.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC2_MidO.ForeColor = System.Drawing.Color.Lavender;
            this.BC2_MidO.Image = ((System.Drawing.Image)(resources.GetObject("BC2_MidO.Image")));
            this.BC2_MidO.Location = new System.Drawing.Point(48, 221);
            this.BC2_MidO.Name = "BC2_MidO";
            this.BC2_MidO.Click += new System.EventHandler(this.BC2_1_Mid_Click);
            this.BC2_MidO.Size = new System.Drawing.Size(99, 33);
            this.BC2_MidO.TabIndex = 853;
            this.BC2_MidO.Text = "Clear Booth";
            this.BC2_MidO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.SteelBlue;
            this.tabPage4.Controls.Add(this.button3);
            this.tabPage4.Controls.Add(this.button4);
            this.tabPage4.Location = new System.Drawing.Point(4, 23);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(202, 279);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "Internet";
            // 
            // button3
            // 
            this.button3.Enabled = false;
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.Location = new System.Drawing.Point(103, 147);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(61, 23);
            this.button3.TabIndex = 815;
            this.button3.Text = "Stop";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // button4
            // 
            this.button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button4.Location = new System.Drawing.Point(38, 147);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(61, 23);
            this.button4.TabIndex = 814;
            this.button4.Text = "Start";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // BoothControl3
            // 
            this.BoothControl3.Controls.Add(this.tab3Call);
            this.BoothControl3.Controls.Add(this.tab3Net);
            this.BoothControl3.Controls.Add(this.tabPageO3);
            this.BoothControl3.ItemSize = new System.Drawing.Size(60, 19);
            this.BoothControl3.Location = new System.Drawing.Point(448, 68);
            this.BoothControl3.Name = "BoothControl3";
            this.BoothControl3.SelectedIndex = 0;
            this.BoothControl3.Size = new System.Drawing.Size(210, 288);
            this.BoothControl3.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.BoothControl3.TabIndex = 784;
            this.BoothControl3.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.BoothControl3_DrawItem);
            // 
            // tab3Call
            // 
            this.tab3Call.BackColor = System.Drawing.Color.AliceBlue;
            this.tab3Call.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab3Call.Controls.Add(this.lblc9);
            this.tab3Call.Controls.Add(this.lblc8);
            this.tab3Call.Controls.Add(this.lblc7);
            this.tab3Call.Controls.Add(this.lblBooth3Type);
            this.tab3Call.Controls.Add(this.lblCharges3);
            this.tab3Call.Controls.Add(this.lblBooth3Balance);
            this.tab3Call.Controls.Add(this.Booth3_Name);
            this.tab3Call.Controls.Add(this.Booth3_UnpaidCalls);
            this.tab3Call.Controls.Add(this.Booth3_CallHistory);
            this.tab3Call.Controls.Add(this.BC3_Starter);
            this.tab3Call.Controls.Add(this.BC3_END);
            this.tab3Call.Controls.Add(this.BC3_Mid);
            this.tab3Call.Controls.Add(this.lblBooth3);
            this.tab3Call.Controls.Add(this.lblTimer3);
            this.tab3Call.Controls.Add(this.lblBooth3_Heading);
            this.tab3Call.Controls.Add(this.label6);
            this.tab3Call.Controls.Add(this.IblRate3);
            this.tab3Call.Controls.Add(this.lblBlncMsg3);
            this.tab3Call.Location = new System.Drawing.Point(4, 23);
            this.tab3Call.Name = "tab3Call";
            this.tab3Call.Padding = new System.Windows.Forms.Padding(3);
            this.tab3Call.Size = new System.Drawing.Size(202, 261);
            this.tab3Call.TabIndex = 0;
            this.tab3Call.Text = "Calls";
            this.tab3Call.Enter += new System.EventHandler(this.tab3Call_Enter);
            // 
            // lblc9
            // 
            this.lblc9.AutoSize = true;
            this.lblc9.BackColor = System.Drawing.Color.DeepPink;
            this.lblc9.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblc9.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc9.Location = new System.Drawing.Point(187, 230);
            this.lblc9.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lblc9.Name = "lblc9";
            this.lblc9.Size = new System.Drawing.Size(8, 12);
            this.lblc9.TabIndex = 818;
            this.lblc9.Text = "-";
            this.lblc9.Visible = false;
            // 
            // lblc8
            // 
            this.lblc8.AutoSize = true;
            this.lblc8.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblc8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblc8.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc8.Location = new System.Drawing.Point(175, 230);
            this.lblc8.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lblc8.Name = "lblc8";
            this.lblc8.Size = new System.Drawing.Size(8, 12);
            this.lblc8.TabIndex = 817;
            this.lblc8.Text = "-";
            this.lblc8.Visible = false;
            // 
            // lblc7
            // 
            this.lblc7.AutoSize = true;
            this.lblc7.BackColor = System.Drawing.Color.LightPink;
            this.lblc7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblc7.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc7.Location = new System.Drawing.Point(163, 230);
            this.lblc7.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lblc7.Name = "lblc7";
            this.lblc7.Size = new System.Drawing.Size(8, 12);
            this.lblc7.TabIndex = 816;
            this.lblc7.Text = "-";
            this.lblc7.Visible = false;
            // 
            // lblCharges3
            // 
            this.lblCharges3.AutoSize = true;
            this.lblCharges3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCharges3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblCharges3.Location = new System.Drawing.Point(2, 76);
            this.lblCharges3.Name = "lblCharges3";
            this.lblCharges3.Size = new System.Drawing.Size(0, 13);
            this.lblCharges3.TabIndex = 810;
            // 
            // BC3_Starter
            // 
            this.BC3_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC3_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC3_Starter.Image")));
            this.BC3_Starter.Location = new System.Drawing.Point(42, 221);
            this.BC3_Starter.Name = "BC3_Starter";
            this.BC3_Starter.Click += new System.EventHandler(this.BC3_1_Mid_Click);
            this.BC3_Starter.Size = new System.Drawing.Size(11, 33);
            this.BC3_Starter.TabIndex = 471;
            // 
            // BC3_END
            // 
            this.BC3_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC3_END.Image = ((System.Drawing.Image)(resources.GetObject("BC3_END.Image")));
            this.BC3_END.Location = new System.Drawing.Point(144, 221);
            this.BC3_END.Name = "BC3_END";
            this.BC3_END.Click += new System.EventHandler(this.BC3_1_Mid_Click);
            this.BC3_END.Size = new System.Drawing.Size(11, 33);
            this.BC3_END.TabIndex = 472;
            // 
            // BC3_Mid
            // 
            this.BC3_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC3_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.BC3_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC3_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC3_Mid.Image")));
            this.BC3_Mid.Location = new System.Drawing.Point(48, 221);
            this.BC3_Mid.Name = "BC3_Mid";
            this.BC3_Mid.Click += new System.EventHandler(this.BC3_1_Mid_Click);
            this.BC3_Mid.Size = new System.Drawing.Size(99, 33);
            this.BC3_Mid.TabIndex = 473;
            this.BC3_Mid.Text = "Clear Booth";
            this.BC3_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth3_Heading
            // 
            this.lblBooth3_Heading.AutoSize = true;
            this.lblBooth3_Heading.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth3_Heading.Font = new System.Drawing.Font("Verdana", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.lblBooth3_Heading.Image = ((System.Drawing.Image)(resources.GetObject("lblBooth3_Heading.Image")));
            this.lblBooth3_Heading.Location = new System.Drawing.Point(7, 24);
            this.lblBooth3_Heading.Name = "lblBooth3_Heading";
            this.lblBooth3_Heading.Size = new System.Drawing.Size(0, 13);
            this.lblBooth3_Heading.TabIndex = 530;
            this.lblBooth3_Heading.Click += new System.EventHandler(this.lblBooth3_Heading_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Verdana", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.label6.Image = ((System.Drawing.Image)(resources.GetObject("label6.Image")));
            this.label6.Location = new System.Drawing.Point(6, 266);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0, 17);
            this.label6.TabIndex = 532;
            // 
            // tab3Net
            // 
            this.tab3Net.BackColor = System.Drawing.Color.Lavender;
            this.tab3Net.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab3Net.Controls.Add(this.lbli9);
            this.tab3Net.Controls.Add(this.lbli8);
            this.tab3Net.Controls.Add(this.lbli7);
            this.tab3Net.Controls.Add(this.lblSerfingAmount3);
            this.tab3Net.Controls.Add(this.lblSerfingTime3);
            this.tab3Net.Controls.Add(this.lblTime3);
            this.tab3Net.Controls.Add(this.lblAmount3);
            this.tab3Net.Controls.Add(this.btnStop3);
            this.tab3Net.Controls.Add(this.btnStart3);
            this.tab3Net.Controls.Add(this.lblDataTimer3);
            this.tab3Net.Controls.Add(this.lblType3);
            this.tab3Net.Controls.Add(this.lblBooth3Name);
            this.tab3Net.Controls.Add(this.lblUser3);
            this.tab3Net.Controls.Add(this.BC3_1_Mid);
            this.tab3Net.Controls.Add(this.BC3_1_Starter);
            this.tab3Net.Controls.Add(this.BC3_1_END);
            this.tab3Net.Location = new System.Drawing.Point(4, 23);
            this.tab3Net.Name = "tab3Net";
            this.tab3Net.Padding = new System.Windows.Forms.Padding(3);
            this.tab3Net.Size = new System.Drawing.Size(202, 261);
            this.tab3Net.TabIndex = 1;
            this.tab3Net.Text = "Internet";
            this.tab3Net.Enter += new System.EventHandler(this.tabPage8_Enter);
            // 
            // lbli9
            // 
            this.lbli9.AutoSize = true;
            this.lbli9.BackColor = System.Drawing.Color.DeepPink;
            this.lbli9.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lbli9.ForeColor = System.Drawing.Color.Lavender;
            this.lbli9.Location = new System.Drawing.Point(187, 230);
            this.lbli9.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lbli9.Name = "lbli9";
            this.lbli9.Size = new System.Drawing.Size(8, 12);
            this.lbli9.TabIndex = 851;
            this.lbli9.Text = "-";
            this.lbli9.Visible = false;
            // 
            // lbli8
            // 
            this.lbli8.AutoSize = true;
            this.lbli8.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lbli8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lbli8.ForeColor = System.Drawing.Color.Lavender;
            this.lbli8.Location = new System.Drawing.Point(175, 230);
            this.lbli8.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lbli8.Name = "lbli8";
            this.lbli8.Size = new System.Drawing.Size(8, 12);
            this.lbli8.TabIndex = 850;
            this.lbli8.Text = "-";
            this.lbli8.Visible = false;
            // 
            // lbli7
            // 
            this.lbli7.AutoSize = true;
            this.lbli7.BackColor = System.Drawing.Color.LightPink;
            this.lbli7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lbli7.ForeColor = System.Drawing.Color.Lavender;
            this.lbli7.Location = new System.Drawing.Point(163, 230);
            this.lbli7.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lbli7.Name = "lbli7";
            this.lbli7.Size = new System.Drawing.Size(8, 12);
            this.lbli7.TabIndex = 849;
            this.lbli7.Text = "-";
            this.lbli7.Visible = false;
            // 
            // lblSerfingAmount3
            // 
            this.lblSerfingAmount3.AutoSize = true;
            this.lblSerfingAmount3.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingAmount3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSerfingAmount3.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingAmount3.Location = new System.Drawing.Point(67, 185);
            this.lblSerfingAmount3.Name = "lblSerfingAmount3";
            this.lblSerfingAmount3.Size = new System.Drawing.Size(39, 13);
            this.lblSerfingAmount3.TabIndex = 819;
            this.lblSerfingAmount3.Text = " 0.00";
            // 
            // lblSerfingTime3
            // 
            this.lblSerfingTime3.AutoSize = true;
            this.lblSerfingTime3.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingTime3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSerfingTime3.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingTime3.Location = new System.Drawing.Point(46, 159);
            this.lblSerfingTime3.Name = "lblSerfingTime3";
            this.lblSerfingTime3.Size = new System.Drawing.Size(67, 13);
            this.lblSerfingTime3.TabIndex = 818;
            this.lblSerfingTime3.Text = " 00:00:00";
            // 
            // lblTime3
            // 
            this.lblTime3.AutoSize = true;
            this.lblTime3.BackColor = System.Drawing.Color.Transparent;
            this.lblTime3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTime3.ForeColor = System.Drawing.Color.Black;
            this.lblTime3.Location = new System.Drawing.Point(6, 159);
            this.lblTime3.Name = "lblTime3";
            this.lblTime3.Size = new System.Drawing.Size(47, 13);
            this.lblTime3.TabIndex = 817;
            this.lblTime3.Text = "Time: ";
            // 
            // lblAmount3
            // 
            this.lblAmount3.AutoSize = true;
            this.lblAmount3.BackColor = System.Drawing.Color.Transparent;
            this.lblAmount3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblAmount3.ForeColor = System.Drawing.Color.Black;
            this.lblAmount3.Location = new System.Drawing.Point(6, 185);
            this.lblAmount3.Name = "lblAmount3";
            this.lblAmount3.Size = new System.Drawing.Size(68, 13);
            this.lblAmount3.TabIndex = 816;
            this.lblAmount3.Text = "Charges: ";
            // 
            // btnStop3
            // 
            this.btnStop3.Enabled = false;
            this.btnStop3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnStop3.Location = new System.Drawing.Point(103, 110);
            this.btnStop3.Name = "btnStop3";
            this.btnStop3.Size = new System.Drawing.Size(61, 23);
            this.btnStop3.TabIndex = 815;
            this.btnStop3.Text = "Stop";
            this.btnStop3.UseVisualStyleBackColor = true;
            this.btnStop3.Click += new System.EventHandler(this.btnStop3_Click);
            // 
            // btnStart3
            // 
            this.btnStart3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnStart3.Location = new System.Drawing.Point(38, 110);
            this.btnStart3.Name = "btnStart3";
            this.btnStart3.Size = new System.Drawing.Size(61, 23);
            this.btnStart3.TabIndex = 814;
            this.btnStart3.Text = "Start";
            this.btnStart3.UseVisualStyleBackColor = true;
            this.btnStart3.Click += new System.EventHandler(this.btnStart3_Click);
            // 
            // lblDataTimer3
            // 
            this.lblDataTimer3.BackColor = System.Drawing.Color.White;
            this.lblDataTimer3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDataTimer3.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Bold);
            this.lblDataTimer3.ForeColor = System.Drawing.Color.Black;
            this.lblDataTimer3.Location = new System.Drawing.Point(35, 66);
            this.lblDataTimer3.Name = "lblDataTimer3";
            this.lblDataTimer3.Size = new System.Drawing.Size(132, 39);
            this.lblDataTimer3.TabIndex = 813;
            this.lblDataTimer3.Text = "00:00:00";
            this.lblDataTimer3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblType3
            // 
            this.lblType3.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblType3.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblType3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblType3.ForeColor = System.Drawing.Color.White;
            this.lblType3.Location = new System.Drawing.Point(124, 26);
            this.lblType3.Name = "lblType3";
            this.lblType3.Size = new System.Drawing.Size(71, 17);
            this.lblType3.TabIndex = 812;
            this.lblType3.Text = "Postpaid";
            this.lblType3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth3Name
            // 
            this.lblBooth3Name.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth3Name.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth3Name.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblBooth3Name.ForeColor = System.Drawing.Color.White;
            this.lblBooth3Name.Location = new System.Drawing.Point(124, 4);
            this.lblBooth3Name.Name = "lblBooth3Name";
            this.lblBooth3Name.Size = new System.Drawing.Size(71, 17);
            this.lblBooth3Name.TabIndex = 811;
            this.lblBooth3Name.Text = "Booth 3";
            this.lblBooth3Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUser3
            // 
            this.lblUser3.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblUser3.ForeColor = System.Drawing.Color.Black;
            this.lblUser3.Location = new System.Drawing.Point(1, 4);
            this.lblUser3.Name = "lblUser3";
            this.lblUser3.Size = new System.Drawing.Size(110, 18);
            this.lblUser3.TabIndex = 809;
            // 
            // BC3_1_Mid
            // 
            this.BC3_1_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC3_1_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.BC3_1_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC3_1_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC3_1_Mid.Image")));
            this.BC3_1_Mid.Location = new System.Drawing.Point(48, 221);
            this.BC3_1_Mid.Name = "BC3_1_Mid";
            this.BC3_1_Mid.Size = new System.Drawing.Size(99, 33);
            this.BC3_1_Mid.TabIndex = 825;
            this.BC3_1_Mid.Text = "Clear Booth";
            this.BC3_1_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC3_1_Mid.Click += new System.EventHandler(this.BC3_1_Mid_Click);
            // 
            // BC3_1_Starter
            // 
            this.BC3_1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC3_1_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC3_1_Starter.Image")));
            this.BC3_1_Starter.Location = new System.Drawing.Point(42, 221);
            this.BC3_1_Starter.Name = "BC3_1_Starter";
            this.BC3_1_Starter.Click += new System.EventHandler(this.BC3_1_Mid_Click);
            this.BC3_1_Starter.Size = new System.Drawing.Size(11, 33);
            this.BC3_1_Starter.TabIndex = 823;
            // 
            // BC3_1_END
            // 
            this.BC3_1_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC3_1_END.Image = ((System.Drawing.Image)(resources.GetObject("BC3_1_END.Image")));
            this.BC3_1_END.Location = new System.Drawing.Point(144, 221);
            this.BC3_1_END.Name = "BC3_1_END";
            this.BC3_1_END.Click += new System.EventHandler(this.BC3_1_Mid_Click);
            this.BC3_1_END.Size = new System.Drawing.Size(11, 33);
            this.BC3_1_END.TabIndex = 824;
            // 
            // tabPageO3
            // 
            this.tabPageO3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageO3.Controls.Add(this.button3O);
            this.tabPageO3.Controls.Add(this.lblo9);
            this.tabPageO3.Controls.Add(this.lblo8);
            this.tabPageO3.Controls.Add(this.lblo7);
            this.tabPageO3.Controls.Add(this.lblsum3);
            this.tabPageO3.Controls.Add(this.labelUO3);
            this.tabPageO3.Controls.Add(this.lblBooth3O);
            this.tabPageO3.Controls.Add(this.lblOUser3);
            this.tabPageO3.Controls.Add(this.BC3_StarterO);
            this.tabPageO3.Controls.Add(this.BC3_ENDO);
            this.tabPageO3.Controls.Add(this.BC3_MidO);
            this.tabPageO3.Location = new System.Drawing.Point(4, 23);
            this.tabPageO3.Name = "tabPageO3";
            this.tabPageO3.Size = new System.Drawing.Size(202, 261);
            this.tabPageO3.TabIndex = 3;
            this.tabPageO3.Text = "Others";
            this.tabPageO3.UseVisualStyleBackColor = true;
            this.tabPageO3.Enter += new System.EventHandler(this.tabPage2_Enter_1);
            // 
            // button3O
            // 
            this.button3O.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.button3O.Location = new System.Drawing.Point(47, 111);
            this.button3O.Name = "button3O";
            this.button3O.Size = new System.Drawing.Size(105, 39);
            this.button3O.TabIndex = 860;
            this.button3O.Text = "Manage Order";
            this.button3O.UseVisualStyleBackColor = true;
            this.button3O.Click += new System.EventHandler(this.btnOrder3_Click);
            // 
            // lblo9
            // 
            this.lblo9.AutoSize = true;
            this.lblo9.BackColor = System.Drawing.Color.DeepPink;
            this.lblo9.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblo9.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo9.Location = new System.Drawing.Point(187, 230);
            this.lblo9.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lblo9.Name = "lblo9";
            this.lblo9.Size = new System.Drawing.Size(8, 12);
            this.lblo9.TabIndex = 856;
            this.lblo9.Text = "-";
            this.lblo9.Visible = false;
            // 
            // lblo8
            // 
            this.lblo8.AutoSize = true;
            this.lblo8.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblo8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblo8.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo8.Location = new System.Drawing.Point(175, 230);
            this.lblo8.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lblo8.Name = "lblo8";
            this.lblo8.Size = new System.Drawing.Size(8, 12);
            this.lblo8.TabIndex = 855;
            this.lblo8.Text = "-";
            this.lblo8.Visible = false;
            // 
            // lblo7
            // 
            this.lblo7.AutoSize = true;
            this.lblo7.BackColor = System.Drawing.Color.LightPink;
            this.lblo7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblo7.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo7.Location = new System.Drawing.Point(163, 230);
            this.lblo7.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lblo7.Name = "lblo7";
            this.lblo7.Size = new System.Drawing.Size(8, 12);
            this.lblo7.TabIndex = 854;
            this.lblo7.Text = "-";
            this.lblo7.Visible = false;
            // 
            // lblsum3
            // 
            this.lblsum3.AutoSize = true;
            this.lblsum3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblsum3.Location = new System.Drawing.Point(125, 82);
            this.lblsum3.Name = "lblsum3";
            this.lblsum3.Size = new System.Drawing.Size(32, 13);
            this.lblsum3.TabIndex = 850;
            this.lblsum3.Text = "0.00";
            // 
            // labelUO3
            // 
            this.labelUO3.AutoSize = true;
            this.labelUO3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelUO3.Location = new System.Drawing.Point(34, 82);
            this.labelUO3.Name = "labelUO3";
            this.labelUO3.Size = new System.Drawing.Size(92, 13);
            this.labelUO3.TabIndex = 849;
            this.labelUO3.Text = "Unpaid Orders:";
            // 
            // lblBooth3O
            // 
            this.lblBooth3O.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth3O.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth3O.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblBooth3O.ForeColor = System.Drawing.Color.White;
            this.lblBooth3O.Location = new System.Drawing.Point(124, 4);
            this.lblBooth3O.Name = "lblBooth3O";
            this.lblBooth3O.Size = new System.Drawing.Size(71, 17);
            this.lblBooth3O.TabIndex = 846;
            this.lblBooth3O.Text = "Booth 3";
            this.lblBooth3O.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOUser3
            // 
            this.lblOUser3.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblOUser3.ForeColor = System.Drawing.Color.Black;
            this.lblOUser3.Location = new System.Drawing.Point(1, 5);
            this.lblOUser3.Name = "lblOUser3";
            this.lblOUser3.Size = new System.Drawing.Size(110, 18);
            this.lblOUser3.TabIndex = 845;
            // 
            // BC3_StarterO
            // 
            this.BC3_StarterO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC3_StarterO.Image = ((System.Drawing.Image)(resources.GetObject("BC3_StarterO.Image")));
            this.BC3_StarterO.Location = new System.Drawing.Point(42, 221);
            this.BC3_StarterO.Name = "BC3_StarterO";
            this.BC3_StarterO.Click += new System.EventHandler(this.BC3_1_Mid_Click);
            this.BC3_StarterO.Size = new System.Drawing.Size(11, 33);
            this.BC3_StarterO.TabIndex = 851;
            // 
            // BC3_ENDO
            // 
            this.BC3_ENDO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC3_ENDO.Image = ((System.Drawing.Image)(resources.GetObject("BC3_ENDO.Image")));
            this.BC3_ENDO.Location = new System.Drawing.Point(144, 221);
            this.BC3_ENDO.Name = "BC3_ENDO";
            this.BC3_ENDO.Click += new System.EventHandler(this.BC3_1_Mid_Click);
            this.BC3_ENDO.Size = new System.Drawing.Size(11, 33);
            this.BC3_ENDO.TabIndex = 852;
            // 
            // BC3_MidO
            // 
            this.BC3_MidO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC3_MidO.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.BC3_MidO.ForeColor = System.Drawing.Color.Lavender;
            this.BC3_MidO.Image = ((System.Drawing.Image)(resources.GetObject("BC3_MidO.Image")));
            this.BC3_MidO.Location = new System.Drawing.Point(48, 221);
            this.BC3_MidO.Name = "BC3_MidO";
            this.BC3_MidO.Click += new System.EventHandler(this.BC3_1_Mid_Click);
            this.BC3_MidO.Size = new System.Drawing.Size(99, 33);
            this.BC3_MidO.TabIndex = 853;
            this.BC3_MidO.Text = "Clear Booth";
            this.BC3_MidO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BoothControl4
            // 
            this.BoothControl4.Controls.Add(this.tab4Call);
            this.BoothControl4.Controls.Add(this.tab4Net);
            this.BoothControl4.Controls.Add(this.tabPageO4);
            this.BoothControl4.ItemSize = new System.Drawing.Size(60, 19);
            this.BoothControl4.Location = new System.Drawing.Point(669, 68);
            this.BoothControl4.Name = "BoothControl4";
            this.BoothControl4.SelectedIndex = 0;
            this.BoothControl4.Size = new System.Drawing.Size(210, 288);
            this.BoothControl4.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.BoothControl4.TabIndex = 785;
            this.BoothControl4.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.BoothControl4_DrawItem);
            // 
            // tab4Call
            // 
            this.tab4Call.BackColor = System.Drawing.Color.AliceBlue;
            this.tab4Call.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab4Call.Controls.Add(this.lblc12);
            this.tab4Call.Controls.Add(this.lblc11);
            this.tab4Call.Controls.Add(this.lblc10);
            this.tab4Call.Controls.Add(this.lblBooth4Type);
            this.tab4Call.Controls.Add(this.lblCharges4);
            this.tab4Call.Controls.Add(this.lblBooth4Balance);
            this.tab4Call.Controls.Add(this.Booth4_Name);
            this.tab4Call.Controls.Add(this.Booth4_UnpaidCalls);
            this.tab4Call.Controls.Add(this.Booth4_CallHistory);
            this.tab4Call.Controls.Add(this.BC4_Starter);
            this.tab4Call.Controls.Add(this.BC4_END);
            this.tab4Call.Controls.Add(this.BC4_Mid);
            this.tab4Call.Controls.Add(this.lblBooth4);
            this.tab4Call.Controls.Add(this.lblTimer4);
            this.tab4Call.Controls.Add(this.lblBooth4_Heading);
            this.tab4Call.Controls.Add(this.IblRate4);
            this.tab4Call.Controls.Add(this.lblBlncMsg4);
            this.tab4Call.Location = new System.Drawing.Point(4, 23);
            this.tab4Call.Name = "tab4Call";
            this.tab4Call.Padding = new System.Windows.Forms.Padding(3);
            this.tab4Call.Size = new System.Drawing.Size(202, 261);
            this.tab4Call.TabIndex = 0;
            this.tab4Call.Text = "Calls";
            this.tab4Call.Enter += new System.EventHandler(this.tab4Call_Enter);
            // 
            // lblc12
            // 
            this.lblc12.AutoSize = true;
            this.lblc12.BackColor = System.Drawing.Color.DeepPink;
            this.lblc12.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblc12.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc12.Location = new System.Drawing.Point(187, 230);
            this.lblc12.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lblc12.Name = "lblc12";
            this.lblc12.Size = new System.Drawing.Size(8, 12);
            this.lblc12.TabIndex = 817;
            this.lblc12.Text = "-";
            this.lblc12.Visible = false;
            // 
            // lblc11
            // 
            this.lblc11.AutoSize = true;
            this.lblc11.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblc11.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblc11.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc11.Location = new System.Drawing.Point(175, 230);
            this.lblc11.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lblc11.Name = "lblc11";
            this.lblc11.Size = new System.Drawing.Size(8, 12);
            this.lblc11.TabIndex = 816;
            this.lblc11.Text = "-";
            this.lblc11.Visible = false;
            // 
            // lblc10
            // 
            this.lblc10.AutoSize = true;
            this.lblc10.BackColor = System.Drawing.Color.LightPink;
            this.lblc10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblc10.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc10.Location = new System.Drawing.Point(163, 230);
            this.lblc10.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lblc10.Name = "lblc10";
            this.lblc10.Size = new System.Drawing.Size(8, 12);
            this.lblc10.TabIndex = 815;
            this.lblc10.Text = "-";
            this.lblc10.Visible = false;
            // 
            // lblCharges4
            // 
            this.lblCharges4.AutoSize = true;
            this.lblCharges4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCharges4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblCharges4.Location = new System.Drawing.Point(2, 76);
            this.lblCharges4.Name = "lblCharges4";
            this.lblCharges4.Size = new System.Drawing.Size(0, 13);
            this.lblCharges4.TabIndex = 809;
            // 
            // BC4_Starter
            // 
            this.BC4_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC4_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC4_Starter.Image")));
            this.BC4_Starter.Location = new System.Drawing.Point(42, 221);
            this.BC4_Starter.Name = "BC4_Starter";
            this.BC4_Starter.Click += new System.EventHandler(this.BC4_1_Mid_Click);
            this.BC4_Starter.Size = new System.Drawing.Size(11, 33);
            this.BC4_Starter.TabIndex = 477;
            // 
            // BC4_END
            // 
            this.BC4_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC4_END.Image = ((System.Drawing.Image)(resources.GetObject("BC4_END.Image")));
            this.BC4_END.Location = new System.Drawing.Point(144, 221);
            this.BC4_END.Name = "BC4_END";
            this.BC4_END.Click += new System.EventHandler(this.BC4_1_Mid_Click);
            this.BC4_END.Size = new System.Drawing.Size(11, 33);
            this.BC4_END.TabIndex = 478;
            // 
            // BC4_Mid
            // 
            this.BC4_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC4_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.BC4_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC4_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC4_Mid.Image")));
            this.BC4_Mid.Location = new System.Drawing.Point(48, 221);
            this.BC4_Mid.Name = "BC4_Mid";
            this.BC4_Mid.Click += new System.EventHandler(this.BC4_1_Mid_Click);
            this.BC4_Mid.Size = new System.Drawing.Size(99, 33);
            this.BC4_Mid.TabIndex = 479;
            this.BC4_Mid.Text = "Clear Booth";
            this.BC4_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth4_Heading
            // 
            this.lblBooth4_Heading.AutoSize = true;
            this.lblBooth4_Heading.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth4_Heading.Font = new System.Drawing.Font("Verdana", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.lblBooth4_Heading.Image = ((System.Drawing.Image)(resources.GetObject("lblBooth4_Heading.Image")));
            this.lblBooth4_Heading.Location = new System.Drawing.Point(6, 24);
            this.lblBooth4_Heading.Name = "lblBooth4_Heading";
            this.lblBooth4_Heading.Size = new System.Drawing.Size(0, 13);
            this.lblBooth4_Heading.TabIndex = 531;
            this.lblBooth4_Heading.Click += new System.EventHandler(this.lblBooth4_Heading_Click);
            // 
            // tab4Net
            // 
            this.tab4Net.BackColor = System.Drawing.Color.Lavender;
            this.tab4Net.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab4Net.Controls.Add(this.lbli12);
            this.tab4Net.Controls.Add(this.lbli11);
            this.tab4Net.Controls.Add(this.lbli10);
            this.tab4Net.Controls.Add(this.lblSerfingAmount4);
            this.tab4Net.Controls.Add(this.lblSerfingTime4);
            this.tab4Net.Controls.Add(this.lblTime4);
            this.tab4Net.Controls.Add(this.lblAmount4);
            this.tab4Net.Controls.Add(this.btnStop4);
            this.tab4Net.Controls.Add(this.btnStart4);
            this.tab4Net.Controls.Add(this.lblDataTimer4);
            this.tab4Net.Controls.Add(this.lblType4);
            this.tab4Net.Controls.Add(this.lblBooth4Name);
            this.tab4Net.Controls.Add(this.lblUser4);
            this.tab4Net.Controls.Add(this.BC4_1_Mid);
            this.tab4Net.Controls.Add(this.BC4_1_Starter);
            this.tab4Net.Controls.Add(this.BC4_1_END);
            this.tab4Net.Location = new System.Drawing.Point(4, 23);
            this.tab4Net.Name = "tab4Net";
            this.tab4Net.Padding = new System.Windows.Forms.Padding(3);
            this.tab4Net.Size = new System.Drawing.Size(202, 261);
            this.tab4Net.TabIndex = 1;
            this.tab4Net.Text = "Internet";
            this.tab4Net.Enter += new System.EventHandler(this.tabPage11_Enter);
            // 
            // lbli12
            // 
            this.lbli12.AutoSize = true;
            this.lbli12.BackColor = System.Drawing.Color.DeepPink;
            this.lbli12.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lbli12.ForeColor = System.Drawing.Color.Lavender;
            this.lbli12.Location = new System.Drawing.Point(187, 230);
            this.lbli12.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lbli12.Name = "lbli12";
            this.lbli12.Size = new System.Drawing.Size(8, 12);
            this.lbli12.TabIndex = 851;
            this.lbli12.Text = "-";
            this.lbli12.Visible = false;
            // 
            // lbli11
            // 
            this.lbli11.AutoSize = true;
            this.lbli11.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lbli11.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lbli11.ForeColor = System.Drawing.Color.Lavender;
            this.lbli11.Location = new System.Drawing.Point(175, 230);
            this.lbli11.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lbli11.Name = "lbli11";
            this.lbli11.Size = new System.Drawing.Size(8, 12);
            this.lbli11.TabIndex = 850;
            this.lbli11.Text = "-";
            this.lbli11.Visible = false;
            // 
            // lbli10
            // 
            this.lbli10.AutoSize = true;
            this.lbli10.BackColor = System.Drawing.Color.LightPink;
            this.lbli10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lbli10.ForeColor = System.Drawing.Color.Lavender;
            this.lbli10.Location = new System.Drawing.Point(163, 230);
            this.lbli10.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lbli10.Name = "lbli10";
            this.lbli10.Size = new System.Drawing.Size(8, 12);
            this.lbli10.TabIndex = 849;
            this.lbli10.Text = "-";
            this.lbli10.Visible = false;
            // 
            // lblSerfingAmount4
            // 
            this.lblSerfingAmount4.AutoSize = true;
            this.lblSerfingAmount4.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingAmount4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSerfingAmount4.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingAmount4.Location = new System.Drawing.Point(64, 185);
            this.lblSerfingAmount4.Name = "lblSerfingAmount4";
            this.lblSerfingAmount4.Size = new System.Drawing.Size(39, 13);
            this.lblSerfingAmount4.TabIndex = 819;
            this.lblSerfingAmount4.Text = " 0.00";
            // 
            // lblSerfingTime4
            // 
            this.lblSerfingTime4.AutoSize = true;
            this.lblSerfingTime4.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingTime4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSerfingTime4.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingTime4.Location = new System.Drawing.Point(46, 159);
            this.lblSerfingTime4.Name = "lblSerfingTime4";
            this.lblSerfingTime4.Size = new System.Drawing.Size(67, 13);
            this.lblSerfingTime4.TabIndex = 818;
            this.lblSerfingTime4.Text = " 00:00:00";
            // 
            // lblTime4
            // 
            this.lblTime4.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblTime4.AutoSize = true;
            this.lblTime4.BackColor = System.Drawing.Color.Transparent;
            this.lblTime4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTime4.ForeColor = System.Drawing.Color.Black;
            this.lblTime4.Location = new System.Drawing.Point(6, 159);
            this.lblTime4.Name = "lblTime4";
            this.lblTime4.Size = new System.Drawing.Size(47, 13);
            this.lblTime4.TabIndex = 817;
            this.lblTime4.Text = "Time: ";
            // 
            // lblAmount4
            // 
            this.lblAmount4.AutoSize = true;
            this.lblAmount4.BackColor = System.Drawing.Color.Transparent;
            this.lblAmount4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblAmount4.ForeColor = System.Drawing.Color.Black;
            this.lblAmount4.Location = new System.Drawing.Point(3, 185);
            this.lblAmount4.Name = "lblAmount4";
            this.lblAmount4.Size = new System.Drawing.Size(68, 13);
            this.lblAmount4.TabIndex = 816;
            this.lblAmount4.Text = "Charges: ";
            // 
            // btnStop4
            // 
            this.btnStop4.Enabled = false;
            this.btnStop4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnStop4.Location = new System.Drawing.Point(103, 110);
            this.btnStop4.Name = "btnStop4";
            this.btnStop4.Size = new System.Drawing.Size(61, 23);
            this.btnStop4.TabIndex = 815;
            this.btnStop4.Text = "Stop";
            this.btnStop4.UseVisualStyleBackColor = true;
            this.btnStop4.Click += new System.EventHandler(this.btnStop4_Click);
            // 
            // btnStart4
            // 
            this.btnStart4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnStart4.Location = new System.Drawing.Point(38, 110);
            this.btnStart4.Name = "btnStart4";
            this.btnStart4.Size = new System.Drawing.Size(61, 23);
            this.btnStart4.TabIndex = 814;
            this.btnStart4.Text = "Start";
            this.btnStart4.UseVisualStyleBackColor = true;
            this.btnStart4.Click += new System.EventHandler(this.btnStart4_Click);
            // 
            // lblDataTimer4
            // 
            this.lblDataTimer4.BackColor = System.Drawing.Color.White;
            this.lblDataTimer4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDataTimer4.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Bold);
            this.lblDataTimer4.ForeColor = System.Drawing.Color.Black;
            this.lblDataTimer4.Location = new System.Drawing.Point(35, 66);
            this.lblDataTimer4.Name = "lblDataTimer4";
            this.lblDataTimer4.Size = new System.Drawing.Size(132, 39);
            this.lblDataTimer4.TabIndex = 813;
            this.lblDataTimer4.Text = "00:00:00";
            this.lblDataTimer4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblType4
            // 
            this.lblType4.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblType4.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblType4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblType4.ForeColor = System.Drawing.Color.White;
            this.lblType4.Location = new System.Drawing.Point(124, 26);
            this.lblType4.Name = "lblType4";
            this.lblType4.Size = new System.Drawing.Size(71, 17);
            this.lblType4.TabIndex = 812;
            this.lblType4.Text = "Postpaid";
            this.lblType4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth4Name
            // 
            this.lblBooth4Name.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth4Name.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth4Name.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblBooth4Name.ForeColor = System.Drawing.Color.White;
            this.lblBooth4Name.Location = new System.Drawing.Point(124, 4);
            this.lblBooth4Name.Name = "lblBooth4Name";
            this.lblBooth4Name.Size = new System.Drawing.Size(71, 17);
            this.lblBooth4Name.TabIndex = 811;
            this.lblBooth4Name.Text = "Booth 4";
            this.lblBooth4Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUser4
            // 
            this.lblUser4.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblUser4.ForeColor = System.Drawing.Color.Black;
            this.lblUser4.Location = new System.Drawing.Point(1, 4);
            this.lblUser4.Name = "lblUser4";
            this.lblUser4.Size = new System.Drawing.Size(110, 18);
            this.lblUser4.TabIndex = 809;
            // 
            // BC4_1_Mid
            // 
            this.BC4_1_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC4_1_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.BC4_1_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC4_1_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC4_1_Mid.Image")));
            this.BC4_1_Mid.Location = new System.Drawing.Point(48, 221);
            this.BC4_1_Mid.Name = "BC4_1_Mid";
            this.BC4_1_Mid.Size = new System.Drawing.Size(99, 33);
            this.BC4_1_Mid.TabIndex = 822;
            this.BC4_1_Mid.Text = "Clear Booth";
            this.BC4_1_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC4_1_Mid.Click += new System.EventHandler(this.BC4_1_Mid_Click);
            // 
            // BC4_1_Starter
            // 
            this.BC4_1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC4_1_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC4_1_Starter.Image")));
            this.BC4_1_Starter.Location = new System.Drawing.Point(42, 221);
            this.BC4_1_Starter.Name = "BC4_1_Starter";
            this.BC4_1_Starter.Click += new System.EventHandler(this.BC4_1_Mid_Click);
            this.BC4_1_Starter.Size = new System.Drawing.Size(11, 33);
            this.BC4_1_Starter.TabIndex = 820;
            // 
            // BC4_1_END
            // 
            this.BC4_1_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC4_1_END.Image = ((System.Drawing.Image)(resources.GetObject("BC4_1_END.Image")));
            this.BC4_1_END.Location = new System.Drawing.Point(144, 221);
            this.BC4_1_END.Name = "BC4_1_END";
            this.BC4_1_END.Click += new System.EventHandler(this.BC4_1_Mid_Click);
            this.BC4_1_END.Size = new System.Drawing.Size(11, 33);
            this.BC4_1_END.TabIndex = 821;
            // 
            // tabPageO4
            // 
            this.tabPageO4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageO4.Controls.Add(this.button1O);
            this.tabPageO4.Controls.Add(this.lblo12);
            this.tabPageO4.Controls.Add(this.lblo11);
            this.tabPageO4.Controls.Add(this.lblo10);
            this.tabPageO4.Controls.Add(this.lblsum4);
            this.tabPageO4.Controls.Add(this.labelUO4);
            this.tabPageO4.Controls.Add(this.lblBooth4O);
            this.tabPageO4.Controls.Add(this.lblOUser4);
            this.tabPageO4.Controls.Add(this.BC4_StarterO);
            this.tabPageO4.Controls.Add(this.BC4_ENDO);
            this.tabPageO4.Controls.Add(this.BC4_MidO);
            this.tabPageO4.Location = new System.Drawing.Point(4, 23);
            this.tabPageO4.Name = "tabPageO4";
            this.tabPageO4.Size = new System.Drawing.Size(202, 261);
            this.tabPageO4.TabIndex = 3;
            this.tabPageO4.Text = "Others";
            this.tabPageO4.UseVisualStyleBackColor = true;
            this.tabPageO4.Enter += new System.EventHandler(this.tabPage3_Enter);
            // 
            // button1O
            // 
            this.button1O.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.button1O.Location = new System.Drawing.Point(47, 111);
            this.button1O.Name = "button1O";
            this.button1O.Size = new System.Drawing.Size(105, 39);
            this.button1O.TabIndex = 860;
            this.button1O.Text = "Manage Order";
            this.button1O.UseVisualStyleBackColor = true;
            this.button1O.Click += new System.EventHandler(this.btnOrder4_Click);
            // 
            // lblo12
            // 
            this.lblo12.AutoSize = true;
            this.lblo12.BackColor = System.Drawing.Color.DeepPink;
            this.lblo12.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblo12.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo12.Location = new System.Drawing.Point(187, 230);
            this.lblo12.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lblo12.Name = "lblo12";
            this.lblo12.Size = new System.Drawing.Size(8, 12);
            this.lblo12.TabIndex = 856;
            this.lblo12.Text = "-";
            this.lblo12.Visible = false;
            // 
            // lblo11
            // 
            this.lblo11.AutoSize = true;
            this.lblo11.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblo11.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblo11.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo11.Location = new System.Drawing.Point(175, 230);
            this.lblo11.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lblo11.Name = "lblo11";
            this.lblo11.Size = new System.Drawing.Size(8, 12);
            this.lblo11.TabIndex = 855;
            this.lblo11.Text = "-";
            this.lblo11.Visible = false;
            // 
            // lblo10
            // 
            this.lblo10.AutoSize = true;
            this.lblo10.BackColor = System.Drawing.Color.LightPink;
            this.lblo10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblo10.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo10.Location = new System.Drawing.Point(163, 230);
            this.lblo10.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lblo10.Name = "lblo10";
            this.lblo10.Size = new System.Drawing.Size(8, 12);
            this.lblo10.TabIndex = 854;
            this.lblo10.Text = "-";
            this.lblo10.Visible = false;
            // 
            // lblsum4
            // 
            this.lblsum4.AutoSize = true;
            this.lblsum4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblsum4.Location = new System.Drawing.Point(125, 82);
            this.lblsum4.Name = "lblsum4";
            this.lblsum4.Size = new System.Drawing.Size(32, 13);
            this.lblsum4.TabIndex = 850;
            this.lblsum4.Text = "0.00";
            // 
            // labelUO4
            // 
            this.labelUO4.AutoSize = true;
            this.labelUO4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelUO4.Location = new System.Drawing.Point(34, 82);
            this.labelUO4.Name = "labelUO4";
            this.labelUO4.Size = new System.Drawing.Size(92, 13);
            this.labelUO4.TabIndex = 849;
            this.labelUO4.Text = "Unpaid Orders:";
            // 
            // lblBooth4O
            // 
            this.lblBooth4O.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth4O.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth4O.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblBooth4O.ForeColor = System.Drawing.Color.White;
            this.lblBooth4O.Location = new System.Drawing.Point(124, 4);
            this.lblBooth4O.Name = "lblBooth4O";
            this.lblBooth4O.Size = new System.Drawing.Size(71, 17);
            this.lblBooth4O.TabIndex = 846;
            this.lblBooth4O.Text = "Booth 4";
            this.lblBooth4O.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOUser4
            // 
            this.lblOUser4.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblOUser4.ForeColor = System.Drawing.Color.Black;
            this.lblOUser4.Location = new System.Drawing.Point(1, 5);
            this.lblOUser4.Name = "lblOUser4";
            this.lblOUser4.Size = new System.Drawing.Size(110, 18);
            this.lblOUser4.TabIndex = 845;
            // 
            // BC4_StarterO
            // 
            this.BC4_StarterO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC4_StarterO.Image = ((System.Drawing.Image)(resources.GetObject("BC4_StarterO.Image")));
            this.BC4_StarterO.Location = new System.Drawing.Point(42, 221);
            this.BC4_StarterO.Name = "BC4_StarterO";
            this.BC4_StarterO.Click += new System.EventHandler(this.BC4_1_Mid_Click);
            this.BC4_StarterO.Size = new System.Drawing.Size(11, 33);
            this.BC4_StarterO.TabIndex = 851;
            // 
            // BC4_ENDO
            // 
            this.BC4_ENDO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC4_ENDO.Image = ((System.Drawing.Image)(resources.GetObject("BC4_ENDO.Image")));
            this.BC4_ENDO.Location = new System.Drawing.Point(144, 221);
            this.BC4_ENDO.Name = "BC4_ENDO";
            this.BC4_ENDO.Click += new System.EventHandler(this.BC4_1_Mid_Click);
            this.BC4_ENDO.Size = new System.Drawing.Size(11, 33);
            this.BC4_ENDO.TabIndex = 852;
            // 
            // BC4_MidO
            // 
            this.BC4_MidO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC4_MidO.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.BC4_MidO.ForeColor = System.Drawing.Color.Lavender;
            this.BC4_MidO.Image = ((System.Drawing.Image)(resources.GetObject("BC4_MidO.Image")));
            this.BC4_MidO.Location = new System.Drawing.Point(48, 221);
            this.BC4_MidO.Name = "BC4_MidO";
            this.BC4_MidO.Click += new System.EventHandler(this.BC4_1_Mid_Click);
            this.BC4_MidO.Size = new System.Drawing.Size(99, 33);
            this.BC4_MidO.TabIndex = 853;
            this.BC4_MidO.Text = "Clear Booth";
            this.BC4_MidO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.label4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(121, 53);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 17);
            this.label4.TabIndex = 740;
            this.label4.Text = "label8";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label41
            // 
            this.label41.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label41.Image = ((System.Drawing.Image)(resources.GetObject("label41.Image")));
            this.label41.Location = new System.Drawing.Point(161, 240);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(11, 33);
            this.label41.TabIndex = 496;
            // 
            // label42
            // 
            this.label42.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label42.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.ForeColor = System.Drawing.Color.Lavender;
            this.label42.Image = ((System.Drawing.Image)(resources.GetObject("label42.Image")));
            this.label42.Location = new System.Drawing.Point(41, 240);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(120, 33);
            this.label42.TabIndex = 497;
            this.label42.Text = "Clear Booth";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label43
            // 
            this.label43.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.label43.Cursor = System.Windows.Forms.Cursors.Default;
            this.label43.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.label43.ForeColor = System.Drawing.Color.White;
            this.label43.Location = new System.Drawing.Point(121, 8);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(71, 17);
            this.label43.TabIndex = 510;
            this.label43.Text = "Booth 7";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label44
            // 
            this.label44.BackColor = System.Drawing.Color.White;
            this.label44.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label44.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.ForeColor = System.Drawing.Color.Black;
            this.label44.Location = new System.Drawing.Point(5, 107);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(92, 29);
            this.label44.TabIndex = 518;
            this.label44.Text = "00:00:00";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label45.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Image = ((System.Drawing.Image)(resources.GetObject("label45.Image")));
            this.label45.Location = new System.Drawing.Point(6, 29);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(0, 13);
            this.label45.TabIndex = 535;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.BackColor = System.Drawing.Color.Transparent;
            this.label46.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.ForeColor = System.Drawing.Color.Red;
            this.label46.Location = new System.Drawing.Point(20, 220);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(47, 13);
            this.label46.TabIndex = 779;
            this.label46.Text = "label4";
            this.label46.Visible = false;
            // 
            // label47
            // 
            this.label47.BackColor = System.Drawing.Color.White;
            this.label47.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label47.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.ForeColor = System.Drawing.Color.Black;
            this.label47.Location = new System.Drawing.Point(103, 107);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(94, 29);
            this.label47.TabIndex = 548;
            this.label47.Text = "0.00";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label48
            // 
            this.label48.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.label48.Cursor = System.Windows.Forms.Cursors.Default;
            this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.ForeColor = System.Drawing.Color.White;
            this.label48.Location = new System.Drawing.Point(121, 31);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(71, 17);
            this.label48.TabIndex = 739;
            this.label48.Text = "label3";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dTimer1
            // 
            this.dTimer1.Interval = 1000.0;
            this.dTimer1.SynchronizingObject = this;
            this.dTimer1.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer1_Elapsed);
            // 
            // dTimer2
            // 
            this.dTimer2.Interval = 1000.0;
            this.dTimer2.SynchronizingObject = this;
            this.dTimer2.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer2_Elapsed);
            // 
            // dTimer3
            // 
            this.dTimer3.Interval = 1000.0;
            this.dTimer3.SynchronizingObject = this;
            this.dTimer3.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer3_Elapsed);
            // 
            // dTimer4
            // 
            this.dTimer4.Interval = 1000.0;
            this.dTimer4.SynchronizingObject = this;
            this.dTimer4.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer4_Elapsed);
            // 
            // lblLoginid
            // 
            this.lblLoginid.AutoSize = true;
            this.lblLoginid.BackColor = System.Drawing.Color.Lavender;
            this.lblLoginid.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblLoginid.Location = new System.Drawing.Point(598, 4);
            this.lblLoginid.Name = "lblLoginid";
            this.lblLoginid.Size = new System.Drawing.Size(71, 13);
            this.lblLoginid.TabIndex = 790;
            this.lblLoginid.Text = "User Name:";
            // 
            // oTimer1
            // 
            this.oTimer1.Interval = 1000.0;
            this.oTimer1.SynchronizingObject = this;
            this.oTimer1.Elapsed += new System.Timers.ElapsedEventHandler(this.oTimer1_Elapsed);
            // 
            // oTimer2
            // 
            this.oTimer2.Interval = 1000.0;
            this.oTimer2.SynchronizingObject = this;
            this.oTimer2.Elapsed += new System.Timers.ElapsedEventHandler(this.oTimer2_Elapsed);
            // 
            // oTimer3
            // 
            this.oTimer3.Interval = 1000.0;
            this.oTimer3.SynchronizingObject = this;
            this.oTimer3.Elapsed += new System.Timers.ElapsedEventHandler(this.oTimer3_Elapsed);
            // 
            // oTimer4
            // 
            this.oTimer4.Interval = 1000.0;
            this.oTimer4.SynchronizingObject = this;
            this.oTimer4.Elapsed += new System.Timers.ElapsedEventHandler(this.oTimer4_Elapsed);
            // 
            // AVB4
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label41);
            this.tabPage4.Controls.Add(this.label42);
            this.tabPage4.Controls.Add(this.label43);
            this.tabPage4.Controls.Add(this.label44);
            this.tabPage4.Controls.Add(this.label45);
            this.tabPage4.Controls.Add(this.label46);
            this.tabPage4.Controls.Add(this.label47);
            this.tabPage4.Controls.Add(this.label48);
            this.tabPage4.Controls.Add(this.label49);
            this.tabPage4.Controls.Add(this.label50);
            this.tabPage4.Controls.Add(this.label51);
            this.tabPage4.Controls.Add(this.label52);
            this.tabPage4.Controls.Add(this.label53);
            // 
            // tabPage5
            // 
            this.tabPage5.Location = new System.Drawing.Point(4, 23);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(202, 279);
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            this.tabPage5.Controls.Add(this.label54);
            this.tabPage5.Controls.Add(this.label55);
            this.tabPage5.Controls.Add(this.label56);
            this.tabPage5.Controls.Add(this.label57);
            this.tabPage5.Controls.Add(this.label58);
            // 
            // tabPage6
            // 
            this.tabPage6.Location = new System.Drawing.Point(4, 23);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(202, 279);
            this.tabPage6.TabIndex = 0;
            this.tabPage6.Text = "tabPage6";
            this.tabPage6.UseVisualStyleBackColor = true;
            this.tabPage6.Controls.Add(this.label59);
            this.tabPage6.Controls.Add(this.label60);
            this.tabPage6.Controls.Add(this.label61);
            this.tabPage6.Controls.Add(this.label62);
            this.tabPage6.Controls.Add(this.label63);
            this.tabPage6.Controls.Add(this.label64);
            this.tabPage6.Controls.Add(this.label65);
            this.tabPage6.Controls.Add(this.label66);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(6, 166);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(41, 13);
            this.label49.TabIndex = 8;
            this.label49.Text = "label49";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(6, 186);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(41, 13);
            this.label50.TabIndex = 9;
            this.label50.Text = "label50";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(6, 206);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(41, 13);
            this.label51.TabIndex = 10;
            this.label51.Text = "label51";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(6, 226);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(41, 13);
            this.label52.TabIndex = 11;
            this.label52.Text = "label52";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(6, 246);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(41, 13);
            this.label53.TabIndex = 12;
            this.label53.Text = "label53";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(6, 6);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(41, 13);
            this.label54.TabIndex = 13;
            this.label54.Text = "label54";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(6, 26);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(41, 13);
            this.label55.TabIndex = 14;
            this.label55.Text = "label55";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(6, 46);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(41, 13);
            this.label56.TabIndex = 15;
            this.label56.Text = "label56";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(6, 66);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(41, 13);
            this.label57.TabIndex = 16;
            this.label57.Text = "label57";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(6, 86);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(41, 13);
            this.label58.TabIndex = 17;
            this.label58.Text = "label58";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(6, 106);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(41, 13);
            this.label59.TabIndex = 18;
            this.label59.Text = "label59";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(6, 126);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(41, 13);
            this.label60.TabIndex = 19;
            this.label60.Text = "label60";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(6, 146);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(41, 13);
            this.label61.TabIndex = 20;
            this.label61.Text = "label61";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(6, 166);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(41, 13);
            this.label62.TabIndex = 21;
            this.label62.Text = "label62";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(6, 186);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(41, 13);
            this.label63.TabIndex = 22;
            this.label63.Text = "label63";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(6, 206);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(41, 13);
            this.label64.TabIndex = 23;
            this.label64.Text = "label64";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(6, 226);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(41, 13);
            this.label65.TabIndex = 24;
            this.label65.Text = "label65";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(6, 246);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(41, 13);
            this.label66.TabIndex = 25;
            this.label66.Text = "label66";
            // 
            // Booth33_Name
            // 
            this.Booth33_Name.Name = "Booth33_Name";
            this.Booth33_Name.Size = new System.Drawing.Size(100, 13);
            // 
            // tutorialsToolStripMenuItem1
            // 
            this.tutorialsToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem7,
            this.toolStripMenuItem8});
            this.tutorialsToolStripMenuItem1.Name = "tutorialsToolStripMenuItem1";
            this.tutorialsToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(152, 22);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(152, 22);
            // 
            // checkForUpdateToolStripMenuItem1
            // 
            this.checkForUpdateToolStripMenuItem1.Name = "checkForUpdateToolStripMenuItem1";
            this.checkForUpdateToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            // 
            // registerToolStripMenuItem2
            // 
            this.registerToolStripMenuItem2.Name = "registerToolStripMenuItem2";
            this.registerToolStripMenuItem2.Size = new System.Drawing.Size(152, 22);
            // 
            // testCallByCallshopToolStripMenuItem
            // 
            this.testCallByCallshopToolStripMenuItem.Name = "testCallByCallshopToolStripMenuItem";
            this.testCallByCallshopToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.testCallByCallshopToolStripMenuItem.Text = "Test Call by  CallShop";
            this.testCallByCallshopToolStripMenuItem.Click += new System.EventHandler(this.testCallByCallshopToolStripMenuItem_Click);
            // 
            // lblCBooth1
            // 
            this.lblCBooth1.Name = "lblCBooth1";
            this.lblCBooth1.Size = new System.Drawing.Size(35, 13);
            this.lblCBooth1.Click += new System.EventHandler(this.lblCBooth1_Click);
            // 
            // lblHide
            // 
            this.lblHide.Name = "lblHide";
            this.lblHide.Size = new System.Drawing.Size(35, 13);
            this.lblHide.Click += new System.EventHandler(this.lblHide_Click);
            this.lblHide.MouseLeave += new System.EventHandler(this.lblHide_MouseLeave);
            // 
            // lblTestCallStarter
            // 
            this.lblTestCallStarter.Name = "lblTestCallStarter";
            this.lblTestCallStarter.Size = new System.Drawing.Size(35, 13);
            this.lblTestCallStarter.Click += new System.EventHandler(this.lblTestCallStarter_Click);
            // 
            // IconContainer
            // 
            this.IconContainer.Name = "IconContainer";
            this.IconContainer.Size = new System.Drawing.Size(35, 13);
            this.IconContainer.Click += new System.EventHandler(this.IconContainer_Click);
            // 
            // AVB4
            // 
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(888, 681);
            this.Controls.Add(this.PanelUnpaidCalls);
            this.Controls.Add(this.lblLoginid);
            this.Controls.Add(this.BoothControl4);
            this.Controls.Add(this.BoothControl3);
            this.Controls.Add(this.BoothControl2);
            this.Controls.Add(this.newspanal);
            this.Controls.Add(this.BoothControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelIconBar);
            this.Controls.Add(this.CallShopmenuStrip);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "AVB4";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.AVB4_Load);
            this.Resize += new EventHandler(this.AVB4_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.Timer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer4)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tmLicense)).EndInit();
            this.panelIconBar.ResumeLayout(false);
            this.panelIconBar.PerformLayout();
            this.PanelUnpaidCalls.ResumeLayout(false);
            this.PanelUnpaidCalls.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CallsView)).EndInit();
            this.CallShopmenuStrip.ResumeLayout(false);
            this.CallShopmenuStrip.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IPTimer)).EndInit();
            this.newspanal.ResumeLayout(false);
            this.newspanal.PerformLayout();
            this.BoothControl1.ResumeLayout(false);
            this.tab1Call.ResumeLayout(false);
            this.tab1Call.PerformLayout();
            this.tab1Net.ResumeLayout(false);
            this.tab1Net.PerformLayout();
            this.tabOthers1.ResumeLayout(false);
            this.tabOthers1.PerformLayout();
            this.BoothControl2.ResumeLayout(false);
            this.tab2Call.ResumeLayout(false);
            this.tab2Call.PerformLayout();
            this.tab2Net.ResumeLayout(false);
            this.tab2Net.PerformLayout();
            this.tabPageO2.ResumeLayout(false);
            this.tabPageO2.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.BoothControl3.ResumeLayout(false);
            this.tab3Call.ResumeLayout(false);
            this.tab3Call.PerformLayout();
            this.tab3Net.ResumeLayout(false);
            this.tab3Net.PerformLayout();
            this.tabPageO3.ResumeLayout(false);
            this.tabPageO3.PerformLayout();
            this.BoothControl4.ResumeLayout(false);
            this.tab4Call.ResumeLayout(false);
            this.tab4Call.PerformLayout();
            this.tab4Net.ResumeLayout(false);
            this.tab4Net.PerformLayout();
            this.tabPageO4.ResumeLayout(false);
            this.tabPageO4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTimer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTimer2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTimer3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTimer4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
