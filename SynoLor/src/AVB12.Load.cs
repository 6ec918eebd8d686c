/*
 * Sets up the twelve-booth main form when it loads. The Load handler first fills every caption
 * from localized XML tags and disables the booth, balance and menu controls. It then records a
 * login session and loads skins, the role's task list, the booth connection and names, unpaid
 * totals, data rates and booth types. Only a run that gets through the whole try block reaches the
 * demo caption swap, CheckVersion and EnableTasks, which re-enable what the role allows.
 * DisplayMessage reads a message from an ini file. EnableTestCall12Booths gates one menu item on
 * the TasksArray that the Load handler fills.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using RALDATEC;
using System.IO;
using System.Data.Common;
using Microsoft.Reporting.WinForms;
using System.CodeDom.Compiler;
using System.Drawing;

namespace SynoLor
{
    public partial class AVB12 : Form
    {
        #region Event Handlers

        /// <summary>
        /// Runs once when the form loads. The order matters: captions come first, then controls are
        /// disabled, then the session is logged, then data is loaded. EnableTasks runs last, so the
        /// role's permissions act on controls that are already in their locked state. An exception,
        /// or a failed booth connection, ends the handler before EnableTasks, and the form then
        /// stays in that locked state.
        /// </summary>
        private void AVB12_Load(object sender, EventArgs e)
        {
            // Caption lookups, session logging, skin loading and the database and booth calls all
            // run inside this block. An exception from any of them is logged and the handler
            // returns, skipping the demo check, CheckVersion and EnableTasks after the block.
            try
            {
                //Load caption from xml file
                lblGridHeading.Text = CMain.ParseXMLTag("UnpaidCalls") + ":";
                // Each caption is looked up separately by tag name. Tags joined with " " build
                // compound captions, so the word order is fixed here and not taken from the
                // language file.
                btnClose.Text = CMain.ParseXMLTag("Close");
                // Booth labels join the localized "Booth" word with a fixed number, e.g. "Booth" +
                // " 7" gives "Booth 7" in English. They are set out of numeric order, but labels 1
                // to 12 each get their own number.
                lblBooth7.Text = CMain.ParseXMLTag("Booth") + " 7";
                lblBooth6.Text = CMain.ParseXMLTag("Booth") + " 6";
                lblBooth5.Text = CMain.ParseXMLTag("Booth") + " 5";
                lblBooth4.Text = CMain.ParseXMLTag("Booth") + " 4";
                lblBooth3.Text = CMain.ParseXMLTag("Booth") + " 3";
                lblBooth2.Text = CMain.ParseXMLTag("Booth") + " 2";
                lblBooth1.Text = CMain.ParseXMLTag("Booth") + " 1";
                lblBooth8.Text = CMain.ParseXMLTag("Booth") + " 8";
                lblBooth9.Text = CMain.ParseXMLTag("Booth") + " 9";
                lblBooth10.Text = CMain.ParseXMLTag("Booth") + " 10";
                lblBooth11.Text = CMain.ParseXMLTag("Booth") + " 11";
                lblBooth12.Text = CMain.ParseXMLTag("Booth") + " 12";
                // The clear buttons come in three sets (_Mid, _MidO, _1_Mid), and all of them get
                // the same caption: "Clear", a space, then "Booth".
                this.BC8_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC9_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC10_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC11_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC12_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC7_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC6_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC5_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC4_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC3_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC2_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                // Menu captions. Several are built from two tags, e.g. "Gateways" + " " +
                // "Management".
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
                dataRatesManagementToolStripMenuItem.Text = CMain.ParseXMLTag("TaxnCurrency");
                aboutToolStripMenuItem1.Text = CMain.ParseXMLTag("About");
                othersReportToolStripMenuItem.Text = CMain.ParseXMLTag("OthersReportView");
                logoutToolStripMenuItem.Text = CMain.ParseXMLTag("Logout");
                otherItemsManagemenToolStripMenuItem.Text = CMain.ParseXMLTag("otherItemsManagement");
                dataReportToolStripMenuItem.Text = CMain.ParseXMLTag("InternrtSessionsReport"); ;
                destinationReportToolStripMenuItem.Text = CMain.ParseXMLTag("destinationReport");
                summaryReportToolStripMenuItem.Text = CMain.ParseXMLTag("SummaryReport");
                sessionReportToolStripMenuItem.Text = CMain.ParseXMLTag("SessionReport");
                // This caption is later extended with the login id, so it must be set before that
                // append runs further down.
                lblLoginid.Text = CMain.ParseXMLTag("UserName");
                BC9_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC10_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC11_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC12_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC7_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC6_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC5_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC4_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC3_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC2_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC1_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                // Third set of clear buttons, booths 1 to 12, with the same "Clear Booth" caption
                // as the other two sets.
                BC8_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC9_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC10_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC11_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC12_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC7_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC6_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC5_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC4_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC3_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC2_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC1_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
               // lblBoothType
                lblType1.Text = CMain.ParseXMLTag("Postpaid");
                // Every booth type label starts as "Postpaid". LoadBooth12Type runs near the end
                // of this handler, after these defaults are in place.
                lblType2.Text = CMain.ParseXMLTag("Postpaid");
                lblType3.Text = CMain.ParseXMLTag("Postpaid");
                lblType4.Text = CMain.ParseXMLTag("Postpaid");
                lblType5.Text = CMain.ParseXMLTag("Postpaid");
                lblType6.Text = CMain.ParseXMLTag("Postpaid");
                lblType7.Text = CMain.ParseXMLTag("Postpaid");
                lblType8.Text = CMain.ParseXMLTag("Postpaid");
                lblType9.Text = CMain.ParseXMLTag("Postpaid");
                lblType10.Text = CMain.ParseXMLTag("Postpaid");
                lblType11.Text = CMain.ParseXMLTag("Postpaid");
                lblType12.Text = CMain.ParseXMLTag("Postpaid");
                // The order buttons are btnOrder1 and button2 to button12. All twelve get the
                // "ManageOrder" caption.
                btnOrder1.Text = CMain.ParseXMLTag("ManageOrder");
                button2.Text = CMain.ParseXMLTag("ManageOrder");
                button3.Text = CMain.ParseXMLTag("ManageOrder");
                button4.Text = CMain.ParseXMLTag("ManageOrder");
                button5.Text = CMain.ParseXMLTag("ManageOrder");
                button6.Text = CMain.ParseXMLTag("ManageOrder");
                button7.Text = CMain.ParseXMLTag("ManageOrder");
                button8.Text = CMain.ParseXMLTag("ManageOrder");
                button9.Text = CMain.ParseXMLTag("ManageOrder");
                button10.Text = CMain.ParseXMLTag("ManageOrder");
                button11.Text = CMain.ParseXMLTag("ManageOrder");
                button12.Text = CMain.ParseXMLTag("ManageOrder");
                // lbltotal serves booth 1, and labelUO2 to labelUO12 serve the other booths. All
                // use the "UnpaidOrders" caption.
                lbltotal.Text = CMain.ParseXMLTag("UnpaidOrders");
                labelUO2.Text = CMain.ParseXMLTag("UnpaidOrders");
                labelUO3.Text = CMain.ParseXMLTag("UnpaidOrders");
                labelUO4.Text = CMain.ParseXMLTag("UnpaidOrders");
                labelUO5.Text = CMain.ParseXMLTag("UnpaidOrders");
                labelUO6.Text = CMain.ParseXMLTag("UnpaidOrders");
                labelUO7.Text = CMain.ParseXMLTag("UnpaidOrders");
                labelUO8.Text = CMain.ParseXMLTag("UnpaidOrders");
                labelUO9.Text = CMain.ParseXMLTag("UnpaidOrders");
                labelUO10.Text = CMain.ParseXMLTag("UnpaidOrders");
                labelUO11.Text = CMain.ParseXMLTag("UnpaidOrders");
                labelUO12.Text = CMain.ParseXMLTag("UnpaidOrders");
                // Each booth has three tab pages (others, internet, calls), captioned here twelve
                // at a time.
                tabothers1.Text = CMain.ParseXMLTag("others");
                tabPageO2.Text = CMain.ParseXMLTag("others");
                tabPageO3.Text = CMain.ParseXMLTag("others");
                tabPageO4.Text = CMain.ParseXMLTag("others");
                tabPageO5.Text = CMain.ParseXMLTag("others");
                tabPageO6.Text = CMain.ParseXMLTag("others");
                tabPageO7.Text = CMain.ParseXMLTag("others");
                tabPageO8.Text = CMain.ParseXMLTag("others");
                tabPageO9.Text = CMain.ParseXMLTag("others");
                tabPageO10.Text = CMain.ParseXMLTag("others");
                tabPageO11.Text = CMain.ParseXMLTag("others");
                tabPageO12.Text = CMain.ParseXMLTag("others");
                tab1Net.Text = CMain.ParseXMLTag("internet");
                tab2Net.Text = CMain.ParseXMLTag("internet");
                tab3Net.Text = CMain.ParseXMLTag("internet");
                tab4Net.Text = CMain.ParseXMLTag("internet");
                tab5Net.Text = CMain.ParseXMLTag("internet");
                tab6Net.Text = CMain.ParseXMLTag("internet");
                tab7Net.Text = CMain.ParseXMLTag("internet");
                tab8Net.Text = CMain.ParseXMLTag("internet");
                tab9Net.Text = CMain.ParseXMLTag("internet");
                tab10Net.Text = CMain.ParseXMLTag("internet");
                tab11Net.Text = CMain.ParseXMLTag("internet");
                tab12Net.Text = CMain.ParseXMLTag("internet");
                tab1Call.Text = CMain.ParseXMLTag("Calls");
                tab2Call.Text = CMain.ParseXMLTag("Calls");
                tab3Call.Text = CMain.ParseXMLTag("Calls");
                tab4Call.Text = CMain.ParseXMLTag("Calls");
                tab5Call.Text = CMain.ParseXMLTag("Calls");
                tab6Call.Text = CMain.ParseXMLTag("Calls");
                tab7Call.Text = CMain.ParseXMLTag("Calls");
                tab8Call.Text = CMain.ParseXMLTag("Calls");
                tab9Call.Text = CMain.ParseXMLTag("Calls");
                tab10Call.Text = CMain.ParseXMLTag("Calls");
                tab11Call.Text = CMain.ParseXMLTag("Calls");
                tab12Call.Text = CMain.ParseXMLTag("Calls");
                // Time and charge heading labels, one of each per booth, set out of numeric order.
                labelT10.Text = CMain.ParseXMLTag("Time");
                labelT11.Text = CMain.ParseXMLTag("Time");
                labelT9.Text = CMain.ParseXMLTag("Time");
                labelT12.Text = CMain.ParseXMLTag("Time");
                labelT8.Text = CMain.ParseXMLTag("Time");
                labelT7.Text = CMain.ParseXMLTag("Time");
                labelT6.Text = CMain.ParseXMLTag("Time");
                labelT5.Text = CMain.ParseXMLTag("Time");
                labelT1.Text = CMain.ParseXMLTag("Time");
                labelT2.Text = CMain.ParseXMLTag("Time");
                labelT3.Text = CMain.ParseXMLTag("Time");
                labelT4.Text = CMain.ParseXMLTag("Time");
                labelC12.Text = CMain.ParseXMLTag("Charges");
                labelC11.Text = CMain.ParseXMLTag("Charges");
                labelC10.Text = CMain.ParseXMLTag("Charges");
                labelC9.Text = CMain.ParseXMLTag("Charges");
                labelC1.Text = CMain.ParseXMLTag("Charges");
                labelC2.Text = CMain.ParseXMLTag("Charges");
                labelC3.Text = CMain.ParseXMLTag("Charges");
                labelC4.Text = CMain.ParseXMLTag("Charges");
                labelC5.Text = CMain.ParseXMLTag("Charges");
                labelC6.Text = CMain.ParseXMLTag("Charges");
                labelC7.Text = CMain.ParseXMLTag("Charges");
                labelC8.Text = CMain.ParseXMLTag("Charges");
                // Start and stop buttons are captioned in pairs per booth, 1 to 12.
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
                btnStart9.Text = CMain.ParseXMLTag("Start");
                btnStop9.Text = CMain.ParseXMLTag("Stop");
                btnStart10.Text = CMain.ParseXMLTag("Start");
                btnStop10.Text = CMain.ParseXMLTag("Stop");
                btnStart11.Text = CMain.ParseXMLTag("Start");
                btnStop11.Text = CMain.ParseXMLTag("Stop");
                btnStart12.Text = CMain.ParseXMLTag("Start");
                btnStop12.Text = CMain.ParseXMLTag("Stop");
                // The credit line is shown only when PoweredBy has at least one non-blank
                // character, so a value of spaces gives an empty label. The tag text and PoweredBy
                // are joined with no separator between them.
                if (RALDATEC.Constants.PoweredBy.Trim().Length > 0)
                {
                    label1.Text = CMain.ParseXMLTag("Powered") + RALDATEC.Constants.PoweredBy;
                }
                else
                {
                    label1.Text = "";
                }

                // Report menu captions built from two tags each, e.g. "Calls" + " " + "Report".
                destinationsToolStripMenuItem.Text = CMain.ParseXMLTag("MenuDestinations") + " " + CMain.ParseXMLTag("Report");
                callsSummeryToolStripMenuItem.Text = CMain.ParseXMLTag("Calls") + " " + CMain.ParseXMLTag("Report");

                //65 Check  Operator role
                if (objRole.getRoleIDByUserName(CMain.UserLoginID) == objRole.getRoleIDByName(CMain.ParseXMLTag("Operator")))
                {
                    // Reached when the user's role ID equals the ID of the role whose name is the
                    // localized "Operator" text. The role is found by its translated name, so the
                    // stored role name has to match the active language's text. Operators lose
                    // these six report entries.
                    paymentsReportToolStripMenuItem.Visible = false;
                    destinationReportToolStripMenuItem.Visible = false;
                    destinationsToolStripMenuItem.Visible = false;
                    summaryReportToolStripMenuItem.Visible = false;
                    sessionReportToolStripMenuItem.Visible = false;
                    othersReportToolStripMenuItem.Visible = false;
                }

                // Balance labels and all three sets of booth status controls (_END, _Mid, _Starter
                // and their O and _1_ variants) start disabled before the booth state is loaded.
                lblBooth1Balance.Enabled = false;
                lblBooth2Balance.Enabled = false;
                lblBooth3Balance.Enabled = false;
                lblBooth4Balance.Enabled = false;
                lblBooth5Balance.Enabled = false;
                lblBooth6Balance.Enabled = false;
                lblBooth7Balance.Enabled = false;
                lblBooth8Balance.Enabled = false;
                lblBooth9Balance.Enabled = false;
                lblBooth10Balance.Enabled = false;
                lblBooth11Balance.Enabled = false;
                lblBooth12Balance.Enabled = false;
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
                BC9_END.Enabled = false;
                BC9_Mid.Enabled = false;
                BC9_Starter.Enabled = false;
                BC10_END.Enabled = false;
                BC10_Mid.Enabled = false;
                BC10_Starter.Enabled = false;
                BC11_END.Enabled = false;
                BC11_Mid.Enabled = false;
                BC11_Starter.Enabled = false;
                BC12_END.Enabled = false;
                BC12_Mid.Enabled = false;
                BC12_Starter.Enabled = false;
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
                BC9_ENDO.Enabled = false;
                BC9_MidO.Enabled = false;
                BC9_StarterO.Enabled = false;
                BC10_ENDO.Enabled = false;
                BC10_MidO.Enabled = false;
                BC10_StarterO.Enabled = false;
                BC11_ENDO.Enabled = false;
                BC11_MidO.Enabled = false;
                BC11_StarterO.Enabled = false;
                BC12_ENDO.Enabled = false;
                BC12_MidO.Enabled = false;
                BC12_StarterO.Enabled = false;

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
                BC9_1_Mid.Enabled = false;
                BC9_1_Starter.Enabled = false;
                BC9_1_END.Enabled = false;
                BC10_1_Mid.Enabled = false;
                BC10_1_Starter.Enabled = false;
                BC10_1_END.Enabled = false;
                BC11_1_Mid.Enabled = false;
                BC11_1_Starter.Enabled = false;
                BC11_1_END.Enabled = false;
                BC12_1_Mid.Enabled = false;
                BC12_1_Starter.Enabled = false;
                BC12_1_END.Enabled = false;
                // These menu items start disabled. Test Call is turned back on only through
                // EnableTestCall12Booths, when the role's tasks allow it.
                setDefaultPrinterToolStripMenuItem.Enabled = false;
                testCallToolStripMenuItem.Enabled = false;
                checkBalanceToolStripMenuItem.Enabled = false;
                reportsToolStripMenuItem.Enabled = false;
                helpToolStripMenuItem.Enabled = false;
                
                
                
                // The login time is read once and passed to both calls. getLogID finds the new log
                // row by user id plus this exact timestamp, and a second read of Now would not
                // match it.
                DateTime logintime = System.DateTime.Now;
                objLogs.SessionStart(objUsers.GetIDbyUserName(CMain.UserLoginID), logintime);
              // The ID of the session row just written is kept in UserSessionID for later use by
              // the form.
              UserSessionID = objLogs.getLogID(objUsers.GetIDbyUserName(CMain.UserLoginID), logintime);
              // This static WinForms switch turns off cross-thread access checks for every control
              // in the process, not only for this form.
              Form.CheckForIllegalCrossThreadCalls = false;
              string TmpStr = "         " + Constants.CompanyName + Constants.CallShop;
              // The window title is the company name alone.
              this.Text = Constants.CompanyName;
             
              // Skin images are loaded in groups before the booths are initialized, since
              // InitializeBooths runs later in this handler.
              m_objSkin.LoadB12();
              m_objSkin.LoadMainImages();
              m_objSkin.LoadClickedImages();
              m_objSkin.Loadrd8boothImages();
              m_objSkin.LoadOverImages();

              // GetTasks fills objMain.TasksList for the user's role, which is then stored in
              // TasksArray. EnableTestCall12Booths reads TasksArray, so it gives a correct result
              // only after this line has run.
              objMain.GetTasks(objRole.getRoleIDByUserName(CMain.UserLoginID));
              TasksArray = objMain.TasksList;
              
              // If the booth device is not connected, one connect attempt is made. If that attempt
              // fails, the handler returns from inside the try without logging anything, and every
              // step below, including EnableTasks, is skipped.
              if (!m_objBooth.IsConnected())
              {
                  if (!m_objBooth.Connect())
                      return;
              }
              // Booth names are loaded only once a connection exists.
              LoadBoothNames();

              // Appends to the "UserName" caption set earlier, e.g. "User Name" becomes "User Name
              // admin" for login id admin.
              lblLoginid.Text += " " + CMain.UserLoginID;
              // Shows the provider's domain and port separated by "; ". For example, a domain of
              // voip.local and port 5060 gives "...: voip.local; 5060".
              lblProvider.Text = CMain.ParseXMLTag("ActiveVoIPProvider") + ": " + objMain.obj.R_Domain.ToString()+"; "+
                                 objMain.obj.R_DomainListenPort.ToString();
              // Unpaid calls, unpaid amounts and item amounts are read before the booths are
              // initialized.
              CheckforUnpaidCalls();
              CheckforUnpaidAmount()	;
			  CheckforItemsAmount();
			  
              // Data rate values are loaded before InitializeBooths, which then runs with them in
              // place.
              objDataRate.LoadValues();
              InitializeBooths();
              this.Activate();
              Application.EnableVisualStyles();
              // To Resize the Application based on resolution.
              if(isLesserResolution())
              {
                 // On a small screen the form is fixed at 735 pixels high and scrolls, so that
                 // every booth stays reachable.
                 this.AutoScroll = true;
                              this.Height = 735;
              }
              // The registration item and license label are hidden at this point.
              MI_Register.Visible = false;
              lblLicense.Visible=false;
              // Replaces the "Postpaid" defaults set above with each booth's configured type.
              LoadBooth12Type();
              // Defaults are applied to obj before its provider is read. This is obj, not
              // objMain.obj, which supplied the domain and port above.
              obj.SetDefaultValues();
              // The provider name is trimmed and then compared case-sensitively. Only an exact
              // "Other" shows the check-balance item; "other" or "OTHER" hide it.
              if (obj.R_VoIPProvider.ToString().Trim().Equals("Other"))
              {
                  checkBalanceToolStripMenuItem.Visible = true;
              }
              else
              {
                  checkBalanceToolStripMenuItem.Visible = false;
              }
              // The tutorials item is hidden, and the unpaid-call counters for all twelve booths
              // are drawn in red.
              tutorialsToolStripMenuItem.Visible = false;
              Booth1_UnpaidCalls.ForeColor      = System.Drawing.Color.Red;
              Booth2_UnpaidCalls.ForeColor        = System.Drawing.Color.Red;
              Booth3_UnpaidCalls.ForeColor        = System.Drawing.Color.Red;
              Booth4_UnpaidCalls.ForeColor        = System.Drawing.Color.Red;
              Booth5_UnpaidCalls.ForeColor        = System.Drawing.Color.Red;
              Booth6_UnpaidCalls.ForeColor        = System.Drawing.Color.Red;
              Booth7_UnpaidCalls.ForeColor        = System.Drawing.Color.Red;
              Booth8_UnpaidCalls.ForeColor        = System.Drawing.Color.Red;
              Booth9_UnpaidCalls.ForeColor        = System.Drawing.Color.Red;
              Booth10_UnpaidCalls.ForeColor       = System.Drawing.Color.Red;
              Booth11_UnpaidCalls.ForeColor       = System.Drawing.Color.Red;
              Booth12_UnpaidCalls.ForeColor       = System.Drawing.Color.Red;
			  
            }
            catch (Exception ex)
            {
                // The exception is logged and the rest of Load is skipped, leaving the controls as
                // disabled above.
                CLog.LogException(ex);
                return;
            }
			 // isDemo is compared as the string "0". When it matches, the registration menu item
			 // caption set earlier to "Register" is replaced by "Upgrade".
			 if (objMain.isDemo == "0") {
			  
			registerToolStripMenuItem1.Text = CMain.ParseXMLTag("Upgrade");
			}
			 
           // Runs only after the try block has finished without an exception or an early return.
           // The version check comes before EnableTasks, and EnableTasks applies the role's task
           // list to the controls disabled above.
           objMain.CheckVersion();
           EnableTasks(); 
        }
        /// <summary>
        /// Reads the CallShopMsg key from the [Info] section of version.ini in the process's
        /// current working directory. That directory can differ from the application folder. Any
        /// exception gives an empty string.
        /// </summary>
        private string DisplayMessage()
        {
            try
            {
                string path = Directory.GetCurrentDirectory();
                Ini.IniFile ini = new Ini.IniFile(path + "\\version.ini");
                
                string CustMsg = ini.IniReadValue("Info", "CallShopMsg");
                // The value is returned as read from the ini file.
                return CustMsg.ToString();
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Enables Test Call only when the role's task list has an exact, case-sensitive "TestCall"
        /// or "All" entry. Otherwise the item is disabled, as it is while TasksArray is still
        /// empty.
        /// </summary>
        public void EnableTestCall12Booths()
        {
            if (TasksArray.Contains("TestCall")|| TasksArray.Contains("All"))
                this.testCallToolStripMenuItem.Enabled = true;
            else
                this.testCallToolStripMenuItem.Enabled = false;
        }
        #endregion
    }
}
