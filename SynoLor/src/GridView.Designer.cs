namespace SynoLor
{
    partial class GridView
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridView));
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
            this.Timer5 = new System.Timers.Timer();
            this.Timer6 = new System.Timers.Timer();
            this.Timer7 = new System.Timers.Timer();
            this.Timer8 = new System.Timers.Timer();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.restoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeApplicationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tmLicense = new System.Timers.Timer();
            this.panelIconBar = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.lblLicense = new System.Windows.Forms.Label();
            this.lblProvider = new System.Windows.Forms.Label();
            this.lblWaitMsg = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CallShopmenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setDefaultPrinterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.voiPProviderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gatewaysManagementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ratesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataRatesManagementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.boothsManagementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adminAccountsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.companyDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.advanceOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testCallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkBalanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.callsSummeryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paymentsReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.destinationReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.destinationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.summaryReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userSessionRepoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tutorialsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.callshopSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.newspanal = new System.Windows.Forms.Panel();
            this.lblupgrade = new lblupgrade();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.IPTimer = new System.Timers.Timer();
            this.GroupboxGrid = new System.Windows.Forms.GroupBox();
            this.btnView = new System.Windows.Forms.Button();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.userNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unpaidCallsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unpaidAmountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.boothStatusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calledNumberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.destNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chargedDurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chargedAmountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.voiceBoothTypeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.balanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BoothControl1 = new System.Windows.Forms.TabControl();
            this.tab1Call = new System.Windows.Forms.TabPage();
            this.PanelUnpaidCalls = new System.Windows.Forms.Panel();
            this.lblGridHeading = new System.Windows.Forms.Label();
            this.CallsView = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgUsers = new System.Windows.Forms.DataGridView();
            this.BoothName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnpaidCalls = new System.Windows.Forms.DataGridViewLinkColumn();
            this.UnpaidAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BoothStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CallTimer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RateTimer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CalledNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DestName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChargedDuration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChargedAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClearBooths = new System.Windows.Forms.DataGridViewLinkColumn();
            this.BoothType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrepaidBalance = new System.Windows.Forms.DataGridViewLinkColumn();
            this.tab1Net = new System.Windows.Forms.TabPage();
            this.dgData = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextboxBooth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClearDataBooths = new System.Windows.Forms.DataGridViewLinkColumn();
            this.dataGridViewTextBoxtype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BtnStart = new System.Windows.Forms.DataGridViewButtonColumn();
            this.btnStop = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Timer9 = new System.Timers.Timer();
            this.Timer10 = new System.Timers.Timer();
            this.Timer11 = new System.Timers.Timer();
            this.Timer12 = new System.Timers.Timer();
            this.Timer13 = new System.Timers.Timer();
            this.Timer14 = new System.Timers.Timer();
            this.Timer15 = new System.Timers.Timer();
            this.Timer16 = new System.Timers.Timer();
            this.Timer17 = new System.Timers.Timer();
            this.Timer18 = new System.Timers.Timer();
            this.Timer19 = new System.Timers.Timer();
            this.Timer20 = new System.Timers.Timer();
            this.Timer21 = new System.Timers.Timer();
            this.Timer22 = new System.Timers.Timer();
            this.Timer23 = new System.Timers.Timer();
            this.Timer24 = new System.Timers.Timer();
            this.Timer25 = new System.Timers.Timer();
            this.Timer26 = new System.Timers.Timer();
            this.Timer27 = new System.Timers.Timer();
            this.Timer28 = new System.Timers.Timer();
            this.Timer29 = new System.Timers.Timer();
            this.Timer30 = new System.Timers.Timer();
            this.Timer31 = new System.Timers.Timer();
            this.Timer32 = new System.Timers.Timer();
            this.dTimer1 = new System.Timers.Timer();
            this.dTimer2 = new System.Timers.Timer();
            this.dTimer3 = new System.Timers.Timer();
            this.dTimer4 = new System.Timers.Timer();
            this.dTimer6 = new System.Timers.Timer();
            this.dTimer7 = new System.Timers.Timer();
            this.dTimer8 = new System.Timers.Timer();
            this.dTimer9 = new System.Timers.Timer();
            this.dTimer10 = new System.Timers.Timer();
            this.dTimer11 = new System.Timers.Timer();
            this.dTimer12 = new System.Timers.Timer();
            this.dTimer13 = new System.Timers.Timer();
            this.dTimer14 = new System.Timers.Timer();
            this.dTimer15 = new System.Timers.Timer();
            this.dTimer16 = new System.Timers.Timer();
            this.dTimer17 = new System.Timers.Timer();
            this.dTimer18 = new System.Timers.Timer();
            this.dTimer19 = new System.Timers.Timer();
            this.dTimer20 = new System.Timers.Timer();
            this.dTimer21 = new System.Timers.Timer();
            this.dTimer22 = new System.Timers.Timer();
            this.dTimer23 = new System.Timers.Timer();
            this.dTimer24 = new System.Timers.Timer();
            this.dTimer25 = new System.Timers.Timer();
            this.dTimer26 = new System.Timers.Timer();
            this.dTimer27 = new System.Timers.Timer();
            this.dTimer28 = new System.Timers.Timer();
            this.dTimer29 = new System.Timers.Timer();
            this.dTimer30 = new System.Timers.Timer();
            this.dTimer31 = new System.Timers.Timer();
            this.dTimer32 = new System.Timers.Timer();
            this.dTimer5 = new System.Timers.Timer();
            this.lblLoginid = new System.Windows.Forms.Label();
            this.othersReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.Timer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer8)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tmLicense)).BeginInit();
            this.panelIconBar.SuspendLayout();
            this.CallShopmenuStrip.SuspendLayout();
            this.panel1.SuspendLayout();
            this.newspanal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IPTimer)).BeginInit();
            this.GroupboxGrid.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.BoothControl1.SuspendLayout();
            this.tab1Call.SuspendLayout();
            this.PanelUnpaidCalls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CallsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgUsers)).BeginInit();
            this.tab1Net.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer5)).BeginInit();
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
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 1;
            this.menuItem2.Text = "Device Setup";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click_1);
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
            this.MI_About.Click += new System.EventHandler(this.MI_About_Click);
            // 
            // MI_Register
            // 
            this.MI_Register.Index = 4;
            this.MI_Register.Text = "Register Now";
            this.MI_Register.Click += new System.EventHandler(this.MI_Register_Click);
            // 
            // MI_UNAUTH
            // 
            this.MI_UNAUTH.Index = 5;
            this.MI_UNAUTH.Text = "Unauthenticated";
            this.MI_UNAUTH.Visible = false;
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
            // Timer5
            // 
            this.Timer5.Interval = 1000;
            this.Timer5.SynchronizingObject = this;
            this.Timer5.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer5_Elapsed);
            // 
            // Timer6
            // 
            this.Timer6.Interval = 1000;
            this.Timer6.SynchronizingObject = this;
            this.Timer6.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer6_Elapsed);
            // 
            // Timer7
            // 
            this.Timer7.Interval = 1000;
            this.Timer7.SynchronizingObject = this;
            this.Timer7.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer7_Elapsed);
            // 
            // Timer8
            // 
            this.Timer8.Interval = 1000;
            this.Timer8.SynchronizingObject = this;
            this.Timer8.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer8_Elapsed);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "IxdaTix";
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
            this.panelIconBar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelIconBar.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.panelIconBar.Controls.Add(this.label4);
            this.panelIconBar.Controls.Add(this.lblLicense);
            this.panelIconBar.Controls.Add(this.lblProvider);
            this.panelIconBar.Controls.Add(this.lblWaitMsg);
            this.panelIconBar.Controls.Add(this.label5);
            this.panelIconBar.Controls.Add(this.label2);
            this.panelIconBar.Location = new System.Drawing.Point(-2, 25);
            this.panelIconBar.Name = "panelIconBar";
            this.panelIconBar.Size = new System.Drawing.Size(1153, 36);
            this.panelIconBar.TabIndex = 467;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(481, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0, 15);
            this.label4.TabIndex = 410;
            // 
            // lblLicense
            // 
            this.lblLicense.AutoSize = true;
            this.lblLicense.BackColor = System.Drawing.Color.Transparent;
            this.lblLicense.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicense.ForeColor = System.Drawing.Color.Red;
            this.lblLicense.Location = new System.Drawing.Point(435, 13);
            this.lblLicense.Name = "lblLicense";
            this.lblLicense.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.lblLicense.Size = new System.Drawing.Size(10, 21);
            this.lblLicense.TabIndex = 401;
            this.lblLicense.UseCompatibleTextRendering = true;
            // 
            // lblProvider
            // 
            this.lblProvider.AutoSize = true;
            this.lblProvider.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblProvider.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProvider.ForeColor = System.Drawing.Color.White;
            this.lblProvider.Location = new System.Drawing.Point(712, 9);
            this.lblProvider.Name = "lblProvider";
            this.lblProvider.Size = new System.Drawing.Size(79, 13);
            this.lblProvider.TabIndex = 409;
            this.lblProvider.Text = "Active Provider";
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
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.GhostWhite;
            this.label5.Location = new System.Drawing.Point(0, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(2, 16);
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
            this.CallShopmenuStrip.Size = new System.Drawing.Size(1030, 24);
            this.CallShopmenuStrip.TabIndex = 539;
            this.CallShopmenuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setDefaultPrinterToolStripMenuItem,
            this.logoutToolStripMenuItem,
            this.exitToolStripMenuItem});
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
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Alt)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // settingToolStripMenuItem
            // 
            this.settingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.voiPProviderToolStripMenuItem,
            this.gatewaysManagementToolStripMenuItem,
            this.ratesToolStripMenuItem,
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
            this.voiPProviderToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.voiPProviderToolStripMenuItem.Text = "VoIP Provider";
            this.voiPProviderToolStripMenuItem.Click += new System.EventHandler(this.voiPProviderToolStripMenuItem_Click);
            // 
            // gatewaysManagementToolStripMenuItem
            // 
            this.gatewaysManagementToolStripMenuItem.Name = "gatewaysManagementToolStripMenuItem";
            this.gatewaysManagementToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.gatewaysManagementToolStripMenuItem.Text = "Gateways Management";
            this.gatewaysManagementToolStripMenuItem.Click += new System.EventHandler(this.ratesToolStripMenuItem_Click);
            // 
            // ratesToolStripMenuItem
            // 
            this.ratesToolStripMenuItem.Name = "ratesToolStripMenuItem";
            this.ratesToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.ratesToolStripMenuItem.Text = "Rates Management";
            this.ratesToolStripMenuItem.Click += new System.EventHandler(this.boothsManagementToolStripMenuItem_Click);
            // 
            // dataRatesManagementToolStripMenuItem
            // 
            this.dataRatesManagementToolStripMenuItem.Name = "dataRatesManagementToolStripMenuItem";
            this.dataRatesManagementToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.dataRatesManagementToolStripMenuItem.Text = "Tax and Currency";
            this.dataRatesManagementToolStripMenuItem.Click += new System.EventHandler(this.dataRatesManagementToolStripMenuItem_Click);
            // 
            // boothsManagementToolStripMenuItem
            // 
            this.boothsManagementToolStripMenuItem.Name = "boothsManagementToolStripMenuItem";
            this.boothsManagementToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.boothsManagementToolStripMenuItem.Text = "Booths Management";
            this.boothsManagementToolStripMenuItem.Click += new System.EventHandler(this.gatewaysManagementToolStripMenuItem_Click);
            // 
            // adminAccountsToolStripMenuItem
            // 
            this.adminAccountsToolStripMenuItem.Name = "adminAccountsToolStripMenuItem";
            this.adminAccountsToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.adminAccountsToolStripMenuItem.Text = "Admin Accounts";
            this.adminAccountsToolStripMenuItem.Click += new System.EventHandler(this.adminAccountsToolStripMenuItem_Click);
            // 
            // registerToolStripMenuItem1
            // 
            this.registerToolStripMenuItem1.Name = "registerToolStripMenuItem1";
            this.registerToolStripMenuItem1.Size = new System.Drawing.Size(187, 22);
            this.registerToolStripMenuItem1.Text = "Register";
            this.registerToolStripMenuItem1.Click += new System.EventHandler(this.registerToolStripMenuItem1_Click);
            // 
            // companyDetailsToolStripMenuItem
            // 
            this.companyDetailsToolStripMenuItem.Name = "companyDetailsToolStripMenuItem";
            this.companyDetailsToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.companyDetailsToolStripMenuItem.Text = "Company Details";
            this.companyDetailsToolStripMenuItem.Click += new System.EventHandler(this.companyDetailsToolStripMenuItem_Click);
            // 
            // advanceOptionsToolStripMenuItem
            // 
            this.advanceOptionsToolStripMenuItem.Name = "advanceOptionsToolStripMenuItem";
            this.advanceOptionsToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.advanceOptionsToolStripMenuItem.Text = "Advance Options";
            this.advanceOptionsToolStripMenuItem.Click += new System.EventHandler(this.advanceOptionsToolStripMenuItem_Click);
            // 
            // testToolStripMenuItem
            // 
            this.testToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.testCallToolStripMenuItem,
            this.checkBalanceToolStripMenuItem});
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            this.testToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.testToolStripMenuItem.Text = "Test";
            // 
            // testCallToolStripMenuItem
            // 
            this.testCallToolStripMenuItem.Enabled = false;
            this.testCallToolStripMenuItem.Name = "testCallToolStripMenuItem";
            this.testCallToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.testCallToolStripMenuItem.Text = "Test Call by  CallShop";
            this.testCallToolStripMenuItem.Click += new System.EventHandler(this.testCallToolStripMenuItem_Click);
            // 
            // checkBalanceToolStripMenuItem
            // 
            this.checkBalanceToolStripMenuItem.Name = "checkBalanceToolStripMenuItem";
            this.checkBalanceToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Alt)));
            this.checkBalanceToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.checkBalanceToolStripMenuItem.Text = "Check Balance";
            this.checkBalanceToolStripMenuItem.Click += new System.EventHandler(this.lblBalanceStarter_Click);
            // 
            // reportsToolStripMenuItem
            // 
            this.reportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.callsSummeryToolStripMenuItem,
            this.dataReportToolStripMenuItem,
            this.paymentsReportToolStripMenuItem,
            this.destinationReportToolStripMenuItem,
            this.destinationsToolStripMenuItem,
            this.summaryReportToolStripMenuItem,
            this.userSessionRepoToolStripMenuItem,
            this.othersReportToolStripMenuItem});
            this.reportsToolStripMenuItem.Name = "reportsToolStripMenuItem";
            this.reportsToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.reportsToolStripMenuItem.Text = "Reports";
            // 
            // callsSummeryToolStripMenuItem
            // 
            this.callsSummeryToolStripMenuItem.Name = "callsSummeryToolStripMenuItem";
            this.callsSummeryToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.callsSummeryToolStripMenuItem.Text = "Calls Report";
            this.callsSummeryToolStripMenuItem.Click += new System.EventHandler(this.lblReportsStarter_Click);
            // 
            // dataReportToolStripMenuItem
            // 
            this.dataReportToolStripMenuItem.Name = "dataReportToolStripMenuItem";
            this.dataReportToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.dataReportToolStripMenuItem.Text = "Internet Sessions Report";
            this.dataReportToolStripMenuItem.Click += new System.EventHandler(this.dataReportToolStripMenuItem_Click);
            // 
            // paymentsReportToolStripMenuItem
            // 
            this.paymentsReportToolStripMenuItem.Name = "paymentsReportToolStripMenuItem";
            this.paymentsReportToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.paymentsReportToolStripMenuItem.Text = "Payments Report";
            this.paymentsReportToolStripMenuItem.Click += new System.EventHandler(this.paymentsReportToolStripMenuItem_Click);
            // 
            // destinationReportToolStripMenuItem
            // 
            this.destinationReportToolStripMenuItem.Name = "destinationReportToolStripMenuItem";
            this.destinationReportToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.destinationReportToolStripMenuItem.Text = "Destinations Report";
            this.destinationReportToolStripMenuItem.Click += new System.EventHandler(this.destinationReportToolStripMenuItem_Click);
            // 
            // destinationsToolStripMenuItem
            // 
            this.destinationsToolStripMenuItem.Name = "destinationsToolStripMenuItem";
            this.destinationsToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.destinationsToolStripMenuItem.Text = "Profit and Loss Report";
            this.destinationsToolStripMenuItem.Click += new System.EventHandler(this.destinationsToolStripMenuItem_Click);
            // 
            // summaryReportToolStripMenuItem
            // 
            this.summaryReportToolStripMenuItem.Name = "summaryReportToolStripMenuItem";
            this.summaryReportToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.summaryReportToolStripMenuItem.Text = "Summary Report";
            this.summaryReportToolStripMenuItem.Click += new System.EventHandler(this.summaryReportToolStripMenuItem_Click);
            // 
            // userSessionRepoToolStripMenuItem
            // 
            this.userSessionRepoToolStripMenuItem.Name = "userSessionRepoToolStripMenuItem";
            this.userSessionRepoToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.userSessionRepoToolStripMenuItem.Text = "Operator Session Report";
            this.userSessionRepoToolStripMenuItem.Click += new System.EventHandler(this.userSessionRepoToolStripMenuItem_Click);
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
            this.registerToolStripMenuItem.Click += new System.EventHandler(this.MI_Register_Click);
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
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.panel1.Controls.Add(this.newspanal);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Location = new System.Drawing.Point(0, 653);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1172, 25);
            this.panel1.TabIndex = 540;
            // 
            // newspanal
            // 
            this.newspanal.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.newspanal.Controls.Add(this.lblupgrade);
            this.newspanal.Location = new System.Drawing.Point(-1, 2);
            this.newspanal.Name = "newspanal";
            this.newspanal.Size = new System.Drawing.Size(721, 24);
            this.newspanal.TabIndex = 550;
            // 
            // lblupgrade
            // 
            this.lblupgrade.AutoSize = true;
            this.lblupgrade.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblupgrade.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblupgrade.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblupgrade.ForeColor = System.Drawing.Color.White;
            this.lblupgrade.Location = new System.Drawing.Point(6, 5);
            this.lblupgrade.Name = "lblupgrade";
            this.lblupgrade.Size = new System.Drawing.Size(0, 16);
            this.lblupgrade.TabIndex = 1;
            this.lblupgrade.UseCompatibleTextRendering = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(862, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(156, 13);
            this.label1.TabIndex = 397;
            this.label1.Text = "Powered by IxdaTix.example";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.GhostWhite;
            this.label3.Location = new System.Drawing.Point(0, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(2023, 3);
            this.label3.TabIndex = 396;
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Visible = false;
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
            // IPTimer
            // 
            this.IPTimer.Interval = 30000;
            this.IPTimer.SynchronizingObject = this;
            this.IPTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.IPTimer_Elapsed);
            // 
            // GroupboxGrid
            // 
            this.GroupboxGrid.AutoSize = true;
            this.GroupboxGrid.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.GroupboxGrid.BackColor = System.Drawing.Color.AliceBlue;
            this.GroupboxGrid.Controls.Add(this.btnView);
            this.GroupboxGrid.Controls.Add(this.BoothControl1);
            this.GroupboxGrid.Location = new System.Drawing.Point(4, 58);
            this.GroupboxGrid.Margin = new System.Windows.Forms.Padding(0);
            this.GroupboxGrid.Name = "GroupboxGrid";
            this.GroupboxGrid.Padding = new System.Windows.Forms.Padding(0);
            this.GroupboxGrid.Size = new System.Drawing.Size(1026, 608);
            this.GroupboxGrid.TabIndex = 551;
            this.GroupboxGrid.TabStop = false;
            // 
            // btnView
            // 
            this.btnView.ContextMenuStrip = this.contextMenuStrip2;
            this.btnView.Location = new System.Drawing.Point(877, 7);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(75, 23);
            this.btnView.TabIndex = 553;
            this.btnView.Text = "View";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.userNameToolStripMenuItem,
            this.unpaidCallsToolStripMenuItem,
            this.unpaidAmountToolStripMenuItem,
            this.boothStatusToolStripMenuItem,
            this.calledNumberToolStripMenuItem,
            this.destNameToolStripMenuItem,
            this.chargedDurationToolStripMenuItem,
            this.chargedAmountToolStripMenuItem,
            this.voiceBoothTypeToolStripMenuItem,
            this.balanceToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(160, 224);
            // 
            // userNameToolStripMenuItem
            // 
            this.userNameToolStripMenuItem.CheckOnClick = true;
            this.userNameToolStripMenuItem.Name = "userNameToolStripMenuItem";
            this.userNameToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.userNameToolStripMenuItem.Text = "User Name";
            this.userNameToolStripMenuItem.Click += new System.EventHandler(this.userNameToolStripMenuItem_CheckedChanged);
            // 
            // unpaidCallsToolStripMenuItem
            // 
            this.unpaidCallsToolStripMenuItem.CheckOnClick = true;
            this.unpaidCallsToolStripMenuItem.Name = "unpaidCallsToolStripMenuItem";
            this.unpaidCallsToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.unpaidCallsToolStripMenuItem.Text = "Unpaid Calls";
            this.unpaidCallsToolStripMenuItem.Click += new System.EventHandler(this.unpaidCallsToolStripMenuItem_CheckedChanged);
            // 
            // unpaidAmountToolStripMenuItem
            // 
            this.unpaidAmountToolStripMenuItem.CheckOnClick = true;
            this.unpaidAmountToolStripMenuItem.Name = "unpaidAmountToolStripMenuItem";
            this.unpaidAmountToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.unpaidAmountToolStripMenuItem.Text = "Unpaid Amount";
            this.unpaidAmountToolStripMenuItem.Click += new System.EventHandler(this.unpaidAmountToolStripMenuItem_CheckedChanged);
            // 
            // boothStatusToolStripMenuItem
            // 
            this.boothStatusToolStripMenuItem.CheckOnClick = true;
            this.boothStatusToolStripMenuItem.Name = "boothStatusToolStripMenuItem";
            this.boothStatusToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.boothStatusToolStripMenuItem.Text = "Booth Status";
            this.boothStatusToolStripMenuItem.Click += new System.EventHandler(this.boothStatusToolStripMenuItem_CheckedChanged);
            // 
            // calledNumberToolStripMenuItem
            // 
            this.calledNumberToolStripMenuItem.CheckOnClick = true;
            this.calledNumberToolStripMenuItem.Name = "calledNumberToolStripMenuItem";
            this.calledNumberToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.calledNumberToolStripMenuItem.Text = "Called Number";
            this.calledNumberToolStripMenuItem.Click += new System.EventHandler(this.calledNumberToolStripMenuItem_CheckedChanged);
            // 
            // destNameToolStripMenuItem
            // 
            this.destNameToolStripMenuItem.CheckOnClick = true;
            this.destNameToolStripMenuItem.Name = "destNameToolStripMenuItem";
            this.destNameToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.destNameToolStripMenuItem.Text = "Dest. Name";
            this.destNameToolStripMenuItem.Click += new System.EventHandler(this.destNameToolStripMenuItem_CheckedChanged);
            // 
            // chargedDurationToolStripMenuItem
            // 
            this.chargedDurationToolStripMenuItem.CheckOnClick = true;
            this.chargedDurationToolStripMenuItem.Name = "chargedDurationToolStripMenuItem";
            this.chargedDurationToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.chargedDurationToolStripMenuItem.Text = "Charged Duration";
            this.chargedDurationToolStripMenuItem.Click += new System.EventHandler(this.chargedDurationToolStripMenuItem_CheckedChanged);
            // 
            // chargedAmountToolStripMenuItem
            // 
            this.chargedAmountToolStripMenuItem.CheckOnClick = true;
            this.chargedAmountToolStripMenuItem.Name = "chargedAmountToolStripMenuItem";
            this.chargedAmountToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.chargedAmountToolStripMenuItem.Text = "Charged Amount";
            this.chargedAmountToolStripMenuItem.Click += new System.EventHandler(this.chargedAmountToolStripMenuItem_CheckedChanged);
            // 
            // voiceBoothTypeToolStripMenuItem
            // 
            this.voiceBoothTypeToolStripMenuItem.CheckOnClick = true;
            this.voiceBoothTypeToolStripMenuItem.Name = "voiceBoothTypeToolStripMenuItem";
            this.voiceBoothTypeToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.voiceBoothTypeToolStripMenuItem.Text = "Voice Booth Type";
            this.voiceBoothTypeToolStripMenuItem.Click += new System.EventHandler(this.voiceBoothTypeToolStripMenuItem_CheckedChanged);
            // 
            // balanceToolStripMenuItem
            // 
            this.balanceToolStripMenuItem.CheckOnClick = true;
            this.balanceToolStripMenuItem.Name = "balanceToolStripMenuItem";
            this.balanceToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.balanceToolStripMenuItem.Text = "Balance";
            this.balanceToolStripMenuItem.Click += new System.EventHandler(this.balanceToolStripMenuItem_CheckedChanged);
            // 
            // BoothControl1
            // 
            this.BoothControl1.Controls.Add(this.tab1Call);
            this.BoothControl1.Controls.Add(this.tab1Net);
            this.BoothControl1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.BoothControl1.ItemSize = new System.Drawing.Size(100, 20);
            this.BoothControl1.Location = new System.Drawing.Point(-7, 8);
            this.BoothControl1.Margin = new System.Windows.Forms.Padding(0);
            this.BoothControl1.Name = "BoothControl1";
            this.BoothControl1.Padding = new System.Drawing.Point(0, 0);
            this.BoothControl1.SelectedIndex = 0;
            this.BoothControl1.Size = new System.Drawing.Size(1033, 587);
            this.BoothControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.BoothControl1.TabIndex = 552;
            this.BoothControl1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.BoothControl1_DrawItem);
            // 
            // tab1Call
            // 
            this.tab1Call.BackColor = System.Drawing.Color.AliceBlue;
            this.tab1Call.Controls.Add(this.PanelUnpaidCalls);
            this.tab1Call.Controls.Add(this.dgUsers);
            this.tab1Call.Location = new System.Drawing.Point(4, 24);
            this.tab1Call.Name = "tab1Call";
            this.tab1Call.Padding = new System.Windows.Forms.Padding(3);
            this.tab1Call.Size = new System.Drawing.Size(1025, 559);
            this.tab1Call.TabIndex = 0;
            this.tab1Call.Text = "Calls";
            this.tab1Call.Enter += new System.EventHandler(this.tab1Call_Enter);
            // 
            // PanelUnpaidCalls
            // 
            this.PanelUnpaidCalls.AutoSize = true;
            this.PanelUnpaidCalls.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelUnpaidCalls.Controls.Add(this.lblGridHeading);
            this.PanelUnpaidCalls.Controls.Add(this.CallsView);
            this.PanelUnpaidCalls.Controls.Add(this.btnClose);
            this.PanelUnpaidCalls.Location = new System.Drawing.Point(252, 157);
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
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.CallsView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.CallsView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.CallsView.DefaultCellStyle = dataGridViewCellStyle18;
            this.CallsView.Location = new System.Drawing.Point(10, 33);
            this.CallsView.Name = "CallsView";
            this.CallsView.ReadOnly = true;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.CallsView.RowHeadersDefaultCellStyle = dataGridViewCellStyle19;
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
            // dgUsers
            // 
            this.dgUsers.AllowUserToAddRows = false;
            this.dgUsers.AllowUserToDeleteRows = false;
            this.dgUsers.AllowUserToResizeColumns = false;
            this.dgUsers.AllowUserToResizeRows = false;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.AliceBlue;
            this.dgUsers.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle20;
            this.dgUsers.BackgroundColor = System.Drawing.Color.White;
            this.dgUsers.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgUsers.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.dgUsers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgUsers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BoothName,
            this.UserName,
            this.UnpaidCalls,
            this.UnpaidAmount,
            this.BoothStatus,
            this.CallTimer,
            this.RateTimer,
            this.CalledNumber,
            this.DestName,
            this.ChargedDuration,
            this.ChargedAmount,
            this.ClearBooths,
            this.BoothType,
            this.PrepaidBalance});
            this.dgUsers.Location = new System.Drawing.Point(-47, 3);
            this.dgUsers.MultiSelect = false;
            this.dgUsers.Name = "dgUsers";
            this.dgUsers.ReadOnly = true;
            this.dgUsers.RowHeadersWidth = 50;
            this.dgUsers.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgUsers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgUsers.Size = new System.Drawing.Size(1072, 554);
            this.dgUsers.TabIndex = 550;
            this.dgUsers.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgUsers_CellDoubleClick);
            this.dgUsers.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgUsers_CellClick);
            // 
            // BoothName
            // 
            this.BoothName.HeaderText = "Booth Name";
            this.BoothName.Name = "BoothName";
            this.BoothName.ReadOnly = true;
            this.BoothName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.BoothName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BoothName.Width = 90;
            // 
            // UserName
            // 
            this.UserName.HeaderText = "User Name";
            this.UserName.Name = "UserName";
            this.UserName.ReadOnly = true;
            this.UserName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.UserName.Width = 90;
            // 
            // UnpaidCalls
            // 
            this.UnpaidCalls.HeaderText = "Unpaid Calls";
            this.UnpaidCalls.Name = "UnpaidCalls";
            this.UnpaidCalls.ReadOnly = true;
            this.UnpaidCalls.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.UnpaidCalls.VisitedLinkColor = System.Drawing.Color.Blue;
            this.UnpaidCalls.Width = 80;
            // 
            // UnpaidAmount
            // 
            this.UnpaidAmount.HeaderText = "Unpaid Amount";
            this.UnpaidAmount.Name = "UnpaidAmount";
            this.UnpaidAmount.ReadOnly = true;
            this.UnpaidAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.UnpaidAmount.Width = 90;
            // 
            // BoothStatus
            // 
            this.BoothStatus.HeaderText = "Booth Status";
            this.BoothStatus.Name = "BoothStatus";
            this.BoothStatus.ReadOnly = true;
            this.BoothStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BoothStatus.Width = 120;
            // 
            // CallTimer
            // 
            this.CallTimer.HeaderText = "Call Time";
            this.CallTimer.Name = "CallTimer";
            this.CallTimer.ReadOnly = true;
            this.CallTimer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // RateTimer
            // 
            this.RateTimer.HeaderText = "Rate";
            this.RateTimer.Name = "RateTimer";
            this.RateTimer.ReadOnly = true;
            this.RateTimer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.RateTimer.Width = 80;
            // 
            // CalledNumber
            // 
            this.CalledNumber.HeaderText = "Called Number";
            this.CalledNumber.Name = "CalledNumber";
            this.CalledNumber.ReadOnly = true;
            this.CalledNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CalledNumber.Width = 110;
            // 
            // DestName
            // 
            this.DestName.HeaderText = "Dest Name";
            this.DestName.Name = "DestName";
            this.DestName.ReadOnly = true;
            this.DestName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DestName.Width = 130;
            // 
            // ChargedDuration
            // 
            this.ChargedDuration.HeaderText = "Charged Duration";
            this.ChargedDuration.Name = "ChargedDuration";
            this.ChargedDuration.ReadOnly = true;
            this.ChargedDuration.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ChargedAmount
            // 
            this.ChargedAmount.HeaderText = "Charged Amount";
            this.ChargedAmount.Name = "ChargedAmount";
            this.ChargedAmount.ReadOnly = true;
            this.ChargedAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ChargedAmount.Width = 95;
            // 
            // ClearBooths
            // 
            this.ClearBooths.HeaderText = "Clear Booth";
            this.ClearBooths.LinkColor = System.Drawing.Color.Navy;
            this.ClearBooths.Name = "ClearBooths";
            this.ClearBooths.ReadOnly = true;
            this.ClearBooths.VisitedLinkColor = System.Drawing.Color.Navy;
            // 
            // BoothType
            // 
            this.BoothType.HeaderText = "Booth Type";
            this.BoothType.Name = "BoothType";
            this.BoothType.ReadOnly = true;
            this.BoothType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // PrepaidBalance
            // 
            this.PrepaidBalance.HeaderText = "Balance";
            this.PrepaidBalance.Name = "PrepaidBalance";
            this.PrepaidBalance.ReadOnly = true;
            this.PrepaidBalance.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PrepaidBalance.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.PrepaidBalance.VisitedLinkColor = System.Drawing.Color.Blue;
            this.PrepaidBalance.Width = 90;
            // 
            // tab1Net
            // 
            this.tab1Net.BackColor = System.Drawing.Color.GhostWhite;
            this.tab1Net.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab1Net.Controls.Add(this.dgData);
            this.tab1Net.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tab1Net.Location = new System.Drawing.Point(4, 24);
            this.tab1Net.Name = "tab1Net";
            this.tab1Net.Padding = new System.Windows.Forms.Padding(3);
            this.tab1Net.Size = new System.Drawing.Size(1025, 559);
            this.tab1Net.TabIndex = 1;
            this.tab1Net.Text = "Internet";
            this.tab1Net.Enter += new System.EventHandler(this.tab1Net_Enter);
            // 
            // dgData
            // 
            this.dgData.AllowUserToAddRows = false;
            this.dgData.AllowUserToDeleteRows = false;
            this.dgData.AllowUserToResizeColumns = false;
            this.dgData.AllowUserToResizeRows = false;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.AliceBlue;
            this.dgData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle22;
            this.dgData.BackgroundColor = System.Drawing.Color.White;
            this.dgData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.dgData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextboxBooth,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.ClearDataBooths,
            this.dataGridViewTextBoxtype,
            this.BtnStart,
            this.btnStop});
            this.dgData.Location = new System.Drawing.Point(-48, 3);
            this.dgData.MultiSelect = false;
            this.dgData.Name = "dgData";
            this.dgData.ReadOnly = true;
            this.dgData.RowHeadersWidth = 50;
            this.dgData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgData.Size = new System.Drawing.Size(1072, 554);
            this.dgData.TabIndex = 551;
            this.dgData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgData_CellClick);
            // 
            // dataGridViewTextboxBooth
            // 
            this.dataGridViewTextboxBooth.Frozen = true;
            this.dataGridViewTextboxBooth.HeaderText = "Booth Name";
            this.dataGridViewTextboxBooth.Name = "dataGridViewTextboxBooth";
            this.dataGridViewTextboxBooth.ReadOnly = true;
            this.dataGridViewTextboxBooth.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextboxBooth.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextboxBooth.Width = 115;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.Frozen = true;
            this.dataGridViewTextBoxColumn1.HeaderText = "User Name";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 120;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.Frozen = true;
            this.dataGridViewTextBoxColumn4.HeaderText = "Data Time";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 120;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.Frozen = true;
            this.dataGridViewTextBoxColumn8.HeaderText = "Charged Duration";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn8.Width = 120;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.Frozen = true;
            this.dataGridViewTextBoxColumn9.HeaderText = "Charged Amount";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn9.Width = 110;
            // 
            // ClearDataBooths
            // 
            this.ClearDataBooths.Frozen = true;
            this.ClearDataBooths.HeaderText = "Clear Booth";
            this.ClearDataBooths.LinkColor = System.Drawing.Color.Navy;
            this.ClearDataBooths.Name = "ClearDataBooths";
            this.ClearDataBooths.ReadOnly = true;
            this.ClearDataBooths.VisitedLinkColor = System.Drawing.Color.Navy;
            this.ClearDataBooths.Width = 120;
            // 
            // dataGridViewTextBoxtype
            // 
            this.dataGridViewTextBoxtype.Frozen = true;
            this.dataGridViewTextBoxtype.HeaderText = "Booth Type";
            this.dataGridViewTextBoxtype.Name = "dataGridViewTextBoxtype";
            this.dataGridViewTextBoxtype.ReadOnly = true;
            this.dataGridViewTextBoxtype.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxtype.Width = 120;
            // 
            // BtnStart
            // 
            this.BtnStart.Frozen = true;
            this.BtnStart.HeaderText = "Start Timer";
            this.BtnStart.Name = "BtnStart";
            this.BtnStart.ReadOnly = true;
            this.BtnStart.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.BtnStart.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.BtnStart.Width = 90;
            // 
            // btnStop
            // 
            this.btnStop.HeaderText = "Stop Timer";
            this.btnStop.Name = "btnStop";
            this.btnStop.ReadOnly = true;
            this.btnStop.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.btnStop.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.btnStop.Width = 90;
            // 
            // Timer9
            // 
            this.Timer9.Interval = 1000;
            this.Timer9.SynchronizingObject = this;
            this.Timer9.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer9_Elapsed);
            // 
            // Timer10
            // 
            this.Timer10.Interval = 1000;
            this.Timer10.SynchronizingObject = this;
            this.Timer10.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer10_Elapsed);
            // 
            // Timer11
            // 
            this.Timer11.Interval = 1000;
            this.Timer11.SynchronizingObject = this;
            this.Timer11.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer11_Elapsed);
            // 
            // Timer12
            // 
            this.Timer12.Interval = 1000;
            this.Timer12.SynchronizingObject = this;
            this.Timer12.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer12_Elapsed);
            // 
            // Timer13
            // 
            this.Timer13.Interval = 1000;
            this.Timer13.SynchronizingObject = this;
            this.Timer13.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer13_Elapsed);
            // 
            // Timer14
            // 
            this.Timer14.Interval = 1000;
            this.Timer14.SynchronizingObject = this;
            this.Timer14.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer14_Elapsed);
            // 
            // Timer15
            // 
            this.Timer15.Interval = 1000;
            this.Timer15.SynchronizingObject = this;
            this.Timer15.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer15_Elapsed);
            // 
            // Timer16
            // 
            this.Timer16.Interval = 1000;
            this.Timer16.SynchronizingObject = this;
            this.Timer16.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer16_Elapsed);
            // 
            // Timer17
            // 
            this.Timer17.Interval = 1000;
            this.Timer17.SynchronizingObject = this;
            this.Timer17.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer17_Elapsed);
            // 
            // Timer18
            // 
            this.Timer18.Interval = 1000;
            this.Timer18.SynchronizingObject = this;
            this.Timer18.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer18_Elapsed);
            // 
            // Timer19
            // 
            this.Timer19.Interval = 1000;
            this.Timer19.SynchronizingObject = this;
            this.Timer19.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer19_Elapsed);
            // 
            // Timer20
            // 
            this.Timer20.Interval = 1000;
            this.Timer20.SynchronizingObject = this;
            this.Timer20.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer20_Elapsed);
            // 
            // Timer21
            // 
            this.Timer21.Interval = 1000;
            this.Timer21.SynchronizingObject = this;
            this.Timer21.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer21_Elapsed);
            // 
            // Timer22
            // 
            this.Timer22.Interval = 1000;
            this.Timer22.SynchronizingObject = this;
            this.Timer22.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer22_Elapsed);
            // 
            // Timer23
            // 
            this.Timer23.Interval = 1000;
            this.Timer23.SynchronizingObject = this;
            this.Timer23.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer23_Elapsed);
            // 
            // Timer24
            // 
            this.Timer24.Interval = 1000;
            this.Timer24.SynchronizingObject = this;
            this.Timer24.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer24_Elapsed);
            // 
            // Timer25
            // 
            this.Timer25.Interval = 1000;
            this.Timer25.SynchronizingObject = this;
            this.Timer25.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer25_Elapsed);
            // 
            // Timer26
            // 
            this.Timer26.Interval = 1000;
            this.Timer26.SynchronizingObject = this;
            this.Timer26.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer26_Elapsed);
            // 
            // Timer27
            // 
            this.Timer27.Interval = 1000;
            this.Timer27.SynchronizingObject = this;
            this.Timer27.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer27_Elapsed);
            // 
            // Timer28
            // 
            this.Timer28.Interval = 1000;
            this.Timer28.SynchronizingObject = this;
            this.Timer28.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer28_Elapsed);
            // 
            // Timer29
            // 
            this.Timer29.Interval = 1000;
            this.Timer29.SynchronizingObject = this;
            this.Timer29.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer29_Elapsed);
            // 
            // Timer30
            // 
            this.Timer30.Interval = 1000;
            this.Timer30.SynchronizingObject = this;
            this.Timer30.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer30_Elapsed);
            // 
            // Timer31
            // 
            this.Timer31.Interval = 1000;
            this.Timer31.SynchronizingObject = this;
            this.Timer31.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer31_Elapsed);
            // 
            // Timer32
            // 
            this.Timer32.Interval = 1000;
            this.Timer32.SynchronizingObject = this;
            this.Timer32.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer32_Elapsed);
            // 
            // dTimer1
            // 
            this.dTimer1.Interval = 1000;
            this.dTimer1.SynchronizingObject = this;
            this.dTimer1.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer1_Elapsed);
            // 
            // dTimer2
            // 
            this.dTimer2.Interval = 1000;
            this.dTimer2.SynchronizingObject = this;
            this.dTimer2.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer2_Elapsed);
            // 
            // dTimer3
            // 
            this.dTimer3.Interval = 1000;
            this.dTimer3.SynchronizingObject = this;
            this.dTimer3.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer3_Elapsed);
            // 
            // dTimer4
            // 
            this.dTimer4.Interval = 1000;
            this.dTimer4.SynchronizingObject = this;
            this.dTimer4.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer4_Elapsed);
            // 
            // dTimer6
            // 
            this.dTimer6.Interval = 1000;
            this.dTimer6.SynchronizingObject = this;
            this.dTimer6.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer6_Elapsed);
            // 
            // dTimer7
            // 
            this.dTimer7.Interval = 1000;
            this.dTimer7.SynchronizingObject = this;
            this.dTimer7.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer7_Elapsed);
            // 
            // dTimer8
            // 
            this.dTimer8.Interval = 1000;
            this.dTimer8.SynchronizingObject = this;
            this.dTimer8.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer8_Elapsed);
            // 
            // dTimer9
            // 
            this.dTimer9.Interval = 1000;
            this.dTimer9.SynchronizingObject = this;
            this.dTimer9.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer9_Elapsed);
            // 
            // dTimer10
            // 
            this.dTimer10.Interval = 1000;
            this.dTimer10.SynchronizingObject = this;
            this.dTimer10.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer10_Elapsed);
            // 
            // dTimer11
            // 
            this.dTimer11.Interval = 1000;
            this.dTimer11.SynchronizingObject = this;
            this.dTimer11.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer11_Elapsed);
            // 
            // dTimer12
            // 
            this.dTimer12.Interval = 1000;
            this.dTimer12.SynchronizingObject = this;
            this.dTimer12.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer12_Elapsed);
            // 
            // dTimer13
            // 
            this.dTimer13.Interval = 1000;
            this.dTimer13.SynchronizingObject = this;
            this.dTimer13.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer13_Elapsed);
            // 
            // dTimer14
            // 
            this.dTimer14.Interval = 1000;
            this.dTimer14.SynchronizingObject = this;
            this.dTimer14.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer14_Elapsed);
            // 
            // dTimer15
            // 
            this.dTimer15.Interval = 1000;
            this.dTimer15.SynchronizingObject = this;
            this.dTimer15.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer15_Elapsed);
            // 
            // dTimer16
            // 
            this.dTimer16.Interval = 1000;
            this.dTimer16.SynchronizingObject = this;
            this.dTimer16.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer16_Elapsed);
            // 
            // dTimer17
            // 
            this.dTimer17.Interval = 1000;
            this.dTimer17.SynchronizingObject = this;
            this.dTimer17.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer17_Elapsed);
            // 
            // dTimer18
            // 
            this.dTimer18.Interval = 1000;
            this.dTimer18.SynchronizingObject = this;
            this.dTimer18.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer18_Elapsed);
            // 
            // dTimer19
            // 
            this.dTimer19.Interval = 1000;
            this.dTimer19.SynchronizingObject = this;
            this.dTimer19.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer19_Elapsed);
            // 
            // dTimer20
            // 
            this.dTimer20.Interval = 1000;
            this.dTimer20.SynchronizingObject = this;
            this.dTimer20.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer20_Elapsed);
            // 
            // dTimer21
            // 
            this.dTimer21.Interval = 1000;
            this.dTimer21.SynchronizingObject = this;
            this.dTimer21.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer21_Elapsed);
            // 
            // dTimer22
            // 
            this.dTimer22.Interval = 1000;
            this.dTimer22.SynchronizingObject = this;
            this.dTimer22.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer22_Elapsed);
            // 
            // dTimer23
            // 
            this.dTimer23.Interval = 1000;
            this.dTimer23.SynchronizingObject = this;
            this.dTimer23.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer23_Elapsed);
            // 
            // dTimer24
            // 
            this.dTimer24.Interval = 1000;
            this.dTimer24.SynchronizingObject = this;
            this.dTimer24.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer24_Elapsed);
            // 
            // dTimer25
            // 
            this.dTimer25.Interval = 1000;
            this.dTimer25.SynchronizingObject = this;
            this.dTimer25.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer25_Elapsed);
            // 
            // dTimer26
            // 
            this.dTimer26.Interval = 1000;
            this.dTimer26.SynchronizingObject = this;
            this.dTimer26.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer26_Elapsed);
            // 
            // dTimer27
            // 
            this.dTimer27.Interval = 1000;
            this.dTimer27.SynchronizingObject = this;
            this.dTimer27.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer27_Elapsed);
            // 
            // dTimer28
            // 
            this.dTimer28.Interval = 1000;
            this.dTimer28.SynchronizingObject = this;
            this.dTimer28.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer28_Elapsed);
            // 
            // dTimer29
            // 
            this.dTimer29.Interval = 1000;
            this.dTimer29.SynchronizingObject = this;
            this.dTimer29.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer29_Elapsed);
            // 
            // dTimer30
            // 
            this.dTimer30.Interval = 1000;
            this.dTimer30.SynchronizingObject = this;
            this.dTimer30.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer30_Elapsed);
            // 
            // dTimer31
            // 
            this.dTimer31.Interval = 1000;
            this.dTimer31.SynchronizingObject = this;
            this.dTimer31.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer31_Elapsed);
            // 
            // dTimer32
            // 
            this.dTimer32.Interval = 1000;
            this.dTimer32.SynchronizingObject = this;
            this.dTimer32.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer32_Elapsed);
            // 
            // dTimer5
            // 
            this.dTimer5.Interval = 1000;
            this.dTimer5.SynchronizingObject = this;
            this.dTimer5.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer5_Elapsed);
            // 
            // lblLoginid
            // 
            this.lblLoginid.AutoSize = true;
            this.lblLoginid.BackColor = System.Drawing.Color.Lavender;
            this.lblLoginid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoginid.Location = new System.Drawing.Point(712, 5);
            this.lblLoginid.Name = "lblLoginid";
            this.lblLoginid.Size = new System.Drawing.Size(71, 13);
            this.lblLoginid.TabIndex = 791;
            this.lblLoginid.Text = "User Name:";
            // 
            // othersReportToolStripMenuItem
            // 
            this.othersReportToolStripMenuItem.Name = "othersReportToolStripMenuItem";
            this.othersReportToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.othersReportToolStripMenuItem.Text = "Others Report";
            this.othersReportToolStripMenuItem.Click += new System.EventHandler(this.othersReportToolStripMenuItem_Click);
            // 
            // GridView
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(1030, 678);
            this.Controls.Add(this.lblLoginid);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelIconBar);
            this.Controls.Add(this.CallShopmenuStrip);
            this.Controls.Add(this.GroupboxGrid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1036, 710);
            this.MinimumSize = new System.Drawing.Size(621, 706);
            this.Name = "GridView";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.GridView_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.GridView_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.Timer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer8)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tmLicense)).EndInit();
            this.panelIconBar.ResumeLayout(false);
            this.panelIconBar.PerformLayout();
            this.CallShopmenuStrip.ResumeLayout(false);
            this.CallShopmenuStrip.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.newspanal.ResumeLayout(false);
            this.newspanal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IPTimer)).EndInit();
            this.GroupboxGrid.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.BoothControl1.ResumeLayout(false);
            this.tab1Call.ResumeLayout(false);
            this.tab1Call.PerformLayout();
            this.PanelUnpaidCalls.ResumeLayout(false);
            this.PanelUnpaidCalls.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CallsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgUsers)).EndInit();
            this.tab1Net.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
