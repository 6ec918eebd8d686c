/*
 * Handlers on the AVB24 form for the report menu entries, the help, update, register and about
 * menu entries, and the booth buttons of booths 1 to 4. Each report entry opens a modal criteria
 * dialog, copies the dialog's m_objUsageRep into the shared m_objUsagerep field, fills a report
 * view's time range from it and shows that view modally. Each booth handler runs the same steps in
 * a fixed order: settle ongoing calls, close a running data session and rate it, then show the
 * unpaid-items dialog and reset the booth once payment is recorded. Per-booth fields, the
 * tax1/tax2 fields and objPOrders are shared with code outside these methods.
 */
using System;
using System.Windows.Forms;
using RALDATEC;
using Microsoft.Reporting.WinForms;

namespace SynoLor
{
    public partial class AVB24 : Form
    {
        /// <summary>
        /// Runs the destination-summary flow. It shows the DSummaryReport criteria dialog, then a
        /// DSummaryReportView whose time range comes from the dialog's m_objUsageRep. Every
        /// exception is caught and logged, so callers never see a failure.
        /// </summary>
        private void ExecuteDSummaryReport()
        {
            try
            {
                DSummaryReport objUsage = new DSummaryReport();

                objUsage.StartPosition = FormStartPosition.CenterScreen;
                // Nothing else happens unless the criteria dialog closes with OK; any other result
                // ends the method.
                if (DialogResult.OK == objUsage.ShowDialog())
                {
                    // A LastDays of -1 opens this dialog again first. The summary view below still
                    // opens afterwards if BTN_OK reports OK.
                    if (objUsage.m_objUsageRep.LastDays == -1)
                    {
                        // This nested call completes a full dialog-and-report cycle of its own
                        // before this call goes on to check BTN_OK.
                        ExecuteDSummaryReport();
                    }
                    // The report runs only when the dialog's OK button carries DialogResult.OK at
                    // this point, not merely when the dialog returned OK.
                    if (objUsage.BTN_OK.DialogResult == DialogResult.OK)
                    {
                        CLog.LogMessage(System.DateTime.Now.ToString() + ":Start DESTINATION Report");
                        // The selection is stored in the form-level field, so it outlives this
                        // dialog and is what later reads on the form see.
                        m_objUsagerep = objUsage.m_objUsageRep;
                        this.Cursor = Cursors.WaitCursor;
                        if (m_objUsagerep.IsDSummaryReport)
                        {
                            DSummaryReportView usageRV = new DSummaryReportView();
                            // setDateToAndDateFrom must run before DateFrom and TimeTo are read,
                            // since the two view fields are filled from the values it sets.
                            m_objUsagerep.setDateToAndDateFrom();
                            usageRV.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                            usageRV.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                            // AllDays is compared as text. When it equals "5000", the start shown
                            // in the view is replaced by the localized "AllPrevious" text and the
                            // computed DateFrom is not used for it.
                            if (m_objUsagerep.AllDays.Equals("5000"))
                            {
                                usageRV.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                            }
                            usageRV.StartPosition = FormStartPosition.CenterParent;
                            // The wait cursor is reset before the modal view opens, because
                            // ShowDialog blocks until the view closes.
                            this.Cursor = Cursors.Default;
                            try
                            {
                                // A failure while showing the view is reported to the user in a
                                // message box and is not logged; the outer catch only logs.
                                usageRV.ShowDialog();
                            }
                            catch (Exception Fail) { MessageBox.Show(Fail.Message); }
                        }
                    }

                    // Leaves BTN_OK's DialogResult at OK on this dialog instance, whatever value
                    // it held when checked above.
                    objUsage.BTN_OK.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception Ex) { CLog.LogException(Ex); }
        }

        /// <summary>
        /// Menu handler for the destination report. The inner catch logs anything that escapes
        /// ExecuteDestReport, so the outer catch is reached only if that logging throws.
        /// </summary>
        private void destinationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    ExecuteDestReport();

                }
                catch (Exception ex)
                {
                    CLog.LogException(ex);
                }


            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }
        
       

