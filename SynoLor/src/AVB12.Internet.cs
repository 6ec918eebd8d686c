/*
 * Runs timed internet sessions for booths 1 to 12 on the AVB12 form and turns each finished
 * session into a priced transaction record; it also wires the data report, summary report and
 * logout menu items. A booth's start click stamps dStartN, clears ElapsedSecondsN and enables
 * dTimerN. Each tick of that timer recomputes whole elapsed seconds, shows them and calls
 * ITimerEventProcessor with the booth number. A stop click disables the timer, folds the seconds
 * into TotalTimeN, prices that total and hands it to NetEndHandler, which updates or adds the
 * booth's transaction through the shared objBooth and objTrans fields. Pricing writes the shared
 * tax1 and tax2 fields by ref, and NetEndHandler reads them afterwards, so pricing must run before
 * the record is written.
 */
#region

using System;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using RALDATEC;

#endregion

namespace SynoLor
{
	public partial class AVB12 :Form
    {
        /// <summary>
        /// Ends booth 1's session with the same steps as the numbered stop handlers below: reset
        /// the buttons and timer, grow the running total, price it, then write the transaction.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            // Stop Data Session For Booth 1
            btnStop1.Enabled = false;
            btnStart1.Enabled = true;
            dTimer1.Enabled = false;
            // This adds the ended session's whole seconds and, while the running field is still
            // zero, the booth object's stored TotalTime onto the running field. For example, with TotalTime1 at 0, 90 elapsed seconds and a
            // stored 30 gives 120. The int.Parse round trip throws on a value above int.MaxValue,
            // and nothing in this handler catches it.
            TotalTime1 += (int.Parse(ElapsedSeconds1.ToString())) + (TotalTime1 == 0 ? objSoftSwitch.GetBoothObjectByID(1).TotalTime : 0);
            // The running total is shown as a clock offset from dTime1. If dTime1's time of day is
            // midnight, a TotalTime1 of 3725 seconds shows 01:02:05. HH wraps after 24 hours, so
            // 90000 seconds would show 01:00:00.
            ElapsedTime1 = dTime1.AddSeconds(double.Parse(TotalTime1.ToString()));
            lblSerfingTime1.Text = ElapsedTime1.ToString("HH:mm:ss");
            lblDataTimer1.ForeColor = System.Drawing.Color.Black;
            // The live timer label goes back to black zeros so it no longer reads as a running
            // session. The cumulative figure stays in lblSerfingTime1.
            lblDataTimer1.Text = "00:00:00";
            lblc2.Visible = false;
            lbli2.Visible = false;
            lblo2.Visible = false;
            #region GeneralPlans+CallChargeCalculation
            // Both prices are taken from the whole TotalTime1, not only the session just ended.
            // The provider cost uses the provider rate, while CalculateDataRate uses the hourly
            // rate, returns the customer amount as text and fills tax1 and tax2 by ref.
            decimal ProviderCharges = objSoftSwitch.DataRating(int.Parse(TotalTime1.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            lblSerfingAmount1.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime1.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
            #endregion
            // The amount is parsed back from the label, so the text CalculateDataRate returns must
            // parse as a decimal in the current culture. A FormatException here is thrown before
            // NetEndHandler's own try block is entered.
            NetEndHandler(1, TotalTime1, decimal.Parse(lblSerfingAmount1.Text.Trim()), ProviderCharges);
        }

        /// <summary>
        /// Each tick refreshes booth 2's live clock from dStart2 rather than counting ticks, so a
        /// late or skipped tick does not make the shown time drift.
        /// </summary>
        private void dTimer2_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Ticks are 100 ns units, so dividing by TicksPerMillisecond and then by 1000 gives
            // whole seconds. For example, 95,000,000 ticks become 9500 ms and then 9 s, because
            // the fraction is dropped.
            ElapsedSeconds2 = (System.DateTime.Now.Ticks - dStart2.Ticks) / TimeSpan.TicksPerMillisecond / 1000;
            // If dTime2's time of day is midnight, 125 elapsed seconds format as 00:02:05.
            System.DateTime now = dTime2.AddSeconds(ElapsedSeconds2);
            lblDataTimer2.Text = now.ToString("HH:mm:ss");
            lblDataTimer2.ForeColor = System.Drawing.Color.Red;
            // Booth n's three indicator labels carry the number 3n−1, which is 5 for booth 2 and
            // 35 for booth 12. The stop handler hides them again.
            lblc5.Visible = true;
            lbli5.Visible = true;
            lblo5.Visible = true;
            // The per-tick work beyond the display is passed on with the booth number, so this
            // call must keep matching the timer's booth.
            ITimerEventProcessor(2);
        }

