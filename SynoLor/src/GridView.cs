using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using RALDATEC;

namespace SynoLor
{
    public partial class GridView : Form
    {
        private decimal tax1 = 0;
        private decimal tax2 = 0;

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;
        private Panel panelIconBar;
        public Label lblLicense;
        private Label label5;
        private Label label2;
        private System.Collections.Hashtable BoothsTable;
        private System.Collections.Hashtable DataBoothsTable;
        private float XL = 0;
        private float YL = 0;
        private RALDATEC.CRegConfigurations obj;
        private RALDATEC.CRates objRate;
        private CSoftswitch objSoftSwitch;
        RALDATEC.CUsers objUsers = new RALDATEC.CUsers();
        RALDATEC.CRoles objRole = new RALDATEC.CRoles();

        public MenuStrip CallShopmenuStrip;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem settingToolStripMenuItem;
        private ToolStripMenuItem testToolStripMenuItem;
        private ToolStripMenuItem checkBalanceToolStripMenuItem;
        private ToolStripMenuItem reportsToolStripMenuItem;
        private ToolStripMenuItem callsSummeryToolStripMenuItem;
        private ToolStripMenuItem paymentsReportToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem tutorialsToolStripMenuItem;
        private ToolStripMenuItem callshopSetupToolStripMenuItem;
        private ToolStripMenuItem deviceSetupToolStripMenuItem;
        private ToolStripMenuItem checkForUpdateToolStripMenuItem;
        public ToolStripMenuItem registerToolStripMenuItem;
        public CSkin m_objSkin;
        private Panel panel1;
        private Label label3;
        private Label label7;
        private ToolStripMenuItem aboutToolStripMenuItem1;
        private ToolStripMenuItem voiPProviderToolStripMenuItem;
        private ToolStripMenuItem gatewaysManagementToolStripMenuItem;
        private ToolStripMenuItem ratesToolStripMenuItem;
        private ToolStripMenuItem boothsManagementToolStripMenuItem;
        private ToolStripMenuItem adminAccountsToolStripMenuItem;
        public ToolStripMenuItem registerToolStripMenuItem1;
        private ToolStripMenuItem advanceOptionsToolStripMenuItem;
        private Label label1;
        public Label lblWaitMsg;
        public ToolStripMenuItem testCallToolStripMenuItem;
        private ToolStripMenuItem setDefaultPrinterToolStripMenuItem;
        private ToolStripMenuItem companyDetailsToolStripMenuItem;
        private ToolStripMenuItem destinationsToolStripMenuItem;
        System.Timers.Timer IPTimer;
        private IContainer components;
        public RALDATEC.CBooth m_objBooth;
        public RALDATEC.CBoothCurrentStatus m_objCurrentBStatus;
        private RALDATEC.CTransactions objTrans;
        private CSBooths objBooth;
        private RALDATEC.CDataRate objDataRate;
        private RALDATEC.CGrid objGrid;
        private RALDATEC.CCalls m_objCalls;
        private CUsageReport m_objUsagerep;
        private GroupBox GroupboxGrid;
        private ContextMenu CM_HELP;
        private MenuItem MI_About;
        private ContextMenu CM_REPORTS;
        private MenuItem MI_SUM;
        private MenuItem MI_USAGE;
        private MenuItem MI_REP_CONFIG;
        private ContextMenu CM_CONF;
        private MenuItem MI_CS_CONF;
        private MenuItem MI_GK_CONF;
        public bool m_bIsFirstLoadDone;
        private bool m_bFirstBoothsLoadFromDB;
        public int m_nTimerInaterval;
        private System.Timers.Timer Timer9;
        private System.Timers.Timer Timer10;
        private System.Timers.Timer Timer11;
        private System.Timers.Timer Timer12;
        private System.Timers.Timer Timer13;
        private System.Timers.Timer Timer14;
        private System.Timers.Timer Timer15;
        private System.Timers.Timer Timer16;
        private System.Timers.Timer Timer17;
        private System.Timers.Timer Timer18;
        private System.Timers.Timer Timer19;
        private System.Timers.Timer Timer20;
        private System.Timers.Timer Timer21;
        private System.Timers.Timer Timer22;
        private System.Timers.Timer Timer23;
        private System.Timers.Timer Timer24;
        private System.Timers.Timer Timer25;
        private System.Timers.Timer Timer26;
        private System.Timers.Timer Timer27;
        private System.Timers.Timer Timer28;
        private System.Timers.Timer Timer29;
        private System.Timers.Timer Timer30;
        private System.Timers.Timer Timer31;
        private System.Timers.Timer Timer32;
        private Label label4;
        private Label lblProvider;
        private Panel newspanal;
        private ContextMenu CM_DISCONNECT_CALL;
        private MenuItem MI_DISCON_CALL;
        private string m_strDestName;
        private MenuItem MI_UNAUTH;
        private ToolStripMenuItem dataRatesManagementToolStripMenuItem;
        private System.Timers.Timer dTimer1;
        private System.Timers.Timer dTimer2;
        private System.Timers.Timer dTimer3;
        private System.Timers.Timer dTimer4;
        private System.Timers.Timer dTimer6;
        private System.Timers.Timer dTimer7;
        private System.Timers.Timer dTimer8;
        private System.Timers.Timer dTimer9;
        private System.Timers.Timer dTimer10;
        private System.Timers.Timer dTimer11;
        private System.Timers.Timer dTimer12;
        private System.Timers.Timer dTimer13;
        private System.Timers.Timer dTimer14;
        private System.Timers.Timer dTimer15;
        private System.Timers.Timer dTimer16;
        private System.Timers.Timer dTimer17;
        private System.Timers.Timer dTimer18;
        private System.Timers.Timer dTimer19;
        private System.Timers.Timer dTimer20;
        private System.Timers.Timer dTimer21;
        private System.Timers.Timer dTimer22;
        private System.Timers.Timer dTimer23;
        private System.Timers.Timer dTimer24;
        private System.Timers.Timer dTimer25;
        private System.Timers.Timer dTimer26;
        private System.Timers.Timer dTimer27;
        private System.Timers.Timer dTimer28;
        private System.Timers.Timer dTimer29;
        private System.Timers.Timer dTimer30;
        private System.Timers.Timer dTimer31;
        private System.Timers.Timer dTimer32;
        Thread dbThread;
        private System.Timers.Timer dTimer5;
        private lblupgrade lblupgrade;
        private ToolStripMenuItem dataReportToolStripMenuItem;
        private ContextMenu CM_Payments;
        private MenuItem MI_PAYMNETS;
        private MenuItem MI_DEL_PAYS_CDRS;
        public MenuItem MI_Register;
        private ContextMenu CM_RATES;
        private MenuItem MI_SHOW_RATES;
        private MenuItem MI_UPDATE_RATES;
        private MenuItem MI_SERVER;
        private Label lblLoginid;
        private ToolStripMenuItem toolStripMenuItem1;
        private System.Timers.Timer Timer1;
        private System.Timers.Timer Timer2;
        private System.Timers.Timer Timer3;
        private System.Timers.Timer Timer4;
        private System.Timers.Timer Timer5;
        private System.Timers.Timer Timer6;
        private System.Timers.Timer Timer7;
        public int UserSessionID = 0;
        private System.Timers.Timer Timer8;
        private MenuItem menuItem1;
        private MenuItem menuItem2;
        private MenuItem menuItem3;
        private ToolStripMenuItem logoutToolStripMenuItem;
        private NotifyIcon notifyIcon1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem restoreToolStripMenuItem;
        private ToolStripMenuItem closeApplicationToolStripMenuItem;
        private System.Timers.Timer tmLicense;
        private CMain objMain;
        private RALDATEC.CLogs objLogs;
        private Button btnView;
        private TabControl BoothControl1;
        private TabPage tab1Call;
        private Panel PanelUnpaidCalls;
        private Label lblGridHeading;
        private DataGridView CallsView;
        private Button btnClose;
        private DataGridView dgUsers;
        private TabPage tab1Net;
        private DataGridView dgData;
        private DataGridViewTextBoxColumn BoothName;
        private DataGridViewTextBoxColumn UserName;
        private DataGridViewLinkColumn UnpaidCalls;
        private DataGridViewTextBoxColumn UnpaidAmount;
        private DataGridViewTextBoxColumn BoothStatus;
        private DataGridViewTextBoxColumn CallTimer;
        private DataGridViewTextBoxColumn RateTimer;
        private DataGridViewTextBoxColumn CalledNumber;
        private DataGridViewTextBoxColumn DestName;
        private DataGridViewTextBoxColumn ChargedDuration;
        private DataGridViewTextBoxColumn ChargedAmount;
        private DataGridViewLinkColumn ClearBooths;
        private DataGridViewTextBoxColumn BoothType;
        private DataGridViewLinkColumn PrepaidBalance;
        private DataGridViewTextBoxColumn dataGridViewTextboxBooth;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewLinkColumn ClearDataBooths;
        private DataGridViewTextBoxColumn dataGridViewTextBoxtype;
        private DataGridViewButtonColumn BtnStart;
        private DataGridViewButtonColumn btnStop;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem userNameToolStripMenuItem;
        private ToolStripMenuItem unpaidCallsToolStripMenuItem;
        private ToolStripMenuItem unpaidAmountToolStripMenuItem;
        private ToolStripMenuItem boothStatusToolStripMenuItem;
        private ToolStripMenuItem calledNumberToolStripMenuItem;
        private ToolStripMenuItem destNameToolStripMenuItem;
        private ToolStripMenuItem chargedDurationToolStripMenuItem;
        private ToolStripMenuItem chargedAmountToolStripMenuItem;
        private ToolStripMenuItem voiceBoothTypeToolStripMenuItem;
        private ToolTip toolTip1;
        private ToolStripMenuItem balanceToolStripMenuItem;
        private ToolStripMenuItem summaryReportToolStripMenuItem;
        private ToolStripMenuItem destinationReportToolStripMenuItem;
        private ToolStripMenuItem userSessionRepoToolStripMenuItem;
        private ToolStripMenuItem othersReportToolStripMenuItem;

