/*
 * Handles clicks and mouse hovers on the panels of booths 21 to 24 of the AVB24 form, with one
 * near-identical set of handlers per booth that differs only in booth number and control names. A
 * click first switches the booth's three image strips to the skin's clicked images. It then lets
 * the operator settle calls in progress, ends a running data session by adding its seconds to
 * TotalTimeNN and pricing it through objSoftSwitch, and opens the modal CallsStatus dialog if
 * anything is still unpaid. Whether the operator records a payment in that dialog decides what
 * happens next: either the booth's totals, labels, timers and prepaid balance are reset, or the
 * outstanding order total stays on display with oTimerNN running. State is shared through form
 * fields such as TotalTimeNN, ElapsedSecondsNN, tax1 and tax2, and through the single objPOrders
 * grid that every booth's payment path clears.
 */
using System;
using System.Windows.Forms;
using RALDATEC;

namespace SynoLor
{
    public partial class AVB24 : Form
    {
        /// <summary>
        /// Stops the running data session of booth 21 and shows its unpaid calls for payment.
        /// </summary>
        private void BC21_Mid_Click(object sender, EventArgs e)
        {
            // Every step below runs inside one try block. An exception anywhere, such as a failed
            // parse, is logged and ends the handler, and any image, button or label changes
            // already made stay in place.
            try
            {
                // The same clicked-image indices go to each of the booth's three strips (plain,
                // O-suffixed and _1_), so the strips always show the same state.
                this.BC21_Starter.Image = m_objSkin.m_ClickedImages[3];
                this.BC21_END.Image = m_objSkin.m_ClickedImages[11];
                this.BC21_Mid.Image = m_objSkin.m_ClickedImages[2];

                this.BC21_StarterO.Image = m_objSkin.m_ClickedImages[3];
                this.BC21_ENDO.Image = m_objSkin.m_ClickedImages[11];
                this.BC21_MidO.Image = m_objSkin.m_ClickedImages[2];

                this.BC21_1_Starter.Image = m_objSkin.m_ClickedImages[3];
                this.BC21_1_END.Image = m_objSkin.m_ClickedImages[11];
                this.BC21_1_Mid.Image = m_objSkin.m_ClickedImages[2];

                // The operator's answer from CheckAndCloseOngoingCalls is compared by its ToString
                // text. "Cancel" leaves the handler before the data session is touched, "Yes"
                // restarts the call timer, and any other answer falls through unchanged.
                if (this.CheckForOngoingCallsOnBooth(21))
                {
                    string result = this.CheckAndCloseOngoingCalls(21).ToString();
                    if (result.Equals("Cancel"))
                    {
                        return;
                    }
                    if (result.Equals("Yes"))
                    {
                        // The call timer is reinitialised and the history text emptied so the
                        // closed calls no longer show. The one-second Sleep then blocks the
                        // calling thread before billing continues.
                        InitializeTimer(21);
                        Booth21_CallHistory.Text = "";
                        System.Threading.Thread.Sleep(1000);
                    }

                }
                // An enabled stop button is the only sign of a running data session checked here.
                // Swapping the stop and start buttons keeps this block from running twice for one
                // session, and dTimer21 is disabled before ElapsedSeconds21 is read.
                if (this.btnStop21.Enabled)
                {
                    this.btnStop21.Enabled = false;
                    this.btnStart21.Enabled = true;
                    this.dTimer21.Enabled = false;
                    // This session's seconds are added to the running total, so several start/stop
                    // cycles before payment accumulate. For example, 300 s already stored plus 125
                    // s elapsed gives TotalTime21 = 425.
                    TotalTime21 = TotalTime21 + int.Parse(ElapsedSeconds21.ToString());
                    // The total is added to dTime21 and only the time-of-day part is formatted. If
                    // dTime21 is at midnight, 425 s reads 00:07:05 and 3725 s reads 01:02:05.
                    this.ElapsedTime21=this.dTime21.AddSeconds(double.Parse(TotalTime21.ToString()));
                    this.lblSerfingTime21.Text = this.ElapsedTime21.ToString("HH:mm:ss");
                    //remove red color for timer which use once after stop button click
                    this.lblDataTimer21.ForeColor = System.Drawing.Color.Black;
                    this.lblDataTimer21.Text = "00:00:00";
                    // Booth 21's indicator labels use the suffix 62 rather than 21; booths 22, 23
                    // and 24 use 65, 68 and 71, so any layout change must keep this mapping.
                    lblc62.Visible = false;
                    lbli62.Visible = false;
                    lblo62.Visible = false;
                    // nRate is priced on the whole accumulated total, not just this session, using
                    // the provider rate and the two interval settings. It is passed to
                    // NetEndHandler alongside the customer charge.
                    decimal nRate = objSoftSwitch.DataRating(int.Parse(TotalTime21.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
                    // The customer charge comes back as text and goes straight into the label.
                    // tax1 and tax2 are shared form fields passed by ref, so the call can
                    // overwrite them each time any booth is stopped.
                    this.lblSerfingAmount21.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime21.ToString()),
                                                                    objDataRate.DataRate_RatePerHour,
                                                                    objDataRate.DataRate_FirstInterval,
                                                                    objDataRate.DataRate_SecondInterval,
                                                                    ref tax1, ref tax2);
                    // The charge is read back from the label text and parsed as a decimal, so the
                    // label is its only carrier. Text that does not parse throws, which skips
                    // NetEndHandler and goes to the catch block.
                    NetEndHandler(21, TotalTime21, decimal.Parse(this.lblSerfingAmount21.Text.Trim()), nRate);
                }

                // This test comes after the stop block, so it sees booth 21 as NetEndHandler left
                // it. The information box appears and the handler ends only when there are no
                // unpaid calls and neither the unpaid data amount nor the unpaid orders is above
                // zero.
                if (AnyUnpaidCalls(21) == 0 && (objSoftSwitch.GetBoothObjectByID(21).UnpaidDataAmnt <= 0) && (objSoftSwitch.GetBoothObjectByID(21).UnpaidOrders <= 0))
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + " 21", CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    // The dialog receives the unpaid data amount and unpaid orders as
                    // objSoftSwitch holds them now, plus the booth name, number and a localized
                    // title. The empty name assigned first is replaced a few lines later.
                    CallsStatus cst = new CallsStatus(objMain);
                    cst.strBoothName = "";
                    cst.UnpaidDataAmount = objSoftSwitch.GetBoothObjectByID(21).UnpaidDataAmnt;
                    cst.UnpaidOrders = objSoftSwitch.GetBoothObjectByID(21).UnpaidOrders;
                    cst.Text = CMain.ParseXMLTag("UnpaidCalls");
                    cst.strBoothName = Booth21_Name.Text;
                    // The booth counts as prepaid only when its type label exactly matches the
                    // localized "Prepaid" text. In that case the balance label's text is passed as
                    // the remaining amount; otherwise IsPrepaid and RemainingAmount keep the
                    // dialog's defaults.
                    if (lblBooth21Type.Text == CMain.ParseXMLTag("Prepaid"))
                    {
                        cst.IsPrepaid = true;
                        cst.RemainingAmount = lblBooth21Balance.Text;
                    }
                    cst.nBoothNumber = 21;

                    // Changed to show dialog before populating datagrid view - 01 NOV 2007
                    cst.ShowDialog();

                    // ShowDialog is modal, so m_paymentReceived is read only after the operator
                    // closes the dialog. Its value decides between resetting the booth and keeping
                    // the debt on display.
                    if (cst.m_paymentReceived == true)
                    {
                        // After payment, the booth's switch values, both display labels and
                        // TotalTime21 return to zero, so the next data session starts counting
                        // from nothing.
                        objSoftSwitch.ResetBoothValues(21);
                        lblSerfingAmount21.Text = "0.00";
                        lblSerfingTime21.Text = "00:00:00";
                        TotalTime21 = 0;

                        // AutoReset set to true makes dTimer21 fire on every interval, not just
                        // once, when it is enabled again.
                        dTimer21.AutoReset = true;
                        lblsum21.Text = "0.00";

                        //flush the ongoing grid if the user has chosen YES to move call to unpaidcalls grid
                        objPOrders.dataGridView1.DataSource = null;
                        // objPOrders.dataGridView1 is one grid shared by all booths, and its
                        // binding is cleared on the line above before StopTimer and
                        // PopulateUnPaidCalls run for booth 21 with an empty second argument.
                        StopTimer(21);
                        PopulateUnPaidCalls(21, "");

                        //If the last call interventions has happened on the booth, 
                        //we have to disable the timer and make the caller to make a new call by restarting the timer
                        if (Booth21_CallHistory.Text.Length > 0)
                        {
                            // The Length check skips the search when the history is empty. Only a
                            // history containing the localized "LastCallDetails" text causes the
                            // call timer to be reinitialised and the history cleared; any other
                            // text stays.
                            if (Booth21_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")) == true)
                            {
                                InitializeTimer(21);
                                Booth21_CallHistory.Text = "";
                            }
                        }

                        // The prepaid balance is zeroed in the booth object first, so
                        // UpdateBalance24Booths(21) sees zero.
                        objSoftSwitch.GetBoothObjectByID(21).PrepaidBalance = 0;
                        UpdateBalance24Booths(21);
                    }
                    else
                    {
                        // display the current toal due if the payment is not done otherwise clear the display - 01 NOV 2007
                        this.lblsum21.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(21).UnpaidOrders,
                                                        CMain.decimalpoint).ToString();
                        // The sum label set just above shows only UnpaidOrders, not the unpaid
                        // data amount, rounded to CMain.decimalpoint places with Math.Round's
                        // round-half-to-even rule; 12.345 with 2 places shows 12.34. oTimer21 runs
                        // while orders remain above zero; otherwise StopTimer(21) is called.
                        if (objSoftSwitch.GetBoothObjectByID(21).UnpaidOrders > 0)
                        {
                            this.oTimer21.Enabled = true;
                        }
                        else
                        {
                            StopTimer(21);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Nothing is rethrown or shown to the operator; the exception only goes to
                // CLog.LogException.
                CLog.LogException(exp);
            }

        }
        /// <summary>
        /// Shows the hover images on the panel of booth 21.
        /// </summary>
        private void BC21_Mid_MouseEnter(object sender, EventArgs e)
        {
            // Over-image indices 2, 0 and 1 go to the starter, end and middle pieces of all three
            // strips at once, so the whole booth panel changes together.
            try
            {
                this.BC21_Starter.Image = m_objSkin.m_OverImages[2];
                this.BC21_END.Image = m_objSkin.m_OverImages[0];
                this.BC21_Mid.Image = m_objSkin.m_OverImages[1];


                this.BC21_StarterO.Image = m_objSkin.m_OverImages[2];
                this.BC21_ENDO.Image = m_objSkin.m_OverImages[0];
                this.BC21_MidO.Image = m_objSkin.m_OverImages[1];


                this.BC21_1_Starter.Image = m_objSkin.m_OverImages[2];
                this.BC21_1_END.Image = m_objSkin.m_OverImages[0];
                this.BC21_1_Mid.Image = m_objSkin.m_OverImages[1];

            }
            catch (Exception exp)
            {
                CLog.LogException(exp);
            }
        }
        /// <summary>
        /// Restores the normal images on the panel of booth 21.
        /// </summary>
        private void BC21_Mid_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                // Indices 4, 2 and 3 of m_rd8boothImages are restored on all three strips. This
                // also replaces the clicked images the click handler set.
                this.BC21_Starter.Image = m_objSkin.m_rd8boothImages[4];
                this.BC21_END.Image = m_objSkin.m_rd8boothImages[2];
                this.BC21_Mid.Image = m_objSkin.m_rd8boothImages[3];


                this.BC21_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                this.BC21_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                this.BC21_MidO.Image = m_objSkin.m_rd8boothImages[3];


                this.BC21_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                this.BC21_1_END.Image = m_objSkin.m_rd8boothImages[2];
                this.BC21_1_Mid.Image = m_objSkin.m_rd8boothImages[3];

            }
            catch (Exception exp)
            {
                CLog.LogException(exp);
            }
        }
        /// <summary>
        /// Stops the running data session of booth 22 and shows its unpaid calls for payment.
        /// </summary>
        private void BC22_Mid_Click(object sender, EventArgs e)
        {
            // Same flow as booth 21, using booth number 22 and its own controls. A change to one
            // booth's handler has to be repeated in the other three to keep them consistent.
            try
            {
                this.BC22_Starter.Image = m_objSkin.m_ClickedImages[3];
                this.BC22_END.Image = m_objSkin.m_ClickedImages[11];
                this.BC22_Mid.Image = m_objSkin.m_ClickedImages[2];

                this.BC22_StarterO.Image = m_objSkin.m_ClickedImages[3];
                this.BC22_ENDO.Image = m_objSkin.m_ClickedImages[11];
                this.BC22_MidO.Image = m_objSkin.m_ClickedImages[2];

                this.BC22_1_Starter.Image = m_objSkin.m_ClickedImages[3];
                this.BC22_1_END.Image = m_objSkin.m_ClickedImages[11];
                this.BC22_1_Mid.Image = m_objSkin.m_ClickedImages[2];

                // Calls in progress are settled first, and "Cancel" here leaves the data session
                // on booth 22 untouched.
                if (this.CheckForOngoingCallsOnBooth(22))
                {
                    string result = this.CheckAndCloseOngoingCalls(22).ToString();
                    if (result.Equals("Cancel"))
                    {
                        return;
                    }
                    if (result.Equals("Yes"))
                    {
                        InitializeTimer(22);
                        Booth22_CallHistory.Text = "";
                        System.Threading.Thread.Sleep(1000);
                    }

                }
                // The running session is closed only while btnStop22 is enabled. With 60 s stored
                // and 45 s elapsed, TotalTime22 becomes 105 and, with dTime22 at midnight, the
                // label reads 00:01:45.
                if (this.btnStop22.Enabled)
                {
                    this.btnStop22.Enabled = false;
                    this.btnStart22.Enabled = true;
                    this.dTimer22.Enabled = false;
                    TotalTime22 = TotalTime22 + int.Parse(ElapsedSeconds22.ToString());
                    this.ElapsedTime22=this.dTime22.AddSeconds(double.Parse(TotalTime22.ToString()));
                    this.lblSerfingTime22.Text = this.ElapsedTime22.ToString("HH:mm:ss");
                    //remove red color for timer which use once after stop button click
                    this.lblDataTimer22.ForeColor = System.Drawing.Color.Black;
                    this.lblDataTimer22.Text = "00:00:00";
                    // Booth 22's indicator labels use the suffix 65.
                    lblc65.Visible = false;
                    lbli65.Visible = false;
                    lblo65.Visible = false;
                    // Both the provider rating and the customer charge use the accumulated
                    // TotalTime22. The customer call can overwrite the shared tax1 and tax2
                    // fields.
                    decimal nRate = objSoftSwitch.DataRating(int.Parse(TotalTime22.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
                    this.lblSerfingAmount22.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime22.ToString()),
                                                                    objDataRate.DataRate_RatePerHour,
                                                                    objDataRate.DataRate_FirstInterval,
                                                                    objDataRate.DataRate_SecondInterval,
                                                                    ref tax1, ref tax2);
                    // The charge reaches NetEndHandler only by parsing the label text back to a
                    // decimal.
                    NetEndHandler(22, TotalTime22, decimal.Parse(this.lblSerfingAmount22.Text.Trim()), nRate);
                }
                // The early return needs all three checks to show nothing owing: unpaid calls,
                // unpaid data amount and unpaid orders.
                if (AnyUnpaidCalls(22) == 0 && (objSoftSwitch.GetBoothObjectByID(22).UnpaidDataAmnt <= 0) && (objSoftSwitch.GetBoothObjectByID(22).UnpaidOrders <= 0))
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + " 22", CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                    
                }
                else
                {
                    // Dialog inputs are read from the booth 22 object and the booth 22 labels.
                    CallsStatus cst = new CallsStatus(objMain);
                    cst.strBoothName = "";
                    cst.UnpaidDataAmount = objSoftSwitch.GetBoothObjectByID(22).UnpaidDataAmnt;
                    cst.UnpaidOrders = objSoftSwitch.GetBoothObjectByID(22).UnpaidOrders;
                    cst.Text = CMain.ParseXMLTag("UnpaidCalls");
                    cst.strBoothName = Booth22_Name.Text;
                    // The prepaid flag depends on the type label's text matching the localized
                    // "Prepaid" string.
                    if (lblBooth22Type.Text == CMain.ParseXMLTag("Prepaid"))
                    {
                        cst.IsPrepaid = true;
                        cst.RemainingAmount = lblBooth22Balance.Text;
                    }
                    cst.nBoothNumber = 22;
                    
                    // Changed to show dialog before populating datagrid view - 01 NOV 2007
                    cst.ShowDialog();

                    // The branch depends on whether the operator recorded a payment before closing
                    // the modal dialog.
                    if (cst.m_paymentReceived == true)
                    {
                        objSoftSwitch.ResetBoothValues(22);
                        lblSerfingAmount22.Text = "0.00";
                        lblSerfingTime22.Text = "00:00:00";
                        TotalTime22 = 0;

                        dTimer22.AutoReset = true;
                        lblsum22.Text = "0.00";

                        //flush the ongoing grid if the user has chosen YES to move call to unpaidcalls grid
                        objPOrders.dataGridView1.DataSource = null;
                        // The shared order grid was unbound just above. The timer is stopped and
                        // booth 22's unpaid calls repopulated with an empty second argument.
                        StopTimer(22);
                        PopulateUnPaidCalls(22, "");

                        //If the last call interventions has happened on the booth, 
                        //we have to disable the timer and make the caller to make a new call by restarting the timer
                        if (Booth22_CallHistory.Text.Length > 0)
                        {
                            // The timer is reinitialised only when the history holds the localized
                            // "LastCallDetails" marker.
                            if (Booth22_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")) == true)
                            {
                                InitializeTimer(22);
                                Booth22_CallHistory.Text = "";
                            }
                        }

                        // The prepaid balance is cleared before the balance display update for
                        // booth 22.
                        objSoftSwitch.GetBoothObjectByID(22).PrepaidBalance = 0;
                        UpdateBalance24Booths(22);
                    }
                    else
                    {
                        // display the current toal due if the payment is not done otherwise clear the display - 01 NOV 2007
                        this.lblsum22.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(22).UnpaidOrders,
                                                        CMain.decimalpoint).ToString();
                        // Without payment the label shows UnpaidOrders rounded half to even; 7.5
                        // with 0 places shows 8. oTimer22 is enabled only while orders stay above
                        // zero.
                        if (objSoftSwitch.GetBoothObjectByID(22).UnpaidOrders > 0)
                        {
                            this.oTimer22.Enabled = true;
                        }
                        else 
                        {
                            StopTimer(22);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Failures are only logged.
                CLog.LogException(exp);
            }

        }
        /// <summary>
        /// Shows the hover images on the panel of booth 22.
        /// </summary>
        private void BC22_Mid_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // Hover sets over-images 2, 0 and 1 on booth 22's three strips.
                this.BC22_Starter.Image = m_objSkin.m_OverImages[2];
                this.BC22_END.Image = m_objSkin.m_OverImages[0];
                this.BC22_Mid.Image = m_objSkin.m_OverImages[1];


                this.BC22_StarterO.Image = m_objSkin.m_OverImages[2];
                this.BC22_ENDO.Image = m_objSkin.m_OverImages[0];
                this.BC22_MidO.Image = m_objSkin.m_OverImages[1];

                this.BC22_1_Starter.Image = m_objSkin.m_OverImages[2];
                this.BC22_1_END.Image = m_objSkin.m_OverImages[0];
                this.BC22_1_Mid.Image = m_objSkin.m_OverImages[1];
            }
            catch (Exception exp)
            {
                CLog.LogException(exp);
            }

        }
        /// <summary>
        /// Restores the normal images on the panel of booth 22.
        /// </summary>
        private void BC22_Mid_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                // Leaving restores normal images 4, 2 and 3 on booth 22's three strips.
                this.BC22_Starter.Image = m_objSkin.m_rd8boothImages[4];
                this.BC22_END.Image = m_objSkin.m_rd8boothImages[2];
                this.BC22_Mid.Image = m_objSkin.m_rd8boothImages[3];


