/*
 * Holds the state of a Windows Forms window built around eight numbered booths, each with its own
 * labels, tab pages, start and stop buttons, several System.Timers.Timer instances and counters,
 * plus menus and a tray icon shared by the whole window. The constructor takes a CMain and a
 * CSoftswitch, builds the controls through InitializeComponent, then creates the helper objects
 * the form keeps for its lifetime and hands the booth helper and the softswitch to a PlaceOrder.
 * Its last step starts IPTimer, so that timer runs from construction on. Per-booth fields repeat
 * with the booth number 1 to 8 as a suffix and are never indexed, so each booth's state is reached
 * by its own field names. Dispose releases the component container before the base form does its
 * own cleanup.
 */
using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using RALDATEC;
using System.Data.SqlClient;
using System.Threading;

using System.Runtime.InteropServices;
using System.Timers;
using System.Drawing.Text;
using System.Media;

namespace SynoLor
{
    public partial class AVB8 : Form
    {
        /// <summary>
        /// Win32 message id for a mouse press in a window's non-client area; when it is sent with
        /// HT_CAPTION as wParam, Windows treats the press as landing on the title bar, which starts
        /// a move drag of the window.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        /// <summary>
        /// Hit-test code for the caption (title bar) area, meant to be passed as wParam together
        /// with WM_NCLBUTTONDOWN.
        /// </summary>
        public const int HT_CAPTION = 0x2;
        /// <summary>
        /// Imports user32 SendMessage, which calls the target window's procedure synchronously and
        /// returns that procedure's result, so the caller blocks until the message is handled.
        /// </summary>
        [DllImportAttribute("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam,
            int lParam);
        /// <summary>
        /// Imports user32 ReleaseCapture, which frees the mouse capture held by a window of the
        /// calling thread; in the common drag pattern it is called before SendMessage so the window
        /// manager can take over the mouse.
        /// </summary>
        [DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();
        #region Declaration

        /// <summary>
        /// Controls of the form. Most come in eight copies whose name carries the booth number, and
        /// the public ones can have their text set from outside the form. Like every WinForms
        /// control, they may only be changed on the thread that created them.
        /// </summary>
        private Panel panelIconBar;
        public Label lblLicense;
        private Label label5;
        private Label label2;
        private Label lblposition;
        public Label lblBooth8_Heading;
        private Label lblTimer8;
        public Label lblBooth8;
        private Label BC8_Mid;
        private Label BC8_END;
        private Label BC8_Starter;
        public Label Booth8_CallHistory;
        public Label Booth8_Name;
        public Label Booth8_UnpaidCalls;
        public Label Booth1_Name;
        public Label lblBooth7_Heading;
        private Panel PanelUnpaidCalls;
        private Label lblGridHeading;
        private DataGridView CallsView;
        private Button btnClose;
        public Label lblBooth6_Heading;
        public Label lblBooth5_Heading;
        public Label label6;
        public Label lblBooth4_Heading;
        public Label lblBooth3_Heading;
        public Label lblBooth2_Heading;
        public Label lblBooth1_Heading;
        private Label lblTimer7;
        private Label lblTimer6;
        private Label lblTimer5;
        private Label lblTimer4;
        private Label lblTimer3;
        private Label lblTimer2;
        private Label lblTimer1;
        public Label lblBooth7;
        public Label lblBooth6;
        public Label lblBooth5;
        public Label lblBooth4;
        public Label lblBooth3;
        public Label lblBooth2;
        public Label lblBooth1;
        private Label BC7_Mid;
        private Label BC7_END;
        private Label BC7_Starter;
        public Label Booth7_CallHistory;
        public Label Booth7_Name;
        private Label BC6_Mid;
        private Label BC6_END;
        private Label BC6_Starter;
        public Label Booth6_CallHistory;
        public Label Booth6_Name;
        private Label BC5_Mid;
        private Label BC5_END;
        private Label BC5_Starter;
        public Label Booth5_CallHistory;
        public Label Booth5_Name;
        private Label BC4_Mid;
        private Label BC4_END;
        private Label BC4_Starter;
        public Label Booth4_CallHistory;
        public Label Booth4_Name;
        private Label BC3_Mid;
        private Label BC3_END;
        private Label BC3_Starter;
        public Label Booth3_CallHistory;
        public Label Booth3_Name;
        private Label BC2_Mid;
        private Label BC2_END;
        private Label BC2_Starter;
        public Label Booth2_Name;
        public Label Booth2_CallHistory;
        private Label BC1_Mid;
        private Label BC1_END;
        private Label BC1_Starter;
        public Label Booth1_CallHistory;
        public Label Booth2_UnpaidCalls;
        public Label Booth3_UnpaidCalls;
        public Label Booth4_UnpaidCalls;
        public Label Booth1_UnpaidCalls;
        public Label Booth5_UnpaidCalls;
        public Label Booth6_UnpaidCalls;
        public Label Booth7_UnpaidCalls;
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
        private Label lblProvider;
        public ToolStripMenuItem testCallToolStripMenuItem;
        private ToolStripMenuItem setDefaultPrinterToolStripMenuItem;
        private ToolStripMenuItem companyDetailsToolStripMenuItem;
        private Label IblRate1;
        private Label IblRate2;
        private Label IblRate4;
        private Label IblRate3;
        private Label IblRate7;
        private Label IblRate6;
        private Label IblRate8;
        private Label IblRate5;
        private ToolStripMenuItem destinationsToolStripMenuItem;
        /// <summary>
        /// This is System.Timers.Timer, not the WinForms timer. Its Elapsed event runs on a
        /// thread-pool thread unless SynchronizingObject is set, so a handler that touches controls
        /// must marshal through Invoke or BeginInvoke. It is the only timer the constructor starts.
        /// </summary>
        private System.Timers.Timer IPTimer;
        private Panel newspanal;
        private Label lblBooth6Balance;
        private Label lblBooth6Type;
        private Label lblBooth5Balance;
        private Label lblBooth5Type;
        private Label lblBooth8Balance;
        private Label lblBooth8Type;
        private Label lblBooth7Balance;
        private Label lblBooth7Type;
        private Label lblBooth4Balance;
        private Label lblBooth4Type;
        private Label lblBooth3Balance;
        private Label lblBooth3Type;
        private Label lblBooth2Balance;
        private Label lblBooth2Type;
        private Label lblBooth1Balance;
        private Label lblBooth1Type;
        private Label lblBlncMsg4;
        private Label lblBlncMsg3;
        private Label lblBlncMsg2;
        private Label lblBlncMsg5;
        private Label lblBlncMsg6;
        private Label lblBlncMsg7;
        private Label lblBlncMsg8;
        private Label lblBlncMsg1;
        private TabControl BoothControl1;
        private TabPage tab1Call;
        private TabPage tab1Net;
        public Label lblUser1;
        private Label lblType1;
        public Label lblBooth1Name;
        private Button btnStop1;
        private Button btnStart1;
        private Label lblDataTimer1;
        private Label lblSerfingAmount1;
        private Label lblSerfingTime1;
        private Label lblTime1;
        private Label lblAmount1;
        private TabControl BoothControl2;
        private TabPage tab2Call;
        private TabPage tab2Net;
        private Button btnStop2;
        private Button btnStart2;
        private Label lblDataTimer2;
        private Label lblType2;
        public Label lblBooth2Name;
        public Label lblUser2;
        private TabControl BoothControl3;
        private TabPage tab3Call;
        private TabPage tabPage3;
        private Label label8;
        public Label label9;
        public Label label10;
        public Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        public Label label15;
        private Label label16;
        public Label label17;
        private Label label18;
        private Label label19;
        private Label label20;
        private TabPage tabPage4;
        private Label label21;
        private Label label30;
        private Label label31;
        private Label label32;
        private Button button3;
        private Button button4;
        private Label label33;
        private Label label34;
        public Label label35;
        public Label label36;
        private TabControl BoothControl4;
        private TabPage tab4Call;
        private TabControl BoothControl5;
        private TabPage tab5Call;
        private TabPage tab5Net;
        private Label lblSerfingAmount5;
        private Label lblSerfingTime5;
        private Label lblTime5;
        private Label lblAmount5;
        private Button btnStop5;
        private Button btnStart5;
        private Label lblDataTimer5;
        private Label lblType5;
        public Label lblBooth5Name;
        public Label lblUser5;
        private TabControl BoothControl6;
        private TabPage tab6Call;
        private TabPage tab6Net;
        private Label lblSerfingAmount6;
        private Label lblSerfingTime6;
        private Label lblTime6;
        private Label lblAmount6;
        private Button btnStop6;
        private Button btnStart6;
        private Label lblDataTimer6;
        private Label lblType6;
        public Label lblBooth6Name;
        public Label lblUser6;
        private TabControl BoothControl7;
        private TabPage tab7Call;
        private TabPage tab7Net;
        private Label lblSerfingAmount7;
        private Label lblSerfingTime7;
        private Label lblTime7;
        private Label lblAmount7;
        private Button btnStop7;
        private Button btnStart7;
        private Label lblDataTimer7;
        private Label lblType7;
        public Label lblBooth7Name;
        public Label lblUser7;
        private TabControl BoothControl8;
        private TabPage tab8Call;
        private TabPage tab8Net;
        private Label lblSerfingAmount8;
        private Label lblSerfingTime8;
        private Label lblTime8;
        private Label lblAmount8;
        private Button btnStop8;
        private Button btnStart8;
        private Label lblDataTimer8;
        private Label lblType8;
        public Label lblBooth8Name;
        public Label lblUser8;
        private TabPage tabPage15;
        private Label label4;
        public Label label37;
        public Label label38;
        public Label label39;
        private Label label40;
        private Label label41;
        private Label label42;
        public Label label43;
        private Label label44;
        public Label label45;
        private Label label46;
        private Label label47;
        private Label label48;
        private TabPage tabPage16;
        private Label label89;
        private Label label90;
        private Label label91;
        private Label label92;
        private Button button15;
        private Button button16;
        private Label label93;
        private Label label94;
        public Label label95;
        public Label label96;
        private TabPage tab4Net;
        private Button btnStop4;
        private Button btnStart4;
        private Label lblDataTimer4;
        private Label lblType4;
        public Label lblBooth4Name;
        public Label lblUser4;
        private TabPage tab3Net;
        private Button btnStop3;
        private Button btnStart3;
        private Label lblDataTimer3;
        private Label lblType3;
        public Label lblBooth3Name;
        public Label lblUser3;
        private Label lblSerfingAmount4;
        private Label lblSerfingTime4;
        private Label lblTime4;
        private Label lblAmount4;
        private Label lblSerfingAmount3;
        private Label lblSerfingTime3;
        private Label lblTime3;
        private Label lblAmount3;
        private Label lblSerfingAmount2;
        private Label lblSerfingTime2;
        private Label lblTime2;
        private Label lblAmount2;
        /// <summary>
        /// One System.Timers.Timer per booth, under the same threading rule as IPTimer; the oTimer
        /// and TimerN groups further down follow the same one-per-booth pattern.
        /// </summary>
        private System.Timers.Timer dTimer1;
        private System.Timers.Timer dTimer2;
        private System.Timers.Timer dTimer3;
        private System.Timers.Timer dTimer4;
        private System.Timers.Timer dTimer5;
        private System.Timers.Timer dTimer6;
        private System.Timers.Timer dTimer7;
        private System.Timers.Timer dTimer8;
        private ToolStripMenuItem TaxManagementToolStripMenuItem;
        private Label BC8_1_Mid;
        private Label BC8_1_Starter;
        private Label BC8_1_END;
        private Label BC7_1_Mid;
        private Label BC7_1_Starter;
        private Label BC7_1_END;
        private Label BC6_1_Mid;
        private Label BC6_1_Starter;
        private Label BC6_1_END;
        private Label BC5_1_Mid;
        private Label BC5_1_Starter;
        private Label BC5_1_END;
        private Label BC4_1_Mid;
        private Label BC4_1_Starter;
        private Label BC4_1_END;
        private Label BC3_1_Mid;
        private Label BC3_1_Starter;
        private Label BC3_1_END;
        private Label BC2_1_Mid;
        private Label BC2_1_Starter;
        private Label BC2_1_END;
        private Label BC1_1_Mid;
        private Label BC1_1_Starter;
        private Label BC1_1_END;
        /// <summary>
        /// The field and its type share the name lblupgrade, which C# allows; inside the class the
        /// name resolves to the field in expressions and to the type in type positions.
        /// </summary>
        private lblupgrade lblupgrade;
        private ToolStripMenuItem dataReportToolStripMenuItem;
        private Label lblCharges1;
        private Label lblCharges5;
        private Label lblCharges4;
        private Label lblCharges3;
        private Label lblCharges2;
        private Label lblCharges8;
        private Label lblCharges7;
        private Label lblCharges6;
        private Label lblLoginid;
        private ToolStripMenuItem logoutToolStripMenuItem;
        private ToolStripMenuItem summaryReportToolStripMenuItem;
        private ToolStripMenuItem destinationReportToolStripMenuItem;
        private ToolStripMenuItem userSessionReportToolStripMenuItem;
        private Label lblc3;
        private Label lblc2;
        private Label lblc1;
        private Label lblc6;
        private Label lblc5;
        private Label lblc4;
        private Label lblc9;
        private Label lblc8;
        private Label lblc7;
        private Label lblc12;
        private Label lblc11;
        private Label lblc10;
        private Label lblc15;
        private Label lblc14;
        private Label lblc13;
        private Label lblc18;
        private Label lblc17;
        private Label lblc16;
        private Label lblc24;
        private Label lblc23;
        private Label lblc22;
        private Label lblc21;
        private Label lblc20;
        private Label lblc19;
        private Label lbli3;
        private Label lbli2;
        private Label lbli1;
        private Label lbli6;
        private Label lbli5;
        private Label lbli4;
        private Label lbli9;
        private Label lbli8;
        private Label lbli7;
        private Label lbli12;
        private Label lbli11;
        private Label lbli10;
        private Label lbli15;
        private Label lbli14;
        private Label lbli13;
        private Label lbli18;
        private Label lbli17;
        private Label lbli16;
        private Label lbli21;
        private Label lbli20;
        private Label lbli19;
        private Label lbli24;
        private Label lbli23;
        private Label lbli22;
        private TabPage tabothers1;
        private Label BC1_StarterO;
        private Label BC1_ENDO;
        private Label BC1_MidO;
        private Label lblsum1;
        private Label lbltotal;
        public Label lblBoothO1;
        public Label lblOUser1;
        private Label lblo3;
        private Label lblo2;
        private Label lblo1;
        private System.Timers.Timer oTimer1;
        private System.Timers.Timer oTimer2;
        private System.Timers.Timer oTimer3;
        private System.Timers.Timer oTimer4;
        private System.Timers.Timer oTimer5;
        private System.Timers.Timer oTimer6;
        private System.Timers.Timer oTimer7;
        private System.Timers.Timer oTimer8;
        private TabPage tabPageO8;
        private Label lblo24;
        private Label lblo23;
        private Label lblo22;
        private Label BC8_StarterO;
        private Label BC8_ENDO;
        private Label BC8_MidO;
        private Label lblsum8;
        private Label labelUO8;
        public Label lblBooth8O;
        public Label lblOUser8;
        private TabPage tabPageO7;
        private Label lblo21;
        private Label lblo20;
        private Label lblo19;
        private Label BC7_StarterO;
        private Label BC7_ENDO;
        private Label BC7_MidO;
        private Label lblsum7;
        private Label labelUO7;
        public Label lblBooth7O;
        public Label lblOUser7;
        private TabPage tabPageO6;
        private Label lblo18;
        private Label lblo17;
        private Label lblo16;
        private Label BC6_StarterO;
        private Label BC6_ENDO;
        private Label BC6_MidO;
        private Label lblsum6;
        private Label labelUO6;
        public Label lblBooth6O;
        public Label lblOUser6;
        private TabPage tabPageO5;
        private Label lblo15;
        private Label lblo14;
        private Label lblo13;
        private Label BC5_StarterO;
        private Label BC5_ENDO;
        private Label BC5_MidO;
        private Label lblsum5;
        private Label labelUO5;
        public Label lblBoothO5;
        public Label lblOUser5;
        private TabPage tabPageO4;
        private Label lblo12;
        private Label lblo11;
        private Label lblo10;
        private Label BC4_StarterO;
        private Label BC4_ENDO;
        private Label BC4_MidO;
        private Label lblsum4;
        private Label labelUO4;
        public Label lblBoothO4;
        public Label lblOUser4;
        private TabPage tabPageO3;
        private Label lblo9;
        private Label lblo8;
        private Label lblo7;
        private Label BC3_StarterO;
        private Label BC3_ENDO;
        private Label BC3_MidO;
        private Label lblsum3;
        private Label labelUO3;
        public Label lblBoothO3;
        public Label lblOUser3;
        private TabPage tabPageO2;
        private Label lblo6;
        private Label lblo5;
        private Label lblo4;
        private Label BC2_StarterO;
        private Label BC2_ENDO;
        private Label BC2_MidO;
        private Label lblsum2;
        private Label labelUO2;
        public Label lblBoothO2;
        public Label lblOUser2;
        private ToolStripMenuItem itemsManagementToolStripMenuItem;
        private Button button2;
        private Button button8;
        private Button button7;
        private Button button6;
        private Button button5;
        private Button button4O;
        private Button button3O;
        private Button btnOrder1;
        private ToolStripMenuItem othersReportToolStripMenuItem;

        /// <summary>
        /// Both start at zero for every new form. As decimal they keep base-ten values exact, so
        /// 0.1 + 0.2 equals 0.3, which float or double would not give.
        /// </summary>
        decimal tax1 = 0, tax2 = 0;
        bool msgBoxOpened;

        float XL = 0;
        float YL = 0;

        /// <summary>
        /// These helpers are created by field initializers, which run before the constructor body
        /// and so before InitializeComponent; each form instance gets its own objects.
        /// </summary>
        RALDATEC.CRegConfigurations obj = new CRegConfigurations();
        RALDATEC.CRates objRate = new CRates();
        CSoftswitch objSoftSwitch;
        /// <summary>
        /// A non-generic ArrayList stores object, so items need a cast when read back, and value
        /// types put into it are boxed.
        /// </summary>
        System.Collections.ArrayList TasksArray = new System.Collections.ArrayList();
        RALDATEC.CUsers objUsers = new RALDATEC.CUsers();
        RALDATEC.CRoles objRole = new RALDATEC.CRoles();
        /// <summary>
        /// Per-booth timing state, repeated for booths 1 to 8. FirstRunN starts true. dtNStart
        /// takes DateTime.Now once when the form object is created, with each field evaluated
        /// separately in declaration order, so it holds the construction moment until it is
        /// reassigned.
        /// </summary>
        private bool FirstRun1 = true;
        private DateTime dt1Start = DateTime.Now;
        /// <summary>
        /// Midnight of a fixed date, so its time-of-day reads 00:00:00. For example, adding 75
        /// seconds gives a value whose time formats as 00:01:15. That holds only while the total
        /// stays under 24 hours, after which the day rolls over and the hour part restarts at 00.
        /// </summary>
        private DateTime dt1 = new DateTime(2009, 1, 6, 0, 0, 0);
        private bool FirstRun2 = true;
        private DateTime dt2Start = DateTime.Now;
        private DateTime dt2 = new DateTime(2009, 1, 6, 0, 0, 0);
        private bool FirstRun3 = true;
        private DateTime dt3Start = DateTime.Now;
        private DateTime dt3 = new DateTime(2009, 1, 6, 0, 0, 0);
        private bool FirstRun4 = true;
        private DateTime dt4Start = DateTime.Now;
        private DateTime dt4 = new DateTime(2009, 1, 6, 0, 0, 0);
        private bool FirstRun5 = true;
        private DateTime dt5Start = DateTime.Now;
        private DateTime dt5 = new DateTime(2009, 1, 6, 0, 0, 0);
        private bool FirstRun6 = true;
        private DateTime dt6Start = DateTime.Now;
        private DateTime dt6 = new DateTime(2009, 1, 6, 0, 0, 0);
        private bool FirstRun7 = true;
        private DateTime dt7Start = DateTime.Now;
        private DateTime dt7 = new DateTime(2009, 1, 6, 0, 0, 0);
        private bool FirstRun8 = true;
        private DateTime dt8Start = DateTime.Now;
        private DateTime dt8 = new DateTime(2009, 1, 6, 0, 0, 0);
        /// <summary>
        /// dStartN and dTimeN follow the same pattern as the dt fields above. ElapsedTimeN has no
        /// initializer, so it starts as DateTime.MinValue.
        /// </summary>
        private DateTime dStart1 = DateTime.Now;
        private DateTime dTime1 = new DateTime(2009, 1, 6, 0, 0, 0);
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
        private DateTime dStart5 = DateTime.Now;
        private DateTime dTime5 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime ElapsedTime5;
        private DateTime dStart6 = DateTime.Now;
        private DateTime dTime6 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime ElapsedTime6;
        private DateTime dStart7 = DateTime.Now;
        private DateTime dTime7 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime ElapsedTime7;
        private DateTime dStart8 = DateTime.Now;
        private DateTime dTime8 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime ElapsedTime8;
        /// <summary>
        /// The eight Dbdt fields are declared in one statement, each starting at the same
        /// fixed-date midnight. DateTime is a value type, so changing one never affects the others.
        /// </summary>
        DateTime Dbdt1 = new DateTime(2009, 1, 6, 0, 0, 0), Dbdt2 = new DateTime(2009, 1, 6, 0, 0, 0), Dbdt3 = new DateTime(2009, 1, 6, 0, 0, 0), Dbdt4 = new DateTime(2009, 1, 6, 0, 0, 0), Dbdt5 = new DateTime(2009, 1, 6, 0, 0, 0), Dbdt6 = new DateTime(2009, 1, 6, 0, 0, 0),
                Dbdt7 = new DateTime(2009, 1, 6, 0, 0, 0), Dbdt8 = new DateTime(2009, 1, 6, 0, 0, 0);
        /// <summary>
        /// Public, and null until the constructor body assigns it, unlike the field-initialized
        /// helpers above.
        /// </summary>
        public CSkin m_objSkin;
        /// <summary>
        /// Container that components register in; Dispose disposes it and, through it, every
        /// component it holds.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private RALDATEC.CTransactions objTrans;
        CSBooths objBooth;
        RALDATEC.CDataRate objDataRate;
        /// <summary>
        /// Public and null until the constructor body creates it, so any code that can reach the
        /// form earlier sees null here.
        /// </summary>
        public RALDATEC.CBooth m_objBooth;
        PlaceOrder objPOrders;
        public RALDATEC.CBoothCurrentStatus m_objCurrentBStatus;
        RALDATEC.CCalls m_objCalls;
        CUsageReport m_objUsagerep;

        /// <summary>
        /// Public flags that start false on every new form.
        /// </summary>
        public bool m_bIsFirstLoadDone = false;
        bool m_bFirstBoothsLoadFromDB = false;

        /// <summary>
        /// Starts at 10000; being public, it can be changed by any code that holds the form.
        /// </summary>
        public int m_nTimerInaterval = 10000;

        /// <summary>
        /// Classic ContextMenu and MenuItem types, a separate class family from the
        /// ToolStripMenuItem entries above. A ContextMenu appears only when it is assigned to a
        /// control's ContextMenu property or opened with Show.
        /// </summary>
        private ContextMenu CM_HELP;
        private MenuItem MI_About;

        private ContextMenu CM_REPORTS;
        private MenuItem MI_SUM;
        private MenuItem MI_USAGE;
        private MenuItem MI_REP_CONFIG;

        private ContextMenu CM_CONF;
        private MenuItem MI_CS_CONF;
        private MenuItem MI_GK_CONF;

        string m_strDestName;

        /// <summary>
        /// No initializer, so it is null until assigned; calling Start or Join on it before then
        /// would throw NullReferenceException.
        /// </summary>
        Thread dbThread;

       
        ContextMenu CM_DISCONNECT_CALL;
        MenuItem MI_DISCON_CALL;
        private MenuItem MI_UNAUTH;

        private ContextMenu CM_Payments;
        private MenuItem MI_PAYMNETS;
        private MenuItem MI_DEL_PAYS_CDRS;
        public MenuItem MI_Register;

        private ContextMenu CM_RATES;
        private MenuItem MI_SHOW_RATES;
        private MenuItem MI_UPDATE_RATES;
        private MenuItem MI_SERVER;
        /// <summary>
        /// Another one-per-booth group of System.Timers.Timer, plus timer9. Their Elapsed handlers
        /// also run off the UI thread unless SynchronizingObject is set.
        /// </summary>
        private System.Timers.Timer Timer1;
        private System.Timers.Timer Timer2;
        private System.Timers.Timer Timer3;
        private System.Timers.Timer Timer4;
        private System.Timers.Timer Timer5;
        private System.Timers.Timer Timer6;
        private System.Timers.Timer Timer7;
        private System.Timers.Timer Timer8;
        private System.Timers.Timer timer9;
        private MenuItem menuItem1;
        private MenuItem menuItem2;
        private MenuItem menuItem3;
        /// <summary>
        /// A NotifyIcon shows in the notification area only while Visible is true. If it is not
        /// hidden or disposed before the process exits, the icon can stay drawn until the mouse
        /// passes over it.
        /// </summary>
        private NotifyIcon notifyIcon1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem restoreToolStripMenuItem;
        private ToolStripMenuItem closeApplicationToolStripMenuItem;
        private ToolTip toolTip1;
        /// <summary>
        /// Same timer type as IPTimer, with the same thread rule for its Elapsed handler.
        /// </summary>
        private System.Timers.Timer tmLicense;
        private CMain objMain;
        private RALDATEC.CLogs objLogs;
        /// <summary>
        /// Public and starts at 0 until a caller sets it.
        /// </summary>
        public int UserSessionID;

        /// <summary>
        /// Per-booth rate state, one group per booth. RatePerMinN and ConnChargesN are decimal and
        /// start at 0. The int intervals also start at 0, so an integer division by
        /// RTFirstIntervalN or RTSecIntervalN while still 0 throws DivideByZeroException, while
        /// decimal division by a zero decimal throws too.
        /// </summary>
        private int CurrentTimer1;
        private int RTFirstInterval1;
        private int RTSecInterval1;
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
        private int CurrentTimer5;
        private int RTFirstInterval5;
        private int RTSecInterval5;
        private decimal RatePerMin5;
        private decimal ConnCharges5;
        private int CurrentTimer6;
        private int RTFirstInterval6;
        private int RTSecInterval6;
        private decimal RatePerMin6;
        private decimal ConnCharges6;
        private int CurrentTimer7;
        private int RTFirstInterval7;
        private int RTSecInterval7;
        private decimal RatePerMin7;
        private decimal ConnCharges7;
        private int CurrentTimer8;
        private int RTFirstInterval8;
        private int RTSecInterval8;
        private decimal RatePerMin8;
        private decimal ConnCharges8;

        /// <summary>
        /// ElapsedSecondsN is long but TotalTimeN is int. Assigning a long result to TotalTimeN
        /// needs an explicit cast, which wraps silently above 2,147,483,647 unless it runs in a
        /// checked context.
        /// </summary>
        private long ElapsedSeconds1;
        private int TotalTime1;
        private long ElapsedSeconds2;
        private int TotalTime2;
        private long ElapsedSeconds3;
        private int TotalTime3;
        private long ElapsedSeconds4;
        private int TotalTime4;
        private long ElapsedSeconds5;
        private int TotalTime5;
        private long ElapsedSeconds6;
        private int TotalTime6;
        private long ElapsedSeconds7;
        private int TotalTime7;
        private long ElapsedSeconds8;
        private int TotalTime8;
        /// <summary>
        /// Per-booth counters, all starting at 0.
        /// </summary>
        private int count1;
        private int count2;
        private int count3;
        private int count4;
        private int count5;
        private int count6;
        private int count7;
        private int count8;

        #endregion Declaration

        /// <summary>
        /// Builds the form for the given CMain and CSoftswitch. Field initializers have already
        /// run, so obj, objRate, objUsers, objRole, TasksArray and the timing fields exist before
        /// this body starts. The body then creates the controls and the remaining helpers in an
        /// order that later steps depend on.
        /// </summary>
        public AVB8(CMain objMain, CSoftswitch objSoftSwitch)
        {
            // The parameter has the same name as the field and hides it, so "this." is needed;
            // without it the parameter would be assigned to itself and the field would stay null.
            this.objMain = objMain;
            // Creates the controls and the components held in components; every access to a
            // control field, including IPTimer below, must come after this call.
            InitializeComponent();

            // Each helper below is a fresh instance owned by this form, replacing the null each
            // field held until now.
            m_objSkin = new CSkin();

            objLogs = new RALDATEC.CLogs();

            objTrans = new RALDATEC.CTransactions();

            // Must be created before PlaceOrder is constructed, because the field's value is read
            // at that point; moving this line later would hand PlaceOrder a null booth helper.
            objBooth = new CSBooths();
            // "this." again separates the field from the parameter of the same name; after this
            // line both hold the same reference.
            this.objSoftSwitch = objSoftSwitch;
            m_objBooth = new RALDATEC.CBooth();
            m_objCurrentBStatus = new RALDATEC.CBoothCurrentStatus();
            objDataRate = new RALDATEC.CDataRate();
            m_objUsagerep = new CUsageReport();

            // objBooth here is the field assigned above, while objSoftSwitch resolves to the
            // constructor parameter, which hides the field; both refer to the same object after
            // the earlier assignment.
            objPOrders = new PlaceOrder(objBooth, objSoftSwitch);

            // IPTimer has no field initializer, so this relies on InitializeComponent having
            // created it, and calling it before that call would dereference null. Start sets
            // Enabled to true, and the first Elapsed fires after one Interval, not at once.
            IPTimer.Start();
        }

        /// <summary>
        /// Called with disposing true from Dispose() and false from the finalizer. Managed
        /// components are released only in the first case, because during finalization they may
        /// already have been finalized.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components has no initializer, so this null check avoids a NullReferenceException
            // when no container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in both cases, so the base Form always releases its window handle and child
            // controls.
            base.Dispose(disposing);
        }
    }
}