        private System.Collections.ArrayList TasksArray = new System.Collections.ArrayList();

        #region Call Timers
        int CurrentTimer1 = 0, CurrentTimer2 = 0, CurrentTimer3 = 0, CurrentTimer4 = 0, CurrentTimer5 = 0, CurrentTimer6 = 0, CurrentTimer7 = 0, CurrentTimer8 = 0, CurrentTimer9 = 0, CurrentTimer10 = 0, CurrentTimer11 = 0,
                CurrentTimer12 = 0, CurrentTimer13 = 0, CurrentTimer14 = 0, CurrentTimer15 = 0, CurrentTimer16 = 0, CurrentTimer17 = 0, CurrentTimer18 = 0, CurrentTimer19 = 0, CurrentTimer20 = 0, CurrentTimer21 = 0, CurrentTimer22 = 0,
                CurrentTimer23 = 0, CurrentTimer24 = 0, CurrentTimer25 = 0, CurrentTimer26 = 0, CurrentTimer27 = 0, CurrentTimer28 = 0, CurrentTimer29 = 0, CurrentTimer30 = 0, CurrentTimer31 = 0, CurrentTimer32 = 0;
        int RTFirstInterval1 = 0, RTFirstInterval2 = 0, RTFirstInterval3 = 0, RTFirstInterval4 = 0, RTFirstInterval5 = 0, RTFirstInterval6 = 0, RTFirstInterval7 = 0, RTFirstInterval8 = 0, RTFirstInterval9 = 0, RTFirstInterval10 = 0, RTFirstInterval11 = 0,
                RTFirstInterval12 = 0, RTFirstInterval13 = 0, RTFirstInterval14 = 0, RTFirstInterval15 = 0,
                RTFirstInterval16 = 0, RTFirstInterval17 = 0, RTFirstInterval18 = 0, RTFirstInterval19 = 0, RTFirstInterval20 = 0, RTFirstInterval21 = 0, RTFirstInterval22 = 0,
                RTFirstInterval23 = 0, RTFirstInterval24 = 0, RTFirstInterval25 = 0, RTFirstInterval26 = 0, RTFirstInterval27 = 0, RTFirstInterval28 = 0, RTFirstInterval29 = 0, RTFirstInterval30 = 0, RTFirstInterval31 = 0, RTFirstInterval32 = 0;
        int RTSecInterval1 = 0, RTSecInterval2 = 0, RTSecInterval3 = 0, RTSecInterval4 = 0, RTSecInterval5 = 0, RTSecInterval6 = 0, RTSecInterval7 = 0, RTSecInterval8 = 0, RTSecInterval9 = 0, RTSecInterval10 = 0, RTSecInterval11 = 0,
                RTSecInterval12 = 0, RTSecInterval13 = 0, RTSecInterval14 = 0, RTSecInterval15 = 0, RTSecInterval16 = 0, RTSecInterval17 = 0, RTSecInterval18 = 0, RTSecInterval19 = 0, RTSecInterval20 = 0, RTSecInterval21 = 0, RTSecInterval22 = 0,
                RTSecInterval23 = 0, RTSecInterval24 = 0, RTSecInterval25 = 0, RTSecInterval26 = 0, RTSecInterval27 = 0, RTSecInterval28 = 0, RTSecInterval29 = 0, RTSecInterval30 = 0, RTSecInterval31 = 0, RTSecInterval32 = 0;
        decimal RatePerMin1 = 0, RatePerMin2 = 0, RatePerMin3 = 0, RatePerMin4 = 0, RatePerMin5 = 0, RatePerMin6 = 0, RatePerMin7 = 0, RatePerMin8 = 0, RatePerMin9 = 0, RatePerMin10 = 0, RatePerMin11 = 0,
                RatePerMin12 = 0, RatePerMin13 = 0, RatePerMin14 = 0, RatePerMin15 = 0, RatePerMin16 = 0, RatePerMin17 = 0, RatePerMin18 = 0, RatePerMin19 = 0, RatePerMin20 = 0, RatePerMin21 = 0, RatePerMin22 = 0,
                RatePerMin23 = 0, RatePerMin24 = 0, RatePerMin25 = 0, RatePerMin26 = 0, RatePerMin27 = 0, RatePerMin28 = 0, RatePerMin29 = 0, RatePerMin30 = 0, RatePerMin31 = 0, RatePerMin32 = 0;
        decimal ConnCharges1 = 0, ConnCharges2 = 0, ConnCharges3 = 0, ConnCharges4 = 0, ConnCharges5 = 0, ConnCharges6 = 0, ConnCharges7 = 0, ConnCharges8 = 0, ConnCharges9 = 0, ConnCharges10 = 0, ConnCharges11 = 0,
                ConnCharges12 = 0, ConnCharges13 = 0, ConnCharges14 = 0, ConnCharges15 = 0, ConnCharges16 = 0, ConnCharges17 = 0, ConnCharges18 = 0, ConnCharges19 = 0, ConnCharges20 = 0, ConnCharges21 = 0, ConnCharges22 = 0,
                ConnCharges23 = 0, ConnCharges24 = 0, ConnCharges25 = 0, ConnCharges26 = 0, ConnCharges27 = 0, ConnCharges28 = 0, ConnCharges29 = 0, ConnCharges30 = 0, ConnCharges31 = 0, ConnCharges32 = 0;

