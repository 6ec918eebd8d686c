/*
 * Runs three report flows from the form and holds per-booth display helpers for booths 1 to 12.
 * Each report method opens a parameter dialog modally. On OK it copies the dialog's usage-report
 * object into the form's m_objUsagerep field, calls setDateToAndDateFrom on it, fills a matching
 * view dialog with from and to text, and shows that view. Because m_objUsagerep is shared, it
 * holds the settings of whichever report ran last. The booth helpers map a booth number to
 * numbered label triples and recolor them by the parity of an elapsed-seconds count, while
 * CheckOngoingInternetSession reads the enabled state of that booth's stop button.
 */
using SynoLor;
using System;
using System.Drawing;
using System.Windows.Forms;
using RALDATEC;
namespace SynoLor
{
    public partial class AVB12 : Form
    {

        #region // usage summary
        /// <summary>
        /// Shows the SummaryReport dialog and, when it closes with OK and its usage object asks for
        /// a summary report, opens a SummaryReportView with the selected period. Any exception
        /// outside the view's ShowDialog is logged through CLog and swallowed, so the caller never
        /// sees it.
        /// </summary>
        private void ExecuteSummaryReport()
        {
            try
            {
                // A new dialog instance is created on each call, including each recursive retry
                // below.
                SummaryReport objFrom = new SummaryReport();
                objFrom.StartPosition = FormStartPosition.CenterScreen;
                // Only an OK result goes further; any other result, such as Cancel, ends the
                // method with nothing logged or shown.
                if (DialogResult.OK == objFrom.ShowDialog())
                {

                    // A LastDays of -1 shows this dialog again for a valid input.
                    if (objFrom.m_objUsageRep.LastDays == -1)
                    {
                        // The retry runs to completion first; afterwards this call still goes on
                        // to the BTN_OK check below with its own dialog object.
                        ExecuteSummaryReport();
                    }
                    // Reads the DialogResult property stored on the dialog's OK button rather than
                    // the value ShowDialog returned; if it holds anything other than OK, no report
                    // runs here even though ShowDialog returned OK.
                    if (objFrom.BTN_OK.DialogResult == DialogResult.OK)
                    {
                        // The log line starts with the current local time from DateTime.Now,
                        // formatted in the current culture.
                        CLog.LogMessage(System.DateTime.Now.ToString() + ":Start Summery Report");
                        // The form keeps this object in its shared m_objUsagerep field, replacing
                        // whatever an earlier report run left there.
                        m_objUsagerep = objFrom.m_objUsageRep;
                        // Set before the report branch; it is reset to Default inside the branch,
                        // just before the view opens.
                        this.Cursor = Cursors.WaitCursor;
                        // The dialog's usage object decides whether the summary view opens at all;
                        // if IsSummaryReport is false, no view is shown.
                        if (m_objUsagerep.IsSummaryReport)
                        {
                            SummaryReportView rep = new SummaryReportView();

                            // Runs before DateFrom and TimeTo are read, so the text copied into
                            // the view reflects whatever this call sets.
                            m_objUsagerep.setDateToAndDateFrom();
                            rep.m_strTimeFrom = m_objUsagerep.DateFrom.ToString(); //Print data from date
                            rep.m_strTimeTo = m_objUsagerep.TimeTo.ToString();//Print data to date
                            // A plain equality check against the string "5000": when AllDays
                            // matches, the from text is replaced with the text CMain.ParseXMLTag
                            // returns for the "AllPrevious" tag, while the to text is kept.
                            if (m_objUsagerep.AllDays.Equals("5000"))
                            {
                                rep.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                            }
                            rep.StartPosition = FormStartPosition.CenterParent;
                            // Restored before the modal view opens, so the view is not shown under
                            // the wait cursor.
                            this.Cursor = Cursors.Default;
                            // Errors raised while the view is shown go to the user in a message
                            // box instead of the log, and do not reach the outer catch.
                            try
                            {
                                rep.ShowDialog(); //Show results directly
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                        }
                    }
                    // Sets the OK button's DialogResult back to OK after the check above, whatever
                    // value it held.
                    objFrom.BTN_OK.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the dialogs, the log call or the usage object end up here and
                // are only logged.
                CLog.LogException(ex);
            }
        }
        #endregion

        /// <summary>
        /// Menu entry for the destination report; it hands all work to ExecuteDSummaryReport.
        /// </summary>
        private void destinationReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The inner catch logs and returns; the outer try only sees exceptions thrown from
                // inside that catch, such as by CLog.LogException itself.
                try
                {
                    ExecuteDSummaryReport();
                }
                catch (Exception ec)
                {
                    CLog.LogException(ec);
                    return;
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }
        /// <summary>
        /// Same flow as ExecuteSummaryReport but with the DSummaryReport dialog, the
        /// IsDSummaryReport flag and a DSummaryReportView: OK from the dialog, a retry when
        /// LastDays is -1, the BTN_OK check, then dates copied and the view shown.
        /// </summary>
        private void ExecuteDSummaryReport()
        {
            try
            {
                DSummaryReport objFrom = new DSummaryReport();
                objFrom.StartPosition = FormStartPosition.CenterScreen;
                if (DialogResult.OK == objFrom.ShowDialog())
                {

                    // A LastDays of -1 reopens a fresh DSummaryReport dialog through recursion;
                    // when that returns, this call carries on with the check below.
                    if (objFrom.m_objUsageRep.LastDays == -1)
                    {
                        ExecuteDSummaryReport();
                    }
                    // The button's stored DialogResult must still be OK for the destination report
                    // to start.
                    if (objFrom.BTN_OK.DialogResult == DialogResult.OK)
                    {
                        CLog.LogMessage(System.DateTime.Now.ToString() + ":Start DESTINATION Report");
                        // Overwrites the form's shared usage object, so after this point it holds
                        // the destination-report settings.
                        m_objUsagerep = objFrom.m_objUsageRep;
                        this.Cursor = Cursors.WaitCursor;
                        // Only a usage object flagged with IsDSummaryReport opens the destination
                        // view.
                        if (m_objUsagerep.IsDSummaryReport)
                        {
                            DSummaryReportView DRep = new DSummaryReportView();
                            // Called before the dates are read, in the same order as the summary
                            // flow.
                            m_objUsagerep.setDateToAndDateFrom();
                            DRep.m_strTimeFrom = m_objUsagerep.DateFrom.ToString(); //Print data from date
                            DRep.m_strTimeTo = m_objUsagerep.TimeTo.ToString();//Print data to date
                            // When AllDays equals the string "5000", the from text becomes the
                            // "AllPrevious" text from CMain.ParseXMLTag; the to text stays the
                            // TimeTo value.
                            if (m_objUsagerep.AllDays.Equals("5000"))
                            {
                                DRep.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                            }
                            DRep.StartPosition = FormStartPosition.CenterParent;
                            this.Cursor = Cursors.Default;
                            // A failure inside the destination view is shown to the user as a
                            // message rather than logged.
                            try
                            {
                                DRep.ShowDialog(); //Show results directly
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                        }
                    }
                    // Resets the button's result to OK once the destination flow has read it.
                    objFrom.BTN_OK.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // Logs and swallows anything thrown elsewhere in the destination flow.
                CLog.LogException(ex);
            }
        }
        // session
        private void sessionReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same nested try as the destination menu handler: the inner catch logs and returns,
            // and the outer one only catches what that catch block throws.
            try
            {
                try
                {
                    ExecuteSessionReport();
                }
                catch (Exception ec)
                {
                    CLog.LogException(ec);
                    return;
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }
        /// <summary>
        /// Session report flow with the same sequence as the summary and destination reports, using
        /// a SessionReport dialog, the IsSessionReport flag and a SessionReportView that also
        /// receives the user name.
        /// </summary>
        private void ExecuteSessionReport()
        {
            try
            {
                SessionReport objFrom = new SessionReport();
                objFrom.StartPosition = FormStartPosition.CenterScreen;
                if (DialogResult.OK == objFrom.ShowDialog())
                {

                    // LastDays of -1 reopens the session dialog through recursion before this call
                    // carries on.
                    if (objFrom.m_objUsageRep.LastDays == -1)
                    {
                        ExecuteSessionReport();
                    }
                    if (objFrom.BTN_OK.DialogResult == DialogResult.OK)
                    {
                        CLog.LogMessage(System.DateTime.Now.ToString() + ":Start Session Report");
                        // The session settings replace whatever usage object the form held.
                        m_objUsagerep = objFrom.m_objUsageRep;
                        this.Cursor = Cursors.WaitCursor;
                        // The session view opens only when IsSessionReport is set on the copied
                        // object.
                        if (m_objUsagerep.IsSessionReport)
                        {
                            SessionReportView SRep = new SessionReportView();

                            m_objUsagerep.setDateToAndDateFrom();
                            SRep.m_strTimeFrom = m_objUsagerep.DateFrom.ToString(); //Print data from date
                            SRep.m_strTimeTo = m_objUsagerep.TimeTo.ToString();//Print data to date
                            // The user name is copied as text; if UserName is a null reference,
                            // ToString throws, the outer catch logs it and the view is not shown.
                            SRep.m_UserName = m_objUsagerep.UserName.ToString();
                            // The "5000" check changes only the from text, so the view keeps its
                            // user name and to text in that case.
                            if (m_objUsagerep.AllDays.Equals("5000"))
                            {
                                SRep.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                            }
                            SRep.StartPosition = FormStartPosition.CenterParent;
                            this.Cursor = Cursors.Default;
                            // View errors become a message box, as in the other two flows.
                            try
                            {
                                SRep.ShowDialog(); //Show results directly
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                        }
                    }
                    // Restores the OK button's result after use, as the other flows do.
                    objFrom.BTN_OK.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // Anything else thrown during the session flow is logged and swallowed.
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Flashes the label triple of one booth by the parity of that booth's own ElapsedSecondsN
        /// field. Booth n uses lblc, lbli and lblo with suffix 3n-1, so booth 1 maps to 2 and booth
        /// 12 to 35. An even count gives AliceBlue, Lavender and Transparent, and an odd count
        /// gives PaleVioletRed on all three, so calling it as the count rises makes the labels
        /// alternate. A BoothID outside 1 to 12 changes nothing.
        /// </summary>
        private void ITimerEventProcessor(int BoothID)
        {
            switch (BoothID)
            {
                case 1:
                    {
                        // Example: ElapsedSeconds1 = 6 gives 6 % 2 = 0 and the normal colors; 7
                        // gives 1 and the red colors. A negative odd count yields -1, which also
                        // takes the red branch.
                        if ((ElapsedSeconds1 % 2) == 0)
                        {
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
                    }
                // Booths 2 to 12 repeat case 1 with their own counter field and label suffix; for
                // example, booth 4 reads ElapsedSeconds4 and recolors lblc11, lbli11 and lblo11.
                case 2:
                    if ((ElapsedSeconds2 % 2) == 0)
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
                    if ((ElapsedSeconds3 % 2) == 0)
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
                    if ((ElapsedSeconds4 % 2) == 0)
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
                    if ((ElapsedSeconds5 % 2) == 0)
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
                    if ((ElapsedSeconds6 % 2) == 0)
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
                    if ((ElapsedSeconds7 % 2) == 0)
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
                    if ((ElapsedSeconds8 % 2) == 0)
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
                case 9:
                    if ((ElapsedSeconds9 % 2) == 0)
                    {
                        lblc26.BackColor = Color.AliceBlue;
                        lbli26.BackColor = Color.Lavender;
                        lblo26.BackColor = Color.Transparent;
                    }
                    else
                    {
                        lblc26.BackColor = Color.PaleVioletRed;
                        lbli26.BackColor = Color.PaleVioletRed;
                        lblo26.BackColor = Color.PaleVioletRed;
                    }
                    break;
                case 10:
                    if ((ElapsedSeconds10 % 2) == 0)
                    {
                        lblc29.BackColor = Color.AliceBlue;
                        lbli29.BackColor = Color.Lavender;
                        lblo29.BackColor = Color.Transparent;
                    }
                    else
                    {
                        lblc29.BackColor = Color.PaleVioletRed;
                        lbli29.BackColor = Color.PaleVioletRed;
                        lblo29.BackColor = Color.PaleVioletRed;
                    }
                    break;
                case 11:
                    if ((ElapsedSeconds11 % 2) == 0)
                    {
                        lblc32.BackColor = Color.AliceBlue;
                        lbli32.BackColor = Color.Lavender;
                        lblo32.BackColor = Color.Transparent;
                    }
                    else
                    {
                        lblc32.BackColor = Color.PaleVioletRed;
                        lbli32.BackColor = Color.PaleVioletRed;
                        lblo32.BackColor = Color.PaleVioletRed;
                    }
                    break;
                // Booth 12 is the last mapped booth; its suffix 35 is 3 × 12 − 1.
                case 12:
                    if ((ElapsedSeconds12 % 2) == 0)
                    {
                        lblc35.BackColor = Color.AliceBlue;
                        lbli35.BackColor = Color.Lavender;
                        lblo35.BackColor = Color.Transparent;
                    }
                    else
                    {
                        lblc35.BackColor = Color.PaleVioletRed;
                        lbli35.BackColor = Color.PaleVioletRed;
                        lblo35.BackColor = Color.PaleVioletRed;

                    }
                    break;

            }
        }


        /// <summary>
        /// Works like ITimerEventProcessor, but the count comes in as the ElapsedSeconds argument,
        /// the odd color is LightPink, and the triple for booth n uses suffix 3n-2 (booth 1 → 1,
        /// booth 12 → 34). Each call also sets the three labels visible, and nothing here hides
        /// them again. A BoothID outside 1 to 12 leaves all labels untouched.
        /// </summary>
        private void CTimerEventProcessor(int BoothID, long ElapsedSeconds)
        {
            switch (BoothID)
            {
                case 1:
                    // Visibility is set on every call before the colors, so even the first call
                    // for a booth shows its labels.
                    lblc1.Visible = true;
                    lbli1.Visible = true;
                    lblo1.Visible = true;
                    // Example: ElapsedSeconds = 10 gives 10 % 2 = 0 and the normal colors; 11
                    // gives LightPink on all three labels.
                    if ((ElapsedSeconds % 2) == 0)
                    {
                        lblc1.BackColor = Color.AliceBlue;
                        lbli1.BackColor = Color.Lavender;
                        lblo1.BackColor = Color.Transparent;
                    }
                    else
                    {
                        lblc1.BackColor = Color.LightPink;
                        lbli1.BackColor = Color.LightPink;
                        lblo1.BackColor = Color.LightPink;
                    }
                    break;
                case 2:
                    lblc4.Visible = true;
                    lbli4.Visible = true;
                    lblo4.Visible = true;
                    if ((ElapsedSeconds % 2) == 0)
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
                    if ((ElapsedSeconds % 2) == 0)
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
                // Booth 4 uses suffix 10, which is 3 × 4 − 2, following the same pattern as the
                // other cases.
                case 4:
                    lblc10.Visible = true;
                    lbli10.Visible = true;
                    lblo10.Visible = true;
                    if ((ElapsedSeconds % 2) == 0)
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
                    if ((ElapsedSeconds % 2) == 0)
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
                    if ((ElapsedSeconds % 2) == 0)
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
                    if ((ElapsedSeconds % 2) == 0)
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
                    if ((ElapsedSeconds % 2) == 0)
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
                case 9:
                    lblc25.Visible = true;
                    lbli25.Visible = true;
                    lblo25.Visible = true;
                    if ((ElapsedSeconds % 2) == 0)
                    {
                        lblc25.BackColor = Color.AliceBlue;
                        lbli25.BackColor = Color.Lavender;
                        lblo25.BackColor = Color.Transparent;
                    }
                    else
                    {
                        lblc25.BackColor = Color.LightPink;
                        lbli25.BackColor = Color.LightPink;
                        lblo25.BackColor = Color.LightPink;
                    }
                    break;
                case 10:
                    lblc28.Visible = true;
                    lbli28.Visible = true;
                    lblo28.Visible = true;
                    if ((ElapsedSeconds % 2) == 0)
                    {
                        lblc28.BackColor = Color.AliceBlue;
                        lbli28.BackColor = Color.Lavender;
                        lblo28.BackColor = Color.Transparent;
                    }
                    else
                    {
                        lblc28.BackColor = Color.LightPink;
                        lbli28.BackColor = Color.LightPink;
                        lblo28.BackColor = Color.LightPink;
                    }
                    break;
                case 11:
                    lblc31.Visible = true;
                    lbli31.Visible = true;
                    lblo31.Visible = true;
                    if ((ElapsedSeconds % 2) == 0)
                    {
                        lblc31.BackColor = Color.AliceBlue;
                        lbli31.BackColor = Color.Lavender;
                        lblo31.BackColor = Color.Transparent;
                    }
                    else
                    {
                        lblc31.BackColor = Color.LightPink;
                        lbli31.BackColor = Color.LightPink;
                        lblo31.BackColor = Color.LightPink;
                    }
                    break;
                // Booth 12 uses suffix 34, the last triple this method touches.
                case 12:
                    lblc34.Visible = true;
                    lbli34.Visible = true;
                    lblo34.Visible = true;
                    if ((ElapsedSeconds % 2) == 0)
                    {
                        lblc34.BackColor = Color.AliceBlue;
                        lbli34.BackColor = Color.Lavender;
                        lblo34.BackColor = Color.Transparent;
                    }
                    else
                    {
                        lblc34.BackColor = Color.LightPink;
                        lbli34.BackColor = Color.LightPink;
                        lblo34.BackColor = Color.LightPink;
                    }
                    break;
            }
        }
        /// <summary>
        /// Treats an enabled btnStopN as the sign of a running session for booth N, for N from 1 to
        /// 12.
        /// </summary>
        private bool CheckOngoingInternetSession(int BoothID)
        {
            try
            {
                switch (BoothID)
                {
                    case 1:
                        // Booth 1 maps to btnStop1; each later case reads the button with the same
                        // number.
                        return (this.btnStop1.Enabled == true);

                    case 2:
                        return (this.btnStop2.Enabled == true);

                    case 3:
                        return (this.btnStop3.Enabled == true);

                    case 4:
                        return (this.btnStop4.Enabled == true);

                    case 5:
                        return (this.btnStop5.Enabled == true);

                    case 6:
                        return (this.btnStop6.Enabled == true);

                    case 7:
                        return (this.btnStop7.Enabled == true);

                    case 8:
                        return (this.btnStop8.Enabled == true);

                    case 9:
                        return (this.btnStop9.Enabled == true);

                    case 10:
                        return (this.btnStop10.Enabled == true);

                    case 11:
                        return (this.btnStop11.Enabled == true);

                    case 12:
                        return (this.btnStop12.Enabled == true);

                    // Any other BoothID, including 0 or negatives, reports no session.
                    default:
                        return false;

                }
            }
            catch (Exception)
            {
                // An exception while reading the button state also reports no session instead of
                // being passed on.
                return false;
            }
        }


    }
}
