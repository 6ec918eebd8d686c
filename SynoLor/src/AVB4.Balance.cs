/*
 * Connects the AVB4 main form's menu items, booth labels, owner-drawn tabs and an IP-check timer
 * to the shared objMain controller and to the booth objects held by the soft switch. Settings menu
 * items open the shared settings dialog on a chosen tab and reload defaults through
 * obj.SetDefaultValues. They restart the SIP app when the dialog set IsStartSipApp. Report menu
 * items run a filter dialog, copy its usage-report object into m_objUsagerep, and open a report
 * view filled from it. Booth labels show each booth's type and rounded prepaid balance, and
 * clicking a balance opens a dialog whose result changes the booth object, is saved through
 * m_objBooth and is redrawn.
 */
using System;
using System.Drawing;
using System.Timers;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

using RALDATEC;

namespace SynoLor
{
    public partial class AVB4 : Form
    {
        #region Menu items
        /// <summary>
        /// For a validated user, opens the settings dialog on the tab at index 5, reloads defaults
        /// once the dialog closes, and restarts the SIP app if the dialog set IsStartSipApp. The
        /// handlers for the tabs at indexes 6 and 7 and for the advance tab follow the same steps.
        /// </summary>
        private void gatewaysManagementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
            {
                try
                {
                    // The flag is cleared before the dialog opens, so a value left over from an
                    // earlier settings session cannot trigger the restart below. Only a request
                    // raised during this session counts.
                    objMain.objSettings.IsStartSipApp = false;
                    objMain.objSettings.CSSettingstab.SelectTab(5);
                    objMain.objSettings.ShowDialog();
                    // ShowDialog blocks until the modal dialog closes, so the form's defaults are
                    // reloaded only after the user has finished with the settings.
                    obj.SetDefaultValues();
                    
                }
                catch (Exception excp)
                {
                    // Any exception while showing the dialog or reloading defaults is logged and
                    // ends the handler. The restart check is then skipped even if the flag was
                    // already set.
                    CLog.LogException(excp);
                    return;
                }

                // The running SIP app is closed before the new one is started. Both calls are made
                // only when the dialog left the flag set.
                if (objMain.objSettings.IsStartSipApp)
                {
                    objMain.CloseSIPApp();
                    objMain.StartCallshopSIPApp();
                }
            }
        }

