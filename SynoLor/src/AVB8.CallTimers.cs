/*
 * Runs the AVB8 booth form's event handlers: resetting booth images, closing the application,
 * launching usage and payment reports, looking up the account balance, and timing calls per booth.
 * StartBoothTimer stores a booth's rate values in numbered fields (RatePerMinN, RTFirstIntervalN,
 * RTSecIntervalN, ConnChargesN) and turns TimerN on or off. Each TimerN_Elapsed handler then reads
 * those fields along with dtN, dtNStart, CurrentTimerN and FirstRunN. It shows the elapsed time
 * and prices the call through objSoftSwitch. The report launchers leave their filter object in
 * m_objUsagerep, which GetCallData and GetPaymentData later read to build their queries.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALDATEC;
using System.Resources;


namespace SynoLor
{
    public partial class AVB8 : Form
    {

        /// <summary>
        /// Restores the resting images on all three BC3 image groups (plain, _1 and O) when the
        /// pointer leaves. Each group gets index 4 on Starter, 2 on END and 3 on Mid from the
        /// skin's booth image array, so all nine controls change together. If the skin or an index
        /// is not available, the exception is only logged.
        /// </summary>
        private void BC3_Mid_MouseLeave(object sender, EventArgs e)
        {
            try
            {

                BC3_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC3_END.Image = m_objSkin.m_rd8boothImages[2];
                BC3_Mid.Image = m_objSkin.m_rd8boothImages[3];

                BC3_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC3_1_END.Image = m_objSkin.m_rd8boothImages[2];
                BC3_1_Mid.Image = m_objSkin.m_rd8boothImages[3];

                BC3_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                BC3_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                BC3_MidO.Image = m_objSkin.m_rd8boothImages[3];
            }
            catch (Exception excp)
            {
                CLog.LogException(excp);
            }
        }

        /// <summary>
        /// Same reset as the BC3 handler, applied to the nine BC5 controls with the same indices.
        /// </summary>
        private void BC5_Mid_MouseLeave(object sender, EventArgs e)
        {
            try
            {

                BC5_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC5_END.Image = m_objSkin.m_rd8boothImages[2];
                BC5_Mid.Image = m_objSkin.m_rd8boothImages[3];

                BC5_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC5_1_END.Image = m_objSkin.m_rd8boothImages[2];
                BC5_1_Mid.Image = m_objSkin.m_rd8boothImages[3];

                BC5_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                BC5_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                BC5_MidO.Image = m_objSkin.m_rd8boothImages[3];

            }
            catch (Exception excp)
            {
                CLog.LogException(excp);
            }
        }

        /// <summary>
        /// Same reset for the nine BC6 controls.
        /// </summary>
        private void BC6_Mid_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                BC6_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC6_END.Image = m_objSkin.m_rd8boothImages[2];
                BC6_Mid.Image = m_objSkin.m_rd8boothImages[3];

                BC6_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC6_1_END.Image = m_objSkin.m_rd8boothImages[2];
                BC6_1_Mid.Image = m_objSkin.m_rd8boothImages[3];

                BC6_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                BC6_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                BC6_MidO.Image = m_objSkin.m_rd8boothImages[3];

            }
            catch (Exception excp)
            {
                CLog.LogException(excp);
            }
        }


        /// <summary>
        /// Although named Starter_MouseLeave, this handler resets the Starter, END and Mid images
        /// of all three BC7 groups, just like the Mid handlers of the other booths.
        /// </summary>
        private void BC7_Starter_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                BC7_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC7_END.Image = m_objSkin.m_rd8boothImages[2];
                BC7_Mid.Image = m_objSkin.m_rd8boothImages[3];

                BC7_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC7_1_END.Image = m_objSkin.m_rd8boothImages[2];
                BC7_1_Mid.Image = m_objSkin.m_rd8boothImages[3];

                BC7_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                BC7_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                BC7_MidO.Image = m_objSkin.m_rd8boothImages[3];
            }
            catch (Exception excp)
            {
                CLog.LogException(excp);
            }
        }

        /// <summary>
        /// Same reset for the nine BC8 controls.
        /// </summary>
        private void BC8_Mid_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                BC8_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC8_END.Image = m_objSkin.m_rd8boothImages[2];
                BC8_Mid.Image = m_objSkin.m_rd8boothImages[3];

                BC8_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC8_1_END.Image = m_objSkin.m_rd8boothImages[2];
                BC8_1_Mid.Image = m_objSkin.m_rd8boothImages[3];

                BC8_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                BC8_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                BC8_MidO.Image = m_objSkin.m_rd8boothImages[3];


            }
            catch (Exception excp)
            {
                CLog.LogException(excp);
            }
        }

        /// <summary>
        /// Same reset for the nine BC4 controls.
        /// </summary>
        private void BC4_Mid_MouseLeave(object sender, EventArgs e)
        {
            try
            {

                BC4_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC4_END.Image = m_objSkin.m_rd8boothImages[2];
                BC4_Mid.Image = m_objSkin.m_rd8boothImages[3];

                BC4_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC4_1_END.Image = m_objSkin.m_rd8boothImages[2];
                BC4_1_Mid.Image = m_objSkin.m_rd8boothImages[3];

                BC4_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                BC4_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                BC4_MidO.Image = m_objSkin.m_rd8boothImages[3];


            }
            catch (Exception excp)
            {
                CLog.LogException(excp);
            }

        }

        /// <summary>
        /// Opens the About dialog modally with objMain and returns once it is closed.
        /// </summary>
        private void MI_About_Click(object sender, EventArgs e)
        {
            About m_objAbout = new About(objMain);
            m_objAbout.ShowDialog();
        }

        /// <summary>
        /// Treats a booth as busy when its BoothStatus is anything other than exactly "Ready" or
        /// "Free" (case-sensitive string equality), so an unknown status also counts as an ongoing
        /// call. If the lookup or a null status throws, the exception is logged and false is
        /// returned, so shutdown then skips closing calls on that booth.
        /// </summary>
        private bool CheckForOngoingCallsOnBooth(int BoothID)
        {
            try
            {
                if (objSoftSwitch.GetBoothObjectByID(BoothID).BoothStatus.Equals("Ready") || objSoftSwitch.GetBoothObjectByID(BoothID).BoothStatus.Equals("Free"))
                {
                    return false;
                }
                else
                {
                    return true;
                }

            }
            catch (Exception excp)
            {
                CLog.LogException(excp);
            }
            return false;
        }

        /// <summary>
        /// Shows the InfoBox dialog only when the R_ShowDialog setting equals "1". Because strobj
        /// defaults to "1", a failure to read the setting still shows the box; any other value
        /// suppresses it.
        /// </summary>
        private void CheckForShowDialog()
        {
            string strobj = "1";
            try
            {
                strobj = obj.R_ShowDialog.ToString();
            }
            catch (Exception excp)
            {
                CLog.LogException(excp);
            }
            if (strobj.CompareTo("1") == 0)
            {
                InfoBox objInfoBox = new InfoBox();
                objInfoBox.ShowDialog();
            }
        }

        /// <summary>
        /// Runs when the form is asked to close and asks the user to confirm with a localized
        /// Yes/No prompt. No sets e.Cancel so the form stays open. Yes tears down in this order:
        /// stop IPTimer, close ongoing calls and internet sessions booth by booth, record the
        /// session end, stop the main thread, hide the tray icon and end the process.
        /// </summary>
        private void AVB8_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {

            try
            {
                if (MessageBox.Show(CMain.ParseXMLTag("ExitMessage") + " " + Constants.CompanyName + "?", CMain.ParseXMLTag("ExitConfirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // IPTimer is stopped before the booth loop, so its ticks no longer run while
                    // calls and sessions are being closed.
                    IPTimer.Stop();
                    try
                    {
                        // Booth IDs run from 1 through BoothsArray.Length, so with 8 booths the
                        // loop visits IDs 1 to 8. Calls and internet sessions are checked
                        // separately, so one booth can have both closed in the same pass.
                        for (int IDNo = 1; IDNo <= objSoftSwitch.BoothsArray.Length; IDNo++)
                        {
                            if (CheckForOngoingCallsOnBooth(IDNo))
                            {
                                CheckAndCloseOngoingCalls(IDNo);
                            }

                            if (CheckOngoingInternetSession(IDNo))
                            {
                                CheckAndCloseOngoingInternetSession(IDNo);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception inside the loop stops it at that booth and is logged, but
                        // shutdown still goes on to the session end below.
                        CLog.LogException(ex);
                    }


                    // The session end time is taken after the booth sessions are closed and is
                    // recorded against UserSessionID through objLogs.
                    DateTime dtSessionOption = DateTime.Now;
                    objLogs.SessionEnd(UserSessionID, dtSessionOption);

                    objMain.CloseThread();
                    // Hides the tray icon before exiting so it is removed from the notification
                    // area as the process ends.
                    this.notifyIcon1.Visible = false;
                    // Environment.Exit ends the whole process with exit code 1 from inside this
                    // Closing handler.
                    Environment.Exit(1);
                    e.Cancel = false;
                }
                else
                {
                    // Cancelling keeps the form open and leaves every call, session and timer
                    // running.
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// After the form has closed, disconnects the booth object and the current booth status
        /// object if each reports a connection. It then clears the static
        /// CConfiguration.m_objConfig, so later reads of it see null. A failure in either
        /// disconnect is logged and skips the steps after it.
        /// </summary>
        private void AVB8_Closed(object sender, EventArgs e)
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
            catch (Exception expt)
            {
                CLog.LogException(expt);
            }
        }

        /// <summary>
        /// Returns the booth's UnpaidCalls count from the soft switch; nothing here catches
        /// exceptions, so any lookup failure reaches the caller.
        /// </summary>
        private int AnyUnpaidCalls(int BoothID)
        {
            return objSoftSwitch.GetBoothObjectByID(BoothID).UnpaidCalls;
        }

        /// <summary>
        /// Shows the usage report filter dialog, constructed with the booth count as a string. When
        /// confirmed, it copies the filters into a CallsReportView and shows that modally. The
        /// filter object stays in m_objUsagerep for GetCallData to read, and every exception is
        /// logged rather than shown.
        /// </summary>
        public void ExecuteReport()
        {
            UsageReport objDlg = null;
            try
            {
                objDlg = new UsageReport(objMain.softswitch.BoothsArray.Length.ToString());
                objDlg.StartPosition = FormStartPosition.CenterScreen;
                if (DialogResult.OK == objDlg.ShowDialog())
                {
                    // A LastDays value of -1 makes the dialog appear again through a nested call.
                    // When that call returns, this one still goes on to the button check below
                    // with its own dialog.
                    if (objDlg.m_objUsageRep.LastDays == -1)
                    {
                        ExecuteReport();
                    }
                    // Proceeds only while the dialog's OK button still carries DialogResult.OK;
                    // this is a separate check from the value ShowDialog returned above.
                    if (objDlg.BTN_OK.DialogResult == DialogResult.OK)
                    {
                        CLog.LogMessage(DateTime.Now.ToString() + ":Start Calls Report");
                        // Storing the filters on the form is what lets GetCallData and
                        // GetPaymentData build their queries later; they read whichever report ran
                        // last.
                        m_objUsagerep = objDlg.m_objUsageRep;
                        this.Cursor = Cursors.WaitCursor;
                        if (m_objUsagerep.IsUsageReport)
                        {
                            CallsReportView objFrm = new CallsReportView();
                            // Computes DateFrom and TimeTo from the chosen filter, so this call
                            // has to come before those values are read into the viewer.
                            m_objUsagerep.setDateToAndDateFrom();

                            objFrm.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                            objFrm.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                            objFrm.m_UserName = m_objUsagerep.UserName.ToString();
                            objFrm.m_BoothName = m_objUsagerep.BoothName.ToString();
                            objFrm.m_CalledNumbr = m_objUsagerep.CalledNumber.ToString();
                            objFrm.m_DestName = m_objUsagerep.DestName.ToString();
                            objFrm.m_Provider = m_objUsagerep.Provider.ToString();
                            objFrm.m_ShowCalls = m_objUsagerep.ShowCalls.ToString();
                            objFrm.m_Operatorid = m_objUsagerep.OperatorName.ToString();
                            // When AllDays holds the string "5000", the viewer's from-time is
                            // replaced by the localized "AllPrevious" text instead of a date.
                            if (m_objUsagerep.AllDays.Equals("5000"))
                            {
                                objFrm.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                            }


                            // Report type 1 is used for this calls viewer; both payment viewers
                            // below use 2.
                            objFrm.m_nReportType = 1;
                            objFrm.StartPosition = FormStartPosition.CenterParent;
                            // The wait cursor is restored before the modal viewer opens, so it is
                            // not shown while the report is on screen.
                            this.Cursor = Cursors.Default;
                            // The viewer has its own try, so a failure inside it is logged here
                            // and does not reach the outer handler.
                            try
                            {
                                objFrm.ShowDialog();
                            }
                            catch (Exception expt)
                            {
                                CLog.LogException(expt);
                            }

                        }

                    }
                    // Puts DialogResult.OK back on the OK button after every confirmed run,
                    // whether or not a report was shown.
                    objDlg.BTN_OK.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception expt)
            {
                CLog.LogException(expt);
            }

        }

        /// <summary>
        /// Builds the usage query string from m_objUsagerep and runs it through CCalls. It returns
        /// null both when no table comes back and when the table has no rows, so callers test a
        /// single null case. m_objUsagerep must already be set by a report run before this is
        /// called.
        /// </summary>
        private System.Data.DataTable GetCallData()
        {
            CCalls objCal = new CCalls();
            // This empty table is replaced by the GetDataTable result two lines down.
            System.Data.DataTable objTab = new System.Data.DataTable();
            string strQuery = m_objUsagerep.CreateQueryforUsage();
            objTab = objCal.GetDataTable(strQuery);
            if (objTab != null)
            {
                if (objTab.Rows.Count > 0)
                {
                    return objTab;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Payment counterpart of ExecuteReport: shows the Payment_Report filter dialog. Depending
        /// on ReportType, it opens the calls payment viewer ("Call") or the data payment viewer
        /// ("Data"); any other ReportType opens nothing. Exceptions, including those thrown by the
        /// viewers, are logged.
        /// </summary>
        public void ExecutePaymentReport()
        {
            Payment_Report objDlg = null;
            try
            {
                objDlg = new Payment_Report(objMain.softswitch.BoothsArray.Length.ToString());
                objDlg.StartPosition = FormStartPosition.CenterScreen;
                if (DialogResult.OK == objDlg.ShowDialog())
                {
                    // As in ExecuteReport, a LastDays of -1 reopens the dialog in a nested call,
                    // after which this call continues with its own dialog.
                    if (objDlg.m_objUsageRep.LastDays == -1)
                    {
                        ExecutePaymentReport();
                    }

                    if (objDlg.BTN_OK.DialogResult == DialogResult.OK)
                    {
                        CLog.LogMessage(DateTime.Now.ToString() + ":Start Payment Report");
                        // The payment filters replace any usage filters left in m_objUsagerep,
                        // which GetPaymentData reads.
                        m_objUsagerep = objDlg.m_objUsageRep;
                        this.Cursor = Cursors.WaitCursor;
                        if (m_objUsagerep.IsPaymentReport)
                        {
                            // ReportType is compared with exact, case-sensitive strings.
                            if (m_objUsagerep.ReportType == "Call")
                            {
                                PaymentsReportView objFrm = new PaymentsReportView();
                                // Date bounds are computed before DateFrom and TimeTo are read
                                // below.
                                m_objUsagerep.setDateToAndDateFrom();
                                m_objUsagerep.setDateToAndDateFrom();

                                objFrm.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                                objFrm.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                                objFrm.m_UserName = m_objUsagerep.UserName.ToString();
                                objFrm.m_BoothName = m_objUsagerep.BoothName.ToString();
                                // Same "5000" rule as the usage report: the viewer shows the
                                // localized "AllPrevious" text as its from-time.
                                if (m_objUsagerep.AllDays.Equals("5000"))
                                {
                                    objFrm.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                                }

                                // Both payment viewers use report type 2.
                                objFrm.m_nReportType = 2;
                                objFrm.StartPosition = FormStartPosition.CenterParent;
                                this.Cursor = Cursors.Default;
                                // Unlike the usage report, this viewer has no try of its own, so a
                                // failure here is caught by the outer handler.
                                objFrm.ShowDialog();
                            }
                            else if (m_objUsagerep.ReportType == "Data")
                            {
                                // Data payments use a separate viewer but receive the same four
                                // filter values as the call payment viewer.
                                DataPaymentReport objFrm = new DataPaymentReport();
                                m_objUsagerep.setDateToAndDateFrom();
                                m_objUsagerep.setDateToAndDateFrom();

                                objFrm.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                                objFrm.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                                objFrm.m_UserName = m_objUsagerep.UserName.ToString();
                                objFrm.m_BoothName = m_objUsagerep.BoothName.ToString();
                                if (m_objUsagerep.AllDays.Equals("5000"))
                                {
                                    objFrm.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                                }

                                objFrm.m_nReportType = 2;
                                objFrm.StartPosition = FormStartPosition.CenterParent;
                                this.Cursor = Cursors.Default;
                                objFrm.ShowDialog();
                            }

                        }
                    }
                    // Restores the OK button's DialogResult, as ExecuteReport does.
                    objDlg.BTN_OK.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception expt)
            {
                CLog.LogException(expt);
            }

        }

        /// <summary>
        /// Same pattern as GetCallData, but builds the payment query and runs it through CPayments;
        /// null stands for both no table and an empty one.
        /// </summary>
        private System.Data.DataTable GetPaymentData()
        {
            CPayments objCal = new CPayments();
            System.Data.DataTable objTab = new System.Data.DataTable();
            string strQuery = m_objUsagerep.CreateQueryforPayment();
            objTab = objCal.GetDataTable(strQuery);
            if (objTab != null)
            {
                if (objTab.Rows.Count > 0)
                {
                    return objTab;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Looks up the account balance when the balance label is clicked. The lookup runs only for
        /// the one R_VoIPProvider value checked below; any other value gets a localized notice.
        /// Credentials come from obj: the URL, the user name, and a password decrypted through
        /// CConfiguration unless it is stored as the literal text "null". Any exception shows a
        /// generic localized error.
        /// </summary>
        private void lblBalanceStarter_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                CConfiguration objConfig = new CConfiguration();
                string VOIPProvider = "";
                string BillingURL = "";
                string BillingUserName = "";
                string BillingPassword = "";
                try
                {
                    // If reading the provider setting throws, the provider is treated as empty,
                    // which leads to the notice branch.
                    VOIPProvider = obj.R_VoIPProvider.ToString();
                }
                catch
                {
                    VOIPProvider = "";
                }
                if (VOIPProvider.Equals("BeyondPhone"))
                {
                    BillingURL = obj.R_AVBURL.ToString();
                    if (VOIPProvider.Equals("BeyondPhone"))
                    {
                        BillingUserName = obj.R_UserName.ToString();
                        if (!obj.R_Password.ToString().Equals("null"))
                            BillingPassword = objConfig.GetDecryptedText(obj.R_Password.ToString());
                        else
                            BillingPassword = "";
                    }

                    string strLoaded = "";
                    string strmessage = "";
                    // GetBillingURLResult returns the response text and reports the load outcome
                    // through strLoaded, which selects the branch below.
                    string strRetStringBilling = objConfig.GetBillingURLResult(ref strLoaded, BillingURL, BillingUserName, BillingPassword);

                    bool IsShowSuccess = false;
                    switch (strLoaded)
                    {
                        case "OK":
                            // The first three characters of the response are compared as a status
                            // code. A response shorter than three characters throws here and ends
                            // in the generic error box.
                            string strAccountstatus = strRetStringBilling.Substring(0, 3);
                            // Only three codes set a message. Any other code leaves strmessage
                            // empty, and the error box below then opens with no text.
                            switch (strAccountstatus)
                            {
                                case "190":
                                    strmessage = CMain.ParseXMLTag("Error190");
                                    break;
                                case "191":
                                    strmessage = CMain.ParseXMLTag("Error191");
                                    break;
                                // For "200" the response is split on commas, and the message shows
                                // field 3 followed by field 1. For example, "200,X,Y,Z" gives the
                                // localized balance label, then "Z X". A response with fewer than
                                // four fields throws and falls to the generic error.
                                case "200":
                                    IsShowSuccess = true;
                                    string[] strArryResult = strRetStringBilling.Split(new char[] { ',' });
                                    strmessage = CMain.ParseXMLTag("Balance") + ": " + strArryResult[3].ToString() + " " + strArryResult[1].ToString();
                                    break;
                            }
                            break;
                        // A "404" outcome maps to the localized Error101 text; any other outcome
                        // uses the generic try-again message.
                        case "404":
                            strmessage = CMain.ParseXMLTag("Error101");
                            break;
                        default:
                            strmessage = CMain.ParseXMLTag("ErrorOccured") + " " + CMain.ParseXMLTag("PleaseTryAgain");
                            break;

                    }
                    // Only the "200" status shows the informational box; every other case uses the
                    // error box.
                    if (IsShowSuccess == true)
                    {
                        MessageBox.Show(strmessage, CMain.ParseXMLTag("AccountBalance") + "!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show(strmessage, CMain.ParseXMLTag("ErrorOccured"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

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


            // Runs after the catch as well, so the wait cursor is cleared whether or not the
            // lookup failed.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Starts or stops the call timer for booth 1 to 8. With mode true it resets that booth's
        /// counters: the display base to a fixed midnight, the next billing boundary to
        /// FirstInterval, and the first-run flag. The rate values are stored in either mode, and
        /// TimerN.Enabled follows mode. Any other BoothID matches no case and changes nothing.
        /// </summary>
        public void StartBoothTimer(int BoothID, bool mode, decimal RatePerMin, int FirstInterval, int SecInterval, decimal ConnCharges)
        {
            try
            {


                int i = BoothID;
                switch (i)
                {
                    case 1:

                        // Only a start resets the counters, so a stop keeps the values reached so
                        // far, and the next start begins a fresh count.
                        if (mode == true)
                        {
                            // Only the time of day of this base is shown, through HH:mm:ss, so the
                            // elapsed seconds added to it read as a clock starting at 00:00:00.
                            this.dt1 = new DateTime(2009, 1, 6, 0, 0, 0);
                            // CurrentTimerN holds the elapsed second at which the next rate step
                            // is due; it starts at the first billing interval.
                            this.CurrentTimer1 = FirstInterval;
                            FirstRun1 = true;
                        }
                        this.RatePerMin1 = RatePerMin;
                        this.RTFirstInterval1 = FirstInterval;
                        this.RTSecInterval1 = SecInterval;
                        this.ConnCharges1 = ConnCharges;

                        // Setting Enabled to false stops the ticks without clearing the booth's
                        // counters.
                        Timer1.Enabled = mode;
                        break;
                    // Booths 2 to 8 repeat the same steps with their own numbered fields and
                    // timers.
                    case 2:

                        if (mode == true)
                        {
                            dt2 = new DateTime(2009, 1, 6, 0, 0, 0);
                            this.CurrentTimer2 = FirstInterval;
                            FirstRun2 = true;
                        }
                        this.RatePerMin2 = RatePerMin;
                        this.RTFirstInterval2 = FirstInterval;
                        this.RTSecInterval2 = SecInterval;
                        this.ConnCharges2 = ConnCharges;

                        Timer2.Enabled = mode;
                        break;
                    case 3:

                        if (mode == true)
                        {
                            dt3 = new DateTime(2009, 1, 6, 0, 0, 0);
                            this.CurrentTimer3 = FirstInterval;
                            FirstRun3 = true;
                        }
                        this.RatePerMin3 = RatePerMin;
                        this.RTFirstInterval3 = FirstInterval;
                        this.RTSecInterval3 = SecInterval;
                        this.ConnCharges3 = ConnCharges;

                        Timer3.Enabled = mode;

                        break;
                    case 4:

                        if (mode == true)
                        {
                            dt4 = new DateTime(2009, 1, 6, 0, 0, 0);
                            this.CurrentTimer4 = FirstInterval;
                            FirstRun4 = true;
                        }
                        this.RatePerMin4 = RatePerMin;
                        this.RTFirstInterval4 = FirstInterval;
                        this.RTSecInterval4 = SecInterval;
                        this.ConnCharges4 = ConnCharges;

                        Timer4.Enabled = mode;
                        break;
                    case 5:

                        if (mode == true)
                        {
                            dt5 = new DateTime(2009, 1, 6, 0, 0, 0);
                            CurrentTimer5 = FirstInterval;
                            FirstRun5 = true;
                        }
                        this.RatePerMin5 = RatePerMin;
                        this.RTFirstInterval5 = FirstInterval;
                        this.RTSecInterval5 = SecInterval;

                        this.ConnCharges5 = ConnCharges;


                        Timer5.Enabled = mode;

                        break;
                    case 6:

                        if (mode == true)
                        {
                            dt6 = new DateTime(2009, 1, 6, 0, 0, 0);
                            this.CurrentTimer6 = FirstInterval;
                            FirstRun6 = true;
                        }
                        this.RatePerMin6 = RatePerMin;
                        this.RTFirstInterval6 = FirstInterval;
                        this.RTSecInterval6 = SecInterval;
                        this.ConnCharges6 = ConnCharges;

                        Timer6.Enabled = mode;
                        break;
                    case 7:

                        if (mode == true)
                        {
                            dt7 = new DateTime(2009, 1, 6, 0, 0, 0);
                            this.CurrentTimer7 = FirstInterval;
                            FirstRun7 = true;
                        }
                        this.RatePerMin7 = RatePerMin;
                        this.RTFirstInterval7 = FirstInterval;
                        this.RTSecInterval7 = SecInterval;
                        this.ConnCharges7 = ConnCharges;

                        Timer7.Enabled = mode;

                        break;
                    case 8:

                        if (mode == true)
                        {
                            dt8 = new DateTime(2009, 1, 6, 0, 0, 0);
                            this.CurrentTimer8 = FirstInterval;
                            FirstRun8 = true;
                        }
                        this.RatePerMin8 = RatePerMin;
                        this.RTFirstInterval8 = FirstInterval;
                        this.RTSecInterval8 = SecInterval;
                        this.ConnCharges8 = ConnCharges;

                        Timer8.Enabled = mode;

                        break;

                }
            }
            catch (Exception expt)
            {
                CLog.LogException(expt);
            }
        }





        /// <summary>
        /// Rounds up to DecimalPlace digits when digits remain beyond them. For 1.234 with 2
        /// places, Math.Round gives 1.23; the positive remainder 0.004 adds 0.01, giving 1.24. When
        /// Math.Round already rounded up, or the value has no extra digits, the amount is returned
        /// as it came in: 1.236 stays 1.236 and 2.50 stays 2.50.
        /// </summary>
        private decimal RoundOff(decimal Amount, int DecimalPlace)
        {
            if ((Amount - Math.Round(Amount, DecimalPlace)) > 0)
            {
                // The step of 10 to the power of -DecimalPlace is made as a double and converted
                // into a decimal through its string form, e.g. 0.01 for two places.
                return (Math.Round(Amount, DecimalPlace) + decimal.Parse(Math.Pow(10, -DecimalPlace).ToString()));
            }
            return Amount;
        }

        /// <summary>
        /// Runs on each tick of booth 1's timer. It turns the time since the booth's StartTime into
        /// whole seconds and shows them as a clock. At each billing boundary it reprices the call,
        /// charges a prepaid booth and sends the cost to the booth client. It also stores the call
        /// time at elapsed seconds 1, 61, 121 and so on.
        /// </summary>
        private void Timer1_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {

            // The start time is read from the booth only on the first tick after StartBoothTimer
            // and is cached in dt1Start for later ticks.
            if (FirstRun1)
            {
                dt1Start = objSoftSwitch.GetBoothObjectByID(1).StartTime;
            }
            // Ticks are 100-nanosecond units, so dividing by 10,000 gives milliseconds and by
            // 1,000 whole seconds, truncated. For example, 65.4 s elapsed is 654,000,000 ticks,
            // then 65,400 ms, then 65 s.
            long d = ((DateTime.Now.Ticks - dt1Start.Ticks) / 10000) / 1000;
            // Adding d to the midnight base turns 65 seconds into 00:01:05 for the label.
            DateTime s = dt1.AddSeconds(d);

            lblTimer1.Text = s.ToString("HH:mm:ss");
            lblTimer1.ForeColor = System.Drawing.Color.Red;
            // CTimerEventProcessor receives booth 1 and the elapsed seconds on every tick, before
            // the billing check.
            CTimerEventProcessor(1, d);
            // A step is due once d passes CurrentTimer1 minus CMain.latancy, or on the first tick.
            // Take FirstInterval 60, SecInterval 30 and a latancy of 2: the first tick prices the
            // call near d 0, at d 59 the boundary moves to 90 and the balance is charged, and at d
            // 89 it moves to 120.
            if ((d > (CurrentTimer1 - CMain.latancy)) || FirstRun1)
            {
                if (FirstRun1 == false)
                {
                    // The boundary advances only after the first tick, so the first step keeps it
                    // at FirstInterval.
                    CurrentTimer1 = (int)CurrentTimer1 + (int)RTSecInterval1;
                }
                // The cost for the whole elapsed time comes from CalculateCallRate with booth 1's
                // stored rate values. int.Parse(d.ToString()) throws once d exceeds the int range.
                string rate = objSoftSwitch.CalculateCallRate(int.Parse(d.ToString()), RatePerMin1, RTFirstInterval1, RTSecInterval1, ConnCharges1);
                IblRate1.Text = rate;
                IblRate1.ForeColor = System.Drawing.Color.Red;

                // Prepaid booths are recognized by comparing BoothType with the localized
                // "Prepaid" tag, so the stored type must match that text exactly.
                if (objSoftSwitch.GetBoothObjectByID(1).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) == true)
                {
                    // The first tick charges nothing; each later boundary charges one SecInterval
                    // step using the new total rate.
                    if (!FirstRun1)
                    {
                        objSoftSwitch.AdjustPerpaidBalance(1, RTSecInterval1, decimal.Parse(rate), RatePerMin1, RTFirstInterval1, RTSecInterval1, ConnCharges1);
                    }
                }
                // The client is updated at every boundary, prepaid or not, with the text "Call
                // Cost: " followed by the rate.
                objSoftSwitch.SendUpdateToClient(1, "Call Cost: " + rate);
            }

            // s.Second is 1 when d is 1, 61, 121 and so on, so the call time and prepaid balance
            // are saved to m_objCurrentBStatus on each tick that lands in those seconds.
            if (s.Second == 1)
            {
                this.m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(1, int.Parse(d.ToString()), objSoftSwitch.GetBoothObjectByID(1).PrepaidBalance);

            }




            // Clearing the flag last means every step above treats this tick as the first one, and
            // later ticks reuse dt1Start.
            FirstRun1 = false;
        }

        /// <summary>
        /// Same steps as Timer1_Elapsed for booth 2, using its own numbered fields, labels and
        /// timer.
        /// </summary>
        private void Timer2_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (FirstRun2)
            {
                dt2Start = objSoftSwitch.GetBoothObjectByID(2).StartTime;
            }
            // Whole elapsed seconds since booth 2's cached start, truncated as for booth 1.
            long d = ((DateTime.Now.Ticks - dt2Start.Ticks) / 10000) / 1000;
            DateTime s = dt2.AddSeconds(d);

            lblTimer2.Text = s.ToString("HH:mm:ss");
            lblTimer2.ForeColor = System.Drawing.Color.Red;
            CTimerEventProcessor(2, d);
            if ((d > (CurrentTimer2 - CMain.latancy)) || FirstRun2)
            {
                if (FirstRun2 == false)
                {
                    // Moves booth 2's next boundary one SecInterval further after the first tick.
                    CurrentTimer2 = (int)CurrentTimer2 + (int)RTSecInterval2;
                }
                string rate = objSoftSwitch.CalculateCallRate(int.Parse(d.ToString()), RatePerMin2, RTFirstInterval2, RTSecInterval2, ConnCharges2);
                IblRate2.Text = rate;
                IblRate2.ForeColor = System.Drawing.Color.Red;

                if (objSoftSwitch.GetBoothObjectByID(2).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) == true)
                {
                    if (!FirstRun2)
                    {
                        
                            // Charges booth 2's prepaid balance for one SecInterval step only
                            // after the first tick.
                            objSoftSwitch.AdjustPerpaidBalance(2, RTSecInterval2, decimal.Parse(rate), RatePerMin2, RTFirstInterval2, RTSecInterval2, ConnCharges2);
                       
                    }
                }
                objSoftSwitch.SendUpdateToClient(2, "Call Cost: " + rate);

            }

            if (s.Second == 1)
            {
                // Saves booth 2's call time and balance when the elapsed seconds are 1, 61, 121
                // and so on.
                this.m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(2, int.Parse(d.ToString()), objSoftSwitch.GetBoothObjectByID(2).PrepaidBalance);

            }
            FirstRun2 = false;
        }

        /// <summary>
        /// Same steps as Timer1_Elapsed for booth 3.
        /// </summary>
        private void Timer3_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (FirstRun3)
            {
                dt3Start = objSoftSwitch.GetBoothObjectByID(3).StartTime;
            }
            long d = ((DateTime.Now.Ticks - dt3Start.Ticks) / 10000) / 1000;
            DateTime s = dt3.AddSeconds(d);

            lblTimer3.Text = s.ToString("HH:mm:ss");
            lblTimer3.ForeColor = System.Drawing.Color.Red;
            CTimerEventProcessor(3, d);
            if ((d > (CurrentTimer3 - CMain.latancy)) || FirstRun3)
            {
                if (FirstRun3 == false)
                {
                    // Booth 3's boundary advances by RTSecInterval3 at each step after the first.
                    CurrentTimer3 = (int)CurrentTimer3 + (int)RTSecInterval3;
                }
                string rate = objSoftSwitch.CalculateCallRate(int.Parse(d.ToString()), RatePerMin3, RTFirstInterval3, RTSecInterval3, ConnCharges3);
                IblRate3.Text = rate;
                IblRate3.ForeColor = System.Drawing.Color.Red;

                if (objSoftSwitch.GetBoothObjectByID(3).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) == true)
                {
                    if (!FirstRun3)
                    {
                        objSoftSwitch.AdjustPerpaidBalance(3, RTSecInterval3, decimal.Parse(rate), RatePerMin3, RTFirstInterval3, RTSecInterval3, ConnCharges3);
                    }
                }
                objSoftSwitch.SendUpdateToClient(3, "Call Cost: " + rate);
            }

            if (s.Second == 1)
            {
                // Saves booth 3's call time at the same one-per-minute elapsed seconds as the
                // other booths.
                this.m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(3, int.Parse(d.ToString()), objSoftSwitch.GetBoothObjectByID(3).PrepaidBalance);
            }

            FirstRun3 = false;
        }

        /// <summary>
        /// Same steps as Timer1_Elapsed for booth 4.
        /// </summary>
        private void Timer4_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (FirstRun4)
            {
                dt4Start = objSoftSwitch.GetBoothObjectByID(4).StartTime;
            }
            long d = ((DateTime.Now.Ticks - dt4Start.Ticks) / 10000) / 1000;
            DateTime s = dt4.AddSeconds(d);

            lblTimer4.Text = s.ToString("HH:mm:ss");
            lblTimer4.ForeColor = System.Drawing.Color.Red;
            CTimerEventProcessor(4, d);
            if ((d > (CurrentTimer4 - CMain.latancy)) || FirstRun4)
            {
                if (FirstRun4 == false)
                {
                    CurrentTimer4 = (int)CurrentTimer4 + (int)RTSecInterval4;
                }
                string rate = objSoftSwitch.CalculateCallRate(int.Parse(d.ToString()), RatePerMin4, RTFirstInterval4, RTSecInterval4, ConnCharges4);
                IblRate4.Text = rate;
                IblRate4.ForeColor = System.Drawing.Color.Red;


                // Booth 4 is charged only when its type matches the localized prepaid tag.
                if (objSoftSwitch.GetBoothObjectByID(4).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) == true)
                {
                    if (!FirstRun4)
                    {
                        objSoftSwitch.AdjustPerpaidBalance(4, RTSecInterval4, decimal.Parse(rate), RatePerMin4, RTFirstInterval4, RTSecInterval4, ConnCharges4);
                    }
                }
                objSoftSwitch.SendUpdateToClient(4, "Call Cost: " + rate);

            }
            if (s.Second == 1)
            {
                this.m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(4, int.Parse(d.ToString()), objSoftSwitch.GetBoothObjectByID(4).PrepaidBalance);
            }

            FirstRun4 = false;
        }

        /// <summary>
        /// Same steps as Timer1_Elapsed for booth 5.
        /// </summary>
        private void Timer5_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (FirstRun5)
            {
                dt5Start = objSoftSwitch.GetBoothObjectByID(5).StartTime;
            }
            long d = ((DateTime.Now.Ticks - dt5Start.Ticks) / 10000) / 1000;
            DateTime s = dt5.AddSeconds(d);

            lblTimer5.Text = s.ToString("HH:mm:ss");
            lblTimer5.ForeColor = System.Drawing.Color.Red;
            CTimerEventProcessor(5, d);
            if ((d > (CurrentTimer5 - CMain.latancy)) || FirstRun5)
            {
                if (FirstRun5 == false)
                {
                    CurrentTimer5 = (int)CurrentTimer5 + (int)RTSecInterval5;
                }
                string rate = objSoftSwitch.CalculateCallRate(int.Parse(d.ToString()), RatePerMin5, RTFirstInterval5, RTSecInterval5, ConnCharges5);
                IblRate5.Text = rate;
                IblRate5.ForeColor = System.Drawing.Color.Red;


                if (objSoftSwitch.GetBoothObjectByID(5).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) == true)
                {
                    if (!FirstRun5)
                    {
                        // Booth 5's deduction uses the rate just calculated for its total elapsed
                        // time.
                        objSoftSwitch.AdjustPerpaidBalance(5, RTSecInterval5, decimal.Parse(rate), RatePerMin5, RTFirstInterval5, RTSecInterval5, ConnCharges5);
                    }
                }
                objSoftSwitch.SendUpdateToClient(5, "Call Cost: " + rate);

            }
            if (s.Second == 1)
            {
                this.m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(5, int.Parse(d.ToString()), objSoftSwitch.GetBoothObjectByID(5).PrepaidBalance);
            }

            FirstRun5 = false;
        }

        /// <summary>
        /// Same steps as Timer1_Elapsed for booth 6.
        /// </summary>
        private void Timer6_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (FirstRun6)
            {
                dt6Start = objSoftSwitch.GetBoothObjectByID(6).StartTime;
            }
            long d = ((DateTime.Now.Ticks - dt6Start.Ticks) / 10000) / 1000;
            DateTime s = dt6.AddSeconds(d);

            lblTimer6.Text = s.ToString("HH:mm:ss");
            lblTimer6.ForeColor = System.Drawing.Color.Red;
            CTimerEventProcessor(6, d);
            if ((d > (CurrentTimer6 - CMain.latancy)) || FirstRun6)
            {
                if (FirstRun6 == false)
                {
                    CurrentTimer6 = (int)CurrentTimer6 + (int)RTSecInterval6;
                }
                string rate = objSoftSwitch.CalculateCallRate(int.Parse(d.ToString()), RatePerMin6, RTFirstInterval6, RTSecInterval6, ConnCharges6);
                IblRate6.Text = rate;
                IblRate6.ForeColor = System.Drawing.Color.Red;


                if (objSoftSwitch.GetBoothObjectByID(6).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) == true)
                {
                    if (!FirstRun6)
                    {
                        objSoftSwitch.AdjustPerpaidBalance(6, RTSecInterval6, decimal.Parse(rate), RatePerMin6, RTFirstInterval6, RTSecInterval6, ConnCharges6);
                    }
                }
                // Booth 6's client receives the cost at every boundary, prepaid or not.
                objSoftSwitch.SendUpdateToClient(6, "Call Cost: " + rate);

            }
            if (s.Second == 1)
            {
                this.m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(6, int.Parse(d.ToString()), objSoftSwitch.GetBoothObjectByID(6).PrepaidBalance);
            }

            // Later booth 6 ticks reuse the cached dt6Start instead of rereading the booth's start
            // time.
            FirstRun6 = false;
        }

    }
}