        DateTime dt1Start = DateTime.Now, dt1 = new DateTime(2009, 1, 6, 0, 0, 0), dt2Start = DateTime.Now, dt2 = new DateTime(2009, 1, 6, 0, 0, 0), dt3Start = DateTime.Now, dt3 = new DateTime(2009, 1, 6, 0, 0, 0), dt4Start = DateTime.Now, dt4 = new DateTime(2009, 1, 6, 0, 0, 0),
                dt5Start = DateTime.Now, dt5 = new DateTime(2009, 1, 6, 0, 0, 0), dt6Start = DateTime.Now, dt6 = new DateTime(2009, 1, 6, 0, 0, 0), dt7Start = DateTime.Now, dt7 = new DateTime(7009, 1, 7, 0, 0, 0), dt8Start = DateTime.Now, dt8 = new DateTime(2009, 1, 6, 0, 0, 0),
                dt9Start = DateTime.Now, dt9 = new DateTime(2009, 1, 6, 0, 0, 0), dt10Start = DateTime.Now, dt10 = new DateTime(2009, 1, 6, 0, 0, 0), dt11Start = DateTime.Now, dt11 = new DateTime(2009, 1, 6, 0, 0, 0), dt12Start = DateTime.Now, dt12 = new DateTime(2009, 1, 6, 0, 0, 0),
                dt13Start = DateTime.Now, dt13 = new DateTime(2009, 1, 6, 0, 0, 0), dt14Start = DateTime.Now, dt14 = new DateTime(2009, 1, 6, 0, 0, 0), dt15Start = DateTime.Now, dt15 = new DateTime(2009, 1, 6, 0, 0, 0), dt16Start = DateTime.Now, dt16 = new DateTime(2009, 1, 6, 0, 0, 0),
                dt17Start = DateTime.Now, dt17 = new DateTime(2009, 1, 6, 0, 0, 0), dt18Start = DateTime.Now, dt18 = new DateTime(2009, 1, 6, 0, 0, 0), dt19Start = DateTime.Now, dt19 = new DateTime(2009, 1, 6, 0, 0, 0), dt20Start = DateTime.Now, dt20 = new DateTime(2009, 1, 6, 0, 0, 0),
                dt21Start = DateTime.Now, dt21 = new DateTime(2009, 1, 6, 0, 0, 0), dt22Start = DateTime.Now, dt22 = new DateTime(2009, 1, 6, 0, 0, 0), dt23Start = DateTime.Now, dt23 = new DateTime(2009, 1, 6, 0, 0, 0), dt24Start = DateTime.Now, dt24 = new DateTime(2009, 1, 6, 0, 0, 0),
                dt25Start = DateTime.Now, dt25 = new DateTime(2009, 1, 6, 0, 0, 0), dt26Start = DateTime.Now, dt26 = new DateTime(2009, 1, 6, 0, 0, 0), dt27Start = DateTime.Now, dt27 = new DateTime(2009, 1, 6, 0, 0, 0), dt28Start = DateTime.Now, dt28 = new DateTime(2009, 1, 6, 0, 0, 0),
                dt29Start = DateTime.Now, dt29 = new DateTime(2009, 1, 6, 0, 0, 0), dt30Start = DateTime.Now, dt30 = new DateTime(2009, 1, 6, 0, 0, 0), dt31Start = DateTime.Now, dt31 = new DateTime(2009, 1, 6, 0, 0, 0), dt32Start = DateTime.Now, dt32 = new DateTime(2009, 1, 6, 0, 0, 0);

