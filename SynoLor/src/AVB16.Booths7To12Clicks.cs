/*
 * Settles and collects payment for booths 7 to 12 of the form, and draws the hover images for
 * booth 1's button. A click handler first draws the booth's three button sets as pressed. It then
 * asks CheckAndCloseOngoingCalls to settle any ongoing calls. If the Stop button is enabled, it
 * stops the data timer, adds the elapsed seconds to the booth's TotalTime field, prices that total
 * twice through objSoftSwitch and passes both amounts to NetEndHandler. If AnyUnpaidCalls or the
 * booth object shows anything owed, it opens the modal CallsStatus dialog, and a reported payment
 * resets the booth through objSoftSwitch and the form's timer and label helpers. The handlers
 * share objSoftSwitch, objDataRate, tax1, tax2 and the orders grid, and use their own numbered
 * controls and fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RALDATEC;
using System.Media;
using System.Data.SqlClient;

namespace SynoLor
{
    public partial class AVB16 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handles the button for booth 7: it ends any running internet session, prices it, then
        /// opens the payment dialog when anything is still owed. The handlers for booths 8 to 12
        /// below repeat this same sequence with their own controls, so a change to one booth must
        /// be copied to the others.
        /// </summary>
        private void BC7_Starter_Click(object sender, System.EventArgs e)
        {
            // Every step below sits inside one try block, so an exception from any call ends the
            // handler at that point. For example, if CheckForOngoingCallsOnBooth throws, neither
            // the pricing nor the payment dialog runs.
            try
            {
                // All three skin pieces are swapped in each of the three button sets so the button
                // looks pressed wherever it is drawn. Index 3 is the left piece, 11 the right
                // piece and 2 the middle piece.
                BC7_Starter.Image = this.m_objSkin.m_ClickedImages[3];
                // The images are read from the skin's shared m_ClickedImages array, so the same
                // Image object is assigned to several controls at once. All six handlers in this
                // file use indexes 3, 11 and 2.
                BC7_END.Image = this.m_objSkin.m_ClickedImages[11];
                BC7_Mid.Image = this.m_objSkin.m_ClickedImages[2];

                BC7_StarterO.Image = this.m_objSkin.m_ClickedImages[3];
                BC7_ENDO.Image = this.m_objSkin.m_ClickedImages[11];
                BC7_MidO.Image = this.m_objSkin.m_ClickedImages[2];

                BC7_1_Starter.Image = this.m_objSkin.m_ClickedImages[3];
                BC7_1_END.Image = this.m_objSkin.m_ClickedImages[11];
                BC7_1_Mid.Image = this.m_objSkin.m_ClickedImages[2];


                string boothName = lblBooth7.Text;
                decimal amount;

                // Ongoing calls are settled before the internet session is stopped. Choosing
                // Cancel leaves the booth untouched, with its timers still running and no payment
                // taken.
                if (this.CheckForOngoingCallsOnBooth(7))
                {
                    // The result is compared through its ToString text, so only the exact names
                    // Cancel and Yes matter. Any other result skips both branches and goes on to
                    // pricing, with the call timer and call history left as they are.
                    string value = this.CheckAndCloseOngoingCalls(7).ToString();
                    if (value.Equals("Cancel"))
                        return;
                    else if (value.Equals("Yes"))
                    {
                        // On Yes the call timer is set up again and the call history is cleared.
                        // The one second pause then blocks the UI thread, so the calls can be
                        // closed before unpaid calls are counted below.
                        this.InitializeTimer(7);
                        Booth7_CallHistory.Text = "";
                        System.Threading.Thread.Sleep(1000);
                    }
                }
                // An enabled Stop button means an internet session is still running, and that is
                // the only case in which its time is priced here. Disabling Stop before anything
                // else keeps a second click from adding the same elapsed seconds twice.
                if (this.btnStop7.Enabled == true)
                {
                    this.btnStop7.Enabled = false;
                    // Start is enabled in the same step, so a new session can begin at once. Its
                    // seconds will be added to the current TotalTime7 unless a payment resets that
                    // total first.
                    this.btnStart7.Enabled = true;
                    this.dTimer7.Enabled = false;

                    // The seconds of this session are added to the booth's running total, so
                    // several sessions are summed until payment resets TotalTime7 to 0. Example:
                    // an earlier total of 600 plus 125 elapsed seconds gives 725.
                    TotalTime7 += int.Parse(this.ElapsedSeconds7.ToString());

                    // The total in seconds is added to dTime7 and shown as HH:mm:ss. With a base
                    // at midnight, 725 seconds displays as 00:12:05. Because only the time of day
                    // is printed, a total of 24 hours or more wraps back to 00.
                    ElapsedTime7 = dTime7.AddSeconds((double.Parse(TotalTime7.ToString())));

                    lblSerfingTime7.Text = ElapsedTime7.ToString("HH:mm:ss");



                    // The live session clock returns to black zeros, while the priced cumulative
                    // time stays in lblSerfingTime7. After this point the two labels show
                    // different things.
                    lblDataTimer7.ForeColor = Color.Black;
                    lblDataTimer7.Text = "00:00:00";

                    // The three hidden labels carry a number that rises by three per booth,
                    // following 20 + 3 × (booth − 7). Booth 7 uses 20, booth 8 uses 23, booth 10
                    // uses 29 and booth 12 uses 35.
                    lblc20.Visible = false;
                    lbli20.Visible = false;
                    lblo20.Visible = false;


                    // Two prices come from the same total seconds. DataRating uses the provider
                    // rate and goes into amount, while CalculateDataRate uses the per-hour rate
                    // and returns the customer price as text, with tax1 and tax2 passed by
                    // reference.
                    amount = this.objSoftSwitch.DataRating(int.Parse(TotalTime7.ToString()), this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, this.objDataRate.DataRate_ProviderRate);
                    // tax1 and tax2 are form fields shared by all six handlers and are passed by
                    // reference. Whatever CalculateDataRate leaves in them therefore belongs to
                    // the booth priced most recently.
                    this.lblSerfingAmount7.Text = this.objSoftSwitch.CalculateDataRate(int.Parse(TotalTime7.ToString()), this.objDataRate.DataRate_RatePerHour, this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, ref this.tax1, ref this.tax2);

                    // The customer price is read back from the label's text, so it must parse as a
                    // decimal under the current culture. If it does not, decimal.Parse throws, the
                    // catch below logs it, and the payment dialog is never reached.
                    NetEndHandler(7, TotalTime7, decimal.Parse(lblSerfingAmount7.Text.Trim()), amount);
                }


                // The payment dialog opens only if the booth has unpaid calls, an unpaid data
                // amount above zero, or unpaid orders above zero. When all three are empty, the
                // operator is told so and nothing is reset.
                int Affectedrows1 = this.AnyUnpaidCalls(7);
                // The && chain stops at the first false term. When AnyUnpaidCalls returns a
                // nonzero count, the booth object is not read here at all. Each GetBoothObjectByID
                // call reads the booth as NetEndHandler and the call-closing step above left it.
                if (Affectedrows1 == 0 && this.objSoftSwitch.GetBoothObjectByID(7).UnpaidDataAmnt <= 0 && this.objSoftSwitch.GetBoothObjectByID(7).UnpaidOrders <= 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage7"), CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // strBoothName is set to empty here and then replaced by the booth's name further
                // down. The unpaid data and order totals are read from the booth object just
                // before the dialog opens.
                CallsStatus objCallsStatus = new CallsStatus(objMain);
                objCallsStatus.strBoothName = "";
                objCallsStatus.UnpaidDataAmount = this.objSoftSwitch.GetBoothObjectByID(7).UnpaidDataAmnt;
                objCallsStatus.UnpaidOrders = this.objSoftSwitch.GetBoothObjectByID(7).UnpaidOrders;
                objCallsStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                objCallsStatus.strBoothName = this.Booth7_Name.Text;
                // A booth counts as prepaid only when its type label exactly matches the localized
                // "Prepaid" text. In that case the dialog also receives the remaining balance as
                // displayed text.
                if (this.lblBooth7Type.Text == CMain.ParseXMLTag("Prepaid"))
                {
                    objCallsStatus.IsPrepaid = true;
                    objCallsStatus.RemainingAmount = this.lblBooth7Balance.Text;
                }
                // The dialog learns which booth it serves only through nBoothNumber, which is set
                // here to 7. The other handlers set their own number at the same point.
                objCallsStatus.nBoothNumber = 7;
                // ShowDialog is modal, so the lines below run only after the dialog has closed.
                objCallsStatus.ShowDialog();

                // Everything in this branch happens only once m_paymentReceived is set: it clears
                // the booth's totals, labels and timers and sets the prepaid balance to zero. If
                // the dialog closes without payment, all amounts owed are kept.
                if (objCallsStatus.m_paymentReceived == true)
                {

                    // ResetBoothValues runs before any label is cleared. If it throws, the catch
                    // logs the error and the labels still show the amounts owed.
                    this.objSoftSwitch.ResetBoothValues(7);

                    lblSerfingAmount7.Text = "0.00";
                    lblSerfingTime7.Text = "00:00:00";
                    // Setting TotalTime7 to 0 ends the summing of sessions, so the next priced
                    // session starts from its own seconds alone.
                    this.TotalTime7 = 0;
                    this.dTimer7.AutoReset = true;
                    lblsum7.Text = "0.00";

                    // The orders grid is shared by all booths, so paying for any one booth empties
                    // it.
                    this.objPOrders.dataGridView1.DataSource = null;

                    // In this paid branch StopTimer is always called. In the unpaid branch the
                    // same call is made only when no orders remain.
                    this.StopTimer(7);

                    this.PopulateUnPaidCalls(7, "");

                    // The call timer and history are reset only when the history still shows
                    // last-call details. An empty history is left as it is.
                    if (this.Booth7_CallHistory.Text.Length > 0 && this.Booth7_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                    {
                        this.InitializeTimer(7);
                        Booth7_CallHistory.Text = "";
                    }

                    // The prepaid balance is set to zero before UpdateBalance16Booths runs, so the
                    // refreshed display shows the zeroed balance.
                    this.objSoftSwitch.GetBoothObjectByID(7).PrepaidBalance = 0;
                    this.UpdateBalance16Booths(7);
                }
                else
                {
                    // Without payment, the label shows the unpaid orders rounded to
                    // CMain.decimalpoint places. The orders timer keeps running while that amount
                    // is above zero and is stopped otherwise.
                    this.lblsum7.Text = Math.Round(this.objSoftSwitch.GetBoothObjectByID(7).UnpaidOrders, CMain.decimalpoint).ToString();
                    // The label above comes from Math.Round with a digit count, which rounds
                    // midpoints to even: 2.125 with two places gives 2.12. Rounding adds no
                    // padding zeros, so 2.5 can print as 2.5 rather than the 2.50 style the paid
                    // branch writes. The decimal separator follows the current culture.
                    if (this.objSoftSwitch.GetBoothObjectByID(7).UnpaidOrders > 0)
                        oTimer7.Enabled = true;
                    else
                        this.StopTimer(7);
                }
            }
            catch (Exception exx)
            {
                // Any failure, including a parse error, is logged and swallowed. Steps already
                // done, such as a disabled Stop button or a changed total, are not rolled back.
                CLog.LogException(exx);
            }
        }

        /// <summary>
        /// Same sequence for booth 8.
        /// </summary>
        private void BC8_Mid_Click(object sender, System.EventArgs e)
        {
            // Booth 8 runs the booth 7 sequence with its own numbered controls, timers and fields.
            // The points that differ are its hidden labels and its message key.
            try
            {
                // The nine image swaps come before anything else. If the handler later returns on
                // Cancel or because nothing is owed, the button stays drawn as pressed, since
                // nothing here restores the normal images.
                BC8_Starter.Image = this.m_objSkin.m_ClickedImages[3];
                BC8_END.Image = this.m_objSkin.m_ClickedImages[11];
                BC8_Mid.Image = this.m_objSkin.m_ClickedImages[2];

                BC8_StarterO.Image = this.m_objSkin.m_ClickedImages[3];
                BC8_ENDO.Image = this.m_objSkin.m_ClickedImages[11];
                BC8_MidO.Image = this.m_objSkin.m_ClickedImages[2];

                BC8_1_Starter.Image = this.m_objSkin.m_ClickedImages[3];
                BC8_1_END.Image = this.m_objSkin.m_ClickedImages[11];
                BC8_1_Mid.Image = this.m_objSkin.m_ClickedImages[2];

                string boothName = lblBooth8.Text;

                if (this.CheckForOngoingCallsOnBooth(8))
                {
                    // When the operator confirms closing the calls, InitializeTimer(8) runs and
                    // Booth8_CallHistory is emptied before the one-second wait starts.
                    string value = this.CheckAndCloseOngoingCalls(8).ToString();
                    if (value.Equals("Cancel"))
                        return;
                    else if (value.Equals("Yes"))
                    {
                        this.InitializeTimer(8);
                        Booth8_CallHistory.Text = "";
                        System.Threading.Thread.Sleep(1000);
                    }
                }
                decimal amount;
                // The Enabled state of btnStop8 serves as this handler's only sign of a running
                // session. Any code that enables that button therefore makes the next click price
                // booth 8's time.
                if (this.btnStop8.Enabled == true)
                {
                    this.btnStop8.Enabled = false;
                    this.btnStart8.Enabled = true;
                    this.dTimer8.Enabled = false;

                    // Example: a TotalTime8 of 3,540 plus 75 elapsed seconds gives 3,615, which
                    // shows as 01:00:15 when dTime8 is at midnight. The round trip through text
                    // throws if the elapsed value does not print as a whole number within int
                    // range.
                    TotalTime8 += int.Parse(this.ElapsedSeconds8.ToString());

                    ElapsedTime8 = dTime8.AddSeconds((double.Parse(TotalTime8.ToString())));

                    lblSerfingTime8.Text = ElapsedTime8.ToString("HH:mm:ss");



                    lblDataTimer8.ForeColor = Color.Black;
                    lblDataTimer8.Text = "00:00:00";

                    // Hides the same labels that booth 7 hides with lblc20, lbli20 and lblo20. For
                    // booth 8 these are lblc23, lbli23 and lblo23.
                    lblc23.Visible = false;
                    lbli23.Visible = false;
                    lblo23.Visible = false;


                    amount = this.objSoftSwitch.DataRating(int.Parse(TotalTime8.ToString()), this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, this.objDataRate.DataRate_ProviderRate);
                    this.lblSerfingAmount8.Text = this.objSoftSwitch.CalculateDataRate(int.Parse(TotalTime8.ToString()), this.objDataRate.DataRate_RatePerHour, this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, ref this.tax1, ref this.tax2);

                    // NetEndHandler receives the cumulative total rather than this session's
                    // seconds alone. It also gets the customer price parsed back from
                    // lblSerfingAmount8 and the provider amount from DataRating.
                    NetEndHandler(8, TotalTime8, decimal.Parse(lblSerfingAmount8.Text.Trim()), amount);
                }


                // The count starts at 0 and is replaced by AnyUnpaidCalls(8) on the next line, so
                // the starting value never reaches the test.
                int Affectedrows = 0;
                Affectedrows = this.AnyUnpaidCalls(8);

                if (Affectedrows == 0 && this.objSoftSwitch.GetBoothObjectByID(8).UnpaidDataAmnt <= 0 && this.objSoftSwitch.GetBoothObjectByID(8).UnpaidOrders <= 0)
                {

                    // Uses the message key BoothMessage8. Booths 9 to 12 instead append their
                    // number to BoothMessage0.
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage8"), CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // A new CallsStatus is built for every click that gets this far. It receives
                // objMain in its constructor and lives only in this local variable.
                CallsStatus objCallsStatus = new CallsStatus(objMain);
                objCallsStatus.strBoothName = "";
                objCallsStatus.UnpaidDataAmount = this.objSoftSwitch.GetBoothObjectByID(8).UnpaidDataAmnt;
                objCallsStatus.UnpaidOrders = this.objSoftSwitch.GetBoothObjectByID(8).UnpaidOrders;
                objCallsStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                objCallsStatus.strBoothName = this.Booth8_Name.Text;
                // The prepaid test compares label text. A type label that differs in any character
                // from the current ParseXMLTag result counts as not prepaid, and RemainingAmount
                // is then not assigned here.
                if (this.lblBooth8Type.Text == CMain.ParseXMLTag("Prepaid"))
                {
                    objCallsStatus.IsPrepaid = true;
                    objCallsStatus.RemainingAmount = this.lblBooth8Balance.Text;
                }

                objCallsStatus.nBoothNumber = 8;
                objCallsStatus.ShowDialog();

                // m_paymentReceived is read only after ShowDialog returns, and only the value true
                // leads into the reset. Any other value keeps every amount owed.
                if (objCallsStatus.m_paymentReceived == true)
                {
                    this.objSoftSwitch.ResetBoothValues(8);

                    lblSerfingAmount8.Text = "0.00";
                    lblSerfingTime8.Text = "00:00:00";
                    this.TotalTime8 = 0;
                    this.dTimer8.AutoReset = true;
                    lblsum8.Text = "0.00";
                    // Setting DataSource to null clears the grid for every booth, including one
                    // whose orders are still unpaid.
                    this.objPOrders.dataGridView1.DataSource = null;

                    this.StopTimer(8);

                    this.PopulateUnPaidCalls(8, "");

                    // Contains alone would already be false on an empty text. The outcome
                    // therefore depends on whether the localized last-call marker appears in the
                    // history.
                    if (this.Booth8_CallHistory.Text.Length > 0 && this.Booth8_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                    {
                        this.InitializeTimer(8);
                        Booth8_CallHistory.Text = "";
                    }

                    this.objSoftSwitch.GetBoothObjectByID(8).PrepaidBalance = 0;
                    this.UpdateBalance16Booths(8);
                }
                else
                {
                    // When the dialog closes unpaid, only the orders sum is refreshed from the
                    // booth object. lblSerfingAmount8 and lblSerfingTime8 keep the values priced
                    // above.
                    this.lblsum8.Text = Math.Round(this.objSoftSwitch.GetBoothObjectByID(8).UnpaidOrders, CMain.decimalpoint).ToString();
                    if (this.objSoftSwitch.GetBoothObjectByID(8).UnpaidOrders > 0)
                        oTimer8.Enabled = true;
                    else
                        this.StopTimer(8);
                }
            }
            catch (Exception exx)
            {
                // Apart from this CLog call, the handler shows the operator no message when
                // something fails.
                CLog.LogException(exx);
            }
        }

        /// <summary>
        /// Same sequence for booth 9.
        /// </summary>
        private void BC9_Mid_Click(object sender, System.EventArgs e)
        {
            // Booth 9 hides labels 26 and builds its no-payment message from the shared
            // BoothMessage0 key with its number appended.
            try
            {
                BC9_Starter.Image = this.m_objSkin.m_ClickedImages[3];
                BC9_END.Image = this.m_objSkin.m_ClickedImages[11];
                BC9_Mid.Image = this.m_objSkin.m_ClickedImages[2];

                BC9_StarterO.Image = this.m_objSkin.m_ClickedImages[3];
                BC9_ENDO.Image = this.m_objSkin.m_ClickedImages[11];
                BC9_MidO.Image = this.m_objSkin.m_ClickedImages[2];

                BC9_1_Starter.Image = this.m_objSkin.m_ClickedImages[3];
                BC9_1_END.Image = this.m_objSkin.m_ClickedImages[11];
                BC9_1_Mid.Image = this.m_objSkin.m_ClickedImages[2];

                string boothName = lblBooth9.Text;

                // When CheckForOngoingCallsOnBooth(9) returns false, no question is asked and the
                // handler goes straight to the Stop button check.
                if (this.CheckForOngoingCallsOnBooth(9))
                {
                    string value = this.CheckAndCloseOngoingCalls(9).ToString();
                    if (value.Equals("Cancel"))
                        return;
                    else if (value.Equals("Yes"))
                    {
                        this.InitializeTimer(9);
                        Booth9_CallHistory.Text = "";
                        System.Threading.Thread.Sleep(1000);
                    }
                }
                decimal amount;
                if (this.btnStop9.Enabled == true)
                {
                    this.btnStop9.Enabled = false;
                    this.btnStart9.Enabled = true;
                    this.dTimer9.Enabled = false;

                    // Example: if TotalTime9 reaches 86,405 seconds, the display from midnight
                    // reads 00:00:05, because one full day has passed and only the time of day is
                    // printed.
                    TotalTime9 += int.Parse(this.ElapsedSeconds9.ToString());
                    ElapsedTime9 = dTime9.AddSeconds((double.Parse(TotalTime9.ToString())));

                    lblSerfingTime9.Text = ElapsedTime9.ToString("HH:mm:ss");



                    lblDataTimer9.ForeColor = Color.Black;
                    lblDataTimer9.Text = "00:00:00";

                    lblc26.Visible = false;
                    lbli26.Visible = false;
                    lblo26.Visible = false;


                    // DataRating and CalculateDataRate both receive the same TotalTime9 and the
                    // same first and second intervals. Only the rate argument differs: the
                    // provider rate for one and the per-hour rate for the other.
                    amount = this.objSoftSwitch.DataRating(int.Parse(TotalTime9.ToString()), this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, this.objDataRate.DataRate_ProviderRate);
                    this.lblSerfingAmount9.Text = this.objSoftSwitch.CalculateDataRate(int.Parse(TotalTime9.ToString()), this.objDataRate.DataRate_RatePerHour, this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, ref this.tax1, ref this.tax2);

                    NetEndHandler(9, TotalTime9, decimal.Parse(lblSerfingAmount9.Text.Trim()), amount);
                }


                int Affectedrows2 = this.AnyUnpaidCalls(9);
                // If UnpaidDataAmnt is positive, the middle term is false and the orders read
                // after it is skipped.
                if (Affectedrows2 == 0 && this.objSoftSwitch.GetBoothObjectByID(9).UnpaidDataAmnt <= 0 && this.objSoftSwitch.GetBoothObjectByID(9).UnpaidOrders <= 0)
                {
                    // The booth number is appended with no space before it, unlike booths 10 to
                    // 12, which add " 10" and so on.
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + "9", CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                CallsStatus objCallsStatus = new CallsStatus(objMain);
                objCallsStatus.strBoothName = "";
                objCallsStatus.UnpaidDataAmount = this.objSoftSwitch.GetBoothObjectByID(9).UnpaidDataAmnt;
                objCallsStatus.UnpaidOrders = this.objSoftSwitch.GetBoothObjectByID(9).UnpaidOrders;
                objCallsStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                objCallsStatus.strBoothName = this.Booth9_Name.Text;
                if (this.lblBooth9Type.Text == CMain.ParseXMLTag("Prepaid"))
                {
                    objCallsStatus.IsPrepaid = true;
                    objCallsStatus.RemainingAmount = this.lblBooth9Balance.Text;
                }

                objCallsStatus.nBoothNumber = 9;
                // The dialog runs modally inside ShowDialog, so booth 9's state is read again only
                // after the operator closes it.
                objCallsStatus.ShowDialog();
                if (objCallsStatus.m_paymentReceived == true)
                {

                    this.objSoftSwitch.ResetBoothValues(9);

                    lblSerfingAmount9.Text = "0.00";
                    lblSerfingTime9.Text = "00:00:00";
                    this.TotalTime9 = 0;
                    this.dTimer9.AutoReset = true;
                    lblsum9.Text = "0.00";

                    this.objPOrders.dataGridView1.DataSource = null;

                    this.StopTimer(9);

                    this.PopulateUnPaidCalls(9, "");

                    if (this.Booth9_CallHistory.Text.Length > 0 && this.Booth9_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                    {
                        this.InitializeTimer(9);
                        Booth9_CallHistory.Text = "";
                    }

                    // PrepaidBalance is zeroed directly on the booth object returned by
                    // GetBoothObjectByID(9), and UpdateBalance16Booths(9) is called right after
                    // it.
                    this.objSoftSwitch.GetBoothObjectByID(9).PrepaidBalance = 0;
                    this.UpdateBalance16Booths(9);
                }
                else
                {
                    // With CMain.decimalpoint at 0, an unpaid 3.5 shows as 4 and 2.5 shows as 2,
                    // because this overload rounds midpoints to even.
                    this.lblsum9.Text = Math.Round(this.objSoftSwitch.GetBoothObjectByID(9).UnpaidOrders, CMain.decimalpoint).ToString();
                    // The test uses the unrounded value, so an amount such as 0.004 keeps oTimer9
                    // running even though two-place rounding shows 0 in the label.
                    if (this.objSoftSwitch.GetBoothObjectByID(9).UnpaidOrders > 0)
                        oTimer9.Enabled = true;
                    else
                        this.StopTimer(9);
                }
            }
            catch (Exception exx)
            {
                CLog.LogException(exx);
            }

        }

        /// <summary>
        /// Same sequence for booth 10.
        /// </summary>
        private void BC10_Mid_Click(object sender, System.EventArgs e)
        {
            // Booth 10 hides labels 29 and builds its no-payment message from BoothMessage0
            // followed by a space and 10.
            try
            {
                BC10_Starter.Image = this.m_objSkin.m_ClickedImages[3];
                BC10_END.Image = this.m_objSkin.m_ClickedImages[11];
                BC10_Mid.Image = this.m_objSkin.m_ClickedImages[2];

                BC10_StarterO.Image = this.m_objSkin.m_ClickedImages[3];
                BC10_ENDO.Image = this.m_objSkin.m_ClickedImages[11];
                BC10_MidO.Image = this.m_objSkin.m_ClickedImages[2];

                BC10_1_Starter.Image = this.m_objSkin.m_ClickedImages[3];
                BC10_1_END.Image = this.m_objSkin.m_ClickedImages[11];
                BC10_1_Mid.Image = this.m_objSkin.m_ClickedImages[2];

                string boothName = lblBooth10.Text;

                if (this.CheckForOngoingCallsOnBooth(10))
                {
                    // The same string comparison as for the other booths decides the outcome:
                    // Cancel leaves booth 10 exactly as it was apart from the pressed images.
                    string value = this.CheckAndCloseOngoingCalls(10).ToString();
                    if (value.Equals("Cancel"))
                        return;
                    else if (value.Equals("Yes"))
                    {
                        this.InitializeTimer(10);
                        Booth10_CallHistory.Text = "";
                        System.Threading.Thread.Sleep(1000);
                    }
                }
                decimal amount;
                if (this.btnStop10.Enabled == true)
                {
                    this.btnStop10.Enabled = false;
                    this.btnStart10.Enabled = true;
                    this.dTimer10.Enabled = false;

                    // Example: right after a payment TotalTime10 is 0, so a first session of 45
                    // seconds sets it to 45 and shows 00:00:45.
                    TotalTime10 += int.Parse(this.ElapsedSeconds10.ToString());
                    ElapsedTime10 = dTime10.AddSeconds((double.Parse(TotalTime10.ToString())));

                    lblSerfingTime10.Text = ElapsedTime10.ToString("HH:mm:ss");



                    lblDataTimer10.ForeColor = Color.Black;
                    lblDataTimer10.Text = "00:00:00";

                    lblc29.Visible = false;
                    lbli29.Visible = false;
                    lblo29.Visible = false;

                    // amount holds the provider-rate figure from DataRating. It goes to
                    // NetEndHandler and is not written to any label in this handler.
                    amount = this.objSoftSwitch.DataRating(int.Parse(TotalTime10.ToString()), this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, this.objDataRate.DataRate_ProviderRate);
                    this.lblSerfingAmount10.Text = this.objSoftSwitch.CalculateDataRate(int.Parse(TotalTime10.ToString()), this.objDataRate.DataRate_RatePerHour, this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, ref this.tax1, ref this.tax2);

                    NetEndHandler(10, TotalTime10, decimal.Parse(lblSerfingAmount10.Text.Trim()), amount);
                }

                // This check runs even when the Stop branch was skipped. A click on an idle booth
                // still opens the dialog if calls, data or orders are owed.
                int Affectedrows3 = this.AnyUnpaidCalls(10);
                if (Affectedrows3 == 0 && this.objSoftSwitch.GetBoothObjectByID(10).UnpaidDataAmnt <= 0 && this.objSoftSwitch.GetBoothObjectByID(10).UnpaidOrders <= 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + " 10", CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                CallsStatus objCallsStatus = new CallsStatus(objMain);
                objCallsStatus.strBoothName = "";
                objCallsStatus.UnpaidDataAmount = this.objSoftSwitch.GetBoothObjectByID(10).UnpaidDataAmnt;
                objCallsStatus.UnpaidOrders = this.objSoftSwitch.GetBoothObjectByID(10).UnpaidOrders;
                objCallsStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                objCallsStatus.strBoothName = this.Booth10_Name.Text;
                // For a prepaid booth, RemainingAmount receives the balance as the label displays
                // it, as text rather than a number.
                if (this.lblBooth10Type.Text == CMain.ParseXMLTag("Prepaid"))
                {
                    objCallsStatus.IsPrepaid = true;
                    objCallsStatus.RemainingAmount = this.lblBooth10Balance.Text;
                }

                objCallsStatus.nBoothNumber = 10;
                objCallsStatus.ShowDialog();
                if (objCallsStatus.m_paymentReceived == true)
                {
                    this.objSoftSwitch.ResetBoothValues(10);

                    lblSerfingAmount10.Text = "0.00";
                    lblSerfingTime10.Text = "00:00:00";
                    this.TotalTime10 = 0;
                    // The AutoReset flag of dTimer10 is set to true on every payment, before
                    // StopTimer(10) runs further down.
                    this.dTimer10.AutoReset = true;
                    lblsum10.Text = "0.00";

                    this.objPOrders.dataGridView1.DataSource = null;

                    this.StopTimer(10);

                    this.PopulateUnPaidCalls(10, "");

                    // The call timer is set up again only when the history still contains the
                    // localized last-call marker. Otherwise the history text stays in place after
                    // payment.
                    if (this.Booth10_CallHistory.Text.Length > 0 && this.Booth10_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                    {
                        this.InitializeTimer(10);
                        Booth10_CallHistory.Text = "";
                    }

                    // This zeroing applies to every booth type, since nothing in this branch
                    // checks whether booth 10 is prepaid.
                    this.objSoftSwitch.GetBoothObjectByID(10).PrepaidBalance = 0;
                    this.UpdateBalance16Booths(10);
                }
                else
                {
                    // On an unpaid close, lblsum10 is rewritten from the booth object whatever it
                    // showed before the dialog opened.
                    this.lblsum10.Text = Math.Round(this.objSoftSwitch.GetBoothObjectByID(10).UnpaidOrders, CMain.decimalpoint).ToString();
                    if (this.objSoftSwitch.GetBoothObjectByID(10).UnpaidOrders > 0)
                        oTimer10.Enabled = true;
                    else
                        this.StopTimer(10);
                }
            }
            catch (Exception exx)
            {
                CLog.LogException(exx);
            }
        }

        /// <summary>
        /// Same sequence for booth 11.
        /// </summary>
        private void BC11_Mid_Click(object sender, System.EventArgs e)
        {
            // Booth 11 hides labels 32 and appends a space and 11 to BoothMessage0.
            try
            {
                BC11_Starter.Image = this.m_objSkin.m_ClickedImages[3];
                BC11_END.Image = this.m_objSkin.m_ClickedImages[11];
                BC11_Mid.Image = this.m_objSkin.m_ClickedImages[2];

                BC11_StarterO.Image = this.m_objSkin.m_ClickedImages[3];
                BC11_ENDO.Image = this.m_objSkin.m_ClickedImages[11];
                BC11_MidO.Image = this.m_objSkin.m_ClickedImages[2];

                BC11_1_Starter.Image = this.m_objSkin.m_ClickedImages[3];
                BC11_1_END.Image = this.m_objSkin.m_ClickedImages[11];
                BC11_1_Mid.Image = this.m_objSkin.m_ClickedImages[2];

                string boothName = lblBooth11.Text;

                if (this.CheckForOngoingCallsOnBooth(11))
                {
                    string value = this.CheckAndCloseOngoingCalls(11).ToString();
                    if (value.Equals("Cancel"))
                        return;
                    else if (value.Equals("Yes"))
                    {
                        this.InitializeTimer(11);
                        Booth11_CallHistory.Text = "";
                        System.Threading.Thread.Sleep(1000);
                    }
                }
                decimal amount;
                if (this.btnStop11.Enabled == true)
                {
                    // These three state changes come before any parsing. If an int.Parse or
                    // decimal.Parse below throws, booth 11 is left with Stop disabled, Start
                    // enabled and its data timer off, and the catch logs the error.
                    this.btnStop11.Enabled = false;
                    this.btnStart11.Enabled = true;
                    this.dTimer11.Enabled = false;

                    // The += starts from the current TotalTime11, so sessions priced before an
                    // earlier unpaid close are still included.
                    TotalTime11 += int.Parse(this.ElapsedSeconds11.ToString());
                    ElapsedTime11 = dTime11.AddSeconds((double.Parse(TotalTime11.ToString())));

                    lblSerfingTime11.Text = ElapsedTime11.ToString("HH:mm:ss");


                    lblDataTimer11.ForeColor = Color.Black;
                    lblDataTimer11.Text = "00:00:00";

                    lblc32.Visible = false;
                    lbli32.Visible = false;
                    lblo32.Visible = false;

                    amount = this.objSoftSwitch.DataRating(int.Parse(TotalTime11.ToString()), this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, this.objDataRate.DataRate_ProviderRate);
                    this.lblSerfingAmount11.Text = this.objSoftSwitch.CalculateDataRate(int.Parse(TotalTime11.ToString()), this.objDataRate.DataRate_RatePerHour, this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, ref this.tax1, ref this.tax2);

                    // The customer price passed here is the label's text after Trim. Leading or
                    // trailing spaces are removed before parsing, but any other text makes
                    // decimal.Parse throw.
                    NetEndHandler(11, TotalTime11, decimal.Parse(lblSerfingAmount11.Text.Trim()), amount);
                }

                // The three conditions are joined by &&, so a single owed amount of any kind is
                // enough to open the dialog for booth 11.
                int Affectedrows4 = this.AnyUnpaidCalls(11);
                if (Affectedrows4 == 0 && this.objSoftSwitch.GetBoothObjectByID(11).UnpaidDataAmnt <= 0 && this.objSoftSwitch.GetBoothObjectByID(11).UnpaidOrders <= 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + " 11", CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                CallsStatus objCallsStatus = new CallsStatus(objMain);
                objCallsStatus.strBoothName = "";
                objCallsStatus.UnpaidDataAmount = this.objSoftSwitch.GetBoothObjectByID(11).UnpaidDataAmnt;
                objCallsStatus.UnpaidOrders = this.objSoftSwitch.GetBoothObjectByID(11).UnpaidOrders;
                objCallsStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                objCallsStatus.strBoothName = this.Booth11_Name.Text;
                if (this.lblBooth11Type.Text == CMain.ParseXMLTag("Prepaid"))
                {
                    objCallsStatus.IsPrepaid = true;
                    objCallsStatus.RemainingAmount = this.lblBooth11Balance.Text;
                }

                objCallsStatus.nBoothNumber = 11;
                // The lines after ShowDialog read m_paymentReceived from this same CallsStatus
                // instance, which is no longer shown at that point.
                objCallsStatus.ShowDialog();
                if (objCallsStatus.m_paymentReceived == true)
                {
                    this.objSoftSwitch.ResetBoothValues(11);

                    lblSerfingAmount11.Text = "0.00";
                    lblSerfingTime11.Text = "00:00:00";
                    this.TotalTime11 = 0;
                    this.dTimer11.AutoReset = true;
                    lblsum11.Text = "0.00";

                    // The shared orders grid is cleared even when only booth 11's calls or data
                    // were paid.
                    this.objPOrders.dataGridView1.DataSource = null;

                    this.StopTimer(11);

                    this.PopulateUnPaidCalls(11, "");

                    if (this.Booth11_CallHistory.Text.Length > 0 && this.Booth11_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                    {
                        this.InitializeTimer(11);
                        Booth11_CallHistory.Text = "";
                    }

                    this.objSoftSwitch.GetBoothObjectByID(11).PrepaidBalance = 0;
                    this.UpdateBalance16Booths(11);
                }
                else
                {
                    // The unrounded UnpaidOrders is read again on the next line, so the label and
                    // the timer decision can differ for tiny amounts.
                    this.lblsum11.Text = Math.Round(this.objSoftSwitch.GetBoothObjectByID(11).UnpaidOrders, CMain.decimalpoint).ToString();
                    if (this.objSoftSwitch.GetBoothObjectByID(11).UnpaidOrders > 0)
                        oTimer11.Enabled = true;
                    else
                        this.StopTimer(11);
                }
            }
            catch (Exception exx)
            {
                CLog.LogException(exx);
            }
        }

        /// <summary>
        /// Same sequence for booth 12.
        /// </summary>
        private void BC12_Mid_Click(object sender, System.EventArgs e)
        {
            // Booth 12 hides labels 35 and appends a space and 12 to BoothMessage0.
            try
            {
                BC12_Starter.Image = this.m_objSkin.m_ClickedImages[3];
                BC12_END.Image = this.m_objSkin.m_ClickedImages[11];
                BC12_Mid.Image = this.m_objSkin.m_ClickedImages[2];

                BC12_StarterO.Image = this.m_objSkin.m_ClickedImages[3];
                BC12_ENDO.Image = this.m_objSkin.m_ClickedImages[11];
                BC12_MidO.Image = this.m_objSkin.m_ClickedImages[2];

                BC12_1_Starter.Image = this.m_objSkin.m_ClickedImages[3];
                BC12_1_END.Image = this.m_objSkin.m_ClickedImages[11];
                BC12_1_Mid.Image = this.m_objSkin.m_ClickedImages[2];

                string boothName = lblBooth12.Text;

                // Settling ongoing calls comes before data pricing, so a Cancel here leaves booth
                // 12's data timer running and its Stop button enabled.
                if (this.CheckForOngoingCallsOnBooth(12))
                {
                    string value = this.CheckAndCloseOngoingCalls(12).ToString();
                    if (value.Equals("Cancel"))
                        return;
                    else if (value.Equals("Yes"))
                    {
                        this.InitializeTimer(12);
                        Booth12_CallHistory.Text = "";
                        System.Threading.Thread.Sleep(1000);
                    }
                }
                decimal amount;
                if (this.btnStop12.Enabled == true)
                {
                    this.btnStop12.Enabled = false;
                    this.btnStart12.Enabled = true;
                    this.dTimer12.Enabled = false;

                    // Example: a TotalTime12 of 7,200 plus 30 seconds gives 7,230, shown as
                    // 02:00:30 from a midnight base.
                    TotalTime12 += int.Parse(this.ElapsedSeconds12.ToString());
                    ElapsedTime12 = dTime12.AddSeconds((double.Parse(TotalTime12.ToString())));

                    lblSerfingTime12.Text = ElapsedTime12.ToString("HH:mm:ss");


                    lblDataTimer12.ForeColor = Color.Black;
                    lblDataTimer12.Text = "00:00:00";

                    lblc35.Visible = false;
                    lbli35.Visible = false;
                    lblo35.Visible = false;

                    amount = this.objSoftSwitch.DataRating(int.Parse(TotalTime12.ToString()), this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, this.objDataRate.DataRate_ProviderRate);
                    this.lblSerfingAmount12.Text = this.objSoftSwitch.CalculateDataRate(int.Parse(TotalTime12.ToString()), this.objDataRate.DataRate_RatePerHour, this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, ref this.tax1, ref this.tax2);

                    // NetEndHandler is reached only when both parse steps before it succeeded. The
                    // provider amount from DataRating needs no parse, since it is already a
                    // decimal.
                    NetEndHandler(12, TotalTime12, decimal.Parse(lblSerfingAmount12.Text.Trim()), amount);
                }

                int Affectedrows5 = this.AnyUnpaidCalls(12);
                // When this test is true, the handler returns after the message without creating a
                // CallsStatus.
                if (Affectedrows5 == 0 && this.objSoftSwitch.GetBoothObjectByID(12).UnpaidDataAmnt <= 0 && this.objSoftSwitch.GetBoothObjectByID(12).UnpaidOrders <= 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + " 12", CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                CallsStatus objCallsStatus = new CallsStatus(objMain);
                objCallsStatus.strBoothName = "";
                objCallsStatus.UnpaidDataAmount = this.objSoftSwitch.GetBoothObjectByID(12).UnpaidDataAmnt;
                objCallsStatus.UnpaidOrders = this.objSoftSwitch.GetBoothObjectByID(12).UnpaidOrders;
                objCallsStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                objCallsStatus.strBoothName = this.Booth12_Name.Text;
                if (this.lblBooth12Type.Text == CMain.ParseXMLTag("Prepaid"))
                {
                    objCallsStatus.IsPrepaid = true;
                    objCallsStatus.RemainingAmount = this.lblBooth12Balance.Text;
                }

                objCallsStatus.nBoothNumber = 12;
                // The payment outcome depends wholly on what the dialog sets in m_paymentReceived
                // before it closes.
                objCallsStatus.ShowDialog();
                if (objCallsStatus.m_paymentReceived == true)
                {
                    // Resetting through objSoftSwitch comes first, and the local labels,
                    // TotalTime12 and timers follow in the order shown.
                    this.objSoftSwitch.ResetBoothValues(12);

                    lblSerfingAmount12.Text = "0.00";
                    lblSerfingTime12.Text = "00:00:00";
                    this.TotalTime12 = 0;
                    this.dTimer12.AutoReset = true;
                    lblsum12.Text = "0.00";

                    this.objPOrders.dataGridView1.DataSource = null;

                    this.StopTimer(12);

                    this.PopulateUnPaidCalls(12, "");

                    // After a payment the call history box is emptied only if the last-call marker
                    // is found in it.
                    if (this.Booth12_CallHistory.Text.Length > 0 && this.Booth12_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                    {
                        this.InitializeTimer(12);
                        Booth12_CallHistory.Text = "";
                    }


                    // The balance refresh for booth 12 runs after the booth object's
                    // PrepaidBalance is set to 0, as for the other booths.
                    this.objSoftSwitch.GetBoothObjectByID(12).PrepaidBalance = 0;
                    this.UpdateBalance16Booths(12);
                }
                else
                {
                    // Unpaid orders stay visible in lblsum12 after an unpaid close. oTimer12 is
                    // enabled only while that amount is above zero.
                    this.lblsum12.Text = Math.Round(this.objSoftSwitch.GetBoothObjectByID(12).UnpaidOrders, CMain.decimalpoint).ToString();
                    if (this.objSoftSwitch.GetBoothObjectByID(12).UnpaidOrders > 0)
                        oTimer12.Enabled = true;
                    else
                        this.StopTimer(12);
                }
            }
            catch (Exception exx)
            {
                // Whatever failed, booth 12's controls keep the state reached before the
                // exception.
                CLog.LogException(exx);
            }
        }

        /// <summary>
        /// Hover effect for booth 1: all three skin pieces are switched to the hover images in each
        /// of the three button sets. Index 2 is the left piece, 0 the right piece and 1 the middle
        /// piece, an order different from the one the click images use.
        /// </summary>
        private void BC1_Mid_MouseEnter(object sender, System.EventArgs e)
        {
            // Unlike the click handlers, this handler reads no booth state and changes nothing
            // except images.
            try
            {
                // The three sets receive the same indexes, so all three draw the same hover state.
                BC1_Starter.Image = this.m_objSkin.m_OverImages[2];
                BC1_END.Image = this.m_objSkin.m_OverImages[0];
                BC1_Mid.Image = this.m_objSkin.m_OverImages[1];

                BC1_StarterO.Image = this.m_objSkin.m_OverImages[2];
                BC1_ENDO.Image = this.m_objSkin.m_OverImages[0];
                BC1_MidO.Image = this.m_objSkin.m_OverImages[1];

                BC1_1_Starter.Image = this.m_objSkin.m_OverImages[2];
                BC1_1_END.Image = this.m_objSkin.m_OverImages[0];
                BC1_1_Mid.Image = this.m_objSkin.m_OverImages[1];
            }
            catch (Exception exx)
            {
                // An exception, such as an index beyond the length of m_OverImages, is logged, and
                // the pieces already switched keep their hover images.
                CLog.LogException(exx);
            }
        }

    }
}
