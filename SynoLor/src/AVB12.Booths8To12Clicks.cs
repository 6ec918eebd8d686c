/*
 * Handles the settle-up click for booths 8 to 12, the reset of a booth's live call display, and
 * the hover look of the booth 1 and 2 buttons. Each booth click runs the same sequence: repaint
 * the three button groups with the clicked skin, offer to close calls still running, end and bill
 * any open data session, then open the modal CallsStatus dialog for anything unpaid. The outcome
 * of that dialog decides whether the booth's totals, timers and balance are wiped or its unpaid
 * order total is shown and its order timer kept running. All handlers share the per-booth objects
 * held by objSoftSwitch, the fields tax1 and tax2 and the objPOrders grid. InitializeTimer is the
 * common reset of a booth's call labels that the click handlers call after calls are closed or
 * paid.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using RALDATEC;
using Microsoft.Reporting.WinForms;

namespace SynoLor
{
    public partial class AVB12 : Form
    {
        /// <summary>
        /// Settles booth 8. Steps run in a fixed order: close calls, stop and price the data
        /// session, then test for anything unpaid, so the unpaid test runs only after the session
        /// has been passed to NetEndHandler. Any exception is logged and the handler returns, and
        /// changes already made before the throw stay in place.
        /// </summary>
        private void BC8_Mid_Click(object sender, EventArgs e)
        {
            try
            {
                // The index pattern 3, 11, 2 for the starter, end and middle images is applied to
                // all three control sets (plain, O and _1) so they show the clicked state
                // together.
                BC8_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC8_END.Image = m_objSkin.m_ClickedImages[11];
                BC8_Mid.Image = m_objSkin.m_ClickedImages[2];
                BC8_StarterO.Image = m_objSkin.m_ClickedImages[3];
                BC8_ENDO.Image = m_objSkin.m_ClickedImages[11];
                BC8_MidO.Image = m_objSkin.m_ClickedImages[2];
                BC8_1_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC8_1_END.Image = m_objSkin.m_ClickedImages[11];
                BC8_1_Mid.Image = m_objSkin.m_ClickedImages[2];
                // Calls still running must be dealt with first; otherwise their cost could be
                // missing from the unpaid totals read below.
                if (CheckForOngoingCallsOnBooth(8))
                {
                    // The result is compared by its string form, so only the exact texts "Cancel"
                    // and "Yes" are acted on; any other result, such as "No", lets the click go on
                    // without resetting the call display.
                    string text2 = CheckAndCloseOngoingCalls(8).ToString();
                    if (text2.Equals("Cancel"))
                    {
                        // Cancel abandons the whole click, leaving the data session and unpaid
                        // amounts untouched; only the image change above has happened.
                        return;
                    }

                    // Yes clears the live call labels through InitializeTimer and empties the call
                    // history box for booth 8.
                    if (text2.Equals("Yes"))
                    {
                        InitializeTimer(8);
                        Booth8_CallHistory.Text = "";
                        // Blocks the UI thread for one second before going on; the form does not
                        // repaint or take input during that time.
                        Thread.Sleep(1000);
                    }
                }

                // An enabled stop button is the sign that a data session is running on this booth;
                // the block ends it as if stop had been pressed.
                if (btnStop8.Enabled)
                {
                    // The stop and start buttons are swapped and the data timer disabled before
                    // the elapsed seconds are read, so the timer cannot tick the count further
                    // while it is being added.
                    btnStop8.Enabled = false;
                    btnStart8.Enabled = true;
                    dTimer8.Enabled = false;
                    // The seconds of the session just ended are added to TotalTime8, which
                    // accumulates across sessions until payment resets it to 0. The value is
                    // round-tripped through text; if that text is not a whole number, int.Parse
                    // throws and the catch block logs it after the buttons have already been
                    // swapped.
                    TotalTime8 += int.Parse(ElapsedSeconds8.ToString());
                    // The total is shown as the time-of-day part of dTime8 plus TotalTime8
                    // seconds; with a base at midnight, 3725 seconds shows as 01:02:05. Only
                    // HH:mm:ss is formatted, so totals of 24 hours or more wrap around.
                    ElapsedTime8 = dTime8.AddSeconds(double.Parse(TotalTime8.ToString()));
                    lblSerfingTime8.Text = ElapsedTime8.ToString("HH:mm:ss");
                    lblDataTimer8.ForeColor = Color.Black;
                    lblDataTimer8.Text = "00:00:00";
                    // Booth n's data labels use index 3n - 1 (23 for booth 8), while
                    // InitializeTimer hides the call labels at 3n - 2 (22 for booth 8).
                    lblc23.Visible = false;
                    lbli23.Visible = false;
                    lblo23.Visible = false;
                    // num8 is the provider-side figure from DataRating, using the provider rate;
                    // the customer amount is computed separately below with the hourly rate.
                    decimal num8 = objSoftSwitch.DataRating(int.Parse(TotalTime8.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
                    // CalculateDataRate returns the customer amount as text, which goes straight
                    // into the label; tax1 and tax2 are passed by reference and are fields shared
                    // by every booth, so each call may overwrite what an earlier booth left there.
                    lblSerfingAmount8.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime8.ToString()), objDataRate.DataRate_RatePerHour,
                        objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    // The amount handed to NetEndHandler is parsed back from the label text with
                    // the current culture, so the label must hold a number decimal.Parse accepts;
                    // the parse happens only after the label is set.
                    NetEndHandler(8, TotalTime8, decimal.Parse(lblSerfingAmount8.Text.Trim()), num8);
                }

                // The booth is treated as settled only when all three are empty: no unpaid calls,
                // and data and order amounts of zero or less, so a negative amount also counts as
                // nothing owed. The booth object is looked up afresh for each test.
                if (AnyUnpaidCalls(8) == 0 && objSoftSwitch.GetBoothObjectByID(8).UnpaidDataAmnt <= 0M && objSoftSwitch.GetBoothObjectByID(8).UnpaidOrders <= 0M)
                {
                    // The caption and text come from the localized tag lookup; the return leaves
                    // every booth value unchanged.
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage8"), CMain.ParseXMLTag("NoUnpaidCalls"),
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // The dialog receives the unpaid data and order amounts plus the booth name and
                // number before it is shown, since it is modal and read only after it closes.
                CallsStatus callsStatus = new CallsStatus(objMain);
                callsStatus.strBoothName = "";
                callsStatus.UnpaidDataAmount = objSoftSwitch.GetBoothObjectByID(8).UnpaidDataAmnt;
                callsStatus.UnpaidOrders = objSoftSwitch.GetBoothObjectByID(8).UnpaidOrders;
                callsStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                callsStatus.strBoothName = Booth8_Name.Text;
                // Prepaid is detected by comparing the type label's text with the localized
                // "Prepaid" tag, so the label must show exactly that string. Only then is the
                // remaining balance passed, and it is passed as label text.
                if (lblBooth8Type.Text == CMain.ParseXMLTag("Prepaid"))
                {
                    callsStatus.IsPrepaid = true;
                    callsStatus.RemainingAmount = lblBooth8Balance.Text;
                }
                callsStatus.nBoothNumber = 8;
                // ShowDialog blocks until the dialog is closed; m_paymentReceived is read only
                // afterwards.
                callsStatus.ShowDialog();
                if (callsStatus.m_paymentReceived)
                {
                    // On payment the booth is reset in order: switch values, displayed surf amount
                    // and time, the accumulated seconds, the order sum, then the timers and the
                    // unpaid-call list.
                    objSoftSwitch.ResetBoothValues(8);
                    lblSerfingAmount8.Text = "0.00";
                    lblSerfingTime8.Text = "00:00:00";
                    // Zeroing TotalTime8 makes the next data session start its count from nothing
                    // instead of adding to the paid time.
                    TotalTime8 = 0;
                    dTimer8.AutoReset = true;
                    lblsum8.Text = "0.00";
                    // objPOrders' grid is a single grid shared by all booths, so unbinding it here
                    // clears whatever booth it was showing.
                    objPOrders.dataGridView1.DataSource = null;
                    StopTimer(8);
                    // Refreshes the booth 8 unpaid-call list with an empty filter after the reset
                    // so it reflects the cleared state.
                    PopulateUnPaidCalls(8, "");
                    // The call display is reset only when the history box holds the localized
                    // last-call-details text, i.e. a finished call is still shown; an empty box or
                    // other text is left alone.
                    if (Booth8_CallHistory.Text.Length > 0 && Booth8_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                    {
                        InitializeTimer(8);
                        Booth8_CallHistory.Text = "";
                    }
                    // The prepaid balance is zeroed on the booth object before
                    // UpdateBalance12Booths runs, so the balance display is refreshed from the
                    // zeroed value.
                    objSoftSwitch.GetBoothObjectByID(8).PrepaidBalance = 0.0M;
                    UpdateBalance12Booths(8);
                }
                else
                {
                    // Without payment the order total is shown rounded to CMain.decimalpoint
                    // places with Math.Round's default midpoint-to-even rule; 12.345 with 2 places
                    // shows 12.34.
                    lblsum8.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(8).UnpaidOrders, CMain.decimalpoint).ToString();
                    // Outstanding orders keep the order timer oTimer8 running; with none,
                    // StopTimer(8) stops the booth's timers instead.
                    if (objSoftSwitch.GetBoothObjectByID(8).UnpaidOrders > 0M)
                    {
                        oTimer8.Enabled = true;
                    }
                    else
                    {
                        StopTimer(8);
                    }
                }
                return;
            }
            catch (Exception ex)
            {
                // Every failure inside the handler ends here: it is logged and swallowed, so the
                // user sees no message.
                CLog.LogException(ex);
                return;
            }
        }

        /// <summary>
        /// Booth 9 version of the settle-up click, with the same order of steps as booth 8: clicked
        /// images, close running calls, end and price the data session, unpaid check, then the
        /// CallsStatus dialog.
        /// </summary>
        private void BC9_Mid_Click(object sender, EventArgs e)
        {
            try
            {
                BC9_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC9_END.Image = m_objSkin.m_ClickedImages[11];
                BC9_Mid.Image = m_objSkin.m_ClickedImages[2];
                BC9_StarterO.Image = m_objSkin.m_ClickedImages[3];
                BC9_ENDO.Image = m_objSkin.m_ClickedImages[11];
                BC9_MidO.Image = m_objSkin.m_ClickedImages[2];
                BC9_1_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC9_1_END.Image = m_objSkin.m_ClickedImages[11];
                BC9_1_Mid.Image = m_objSkin.m_ClickedImages[2];
                // Running calls on booth 9 must be closed or cancelled before billing; "Cancel"
                // aborts the click and "Yes" resets the booth 9 call labels.
                if (CheckForOngoingCallsOnBooth(9))
                {
                    string text2 = CheckAndCloseOngoingCalls(9).ToString();
                    if (text2.Equals("Cancel"))
                    {
                        return;
                    }

                    if (text2.Equals("Yes"))
                    {
                        InitializeTimer(9);
                        Booth9_CallHistory.Text = "";
                        Thread.Sleep(1000);
                    }
                }

                // Ends a running booth 9 data session and adds its seconds to TotalTime9; the data
                // labels hidden here use index 26 (3 × 9 − 1).
                if (btnStop9.Enabled)
                {
                    btnStop9.Enabled = false;
                    btnStart9.Enabled = true;
                    dTimer9.Enabled = false;
                    TotalTime9 += int.Parse(ElapsedSeconds9.ToString());
                    ElapsedTime9 = dTime9.AddSeconds(double.Parse(TotalTime9.ToString()));
                    lblSerfingTime9.Text = ElapsedTime9.ToString("HH:mm:ss");
                    lblDataTimer9.ForeColor = Color.Black;
                    lblDataTimer9.Text = "00:00:00";
                    lblc26.Visible = false;
                    lbli26.Visible = false;
                    lblo26.Visible = false;
                    decimal num9 = objSoftSwitch.DataRating(int.Parse(TotalTime9.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
                    // tax1 and tax2 are the same shared fields the other booths pass by reference.
                    lblSerfingAmount9.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime9.ToString()), objDataRate.DataRate_RatePerHour,
                        objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    NetEndHandler(9, TotalTime9, decimal.Parse(lblSerfingAmount9.Text.Trim()), num9);
                }

                // Booth 9 counts as settled only with no unpaid calls and data and order amounts
                // of zero or less.
                if (AnyUnpaidCalls(9) == 0 && objSoftSwitch.GetBoothObjectByID(9).UnpaidDataAmnt <= 0M && objSoftSwitch.GetBoothObjectByID(9).UnpaidOrders <= 0M)
                {
                    // Unlike booth 8, which has its own message tag, the text here is the general
                    // BoothMessage0 tag with the booth number appended.
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + "9", CMain.ParseXMLTag("NoUnpaidCalls"),
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                CallsStatus callsStatus = new CallsStatus(objMain);
                callsStatus.strBoothName = "";
                callsStatus.UnpaidDataAmount = objSoftSwitch.GetBoothObjectByID(9).UnpaidDataAmnt;
                callsStatus.UnpaidOrders = objSoftSwitch.GetBoothObjectByID(9).UnpaidOrders;
                callsStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                callsStatus.strBoothName = Booth9_Name.Text;
                if (lblBooth9Type.Text == CMain.ParseXMLTag("Prepaid"))
                {
                    callsStatus.IsPrepaid = true;
                    callsStatus.RemainingAmount = lblBooth9Balance.Text;
                }
                callsStatus.nBoothNumber = 9;
                callsStatus.ShowDialog();
                // After a payment booth 9's totals, labels, timers and prepaid balance are
                // cleared; otherwise its unpaid order total is shown and oTimer9 runs only while
                // orders are outstanding.
                if (callsStatus.m_paymentReceived)
                {
                    objSoftSwitch.ResetBoothValues(9);
                    lblSerfingAmount9.Text = "0.00";
                    lblSerfingTime9.Text = "00:00:00";
                    TotalTime9 = 0;
                    dTimer9.AutoReset = true;
                    lblsum9.Text = "0.00";
                    objPOrders.dataGridView1.DataSource = null;
                    StopTimer(9);
                    PopulateUnPaidCalls(9, "");
                    if (Booth9_CallHistory.Text.Length > 0 && Booth9_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                    {
                        InitializeTimer(9);
                        Booth9_CallHistory.Text = "";
                    }
                    objSoftSwitch.GetBoothObjectByID(9).PrepaidBalance = 0.0M;
                    UpdateBalance12Booths(9);
                }
                else
                {
                    // The order total is rounded to CMain.decimalpoint places before it is
                    // displayed.
                    lblsum9.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(9).UnpaidOrders, CMain.decimalpoint).ToString();
                    if (objSoftSwitch.GetBoothObjectByID(9).UnpaidOrders > 0M)
                    {
                        oTimer9.Enabled = true;
                    }
                    else
                    {
                        StopTimer(9);
                    }
                }
                return;
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, leaving whatever state was already changed.
                CLog.LogException(ex);
                return;
            }
        }

        /// <summary>
        /// Booth 10 version of the settle-up click; the controls, timers and totals used all carry
        /// the index 10, and the booth number passed to every helper is 10.
        /// </summary>
        private void BC10_Mid_Click(object sender, EventArgs e)
        {
            try
            {
                BC10_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC10_END.Image = m_objSkin.m_ClickedImages[11];
                BC10_Mid.Image = m_objSkin.m_ClickedImages[2];
                BC10_StarterO.Image = m_objSkin.m_ClickedImages[3];
                BC10_ENDO.Image = m_objSkin.m_ClickedImages[11];
                BC10_MidO.Image = m_objSkin.m_ClickedImages[2];
                BC10_1_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC10_1_END.Image = m_objSkin.m_ClickedImages[11];
                BC10_1_Mid.Image = m_objSkin.m_ClickedImages[2];
                // A "Cancel" answer ends the click before any billing; "Yes" resets the booth 10
                // call labels and history, then waits one second.
                if (CheckForOngoingCallsOnBooth(10))
                {
                    string text2 = CheckAndCloseOngoingCalls(10).ToString();
                    if (text2.Equals("Cancel"))
                    {
                        return;
                    }

                    if (text2.Equals("Yes"))
                    {
                        InitializeTimer(10);
                        Booth10_CallHistory.Text = "";
                        Thread.Sleep(1000);
                    }
                }

                // Stopping the booth 10 data session: its seconds go into TotalTime10 and the data
                // labels at index 29 (3 × 10 − 1) are hidden.
                if (btnStop10.Enabled)
                {
                    btnStop10.Enabled = false;
                    btnStart10.Enabled = true;
                    dTimer10.Enabled = false;
                    TotalTime10 += int.Parse(ElapsedSeconds10.ToString());
                    ElapsedTime10 = dTime10.AddSeconds(double.Parse(TotalTime10.ToString()));
                    lblSerfingTime10.Text = ElapsedTime10.ToString("HH:mm:ss");
                    lblDataTimer10.ForeColor = Color.Black;
                    lblDataTimer10.Text = "00:00:00";
                    lblc29.Visible = false;
                    lbli29.Visible = false;
                    lblo29.Visible = false;
                    decimal num10 = objSoftSwitch.DataRating(int.Parse(TotalTime10.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
                    lblSerfingAmount10.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime10.ToString()), objDataRate.DataRate_RatePerHour,
                        objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    NetEndHandler(10, TotalTime10, decimal.Parse(lblSerfingAmount10.Text.Trim()), num10);
                }

                if (AnyUnpaidCalls(10) == 0 && objSoftSwitch.GetBoothObjectByID(10).UnpaidDataAmnt <= 0M && objSoftSwitch.GetBoothObjectByID(10).UnpaidOrders <= 0M)
                {
                    // The message is the BoothMessage0 tag followed by a space and the booth
                    // number.
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + " 10", CMain.ParseXMLTag("NoUnpaidCalls"),
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                CallsStatus callsStatus = new CallsStatus(objMain);
                callsStatus.strBoothName = "";
                callsStatus.UnpaidDataAmount = objSoftSwitch.GetBoothObjectByID(10).UnpaidDataAmnt;
                callsStatus.UnpaidOrders = objSoftSwitch.GetBoothObjectByID(10).UnpaidOrders;
                callsStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                callsStatus.strBoothName = Booth10_Name.Text;
                if (lblBooth10Type.Text == CMain.ParseXMLTag("Prepaid"))
                {
                    callsStatus.IsPrepaid = true;
                    callsStatus.RemainingAmount = lblBooth10Balance.Text;
                }
                callsStatus.nBoothNumber = 10;
                callsStatus.ShowDialog();
                // Payment clears booth 10's totals, timers, the shared order grid and its prepaid
                // balance; without it the rounded order total is shown and oTimer10 runs only
                // while orders remain.
                if (callsStatus.m_paymentReceived)
                {
                    objSoftSwitch.ResetBoothValues(10);
                    lblSerfingAmount10.Text = "0.00";
                    lblSerfingTime10.Text = "00:00:00";
                    TotalTime10 = 0;
                    dTimer10.AutoReset = true;
                    lblsum10.Text = "0.00";
                    objPOrders.dataGridView1.DataSource = null;
                    StopTimer(10);
                    PopulateUnPaidCalls(10, "");
                    if (Booth10_CallHistory.Text.Length > 0 && Booth10_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                    {
                        InitializeTimer(10);
                        Booth10_CallHistory.Text = "";
                    }
                    objSoftSwitch.GetBoothObjectByID(10).PrepaidBalance = 0.0M;
                    UpdateBalance12Booths(10);
                }
                else
                {
                    lblsum10.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(10).UnpaidOrders, CMain.decimalpoint).ToString();
                    if (objSoftSwitch.GetBoothObjectByID(10).UnpaidOrders > 0M)
                    {
                        oTimer10.Enabled = true;
                    }
                    else
                    {
                        StopTimer(10);
                    }
                }
                return;
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed.
                CLog.LogException(ex);
                return;
            }
        }

        /// <summary>
        /// Booth 11 version of the settle-up click, the same sequence applied to the booth 11
        /// controls and timers and booth number 11.
        /// </summary>
        private void BC11_Mid_Click(object sender, EventArgs e)
        {
            try
            {
                BC11_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC11_END.Image = m_objSkin.m_ClickedImages[11];
                BC11_Mid.Image = m_objSkin.m_ClickedImages[2];
                BC11_StarterO.Image = m_objSkin.m_ClickedImages[3];
                BC11_ENDO.Image = m_objSkin.m_ClickedImages[11];
                BC11_MidO.Image = m_objSkin.m_ClickedImages[2];
                BC11_1_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC11_1_END.Image = m_objSkin.m_ClickedImages[11];
                BC11_1_Mid.Image = m_objSkin.m_ClickedImages[2];
                // Running calls on booth 11 are offered for closing first; "Cancel" leaves
                // everything as it was apart from the button images.
                if (CheckForOngoingCallsOnBooth(11))
                {
                    string text2 = CheckAndCloseOngoingCalls(11).ToString();
                    if (text2.Equals("Cancel"))
                    {
                        return;
                    }

                    if (text2.Equals("Yes"))
                    {
                        InitializeTimer(11);
                        Booth11_CallHistory.Text = "";
                        Thread.Sleep(1000);
                    }
                }

                // Ends a running booth 11 data session; its data labels use index 32 (3 × 11 − 1)
                // and the priced amount is handed to NetEndHandler.
                if (btnStop11.Enabled)
                {
                    btnStop11.Enabled = false;
                    btnStart11.Enabled = true;
                    dTimer11.Enabled = false;
                    TotalTime11 += int.Parse(ElapsedSeconds11.ToString());
                    ElapsedTime11 = dTime11.AddSeconds(double.Parse(TotalTime11.ToString()));
                    lblSerfingTime11.Text = ElapsedTime11.ToString("HH:mm:ss");
                    lblDataTimer11.ForeColor = Color.Black;
                    lblDataTimer11.Text = "00:00:00";
                    lblc32.Visible = false;
                    lbli32.Visible = false;
                    lblo32.Visible = false;
                    decimal num11 = objSoftSwitch.DataRating(int.Parse(TotalTime11.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
                    lblSerfingAmount11.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime11.ToString()), objDataRate.DataRate_RatePerHour,
                        objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    NetEndHandler(11, TotalTime11, decimal.Parse(lblSerfingAmount11.Text.Trim()), num11);
                }

                // The dialog is skipped when booth 11 has no unpaid calls and no positive data or
                // order amount.
                if (AnyUnpaidCalls(11) == 0 && objSoftSwitch.GetBoothObjectByID(11).UnpaidDataAmnt <= 0M && objSoftSwitch.GetBoothObjectByID(11).UnpaidOrders <= 0M)
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + " 11", CMain.ParseXMLTag("NoUnpaidCalls"),
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                CallsStatus callsStatus = new CallsStatus(objMain);
                callsStatus.strBoothName = "";
                callsStatus.UnpaidDataAmount = objSoftSwitch.GetBoothObjectByID(11).UnpaidDataAmnt;
                callsStatus.UnpaidOrders = objSoftSwitch.GetBoothObjectByID(11).UnpaidOrders;
                callsStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                callsStatus.strBoothName = Booth11_Name.Text;
                if (lblBooth11Type.Text == CMain.ParseXMLTag("Prepaid"))
                {
                    callsStatus.IsPrepaid = true;
                    callsStatus.RemainingAmount = lblBooth11Balance.Text;
                }
                callsStatus.nBoothNumber = 11;
                callsStatus.ShowDialog();
                // Payment wipes booth 11's billing state and refreshes its balance; otherwise
                // oTimer11 runs only while orders remain unpaid.
                if (callsStatus.m_paymentReceived)
                {
                    objSoftSwitch.ResetBoothValues(11);
                    lblSerfingAmount11.Text = "0.00";
                    lblSerfingTime11.Text = "00:00:00";
                    TotalTime11 = 0;
                    dTimer11.AutoReset = true;
                    lblsum11.Text = "0.00";
                    objPOrders.dataGridView1.DataSource = null;
                    StopTimer(11);
                    PopulateUnPaidCalls(11, "");
                    if (Booth11_CallHistory.Text.Length > 0 && Booth11_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                    {
                        InitializeTimer(11);
                        Booth11_CallHistory.Text = "";
                    }
                    objSoftSwitch.GetBoothObjectByID(11).PrepaidBalance = 0.0M;
                    UpdateBalance12Booths(11);
                }
                else
                {
                    lblsum11.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(11).UnpaidOrders, CMain.decimalpoint).ToString();
                    if (objSoftSwitch.GetBoothObjectByID(11).UnpaidOrders > 0M)
                    {
                        oTimer11.Enabled = true;
                    }
                    else
                    {
                        StopTimer(11);
                    }
                }
                return;
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed.
                CLog.LogException(ex);
                return;
            }
        }

        /// <summary>
        /// Booth 12 version of the settle-up click, using the booth 12 controls, timers and totals
        /// and booth number 12 throughout.
        /// </summary>
        private void BC12_Mid_Click(object sender, EventArgs e)
        {
            try
            {
                BC12_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC12_END.Image = m_objSkin.m_ClickedImages[11];
                BC12_Mid.Image = m_objSkin.m_ClickedImages[2];
                BC12_StarterO.Image = m_objSkin.m_ClickedImages[3];
                BC12_ENDO.Image = m_objSkin.m_ClickedImages[11];
                BC12_MidO.Image = m_objSkin.m_ClickedImages[2];
                BC12_1_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC12_1_END.Image = m_objSkin.m_ClickedImages[11];
                BC12_1_Mid.Image = m_objSkin.m_ClickedImages[2];
                // "Cancel" on the running-call prompt abandons the click; "Yes" clears the booth
                // 12 call display first.
                if (CheckForOngoingCallsOnBooth(12))
                {
                    string text2 = CheckAndCloseOngoingCalls(12).ToString();
                    if (text2.Equals("Cancel"))
                    {
                        return;
                    }

                    if (text2.Equals("Yes"))
                    {
                        InitializeTimer(12);
                        Booth12_CallHistory.Text = "";
                        Thread.Sleep(1000);
                    }
                }

                // Ends a running booth 12 data session; its data labels use index 35 (3 × 12 − 1).
                if (btnStop12.Enabled)
                {
                    btnStop12.Enabled = false;
                    btnStart12.Enabled = true;
                    dTimer12.Enabled = false;
                    TotalTime12 += int.Parse(ElapsedSeconds12.ToString());
                    ElapsedTime12 = dTime12.AddSeconds(double.Parse(TotalTime12.ToString()));
                    lblSerfingTime12.Text = ElapsedTime12.ToString("HH:mm:ss");
                    lblDataTimer12.ForeColor = Color.Black;
                    lblDataTimer12.Text = "00:00:00";
                    lblc35.Visible = false;
                    lbli35.Visible = false;
                    lblo35.Visible = false;
                    decimal num12 = objSoftSwitch.DataRating(int.Parse(TotalTime12.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
                    lblSerfingAmount12.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime12.ToString()), objDataRate.DataRate_RatePerHour,
                        objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    NetEndHandler(12, TotalTime12, decimal.Parse(lblSerfingAmount12.Text.Trim()), num12);
                }

                // Only a booth with no unpaid calls and no positive data or order amount gets the
                // nothing-to-pay message.
                if (AnyUnpaidCalls(12) == 0 && objSoftSwitch.GetBoothObjectByID(12).UnpaidDataAmnt <= 0M && objSoftSwitch.GetBoothObjectByID(12).UnpaidOrders <= 0M)
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + " 12", CMain.ParseXMLTag("NoUnpaidCalls"),
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                CallsStatus callsStatus = new CallsStatus(objMain);
                callsStatus.strBoothName = "";
                callsStatus.UnpaidDataAmount = objSoftSwitch.GetBoothObjectByID(12).UnpaidDataAmnt;
                callsStatus.UnpaidOrders = objSoftSwitch.GetBoothObjectByID(12).UnpaidOrders;
                callsStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                callsStatus.strBoothName = Booth12_Name.Text;
                if (lblBooth12Type.Text == CMain.ParseXMLTag("Prepaid"))
                {
                    callsStatus.IsPrepaid = true;
                    callsStatus.RemainingAmount = lblBooth12Balance.Text;
                }
                callsStatus.nBoothNumber = 12;
                callsStatus.ShowDialog();
                // Payment resets booth 12's billing state and balance; otherwise the rounded order
                // total is shown and oTimer12 follows whether orders remain.
                if (callsStatus.m_paymentReceived)
                {
                    objSoftSwitch.ResetBoothValues(12);
                    lblSerfingAmount12.Text = "0.00";
                    lblSerfingTime12.Text = "00:00:00";
                    TotalTime12 = 0;
                    dTimer12.AutoReset = true;
                    lblsum12.Text = "0.00";
                    objPOrders.dataGridView1.DataSource = null;
                    StopTimer(12);
                    PopulateUnPaidCalls(12, "");
                    if (Booth12_CallHistory.Text.Length > 0 && Booth12_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                    {
                        InitializeTimer(12);
                        Booth12_CallHistory.Text = "";
                    }
                    objSoftSwitch.GetBoothObjectByID(12).PrepaidBalance = 0.0M;
                    UpdateBalance12Booths(12);
                }
                else
                {
                    lblsum12.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(12).UnpaidOrders, CMain.decimalpoint).ToString();
                    if (objSoftSwitch.GetBoothObjectByID(12).UnpaidOrders > 0M)
                    {
                        oTimer12.Enabled = true;
                    }
                    else
                    {
                        StopTimer(12);
                    }
                }
                return;
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed.
                CLog.LogException(ex);
                return;
            }
        }

        /// <summary>
        /// Resets one booth's live call display: hides its three call indicator labels, and sets
        /// the timer to 00:00:00 and the rate to 0.00, both in black. Each case returns at once,
        /// and booth numbers outside 1 to 12 do nothing. The click handlers call it after ongoing
        /// calls are closed or a paid booth still shows its last call.
        /// </summary>
        public void InitializeTimer(int BoothID)
        {
            try
            {
                // Booth n's call indicator labels have index 3n - 2: 1 for booth 1, 22 for booth
                // 8, 34 for booth 12.
                switch (BoothID)
                {
                    case 1:
                        lblc1.Visible = false;
                        lbli1.Visible = false;
                        lblo1.Visible = false;
                        lblTimer1.ForeColor = Color.Black;
                        lblTimer1.Text = "00:00:00";
                        // Booths 1 to 8 write their rate into controls named IblRate; booths 9 to
                        // 12 use controls named lblRate.
                        IblRate1.ForeColor = Color.Black;
                        IblRate1.Text = "0.00";
                        return;
                    case 2:
                        lblc4.Visible = false;
                        lbli4.Visible = false;
                        lblo4.Visible = false;
                        lblTimer2.ForeColor = Color.Black;
                        lblTimer2.Text = "00:00:00";
                        IblRate2.ForeColor = Color.Black;
                        IblRate2.Text = "0.00";
                        return;
                    case 3:
                        lblc7.Visible = false;
                        lbli7.Visible = false;
                        lblo7.Visible = false;
                        lblTimer3.ForeColor = Color.Black;
                        lblTimer3.Text = "00:00:00";
                        IblRate3.ForeColor = Color.Black;
                        IblRate3.Text = "0.00";
                        return;
                    case 4:
                        lblc10.Visible = false;
                        lbli10.Visible = false;
                        lblo10.Visible = false;
                        lblTimer4.ForeColor = Color.Black;
                        lblTimer4.Text = "00:00:00";
                        IblRate4.ForeColor = Color.Black;
                        IblRate4.Text = "0.00";
                        return;
                    case 5:
                        lblc13.Visible = false;
                        lbli13.Visible = false;
                        lblo13.Visible = false;
                        lblTimer5.ForeColor = Color.Black;
                        lblTimer5.Text = "00:00:00";
                        IblRate5.ForeColor = Color.Black;
                        IblRate5.Text = "0.00";
                        return;
                    case 6:
                        lblc16.Visible = false;
                        lbli16.Visible = false;
                        lblo16.Visible = false;
                        lblTimer6.ForeColor = Color.Black;
                        lblTimer6.Text = "00:00:00";
                        IblRate6.ForeColor = Color.Black;
                        IblRate6.Text = "0.00";
                        return;
                    case 7:
                        lblc19.Visible = false;
                        lbli19.Visible = false;
                        lblo19.Visible = false;
                        lblTimer7.ForeColor = Color.Black;
                        lblTimer7.Text = "00:00:00";
                        IblRate7.ForeColor = Color.Black;
                        IblRate7.Text = "0.00";
                        return;
                    case 8:
                        lblc22.Visible = false;
                        lbli22.Visible = false;
                        lblo22.Visible = false;
                        lblTimer8.ForeColor = Color.Black;
                        lblTimer8.Text = "00:00:00";
                        IblRate8.ForeColor = Color.Black;
                        IblRate8.Text = "0.00";
                        return;
                    case 9:
                        lblc25.Visible = false;
                        lbli25.Visible = false;
                        lblo25.Visible = false;
                        lblTimer9.ForeColor = Color.Black;
                        lblTimer9.Text = "00:00:00";
                        // From booth 9 on, the rate control is lblRate9 rather than the IblRate
                        // pattern used by the lower booths.
                        lblRate9.ForeColor = Color.Black;
                        lblRate9.Text = "0.00";
                        return;
                    case 10:
                        lblc28.Visible = false;
                        lbli28.Visible = false;
                        lblo28.Visible = false;
                        lblTimer10.ForeColor = Color.Black;
                        lblTimer10.Text = "00:00:00";
                        lblRate10.ForeColor = Color.Black;
                        lblRate10.Text = "0.00";
                        return;
                    case 11:
                        lblc31.Visible = false;
                        lbli31.Visible = false;
                        lblo31.Visible = false;
                        lblTimer11.ForeColor = Color.Black;
                        lblTimer11.Text = "00:00:00";
                        lblRate11.ForeColor = Color.Black;
                        lblRate11.Text = "0.00";
                        return;
                    case 12:
                        lblc34.Visible = false;
                        lbli34.Visible = false;
                        lblo34.Visible = false;
                        lblTimer12.ForeColor = Color.Black;
                        lblTimer12.Text = "00:00:00";
                        lblRate12.ForeColor = Color.Black;
                        lblRate12.Text = "0.00";
                        return;
                    // An unknown booth number is ignored without logging.
                    default:
                        return;
                }
            }
            catch (Exception ex)
            {
                // Any exception while resetting the labels is logged and swallowed.
                CLog.LogException(ex);
                return;
            }
        }

        /// <summary>
        /// Shows the hover skin on booth 1's three button groups when the pointer enters the middle
        /// segment. The over images use indexes 2, 0 and 1 for starter, end and middle, a different
        /// mapping from the clicked images.
        /// </summary>
        private void BC1_Mid_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // The plain, O and _1 sets are updated together so all three copies of the button
                // look the same.
                BC1_Starter.Image = m_objSkin.m_OverImages[2];
                BC1_END.Image = m_objSkin.m_OverImages[0];
                BC1_Mid.Image = m_objSkin.m_OverImages[1];
                BC1_StarterO.Image = m_objSkin.m_OverImages[2];
                BC1_ENDO.Image = m_objSkin.m_OverImages[0];
                BC1_MidO.Image = m_objSkin.m_OverImages[1];
                BC1_1_Starter.Image = m_objSkin.m_OverImages[2];
                BC1_1_END.Image = m_objSkin.m_OverImages[0];
                BC1_1_Mid.Image = m_objSkin.m_OverImages[1];
                return;
            }
            catch (Exception ex)
            {
                // An index outside the skin's over-image array would be caught and logged here.
                CLog.LogException(ex);
                return;
            }
        }

        /// <summary>
        /// Hover skin for booth 2's three button groups, using the same image indexes as booth 1.
        /// </summary>
        private void BC2_Mid_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                BC2_Starter.Image = m_objSkin.m_OverImages[2];
                BC2_END.Image = m_objSkin.m_OverImages[0];
                BC2_Mid.Image = m_objSkin.m_OverImages[1];
                BC2_StarterO.Image = m_objSkin.m_OverImages[2];
                BC2_ENDO.Image = m_objSkin.m_OverImages[0];
                BC2_MidO.Image = m_objSkin.m_OverImages[1];
                BC2_1_Starter.Image = m_objSkin.m_OverImages[2];
                BC2_1_END.Image = m_objSkin.m_OverImages[0];
                BC2_1_Mid.Image = m_objSkin.m_OverImages[1];
                return;
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed.
                CLog.LogException(ex);
                return;
            }
        }
    }
}
