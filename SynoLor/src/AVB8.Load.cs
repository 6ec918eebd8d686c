/*
 * Runs the startup and live-update logic for an eight-booth console window. On load it sets every
 * caption from the language file, hides report items for the operator role, and disables the booth
 * and menu controls. It then logs the start of the user session, loads skin images and the role's
 * tasks, connects to the booth layer and fills in booth data. At the end EnableTasks turns
 * controls back on according to those tasks. TasksArray is filled during load and read by
 * EnableTasks and EnableTestCall8Booths, so both depend on load having reached that point. The
 * public Update and Get methods let other threads push per-booth text, which Invoke hands to the
 * form's thread before a private switch writes it into the booth's label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RALDATEC;
using System.IO;
using System.Net.NetworkInformation;
using System.Timers;



namespace SynoLor
{
    public partial class AVB8 : Form
    {

        /// <summary>
        /// Handles the form's Load event. Controls are locked before any step that can fail, and
        /// only EnableTasks at the very end unlocks them. Any early return, whether from a failed
        /// booth connection or a caught exception, therefore leaves the window with its booth
        /// controls and most menus disabled.
        /// </summary>
        private void AVB8_Load(object sender, EventArgs e)
        {

            // The try covers everything from localization to booth setup. If any step throws, the
            // exception is logged and the method returns, skipping the demo check, CheckVersion
            // and EnableTasks.
            try
            {


                #region To show text for each LABEL And Each MENU ITEM according to the language File

                #region Label
                // Every caption comes from CMain.ParseXMLTag by key. Booth numbers are added as
                // literal digits, so label 8 reads as the translated "Booth" word followed by " 8"
                // in any language.
                lblWaitMsg.Text = CMain.ParseXMLTag("InitializedMessage");
                lblBooth8.Text = CMain.ParseXMLTag("Booth") + " " + "8";
                // The clear-booth captions in all three control sets (BCn_Mid, BCn_MidO and
                // BCn_1_Mid) get the same joined "Clear" + " " + "Booth" text.
                BC8_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                lblGridHeading.Text = CMain.ParseXMLTag("UnpaidCalls")+ ":";
                btnClose.Text = CMain.ParseXMLTag("Close");
                lblBooth7.Text = CMain.ParseXMLTag("Booth") + " " + "7";
                lblBooth6.Text = CMain.ParseXMLTag("Booth") + " " + "6";
                lblBooth5.Text = CMain.ParseXMLTag("Booth") + " " + "5";
                lblBooth4.Text = CMain.ParseXMLTag("Booth") + " " + "4";
                lblBooth3.Text = CMain.ParseXMLTag("Booth") + " " + "3";
                lblBooth2.Text = CMain.ParseXMLTag("Booth") + " " + "2";
                lblBooth1.Text = CMain.ParseXMLTag("Booth") + " " + "1";
                BC7_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC6_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC5_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC4_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC3_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC2_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                #endregion
                #region Menu Item

                // Top-level menu captions are set before their child items. Several entries are
                // built by joining two translated words with one space, such as "Gateways" + " " +
                // "Management".
                fileToolStripMenuItem.Text = CMain.ParseXMLTag("File");
                #region FileMenuItems
                setDefaultPrinterToolStripMenuItem.Text = CMain.ParseXMLTag("SetPrinter");
                exitToolStripMenuItem.Text = CMain.ParseXMLTag("Exit");
                #endregion
                settingToolStripMenuItem.Text = CMain.ParseXMLTag("Settings");
                #region Setting menuItem
                voiPProviderToolStripMenuItem.Text = CMain.ParseXMLTag("VoIPProvider");
                gatewaysManagementToolStripMenuItem.Text = CMain.ParseXMLTag("Gateways") + " " + CMain.ParseXMLTag("Management");
                ratesToolStripMenuItem.Text = CMain.ParseXMLTag("Rates") + " " + CMain.ParseXMLTag("Management");
                boothsManagementToolStripMenuItem.Text = CMain.ParseXMLTag("Booths") + " " +CMain.ParseXMLTag("Management");
                adminAccountsToolStripMenuItem.Text = CMain.ParseXMLTag("AdminAccounts");
                registerToolStripMenuItem1.Text = CMain.ParseXMLTag("Register");
                companyDetailsToolStripMenuItem.Text = CMain.ParseXMLTag("CompanyDetails");
                advanceOptionsToolStripMenuItem.Text = CMain.ParseXMLTag("AdvanceOptions");
                #endregion
                testToolStripMenuItem.Text = CMain.ParseXMLTag("Test");
                #region Test menu item
                testCallToolStripMenuItem.Text = CMain.ParseXMLTag("CallbyCallshop");
                checkBalanceToolStripMenuItem.Text = CMain.ParseXMLTag("Check") +" "+ CMain.ParseXMLTag("Balance");
                #endregion
                reportsToolStripMenuItem.Text = CMain.ParseXMLTag("Report");
                #region Reports meun item
                paymentsReportToolStripMenuItem.Text = CMain.ParseXMLTag("Payments") + " " + CMain.ParseXMLTag("Report");
                #endregion
                helpToolStripMenuItem.Text = CMain.ParseXMLTag("Help");
                #region Help menu item
                tutorialsToolStripMenuItem.Text = CMain.ParseXMLTag("Tutorials");
                callshopSetupToolStripMenuItem.Text = CMain.ParseXMLTag("Application") + " "+ CMain.ParseXMLTag("Setup");
                deviceSetupToolStripMenuItem.Text = CMain.ParseXMLTag("Device") + " " + CMain.ParseXMLTag("Setup");
                checkForUpdateToolStripMenuItem.Text = CMain.ParseXMLTag("CheckforUpdate");
                registerToolStripMenuItem.Text = CMain.ParseXMLTag("Register") +" "+ CMain.ParseXMLTag("Product");
                TaxManagementToolStripMenuItem.Text = CMain.ParseXMLTag("TaxnCurrency");
                aboutToolStripMenuItem1.Text = CMain.ParseXMLTag("About");
                #endregion
                #endregion
                // These report and account menu items are localized here as well, so the Operator
                // check below can hide some of them after their text is already set.
                othersReportToolStripMenuItem.Text = CMain.ParseXMLTag("OthersReportView");
                logoutToolStripMenuItem.Text = CMain.ParseXMLTag("Logout");
                itemsManagementToolStripMenuItem.Text = CMain.ParseXMLTag("otherItemsManagement");
                dataReportToolStripMenuItem.Text = CMain.ParseXMLTag("InternrtSessionsReport");
                destinationReportToolStripMenuItem.Text = CMain.ParseXMLTag("destinationReport");
                summaryReportToolStripMenuItem.Text = CMain.ParseXMLTag("SummaryReport");
                userSessionReportToolStripMenuItem.Text = CMain.ParseXMLTag("SessionReport"); 

                lblLoginid.Text = CMain.ParseXMLTag("UserName");


                BC8_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC7_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC6_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC5_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC4_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC3_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC2_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC1_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");


                BC8_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC7_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC6_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC5_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC4_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC3_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC2_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC1_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");

                lblType1.Text = CMain.ParseXMLTag("Postpaid");
                lblType2.Text = CMain.ParseXMLTag("Postpaid");
                lblType3.Text = CMain.ParseXMLTag("Postpaid");
                lblType4.Text = CMain.ParseXMLTag("Postpaid");
                lblType5.Text = CMain.ParseXMLTag("Postpaid");
                lblType6.Text = CMain.ParseXMLTag("Postpaid");
                lblType7.Text = CMain.ParseXMLTag("Postpaid");
                lblType8.Text = CMain.ParseXMLTag("Postpaid");

                // All eight manage-order buttons get the same ManageOrder caption, although their
                // names do not follow one pattern. A search by name pattern would miss some of
                // them.
                btnOrder1.Text = CMain.ParseXMLTag("ManageOrder");
                button2.Text = CMain.ParseXMLTag("ManageOrder");
                button3O.Text = CMain.ParseXMLTag("ManageOrder");
                button4O.Text = CMain.ParseXMLTag("ManageOrder");
                button5.Text = CMain.ParseXMLTag("ManageOrder");
                button6.Text = CMain.ParseXMLTag("ManageOrder");
                button7.Text = CMain.ParseXMLTag("ManageOrder");
                button8.Text = CMain.ParseXMLTag("ManageOrder");

                lbltotal.Text = CMain.ParseXMLTag("UnpaidOrders");
                labelUO2.Text = CMain.ParseXMLTag("UnpaidOrders");
                labelUO3.Text = CMain.ParseXMLTag("UnpaidOrders");
                labelUO4.Text = CMain.ParseXMLTag("UnpaidOrders");
                labelUO5.Text = CMain.ParseXMLTag("UnpaidOrders");
                labelUO6.Text = CMain.ParseXMLTag("UnpaidOrders");
                labelUO7.Text = CMain.ParseXMLTag("UnpaidOrders");
                labelUO8.Text = CMain.ParseXMLTag("UnpaidOrders");

                tabothers1.Text = CMain.ParseXMLTag("others");
                tabPageO2.Text = CMain.ParseXMLTag("others");
                tabPageO3.Text = CMain.ParseXMLTag("others");
                tabPageO4.Text = CMain.ParseXMLTag("others");
                tabPageO5.Text = CMain.ParseXMLTag("others");
                tabPageO6.Text = CMain.ParseXMLTag("others");
                tabPageO7.Text = CMain.ParseXMLTag("others");
                tabPageO8.Text = CMain.ParseXMLTag("others");


                tab1Net.Text = CMain.ParseXMLTag("internet");
                tab2Net.Text = CMain.ParseXMLTag("internet");
                tab3Net.Text = CMain.ParseXMLTag("internet");
                tab4Net.Text = CMain.ParseXMLTag("internet");
                tab5Net.Text = CMain.ParseXMLTag("internet");
                tab6Net.Text = CMain.ParseXMLTag("internet");
                tab7Net.Text = CMain.ParseXMLTag("internet");
                tab8Net.Text = CMain.ParseXMLTag("internet");

                tab1Call.Text = CMain.ParseXMLTag("Calls");
                tab2Call.Text = CMain.ParseXMLTag("Calls");
                tab3Call.Text = CMain.ParseXMLTag("Calls");
                tab4Call.Text = CMain.ParseXMLTag("Calls");
                tab5Call.Text = CMain.ParseXMLTag("Calls");
                tab6Call.Text = CMain.ParseXMLTag("Calls");
                tab7Call.Text = CMain.ParseXMLTag("Calls");
                tab8Call.Text = CMain.ParseXMLTag("Calls");

                lblTime1.Text = CMain.ParseXMLTag("Time");
                lblTime2.Text = CMain.ParseXMLTag("Time");
                lblTime3.Text = CMain.ParseXMLTag("Time");
                lblTime4.Text = CMain.ParseXMLTag("Time");
                lblTime5.Text = CMain.ParseXMLTag("Time");
                lblTime6.Text = CMain.ParseXMLTag("Time");
                lblTime7.Text = CMain.ParseXMLTag("Time");
                lblTime8.Text = CMain.ParseXMLTag("Time");


                lblAmount1.Text = CMain.ParseXMLTag("Charges");
                lblAmount2.Text = CMain.ParseXMLTag("Charges");
                lblAmount3.Text = CMain.ParseXMLTag("Charges");
                lblAmount4.Text = CMain.ParseXMLTag("Charges");
                lblAmount5.Text = CMain.ParseXMLTag("Charges");
                lblAmount6.Text = CMain.ParseXMLTag("Charges");
                lblAmount7.Text = CMain.ParseXMLTag("Charges");
                lblAmount8.Text = CMain.ParseXMLTag("Charges");

                // Start and Stop captions are set in pairs for booths 1 to 8.
                btnStart1.Text = CMain.ParseXMLTag("Start");
                btnStop1.Text = CMain.ParseXMLTag("Stop");
                btnStart2.Text = CMain.ParseXMLTag("Start");
                btnStop2.Text = CMain.ParseXMLTag("Stop");
                btnStart3.Text = CMain.ParseXMLTag("Start");
                btnStop3.Text = CMain.ParseXMLTag("Stop");
                btnStart4.Text = CMain.ParseXMLTag("Start");
                btnStop4.Text = CMain.ParseXMLTag("Stop");
                btnStart5.Text = CMain.ParseXMLTag("Start");
                btnStop5.Text = CMain.ParseXMLTag("Stop");
                btnStart6.Text = CMain.ParseXMLTag("Start");
                btnStop6.Text = CMain.ParseXMLTag("Stop");
                btnStart7.Text = CMain.ParseXMLTag("Start");
                btnStop7.Text = CMain.ParseXMLTag("Stop");

                btnStart8.Text = CMain.ParseXMLTag("Start");
                btnStop8.Text = CMain.ParseXMLTag("Stop");

                // When Constants.PoweredBy has any non-blank text, the label shows the translated
                // "Powered" text followed directly by that value, with no space added between
                // them. Otherwise the label is emptied. A null PoweredBy would throw at Trim and
                // end up in the catch below.
                if ((Constants.PoweredBy).Trim().Length > 0)
                {
                    label1.Text = CMain.ParseXMLTag("Powered") + Constants.PoweredBy;
                }
                else
                {
                    label1.Text = "";
                }

                destinationsToolStripMenuItem.Text = CMain.ParseXMLTag("MenuDestinations") + " " + CMain.ParseXMLTag("Report");
                callsSummeryToolStripMenuItem.Text = CMain.ParseXMLTag("Calls") + " " + CMain.ParseXMLTag("Report");


                #endregion

                // The user's role ID is compared with the ID of the role whose name equals the
                // translated "Operator" text. The match therefore depends on the stored role name
                // being the same as that string in the current language file. On a match, six
                // report entries are hidden, but the Reports menu itself stays.
                if (objRole.getRoleIDByUserName(CMain.UserLoginID) == objRole.getRoleIDByName(CMain.ParseXMLTag("Operator")))
                {
                    paymentsReportToolStripMenuItem.Visible = false;
                    destinationReportToolStripMenuItem.Visible = false;
                    destinationsToolStripMenuItem.Visible = false;
                    summaryReportToolStripMenuItem.Visible = false;
                    userSessionReportToolStripMenuItem.Visible = false;
                    othersReportToolStripMenuItem.Visible = false;
                }


                #region DisableWhileInitializing&LoadingScreen

                // Locks the balance check, printer, test call, Reports and Help menus, the eight
                // balance labels, and the three sets of start, clear and end controls for each
                // booth. EnableTasks is the only place in this code that turns them back on.
                checkBalanceToolStripMenuItem.Enabled = false;
                testCallToolStripMenuItem.Enabled = false;
                setDefaultPrinterToolStripMenuItem.Enabled = false;
                reportsToolStripMenuItem.Enabled = false;
                helpToolStripMenuItem.Enabled = false;

                lblBooth1Balance.Enabled = false;
                lblBooth2Balance.Enabled = false;
                lblBooth3Balance.Enabled = false;
                lblBooth4Balance.Enabled = false;
                lblBooth5Balance.Enabled = false;
                lblBooth6Balance.Enabled = false;
                lblBooth7Balance.Enabled = false;
                lblBooth8Balance.Enabled = false;

                // Each booth has three groups of controls (plain, O-suffixed and _1-suffixed), 24
                // controls per group and 72 in total. They are handled one group after another
                // here and again in EnableTasks.
                BC1_END.Enabled = false;
                BC1_Mid.Enabled = false;
                BC1_Starter.Enabled = false;
                BC2_END.Enabled = false;
                BC2_Mid.Enabled = false;
                BC2_Starter.Enabled = false;
                BC3_END.Enabled = false;
                BC3_Mid.Enabled = false;
                BC3_Starter.Enabled = false;
                BC4_END.Enabled = false;
                BC4_Mid.Enabled = false;
                BC4_Starter.Enabled = false;
                BC5_END.Enabled = false;
                BC5_Mid.Enabled = false;
                BC5_Starter.Enabled = false;
                BC6_END.Enabled = false;
                BC6_Mid.Enabled = false;
                BC6_Starter.Enabled = false;
                BC7_END.Enabled = false;
                BC7_Mid.Enabled = false;
                BC7_Starter.Enabled = false;
                BC8_END.Enabled = false;
                BC8_Mid.Enabled = false;
                BC8_Starter.Enabled = false;

                BC1_ENDO.Enabled = false;
                BC1_MidO.Enabled = false;
                BC1_StarterO.Enabled = false;
                BC2_ENDO.Enabled = false;
                BC2_MidO.Enabled = false;
                BC2_StarterO.Enabled = false;
                BC3_ENDO.Enabled = false;
                BC3_MidO.Enabled = false;
                BC3_StarterO.Enabled = false;
                BC4_ENDO.Enabled = false;
                BC4_MidO.Enabled = false;
                BC4_StarterO.Enabled = false;
                BC5_ENDO.Enabled = false;
                BC5_MidO.Enabled = false;
                BC5_StarterO.Enabled = false;
                BC6_ENDO.Enabled = false;
                BC6_MidO.Enabled = false;
                BC6_StarterO.Enabled = false;
                BC7_ENDO.Enabled = false;
                BC7_MidO.Enabled = false;
                BC7_StarterO.Enabled = false;
                BC8_ENDO.Enabled = false;
                BC8_MidO.Enabled = false;
                BC8_StarterO.Enabled = false;

                BC1_1_Mid.Enabled = false;
                BC1_1_Starter.Enabled = false;
                BC1_1_END.Enabled = false;
                BC2_1_Mid.Enabled = false;
                BC2_1_Starter.Enabled = false;
                BC2_1_END.Enabled = false;
                BC3_1_Mid.Enabled = false;
                BC3_1_Starter.Enabled = false;
                BC3_1_END.Enabled = false;
                BC4_1_Mid.Enabled = false;
                BC4_1_Starter.Enabled = false;
                BC4_1_END.Enabled = false;
                BC5_1_Mid.Enabled = false;
                BC5_1_Starter.Enabled = false;
                BC5_1_END.Enabled = false;
                BC6_1_Mid.Enabled = false;
                BC6_1_Starter.Enabled = false;
                BC6_1_END.Enabled = false;
                BC7_1_Mid.Enabled = false;
                BC7_1_Starter.Enabled = false;
                BC7_1_END.Enabled = false;
                BC8_1_Mid.Enabled = false;
                BC8_1_Starter.Enabled = false;
                BC8_1_END.Enabled = false;
                #endregion

                #region LOG USER SESSION START

                // The same ltime value goes to SessionStart and to getLogID, so the new session
                // row is found again by user ID and exact start time. UserSessionID then holds
                // that row's ID for later use by the form.
                DateTime ltime = DateTime.Now;
                objLogs.SessionStart(objUsers.GetIDbyUserName(CMain.UserLoginID), ltime);
                UserSessionID = objLogs.getLogID(objUsers.GetIDbyUserName(CMain.UserLoginID), ltime);

                #endregion

                // This is a static setting that covers every control in the process, not only this
                // form. While it is false, WinForms does not throw when a control is touched from
                // another thread.
                Control.CheckForIllegalCrossThreadCalls = false;
                
                // The window title is the company name from Constants, not a translated string.
                this.Text = Constants.CompanyName;


                // Loads the board, main, clicked, booth and hover image sets in that order, before
                // booths are drawn by InitializeBooths further down.
                m_objSkin.LoadB8();
                m_objSkin.LoadMainImages();
                m_objSkin.LoadClickedImages();
                m_objSkin.Loadrd8boothImages();
                m_objSkin.LoadOverImages();
                
                // The role's tasks are loaded into objMain.TasksList and kept in TasksArray.
                // EnableTasks and EnableTestCall8Booths read only TasksArray, so this must come
                // before either of them runs.
                objMain.GetTasks(objRole.getRoleIDByUserName(CMain.UserLoginID));
                TasksArray = objMain.TasksList;
                //Run initial configuration
                if (m_objBooth.IsConnected() == false)
                {
                    // If the booth layer is not connected and Connect returns false, Load returns
                    // without logging anything. Booth names, unpaid totals and the provider label
                    // are then never filled, and the controls locked above stay disabled.
                    if (m_objBooth.Connect() == false)
                    {
                        return;
                    }
                }
                LoadBoothNames();
                // Appends a space and the login ID to the translated UserName caption set earlier.
                // The caption must be set before this line for the text to read correctly.
                lblLoginid.Text +=" "+ CMain.UserLoginID;
                // The provider label reads the translated prefix, ": ", the domain, "; " and the
                // listen port, taken from objMain.obj.
                lblProvider.Text = CMain.ParseXMLTag("ActiveVoIPProvider") + ": " + objMain.obj.R_Domain.ToString() + "; " + objMain.obj.R_DomainListenPort.ToString();

                // The three unpaid checks run once at load to fill the booth totals for calls,
                // amounts and items.
                CheckforUnpaidCalls();
                CheckforUnpaidAmount();
                CheckforItemsAmount();

                this.lblupgrade.Text = "";
                // InitializeBooths runs after booth names and unpaid data are loaded and after the
                // upgrade label is cleared.
                InitializeBooths();
                
                this.Activate();
                Application.EnableVisualStyles();

                // Loads rate values into objDataRate after the booths are set up.
                objDataRate.LoadValues();

                 // The register menu item and the license label are hidden on every load, whatever
                 // the demo state.
                 MI_Register.Visible = false;
                 lblLicense.Visible = false;

                 LoadBooth8Type();

                 // The provider below is read from obj, and only after SetDefaultValues has run on
                 // it. The provider label above used objMain.obj instead.
                 obj.SetDefaultValues();

                 // string.Equals is an ordinal, case-sensitive match, so only a trimmed value of
                 // exactly "Other" shows the balance check. "other" would hide it. Visibility is
                 // set only here, while EnableTasks sets Enabled, so the item can be visible but
                 // greyed out for a role without CheckBalance or All.
                 if (obj.R_VoIPProvider.ToString().Trim().Equals("Other") == true)
                     {
                         checkBalanceToolStripMenuItem.Visible = true;
                     }
                     else
                     {
                         checkBalanceToolStripMenuItem.Visible = false;
                     }

                 // The tutorials entry is hidden on every load, even though its caption was set
                 // above.
                 tutorialsToolStripMenuItem.Visible = false;

                 // All eight unpaid-calls labels are drawn in red from the start.
                 Booth1_UnpaidCalls.ForeColor = Color.Red;
                 Booth2_UnpaidCalls.ForeColor = Color.Red;
                 Booth3_UnpaidCalls.ForeColor = Color.Red;
                 Booth4_UnpaidCalls.ForeColor = Color.Red;
                 Booth5_UnpaidCalls.ForeColor = Color.Red;
                 Booth6_UnpaidCalls.ForeColor = Color.Red;
                 Booth7_UnpaidCalls.ForeColor = Color.Red;
                 Booth8_UnpaidCalls.ForeColor = Color.Red;
            }
            catch (Exception ex)
            {
                // Logs the failure through CLog and leaves Load, so everything after the try,
                // including EnableTasks, is skipped.
                CLog.LogException(ex);
                return;
            }

            #region Check for Demo

            // This check is outside the try, so an exception from here onward leaves the Load
            // handler unhandled. isDemo is compared as a string. Only the exact text "0" changes
            // the register item's caption to the translated "Upgrade".
            if (objMain.isDemo == "0")
            {

                registerToolStripMenuItem1.Text = CMain.ParseXMLTag("Upgrade");
            }
            #endregion

            // The version check runs before EnableTasks, which is the last step and the one that
            // unlocks controls by task.
            objMain.CheckVersion();

            EnableTasks();  
        }

        /// <summary>
        /// Returns the CallShopMsg value from the Info section of version.ini. Any failure yields
        /// an empty string.
        /// </summary>
        private string DisplayMessage()
        {
            try
            {
            // GetCurrentDirectory is the process working directory, which can differ from the
            // executable's folder when the program is started from elsewhere. The ini path is
            // built from it with a backslash.
            string e = Directory.GetCurrentDirectory();
            Ini.IniFile Oini = new Ini.IniFile(e + "\\version.ini");

            // If IniReadValue returns null, the ToString call throws. That case, and any file
            // error, is caught below and turned into "".
            string latest = Oini.IniReadValue("Info", "CallShopMsg");
            return latest.ToString();
            }
            catch
            {
                return "";
            }
        }
       
        
        /// <summary>
        /// Sets test call from TasksArray alone: enabled for "TestCall" or "All", disabled
        /// otherwise. Unlike EnableTasks, this can also turn the item off. It assumes TasksArray is
        /// already filled.
        /// </summary>
        public void EnableTestCall8Booths()
        {
            // Contains matches whole entries exactly, so a task stored as "testcall" would not
            // match.
            if ((TasksArray.Contains("TestCall") == true) || (TasksArray.Contains("All") == true))
            {
                testCallToolStripMenuItem.Enabled = true;
            }
            else
            {
                testCallToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Grants by task name. "All" enables every booth control plus the balance check, printer,
        /// test call, report and help menus. Otherwise each named task enables only its own group. Nothing is
        /// ever disabled here, so it only widens what Load locked. It assumes TasksArray has
        /// already been filled from the role's tasks.
        /// </summary>
        private void EnableTasks()
        {
            // CheckBalance is tested outside the All/else split below, so a role holding
            // "CheckBalance" without "All" still gets the item. The All branch does not set it a
            // second time.
            if ((TasksArray.Contains("All") == true) || (TasksArray.Contains("CheckBalance") == true))
            {
                checkBalanceToolStripMenuItem.Enabled = true;
            }
            // The All branch enables the 8 balance labels, all 72 booth controls and four menus in
            // one step.
            if ((TasksArray.Contains("All") == true))
            {
                lblBooth1Balance.Enabled = true;
                lblBooth2Balance.Enabled = true;
                lblBooth3Balance.Enabled = true;
                lblBooth4Balance.Enabled = true;
                lblBooth5Balance.Enabled = true;
                lblBooth6Balance.Enabled = true;
                lblBooth7Balance.Enabled = true;
                lblBooth8Balance.Enabled = true;

                BC1_END.Enabled = true;
                BC1_Mid.Enabled = true;
                BC1_Starter.Enabled = true;
                BC2_END.Enabled = true;
                BC2_Mid.Enabled = true;
                BC2_Starter.Enabled = true;
                BC3_END.Enabled = true;
                BC3_Mid.Enabled = true;
                BC3_Starter.Enabled = true;
                BC4_END.Enabled = true;
                BC4_Mid.Enabled = true;
                BC4_Starter.Enabled = true;
                BC5_END.Enabled = true;
                BC5_Mid.Enabled = true;
                BC5_Starter.Enabled = true;
                BC6_END.Enabled = true;
                BC6_Mid.Enabled = true;
                BC6_Starter.Enabled = true;
                BC7_END.Enabled = true;
                BC7_Mid.Enabled = true;
                BC7_Starter.Enabled = true;
                BC8_END.Enabled = true;
                BC8_Mid.Enabled = true;
                BC8_Starter.Enabled = true;

                BC1_ENDO.Enabled = true;
                BC1_MidO.Enabled = true;
                BC1_StarterO.Enabled = true;
                BC2_ENDO.Enabled = true;
                BC2_MidO.Enabled = true;
                BC2_StarterO.Enabled = true;
                BC3_ENDO.Enabled = true;
                BC3_MidO.Enabled = true;
                BC3_StarterO.Enabled = true;
                BC4_ENDO.Enabled = true;
                BC4_MidO.Enabled = true;
                BC4_StarterO.Enabled = true;
                BC5_ENDO.Enabled = true;
                BC5_MidO.Enabled = true;
                BC5_StarterO.Enabled = true;
                BC6_ENDO.Enabled = true;
                BC6_MidO.Enabled = true;
                BC6_StarterO.Enabled = true;
                BC7_ENDO.Enabled = true;
                BC7_MidO.Enabled = true;
                BC7_StarterO.Enabled = true;
                BC8_ENDO.Enabled = true;
                BC8_MidO.Enabled = true;
                BC8_StarterO.Enabled = true;


                BC1_1_Mid.Enabled = true;
                BC1_1_Starter.Enabled = true;
                BC1_1_END.Enabled = true;
                BC2_1_Mid.Enabled = true;
                BC2_1_Starter.Enabled = true;
                BC2_1_END.Enabled = true;
                BC3_1_Mid.Enabled = true;
                BC3_1_Starter.Enabled = true;
                BC3_1_END.Enabled = true;
                BC4_1_Mid.Enabled = true;
                BC4_1_Starter.Enabled = true;
                BC4_1_END.Enabled = true;
                BC5_1_Mid.Enabled = true;
                BC5_1_Starter.Enabled = true;
                BC5_1_END.Enabled = true;
                BC6_1_Mid.Enabled = true;
                BC6_1_Starter.Enabled = true;
                BC6_1_END.Enabled = true;
                BC7_1_Mid.Enabled = true;
                BC7_1_Starter.Enabled = true;
                BC7_1_END.Enabled = true;
                BC8_1_Mid.Enabled = true;
                BC8_1_Starter.Enabled = true;
                BC8_1_END.Enabled = true;
                
                setDefaultPrinterToolStripMenuItem.Enabled = true;
                testCallToolStripMenuItem.Enabled = true;
                reportsToolStripMenuItem.Enabled = true;
                helpToolStripMenuItem.Enabled = true;
            }
            else 
            {
                // In the else branch each task is tested on its own and grants only its group. For
                // example, tasks {"ClearBooth", "ViewReports"} enable the 72 booth controls and
                // the Reports menu, while balance labels, printer, test call and Help stay
                // disabled.
                if (TasksArray.Contains("Add/EditBalance") == true)
                {
                    lblBooth1Balance.Enabled = true;
                    lblBooth2Balance.Enabled = true;
                    lblBooth3Balance.Enabled = true;
                    lblBooth4Balance.Enabled = true;
                    lblBooth5Balance.Enabled = true;
                    lblBooth6Balance.Enabled = true;
                    lblBooth7Balance.Enabled = true;
                    lblBooth8Balance.Enabled = true;

                }
                // ClearBooth unlocks all three control sets for all eight booths at once. It
                // cannot grant access to one booth only.
                if (TasksArray.Contains("ClearBooth") == true)
                {
                    BC1_END.Enabled = true;
                    BC1_Mid.Enabled = true;
                    BC1_Starter.Enabled = true;
                    BC2_END.Enabled = true;
                    BC2_Mid.Enabled = true;
                    BC2_Starter.Enabled = true;
                    BC3_END.Enabled = true;
                    BC3_Mid.Enabled = true;
                    BC3_Starter.Enabled = true;
                    BC4_END.Enabled = true;
                    BC4_Mid.Enabled = true;
                    BC4_Starter.Enabled = true;
                    BC5_END.Enabled = true;
                    BC5_Mid.Enabled = true;
                    BC5_Starter.Enabled = true;
                    BC6_END.Enabled = true;
                    BC6_Mid.Enabled = true;
                    BC6_Starter.Enabled = true;
                    BC7_END.Enabled = true;
                    BC7_Mid.Enabled = true;
                    BC7_Starter.Enabled = true;
                    BC8_END.Enabled = true;
                    BC8_Mid.Enabled = true;
                    BC8_Starter.Enabled = true;

                    BC1_ENDO.Enabled = true;
                    BC1_MidO.Enabled = true;
                    BC1_StarterO.Enabled = true;
                    BC2_ENDO.Enabled = true;
                    BC2_MidO.Enabled = true;
                    BC2_StarterO.Enabled = true;
                    BC3_ENDO.Enabled = true;
                    BC3_MidO.Enabled = true;
                    BC3_StarterO.Enabled = true;
                    BC4_ENDO.Enabled = true;
                    BC4_MidO.Enabled = true;
                    BC4_StarterO.Enabled = true;
                    BC5_ENDO.Enabled = true;
                    BC5_MidO.Enabled = true;
                    BC5_StarterO.Enabled = true;
                    BC6_ENDO.Enabled = true;
                    BC6_MidO.Enabled = true;
                    BC6_StarterO.Enabled = true;
                    BC7_ENDO.Enabled = true;
                    BC7_MidO.Enabled = true;
                    BC7_StarterO.Enabled = true;
                    BC8_ENDO.Enabled = true;
                    BC8_MidO.Enabled = true;
                    BC8_StarterO.Enabled = true;


                    BC1_1_Mid.Enabled = true;
                    BC1_1_Starter.Enabled = true;
                    BC1_1_END.Enabled = true;
                    BC2_1_Mid.Enabled = true;
                    BC2_1_Starter.Enabled = true;
                    BC2_1_END.Enabled = true;
                    BC3_1_Mid.Enabled = true;
                    BC3_1_Starter.Enabled = true;
                    BC3_1_END.Enabled = true;
                    BC4_1_Mid.Enabled = true;
                    BC4_1_Starter.Enabled = true;
                    BC4_1_END.Enabled = true;
                    BC5_1_Mid.Enabled = true;
                    BC5_1_Starter.Enabled = true;
                    BC5_1_END.Enabled = true;
                    BC6_1_Mid.Enabled = true;
                    BC6_1_Starter.Enabled = true;
                    BC6_1_END.Enabled = true;
                    BC7_1_Mid.Enabled = true;
                    BC7_1_Starter.Enabled = true;
                    BC7_1_END.Enabled = true;
                    BC8_1_Mid.Enabled = true;
                    BC8_1_Starter.Enabled = true;
                    BC8_1_END.Enabled = true;
                }
                if (TasksArray.Contains("PrinterSettings") == true)
                {
                    setDefaultPrinterToolStripMenuItem.Enabled = true;
                }
                if (TasksArray.Contains("TestCall") == true)
                {
                    testCallToolStripMenuItem.Enabled = true;
                }

                // ViewReports enables only the Reports menu. Items hidden by the Operator check in
                // Load stay hidden.
                if (TasksArray.Contains("ViewReports") == true)
                {
                    reportsToolStripMenuItem.Enabled = true;
                }
                if (TasksArray.Contains("ViewHelp") == true)
                {
                    helpToolStripMenuItem.Enabled = true;
                }



            }

            
        }
        
      

        /// <summary>
        /// Writes msg into the name label of booth 1 to 8. It touches controls directly, so callers
        /// on other threads go through UpdateBoothUserName.
        /// </summary>
        private void UpdateUserName(int BoothID,string msg)
        {
         
            // A BoothID outside 1 to 8 matches no case, and the call changes nothing without
            // raising an error.
            switch (BoothID)
            {
                case 1:
                    Booth1_Name.Text = msg;
                    break;
                case 2:
                    Booth2_Name.Text = msg;
                    break;
                case 3:
                    Booth3_Name.Text = msg;
                    break;
                case 4:
                    Booth4_Name.Text = msg;
                    break;
                case 5:
                    Booth5_Name.Text = msg;
                    break;
                case 6:
                    Booth6_Name.Text = msg;
                    break;
                case 7:
                    Booth7_Name.Text = msg;
                    break;
                case 8:
                    Booth8_Name.Text = msg;
                    break;
            }
              
        }

        /// <summary>
        /// Invoke is synchronous. It runs UpdateUserName on the form's thread and blocks the caller
        /// until it finishes. Called from the UI thread, it runs directly. It throws if the form's
        /// window handle does not exist yet.
        /// </summary>
        public void UpdateBoothUserName(int BoothID, string msg)
        {
            // The argument array must match UpdateUserName's parameters in order and type (int,
            // then string). A mismatch fails only at runtime.
            this.Invoke(new UpdateAVB8(UpdateUserName), new object[] { BoothID, msg });
        }

        /// <summary>
        /// Like UpdateBoothUserName, this marshals the call-history text onto the form's thread and
        /// waits for it to be applied.
        /// </summary>
        public void UpdateBoothCallHistory(int BoothID, string msg)
        {
            this.Invoke(new UpdateAVB8(UpdateCallHistory), new object[] { BoothID, msg });
        }

        /// <summary>
        /// Same booth-number switch as UpdateUserName, but it writes to the booth's call-history
        /// label. IDs outside 1 to 8 are ignored.
        /// </summary>
        private void UpdateCallHistory(int BoothID, string msg)
        {
            
            switch (BoothID)
            {
                case 1:
                    Booth1_CallHistory.Text = msg;
                    break;
                case 2:
                    Booth2_CallHistory.Text = msg;
                    break;
                case 3:
                    Booth3_CallHistory.Text = msg;
                    break;
                case 4:
                    Booth4_CallHistory.Text = msg;
                    break;
                case 5:
                    Booth5_CallHistory.Text = msg;
                    break;
                case 6:
                    Booth6_CallHistory.Text = msg;
                    break;
                case 7:
                    Booth7_CallHistory.Text = msg;
                    break;
                case 8:
                    Booth8_CallHistory.Text = msg;
                    break;
            }
            
        }

        /// <summary>
        /// Passes the booth number and message to PopulateUnPaidCalls on the form's thread, and
        /// blocks until that method returns.
        /// </summary>
        public void GetUnPaidCalls(int BoothID,string msg)
        {
            this.Invoke(new UpdateAVB8(PopulateUnPaidCalls), new object[] { BoothID, msg });
        }

    }
}
