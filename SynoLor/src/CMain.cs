/*
 * Starts and coordinates a booth-based call shop desktop program. The constructor loads the UI
 * strings from Default.xml, lists the usable network interfaces and reads the registry
 * configuration into obj. FirstRun then prepares the softswitch, checks the login and calls
 * StartCallShop, which launches CallShopApp.exe, SDP.exe, MS.exe and TestCall.exe from worker
 * threads and blocks in Application.Run on the one booth form it builds. Licence and activation
 * results are shown on that form's thread, and commands go to the callshop process as UDP
 * datagrams sent to LocalIPAdd at LocalSSPort + 1. Each helper has a Process/Thread field pair,
 * and the Close methods reset the pair so the helper can be started again.
 */
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Data;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Collections;
using System.Security.Principal;
using System.Runtime.InteropServices;
using System.Threading;
using System.Diagnostics;
using System.Xml;
using System.Xml.XPath;

namespace SynoLor
{
    /// <summary>
    /// Holds the configuration copied out of obj, owns the softswitch and exactly one booth form,
    /// and starts and stops the helper processes. Almost every UI branch in this class repeats the
    /// same test: ViewType together with obj.R_ScreenView == "Booth View" picks one of the AVB
    /// forms, and everything else falls to GridView.
    /// </summary>
    public class CMain
    {

        #region Variables

        // variables for configuration set
        public RALDATEC.CRegConfigurations obj;
        /// <summary>
        /// FirstRun sets this enum from the R_Booths registry string, for example "rd12booth" gives
        /// rd12booth and AllowedCalls "12". rd2booth is tested as (short)ViewType == 0 throughout.
        /// rd32booth has no form of its own, so it always ends up on GridView.
        /// </summary>
        public enum ViewTypes : short 
        {
           rd2booth = 0,
           rd4booth = 1,
           rd8booth = 2,
           rd12booth = 3,
           rd16booth = 4,
           rd24booth = 5,
           rd32booth = 6
        }
        /// <summary>
        /// The constructor sets this to rd8booth and FirstRun overwrites it. Until FirstRun has
        /// run, every view branch therefore resolves to the 8-booth form or the grid.
        /// </summary>
        public ViewTypes ViewType;
        /// <summary>
        /// StartCallShop creates only the form that matches ViewType and the screen view. The other
        /// form fields stay null, and the BoothView property depends on that.
        /// </summary>
        public AVB2 objAVB2;
        public AVB4 objAVB4;
        public AVB8 objAVB8;
        public AVB12 objAVB12;
        public AVB16 objAVB16;
        public GridView objGDV;
        public AVB24 objAVB24;
        /// <summary>
        /// StartCallShop creates this before it builds the booth form, passing this object to it.
        /// </summary>
        public CSSettings objSettings;
        /// <summary>
        /// The constructor creates this as an empty table.
        /// </summary>
        public Hashtable RegisteredUsers;
        public CSoftswitch softswitch;
        /// <summary>
        /// Holds the last node list that ParseXMLTag looked up, and every call overwrites it. The
        /// field is static, so lookups made from different threads share it.
        /// </summary>
        public static XmlNodeList value;
        /// <summary>
        /// Parsed from R_NoOfDecimals in the constructor and again in FirstRun. int.Parse throws on
        /// a non-numeric registry value.
        /// </summary>
        public static int decimalpoint;
        public static string UserLoginID;
        public static char splitChar;
        /// <summary>
        /// Loaded once in the constructor from Default.xml in the executing folder. ParseXMLTag
        /// reads it for every caption and message, so it must be loaded before any dialog is shown.
        /// </summary>
        public static XmlDocument xDoc;
        /// <summary>
        /// fillTimeZone fills this table, keyed by time zone display name, with the zone Id as the
        /// value.
        /// </summary>
        public static Hashtable hashtable = new Hashtable();
        public static bool ready = false;
        public static int latancy = 0; 
        
        // Activation Information
        public bool IsActivated = false;
        /// <summary>
        /// Shown as a message body. LicenseValidationResponse uses the text before its first '-' as
        /// the dialog title, so a non-empty message needs a '-'. Without one, Remove gets -1 and
        /// throws, and the exception is logged.
        /// </summary>
        public string IsActivatedMessage;
        public bool IsExpired = false;
        public string LicenseKey;
        public string ActURL;
        public string RegName;
        /// <summary>
        /// Counts the automatic activation prompts that LicenseValidationResponse opens when
        /// Flag30days is true. Values 0 and 1 open the dialog and increment the counter; from 2 on
        /// the answer is No.
        /// </summary>
        public int AttemptsCounter = 0;
       
        /// <summary>
        /// StartCallshopThreads starts the helpers only while this is false.
        /// StartCallshopSIPAppHandler sets it to true once it gets past its process block, and
        /// CloseSIPApp clears it.
        /// </summary>
        public bool isSoftswithRunning = false;
        public string CurrentVersion;
        public string appType;
        public string isDemo;        
        
        /// <summary>
        /// LoadInterfaces appends interface names here, not addresses. GetTasks appends task values
        /// to TasksList.
        /// </summary>
        public System.Collections.ArrayList InterfaceArray = new System.Collections.ArrayList();
        public System.Collections.ArrayList TasksList = new System.Collections.ArrayList();
        //to store the availiable interfaces

        public string Interface1 = "";
        public string Interface2 = "";
        public int OutIPCounter = 1;

        public string Provider = "";
        public string BFID = "";
        public string Booths = "";
        public string LoginRequired = "";
        /// <summary>
        /// Copied from obj.R_LogRequired in FirstRun.
        /// </summary>
        public int LogRequired;
        public string AllowedCalls = "";
        /// <summary>
        /// Holds the address from checkLocalIP(R_SIPListenAddress). It is the destination of every
        /// UDP command datagram and appears in the "initialized" wait message.
        /// </summary>
        public string LocalIPAdd = "";
        public string OutIPAdd = "";
        /// <summary>
        /// Parsed from R_LocalPort in the constructor. CallShopApp receives this port and the next
        /// one, and the command datagrams always go to LocalSSPort + 1.
        /// </summary>
        public int LocalSSPort;
        /// <summary>
        /// LicenseValidationResponse sets this to 1 when activation is refused or cancelled, just
        /// before the form's Updatetabs method is called.
        /// </summary>
        public int IsDisabled = 0;
        public int IsFirstLunch = 0;

        /// <summary>
        /// The Activate dialog. LicenseValidationResponse creates a new one on every prompt.
        /// </summary>
        private Activate objActivate;

        #endregion


        #region "Socket"
        /// <summary>
        /// Returns True if the Flags parameter is Flagged.
        /// Declaration "wininet.dll", InternetGetConnectedState, int Description Integer, int ReservedValue
        /// </summary>
        /// <param name="Description">Description</param>
        /// <param name="ReservedValue">int Description Integer, int ReservedValue</param>
        /// <returns>bool</returns>
        [System.Runtime.InteropServices.DllImport("wininet.dll")]
        private extern static bool InternetGetConnectedState(out int Description, int ReservedValue);
        
        /// <summary>
        /// Each helper executable has a Thread that starts it and blocks on it, and a Process field
        /// that the thread fills. The matching Close method aborts the thread, kills the process
        /// and sets the Process field back to null. The start code checks that field for null, so
        /// without the reset a second start would do nothing.
        /// </summary>
        private Thread SoftswitchThread = null;
        private Thread ListenQueueThread = null;
        private Thread CheckVersionThread = null;

        public Process TestCallProcess = null;
        public Thread TestCallThread = null;

        public Process RegistrationProcess = null;
        public Thread RegistrationThread = null;

        private Process CallshopProcess = null;
        private Thread CallshopSIPThread = null;

        private Process SDPProcess = null;
        private Thread SDPThread = null;

        private Process MSProcess = null;
        private Thread MSThread = null;
	
        
	        
        #endregion

        #region"Main"

        
        /// <summary>
        /// Windows Forms dialogs and forms need a single-threaded apartment on the thread that runs
        /// them, hence STAThread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                // The constructor loads Default.xml before anything else. If loading fails, xDoc
                // is an empty document, ParseXMLTag returns "" and the error box below has an
                // empty caption.
                CMain objMainForm = new CMain();
                
