/*
 * Runs the main two-booth operator window: the constructor builds the helper objects and starts
 * IPTimer, and the Load handler fills every caption from localized tags, hides report menus for
 * the operator role, logs the session start, connects to the booth service, shows booth names and
 * unpaid totals, and finally unlocks controls according to the user's task list. Controls start
 * disabled in Load and only EnableTasks turns them back on, so any early exit from Load leaves
 * them locked. Other threads update booth labels through the public Update and GetUnPaidCalls
 * methods, which use Invoke to run the private setters on the UI thread. Only booth IDs 1 and 2
 * are mapped to controls; any other ID is ignored.
 */
using System;
using System.Windows.Forms;
using System.Security;
using System.Threading;
using System.Diagnostics;
using RALDATEC;
using Microsoft.Win32;
using System.Drawing;
using System.Media;
using System.IO;
using System.Collections;
using System.Timers;
namespace SynoLor
{
    //User interface for the software
    public partial class AVB2 : System.Windows.Forms.Form
    {
        #region Members

        /// <summary>
        /// Main application object passed to the constructor; Load reads its softswitch, task list,
        /// configuration, demo flag and version check from it.
        /// </summary>
        CMain objMain;
        /// <summary>
        /// Task names granted to the logged-in user's role, copied from objMain.TasksList in Load.
        /// EnableTasks and EnableTestCall2Booths test it for entries such as "All", "TestCall" or
        /// "ClearBooth", so before Load fills it no task-gated control is unlocked.
        /// </summary>
        ArrayList TasksArray = new ArrayList();
        public Process CallshopSipAppProcess = null;
        RALDATEC.CUsers objUsers = new RALDATEC.CUsers();
        RALDATEC.CRoles objRole = new RALDATEC.CRoles();
        RALDATEC.CRegConfigurations obj;
        RALDATEC.CTransactions objTrans;
        public ArrayList m_arrBusyBooths = new ArrayList();
        ArrayList m_arrBusyBooths_RAD;
        RALDATEC.CDataRate objDataRate = new CDataRate();
        bool IsPromptedForSIPApp = false;
        PlaceOrder objPOrders;
        bool m_bFirstBoothsLoad_RAD = true;
        string m_strCurrBoothToDeleteAlais = "";
        RALDATEC.CBooth m_objTestBooth;
        /// <summary>
        /// Created in the constructor before objPOrders, which receives this instance;
        /// PopulateUnPaidCalls and CheckforUnpaidCalls declare locals of the same name that hide
        /// this field.
        /// </summary>
        CSBooths objBooth;
        RALDATEC.CRates objRate;
        RALDATEC.CLogs objLogs;
        /// <summary>
        /// ID of this login's log row, found in Load by looking up the row just written for the
        /// same user and timestamp; it stays 0 if Load exits before that step.
        /// </summary>
        public int UserSessionID = 0;
        public CSkin m_objSkin = null;
        public RALDATEC.CBooth m_objBooth = null;
        public RALDATEC.CBoothCurrentStatus m_objCurrentBStatus = null;
        /// <summary>
        /// Booth state source (unpaid calls, unpaid amount, call duration, unpaid data amount) that
        /// the helpers query by 1-based booth ID.
        /// </summary>
        CSoftswitch objSoftSwitch;
        RALDATEC.CCalls m_objCalls;
        CUsageReport m_objUsagerep;
        public bool m_bIsFirstLoadDone = false;
        string m_strDestName;//Stores the Dest Name received on call status
        bool m_bFirstBoothsLoadFromDB = true;
        Thread m_objGKThread;
        Thread m_objRefreshBoothsThread;
        public int m_nTimerInaterval = 1000;
        decimal tax1;
        decimal tax2;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.MenuStrip CallShopmenuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setDefaultPrinterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem settingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem voiPProviderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gatewaysManagementToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ratesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataRatesManagementToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem boothsManagementToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem adminAccountsToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem registerToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem companyDetailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem advanceOptionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem TestCalltoolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem checkBalanceToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem reportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem callsSummeryToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem dataReportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem paymentsReportToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem destinationsReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tutorialsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdateToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem registerToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem1;
        private System.Windows.Forms.Panel panelIconBar;
        private System.Windows.Forms.Label lblProvider;
        public System.Windows.Forms.Label lblWaitMsg;
        public System.Windows.Forms.Label lblLicense;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblLoginid;
        private System.Windows.Forms.TabControl BoothControl2;
        private System.Windows.Forms.TabPage tab2Call;
        private System.Windows.Forms.Label lblCharges2;
        private System.Windows.Forms.Label lblBlncMsg2;
        private System.Windows.Forms.Label lblBooth2Balance;
        private System.Windows.Forms.Label lblBooth2Type;
        private System.Windows.Forms.Label IblRate2;
        public System.Windows.Forms.Label Booth2_UnpaidCalls;
        private System.Windows.Forms.Label lblTimer2;
        public System.Windows.Forms.Label lblBooth2;
        public System.Windows.Forms.Label Booth2_CallHistory;
        public System.Windows.Forms.Label Booth2_Name;
        public System.Windows.Forms.Label lblBooth2_Heading;
        /// <summary>
        /// The BC label groups (Starter, Mid, END, plus the _1_ and O variants on the internet and
        /// others tabs) are the clear-booth controls: Load disables all of them and EnableTasks
        /// enables them only for the "All" or "ClearBooth" task.
        /// </summary>
        private System.Windows.Forms.Label BC2_Mid;
        private System.Windows.Forms.Label BC2_END;
        private System.Windows.Forms.Label BC2_Starter;
        private System.Windows.Forms.TabPage tab2Net;
        private System.Windows.Forms.Label BC2_1_Mid;
        private System.Windows.Forms.Label BC2_1_END;
        private System.Windows.Forms.Label BC2_1_Starter;
        private System.Windows.Forms.Label lblType2;
        public System.Windows.Forms.Label lblUser2;
        public System.Windows.Forms.Label lblBooth2Name;
        private System.Windows.Forms.Label lblSerfingAmount2;
        private System.Windows.Forms.Label lblSerfingTime2;
        private System.Windows.Forms.Label lblTime2;
        private System.Windows.Forms.Label lblAmount2;
        private System.Windows.Forms.Button btnStop2;
        private System.Windows.Forms.Button btnStart2;
        private System.Windows.Forms.Label lblDataTimer2;
        private System.Windows.Forms.TabControl BoothControl1;
        private System.Windows.Forms.TabPage tab1Call;
        private System.Windows.Forms.Label lblCharges1;
        private System.Windows.Forms.Label lblBlncMsg1;
        private System.Windows.Forms.Label lblBooth1Balance;
        private System.Windows.Forms.Label lblBooth1Type;
        private System.Windows.Forms.Label IblRate1;
        public System.Windows.Forms.Label lblBooth1_Heading;
        public System.Windows.Forms.Label Booth1_UnpaidCalls;
        public System.Windows.Forms.Label lblBooth1;
        public System.Windows.Forms.Label Booth1_Name;
        private System.Windows.Forms.Label lblTimer1;
        public System.Windows.Forms.Label Booth1_CallHistory;
        private System.Windows.Forms.Label BC1_Mid;
        private System.Windows.Forms.Label BC1_END;
        private System.Windows.Forms.Label BC1_Starter;
        private System.Windows.Forms.TabPage tab1Net;
        private System.Windows.Forms.Label lblDataTimer1;
        private System.Windows.Forms.Label lblType1;
        public System.Windows.Forms.Label lblBooth1Name;
        public System.Windows.Forms.Label lblUser1;
        private System.Windows.Forms.Label lblSerfingAmount1;
        private System.Windows.Forms.Label lblSerfingTime1;
        private System.Windows.Forms.Label lblTime1;
        private System.Windows.Forms.Label lblAmount1;
        private System.Windows.Forms.Button btnStop1;
        private System.Windows.Forms.Button btnStart1;
        private System.Windows.Forms.Label BC1_1_Mid;
        private System.Windows.Forms.Label BC1_1_END;
        private System.Windows.Forms.Label BC1_1_Starter;
        private System.Windows.Forms.Panel newspanal;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private lblupgrade lblupgrade;
        private System.Timers.Timer dTimer2;
        private System.Timers.Timer dTimer1;
        private System.Timers.Timer Timer1;
        private System.Timers.Timer Timer2;
        private System.Timers.Timer IPTimer;
        private System.Timers.Timer tmLicense;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.Label lbli3;
        private System.Windows.Forms.Label lbli2;
        private System.Windows.Forms.Label lbli1;
        private System.Windows.Forms.Label lblc3;
        private System.Windows.Forms.Label lblc2;
        private System.Windows.Forms.Label lblc1;
        private System.Windows.Forms.TabPage tabOthers1;
        private System.Windows.Forms.Label BC1_StarterO;
        private System.Windows.Forms.Label BC1_ENDO;
        private System.Windows.Forms.Label BC1_MidO;
        private System.Windows.Forms.Label lblo3;
        private System.Windows.Forms.Label lblo2;
        private System.Windows.Forms.Label lblo1;
        public System.Windows.Forms.Label lblBooth1O;
        public System.Windows.Forms.Label lblOUser1;
        private System.Windows.Forms.TabPage tabPageO2;
        private System.Windows.Forms.Label BC2_StarterO;
        private System.Windows.Forms.Label BC2_ENDO;
        private System.Windows.Forms.Label BC2_MidO;
        private System.Windows.Forms.Label lblo6;
        private System.Windows.Forms.Label lblo5;
        private System.Windows.Forms.Label lblo4;
        public System.Windows.Forms.Label lblBooth2O;
        public System.Windows.Forms.Label lblOUser2;
        private System.Windows.Forms.Label lbli6;
        private System.Windows.Forms.Label lbli5;
        private System.Windows.Forms.Label lbli4;
        private System.Windows.Forms.Label lblc6;
        private System.Windows.Forms.Label lblc5;
        private System.Windows.Forms.Label lblc4;
        private System.Windows.Forms.ToolStripMenuItem otherItemsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem destinationsReportToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem summaryReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem operatorSessionReportToolStripMenuItem;
        private System.Timers.Timer oTimer1;
        private System.Timers.Timer oTimer2;
        private System.Windows.Forms.Button btnOrder1;
        private System.Windows.Forms.Label lblsum1;
        private System.Windows.Forms.Label lbltotal;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label lblsum2;
        private System.Windows.Forms.Label labeluo2;
        private System.Windows.Forms.Panel PanelUnpaidCalls;
        private System.Windows.Forms.Label lblGridHeading;
        private System.Windows.Forms.DataGridView CallsView;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ToolStripMenuItem othersReportToolStripMenuItem;
        #endregion