        bool FirstRun1 = true, FirstRun2 = true, FirstRun3 = true, FirstRun4 = true, FirstRun5 = true, FirstRun6 = true, FirstRun7 = true, FirstRun8 = true, FirstRun9 = true, FirstRun10 = true,
               FirstRun11 = true, FirstRun12 = true, FirstRun13 = true, FirstRun14 = true, FirstRun15 = true, FirstRun16 = true, FirstRun17 = true, FirstRun18 = true, FirstRun19 = true, FirstRun20 = true,
                FirstRun21 = true, FirstRun22 = true, FirstRun23 = true, FirstRun24 = true, FirstRun25 = true, FirstRun26 = true, FirstRun27 = true, FirstRun28 = true, FirstRun29 = true, FirstRun30 = true, FirstRun31 = true, FirstRun32 = true;

        DateTime Dbdt1 = new DateTime(2009, 1, 6, 0, 0, 0), Dbdt2 = new DateTime(2009, 1, 6, 0, 0, 0), Dbdt3 = new DateTime(2009, 1, 6, 0, 0, 0), Dbdt4 = new DateTime(2009, 1, 6, 0, 0, 0), Dbdt5 = new DateTime(2009, 1, 6, 0, 0, 0), Dbdt6 = new DateTime(2009, 1, 6, 0, 0, 0),
                Dbdt7 = new DateTime(2009, 1, 6, 0, 0, 0), Dbdt8 = new DateTime(2009, 1, 6, 0, 0, 0);

