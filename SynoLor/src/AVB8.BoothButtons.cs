/*
 * Booth buttons on this form. For booths 5 to 8, a click closes any ongoing calls, stops and bills
 * a running internet session, then opens a modal settlement dialog, and afterwards either resets
 * the booth or refreshes its orders sum, depending on whether payment was taken. Each booth button
 * is drawn as three rows of start, middle and end image segments. Clicks, pointer entry and
 * pointer exit swap those nine images between the skin's clicked, over and normal image sets. The
 * click handlers share objSoftSwitch, objDataRate, the per-booth TotalTime fields and tax1 and
 * tax2. Every handler catches and logs its own exceptions.
 */
#region Using Directives
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using RALDATEC;
#endregion

namespace SynoLor

{
    public partial class AVB8 : Form

    {
        #region AV8 Events

        #region BC5 CLICKS
        /// <summary>
        /// Click handler for booth 5, one of four near-identical handlers for booths 5 to 8 that
        /// differ only in booth number and control names. Order matters: ongoing calls are closed
        /// first, then a running internet session is stopped and billed, and only after both is the
        /// unpaid total checked, so amounts billed here are included in the settlement dialog.
        /// </summary>
        private void BC5_Mid_Click(object sender, EventArgs e)
        {
            // Any exception here, from a parse, a SoftSwitch call or the dialog, is logged and
            // swallowed. Steps already done stay done: if NetEndHandler has run, the session stays
            // billed even when a later step throws.
            try
            {
                // The three button segments of each of the three button rows get the clicked
                // images (index 3 for the start cap, 2 for the middle, 11 for the end cap), the
                // same triple used in every click handler.
                BC5_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC5_END.Image = m_objSkin.m_ClickedImages[11];
                BC5_Mid.Image = m_objSkin.m_ClickedImages[2];
                BC5_1_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC5_1_END.Image = m_objSkin.m_ClickedImages[11];
                BC5_1_Mid.Image = m_objSkin.m_ClickedImages[2];
                BC5_StarterO.Image = m_objSkin.m_ClickedImages[3];
                BC5_ENDO.Image = m_objSkin.m_ClickedImages[11];
                BC5_MidO.Image = m_objSkin.m_ClickedImages[2];
                string str = lblBooth5.Text;

                // Holds the text of the value that CheckAndCloseOngoingCalls returns, so the
                // branches below compare strings rather than result values. The spelling "Cancel"
                // or "Yes" must match that text exactly.
                string ifContinue;
                // With a call still in progress, the operator decides first; "Cancel" leaves the
                // whole click without billing or settlement.
                if (CheckForOngoingCallsOnBooth(5) == true)
                {
                    // Any result other than "Cancel" or "Yes", such as "No", skips the display
                    // reset and the pause but still goes on to surfing billing and settlement.
                    ifContinue = CheckAndCloseOngoingCalls(5).ToString();
                    if (ifContinue.Equals("Cancel"))
                        return;
                    else if (ifContinue.Equals("Yes"))
                    {
                        // On "Yes" the live call display (timer, rate, indicator labels) is
                        // cleared before settlement goes on.
                        InitializeTimer(5);
                        Booth5_CallHistory.Text = "";
                        // Blocks the UI thread for one second after closing calls, before surfing
                        // billing and the unpaid check read the booth's totals.
                        System.Threading.Thread.Sleep(1000);
                    }
                }

                // An enabled Stop button is the only sign read here that an internet session is
                // still running; if none is, surfing billing is skipped and settlement uses stored
                // amounts.
                if (btnStop5.Enabled == true)
                {
                    // Entering this block depends on Stop being enabled, so disabling it is what
                    // stops a second click from billing the same session again. Enabling Start
                    // returns the booth's data controls to their idle pair.
                    btnStop5.Enabled = false;
                    btnStart5.Enabled = true;
                    // The data timer is disabled before the seconds are added, so the value read
                    // below is not advanced by the timer during billing.
                    dTimer5.Enabled = false;

                    // Session seconds accumulate into TotalTime5, so earlier stopped sessions are
                    // billed together with this one. Example: 600 stored plus 125 elapsed gives
                    // 725.
                    TotalTime5 = TotalTime5 + int.Parse(ElapsedSeconds5.ToString());
                    // Adding the total seconds to dTime5 and formatting "HH:mm:ss" displays 725
                    // seconds as 00:12:05; the hour field wraps after 24 hours.
                    ElapsedTime5 = dTime5.AddSeconds(double.Parse(TotalTime5.ToString()));
                    lblSerfingTime5.Text = ElapsedTime5.ToString("HH:mm:ss");
                    // Only the live session timer returns to its idle look. The cumulative time
                    // stays in lblSerfingTime5, so the operator still sees what is being billed.
                    lblDataTimer5.ForeColor = Color.Black;
                    lblDataTimer5.Text = "00:00:00";

                    // These indicator labels belong to the data session row of booth 5 (suffix
                    // 14), separate from the call row labels (suffix 13) that InitializeTimer
                    // hides.
                    lblc14.Visible = false;
                    lbli14.Visible = false;
                    lblo14.Visible = false;

                    // Cost goes only to NetEndHandler and is never shown on the form, so the
                    // displayed amount and the recorded provider cost can differ for the same
                    // seconds.
                    decimal Cost;
                    // Cost is the provider-side rating of the session; the amount shown to the
                    // customer comes from CalculateDataRate on the next line, which also updates
                    // tax1 and tax2 through ref.
                    Cost = objSoftSwitch.DataRating(int.Parse(TotalTime5.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
                    // tax1 and tax2 are not declared in this method, and every booth handler
                    // passes the same two by ref. Each billing overwrites them, so after this line
                    // they hold this booth's values.
                    lblSerfingAmount5.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime5.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);

                    // The billed amount is read back from the label text, so it goes through
                    // decimal.Parse; text that does not parse throws and is caught by the
                    // handler's outer catch.
                    NetEndHandler(5, TotalTime5, decimal.Parse(lblSerfingAmount5.Text.Trim()), Cost);
                }

                // Settlement opens only when something is owed: unpaid calls, unpaid surfing
                // amount or unpaid orders. With all three at zero or below the booth is reported
                // as having nothing unpaid and the click ends.
                if (AnyUnpaidCalls(5) == 0 && objSoftSwitch.GetBoothObjectByID(5).UnpaidDataAmnt <= 0 && objSoftSwitch.GetBoothObjectByID(5).UnpaidOrders <= 0)
                {
                    // The body is the localized "BoothMessage0" text with " 5" appended, and the
                    // caption comes from "NoUnpaidCalls". Returning here means the dialog and both
                    // reset paths are skipped entirely.
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + " 5", CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The settlement dialog receives the booth's unpaid data amount and orders; booth
                // name and number identify which booth's calls it settles.
                CallsStatus ObjCallsStatus = new CallsStatus(objMain);
                ObjCallsStatus.strBoothName = "";
                // These reads run after NetEndHandler, so the unpaid data amount passed to the
                // dialog already includes the session just stopped. Each GetBoothObjectByID call
                // fetches the booth again and copies the current value.
                ObjCallsStatus.UnpaidDataAmount = objSoftSwitch.GetBoothObjectByID(5).UnpaidDataAmnt;
                ObjCallsStatus.UnpaidOrders = objSoftSwitch.GetBoothObjectByID(5).UnpaidOrders;
                // Only the caption is localized here; the dialog's contents depend on the fields
                // set around it.
                ObjCallsStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                ObjCallsStatus.strBoothName = Booth5_Name.Text;
                // Prepaid booths are recognised by comparing the type label with the localized
                // "Prepaid" text, so the label and the XML tag must match for the balance to be
                // passed on.
                if (lblBooth5Type.Text == CMain.ParseXMLTag("Prepaid"))
                {
                    ObjCallsStatus.IsPrepaid = true;
                    // The remaining balance is passed as the label's text, not as a number, so
                    // whatever formatting the label shows reaches the dialog unchanged.
                    ObjCallsStatus.RemainingAmount = lblBooth5Balance.Text;
                }
                // Set last, before ShowDialog, so the dialog has every field once it opens.
                ObjCallsStatus.nBoothNumber = 5;
                // Modal; everything after this runs only once the dialog is closed.
                ObjCallsStatus.ShowDialog();


                // When paid, the booth is fully reset: stored values, surfing totals, orders sum,
                // timers and prepaid balance all return to zero.
                if (ObjCallsStatus.m_paymentReceived)
                {
                    // The stored booth values are reset before the labels are cleared, so the
                    // display never shows zero while the booth object still holds the paid
                    // amounts.
                    objSoftSwitch.ResetBoothValues(5);
                    lblSerfingAmount5.Text = "0.00";
                    lblSerfingTime5.Text = "00:00:00";
                    // TotalTime5 must be cleared here, or the next session would add to seconds
                    // already paid for.
                    TotalTime5 = 0;
                    // Only AutoReset is set here; Enabled is not touched. If the stop step ran,
                    // the data timer stays disabled and raises its event repeatedly once it is
                    // enabled again.
                    dTimer5.AutoReset = true;
                    lblsum5.Text = "0.00";
                    // Clears the shared orders grid, not only this booth's rows.
                    objPOrders.dataGridView1.DataSource = null;
                    // This is the same StopTimer call the unpaid branch makes when no orders
                    // remain; here it runs because the orders sum has just been set to zero.
                    StopTimer(5);
                    // Reloads the booth's unpaid calls right after the reset; the empty string is
                    // passed as the second argument.
                    PopulateUnPaidCalls(5, "");
                    // A call history still showing the last call details is cleared with the live
                    // call display once payment is taken.
                    if (Booth5_CallHistory.Text.Length > 0 && Booth5_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                    {
                        InitializeTimer(5);
                        Booth5_CallHistory.Text = "";
                    }
                    // The prepaid balance is zeroed before UpdateBalance8Booths refreshes the
                    // booth's balance.
                    objSoftSwitch.GetBoothObjectByID(5).PrepaidBalance = 0;
                    UpdateBalance8Booths(5);
                }
                else
                {
                    // Reached when the dialog closes without payment; nothing is reset, and only
                    // the orders sum is refreshed. Math.Round on a decimal rounds half to even, so
                    // 12.345 with decimalpoint 2 shows as 12.34, and ToString uses the current
                    // culture.
                    lblsum5.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(5).UnpaidOrders, CMain.decimalpoint).ToString();
                    // oTimer5 runs only while orders are outstanding. With zero or fewer,
                    // StopTimer is called instead, the same call the paid path makes.
                    if (objSoftSwitch.GetBoothObjectByID(5).UnpaidOrders > 0)
                        oTimer5.Enabled = true;
                    else
                        StopTimer(5);
                }
            }
            catch (Exception ex)
            {
                // Logging is the only handling. The operator sees no message, and the button
                // images stay in their clicked state until the pointer leaves.
                CLog.LogException(ex);
            }

        }

        #endregion

        #region BC6 CLICKS
        /// <summary>
        /// Click handler for booth 6; same flow as booth 5, with data row labels suffixed 17.
        /// </summary>
        private void BC6_Mid_Click(object sender, EventArgs e)
        {
            // Same error rule as booth 5: a thrown exception is logged, and steps already taken,
            // such as a finished billing, are not undone.
            try
            {
                BC6_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC6_END.Image = m_objSkin.m_ClickedImages[11];
                BC6_Mid.Image = m_objSkin.m_ClickedImages[2];
                BC6_1_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC6_1_END.Image = m_objSkin.m_ClickedImages[11];
                BC6_1_Mid.Image = m_objSkin.m_ClickedImages[2];
                BC6_StarterO.Image = m_objSkin.m_ClickedImages[3];
                BC6_ENDO.Image = m_objSkin.m_ClickedImages[11];
                BC6_MidO.Image = m_objSkin.m_ClickedImages[2];
                string str = lblBooth6.Text;

                string ifContinue;
                // Booth 6 goes through the same call check, and the 1 s pause follows only a "Yes"
                // answer.
                if (CheckForOngoingCallsOnBooth(6) == true)
                {
                    ifContinue = CheckAndCloseOngoingCalls(6).ToString();
                    if (ifContinue.Equals("Cancel"))
                        return;
                    else if (ifContinue.Equals("Yes"))
                    {
                        InitializeTimer(6);
                        Booth6_CallHistory.Text = "";
                        System.Threading.Thread.Sleep(1000);
                    }
                }


                // Booth 6 surfing billing runs only while btnStop6 is enabled; otherwise the
                // stored amounts decide whether settlement opens.
                if (btnStop6.Enabled == true)
                {
                    btnStop6.Enabled = false;
                    btnStart6.Enabled = true;
                    dTimer6.Enabled = false;

                    // Example for booth 6: 300 stored seconds plus 90 elapsed makes TotalTime6
                    // 390, shown as 00:06:30 and billed as 390 seconds.
                    TotalTime6 = TotalTime6 + int.Parse(ElapsedSeconds6.ToString());
                    ElapsedTime6 = dTime6.AddSeconds(double.Parse(TotalTime6.ToString()));
                    lblSerfingTime6.Text = ElapsedTime6.ToString("HH:mm:ss");
                    lblDataTimer6.ForeColor = Color.Black;
                    lblDataTimer6.Text = "00:00:00";

                    // Suffix 17 is 3 × 6 − 1, the data row after call row 16, which
                    // InitializeTimer(6) hides.
                    lblc17.Visible = false;
                    lbli17.Visible = false;
                    lblo17.Visible = false;

                    decimal Cost;
                    Cost = objSoftSwitch.DataRating(int.Parse(TotalTime6.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
                    lblSerfingAmount6.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime6.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    // The label text is trimmed before decimal.Parse, so surrounding spaces from
                    // CalculateDataRate do not make the parse fail.
                    NetEndHandler(6, TotalTime6, decimal.Parse(lblSerfingAmount6.Text.Trim()), Cost);
                }

                // All three unpaid sources must be at or below zero for the dialog to be skipped.
                // Any one positive value opens settlement.
                if (AnyUnpaidCalls(6) == 0 && objSoftSwitch.GetBoothObjectByID(6).UnpaidDataAmnt <= 0 && objSoftSwitch.GetBoothObjectByID(6).UnpaidOrders <= 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + " 6", CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                CallsStatus ObjCallsStatus = new CallsStatus(objMain);
                ObjCallsStatus.strBoothName = "";
                ObjCallsStatus.UnpaidDataAmount = objSoftSwitch.GetBoothObjectByID(6).UnpaidDataAmnt;
                ObjCallsStatus.UnpaidOrders = objSoftSwitch.GetBoothObjectByID(6).UnpaidOrders;
                ObjCallsStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                ObjCallsStatus.strBoothName = Booth6_Name.Text;
                // As with booth 5, this depends on the type label text matching the localized
                // "Prepaid" tag exactly.
                if (lblBooth6Type.Text == CMain.ParseXMLTag("Prepaid"))
                {
                    ObjCallsStatus.IsPrepaid = true;
                    ObjCallsStatus.RemainingAmount = lblBooth6Balance.Text;
                }
                ObjCallsStatus.nBoothNumber = 6;
                // Modal, so booth 6's reset or refresh waits until the operator closes the dialog.
                ObjCallsStatus.ShowDialog();


                if (ObjCallsStatus.m_paymentReceived)
                {
                    objSoftSwitch.ResetBoothValues(6);
                    lblSerfingAmount6.Text = "0.00";
                    lblSerfingTime6.Text = "00:00:00";
                    // TotalTime6 is cleared here, so the next booth 6 session starts counting from
                    // zero rather than from seconds already paid for.
                    TotalTime6 = 0;
                    dTimer6.AutoReset = true;
                    lblsum6.Text = "0.00";
                    objPOrders.dataGridView1.DataSource = null;
                    StopTimer(6);
                    PopulateUnPaidCalls(6, "");
                    if (Booth6_CallHistory.Text.Length > 0 && Booth6_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                    {
                        InitializeTimer(6);
                        Booth6_CallHistory.Text = "";
                    }
                    objSoftSwitch.GetBoothObjectByID(6).PrepaidBalance = 0;
                    UpdateBalance8Booths(6);
                }
                else
                {
                    // Unpaid path for booth 6: the orders sum is shown rounded, and oTimer6 is
                    // enabled only while orders remain.
                    lblsum6.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(6).UnpaidOrders, CMain.decimalpoint).ToString();
                    if (objSoftSwitch.GetBoothObjectByID(6).UnpaidOrders > 0)
                        oTimer6.Enabled = true;
                    else
                        StopTimer(6);
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        #endregion

        #region BC7 CLICKS
        /// <summary>
        /// Click handler for booth 7, attached to the start segment rather than the middle; same
        /// flow as booth 5, with data row labels suffixed 20.
        /// </summary>
        private void BC7_Starter_Click(object sender, EventArgs e)
        {
            // Booth 7 follows the same flow and error handling as booth 5; only its event source
            // is the start segment.
            try
            {
                BC7_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC7_END.Image = m_objSkin.m_ClickedImages[11];
                BC7_Mid.Image = m_objSkin.m_ClickedImages[2];
                BC7_1_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC7_1_END.Image = m_objSkin.m_ClickedImages[11];
                BC7_1_Mid.Image = m_objSkin.m_ClickedImages[2];
                BC7_StarterO.Image = m_objSkin.m_ClickedImages[3];
                BC7_ENDO.Image = m_objSkin.m_ClickedImages[11];
                BC7_MidO.Image = m_objSkin.m_ClickedImages[2];
                string str = lblBooth7.Text;
                string ifContinue;
                // Closing booth 7's calls comes before billing, so the settlement dialog counts
                // their charges.
                if (CheckForOngoingCallsOnBooth(7) == true)
                {
                    ifContinue = CheckAndCloseOngoingCalls(7).ToString();
                    if (ifContinue.Equals("Cancel"))
                        return;
                    else if (ifContinue.Equals("Yes"))
                    {
                        InitializeTimer(7);
                        Booth7_CallHistory.Text = "";
                        System.Threading.Thread.Sleep(1000);
                    }
                }

                // Stopping the session and disabling dTimer7 come before the seconds are summed,
                // so the billed value cannot advance while it is being read.
                if (btnStop7.Enabled == true)
                {
                    btnStop7.Enabled = false;
                    btnStart7.Enabled = true;
                    dTimer7.Enabled = false;

                    TotalTime7 = TotalTime7 + int.Parse(ElapsedSeconds7.ToString());
                    ElapsedTime7 = dTime7.AddSeconds(double.Parse(TotalTime7.ToString()));
                    lblSerfingTime7.Text = ElapsedTime7.ToString("HH:mm:ss");
                    lblDataTimer7.ForeColor = Color.Black;
                    lblDataTimer7.Text = "00:00:00";

                    // Suffix 20 is 3 × 7 − 1, booth 7's data row, next to call row 19.
                    lblc20.Visible = false;
                    lbli20.Visible = false;
                    lblo20.Visible = false;

                    decimal Cost;
                    Cost = objSoftSwitch.DataRating(int.Parse(TotalTime7.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
                    lblSerfingAmount7.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime7.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);

                    // NetEndHandler gets the cumulative TotalTime7, not only the last session's
                    // seconds, along with the customer amount and the provider cost.
                    NetEndHandler(7, TotalTime7, decimal.Parse(lblSerfingAmount7.Text.Trim()), Cost);
                }

                // The unpaid check runs after billing, so a session stopped just now counts as an
                // unpaid data amount.
                if (AnyUnpaidCalls(7) == 0 && objSoftSwitch.GetBoothObjectByID(7).UnpaidDataAmnt <= 0 && objSoftSwitch.GetBoothObjectByID(7).UnpaidOrders <= 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + " 7", CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                CallsStatus ObjCallsStatus = new CallsStatus(objMain);
                ObjCallsStatus.strBoothName = "";
                ObjCallsStatus.UnpaidDataAmount = objSoftSwitch.GetBoothObjectByID(7).UnpaidDataAmnt;
                ObjCallsStatus.UnpaidOrders = objSoftSwitch.GetBoothObjectByID(7).UnpaidOrders;
                ObjCallsStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                ObjCallsStatus.strBoothName = Booth7_Name.Text;
                // For a postpaid booth 7, IsPrepaid and RemainingAmount stay at whatever the new
                // dialog object starts with.
                if (lblBooth7Type.Text == CMain.ParseXMLTag("Prepaid"))
                {
                    ObjCallsStatus.IsPrepaid = true;
                    ObjCallsStatus.RemainingAmount = lblBooth7Balance.Text;
                }
                ObjCallsStatus.nBoothNumber = 7;

                ObjCallsStatus.ShowDialog();
                // Payment decides between a full reset of booth 7 and refreshing its orders sum.
                if (ObjCallsStatus.m_paymentReceived)
                {
                    objSoftSwitch.ResetBoothValues(7);
                    lblSerfingAmount7.Text = "0.00";
                    lblSerfingTime7.Text = "00:00:00";
                    // Must be zeroed together with ResetBoothValues(7); otherwise paid seconds
                    // would be billed again when the next session stops.
                    TotalTime7 = 0;
                    dTimer7.AutoReset = true;
                    lblsum7.Text = "0.00";
                    objPOrders.dataGridView1.DataSource = null;
                    StopTimer(7);
                    PopulateUnPaidCalls(7, "");
                    if (Booth7_CallHistory.Text.Length > 0 && Booth7_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                    {
                        InitializeTimer(7);
                        Booth7_CallHistory.Text = "";
                    }
                    // Zeroed before UpdateBalance8Booths(7), so the refresh reads a zero prepaid
                    // balance.
                    objSoftSwitch.GetBoothObjectByID(7).PrepaidBalance = 0;
                    UpdateBalance8Booths(7);
                }
                else
                {
                    // Shows booth 7's unpaid orders rounded to CMain.decimalpoint places; oTimer7
                    // is enabled only while that amount is above zero.
                    lblsum7.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(7).UnpaidOrders, CMain.decimalpoint).ToString();
                    if (objSoftSwitch.GetBoothObjectByID(7).UnpaidOrders > 0)
                        oTimer7.Enabled = true;
                    else
                        StopTimer(7);
                }

            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }
        #endregion

        #region BC8 CLICKS
        /// <summary>
        /// Click handler for booth 8; same flow as booth 5, with data row labels suffixed 23.
        /// </summary>
        private void BC8_Mid_Click(object sender, EventArgs e)
        {
            // Booth 8 repeats booth 5's flow and logs any exception in the same way.
            try
            {
                BC8_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC8_END.Image = m_objSkin.m_ClickedImages[11];
                BC8_Mid.Image = m_objSkin.m_ClickedImages[2];
                BC8_1_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC8_1_END.Image = m_objSkin.m_ClickedImages[11];
                BC8_1_Mid.Image = m_objSkin.m_ClickedImages[2];
                BC8_StarterO.Image = m_objSkin.m_ClickedImages[3];
                BC8_ENDO.Image = m_objSkin.m_ClickedImages[11];
                BC8_MidO.Image = m_objSkin.m_ClickedImages[2];
                string str = lblBooth8.Text;
                string ifContinue;
                // An ongoing call on booth 8 must be resolved before its data session is billed;
                // "Cancel" leaves everything as it was.
                if (CheckForOngoingCallsOnBooth(8) == true)
                {
                    ifContinue = CheckAndCloseOngoingCalls(8).ToString();
                    if (ifContinue.Equals("Cancel"))
                        return;
                    else if (ifContinue.Equals("Yes"))
                    {
                        InitializeTimer(8);
                        Booth8_CallHistory.Text = "";
                        System.Threading.Thread.Sleep(1000);
                    }
                }
                // btnStop8 being enabled is the only condition checked for a running booth 8
                // session.
                if (btnStop8.Enabled == true)
                {
                    btnStop8.Enabled = false;
                    btnStart8.Enabled = true;
                    dTimer8.Enabled = false;

                    // Example for booth 8: 3600 stored seconds plus 45 elapsed makes 3645, shown
                    // as 01:00:45.
                    TotalTime8 = TotalTime8 + int.Parse(ElapsedSeconds8.ToString());
                    ElapsedTime8 = dTime8.AddSeconds(double.Parse(TotalTime8.ToString()));
                    lblSerfingTime8.Text = ElapsedTime8.ToString("HH:mm:ss");
                    lblDataTimer8.ForeColor = Color.Black;
                    lblDataTimer8.Text = "00:00:00";

                    // Suffix 23 is 3 × 8 − 1, the data row after booth 8's call row 22.
                    lblc23.Visible = false;
                    lbli23.Visible = false;
                    lblo23.Visible = false;

                    decimal Cost;
                    Cost = objSoftSwitch.DataRating(int.Parse(TotalTime8.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
                    lblSerfingAmount8.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime8.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);

                    // An empty or non-numeric amount label makes decimal.Parse throw before
                    // NetEndHandler runs, so the session is then neither recorded nor settled.
                    NetEndHandler(8, TotalTime8, decimal.Parse(lblSerfingAmount8.Text.Trim()), Cost);
                }
                // Checked after billing so that the amount just billed for booth 8 counts as
                // unpaid.
                if (AnyUnpaidCalls(8) == 0 && objSoftSwitch.GetBoothObjectByID(8).UnpaidDataAmnt <= 0 && objSoftSwitch.GetBoothObjectByID(8).UnpaidOrders <= 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + " 8", CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                CallsStatus ObjCallsStatus = new CallsStatus(objMain);
                ObjCallsStatus.strBoothName = "";
                ObjCallsStatus.UnpaidDataAmount = objSoftSwitch.GetBoothObjectByID(8).UnpaidDataAmnt;
                ObjCallsStatus.UnpaidOrders = objSoftSwitch.GetBoothObjectByID(8).UnpaidOrders;
                ObjCallsStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                ObjCallsStatus.strBoothName = Booth8_Name.Text;
                // The prepaid balance is handed over only when the type label matches the
                // localized "Prepaid" text.
                if (lblBooth8Type.Text == CMain.ParseXMLTag("Prepaid"))
                {
                    ObjCallsStatus.IsPrepaid = true;
                    ObjCallsStatus.RemainingAmount = lblBooth8Balance.Text;
                }
                ObjCallsStatus.nBoothNumber = 8;
                // The code below waits until the operator closes booth 8's dialog.
                ObjCallsStatus.ShowDialog();

                if (ObjCallsStatus.m_paymentReceived)
                {
                    // The full booth 8 reset runs only when the dialog reports payment received.
                    objSoftSwitch.ResetBoothValues(8);
                    lblSerfingAmount8.Text = "0.00";
                    lblSerfingTime8.Text = "00:00:00";
                    TotalTime8 = 0;
                    dTimer8.AutoReset = true;
                    lblsum8.Text = "0.00";
                    // Like the other booths, this clears the whole orders grid binding on payment.
                    objPOrders.dataGridView1.DataSource = null;
                    StopTimer(8);
                    PopulateUnPaidCalls(8, "");
                    if (Booth8_CallHistory.Text.Length > 0 && Booth8_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                    {
                        InitializeTimer(8);
                        Booth8_CallHistory.Text = "";
                    }
                    // Zeroed before UpdateBalance8Booths(8), so the refreshed balance starts from
                    // zero.
                    objSoftSwitch.GetBoothObjectByID(8).PrepaidBalance = 0;
                    UpdateBalance8Booths(8);
                }
                else
                {
                    // Unpaid path for booth 8: the rounded orders sum is shown, and oTimer8 runs
                    // only while orders remain.
                    lblsum8.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(8).UnpaidOrders, CMain.decimalpoint).ToString();
                    if (objSoftSwitch.GetBoothObjectByID(8).UnpaidOrders > 0)
                        oTimer8.Enabled = true;
                    else
                        StopTimer(8);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from booth 8's flow are logged only; the operator sees no error
                // dialog.
                CLog.LogException(ex);
            }
        }

        #endregion
        #endregion

        #region Booth Controls Methods

        /// <summary>
        /// Resets one booth's live call display: hides its three indicator labels and sets the
        /// timer to "00:00:00" and the rate to "0.00" in black. Call row label suffixes follow 3 ×
        /// BoothID − 2 (booth 5 gives 13); the data row uses the next number. An ID outside 1 to 8
        /// changes nothing.
        /// </summary>
        public void InitializeTimer(int BoothID)
        {
            // Setting label properties could throw if called off the UI thread or after disposal;
            // any exception is logged and the method returns normally.
            try
            {
                // There is no default case, so an unknown ID falls through silently and callers
                // get no sign of it.
                switch (BoothID)
                {
                    // Booth 1: 3 × 1 − 2 = 1, so call row labels lblc1, lbli1 and lblo1.
                    case 1:
                        lblc1.Visible = false;
                        lbli1.Visible = false;
                        lblo1.Visible = false;
                        lblTimer1.ForeColor = System.Drawing.Color.Black;
                        lblTimer1.Text = "00:00:00";
                        IblRate1.ForeColor = System.Drawing.Color.Black;
                        IblRate1.Text = "0.00";
                        break;

                    // Booth 2: 3 × 2 − 2 = 4.
                    case 2:
                        lblc4.Visible = false;
                        lbli4.Visible = false;
                        lblo4.Visible = false;
                        lblTimer2.ForeColor = System.Drawing.Color.Black;
                        lblTimer2.Text = "00:00:00";
                        IblRate2.ForeColor = System.Drawing.Color.Black;
                        IblRate2.Text = "0.00";
                        break;

                    // Booth 3: 3 × 3 − 2 = 7.
                    case 3:
                        lblc7.Visible = false;
                        lbli7.Visible = false;
                        lblo7.Visible = false;
                        lblTimer3.ForeColor = System.Drawing.Color.Black;
                        lblTimer3.Text = "00:00:00";
                        IblRate3.ForeColor = System.Drawing.Color.Black;
                        IblRate3.Text = "0.00";
                        break;

                    // Booth 4: 3 × 4 − 2 = 10.
                    case 4:
                        lblc10.Visible = false;
                        lbli10.Visible = false;
                        lblo10.Visible = false;
                        lblTimer4.ForeColor = System.Drawing.Color.Black;
                        lblTimer4.Text = "00:00:00";
                        IblRate4.ForeColor = System.Drawing.Color.Black;
                        IblRate4.Text = "0.00";
                        break;

                    // Booth 5: call row 13, which the click handler pairs with data row 14.
                    case 5:
                        lblc13.Visible = false;
                        lbli13.Visible = false;
                        lblo13.Visible = false;
                        lblTimer5.ForeColor = System.Drawing.Color.Black;
                        lblTimer5.Text = "00:00:00";
                        IblRate5.ForeColor = System.Drawing.Color.Black;
                        IblRate5.Text = "0.00";
                        break;

                    // Booth 6: 3 × 6 − 2 = 16, with data row 17.
                    case 6:
                        lblc16.Visible = false;
                        lbli16.Visible = false;
                        lblo16.Visible = false;
                        lblTimer6.ForeColor = System.Drawing.Color.Black;
                        lblTimer6.Text = "00:00:00";
                        IblRate6.ForeColor = System.Drawing.Color.Black;
                        IblRate6.Text = "0.00";
                        break;

                    // Booth 7: 3 × 7 − 2 = 19, with data row 20.
                    case 7:
                        lblc19.Visible = false;
                        lbli19.Visible = false;
                        lblo19.Visible = false;
                        lblTimer7.ForeColor = System.Drawing.Color.Black;
                        lblTimer7.Text = "00:00:00";
                        IblRate7.ForeColor = System.Drawing.Color.Black;
                        IblRate7.Text = "0.00";
                        break;

                    // Booth 8: 3 × 8 − 2 = 22, with data row 23.
                    case 8:
                        lblc22.Visible = false;
                        lbli22.Visible = false;
                        lblo22.Visible = false;
                        lblTimer8.ForeColor = System.Drawing.Color.Black;
                        lblTimer8.Text = "00:00:00";
                        IblRate8.ForeColor = System.Drawing.Color.Black;
                        IblRate8.Text = "0.00";
                        break;

                }


            }
            catch (Exception ex)
            {
                // Logged only; the caller cannot tell whether the display was reset.
                CLog.LogException(ex);
            }
        }
        #endregion

        #region MouseEnter Events
        /// <summary>
        /// Hover highlight: all three button rows of booth 1 switch to the over images (2 for the
        /// start cap, 1 for the middle, 0 for the end cap). The handlers for booths 2 to 8 below do
        /// the same for their own buttons.
        /// </summary>
        private void BC1_Mid_MouseEnter(object sender, EventArgs e)
        {
            // Any exception, such as an index outside the over image set, is logged and the images
            // stay as they were.
            try
            {
                BC1_Starter.Image = m_objSkin.m_OverImages[2];
                BC1_END.Image = m_objSkin.m_OverImages[0];
                BC1_Mid.Image = m_objSkin.m_OverImages[1];
                BC1_1_Starter.Image = m_objSkin.m_OverImages[2];
                BC1_1_END.Image = m_objSkin.m_OverImages[0];
                BC1_1_Mid.Image = m_objSkin.m_OverImages[1];
                BC1_StarterO.Image = m_objSkin.m_OverImages[2];
                BC1_ENDO.Image = m_objSkin.m_OverImages[0];
                BC1_MidO.Image = m_objSkin.m_OverImages[1];
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Hover highlight for booth 2: the same over images at indices 2, 1 and 0 on its nine
        /// button segments.
        /// </summary>
        private void BC2_Mid_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                BC2_Starter.Image = m_objSkin.m_OverImages[2];
                BC2_END.Image = m_objSkin.m_OverImages[0];
                BC2_Mid.Image = m_objSkin.m_OverImages[1];
                BC2_1_Starter.Image = m_objSkin.m_OverImages[2];
                BC2_1_END.Image = m_objSkin.m_OverImages[0];
                BC2_1_Mid.Image = m_objSkin.m_OverImages[1];
                BC2_StarterO.Image = m_objSkin.m_OverImages[2];
                BC2_ENDO.Image = m_objSkin.m_OverImages[0];
                BC2_MidO.Image = m_objSkin.m_OverImages[1];
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Hover highlight for booth 3, using the same index triple as booth 1.
        /// </summary>
        private void BC3_Mid_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                BC3_Starter.Image = m_objSkin.m_OverImages[2];
                BC3_END.Image = m_objSkin.m_OverImages[0];
                BC3_Mid.Image = m_objSkin.m_OverImages[1];
                BC3_1_Starter.Image = m_objSkin.m_OverImages[2];
                BC3_1_END.Image = m_objSkin.m_OverImages[0];
                BC3_1_Mid.Image = m_objSkin.m_OverImages[1];
                BC3_StarterO.Image = m_objSkin.m_OverImages[2];
                BC3_ENDO.Image = m_objSkin.m_OverImages[0];
                BC3_MidO.Image = m_objSkin.m_OverImages[1];
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }

        }

        /// <summary>
        /// Hover highlight for booth 5. It replaces any clicked images the click handler set,
        /// because both write the same nine segments.
        /// </summary>
        private void BC5_Mid_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                BC5_Starter.Image = m_objSkin.m_OverImages[2];
                BC5_END.Image = m_objSkin.m_OverImages[0];
                BC5_Mid.Image = m_objSkin.m_OverImages[1];
                BC5_1_Starter.Image = m_objSkin.m_OverImages[2];
                BC5_1_END.Image = m_objSkin.m_OverImages[0];
                BC5_1_Mid.Image = m_objSkin.m_OverImages[1];
                BC5_StarterO.Image = m_objSkin.m_OverImages[2];
                BC5_ENDO.Image = m_objSkin.m_OverImages[0];
                BC5_MidO.Image = m_objSkin.m_OverImages[1];
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Hover highlight for booth 6, using the same over image indices.
        /// </summary>
        private void BC6_Mid_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                BC6_Starter.Image = m_objSkin.m_OverImages[2];
                BC6_END.Image = m_objSkin.m_OverImages[0];
                BC6_Mid.Image = m_objSkin.m_OverImages[1];
                BC6_1_Starter.Image = m_objSkin.m_OverImages[2];
                BC6_1_END.Image = m_objSkin.m_OverImages[0];
                BC6_1_Mid.Image = m_objSkin.m_OverImages[1];
                BC6_StarterO.Image = m_objSkin.m_OverImages[2];
                BC6_ENDO.Image = m_objSkin.m_OverImages[0];
                BC6_MidO.Image = m_objSkin.m_OverImages[1];
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Booth 7's hover is wired to the start segment, like its click handler, and it still
        /// updates all nine segments.
        /// </summary>
        private void BC7_Starter_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                BC7_Starter.Image = m_objSkin.m_OverImages[2];
                BC7_END.Image = m_objSkin.m_OverImages[0];
                BC7_Mid.Image = m_objSkin.m_OverImages[1];
                BC7_1_Starter.Image = m_objSkin.m_OverImages[2];
                BC7_1_END.Image = m_objSkin.m_OverImages[0];
                BC7_1_Mid.Image = m_objSkin.m_OverImages[1];
                BC7_StarterO.Image = m_objSkin.m_OverImages[2];
                BC7_ENDO.Image = m_objSkin.m_OverImages[0];
                BC7_MidO.Image = m_objSkin.m_OverImages[1];
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Hover highlight for booth 8, using the same over image indices.
        /// </summary>
        private void BC8_Mid_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                BC8_Starter.Image = m_objSkin.m_OverImages[2];
                BC8_END.Image = m_objSkin.m_OverImages[0];
                BC8_Mid.Image = m_objSkin.m_OverImages[1];
                BC8_1_Starter.Image = m_objSkin.m_OverImages[2];
                BC8_1_END.Image = m_objSkin.m_OverImages[0];
                BC8_1_Mid.Image = m_objSkin.m_OverImages[1];
                BC8_StarterO.Image = m_objSkin.m_OverImages[2];
                BC8_ENDO.Image = m_objSkin.m_OverImages[0];
                BC8_MidO.Image = m_objSkin.m_OverImages[1];
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Hover highlight for booth 4, using the same over image indices as the other booths.
        /// </summary>
        private void BC4_Mid_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                BC4_Starter.Image = m_objSkin.m_OverImages[2];
                BC4_END.Image = m_objSkin.m_OverImages[0];
                BC4_Mid.Image = m_objSkin.m_OverImages[1];
                BC4_1_Starter.Image = m_objSkin.m_OverImages[2];
                BC4_1_END.Image = m_objSkin.m_OverImages[0];
                BC4_1_Mid.Image = m_objSkin.m_OverImages[1];
                BC4_StarterO.Image = m_objSkin.m_OverImages[2];
                BC4_ENDO.Image = m_objSkin.m_OverImages[0];
                BC4_MidO.Image = m_objSkin.m_OverImages[1];
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }
        #endregion

        #region MouseLeave
        /// <summary>
        /// Restores the normal images for booth 1 when the pointer leaves (4 for the start cap, 3
        /// for the middle, 2 for the end cap), undoing both the hover and the clicked images.
        /// </summary>
        private void BC1_Mid_MouseLeave(object sender, EventArgs e)
        {
            // Any exception, such as an index outside m_rd8boothImages, is logged and the segments
            // keep their current images.
            try
            {
                BC1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC1_END.Image = m_objSkin.m_rd8boothImages[2];
                BC1_Mid.Image = m_objSkin.m_rd8boothImages[3];
                BC1_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC1_1_END.Image = m_objSkin.m_rd8boothImages[2];
                BC1_1_Mid.Image = m_objSkin.m_rd8boothImages[3];
                BC1_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                BC1_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                BC1_MidO.Image = m_objSkin.m_rd8boothImages[3];
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Restores booth 2's normal images with the same index triple as booth 1: 4 for the start
        /// cap, 3 for the middle and 2 for the end cap.
        /// </summary>
        private void BC2_Mid_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                BC2_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC2_END.Image = m_objSkin.m_rd8boothImages[2];
                BC2_Mid.Image = m_objSkin.m_rd8boothImages[3];
                BC2_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC2_1_END.Image = m_objSkin.m_rd8boothImages[2];
                BC2_1_Mid.Image = m_objSkin.m_rd8boothImages[3];
                BC2_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                BC2_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                BC2_MidO.Image = m_objSkin.m_rd8boothImages[3];
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }


        #endregion



    }
}
