/*
 * Sets up and runs the main booth-monitoring window. On load it sets every caption from
 * CMain.ParseXMLTag, hides or disables menu items by role and task list, and starts a session log
 * entry. It then fills two grids from objSoftSwitch.BoothsArray: dgUsers for calls and dgData for
 * data sessions. Cell positions in both grids come from name-to-index tables, and the code assumes
 * booth ID n is shown on row n-1. Later updates use that same mapping. On closing, the user
 * confirms exit, ongoing calls are ended, the session is closed and the process exits; the closed
 * handler then disconnects the booth links.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using RALDATEC;
using Microsoft.Reporting.WinForms;
using Ini;

namespace SynoLor
{
    public partial class GridView : Form
    {    
        /// <summary>
        /// The order of steps matters here. The name tables must be filled before initGrid and
        /// LoadValuesinGrid, because GetKey reads them. Gated items are disabled first and turned
        /// back on only by EnableTasks at the end. An exception, or a failed booth connection,
        /// leaves the method early. In that case the demo caption, CheckVersion and EnableTasks are
        /// skipped, so those items stay disabled.
        /// </summary>
        private void GridView_Load(object sender, EventArgs e)
        {
            try
            {               
                // Each caption is looked up by its tag name. Combined captions are two lookups
                // joined by one space, for example "Rates" + " " + "Management".
                lblWaitMsg.Text = CMain.ParseXMLTag("InitializedMessage");
                lblGridHeading.Text = CMain.ParseXMLTag("UnpaidCalls") + ":";
                                           
                btnClose.Text = CMain.ParseXMLTag("Close");	            

                fileToolStripMenuItem.Text = CMain.ParseXMLTag("File");	            

                setDefaultPrinterToolStripMenuItem.Text = CMain.ParseXMLTag("SetPrinter");	            

                exitToolStripMenuItem.Text = CMain.ParseXMLTag("Exit");	            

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

                testCallToolStripMenuItem.Text = CMain.ParseXMLTag("CallbyCallshop");	            

                checkBalanceToolStripMenuItem.Text = CMain.ParseXMLTag("Check") + " " + CMain.ParseXMLTag("Balance");	            

                reportsToolStripMenuItem.Text = CMain.ParseXMLTag("Report");	            

                paymentsReportToolStripMenuItem.Text = CMain.ParseXMLTag("Payments") + " " + CMain.ParseXMLTag("Report");	            

                helpToolStripMenuItem.Text = CMain.ParseXMLTag("Help");	            

                tutorialsToolStripMenuItem.Text = CMain.ParseXMLTag("Tutorials");	            

                callshopSetupToolStripMenuItem.Text = CMain.ParseXMLTag("Application") + " " + CMain.ParseXMLTag("Setup");	            

                deviceSetupToolStripMenuItem.Text = CMain.ParseXMLTag("Device") + " " + CMain.ParseXMLTag("Setup");	            

                checkForUpdateToolStripMenuItem.Text = CMain.ParseXMLTag("CheckforUpdate");	            

                registerToolStripMenuItem.Text = CMain.ParseXMLTag("Register") + " " + CMain.ParseXMLTag("Product");	            

                aboutToolStripMenuItem1.Text = CMain.ParseXMLTag("About");	                        

                dataRatesManagementToolStripMenuItem.Text = CMain.ParseXMLTag("TaxnCurrency");	            

                // A PoweredBy value that is blank or only whitespace clears the label. Otherwise
                // the localized "Powered" text is followed directly by the value, and no separator
                // is added here.
                if (RALDATEC.Constants.PoweredBy.Trim().Length >0)
                {
                    label1.Text = CMain.ParseXMLTag("Powered") + RALDATEC.Constants.PoweredBy;
                }
                else
                {
                    label1.Text = "";
                }

                destinationsToolStripMenuItem.Text = CMain.ParseXMLTag("MenuDestinations") + " " + CMain.ParseXMLTag("Report");
                callsSummeryToolStripMenuItem.Text = CMain.ParseXMLTag("Calls") + " " + CMain.ParseXMLTag("Report");                
                logoutToolStripMenuItem.Text = CMain.ParseXMLTag("Logout"); 

                dataReportToolStripMenuItem.Text = CMain.ParseXMLTag("InternrtSessionsReport");                
                destinationReportToolStripMenuItem.Text = CMain.ParseXMLTag("destinationReport");                
                summaryReportToolStripMenuItem.Text = CMain.ParseXMLTag("SummaryReport");                
                userSessionRepoToolStripMenuItem.Text = CMain.ParseXMLTag("SessionReport");                

                lblLoginid.Text = CMain.ParseXMLTag("UserName");
                userNameToolStripMenuItem.Text = CMain.ParseXMLTag("UserName");
                unpaidCallsToolStripMenuItem.Text = CMain.ParseXMLTag("UnpaidCalls");
                unpaidAmountToolStripMenuItem.Text = CMain.ParseXMLTag("UnpaidAmount");
                boothStatusToolStripMenuItem.Text = CMain.ParseXMLTag("BoothStatus");
                calledNumberToolStripMenuItem.Text = CMain.ParseXMLTag("CalledNumber");
                destNameToolStripMenuItem.Text = CMain.ParseXMLTag("DestName");
                chargedDurationToolStripMenuItem.Text = CMain.ParseXMLTag("ChargedDuration");
                chargedAmountToolStripMenuItem.Text = CMain.ParseXMLTag("ChargedAmount");
                voiceBoothTypeToolStripMenuItem.Text = CMain.ParseXMLTag("BoothType");
                balanceToolStripMenuItem.Text = CMain.ParseXMLTag("Balance");
                
                // This compares the logged-in user's role ID with the ID of the role whose name
                // equals the localized "Operator" text. Matching users lose the payment,
                // destination and summary report items and the user name column toggle. These
                // items are hidden rather than disabled, so EnableTasks, which only sets Enabled,
                // never brings them back.
                if (objRole.getRoleIDByUserName(CMain.UserLoginID) == objRole.getRoleIDByName(CMain.ParseXMLTag("Operator")))
                {
                    paymentsReportToolStripMenuItem.Visible = false;
                    destinationReportToolStripMenuItem.Visible = false;
                    destinationsToolStripMenuItem.Visible = false;
                    summaryReportToolStripMenuItem.Visible = false;
                    userNameToolStripMenuItem.Visible = false;
                }

                // These start disabled. EnableTasks re-enables them at the end of a successful
                // load, depending on TasksArray.
                setDefaultPrinterToolStripMenuItem.Enabled = false;
                testCallToolStripMenuItem.Enabled = false;
                checkBalanceToolStripMenuItem.Enabled = false;
                reportsToolStripMenuItem.Enabled = false;
                helpToolStripMenuItem.Enabled = false;
                btnView.Enabled = false;

                // One timestamp is shared by SessionStart and getLogID. This lets the lookup find
                // the row just written for this user at this exact time. The resulting
                // UserSessionID is what GridView_Closing passes to SessionEnd.
                DateTime dtLogged = DateTime.Now;
                objLogs.SessionStart(objUsers.GetIDbyUserName(CMain.UserLoginID), dtLogged);
                UserSessionID = objLogs.getLogID(objUsers.GetIDbyUserName(CMain.UserLoginID), dtLogged);                

                // The saved column settings must be loaded before checkColumns reads the G_ flags.
                objGrid.LoadGridColumns();

                BoothsHash(); //assign array values for each column in the main datagrid
                initGrid(); //initialize main datagrid with titles
                LoadValuesinGrid(); //load the values in main datagrid
                checkColumns(); //check for hidden columns and uncheck the menu

                DataBoothsHash(); //assign array values for each column in the data datagrid
                initDataGrid(); //initialize the data datagridwith titles            
                LoadValuesinDataGrid();  //load the values in the data datagrid
                
                // This turns off the Windows Forms check that throws when a control is used from a
                // thread other than the one that created it.
                Control.CheckForIllegalCrossThreadCalls = false;

                // The window title is the company name, not a localized text.
                this.Text = RALDATEC.Constants.CompanyName;                

                // Skin images are loaded here, after the grids are filled.
                m_objSkin.LoadB8();
                m_objSkin.LoadMainImages();
                m_objSkin.LoadClickedImages();
                m_objSkin.Loadrd8boothImages();
                m_objSkin.LoadOverImages();
                
                //Read access levels
                objMain.GetTasks(objRole.getRoleIDByUserName(CMain.UserLoginID));
                // TasksArray holds the task names granted to the user's role. EnableTasks and
                // EnableTestCallGrid test it for entries such as "All" or "TestCall".
                TasksArray = objMain.TasksList;
                
                // If the booth link is down and reconnecting fails, the load stops here. Booth
                // names keep the "BoothN" placeholders, the labels and unpaid values are not set,
                // and the gated menu items stay disabled.
                if (!m_objBooth.IsConnected())
                {
                    if (!m_objBooth.Connect())
                    {
                        return;
                    }
                }
                // Replaces the "Booth" + ID placeholders written by LoadValuesinGrid with the
                // stored booth names, in both grids.
                LoadBoothNames();

                // Appends the login ID to the "UserName" caption set earlier in this method.
                lblLoginid.Text = lblLoginid.Text + " " + CMain.UserLoginID;
                // Shows the active provider's domain and listen port, separated by "; ".
                lblProvider.Text = CMain.ParseXMLTag("ActiveVoIPProvider") + ": " + objMain.obj.R_Domain.ToString() + "; " + objMain.obj.R_DomainListenPort.ToString();

                //get unpaid calls for each booth fromDB
                CheckforUnpaidCalls();
                // Unpaid calls are handed to PopulateUnPaidCalls. Unpaid data amounts go into the
                // ChargedAmount column of dgData.
                CheckforUnpaidAmount();

                lblupgrade.Text = "";

                //load datarate values
                objDataRate.LoadValues();

                InitializeBooths();

                this.Activate();
                Application.EnableVisualStyles();

                //registration menu item
                MI_Register.Visible = false;
                lblLicense.Visible = false;

                // SetDefaultValues fills obj's R_ fields before R_VoIPProvider is read. Check
                // Balance is shown only when the trimmed provider is exactly "Other"; the
                // comparison is case-sensitive.
                obj.SetDefaultValues();
                if (obj.R_VoIPProvider.ToString().Trim().Equals("Other"))
                {
                    checkBalanceToolStripMenuItem.Visible = true;
                }
                else
                {
                    checkBalanceToolStripMenuItem.Visible = false;
                }

                tutorialsToolStripMenuItem.Visible = false;
            }
            catch (Exception ex)
            {
                // The exception is logged, and the return skips the upgrade caption, the version
                // check and EnableTasks.
                CLog.LogException(ex);
                return;
            }

            // isDemo is compared as a string. Only the exact value "0" changes the register item's
            // caption to the localized "Upgrade".
            if (objMain.isDemo == "0")
            {
                registerToolStripMenuItem1.Text = CMain.ParseXMLTag("Upgrade");
            }

            //check if this is the correct version                        
            objMain.CheckVersion();

            // Must run last, because it only switches items on and relies on the disabled state
            // set earlier.
            EnableTasks();
        }

        /// <summary>
        /// Reads the CallShopMsg key from the [Info] section of version.ini in the process's
        /// current working directory, which is not necessarily the executable's folder. Any
        /// exception, such as a missing file, returns an empty string.
        /// </summary>
        private string DisplayMessage()
        {
            try
            {
                string PathMy = Directory.GetCurrentDirectory();
                IniFile Ini = new IniFile(PathMy + "\\version.ini");
                string Message = Ini.IniReadValue("Info", "CallShopMsg");
                return Message.ToString();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Unlike EnableTasks, this sets the Test Call item both ways. It can therefore also
        /// disable the item when neither "TestCall" nor "All" is granted.
        /// </summary>
        public void EnableTestCallGrid()
        {
            if (TasksArray.Contains("TestCall") || TasksArray.Contains("All"))
            {
                testCallToolStripMenuItem.Enabled = true;
            }
            else
            {
                testCallToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// This method only ever sets Enabled to true, so anything not granted keeps the disabled
        /// state from GridView_Load. "All" enables every gated item. Otherwise each task name maps
        /// to one item: EditGridColumns to btnView, PrinterSettings to the printer item, TestCall,
        /// ViewReports and ViewHelp to their menu items. CheckBalance is tested separately so it
        /// works alongside either branch.
        /// </summary>
        private void EnableTasks()
        {
            if ((TasksArray.Contains("All") == true) || (TasksArray.Contains("CheckBalance") == true))
            {
                checkBalanceToolStripMenuItem.Enabled = true;
            }
            if (TasksArray.Contains("All"))
            {
                setDefaultPrinterToolStripMenuItem.Enabled = true;
                testCallToolStripMenuItem.Enabled = true;
                reportsToolStripMenuItem.Enabled = true;
                helpToolStripMenuItem.Enabled = true;
                btnView.Enabled = true;
            }
            else
            {
                if (TasksArray.Contains("EditGridColumns")) { btnView.Enabled = true; }
                if (TasksArray.Contains("PrinterSettings")) { setDefaultPrinterToolStripMenuItem.Enabled = true; }
                if (TasksArray.Contains("TestCall")) { testCallToolStripMenuItem.Enabled = true; }
                if (TasksArray.Contains("ViewReports")) { reportsToolStripMenuItem.Enabled = true; }
                if (TasksArray.Contains("ViewHelp")) { helpToolStripMenuItem.Enabled = true; }
            }
        }

        /// <summary>
        /// Maps each dgData column name to its position. These indices must match the designer
        /// column order and the headers in initDataGrid; for example, "StopTimer" is column 8.
        /// </summary>
        private void DataBoothsHash()
        {
            DataBoothsTable.Add("BoothName", 0);
            DataBoothsTable.Add("UserName", 1);
            DataBoothsTable.Add("DataTimer", 2);
            DataBoothsTable.Add("ChargedDuration", 3);
            DataBoothsTable.Add("ChargedAmount", 4);
            DataBoothsTable.Add("ClearBooths", 5);
            DataBoothsTable.Add("DataBoothType", 6);
            DataBoothsTable.Add("StartTimer", 7);
            DataBoothsTable.Add("StopTimer", 8);
        }

        /// <summary>
        /// Maps each dgUsers column name to its position. checkColumns and InitializeTimer use
        /// literal indices, such as 5 for CallTimer and 13 for Balance, so those must stay in step
        /// with this table.
        /// </summary>
        private void BoothsHash()
        {
            BoothsTable.Add("BoothName", 0);
            BoothsTable.Add("UserName", 1);
            BoothsTable.Add("UnpaidCalls", 2);
            BoothsTable.Add("UnpaidAmount", 3);
            BoothsTable.Add("BoothStatus", 4);
            BoothsTable.Add("CallTimer", 5);
            BoothsTable.Add("Rate", 6);
            BoothsTable.Add("CalledNumber", 7);
            BoothsTable.Add("DestName", 8);
            BoothsTable.Add("ChargedDuration", 9);
            BoothsTable.Add("ChargedAmount", 10);
            BoothsTable.Add("ClearBooths", 11);
            BoothsTable.Add("BoothType", 12);
            BoothsTable.Add("Balance", 13);
        }

        /// <summary>
        /// Reads the stored index and parses it back to an int; for example, GetKey("Balance")
        /// gives 13. For a name not in the table, the lookup or parse throws, and the catch returns
        /// 0, so the value lands in the BoothName column.
        /// </summary>
        private int GetKey(string Value)
        {
            try
            {
                return int.Parse(BoothsTable[Value].ToString());
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Works the same way for the data grid; for example, GetDataKey("DataTimer") gives 2. An
        /// unknown name also falls back to column 0.
        /// </summary>
        private int GetDataKey(string Value)
        {
            try
            {
                return int.Parse(DataBoothsTable[Value].ToString());
            }
            catch
            {
                return 0;
            }
        }
        
        /// <summary>
        /// Each saved G_ flag sets both the column's visibility and the matching menu check mark,
        /// so the two always agree after load. The else-if branch runs whenever the flag is false.
        /// Columns 0, 5, 6 and 11 are not handled here and keep their designer visibility.
        /// G_AccountType drives column 12, which is the BoothType column.
        /// </summary>
        private void checkColumns()
        {

            Boolean b1 = objGrid.G_UserName;
            if (b1.Equals(true))
            {
                dgUsers.Columns[1].Visible = true;
                userNameToolStripMenuItem.Checked = true;
            }
            else if (objGrid.G_UserName.Equals(false))
            {
                dgUsers.Columns[1].Visible = false;
                userNameToolStripMenuItem.Checked = false;
            }

            Boolean b2 = objGrid.G_UnpaidCalls;
            if (b2.Equals(true))
            {
                dgUsers.Columns[2].Visible = true;
                unpaidCallsToolStripMenuItem.Checked = true;
            }
            else if (objGrid.G_UnpaidCalls.Equals(false))
            {
                dgUsers.Columns[2].Visible = false;
                unpaidCallsToolStripMenuItem.Checked = false;                
            }

            Boolean b3 = objGrid.G_UnpaidAmount;
            if (b3.Equals(true))
            {
                dgUsers.Columns[3].Visible = true;
                unpaidAmountToolStripMenuItem.Checked = true;
            }
            else if (objGrid.G_UnpaidAmount.Equals(false))
            {
                dgUsers.Columns[3].Visible = false;
                unpaidAmountToolStripMenuItem.Checked = false;
            }

            Boolean b4 = objGrid.G_BoothStatus;
            if (b4.Equals(true))
            {
                dgUsers.Columns[4].Visible = true;
                boothStatusToolStripMenuItem.Checked = true;
            }
            else if (objGrid.G_BoothStatus.Equals(false))
            {
                dgUsers.Columns[4].Visible = false;                
                boothStatusToolStripMenuItem.Checked = false;
            }            

            Boolean b5 = objGrid.G_CalledNumber;
            if (b5.Equals(true))
            {
                dgUsers.Columns[7].Visible = true;               
                calledNumberToolStripMenuItem.Checked = true;
            }
            else if (objGrid.G_CalledNumber.Equals(false))
            {
                dgUsers.Columns[7].Visible = false;                
                calledNumberToolStripMenuItem.Checked = false;
            }

            Boolean b6 = objGrid.G_DestName;
            if (b6.Equals(true))
            {
                dgUsers.Columns[8].Visible = true;                
                destNameToolStripMenuItem.Checked = true;
            }
            else if (objGrid.G_DestName.Equals(false))
            {
                dgUsers.Columns[8].Visible = false;                
                destNameToolStripMenuItem.Checked = false;
            }

            Boolean b7 = objGrid.G_ChargedDuration;
            if (b7.Equals(true))
            {
                dgUsers.Columns[9].Visible = true;                
                chargedDurationToolStripMenuItem.Checked = true;
            }
            else if (objGrid.G_ChargedDuration.Equals(false))
            {
                dgUsers.Columns[9].Visible = false;                
                chargedDurationToolStripMenuItem.Checked = false;
            }

            Boolean b8 = objGrid.G_ChargedAmount;
            if (b8.Equals(true))
            {
                dgUsers.Columns[10].Visible = true;                
                chargedAmountToolStripMenuItem.Checked = true;
            }
            else if (objGrid.G_ChargedAmount.Equals(false))
            {
                dgUsers.Columns[10].Visible = false;                
                chargedAmountToolStripMenuItem.Checked = false;
            }

            Boolean b9 = objGrid.G_AccountType;
            if (b9.Equals(true))
            {
                dgUsers.Columns[12].Visible = true;                
                voiceBoothTypeToolStripMenuItem.Checked = true;
            }
            else if (objGrid.G_AccountType.Equals(false))
            {
                dgUsers.Columns[12].Visible = false;
                voiceBoothTypeToolStripMenuItem.Checked = false;
            }

            Boolean b10 = objGrid.G_Balance;
            if (b10.Equals(true))
            {
                dgUsers.Columns[13].Visible = true;                
                balanceToolStripMenuItem.Checked = true;
            }
            else if (objGrid.G_Balance.Equals(false))
            {
                dgUsers.Columns[13].Visible = false;
                balanceToolStripMenuItem.Checked = false;
            }
        }

        /// <summary>
        /// Sets localized headers for all 14 dgUsers columns in BoothsTable order. The grid must
        /// already have at least 14 columns.
        /// </summary>
        private void initGrid()
        {
            dgUsers.Columns[0].HeaderText = CMain.ParseXMLTag("BoothName");
            dgUsers.Columns[1].HeaderText = CMain.ParseXMLTag("UserName");
            dgUsers.Columns[2].HeaderText = CMain.ParseXMLTag("UnpaidCalls");
            dgUsers.Columns[3].HeaderText = CMain.ParseXMLTag("UnpaidAmount");
            dgUsers.Columns[4].HeaderText = CMain.ParseXMLTag("BoothStatus");
            dgUsers.Columns[5].HeaderText = CMain.ParseXMLTag("CallTimer");
            dgUsers.Columns[6].HeaderText = CMain.ParseXMLTag("Rate");
            dgUsers.Columns[7].HeaderText = CMain.ParseXMLTag("CalledNumber");
            dgUsers.Columns[8].HeaderText = CMain.ParseXMLTag("DestName");
            dgUsers.Columns[9].HeaderText = CMain.ParseXMLTag("ChargedDuration");
            dgUsers.Columns[10].HeaderText = CMain.ParseXMLTag("ChargedAmount");
            dgUsers.Columns[11].HeaderText = CMain.ParseXMLTag("ClearBooths");
            dgUsers.Columns[12].HeaderText = CMain.ParseXMLTag("BoothType");
            dgUsers.Columns[13].HeaderText = CMain.ParseXMLTag("Balance");
        }

        /// <summary>
        /// Sets headers for the 9 dgData columns in DataBoothsTable order.
        /// </summary>
        private void initDataGrid()
        {
            dgData.Columns[0].HeaderText = CMain.ParseXMLTag("BoothName");
            dgData.Columns[1].HeaderText = CMain.ParseXMLTag("UserName");
            dgData.Columns[2].HeaderText = CMain.ParseXMLTag("DataTimer");
            dgData.Columns[3].HeaderText = CMain.ParseXMLTag("ChargedDuration");
            dgData.Columns[4].HeaderText = CMain.ParseXMLTag("ChargedAmount");
            dgData.Columns[5].HeaderText = CMain.ParseXMLTag("ClearBooths");
            dgData.Columns[6].HeaderText = CMain.ParseXMLTag("DataBoothType");
            dgData.Columns[7].HeaderText = CMain.ParseXMLTag("StartTimer");
            dgData.Columns[8].HeaderText = CMain.ParseXMLTag("StopTimer");
        }

        private void LoadValuesinGrid()
        {            
            CSBooths obj = new CSBooths();

            int cnt = 0;
            // RowCount is set first so that Rows[cnt] exists for each booth. Rows follow array
            // order, and later ID-based updates expect booth n to be at row n-1.
            dgUsers.RowCount = objSoftSwitch.BoothsArray.Length;
            
            foreach (object o in objSoftSwitch.BoothsArray)
            {
                obj = (CSBooths)o;                
                dgUsers.Rows[cnt].Cells[GetKey("BoothName")].Value = "Booth" + obj.BoothID.ToString();
                dgUsers.Rows[cnt].Cells[GetKey("UserName")].Value = obj.UserName.ToString();
                dgUsers.Rows[cnt].Cells[GetKey("UnpaidCalls")].Value = obj.UnpaidCalls.ToString();
                dgUsers.Rows[cnt].Cells[GetKey("UnpaidAmount")].Value = obj.UnpaidAmount.ToString();                
                dgUsers.Rows[cnt].Cells[GetKey("ClearBooths")].Value = CMain.ParseXMLTag("ClearBooth");
                // A null or empty status shows as a blank cell. Any other status is shown as it
                // is.
                if (obj.BoothStatus == "" || obj.BoothStatus == null)
                {                                        
                    dgUsers.Rows[cnt].Cells[GetKey("BoothStatus")].Value = "";
                }
                else
                {
                    dgUsers.Rows[cnt].Cells[GetKey("BoothStatus")].Value = obj.BoothStatus.ToString();                    
                }                
                // The timer and rate start at placeholder zeros until call events update them.
                dgUsers.Rows[cnt].Cells[GetKey("CallTimer")].Value = "00:00:00";
                dgUsers.Rows[cnt].Cells[GetKey("Rate")].Value = "0.00";
                if (obj.CalledNumber == "" || obj.CalledNumber == null)
                {                    
                    dgUsers.Rows[cnt].Cells[GetKey("CalledNumber")].Value = "";
                }
                else
                {                                        
                    dgUsers.Rows[cnt].Cells[GetKey("CalledNumber")].Value = obj.CalledNumber.ToString();
                }
                // The destination name is filled only when a called number exists. With no called
                // number, the DestName cell is blank whatever DestName holds.
                if (obj.CalledNumber == "" || obj.CalledNumber == null)
                {                    
                    dgUsers.Rows[cnt].Cells[GetKey("DestName")].Value = "";
                }
                else
                {                    
                    dgUsers.Rows[cnt].Cells[GetKey("DestName")].Value = obj.DestName.ToString();
                }
                dgUsers.Rows[cnt].Cells[GetKey("ChargedDuration")].Value = "";
                dgUsers.Rows[cnt].Cells[GetKey("ChargedAmount")].Value = "";
                dgUsers.Rows[cnt].Cells[GetKey("BoothType")].Value = obj.BoothType.ToString();
                // The balance is rounded to CMain.decimalpoint places. For example, 12.3456 with 2
                // places shows "12.35".
                dgUsers.Rows[cnt].Cells[GetKey("Balance")].Value = Math.Round(obj.PrepaidBalance, CMain.decimalpoint).ToString();

                // Each bold cell gets its own Font built from the form's font.
                dgUsers.Rows[cnt].Cells[GetKey("CallTimer")].Style.Font = new Font(this.Font, FontStyle.Bold);
                dgUsers.Rows[cnt].Cells[GetKey("Rate")].Style.Font = new Font(this.Font, FontStyle.Bold);
                dgUsers.Rows[cnt].Cells[GetKey("ClearBooths")].Style.Font = new Font(this.Font, FontStyle.Bold);

                cnt++;
            }            
            
        }

        /// <summary>
        /// Fills one data-grid row per booth with starting values: zero timers, a "0.00" amount,
        /// the localized "Postpaid" type and Start/Stop captions. CheckforUnpaidAmount later
        /// overwrites the amount.
        /// </summary>
        private void LoadValuesinDataGrid()
        {            
            CSBooths obj = new CSBooths();

            int cnt = 0;
            dgData.RowCount = objSoftSwitch.BoothsArray.Length;

            foreach (object o in objSoftSwitch.BoothsArray)
            {
                obj = (CSBooths)o;                
                dgData.Rows[cnt].Cells[GetDataKey("BoothName")].Value = "Booth" + obj.BoothID.ToString();
                dgData.Rows[cnt].Cells[GetDataKey("UserName")].Value = obj.UserName.ToString();                
                dgData.Rows[cnt].Cells[GetDataKey("ClearBooths")].Value = CMain.ParseXMLTag("ClearBooth");
                dgData.Rows[cnt].Cells[GetDataKey("DataTimer")].Value = "00:00:00";
                dgData.Rows[cnt].Cells[GetDataKey("ChargedDuration")].Value = "00:00:00";
                dgData.Rows[cnt].Cells[GetDataKey("ChargedAmount")].Value = "0.00";
                dgData.Rows[cnt].Cells[GetDataKey("DataBoothType")].Value = CMain.ParseXMLTag("Postpaid").ToString() ;
                dgData.Rows[cnt].Cells[GetDataKey("StartTimer")].Value = CMain.ParseXMLTag("Start").ToString(); ;
                dgData.Rows[cnt].Cells[GetDataKey("StopTimer")].Value = CMain.ParseXMLTag("Stop").ToString(); ;

                dgData.Rows[cnt].Cells[GetDataKey("DataTimer")].Style.Font = new Font(this.Font, FontStyle.Bold);
                dgData.Rows[cnt].Cells[GetDataKey("ClearBooths")].Style.Font = new Font(this.Font, FontStyle.Bold);

                cnt++;
            }        
        }

        /// <summary>
        /// Uses row BoothID - 1, so booth 3 updates row 2. It refreshes the booth type and the
        /// rounded prepaid balance.
        /// </summary>
        public void UpdatePrepaidGrid(int BoothID)
        {
            CSBooths obj = objSoftSwitch.GetBoothObjectByID(BoothID);
            dgUsers.Rows[BoothID - 1].Cells[GetKey("BoothType")].Value = obj.BoothType.ToString();
            dgUsers.Rows[BoothID - 1].Cells[GetKey("Balance")].Value = Math.Round(obj.PrepaidBalance ,CMain.decimalpoint).ToString();            
        }
        
        /// <summary>
        /// Refreshes only the rounded balance cell, using the same ID-to-row mapping.
        /// </summary>
        public void UpdateBalanceGrid(int BoothID)
        {
            CSBooths obj = objSoftSwitch.GetBoothObjectByID(BoothID);
            dgUsers.Rows[BoothID - 1].Cells[GetKey("Balance")].Value = Math.Round (obj.PrepaidBalance,CMain.decimalpoint).ToString();            
        } 

        /// <summary>
        /// Puts the localized balance message into the status cell and colours it red. Nothing in
        /// this method resets the colour later.
        /// </summary>
        public void ShowBlncMsgGrid(int BoothID)
        {
            CSBooths obj = objSoftSwitch.GetBoothObjectByID(BoothID);
            dgUsers.Rows[BoothID - 1].Cells[GetKey("BoothStatus")].Value = CMain.ParseXMLTag("BalanceMessage2");            
            dgUsers.Rows[BoothID - 1].Cells[GetKey("BoothStatus")].Style.ForeColor = Color.Red;            
        }
        
        /// <summary>
        /// Booth IDs run from 1 to the array length, and each ID fills row ID-1. The data grid
        /// copies the name from the call grid, so both always show the same name.
        /// </summary>
        private void LoadBoothNames()
        {
            CBooth objBooth = new CBooth();
            for (int i = 1; i <= objSoftSwitch.BoothsArray.Length; i++)
            {
                dgUsers.Rows[i - 1].Cells[GetKey("BoothName")].Value = objBooth.GetBoothNameByID(i);
                dgData.Rows[i - 1].Cells[GetDataKey("BoothName")].Value = dgUsers.Rows[i - 1].Cells[GetKey("BoothName")].Value;
            }
        }

        private void InitializeBooths()
        {
        }

        /// <summary>
        /// Walks booth IDs 1 through Length. Only booths with a positive UnpaidCalls count are
        /// passed on to PopulateUnPaidCalls.
        /// </summary>
        private void CheckforUnpaidCalls()
        {            
            for (Int32 i = 1; i <= objSoftSwitch.BoothsArray.Length; i++)
            {
                CSBooths obj = objSoftSwitch.GetBoothObjectByID(i);
                if (obj.UnpaidCalls > 0) //unpaid calls available
                {
                    PopulateUnPaidCalls(i, "");
                }
            }
        }

        /// <summary>
        /// Row i here belongs to booth i+1. A positive amount is shown unrounded. Anything else
        /// writes Math.Round(0D, ...).ToString(), which is "0" rather than the "0.00" placeholder.
        /// </summary>
        private void CheckforUnpaidAmount()
        {            
            for (Int32 i = 0; i < objSoftSwitch.BoothsArray.Length; i++)
            {
                CSBooths obj = objSoftSwitch.GetBoothObjectByID(i+1);
                if (obj.UnpaidDataAmnt > 0) //unpaid amount available
                {
                    dgData.Rows[i].Cells[GetDataKey("ChargedAmount")].Value = obj.UnpaidDataAmnt.ToString();
                }
                else
                {
                    dgData.Rows[i].Cells[GetDataKey("ChargedAmount")].Value = Math.Round(0D, CMain.decimalpoint).ToString();
                }
            }
        }

        /// <summary>
        /// Runs the report, and any exception it throws is logged instead of reaching the UI.
        /// </summary>
        private void lblReportsStarter_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {                 
                    ExecuteReport();
                }
                catch (Exception ex)
                {
                    CLog.LogException(ex);
                    return;
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Runs the payments report, logging any exception instead of letting it reach the UI.
        /// </summary>
        private void paymentsReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {                    
                    ExecutePaymentReport();
                }
                catch (Exception ex)
                {
                    CLog.LogException(ex);
                    return;
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// This returns the dialog answer as text ("Yes", "No" or "Cancel"). Only Yes ends the
        /// call, and only when the booth has a non-blank conference ID. If anything throws, it is
        /// logged and the result is reported as "Cancel".
        /// </summary>
        private string CheckAndCloseOngoingCalls(Int32 BoothID)
        {
            try
            {
                // The prompt ends with the booth ID, so booth 4 is asked about as "... 4".
                DialogResult result = MessageBox.Show(CMain.ParseXMLTag("BoothMessage") + " " + BoothID, CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth"),
                                                      System.Windows.Forms.MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (result == DialogResult.Yes)
                {
                    String strconfid = "";
                    strconfid = GetConfIDofOngoingCall(BoothID);
                    if ((strconfid != null) && (strconfid.Trim().Length > 0))
                    {
                        // The booth's user name and called number are passed with the conference
                        // ID to end the call. The booth is then cleared using the same conference
                        // ID.
                        CSBooths obj = objSoftSwitch.GetBoothObjectByID(BoothID);
                        objSoftSwitch.CallEndbyCallshop(obj.UserName, obj.CalledNumber, strconfid);
                        objSoftSwitch.ClearThisBooth(strconfid);
                    }
                }
                return result.ToString();
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return DialogResult.Cancel.ToString();
            }            
        }

        /// <summary>
        /// Returns the booth's stored ConfID, which may be null or blank. If the lookup throws, it
        /// returns an empty string. CheckAndCloseOngoingCalls checks for both cases.
        /// </summary>
        private string GetConfIDofOngoingCall(Int32 BoothID)
        {
            try
            {
                CSBooths obj = objSoftSwitch.GetBoothObjectByID(BoothID);
                return obj.ConfID;
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Converts the 1-based booth ID to a 0-based row. It then resets columns 5 (CallTimer) and
        /// 6 (Rate) to black text with zero values.
        /// </summary>
        public void InitializeTimer(Int32 BoothID)
        {
            BoothID = BoothID - 1;
            dgUsers.Rows[BoothID].Cells[5].Style.ForeColor = Color.Black;
            dgUsers.Rows[BoothID].Cells[5].Value = "00:00:00";
            dgUsers.Rows[BoothID].Cells[6].Style.ForeColor = Color.Black;
            dgUsers.Rows[BoothID].Cells[6].Value = "0.00";
        }

        /// <summary>
        /// Opens the About box modally, passing the shared objMain.
        /// </summary>
        private void MI_About_Click(object sender, EventArgs e)
        {
            About info = new About(this.objMain);
            info.ShowDialog();
        }

        /// <summary>
        /// The status strings "Ready" and "Free" mean idle and return false; the comparison is
        /// case-sensitive. Any other status returns true. If the lookup throws, for example on a
        /// null status, the result is false.
        /// </summary>
        private Boolean CheckForOngoingCallsOnBooth(Int32 BoothID)
        {
            try
            {
                if (objSoftSwitch.GetBoothObjectByID(BoothID).BoothStatus.Equals("Ready") ||
                    objSoftSwitch.GetBoothObjectByID(BoothID).BoothStatus.Equals("Free"))
                {
                    return false;
                }
                return true;
            }
            catch
            {
                
            }

            return false;
        }

        private void CheckForShowDialog()
        {
            // Defaults to "1", so if R_ShowDialog can't be read the InfoBox is still shown. Any
            // other readable value suppresses it.
            string Visible = "1";
            try
            {
                Visible = obj.R_ShowDialog.ToString();
            }
            catch
            {
                //no action
            }

            if (Visible.CompareTo("1") == 0)
            {
                InfoBox box = new InfoBox();
                box.ShowDialog();
            }
        }

        /// <summary>
        /// Answering No sets e.Cancel and the window stays open. Answering Yes stops IPTimer and
        /// then checks every booth: booths with a call in progress get a second, per-booth prompt,
        /// and running timers are stopped. After that the session is ended, the main thread is
        /// closed and the process exits.
        /// </summary>
        private void GridView_Closing(object sender, CancelEventArgs e)
        {
            
            try
            {
                if (MessageBox.Show(CMain.ParseXMLTag("ExitMessage") + " " + Constants.CompanyName + "?",
                    CMain.ParseXMLTag("ExitConfirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    IPTimer.Stop();

                    //When Closing, check if any ongoing calls and close the booths.
                    Int32 n;

                    // Any failure while clearing booths is swallowed here, so the shutdown still
                    // reaches SessionEnd and the exit.
                    try
                    {
                        for (n = 1; n <= objSoftSwitch.BoothsArray.Length; n++)
                        {
                            //check if any ongoing calls
                            if (CheckForOngoingCallsOnBooth(n))
                            {
                                CheckAndCloseOngoingCalls(n);
                            }

                            // The timer helpers take a 0-based index. CheckForOngoingCallsOnBooth
                            // takes the 1-based booth ID.
                            if (checkTimers(n - 1))
                            {
                                StopTimer(n - 1);
                            }
                        }
                    }
                    catch
                    {
                    }
                                        
                    DateTime dtLogout = DateTime.Now;
                    // UserSessionID is the log ID obtained in GridView_Load.
                    objLogs.SessionEnd(UserSessionID, dtLogout);
                    objMain.CloseThread();
                    // The tray icon is hidden before the process is ended.
                    notifyIcon1.Visible = false;
                    // Environment.Exit ends the process here with exit code 1.
                    System.Environment.Exit(1);
                    e.Cancel = false;
                }
                else
                    e.Cancel = true;
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
            
            
        }

        /// <summary>
        /// Disconnects each booth link that is still connected, then clears the static
        /// configuration object. Failures are logged.
        /// </summary>
        private void GridView_Closed(object sender, EventArgs e)
        {
            try
            {
                if (m_objBooth.IsConnected())
                {
                    m_objBooth.DisConnect();
                }

                if (m_objCurrentBStatus.IsConnected())
                {
                    m_objCurrentBStatus.DisConnect();
                }

                CConfiguration.m_objConfig = null;
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Returns the booth's stored unpaid call count, looked up by its 1-based ID.
        /// </summary>
        private Int32 AnyUnpaidCalls(Int32 BoothID)
        {
            return objSoftSwitch.GetBoothObjectByID(BoothID).UnpaidCalls;
        }

    }
}
