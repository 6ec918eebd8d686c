/*
 * Drives the live per-booth call display on the AVB16 form and lets the operator view a booth's
 * unpaid calls. There are nine timer handlers, one for each booth from 8 to 16. On each tick a
 * handler works out the whole seconds elapsed since the booth's start time, updates the clock
 * label and passes the duration to CTimerEventProcessor. When the next billing threshold is
 * crossed, it recalculates the call cost, adjusts the prepaid balance and sends the cost to the
 * booth's client. It also stores the call time about once per displayed minute. Each booth keeps
 * its own FirstRun, start-time and CurrentTimer fields. InitializeTimer resets a booth's labels,
 * heading clicks fill and place the unpaid-calls panel, and the IP timer restarts the connection
 * threads when the local address changes.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using Microsoft.Reporting.WinForms;
using RALDATEC;

namespace SynoLor
{
    public partial class AVB16 : Form
    {
      
        #region Timer Event Handler

        /// <summary>
        /// Per-tick handler for booth 8. It takes elapsed whole seconds from the booth's start
        /// time, refreshes the clock and cost labels, recalculates the charge each time the call
        /// passes the next threshold, and now and then stores the call time. The fields with suffix
        /// 8 carry this booth's state from one tick to the next.
        /// </summary>
        private void Timer8_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Only the first tick reads the start time from the booth object. Later ticks reuse
            // the cached dt8Start, so FirstRun8 has to be true again when a new call begins for
            // that call's start time to be picked up.
            if (FirstRun8)
                dt8Start = objSoftSwitch.GetBoothObjectByID(8).StartTime;

            TimeSpan DiffTime = new TimeSpan(DateTime.Now.Ticks - dt8Start.Ticks);
            // Integer division drops the fractional second. For example, 2.9 seconds of elapsed
            // ticks gives a duration of 2, so the value counts whole seconds since the start time.
            long duration = (DiffTime.Ticks / TimeSpan.TicksPerSecond);

            // The label shows dt8 plus the elapsed seconds in 24-hour HH:mm:ss. With dt8 at
            // midnight, 125 seconds reads 00:02:05. Only the time part is printed, so the display
            // wraps after 24 hours.
            lblTimer8.Text = dt8.AddSeconds(duration).ToString("HH:mm:ss");
            lblTimer8.ForeColor = Color.Red;

            // Placed here to prevent conflict with `Short Calls` when the previous tic had not finished. 
            CTimerEventProcessor(8, duration);

            /* Rate Interval Calculations Start*/
            if (duration > (CurrentTimer8 - CMain.latancy) || FirstRun8)
            {
                // The enclosing block runs on the first tick, or once duration exceeds
                // CurrentTimer8 minus CMain.latancy. After the first tick, each entry moves the
                // threshold forward by one RTSecInterval8. Example: with CurrentTimer8 at 60,
                // latancy 1 and interval 30, the rate is recalculated at duration 60, the
                // threshold becomes 90, and the next recalculation comes at 90. If the duration
                // gets more than one interval ahead, later ticks catch up one interval at a time.
                if (!FirstRun8)
                    CurrentTimer8 = CurrentTimer8 + RTSecInterval8;

                // The cost is recomputed from the full duration and this booth's tariff values.
                // The result replaces the label text, so each recalculation overwrites the
                // previous cost instead of adding to it.
                string sRate = objSoftSwitch.CalculateCallRate(int.Parse(duration.ToString()),
                                                                       RatePerMin8,
                                                                       RTFirstInterval8,
                                                                       RTSecInterval8,
                                                                       ConnCharges8);
                IblRate8.Text = sRate;
                IblRate8.ForeColor = Color.Red;

                // For prepaid booths, the balance is adjusted by one RTSecInterval8 at each
                // threshold, using the rate just computed and parsed as a decimal. The first tick
                // is excluded, so nothing is deducted when the call starts. BoothType is compared
                // with the text CMain.ParseXMLTag returns for Prepaid.
                if (objSoftSwitch.GetBoothObjectByID(8).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun8)
                    objSoftSwitch.AdjustPerpaidBalance(8,
                                                       RTSecInterval8,
                                                       decimal.Parse(sRate),
                                                       RatePerMin8,
                                                       RTFirstInterval8,
                                                       RTSecInterval8,
                                                       ConnCharges8);

                // The client receives the same cost text shown on the label. This happens only
                // when the rate was recalculated, not on every tick.
                objSoftSwitch.SendUpdateToClient(8, "Call Cost: " + sRate);
            }

            // Runs only when the seconds field of the displayed clock equals 1. With dt8 on a
            // whole minute, that is durations 1, 61, 121 and so on, and only if a tick falls
            // within that second.
            if (dt8.AddSeconds(duration).Second == 1)
            {
                    // Stores the elapsed seconds together with the booth's current prepaid
                    // balance. The long duration is turned into an int by way of its string form.
                    m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(8,
                                                                 int.Parse(duration.ToString()),
                                                                 objSoftSwitch.GetBoothObjectByID(8).PrepaidBalance);
                }

            // FirstRun8 is cleared last, so everything above treats the first tick specially: the
            // start time is read, the threshold is not advanced and no prepaid deduction is made.
            FirstRun8 = false;
        }
        /// <summary>
        /// Tick handler for booth 9. It follows the same steps as booth 8 but reads and writes only
        /// the fields and labels with suffix 9, so any change to the billing steps has to be
        /// repeated in every handler.
        /// </summary>
        private void Timer9_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // dt9Start is loaded from the booth object only on the first tick. After that, every
            // elapsed value is measured against this cached time.
            if (FirstRun9)
                dt9Start = objSoftSwitch.GetBoothObjectByID(9).StartTime;

            TimeSpan DiffTime = new TimeSpan(DateTime.Now.Ticks - dt9Start.Ticks);
            // Elapsed time is truncated to whole seconds, so 59.99 seconds counts as 59.
            long duration = (DiffTime.Ticks / TimeSpan.TicksPerSecond);

            lblTimer9.Text = dt9.AddSeconds(duration).ToString("HH:mm:ss");
            lblTimer9.ForeColor = Color.Red;

            // Placed here to prevent conflict with `Short Calls` when the previous tic had not finished. 
            CTimerEventProcessor(9, duration);

            /* Rate Interval Calculations Start*/
            if (duration > (CurrentTimer9 - CMain.latancy) || FirstRun9)
            {
                // Skipped on the first tick, so the first threshold is whatever CurrentTimer9
                // already holds. Each later entry pushes it forward by RTSecInterval9.
                if (!FirstRun9)
                    CurrentTimer9 = CurrentTimer9 + RTSecInterval9;

                string sRate = objSoftSwitch.CalculateCallRate(int.Parse(duration.ToString()),
                                                                       RatePerMin9,
                                                                       RTFirstInterval9,
                                                                       RTSecInterval9,
                                                                       ConnCharges9);
                // The cost label shows the string returned by CalculateCallRate exactly as given.
                IblRate9.Text = sRate;
                IblRate9.ForeColor = Color.Red;

                if (objSoftSwitch.GetBoothObjectByID(9).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun9)
                    objSoftSwitch.AdjustPerpaidBalance(9,
                                                       RTSecInterval9,
                                                       decimal.Parse(sRate),
                                                       RatePerMin9,
                                                       RTFirstInterval9,
                                                       RTSecInterval9,
                                                       ConnCharges9);

                objSoftSwitch.SendUpdateToClient(9, "Call Cost: " + sRate);
            }

            // Call time and balance for booth 9 are stored only on a tick whose displayed seconds
            // read 01.
            if (dt9.AddSeconds(duration).Second == 1)
            {
                    m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(9,
                                                                 int.Parse(duration.ToString()),
                                                                 objSoftSwitch.GetBoothObjectByID(9).PrepaidBalance);
                }

            // Clearing the flag here makes the next tick measure from the cached dt9Start and
            // start advancing CurrentTimer9.
            FirstRun9 = false;
        }
        /// <summary>
        /// Tick handler for booth 10. It runs in the same order as the others: clock label,
        /// CTimerEventProcessor, threshold-driven cost update, prepaid adjustment, client message,
        /// minute store, and finally clearing FirstRun10.
        /// </summary>
        private void Timer10_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (FirstRun10)
                dt10Start = objSoftSwitch.GetBoothObjectByID(10).StartTime;

            TimeSpan DiffTime = new TimeSpan(DateTime.Now.Ticks - dt10Start.Ticks);
            // TimeSpan.TicksPerSecond is 10,000,000, so 35,000,000 elapsed ticks give a duration
            // of 3.
            long duration = (DiffTime.Ticks / TimeSpan.TicksPerSecond);

            lblTimer10.Text = dt10.AddSeconds(duration).ToString("HH:mm:ss");
            lblTimer10.ForeColor = Color.Red;

            // Placed here to prevent conflict with `Short Calls` when the previous tic had not finished. 
            CTimerEventProcessor(10, duration);

            /* Rate Interval Calculations Start*/
            if (duration > (CurrentTimer10 - CMain.latancy) || FirstRun10)
            {
                // The threshold moves by exactly one RTSecInterval10 per entry, whatever the size
                // of the jump in duration.
                if (!FirstRun10)
                    CurrentTimer10 = CurrentTimer10 + RTSecInterval10;

                string sRate = objSoftSwitch.CalculateCallRate(int.Parse(duration.ToString()),
                                                                       RatePerMin10,
                                                                       RTFirstInterval10,
                                                                       RTSecInterval10,
                                                                       ConnCharges10);
                IblRate10.Text = sRate;
                IblRate10.ForeColor = Color.Red;

                // No deduction on the first tick. On later threshold crossings, the balance is
                // adjusted using RTSecInterval10 and the rate string parsed as a decimal, so the
                // text CalculateCallRate returns has to be something decimal.Parse accepts.
                if (objSoftSwitch.GetBoothObjectByID(10).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun10)
                    objSoftSwitch.AdjustPerpaidBalance(10,
                                                       RTSecInterval10,
                                                       decimal.Parse(sRate),
                                                       RatePerMin10,
                                                       RTFirstInterval10,
                                                       RTSecInterval10,
                                                       ConnCharges10);

                objSoftSwitch.SendUpdateToClient(10, "Call Cost: " + sRate);
            }

            if (dt10.AddSeconds(duration).Second == 1)
            {
                    // Passes the duration in seconds, converted to int through its string form,
                    // along with the prepaid balance read fresh from the booth object.
                    m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(10,
                                                                 int.Parse(duration.ToString()),
                                                                 objSoftSwitch.GetBoothObjectByID(10).PrepaidBalance);
                }

            // Once this is false, dt10Start stays fixed for the rest of the call.
            FirstRun10 = false;
        }
        /// <summary>
        /// Tick handler for booth 11. Its state lives in FirstRun11, dt11Start, CurrentTimer11 and
        /// the tariff fields with suffix 11.
        /// </summary>
        private void Timer11_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (FirstRun11)
                dt11Start = objSoftSwitch.GetBoothObjectByID(11).StartTime;

            TimeSpan DiffTime = new TimeSpan(DateTime.Now.Ticks - dt11Start.Ticks);
            long duration = (DiffTime.Ticks / TimeSpan.TicksPerSecond);

            // The clock and cost labels turn red while the call runs. InitializeTimer sets them
            // back to black.
            lblTimer11.Text = dt11.AddSeconds(duration).ToString("HH:mm:ss");
            lblTimer11.ForeColor = Color.Red;

            // Placed here to prevent conflict with `Short Calls` when the previous tic had not finished. 
            CTimerEventProcessor(11, duration);

            /* Rate Interval Calculations Start*/
            if (duration > (CurrentTimer11 - CMain.latancy) || FirstRun11)
            {
                if (!FirstRun11)
                    CurrentTimer11 = CurrentTimer11 + RTSecInterval11;

                // Called only on the first tick or when a threshold is crossed, with the
                // whole-second duration and the booth 11 tariff.
                string sRate = objSoftSwitch.CalculateCallRate(int.Parse(duration.ToString()),
                                                                       RatePerMin11,
                                                                       RTFirstInterval11,
                                                                       RTSecInterval11,
                                                                       ConnCharges11);
                IblRate11.Text = sRate;
                IblRate11.ForeColor = Color.Red;

                if (objSoftSwitch.GetBoothObjectByID(11).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun11)
                    objSoftSwitch.AdjustPerpaidBalance(11,
                                                       RTSecInterval11,
                                                       decimal.Parse(sRate),
                                                       RatePerMin11,
                                                       RTFirstInterval11,
                                                       RTSecInterval11,
                                                       ConnCharges11);

                // The client update is "Call Cost: " followed by the same text placed in
                // IblRate11.
                objSoftSwitch.SendUpdateToClient(11, "Call Cost: " + sRate);
            }

            if (dt11.AddSeconds(duration).Second == 1)
            {
                    m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(11,
                                                                 int.Parse(duration.ToString()),
                                                                 objSoftSwitch.GetBoothObjectByID(11).PrepaidBalance);
                }

            // Cleared after all the first-run checks above have run.
            FirstRun11 = false;
        }
        /// <summary>
        /// Tick handler for booth 12, with the same flow as booth 8.
        /// </summary>
        private void Timer12_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // The first-run flag controls three things in this method: loading dt12Start, skipping
            // the threshold advance and skipping the prepaid deduction.
            if (FirstRun12)
                dt12Start = objSoftSwitch.GetBoothObjectByID(12).StartTime;

            TimeSpan DiffTime = new TimeSpan(DateTime.Now.Ticks - dt12Start.Ticks);
            long duration = (DiffTime.Ticks / TimeSpan.TicksPerSecond);

            lblTimer12.Text = dt12.AddSeconds(duration).ToString("HH:mm:ss");
            lblTimer12.ForeColor = Color.Red;

            // Placed here to prevent conflict with `Short Calls` when the previous tic had not finished. 
            CTimerEventProcessor(12, duration);

            /* Rate Interval Calculations Start*/
            if (duration > (CurrentTimer12 - CMain.latancy) || FirstRun12)
            {
                // Example: with CurrentTimer12 at 30, latancy 2 and RTSecInterval12 at 60, the
                // block runs once duration exceeds 28, and the threshold then moves to 90.
                if (!FirstRun12)
                    CurrentTimer12 = CurrentTimer12 + RTSecInterval12;

                string sRate = objSoftSwitch.CalculateCallRate(int.Parse(duration.ToString()),
                                                                       RatePerMin12,
                                                                       RTFirstInterval12,
                                                                       RTSecInterval12,
                                                                       ConnCharges12);
                IblRate12.Text = sRate;
                IblRate12.ForeColor = Color.Red;

                // The booth's type is looked up again on each threshold crossing rather than
                // cached.
                if (objSoftSwitch.GetBoothObjectByID(12).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun12)
                    objSoftSwitch.AdjustPerpaidBalance(12,
                                                       RTSecInterval12,
                                                       decimal.Parse(sRate),
                                                       RatePerMin12,
                                                       RTFirstInterval12,
                                                       RTSecInterval12,
                                                       ConnCharges12);

                objSoftSwitch.SendUpdateToClient(12, "Call Cost: " + sRate);
            }

            // Runs on the tick whose displayed clock shows a seconds value of 1.
            if (dt12.AddSeconds(duration).Second == 1)
            {
                    m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(12,
                                                                 int.Parse(duration.ToString()),
                                                                 objSoftSwitch.GetBoothObjectByID(12).PrepaidBalance);
                }

            FirstRun12 = false;
        }
        /// <summary>
        /// Tick handler for booth 13, with the same steps as booth 8.
        /// </summary>
        private void Timer13_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (FirstRun13)
                dt13Start = objSoftSwitch.GetBoothObjectByID(13).StartTime;

            // Uses the current local clock. The difference is taken in ticks before being
            // converted to seconds.
            TimeSpan DiffTime = new TimeSpan(DateTime.Now.Ticks - dt13Start.Ticks);
            long duration = (DiffTime.Ticks / TimeSpan.TicksPerSecond);

            lblTimer13.Text = dt13.AddSeconds(duration).ToString("HH:mm:ss");
            lblTimer13.ForeColor = Color.Red;

            // Placed here to prevent conflict with `Short Calls` when the previous tic had not finished. 
            CTimerEventProcessor(13, duration);

            /* Rate Interval Calculations Start*/
            if (duration > (CurrentTimer13 - CMain.latancy) || FirstRun13)
            {
                // The first tick still enters the block and shows a cost, computed at or near
                // duration 0, so the label has a value from the start of the call.
                if (!FirstRun13)
                    CurrentTimer13 = CurrentTimer13 + RTSecInterval13;

                string sRate = objSoftSwitch.CalculateCallRate(int.Parse(duration.ToString()),
                                                                       RatePerMin13,
                                                                       RTFirstInterval13,
                                                                       RTSecInterval13,
                                                                       ConnCharges13);
                IblRate13.Text = sRate;
                IblRate13.ForeColor = Color.Red;

                // BoothType is fetched from the booth object at each threshold.
                if (objSoftSwitch.GetBoothObjectByID(13).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun13)
                    objSoftSwitch.AdjustPerpaidBalance(13,
                                                       RTSecInterval13,
                                                       decimal.Parse(sRate),
                                                       RatePerMin13,
                                                       RTFirstInterval13,
                                                       RTSecInterval13,
                                                       ConnCharges13);

                objSoftSwitch.SendUpdateToClient(13, "Call Cost: " + sRate);
            }

            // Call time is stored only when the displayed seconds read 01.
            if (dt13.AddSeconds(duration).Second == 1)
            {
                    m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(13,
                                                                 int.Parse(duration.ToString()),
                                                                 objSoftSwitch.GetBoothObjectByID(13).PrepaidBalance);
                }

            FirstRun13 = false;
        }
        /// <summary>
        /// Tick handler for booth 14, with the same steps as the others.
        /// </summary>
        private void Timer14_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {

            // On the first tick the start time comes from the booth object. Every later tick
            // measures from dt14Start.
            if (FirstRun14)
                dt14Start = objSoftSwitch.GetBoothObjectByID(14).StartTime;

            TimeSpan DiffTime = new TimeSpan(DateTime.Now.Ticks - dt14Start.Ticks);
            // Elapsed whole seconds since dt14Start. A fraction of a second is dropped.
            long duration = (DiffTime.Ticks / TimeSpan.TicksPerSecond);

            lblTimer14.Text = dt14.AddSeconds(duration).ToString("HH:mm:ss");
            lblTimer14.ForeColor = Color.Red;

            // Placed here to prevent conflict with `Short Calls` when the previous tic had not finished. 
            CTimerEventProcessor(14, duration);

            /* Rate Interval Calculations Start*/
            if (duration > (CurrentTimer14 - CMain.latancy) || FirstRun14)
            {
                // Moves the billing threshold forward by one RTSecInterval14 on every entry after
                // the first tick.
                if (!FirstRun14)
                    CurrentTimer14 = CurrentTimer14 + RTSecInterval14;

                string sRate = objSoftSwitch.CalculateCallRate(int.Parse(duration.ToString()),
                                                                       RatePerMin14,
                                                                       RTFirstInterval14,
                                                                       RTSecInterval14,
                                                                       ConnCharges14);
                IblRate14.Text = sRate;
                IblRate14.ForeColor = Color.Red;

                // The prepaid adjustment is skipped on the first tick and for booths whose type
                // text differs from the Prepaid tag.
                if (objSoftSwitch.GetBoothObjectByID(14).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun14)
                    objSoftSwitch.AdjustPerpaidBalance(14,
                                                       RTSecInterval14,
                                                       decimal.Parse(sRate),
                                                       RatePerMin14,
                                                       RTFirstInterval14,
                                                       RTSecInterval14,
                                                       ConnCharges14);

                objSoftSwitch.SendUpdateToClient(14, "Call Cost: " + sRate);
            }

            if (dt14.AddSeconds(duration).Second == 1)
            {
                    // Stores the duration in seconds and the booth's prepaid balance.
                    m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(14,
                                                                 int.Parse(duration.ToString()),
                                                                 objSoftSwitch.GetBoothObjectByID(14).PrepaidBalance);
                }

            FirstRun14 = false;
        }
        /// <summary>
        /// Tick handler for booth 15, following booth 8 step by step.
        /// </summary>
        private void Timer15_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // The start time is read once per call, while FirstRun15 is true.
            if (FirstRun15)
                dt15Start = objSoftSwitch.GetBoothObjectByID(15).StartTime;

            TimeSpan DiffTime = new TimeSpan(DateTime.Now.Ticks - dt15Start.Ticks);
            long duration = (DiffTime.Ticks / TimeSpan.TicksPerSecond);

            lblTimer15.Text = dt15.AddSeconds(duration).ToString("HH:mm:ss");
            // Red marks a running call. InitializeTimer restores black.
            lblTimer15.ForeColor = Color.Red;

            // Placed here to prevent conflict with `Short Calls` when the previous tic had not finished. 
            CTimerEventProcessor(15, duration);

            /* Rate Interval Calculations Start*/
            if (duration > (CurrentTimer15 - CMain.latancy) || FirstRun15)
            {
                // Example: with CurrentTimer15 at 45 and RTSecInterval15 at 15, an entry at
                // duration 45 moves the threshold to 60.
                if (!FirstRun15)
                    CurrentTimer15 = CurrentTimer15 + RTSecInterval15;

                string sRate = objSoftSwitch.CalculateCallRate(int.Parse(duration.ToString()),
                                                                       RatePerMin15,
                                                                       RTFirstInterval15,
                                                                       RTSecInterval15,
                                                                       ConnCharges15);
                IblRate15.Text = sRate;
                IblRate15.ForeColor = Color.Red;

                if (objSoftSwitch.GetBoothObjectByID(15).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun15)
                    objSoftSwitch.AdjustPerpaidBalance(15,
                                                       RTSecInterval15,
                                                       decimal.Parse(sRate),
                                                       RatePerMin15,
                                                       RTFirstInterval15,
                                                       RTSecInterval15,
                                                       ConnCharges15);

                // Sent only when the block runs, so the client sees a new cost once per threshold.
                objSoftSwitch.SendUpdateToClient(15, "Call Cost: " + sRate);
            }

            // Happens in the second whose displayed seconds equal 1.
            if (dt15.AddSeconds(duration).Second == 1)
            {
                    m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(15,
                                                                 int.Parse(duration.ToString()),
                                                                 objSoftSwitch.GetBoothObjectByID(15).PrepaidBalance);
                }

            FirstRun15 = false;
        }
        /// <summary>
        /// Tick handler for booth 16, identical in order to the other booths.
        /// </summary>
        private void Timer16_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // dt16Start is taken from the booth object only on the first tick.
            if (FirstRun16)
                dt16Start = objSoftSwitch.GetBoothObjectByID(16).StartTime;

            TimeSpan DiffTime = new TimeSpan(DateTime.Now.Ticks - dt16Start.Ticks);
            long duration = (DiffTime.Ticks / TimeSpan.TicksPerSecond);

            // The clock is dt16 plus the elapsed seconds, printed as HH:mm:ss.
            lblTimer16.Text = dt16.AddSeconds(duration).ToString("HH:mm:ss");
            lblTimer16.ForeColor = Color.Red;

            // Placed here to prevent conflict with `Short Calls` when the previous tic had not finished. 
            CTimerEventProcessor(16, duration);

            /* Rate Interval Calculations Start*/
            if (duration > (CurrentTimer16 - CMain.latancy) || FirstRun16)
            {
                // After the first tick, each threshold crossing adds RTSecInterval16 to
                // CurrentTimer16.
                if (!FirstRun16)
                    CurrentTimer16 = CurrentTimer16 + RTSecInterval16;

                string sRate = objSoftSwitch.CalculateCallRate(int.Parse(duration.ToString()),
                                                                       RatePerMin16,
                                                                       RTFirstInterval16,
                                                                       RTSecInterval16,
                                                                       ConnCharges16);
                IblRate16.Text = sRate;
                IblRate16.ForeColor = Color.Red;

                // Prepaid balance is adjusted only after the first tick and only for prepaid
                // booths.
                if (objSoftSwitch.GetBoothObjectByID(16).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun16)
                    objSoftSwitch.AdjustPerpaidBalance(16,
                                                       RTSecInterval16,
                                                       decimal.Parse(sRate),
                                                       RatePerMin16,
                                                       RTFirstInterval16,
                                                       RTSecInterval16,
                                                       ConnCharges16);

                objSoftSwitch.SendUpdateToClient(16, "Call Cost: " + sRate);
            }

            // With dt16 on a whole minute, this branch runs at durations 1, 61, 121 and so on.
            if (dt16.AddSeconds(duration).Second == 1)
                {
                    m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(16,
                                                                 int.Parse(duration.ToString()),
                                                                 objSoftSwitch.GetBoothObjectByID(16).PrepaidBalance);
                }

            // The flag is cleared at the end, after every first-run check in this method.
            FirstRun16 = false;
        }
        #endregion

        #region unPaid calls event handlers
        /// <summary>
        /// Fills the unpaid-calls panel for one booth. The panel is shown only when at least one
        /// unpaid call with a charge above zero exists. Otherwise the heading is cleared and the
        /// panel is hidden.
        /// </summary>
        private void ShowUnPaidCalls(int BoothID)
        {
                
            // The null check further down treats a null result from GetDataTable the same as an
            // empty one.
            CCalls objShowUnPaidCalls = new CCalls();
            DataTable dtUnpaidCalls = new DataTable();
            DataTable dtDisplay = new DataTable();

            // The configured currency is appended to the charges column header. The same composed
            // header is used again when filling rows, so the two strings have to match.
            string Currency = RALDATEC.CConfiguration.m_objConfig.Currency;

            //prepare the DataTable
            dtDisplay.Columns.Add(CMain.ParseXMLTag("CalledNumber"));
            // The column names come from CMain.ParseXMLTag and are reused as row indexers below,
            // so both sides follow any change to a tag's text.
            dtDisplay.Columns.Add(CMain.ParseXMLTag("Destination"));
            dtDisplay.Columns.Add(CMain.ParseXMLTag("Duration"));
            dtDisplay.Columns.Add(CMain.ParseXMLTag("Charges") + " [" + Currency + "]");
            dtDisplay.Columns.Add(CMain.ParseXMLTag("TimeClose"));

            // Selects this booth's calls whose payment flag is false and whose charge is above
            // zero, with the charge rounded to CMain.decimalpoint places. BoothID is an int and is
            // concatenated directly into the query text. The order of the columns matters because
            // the rows are read by position below.
            string sQry = "SELECT " + DBSchema.CALLS_CALLED_NUM + " AS [Called Number], " +
                                                    DBSchema.CALLS_DEST_NAME + " AS Destination, " +
                                                    DBSchema.CALLS_ROUNDED_TIME + " AS Duration,  Round(" +
                                                    DBSchema.CALLS_CHARGES + "," + CMain.decimalpoint + ") AS Charges, " +
                                                    DBSchema.CALLS_DISCONN_TIME + " AS [Time Close]" +
                                                    " FROM " + DBSchema.TBLCALLS +
                                                    " WHERE ((" + DBSchema.CALLS_BOOTH_ID + " = " + BoothID +
                                                    ") AND (" + DBSchema.CALLS_PAYMENTOK + " = false) AND (" +
                                                    DBSchema.CALLS_CHARGES + " > 0))";
          

            dtUnpaidCalls = objShowUnPaidCalls.GetDataTable(sQry);

            if (dtUnpaidCalls != null && dtUnpaidCalls.Rows.Count > 0)
            {
                foreach (DataRow dr in dtUnpaidCalls.Rows)
                {
                    DataRow drDisplay;
                    drDisplay = dtDisplay.NewRow();
                    // Fields are copied by index, 0 to 4, matching the SELECT order above, into
                    // the columns named at the top.
                    drDisplay[CMain.ParseXMLTag("CalledNumber")] = dr[0].ToString();
                    drDisplay[CMain.ParseXMLTag("Destination")] = dr[1].ToString();
                    // The duration column is parsed as a float and reformatted by ConvertToTime.
                    // This method has no catch, so a value float.Parse rejects throws out of it.
                    drDisplay[CMain.ParseXMLTag("Duration")] = ConvertToTime(float.Parse(dr[2].ToString()));
                    drDisplay[CMain.ParseXMLTag("Charges") + " [" + Currency + "]"] = dr[3].ToString();
                    drDisplay[CMain.ParseXMLTag("TimeClose")] = dr[4].ToString();
                    dtDisplay.Rows.Add(drDisplay);
                }

                // Each call binds a freshly built table, replacing whatever the grid showed
                // before.
                CallsView.DataSource = dtDisplay;
                // The heading is the UnpaidCallsMsg2 tag text followed directly by the booth
                // number. No separator is added here.
                lblGridHeading.Text = CMain.ParseXMLTag("UnpaidCallsMsg2") + BoothID.ToString();
                PanelUnpaidCalls.Visible = true;
            }
            else
            {
                lblGridHeading.Text = "";
                PanelUnpaidCalls.Visible = false;
            }
        }
        /// <summary>
        /// Formats a number of seconds as three two-digit fields. For 3725: second = 5, min = 62,
        /// hr = 62 % 60 = 2, mn = (62 - 2) / 60 = 1, printed as mn:hr:second, which gives 01:02:05
        /// (hours, minutes, seconds). Fractions of a second are truncated, and more than 99 hours
        /// prints with extra digits.
        /// </summary>
        private string ConvertToTime(float s)
        {
            // Any exception during the arithmetic or formatting returns an empty string instead of
            // propagating.
            try
            {
                int second = (int)(s % 60);
                int min = (int)((s - second) / 60);
                int hr = min % 60;
                int mn = (min - hr) / 60;
                return string.Format("{0}:{1}:{2}", mn.ToString("00"), hr.ToString("00"), second.ToString("00"));
            }
            catch { return ""; }
        }
        #endregion

        #region Surface Code
        /// <summary>
        /// Returns one booth's display to idle. It hides the lblc, lbli and lblo labels numbered 3
        /// × BoothID − 2 (booth 1 uses 1, booth 16 uses 46), sets the timer to 00:00:00 and the
        /// rate to 0.00, and turns both back to black from the red the tick handlers use. IDs
        /// outside 1 to 16 match no case and change nothing.
        /// </summary>
        public void InitializeTimer(int BoothID)
        {
            // Any exception raised while setting the controls is logged through CLog and not
            // rethrown.
            try
            {
                switch (BoothID)
                {
                    case 1:
                        lblc1.Visible = false;
                        lbli1.Visible = false;
                        lblo1.Visible = false;
                        lblTimer1.ForeColor = Color.Black;
                        lblTimer1.Text = "00:00:00";
                        IblRate1.ForeColor = Color.Black;
                        IblRate1.Text = "0.00";
                        break;
                    case 2:
                        lblc4.Visible = false;
                        lbli4.Visible = false;
                        lblo4.Visible = false;
                        lblTimer2.ForeColor = Color.Black;
                        lblTimer2.Text = "00:00:00";
                        IblRate2.ForeColor = Color.Black;
                        IblRate2.Text = "0.00";
                        break;
                    case 3:
                        lblc7.Visible = false;
                        lbli7.Visible = false;
                        lblo7.Visible = false;
                        lblTimer3.ForeColor = Color.Black;
                        lblTimer3.Text = "00:00:00";
                        IblRate3.ForeColor = Color.Black;
                        IblRate3.Text = "0.00";
                        break;
                    case 4:
                        lblc10.Visible = false;
                        lbli10.Visible = false;
                        lblo10.Visible = false;
                        lblTimer4.ForeColor = Color.Black;
                        lblTimer4.Text = "00:00:00";
                        IblRate4.ForeColor = Color.Black;
                        IblRate4.Text = "0.00";
                        break;
                    case 5:
                        lblc13.Visible = false;
                        lbli13.Visible = false;
                        lblo13.Visible = false;
                        lblTimer5.ForeColor = Color.Black;
                        lblTimer5.Text = "00:00:00";
                        IblRate5.ForeColor = Color.Black;
                        IblRate5.Text = "0.00";
                        break;
                    case 6:
                        lblc16.Visible = false;
                        lbli16.Visible = false;
                        lblo16.Visible = false;
                        lblTimer6.ForeColor = Color.Black;
                        lblTimer6.Text = "00:00:00";
                        IblRate6.ForeColor = Color.Black;
                        IblRate6.Text = "0.00";
                        break;
                    case 7:
                        lblc19.Visible = false;
                        lbli19.Visible = false;
                        lblo19.Visible = false;
                        lblTimer7.ForeColor = Color.Black;
                        lblTimer7.Text = "00:00:00";
                        IblRate7.ForeColor = Color.Black;
                        IblRate7.Text = "0.00";
                        break;
                    case 8:
                        lblc22.Visible = false;
                        lbli22.Visible = false;
                        lblo22.Visible = false;
                        lblTimer8.ForeColor = Color.Black;
                        lblTimer8.Text = "00:00:00";
                        IblRate8.ForeColor = Color.Black;
                        IblRate8.Text = "0.00";
                        break;
                    case 9:
                        lblc25.Visible = false;
                        lbli25.Visible = false;
                        lblo25.Visible = false;
                        lblTimer9.ForeColor = Color.Black;
                        lblTimer9.Text = "00:00:00";
                        IblRate9.ForeColor = Color.Black;
                        IblRate9.Text = "0.00";
                        break;
                    case 10:
                        lblc28.Visible = false;
                        lbli28.Visible = false;
                        lblo28.Visible = false;
                        lblTimer10.ForeColor = Color.Black;
                        lblTimer10.Text = "00:00:00";
                        IblRate10.ForeColor = Color.Black;
                        IblRate10.Text = "0.00";
                        break;
                    case 11:
                        lblc31.Visible = false;
                        lbli31.Visible = false;
                        lblo31.Visible = false;
                        lblTimer11.ForeColor = Color.Black;
                        lblTimer11.Text = "00:00:00";
                        IblRate11.ForeColor = Color.Black;
                        IblRate11.Text = "0.00";
                        break;
                    case 12:
                        lblc34.Visible = false;
                        lbli34.Visible = false;
                        lblo34.Visible = false;
                        lblTimer12.ForeColor = Color.Black;
                        lblTimer12.Text = "00:00:00";
                        IblRate12.ForeColor = Color.Black;
                        IblRate12.Text = "0.00";
                        break;
                    case 13:
                        lblc37.Visible = false;
                        lbli37.Visible = false;
                        lblo37.Visible = false;
                        lblTimer13.ForeColor = Color.Black;
                        lblTimer13.Text = "00:00:00";
                        IblRate13.ForeColor = Color.Black;
                        IblRate13.Text = "0.00";
                        break;
                    case 14:
                        lblc40.Visible = false;
                        lbli40.Visible = false;
                        lblo40.Visible = false;
                        lblTimer14.ForeColor = Color.Black;
                        lblTimer14.Text = "00:00:00";
                        IblRate14.ForeColor = Color.Black;
                        IblRate14.Text = "0.00";
                        break;
                    case 15:
                        lblc43.Visible = false;
                        lbli43.Visible = false;
                        lblo43.Visible = false;
                        lblTimer15.ForeColor = Color.Black;
                        lblTimer15.Text = "00:00:00";
                        IblRate15.ForeColor = Color.Black;
                        IblRate15.Text = "0.00";
                        break;
                    case 16:
                        lblc46.Visible = false;
                        lbli46.Visible = false;
                        lblo46.Visible = false;
                        lblTimer16.ForeColor = Color.Black;
                        lblTimer16.Text = "00:00:00";
                        IblRate16.ForeColor = Color.Black;
                        IblRate16.Text = "0.00";
                        break;
                }

            }
            catch (Exception ee)
            {
                CLog.LogException(ee);
            }
        }

        #region idle Heading call
        /// <summary>
        /// Fills the unpaid-calls panel for booth 1, then places it 10 pixels right of and 70
        /// pixels below BoothControl2. Booths 1 to 4 all use that anchor. The panel is moved even
        /// when ShowUnPaidCalls has hidden it.
        /// </summary>
        private void lblBooth1_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(1);
            Point p = BoothControl2.Location;
            PanelUnpaidCalls.Left = p.X + 10;
            PanelUnpaidCalls.Top = p.Y + 70;
        }

        private void lblBooth2_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(2);
            Point p = BoothControl2.Location;
            PanelUnpaidCalls.Left = p.X + 10;
            PanelUnpaidCalls.Top = p.Y + 70;
        }

        private void lblBooth3_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(3);
            Point p = BoothControl2.Location;
            PanelUnpaidCalls.Left = p.X + 10;
            PanelUnpaidCalls.Top = p.Y + 70;
        }

        private void lblBooth4_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(4);
            Point p = BoothControl2.Location;
            PanelUnpaidCalls.Left = p.X + 10;
            PanelUnpaidCalls.Top = p.Y + 70;
        }

        /// <summary>
        /// Booths 5 to 8 place the panel relative to BoothControl6, so all four open it in the same
        /// position.
        /// </summary>
        private void lblBooth5_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(5);
            Point p = BoothControl6.Location;
            PanelUnpaidCalls.Left = p.X + 10;
            PanelUnpaidCalls.Top = p.Y + 70;
        }

        private void lblBooth6_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(6);
            Point p = BoothControl6.Location;
            PanelUnpaidCalls.Left = p.X + 10;
            PanelUnpaidCalls.Top = p.Y + 70;
        }

        private void lblBooth7_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(7);
            Point p = BoothControl6.Location;
            PanelUnpaidCalls.Left = p.X + 10;
            PanelUnpaidCalls.Top = p.Y + 70;
        }

        private void lblBooth8_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(8);
            Point p = BoothControl6.Location;
            PanelUnpaidCalls.Left = p.X + 10;
            PanelUnpaidCalls.Top = p.Y + 70;
        }

        /// <summary>
        /// Booths 9 to 12 place the panel relative to BoothControl10.
        /// </summary>
        private void lblBooth9_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(9);
            Point p = BoothControl10.Location;
            PanelUnpaidCalls.Left = p.X + 10;
            PanelUnpaidCalls.Top = p.Y + 70;
        }

        private void lblBooth10_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(10);
            Point p = BoothControl10.Location;
            PanelUnpaidCalls.Left = p.X + 10;
            PanelUnpaidCalls.Top = p.Y + 70;
        }

        private void lblBooth11_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(11);
            Point p = BoothControl10.Location;
            PanelUnpaidCalls.Left = p.X + 10;
            PanelUnpaidCalls.Top = p.Y + 70;
        }

        private void lblBooth12_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(12);
            Point p = BoothControl10.Location;
            PanelUnpaidCalls.Left = p.X + 10;
            PanelUnpaidCalls.Top = p.Y + 70;
        }

        /// <summary>
        /// Booths 13 to 16 place the panel relative to BoothControl14, with the same 10 and 70
        /// pixel offsets.
        /// </summary>
        private void lblBooth13_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(13);
            Point p = BoothControl14.Location;
            PanelUnpaidCalls.Left = p.X + 10;
            PanelUnpaidCalls.Top = p.Y + 70;
        }

        private void lblBooth14_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(14);
            Point p = BoothControl14.Location;
            PanelUnpaidCalls.Left = p.X + 10;
            PanelUnpaidCalls.Top = p.Y + 70;
        }

        private void lblBooth15_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(15);
            Point p = BoothControl14.Location;
            PanelUnpaidCalls.Left = p.X + 10;
            PanelUnpaidCalls.Top = p.Y + 70;
        }

        private void lblBooth16_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(16);
            Point p = BoothControl14.Location;
            PanelUnpaidCalls.Left = p.X + 10;
            PanelUnpaidCalls.Top = p.Y + 70;
        }
        #endregion

        #endregion

        #region Timer Event Handler
       
        /// <summary>
        /// Periodic local address check. The result of checkLocalIP for obj.R_OutIPAdd is compared
        /// with objMain.OutIPAdd, and an empty result or an unchanged address does nothing. The
        /// return value of IsNetConnected is not used here.
        /// </summary>
        private void IPTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            string ip = objMain.checkLocalIP(obj.R_OutIPAdd);    
            objMain.IsNetConnected();
            if (ip.Length > 0 && ip != objMain.OutIPAdd)
            {
                //close all existing connections
                msgBoxOpened = true;
                // On a change, msgBoxOpened is set first and the existing threads are closed. The
                // handler then blocks its own thread for one second before starting the callshop
                // threads and, after them, the register handler.
                objMain.CloseThreadOnIPChange();

                //sleep for some time for all connection to close
                System.Threading.Thread.Sleep(1000);
                objMain.StartCallshopThreads();
                objMain.StartRegisterHandler();
            }
        }

        #endregion
    }
}