        #region Constructors
        /// <summary>
        /// Fields ending in 1 and 2 come in pairs that match booth IDs 1 and 2. The dTime and dt
        /// values all start at midnight of the same fixed date, while the dStart and dtStart values
        /// capture the moment the form object is created.
        /// </summary>
        DateTime dStart1 = DateTime.Now;
        DateTime dTime1 = new DateTime(2009, 1, 6, 0, 0, 0);
        DateTime ElapsedTime1 = new DateTime();
        DateTime dStart2 = DateTime.Now;
        DateTime dTime2 = new DateTime(2009, 1, 6, 0, 0, 0);
        DateTime ElapsedTime2 = new DateTime();
        long ElapsedSeconds1;
        int TotalTime1;
        long ElapsedSeconds2;
        int TotalTime2;
        bool FirstRun1 = true;

        DateTime dt1Start = DateTime.Now;
        DateTime dt1 = new DateTime(2009, 1, 6, 0, 0, 0);
        bool FirstRun2 = true;
        DateTime dt2Start = DateTime.Now;
        DateTime dt2 = new DateTime(2009, 1, 6, 0, 0, 0);
        int CurrentTimer1;
        int RTFirstInterval1;
        int RTSecInterval1;
        decimal RatePerMin1;
        decimal ConnCharges1;
        int CurrentTimer2;
        int RTFirstInterval2;
        int RTSecInterval2;
        decimal RatePerMin2;
        decimal ConnCharges2;
        bool msgBoxOpened = false;
        int count1=0, count2=0;
        /// <summary>
        /// Default Constructor
        /// </summary>
        public AVB2(CMain objMain, CSoftswitch objSoftSwitch)
        {
            this.objMain = objMain;
            // Runs before the rest of the constructor so that the designer-created controls and
            // timers exist; IPTimer, started at the end, is one of them.
            InitializeComponent();
            m_objSkin = new CSkin();
            obj = new CRegConfigurations();
            objTrans = new CTransactions();
            // Must be assigned before objPOrders is built, because PlaceOrder receives this
            // instance.
            objBooth = new CSBooths();
            this.objSoftSwitch = objSoftSwitch;
            this.m_strCurrBoothToDeleteAlais = "";
            this.m_objBooth = new CBooth();
            this.m_objCalls = new CCalls();
            this.m_objCurrentBStatus = new CBoothCurrentStatus();
            this.objRate = new CRates();
            this.UserSessionID = 0;
            this.objLogs = new CLogs();
            this.m_objUsagerep = new CUsageReport();
            this.m_bIsFirstLoadDone = false;
            this.m_objTestBooth = new CBooth();
            // Takes the booth object created above and the softswitch passed in, so both
            // assignments have to come before this line.
            this.objPOrders = new PlaceOrder(objBooth, objSoftSwitch);
            this.m_bFirstBoothsLoadFromDB = true;
            this.m_nTimerInaterval = 1000;

            this.m_arrBusyBooths_RAD = new ArrayList();//BoothIDs of the currently BUSY booths
            m_bFirstBoothsLoad_RAD = true;
            // The timer starts here, during construction, so its Elapsed handler can fire before
            // the form is shown or Load runs; a System.Timers.Timer raises Elapsed on a
            // thread-pool thread unless its SynchronizingObject is set.
            IPTimer.Start();
        }
        #endregion