        bool msgBoxOpened = false;
        DateTime[] dStart = new DateTime[32];
        DateTime[] dTime = new DateTime[32];
        DateTime[] ElapsedTime = new DateTime[32];
        long[] ElapsedSeconds = new long[32];
        int[] TotalTime = new int[32];
        #endregion

        #region .NEt construtor. Do not modify.
        public GridView(CMain main, CSoftswitch objSoftSwitch)
        {                        
            
            InitializeComponent();

            if (Screen.PrimaryScreen.Bounds.Width == 1024)
            {
                this.Width = 1020;
                this.dgUsers.Width = 1000;
                this.lblProvider.Location = new System.Drawing.Point(742, 9);
                this.label1.Location = new System.Drawing.Point(850, 7);
            }

            UserSessionID = 0;
            objLogs = new RALDATEC.CLogs();

            m_objSkin = new CSkin();
            m_objBooth = new RALDATEC.CBooth();
            m_objCalls = new RALDATEC.CCalls();
            m_objCurrentBStatus = new RALDATEC.CBoothCurrentStatus();
            BoothsTable = new System.Collections.Hashtable();
            DataBoothsTable = new System.Collections.Hashtable();

            // Collect the main instance
            objMain = main;

            // Initialize basic resources
            obj = new RALDATEC.CRegConfigurations();
            this.objSoftSwitch = objSoftSwitch;
            
            objTrans = new RALDATEC.CTransactions();
            objBooth = new CSBooths();
            objDataRate = new RALDATEC.CDataRate();

            objGrid = new RALDATEC.CGrid();
            objRate = new RALDATEC.CRates();
            objRate.Connect();
            m_objUsagerep = new CUsageReport();

            m_bFirstBoothsLoadFromDB = true;
            m_nTimerInaterval = 1000;

            IPTimer.Start();
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion  
    }
}
