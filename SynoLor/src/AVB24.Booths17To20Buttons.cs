/*
 * Handles clicks and hover effects on the buttons for booths 17 to 20 of the 24-booth form, with
 * one near-identical trio of handlers per booth. A click restyles the button and offers to close
 * any live calls. It then stops and bills a running data session through objSoftSwitch and
 * NetEndHandler. Finally it opens the CallsStatus payment dialog if calls, data or orders are
 * still unpaid. Per-booth state lives in numbered form fields (TotalTime17, dTimer17, labels) and
 * in the booth object returned by objSoftSwitch.GetBoothObjectByID, which is read after billing.
 * The hover handlers only swap skin images on the nine controls that make up each button.
 */
using System;
using RALDATEC;

namespace SynoLor
{
    public partial class AVB24 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs the close-out sequence for booth 17. Keep the steps in this order: each later step
        /// reads state that an earlier one wrote. Every exception inside is logged and swallowed,
        /// and any changes already made stay in place.
        /// </summary>
        private void BC17_Mid_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Each button is built from three controls in each of three rows (the BC17_ row,
                // the O row and the _1_ row). All nine take the clicked image at the same index
                // for their position, so they look like one pressed button until MouseLeave
                // restores the resting set.
                this.BC17_Starter.Image = m_objSkin.m_ClickedImages[3];
                this.BC17_END.Image = m_objSkin.m_ClickedImages[11];
                this.BC17_Mid.Image = m_objSkin.m_ClickedImages[2];

                this.BC17_StarterO.Image = m_objSkin.m_ClickedImages[3];
                this.BC17_ENDO.Image = m_objSkin.m_ClickedImages[11];
                this.BC17_MidO.Image = m_objSkin.m_ClickedImages[2];

                this.BC17_1_Starter.Image = m_objSkin.m_ClickedImages[3];
                this.BC17_1_END.Image = m_objSkin.m_ClickedImages[11];
                this.BC17_1_Mid.Image = m_objSkin.m_ClickedImages[2];

                string strStatus;

                // The close prompt is shown only when the booth still has live calls. The result
                // is compared by its text, so only the exact strings Cancel and Yes are acted on;
                // any other answer carries on without resetting the call timer or history.
                if (CheckForOngoingCallsOnBooth(17))
                {
                    strStatus = CheckAndCloseOngoingCalls(17).ToString();
                    if (strStatus.Equals("Cancel"))
                    {
                        // Cancel leaves everything but the pressed image untouched: no data
                        // session is stopped and no payment dialog opens.
                        return;
                    }
                    else if (strStatus.Equals("Yes"))
                    {
                        // Once the calls are closed, the booth's call timer is reinitialised and
                        // its call history box emptied, so the closed call no longer shows.
                        InitializeTimer(17);
                        this.Booth17_CallHistory.Text = "";

                        // Blocks the UI thread for one second before the data-session step below
                        // runs.
                        System.Threading.Thread.Sleep(1000);
                    }
                }

                // An enabled stop button is the only test used here for a running data session.
                // Flipping the two buttons means a second click skips this block and lets a new
                // session be started.
                if (btnStop17.Enabled)
                {
                    btnStop17.Enabled = false;
                    btnStart17.Enabled = true;

                    // The data timer is disabled before the session's seconds are added to the
                    // total.
                    dTimer17.Enabled = false;

                    // Adds this session's seconds to the running total for the booth. Both values
                    // make a string round trip, so anything not in integer form throws into the
                    // catch. Example: a total of 1200 plus 125 elapsed gives 1325.
                    TotalTime17 = TotalTime17 + int.Parse(ElapsedSeconds17.ToString());
                    // The total is shown as a time of day offset from dTime17 in HH:mm:ss. If
                    // dTime17 is at 00:00:00, 1325 seconds shows 00:22:05. Because HH is an hour
                    // of the day, a total of 24 hours or more wraps back to 00.
                    ElapsedTime17 = dTime17.AddSeconds(double.Parse(TotalTime17.ToString()));
                    lblSerfingTime17.Text = ElapsedTime17.ToString("HH:mm:ss");

                    // The live session clock goes back to black 00:00:00, ready for the next
                    // session.
                    lblDataTimer17.ForeColor = System.Drawing.Color.Black;
                    lblDataTimer17.Text = "00:00:00";

                    // These three labels are hidden when the session stops. Their suffix is 50 for
                    // booth 17 and steps by three for the later booths (53, 56, 59), so it does
                    // not follow the booth number.
                    lblc50.Visible = false;
                    lbli50.Visible = false;
                    lblo50.Visible = false;

                    // DataRating is given the whole accumulated total, not just the last session,
                    // along with the two interval settings and the provider rate. The result is
                    // not displayed; it is passed only to NetEndHandler.
                    decimal dataRate = this.objSoftSwitch.DataRating(int.Parse(TotalTime17.ToString()), this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, this.objDataRate.DataRate_ProviderRate);

                    // CalculateDataRate returns the customer amount as a string that goes straight
                    // into the label. tax1 and tax2 are shared form fields passed by ref, so this
                    // call can overwrite them for anything that reads them later.
                    lblSerfingAmount17.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime17.ToString()), this.objDataRate.DataRate_RatePerHour,
                        objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);