        /// <summary>
        /// Same flow as the gateways handler, but the dialog opens on the tab at index 6.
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
                catch (Exception excp)
                {
                    CLog.LogException(excp);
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
        /// Same flow as the gateways handler, but the dialog opens on the tab at index 7.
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
                catch (Exception excp)
                {
                    CLog.LogException(excp);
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
        /// Selects the tab by its page name, "advancetab", rather than by an index. The rest of the
        /// flow matches the other settings handlers.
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
                catch (Exception excp)
                {
                    CLog.LogException(excp);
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
        /// Entry point for the payments report. Any exception thrown from the report flow is
        /// written to the log instead of reaching the user.
        /// </summary>
        private void paymentsReportToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {                   
                    ExecutePaymentReport();                   
                }
                catch (Exception excp)
                {
                    CLog.LogException(excp);
                    return;
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Shows the payment filter dialog. When the dialog returns OK with a payment request,
        /// opens either the call or the data payments view, filled from the chosen usage-report
        /// settings. Exceptions anywhere in the flow are logged.
        /// </summary>
        public void ExecutePaymentReport()
        {
            try
            {
                // The filter dialog receives the booth count as text; with four booths in
                // BoothsArray it gets "4".
                Payment_Report objReport = new Payment_Report(objMain.softswitch.BoothsArray.Length.ToString());
                objReport.StartPosition = FormStartPosition.CenterScreen;

                if (DialogResult.OK == objReport.ShowDialog())
                {
                    // A LastDays of -1 reopens a fresh filter dialog through a nested call. When
                    // that call returns, the checks below still run against this first dialog's OK
                    // button and usage report.
                    if (objReport.m_objUsageRep.LastDays == -1)
                    {
                        ExecutePaymentReport();
                    }
                    // Besides the dialog itself returning OK, the OK button's own DialogResult
                    // must be OK. After handling, the property is set back to OK, so the button
                    // ends each run in that state.
                    if (objReport.BTN_OK.DialogResult == DialogResult.OK)
                    {
                        CLog.LogMessage(DateTime.Now.ToString() + ":Start Payment Report");
                        // The settings are kept in the form field m_objUsagerep rather than in a
                        // local, so other members of the form see the most recent report choice.
                        m_objUsagerep = objReport.m_objUsageRep;
                        // The wait cursor covers the time spent preparing the view. Each branch
                        // resets the cursor just before its view opens.
                        this.Cursor = Cursors.WaitCursor;

                        if (m_objUsagerep.IsPaymentReport)
                        {
                            if (m_objUsagerep.ReportType == "Call")
                            {
                                PaymentsReportView objPayRep = new PaymentsReportView();

                                // The date range is computed before DateFrom and TimeTo are read,
                                // so the view gets the range that follows from the dialog choices.
                                m_objUsagerep.setDateToAndDateFrom();
                                m_objUsagerep.setDateToAndDateFrom();
                                objPayRep.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                                objPayRep.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                                objPayRep.m_UserName = m_objUsagerep.UserName.ToString();
                                objPayRep.m_BoothName = m_objUsagerep.BoothName.ToString();

                                // Check for All History
                                if (m_objUsagerep.AllDays.Equals("5000"))
                                {
                                    objPayRep.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                                }

                                // Both payment views are given report type 2 here, while the
                                // destination flow passes 3 to its views.
                                objPayRep.m_nReportType = 2;

                                objPayRep.StartPosition = FormStartPosition.CenterParent;
                                // The cursor is reset before ShowDialog because the modal view
                                // blocks this method until it closes. Reset afterwards, the wait
                                // cursor would stay on the main form while the view is open.
                                this.Cursor = Cursors.Default;  

                                objPayRep.ShowDialog();
                            }
                            else if (m_objUsagerep.ReportType == "Data")
                            {
                                // The data branch mirrors the call branch field for field, but
                                // opens DataPaymentReport instead of PaymentsReportView.
                                DataPaymentReport objPayRep = new DataPaymentReport();

                                m_objUsagerep.setDateToAndDateFrom();
                                m_objUsagerep.setDateToAndDateFrom();
                                objPayRep.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                                objPayRep.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                                objPayRep.m_UserName = m_objUsagerep.UserName.ToString();
                                objPayRep.m_BoothName = m_objUsagerep.BoothName.ToString();

                                // Check for All History
                                if (m_objUsagerep.AllDays.Equals("5000"))
                                {
                                    objPayRep.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                                }

                                objPayRep.m_nReportType = 2;

                                objPayRep.StartPosition = FormStartPosition.CenterParent;
                                this.Cursor = Cursors.Default;

                                objPayRep.ShowDialog();
                            }
                            
                        }
                    }
                    // Restores the OK button's DialogResult after every OK run of the dialog,
                    // whichever branch ran.
                    objReport.BTN_OK.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
           
        }      

        private void testCallByCallshopToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Runs the test call through objMain with no user check.
            objMain.TestCallByCallshop();
        }

        private void setDefaultPrinterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the printer dialog with the shared obj and no user check.
            DefaultPrinter objDP = new DefaultPrinter(obj);
            objDP.ShowDialog();
        }

        private void companyDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike the other settings handlers, this one has no try block and does not check
            // IsStartSipApp, so no SIP app restart follows the dialog. An exception here is not
            // logged by this handler.
            if (objMain.checkValidUser())
            {
                objMain.objSettings.CSSettingstab.SelectTab("companytab");
                objMain.objSettings.ShowDialog();
                obj.SetDefaultValues();
            }
        }

        /// <summary>
        /// Entry point for the destination report. Exceptions from the report flow are logged and
        /// not shown.
        /// </summary>
        private void destinationsReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    ExecuteDestReport();
                }
                catch (Exception excp)
                {
                    CLog.LogException(excp);
                    return;
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Shows the destination filter dialog and, on OK with a destination request, opens one of
        /// three views. "Call" opens DestReport with destination, prefix and provider filters.
        /// "Data" opens DataPaymentReport with only the time range. "Others" opens
        /// OthersProfitandLossReport. Every branch passes report type 3.
        /// </summary>
        public void ExecuteDestReport()
        {
            try
            {
                DestinationReport objDestReport = new DestinationReport();
                objDestReport.StartPosition = FormStartPosition.CenterScreen;

                if (DialogResult.OK == objDestReport.ShowDialog())
                {
                    // As in the payment flow, a LastDays of -1 opens a fresh dialog through a
                    // nested call. The checks below then still use this dialog's results.
                    if (objDestReport.m_objUsageRep.LastDays == -1)
                    {
                        ExecuteDestReport();
                    }
                    if (objDestReport.BTN_OK.DialogResult == DialogResult.OK)
                    {
                        CLog.LogMessage(DateTime.Now.ToString() + ":Start Dest Report");
                        m_objUsagerep = objDestReport.m_objUsageRep;
                        this.Cursor = Cursors.WaitCursor;

                        // Only a request marked as a destination report opens a view. Any other
                        // combination ends after the OK button is reset.
                        if (m_objUsagerep.IsDestReport)
                        {                           
                            if (m_objUsagerep.ReportType == "Call")
                            {
                                DestReport objPayRep = new DestReport();

                                // The date range is computed before DateFrom and TimeTo are
                                // copied, as in the other branches.
                                m_objUsagerep.setDateToAndDateFrom();
                                objPayRep.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                                objPayRep.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                                objPayRep.m_DestName = m_objUsagerep.DestName.ToString();
                                objPayRep.m_Prefix = m_objUsagerep.Prefix.ToString();
                                objPayRep.m_Provider = m_objUsagerep.Provider.ToString();

                                // Check for All History
                                if (m_objUsagerep.AllDays.Equals("5000"))
                                {
                                    objPayRep.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                                }

                                objPayRep.m_nReportType = 3; ;

                                objPayRep.StartPosition = FormStartPosition.CenterParent;
                                this.Cursor = Cursors.Default;

                            // An exception raised while the destination view is open is shown to
                            // the user in a message box instead of being logged. It does not reach
                            // the outer catch.
                            try
                            {
                                objPayRep.ShowDialog();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                          }
                           else if (m_objUsagerep.ReportType == "Data")
                            { 
                                // Only the time range is copied into this view. The user and booth
                                // fields that the payment flow sets are not set here.
                                DataPaymentReport objPayRep = new DataPaymentReport();

                                m_objUsagerep.setDateToAndDateFrom();
                                m_objUsagerep.setDateToAndDateFrom();
                                objPayRep.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                                objPayRep.m_strTimeTo = m_objUsagerep.TimeTo.ToString();

                                // Check for All History
                                if (m_objUsagerep.AllDays.Equals("5000"))
                                {
                                    objPayRep.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                                }

                                objPayRep.m_nReportType = 3;

                                objPayRep.StartPosition = FormStartPosition.CenterParent;
                                this.Cursor = Cursors.Default;

                                objPayRep.ShowDialog();
                            }
                            else if (m_objUsagerep.ReportType == "Others")
                            {
                                // Uses the same range and all-history handling as the other
                                // branches, but for the "Others" profit and loss view.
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
                                frmOthersReport.ShowDialog();
                            }
                        }
                    }
                    // Restores the OK button's DialogResult after every OK run, as the payment
                    // flow does.
                    objDestReport.BTN_OK.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }

        }        
        #endregion

        #region IP and BackupNIC Checker Timer
        /// <summary>
        /// Handles the IP timer elapsed event
        ///  to check whether the IP has been changed
        /// </summary>
        private void IPTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // The check receives the configured outgoing address obj.R_OutIPAdd. An empty result
            // means no action, and a non-empty result is compared with objMain.OutIPAdd to detect
            // a change. A System.Timers.Timer raises Elapsed on a thread-pool thread unless a
            // SynchronizingObject is set, so this handler may run off the UI thread.
            string strLastIP = objMain.checkLocalIP(obj.R_OutIPAdd);
            objMain.IsNetConnected();
            if (strLastIP.Length > 0)
            {
                if (strLastIP != objMain.OutIPAdd)
                {
                    // The flag is set before the restart sequence begins.
                    msgBoxOpened = true;
                    // Restart order: the threads are stopped, this timer thread sleeps for 1000
                    // ms, then the call-shop threads start, and the register handler starts after
                    // them.
                    objMain.CloseThreadOnIPChange();
                    Thread.Sleep(1000);
                    objMain.StartCallshopThreads();
                    objMain.StartRegisterHandler();
                }
            }
        }
        #endregion

        #region Labels
        /// <summary>
        /// To show the prepaid or postpaid type in the booth labels at the top of the program
        /// </summary>
        public void LoadBooth4Type()
        {
            // Booth IDs are 1-based, so the loop runs from 1 to the array length inclusive. Only
            // IDs 1 to 4 have labels; with six booths, IDs 5 and 6 are looked up but change
            // nothing.
            for (int i = 1; i <= objMain.softswitch.BoothsArray.Length; i++)
            {
                CSBooths objBooth = objSoftSwitch.GetBoothObjectByID(i);
                switch (i)
                {
                    case 1:
                        {
                            // The type label shows the ParseXMLTag result for BoothType. The
                            // postpaid test below compares the raw BoothType with the ParseXMLTag
                            // result for "Postpaid".
                            lblBooth1Type.Text = CMain.ParseXMLTag(objBooth.BoothType);
                            // A postpaid booth hides its balance label and uses DarkSlateBlue. Any
                            // other type shows the rounded balance and switches all three labels
                            // to CornflowerBlue.
                            if (objBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                            {
                                lblBooth1Balance.Visible = false;
                                lblBooth1.BackColor = Color.DarkSlateBlue;
                                lblBooth1Type.BackColor = Color.DarkSlateBlue;
                            }
                            else
                            {
                                // With a balance of 12.3456 and CMain.decimalpoint 2 the label
                                // shows 12.35. Math.Round on a decimal rounds halves to even, so
                                // 2.345 shows 2.34. ToString uses the current culture's decimal
                                // separator.
                                lblBooth1Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                                lblBooth1.BackColor = Color.CornflowerBlue;
                                lblBooth1Balance.Visible = true;
                                lblBooth1Balance.BackColor = Color.CornflowerBlue;
                                lblBooth1Type.BackColor = Color.CornflowerBlue;
                            }
                        }
                        break;
                    case 2:
                        {
                            lblBooth2Type.Text = CMain.ParseXMLTag(objBooth.BoothType);
                            if (objBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                            {
                                lblBooth2Balance.Visible = false;
                                lblBooth2.BackColor = Color.DarkSlateBlue;
                                lblBooth2Type.BackColor = Color.DarkSlateBlue;
                            }
                            else
                            {
                                lblBooth2Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                                lblBooth2.BackColor = Color.CornflowerBlue;
                                lblBooth2Balance.Visible = true;
                                lblBooth2Balance.BackColor = Color.CornflowerBlue;
                                lblBooth2Type.BackColor = Color.CornflowerBlue;
                            }
                        }
                        break;
                    case 3:
                        {
                            lblBooth3Type.Text = CMain.ParseXMLTag(objBooth.BoothType);
                            if (objBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                            {
                                lblBooth3Balance.Visible = false;
                                lblBooth3.BackColor = Color.DarkSlateBlue;
                                lblBooth3Type.BackColor = Color.DarkSlateBlue;
                            }
                            else
                            {
                                lblBooth3Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                                lblBooth3.BackColor = Color.CornflowerBlue;
                                lblBooth3Balance.Visible = true;
                                lblBooth3Balance.BackColor = Color.CornflowerBlue;
                                lblBooth3Type.BackColor = Color.CornflowerBlue;
                            }
                        }
                        break;
                    case 4:
                        {
                            lblBooth4Type.Text = CMain.ParseXMLTag(objBooth.BoothType);
                            if (objBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                            {
                                lblBooth4Balance.Visible = false;
                                lblBooth4.BackColor = Color.DarkSlateBlue;
                                lblBooth4Type.BackColor = Color.DarkSlateBlue;
                            }
                            else
                            {
                                lblBooth4Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                                lblBooth4.BackColor = Color.CornflowerBlue;
                                lblBooth4Balance.Visible = true;
                                lblBooth4Balance.BackColor = Color.CornflowerBlue;
                                lblBooth4Type.BackColor = Color.CornflowerBlue;
                            }
                        }
                        break;
                    
                }
            }
        }

        /// <summary>
        /// Applies the same type, colour and balance logic as LoadBooth4Type to one booth. An ID
        /// outside 1 to 4 only triggers the lookup.
        /// </summary>
        public void UpdatePrepaid4Booth(int BoothID)
        {
            CSBooths objBooth = objSoftSwitch.GetBoothObjectByID(BoothID);
            switch (BoothID)
            {
                case 1:
                    {
                        lblBooth1Type.Text = CMain.ParseXMLTag(objBooth.BoothType);
                        if (objBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth1Balance.Visible = false;
                            lblBooth1.BackColor = Color.DarkSlateBlue;
                            lblBooth1Type.BackColor = Color.DarkSlateBlue;
                        }
                        else
                        {
                            lblBooth1Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                            lblBooth1.BackColor = Color.CornflowerBlue;
                            lblBooth1Balance.Visible = true;
                            lblBooth1Balance.BackColor = Color.CornflowerBlue;
                            lblBooth1Type.BackColor = Color.CornflowerBlue;
                        }
                    }
                    break;
                case 2:
                    {
                        lblBooth2Type.Text = CMain.ParseXMLTag(objBooth.BoothType);
                        if (objBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth2Balance.Visible = false;
                            lblBooth2.BackColor = Color.DarkSlateBlue;
                            lblBooth2Type.BackColor = Color.DarkSlateBlue;
                        }
                        else
                        {
                            lblBooth2Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                            lblBooth2.BackColor = Color.CornflowerBlue;
                            lblBooth2Balance.Visible = true;
                            lblBooth2Balance.BackColor = Color.CornflowerBlue;
                            lblBooth2Type.BackColor = Color.CornflowerBlue;
                        }
                    }
                    break;
                case 3:
                    {
                        lblBooth3Type.Text = CMain.ParseXMLTag(objBooth.BoothType);
                        if (objBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth3Balance.Visible = false;
                            lblBooth3.BackColor = Color.DarkSlateBlue;
                            lblBooth3Type.BackColor = Color.DarkSlateBlue;
                        }
                        else
                        {
                            lblBooth3Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                            lblBooth3.BackColor = Color.CornflowerBlue;
                            lblBooth3Balance.Visible = true;
                            lblBooth3Balance.BackColor = Color.CornflowerBlue;
                            lblBooth3Type.BackColor = Color.CornflowerBlue;
                        }
                    }
                    break;
                case 4:
                    {
                        lblBooth4Type.Text = CMain.ParseXMLTag(objBooth.BoothType);
                        if (objBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth4Balance.Visible = false;
                            lblBooth4.BackColor = Color.DarkSlateBlue;
                            lblBooth4Type.BackColor = Color.DarkSlateBlue;
                        }
                        else
                        {
                            lblBooth4Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                            lblBooth4.BackColor = Color.CornflowerBlue;
                            lblBooth4Balance.Visible = true;
                            lblBooth4Balance.BackColor = Color.CornflowerBlue;
                            lblBooth4Type.BackColor = Color.CornflowerBlue;
                        }
                    }
                    break;
            }
        }

        public void UpdateBalance4Booths(int BoothID)
        {
            // The balance message is cleared first through Invoke on the UI thread. The balance
            // label below is then written on the calling thread.
            HideBlncMsg4Booths(BoothID);
            CSBooths objBooth = objSoftSwitch.GetBoothObjectByID(BoothID);
            // Only the balance text changes here; colours and visibility stay as they were. A
            // booth shown as postpaid keeps its balance label hidden, even though its text is
            // updated.
            switch (BoothID)
            {
                case 1:
                    lblBooth1Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                    break;
                case 2:
                    lblBooth2Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                    break;
                case 3:
                    lblBooth3Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                    break;
                case 4:
                    lblBooth4Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                    break;
            }
        }

        private void lblBooth1Type_Click(object sender, EventArgs e)
        {
            // Booth editing from the type label requires a validated user. The booth name is
            // passed as text.
            if (objMain.checkValidUser())
            {
                lblBooth_Edit("Booth1");
            }
        }
        private void lblBooth2Type_Click(object sender, EventArgs e)
        {
        }

        private void lblBooth3Type_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
            {
                lblBooth_Edit("Booth3");
            }
        }

        private void lblBooth4Type_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
            {
                lblBooth_Edit("Booth4");
            }
        }

        //Shows or hides the balance message label of a booth
        public void ShowBlncMsg4Booths(int BoothID)
        {
            // Control.Invoke runs ShowBlncMsg4 on the thread that owns the form's handle and
            // blocks until it finishes, so a timer or worker thread can change the label. The
            // empty string fills the delegate's second parameter.
            this.Invoke(new UpdateAVB4(ShowBlncMsg4), new object[] { BoothID, "" });
        }

        private void ShowBlncMsg4(int BoothID,string msg)
        {
            CSBooths objBooth = objSoftSwitch.GetBoothObjectByID(BoothID);
            // Sets the booth's message label to the BalanceMessage2 text and shows it. An ID
            // outside 1 to 4 changes nothing.
            switch (BoothID)
            {
                case 1:
                    lblBlncMsg1.Text = CMain.ParseXMLTag("BalanceMessage2");
                    lblBlncMsg1.Visible = true;
                    break;
                case 2:
                    lblBlncMsg2.Text = CMain.ParseXMLTag("BalanceMessage2");
                    lblBlncMsg2.Visible = true;
                    break;
                case 3:
                    lblBlncMsg3.Text = CMain.ParseXMLTag("BalanceMessage2");
                    lblBlncMsg3.Visible = true;
                    break;
                case 4:
                    lblBlncMsg4.Text = CMain.ParseXMLTag("BalanceMessage2");
                    lblBlncMsg4.Visible = true;
                    break;

            }
            
        }

        public void HideBlncMsg4Booths(int BoothID)
        {
            // Marshalled through Invoke for the same reason as ShowBlncMsg4Booths, so it can be
            // called from any thread.
            this.Invoke(new UpdateAVB4(HideBlncMsg4), new object[] { BoothID, "" });
        }

        private void HideBlncMsg4(int BoothID, string msg)
        {
            CSBooths objBooth = objSoftSwitch.GetBoothObjectByID(BoothID);
            // Clears and hides the booth's message label. An ID outside 1 to 4 changes nothing.
            switch (BoothID)
            {
                case 1:
                    lblBlncMsg1.Text = "";
                    lblBlncMsg1.Visible = false;
                    break;
                case 2:
                    lblBlncMsg2.Text = "";
                    lblBlncMsg2.Visible = false;
                    break;
                case 3:
                    lblBlncMsg3.Text = "";
                    lblBlncMsg3.Visible = false;
                    break;
                case 4:
                    lblBlncMsg4.Text = "";
                    lblBlncMsg4.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Lets the user top up a booth's prepaid balance or replace it. The new value is checked,
        /// stored on the booth object, saved through m_objBooth, and shown in the booth's labels.
        /// CallRate is the rate label text of the same booth and must parse as a decimal. Any
        /// exception is logged.
        /// </summary>
        private void AddPrepaidBalance(string BoothName,string CallRate)
        {
            try
            {
                CSBooths objBooth = objMain.softswitch.GetBoothObjectByName(BoothName);

                PrepaidBalance objblnk = new PrepaidBalance();
                objblnk.lblBoothName.Text = BoothName;
                objblnk.lblpcurrency.Text = obj.R_Currency;
                // The dialog shows balance minus unpaid amount and current rate. For example,
                // balance 20.00, unpaid 3.50 and rate "1.50" give 15.00. A rate that does not
                // parse throws here, before the dialog opens, and the outer catch logs it.
                objblnk.lblAvailBalance.Text = Math.Round(objBooth.PrepaidBalance - (objBooth.UnpaidAmount + decimal.Parse(CallRate)), CMain.decimalpoint).ToString();

                if (DialogResult.OK == objblnk.ShowDialog())
                {
                    try
                    {
                        // The converted value is thrown away; the call only tests that the text is
                        // a decimal. Empty or non-numeric text shows BalanceMessage1 and leaves
                        // the balance unchanged.
                        Convert.ToDecimal(objblnk.txtbalance.Text.Trim());
                    }
                    catch
                    {
                        MessageBox.Show(CMain.ParseXMLTag("BalanceMessage1"), CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Zero passes this check. Only values below zero are rejected.
                    if (decimal.Parse(objblnk.txtbalance.Text.Trim()) < 0)
                    {
                        MessageBox.Show(CMain.ParseXMLTag("BalanceMessage1"), CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Add mode increases the balance, so 20.00 plus an entry of 10 becomes 30.00.
                    // The other mode replaces the balance with the entered value.
                    if (objblnk.rdAddprepaid.Checked)
                    {
                        objBooth.PrepaidBalance += decimal.Parse(objblnk.txtbalance.Text);
                    }
                    else
                    {
                        //Minimum is Rate for a call from a user
                        if (decimal.Parse(objblnk.txtbalance.Text) < objBooth.UnpaidAmount + decimal.Parse(CallRate))
                        {
                            // In replace mode the new value must be at least unpaid plus rate.
                            // With the numbers above, 4.99 is rejected and 5.00 is accepted.
                            MessageBox.Show(CMain.ParseXMLTag("BalanceMessage3"), CMain.ParseXMLTag("ErrorOccured"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        objBooth.PrepaidBalance = decimal.Parse(objblnk.txtbalance.Text);
                    }
                    // The booth object already holds the new balance when it is saved. If saving
                    // throws, the in-memory value keeps the change and the outer catch logs the
                    // failure. The booth ID is looked up by name again for the save.
                    m_objBooth.EditPrepaidBalance(objBooth.PrepaidBalance, objMain.softswitch.GetBoothObjectByName(BoothName).BoothID);
                    // UpdateBalance4Booths also hides the balance message itself before writing
                    // the new balance.
                    UpdateBalance4Booths(objBooth.BoothID);
                    HideBlncMsg4Booths(objBooth.BoothID);
                }
            }
            catch (Exception excp)
            {
                CLog.LogException(excp);
            }
        }

        private void lblBooth1Balance_Click(object sender, EventArgs e)
        {
            // Each balance label passes its own booth name and that booth's rate label text.
            AddPrepaidBalance("Booth1", IblRate1.Text.Trim());
        }

        private void lblBooth2Balance_Click(object sender, EventArgs e)
        {
            AddPrepaidBalance("Booth2", IblRate2.Text.Trim());
        }

        private void lblBooth3Balance_Click(object sender, EventArgs e)
        {
            AddPrepaidBalance("Booth3", IblRate3.Text.Trim());
        }

        private void lblBooth4Balance_Click(object sender, EventArgs e)
        {
            AddPrepaidBalance("Booth4", IblRate4.Text.Trim());
        }
        #endregion

        #region Tab Control handling
        private void tabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
            // For tab indexes 0 and 1, the font and brushes created here are disposed at once and
            // replaced in the switch with per-tab objects. Any other index draws with these first
            // objects, an AliceBlue background and black bold italic text.
            Font currentFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
            Brush BrushColor = new SolidBrush(Color.AliceBlue);
            Brush textBrush = new SolidBrush(Color.Black);
            if (e.Index >= 0 && e.Index <= 1) { currentFont.Dispose(); BrushColor.Dispose(); textBrush.Dispose(); }
            switch (e.Index)
            {
                case 0:
                    currentFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    BrushColor = new SolidBrush(Color.AliceBlue);
                    textBrush = new SolidBrush(Color.Black);
                    break;
                case 1:
                    currentFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    // Tab 1 of the first booth control uses Lavender. The other booth controls use
                    // Azure, WhiteSmoke and GhostWhite for their tab 1.
                    BrushColor = new SolidBrush(Color.Lavender);
                    textBrush = new SolidBrush(Color.Black);                  
                    break;               
            }

            // The tab name is read from BoothControl1, whichever control raised the event.
            string tabName = BoothControl1.TabPages[e.Index].Text;
            // The background fills exactly e.Bounds.
            e.Graphics.FillRectangle(BrushColor, e.Bounds);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            Rectangle recF = e.Bounds;
            // The text rectangle is 12 pixels taller than the tab and centered only horizontally,
            // so bounds of 100 by 20 at (0,0) become a text area of 100 by 32.
            recF = new Rectangle(recF.X, recF.Y, recF.Width, recF.Height + 12);
            e.Graphics.DrawString(tabName, currentFont, textBrush, recF, sf);
            sf.Dispose();

            // Both branches dispose the same objects, so every paint releases its GDI objects.
            if (e.Index == this.BoothControl1.SelectedIndex)
            {
                currentFont.Dispose();
                BrushColor.Dispose();
                textBrush.Dispose();
            }
            else
            {
                currentFont.Dispose();
                BrushColor.Dispose();
                textBrush.Dispose();
            }
        }

        private void BoothControl2_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Draws BoothControl2's tabs the same way as the first booth control, with Azure for
            // tab 1.
            Font currentFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
            Brush BrushColor = new SolidBrush(Color.AliceBlue);
            Brush textBrush = new SolidBrush(Color.Black);
            if (e.Index >= 0 && e.Index <= 1) { currentFont.Dispose(); BrushColor.Dispose(); textBrush.Dispose(); }
            switch (e.Index)
            {
                case 0:
                    currentFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    BrushColor = new SolidBrush(Color.AliceBlue);
                    textBrush = new SolidBrush(Color.Black);
                    break;
                case 1:
                    currentFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    BrushColor = new SolidBrush(Color.Azure);
                    textBrush = new SolidBrush(Color.Black);
                    break;
            }

            string tabName = BoothControl2.TabPages[e.Index].Text;
            e.Graphics.FillRectangle(BrushColor, e.Bounds);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            Rectangle recF = e.Bounds;
            recF = new Rectangle(recF.X, recF.Y, recF.Width, recF.Height + 12);
            e.Graphics.DrawString(tabName, currentFont, textBrush, recF, sf);
            sf.Dispose();

            if (e.Index == this.BoothControl2.SelectedIndex)
            {
                currentFont.Dispose();
                BrushColor.Dispose();
                textBrush.Dispose();
            }
            else
            {
                currentFont.Dispose();
                BrushColor.Dispose();
                textBrush.Dispose();
            }
        }

        private void BoothControl3_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Draws BoothControl3's tabs the same way, with WhiteSmoke for tab 1.
            Font currentFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
            Brush BrushColor = new SolidBrush(Color.AliceBlue);
            Brush textBrush = new SolidBrush(Color.Black);
            if (e.Index >= 0 && e.Index <= 1) { currentFont.Dispose(); BrushColor.Dispose(); textBrush.Dispose(); }
            switch (e.Index)
            {
                case 0:
                    currentFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    BrushColor = new SolidBrush(Color.AliceBlue);
                    textBrush = new SolidBrush(Color.Black);
                    break;
                case 1:
                    currentFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    BrushColor = new SolidBrush(Color.WhiteSmoke);
                    textBrush = new SolidBrush(Color.Black);
                    break;
            }

            string tabName = BoothControl3.TabPages[e.Index].Text;
            e.Graphics.FillRectangle(BrushColor, e.Bounds);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            Rectangle recF = e.Bounds;
            recF = new Rectangle(recF.X, recF.Y, recF.Width, recF.Height + 12);
            e.Graphics.DrawString(tabName, currentFont, textBrush, recF, sf);
            sf.Dispose();

            if (e.Index == this.BoothControl3.SelectedIndex)
            {
                currentFont.Dispose();
                BrushColor.Dispose();
                textBrush.Dispose();
            }
            else
            {
                currentFont.Dispose();
                BrushColor.Dispose();
                textBrush.Dispose();
            }
        }

        private void BoothControl4_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Draws BoothControl4's tabs the same way, with GhostWhite for tab 1.
            Font currentFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
            Brush BrushColor = new SolidBrush(Color.AliceBlue);
            Brush textBrush = new SolidBrush(Color.Black);
            if (e.Index >= 0 && e.Index <= 1) { currentFont.Dispose(); BrushColor.Dispose(); textBrush.Dispose(); }
            switch (e.Index)
            {
                case 0:
                    currentFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    BrushColor = new SolidBrush(Color.AliceBlue);
                    textBrush = new SolidBrush(Color.Black);
                    break;
                case 1:
                    currentFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    BrushColor = new SolidBrush(Color.GhostWhite);
                    textBrush = new SolidBrush(Color.Black);
                    break;
            }

            string tabName = BoothControl4.TabPages[e.Index].Text;
            e.Graphics.FillRectangle(BrushColor, e.Bounds);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            Rectangle recF = e.Bounds;
            recF = new Rectangle(recF.X, recF.Y, recF.Width, recF.Height + 12);
            e.Graphics.DrawString(tabName, currentFont, textBrush, recF, sf);
            sf.Dispose();

            if (e.Index == this.BoothControl4.SelectedIndex)
            {
                currentFont.Dispose();
                BrushColor.Dispose();
                textBrush.Dispose();
            }
            else
            {
                currentFont.Dispose();
                BrushColor.Dispose();
                textBrush.Dispose();
            }
        }
        #endregion

        #region code to make Traffic Data 00:00:00
        private void lblCBooth1_Click(object sender, EventArgs e)
        {
            // Resets only booth 1's data timer, surfing time and surfing amount labels. No booth
            // object or stored value changes.
            lblDataTimer1.Text = "00:00:00";
            lblSerfingTime1.Text = "00:00:00";
            lblSerfingAmount1.Text = "0.00";
        }
        #endregion

        private void tabNet_Enter(object sender, EventArgs e)
        {
            // Copies booth 1's name label into its user label each time the tab is entered. The
            // tab therefore shows the name current at that moment.
            lblUser1.Text = Booth1_Name.Text;
        }

        private void tabPage2_Enter(object sender, EventArgs e)
        {
            // Same as for booth 1, for booth 2's name and user labels.
            lblUser2.Text = Booth2_Name.Text;
        }

        private void tabPage8_Enter(object sender, EventArgs e)
        {
           // Same as for booth 1, for booth 3's name and user labels.
           lblUser3.Text = Booth3_Name.Text;
        }

        private void tabPage11_Enter(object sender, EventArgs e)
        {
           // Same as for booth 1, for booth 4's name and user labels.
           lblUser4.Text = Booth4_Name.Text;
        }
    }
}
