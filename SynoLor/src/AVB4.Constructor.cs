/*
 * Defines the main booth window: a Windows Forms form that holds the controls and the per-booth
 * state for four booths, and builds its data objects when constructed. Field initializers run
 * first, then the constructor body stores the two objects it is given, calls InitializeComponent,
 * creates the remaining data and helper objects, passes objBooth and the softswitch to PlaceOrder,
 * and starts IPTimer last. Reference fields declared without an initializer, which includes the
 * Thread fields and CallshopSipAppProcess, hold null until code assigns them. Dispose releases the
 * components container before the base form.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Collections;
using System.Xml.XPath;
using System.Threading;
using Microsoft.Reporting.WinForms;


namespace SynoLor
{
    public partial class AVB4 : Form
    {
        /// <summary>
        /// Assigned only from the constructor parameter, and before InitializeComponent, so it is
        /// already set while the controls are built.
        /// </summary>
        private CMain objMain;
        /// <summary>
        /// Public and created in the constructor after InitializeComponent, so it is still null
        /// while InitializeComponent runs.
        /// </summary>
        public CSkin m_objSkin;
        /// <summary>
        /// C# runs field initializers before the base Form constructor. These four objects
        /// therefore exist before InitializeComponent and before the constructor body.
        /// </summary>
        RALDATEC.COrders objOrders = new RALDATEC.COrders();
        /// <summary>
        /// Created empty by its field initializer. As an untyped ArrayList it accepts any object,
        /// and every read needs a cast.
        /// </summary>
        ArrayList TasksArray = new ArrayList();
        RALDATEC.CUsers objUsers = new RALDATEC.CUsers();
        RALDATEC.CRoles objRole = new RALDATEC.CRoles();
        /// <summary>
        /// Set in the constructor body after InitializeComponent, so it is null during control
        /// creation. The same holds for objTrans.
        /// </summary>
        private RALDATEC.CRegConfigurations obj;
        private RALDATEC.CTransactions objTrans;
        /// <summary>
        /// No shown code assigns this thread, nor m_objUsageReportThread, m_objGKThread,
        /// m_objRefreshBoothsThread or SoftswitchThread. A new Thread must be created before Start
        /// can be called on it.
        /// </summary>
        private Thread dbThread;
        /// <summary>
        /// Public, so other classes can read or replace it. The constructor gives it a fresh CBooth
        /// separate from m_objTestBooth.
        /// </summary>
        public RALDATEC.CBooth m_objBooth;
        public RALDATEC.CBoothCurrentStatus m_objCurrentBStatus;
        /// <summary>
        /// Holds the CSoftswitch passed to the constructor. PlaceOrder receives the same parameter
        /// value.
        /// </summary>
        CSoftswitch objSoftSwitch;
        RALDATEC.CCalls m_objCalls;
        CUsageReport m_objUsagerep;
        /// <summary>
        /// Null at construction. It is public, so whichever code starts the process assigns it here
        /// for the form to reach.
        /// </summary>
        public Process CallshopSipAppProcess;
        /// <summary>
        /// Public and false at construction, and the constructor body sets it to false again.
        /// </summary>
        public bool m_bIsFirstLoadDone = false;
        string m_strDestName;
        /// <summary>
        /// Built in the constructor from objBooth and the softswitch. Because objBooth is assigned
        /// first, PlaceOrder never receives a null booth list from this constructor.
        /// </summary>
        private PlaceOrder objPOrders;
        private System.Windows.Forms.ContextMenu CM_REPORTS;
        private System.Windows.Forms.ContextMenu CM_CONF;
        private System.Windows.Forms.ContextMenu CM_HELP;
        Thread m_objUsageReportThread;
        /// <summary>
        /// Private and distinct from the public m_arrBusyBooths. The constructor creates it empty.
        /// </summary>
        private ArrayList m_arrBusyBooths_RAD;
        /// <summary>
        /// Defaults to false as a bool, and the constructor sets it to true so that the first booth
        /// load can be told apart from later ones.
        /// </summary>
        private bool m_bFirstBoothsLoadFromDB;
        Thread m_objGKThread;
        Thread m_objRefreshBoothsThread;
        /// <summary>
        /// A CSBooths created in the constructor and handed to PlaceOrder. Replacing this field
        /// later does not change the instance PlaceOrder already holds.
        /// </summary>
        private CSBooths objBooth;
        private RALDATEC.CRates objRate;
        /// <summary>
        /// Public. It holds 0 until the constructor body sets it to 1000. Setting a
        /// System.Timers.Timer's Interval to 0 throws ArgumentException, so it should only be read
        /// after construction.
        /// </summary>
        public int m_nTimerInaterval;
        /// <summary>
        /// Starts false. It is private, so only this class changes it.
        /// </summary>
        private bool IsPromptedForSIPApp = false;
        private System.Windows.Forms.ContextMenu CM_DISCONNECT_CALL;
        /// <summary>
        /// Set to true in the constructor, which marks the first RAD booth load as not yet done.
        /// </summary>
        bool m_bFirstBoothsLoad_RAD;
        /// <summary>
        /// Starts as an empty string instead of null, so string members called on it do not throw
        /// NullReferenceException.
        /// </summary>
        private string m_strCurrBoothToDeleteAlais;
        /// <summary>
        /// A separate CBooth from m_objBooth, created in the constructor, so changes to one do not
        /// touch the other.
        /// </summary>
        private RALDATEC.CBooth m_objTestBooth;

        /// <summary>
        /// Timer1 and the other System.Timers.Timer fields raise Elapsed on a thread-pool thread
        /// unless SynchronizingObject is set. Handlers that touch labels, buttons or grids on this
        /// form must then reach them through Invoke or BeginInvoke.
        /// </summary>
        private System.Timers.Timer Timer1;
        private System.Windows.Forms.ContextMenu CM_Payments;
        private System.Windows.Forms.ContextMenu CM_RATES;

        /// <summary>
        /// The designer's container for components that need disposal. Dispose releases it only
        /// when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Timer2, Timer3 and Timer4 are System.Timers.Timer like Timer1, so their Elapsed handlers
        /// face the same rule about reaching controls from a pool thread.
        /// </summary>
        private System.Timers.Timer Timer2;
        private System.Timers.Timer Timer3;
        private System.Timers.Timer Timer4;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Another System.Timers.Timer. Its Elapsed handler runs off the UI thread unless
        /// SynchronizingObject is set.
        /// </summary>
        private System.Timers.Timer tmLicense;
        private System.Windows.Forms.Panel panelIconBar;
        public System.Windows.Forms.Label lblLicense;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripMenuItem tutorialsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem callshopSetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deviceSetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdateToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem registerToolStripMenuItem;
        private System.Windows.Forms.MenuItem MI_DISCON_CALL;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label lblBooth3_Heading;
        private System.Windows.Forms.MenuItem MI_REP_CONFIG;
        private System.Windows.Forms.MenuItem MI_GK_CONF;
        private System.Windows.Forms.MenuItem MI_CS_CONF;
        private System.Windows.Forms.MenuItem MI_USAGE;
        private System.Windows.Forms.MenuItem MI_SERVER;
        private System.Windows.Forms.MenuItem MI_SUM;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem MI_PAYMNETS;
        private System.Windows.Forms.MenuItem MI_UNAUTH;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem MI_About;
        public System.Windows.Forms.MenuItem MI_Register;
        private System.Windows.Forms.MenuItem MI_UPDATE_RATES;
        private System.Windows.Forms.MenuItem MI_SHOW_RATES;
        private System.Windows.Forms.MenuItem MI_DEL_PAYS_CDRS;
        private Label BC3_Mid;
        private Label BC3_END;
        private Label BC3_Starter;
        public Label Booth33_Name;
        public Label lblBooth4_Heading;
        private Label BC4_Mid;
        private Label BC4_END;
        private Label BC4_Starter;
        private Panel PanelUnpaidCalls;
        private Label lblGridHeading;
        private DataGridView CallsView;
        private Button btnClose;
        public Label Booth3_UnpaidCalls;
        private Label lblTimer3;
        public Label lblBooth3;
        public Label Booth3_CallHistory;
        public Label Booth3_Name;
        public Label Booth4_UnpaidCalls;
        private Label lblTimer4;
        public Label lblBooth4;
        public Label Booth4_CallHistory;
        public Label Booth4_Name;
        private Panel panel1;
        private Label label1;
        private Label label4;
        private Label label7;
        public MenuStrip CallShopmenuStrip;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem1;
        private ToolStripMenuItem settingToolStripMenuItem;
        private ToolStripMenuItem gatewaysManagementToolStripMenuItem;
        private ToolStripMenuItem ratesToolStripMenuItem;
        private ToolStripMenuItem boothsManagementToolStripMenuItem;
        private ToolStripMenuItem adminAccountsToolStripMenuItem;
        public ToolStripMenuItem registerToolStripMenuItem1;
        private ToolStripMenuItem advanceOptionsToolStripMenuItem;
        private ToolStripMenuItem testToolStripMenuItem;
        private ToolStripMenuItem checkBalanceToolStripMenuItem1;
        private ToolStripMenuItem reportsToolStripMenuItem;
        private ToolStripMenuItem callsSummeryToolStripMenuItem1;
        private ToolStripMenuItem paymentsReportToolStripMenuItem1;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem tutorialsToolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem checkForUpdateToolStripMenuItem1;
        public ToolStripMenuItem registerToolStripMenuItem2;
        private ToolStripMenuItem aboutToolStripMenuItem1;
        public Label lblWaitMsg;
        private Label lblProvider;
        public ToolStripMenuItem TestCalltoolStripMenuItem1;
        private ToolStripMenuItem setDefaultPrinterToolStripMenuItem;
        private ToolStripMenuItem companyDetailsToolStripMenuItem;
        private Label IblRate4;
        private Label IblRate3;
        private ToolStripMenuItem destinationsReportToolStripMenuItem;

        /// <summary>
        /// The only timer the constructor starts. Its Elapsed event can fire once the constructor's
        /// last line has run.
        /// </summary>
        private System.Timers.Timer IPTimer;
        private System.Windows.Forms.Panel newspanal;
        private Label lblBooth4Balance;
        private Label lblBooth4Type;
        private Label lblBooth3Balance;
        private Label lblBooth3Type;
        private Label lblBlncMsg4;
        private Label lblBlncMsg3;
        /// <summary>
        /// One of four dTimer fields numbered like the booths. dTimer2 to dTimer4 follow, and as
        /// System.Timers.Timer they share the pool-thread rule.
        /// </summary>
        private System.Timers.Timer dTimer1;
        /// <summary>
        /// Booths 2 to 4 each have a TabControl with a call page and a net page, matching the
        /// numbered booth fields.
        /// </summary>
        private TabControl BoothControl2;
        private TabPage tab2Call;
        private TabPage tab2Net;
        private Label lblSerfingAmount2;
        private Label lblSerfingTime2;
        private Label lblTime2;
        private Label lblAmount2;
        private Button btnStop2;
        private Button btnStart2;
        private Label lblDataTimer2;
        private Label lblBlncMsg2;
        private Label lblBooth2Balance;
        private Label lblBooth2Type;
        private Label IblRate2;
        public Label Booth2_UnpaidCalls;
        private Label lblTimer2;
        public Label lblBooth2;
        public Label Booth2_CallHistory;
        public Label Booth2_Name;
        public Label lblBooth2_Heading;
        private Label BC2_Mid;
        private Label BC2_END;
        private Label BC2_Starter;
        private TabControl BoothControl3;
        private TabPage tab3Call;
        private TabPage tab3Net;
        private Label lblSerfingAmount3;
        private Label lblSerfingTime3;
        private Label lblTime3;
        private Label lblAmount3;
        private Button btnStop3;
        private Button btnStart3;
        private Label lblDataTimer3;
        private TabPage tabPage4;
        private Label label41;
        private Label label42;
        private Label label43;
        private Label label44;
        public Label label45;
        public Label label46;
        public Label label47;
        public Label label48;
        private Label label49;
        public Label label50;
        private Label label51;
        private Label label52;
        private Label label53;
        private TabPage tabPage5;
        private Label label54;
        private Label label55;
        private Label label56;
        private Label label57;
        private Button button3;
        private Button button4;
        private Label label58;
        private TabPage tabPage6;
        private Label label59;
        private Label label60;
        private Label label61;
        private Label label62;
        private Label label63;
        private Label label64;
        private Label label65;
        private Label label66;
        private TabControl BoothControl4;
        private TabPage tab4Call;
        private TabPage tab4Net;
        private Label lblSerfingAmount4;
        private Label lblSerfingTime4;
        private Label lblTime4;
        private Label lblAmount4;
        private Button btnStop4;
        private Button btnStart4;
        private Label lblDataTimer4;
        public Label lblBooth2Name;
        public Label lblBooth3Name;
        public Label lblBooth4Name;
        public Label lblUser2;
        public Label lblUser4;
        public Label lblUser3;
        private Label lblType2;
        private Label lblType4;
        private Label lblType3;
        private System.Timers.Timer dTimer2;
        private System.Timers.Timer dTimer3;
        private System.Timers.Timer dTimer4;
        private Label BC2_1_Mid;
        private Label BC2_1_END;
        private Label BC2_1_Starter;
        private Label BC4_1_Mid;
        private Label BC4_1_END;
        private Label BC4_1_Starter;
        private Label BC3_1_Mid;
        private Label BC3_1_END;
        private Label BC3_1_Starter;
        private ToolStripMenuItem dataRatesManagementToolStripMenuItem;
        /// <summary>
        /// The field has the same name as its type, which C# allows. In member access the compiler
        /// binds lblupgrade to the field or the type as the context requires.
        /// </summary>
        private lblupgrade lblupgrade;
        private ToolStripMenuItem dataReportsToolStripMenuItem;
        private Label lblCharges2;
        private Label lblCharges3;
        private Label lblCharges4;
        private Label lblLoginid;
        private ToolStripMenuItem logoutToolStripMenuItem;
        private ToolStripMenuItem summaryReportToolStripMenuItem;
        private ToolStripMenuItem destinationReportToolStripMenuItem;
        /// <summary>
        /// Created in the constructor body, so it is null during InitializeComponent.
        /// </summary>
        private RALDATEC.CLogs objLogs;
        /// <summary>
        /// Public and set to 0 in the constructor, which is also an int's default, so it reads 0
        /// until other code assigns it.
        /// </summary>
        public int UserSessionID;
        private ToolStripMenuItem userSessionReportToolStripMenuItem;
        private Label lblc6;
        private Label lblc5;
        private Label lblc4;
        private Label lblc9;
        private Label lblc8;
        private Label lblc7;
        private Label lblc12;
        private Label lblc11;
        private Label lblc10;
        private Label lbli6;
        private Label lbli5;
        private Label lbli4;
        private Label lbli9;
        private Label lbli8;
        private Label lbli7;
        private Label lbli12;
        private Label lbli11;
        private Label lbli10;
        private ToolStripMenuItem voiPProviderToolStripMenuItem;
        private ToolStripMenuItem itemsManagementToolStripMenuItem;
        private TabControl BoothControl1;
        private TabPage tab1Call;
        private Label lblc3;
        private Label lblc2;
        private Label lblc1;
        private Label lblCharges1;
        private Label lblBlncMsg1;
        private Label lblBooth1Balance;
        private Label lblBooth1Type;
        private Label IblRate1;
        public Label lblBooth1_Heading;
        public Label Booth1_UnpaidCalls;
        public Label lblBooth1;
        public Label Booth1_Name;
        private Label lblTimer1;
        public Label Booth1_CallHistory;
        private Label BC1_Mid;
        private Label BC1_END;
        private Label BC1_Starter;
        private TabPage tab1Net;
        private Label lbli3;
        private Label lbli2;
        private Label lbli1;
        private Label lblDataTimer1;
        private Label lblType1;
        public Label lblBooth1Name;
        public Label lblUser1;
        private Label lblSerfingAmount1;
        private Label lblSerfingTime1;
        private Label lblTime1;
        private Label lblAmount1;
        private Button btnStop1;
        private Button btnStart1;
        private Label BC1_1_Mid;
        private Label BC1_1_END;
        private Label BC1_1_Starter;
        private TabPage tabOthers1;
        private Label BC1_StarterO;
        private Label BC1_ENDO;
        private Label BC1_MidO;
        private Label lblo3;
        private Label lblo2;
        private Label lblo1;
        public Label lblBooth1O;
        public Label lblOUser1;
        private TabPage tabPageO2;
        private Label BC2_StarterO;
        private Label BC2_ENDO;
        private Label BC2_MidO;
        private Label lblo6;
        private Label lblo5;
        private Label lblo4;
        public Label lblBooth2O;
        public Label lblOUser2;
        private TabPage tabPageO4;
        private Label BC4_StarterO;
        private Label BC4_ENDO;
        private Label BC4_MidO;
        private Label lblo12;
        private Label lblo11;
        private Label lblo10;
        public Label lblBooth4O;
        public Label lblOUser4;
        private TabPage tabPageO3;
        private Label BC3_StarterO;
        private Label BC3_ENDO;
        private Label BC3_MidO;
        private Label lblo9;
        private Label lblo8;
        private Label lblo7;
        public Label lblBooth3O;
        public Label lblOUser3;
        /// <summary>
        /// Four more per-booth timers numbered 1 to 4. Like the other System.Timers.Timer fields,
        /// they raise Elapsed on pool threads.
        /// </summary>
        private System.Timers.Timer oTimer1;
        private System.Timers.Timer oTimer2;
        private System.Timers.Timer oTimer3;
        private System.Timers.Timer oTimer4;
        private Label lblsum1;
        private Label lbltotal;
        private Button btnOrder1;
        private Button button1O;
        private Label lblsum2;
        private Label labelUO2;
        private Button button2O;
        private Label lblsum3;
        private Label labelUO3;
        private Button button3O;
        private Label lblsum4;
        private Label labelUO4;
        private ToolStripMenuItem othersReportToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem restoreToolStripMenuItem;
        private ToolStripMenuItem closeApplicationToolStripMenuItem;
        private ToolStripMenuItem testCallByCallshopToolStripMenuItem;
        private Label lblCBooth1;
        private Label lblHide;
        private Label lblTestCallStarter;
        private Panel IconContainer;
        private Thread SoftswitchThread;
        /// <summary>
        /// CurrentTimer, RTFirstInterval, RTSecInterval, RatePerMin, ConnCharges, ElapsedSeconds
        /// and TotalTime repeat once per booth with suffixes 1 to 4. They run parallel to the four
        /// BoothControl tab sets, so a change to one booth's handling has to be repeated for the
        /// other three.
        /// </summary>
        private int CurrentTimer1;
        /// <summary>
        /// Per-booth ints that default to 0. With suffixes 1 to 4 they belong to the repeated booth
        /// set.
        /// </summary>
        private int RTFirstInterval1;
        private int RTSecInterval1;
        /// <summary>
        /// Decimal keeps money exact in base ten. For example, 0.1 added ten times is exactly 1.0,
        /// where double drifts. The same applies to ConnCharges and the tax fields.
        /// </summary>
        private decimal RatePerMin1;
        private decimal ConnCharges1;
        private int CurrentTimer2;
        private int RTFirstInterval2;
        private int RTSecInterval2;
        private decimal RatePerMin2;
        private decimal ConnCharges2;
        private int CurrentTimer3;
        private int RTFirstInterval3;
        private int RTSecInterval3;
        private decimal RatePerMin3;
        private decimal ConnCharges3;
        private int CurrentTimer4;
        private int RTFirstInterval4;
        private int RTSecInterval4;
        private decimal RatePerMin4;
        private decimal ConnCharges4;
        /// <summary>
        /// Defaults to false, which is a bool's default.
        /// </summary>
        private bool msgBoxOpened;
        /// <summary>
        /// tax1 and tax2 carry no booth suffix, so a single pair exists for the whole form. Both
        /// start at decimal zero.
        /// </summary>
        private decimal tax1;
        private decimal tax2;
        /// <summary>
        /// ElapsedSeconds is long while TotalTime is int. An int holds at most 2,147,483,647,
        /// roughly 68 years of seconds, so the long adds range only where counts might pass that.
        /// </summary>
        private long ElapsedSeconds1;
        private int TotalTime1;
        private long ElapsedSeconds2;
        private int TotalTime2;
        private long ElapsedSeconds3;
        private int TotalTime3;
        private long ElapsedSeconds4;
        private int TotalTime4;
        /// <summary>
        /// Four counters, one per booth suffix. Each starts at 0.
        /// </summary>
        private int count1;
        private int count2;
        private int count3;
        private int count4;
        /// <summary>
        /// Public and untyped, so other classes can add or remove entries, and every read needs a
        /// cast from object.
        /// </summary>
        public ArrayList m_arrBusyBooths = new ArrayList();
        /// <summary>
        /// Starts true, and so do FirstRun2 to FirstRun4, so each booth can take a first-run path
        /// once before code clears its flag.
        /// </summary>
        private bool FirstRun1 = true;
        /// <summary>
        /// Field initializers run when the form is constructed. dt1Start to dt4Start and dStart1 to
        /// dStart4 therefore hold the construction moment until code reassigns them.
        /// </summary>
        private DateTime dt1Start = DateTime.Now;
        /// <summary>
        /// Its time of day is midnight, so adding an elapsed span leaves that span in the time
        /// part. For example, 75 seconds gives 00:01:15. Past 24 hours the time part wraps, so 25
        /// hours shows as 01:00:00.
        /// </summary>
        private DateTime dt1 = new DateTime(2009, 1, 6, 0, 0, 0);
        /// <summary>
        /// Booth 2's copy of the FirstRun, start-time and midnight-base trio that begins with
        /// FirstRun1.
        /// </summary>
        private bool FirstRun2 = true;
        private DateTime dt2Start = DateTime.Now;
        private DateTime dt2 = new DateTime(2009, 1, 6, 0, 0, 0);
        private bool FirstRun3 = true;
        private DateTime dt3Start = DateTime.Now;
        private DateTime dt3 = new DateTime(2009, 1, 6, 0, 0, 0);
        private bool FirstRun4 = true;
        private DateTime dt4Start = DateTime.Now;
        private DateTime dt4 = new DateTime(2009, 1, 6, 0, 0, 0);
        /// <summary>
        /// Created by a field initializer, so it exists before the base Form constructor runs.
        /// objRate, by contrast, is created in the constructor body.
        /// </summary>
        private RALDATEC.CDataRate objDataRate = new RALDATEC.CDataRate();
        private DateTime dStart1 = DateTime.Now;
        /// <summary>
        /// Same midnight base as dt1, with the same wrap of the time part past 24 hours.
        /// </summary>
        private DateTime dTime1 = new DateTime(2009, 1, 6, 0, 0, 0);
        /// <summary>
        /// A DateTime field without an initializer holds default(DateTime), equal to
        /// DateTime.MinValue, until code assigns it. ElapsedTime2 to ElapsedTime4 behave the same.
        /// </summary>
        private DateTime ElapsedTime1;
        private DateTime dStart2 = DateTime.Now;
        private DateTime dTime2 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime ElapsedTime2;
        private DateTime dStart3 = DateTime.Now;
        private DateTime dTime3 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime ElapsedTime3;
        private DateTime dStart4 = DateTime.Now;
        private DateTime dTime4 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime ElapsedTime4;

        /// <summary>
        /// Takes the CMain and CSoftswitch instances that the form stores. It does not check either
        /// argument for null, so a null stays in the field and surfaces only where the field is
        /// used.
        /// </summary>
        public AVB4(CMain objMain, CSoftswitch objSoftSwitch)
        {
            // Set before InitializeComponent, so objMain is already in place for anything that
            // runs while the controls are built.
            this.objMain = objMain;
            // Builds the controls. Every field set after this call is still null or default while
            // it runs.
            InitializeComponent();

            // Each form gets its own CSkin, created after the controls exist.
            m_objSkin = new CSkin();
            UserSessionID = 0;

            // Logging, configuration and transaction objects are created here, in that order,
            // after the controls.
            objLogs = new RALDATEC.CLogs();

            obj = new RALDATEC.CRegConfigurations();
            objTrans = new RALDATEC.CTransactions();

            // Must precede the PlaceOrder construction below, which takes this instance.
            objBooth = new CSBooths();
            this.objSoftSwitch = objSoftSwitch;
            m_strCurrBoothToDeleteAlais = "";
            // m_objBooth, m_objCalls, m_objCurrentBStatus, objRate and m_objUsagerep each get a
            // fresh instance per form.
            m_objBooth = new RALDATEC.CBooth();
            m_objCalls = new RALDATEC.CCalls();
            m_objCurrentBStatus = new RALDATEC.CBoothCurrentStatus();
            objRate = new RALDATEC.CRates();
            m_objUsagerep = new CUsageReport();
            m_bIsFirstLoadDone = false;

            // objBooth is created above so PlaceOrder receives a live instance. Moving this line
            // before that assignment would pass null. The argument is the parameter objSoftSwitch,
            // which is the same reference stored in the field above.
            objPOrders = new PlaceOrder(objBooth, objSoftSwitch);

            // Created apart from m_objBooth, so the two fields never hold the same CBooth from
            // this constructor.
            m_objTestBooth = new RALDATEC.CBooth();

            // Set before IPTimer starts, so any Elapsed handler sees the first-load flag as true.
            m_bFirstBoothsLoadFromDB = true;

            // 1000 is one second when read as milliseconds, the unit System.Timers.Timer.Interval
            // takes.
            m_nTimerInaterval = 1000;

            // The RAD list and its first-load flag are set together, so the list exists empty with
            // the flag true before the timer can fire.
            m_arrBusyBooths_RAD = new ArrayList();
            m_bFirstBoothsLoad_RAD = true;
            // IPTimer is not assigned anywhere in this constructor, so this call depends on
            // InitializeComponent having created it. A null field throws NullReferenceException
            // here. Starting it last means every field set above already exists once Elapsed can
            // fire.
            IPTimer.Start();
        }

        /// <summary>
        /// Designer pattern: components owns designer-created components that need disposal. The
        /// null check covers a form whose designer code never created the container. Managed
        /// members are released only when disposing is true, and base.Dispose runs last so the
        /// form's own resources go after its components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both conditions must hold. A finalizer call passes false and skips managed disposal,
            // and a null container is skipped.
            if (disposing && (components != null))
            {
                // Disposes every component the container holds.
                components.Dispose();
            }
            // Runs in both branches, so the base form always gets the same disposing flag.
            base.Dispose(disposing);
        }

    }
}