                this.BC22_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                this.BC22_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                this.BC22_MidO.Image = m_objSkin.m_rd8boothImages[3];

                this.BC22_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                this.BC22_1_END.Image = m_objSkin.m_rd8boothImages[2];
                this.BC22_1_Mid.Image = m_objSkin.m_rd8boothImages[3];

            }
            catch (Exception exp)
            {
                CLog.LogException(exp);
            }
        }
        /// <summary>
        /// Stops the running data session of booth 23 and shows its unpaid calls for payment.
        /// </summary>
        private void BC23_Mid_Click(object sender, EventArgs e)
        {
            // Same flow as booth 21, using booth number 23 and its own controls.
            try
            {
                this.BC23_Starter.Image = m_objSkin.m_ClickedImages[3];
                this.BC23_END.Image = m_objSkin.m_ClickedImages[11];
                this.BC23_Mid.Image = m_objSkin.m_ClickedImages[2];

                this.BC23_StarterO.Image = m_objSkin.m_ClickedImages[3];
                this.BC23_ENDO.Image = m_objSkin.m_ClickedImages[11];
                this.BC23_MidO.Image = m_objSkin.m_ClickedImages[2];

                this.BC23_1_Starter.Image = m_objSkin.m_ClickedImages[3];
                this.BC23_1_END.Image = m_objSkin.m_ClickedImages[11];
                this.BC23_1_Mid.Image = m_objSkin.m_ClickedImages[2];

                // An answer of "Yes" from CheckAndCloseOngoingCalls(23) resets the call timer and
                // history, then waits one second before the data session is closed.
                if (this.CheckForOngoingCallsOnBooth(23))
                {
                    string result = this.CheckAndCloseOngoingCalls(23).ToString();
                    if (result.Equals("Cancel"))
                    {
                        return;
                    }
                    if (result.Equals("Yes"))
                    {
                        InitializeTimer(23);
                        Booth23_CallHistory.Text = "";
                        System.Threading.Thread.Sleep(1000);
                    }

                }
                // The session is stopped only if btnStop23 is enabled, and dTimer23 is disabled
                // before its seconds are added.
                if (this.btnStop23.Enabled)
                {
                    this.btnStop23.Enabled = false;
                    this.btnStart23.Enabled = true;
                    this.dTimer23.Enabled = false;
                    // With 0 s stored and 3600 s elapsed, TotalTime23 becomes 3600, which shows as
                    // 01:00:00 when dTime23 is at midnight.
                    TotalTime23 = TotalTime23 + int.Parse(ElapsedSeconds23.ToString());
                    this.ElapsedTime23=this.dTime23.AddSeconds(double.Parse(TotalTime23.ToString()));
                    this.lblSerfingTime23.Text = this.ElapsedTime23.ToString("HH:mm:ss");
                    //remove red color for timer which use once after stop button click
                    this.lblDataTimer23.ForeColor = System.Drawing.Color.Black;
                    this.lblDataTimer23.Text = "00:00:00";
                    // Booth 23's indicator labels use the suffix 68.
                    lblc68.Visible = false;
                    lbli68.Visible = false;
                    lblo68.Visible = false;
                    // The rating and the charge are both computed from the accumulated
                    // TotalTime23.
                    decimal nRate = objSoftSwitch.DataRating(int.Parse(TotalTime23.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
                    this.lblSerfingAmount23.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime23.ToString()),
                                                                    objDataRate.DataRate_RatePerHour,
                                                                    objDataRate.DataRate_FirstInterval,
                                                                    objDataRate.DataRate_SecondInterval,
                                                                    ref tax1, ref tax2);
                    // A charge text that does not parse as a decimal throws, so NetEndHandler(23,
                    // ...) is skipped.
                    NetEndHandler(23, TotalTime23, decimal.Parse(this.lblSerfingAmount23.Text.Trim()), nRate);
                }
                // This check reads booth 23 after NetEndHandler has run.
                if (AnyUnpaidCalls(23) == 0 && (objSoftSwitch.GetBoothObjectByID(23).UnpaidDataAmnt <= 0) && (objSoftSwitch.GetBoothObjectByID(23).UnpaidOrders <= 0))
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + " 23", CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    // The dialog gets booth 23's unpaid figures, name and number before it is
                    // shown.
                    CallsStatus cst = new CallsStatus(objMain);
                    cst.strBoothName = "";
                    cst.UnpaidDataAmount = objSoftSwitch.GetBoothObjectByID(23).UnpaidDataAmnt;
                    cst.UnpaidOrders = objSoftSwitch.GetBoothObjectByID(23).UnpaidOrders;
                    cst.Text = CMain.ParseXMLTag("UnpaidCalls");
                    cst.strBoothName = Booth23_Name.Text;
                    // RemainingAmount is passed as the balance label's text, and only for prepaid
                    // booths.
                    if (lblBooth23Type.Text == CMain.ParseXMLTag("Prepaid"))
                    {
                        cst.IsPrepaid = true;
                        cst.RemainingAmount = lblBooth23Balance.Text;
                    }
                    cst.nBoothNumber = 23;
                    
                    // Changed to show dialog before populating datagrid view - 01 NOV 2007
                    cst.ShowDialog();

                    // The dialog's payment flag decides between a full reset and keeping the debt
                    // on display.
                    if (cst.m_paymentReceived == true)
                    {
                        objSoftSwitch.ResetBoothValues(23);
                        lblSerfingAmount23.Text = "0.00";
                        lblSerfingTime23.Text = "00:00:00";
                        TotalTime23 = 0;

                        // dTimer23 is set to fire repeatedly, and the sum label is cleared.
                        dTimer23.AutoReset = true;
                        lblsum23.Text = "0.00";

                        //flush the ongoing grid if the user has chosen YES to move call to unpaidcalls grid
                        objPOrders.dataGridView1.DataSource = null;
                        StopTimer(23);
                        PopulateUnPaidCalls(23, "");
                        //If the last call interventions has happened on the booth, 
                        //we have to disable the timer and make the caller to make a new call by restarting the timer
                        if (Booth23_CallHistory.Text.Length > 0)
                        {
                            // The history is cleared only when it contains the localized
                            // "LastCallDetails" marker.
                            if (Booth23_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")) == true)
                            {
                                InitializeTimer(23);
                                Booth23_CallHistory.Text = "";
                            }
                        }

                        // The booth object's prepaid balance is zeroed before
                        // UpdateBalance24Booths(23).
                        objSoftSwitch.GetBoothObjectByID(23).PrepaidBalance = 0;
                        UpdateBalance24Booths(23);
                    }
                    else
                    {
                        // display the current toal due if the payment is not done otherwise clear the display - 01 NOV 2007
                        this.lblsum23.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(23).UnpaidOrders,
                                                        CMain.decimalpoint).ToString();
                        // Without payment the label shows UnpaidOrders rounded half to even; 2.5
                        // with 0 places shows 2. oTimer23 runs only while orders remain above
                        // zero.
                        if (objSoftSwitch.GetBoothObjectByID(23).UnpaidOrders > 0)
                        {
                            this.oTimer23.Enabled = true;
                           
                        }
                        else 
                        {
                            StopTimer(23);
                        }

                    }
                }
            }
            catch (Exception exp)
            {
                // Exceptions are logged and not rethrown.
                CLog.LogException(exp);
            }

        }
        /// <summary>
        /// Shows the hover images on the panel of booth 23.
        /// </summary>
        private void BC23_Mid_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // Hover sets over-images 2, 0 and 1 on booth 23's three strips.
                this.BC23_Starter.Image = m_objSkin.m_OverImages[2];
                this.BC23_END.Image = m_objSkin.m_OverImages[0];
                this.BC23_Mid.Image = m_objSkin.m_OverImages[1];


                this.BC23_StarterO.Image = m_objSkin.m_OverImages[2];
                this.BC23_ENDO.Image = m_objSkin.m_OverImages[0];
                this.BC23_MidO.Image = m_objSkin.m_OverImages[1];


                this.BC23_1_Starter.Image = m_objSkin.m_OverImages[2];
                this.BC23_1_END.Image = m_objSkin.m_OverImages[0];
                this.BC23_1_Mid.Image = m_objSkin.m_OverImages[1];
            }
            catch (Exception exp)
            {
                CLog.LogException(exp);
            }

        }
        /// <summary>
        /// Restores the normal images on the panel of booth 23.
        /// </summary>
        private void BC23_Mid_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                // Leaving restores normal images 4, 2 and 3 on booth 23's three strips.
                this.BC23_Starter.Image = m_objSkin.m_rd8boothImages[4];
                this.BC23_END.Image = m_objSkin.m_rd8boothImages[2];
                this.BC23_Mid.Image = m_objSkin.m_rd8boothImages[3];


                this.BC23_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                this.BC23_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                this.BC23_MidO.Image = m_objSkin.m_rd8boothImages[3];


                this.BC23_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                this.BC23_1_END.Image = m_objSkin.m_rd8boothImages[2];
                this.BC23_1_Mid.Image = m_objSkin.m_rd8boothImages[3];

            }
            catch (Exception exp)
            {
                CLog.LogException(exp);
            }
        }
        /// <summary>
        /// Stops the running data session of booth 24 and shows its unpaid calls for payment.
        /// </summary>
        private void BC24_Mid_Click(object sender, EventArgs e)
        {
            // Same flow as booth 21, using booth number 24 and its own controls.
            try
            {
                this.BC24_Starter.Image = m_objSkin.m_ClickedImages[3];
                this.BC24_END.Image = m_objSkin.m_ClickedImages[11];
                this.BC24_Mid.Image = m_objSkin.m_ClickedImages[2];

                this.BC24_StarterO.Image = m_objSkin.m_ClickedImages[3];
                this.BC24_ENDO.Image = m_objSkin.m_ClickedImages[11];
                this.BC24_MidO.Image = m_objSkin.m_ClickedImages[2];

                this.BC24_1_Starter.Image = m_objSkin.m_ClickedImages[3];
                this.BC24_1_END.Image = m_objSkin.m_ClickedImages[11];
                this.BC24_1_Mid.Image = m_objSkin.m_ClickedImages[2];

                // Booth 24's calls in progress are settled first, and "Cancel" aborts the whole
                // click.
                if (this.CheckForOngoingCallsOnBooth(24))
                {
                    string result = this.CheckAndCloseOngoingCalls(24).ToString();
                    if (result.Equals("Cancel"))
                    {
                        return;
                    }
                    if (result.Equals("Yes"))
                    {
                        InitializeTimer(24);
                        Booth24_CallHistory.Text = "";
                        System.Threading.Thread.Sleep(1000);
                    }

                }
                // The session is stopped only if btnStop24 is enabled, and the stop/start buttons
                // are swapped so the next start is possible.
                if (this.btnStop24.Enabled)
                {
                    this.btnStop24.Enabled = false;
                    this.btnStart24.Enabled = true;
                    this.dTimer24.Enabled = false;
                    // The seconds are accumulated; 90 s stored plus 30 s elapsed gives 120, shown
                    // as 00:02:00 when dTime24 is at midnight.
                    TotalTime24 = TotalTime24 + int.Parse(ElapsedSeconds24.ToString());
                    this.ElapsedTime24=this.dTime24.AddSeconds(double.Parse(TotalTime24.ToString()));
                    this.lblSerfingTime24.Text = this.ElapsedTime24.ToString("HH:mm:ss");
                    //remove red color for timer which use once after stop button click
                    this.lblDataTimer24.ForeColor = System.Drawing.Color.Black;
                    this.lblDataTimer24.Text = "00:00:00";
                    // Booth 24's indicator labels use the suffix 71.
                    lblc71.Visible = false;
                    lbli71.Visible = false;
                    lblo71.Visible = false;
                    // nRate uses the provider rate, and the label amount uses the hourly rate.
                    // Both are based on TotalTime24.
                    decimal nRate = objSoftSwitch.DataRating(int.Parse(TotalTime24.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
                    this.lblSerfingAmount24.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime24.ToString()),
                                                                    objDataRate.DataRate_RatePerHour,
                                                                    objDataRate.DataRate_FirstInterval,
                                                                    objDataRate.DataRate_SecondInterval,
                                                                    ref tax1, ref tax2);
                    // NetEndHandler gets the accumulated seconds, the charge parsed back from the
                    // label, and nRate.
                    NetEndHandler(24, TotalTime24, decimal.Parse(this.lblSerfingAmount24.Text.Trim()), nRate);
                }
                // The information box appears only when booth 24 has nothing unpaid of any kind.
                if (AnyUnpaidCalls(24) == 0 && (objSoftSwitch.GetBoothObjectByID(24).UnpaidDataAmnt <= 0) && (objSoftSwitch.GetBoothObjectByID(24).UnpaidOrders <= 0))
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + " 24", CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    // The CallsStatus dialog receives booth 24's unpaid amounts, name, number and
                    // title.
                    CallsStatus cst = new CallsStatus(objMain);
                    cst.strBoothName = "";
                    cst.UnpaidDataAmount = objSoftSwitch.GetBoothObjectByID(24).UnpaidDataAmnt;
                    cst.UnpaidOrders = objSoftSwitch.GetBoothObjectByID(24).UnpaidOrders;
                    cst.Text = CMain.ParseXMLTag("UnpaidCalls");
                    cst.strBoothName = Booth24_Name.Text;
                    // The prepaid flag and remaining amount are set only when the type label
                    // matches the localized "Prepaid" text.
                    if (lblBooth24Type.Text == CMain.ParseXMLTag("Prepaid"))
                    {
                        cst.IsPrepaid = true;
                        cst.RemainingAmount = lblBooth24Balance.Text;
                    }
                    cst.nBoothNumber = 24;
                    // Changed to show dialog before populating datagrid view - 01 NOV 2007
                    cst.ShowDialog();


                    // m_paymentReceived is read after the modal dialog closes.
                    if (cst.m_paymentReceived == true)
                    {
                        objSoftSwitch.ResetBoothValues(24);
                        lblSerfingAmount24.Text = "0.00";
                        lblSerfingTime24.Text = "00:00:00";
                        TotalTime24 = 0;
                    
                        // After payment the totals are zeroed, dTimer24 is set to repeat and the
                        // sum label is cleared; then the shared grid is unbound, the timer stopped
                        // and unpaid calls repopulated.
                        dTimer24.AutoReset = true;
                        lblsum24.Text = "0.00";

                        //flush the ongoing grid if the user has chosen YES to move call to unpaidcalls grid
                        objPOrders.dataGridView1.DataSource = null;
                        StopTimer(24);
                        PopulateUnPaidCalls(24, "");

                        //If the last call interventions has happened on the booth, 
                        //we have to disable the timer and make the caller to make a new call by restarting the timer
                        if (Booth24_CallHistory.Text.Length > 0)
                        {
                            // The call timer is reinitialised only when the history contains the
                            // localized "LastCallDetails" marker.
                            if (Booth24_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")) == true)
                            {
                                InitializeTimer(24);
                                Booth24_CallHistory.Text = "";
                            }
                        }

                        // The prepaid balance is zeroed before the balance display for booth 24 is
                        // updated.
                        objSoftSwitch.GetBoothObjectByID(24).PrepaidBalance = 0;
                        UpdateBalance24Booths(24);
                    }
                    else
                    {
                        // display the current toal due if the payment is not done otherwise clear the display - 01 NOV 2007
                        this.lblsum24.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(24).UnpaidOrders,
                                                        CMain.decimalpoint).ToString();
                        // Without payment, the rounded UnpaidOrders stays on display, and oTimer24
                        // runs only while that amount is above zero.
                        if (objSoftSwitch.GetBoothObjectByID(24).UnpaidOrders > 0)
                        {
                            this.oTimer24.Enabled = true;
                        }
                        else 
                        {
                            StopTimer(24);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Exceptions are logged and not rethrown.
                CLog.LogException(exp);
            }

        }

        /// <summary>
        /// Shows the hover images on the panel of booth 24.
        /// </summary>
        private void BC24_Mid_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // Hover sets over-images 2, 0 and 1 on booth 24's three strips.
                this.BC24_Starter.Image = m_objSkin.m_OverImages[2];
                this.BC24_END.Image = m_objSkin.m_OverImages[0];
                this.BC24_Mid.Image = m_objSkin.m_OverImages[1];


                this.BC24_StarterO.Image = m_objSkin.m_OverImages[2];
                this.BC24_ENDO.Image = m_objSkin.m_OverImages[0];
                this.BC24_MidO.Image = m_objSkin.m_OverImages[1];


                this.BC24_1_Starter.Image = m_objSkin.m_OverImages[2];
                this.BC24_1_END.Image = m_objSkin.m_OverImages[0];
                this.BC24_1_Mid.Image = m_objSkin.m_OverImages[1];
            }
            catch (Exception exp)
            {
                CLog.LogException(exp);
            }

        }
        /// <summary>
        /// Restores the normal images on the panel of booth 24.
        /// </summary>
        private void BC24_Mid_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                // Leaving restores normal images 4, 2 and 3 on booth 24's three strips.
                this.BC24_Starter.Image = m_objSkin.m_rd8boothImages[4];
                this.BC24_END.Image = m_objSkin.m_rd8boothImages[2];
                this.BC24_Mid.Image = m_objSkin.m_rd8boothImages[3];


                this.BC24_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                this.BC24_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                this.BC24_MidO.Image = m_objSkin.m_rd8boothImages[3];


                this.BC24_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                this.BC24_1_END.Image = m_objSkin.m_rd8boothImages[2];
                this.BC24_1_Mid.Image = m_objSkin.m_rd8boothImages[3];

            }
            catch (Exception exp)
            {
                CLog.LogException(exp);
            }
        }
    }
}
