/*
 * Handles checkout and hover skins for booths 15 and 16, the session report menu, blinking of
 * per-booth indicator labels, and the settings menu for the AVB16 booth form. A checkout click
 * first settles any ongoing calls and running data session, bills that session through
 * objSoftSwitch and NetEndHandler, and then opens a modal CallsStatus dialog for what is still
 * unpaid. The booth's totals are cleared only if that dialog reports payment; otherwise the unpaid
 * order sum stays on screen and the order timer is re-enabled. Booth state is held in numbered
 * fields and controls (TotalTime15, dTimer15, lblc44 and so on) shared with the rest of the form,
 * so each booth's code must use its own set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RALDATEC;
using System.Timers;
using System.Data.SqlClient;
using System.Threading;
using Microsoft.Reporting.WinForms;



namespace SynoLor
{
    /// <summary>
    /// AVB16 form.
    /// </summary>
    public partial class AVB16 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Checkout for booth 15. It shows the clicked skin, settles ongoing calls, ends and bills
        /// any running data session, then asks for payment of unpaid calls, data and orders. Each
        /// step reads booth 15 state that the step before it may have changed, so the order
        /// matters.
        /// </summary>
        private void BC15_Mid_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is drawn from three pieces, and each appears in three copies (plain,
                // O and _1). All nine images are set together so every copy shows the same clicked
                // state.
                BC15_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC15_END.Image = m_objSkin.m_ClickedImages[11];
                BC15_Mid.Image = m_objSkin.m_ClickedImages[2];

                BC15_StarterO.Image = m_objSkin.m_ClickedImages[3];
                BC15_ENDO.Image = m_objSkin.m_ClickedImages[11];
                BC15_MidO.Image = m_objSkin.m_ClickedImages[2];

                BC15_1_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC15_1_END.Image = m_objSkin.m_ClickedImages[11];
                BC15_1_Mid.Image = m_objSkin.m_ClickedImages[2];

                String boothname = lblBooth15.Text;

                // When calls are ongoing, the result of CheckAndCloseOngoingCalls is compared as
                // text. "Cancel" abandons the whole checkout, and "Yes" resets the booth timer and
                // clears the call history before going on. Any other result goes on without
                // clearing anything.
                if (CheckForOngoingCallsOnBooth(15))
                {
                    String check = CheckAndCloseOngoingCalls(15).ToString();

                    if (check.Equals("Cancel"))
                        return;
                    else if (check.Equals("Yes"))
                    {
                        InitializeTimer(15);
                        Booth15_CallHistory.Text = "";
                        // This blocks the UI thread for one second before the data session is
                        // checked.
                        Thread.Sleep(1000);
                    }
                }

                // An enabled stop button is the mark of a running data session, the same test
                // CheckOngoingInternetSession uses. Ending the session swaps the buttons and stops
                // dTimer15 before the seconds are read, so ElapsedSeconds15 no longer advances
                // while it is added.
                if (btnStop15.Enabled)
                {
                    btnStop15.Enabled = false;
                    btnStart15.Enabled = true;
                    dTimer15.Enabled = false;

                    // The session's seconds are added to the booth total. The label shows dTime15
                    // advanced by that total. For example, with a midnight base and 3725 seconds
                    // it shows 01:02:05. Because the HH:mm:ss format shows only the time of day, a
                    // total of 24 hours or more shows only the remainder.
                    TotalTime15 += int.Parse(ElapsedSeconds15.ToString());
                    ElapsedTime15 = dTime15.AddSeconds(double.Parse(TotalTime15.ToString()));

                    lblSerfingTime15.Text = ElapsedTime15.ToString("HH:mm:ss");
                    lblDataTimer15.ForeColor = Color.Black;
                    lblDataTimer15.Text = "00:00:00";

                    // These three labels are the booth 15 indicators that ITimerEventProcessor
                    // blinks while the session runs. They are hidden once it ends.
                    lblc44.Visible = false;
                    lbli44.Visible = false;
                    lblo44.Visible = false;


                    // Both figures are computed from the same accumulated total. DataRating uses
                    // the provider rate and CalculateDataRate uses the hourly rate.
                    // CalculateDataRate also writes the shared tax1 and tax2 fields through ref,
                    // so their values after this call belong to booth 15's session.
                    decimal sessionRate = objSoftSwitch.DataRating (
                                               int.Parse(TotalTime15.ToString ()),
                                               objDataRate.DataRate_FirstInterval,
                                               objDataRate.DataRate_SecondInterval,
                                               objDataRate.DataRate_ProviderRate);
                    lblSerfingAmount15.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime15.ToString()),
                                                 objDataRate.DataRate_RatePerHour,
                                                 objDataRate.DataRate_FirstInterval,
                                                 objDataRate.DataRate_SecondInterval,
                                                 ref tax1, ref tax2);

                    // The billed amount is read back from the label text with decimal.Parse. The
                    // string from CalculateDataRate must therefore parse under the current
                    // culture, or the catch below logs the error and the handler stops.
                    NetEndHandler(15, TotalTime15, decimal.Parse(lblSerfingAmount15.Text.Trim()), sessionRate);
                }

                // If there are no unpaid calls and the data amount and orders are zero or less,
                // the operator is told and the dialog is skipped. A data session ended above has
                // already been billed by then.
                if (AnyUnpaidCalls(15) == 0 && objSoftSwitch.GetBoothObjectByID(15).UnpaidDataAmnt <= 0 && objSoftSwitch.GetBoothObjectByID(15).UnpaidOrders <= 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + " 15", CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The dialog is filled from the booth object. strBoothName is first cleared and
                // then set to the booth's displayed name.
                CallsStatus objstatus = new CallsStatus(objMain);
                objstatus.strBoothName = "";
                objstatus.UnpaidDataAmount = objSoftSwitch.GetBoothObjectByID(15).UnpaidDataAmnt;
                objstatus.UnpaidOrders = objSoftSwitch.GetBoothObjectByID(15).UnpaidOrders;
                objstatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                objstatus.strBoothName = Booth15_Name.Text;

                // Prepaid is detected by comparing the type label with the localized "Prepaid"
                // text. It only matches if the label was filled from the same tag, and only then
                // is the balance label passed along.
                if (lblBooth15Type.Text == CMain.ParseXMLTag("Prepaid"))
                {
                    objstatus.IsPrepaid = true;
                    objstatus.RemainingAmount = lblBooth15Balance.Text;
                }

                objstatus.nBoothNumber = 15;
                // ShowDialog is modal. m_paymentReceived is read only after the operator closes
                // the dialog.
                objstatus.ShowDialog();

                if (objstatus.m_paymentReceived)
                {
                    // After payment, booth 15's stored values and labels are reset, and
                    // TotalTime15 goes back to zero so the next session starts from nothing.
                    // objPOrders' grid is shared by all booths, so its data source is cleared here
                    // before the unpaid calls are reloaded.
                    objSoftSwitch.ResetBoothValues(15);
                    lblSerfingAmount15.Text = "0.00";
                    lblSerfingTime15.Text = "00:00:00";

                    TotalTime15 = 0;
                    dTimer15.AutoReset = true;
                    lblsum15.Text = "0.00";
                    objPOrders.dataGridView1.DataSource = null;
                    StopTimer(15);
                    PopulateUnPaidCalls(15, "");

                    // The call history is cleared only when it still holds the localized last-call
                    // details text, which marks a finished call summary.
                    if (Booth15_CallHistory.Text.Length > 0 && Booth15_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                    {
                        InitializeTimer(15);
                        Booth15_CallHistory.Text = "";
                    }

                    // The prepaid balance is zeroed on the booth object before
                    // UpdateBalance16Booths refreshes the balance display for booth 15.
                    objSoftSwitch.GetBoothObjectByID(15).PrepaidBalance = 0;
                    UpdateBalance16Booths(15);
                }
                else
                {
                    // Without payment, the sum label shows unpaid orders rounded to
                    // CMain.decimalpoint places. Math.Round on a decimal rounds halves to even, so
                    // 12.345 with two places shows 12.34.
                    lblsum15.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(15).UnpaidOrders, CMain.decimalpoint).ToString();
                    if (objSoftSwitch.GetBoothObjectByID(15).UnpaidOrders > 0)
                    {
                        // oTimer15 is enabled only while orders remain unpaid. Otherwise
                        // StopTimer(15) is called.
                        oTimer15.Enabled = true;
                    }
                    else
                    {
                        StopTimer(15);
                    }
                }
            }
            catch (Exception me)
            {
                // Any exception is logged and swallowed. Controls changed before the failure keep
                // their new state.
                CLog.LogException(me);
            }
        }

        /// <summary>
        /// Hover state for booth 15's button. Starter, end and mid take over-images 2, 0 and 1, and
        /// all three copies are updated together as in the click handler.
        /// </summary>
        private void BC15_Mid_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                BC15_Starter.Image = m_objSkin.m_OverImages[2];
                BC15_END.Image = m_objSkin.m_OverImages[0];
                BC15_Mid.Image = m_objSkin.m_OverImages[1];

                BC15_StarterO.Image = m_objSkin.m_OverImages[2];
                BC15_ENDO.Image = m_objSkin.m_OverImages[0];
                BC15_MidO.Image = m_objSkin.m_OverImages[1];

                BC15_1_Starter.Image = m_objSkin.m_OverImages[2];
                BC15_1_END.Image = m_objSkin.m_OverImages[0];
                BC15_1_Mid.Image = m_objSkin.m_OverImages[1];

            }
            catch (Exception me)
            {
                CLog.LogException(me);
            }
        }

        /// <summary>
        /// Restores booth 15's normal button skin from m_rd8boothImages (starter 4, end 2, mid 3)
        /// in all three copies.
        /// </summary>
        private void BC15_Mid_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                BC15_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC15_END.Image = m_objSkin.m_rd8boothImages[2];
                BC15_Mid.Image = m_objSkin.m_rd8boothImages[3];

                BC15_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                BC15_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                BC15_MidO.Image = m_objSkin.m_rd8boothImages[3];

                BC15_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC15_1_END.Image = m_objSkin.m_rd8boothImages[2];
                BC15_1_Mid.Image = m_objSkin.m_rd8boothImages[3];

            }
            catch (Exception me)
            {
                CLog.LogException(me);
            }
        }

        /// <summary>
        /// Checkout for booth 16. It follows the same steps as booth 15 but uses booth 16's own
        /// buttons, timers, totals and labels lblc47/lbli47/lblo47, so a change to one handler
        /// usually has to be made in the other as well.
        /// </summary>
        private void BC16_Mid_Click(object sender, EventArgs e)
        {
            try
            {
                BC16_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC16_END.Image = m_objSkin.m_ClickedImages[11];
                BC16_Mid.Image = m_objSkin.m_ClickedImages[2];

                BC16_StarterO.Image = m_objSkin.m_ClickedImages[3];
                BC16_ENDO.Image = m_objSkin.m_ClickedImages[11];
                BC16_MidO.Image = m_objSkin.m_ClickedImages[2];

                BC16_1_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC16_1_END.Image = m_objSkin.m_ClickedImages[11];
                BC16_1_Mid.Image = m_objSkin.m_ClickedImages[2];

                String boothname = lblBooth16.Text;

                // "Cancel" from CheckAndCloseOngoingCalls(16) abandons the checkout. "Yes" resets
                // the booth timer and clears the call history after a one-second pause.
                if (CheckForOngoingCallsOnBooth(16))
                {
                    String check = CheckAndCloseOngoingCalls(16).ToString();

                    if (check.Equals("Cancel"))
                        return;
                    else if (check.Equals("Yes"))
                    {
                        InitializeTimer(16);
                        Booth16_CallHistory.Text = "";
                        Thread.Sleep(1000);
                    }
                }


                // A running data session is detected by btnStop16 being enabled. dTimer16 is
                // stopped before ElapsedSeconds16 is added to TotalTime16.
                if (btnStop16.Enabled)
                {
                    btnStop16.Enabled = false;
                    btnStart16.Enabled = true;
                    dTimer16.Enabled = false;

                    // The total is shown as dTime16 advanced by TotalTime16 seconds in HH:mm:ss
                    // form.
                    TotalTime16 += int.Parse(ElapsedSeconds16.ToString());
                    ElapsedTime16 = dTime16.AddSeconds(double.Parse(TotalTime16.ToString()));

                    lblSerfingTime16.Text = ElapsedTime16.ToString("HH:mm:ss");
                    lblDataTimer16.ForeColor = Color.Black;
                    lblDataTimer16.Text = "00:00:00";

                    lblc47.Visible = false;
                    lbli47.Visible = false;
                    lblo47.Visible = false;

                    // Both rates are computed from TotalTime16. CalculateDataRate's string result
                    // is parsed back as a decimal for NetEndHandler, and the shared tax1 and tax2
                    // fields are overwritten through ref.
                    decimal sessionRate = objSoftSwitch.DataRating(
                                                int.Parse( TotalTime16.ToString()),
                                                objDataRate.DataRate_FirstInterval,
                                                objDataRate.DataRate_SecondInterval,
                                                objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount16.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime16.ToString()),
                                                 objDataRate.DataRate_RatePerHour,
                                                 objDataRate.DataRate_FirstInterval,
                                                 objDataRate.DataRate_SecondInterval,
                                                 ref tax1, ref tax2);


                    NetEndHandler(16, TotalTime16, decimal.Parse(lblSerfingAmount16.Text.Trim()), sessionRate);
                }


                // With nothing unpaid in calls, data or orders, the operator sees an information
                // box and the payment dialog is skipped.
                if (AnyUnpaidCalls(16) == 0 && objSoftSwitch.GetBoothObjectByID(16).UnpaidDataAmnt <= 0 && objSoftSwitch.GetBoothObjectByID(16).UnpaidOrders <= 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + " 16", CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                CallsStatus objstatus = new CallsStatus(objMain);
                objstatus.strBoothName = "";
                objstatus.UnpaidDataAmount = objSoftSwitch.GetBoothObjectByID(16).UnpaidDataAmnt;
                objstatus.UnpaidOrders = objSoftSwitch.GetBoothObjectByID(16).UnpaidOrders;
                objstatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                objstatus.strBoothName = Booth16_Name.Text;

                // The balance is passed to the dialog only when the type label equals the
                // localized "Prepaid" text.
                if (lblBooth16Type.Text == CMain.ParseXMLTag("Prepaid"))
                {
                    objstatus.IsPrepaid = true;
                    objstatus.RemainingAmount = lblBooth16Balance.Text;
                }

                objstatus.nBoothNumber = 16;
                objstatus.ShowDialog();

                // After payment, booth 16's values, labels and TotalTime16 are reset, and the
                // shared order grid is cleared before unpaid calls are reloaded.
                if (objstatus.m_paymentReceived)
                {
                    objSoftSwitch.ResetBoothValues(16);
                    lblSerfingAmount16.Text = "0.00";
                    lblSerfingTime16.Text = "00:00:00";

                    TotalTime16 = 0;
                    dTimer16.AutoReset = true;
                    lblsum16.Text = "0.00";
                    objPOrders.dataGridView1.DataSource = null;
                    StopTimer(16);
                    PopulateUnPaidCalls(16, "");

                    if (Booth16_CallHistory.Text.Length > 0 && Booth16_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                    {
                        InitializeTimer(16);
                        Booth16_CallHistory.Text = "";
                    }

                    // The prepaid balance is zeroed on the booth object before the display is
                    // refreshed.
                    objSoftSwitch.GetBoothObjectByID(16).PrepaidBalance = 0;
                    UpdateBalance16Booths(16);
                }
                else
                {
                    // Without payment, the rounded unpaid order sum is shown. oTimer16 runs only
                    // while orders remain unpaid.
                    lblsum16.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(16).UnpaidOrders, CMain.decimalpoint).ToString();
                    if (objSoftSwitch.GetBoothObjectByID(16).UnpaidOrders > 0)
                    {
                        oTimer16.Enabled = true;
                    }
                    else
                    {
                        StopTimer(16);
                    }
                }
            }
            catch (Exception me)
            {
                CLog.LogException(me);
            }
        }

        /// <summary>
        /// Hover skin for booth 16's button. It uses the same over-image indices as booth 15,
        /// applied to all three copies.
        /// </summary>
        private void BC16_Mid_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                BC16_Starter.Image = m_objSkin.m_OverImages[2];
                BC16_END.Image = m_objSkin.m_OverImages[0];
                BC16_Mid.Image = m_objSkin.m_OverImages[1];

                BC16_StarterO.Image = m_objSkin.m_OverImages[2];
                BC16_ENDO.Image = m_objSkin.m_OverImages[0];
                BC16_MidO.Image = m_objSkin.m_OverImages[1];

                BC16_1_Starter.Image = m_objSkin.m_OverImages[2];
                BC16_1_END.Image = m_objSkin.m_OverImages[0];
                BC16_1_Mid.Image = m_objSkin.m_OverImages[1];

            }
            catch (Exception me)
            {
                CLog.LogException(me);
            }
        }

        /// <summary>
        /// Normal skin for booth 16's button, using the same m_rd8boothImages indices as booth 15.
        /// </summary>
        private void BC16_Mid_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                BC16_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC16_END.Image = m_objSkin.m_rd8boothImages[2];
                BC16_Mid.Image = m_objSkin.m_rd8boothImages[3];

                BC16_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                BC16_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                BC16_MidO.Image = m_objSkin.m_rd8boothImages[3];

                BC16_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC16_1_END.Image = m_objSkin.m_rd8boothImages[2];
                BC16_1_Mid.Image = m_objSkin.m_rd8boothImages[3];

            }
            catch (Exception me)
            {
                CLog.LogException(me);
            }
        }

        /// <summary>
        /// ExecuteSessionReport catches its own exceptions. Both catches here log anything that
        /// escapes it.
        /// </summary>
        private void userSessionReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    ExecuteSessionReport();
                }
                catch (Exception me)
                {
                    CLog.LogException(me);
                }


            }
            catch (Exception me)
            {
                CLog.LogException(me);
            }
        }

        /// <summary>
        /// Opens the usage dialog. A LastDays value of -1 shows it again. A session
        /// report is built and shown only when the OK button's result is OK.
        /// </summary>
        private void ExecuteSessionReport()
        {
            try
            {
                SessionReport objUserFrm = new SessionReport();
                objUserFrm.StartPosition = FormStartPosition.CenterScreen;
                if (objUserFrm.ShowDialog() == DialogResult.OK)
                {
                    // The recursive call opens a fresh dialog. When it returns, this call still
                    // goes on to the BTN_OK check below with its own form, so both levels can
                    // reach the report step.
                    if (objUserFrm.m_objUsageRep.LastDays == -1)
                    {
                        ExecuteSessionReport();
                    }

                    if (objUserFrm.BTN_OK.DialogResult == DialogResult.OK)
                    {
                        // The chosen options are kept in m_objUsagerep on this form. The wait
                        // cursor stays until just before the report view is shown.
                        CLog.LogMessage(System.DateTime.Now.ToString() + ":Start Session Report");
                        m_objUsagerep = objUserFrm.m_objUsageRep;
                        this.Cursor = Cursors.WaitCursor;

                        if (m_objUsagerep.IsSessionReport)
                        {
                            SessionReportView objSessReportFrm = new SessionReportView();
                            // setDateToAndDateFrom must run before DateFrom and TimeTo are read,
                            // because they are the values passed to the view.
                            m_objUsagerep.setDateToAndDateFrom();
                            objSessReportFrm.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                            objSessReportFrm.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                            objSessReportFrm.m_UserName = m_objUsagerep.UserName.ToString();

                            // When AllDays equals the string "5000", the start shown is the
                            // localized AllPrevious text instead of a date.
                            if (m_objUsagerep.AllDays.Equals("5000"))
                            {
                                objSessReportFrm.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                            }

                            objSessReportFrm.StartPosition = FormStartPosition.CenterParent;

                            this.Cursor = Cursors.Default;
                            // Errors from the report view are shown to the user in a message box
                            // instead of being logged. The outer catch is not reached for them.
                            try
                            {
                                objSessReportFrm.ShowDialog();
                            }
                            catch (Exception me)
                            {
                                MessageBox.Show(me.Message);
                            }
                        }
                    }
                    objUserFrm.BTN_OK.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception me)
            {
                CLog.LogException(me);
            }
        }


        /// <summary>
        /// Blinks one booth's three indicator labels by the parity of that booth's ElapsedSeconds.
        /// Even seconds give AliceBlue, Lavender and Transparent, and odd seconds give
        /// PaleVioletRed on all three. The label number is three times the booth ID minus one, so
        /// booth 15 uses lblc44, the labels the checkout hides. Any ID outside 1 to 16 changes
        /// nothing.
        /// </summary>
        private void ITimerEventProcessor(int BoothID)
        {
            switch (BoothID)
            {
                case 1:
                    if (ElapsedSeconds1 % 2 == 0)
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
                case 9:
                    if (ElapsedSeconds9 % 2 == 0)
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
                    if (ElapsedSeconds10 % 2 == 0)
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
                    if (ElapsedSeconds11 % 2 == 0)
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
                case 12:
                    if (ElapsedSeconds12 % 2 == 0)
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
                case 13:
                    if (ElapsedSeconds13 % 2 == 0)
                    {
                        lblc38.BackColor = Color.AliceBlue;
                        lbli38.BackColor = Color.Lavender;
                        lblo38.BackColor = Color.Transparent;
                    }
                    else
                    {
                        lblc38.BackColor = Color.PaleVioletRed;
                        lbli38.BackColor = Color.PaleVioletRed;
                        lblo38.BackColor = Color.PaleVioletRed;
                    }
                    break;
                case 14:
                    if (ElapsedSeconds14 % 2 == 0)
                    {
                        lblc41.BackColor = Color.AliceBlue;
                        lbli41.BackColor = Color.Lavender;
                        lblo41.BackColor = Color.Transparent;
                    }
                    else
                    {
                        lblc41.BackColor = Color.PaleVioletRed;
                        lbli41.BackColor = Color.PaleVioletRed;
                        lblo41.BackColor = Color.PaleVioletRed;
                    }
                    break;
                case 15:
                    if (ElapsedSeconds15 % 2 == 0)
                    {
                        lblc44.BackColor = Color.AliceBlue;
                        lbli44.BackColor = Color.Lavender;
                        lblo44.BackColor = Color.Transparent;
                    }
                    else
                    {
                        lblc44.BackColor = Color.PaleVioletRed;
                        lbli44.BackColor = Color.PaleVioletRed;
                        lblo44.BackColor = Color.PaleVioletRed;
                    }
                    break;
                case 16:
                    if (ElapsedSeconds16 % 2 == 0)
                    {
                        lblc47.BackColor = Color.AliceBlue;
                        lbli47.BackColor = Color.Lavender;
                        lblo47.BackColor = Color.Transparent;
                    }
                    else
                    {
                        lblc47.BackColor = Color.PaleVioletRed;
                        lbli47.BackColor = Color.PaleVioletRed;
                        lblo47.BackColor = Color.PaleVioletRed;
                    }
                    break;
                default: break;
            }

        }


        /// <summary>
        /// Reports a running data session by whether the booth's stop button is enabled. Any ID
        /// outside 1 to 16, or any exception, gives false.
        /// </summary>
        private bool CheckOngoingInternetSession(int BoothID)
        {
            try
            {
                switch (BoothID)
                {
                    case 1: if (btnStop1.Enabled == true) { return true; } else { return false; } break;
                    case 2: if (btnStop2.Enabled == true) { return true; } else { return false; } break;
                    case 3: if (btnStop3.Enabled == true) { return true; } else { return false; } break;
                    case 4: if (btnStop4.Enabled == true) { return true; } else { return false; } break;
                    case 5: if (btnStop5.Enabled == true) { return true; } else { return false; } break;
                    case 6: if (btnStop6.Enabled == true) { return true; } else { return false; } break;
                    case 7: if (btnStop7.Enabled == true) { return true; } else { return false; } break;
                    case 8: if (btnStop8.Enabled == true) { return true; } else { return false; } break;
                    case 9: if (btnStop9.Enabled == true) { return true; } else { return false; } break;
                    case 10: if (btnStop10.Enabled == true) { return true; } else { return false; } break;
                    case 11: if (btnStop11.Enabled == true) { return true; } else { return false; } break;
                    case 12: if (btnStop12.Enabled == true) { return true; } else { return false; } break;
                    case 13: if (btnStop13.Enabled == true) { return true; } else { return false; } break;
                    case 14: if (btnStop14.Enabled == true) { return true; } else { return false; } break;
                    case 15: if (btnStop15.Enabled == true) { return true; } else { return false; } break;
                    case 16: if (btnStop16.Enabled == true) { return true; } else { return false; } break;
                    default: return false; break;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Opens settings on tab index 3 for items management, but only if checkValidUser passes.
        /// </summary>
        private void otherItemsManagemenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
            {
                try
                {
                    // The restart flag is cleared before the dialog opens, so after it closes the
                    // flag reflects only choices made in this session of the dialog.
                    objMain.objSettings.IsStartSipApp = false;
                    objMain.objSettings.CSSettingstab.SelectTab(3);
                    objMain.objSettings.ShowDialog();
                    // Default values are reapplied after the settings dialog closes.
                    obj.SetDefaultValues();
                }
                catch (Exception me)
                {
                    // On an error the handler returns, so the SIP application is not restarted.
                    CLog.LogException(me);
                    return;
                }
                if (objMain.objSettings.IsStartSipApp)
                {
                    // The running SIP application is closed before a new one is started.
                    objMain.CloseSIPApp();
                    objMain.StartCallshopSIPApp();
                }
            }
        }

        /// <summary>
        /// Order-timer tick for booth 1. The three labels numbered three times the booth ID (lblo3,
        /// lblc3, lbli3) are made visible and alternate between DeepPink and their normal colors by
        /// the parity of count1, which goes up on every tick. For example, count1 of 0 gives pink
        /// and 1 gives normal.
        /// </summary>
        private void oTimer1_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            lblo3.Visible = true;
            lbli3.Visible = true;
            lblc3.Visible = true;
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
            count1++;
        }

        /// <summary>
        /// Same blinking as booth 1, for booth 2's labels numbered 6, driven by count2.
        /// </summary>
        private void oTimer2_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            lblo6.Visible = true;
            lbli6.Visible = true;
            lblc6.Visible = true;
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
        /// Booth 3's order indicator, labels numbered 9, alternated by count3.
        /// </summary>
        private void oTimer3_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            lblo9.Visible = true;
            lbli9.Visible = true;
            lblc9.Visible = true;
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
        /// Booth 4's order indicator, labels numbered 12, alternated by count4.
        /// </summary>
        private void oTimer4_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            lblo12.Visible = true;
            lbli12.Visible = true;
            lblc12.Visible = true;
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
        /// Booth 5's order indicator, labels numbered 15, alternated by count5.
        /// </summary>
        private void oTimer5_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            lblo15.Visible = true;
            lbli15.Visible = true;
            lblc15.Visible = true;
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

        /// <summary>
        /// Booth 6's order indicator, labels numbered 18, alternated by count6. Each tick makes the
        /// labels visible again, so labels hidden between ticks reappear on the next one.
        /// </summary>
        private void oTimer6_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            lblo18.Visible = true;
            lbli18.Visible = true;
            lblc18.Visible = true;
            if (count6 % 2 == 0)
            {
                lblo18.BackColor = Color.DeepPink;
                lblc18.BackColor = Color.DeepPink;
                lbli18.BackColor = Color.DeepPink;
            }
            else
            {
                lblo18.BackColor = Color.Transparent;
                lblc18.BackColor = Color.AliceBlue;
                lbli18.BackColor = Color.Lavender;
            }
            count6++;
        }
    }
}