        #region EventHandlers
        public System.Windows.Forms.MenuItem MI_Register;
        /// <summary>
        /// Form Load event - Manages the presentation
        /// </summary>
        private void AVB2_Load(object sender, EventArgs e)
        {
            // Any exception in this block is logged and ends the handler, which also skips the
            // demo check, the version check and EnableTasks, so every control disabled below stays
            // disabled.
            try
            {
                // Each caption comes from CMain.ParseXMLTag by key; composite captions join two
                // tags with a space, e.g. "Clear" and "Booth" give the clear-booth button text.
                lblWaitMsg.Text = CMain.ParseXMLTag("InitializedMessage");
                BC1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC2_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                lblGridHeading.Text = CMain.ParseXMLTag("UnpaidCalls") + ":";
                btnClose.Text = CMain.ParseXMLTag("Close");
                // These default booth captions are replaced by LoadBoothNames later, but only if
                // the booth connection succeeds.
                lblBooth1.Text = CMain.ParseXMLTag("Booth") + " 1";
                lblBooth2.Text = CMain.ParseXMLTag("Booth") + " 2";
                dataRatesManagementToolStripMenuItem.Text = CMain.ParseXMLTag("TaxnCurrency");
                // A blank or whitespace PoweredBy constant gives an empty label instead of a bare
                // "Powered" prefix.
                if (RALDATEC.Constants.PoweredBy.Trim().Length > 0)
                {
                    label1.Text = CMain.ParseXMLTag("Powered") + RALDATEC.Constants.PoweredBy;
                }
                else
                {
                    label1.Text = ""; 
                }
                fileToolStripMenuItem.Text = CMain.ParseXMLTag("File");
                setDefaultPrinterToolStripMenuItem.Text = CMain.ParseXMLTag("SetPrinter");
                exitToolStripMenuItem1.Text = CMain.ParseXMLTag("Exit");
                settingToolStripMenuItem.Text = CMain.ParseXMLTag("Settings");
                voiPProviderToolStripMenuItem.Text = CMain.ParseXMLTag("VoIPProvider");
                gatewaysManagementToolStripMenuItem.Text = CMain.ParseXMLTag("Gateways") + " " + CMain.ParseXMLTag("Management");
                ratesToolStripMenuItem.Text = CMain.ParseXMLTag("Rates") + " " + CMain.ParseXMLTag("Management");
                boothsManagementToolStripMenuItem.Text = CMain.ParseXMLTag("Booths") + " " + CMain.ParseXMLTag("Management");
                adminAccountsToolStripMenuItem.Text = CMain.ParseXMLTag("AdminAccounts");
                registerToolStripMenuItem1.Text = CMain.ParseXMLTag("Register");
                companyDetailsToolStripMenuItem.Text = CMain.ParseXMLTag("CompanyDetails");
                advanceOptionsToolStripMenuItem.Text = CMain.ParseXMLTag("AdvanceOptions");
                testToolStripMenuItem.Text = CMain.ParseXMLTag("Test");
                checkBalanceToolStripMenuItem1.Text = CMain.ParseXMLTag("Check") + " " + CMain.ParseXMLTag("Balance");
                reportsToolStripMenuItem.Text = CMain.ParseXMLTag("Report");
                callsSummeryToolStripMenuItem1.Text = CMain.ParseXMLTag("Calls") + " " + CMain.ParseXMLTag("Summary");
                paymentsReportToolStripMenuItem1.Text = CMain.ParseXMLTag("Payments") + " " + CMain.ParseXMLTag("Report");
                helpToolStripMenuItem.Text = CMain.ParseXMLTag("Help");
                tutorialsToolStripMenuItem1.Text = CMain.ParseXMLTag("Tutorials");
                toolStripMenuItem7.Text = CMain.ParseXMLTag("Application") + " " + CMain.ParseXMLTag("Setup");
                toolStripMenuItem8.Text = CMain.ParseXMLTag("Device") + " " + CMain.ParseXMLTag("Setup");
                checkForUpdateToolStripMenuItem1.Text = CMain.ParseXMLTag("CheckforUpdate");
                registerToolStripMenuItem2.Text = CMain.ParseXMLTag("Register") + " " + CMain.ParseXMLTag("Product");
                aboutToolStripMenuItem1.Text = CMain.ParseXMLTag("About");
                destinationsReportToolStripMenuItem.Text = CMain.ParseXMLTag("MenuDestinations") + " " + CMain.ParseXMLTag("Report");
                TestCalltoolStripMenuItem1.Text = CMain.ParseXMLTag("CallbyCallshop");
                othersReportToolStripMenuItem.Text = CMain.ParseXMLTag("OthersReportView");
                logoutToolStripMenuItem.Text= CMain.ParseXMLTag("Logout");
                otherItemsToolStripMenuItem.Text = CMain.ParseXMLTag("otherItemsManagement");
                dataReportsToolStripMenuItem.Text = CMain.ParseXMLTag("InternrtSessionsReport");
                destinationsReportToolStripMenuItem1.Text = CMain.ParseXMLTag("destinationReport");
                summaryReportToolStripMenuItem.Text = CMain.ParseXMLTag("SummaryReport");
                operatorSessionReportToolStripMenuItem.Text = CMain.ParseXMLTag("SessionReport");
                lblLoginid.Text= CMain.ParseXMLTag("UserName");
                BC2_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC1_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC2_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC1_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                lblType1.Text= CMain.ParseXMLTag("Postpaid");
                lblType2.Text = CMain.ParseXMLTag("Postpaid");
                btnOrder1.Text = CMain.ParseXMLTag("ManageOrder");
                button2.Text= CMain.ParseXMLTag("ManageOrder");
                lbltotal.Text= CMain.ParseXMLTag("UnpaidOrders");
                labeluo2.Text = CMain.ParseXMLTag("UnpaidOrders");
                tabOthers1.Text= CMain.ParseXMLTag("others");
                tabPageO2.Text = CMain.ParseXMLTag("others");
                tab1Net.Text = CMain.ParseXMLTag("internet");
                tab2Net.Text = CMain.ParseXMLTag("internet");
                tab1Call.Text = CMain.ParseXMLTag("Calls");
                tab2Call.Text = CMain.ParseXMLTag("Calls");
                lblTime1.Text = CMain.ParseXMLTag("Time");
                lblTime2.Text = CMain.ParseXMLTag("Time");
                lblAmount1.Text = CMain.ParseXMLTag("Charges");
                lblAmount2.Text = CMain.ParseXMLTag("Charges");
                btnStart1.Text= CMain.ParseXMLTag("Start");
                btnStop1.Text = CMain.ParseXMLTag("Stop");
                btnStart2.Text= CMain.ParseXMLTag("Start");
                btnStop2.Text=CMain.ParseXMLTag("Stop");
                // The logged-in user's role ID is compared with the ID of the role whose name is
                // the localized "Operator" tag; on a match the payment, destination, summary,
                // session and others report items are hidden, while the Reports menu itself is
                // still gated by EnableTasks.
                if (objRole.getRoleIDByUserName(CMain.UserLoginID) == objRole.getRoleIDByName(CMain.ParseXMLTag("Operator")))
                {
                    paymentsReportToolStripMenuItem1.Visible = false;
                    destinationsReportToolStripMenuItem.Visible = false;
                    destinationsReportToolStripMenuItem1.Visible = false;
                    summaryReportToolStripMenuItem.Visible = false;
                    operatorSessionReportToolStripMenuItem.Visible = false;
                    othersReportToolStripMenuItem.Visible = false;



                }
                //disable controls initially
                checkBalanceToolStripMenuItem1.Enabled = false;
                TestCalltoolStripMenuItem1.Enabled = false;
                setDefaultPrinterToolStripMenuItem.Enabled = false;
                reportsToolStripMenuItem.Enabled = false;
                helpToolStripMenuItem.Enabled = false;
                lblBooth1Balance.Enabled = false;
                lblBooth2Balance.Enabled = false;

                // EnableTasks only ever sets Enabled to true, so these resets are what keep each
                // control locked for a user whose tasks don't grant it.
                BC1_END.Enabled = false;
                BC1_Mid.Enabled = false;
                BC1_Starter.Enabled = false;
                BC2_END.Enabled = false;
                BC2_Mid.Enabled = false;
                BC2_Starter.Enabled = false;
                BC1_1_Mid.Enabled = false;
                BC1_1_Starter.Enabled = false;
                BC1_1_END.Enabled = false;
                BC2_1_Mid.Enabled = false;
                BC2_1_Starter.Enabled = false;
                BC2_1_END.Enabled = false;
                BC1_ENDO.Enabled = false;
                BC1_MidO.Enabled = false;
                BC1_StarterO.Enabled = false;
                BC2_ENDO.Enabled = false;
                BC2_MidO.Enabled = false;
                BC2_StarterO.Enabled = false;

                //Write user session start in logs table
                DateTime dt = DateTime.Now;
                // Writes the session start row for the current user's ID with the timestamp
                // captured just above.
                objLogs.SessionStart(objUsers.GetIDbyUserName(CMain.UserLoginID), dt);
                // The same dt value is passed again so the lookup finds the row just written;
                // taking a new DateTime.Now here would not match it.
                this.UserSessionID = objLogs.getLogID(objUsers.GetIDbyUserName(CMain.UserLoginID), dt);
                //Always set when we Check From followings in thread if not talked for some time.
                Control.CheckForIllegalCrossThreadCalls = false;
                string cmpname = "         " + RALDATEC.Constants.CompanyName + RALDATEC.Constants.CallShop;
                this.Text = RALDATEC.Constants.CompanyName;
                //create skin object and load default skin
                m_objSkin.LoadB2();
                m_objSkin.LoadMainImages();
                m_objSkin.LoadClickedImages();
                m_objSkin.Loadrd8boothImages();
                m_objSkin.LoadOverImages();
                // GetTasks fills objMain.TasksList for the user's role, so it must run before the
                // list is copied and long before EnableTasks reads it.
                objMain.GetTasks(objRole.getRoleIDByUserName(CMain.UserLoginID));
                this.TasksArray = objMain.TasksList;
                //Connect and Retrieve Booths from Softswitch
                if (!m_objBooth.IsConnected())
                    if (!m_objBooth.Connect())
                    {
                        // Returning here skips booth names, unpaid totals, skin-independent setup
                        // and EnableTasks, leaving the default "Booth 1"/"Booth 2" captions and
                        // all gated controls disabled.
                        return;
                    }
                // Overwrites the default booth captions set earlier in this handler with the names
                // stored for IDs 1 and 2.
                LoadBoothNames();

                // Appends to the localized "UserName" caption set earlier, giving the label text,
                // a space and the login ID.
                lblLoginid.Text += " " + CMain.UserLoginID;
                // Shows the active provider's domain and listen port joined by "; ".
                lblProvider.Text = CMain.ParseXMLTag("ActiveVoIPProvider") + ": " + objMain.obj.R_Domain.ToString() + "; " + objMain.obj.R_DomainListenPort.ToString();
                
                //Check for any unpaid calls
                CheckforUnpaidCalls();
                CheckforUnpaidAmount();
                CheckforItemsAmount();
                objDataRate.LoadValues();
                InitializeBooths();
                this.Activate();
                this.lblupgrade.Text = "";
                MI_Register.Visible = false;
                lblLicense.Visible = false;
                LoadBooth2Type();
                obj.SetDefaultValues();
                // The check-balance item is visible only when the configured provider is exactly
                // "Other" after trimming; whether it can be clicked still depends on EnableTasks,
                // so it can be visible but disabled.
                if (obj.R_VoIPProvider.ToString().Trim().Equals("Other") == true)
                {
                    checkBalanceToolStripMenuItem1.Visible = true;
                }
                else
                {
                    checkBalanceToolStripMenuItem1.Visible = false;
                }
                tutorialsToolStripMenuItem1.Visible = false;
                // Red text marks the unpaid-call summaries that PopulateUnPaidCalls writes into
                // these labels.
                Booth1_UnpaidCalls.ForeColor = System.Drawing.Color.Red;
                Booth2_UnpaidCalls.ForeColor = System.Drawing.Color.Red;
            }
            catch (Exception ex)
            {
                // Logs the exception and ends the handler without showing anything to the user.
                CLog.LogException(ex);
                return;
            }
            // Reached only when the try block finished without an exception or an early return;
            // isDemo is compared as the string "0", and a match relabels the register item to the
            // localized "Upgrade" text.
            if (objMain.isDemo == "0")
            {
                registerToolStripMenuItem1.Text = CMain.ParseXMLTag("Upgrade");
            }
            objMain.CheckVersion();
            // Called last so it can re-enable the controls that were reset to disabled earlier in
            // this handler.
            EnableTasks();
        }
       
