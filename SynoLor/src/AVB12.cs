/*
 * Declares the state of the twelve-booth main form and builds it: Win32 imports for dragging the
 * window, designer controls grouped by booth number, per-booth timers, and per-booth billing and
 * timing fields. The constructor keeps the CMain it is given and runs InitializeComponent. It then
 * creates the RALDATEC and local helper objects, hands objBooth and the caller's softswitch to a
 * new PlaceOrder, and starts IPTimer last. Most controls and counters exist once per booth and
 * differ only by a number suffix, so other methods of the class pick them by booth number, as the
 * switch statements over BoothID do. Dispose releases the components container and then defers to
 * the Form base.
 */
using System;
using System.Windows.Forms;
using RALDATEC;
using System.Runtime.InteropServices;
using System.Threading;
using System.ComponentModel;
using System.Net.Sockets;

namespace SynoLor
{
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Threading;

    public partial class AVB12 : System.Windows.Forms.Form
    {
        #region Declarations
        /// <summary>
        /// Calling ReleaseCapture and then SendMessage with WM_NCLBUTTONDOWN and HT_CAPTION makes
        /// Windows handle a mouse press as a press on the title bar. That starts a native window
        /// drag, which lets a form be moved from any control that sends it.
        /// </summary>
        [DllImportAttribute("user32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        /// <summary>
        /// The marshaller maps the Win32 BOOL result to bool, so false means the capture was not
        /// released. A control that captured the mouse on its own MouseDown keeps that capture
        /// until this call, which is why it comes before SendMessage.
        /// </summary>
        [DllImportAttribute("user32.dll", EntryPoint = "ReleaseCapture")]
        public static extern bool ReleaseCapture();
        /// <summary>
        /// 0xA1 is the Win32 value of WM_NCLBUTTONDOWN and 0x2 is the value of HTCAPTION.
        /// SendMessage passes both straight to user32, so they must match exactly.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        /// <summary>
        /// obj, objRate, objTrans and objDataRate hold RALDATEC helpers. The constructor creates
        /// obj, objTrans and objDataRate after InitializeComponent, but it does not assign objRate,
        /// so objRate is null until something sets it.
        /// </summary>
        private RALDATEC.CRegConfigurations obj;
        private RALDATEC.CRates objRate;
        /// <summary>
        /// Comes from the constructor's caller rather than being created here, is passed on to
        /// PlaceOrder, and is not disposed by this form's Dispose.
        /// </summary>
        private CSoftswitch objSoftSwitch;
        /// <summary>
        /// Public and assigned once in the constructor, right after InitializeComponent, so it is
        /// null while the designer code runs.
        /// </summary>
        public CSkin m_objSkin;
        private Panel panelIconBar;
        /// <summary>
        /// Public fields here can be read and set by any code that holds this form. WinForms
        /// controls belong to the thread that created them, so a change made from code on dbThread
        /// or from a timer's Elapsed handler has to be marshalled with Invoke.
        /// </summary>
        public Label lblLicense;
        /// <summary>
        /// Components added to this container are disposed along with it when the form is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private RALDATEC.CTransactions objTrans;
        /// <summary>
        /// Must be assigned before the PlaceOrder line in the constructor, which takes it as its
        /// first argument. The field is null until that assignment.
        /// </summary>
        private CSBooths objBooth;
        private RALDATEC.CDataRate objDataRate;
        /// <summary>
        /// m_objBooth and m_objCurrentBStatus are public and created once in the constructor, so
        /// any code that holds the form can read or replace them.
        /// </summary>
        public RALDATEC.CBooth m_objBooth;
        public RALDATEC.CBoothCurrentStatus m_objCurrentBStatus;
        private RALDATEC.CCalls m_objCalls;
        /// <summary>
        /// Starts as a fresh CUsageReport from the constructor, so code that reads it before any
        /// report has run sees that default object rather than null.
        /// </summary>
        private CUsageReport m_objUsagerep;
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
        /// <summary>
        /// registerToolStripMenuItem, registerToolStripMenuItem1 and MI_Register are public, so
        /// code that holds the form can enable, hide or retitle the register entries directly.
        /// </summary>
        public ToolStripMenuItem registerToolStripMenuItem;
        private Panel panel1;
        private Label label5;
        private Label label3;
        private Label label2;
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
        private Label lblposition;
        /// <summary>
        /// Booth display labels follow one naming scheme for each booth N from 1 to 12:
        /// lblBoothN_Heading, lblBoothN, lblTimerN, BCN_Starter, BCN_Mid, BCN_END, BoothN_Name,
        /// BoothN_CallHistory and BoothN_UnpaidCalls. They are declared in no booth order, so find
        /// them by name, not by position.
        /// </summary>
        public Label lblBooth8_Heading;
        private Label lblTimer8;
        public Label lblBooth8;
        private Label BC8_Mid;
        private Label BC8_END;
        private Label BC8_Starter;
        public Label Booth8_CallHistory;
        public Label Booth8_Name;
        public Label Booth8_UnpaidCalls;
        public ToolStripMenuItem testCallToolStripMenuItem;
        private ToolStripMenuItem setDefaultPrinterToolStripMenuItem;
        private ToolStripMenuItem companyDetailsToolStripMenuItem;
        public Label Booth1_Name;
        public Label lblBooth7_Heading;
        /// <summary>
        /// Rate labels for booths 1 to 8 are spelled IblRate, with a capital I, while booths 9 to
        /// 12 use lblRate. A lookup by name needs both spellings.
        /// </summary>
        private Label IblRate1;
        private Label IblRate2;
        private Label IblRate4;
        private Label IblRate3;
        private Label IblRate7;
        private Label IblRate6;
        private Label IblRate8;
        private Label IblRate5;
        private Panel PanelUnpaidCalls;
        private Label lblGridHeading;
        /// <summary>
        /// A DataGridView raises DataError when a cell value cannot be formatted or parsed, and
        /// with no handler attached it shows a default error dialog instead.
        /// </summary>
        private DataGridView CallsView;
        private ToolStripMenuItem destinationsToolStripMenuItem;
        /// <summary>
        /// Started at the end of the constructor, before the form is shown. Until the window handle
        /// exists, Control.Invoke throws InvalidOperationException, so an Elapsed handler that
        /// calls Invoke has to cope with ticks that arrive that early.
        /// </summary>
        private System.Timers.Timer IPTimer;
        private Button btnClose;
        public Label lblBooth6_Heading;
        public Label lblBooth5_Heading;
        public Label label6;
        public Label lblBooth4_Heading;
        public Label lblBooth3_Heading;
        public Label lblBooth2_Heading;
        public Label lblBooth1_Heading;
        private Label lblRate9;
        private Label lblTimer7;
        private Label lblTimer6;
        private Label lblTimer5;
        private Label lblTimer4;
        private Label lblTimer3;
        private Label lblTimer2;
        private Label lblTimer1;
        public Label Booth9_Name;
        public Label Booth9_UnpaidCalls;
        public Label lblBooth9_Heading;
        public Label lblBooth9;
        private Label lblTimer9;
        private Label BC9_Mid;
        private Label BC9_END;
        private Label BC9_Starter;
        public Label Booth9_CallHistory;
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
        private Label lblRate10;
        public Label Booth10_Name;
        public Label Booth10_UnpaidCalls;
        public Label lblBooth10_Heading;
        public Label lblBooth10;
        private Label lblTimer10;
        private Label BC10_Mid;
        private Label BC10_END;
        private Label BC10_Starter;
        public Label Booth10_CallHistory;
        private Label lblRate11;
        public Label Booth11_Name;
        public Label Booth11_UnpaidCalls;
        public Label lblBooth11_Heading;
        public Label lblBooth11;
        private Label lblTimer11;
        private Label BC11_Mid;
        private Label BC11_END;
        private Label BC11_Starter;
        public Label Booth11_CallHistory;
        private Label lblRate12;
        public Label Booth12_Name;
        public Label Booth12_UnpaidCalls;
        public Label lblBooth12_Heading;
        public Label lblBooth12;
        private Label lblTimer12;
        private Label BC12_Mid;
        private Label BC12_END;
        private Label BC12_Starter;
        public Label Booth12_CallHistory;
        /// <summary>
        /// Timers for booths 10 to 12 are declared here, apart from Timer1 to Timer9 further down.
        /// Together they give one TimerN for each booth.
        /// </summary>
        private System.Timers.Timer Timer10;
        private System.Timers.Timer Timer11;
        private System.Timers.Timer Timer12;
        private Panel newspanal;
        /// <summary>
        /// Each booth N has a lblBoothNBalance and a lblBoothNType label, declared in no booth
        /// order.
        /// </summary>
        private Label lblBooth11Balance;
        private Label lblBooth11Type;
        private Label lblBooth5Balance;
        private Label lblBooth5Type;
        private Label lblBooth10Balance;
        private Label lblBooth10Type;
        private Label lblBooth9Balance;
        private Label lblBooth9Type;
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
        private Label lblBooth12Balance;
        private Label lblBooth12Type;
        private Label lblBooth6Balance;
        private Label lblBooth6Type;
        /// <summary>
        /// One lblBlncMsgN label per booth, with N from 1 to 12.
        /// </summary>
        private Label lblBlncMsg1;
        private Label lblBlncMsg4;
        private Label lblBlncMsg5;
        private Label lblBlncMsg6;
        private Label lblBlncMsg7;
        private Label lblBlncMsg8;
        private Label lblBlncMsg9;
        private Label lblBlncMsg10;
        private Label lblBlncMsg11;
        private Label lblBlncMsg3;
        private Label lblBlncMsg2;
        private Label lblBlncMsg12;
        private ToolStripMenuItem dataRatesManagementToolStripMenuItem;
        /// <summary>
        /// Each booth N has a TabControl named BoothControlN and pages named tabNCall and tabNNet.
        /// The order tabs use other names, described further down.
        /// </summary>
        private TabControl BoothControl1;
        private TabPage tab1Call;
        private TabPage tab1Net;
        private TabPage tabPage1;
        private Label label4;
        public Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        public Label label12;
        public Label label13;
        private Label label14;
        public Label label15;
        public Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label20;
        private TabPage tabPage2;
        private TabControl BoothControl2;
        private TabPage tab2Call;
        private TabPage tab2Net;
        private TabControl BoothControl3;
        private TabPage tab3Call;
        private TabPage tab3Net;
        private TabPage tabPage5;
        private Label label21;
        public Label label22;
        public Label label23;
        private Label label24;
        public Label label25;
        private Label label26;
        private Label label27;
        public Label label28;
        private Label label29;
        public Label label30;
        private Label label31;
        private Label label32;
        private Label label33;
        private TabPage tabPage6;
        private TabControl BoothControl4;
        private TabPage tab4Call;
        private TabPage tab4Net;
        private TabControl BoothControl5;
        private TabPage tab5Call;
        private TabPage tab5Net;
        private TabControl BoothControl6;
        private TabPage tab6Call;
        private TabPage tab6Net;
        private TabControl BoothControl7;
        private TabPage tab7Call;
        private TabPage tab7Net;
        private TabControl BoothControl8;
        private TabPage tab8Call;
        private TabPage tab8Net;
        private TabControl BoothControl9;
        private TabPage tab9Call;
        private TabPage tab9Net;
        private TabControl BoothControl10;
        private TabPage tab10Call;
        private TabPage tab10Net;
        private TabControl BoothControl11;
        private TabPage tab11Call;
        private TabPage tab11Net;
        private TabControl BoothControl12;
        private TabPage tab12Call;
        private TabPage tab12Net;
        /// <summary>
        /// Internet-session controls come ten per booth N: lblSerfingAmountN, lblSerfingTimeN,
        /// labelTN, labelCN, btnStopN, btnStartN, lblDataTimerN, lblTypeN, lblBoothNName and
        /// lblUserN.
        /// </summary>
        private Label lblSerfingAmount1;
        private Label lblSerfingTime1;
        private Label labelT1;
        private Label labelC1;
        /// <summary>
        /// CheckOngoingInternetSession(1) returns this button's Enabled value, so enabling or
        /// disabling it is what marks booth 1 as having a session or not. btnStopN plays the same
        /// role for booth N.
        /// </summary>
        private Button btnStop1;
        private Button btnStart1;
        private Label lblDataTimer1;
        private Label lblType1;
        public Label lblBooth1Name;
        public Label lblUser1;
        private Label lblSerfingAmount2;
        private Label lblSerfingTime2;
        private Label labelT2;
        private Label labelC2;
        private Button btnStop2;
        private Button btnStart2;
        private Label lblDataTimer2;
        private Label lblType2;
        public Label lblBooth2Name;
        public Label lblUser2;
        private Label lblSerfingAmount3;
        private Label lblSerfingTime3;
        private Label labelT3;
        private Label labelC3;
        private Button btnStop3;
        private Button btnStart3;
        private Label lblDataTimer3;
        private Label lblType3;
        public Label lblBooth3Name;
        public Label lblUser3;
        private Label lblSerfingAmount4;
        private Label lblSerfingTime4;
        private Label labelT4;
        private Label labelC4;
        private Button btnStop4;
        private Button btnStart4;
        private Label lblDataTimer4;
        private Label lblType4;
        public Label lblBooth4Name;
        public Label lblUser4;
        private Label lblSerfingAmount5;
        private Label lblSerfingTime5;
        private Label labelT5;
        private Label labelC5;
        private Button btnStop5;
        private Button btnStart5;
        private Label lblDataTimer5;
        private Label lblType5;
        public Label lblBooth5Name;
        public Label lblUser5;
        private Label lblSerfingAmount6;
        private Label lblSerfingTime6;
        private Label labelT6;
        private Label labelC6;
        private Button btnStop6;
        private Button btnStart6;
        private Label lblDataTimer6;
        private Label lblType6;
        public Label lblBooth6Name;
        public Label lblUser6;
        private Label lblSerfingAmount7;
        private Label lblSerfingTime7;
        private Label labelT7;
        private Label labelC7;
        private Button btnStop7;
        private Button btnStart7;
        private Label lblDataTimer7;
        private Label lblType7;
        public Label lblBooth7Name;
        public Label lblUser7;
        private Label lblSerfingAmount8;
        private Label lblSerfingTime8;
        private Label labelT8;
        private Label labelC8;
        private Button btnStop8;
        private Button btnStart8;
        private Label lblDataTimer8;
        private Label lblType8;
        public Label lblBooth8Name;
        public Label lblUser8;
        private Label lblSerfingAmount9;
        private Label lblSerfingTime9;
        private Label labelT9;
        private Label labelC9;
        private Button btnStop9;
        private Button btnStart9;
        private Label lblDataTimer9;
        private Label lblType9;
        public Label lblBooth9Name;
        public Label lblUser9;
        private Label lblSerfingAmount10;
        private Label lblSerfingTime10;
        private Label labelT10;
        private Label labelC10;
        private Button btnStop10;
        private Button btnStart10;
        private Label lblDataTimer10;
        private Label lblType10;
        public Label lblBooth10Name;
        public Label lblUser10;
        private Label lblSerfingAmount11;
        private Label lblSerfingTime11;
        private Label labelT11;
        private Label labelC11;
        private Button btnStop11;
        private Button btnStart11;
        private Label lblDataTimer11;
        private Label lblType11;
        public Label lblBooth11Name;
        public Label lblUser11;
        private Label lblSerfingAmount12;
        private Label lblSerfingTime12;
        private Label labelT12;
        private Label labelC12;
        private Button btnStop12;
        private Button btnStart12;
        private Label lblDataTimer12;
        private Label lblType12;
        public Label lblBooth12Name;
        public Label lblUser12;
        /// <summary>
        /// Each booth has its own three timers: TimerN, dTimerN and oTimerN, with N from 1 to 12.
        /// Elapsed can still arrive once after Stop or Dispose, because the event is already queued
        /// on a pool thread, so a late handler has to check IsDisposed before it uses any control.
        /// </summary>
        private System.Timers.Timer dTimer1;
        private System.Timers.Timer dTimer2;
        private System.Timers.Timer dTimer3;
        private System.Timers.Timer dTimer4;
        private System.Timers.Timer dTimer5;
        private System.Timers.Timer dTimer6;
        private System.Timers.Timer dTimer7;
        private System.Timers.Timer dTimer8;
        private System.Timers.Timer dTimer9;
        private System.Timers.Timer dTimer10;
        private System.Timers.Timer dTimer11;
        private System.Timers.Timer dTimer12;
        /// <summary>
        /// A second set of Starter, Mid and END labels per booth uses the BCN_1_ prefix. A third
        /// set, declared with the order controls below, ends in O, as in BC1_StarterO.
        /// </summary>
        private Label BC1_1_END;
        private Label BC1_1_Starter;
        private Label BC1_1_Mid;
        private Label BC2_1_END;
        private Label BC2_1_Starter;
        private Label BC2_1_Mid;
        private Label BC5_1_END;
        private Label BC5_1_Starter;
        private Label BC5_1_Mid;
        private Label BC6_1_END;
        private Label BC6_1_Starter;
        private Label BC6_1_Mid;
        private Label BC4_1_END;
        private Label BC4_1_Starter;
        private Label BC4_1_Mid;
        private Label BC3_1_END;
        private Label BC3_1_Starter;
        private Label BC3_1_Mid;
        private Label BC7_1_END;
        private Label BC7_1_Starter;
        private Label BC7_1_Mid;
        private Label BC12_1_END;
        private Label BC12_1_Starter;
        private Label BC12_1_Mid;
        private Label BC10_1_END;
        private Label BC10_1_Starter;
        private Label BC10_1_Mid;
        private Label BC11_1_END;
        private Label BC11_1_Starter;
        private Label BC11_1_Mid;
        private Label BC9_1_END;
        private Label BC9_1_Starter;
        private Label BC9_1_Mid;
        private Label BC8_1_END;
        private Label BC8_1_Starter;
        private Label BC8_1_Mid;
        /// <summary>
        /// This field has the same name as its type. C# resolves lblupgrade to the field for
        /// instance members and to the type for static members.
        /// </summary>
        private lblupgrade lblupgrade;
        private ToolStripMenuItem dataReportToolStripMenuItem;
        private Label lblCharges1;
        private Label lblCharges5;
        private Label lblCharges6;
        private Label lblCharges4;
        private Label lblCharges3;
        private Label lblCharges2;
        private Label lblCharges12;
        private Label lblCharges10;
        private Label lblCharges11;
        private Label lblCharges9;
        private Label lblCharges8;
        private Label lblCharges7;
        private Label lblLoginid;
        private ToolStripMenuItem logoutToolStripMenuItem;
        private ToolStripMenuItem summaryReportToolStripMenuItem;
        private ToolStripMenuItem destinationReportToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem sessionReportToolStripMenuItem;
        /// <summary>
        /// The lblc, lbli and lblo labels run three per booth. CTimerEventProcessor sets suffix
        /// 3N-2 and ITimerEventProcessor sets suffix 3N-1, so for booth 2 they touch 4 and 5.
        /// Neither method sets suffix 3N, such as lblc6 or lbli6.
        /// </summary>
        private Label lblc1;
        private Label lblc2;
        private Label lblc3;
        private Label lblc6;
        private Label lblc5;
        private Label lblc4;
        private Label lbli3;
        private Label lbli2;
        private Label lblc15;
        private Label lblc14;
        private Label lblc13;
        private Label lblc18;
        private Label lblc17;
        private Label lblc16;
        private Label lblc12;
        private Label lblc11;
        private Label lblc10;
        private Label lblc9;
        private Label lblc8;
        private Label lblc7;
        private Label lbli15;
        private Label lbli14;
        private Label lbli13;
        private Label lbli18;
        private Label lbli17;
        private Label lbli16;
        private Label lbli12;
        private Label lbli11;
        private Label lbli10;
        private Label lbli9;
        private Label lbli8;
        private Label lbli7;
        private Label lbli6;
        private Label lbli5;
        private Label lbli4;
        private Label lblc36;
        private Label lblc35;
        private Label lblc34;
        private Label lblc30;
        private Label lblc29;
        private Label lblc28;
        private Label lblc33;
        private Label lblc32;
        private Label lblc31;
        private Label lblc27;
        private Label lblc26;
        private Label lblc25;
        private Label lblc24;
        private Label lblc23;
        private Label lblc22;
        private Label lblc21;
        private Label lblc20;
        private Label lblc19;
        private Label lbli36;
        private Label lbli35;
        private Label lbli34;
        private Label lbli30;
        private Label lbli29;
        private Label lbli28;
        private Label lbli33;
        private Label lbli32;
        private Label lbli31;
        private Label lbli27;
        private Label lbli26;
        private Label lbli25;
        private Label lbli24;
        private Label lbli23;
        private Label lbli22;
        private Label lbli21;
        private Label lbli20;
        private Label lbli19;
        private Label lbli1;
        /// <summary>
        /// Booth 1's order tab does not follow the naming used by the other booths. Booth 1 has
        /// tabothers1, btnOrder1 and lbltotal, while booth 2 has tabPageO2, button2 and labelUO2.
        /// Code that finds these controls by a name built from the booth number has to treat booth
        /// 1 separately.
        /// </summary>
        private TabPage tabothers1;
        private Button btnOrder1;
        /// <summary>
        /// Order labels come three per booth, in sequence. Booth n owns lblo(3n-2) to lblo(3n), so
        /// booth 1 has lblo1 to lblo3, booth 5 has lblo13 to lblo15 and booth 12 has lblo34 to
        /// lblo36.
        /// </summary>
        private Label lblo3;
        private Label lblo2;
        private Label lblo1;
        private Label BC1_StarterO;
        private Label BC1_ENDO;
        private Label BC1_MidO;
        /// <summary>
        /// lblsumN, lblBoothNO and lblOUserN keep one naming pattern for every booth, booth 1
        /// included. Only booth 1's tab, button and total label break the pattern.
        /// </summary>
        private Label lblsum1;
        private Label lbltotal;
        public Label lblBooth1O;
        public Label lblOUser1;
        private TabPage tabPageO2;
        private Button button2;
        private Label lblo6;
        private Label lblo5;
        private Label lblo4;
        private Label BC2_StarterO;
        private Label BC2_ENDO;
        private Label BC2_MidO;
        private Label lblsum2;
        private Label labelUO2;
        public Label lblBooth2O;
        public Label lblOUser2;
        private TabPage tabPageO3;
        private Button button3;
        private Label lblo9;
        private Label lblo8;
        private Label lblo7;
        private Label BC3_StarterO;
        private Label BC3_ENDO;
        private Label BC3_MidO;
        private Label lblsum3;
        private Label labelUO3;
        public Label lblBooth3O;
        public Label lblOUser3;
        private TabPage tabPageO4;
        private Button button4;
        private Label lblo12;
        private Label lblo11;
        private Label lblo10;
        private Label BC4_StarterO;
        private Label BC4_ENDO;
        private Label BC4_MidO;
        private Label lblsum4;
        private Label labelUO4;
        public Label lblBooth4O;
        public Label lblOUser4;
        private TabPage tabPageO5;
        private Button button5;
        private Label lblo15;
        private Label lblo14;
        private Label lblo13;
        private Label lblsum5;
        private Label labelUO5;
        public Label lblBooth5O;
        public Label lblOUser5;
        private Label BC5_StarterO;
        private Label BC5_ENDO;
        private Label BC5_MidO;
        private TabPage tabPageO6;
        private Button button6;
        private Label lblo18;
        private Label lblo17;
        private Label lblo16;
        private Label lblsum6;
        private Label labelUO6;
        public Label lblBooth6O;
        public Label lblOUser6;
        private Label BC6_StarterO;
        private Label BC6_ENDO;
        private Label BC6_MidO;
        private TabPage tabPageO7;
        private Button button7;
        private Label lblo21;
        private Label lblo20;
        private Label lblo19;
        private Label lblsum7;
        private Label labelUO7;
        public Label lblBooth7O;
        public Label lblOUser7;
        private Label BC7_StarterO;
        private Label BC7_ENDO;
        private Label BC7_MidO;
        private TabPage tabPageO8;
        private Button button8;
        private Label lblo24;
        private Label lblo23;
        private Label lblo22;
        private Label lblsum8;
        private Label labelUO8;
        public Label lblBooth8O;
        public Label lblOUser8;
        private Label BC8_StarterO;
        private Label BC8_ENDO;
        private Label BC8_MidO;
        private TabPage tabPageO12;
        private Button button12;
        private Label lblo36;
        private Label lblo35;
        private Label lblo34;
        private Label lblsum12;
        private Label labelUO12;
        public Label lblBooth12O;
        public Label lblOUser12;
        private Label BC12_StarterO;
        private Label BC12_ENDO;
        private Label BC12_MidO;
        private TabPage tabPageO10;
        private Button button10;
        private Label lblo30;
        private Label lblo29;
        private Label lblo28;
        private Label lblsum10;
        private Label labelUO10;
        public Label lblBooth10O;
        public Label lblOUser10;
        private Label BC10_StarterO;
        private Label BC10_ENDO;
        private Label BC10_MidO;
        private TabPage tabPageO11;
        private Button button11;
        private Label lblo33;
        private Label lblo32;
        private Label lblo31;
        private Label lblsum11;
        private Label labelUO11;
        public Label lblBooth11O;
        public Label lblOUser11;
        private Label BC11_StarterO;
        private Label BC11_ENDO;
        private Label BC11_MidO;
        private TabPage tabPageO9;
        private Button button9;
        private Label lblo27;
        private Label lblo26;
        private Label lblo25;
        private Label lblsum9;
        private Label labelUO9;
        public Label lblBooth9O;
        public Label lblOUser9;
        private Label BC9_StarterO;
        private Label BC9_ENDO;
        private Label BC9_MidO;
        private ToolStripMenuItem otherItemsManagemenToolStripMenuItem;
        /// <summary>
        /// oTimer1 to oTimer12 complete the three timers per booth described at dTimer1.
        /// </summary>
        private System.Timers.Timer oTimer1;
        private System.Timers.Timer oTimer2;
        private System.Timers.Timer oTimer3;
        private System.Timers.Timer oTimer4;
        private System.Timers.Timer oTimer5;
        private System.Timers.Timer oTimer6;
        private System.Timers.Timer oTimer7;
        private System.Timers.Timer oTimer8;
        private System.Timers.Timer oTimer9;
        /// <summary>
        /// timer14 does not follow the oTimerN pattern, so a name built from a booth number cannot
        /// reach it.
        /// </summary>
        private System.Timers.Timer timer14;
        private System.Timers.Timer oTimer10;
        private System.Timers.Timer oTimer11;
        private System.Timers.Timer oTimer12;
        private ToolStripMenuItem othersReportToolStripMenuItem;

        private float XL, YL;

        private PlaceOrder objPOrders;

        /// <summary>
        /// CM_HELP and MI_About use the older ContextMenu type. Such a menu appears only when its
        /// Show method is called or when it is assigned to a control's ContextMenu property.
        /// </summary>
        private ContextMenu CM_HELP;
        private MenuItem MI_About;

        /// <summary>
        /// The CM_ menus use the older ContextMenu and MenuItem types, a separate API from the
        /// ToolStrip items above. Items of one kind cannot be added to menus of the other.
        /// </summary>
        private ContextMenu CM_REPORTS;
        private MenuItem MI_SUM;
        private MenuItem MI_USAGE;
        private MenuItem MI_REP_CONFIG;

        private ContextMenu CM_CONF;
        private MenuItem MI_CS_CONF;
        private MenuItem MI_GK_CONF;
        /// <summary>
        /// m_bIsFirstLoadDone and m_nTimerInaterval are public and start at false and 0. The
        /// constructor does not assign them, so their values depend on whatever code sets them
        /// later.
        /// </summary>
        public bool m_bIsFirstLoadDone;
        private bool m_bFirstBoothsLoadFromDB;
        public int m_nTimerInaterval;
        /// <summary>
        /// Assigned first in the constructor, ahead of InitializeComponent, so unlike the helper
        /// objects it is already set while the designer code runs.
        /// </summary>
        private CMain objMain;
        /// <summary>
        /// A class field with no access modifier is private.
        /// </summary>
        string m_strDestName;
        /// <summary>
        /// A Thread whose IsBackground stays false keeps the process running after the main form
        /// closes, until the thread ends. One set to true is stopped when the last foreground
        /// thread exits.
        /// </summary>
        private Thread dbThread;
        private RALDATEC.CLogs objLogs;
        /// <summary>
        /// Public, and the constructor does not set it, so it reads 0 until assigned.
        /// </summary>
        public int UserSessionID;


        private ContextMenu CM_DISCONNECT_CALL;
        private MenuItem MI_DISCON_CALL;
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
        /// System.Timers.Timer raises Elapsed on a thread-pool thread unless SynchronizingObject is
        /// set to this form, so a handler for any booth timer must go through Invoke before it
        /// touches a label. With AutoReset left true, a handler that runs longer than the interval
        /// can overlap the next tick of the same timer.
        /// </summary>
        private System.Timers.Timer Timer1;
        private System.Timers.Timer Timer2;
        private System.Timers.Timer Timer3;
        private System.Timers.Timer Timer4;
        private System.Timers.Timer Timer5;
        private System.Timers.Timer Timer6;
        private System.Timers.Timer Timer7;
        private System.Timers.Timer Timer8;
        private System.Timers.Timer Timer9;


        /// <summary>
        /// menuItem1 to menuItem3 belong to the older MenuItem API as well, so they can go into a
        /// ContextMenu or MainMenu but not into a MenuStrip.
        /// </summary>
        private MenuItem menuItem1;
        private MenuItem menuItem2;
        private MenuItem menuItem3;

        #region changes on 4/8/11

        /// <summary>
        /// A NotifyIcon left visible when the process ends stays in the tray until the pointer
        /// passes over it. Setting Visible to false or disposing it removes the icon at once.
        /// </summary>
        private NotifyIcon notifyIcon1;
        /// <summary>
        /// ContextMenuStrip is part of the ToolStrip family, so restoreToolStripMenuItem and
        /// closeApplicationToolStripMenuItem can sit on it but not on the CM_ menus. A NotifyIcon
        /// accepts it through its ContextMenuStrip property.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem restoreToolStripMenuItem;
        private ToolStripMenuItem closeApplicationToolStripMenuItem;
        /// <summary>
        /// One ToolTip component serves any number of controls, with each control's text given
        /// through SetToolTip.
        /// </summary>
        private ToolTip toolTip1;

        #endregion changes on 4/8/11

        /// <summary>
        /// Has no access modifier, so it is private. The threading note at Timer1 applies to it as
        /// well.
        /// </summary>
        System.Timers.Timer tmLicense;

        // Boot1
        private int CurrentTimer1;
        private int RTFirstInterval1;
        private int RTSecInterval1;
        /// <summary>
        /// RatePerMin and ConnCharges are decimal, so adding many charges keeps exact cents. In
        /// double, 0.1 added ten times does not give exactly 1.
        /// </summary>
        private decimal RatePerMin1;
        private decimal ConnCharges1;

        // Boot2
        private int CurrentTimer2;
        private int RTFirstInterval2;
        private int RTSecInterval2;
        private decimal RatePerMin2;
        private decimal ConnCharges2;

        // Boot3
        private int CurrentTimer3;
        private int RTFirstInterval3;
        private int RTSecInterval3;
        private decimal RatePerMin3;
        private decimal ConnCharges3;

        // Boot4
        private int CurrentTimer4;
        private int RTFirstInterval4;
        private int RTSecInterval4;
        private decimal RatePerMin4;
        private decimal ConnCharges4;

        // Boot5
        private int CurrentTimer5;
        private int RTFirstInterval5;
        private int RTSecInterval5;
        private decimal RatePerMin5;
        private decimal ConnCharges5;

        // Boot6
        private int CurrentTimer6;
        private int RTFirstInterval6;
        private int RTSecInterval6;
        private decimal RatePerMin6;
        private decimal ConnCharges6;

        // Boot7
        private int CurrentTimer7;
        private int RTFirstInterval7;
        private int RTSecInterval7;
        private decimal RatePerMin7;
        private decimal ConnCharges7;

        // Boot8
        private int CurrentTimer8;
        private int RTFirstInterval8;
        private int RTSecInterval8;
        private decimal RatePerMin8;
        private decimal ConnCharges8;

        // Boot9
        private int CurrentTimer9;
        private int RTFirstInterval9;
        private int RTSecInterval9;
        private decimal RatePerMin9;
        private decimal ConnCharges9;

        // Boot10
        private int CurrentTimer10;
        private int RTFirstInterval10;
        private int RTSecInterval10;
        private decimal RatePerMin10;
        private decimal ConnCharges10;

        // Boot11
        private int CurrentTimer11;
        private int RTFirstInterval11;
        private int RTSecInterval11;
        private decimal RatePerMin11;
        private decimal ConnCharges11;

        // Boot12
        private int CurrentTimer12;
        private int RTFirstInterval12;
        private int RTSecInterval12;
        private decimal RatePerMin12;
        private decimal ConnCharges12;

            private bool msgBoxOpened = false;
        private decimal tax1;
        private decimal tax2;

        /// <summary>
        /// ElapsedSeconds is long while TotalTime is int, so assigning the first to the second
        /// needs an explicit cast. An int holds up to 2,147,483,647, which is about 68 years if
        /// counted in seconds.
        /// </summary>
        private long ElapsedSeconds1;
        /// <summary>
        /// Casting an ElapsedSeconds value above int.MaxValue in an unchecked context wraps, so
        /// 2,147,483,648 becomes -2,147,483,648. In a checked context the same cast throws
        /// OverflowException.
        /// </summary>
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

        private long ElapsedSeconds9;
        private int TotalTime9;

        private long ElapsedSeconds10;
        private int TotalTime10;

        private long ElapsedSeconds11;
        private int TotalTime11;

        private long ElapsedSeconds12;
        private int TotalTime12;

        /// <summary>
        /// One counter per booth, each set to 0 explicitly, which is also the default for an int.
        /// </summary>
        private int count1 = 0;
        private int count2 = 0;
        private int count3 = 0;
        private int count4 = 0;
        private int count5 = 0;
        private int count6 = 0;
        private int count7 = 0;
        private int count8 = 0;
        private int count9 = 0;
        private int count10 = 0;
        private int count11 = 0;
        private int count12 = 0;
        /// <summary>
        /// ArrayList stores items as object, so value types are boxed on Add and every read needs a
        /// cast. A wrong cast throws InvalidCastException at the read, not at the Add. Field
        /// initializers like this one run before the constructor body, so the list already exists
        /// when InitializeComponent runs.
        /// </summary>
        private System.Collections.ArrayList TasksArray = new System.Collections.ArrayList();
        /// <summary>
        /// Like TasksArray, objUsers and objRole are created by field initializers and so exist
        /// before any constructor line runs, unlike obj and objTrans.
        /// </summary>
        private RALDATEC.CUsers objUsers = new RALDATEC.CUsers();
        private RALDATEC.CRoles objRole = new RALDATEC.CRoles();
        /// <summary>
        /// FirstRunN, dtNStart and dtN repeat for booths 1 to 12, and every FirstRunN starts true.
        /// </summary>
        private bool FirstRun1 = true;
        /// <summary>
        /// DateTime.Now is read once when the form is constructed, so each dtNStart and dStartN
        /// holds that moment until reassigned. Now is local time, so the difference between two Now
        /// readings taken on either side of a daylight-saving change includes that hour shift.
        /// </summary>
        private DateTime dt1Start = DateTime.Now;
        /// <summary>
        /// Every dtN, dTimeN and DbdtN field starts at the same fixed value, whose time of day is
        /// 00:00:00. Adding a TimeSpan to it and reading TimeOfDay returns that span while it stays
        /// under 24 hours. A span of 25 hours rolls into the next day, and TimeOfDay then shows
        /// 01:00:00.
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
        private bool FirstRun9 = true;
        private DateTime dt9Start = DateTime.Now;
        private DateTime dt9 = new DateTime(2009, 1, 6, 0, 0, 0);
        private bool FirstRun10 = true;
        private DateTime dt10Start = DateTime.Now;
        private DateTime dt10 = new DateTime(2009, 1, 6, 0, 0, 0);
        private bool FirstRun11 = true;
        private DateTime dt11Start = DateTime.Now;
        private DateTime dt11 = new DateTime(2009, 1, 6, 0, 0, 0);
        private bool FirstRun12 = true;
        private DateTime dt12Start = DateTime.Now;
        private DateTime dt12 = new DateTime(2009, 1, 6, 0, 0, 0);
        /// <summary>
        /// dStartN, dTimeN and ElapsedTimeN repeat per booth. ElapsedTimeN has no initializer, so
        /// it holds DateTime.MinValue until assigned.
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
        private DateTime dStart9 = DateTime.Now;
        private DateTime dTime9 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime ElapsedTime9;
        private DateTime dStart10 = DateTime.Now;
        private DateTime dTime10 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime ElapsedTime10;
        private DateTime dStart11 = DateTime.Now;
        private DateTime dTime11 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime ElapsedTime11;
        private DateTime dStart12 = DateTime.Now;
        private DateTime dTime12 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime ElapsedTime12;
        private DateTime Dbdt1 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime Dbdt2 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime Dbdt3 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime Dbdt4 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime Dbdt5 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime Dbdt6 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime Dbdt7 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime Dbdt8 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime Dbdt9 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime Dbdt10 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime Dbdt11 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime Dbdt12 = new DateTime(2009, 1, 6, 0, 0, 0);
        #endregion

        /// <summary>
        /// The order of steps matters: objMain first, then the designer controls, then the helper
        /// objects, then PlaceOrder once objBooth and objSoftSwitch are set, and the timer start
        /// last.
        /// </summary>
        public AVB12(CMain objMain, CSoftswitch objSoftSwitch)
        {
            this.objMain = objMain;
            // Creates and lays out every designer control. Fields assigned after this call, from
            // m_objSkin through objPOrders, are still null while it runs, so any event raised
            // during layout sees them as null.
            InitializeComponent();

            m_objSkin = new CSkin();

            objLogs = new RALDATEC.CLogs();

            obj = new RALDATEC.CRegConfigurations();
            objTrans = new RALDATEC.CTransactions();

            objBooth = new CSBooths();
            this.objSoftSwitch = objSoftSwitch;
            m_objBooth = new RALDATEC.CBooth();
            m_objCurrentBStatus = new RALDATEC.CBoothCurrentStatus();
            objDataRate = new RALDATEC.CDataRate();
            m_objUsagerep = new CUsageReport();

            // objBooth and objSoftSwitch are both set by this point. If this line moved above the
            // objBooth assignment, PlaceOrder would receive null as its first argument.
            objPOrders = new PlaceOrder(objBooth, objSoftSwitch);

            // Started as the last step, so every field this constructor assigns is already set
            // when the first Elapsed event runs. The window handle may still not exist at that
            // point.
            IPTimer.Start();
        }

        /// <summary>
        /// Follows the standard dispose pattern. disposing is true when the call comes from
        /// Dispose() and false when it comes from the finalizer, and managed members are released
        /// only when it is true. components is null when the designer registered nothing in it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in both cases. For a Form it also disposes the child controls in its Controls
            // collection, which is how the labels and buttons above are released.
            base.Dispose(disposing);
        }
    }
}