                    // The amount is read back from the label text, so it must be a decimal the
                    // current culture can parse. A failure here throws into the catch after the
                    // buttons and labels above have already changed. This whole block runs before
                    // the unpaid test below, so the booth object is read after NetEndHandler.
                    NetEndHandler(17, TotalTime17, decimal.Parse(lblSerfingAmount17.Text.Trim()), dataRate);
                }

                // The message-and-return path runs only when all three sources are clear: no
                // unpaid calls, a data amount of zero or less, and orders of zero or less. Any one
                // positive value opens the payment dialog instead.
                if (AnyUnpaidCalls(17) == 0 && objSoftSwitch.GetBoothObjectByID(17).UnpaidDataAmnt <= 0 && objSoftSwitch.GetBoothObjectByID(17).UnpaidOrders <= 0)
                {
                    System.Windows.Forms.MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + " 17", CMain.ParseXMLTag("NoUnpaidCalls"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    // The dialog is filled from the booth object and the form's labels. A booth is
                    // marked prepaid, and given the balance label text, only when its type label
                    // exactly matches the localised Prepaid tag; any other text leaves IsPrepaid
                    // unset.
                    CallsStatus objCallsStatus = new CallsStatus(this.objMain);
                    objCallsStatus.strBoothName = "";
                    objCallsStatus.UnpaidDataAmount = this.objSoftSwitch.GetBoothObjectByID(17).UnpaidDataAmnt;
                    objCallsStatus.UnpaidOrders = this.objSoftSwitch.GetBoothObjectByID(17).UnpaidOrders;
                    objCallsStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                    objCallsStatus.strBoothName = this.Booth17_Name.Text;
                    if (this.lblBooth17Type.Text == CMain.ParseXMLTag("Prepaid"))
                    {
                        objCallsStatus.IsPrepaid = true;
                        objCallsStatus.RemainingAmount = this.lblBooth17Balance.Text;
                    }
                    objCallsStatus.nBoothNumber = 17;
                    // ShowDialog blocks until the dialog closes, and m_paymentReceived is read
                    // only after that.
                    objCallsStatus.ShowDialog();

                    if (objCallsStatus.m_paymentReceived)
                    {
                        // On payment the booth object and all booth-17 displays are cleared.
                        // Zeroing TotalTime17 makes the next session's total start fresh instead
                        // of adding to time already paid.
                        this.objSoftSwitch.ResetBoothValues(17);
                        this.lblSerfingAmount17.Text = "0.00";
                        this.lblSerfingTime17.Text = "00:00:00";
                        TotalTime17 = 0;
                        // AutoReset is turned back on so the data timer fires repeatedly when it
                        // is next enabled.
                        this.dTimer17.AutoReset = true;
                        this.lblsum17.Text = "0.00";
                        // objPOrders holds a single grid for the whole form, so this clears it
                        // whatever booth it was showing.
                        this.objPOrders.dataGridView1.DataSource = null;
                        StopTimer(17);
                        PopulateUnPaidCalls(17, "");
                        // If the history box still holds last-call details, the call timer is
                        // reinitialised and the box cleared, the same reset used after closing
                        // live calls above.
                        if (this.Booth17_CallHistory.Text.Length > 0 && this.Booth17_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                        {
                            InitializeTimer(17);
                            this.Booth17_CallHistory.Text = "";
                        }

                        // The prepaid balance is zeroed before UpdateBalance24Booths runs, so the
                        // refresh works from zero.
                        this.objSoftSwitch.GetBoothObjectByID(17).PrepaidBalance = 0;
                        UpdateBalance24Booths(17);
                    }
                    else // If Orders Pending Show the Timer.
                    {
                        // Without payment, the orders total is shown rounded to CMain.decimalpoint
                        // places using Math.Round's default to-even midpoint rule. With two
                        // places, 12.345 shows 12.34 and 12.355 shows 12.36.
                        this.lblsum17.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(17).UnpaidOrders, CMain.decimalpoint).ToString();
                        // The orders timer is enabled only while orders are still owed; otherwise
                        // StopTimer stops the booth's timers.
                        if (this.objSoftSwitch.GetBoothObjectByID(17).UnpaidOrders > 0)
                        {
                            this.oTimer17.Enabled = true;
                        }
                        else
                        {
                            this.StopTimer(17);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures from any step, including the string parses and booth lookups, are
                // logged and not rethrown, so the click just ends.
                CLog.LogException(ex);
            }
        }
        /// <summary>
        /// Gives all nine button parts their hover images. No booth or billing state is touched.
        /// </summary>
        private void BC17_Mid_MouseEnter(object sender, System.EventArgs e)
        {
            try
            {
                this.BC17_Starter.Image = m_objSkin.m_OverImages[2];
                this.BC17_END.Image = m_objSkin.m_OverImages[0];
                this.BC17_Mid.Image = m_objSkin.m_OverImages[1];

                this.BC17_StarterO.Image = m_objSkin.m_OverImages[2];
                this.BC17_ENDO.Image = m_objSkin.m_OverImages[0];
                this.BC17_MidO.Image = m_objSkin.m_OverImages[1];

                this.BC17_1_Starter.Image = m_objSkin.m_OverImages[2];
                this.BC17_1_END.Image = m_objSkin.m_OverImages[0];
                this.BC17_1_Mid.Image = m_objSkin.m_OverImages[1];
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }
        /// <summary>
        /// Puts the resting images back on the nine parts, which also clears the pressed look left
        /// by a click.
        /// </summary>
        private void BC17_Mid_MouseLeave(object sender, System.EventArgs e)
        {
            try
            {
                this.BC17_Starter.Image = m_objSkin.m_rd8boothImages[4];
                this.BC17_END.Image = m_objSkin.m_rd8boothImages[2];
                this.BC17_Mid.Image = m_objSkin.m_rd8boothImages[3];

                this.BC17_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                this.BC17_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                this.BC17_MidO.Image = m_objSkin.m_rd8boothImages[3];

                this.BC17_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                this.BC17_1_END.Image = m_objSkin.m_rd8boothImages[2];
                this.BC17_1_Mid.Image = m_objSkin.m_rd8boothImages[3];
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        //18
        private void BC18_Mid_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Same pressed styling as booth 17, applied to the BC18 controls in all three
                // rows.
                this.BC18_Starter.Image = m_objSkin.m_ClickedImages[3];
                this.BC18_END.Image = m_objSkin.m_ClickedImages[11];
                this.BC18_Mid.Image = m_objSkin.m_ClickedImages[2];

                this.BC18_StarterO.Image = m_objSkin.m_ClickedImages[3];
                this.BC18_ENDO.Image = m_objSkin.m_ClickedImages[11];
                this.BC18_MidO.Image = m_objSkin.m_ClickedImages[2];

                this.BC18_1_Starter.Image = m_objSkin.m_ClickedImages[3];
                this.BC18_1_END.Image = m_objSkin.m_ClickedImages[11];
                this.BC18_1_Mid.Image = m_objSkin.m_ClickedImages[2];

                string strStatus;
                // Booth 18 repeats booth 17's sequence step for step, using its own 18-numbered
                // fields, timers and labels. A change to one booth's flow needs the same change in
                // each of the four handlers.
                if (CheckForOngoingCallsOnBooth(18))
                {
                    strStatus = CheckAndCloseOngoingCalls(18).ToString();
                    if (strStatus.Equals("Cancel"))
                    {
                        return;
                    }
                    else if (strStatus.Equals("Yes"))
                    {
                        // Yes resets booth 18's call timer and history; Cancel above returns
                        // before anything is billed.
                        InitializeTimer(18);
                        this.Booth18_CallHistory.Text = "";

                        System.Threading.Thread.Sleep(1000);
                    }
                }

                // The running-session test and billing steps match booth 17. The hidden label trio
                // is the only set not named by booth number: booth 18 uses the 53 suffix.
                if (btnStop18.Enabled)
                {
                    btnStop18.Enabled = false;
                    btnStart18.Enabled = true;

                    dTimer18.Enabled = false;

                    // TotalTime18 accumulates across sessions until a payment zeroes it. For
                    // example, 3600 seconds shows 01:00:00 when dTime18 is at midnight.
                    TotalTime18 = TotalTime18 + int.Parse(ElapsedSeconds18.ToString());
                    ElapsedTime18 = dTime18.AddSeconds(double.Parse(TotalTime18.ToString()));
                    lblSerfingTime18.Text = ElapsedTime18.ToString("HH:mm:ss");

                    lblDataTimer18.ForeColor = System.Drawing.Color.Black;
                    lblDataTimer18.Text = "00:00:00";

                    lblc53.Visible = false;
                    lbli53.Visible = false;
                    lblo53.Visible = false;

                    decimal dataRate = this.objSoftSwitch.DataRating(int.Parse(TotalTime18.ToString()), this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, this.objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount18.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime18.ToString()), this.objDataRate.DataRate_RatePerHour,
                        objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);

                    // NetEndHandler receives booth 18's full total, the amount parsed back from
                    // its label and the DataRating result, in that order.
                    NetEndHandler(18, TotalTime18, decimal.Parse(lblSerfingAmount18.Text.Trim()), dataRate);
                }

                // The same three-way test decides between the no-unpaid message and the payment
                // dialog for booth 18.
                if (AnyUnpaidCalls(18) == 0 && objSoftSwitch.GetBoothObjectByID(18).UnpaidDataAmnt <= 0 && objSoftSwitch.GetBoothObjectByID(18).UnpaidOrders <= 0)
                {
                    System.Windows.Forms.MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + " 18", CMain.ParseXMLTag("NoUnpaidCalls"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    CallsStatus objCallsStatus = new CallsStatus(this.objMain);
                    objCallsStatus.strBoothName = "";
                    objCallsStatus.UnpaidDataAmount = this.objSoftSwitch.GetBoothObjectByID(18).UnpaidDataAmnt;
                    objCallsStatus.UnpaidOrders = this.objSoftSwitch.GetBoothObjectByID(18).UnpaidOrders;
                    objCallsStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                    objCallsStatus.strBoothName = this.Booth18_Name.Text;
                    if (this.lblBooth18Type.Text == CMain.ParseXMLTag("Prepaid"))
                    {
                        objCallsStatus.IsPrepaid = true;
                        objCallsStatus.RemainingAmount = this.lblBooth18Balance.Text;
                    }
                    objCallsStatus.nBoothNumber = 18;
                    objCallsStatus.ShowDialog();

                    // The reset after payment matches booth 17; here TotalTime18 is written with a
                    // this prefix, which makes no difference.
                    if (objCallsStatus.m_paymentReceived)
                    {
                        this.objSoftSwitch.ResetBoothValues(18);
                        this.lblSerfingAmount18.Text = "0.00";
                        this.lblSerfingTime18.Text = "00:00:00";
                        this.TotalTime18 = 0;
                        this.dTimer18.AutoReset = true;
                        this.lblsum18.Text = "0.00";
                        this.objPOrders.dataGridView1.DataSource = null;
                        StopTimer(18);
                        PopulateUnPaidCalls(18, "");
                        if (this.Booth18_CallHistory.Text.Length > 0 && this.Booth18_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                        {
                            InitializeTimer(18);
                            this.Booth18_CallHistory.Text = "";
                        }

                        this.objSoftSwitch.GetBoothObjectByID(18).PrepaidBalance = 0;
                        UpdateBalance24Booths(18);
                    }
                    else
                    {
                        // Without payment, booth 18's orders total is shown rounded the same way,
                        // and its orders timer runs only while the value is above zero.
                        this.lblsum18.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(18).UnpaidOrders,CMain.decimalpoint).ToString();
                        if (this.objSoftSwitch.GetBoothObjectByID(18).UnpaidOrders > 0)
                        {
                            this.oTimer18.Enabled = true;
                        }
                        else
                        {
                            this.StopTimer(18);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged and swallowed, like the other handlers.
                CLog.LogException(ex);
            }
        }
        /// <summary>
        /// Hover images for booth 18's nine parts; indices match the other booths.
        /// </summary>
        private void BC18_Mid_MouseEnter(object sender, System.EventArgs e)
        {
            try
            {
                this.BC18_Starter.Image = m_objSkin.m_OverImages[2];
                this.BC18_END.Image = m_objSkin.m_OverImages[0];
                this.BC18_Mid.Image = m_objSkin.m_OverImages[1];

                this.BC18_StarterO.Image = m_objSkin.m_OverImages[2];
                this.BC18_ENDO.Image = m_objSkin.m_OverImages[0];
                this.BC18_MidO.Image = m_objSkin.m_OverImages[1];

                this.BC18_1_Starter.Image = m_objSkin.m_OverImages[2];
                this.BC18_1_END.Image = m_objSkin.m_OverImages[0];
                this.BC18_1_Mid.Image = m_objSkin.m_OverImages[1];
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }
        /// <summary>
        /// Restores booth 18's resting images, undoing both the hover and the pressed look.
        /// </summary>
        private void BC18_Mid_MouseLeave(object sender, System.EventArgs e)
        {
            try
            {
                this.BC18_Starter.Image = m_objSkin.m_rd8boothImages[4];
                this.BC18_END.Image = m_objSkin.m_rd8boothImages[2];
                this.BC18_Mid.Image = m_objSkin.m_rd8boothImages[3];

                this.BC18_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                this.BC18_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                this.BC18_MidO.Image = m_objSkin.m_rd8boothImages[3];

                this.BC18_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                this.BC18_1_END.Image = m_objSkin.m_rd8boothImages[2];
                this.BC18_1_Mid.Image = m_objSkin.m_rd8boothImages[3];
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        //19
        private void BC19_Mid_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Pressed styling for booth 19, same indices as the other booths.
                this.BC19_Starter.Image = m_objSkin.m_ClickedImages[3];
                this.BC19_END.Image = m_objSkin.m_ClickedImages[11];
                this.BC19_Mid.Image = m_objSkin.m_ClickedImages[2];

                this.BC19_StarterO.Image = m_objSkin.m_ClickedImages[3];
                this.BC19_ENDO.Image = m_objSkin.m_ClickedImages[11];
                this.BC19_MidO.Image = m_objSkin.m_ClickedImages[2];

                this.BC19_1_Starter.Image = m_objSkin.m_ClickedImages[3];
                this.BC19_1_END.Image = m_objSkin.m_ClickedImages[11];
                this.BC19_1_Mid.Image = m_objSkin.m_ClickedImages[2];

                string strStatus;
                // Booth 19 runs the same close-live-calls, bill-session, collect-payment sequence
                // using its 19-numbered members.
                if (CheckForOngoingCallsOnBooth(19))
                {
                    strStatus = CheckAndCloseOngoingCalls(19).ToString();
                    if (strStatus.Equals("Cancel"))
                    {
                        return;
                    }
                    else if (strStatus.Equals("Yes"))
                    {
                        InitializeTimer(19);
                        this.Booth19_CallHistory.Text = "";

                        System.Threading.Thread.Sleep(1000);
                    }
                }

                // Stops and bills a running booth-19 session, detected only by the enabled stop
                // button.
                if (btnStop19.Enabled)
                {
                    btnStop19.Enabled = false;
                    btnStart19.Enabled = true;

                    dTimer19.Enabled = false;


                    TotalTime19 = TotalTime19 + int.Parse(ElapsedSeconds19.ToString());
                    ElapsedTime19 = dTime19.AddSeconds(double.Parse(TotalTime19.ToString()));
                    lblSerfingTime19.Text = ElapsedTime19.ToString("HH:mm:ss");

                    lblDataTimer19.ForeColor = System.Drawing.Color.Black;
                    lblDataTimer19.Text = "00:00:00";

                    // Booth 19's hidden label trio uses the 56 suffix.
                    lblc56.Visible = false;
                    lbli56.Visible = false;
                    lblo56.Visible = false;

                    decimal dataRate = this.objSoftSwitch.DataRating(int.Parse(TotalTime19.ToString()), this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, this.objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount19.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime19.ToString()), this.objDataRate.DataRate_RatePerHour,
                        objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);

                    // The billed amount again goes through lblSerfingAmount19's text before
                    // reaching NetEndHandler, so an unparsable amount ends the click here.
                    NetEndHandler(19, TotalTime19, decimal.Parse(lblSerfingAmount19.Text.Trim()), dataRate);
                }

                // The message is skipped if any of calls, data or orders is still owed on booth
                // 19.
                if (AnyUnpaidCalls(19) == 0 && objSoftSwitch.GetBoothObjectByID(19).UnpaidDataAmnt <= 0 && objSoftSwitch.GetBoothObjectByID(19).UnpaidOrders <= 0)
                {
                    System.Windows.Forms.MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + " 19", CMain.ParseXMLTag("NoUnpaidCalls"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    CallsStatus objCallsStatus = new CallsStatus(this.objMain);
                    objCallsStatus.strBoothName = "";
                    objCallsStatus.UnpaidDataAmount = this.objSoftSwitch.GetBoothObjectByID(19).UnpaidDataAmnt;
                    objCallsStatus.UnpaidOrders = this.objSoftSwitch.GetBoothObjectByID(19).UnpaidOrders;
                    objCallsStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                    objCallsStatus.strBoothName = this.Booth19_Name.Text;
                    // Booth 19 is treated as prepaid only when its type label exactly equals the
                    // localised Prepaid tag.
                    if (this.lblBooth19Type.Text == CMain.ParseXMLTag("Prepaid"))
                    {
                        objCallsStatus.IsPrepaid = true;
                        objCallsStatus.RemainingAmount = this.lblBooth19Balance.Text;
                    }
                    objCallsStatus.nBoothNumber = 19;
                    objCallsStatus.ShowDialog();

                    // Payment clears booth 19's totals, labels, shared orders grid, timers and
                    // prepaid balance, then refreshes the balances.
                    if (objCallsStatus.m_paymentReceived)
                    {
                        this.objSoftSwitch.ResetBoothValues(19);
                        this.lblSerfingAmount19.Text = "0.00";
                        this.lblSerfingTime19.Text = "00:00:00";
                        TotalTime19 = 0;
                        this.dTimer19.AutoReset = true;
                        this.lblsum19.Text = "0.00";
                        this.objPOrders.dataGridView1.DataSource = null;
                        StopTimer(19);
                        PopulateUnPaidCalls(19, "");
                        if (this.Booth19_CallHistory.Text.Length > 0 && this.Booth19_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                        {
                            InitializeTimer(19);
                            this.Booth19_CallHistory.Text = "";
                        }

                        this.objSoftSwitch.GetBoothObjectByID(19).PrepaidBalance = 0;
                        UpdateBalance24Booths(19);


                    }
                    else
                    {
                        // Unpaid orders keep oTimer19 running; with none left, StopTimer(19) is
                        // called.
                        this.lblsum19.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(19).UnpaidOrders, CMain.decimalpoint).ToString();
                        if (this.objSoftSwitch.GetBoothObjectByID(19).UnpaidOrders > 0)
                        {
                            this.oTimer19.Enabled = true;
                        }
                        else
                        {
                            this.StopTimer(19);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged and swallowed, like the other handlers.
                CLog.LogException(ex);
            }
        }
        /// <summary>
        /// Hover images for booth 19's nine parts.
        /// </summary>
        private void BC19_Mid_MouseEnter(object sender, System.EventArgs e)
        {
            try
            {
                this.BC19_Starter.Image = m_objSkin.m_OverImages[2];
                this.BC19_END.Image = m_objSkin.m_OverImages[0];
                this.BC19_Mid.Image = m_objSkin.m_OverImages[1];

                this.BC19_StarterO.Image = m_objSkin.m_OverImages[2];
                this.BC19_ENDO.Image = m_objSkin.m_OverImages[0];
                this.BC19_MidO.Image = m_objSkin.m_OverImages[1];

                this.BC19_1_Starter.Image = m_objSkin.m_OverImages[2];
                this.BC19_1_END.Image = m_objSkin.m_OverImages[0];
                this.BC19_1_Mid.Image = m_objSkin.m_OverImages[1];
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }
        /// <summary>
        /// Restores booth 19's resting images.
        /// </summary>
        private void BC19_Mid_MouseLeave(object sender, System.EventArgs e)
        {
            try
            {
                this.BC19_Starter.Image = m_objSkin.m_rd8boothImages[4];
                this.BC19_END.Image = m_objSkin.m_rd8boothImages[2];
                this.BC19_Mid.Image = m_objSkin.m_rd8boothImages[3];

                this.BC19_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                this.BC19_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                this.BC19_MidO.Image = m_objSkin.m_rd8boothImages[3];

                this.BC19_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                this.BC19_1_END.Image = m_objSkin.m_rd8boothImages[2];
                this.BC19_1_Mid.Image = m_objSkin.m_rd8boothImages[3];
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        //20
        private void BC20_Mid_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Pressed styling for booth 20, same indices as the other booths.
                this.BC20_Starter.Image = m_objSkin.m_ClickedImages[3];
                this.BC20_END.Image = m_objSkin.m_ClickedImages[11];
                this.BC20_Mid.Image = m_objSkin.m_ClickedImages[2];

                this.BC20_StarterO.Image = m_objSkin.m_ClickedImages[3];
                this.BC20_ENDO.Image = m_objSkin.m_ClickedImages[11];
                this.BC20_MidO.Image = m_objSkin.m_ClickedImages[2];

                this.BC20_1_Starter.Image = m_objSkin.m_ClickedImages[3];
                this.BC20_1_END.Image = m_objSkin.m_ClickedImages[11];
                this.BC20_1_Mid.Image = m_objSkin.m_ClickedImages[2];

                string strStatus;
                // Booth 20 follows the same sequence with its 20-numbered members.
                if (CheckForOngoingCallsOnBooth(20))
                {
                    strStatus = CheckAndCloseOngoingCalls(20).ToString();
                    if (strStatus.Equals("Cancel"))
                    {
                        return;
                    }
                    else if (strStatus.Equals("Yes"))
                    {
                        InitializeTimer(20);
                        this.Booth20_CallHistory.Text = "";

                        System.Threading.Thread.Sleep(1000);
                    }
                }

                if (btnStop20.Enabled)
                {
                    btnStop20.Enabled = false;
                    btnStart20.Enabled = true;

                    dTimer20.Enabled = false;


                    // Adds booth 20's session seconds to its running total, which is then billed
                    // in full below.
                    TotalTime20 = TotalTime20 + int.Parse(ElapsedSeconds20.ToString());
                    ElapsedTime20 = dTime20.AddSeconds(double.Parse(TotalTime20.ToString()));
                    lblSerfingTime20.Text = ElapsedTime20.ToString("HH:mm:ss");

                    lblDataTimer20.ForeColor = System.Drawing.Color.Black;
                    lblDataTimer20.Text = "00:00:00";

                    // Booth 20's hidden label trio uses the 59 suffix.
                    lblc59.Visible = false;
                    lbli59.Visible = false;
                    lblo59.Visible = false;

                    decimal dataRate = this.objSoftSwitch.DataRating(int.Parse(TotalTime20.ToString()), this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, this.objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount20.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime20.ToString()), this.objDataRate.DataRate_RatePerHour,
                        objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);

                    NetEndHandler(20, TotalTime20, decimal.Parse(lblSerfingAmount20.Text.Trim()), dataRate);
                }

                // Booth 20's three-way unpaid test is the same as for the other booths.
                if (AnyUnpaidCalls(20) == 0 && objSoftSwitch.GetBoothObjectByID(20).UnpaidDataAmnt <= 0 && objSoftSwitch.GetBoothObjectByID(20).UnpaidOrders <= 0)
                {
                    System.Windows.Forms.MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + " 20", CMain.ParseXMLTag("NoUnpaidCalls"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    CallsStatus objCallsStatus = new CallsStatus(this.objMain);
                    objCallsStatus.strBoothName = "";
                    // Booth 20 assigns the two unpaid values to the dialog in the opposite order
                    // from the other booths; both are read from the same booth object.
                    objCallsStatus.UnpaidOrders = this.objSoftSwitch.GetBoothObjectByID(20).UnpaidOrders;
                    objCallsStatus.UnpaidDataAmount = this.objSoftSwitch.GetBoothObjectByID(20).UnpaidDataAmnt;
                    objCallsStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                    objCallsStatus.strBoothName = this.Booth20_Name.Text;
                    if (this.lblBooth20Type.Text == CMain.ParseXMLTag("Prepaid"))
                    {
                        objCallsStatus.IsPrepaid = true;
                        objCallsStatus.RemainingAmount = this.lblBooth20Balance.Text;
                    }
                    objCallsStatus.nBoothNumber = 20;
                    objCallsStatus.ShowDialog();

                    // After payment, booth 20's state is reset in the same order as booth 17's:
                    // the booth object first, the displays next, and the balance refresh last.
                    if (objCallsStatus.m_paymentReceived)
                    {
                        this.objSoftSwitch.ResetBoothValues(20);
                        this.lblSerfingAmount20.Text = "0.00";
                        this.lblSerfingTime20.Text = "00:00:00";
                        TotalTime20 = 0;
                        this.dTimer20.AutoReset = true;
                        this.lblsum20.Text = "0.00";
                        this.objPOrders.dataGridView1.DataSource = null;
                        StopTimer(20);
                        PopulateUnPaidCalls(20, "");
                        if (this.Booth20_CallHistory.Text.Length > 0 && this.Booth20_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                        {
                            InitializeTimer(20);
                            this.Booth20_CallHistory.Text = "";
                        }

                        this.objSoftSwitch.GetBoothObjectByID(20).PrepaidBalance = 0;
                        UpdateBalance24Booths(20);

                    }
                    else
                    {
                        // Without payment, booth 20's orders total is rounded to
                        // CMain.decimalpoint places, and oTimer20 runs only while orders remain.
                        this.lblsum20.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(20).UnpaidOrders, CMain.decimalpoint).ToString();
                        if (this.objSoftSwitch.GetBoothObjectByID(20).UnpaidOrders > 0)
                        {
                            this.oTimer20.Enabled = true;
                        }
                        else
                        {
                            this.StopTimer(20);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged and swallowed, like the other handlers.
                CLog.LogException(ex);
            }
        }
        /// <summary>
        /// Hover images for booth 20's nine parts.
        /// </summary>
        private void BC20_Mid_MouseEnter(object sender, System.EventArgs e)
        {
            try
            {
                this.BC20_Starter.Image = m_objSkin.m_OverImages[2];
                this.BC20_END.Image = m_objSkin.m_OverImages[0];
                this.BC20_Mid.Image = m_objSkin.m_OverImages[1];

                this.BC20_StarterO.Image = m_objSkin.m_OverImages[2];
                this.BC20_ENDO.Image = m_objSkin.m_OverImages[0];
                this.BC20_MidO.Image = m_objSkin.m_OverImages[1];

                this.BC20_1_Starter.Image = m_objSkin.m_OverImages[2];
                this.BC20_1_END.Image = m_objSkin.m_OverImages[0];
                this.BC20_1_Mid.Image = m_objSkin.m_OverImages[1];
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }
        /// <summary>
        /// Restores booth 20's resting images, which also clears the pressed look left by a click.
        /// </summary>
        private void BC20_Mid_MouseLeave(object sender, System.EventArgs e)
        {
            try
            {
                this.BC20_Starter.Image = m_objSkin.m_rd8boothImages[4];
                this.BC20_END.Image = m_objSkin.m_rd8boothImages[2];
                this.BC20_Mid.Image = m_objSkin.m_rd8boothImages[3];

                this.BC20_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                this.BC20_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                this.BC20_MidO.Image = m_objSkin.m_rd8boothImages[3];

                this.BC20_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                this.BC20_1_END.Image = m_objSkin.m_rd8boothImages[2];
                this.BC20_1_Mid.Image = m_objSkin.m_rd8boothImages[3];
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }
    }
}
