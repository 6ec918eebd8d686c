/*
 * Drives the booth grid's per-row call clocks, its column visibility menus, logout, tab switching
 * and the report dialogs. The timer handlers for rows 25 to 31 turn the time since dStart into
 * whole seconds, add that to dTime and write the result into column 2 of their row. They share the
 * ElapsedSeconds, ElapsedTime, dStart and dTime arrays, each using its own row index. Each column
 * menu item copies its checked state into an objGrid flag and then rebuilds the columns. Each
 * report launcher shows a selection dialog modally, stores its usage-report object in the shared
 * m_objUsagerep field, and opens the matching view with the chosen range.
 */
using System;
using System.Windows.Forms;
using RALDATEC;
using System.Data.SqlClient;
using System.Drawing;using System.Data;

namespace SynoLor
{
    public partial class GridView : Form
    {
        #region Grid Timers
        #region TimerElapsedEvent For GSM
        /// <summary>
        /// Fires for grid row 25, which is the timer number minus one. Ticks are 100 ns, so
        /// dividing by 10000 gives milliseconds and dividing by 1000 gives whole seconds,
        /// truncated: a gap of 25,000,000 ticks gives 2500 ms and then 2 s. The seconds are added
        /// to the row's base time in dTime and shown as HH:mm:ss in red, so a base of 00:00:00 plus
        /// 3725 s reads 01:02:05. The 24-hour format wraps back to 00 after a full day.
        /// </summary>
        private void dTimer26_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds[25] = (System.DateTime.Now.Ticks - dStart[25].Ticks) / 10000 / 1000;
            ElapsedTime[25] = dTime[25].AddSeconds(ElapsedSeconds[25]);
            dgData.Rows[25].Cells[2].Value = ElapsedTime[25].ToString("HH:mm:ss");
            dgData.Rows[25].Cells[2].Style.ForeColor = Color.Red;
        }
        /// <summary>
        /// Same computation for row 26. dStart[26] must be set before this timer runs, or the span
        /// is measured from DateTime's default value.
        /// </summary>
        private void dTimer27_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds[26] = (System.DateTime.Now.Ticks - dStart[26].Ticks) / 10000 / 1000;
            ElapsedTime[26] = dTime[26].AddSeconds(ElapsedSeconds[26]);
            dgData.Rows[26].Cells[2].Value = ElapsedTime[26].ToString("HH:mm:ss");
            dgData.Rows[26].Cells[2].Style.ForeColor = Color.Red;
        }
        /// <summary>
        /// Row 27. The grid must hold at least 28 rows, because Rows[27] is indexed directly.
        /// </summary>
        private void dTimer28_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds[27] = (System.DateTime.Now.Ticks - dStart[27].Ticks) / 10000 / 1000;
            ElapsedTime[27] = dTime[27].AddSeconds(ElapsedSeconds[27]);
            dgData.Rows[27].Cells[2].Value = ElapsedTime[27].ToString("HH:mm:ss");
            dgData.Rows[27].Cells[2].Style.ForeColor = Color.Red;
        }
        /// <summary>
        /// Row 28. The red fore color is set again on every tick, not only on the first.
        /// </summary>
        private void dTimer29_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds[28] = (System.DateTime.Now.Ticks - dStart[28].Ticks) / 10000 / 1000;
            ElapsedTime[28] = dTime[28].AddSeconds(ElapsedSeconds[28]);
            dgData.Rows[28].Cells[2].Value = ElapsedTime[28].ToString("HH:mm:ss");
            dgData.Rows[28].Cells[2].Style.ForeColor = Color.Red;
        }
        /// <summary>
        /// Row 29. It writes index 29 of the same shared arrays that the other handlers write at
        /// their own index.
        /// </summary>
        private void dTimer30_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds[29] = (System.DateTime.Now.Ticks - dStart[29].Ticks) / 10000 / 1000;
            ElapsedTime[29] = dTime[29].AddSeconds(ElapsedSeconds[29]);
            dgData.Rows[29].Cells[2].Value = ElapsedTime[29].ToString("HH:mm:ss");
            dgData.Rows[29].Cells[2].Style.ForeColor = Color.Red;
        }
        /// <summary>
        /// Row 30, following the same ticks-to-seconds steps as the handlers above.
        /// </summary>
        private void dTimer31_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds[30] = (System.DateTime.Now.Ticks - dStart[30].Ticks) / 10000 / 1000;
            ElapsedTime[30] = dTime[30].AddSeconds(ElapsedSeconds[30]);
            dgData.Rows[30].Cells[2].Value = ElapsedTime[30].ToString("HH:mm:ss");
            dgData.Rows[30].Cells[2].Style.ForeColor = Color.Red;
        }
        /// <summary>
        /// Row 31, the last row handled in this group.
        /// </summary>
        private void dTimer32_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds[31] = (System.DateTime.Now.Ticks - dStart[31].Ticks) / 10000 / 1000;
            ElapsedTime[31] = dTime[31].AddSeconds(ElapsedSeconds[31]);
            dgData.Rows[31].Cells[2].Value = ElapsedTime[31].ToString("HH:mm:ss");
            dgData.Rows[31].Cells[2].Style.ForeColor = Color.Red;
        }
        #endregion
        #endregion Grid Timers

        #region Difine based Delegates
        /// <summary>
        /// Parameterless delegate that UpdatetabsGrid passes to Invoke so that DisableGridBooths
        /// runs on the form's thread.
        /// </summary>
        public delegate void DisableGrid();
        /// <summary>
        /// Delegate shape for a grid update that carries a booth id and a message text.
        /// </summary>
        public delegate void UpdateGrid(int BoothID, string msg);
        #endregion

        #region HeaderMenuEvents

        /// <summary>
        /// Menu entry for the data report. ExecuteDataReport logs its own errors, so this catch
        /// sees only what escapes it.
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
                return;
            }
        }

        /// <summary>
        /// Shows the data report dialog and then the data report view
        /// </summary>
        public void ExecuteDataReport()
        {
            try
            {
                // The dialog receives the booth count as text, taken from the length of the soft
                // switch's BoothsArray.
                DataReport Obj = new DataReport(objMain.softswitch.BoothsArray.Length.ToString());
                Obj.StartPosition = FormStartPosition.CenterScreen;
                // Nothing further happens unless the dialog closes with OK.
                if (DialogResult.OK == Obj.ShowDialog())
                {
                    // LastDays of -1 reopens the data report dialog recursively before the current
                    // result is handled. The other report methods reopen their own dialog.
                    if (Obj.m_objUsageRep.LastDays == -1)
                    {
                        ExecuteDataReport();
                    }

                    // The button's own DialogResult is checked separately from ShowDialog's
                    // result; when it is not OK, no report is run. Either way it is set back to OK
                    // at the end of the block.
                    if (Obj.BTN_OK.DialogResult == DialogResult.OK)
                    {
                        CLog.LogMessage(DateTime.Now.ToString() + ":Start Internet Session Report");
                        // m_objUsagerep is a form field shared by every report launcher, so each
                        // run overwrites the selection left by the previous one.
                        m_objUsagerep = Obj.m_objUsageRep;
                        this.Cursor = Cursors.WaitCursor;
                        if (m_objUsagerep.IsDataReport == true)
                        {
                            DataReportView DataReportView = new DataReportView();
                            // setDateToAndDateFrom is called before DateFrom and TimeTo are read;
                            // every launcher here uses that same order.
                            m_objUsagerep.setDateToAndDateFrom();
                            DataReportView.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                            DataReportView.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                            DataReportView.m_BoothName = m_objUsagerep.BoothName.ToString();
                            DataReportView.m_ShowData = m_objUsagerep.ShowData.ToString();
                            DataReportView.m_Operatorid = m_objUsagerep.OperatorName.ToString();
                            // When AllDays holds the string 5000, the from text is replaced by the
                            // localized AllPrevious label read through ParseXMLTag.
                            if (m_objUsagerep.AllDays.Equals("5000"))
                                DataReportView.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");

                            DataReportView.m_nReportType = 4;
                            DataReportView.StartPosition = FormStartPosition.CenterParent;

                            // The wait cursor is cleared before the modal view opens, so it does
                            // not stay up for the whole time the view is shown.
                            this.Cursor = Cursors.Default;

                            try
                            {
                                // Errors raised while the view is open are shown in a message box
                                // here, instead of reaching the outer catch and the log.
                                DataReportView.ShowDialog();
                            }
                            catch (Exception xcp)
                            {
                                MessageBox.Show(xcp.Message);
                            }
                        }
                    }
                    // Reset so that the button's DialogResult is OK again once this pass is done.
                    Obj.BTN_OK.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        private void viewToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies the menu item's check state into the user-name flag before UpdateGridColumns
        /// runs, because the rebuild must see the new flag value. checkColumns then runs after the
        /// rebuild.
        /// </summary>
        private void userNameToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (userNameToolStripMenuItem.Checked == true)
                objGrid.G_UserName = true;
            else
                objGrid.G_UserName = false;
            objGrid.UpdateGridColumns();
            checkColumns();
        }

        /// <summary>
        /// Same flag-then-rebuild order, for the unpaid calls column.
        /// </summary>
        private void unpaidCallsToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (unpaidCallsToolStripMenuItem.Checked == true)
                objGrid.G_UnpaidCalls = true;
            else
                objGrid.G_UnpaidCalls = false;
            objGrid.UpdateGridColumns();
            checkColumns();
        }

        /// <summary>
        /// Same order, for the unpaid amount column.
        /// </summary>
        private void unpaidAmountToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (unpaidAmountToolStripMenuItem.Checked == true)
                objGrid.G_UnpaidAmount = true;
            else
                objGrid.G_UnpaidAmount = false;
            objGrid.UpdateGridColumns();
            checkColumns();
        }

        /// <summary>
        /// Same order, for the booth status column.
        /// </summary>
        private void boothStatusToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (boothStatusToolStripMenuItem.Checked == true)
                objGrid.G_BoothStatus = true;
            else
                objGrid.G_BoothStatus = false;
            objGrid.UpdateGridColumns();
            checkColumns();
        }

        /// <summary>
        /// Same order, for the called number column.
        /// </summary>
        private void calledNumberToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (calledNumberToolStripMenuItem.Checked == true)
                objGrid.G_CalledNumber = true;
            else
                objGrid.G_CalledNumber = false;
            objGrid.UpdateGridColumns();
            checkColumns();
        }

        /// <summary>
        /// Same order, for the destination name column.
        /// </summary>
        private void destNameToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (destNameToolStripMenuItem.Checked == true)
                objGrid.G_DestName = true;
            else
                objGrid.G_DestName = false;
            objGrid.UpdateGridColumns();
            checkColumns();
        }

        /// <summary>
        /// Same order, for the charged duration column.
        /// </summary>
        private void chargedDurationToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (chargedDurationToolStripMenuItem.Checked == true)
                objGrid.G_ChargedDuration = true;
            else
                objGrid.G_ChargedDuration = false;
            objGrid.UpdateGridColumns();
            checkColumns();
        }

        /// <summary>
        /// Same order, for the charged amount column.
        /// </summary>
        private void chargedAmountToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (chargedAmountToolStripMenuItem.Checked == true)
                objGrid.G_ChargedAmount = true;
            else
                objGrid.G_ChargedAmount = false;
            objGrid.UpdateGridColumns();
            checkColumns();
        }

        /// <summary>
        /// This menu item drives the G_AccountType flag, not a flag named after the voice booth
        /// type.
        /// </summary>
        private void voiceBoothTypeToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (voiceBoothTypeToolStripMenuItem.Checked == true)
                objGrid.G_AccountType = true;
            else
                objGrid.G_AccountType = false;
            objGrid.UpdateGridColumns();
            checkColumns();
        }


        /// <summary>
        /// Same flag-then-rebuild order, for the balance column.
        /// </summary>
        private void balanceToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (balanceToolStripMenuItem.Checked == true)
                objGrid.G_Balance = true;
            else
                objGrid.G_Balance = false;
            objGrid.UpdateGridColumns();
            checkColumns();
        }

        /// <summary>
        /// Asks for confirmation. On Yes, it ends calls and stops timers on every booth, records
        /// the session end, stops the main thread and restarts the application.
        /// </summary>
        private void logoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                if (MessageBox.Show(CMain.ParseXMLTag("LogoutMessage") + "?", CMain.ParseXMLTag("LogoutConfirmation"),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // End all ongoing call on open Voice booths.
                    try
                    {
                        // Booth ids here run from 1 to the booth count, while timers are indexed
                        // from 0, hence i - 1: with 3 booths, ids 1, 2 and 3 map to timers 0, 1
                        // and 2. An exception anywhere in the loop skips the remaining booths, and
                        // the logout carries on.
                        for (int i = 1; i <= (objSoftSwitch.BoothsArray.Length); i++)
                        {
                            if (CheckForOngoingCallsOnBooth(i))
                            {
                                CheckAndCloseOngoingCalls(i);
                            }
                            if (checkTimers(i - 1))
                            {
                                StopTimer(i - 1);
                            }
                        }
                    }
                    catch
                    {
                        // No Action
                    }

                    #region Update the logout time for the current user
                    DateTime now = DateTime.Now;
                    // The session end is stored under UserSessionID with the time taken just
                    // before.
                    objLogs.SessionEnd(UserSessionID, now);
                    #endregion Update the logout time for the current user
                    objMain.CloseThread();
                    // GridView_Closing is detached before Application.Restart closes the open
                    // forms, so that handler does not run during the restart.
                    this.Closing -= this.GridView_Closing;
                    // Restart shuts this instance down and launches a new instance of the
                    // application.
                    System.Windows.Forms.Application.Restart();
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        private void btnView_Click(object sender, System.EventArgs e)
        {
            // Opens the button's context menu just under it: point (0, Height) is the button's
            // bottom-left corner in its own coordinates.
            btnView.ContextMenuStrip.Show(btnView, new Point(0, btnView.Height));
        }
        private void tab1Call_Enter(object sender, EventArgs e)
        {
            // While IsDisabled is 1, the call tab cannot be used. The info message shows only when
            // IsFirstLunch is 0, and the selection moves to tab index 1.
            if (objMain.IsDisabled == 1)
            {
                if(objMain.IsFirstLunch == 0)
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                // BeginInvoke defers the tab change until the current Enter event has finished,
                // instead of switching tabs inside its own handler.
                this.BeginInvoke(new MethodInvoker(delegate { BoothControl1.SelectedIndex = 1; }));

                // Returning here leaves btnView as it was, so the button is made visible only when
                // the call tab is enabled.
                return;
            }

            btnView.Visible = true;
        }

        private void tab1Net_Enter(object sender, EventArgs e)
        {
            // The view button belongs to the call tab, so it is hidden whenever this other tab is
            // entered.
            btnView.Visible = false;
        }

        /// <summary>
        /// Menu entry for the summary report, with the same logging wrapper as the data report
        /// entry.
        /// </summary>
        private void summaryReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ExecuteSummaryReport();
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return;
            }
        }

        /// <summary>
        /// Follows the same steps as ExecuteDataReport, but with the summary dialog and view; the
        /// dialog takes no booth count and the view gets only the time range.
        /// </summary>
        private void ExecuteSummaryReport()
        {
            try
            {
                SummaryReport Obj = new SummaryReport();
                Obj.StartPosition = FormStartPosition.CenterScreen;
                if (DialogResult.OK == Obj.ShowDialog())
                {
                    // A LastDays of -1 reopens a fresh summary dialog before this one's result is
                    // handled, so each -1 adds one level of nesting.
                    if (Obj.m_objUsageRep.LastDays == -1)
                    {
                        ExecuteSummaryReport();
                    }


                    if (Obj.BTN_OK.DialogResult == DialogResult.OK)
                    {
                        CLog.LogMessage(DateTime.Now.ToString() + ":Start Summery Report");
                        m_objUsagerep = Obj.m_objUsageRep;
                        this.Cursor = Cursors.WaitCursor;

                        if (m_objUsagerep.IsSummaryReport == true)
                        {
                            SummaryReportView SummaryReportView = new SummaryReportView();

                            // The range is computed on the shared m_objUsagerep right before its
                            // DateFrom and TimeTo are read.
                            m_objUsagerep.setDateToAndDateFrom();
                            SummaryReportView.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                            SummaryReportView.m_strTimeTo = m_objUsagerep.TimeTo.ToString();

                            if (m_objUsagerep.AllDays.Equals("5000"))
                                SummaryReportView.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");

                            SummaryReportView.StartPosition = FormStartPosition.CenterParent;
                            this.Cursor = Cursors.Default;

                            try
                            {
                                SummaryReportView.ShowDialog();
                            }
                            catch (Exception xcp)
                            {
                                MessageBox.Show(xcp.Message);
                            }
                        }
                    }
                    // Set back to OK after this pass, as in the other launchers.
                    Obj.BTN_OK.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }
        /// <summary>
        /// Menu entry for the destination report, with the same logging wrapper.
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
                return;
            }
        }

        /// <summary>
        /// Same flow for the DSummary dialog, gated by IsDSummaryReport, with only the time range
        /// passed to the view.
        /// </summary>
        private void ExecuteDSummaryReport()
        {
            try
            {
                DSummaryReport Obj = new DSummaryReport();
                Obj.StartPosition = FormStartPosition.CenterScreen;
                if (DialogResult.OK == Obj.ShowDialog())
                {
                    if (Obj.m_objUsageRep.LastDays == -1)
                    {
                        // Reopens the DSummary dialog recursively when LastDays is -1, before this
                        // dialog's own result is handled.
                        ExecuteDSummaryReport();
                    }


                    if (Obj.BTN_OK.DialogResult == DialogResult.OK)
                    {
                        CLog.LogMessage(DateTime.Now.ToString() + ":Start DESTINATION Report");
                        m_objUsagerep = Obj.m_objUsageRep;
                        this.Cursor = Cursors.WaitCursor;

                        if (m_objUsagerep.IsDSummaryReport == true)
                        {
                            DSummaryReportView DSummaryReportView = new DSummaryReportView();

                            m_objUsagerep.setDateToAndDateFrom();
                            DSummaryReportView.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                            DSummaryReportView.m_strTimeTo = m_objUsagerep.TimeTo.ToString();

                            if (m_objUsagerep.AllDays.Equals("5000"))
                                DSummaryReportView.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");

                            DSummaryReportView.StartPosition = FormStartPosition.CenterParent;
                            this.Cursor = Cursors.Default;

                            try
                            {
                                DSummaryReportView.ShowDialog();
                            }
                            catch (Exception xcp)
                            {
                                MessageBox.Show(xcp.Message);
                            }
                        }
                    }
                    Obj.BTN_OK.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }
        /// <summary>
        /// Menu entry for the user session report, with the same logging wrapper.
        /// </summary>
        private void userSessionRepoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ExecuteSessionReport();
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return;
            }
        }

        /// <summary>
        /// Same flow again for sessions. Besides the range, the view receives the user name chosen
        /// in the dialog.
        /// </summary>
        private void ExecuteSessionReport()
        {
            try
            {
                SessionReport Obj = new SessionReport();
                Obj.StartPosition = FormStartPosition.CenterScreen;
                if (DialogResult.OK == Obj.ShowDialog())
                {
                    if (Obj.m_objUsageRep.LastDays == -1)
                    {
                        ExecuteSessionReport();
                    }

                    if (Obj.BTN_OK.DialogResult == DialogResult.OK)
                    {
                        CLog.LogMessage(DateTime.Now.ToString() + ":Start Session Report");
                        m_objUsagerep = Obj.m_objUsageRep;
                        this.Cursor = Cursors.WaitCursor;

                        if (m_objUsagerep.IsSessionReport == true)
                        {
                            SessionReportView SessionReportView = new SessionReportView();

                            m_objUsagerep.setDateToAndDateFrom();
                            SessionReportView.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                            SessionReportView.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                            // UserName is converted with ToString, so a null UserName throws here
                            // and the error reaches the log through the outer catch.
                            SessionReportView.m_UserName = m_objUsagerep.UserName.ToString();
                            if (m_objUsagerep.AllDays.Equals("5000"))
                                SessionReportView.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");

                            SessionReportView.StartPosition = FormStartPosition.CenterParent;
                            this.Cursor = Cursors.Default;

                            try
                            {
                                SessionReportView.ShowDialog();
                            }
                            catch (Exception xcp)
                            {
                                MessageBox.Show(xcp.Message);
                            }
                        }
                    }
                    Obj.BTN_OK.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }
        /// <summary>
        /// Menu entry for the others report, with the same logging wrapper.
        /// </summary>
        private void othersReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ExecuteothersReport();
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return;
            }
        }

        /// <summary>
        /// Shows the others report dialog and then the others report view
        /// </summary>
        public void ExecuteothersReport()
        {
            try
            {
                // Like the data report, the others dialog receives the booth count as text.
                OthersReport Obj = new OthersReport(objMain.softswitch.BoothsArray.Length.ToString());
                Obj.StartPosition = FormStartPosition.CenterScreen;
                if (DialogResult.OK == Obj.ShowDialog())
                {
                    if (Obj.m_objUsageRep.LastDays == -1)
                    {
                        ExecuteothersReport();
                    }

                    if (Obj.BTN_OK.DialogResult == DialogResult.OK)
                    {
                        CLog.LogMessage(DateTime.Now.ToString() + ":Start Internet Session Report");
                        m_objUsagerep = Obj.m_objUsageRep;
                        this.Cursor = Cursors.WaitCursor;
                        // The view opens only when the dialog flagged an others report. The booth
                        // name, show-data choice and operator are passed along with the range.
                        if (m_objUsagerep.IsOthersReport == true)
                        {
                            OthersReportView OthersReportView = new OthersReportView();
                            m_objUsagerep.setDateToAndDateFrom();
                            OthersReportView.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                            OthersReportView.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                            OthersReportView.m_BoothName = m_objUsagerep.BoothName.ToString();
                            OthersReportView.m_ShowData = m_objUsagerep.ShowData.ToString();
                            OthersReportView.m_Operatorid = m_objUsagerep.OperatorName.ToString();
                            if (m_objUsagerep.AllDays.Equals("5000"))
                                OthersReportView.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");

                            OthersReportView.StartPosition = FormStartPosition.CenterParent;

                            this.Cursor = Cursors.Default;

                            try
                            {
                                OthersReportView.ShowDialog();
                            }
                            catch (Exception xcp)
                            {
                                MessageBox.Show(xcp.Message);
                            }
                        }
                    }
                    Obj.BTN_OK.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }


        #region Other Events
        /// <summary>
        /// Disable Grid Booths In Case Of License problem
        /// </summary>
        private void DisableGridBooths()
        {
            // IsFirstLunch is 1 only while the tab changes, so a tab1Call_Enter raised during the
            // change skips its info message. The flag is cleared right after.
            objMain.IsFirstLunch = 1;
            BoothControl1.SelectedIndex = 1;
            objMain.IsFirstLunch = 0;
        }

        /// <summary>
        /// Can be called from another thread: Invoke runs DisableGridBooths on the form's thread
        /// and blocks the caller until it returns.
        /// </summary>
        public void UpdatetabsGrid()
        {
            this.Invoke(new DisableGrid(DisableGridBooths));
        }
        #endregion Other Events
        #endregion HeaderMenuEvents
    }
}
