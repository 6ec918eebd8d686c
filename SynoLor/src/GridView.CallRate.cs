/*
 * Runs the grid form's report dialogs, the account-balance lookup and the live per-booth call
 * timers. Each report method shows a criteria dialog and stores its criteria object in the shared
 * m_objUsagerep field. It then opens a report view, and GetCallData and GetPaymentData later build
 * their queries from that same field. StartBoothTimer copies a booth's rating values into numbered
 * per-booth fields and turns that booth's timer on or off. Each TimerN_Elapsed handler reads those
 * fields to refresh grid row N-1, reprice the running call, debit prepaid booths and notify the
 * booth's client. StartBoothTimer with mode true has to run before a timer ticks, so that the
 * first tick reads the booth's start time and sets the first billing threshold.
 */
#region Using

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALDATEC;

#endregion

namespace SynoLor {
    public partial class GridView : Form {
        /// <summary>
        /// Shows the usage criteria dialog and, if it is confirmed as a usage report, opens a
        /// CallsReportView built from the chosen criteria; any exception is logged and not
        /// rethrown.
        /// </summary>
        public void ExecuteReport() {
            try {
                // The dialog is given the number of booths in the softswitch as a string, taken
                // from the length of BoothsArray.
                UsageReport frmUsageRep = new UsageReport(objMain.softswitch.BoothsArray.Length.ToString());
                frmUsageRep.StartPosition = FormStartPosition.CenterScreen;
                if (DialogResult.OK == frmUsageRep.ShowDialog()) {
                    // A LastDays value of -1 reopens a fresh criteria dialog through a nested
                    // call, which completes its own report first; after it returns, this outer
                    // call still goes on to the checks below with the first dialog's values.
                    if (frmUsageRep.m_objUsageRep.LastDays == -1) {
                        ExecuteReport();
                    }
                    if (frmUsageRep.BTN_OK.DialogResult == DialogResult.OK) {
                        RALDATEC.CLog.LogMessage(System.DateTime.Now.ToString() + ":Start Calls Report");
                        // Storing the criteria in the form-level field is what later lets
                        // GetCallData build its query, so that method only sees criteria from the
                        // most recent confirmed dialog.
                        m_objUsagerep = frmUsageRep.m_objUsageRep;
                        // The wait cursor is shown while the view is built and is set back to
                        // default just before the modal report view opens.
                        this.Cursor = Cursors.WaitCursor;
                        if (m_objUsagerep.IsUsageReport == true) {
                            CallsReportView crv = new CallsReportView();
                            // Called before any dates are read, so that DateFrom and TimeTo
                            // reflect the chosen range when they are copied into the view.
                            m_objUsagerep.setDateToAndDateFrom();
                            // The view takes every criterion as a string, converted here with
                            // ToString on each criteria property.
                            crv.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                            crv.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                            crv.m_UserName = m_objUsagerep.UserName.ToString();
                            crv.m_BoothName = m_objUsagerep.BoothName.ToString();
                            crv.m_CalledNumbr = m_objUsagerep.CalledNumber.ToString();
                            crv.m_DestName = m_objUsagerep.DestName.ToString();
                            crv.m_Provider = m_objUsagerep.Provider.ToString();
                            crv.m_ShowCalls = m_objUsagerep.ShowCalls.ToString();
                            crv.m_Operatorid = m_objUsagerep.OperatorName.ToString();
                            // An AllDays value of "5000" stands for the all-previous range, so the
                            // start-date text is replaced with the localized "AllPrevious" label
                            // instead of a real date.
                            if (m_objUsagerep.AllDays.Equals("5000")) {
                                crv.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                            }
                            // Report type 1 marks this view as the calls report; the payment views
                            // below use 2.
                            crv.m_nReportType = 1;
                            crv.StartPosition = FormStartPosition.CenterParent;
                            this.Cursor = Cursors.Default;
                            // Errors raised by the report view are logged here, so a failing
                            // report does not reach the outer handler.
                            try {
                                crv.ShowDialog();
                            } catch (Exception ex) {
                                CLog.LogException(ex);
                            }
                        }
                    }
                    // Sets the button's result back to OK, so the next time the dialog is shown it
                    // starts from the default accepted state.
                    frmUsageRep.BTN_OK.DialogResult = DialogResult.OK;
                }
            } catch (Exception ex) {
                CLog.LogException(ex);
            }
        }
        /// <summary>
        /// Runs the usage query that m_objUsagerep builds, so it depends on ExecuteReport having
        /// stored a criteria object first.
        /// </summary>
        private DataTable GetCallData() {
            CCalls objCalls = new CCalls();
            DataTable objDT = new DataTable();
            string strQuery = m_objUsagerep.CreateQueryforUsage();
            objDT = objCalls.GetDataTable(strQuery);
            // A null result and a table with zero rows are both reported as null, so callers need
            // only one check for "no calls".
            if (objDT != null && objDT.Rows.Count > 0) {
                return objDT;
            } else return null;
        }
        /// <summary>
        /// Same flow as ExecuteReport, but for the payment criteria dialog; the report type chosen
        /// in the dialog picks which payment view opens.
        /// </summary>
        public void ExecutePaymentReport() {
            try {
                Payment_Report frmPaymentRep = new Payment_Report(objMain.softswitch.BoothsArray.Length.ToString());
                frmPaymentRep.StartPosition = FormStartPosition.CenterScreen;
                if (DialogResult.OK == frmPaymentRep.ShowDialog()) {
                    // As in ExecuteReport, a LastDays of -1 reopens the dialog through a nested
                    // call before this call goes on with its own dialog's values.
                    if (frmPaymentRep.m_objUsageRep.LastDays == -1) {
                        ExecutePaymentReport();
                    }
                    if (frmPaymentRep.BTN_OK.DialogResult == DialogResult.OK) {
                        RALDATEC.CLog.LogMessage(System.DateTime.Now.ToString() + ":Start Payment Report");
                        // Overwrites the same shared criteria field the usage report uses, so
                        // GetCallData and GetPaymentData both follow whichever report ran last.
                        m_objUsagerep = frmPaymentRep.m_objUsageRep;
                        this.Cursor = Cursors.WaitCursor;
                        if (m_objUsagerep.IsPaymentReport == true) {
                            // "Call" opens the call-payments view and "Data" opens the
                            // data-payments view; any other ReportType opens nothing.
                            if (m_objUsagerep.ReportType == "Call") {
                                PaymentsReportView preport = new PaymentsReportView();
                                m_objUsagerep.setDateToAndDateFrom();
                                m_objUsagerep.setDateToAndDateFrom();
                                preport.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                                preport.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                                preport.m_UserName = m_objUsagerep.UserName.ToString();
                                preport.m_BoothName = m_objUsagerep.BoothName.ToString();
                                // As with the calls report, "5000" in AllDays swaps the start-date
                                // text for the localized all-previous label.
                                if (m_objUsagerep.AllDays.Equals("5000")) {
                                    preport.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                                }
                                // Both payment views get report type 2.
                                preport.m_nReportType = 2;
                                preport.StartPosition = FormStartPosition.CenterParent;
                                this.Cursor = Cursors.Default;
                                preport.ShowDialog();
                            } else if (m_objUsagerep.ReportType == "Data") {
                                DataPaymentReport objD = new DataPaymentReport();
                                m_objUsagerep.setDateToAndDateFrom();
                                m_objUsagerep.setDateToAndDateFrom();
                                objD.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                                objD.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                                objD.m_UserName = m_objUsagerep.UserName.ToString();
                                objD.m_BoothName = m_objUsagerep.BoothName.ToString();
                                if (m_objUsagerep.AllDays.Equals("5000")) {
                                    objD.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                                }
                                objD.m_nReportType = 2;
                                objD.StartPosition = FormStartPosition.CenterParent;
                                this.Cursor = Cursors.Default;
                                objD.ShowDialog();
                            }

                        }
                    }
                    // Sets the payment dialog's OK button result back to OK, in the same way as
                    // the usage report.
                    frmPaymentRep.BTN_OK.DialogResult = DialogResult.OK;
                }

            } catch (Exception ex) {
                CLog.LogException(ex);
            }

        }
        /// <summary>
        /// Runs the payment query built from the shared criteria, and returns null when the result
        /// is null or has no rows.
        /// </summary>
        private DataTable GetPaymentData() {
            CPayments objPayment = new CPayments();
            DataTable objDT = new DataTable();
            string strQuery = m_objUsagerep.CreateQueryforPayment();
            objDT = objPayment.GetDataTable(strQuery);
            if (objDT != null && objDT.Rows.Count > 0) {
                return objDT;
            } else return null;
        }