                // first check if process is not running... run it 
                if (SingleApplication.IsAlreadyRunning() == false)
                {
                    // When no other instance is found, FirstRun does the whole startup and blocks
                    // inside Application.Run until the booth form closes.
                    objMainForm.FirstRun();
                }
                else 
                {
                    // On this freshly built object FirstRun has not run. ViewType still holds the
                    // constructor's rd8booth default, and no form field has been assigned.
                    objMainForm.AlreadyRunning();
                }

              
            }
            catch (Exception Ex)
            {
                MessageBox.Show(ParseXMLTag("ErrorOccured") + ": " + Ex.Message, ParseXMLTag("ErrorOccured"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Picks a form field by ViewType and screen view and hands it to SingleApplication.Run. A
        /// false result returns straight away, and any exception is logged instead of shown.
        /// </summary>
        public void AlreadyRunning()
        {
            try
            {
                // if user is already running the application

                if ((short)ViewType == 0 && obj.R_ScreenView == "Booth View")
                {
                    if (SingleApplication.Run(objAVB2) == false) {return;}
                }

                else if (ViewType == ViewTypes.rd4booth && obj.R_ScreenView == "Booth View")
                {
                    if (SingleApplication.Run(objAVB4) == false) { return; }
                }

                else if (ViewType == ViewTypes.rd8booth && obj.R_ScreenView == "Booth View")
                {
                    if (SingleApplication.Run(objAVB8) == false) { return; }
                }

                else if (ViewType == ViewTypes.rd12booth && obj.R_ScreenView == "Booth View")
                {
                    if (SingleApplication.Run(objAVB12) == false) { return; }
                }

                else if (ViewType == ViewTypes.rd16booth && obj.R_ScreenView == "Booth View")
                {
                    if (SingleApplication.Run(objAVB16) == false) { return; }
                }

                else if (ViewType == ViewTypes.rd24booth && obj.R_ScreenView == "Booth View")
                {
                    if (SingleApplication.Run(objAVB24) == false) { return; }
                }

                else
                {
                    if (SingleApplication.Run(objGDV) == false) { return; }
                }
                

            }
            catch (Exception Ex)
            {
                RALDATEC.CLog.LogException(Ex);
            }
        }
        private void LoadInterfaces()
        { 
            IPAddress adr = null;
            if (!NetworkInterface.GetIsNetworkAvailable()) { return; }
            NetworkInterface[] objInterfaces = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface ni in objInterfaces)
            {
                IPInterfaceProperties p = ni.GetIPProperties();

                if(p.UnicastAddresses.Count > 1)
                {
                    adr = p.UnicastAddresses[0].Address;
                    int added = 0;
                    try { added = Convert.ToInt32(adr.ToString().Substring(0, adr.ToString().IndexOf("."))); }
                    catch { added = 0; }
                    if (added == 0)
                    {
                        adr = p.UnicastAddresses[1].Address;
                    }
                }
                else if (p.UnicastAddresses.Count > 0)
                {
                    adr = p.UnicastAddresses[0].Address;
                }

                string gi = "";
                // An interface without a gateway keeps gi empty and is left out by the length test
                // below.
                if(p.GatewayAddresses.Count > 0)
                {
                    gi = p.GatewayAddresses[0].Address.ToString();
                }
                      
                // OperationalStatus and AddressFamily are compared as enum names, "Up" and
                // "InterNetwork", so only IPv4 addresses pass.
                if(ni.OperationalStatus.ToString().Equals("Up") && 
                    adr != null && 
                    adr.AddressFamily.ToString() == "InterNetwork" &&
                    adr.ToString() != "127.0.0.1" &&
                    adr.ToString().Length > 0 &&
                    gi.Length > 0)
                {
                    InterfaceArray.Add(ni.Name.ToString());
                }
            }
        }
        /// <summary>
        /// Asks wininet whether an internet connection exists. When it reports none, the method
        /// ends the call on every booth that is ringing or in a call and clears that booth; the
        /// description out value is ignored. Booth IDs run from 1 to BoothsArray.Length, so they
        /// are 1-based.
        /// </summary>
        public  void IsNetConnected()
        {
            int desc;
            bool connected = InternetGetConnectedState(out desc, 0);
            if (!connected)
            {
                for (int i = 1; i <= softswitch.BoothsArray.Length; i++)
                {
                    CSBooths objBooths = softswitch.GetBoothObjectByID(i);
                    if (objBooths.BoothStatus.Equals("Ringing") || objBooths.BoothStatus.Equals("CallStart"))
                    {
                        softswitch.CallEndbyCallshop(objBooths.UserName, objBooths.CalledNumber, objBooths.ConfID);
                        softswitch.ClearThisBooth(objBooths.ConfID);
                    }
                }
            }
        }
        #endregion

        #region user_privileges
        /// <summary>
        /// Appends the first column of every row that getTasksByRoleID returns for the role to
        /// TasksList. The list is never cleared, so calling this twice adds the same tasks twice.
        /// </summary>
        public void GetTasks(int RoleID)
        {
            RALDATEC.CRoles objUR = new RALDATEC.CRoles();
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            dt = objUR.getTasksByRoleID(RoleID);            
            ds.Tables.Add(dt);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                TasksList.Add(ds.Tables[0].Rows[i].ItemArray[0].ToString());
            }
           
        }
        #endregion

        #region Initialisation

        /// <summary>
        /// Returns the inner text of the first element anywhere in Default.xml with that tag name,
        /// or "" when there is none. For example, ParseXMLTag("ErrorOccured") gives the localized
        /// error caption, and a misspelt tag silently gives an empty string.
        /// </summary>
        public static string ParseXMLTag(string TagName)
        {
            value = CMain.xDoc.GetElementsByTagName(TagName.ToString());
            if (value.Count > 0)
            {
                return value[0].InnerText.ToString();
            }
            else
                return "";
        }

        /// <summary>
        /// The order of steps matters. xDoc must be loaded so that later messages can be read. obj
        /// must get its default values before the softswitch is built with it and before
        /// R_NoOfDecimals and R_LocalPort are parsed. A non-numeric port or decimal count throws
        /// FormatException, which lands in Main's catch.
        /// </summary>
        public CMain()
        {
            xDoc = new XmlDocument();
            xDoc.Load(RALDATEC.CConfiguration.getExecutingFolder() + "/Default.xml");
            LoadInterfaces();
            obj = new RALDATEC.CRegConfigurations();
            obj.SetDefaultValues();
            softswitch = new CSoftswitch(this, obj);
            appType = "Paid";
            decimalpoint = int.Parse(obj.R_NoOfDecimals.ToString());
            ViewType = ViewTypes.rd8booth; // Default View will be 8 Booth View
            IsActivated = false;    // by default product is not activated
            IsExpired = false;      // by default product is not expried, either demo > 30 days or its an activated version
            AttemptsCounter = 0;
            RegName = "";
            LicenseKey = "";
            IsActivatedMessage = "";
            RegisteredUsers = new Hashtable();
            // LicenseValidationResponse sends activation only while this string is non-empty.
            // SendActivationInfo writes it, one byte per char, into bytes 8 to 207 of the packet.
            ActURL = "sd554s4w343u4e5rdtu4wju6usr5jsr5us43su5us5rse456se";
            // Matches the constructor's rd8booth default view. FirstRun replaces it with the booth
            // count it reads from the registry.
            AllowedCalls = "8";
            LocalSSPort = int.Parse(obj.R_LocalPort);
        }

        #endregion

        /// <summary>
        /// Kills every running process named CallShopApp, SDP or MS, whoever started it, so the
        /// helpers started next are the only copies. A Kill that throws, for example on denied
        /// access, escapes to FirstRun's catch and ends startup there.
        /// </summary>
        private void killOldFiles()
        {
            Process[] app = Process.GetProcessesByName("CallShopApp");
            foreach (Process pTemp in app)
            { pTemp.Kill(); }

            app = Process.GetProcessesByName("SDP");
            foreach (Process pTemp in app)
            { pTemp.Kill(); }

            app = Process.GetProcessesByName("MS");
            foreach (Process pTemp in app)
            { pTemp.Kill(); }
        }
        /// <summary>
        /// Treats Name as an interface name and returns its address, choosing between the first two
        /// unicast addresses by the same rule as LoadInterfaces. It returns "" when there is no
        /// network, no interface has that name, or anything throws; an interface with no unicast
        /// address throws on index 0. Callers pass it values that failed IsIPAddressValid.
        /// </summary>
        public string checkLocalIP(string Name)
        {
            try
            {
                string IPAdd = "";

                if (!NetworkInterface.GetIsNetworkAvailable()) { return ""; }
                NetworkInterface[] objInterfaces = NetworkInterface.GetAllNetworkInterfaces();
                foreach (NetworkInterface ni in objInterfaces)
                {
                    if (ni.Name.ToString().Equals(Name))
                    {
                        if (ni.GetIPProperties().UnicastAddresses.Count > 1)
                        {
                            IPAdd = ni.GetIPProperties().UnicastAddresses[0].Address.ToString();
                            int added = 0;
                            try { added = Convert.ToInt32(IPAdd.Substring(0, IPAdd.IndexOf("."))); }
                            catch { added = 0; }
                            if (added == 0)
                            {
                                IPAdd = ni.GetIPProperties().UnicastAddresses[1].Address.ToString();
                            }
                        }
                        else
                        {
                            IPAdd = ni.GetIPProperties().UnicastAddresses[0].Address.ToString();
                        }
                        return IPAdd;
                    }
                }
                return "";
            }
            catch { return ""; }
        }
        #region threads_management

        /// <summary>
        /// Starts two threads over the shared softswitch: one runs its listener and the other works
        /// its queue. CloseThread aborts the first one and CloseQueueThread the second.
        /// </summary>
        private void SoftswitchListnerThread()
        {
            try
            {
                //SoftswitchThread
                SoftswitchThread = new Thread(new ThreadStart(this.SoftswitchThreadHandler));
                SoftswitchThread.Start();
                //SoftswitchListenHandler
                ListenQueueThread = new Thread(new ThreadStart(this.SoftswitchListenHandler));
                ListenQueueThread.Start();
            }
            catch (Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }
        private void SoftswitchThreadHandler()
        {
            try
            {
                softswitch.StartListener();
            }
            catch (Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }

        }
        /// <summary>
        /// Every exception from the queue loop is dropped here. That includes the
        /// ThreadAbortException raised when CloseQueueThread aborts the thread; the runtime raises
        /// that exception again as the thread ends.
        /// </summary>
        private void SoftswitchListenHandler()
        {
            try
            {
                softswitch.QueueHandler();
            }
            catch
            {
            }
        }
        #endregion

        #region  "first run"
        
        /// <summary>
        /// Runs once at startup on the main thread. It initializes the shared configuration, loads
        /// the time zones, maps R_Booths to the view and call count, and prepares the softswitch
        /// booths before any form exists. It then checks the login and calls StartCallShop, which
        /// does not return until the form closes. Exceptions are logged, and FirstRun then returns,
        /// ending the program.
        /// </summary>
        public void FirstRun()
        {
            try
            {
                RALDATEC.CConfiguration.m_objConfig = new RALDATEC.CConfiguration();
                RALDATEC.CConfiguration.m_objConfig.InitializeConfiguration();
                
                // first run... check registry settings and initialize settings
                DialogResult Result = DialogResult.Cancel;
                //if login is required then create a login form and show it first
                Authentication objfrm = new Authentication();
                // populating default values, if nothing saved in the registry
                obj.SetDefaultValues();
                // fillTimeZone uses Hashtable.Add, so a second run of FirstRun in the same process
                // would throw on the first duplicate name; that exception is swallowed there.
                fillTimeZone();
                CurrentVersion = obj.R_CurrentVersion.ToString();
                Provider = obj.R_VoIPProvider.ToString();
                isDemo = obj.R_BFID.ToString();
                decimalpoint = int.Parse(obj.R_NoOfDecimals.ToString());
                // Any value that is not one of the six names, including an empty string, selects
                // rd32booth with AllowedCalls "32".
                if (obj.R_Booths.ToString().Equals("rd2booth"))
                { ViewType = ViewTypes.rd2booth; AllowedCalls = "2"; }
                else if (obj.R_Booths.ToString().Equals("rd4booth")) { ViewType = ViewTypes.rd4booth; AllowedCalls = "4"; }
                else if ( obj.R_Booths.ToString().Equals("rd8booth")) { ViewType = ViewTypes.rd8booth; AllowedCalls = "8"; }
                else if ( obj.R_Booths.ToString().Equals("rd12booth")) { ViewType = ViewTypes.rd12booth; AllowedCalls = "12"; }
                else if (obj.R_Booths.ToString().Equals("rd16booth")) { ViewType = ViewTypes.rd16booth; AllowedCalls = "16"; }
                else if ( obj.R_Booths.ToString().Equals("rd24booth")) { ViewType = ViewTypes.rd24booth; AllowedCalls = "24"; }
                else { ViewType = ViewTypes.rd32booth; AllowedCalls = "32"; }
                LogRequired = obj.R_LogRequired;

                // now we have to calculate weight against each offset(stored under dialstrings), calling cards(1000), and Roll and bonuses
                // we will populate this value in CSSetting.R_CC_N
                softswitch.RecalculateCalls();
                // InitBooths and LoadBoothValues run before the forms are created, so a booth form
                // finds its booth objects already filled.
                softswitch.InitBooths();
                softswitch.LoadBoothValues();

                
                // calling this line to disable cross thread operation.... will eliimnate this bug firther
                Control.CheckForIllegalCrossThreadCalls = false;
                Application.EnableVisualStyles();


                string sLoginRequired = obj.R_LoginRequired.ToString();

                // "0" skips the login and counts as success. "1" shows the Authentication dialog.
                // An empty or other value leaves Result at Cancel, so the application is not
                // started.
                if (sLoginRequired.Trim().Length > 0)
                {
                    if (sLoginRequired.Trim().Equals("0")) { Result = DialogResult.OK; objfrm.m_bIsOk = true; }
                    else if (sLoginRequired.Trim().Equals("1")) { Result = objfrm.ShowDialog(); }

                }

                // if everything is OK then proceed further... otherwise terminate the application
                if (DialogResult.OK == Result && objfrm.m_bIsOk == true)
                {

                    Control.CheckForIllegalCrossThreadCalls = false;
                    Application.EnableVisualStyles();
                    StartCallShop();
                }
                else if(objfrm.m_bIsOk == false)
                {
                    System.Environment.Exit(1);
                }

            }
            catch (Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }


        }
        /// <summary>
        /// The steps run in order: stale helpers are killed, the helpers and the registration
        /// process are started, the settings object is created, and only then is the booth form
        /// built. The form is stored in its field before Application.Run, so BoothView and the
        /// licence code can reach it from other threads. Application.Run blocks this thread until
        /// the form closes.
        /// </summary>
        private void StartCallShop()
        {
            killOldFiles();
            StartCallshopSIPApp();
            StartRegisterHandler();
            // creating setting object
            objSettings = new CSSettings(this);
            if ((short)ViewType == 0 && obj.R_ScreenView == "Booth View")
            {
                objAVB2 = new AVB2(this, this.softswitch);
                objAVB2.lblLicense.Text = "";
                Application.Run(objAVB2);
            }
            else if (ViewType == ViewTypes.rd4booth && obj.R_ScreenView == "Booth View")
            {
                objAVB4 = new AVB4(this, this.softswitch);
                objAVB4.lblLicense.Text = "";
                Application.Run(objAVB4);
            }
            else if (ViewType == ViewTypes.rd8booth && obj.R_ScreenView == "Booth View")
            {
                objAVB8 = new AVB8(this, this.softswitch);
                objAVB8.lblLicense.Text = "";
                Application.Run(objAVB8);
            }
            else if (ViewType == ViewTypes.rd12booth && obj.R_ScreenView == "Booth View")
            {
                objAVB12 = new AVB12(this, this.softswitch);
                objAVB12.lblLicense.Text = "";
                Application.Run(objAVB12);
            }
            else if (ViewType == ViewTypes.rd16booth && obj.R_ScreenView == "Booth View")
            {
                objAVB16 = new AVB16(this, this.softswitch);
                objAVB16.lblLicense.Text = "";
                Application.Run(objAVB16);
            }
            else if (ViewType == ViewTypes.rd24booth && obj.R_ScreenView == "Booth View")
            {
                objAVB24 = new AVB24(this, this.softswitch);
                objAVB24.lblLicense.Text = "";
                Application.Run(objAVB24);
            }

            else
            {
                objGDV = new GridView(this, this.softswitch);
                objGDV.lblLicense.Text = "";
                Application.Run(objGDV);
            }
        }
        /// <summary>
        /// Registration runs only when R_RegRequired is exactly 1, on its own thread. That thread
        /// exits once TestCall.exe has started, without waiting for it.
        /// </summary>
        public void StartRegisterHandler()
        {
            if (obj.R_RegRequired == 1)
            {
                RegistrationThread = new Thread(new ThreadStart(this.RegistrationHandler));
                RegistrationThread.Start();
            }
           
        }
        /// <summary>
        /// Reloads the registry values, shows the configuration wizard modally when R_ShowSettings
        /// is "1", and reloads again so values the wizard saved are the ones used below. It then
        /// resolves the interface names into LocalIPAdd and OutIPAdd and starts the softswitch
        /// threads and the helpers. Any exception is shown in full in a message box.
        /// </summary>
        public void StartCallshopSIPApp()
        {
            try
            {
                this.obj.SetDefaultValues();
                if (this.obj.R_ShowSettings.ToString().Equals("1"))
                {
                    Configuration_Wizard objCW = new Configuration_Wizard(this);
                    objCW.ShowDialog();
                }
                this.obj.SetDefaultValues();
                

                // R_SIPListenAddress and R_OutIPAdd are looked up as interface names. A name that
                // matches no interface leaves the address empty, and the UDP commands later go to
                // that empty host.
                LocalIPAdd = this.checkLocalIP(obj.R_SIPListenAddress);
           OutIPAdd = this.checkLocalIP(obj.R_OutIPAdd);
            // Initialize sip interfaces                 
            Provider = obj.R_VoIPProvider.ToString();

            // initialize callshop softswitch thread
          
            SoftswitchListnerThread();
           StartCallshopThreads();


            }
           

                 catch (Exception Ex)
           {
                MessageBox.Show(Ex.ToString());
                
            }
          
               
            

        }

        /// <summary>
        /// Starts helpers only while isSoftswithRunning is false. CallShopApp gets its own thread,
        /// then SDP.exe and MS.exe are started in pairs. If all four R_OutIPAdd1 to R_OutIPAdd4
        /// values are empty, one pair uses R_OutIPAdd with SDP.xml and port 5000. Otherwise each
        /// non-empty slot gets a pair: slot 1 uses SDP.xml and 5000, slot 2 SDP1.xml and 5100, slot
        /// 3 SDP2.xml and 5200, slot 4 SDP3.xml and 5300.
        /// </summary>
        public void StartCallshopThreads()
        {
            if (isSoftswithRunning == false)
            {
                
                CallshopSIPThread = new Thread(new ThreadStart(this.StartCallshopSIPAppHandler));
            CallshopSIPThread.Start();
            try
            {

                if (obj.R_OutIPAdd1.Length == 0 && obj.R_OutIPAdd2.Length == 0 && obj.R_OutIPAdd3.Length == 0 && obj.R_OutIPAdd4.Length == 0)
                {
                    // A value that is not a dotted IPv4 address is taken as a local interface
                    // name, so "eth1" becomes that interface's address through checkLocalIP.
                    string newIPAdd = obj.R_OutIPAdd;
                    if (IsIPAddressValid(newIPAdd) == false)
                    {
                        // for local gateway
                        newIPAdd = checkLocalIP(newIPAdd);
                    }

                    // newIPAdd is declared inside each block, so every delegate captures its own
                    // address rather than a shared variable.
                    ThreadStart sdpThread = delegate() { SDPCallHandler("SDP.xml", newIPAdd); };
                    SDPThread = new Thread(sdpThread);
                    SDPThread.Start();

                    ThreadStart msThread = delegate() { MSCallHandler("5000", newIPAdd); };
                    MSThread = new Thread(msThread);
                    MSThread.Start();
                }
                else
                {
                    if (obj.R_OutIPAdd1.Length > 0)
                    {
                        string newIPAdd = obj.R_OutIPAdd1;
                        if (IsIPAddressValid(newIPAdd) == false)
                        {
                            // for local gateway
                            newIPAdd = checkLocalIP(newIPAdd);
                        }

                        ThreadStart sdpThread = delegate() { SDPCallHandler("SDP.xml", newIPAdd); };
                        SDPThread = new Thread(sdpThread);
                        SDPThread.Start();

                        ThreadStart msThread = delegate() { MSCallHandler("5000", newIPAdd); };
                        MSThread = new Thread(msThread);
                        MSThread.Start();


                    }

                    if (obj.R_OutIPAdd2.Length > 0)
                    {
                        string newIPAdd = obj.R_OutIPAdd2;
                        if (IsIPAddressValid(newIPAdd) == false)
                        {
                            // for local gateway
                            newIPAdd = checkLocalIP(newIPAdd);
                        }
                        ThreadStart sdpThread = delegate() { SDPCallHandler("SDP1.xml", newIPAdd); };
                        SDPThread = new Thread(sdpThread);
                        SDPThread.Start();

                        ThreadStart msThread = delegate() { MSCallHandler("5100", newIPAdd); };
                        MSThread = new Thread(msThread);
                        MSThread.Start();

                    }

                    if (obj.R_OutIPAdd3.Length > 0)
                    {
                        string newIPAdd = obj.R_OutIPAdd3;
                        if (IsIPAddressValid(newIPAdd) == false)
                        {
                            // for local gateway
                            newIPAdd = checkLocalIP(newIPAdd);
                        }
                        ThreadStart sdpThread = delegate() { SDPCallHandler("SDP2.xml", newIPAdd); };
                        SDPThread = new Thread(sdpThread);
                        SDPThread.Start();

                        ThreadStart msThread = delegate() { MSCallHandler("5200", newIPAdd); };
                        MSThread = new Thread(msThread);
                        MSThread.Start();

                    }

                    if (obj.R_OutIPAdd4.Length > 0)
                    {
                        string newIPAdd = obj.R_OutIPAdd4;
                        if (IsIPAddressValid(newIPAdd) == false)
                        {
                            // for local gateway
                            newIPAdd = checkLocalIP(newIPAdd);
                        }
                        ThreadStart sdpThread = delegate() { SDPCallHandler("SDP3.xml", newIPAdd); };
                        SDPThread = new Thread(sdpThread);
                        SDPThread.Start();

                        ThreadStart msThread = delegate() { MSCallHandler("5300", newIPAdd); };
                        MSThread = new Thread(msThread);
                        MSThread.Start();
                    }
                }
                
                
            }
            catch { }
            }


        }
        /// <summary>
        /// Runs on CallshopSIPThread. It builds the argument line for CallShopApp.exe, starts that
        /// process if none is held, and blocks until it exits; after that it closes the MS and SDP
        /// helpers. It also writes the gateway address and port and the SIP listen port into the
        /// shared configuration object, and LicenseValidationResponse later shows that port in the
        /// wait message.
        /// </summary>
        public void StartCallshopSIPAppHandler()
        {

            
            RALDATEC.CConfiguration objConfig = new RALDATEC.CConfiguration();

            // Incoming calls (used to answer the incoming call on single line booth
            obj.SetDefaultValues();
            //  allocate the line for each booth
            try
            {
                string OnlyOutCall1 = "0";
                string OnlyOutCall2 = "0";
                string OnlyOutCall3 = "0";
                string OnlyOutCall4 = "0";
                // Later ports are derived from the SIP listen port P: CallShopApp uses P and P+1,
                // SDP uses P+2 and P+3, registration uses P+2 and P+4, and test calls use P+5.
                // int.Parse throws on a non-numeric value, and the catch below drops it silently.
                int localSIPPort = int.Parse(obj.R_SIPListenPort);
                IPHostEntry ips = Dns.GetHostByName(Dns.GetHostName());                
                string password = "";
                // The literal text "null" in the registry means no password. Any other value is
                // decrypted before use.
                if (obj.R_Password.ToString().Equals("null"))
                    password = "";
                else
                    password = objConfig.GetDecryptedText(obj.R_Password.ToString());
                string domain = obj.R_Domain.ToString();


                // A domain that is not a dotted IPv4 address is resolved through DNS. A failed
                // lookup leaves it as "".
                if (IsIPAddressValid(domain) == false)
                {
                    domain = GetIPfromURL(domain);
                }
                RALDATEC.CConfiguration.m_objConfig.GWIPAddress = domain;
                RALDATEC.CConfiguration.m_objConfig.GWPort = obj.R_DomainListenPort.ToString();
                RALDATEC.CConfiguration.m_objConfig.SIPListenPort = obj.R_SIPListenPort.ToString();

                string IPAdd = LocalIPAdd;

                if (!LocalIPAdd.Equals(IPAdd))
                {
                    MessageBox.Show(ParseXMLTag("IPMisMatch"), ParseXMLTag("ErrorOccured") + "!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                int localSS = LocalSSPort;
                string Arg = "CallShop.xml " + obj.R_UserName.ToString() + " " + password + " " + domain + " " + int.Parse(obj.R_DomainListenPort.ToString()) + " " + IPAdd + " " + localSS + " " + IPAdd + " " + (localSS + 1) + " " + IPAdd + " " + localSIPPort + " " + IPAdd + " " + (localSIPPort + 1) + " " + OnlyOutCall1 + " " + localSIPPort + " " + OnlyOutCall2 + " " + localSIPPort + " " + OnlyOutCall3 + " " + localSIPPort + " " + OnlyOutCall4 + " " + localSIPPort + " " + checkLocalIP(obj.R_OutIPAdd) + " " + (localSIPPort + 1);
                // The password is masked in the log only where it appears between single spaces in
                // the argument line.
                RALDATEC.CLog.LogMessage(Arg.Replace(" " + password + " ", " **** "));
                
                // The process starts only while the field is null. CloseCallshopThread resets it,
                // so a second call without a close starts nothing.
                if (CallshopProcess == null)
                { 
                    CallshopProcess = new Process();
                    CallshopProcess.EnableRaisingEvents = false;
                    CallshopProcess.StartInfo.FileName = "CallShopApp.exe";
                    CallshopProcess.StartInfo.Arguments = Arg;
                    CallshopProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    CallshopProcess.StartInfo.UseShellExecute = true;
                    CallshopProcess.Start();
                    // This thread stays blocked for the whole life of CallShopApp. Once it exits,
                    // the SDP and MS helpers are torn down with it.
                    CallshopProcess.WaitForExit();
                    CloseMSThread();
                    CloseSDPThread();
                }
                isSoftswithRunning = true;
                
             }
            catch
            {

            }
        }
        private void SDPCallHandler(string fileName, string SDPIPAddress)
        {
            string port = obj.R_SIPListenAddress;
            int localSIPPort = int.Parse(obj.R_SIPListenPort);
            try
            {

                if (this.IsIPAddressValid(port) == false)
                {
                    // for local gateway
                    port = this.checkLocalIP(port);
                }
                string Arg = fileName + " " + port + " " + (localSIPPort + 2) + " " + SDPIPAddress + " " + (localSIPPort + 3);
                RALDATEC.CLog.LogMessage("SDPCall: " + Arg );
                Arg = Arg.Trim();
                // Only the first handler that finds SDPProcess null starts SDP.exe.
                if (SDPProcess == null)
                {
                    SDPProcess = new Process();
                    SDPProcess.EnableRaisingEvents = false;
                    SDPProcess.StartInfo.FileName = "SDP.exe";
                    SDPProcess.StartInfo.Arguments = Arg;
                    SDPProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    SDPProcess.StartInfo.UseShellExecute = true;
                    SDPProcess.Start();
                    // The thread waits on CallshopProcess, not on SDP.exe. When CallShopApp exits,
                    // the MS helper and the callshop thread are closed. If CallshopProcess is null
                    // here, the NullReferenceException is swallowed by the catch.
                    CallshopProcess.WaitForExit();
                    CloseMSThread();
                    CloseCallshopThread();
                    
                }
            }
            catch { }
        }
        private void MSCallHandler(string port, string MSIPAddress)
        {
            string IPAddress = obj.R_SIPListenAddress;
            try
            {
                if (this.IsIPAddressValid(IPAddress) == false)
                {
                    // for local gateway
                    IPAddress = this.checkLocalIP(IPAddress);
                }
                string MSArgs = port + " " + IPAddress + " " + 5075 + " " + MSIPAddress + " " + 5075;
                RALDATEC.CLog.LogMessage("MediaServerCall: " + MSArgs);
                MSArgs = MSArgs.Trim();
                if (MSProcess == null)
                {
                    MSProcess = new Process();
                    MSProcess.EnableRaisingEvents = false;
                    MSProcess.StartInfo.FileName = "MS.exe";
                    MSProcess.StartInfo.Arguments = MSArgs;
                    MSProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    MSProcess.StartInfo.UseShellExecute = true;
                    MSProcess.Start();
                    CallshopProcess.WaitForExit();
                    CloseSDPThread();
                    CloseCallshopThread();
                    
                }
            }
            catch { }
        }
        /// <summary>
        /// Starts TestCall.exe once to register with the domain and does not wait for it to exit.
        /// The domain is resolved through DNS when it is not an address, and the listen address
        /// through checkLocalIP when it is not one.
        /// </summary>
        private void RegistrationHandler()
        {

            RALDATEC.CConfiguration objConfig = new RALDATEC.CConfiguration();
            
            string domain = obj.R_Domain.ToString();
            string OutIPAdd = obj.R_SIPListenAddress;
            int localSIPPort = int.Parse(obj.R_SIPListenPort);
            int remoteSIPPort = int.Parse(obj.R_DomainListenPort);
            
            try
            {

                if (this.IsIPAddressValid(domain) == false)
                {
                    // for local gateway
                    domain = GetIPfromURL(domain);
                }
                if (this.IsIPAddressValid(OutIPAdd) == false)
                {
                    // for local gateway
                    OutIPAdd = this.checkLocalIP(OutIPAdd);
                }



                string tstArg = domain + " " + remoteSIPPort + " " + obj.R_UserName.Trim() + " " + objConfig.GetDecryptedText(obj.R_Password.ToString())  + " " + obj.R_RegRequired + " \"Registration via " + obj.R_Domain + "\" " + OutIPAdd + " " + (localSIPPort + 2) + " " + OutIPAdd + " " + (localSIPPort + 4) + " 1";
                // The password is decrypted a second time only to mask it in the logged line.
                RALDATEC.CLog.LogMessage(tstArg.Replace(" " + objConfig.GetDecryptedText(obj.R_Password.ToString()) + " ", " **** "));
                tstArg = tstArg.Trim();
                if (RegistrationProcess == null)
                {
                    RegistrationProcess = new Process();
                    RegistrationProcess.EnableRaisingEvents = false;
                    RegistrationProcess.StartInfo.FileName = "TestCall.exe";
                    RegistrationProcess.StartInfo.Arguments = tstArg;
                    RegistrationProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    RegistrationProcess.StartInfo.UseShellExecute = true;
                    RegistrationProcess.Start();
                }
            }
            catch { }
        }
        #endregion

        #region "Version checking"
        /// <summary>
        /// Runs the version check on a background thread, so the download does not block the
        /// caller.
        /// </summary>
        public void CheckVersion()
        {
            try
            {
                CheckVersionThread = new Thread(new ThreadStart(this.CheckVersionThreadHandler));
                CheckVersionThread.Start();
            }
            catch (Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }
        /// <summary>
        /// Replaces Upgrade.exe with a pending newUpgrade.exe, downloads version.ini and compares
        /// its AvailableVersion with CurrentVersion. When the server's version is newer and the
        /// user agrees, it starts Upgrade.exe and exits with code 1. Files are resolved against the
        /// current working directory, not the executable folder. Any exception, not only a network
        /// error, ends in the connection error box.
        /// </summary>
        public void CheckVersionThreadHandler()
        {

            try
            {
                // Obtain the full path

                string path = System.IO.Directory.GetCurrentDirectory();
                // handlout... to replace the Upgrade.exe
                if (File.Exists(path + "\\newUpgrade.exe"))
                {
                    // The old Upgrade.exe is copied into backup, overwriting any earlier copy,
                    // before it is deleted and replaced. If Upgrade.exe is missing, File.Copy
                    // throws and the rest of the check is skipped.
                    System.IO.Directory.CreateDirectory(path + "\\backup");
                    File.Copy(path + "\\Upgrade.exe", path + "\\backup\\Upgrade.exe",true);
                    File.Delete(path + "\\Upgrade.exe");
                    File.Copy(path + "\\newUpgrade.exe", path + "\\Upgrade.exe");
                    File.Delete(path + "\\newUpgrade.exe");
                }

                WebClient web = new WebClient();

                web.DownloadFile("http://updates.example/Downloads/Upgrade/" + appType + "/1_1_233/version.ini", path + "\\version.ini");
                Ini.IniFile ini = new Ini.IniFile(path + "\\version.ini");
                string newVersion = ini.IniReadValue("Info", "AvailableVersion");
                
                // CompareVersions must return a value greater than 0 for the server's version to
                // count as newer. An equal or older version does nothing.
                if (upgradeapp.CompareVersions(newVersion, CurrentVersion) > 0)
                {
                    
                    // BoothView.Invoke throws when no form exists yet, and that also lands in the
                    // catch below.
                    DialogResult Ok = System.Windows.Forms.DialogResult.None;
                    // Asked on the booth view's thread, so that it and the licence question stack as
                    // one thread's dialogs (Mono disables another thread's dialog under a modal one).
                    Ok = (DialogResult)BoothView.Invoke(new Func<DialogResult>(() => MessageBox.Show(objAVB8, ParseXMLTag("LatestVersion") + " " + newVersion + " " + ParseXMLTag("VersionMessage") + " ?",
                        ParseXMLTag("Upgrade"), MessageBoxButtons.YesNo, MessageBoxIcon.Information)));

                    // PreviousVersion is written under the section name "info" before version.ini
                    // is copied into backup and deleted. Upgrade.exe is started and the process
                    // exits at once, skipping any form cleanup.
                    if (Ok == System.Windows.Forms.DialogResult.Yes)
                    {
                        System.IO.Directory.CreateDirectory(path + "\\backup");
                        ini.IniWriteValue("info", "PreviousVersion", CurrentVersion); 
                        // save the version.ini file in backup folder
                        File.Copy(path + "\\version.ini", path + "\\backup\\version.ini", true);
                        File.Delete(path + "\\version.ini");
                        Process.Start(path + "\\Upgrade.exe");
                        System.Environment.Exit(1);
                    }
                }


            }
            catch 
            {  // when no network is available.
            MessageBox.Show(ParseXMLTag("ConnectionError"), ParseXMLTag("ErrorOccured"), MessageBoxButtons.OK, MessageBoxIcon.Error);
               
            }
        }
        #endregion

        #region "License Validation"
        /// <summary>
        /// Always returns true.
        /// </summary>
        public bool checkValidUser()
        { 
            return true;
        }
       

        public void SaveActivationInfo(string RegisterName, string SerialKey)
        {
            RALDATEC.CConfiguration objConfig = new RALDATEC.CConfiguration();
        }

        /// <summary>
        /// Only sends the status datagram through GetStatus. It returns at once without waiting for
        /// any reply.
        /// </summary>
        public void LicenseValidationRequest()
        {
            GetStatus();
        }
        // The booth view of this run: StartCallShop makes one of them.
        private Form BoothView
        {
            // ?? returns the first non-null form. Because StartCallShop creates exactly one, this
            // is the running booth form, or null before it has been created.
            get { return (Form)objAVB2 ?? (Form)objAVB4 ?? (Form)objAVB8 ?? (Form)objAVB12 ?? (Form)objAVB16 ?? (Form)objAVB24 ?? objGDV; }
        }
        /// <summary>
        /// Shows the licence state on the booth form and prompts for activation when needed. It
        /// first polls every 200 ms until it runs on a UI thread or the form reports
        /// InvokeRequired, then hands the call to the form's thread with a blocking Invoke. When
        /// the product is not activated, it marks it expired and prompts; a refused or cancelled
        /// activation disables the form. Otherwise it shows the activation message, sets the
        /// licence label and menu, and finally enables test calls and shows the listen address.
        /// </summary>
        public void LicenseValidationResponse(bool Flag30days)
        {
            // Runs on the booth view's thread: the view is hidden and shown again around the
            // Activate dialog, and a window hidden from the softswitch thread never returns (Mono).
            // The softswitch asks for the validation as it comes up, before the view has its window;
            // while Mono makes the window, InvokeRequired answers false on every thread.
            while (!(SynchronizationContext.Current is WindowsFormsSynchronizationContext) && (BoothView == null || !BoothView.InvokeRequired))
                Thread.Sleep(200);
            // Invoke blocks the calling softswitch thread until the UI thread has run the whole
            // method, including any modal dialogs.
            if (BoothView != null && BoothView.InvokeRequired)
            {
                BoothView.Invoke(new Action<bool>(LicenseValidationResponse), Flag30days);
                return;
            }
            try
            {
                string msgsud = "";
                // Every view branch below follows the same steps. With Flag30days false, the user
                // answers a Yes/No prompt. With Flag30days true, the answer is Yes automatically
                // while AttemptsCounter is 0 or 1, and No after that. Yes hides the form, shows
                // the Activate dialog and, on OK with a non-empty key and ActURL, sends the key
                // and saves the name and key to the registry. Any other outcome sets NeedExit.
                if (IsActivated == false)
                {
                    IsExpired = true;
                    bool NeedExit = false;

                    // The 2- and 4-booth views share this branch and use BoothView as the dialog
                    // owner; the other branches pass their own form field.
                    if (((short)ViewType == 0 || ViewType == ViewTypes.rd4booth) && obj.R_ScreenView == "Booth View")
                    {
                        DialogResult Ok = System.Windows.Forms.DialogResult.None;
                        if (Flag30days == false) { Ok = MessageBox.Show(BoothView, ParseXMLTag("EvaluationExpiredMessage") + " ?",
                            ParseXMLTag("EvaluationExpired"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation); }
                        else if (AttemptsCounter <= 1) { Ok = DialogResult.Yes; AttemptsCounter++; }
                        else { Ok = DialogResult.No; }
                        if (Ok == System.Windows.Forms.DialogResult.Yes)
                        {
                            objActivate = new Activate(this);

                            // The form is hidden while the modal Activate dialog is open and shown
                            // again afterwards, whatever the result.
                            BoothView.Hide();
                            Ok = objActivate.ShowDialog();
                            objActivate.Activate();

                            if (Ok == DialogResult.OK)
                            {
                                if (LicenseKey.Trim().Length > 0 && ActURL.Trim().Length > 0)
                                {

                                    // The key goes to the callshop process over UDP before the
                                    // registry is updated. RegName and LicenseKey were set while
                                    // the Activate dialog was open.
                                    SendActivationInfo(ActURL, LicenseKey);
                                    obj.R_ActivationName = RegName;
                                    obj.R_ActivationKey = LicenseKey;
                                    obj.UpdateRegistry();
                                }
                                else
                                {
                                    MessageBox.Show(ParseXMLTag("InvalidKeyRequestMessage"),
                                        ParseXMLTag("InvalidRequest"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    NeedExit = true;
                                }
                            }
                            else
                            {
                                NeedExit = true;
                            }

                            BoothView.Show();
                        }
                        else
                        {
                            NeedExit = true;
                        }
                    }
                    else if (ViewType == ViewTypes.rd8booth && obj.R_ScreenView == "Booth View")
                    {
                        DialogResult Ok = System.Windows.Forms.DialogResult.None;
                        if (Flag30days == false)
                        {
                            Ok = MessageBox.Show(objAVB8, ParseXMLTag("EvaluationExpiredMessage") + " ?",
                            ParseXMLTag("EvaluationExpired"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                        }
                        else if (AttemptsCounter <= 1) { Ok = DialogResult.Yes; AttemptsCounter++; }
                        else { Ok = DialogResult.No; }
                        if (Ok == System.Windows.Forms.DialogResult.Yes)
                        {
                            objActivate = new Activate(this);

                            objAVB8.Hide();
                            Ok = objActivate.ShowDialog();
                            objActivate.Activate();

                            if (Ok == DialogResult.OK)
                            {
                                if (LicenseKey.Trim().Length > 0 && ActURL.Trim().Length > 0)
                                {

                                    SendActivationInfo(ActURL, LicenseKey);
                                    obj.R_ActivationName = RegName;
                                    obj.R_ActivationKey = LicenseKey;
                                    obj.UpdateRegistry();
                                }
                                else
                                {
                                    MessageBox.Show(ParseXMLTag("InvalidKeyRequestMessage1"),
                                        ParseXMLTag("InvalidRequest"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    NeedExit = true;
                                }
                            }
                            else
                            {
                                NeedExit = true;
                            }

                            objAVB8.Show();
                        }
                        else
                        {
                            NeedExit = true;
                        }
                    }

                    else if (ViewType == ViewTypes.rd12booth && obj.R_ScreenView == "Booth View")
                    {
                        DialogResult Ok = System.Windows.Forms.DialogResult.None;
                        if (Flag30days == false)
                        {
                            Ok = MessageBox.Show(objAVB12, ParseXMLTag("EvaluationExpiredMessage") + " ?",
                            ParseXMLTag("EvaluationExpired"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                        }
                        else if (AttemptsCounter <= 1) { Ok = DialogResult.Yes; AttemptsCounter++; }
                        else { Ok = DialogResult.No; }
                        if (Ok == System.Windows.Forms.DialogResult.Yes)
                        {
                            objActivate = new Activate(this);

                            objAVB12.Hide();
                            Ok = objActivate.ShowDialog();
                            objActivate.Activate();

                            if (Ok == DialogResult.OK)
                            {
                                if (LicenseKey.Trim().Length > 0 && ActURL.Trim().Length > 0)
                                {

                                    SendActivationInfo(ActURL, LicenseKey);
                                    obj.R_ActivationName = RegName;
                                    obj.R_ActivationKey = LicenseKey;
                                    obj.UpdateRegistry();
                                }
                                else
                                {
                                    MessageBox.Show(ParseXMLTag("InvalidKeyRequestMessage"),
                                        ParseXMLTag("InvalidRequest"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    NeedExit = true;
                                }
                            }
                            else
                            {
                                NeedExit = true;
                            }

                            objAVB12.Show();
                        }
                        else
                        {
                            NeedExit = true;
                        }
                    }
                    else if (ViewType == ViewTypes.rd16booth && obj.R_ScreenView == "Booth View")
                    {
                        DialogResult Ok = System.Windows.Forms.DialogResult.None;
                        if (Flag30days == false)
                        {
                            Ok = MessageBox.Show(objAVB16, ParseXMLTag("EvaluationExpiredMessage") + " ?",
                            ParseXMLTag("EvaluationExpired"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                        }
                        else if (AttemptsCounter <= 1) { Ok = DialogResult.Yes; AttemptsCounter++; }
                        else { Ok = DialogResult.No; }
                        if (Ok == System.Windows.Forms.DialogResult.Yes)
                        {
                            objActivate = new Activate(this);

                            objAVB16.Hide();
                            Ok = objActivate.ShowDialog();
                            objActivate.Activate();

                            if (Ok == DialogResult.OK)
                            {
                                if (LicenseKey.Trim().Length > 0 && ActURL.Trim().Length > 0)
                                {

                                    SendActivationInfo(ActURL, LicenseKey);
                                    obj.R_ActivationName = RegName;
                                    obj.R_ActivationKey = LicenseKey;
                                    obj.UpdateRegistry();
                                }
                                else
                                {
                                    MessageBox.Show(ParseXMLTag("InvalidKeyRequestMessage"),
                                        ParseXMLTag("InvalidRequest"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    NeedExit = true;
                                }
                            }
                            else
                            {
                                NeedExit = true;
                            }

                            objAVB16.Show();
                        }
                        else
                        {
                            NeedExit = true;
                        }
                    }
                    else if (ViewType == ViewTypes.rd24booth && obj.R_ScreenView == "Booth View")
                    {
                        DialogResult Ok = System.Windows.Forms.DialogResult.None;
                        if (Flag30days == false)
                        {
                            Ok = MessageBox.Show(objAVB24, ParseXMLTag("EvaluationExpiredMessage") + " ?",
                            ParseXMLTag("EvaluationExpired"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                        }
                        else if (AttemptsCounter <= 1) { Ok = DialogResult.Yes; AttemptsCounter++; }
                        
                        else { Ok = DialogResult.No; }
                        if (Ok == System.Windows.Forms.DialogResult.Yes)
                        {
                            objActivate = new Activate(this);

                            objAVB24.Hide();
                            Ok = objActivate.ShowDialog();
                            objActivate.Activate();

                            if (Ok == DialogResult.OK)
                            {
                                if (LicenseKey.Trim().Length > 0 && ActURL.Trim().Length > 0)
                                {

                                    SendActivationInfo(ActURL, LicenseKey);
                                    obj.R_ActivationName = RegName;
                                    obj.R_ActivationKey = LicenseKey;
                                    obj.UpdateRegistry();
                                }
                                else
                                {
                                    MessageBox.Show(ParseXMLTag("InvalidKeyRequestMessage"),
                                        ParseXMLTag("InvalidRequest"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    NeedExit = true;
                                }
                            }
                            else
                            {
                                NeedExit = true;
                            }

                            objAVB24.Show();
                        }
                        else
                        {
                            NeedExit = true;
                        }
                    }


                    else
                    {
                        DialogResult Ok = System.Windows.Forms.DialogResult.None;
                        if (Flag30days == false)
                        {
                            Ok = MessageBox.Show(objGDV, ParseXMLTag("EvaluationExpiredMessage") + " ?",
                            ParseXMLTag("EvaluationExpired"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                        }
                        else if (AttemptsCounter <= 1) { Ok = DialogResult.Yes; AttemptsCounter++; }
                        
                        else { Ok = DialogResult.No; }
                        if (Ok == System.Windows.Forms.DialogResult.Yes)
                        {
                            objActivate = new Activate(this);

                            objGDV.Hide();
                            Ok = objActivate.ShowDialog();
                            objActivate.Activate();

                            if (Ok == DialogResult.OK)
                            {
                                if (LicenseKey.Trim().Length > 0 && ActURL.Trim().Length > 0)
                                {

                                    SendActivationInfo(ActURL, LicenseKey);
                                    obj.R_ActivationName = RegName;
                                    obj.R_ActivationKey = LicenseKey;
                                    obj.UpdateRegistry();
                                }
                                else
                                {
                                    MessageBox.Show(ParseXMLTag("InvalidKeyRequestMessage"),
                                        ParseXMLTag("InvalidRequest"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    NeedExit = true;
                                }
                            }
                            else
                            {
                                NeedExit = true;
                            }

                            objGDV.Show();
                        }
                        else
                        {
                            NeedExit = true;
                        }
                    }

                    // NeedExit does not end the process here. It sets IsDisabled and lets the
                    // active form update its tabs through its Updatetabs method.
                    if (NeedExit)
                    {
                        IsDisabled = 1;
                        if ((short)ViewType == 0 && obj.R_ScreenView == "Booth View")
                        {
                            objAVB2.UpdatetabsAVB2();
                        }
                        else if (ViewType == ViewTypes.rd4booth && obj.R_ScreenView == "Booth View")
                        {
                            objAVB4.UpdatetabsAVB4();
                        }
                        else if (ViewType == ViewTypes.rd8booth && obj.R_ScreenView == "Booth View")
                        {
                            objAVB8.UpdatetabsAVB8();
                        }
                        else if (ViewType == ViewTypes.rd12booth && obj.R_ScreenView == "Booth View")
                        {
                            objAVB12.UpdatetabsAVB12();
                        }
                        else if (ViewType == ViewTypes.rd16booth && obj.R_ScreenView == "Booth View")
                        {
                            objAVB16.UpdatetabsAVB16();
                        }
                        else if (ViewType == ViewTypes.rd24booth && obj.R_ScreenView == "Booth View")
                        {
                            objAVB24.UpdatetabsAVB24();
                        }

                        else
                        {
                            objGDV.UpdatetabsGrid();
                        }
                    }
                }
                else
                {
                    // The title is the text before the first '-'. For example, "Demo - 12 days
                    // left" gives the title "Demo ". A message without '-' makes Remove throw, and
                    // the catch at the end logs it, skipping the label and test-call updates.
                    if (IsActivatedMessage.Trim().Length > 0 || IsActivatedMessage.IndexOf("Demo -") > 0)
                    {
                        msgsud = IsActivatedMessage;

                        if ((short)ViewType == 0 && obj.R_ScreenView == "Booth View")
                        {
                            MessageBox.Show(objAVB2, IsActivatedMessage + ParseXMLTag("EvaluationExpiredMessage1"),
                                IsActivatedMessage.Remove(IsActivatedMessage.IndexOf("-")), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else if (ViewType == ViewTypes.rd4booth && obj.R_ScreenView == "Booth View")
                        {
                            MessageBox.Show(objAVB4, IsActivatedMessage + ParseXMLTag("EvaluationExpiredMessage1"),
                                IsActivatedMessage.Remove(IsActivatedMessage.IndexOf("-")), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else if (ViewType == ViewTypes.rd8booth && obj.R_ScreenView == "Booth View")
                        {
                            MessageBox.Show(objAVB8, IsActivatedMessage + ParseXMLTag("EvaluationExpiredMessage1"),
                                IsActivatedMessage.Remove(IsActivatedMessage.IndexOf("-")), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else if (ViewType == ViewTypes.rd12booth && obj.R_ScreenView == "Booth View")
                        {
                            MessageBox.Show(objAVB12, IsActivatedMessage + ParseXMLTag("EvaluationExpiredMessage1"),
                                IsActivatedMessage.Remove(IsActivatedMessage.IndexOf("-")), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else if (ViewType == ViewTypes.rd16booth && obj.R_ScreenView == "Booth View")
                        {
                            MessageBox.Show(objAVB16, IsActivatedMessage + ParseXMLTag("EvaluationExpiredMessage1"),
                                IsActivatedMessage.Remove(IsActivatedMessage.IndexOf("-")), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else if (ViewType == ViewTypes.rd24booth && obj.R_ScreenView == "Booth View")
                        {
                            MessageBox.Show(objAVB24, IsActivatedMessage + ParseXMLTag("EvaluationExpiredMessage1"),
                                IsActivatedMessage.Remove(IsActivatedMessage.IndexOf("-")), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }


                        else
                        {
                            MessageBox.Show(objGDV, IsActivatedMessage + ParseXMLTag("EvaluationExpiredMessage1"),
                                IsActivatedMessage.Remove(IsActivatedMessage.IndexOf("-")), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        RALDATEC.CConfiguration.m_objConfig.AppOk = true;
                    }
                }

                // A non-empty message is shown on the licence label with the Register menu
                // visible. Otherwise the product is marked activated, the label and Register menu
                // are hidden, the menu item is renamed to the Upgrade caption and the
                // configuration is flagged AppOk.
                if (msgsud.Trim().Length > 0 || msgsud.IndexOf("Demo -") > 0)
                {
                    if ((short)ViewType == 0 && obj.R_ScreenView == "Booth View")
                    {
                        objAVB2.lblLicense.Text = msgsud;
                        objAVB2.lblLicense.Visible = true;
                        objAVB2.MI_Register.Visible = true;
                    }
                    else if (ViewType == ViewTypes.rd4booth && obj.R_ScreenView == "Booth View")
                    {
                        objAVB4.lblLicense.Text = msgsud;
                        objAVB4.lblLicense.Visible = true;
                        objAVB4.MI_Register.Visible = true;
                    }
                    else if (ViewType == ViewTypes.rd8booth && obj.R_ScreenView == "Booth View")
                    {
                        objAVB8.lblLicense.Text = msgsud;
                        objAVB8.MI_Register.Visible = true;
                        objAVB8.lblLicense.Visible = true;
                    }
                    else if (ViewType == ViewTypes.rd12booth && obj.R_ScreenView == "Booth View")
                    {
                        objAVB12.lblLicense.Text = msgsud;
                        objAVB12.MI_Register.Visible = true;
                        objAVB12.lblLicense.Visible = true;
                    }
                    else if (ViewType == ViewTypes.rd16booth && obj.R_ScreenView == "Booth View")
                    {
                        objAVB16.lblLicense.Text = msgsud;
                        objAVB16.MI_Register.Visible = true;
                        objAVB16.lblLicense.Visible = true;
                    }
                    else if (ViewType == ViewTypes.rd24booth && obj.R_ScreenView == "Booth View")
                    {
                        objAVB24.lblLicense.Text = msgsud;
                        objAVB24.MI_Register.Visible = true;
                        objAVB24.lblLicense.Visible = true;
                    }

                    else
                    {
                        objGDV.lblLicense.Text = msgsud;
                        objGDV.MI_Register.Visible = true;
                        objGDV.lblLicense.Visible = true;
                    }

                }
                else
                {

                    IsActivated = true;
                    if ((short)ViewType == 0 && obj.R_ScreenView == "Booth View")
                    {
                        objAVB2.lblLicense.Visible = false;
                        objAVB2.MI_Register.Visible = false;
                        objAVB2.registerToolStripMenuItem1.Text = ParseXMLTag("Upgrade");
                    }
                    else if (ViewType == ViewTypes.rd4booth && obj.R_ScreenView == "Booth View")
                    {
                        objAVB4.lblLicense.Visible = false;
                        objAVB4.MI_Register.Visible = false;
                        objAVB4.registerToolStripMenuItem1.Text = ParseXMLTag("Upgrade");
                    }
                    else if (ViewType == ViewTypes.rd8booth && obj.R_ScreenView == "Booth View")
                    {
                        objAVB8.lblLicense.Visible = false;
                        objAVB8.MI_Register.Visible = false;
                        objAVB8.registerToolStripMenuItem1.Text = ParseXMLTag("Upgrade");
                    }
                    else if (ViewType == ViewTypes.rd12booth && obj.R_ScreenView == "Booth View")
                    {
                        objAVB12.lblLicense.Visible = false;
                        objAVB12.MI_Register.Visible = false;
                        objAVB12.registerToolStripMenuItem1.Text = ParseXMLTag("Upgrade");
                    }
                    else if (ViewType == ViewTypes.rd16booth && obj.R_ScreenView == "Booth View")
                    {
                        objAVB16.lblLicense.Visible = false;
                        objAVB16.MI_Register.Visible = false;
                        objAVB16.registerToolStripMenuItem1.Text = ParseXMLTag("Upgrade");
                    }
                    else if (ViewType == ViewTypes.rd24booth && obj.R_ScreenView == "Booth View")
                    {
                        objAVB24.lblLicense.Visible = false;
                        objAVB24.MI_Register.Visible = false;
                        objAVB24.registerToolStripMenuItem1.Text = ParseXMLTag("Upgrade");
                    }

                    else
                    {
                        objGDV.lblLicense.Visible = false;
                        objGDV.MI_Register.Visible = false;
                        objGDV.registerToolStripMenuItem1.Text = ParseXMLTag("Upgrade");
                    }
                    RALDATEC.CConfiguration.m_objConfig.AppOk = true;
                }

                if ((short)ViewType == 0 && obj.R_ScreenView == "Booth View")
                {
                    objAVB2.TestCalltoolStripMenuItem1.Enabled = true;
                    objAVB2.lblWaitMsg.Text = ParseXMLTag("InitializedMessage1") + " \"" + LocalIPAdd + ":" + RALDATEC.CConfiguration.m_objConfig.SIPListenPort + "\"";
                    objAVB2.EnableTestCall2Booths();

                }
                else if (ViewType == ViewTypes.rd4booth && obj.R_ScreenView == "Booth View")
                {
                    objAVB4.TestCalltoolStripMenuItem1.Enabled = true;
                    objAVB4.lblWaitMsg.Text = ParseXMLTag("InitializedMessage1") + " \"" + LocalIPAdd + ":" + RALDATEC.CConfiguration.m_objConfig.SIPListenPort + "\"";
                    objAVB4.EnableTestCall4Booths();

                }
                else if (ViewType == ViewTypes.rd8booth && obj.R_ScreenView == "Booth View")
                {
                    objAVB8.testCallToolStripMenuItem.Enabled = true;
                    objAVB8.lblWaitMsg.Text = ParseXMLTag("InitializedMessage1") + " \"" + LocalIPAdd + ":" + RALDATEC.CConfiguration.m_objConfig.SIPListenPort + "\"";
                    objAVB8.EnableTestCall8Booths();

                }
                else if (ViewType == ViewTypes.rd12booth && obj.R_ScreenView == "Booth View")
                {
                    objAVB12.testCallToolStripMenuItem.Enabled = true;
                    objAVB12.lblWaitMsg.Text = ParseXMLTag("InitializedMessage1") + " \"" + LocalIPAdd + ":" + RALDATEC.CConfiguration.m_objConfig.SIPListenPort + "\"";
                    objAVB12.EnableTestCall12Booths();

                }
                else if (ViewType == ViewTypes.rd16booth && obj.R_ScreenView == "Booth View")
                {
                    objAVB16.testCallToolStripMenuItem.Enabled = true;
                    objAVB16.lblWaitMsg.Text = ParseXMLTag("InitializedMessage1") + " \"" + LocalIPAdd + ":" + RALDATEC.CConfiguration.m_objConfig.SIPListenPort + "\"";
                    objAVB16.EnableTestCall16Booths();

                }
                else if (ViewType == ViewTypes.rd24booth && obj.R_ScreenView == "Booth View")
                {
                    objAVB24.testCallToolStripMenuItem.Enabled = true;
                    objAVB24.lblWaitMsg.Text = ParseXMLTag("InitializedMessage1") + " \"" + LocalIPAdd + ":" + RALDATEC.CConfiguration.m_objConfig.SIPListenPort + "\"";
                    objAVB24.EnableTestCall24Booths();

                }

                else
                {
                    objGDV.testCallToolStripMenuItem.Enabled = true;
                    objGDV.lblWaitMsg.Text = ParseXMLTag("InitializedMessage1") + " \"" + LocalIPAdd + ":" + RALDATEC.CConfiguration.m_objConfig.SIPListenPort + "\"";
                    objGDV.EnableTestCallGrid();
                }

            }
            catch (Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Reports the result of a key activation on the active form. On failure it shows
        /// IsActivatedMessage with a retry hint and, if the licence has expired, calls
        /// LicenseValidationResponse(true), which opens the Activate dialog again while
        /// AttemptsCounter is 0 or 1. On success it hides the licence label and Register menu and
        /// sets AppOk.
        /// </summary>
        public void KeyActivationResponse()
        {
            bool NeedExit = false; ;
            if (IsActivated == false)
            {
                if ((short)ViewType == 0 && obj.R_ScreenView == "Booth View")
                {
                    MessageBox.Show(objAVB2, IsActivatedMessage + ". " + ParseXMLTag("PleaseTryAgain"), ParseXMLTag("InvalidRequest"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (IsExpired)
                    {
                        LicenseValidationResponse(true);
                    }
                }
                else if (ViewType == ViewTypes.rd4booth && obj.R_ScreenView == "Booth View")
                {
                    MessageBox.Show(objAVB4, IsActivatedMessage + ". " + ParseXMLTag("PleaseTryAgain"), ParseXMLTag("InvalidRequest"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (IsExpired)
                    {
                        LicenseValidationResponse(true);
                    }
                }
                else if (ViewType == ViewTypes.rd8booth && obj.R_ScreenView == "Booth View")
                {
                    MessageBox.Show(objAVB8, IsActivatedMessage + ". " + ParseXMLTag("PleaseTryAgain"), ParseXMLTag("InvalidRequest"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (IsExpired)
                    {
                        LicenseValidationResponse(true);
                    }
                }
                else if (ViewType == ViewTypes.rd12booth && obj.R_ScreenView == "Booth View")
                {
                    MessageBox.Show(objAVB12, IsActivatedMessage + ". " + ParseXMLTag("PleaseTryAgain"), ParseXMLTag("InvalidRequest"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (IsExpired)
                    {
                        LicenseValidationResponse(true);
                    }
                }
                else if (ViewType == ViewTypes.rd16booth && obj.R_ScreenView == "Booth View")
                {
                    MessageBox.Show(objAVB16, IsActivatedMessage + ". " + ParseXMLTag("PleaseTryAgain"), ParseXMLTag("InvalidRequest"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (IsExpired)
                    {
                        LicenseValidationResponse(true);
                    }
                }
                else if (ViewType == ViewTypes.rd24booth && obj.R_ScreenView == "Booth View")
                {
                    MessageBox.Show(objAVB24, IsActivatedMessage + ". " + ParseXMLTag("PleaseTryAgain"), ParseXMLTag("InvalidRequest"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (IsExpired)
                    {
                        LicenseValidationResponse(true);
                    }
                }


                else
                {
                    MessageBox.Show(objGDV, IsActivatedMessage + ". " + ParseXMLTag("PleaseTryAgain"), ParseXMLTag("InvalidRequest"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (IsExpired)
                    {
                        LicenseValidationResponse(true);
                    }
                }
            }
            else
            {
                if ((short)ViewType == 0 && obj.R_ScreenView == "Booth View")
                {
                    MessageBox.Show(objAVB2, IsActivatedMessage, ParseXMLTag("Activated") + "!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    objAVB2.lblLicense.Visible = false;
                    objAVB2.MI_Register.Visible = false;
                }
                else if (ViewType == ViewTypes.rd4booth && obj.R_ScreenView == "Booth View")
                {
                    MessageBox.Show(objAVB4, IsActivatedMessage, ParseXMLTag("Activated") + "!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    objAVB4.lblLicense.Visible = false;
                    objAVB4.MI_Register.Visible = false;
                }
                else if (ViewType == ViewTypes.rd8booth && obj.R_ScreenView == "Booth View")
                {
                    MessageBox.Show(objAVB8, IsActivatedMessage, ParseXMLTag("Activated") + "!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    objAVB8.lblLicense.Visible = false;
                    objAVB8.MI_Register.Visible = false;
                }
                else if (ViewType == ViewTypes.rd12booth && obj.R_ScreenView == "Booth View")
                {
                    MessageBox.Show(objAVB12, IsActivatedMessage, ParseXMLTag("Activated") + "!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    objAVB12.lblLicense.Visible = false;
                    objAVB12.MI_Register.Visible = false;
                }
                else if (ViewType == ViewTypes.rd16booth && obj.R_ScreenView == "Booth View")
                {
                    MessageBox.Show(objAVB16, IsActivatedMessage, ParseXMLTag("Activated") + "!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    objAVB16.lblLicense.Visible = false;
                    objAVB16.MI_Register.Visible = false;
                }
                else if (ViewType == ViewTypes.rd24booth && obj.R_ScreenView == "Booth View")
                {
                    MessageBox.Show(objAVB24, IsActivatedMessage, ParseXMLTag("Activated") + "!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    objAVB24.lblLicense.Visible = false;
                    objAVB24.MI_Register.Visible = false;
                }

                else
                {
                    MessageBox.Show(objGDV, IsActivatedMessage, ParseXMLTag("Activated") + "!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    objGDV.lblLicense.Visible = false;
                    objGDV.MI_Register.Visible = false;
                }
                NeedExit = false;
                SaveActivationInfo(RegName, LicenseKey);
                RALDATEC.CConfiguration.m_objConfig.AppOk = true;
            }
            if (NeedExit == true && IsExpired == true)
            {
                CloseSIPApp();
                System.Environment.Exit(1);
            }
        }
        public bool IsIPAddressValid(string addrString)
        {
            //create our match pattern
            try
            {
                // The alternatives 25[0-5], 2[0-4]\d, [01]\d\d and \d?\d bound each group to 255.
                // The conditional (?(?=\.?\d)\.) consumes a dot only when another digit follows,
                // so the fourth group must end the string.
                string pattern = @"^(?:(?:25[0-5]|2[0-4]\d|[01]\d\d|\d?\d)(?(?=\.?\d)\.)){4}$";
                //create our Regular Expression object
                return System.Text.RegularExpressions.Regex.IsMatch(addrString, pattern);
            }
            catch { return false; }
        }
        /// <summary>
        /// Resolves a host name through DNS and returns the text of its first address, which may be
        /// IPv6. It returns "" when the lookup finds no address or throws.
        /// </summary>
        private string GetIPfromURL(string BillingURL)
        {
            try
            {
                IPHostEntry host = Dns.GetHostEntry(BillingURL);

                IPAddress[] ipList = host.AddressList;
                if(ipList.Length > 0) { return ipList[0].ToString(); }

                return "";
            }
            catch { return ""; }
        }

        #endregion


        #region Test call options
        /// <summary>
        /// Runs a test call against a provider on a fresh thread after stopping any running test
        /// call. The provider address also serves as the message and both outgoing addresses, and
        /// Port2 is the port plus 5; for example, Port "5060" gives Port2 "5065". Port is parsed
        /// inside the thread delegate, not here.
        /// </summary>
        public void TestCallByProvider(string IPAddress, string Port, string User, string Password)
        {
            string TestCallIPAdress = obj.R_SIPListenAddress;
            CloseTestCallThread();
            ThreadStart tstThread = delegate() { TestCallAppThread(IPAddress.ToString(),
                Port.ToString(),
                User.ToString(),
                Password.ToString(),
                "1",//Register
                IPAddress,//message
                IPAddress.ToString()/*OutIP*/,
                Port, IPAddress,
                (int.Parse(Port) + 5).ToString());
            };
            TestCallThread = new Thread(tstThread);
            TestCallThread.Start();
        }
        /// <summary>
        /// Runs a test call through the local softswitch using fixed user and password literals.
        /// Every address comes from R_SIPListenAddress, and the last port is the SIP listen port
        /// plus 5, so 5070 gives 5075.
        /// </summary>
        public void TestCallByCallshop()
        {
            try
            {
                CloseTestCallThread();
                ThreadStart tstThread = delegate()
                {
                    string tstIPAdd = obj.R_SIPListenAddress;
                    string tstPort = obj.R_SIPListenPort;
                    string tstR_UserName = "TestCall";
                    string tstPassword = "TestCall";
                    string tstRegistration = "1";
                    // The message is quoted so that TestCall.exe receives it as one argument even
                    // though it contains spaces.
                    string tstMsg = "\"" + obj.R_Domain +" via "+RALDATEC.Constants.CallShop+"\"";
                    TestCallAppThread(tstIPAdd, tstPort, tstR_UserName, tstPassword, tstRegistration, tstMsg,
                        obj.R_SIPListenAddress,
                        obj.R_SIPListenPort,
                        obj.R_SIPListenAddress,
                        (int.Parse(obj.R_SIPListenPort) + 5).ToString());
                };
                TestCallThread = new Thread(tstThread);
                TestCallThread.Start();
            }
            catch { }

        }
        /// <summary>
        /// Resolves the three addresses, starts TestCall.exe with a trailing "0" and blocks until
        /// it exits. It then re-enables the test-call menu item of the active form and clears
        /// TestCallProcess so the next test call can start. The menu item is changed from this
        /// worker thread; FirstRun switched off the cross-thread check that would otherwise throw.
        /// </summary>
        private void TestCallAppThread(string IPAdd,
                                        string Port,
                                        string User,
                                        string Password, 
                                        string Registration, 
                                        string Msg, 
                                        string OutIPAdd,
                                        string Port1,
                                        string OutIPAdd1,
                                        string Port2)
        {
            try
            {
                string tstN_IPAdd = "";
                string tstOutIP = "";
                string tstOutIP1 = "";
                
                // The working values start as "", so IsIPAddressValid always fails here. Each
                // address is always tried through DNS first, then as an interface name when DNS
                // gives nothing.
                if (this.IsIPAddressValid(tstN_IPAdd) == false)
                {
                    // for local gateway
                    tstN_IPAdd = GetIPfromURL(IPAdd);                    
                    if(tstN_IPAdd.Trim().Length == 0)
                        tstN_IPAdd = this.checkLocalIP(IPAdd);
                    
                }

                if (this.IsIPAddressValid(tstOutIP) == false)
                {
                    // for local gateway
                    tstOutIP = this.GetIPfromURL(OutIPAdd);
                    if (tstOutIP.Trim().Length == 0)
                        tstOutIP = this.checkLocalIP(OutIPAdd);
                }

                if (this.IsIPAddressValid(tstOutIP1) == false)
                {
                    // for local gateway
                    tstOutIP1 = this.GetIPfromURL(OutIPAdd1);
                    if (tstOutIP1.Trim().Length == 0)
                        tstOutIP1 = this.checkLocalIP(OutIPAdd1);
                }

                string Arg = tstN_IPAdd + " " + Port + " " + User.Trim() + " " + Password.Trim() + " " + Registration + " " + Msg + " " + tstOutIP + " " + Port1 + " "+  tstOutIP1 + " " + Port2 + " " + "0";
                RALDATEC.CLog.LogMessage(Arg.Replace(" " + Password.Trim() + " ", " **** "));
                Arg = Arg.Trim();

                if (TestCallProcess == null)
                {
                    TestCallProcess = new Process();
                    TestCallProcess.EnableRaisingEvents = false;
                    TestCallProcess.StartInfo.FileName = "TestCall.exe";
                    TestCallProcess.StartInfo.Arguments = Arg;
                    TestCallProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    TestCallProcess.StartInfo.UseShellExecute = true;
                    TestCallProcess.Start();
                    TestCallProcess.WaitForExit();
                    if (ViewType == ViewTypes.rd12booth && obj.R_ScreenView == "Booth View")
                        objAVB12.testCallToolStripMenuItem.Enabled = true;
                    else if (ViewType == ViewTypes.rd8booth && obj.R_ScreenView == "Booth View")
                        objAVB8.testCallToolStripMenuItem.Enabled = true;
                    else if (ViewType == ViewTypes.rd4booth && obj.R_ScreenView == "Booth View")
                        objAVB4.TestCalltoolStripMenuItem1.Enabled = true;
                    else if (ViewType == ViewTypes.rd24booth && obj.R_ScreenView == "Booth View")
                        objAVB24.testCallToolStripMenuItem.Enabled = true;
                    else if ((short)ViewType == 0 && obj.R_ScreenView == "Booth View")
                        objAVB2.TestCalltoolStripMenuItem1.Enabled = true;
                    else if (ViewType == ViewTypes.rd16booth && obj.R_ScreenView == "Booth View")
                        objAVB16.testCallToolStripMenuItem.Enabled = true;
                    else
                        objGDV.testCallToolStripMenuItem.Enabled = true;

                    TestCallProcess = null;
                }
            }
            catch { }

        }

        #endregion

        #region threads_closing
        /// <summary>
        /// Tells the callshop process to stop, then closes the SDP, MS and callshop helpers and
        /// clears the running flag, so StartCallshopThreads can start them again.
        /// </summary>
        public void CloseSIPApp()
        {
            string IPAdd = LocalIPAdd.ToString();
            int port = LocalSSPort;
            // Instantiate the client
            byte[] stopCallShop = new byte[8];
            /*
             * Terminate Callshop and its related Modules
             */
            stopCallShop[0] = 64;
            stopCallShop[1] = 0;
            stopCallShop[2] = 0;
            stopCallShop[3] = 0;
            stopCallShop[4] = 5;
            stopCallShop[5] = 0;
            stopCallShop[6] = 0;
            stopCallShop[7] = 0;

            UdpClient terminateCallshop = new UdpClient();
            // The datagram goes to the same endpoint as GetStatus, LocalIPAdd at LocalSSPort + 1,
            // and differs from it only in byte 4. UDP gives no delivery confirmation.
            terminateCallshop.Send(stopCallShop, stopCallShop.Length, IPAdd, port + 1);
            // The threads waiting on the softswitch end with it and the flag is cleared, so
            // StartCallshopSIPApp starts them again with the new settings.
            CloseSDPThread();
            CloseMSThread();
            CloseCallshopThread();
            isSoftswithRunning = false;
        }
        /// <summary>
        /// Aborts the queue thread only while it is alive. A null ListenQueueThread throws
        /// NullReferenceException here, and that is logged.
        /// </summary>
        private void CloseQueueThread()
        {
            try
            {
                // Close Thread
                if (this.ListenQueueThread.IsAlive)
                {
                    this.ListenQueueThread.Abort();
                    this.ListenQueueThread = null;
                }
            }
            catch (Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }
        /// <summary>
        /// Stops the helper processes and the test-call and registration processes, but leaves the
        /// softswitch listener and queue threads running.
        /// </summary>
        public void CloseThreadOnIPChange()
        {
            try
            {
                CloseCallshopThread();
                CloseSDPThread();
                CloseMSThread();
                CloseTestCallThread();
                CloseRegThread();
               
            }
            catch (Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }
        /// <summary>
        /// Full shutdown. It resets every booth's stored status, ends the softswitch listener,
        /// aborts the listener and queue threads and closes all helpers. The database link is
        /// dropped and reopened first, and the reset loop runs only while it stays connected. An
        /// exception at any step is logged and skips every step after it.
        /// </summary>
        public void CloseThread()
        {
            try
            {
                // reset booth status ini the booth_current_status... so that booth view can be in proper state
                RALDATEC.CBoothCurrentStatus objsetting = new RALDATEC.CBoothCurrentStatus();
                string eff = "";
                //check and connect again
                objsetting.DisConnect();
                if (objsetting.IsConnected() == false) { objsetting.Connect(); }
                for (int i = 1; objsetting.IsConnected() && i <= softswitch.BoothsArray.Length; i++)
                {
                    // Booth IDs run from 1 to BoothsArray.Length, matching the 1-based lookup used
                    // by IsNetConnected.
                    objsetting.ResetBoothStatus(softswitch.GetBoothObjectByID(i).UserName, i, "", ref eff);
                }
                objsetting.DisConnect();
                CSoftswitch.EndListener();
                if (this.SoftswitchThread.IsAlive)
                {
                    this.SoftswitchThread.Abort();
                    this.SoftswitchThread = null;
                }

                CloseQueueThread();
                CloseCallshopThread();
                CloseSDPThread();
                CloseMSThread();
                CloseTestCallThread();
                CloseRegThread();
            }
            catch (Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
            
        }
        /// <summary>
        /// The thread abort and the kill each have their own try, so a process that has already
        /// exited does not stop the rest. Only the Process field is reset; the Thread field keeps
        /// its old reference.
        /// </summary>
        private void CloseSDPThread()
        {
            try
            {
                if (SDPThread != null)
                {
                    try { SDPThread.Abort(); }
                    catch { }
                }
                if (SDPProcess != null)
                { 
                    try { SDPProcess.Kill(); }
                    catch { }
                }
                SDPProcess = null;
            }
            catch (Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }
        /// <summary>
        /// Same pattern as the other Close methods: abort, then kill, each failure ignored, then
        /// the Process field is cleared so StartRegisterHandler can start a new registration.
        /// </summary>
        private void CloseRegThread()
        {
            try
            {
                if (RegistrationThread != null)
                {
                    try { RegistrationThread.Abort(); }
                    catch { }
                }
                if (RegistrationProcess != null)
                {
                    try { RegistrationProcess.Kill(); }
                    catch { }
                }
                RegistrationProcess = null;
            }
            catch (Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }
        /// <summary>
        /// When this runs from the SDP or MS handler thread, it aborts the callshop thread and
        /// kills CallShopApp. Resetting the field lets StartCallshopSIPAppHandler start CallShopApp
        /// again.
        /// </summary>
        private void CloseCallshopThread()
        {
            try
            {
                if (CallshopSIPThread != null)
                {
                    try { CallshopSIPThread.Abort(); }
                    catch { }
                }
                if (CallshopProcess != null)
                {
                    try { CallshopProcess.Kill(); }
                    catch { }
                }
                CallshopProcess = null;
            }
            catch (Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Clears MSProcess so that the next MSCallHandler passes its null check and starts MS.exe
        /// again.
        /// </summary>
        private void CloseMSThread()
        {
            try
            {
                if (MSThread != null)
                {
                    try { MSThread.Abort(); }
                    catch { }
                }
                if (MSProcess != null)
                {
                    try { MSProcess.Kill(); }
                    catch { }
                }
                MSProcess = null;
            }
            catch (Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }
        /// <summary>
        /// TestCallByProvider and TestCallByCallshop call this first, so at most one TestCall.exe
        /// started by them runs at a time. Clearing TestCallProcess lets the new thread pass its
        /// null check.
        /// </summary>
        public void CloseTestCallThread()
        {
            try
            {
                if (TestCallThread != null)
                {
                    try { TestCallThread.Abort(); }
                    catch { }
                }
                if (TestCallProcess != null)
                {
                    try { TestCallProcess.Kill(); }
                    catch { }
                }
                TestCallProcess = null;
            }
            catch (Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }
        #endregion

        #region Udp_commands
        /// <summary>
        /// Sends the eight-byte status request to LocalIPAdd at LocalSSPort + 1 and returns without
        /// reading any answer.
        /// </summary>
        public void GetStatus()
        {
            string IPAdd = LocalIPAdd.ToString();
            int port = LocalSSPort;

            byte[] stopCallShop = new byte[8];
            /*
             * 64 012 Get Booth Status from Callshop
             */
           
            stopCallShop[0] = 64;
            stopCallShop[1] = 0;
            stopCallShop[2] = 0;
            stopCallShop[3] = 0;
            stopCallShop[4] = 12;
            stopCallShop[5] = 0;
            stopCallShop[6] = 0;
            stopCallShop[7] = 0;

            UdpClient GetCallStatus = new UdpClient();
            GetCallStatus.Send(stopCallShop, stopCallShop.Length, IPAdd, port + 1);
        }
        /// <summary>
        /// Builds a fixed 308-byte packet and sends it to LocalIPAdd at LocalSSPort + 1; any
        /// exception is swallowed. Bytes 0 to 3 hold the length 308 and bytes 4 to 7 the command
        /// 14, both ints in the machine's byte order. Bytes 8 to 207 hold the ActURL field and
        /// bytes 208 to 307 the key, one byte per char and zero-padded.
        /// </summary>
        public void SendActivationInfo(string ActivationURL, string LicenseKey)
        {
            try
            {
                byte[] IPLength = BitConverter.GetBytes(308);
                byte[] CmdValue = BitConverter.GetBytes(14);
                byte[] bytesSending = new Byte[308];
                IPLength.CopyTo(bytesSending, 0);
                // The command starts at IPLength.Length, which is 4, so the text fields begin at
                // byte 8.
                CmdValue.CopyTo(bytesSending, IPLength.Length);
                int testLen = ActURL.Length;
                int y = 0; char[] chars = ActURL.ToCharArray();
                // Text longer than its field is cut off; the ActURL field holds 200 bytes. A char
                // above 255 keeps only its low byte. A char above 32767 makes Convert.ToInt16
                // throw, and then nothing is sent.
                for (int i = 8; i < 208; i++)
                {
                    if (y < testLen)
                    {
                        bytesSending[i] = (byte)Convert.ToInt16(chars[y]);
                        y++;
                    }
                    else
                    {
                        bytesSending[i] = 0;
                    }
                }
                testLen = LicenseKey.Length;
                y = 0; chars = LicenseKey.ToCharArray();
                // Example: key "ABC" fills bytes 208 to 210 with 65, 66 and 67, and bytes 211 to
                // 307 with 0. Keys longer than 100 chars are cut off.
                for (int i = 208; i < 308; i++)
                {
                    if (y < testLen)
                    {
                        bytesSending[i] = (byte)Convert.ToInt16(chars[y]);
                        y++;
                    }
                    else
                    {
                        bytesSending[i] = 0;
                    }
                }

                string IPAdd = LocalIPAdd.ToString();
                int port = LocalSSPort + 1;
               
                

                UdpClient ActivationInfo = new UdpClient();
                ActivationInfo.Send(bytesSending, bytesSending.Length,IPAdd, port);
                ActivationInfo.Close();
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// Maps every system time zone's display name to its Id. Hashtable.Add throws on a
        /// duplicate name; the catch then ends the loop and the rest of the zones are skipped.
        /// </summary>
        private void fillTimeZone()
        {
            try
            {
                foreach (TimeZoneInfo z in TimeZoneInfo.GetSystemTimeZones())
                {
                    hashtable.Add(z.DisplayName, z.Id);
                }

            }
            catch { }

        }
    }
}
