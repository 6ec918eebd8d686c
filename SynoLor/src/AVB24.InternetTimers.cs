/*
 * Runs internet session timers for booths 12 through 24 on the AVB24 form, and shows balance
 * messages for any booth from 1 to 24. A Start click records the start time, zeros that booth's
 * elapsed-seconds field and enables its timer. Each tick recomputes whole elapsed seconds from
 * that start time, shows them in red and calls ITimerEventProcessor with the booth number. A Stop
 * click disables the timer, adds the last counted seconds to the booth's running total, prices
 * that total through objSoftSwitch and passes seconds, amount and rating to NetEndHandler. The
 * tax1 and tax2 fields are shared by every booth's Stop handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Timers;
using Microsoft.Reporting.WinForms;
using System.IO.Ports;
using System.Media;

namespace SynoLor
{
    public partial class AVB24 : Form
    {

        /// <summary>
        /// Begins a session for booth 12. Swapping the two Enabled flags leaves only Stop
        /// clickable, so a second Start cannot reset dStart12 in the middle of a session.
        /// ElapsedSeconds12 is zeroed before the timer is enabled, so a Stop that arrives before
        /// any tick adds nothing for this session instead of seconds left over from the previous
        /// one.
        /// </summary>
        private void btnStart12_Click(object sender, EventArgs e)
        {
            btnStop12.Enabled = true;
            btnStart12.Enabled = false;
            dStart12 = DateTime.Now;
            ElapsedSeconds12 = 0;

            dTimer12.Enabled = true;
        }

        /// <summary>
        /// Ends booth 12's session. It turns the timer off before the total is updated so the
        /// counter stops advancing while the session is priced, and it swaps the buttons back so a
        /// new Start is possible.
        /// </summary>
        private void btnStop12_Click(object sender, EventArgs e)
        {
            btnStop12.Enabled = false;
            btnStart12.Enabled = true;
            dTimer12.Enabled = false;

            // ElapsedSeconds12 changes only on timer ticks, so this adds the whole seconds counted
            // at the last tick rather than up to the click. The new total is the previous
            // TotalTime12 plus those seconds plus, while TotalTime12 is still zero, the booth
            // object's TotalTime; for example, 100 + 65 gives 165. The string round trip narrows
            // the value to int and throws OverflowException if it does not fit.
            TotalTime12 += int.Parse(ElapsedSeconds12.ToString()) + (TotalTime12 == 0 ? objSoftSwitch.GetBoothObjectByID(12).TotalTime : 0);

            // Shows the cumulative total, not just this session, by adding TotalTime12 seconds to
            // dTime12 and formatting the result as HH:mm:ss. With 165 seconds on a base whose time
            // of day is midnight, this reads 00:02:45. The HH field wraps after 24 hours.
            ElapsedTime12 = dTime12.AddSeconds(Double.Parse(TotalTime12.ToString()));
            lblSerfingTime12.Text = ElapsedTime12.ToString("HH:mm:ss");

            // Returns the live counter to black zeros and hides booth 12's three indicator labels,
            // which reverses what the running display turned on.
            lblDataTimer12.ForeColor = Color.Black;
            lblDataTimer12.Text = "00:00:00";
            lblc35.Visible = false;
            lbli35.Visible = false;
            lblo35.Visible = false;

            // iRet is rated from the total seconds, the first and second intervals and the
            // provider rate. The amount on the next line is computed from the same total with the
            // hourly rate instead of the provider rate.
            decimal iRet = objSoftSwitch.DataRating(int.Parse(TotalTime12.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            // CalculateDataRate returns the amount as text that goes straight into the label. tax1
            // and tax2 are passed by ref, so this call can overwrite form-level fields that every
            // booth's Stop handler also passes.
            lblSerfingAmount12.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime12.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);

            // The amount is read back from the label with decimal.Parse. If the returned text is
            // empty or is not a number in the current culture, FormatException is thrown here and
            // NetEndHandler is not reached. NetEndHandler receives the booth number, the
            // cumulative seconds, that amount and iRet.
            NetEndHandler(12, TotalTime12, decimal.Parse(lblSerfingAmount12.Text.Trim()), iRet);
        }

        /// <summary>
        /// Per-tick update for booth 13. Whole elapsed seconds come from tick counts: ticks are
        /// converted to milliseconds, then divided by 1000 with integer division, which truncates.
        /// A session 65,700 ms long gives 65700 / 1000 = 65. The value is recomputed from dStart13
        /// on each tick, so a late tick does not make the count drift.
        /// </summary>
        private void dTimer13_Elapsed(object sender, ElapsedEventArgs e)
        {
            ElapsedSeconds13 = (DateTime.Now.Ticks - dStart13.Ticks) / TimeSpan.TicksPerMillisecond / 1000;
            // Shows only this session's seconds, not TotalTime13. The cumulative total appears
            // only after Stop.
            DateTime dElapesdTime13 = dTime13.AddSeconds((double)ElapsedSeconds13);
            lblDataTimer13.Text = dElapesdTime13.ToString("HH:mm:ss");
            // Red text and the three indicator labels mark the booth as in session. Their suffix
            // follows 3 × booth − 1 in this file, so booth 13 uses 38. Setting them again on each
            // tick leaves them unchanged.
            lblDataTimer13.ForeColor = Color.Red;
            lblc38.Visible = true;
            lbli38.Visible = true;
            lblo38.Visible = true;
            // ITimerEventProcessor is called with the booth number after the display has been
            // refreshed for this tick.
            ITimerEventProcessor(13);
        }

        /// <summary>
        /// Start for booth 13. It enables Stop and disables Start, takes dStart13 and clears
        /// ElapsedSeconds13, then enables the timer last, so the first tick of the session measures
        /// from this click.
        /// </summary>
        private void btnStart13_Click(object sender, EventArgs e)
        {
            btnStop13.Enabled = true;
            btnStart13.Enabled = false;
            dStart13 = DateTime.Now;
            ElapsedSeconds13 = 0;
            dTimer13.Enabled = true;
        }

        /// <summary>
        /// Stop for booth 13 runs the same sequence as booth 12: disable the timer, accumulate,
        /// display the total, reset the live counter, price, then report.
        /// </summary>
        private void btnStop13_Click(object sender, EventArgs e)
        {
            btnStop13.Enabled = false;
            btnStart13.Enabled = true;
            dTimer13.Enabled = false;
            // The booth object's stored TotalTime is added only while TotalTime13 is still zero.
            // For example, a first Stop after 40 s with a stored 120 gives 160, and a later 30 s
            // session gives 190. If both the session and the stored time are zero, the next Stop
            // queries the booth object again.
            TotalTime13 += int.Parse(ElapsedSeconds13.ToString()) + (TotalTime13 == 0 ? objSoftSwitch.GetBoothObjectByID(13).TotalTime : 0); ;

            ElapsedTime13 = dTime13.AddSeconds(Double.Parse(TotalTime13.ToString()));
            lblSerfingTime13.Text = ElapsedTime13.ToString("HH:mm:ss");

            lblDataTimer13.ForeColor = Color.Black;
            lblDataTimer13.Text = "00:00:00";
            lblc38.Visible = false;
            lbli38.Visible = false;
            lblo38.Visible = false;
            // Both pricing calls receive the cumulative seconds. A booth that is stopped and
            // restarted several times is therefore priced on its whole total at each Stop, not per
            // session.
            decimal iRet = objSoftSwitch.DataRating(int.Parse(TotalTime13.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            lblSerfingAmount13.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime13.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);

            // The label is parsed before the call, so NetEndHandler gets the same amount the
            // operator sees on screen.
            NetEndHandler(13, TotalTime13, decimal.Parse(lblSerfingAmount13.Text.Trim()), iRet);
        }

        /// <summary>
        /// Tick for booth 14. The difference between two DateTime.Now readings becomes negative if
        /// the system clock is set back during a session. That yields a negative count and a
        /// display earlier than dTime14.
        /// </summary>
        private void dTimer14_Elapsed(object sender, ElapsedEventArgs e)
        {
            ElapsedSeconds14 = (DateTime.Now.Ticks - dStart14.Ticks) / TimeSpan.TicksPerMillisecond / 1000;
            DateTime dElapesdTime14 = dTime14.AddSeconds((double)ElapsedSeconds14);
            lblDataTimer14.Text = dElapesdTime14.ToString("HH:mm:ss");
            lblDataTimer14.ForeColor = Color.Red;
            lblc41.Visible = true;
            lbli41.Visible = true;
            lblo41.Visible = true;
            // Passes 14 after the labels for this tick are set.
            ITimerEventProcessor(14);
        }

        /// <summary>
        /// Start for booth 14 follows the same order as the other booths: the buttons are toggled
        /// first, then dStart14 and ElapsedSeconds14 are set, and the timer is enabled only after
        /// both hold this session's values.
        /// </summary>
        private void btnStart14_Click(object sender, EventArgs e)
        {
            btnStop14.Enabled = true;
            btnStart14.Enabled = false;
            dStart14 = DateTime.Now;
            ElapsedSeconds14 = 0;
            dTimer14.Enabled = true;
        }

        private void btnStop14_Click(object sender, EventArgs e)
        {
            btnStop14.Enabled = false;
            btnStart14.Enabled = true;
            dTimer14.Enabled = false;
            // Example: with a stored booth time of 300, TotalTime14 at 0 and 59 counted seconds,
            // the new total is 359. Only the seconds written at the last tick are added, so time
            // between that tick and the click is not counted.
            TotalTime14 += int.Parse(ElapsedSeconds14.ToString()) + (TotalTime14 == 0 ? objSoftSwitch.GetBoothObjectByID(14).TotalTime : 0);

            ElapsedTime14 = dTime14.AddSeconds(Double.Parse(TotalTime14.ToString()));
            lblSerfingTime14.Text = ElapsedTime14.ToString("HH:mm:ss");

            lblDataTimer14.ForeColor = Color.Black;
            lblDataTimer14.Text = "00:00:00";
            lblc41.Visible = false;
            lbli41.Visible = false;
            lblo41.Visible = false;
            // Rating and amount both take the cumulative TotalTime14 converted to int through its
            // string form.
            decimal iRet = objSoftSwitch.DataRating(int.Parse(TotalTime14.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            lblSerfingAmount14.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime14.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);

            // Reports booth 14 with the parsed amount. A FormatException in decimal.Parse stops
            // the handler before this call, after the display has already been reset.
            NetEndHandler(14, TotalTime14, decimal.Parse(lblSerfingAmount14.Text.Trim()), iRet);
        }

        /// <summary>
        /// Tick for booth 15. Integer division drops the fractional second, so the display moves
        /// forward by whole seconds.
        /// </summary>
        private void dTimer15_Elapsed(object sender, ElapsedEventArgs e)
        {
            ElapsedSeconds15 = (DateTime.Now.Ticks - dStart15.Ticks) / TimeSpan.TicksPerMillisecond / 1000;
            DateTime dElapesdTime15 = dTime15.AddSeconds((double)ElapsedSeconds15);
            lblDataTimer15.Text = dElapesdTime15.ToString("HH:mm:ss");
            lblDataTimer15.ForeColor = Color.Red;
            lblc44.Visible = true;
            lbli44.Visible = true;
            lblo44.Visible = true;
            // Reports booth 15 to ITimerEventProcessor on each tick.
            ITimerEventProcessor(15);
        }

        /// <summary>
        /// Start for booth 15 re-anchors dStart15 to now, so the live counter restarts from zero
        /// rather than continuing the previous session.
        /// </summary>
        private void btnStart15_Click(object sender, EventArgs e)
        {
            btnStop15.Enabled = true;
            btnStart15.Enabled = false;
            dStart15 = DateTime.Now;
            ElapsedSeconds15 = 0;

            dTimer15.Enabled = true;
        }

        /// <summary>
        /// Stop for booth 15. The buttons are restored before any pricing runs, so they are back to
        /// the idle state even if a later parse throws.
        /// </summary>
        private void btnStop15_Click(object sender, EventArgs e)
        {
            btnStop15.Enabled = false;
            btnStart15.Enabled = true;

            dTimer15.Enabled = false;

            // Accumulates into TotalTime15. The booth object's stored time is added only when the
            // running total is zero.
            TotalTime15 += int.Parse(ElapsedSeconds15.ToString()) + (TotalTime15 == 0 ? objSoftSwitch.GetBoothObjectByID(15).TotalTime : 0);

            // The label shows the running total for booth 15 as HH:mm:ss from dTime15 plus
            // TotalTime15 seconds.
            ElapsedTime15 = dTime15.AddSeconds(Double.Parse(TotalTime15.ToString()));
            lblSerfingTime15.Text = ElapsedTime15.ToString("HH:mm:ss");

            lblDataTimer15.ForeColor = Color.Black;
            lblDataTimer15.Text = "00:00:00";
            lblc44.Visible = false;
            lbli44.Visible = false;
            lblo44.Visible = false;
            // Provider-rate rating and hourly-rate amount for the cumulative total; the amount
            // call may also rewrite tax1 and tax2.
            decimal iRet = objSoftSwitch.DataRating(int.Parse(TotalTime15.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            lblSerfingAmount15.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime15.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);

            NetEndHandler(15, TotalTime15, decimal.Parse(lblSerfingAmount15.Text.Trim()), iRet);
        }

        /// <summary>
        /// Tick for booth 16. A 3,599,999 ms session gives 3599 seconds, which on a midnight base
        /// is 00:59:59, one second short of the hour.
        /// </summary>
        private void dTimer16_Elapsed(object sender, ElapsedEventArgs e)
        {
            ElapsedSeconds16 = (DateTime.Now.Ticks - dStart16.Ticks) / TimeSpan.TicksPerMillisecond / 1000;
            DateTime dElapesdTime16 = dTime16.AddSeconds((double)ElapsedSeconds16);
            lblDataTimer16.Text = dElapesdTime16.ToString("HH:mm:ss");
            lblDataTimer16.ForeColor = Color.Red;
            lblc47.Visible = true;
            lbli47.Visible = true;
            lblo47.Visible = true;
            // Hands booth 16 to ITimerEventProcessor after updating its display.
            ITimerEventProcessor(16);
        }

        /// <summary>
        /// Start for booth 16. Disabling Start right away means this click cannot be repeated until
        /// Stop re-enables it.
        /// </summary>
        private void btnStart16_Click(object sender, EventArgs e)
        {
            btnStop16.Enabled = true;
            btnStart16.Enabled = false;
            dStart16 = DateTime.Now;
            ElapsedSeconds16 = 0;

            dTimer16.Enabled = true;
        }

        /// <summary>
        /// Stop for booth 16. It disables the timer, adds the session to TotalTime16, shows the
        /// total, clears the live counter, prices the total and reports it.
        /// </summary>
        private void btnStop16_Click(object sender, EventArgs e)
        {
            btnStop16.Enabled = false;
            btnStart16.Enabled = true;
            dTimer16.Enabled = false;
            // Before the addition, a TotalTime16 of zero pulls in booth 16's stored TotalTime, so
            // a booth that already has time recorded starts this form's total from it.
            TotalTime16 += int.Parse(ElapsedSeconds16.ToString()) + (TotalTime16 == 0 ? objSoftSwitch.GetBoothObjectByID(16).TotalTime : 0);
            ElapsedTime16 = dTime16.AddSeconds(Double.Parse(TotalTime16.ToString()));
            lblSerfingTime16.Text = ElapsedTime16.ToString("HH:mm:ss");

            lblDataTimer16.ForeColor = Color.Black;
            lblDataTimer16.Text = "00:00:00";
            lblc47.Visible = false;
            lbli47.Visible = false;
            lblo47.Visible = false;
            // The rating uses DataRate_ProviderRate; the next line's amount uses
            // DataRate_RatePerHour. Both use the same two interval values.
            decimal iRet = objSoftSwitch.DataRating(int.Parse(TotalTime16.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            lblSerfingAmount16.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime16.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);

            NetEndHandler(16, TotalTime16, decimal.Parse(lblSerfingAmount16.Text.Trim()), iRet);
        }

        /// <summary>
        /// Tick for booth 17. The result is whole seconds since dStart17 and replaces
        /// ElapsedSeconds17 instead of adding to it.
        /// </summary>
        private void dTimer17_Elapsed(object sender, ElapsedEventArgs e)
        {
            ElapsedSeconds17 = (DateTime.Now.Ticks - dStart17.Ticks) / TimeSpan.TicksPerMillisecond / 1000;
            DateTime dElapesdTime17 = dTime17.AddSeconds((double)ElapsedSeconds17);
            lblDataTimer17.Text = dElapesdTime17.ToString("HH:mm:ss");
            lblDataTimer17.ForeColor = Color.Red;
            lblc50.Visible = true;
            lbli50.Visible = true;
            lblo50.Visible = true;
            // ITimerEventProcessor receives booth 17 once per tick.
            ITimerEventProcessor(17);
        }
        /// <summary>
        /// Start for booth 17. Zeroing the elapsed field clears the value that the previous Stop
        /// already added to the total.
        /// </summary>
        private void btnStart17_Click(object sender, EventArgs e)
        {
            btnStop17.Enabled = true;
            btnStart17.Enabled = false;
            dStart17 = DateTime.Now;
            ElapsedSeconds17 = 0;
            dTimer17.Enabled = true;
        }

        /// <summary>
        /// Stop for booth 17 takes the last ticked seconds, adds them to TotalTime17 and prices the
        /// cumulative total.
        /// </summary>
        private void btnStop17_Click(object sender, EventArgs e)
        {
            btnStop17.Enabled = false;
            btnStart17.Enabled = true;
            dTimer17.Enabled = false;
            // The booth's stored TotalTime is included once, only when TotalTime17 is zero;
            // afterwards only session seconds are added.
            TotalTime17 += int.Parse(ElapsedSeconds17.ToString()) + (TotalTime17 == 0 ? objSoftSwitch.GetBoothObjectByID(17).TotalTime : 0);


            ElapsedTime17 = dTime17.AddSeconds(Double.Parse(TotalTime17.ToString()));
            lblSerfingTime17.Text = ElapsedTime17.ToString("HH:mm:ss");

            lblDataTimer17.ForeColor = Color.Black;
            lblDataTimer17.Text = "00:00:00";
            lblc50.Visible = false;
            lbli50.Visible = false;
            lblo50.Visible = false;
            decimal iRet = objSoftSwitch.DataRating(int.Parse(TotalTime17.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            lblSerfingAmount17.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime17.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
            // Booth 17's number, total seconds, amount parsed from the label and rating go to
            // NetEndHandler.
            NetEndHandler(17, TotalTime17, decimal.Parse(lblSerfingAmount17.Text.Trim()), iRet);
        }

        /// <summary>
        /// Tick for booth 18. It shows this session's time in red and turns on indicator labels 53.
        /// </summary>
        private void dTimer18_Elapsed(object sender, ElapsedEventArgs e)
        {
            ElapsedSeconds18 = (DateTime.Now.Ticks - dStart18.Ticks) / TimeSpan.TicksPerMillisecond / 1000;
            DateTime dElapesdTime18 = dTime18.AddSeconds((double)ElapsedSeconds18);
            lblDataTimer18.Text = dElapesdTime18.ToString("HH:mm:ss");
            lblDataTimer18.ForeColor = Color.Red;
            lblc53.Visible = true;
            lbli53.Visible = true;
            lblo53.Visible = true;
            ITimerEventProcessor(18);
        }

        /// <summary>
        /// Start for booth 18. The buttons, dStart18 and ElapsedSeconds18 are all set before the
        /// timer runs.
        /// </summary>
        private void btnStart18_Click(object sender, EventArgs e)
        {
            btnStop18.Enabled = true;
            btnStart18.Enabled = false;
            dStart18 = DateTime.Now;
            ElapsedSeconds18 = 0;
            dTimer18.Enabled = true;
        }

        /// <summary>
        /// Stop for booth 18. The session is folded into TotalTime18 before the display and
        /// pricing, which both read that total.
        /// </summary>
        private void btnStop18_Click(object sender, EventArgs e)
        {
            btnStop18.Enabled = false;
            btnStart18.Enabled = true;

            dTimer18.Enabled = false;
            // For example, 0 total with a stored 45 and 15 session seconds gives 60; a second
            // 15-second session gives 75.
            TotalTime18 += int.Parse(ElapsedSeconds18.ToString()) + (TotalTime18 == 0 ? objSoftSwitch.GetBoothObjectByID(18).TotalTime : 0);

            ElapsedTime18 = dTime18.AddSeconds(Double.Parse(TotalTime18.ToString()));
            lblSerfingTime18.Text = ElapsedTime18.ToString("HH:mm:ss");

            lblDataTimer18.ForeColor = Color.Black;
            lblDataTimer18.Text = "00:00:00";
            lblc53.Visible = false;
            lbli53.Visible = false;
            lblo53.Visible = false;
            // The rating and the amount are computed independently from the same total and
            // data-rate settings.
            decimal iRet = objSoftSwitch.DataRating(int.Parse(TotalTime18.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            lblSerfingAmount18.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime18.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);

            NetEndHandler(18, TotalTime18, decimal.Parse(lblSerfingAmount18.Text.Trim()), iRet);
        }

        /// <summary>
        /// Tick for booth 19. Elapsed whole seconds are measured from dStart19 and shown as
        /// HH:mm:ss over dTime19.
        /// </summary>
        private void dTimer19_Elapsed(object sender, ElapsedEventArgs e)
        {
            ElapsedSeconds19 = (DateTime.Now.Ticks - dStart19.Ticks) / TimeSpan.TicksPerMillisecond / 1000;
            DateTime dElapesdTime19 = dTime19.AddSeconds((double)ElapsedSeconds19);
            lblDataTimer19.Text = dElapesdTime19.ToString("HH:mm:ss");
            lblDataTimer19.ForeColor = Color.Red;
            lblc56.Visible = true;
            lbli56.Visible = true;
            lblo56.Visible = true;
            ITimerEventProcessor(19);
        }
        /// <summary>
        /// Start for booth 19. It records now as dStart19 and clears ElapsedSeconds19, so a Stop
        /// before the first tick adds zero.
        /// </summary>
        private void btnStart19_Click(object sender, EventArgs e)
        {
            btnStop19.Enabled = true;
            btnStart19.Enabled = false;
            dStart19 = DateTime.Now;
            ElapsedSeconds19 = 0;
            dTimer19.Enabled = true;
        }

        /// <summary>
        /// Stop for booth 19. The timer is turned off first, then the total, display, price and
        /// report follow.
        /// </summary>
        private void btnStop19_Click(object sender, EventArgs e)
        {
            btnStop19.Enabled = false;
            btnStart19.Enabled = true;

            dTimer19.Enabled = false;
            // Adds the session's whole seconds, plus booth 19's stored TotalTime while TotalTime19
            // is still zero.
            TotalTime19 += int.Parse(ElapsedSeconds19.ToString()) + (TotalTime19 == 0 ? objSoftSwitch.GetBoothObjectByID(19).TotalTime : 0);

            ElapsedTime19 = dTime19.AddSeconds(Double.Parse(TotalTime19.ToString()));
            lblSerfingTime19.Text = ElapsedTime19.ToString("HH:mm:ss");

            lblDataTimer19.ForeColor = Color.Black;
            lblDataTimer19.Text = "00:00:00";
            lblc56.Visible = false;
            lbli56.Visible = false;
            lblo56.Visible = false;
            decimal iRet = objSoftSwitch.DataRating(int.Parse(TotalTime19.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            // The amount text goes to the label before it is parsed for NetEndHandler, so a parse
            // failure leaves it on screen.
            lblSerfingAmount19.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime19.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);

            NetEndHandler(19, TotalTime19, decimal.Parse(lblSerfingAmount19.Text.Trim()), iRet);
        }

        /// <summary>
        /// Tick for booth 20. The three labels with suffix 59 are shown while the session runs.
        /// </summary>
        private void dTimer20_Elapsed(object sender, ElapsedEventArgs e)
        {
            ElapsedSeconds20 = (DateTime.Now.Ticks - dStart20.Ticks) / TimeSpan.TicksPerMillisecond / 1000;
            DateTime dElapesdTime20 = dTime20.AddSeconds((double)ElapsedSeconds20);
            lblDataTimer20.Text = dElapesdTime20.ToString("HH:mm:ss");
            lblDataTimer20.ForeColor = Color.Red;
            lblc59.Visible = true;
            lbli59.Visible = true;
            lblo59.Visible = true;
            ITimerEventProcessor(20);
        }

        /// <summary>
        /// Start for booth 20. Only Stop stays enabled until this session ends.
        /// </summary>
        private void btnStart20_Click(object sender, EventArgs e)
        {
            btnStop20.Enabled = true;
            btnStart20.Enabled = false;
            dStart20 = DateTime.Now;
            ElapsedSeconds20 = 0;

            dTimer20.Enabled = true;
        }

        /// <summary>
        /// Stop for booth 20. It accumulates, shows the total, resets the live counter and prices
        /// the total.
        /// </summary>
        private void btnStop20_Click(object sender, EventArgs e)
        {
            btnStop20.Enabled = false;
            btnStart20.Enabled = true;

            dTimer20.Enabled = false;
            // A stored booth time of 600 with 90 session seconds and TotalTime20 at 0 gives 690.
            TotalTime20 += int.Parse(ElapsedSeconds20.ToString()) + (TotalTime20 == 0 ? objSoftSwitch.GetBoothObjectByID(20).TotalTime : 0);

            ElapsedTime20 = dTime20.AddSeconds(Double.Parse(TotalTime20.ToString()));
            lblSerfingTime20.Text = ElapsedTime20.ToString("HH:mm:ss");

            lblDataTimer20.ForeColor = Color.Black;
            lblDataTimer20.Text = "00:00:00";
            lblc59.Visible = false;
            lbli59.Visible = false;
            lblo59.Visible = false;
            // Prices booth 20's cumulative seconds; tax1 and tax2 may be changed by the second
            // call.
            decimal iRet = objSoftSwitch.DataRating(int.Parse(TotalTime20.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            lblSerfingAmount20.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime20.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);

            NetEndHandler(20, TotalTime20, decimal.Parse(lblSerfingAmount20.Text.Trim()), iRet);
        }

        /// <summary>
        /// Tick for booth 21. It truncates to whole seconds, refreshes the red counter and reports
        /// booth 21.
        /// </summary>
        private void dTimer21_Elapsed(object sender, ElapsedEventArgs e)
        {
            ElapsedSeconds21 = (DateTime.Now.Ticks - dStart21.Ticks) / TimeSpan.TicksPerMillisecond / 1000;
            DateTime dElapesdTime21 = dTime21.AddSeconds((double)ElapsedSeconds21);
            lblDataTimer21.Text = dElapesdTime21.ToString("HH:mm:ss");
            lblDataTimer21.ForeColor = Color.Red;
            lblc62.Visible = true;
            lbli62.Visible = true;
            lblo62.Visible = true;
            ITimerEventProcessor(21);
        }

        /// <summary>
        /// Start for booth 21. dStart21 is set before the timer is enabled so no tick measures from
        /// an older start.
        /// </summary>
        private void btnStart21_Click(object sender, EventArgs e)
        {
            btnStop21.Enabled = true;
            btnStart21.Enabled = false;
            dStart21 = DateTime.Now;
            ElapsedSeconds21 = 0;

            dTimer21.Enabled = true;
        }

        /// <summary>
        /// Stop for booth 21. It disables the timer, updates TotalTime21 and ends with
        /// NetEndHandler.
        /// </summary>
        private void btnStop21_Click(object sender, EventArgs e)
        {
            btnStop21.Enabled = false;
            btnStart21.Enabled = true;

            dTimer21.Enabled = false;
            // Adds booth 21's stored TotalTime only on the update made while TotalTime21 is zero.
            TotalTime21 += int.Parse(ElapsedSeconds21.ToString()) + (TotalTime21 == 0 ? objSoftSwitch.GetBoothObjectByID(21).TotalTime : 0);

            ElapsedTime21 = dTime21.AddSeconds(Double.Parse(TotalTime21.ToString()));
            lblSerfingTime21.Text = ElapsedTime21.ToString("HH:mm:ss");

            lblDataTimer21.ForeColor = Color.Black;
            lblDataTimer21.Text = "00:00:00";
            lblc62.Visible = false;
            lbli62.Visible = false;
            lblo62.Visible = false;
            // Rating and amount for booth 21's cumulative seconds.
            decimal iRet = objSoftSwitch.DataRating(int.Parse(TotalTime21.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            lblSerfingAmount21.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime21.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);

            NetEndHandler(21, TotalTime21, decimal.Parse(lblSerfingAmount21.Text.Trim()), iRet);
        }

        /// <summary>
        /// Tick for booth 22. It shows session-only time; the cumulative total stays in
        /// lblSerfingTime22 until the next Stop.
        /// </summary>
        private void dTimer22_Elapsed(object sender, ElapsedEventArgs e)
        {
            ElapsedSeconds22 = (DateTime.Now.Ticks - dStart22.Ticks) / TimeSpan.TicksPerMillisecond / 1000;
            DateTime dElapesdTime22 = dTime22.AddSeconds((double)ElapsedSeconds22);
            lblDataTimer22.Text = dElapesdTime22.ToString("HH:mm:ss");
            lblDataTimer22.ForeColor = Color.Red;
            lblc65.Visible = true;
            lbli65.Visible = true;
            lblo65.Visible = true;
            ITimerEventProcessor(22);
        }

        /// <summary>
        /// Start for booth 22. It toggles the buttons, records the start and clears the elapsed
        /// field before enabling the timer.
        /// </summary>
        private void btnStart22_Click(object sender, EventArgs e)
        {
            btnStop22.Enabled = true;
            btnStart22.Enabled = false;
            dStart22 = DateTime.Now;
            ElapsedSeconds22 = 0;

            dTimer22.Enabled = true;
        }

        /// <summary>
        /// Stop for booth 22. The total, its display, pricing and the NetEndHandler report run in
        /// that order.
        /// </summary>
        private void btnStop22_Click(object sender, EventArgs e)
        {
            btnStop22.Enabled = false;
            btnStart22.Enabled = true;

            dTimer22.Enabled = false;
            // With TotalTime22 at 0, booth 22's stored TotalTime is added together with this
            // session's seconds.
            TotalTime22 += int.Parse(ElapsedSeconds22.ToString()) + (TotalTime22 == 0 ? objSoftSwitch.GetBoothObjectByID(22).TotalTime : 0);

            ElapsedTime22 = dTime22.AddSeconds(Double.Parse(TotalTime22.ToString()));
            lblSerfingTime22.Text = ElapsedTime22.ToString("HH:mm:ss");

            lblDataTimer22.ForeColor = Color.Black;
            lblDataTimer22.Text = "00:00:00";
            lblc65.Visible = false;
            lbli65.Visible = false;
            lblo65.Visible = false;
            // Both calls receive TotalTime22 narrowed to int through its string form.
            decimal iRet = objSoftSwitch.DataRating(int.Parse(TotalTime22.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            lblSerfingAmount22.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime22.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);

            NetEndHandler(22, TotalTime22, decimal.Parse(lblSerfingAmount22.Text.Trim()), iRet);
        }

        /// <summary>
        /// Tick for booth 23. Indicator labels 68 are turned on and booth 23 is passed to
        /// ITimerEventProcessor.
        /// </summary>
        private void dTimer23_Elapsed(object sender, ElapsedEventArgs e)
        {
            ElapsedSeconds23 = (DateTime.Now.Ticks - dStart23.Ticks) / TimeSpan.TicksPerMillisecond / 1000;
            DateTime dElapesdTime23 = dTime23.AddSeconds((double)ElapsedSeconds23);
            lblDataTimer23.Text = dElapesdTime23.ToString("HH:mm:ss");
            lblDataTimer23.ForeColor = Color.Red;
            lblc68.Visible = true;
            lbli68.Visible = true;
            lblo68.Visible = true;
            ITimerEventProcessor(23);
        }

        /// <summary>
        /// Start for booth 23. The session begins from this click's DateTime.Now.
        /// </summary>
        private void btnStart23_Click(object sender, EventArgs e)
        {
            btnStop23.Enabled = true;
            btnStart23.Enabled = false;
            dStart23 = DateTime.Now;
            ElapsedSeconds23 = 0;

            dTimer23.Enabled = true;
        }

        /// <summary>
        /// Stop for booth 23. Its steps mirror the other booths.
        /// </summary>
        private void btnStop23_Click(object sender, EventArgs e)
        {
            btnStop23.Enabled = false;
            btnStart23.Enabled = true;

            dTimer23.Enabled = false;

            // For example, a first Stop with a stored 0 and 125 session seconds gives 125, shown
            // as 00:02:05 on a midnight base.
            TotalTime23 += int.Parse(ElapsedSeconds23.ToString()) + (TotalTime23 == 0 ? objSoftSwitch.GetBoothObjectByID(23).TotalTime : 0);
           
            ElapsedTime23 = dTime23.AddSeconds(Double.Parse(TotalTime23.ToString()));
            lblSerfingTime23.Text = ElapsedTime23.ToString("HH:mm:ss");

            lblDataTimer23.ForeColor = Color.Black;
            lblDataTimer23.Text = "00:00:00";
            lblc68.Visible = false;
            lbli68.Visible = false;
            lblo68.Visible = false;
            // Prices booth 23's cumulative time.
            decimal iRet = objSoftSwitch.DataRating(int.Parse(TotalTime23.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            lblSerfingAmount23.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime23.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);

            NetEndHandler(23, TotalTime23, decimal.Parse(lblSerfingAmount23.Text.Trim()), iRet);
        }

        /// <summary>
        /// Tick for booth 24, the last booth handled here. It uses indicator labels 71.
        /// </summary>
        private void dTimer24_Elapsed(object sender, ElapsedEventArgs e)
        {
            ElapsedSeconds24 = (DateTime.Now.Ticks - dStart24.Ticks) / TimeSpan.TicksPerMillisecond / 1000;
            DateTime dElapesdTime24 = dTime24.AddSeconds((double)ElapsedSeconds24);
            lblDataTimer24.Text = dElapesdTime24.ToString("HH:mm:ss");
            lblDataTimer24.ForeColor = Color.Red;
            lblc71.Visible = true;
            lbli71.Visible = true;
            lblo71.Visible = true;
            ITimerEventProcessor(24);
        }

        /// <summary>
        /// Start for booth 24. It enables Stop, disables Start, records dStart24, zeros the elapsed
        /// field and enables the timer.
        /// </summary>
        private void btnStart24_Click(object sender, EventArgs e)
        {            
            btnStop24.Enabled = true;
            btnStart24.Enabled = false;
            dStart24 = DateTime.Now;
            ElapsedSeconds24 = 0;

            dTimer24.Enabled = true;
        }

        /// <summary>
        /// Stop for booth 24. It adds the session to TotalTime24, shows and prices the total, then
        /// calls NetEndHandler.
        /// </summary>
        private void btnStop24_Click(object sender, EventArgs e)
        {
            btnStop24.Enabled = false;
            btnStart24.Enabled = true;
            
            dTimer24.Enabled = false;
            // Booth 24's stored TotalTime is added only while TotalTime24 is zero.
            TotalTime24 += int.Parse(ElapsedSeconds24.ToString()) + (TotalTime24 == 0 ? objSoftSwitch.GetBoothObjectByID(24).TotalTime : 0);

            ElapsedTime24 = dTime24.AddSeconds(Double.Parse(TotalTime24.ToString()));
            lblSerfingTime24.Text = ElapsedTime24.ToString("HH:mm:ss");            

            lblDataTimer24.ForeColor = Color.Black;
            lblDataTimer24.Text = "00:00:00";
            lblc71.Visible = false;
            lbli71.Visible = false;
            lblo71.Visible = false;
            // Rating and amount for booth 24's cumulative seconds; the amount call may rewrite
            // tax1 and tax2.
            decimal iRet = objSoftSwitch.DataRating(int.Parse(TotalTime24.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            lblSerfingAmount24.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime24.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);

            NetEndHandler(24, TotalTime24, decimal.Parse(lblSerfingAmount24.Text.Trim()), iRet);
        }

        /// <summary>
        /// Detaches the grid's data source before hiding the unpaid-calls panel, so the panel shows
        /// no rows when reopened unless a new source is set.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            CallsView.DataSource = null;
            PanelUnpaidCalls.Visible = false;
        }

        /// <summary>
        /// Can be called from any thread. Control.Invoke runs ShowBlncMsg24 on the thread that owns
        /// the form's handle and blocks the caller until it returns, because WinForms labels are to
        /// be changed only on that thread. An empty string is passed as the message.
        /// </summary>
        public void ShowBlncMsg24Booths(int BoothID)
        {
            this.Invoke(new UpdateAVB24(ShowBlncMsg24), new Object[] { BoothID, "" });
        }

        /// <summary>
        /// Fetches booth BoothID's object, then picks that booth's balance label, fills it with
        /// text from CMain.ParseXMLTag and makes it visible. Only IDs 1 to 24 match a case; any
        /// other ID changes no label. Nothing here hides a label again once it is shown.
        /// </summary>
        private void ShowBlncMsg24(int BoothID, string msg)
        {
            CSBooths objBooth=objSoftSwitch.GetBoothObjectByID(BoothID);
            
            switch (BoothID)
            {
                case 1:
                    // Booths 1 to 13 and 15 to 24 read the BalanceMessage2 key.
                    lblBlncMsg1.Text = CMain.ParseXMLTag("BalanceMessage2");
                    lblBlncMsg1.Visible = true;
                    break;
                case 2:
                    lblBlncMsg2.Text = CMain.ParseXMLTag("BalanceMessage2") ;
                    lblBlncMsg2.Visible = true;
                    break;
                case 3:
                    lblBlncMsg3.Text = CMain.ParseXMLTag("BalanceMessage2");
                    lblBlncMsg3.Visible = true;
                    break;
                case 4:
                    lblBlncMsg4.Text = CMain.ParseXMLTag("BalanceMessage2") ;
                    lblBlncMsg4.Visible = true;
                    break;
                case 5:
                    lblBlncMsg5.Text = CMain.ParseXMLTag("BalanceMessage2");
                    lblBlncMsg5.Visible = true;
                    break;
                case 6:
                    lblBlncMsg6.Text = CMain.ParseXMLTag("BalanceMessage2") ;
                    lblBlncMsg6.Visible = true;
                    break;
                case 7:
                    lblBlncMsg7.Text = CMain.ParseXMLTag("BalanceMessage2");
                    lblBlncMsg7.Visible = true;
                    break;
                case 8:
                    lblBlncMsg8.Text = CMain.ParseXMLTag("BalanceMessage2") ;
                    lblBlncMsg8.Visible = true;
                    break;
                case 9:
                    lblBlncMsg9.Text = CMain.ParseXMLTag("BalanceMessage2");
                    lblBlncMsg9.Visible = true;
                    break;
                case 10:
                    lblBlncMsg10.Text = CMain.ParseXMLTag("BalanceMessage2") ;
                    lblBlncMsg10.Visible = true;
                    break;
                case 11:
                    lblBlncMsg11.Text = CMain.ParseXMLTag("BalanceMessage2");
                    lblBlncMsg11.Visible = true;
                    break;
                case 12:
                    lblBlncMsg12.Text = CMain.ParseXMLTag("BalanceMessage2") ;
                    lblBlncMsg12.Visible = true;
                    break;
                case 13:
                    lblBlncMsg13.Text = CMain.ParseXMLTag("BalanceMessage2");
                    lblBlncMsg13.Visible = true;
                    break;
                case 14:
                    // Booth 14 is the only case that reads the BalanceMessage14 key.
                    lblBlncMsg14.Text = CMain.ParseXMLTag("BalanceMessage14");
                    lblBlncMsg14.Visible = true;
                    break;
                case 15:
                    lblBlncMsg15.Text = CMain.ParseXMLTag("BalanceMessage2");
                    lblBlncMsg15.Visible = true;
                    break;
                case 16:
                    lblBlncMsg16.Text = CMain.ParseXMLTag("BalanceMessage2") ;
                    lblBlncMsg16.Visible = true;
                    break;
                case 17:
                    lblBlncMsg17.Text = CMain.ParseXMLTag("BalanceMessage2");
                    lblBlncMsg17.Visible = true;
                    break;
                case 18:
                    lblBlncMsg18.Text = CMain.ParseXMLTag("BalanceMessage2") ;
                    lblBlncMsg18.Visible = true;
                    break;
                case 19:
                    lblBlncMsg19.Text = CMain.ParseXMLTag("BalanceMessage2");
                    lblBlncMsg19.Visible = true;
                    break;
                case 20:
                    lblBlncMsg20.Text = CMain.ParseXMLTag("BalanceMessage2") ;
                    lblBlncMsg20.Visible = true;
                    break;
                case 21:
                    lblBlncMsg21.Text = CMain.ParseXMLTag("BalanceMessage2");
                    lblBlncMsg21.Visible = true;
                    break;
                case 22:
                    lblBlncMsg22.Text = CMain.ParseXMLTag("BalanceMessage2") ;
                    lblBlncMsg22.Visible = true;
                    break;
                case 23:
                    lblBlncMsg23.Text = CMain.ParseXMLTag("BalanceMessage2");
                    lblBlncMsg23.Visible = true;
                    break;
                case 24:
                    lblBlncMsg24.Text = CMain.ParseXMLTag("BalanceMessage2") ;
                    lblBlncMsg24.Visible = true;
                    break;
            }
        }
    }
}
