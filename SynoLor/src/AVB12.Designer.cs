namespace SynoLor
{
    public partial class AVB12
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AVB12));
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
            this.Timer9 = new System.Timers.Timer();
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
            this.lblposition = new System.Windows.Forms.Label();
            this.lblTimer8 = new System.Windows.Forms.Label();
            this.lblBooth8 = new System.Windows.Forms.Label();
            this.PanelUnpaidCalls = new System.Windows.Forms.Panel();
            this.lblGridHeading = new System.Windows.Forms.Label();
            this.CallsView = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblTimer7 = new System.Windows.Forms.Label();
            this.lblTimer6 = new System.Windows.Forms.Label();
            this.lblTimer5 = new System.Windows.Forms.Label();
            this.lblTimer4 = new System.Windows.Forms.Label();
            this.lblTimer3 = new System.Windows.Forms.Label();
            this.lblTimer2 = new System.Windows.Forms.Label();
            this.lblTimer1 = new System.Windows.Forms.Label();
            this.lblBooth7 = new System.Windows.Forms.Label();
            this.lblBooth6 = new System.Windows.Forms.Label();
            this.lblBooth5 = new System.Windows.Forms.Label();
            this.lblBooth4 = new System.Windows.Forms.Label();
            this.lblBooth3 = new System.Windows.Forms.Label();
            this.lblBooth2 = new System.Windows.Forms.Label();
            this.lblBooth1 = new System.Windows.Forms.Label();
            this.CallShopmenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setDefaultPrinterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.voiPProviderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gatewaysManagementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ratesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otherItemsManagemenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.othersReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paymentsReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.destinationReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.destinationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.summaryReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sessionReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tutorialsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.callshopSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.newspanal = new System.Windows.Forms.Panel();
            this.lblupgrade = new SynoLor.lblupgrade();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.IblRate1 = new System.Windows.Forms.Label();
            this.IblRate2 = new System.Windows.Forms.Label();
            this.IblRate3 = new System.Windows.Forms.Label();
            this.IblRate4 = new System.Windows.Forms.Label();
            this.IblRate5 = new System.Windows.Forms.Label();
            this.IblRate8 = new System.Windows.Forms.Label();
            this.IblRate6 = new System.Windows.Forms.Label();
            this.IblRate7 = new System.Windows.Forms.Label();
            this.IPTimer = new System.Timers.Timer();
            this.lblRate9 = new System.Windows.Forms.Label();
            this.lblBooth9 = new System.Windows.Forms.Label();
            this.lblTimer9 = new System.Windows.Forms.Label();
            this.lblRate10 = new System.Windows.Forms.Label();
            this.lblBooth10 = new System.Windows.Forms.Label();
            this.lblTimer10 = new System.Windows.Forms.Label();
            this.lblRate11 = new System.Windows.Forms.Label();
            this.lblBooth11 = new System.Windows.Forms.Label();
            this.lblTimer11 = new System.Windows.Forms.Label();
            this.lblRate12 = new System.Windows.Forms.Label();
            this.lblBooth12 = new System.Windows.Forms.Label();
            this.lblTimer12 = new System.Windows.Forms.Label();
            this.Timer10 = new System.Timers.Timer();
            this.Timer11 = new System.Timers.Timer();
            this.Timer12 = new System.Timers.Timer();
            this.Booth1_CallHistory = new System.Windows.Forms.Label();
            this.Booth12_Name = new System.Windows.Forms.Label();
            this.Booth12_CallHistory = new System.Windows.Forms.Label();
            this.Booth12_UnpaidCalls = new System.Windows.Forms.Label();
            this.Booth11_CallHistory = new System.Windows.Forms.Label();
            this.Booth10_CallHistory = new System.Windows.Forms.Label();
            this.Booth9_CallHistory = new System.Windows.Forms.Label();
            this.Booth10_Name = new System.Windows.Forms.Label();
            this.Booth11_UnpaidCalls = new System.Windows.Forms.Label();
            this.Booth11_Name = new System.Windows.Forms.Label();
            this.Booth10_UnpaidCalls = new System.Windows.Forms.Label();
            this.Booth9_UnpaidCalls = new System.Windows.Forms.Label();
            this.Booth9_Name = new System.Windows.Forms.Label();
            this.Booth1_Name = new System.Windows.Forms.Label();
            this.Booth8_UnpaidCalls = new System.Windows.Forms.Label();
            this.Booth8_Name = new System.Windows.Forms.Label();
            this.Booth8_CallHistory = new System.Windows.Forms.Label();
            this.Booth7_CallHistory = new System.Windows.Forms.Label();
            this.Booth7_Name = new System.Windows.Forms.Label();
            this.Booth6_CallHistory = new System.Windows.Forms.Label();
            this.Booth6_Name = new System.Windows.Forms.Label();
            this.Booth2_Name = new System.Windows.Forms.Label();
            this.Booth4_CallHistory = new System.Windows.Forms.Label();
            this.Booth5_CallHistory = new System.Windows.Forms.Label();
            this.Booth5_Name = new System.Windows.Forms.Label();
            this.Booth4_Name = new System.Windows.Forms.Label();
            this.Booth3_Name = new System.Windows.Forms.Label();
            this.Booth3_CallHistory = new System.Windows.Forms.Label();
            this.Booth2_CallHistory = new System.Windows.Forms.Label();
            this.Booth2_UnpaidCalls = new System.Windows.Forms.Label();
            this.Booth1_UnpaidCalls = new System.Windows.Forms.Label();
            this.Booth7_UnpaidCalls = new System.Windows.Forms.Label();
            this.Booth4_UnpaidCalls = new System.Windows.Forms.Label();
            this.Booth3_UnpaidCalls = new System.Windows.Forms.Label();
            this.Booth5_UnpaidCalls = new System.Windows.Forms.Label();
            this.Booth6_UnpaidCalls = new System.Windows.Forms.Label();
            this.lblBooth11Balance = new System.Windows.Forms.Label();
            this.lblBooth11Type = new System.Windows.Forms.Label();
            this.lblBooth5Balance = new System.Windows.Forms.Label();
            this.lblBooth5Type = new System.Windows.Forms.Label();
            this.lblBooth10Balance = new System.Windows.Forms.Label();
            this.lblBooth10Type = new System.Windows.Forms.Label();
            this.lblBooth9Balance = new System.Windows.Forms.Label();
            this.lblBooth9Type = new System.Windows.Forms.Label();
            this.lblBooth8Balance = new System.Windows.Forms.Label();
            this.lblBooth8Type = new System.Windows.Forms.Label();
            this.lblBooth7Balance = new System.Windows.Forms.Label();
            this.lblBooth7Type = new System.Windows.Forms.Label();
            this.lblBooth4Balance = new System.Windows.Forms.Label();
            this.lblBooth4Type = new System.Windows.Forms.Label();
            this.lblBooth3Balance = new System.Windows.Forms.Label();
            this.lblBooth3Type = new System.Windows.Forms.Label();
            this.lblBooth2Balance = new System.Windows.Forms.Label();
            this.lblBooth2Type = new System.Windows.Forms.Label();
            this.lblBooth1Balance = new System.Windows.Forms.Label();
            this.lblBooth1Type = new System.Windows.Forms.Label();
            this.lblBooth6Balance = new System.Windows.Forms.Label();
            this.lblBooth6Type = new System.Windows.Forms.Label();
            this.lblBooth12Balance = new System.Windows.Forms.Label();
            this.lblBooth12Type = new System.Windows.Forms.Label();
            this.lblBlncMsg1 = new System.Windows.Forms.Label();
            this.lblBlncMsg2 = new System.Windows.Forms.Label();
            this.lblBlncMsg3 = new System.Windows.Forms.Label();
            this.lblBlncMsg11 = new System.Windows.Forms.Label();
            this.lblBlncMsg10 = new System.Windows.Forms.Label();
            this.lblBlncMsg9 = new System.Windows.Forms.Label();
            this.lblBlncMsg8 = new System.Windows.Forms.Label();
            this.lblBlncMsg7 = new System.Windows.Forms.Label();
            this.lblBlncMsg6 = new System.Windows.Forms.Label();
            this.lblBlncMsg5 = new System.Windows.Forms.Label();
            this.lblBlncMsg4 = new System.Windows.Forms.Label();
            this.lblBlncMsg12 = new System.Windows.Forms.Label();
            this.BoothControl1 = new System.Windows.Forms.TabControl();
            this.tab1Call = new System.Windows.Forms.TabPage();
            this.BC1_Mid = new System.Windows.Forms.Label();
            this.lblc3 = new System.Windows.Forms.Label();
            this.lblCharges1 = new System.Windows.Forms.Label();
            this.lblc2 = new System.Windows.Forms.Label();
            this.lblc1 = new System.Windows.Forms.Label();
            this.BC1_END = new System.Windows.Forms.Label();
            this.BC1_Starter = new System.Windows.Forms.Label();
            this.lblBooth1_Heading = new System.Windows.Forms.Label();
            this.tab1Net = new System.Windows.Forms.TabPage();
            this.BC1_1_Mid = new System.Windows.Forms.Label();
            this.lbli3 = new System.Windows.Forms.Label();
            this.lbli2 = new System.Windows.Forms.Label();
            this.lbli1 = new System.Windows.Forms.Label();
            this.lblSerfingAmount1 = new System.Windows.Forms.Label();
            this.lblSerfingTime1 = new System.Windows.Forms.Label();
            this.labelT1 = new System.Windows.Forms.Label();
            this.labelC1 = new System.Windows.Forms.Label();
            this.btnStop1 = new System.Windows.Forms.Button();
            this.btnStart1 = new System.Windows.Forms.Button();
            this.lblDataTimer1 = new System.Windows.Forms.Label();
            this.lblType1 = new System.Windows.Forms.Label();
            this.lblBooth1Name = new System.Windows.Forms.Label();
            this.lblUser1 = new System.Windows.Forms.Label();
            this.BC1_1_END = new System.Windows.Forms.Label();
            this.BC1_1_Starter = new System.Windows.Forms.Label();
            this.tabothers1 = new System.Windows.Forms.TabPage();
            this.BC1_MidO = new System.Windows.Forms.Label();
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
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.BoothControl2 = new System.Windows.Forms.TabControl();
            this.tab2Call = new System.Windows.Forms.TabPage();
            this.BC2_Mid = new System.Windows.Forms.Label();
            this.lblc6 = new System.Windows.Forms.Label();
            this.lblc5 = new System.Windows.Forms.Label();
            this.lblc4 = new System.Windows.Forms.Label();
            this.lblCharges2 = new System.Windows.Forms.Label();
            this.BC2_END = new System.Windows.Forms.Label();
            this.BC2_Starter = new System.Windows.Forms.Label();
            this.lblBooth2_Heading = new System.Windows.Forms.Label();
            this.tab2Net = new System.Windows.Forms.TabPage();
            this.BC2_1_Mid = new System.Windows.Forms.Label();
            this.lbli6 = new System.Windows.Forms.Label();
            this.lbli5 = new System.Windows.Forms.Label();
            this.lbli4 = new System.Windows.Forms.Label();
            this.lblSerfingAmount2 = new System.Windows.Forms.Label();
            this.lblSerfingTime2 = new System.Windows.Forms.Label();
            this.labelT2 = new System.Windows.Forms.Label();
            this.labelC2 = new System.Windows.Forms.Label();
            this.btnStop2 = new System.Windows.Forms.Button();
            this.btnStart2 = new System.Windows.Forms.Button();
            this.lblDataTimer2 = new System.Windows.Forms.Label();
            this.lblType2 = new System.Windows.Forms.Label();
            this.lblBooth2Name = new System.Windows.Forms.Label();
            this.lblUser2 = new System.Windows.Forms.Label();
            this.BC2_1_END = new System.Windows.Forms.Label();
            this.BC2_1_Starter = new System.Windows.Forms.Label();
            this.tabPageO2 = new System.Windows.Forms.TabPage();
            this.BC2_MidO = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.lblo6 = new System.Windows.Forms.Label();
            this.lblo5 = new System.Windows.Forms.Label();
            this.lblo4 = new System.Windows.Forms.Label();
            this.lblsum2 = new System.Windows.Forms.Label();
            this.labelUO2 = new System.Windows.Forms.Label();
            this.lblBooth2O = new System.Windows.Forms.Label();
            this.lblOUser2 = new System.Windows.Forms.Label();
            this.BC2_StarterO = new System.Windows.Forms.Label();
            this.BC2_ENDO = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.BoothControl3 = new System.Windows.Forms.TabControl();
            this.tab3Call = new System.Windows.Forms.TabPage();
            this.BC3_Mid = new System.Windows.Forms.Label();
            this.lblc9 = new System.Windows.Forms.Label();
            this.lblc8 = new System.Windows.Forms.Label();
            this.lblc7 = new System.Windows.Forms.Label();
            this.lblCharges3 = new System.Windows.Forms.Label();
            this.BC3_END = new System.Windows.Forms.Label();
            this.BC3_Starter = new System.Windows.Forms.Label();
            this.lblBooth3_Heading = new System.Windows.Forms.Label();
            this.tab3Net = new System.Windows.Forms.TabPage();
            this.BC3_1_Mid = new System.Windows.Forms.Label();
            this.lbli9 = new System.Windows.Forms.Label();
            this.lbli8 = new System.Windows.Forms.Label();
            this.lbli7 = new System.Windows.Forms.Label();
            this.lblSerfingAmount3 = new System.Windows.Forms.Label();
            this.lblSerfingTime3 = new System.Windows.Forms.Label();
            this.labelT3 = new System.Windows.Forms.Label();
            this.labelC3 = new System.Windows.Forms.Label();
            this.btnStop3 = new System.Windows.Forms.Button();
            this.btnStart3 = new System.Windows.Forms.Button();
            this.lblDataTimer3 = new System.Windows.Forms.Label();
            this.lblType3 = new System.Windows.Forms.Label();
            this.lblBooth3Name = new System.Windows.Forms.Label();
            this.lblUser3 = new System.Windows.Forms.Label();
            this.BC3_1_END = new System.Windows.Forms.Label();
            this.BC3_1_Starter = new System.Windows.Forms.Label();
            this.tabPageO3 = new System.Windows.Forms.TabPage();
            this.BC3_MidO = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.lblo9 = new System.Windows.Forms.Label();
            this.lblo8 = new System.Windows.Forms.Label();
            this.lblo7 = new System.Windows.Forms.Label();
            this.lblsum3 = new System.Windows.Forms.Label();
            this.labelUO3 = new System.Windows.Forms.Label();
            this.lblBooth3O = new System.Windows.Forms.Label();
            this.lblOUser3 = new System.Windows.Forms.Label();
            this.BC3_StarterO = new System.Windows.Forms.Label();
            this.BC3_ENDO = new System.Windows.Forms.Label();
            this.BoothControl4 = new System.Windows.Forms.TabControl();
            this.tab4Call = new System.Windows.Forms.TabPage();
            this.BC4_Mid = new System.Windows.Forms.Label();
            this.lblc12 = new System.Windows.Forms.Label();
            this.lblc11 = new System.Windows.Forms.Label();
            this.lblc10 = new System.Windows.Forms.Label();
            this.lblCharges4 = new System.Windows.Forms.Label();
            this.BC4_Starter = new System.Windows.Forms.Label();
            this.BC4_END = new System.Windows.Forms.Label();
            this.lblBooth4_Heading = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tab4Net = new System.Windows.Forms.TabPage();
            this.BC4_1_Mid = new System.Windows.Forms.Label();
            this.lbli12 = new System.Windows.Forms.Label();
            this.lbli11 = new System.Windows.Forms.Label();
            this.lbli10 = new System.Windows.Forms.Label();
            this.lblSerfingAmount4 = new System.Windows.Forms.Label();
            this.lblSerfingTime4 = new System.Windows.Forms.Label();
            this.labelT4 = new System.Windows.Forms.Label();
            this.labelC4 = new System.Windows.Forms.Label();
            this.btnStop4 = new System.Windows.Forms.Button();
            this.btnStart4 = new System.Windows.Forms.Button();
            this.lblDataTimer4 = new System.Windows.Forms.Label();
            this.lblType4 = new System.Windows.Forms.Label();
            this.lblBooth4Name = new System.Windows.Forms.Label();
            this.lblUser4 = new System.Windows.Forms.Label();
            this.BC4_1_END = new System.Windows.Forms.Label();
            this.BC4_1_Starter = new System.Windows.Forms.Label();
            this.tabPageO4 = new System.Windows.Forms.TabPage();
            this.BC4_MidO = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.lblo12 = new System.Windows.Forms.Label();
            this.lblo11 = new System.Windows.Forms.Label();
            this.lblo10 = new System.Windows.Forms.Label();
            this.lblsum4 = new System.Windows.Forms.Label();
            this.labelUO4 = new System.Windows.Forms.Label();
            this.lblBooth4O = new System.Windows.Forms.Label();
            this.lblOUser4 = new System.Windows.Forms.Label();
            this.BC4_StarterO = new System.Windows.Forms.Label();
            this.BC4_ENDO = new System.Windows.Forms.Label();
            this.BoothControl5 = new System.Windows.Forms.TabControl();
            this.tab5Call = new System.Windows.Forms.TabPage();
            this.BC5_Mid = new System.Windows.Forms.Label();
            this.lblc15 = new System.Windows.Forms.Label();
            this.lblc14 = new System.Windows.Forms.Label();
            this.lblc13 = new System.Windows.Forms.Label();
            this.lblCharges5 = new System.Windows.Forms.Label();
            this.BC5_Starter = new System.Windows.Forms.Label();
            this.BC5_END = new System.Windows.Forms.Label();
            this.lblBooth5_Heading = new System.Windows.Forms.Label();
            this.tab5Net = new System.Windows.Forms.TabPage();
            this.BC5_1_Mid = new System.Windows.Forms.Label();
            this.lbli15 = new System.Windows.Forms.Label();
            this.lbli14 = new System.Windows.Forms.Label();
            this.lbli13 = new System.Windows.Forms.Label();
            this.lblSerfingAmount5 = new System.Windows.Forms.Label();
            this.lblSerfingTime5 = new System.Windows.Forms.Label();
            this.labelT5 = new System.Windows.Forms.Label();
            this.labelC5 = new System.Windows.Forms.Label();
            this.btnStop5 = new System.Windows.Forms.Button();
            this.btnStart5 = new System.Windows.Forms.Button();
            this.lblDataTimer5 = new System.Windows.Forms.Label();
            this.lblType5 = new System.Windows.Forms.Label();
            this.lblBooth5Name = new System.Windows.Forms.Label();
            this.lblUser5 = new System.Windows.Forms.Label();
            this.BC5_1_END = new System.Windows.Forms.Label();
            this.BC5_1_Starter = new System.Windows.Forms.Label();
            this.tabPageO5 = new System.Windows.Forms.TabPage();
            this.BC5_MidO = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.lblo15 = new System.Windows.Forms.Label();
            this.lblo14 = new System.Windows.Forms.Label();
            this.lblo13 = new System.Windows.Forms.Label();
            this.lblsum5 = new System.Windows.Forms.Label();
            this.labelUO5 = new System.Windows.Forms.Label();
            this.lblBooth5O = new System.Windows.Forms.Label();
            this.lblOUser5 = new System.Windows.Forms.Label();
            this.BC5_StarterO = new System.Windows.Forms.Label();
            this.BC5_ENDO = new System.Windows.Forms.Label();
            this.BoothControl6 = new System.Windows.Forms.TabControl();
            this.tab6Call = new System.Windows.Forms.TabPage();
            this.BC6_Mid = new System.Windows.Forms.Label();
            this.lblc18 = new System.Windows.Forms.Label();
            this.lblc17 = new System.Windows.Forms.Label();
            this.lblc16 = new System.Windows.Forms.Label();
            this.lblCharges6 = new System.Windows.Forms.Label();
            this.BC6_Starter = new System.Windows.Forms.Label();
            this.BC6_END = new System.Windows.Forms.Label();
            this.lblBooth6_Heading = new System.Windows.Forms.Label();
            this.tab6Net = new System.Windows.Forms.TabPage();
            this.BC6_1_Mid = new System.Windows.Forms.Label();
            this.lbli18 = new System.Windows.Forms.Label();
            this.lbli17 = new System.Windows.Forms.Label();
            this.lbli16 = new System.Windows.Forms.Label();
            this.lblSerfingAmount6 = new System.Windows.Forms.Label();
            this.lblSerfingTime6 = new System.Windows.Forms.Label();
            this.labelT6 = new System.Windows.Forms.Label();
            this.labelC6 = new System.Windows.Forms.Label();
            this.btnStop6 = new System.Windows.Forms.Button();
            this.btnStart6 = new System.Windows.Forms.Button();
            this.lblDataTimer6 = new System.Windows.Forms.Label();
            this.lblType6 = new System.Windows.Forms.Label();
            this.lblBooth6Name = new System.Windows.Forms.Label();
            this.lblUser6 = new System.Windows.Forms.Label();
            this.BC6_1_Starter = new System.Windows.Forms.Label();
            this.BC6_1_END = new System.Windows.Forms.Label();
            this.tabPageO6 = new System.Windows.Forms.TabPage();
            this.BC6_MidO = new System.Windows.Forms.Label();
            this.button6 = new System.Windows.Forms.Button();
            this.lblo18 = new System.Windows.Forms.Label();
            this.lblo17 = new System.Windows.Forms.Label();
            this.lblo16 = new System.Windows.Forms.Label();
            this.lblsum6 = new System.Windows.Forms.Label();
            this.labelUO6 = new System.Windows.Forms.Label();
            this.lblBooth6O = new System.Windows.Forms.Label();
            this.lblOUser6 = new System.Windows.Forms.Label();
            this.BC6_StarterO = new System.Windows.Forms.Label();
            this.BC6_ENDO = new System.Windows.Forms.Label();
            this.BoothControl7 = new System.Windows.Forms.TabControl();
            this.tab7Call = new System.Windows.Forms.TabPage();
            this.lblc21 = new System.Windows.Forms.Label();
            this.lblc20 = new System.Windows.Forms.Label();
            this.lblc19 = new System.Windows.Forms.Label();
            this.BC7_Mid = new System.Windows.Forms.Label();
            this.lblCharges7 = new System.Windows.Forms.Label();
            this.BC7_Starter = new System.Windows.Forms.Label();
            this.BC7_END = new System.Windows.Forms.Label();
            this.lblBooth7_Heading = new System.Windows.Forms.Label();
            this.tab7Net = new System.Windows.Forms.TabPage();
            this.lbli21 = new System.Windows.Forms.Label();
            this.lbli20 = new System.Windows.Forms.Label();
            this.lbli19 = new System.Windows.Forms.Label();
            this.lblSerfingAmount7 = new System.Windows.Forms.Label();
            this.lblSerfingTime7 = new System.Windows.Forms.Label();
            this.labelT7 = new System.Windows.Forms.Label();
            this.labelC7 = new System.Windows.Forms.Label();
            this.btnStop7 = new System.Windows.Forms.Button();
            this.btnStart7 = new System.Windows.Forms.Button();
            this.lblDataTimer7 = new System.Windows.Forms.Label();
            this.lblType7 = new System.Windows.Forms.Label();
            this.lblBooth7Name = new System.Windows.Forms.Label();
            this.lblUser7 = new System.Windows.Forms.Label();
            this.BC7_1_Mid = new System.Windows.Forms.Label();
            this.BC7_1_END = new System.Windows.Forms.Label();
            this.BC7_1_Starter = new System.Windows.Forms.Label();
            this.tabPageO7 = new System.Windows.Forms.TabPage();
            this.BC7_MidO = new System.Windows.Forms.Label();
            this.button7 = new System.Windows.Forms.Button();
            this.lblo21 = new System.Windows.Forms.Label();
            this.lblo20 = new System.Windows.Forms.Label();
            this.lblo19 = new System.Windows.Forms.Label();
            this.lblsum7 = new System.Windows.Forms.Label();
            this.labelUO7 = new System.Windows.Forms.Label();
            this.lblBooth7O = new System.Windows.Forms.Label();
            this.lblOUser7 = new System.Windows.Forms.Label();
            this.BC7_StarterO = new System.Windows.Forms.Label();
            this.BC7_ENDO = new System.Windows.Forms.Label();
            this.BoothControl8 = new System.Windows.Forms.TabControl();
            this.tab8Call = new System.Windows.Forms.TabPage();
            this.lblc24 = new System.Windows.Forms.Label();
            this.lblc23 = new System.Windows.Forms.Label();
            this.lblc22 = new System.Windows.Forms.Label();
            this.BC8_Mid = new System.Windows.Forms.Label();
            this.lblCharges8 = new System.Windows.Forms.Label();
            this.lblBooth8_Heading = new System.Windows.Forms.Label();
            this.BC8_END = new System.Windows.Forms.Label();
            this.BC8_Starter = new System.Windows.Forms.Label();
            this.tab8Net = new System.Windows.Forms.TabPage();
            this.lbli24 = new System.Windows.Forms.Label();
            this.lbli23 = new System.Windows.Forms.Label();
            this.lbli22 = new System.Windows.Forms.Label();
            this.lblSerfingAmount8 = new System.Windows.Forms.Label();
            this.lblSerfingTime8 = new System.Windows.Forms.Label();
            this.labelT8 = new System.Windows.Forms.Label();
            this.labelC8 = new System.Windows.Forms.Label();
            this.btnStop8 = new System.Windows.Forms.Button();
            this.btnStart8 = new System.Windows.Forms.Button();
            this.lblDataTimer8 = new System.Windows.Forms.Label();
            this.lblType8 = new System.Windows.Forms.Label();
            this.lblBooth8Name = new System.Windows.Forms.Label();
            this.lblUser8 = new System.Windows.Forms.Label();
            this.BC8_1_Mid = new System.Windows.Forms.Label();
            this.BC8_1_END = new System.Windows.Forms.Label();
            this.BC8_1_Starter = new System.Windows.Forms.Label();
            this.tabPageO8 = new System.Windows.Forms.TabPage();
            this.BC8_MidO = new System.Windows.Forms.Label();
            this.button8 = new System.Windows.Forms.Button();
            this.lblo24 = new System.Windows.Forms.Label();
            this.lblo23 = new System.Windows.Forms.Label();
            this.lblo22 = new System.Windows.Forms.Label();
            this.lblsum8 = new System.Windows.Forms.Label();
            this.labelUO8 = new System.Windows.Forms.Label();
            this.lblBooth8O = new System.Windows.Forms.Label();
            this.lblOUser8 = new System.Windows.Forms.Label();
            this.BC8_StarterO = new System.Windows.Forms.Label();
            this.BC8_ENDO = new System.Windows.Forms.Label();
            this.BoothControl9 = new System.Windows.Forms.TabControl();
            this.tab9Call = new System.Windows.Forms.TabPage();
            this.lblc27 = new System.Windows.Forms.Label();
            this.lblc26 = new System.Windows.Forms.Label();
            this.lblc25 = new System.Windows.Forms.Label();
            this.BC9_Mid = new System.Windows.Forms.Label();
            this.lblCharges9 = new System.Windows.Forms.Label();
            this.BC9_Starter = new System.Windows.Forms.Label();
            this.BC9_END = new System.Windows.Forms.Label();
            this.lblBooth9_Heading = new System.Windows.Forms.Label();
            this.tab9Net = new System.Windows.Forms.TabPage();
            this.lbli27 = new System.Windows.Forms.Label();
            this.lbli26 = new System.Windows.Forms.Label();
            this.lbli25 = new System.Windows.Forms.Label();
            this.lblSerfingAmount9 = new System.Windows.Forms.Label();
            this.lblSerfingTime9 = new System.Windows.Forms.Label();
            this.labelT9 = new System.Windows.Forms.Label();
            this.labelC9 = new System.Windows.Forms.Label();
            this.btnStop9 = new System.Windows.Forms.Button();
            this.btnStart9 = new System.Windows.Forms.Button();
            this.lblDataTimer9 = new System.Windows.Forms.Label();
            this.lblType9 = new System.Windows.Forms.Label();
            this.lblBooth9Name = new System.Windows.Forms.Label();
            this.lblUser9 = new System.Windows.Forms.Label();
            this.BC9_1_Mid = new System.Windows.Forms.Label();
            this.BC9_1_END = new System.Windows.Forms.Label();
            this.BC9_1_Starter = new System.Windows.Forms.Label();
            this.tabPageO9 = new System.Windows.Forms.TabPage();
            this.BC9_MidO = new System.Windows.Forms.Label();
            this.button9 = new System.Windows.Forms.Button();
            this.lblo27 = new System.Windows.Forms.Label();
            this.lblo26 = new System.Windows.Forms.Label();
            this.lblo25 = new System.Windows.Forms.Label();
            this.lblsum9 = new System.Windows.Forms.Label();
            this.labelUO9 = new System.Windows.Forms.Label();
            this.lblBooth9O = new System.Windows.Forms.Label();
            this.lblOUser9 = new System.Windows.Forms.Label();
            this.BC9_StarterO = new System.Windows.Forms.Label();
            this.BC9_ENDO = new System.Windows.Forms.Label();
            this.BoothControl10 = new System.Windows.Forms.TabControl();
            this.tab10Call = new System.Windows.Forms.TabPage();
            this.lblc30 = new System.Windows.Forms.Label();
            this.lblc29 = new System.Windows.Forms.Label();
            this.lblc28 = new System.Windows.Forms.Label();
            this.BC10_Mid = new System.Windows.Forms.Label();
            this.lblCharges10 = new System.Windows.Forms.Label();
            this.BC10_Starter = new System.Windows.Forms.Label();
            this.BC10_END = new System.Windows.Forms.Label();
            this.lblBooth10_Heading = new System.Windows.Forms.Label();
            this.tab10Net = new System.Windows.Forms.TabPage();
            this.lbli30 = new System.Windows.Forms.Label();
            this.lbli29 = new System.Windows.Forms.Label();
            this.lbli28 = new System.Windows.Forms.Label();
            this.lblSerfingAmount10 = new System.Windows.Forms.Label();
            this.lblSerfingTime10 = new System.Windows.Forms.Label();
            this.labelT10 = new System.Windows.Forms.Label();
            this.labelC10 = new System.Windows.Forms.Label();
            this.btnStop10 = new System.Windows.Forms.Button();
            this.btnStart10 = new System.Windows.Forms.Button();
            this.lblDataTimer10 = new System.Windows.Forms.Label();
            this.lblType10 = new System.Windows.Forms.Label();
            this.lblBooth10Name = new System.Windows.Forms.Label();
            this.lblUser10 = new System.Windows.Forms.Label();
            this.BC10_1_Mid = new System.Windows.Forms.Label();
            this.BC10_1_END = new System.Windows.Forms.Label();
            this.BC10_1_Starter = new System.Windows.Forms.Label();
            this.tabPageO10 = new System.Windows.Forms.TabPage();
            this.BC10_MidO = new System.Windows.Forms.Label();
            this.button10 = new System.Windows.Forms.Button();
            this.lblo30 = new System.Windows.Forms.Label();
            this.lblo29 = new System.Windows.Forms.Label();
            this.lblo28 = new System.Windows.Forms.Label();
            this.lblsum10 = new System.Windows.Forms.Label();
            this.labelUO10 = new System.Windows.Forms.Label();
            this.lblBooth10O = new System.Windows.Forms.Label();
            this.lblOUser10 = new System.Windows.Forms.Label();
            this.BC10_StarterO = new System.Windows.Forms.Label();
            this.BC10_ENDO = new System.Windows.Forms.Label();
            this.BoothControl11 = new System.Windows.Forms.TabControl();
            this.tab11Call = new System.Windows.Forms.TabPage();
            this.lblc33 = new System.Windows.Forms.Label();
            this.lblc32 = new System.Windows.Forms.Label();
            this.lblc31 = new System.Windows.Forms.Label();
            this.BC11_Mid = new System.Windows.Forms.Label();
            this.lblCharges11 = new System.Windows.Forms.Label();
            this.lblBooth11_Heading = new System.Windows.Forms.Label();
            this.BC11_Starter = new System.Windows.Forms.Label();
            this.BC11_END = new System.Windows.Forms.Label();
            this.tab11Net = new System.Windows.Forms.TabPage();
            this.lbli33 = new System.Windows.Forms.Label();
            this.lbli32 = new System.Windows.Forms.Label();
            this.lbli31 = new System.Windows.Forms.Label();
            this.lblSerfingAmount11 = new System.Windows.Forms.Label();
            this.lblSerfingTime11 = new System.Windows.Forms.Label();
            this.labelT11 = new System.Windows.Forms.Label();
            this.labelC11 = new System.Windows.Forms.Label();
            this.btnStop11 = new System.Windows.Forms.Button();
            this.btnStart11 = new System.Windows.Forms.Button();
            this.lblDataTimer11 = new System.Windows.Forms.Label();
            this.lblType11 = new System.Windows.Forms.Label();
            this.lblBooth11Name = new System.Windows.Forms.Label();
            this.lblUser11 = new System.Windows.Forms.Label();
            this.BC11_1_Mid = new System.Windows.Forms.Label();
            this.BC11_1_END = new System.Windows.Forms.Label();
            this.BC11_1_Starter = new System.Windows.Forms.Label();
            this.tabPageO11 = new System.Windows.Forms.TabPage();
            this.BC11_MidO = new System.Windows.Forms.Label();
            this.button11 = new System.Windows.Forms.Button();
            this.lblo33 = new System.Windows.Forms.Label();
            this.lblo32 = new System.Windows.Forms.Label();
            this.lblo31 = new System.Windows.Forms.Label();
            this.lblsum11 = new System.Windows.Forms.Label();
            this.labelUO11 = new System.Windows.Forms.Label();
            this.lblBooth11O = new System.Windows.Forms.Label();
            this.lblOUser11 = new System.Windows.Forms.Label();
            this.BC11_StarterO = new System.Windows.Forms.Label();
            this.BC11_ENDO = new System.Windows.Forms.Label();
            this.BoothControl12 = new System.Windows.Forms.TabControl();
            this.tab12Call = new System.Windows.Forms.TabPage();
            this.lblc36 = new System.Windows.Forms.Label();
            this.lblc35 = new System.Windows.Forms.Label();
            this.lblc34 = new System.Windows.Forms.Label();
            this.BC12_Mid = new System.Windows.Forms.Label();
            this.lblCharges12 = new System.Windows.Forms.Label();
            this.lblBooth12_Heading = new System.Windows.Forms.Label();
            this.BC12_Starter = new System.Windows.Forms.Label();
            this.BC12_END = new System.Windows.Forms.Label();
            this.tab12Net = new System.Windows.Forms.TabPage();
            this.lbli36 = new System.Windows.Forms.Label();
            this.lbli35 = new System.Windows.Forms.Label();
            this.lbli34 = new System.Windows.Forms.Label();
            this.lblSerfingAmount12 = new System.Windows.Forms.Label();
            this.lblSerfingTime12 = new System.Windows.Forms.Label();
            this.labelT12 = new System.Windows.Forms.Label();
            this.labelC12 = new System.Windows.Forms.Label();
            this.btnStop12 = new System.Windows.Forms.Button();
            this.btnStart12 = new System.Windows.Forms.Button();
            this.lblDataTimer12 = new System.Windows.Forms.Label();
            this.lblType12 = new System.Windows.Forms.Label();
            this.lblBooth12Name = new System.Windows.Forms.Label();
            this.lblUser12 = new System.Windows.Forms.Label();
            this.BC12_1_Mid = new System.Windows.Forms.Label();
            this.BC12_1_END = new System.Windows.Forms.Label();
            this.BC12_1_Starter = new System.Windows.Forms.Label();
            this.tabPageO12 = new System.Windows.Forms.TabPage();
            this.BC12_MidO = new System.Windows.Forms.Label();
            this.button12 = new System.Windows.Forms.Button();
            this.lblo36 = new System.Windows.Forms.Label();
            this.lblo35 = new System.Windows.Forms.Label();
            this.lblo34 = new System.Windows.Forms.Label();
            this.lblsum12 = new System.Windows.Forms.Label();
            this.labelUO12 = new System.Windows.Forms.Label();
            this.lblBooth12O = new System.Windows.Forms.Label();
            this.lblOUser12 = new System.Windows.Forms.Label();
            this.BC12_StarterO = new System.Windows.Forms.Label();
            this.BC12_ENDO = new System.Windows.Forms.Label();
            this.dTimer1 = new System.Timers.Timer();
            this.dTimer2 = new System.Timers.Timer();
            this.dTimer3 = new System.Timers.Timer();
            this.dTimer4 = new System.Timers.Timer();
            this.dTimer5 = new System.Timers.Timer();
            this.dTimer6 = new System.Timers.Timer();
            this.dTimer7 = new System.Timers.Timer();
            this.dTimer8 = new System.Timers.Timer();
            this.dTimer9 = new System.Timers.Timer();
            this.dTimer10 = new System.Timers.Timer();
            this.dTimer11 = new System.Timers.Timer();
            this.dTimer12 = new System.Timers.Timer();
            this.lblLoginid = new System.Windows.Forms.Label();
            this.oTimer1 = new System.Timers.Timer();
            this.oTimer2 = new System.Timers.Timer();
            this.oTimer3 = new System.Timers.Timer();
            this.oTimer4 = new System.Timers.Timer();
            this.oTimer5 = new System.Timers.Timer();
            this.oTimer6 = new System.Timers.Timer();
            this.oTimer7 = new System.Timers.Timer();
            this.oTimer8 = new System.Timers.Timer();
            this.oTimer9 = new System.Timers.Timer();
            this.timer14 = new System.Timers.Timer();
            this.oTimer10 = new System.Timers.Timer();
            this.oTimer11 = new System.Timers.Timer();
            this.oTimer12 = new System.Timers.Timer();
            ((System.ComponentModel.ISupportInitialize)(this.Timer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer9)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tmLicense)).BeginInit();
            this.panelIconBar.SuspendLayout();
            this.PanelUnpaidCalls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CallsView)).BeginInit();
            this.CallShopmenuStrip.SuspendLayout();
            this.panel1.SuspendLayout();
            this.newspanal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IPTimer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer12)).BeginInit();
            this.BoothControl1.SuspendLayout();
            this.tab1Call.SuspendLayout();
            this.tab1Net.SuspendLayout();
            this.tabothers1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.BoothControl2.SuspendLayout();
            this.tab2Call.SuspendLayout();
            this.tab2Net.SuspendLayout();
            this.tabPageO2.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.BoothControl3.SuspendLayout();
            this.tab3Call.SuspendLayout();
            this.tab3Net.SuspendLayout();
            this.tabPageO3.SuspendLayout();
            this.BoothControl4.SuspendLayout();
            this.tab4Call.SuspendLayout();
            this.tab4Net.SuspendLayout();
            this.tabPageO4.SuspendLayout();
            this.BoothControl5.SuspendLayout();
            this.tab5Call.SuspendLayout();
            this.tab5Net.SuspendLayout();
            this.tabPageO5.SuspendLayout();
            this.BoothControl6.SuspendLayout();
            this.tab6Call.SuspendLayout();
            this.tab6Net.SuspendLayout();
            this.tabPageO6.SuspendLayout();
            this.BoothControl7.SuspendLayout();
            this.tab7Call.SuspendLayout();
            this.tab7Net.SuspendLayout();
            this.tabPageO7.SuspendLayout();
            this.BoothControl8.SuspendLayout();
            this.tab8Call.SuspendLayout();
            this.tab8Net.SuspendLayout();
            this.tabPageO8.SuspendLayout();
            this.BoothControl9.SuspendLayout();
            this.tab9Call.SuspendLayout();
            this.tab9Net.SuspendLayout();
            this.tabPageO9.SuspendLayout();
            this.BoothControl10.SuspendLayout();
            this.tab10Call.SuspendLayout();
            this.tab10Net.SuspendLayout();
            this.tabPageO10.SuspendLayout();
            this.BoothControl11.SuspendLayout();
            this.tab11Call.SuspendLayout();
            this.tab11Net.SuspendLayout();
            this.tabPageO11.SuspendLayout();
            this.BoothControl12.SuspendLayout();
            this.tab12Call.SuspendLayout();
            this.tab12Net.SuspendLayout();
            this.tabPageO12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTimer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTimer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTimer3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTimer4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTimer5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTimer6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTimer7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTimer8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTimer9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timer14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTimer10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTimer11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTimer12)).BeginInit();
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
            this.Timer1.Interval = 1000D;
            this.Timer1.SynchronizingObject = this;
            this.Timer1.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer1_Elapsed);
            // 
            // Timer2
            // 
            this.Timer2.Interval = 1000D;
            this.Timer2.SynchronizingObject = this;
            this.Timer2.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer2_Elapsed);
            // 
            // Timer3
            // 
            this.Timer3.Interval = 1000D;
            this.Timer3.SynchronizingObject = this;
            this.Timer3.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer3_Elapsed);
            // 
            // Timer4
            // 
            this.Timer4.Interval = 1000D;
            this.Timer4.SynchronizingObject = this;
            this.Timer4.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer4_Elapsed);
            // 
            // Timer5
            // 
            this.Timer5.Interval = 1000D;
            this.Timer5.SynchronizingObject = this;
            this.Timer5.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer5_Elapsed);
            // 
            // Timer6
            // 
            this.Timer6.Interval = 1000D;
            this.Timer6.SynchronizingObject = this;
            this.Timer6.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer6_Elapsed);
            // 
            // Timer7
            // 
            this.Timer7.Interval = 1000D;
            this.Timer7.SynchronizingObject = this;
            this.Timer7.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer7_Elapsed);
            // 
            // Timer8
            // 
            this.Timer8.Interval = 1000D;
            this.Timer8.SynchronizingObject = this;
            this.Timer8.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer8_Elapsed);
            // 
            // Timer9
            // 
            this.Timer9.Interval = 1000D;
            this.Timer9.SynchronizingObject = this;
            this.Timer9.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer9_Elapsed);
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
            this.tmLicense.Interval = 3600000D;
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
            this.panelIconBar.Size = new System.Drawing.Size(1008, 36);
            this.panelIconBar.TabIndex = 467;
            // 
            // lblLicense
            // 
            this.lblLicense.AutoSize = true;
            this.lblLicense.BackColor = System.Drawing.Color.Transparent;
            this.lblLicense.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicense.ForeColor = System.Drawing.Color.Red;
            this.lblLicense.Location = new System.Drawing.Point(411, 12);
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
            this.lblProvider.Location = new System.Drawing.Point(655, 9);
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
            // lblposition
            // 
            this.lblposition.AutoSize = true;
            this.lblposition.Location = new System.Drawing.Point(73, 110);
            this.lblposition.Name = "lblposition";
            this.lblposition.Size = new System.Drawing.Size(0, 13);
            this.lblposition.TabIndex = 538;
            this.lblposition.Visible = false;
            // 
            // lblTimer8
            // 
            this.lblTimer8.BackColor = System.Drawing.Color.White;
            this.lblTimer8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTimer8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer8.ForeColor = System.Drawing.Color.Black;
            this.lblTimer8.Location = new System.Drawing.Point(6, 105);
            this.lblTimer8.Name = "lblTimer8";
            this.lblTimer8.Size = new System.Drawing.Size(67, 29);
            this.lblTimer8.TabIndex = 519;
            this.lblTimer8.Text = "00:00:00";
            this.lblTimer8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth8
            // 
            this.lblBooth8.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth8.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth8.ForeColor = System.Drawing.Color.White;
            this.lblBooth8.Location = new System.Drawing.Point(82, 5);
            this.lblBooth8.Name = "lblBooth8";
            this.lblBooth8.Size = new System.Drawing.Size(66, 17);
            this.lblBooth8.TabIndex = 511;
            this.lblBooth8.Text = "Booth 8";
            this.lblBooth8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PanelUnpaidCalls
            // 
            this.PanelUnpaidCalls.AutoSize = true;
            this.PanelUnpaidCalls.Controls.Add(this.lblGridHeading);
            this.PanelUnpaidCalls.Controls.Add(this.CallsView);
            this.PanelUnpaidCalls.Controls.Add(this.btnClose);
            this.PanelUnpaidCalls.Location = new System.Drawing.Point(1004, 332);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
            this.InitializeComponentPart8();
            this.InitializeComponentPart9();
        }
    }
}
