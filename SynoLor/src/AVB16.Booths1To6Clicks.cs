/*
 * Settles the account of one booth when its middle button, BC1_Mid to BC6_Mid, is clicked. The six
 * handlers run the same sequence and differ only in the booth number and that booth's controls.
 * Each one repaints the button images and offers to close ongoing calls. It then stops and bills
 * any running data session through objSoftSwitch and NetEndHandler, and opens a modal CallsStatus
 * dialog if anything is still owed. A received payment resets the booth's totals, timers and
 * labels; otherwise the unpaid-orders sum is shown and the order timer is switched on or off.
 * State is shared through form fields such as TotalTimeN, tax1, tax2 and objPOrders, and through
 * the booth objects returned by GetBoothObjectByID, while any exception is logged and ends the
 * handler.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Threading;
using System.Media;
using Microsoft.Reporting.WinForms;
using RALDATEC;

namespace SynoLor
{
    public partial class AVB16 : Form
    {
        //Event handler for BC1_Mid control.
        private void BC1_Mid_Click(object sender, EventArgs e)
        {
            // Stays null unless the booth has ongoing calls; it is only read inside that branch,
            // so it is never compared while null.
            string resultOpnfrm = null;
            // The dialog is created only after the unpaid check passes, so the early return for a
            // settled booth never builds it.
            CallsStatus objCallsStatus = default(CallsStatus);
            decimal updatedCredit = default(decimal);
            try
            {
                // The three parts of the button take entries 3, 11 and 2 of the skin's
                // clicked-image array, which must hold at least twelve images; otherwise an
                // IndexOutOfRangeException is logged by the catch before any booth state changes.
                BC1_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC1_END.Image = m_objSkin.m_ClickedImages[11];
                BC1_Mid.Image = m_objSkin.m_ClickedImages[2];
                //Deactivete center image when over image left/right are clicked.
                BC1_StarterO.Image = m_objSkin.m_ClickedImages[3];
                BC1_ENDO.Image = m_objSkin.m_ClickedImages[11];
                BC1_MidO.Image = m_objSkin.m_ClickedImages[2];
                //Deactivete center image when over image left/right are clicked in second booth.
                BC1_1_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC1_1_END.Image = m_objSkin.m_ClickedImages[11];
                BC1_1_Mid.Image = m_objSkin.m_ClickedImages[2];
                // The booth number passed to the helpers is one-based; this handler always uses 1,
                // and every call must match the booth-1 controls it touches.
                if (CheckForOngoingCallsOnBooth(1))
                {
                    // The result is compared by its string form, so only an exact "Cancel" or
                    // "Yes" changes the flow; any other answer falls through and settlement goes
                    // on with the calls left as they are.
                    resultOpnfrm = CheckAndCloseOngoingCalls(1).ToString();
                    if (resultOpnfrm.Equals("Cancel"))
                    {
                        return;
                    }
                    else if (resultOpnfrm.Equals("Yes"))
                    {
                        // Closing the calls reinitialises the call timer and empties the history
                        // box, so the last-call check in the payment branch below finds nothing to
                        // clear.
                        InitializeTimer(1);
                        Booth1_CallHistory.Text = "";
                        // Blocks the UI thread for one second, during which the form neither
                        // repaints nor handles input.
                        System.Threading.Thread.Sleep(1000);
                    }
                }
                // An enabled stop button is the only sign used here that a data session is
                // running; when it is disabled the billing block is skipped and only amounts
                // already recorded are settled.
                if (btnStop1.Enabled == true)
                {
                    btnStop1.Enabled = false;
                    btnStart1.Enabled = true;
                    dTimer1.Enabled = false;
                    // Adds the current session to the running total by way of its string form. A
                    // value that does not parse as an int throws FormatException, which the catch
                    // logs after the buttons have already been switched. Example: TotalTime1 90
                    // plus ElapsedSeconds1 45 gives 135.
                    TotalTime1 = TotalTime1 + int.Parse(ElapsedSeconds1.ToString());
                    // The total is added as seconds onto dTime1 and shown as HH:mm:ss; with dTime1
                    // at midnight, 135 seconds displays as 00:02:15.
                    ElapsedTime1 = dTime1.AddSeconds(double.Parse(TotalTime1.ToString()));
                    lblSerfingTime1.Text = ElapsedTime1.ToString("HH:mm:ss");
                    lblDataTimer1.ForeColor = Color.Black;
                    lblDataTimer1.Text = "00:00:00";
                    // Booth 1 hides lblc2, lbli2 and lblo2. Across the six handlers the label
                    // index is three times the booth number minus one, so booth 4 uses 11.
                    lblc2.Visible = false;
                    lbli2.Visible = false;
                    lblo2.Visible = false;
                    // DataRating and CalculateDataRate both work from the accumulated TotalTime1
                    // in seconds and the same interval settings in objDataRate. DataRating also
                    // takes the provider rate, and its result is passed on as updatedCredit.
                    updatedCredit = objSoftSwitch.DataRating(int.Parse(TotalTime1.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
                    // tax1 and tax2 are form fields passed by ref, so CalculateDataRate can
                    // overwrite them, and all six handlers write into the same pair.
                    lblSerfingAmount1.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime1.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    // The amount is read back from the label just set, so the string
                    // CalculateDataRate returns must parse as a decimal in the current culture.
                    // NetEndHandler runs before the unpaid check, so whatever it records is in
                    // place when that check reads the booth object.
                    NetEndHandler(1, TotalTime1, decimal.Parse(lblSerfingAmount1.Text.Trim()), updatedCredit);
                }
                // The booth counts as settled only when all three hold: no unpaid calls, and
                // neither the data amount nor the orders above zero. A negative amount counts as
                // nothing owed.
                if (AnyUnpaidCalls(1) == 0 && objSoftSwitch.GetBoothObjectByID(1).UnpaidDataAmnt <= 0 && objSoftSwitch.GetBoothObjectByID(1).UnpaidOrders <= 0)
                {
                    // Message and caption come from localised tags, and each booth has its own
                    // message tag, here BoothMessage1.
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage1"), CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The dialog receives the unpaid data amount and orders as they stand after any
                // billing above, plus the booth name from its label.
                objCallsStatus = new CallsStatus(objMain);
                objCallsStatus.strBoothName = "";
                objCallsStatus.UnpaidDataAmount = objSoftSwitch.GetBoothObjectByID(1).UnpaidDataAmnt;
                objCallsStatus.UnpaidOrders = objSoftSwitch.GetBoothObjectByID(1).UnpaidOrders;
                objCallsStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                objCallsStatus.strBoothName = Booth1_Name.Text;
                // A booth counts as prepaid when its type label equals the localised "Prepaid"
                // text exactly; for a prepaid booth the balance label text is passed on as it is,
                // without parsing.
                if ((lblBooth1Type.Text == CMain.ParseXMLTag("Prepaid")))
                {
                    objCallsStatus.IsPrepaid = true;
                    objCallsStatus.RemainingAmount = lblBooth1Balance.Text;
                }
                objCallsStatus.nBoothNumber = 1;
                // ShowDialog is modal and returns only when the dialog closes, and
                // m_paymentReceived is read afterwards to choose the branch.
                objCallsStatus.ShowDialog();
                if (objCallsStatus.m_paymentReceived)
                {
                    // On payment the soft switch values, the displayed amounts and TotalTime1 all
                    // go back to zero, so the next session on this booth bills from zero seconds.
                    objSoftSwitch.ResetBoothValues(1);
                    lblSerfingAmount1.Text = "0.00";
                    lblSerfingTime1.Text = "00:00:00";
                    TotalTime1 = 0;
                    dTimer1.AutoReset = true;
                    lblsum1.Text = "0.00";
                    // objPOrders.dataGridView1 is one grid shared by all booths, so paying any
                    // booth clears whatever orders it was showing.
                    objPOrders.dataGridView1.DataSource = null;
                    StopTimer(1);
                    // Refreshes the unpaid-calls list for booth 1, passing an empty string as the
                    // second argument, after StopTimer has run.
                    PopulateUnPaidCalls(1, "");
                    // The timer is reinitialised only when the history box still holds the
                    // localised "LastCallDetails" text; the length test skips an empty box.
                    if (Booth1_CallHistory.Text.Length > 0 && Booth1_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                    {
                        InitializeTimer(1);
                        Booth1_CallHistory.Text = "";
                    }
                    // The booth object's prepaid balance is zeroed before UpdateBalance16Booths
                    // refreshes booth 1.
                    objSoftSwitch.GetBoothObjectByID(1).PrepaidBalance = 0;
                    UpdateBalance16Booths(1);
                }
                else
                {
                    // Shows the unpaid orders rounded to CMain.decimalpoint places by Math.Round's
                    // default round-half-to-even rule; with two places, 12.345 becomes 12.34 and
                    // 12.355 becomes 12.36.
                    lblsum1.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(1).UnpaidOrders, CMain.decimalpoint).ToString();
                    // The order timer stays on while orders are still owed; zero or negative
                    // orders go to StopTimer instead.
                    if (objSoftSwitch.GetBoothObjectByID(1).UnpaidOrders > 0)
                    {
                        oTimer1.Enabled = true;
                    }
                    else
                    {
                        StopTimer(1);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so steps already taken (images, buttons,
                // stopped timer, totals) stay as they are and the user sees no error.
                CLog.LogException(ex);
            }
        }

        //Event handler for BC2_Mid control.
        private void BC2_Mid_Click(object sender, EventArgs e)
        {
            string resultOpnfrm = null;
            CallsStatus objCallsStatus = default(CallsStatus);
            decimal updatedCredit = default(decimal);
            try
            {
                BC2_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC2_END.Image = m_objSkin.m_ClickedImages[11];
                BC2_Mid.Image = m_objSkin.m_ClickedImages[2];
                //Deactivete center image when over image left/right are clicked.
                BC2_StarterO.Image = m_objSkin.m_ClickedImages[3];
                BC2_ENDO.Image = m_objSkin.m_ClickedImages[11];
                BC2_MidO.Image = m_objSkin.m_ClickedImages[2];
                //Deactivete center image when over image left/right are clicked in second booth.
                BC2_1_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC2_1_END.Image = m_objSkin.m_ClickedImages[11];
                BC2_1_Mid.Image = m_objSkin.m_ClickedImages[2];
                // A "Cancel" answer returns before the stop button is checked, so a running data
                // session on booth 2 keeps its state.
                if (CheckForOngoingCallsOnBooth(2))
                {
                    resultOpnfrm = CheckAndCloseOngoingCalls(2).ToString();
                    if (resultOpnfrm.Equals("Cancel"))
                    {
                        return;
                    }
                    else if (resultOpnfrm.Equals("Yes"))
                    {
                        InitializeTimer(2);
                        Booth2_CallHistory.Text = "";
                        // One-second blocking pause on the UI thread after booth 2's calls are
                        // closed.
                        System.Threading.Thread.Sleep(1000);
                    }
                }
                if (btnStop2.Enabled == true)
                {
                    btnStop2.Enabled = false;
                    btnStart2.Enabled = true;
                    dTimer2.Enabled = false;
                    // Unlike the other five handlers, booth 2 also makes its surfing-time label
                    // visible before writing the new total into it.
                    lblSerfingTime2.Visible = true;
                    // Example: 600 seconds already recorded plus a 300-second session gives
                    // TotalTime2 900, shown as 00:15:00 when dTime2 is at midnight.
                    TotalTime2 = TotalTime2 + int.Parse(ElapsedSeconds2.ToString());
                    ElapsedTime2 = dTime2.AddSeconds(double.Parse(TotalTime2.ToString()));
                    lblSerfingTime2.Text = ElapsedTime2.ToString("HH:mm:ss");
                    lblDataTimer2.ForeColor = Color.Black;
                    lblDataTimer2.Text = "00:00:00";
                    // Booth 2 uses label index 5, three times two minus one.
                    lblc5.Visible = false;
                    lbli5.Visible = false;
                    lblo5.Visible = false;
                    updatedCredit = objSoftSwitch.DataRating(int.Parse(TotalTime2.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
                    lblSerfingAmount2.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime2.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    // NetEndHandler gets the total in seconds, the amount parsed back from the
                    // label and the credit from DataRating, all for booth 2.
                    NetEndHandler(2, TotalTime2, decimal.Parse(lblSerfingAmount2.Text.Trim()), updatedCredit);
                }
                // Shows the information message and returns when booth 2 owes nothing, so the
                // payment dialog is not opened.
                if (AnyUnpaidCalls(2) == 0 && objSoftSwitch.GetBoothObjectByID(2).UnpaidDataAmnt <= 0 && objSoftSwitch.GetBoothObjectByID(2).UnpaidOrders <= 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage2"), CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                objCallsStatus = new CallsStatus(objMain);
                objCallsStatus.strBoothName = "";
                objCallsStatus.UnpaidDataAmount = objSoftSwitch.GetBoothObjectByID(2).UnpaidDataAmnt;
                objCallsStatus.UnpaidOrders = objSoftSwitch.GetBoothObjectByID(2).UnpaidOrders;
                objCallsStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                objCallsStatus.strBoothName = Booth2_Name.Text;
                // Only a type label matching the localised prepaid text sets IsPrepaid and passes
                // on the balance text.
                if ((lblBooth2Type.Text == CMain.ParseXMLTag("Prepaid")))
                {
                    objCallsStatus.IsPrepaid = true;
                    objCallsStatus.RemainingAmount = lblBooth2Balance.Text;
                }
                objCallsStatus.nBoothNumber = 2;
                objCallsStatus.ShowDialog();
                // Without a payment the booth's totals are kept, so they can be settled on a later
                // click.
                if (objCallsStatus.m_paymentReceived)
                {
                    objSoftSwitch.ResetBoothValues(2);
                    lblSerfingAmount2.Text = "0.00";
                    lblSerfingTime2.Text = "00:00:00";
                    TotalTime2 = 0;
                    dTimer2.AutoReset = true;
                    lblsum2.Text = "0.00";
                    // Clears the shared orders grid whichever booth it showed.
                    objPOrders.dataGridView1.DataSource = null;
                    StopTimer(2);
                    PopulateUnPaidCalls(2, "");
                    if (Booth2_CallHistory.Text.Length > 0 && Booth2_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                    {
                        InitializeTimer(2);
                        Booth2_CallHistory.Text = "";
                    }
                    // The prepaid balance is zeroed on the object and then UpdateBalance16Booths
                    // is called for booth 2, so both are refreshed together.
                    objSoftSwitch.GetBoothObjectByID(2).PrepaidBalance = 0;
                    UpdateBalance16Booths(2);
                }
                else
                {
                    // The sum is written even when it is zero, so the label shows zero at the
                    // configured number of places.
                    lblsum2.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(2).UnpaidOrders, CMain.decimalpoint).ToString();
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
                CLog.LogException(ex);
            }

        }

        // BC3_Mid_Click: Event handler for BC3_Mid control.
        private void BC3_Mid_Click(object sender, EventArgs e)
        {
            string resultOpnfrm = null;
            CallsStatus objCallsStatus = default(CallsStatus);
            decimal updatedCredit = default(decimal);
            try
            {
                BC3_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC3_END.Image = m_objSkin.m_ClickedImages[11];
                BC3_Mid.Image = m_objSkin.m_ClickedImages[2];
                //Deactivete center image when over image left/right are clicked.
                BC3_StarterO.Image = m_objSkin.m_ClickedImages[3];
                BC3_ENDO.Image = m_objSkin.m_ClickedImages[11];
                BC3_MidO.Image = m_objSkin.m_ClickedImages[2];

                // The third image set for booth 3 takes the same three indices as the first two.
                BC3_1_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC3_1_END.Image = m_objSkin.m_ClickedImages[11];
                BC3_1_Mid.Image = m_objSkin.m_ClickedImages[2];
                // The question is asked only when booth 3 has ongoing calls; otherwise
                // resultOpnfrm stays null and is never compared.
                if (CheckForOngoingCallsOnBooth(3))
                {
                    resultOpnfrm = CheckAndCloseOngoingCalls(3).ToString();

                    if (resultOpnfrm.Equals("Cancel"))
                    {
                        return;
                    }
                    else if (resultOpnfrm.Equals("Yes"))
                    {
                        InitializeTimer(3);
                        Booth3_CallHistory.Text = "";
                        System.Threading.Thread.Sleep(1000);
                    }
                }
                if (btnStop3.Enabled == true)
                {
                    btnStop3.Enabled = false;
                    btnStart3.Enabled = true;
                    dTimer3.Enabled = false;
                    // ElapsedSeconds3 covers only the current session, while TotalTime3 carries
                    // earlier sessions, because within this handler it is reset only in the
                    // payment branch.
                    TotalTime3 = TotalTime3 + int.Parse(ElapsedSeconds3.ToString());
                    ElapsedTime3 = dTime3.AddSeconds(double.Parse(TotalTime3.ToString()));
                    lblSerfingTime3.Text = ElapsedTime3.ToString("HH:mm:ss");
                    lblDataTimer3.ForeColor = Color.Black;
                    lblDataTimer3.Text = "00:00:00";
                    lblc8.Visible = false;
                    lbli8.Visible = false;
                    lblo8.Visible = false;
                    // Both rating calls receive the accumulated total rather than the latest
                    // session, so the amount covers all surfing time since the last reset here.
                    updatedCredit = objSoftSwitch.DataRating(int.Parse(TotalTime3.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
                    lblSerfingAmount3.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime3.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    NetEndHandler(3, TotalTime3, decimal.Parse(lblSerfingAmount3.Text.Trim()), updatedCredit);
                }
                // Each property read fetches the booth object again by ID, and all three use booth
                // 3.
                if (AnyUnpaidCalls(3) == 0 && objSoftSwitch.GetBoothObjectByID(3).UnpaidDataAmnt <= 0 && objSoftSwitch.GetBoothObjectByID(3).UnpaidOrders <= 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage3"), CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                objCallsStatus = new CallsStatus(objMain);
                objCallsStatus.strBoothName = "";
                objCallsStatus.UnpaidDataAmount = objSoftSwitch.GetBoothObjectByID(3).UnpaidDataAmnt;
                objCallsStatus.UnpaidOrders = objSoftSwitch.GetBoothObjectByID(3).UnpaidOrders;
                objCallsStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                objCallsStatus.strBoothName = Booth3_Name.Text;
                if ((lblBooth3Type.Text == CMain.ParseXMLTag("Prepaid")))
                {
                    objCallsStatus.IsPrepaid = true;
                    objCallsStatus.RemainingAmount = lblBooth3Balance.Text;
                }
                // nBoothNumber must match the booth whose amounts and name were passed in above.
                objCallsStatus.nBoothNumber = 3;
                objCallsStatus.ShowDialog();
                if (objCallsStatus.m_paymentReceived)
                {
                    objSoftSwitch.ResetBoothValues(3);
                    lblSerfingAmount3.Text = "0.00";
                    lblSerfingTime3.Text = "00:00:00";
                    TotalTime3 = 0;
                    dTimer3.AutoReset = true;
                    lblsum3.Text = "0.00";
                    objPOrders.dataGridView1.DataSource = null;
                    StopTimer(3);
                    PopulateUnPaidCalls(3, "");
                    // When the last-call marker is present, the timer is reinitialised and the box
                    // cleared, the same as after closing calls.
                    if (Booth3_CallHistory.Text.Length > 0 && Booth3_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                    {
                        InitializeTimer(3);
                        Booth3_CallHistory.Text = "";
                    }
                    objSoftSwitch.GetBoothObjectByID(3).PrepaidBalance = 0;
                    UpdateBalance16Booths(3);
                }
                else
                {
                    // Unpaid-orders sum for booth 3 as rounded text, followed by the timer
                    // decision.
                    lblsum3.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(3).UnpaidOrders, CMain.decimalpoint).ToString();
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
                // Logged only; nothing is shown to the user.
                CLog.LogException(ex);
            }
        }


        //Event handler for BC4_Mid control.
        private void BC4_Mid_Click(object sender, EventArgs e)
        {
            string resultOpnfrm = null;
            CallsStatus objCallsStatus = default(CallsStatus);
            decimal updatedCredit = default(decimal);
            try
            {
                BC4_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC4_END.Image = m_objSkin.m_ClickedImages[11];
                BC4_Mid.Image = m_objSkin.m_ClickedImages[2];
                //Deactivete center image when over image left/right are clicked.
                BC4_StarterO.Image = m_objSkin.m_ClickedImages[3];
                BC4_ENDO.Image = m_objSkin.m_ClickedImages[11];
                BC4_MidO.Image = m_objSkin.m_ClickedImages[2];
                //Deactivete center image when over image left/right are clicked in second booth.
                BC4_1_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC4_1_END.Image = m_objSkin.m_ClickedImages[11];
                BC4_1_Mid.Image = m_objSkin.m_ClickedImages[2];
                // Booth 4's ongoing calls are checked first. A cancelled close leaves every
                // booth-4 value unchanged except the button images already set.
                if (CheckForOngoingCallsOnBooth(4))
                {
                    resultOpnfrm = CheckAndCloseOngoingCalls(4).ToString();

                    if (resultOpnfrm.Equals("Cancel"))
                    {
                        return;
                    }
                    else if (resultOpnfrm.Equals("Yes"))
                    {
                        InitializeTimer(4);
                        Booth4_CallHistory.Text = "";
                        // Pauses the UI thread for one second after booth 4's calls are closed.
                        System.Threading.Thread.Sleep(1000);
                    }
                }
                if (btnStop4.Enabled == true)
                {
                    btnStop4.Enabled = false;
                    btnStart4.Enabled = true;
                    dTimer4.Enabled = false;
                    // Example: 3000 seconds already recorded plus a 600-second session gives 3600,
                    // shown as 01:00:00 when dTime4 is at midnight.
                    TotalTime4 = TotalTime4 + int.Parse(ElapsedSeconds4.ToString());
                    ElapsedTime4 = dTime4.AddSeconds(double.Parse(TotalTime4.ToString()));
                    lblSerfingTime4.Text = ElapsedTime4.ToString("HH:mm:ss");
                    lblDataTimer4.ForeColor = Color.Black;
                    lblDataTimer4.Text = "00:00:00";
                    // Label index 11 here, three times four minus one.
                    lblc11.Visible = false;
                    lbli11.Visible = false;
                    lblo11.Visible = false;
                    updatedCredit = objSoftSwitch.DataRating(int.Parse(TotalTime4.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
                    lblSerfingAmount4.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime4.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    // A FormatException from the decimal parse ends the handler before
                    // NetEndHandler runs, with the stop button already disabled and the time
                    // already added to TotalTime4.
                    NetEndHandler(4, TotalTime4, decimal.Parse(lblSerfingAmount4.Text.Trim()), updatedCredit);
                }
                if (AnyUnpaidCalls(4) == 0 && objSoftSwitch.GetBoothObjectByID(4).UnpaidDataAmnt <= 0 && objSoftSwitch.GetBoothObjectByID(4).UnpaidOrders <= 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage4"), CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                objCallsStatus = new CallsStatus(objMain);
                objCallsStatus.strBoothName = "";
                // Both amounts are read again from the booth object after any billing above, not
                // from the labels.
                objCallsStatus.UnpaidDataAmount = objSoftSwitch.GetBoothObjectByID(4).UnpaidDataAmnt;
                objCallsStatus.UnpaidOrders = objSoftSwitch.GetBoothObjectByID(4).UnpaidOrders;
                objCallsStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                objCallsStatus.strBoothName = Booth4_Name.Text;
                if ((lblBooth4Type.Text == CMain.ParseXMLTag("Prepaid")))
                {
                    objCallsStatus.IsPrepaid = true;
                    objCallsStatus.RemainingAmount = lblBooth4Balance.Text;
                }
                objCallsStatus.nBoothNumber = 4;
                objCallsStatus.ShowDialog();
                // Payment resets booth 4; without it, the else branch shows the remaining orders.
                if (objCallsStatus.m_paymentReceived)
                {
                    objSoftSwitch.ResetBoothValues(4);
                    lblSerfingAmount4.Text = "0.00";
                    lblSerfingTime4.Text = "00:00:00";
                    TotalTime4 = 0;
                    dTimer4.AutoReset = true;
                    lblsum4.Text = "0.00";
                    // The shared orders grid is cleared here too.
                    objPOrders.dataGridView1.DataSource = null;
                    StopTimer(4);
                    PopulateUnPaidCalls(4, "");
                    if (Booth4_CallHistory.Text.Length > 0 && Booth4_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                    {
                        InitializeTimer(4);
                        Booth4_CallHistory.Text = "";
                    }
                    objSoftSwitch.GetBoothObjectByID(4).PrepaidBalance = 0;
                    UpdateBalance16Booths(4);
                }
                else
                {
                    lblsum4.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(4).UnpaidOrders, CMain.decimalpoint).ToString();
                    if (objSoftSwitch.GetBoothObjectByID(4).UnpaidOrders > 0)
                    {
                        // oTimer4 is switched on only while booth 4 still owes orders.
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
                // Logged and swallowed like the other handlers.
                CLog.LogException(ex);
            }
        }


        //Event handler for BC5_Mid control.
        private void BC5_Mid_Click(object sender, EventArgs e)
        {
            string resultOpnfrm = null;
            CallsStatus objCallsStatus = default(CallsStatus);
            decimal updatedCredit = default(decimal);
            try
            {
                BC5_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC5_END.Image = m_objSkin.m_ClickedImages[11];
                BC5_Mid.Image = m_objSkin.m_ClickedImages[2];
                //Deactivete center image when over image left/right are clicked.
                BC5_StarterO.Image = m_objSkin.m_ClickedImages[3];
                BC5_ENDO.Image = m_objSkin.m_ClickedImages[11];
                BC5_MidO.Image = m_objSkin.m_ClickedImages[2];
                //Deactivete center image when over image left/right are clicked in second booth.
                BC5_1_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC5_1_END.Image = m_objSkin.m_ClickedImages[11];
                BC5_1_Mid.Image = m_objSkin.m_ClickedImages[2];
                // Booth 5's ongoing calls are handled first; cancelling returns with nothing
                // billed.
                if (CheckForOngoingCallsOnBooth(5))
                {
                    resultOpnfrm = CheckAndCloseOngoingCalls(5).ToString();
                    if (resultOpnfrm.Equals("Cancel"))
                    {
                        return;
                    }
                    else if (resultOpnfrm.Equals("Yes"))
                    {
                        InitializeTimer(5);
                        Booth5_CallHistory.Text = "";
                        // One-second blocking pause before the data session is checked.
                        System.Threading.Thread.Sleep(1000);
                    }
                }
                if (btnStop5.Enabled == true)
                {
                    btnStop5.Enabled = false;
                    btnStart5.Enabled = true;
                    dTimer5.Enabled = false;
                    // Folds the current session into booth 5's running total; for example, 120
                    // plus 60 gives 180, shown as 00:03:00 when dTime5 is at midnight.
                    TotalTime5 = TotalTime5 + int.Parse(ElapsedSeconds5.ToString());
                    ElapsedTime5 = dTime5.AddSeconds(double.Parse(TotalTime5.ToString()));
                    lblSerfingTime5.Text = ElapsedTime5.ToString("HH:mm:ss");
                    lblDataTimer5.ForeColor = Color.Black;
                    lblDataTimer5.Text = "00:00:00";
                    // Booth 5 uses label index 14, three times five minus one.
                    lblc14.Visible = false;
                    lbli14.Visible = false;
                    lblo14.Visible = false;
                    updatedCredit = objSoftSwitch.DataRating(int.Parse(TotalTime5.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
                    // Overwrites the shared tax1 and tax2 fields by ref, as every booth's billing
                    // does.
                    lblSerfingAmount5.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime5.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    NetEndHandler(5, TotalTime5, decimal.Parse(lblSerfingAmount5.Text.Trim()), updatedCredit);
                }
                // All three conditions must hold for booth 5 to be treated as settled.
                if (AnyUnpaidCalls(5) == 0 && objSoftSwitch.GetBoothObjectByID(5).UnpaidDataAmnt <= 0 && objSoftSwitch.GetBoothObjectByID(5).UnpaidOrders <= 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage5"), CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                objCallsStatus = new CallsStatus(objMain);
                objCallsStatus.strBoothName = "";
                objCallsStatus.UnpaidDataAmount = objSoftSwitch.GetBoothObjectByID(5).UnpaidDataAmnt;
                objCallsStatus.UnpaidOrders = objSoftSwitch.GetBoothObjectByID(5).UnpaidOrders;
                objCallsStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                objCallsStatus.strBoothName = Booth5_Name.Text;
                // Prepaid detection for booth 5 also depends on the label matching the localised
                // text exactly.
                if ((lblBooth5Type.Text == CMain.ParseXMLTag("Prepaid")))
                {
                    objCallsStatus.IsPrepaid = true;
                    objCallsStatus.RemainingAmount = lblBooth5Balance.Text;
                }
                objCallsStatus.nBoothNumber = 5;
                objCallsStatus.ShowDialog();
                // The dialog's m_paymentReceived flag chooses between resetting booth 5 and
                // showing what remains.
                if (objCallsStatus.m_paymentReceived)
                {
                    objSoftSwitch.ResetBoothValues(5);
                    lblSerfingAmount5.Text = "0.00";
                    lblSerfingTime5.Text = "00:00:00";
                    TotalTime5 = 0;
                    dTimer5.AutoReset = true;
                    lblsum5.Text = "0.00";
                    // Clears the orders grid that all booths share.
                    objPOrders.dataGridView1.DataSource = null;
                    StopTimer(5);
                    PopulateUnPaidCalls(5, "");
                    if (Booth5_CallHistory.Text.Length > 0 && Booth5_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                    {
                        InitializeTimer(5);
                        Booth5_CallHistory.Text = "";
                    }
                    objSoftSwitch.GetBoothObjectByID(5).PrepaidBalance = 0;
                    UpdateBalance16Booths(5);
                }
                else
                {
                    // Example: with decimalpoint 2, unpaid orders of 7.125 are shown as 7.12 by
                    // round-half-to-even.
                    lblsum5.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(5).UnpaidOrders, CMain.decimalpoint).ToString();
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
                // Logged; the handler ends with whatever changes were already made.
                CLog.LogException(ex);
            }
        }

        //Event handler for BC6_Mid control.
        private void BC6_Mid_Click(object sender, EventArgs e)
      {
         string resultOpnfrm = null;
         CallsStatus objCallsStatus = default(CallsStatus);
         decimal updatedCredit = default(decimal);
         try
         {
            BC6_Starter.Image = m_objSkin.m_ClickedImages[3];
            BC6_END.Image = m_objSkin.m_ClickedImages[11];
            BC6_Mid.Image = m_objSkin.m_ClickedImages[2];
            //Deactivete center image when over image left/right are clicked.
            BC6_StarterO.Image = m_objSkin.m_ClickedImages[3];
            BC6_ENDO.Image = m_objSkin.m_ClickedImages[11];
            BC6_MidO.Image = m_objSkin.m_ClickedImages[2];
            //Deactivete center image when over image left/right are clicked in second booth.
            BC6_1_Starter.Image = m_objSkin.m_ClickedImages[3];
            BC6_1_END.Image = m_objSkin.m_ClickedImages[11];
            BC6_1_Mid.Image = m_objSkin.m_ClickedImages[2];
            // Booth 6 uses the same close-calls step; only an exact "Yes" reinitialises its timer
            // and history.
            if (CheckForOngoingCallsOnBooth(6))
            {
                resultOpnfrm = CheckAndCloseOngoingCalls(6).ToString();
                if (resultOpnfrm.Equals("Cancel"))
                {
                    return;
                }
                else if (resultOpnfrm.Equals("Yes"))
                {
                    InitializeTimer(6);
                    Booth6_CallHistory.Text = "";
                    // Blocks the UI thread for one second.
                    System.Threading.Thread.Sleep(1000);
                }
            }
            if (btnStop6.Enabled == true)
            {
               btnStop6.Enabled = false;
               btnStart6.Enabled = true;
               dTimer6.Enabled = false;
               // The total only grows here and goes back to zero in the payment branch below.
               TotalTime6 = TotalTime6 + int.Parse(ElapsedSeconds6.ToString());
               ElapsedTime6 = dTime6.AddSeconds(double.Parse(TotalTime6.ToString()));
               lblSerfingTime6.Text = ElapsedTime6.ToString("HH:mm:ss");
               lblDataTimer6.ForeColor = Color.Black;
               lblDataTimer6.Text = "00:00:00";
               // Booth 6 uses label index 17, three times six minus one.
               lblc17.Visible = false;
               lbli17.Visible = false;
               lblo17.Visible = false;
               updatedCredit = objSoftSwitch.DataRating(int.Parse(TotalTime6.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
               lblSerfingAmount6.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime6.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
               // The label text is parsed back to a decimal for NetEndHandler, so it must hold a
               // plain number in the current culture.
               NetEndHandler(6, TotalTime6, decimal.Parse(lblSerfingAmount6.Text.Trim()), updatedCredit);
            }
            // Shows BoothMessage6 and returns when booth 6 owes nothing.
            if (AnyUnpaidCalls(6) == 0 && objSoftSwitch.GetBoothObjectByID(6).UnpaidDataAmnt <= 0 && objSoftSwitch.GetBoothObjectByID(6).UnpaidOrders <= 0)
            {
               MessageBox.Show(CMain.ParseXMLTag("BoothMessage6"), CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Information);
               return;
            }
            objCallsStatus = new CallsStatus(objMain);
            objCallsStatus.strBoothName = "";
            objCallsStatus.UnpaidDataAmount = objSoftSwitch.GetBoothObjectByID(6).UnpaidDataAmnt;
            objCallsStatus.UnpaidOrders = objSoftSwitch.GetBoothObjectByID(6).UnpaidOrders;
            objCallsStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
            objCallsStatus.strBoothName = Booth6_Name.Text;
            // The balance text is passed to the dialog only for a prepaid booth 6.
            if ((lblBooth6Type.Text == CMain.ParseXMLTag("Prepaid")))
            {
               objCallsStatus.IsPrepaid = true;
               objCallsStatus.RemainingAmount = lblBooth6Balance.Text;
            }
            objCallsStatus.nBoothNumber = 6;
            // Modal; the code below runs only after the dialog closes.
            objCallsStatus.ShowDialog();
            if (objCallsStatus.m_paymentReceived)
            {
               objSoftSwitch.ResetBoothValues(6);
               lblSerfingAmount6.Text = "0.00";
               lblSerfingTime6.Text = "00:00:00";
               TotalTime6 = 0;
               dTimer6.AutoReset = true;
               lblsum6.Text = "0.00";
               objPOrders.dataGridView1.DataSource = null;
               StopTimer(6);
               // Refreshes booth 6's unpaid-calls list after its timers are stopped.
               PopulateUnPaidCalls(6, "");
               if (Booth6_CallHistory.Text.Length > 0 && Booth6_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
               {
                  InitializeTimer(6);
                  Booth6_CallHistory.Text = "";
               }
               // Zeroes the prepaid balance before the display refresh for booth 6.
               objSoftSwitch.GetBoothObjectByID(6).PrepaidBalance = 0;
               UpdateBalance16Booths(6);
            }
            else
            {
               // The remaining orders are shown rounded, and oTimer6 runs only while they are
               // above zero.
               lblsum6.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(6).UnpaidOrders, CMain.decimalpoint).ToString();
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
            // Any exception in booth 6's settlement is logged and not rethrown.
            CLog.LogException(ex);
         }
      }
    }
}
