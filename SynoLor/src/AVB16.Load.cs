/*
 * Prepares the sixteen-booth main form when it loads, and reads a message from an INI file. The
 * load handler first fills every caption with text looked up through CMain.ParseXMLTag. It then
 * hides report menus for operator-role users, disables booth controls and several menus, records a
 * login session, loads skin images and the role's task list, and connects to the booths. Only when
 * that whole sequence finishes without an exception or a failed connection does it go on to the
 * demo check, CheckVersion and EnableTasks, so those last steps depend on every earlier step
 * succeeding. DisplayMessage is separate from the load path and returns an empty string on any
 * error.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RALDATEC;
using Ini;
using System.IO;
using System.Net.Sockets;

namespace SynoLor
{
    public partial class AVB16 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs when the form loads and sets up the whole screen in one pass: captions first, then
        /// permissions and disabled states, then the session log, skins, tasks, booth connection
        /// and per-booth data. Any exception inside the try block is logged and ends the method,
        /// and so does a failed booth connection. In both cases the demo caption change,
        /// CheckVersion and EnableTasks at the end never run.
        /// </summary>
        private void AVB16_Load(object sender, System.EventArgs e)
        {
            // Everything up to the booth colouring sits in one try block, so a failing lookup in
            // any caption or data call stops all the setup steps after it, not just that one
            // control.
            try
            {
                // A colon is appended to the translated text, so the language file's entry should
                // not carry its own colon.
                lblGridHeading.Text = CMain.ParseXMLTag("UnpaidCalls") + ":";
                btnClose.Text = CMain.ParseXMLTag("Close");
                // Each booth label joins the translated word with a fixed space and a literal
                // number. Only the word is translated, so booth 7 reads as the translated word
                // followed by " 7" in every language.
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
                // Each "Clear Booth" caption is two separate lookups joined by a space, so the
                // translated words always appear in that order. Every booth has three such
                // controls (the _Mid, _MidO and _1_Mid sets), all captioned further down in the
                // same way.
                BC8_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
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

                // Menu captions follow. Several are built by joining two tags with a space, as the
                // booth captions are, rather than from one tag for the full phrase.
                fileToolStripMenuItem.Text = CMain.ParseXMLTag("File");
                setDefaultPrinterToolStripMenuItem.Text = CMain.ParseXMLTag("SetPrinter");
                exitToolStripMenuItem.Text = CMain.ParseXMLTag("Exit");
                settingToolStripMenuItem.Text = CMain.ParseXMLTag("Settings");
                voiPProviderToolStripMenuItem.Text = CMain.ParseXMLTag("VoIPProvider");
                // Gateways, Rates and Booths management captions each reuse the shared
                // "Management" tag as their second word.
                gatewaysManagementToolStripMenuItem.Text = CMain.ParseXMLTag("Gateways") + " " + CMain.ParseXMLTag("Management");
                ratesToolStripMenuItem.Text = CMain.ParseXMLTag("Rates") + " " + CMain.ParseXMLTag("Management");
                boothsManagementToolStripMenuItem.Text = CMain.ParseXMLTag("Booths") + " " + CMain.ParseXMLTag("Management");
                adminAccountsToolStripMenuItem.Text = CMain.ParseXMLTag("AdminAccounts");
                // This caption can be overwritten later with "Upgrade" when the demo flag equals
                // "0". That happens only if the load completes.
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
                // This menu item and registerToolStripMenuItem1 both use the "Register" tag, but
                // only this one adds "Product".
                registerToolStripMenuItem.Text = CMain.ParseXMLTag("Register") + " " + CMain.ParseXMLTag("Product");
                dataRatesManagementToolStripMenuItem.Text = CMain.ParseXMLTag("TaxnCurrency");
                aboutToolStripMenuItem1.Text = CMain.ParseXMLTag("About");
                othersReportToolStripMenuItem.Text = CMain.ParseXMLTag("OthersReportView");
                logoutToolStripMenuItem.Text = CMain.ParseXMLTag("Logout");
                otherItemsManagemenToolStripMenuItem.Text = CMain.ParseXMLTag("otherItemsManagement");
                dataReportToolStripMenuItem.Text = CMain.ParseXMLTag("InternrtSessionsReport");
                destinationReportToolStripMenuItem.Text = CMain.ParseXMLTag("destinationReport");
                summaryReportToolStripMenuItem.Text = CMain.ParseXMLTag("SummaryReport");
                sessionReportToolStripMenuItem.Text = CMain.ParseXMLTag("SessionReport");
                // Holds only the translated label for now. The login ID is appended further down
                // with +=, so this assignment must come first or the appended ID would land on the
                // designer's default text.
                lblLoginid.Text = CMain.ParseXMLTag("UserName");

                // Same "Clear Booth" caption for the _Mid controls of booths 13 to 16, which the
                // earlier block left out.
                BC13_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC14_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC15_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC16_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                // The _MidO set, covering all sixteen booths in mixed order.
                BC8_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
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
                BC13_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC14_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC15_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC16_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                // The _1_Mid set, again all sixteen booths.
                BC13_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC14_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC15_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC16_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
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
                // Booths 13 to 16 get their headings here, after the first twelve were set above.
                lblBooth14.Text = CMain.ParseXMLTag("Booth") + " 14";
                lblBooth15.Text = CMain.ParseXMLTag("Booth") + " 15";
                lblBooth16.Text = CMain.ParseXMLTag("Booth") + " 16";
                lblBooth13.Text = CMain.ParseXMLTag("Booth") + " 13";
                // Every booth type label starts as "Postpaid" before LoadBooth16Type is called
                // further down.
                lblType1.Text = CMain.ParseXMLTag("Postpaid");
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
                lblType13.Text = CMain.ParseXMLTag("Postpaid");
                lblType14.Text = CMain.ParseXMLTag("Postpaid");
                lblType15.Text = CMain.ParseXMLTag("Postpaid");
                lblType16.Text = CMain.ParseXMLTag("Postpaid");
                // The first booth's order button is named btnOrder1, while booths 2 to 16 use
                // button2 to button16. A change to one booth's button must follow that naming.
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
                button13.Text = CMain.ParseXMLTag("ManageOrder");
                button14.Text = CMain.ParseXMLTag("ManageOrder");
                button15.Text = CMain.ParseXMLTag("ManageOrder");
                button16.Text = CMain.ParseXMLTag("ManageOrder");
                // The first booth's unpaid-orders label is lbltotal, while the others follow the
                // labelUO numbering.
                lbltotal.Text = CMain.ParseXMLTag("UnpaidOrders");
                labelUO2.Text = CMain.ParseXMLTag("UnpaidOrders");
                labelUO5.Text = CMain.ParseXMLTag("UnpaidOrders");
                labelUO3.Text = CMain.ParseXMLTag("UnpaidOrders");
                labelUO4.Text = CMain.ParseXMLTag("UnpaidOrders");
                labelUO6.Text = CMain.ParseXMLTag("UnpaidOrders");
                labelUO7.Text = CMain.ParseXMLTag("UnpaidOrders");
                labelUO8.Text = CMain.ParseXMLTag("UnpaidOrders");
                labelUO9.Text = CMain.ParseXMLTag("UnpaidOrders");
                labelUO10.Text = CMain.ParseXMLTag("UnpaidOrders");
                labelUO11.Text = CMain.ParseXMLTag("UnpaidOrders");
                labelUO12.Text = CMain.ParseXMLTag("UnpaidOrders");
                labelUO13.Text = CMain.ParseXMLTag("UnpaidOrders");
                labelUO14.Text = CMain.ParseXMLTag("UnpaidOrders");
                labelUO15.Text = CMain.ParseXMLTag("UnpaidOrders");
                labelUO16.Text = CMain.ParseXMLTag("UnpaidOrders");

                // Each booth has an "others" tab page. Booth 1's is named tabothers1 and the rest
                // tabPageO2 to tabPageO16.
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
                tabPageO13.Text = CMain.ParseXMLTag("others");
                tabPageO14.Text = CMain.ParseXMLTag("others");
                tabPageO15.Text = CMain.ParseXMLTag("others");
                tabPageO16.Text = CMain.ParseXMLTag("others");

                // Booths 1 to 8 use tabNNet names and booths 9 to 16 use tabPageI names. The
                // assignments are not in numeric order, but all sixteen are covered.
                tab1Net.Text = CMain.ParseXMLTag("internet");
                tab2Net.Text = CMain.ParseXMLTag("internet");
                tab3Net.Text = CMain.ParseXMLTag("internet");
                tab4Net.Text = CMain.ParseXMLTag("internet");
                tab5Net.Text = CMain.ParseXMLTag("internet");
                tab6Net.Text = CMain.ParseXMLTag("internet");
                tab7Net.Text = CMain.ParseXMLTag("internet");
                tab8Net.Text = CMain.ParseXMLTag("internet");
                tabPageI9.Text = CMain.ParseXMLTag("internet");
                tabPageI10.Text = CMain.ParseXMLTag("internet");
                tabPageI12.Text = CMain.ParseXMLTag("internet");
                tabPageI11.Text = CMain.ParseXMLTag("internet");
                tabPageI14.Text = CMain.ParseXMLTag("internet");
                tabPageI15.Text = CMain.ParseXMLTag("internet");
                tabPageI16.Text = CMain.ParseXMLTag("internet");
                tabPageI13.Text = CMain.ParseXMLTag("internet");

                // Call tab pages follow one naming pattern for all sixteen booths.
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
                tab13Call.Text = CMain.ParseXMLTag("Calls");
                tab14Call.Text = CMain.ParseXMLTag("Calls");
                tab15Call.Text = CMain.ParseXMLTag("Calls");
                tab16Call.Text = CMain.ParseXMLTag("Calls");

                // Time labels use labelT names for booths 9 to 16 and lblTime names for booths 1
                // to 8, so the two halves of the booth grid must be edited separately.
                labelT10.Text = CMain.ParseXMLTag("Time");
                labelT11.Text = CMain.ParseXMLTag("Time");
                labelT9.Text = CMain.ParseXMLTag("Time");
                labelT12.Text = CMain.ParseXMLTag("Time");

                labelT13.Text = CMain.ParseXMLTag("Time");
                labelT14.Text = CMain.ParseXMLTag("Time");
                labelT15.Text = CMain.ParseXMLTag("Time");
                labelT16.Text = CMain.ParseXMLTag("Time");

                lblTime1.Text = CMain.ParseXMLTag("Time");
                lblTime2.Text = CMain.ParseXMLTag("Time");
                lblTime3.Text = CMain.ParseXMLTag("Time");
                lblTime4.Text = CMain.ParseXMLTag("Time");
                lblTime5.Text = CMain.ParseXMLTag("Time");
                lblTime6.Text = CMain.ParseXMLTag("Time");
                lblTime7.Text = CMain.ParseXMLTag("Time");
                lblTime8.Text = CMain.ParseXMLTag("Time");

                // Charges labels follow the same split: labelC for booths 9 to 16 and lblAmount
                // for booths 1 to 8.
                labelC9.Text = CMain.ParseXMLTag("Charges");
                labelC10.Text = CMain.ParseXMLTag("Charges");
                labelC11.Text = CMain.ParseXMLTag("Charges");
                labelC12.Text = CMain.ParseXMLTag("Charges");
                labelC13.Text = CMain.ParseXMLTag("Charges");
                labelC14.Text = CMain.ParseXMLTag("Charges");
                labelC15.Text = CMain.ParseXMLTag("Charges");
                labelC16.Text = CMain.ParseXMLTag("Charges");

                lblAmount1.Text = CMain.ParseXMLTag("Charges");
                lblAmount2.Text = CMain.ParseXMLTag("Charges");
                lblAmount3.Text = CMain.ParseXMLTag("Charges");
                lblAmount4.Text = CMain.ParseXMLTag("Charges");
                lblAmount5.Text = CMain.ParseXMLTag("Charges");
                lblAmount6.Text = CMain.ParseXMLTag("Charges");
                lblAmount7.Text = CMain.ParseXMLTag("Charges");
                lblAmount8.Text = CMain.ParseXMLTag("Charges");

                // Start and stop buttons are set in pairs per booth, from booth 1 to booth 16.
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
                btnStart13.Text = CMain.ParseXMLTag("Start");
                btnStop13.Text = CMain.ParseXMLTag("Stop");
                btnStart14.Text = CMain.ParseXMLTag("Start");
                btnStop14.Text = CMain.ParseXMLTag("Stop");
                btnStart15.Text = CMain.ParseXMLTag("Start");
                btnStop15.Text = CMain.ParseXMLTag("Stop");
                btnStart16.Text = CMain.ParseXMLTag("Start");
                btnStop16.Text = CMain.ParseXMLTag("Stop");

                // Trim means a PoweredBy value of only spaces counts as empty and clears the
                // label.
                if (RALDATEC.Constants.PoweredBy.Trim().Length > 0)
                {
                    // The translated "Powered" text is joined directly to the value with no
                    // separator, so any space between them must come from the language file or
                    // from the constant.
                    label1.Text = CMain.ParseXMLTag("Powered") + RALDATEC.Constants.PoweredBy;
                }
                else { label1.Text = ""; }

                // Compares the logged-in user's role ID with the ID of the role whose name is the
                // translated "Operator" text. The stored role name must therefore match the
                // current language's translation, or operators are not recognised and keep the
                // report menus. Two separate role lookups run here, and the user's role is looked
                // up again for the task list below.
                if (objRole.getRoleIDByUserName(CMain.UserLoginID) == objRole.getRoleIDByName(CMain.ParseXMLTag("Operator")))
                {
                    // Six report entries are hidden from operators. Other reports, such as the
                    // calls report, stay visible, and nothing in this method shows these six
                    // again.
                    paymentsReportToolStripMenuItem.Visible = false;
                    destinationReportToolStripMenuItem.Visible = false;
                    destinationsToolStripMenuItem.Visible = false;
                    summaryReportToolStripMenuItem.Visible = false;
                    sessionReportToolStripMenuItem.Visible = false;
                    othersReportToolStripMenuItem.Visible = false;
                }
                // These two report captions are set after the role check. Hiding
                // destinationsToolStripMenuItem above does not depend on its caption.
                destinationsToolStripMenuItem.Text = CMain.ParseXMLTag("MenuDestinations") + " " + CMain.ParseXMLTag("Report");
                callsSummeryToolStripMenuItem.Text = CMain.ParseXMLTag("Calls") + " " + CMain.ParseXMLTag("Report");
                // All sixteen booth balance labels start disabled.
                lblBooth1Balance.Enabled = false; lblBooth2Balance.Enabled = false; lblBooth3Balance.Enabled = false; lblBooth4Balance.Enabled = false; lblBooth5Balance.Enabled = false; lblBooth6Balance.Enabled = false; lblBooth7Balance.Enabled = false; lblBooth8Balance.Enabled = false; lblBooth9Balance.Enabled = false; lblBooth10Balance.Enabled = false; lblBooth11Balance.Enabled = false; lblBooth12Balance.Enabled = false; lblBooth13Balance.Enabled = false; lblBooth14Balance.Enabled = false; lblBooth15Balance.Enabled = false; lblBooth16Balance.Enabled = false;
                // All three BC controls of each booth (END, Mid, Starter) start disabled.
                BC1_END.Enabled = false; BC1_Mid.Enabled = false; BC1_Starter.Enabled = false; BC2_END.Enabled = false; BC2_Mid.Enabled = false; BC2_Starter.Enabled = false; BC3_END.Enabled = false; BC3_Mid.Enabled = false; BC3_Starter.Enabled = false; BC4_END.Enabled = false; BC4_Mid.Enabled = false; BC4_Starter.Enabled = false; BC5_END.Enabled = false; BC5_Mid.Enabled = false; BC5_Starter.Enabled = false; BC6_END.Enabled = false; BC6_Mid.Enabled = false; BC6_Starter.Enabled = false; BC7_END.Enabled = false; BC7_Mid.Enabled = false; BC7_Starter.Enabled = false; BC8_END.Enabled = false; BC8_Mid.Enabled = false; BC8_Starter.Enabled = false; BC9_END.Enabled = false; BC9_Mid.Enabled = false; BC9_Starter.Enabled = false; BC10_END.Enabled = false; BC10_Mid.Enabled = false; BC10_Starter.Enabled = false; BC11_END.Enabled = false; BC11_Mid.Enabled = false; BC11_Starter.Enabled = false; BC12_END.Enabled = false; BC12_Mid.Enabled = false; BC12_Starter.Enabled = false; BC13_END.Enabled = false; BC13_Mid.Enabled = false; BC13_Starter.Enabled = false; BC14_END.Enabled = false; BC14_Mid.Enabled = false; BC14_Starter.Enabled = false; BC15_END.Enabled = false; BC15_Mid.Enabled = false; BC15_Starter.Enabled = false; BC16_END.Enabled = false; BC16_Mid.Enabled = false; BC16_Starter.Enabled = false;
                // The _1_ set of three BC controls per booth is disabled in the same way.
                BC1_1_Mid.Enabled = false; BC1_1_Starter.Enabled = false; BC1_1_END.Enabled = false; BC2_1_Mid.Enabled = false; BC2_1_Starter.Enabled = false; BC2_1_END.Enabled = false; BC3_1_Mid.Enabled = false; BC3_1_Starter.Enabled = false; BC3_1_END.Enabled = false; BC4_1_Mid.Enabled = false; BC4_1_Starter.Enabled = false; BC4_1_END.Enabled = false; BC5_1_Mid.Enabled = false; BC5_1_Starter.Enabled = false; BC5_1_END.Enabled = false; BC6_1_Mid.Enabled = false; BC6_1_Starter.Enabled = false; BC6_1_END.Enabled = false; BC7_1_Mid.Enabled = false; BC7_1_Starter.Enabled = false; BC7_1_END.Enabled = false; BC8_1_Mid.Enabled = false; BC8_1_Starter.Enabled = false; BC8_1_END.Enabled = false; BC9_1_Mid.Enabled = false; BC9_1_Starter.Enabled = false; BC9_1_END.Enabled = false; BC10_1_Mid.Enabled = false; BC10_1_Starter.Enabled = false; BC10_1_END.Enabled = false; BC11_1_Mid.Enabled = false; BC11_1_Starter.Enabled = false; BC11_1_END.Enabled = false; BC12_1_Mid.Enabled = false; BC12_1_Starter.Enabled = false; BC12_1_END.Enabled = false; BC13_1_END.Enabled = false; BC13_1_Mid.Enabled = false; BC13_1_Starter.Enabled = false; BC14_1_END.Enabled = false; BC14_1_Mid.Enabled = false; BC14_1_Starter.Enabled = false; BC15_1_END.Enabled = false; BC15_1_Mid.Enabled = false; BC15_1_Starter.Enabled = false; BC16_1_END.Enabled = false; BC16_1_Mid.Enabled = false; BC16_1_Starter.Enabled = false;
                // These five menu entries start disabled. If the method returns early below,
                // nothing here enables them again.
                setDefaultPrinterToolStripMenuItem.Enabled = false;
                testCallToolStripMenuItem.Enabled = false;
                checkBalanceToolStripMenuItem.Enabled = false;
                reportsToolStripMenuItem.Enabled = false;
                helpToolStripMenuItem.Enabled = false;
                // One timestamp is captured and passed to both calls. SessionStart writes the
                // session with it, and getLogID looks the session up by the same user ID and time,
                // so both calls are keyed on an identical value.
                DateTime t = System.DateTime.Now;
                objLogs.SessionStart(objUsers.GetIDbyUserName(CMain.UserLoginID), t);
                // UserSessionID keeps the ID of the session row for this login. It is assigned
                // only if both log calls succeed.
                UserSessionID = objLogs.getLogID(objUsers.GetIDbyUserName(CMain.UserLoginID), t);

                // This static setting turns off the WinForms check for control access from threads
                // other than the UI thread. It applies to the whole application, not only this
                // form, and stays off after this form closes.
                Control.CheckForIllegalCrossThreadCalls = false;
                string s = "         " + Constants.CompanyName + Constants.CallShop;
                // The window title is the company name alone.
                this.Text = Constants.CompanyName;
                // Skin image sets are loaded one after another before the booths are connected and
                // initialised. Any failure here lands in the catch block and skips everything
                // after it.
                m_objSkin.LoadB16();
                m_objSkin.LoadMainImages();
                m_objSkin.LoadClickedImages();
                m_objSkin.Loadrd8boothImages();
                m_objSkin.LoadOverImages();

                // GetTasks must run before TasksList is read, because TasksArray takes whatever
                // list that call leaves on objMain for the user's role.
                objMain.GetTasks(objRole.getRoleIDByUserName(CMain.UserLoginID));
                TasksArray = objMain.TasksList;

                // Connects only if the booth link is not already up. If Connect returns false, the
                // method returns quietly with no log entry. Booth names, unpaid totals,
                // InitializeBooths, the version check and EnableTasks are all skipped, and the
                // controls disabled above stay disabled.
                if (!(m_objBooth.IsConnected()))
                {
                    if (!(m_objBooth.Connect())) { return; }
                }
                // Booth names are loaded only after a working connection is confirmed.
                LoadBoothNames();
                // Appends the login ID after the translated "UserName" caption set earlier,
                // separated by a space.
                lblLoginid.Text += " " + CMain.UserLoginID;
                // Shows the active provider as its domain and listen port separated by "; ", both
                // read from objMain.obj.
                lblProvider.Text = CMain.ParseXMLTag("ActiveVoIPProvider") + ": " + objMain.obj.R_Domain.ToString() + "; " + objMain.obj.R_DomainListenPort.ToString();
                // The unpaid calls, unpaid amount and other items totals are refreshed in this
                // order, after the booth names are loaded.
                CheckforUnpaidCalls();
                CheckforUnpaidAmount();
                CheckforItemsAmount();

                // Clears the upgrade notice at each load.
                lblupgrade.Text = "";
                // Data rates are loaded before InitializeBooths runs, so booth setup runs after
                // them.
                objDataRate.LoadValues();
                InitializeBooths();
                this.Activate();
                // Visual styles are turned on here, after the form and its controls already exist.
                Application.EnableVisualStyles();
                // The register menu item and the license label are hidden at each load.
                MI_Register.Visible = false;
                lblLicense.Visible = false;

                // Sets each booth's type after the type labels received their "Postpaid" default
                // above.
                LoadBooth16Type();

                // Default values are set before R_VoIPProvider is read on the next line, so the
                // check below always sees the state SetDefaultValues leaves.
                obj.SetDefaultValues();

                // The match is exact and case-sensitive after trimming: only "Other" shows the
                // balance check menu. Any other value, including "other", hides it. Visibility is
                // separate from the Enabled state, which was set to false above.
                if (obj.R_VoIPProvider.ToString().Trim().Equals("Other"))
                {
                    checkBalanceToolStripMenuItem.Visible = true;

                }

                else
                {
                    checkBalanceToolStripMenuItem.Visible = false;
                }

                // The tutorials entry is hidden whatever the role or provider.
                tutorialsToolStripMenuItem.Visible = false;
                // All sixteen unpaid-call labels are drawn in red.
                Booth1_UnpaidCalls.ForeColor = Color.Red;
                Booth2_UnpaidCalls.ForeColor = Color.Red;
                Booth3_UnpaidCalls.ForeColor = Color.Red;
                Booth4_UnpaidCalls.ForeColor = Color.Red;
                Booth5_UnpaidCalls.ForeColor = Color.Red;
                Booth6_UnpaidCalls.ForeColor = Color.Red;
                Booth7_UnpaidCalls.ForeColor = Color.Red;
                Booth8_UnpaidCalls.ForeColor = Color.Red;
                Booth9_UnpaidCalls.ForeColor = Color.Red;
                Booth10_UnpaidCalls.ForeColor = Color.Red;
                Booth11_UnpaidCalls.ForeColor = Color.Red;
                Booth12_UnpaidCalls.ForeColor = Color.Red;
                Booth13_UnpaidCalls.ForeColor = Color.Red;
                Booth14_UnpaidCalls.ForeColor = Color.Red;
                Booth15_UnpaidCalls.ForeColor = Color.Red;
                Booth16_UnpaidCalls.ForeColor = Color.Red;

            }
            catch (Exception ex)
            {
                // The exception is logged and the method ends. Controls keep whatever captions and
                // states were reached before the failure, and the demo caption, CheckVersion and
                // EnableTasks are skipped.
                RALDATEC.CLog.LogException(ex);
                return;
            }
            // Runs only after the try block completes. The flag is compared as the string "0", so
            // any other text, including an empty value, leaves the "Register" caption in place.
            if (objMain.isDemo == "0")
            {
                // Overwrites the "Register" caption set earlier with the translated "Upgrade".
                registerToolStripMenuItem1.Text = CMain.ParseXMLTag("Upgrade");
            }

            // The version check runs once per successful load, after all booth setup.
            objMain.CheckVersion();
            // EnableTasks is called last, after the task list was stored in TasksArray during the
            // load. It is reached only when neither an exception nor a failed booth connection
            // ended the method first.
            EnableTasks();

        }
        /// <summary>
        /// Returns the CallShopMsg value from the Info section of version.ini, or an empty string
        /// if any step throws.
        /// </summary>
        private string DisplayMessage()
        {
            try
            {
                // The path is built from the process's current working directory, not from the
                // program's own folder. A different working directory makes the method look for
                // version.ini somewhere else.
                string getDir = Directory.GetCurrentDirectory();
                // The path is joined with a backslash, so it follows Windows path rules.
                IniFile oIni = new IniFile(getDir + @"\version.ini");
                // Reads the CallShopMsg key from the Info section. The method returns whatever
                // text IniReadValue gives back.
                string smt = oIni.IniReadValue("Info", "CallShopMsg");
                // If the read result were null, ToString would throw and the catch below would
                // return an empty string instead.
                return smt.ToString();

            }
            catch
            {
                // Any exception, whether from the directory call, opening the file or reading the
                // value, becomes an empty string. Callers cannot tell a missing message from a
                // failed read.
                return "";
            }

        }
    }

}
