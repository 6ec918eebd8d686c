/*
 * Holds the fields and the constructor of a form that shows 24 booths. Each booth has a TabControl
 * with a call page, an internet page and an other-items page, plus its own labels, buttons, three
 * System.Timers.Timer sets and plain fields for counters, rates, charges, elapsed values and start
 * instants. The constructor stores the CMain it is given, lets InitializeComponent build the
 * controls, creates the logging, skin, booth, registration, transaction, data-rate and
 * usage-report objects, passes objBooth and the softswitch to a new PlaceOrder, and starts IPTimer
 * last. Unless SynchronizingObject is set, timer handlers run off the UI thread and share these
 * fields with UI-thread event handlers. Dispose releases the component container before the base
 * form, and the two user32 imports let the window be dragged from its client area.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace SynoLor
{
    public partial class AVB24 : Form
    {
        /// <summary>
        /// Win32 message for a left-button press in a window's non-client area. Sent with
        /// SendMessage right after ReleaseCapture, it makes Windows treat a press on the client
        /// area as if it landed there. This lets a form with no title bar still be dragged. The
        /// value is defined by Windows and must stay 0xA1.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        /// <summary>
        /// Hit-test code passed as wParam with WM_NCLBUTTONDOWN. With HT_CAPTION, Windows starts
        /// moving the window. Other hit-test codes start other actions, such as resizing from an
        /// edge, so changing this value changes what the drag does.
        /// </summary>
        public const int HT_CAPTION = 0x2;

        /// <summary>
        /// Only components added to this container are disposed along with it. A timer or other
        /// component created outside it has to be disposed separately.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Control fields like this one have no initializer, and the constructor body never assigns
        /// them. They are null in field initializers and in anything that runs before
        /// InitializeComponent is called.
        /// </summary>
        private Panel panelIconBar;
        /// <summary>
        /// Public, so code outside the form can set its text. The UI-thread rule applies to it as
        /// to every control here.
        /// </summary>
        public Label lblLicense;
        /// <summary>
        /// Private, unlike the licence and wait-message labels beside it, so only code inside AVB24
        /// can change its text.
        /// </summary>
        private Label lblProvider;
        /// <summary>
        /// Public, like lblLicense above, so another class can set this message text.
        /// </summary>
        public Label lblWaitMsg;
        /// <summary>
        /// label5 and label1 carry only numbers in their names. Their role shows only in the code
        /// that sets them, not in the name.
        /// </summary>
        private Label label5;
        private Label label1;
        /// <summary>
        /// Private, so the login text shown here can be set only from within this class.
        /// </summary>
        private Label lblLoginid;
        /// <summary>
        /// One TabControl per booth, BoothControl1 to BoothControl24. A booth's fields follow its
        /// control, except for the booth 9 and 10 call-tab labels further down.
        /// </summary>
        private TabControl BoothControl11;
        /// <summary>
        /// Call page of BoothControl11. Its labels run from lblBooth11Type down to lblBlncMsg11,
        /// and tab11Net with its own labels follows.
        /// </summary>
        private TabPage tab11Call;
        /// <summary>
        /// lblBooth11Type on the call page and lblType11 on the internet page are separate labels.
        /// Showing a booth's type on both pages means writing to both.
        /// </summary>
        private Label lblBooth11Type;
        private Label lblBooth11Balance;
        /// <summary>
        /// lblCharges11 and lblBooth11Balance are private, so only this class can write the charges
        /// and balance shown for the booth. The name and history labels further down are public.
        /// </summary>
        private Label lblCharges11;
        /// <summary>
        /// Public labels like this one can be reached from outside the form. Anything that writes
        /// to them must do so on the UI thread that created the form. From a timer's Elapsed
        /// handler, that means going through Invoke or BeginInvoke.
        /// </summary>
        public Label Booth11_Name;
        public Label lblBooth11;
        public Label lblBooth11_Heading;
        /// <summary>
        /// Booth11_UnpaidCalls and Booth11_CallHistory use the BoothNN_ naming, while the labels
        /// beside them use lblBoothNN. A search on one prefix finds only half of a booth's public
        /// labels.
        /// </summary>
        public Label Booth11_UnpaidCalls;
        public Label Booth11_CallHistory;
        /// <summary>
        /// The BC labels come in three sets per booth, each with the roles Starter, Mid and END.
        /// BCn_ is declared with the call tab, BCn_1_ with the internet tab, and BCn_…O with the
        /// other-items tab.
        /// </summary>
        private Label BC11_Starter;
        /// <summary>
        /// Each booth declares its three BC labels in its own order, here Starter, END, Mid. Code
        /// must reach them by name, never by position in this list.
        /// </summary>
        private Label BC11_END;
        private Label BC11_Mid;
        /// <summary>
        /// Lower-case lblRate spelling. Compare IblRate7 in booth 7's block.
        /// </summary>
        private Label lblRate11;
        /// <summary>
        /// lblTimer11 belongs to the call page. The internet page has its own lblDataTimer11
        /// further down, so a booth's call time and data time show in different labels.
        /// </summary>
        private Label lblTimer11;
        private Label lblBlncMsg11;
        /// <summary>
        /// Internet tabs are named tabNNet for booths 1 to 12 and tabPageINN for booths 13 to 24,
        /// with a lower-case i for booths 19 to 22. A search on a single pattern misses some of
        /// them.
        /// </summary>
        private TabPage tab11Net;
        /// <summary>
        /// The _1_ set belongs to the internet page. Here BC11_1_END comes first, while booths 6,
        /// 16 and 24 list Starter, Mid, END.
        /// </summary>
        private Label BC11_1_END;
        private Label BC11_1_Starter;
        private Label BC11_1_Mid;
        /// <summary>
        /// Spelled Serfing for all 24 booths, so a search must use that spelling. Amount and time
        /// have separate labels and are written separately.
        /// </summary>
        private Label lblSerfingAmount11;
        private Label lblSerfingTime11;
        /// <summary>
        /// labelT11 and labelC11 are declared next to the surfing time and amount labels. Their
        /// names hold only a letter and the booth number.
        /// </summary>
        private Label labelT11;
        private Label labelC11;
        /// <summary>
        /// Stop is declared before Start for every booth. Button Click handlers run on the UI
        /// thread, so they may write to this booth's labels directly, unlike the timer Elapsed
        /// handlers.
        /// </summary>
        private Button btnStop11;
        private Button btnStart11;
        private Label lblDataTimer11;
        /// <summary>
        /// lblType11 closes the private labels of booth 11's internet page, ahead of the public
        /// name and user labels.
        /// </summary>
        private Label lblType11;
        /// <summary>
        /// lblBooth11Name and lblUser11 are public and declared with the internet page, so code
        /// outside the form can put a booth name and a user on it.
        /// </summary>
        public Label lblBooth11Name;
        public Label lblUser11;
        /// <summary>
        /// Booth blocks are declared in the order 11, 7, 5, 12, 8, 6, 4, 3, 2, 1, 10, 9, then,
        /// after the timers and the grid, 15, 16, 14, 13, 23, 22, 21, 18, 17, 19, 20, 24. Find a
        /// booth by searching for its number rather than by scrolling.
        /// </summary>
        private TabControl BoothControl7;
        private TabPage tab7Call;
        private Label lblCharges7;
        private Label lblBooth7Balance;
        public Label Booth7_Name;
        public Label Booth7_UnpaidCalls;
        private Label BC7_Starter;
        private Label BC7_END;
        private Label BC7_Mid;
        public Label Booth7_CallHistory;
        public Label lblBooth7;
        private Label lblTimer7;
        public Label lblBooth7_Heading;
        private Label IblRate7;
        private Label lblBooth7Type;
        private Label lblBlncMsg7;
        private TabPage tab7Net;
        private Label BC7_1_END;
        private Label BC7_1_Starter;
        private Label BC7_1_Mid;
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
        private TabControl BoothControl5;
        private TabPage tab5Call;
        private Label lblBooth5Type;
        private Label lblCharges5;
        private Label lblBooth5Balance;
        public Label Booth5_Name;
        public Label Booth5_UnpaidCalls;
        private Label BC5_Starter;
        private Label BC5_END;
        public Label Booth5_CallHistory;
        private Label BC5_Mid;
        public Label lblBooth5;
        private Label lblTimer5;
        public Label lblBooth5_Heading;
        private Label IblRate5;
        private Label lblBlncMsg5;
        private TabPage tab5Net;
        private Label BC5_1_END;
        private Label BC5_1_Starter;
        private Label BC5_1_Mid;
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
        /// <summary>
        /// Booth 12 uses the lower-case lblRate12, although its block sits among the blocks of
        /// booths 1 to 8.
        /// </summary>
        private TabControl BoothControl12;
        private TabPage tab12Call;
        private Label lblBooth12Balance;
        private Label lblCharges12;
        public Label Booth12_Name;
        private Label lblTimer12;
        private Label lblRate12;
        public Label Booth12_UnpaidCalls;
        public Label Booth12_CallHistory;
        public Label lblBooth12_Heading;
        private Label BC12_Starter;
        public Label lblBooth12;
        private Label BC12_Mid;
        private Label BC12_END;
        private Label lblBooth12Type;
        private Label lblBlncMsg12;
        private TabPage tab12Net;
        private Label BC12_1_END;
        private Label BC12_1_Starter;
        private Label BC12_1_Mid;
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
        /// Booth 8's block follows booth 12's. Its rate label is IblRate8.
        /// </summary>
        private TabControl BoothControl8;
        private TabPage tab8Call;
        private Label lblBooth8Balance;
        private Label lblCharges8;
        public Label Booth8_Name;
        public Label Booth8_CallHistory;
        private Label BC8_Mid;
        public Label lblBooth8;
        private Label lblTimer8;
        public Label lblBooth8_Heading;
        public Label Booth8_UnpaidCalls;
        private Label IblRate8;
        private Label BC8_END;
        private Label BC8_Starter;
        private Label lblBooth8Type;
        private Label lblBlncMsg8;
        private TabPage tab8Net;
        private Label BC8_1_END;
        private Label BC8_1_Starter;
        private Label BC8_1_Mid;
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
        private TabControl BoothControl6;
        private TabPage tab6Call;
        private Label lblBooth6Type;
        private Label lblCharges6;
        private Label lblBooth6Balance;
        public Label Booth6_Name;
        public Label Booth6_UnpaidCalls;
        private Label BC6_Starter;
        private Label BC6_END;
        private Label BC6_Mid;
        public Label Booth6_CallHistory;
        public Label lblBooth6;
        private Label lblTimer6;
        public Label lblBooth6_Heading;
        private Label lblBlncMsg6;
        private Label IblRate6;
        private TabPage tab6Net;
        private Label BC6_1_Starter;
        private Label BC6_1_Mid;
        private Label BC6_1_END;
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
        private TabControl BoothControl4;
        private TabPage tab4Call;
        private Label lblBooth4Type;
        private Label lblCharges4;
        private Label lblBooth4Balance;
        public Label Booth4_Name;
        public Label Booth4_UnpaidCalls;
        private Label BC4_Starter;
        private Label BC4_END;
        public Label Booth4_CallHistory;
        private Label BC4_Mid;
        private Label lblBlncMsg4;
        public Label lblBooth4;
        private Label lblTimer4;
        public Label lblBooth4_Heading;
        /// <summary>
        /// label6 is public and sits among booth 4's call-page fields, yet its name has no booth
        /// number. label121 in booth 14's block and label213 in booth 22's block follow the same
        /// pattern.
        /// </summary>
        public Label label6;
        private Label IblRate4;
        private TabPage tab4Net;
        private Label BC4_1_END;
        private Label BC4_1_Starter;
        private Label BC4_1_Mid;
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
        private TabControl BoothControl3;
        private TabPage tab3Call;
        private Label lblBooth3Type;
        private Label lblCharges3;
        private Label lblBooth3Balance;
        public Label Booth3_Name;
        public Label Booth3_UnpaidCalls;
        public Label Booth3_CallHistory;
        private Label BC3_END;
        private Label BC3_Starter;
        private Label BC3_Mid;
        public Label lblBooth3;
        private Label lblTimer3;
        public Label lblBooth3_Heading;
        private Label IblRate3;
        private Label lblBlncMsg3;
        private TabPage tab3Net;
        private Label BC3_1_END;
        private Label BC3_1_Starter;
        private Label BC3_1_Mid;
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
        private TabControl BoothControl2;
        private TabPage tab2Call;
        private Label lblBooth2Type;
        private Label lblCharges2;
        private Label lblBooth2Balance;
        public Label Booth2_Name;
        public Label Booth2_UnpaidCalls;
        private Label BC2_END;
        public Label Booth2_CallHistory;
        private Label BC2_Starter;
        private Label BC2_Mid;
        public Label lblBooth2;
        private Label lblTimer2;
        public Label lblBooth2_Heading;
        private Label IblRate2;
        private Label lblBlncMsg2;
        private TabPage tab2Net;
        private Label BC2_1_END;
        private Label BC2_1_Starter;
        private Label BC2_1_Mid;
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
        /// <summary>
        /// BoothControl1 comes after booths 2 to 12 in this list. Field order does not set keyboard
        /// tab order, which comes from TabIndex and the order controls are added to their parent.
        /// </summary>
        private TabControl BoothControl1;
        private TabPage tab1Call;
        private Label lblBooth1Type;
        private Label lblCharges1;
        private Label lblBooth1Balance;
        public Label Booth1_Name;
        private Label lblBlncMsg1;
        public Label Booth1_UnpaidCalls;
        public Label lblBooth1;
        private Label BC1_END;
        private Label BC1_Starter;
        private Label lblTimer1;
        private Label BC1_Mid;
        public Label lblBooth1_Heading;
        public Label Booth1_CallHistory;
        /// <summary>
        /// lblposition appears only in booth 1's block and has no counterpart in any other booth.
        /// </summary>
        private Label lblposition;
        /// <summary>
        /// Rate labels for booths 1 to 8 are spelled with a capital I, IblRate1 to IblRate8, while
        /// booths 9 to 24 use lblRate. A search or rename on one spelling misses the other group.
        /// </summary>
        private Label IblRate1;
        private TabPage tab1Net;
        private Label BC1_1_END;
        private Label BC1_1_Starter;
        private Label BC1_1_Mid;
        private Label lblSerfingAmount1;
        private Label lblSerfingTime1;
        private Label labelT1;
        private Label labelC1;
        private Button btnStop1;
        private Button btnStart1;
        private Label lblDataTimer1;
        private Label lblType1;
        public Label lblBooth1Name;
        public Label lblUser1;
        /// <summary>
        /// BoothControl10 is followed directly by its internet page. The call-page labels of booths
        /// 10 and 9 are declared near the end of the control fields, starting at lblBooth9Balance.
        /// </summary>
        private TabControl BoothControl10;
        private TabPage tab10Call;
        private TabPage tab10Net;
        private Label BC10_1_END;
        private Label BC10_1_Starter;
        private Label BC10_1_Mid;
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
        private TabControl BoothControl9;
        private TabPage tab9Call;
        /// <summary>
        /// label28 is public and is the only field declared between tab9Call and tab9Net.
        /// </summary>
        public Label label28;
        private TabPage tab9Net;
        private Label BC9_1_END;
        private Label BC9_1_Starter;
        private Label BC9_1_Mid;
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
        /// <summary>
        /// panel1, panel2 and panel3 are numbered Panels. Moving, hiding or disabling a Panel does
        /// the same to every control placed on it.
        /// </summary>
        private Panel panel1;
        /// <summary>
        /// Spelled newspanal. A search for any other spelling will not find it.
        /// </summary>
        private Panel newspanal;
        /// <summary>
        /// The field has the same name as its type. C# resolves a bare lblupgrade in this class to
        /// the field when the field's type has that same name. Writing SynoLor.lblupgrade names
        /// the type without doubt.
        /// </summary>
        private SynoLor.lblupgrade lblupgrade;
        /// <summary>
        /// label33 to label35, like label390 to label392 further down, form a run of three with no
        /// booth number.
        /// </summary>
        private Label label33;
        private Label label34;
        private Label label35;
        /// <summary>
        /// MenuItem and ContextMenu are the older WinForms menu classes. They cannot be put in the
        /// MenuStrip below, and a ToolStripMenuItem cannot go in a ContextMenu. Moving an entry
        /// from one to the other means recreating it as the other type.
        /// </summary>
        private MenuItem MI_SHOW_RATES;
        /// <summary>
        /// A ContextMenu shows only when it is assigned to a control's ContextMenu property or
        /// opened with Show at a control and a point. Declaring these fields does neither.
        /// </summary>
        private MenuItem MI_UPDATE_RATES;
        private ContextMenu CM_RATES;
        /// <summary>
        /// Spelled MI_PAYMNETS, and handlers and searches must use that spelling.
        /// </summary>
        private MenuItem MI_PAYMNETS;
        private MenuItem MI_DEL_PAYS_CDRS;
        private ContextMenu CM_Payments;
        /// <summary>
        /// In each menu group the MI_ fields are declared just before their CM_ field, as here with
        /// MI_DISCON_CALL and CM_DISCONNECT_CALL.
        /// </summary>
        private MenuItem MI_DISCON_CALL;
        private ContextMenu CM_DISCONNECT_CALL;
        /// <summary>
        /// Public, so code outside this form can show, hide or change its items.
        /// </summary>
        public MenuStrip CallShopmenuStrip;
        /// <summary>
        /// ToolStripMenuItem Click events are raised on the UI thread, so their handlers may update
        /// controls directly. Which item sits under which comes from the DropDownItems each item is
        /// added to, not from field order.
        /// </summary>
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem setDefaultPrinterToolStripMenuItem;
        private ToolStripMenuItem logoutToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem settingToolStripMenuItem;
        private ToolStripMenuItem voiPProviderToolStripMenuItem;
        private ToolStripMenuItem gatewaysManagementToolStripMenuItem;
        private ToolStripMenuItem ratesToolStripMenuItem;
        private ToolStripMenuItem dataRatesManagementToolStripMenuItem;
        private ToolStripMenuItem boothsManagementToolStripMenuItem;
        private ToolStripMenuItem adminAccountsToolStripMenuItem;
        /// <summary>
        /// registerToolStripMenuItem1 and registerToolStripMenuItem are separate public items.
        /// Enabling, disabling or hiding one leaves the other as it was.
        /// </summary>
        public ToolStripMenuItem registerToolStripMenuItem1;
        private ToolStripMenuItem companyDetailsToolStripMenuItem;
        private ToolStripMenuItem advanceOptionsToolStripMenuItem;
        private ToolStripMenuItem testToolStripMenuItem;
        /// <summary>
        /// Public, so other classes can enable, disable or hide the test-call entry.
        /// </summary>
        public ToolStripMenuItem testCallToolStripMenuItem;
        private ToolStripMenuItem checkBalanceToolStripMenuItem;
        private ToolStripMenuItem reportsToolStripMenuItem;
        /// <summary>
        /// Spelled callsSummery, while summaryReportToolStripMenuItem below uses summary, so a
        /// search has to cover both spellings.
        /// </summary>
        private ToolStripMenuItem callsSummeryToolStripMenuItem;
        private ToolStripMenuItem dataReportToolStripMenuItem;
        private ToolStripMenuItem paymentsReportToolStripMenuItem;
        private ToolStripMenuItem destinationReportToolStripMenuItem;
        private ToolStripMenuItem destinationsToolStripMenuItem;
        private ToolStripMenuItem summaryReportToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem tutorialsToolStripMenuItem;
        private ToolStripMenuItem callshopSetupToolStripMenuItem;
        private ToolStripMenuItem deviceSetupToolStripMenuItem;
        private ToolStripMenuItem checkForUpdateToolStripMenuItem;
        public ToolStripMenuItem registerToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem1;
        private MenuItem MI_CS_CONF;
        private MenuItem MI_GK_CONF;
        private MenuItem MI_SERVER_CONFIG;
        private ContextMenu CM_CONF;
        private MenuItem MI_SUM;
        private MenuItem MI_USAGE;
        private MenuItem MI_REP_CONFIG;
        private ContextMenu CM_REPORTS;
        private MenuItem MI_About;
        private MenuItem MI_UNAUTH;
        private MenuItem MI_SHORT_KEYS;
        /// <summary>
        /// Public, as are the two register items in the menu strip, so code outside the form can
        /// change their state.
        /// </summary>
        public MenuItem MI_Register;
        private ContextMenu CM_HELP;
        /// <summary>
        /// Like every System.Timers.Timer in this form, Elapsed runs on a thread-pool thread unless
        /// SynchronizingObject is set to a control. A handler that touches labels, buttons or the
        /// grid must then move to the UI thread with Invoke or BeginInvoke. Touching a control from
        /// a pool thread throws InvalidOperationException while the debugger checks cross-thread
        /// calls, and is unsupported outside the debugger too.
        /// </summary>
        private System.Timers.Timer tmLicense;
        /// <summary>
        /// A NotifyIcon that is not disposed can stay visible in the notification area after the
        /// process exits, until the mouse passes over it.
        /// </summary>
        private NotifyIcon notifyIcon1;
        /// <summary>
        /// Twenty-four Timer fields, numbered 1 to 24, the same range as the booths. AutoReset is
        /// true by default, so Elapsed can start again on another pool thread before the previous
        /// handler has returned. Two handlers for the same timer then overlap whenever one runs
        /// longer than the interval.
        /// </summary>
        private System.Timers.Timer Timer1;
        /// <summary>
        /// Timer1 to Timer8 are declared here and Timer9 to Timer24 after IPTimer. Only the number
        /// in the name ties a timer to its booth's controls and fields.
        /// </summary>
        private System.Timers.Timer Timer2;
        private System.Timers.Timer Timer3;
        private System.Timers.Timer Timer4;
        private System.Timers.Timer Timer5;
        private System.Timers.Timer Timer6;
        private System.Timers.Timer Timer7;
        private System.Timers.Timer Timer8;
        /// <summary>
        /// One ToolTip component serves the whole form. It shows text only for controls registered
        /// with it through SetToolTip.
        /// </summary>
        private ToolTip toolTip1;
        /// <summary>
        /// The same threading rule as the booth timers applies: Elapsed runs off the UI thread
        /// unless SynchronizingObject is set.
        /// </summary>
        private System.Timers.Timer IPTimer;
        /// <summary>
        /// Stopping a System.Timers.Timer does not cancel an Elapsed handler already running on a
        /// pool thread. A handler can still be running, or just starting, after Stop returns.
        /// </summary>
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
        /// <summary>
        /// The dTimer set also runs from 1 to 24. dTimer5 is declared at the end of the set rather
        /// than between dTimer4 and dTimer6. Field order has no effect on behaviour.
        /// </summary>
        private System.Timers.Timer dTimer1;
        /// <summary>
        /// A System.Timers.Timer raises no Elapsed until it is started. Enabled is false by
        /// default, and Start or setting Enabled to true begins the first interval.
        /// </summary>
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
        /// <summary>
        /// The fifth dTimer, listed last.
        /// </summary>
        private System.Timers.Timer dTimer5;
        private Panel PanelUnpaidCalls;
        private Label lblGridHeading;
        /// <summary>
        /// Rows, cells and DataSource must only be changed on the UI thread, just like the labels.
        /// </summary>
        private DataGridView CallsView;
        private Button btnClose;
        /// <summary>
        /// The second group of booth blocks starts here, with booth 15. Each block keeps the
        /// TabControl, call page, internet page, and label and button layout of the first group.
        /// </summary>
        private TabControl BoothControl15;
        private TabPage tab15Call;
        private Label lblBooth15Type;
        private Label lblCharges15;
        private Label lblBooth15Balance;
        public Label Booth15_Name;
        public Label Booth15_UnpaidCalls;
        private Label BC15_Starter;
        private Label BC15_END;
        public Label Booth15_CallHistory;
        private Label BC15_Mid;
        public Label lblBooth15;
        private Label lblTimer15;
        public Label lblBooth15_Heading;
        private Label lblRate15;
        private Label lblBlncMsg15;
        private TabPage tabPageI15;
        private Label BC15_1_END;
        private Label BC15_1_Starter;
        private Label BC15_1_Mid;
        private Label lblSerfingAmount15;
        private Label lblSerfingTime15;
        private Label labelT15;
        private Label labelC15;
        private Button btnStop15;
        private Button btnStart15;
        private Label lblDataTimer15;
        private Label lblType15;
        public Label lblBooth15Name;
        public Label lblUser15;
        private TabControl BoothControl16;
        private TabPage tab16Call;
        private Label lblBooth16Type;
        private Label lblCharges16;
        private Label lblBooth16Balance;
        public Label Booth16_Name;
        public Label Booth16_UnpaidCalls;
        private Label BC16_Starter;
        private Label BC16_END;
        private Label BC16_Mid;
        public Label Booth16_CallHistory;
        public Label lblBooth16;
        private Label lblTimer16;
        public Label lblBooth16_Heading;
        private Label lblBlncMsg16;
        private Label lblRate16;
        private TabPage tabPageI16;
        private Label BC16_1_Starter;
        private Label BC16_1_Mid;
        private Label BC16_1_END;
        private Label lblSerfingAmount16;
        private Label lblSerfingTime16;
        private Label labelT16;
        private Label labelC16;
        private Button btnStop16;
        private Button btnStart16;
        private Label lblDataTimer16;
        private Label lblType16;
        public Label lblBooth16Name;
        public Label lblUser16;
        private TabControl BoothControl14;
        private TabPage tab14Call;
        private Label lblBooth14Type;
        private Label lblCharges14;
        private Label lblBooth14Balance;
        public Label Booth14_Name;
        public Label Booth14_UnpaidCalls;
        private Label BC14_Starter;
        private Label BC14_END;
        public Label Booth14_CallHistory;
        private Label BC14_Mid;
        private Label lblBlncMsg14;
        public Label lblBooth14;
        private Label lblTimer14;
        public Label lblBooth14_Heading;
        public Label label121;
        private Label lblRate14;
        private TabPage tabPageI14;
        private Label BC14_1_END;
        private Label BC14_1_Starter;
        private Label BC14_1_Mid;
        private Label lblSerfingAmount14;
        private Label lblSerfingTime14;
        private Label labelT14;
        private Label labelC14;
        private Button btnStop14;
        private Button btnStart14;
        private Label lblDataTimer14;
        private Label lblType14;
        public Label lblBooth14Name;
        public Label lblUser14;
        private TabControl BoothControl13;
        private TabPage tab13Call;
        private Label lblBooth13Type;
        private Label lblCharges13;
        private Label lblBooth13Balance;
        public Label Booth13_Name;
        public Label Booth13_UnpaidCalls;
        public Label Booth13_CallHistory;
        private Label BC13_END;
        private Label BC13_Starter;
        private Label BC13_Mid;
        public Label lblBooth13;
        private Label lblTimer13;
        public Label lblBooth13_Heading;
        private Label lblRate13;
        private Label lblBlncMsg13;
        private TabPage tabPageI13;
        private Label BC13_1_END;
        private Label BC13_1_Starter;
        private Label BC13_1_Mid;
        private Label lblSerfingAmount13;
        private Label lblSerfingTime13;
        private Label labelT13;
        private Label labelC13;
        private Button btnStop13;
        private Button btnStart13;
        private Label lblDataTimer13;
        private Label lblType13;
        public Label lblBooth13Name;
        public Label lblUser13;
        /// <summary>
        /// BoothControl23 is declared before the blocks of booths 22, 21, 18, 17, 19, 20 and 24.
        /// Its internet page is tabPageI23.
        /// </summary>
        private TabControl BoothControl23;
        private TabPage tab23Call;
        private Label lblBooth23Type;
        private Label lblCharges23;
        private Label lblBooth23Balance;
        public Label Booth23_Name;
        public Label Booth23_UnpaidCalls;
        private Label BC23_Starter;
        private Label BC23_END;
        public Label Booth23_CallHistory;
        private Label BC23_Mid;
        public Label lblBooth23;
        private Label lblTimer23;
        public Label lblBooth23_Heading;
        private Label lblRate23;
        private Label lblBlncMsg23;
        private TabPage tabPageI23;
        private Label BC23_1_END;
        private Label BC23_1_Starter;
        private Label BC23_1_Mid;
        private Label lblSerfingAmount23;
        private Label lblSerfingTime23;
        private Label labelT23;
        private Label labelC23;
        private Button btnStop23;
        private Button btnStart23;
        private Label lblDataTimer23;
        private Label lblType23;
        public Label lblBooth23Name;
        public Label lblUser23;
        private TabControl BoothControl22;
        private TabPage tab22Call;
        private Label lblBooth22Type;
        private Label lblCharges22;
        private Label lblBooth22Balance;
        public Label Booth22_Name;
        public Label Booth22_UnpaidCalls;
        private Label BC22_Starter;
        private Label BC22_END;
        public Label Booth22_CallHistory;
        private Label BC22_Mid;
        private Label lblBlncMsg22;
        public Label lblBooth22;
        private Label lblTimer22;
        public Label lblBooth22_Heading;
        public Label label213;
        private Label lblRate22;
        private TabPage tabPagei22;
        private Label BC22_1_END;
        private Label BC22_1_Starter;
        private Label BC22_1_Mid;
        private Label lblSerfingAmount22;
        private Label lblSerfingTime22;
        private Label labelT22;
        private Label labelC22;
        private Button btnStop22;
        private Button btnStart22;
        private Label lblDataTimer22;
        private Label lblType22;
        public Label lblBooth22Name;
        public Label lblUser22;
        private TabControl BoothControl21;
        private TabPage tab21Call;
        private Label lblBooth21Type;
        private Label lblCharges21;
        private Label lblBooth21Balance;
        public Label Booth21_Name;
        public Label Booth21_UnpaidCalls;
        public Label Booth21_CallHistory;
        private Label BC21_END;
        private Label BC21_Starter;
        private Label BC21_Mid;
        public Label lblBooth21;
        private Label lblTimer21;
        public Label lblBooth21_Heading;
        private Label lblRate21;
        private Label lblBlncMsg21;
        private TabPage tabPagei21;
        private Label BC21_1_END;
        private Label BC21_1_Starter;
        private Label BC21_1_Mid;
        private Label lblSerfingAmount21;
        private Label lblSerfingTime21;
        private Label labelT21;
        private Label labelC21;
        private Button btnStop21;
        private Button btnStart21;
        private Label lblDataTimer21;
        private Label lblType21;
        public Label lblBooth21Name;
        public Label lblUser21;
        private TabControl BoothControl18;
        private TabPage tab18Call;
        private Label lblBooth18Balance;
        private Label lblCharges18;
        public Label Booth18_Name;
        private Label BC18_Starter;
        private Label BC18_END;
        private Label BC18_Mid;
        public Label lblBooth18;
        private Label lblRate18;
        private Label lblTimer18;
        public Label lblBooth18_Heading;
        public Label Booth18_UnpaidCalls;
        public Label Booth18_CallHistory;
        private Label lblBooth18Type;
        private Label lblBlncMsg18;
        private TabPage tabPageI18;
        private Label BC18_1_END;
        private Label BC18_1_Starter;
        private Label BC18_1_Mid;
        private Label lblSerfingAmount18;
        private Label lblSerfingTime18;
        private Label labelT18;
        private Label labelC18;
        private Button btnStop18;
        private Button btnStart18;
        private Label lblDataTimer18;
        private Label lblType18;
        public Label lblBooth18Name;
        public Label lblUser18;
        private TabControl BoothControl17;
        private TabPage tab17Call;
        private Label lblBooth17Balance;
        private Label lblCharges17;
        public Label Booth17_Name;
        private Label BC17_Starter;
        private Label BC17_END;
        private Label BC17_Mid;
        private Label lblRate17;
        public Label lblBooth17;
        private Label lblTimer17;
        public Label lblBooth17_Heading;
        public Label Booth17_UnpaidCalls;
        public Label Booth17_CallHistory;
        private Label lblBooth17Type;
        private Label lblBlncMsg17;
        private TabPage tabPageI17;
        private Label BC17_1_END;
        private Label BC17_1_Starter;
        private Label BC17_1_Mid;
        private Label lblSerfingAmount17;
        private Label lblSerfingTime17;
        private Label labelT17;
        private Label labelC17;
        private Button btnStop17;
        private Button btnStart17;
        private Label lblDataTimer17;
        private Label lblType17;
        public Label lblBooth17Name;
        public Label lblUser17;
        private TabControl BoothControl19;
        private TabPage tab19Call;
        private Label lblBooth19Type;
        private Label lblBooth19Balance;
        private Label lblCharges19;
        public Label Booth19_Name;
        public Label lblBooth19;
        public Label lblBooth19_Heading;
        public Label Booth19_UnpaidCalls;
        public Label Booth19_CallHistory;
        private Label BC19_Starter;
        private Label BC19_END;
        private Label BC19_Mid;
        private Label lblRate19;
        private Label lblTimer19;
        private Label lblBlncMsg19;
        private TabPage tabPagei19;
        private Label BC19_1_END;
        private Label BC19_1_Starter;
        private Label BC19_1_Mid;
        private Label lblSerfingAmount19;
        private Label lblSerfingTime19;
        private Label labelT19;
        private Label labelC19;
        private Button btnStop19;
        private Button btnStart19;
        private Label lblDataTimer19;
        private Label lblType19;
        public Label lblBooth19Name;
        public Label lblUser19;
        private TabControl BoothControl20;
        private TabPage tab20Call;
        private Label lblBooth20Balance;
        private Label lblCharges20;
        public Label Booth20_Name;
        private Label lblTimer20;
        private Label lblRate20;
        public Label Booth20_UnpaidCalls;
        public Label Booth20_CallHistory;
        public Label lblBooth20_Heading;
        private Label BC20_Starter;
        public Label lblBooth20;
        private Label BC20_Mid;
        private Label BC20_END;
        private Label lblBooth20Type;
        private Label lblBlncMsg20;
        private TabPage tabPagei20;
        private Label BC20_1_END;
        private Label BC20_1_Starter;
        private Label BC20_1_Mid;
        private Label lblSerfingAmount20;
        private Label lblSerfingTime20;
        private Label labelT20;
        private Label labelC20;
        private Button btnStop20;
        private Button btnStart20;
        private Label lblDataTimer20;
        private Label lblType20;
        public Label lblBooth20Name;
        public Label lblUser20;
        /// <summary>
        /// label186 to label199 and label276 to label289 sit outside any booth block. Some are
        /// public and some private, so check the modifier before using one from another class.
        /// </summary>
        private Label label186;
        private Label label187;
        public Label label188;
        public Label label189;
        private Label label190;
        private Label label191;
        private Label label192;
        public Label label193;
        public Label label194;
        private Label label195;
        public Label label196;
        private Label label197;
        private Label label198;
        private Label label199;
        private Label label276;
        private Label label277;
        public Label label278;
        public Label label279;
        private Label label280;
        public Label label281;
        private Label label282;
        public Label label283;
        public Label label284;
        private Label label285;
        private Label label286;
        private Label label287;
        private Label label288;
        private Label label289;
        /// <summary>
        /// Booth 24's block is the last booth block, declared after the label186 to label289 runs.
        /// </summary>
        private TabControl BoothControl24;
        private TabPage tab24Call;
        private Label lblBooth24Type;
        private Label lblCharges24;
        private Label lblBooth24Balance;
        public Label Booth24_Name;
        public Label Booth24_UnpaidCalls;
        private Label BC24_Starter;
        private Label BC24_END;
        private Label BC24_Mid;
        public Label Booth24_CallHistory;
        public Label lblBooth24;
        private Label lblTimer24;
        public Label lblBooth24_Heading;
        private Label lblBlncMsg24;
        private Label lblRate24;
        private TabPage tabPageI24;
        private Label BC24_1_Starter;
        private Label BC24_1_Mid;
        private Label BC24_1_END;
        private Label lblSerfingAmount24;
        private Label lblSerfingTime24;
        private Label labelT24;
        private Label labelC24;
        private Button btnStop24;
        private Button btnStart24;
        private Label lblDataTimer24;
        private Label lblType24;
        public Label lblBooth24Name;
        public Label lblUser24;
        private Label label392;
        private Label label391;
        private Label label390;
        /// <summary>
        /// The call-tab labels for booths 9 and 10 are declared here, apart from their TabControls.
        /// Field order has no effect on layout or z-order, which come from how and in what order
        /// the controls are added to their parents.
        /// </summary>
        private Label lblBooth9Balance;
        private Label lblCharges9;
        public Label Booth9_Name;
        private Label BC9_Starter;
        private Label BC9_END;
        private Label BC9_Mid;
        private Label lblRate9;
        public Label lblBooth9;
        private Label lblTimer9;
        public Label lblBooth9_Heading;
        public Label Booth9_UnpaidCalls;
        public Label Booth9_CallHistory;
        private Label lblBooth9Type;
        private Label lblBlncMsg9;
        /// <summary>
        /// Booth 10's call-page labels start here and end at lblBlncMsg10, directly after booth
        /// 9's.
        /// </summary>
        private Label lblBooth10Balance;
        private Label lblCharges10;
        public Label Booth10_Name;
        private Label BC10_Starter;
        private Label BC10_END;
        private Label BC10_Mid;
        public Label lblBooth10;
        private Label lblRate10;
        private Label lblTimer10;
        public Label lblBooth10_Heading;
        public Label Booth10_UnpaidCalls;
        public Label Booth10_CallHistory;
        private Label lblBooth10Type;
        private Label lblBlncMsg10;
        private Panel panel2;
        private Label label7;
        private Label label8;
        /// <summary>
        /// Declared apart from the other report items. Field position says nothing about where it
        /// appears in the menu.
        /// </summary>
        private ToolStripMenuItem userSessionReportToolStripMenuItem;
        private Panel panel3;
        /// <summary>
        /// There are seventy-two lblc labels and seventy-two lbli labels, three times the booth
        /// count, declared in descending triples.
        /// </summary>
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
        private Label lblc21;
        private Label lblc20;
        private Label lblc19;
        private Label lblc24;
        private Label lblc23;
        private Label lblc22;
        private Label lblc27;
        private Label lblc26;
        private Label lblc25;
        private Label lblc30;
        private Label lblc29;
        private Label lblc28;
        private Label lblc33;
        private Label lblc32;
        private Label lblc31;
        private Label lblc36;
        private Label lblc35;
        private Label lblc34;
        private Label lblc39;
        private Label lblc38;
        private Label lblc37;
        private Label lblc42;
        private Label lblc41;
        private Label lblc40;
        private Label lblc45;
        private Label lblc44;
        private Label lblc43;
        private Label lblc48;
        private Label lblc47;
        private Label lblc46;
        /// <summary>
        /// The first lbli run starts with a descending six, lbli6 to lbli1, then goes back to
        /// descending triples such as lbli9 to lbli7.
        /// </summary>
        private Label lbli6;
        private Label lbli5;
        private Label lbli4;
        private Label lbli3;
        private Label lbli2;
        private Label lbli1;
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
        private Label lbli27;
        private Label lbli26;
        private Label lbli25;
        private Label lbli30;
        private Label lbli29;
        private Label lbli28;
        private Label lbli33;
        private Label lbli32;
        private Label lbli31;
        private Label lbli36;
        private Label lbli35;
        private Label lbli34;
        private Label lbli39;
        private Label lbli38;
        private Label lbli37;
        private Label lbli42;
        private Label lbli41;
        private Label lbli40;
        private Label lbli45;
        private Label lbli44;
        private Label lbli43;
        private Label lbli48;
        private Label lbli47;
        private Label lbli46;
        /// <summary>
        /// The second lblc run lists lblc72 down to lblc61, then lblc54 to lblc49, lblc57 to lblc55
        /// and lblc60 to lblc58. None of lblc49 to lblc72 appear in the first run.
        /// </summary>
        private Label lblc72;
        private Label lblc71;
        private Label lblc70;
        private Label lblc69;
        private Label lblc68;
        private Label lblc67;
        private Label lblc66;
        private Label lblc65;
        private Label lblc64;
        private Label lblc63;
        private Label lblc62;
        private Label lblc61;
        private Label lblc54;
        private Label lblc53;
        private Label lblc52;
        private Label lblc51;
        private Label lblc50;
        private Label lblc49;
        private Label lblc57;
        private Label lblc56;
        private Label lblc55;
        private Label lblc60;
        private Label lblc59;
        private Label lblc58;
        /// <summary>
        /// The second lbli run holds lbli66 to lbli61, lbli54 to lbli49, lbli57 to lbli55 and
        /// lbli60 to lbli58, and ends with lbli72 to lbli67.
        /// </summary>
        private Label lbli66;
        private Label lbli65;
        private Label lbli64;
        private Label lbli63;
        private Label lbli62;
        private Label lbli61;
        private Label lbli54;
        private Label lbli53;
        private Label lbli52;
        private Label lbli51;
        private Label lbli50;
        private Label lbli49;
        private Label lbli57;
        private Label lbli56;
        private Label lbli55;
        private Label lbli60;
        private Label lbli59;
        private Label lbli58;
        private Label lbli72;
        private Label lbli71;
        private Label lbli70;
        private Label lbli69;
        private Label lbli68;
        private Label lbli67;
        /// <summary>
        /// The oTimer set runs from 1 to 24, and oTimer20 is declared further down, after the booth
        /// 16 fields.
        /// </summary>
        private System.Timers.Timer oTimer1;
        /// <summary>
        /// Each booth has three timers, TimerN, dTimerN and oTimerN, as separate objects. Starting,
        /// stopping or changing the interval of one leaves the other two as they were.
        /// </summary>
        private System.Timers.Timer oTimer2;
        private System.Timers.Timer oTimer3;
        private System.Timers.Timer oTimer4;
        private System.Timers.Timer oTimer5;
        private System.Timers.Timer oTimer6;
        private System.Timers.Timer oTimer7;
        private System.Timers.Timer oTimer8;
        private System.Timers.Timer oTimer9;
        private System.Timers.Timer oTimer10;
        private System.Timers.Timer oTimer11;
        private System.Timers.Timer oTimer12;
        private System.Timers.Timer oTimer13;
        private System.Timers.Timer oTimer14;
        private System.Timers.Timer oTimer15;
        private System.Timers.Timer oTimer16;
        private System.Timers.Timer oTimer17;
        private System.Timers.Timer oTimer18;
        private System.Timers.Timer oTimer19;
        private System.Timers.Timer oTimer21;
        private System.Timers.Timer oTimer22;
        private System.Timers.Timer oTimer23;
        private System.Timers.Timer oTimer24;
        /// <summary>
        /// The other-items page is tabothers1 for booth 1 and tabPageO2 to tabPageO24 for the rest.
        /// </summary>
        private TabPage tabothers1;
        /// <summary>
        /// Order buttons are btnOrder1 to btnOrder4, then buttonO5 to buttonO24.
        /// </summary>
        private Button btnOrder1;
        /// <summary>
        /// The lblo labels come three per booth, and booth n owns lblo(3n-2) to lblo(3n). For booth
        /// 5 that is lblo13 to lblo15, and for booth 24 it is lblo70 to lblo72. Code that maps a
        /// booth number to these labels has to keep this arithmetic.
        /// </summary>
        private Label lblo3;
        /// <summary>
        /// Within a booth the three lblo labels are declared highest first, here lblo3, lblo2,
        /// lblo1.
        /// </summary>
        private Label lblo2;
        private Label lblo1;
        /// <summary>
        /// lblsum1 follows booth 1's three lblo labels. Each booth has one lblsumN in the same
        /// position in its block.
        /// </summary>
        private Label lblsum1;
        /// <summary>
        /// Booth 1's group has lbltotal where the groups for booths 2 to 24 have labelUO2 to
        /// labelUO24.
        /// </summary>
        private Label lbltotal;
        /// <summary>
        /// lblBooth1O and lblOUser1 are public, so other classes can set the booth and user shown
        /// on the other-items page.
        /// </summary>
        public Label lblBooth1O;
        public Label lblOUser1;
        /// <summary>
        /// Booth 1's other-items BC labels are declared Starter, END, Mid. Booths 2 to 12 and 17 to
        /// 24 declare the Mid label first, right after the page, and booths 13 to 16 declare it
        /// last.
        /// </summary>
        private Label BC1_StarterO;
        private Label BC1_ENDO;
        private Label BC1_MidO;
        /// <summary>
        /// The other-items blocks for booths 2 to 24 list the page, the order button, three lblo
        /// labels, lblsum, labelUO, the two public labels, then the BC labels.
        /// </summary>
        private TabPage tabPageO2;
        private Label BC2_MidO;
        private Button btnOrder2;
        private Label lblo6;
        private Label lblo5;
        private Label lblo4;
        private Label lblsum2;
        private Label labelUO2;
        public Label lblBooth2O;
        public Label lblOUser2;
        private Label BC2_StarterO;
        private Label BC2_ENDO;
        private TabPage tabPageO3;
        private Label BC3_MidO;
        private Button btnOrder3;
        private Label lblo9;
        private Label lblo8;
        private Label lblo7;
        private Label lblsum3;
        private Label labelUO3;
        public Label lblBooth3O;
        public Label lblOUser3;
        private Label BC3_StarterO;
        private Label BC3_ENDO;
        private TabPage tabPageO4;
        private Label BC4_MidO;
        private Button btnOrder4;
        private Label lblo12;
        private Label lblo11;
        private Label lblo10;
        private Label lblsum4;
        private Label labelUO4;
        public Label lblBooth4O;
        public Label lblOUser4;
        private Label BC4_StarterO;
        private Label BC4_ENDO;
        private TabPage tabPageO5;
        private Label BC5_MidO;
        private Button buttonO5;
        private Label lblo15;
        private Label lblo14;
        private Label lblo13;
        private Label lblsum5;
        private Label labelUO5;
        public Label lblBooth5O;
        public Label lblOUser5;
        private Label BC5_StarterO;
        private Label BC5_ENDO;
        private TabPage tabPageO6;
        private Label BC6_MidO;
        private Button buttonO6;
        private Label lblo18;
        private Label lblo17;
        private Label lblo16;
        private Label lblsum6;
        private Label labelUO6;
        public Label lblBooth6O;
        public Label lblOUser6;
        private Label BC6_StarterO;
        private Label BC6_ENDO;
        private TabPage tabPageO7;
        private Label BC7_MidO;
        private Button buttonO7;
        private Label lblo21;
        private Label lblo20;
        private Label lblo19;
        private Label lblsum7;
        private Label labelUO7;
        public Label lblBooth7O;
        public Label lblOUser7;
        private Label BC7_StarterO;
        private Label BC7_ENDO;
        private TabPage tabPageO8;
        private Label BC8_MidO;
        private Button buttonO8;
        private Label lblo24;
        private Label lblo23;
        private Label lblo22;
        private Label lblsum8;
        private Label labelUO8;
        public Label lblBooth8O;
        public Label lblOUser8;
        private Label BC8_StarterO;
        private Label BC8_ENDO;
        private TabPage tabPageO9;
        private Label BC9_MidO;
        private Button buttonO9;
        private Label lblo27;
        private Label lblo26;
        private Label lblo25;
        private Label lblsum9;
        private Label labelUO9;
        public Label lblBooth9O;
        public Label lblOUser9;
        private Label BC9_StarterO;
        private Label BC9_ENDO;
        private TabPage tabPageO10;
        private Label BC10_MidO;
        private Button buttonO10;
        private Label lblo30;
        private Label lblo29;
        private Label lblo28;
        private Label lblsum10;
        private Label labelUO10;
        public Label lblBooth10O;
        public Label lblOUser10;
        private Label BC10_StarterO;
        private Label BC10_ENDO;
        private TabPage tabPageO11;
        private Label BC11_MidO;
        private Button buttonO11;
        private Label lblo33;
        private Label lblo32;
        private Label lblo31;
        private Label lblsum11;
        private Label labelUO11;
        public Label lblBooth11O;
        public Label lblOUser11;
        private Label BC11_StarterO;
        private Label BC11_ENDO;
        private TabPage tabPageO12;
        private Label BC12_MidO;
        private Button buttonO12;
        private Label lblo36;
        private Label lblo35;
        private Label lblo34;
        private Label lblsum12;
        private Label labelUO12;
        public Label lblBooth12O;
        public Label lblOUser12;
        private Label BC12_StarterO;
        private Label BC12_ENDO;
        private TabPage tabPageO13;
        private Button buttonO13;
        private Label lblo39;
        private Label lblo38;
        private Label lblo37;
        private Label lblsum13;
        private Label labelUO13;
        public Label lblBooth13O;
        public Label lblOUser13;
        private Label BC13_StarterO;
        private Label BC13_ENDO;
        private Label BC13_MidO;
        private TabPage tabPageO14;
        private Button buttonO14;
        private Label lblo42;
        private Label lblo41;
        private Label lblo40;
        private Label lblsum14;
        private Label labelUO14;
        public Label lblBooth14O;
        public Label lblOUser14;
        private Label BC14_StarterO;
        private Label BC14_ENDO;
        private Label BC14_MidO;
        private TabPage tabPageO15;
        private Button buttonO15;
        private Label lblo45;
        private Label lblo44;
        private Label lblo43;
        private Label lblsum15;
        private Label labelUO15;
        public Label lblBooth15O;
        public Label lblOUser15;
        private Label BC15_StarterO;
        private Label BC15_ENDO;
        private Label BC15_MidO;
        private TabPage tabPageO16;
        private Button buttonO16;
        private Label lblo48;
        private Label lblo47;
        private Label lblo46;
        private Label lblsum16;
        private Label labelUO16;
        public Label lblBooth16O;
        public Label lblOUser16;
        private Label BC16_StarterO;
        private Label BC16_ENDO;
        private Label BC16_MidO;
        /// <summary>
        /// The twentieth oTimer, belonging with oTimer19 and oTimer21 above.
        /// </summary>
        private System.Timers.Timer oTimer20;
        /// <summary>
        /// Other-items blocks for booths 17 to 24 are declared in the order 24, 23, 22, 21, 18, 17,
        /// 19, 20.
        /// </summary>
        private TabPage tabPageO24;
        private Label BC24_MidO;
        private Button buttonO24;
        private Label lblo72;
        private Label lblo71;
        private Label lblo70;
        private Label lblsum24;
        private Label labelUO24;
        public Label lblBooth24O;
        public Label lblOUser24;
        private Label BC24_StarterO;
        private Label BC24_ENDO;
        private TabPage tabPageO23;
        private Label BC23_MidO;
        private Button buttonO23;
        private Label lblo69;
        private Label lblo68;
        private Label lblo67;
        private Label lblsum23;
        private Label labelUO23;
        public Label lblBooth23O;
        public Label lblOUser23;
        private Label BC23_StarterO;
        private Label BC23_ENDO;
        private TabPage tabPageO22;
        private Label BC22_MidO;
        private Button buttonO22;
        private Label lblo66;
        private Label lblo65;
        private Label lblo64;
        private Label lblsum22;
        private Label labelUO22;
        public Label lblBooth22O;
        public Label lblOUser22;
        private Label BC22_StarterO;
        private Label BC22_ENDO;
        private TabPage tabPageO21;
        private Label BC21_MidO;
        private Button buttonO21;
        private Label lblo63;
        private Label lblo62;
        private Label lblo61;
        private Label lblsum21;
        private Label labelUO21;
        public Label lblBooth21O;
        public Label lblOUser21;
        private Label BC21_StarterO;
        private Label BC21_ENDO;
        private TabPage tabPageO18;
        private Label BC18_MidO;
        private Button buttonO18;
        private Label lblo54;
        private Label lblo53;
        private Label lblo52;
        private Label lblsum18;
        private Label labelUO18;
        public Label lblBooth18O;
        public Label lblOUser18;
        private Label BC18_StarterO;
        private Label BC18_ENDO;
        private TabPage tabPageO17;
        private Label BC17_MidO;
        private Button buttonO17;
        private Label lblo51;
        private Label lblo50;
        private Label lblo49;
        private Label lblsum17;
        private Label labelUO17;
        public Label lblBooth17O;
        public Label lblOUser17;
        private Label BC17_StarterO;
        private Label BC17_ENDO;
        private TabPage tabPageO19;
        private Label BC19_MidO;
        private Button buttonO19;
        private Label lblo57;
        private Label lblo56;
        private Label lblo55;
        private Label lblsum19;
        private Label labelUO19;
        public Label lblBooth19O;
        public Label lblOUser19;
        private Label BC19_StarterO;
        private Label BC19_ENDO;
        private TabPage tabPageO20;
        private Label BC20_MidO;
        private Button buttonO20;
        private Label lblo60;
        private Label lblo59;
        private Label lblo58;
        private Label lblsum20;
        private Label labelUO20;
        public Label lblBooth20O;
        public Label lblOUser20;
        private Label BC20_StarterO;
        private Label BC20_ENDO;
        /// <summary>
        /// The other-items management and report menu entries are declared after all other-items
        /// pages, apart from the rest of the menu fields.
        /// </summary>
        private ToolStripMenuItem otherItemsManagementToolStripMenuItem;
        private ToolStripMenuItem othersReportToolStripMenuItem;

        private float XL;
        private float YL;

        /// <summary>
        /// These start null. A member call through one of them before it is assigned throws
        /// NullReferenceException.
        /// </summary>
        private RALDATEC.CRegConfigurations obj = null;
        /// <summary>
        /// The constructor assigns obj, objTrans and objDataRate but not objRate. objRate is still
        /// null when the constructor returns unless other code in this class sets it.
        /// </summary>
        private RALDATEC.CRates objRate = null;
        /// <summary>
        /// Fields without an initialiser, here and below, start null, the same as those set to null
        /// explicitly.
        /// </summary>
        private CSoftswitch objSoftSwitch;
        /// <summary>
        /// Public, and given a new CSkin by the constructor after InitializeComponent. Code that
        /// runs during InitializeComponent sees it as null.
        /// </summary>
        public CSkin m_objSkin;
        private RALDATEC.CTransactions objTrans = null;
        /// <summary>
        /// Must be assigned before objPOrders is built, because the constructor passes it to the
        /// PlaceOrder constructor. Swapping those two lines would pass its unassigned value.
        /// </summary>
        private CSBooths objBooth;
        private RALDATEC.CDataRate objDataRate = null;
        /// <summary>
        /// Public and writable, so another class can replace these objects. Code here cannot count
        /// on them still holding what it last assigned.
        /// </summary>
        public RALDATEC.CBooth m_objBooth = null;
        public RALDATEC.CBoothCurrentStatus m_objCurrentBStatus = null;
        /// <summary>
        /// The constructor does not assign m_objCalls, so it stays null until other code in this
        /// class sets it.
        /// </summary>
        private RALDATEC.CCalls m_objCalls = null;
        private CUsageReport m_objUsagerep = null;
        /// <summary>
        /// Public and false at start. Other classes can read or set it, and the constructor does
        /// not change it.
        /// </summary>
        public bool m_bIsFirstLoadDone = false;
        /// <summary>
        /// Private flag starting false, which the constructor leaves unchanged.
        /// </summary>
        private bool m_bFirstBoothsLoadFromDB = false;
        /// <summary>
        /// Public and writable, so code outside this form can change it. Used as a
        /// System.Timers.Timer Interval it is in milliseconds: 1000 gives one Elapsed per second,
        /// and 500 would give two. Interval must be greater than zero, or the timer class throws
        /// ArgumentException.
        /// </summary>
        public int m_nTimerInaterval = 1000;
        /// <summary>
        /// Assigned as the first step of the constructor, before InitializeComponent, so anything
        /// reached from that call can already read the CMain.
        /// </summary>
        private CMain objMain = null;
        /// <summary>
        /// Has no initializer. The constructor creates it right after InitializeComponent, so it is
        /// null until then.
        /// </summary>
        private RALDATEC.CLogs objLogs;

        /// <summary>
        /// Public int with no initializer, so it reads 0 until a caller sets it. Zero cannot be
        /// told apart from a session ID that was never assigned.
        /// </summary>
        public int UserSessionID;

        /// <summary>
        /// Built last among the helper objects, from objBooth and the softswitch passed to the
        /// constructor.
        /// </summary>
        private PlaceOrder objPOrders = null;

        #region Booth1 Global Timer

        /// <summary>
        /// Each booth has the same five fields, suffixed with its number 1 to 24, and each starts
        /// at zero, which is also the field default. When copying a block for another booth, change
        /// the suffix on all five names. One missed suffix makes that booth read or write another
        /// booth's state.
        /// </summary>
        private int CurrentTimer1 = 0;
        /// <summary>
        /// RTFirstInterval1 and RTSecInterval1 are separate ints, both starting at zero. A value of
        /// zero looks the same whether it was computed or never set.
        /// </summary>
        private int RTFirstInterval1 = 0;
        private int RTSecInterval1 = 0;
        /// <summary>
        /// decimal keeps money exact in base ten, so adding 0.10 ten times gives exactly 1.00,
        /// where a double drifts in the last digits. Keep rates, charges and taxes in decimal. C#
        /// has no implicit conversion from double to decimal, so mixing them needs an explicit cast
        /// that can round.
        /// </summary>
        private decimal RatePerMin1 = 0;
        /// <summary>
        /// ConnCharges1 is decimal like RatePerMin1, so adding a connection charge to a rate-based
        /// amount needs no cast. Adding a double would need an explicit one.
        /// </summary>
        private decimal ConnCharges1 = 0;
        #endregion Booth1 Global Timer

        #region Booth2 Global Timer

        /// <summary>
        /// Booth 2's five fields, with the same types and starting values as booth 1's.
        /// </summary>
        private int CurrentTimer2 = 0;
        private int RTFirstInterval2 = 0;
        private int RTSecInterval2 = 0;
        private decimal RatePerMin2 = 0;
        private decimal ConnCharges2 = 0;
        #endregion Booth2 Global Timer

        #region Booth3 Global Timer

        private int CurrentTimer3 = 0;
        private int RTFirstInterval3 = 0;
        private int RTSecInterval3 = 0;
        private decimal RatePerMin3 = 0;
        private decimal ConnCharges3 = 0;
        #endregion Booth3 Global Timer

        #region Booth4 Global Timer

        private int CurrentTimer4 = 0;
        private int RTFirstInterval4 = 0;
        private int RTSecInterval4 = 0;
        private decimal RatePerMin4 = 0;
        private decimal ConnCharges4 = 0;
        #endregion Booth4 Global Timer

        #region Booth5 Global Timer

        private int CurrentTimer5 = 0;
        private int RTFirstInterval5 = 0;
        private int RTSecInterval5 = 0;
        private decimal RatePerMin5 = 0;
        private decimal ConnCharges5 = 0;
        #endregion Booth5 Global Timer

        #region Booth6 Global Timer

        private int CurrentTimer6 = 0;
        private int RTFirstInterval6 = 0;
        private int RTSecInterval6 = 0;
        private decimal RatePerMin6 = 0;
        private decimal ConnCharges6 = 0;
        #endregion Booth6 Global Timer

        #region Booth7 Global Timer

        private int CurrentTimer7 = 0;
        private int RTFirstInterval7 = 0;
        private int RTSecInterval7 = 0;
        private decimal RatePerMin7 = 0;
        private decimal ConnCharges7 = 0;
        #endregion Booth7 Global Timer

        #region Booth8 Global Timer

        private int CurrentTimer8 = 0;
        private int RTFirstInterval8 = 0;
        private int RTSecInterval8 = 0;
        private decimal RatePerMin8 = 0;
        private decimal ConnCharges8 = 0;
        #endregion Booth8 Global Timer

        #region Booth9 Global Timer

        private int CurrentTimer9 = 0;
        private int RTFirstInterval9 = 0;
        private int RTSecInterval9 = 0;
        private decimal RatePerMin9 = 0;
        private decimal ConnCharges9 = 0;
        #endregion Booth9 Global Timer

        #region Booth10 Global Timer

        private int CurrentTimer10 = 0;
        private int RTFirstInterval10 = 0;
        private int RTSecInterval10 = 0;
        private decimal RatePerMin10 = 0;
        private decimal ConnCharges10 = 0;
        #endregion Booth10 Global Timer

        #region Booth11 Global Timer

        /// <summary>
        /// Booth 11's five fields. Code for booth 11 has to use CurrentTimer11 to ConnCharges11
        /// together, never a field with another suffix.
        /// </summary>
        private int CurrentTimer11 = 0;
        private int RTFirstInterval11 = 0;
        private int RTSecInterval11 = 0;
        private decimal RatePerMin11 = 0;
        private decimal ConnCharges11 = 0;
        #endregion Booth11 Global Timer

        #region Booth12 Global Timer

        private int CurrentTimer12 = 0;
        private int RTFirstInterval12 = 0;
        private int RTSecInterval12 = 0;
        private decimal RatePerMin12 = 0;
        private decimal ConnCharges12 = 0;
        #endregion Booth12 Global Timer

        #region Booth13 Global Timer

        private int CurrentTimer13 = 0;
        private int RTFirstInterval13 = 0;
        private int RTSecInterval13 = 0;
        private decimal RatePerMin13 = 0;
        private decimal ConnCharges13 = 0;
        #endregion Booth13 Global Timer

        #region Booth14 Global Timer

        private int CurrentTimer14 = 0;
        private int RTFirstInterval14 = 0;
        private int RTSecInterval14 = 0;
        private decimal RatePerMin14 = 0;
        private decimal ConnCharges14 = 0;
        #endregion Booth14 Global Timer

        #region Booth15 Global Timer

        private int CurrentTimer15 = 0;
        private int RTFirstInterval15 = 0;
        private int RTSecInterval15 = 0;
        private decimal RatePerMin15 = 0;
        private decimal ConnCharges15 = 0;
        #endregion Booth15 Global Timer

        #region Booth16 Global Timer

        private int CurrentTimer16 = 0;
        private int RTFirstInterval16 = 0;
        private int RTSecInterval16 = 0;
        private decimal RatePerMin16 = 0;
        private decimal ConnCharges16 = 0;
        #endregion Booth16 Global Timer

        #region Booth17 Global Timer

        private int CurrentTimer17 = 0;
        private int RTFirstInterval17 = 0;
        private int RTSecInterval17 = 0;
        private decimal RatePerMin17 = 0;
        private decimal ConnCharges17 = 0;
        #endregion Booth17 Global Timer

        #region Booth18 Global Timer

        private int CurrentTimer18 = 0;
        private int RTFirstInterval18 = 0;
        private int RTSecInterval18 = 0;
        private decimal RatePerMin18 = 0;
        private decimal ConnCharges18 = 0;
        #endregion Booth18 Global Timer

        #region Booth19 Global Timer

        private int CurrentTimer19 = 0;
        private int RTFirstInterval19 = 0;
        private int RTSecInterval19 = 0;
        private decimal RatePerMin19 = 0;
        private decimal ConnCharges19 = 0;
        #endregion Booth19 Global Timer

        #region Booth20 Global Timer

        private int CurrentTimer20 = 0;
        private int RTFirstInterval20 = 0;
        private int RTSecInterval20 = 0;
        private decimal RatePerMin20 = 0;
        private decimal ConnCharges20 = 0;
        #endregion Booth20 Global Timer

        #region Booth21 Global Timer

        private int CurrentTimer21 = 0;
        private int RTFirstInterval21 = 0;
        private int RTSecInterval21 = 0;
        private decimal RatePerMin21 = 0;
        private decimal ConnCharges21 = 0;
        #endregion Booth21 Global Timer

        #region Booth22 Global Timer

        private int CurrentTimer22 = 0;
        private int RTFirstInterval22 = 0;
        private int RTSecInterval22 = 0;
        private decimal RatePerMin22 = 0;
        private decimal ConnCharges22 = 0;
        #endregion Booth22 Global Timer

        #region Booth23 Global Timer

        private int CurrentTimer23 = 0;
        private int RTFirstInterval23 = 0;
        private int RTSecInterval23 = 0;
        private decimal RatePerMin23 = 0;
        private decimal ConnCharges23 = 0;
        #endregion Booth23 Global Timer

        #region Booth24 Global Timer

        /// <summary>
        /// Booth 24 closes the set. Nothing here is indexed, so a twenty-fifth booth would need its
        /// own five fields, controls and timers.
        /// </summary>
        private int CurrentTimer24 = 0;
        private int RTFirstInterval24 = 0;
        private int RTSecInterval24 = 0;
        private decimal RatePerMin24 = 0;
        private decimal ConnCharges24 = 0;
        #endregion Booth24 Global Timer
        /// <summary>
        /// Starts false. A check followed by a set on a plain bool is two separate steps, so
        /// callers on different threads can both pass the check before either sets it.
        /// </summary>
        private bool msgBoxOpened = false;
        /// <summary>
        /// Both taxes are 0m until assigned, so any amount computed with them before then comes out
        /// with no tax added.
        /// </summary>
        private decimal tax1;
        /// <summary>
        /// tax2, like tax1, is decimal, so it combines with rates and charges without casts.
        /// </summary>
        private decimal tax2;

        /// <summary>
        /// ElapsedSeconds is long and TotalTime is int, and both start at zero. Assigning the long
        /// to the int needs a cast. An unchecked cast of a value above int.MaxValue, 2,147,483,647,
        /// wraps to a negative number. That many seconds is about 68 years.
        /// </summary>
        private long ElapsedSeconds1;
        private int TotalTime1 = 0;

        /// <summary>
        /// Booth 2's pair, a long and an int as for booth 1. When copying the pair for another
        /// booth, change the suffix on both names.
        /// </summary>
        private long ElapsedSeconds2;
        private int TotalTime2 = 0;

        private long ElapsedSeconds3;
        private int TotalTime3 = 0;

        private long ElapsedSeconds4;
        private int TotalTime4 = 0;

        private long ElapsedSeconds5;
        private int TotalTime5 = 0;

        private long ElapsedSeconds6;
        private int TotalTime6 = 0;

        private long ElapsedSeconds7;
        private int TotalTime7 = 0;

        private long ElapsedSeconds8;
        private int TotalTime8 = 0;

        private long ElapsedSeconds9;
        private int TotalTime9 = 0;

        private long ElapsedSeconds10;
        private int TotalTime10 = 0;

        private long ElapsedSeconds11;
        private int TotalTime11 = 0;

        private long ElapsedSeconds12;
        private int TotalTime12 = 0;

        private long ElapsedSeconds13;
        private int TotalTime13 = 0;

        private long ElapsedSeconds14;
        private int TotalTime14 = 0;

        private long ElapsedSeconds15;
        private int TotalTime15 = 0;

        private long ElapsedSeconds16;
        private int TotalTime16 = 0;

        private long ElapsedSeconds17;
        private int TotalTime17 = 0;

        private long ElapsedSeconds18;
        private int TotalTime18 = 0;

        private long ElapsedSeconds19;
        private int TotalTime19 = 0;

        private long ElapsedSeconds20;
        private int TotalTime20 = 0;

        private long ElapsedSeconds21;
        private int TotalTime21 = 0;

        private long ElapsedSeconds22;
        private int TotalTime22 = 0;

        private long ElapsedSeconds23;
        private int TotalTime23 = 0;

        private long ElapsedSeconds24;
        private int TotalTime24 = 0;

        /// <summary>
        /// One counter per booth, suffix 1 to 24, each starting at zero.
        /// </summary>
        private int count1 = 0;
        /// <summary>
        /// If these counters are incremented from Elapsed handlers, ++ on an int is a read, an add
        /// and a write. Two overlapping handlers for the same booth can lose an increment unless
        /// Interlocked.Increment or a lock is used.
        /// </summary>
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
        private int count13 = 0;
        private int count14 = 0;
        private int count15 = 0;
        private int count16 = 0;
        private int count17 = 0;
        private int count18 = 0;
        private int count19 = 0;
        private int count20 = 0;
        private int count21 = 0;
        private int count22 = 0;
        private int count23 = 0;
        private int count24 = 0;

        /// <summary>
        /// Field initializers run before the constructor body, so objUsers and objRole exist before
        /// InitializeComponent is called, unlike the helpers the constructor creates.
        /// </summary>
        private RALDATEC.CUsers objUsers = new RALDATEC.CUsers();
        private RALDATEC.CRoles objRole = new RALDATEC.CRoles();
        /// <summary>
        /// A non-generic ArrayList, empty at start. It stores items as object, so value types are
        /// boxed and reading an item back needs a cast, which throws InvalidCastException on a
        /// mismatched type.
        /// </summary>
        private System.Collections.ArrayList TasksArray = new System.Collections.ArrayList();

        /// <summary>
        /// Indexes into CSkin.m_ClickedImages used by the booth 5 to 10 click handlers.
        /// </summary>
        private enum eButtons
        {
            /// <summary>
            /// The values are explicit and not consecutive, so (int)eButtons.MID_CLICKED is 2 and
            /// (int)eButtons.END_NORMAL is 11. Renumbering a member changes which image index it
            /// selects.
            /// </summary>
            MID_CLICKED = 2,
            START_CLICKED = 3,
            END_NORMAL = 11
        }

        /// <summary>
        /// FirstRun1 starts true and stays true until some code sets it false. Each booth has its
        /// own flag.
        /// </summary>
        private bool FirstRun1 = true;
        /// <summary>
        /// DateTime.Now in a field initializer is read when the form object is created, before the
        /// constructor body runs. Until overwritten, it holds the form's creation time, not the
        /// time a booth was started.
        /// </summary>
        private DateTime dt1Start = DateTime.Now;
        /// <summary>
        /// A fixed date at midnight, so its time-of-day part is 00:00:00. A value made from it with
        /// AddSeconds(95) would format as 00:01:35 with the HH:mm:ss pattern.
        /// </summary>
        private DateTime dt1 = new DateTime(2009, 1, 6, 0, 0, 0);
        /// <summary>
        /// dStart1 and dt1Start each call DateTime.Now separately, so even at creation they can
        /// differ by a few ticks.
        /// </summary>
        private DateTime dStart1 = DateTime.Now;
        /// <summary>
        /// Holds the same fixed midnight value as dt1 but is a separate field. DateTime is a
        /// struct, so changing one leaves the other as it was.
        /// </summary>
        private DateTime dTime1 = new DateTime(2009, 1, 6, 0, 0, 0);
        /// <summary>
        /// No initializer, so it holds default(DateTime), which is DateTime.MinValue with Ticks
        /// equal to zero.
        /// </summary>
        private DateTime ElapsedTime1;

        private bool FirstRun2 = true;
        /// <summary>
        /// DateTime.Now is local time. The difference between two Now readings taken on either side
        /// of a daylight-saving change includes the clock shift.
        /// </summary>
        private DateTime dt2Start = DateTime.Now;
        private DateTime dt2 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime dStart2 = DateTime.Now;
        private DateTime dTime2 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime ElapsedTime2;

        private bool FirstRun3 = true;
        private DateTime dt3Start = DateTime.Now;
        private DateTime dt3 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime dStart3 = DateTime.Now;
        private DateTime dTime3 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime ElapsedTime3;

        private bool FirstRun4 = true;
        private DateTime dt4Start = DateTime.Now;
        private DateTime dt4 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime dStart4 = DateTime.Now;
        private DateTime dTime4 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime ElapsedTime4;

        private bool FirstRun5 = true;
        private DateTime dt5Start = DateTime.Now;
        private DateTime dt5 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime dStart5 = DateTime.Now;
        private DateTime dTime5 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime ElapsedTime5;

        private bool FirstRun6 = true;
        private DateTime dt6Start = DateTime.Now;
        private DateTime dt6 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime dStart6 = DateTime.Now;
        private DateTime dTime6 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime ElapsedTime6;

        private bool FirstRun7 = true;
        private DateTime dt7Start = DateTime.Now;
        private DateTime dt7 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime dStart7 = DateTime.Now;
        private DateTime dTime7 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime ElapsedTime7;

        private bool FirstRun8 = true;
        private DateTime dt8Start = DateTime.Now;
        private DateTime dt8 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime dStart8 = DateTime.Now;
        private DateTime dTime8 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime ElapsedTime8;

        private bool FirstRun9 = true;
        private DateTime dt9Start = DateTime.Now;
        private DateTime dt9 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime dStart9 = DateTime.Now;
        private DateTime dTime9 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime ElapsedTime9;

        private bool FirstRun10 = true;
        private DateTime dt10Start = DateTime.Now;
        private DateTime dt10 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime dStart10 = DateTime.Now;
        private DateTime dTime10 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime ElapsedTime10;

        /// <summary>
        /// Booth 11's block. As for every booth, dt11Start and dStart11 hold the form's creation
        /// time until code overwrites them.
        /// </summary>
        private bool FirstRun11 = true;
        private DateTime dt11Start = DateTime.Now;
        private DateTime dt11 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime dStart11 = DateTime.Now;
        private DateTime dTime11 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime ElapsedTime11;

        private bool FirstRun12 = true;
        private DateTime dt12Start = DateTime.Now;
        private DateTime dt12 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime dStart12 = DateTime.Now;
        private DateTime dTime12 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime ElapsedTime12;

        private bool FirstRun13 = true;
        private DateTime dt13Start = DateTime.Now;
        private DateTime dt13 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime dStart13 = DateTime.Now;
        private DateTime dTime13 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime ElapsedTime13;

        private bool FirstRun14 = true;
        private DateTime dt14Start = DateTime.Now;
        private DateTime dt14 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime dStart14 = DateTime.Now;
        private DateTime dTime14 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime ElapsedTime14;

        private bool FirstRun15 = true;
        private DateTime dt15Start = DateTime.Now;
        private DateTime dt15 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime dStart15 = DateTime.Now;
        private DateTime dTime15 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime ElapsedTime15;

        private bool FirstRun16 = true;
        private DateTime dt16Start = DateTime.Now;
        private DateTime dt16 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime dStart16 = DateTime.Now;
        private DateTime dTime16 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime ElapsedTime16;

        private bool FirstRun17 = true;
        private DateTime dt17Start = DateTime.Now;
        private DateTime dt17 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime dStart17 = DateTime.Now;
        private DateTime dTime17 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime ElapsedTime17;

        private bool FirstRun18 = true;
        private DateTime dt18Start = DateTime.Now;
        private DateTime dt18 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime dStart18 = DateTime.Now;
        private DateTime dTime18 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime ElapsedTime18;

        private bool FirstRun19 = true;
        private DateTime dt19Start = DateTime.Now;
        private DateTime dt19 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime dStart19 = DateTime.Now;
        private DateTime dTime19 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime ElapsedTime19;

        private bool FirstRun20 = true;
        private DateTime dt20Start = DateTime.Now;
        private DateTime dt20 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime dStart20 = DateTime.Now;
        private DateTime dTime20 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime ElapsedTime20;

        private bool FirstRun21 = true;
        private DateTime dt21Start = DateTime.Now;
        private DateTime dt21 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime dStart21 = DateTime.Now;
        private DateTime dTime21 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime ElapsedTime21;

        private bool FirstRun22 = true;
        private DateTime dt22Start = DateTime.Now;
        private DateTime dt22 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime dStart22 = DateTime.Now;
        private DateTime dTime22 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime ElapsedTime22;

        private bool FirstRun23 = true;
        private DateTime dt23Start = DateTime.Now;
        private DateTime dt23 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime dStart23 = DateTime.Now;
        private DateTime dTime23 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime ElapsedTime23;

        /// <summary>
        /// Booth 24's block, the last of the per-booth time fields. Its DateTime fields keep their
        /// creation-time values until code overwrites them.
        /// </summary>
        private bool FirstRun24 = true;
        private DateTime dt24Start = DateTime.Now;
        private DateTime dt24 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime dStart24 = DateTime.Now;
        private DateTime dTime24 = new DateTime(2009, 1, 6, 0, 0, 0);
        private DateTime ElapsedTime24;

        /// <summary>
        /// Takes the CMain and CSoftswitch from its caller and creates everything else it needs. If
        /// any step throws, the form is left partly built and IPTimer is not started, because Start
        /// is the last statement.
        /// </summary>
        public AVB24(CMain main, CSoftswitch objSoftSwitch)
        {
            objMain = main;
            // The control fields read as null before this call. objMain is set before it and the
            // helper objects after it.
            InitializeComponent();

            // The logging object is created right after the controls exist.
            objLogs = new RALDATEC.CLogs();

            // Each new AVB24 gets its own CSkin, CBooth and CBoothCurrentStatus, created in this
            // order before the registration object.
            m_objSkin = new CSkin();
            m_objBooth = new RALDATEC.CBooth();
            m_objCurrentBStatus = new RALDATEC.CBoothCurrentStatus();

            obj = new RALDATEC.CRegConfigurations();
            // this. is needed because the parameter has the same name as the field. Without it the
            // parameter would be assigned to itself and the field would stay null.
            this.objSoftSwitch = objSoftSwitch;

            // objTrans, objBooth, objDataRate and m_objUsagerep are created after obj.
            objTrans = new RALDATEC.CTransactions();
            objBooth = new CSBooths();
            objDataRate = new RALDATEC.CDataRate();
            m_objUsagerep = new CUsageReport();

            // Placed after objBooth is created, so PlaceOrder receives the new CSBooths and the
            // softswitch stored two steps earlier.
            objPOrders = new PlaceOrder(objBooth, objSoftSwitch);

            // Started last, so every field the constructor assigns is set before the first
            // Elapsed. That Elapsed can still arrive before the form's window handle exists, and
            // Invoke or BeginInvoke on the form then throws InvalidOperationException.
            IPTimer.Start();
        }

        /// <summary>
        /// Form.Dispose() and closing the form call this with disposing true. The finalizer path
        /// calls it with false, and then managed objects must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check lets Dispose run even when components was never assigned. The
            // disposing test keeps the container untouched on the finalizer path.
            if (disposing && (components != null))
            {
                // Runs only on the disposing path, releasing the components that were added to the
                // container.
                components.Dispose();
            }
            // base.Dispose runs on both paths and after the container, so the form's own window
            // and its child controls are released last.
            base.Dispose(disposing);
        }

        /// <summary>
        /// wParam and lParam are declared as int, which is wide enough for small constants like
        /// HT_CAPTION and zero. CharSet.Auto binds to the wide-character export on current Windows.
        /// SendMessage blocks until the target window has handled the message, so when it starts a
        /// window drag the call returns only after the move ends.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        /// <summary>
        /// Must be called before SendMessage with WM_NCLBUTTONDOWN. The control that got the
        /// mouse-down holds mouse capture, and while it does, Windows keeps sending mouse input to
        /// that control instead of starting a window move. Returns false if the capture could not
        /// be released.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern bool ReleaseCapture();
    }
}