        /// <summary>
        /// Returns the CallShopMsg value from the Info section of version.ini; any failure while
        /// reading returns an empty string instead of throwing.
        /// </summary>
        private string DisplayMessage()
        {
            try
            {
                // Uses the process's current working directory, which is not necessarily the
                // executable's folder, so the file is looked up wherever the process was started
                // from.
                string strCurDir = System.IO.Directory.GetCurrentDirectory();
                Ini.IniFile objVersionIni = new Ini.IniFile(strCurDir + @"\version.ini");
                string isread = objVersionIni.IniReadValue("Info", "CallShopMsg");
                return isread.ToString();
            }
            catch (Exception)
            {
                return "";
            }
        }
        

        /// <summary>
        /// Sets the test-call item from the task list alone; unlike EnableTasks it can also disable
        /// the item, when neither "TestCall" nor "All" is present.
        /// </summary>
        public void EnableTestCall2Booths()
        {
            if (TasksArray.Contains("TestCall") || TasksArray.Contains("All"))
            {
                TestCalltoolStripMenuItem1.Enabled = true;
            }
            else
            {
                TestCalltoolStripMenuItem1.Enabled = false;
            }

        }
        /// <summary>
        /// Unlocks controls from TasksArray after Load has disabled them. "All" enables everything
        /// and returns early; otherwise each task enables only its own group. For example, tasks
        /// {"ClearBooth", "ViewReports"} enable every BC clear-booth control and the Reports menu,
        /// while the balance labels, printer, test-call and help items stay disabled.
        /// </summary>
        private void EnableTasks()
        {
            // Checked before the "All" branch, so check-balance is enabled on both paths; the
            // "All" branch does not set it again.
            if (TasksArray.Contains("All") || TasksArray.Contains("CheckBalance"))
            {
                checkBalanceToolStripMenuItem1.Enabled = true;
            }
            if (TasksArray.Contains("All"))
            {
                lblBooth1Balance.Enabled = true;
                lblBooth2Balance.Enabled = true;
                BC1_END.Enabled = true;
                BC1_Mid.Enabled = true;
                BC1_Starter.Enabled = true;
                BC2_END.Enabled = true;
                BC2_Mid.Enabled = true;
                BC2_Starter.Enabled = true;
                BC1_1_Mid.Enabled = true;
                BC1_1_Starter.Enabled = true;
                BC1_1_END.Enabled = true;
                BC2_1_Mid.Enabled = true;
                BC2_1_Starter.Enabled = true;
                BC2_1_END.Enabled = true;
                BC1_ENDO.Enabled = true;
                BC1_MidO.Enabled = true;
                BC1_StarterO.Enabled = true;
                BC2_ENDO.Enabled = true;
                BC2_MidO.Enabled = true;
                BC2_StarterO.Enabled = true;
                setDefaultPrinterToolStripMenuItem.Enabled = true;
                TestCalltoolStripMenuItem1.Enabled = true;
                reportsToolStripMenuItem.Enabled = true;
                helpToolStripMenuItem.Enabled = true;
                return;//We don't need to process other tasks further.
            }
            else
            {
                // Without "All", the balance labels for both booths unlock together on this one
                // task.
                if (TasksArray.Contains("Add/EditBalance"))
                {
                    lblBooth1Balance.Enabled = true;
                    lblBooth2Balance.Enabled = true;
                }
                if (TasksArray.Contains("ClearBooth"))
                {
                    BC1_END.Enabled = true;
                    BC1_Mid.Enabled = true;
                    BC1_Starter.Enabled = true;
                    BC2_END.Enabled = true;
                    BC2_Mid.Enabled = true;
                    BC2_Starter.Enabled = true;
                    BC1_1_Mid.Enabled = true;
                    BC1_1_Starter.Enabled = true;
                    BC1_1_END.Enabled = true;
                    BC2_1_Mid.Enabled = true;
                    BC2_1_Starter.Enabled = true;
                    BC2_1_END.Enabled = true;
                    BC1_ENDO.Enabled = true;
                    BC1_MidO.Enabled = true;
                    BC1_StarterO.Enabled = true;
                    BC2_ENDO.Enabled = true;
                    BC2_MidO.Enabled = true;
                    BC2_StarterO.Enabled = true;
                }
                if (TasksArray.Contains("PrinterSettings"))
                {
                    setDefaultPrinterToolStripMenuItem.Enabled = true;
                }
                if (TasksArray.Contains("TestCall"))
                {
                    TestCalltoolStripMenuItem1.Enabled = true;
                }
                if (TasksArray.Contains("ViewReports"))
                {
                    reportsToolStripMenuItem.Enabled = true;
                }
                if (TasksArray.Contains("ViewHelp"))
                {
                    helpToolStripMenuItem.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Sets the user-name label for booth 1 or 2; any other ID changes nothing. It touches
        /// controls directly, so callers on other threads go through UpdateBoothUserName.
        /// </summary>
        private void UpdateUserName(int BoothID, string msg)
        {
            switch (BoothID)
            {

                case 1:
                    this.Booth1_Name.Text = msg;
                    break;
                case 2:
                    this.Booth2_Name.Text = msg;
                    break;
                default:
                    break;
            }

        }
        /// <summary>
        /// Invoke blocks the calling thread until UpdateUserName finishes on the UI thread; the
        /// UpdateAVB2 delegate must take the same (int, string) arguments as the target method.
        /// </summary>
        public void UpdateBoothUserName(int BoothID, string msg)
        {
            this.Invoke(new UpdateAVB2(UpdateUserName), new object[] { BoothID, msg });
        }
        /// <summary>
        /// Same marshalling as UpdateBoothUserName, but routed to UpdateCallHistory.
        /// </summary>
        public void UpdateBoothCallHistory(int BoothID, string msg)
        {
            this.Invoke(new UpdateAVB2(UpdateCallHistory), new object[] { BoothID, msg });
        }
        /// <summary>
        /// Writes the call-history label for booth 1 or 2; other IDs are ignored.
        /// </summary>
        private void UpdateCallHistory(int BoothID, string msg)
        {
            switch (BoothID)
            {

                case 1:
                    this.Booth1_CallHistory.Text = msg;

                    break;
                case 2:
                    this.Booth2_CallHistory.Text = msg;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Thread entry point that refreshes a booth's unpaid-call display on the UI thread through
        /// Invoke; the call returns only after PopulateUnPaidCalls has finished.
        /// </summary>
        public void GetUnPaidCalls(int BoothID, string msg)
        {
            this.Invoke(new UpdateAVB2(PopulateUnPaidCalls), new object[] { BoothID, msg });


        
        }
        /// <summary>
        /// Builds three strings from the booth's current state (details, charges and heading) and
        /// writes them into booth 1 or 2's labels.
        /// </summary>
        private void PopulateUnPaidCalls(int BoothID, string msg)

        {
            string strH = "";
            string strD = "";
            string strA = "";
            // This local hides the objBooth field and holds the state the softswitch returns for
            // the given ID.
            CSBooths objBooth = objSoftSwitch.GetBoothObjectByID(BoothID);
            if (objBooth.UnpaidCalls > 0)
            {
                strD = CMain.ParseXMLTag("Calls") + ": " + objBooth.UnpaidCalls.ToString();
                double yyy = objBooth.CallDuration;
                // The duration is turned into a string and parsed back as a Single before being
                // handed to ConvertToTime for display.
                strD += "\n" + CMain.ParseXMLTag("Duration") + ": " + ConvertToTime(Single.Parse(yyy.ToString()));
                // Example: with 3 unpaid calls and an unpaid amount of 4.50, the details read
                // "Calls: 3" plus a duration line, and the charges read the localized "Charges",
                // the configured currency, then 4.50.
                strA = CMain.ParseXMLTag("Charges") + " " + RALDATEC.CConfiguration.m_objConfig.Currency + " " + objBooth.UnpaidAmount.ToString();
                strH = CMain.ParseXMLTag("UnpaidCalls") + ":";
            }

            else
            {
                // With no unpaid calls all three strings stay empty, so the booth's details,
                // charges and heading labels are cleared rather than left showing old values.
                strD = "";
            }
            // Only IDs 1 and 2 have labels; for other IDs the strings are built but not shown.
            switch (BoothID)
            {
                case 1:
                    Booth1_UnpaidCalls.Text = strD;
                    this.lblCharges1.Text = strA;
                    this.lblBooth1_Heading.Text = strH;
                    break;
                case 2:
                    Booth2_UnpaidCalls.Text = strD;
                    this.lblCharges2.Text = strA;
                    this.lblBooth2_Heading.Text = strH;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Reads the stored names for booth IDs 1 and 2 through a new CBooth instance each time and
        /// puts them into the booth captions.
        /// </summary>
        private void LoadBoothNames()
        {
            RALDATEC.CBooth objba = new RALDATEC.CBooth();
            lblBooth1.Text = objba.GetBoothNameByID(1);
            lblBooth2.Text = objba.GetBoothNameByID(2);

        }
        #endregion
        #region Helpers
        private void InitializeBooths()
        {
        }
        //Loops through the boothArray of Softswitch and Check for unpaidcallsandhandlinghands accordingly
        private void CheckforUnpaidCalls()
        {
            // Booth IDs are 1-based, so the loop runs from 1 to the array's length inclusive; the
            // count comes from objMain.softswitch while each booth is fetched from objSoftSwitch.
            for (int i = 1; i <= objMain.softswitch.BoothsArray.Length; i++)
            {
                CSBooths objBooth = objSoftSwitch.GetBoothObjectByID(i);
                switch (i)
                {
                    case 1:
                        // The unpaid internet amount is written for booths 1 and 2 whether or not
                        // they have unpaid calls.
                        lblSerfingAmount1.Text = objBooth.UnpaidDataAmnt.ToString();
                        break;
                    case 2:
                        lblSerfingAmount2.Text = objBooth.UnpaidDataAmnt.ToString();
                        break;
                }
                // Booths with no unpaid calls skip this step and keep their labels unchanged.
                if (objBooth.UnpaidCalls > 0)
                {
                    switch (i)
                    {
                        case 1:
                            // This heading is replaced right away by PopulateUnPaidCalls, which
                            // writes the same tag followed by a colon.
                            this.lblBooth1_Heading.Text = CMain.ParseXMLTag("UnpaidCalls");
                            this.PopulateUnPaidCalls(1, "");
                            break;
                        case 2:
                            this.lblBooth2_Heading.Text = CMain.ParseXMLTag("UnpaidCalls");
                            this.PopulateUnPaidCalls(2, "");
                            break;
                        default:
                            break;
                    }
                }

            }
        }
        #endregion

    }
}
