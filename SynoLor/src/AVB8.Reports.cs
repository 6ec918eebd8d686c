/*
 * Covers logout, the three report menu entries and the booth indicator and internet-session code
 * of the AVB8 form. Logout walks every booth, closes any calls or internet sessions still running,
 * records the end of the user session and restarts the application. Each report entry opens a
 * parameter dialog, copies its usage-report settings into the shared m_objUsagerep field and opens
 * the matching view with a date range. For booth n, the labels numbered 3n-2 blink for calls and
 * 3n-1 for internet sessions, and the oTimer handlers blink those numbered 3n for booths 1 to 5. A
 * running internet session is recognised only by an enabled btnStop button, and closing one bills
 * it through objSoftSwitch and passes the result to NetEndHandler.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using RALDATEC;


using Microsoft.Reporting.WinForms;

namespace SynoLor
{
    public partial class AVB8 : Form
    {
        /// <summary>
        /// Asks for a yes/no confirmation using localized text. On Yes it closes what is still
        /// running on each booth, records the session end and restarts. Booth indexes run from 1 to
        /// BoothsArray.Length inclusive, so they are 1-based. For an index above 8,
        /// CheckOngoingInternetSession returns false through its default case, so only booths 1 to
        /// 8 can have an internet session closed here.
        /// </summary>
        private void logoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show(CMain.ParseXMLTag("LogoutMessage") + "?", CMain.ParseXMLTag("LogoutConfirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    int BoothIndex;
                    // The empty catch means an exception on any booth ends the loop early and
                    // leaves later booths unchecked, but logout still goes on to record the
                    // session end and restart.
                    try
                    {
                        for (BoothIndex = 1; BoothIndex <= objSoftSwitch.BoothsArray.Length; BoothIndex++)
                        {
                            // Each close runs only when its check reports something running.
                            // CheckAndCloseOngoingInternetSession does no check of its own and
                            // bills whatever TotalTime and ElapsedSeconds hold for the booth.
                            if (CheckForOngoingCallsOnBooth(BoothIndex) == true)
                                CheckAndCloseOngoingCalls(BoothIndex);
                            if (CheckOngoingInternetSession(BoothIndex) == true)
                                CheckAndCloseOngoingInternetSession(BoothIndex);
                        }
                    }
                    catch { }

                    // The end time is taken after the booth loop, so time spent closing booths
                    // falls inside the recorded user session.
                    DateTime dtSessionEnd = System.DateTime.Now;
                    objLogs.SessionEnd(UserSessionID, dtSessionEnd);
                    objMain.CloseThread();
                    // Restart closes this form; without the exit prompt of AVB8_Closing it ends in
                    // a new start (login) instead of an exit.
                    this.Closing -= this.AVB8_Closing;
                    Application.Restart();
                }
            }
            catch (Exception ex)
            { CLog.LogException(ex); }
        }
        /// <summary>
        /// Menu entry for the summary report. An exception escaping ExecuteSummaryReport is logged
        /// through CLog rather than reaching the message loop.
        /// </summary>
        private void summaryReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            { ExecuteSummaryReport(); }
            catch (Exception ex)
            { CLog.LogException(ex); }
        }
        /// <summary>
        /// Shows the SummaryReport parameter dialog. The view opens only when ShowDialog returns
        /// OK, BTN_OK still carries OK and IsSummaryReport is set. In that case the dialog's
        /// m_objUsageRep is copied into the form field and SummaryReportView gets the chosen range
        /// as text. ExecuteDSummaryReport and ExecuteSessionReport follow the same steps with their
        /// own dialog, flag and view.
        /// </summary>
        private void ExecuteSummaryReport()
        {
            try
            {
                SummaryReport objSReport = new SummaryReport();
                objSReport.StartPosition = FormStartPosition.CenterScreen;

                if (DialogResult.OK == objSReport.ShowDialog())
                {
                    // A LastDays value of -1 shows this dialog again for a valid input.
                    if (objSReport.m_objUsageRep.LastDays == -1)
                        ExecuteSummaryReport();

                    // When a repeated dialog from the -1 case returns, this call still carries on
                    // with its own objSReport, so this check decides whether the first dialog also
                    // leads to a view. Both the ShowDialog result and BTN_OK.DialogResult must be
                    // OK for the report to run.
                    if (objSReport.BTN_OK.DialogResult == DialogResult.OK)
                    {
                        CLog.LogMessage(DateTime.Now.ToString() + ":Start Summery Report");
                        // m_objUsagerep is a form field shared with the destination and session
                        // reports, so it holds the settings of whichever report ran last.
                        m_objUsagerep = objSReport.m_objUsageRep;
                        this.Cursor = Cursors.WaitCursor;
                        SummaryReportView objSview;
                        // When the copied settings do not have IsSummaryReport set, no view is
                        // created and the method ends.
                        if (m_objUsagerep.IsSummaryReport == true)
                        {
                            objSview = new SummaryReportView();
                            // setDateToAndDateFrom runs before DateFrom and TimeTo are read, so
                            // the strings handed to the view come from the range it sets on
                            // m_objUsagerep.
                            m_objUsagerep.setDateToAndDateFrom();
                            objSview.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                            // The end text comes from TimeTo while the start text comes from
                            // DateFrom. Both are plain ToString results in the current culture.
                            objSview.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                            // AllDays is compared as a string with "5000". On a match, the start
                            // text becomes the localized AllPrevious label in place of a date,
                            // while the end text keeps TimeTo.
                            if (m_objUsagerep.AllDays.Equals("5000") == true)
                                objSview.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");

                            objSview.StartPosition = FormStartPosition.CenterParent;
                            // The cursor goes back to Default before ShowDialog because ShowDialog
                            // blocks until the view is closed.
                            this.Cursor = Cursors.Default;
                            try
                            {
                                // An error raised while the view runs is shown to the user in a
                                // message box. It is not logged and does not reach the outer
                                // catch.
                                objSview.ShowDialog();
                            }
                            catch (Exception ex)
                            { MessageBox.Show(ex.Message); }
                        }
                    }
                    objSReport.BTN_OK.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // Failures in the dialog or while copying its settings end up here and are only
                // logged.
                CLog.LogException(ex);
            }
        }
        /// <summary>
        /// Menu entry for the destination report. It logs escaping exceptions just as the summary
        /// entry does.
        /// </summary>
        private void destinationReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            { ExecuteDSummaryReport(); }
            catch (Exception ex)
            { CLog.LogException(ex); }
        }

        /// <summary>
        /// Same flow as ExecuteSummaryReport, using DSummaryReport, its IsDSummaryReport flag and
        /// DSummaryReportView. It also overwrites the shared m_objUsagerep.
        /// </summary>
        private void ExecuteDSummaryReport()
        {
            try
            {
                DSummaryReport objDSReport = new DSummaryReport();
                objDSReport.StartPosition = FormStartPosition.CenterScreen;

                if (DialogResult.OK == objDSReport.ShowDialog())
                {
                    // A LastDays value of -1 shows this dialog again, as in the summary report.
                    if (objDSReport.m_objUsageRep.LastDays == -1)
                        ExecuteDSummaryReport();

                    // As in the summary report, both the dialog result and BTN_OK must be OK for
                    // the destination view to open.
                    if (objDSReport.BTN_OK.DialogResult == DialogResult.OK)
                    {
                        CLog.LogMessage(DateTime.Now.ToString() + ":Start DESTINATION Report");
                        m_objUsagerep = objDSReport.m_objUsageRep;
                        this.Cursor = Cursors.WaitCursor;
                        DSummaryReportView objDSview;
                        if (m_objUsagerep.IsDSummaryReport == true)
                        {
                            objDSview = new DSummaryReportView();
                            m_objUsagerep.setDateToAndDateFrom();
                            objDSview.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                            objDSview.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                            if (m_objUsagerep.AllDays.Equals("5000") == true)
                                objDSview.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");

                            objDSview.StartPosition = FormStartPosition.CenterParent;
                            this.Cursor = Cursors.Default;
                            try
                            {
                                objDSview.ShowDialog();
                            }
                            catch (Exception ex)
                            { MessageBox.Show(ex.Message); }
                        }
                    }
                    objDSReport.BTN_OK.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }
        /// <summary>
        /// Menu entry for the user-session report. Escaping exceptions are logged through CLog.
        /// </summary>
        private void userSessionReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            { ExecuteSessionReport(); }
            catch (Exception ex)
            { CLog.LogException(ex); }
        }
        /// <summary>
        /// Same flow as the other report methods, using SessionReport, IsSessionReport and
        /// SessionReportView. It also passes the chosen user name to the view along with the date
        /// range.
        /// </summary>
        private void ExecuteSessionReport()
        {
            try
            {
                SessionReport objSession = new SessionReport();
                objSession.StartPosition = FormStartPosition.CenterScreen;
                if (DialogResult.OK == objSession.ShowDialog())
                {
                    // A LastDays value of -1 shows this dialog again.
                    if (objSession.m_objUsageRep.LastDays == -1)
                        ExecuteSessionReport();

                    if (objSession.BTN_OK.DialogResult == DialogResult.OK)
                    {
                        CLog.LogMessage(DateTime.Now.ToString() + ":Start Session Report");

                        m_objUsagerep = objSession.m_objUsageRep;

                        this.Cursor = Cursors.WaitCursor;
                        SessionReportView objSrview;
                        if (m_objUsagerep.IsSessionReport == true)
                        {
                            objSrview = new SessionReportView();
                            m_objUsagerep.setDateToAndDateFrom();
                            objSrview.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                            objSrview.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                            // UserName is the only setting this view receives beyond the range. If
                            // UserName is a null reference, ToString throws here, the outer catch
                            // logs it and no view opens.
                            objSrview.m_UserName = m_objUsagerep.UserName.ToString();
                            if (m_objUsagerep.AllDays.Equals("5000") == true)
                                objSrview.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");

                            objSrview.StartPosition = FormStartPosition.CenterParent;
                            this.Cursor = Cursors.Default;
                            try
                            {
                                objSrview.ShowDialog();
                            }
                            catch (Exception ex)
                            { MessageBox.Show(ex.Message); }
                        }
                    }
                    objSession.BTN_OK.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }


        // internet timer events ----------------------------------------------
        private void ITimerEventProcessor(int BoothID)
        {
            // Blinks the internet indicator labels of one booth. Booth n uses lblc, lbli and lblo
            // numbered 3n-1, so booth 1 maps to 2, booth 4 to 11 and booth 8 to 23. A BoothID
            // outside 1 to 8 matches no case and changes nothing.
            int intBoothID = BoothID;

            // Unlike CTimerEventProcessor, the second count is not passed in. It is read from the
            // per-booth ElapsedSeconds1 to ElapsedSeconds8 fields, which
            // CheckAndCloseOngoingInternetSession also adds into TotalTime.
            switch (intBoothID)
            {
                case 1:
                    // Parity picks the phase. For example, ElapsedSeconds1 = 14 is even and
                    // restores AliceBlue, Lavender and Transparent, while 15 paints all three
                    // PaleVioletRed, so the labels alternate with each count.
                    if (ElapsedSeconds1 % 2 == 0)
                    {
                        // This method only changes colors and leaves Visible as it is.
                        // CheckAndCloseOngoingInternetSession hides these labels when the session
                        // ends.
                        lblc2.BackColor = Color.AliceBlue;
                        lbli2.BackColor = Color.Lavender;
                        lblo2.BackColor = Color.Transparent;
                    }
                    else
                    {
                        lblc2.BackColor = Color.PaleVioletRed;
                        lbli2.BackColor = Color.PaleVioletRed;
                        lblo2.BackColor = Color.PaleVioletRed;
                    }
                    break;

                case 2:
                    if (ElapsedSeconds2 % 2 == 0)
                    {
                        lblc5.BackColor = Color.AliceBlue;
                        lbli5.BackColor = Color.Lavender;
                        lblo5.BackColor = Color.Transparent;
                    }
                    else
                    {
                        lblc5.BackColor = Color.PaleVioletRed;
                        lbli5.BackColor = Color.PaleVioletRed;
                        lblo5.BackColor = Color.PaleVioletRed;
                    }
                    break;

                case 3:
                    if (ElapsedSeconds3 % 2 == 0)
                    {
                        lblc8.BackColor = Color.AliceBlue;
                        lbli8.BackColor = Color.Lavender;
                        lblo8.BackColor = Color.Transparent;
                    }
                    else
                    {
                        lblc8.BackColor = Color.PaleVioletRed;
                        lbli8.BackColor = Color.PaleVioletRed;
                        lblo8.BackColor = Color.PaleVioletRed;
                    }
                    break;

                case 4:
                    if (ElapsedSeconds4 % 2 == 0)
                    {
                        lblc11.BackColor = Color.AliceBlue;
                        lbli11.BackColor = Color.Lavender;
                        lblo11.BackColor = Color.Transparent;
                    }
                    else
                    {
                        lblc11.BackColor = Color.PaleVioletRed;
                        lbli11.BackColor = Color.PaleVioletRed;
                        lblo11.BackColor = Color.PaleVioletRed;
                    }
                    break;

                case 5:
                    if (ElapsedSeconds5 % 2 == 0)
                    {
                        lblc14.BackColor = Color.AliceBlue;
                        lbli14.BackColor = Color.Lavender;
                        lblo14.BackColor = Color.Transparent;
                    }
                    else
                    {
                        lblc14.BackColor = Color.PaleVioletRed;
                        lbli14.BackColor = Color.PaleVioletRed;
                        lblo14.BackColor = Color.PaleVioletRed;
                    }
                    break;

                case 6:
                    if (ElapsedSeconds6 % 2 == 0)
                    {
                        lblc17.BackColor = Color.AliceBlue;
                        lbli17.BackColor = Color.Lavender;
                        lblo17.BackColor = Color.Transparent;
                    }
                    else
                    {
                        lblc17.BackColor = Color.PaleVioletRed;
                        lbli17.BackColor = Color.PaleVioletRed;
                        lblo17.BackColor = Color.PaleVioletRed;
                    }
                    break;

                case 7:
                    if (ElapsedSeconds7 % 2 == 0)
                    {
                        lblc20.BackColor = Color.AliceBlue;
                        lbli20.BackColor = Color.Lavender;
                        lblo20.BackColor = Color.Transparent;
                    }
                    else
                    {
                        lblc20.BackColor = Color.PaleVioletRed;
                        lbli20.BackColor = Color.PaleVioletRed;
                        lblo20.BackColor = Color.PaleVioletRed;
                    }
                    break;

                case 8:
                    if (ElapsedSeconds8 % 2 == 0)
                    {
                        lblc23.BackColor = Color.AliceBlue;
                        lbli23.BackColor = Color.Lavender;
                        lblo23.BackColor = Color.Transparent;
                    }
                    else
                    {
                        lblc23.BackColor = Color.PaleVioletRed;
                        lbli23.BackColor = Color.PaleVioletRed;
                        lblo23.BackColor = Color.PaleVioletRed;
                    }
                    break;


            }
        }

        // call timer events ----------------------------------------------
        private void CTimerEventProcessor(int BoothID, long ElapsedSeconds)
        {
            // Blinks the call indicator labels of one booth. Booth n uses the labels numbered
            // 3n-2, so 1 maps to 1, 2 to 4 and 8 to 22. For example, booth 3 with ElapsedSeconds
            // 41 makes lblc7, lbli7 and lblo7 visible and pink. Booth IDs outside 1 to 8 do
            // nothing.
            int intBoothID = BoothID;

            switch (intBoothID)
            {
                case 1:
                    // Visibility is set again on every call, so the three labels reappear even if
                    // something hid them between ticks.
                    lblc1.Visible = true;
                    lbli1.Visible = true;
                    lblo1.Visible = true;
                    // Parity of the long argument picks the colors: even restores the normal
                    // colors and odd turns all three pink. A negative odd value gives -1 here,
                    // which also lands in the pink branch.
                    if (ElapsedSeconds % 2 == 0)
                    {
                        lblc1.BackColor = Color.AliceBlue;
                        lbli1.BackColor = Color.Lavender;
                        lblo1.BackColor = Color.Transparent;
                    }
                    else
                    {
                        // Calls use LightPink, while the internet labels use PaleVioletRed and the
                        // oTimer labels DeepPink.
                        lblc1.BackColor = Color.LightPink;
                        lbli1.BackColor = Color.LightPink;
                        lblo1.BackColor = Color.LightPink;
                    }
                    break;

                case 2:
                    lblc4.Visible = true;
                    lbli4.Visible = true;
                    lblo4.Visible = true;
                    if (ElapsedSeconds % 2 == 0)
                    {
                        lblc4.BackColor = Color.AliceBlue;
                        lbli4.BackColor = Color.Lavender;
                        lblo4.BackColor = Color.Transparent;
                    }
                    else
                    {
                        lblc4.BackColor = Color.LightPink;
                        lbli4.BackColor = Color.LightPink;
                        lblo4.BackColor = Color.LightPink;
                    }
                    break;

                case 3:
                    lblc7.Visible = true;
                    lbli7.Visible = true;
                    lblo7.Visible = true;
                    if (ElapsedSeconds % 2 == 0)
                    {
                        lblc7.BackColor = Color.AliceBlue;
                        lbli7.BackColor = Color.Lavender;
                        lblo7.BackColor = Color.Transparent;
                    }
                    else
                    {
                        lblc7.BackColor = Color.LightPink;
                        lbli7.BackColor = Color.LightPink;
                        lblo7.BackColor = Color.LightPink;
                    }
                    break;

                case 4:
                    lblc10.Visible = true;
                    lbli10.Visible = true;
                    lblo10.Visible = true;
                    if (ElapsedSeconds % 2 == 0)
                    {
                        lblc10.BackColor = Color.AliceBlue;
                        lbli10.BackColor = Color.Lavender;
                        lblo10.BackColor = Color.Transparent;
                    }
                    else
                    {
                        lblc10.BackColor = Color.LightPink;
                        lbli10.BackColor = Color.LightPink;
                        lblo10.BackColor = Color.LightPink;
                    }
                    break;

                case 5:
                    lblc13.Visible = true;
                    lbli13.Visible = true;
                    lblo13.Visible = true;
                    if (ElapsedSeconds % 2 == 0)
                    {
                        lblc13.BackColor = Color.AliceBlue;
                        lbli13.BackColor = Color.Lavender;
                        lblo13.BackColor = Color.Transparent;
                    }
                    else
                    {
                        lblc13.BackColor = Color.LightPink;
                        lbli13.BackColor = Color.LightPink;
                        lblo13.BackColor = Color.LightPink;
                    }
                    break;


                case 6:
                    lblc16.Visible = true;
                    lbli16.Visible = true;
                    lblo16.Visible = true;
                    if (ElapsedSeconds % 2 == 0)
                    {
                        lblc16.BackColor = Color.AliceBlue;
                        lbli16.BackColor = Color.Lavender;
                        lblo16.BackColor = Color.Transparent;
                    }
                    else
                    {
                        lblc16.BackColor = Color.LightPink;
                        lbli16.BackColor = Color.LightPink;
                        lblo16.BackColor = Color.LightPink;
                    }
                    break;

                case 7:
                    lblc19.Visible = true;
                    lbli19.Visible = true;
                    lblo19.Visible = true;
                    if (ElapsedSeconds % 2 == 0)
                    {
                        lblc19.BackColor = Color.AliceBlue;
                        lbli19.BackColor = Color.Lavender;
                        lblo19.BackColor = Color.Transparent;
                    }
                    else
                    {
                        lblc19.BackColor = Color.LightPink;
                        lbli19.BackColor = Color.LightPink;
                        lblo19.BackColor = Color.LightPink;
                    }
                    break;

                case 8:
                    lblc22.Visible = true;
                    lbli22.Visible = true;
                    lblo22.Visible = true;
                    if (ElapsedSeconds % 2 == 0)
                    {
                        lblc22.BackColor = Color.AliceBlue;
                        lbli22.BackColor = Color.Lavender;
                        lblo22.BackColor = Color.Transparent;
                    }
                    else
                    {
                        lblc22.BackColor = Color.LightPink;
                        lbli22.BackColor = Color.LightPink;
                        lblo22.BackColor = Color.LightPink;
                    }
                    break;

            }
        }

        // supporting functions --------------------------------------------
        private bool CheckOngoingInternetSession(int BoothID)
        {
            // Reports whether booth BoothID has an internet session running, judged only by
            // whether its btnStop button is enabled. This method reads no other state.
            // CheckAndCloseOngoingInternetSession disables that button, so after a close this
            // returns false for the booth.
            bool retStatus;
            try
            {

                int intBoothID = BoothID;

                switch (intBoothID)
                {
                    case 1:
                        // For example, during logout booth 3 with btnStop3 enabled returns true,
                        // so its session is closed and billed.
                        if (btnStop1.Enabled == true)
                            retStatus = true;
                        else
                            retStatus = false;
                        break;

                    case 2:
                        if (btnStop2.Enabled == true)
                            retStatus = true;
                        else
                            retStatus = false;
                        break;

                    case 3:
                        if (btnStop3.Enabled == true)
                            retStatus = true;
                        else
                            retStatus = false;
                        break;

                    case 4:
                        if (btnStop4.Enabled == true)
                            retStatus = true;
                        else
                            retStatus = false;
                        break;


                    case 5:
                        if (btnStop5.Enabled == true)
                            retStatus = true;
                        else
                            retStatus = false;
                        break;


                    case 6:
                        if (btnStop6.Enabled == true)
                            retStatus = true;
                        else
                            retStatus = false;
                        break;

                    case 7:
                        if (btnStop7.Enabled == true)
                            retStatus = true;
                        else
                            retStatus = false;
                        break;

                    case 8:
                        if (btnStop8.Enabled == true)
                            retStatus = true;
                        else
                            retStatus = false;
                        break;

                    // Booth IDs outside 1 to 8 have no button and count as having no session.
                    default:
                        retStatus = false;
                        break;
                }

            }
            catch (Exception)
            {
                // A failure while reading the button is treated as no session, so logout skips
                // closing that booth.
                retStatus = false;
            }
            return retStatus;
        }

        private void CheckAndCloseOngoingInternetSession(int BoothID)
        {
            // Ends the internet session of one booth and bills it. It restores the idle Start/Stop
            // buttons, stops the booth's dTimer, adds ElapsedSeconds into TotalTime and shows the
            // total. It then prices the total through objSoftSwitch and passes the booth number,
            // seconds, amount and DataRating result to NetEndHandler. There is no try block, so a
            // parse failure propagates to the caller. IDs outside 1 to 8 do nothing, and dPortID
            // stays 0 unused.
            decimal dPortID = 0;

            int intBoothID = BoothID;
            switch (intBoothID)
            {
                case 1:
                    // Disabling btnStop1 is what makes CheckOngoingInternetSession report no
                    // session for booth 1 from here on.
                    btnStop1.Enabled = false;
                    btnStart1.Enabled = true;


                    // Disabling the timer stops its further events for this booth.
                    dTimer1.Enabled = false;
                    // int.Parse(ElapsedSeconds1.ToString()) converts the count to int whatever its
                    // numeric type, and a value beyond the int range throws OverflowException.
                    // TotalTime1 accumulates, so the billing below uses the accumulated total. For
                    // example, TotalTime1 = 600 plus ElapsedSeconds1 = 125 gives 725.
                    TotalTime1 += int.Parse(ElapsedSeconds1.ToString());
                    // AddSeconds turns the seconds into a clock value. If dTime1 is at midnight,
                    // 725 seconds show as 00:12:05. HH wraps after 24 hours, so 90000 seconds show
                    // as 01:00:00.
                    ElapsedTime1 = dTime1.AddSeconds(double.Parse(TotalTime1.ToString()));
                    lblSerfingTime1.Text = ElapsedTime1.ToString("HH:mm:ss");
                    lblDataTimer1.ForeColor = Color.Black;
                    // The live counter label goes back to black 00:00:00, while lblSerfingTime1
                    // keeps the accumulated total.
                    lblDataTimer1.Text = "00:00:00";

                    // Hides the internet indicator labels that ITimerEventProcessor blinks for
                    // booth 1.
                    lblc2.Visible = false;
                    lbli2.Visible = false;

                    // DataRating gets the accumulated seconds, both intervals and the provider
                    // rate. Its decimal result is passed to NetEndHandler as the last argument.
                    dPortID = objSoftSwitch.DataRating(int.Parse(TotalTime1.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    // CalculateDataRate returns the amount as text for the label and also updates
                    // the form fields tax1 and tax2 through ref. Those fields therefore hold the
                    // values from the most recent close of any booth.
                    lblSerfingAmount1.Text = objSoftSwitch.CalculateDataRate(
                                        int.Parse(TotalTime1.ToString()),
                                        objDataRate.DataRate_RatePerHour,
                                        objDataRate.DataRate_FirstInterval,
                                        objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);


                    // The amount reaches NetEndHandler by parsing the label text back with
                    // decimal.Parse. The label must be set first, and its text must parse in the
                    // current culture; otherwise decimal.Parse throws and NetEndHandler is not
                    // called for this booth.
                    NetEndHandler(1, TotalTime1, decimal.Parse(lblSerfingAmount1.Text.Trim()), dPortID);

                    break;

                case 2:
                    btnStop2.Enabled = false;
                    btnStart2.Enabled = true;

                    dTimer2.Enabled = false;
                    // Booth 2 also makes lblSerfingTime2 visible before writing the total into it.
                    lblSerfingTime2.Visible = true;
                    TotalTime2 += int.Parse(ElapsedSeconds2.ToString());
                    ElapsedTime2 = dTime2.AddSeconds(double.Parse(TotalTime2.ToString()));
                    lblSerfingTime2.Text = ElapsedTime2.ToString("HH:mm:ss");
                    lblDataTimer2.ForeColor = Color.Black;
                    lblDataTimer2.Text = "00:00:00";

                    lblc5.Visible = false;
                    lbli5.Visible = false;
                    lblo5.Visible = false;

                    dPortID = objSoftSwitch.DataRating(int.Parse(TotalTime2.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount2.Text = objSoftSwitch.CalculateDataRate(
                                        int.Parse(TotalTime2.ToString()),
                                        objDataRate.DataRate_RatePerHour,
                                        objDataRate.DataRate_FirstInterval,
                                        objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);

                    NetEndHandler(2, TotalTime2, decimal.Parse(lblSerfingAmount2.Text.Trim()), dPortID);

                    break;

                // Booth 3 uses the controls ending in 3 and hides the indicator labels numbered 8.
                case 3:
                    btnStop3.Enabled = false;
                    btnStart3.Enabled = true;

                    dTimer3.Enabled = false;
                    TotalTime3 += int.Parse(ElapsedSeconds3.ToString());
                    ElapsedTime3 = dTime3.AddSeconds(double.Parse(TotalTime3.ToString()));
                    lblSerfingTime3.Text = ElapsedTime3.ToString("HH:mm:ss");
                    lblDataTimer3.ForeColor = Color.Black;
                    lblDataTimer3.Text = "00:00:00";

                    lblc8.Visible = false;
                    lbli8.Visible = false;
                    lblo8.Visible = false;

                    dPortID = objSoftSwitch.DataRating(int.Parse(TotalTime3.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount3.Text = objSoftSwitch.CalculateDataRate(
                                        int.Parse(TotalTime3.ToString()),
                                        objDataRate.DataRate_RatePerHour,
                                        objDataRate.DataRate_FirstInterval,
                                        objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    NetEndHandler(3, TotalTime3, decimal.Parse(lblSerfingAmount3.Text.Trim()), dPortID);

                    break;

                // Booth 4 uses the controls ending in 4 and hides the indicator labels numbered
                // 11.
                case 4:
                    btnStop4.Enabled = false;
                    btnStart4.Enabled = true;

                    dTimer4.Enabled = false;
                    TotalTime4 += int.Parse(ElapsedSeconds4.ToString());
                    ElapsedTime4 = dTime4.AddSeconds(double.Parse(TotalTime4.ToString()));
                    lblSerfingTime4.Text = ElapsedTime4.ToString("HH:mm:ss");
                    lblDataTimer4.ForeColor = Color.Black;
                    lblDataTimer4.Text = "00:00:00";

                    lblc11.Visible = false;
                    lbli11.Visible = false;
                    lblo11.Visible = false;

                    dPortID = objSoftSwitch.DataRating(int.Parse(TotalTime4.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount4.Text = objSoftSwitch.CalculateDataRate(
                                        int.Parse(TotalTime4.ToString()),
                                        objDataRate.DataRate_RatePerHour,
                                        objDataRate.DataRate_FirstInterval,
                                        objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    NetEndHandler(4, TotalTime4, decimal.Parse(lblSerfingAmount4.Text.Trim()), dPortID);

                    break;

                // Booth 5 uses the controls ending in 5 and hides the indicator labels numbered
                // 14.
                case 5:
                    btnStop5.Enabled = false;
                    btnStart5.Enabled = true;

                    dTimer5.Enabled = false;
                    TotalTime5 += int.Parse(ElapsedSeconds5.ToString());
                    ElapsedTime5 = dTime5.AddSeconds(double.Parse(TotalTime5.ToString()));
                    lblSerfingTime5.Text = ElapsedTime5.ToString("HH:mm:ss");
                    lblDataTimer5.ForeColor = Color.Black;
                    lblDataTimer5.Text = "00:00:00";

                    lblc14.Visible = false;
                    lbli14.Visible = false;
                    lblo14.Visible = false;

                    dPortID = objSoftSwitch.DataRating(int.Parse(TotalTime5.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount5.Text = objSoftSwitch.CalculateDataRate(
                                        int.Parse(TotalTime5.ToString()),
                                        objDataRate.DataRate_RatePerHour,
                                        objDataRate.DataRate_FirstInterval,
                                        objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    NetEndHandler(5, TotalTime5, decimal.Parse(lblSerfingAmount5.Text.Trim()), dPortID);

                    break;

                // Booth 6 uses the controls ending in 6 and hides the indicator labels numbered
                // 17.
                case 6:
                    btnStop6.Enabled = false;
                    btnStart6.Enabled = true;

                    dTimer6.Enabled = false;
                    TotalTime6 += int.Parse(ElapsedSeconds6.ToString());
                    ElapsedTime6 = dTime6.AddSeconds(double.Parse(TotalTime6.ToString()));
                    lblSerfingTime6.Text = ElapsedTime6.ToString("HH:mm:ss");
                    lblDataTimer6.ForeColor = Color.Black;
                    lblDataTimer6.Text = "00:00:00";

                    lblc17.Visible = false;
                    lbli17.Visible = false;
                    lblo17.Visible = false;

                    dPortID = objSoftSwitch.DataRating(int.Parse(TotalTime6.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount6.Text = objSoftSwitch.CalculateDataRate(
                                        int.Parse(TotalTime6.ToString()),
                                        objDataRate.DataRate_RatePerHour,
                                        objDataRate.DataRate_FirstInterval,
                                        objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);

                    NetEndHandler(6, TotalTime6, decimal.Parse(lblSerfingAmount6.Text.Trim()), dPortID);

                    break;

                // Booth 7 uses the controls ending in 7 and hides the indicator labels numbered
                // 20.
                case 7:
                    btnStop7.Enabled = false;
                    btnStart7.Enabled = true;

                    dTimer7.Enabled = false;
                    TotalTime7 += int.Parse(ElapsedSeconds7.ToString());
                    ElapsedTime7 = dTime7.AddSeconds(double.Parse(TotalTime7.ToString()));
                    lblSerfingTime7.Text = ElapsedTime7.ToString("HH:mm:ss");
                    lblDataTimer7.ForeColor = Color.Black;
                    lblDataTimer7.Text = "00:00:00";

                    lblc20.Visible = false;
                    lbli20.Visible = false;
                    lblo20.Visible = false;

                    dPortID = objSoftSwitch.DataRating(int.Parse(TotalTime7.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount7.Text = objSoftSwitch.CalculateDataRate(
                                        int.Parse(TotalTime7.ToString()),
                                        objDataRate.DataRate_RatePerHour,
                                        objDataRate.DataRate_FirstInterval,
                                        objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);

                    NetEndHandler(7, TotalTime7, decimal.Parse(lblSerfingAmount7.Text.Trim()), dPortID);

                    break;

                // Booth 8 uses the controls ending in 8 and hides the indicator labels numbered
                // 23.
                case 8:
                    btnStop8.Enabled = false;
                    btnStart8.Enabled = true;

                    dTimer8.Enabled = false;
                    TotalTime8 += int.Parse(ElapsedSeconds8.ToString());
                    ElapsedTime8 = dTime8.AddSeconds(double.Parse(TotalTime8.ToString()));
                    lblSerfingTime8.Text = ElapsedTime8.ToString("HH:mm:ss");
                    lblDataTimer8.ForeColor = Color.Black;
                    lblDataTimer8.Text = "00:00:00";

                    lblc23.Visible = false;
                    lbli23.Visible = false;
                    lblo23.Visible = false;

                    dPortID = objSoftSwitch.DataRating(int.Parse(TotalTime8.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount8.Text = objSoftSwitch.CalculateDataRate(
                                        int.Parse(TotalTime8.ToString()),
                                        objDataRate.DataRate_RatePerHour,
                                        objDataRate.DataRate_FirstInterval,
                                        objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    NetEndHandler(8, TotalTime8, decimal.Parse(lblSerfingAmount8.Text.Trim()), dPortID);

                    break;
            }
        }


        /// <summary>
        /// Copies booth 1's name into lblOUser1 each time the tab is entered, so a name changed in
        /// Booth1_Name is picked up on the next visit.
        /// </summary>
        private void tabOthers1_Enter(object sender, EventArgs e)
        {
            lblOUser1.Text = Booth1_Name.Text;
        }
        #region "TIMERS"

        /// <summary>
        /// Blinks the third label group of booth 1 on each Elapsed event. The labels are made
        /// visible, and count1's parity picks the colors. Unlike the call and internet blinkers,
        /// even counts paint DeepPink and odd counts restore Transparent, AliceBlue and Lavender.
        /// The first tick with count1 = 0 therefore shows DeepPink.
        /// </summary>
        private void oTimer1_Elapsed(object sender, ElapsedEventArgs e)
        {
            lblo3.Visible = true; lbli3.Visible = true; lblc3.Visible = true;

            if (count1 % 2 == 0)
            {
                lblo3.BackColor = Color.DeepPink;
                lblc3.BackColor = Color.DeepPink;
                lbli3.BackColor = Color.DeepPink;
            }
            else
            {
                lblo3.BackColor = Color.Transparent;
                lblc3.BackColor = Color.AliceBlue;
                lbli3.BackColor = Color.Lavender;
            }
            // The count only grows here, so each tick flips the color phase.
            count1++;
        }
        /// <summary>
        /// Booth 2 version using lblo6, lbli6, lblc6 and count2. The label number is three times
        /// the booth number.
        /// </summary>
        private void oTimer2_Elapsed(object sender, ElapsedEventArgs e)
        {
            lblo6.Visible = true; lbli6.Visible = true; lblc6.Visible = true;

            if (count2 % 2 == 0)
            {
                lblo6.BackColor = Color.DeepPink;
                lblc6.BackColor = Color.DeepPink;
                lbli6.BackColor = Color.DeepPink;
            }
            else
            {
                lblo6.BackColor = Color.Transparent;
                lblc6.BackColor = Color.AliceBlue;
                lbli6.BackColor = Color.Lavender;
            }
            count2++;
        }

        /// <summary>
        /// Booth 3 version using the labels numbered 9 and count3.
        /// </summary>
        private void oTimer3_Elapsed(object sender, ElapsedEventArgs e)
        {
            lblo9.Visible = true; lbli9.Visible = true; lblc9.Visible = true;

            if (count3 % 2 == 0)
            {
                lblo9.BackColor = Color.DeepPink;
                lblc9.BackColor = Color.DeepPink;
                lbli9.BackColor = Color.DeepPink;
            }
            else
            {
                lblo9.BackColor = Color.Transparent;
                lblc9.BackColor = Color.AliceBlue;
                lbli9.BackColor = Color.Lavender;
            }
            count3++;
        }

        /// <summary>
        /// Booth 4 version using the labels numbered 12 and count4.
        /// </summary>
        private void oTimer4_Elapsed(object sender, ElapsedEventArgs e)
        {
            lblo12.Visible = true; lbli12.Visible = true; lblc12.Visible = true;

            if (count4 % 2 == 0)
            {
                lblo12.BackColor = Color.DeepPink;
                lblc12.BackColor = Color.DeepPink;
                lbli12.BackColor = Color.DeepPink;
            }
            else
            {
                lblo12.BackColor = Color.Transparent;
                lblc12.BackColor = Color.AliceBlue;
                lbli12.BackColor = Color.Lavender;
            }
            count4++;
        }

        /// <summary>
        /// Booth 5 version using the labels numbered 15 and count5. These handlers stop at booth 5,
        /// while the call and internet blinkers cover eight booths.
        /// </summary>
        private void oTimer5_Elapsed(object sender, ElapsedEventArgs e)
        {
            lblo15.Visible = true; lbli15.Visible = true; lblc15.Visible = true;

            if (count5 % 2 == 0)
            {
                lblo15.BackColor = Color.DeepPink;
                lblc15.BackColor = Color.DeepPink;
                lbli15.BackColor = Color.DeepPink;
            }
            else
            {
                lblo15.BackColor = Color.Transparent;
                lblc15.BackColor = Color.AliceBlue;
                lbli15.BackColor = Color.Lavender;
            }
            count5++;
        }

        #endregion





    }
}
