/*
 * Times internet sessions on four booths, prices each finished session and saves it as a
 * transaction; it also drives each booth's billing dialog, the settings and report menus, and
 * logout. For each booth, the Start button records a start time and enables a timer. Each tick
 * recomputes the elapsed seconds, shows them live and blinks indicator labels through
 * ITimerEventProcessor. Stopping happens through the Stop button, the billing button or logout via
 * CheckAndCloseOngoingInternetSession. Each path disables the timer, adds the run to TotalTimeN,
 * prices it with DataRating and CalculateDataRate, and hands the result to NetEndHandler, which
 * fills the shared objTrans and objBooth. An enabled Stop button is the only running-session
 * marker, and CalculateDataRate must fill tax1 and tax2 before NetEndHandler reads them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RALDATEC;

namespace SynoLor
{
    public partial class AVB4 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs on every tick of booth 1's timer. It shows the live session time and blinks the
        /// booth's indicators.
        /// </summary>
        private void dTimer1_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Converts the tick difference to whole seconds, and the integer division truncates.
            // For example, 25,000,000 ticks give 2,500 ms, which gives 2 s.
            ElapsedSeconds1 = (System.DateTime.Now.Ticks - dStart1.Ticks) / System.TimeSpan.TicksPerMillisecond / 1000;
            // Adding the seconds to dTime1 lets a DateTime render the count as HH:mm:ss. A run of
            // 3,725 seconds shows as 01:02:05.
            ElapsedTime1 = dTime1.AddSeconds((double)ElapsedSeconds1);
            // The live label shows only the current run, not TotalTime1. The Stop paths put the
            // accumulated total into lblSerfingTime1 and set this label back to 00:00:00.
            lblDataTimer1.Text = ElapsedTime1.ToString("HH:mm:ss");
            // Red text marks a running session on the live label. Every stop path sets it back to
            // black.
            lblDataTimer1.ForeColor = System.Drawing.Color.Red;
            // The three booth-1 indicator labels are made visible on every tick, so they stay
            // shown for as long as the timer runs. Every stop path for booth 1 hides them again.
            lblc2.Visible = true;
            lbli2.Visible = true;
            lblo2.Visible = true;
            // The blink follows the parity of ElapsedSeconds1, so this must run after
            // ElapsedSeconds1 is updated.
            ITimerEventProcessor(1);
        }

        /// <summary>
        /// Starts booth 1's session. The Start and Stop buttons are always toggled as a pair, and
        /// CheckOngoingInternetSession treats an enabled Stop button as "session running".
        /// </summary>
        private void btnStart_Click(object sender, System.EventArgs e)
        {
            // An enabled btnStop1 is what CheckOngoingInternetSession and BC1_1_Mid_Click read as
            // "session running", so this flag must change together with the timer.
            this.btnStop1.Enabled = true;
            this.btnStart1.Enabled = false;
            // The start instant is recorded before the timer is enabled, so the first tick already
            // measures from this moment.
            dStart1 = System.DateTime.Now;
            // Each tick measures from dStart1 rather than adding an interval to a counter, so a
            // late or skipped tick does not make the shown time drift.
            this.dTimer1.Enabled = true;
        }

        /// <summary>
        /// Ends booth 1's session, then prices it and saves it as a transaction.
        /// </summary>
        private void btnStop_Click(object sender, System.EventArgs e)
        {

            // Once Stop is disabled here, CheckOngoingInternetSession reports booth 1 as idle,
            // even though pricing below has not finished yet.
            this.btnStop1.Enabled = false;
            this.btnStart1.Enabled = true;
            // The timer is stopped before the totals are read. This keeps ElapsedSeconds1 from
            // changing while the cost is computed.
            dTimer1.Enabled = false;
            // The total adds this run's seconds to TotalTime1, and on the first stop the time the
            // booth object already holds. int.Parse fails if the long seconds value exceeds int range.
            TotalTime1 = TotalTime1 + int.Parse(ElapsedSeconds1.ToString()) + (TotalTime1 == 0 ? objSoftSwitch.GetBoothObjectByID(1).TotalTime : 0);
            // The accumulated total, not this run alone, is rendered as HH:mm:ss after being added
            // to dTime1. With dTime1 at midnight, a total of 450 s shows as 00:07:30.
            ElapsedTime1 = dTime1.AddSeconds(double.Parse(TotalTime1.ToString()));
            lblSerfingTime1.Text = ElapsedTime1.ToString("HH:mm:ss");
            lblDataTimer1.ForeColor = System.Drawing.Color.Black;
            // The live label is cleared only after the timer is disabled, so a later tick cannot
            // write the run time back over it.
            lblDataTimer1.Text = "00:00:00";
            // Hiding the indicators here undoes the Visible = true that each tick sets.
            lblc2.Visible = false;
            lbli2.Visible = false;
            lblo2.Visible = false;
            // The provider cost uses the provider rate with the same intervals as the customer
            // price.
            decimal ProviderCharges = objSoftSwitch.DataRating(int.Parse(TotalTime1.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            // CalculateDataRate returns the customer amount as text and fills tax1 and tax2 by
            // ref. Those two fields are then read by NetEndHandler, so this call must come before
            // it.
            lblSerfingAmount1.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime1.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
            // The amount is parsed back from the label text, so the label must hold a decimal in
            // the current culture's format.
            NetEndHandler(1, TotalTime1, decimal.Parse(lblSerfingAmount1.Text.Trim()), ProviderCharges);
        }

        /// <summary>
        /// Booth 2's tick handler works the same way as booth 1's and uses its own start time and
        /// labels.
        /// </summary>
        private void dTimer2_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Same conversion as booth 1: the tick difference becomes milliseconds and is then cut
            // down to whole seconds, so 19,999,999 ticks give 1 s.
            ElapsedSeconds2 = (System.DateTime.Now.Ticks - dStart2.Ticks) / System.TimeSpan.TicksPerMillisecond / 1000;
            // The rendered time is kept in a local variable here, unlike booth 1, which stores it
            // in ElapsedTime1. Only the label keeps it.
            System.DateTime dElapsedTime = dTime2.AddSeconds((double)ElapsedSeconds2);
            lblDataTimer2.Text = dElapsedTime.ToString("HH:mm:ss");
            lblDataTimer2.ForeColor = System.Drawing.Color.Red;
            lblc5.Visible = true;
            lbli5.Visible = true;
            lblo5.Visible = true;
            // The blink for booth 2 follows the parity of ElapsedSeconds2, which is assigned
            // above, so this call has to stay last.
            ITimerEventProcessor(2);
        }

        /// <summary>
        /// Starts booth 2's session in the same way as booth 1.
        /// </summary>
        private void btnStart2_Click(object sender, System.EventArgs e)
        {
            // Enabling btnStop2 marks booth 2 as running for CheckOngoingInternetSession and for
            // BC2_1_Mid_Click.
            this.btnStop2.Enabled = true;
            this.btnStart2.Enabled = false;
            // The start instant is set before the timer is enabled, so the first tick measures
            // from this moment.
            dStart2 = System.DateTime.Now;
            this.dTimer2.Enabled = true;
        }

        /// <summary>
        /// Ends booth 2's session. The total also adds the time held by booth object 2.
        /// </summary>
        private void btnStop2_Click(object sender, System.EventArgs e)
        {
            // The buttons flip first, so booth 2 counts as idle from this point on.
            this.btnStop2.Enabled = false;
            this.btnStart2.Enabled = true;
            dTimer2.Enabled = false;
            // Worked example: TotalTime2 is 0, this run gave 120 s and booth object 2 holds 60 s,
            // so the total is 180. On later stops only the run seconds are added, until TotalTime2
            // is set back to 0 after payment.
            TotalTime2 = TotalTime2 + int.Parse(ElapsedSeconds2.ToString()) + (TotalTime2 == 0 ? objSoftSwitch.GetBoothObjectByID(2).TotalTime : 0);
            // The accumulated total for booth 2 is rendered into lblSerfingTime2 as HH:mm:ss. A
            // total of 180 s shows three minutes.
            ElapsedTime2 = dTime1.AddSeconds(double.Parse(TotalTime2.ToString()));
            lblSerfingTime2.Text = ElapsedTime2.ToString("HH:mm:ss");
            lblDataTimer2.ForeColor = System.Drawing.Color.Black;
            lblDataTimer2.Text = "00:00:00";
            lblc5.Visible = false;
            lbli5.Visible = false;
            lblo5.Visible = false;
            // The provider cost is computed from the same total and intervals as the customer
            // price, but uses DataRate_ProviderRate.
            decimal ProviderCharges = objSoftSwitch.DataRating(int.Parse(TotalTime2.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            // tax1 and tax2 are single fields shared by all four booths. This call overwrites them
            // with booth 2's values just before NetEndHandler reads them.
            lblSerfingAmount2.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime2.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
            // decimal.Parse throws if CalculateDataRate returned text that is not a number in the
            // current culture. Nothing here catches that, so NetEndHandler is not reached in that
            // case.
            NetEndHandler(2, TotalTime2, decimal.Parse(lblSerfingAmount2.Text.Trim()), ProviderCharges);
        }

        /// <summary>
        /// Booth 3's tick handler works the same way as booth 1's.
        /// </summary>
        private void dTimer3_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Whole seconds since dStart3, truncated by the integer division.
            ElapsedSeconds3 = (System.DateTime.Now.Ticks - dStart3.Ticks) / System.TimeSpan.TicksPerMillisecond / 1000;
            // The value is only used for the label text, and no field keeps it.
            System.DateTime dElapsedTime = dTime3.AddSeconds((double)ElapsedSeconds3);
            lblDataTimer3.Text = dElapsedTime.ToString("HH:mm:ss");
            lblDataTimer3.ForeColor = System.Drawing.Color.Red;
            lblc8.Visible = true;
            lbli8.Visible = true;
            lblo8.Visible = true;
            // The blink uses ElapsedSeconds3, so this call must come after it is updated.
            ITimerEventProcessor(3);
        }

        /// <summary>
        /// Starts booth 3's session.
        /// </summary>
        private void btnStart3_Click(object sender, System.EventArgs e)
        {
            // An enabled btnStop3 marks booth 3 as running for the logout and billing checks.
            this.btnStop3.Enabled = true;
            this.btnStart3.Enabled = false;
            // dStart3 is set before the timer runs, so the first tick already reads the new start
            // time.
            dStart3 = System.DateTime.Now;
            this.dTimer3.Enabled = true;
        }

        /// <summary>
        /// Ends booth 3's session. The total also adds the time held by booth object 3.
        /// </summary>
        private void btnStop3_Click(object sender, System.EventArgs e)
        {
            // From here on, CheckOngoingInternetSession(3) returns false.
            this.btnStop3.Enabled = false;
            this.btnStart3.Enabled = true;
            // The timer is disabled before ElapsedSeconds3 is read, so the value cannot change
            // during pricing.
            dTimer3.Enabled = false;
            // Booth object 3's stored time is added only while TotalTime3 is still 0. For example,
            // 0 + 45 + 200 gives 245 on the first stop, and later stops add only their run
            // seconds.
            TotalTime3 = TotalTime3 + int.Parse(ElapsedSeconds3.ToString()) + (TotalTime3 == 0 ? objSoftSwitch.GetBoothObjectByID(3).TotalTime : 0);
            // Renders the booth-3 total, for example 245 s as 4 minutes 5 seconds.
            ElapsedTime3 = dTime1.AddSeconds(double.Parse(TotalTime3.ToString()));
            lblSerfingTime3.Text = ElapsedTime3.ToString("HH:mm:ss");
            lblDataTimer3.ForeColor = System.Drawing.Color.Black;
            lblDataTimer3.Text = "00:00:00";
            lblc8.Visible = false;
            lbli8.Visible = false;
            lblo8.Visible = false;
            // Provider cost for booth 3, using the provider rate with the shared interval
            // settings.
            decimal ProviderCharges = objSoftSwitch.DataRating(int.Parse(TotalTime3.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            // This call refreshes tax1 and tax2 for booth 3 before NetEndHandler copies them into
            // objTrans.
            lblSerfingAmount3.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime3.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
            // Passes the booth number, the accumulated seconds, the customer amount parsed back
            // from the label, and the provider cost.
            NetEndHandler(3, TotalTime3, decimal.Parse(lblSerfingAmount3.Text.Trim()), ProviderCharges);
        }

        /// <summary>
        /// Booth 4's tick handler works the same way as booth 1's.
        /// </summary>
        private void dTimer4_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Whole seconds since dStart4, for example 61,000 ms giving 61 s.
            ElapsedSeconds4 = (System.DateTime.Now.Ticks - dStart4.Ticks) / System.TimeSpan.TicksPerMillisecond / 1000;
            // The elapsed seconds are added to dTime4 so the count formats as HH:mm:ss.
            System.DateTime dElapsedTime = dTime4.AddSeconds((double)ElapsedSeconds4);
            lblDataTimer4.Text = dElapsedTime.ToString("HH:mm:ss");
            lblDataTimer4.ForeColor = System.Drawing.Color.Red;
            lblc11.Visible = true;
            lbli11.Visible = true;
            lblo11.Visible = true;
            // Odd values of ElapsedSeconds4 turn the indicators PaleVioletRed and even values
            // restore them, so the labels alternate each second.
            ITimerEventProcessor(4);
        }

        /// <summary>
        /// Starts booth 4's session.
        /// </summary>
        private void btnStart4_Click(object sender, System.EventArgs e)
        {
            // Enabling btnStop4 makes CheckOngoingInternetSession(4) return true while the session
            // runs.
            this.btnStop4.Enabled = true;
            this.btnStart4.Enabled = false;
            // The start instant is recorded before the timer is enabled.
            dStart4 = System.DateTime.Now;
            this.dTimer4.Enabled = true;
        }

        /// <summary>
        /// Ends booth 4's session. The total also adds the time held by booth object 4.
        /// </summary>
        private void btnStop4_Click(object sender, System.EventArgs e)
        {
            // Disabling Stop first marks booth 4 as idle for the logout and billing checks.
            this.btnStop4.Enabled = false;
            this.btnStart4.Enabled = true;
            dTimer4.Enabled = false;
            // On the first stop, booth object 4's stored time is folded into TotalTime4. For
            // example, 0 + 30 + 90 gives 120, and later stops add only the new run.
            TotalTime4 = TotalTime4 + int.Parse(ElapsedSeconds4.ToString()) + (TotalTime4 == 0 ? objSoftSwitch.GetBoothObjectByID(4).TotalTime : 0);
            // Booth 4 renders its total against dTime4.
            ElapsedTime4 = dTime4.AddSeconds(double.Parse(TotalTime4.ToString()));
            lblSerfingTime4.Text = ElapsedTime4.ToString("HH:mm:ss");
            lblDataTimer4.ForeColor = System.Drawing.Color.Black;
            lblDataTimer4.Text = "00:00:00";
            lblc11.Visible = false;
            lbli11.Visible = false;
            lblo11.Visible = false;
            // The provider cost uses the same accumulated seconds as the customer amount.
            decimal ProviderCharges = objSoftSwitch.DataRating(int.Parse(TotalTime4.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            // The customer amount comes back as text and is written straight into the label. tax1
            // and tax2 are updated through ref.
            lblSerfingAmount4.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime4.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
            // NetEndHandler depends on the tax fields set by the call above, so the order of these
            // two lines must stay as it is.
            NetEndHandler(4, TotalTime4, decimal.Parse(lblSerfingAmount4.Text.Trim()), ProviderCharges);
        }

        /// <summary>
        /// Stores a booth's session as a transaction. It updates the booth's current transaction if
        /// that one exists, otherwise it adds a new one. Every call fills the shared objTrans, so
        /// the fields set here replace the previous booth's values.
        /// </summary>
        private void NetEndHandler(int BoothID, int ToatalTime, decimal CallCost, decimal ProviderCharges)
        {
            // objBooth is a field, so after this call it points to this booth for the rest of the
            // method and for any later reader.
            objBooth = objSoftSwitch.GetBoothObjectByID(BoothID);
            // The unpaid amount is rounded to CMain.decimalpoint places, while Trans_Charges keeps
            // the unrounded cost.
            objBooth.UnpaidDataAmnt = System.Math.Round(CallCost, CMain.decimalpoint);
            // The user name is resolved through the booth object from the same BoothID.
            objTrans.Trans_UserName = objBooth.GetUserNameByID(BoothID);
            // Trans_BoothID is taken from the booth object, not from the parameter. The two agree
            // only if GetBoothObjectByID returned the matching booth.
            objTrans.Trans_BoothID = objBooth.BoothID;
            // Trans_UsageRate receives the accumulated seconds, for example 450, not a rate.
            objTrans.Trans_UsageRate = ToatalTime;
            // The transaction name comes from objDataRate, whose rate settings also priced the
            // session.
            objTrans.Trans_TransName = objDataRate.GetRateNameByID();
            // Trans_Charges stores the full-precision cost. For example, 1.2345 stays 1.2345 while
            // the booth's unpaid amount becomes 1.23 with two decimal places, because Math.Round
            // rounds a midpoint to even.
            objTrans.Trans_Charges = CallCost;
            // The time is taken once and reused by the ID lookup after an insert.
            objTrans.Trans_Time = System.DateTime.Now;
            // tax1 and tax2 are the values left by the most recent CalculateDataRate call.
            objTrans.Trans_Tax1 = tax1;
            // Both tax fields are copied as they stand when this runs, which is why every caller
            // prices the session immediately beforehand.
            objTrans.Trans_Tax2 = tax2;
            objTrans.Trans_PCharges = ProviderCharges;
            // The operator ID is looked up from the logged-in user, not from the booth.
            objTrans.Trans_UserID = objUsers.GetIDbyUserName(CMain.UserLoginID);
            // A booth with a recorded Transactionid gets that row updated, so repeated stops on
            // one booth overwrite a single transaction.
            if (objTrans.SearchByTransID(objBooth.Transactionid))
            {

                // The update writes every field set above onto the existing row. A second stop
                // therefore replaces the earlier totals instead of adding a new line, which
                // matches TotalTime accumulating across stops.
                objTrans.UpdateTransaction(objBooth.Transactionid);
            }
            else
            {

                // Trans_Time is set above before the insert, so getIDbyTime can find the new row
                // by that exact time. Two rows with the same time would make the ID lookup
                // ambiguous.
                objTrans.AddTransaction();
                // Storing the new ID on the booth sends the next stop on this booth into the
                // update branch above.
                objBooth.Transactionid = objTrans.getIDbyTime(objTrans.Trans_Time);
            }
        }

        /// <summary>
        /// Returns booth BoothID's UnpaidCalls count. Zero, together with zero data and order
        /// amounts, is what lets the billing buttons skip the payment dialog.
        /// </summary>
        private int AnyUnpaidCalls(int BoothID)
        {
            return objSoftSwitch.GetBoothObjectByID(BoothID).UnpaidCalls;
        }

        /// <summary>
        /// Billing button for booth 1. It first closes any ongoing call, or aborts on Cancel, and
        /// then ends a running internet session the same way Stop does. If anything is still owed,
        /// it opens CallsStatus, and once payment is received it clears the booth's totals.
        /// Otherwise it refreshes the orders sum. Any exception is logged and the remaining steps
        /// are skipped.
        /// </summary>
        private void BC1_1_Mid_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The same three clicked-state images are applied to each of booth 1's three
                // button groups, so all of them look pressed together.
                BC1_Starter.Image = this.m_objSkin.m_ClickedImages[3];
                BC1_END.Image = this.m_objSkin.m_ClickedImages[11];
                BC1_Mid.Image = this.m_objSkin.m_ClickedImages[2];

                BC1_1_Starter.Image = this.m_objSkin.m_ClickedImages[3];
                BC1_1_END.Image = this.m_objSkin.m_ClickedImages[11];
                BC1_1_Mid.Image = this.m_objSkin.m_ClickedImages[2];

                BC1_StarterO.Image = this.m_objSkin.m_ClickedImages[3];
                BC1_ENDO.Image = this.m_objSkin.m_ClickedImages[11];
                BC1_MidO.Image = this.m_objSkin.m_ClickedImages[2];

                string strBoothName = this.lblBooth1.Text;
                DialogResult result;
                // An ongoing call is handled before the internet session, so a Cancel here leaves
                // both the call and the session untouched.
                if (CheckForOngoingCallsOnBooth(1) == true)
                {
                    // The result is converted to text and parsed as a DialogResult, so the
                    // returned value must print as a DialogResult name or number. Anything else
                    // makes Enum.Parse throw, and the outer catch logs it.
                    result = (DialogResult)Enum.Parse(typeof(DialogResult), CheckAndCloseOngoingCalls(1).ToString());
                    if (result.Equals(DialogResult.Cancel))
                        return;
                    else if (result.Equals(DialogResult.Yes))
                    {
                        // A Yes answer resets the call timer and clears the call history text
                        // before billing continues.
                        InitializeTimer(1);
                        Booth1_CallHistory.Text = "";
                        // This blocks the UI thread for one second before the internet session is
                        // checked.
                        System.Threading.Thread.Sleep(1000);
                    }

                }

                decimal decRate;

                // This repeats the Stop steps, but only adds this run's seconds to TotalTime1 and
                // does not add booth object 1's stored time.
                if (btnStop1.Enabled == true)
                {
                    btnStop1.Enabled = false;
                    btnStart1.Enabled = true;
                    dTimer1.Enabled = false;
                    // Example: with TotalTime1 at 390 and a run of 60 s, the total becomes 450 and
                    // is priced as a whole.
                    TotalTime1 = TotalTime1 + int.Parse(ElapsedSeconds1.ToString());
                    ElapsedTime1 = dTime1.AddSeconds(double.Parse(TotalTime1.ToString()));
                    lblSerfingTime1.Text = ElapsedTime1.ToString("HH:mm:ss");
                    lblDataTimer1.ForeColor = Color.Black;
                    lblDataTimer1.Text = "00:00:00";
                    lblc2.Visible = false;
                    lbli2.Visible = false;
                    lblo2.Visible = false;

                    // The provider cost is kept in decRate and passed on to NetEndHandler as its
                    // last argument.
                    decRate = objSoftSwitch.DataRating(int.Parse(TotalTime1.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount1.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime1.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    // The transaction is written before the unpaid check below, so a session ended
                    // here already counts towards UnpaidDataAmnt.
                    NetEndHandler(1, TotalTime1, decimal.Parse(lblSerfingAmount1.Text.Trim()), decRate);
                }

                // The dialog is skipped only when all three values are empty. For example, zero
                // unpaid calls with an unpaid data amount of 0.50 still opens it. Negative amounts
                // count as nothing owed.
                if ((AnyUnpaidCalls(1) == 0) && (objSoftSwitch.GetBoothObjectByID(1).UnpaidDataAmnt <= new decimal(0.0)) && (objSoftSwitch.GetBoothObjectByID(1).UnpaidOrders <= new decimal(0.0)))
                {
                    // The message text is the localized BoothMessage0 tag followed by the booth
                    // number.
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + " 1", CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // The dialog receives the booth's unpaid data amount and unpaid orders as they
                // stand after any session ended above.
                CallsStatus callStatus = new CallsStatus(objMain);
                callStatus.strBoothName = "";
                callStatus.UnpaidDataAmount = this.objSoftSwitch.GetBoothObjectByID(1).UnpaidDataAmnt;
                callStatus.UnpaidOrders = this.objSoftSwitch.GetBoothObjectByID(1).UnpaidOrders;
                callStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                callStatus.strBoothName = Booth1_Name.Text;

                // Prepaid is detected by comparing the label text with the localized Prepaid tag,
                // so the label must have been filled from that same tag for this to match.
                if (lblBooth1Type.Text == CMain.ParseXMLTag("Prepaid"))
                {
                    callStatus.IsPrepaid = true;

                     // The remaining prepaid amount is handed over as the label's text, not as a
                     // number.
                     callStatus.RemainingAmount = lblBooth1Balance.Text;
                }
                callStatus.nBoothNumber = 1;
                // ShowDialog is modal, so m_paymentReceived is read only after the operator closes
                // the dialog.
                callStatus.ShowDialog();
                if (callStatus.m_paymentReceived == true)
                {
                    // After payment the booth's stored values are reset and the labels return to
                    // zero.
                    objSoftSwitch.ResetBoothValues(1);
                    lblSerfingAmount1.Text = "0.00";
                    lblSerfingTime1.Text = "00:00:00";
                    // Setting TotalTime1 to 0 means the next Stop once again adds booth object 1's
                    // stored time to the run.
                    TotalTime1 = 0;

                    // AutoReset set to true makes dTimer1 raise Elapsed repeatedly once it is
                    // enabled again, not just once.
                    dTimer1.AutoReset = true;
                    lblsum1.Text = "0.00";
                    // This clears the binding of the shared orders grid, which is not specific to
                    // booth 1.
                    objPOrders.dataGridView1.DataSource = null;
                    StopTimer(1);
                    PopulateUnPaidCalls(1, "");
                    // The call timer is reinitialized only if the history text is non-empty and
                    // contains the localized LastCallDetails tag.
                    if ((Booth1_CallHistory.Text.Length > 0) && (Booth1_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")) == true))
                    {
                        InitializeTimer(1);
                        Booth1_CallHistory.Text = "";
                    }
                    // The prepaid balance is zeroed before UpdateBalance4Booths(1) runs, so that
                    // call sees the cleared value.
                    this.objSoftSwitch.GetBoothObjectByID(1).PrepaidBalance = new decimal(0.0);
                    UpdateBalance4Booths(1);
                }
                else
                {
                    // Without payment, only the orders sum is refreshed and rounded to
                    // CMain.decimalpoint places. With two places, 2.345 shows as 2.34, because
                    // Math.Round rounds a midpoint to even.
                    this.lblsum1.Text = Math.Round(this.objSoftSwitch.GetBoothObjectByID(1).UnpaidOrders, CMain.decimalpoint).ToString();
                    // Outstanding orders keep oTimer1 running. With no orders left, StopTimer(1)
                    // is called instead.
                    if (this.objSoftSwitch.GetBoothObjectByID(1).UnpaidOrders > new decimal(0.0))
                        this.oTimer1.Enabled = true;
                    else
                        StopTimer(1);
                }
            }
            catch (Exception Ex)
            {
                // The operator gets no message, and every step after the failing one is skipped.
                CLog.LogException(Ex);
            }
        }

        /// <summary>
        /// Billing button for booth 2, with the same flow as booth 1 and booth 2's own controls and
        /// timers.
        /// </summary>
        private void BC2_1_Mid_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Shows all three of booth 2's button groups in their clicked state.
                BC2_Starter.Image = this.m_objSkin.m_ClickedImages[3];
                BC2_END.Image = this.m_objSkin.m_ClickedImages[11];
                BC2_Mid.Image = this.m_objSkin.m_ClickedImages[2];

                BC2_1_Starter.Image = this.m_objSkin.m_ClickedImages[3];
                BC2_1_END.Image = this.m_objSkin.m_ClickedImages[11];
                BC2_1_Mid.Image = this.m_objSkin.m_ClickedImages[2];

                BC2_StarterO.Image = this.m_objSkin.m_ClickedImages[3];
                BC2_ENDO.Image = this.m_objSkin.m_ClickedImages[11];
                BC2_MidO.Image = this.m_objSkin.m_ClickedImages[2];

                string strBoothName = this.lblBooth2.Text;
                DialogResult result;
                if (CheckForOngoingCallsOnBooth(2) == true)
                {
                    // If the value returned for booth 2 does not parse as a DialogResult, the
                    // exception goes to the catch below and billing stops.
                    result = (DialogResult)Enum.Parse(typeof(DialogResult), CheckAndCloseOngoingCalls(2).ToString());
                    if (result.Equals(DialogResult.Cancel))
                        return;
                    else if (result.Equals(DialogResult.Yes))
                    {
                        InitializeTimer(2);
                        Booth2_CallHistory.Text = "";
                        // The UI thread is held for one second after a Yes answer.
                        System.Threading.Thread.Sleep(1000);
                    }

                }

                decimal decRate;

                // A running booth-2 session is closed here before the unpaid amounts are read.
                if (btnStop2.Enabled == true)
                {
                    btnStop2.Enabled = false;
                    btnStart2.Enabled = true;
                    dTimer2.Enabled = false;
                    // This path also forces lblSerfingTime2 visible, as the logout close does for
                    // booth 2.
                    lblSerfingTime2.Visible = true;
                    // Only this run's seconds are added. For example, 180 + 40 gives 220.
                    TotalTime2 = TotalTime2 + int.Parse(ElapsedSeconds2.ToString());
                    ElapsedTime2 = dTime2.AddSeconds(double.Parse(TotalTime2.ToString()));
                    lblSerfingTime2.Text = ElapsedTime2.ToString("HH:mm:ss");
                    lblDataTimer2.ForeColor = Color.Black;
                    lblDataTimer2.Text = "00:00:00";
                    lblc5.Visible = false;
                    lbli5.Visible = false;
                    lblo5.Visible = false;

                    decRate = objSoftSwitch.DataRating(int.Parse(TotalTime2.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount2.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime2.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    // Stores or updates booth 2's transaction with the new total.
                    NetEndHandler(2, TotalTime2, decimal.Parse(lblSerfingAmount2.Text.Trim()), decRate);
                }

                // Booth 2 is billed only if it has unpaid calls, a positive data amount or
                // positive unpaid orders.
                if ((AnyUnpaidCalls(2) == 0) && (objSoftSwitch.GetBoothObjectByID(2).UnpaidDataAmnt <= new decimal(0.0)) && (objSoftSwitch.GetBoothObjectByID(2).UnpaidOrders <= new decimal(0.0)))
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + " 2", CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                CallsStatus callStatus = new CallsStatus(objMain);
                callStatus.strBoothName = "";
                callStatus.UnpaidDataAmount = this.objSoftSwitch.GetBoothObjectByID(2).UnpaidDataAmnt;
                callStatus.UnpaidOrders = this.objSoftSwitch.GetBoothObjectByID(2).UnpaidOrders;
                callStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                callStatus.strBoothName = Booth2_Name.Text;

                // The prepaid flag and the remaining amount are set only when the type label
                // matches the localized Prepaid text.
                if (lblBooth2Type.Text == CMain.ParseXMLTag("Prepaid"))
                {
                    callStatus.IsPrepaid = true;
                     callStatus.RemainingAmount = lblBooth2Balance.Text;
                }
                callStatus.nBoothNumber = 2;
                callStatus.ShowDialog();
                if (callStatus.m_paymentReceived == true)
                {
                    // On payment, booth 2's values, labels and TotalTime2 are reset, so the next
                    // stop starts again from booth object 2's stored time.
                    objSoftSwitch.ResetBoothValues(2);
                    lblSerfingAmount2.Text = "0.00";
                    lblSerfingTime2.Text = "00:00:00";
                    TotalTime2 = 0;

                    dTimer2.AutoReset = true;
                    lblsum2.Text = "0.00";
                    // Clears the shared orders grid, exactly as the other booths' billing does.
                    objPOrders.dataGridView1.DataSource = null;
                    StopTimer(2);
                    PopulateUnPaidCalls(2, "");
                    if ((Booth2_CallHistory.Text.Length > 0) && (Booth2_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")) == true))
                    {
                        InitializeTimer(2);
                        Booth2_CallHistory.Text = "";
                    }
                    this.objSoftSwitch.GetBoothObjectByID(2).PrepaidBalance = new decimal(0.0);
                    UpdateBalance4Booths(2);
                }
                else
                {
                    // Shows booth 2's unpaid orders, rounded to the configured number of decimal
                    // places.
                    this.lblsum2.Text = Math.Round(this.objSoftSwitch.GetBoothObjectByID(2).UnpaidOrders, CMain.decimalpoint).ToString();
                    // oTimer2 is enabled only while booth 2 still has orders greater than zero.
                    if (this.objSoftSwitch.GetBoothObjectByID(2).UnpaidOrders > new decimal(0.0))
                        this.oTimer2.Enabled = true;
                    else
                        StopTimer(2);
                }
            }
            catch (Exception Ex)
            {
                // Errors are logged and the rest of the billing steps are skipped.
                CLog.LogException(Ex);
            }

        }

        /// <summary>
        /// Billing button for booth 3. It follows booth 1's flow with booth 3's controls, timers
        /// and booth object.
        /// </summary>
        private void BC3_1_Mid_Click(object sender, System.EventArgs e)
        {
            try
            {
                BC3_Starter.Image = this.m_objSkin.m_ClickedImages[3];
                BC3_END.Image = this.m_objSkin.m_ClickedImages[11];
                BC3_Mid.Image = this.m_objSkin.m_ClickedImages[2];

                BC3_1_Starter.Image = this.m_objSkin.m_ClickedImages[3];
                BC3_1_END.Image = this.m_objSkin.m_ClickedImages[11];
                BC3_1_Mid.Image = this.m_objSkin.m_ClickedImages[2];

                BC3_StarterO.Image = this.m_objSkin.m_ClickedImages[3];
                BC3_ENDO.Image = this.m_objSkin.m_ClickedImages[11];
                BC3_MidO.Image = this.m_objSkin.m_ClickedImages[2];

                string strBoothName = this.lblBooth3.Text;
                DialogResult result;
                // An ongoing call on booth 3 is offered for closing first. Cancel leaves the
                // method at once.
                if (CheckForOngoingCallsOnBooth(3) == true)
                {
                    result = (DialogResult)Enum.Parse(typeof(DialogResult), CheckAndCloseOngoingCalls(3).ToString());
                    if (result.Equals(DialogResult.Cancel))
                        return;
                    else if (result.Equals(DialogResult.Yes))
                    {
                        InitializeTimer(3);
                        Booth3_CallHistory.Text = "";
                        // Waits one second on the UI thread after a Yes answer.
                        System.Threading.Thread.Sleep(1000);
                    }

                }

                decimal decRate;

                // A running session on booth 3 is priced and saved before its unpaid values are
                // read.
                if (btnStop3.Enabled == true)
                {
                    btnStop3.Enabled = false;
                    btnStart3.Enabled = true;
                    dTimer3.Enabled = false;
                    // Adds this run's seconds only. For example, 245 + 15 gives 260.
                    TotalTime3 = TotalTime3 + int.Parse(ElapsedSeconds3.ToString());
                    ElapsedTime3 = dTime3.AddSeconds(double.Parse(TotalTime3.ToString()));
                    lblSerfingTime3.Text = ElapsedTime3.ToString("HH:mm:ss");
                    lblDataTimer3.ForeColor = Color.Black;
                    lblDataTimer3.Text = "00:00:00";
                    lblc8.Visible = false;
                    lbli8.Visible = false;
                    lblo8.Visible = false;

                    decRate = objSoftSwitch.DataRating(int.Parse(TotalTime3.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount3.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime3.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    // The shared tax fields were just set by CalculateDataRate for booth 3, so
                    // NetEndHandler reads the right values.
                    NetEndHandler(3, TotalTime3, decimal.Parse(lblSerfingAmount3.Text.Trim()), decRate);
                }

                // If booth 3 has no unpaid calls, no data amount and no orders, the operator sees
                // a message and nothing else happens.
                if ((AnyUnpaidCalls(3) == 0) && (objSoftSwitch.GetBoothObjectByID(3).UnpaidDataAmnt <= new decimal(0.0)) && (objSoftSwitch.GetBoothObjectByID(3).UnpaidOrders <= new decimal(0.0)))
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + " 3", CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                CallsStatus callStatus = new CallsStatus(objMain);
                callStatus.strBoothName = "";
                callStatus.UnpaidDataAmount = this.objSoftSwitch.GetBoothObjectByID(3).UnpaidDataAmnt;
                callStatus.UnpaidOrders = this.objSoftSwitch.GetBoothObjectByID(3).UnpaidOrders;
                callStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                callStatus.strBoothName = Booth3_Name.Text;

                // Prepaid handling depends on the type label text matching the localized tag
                // exactly.
                if (lblBooth3Type.Text == CMain.ParseXMLTag("Prepaid"))
                {
                    callStatus.IsPrepaid = true;
                     callStatus.RemainingAmount = lblBooth3Balance.Text;
                }
                callStatus.nBoothNumber = 3;
                callStatus.ShowDialog();
                if (callStatus.m_paymentReceived == true)
                {
                    // Payment clears booth 3's stored values, its labels, its total and its
                    // prepaid balance.
                    objSoftSwitch.ResetBoothValues(3);
                    lblSerfingAmount3.Text = "0.00";
                    lblSerfingTime3.Text = "00:00:00";
                    TotalTime3 = 0;

                    dTimer3.AutoReset = true;
                    lblsum3.Text = "0.00";
                    objPOrders.dataGridView1.DataSource = null;
                    StopTimer(3);
                    // Calls PopulateUnPaidCalls(3, "") once booth 3's values have been reset.
                    PopulateUnPaidCalls(3,"");
                    if ((Booth3_CallHistory.Text.Length > 0) && (Booth3_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")) == true))
                    {
                        InitializeTimer(3);
                        Booth3_CallHistory.Text = "";
                    }
                    this.objSoftSwitch.GetBoothObjectByID(3).PrepaidBalance = new decimal(0.0);
                    UpdateBalance4Booths(3);
                }
                else
                {
                    // Unpaid orders on booth 3 stay on display, rounded to CMain.decimalpoint.
                    this.lblsum3.Text = Math.Round(this.objSoftSwitch.GetBoothObjectByID(3).UnpaidOrders, CMain.decimalpoint).ToString();
                    // oTimer3 keeps running only while booth 3 still has orders greater than zero.
                    if (this.objSoftSwitch.GetBoothObjectByID(3).UnpaidOrders > new decimal(0.0))
                        this.oTimer3.Enabled = true;
                    else
                        StopTimer(3);
                }
            }
            catch (Exception Ex)
            {
                // Any failure in booth 3's billing is logged and the remaining steps are skipped.
                CLog.LogException(Ex);
            }
        }

        /// <summary>
        /// Billing button for booth 4. It follows booth 1's flow with booth 4's controls, timers
        /// and booth object.
        /// </summary>
        private void BC4_1_Mid_Click(object sender, System.EventArgs e)
        {
            try
            {
                BC4_Starter.Image = this.m_objSkin.m_ClickedImages[3];
                BC4_END.Image = this.m_objSkin.m_ClickedImages[11];
                BC4_Mid.Image = this.m_objSkin.m_ClickedImages[2];

                BC4_1_Starter.Image = this.m_objSkin.m_ClickedImages[3];
                BC4_1_END.Image = this.m_objSkin.m_ClickedImages[11];
                BC4_1_Mid.Image = this.m_objSkin.m_ClickedImages[2];

                BC4_StarterO.Image = this.m_objSkin.m_ClickedImages[3];
                BC4_ENDO.Image = this.m_objSkin.m_ClickedImages[11];
                BC4_MidO.Image = this.m_objSkin.m_ClickedImages[2];

                string strBoothName = this.lblBooth4.Text;
                DialogResult result;
                if (CheckForOngoingCallsOnBooth(4) == true)
                {
                    // The close-call result is parsed into a DialogResult, and Cancel aborts
                    // billing for booth 4.
                    result = (DialogResult)Enum.Parse(typeof(DialogResult), CheckAndCloseOngoingCalls(4).ToString());
                    if (result.Equals(DialogResult.Cancel))
                        return;
                    else if (result.Equals(DialogResult.Yes))
                    {
                        InitializeTimer(4);
                        Booth4_CallHistory.Text = "";
                        // Waits one second on the UI thread after a Yes answer.
                        System.Threading.Thread.Sleep(1000);
                    }

                }

                decimal decRate;

                // A running session on booth 4 is ended and saved before its unpaid values are
                // read.
                if (btnStop4.Enabled == true)
                {
                    btnStop4.Enabled = false;
                    btnStart4.Enabled = true;
                    dTimer4.Enabled = false;
                    // This run's seconds are added to TotalTime4 without booth object 4's stored
                    // time. For example, 120 + 30 gives 150.
                    TotalTime4 = TotalTime4 + int.Parse(ElapsedSeconds4.ToString());
                    ElapsedTime4 = dTime4.AddSeconds(double.Parse(TotalTime4.ToString()));
                    lblSerfingTime4.Text = ElapsedTime4.ToString("HH:mm:ss");
                    lblDataTimer4.ForeColor = Color.Black;
                    lblDataTimer4.Text = "00:00:00";
                    lblc11.Visible = false;
                    lbli11.Visible = false;
                    lblo11.Visible = false;

                    decRate = objSoftSwitch.DataRating(int.Parse(TotalTime4.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount4.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime4.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    // Writes or updates booth 4's single transaction.
                    NetEndHandler(4, TotalTime4, decimal.Parse(lblSerfingAmount4.Text.Trim()), decRate);
                }

                // The payment dialog opens only when booth 4 owes something in at least one of the
                // three categories.
                if ((AnyUnpaidCalls(4) == 0) && (objSoftSwitch.GetBoothObjectByID(4).UnpaidDataAmnt <= new decimal(0.0)) && (objSoftSwitch.GetBoothObjectByID(4).UnpaidOrders <= new decimal(0.0)))
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + " 4", CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                CallsStatus callStatus = new CallsStatus(objMain);
                callStatus.strBoothName = "";
                callStatus.UnpaidDataAmount = this.objSoftSwitch.GetBoothObjectByID(4).UnpaidDataAmnt;
                callStatus.UnpaidOrders = this.objSoftSwitch.GetBoothObjectByID(4).UnpaidOrders;
                callStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                callStatus.strBoothName = Booth4_Name.Text;

                // The prepaid state is taken from the type label's text.
                if (lblBooth4Type.Text == CMain.ParseXMLTag("Prepaid"))
                {
                    callStatus.IsPrepaid = true;
                     callStatus.RemainingAmount = lblBooth4Balance.Text;
                }
                callStatus.nBoothNumber = 4;
                callStatus.ShowDialog();
                if (callStatus.m_paymentReceived == true)
                {
                    // On payment, booth 4's values are reset and TotalTime4 goes back to 0.
                    objSoftSwitch.ResetBoothValues(4);
                    lblSerfingAmount4.Text = "0.00";
                    lblSerfingTime4.Text = "00:00:00";
                    TotalTime4 = 0;

                    dTimer4.AutoReset = true;
                    lblsum4.Text = "0.00";
                    objPOrders.dataGridView1.DataSource = null;
                    StopTimer(4);
                    PopulateUnPaidCalls(4,"");
                    if ((Booth4_CallHistory.Text.Length > 0) && (Booth4_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")) == true))
                    {
                        InitializeTimer(4);
                        Booth4_CallHistory.Text = "";
                    }
                    this.objSoftSwitch.GetBoothObjectByID(4).PrepaidBalance = new decimal(0.0);
                    UpdateBalance4Booths(4);
                }
                else
                {
                    // Without payment, booth 4's unpaid orders are rounded to CMain.decimalpoint
                    // places and shown in lblsum4.
                    this.lblsum4.Text = Math.Round(this.objSoftSwitch.GetBoothObjectByID(4).UnpaidOrders, CMain.decimalpoint).ToString();
                    // oTimer4 is enabled only while unpaid orders are greater than zero.
                    if (this.objSoftSwitch.GetBoothObjectByID(4).UnpaidOrders > new decimal(0.0))
                        this.oTimer4.Enabled = true;
                    else
                        StopTimer(4);
                }
            }
            catch (Exception Ex)
            {
                // Any exception is logged and the remaining billing steps are skipped.
                CLog.LogException(Ex);
            }
        }

        #region Menu

        /// <summary>
        /// Opens the settings dialog on the data-rate tab, for valid users only.
        /// </summary>
        private void dataRatesManagementToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // If checkValidUser returns false, nothing happens and no message is shown.
            if (objMain.checkValidUser())
            {
                try
                {
                    // The flag is cleared before showing the dialog, so only a change made in this
                    // dialog triggers the SIP restart below.
                    objMain.objSettings.IsStartSipApp = false;
                    objMain.objSettings.CSSettingstab.SelectTab(4);
                    // ShowDialog is modal, so the lines after it run only once the settings dialog
                    // has closed.
                    objMain.objSettings.ShowDialog();
                    // Default values are reloaded after the dialog closes, so changed rates apply
                    // to the next priced session.
                    obj.SetDefaultValues();
                }
                catch (Exception dataRatesManagementToolStripMenuItemEx)
                {
                    CLog.LogException(dataRatesManagementToolStripMenuItemEx);
                    // On failure the method returns early, which skips the SIP restart.
                    return;
                }
                if (objMain.objSettings.IsStartSipApp)
                {
                    // The SIP app is closed before it is started again.
                    objMain.CloseSIPApp();
                    // Restarts the SIP app only when IsStartSipApp was set during this dialog.
                    objMain.StartCallshopSIPApp();
                }
            }
        }

        /// <summary>
        /// The inner catch already logs every exception from ExecuteDataReport, so the outer catch
        /// is reached only if logging itself throws.
        /// </summary>
        private void dataReportsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                try
                {
                    ExecuteDataReport();
                }
                catch (Exception dataReportsToolStripMenuItemEx)
                {
                    CLog.LogException(dataReportsToolStripMenuItemEx);
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Shows the data-report filter dialog and then the internet-session report. Every
        /// exception is logged instead of rethrown.
        /// </summary>
        public void ExecuteDataReport()
        {
            try
            {
                // The filter dialog is given the number of booths as a string.
                DataReport objDataReport = new DataReport(objMain.softswitch.BoothsArray.Length.ToString());
                objDataReport.StartPosition = FormStartPosition.CenterScreen;
                // Only an OK result from the filter dialog leads to a report. Any other result
                // closes it silently.
                if (DialogResult.OK == objDataReport.ShowDialog())
                {
                    // A LastDays of -1 reopens this filter dialog recursively, and the outer flow
                    // then continues with its own dialog's result.
                    if (objDataReport.m_objUsageRep.LastDays == -1)
                    {
                        ExecuteDataReport();
                    }
                    // The report is shown only if BTN_OK's DialogResult is still OK at this point.
                    // It is set back to OK at the end of this branch.
                    if (objDataReport.BTN_OK.DialogResult == DialogResult.OK)
                    {
                        // Writes a timestamped start entry to the log before the report is built.
                        CLog.LogMessage(System.DateTime.Now.ToString() + ":Start Internet Session Report");
                        // m_objUsagerep is one field shared by all report types, so each report
                        // run replaces the previous filter.
                        m_objUsagerep = objDataReport.m_objUsageRep;
                        Cursor = Cursors.WaitCursor;
                        if (m_objUsagerep.IsDataReport)
                        {
                            DataReportView objReport = new DataReportView();
                            // setDateToAndDateFrom runs before DateFrom and TimeTo are read, so
                            // the view receives the computed range.
                            m_objUsagerep.setDateToAndDateFrom();
                            objReport.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                            objReport.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                            objReport.m_BoothName = m_objUsagerep.BoothName.ToString();
                            objReport.m_ShowData = m_objUsagerep.ShowData.ToString();
                            // The operator filter reaches the view as a string, as do the booth
                            // name and the data flag above.
                            objReport.m_Operatorid = m_objUsagerep.OperatorName.ToString();
                            // When AllDays equals "5000", the from-date text is replaced by the
                            // localized AllPrevious label.
                            if (m_objUsagerep.AllDays.Equals("5000"))
                            {
                                objReport.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                            }
                            // The view uses report type 4.
                            objReport.m_nReportType = 4;
                            objReport.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                            // The wait cursor is reset before the modal view opens, so it does not
                            // stay during browsing.
                            this.Cursor = Cursors.Default;
                            try
                            {
                                // Errors from the view are caught here and shown, so they do not
                                // reach the outer log-only catch.
                                objReport.ShowDialog();
                            }
                            catch (Exception showReportEx)
                            {
                                // Errors while displaying the view are shown to the operator
                                // rather than logged.
                                MessageBox.Show(showReportEx.Message);
                            }
                        }

                    }
                    // BTN_OK's DialogResult is set back to OK after each run.
                    objDataReport.BTN_OK.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // Errors from the filter dialog or from preparing the report are only logged.
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Asks for confirmation, closes any open call or internet session on every booth, ends the
        /// login session and restarts the application.
        /// </summary>
        private void logoutToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

            try
            {
                // Only a Yes answer continues. The prompt text is the localized LogoutMessage tag
                // with a question mark added.
                if (MessageBox.Show(CMain.ParseXMLTag("LogoutMessage")+"?", CMain.ParseXMLTag("LogoutConfirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        // Booth IDs are 1-based up to the booth array length.
                        // CheckOngoingInternetSession returns false for IDs beyond 4.
                        for (int i = 1; i <= objSoftSwitch.BoothsArray.Length; i++)
                        {
                            // The ongoing call on a booth is checked and closed before its
                            // internet session.
                            if (CheckForOngoingCallsOnBooth(i))
                            {
                                // The result of closing the call is ignored here, so logout cannot
                                // be cancelled booth by booth.
                                CheckAndCloseOngoingCalls(i);
                            }
                            if (CheckOngoingInternetSession(i))
                            {
                                // Each running session is priced and saved through NetEndHandler
                                // before the application restarts.
                                CheckAndCloseOngoingInternetSession(i);
                            }
                        }

                    }
                    catch
                    {
                    }
                    // Any exception in the booth loop is swallowed by the empty catch, so logout
                    // continues and this time is still recorded.
                    DateTime LogOut = System.DateTime.Now;
                    // The session end is written before the restart, because Application.Restart
                    // ends this process.
                    objLogs.SessionEnd(UserSessionID, LogOut);
                    // CloseThread runs after the session end is written and before the restart.
                    objMain.CloseThread();
                    Application.Restart();
                   
                }
            }
            catch (Exception logoutToolStripMenuItemEx)
            {
                // An exception thrown before the restart is logged, and the application keeps
                // running.
                CLog.LogException(logoutToolStripMenuItemEx);
            }
        }

        /// <summary>
        /// Runs the summary report. The inner catch logs, and the outer catch is reached only if
        /// logging itself throws.
        /// </summary>
        private void summaryReportToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                try
                {
                    ExecuteSummaryReport();
                }
                catch (Exception summaryReportToolStripMenuItemEx)
                {
                    CLog.LogException(summaryReportToolStripMenuItemEx);
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Shows the summary filter dialog and then the summary report. This follows the same flow
        /// as ExecuteDataReport.
        /// </summary>
        private void ExecuteSummaryReport()
        {
            try
            {
                // Unlike the data report, this filter dialog is created without arguments.
                SummaryReport objSummaryReport = new SummaryReport();
                objSummaryReport.StartPosition = FormStartPosition.CenterScreen;
                if (DialogResult.OK == objSummaryReport.ShowDialog())
                {
                    // A LastDays of -1 opens this summary dialog again.
                    if (objSummaryReport.m_objUsageRep.LastDays == -1)
                    {
                        // As in ExecuteDataReport, a LastDays of -1 reopens the dialog
                        // recursively, and afterwards the outer call continues with its own
                        // dialog's values.
                        ExecuteSummaryReport();
                    }
                    if (objSummaryReport.BTN_OK.DialogResult == DialogResult.OK)
                    {
                        // Logs a timestamped start entry for the summary report.
                        CLog.LogMessage(System.DateTime.Now.ToString() + ":Start Summery Report");
                        m_objUsagerep = objSummaryReport.m_objUsageRep;
                        Cursor = Cursors.WaitCursor;
                        // The view is built only when the filter object reports a summary report.
                        if (m_objUsagerep.IsSummaryReport)
                        {
                            SummaryReportView objReport = new SummaryReportView();
                            // The date range is computed before DateFrom and TimeTo are read.
                            m_objUsagerep.setDateToAndDateFrom();
                            objReport.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                            objReport.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                            // When AllDays equals "5000", the from-date text is replaced by the
                            // AllPrevious label.
                            if (m_objUsagerep.AllDays.Equals("5000"))
                            {
                                objReport.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                            }
                            objReport.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                            this.Cursor = Cursors.Default;
                            try
                            {
                                objReport.ShowDialog();
                            }
                            catch (Exception showReportEx)
                            {
                                // Display errors are shown to the operator instead of being
                                // logged.
                                MessageBox.Show(showReportEx.Message);
                            }
                        }

                    }
                    // Sets BTN_OK's DialogResult back to OK after the run.
                    objSummaryReport.BTN_OK.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Runs the destination report. Both catches only log.
        /// </summary>
        private void destinationReportToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                try
                {
                    ExecuteDSummaryReport();
                }
                catch (Exception destinationReportToolStripMenuItemEx)
                {
                    CLog.LogException(destinationReportToolStripMenuItemEx);
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Shows the destination filter dialog and then the destination report, following the same
        /// flow as the other reports.
        /// </summary>
        private void ExecuteDSummaryReport()
        {
            try
            {
                // Creates the destination filter dialog and centers it on the screen.
                DSummaryReport objDSummaryReport = new DSummaryReport();
                objDSummaryReport.StartPosition = FormStartPosition.CenterScreen;
                if (DialogResult.OK == objDSummaryReport.ShowDialog())
                {
                    // A LastDays of -1 opens this dialog again.
                    if (objDSummaryReport.m_objUsageRep.LastDays == -1)
                    {
                        ExecuteDSummaryReport();
                    }
                    if (objDSummaryReport.BTN_OK.DialogResult == DialogResult.OK)
                    {
                        // Logs a timestamped start entry for the destination report.
                        CLog.LogMessage(System.DateTime.Now.ToString() + ":Start DESTINATION Report");
                        m_objUsagerep = objDSummaryReport.m_objUsageRep;
                        Cursor = Cursors.WaitCursor;
                        // Only an IsDSummaryReport filter leads to the destination view.
                        if (m_objUsagerep.IsDSummaryReport)
                        {
                            DSummaryReportView objReport = new DSummaryReportView();
                            // The range must be computed before the view copies DateFrom and
                            // TimeTo.
                            m_objUsagerep.setDateToAndDateFrom();
                            objReport.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                            objReport.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                            if (m_objUsagerep.AllDays.Equals("5000"))
                            {
                                objReport.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                            }
                            objReport.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                            this.Cursor = Cursors.Default;
                            try
                            {
                                objReport.ShowDialog();
                            }
                            catch (Exception showReportEx)
                            {
                                // Errors while showing the view are reported in a message box.
                                MessageBox.Show(showReportEx.Message);
                            }
                        }

                    }
                    // Sets BTN_OK's DialogResult back to OK after each run.
                    objDSummaryReport.BTN_OK.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Runs the user-session report. Both catches only log.
        /// </summary>
        private void userSessionReportToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                try
                {
                    ExecuteSessionReport();
                }
                catch (Exception userSessionReportToolStripMenuItemEx)
                {
                    CLog.LogException(userSessionReportToolStripMenuItemEx);
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Shows the user-session filter dialog and then the session report. The report is filtered
        /// by the chosen user name.
        /// </summary>
        private void ExecuteSessionReport()
        {
            try
            {
                // Creates the session filter dialog and centers it on the screen.
                SessionReport objSessionReport = new SessionReport();
                objSessionReport.StartPosition = FormStartPosition.CenterScreen;
                if (DialogResult.OK == objSessionReport.ShowDialog())
                {
                    // A LastDays of -1 opens this dialog again.
                    if (objSessionReport.m_objUsageRep.LastDays == -1)
                    {
                        ExecuteSessionReport();
                    }
                    if (objSessionReport.BTN_OK.DialogResult == DialogResult.OK)
                    {
                        // Logs a timestamped start entry for the session report.
                        CLog.LogMessage(System.DateTime.Now.ToString() + ":Start Session Report");
                        m_objUsagerep = objSessionReport.m_objUsageRep;
                        Cursor = Cursors.WaitCursor;
                        // Only an IsSessionReport filter leads to the session view.
                        if (m_objUsagerep.IsSessionReport)
                        {
                            SessionReportView objReport = new SessionReportView();
                            m_objUsagerep.setDateToAndDateFrom();
                            objReport.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                            objReport.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                            // The chosen user name is the filter that sets this report apart from
                            // the others.
                            objReport.m_UserName = m_objUsagerep.UserName.ToString();
                            if (m_objUsagerep.AllDays.Equals("5000"))
                            {
                                objReport.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                            }
                            objReport.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                            this.Cursor = Cursors.Default;
                            try
                            {
                                objReport.ShowDialog();
                            }
                            catch (Exception showReportEx)
                            {
                                // Errors while showing the view are reported in a message box.
                                MessageBox.Show(showReportEx.Message);
                            }
                        }

                    }
                    // Sets BTN_OK's DialogResult back to OK after each run.
                    objSessionReport.BTN_OK.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        #endregion
        #region TimerFunctions
        /// <summary>
        /// Blinks the internet indicator labels of a booth, once per second. Even seconds show the
        /// normal colors and odd seconds show PaleVioletRed. Any other BoothID does nothing.
        /// </summary>
        private void ITimerEventProcessor(int BoothID)
        {
            // Each booth blinks its own label set. Booths 1 to 4 use lblc2, lblc5, lblc8 and
            // lblc11 with their matching lbli and lblo labels.
            switch (BoothID)
            {
                case 1:
                    {
                        // Example: an ElapsedSeconds1 of 7 is odd and turns all three labels
                        // PaleVioletRed, while 8 restores AliceBlue, Lavender and Transparent.
                        // Because the tick recomputes the seconds, a skipped tick can show the
                        // same color twice in a row.
                        if (ElapsedSeconds1 % (2) == 0)
                        {
                            lblc2.BackColor = System.Drawing.Color.AliceBlue;
                            lbli2.BackColor = System.Drawing.Color.Lavender;
                            lblo2.BackColor = System.Drawing.Color.Transparent;
                        }
                        else
                        {
                            lblc2.BackColor = System.Drawing.Color.PaleVioletRed;
                            lbli2.BackColor = System.Drawing.Color.PaleVioletRed;
                            lblo2.BackColor = System.Drawing.Color.PaleVioletRed;
                        }

                        break;
                    }
                case 2:
                    {
                        // Booth 2 blinks based on ElapsedSeconds2.
                        if (ElapsedSeconds2 % (2) == 0)
                        {
                            lblc5.BackColor = System.Drawing.Color.AliceBlue;
                            lbli5.BackColor = System.Drawing.Color.Lavender;
                            lblo5.BackColor = System.Drawing.Color.Transparent;
                        }
                        else
                        {
                            lblc5.BackColor = System.Drawing.Color.PaleVioletRed;
                            lbli5.BackColor = System.Drawing.Color.PaleVioletRed;
                            lblo5.BackColor = System.Drawing.Color.PaleVioletRed;
                        }

                        break;
                    }
                case 3:
                    {
                        // Booth 3 blinks based on ElapsedSeconds3.
                        if (ElapsedSeconds3 % (2) == 0)
                        {
                            lblc8.BackColor = System.Drawing.Color.AliceBlue;
                            lbli8.BackColor = System.Drawing.Color.Lavender;
                            lblo8.BackColor = System.Drawing.Color.Transparent;
                        }
                        else
                        {
                            lblc8.BackColor = System.Drawing.Color.PaleVioletRed;
                            lbli8.BackColor = System.Drawing.Color.PaleVioletRed;
                            lblo8.BackColor = System.Drawing.Color.PaleVioletRed;
                        }

                        break;
                    }
                case 4:
                    {
                        // Booth 4 blinks based on ElapsedSeconds4.
                        if (ElapsedSeconds4 % (2) == 0)
                        {
                            lblc11.BackColor = System.Drawing.Color.AliceBlue;
                            lbli11.BackColor = System.Drawing.Color.Lavender;
                            lblo11.BackColor = System.Drawing.Color.Transparent;
                        }
                        else
                        {
                            lblc11.BackColor = System.Drawing.Color.PaleVioletRed;
                            lbli11.BackColor = System.Drawing.Color.PaleVioletRed;
                            lblo11.BackColor = System.Drawing.Color.PaleVioletRed;
                        }

                        break;
                    }

            }
        }

        /// <summary>
        /// Does the same for the call indicators using the ElapsedSeconds value passed in. It also
        /// makes the labels visible and uses LightPink on odd seconds.
        /// </summary>
        private void CTimerEventProcessor(int BoothID, long ElapsedSeconds)
        {
            // The call indicators use a separate label set from the internet ones. Booths 1 to 4
            // use lblc1, lblc4, lblc7 and lblc10. An ID outside 1 to 4 changes nothing.
            switch (BoothID)
            {
                case 1:
                    {
                        // The labels are made visible on every call, so the caller does not need
                        // to show them first.
                        lblc1.Visible = true;
                        lbli1.Visible = true;
                        lblo1.Visible = true;
                        // Parity of the passed-in seconds decides the color. For example, 12 gives
                        // the normal colors and 13 gives LightPink.
                        if (ElapsedSeconds % (2) == 0)
                        {
                            lblc1.BackColor = System.Drawing.Color.AliceBlue;
                            lbli1.BackColor = System.Drawing.Color.Lavender;
                            lblo1.BackColor = System.Drawing.Color.Transparent;
                        }
                        else
                        {
                            lblc1.BackColor = System.Drawing.Color.LightPink;
                            lbli1.BackColor = System.Drawing.Color.LightPink;
                            lblo1.BackColor = System.Drawing.Color.LightPink;
                        }
                        break;
                    }
                case 2:
                    {
                        lblc4.Visible = true;
                        lbli4.Visible = true;
                        lblo4.Visible = true;
                        // Booth 2's call labels follow the same even and odd rule.
                        if (ElapsedSeconds % (2) == 0)
                        {
                            lblc4.BackColor = System.Drawing.Color.AliceBlue;
                            lbli4.BackColor = System.Drawing.Color.Lavender;
                            lblo4.BackColor = System.Drawing.Color.Transparent;
                        }
                        else
                        {
                            lblc4.BackColor = System.Drawing.Color.LightPink;
                            lbli4.BackColor = System.Drawing.Color.LightPink;
                            lblo4.BackColor = System.Drawing.Color.LightPink;
                        }

                        break;
                    }
                case 3:
                    {
                        lblc7.Visible = true;
                        lbli7.Visible = true;
                        lblo7.Visible = true;
                        // Booth 3's call labels follow the same even and odd rule.
                        if (ElapsedSeconds % (2) == 0)
                        {
                            lblc7.BackColor = System.Drawing.Color.AliceBlue;
                            lbli7.BackColor = System.Drawing.Color.Lavender;
                            lblo7.BackColor = System.Drawing.Color.Transparent;
                        }
                        else
                        {
                            lblc7.BackColor = System.Drawing.Color.LightPink;
                            lbli7.BackColor = System.Drawing.Color.LightPink;
                            lblo7.BackColor = System.Drawing.Color.LightPink;
                        }

                        break;
                    }
                case 4:
                    {
                        lblc10.Visible = true;
                        lbli10.Visible = true;
                        lblo10.Visible = true;
                        // Booth 4's call labels follow the same even and odd rule.
                        if (ElapsedSeconds % (2) == 0)
                        {
                            lblc10.BackColor = System.Drawing.Color.AliceBlue;
                            lbli10.BackColor = System.Drawing.Color.Lavender;
                            lblo10.BackColor = System.Drawing.Color.Transparent;
                        }
                        else
                        {
                            lblc10.BackColor = System.Drawing.Color.LightPink;
                            lbli10.BackColor = System.Drawing.Color.LightPink;
                            lblo10.BackColor = System.Drawing.Color.LightPink;
                        }

                        break;
                    }
            }
        }
        #endregion

        /// <summary>
        /// A booth's internet session counts as running exactly when its Stop button is enabled.
        /// Unknown IDs and exceptions return false.
        /// </summary>
        private bool CheckOngoingInternetSession(int BoothID)
        {
            try
            {
                // The state is read directly from the Stop buttons, so no separate flag needs to
                // be kept in step with them.
                switch (BoothID)
                {
                    case 1:
                        {
                            if (btnStop1.Enabled == true)
                            {
                                return (true);
                            }
                            else { return (false); }
                        }
                    case 2:
                        {
                            if (btnStop2.Enabled == true)
                            {
                                return (true);
                            }
                            else { return (false); }
                        }
                    case 3:
                        {
                            if (btnStop3.Enabled == true)
                            {
                                return (true);
                            }
                            else { return (false); }
                        }
                    case 4:
                        {
                            if (btnStop4.Enabled == true)
                            {
                                return (true);
                            }
                            else { return (false); }
                        }
                    default: { return (false); }
                }
            }
            catch (Exception)
            {

                // If reading a control throws, the booth is reported as idle, and logout then
                // skips closing it.
                return (false);
            }

        }

        /// <summary>
        /// Closes a running session during logout with the same steps as the Stop buttons. The
        /// total adds only this run's seconds to the stored total and does not add the booth
        /// object's time.
        /// </summary>
        private void CheckAndCloseOngoingInternetSession(int BoothID)
        {
            // Stays 0 when BoothID is outside 1 to 4. In that case no case runs and nothing is
            // saved.
            decimal ProviderCharges = 0;
            // Each case runs the Stop sequence for its booth and then breaks out.
            switch (BoothID)
            {
                case 1:
                    {
                        this.btnStop1.Enabled = false;
                        this.btnStart1.Enabled = true;
                        dTimer1.Enabled = false;
                        // Example: a TotalTime1 of 450 and a 30 s run give 480, which is then
                        // priced and saved.
                        TotalTime1 = TotalTime1 + int.Parse(ElapsedSeconds1.ToString());
                        ElapsedTime1 = dTime1.AddSeconds(double.Parse(TotalTime1.ToString()));
                        lblSerfingTime1.Text = ElapsedTime1.ToString("HH:mm:ss");
                        lblDataTimer1.ForeColor = System.Drawing.Color.Black;
                        lblDataTimer1.Text = "00:00:00";
                        lblc2.Visible = false;
                        lbli2.Visible = false;
                        lblo2.Visible = false;
                        ProviderCharges = objSoftSwitch.DataRating(int.Parse(TotalTime1.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
                        lblSerfingAmount1.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime1.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                        // Saves booth 1's session, which updates the booth's existing transaction
                        // if there is one.
                        NetEndHandler(1, TotalTime1, decimal.Parse(lblSerfingAmount1.Text.Trim()), ProviderCharges);
                        break;
                    }
                case 2:
                    {
                        this.btnStop2.Enabled = false;
                        this.btnStart2.Enabled = true;
                        dTimer2.Enabled = false;
                        // Only booth 2's surf-time label is forced visible here.
                        lblSerfingTime2.Visible = true;
                        // Adds booth 2's run to its running total.
                        TotalTime2 = TotalTime2 + int.Parse(ElapsedSeconds2.ToString());
                        ElapsedTime2 = dTime2.AddSeconds(double.Parse(TotalTime2.ToString()));
                        lblSerfingTime2.Text = ElapsedTime2.ToString("HH:mm:ss");
                        lblDataTimer2.ForeColor = System.Drawing.Color.Black;
                        lblDataTimer2.Text = "00:00:00";
                        lblc5.Visible = false;
                        lbli5.Visible = false;
                        lblo5.Visible = false;
                        ProviderCharges = objSoftSwitch.DataRating(int.Parse(TotalTime2.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
                        lblSerfingAmount2.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime2.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                        // Saves booth 2's session with the tax values just computed.
                        NetEndHandler(2, TotalTime2, decimal.Parse(lblSerfingAmount2.Text.Trim()), ProviderCharges);
                        break;

                    }
                case 3:
                    {
                        this.btnStop3.Enabled = false;
                        this.btnStart3.Enabled = true;
                        dTimer3.Enabled = false;
                        // Adds booth 3's run to its running total.
                        TotalTime3 = TotalTime3 + int.Parse(ElapsedSeconds3.ToString());
                        ElapsedTime3 = dTime3.AddSeconds(double.Parse(TotalTime3.ToString()));
                        lblSerfingTime3.Text = ElapsedTime3.ToString("HH:mm:ss");
                        lblDataTimer3.ForeColor = System.Drawing.Color.Black;
                        lblDataTimer3.Text = "00:00:00";
                        lblc8.Visible = false;
                        lbli8.Visible = false;
                        lblo8.Visible = false;
                        ProviderCharges = objSoftSwitch.DataRating(int.Parse(TotalTime3.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
                        lblSerfingAmount3.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime3.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                        // Saves booth 3's session with the tax values just computed.
                        NetEndHandler(3, TotalTime3, decimal.Parse(lblSerfingAmount3.Text.Trim()), ProviderCharges);
                        break;
                    }
                case 4:
                    {
                        this.btnStop4.Enabled = false;
                        this.btnStart4.Enabled = true;
                        dTimer4.Enabled = false;
                        // Adds booth 4's run to its running total.
                        TotalTime4 = TotalTime4 + int.Parse(ElapsedSeconds4.ToString());
                        ElapsedTime4 = dTime4.AddSeconds(double.Parse(TotalTime4.ToString()));
                        lblSerfingTime4.Text = ElapsedTime4.ToString("HH:mm:ss");
                        lblDataTimer4.ForeColor = System.Drawing.Color.Black;
                        lblDataTimer4.Text = "00:00:00";
                        lblc11.Visible = false;
                        lbli11.Visible = false;
                        lblo11.Visible = false;
                        ProviderCharges = objSoftSwitch.DataRating(int.Parse(TotalTime4.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
                        lblSerfingAmount4.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime4.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                        // Saves booth 4's session with the tax values just computed.
                        NetEndHandler(4, TotalTime4, decimal.Parse(lblSerfingAmount4.Text.Trim()), ProviderCharges);
                        break;
                    }

            }
        }
        #region ItemsManagement

        /// <summary>
        /// Opens the settings dialog on the items tab, for valid users only. The flag and restart
        /// handling match the data-rate menu.
        /// </summary>
        private void itemsManagementToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

            // If checkValidUser returns false, nothing happens and no message is shown.
            if (objMain.checkValidUser())
            {
                try
                {
                    // The flag is cleared before showing the dialog, so only a change made in this
                    // dialog triggers the SIP restart below.
                    objMain.objSettings.IsStartSipApp = false;
                    objMain.objSettings.CSSettingstab.SelectTab(3);
                    objMain.objSettings.ShowDialog();
                    // Default values are reloaded after the dialog closes, so item changes made
                    // there take effect.
                    obj.SetDefaultValues();
                }
                catch (Exception itemsManagementToolStripMenuItemEx)
                {
                    CLog.LogException(itemsManagementToolStripMenuItemEx);
                    // On failure the method returns early, which skips the SIP restart.
                    return;
                }
                if (objMain.objSettings.IsStartSipApp)
                {
                    objMain.CloseSIPApp();
                    // The SIP app is closed and started again only when the settings dialog set
                    // IsStartSipApp.
                    objMain.StartCallshopSIPApp();
                }
            }

        }

        #endregion
    }
}
