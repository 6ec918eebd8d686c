/*
 * Defines a Windows Forms window that holds sixteen booth tab controls, two separate menu systems,
 * three timers per booth and per-booth billing, timing and counter state kept as numbered scalar
 * fields. The constructor stores the CMain and CSoftswitch it is given and calls
 * InitializeComponent to build the controls. It then creates the helper objects, builds one
 * PlaceOrder from the booth helper and the softswitch, and starts IPTimer as its last step. Booth
 * n's fields are found only by the number in their names. Dispose releases the component container
 * before the base form tears down its controls and handles.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;
using System.Timers;
using RALDATEC;
using SynoLor.Properties;
using System.Net.NetworkInformation;

using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace SynoLor
{
    public partial class AVB16 : Form
    {
        /// <summary>
        /// These legacy ContextMenu and MenuItem popups sit alongside the MenuStrip declared below.
        /// They are a separate menu system, so an entry added to one does not appear in the other.
        /// </summary>
        private ContextMenu CM_CONF;
        /// <summary>
        /// Each MenuItem and ContextMenu field stays null until code assigns it. An item shows only
        /// after it is added to a ContextMenu's MenuItems collection and that menu is displayed.
        /// </summary>
        private MenuItem MI_CS_CONF;
        private MenuItem MI_GK_CONF;
        private ContextMenu CM_REPORTS;
        private MenuItem MI_SUM;
        private MenuItem MI_USAGE;
        private MenuItem MI_REP_CONFIG;
        private ContextMenu CM_HELP;
        private MenuItem MI_About;
        /// <summary>
        /// Holds the components the designer registers, such as the tooltip and notify icon.
        /// Disposing the form should dispose this container so those components are released with
        /// it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// CM_DISCONNECT_CALL through MI_SERVER_CONFIG repeat the ContextMenu and MenuItem pattern
        /// of CM_CONF, CM_REPORTS and CM_HELP. Which popup an item appears in is decided where it
        /// is added to a MenuItems collection, not by the order of these fields.
        /// </summary>
        private ContextMenu CM_DISCONNECT_CALL;
        private MenuItem MI_DISCON_CALL;
        private MenuItem MI_UNAUTH;
        private ContextMenu CM_Payments;
        /// <summary>
        /// The name is MI_PAYMNETS exactly as written, so a text search for MI_PAYMENTS finds
        /// neither this field nor its uses.
        /// </summary>
        private MenuItem MI_PAYMNETS;
        private MenuItem MI_DEL_PAYS_CDRS;
        private MenuItem MI_SHORT_KEYS;
        private ContextMenu CM_RATES;
        private MenuItem MI_SHOW_RATES;
        private MenuItem MI_UPDATE_RATES;
        private MenuItem MI_SERVER_CONFIG;
        /// <summary>
        /// panelIconBar is a container control, so controls placed on it move, hide and are
        /// disposed with it once it is parented to the form.
        /// </summary>
        private Panel panelIconBar;
        /// <summary>
        /// lblLicense and lblWaitMsg are public, so other classes can change their text. Any such
        /// change from a timer or worker thread must go through Invoke, because a control may only
        /// be touched from the thread that created it.
        /// </summary>
        public Label lblLicense;
        private Label lblProvider;
        public Label lblWaitMsg;
        private Label label5;
        private Label label2;
        /// <summary>
        /// Public, as are several labels and menu items below, so other classes may read or set
        /// them directly. Renaming or making one of these private can break callers outside this
        /// file.
        /// </summary>
        public MenuStrip CallShopmenuStrip;
        /// <summary>
        /// The ToolStripMenuItem fields form a tree through each item's DropDownItems. A sub-item
        /// such as exitToolStripMenuItem belongs to whichever parent it is added to, not to the
        /// field declared above it.
        /// </summary>
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem setDefaultPrinterToolStripMenuItem;
        private ToolStripMenuItem logoutToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem settingToolStripMenuItem;
        private ToolStripMenuItem voiPProviderToolStripMenuItem;
        private ToolStripMenuItem gatewaysManagementToolStripMenuItem;
        private ToolStripMenuItem ratesToolStripMenuItem;
        private ToolStripMenuItem otherItemsManagemenToolStripMenuItem;
        private ToolStripMenuItem dataRatesManagementToolStripMenuItem;
        private ToolStripMenuItem boothsManagementToolStripMenuItem;
        private ToolStripMenuItem adminAccountsToolStripMenuItem;
        /// <summary>
        /// registerToolStripMenuItem1 here, registerToolStripMenuItem further down and the
        /// MI_Register menu item are three separate public objects. Code that enables, hides or
        /// relabels registration has to reach each one it means to change.
        /// </summary>
        public ToolStripMenuItem registerToolStripMenuItem1;
        private ToolStripMenuItem companyDetailsToolStripMenuItem;
        private ToolStripMenuItem advanceOptionsToolStripMenuItem;
        private ToolStripMenuItem testToolStripMenuItem;
        /// <summary>
        /// testCallToolStripMenuItem is public so other classes can enable or disable it directly.
        /// checkBalanceToolStripMenuItem beside it is private and can only be changed from inside
        /// this class.
        /// </summary>
        public ToolStripMenuItem testCallToolStripMenuItem;
        private ToolStripMenuItem checkBalanceToolStripMenuItem;
        private ToolStripMenuItem reportsToolStripMenuItem;
        /// <summary>
        /// callsSummeryToolStripMenuItem keeps its spelling as declared, so searches for its
        /// handler or its uses must use that same spelling.
        /// </summary>
        private ToolStripMenuItem callsSummeryToolStripMenuItem;
        private ToolStripMenuItem dataReportToolStripMenuItem;
        private ToolStripMenuItem paymentsReportToolStripMenuItem;
        private ToolStripMenuItem destinationReportToolStripMenuItem;
        private ToolStripMenuItem destinationsToolStripMenuItem;
        private ToolStripMenuItem summaryReportToolStripMenuItem;
        private ToolStripMenuItem sessionReportToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem tutorialsToolStripMenuItem;
        private ToolStripMenuItem callshopSetupToolStripMenuItem;
        private ToolStripMenuItem deviceSetupToolStripMenuItem;
        private ToolStripMenuItem checkForUpdateToolStripMenuItem;
        public ToolStripMenuItem registerToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem1;
        /// <summary>
        /// Booth controls are declared from sixteen down to one. Each booth has a TabControl with a
        /// call page, an internet page and an orders page. Field order has no effect on layout.
        /// </summary>
        private TabControl BoothControl8;
        /// <summary>
        /// tab8Call joins BoothControl8 only when it is added to that control's TabPages. The order
        /// of that collection, not the order of these fields, decides which tab comes first.
        /// </summary>
        private TabPage tab8Call;
        /// <summary>
        /// The lblc, lbli and lblo labels come three per booth, numbered across all booths: booth n
        /// owns 3n-2, 3n-1 and 3n. Booth 8 therefore owns lblc22, lblc23 and lblc24, and booth 1
        /// owns lblc1 to lblc3. Any code that picks one of these labels by booth number has to keep
        /// this arithmetic.
        /// </summary>
        private Label lblc24;
        private Label lblc23;
        private Label lblc22;
        /// <summary>
        /// lblBooth8Type, lblCharges8, lblBooth8Balance, IblRate8, lblBlncMsg8 and lblTimer8 are
        /// private, so only code inside this class can update them.
        /// </summary>
        private Label lblBooth8Type;
        private Label lblCharges8;
        private Label lblBooth8Balance;
        /// <summary>
        /// Booth8_Name, lblBooth8, lblBooth8_Heading, Booth8_CallHistory and Booth8_UnpaidCalls are
        /// public, and so are lblBooth8Name, lblUser8, lblBooth8O and lblOUser8. The matching
        /// fields of the other booths are public too, so renaming any of them breaks callers
        /// outside this class.
        /// </summary>
        public Label Booth8_Name;
        /// <summary>
        /// BC8_Starter, BC8_Mid and BC8_END form one set. BC8_1_* is a second set, declared among
        /// the internet-page fields, and BC8_*O is a third, declared among the orders-page fields.
        /// Changing one set leaves the other two as they were.
        /// </summary>
        private Label BC8_Starter;
        private Label BC8_END;
        private Label BC8_Mid;
        public Label lblBooth8;
        private Label lblTimer8;
        public Label lblBooth8_Heading;
        public Label Booth8_CallHistory;
        public Label Booth8_UnpaidCalls;
        /// <summary>
        /// IblRate8 begins with a capital I, not a lowercase l, and so do IblRate1 to IblRate16. A
        /// search for lblRate misses all sixteen.
        /// </summary>
        private Label IblRate8;
        private Label lblBlncMsg8;
        private TabPage tab8Net;
        private Label lbli24;
        private Label lbli23;
        private Label lbli22;
        private Label lblSerfingAmount8;
        private Label lblSerfingTime8;
        /// <summary>
        /// Booths 1 to 8 name their internet page tabNNet and show lblSerfingTime and
        /// lblSerfingAmount on it. Booths 9 to 16 name that page tabPageIN and add labelTN and
        /// labelCN. A change applied to every booth by name pattern must cover both schemes.
        /// </summary>
        private Label lblTime8;
        private Label lblAmount8;
        private Button btnStop8;
        private Button btnStart8;
        /// <summary>
        /// lblDataTimer8 is a separate label from lblTimer8, so writing the time into one leaves
        /// the other unchanged.
        /// </summary>
        private Label lblDataTimer8;
        private Label lblType8;
        public Label lblBooth8Name;
        public Label lblUser8;
        private Label BC8_1_Mid;
        private Label BC8_1_Starter;
        private Label BC8_1_END;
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
        /// <summary>
        /// Booth 7's group starts here. Its call page holds lblc19 to lblc21, because 3 times 7
        /// minus 2 is 19 and 3 times 7 is 21.
        /// </summary>
        private TabControl BoothControl7;
        private TabPage tab7Call;
        private Label lblc21;
        private Label lblc20;
        private Label lblc19;
        private Label lblBooth7Type;
        private Label lblCharges7;
        private Label lblBooth7Balance;
        public Label Booth7_Name;
        public Label Booth7_UnpaidCalls;
        public Label Booth7_CallHistory;
        private Label BC7_Starter;
        private Label BC7_END;
        private Label BC7_Mid;
        public Label lblBooth7;
        private Label lblTimer7;
        public Label lblBooth7_Heading;
        private Label lblBlncMsg7;
        private Label IblRate7;
        private TabPage tab7Net;
        private Label lbli21;
        private Label lbli20;
        private Label lbli19;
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
        private Label BC7_1_Mid;
        private Label BC7_1_Starter;
        private Label BC7_1_END;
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
        private TabControl BoothControl6;
        private TabPage tab6Call;
        private Label lblc18;
        private Label lblc17;
        private Label lblc16;
        private Label lblBooth6Type;
        private Label lblCharges6;
        private Label lblBooth6Balance;
        public Label Booth6_Name;
        public Label Booth6_UnpaidCalls;
        public Label Booth6_CallHistory;
        private Label BC6_Starter;
        private Label BC6_END;
        private Label BC6_Mid;
        public Label lblBooth6;
        private Label lblTimer6;
        public Label lblBooth6_Heading;
        private Label IblRate6;
        private Label lblBlncMsg6;
        private TabPage tab6Net;
        private Label lbli18;
        private Label lbli17;
        private Label lbli16;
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
        private Label BC6_1_Mid;
        private Label BC6_1_Starter;
        private Label BC6_1_END;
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
        private TabControl BoothControl5;
        private TabPage tab5Call;
        private Label lblc15;
        private Label lblc14;
        private Label lblc13;
        private Label lblBooth5Type;
        private Label lblBooth5Balance;
        public Label Booth5_Name;
        private Label lblCharges5;
        public Label Booth5_UnpaidCalls;
        public Label Booth5_CallHistory;
        private Label BC5_Starter;
        private Label BC5_END;
        private Label BC5_Mid;
        public Label lblBooth5;
        private Label lblBlncMsg5;
        private Label lblTimer5;
        public Label lblBooth5_Heading;
        private Label IblRate5;
        private TabPage tab5Net;
        private Label lbli15;
        private Label lbli14;
        private Label lbli13;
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
        private Label BC5_1_Mid;
        private Label BC5_1_Starter;
        private Label BC5_1_END;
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
        private TabControl BoothControl4;
        private TabPage tab4Call;
        private Label lblc12;
        private Label lblc11;
        private Label lblc10;
        private Label lblBooth4Type;
        private Label lblCharges4;
        private Label lblBooth4Balance;
        public Label Booth4_Name;
        public Label Booth4_UnpaidCalls;
        public Label Booth4_CallHistory;
        private Label BC4_Starter;
        private Label BC4_END;
        private Label BC4_Mid;
        public Label lblBooth4;
        private Label lblTimer4;
        public Label lblBooth4_Heading;
        private Label IblRate4;
        private Label lblBlncMsg4;
        private TabPage tab4Net;
        private Label lbli12;
        private Label lbli11;
        private Label lbli10;
        private Label lblSerfingAmount4;
        private Label lblSerfingTime4;
        private Label lblTime4;
        private Label lblAmount4;
        private Button btnStop4;
        private Button btnStart4;
        private Label lblDataTimer4;
        private Label lblType4;
        public Label lblBooth4Name;
        public Label lblUser4;
        private Label BC4_1_Mid;
        private Label BC4_1_Starter;
        private Label BC4_1_END;
        private TabPage tabPageO4;
        private Button button4;
        private Label lblo12;
        private Label lblo11;
        private Label lblo10;
        private Label lblsum4;
        private Label labelUO4;
        public Label lblBooth4O;
        public Label lblOUser4;
        private Label BC4_StarterO;
        private Label BC4_ENDO;
        private Label BC4_MidO;
        private TabControl BoothControl3;
        private TabPage tab3Call;
        private Label lblc9;
        private Label lblc8;
        private Label lblc7;
        private Label lblBooth3Type;
        private Label lblCharges3;
        private Label lblBooth3Balance;
        public Label Booth3_Name;
        public Label Booth3_UnpaidCalls;
        public Label Booth3_CallHistory;
        private Label BC3_Starter;
        private Label BC3_END;
        private Label BC3_Mid;
        public Label lblBooth3;
        private Label lblTimer3;
        public Label lblBooth3_Heading;
        /// <summary>
        /// label6 is declared in booth 3's call-page group and is public, yet it does not follow
        /// the booth naming. Booth 1's lblposition, booth 9's label318 and booth 11's public
        /// label242 are likewise extra labels outside the pattern.
        /// </summary>
        public Label label6;
        private Label IblRate3;
        private Label lblBlncMsg3;
        private TabPage tab3Net;
        private Label lbli9;
        private Label lbli8;
        private Label lbli7;
        private Label lblSerfingAmount3;
        private Label lblSerfingTime3;
        private Label lblTime3;
        private Label lblAmount3;
        private Button btnStop3;
        private Button btnStart3;
        private Label lblDataTimer3;
        private Label lblType3;
        public Label lblBooth3Name;
        public Label lblUser3;
        private Label BC3_1_Mid;
        private Label BC3_1_Starter;
        private Label BC3_1_END;
        private TabPage tabPageO3;
        private Button button3;
        private Label lblo9;
        private Label lblo8;
        private Label lblo7;
        private Label lblsum3;
        private Label labelUO3;
        public Label lblBooth3O;
        public Label lblOUser3;
        private Label BC3_StarterO;
        private Label BC3_ENDO;
        private Label BC3_MidO;
        private TabControl BoothControl2;
        private TabPage tab2Call;
        private Label lblc6;
        private Label lblc5;
        private Label lblc4;
        private Label lblCharges2;
        private Label lblBooth2Type;
        private Label lblBooth2Balance;
        public Label Booth2_Name;
        public Label Booth2_UnpaidCalls;
        public Label Booth2_CallHistory;
        private Label BC2_Starter;
        private Label BC2_END;
        private Label BC2_Mid;
        public Label lblBooth2;
        private Label lblTimer2;
        public Label lblBooth2_Heading;
        private Label IblRate2;
        private Label lblBlncMsg2;
        private TabPage tab2Net;
        private Label lbli6;
        private Label lbli5;
        private Label lbli4;
        private Label lblSerfingAmount2;
        private Label lblSerfingTime2;
        private Label lblTime2;
        private Label lblAmount2;
        private Button btnStop2;
        private Button btnStart2;
        private Label lblDataTimer2;
        private Label lblType2;
        public Label lblBooth2Name;
        public Label lblUser2;
        private Label BC2_1_Mid;
        private Label BC2_1_Starter;
        private Label BC2_1_END;
        private TabPage tabPageO2;
        private Button button2;
        private Label lblo6;
        private Label lblo5;
        private Label lblo4;
        private Label lblsum2;
        private Label labelUO2;
        public Label lblBooth2O;
        public Label lblOUser2;
        private Label BC2_StarterO;
        private Label BC2_ENDO;
        private Label BC2_MidO;
        /// <summary>
        /// BoothControl1 closes the run that counts down from booth 8. Booths 16 down to 9 follow
        /// after label1, panel1 and label3, which carry no booth number.
        /// </summary>
        private TabControl BoothControl1;
        private TabPage tab1Call;
        private Label lblc3;
        private Label lblc2;
        private Label lblc1;
        private Label lblBooth1Type;
        private Label lblCharges1;
        private Label lblBooth1Balance;
        public Label Booth1_Name;
        private Label IblRate1;
        private Label lblposition;
        public Label Booth1_UnpaidCalls;
        public Label lblBooth1_Heading;
        private Label lblTimer1;
        public Label Booth1_CallHistory;
        public Label lblBooth1;
        private Label BC1_Mid;
        private Label BC1_Starter;
        private Label BC1_END;
        private Label lblBlncMsg1;
        private TabPage tab1Net;
        private Label lbli3;
        private Label lbli2;
        private Label lbli1;
        private Label lblSerfingAmount1;
        private Label lblSerfingTime1;
        private Label lblTime1;
        private Label lblAmount1;
        private Button btnStop1;
        private Button btnStart1;
        private Label lblDataTimer1;
        private Label lblType1;
        public Label lblBooth1Name;
        public Label lblUser1;
        private Label BC1_1_Mid;
        private Label BC1_1_Starter;
        private Label BC1_1_END;
        /// <summary>
        /// Booth 1's orders page is tabothers1 with button btnOrder1 and label lbltotal. Booths 2
        /// to 16 use tabPageON, buttonN and labelUON, so booth 1 does not follow the common
        /// pattern.
        /// </summary>
        private TabPage tabothers1;
        private Button btnOrder1;
        private Label lblo3;
        private Label lblo2;
        private Label lblo1;
        private Label lblsum1;
        private Label lbltotal;
        public Label lblBooth1O;
        public Label lblOUser1;
        private Label BC1_StarterO;
        private Label BC1_ENDO;
        private Label BC1_MidO;
        private Label label1;
        private Panel panel1;
        private Label label3;
        /// <summary>
        /// For booths 9 to 16, the BC border labels, the internet start and stop buttons, the data
        /// timer labels and lblc25 to lblc27 are declared further down, out of booth order. They
        /// still belong to their booths.
        /// </summary>
        private TabControl BoothControl16;
        private TabPage tab16Call;
        private Label lblc48;
        private Label lblc47;
        private Label lblc46;
        private Label lblBooth16Type;
        private Label lblCharges16;
        private Label lblBooth16Balance;
        public Label Booth16_Name;
        public Label lblBooth16;
        private Label lblTimer16;
        public Label lblBooth16_Heading;
        public Label Booth16_CallHistory;
        public Label Booth16_UnpaidCalls;
        private Label IblRate16;
        private Label lblBlncMsg16;
        private TabPage tabPageI16;
        private Label labelT16;
        private Label labelC16;
        private Label lblType16;
        public Label lblBooth16Name;
        public Label lblUser16;
        private TabPage tabPageO16;
        private Button button16;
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
        private TabControl BoothControl15;
        private TabPage tab15Call;
        private Label lblc45;
        private Label lblc44;
        private Label lblc43;
        private Label lblBooth15Type;
        private Label lblCharges15;
        private Label lblBooth15Balance;
        public Label Booth15_Name;
        public Label Booth15_UnpaidCalls;
        public Label Booth15_CallHistory;
        public Label lblBooth15;
        private Label lblTimer15;
        public Label lblBooth15_Heading;
        private Label lblBlncMsg15;
        private Label IblRate15;
        private TabPage tabPageI15;
        private Label labelT15;
        private Label labelC15;
        private Label lblType15;
        public Label lblBooth15Name;
        public Label lblUser15;
        private TabPage tabPageO15;
        private Button button15;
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
        private TabControl BoothControl14;
        private TabPage tab14Call;
        private Label lblc42;
        private Label lblc41;
        private Label lblc40;
        private Label lblBooth14Type;
        private Label lblCharges14;
        private Label lblBooth14Balance;
        public Label Booth14_Name;
        public Label Booth14_UnpaidCalls;
        public Label Booth14_CallHistory;
        public Label lblBooth14;
        private Label lblTimer14;
        public Label lblBooth14_Heading;
        private Label IblRate14;
        private Label lblBlncMsg14;
        private TabPage tabPageI14;
        private Label labelT14;
        private Label labelC14;
        private Label lblType14;
        public Label lblBooth14Name;
        public Label lblUser14;
        private TabPage tabPageO14;
        private Button button14;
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
        private TabControl BoothControl13;
        private TabPage tab13Call;
        private Label lblc39;
        private Label lblc38;
        private Label lblc37;
        private Label lblBooth13Type;
        private Label lblBooth13Balance;
        public Label Booth13_Name;
        private Label lblCharges13;
        public Label Booth13_UnpaidCalls;
        public Label Booth13_CallHistory;
        public Label lblBooth13;
        private Label lblBlncMsg13;
        private Label lblTimer13;
        public Label lblBooth13_Heading;
        private Label IblRate13;
        private TabPage tabPageI13;
        private Label labelT13;
        private Label labelC13;
        private Label lblType13;
        public Label lblBooth13Name;
        public Label lblUser13;
        private TabPage tabPageO13;
        private Button button13;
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
        private TabControl BoothControl12;
        private TabPage tab12Call;
        private Label lblc36;
        private Label lblc35;
        private Label lblc34;
        private Label lblBooth12Type;
        private Label lblCharges12;
        private Label lblBooth12Balance;
        public Label Booth12_Name;
        public Label Booth12_UnpaidCalls;
        public Label Booth12_CallHistory;
        public Label lblBooth12;
        private Label lblTimer12;
        public Label lblBooth12_Heading;
        private Label IblRate12;
        private Label lblBlncMsg12;
        private TabPage tabPageI12;
        private Label labelT12;
        private Label labelC12;
        private Label lblType12;
        public Label lblBooth12Name;
        public Label lblUser12;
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
        private TabControl BoothControl11;
        private TabPage tab11Call;
        private Label lblc33;
        private Label lblc32;
        private Label lblc31;
        private Label lblBooth11Type;
        private Label lblCharges11;
        private Label lblBooth11Balance;
        public Label Booth11_Name;
        public Label Booth11_UnpaidCalls;
        public Label Booth11_CallHistory;
        public Label lblBooth11;
        private Label lblTimer11;
        public Label lblBooth11_Heading;
        public Label label242;
        private Label IblRate11;
        private Label lblBlncMsg11;
        private TabPage tabPageI11;
        private Label labelT11;
        private Label labelC11;
        private Label lblType11;
        public Label lblBooth11Name;
        public Label lblUser11;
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
        private TabControl BoothControl10;
        private TabPage tab10Call;
        private Label lblc30;
        private Label lblc29;
        private Label lblc28;
        private Label lblCharges10;
        private Label lblBooth10Type;
        private Label lblBooth10Balance;
        public Label Booth10_Name;
        public Label Booth10_UnpaidCalls;
        public Label Booth10_CallHistory;
        public Label lblBooth10;
        private Label lblTimer10;
        public Label lblBooth10_Heading;
        private Label IblRate10;
        private Label lblBlncMsg10;
        private TabPage tabPageI10;
        private Label labelT10;
        private Label labelC10;
        private Label lblType10;
        public Label lblBooth10Name;
        public Label lblUser10;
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
        private TabControl BoothControl9;
        private TabPage tab9Call;
        private Label lblBooth9Type;
        private Label lblCharges9;
        private Label lblBooth9Balance;
        public Label Booth9_Name;
        private Label IblRate9;
        private Label label318;
        public Label Booth9_UnpaidCalls;
        public Label lblBooth9_Heading;
        private Label lblTimer9;
        public Label Booth9_CallHistory;
        public Label lblBooth9;
        private Label lblBlncMsg9;
        private TabPage tabPageI9;
        private Label labelT9;
        private Label labelC9;
        private Label lblType9;
        public Label lblBooth9Name;
        public Label lblUser9;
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
        /// <summary>
        /// One unpaid-calls panel and grid are shared by all booths rather than one per booth.
        /// Whatever fills CallsView has to replace its contents for the selected booth.
        /// </summary>
        private Panel PanelUnpaidCalls;
        private Label lblGridHeading;
        /// <summary>
        /// CallsView is a control like the labels, so filling it from a System.Timers.Timer handler
        /// also has to be marshalled to the UI thread.
        /// </summary>
        private DataGridView CallsView;
        private Button btnClose;
        private Label lblLoginid;
        private Label lblc27;
        private Label lblc26;
        private Label lblc25;
        private Label BC9_Mid;
        private Label BC9_Starter;
        private Label BC9_END;
        private Label BC10_Mid;
        private Label BC10_Starter;
        private Label BC10_END;
        private Label BC11_Mid;
        private Label BC11_Starter;
        private Label BC11_END;
        private Label BC12_Mid;
        private Label BC12_Starter;
        private Label BC12_END;
        private Label BC13_Mid;
        private Label BC13_END;
        private Label BC13_Starter;
        private Label BC14_Mid;
        private Label BC14_Starter;
        private Label BC14_END;
        private Label BC15_Mid;
        private Label BC15_Starter;
        private Label BC15_END;
        private Label BC16_Mid;
        private Label BC16_Starter;
        private Label BC16_END;
        private Label lblDataTimer9;
        /// <summary>
        /// From here to lblSerfingAmount15, the internet-page fields of booths 9 to 16 are
        /// interleaved with no booth order. Check the number in each name rather than the fields
        /// around it.
        /// </summary>
        private Label lblSerfingTime12;
        private Button btnStart11;
        private Button btnStop12;
        private Button btnStart12;
        private Button btnStop11;
        private Label lblSerfingTime11;
        private Label lblSerfingAmount11;
        private Label lblDataTimer12;
        private Label lblDataTimer11;
        private Label lblSerfingAmount9;
        private Label lblSerfingTime9;
        private Button btnStop9;
        private Button btnStart9;
        private Label lblSerfingAmount10;
        private Label lblSerfingTime10;
        private Button btnStop10;
        private Label lblSerfingAmount12;
        private Button btnStart10;
        private Label lblDataTimer10;
        private Label lblSerfingTime14;
        private Button btnStop14;
        private Label lblSerfingAmount16;
        private Button btnStart14;
        private Label lblDataTimer14;
        private Label lblDataTimer15;
        private Label lblSerfingTime13;
        private Button btnStop13;
        private Button btnStart13;
        private Label lblSerfingAmount14;
        private Button btnStart16;
        private Button btnStop15;
        private Label lblSerfingTime15;
        private Label lblDataTimer16;
        private Label lblSerfingAmount13;
        private Label lblDataTimer13;
        private Label lblSerfingTime16;
        private Button btnStart15;
        private Button btnStop16;
        private Label lblSerfingAmount15;
        /// <summary>
        /// From BC9_1_Mid on, each booth from 9 to 16 has its BCN_1 set declared next to its three
        /// lbli labels, which keep the 3n-2 to 3n rule. Booth 9 owns lbli25 to lbli27, and booth 16
        /// owns lbli46 to lbli48.
        /// </summary>
        private Label BC9_1_Mid;
        private Label lbli27;
        private Label lbli26;
        private Label lbli25;
        private Label BC9_1_END;
        private Label BC9_1_Starter;
        private Label BC10_1_Mid;
        private Label lbli30;
        private Label lbli29;
        private Label lbli28;
        private Label BC10_1_END;
        private Label BC10_1_Starter;
        private Label BC11_1_Mid;
        private Label lbli33;
        private Label lbli32;
        private Label lbli31;
        private Label BC11_1_END;
        private Label BC11_1_Starter;
        private Label BC12_1_Mid;
        private Label lbli36;
        private Label lbli35;
        private Label lbli34;
        private Label BC12_1_END;
        private Label BC12_1_Starter;
        private Label BC13_1_Mid;
        private Label lbli39;
        private Label lbli38;
        private Label lbli37;
        private Label BC13_1_END;
        private Label BC13_1_Starter;
        private Label BC14_1_Mid;
        private Label lbli42;
        private Label lbli41;
        private Label lbli40;
        private Label BC14_1_END;
        private Label BC14_1_Starter;
        private Label BC15_1_Mid;
        private Label lbli45;
        private Label lbli44;
        private Label lbli43;
        private Label BC15_1_END;
        private Label BC15_1_Starter;
        private Label BC16_1_Mid;
        private Label lbli48;
        private Label lbli47;
        private Label lbli46;
        private Label BC16_1_Starter;
        private Label BC16_1_END;
        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread unless SynchronizingObject is
        /// set. Without that, a handler that updates these labels has to marshal the update to the
        /// UI thread, for example with Invoke. A handler can also run again before the previous run
        /// finishes if it takes longer than the interval.
        /// </summary>
        private System.Timers.Timer Timer5;
        private System.Timers.Timer Timer7;
        /// <summary>
        /// Each booth has three timers, TimerN, dTimerN and oTimerN, which gives 48 for sixteen
        /// booths. IPTimer and tmLicense serve the whole form. The declaration order is mixed, so
        /// keep the numbering rather than the order when looking up a booth's timer.
        /// </summary>
        private System.Timers.Timer dTimer13;
        private System.Timers.Timer Timer1;
        private System.Timers.Timer Timer10;
        private System.Timers.Timer Timer8;
        /// <summary>
        /// IPTimer is the one timer the constructor starts, and it does so after every helper
        /// object is created.
        /// </summary>
        private System.Timers.Timer IPTimer;
        private System.Timers.Timer Timer9;
        private System.Timers.Timer Timer16;
        private System.Timers.Timer dTimer1;
        private System.Timers.Timer Timer11;
        private System.Timers.Timer dTimer11;
        private System.Timers.Timer Timer12;
        private System.Timers.Timer dTimer5;
        private System.Timers.Timer dTimer12;
        private System.Timers.Timer dTimer15;
        private System.Timers.Timer dTimer6;
        private System.Timers.Timer tmLicense;
        private System.Timers.Timer Timer6;
        private System.Timers.Timer Timer2;
        private System.Timers.Timer dTimer10;
        private System.Timers.Timer dTimer2;
        /// <summary>
        /// A ToolTip is a component, not a control, so the form's disposal of its child controls
        /// does not release it. Dispose releases it only if it was added to components.
        /// </summary>
        private ToolTip toolTip1;
        private System.Timers.Timer Timer3;
        private System.Timers.Timer dTimer8;
        private System.Timers.Timer Timer13;
        private System.Timers.Timer dTimer14;
        private System.Timers.Timer dTimer9;
        /// <summary>
        /// A NotifyIcon left visible can stay in the notification area after the process ends,
        /// until the pointer passes over it. Disposing it, which Dispose does only when it is in
        /// components, removes the icon.
        /// </summary>
        private NotifyIcon notifyIcon1;
        public MenuItem MI_Register;
        private System.Timers.Timer dTimer7;
        private System.Timers.Timer Timer4;
        private System.Timers.Timer Timer15;
        private System.Timers.Timer dTimer4;
        private System.Timers.Timer dTimer16;
        private System.Timers.Timer dTimer3;
        private System.Timers.Timer Timer14;
        /// <summary>
        /// oTimer1 to oTimer8 are declared in the order 1, 2, 3, 4, 8, 7, 6, 5. oTimer9 to oTimer16
        /// come after lblupgrade and panel2, in numeric order.
        /// </summary>
        private System.Timers.Timer oTimer1;
        private System.Timers.Timer oTimer2;
        private System.Timers.Timer oTimer3;
        private System.Timers.Timer oTimer4;
        private System.Timers.Timer oTimer8;
        private System.Timers.Timer oTimer7;
        private System.Timers.Timer oTimer6;
        private System.Timers.Timer oTimer5;
        /// <summary>
        /// The field has the same name as its type. C# resolves lblupgrade to whichever of the two
        /// fits each use, so static members of the type can still be reached through the name.
        /// </summary>
        private lblupgrade lblupgrade;
        private Panel panel2;
        private System.Timers.Timer oTimer9;
        private System.Timers.Timer oTimer10;
        private System.Timers.Timer oTimer11;
        private System.Timers.Timer oTimer12;
        private System.Timers.Timer oTimer13;
        private System.Timers.Timer oTimer14;
        private System.Timers.Timer oTimer15;
        private System.Timers.Timer oTimer16;
        private ToolStripMenuItem othersReportToolStripMenuItem;

        float XL, YL;

        /// <summary>
        /// Helper objects are held per form instance, not per booth. Every booth shares the same
        /// rate, booth and transaction objects.
        /// </summary>
        CRegConfigurations obj;
        CRates objRate;
        /// <summary>
        /// objSoftSwitch is not created by this form. It comes from the constructor argument, as
        /// objMain does, so the form works with whatever its creator passes in.
        /// </summary>
        CSoftswitch objSoftSwitch;
        public CSkin m_objSkin;
        CTransactions objTrans;
        CSBooths objBooth;
        CDataRate objDataRate;

        /// <summary>
        /// m_objBooth is a CBooth and objBooth is a CSBooths, so these are different types despite
        /// the similar names. Only objBooth is handed to PlaceOrder.
        /// </summary>
        public CBooth m_objBooth;
        public CBoothCurrentStatus m_objCurrentBStatus;
        CCalls m_objCalls;
        CUsageReport m_objUsagerep;
        /// <summary>
        /// m_bIsFirstLoadDone is public and m_bFirstBoothsLoadFromDB is private. Both start false,
        /// because a bool field with no initializer defaults to false.
        /// </summary>
        public bool m_bIsFirstLoadDone;
        bool m_bFirstBoothsLoadFromDB;
        /// <summary>
        /// m_nTimerInaterval keeps its spelling as declared, is public and starts at 0. If it is
        /// ever assigned to a System.Timers.Timer Interval, it must be positive first, because an
        /// Interval of 0 or less throws ArgumentException.
        /// </summary>
        public int m_nTimerInaterval;

        #region    PInvoke Declarations

        /// <summary>
        /// SendMessage and ReleaseCapture are the usual Win32 pair for moving a window by dragging
        /// a control. Capture is released first, then a non-client mouse-down is sent to the form
        /// with HT_CAPTION as the hit-test value.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        /// <summary>
        /// ReleaseCapture returns true on success. The declaration does not set SetLastError, so
        /// Marshal.GetLastWin32Error cannot report why a call returned false.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// HT_CAPTION is the Win32 hit-test value for a title bar, which is 2. Passing any other
        /// value makes Windows treat the press as landing somewhere else, so the window will not
        /// move.
        /// </summary>
        public const int HT_CAPTION = 0x2;

        #endregion

        CMain objMain;
        CLogs objLogs;
        /// <summary>
        /// UserSessionID is public and starts at 0. The constructor does not set it, so any read
        /// before other code assigns it sees 0.
        /// </summary>
        public int UserSessionID;
        PlaceOrder objPOrders;

        /// <summary>
        /// Each booth keeps its own billing state in five numbered fields. A change to how one
        /// booth is billed must be repeated for all sixteen, because no array or shared type links
        /// them.
        /// </summary>
        int CurrentTimer1;
        /// <summary>
        /// RTFirstInterval1, RTSecInterval1 and CurrentTimer1 are int and start at 0. A decimal
        /// stored into them needs a cast that truncates toward zero, so (int)59.9m is 59 and
        /// (int)-0.5m is 0.
        /// </summary>
        int RTFirstInterval1;
        int RTSecInterval1;
        /// <summary>
        /// Rates and connection charges are decimal, so money arithmetic avoids binary
        /// floating-point rounding. Converting them to float or double for display or math can
        /// change the cents shown.
        /// </summary>
        decimal RatePerMin1;
        /// <summary>
        /// Decimal keeps exact cents in products. For example, 0.15m times 3 gives exactly 0.45m,
        /// while 0.15 times 3 in double gives 0.44999999999999996.
        /// </summary>
        decimal ConnCharges1;
        int CurrentTimer2;
        int RTFirstInterval2;
        int RTSecInterval2;
        decimal RatePerMin2;
        decimal ConnCharges2;
        int CurrentTimer3;
        int RTFirstInterval3;
        int RTSecInterval3;
        decimal RatePerMin3;
        decimal ConnCharges3;
        int CurrentTimer4;
        int RTFirstInterval4;
        int RTSecInterval4;
        decimal RatePerMin4;
        decimal ConnCharges4;
        int CurrentTimer5;
        int RTFirstInterval5;
        int RTSecInterval5;
        decimal RatePerMin5;
        decimal ConnCharges5;
        int CurrentTimer6;
        int RTFirstInterval6;
        int RTSecInterval6;
        decimal RatePerMin6;
        decimal ConnCharges6;
        int CurrentTimer7;
        int RTFirstInterval7;
        int RTSecInterval7;
        decimal RatePerMin7;
        decimal ConnCharges7;
        int CurrentTimer8;
        int RTFirstInterval8;
        int RTSecInterval8;
        decimal RatePerMin8;
        decimal ConnCharges8;
        int CurrentTimer9;
        int RTFirstInterval9;
        int RTSecInterval9;
        decimal RatePerMin9;
        decimal ConnCharges9;
        int CurrentTimer10;
        int RTFirstInterval10;
        int RTSecInterval10;
        decimal RatePerMin10;
        decimal ConnCharges10;
        int CurrentTimer11;
        int RTFirstInterval11;
        int RTSecInterval11;
        decimal RatePerMin11;
        decimal ConnCharges11;
        int CurrentTimer12;
        int RTFirstInterval12;
        int RTSecInterval12;
        decimal RatePerMin12;
        decimal ConnCharges12;
        int CurrentTimer13;
        int RTFirstInterval13;
        int RTSecInterval13;
        decimal RatePerMin13;
        decimal ConnCharges13;
        int CurrentTimer14;
        int RTFirstInterval14;
        int RTSecInterval14;
        decimal RatePerMin14;
        decimal ConnCharges14;
        int CurrentTimer15;
        int RTFirstInterval15;
        int RTSecInterval15;
        decimal RatePerMin15;
        decimal ConnCharges15;
        int CurrentTimer16;
        int RTFirstInterval16;
        int RTSecInterval16;
        decimal RatePerMin16;
        decimal ConnCharges16;

        /// <summary>
        /// This is a single flag for the whole form, not one per booth. While it is set for one
        /// booth, it holds for every booth.
        /// </summary>
        bool msgBoxOpened;
        /// <summary>
        /// Both tax values are shared by all booths, so changing them affects every charge computed
        /// afterwards.
        /// </summary>
        decimal tax1;
        decimal tax2;

        /// <summary>
        /// ElapsedSeconds is long but TotalTime is int, so copying one into the other needs an
        /// explicit cast. An int still holds 2,147,483,647 seconds, which is about 68 years, so a
        /// booth session does not overflow it.
        /// </summary>
        long ElapsedSeconds1;
        /// <summary>
        /// Casting a long to int in an unchecked context wraps instead of throwing, so
        /// 2,147,483,648 becomes -2,147,483,648. Only a checked cast or a checked block raises
        /// OverflowException.
        /// </summary>
        int TotalTime1;
        long ElapsedSeconds2;
        int TotalTime2;
        long ElapsedSeconds3;
        int TotalTime3;
        long ElapsedSeconds4;
        int TotalTime4;
        long ElapsedSeconds5;
        int TotalTime5;
        long ElapsedSeconds6;
        int TotalTime6;
        long ElapsedSeconds7;
        int TotalTime7;
        long ElapsedSeconds8;
        int TotalTime8;
        long ElapsedSeconds9;
        int TotalTime9;
        long ElapsedSeconds10;
        int TotalTime10;
        long ElapsedSeconds11;
        int TotalTime11;
        long ElapsedSeconds12;
        int TotalTime12;
        long ElapsedSeconds13;
        int TotalTime13;
        long ElapsedSeconds14;
        int TotalTime14;
        long ElapsedSeconds15;
        int TotalTime15;
        long ElapsedSeconds16;
        int TotalTime16;

        /// <summary>
        /// There is one counter per booth, numbered the same way as the fields above. Fields
        /// default to zero until code sets them.
        /// </summary>
        int count1;
        int count2;
        int count3;
        int count4;
        int count5;
        int count6;
        int count7;
        int count8;
        int count9;
        int count10;
        int count11;
        int count12;
        int count13;
        int count14;
        int count15;
        int count16;
        /// <summary>
        /// TasksArray is a non-generic ArrayList that starts empty. It stores object references, so
        /// value types are boxed on Add and every read needs a cast, and a wrong cast fails only at
        /// run time with InvalidCastException.
        /// </summary>
        System.Collections.ArrayList TasksArray = new System.Collections.ArrayList();
        /// <summary>
        /// objUsers and objRole are created by field initializers. Those run before the constructor
        /// body and so before InitializeComponent, unlike the other helpers, which the constructor
        /// creates after it.
        /// </summary>
        RALDATEC.CUsers objUsers = new RALDATEC.CUsers();
        RALDATEC.CRoles objRole = new RALDATEC.CRoles();
        /// <summary>
        /// FirstRun1 to FirstRun16 each start true, and each booth's flag is separate, so clearing
        /// one leaves the other fifteen set.
        /// </summary>
        bool FirstRun1 = true;
        /// <summary>
        /// dt1Start to dt16Start and dStart1 to dStart16 all take DateTime.Now when the form object
        /// is built, because field initializers run at construction. They hold local time, so
        /// subtracting two such values across a daylight-saving change is off by one hour.
        /// </summary>
        DateTime dt1Start = DateTime.Now;
        /// <summary>
        /// dt1 to dt16 and dTime1 to dTime16 start at one fixed value whose time of day is
        /// midnight, with DateTimeKind.Unspecified. Adding 90 seconds gives a time of day of
        /// 00:01:30. A total past 23:59:59 rolls into the next day, so the time of day never shows
        /// more than 24 hours.
        /// </summary>
        DateTime dt1 = new DateTime(2009, 1, 6, 0, 0, 0);
        bool FirstRun2 = true;
        DateTime dt2Start = DateTime.Now;
        DateTime dt2 = new DateTime(2009, 1, 6, 0, 0, 0);
        bool FirstRun3 = true;
        DateTime dt3Start = DateTime.Now;
        DateTime dt3 = new DateTime(2009, 1, 6, 0, 0, 0);
        bool FirstRun4 = true;
        DateTime dt4Start = DateTime.Now;
        DateTime dt4 = new DateTime(2009, 1, 6, 0, 0, 0);
        bool FirstRun5 = true;
        DateTime dt5Start = DateTime.Now;
        DateTime dt5 = new DateTime(2009, 1, 6, 0, 0, 0);
        bool FirstRun6 = true;
        DateTime dt6Start = DateTime.Now;
        DateTime dt6 = new DateTime(2009, 1, 6, 0, 0, 0);
        bool FirstRun7 = true;
        DateTime dt7Start = DateTime.Now;
        DateTime dt7 = new DateTime(2009, 1, 6, 0, 0, 0);
        bool FirstRun8 = true;
        DateTime dt8Start = DateTime.Now;
        DateTime dt8 = new DateTime(2009, 1, 6, 0, 0, 0);
        bool FirstRun9 = true;
        DateTime dt9Start = DateTime.Now;
        DateTime dt9 = new DateTime(2009, 1, 6, 0, 0, 0);
        bool FirstRun10 = true;
        DateTime dt10Start = DateTime.Now;
        DateTime dt10 = new DateTime(2009, 1, 6, 0, 0, 0);
        bool FirstRun11 = true;
        DateTime dt11Start = DateTime.Now;
        DateTime dt11 = new DateTime(2009, 1, 6, 0, 0, 0);
        bool FirstRun12 = true;
        DateTime dt12Start = DateTime.Now;
        DateTime dt12 = new DateTime(2009, 1, 6, 0, 0, 0);
        bool FirstRun13 = true;
        DateTime dt13Start = DateTime.Now;
        DateTime dt13 = new DateTime(2009, 1, 6, 0, 0, 0);
        bool FirstRun14 = true;
        DateTime dt14Start = DateTime.Now;
        DateTime dt14 = new DateTime(2009, 1, 6, 0, 0, 0);
        bool FirstRun15 = true;
        DateTime dt15Start = DateTime.Now;
        DateTime dt15 = new DateTime(2009, 1, 6, 0, 0, 0);
        bool FirstRun16 = true;
        DateTime dt16Start = DateTime.Now;
        DateTime dt16 = new DateTime(2009, 1, 6, 0, 0, 0);
        DateTime dStart1 = DateTime.Now;
        DateTime dTime1 = new DateTime(2009, 1, 6, 0, 0, 0);
        /// <summary>
        /// ElapsedTime1 to ElapsedTime16 have no initializer, so each starts as default(DateTime),
        /// which equals DateTime.MinValue. Subtracting any positive TimeSpan from that value throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        DateTime ElapsedTime1;
        DateTime dStart2 = DateTime.Now;
        DateTime dTime2 = new DateTime(2009, 1, 6, 0, 0, 0);
        DateTime ElapsedTime2;
        DateTime dStart3 = DateTime.Now;
        DateTime dTime3 = new DateTime(2009, 1, 6, 0, 0, 0);
        DateTime ElapsedTime3;
        DateTime dStart4 = DateTime.Now;
        DateTime dTime4 = new DateTime(2009, 1, 6, 0, 0, 0);
        DateTime ElapsedTime4;
        DateTime dStart5 = DateTime.Now;
        DateTime dTime5 = new DateTime(2009, 1, 6, 0, 0, 0);
        DateTime ElapsedTime5;
        DateTime dStart6 = DateTime.Now;
        DateTime dTime6 = new DateTime(2009, 1, 6, 0, 0, 0);
        DateTime ElapsedTime6;
        DateTime dStart7 = DateTime.Now;
        DateTime dTime7 = new DateTime(2009, 1, 6, 0, 0, 0);
        DateTime ElapsedTime7;
        DateTime dStart8 = DateTime.Now;
        DateTime dTime8 = new DateTime(2009, 1, 6, 0, 0, 0);
        DateTime ElapsedTime8;
        DateTime dStart9 = DateTime.Now;
        DateTime dTime9 = new DateTime(2009, 1, 6, 0, 0, 0);
        DateTime ElapsedTime9;
        DateTime dStart10 = DateTime.Now;
        DateTime dTime10 = new DateTime(2009, 1, 6, 0, 0, 0);
        DateTime ElapsedTime10;
        DateTime dStart11 = DateTime.Now;
        DateTime dTime11 = new DateTime(2009, 1, 6, 0, 0, 0);
        DateTime ElapsedTime11;
        DateTime dStart12 = DateTime.Now;
        DateTime dTime12 = new DateTime(2009, 1, 6, 0, 0, 0);
        DateTime ElapsedTime12;
        DateTime dStart13 = DateTime.Now;
        DateTime dTime13 = new DateTime(2009, 1, 6, 0, 0, 0);
        DateTime ElapsedTime13;
        DateTime dStart14 = DateTime.Now;
        DateTime dTime14 = new DateTime(2009, 1, 6, 0, 0, 0);
        DateTime ElapsedTime14;
        DateTime dStart15 = DateTime.Now;
        DateTime dTime15 = new DateTime(2009, 1, 6, 0, 0, 0);
        DateTime ElapsedTime15;
        DateTime dStart16 = DateTime.Now;
        DateTime dTime16 = new DateTime(2009, 1, 6, 0, 0, 0);
        DateTime ElapsedTime16;

        /// <summary>
        /// Neither argument is checked for null. A null objMain is stored as it is, and a null
        /// objSoftSwitch is stored and then handed on to PlaceOrder.
        /// </summary>
        public AVB16(CMain objMain, CSoftswitch objSoftSwitch)
        {
            // objMain is assigned before InitializeComponent, so it is already set for any handler
            // that InitializeComponent triggers.
            this.objMain = objMain;
            // InitializeComponent has to run before IPTimer.Start, because no field initializer
            // assigns IPTimer and Start on a null field throws NullReferenceException. The helpers
            // created below it, such as objLogs and obj, are still null while it runs.
            InitializeComponent();

            // m_objSkin is public and created fresh for each form, so a skin set up through one
            // AVB16 instance is not seen by another.
            m_objSkin = new CSkin();

            objLogs = new RALDATEC.CLogs();

            obj = new RALDATEC.CRegConfigurations();
            objTrans = new RALDATEC.CTransactions();

            // objBooth has to exist before PlaceOrder is constructed below, because PlaceOrder
            // receives it. Moving this assignment after that call would hand PlaceOrder a null.
            objBooth = new CSBooths();
            // objSoftSwitch is stored before PlaceOrder is built for the same reason. PlaceOrder
            // is given the constructor argument directly, so both end up with the same value.
            this.objSoftSwitch = objSoftSwitch;
            // m_objBooth and m_objCurrentBStatus are public, so other classes can read them as
            // soon as the constructor returns. Both are new instances for this form.
            m_objBooth = new RALDATEC.CBooth();
            m_objCurrentBStatus = new RALDATEC.CBoothCurrentStatus();
            objDataRate = new RALDATEC.CDataRate();
            m_objUsagerep = new CUsageReport();

            // One PlaceOrder is built per form, from the form's own objBooth and the caller's
            // softswitch, so every booth's orders go through this single instance.
            objPOrders = new PlaceOrder(objBooth, objSoftSwitch);

            // Starting the timer last means its Elapsed handler, which first fires on a
            // thread-pool thread after one interval, cannot run before the helpers above are
            // assigned. Start has the same effect as setting Enabled to true.
            IPTimer.Start();
        }

        /// <summary>
        /// Receives true when called through Dispose(), which Close also reaches for a form shown
        /// modelessly, and false when called from a finalizer. Only objects held in components are
        /// released here, not the helper objects the constructor creates.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null if no container was ever created, and the check avoids a
            // NullReferenceException. When disposing is false, the container is left alone,
            // because in finalization the objects it holds may already have been finalized.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose sits outside the if, so it runs in every case. Child controls, their
            // window handles and the form's own handle are released even when there is no
            // components container.
            base.Dispose(disposing);
        }
    }
}