        /// <summary>
        /// dStart2 is set before the timer is enabled, so the first tick measures from this click.
        /// ElapsedSeconds2 is cleared so that a stop before any tick adds 0 seconds, not the
        /// previous session's count.
        /// </summary>
        private void btnStart2_Click(object sender, System.EventArgs e)
        {
            // Start Data Session For Booth 2
            btnStop2.Enabled = true;
            btnStart2.Enabled = false;
            dStart2 = System.DateTime.Now;
            ElapsedSeconds2 = 0;
            dTimer2.Enabled = true;
        }

        /// <summary>
        /// The timer is disabled before anything else, so later ticks do not overwrite
        /// ElapsedSeconds2 or show the indicator labels again once they are hidden.
        /// </summary>
        private void btnStop2_Click(object sender, System.EventArgs e)
        {
            // Stop Data Session For Booth 2
            btnStop2.Enabled = false;
            btnStart2.Enabled = true;
            dTimer2.Enabled = false;
            // This is the same accumulation as booth 1. TotalTime2 keeps growing across sessions,
            // and the booth object's stored total is added only while the field is still 0. With
            // 30 stored, a 60-second session gives 90, and a further 45-second session gives 135.
            TotalTime2 += (int.Parse(ElapsedSeconds2.ToString())) + (TotalTime2 == 0 ? objSoftSwitch.GetBoothObjectByID(2).TotalTime : 0);
            // The total is turned into a clock value against dTime1's time of day and then shown
            // as HH:mm:ss.
            ElapsedTime2 = dTime1.AddSeconds(double.Parse(TotalTime2.ToString()));
            lblSerfingTime2.Text = ElapsedTime2.ToString("HH:mm:ss");
            lblDataTimer2.ForeColor = System.Drawing.Color.Black;
            lblDataTimer2.Text = "00:00:00";
            lblc5.Visible = false;
            lbli5.Visible = false;
            lblo5.Visible = false;
            #region GeneralPlans+CallChargeCalculation
            // The charges are recomputed on the cumulative total. When the booth's transaction
            // already exists, NetEndHandler updates it, so that record ends up carrying the
            // booth's running total and not one row per session.
            decimal ProviderCharges = objSoftSwitch.DataRating(int.Parse(TotalTime2.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            lblSerfingAmount2.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime2.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
            #endregion
            // The booth number passed here picks the booth object, and through it the transaction
            // to update.
            NetEndHandler(2, TotalTime2, decimal.Parse(lblSerfingAmount2.Text.Trim()), ProviderCharges);
        }

        /// <summary>
        /// Refreshes booth 3's live clock in the same way as booth 2, using labels numbered 8.
        /// </summary>
        private void dTimer3_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds3 = (System.DateTime.Now.Ticks - dStart3.Ticks) / TimeSpan.TicksPerMillisecond / 1000;
            System.DateTime now = dTime3.AddSeconds(ElapsedSeconds3);
            lblDataTimer3.Text = now.ToString("HH:mm:ss");
            lblDataTimer3.ForeColor = System.Drawing.Color.Red;
            lblc8.Visible = true;
            lbli8.Visible = true;
            lblo8.Visible = true;
            ITimerEventProcessor(3);
        }
        /// <summary>
        /// Arms booth 3 for a new session. Re-enabling the Stop button is what allows the stop
        /// handler to be reached.
        /// </summary>
        private void btnStart3_Click(object sender, EventArgs e)
        {
            btnStop3.Enabled = true;
            btnStart3.Enabled = false;
            dStart3 = System.DateTime.Now;
            ElapsedSeconds3 = 0;
            dTimer3.Enabled = true;
        }
        /// <summary>
        /// Stops booth 3 and records it. Nothing stops a repeat call except the disabled Stop
        /// button.
        /// </summary>
        private void btnStop3_Click(object sender, System.EventArgs e)
        {
            // Stop Data Session For Booth 3
            btnStop3.Enabled = false;
            btnStart3.Enabled = true;
            dTimer3.Enabled = false;
            // After the first stop, TotalTime3 is no longer 0, so the booth object's stored total
            // is never added a second time.
            TotalTime3 += (int.Parse(ElapsedSeconds3.ToString())) + (TotalTime3 == 0 ? objSoftSwitch.GetBoothObjectByID(3).TotalTime : 0);
            ElapsedTime3 = dTime1.AddSeconds(double.Parse(TotalTime3.ToString()));
            lblSerfingTime3.Text = ElapsedTime3.ToString("HH:mm:ss");
            lblDataTimer3.ForeColor = System.Drawing.Color.Black;
            lblDataTimer3.Text = "00:00:00";
            lblc8.Visible = false;
            lbli8.Visible = false;
            lblo8.Visible = false;
            #region GeneralPlans+CallChargeCalculation
            // tax1 and tax2 are shared by all booths. They hold whatever the most recent
            // CalculateDataRate call left in them, which is this booth's only because
            // NetEndHandler runs right after.
            decimal ProviderCharges = objSoftSwitch.DataRating(int.Parse(TotalTime3.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            lblSerfingAmount3.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime3.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
            #endregion
            NetEndHandler(3, TotalTime3, decimal.Parse(lblSerfingAmount3.Text.Trim()), ProviderCharges);
        }

        /// <summary>
        /// Booth 4's tick handler. Its display base is dTime4, which the stop handler for this
        /// booth also uses.
        /// </summary>
        private void dTimer4_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds4 = (System.DateTime.Now.Ticks - dStart4.Ticks) / TimeSpan.TicksPerMillisecond / 1000;
            System.DateTime now = dTime4.AddSeconds(ElapsedSeconds4);
            lblDataTimer4.Text = now.ToString("HH:mm:ss");
            lblDataTimer4.ForeColor = System.Drawing.Color.Red;
            lblc11.Visible = true;
            lbli11.Visible = true;
            lblo11.Visible = true;
            ITimerEventProcessor(4);
        }

        /// <summary>
        /// Starts booth 4. dStart4 sets the zero point for every later tick until the next start.
        /// </summary>
        private void btnStart4_Click(object sender, System.EventArgs e)
        {
            // Start Data Session For Booth 4
            btnStop4.Enabled = true;
            btnStart4.Enabled = false;
            dStart4 = System.DateTime.Now;
            ElapsedSeconds4 = 0;
            dTimer4.Enabled = true;
        }

        /// <summary>
        /// Stops booth 4. The order is UI reset, time total, pricing, then the record.
        /// </summary>
        private void btnStop4_Click(object sender, System.EventArgs e)
        {
            // Stop Data Session For Booth 4
            btnStop4.Enabled = false;
            btnStart4.Enabled = true;
            dTimer4.Enabled = false;
            TotalTime4 += (int.Parse(ElapsedSeconds4.ToString())) + (TotalTime4 == 0 ? objSoftSwitch.GetBoothObjectByID(4).TotalTime : 0);
            // With dTime4 at midnight, a TotalTime4 of 59 shows 00:00:59 and 61 shows 00:01:01.
            ElapsedTime4 = dTime4.AddSeconds(double.Parse(TotalTime4.ToString()));
            lblSerfingTime4.Text = ElapsedTime4.ToString("HH:mm:ss");
            lblDataTimer4.ForeColor = System.Drawing.Color.Black;
            lblDataTimer4.Text = "00:00:00";
            lblc11.Visible = false;
            lbli11.Visible = false;
            lblo11.Visible = false;
            #region GeneralPlans+CallChargeCalculation
            decimal ProviderCharges = objSoftSwitch.DataRating(int.Parse(TotalTime4.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            lblSerfingAmount4.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime4.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
            #endregion
            NetEndHandler(4, TotalTime4, decimal.Parse(lblSerfingAmount4.Text.Trim()), ProviderCharges);
        }

        /// <summary>
        /// Writes one booth's priced session into the transaction store. It reuses the objBooth and
        /// objTrans fields, so it leaves them holding the last booth written, and the transaction
        /// fields set here are what UpdateTransaction or AddTransaction store.
        /// </summary>
        private void NetEndHandler(int BoothID, int ToatalTime, decimal CallCost, decimal ProviderCharges)
        {
            try
            {
                // The booth object is fetched again by ID and kept in the shared objBooth field.
                // Its Transactionid decides below whether this is an update or an add.
                objBooth = objSoftSwitch.GetBoothObjectByID(BoothID);
                // Only the booth's unpaid amount is rounded, to CMain.decimalpoint places;
                // Trans_Charges keeps the unrounded value. Math.Round on a decimal rounds half to
                // even, so 12.345 at 2 places gives 12.34, and 12.355 gives 12.36.
                objBooth.UnpaidDataAmnt = Math.Round(CallCost, CMain.decimalpoint);
                objTrans.Trans_UserName = objBooth.GetUserNameByID(BoothID);
                objTrans.Trans_BoothID = objBooth.BoothID;
                // This field receives the cumulative session time in seconds, not a rate.
                objTrans.Trans_UsageRate = ToatalTime;
                objTrans.Trans_TransName = objDataRate.GetRateNameByID();
                objTrans.Trans_Charges = CallCost;
                // This timestamp also serves as the lookup key for the new row's ID when the add
                // branch runs.
                objTrans.Trans_Time = DateTime.Now;
                // The taxes come from the shared fields that the calling stop handler's
                // CalculateDataRate call filled in just before this call.
                objTrans.Trans_Tax1 = tax1;
                objTrans.Trans_Tax2 = tax2;
                objTrans.Trans_PCharges = ProviderCharges;
                // The operator recorded is the logged-in user, looked up by CMain.UserLoginID, and
                // not the booth's user set above.
                objTrans.Trans_UserID = objUsers.GetIDbyUserName(CMain.UserLoginID);
                // If the booth already has a transaction that can be found, it is updated in
                // place. Otherwise a new row is added, and its ID is stored on the booth so the
                // next stop for this booth updates that row.
                if (objTrans.SearchByTransID(objBooth.Transactionid) == true)
                {
                    objTrans.UpdateTransaction(objBooth.Transactionid);
                }
                else
                {
                    objTrans.AddTransaction();
                    // The new row's ID is found by its Trans_Time value, so the stored ID depends
                    // on how getIDbyTime resolves that timestamp.
                    objBooth.Transactionid = objTrans.getIDbyTime(objTrans.Trans_Time);
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged. UnpaidDataAmnt may already be set on the booth even
                // when the transaction write failed, and the stop handler finishes normally.
                RALDATEC.CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Booth 5's tick handler uses labels numbered 14, which is 3×5−1.
        /// </summary>
        private void dTimer5_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds5 = (System.DateTime.Now.Ticks - dStart5.Ticks) / TimeSpan.TicksPerMillisecond / 1000;
            System.DateTime now = dTime5.AddSeconds(ElapsedSeconds5);
            lblDataTimer5.Text = now.ToString("HH:mm:ss");
            lblDataTimer5.ForeColor = System.Drawing.Color.Red;
            lblc14.Visible = true;
            lbli14.Visible = true;
            lblo14.Visible = true;
            ITimerEventProcessor(5);
        }

        /// <summary>
        /// Starts booth 5. Start is disabled so a second click cannot reset dStart5 in the middle
        /// of a session.
        /// </summary>
        private void btnStart5_Click(object sender, System.EventArgs e)
        {
            // Start Data Session For Booth 5
            btnStop5.Enabled = true;
            btnStart5.Enabled = false;
            dStart5 = System.DateTime.Now;
            ElapsedSeconds5 = 0;
            dTimer5.Enabled = true;
        }

        /// <summary>
        /// Stops booth 5, prices its running total and records it.
        /// </summary>
        private void btnStop5_Click(object sender, System.EventArgs e)
        {
            // Stop Data Session For Booth 5
            btnStop5.Enabled = false;
            btnStart5.Enabled = true;
            dTimer5.Enabled = false;
            // A session of 0 seconds still runs the full path, so with a non-zero total the
            // transaction is rewritten with the same total.
            TotalTime5 += (int.Parse(ElapsedSeconds5.ToString())) + (TotalTime5 == 0 ? objSoftSwitch.GetBoothObjectByID(5).TotalTime : 0);
            ElapsedTime5 = dTime5.AddSeconds(double.Parse(TotalTime5.ToString()));
            lblSerfingTime5.Text = ElapsedTime5.ToString("HH:mm:ss");
            lblDataTimer5.ForeColor = System.Drawing.Color.Black;
            lblDataTimer5.Text = "00:00:00";
            lblc14.Visible = false;
            lbli14.Visible = false;
            lblo14.Visible = false;
            #region GeneralPlans+CallChargeCalculation
            decimal ProviderCharges = objSoftSwitch.DataRating(int.Parse(TotalTime5.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            lblSerfingAmount5.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime5.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
            #endregion
            NetEndHandler(5, TotalTime5, decimal.Parse(lblSerfingAmount5.Text.Trim()), ProviderCharges);
        }

        /// <summary>
        /// Booth 6's tick handler uses labels numbered 17.
        /// </summary>
        private void dTimer6_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds6 = (System.DateTime.Now.Ticks - dStart6.Ticks) / TimeSpan.TicksPerMillisecond / 1000;
            System.DateTime now = dTime6.AddSeconds(ElapsedSeconds6);
            lblDataTimer6.Text = now.ToString("HH:mm:ss");
            lblDataTimer6.ForeColor = System.Drawing.Color.Red;
            lblc17.Visible = true;
            lbli17.Visible = true;
            lblo17.Visible = true;
            ITimerEventProcessor(6);
        }

        /// <summary>
        /// Starts booth 6 and clears the previous session's seconds.
        /// </summary>
        private void btnStart6_Click(object sender, System.EventArgs e)
        {
            // Start Data Session For Booth 6
            btnStop6.Enabled = true;
            btnStart6.Enabled = false;
            dStart6 = System.DateTime.Now;
            ElapsedSeconds6 = 0;
            dTimer6.Enabled = true;
        }

        /// <summary>
        /// Stops booth 6. TotalTime6 is not reset here, so it keeps counting across sessions.
        /// </summary>
        private void btnStop6_Click(object sender, System.EventArgs e)
        {
            // Stop Data Session For Booth 6
            btnStop6.Enabled = false;
            btnStart6.Enabled = true;
            dTimer6.Enabled = false;
            TotalTime6 += (int.Parse(ElapsedSeconds6.ToString())) + (TotalTime6 == 0 ? objSoftSwitch.GetBoothObjectByID(6).TotalTime : 0);
            ElapsedTime6 = dTime6.AddSeconds(double.Parse(TotalTime6.ToString()));
            lblSerfingTime6.Text = ElapsedTime6.ToString("HH:mm:ss");
            lblDataTimer6.ForeColor = System.Drawing.Color.Black;
            lblDataTimer6.Text = "00:00:00";
            lblc17.Visible = false;
            lbli17.Visible = false;
            lblo17.Visible = false;
            #region GeneralPlans+CallChargeCalculation
            decimal ProviderCharges = objSoftSwitch.DataRating(int.Parse(TotalTime6.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            lblSerfingAmount6.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime6.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
            #endregion
            NetEndHandler(6, TotalTime6, decimal.Parse(lblSerfingAmount6.Text.Trim()), ProviderCharges);
        }

        /// <summary>
        /// Booth 7's tick handler uses labels numbered 20.
        /// </summary>
        private void dTimer7_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds7 = (System.DateTime.Now.Ticks - dStart7.Ticks) / TimeSpan.TicksPerMillisecond / 1000;
            System.DateTime now = dTime7.AddSeconds(ElapsedSeconds7);
            lblDataTimer7.Text = now.ToString("HH:mm:ss");
            lblDataTimer7.ForeColor = System.Drawing.Color.Red;
            lblc20.Visible = true;
            lbli20.Visible = true;
            lblo20.Visible = true;
            ITimerEventProcessor(7);
        }

        /// <summary>
        /// Starts booth 7 by setting its time base and enabling its timer.
        /// </summary>
        private void btnStart7_Click(object sender, System.EventArgs e)
        {
            // Start Data Session For Booth 7
            btnStop7.Enabled = true;
            btnStart7.Enabled = false;
            dStart7 = System.DateTime.Now;
            ElapsedSeconds7 = 0;
            dTimer7.Enabled = true;
        }

        /// <summary>
        /// Stops booth 7 and records the cumulative time and charges.
        /// </summary>
        private void btnStop7_Click(object sender, System.EventArgs e)
        {
            // Stop Data Session For Booth 7
            btnStop7.Enabled = false;
            btnStart7.Enabled = true;
            dTimer7.Enabled = false;
            TotalTime7 += (int.Parse(ElapsedSeconds7.ToString())) + (TotalTime7 == 0 ? objSoftSwitch.GetBoothObjectByID(7).TotalTime : 0);
            ElapsedTime7 = dTime7.AddSeconds(double.Parse(TotalTime7.ToString()));
            lblSerfingTime7.Text = ElapsedTime7.ToString("HH:mm:ss");
            lblDataTimer7.ForeColor = System.Drawing.Color.Black;
            lblDataTimer7.Text = "00:00:00";
            lblc20.Visible = false;
            lbli20.Visible = false;
            lblo20.Visible = false;
            #region GeneralPlans+CallChargeCalculation
            decimal ProviderCharges = objSoftSwitch.DataRating(int.Parse(TotalTime7.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            lblSerfingAmount7.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime7.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
            #endregion
            NetEndHandler(7, TotalTime7, decimal.Parse(lblSerfingAmount7.Text.Trim()), ProviderCharges);
        }

        /// <summary>
        /// Booth 8's tick handler uses labels numbered 23.
        /// </summary>
        private void dTimer8_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds8 = (System.DateTime.Now.Ticks - dStart8.Ticks) / TimeSpan.TicksPerMillisecond / 1000;
            System.DateTime now = dTime8.AddSeconds(ElapsedSeconds8);
            lblDataTimer8.Text = now.ToString("HH:mm:ss");
            lblDataTimer8.ForeColor = System.Drawing.Color.Red;
            lblc23.Visible = true;
            lbli23.Visible = true;
            lblo23.Visible = true;
            ITimerEventProcessor(8);
        }

        /// <summary>
        /// Starts booth 8.
        /// </summary>
        private void btnStart8_Click(object sender, System.EventArgs e)
        {
            // Start Data Session For Booth 8
            btnStop8.Enabled = true;
            btnStart8.Enabled = false;
            dStart8 = System.DateTime.Now;
            ElapsedSeconds8 = 0;
            dTimer8.Enabled = true;
        }

        /// <summary>
        /// Stops booth 8. The amount label must hold text that parses as a decimal before
        /// NetEndHandler is called.
        /// </summary>
        private void btnStop8_Click(object sender, System.EventArgs e)
        {
            // Stop Data Session For Booth 8
            btnStop8.Enabled = false;
            btnStart8.Enabled = true;
            dTimer8.Enabled = false;
            TotalTime8 += (int.Parse(ElapsedSeconds8.ToString())) + (TotalTime8 == 0 ? objSoftSwitch.GetBoothObjectByID(8).TotalTime : 0);
            ElapsedTime8 = dTime8.AddSeconds(double.Parse(TotalTime8.ToString()));
            lblSerfingTime8.Text = ElapsedTime8.ToString("HH:mm:ss");
            lblDataTimer8.ForeColor = System.Drawing.Color.Black;
            lblDataTimer8.Text = "00:00:00";
            lblc23.Visible = false;
            lbli23.Visible = false;
            lblo23.Visible = false;
            #region GeneralPlans+CallChargeCalculation
            decimal ProviderCharges = objSoftSwitch.DataRating(int.Parse(TotalTime8.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            lblSerfingAmount8.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime8.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
            #endregion
            NetEndHandler(8, TotalTime8, decimal.Parse(lblSerfingAmount8.Text.Trim()), ProviderCharges);
        }

        /// <summary>
        /// Booth 9's tick handler uses labels numbered 26.
        /// </summary>
        private void dTimer9_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds9 = (System.DateTime.Now.Ticks - dStart9.Ticks) / TimeSpan.TicksPerMillisecond / 1000;
            System.DateTime now = dTime9.AddSeconds(ElapsedSeconds9);
            lblDataTimer9.Text = now.ToString("HH:mm:ss");
            lblDataTimer9.ForeColor = System.Drawing.Color.Red;
            lblc26.Visible = true;
            lbli26.Visible = true;
            lblo26.Visible = true;
            ITimerEventProcessor(9);
        }

        /// <summary>
        /// Starts booth 9.
        /// </summary>
        private void btnStart9_Click(object sender, System.EventArgs e)
        {
            // Start Data Session For Booth 9
            btnStop9.Enabled = true;
            btnStart9.Enabled = false;
            dStart9 = System.DateTime.Now;
            ElapsedSeconds9 = 0;
            dTimer9.Enabled = true;
        }

        /// <summary>
        /// Stops booth 9 and records it.
        /// </summary>
        private void btnStop9_Click(object sender, System.EventArgs e)
        {
            // Stop Data Session For Booth 9
            btnStop9.Enabled = false;
            btnStart9.Enabled = true;
            dTimer9.Enabled = false;
            TotalTime9 += (int.Parse(ElapsedSeconds9.ToString())) + (TotalTime9 == 0 ? objSoftSwitch.GetBoothObjectByID(9).TotalTime : 0);
            ElapsedTime9 = dTime9.AddSeconds(double.Parse(TotalTime9.ToString()));
            lblSerfingTime9.Text = ElapsedTime9.ToString("HH:mm:ss");
            lblDataTimer9.ForeColor = System.Drawing.Color.Black;
            lblDataTimer9.Text = "00:00:00";
            lblc26.Visible = false;
            lbli26.Visible = false;
            lblo26.Visible = false;
            #region GeneralPlans+CallChargeCalculation
            decimal ProviderCharges = objSoftSwitch.DataRating(int.Parse(TotalTime9.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            lblSerfingAmount9.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime9.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
            #endregion
            NetEndHandler(9, TotalTime9, decimal.Parse(lblSerfingAmount9.Text.Trim()), ProviderCharges);
        }

        /// <summary>
        /// Booth 10's tick handler uses labels numbered 29.
        /// </summary>
        private void dTimer10_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds10 = (System.DateTime.Now.Ticks - dStart10.Ticks) / TimeSpan.TicksPerMillisecond / 1000;
            System.DateTime now = dTime10.AddSeconds(ElapsedSeconds10);
            lblDataTimer10.Text = now.ToString("HH:mm:ss");
            lblDataTimer10.ForeColor = System.Drawing.Color.Red;
            lblc29.Visible = true;
            lbli29.Visible = true;
            lblo29.Visible = true;
            ITimerEventProcessor(10);
        }

        /// <summary>
        /// Starts booth 10.
        /// </summary>
        private void btnStart10_Click(object sender, System.EventArgs e)
        {
            // Start Data Session For Booth 10
            btnStop10.Enabled = true;
            btnStart10.Enabled = false;
            dStart10 = System.DateTime.Now;
            ElapsedSeconds10 = 0;
            dTimer10.Enabled = true;
        }

        /// <summary>
        /// Stops booth 10 and records it.
        /// </summary>
        private void btnStop10_Click(object sender, System.EventArgs e)
        {
            // Stop Data Session For Booth 10
            btnStop10.Enabled = false;
            btnStart10.Enabled = true;
            dTimer10.Enabled = false;
            TotalTime10 += (int.Parse(ElapsedSeconds10.ToString())) + (TotalTime10 == 0 ? objSoftSwitch.GetBoothObjectByID(10).TotalTime : 0);
            ElapsedTime10 = dTime10.AddSeconds(double.Parse(TotalTime10.ToString()));
            lblSerfingTime10.Text = ElapsedTime10.ToString("HH:mm:ss");
            lblDataTimer10.ForeColor = System.Drawing.Color.Black;
            lblDataTimer10.Text = "00:00:00";
            lblc29.Visible = false;
            lbli29.Visible = false;
            lblo29.Visible = false;
            #region GeneralPlans+CallChargeCalculation
            decimal ProviderCharges = objSoftSwitch.DataRating(int.Parse(TotalTime10.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            lblSerfingAmount10.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime10.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
            #endregion
            NetEndHandler(10, TotalTime10, decimal.Parse(lblSerfingAmount10.Text.Trim()), ProviderCharges);
        }

        /// <summary>
        /// Booth 11's tick handler uses labels numbered 32.
        /// </summary>
        private void dTimer11_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds11 = (System.DateTime.Now.Ticks - dStart11.Ticks) / TimeSpan.TicksPerMillisecond / 1000;
            System.DateTime now = dTime11.AddSeconds(ElapsedSeconds11);
            lblDataTimer11.Text = now.ToString("HH:mm:ss");
            lblDataTimer11.ForeColor = System.Drawing.Color.Red;
            lblc32.Visible = true;
            lbli32.Visible = true;
            lblo32.Visible = true;
            ITimerEventProcessor(11);
        }

        /// <summary>
        /// Starts booth 11.
        /// </summary>
        private void btnStart11_Click(object sender, System.EventArgs e)
        {
            // Start Data Session For Booth 11
            btnStop11.Enabled = true;
            btnStart11.Enabled = false;
            dStart11 = System.DateTime.Now;
            ElapsedSeconds11 = 0;
            dTimer11.Enabled = true;
        }

        /// <summary>
        /// Stops booth 11 and records it.
        /// </summary>
        private void btnStop11_Click(object sender, System.EventArgs e)
        {
            // Stop Data Session For Booth 11
            btnStop11.Enabled = false;
            btnStart11.Enabled = true;
            dTimer11.Enabled = false;
            TotalTime11 += (int.Parse(ElapsedSeconds11.ToString())) + (TotalTime11 == 0 ? objSoftSwitch.GetBoothObjectByID(11).TotalTime : 0);
            ElapsedTime11 = dTime11.AddSeconds(double.Parse(TotalTime11.ToString()));
            lblSerfingTime11.Text = ElapsedTime11.ToString("HH:mm:ss");
            lblDataTimer11.ForeColor = System.Drawing.Color.Black;
            lblDataTimer11.Text = "00:00:00";
            lblc32.Visible = false;
            lbli32.Visible = false;
            lblo32.Visible = false;
            #region GeneralPlans+CallChargeCalculation
            decimal ProviderCharges = objSoftSwitch.DataRating(int.Parse(TotalTime11.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            lblSerfingAmount11.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime11.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
            #endregion
            NetEndHandler(11, TotalTime11, decimal.Parse(lblSerfingAmount11.Text.Trim()), ProviderCharges);
        }

        /// <summary>
        /// Booth 12's tick handler uses labels numbered 35, the highest booth wired here.
        /// </summary>
        private void dTimer12_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds12 = (System.DateTime.Now.Ticks - dStart12.Ticks) / TimeSpan.TicksPerMillisecond / 1000;
            System.DateTime now = dTime12.AddSeconds(ElapsedSeconds12);
            lblDataTimer12.Text = now.ToString("HH:mm:ss");
            lblDataTimer12.ForeColor = System.Drawing.Color.Red;
            lblc35.Visible = true;
            lbli35.Visible = true;
            lblo35.Visible = true;
            ITimerEventProcessor(12);
        }

        /// <summary>
        /// Starts booth 12.
        /// </summary>
        private void btnStart12_Click(object sender, System.EventArgs e)
        {
            // Start Data Session For Booth 12
            btnStop12.Enabled = true;
            btnStart12.Enabled = false;
            dStart12 = System.DateTime.Now;
            ElapsedSeconds12 = 0;
            dTimer12.Enabled = true;
        }

        /// <summary>
        /// Stops booth 12 and records it.
        /// </summary>
        private void btnStop12_Click(object sender, System.EventArgs e)
        {
            // Stop Data Session For Booth 12
            btnStop12.Enabled = false;
            btnStart12.Enabled = true;
            dTimer12.Enabled = false;
            TotalTime12 += (int.Parse(ElapsedSeconds12.ToString())) + (TotalTime12 == 0 ? objSoftSwitch.GetBoothObjectByID(12).TotalTime : 0);
            ElapsedTime12 = dTime12.AddSeconds(double.Parse(TotalTime12.ToString()));
            lblSerfingTime12.Text = ElapsedTime12.ToString("HH:mm:ss");
            lblDataTimer12.ForeColor = System.Drawing.Color.Black;
            lblDataTimer12.Text = "00:00:00";
            lblc35.Visible = false;
            lbli35.Visible = false;
            lblo35.Visible = false;
            #region GeneralPlans+CallChargeCalculation
            decimal ProviderCharges = objSoftSwitch.DataRating(int.Parse(TotalTime12.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            lblSerfingAmount12.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime12.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
            #endregion
            NetEndHandler(12, TotalTime12, decimal.Parse(lblSerfingAmount12.Text.Trim()), ProviderCharges);
        }


        /// <summary>
        /// The menu handler only delegates. ExecuteDataReport catches its own failures, so this
        /// outer catch logs anything thrown outside that method's try block.
        /// </summary>
        private void dataReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ExecuteDataReport();
            }
            catch (Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }
        /// <summary>
        /// Shows the report options dialog and, when a data report is chosen, opens the report
        /// viewer with the chosen range, booth, data filter and operator.
        /// </summary>
        public void ExecuteDataReport()
        {
            try
            {
                // The options dialog receives the number of booths as a string, taken from the
                // softswitch's booth array length.
                DataReport objUsageRep = new DataReport(objMain.softswitch.BoothsArray.Length.ToString());
                DataReportView objUsageRepView;
                objUsageRep.StartPosition = FormStartPosition.CenterScreen;
                if (DialogResult.OK == objUsageRep.ShowDialog())
                {
                    // A LastDays value of -1 makes this method call itself to show a fresh options
                    // dialog. When that inner call returns, this call still goes on with its own
                    // dialog's values.
                    if (objUsageRep.m_objUsageRep.LastDays == -1)
                    {
                        ExecuteDataReport();
                    }
                    // This checks the OK button's own DialogResult property, not the value
                    // returned by ShowDialog.
                    if (objUsageRep.BTN_OK.DialogResult == DialogResult.OK)
                    {
                        CLog.LogMessage(DateTime.Now.ToString() + ":Start Internet Session Report");
                        // The chosen options are kept in the m_objUsagerep field, so they remain
                        // available after this method returns.
                        m_objUsagerep = objUsageRep.m_objUsageRep;
                        this.Cursor = Cursors.WaitCursor;
                        if (m_objUsagerep.IsDataReport)
                        {
                            objUsageRepView = new DataReportView();
                            // DateFrom and TimeTo are read just below, so setDateToAndDateFrom has
                            // to run first to fill them.
                            m_objUsagerep.setDateToAndDateFrom();
                            objUsageRepView.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                            objUsageRepView.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                            objUsageRepView.m_BoothName = m_objUsagerep.BoothName.ToString();
                            objUsageRepView.m_ShowData = m_objUsagerep.ShowData.ToString();
                            objUsageRepView.m_Operatorid = m_objUsagerep.OperatorName.ToString();
                            // When AllDays is the text "5000", the start of the range is shown as
                            // the localized "AllPrevious" text instead of a date.
                            if (m_objUsagerep.AllDays.Equals("5000"))
                            {
                                objUsageRepView.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                            }
                            // The viewer is told this is report type 4, which selects the kind of
                            // report it builds.
                            objUsageRepView.m_nReportType = 4;
                            objUsageRepView.StartPosition = FormStartPosition.CenterParent;
                            // The wait cursor is cleared before the modal viewer opens, so it does
                            // not stay busy while the user reads the report.
                            this.Cursor = Cursors.Default;
                            try
                            {
                                objUsageRepView.ShowDialog();
                            }
                            catch (Exception error)
                            {
                                // Errors raised while the viewer is open are shown to the user,
                                // not logged, and the method then continues.
                                MessageBox.Show(error.Message);
                            }
                        }
                    }
                    // The OK button's DialogResult is set back to OK at the end of every accepted
                    // dialog.
                    objUsageRep.BTN_OK.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// After a yes/no confirmation, closes any ongoing calls and internet sessions on every
        /// booth, ends the user session in the log, and restarts the application, which returns the
        /// user to login.
        /// </summary>
        private void logoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                if (MessageBox.Show(CMain.ParseXMLTag("LogoutMessage") + "?", CMain.ParseXMLTag("LogoutConfirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    int start;
                    // A failure while closing one booth is logged and the loop goes on to the
                    // remaining booths. The logout still goes on.
                    try
                    {
                        // Booth IDs run from 1 up to and including the array length, matching the
                        // 1-based IDs used by the booth handlers above.
                        for (start = 1; start <= objSoftSwitch.BoothsArray.Length; start++)
                        {
                            try
                            {
                                // Ongoing calls are closed before internet sessions. Each close
                                // runs only when its check reports something open.
                                if (CheckForOngoingCallsOnBooth(start))
                                    CheckAndCloseOngoingCalls(start);
                                if (CheckOngoingInternetSession(start))
                                    CheckAndCloseOngoingInternetSession(start);
                            }
                            catch (Exception ex)
                            {
                                CLog.LogException(ex);
                            }
                        }
                    }
                    catch
                    {
                    }
                    // The session end is recorded with the current time, after all booths have
                    // been closed.
                    System.DateTime DateFrom = System.DateTime.Now;
                    objLogs.SessionEnd(UserSessionID, DateFrom);
                    objMain.CloseThread();
                    // The Closing handler is detached before the restart, so AVB12_Closing does
                    // not run while Application.Restart closes this form.
                    this.Closing -= this.AVB12_Closing;
                    System.Windows.Forms.Application.Restart();
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        #region CallReport
        /// <summary>
        /// The menu handler only delegates to ExecuteSummaryReport and logs any exception it
        /// throws.
        /// </summary>
        private void summaryReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ExecuteSummaryReport();
            }
            catch (Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }
        #endregion
    }
}
