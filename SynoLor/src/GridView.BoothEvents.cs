/*
 * Handles the grid form's menu commands, booth editing, report launching and background timer
 * ticks as members of the partial GridView form. Settings menu items open the shared settings
 * dialog held by objMain on a chosen tab. They then reload defaults through obj and restart the
 * SIP app when the dialog sets IsStartSipApp. Booth edits load a record into m_objBooth, show
 * ModifyBooth, validate the answers, save through Edit, and copy the result into the softswitch's
 * in-memory booth and into dgUsers. Status, registration and unpaid-call updates write fixed
 * dgUsers columns, with grid rows addressed by booth ID minus one, so row 0 holds booth 1.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using System.Timers;

namespace SynoLor
{
    public partial class GridView : System.Windows.Forms.Form
    {
        // Settings Settings
        private void boothsManagementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Every settings entry point that calls checkValidUser goes on only when it succeeds;
            // a failed check leaves the dialog closed and changes nothing.
            if (objMain.checkValidUser())
            {
                try
                {
                    // Cleared before the dialog opens, so only a change made during this showing
                    // of the settings dialog can trigger the SIP restart below.
                    objMain.objSettings.IsStartSipApp = false;
                    objMain.objSettings.CSSettingstab.SelectTab(2);
                    objMain.objSettings.ShowDialog();
                    // Defaults are reloaded only after the modal dialog has closed, so values
                    // edited there reach obj before the restart check runs.
                    obj.SetDefaultValues();
                }
                catch (Exception ex)
                {
                    // A failure while selecting the tab, showing the dialog or reloading is logged
                    // and the handler returns, so the SIP app is never restarted after an error.
                    RALDATEC.CLog.LogException(ex);
                    
                    return;
                }
                if (objMain.objSettings.IsStartSipApp)
                {
                    // The running SIP app is closed first and then started again, in that order.
                    objMain.CloseSIPApp();
                    objMain.StartCallshopSIPApp();
                }
            }
        }
        /// <summary>
        /// Runs the same reset, show, reload and restart sequence as the other settings menu items
        /// and differs only in the tab it selects.
        /// </summary>
        private void gatewaysManagementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
            {
                try
                {
                    objMain.objSettings.IsStartSipApp = false;
                    // Index 5 in the settings tab order is the booths page (Booths Management is wired here).
                    objMain.objSettings.CSSettingstab.SelectTab(5);
                    objMain.objSettings.ShowDialog();
                    obj.SetDefaultValues();
                }
                catch (Exception ex)
                {
                    RALDATEC.CLog.LogException(ex);
                    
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
        /// Same sequence again, opening the settings dialog on tab 6.
        /// </summary>
        private void adminAccountsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
            {
                try
                {
                    objMain.objSettings.IsStartSipApp = false;
                    // Index 6 in the settings tab order is the admin accounts page.
                    objMain.objSettings.CSSettingstab.SelectTab(6);
                    objMain.objSettings.ShowDialog();
                    obj.SetDefaultValues();
                }
                catch (Exception ex)
                {
                    // As in the other settings handlers, an error here also skips the SIP restart.
                    RALDATEC.CLog.LogException(ex);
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
        /// Same sequence, opening the settings dialog on tab 7.
        /// </summary>
        private void registerToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
            {
                try
                {
                    objMain.objSettings.IsStartSipApp = false;
                    // Index 7 in the settings tab order is the registration page.
                    objMain.objSettings.CSSettingstab.SelectTab(7);
                    objMain.objSettings.ShowDialog();
                    obj.SetDefaultValues();
                }
                catch (Exception ex)
                {
                    RALDATEC.CLog.LogException(ex);
                    return;
                }
                if (objMain.objSettings.IsStartSipApp)
                {
                    objMain.CloseSIPApp();
                    objMain.StartCallshopSIPApp();
                }
            }
        }

        private void advanceOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
            {
                try
                {
                    objMain.objSettings.IsStartSipApp = false;
                    // Here the tab is chosen by its name rather than by its position.
                    objMain.objSettings.CSSettingstab.SelectTab("advancetab");
                    objMain.objSettings.ShowDialog();
                    obj.SetDefaultValues();
                }
                catch (Exception ex)
                {
                    RALDATEC.CLog.LogException(ex);
                    return;
                }
                if (objMain.objSettings.IsStartSipApp)
                {
                    objMain.CloseSIPApp();
                    objMain.StartCallshopSIPApp();
                }
            }
        }

        // Booths Related

        private void lblBooth_Edit(string BoothName)
        {
            // Edits one booth by name. It loads the stored record, shows it in ModifyBooth and
            // validates the answers. It then saves with Edit keyed by the old name and updates the
            // softswitch booth object and that booth's dgUsers row. Any exception is logged and
            // the edit ends without a message.
            RALDATEC.CCalls objCall = null;
            try
            {
                // The name as loaded is kept so the save can still find the stored record when the
                // user renames the booth.
                string LBoothName = BoothName;
                ModifyBooth formModifyBooth = new ModifyBooth();
                this.m_objBooth.LoadByBoothName(LBoothName);
                formModifyBooth.TXT_BOOTH_NAME.Text = this.m_objBooth.BoothName;
                // The unpaid-call count shown in the form comes from the live softswitch booth,
                // not from the stored record.
                formModifyBooth.Booth_UnpaidCalls = objMain.softswitch.GetBoothObjectByName(BoothName).UnpaidCalls;
                formModifyBooth.TXT_BOOTH_DESCRIP.Text = this.m_objBooth.Description;
                formModifyBooth.txtBoothUserName.Text = this.m_objBooth.BoothUserName;

                // Only an exact match with the localised Prepaid or Postpaid text checks a radio
                // button; any other stored type leaves both unchecked.
                if (m_objBooth.BoothType == CMain.ParseXMLTag("Prepaid"))
                {
                    formModifyBooth.rdprepaid.Checked = true;
                }
                if (m_objBooth.BoothType == CMain.ParseXMLTag("Postpaid"))
                {
                    formModifyBooth.rdpostpaid.Checked = true;
                }
                // The balance is shown rounded to CMain.decimalpoint places. Math.Round on a
                // decimal rounds halves to even, so 12.345 with 2 places shows 12.34.
                formModifyBooth.txtbalance.Text = Math.Round(m_objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                formModifyBooth.lblprepaidcurrency.Text = obj.R_Currency;

                // The user name held by the softswitch is preferred, and the stored record's name
                // is used only when that one is blank. This value is both the busy-check key and
                // the baseline for detecting a changed user name.
                string BoothUserName = objMain.softswitch.GetBoothObjectByName(BoothName).UserName.ToString().Trim();
                if (BoothUserName.Length == 0)
                {
                    BoothUserName = m_objBooth.BoothUserName;
                }
                // Only a result of exactly 1 counts as busy and stops the edit before the dialog
                // opens.
                int IsBusy = objMain.objSettings.IsBusyBooth(BoothUserName);
                if (IsBusy == 1)
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage9") + "\n" + CMain.ParseXMLTag("BoothMessage10"), CMain.ParseXMLTag("Booth") + " " + CMain.ParseXMLTag("ModificationFailure"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Nothing is saved unless the dialog returns OK; cancelling leaves the database,
                // the softswitch booth and the grid untouched.
                if (System.Windows.Forms.DialogResult.OK == formModifyBooth.ShowDialog())
                {
                    m_objBooth.BoothName = formModifyBooth.TXT_BOOTH_NAME.Text.Trim();
                    // The booth number is blanked on every save.
                    m_objBooth.BoothNumber = "";
                    m_objBooth.BoothUserName = formModifyBooth.txtBoothUserName.Text.Trim(); ;
                    m_objBooth.Description = formModifyBooth.TXT_BOOTH_DESCRIP.Text.Trim();
                    if (formModifyBooth.rdpostpaid.Checked)
                    {
                        m_objBooth.BoothType = formModifyBooth.rdpostpaid.Text.Trim();
                        m_objBooth.BoothType = formModifyBooth.rdpostpaid.Text.Trim();
                    }
                    if (formModifyBooth.rdprepaid.Checked)
                    {
                        m_objBooth.BoothType = formModifyBooth.rdprepaid.Text.Trim();
                        m_objBooth.BoothType = formModifyBooth.rdprepaid.Text.Trim();
                    }
                    // The balance passes three checks, and each one stops the save with its own
                    // message: empty text, text that does not convert to a decimal, and a negative
                    // value. For example "abc" fails the second check and "-5" the third, while
                    // "0" passes.
                    if (formModifyBooth.txtbalance.Text == "" || formModifyBooth.txtbalance.Text.Length <= 0 || formModifyBooth.txtbalance.Text == null)
                    {
                        MessageBox.Show(CMain.ParseXMLTag("BalanceError"), CMain.ParseXMLTag("DataRequired"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    try
                    {
                        // Convert.ToDecimal follows the current culture, so the decimal separator
                        // it accepts depends on system settings.
                        Convert.ToDecimal(formModifyBooth.txtbalance.Text.Trim());
                    }
                    catch
                    {
                        MessageBox.Show(CMain.ParseXMLTag("BalanceMessage1"), CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    decimal Balance;
                    Balance = Convert.ToDecimal(formModifyBooth.txtbalance.Text.Trim());
                    if (Balance < 0)
                    {
                        MessageBox.Show(CMain.ParseXMLTag("BalanceMessage1"), CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Stored rounded to CMain.decimalpoint places, the same rounding used when the
                    // form was filled.
                    m_objBooth.PrepaidBalance = Math.Round(Convert.ToDecimal(formModifyBooth.txtbalance.Text), CMain.decimalpoint);
                    m_objBooth.IsActive = true;
                    // The duplicate-name search runs only when the name changed, so saving under
                    // the booth's own name never reports a clash with itself.
                    if (LBoothName != m_objBooth.BoothName)
                    {
                        if (m_objBooth.SearchByBoothName(m_objBooth.BoothName) == true)
                        {
                            System.Windows.Forms.MessageBox.Show(CMain.ParseXMLTag("BoothMessage11") + " " + m_objBooth.BoothName + " " + CMain.ParseXMLTag("Already") + ".\n" + CMain.ParseXMLTag("BoothMessage12"), CMain.ParseXMLTag("Booth") + " " + CMain.ParseXMLTag("ModificationFailure"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            return;
                        }
                    }
                    // The user name search likewise runs only on a change. A blank new user name
                    // never counts as taken, whatever SearchBoothByUserName returns.
                    if (BoothUserName != m_objBooth.BoothUserName)
                    {
                        string SipPassword = "";
                        if ((m_objBooth.SearchBoothByUserName(m_objBooth.BoothUserName, ref SipPassword) > 0) && m_objBooth.BoothUserName != "")
                        {
                            MessageBox.Show(CMain.ParseXMLTag("UserName") + " " + m_objBooth.BoothUserName + " " + CMain.ParseXMLTag("Already") + ".\n" + CMain.ParseXMLTag("BoothMessage12"), CMain.ParseXMLTag("Booth") + " " + CMain.ParseXMLTag("ModificationFailure"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    // Edit receives the original name, which locates the stored row to overwrite.
                    if (m_objBooth.Edit(LBoothName) == false)
                    {
                        MessageBox.Show(CMain.ParseXMLTag("BoothMessage17"), CMain.ParseXMLTag("Booth") + " " + CMain.ParseXMLTag("ModificationFailure"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // The softswitch booth is looked up by the name passed in, not by a new name
                    // typed in the dialog.
                    objMain.softswitch.GetBoothObjectByName(BoothName).UserName = this.m_objBooth.BoothUserName;
                    // For postpaid booths the in-memory prepaid balance is set to 0, and for
                    // prepaid ones it takes the typed balance rounded as above. The stored record
                    // and grid column 13 receive m_objBooth.PrepaidBalance in both cases.
                    if (formModifyBooth.rdpostpaid.Checked)
                    {
                        objMain.softswitch.GetBoothObjectByName(BoothName).BoothType = formModifyBooth.rdpostpaid.Text.Trim();
                        objMain.softswitch.GetBoothObjectByName(BoothName).PrepaidBalance = 0;
                    }
                    if (formModifyBooth.rdprepaid.Checked)
                    {
                        objMain.softswitch.GetBoothObjectByName(BoothName).BoothType = formModifyBooth.rdprepaid.Text.Trim();
                        objMain.softswitch.GetBoothObjectByName(BoothName).PrepaidBalance = Math.Round(decimal.Parse(formModifyBooth.txtbalance.Text.Trim()), CMain.decimalpoint);
                    }
                    // These writes go to the grid row of the booth being edited (BoothID - 1).
                    // Column 1 holds the user name, 12 the type and 13 the balance.
                    this.dgUsers.Rows[objMain.softswitch.GetBoothObjectByName(BoothName).BoothID - 1].Cells[1].Value = this.m_objBooth.BoothUserName;
                    this.dgUsers.Rows[objMain.softswitch.GetBoothObjectByName(BoothName).BoothID - 1].Cells[12].Value = this.m_objBooth.BoothType;
                    this.dgUsers.Rows[objMain.softswitch.GetBoothObjectByName(BoothName).BoothID - 1].Cells[13].Value = this.m_objBooth.PrepaidBalance;
                    // Success is reported only after the database save, the softswitch update and
                    // the grid writes have all completed.
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage22"), CMain.ParseXMLTag("Booth") + " " + CMain.ParseXMLTag("Modification"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
            finally
            {
                if (objCall != null)
                    if (objCall.IsConnected())
                        objCall.DisConnect();
            }
        }
        /// <summary>
        /// Each of the eight booth labels passes a fixed name, Booth1 through Booth8, to the shared
        /// edit routine.
        /// </summary>
        private void lblBooth1_Click(object sender, EventArgs e)
        {
            lblBooth_Edit("Booth1");
        }

        private void lblBooth2_Click(object sender, EventArgs e)
        {
            lblBooth_Edit("Booth2");
        }

        private void lblBooth3_Click(object sender, EventArgs e)
        {
            lblBooth_Edit("Booth3");
        }

        private void lblBooth4_Click(object sender, EventArgs e)
        {
            lblBooth_Edit("Booth4");
        }

        private void lblBooth5_Click(object sender, EventArgs e)
        {
            lblBooth_Edit("Booth5");
        }

        private void lblBooth6_Click(object sender, EventArgs e)
        {
            lblBooth_Edit("Booth6");
        }

        private void lblBooth7_Click(object sender, EventArgs e)
        {
            lblBooth_Edit("Booth7");
        }

        private void lblBooth8_Click(object sender, EventArgs e)
        {
            lblBooth_Edit("Booth8");
        }

        private void label1_Click(object sender, EventArgs e)
        {
            try
            {
                // Process.Start hands the constant to the system's default handler; a failure is
                // logged and nothing is shown to the user.
                System.Diagnostics.Process.Start(RALDATEC.Constants.CompanyWeb);
            }
            catch (Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }

        private void testCallToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The whole test call is handled by objMain.
            objMain.TestCallByCallshop();
        }

        private void setDefaultPrinterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The printer dialog is given the same obj instance the form uses.
            DefaultPrinter objDefPrinter = new DefaultPrinter(obj);
            objDefPrinter.ShowDialog();
        }

        private void companyDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
            {
                // Unlike the other settings items, this one does not reset IsStartSipApp, reload
                // defaults or restart the SIP app, and it has no exception handler of its own.
                objMain.objSettings.CSSettingstab.SelectTab("companytab");
                objMain.objSettings.ShowDialog();
            }
        }


        private void destinationsToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                // Any failure that escapes the report routine's own handler is logged here.
                ExecuteDestReport();

            }
            catch (Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
                
            }

        }
        /// <summary>
        /// Shows the report selection dialog and, on OK, opens the call, data or others report form
        /// chosen there. Each report form receives the date range that the selection object
        /// computes.
        /// </summary>
        public void ExecuteDestReport()
        {
            try
            {
                DestinationReport objUsageRep = new DestinationReport();
                objUsageRep.StartPosition = FormStartPosition.CenterScreen;
                if (DialogResult.OK == objUsageRep.ShowDialog())
                {
                    // A LastDays of -1 reopens the selection dialog by calling this routine again.
                    // When that nested call finishes, this call carries on with its own dialog's
                    // state.
                    if (objUsageRep.m_objUsageRep.LastDays == -1)
                    {
                        ExecuteDestReport();
                    }
                    if (objUsageRep.BTN_OK.DialogResult == DialogResult.OK)
                    {
                        RALDATEC.CLog.LogMessage(DateTime.Now.ToString() + ":Start Dest Report");
                        // The chosen selection is kept in the form field m_objUsagerep, so it
                        // remains available after this call returns.
                        m_objUsagerep = objUsageRep.m_objUsageRep;
                        // The wait cursor is set before the report form is built and put back to
                        // the default just before each report form is shown modally.
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        if (m_objUsagerep.IsDestReport == true)
                        {
                            if (m_objUsagerep.ReportType == "Call")
                            {
                                DestReport destReport = new DestReport();
                                // setDateToAndDateFrom runs before DateFrom and TimeTo are read,
                                // since the report form receives their string forms.
                                m_objUsagerep.setDateToAndDateFrom();
                                destReport.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                                destReport.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                                destReport.m_DestName = m_objUsagerep.DestName.ToString();
                                destReport.m_Prefix = m_objUsagerep.Prefix.ToString();
                                destReport.m_Provider = m_objUsagerep.Provider.ToString();
                                // An AllDays value of "5000" replaces the start time with the
                                // localised AllPrevious text instead of a date.
                                if (m_objUsagerep.AllDays.Equals("5000"))
                                {
                                    destReport.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                                }
                                // Every report type passes 3 as the report type.
                                destReport.m_nReportType = 3;
                                destReport.StartPosition = FormStartPosition.CenterParent;
                                this.Cursor = System.Windows.Forms.Cursors.Default;
                                try
                                {
                                    // Only the call report catches its own exceptions and shows
                                    // their message. Failures in the data and others reports reach
                                    // the outer handler and are logged.
                                    destReport.ShowDialog();
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }
                            }
                            else if (m_objUsagerep.ReportType == "Data")
                            {

                                DataPaymentReport dataUsageReport = new DataPaymentReport();
                                m_objUsagerep.setDateToAndDateFrom();
                                m_objUsagerep.setDateToAndDateFrom();
                                dataUsageReport.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                                dataUsageReport.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                                if (m_objUsagerep.AllDays.Equals("5000"))
                                {
                                    dataUsageReport.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                                }
                                dataUsageReport.m_nReportType = 3;
                                dataUsageReport.StartPosition = FormStartPosition.CenterParent;
                                this.Cursor = System.Windows.Forms.Cursors.Default;
                                dataUsageReport.ShowDialog();
                            }
                            else if (m_objUsagerep.ReportType == "Others")
                            {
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
                                this.Cursor = System.Windows.Forms.Cursors.Default;
                                frmOthersReport.ShowDialog();
                            }
                        }
                    }
                    objUsageRep.BTN_OK.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }
        //-----------------------------------------------------------------END OF MAIN MENU REGION------------------------

        private void DbTimer1_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {

            // Each tick moves this timer's clock forward 59 seconds before queueing work on the
            // softswitch. Timer 1 passes whole seconds since DateTime.MinValue: ticks are 100
            // nanoseconds, so dividing by 10,000 gives milliseconds and a further 1,000 gives
            // seconds.
            Dbdt1 = Dbdt1.AddSeconds(59);
            objSoftSwitch.DbTimerInQueue(1, int.Parse((Dbdt1.Ticks / 10000 / 1000).ToString()));
        }
        private void DbTimer2_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            
            // The other timers pass only the seconds part of the advanced time, read with the "ss"
            // format. For example 10:00:30 plus 59 seconds is 10:01:29, which passes 29, so the
            // value drops by one each tick and wraps from 00 to 59.
            Dbdt2 = Dbdt2.AddSeconds(59);
            // The first argument matches the timer's own number, 1 to 8.
            objSoftSwitch.DbTimerInQueue(2, int.Parse(Dbdt2.ToString("ss")));
        }
        private void DbTimer3_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            
            Dbdt3 = Dbdt3.AddSeconds(59);
            objSoftSwitch.DbTimerInQueue(3, int.Parse(Dbdt3.ToString("ss")));
        }
        private void DbTimer4_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            
            Dbdt4 = Dbdt4.AddSeconds(59);
            objSoftSwitch.DbTimerInQueue(4, int.Parse(Dbdt4.ToString("ss")));
        }
        private void DbTimer5_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            
            Dbdt5 = Dbdt5.AddSeconds(59);
            objSoftSwitch.DbTimerInQueue(5, int.Parse(Dbdt5.ToString("ss")));
        }
        private void DbTimer6_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            
            Dbdt6 = Dbdt6.AddSeconds(59);
            objSoftSwitch.DbTimerInQueue(6, int.Parse(Dbdt6.ToString("ss")));
        }
        private void DbTimer7_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {

            Dbdt7 = Dbdt7.AddSeconds(59);
            objSoftSwitch.DbTimerInQueue(7, int.Parse(Dbdt7.ToString("ss")));
        }
        private void DbTimer8_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            
            Dbdt8 = Dbdt8.AddSeconds(59);
            objSoftSwitch.DbTimerInQueue(8, int.Parse(Dbdt8.ToString("ss")));
        }

        private void IPTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // The result is compared with objMain.OutIPAdd; an empty result never triggers a
            // restart.
            string IP = objMain.checkLocalIP(obj.R_OutIPAdd);
            // This handler does not use the connectivity result.
            objMain.IsNetConnected();
            if (IP.Length > 0 && IP != objMain.OutIPAdd)
            {
                // On an address change msgBoxOpened is set and the call-shop threads are closed.
                // After a one-second pause the threads and then the register handler are started
                // again.
                msgBoxOpened = true;
                objMain.CloseThreadOnIPChange();
                Thread.Sleep(1000);
                objMain.StartCallshopThreads();
                objMain.StartRegisterHandler();
            }
        }

        public void RegisterRequest(int BoothID, string UserName)
        {
            // Booth IDs start at 1 and rows at 0, so booth 3 is written to row 2; column 4 holds
            // the booth's status text.
            dgUsers.Rows[BoothID - 1].Cells[4].Value = "Ready";
        }

        public void UnRegisterRequest(int BoothID, string UserName)
        {
            // Same row mapping as RegisterRequest, resetting the status column to Free.
            dgUsers.Rows[BoothID - 1].Cells[4].Value = "Free";
        }
        public void InitializeTimer()
        {
        }
        public void GetUnPaidCalls(int BoothID, string msg)
        {
            // Invoke runs PopulateUnPaidCalls on the form's UI thread and waits for it to finish
            // before returning.
            this.Invoke(new UpdateGrid(PopulateUnPaidCalls), new object[] { BoothID, msg });
        }

        public void PopulateUnPaidCalls(int BoothID, string msg)
        {
            // Both values are read from the softswitch booth; msg is not used here.
            CSBooths currBooth = objSoftSwitch.GetBoothObjectByID(BoothID);
            dgUsers.Rows[BoothID - 1].Cells[2].Value = currBooth.UnpaidCalls.ToString();
            dgUsers.Rows[BoothID - 1].Cells[3].Value = currBooth.UnpaidAmount.ToString();           
        }


        public void UpdateCallStatus(string UserName, string msg)
        {
            // msg is a colon-separated list. At least three fields go to columns 4, 7 and 8. When
            // there are more than four, fields 3 and 4 go to columns 9 and 10. For example,
            // "Busy:a:b:c:d" fills all five columns.
            string[] strmsg = msg.Split(":".ToCharArray());
            // The row is found from the booth that owns UserName. Exactly four fields leave the
            // fourth unused, so "Busy:a:b:c" fills only columns 4, 7 and 8.
            dgUsers.Rows[objSoftSwitch.GetBoothObject(UserName).BoothID - 1].Cells[4].Value = strmsg[0];
            dgUsers.Rows[objSoftSwitch.GetBoothObject(UserName).BoothID - 1].Cells[7].Value = strmsg[1];
            dgUsers.Rows[objSoftSwitch.GetBoothObject(UserName).BoothID - 1].Cells[8].Value = strmsg[2];
            if (strmsg.Length > 4)
            {
                dgUsers.Rows[objSoftSwitch.GetBoothObject(UserName).BoothID - 1].Cells[9].Value = strmsg[3];
                dgUsers.Rows[objSoftSwitch.GetBoothObject(UserName).BoothID - 1].Cells[10].Value = strmsg[4];
            }
        }

        public void StartCallTimer(string UserName, bool mode)
        {
        }
        private int CountUnPaidCalls(string UserName)
        {
            try
            {
                // Counts this user's calls that are not marked paid and have charges above zero.
                string strsql = "";
                // Single quotes in the name are doubled so they stay inside the SQL literal,
                // turning a'b into a''b; a null name is treated as empty.
                strsql = "SELECT Count(callid) FROM " + RALDATEC.DBSchema.TBLCALLS + " WHERE ((" + RALDATEC.DBSchema.CALLS_USERNAME + " = '" + (UserName ?? "").Replace("'", "''") + "')";
                strsql += " AND (IsPaymentOk = false) AND (" + RALDATEC.DBSchema.CALLS_CHARGES + " > 0) )";

                RALDATEC.CCalls objcall = new RALDATEC.CCalls();
                return objcall.GetIntValue(strsql);
            }
            catch
            {
                // Any failure, including a database error, is reported as zero unpaid calls.
                return 0;
            }
        }
        private bool ExistingUser(string UserName)
        {
            // Answers true for every user name without reading the argument.
            return true;
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The booth name is taken from column 0 of the selected row.
            EditBooth(dgUsers.CurrentRow.Cells[0].Value.ToString());
        }

        /// <summary>
        /// Follows the same load, validate and save sequence as lblBooth_Edit. Here the booth comes
        /// from the selected grid row, and results go back to dgUsers.CurrentRow instead of the row
        /// at BoothID minus one.
        /// </summary>
        private void EditBooth(string BoothName)
        {
            RALDATEC.CCalls objCall = null;
            try
            {
                string LBoothName = BoothName;
                ModifyBooth formModifyBooth = new ModifyBooth();
                this.m_objBooth.LoadByBoothName(LBoothName);
                formModifyBooth.TXT_BOOTH_NAME.Text = this.m_objBooth.BoothName;
                formModifyBooth.Booth_UnpaidCalls = objMain.softswitch.GetBoothObjectByName(BoothName).UnpaidCalls;
                formModifyBooth.TXT_BOOTH_DESCRIP.Text = this.m_objBooth.Description;
                formModifyBooth.txtBoothUserName.Text = this.m_objBooth.BoothUserName;

                if (m_objBooth.BoothType == CMain.ParseXMLTag("Prepaid"))
                {
                    formModifyBooth.rdprepaid.Checked = true;
                }
                if (m_objBooth.BoothType == CMain.ParseXMLTag("Postpaid"))
                {
                    formModifyBooth.rdpostpaid.Checked = true;
                }
                formModifyBooth.txtbalance.Text =  Math.Round(m_objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                formModifyBooth.lblprepaidcurrency.Text = obj.R_Currency;

                string BoothUserName = objMain.softswitch.GetBoothObjectByName(BoothName).UserName.ToString().Trim();
                if (BoothUserName.Length == 0)
                {
                    BoothUserName = m_objBooth.BoothUserName;
                }
                int IsBusy = objMain.objSettings.IsBusyBooth(BoothUserName);
                if (IsBusy == 1)
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage9") + "\n" + CMain.ParseXMLTag("BoothMessage10"), CMain.ParseXMLTag("Booth") + " " + CMain.ParseXMLTag("ModificationFailure"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (System.Windows.Forms.DialogResult.OK == formModifyBooth.ShowDialog())
                {
                    m_objBooth.BoothName = formModifyBooth.TXT_BOOTH_NAME.Text.Trim();
                    m_objBooth.BoothNumber = "";
                    m_objBooth.BoothUserName = formModifyBooth.txtBoothUserName.Text.Trim(); ;
                    m_objBooth.Description = formModifyBooth.TXT_BOOTH_DESCRIP.Text.Trim();
                    if (formModifyBooth.rdpostpaid.Checked)
                    {
                        m_objBooth.BoothType = formModifyBooth.rdpostpaid.Text.Trim();
                        m_objBooth.BoothType = formModifyBooth.rdpostpaid.Text.Trim();
                    }
                    if (formModifyBooth.rdprepaid.Checked)
                    {
                        m_objBooth.BoothType = formModifyBooth.rdprepaid.Text.Trim();
                        m_objBooth.BoothType = formModifyBooth.rdprepaid.Text.Trim();
                    }
                    // The balance is checked for both booth types, as in the 8-booth view.
                    {
                        if (formModifyBooth.txtbalance.Text == "" || formModifyBooth.txtbalance.Text.Length <= 0 || formModifyBooth.txtbalance.Text == null)
                        {
                            MessageBox.Show(CMain.ParseXMLTag("BalanceError"), CMain.ParseXMLTag("DataRequired"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        try
                        {
                            Convert.ToDecimal(formModifyBooth.txtbalance.Text.Trim());
                        }
                        catch
                        {
                            MessageBox.Show(CMain.ParseXMLTag("BalanceMessage1"), CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        decimal Balance;
                        Balance = Convert.ToDecimal(formModifyBooth.txtbalance.Text.Trim());
                        if (Balance < 0)
                        {
                            MessageBox.Show(CMain.ParseXMLTag("BalanceMessage1"), CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    m_objBooth.PrepaidBalance = Math.Round(Convert.ToDecimal(formModifyBooth.txtbalance.Text), CMain.decimalpoint);
                    m_objBooth.IsActive = true;
                    if (LBoothName != m_objBooth.BoothName)
                    {
                        if (m_objBooth.SearchByBoothName(m_objBooth.BoothName) == true)
                        {
                            System.Windows.Forms.MessageBox.Show(CMain.ParseXMLTag("BoothMessage11") + " " + m_objBooth.BoothName + " " + CMain.ParseXMLTag("Already") + ".\n" + CMain.ParseXMLTag("BoothMessage12"), CMain.ParseXMLTag("Booth") + " " + CMain.ParseXMLTag("ModificationFailure"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            return;
                        }
                    }
                    if (BoothUserName != m_objBooth.BoothUserName)
                    {
                        string SipPassword = "";
                        if ((m_objBooth.SearchBoothByUserName(m_objBooth.BoothUserName, ref SipPassword) > 0) && m_objBooth.BoothUserName != "")
                        {
                            MessageBox.Show(CMain.ParseXMLTag("UserName") + " " + m_objBooth.BoothUserName + " " + CMain.ParseXMLTag("Already") + ".\n" + CMain.ParseXMLTag("BoothMessage12"), CMain.ParseXMLTag("Booth") + " " + CMain.ParseXMLTag("ModificationFailure"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    if (m_objBooth.Edit(LBoothName) == false)
                    {
                        MessageBox.Show(CMain.ParseXMLTag("BoothMessage17"), CMain.ParseXMLTag("Booth") + " " + CMain.ParseXMLTag("ModificationFailure"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    objMain.softswitch.GetBoothObjectByName(BoothName).UserName = this.m_objBooth.BoothUserName;
                    if (formModifyBooth.rdpostpaid.Checked)
                    {
                        objMain.softswitch.GetBoothObjectByName(BoothName).BoothType = formModifyBooth.rdpostpaid.Text.Trim();
                        objMain.softswitch.GetBoothObjectByName(BoothName).PrepaidBalance = 0;
                    }
                    if (formModifyBooth.rdprepaid.Checked)
                    {
                        objMain.softswitch.GetBoothObjectByName(BoothName).BoothType = formModifyBooth.rdprepaid.Text.Trim();
                        objMain.softswitch.GetBoothObjectByName(BoothName).PrepaidBalance = Math.Round(decimal.Parse(formModifyBooth.txtbalance.Text.Trim()), CMain.decimalpoint);
                    }
                    // The selected row is still the edited booth's row, because ShowDialog keeps
                    // the grid from taking input while the dialog is open.
                    this.dgUsers.CurrentRow.Cells[1].Value = this.m_objBooth.BoothUserName;
                    this.dgUsers.CurrentRow.Cells[12].Value = this.m_objBooth.BoothType;
                    this.dgUsers.CurrentRow.Cells[13].Value = this.m_objBooth.PrepaidBalance;
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage22"), CMain.ParseXMLTag("Booth") + " " + CMain.ParseXMLTag("Modification"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and followed by a return; the finally block still runs.
                RALDATEC.CLog.LogException(ex);
                return;
            }
            finally
            {
                if (objCall != null)
                    if (objCall.IsConnected())
                        objCall.DisConnect();
            }
        }
        /// <summary>
        /// Lets the operator add to or replace a booth's in-memory prepaid balance, counting
        /// CallRate as already owed.
        /// </summary>
        private void AddPrepaidBalance(string BoothName, string CallRate)
        {
            try
            {
                CSBooths currBooth = objMain.softswitch.GetBoothObjectByName(BoothName);
                PrepaidBalance objprebalance = new PrepaidBalance();
                objprebalance.lblBoothName.Text = BoothName;
                objprebalance.lblpcurrency.Text = obj.R_Currency;
                // Available balance is the prepaid balance minus the unpaid amount and the call
                // rate, so 50 - (12 + 3) shows 35. If CallRate does not parse as a decimal, the
                // error is logged and the dialog is never shown.
                objprebalance.lblAvailBalance.Text = (currBooth.PrepaidBalance - (currBooth.UnpaidAmount + decimal.Parse(CallRate))).ToString();
                if (DialogResult.OK == objprebalance.ShowDialog())
                {
                    try
                    {
                        // The entry must convert to a decimal and must not be negative before
                        // either mode applies.
                        Convert.ToDecimal(objprebalance.txtbalance.Text.Trim());
                    }
                    catch
                    {
                        MessageBox.Show(CMain.ParseXMLTag("BalanceMessage1"), CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (decimal.Parse(objprebalance.txtbalance.Text.Trim()) < 0)
                    {
                        MessageBox.Show(CMain.ParseXMLTag("BalanceMessage1"), CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (objprebalance.rdAddprepaid.Checked)
                    {
                        // Add mode raises the balance by the entry with no further check.
                        currBooth.PrepaidBalance = currBooth.PrepaidBalance + decimal.Parse(objprebalance.txtbalance.Text);
                    }
                    else
                    {
                        // Replace mode refuses a new balance below what is owed. With 12 unpaid
                        // and a rate of 3, entering 10 is refused and 20 is accepted.
                        if (decimal.Parse(objprebalance.txtbalance.Text) < (currBooth.UnpaidAmount + decimal.Parse(CallRate)))
                        {
                            MessageBox.Show(CMain.ParseXMLTag("BalanceMessage3"), CMain.ParseXMLTag("ErrorOccured"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        currBooth.PrepaidBalance = decimal.Parse(objprebalance.txtbalance.Text);
                    }
                    // Only the softswitch booth object has changed at this point;
                    // UpdatePrepaidGrid is then called with that booth's ID.
                    UpdatePrepaidGrid(currBooth.BoothID);
                }
            }
            catch (Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }
        private void btnClearBooth_Click(object sender, EventArgs e)
        {
            // Adding one to the row index turns the selected row back into a booth ID, the reverse
            // of the BoothID minus one used for grid writes.
            ClearBooth((dgUsers.CurrentRow.Index + 1));
        }
    }

}