        /// <summary>
        /// True only when the primary screen is at most 1024 wide and at most 768 high; for example
        /// 1024x768 gives true, and 1280x720 gives false because the width is too large.
        /// </summary>
        private bool isLesserResolution() {
            bool retVal = false;
            try {
                Rectangle resolution = System.Windows.Forms.Screen.PrimaryScreen.Bounds;
                if (resolution.Width <= 1024 && resolution.Height <= 768) {
                    retVal = true;
                } else {
                    retVal = false;
                }

            } catch {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Looks up the account balance at the configured billing URL and shows the result in a
        /// message box; only the provider value "BeyondPhone" is queried, and any other value gets
        /// an informational message.
        /// </summary>
        private void lblBalanceStarter_Click(object sender, EventArgs e) {
            this.Cursor = Cursors.WaitCursor;
            try {
                CConfiguration objConfig = new CConfiguration();
                string VoipProvider = "";
                string strAccountBal = "";
                string strUser = "";
                string strPass = "";

                // A failure while reading the provider setting leaves the provider empty, which
                // leads to the not-supported message instead of an error.
                try {
                    VoipProvider = obj.R_VoIPProvider.ToString();
                } catch {
                    VoipProvider = "";
                }
                if (VoipProvider.Equals("BeyondPhone")) {
                    strAccountBal = obj.R_AVBURL.ToString();
                    if (VoipProvider.Equals("BeyondPhone")) {
                        strUser = obj.R_UserName.ToString();
                        // A stored password that is the literal text "null" is sent as an empty
                        // password; any other value is decrypted before use.
                        if (obj.R_Password.ToString().Equals("null")) {
                            strPass = "";
                        } else {
                            strPass = objConfig.GetDecryptedText(obj.R_Password.ToString());
                        }
                    }
                    string RstType = "";
                    string RstMsg = "";
                    // Returns the response body and sets RstType through the ref argument; RstType
                    // picks the branch below, and the body is parsed only when it is "OK".
                    string strBalance = objConfig.GetBillingURLResult(ref RstType, strAccountBal, strUser, strPass);
                    // This flag records whether a balance was actually parsed, and so picks
                    // between the information box and the error box.
                    bool IsSailBillType = false;
                    switch (RstType) {
                        case "OK":
                            #region OK
                            // The first three characters of the body are the status code; a body
                            // shorter than three characters throws, and the outer catch turns that
                            // into the generic try-again message.
                            string Err = strBalance.Substring(0, 3);
                            switch (Err) {
                                case "190":
                                    RstMsg = CMain.ParseXMLTag("Error190");
                                    break;
                                case "191":
                                    RstMsg = CMain.ParseXMLTag("Error191");
                                    break;
                                case "200":
                                    IsSailBillType = true;
                                    // A body that starts with "200" is split on commas, and fields
                                    // 3 and 1 form the message; for a body "200,A,B,C" the text is
                                    // the localized Balance label followed by ": C A". A body with
                                    // fewer than four fields throws and reaches the outer catch.
                                    string[] Result = strBalance.Split(',');
                                    RstMsg = CMain.ParseXMLTag("Balance") + ": " + Result[3].ToString() + " " + Result[1].ToString();
                                    break;
                            }
                            #endregion
                            break;
                        // A "404" result type is shown with the localized Error101 text.
                        case "404":
                            RstMsg = CMain.ParseXMLTag("Error101");
                            break;
                        default:
                            RstMsg = CMain.ParseXMLTag("ErrorOccured") + " " + CMain.ParseXMLTag("PleaseTryAgain");
                            break;
                    }
                    // Only a "200" body uses the Account Balance title and the information icon;
                    // the 190 and 191 codes, a 404, other result types and other prefixes are all
                    // shown under the error title.
                    if (IsSailBillType == true) {
                        MessageBox.Show(RstMsg, CMain.ParseXMLTag("AccountBalance") + "!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    } else {
                        MessageBox.Show(RstMsg, CMain.ParseXMLTag("ErrorOccured"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                } else {
                    MessageBox.Show(CMain.ParseXMLTag("BalanceMessage"), CMain.ParseXMLTag("AccountBalance") + "!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            } catch {
                MessageBox.Show(CMain.ParseXMLTag("ErrorOccured") + " " + CMain.ParseXMLTag("PleaseTryAgain"), CMain.ParseXMLTag("ErrorOccured"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Starts (mode true) or stops (mode false) the live timer for booth 1 to 32, and saves the
        /// rate per minute, the two billing intervals and the connection charge that its Elapsed
        /// handler uses; other IDs are ignored, and exceptions are logged.
        /// </summary>
        public void StartBoothTimer(int BoothID, bool mode, decimal RatePerMin, int FirstInterval, int SecInterval, decimal ConnCharges) {
            try {
                // Each booth has its own set of numbered fields and its own timer, so every case
                // is identical except for the suffix; booth N drives TimerN and grid row N-1.
                switch (BoothID) {
                    case 1:
                        // Only a start resets the display base, the first billing threshold and
                        // the first-run flag; a stop keeps them, and only updates the rates and
                        // turns the timer off.
                        if (mode == true) {
                            // The base value has a zero time of day, so adding the elapsed seconds
                            // to it gives a clock-style value that the handler formats as
                            // HH:mm:ss.
                            dt1 = new DateTime(2009, 1, 6, 0, 0, 0);
                            // The first threshold is the first billing interval; the handler adds
                            // SecInterval to it each time it is passed.
                            CurrentTimer1 = FirstInterval;
                            // The first-run flag makes the next tick read the booth's start time
                            // and price the call at once, without debiting a prepaid balance.
                            FirstRun1 = true;
                        }
                        // The rates are saved on every call, both start and stop, so the handler
                        // always prices with the values from the latest call.
                        RatePerMin1 = RatePerMin;
                        RTFirstInterval1 = FirstInterval;
                        RTSecInterval1 = SecInterval;
                        ConnCharges1 = ConnCharges;
                        // Enabling or disabling the timer comes last, so the fields are already
                        // set when the first tick runs.
                        Timer1.Enabled = mode;
                        break;
                    case 2:
                        if (mode == true) {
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
                        if (mode == true) {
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
                        if (mode == true) {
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
                        if (mode == true) {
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
                        if (mode == true) {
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
                        if (mode == true) {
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
                        if (mode == true) {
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
                        if (mode == true) {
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
                        if (mode == true) {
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
                        if (mode == true) {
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
                        if (mode == true) {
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
                        if (mode == true) {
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
                        if (mode == true) {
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
                        if (mode == true) {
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
                        if (mode == true) {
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
                        if (mode == true) {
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
                        if (mode == true) {
                            dt18 = new DateTime(2009, 1, 6, 0, 0, 0);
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
                        if (mode == true) {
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
                        if (mode == true) {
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
                        if (mode == true) {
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
                        if (mode == true) {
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
                        if (mode == true) {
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
                    case 24:
                        if (mode == true) {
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
                    case 25:
                        if (mode == true) {
                            dt25 = new DateTime(2009, 1, 6, 0, 0, 0);
                            CurrentTimer25 = FirstInterval;
                            FirstRun25 = true;
                        }
                        RatePerMin25 = RatePerMin;
                        RTFirstInterval25 = FirstInterval;
                        RTSecInterval25 = SecInterval;
                        ConnCharges25 = ConnCharges;
                        Timer25.Enabled = mode;
                        break;
                    case 26:
                        if (mode == true) {
                            dt26 = new DateTime(2009, 1, 6, 0, 0, 0);
                            CurrentTimer26 = FirstInterval;
                            FirstRun26 = true;
                        }
                        RatePerMin26 = RatePerMin;
                        RTFirstInterval26 = FirstInterval;
                        RTSecInterval26 = SecInterval;
                        ConnCharges26 = ConnCharges;
                        Timer26.Enabled = mode;
                        break;
                    case 27:
                        if (mode == true) {
                            dt27 = new DateTime(2009, 1, 6, 0, 0, 0);
                            CurrentTimer27 = FirstInterval;
                            FirstRun27 = true;
                        }
                        RatePerMin27 = RatePerMin;
                        RTFirstInterval27 = FirstInterval;
                        RTSecInterval27 = SecInterval;
                        ConnCharges27 = ConnCharges;
                        Timer27.Enabled = mode;
                        break;
                    case 28:
                        if (mode == true) {
                            dt28 = new DateTime(2009, 1, 6, 0, 0, 0);
                            CurrentTimer28 = FirstInterval;
                            FirstRun28 = true;
                        }
                        RatePerMin28 = RatePerMin;
                        RTFirstInterval28 = FirstInterval;
                        RTSecInterval28 = SecInterval;
                        ConnCharges28 = ConnCharges;
                        Timer28.Enabled = mode;
                        break;
                    case 29:
                        if (mode == true) {
                            dt29 = new DateTime(2009, 1, 6, 0, 0, 0);
                            CurrentTimer29 = FirstInterval;
                            FirstRun29 = true;
                        }
                        RatePerMin29 = RatePerMin;
                        RTFirstInterval29 = FirstInterval;
                        RTSecInterval29 = SecInterval;
                        ConnCharges29 = ConnCharges;
                        Timer29.Enabled = mode;
                        break;
                    case 30:
                        if (mode == true) {
                            dt30 = new DateTime(2009, 1, 6, 0, 0, 0);
                            CurrentTimer30 = FirstInterval;
                            FirstRun30 = true;
                        }
                        RatePerMin30 = RatePerMin;
                        RTFirstInterval30 = FirstInterval;
                        RTSecInterval30 = SecInterval;
                        ConnCharges30 = ConnCharges;
                        Timer30.Enabled = mode;
                        break;
                    case 31:
                        if (mode == true) {
                            dt31 = new DateTime(2009, 1, 6, 0, 0, 0);
                            CurrentTimer31 = FirstInterval;
                            FirstRun31 = true;
                        }
                        RatePerMin31 = RatePerMin;
                        RTFirstInterval31 = FirstInterval;
                        RTSecInterval31 = SecInterval;
                        ConnCharges31 = ConnCharges;
                        Timer31.Enabled = mode;
                        break;
                    case 32:
                        if (mode == true) {
                            dt32 = new DateTime(2009, 1, 6, 0, 0, 0);
                            CurrentTimer32 = FirstInterval;
                            FirstRun32 = true;
                        }
                        RatePerMin32 = RatePerMin;
                        RTFirstInterval32 = FirstInterval;
                        RTSecInterval32 = SecInterval;
                        ConnCharges32 = ConnCharges;
                        Timer32.Enabled = mode;
                        break;
                    // Booth IDs outside 1 to 32 fall through here and change nothing.
                    default:
                        break;
                }
            } catch (Exception ex) {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Live cost of a call of Duration seconds, priced by the softswitch's rating as every
        /// other view prices it, so the grid shows what the call end bills.
        /// </summary>
        private string CalculateCallRate(int Duration, decimal RatePerMinute, int FirstInterval, int SecondInterval, decimal ConnCharges) {
            // Passes the arguments to the softswitch unchanged and returns its cost string; the
            // handlers later parse that string with decimal.Parse when debiting prepaid booths.
            return objSoftSwitch.CalculateCallRate(Duration, RatePerMinute, FirstInterval, SecondInterval, ConnCharges);
        }

        /// <summary>
        /// Tick for booth 1: shows the elapsed call time in cell 5 and the cost in cell 6 of row 0,
        /// and reprices the call when the next billing interval is reached.
        /// </summary>
        private void Timer1_Elapsed(object sender, System.Timers.ElapsedEventArgs e) {
            // On the first tick the booth's call start time is cached in dt1Start; later ticks
            // reuse it, so the start time is read only once per call.
            if (FirstRun1) {
                dt1Start = objSoftSwitch.GetBoothObjectByID(1).StartTime;
            }
            // Ticks are 100 ns, so dividing by 10000 gives milliseconds and then by 1000 gives
            // whole seconds, rounded down; 25,000,000 ticks gives 2500 ms, which is 2 s.
            Int64 NumberofSecs = (DateTime.Now.Ticks - dt1Start.Ticks) / 10000 / 1000;
            // Adds the elapsed seconds to the zero-time base, so 125 seconds shows as 00:02:05.
            DateTime dNew1 = dt1.AddSeconds(NumberofSecs);
            dgUsers.Rows[0].Cells[5].Value = dNew1.ToString("HH:mm:ss");
            dgUsers.Rows[0].Cells[5].Style.ForeColor = Color.Red;

            // Cost is recomputed on the first tick and then each time the elapsed seconds pass the
            // threshold minus CMain.latancy. With FirstInterval 60, SecInterval 6 and a latancy of
            // 1, this happens at 0 s, then above 59, then above 65, and so on. The threshold moves
            // by only one step per recompute, so after a gap it catches up one interval per tick.
            if ((NumberofSecs > (CurrentTimer1 - CMain.latancy) || FirstRun1)) {
                if (!FirstRun1) {
                    //update for second level timer after first level timer. every second.
                    CurrentTimer1 = CurrentTimer1 + RTSecInterval1;
                }
                // Booth 1 calls the softswitch's rating directly, while the other booths go
                // through the CalculateCallRate wrapper; both give the same result.
                string strCallCost = objSoftSwitch.CalculateCallRate(int.Parse(NumberofSecs.ToString()), RatePerMin1,
                    RTFirstInterval1, RTSecInterval1, ConnCharges1);
                dgUsers.Rows[0].Cells[6].Value = strCallCost;
                dgUsers.Rows[0].Cells[6].Style.ForeColor = Color.Red;
                // Prepaid booths are debited at each later interval step but not on the first
                // tick, when no interval has yet been passed.
                if (objSoftSwitch.GetBoothObjectByID(1).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun1)
                    objSoftSwitch.AdjustPerpaidBalance(1, RTSecInterval1, decimal.Parse(strCallCost),
                        RatePerMin1, RTFirstInterval1, RTSecInterval1, ConnCharges1);
                // The booth's client gets the new cost each time it is recomputed, not on every
                // tick.
                objSoftSwitch.SendUpdateToClient(1, "Call Cost: " + strCallCost);
            }
            // True when the elapsed count is 1, 61, 121 and so on, so the stored call time and
            // prepaid balance are updated about once a minute, on a tick that falls on that
            // second.
            if (dNew1.Second == 1) {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(1, int.Parse(NumberofSecs.ToString()),
                    objSoftSwitch.GetBoothObjectByID(1).PrepaidBalance);
            }
            // Cleared at the end of every tick, so from the next tick on, the threshold check and
            // the prepaid debit apply.
            FirstRun1 = false;
        }
        /// <summary>
        /// Same tick logic as booth 1, for booth 2 on grid row 1, with pricing through the
        /// CalculateCallRate wrapper.
        /// </summary>
        private void Timer2_Elapsed(object sender, System.Timers.ElapsedEventArgs e) {
            if (FirstRun2) {
                dt2Start = objSoftSwitch.GetBoothObjectByID(2).StartTime;
            }
            // Whole seconds since the cached start time: ticks divided by 10000 to get
            // milliseconds, then by 1000.
            Int64 NumberofSecs = (DateTime.Now.Ticks - dt2Start.Ticks) / 10000 / 1000;
            DateTime dNew2 = dt2.AddSeconds(NumberofSecs);
            dgUsers.Rows[1].Cells[5].Value = dNew2.ToString("HH:mm:ss");
            dgUsers.Rows[1].Cells[5].Style.ForeColor = Color.Red;

            // Repricing happens on the first tick and then each time the elapsed seconds pass
            // CurrentTimer2 minus latancy, with the threshold moved up by RTSecInterval2 each
            // time.
            if ((NumberofSecs > (CurrentTimer2 - CMain.latancy) || FirstRun2)) {
                if (!FirstRun2) {
                    //update for second level timer after first level timer. every second.
                    CurrentTimer2 = CurrentTimer2 + RTSecInterval2;
                }
                string strCallCost = CalculateCallRate(int.Parse(NumberofSecs.ToString()), RatePerMin2,
                    RTFirstInterval2, RTSecInterval2, ConnCharges2);

                dgUsers.Rows[1].Cells[6].Value = strCallCost;
                dgUsers.Rows[1].Cells[6].Style.ForeColor = Color.Red;
                // Only prepaid booths are debited, and not on the first tick.
                if (objSoftSwitch.GetBoothObjectByID(2).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun2)
                    objSoftSwitch.AdjustPerpaidBalance(2, RTSecInterval2, decimal.Parse(strCallCost),
                        RatePerMin2, RTFirstInterval2, RTSecInterval2, ConnCharges2);
                objSoftSwitch.SendUpdateToClient(2, "Call Cost: " + strCallCost);
            }
            // Stores the call time and prepaid balance when the elapsed seconds end in second 1 of
            // a minute.
            if (dNew2.Second == 1) {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(2, int.Parse(NumberofSecs.ToString()),
                    objSoftSwitch.GetBoothObjectByID(2).PrepaidBalance);
            }
            // Later ticks use the cached start time and the interval threshold.
            FirstRun2 = false;
        }
        /// <summary>
        /// Same tick logic for booth 3, using grid row 2 and the booth-3 rating fields.
        /// </summary>
        private void Timer3_Elapsed(object sender, System.Timers.ElapsedEventArgs e) {
            if (FirstRun3) {
                dt3Start = objSoftSwitch.GetBoothObjectByID(3).StartTime;
            }
            // The elapsed time is worked out from the start time on every tick, not by counting
            // ticks, so a late or missed tick does not change the shown duration.
            Int64 NumberofSecs = (DateTime.Now.Ticks - dt3Start.Ticks) / 10000 / 1000;
            DateTime dNew3 = dt3.AddSeconds(NumberofSecs);
            dgUsers.Rows[2].Cells[5].Value = dNew3.ToString("HH:mm:ss");
            dgUsers.Rows[2].Cells[5].Style.ForeColor = Color.Red;
            // The threshold check works as in the other handlers: it is true on the first tick,
            // then each time CurrentTimer3 minus latancy is passed.
            if ((NumberofSecs > (CurrentTimer3 - CMain.latancy) || FirstRun3)) {
                if (!FirstRun3) {
                    //update for second level timer after first level timer. every second.
                    CurrentTimer3 = CurrentTimer3 + RTSecInterval3;
                }
                string strCallCost = CalculateCallRate(int.Parse(NumberofSecs.ToString()), RatePerMin3,
                    RTFirstInterval3, RTSecInterval3, ConnCharges3);
                dgUsers.Rows[2].Cells[6].Value = strCallCost;
                dgUsers.Rows[2].Cells[6].Style.ForeColor = Color.Red;
                // Debits booth 3's prepaid balance for the interval just passed, at the cost just
                // computed.
                if (objSoftSwitch.GetBoothObjectByID(3).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun3)
                    objSoftSwitch.AdjustPerpaidBalance(3, RTSecInterval3, decimal.Parse(strCallCost),
                        RatePerMin3, RTFirstInterval3, RTSecInterval3, ConnCharges3);
                objSoftSwitch.SendUpdateToClient(3, "Call Cost: " + strCallCost);
            }
            // Stores the elapsed seconds and current prepaid balance for booth 3 about once a
            // minute.
            if (dNew3.Second == 1) {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(3, int.Parse(NumberofSecs.ToString()),
                    objSoftSwitch.GetBoothObjectByID(3).PrepaidBalance);
            }
            // Clearing the flag here means a restart through StartBoothTimer is needed before the
            // start time is read again.
            FirstRun3 = false;
        }
    }
}
