/*
 * Handles this form's menu actions. The report launchers show a criteria dialog, copy its chosen
 * filters into a new viewer form and open it. The settings handlers open one shared settings
 * dialog at a chosen tab, and restart the SIP application when that dialog sets IsStartSipApp.
 * Logout and exit sweep every booth to close open calls and internet sessions, then end the user
 * session. The launchers store the criteria object in m_objUsagerep, and GetCallData and
 * GetPaymentData read it to build their queries, so those helpers need a launcher to have run
 * first.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALDATEC;

namespace SynoLor
{
    public partial class AVB24 : Form
    {
        /// <summary>
        /// Shows the usage criteria dialog. If it is confirmed with OK and marked as a usage
        /// report, a calls report viewer is opened with the chosen filters. Any exception from
        /// building the dialog or the viewer is logged, and the method returns normally without
        /// rethrowing.
        /// </summary>
        public void ExecuteReport()
        {
            try
            {
                // The dialog receives the booth count as a string, taken from the length of the
                // softswitch booth array.
                UsageReport form1 = new UsageReport(objMain.softswitch.BoothsArray.Length.ToString());
                form1.StartPosition = FormStartPosition.CenterScreen;
                // Nothing happens unless the dialog closes with OK. Cancelling also skips the
                // reset of the OK button at the end of this block.
                if (DialogResult.OK == form1.ShowDialog())
                {
                    // A LastDays of -1 makes this method call itself to show a fresh dialog. When
                    // that nested call returns, this call still goes on with the first dialog's
                    // criteria and button state.
                    if (form1.m_objUsageRep.LastDays == -1)
                        ExecuteReport();
                    // The report runs only if the OK button's own DialogResult is OK, not just the
                    // form's result. The button is set back to OK at the end of this block.
                    if (form1.BTN_OK.DialogResult == DialogResult.OK)
                    {
                        // The log line is prefixed with the local time as text, so report starts
                        // can be matched against other log entries.
                        CLog.LogMessage(DateTime.Now.ToString() + ":Start Calls Report");
                        // The criteria object is kept on the form so that GetCallData can later
                        // build its query from the same selection.
                        this.m_objUsagerep = form1.m_objUsageRep;
                        // The wait cursor covers the copying of criteria. It is switched back
                        // before the modal viewer opens, so the viewer does not start under a busy
                        // cursor.
                        this.Cursor = Cursors.WaitCursor;
                        if (m_objUsagerep.IsUsageReport)
                        {
                            // A new viewer is created on each run, so no filter values carry over
                            // from an earlier report.
                            CallsReportView report = new CallsReportView();
                            // setDateToAndDateFrom must run before DateFrom and TimeTo are read,
                            // so the viewer gets the range it computes and not the values held
                            // before.
                            m_objUsagerep.setDateToAndDateFrom();
                            report.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                            report.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                            // Every filter is passed to the viewer as text through ToString, not
                            // as its typed value.
                            report.m_UserName = m_objUsagerep.UserName.ToString();
                            report.m_BoothName = m_objUsagerep.BoothName.ToString();
                            report.m_CalledNumbr = m_objUsagerep.CalledNumber.ToString();
                            report.m_DestName = m_objUsagerep.DestName.ToString();
                            report.m_Provider = m_objUsagerep.Provider.ToString();
                            report.m_ShowCalls = m_objUsagerep.ShowCalls.ToString();
                            report.m_Operatorid = m_objUsagerep.OperatorName.ToString();
                            // When AllDays holds the string "5000", the start shown to the viewer
                            // is replaced by the localized AllPrevious label instead of a date.
                            // The end of the range stays as computed.
                            if (m_objUsagerep.AllDays.Equals("5000"))
                            {
                                report.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                            }                           
                            // The calls viewer gets report type code 1 here. The payment launcher
                            // passes 2 and the data launcher passes 4.
                            report.m_nReportType = 1;
                            report.StartPosition = FormStartPosition.CenterParent;
                            this.Cursor = Cursors.Default;
                            // A failure inside the viewer is caught and logged here, so it never
                            // reaches the outer handler and the OK button reset below still runs.
                            try
                            {
                                report.ShowDialog();
                            }
                            catch (Exception ex)
                            { CLog.LogException(ex);  }
                        }
                    }
                    // Puts the button's DialogResult back to OK after the report path, whether or
                    // not a viewer was shown.
                    form1.BTN_OK.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
      
        }
      

        /// <summary>
        /// Runs the usage query built by m_objUsagerep through CCalls and returns the resulting
        /// table. It returns null both when no table comes back and when the table has zero rows,
        /// so callers must treat null as "no data".
        /// </summary>
        private DataTable GetCallData()
        {
            CCalls objCalls = new CCalls();
            DataTable dtTemp = new DataTable();              

            // The query text comes entirely from the criteria object that the last report launcher
            // stored.
            string strQry = m_objUsagerep.CreateQueryforUsage();

            dtTemp = objCalls.GetDataTable(strQry);
            if (dtTemp != null && dtTemp.Rows.Count > 0)
            {
                  return dtTemp;

            }
            return null;

        }

        /// <summary>
        /// Follows the same flow as ExecuteReport, but for payments. When the dialog is confirmed
        /// as a payment report, its ReportType picks the viewer: "Call" opens PaymentsReportView
        /// and "Data" opens DataPaymentReport. Any other ReportType opens no viewer.
        /// </summary>
        public void ExecutePaymentReport()
        {
            try
            {
                Payment_Report form1 = new Payment_Report(objMain.softswitch.BoothsArray.Length.ToString());
                form1.StartPosition = FormStartPosition.CenterScreen;
                if (DialogResult.OK == form1.ShowDialog())
                {
                    // As in ExecuteReport, -1 reopens the dialog through a nested call, and this
                    // call then carries on with the first dialog.
                    if (form1.m_objUsageRep.LastDays == -1)
                        ExecutePaymentReport();
                    if (form1.BTN_OK.DialogResult == DialogResult.OK)
                    {
                        CLog.LogMessage(DateTime.Now.ToString() + ":Start Payment Report");
                        // Storing the criteria here is what GetPaymentData later reads to build
                        // its payment query.
                        this.m_objUsagerep = form1.m_objUsageRep;
                        this.Cursor = Cursors.WaitCursor;
                        if (m_objUsagerep.IsPaymentReport)
                        {
                            // Both branches copy the same four filters and the same type code 2.
                            // Only the viewer class differs.
                            if (m_objUsagerep.ReportType == "Call")
                            {
                                PaymentsReportView report = new PaymentsReportView();
                                m_objUsagerep.setDateToAndDateFrom();
                                m_objUsagerep.setDateToAndDateFrom();
                                report.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                                report.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                                report.m_UserName = m_objUsagerep.UserName.ToString();
                                report.m_BoothName = m_objUsagerep.BoothName.ToString();
                                // The same AllDays substitution as in the calls report replaces
                                // the start with the AllPrevious label.
                                if (m_objUsagerep.AllDays.Equals("5000"))
                                {
                                    report.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                                }
                                report.m_nReportType = 2;
                                report.StartPosition = FormStartPosition.CenterParent;
                                this.Cursor = Cursors.Default;
                                // There is no local catch around this ShowDialog, unlike the calls
                                // report. A viewer exception goes to the outer handler and is
                                // logged there, and the OK button reset is then skipped.
                                report.ShowDialog();
                            }
                            else if (m_objUsagerep.ReportType == "Data")
                            {
                                // The Data branch mirrors the Call branch, with DataPaymentReport
                                // as the viewer.
                                DataPaymentReport report = new DataPaymentReport();
                                m_objUsagerep.setDateToAndDateFrom();
                                m_objUsagerep.setDateToAndDateFrom();
                                report.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                                report.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                                report.m_UserName = m_objUsagerep.UserName.ToString();
                                report.m_BoothName = m_objUsagerep.BoothName.ToString();
                                if (m_objUsagerep.AllDays.Equals("5000"))
                                {
                                    report.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                                }
                                report.m_nReportType = 2;
                                report.StartPosition = FormStartPosition.CenterParent;
                                this.Cursor = Cursors.Default;
                                report.ShowDialog();
                            }
                        }
                    }
                    form1.BTN_OK.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }

        }


        /// <summary>
        /// Works like GetCallData, but uses CreateQueryforPayment and CPayments. It returns null
        /// for a missing table and for an empty one alike.
        /// </summary>
        private DataTable GetPaymentData()
        {
            CPayments objCalls = new CPayments();
            DataTable dtTemp = new DataTable();            

            string strQry = m_objUsagerep.CreateQueryforPayment();

            dtTemp = objCalls.GetDataTable(strQry);
            
            if (dtTemp != null && dtTemp.Rows.Count > 0)
            {
              return dtTemp;              
            }
            return null;

        }
        /// <summary>
        /// Returns false when the primary screen is at most 1024 wide and at most 768 high, and
        /// true when either side is larger. For example, 1280x720 gives true because the width
        /// exceeds 1024, while 1024x768 gives false.
        /// </summary>
        private bool isLesserResolution()
        {

            try
            {
                Rectangle r = Screen.PrimaryScreen.Bounds;
                if (r.Width <= 1024 && r.Height <= 768)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                // Any exception while reading the screen bounds is treated the same as the
                // small-screen case.
                return false;
            }
        }

      
        
        /// <summary>
        /// Routes to the numbered field set of one booth. Each BoothID from 1 to 24 has its own
        /// rate, interval, charge, counter and timer fields. Any other ID matches no case and
        /// changes nothing.
        /// </summary>
        public void StartBoothTimer(int BoothID, bool mode, decimal RatePerMin, int FirstInterval, int SecInterval, decimal ConnCharges)
        {
            try
            {
                switch (BoothID)
                {
                    case 1:
                        // A start resets three per-booth values: dt to a fixed midnight DateTime,
                        // CurrentTimer to FirstInterval, and FirstRun to true. A stop leaves them
                        // as they were.
                        if (mode)
                        {
                            dt1 = new DateTime(2009, 1, 6, 0, 0, 0);
                            CurrentTimer1 = FirstInterval;
                            FirstRun1 = true;
                        }
                        // The rate, both intervals and the connection charge are stored on every
                        // call, start or stop. A stop call therefore still overwrites them with
                        // the values passed.
                        RatePerMin1 = RatePerMin;
                        RTFirstInterval1 = FirstInterval;
                        RTSecInterval1 = SecInterval;
                        ConnCharges1 = ConnCharges;
                        // The timer's Enabled follows mode directly, so true starts it and false
                        // stops it. The same pattern repeats in every booth case below.
                        Timer1.Enabled = mode;

                        break;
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
                    case 17:
                        if (mode)
                        {
                            dt17 = new DateTime(2009, 1, 6, 0, 0, 0);
                            CurrentTimer17 = FirstInterval;
                            FirstRun17 = true;
                        }
                        RatePerMin17 = RatePerMin;
                        RTFirstInterval17 = FirstInterval;
                        RTSecInterval17 = SecInterval;
                        ConnCharges17 = ConnCharges;
                        Timer17.Enabled = mode;

                        break;
                    case 18:
                        if (mode)
                        {
                            dt18 = new DateTime(2009, 1, 18, 0, 0, 0);
                            CurrentTimer18 = FirstInterval;
                            FirstRun18 = true;
                        }
                        RatePerMin18 = RatePerMin;
                        RTFirstInterval18 = FirstInterval;
                        RTSecInterval18 = SecInterval;
                        ConnCharges18 = ConnCharges;
                        Timer18.Enabled = mode;
                        break;
                    case 19:
                        if (mode)
                        {
                            dt19 = new DateTime(2009, 1, 6, 0, 0, 0);
                            CurrentTimer19 = FirstInterval;
                            FirstRun19 = true;
                        }
                        RatePerMin19 = RatePerMin;
                        RTFirstInterval19 = FirstInterval;
                        RTSecInterval19 = SecInterval;
                        ConnCharges19 = ConnCharges;
                        Timer19.Enabled = mode;

                        break;
                    case 20:
                        if (mode)
                        {
                            dt20 = new DateTime(2009, 1, 6, 0, 0, 0);
                            CurrentTimer20 = FirstInterval;
                            FirstRun20 = true;
                        }
                        RatePerMin20 = RatePerMin;
                        RTFirstInterval20 = FirstInterval;
                        RTSecInterval20 = SecInterval;
                        ConnCharges20 = ConnCharges;
                        Timer20.Enabled = mode;

                        break;
                    case 21:
                        if (mode)
                        {
                            dt21 = new DateTime(2009, 1, 6, 0, 0, 0);
                            CurrentTimer21 = FirstInterval;
                            FirstRun21 = true;
                        }
                        RatePerMin21 = RatePerMin;
                        RTFirstInterval21 = FirstInterval;
                        RTSecInterval21 = SecInterval;
                        ConnCharges21 = ConnCharges;
                        Timer21.Enabled = mode;

                        break;
                    case 22:
                        if (mode)
                        {
                            dt22 = new DateTime(2009, 1, 6, 0, 0, 0);
                            CurrentTimer22 = FirstInterval;
                            FirstRun22 = true;
                        }
                        RatePerMin22 = RatePerMin;
                        RTFirstInterval22 = FirstInterval;
                        RTSecInterval22 = SecInterval;
                        ConnCharges22 = ConnCharges;
                        Timer22.Enabled = mode;

                        break;
                    case 23:
                        if (mode)
                        {
                            dt23 = new DateTime(2009, 1, 6, 0, 0, 0);
                            CurrentTimer23 = FirstInterval;
                            FirstRun23 = true;
                        }
                        RatePerMin23 = RatePerMin;
                        RTFirstInterval23 = FirstInterval;
                        RTSecInterval23 = SecInterval;
                        ConnCharges23 = ConnCharges;
                        Timer23.Enabled = mode;
                        break;
                    // Booth 24 is the highest ID handled. A BoothID of 0, 25 or more falls out of
                    // the switch with no field or timer touched.
                    case 24:
                        if (mode)
                        {
                            dt24 = new DateTime(2009, 1, 6, 0, 0, 0);
                            CurrentTimer24 = FirstInterval;
                            FirstRun24 = true;
                        }
                        RatePerMin24 = RatePerMin;
                        RTFirstInterval24 = FirstInterval;
                        RTSecInterval24 = SecInterval;
                        ConnCharges24 = ConnCharges;
                        Timer24.Enabled = mode;

                        break;

                }
            }
            catch (Exception ex)
            {
                // Exceptions from setting the fields or timers are logged, and the call returns
                // without rethrowing.
                CLog.LogException(ex);
            }
        }      


        /// <summary>
        /// This function Round off given Amount to given DecimalPlace
        /// </summary>
        /// <param name="Amount">The Amount which is input to Round off</param>
        /// <param name="DecimalPlace">DecimalPlace is usefull to define , to how much decimal place you want to Round off</param>
        /// <returns>A Round offed Amount</returns>
        private decimal RoundOff(decimal Amount, int DecimalPlace)
        {
            // a is the amount that rounding removed. It is positive when Math.Round went down, and
            // zero or negative when it went up or changed nothing. Math.Round on decimal uses
            // round-half-to-even by default.
            decimal a = Amount - System.Math.Round(Amount, DecimalPlace);
            // When rounding went up, or there was nothing to round, the original Amount is
            // returned unrounded. For example, RoundOff(1.236, 2) rounds to 1.24, a is -0.004, and
            // 1.236 is returned as is.
            if (a <= 0)
            {
                return Amount;
            }
            else
            {
                decimal temp = 0;
                // Otherwise one unit of the last kept place is added to the rounded-down value.
                // RoundOff(1.234, 2) gives 1.23 + 0.01 = 1.24. RoundOff(1.225, 2) first rounds to
                // even, giving 1.22, then returns 1.23. The unit is a double power of ten, turned
                // into a string and parsed as decimal.
                temp = System.Math.Round(Amount, DecimalPlace) + decimal.Parse(System.Math.Pow(10, -DecimalPlace).ToString());
                return temp;
            }
        }

        /// <summary>
        /// Opens the default printer dialog modally with obj passed in. Nothing is read back from
        /// it here.
        /// </summary>
        private void setDefaultPrinterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DefaultPrinter defPrinter = new DefaultPrinter(obj);
            defPrinter.ShowDialog();
        }

        /// <summary>
        /// After a Yes confirmation, closes open calls and internet sessions on every booth, ends
        /// the logged user session, calls objMain.CloseThread and restarts the application. An
        /// exception outside the booth sweep is logged, and the application keeps running.
        /// </summary>
        private void logoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show(CMain.ParseXMLTag("LogoutMessage") + "?", CMain.ParseXMLTag("LogoutConfirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    int nTmp;
                    // An exception on one booth is logged and the loop goes on to the remaining
                    // booths; logout then carries on to end the user session.
                    try
                    {                        

                        for (nTmp = 1; nTmp <= objSoftSwitch.BoothsArray.Length; nTmp++)
                        { 
                            try
                            {
                                // Each booth is checked for an ongoing call and, separately, for
                                // an ongoing internet session, so both can be closed on the same
                                // booth in one pass.
                                if (CheckForOngoingCallsOnBooth ( nTmp))
                                {
                                    CheckAndCloseOngoingCalls(nTmp);
                                }
                                if (CheckOngoingInternetSession(nTmp))
                                {
                                    CheckAndCloseOngoingInternetSession(nTmp);
                                }
                            }
                            catch (Exception ex)
                            {
                                CLog.LogException(ex);
                            }
                        }
                    }
                    catch { }

                    // The session end time is taken after the sweep, so it falls after any calls
                    // or sessions closed above.
                    DateTime timeExitApplication = DateTime.Now;
                    objLogs.SessionEnd(UserSessionID, timeExitApplication);
                    objMain.CloseThread();

                    // The closing handler is detached before Application.Restart, so AVB24_Closing
                    // does not run while the restart closes this form.
                    this.Closing -= this.AVB24_Closing;
                    Application.Restart();
                 }

            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Runs the same sweep and session end as logout. The process then ends through
        /// Environment.Exit with exit code 1 instead of restarting.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The confirmation question appends Constants.CompanyName to the localized exit
                // message.
                if (MessageBox.Show(CMain.ParseXMLTag("ExitMessage") + " " + Constants.CompanyName + "?", CMain.ParseXMLTag("ExitConfirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    int nTmp;
                    try
                    {                        

                        // This uses the same one-based booth sweep as logout. An exception on one
                        // booth is logged and the sweep goes on, and the exit still goes ahead.
                        for (nTmp = 1; nTmp <= objSoftSwitch.BoothsArray.Length; nTmp++)
                        {                            
                            try
                            {
                                if (CheckForOngoingCallsOnBooth(nTmp))
                                {
                                    CheckAndCloseOngoingCalls(nTmp);                                
                                }
                                if (CheckOngoingInternetSession(nTmp))
                                {
                                    CheckAndCloseOngoingInternetSession(nTmp);
                                }
                            }
                            catch (Exception ex)
                            {
                                CLog.LogException(ex);
                            }
                        }
                    }
                    catch {}

                    DateTime timeExitApplication = DateTime.Now;
                    objLogs.SessionEnd(UserSessionID, timeExitApplication);
                    objMain.CloseThread();
                    // The tray icon is hidden before the process ends, because Environment.Exit
                    // skips the form's normal closing and disposal.
                    notifyIcon1.Visible = false;                    
                    Environment.Exit(1);
                    
                }
            }
            catch (Exception ex)
            {                
                CLog.LogException(ex);
            }
        }
        /// <summary>
        /// Opens the shared settings dialog at tab index 0 through openProviderScreen.
        /// </summary>
        private void voiPProviderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openProviderScreen();            
        }
        /// <summary>
        /// The settings handlers share one pattern. After checkValidUser passes, IsStartSipApp is
        /// cleared, the shared settings dialog opens at a given tab, and obj reloads its defaults
        /// once the dialog closes. If the dialog set IsStartSipApp, the SIP application is closed
        /// and then started again. An exception while showing the dialog or reloading defaults is
        /// logged, and the method returns before any restart.
        /// </summary>
        private void openProviderScreen()
        {
            if (objMain.checkValidUser())
            {
                try
                {
                    // Clearing the flag first means only a change made in this dialog session can
                    // trigger the restart below.
                    objMain.objSettings.IsStartSipApp = false;
                    objMain.objSettings.CSSettingstab.SelectTab(0);
                    
                    objMain.objSettings.ShowDialog();

                    // Defaults are reloaded after the modal dialog closes, whatever result it
                    // returned.
                    obj.SetDefaultValues();

                }
                catch (Exception exc)
                {
                    CLog.LogException(exc);
                    return;
                }
                if (objMain.objSettings.IsStartSipApp)
                {
                    // The running SIP app is closed before a new one is started, so two are never
                    // started by this path.
                    objMain.CloseSIPApp();

                    objMain.StartCallshopSIPApp();
                }
            }
           
        }

        /// <summary>
        /// Same flow as openProviderScreen, with the settings dialog opened at tab index 1.
        /// </summary>
        private void gatewaysManagementToolStripMenuItem_Click(object sender, EventArgs e)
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
                catch (Exception exc)
                {
                    CLog.LogException(exc);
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
        /// Same flow as openProviderScreen, with the settings dialog opened at tab index 2.
        /// </summary>
        private void ratesToolStripMenuItem_Click(object sender, EventArgs e)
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
                catch (Exception exc)
                {
                    CLog.LogException(exc);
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
        /// Same flow as openProviderScreen, with the settings dialog opened at tab index 4.
        /// </summary>
        private void dataRatesManagementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
            {
                try
                {
                    objMain.objSettings.IsStartSipApp = false;
                    objMain.objSettings.CSSettingstab.SelectTab(4);
                    
                    objMain.objSettings.ShowDialog();

                    obj.SetDefaultValues();

                }
                catch (Exception exc)
                {
                    CLog.LogException(exc);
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
        /// Same flow as openProviderScreen, with the settings dialog opened at tab index 5.
        /// </summary>
        private void boothsManagementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
            {
                try
                {
                    objMain.objSettings.IsStartSipApp = false;
                    objMain.objSettings.CSSettingstab.SelectTab(5);
                    
                    objMain.objSettings.ShowDialog();

                    obj.SetDefaultValues();
                }
                catch (Exception exc)
                {
                    CLog.LogException(exc);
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
        /// Same flow as openProviderScreen, with the settings dialog opened at tab index 6.
        /// </summary>
        private void adminAccountsToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (objMain.checkValidUser())
            {
                try
                {
                    objMain.objSettings.IsStartSipApp = false;
                    objMain.objSettings.CSSettingstab.SelectTab(6);
                    objMain.objSettings.ShowDialog();

                    obj.SetDefaultValues();
                }
                catch (Exception exc)
                {
                    CLog.LogException(exc);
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
        /// Same flow as openProviderScreen, with the settings dialog opened at tab index 7.
        /// </summary>
        private void registerToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
            {
                try
                {
                    objMain.objSettings.IsStartSipApp = false;
                    objMain.objSettings.CSSettingstab.SelectTab(7);                    
                    objMain.objSettings.ShowDialog();

                    obj.SetDefaultValues();

                }
                catch (Exception exc)
                {
                    CLog.LogException(exc);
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
        /// Opens the settings dialog at the tab named "companytab". Unlike the other settings
        /// handlers, this one does not reset IsStartSipApp, reload defaults or restart the SIP app.
        /// An exception from the dialog is not caught here.
        /// </summary>
        private void companyDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
            {
                objMain.objSettings.CSSettingstab.SelectTab("companytab");
                objMain.objSettings.ShowDialog();

            }
        }

        /// <summary>
        /// Same flow as openProviderScreen, but the tab is selected by its name, "advancetab",
        /// rather than by index.
        /// </summary>
        private void advanceOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
            {
                try
                {
                    objMain.objSettings.IsStartSipApp = false;
                    objMain.objSettings.CSSettingstab.SelectTab("advancetab");
                    
                    objMain.objSettings.ShowDialog();

                    obj.SetDefaultValues();

                }
                catch (Exception exc)
                {
                    CLog.LogException(exc);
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
        /// Hands straight to objMain.TestCallByCallshop, with no user check or exception handling
        /// at this level.
        /// </summary>
        private void testCallToolStripMenuItem_Click(object sender, EventArgs e)
        {
            objMain.TestCallByCallshop();

        }

        /// <summary>
        /// Requests the account balance only for the one provider value compared below. For any
        /// other provider, the localized BalanceMessage warning is shown instead. The wait cursor
        /// set first is restored at the end, on both the normal path and the exception path.
        /// </summary>
        private void checkBalanceToolStripMenuItem_Click(object sender, EventArgs e)
        {

            this.Cursor = Cursors.WaitCursor;


            try
            {
                
                CConfiguration objConfiguration = new CConfiguration();               

                //To Get PBX Settings
                string strVoIPProvider = "";
                string strAVBURL = "";
                string strUserName = "";
                string strPassword = "";
                try
                {
                    // If reading the provider fails, for example when R_VoIPProvider is null and
                    // ToString throws, the provider is left empty, which leads to the warning
                    // branch.
                    strVoIPProvider = obj.R_VoIPProvider.ToString();
                }
                catch
                {
                    strVoIPProvider = "";
                }                

                if (strVoIPProvider.Equals("BeyondPhone"))
                {                    
                    
                    strAVBURL = obj.R_AVBURL.ToString();

                    if (strVoIPProvider.Equals("BeyondPhone"))
                    {
                        strUserName = obj.R_UserName.ToString();
                        // A stored password equal to the literal text "null" is treated as no
                        // password. Any other value is decrypted through CConfiguration.
                        if (obj.R_Password.ToString().Equals("null"))
                        {
                            strPassword = "";
                        }
                        else
                        {
                            strPassword = objConfiguration.GetDecryptedText(obj.R_Password.ToString());
                        }                        
                    }

                    string strProductSubscribed = "";
                    string strtext = "";


                    string strResult = "";
                    // GetBillingURLResult fills strProductSubscribed with a status through the ref
                    // argument and returns the result text. The status decides the branch below.
                    strResult = objConfiguration.GetBillingURLResult(ref strProductSubscribed, strAVBURL, strUserName, strPassword);

                    bool bIsBalance = false;
                    switch (strProductSubscribed)
                    {
                        case "OK":
                            // With status OK, the first three characters of the result are read as
                            // a code: 190 and 191 map to localized error texts, and 200 means a
                            // balance line. A result shorter than three characters throws, and the
                            // outer catch turns that into the generic error box.
                            string strStatus = strResult.Substring(0, 3);
                            switch (strStatus)
                            {
                                case ("190"):
                                    strtext = CMain.ParseXMLTag("Error190");
                                    break;
                                case ("191"):
                                    strtext = CMain.ParseXMLTag("Error191");
                                    break;
                                case ("200"):
                                    bIsBalance = true;
                                    // The 200 result is split on commas, and fields 3 and 1 are
                                    // shown after the Balance label, in that order. For a result
                                    // "200,A,B,C" the text is "Balance: C A". A result with fewer
                                    // than four fields throws and ends in the generic error box.
                                    string[] strSplit = strResult.Split(',');
                                    strtext = CMain.ParseXMLTag("Balance") + ": " + strSplit[3].ToString() + " " + strSplit[1].ToString();
                                    break;
                            }
                            break;
                        // A status of "404" shows the Error101 text. Any other status, including
                        // an empty one, falls through to the generic try-again message.
                        case ("404"):
                            strtext = CMain.ParseXMLTag("Error101");
                            break;

                        default:
                            {
                                strtext = CMain.ParseXMLTag("ErrorOccured") + " " + CMain.ParseXMLTag("PleaseTryAgain");
                            }
                            break;
                    }

                    // Only the 200 path sets bIsBalance. Every other outcome uses the error box
                    // with the ErrorOccured caption.
                    if (bIsBalance)
                    {
                        MessageBox.Show(strtext, CMain.ParseXMLTag("AccountBalance") + "!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(strtext, CMain.ParseXMLTag("ErrorOccured"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {

                    MessageBox.Show(CMain.ParseXMLTag("BalanceMessage"), CMain.ParseXMLTag("AccountBalance") + "!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch
            {
                // Any exception during the lookup, decryption or parsing shows the generic error
                // text instead of being logged.
                MessageBox.Show(CMain.ParseXMLTag("ErrorOccured") + " " + CMain.ParseXMLTag("PleaseTryAgain"), CMain.ParseXMLTag("ErrorOccured"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Reached after both the try and the catch, so the wait cursor does not stay on after
            // a failure.
            this.Cursor = Cursors.Default;
            
         }

        /// <summary>
        /// Runs the calls report launcher. ExecuteReport logs its own failures, so this catch only
        /// sees exceptions that escape it.
        /// </summary>
        private void callsSummeryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ExecuteReport();               
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Runs the internet session report launcher and logs any exception that escapes it.
        /// </summary>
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
         /// Data counterpart of ExecuteReport. When the dialog is confirmed and marked as a data
         /// report, a DataReportView gets the booth, show-data and operator filters, the computed
         /// date range and type code 4.
         /// </summary>
         public void ExecuteDataReport()
        {
            try
            {
                DataReport form1 = new DataReport(objMain.softswitch.BoothsArray.Length.ToString());
                form1.StartPosition = FormStartPosition.CenterScreen;
                if (DialogResult.OK == form1.ShowDialog())
                {
                    // As in the other launchers, -1 reopens the dialog through a nested call
                    // before this call continues with the first dialog.
                    if (form1.m_objUsageRep.LastDays == -1)
                        ExecuteDataReport();
                    if (form1.BTN_OK.DialogResult == DialogResult.OK)
                    {
                        CLog.LogMessage(DateTime.Now.ToString() + ":Start Internet Session Report");
                        this.m_objUsagerep = form1.m_objUsageRep;
                        this.Cursor = Cursors.WaitCursor;
                        if (m_objUsagerep.IsDataReport)
                        {
                            DataReportView report = new DataReportView();
                            // The range is computed before DateFrom and TimeTo are read, in the
                            // same order as the calls report.
                            m_objUsagerep.setDateToAndDateFrom();
                            report.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                            report.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                            report.m_BoothName = m_objUsagerep.BoothName.ToString();
                            report.m_ShowData = m_objUsagerep.ShowData.ToString();
                            report.m_Operatorid = m_objUsagerep.OperatorName.ToString();
                            // The same AllDays substitution swaps the start for the localized
                            // AllPrevious label.
                            if (m_objUsagerep.AllDays.Equals("5000"))
                            {
                                report.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                            }
                            report.m_nReportType = 4;
                            report.StartPosition = FormStartPosition.CenterParent;
                            this.Cursor = Cursors.Default;
                            // A viewer failure here is shown to the user as the exception message
                            // in a box, rather than logged as in the calls report.
                            try
                            {
                                report.ShowDialog();
                            }
                            catch (Exception ex)
                            { MessageBox.Show(ex.Message); }
                        }
                    }
                    form1.BTN_OK.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }

        }

        /// <summary>
        /// Runs the payment report launcher and logs any exception that escapes it.
        /// </summary>
        private void paymentsReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ExecutePaymentReport();
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }

        }

        /// <summary>
        /// Launches ExecuteDSummaryReport and logs any exception it lets through.
        /// </summary>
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
    }
}
