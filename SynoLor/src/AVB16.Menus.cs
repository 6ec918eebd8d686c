/*
 * Drives the main window's menus and its per-booth timers. StartBoothTimer copies one booth's
 * tariff into that booth's own numbered fields and switches its timer on or off. Most settings
 * menu items open the one shared settings dialog on a chosen tab; if the dialog sets
 * IsStartSipApp, they close and restart the SIP application. Each report item shows a filter
 * dialog, copies its choices into the shared m_objUsagerep field and opens a matching view. Logout
 * and exit first close any open call or internet session on each booth, then record the session
 * end.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using RALDATEC;
using System.Data.OleDb;
using System.Diagnostics;
using Microsoft.Reporting.WinForms;
using System.IO;

namespace SynoLor
{
	public partial class AVB16 : Form
	{
         /// <summary>
         /// Picks one booth's numbered fields by BoothID, 1 through 16; any other ID matches no
         /// case and changes nothing. With mode true, the booth's clock field is reset, its
         /// countdown starts at FirstInterval and its first-run flag is set. With mode false, those
         /// three are left as they were and the timer is stopped. The rate, both intervals and the
         /// connection charges are stored in either mode, so a stop call also overwrites the
         /// booth's tariff with the values passed in.
         /// </summary>
         public void StartBoothTimer(int BoothID, bool mode, decimal RatePerMin, int FirstInterval, int SecInterval, decimal ConnCharges)        
        {
            // An exception from any field or timer update is logged and swallowed, so the caller
            // gets no error back.
            try
            {
                switch (BoothID)
                {
                    case 1:

                        // Only a start resets the run state; a stop leaves dt1, CurrentTimer1 and
                        // FirstRun1 holding the last run's values.
                        if (mode)
                        {
                            // The clock field goes back to a fixed base value at midnight, the
                            // same base that every case uses.
                            dt1 = new DateTime(2009, 1, 6, 0, 0, 0);
                            // The countdown begins from the first interval; the second interval is
                            // only stored here and is not read by this method.
                            CurrentTimer1 = FirstInterval;
                            FirstRun1 = true;
                        }
                        RatePerMin1 = RatePerMin;
                        RTFirstInterval1 = FirstInterval;
                        RTSecInterval1 = SecInterval;
                        ConnCharges1 = ConnCharges;
                        // Enabled is set last, so when the timer is switched on, its fields
                        // already hold the new values.
                        Timer1.Enabled = mode;
                        break;
                    // Cases 2 through 16 repeat case 1 step for step, each on its own numbered
                    // fields and its own timer.
                    case 2:
                        if (mode)
                        {
                            dt2 = new DateTime(2009, 1, 6, 0, 0, 0);
                            CurrentTimer2 = FirstInterval;
                            FirstRun2 = true;
                        }
                        RatePerMin2 = RatePerMin;
                        RTFirstInterval2 = FirstInterval;
                        RTSecInterval2 = SecInterval;
                        ConnCharges2 = ConnCharges;
                        Timer2.Enabled = mode;
                        break;
                    case 3:
                        if (mode)
                        {
                            dt3 = new DateTime(2009, 1, 6, 0, 0, 0);
                            CurrentTimer3 = FirstInterval;
                            FirstRun3 = true;
                        }
                        RatePerMin3 = RatePerMin;
                        RTFirstInterval3 = FirstInterval;
                        RTSecInterval3 = SecInterval;
                        ConnCharges3 = ConnCharges;
                        Timer3.Enabled = mode;
                        break;
                    case 4:
                        if (mode)
                        {
                            dt4 = new DateTime(2009, 1, 6, 0, 0, 0);
                            CurrentTimer4 = FirstInterval;
                            FirstRun4 = true;
                        }
                        RatePerMin4 = RatePerMin;
                        RTFirstInterval4 = FirstInterval;
                        RTSecInterval4 = SecInterval;
                        ConnCharges4 = ConnCharges;
                        Timer4.Enabled = mode;
                        break; 
                    case 5:
                        if (mode)
                        {
                            dt5 = new DateTime(2009, 1, 6, 0, 0, 0);
                            CurrentTimer5 = FirstInterval;
                            FirstRun5 = true;
                        }
                        RatePerMin5 = RatePerMin;
                        RTFirstInterval5 = FirstInterval;
                        RTSecInterval5 = SecInterval;
                        ConnCharges5 = ConnCharges;
                        Timer5.Enabled = mode;
                        break;
                    case 6:
                        if (mode)
                        {
                            dt6 = new DateTime(2009, 1, 6, 0, 0, 0);
                            CurrentTimer6 = FirstInterval;
                            FirstRun6 = true;
                        }
                        RatePerMin6 = RatePerMin;
                        RTFirstInterval6 = FirstInterval;
                        RTSecInterval6 = SecInterval;
                        ConnCharges6 = ConnCharges;
                        Timer6.Enabled = mode;
                        break;
                    case 7:
                        if (mode)
                        {
                            dt7 = new DateTime(2009, 1, 6, 0, 0, 0);
                            CurrentTimer7 = FirstInterval;
                            FirstRun7 = true;
                        }
                        RatePerMin7 = RatePerMin;
                        RTFirstInterval7 = FirstInterval;
                        RTSecInterval7 = SecInterval;
                        ConnCharges7 = ConnCharges;
                        Timer7.Enabled = mode;
                        break;
                    case 8:
                        if (mode)
                        {
                            dt8 = new DateTime(2009, 1, 6, 0, 0, 0);
                            CurrentTimer8 = FirstInterval;
                            FirstRun8 = true;
                        }
                        RatePerMin8 = RatePerMin;
                        RTFirstInterval8 = FirstInterval;
                        RTSecInterval8 = SecInterval;
                        ConnCharges8 = ConnCharges;
                        Timer8.Enabled = mode;
                        break;
                    case 9:
                        if (mode)
                        {
                            dt9 = new DateTime(2009, 1, 6, 0, 0, 0);
                            CurrentTimer9 = FirstInterval;
                            FirstRun9 = true;
                        }
                        RatePerMin9 = RatePerMin;
                        RTFirstInterval9 = FirstInterval;
                        RTSecInterval9 = SecInterval;
                        ConnCharges9 = ConnCharges;
                        Timer9.Enabled = mode;
                        break;
                    case 10:
                        if (mode)
                        {
                            dt10 = new DateTime(2009, 1, 6, 0, 0, 0);
                            CurrentTimer10 = FirstInterval;
                            FirstRun10 = true;
                        }
                        RatePerMin10 = RatePerMin;
                        RTFirstInterval10 = FirstInterval;
                        RTSecInterval10 = SecInterval;
                        ConnCharges10 = ConnCharges;
                        Timer10.Enabled = mode;
                        break;
                    case 11:
                        if (mode)
                        {
                            dt11 = new DateTime(2009, 1, 6, 0, 0, 0);
                            CurrentTimer11 = FirstInterval;
                            FirstRun11 = true;
                        }
                        RatePerMin11 = RatePerMin;
                        RTFirstInterval11 = FirstInterval;
                        RTSecInterval11 = SecInterval;
                        ConnCharges11 = ConnCharges;
                        Timer11.Enabled = mode;
                        break;
                    case 12:
                        if (mode)
                        {
                            dt12 = new DateTime(2009, 1, 6, 0, 0, 0);
                            CurrentTimer12 = FirstInterval;
                            FirstRun12 = true;
                        }
                        RatePerMin12 = RatePerMin;
                        RTFirstInterval12 = FirstInterval;
                        RTSecInterval12 = SecInterval;
                        ConnCharges12 = ConnCharges;
                        Timer12.Enabled = mode;
                        break;
                    case 13:
                        if (mode)
                        {
                            dt13 = new DateTime(2009, 1, 6, 0, 0, 0);
                            CurrentTimer13 = FirstInterval;
                            FirstRun13 = true;
                        }
                        RatePerMin13 = RatePerMin;
                        RTFirstInterval13 = FirstInterval;
                        RTSecInterval13 = SecInterval;
                        ConnCharges13 = ConnCharges;
                        Timer13.Enabled = mode;
                        break;
                    case 14:
                        if (mode)
                        {
                            dt14 = new DateTime(2009, 1, 6, 0, 0, 0);
                            CurrentTimer14 = FirstInterval;
                            FirstRun14 = true;
                        }
                        RatePerMin14 = RatePerMin;
                        RTFirstInterval14 = FirstInterval;
                        RTSecInterval14 = SecInterval;
                        ConnCharges14 = ConnCharges;
                        Timer14.Enabled = mode;
                        break;
                    case 15:
                        if (mode)
                        {
                            dt15 = new DateTime(2009, 1, 6, 0, 0, 0);
                            CurrentTimer15 = FirstInterval;
                            FirstRun15 = true;
                        }
                        RatePerMin15 = RatePerMin;
                        RTFirstInterval15 = FirstInterval;
                        RTSecInterval15 = SecInterval;
                        ConnCharges15 = ConnCharges;
                        Timer15.Enabled = mode;
                        break;
                    case 16:
                        if (mode)
                        {
                            dt16 = new DateTime(2009, 1, 6, 0, 0, 0);
                            CurrentTimer16 = FirstInterval;
                            FirstRun16 = true;
                        }
                        RatePerMin16 = RatePerMin;
                        RTFirstInterval16 = FirstInterval;
                        RTSecInterval16 = SecInterval;
                        ConnCharges16 = ConnCharges;
                        Timer16.Enabled = mode;
                        break;
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }           
        }
        #region MenuStrip Events

        /// <summary>
        /// Returns Amount unchanged when rounding it to DecimalPlace digits does not make it
        /// smaller, for example 1.235 at 2 places rounds to 1.24, the difference is negative, and
        /// 1.235 comes back. Otherwise the result is built from a rounding at DecimalPlace plus
        /// one unit of the last place (0.01 when DecimalPlace is 2).
        /// </summary>
        private decimal RoundOff(decimal Amount, int DecimalPlace)
        {
            // When rounding raises the amount or leaves it equal, the difference is zero or
            // negative. For example, 1.20 at 2 places gives a difference of 0, and 1.20 is
            // returned as is.
            if (Amount - Math.Round(Amount, DecimalPlace) <= 0)
                return Amount;
            // Applies to an amount that rounding would lower, for example 1.231 at 2 places.
            // Math.Round gives 1.23, Math.Pow(10, -2) gives 0.01 as a double, that text is parsed
            // back to a decimal, and 1.23 + 0.01 returns 1.24.
            return Math.Round(Amount, DecimalPlace) + decimal.Parse(Math.Pow(10, -DecimalPlace).ToString());
        }
        private void setDefaultPrinterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The printer dialog is built with the shared obj and shown modally; it has no
            // exception handling around it.
            DefaultPrinter DP = new DefaultPrinter(obj);
            DP.ShowDialog();
        }
        private void logoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The prompt text comes from CMain.ParseXMLTag; choosing No leaves everything as
                // it was.
                if (MessageBox.Show(CMain.ParseXMLTag("LogoutMessage") + "?", CMain.ParseXMLTag("LogoutConfirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    try
                    {
                        // Booth numbers run from 1 up to the length of objSoftSwitch.BoothsArray,
                        // so each booth in that range is checked once.
                        for (int i = 1; i <= objSoftSwitch.BoothsArray.Length; i++)
                        {
                            // Each booth has its own try, so an error on one booth is logged and
                            // the loop goes on to the next booth.
                            try
                            {
                                // For each booth, an ongoing call is closed before the internet
                                // session check runs.
                                if (this.CheckForOngoingCallsOnBooth(i))
                                    CheckAndCloseOngoingCalls(i);
                                if (this.CheckOngoingInternetSession(i))
                                    CheckAndCloseOngoingInternetSession(i);

                            }
                            catch (Exception ex)
                            {
                                CLog.LogException(ex);
                            }
                        }
                    }
                    catch { }
                    DateTime LogoutTime;
                    LogoutTime = System.DateTime.Now;
                    // The session end is written with the current time only after every booth has
                    // been handled, and objMain.CloseThread is called before the restart.
                    objLogs.SessionEnd(UserSessionID, LogoutTime);
                    objMain.CloseThread();
                    // Removing the AVB16_Closing handler keeps it from running while
                    // Application.Restart closes this form and starts a new instance of the
                    // program.
                    this.Closing -= this.AVB16_Closing;
                    Application.Restart();

                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The exit prompt is the ExitMessage text followed by Constants.CompanyName and a
                // question mark.
                if (MessageBox.Show(CMain.ParseXMLTag("ExitMessage") + " " + Constants.CompanyName + "?", CMain.ParseXMLTag("ExitConfirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    // An error while closing one booth is logged and the loop goes on to the
                    // remaining booths, so the exit can still record the session end.
                    try
                    {
                        for (int i = 1; i <= objSoftSwitch.BoothsArray.Length; i++)
                        {
                            try
                            {
                                if (this.CheckForOngoingCallsOnBooth(i))
                                    CheckAndCloseOngoingCalls(i);
                                if (this.CheckOngoingInternetSession(i))
                                    CheckAndCloseOngoingInternetSession(i);

                            }
                            catch (Exception ex)
                            {
                                CLog.LogException(ex);
                            }
                        }
                    }
                    catch { }
                    DateTime LogoutTime;
                    LogoutTime = System.DateTime.Now;
                    objLogs.SessionEnd(UserSessionID, LogoutTime);
                    objMain.CloseThread();
                    // The tray icon is hidden before the process ends, so it does not stay behind
                    // in the notification area.
                    this.notifyIcon1.Visible = false;
                    // Environment.Exit ends the process at once with exit code 1, after the booths
                    // are closed and the session end is recorded.
                    Environment.Exit(1);
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Opens the settings dialog on its first tab through openProviderScreen.
        /// </summary>
        private void voiPProviderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openProviderScreen();
            
        }

        /// <summary>
        /// Shared pattern of the settings items. The user check comes first, then IsStartSipApp is
        /// cleared and the dialog is shown modally. obj.SetDefaultValues is called after the dialog
        /// closes. If the dialog set the flag, the SIP application is closed and started again.
        /// </summary>
        private void openProviderScreen()
        {
            // A false result from checkValidUser ends the method before any dialog opens.
            if (objMain.checkValidUser() == false)
            {
                return;
            }

            try
            {
                // The flag is cleared first, so a value left over from an earlier dialog session
                // cannot trigger a restart.
                objMain.objSettings.IsStartSipApp = false;
                // Tab index 0 is selected here; the other settings items pass index 1, 2, 4, 5, 6
                // or 7, or a tab name.
                objMain.objSettings.CSSettingstab.SelectTab(0);
                objMain.objSettings.ShowDialog();
                obj.SetDefaultValues();
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                // Returning here skips the SIP restart when the dialog or SetDefaultValues throws.
                return;
            }
            
            if (objMain.objSettings.IsStartSipApp)
            {
                // The running SIP application is closed before a new one is started.
                objMain.CloseSIPApp();
                objMain.StartCallshopSIPApp();
            }
        }

        /// <summary>
        /// Same steps as openProviderScreen, with tab index 1.
        /// </summary>
        private void gatewaysManagementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser() == false)
            {
                return;
            }
            try
            {
                objMain.objSettings.IsStartSipApp = false;
                objMain.objSettings.CSSettingstab.SelectTab(1);
                objMain.objSettings.ShowDialog();
                obj.SetDefaultValues();
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return;
            }
            if (objMain.objSettings.IsStartSipApp)
            {
                objMain.CloseSIPApp();
                objMain.StartCallshopSIPApp();
            }      
        }
        /// <summary>
        /// Same steps as openProviderScreen, with tab index 2.
        /// </summary>
        private void ratesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser() == false)
            {
                return;
            }
            try
            {
                objMain.objSettings.IsStartSipApp = false;
                objMain.objSettings.CSSettingstab.SelectTab(2);
                objMain.objSettings.ShowDialog();
                obj.SetDefaultValues();
            }
            catch(Exception ex)
            {
                CLog.LogException(ex);
                return;
            }
            
            if (objMain.objSettings.IsStartSipApp)
            {
                objMain.CloseSIPApp();
                objMain.StartCallshopSIPApp();
            }
        }
        /// <summary>
        /// Same steps as openProviderScreen, with tab index 4.
        /// </summary>
        private void dataRatesManagementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser() == false)
            {
                return;
            }
            try
            {
                objMain.objSettings.IsStartSipApp = false;
                objMain.objSettings.CSSettingstab.SelectTab(4);
                objMain.objSettings.ShowDialog();
                obj.SetDefaultValues();
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return;
            }
            if (objMain.objSettings.IsStartSipApp)
            {
                objMain.CloseSIPApp();
                objMain.StartCallshopSIPApp();
            }
        }
        /// <summary>
        /// Same steps as openProviderScreen, with tab index 5.
        /// </summary>
        private void boothsManagementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser() == false)
            {
                return;
            }
            try
            {
                objMain.objSettings.IsStartSipApp = false;
                objMain.objSettings.CSSettingstab.SelectTab(5);
                objMain.objSettings.ShowDialog();
                obj.SetDefaultValues();
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return;
            }
            if (objMain.objSettings.IsStartSipApp)
            {
                objMain.CloseSIPApp();
                objMain.StartCallshopSIPApp();
            }
        }
        /// <summary>
        /// Same steps as openProviderScreen, with tab index 6.
        /// </summary>
        private void adminAccountsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser() == false)
            {
                return;
            }
            try
            {
                objMain.objSettings.IsStartSipApp = false;
                objMain.objSettings.CSSettingstab.SelectTab(6);
                objMain.objSettings.ShowDialog();
                obj.SetDefaultValues();
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return;
            }
            if (objMain.objSettings.IsStartSipApp)
            {
                objMain.CloseSIPApp();
                objMain.StartCallshopSIPApp();
            }
        }
        /// <summary>
        /// Same steps as openProviderScreen, with tab index 7.
        /// </summary>
        private void registerToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser() == false)
            {
                return;
            }
            try
            {
                objMain.objSettings.IsStartSipApp = false;
                objMain.objSettings.CSSettingstab.SelectTab(7);
                objMain.objSettings.ShowDialog();
                obj.SetDefaultValues();
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return;
            }
            if (objMain.objSettings.IsStartSipApp)
            {
                objMain.CloseSIPApp();
                objMain.StartCallshopSIPApp();
            }
        }


        /// <summary>
        /// Unlike the other settings items, this one selects its tab by the name companytab. It
        /// does not clear IsStartSipApp, does not call SetDefaultValues and never restarts the SIP
        /// application. It has no try, so an exception from the dialog reaches the caller.
        /// </summary>
        private void companyDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser() == false)
            {
                return;
            }
            objMain.objSettings.CSSettingstab.SelectTab("companytab");
            objMain.objSettings.ShowDialog();
            
        }
        /// <summary>
        /// Selects the tab by the name advancetab and otherwise follows the same steps as
        /// openProviderScreen, including the SIP restart.
        /// </summary>
        private void advanceOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser() == false)
            {
                return;
            }
            try
            {
                objMain.objSettings.IsStartSipApp = false;
                objMain.objSettings.CSSettingstab.SelectTab("advancetab");
                objMain.objSettings.ShowDialog();
                obj.SetDefaultValues();
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return;
            }
            if (objMain.objSettings.IsStartSipApp)
            {
                objMain.CloseSIPApp();
                objMain.StartCallshopSIPApp();
            }
        }

        /// <summary>
        /// Placing the test call is left entirely to objMain.TestCallByCallshop.
        /// </summary>
        private void testCallToolStripMenuItem_Click(object sender, EventArgs e)
        {
            objMain.TestCallByCallshop();
        }
        private void checkBalanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The wait cursor is set before the try and restored after the catch, so it is reset
            // on both the success path and the error path.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                CConfiguration cfg = new CConfiguration();
                string clientName = "";
                string billingURL = "";
                string billingUsername = "";
                string billingPassword = "";
                // If reading R_VoIPProvider throws, the name stays empty, and the balance warning
                // is shown in place of a query.
                try
                {
                    clientName = obj.R_VoIPProvider.ToString();
                }
                catch
                {
                    clientName = "";
                }
                // Only one provider name leads to a billing query; any other name shows the
                // BalanceMessage warning.
                if (clientName.Equals("BeyondPhone"))
                {
                    billingURL = obj.R_AVBURL.ToString();
                    if (clientName.Equals("BeyondPhone"))
                    {
                        billingUsername = obj.R_UserName.ToString();
                        // A stored password equal to the literal text null counts as no password;
                        // any other value is decrypted with cfg.GetDecryptedText.
                        if (obj.R_Password.ToString().Equals("null"))
                            billingPassword = "";
                        else
                            billingPassword = cfg.GetDecryptedText(obj.R_Password.ToString());
                    }
                    string returnInfo = "";
                    string serverResult = "";
                    // GetBillingURLResult returns the response body and sets returnInfo by ref;
                    // returnInfo decides which message is shown.
                    string billingResult = cfg.GetBillingURLResult(ref returnInfo, billingURL, billingUsername, billingPassword);
                    bool IsInfoMessage = false;
                    string firstThreeDigit;
                    string[] Temp;


                    switch (returnInfo)
                    {
                        case "OK":
                            // Only the first three characters of the body are compared. A body
                            // shorter than three characters makes Substring throw, and the outer
                            // catch shows the generic error.
                            firstThreeDigit = billingResult.Substring(0, 3);
                            // A prefix other than 190, 191 or 200 matches no case, so serverResult
                            // stays empty and is shown in an error box.
                            switch (firstThreeDigit)
                            {
                                case "190":
                                    serverResult = CMain.ParseXMLTag("Error190");
                                    break;
                                case "191":
                                    serverResult = CMain.ParseXMLTag("Error191");
                                    break;
                                case "200":
                                    IsInfoMessage = true;
                                    // The body is split on commas, and field 3 then field 1 are
                                    // shown. For example, 200,x,y,5.00 shows the Balance text
                                    // followed by 5.00 x. A body with fewer than four fields
                                    // throws and reaches the outer catch.
                                    Temp = billingResult.Split(',');
                                    serverResult = CMain.ParseXMLTag("Balance") + ": " + Temp[3].ToString() + " " + Temp[1].ToString();
                                    break;
                            }
                            break;
                        // A returnInfo of 404 shows the Error101 text; any value other than OK or
                        // 404 shows the generic retry message.
                        case "404":
                            serverResult = CMain.ParseXMLTag("Error101");
                            break;
                        default:
                            serverResult = CMain.ParseXMLTag("ErrorOccured") + " " + CMain.ParseXMLTag("PleaseTryAgain");
                            break;
                    }

                    // Only the 200 branch sets IsInfoMessage, so every other outcome is shown with
                    // the error icon.
                    if (IsInfoMessage)
                        MessageBox.Show(serverResult, CMain.ParseXMLTag("AccountBalance") + "!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        MessageBox.Show(serverResult, CMain.ParseXMLTag("ErrorOccured"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                    MessageBox.Show(CMain.ParseXMLTag("BalanceMessage"), CMain.ParseXMLTag("AccountBalance") + "!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch
            {
                // Any exception in the query, including one while reading the body, ends in the
                // same generic retry message and is not logged.
                MessageBox.Show(CMain.ParseXMLTag("ErrorOccured") + " " + CMain.ParseXMLTag("PleaseTryAgain"), CMain.ParseXMLTag("ErrorOccured"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        #endregion

        #region Reports
        private void callsSummeryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Exceptions from ExecuteReport are logged here and not passed on to the menu.
                ExecuteReport();
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }
        private void dataReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ExecuteDataReport();
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }
        /// <summary>
        /// Shows the data report filter dialog, built with the booth count as text. DataReportView
        /// opens with report type 4 when the dialog returns OK and its usage report has
        /// IsDataReport set.
        /// </summary>
        public void ExecuteDataReport()
        {
            try
            {
                DataReport objDataReport = new DataReport(((objMain.softswitch.BoothsArray.Length)).ToString());
                objDataReport.StartPosition = FormStartPosition.CenterScreen;
                if (DialogResult.OK == objDataReport.ShowDialog())
                {
                    // A LastDays value of -1 reopens the filter dialog by a recursive call. After
                    // that call returns, this one still goes on to check BTN_OK using the first
                    // dialog's values.
                    if (objDataReport.m_objUsageRep.LastDays == -1)
                    {
                        ExecuteDataReport();
                    }
                    if (objDataReport.BTN_OK.DialogResult == DialogResult.OK)
                    {
                       CLog.LogMessage(DateTime.Now.ToString() + ":Start Internet Session Report");
                        // The chosen settings are kept in the shared m_objUsagerep field, which
                        // each report method overwrites with its own dialog's report.
                        m_objUsagerep = objDataReport.m_objUsageRep;
                        this.Cursor = Cursors.WaitCursor;
                        if (m_objUsagerep.IsDataReport)
                        {
                            DataReportView frmusageview = new DataReportView();
                            // setDateToAndDateFrom is called before DateFrom and TimeTo are read,
                            // so the view gets the range it computes.
                            m_objUsagerep.setDateToAndDateFrom();
                            frmusageview.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                            frmusageview.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                            frmusageview.m_BoothName = m_objUsagerep.BoothName.ToString();
                            frmusageview.m_ShowData = m_objUsagerep.ShowData.ToString();
                            frmusageview.m_Operatorid = m_objUsagerep.OperatorName.ToString();
                            // When AllDays is the text 5000, the start label becomes the
                            // AllPrevious text, while the end keeps the computed TimeTo.
                            if (m_objUsagerep.AllDays.Equals("5000"))
                            {
                                frmusageview.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                            }
                            frmusageview.m_nReportType = 4;
                            frmusageview.StartPosition = FormStartPosition.CenterParent;
                            // The cursor goes back to the default before the modal view opens, so
                            // it is not a wait cursor while the view is up.
                            this.Cursor = Cursors.Default; 
                             try
                            {
                                frmusageview.ShowDialog();
                            }
                            catch (Exception ee)
                            {
                                // An exception from the view is shown to the user with its message
                                // rather than being logged.
                                MessageBox.Show(ee.Message);
                            }
                        }
                    }
                    objDataReport.BTN_OK.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }
        private void paymentsReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Exceptions from ExecutePaymentReport are logged here and not passed on to the
                // menu.
                ExecutePaymentReport();
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        private void destinationReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ExecuteDSummaryReport();
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }
        /// <summary>
        /// Follows the same flow as ExecuteDataReport, using DSummaryReport and DSummaryReportView.
        /// Only the date range is passed to the view, and no report type is set on it.
        /// </summary>
        private void ExecuteDSummaryReport()
        {
            try
            {
               DSummaryReport objSummeryReport = new DSummaryReport();
                objSummeryReport.StartPosition = FormStartPosition.CenterScreen;
                if (DialogResult.OK == objSummeryReport.ShowDialog())
                {
                    // A LastDays value of -1 shows this dialog again.
                    if (objSummeryReport.m_objUsageRep.LastDays == -1)
                    {
                        ExecuteDSummaryReport();
                    }
                    if (objSummeryReport.BTN_OK.DialogResult == DialogResult.OK)
                    {
                        CLog.LogMessage(DateTime.Now.ToString() + ":Start DESTINATION Report");
                        m_objUsagerep = objSummeryReport.m_objUsageRep;
                     
                        this.Cursor = Cursors.WaitCursor;
                        // The view opens only when the dialog's usage report has IsDSummaryReport
                        // set.
                        if (m_objUsagerep.IsDSummaryReport)
                        {
                            DSummaryReportView frmusageview = new DSummaryReportView();
                            m_objUsagerep.setDateToAndDateFrom();
                            frmusageview.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                            frmusageview.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                         
                            if (m_objUsagerep.AllDays.Equals("5000"))
                            {
                                frmusageview.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                            }
                            frmusageview.StartPosition = FormStartPosition.CenterParent;
                            this.Cursor = Cursors.Default;
                            try
                            {
                                frmusageview.ShowDialog();
                            }
                            catch (Exception ee)
                            {
                                MessageBox.Show(ee.Message);
                            }
                        }
                    }
                    objSummeryReport.BTN_OK.DialogResult = DialogResult.OK;
                }

            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        private void destinationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Exceptions from ExecuteDestReport are logged here and not passed on to the menu.
                ExecuteDestReport();
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }
        /// <summary>
        /// Shows the destination report dialog. The chosen report type picks the view: Call opens
        /// the call view, Data the data payment view and Others the others profit and loss view,
        /// all with report type 3.
        /// </summary>
        public void ExecuteDestReport()
        {
            try
            {
                // DestinationReport is built with no arguments, while DataReport takes the booth
                // count.
                DestinationReport objDestReport = new DestinationReport();
                objDestReport.StartPosition = FormStartPosition.CenterScreen;                
                if (DialogResult.OK == objDestReport.ShowDialog())
                {
                    // A LastDays value of -1 reopens the dialog through a recursive call before
                    // this call goes on with its own dialog's values.
                    if (objDestReport.m_objUsageRep.LastDays == -1)
                    {
                        ExecuteDestReport();
                    }
                    if (objDestReport.BTN_OK.DialogResult == DialogResult.OK)
                    {
                        CLog.LogMessage(DateTime.Now.ToString() + ":Start Dest Report");
                        m_objUsagerep = objDestReport.m_objUsageRep;
                        this.Cursor = Cursors.WaitCursor;
                        if (m_objUsagerep.IsDestReport)
                        {
                            // ReportType is compared as exact text; a value other than Call, Data
                            // or Others opens no view.
                            if (m_objUsagerep.ReportType == "Call")
                            {
                                DestReport frmusageview = new DestReport();
                            m_objUsagerep.setDateToAndDateFrom();
                            frmusageview.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                            frmusageview.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                            // Only the Call view gets the destination name, prefix and provider
                            // filters; the Data and Others views get just the date range.
                            frmusageview.m_DestName = m_objUsagerep.DestName.ToString();
                            frmusageview.m_Prefix = m_objUsagerep.Prefix.ToString();
                            frmusageview.m_Provider = m_objUsagerep.Provider.ToString();

                            if (m_objUsagerep.AllDays.Equals("5000"))
                            {
                                frmusageview.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                            }
                            frmusageview.m_nReportType = 3;
                            frmusageview.StartPosition = FormStartPosition.CenterParent;
                            this.Cursor = Cursors.Default;
                            try
                            {
                                frmusageview.ShowDialog();
                            }
                            catch (Exception ee)
                            {
                                MessageBox.Show(ee.Message);
                            }
                            }
                            else if (m_objUsagerep.ReportType == "Data")
                            {
                                DataPaymentReport frmusageview = new DataPaymentReport();
                                m_objUsagerep.setDateToAndDateFrom();
                                m_objUsagerep.setDateToAndDateFrom();
                                frmusageview.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                                frmusageview.m_strTimeTo = m_objUsagerep.TimeTo.ToString();

                                if (m_objUsagerep.AllDays.Equals("5000"))
                                {
                                    frmusageview.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                                }
                                frmusageview.m_nReportType = 3;
                                frmusageview.StartPosition = FormStartPosition.CenterParent;
                                this.Cursor = Cursors.Default; 
                                // The Data and Others views are opened outside an inner try, so an
                                // exception from them goes to the outer handler and is logged
                                // rather than shown.
                                frmusageview.ShowDialog();
                            }
                            else if (m_objUsagerep.ReportType == "Others")
                            {
                                OthersProfitandLossReport frmusageview = new OthersProfitandLossReport();
                                m_objUsagerep.setDateToAndDateFrom();
                                frmusageview.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                                frmusageview.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                                if (m_objUsagerep.AllDays.Equals("5000"))
                                {
                                    frmusageview.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                                }
                                frmusageview.m_nReportType = 3;
                                frmusageview.StartPosition = FormStartPosition.CenterParent;
                                this.Cursor = Cursors.Default;
                                frmusageview.ShowDialog();
                            }
                        }
                    }
                    objDestReport.BTN_OK.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        private void summaryReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ExecuteSummaryReport();
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }
        /// <summary>
        /// Follows the same flow as ExecuteDSummaryReport, using SummaryReport and
        /// SummaryReportView. The view opens only when IsSummaryReport is set.
        /// </summary>
        private void ExecuteSummaryReport()
        {
            try
            {
                SummaryReport objSummeryReport = new SummaryReport();
                objSummeryReport.StartPosition = FormStartPosition.CenterScreen;
                if (DialogResult.OK == objSummeryReport.ShowDialog())
                {
                    // A LastDays value of -1 shows this dialog again.
                    if (objSummeryReport.m_objUsageRep.LastDays == -1)
                    {
                        ExecuteSummaryReport();
                    }
                    if (objSummeryReport.BTN_OK.DialogResult == DialogResult.OK)
                    {
                        CLog.LogMessage(DateTime.Now.ToString() + ":Start Summery Report");
                        m_objUsagerep = objSummeryReport.m_objUsageRep;
                     
                        this.Cursor = Cursors.WaitCursor;
                        if (m_objUsagerep.IsSummaryReport)
                        {
                            SummaryReportView frmusageview = new SummaryReportView();
                            m_objUsagerep.setDateToAndDateFrom();
                            frmusageview.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                            frmusageview.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                            if (m_objUsagerep.AllDays.Equals("5000"))
                            {
                                frmusageview.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                            }
                            frmusageview.StartPosition = FormStartPosition.CenterParent;
                            this.Cursor = Cursors.Default; 
                            try
                            {
                                frmusageview.ShowDialog();
                            }
                            catch (Exception ee)
                            {
                                MessageBox.Show(ee.Message);
                            }
                        }
                    }
                    // The button's DialogResult is set back to OK on the dialog object once the
                    // view has been handled.
                    objSummeryReport.BTN_OK.DialogResult = DialogResult.OK;
                }

            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }
        #endregion
        #region Help

        private void callshopSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Process.Start hands the manual's path to the shell, so the program associated
                // with the file opens it.
                System.Diagnostics.Process.Start(Constants.InstallationManual);
            }
            catch (Exception ex)
            {
                // The exception message is compared as exact text. Any other message, including a
                // translated one for a missing file, shows the text about installing a document
                // viewer.
                if (ex.Message.CompareTo("The system cannot find the file specified") == 0)
                    MessageBox.Show("File not found.", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show("It seems that Adobe Acrobat is not installed at your machine.\nPlease install it first to view the configuration settings.", "Adobe Acrobat!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void deviceSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Same handling as the setup manual item, for the path in Constants.DeviceManual.
                System.Diagnostics.Process.Start(Constants.DeviceManual);
            }
            catch (Exception ex)
            {
                if (ex.Message.CompareTo("The system cannot find the file specified") == 0)
                    MessageBox.Show("File not found.", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show("It seems that Adobe Acrobat is not installed at your machine.\nPlease install it first to view the configuration settings.", "Adobe Acrobat!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void checkForUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The update dialog is built with objMain and shown modally; an exception from it
                // is logged.
                upgradeapp UpGrade = new upgradeapp(objMain);
                UpGrade.ShowDialog();
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }
        #endregion
        #region About & Register
        private void registerToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
            Activate frmActivate = new Activate(objMain);
            // Nothing more happens unless the activation dialog returns OK.
            if (frmActivate.ShowDialog() == DialogResult.OK)
            {                
                // Both LicenseKey and ActURL on objMain must be non-empty after trimming. The
                // trimmed values are sent with SendActivationInfo; otherwise an invalid request
                // error is shown.
                if (((objMain.LicenseKey.Trim()).Length > 0) && ((objMain.ActURL.Trim()).Length > 0))
                {
                    objMain.SendActivationInfo(objMain.ActURL.Trim(), objMain.LicenseKey.Trim());
                }
                else
                {
                    MessageBox.Show(CMain.ParseXMLTag("InvalidKeyRequestMessage"), CMain.ParseXMLTag("InvalidRequest"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }                
            }
        }

        private void aboutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            
            // The About dialog is built with objMain and shown modally; it has no exception
            // handling around it.
            About AboutFormDlg = new About(objMain);
            AboutFormDlg.ShowDialog();
        }
        #endregion
    }
}