        /// <summary>
        /// Runs the destination report flow. The DestinationReport dialog's ReportType picks one of
        /// three views (call, data or others), and each view gets the same time range from the
        /// shared m_objUsagerep. Exceptions are caught and logged, never rethrown.
        /// </summary>
        public void ExecuteDestReport()
        {
            try
            {
                DestinationReport objUsage = new DestinationReport();

                objUsage.StartPosition = FormStartPosition.CenterScreen;
                if (DialogResult.OK == objUsage.ShowDialog())
                {

                    // This is the same LastDays check as in the summary flows: a value of -1
                    // starts a nested, complete run of this method, after which this call
                    // continues with its own BTN_OK check.
                    if (objUsage.m_objUsageRep.LastDays == -1)
                    {

                        ExecuteDestReport();
                    }
                    if (objUsage.BTN_OK.DialogResult == DialogResult.OK)
                    {
                        CLog.LogMessage(System.DateTime.Now.ToString() + ":Start Dest Report");
                        // This overwrites the selection kept by any earlier report run with this
                        // dialog's values.
                        m_objUsagerep = objUsage.m_objUsageRep;
                        this.Cursor = Cursors.WaitCursor;
                        // Only a selection flagged IsDestReport produces a view. Otherwise the
                        // method logs the start line and ends.
                        if (m_objUsagerep.IsDestReport)
                        {
                            // ReportType is compared as exact, case-sensitive text. A value other
                            // than "Call", "Data" or "Others" shows no report.
                            if (m_objUsagerep.ReportType == "Call")
                            {
                                DestReport usageRV = new DestReport();
                                m_objUsagerep.setDateToAndDateFrom();
                                usageRV.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                                usageRV.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                                // Beyond the time range, only the call view receives the
                                // destination name, prefix and provider. Each is passed through
                                // ToString.
                                usageRV.m_DestName = m_objUsagerep.DestName.ToString();
                                usageRV.m_Prefix = m_objUsagerep.Prefix.ToString();
                                usageRV.m_Provider = m_objUsagerep.Provider.ToString();
                                // This is the same text check on AllDays as in the other flows; a
                                // match replaces the start time with the "AllPrevious" text.
                                if (m_objUsagerep.AllDays.Equals("5000"))
                                {
                                    usageRV.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                                }
                                // Every destination view gets the same report type value.
                                usageRV.m_nReportType = 3;
                                usageRV.StartPosition = FormStartPosition.CenterParent;
                                this.Cursor = Cursors.Default;
                                try
                                {
                                    // A failure while showing the call view goes to a message box,
                                    // as in the summary flows.
                                    usageRV.ShowDialog();
                                }
                                catch (Exception Fail) { MessageBox.Show(Fail.Message); }
                            }
                            else if (m_objUsagerep.ReportType == "Data")
                            {
                                // This builds the data payment view, which gets only the time
                                // range and the report type value.
                                DataPaymentReport objPayRep = new DataPaymentReport();
                                m_objUsagerep.setDateToAndDateFrom();
                               
                                m_objUsagerep.setDateToAndDateFrom();
                                objPayRep.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                                objPayRep.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                                if (m_objUsagerep.AllDays.Equals("5000"))
                                {
                                    objPayRep.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                                }
                                objPayRep.m_nReportType = 3;
                                objPayRep.StartPosition = FormStartPosition.CenterParent;
                                this.Cursor = Cursors.Default;
                                // This ShowDialog has no local try, so a failure here reaches the
                                // outer catch and is logged rather than shown to the user.
                                objPayRep.ShowDialog();
                            }
                            else if (m_objUsagerep.ReportType == "Others")
                            {
                                // This builds the others profit-and-loss view, filled the same way
                                // as the data view.
                                OthersProfitandLossReport frmOthersReport = new OthersProfitandLossReport();
                                m_objUsagerep.setDateToAndDateFrom();
                                frmOthersReport.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                                frmOthersReport.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                                if (m_objUsagerep.AllDays.Equals("5000"))
                                {
                                    frmOthersReport.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                                }
                                frmOthersReport.m_nReportType = 3;
                                frmOthersReport.StartPosition = FormStartPosition.CenterParent;
                                this.Cursor = Cursors.Default;
                                // As with the data view, a failure here is logged by the outer
                                // catch.
                                frmOthersReport.ShowDialog();
                            }



                        }
                    }

                    objUsage.BTN_OK.DialogResult = DialogResult.OK;

                }

            }
            catch (Exception Ex) { CLog.LogException(Ex); }

        }

        

        

