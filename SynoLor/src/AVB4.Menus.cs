/*
 * Event handlers for the main booth window, all part of the AVB4 form, covering four booths
 * addressed by number. Each booth's timer turns the seconds elapsed on a call into a clock
 * display, a running cost, prepaid balance deductions and a cost message sent to the booth client
 * through objSoftSwitch. Clicking a booth label opens either an unpaid-calls grid or a booth
 * editor; the editor saves the stored record first and only then changes the live booth object in
 * objMain.softswitch. Menu items open the report criteria and viewer, the manuals, the settings
 * tabs, upgrade, about, activation and test calls, and the exit item closes open calls and
 * sessions before ending the process. ExecuteReport sets the m_objUsagerep field, and the two
 * query helpers read it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Data;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Diagnostics;
using RALDATEC;


namespace SynoLor
{
    public partial class AVB4 : System.Windows.Forms.Form
    {
        /// <summary>
        /// A second safety net: ExecuteReport logs its own failures, so only an exception that
        /// escapes it reaches this log call.
        /// </summary>
        private void lblReportsStarter_Click(object sender, EventArgs e)
        {
            try
            {
                ExecuteReport();
            }
            catch (Exception Ex)
            {
                CLog.LogException(Ex);
            }
        }

        public void ExecuteReport()
        {
            try
            {
                // The criteria form receives the booth count as text, taken from the length of the
                // soft switch's booth array.
                UsageReport ReportCriteria = new UsageReport(objMain.softswitch.BoothsArray.Length.ToString());
                ReportCriteria.StartPosition = FormStartPosition.CenterScreen;

                CallsReportView objview;

                // Nothing runs unless the criteria dialog closes with OK.
                if (DialogResult.OK == ReportCriteria.ShowDialog())
                {
                    // A LastDays value of -1 makes the method call itself, which shows a fresh
                    // criteria dialog before the rest of this pass continues.
                    if (ReportCriteria.m_objUsageRep.LastDays == -1)
                    {
                        ExecuteReport();
                    }
                    // The report is built only while the OK button's DialogResult is OK; that
                    // property is set back to OK after this block.
                    if (ReportCriteria.BTN_OK.DialogResult == DialogResult.OK)
                    {
                        CLog.LogMessage(DateTime.Now.ToString() + ":Start Usage Report");
                        // Stored in the form field so that GetCallData and GetPaymentData build
                        // their queries from the same criteria object.
                        m_objUsagerep = ReportCriteria.m_objUsageRep;
                        // The wait cursor covers only the preparation; it is reset before the
                        // modal viewer opens.
                        this.Cursor = Cursors.WaitCursor;

                        if (m_objUsagerep.IsUsageReport)
                        {
                            objview = new CallsReportView();
                            // Called before DateFrom and TimeTo are copied, so the viewer receives
                            // the values this call sets.
                            m_objUsagerep.setDateToAndDateFrom();

                            // Every criterion reaches the viewer as a string, so the viewer gets
                            // text rather than typed values.
                            objview.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                            objview.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                            objview.m_UserName = m_objUsagerep.UserName.ToString();
                            objview.m_BoothName = m_objUsagerep.BoothName.ToString();
                            objview.m_CalledNumbr = m_objUsagerep.CalledNumber.ToString();
                            objview.m_DestName = m_objUsagerep.DestName.ToString();
                            objview.m_Provider = m_objUsagerep.Provider.ToString();
                            objview.m_ShowCalls = m_objUsagerep.ShowCalls.ToString();
                            objview.m_Operatorid = m_objUsagerep.OperatorName.ToString();

                            // When AllDays holds "5000", the viewer's start text is replaced by
                            // the localized AllPrevious text instead of a date.
                            if (m_objUsagerep.AllDays.Equals("5000"))
                            {
                                objview.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                            }

                            // The usage path passes report type 1 to the viewer.
                            objview.m_nReportType = 1;
                            objview.StartPosition = FormStartPosition.CenterParent;
                            this.Cursor = Cursors.Default;
                            try
                            {
                                // Errors raised inside the viewer are shown to the user in a
                                // message box instead of reaching the outer log handler.
                                objview.ShowDialog();
                            }
                            catch (Exception ex)
                            {
                                System.Windows.Forms.MessageBox.Show(ex.Message);
                            }
                        }
                    }

                    // Puts the OK button's DialogResult on this criteria instance back to OK after
                    // the check above.
                    ReportCriteria.BTN_OK.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception exx)
            {
                CLog.LogException(exx);
            }
        }


        /// <summary>
        /// Precondition: m_objUsagerep must already be set, as ExecuteReport does, because the
        /// usage query is built from it.
        /// </summary>
        private DataTable GetCallData()
        {
            CCalls objcalls = new CCalls();
            DataTable dt = new DataTable();

            string strQuery = m_objUsagerep.CreateQueryforUsage();

            dt = objcalls.GetDataTable(strQuery);

            // A null result and an empty table both come back as null, so a caller only has to
            // test for one case.
            if ((dt != null) && (dt.Rows.Count > 0))
            {
                return dt;
            }
            else
            {
                return null;
            }

           
        }
        /// <summary>
        /// Follows the same pattern as GetCallData, using the payment query and the payment data
        /// object.
        /// </summary>
        private DataTable GetPaymentData()
        {
            CPayments objpayment = new CPayments();
            DataTable dt = new DataTable();

            string strQuery = m_objUsagerep.CreateQueryforPayment();

            dt = objpayment.GetDataTable(strQuery);

            if ((dt != null) && (dt.Rows.Count > 0))
            {
                return dt;
            }
            else
            {
                return null;
            }


        }
        #region booth label click event
        /// <summary>
        /// Shows the provider account balance by calling the billing URL with the stored provider
        /// credentials. Only one provider string is handled; any other provider gets a warning box.
        /// </summary>
        private void lblBalanceStarter_Click(object sender, System.EventArgs e)
        {

            try
            {
                CConfiguration config = new CConfiguration();

                string strVoipProvier = "";
                string strAVBURL = "";
                string strProviderUsername = "";
                string strProviderPassword = "";



                // Reading the provider setting may throw. Any failure counts as no provider, which
                // leads to the warning branch.
                try
                {
                    strVoipProvier = obj.R_VoIPProvider.ToString();
                }
                catch
                {
                    strVoipProvier = "";
                }



                if (strVoipProvier.Equals("BeyondPhone"))
                {
                    strAVBURL = obj.R_AVBURL.ToString();
                    strProviderUsername = obj.R_UserName.ToString();
                    // The stored password is decrypted just before use and passed straight to the
                    // billing request.
                    strProviderPassword = config.GetDecryptedText(obj.R_Password.ToString());

                    string strStatus = "";
                    string strMessage = "";
                    // strStatus is filled by reference and chooses the branch below, and strOutput
                    // holds the returned text.
                    string strOutput = config.GetBillingURLResult(ref strStatus, strAVBURL, strProviderUsername, strProviderPassword);


                    bool bSuccess = false;

                    switch (strStatus)
                    {
                        case "OK":
                            {
                                // The first three characters of the returned text form a code. If
                                // the text is shorter than three characters, Substring throws and
                                // the outer catch shows the generic error box.
                                string strStat = strOutput.Substring(0, 3);
                                // A code other than the three below leaves strMessage empty and
                                // bSuccess false, so the error box opens with no message text.
                                switch (strStat)
                                {
                                    case "190":
                                        {
                                            strMessage = CMain.ParseXMLTag("Error190");
                                            break;
                                        }
                                    case "191":
                                        {
                                            strMessage = CMain.ParseXMLTag("Error191");
                                            break;
                                        }
                                    case "200":
                                        {
                                            bSuccess = true;
                                            // The success reply is comma-separated, and field 3 is
                                            // shown before field 1: "200,A,B,C" gives "Balance: C
                                            // A". A reply with fewer than four fields throws and
                                            // lands in the outer catch.
                                            string[] arrResult = strOutput.Split(',');
                                            strMessage = CMain.ParseXMLTag("Balance") + ": " + arrResult[3].ToString() + " " + arrResult[1].ToString();
                                            break;
                                        }
                                }
                                break;
                            }
                        // A 404 status maps to the Error101 text.
                        case "404":
                            {
                                strMessage = CMain.ParseXMLTag("Error101");
                                break;
                            }
                        default:
                            {
                                strMessage = CMain.ParseXMLTag("ErrorOccured") + " " + CMain.ParseXMLTag("PleaseTryAgain");
                                break;
                            }

                    }

                    if (bSuccess)
                    {
                        MessageBox.Show(strMessage, CMain.ParseXMLTag("AccountBalance") + "!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                        MessageBox.Show(strMessage, CMain.ParseXMLTag("ErrorOccured"), MessageBoxButtons.OK, MessageBoxIcon.Error);


                }
                else
                {
                    MessageBox.Show(CMain.ParseXMLTag("BalanceMessage"), CMain.ParseXMLTag("AccountBalance") + "!", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }


            }
            catch
            {
                MessageBox.Show(CMain.ParseXMLTag("ErrorOccured") + " " + CMain.ParseXMLTag("PleaseTryAgain"), CMain.ParseXMLTag("ErrorOccured"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Runs on every path, because nothing inside the try block returns early.
            this.Cursor = Cursors.Default;
        }

        #endregion

        #region Booths Events

        #region Timer elapsed
        /// <summary>
        /// Elapsed handler for booth 1's call timer; Timer2 to Timer4 repeat the same steps with
        /// their own numbered fields.
        /// </summary>
        private void Timer1_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {

            // On the first tick the start time is read from the live booth object, and later ticks
            // reuse the cached dt1Start.
            if (FirstRun1)
            {
                dt1Start = objSoftSwitch.GetBoothObjectByID(1).StartTime;
            }
            // A tick is 100 ns, so dividing by 10000 gives milliseconds and dividing by 1000 more
            // gives whole seconds: 650,000,000 ticks become 65 seconds. Integer division drops any
            // fraction.
            long nDifference = (DateTime.Now.Ticks - dt1Start.Ticks) / 10000L / 1000L;
            // The time shown is dt1 plus the elapsed seconds, formatted below as a 24-hour clock.
            DateTime dt1Time = dt1.AddSeconds(nDifference);
            lblTimer1.Text = dt1Time.ToString("HH:mm:ss");
            lblTimer1.ForeColor = System.Drawing.Color.Red;
            CTimerEventProcessor(1, nDifference);
            // The cost is recomputed on the first tick, and after that whenever the elapsed
            // seconds pass CurrentTimer1 minus the latency margin. With CurrentTimer1 at 60,
            // latancy at 2 and RTSecInterval1 at 30, the step fires at 59 s and moves the
            // threshold to 90, so the next step fires at 89 s.
            if (nDifference > CurrentTimer1 - CMain.latancy || FirstRun1)
            {
                // The threshold only advances after the first tick, so the first recompute leaves
                // CurrentTimer1 unchanged.
                if (!FirstRun1)
                    CurrentTimer1 = CurrentTimer1 + RTSecInterval1;
                // The total cost for the elapsed seconds comes from the rate per minute, the first
                // and second interval lengths and the connection charge. The returned string is
                // displayed, parsed as a decimal for prepaid booths and sent to the client.
                string sCost = objSoftSwitch.CalculateCallRate((int.Parse(nDifference.ToString())), RatePerMin1, RTFirstInterval1, RTSecInterval1, ConnCharges1);
                IblRate1.Text = sCost;
                IblRate1.ForeColor = System.Drawing.Color.Red;
                // A booth counts as prepaid when its type equals the localized Prepaid text, so
                // the stored type must match the current language string.
                if (objSoftSwitch.GetBoothObjectByID(1).BoothType.Equals(CMain.ParseXMLTag("Prepaid")))
                {
                    // No balance adjustment is made on the first tick. Each later step passes the
                    // second-interval length together with the current total cost.
                    if (!FirstRun1)
                        objSoftSwitch.AdjustPerpaidBalance(1, RTSecInterval1, decimal.Parse(sCost), RatePerMin1, RTFirstInterval1, RTSecInterval1, ConnCharges1);
                }
                // The booth client receives the cost on every recompute, including the first.
                objSoftSwitch.SendUpdateToClient(1, "Call Cost: " + sCost);
            }
            // The call time and prepaid balance are written only on ticks where the displayed
            // seconds equal 1. A tick that skips that second skips the write for that minute.
            if (dt1Time.Second == 1)
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(1, int.Parse(nDifference.ToString()),
                    objSoftSwitch.GetBoothObjectByID(1).PrepaidBalance);
            // Cleared last, so every first-run branch above still sees true during the first tick.
            FirstRun1 = false;
        }
        /// <summary>
        /// Booth 2 copy of the booth 1 handler, using the fields with suffix 2.
        /// </summary>
        private void Timer2_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (FirstRun2)
            {
                dt2Start = objSoftSwitch.GetBoothObjectByID(2).StartTime;
            }
            long nDifference = (DateTime.Now.Ticks - dt2Start.Ticks) / 10000L / 1000L;
            DateTime dt2Time = dt2.AddSeconds(nDifference);
            lblTimer2.Text = dt2Time.ToString("HH:mm:ss");
            lblTimer2.ForeColor = System.Drawing.Color.Red;
            CTimerEventProcessor(2, nDifference);
            if (nDifference > CurrentTimer2 - CMain.latancy || FirstRun2)
            {
                if (!FirstRun2)
                    CurrentTimer2 = CurrentTimer2 + RTSecInterval2;
                string sCost = objSoftSwitch.CalculateCallRate((int.Parse(nDifference.ToString())), RatePerMin2, RTFirstInterval2, RTSecInterval2, ConnCharges2);
                IblRate2.Text = sCost;
                IblRate2.ForeColor = System.Drawing.Color.Red;
                if (objSoftSwitch.GetBoothObjectByID(2).BoothType.Equals(CMain.ParseXMLTag("Prepaid")))
                {
                    if (!FirstRun2)
                        objSoftSwitch.AdjustPerpaidBalance(2, RTSecInterval2, decimal.Parse(sCost), RatePerMin2, RTFirstInterval2, RTSecInterval2, ConnCharges2);
                }
                objSoftSwitch.SendUpdateToClient(2, "Call Cost: " + sCost);
            }
            if (dt2Time.Second == 1)
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(2, int.Parse(nDifference.ToString()),
                    objSoftSwitch.GetBoothObjectByID(2).PrepaidBalance);
            FirstRun2 = false;
        }
        /// <summary>
        /// Booth 3 copy of the booth 1 handler, using the fields with suffix 3.
        /// </summary>
        private void Timer3_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (FirstRun3)
            {
                dt3Start = objSoftSwitch.GetBoothObjectByID(3).StartTime;
            }
            long nDifference = (DateTime.Now.Ticks - dt3Start.Ticks) / 10000L / 1000L;
            DateTime dt3Time = dt3.AddSeconds(nDifference);
            lblTimer3.Text = dt3Time.ToString("HH:mm:ss");
            lblTimer3.ForeColor = System.Drawing.Color.Red;
            CTimerEventProcessor(3, nDifference);
            if (nDifference > CurrentTimer3 - CMain.latancy || FirstRun3)
            {
                if (!FirstRun3)
                    CurrentTimer3 = CurrentTimer3 + RTSecInterval3;
                string sCost = objSoftSwitch.CalculateCallRate((int.Parse(nDifference.ToString())), RatePerMin3, RTFirstInterval3, RTSecInterval3, ConnCharges3);
                IblRate3.Text = sCost;
                IblRate3.ForeColor = System.Drawing.Color.Red;
                if (objSoftSwitch.GetBoothObjectByID(3).BoothType.Equals(CMain.ParseXMLTag("Prepaid")))
                {
                    if (!FirstRun3)
                        objSoftSwitch.AdjustPerpaidBalance(3, RTSecInterval3, decimal.Parse(sCost), RatePerMin3, RTFirstInterval3, RTSecInterval3, ConnCharges3);
                }
                objSoftSwitch.SendUpdateToClient(3, "Call Cost: " + sCost);
            }
            if (dt3Time.Second == 1)
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(3, int.Parse(nDifference.ToString()),
                    objSoftSwitch.GetBoothObjectByID(3).PrepaidBalance);
            FirstRun3 = false;
        }
        /// <summary>
        /// Booth 4 copy of the booth 1 handler, using the fields with suffix 4.
        /// </summary>
        private void Timer4_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (FirstRun4)
            {
                dt4Start = objSoftSwitch.GetBoothObjectByID(4).StartTime;
            }
            long nDifference = (DateTime.Now.Ticks - dt4Start.Ticks) / 10000L / 1000L;
            DateTime dt4Time = dt4.AddSeconds(nDifference);
            lblTimer4.Text = dt4Time.ToString("HH:mm:ss");
            lblTimer4.ForeColor = System.Drawing.Color.Red;
            CTimerEventProcessor(4, nDifference);
            if (nDifference > CurrentTimer4 - CMain.latancy || FirstRun4)
            {
                if (!FirstRun4)
                    CurrentTimer4 = CurrentTimer4 + RTSecInterval4;
                string sCost = objSoftSwitch.CalculateCallRate((int.Parse(nDifference.ToString())), RatePerMin4, RTFirstInterval4, RTSecInterval4, ConnCharges4);
                IblRate4.Text = sCost;
                IblRate4.ForeColor = System.Drawing.Color.Red;
                if (objSoftSwitch.GetBoothObjectByID(4).BoothType.Equals(CMain.ParseXMLTag("Prepaid")))
                {
                    if (!FirstRun4)
                        objSoftSwitch.AdjustPerpaidBalance(4, RTSecInterval4, decimal.Parse(sCost), RatePerMin4, RTFirstInterval4, RTSecInterval4, ConnCharges4);
                 }
                objSoftSwitch.SendUpdateToClient(4, "Call Cost: " + sCost);
            }
            if (dt4Time.Second == 1)
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(4, int.Parse(nDifference.ToString()),
                    objSoftSwitch.GetBoothObjectByID(4).PrepaidBalance);
            FirstRun4 = false;
        }
        #endregion
        #endregion
       
        #region close button unpaid calls click
        /// <summary>
        /// Fills the unpaid-calls panel with the calls for BoothID that are not marked paid and
        /// have charges above zero.
        /// </summary>
        private void ShowUnPaidCalls(int BoothID)
        {
            CCalls m_objCDR = new CCalls();
            DataTable dtGrid = new DataTable();
            DataTable dt = new DataTable();
            string strCurr = CConfiguration.m_objConfig.Currency;
           

            DataRow dr;

            // The column captions are localized. The row loop uses the same ParseXMLTag keys to
            // address cells, so the two must match exactly.
            dtGrid.Columns.Add(CMain.ParseXMLTag("CalledNumber"));
            dtGrid.Columns.Add(CMain.ParseXMLTag("Destination"));
            dtGrid.Columns.Add(CMain.ParseXMLTag("Duration"));
            // The charges header carries the configured currency in brackets, such as "Charges
            // [EUR]".
            dtGrid.Columns.Add(CMain.ParseXMLTag("Charges") + " [" + strCurr + "]");
            dtGrid.Columns.Add(CMain.ParseXMLTag("TimeClose"));

            // The query returns five columns in a fixed order, and the row loop reads them by
            // position 0 to 4. Charges are rounded in SQL to CMain.decimalpoint places.
            string strQuery = "SELECT " + DBSchema.CALLS_CALLED_NUM + " AS [Called Number], " + DBSchema.CALLS_DEST_NAME +
                            " AS Destination, " + DBSchema.CALLS_ROUNDED_TIME + " AS Duration,  " +
                            " Round(" + DBSchema.CALLS_CHARGES + ","+CMain.decimalpoint+") AS Charges, " + DBSchema.CALLS_DISCONN_TIME +
                            " AS [Time Close] FROM " + DBSchema.TBLCALLS +
                            " WHERE ((" + DBSchema.CALLS_BOOTH_ID + " = " + BoothID + ") AND (" + DBSchema.CALLS_PAYMENTOK + " = false) AND (" + DBSchema.CALLS_CHARGES + " > 0))";

            dt = m_objCDR.GetDataTable(strQuery);

            if ((dt != null) && (dt.Rows.Count > 0))
            {
                foreach (DataRow row in dt.Rows)
                {
                    dr = dtGrid.NewRow();
                    dr[CMain.ParseXMLTag("CalledNumber")] = row[0].ToString();
                    dr[CMain.ParseXMLTag("Destination")] = row[1].ToString();
                    // The duration is parsed as seconds and shown as hh:mm:ss. A non-numeric value
                    // throws out of this method to the caller.
                    dr[CMain.ParseXMLTag("Duration")] = ConvertToTime(float.Parse(row[2].ToString()));
                    dr[CMain.ParseXMLTag("Charges") + " [" + strCurr + "]"] = row[3].ToString();
                    dr[CMain.ParseXMLTag("TimeClose")] = row[4].ToString();
                    dtGrid.Rows.Add(dr);
                }
                // The panel is moved to a fixed position and shown only when rows exist.
                CallsView.DataSource = dtGrid;
                lblGridHeading.Text = CMain.ParseXMLTag("UnpaidCallsMsg2") + BoothID.ToString();
                PanelUnpaidCalls.Left = 179;
                PanelUnpaidCalls.Top = 280;
                PanelUnpaidCalls.Visible = true;
            }
            else
            {
                // When there are no unpaid calls, only the heading is cleared; the panel's
                // visibility and the grid stay as they were.
                lblGridHeading.Text = "";
            }

        
        }
        /// <summary>
        /// Splits seconds into hours, minutes and seconds: 3725.7 gives 5 seconds, 62 total
        /// minutes, 2 minutes and 1 hour, so "01:02:05". Hours are not capped at 24.
        /// </summary>
        private string ConvertToTime(float secs)
        {
            try
            {
                int obalanceSeconds = (int)secs % 60;
                int oTimeMinutes = (int)((secs - obalanceSeconds) / 60);
                int obalanceMinutes = oTimeMinutes % 60;
                int oTime = (int)((oTimeMinutes - obalanceMinutes) / 60);
                return (String.Format("{0}:{1}:{2}", oTime.ToString("00"), obalanceMinutes.ToString("00"), obalanceSeconds.ToString("00")));
            }
            catch
            {
                // Any failure yields an empty cell text instead of an exception.
                return "";
            }
        }
        /// <summary>
        /// Unbinds the grid and hides the panel; ShowUnPaidCalls binds a new table the next time it
        /// shows the panel.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            CallsView.DataSource = null;
            PanelUnpaidCalls.Visible = false;
        }
        #endregion
        #region Menu Item Selected

        /// <summary>
        /// Each booth heading click maps to a fixed booth ID from 1 to 4.
        /// </summary>
        private void lblBooth1_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(1);
        }
        private void lblBooth2_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(2);
        }
        private void lblBooth3_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(3);
        }
        private void lblBooth4_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(4);
        }
 
        /// <summary>
        /// Opens the installation manual through the shell's file association.
        /// </summary>
        private void menuItem1_Click(object sender, System.EventArgs e)
        {

            try
            {
                System.Diagnostics.Process.Start(Constants.InstallationManual);
            }
            catch (Exception ex)
            {
                // Only this exact English system message counts as a missing file. Any other
                // failure, including the same error reported in another UI language, gets the
                // PDF-reader message.
                if (ex.Message.CompareTo("The system cannot find the file specified") == 0)
                {
                    MessageBox.Show("File not found.", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("It seems that Adobe Acrobat is not installed at your machine.\nPlease install it first to view the configuration settings.", "Adobe Acrobat!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
        }
        /// <summary>
        /// Handles the device manual the same way as the installation manual.
        /// </summary>
        private void menuItem2_Click_1(object sender, System.EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(Constants.DeviceManual);
            }
            catch (Exception ex)
            {
                if (ex.Message.CompareTo("The system cannot find the file specified") == 0)
                {
                    MessageBox.Show("File not found.", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("It seems that Adobe Acrobat is not installed at your machine.\nPlease install it first to view the configuration settings.", "Adobe Acrobat!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
        }
        /// <summary>
        /// The upgrade dialog receives objMain, and any failure is only logged.
        /// </summary>
        private void menuItem3_Click(object sender, System.EventArgs e)
        {
            try
            {
                upgradeapp UP = new upgradeapp(this.objMain);
                UP.ShowDialog();
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }
        private void MI_About_Click(object sender, EventArgs e)
        {
            About m_objAbout = new About(objMain);
            m_objAbout.ShowDialog();
        }
        #endregion
        #region Hide Me Routines

        private void AVB4_Resize(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Swaps the window for the tray icon; notifyIcon1_MouseDoubleClick does the reverse.
        /// </summary>
        private void HideMe()
        {
            this.Visible = false;
            notifyIcon1.Visible = true;
        }
        private void restoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        private void closeApplicationToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Restores the window and hides the tray icon, so only one of the two is visible at a
            // time.
            this.Visible = true;
            this.Focus();
            notifyIcon1.Visible = false;
        }


        private void lblHide_Click(object sender, EventArgs e)
        {
            // The form is hidden before CheckForShowDialog runs.
            HideMe();
            CheckForShowDialog();
        }
        private void lblHide_MouseLeave(object sender, EventArgs e)
        {
            // Hides this form's tooltip when the pointer leaves the label.
            toolTip1.Hide(this);
        }
        #endregion

        #region timer evaluation, licencing and other

        /// <summary>
        /// The activation flag is cleared before objMain.GetStatus runs, on every elapse.
        /// </summary>
        private void tmLicense_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            objMain.IsActivated = false;
            objMain.GetStatus();
        }
        private void MI_Register_Click_1(object sender, System.EventArgs e)
        {
            Activate ac = new Activate(objMain);
            if (ac.ShowDialog() == DialogResult.OK)
            {
                // Activation info is sent only when both the license key and the activation URL
                // are non-blank after trimming; otherwise an invalid-request message is shown.
                if ((objMain.LicenseKey.Trim().Length > 0) && (objMain.ActURL.Trim().Length > 0))
                    objMain.SendActivationInfo(objMain.ActURL.Trim(), objMain.LicenseKey.Trim());
                else
                    MessageBox.Show(CMain.ParseXMLTag("InvalidKeyRequestMessage"), CMain.ParseXMLTag("InvalidRequest"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        #endregion


        private void IconContainer_Click(object sender, EventArgs e)
        {

        }


        #region sup test call Routines (Starter)

        private void testCallByCallshopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            objMain.TestCallByCallshop();

        }
        private void lblTestCallStarter_Click(object sender, EventArgs e)
        {
            CConfiguration config = new CConfiguration();


            // The provider domain, listen port and user name come straight from the settings; the
            // password is decrypted first.
            objMain.TestCallByProvider(
            obj.R_Domain,
           obj.R_DomainListenPort,
            obj.R_UserName,
            config.GetDecryptedText(obj.R_Password));
        }


        #endregion


        /// <summary>
        /// This handles the clicks on the Exit Applciation from the taskbar notification area
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any exception during the confirmation or the shutdown steps is logged, and the
            // application keeps running.
            try
            {
                if (MessageBox.Show(
                    CMain.ParseXMLTag("ExitMessage") + " " + Constants.CompanyName + "?",
                    CMain.ParseXMLTag("ExitConfirmation"),
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question)
                    == DialogResult.Yes)
                {
                    // Failures while closing calls or sessions are swallowed, so the exit still
                    // goes ahead.
                    try
                    {
                        // Booth numbers run from 1 to the array length, matching the 1-based booth
                        // IDs used throughout this form.
                        for (int count = 1; count <= objMain.softswitch.BoothsArray.Length; count++)
                        {
                            // Calls and internet sessions are checked and closed booth by booth
                            // before the user session is ended.
                            if (CheckForOngoingCallsOnBooth(count))
                            {
                                CheckAndCloseOngoingCalls(count);
                            }
                            if (CheckOngoingInternetSession(count))
                            {
                                CheckAndCloseOngoingInternetSession(count);
                            }
                        }
                    }
                    catch
                    {
                    }

                    DateTime dtSessionend = DateTime.Now;
                    // Records the end time of the user session before the worker thread is closed
                    // and the process exits.
                    objLogs.SessionEnd(UserSessionID, dtSessionend);

                    objMain.CloseThread();
                    // The tray icon is hidden before the process is terminated.
                    notifyIcon1.Visible = false;
                    // Environment.Exit ends the process at once with exit code 1.
                    System.Environment.Exit(1);
                }

            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        #region booth01 event routine
        /// <summary>
        /// Edits one booth by name. It loads the stored record, shows ModifyBooth, validates the
        /// input and saves it, then copies the type, balance and user name onto the live booth in
        /// objMain.softswitch.
        /// </summary>
        private void lblBooth_Edit(string BoothName)
        {
            CCalls m_objCDR = null;
            try{
           
            string strBoothName = BoothName;

            ModifyBooth objbooth = new ModifyBooth();
            // m_objBooth is a form-level object reused across edits, and loading by name
            // overwrites its fields before the dialog is filled.
            m_objBooth.LoadByBoothName(strBoothName);

            objbooth.TXT_BOOTH_NAME.Text = m_objBooth.BoothName;

            // The unpaid calls value comes from the live booth, not from the stored record.
            objbooth.Booth_UnpaidCalls = objMain.softswitch.GetBoothObjectByName(BoothName).UnpaidCalls;

            objbooth.TXT_BOOTH_DESCRIP.Text = m_objBooth.Description;
            objbooth.txtBoothUserName.Text = m_objBooth.BoothUserName;
           
            if (m_objBooth.BoothType == CMain.ParseXMLTag("Prepaid"))
                objbooth.rdprepaid.Checked = true;
            if (m_objBooth.BoothType == CMain.ParseXMLTag("Postpaid"))
                objbooth.rdpostpaid.Checked = true;

            // The balance shown is the live prepaid balance, rounded to CMain.decimalpoint places.
            objbooth.txtbalance.Text = Math.Round(objMain.softswitch.GetBoothObjectByName(BoothName).PrepaidBalance,CMain.decimalpoint).ToString();
            objbooth.lblprepaidcurrency.Text = obj.R_Currency;



            // The live booth's user name is preferred. When it is blank, the stored record's user
            // name is used for the busy check and for the change test further down.
            string strUserName = objMain.softswitch.GetBoothObjectByName(BoothName).UserName.ToString().Trim();
            if (strUserName.Length == 0)
            {
                strUserName = m_objBooth.BoothUserName;
            }
            // If IsBusyBooth returns 1, the edit stops before the dialog opens; any other value
            // lets it continue.
            int nBusy = objMain.objSettings.IsBusyBooth(strUserName);
            if (nBusy == 1)
            {
                System.Windows.Forms.MessageBox.Show(CMain.ParseXMLTag("BoothMessage9") + "\n" +
                   CMain.ParseXMLTag("BoothMessage10"),
                   CMain.ParseXMLTag("Booth") + " " + CMain.ParseXMLTag("ModificationFailure"),
                   MessageBoxButtons.OK,
                   MessageBoxIcon.Information);
                return;
            }
            decimal dBalance;
            if (DialogResult.OK == objbooth.ShowDialog())
            {
                // Dialog values overwrite m_objBooth, while strBoothName keeps the original name
                // for the duplicate check and the save below.
                m_objBooth.BoothName = objbooth.TXT_BOOTH_NAME.Text.Trim();
                // BoothNumber is cleared on every edit.
                m_objBooth.BoothNumber = "";
                m_objBooth.BoothUserName = objbooth.txtBoothUserName.Text.Trim();


                m_objBooth.Description = objbooth.TXT_BOOTH_DESCRIP.Text.Trim();


                // Only the stored record's type is set here. The live booth object is changed
                // after the record has been saved.
                if (objbooth.rdpostpaid.Checked)
                {
                    m_objBooth.BoothType = objbooth.rdpostpaid.Text.Trim();
                    m_objBooth.BoothType = objbooth.rdpostpaid.Text.Trim();
                }
                if (objbooth.rdprepaid.Checked)
                {
                    m_objBooth.BoothType = objbooth.rdprepaid.Text.Trim();
                    m_objBooth.BoothType = objbooth.rdprepaid.Text.Trim();
                }
                // The balance is checked for both booth types, as in the 8-booth view.
                {
                    // Blank balance text stops the edit with a data-required message, whatever the
                    // booth type.
                    if ((objbooth.txtbalance.Text == "") || (objbooth.txtbalance.Text.Length <= 0) || (objbooth.txtbalance.Text == null))
                    {
                        MessageBox.Show(CMain.ParseXMLTag("BalanceError"), CMain.ParseXMLTag("DataRequired"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    try
                    {
                        // The conversion is tried once only to catch non-numeric text, then
                        // repeated below to keep the value.
                        Convert.ToDecimal(objbooth.txtbalance.Text.Trim());
                    }
                    catch
                    {
                        MessageBox.Show(CMain.ParseXMLTag("BalanceMessage1"), CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    dBalance = Convert.ToDecimal(objbooth.txtbalance.Text.Trim());
                    // Negative balances are rejected; zero is allowed.
                    if (dBalance < 0)
                    {
                        MessageBox.Show(CMain.ParseXMLTag("BalanceMessage1"), CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
 
                // The stored balance is parsed again and rounded. With CMain.decimalpoint at 2,
                // 12.3456 becomes 12.35.
                m_objBooth.PrepaidBalance = Math.Round(decimal.Parse(objbooth.txtbalance.Text),CMain.decimalpoint);
                m_objBooth.IsActive = true;

                if(objbooth.rdprepaid.Checked && objbooth.txtbalance.Text=="")
                {
                    MessageBox.Show(CMain.ParseXMLTag("BalanceError"), CMain.ParseXMLTag("DataRequired"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                
                // A rename is rejected if another booth already has the new name; keeping the same
                // name skips this search.
                if ((strBoothName != m_objBooth.BoothName) && (m_objBooth.SearchByBoothName(m_objBooth.BoothName)))
                {
                    System.Windows.Forms.MessageBox.Show(CMain.ParseXMLTag("BoothMessage11") + " " + m_objBooth.BoothName + " " + CMain.ParseXMLTag("Already") + ".\n" +
                        CMain.ParseXMLTag("BoothMessage12"),
                        CMain.ParseXMLTag("Booth") + " " + CMain.ParseXMLTag("ModificationFailure"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return;
                }
                // User name uniqueness is checked only when the name changed, and a clash counts
                // only if the new name is non-blank.
                if (strUserName != m_objBooth.BoothUserName)
                {
                    string strUserN = "";
                    if ((m_objBooth.SearchBoothByUserName(m_objBooth.BoothUserName, ref strUserN) > 0) && ((m_objBooth.BoothUserName != "")))
                    {
                        System.Windows.Forms.MessageBox.Show(CMain.ParseXMLTag("UserName") + " " + m_objBooth.BoothUserName + " " + CMain.ParseXMLTag("Already") + ".\n" +
                            CMain.ParseXMLTag("BoothMessage12"),
                            CMain.ParseXMLTag("Booth") + " " + CMain.ParseXMLTag("ModificationFailure"),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        return;
                    }
                }
                // Edit is keyed by the original name, so a rename updates the right record. If it
                // fails, the live booth has not been changed yet.
                if (!m_objBooth.Edit(strBoothName))
                {
                    System.Windows.Forms.MessageBox.Show(CMain.ParseXMLTag("BoothMessage17"),
                        CMain.ParseXMLTag("Booth") + " " + CMain.ParseXMLTag("ModificationFailure"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return;
                }

                // Switching to postpaid sets the live prepaid balance to zero; prepaid takes the
                // saved, rounded balance.
                if (objbooth.rdpostpaid.Checked)
                {
                    // The live booth is looked up by the name the editor was opened with; this
                    // method does not rename it.
                    objMain.softswitch.GetBoothObjectByName(BoothName).BoothType = objbooth.rdpostpaid.Text.Trim();
                    objMain.softswitch.GetBoothObjectByName(BoothName).PrepaidBalance = 0;
                }
                if (objbooth.rdprepaid.Checked)
                {
                    objMain.softswitch.GetBoothObjectByName(BoothName).BoothType = objbooth.rdprepaid.Text.Trim();
                    objMain.softswitch.GetBoothObjectByName(BoothName).PrepaidBalance = m_objBooth.PrepaidBalance;
                }

                // Runs after the live type and balance have been updated.
                UpdatePrepaid4Booth(objMain.softswitch.GetBoothObjectByName(BoothName).BoothID);
                // The live user name is set last, after the prepaid update.
                objMain.softswitch.GetBoothObjectByName(BoothName).UserName = m_objBooth.BoothUserName;
                System.Windows.Forms.MessageBox.Show(CMain.ParseXMLTag("BoothMessage22"),
                    CMain.ParseXMLTag("Booth") + " " + CMain.ParseXMLTag("Modification"),
                            MessageBoxButtons.OK,
                    MessageBoxIcon.Information);

               
            }
             }
            catch (Exception exx)
            {
                // Any exception is logged, and the user sees no message.
                CLog.LogException(exx);
            }
            finally
            {
                if (m_objCDR != null)
                {
                    if (m_objCDR.IsConnected())
                    {
                        m_objCDR.DisConnect();
                    }
                }
            }
        
        }
        #endregion

       
        #region Varius events (settings and other)
       

        #region BOOTH 01
        private void lblBooth1_Click(object sender, System.EventArgs e)
        {

            // Editing requires objMain.checkValidUser to pass. The booth labels map to the fixed
            // names Booth1 to Booth4.
            if (objMain.checkValidUser())
            {
                lblBooth_Edit("Booth1");
            }
        }
        #endregion
        #region BOOTH 02
        private void lblBooth2_Click(object sender, System.EventArgs e)
        {
            if (objMain.checkValidUser())
            {
                lblBooth_Edit("Booth2");
            }
        }
        #endregion
        #region BOOTH 04
        private void lblBooth4_Click(object sender, System.EventArgs e)
        {
            if (objMain.checkValidUser())
            {
                lblBooth_Edit("Booth4");
            }
        }
        #endregion
        #region BOOTH 03
        private void lblBooth3_Click(object sender, System.EventArgs e)
        {
            if (objMain.checkValidUser())
            {
                lblBooth_Edit("Booth3");
            }
        }
        #endregion


        #region open csweb url
        /// <summary>
        /// Opens the company web address through the shell, and any failure is only logged.
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(Constants.CompanyWeb);
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
         
        }
        #endregion
        #region provider screen events
        private void voiPProviderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openProviderScreen();
        }
        /// <summary>
        /// Opens the settings dialog on tab 0; the rates and booth-management handlers follow the
        /// same flow with tabs 1 and 2.
        /// </summary>
        private void openProviderScreen()
        {
            if (objMain.checkValidUser())
            {
                try
                {
                    // The flag is cleared before the dialog, so only a change made during this
                    // visit triggers the SIP restart below.
                    objMain.objSettings.IsStartSipApp = false;
                    objMain.objSettings.CSSettingstab.SelectTab(0);
                    objMain.objSettings.ShowDialog();
                    // obj.SetDefaultValues runs every time the dialog closes, whatever button
                    // closed it.
                    obj.SetDefaultValues();
                }
                catch (Exception ex)
                {
                    CLog.LogException(ex);
                    // A failure returns early and skips the SIP restart.
                    return;
                }

                if (objMain.objSettings.IsStartSipApp)
                {
                    // The SIP app is closed before it is started again.
                    objMain.CloseSIPApp();
                    objMain.StartCallshopSIPApp();
                }
            }
        }
        /// <summary>
        /// Follows the same flow as openProviderScreen, opening settings tab 1.
        /// </summary>
        private void ratesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
            {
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
        }
        /// <summary>
        /// Follows the same flow as openProviderScreen, opening settings tab 2.
        /// </summary>
        private void boothsManagementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
            {
                try
                {
                    objMain.objSettings.IsStartSipApp = false;
                    objMain.objSettings.CSSettingstab.SelectTab(2);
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
        }
        #endregion

        #endregion

    }
   
   
   
}//end of namespace
