/*
 * Handles the collect-payment click for booths 2 to 7. Each handler first paints its booth's three
 * button strips with the clicked skin images, settles any live call, and closes an open data
 * session by billing its accumulated seconds. If the booth still owes calls, data or orders, it
 * opens the modal CallsStatus dialog. A received payment clears the booth's totals, timers and
 * history; without payment the debt stays and the order timer runs again while orders remain. The
 * handlers share the per-booth form fields, the tax1/tax2 fields, the objPOrders grid and
 * objSoftSwitch's booth objects, and each logs and swallows any exception.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SynoLor
{
    public partial class AVB12 : Form
    {
        /// <summary>
        /// Runs the booth 2 checkout in a fixed order: settle live calls, close the data session so
        /// its charge is computed, test whether anything is owed, then take payment through the
        /// dialog. The unpaid checks come after NetEndHandler, so they see whatever that call
        /// records for the closed session.
        /// </summary>
        private void BC2_Mid_Click(object sender, EventArgs e)
        {
            try
            {
                // Indices 3, 11 and 2 of the skin's clicked images go to the starter, end and
                // middle pieces. The same three are set on the plain, O and _1 strips, so all nine
                // pieces of booth 2's control show the clicked state together.
                BC2_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC2_END.Image = m_objSkin.m_ClickedImages[11];
                BC2_Mid.Image = m_objSkin.m_ClickedImages[2];
                BC2_StarterO.Image = m_objSkin.m_ClickedImages[3];
                BC2_ENDO.Image = m_objSkin.m_ClickedImages[11];
                BC2_MidO.Image = m_objSkin.m_ClickedImages[2];
                BC2_1_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC2_1_END.Image = m_objSkin.m_ClickedImages[11];

                BC2_1_Mid.Image = m_objSkin.m_ClickedImages[2];

                string strBoothName = lblBooth2.Text;

                // The user is asked to close a call only when one is still live on booth 2. The
                // answer is compared as text.
                if (CheckForOngoingCallsOnBooth(2))
                {
                    string dr = CheckAndCloseOngoingCalls(2).ToString();
                    // Cancel aborts the whole checkout. By then only the images above have
                    // changed.
                    if (dr.Equals("Cancel"))
                    {
                        return;
                    }
                    else if (dr.Equals("Yes"))
                    {
                        // After a Yes the call timer is re-initialised and the history box
                        // cleared, and the one-second Sleep blocks the UI thread before billing
                        // continues. Any answer other than Cancel or Yes falls through without
                        // this reset.
                        InitializeTimer(2);
                        Booth2_CallHistory.Text = "";
                        Thread.Sleep(1000);
                    }
                }



                // An enabled Stop button marks a running data session. Closing it here, before the
                // unpaid check, makes the running session part of this checkout.
                if (btnStop2.Enabled)
                {
                    btnStop2.Enabled = false;
                    btnStart2.Enabled = true;
                    dTimer2.Enabled = false;
                    // The total-time label is shown, so the final session time stays on screen
                    // after the live timer label is reset below.
                    lblSerfingTime2.Visible = true;
                    // The ended session's seconds are added to the running total. The total is
                    // then shown as a clock by adding it to dTime2: for example, 3725 seconds on a
                    // midnight base prints 01:02:05. HH:mm:ss wraps after 24 hours.
                    TotalTime2 += int.Parse(ElapsedSeconds2.ToString());
                    ElapsedTime2 = dTime2.AddSeconds(double.Parse(TotalTime2.ToString()));
                    lblSerfingTime2.Text = ElapsedTime2.ToString("HH:mm:ss");
                    lblDataTimer2.ForeColor = Color.Black;
                    lblDataTimer2.Text = "00:00:00";
                    // The suffix of these three labels follows 3 × booth − 1, so booth 2 uses 5
                    // and booth 7 uses 20.
                    lblc5.Visible = false;
                    lbli5.Visible = false;
                    lblo5.Visible = false;

                    // Two amounts come from the same total seconds. DataRating gives the provider
                    // cost. CalculateDataRate gives the customer charge as text and updates the
                    // shared tax1 and tax2 fields by reference.
                    decimal prvr_rate = objSoftSwitch.DataRating(int.Parse(TotalTime2.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
                    lblSerfingAmount2.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime2.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    // NetEndHandler gets the charge by parsing the label just written, so that
                    // text must be a plain decimal. If decimal.Parse fails, the catch below logs
                    // it after the buttons and timer have already been switched off.
                    NetEndHandler(2, TotalTime2, decimal.Parse(lblSerfingAmount2.Text.Trim()), prvr_rate);
                }

                // Checkout ends with an information box only when all three sources are clear: no
                // unpaid calls, and both the data amount and the order total are zero or below.
                // Any one positive value leads on to the dialog.
                if (AnyUnpaidCalls(2) == 0 &&
                    objSoftSwitch.GetBoothObjectByID(2).UnpaidDataAmnt <= 0 &&
                    objSoftSwitch.GetBoothObjectByID(2).UnpaidOrders <= 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage2"), CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The dialog is filled from booth 2's booth object. strBoothName is first set
                // empty and then replaced by the booth's display name.
                CallsStatus objStatus = new CallsStatus(objMain);
                objStatus.strBoothName = "";
                objStatus.UnpaidDataAmount = objSoftSwitch.GetBoothObjectByID(2).UnpaidDataAmnt;
                objStatus.UnpaidOrders = objSoftSwitch.GetBoothObjectByID(2).UnpaidOrders;
                objStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                objStatus.strBoothName = Booth2_Name.Text;
                // A booth counts as prepaid when its type label equals the localised Prepaid text.
                // In that case the dialog also receives the balance label's text as the remaining
                // amount.
                if (lblBooth2Type.Text == CMain.ParseXMLTag("Prepaid"))
                {
                    objStatus.IsPrepaid = true;
                    objStatus.RemainingAmount = lblBooth2Balance.Text;
                }
                objStatus.nBoothNumber = 2;
                // ShowDialog is modal, so m_paymentReceived is read only after the user closes the
                // dialog.
                objStatus.ShowDialog();
                if (objStatus.m_paymentReceived == true)
                {
                    // Payment clears everything tied to the booth: the switch's booth values, the
                    // displayed amount and time, the accumulated seconds and the order sum.
                    objSoftSwitch.ResetBoothValues(2);
                    lblSerfingAmount2.Text = "0.00";
                    lblSerfingTime2.Text = "00:00:00";
                    TotalTime2 = 0;
                    dTimer2.AutoReset = true;
                    lblsum2.Text = "0.00";
                    // objPOrders is the same object in every handler, so this empties its grid
                    // whichever booth's orders it held.
                    objPOrders.dataGridView1.DataSource = null;
                    StopTimer(2);
                    PopulateUnPaidCalls(2, "");
                    // The history box is reset only when it contains the localised
                    // last-call-details text. Any other history is left in place.
                    if (Booth2_CallHistory.Text.Length > 0)
                    {
                        if (Booth2_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                        {
                            InitializeTimer(2);
                            Booth2_CallHistory.Text = "";
                        }
                    }
                    // The booth object's prepaid balance is zeroed before UpdateBalance12Booths(2)
                    // runs, so that call sees a zero balance.
                    objSoftSwitch.GetBoothObjectByID(2).PrepaidBalance = 0;
                    UpdateBalance12Booths(2);
                }
                else
                {
                    // Without payment the order sum is shown rounded to CMain.decimalpoint places
                    // with banker's rounding. For example, 12.345 at 2 places shows 12.34.
                    lblsum2.Text = System.Math.Round(objSoftSwitch.GetBoothObjectByID(2).UnpaidOrders, CMain.decimalpoint).ToString();
                    // oTimer2 is switched on again only while orders remain unpaid. Otherwise the
                    // booth's timer is stopped.
                    if (objSoftSwitch.GetBoothObjectByID(2).UnpaidOrders > 0)
                    {
                        oTimer2.Enabled = true;
                    }
                    else
                    {
                        StopTimer(2);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and not rethrown, so UI and field changes made before it
                // stay in effect.
                RALDATEC.CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Booth 3 version of the booth 2 checkout. It uses booth 3's controls, timers and fields
        /// and the labels lblc8, lbli8 and lblo8. The only other difference is that it leaves
        /// lblSerfingTime3's visibility unchanged.
        /// </summary>
        private void BC3_Mid_Click(object sender, EventArgs e)
        {
            try
            {
                // The clicked images mark all nine pieces of booth 3's button, with the same index
                // choice as booth 2.
                BC3_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC3_END.Image = m_objSkin.m_ClickedImages[11];
                BC3_Mid.Image = m_objSkin.m_ClickedImages[2];
                BC3_StarterO.Image = m_objSkin.m_ClickedImages[3];
                BC3_ENDO.Image = m_objSkin.m_ClickedImages[11];
                BC3_MidO.Image = m_objSkin.m_ClickedImages[2];
                BC3_1_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC3_1_END.Image = m_objSkin.m_ClickedImages[11];

                BC3_1_Mid.Image = m_objSkin.m_ClickedImages[2];


                string strBoothName = lblBooth3.Text;

                // The ongoing-call step returns early on Cancel. On Yes it resets the timer and
                // history and pauses one second.
                if (CheckForOngoingCallsOnBooth(3))
                {
                    string dr = CheckAndCloseOngoingCalls(3).ToString();
                    if (dr.Equals("Cancel"))
                    {
                        return;
                    }
                    else if (dr.Equals("Yes"))
                    {
                        InitializeTimer(3);
                        Booth3_CallHistory.Text = "";
                        Thread.Sleep(1000);
                    }
                }



                // The Stop button state decides whether a booth 3 data session is closed and
                // billed here.
                if (btnStop3.Enabled)
                {
                    btnStop3.Enabled = false;
                    btnStart3.Enabled = true;
                    dTimer3.Enabled = false;
                    // The session seconds are folded into TotalTime3 before both rating calls, so
                    // the total covers every session since the last payment.
                    TotalTime3 += int.Parse(ElapsedSeconds3.ToString());
                    ElapsedTime3 = dTime3.AddSeconds(double.Parse(TotalTime3.ToString()));
                    lblSerfingTime3.Text = ElapsedTime3.ToString("HH:mm:ss");
                    lblDataTimer3.ForeColor = Color.Black;
                    lblDataTimer3.Text = "00:00:00";
                    lblc8.Visible = false;
                    lbli8.Visible = false;
                    lblo8.Visible = false;

                    // The provider cost and the customer charge use the same interval settings
                    // from objDataRate. Only the customer path updates tax1 and tax2.
                    decimal prvr_rate = objSoftSwitch.DataRating(int.Parse(TotalTime3.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
                    lblSerfingAmount3.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime3.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    NetEndHandler(3, TotalTime3, decimal.Parse(lblSerfingAmount3.Text.Trim()), prvr_rate);
                }

                // All three balances must be zero or below to end here. A single unpaid call is
                // enough to open the dialog.
                if (AnyUnpaidCalls(3) == 0 && objSoftSwitch.GetBoothObjectByID(3).UnpaidDataAmnt <= 0 && objSoftSwitch.GetBoothObjectByID(3).UnpaidOrders <= 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage3"), CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The dialog is marked prepaid only when booth 3's type label matches the
                // localised text exactly.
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
                // The payment flag set by the dialog chooses between a full reset and keeping the
                // debt.
                if (objStatus.m_paymentReceived == true)
                {
                    objSoftSwitch.ResetBoothValues(3);
                    lblSerfingAmount3.Text = "0.00";
                    lblSerfingTime3.Text = "00:00:00";
                    TotalTime3 = 0;
                    dTimer3.AutoReset = true;
                    lblsum3.Text = "0.00";
                    // StopTimer runs before PopulateUnPaidCalls(3, "") lists unpaid calls for the
                    // booth.
                    objPOrders.dataGridView1.DataSource = null;
                    StopTimer(3);
                    PopulateUnPaidCalls(3, "");
                    if (Booth3_CallHistory.Text.Length > 0)
                    {
                        if (Booth3_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                        {
                            InitializeTimer(3);
                            Booth3_CallHistory.Text = "";
                        }
                    }
                    objSoftSwitch.GetBoothObjectByID(3).PrepaidBalance = 0;
                    UpdateBalance12Booths(3);
                }
                else
                {
                    // The unpaid order total is rounded for display only. The booth object keeps
                    // the unrounded value that the next check reads.
                    lblsum3.Text = System.Math.Round(objSoftSwitch.GetBoothObjectByID(3).UnpaidOrders, CMain.decimalpoint).ToString();
                    if (objSoftSwitch.GetBoothObjectByID(3).UnpaidOrders > 0)
                    {
                        oTimer3.Enabled = true;
                    }
                    else
                    {
                        StopTimer(3);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from any step above end up here and are logged.
                RALDATEC.CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Booth 4 checkout with the same steps as booth 3. Its status labels are lblc11, lbli11
        /// and lblo11, from the suffix rule 3 × 4 − 1.
        /// </summary>
        private void BC4_Mid_Click(object sender, EventArgs e)
        {
            try
            {
                // These image assignments happen before any check, so the button shows the clicked
                // state even when the checkout is cancelled or finds nothing owed.
                BC4_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC4_END.Image = m_objSkin.m_ClickedImages[11];
                BC4_Mid.Image = m_objSkin.m_ClickedImages[2];
                BC4_StarterO.Image = m_objSkin.m_ClickedImages[3];
                BC4_ENDO.Image = m_objSkin.m_ClickedImages[11];
                BC4_MidO.Image = m_objSkin.m_ClickedImages[2];
                BC4_1_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC4_1_END.Image = m_objSkin.m_ClickedImages[11];

                BC4_1_Mid.Image = m_objSkin.m_ClickedImages[2];


                String strBoothName = lblBooth4.Text;

                // A live call on booth 4 must be settled before billing. Cancel leaves the data
                // session running.
                if (CheckForOngoingCallsOnBooth(4))
                {
                    String dr = CheckAndCloseOngoingCalls(4).ToString();
                    if (dr.Equals("Cancel"))
                    {
                        return;
                    }
                    else if (dr.Equals("Yes"))
                    {
                        InitializeTimer(4);
                        Booth4_CallHistory.Text = "";
                        Thread.Sleep(1000);
                    }
                }



                // When the session is closed here, the Start button is re-enabled so a new session
                // can begin after checkout.
                if (btnStop4.Enabled)
                {
                    btnStop4.Enabled = false;
                    btnStart4.Enabled = true;
                    dTimer4.Enabled = false;
                    // For example, a TotalTime4 of 600 plus 120 elapsed seconds gives 720, which
                    // shows as 00:12:00 on a midnight dTime4.
                    TotalTime4 += int.Parse(ElapsedSeconds4.ToString());
                    ElapsedTime4 = dTime4.AddSeconds(double.Parse(TotalTime4.ToString()));
                    lblSerfingTime4.Text = ElapsedTime4.ToString("HH:mm:ss");
                    lblDataTimer4.ForeColor = Color.Black;
                    lblDataTimer4.Text = "00:00:00";
                    lblc11.Visible = false;
                    lbli11.Visible = false;
                    lblo11.Visible = false;

                    // Both rates are computed from the same integer total, so they match the time
                    // shown on the label.
                    decimal prvr_rate = objSoftSwitch.DataRating(int.Parse(TotalTime4.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
                    lblSerfingAmount4.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime4.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    NetEndHandler(4, TotalTime4, decimal.Parse(lblSerfingAmount4.Text.Trim()), prvr_rate);
                }

                // This is the nothing-to-collect exit for booth 4. The box text comes from the
                // BoothMessage4 tag.
                if (AnyUnpaidCalls(4) == 0 && objSoftSwitch.GetBoothObjectByID(4).UnpaidDataAmnt <= 0 && objSoftSwitch.GetBoothObjectByID(4).UnpaidOrders <= 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage4"), CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The unpaid data and order amounts are copied from the booth object at the moment
                // the dialog opens.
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
                // After a payment, the shared order grid is cleared, the booth's timer is stopped
                // and its unpaid calls are listed afresh.
                if (objStatus.m_paymentReceived == true)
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
                    // The history box is cleared only if it still shows last-call details, and the
                    // call timer is re-initialised with it.
                    if (Booth4_CallHistory.Text.Length > 0)
                    {
                        if (Booth4_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                        {
                            InitializeTimer(4);
                            Booth4_CallHistory.Text = "";
                        }
                    }
                    objSoftSwitch.GetBoothObjectByID(4).PrepaidBalance = 0;
                    UpdateBalance12Booths(4);
                }
                else
                {
                    // Without payment, the order sum label shows the rounded outstanding orders
                    // and oTimer4 runs only while that amount is above zero.
                    lblsum4.Text = System.Math.Round(objSoftSwitch.GetBoothObjectByID(4).UnpaidOrders, CMain.decimalpoint).ToString();
                    if (objSoftSwitch.GetBoothObjectByID(4).UnpaidOrders > 0)
                    {
                        oTimer4.Enabled = true;
                    }
                    else
                    {
                        StopTimer(4);
                    }
                }
            }
            catch (Exception ex)
            {
                // Logging here keeps a failure on one booth from reaching the form's message loop.
                RALDATEC.CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Booth 5 checkout with the same sequence as booths 3 and 4. Its status labels are lblc14,
        /// lbli14 and lblo14.
        /// </summary>
        private void BC5_Mid_Click(object sender, EventArgs e)
        {
            try
            {
                // The starter, end and middle pieces take clicked images 3, 11 and 2 across all
                // three strips.
                BC5_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC5_END.Image = m_objSkin.m_ClickedImages[11];
                BC5_Mid.Image = m_objSkin.m_ClickedImages[2];
                BC5_StarterO.Image = m_objSkin.m_ClickedImages[3];
                BC5_ENDO.Image = m_objSkin.m_ClickedImages[11];
                BC5_MidO.Image = m_objSkin.m_ClickedImages[2];
                BC5_1_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC5_1_END.Image = m_objSkin.m_ClickedImages[11];

                BC5_1_Mid.Image = m_objSkin.m_ClickedImages[2];


                String strBoothName = lblBooth5.Text;

                // When a call is still open, the user decides whether to close it first. Cancel
                // returns before any billing.
                if (CheckForOngoingCallsOnBooth(5))
                {
                    String dr = CheckAndCloseOngoingCalls(5).ToString();
                    if (dr.Equals("Cancel"))
                    {
                        return;
                    }
                    else if (dr.Equals("Yes"))
                    {
                        InitializeTimer(5);
                        Booth5_CallHistory.Text = "";
                        // The one-second pause after closing a call runs on the UI thread, so the
                        // form does not respond during it.
                        Thread.Sleep(1000);
                    }
                }



                // Closing the session disables dTimer5 before the total is read, so no further
                // tick should add seconds during billing.
                if (btnStop5.Enabled)
                {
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

                    // The customer amount becomes lblSerfingAmount5's text. The next line parses
                    // that same text back into a decimal for NetEndHandler.
                    decimal prvr_rate = objSoftSwitch.DataRating(int.Parse(TotalTime5.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
                    lblSerfingAmount5.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime5.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    NetEndHandler(5, TotalTime5, decimal.Parse(lblSerfingAmount5.Text.Trim()), prvr_rate);
                }

                // Zero unpaid calls together with non-positive data and order amounts means there
                // is nothing to collect.
                if (AnyUnpaidCalls(5) == 0 && objSoftSwitch.GetBoothObjectByID(5).UnpaidDataAmnt <= 0 && objSoftSwitch.GetBoothObjectByID(5).UnpaidOrders <= 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage5"), CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                CallsStatus objStatus = new CallsStatus(objMain);
                objStatus.strBoothName = "";
                objStatus.UnpaidDataAmount = objSoftSwitch.GetBoothObjectByID(5).UnpaidDataAmnt;
                objStatus.UnpaidOrders = objSoftSwitch.GetBoothObjectByID(5).UnpaidOrders;
                objStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                objStatus.strBoothName = Booth5_Name.Text;
                // Prepaid booths pass their balance label text unchanged as the dialog's remaining
                // amount.
                if (lblBooth5Type.Text == CMain.ParseXMLTag("Prepaid"))
                {
                    objStatus.IsPrepaid = true;
                    objStatus.RemainingAmount = lblBooth5Balance.Text;
                }
                objStatus.nBoothNumber = 5;
                objStatus.ShowDialog();
                // After a payment, booth 5's running figures go back to zero and its labels to
                // their empty forms.
                if (objStatus.m_paymentReceived == true)
                {
                    objSoftSwitch.ResetBoothValues(5);
                    lblSerfingAmount5.Text = "0.00";
                    lblSerfingTime5.Text = "00:00:00";
                    TotalTime5 = 0;
                    dTimer5.AutoReset = true;
                    lblsum5.Text = "0.00";
                    objPOrders.dataGridView1.DataSource = null;
                    StopTimer(5);
                    PopulateUnPaidCalls(5, "");
                    if (Booth5_CallHistory.Text.Length > 0)
                    {
                        if (Booth5_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                        {
                            InitializeTimer(5);
                            Booth5_CallHistory.Text = "";
                        }
                    }
                    // Prepaid balance is cleared on the booth object only on the paid path.
                    objSoftSwitch.GetBoothObjectByID(5).PrepaidBalance = 0;
                    UpdateBalance12Booths(5);
                }
                else
                {
                    // The unpaid path keeps the debt and only refreshes the order sum and timer
                    // state.
                    lblsum5.Text = System.Math.Round(objSoftSwitch.GetBoothObjectByID(5).UnpaidOrders, CMain.decimalpoint).ToString();
                    if (objSoftSwitch.GetBoothObjectByID(5).UnpaidOrders > 0)
                    {
                        oTimer5.Enabled = true;
                    }
                    else
                    {
                        StopTimer(5);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure in any step is logged and the handler returns without rethrowing.
                RALDATEC.CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Booth 6 checkout following the same order as the handlers above. Its status labels are
        /// lblc17, lbli17 and lblo17.
        /// </summary>
        private void BC6_Mid_Click(object sender, EventArgs e)
        {
            try
            {
                // The clicked skin images show booth 6's button as pressed across all three
                // strips.
                BC6_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC6_END.Image = m_objSkin.m_ClickedImages[11];
                BC6_Mid.Image = m_objSkin.m_ClickedImages[2];
                BC6_StarterO.Image = m_objSkin.m_ClickedImages[3];
                BC6_ENDO.Image = m_objSkin.m_ClickedImages[11];
                BC6_MidO.Image = m_objSkin.m_ClickedImages[2];
                BC6_1_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC6_1_END.Image = m_objSkin.m_ClickedImages[11];

                BC6_1_Mid.Image = m_objSkin.m_ClickedImages[2];


                String strBoothName = lblBooth6.Text;

                // The live-call check for booth 6 runs before anything is billed.
                if (CheckForOngoingCallsOnBooth(6))
                {
                    String dr = CheckAndCloseOngoingCalls(6).ToString();
                    if (dr.Equals("Cancel"))
                    {
                        return;
                    }
                    else if (dr.Equals("Yes"))
                    {
                        InitializeTimer(6);
                        Booth6_CallHistory.Text = "";
                        Thread.Sleep(1000);
                    }
                }



                // A running booth 6 session is stopped and priced here, and NetEndHandler is
                // called with the booth number, total seconds, charge and provider cost.
                if (btnStop6.Enabled)
                {
                    btnStop6.Enabled = false;
                    btnStart6.Enabled = true;
                    dTimer6.Enabled = false;
                    // TotalTime6 accumulates across sessions and is only reset after a payment
                    // below.
                    TotalTime6 += int.Parse(ElapsedSeconds6.ToString());
                    ElapsedTime6 = dTime6.AddSeconds(double.Parse(TotalTime6.ToString()));
                    lblSerfingTime6.Text = ElapsedTime6.ToString("HH:mm:ss");
                    lblDataTimer6.ForeColor = Color.Black;
                    lblDataTimer6.Text = "00:00:00";
                    lblc17.Visible = false;
                    lbli17.Visible = false;
                    lblo17.Visible = false;

                    decimal prvr_rate = objSoftSwitch.DataRating(int.Parse(TotalTime6.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
                    lblSerfingAmount6.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime6.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    NetEndHandler(6, TotalTime6, decimal.Parse(lblSerfingAmount6.Text.Trim()), prvr_rate);
                }

                // If nothing is owed, the localised BoothMessage6 box is shown and the dialog is
                // skipped.
                if (AnyUnpaidCalls(6) == 0 && objSoftSwitch.GetBoothObjectByID(6).UnpaidDataAmnt <= 0 && objSoftSwitch.GetBoothObjectByID(6).UnpaidOrders <= 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage6"), CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                CallsStatus objStatus = new CallsStatus(objMain);
                objStatus.strBoothName = "";
                objStatus.UnpaidDataAmount = objSoftSwitch.GetBoothObjectByID(6).UnpaidDataAmnt;
                objStatus.UnpaidOrders = objSoftSwitch.GetBoothObjectByID(6).UnpaidOrders;
                objStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                objStatus.strBoothName = Booth6_Name.Text;
                // The prepaid test compares the type label's text with the localised tag, so it
                // depends on both using the same language file.
                if (lblBooth6Type.Text == CMain.ParseXMLTag("Prepaid"))
                {
                    objStatus.IsPrepaid = true;
                    objStatus.RemainingAmount = lblBooth6Balance.Text;
                }
                objStatus.nBoothNumber = 6;
                objStatus.ShowDialog();
                // Payment resets booth 6's switch values, labels, accumulated seconds and order
                // sum, and clears the shared order grid.
                if (objStatus.m_paymentReceived == true)
                {
                    objSoftSwitch.ResetBoothValues(6);
                    lblSerfingAmount6.Text = "0.00";
                    lblSerfingTime6.Text = "00:00:00";
                    TotalTime6 = 0;
                    dTimer6.AutoReset = true;
                    lblsum6.Text = "0.00";
                    objPOrders.dataGridView1.DataSource = null;
                    StopTimer(6);
                    PopulateUnPaidCalls(6, "");
                    if (Booth6_CallHistory.Text.Length > 0)
                    {
                        if (Booth6_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                        {
                            InitializeTimer(6);
                            Booth6_CallHistory.Text = "";
                        }
                    }
                    // Zeroing the prepaid balance comes before UpdateBalance12Booths(6) so that
                    // call works from the cleared value.
                    objSoftSwitch.GetBoothObjectByID(6).PrepaidBalance = 0;
                    UpdateBalance12Booths(6);
                }
                else
                {
                    // With payment declined, outstanding orders decide whether oTimer6 restarts or
                    // the booth's timer is stopped.
                    lblsum6.Text = System.Math.Round(objSoftSwitch.GetBoothObjectByID(6).UnpaidOrders, CMain.decimalpoint).ToString();
                    if (objSoftSwitch.GetBoothObjectByID(6).UnpaidOrders > 0)
                    {
                        oTimer6.Enabled = true;
                    }
                    else
                    {
                        StopTimer(6);
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged and swallowed like the other booth handlers.
                RALDATEC.CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Its name refers to the starter piece, but the body runs the full booth 7 checkout like
        /// the mid-piece handlers above. Its status labels are lblc20, lbli20 and lblo20.
        /// </summary>
        private void BC7_Starter_Click(object sender, EventArgs e)
        {
            try
            {
                // All nine pieces of booth 7's button get the clicked images, the same ones used
                // for the other booths.
                BC7_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC7_END.Image = m_objSkin.m_ClickedImages[11];
                BC7_Mid.Image = m_objSkin.m_ClickedImages[2];
                BC7_StarterO.Image = m_objSkin.m_ClickedImages[3];
                BC7_ENDO.Image = m_objSkin.m_ClickedImages[11];
                BC7_MidO.Image = m_objSkin.m_ClickedImages[2];
                BC7_1_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC7_1_END.Image = m_objSkin.m_ClickedImages[11];

                BC7_1_Mid.Image = m_objSkin.m_ClickedImages[2];

                String strBoothName = lblBooth7.Text;

                // A live call on booth 7 has to be closed or kept before billing. Cancel stops
                // here.
                if (CheckForOngoingCallsOnBooth(7))
                {
                    String dr = CheckAndCloseOngoingCalls(7).ToString();
                    if (dr.Equals("Cancel"))
                    {
                        return;
                    }
                    else if (dr.Equals("Yes"))
                    {
                        InitializeTimer(7);
                        Booth7_CallHistory.Text = "";
                        Thread.Sleep(1000);
                    }
                }



                // When the booth 7 data session is running, it is closed and its seconds are added
                // to TotalTime7.
                if (btnStop7.Enabled)
                {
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

                    // The provider cost and the customer charge are derived from TotalTime7 with
                    // the shared rate settings. tax1 and tax2 are overwritten by this call.
                    decimal prvr_rate = objSoftSwitch.DataRating(int.Parse(TotalTime7.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
                    lblSerfingAmount7.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime7.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    NetEndHandler(7, TotalTime7, decimal.Parse(lblSerfingAmount7.Text.Trim()), prvr_rate);
                }

                // Checkout continues only if booth 7 has unpaid calls, unpaid data above zero or
                // unpaid orders above zero.
                if (AnyUnpaidCalls(7) == 0 && objSoftSwitch.GetBoothObjectByID(7).UnpaidDataAmnt <= 0 && objSoftSwitch.GetBoothObjectByID(7).UnpaidOrders <= 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage7"), CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The dialog receives booth 7's unpaid amounts, its display name and, when
                // prepaid, its balance text.
                CallsStatus objStatus = new CallsStatus(objMain);
                objStatus.strBoothName = "";
                objStatus.UnpaidDataAmount = objSoftSwitch.GetBoothObjectByID(7).UnpaidDataAmnt;
                objStatus.UnpaidOrders = objSoftSwitch.GetBoothObjectByID(7).UnpaidOrders;
                objStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                objStatus.strBoothName = Booth7_Name.Text;
                if (lblBooth7Type.Text == CMain.ParseXMLTag("Prepaid"))
                {
                    objStatus.IsPrepaid = true;
                    objStatus.RemainingAmount = lblBooth7Balance.Text;
                }
                objStatus.nBoothNumber = 7;
                objStatus.ShowDialog();
                // A received payment clears booth 7's totals and timers and, when it holds
                // last-call details, its call history.
                if (objStatus.m_paymentReceived == true)
                {
                    objSoftSwitch.ResetBoothValues(7);
                    lblSerfingAmount7.Text = "0.00";
                    lblSerfingTime7.Text = "00:00:00";
                    TotalTime7 = 0;
                    dTimer7.AutoReset = true;
                    lblsum7.Text = "0.00";
                    objPOrders.dataGridView1.DataSource = null;
                    StopTimer(7);
                    PopulateUnPaidCalls(7, "");
                    if (Booth7_CallHistory.Text.Length > 0)
                    {
                        if (Booth7_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                        {
                            InitializeTimer(7);
                            Booth7_CallHistory.Text = "";
                        }
                    }
                    objSoftSwitch.GetBoothObjectByID(7).PrepaidBalance = 0;
                    UpdateBalance12Booths(7);
                }
                else
                {
                    // Without payment the rounded order sum is shown and oTimer7 runs only if
                    // orders are still above zero.
                    lblsum7.Text = System.Math.Round(objSoftSwitch.GetBoothObjectByID(7).UnpaidOrders, CMain.decimalpoint).ToString();
                    if (objSoftSwitch.GetBoothObjectByID(7).UnpaidOrders > 0)
                    {
                        oTimer7.Enabled = true;
                    }
                    else
                    {
                        StopTimer(7);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in the booth 7 checkout is logged and not rethrown.
                RALDATEC.CLog.LogException(ex);
            }
        }
    }
}