        /// <summary>
        /// Menu handler for the summary report. It nests try blocks in the same way as the
        /// destinations handler, and every failure ends in CLog.
        /// </summary>
        private void summaryReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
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
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        
        /// <summary>
        /// Runs the general summary flow. It has the same structure as ExecuteDSummaryReport but
        /// uses SummaryReport, the IsSummaryReport flag and SummaryReportView.
        /// </summary>
        private void ExecuteSummaryReport()
        {
            try
            {
                SummaryReport objUsage = new SummaryReport();

                objUsage.StartPosition = FormStartPosition.CenterScreen;
                if (DialogResult.OK == objUsage.ShowDialog())
                {


                    // As in the destination-summary report, a LastDays of -1 opens this dialog
                    // again before the summary view.
                    if (objUsage.m_objUsageRep.LastDays == -1)
                    {

                        ExecuteSummaryReport();
                    }
                    // The BTN_OK check and everything after it run again here, after any nested
                    // run started by LastDays has finished.
                    if (objUsage.BTN_OK.DialogResult == DialogResult.OK)
                    {
                        CLog.LogMessage(System.DateTime.Now.ToString() + ":Start Summery Report");
                        m_objUsagerep = objUsage.m_objUsageRep;
                        this.Cursor = Cursors.WaitCursor;
                        // Only a selection flagged IsSummaryReport produces the view.
                        if (m_objUsagerep.IsSummaryReport)
                        {
                            SummaryReportView usageRV = new SummaryReportView();
                            // The date range is set before DateFrom and TimeTo are read, for the
                            // same reason as in the destination-summary flow.
                            m_objUsagerep.setDateToAndDateFrom();
                            usageRV.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                            usageRV.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                            // A match on the "5000" text replaces the start time with the
                            // localized "AllPrevious" text.
                            if (m_objUsagerep.AllDays.Equals("5000"))
                            {
                                usageRV.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                            }
                            usageRV.StartPosition = FormStartPosition.CenterParent;
                            this.Cursor = Cursors.Default;
                            try
                            {
                                usageRV.ShowDialog();
                            }
                            catch (Exception Fail) { MessageBox.Show(Fail.Message); }


                        }
                    }

                    // BTN_OK is set back to OK on the summary dialog, as in the other two flows.
                    objUsage.BTN_OK.DialogResult = DialogResult.OK;

                }

            }
            catch (Exception Ex) { CLog.LogException(Ex); }
        }

        

        

