/*
 * Times internet sessions for booths 10 to 16 and handles clicks and hovers on the booth 13 and 14
 * buttons. A Start handler stamps the start time and enables that booth's timer. Each shown timer
 * tick turns the ticks since then into seconds, shows them and passes the booth number to
 * ITimerEventProcessor. A Stop handler adds those seconds into the booth's TotalTime field, prices
 * the total at provider and customer rates and hands both amounts to NetEndHandler. The booth 13
 * and 14 click handlers close ongoing calls, stop a running session the same way, then open the
 * unpaid-calls dialog and reset the booth once payment is received.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Threading;

using RALDATEC;
#endregion



namespace SynoLor
{
    public partial class AVB16 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Ends the internet session on booth 10. The running seconds and, while TotalTime10 is
        /// still zero, the booth object's stored TotalTime are added into TotalTime10, and the
        /// total is then priced twice: once at
        /// the provider rate and once at the customer rate.
        /// </summary>
        private void btnStop10_Click(object sender, EventArgs e)
        {
            // The buttons are swapped first, so Stop cannot be clicked again for this session and
            // Start is ready for the next one.
            btnStop10.Enabled = false;
            btnStart10.Enabled = true;
            // The timer is disabled before the total is taken, so a later tick does not turn the
            // counter red again or re-show the three status labels cleared below.
            this.dTimer10.Enabled = false;
            // The conditional reads TotalTime10 before the assignment, so the booth object's
            // TotalTime is added only on a stop that starts from a zero total. Example: total 0, a
            // 120-second run and a booth TotalTime of 300 give 420. A later 60-second run gives
            // 480, with no booth term.
            TotalTime10 = TotalTime10 + int.Parse(ElapsedSeconds10.ToString()) + (TotalTime10 == 0 ? objSoftSwitch.GetBoothObjectByID(10).TotalTime : 0);
            // The summed seconds are added to dTime10 so that HH:mm:ss can show a duration. With
            // dTime10 at midnight, 3725 seconds reads 01:02:05.
            ElapsedTime10 = dTime10.AddSeconds(double.Parse(TotalTime10.ToString()));
            lblSerfingTime10.Text = ElapsedTime10.ToString("HH:mm:ss");
            lblDataTimer10.ForeColor = System.Drawing.Color.Black;
            // The live counter goes back to zero in black, while lblSerfingTime10 keeps the
            // accumulated total.
            lblDataTimer10.Text = "00:00:00";
            lblc29.Visible = false;
            lbli29.Visible = false;
            lblo29.Visible = false;

            // This is the provider-side cost of the whole accumulated time, not just this run. It
            // uses the two interval values and the provider rate, and it goes unchanged to
            // NetEndHandler as its last argument.
            decimal d = objSoftSwitch.DataRating(int.Parse(TotalTime10.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);



            // The customer charge comes back as text, from the hourly rate and the same two
            // intervals. tax1 and tax2 are form fields shared by every booth and passed by ref, so
            // CalculateDataRate may change them on any booth's stop.
            lblSerfingAmount10.Text = objSoftSwitch.CalculateDataRate(
                int.Parse(TotalTime10.ToString()),
                objDataRate.DataRate_RatePerHour,
                objDataRate.DataRate_FirstInterval,
                objDataRate.DataRate_SecondInterval,
                ref tax1,
                ref tax2);

            // The charge is read back from the label, so the string CalculateDataRate returns must
            // parse as a decimal under the current culture. Otherwise Decimal.Parse throws here,
            // after the labels have already been updated.
            NetEndHandler(10, TotalTime10, Decimal.Parse(lblSerfingAmount10.Text.Trim()), d);

        }


        private void dTimer11_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Elapsed time is measured from dStart11 on every tick rather than counted up tick by
            // tick, so a late tick does not make the display drift.
            ElapsedSeconds11 = System.DateTime.Now.Ticks - dStart11.Ticks;
            // DateTime ticks are 100-nanosecond units, so dividing by 10000 gives milliseconds and
            // then by 1000 gives seconds. Example: 900,000,000 ticks become 90,000 ms, then 90 s.
            ElapsedSeconds11 = ElapsedSeconds11 / 10000/1000;
            // Adding the seconds to dTime11 lets the HH:mm:ss format show a duration. With dTime11
            // at midnight, 90 s shows as 00:01:30.
            System.DateTime dt = dTime11.AddSeconds(ElapsedSeconds11);
            lblDataTimer11.Text = dt.ToString("HH:mm:ss");
            // The red counter and the lblc32, lbli32 and lblo32 labels mark booth 11 as in
            // session, and btnStop11_Click sets them back.
            lblDataTimer11.ForeColor = Color.Red;
            lblc32.Visible = true;
            lbli32.Visible = true;
            lblo32.Visible = true;
            // ITimerEventProcessor is called on every tick after the display update and receives
            // only the booth number.
            this.ITimerEventProcessor(11);
        }

        private void btnStart11_Click(object sender, EventArgs e)
        {
            btnStop11.Enabled = true;
            btnStart11.Enabled = false;
            // The start stamp is set before the timer is enabled, so the first tick already
            // measures from this session's start.
            dStart11 = System.DateTime.Now;
            // Zeroing the seconds makes a Stop clicked before the first tick add nothing left over
            // from the previous session.
            ElapsedSeconds11 = 0;
            dTimer11.Enabled = true;
        }

        private void btnStop11_Click(object sender, EventArgs e)
        {
            btnStop11.Enabled = false;
            btnStart11.Enabled = true;
            dTimer11.Enabled = false;
            // Same close-out as booth 10. Seconds from this run, the running TotalTime11 and, while
            // that is still zero, the booth object's TotalTime are summed.
            TotalTime11 = TotalTime11 + int.Parse(ElapsedSeconds11.ToString()) + (TotalTime11 == 0 ? objSoftSwitch.GetBoothObjectByID(11).TotalTime : 0);
            // lblSerfingTime11 shows the running total across sessions, not just this run, because
            // TotalTime11 is only reset after payment.
            ElapsedTime11 = dTime11.AddSeconds(double.Parse(TotalTime11.ToString()));
            lblSerfingTime11.Text = ElapsedTime11.ToString("HH:mm:ss");
            lblDataTimer11.ForeColor = System.Drawing.Color.Black;
            lblDataTimer11.Text = "00:00:00";

            lblc32.Visible = false;
            lbli32.Visible = false;
            lblo32.Visible = false;

            // As for booth 10, the provider cost is computed first and both prices use the whole
            // TotalTime11, not just ElapsedSeconds11.
            decimal d = objSoftSwitch.DataRating(int.Parse(TotalTime11.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);



            lblSerfingAmount11.Text = objSoftSwitch.CalculateDataRate(
                int.Parse(TotalTime11.ToString()),
                objDataRate.DataRate_RatePerHour,
                objDataRate.DataRate_FirstInterval,
                objDataRate.DataRate_SecondInterval,
                ref tax1,
                ref tax2);

            // The booth number, total seconds, customer charge and provider cost are passed in
            // that order, matching the other booths' stop handlers.
            NetEndHandler(11, TotalTime11, Decimal.Parse(lblSerfingAmount11.Text.Trim()), d);

        }

        private void dTimer12_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // The reference is dStart12, set by btnStart12_Click, so the timer must not be enabled
            // before that stamp exists.
            ElapsedSeconds12 = System.DateTime.Now.Ticks - dStart12.Ticks;
            // The two divisions turn 100-nanosecond ticks into whole seconds, the same conversion
            // as every other booth.
            ElapsedSeconds12 = ElapsedSeconds12 / 10000/1000;
            System.DateTime dt = dTime12.AddSeconds(ElapsedSeconds12);
            lblDataTimer12.Text = dt.ToString("HH:mm:ss");
            lblDataTimer12.ForeColor = Color.Red;
            lblc35.Visible = true;
            lbli35.Visible = true;
            lblo35.Visible = true;
            // ITimerEventProcessor receives booth 12 once the counter and labels are updated.
            this.ITimerEventProcessor(12);

        }

        private void btnStart12_Click(object sender, EventArgs e)
        {
            btnStop12.Enabled = true;
            btnStart12.Enabled = false;
            dStart12 = System.DateTime.Now;
            // Resetting the seconds keeps an early Stop from reusing the previous run's value.
            ElapsedSeconds12 = 0;
            dTimer12.Enabled = true;
        }

        private void btnStop12_Click(object sender, EventArgs e)
        {
            btnStop12.Enabled = false;
            btnStart12.Enabled = true;
            dTimer12.Enabled = false;
            // Example: with TotalTime12 at 50 and a 30-second run, the result is 80. The booth
            // object's TotalTime is skipped because the total was not zero.
            TotalTime12 = TotalTime12 + int.Parse(ElapsedSeconds12.ToString()) + (TotalTime12 == 0 ? objSoftSwitch.GetBoothObjectByID(12).TotalTime : 0);
            ElapsedTime12 = dTime12.AddSeconds(double.Parse(TotalTime12.ToString()));
            lblSerfingTime12.Text = ElapsedTime12.ToString("HH:mm:ss");
            lblDataTimer12.ForeColor = System.Drawing.Color.Black;
            // Only the live counter is cleared. The accumulated time stays in lblSerfingTime12 for
            // the unpaid-calls check.
            lblDataTimer12.Text = "00:00:00";

            lblc35.Visible = false;
            lbli35.Visible = false;
            lblo35.Visible = false;

            decimal d = objSoftSwitch.DataRating(int.Parse(TotalTime12.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);



            // The customer charge is shown as returned and parsed again below, and tax1 and tax2
            // are shared with the other booths.
            lblSerfingAmount12.Text = objSoftSwitch.CalculateDataRate(
                int.Parse(TotalTime12.ToString()),
                objDataRate.DataRate_RatePerHour,
                objDataRate.DataRate_FirstInterval,
                objDataRate.DataRate_SecondInterval,
                ref tax1,
                ref tax2);

            // NetEndHandler gets the accumulated seconds, not just this run's, together with both
            // prices.
            NetEndHandler(12, TotalTime12, Decimal.Parse(lblSerfingAmount12.Text.Trim()), d);
        }

        private void dTimer13_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Each tick measures afresh from dStart13, so the counter stays correct even if ticks
            // arrive late.
            ElapsedSeconds13 = System.DateTime.Now.Ticks - dStart13.Ticks;
            ElapsedSeconds13 = ElapsedSeconds13 / 10000/1000;
            System.DateTime dt = dTime13.AddSeconds(ElapsedSeconds13);
            lblDataTimer13.Text = dt.ToString("HH:mm:ss");
            lblDataTimer13.ForeColor = Color.Red;
            lblc38.Visible = true;
            lbli38.Visible = true;
            lblo38.Visible = true;
            // ITimerEventProcessor gets booth 13 after each display update.
            this.ITimerEventProcessor(13);
        }

        private void btnStart13_Click(object sender, EventArgs e)
        {
            btnStop13.Enabled = true;
            btnStart13.Enabled = false;
            // dStart13 is read by every tick of dTimer13, so it is set before the timer starts.
            dStart13 = System.DateTime.Now;
            ElapsedSeconds13 = 0;
            dTimer13.Enabled = true;
        }

        private void btnStop13_Click(object sender, EventArgs e)
        {
            btnStop13.Enabled = false;
            btnStart13.Enabled = true;
            // The timer stops first so no tick repaints the counter while the session is being
            // priced.
            dTimer13.Enabled = false;
            // The booth object's TotalTime is counted only when TotalTime13 is zero before this
            // stop. BC13_Mid_Click stops a session without that term.
            TotalTime13 = TotalTime13 + int.Parse(ElapsedSeconds13.ToString()) + (TotalTime13 == 0 ? objSoftSwitch.GetBoothObjectByID(13).TotalTime : 0);
            ElapsedTime13 = dTime13.AddSeconds(double.Parse(TotalTime13.ToString()));
            lblSerfingTime13.Text = ElapsedTime13.ToString("HH:mm:ss");
            lblDataTimer13.ForeColor = System.Drawing.Color.Black;
            lblDataTimer13.Text = "00:00:00";

            lblc38.Visible = false;
            lbli38.Visible = false;
            lblo38.Visible = false;

            // The provider cost for the full accumulated TotalTime13 is kept in d and passed to
            // NetEndHandler.
            decimal d = objSoftSwitch.DataRating(int.Parse(TotalTime13.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);



            lblSerfingAmount13.Text = objSoftSwitch.CalculateDataRate(
                int.Parse(TotalTime13.ToString()),
                objDataRate.DataRate_RatePerHour,
                objDataRate.DataRate_FirstInterval,
                objDataRate.DataRate_SecondInterval,
                ref tax1,
                ref tax2);

            // The customer amount comes from the label text, so that text must stay a parsable
            // decimal.
            NetEndHandler(13, TotalTime13, Decimal.Parse(lblSerfingAmount13.Text.Trim()), d);

        }

        private void dTimer14_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // The elapsed ticks since dStart14 are recomputed on every tick rather than
            // incremented.
            ElapsedSeconds14 = System.DateTime.Now.Ticks - dStart14.Ticks;
            ElapsedSeconds14 = ElapsedSeconds14 / 10000/1000;
            System.DateTime dt = dTime14.AddSeconds(ElapsedSeconds14);
            lblDataTimer14.Text = dt.ToString("HH:mm:ss");
            lblDataTimer14.ForeColor = Color.Red;
            // lblc41, lbli41 and lblo41 belong to booth 14. They are shown while it runs and
            // hidden by either stop path.
            lblc41.Visible = true;
            lbli41.Visible = true;
            lblo41.Visible = true;
            // ITimerEventProcessor gets booth 14 after each display update.
            this.ITimerEventProcessor(14);
        }

        private void btnStart14_Click(object sender, EventArgs e)
        {
            btnStop14.Enabled = true;
            btnStart14.Enabled = false;
            // The start stamp comes before enabling dTimer14, because the tick handler subtracts
            // it from the current time.
            dStart14 = System.DateTime.Now;
            ElapsedSeconds14 = 0;
            dTimer14.Enabled = true;
        }

        private void btnStop14_Click(object sender, EventArgs e)
        {
            btnStop14.Enabled = false;
            btnStart14.Enabled = true;
            dTimer14.Enabled = false;
            // Example: TotalTime14 of 0, a 45-second run and a booth TotalTime of 15 give 60. The
            // booth term is used only from a zero total.
            TotalTime14 = TotalTime14 + int.Parse(ElapsedSeconds14.ToString()) + (TotalTime14 == 0 ? objSoftSwitch.GetBoothObjectByID(14).TotalTime : 0);
            ElapsedTime14 = dTime14.AddSeconds(double.Parse(TotalTime14.ToString()));
            lblSerfingTime14.Text = ElapsedTime14.ToString("HH:mm:ss");
            lblDataTimer14.ForeColor = System.Drawing.Color.Black;
            lblDataTimer14.Text = "00:00:00";

            lblc41.Visible = false;
            lbli41.Visible = false;
            lblo41.Visible = false;
            // The provider cost is computed from the whole TotalTime14 before the customer charge,
            // the same order as the other booths.
            decimal d = objSoftSwitch.DataRating(int.Parse(TotalTime14.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);



            lblSerfingAmount14.Text = objSoftSwitch.CalculateDataRate(
                int.Parse(TotalTime14.ToString()),
                objDataRate.DataRate_RatePerHour,
                objDataRate.DataRate_FirstInterval,
                objDataRate.DataRate_SecondInterval,
                ref tax1,
                ref tax2);

            // The charge is taken back from lblSerfingAmount14 and passed with d to NetEndHandler
            // for booth 14.
            NetEndHandler(14, TotalTime14, Decimal.Parse(lblSerfingAmount14.Text.Trim()), d);

        }

        private void dTimer15_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // The elapsed time since dStart15 is measured in 100-nanosecond ticks and converted on
            // the next line.
            ElapsedSeconds15 = System.DateTime.Now.Ticks - dStart15.Ticks;
            ElapsedSeconds15 = ElapsedSeconds15 / 10000/1000;
            System.DateTime dt = dTime15.AddSeconds(ElapsedSeconds15);
            lblDataTimer15.Text = dt.ToString("HH:mm:ss");
            lblDataTimer15.ForeColor = Color.Red;
            // Booth 15's status labels are lblc44, lbli44 and lblo44, shown while the timer runs.
            lblc44.Visible = true;
            lbli44.Visible = true;
            lblo44.Visible = true;
            // ITimerEventProcessor gets booth 15 after each display update.
            this.ITimerEventProcessor(15);
        }

        private void btnStart15_Click(object sender, EventArgs e)
        {
            btnStop15.Enabled = true;
            btnStart15.Enabled = false;
            // dStart15 is set before dTimer15 is enabled, so the first tick measures from this
            // click.
            dStart15 = System.DateTime.Now;
            ElapsedSeconds15 = 0;
            dTimer15.Enabled = true;
        }

        private void btnStop15_Click(object sender, EventArgs e)
        {
            btnStop15.Enabled = false;
            btnStart15.Enabled = true;
            dTimer15.Enabled = false;
            // TotalTime15 is read before the assignment, so the booth object's TotalTime joins the
            // sum only when the running total is still zero.
            TotalTime15 = TotalTime15 + int.Parse(ElapsedSeconds15.ToString()) + (TotalTime15 == 0 ? objSoftSwitch.GetBoothObjectByID(15).TotalTime : 0);
            ElapsedTime15 = dTime15.AddSeconds(double.Parse(TotalTime15.ToString()));
            lblSerfingTime15.Text = ElapsedTime15.ToString("HH:mm:ss");
            lblDataTimer15.ForeColor = System.Drawing.Color.Black;
            lblDataTimer15.Text = "00:00:00";

            lblc44.Visible = false;
            lbli44.Visible = false;
            lblo44.Visible = false;
            // The provider cost uses the accumulated TotalTime15, converted to int through its
            // string form.
            decimal d = objSoftSwitch.DataRating(int.Parse(TotalTime15.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);



            lblSerfingAmount15.Text = objSoftSwitch.CalculateDataRate(
                int.Parse(TotalTime15.ToString()),
                objDataRate.DataRate_RatePerHour,
                objDataRate.DataRate_FirstInterval,
                objDataRate.DataRate_SecondInterval,
                ref tax1,
                ref tax2);

            // NetEndHandler receives booth 15's total seconds, the parsed customer charge and the
            // provider cost.
            NetEndHandler(15, TotalTime15, Decimal.Parse(lblSerfingAmount15.Text.Trim()), d);

        }

        private void dTimer16_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Booth 16 uses the same tick-to-second measurement from dStart16 as the other booths.
            ElapsedSeconds16 = System.DateTime.Now.Ticks - dStart16.Ticks;
            ElapsedSeconds16 = ElapsedSeconds16 / 10000/1000;
            System.DateTime dt = dTime16.AddSeconds(ElapsedSeconds16);
            lblDataTimer16.Text = dt.ToString("HH:mm:ss");
            lblDataTimer16.ForeColor = Color.Red;
            // lblc47, lbli47 and lblo47 mark booth 16 as in session until btnStop16_Click hides
            // them.
            lblc47.Visible = true;
            lbli47.Visible = true;
            lblo47.Visible = true;

            // ITimerEventProcessor gets booth 16 after each display update.
            this.ITimerEventProcessor(16);
        }

        private void btnStart16_Click(object sender, EventArgs e)
        {
            btnStop16.Enabled = true;
            btnStart16.Enabled = false;
            // The start stamp comes before the timer is enabled, so the tick handler has a valid
            // reference.
            dStart16 = System.DateTime.Now;
            ElapsedSeconds16 = 0;
            dTimer16.Enabled = true;
        }

        private void btnStop16_Click(object sender, EventArgs e)
        {
            btnStop16.Enabled = false;
            btnStart16.Enabled = true;
            dTimer16.Enabled = false;
            // The booth object's TotalTime is added only while TotalTime16 is zero, so it is
            // counted once per billing cycle.
            TotalTime16 = TotalTime16 + int.Parse(ElapsedSeconds16.ToString()) + (TotalTime16 == 0 ? objSoftSwitch.GetBoothObjectByID(16).TotalTime : 0);
            ElapsedTime16 = dTime16.AddSeconds(double.Parse(TotalTime16.ToString()));
            lblSerfingTime16.Text = ElapsedTime16.ToString("HH:mm:ss");
            lblDataTimer16.ForeColor = System.Drawing.Color.Black;
            lblDataTimer16.Text = "00:00:00";

            lblc47.Visible = false;
            lbli47.Visible = false;
            lblo47.Visible = false;

            // As for the other booths, the provider cost is computed before the customer charge,
            // from the same accumulated seconds.
            decimal d = objSoftSwitch.DataRating(int.Parse(TotalTime16.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);



            lblSerfingAmount16.Text = objSoftSwitch.CalculateDataRate(
                int.Parse(TotalTime16.ToString()),
                objDataRate.DataRate_RatePerHour,
                objDataRate.DataRate_FirstInterval,
                objDataRate.DataRate_SecondInterval,
                ref tax1,
                ref tax2);

            // Booth 16's close-out ends with NetEndHandler, which receives both prices.
            NetEndHandler(16, TotalTime16, Decimal.Parse(lblSerfingAmount16.Text.Trim()), d);
        }

        
        
        /* Hides the unpaid calls panel */
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Unbinding the grid before the panel is hidden means it shows no old rows when it is
            // next displayed.
            CallsView.DataSource = null;
            PanelUnpaidCalls.Visible = false;
        }


        public void ShowBlncMsg16Booths(int BoothID)
        {
            // The argument array must match the UpdateAVB16 signature in order: the booth
            // number, then a string. An empty string is passed as the message.
            Object[] objc = { BoothID, "" };
            // The delegate is built from ShowBlncMsg16, so UpdateAVB16 takes an int and a string
            // in that order.
            Delegate objx = new UpdateAVB16(ShowBlncMsg16);
            // Control.Invoke runs ShowBlncMsg16 on the thread that owns the form's handle and
            // blocks the caller until it returns. The handle must already exist for the call to
            // succeed.
            this.Invoke(objx, objc);

        }

        private void ShowBlncMsg16(int BoothID, string msg)
        {
            // The booth object is fetched by ID before the switch.
            CSBooths objBooth = objSoftSwitch.GetBoothObjectByID(BoothID);
            // Booths 1 to 16 each have their own label. Any other BoothID matches no case and
            // changes nothing.
            switch (BoothID)
            {
                case 1:
                    // The text comes from CMain.ParseXMLTag, so the wording is set in the XML
                    // tags, not here.
                    lblBlncMsg1.Text = CMain.ParseXMLTag("BalanceMessage2");
                    lblBlncMsg1.Visible = true;
                    break;

                case 2:
                    lblBlncMsg2.Text = CMain.ParseXMLTag("BalanceMessage2");
                    lblBlncMsg2.Visible = true;
                    break;

                case 3:
                    lblBlncMsg3.Text = CMain.ParseXMLTag("BalanceMessage2");
                    lblBlncMsg3.Visible = true;
                    break;

                case 4:
                    lblBlncMsg4.Text = CMain.ParseXMLTag("BalanceMessage2");
                    lblBlncMsg4.Visible = true;
                    break;

                case 5:
                    lblBlncMsg5.Text = CMain.ParseXMLTag("BalanceMessage2");
                    lblBlncMsg5.Visible = true;
                    break;

                case 6:
                    lblBlncMsg6.Text = CMain.ParseXMLTag("BalanceMessage2");
                    lblBlncMsg6.Visible = true;
                    break;

                case 7:
                    lblBlncMsg7.Text = CMain.ParseXMLTag("BalanceMessage2");
                    lblBlncMsg7.Visible = true;
                    break;

                case 8:
                    lblBlncMsg8.Text = CMain.ParseXMLTag("BalanceMessage2");
                    lblBlncMsg8.Visible = true;
                    break;

                case 9:
                    lblBlncMsg9.Text = CMain.ParseXMLTag("BalanceMessage2");
                    lblBlncMsg9.Visible = true;
                    break;

                case 10:
                    lblBlncMsg10.Text = CMain.ParseXMLTag("BalanceMessage2");
                    lblBlncMsg10.Visible = true;
                    break;

                case 11:
                    lblBlncMsg11.Text = CMain.ParseXMLTag("BalanceMessage2");
                    lblBlncMsg11.Visible = true;
                    break;

                case 12:
                    lblBlncMsg12.Text = CMain.ParseXMLTag("BalanceMessage2");

                    lblBlncMsg12.Visible = true;
                    break;

                case 13:
                    lblBlncMsg13.Text = CMain.ParseXMLTag("BalanceMessage2");
                    lblBlncMsg13.Visible = true;
                    break;

                case 14:
                    lblBlncMsg14.Text = CMain.ParseXMLTag("BalanceMessage14");
                    lblBlncMsg14.Visible = true;
                    break;

                case 15:
                    lblBlncMsg15.Text = CMain.ParseXMLTag("BalanceMessage2");
                    lblBlncMsg15.Visible = true;
                    break;

                case 16:
                    lblBlncMsg16.Text = CMain.ParseXMLTag("BalanceMessage2");
                    lblBlncMsg16.Visible = true;
                    break;


            }
        }

       

       



        private void BC13_Mid_Click(object sender, EventArgs e)
        {
            try
            {
                // All three strips of the booth 13 button (plain, _1 and O) take the clicked
                // images at indexes 3, 11 and 2 for starter, end and middle, so they look pressed
                // together.
                BC13_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC13_END.Image = m_objSkin.m_ClickedImages[11];
                BC13_Mid.Image = m_objSkin.m_ClickedImages[2];

                BC13_1_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC13_1_END.Image = m_objSkin.m_ClickedImages[11];
                BC13_1_Mid.Image = m_objSkin.m_ClickedImages[2];

                BC13_StarterO.Image = m_objSkin.m_ClickedImages[3];
                BC13_ENDO.Image = m_objSkin.m_ClickedImages[11];
                BC13_MidO.Image = m_objSkin.m_ClickedImages[2];

                String BoothID = this.lblBooth13.Text;

                Object Status;

                // Ongoing calls are dealt with first, and the result of CheckAndCloseOngoingCalls
                // is compared by its string form.
                if (CheckForOngoingCallsOnBooth(13))
                {
                    Status = CheckAndCloseOngoingCalls(13).ToString();

                    if (Status.Equals("Cancel"))
                    {
                        // Cancel ends the click before anything is stopped or billed, leaving the
                        // session running and unpaid amounts untouched.
                        return;
                    }

                    else if (Status.Equals("Yes"))
                    {
                        // On Yes the booth timer is reinitialized and the call history cleared.
                        // Any other answer goes straight on to the session check.
                        InitializeTimer(13);
                        this.Booth13_CallHistory.Text = "";
                        // This holds the UI thread for one second before billing goes on, so the
                        // form does not repaint during that time.
                        Thread.Sleep(1000);
                    }
                }

                decimal d;
                // A running session is recognized by btnStop13 being enabled. It is stopped here
                // so its charge is counted before the unpaid check below.
                if (this.btnStop13.Enabled)
                {
                    btnStop13.Enabled = false;
                    btnStart13.Enabled = true;
                    dTimer13.Enabled = false;
                    // Unlike btnStop13_Click, this sum has no booth-object TotalTime term, so only
                    // TotalTime13 and the current run are added.
                    TotalTime13 = TotalTime13 + int.Parse(ElapsedSeconds13.ToString());
                    ElapsedTime13 = dTime13.AddSeconds(double.Parse(TotalTime13.ToString()));
                    lblSerfingTime13.Text = ElapsedTime13.ToString("HH:mm:ss");
                    lblDataTimer13.ForeColor = System.Drawing.Color.Black;
                    lblDataTimer13.Text = "00:00:00";
                    lblc38.Visible = false;
                    lbli38.Visible = false;
                    lblo38.Visible = false;
                    d = objSoftSwitch.DataRating(int.Parse(TotalTime13.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
                    lblSerfingAmount13.Text = objSoftSwitch.CalculateDataRate(
                        int.Parse(TotalTime13.ToString()),
                        objDataRate.DataRate_RatePerHour,
                        objDataRate.DataRate_FirstInterval,
                        objDataRate.DataRate_SecondInterval,
                        ref tax1,
                        ref tax2);

                    // After this call the booth's unpaid values are read again below, so the
                    // dialog sees whatever NetEndHandler has recorded.
                    NetEndHandler(13, TotalTime13, Decimal.Parse(lblSerfingAmount13.Text.Trim()), d);
                }

                // The dialog is skipped only when all three are clear: no unpaid calls, an unpaid
                // data amount at or below zero, and unpaid orders at or below zero. Any one of
                // them opens it.
                if (AnyUnpaidCalls(13) == 0 && objSoftSwitch.GetBoothObjectByID(13).UnpaidDataAmnt <= 0 && objSoftSwitch.GetBoothObjectByID(13).UnpaidOrders <= 0)
                {
                    // The booth number is appended to the localized message, and the caption comes
                    // from the NoUnpaidCalls tag.
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + " 13", "" + CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }


                else
                {
                    // The dialog takes the unpaid data amount and orders from the booth object.
                    // strBoothName is first set empty, then to the booth name label.
                    CallsStatus f = new CallsStatus(objMain);
                    f.strBoothName = "";
                    f.UnpaidDataAmount = objSoftSwitch.GetBoothObjectByID(13).UnpaidDataAmnt;
                    f.UnpaidOrders = objSoftSwitch.GetBoothObjectByID(13).UnpaidOrders;

                    f.Text = CMain.ParseXMLTag("UnpaidCalls");
                    f.strBoothName = Booth13_Name.Text;

                    // Prepaid booths are recognized by comparing the type label with the localized
                    // Prepaid text, and the remaining balance is passed as the label's string.
                    if (lblBooth13Type.Text == CMain.ParseXMLTag("Prepaid"))
                    {
                        f.IsPrepaid = true;
                        f.RemainingAmount = lblBooth13Balance.Text;
                    }

                    f.nBoothNumber = 13;

                    // ShowDialog is modal, so everything below runs after the dialog closes and
                    // reads m_paymentReceived from it.
                    f.ShowDialog();

                    if (f.m_paymentReceived)
                    {
                        // On payment the booth is cleared both in the booth object and on the
                        // form. TotalTime13 goes back to zero, so the next btnStop13_Click adds
                        // the booth object's TotalTime again.
                        this.objSoftSwitch.ResetBoothValues(13);
                        lblSerfingAmount13.Text = "0.00";
                        lblSerfingTime13.Text = "00:00:00";
                        this.TotalTime13 = 0;
                        dTimer13.AutoReset = true;
                        lblsum13.Text = "0.00";
                        // The orders grid on objPOrders is unbound; its name carries no booth
                        // number.
                        objPOrders.dataGridView1.DataSource = null;
                        StopTimer(13);
                        this.PopulateUnPaidCalls(13, "");
                        // The timer is reinitialized and the history cleared only when the history
                        // still shows the LastCallDetails text.
                        if (Booth13_CallHistory.Text.Length > 0 && Booth13_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                        {
                            InitializeTimer(13);
                            this.Booth13_CallHistory.Text = "";
                        }
                        // The prepaid balance is zeroed after the reset, then booth 13 is passed
                        // to UpdateBalance16Booths.
                        objSoftSwitch.GetBoothObjectByID(13).PrepaidBalance = 0;
                        UpdateBalance16Booths(13);
                    }
                    else
                    {
                        // Without payment the orders sum is shown rounded to CMain.decimalpoint
                        // places. Math.Round rounds halves to even by default, so 7.125 at 2
                        // places shows 7.12.
                        this.lblsum13.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(13).UnpaidOrders, CMain.decimalpoint).ToString();
                        if (objSoftSwitch.GetBoothObjectByID(13).UnpaidOrders > 0)
                        {
                            // oTimer13 is left running only while unpaid orders remain; otherwise
                            // StopTimer(13) is called.
                            this.oTimer13.Enabled = true;
                        }
                        else
                        {
                            StopTimer(13);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and swallowed, so steps already done, such as the
                // pressed images or a stopped session, stay in place.
                CLog.LogException(ex);
            }
        }

        private void BC13_Mid_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // Hover uses m_OverImages at 2, 0 and 1 for starter, end and middle, applied to
                // all three strips.
                BC13_Starter.Image = m_objSkin.m_OverImages[2];
                BC13_END.Image = m_objSkin.m_OverImages[0];
                BC13_Mid.Image = m_objSkin.m_OverImages[1];

                BC13_StarterO.Image = m_objSkin.m_OverImages[2];
                BC13_ENDO.Image = m_objSkin.m_OverImages[0];
                BC13_MidO.Image = m_objSkin.m_OverImages[1];

                BC13_1_Starter.Image = m_objSkin.m_OverImages[2];
                BC13_1_END.Image = m_objSkin.m_OverImages[0];
                BC13_1_Mid.Image = m_objSkin.m_OverImages[1];
            }
            catch (Exception ex)
            {
                // An index outside the skin's image arrays would land here and only be logged.
                CLog.LogException(ex);
            }
        }

        private void BC13_Mid_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                // Leaving restores the idle images from m_rd8boothImages at 4, 2 and 3, which also
                // replaces the pressed look set by BC13_Mid_Click.
                BC13_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC13_END.Image = m_objSkin.m_rd8boothImages[2];
                BC13_Mid.Image = m_objSkin.m_rd8boothImages[3];

                BC13_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                BC13_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                BC13_MidO.Image = m_objSkin.m_rd8boothImages[3];

                BC13_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC13_1_END.Image = m_objSkin.m_rd8boothImages[2];
                BC13_1_Mid.Image = m_objSkin.m_rd8boothImages[3];
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        private void BC14_Mid_Click(object sender, EventArgs e)
        {
            
            try
            {
                // This is the same pressed-image set as booth 13: clicked images 3, 11 and 2 on
                // every strip of the booth 14 button.
                BC14_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC14_END.Image = m_objSkin.m_ClickedImages[11];
                BC14_Mid.Image = m_objSkin.m_ClickedImages[2];

                BC14_StarterO.Image = m_objSkin.m_ClickedImages[3];
                BC14_ENDO.Image = m_objSkin.m_ClickedImages[11];
                BC14_MidO.Image = m_objSkin.m_ClickedImages[2];

                BC14_1_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC14_1_END.Image = m_objSkin.m_ClickedImages[11];
                BC14_1_Mid.Image = m_objSkin.m_ClickedImages[2];

                String BoothID = this.lblBooth14.Text;

                Object Status;

                // Ongoing calls on booth 14 are settled first. Cancel returns, and Yes
                // reinitializes the timer and clears the history after a one-second pause.
                if (CheckForOngoingCallsOnBooth(14))
                {
                    Status = CheckAndCloseOngoingCalls(14).ToString();

                    if (Status.Equals("Cancel"))
                    {
                        return;
                    }

                    else if (Status.Equals("Yes"))
                    {
                        InitializeTimer(14);
                        this.Booth14_CallHistory.Text = "";
                        Thread.Sleep(1000);
                    }
                }

                decimal d;
                // The session is treated as running while btnStop14 is enabled, and it is stopped
                // inline before the unpaid check.
                if (this.btnStop14.Enabled)
                {
                    btnStop14.Enabled = false;
                    btnStart14.Enabled = true;
                    dTimer14.Enabled = false;
                    // No booth-object TotalTime term is added here, unlike btnStop14_Click.
                    TotalTime14 = TotalTime14 + int.Parse(ElapsedSeconds14.ToString());
                    ElapsedTime14 = dTime14.AddSeconds(double.Parse(TotalTime14.ToString()));
                    lblSerfingTime14.Text = ElapsedTime14.ToString("HH:mm:ss");
                    lblDataTimer14.ForeColor = System.Drawing.Color.Black;
                    lblDataTimer14.Text = "00:00:00";

                    lblc41.Visible = false;
                    lbli41.Visible = false;
                    lblo41.Visible = false;

                    d = objSoftSwitch.DataRating(int.Parse(TotalTime14.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
                    lblSerfingAmount14.Text = objSoftSwitch.CalculateDataRate(
                        int.Parse(TotalTime14.ToString()),
                        objDataRate.DataRate_RatePerHour,
                        objDataRate.DataRate_FirstInterval,
                        objDataRate.DataRate_SecondInterval,
                        ref tax1,
                        ref tax2);

                    NetEndHandler(14, TotalTime14, Decimal.Parse(lblSerfingAmount14.Text.Trim()), d);
                }

                // All three must be clear for the message to be shown instead of the dialog:
                // unpaid calls, unpaid data amount and unpaid orders.
                if (AnyUnpaidCalls(14) == 0 && objSoftSwitch.GetBoothObjectByID(14).UnpaidDataAmnt <= 0 && objSoftSwitch.GetBoothObjectByID(14).UnpaidOrders <= 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + " 14", "" + CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }


                else
                {
                    CallsStatus f = new CallsStatus(objMain);
                    f.strBoothName = "";
                    f.UnpaidDataAmount = objSoftSwitch.GetBoothObjectByID(14).UnpaidDataAmnt;
                    f.UnpaidOrders = objSoftSwitch.GetBoothObjectByID(14).UnpaidOrders;

                    f.Text = CMain.ParseXMLTag("UnpaidCalls");
                    f.strBoothName = Booth14_Name.Text;

                    if (lblBooth14Type.Text == CMain.ParseXMLTag("Prepaid"))
                    {
                        f.IsPrepaid = true;
                        f.RemainingAmount = lblBooth14Balance.Text;
                    }

                    f.nBoothNumber = 14;

                    // The form waits here until the payment dialog is closed.
                    f.ShowDialog();

                    // A received payment resets booth 14 and zeroes TotalTime14, so the next stop
                    // starts a new billing cycle.
                    if (f.m_paymentReceived)
                    {
                        this.objSoftSwitch.ResetBoothValues(14);
                        lblSerfingAmount14.Text = "0.00";
                        lblSerfingTime14.Text = "00:00:00";
                        this.TotalTime14 = 0;
                        dTimer14.AutoReset = true;
                        lblsum14.Text = "0.00";
                        objPOrders.dataGridView1.DataSource = null;
                        StopTimer(14);
                        this.PopulateUnPaidCalls(14, "");
                        if (Booth14_CallHistory.Text.Length > 0 && Booth14_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                        {
                            InitializeTimer(14);
                            this.Booth14_CallHistory.Text = "";
                        }
                        objSoftSwitch.GetBoothObjectByID(14).PrepaidBalance = 0;
                        UpdateBalance16Booths(14);
                    }
                    else
                    {
                        
                        // Without payment the remaining orders sum is shown with
                        // CMain.decimalpoint places.
                        this.lblsum14.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(14).UnpaidOrders, CMain.decimalpoint).ToString();
                        if (objSoftSwitch.GetBoothObjectByID(14).UnpaidOrders > 0)
                        {
                            
                            // oTimer14 is enabled only while unpaid orders remain above zero.
                            this.oTimer14.Enabled = true;
                            
                        }
                        else
                        {
                            
                            StopTimer(14);
                            
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and not rethrown, so a partly finished click leaves its
                // earlier steps applied.
                CLog.LogException(ex);
            }
        }

        private void BC14_Mid_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // The hover images for booth 14 use the same indexes as booth 13: 2, 0 and 1 from
                // m_OverImages.
                BC14_Starter.Image = m_objSkin.m_OverImages[2];
                BC14_END.Image = m_objSkin.m_OverImages[0];
                BC14_Mid.Image = m_objSkin.m_OverImages[1];

                BC14_StarterO.Image = m_objSkin.m_OverImages[2];
                BC14_ENDO.Image = m_objSkin.m_OverImages[0];
                BC14_MidO.Image = m_objSkin.m_OverImages[1];

                BC14_1_Starter.Image = m_objSkin.m_OverImages[2];
                BC14_1_END.Image = m_objSkin.m_OverImages[0];
                BC14_1_Mid.Image = m_objSkin.m_OverImages[1];
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        private void BC14_Mid_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                // Leaving restores the idle images 4, 2 and 3 from m_rd8boothImages on all three
                // strips.
                BC14_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC14_END.Image = m_objSkin.m_rd8boothImages[2];
                BC14_Mid.Image = m_objSkin.m_rd8boothImages[3];

                BC14_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                BC14_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                BC14_MidO.Image = m_objSkin.m_rd8boothImages[3];

                BC14_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC14_1_END.Image = m_objSkin.m_rd8boothImages[2];
                BC14_1_Mid.Image = m_objSkin.m_rd8boothImages[3];
            }
            catch (Exception ex)
            {
                // Only the exception is logged, and the images already swapped stay as they are.
                CLog.LogException(ex);
            }
        }

    }
}