        /// <summary>
        /// Opens the installation manual named by Constants.InstallationManual through the shell's
        /// default handler for that path.
        /// </summary>
        private void callshopSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(Constants.InstallationManual);
            }
            catch (Exception Ex)
            {
                // Only an exception message that exactly matches this text (case and wording) gets
                // the file-not-found box. Any other text, including a localized wording of the
                // same error, gets the reader-not-installed box.
                if (Ex.Message.CompareTo("The system cannot find the file specified") == 0)
                { MessageBox.Show("File not found.", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                else
                { MessageBox.Show("It seems that Adobe Acrobat is not installed at your machine.\nPlease install it first to view the configuration settings.", "Adobe Acrobat!", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }
        }

        /// <summary>
        /// Opens Constants.DeviceManual, with the same two-way error handling as the installation
        /// manual.
        /// </summary>
        private void deviceSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(Constants.DeviceManual);
            }
            catch (Exception Ex)
            {
                // This is the same exact-text test on the message as in the installation manual
                // handler.
                if (Ex.Message.CompareTo("The system cannot find the file specified") == 0)
                { MessageBox.Show("File not found.", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                else
                { MessageBox.Show("It seems that Adobe Acrobat is not installed at your machine.\nPlease install it first to view the configuration settings.", "Adobe Acrobat!", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }
        }

        /// <summary>
        /// Shows the upgrade dialog built from objMain. Failures are logged, not shown to the user.
        /// </summary>
        private void checkForUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog runs modally, so this handler returns only after it closes.
                upgradeapp upapp = new upgradeapp(objMain);
                upapp.ShowDialog();
               


            }
            catch (Exception Ex)
            {
                CLog.LogException(Ex);
            }
        }

        /// <summary>
        /// Shows the activation dialog and, on OK, sends the activation data held in objMain. There
        /// is no try here, so an exception goes to the caller.
        /// </summary>
        private void registerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Activate activate24 = new Activate(objMain);
            if (activate24.ShowDialog() == DialogResult.OK)
            {
                // Both the license key and the activation URL must have at least one non-space
                // character. The trimmed values are what get sent.
                if (objMain.LicenseKey.Trim().Length > 0 && objMain.ActURL.Trim().Length > 0)
                    objMain.SendActivationInfo(objMain.ActURL.Trim(), objMain.LicenseKey.Trim());
                else
                {
                    // If either value is blank after trimming, the user sees the localized
                    // invalid-request message and nothing is sent.
                    MessageBox.Show(CMain.ParseXMLTag("InvalidKeyRequestMessage"), CMain.ParseXMLTag("InvalidRequest"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Shows the About dialog modally, built with objMain.
        /// </summary>
        private void aboutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            About objAbout = new About(objMain);
            objAbout.ShowDialog();
        }


        /// <summary>
        /// Booth 1 button handler. It settles ongoing calls, closes a running data session and
        /// charges it, then shows the unpaid items and clears the booth once payment is recorded.
        /// Booths 2 to 4 repeat these steps with their own controls and fields.
        /// </summary>
        private void BC1_Mid_Click(object sender, EventArgs e)
        {
            try
            {
                // All three control sets of the booth (plain, "O" and "_1") take skin images 3, 11
                // and 2 in the same order. This happens before any check, so it also happens when
                // the handler returns early.
                BC1_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC1_END.Image = m_objSkin.m_ClickedImages[11];
                BC1_Mid.Image = m_objSkin.m_ClickedImages[2];
                BC1_StarterO.Image = m_objSkin.m_ClickedImages[3];
                BC1_ENDO.Image = m_objSkin.m_ClickedImages[11];
                BC1_MidO.Image = m_objSkin.m_ClickedImages[2];
                BC1_1_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC1_1_END.Image = m_objSkin.m_ClickedImages[11];
                BC1_1_Mid.Image = m_objSkin.m_ClickedImages[2];

                string paymentRec = "";
                // Ongoing calls are settled first. CheckAndCloseOngoingCalls returns a value whose
                // text is compared below.
                if (CheckForOngoingCallsOnBooth(1))
                {
                    paymentRec = CheckAndCloseOngoingCalls(1).ToString();
                    // "Cancel" leaves the handler with the data session and the unpaid state
                    // untouched.
                    if (paymentRec.Equals("Cancel"))
                        return;
                    else if (paymentRec.Equals("Yes"))
                    {
                        // On "Yes", the booth timer is reinitialized and the call history is
                        // cleared. Any other text continues without these two steps.
                        InitializeTimer(1);
                        Booth1_CallHistory.Text = "";
                        // This blocks the UI thread for one second before the data session is
                        // handled.
                        System.Threading.Thread.Sleep(1000);
                    }
                }

                // An enabled Stop button marks a running data session, which is closed and charged
                // here. With no session running, the handler goes straight to the unpaid check.
                if (btnStop1.Enabled)
                {
                    btnStop1.Enabled = false;
                    btnStart1.Enabled = true;
                    dTimer1.Enabled = false;
                    // The seconds of the current run are added to the booth's total. For example,
                    // a total of 90 plus 30 elapsed seconds gives 120.
                    TotalTime1 += int.Parse(ElapsedSeconds1.ToString());
                    ElapsedTime1 = dTime1.AddSeconds(double.Parse(TotalTime1.ToString()));
                    // The label shows the total as the time of day reached from dTime1. With
                    // dTime1 at midnight, 120 seconds shows "00:02:00", and 90000 seconds wraps to
                    // "01:00:00".
                    lblSerfingTime1.Text = ElapsedTime1.ToString("HH:mm:ss");
                    lblDataTimer1.ForeColor = System.Drawing.Color.Black;
                    lblDataTimer1.Text = "00:00:00";

                    lblc2.Visible = false;
                    lbli2.Visible = false;
                    lblo2.Visible = false;

                    // d is rated from the total seconds, the two intervals and the provider rate.
                    // It is passed on to NetEndHandler alongside the customer amount.
                    Decimal d = objSoftSwitch.DataRating(int.Parse(TotalTime1.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    // The customer amount comes back as text, and the tax1 and tax2 fields are
                    // updated through ref. These fields are shared by every booth.
                    lblSerfingAmount1.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime1.ToString()), objDataRate.DataRate_RatePerHour,
                        objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);

                    // The label text is parsed back into a decimal, so a value that does not parse
                    // throws. The catch then logs it, and the unpaid check below is skipped.
                    NetEndHandler(1, TotalTime1, decimal.Parse(lblSerfingAmount1.Text.Trim()), d);
                }

                // The "no unpaid items" message shows only when all three are empty: no unpaid
                // calls, a data amount of 0 or less, and orders of 0 or less. Any one of them
                // leads to the status dialog.
                if (AnyUnpaidCalls(1) == 0 && objSoftSwitch.GetBoothObjectByID(1).UnpaidDataAmnt <= 0 && objSoftSwitch.GetBoothObjectByID(1).UnpaidOrders <= 0)
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage1"), CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                {
                    CallsStatus formUnpaidCalls = new CallsStatus(objMain);
                    // The name set here is overwritten below by the booth's name label.
                    formUnpaidCalls.strBoothName = "";
                    formUnpaidCalls.UnpaidDataAmount = objSoftSwitch.GetBoothObjectByID(1).UnpaidDataAmnt;
                    formUnpaidCalls.UnpaidOrders = objSoftSwitch.GetBoothObjectByID(1).UnpaidOrders;
                    formUnpaidCalls.Text = CMain.ParseXMLTag("UnpaidCalls");
                    formUnpaidCalls.strBoothName = Booth1_Name.Text;
                    // Prepaid is recognized by comparing the type label with the localized
                    // "Prepaid" text. Only then are IsPrepaid and the remaining balance passed on.
                    if (lblBooth1Type.Text == CMain.ParseXMLTag("Prepaid"))
                    {
                        formUnpaidCalls.IsPrepaid = true;
                        formUnpaidCalls.RemainingAmount = lblBooth1Balance.Text;
                    }
                    formUnpaidCalls.nBoothNumber = 1;
                    // The status dialog is modal, and its m_paymentReceived flag is read after it
                    // closes.
                    formUnpaidCalls.ShowDialog();
                    if (formUnpaidCalls.m_paymentReceived)
                    {
                        // When paid, the booth's stored values are reset, and the labels and total
                        // time are cleared to match.
                        objSoftSwitch.ResetBoothValues(1);
                        lblSerfingAmount1.Text = "0.00";
                        lblSerfingTime1.Text = "00:00:00";
                        TotalTime1 = 0;
                        dTimer1.AutoReset = true;
                        lblsum1.Text = "0.00";
                        // objPOrders is one grid shared by all booths, so paying any booth clears
                        // whatever it shows.
                        objPOrders.dataGridView1.DataSource = null;
                        StopTimer(1);
                        // An empty filter string is passed when the unpaid-call list is refilled.
                        PopulateUnPaidCalls(1, "");
                        // The call history is cleared only when it contains the localized
                        // "LastCallDetails" text, together with another timer reinitialization.
                        if (Booth1_CallHistory.Text.Length > 0 && Booth1_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                        {
                            InitializeTimer(1);
                            Booth1_CallHistory.Text = "";
                        }
                        // The prepaid balance is zeroed on the booth object before
                        // UpdateBalance24Booths refreshes the balance display for booth 1.
                        objSoftSwitch.GetBoothObjectByID(1).PrepaidBalance = 0;
                        UpdateBalance24Booths(1);

                    }
                    else
                    {
                        // When not paid, the sum label shows unpaid orders rounded to
                        // CMain.decimalpoint places. Math.Round uses banker's rounding, so 12.345
                        // with 2 places shows "12.34".
                        lblsum1.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(1).UnpaidOrders, CMain.decimalpoint).ToString();
                        // The orders timer keeps running only while unpaid orders remain above
                        // zero; otherwise the booth timers are stopped.
                        if (objSoftSwitch.GetBoothObjectByID(1).UnpaidOrders > 0)
                            oTimer1.Enabled = true;
                        else
                            StopTimer(1);
                    }
                }
            }
            catch (Exception Ex)
            {
                CLog.LogException(Ex);
            }

        }

        /// <summary>
        /// Booth 2 handler. It follows the booth 1 steps, with booth 2 controls and fields and
        /// index 2 in each call.
        /// </summary>
        private void BC2_Mid_Click(object sender, EventArgs e)
        {
            try
            {

                // These are the same three image indexes, applied to booth 2's three control sets.
                BC2_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC2_END.Image = m_objSkin.m_ClickedImages[11];
                BC2_Mid.Image = m_objSkin.m_ClickedImages[2];

                BC2_StarterO.Image = m_objSkin.m_ClickedImages[3];
                BC2_ENDO.Image = m_objSkin.m_ClickedImages[11];
                BC2_MidO.Image = m_objSkin.m_ClickedImages[2];

                BC2_1_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC2_1_END.Image = m_objSkin.m_ClickedImages[11];
                BC2_1_Mid.Image = m_objSkin.m_ClickedImages[2];

                string paymentRec = "";

                if (CheckForOngoingCallsOnBooth(2))
                {
                    paymentRec = CheckAndCloseOngoingCalls(2).ToString();
                    // This uses the same "Cancel" and "Yes" handling as booth 1.
                    if (paymentRec.Equals("Cancel"))
                        return;
                    else if (paymentRec.Equals("Yes"))
                    {
                        InitializeTimer(2);
                        Booth2_CallHistory.Text = "";
                        System.Threading.Thread.Sleep(1000);
                    }
                }

                if (btnStop2.Enabled)
                {
                    btnStop2.Enabled = false;
                    btnStart2.Enabled = true;
                    dTimer2.Enabled = false;

                    // Unlike booths 1, 3 and 4, booth 2 also makes its time label visible here.
                    lblSerfingTime2.Visible = true;
                    TotalTime2 += int.Parse(ElapsedSeconds2.ToString());
                    ElapsedTime2 = dTime2.AddSeconds(double.Parse(TotalTime2.ToString()));
                    lblSerfingTime2.Text = ElapsedTime2.ToString("HH:mm:ss");
                    lblDataTimer2.ForeColor = System.Drawing.Color.Black;
                    lblDataTimer2.Text = "00:00:00";

                    // For booth 2 the hidden labels are suffix 5. Booths 1, 3 and 4 use 2, 8 and
                    // 11.
                    lblc5.Visible = false;
                    lbli5.Visible = false;
                    lblo5.Visible = false;

                    Decimal d = objSoftSwitch.DataRating(int.Parse(TotalTime2.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount2.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime2.ToString()), objDataRate.DataRate_RatePerHour,
                        objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);

                    // As with booth 1, the amount label must parse as a decimal, or the catch logs
                    // the error and the unpaid check is skipped.
                    NetEndHandler(2, TotalTime2, decimal.Parse(lblSerfingAmount2.Text.Trim()), d);
                }

                // This is the unpaid check for booth 2, using the booth-specific "BoothMessage2"
                // text.
                if (AnyUnpaidCalls(2) == 0 && objSoftSwitch.GetBoothObjectByID(2).UnpaidDataAmnt <= 0 && objSoftSwitch.GetBoothObjectByID(2).UnpaidOrders <= 0)
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage2"), CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                {
                    CallsStatus objStatus = new CallsStatus(objMain);
                    objStatus.strBoothName = "";
                    objStatus.UnpaidDataAmount = objSoftSwitch.GetBoothObjectByID(2).UnpaidDataAmnt;
                    objStatus.UnpaidOrders = objSoftSwitch.GetBoothObjectByID(2).UnpaidOrders;
                    objStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                    objStatus.strBoothName = Booth2_Name.Text;
                    if (lblBooth2Type.Text == CMain.ParseXMLTag("Prepaid"))
                    {
                        objStatus.IsPrepaid = true;
                        objStatus.RemainingAmount = lblBooth2Balance.Text;
                    }
                    objStatus.nBoothNumber = 2;
                    objStatus.ShowDialog();
                    // The payment reset is identical to booth 1's, including clearing the shared
                    // objPOrders grid.
                    if (objStatus.m_paymentReceived)
                    {
                        objSoftSwitch.ResetBoothValues(2);
                        lblSerfingAmount2.Text = "0.00";
                        lblSerfingTime2.Text = "00:00:00";
                        TotalTime2 = 0;
                        dTimer2.AutoReset = true;
                        lblsum2.Text = "0.00";
                        objPOrders.dataGridView1.DataSource = null;
                        StopTimer(2);
                        PopulateUnPaidCalls(2, "");
                        if (Booth2_CallHistory.Text.Length > 0 && Booth2_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                        {
                            InitializeTimer(2);
                            Booth2_CallHistory.Text = "";
                        }

                        // The prepaid balance is zeroed before the booth 2 balance display is
                        // refreshed.
                        objSoftSwitch.GetBoothObjectByID(2).PrepaidBalance = 0;
                        UpdateBalance24Booths(2);
                    }
                    else
                    {
                        // The unpaid orders total is rounded to CMain.decimalpoint places, the
                        // same way as for booth 1.
                        lblsum2.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(2).UnpaidOrders, CMain.decimalpoint).ToString();
                        if (objSoftSwitch.GetBoothObjectByID(2).UnpaidOrders > 0)
                            oTimer2.Enabled = true;
                        else
                            StopTimer(2);
                    }
                }
            }
            catch (Exception Ex)
            {
                CLog.LogException(Ex);
            }

        }

        /// <summary>
        /// Booth 3 handler. It has the same steps as booth 1, with booth 3 controls, fields and
        /// index 3.
        /// </summary>
        private void BC3_Mid_Click(object sender, EventArgs e)
        {
            try
            {

                BC3_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC3_END.Image = m_objSkin.m_ClickedImages[11];
                BC3_Mid.Image = m_objSkin.m_ClickedImages[2];
                BC3_StarterO.Image = m_objSkin.m_ClickedImages[3];
                BC3_ENDO.Image = m_objSkin.m_ClickedImages[11];
                BC3_MidO.Image = m_objSkin.m_ClickedImages[2];
                BC3_1_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC3_1_END.Image = m_objSkin.m_ClickedImages[11];
                BC3_1_Mid.Image = m_objSkin.m_ClickedImages[2];

                string paymentRec = "";
                if (CheckForOngoingCallsOnBooth(3))
                {
                    paymentRec = CheckAndCloseOngoingCalls(3).ToString();
                    if (paymentRec.Equals("Cancel"))
                        return;
                    else if (paymentRec.Equals("Yes"))
                    {
                        InitializeTimer(3);
                        Booth3_CallHistory.Text = "";
                        // The same one-second UI-thread pause follows a "Yes" result.
                        System.Threading.Thread.Sleep(1000);
                    }
                }

                if (btnStop3.Enabled)
                {
                    btnStop3.Enabled = false;
                    btnStart3.Enabled = true;
                    dTimer3.Enabled = false;

                    TotalTime3 += int.Parse(ElapsedSeconds3.ToString());
                    ElapsedTime3 = dTime3.AddSeconds(double.Parse(TotalTime3.ToString()));
                    lblSerfingTime3.Text = ElapsedTime3.ToString("HH:mm:ss");
                    lblDataTimer3.ForeColor = System.Drawing.Color.Black;
                    lblDataTimer3.Text = "00:00:00";

                    // Booth 3 hides the labels with suffix 8.
                    lblc8.Visible = false;
                    lbli8.Visible = false;
                    lblo8.Visible = false;

                    Decimal d = objSoftSwitch.DataRating(int.Parse(TotalTime3.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount3.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime3.ToString()), objDataRate.DataRate_RatePerHour,
                        objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);

                    // The amount label is parsed again here, with the same consequence as booth 1
                    // if it fails.
                    NetEndHandler(3, TotalTime3, decimal.Parse(lblSerfingAmount3.Text.Trim()), d);
                }

                // This is the unpaid check for booth 3, using "BoothMessage3".
                if (AnyUnpaidCalls(3) == 0 && objSoftSwitch.GetBoothObjectByID(3).UnpaidDataAmnt <= 0 && objSoftSwitch.GetBoothObjectByID(3).UnpaidOrders <= 0)
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage3"), CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                {
                    CallsStatus objStatus = new CallsStatus(objMain);
                    objStatus.strBoothName = "";
                    objStatus.UnpaidDataAmount = objSoftSwitch.GetBoothObjectByID(3).UnpaidDataAmnt;
                    objStatus.UnpaidOrders = objSoftSwitch.GetBoothObjectByID(3).UnpaidOrders;
                    objStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                    objStatus.strBoothName = Booth3_Name.Text;
                    if (lblBooth3Type.Text == CMain.ParseXMLTag("Prepaid"))
                    {
                        objStatus.IsPrepaid = true;
                        objStatus.RemainingAmount = lblBooth3Balance.Text;
                    }
                    objStatus.nBoothNumber = 3;
                    objStatus.ShowDialog();

                    // When paid, booth 3's values, labels, timers and the shared orders grid are
                    // reset.
                    if (objStatus.m_paymentReceived)
                    {
                        objSoftSwitch.ResetBoothValues(3);

                        lblSerfingAmount3.Text = "0.00";
                        lblSerfingTime3.Text = "00:00:00";
                        TotalTime3 = 0;
                        dTimer3.AutoReset = true;
                        lblsum3.Text = "0.00";
                        objPOrders.dataGridView1.DataSource = null;
                        StopTimer(3);
                        PopulateUnPaidCalls(3, "");
                        if (Booth3_CallHistory.Text.Length > 0 && Booth3_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                        {
                            InitializeTimer(3);
                            Booth3_CallHistory.Text = "";
                        }
                        objSoftSwitch.GetBoothObjectByID(3).PrepaidBalance = 0;
                        UpdateBalance24Booths(3);
                    }
                    else
                    {
                        // When not paid, the rounded unpaid orders are shown, and the orders timer
                        // decides between running and StopTimer(3).
                        lblsum3.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(3).UnpaidOrders, CMain.decimalpoint).ToString();
                        if (objSoftSwitch.GetBoothObjectByID(3).UnpaidOrders > 0)
                            oTimer3.Enabled = true;
                        else
                            StopTimer(3);
                    }

                }
            }
            catch (Exception Ex)
            {
                CLog.LogException(Ex);
            }

        }

        /// <summary>
        /// Booth 4 handler. It has the same steps as booth 1, with booth 4 controls, fields and
        /// index 4.
        /// </summary>
        private void BC4_Mid_Click(object sender, EventArgs e)
        {
            try
            {

                BC4_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC4_END.Image = m_objSkin.m_ClickedImages[11];
                BC4_Mid.Image = m_objSkin.m_ClickedImages[2];
                BC4_StarterO.Image = m_objSkin.m_ClickedImages[3];
                BC4_ENDO.Image = m_objSkin.m_ClickedImages[11];
                BC4_MidO.Image = m_objSkin.m_ClickedImages[2];
                BC4_1_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC4_1_END.Image = m_objSkin.m_ClickedImages[11];
                BC4_1_Mid.Image = m_objSkin.m_ClickedImages[2];
                string paymentRec = "";
                // This runs the same ongoing-call settlement as the other booths, and a "Cancel"
                // result returns early.
                if (CheckForOngoingCallsOnBooth(4))
                {
                    paymentRec = CheckAndCloseOngoingCalls(4).ToString();
                    if (paymentRec.Equals("Cancel"))
                        return;
                    else if (paymentRec.Equals("Yes"))
                    {
                        InitializeTimer(4);
                        Booth4_CallHistory.Text = "";
                        System.Threading.Thread.Sleep(1000);
                    }
                }

                if (btnStop4.Enabled)
                {
                    btnStop4.Enabled = false;
                    btnStart4.Enabled = true;
                    dTimer4.Enabled = false;

                    TotalTime4 += int.Parse(ElapsedSeconds4.ToString());
                    ElapsedTime4 = dTime4.AddSeconds(double.Parse(TotalTime4.ToString()));
                    lblSerfingTime4.Text = ElapsedTime4.ToString("HH:mm:ss");
                    lblDataTimer4.ForeColor = System.Drawing.Color.Black;
                    lblDataTimer4.Text = "00:00:00";

                    // Booth 4 hides the labels with suffix 11.
                    lblc11.Visible = false;
                    lbli11.Visible = false;
                    lblo11.Visible = false;

                    Decimal d = objSoftSwitch.DataRating(int.Parse(TotalTime4.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount4.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime4.ToString()), objDataRate.DataRate_RatePerHour,
                        objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);

                    // The amount label is parsed before NetEndHandler, so text that does not parse
                    // ends in the catch below.
                    NetEndHandler(4, TotalTime4, decimal.Parse(lblSerfingAmount4.Text.Trim()), d);
                }

                // This is the unpaid check for booth 4, using "BoothMessage4".
                if (AnyUnpaidCalls(4) == 0 && objSoftSwitch.GetBoothObjectByID(4).UnpaidDataAmnt <= 0 && objSoftSwitch.GetBoothObjectByID(4).UnpaidOrders <= 0)
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage4"), CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                {
                    CallsStatus objStatus = new CallsStatus(objMain);
                    objStatus.strBoothName = "";
                    objStatus.UnpaidDataAmount = objSoftSwitch.GetBoothObjectByID(4).UnpaidDataAmnt;
                    objStatus.UnpaidOrders = objSoftSwitch.GetBoothObjectByID(4).UnpaidOrders;
                    objStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                    objStatus.strBoothName = Booth4_Name.Text;
                    if (lblBooth4Type.Text == CMain.ParseXMLTag("Prepaid"))
                    {
                        objStatus.IsPrepaid = true;
                        objStatus.RemainingAmount = lblBooth4Balance.Text;
                    }
                    objStatus.nBoothNumber = 4;
                    objStatus.ShowDialog();

                    // The payment reset follows the same order as the other booths, ending with
                    // the balance refresh for booth 4.
                    if (objStatus.m_paymentReceived)
                    {
                        objSoftSwitch.ResetBoothValues(4);

                        lblSerfingAmount4.Text = "0.00";
                        lblSerfingTime4.Text = "00:00:00";
                        TotalTime4 = 0;
                        dTimer4.AutoReset = true;
                        lblsum4.Text = "0.00";
                        objPOrders.dataGridView1.DataSource = null;
                        StopTimer(4);
                        PopulateUnPaidCalls(4, "");
                        if (Booth4_CallHistory.Text.Length > 0 && Booth4_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                        {
                            InitializeTimer(4);
                            Booth4_CallHistory.Text = "";
                        }
                        objSoftSwitch.GetBoothObjectByID(4).PrepaidBalance = 0;
                        UpdateBalance24Booths(4);
                    }
                    else
                    {
                        // When not paid, the unpaid orders are shown rounded, and the orders timer
                        // is enabled or the booth timers are stopped.
                        lblsum4.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(4).UnpaidOrders, CMain.decimalpoint).ToString();
                        if (objSoftSwitch.GetBoothObjectByID(4).UnpaidOrders > 0)
                            oTimer4.Enabled = true;
                        else
                            StopTimer(4);
                    }
                }
            }
            catch (Exception Ex)
            {
                CLog.LogException(Ex);
            }

        }
    }
}
