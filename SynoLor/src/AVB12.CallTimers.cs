/*
 * Times and prices live calls for twelve booths, and lists a booth's unpaid calls in a grid panel.
 * StartBoothTimer stores a booth's tariff (rate per minute, first and later billing intervals,
 * connection charge) in that booth's numbered fields and switches its timer on or off. Each
 * TimerN_Elapsed handler reads those same fields on every tick. It counts whole seconds since the
 * booth's start time, shows them as a clock, and recalculates the cost each time a billing
 * boundary is passed, also adjusting prepaid balances and notifying the client. StartBoothTimer
 * with mode true must run before a booth's first tick, because it seeds the interval counter and
 * the first-run flag that the handler relies on. Clicking a booth heading queries that booth's
 * unpaid, charged calls and shows them, and the close button hides the panel again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using RALDATEC;
using System.Runtime;
using System.Data.SqlClient;
using Microsoft.Reporting.WinForms;
using System.Security.Cryptography;
using System.Security;
using System.Windows;
using System.Net.NetworkInformation;

namespace SynoLor
{
    public partial class AVB12 : Form
    {
        /// <summary>
        /// Arms or disarms the call timer of one booth (1 to 12). The parameters are copied into
        /// that booth's numbered fields, which its Elapsed handler then reads on every tick. With
        /// mode true the clock base, next billing boundary and first-run flag are reset for a new
        /// call. With mode false only the tariff fields are overwritten and the timer is disabled,
        /// so CurrentTimerN and FirstRunN keep the values from the last call.
        /// </summary>
        public void StartBoothTimer(
           int BoothID,
           bool mode,
           decimal RatePerMin,
           int FirstInterval,
           int SecInterval,
           decimal ConnCharges
           )
        {
            // Any exception inside the switch is handed to CLog.LogException and not rethrown, so
            // the caller gets no sign that arming failed.
            try
            {
                // There is no default case, so a BoothID outside 1 to 12 changes no field and
                // toggles no timer.
                switch (BoothID)
                {
                    case 1:
                        {
                            // Resets are done only when starting, so stopping a booth never
                            // rewinds its counters.
                            if (mode)
                            {
                                // This is only a midnight base for display: the handler adds
                                // elapsed seconds to it and formats just HH:mm:ss, so the date
                                // part never appears.
                                dt1 = new DateTime(2009, 1, 6, 00, 00, 00);
                                // The first billing boundary is FirstInterval seconds; later
                                // boundaries are reached by adding SecInterval in the Elapsed
                                // handler.
                                CurrentTimer1 = FirstInterval;
                                // FirstRun1 makes the next tick read the booth's start time and
                                // post an initial cost without advancing the boundary or touching
                                // a prepaid balance.
                                FirstRun1 = true;

                            }
                            // The tariff fields are written before the timer is enabled below, so
                            // the first tick prices the call with these values rather than with
                            // the previous call's.
                            RatePerMin1 = RatePerMin;
                            RTFirstInterval1 = FirstInterval;
                            RTSecInterval1 = SecInterval;
                            ConnCharges1 = ConnCharges;
                            // Enabling or disabling is the last step, after every field that the
                            // Elapsed handler reads has been set.
                            Timer1.Enabled = mode;

                            break;
                        }
                    // Booth 2 follows the same steps as booth 1, using its own numbered fields and
                    // Timer2.
                    case 2:
                        {

                            // Starting a call on booth 2 resets its clock base, its first boundary
                            // and its first-run flag.
                            if (mode)
                            {
                                dt2 = new DateTime(2009, 1, 6, 00, 00, 00);
                                CurrentTimer2 = FirstInterval;
                                FirstRun2 = true;

                            }
                            RatePerMin2 = RatePerMin;
                            RTFirstInterval2 = FirstInterval;
                            RTSecInterval2 = SecInterval;
                            ConnCharges2 = ConnCharges;
                            Timer2.Enabled = mode;

                            break;

                        }
                    // Booth 3 follows the same steps as booth 1, using its own fields and Timer3.
                    case 3:
                        {

                            if (mode)
                            {
                                dt3 = new DateTime(2009, 1, 6, 00, 00, 00);
                                CurrentTimer3 = FirstInterval;
                                FirstRun3 = true;

                            }
                            RatePerMin3 = RatePerMin;
                            RTFirstInterval3 = FirstInterval;
                            RTSecInterval3 = SecInterval;
                            ConnCharges3 = ConnCharges;
                            Timer3.Enabled = mode;

                            break;

                        }
                    // Booth 4 follows the same steps as booth 1, using its own fields and Timer4.
                    case 4:
                        {

                            if (mode)
                            {
                                dt4 = new DateTime(2009, 1, 6, 00, 00, 00);
                                CurrentTimer4 = FirstInterval;
                                FirstRun4 = true;

                            }
                            RatePerMin4 = RatePerMin;
                            RTFirstInterval4 = FirstInterval;
                            RTSecInterval4 = SecInterval;
                            ConnCharges4 = ConnCharges;
                            Timer4.Enabled = mode;

                            break;

                        }
                    // Booth 5 follows the same steps as booth 1, using its own fields and Timer5.
                    case 5:
                        {

                            if (mode)
                            {
                                dt5 = new DateTime(2009, 1, 6, 00, 00, 00);
                                CurrentTimer5 = FirstInterval;
                                FirstRun5 = true;

                            }
                            RatePerMin5 = RatePerMin;
                            RTFirstInterval5 = FirstInterval;
                            RTSecInterval5 = SecInterval;
                            ConnCharges5 = ConnCharges;
                            Timer5.Enabled = mode;

                            break;

                        }
                    // Booth 6 follows the same steps as booth 1, using its own fields and Timer6.
                    case 6:
                        {

                            if (mode)
                            {
                                dt6 = new DateTime(2009, 1, 6, 00, 00, 00);
                                CurrentTimer6 = FirstInterval;
                                FirstRun6 = true;

                            }
                            RatePerMin6 = RatePerMin;
                            RTFirstInterval6 = FirstInterval;
                            RTSecInterval6 = SecInterval;
                            ConnCharges6 = ConnCharges;
                            Timer6.Enabled = mode;

                            break;

                        }
                    // Booth 7 follows the same steps as booth 1, using its own fields and Timer7.
                    case 7:
                        {

                            if (mode)
                            {
                                dt7 = new DateTime(2009, 1, 6, 00, 00, 00);
                                CurrentTimer7 = FirstInterval;
                                FirstRun7 = true;

                            }
                            RatePerMin7 = RatePerMin;
                            RTFirstInterval7 = FirstInterval;
                            RTSecInterval7 = SecInterval;
                            ConnCharges7 = ConnCharges;
                            Timer7.Enabled = mode;

                            break;

                        }
                    // Booth 8 follows the same steps as booth 1, using its own fields and Timer8.
                    case 8:
                        {

                            if (mode)
                            {
                                dt8 = new DateTime(2009, 1, 6, 00, 00, 00);
                                CurrentTimer8 = FirstInterval;
                                FirstRun8 = true;

                            }
                            RatePerMin8 = RatePerMin;
                            RTFirstInterval8 = FirstInterval;
                            RTSecInterval8 = SecInterval;
                            ConnCharges8 = ConnCharges;
                            Timer8.Enabled = mode;

                            break;

                        }
                    // Booth 9 follows the same steps as booth 1, using its own fields and Timer9.
                    case 9:
                        {

                            if (mode)
                            {
                                dt9 = new DateTime(2009, 1, 6, 00, 00, 00);
                                CurrentTimer9 = FirstInterval;
                                FirstRun9 = true;

                            }
                            RatePerMin9 = RatePerMin;
                            RTFirstInterval9 = FirstInterval;
                            RTSecInterval9 = SecInterval;
                            ConnCharges9 = ConnCharges;
                            
                            Timer9.Enabled = mode;

                            break;

                        }
                    // Booth 10 follows the same steps as booth 1, using its own fields and
                    // Timer10.
                    case 10:
                        {

                            if (mode)
                            {
                                dt10 = new DateTime(2009, 1, 6, 00, 00, 00);
                                CurrentTimer10 = FirstInterval;
                                FirstRun10 = true;

                            }
                            RatePerMin10 = RatePerMin;
                            RTFirstInterval10 = FirstInterval;
                            RTSecInterval10 = SecInterval;
                            ConnCharges10 = ConnCharges;
                            
                            
                            Timer10.Enabled = mode;

                            break;

                        }
                    // Booth 11 follows the same steps as booth 1, using its own fields and
                    // Timer11.
                    case 11:
                        {

                            if (mode)
                            {
                                dt11 = new DateTime(2009, 1, 6, 00, 00, 00);
                                CurrentTimer11 = FirstInterval;
                                FirstRun11 = true;

                            }
                            RatePerMin11 = RatePerMin;
                            RTFirstInterval11 = FirstInterval;
                            RTSecInterval11 = SecInterval;
                            ConnCharges11 = ConnCharges;
                            Timer11.Enabled = mode;

                            break;

                        }
                    // Booth 12 follows the same steps as booth 1, using its own fields and
                    // Timer12; this is the last booth the switch recognises.
                    case 12:
                        {

                            if (mode)
                            {
                                dt12 = new DateTime(2009, 1, 6, 00, 00, 00);
                                CurrentTimer12 = FirstInterval;
                                FirstRun12 = true;
                            }
                            RatePerMin12 = RatePerMin;
                            RTFirstInterval12 = FirstInterval;
                            RTSecInterval12 = SecInterval;
                            ConnCharges12 = ConnCharges;
                            Timer12.Enabled = mode;

                            break;

                        }

                }


            }
            catch (Exception ex) { CLog.LogException(ex); }



        }
        
        /// <summary>
        /// Rounds a value up to DecimalPlace places when rounding would bring it below the
        /// original. For example, Amount 1.234 with DecimalPlace 2 gives Math.Round 1.23; the
        /// difference 0.004 is positive, so the result is 1.23 + 0.01 = 1.24.
        /// </summary>
        private decimal RoundOff(decimal Amount, int DecimalPlace)
        {
            // When the difference is zero or negative, Amount is returned unchanged. An amount
            // like 1.24 with two places takes this branch.
            if (Amount - Math.Round(Amount, DecimalPlace) <= 0)
                return Amount;

            else
                return (Math.Round(Amount, DecimalPlace)
                + decimal.Parse(Math.Pow(10, -DecimalPlace).ToString()));
        }

        /// <summary>
        /// Runs on each tick of booth 1's timer. It turns the time since the booth's start into
        /// whole seconds and shows them as a clock. It calls CTimerEventProcessor, reprices the
        /// call when the next billing boundary is reached, and records the call time once a minute.
        /// All per-call state lives in the booth-1 fields set by StartBoothTimer.
        /// </summary>
        private void Timer1_Elapsed(object sender, ElapsedEventArgs e)
        {
            // The start time is read from the booth object only on the first tick after arming, so
            // later ticks keep measuring from that captured moment.
            if (FirstRun1)
            { dt1Start = objSoftSwitch.GetBoothObjectByID(1).StartTime; }
            // Elapsed time is taken from the wall clock rather than by counting ticks, so a late
            // or skipped tick does not lose seconds.
            long subsec = System.DateTime.Now.Ticks - dt1Start.Ticks;
            // Ticks are 100 ns units: dividing by 10000 gives milliseconds, and dividing by 1000
            // gives seconds, truncated. For example, 25,500,000 ticks become 2550 ms, then 2 s.
            subsec = (long)((subsec / 10000) / 1000);
            // Adding the elapsed seconds to the midnight base gives a DateTime whose time of day
            // equals the call duration. For example, 3725 s displays as 01:02:05.
            DateTime dt = dt1.AddSeconds(subsec);
            lblTimer1.Text = dt.ToString("HH:mm:ss");
            lblTimer1.ForeColor = Color.Red;
            // CTimerEventProcessor receives the booth number and the elapsed seconds on every
            // tick, before the billing check.
            CTimerEventProcessor(1, subsec);
            // Reprices on the first tick, or once elapsed seconds exceed the current boundary
            // minus CMain.latancy. For example, with FirstInterval 60, SecInterval 30 and latancy
            // 2, pricing happens on tick one, then when subsec passes 58 (boundary moves to 90),
            // then past 88 (boundary moves to 120).
            if (subsec > CurrentTimer1 - CMain.latancy || FirstRun1)
            {
                // On the first tick the boundary stays at FirstInterval, so the first interval is
                // not skipped.
                if (!FirstRun1)
                { CurrentTimer1 += RTSecInterval1; }


                // The cost is computed from the whole elapsed duration and the booth's tariff, not
                // as an increment. The result is a string that is displayed, parsed and sent
                // below.
                string _rate = objSoftSwitch.CalculateCallRate
                    (int.Parse(subsec.ToString()),
                     RatePerMin1, RTFirstInterval1,
                     RTSecInterval1, ConnCharges1);
                // The same cost string is shown on the booth's rate label.
                IblRate1.Text = _rate;
                IblRate1.ForeColor = Color.Red;
                //Perpaid Adjust
                if (objSoftSwitch.GetBoothObjectByID(1).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun1)
                {
                    // Only prepaid booths, and never on the first tick, get their balance adjusted
                    // at each boundary. The booth type is compared with the localised "Prepaid"
                    // tag. The cost string must be parseable as a decimal here, or decimal.Parse
                    // throws out of the handler.
                    objSoftSwitch.AdjustPerpaidBalance(1, RTSecInterval1, decimal.Parse(_rate),
                     RatePerMin1, RTFirstInterval1,
                     RTSecInterval1, ConnCharges1);
                }
                // The client is sent the same cost text on every repricing, including the first
                // tick.
                objSoftSwitch.SendUpdateToClient(1, "Call Cost: " + _rate);
            }
            // dt.Second is 1 when subsec is one second past a whole minute (1, 61, 121 and so on).
            // The call time and prepaid balance are therefore stored on ticks that land in that
            // second.
            if (dt.Second == 1)
            {
                // The duration is converted to int through its string form. The balance is read
                // fresh from the booth object, so it includes any adjustment made above on this
                // tick.
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(1, int.Parse(subsec.ToString()),
                 objSoftSwitch.GetBoothObjectByID(1).PrepaidBalance);

                
            }
            // Cleared last so every first-run branch above sees true on the first tick; from here
            // on the start time is no longer re-read.
            FirstRun1 = false;
        }
        /// <summary>
        /// Booth 2's tick handler, with the same steps as booth 1: whole seconds since the captured
        /// start time, clock display, repricing at each boundary, prepaid adjustment and a
        /// once-a-minute call-time update.
        /// </summary>
        private void Timer2_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (FirstRun2)
            { dt2Start = objSoftSwitch.GetBoothObjectByID(2).StartTime; }
            long subsec = System.DateTime.Now.Ticks - dt2Start.Ticks;
            subsec = (long)((subsec / 10000) / 1000);
            DateTime dt = dt2.AddSeconds(subsec);
            lblTimer2.Text = dt.ToString("HH:mm:ss");
            lblTimer2.ForeColor = Color.Red;
            CTimerEventProcessor(2, subsec);
            // As for booth 1, the boundary in CurrentTimer2 moves by RTSecInterval2 only after the
            // first tick.
            if (subsec > CurrentTimer2 - CMain.latancy || FirstRun2)
            {
                if (!FirstRun2)
                { CurrentTimer2 += RTSecInterval2; }


                string _rate = objSoftSwitch.CalculateCallRate
                    (int.Parse(subsec.ToString()),
                     RatePerMin2, RTFirstInterval2,
                     RTSecInterval2, ConnCharges2);
                IblRate2.Text = _rate;
                IblRate2.ForeColor = Color.Red;
                //Perpaid Adjust
                if (objSoftSwitch.GetBoothObjectByID(2).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun2)
                {
                    objSoftSwitch.AdjustPerpaidBalance(2, RTSecInterval2, decimal.Parse(_rate),
                     RatePerMin2, RTFirstInterval2,
                     RTSecInterval2, ConnCharges2);
                }
                objSoftSwitch.SendUpdateToClient(2, "Call Cost: " + _rate);
            }
            if (dt.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(2, int.Parse(subsec.ToString()),
                 objSoftSwitch.GetBoothObjectByID(2).PrepaidBalance);
                 
            }
            FirstRun2 = false;
        }
        /// <summary>
        /// Booth 3's tick handler, with the same steps as booth 1's, using the booth-3 fields and
        /// labels.
        /// </summary>
        private void Timer3_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (FirstRun3)
            { dt3Start = objSoftSwitch.GetBoothObjectByID(3).StartTime; }
            long subsec = System.DateTime.Now.Ticks - dt3Start.Ticks;
            subsec = (long)((subsec / 10000) / 1000);
            DateTime dt = dt3.AddSeconds(subsec);
            lblTimer3.Text = dt.ToString("HH:mm:ss");
            lblTimer3.ForeColor = Color.Red;
            CTimerEventProcessor(3, subsec);
            // Pricing is triggered on the first tick or within CMain.latancy seconds of booth 3's
            // next boundary.
            if (subsec > CurrentTimer3 - CMain.latancy || FirstRun3)
            {
                if (!FirstRun3)
                { CurrentTimer3 += RTSecInterval3; }


                string _rate = objSoftSwitch.CalculateCallRate
                    (int.Parse(subsec.ToString()),
                     RatePerMin3, RTFirstInterval3,
                     RTSecInterval3, ConnCharges3);
                IblRate3.Text = _rate;
                IblRate3.ForeColor = Color.Red;
                //Perpaid Adjust
                if (objSoftSwitch.GetBoothObjectByID(3).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun3)
                {
                    objSoftSwitch.AdjustPerpaidBalance(3, RTSecInterval3, decimal.Parse(_rate),
                     RatePerMin3, RTFirstInterval3,
                     RTSecInterval3, ConnCharges3);
                }
                objSoftSwitch.SendUpdateToClient(3, "Call Cost: " + _rate);
            }
            if (dt.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(3, int.Parse(subsec.ToString()),
                 objSoftSwitch.GetBoothObjectByID(3).PrepaidBalance);
            }
            FirstRun3 = false;
        }
        /// <summary>
        /// Booth 4's tick handler, with the same steps as booth 1's, using the booth-4 fields and
        /// labels.
        /// </summary>
        private void Timer4_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (FirstRun4)
            { dt4Start = objSoftSwitch.GetBoothObjectByID(4).StartTime; }
            long subsec = System.DateTime.Now.Ticks - dt4Start.Ticks;
            subsec = (long)((subsec / 10000) / 1000);
            DateTime dt = dt4.AddSeconds(subsec);
            lblTimer4.Text = dt.ToString("HH:mm:ss");
            lblTimer4.ForeColor = Color.Red;
            CTimerEventProcessor(4, subsec);
            if (subsec > CurrentTimer4 - CMain.latancy || FirstRun4)
            {
                if (!FirstRun4)
                { CurrentTimer4 += RTSecInterval4; }


                string _rate = objSoftSwitch.CalculateCallRate
                    (int.Parse(subsec.ToString()),
                     RatePerMin4, RTFirstInterval4,
                     RTSecInterval4, ConnCharges4);
                IblRate4.Text = _rate;
                IblRate4.ForeColor = Color.Red;
                //Perpaid Adjust
                if (objSoftSwitch.GetBoothObjectByID(4).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun4)
                {
                    // Prepaid adjustment for booth 4 happens only at boundaries after the first
                    // tick, as for booth 1.
                    objSoftSwitch.AdjustPerpaidBalance(4, RTSecInterval4, decimal.Parse(_rate),
                     RatePerMin4, RTFirstInterval4,
                     RTSecInterval4, ConnCharges4);
                }
                objSoftSwitch.SendUpdateToClient(4, "Call Cost: " + _rate);
            }
            if (dt.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(4, int.Parse(subsec.ToString()),
                 objSoftSwitch.GetBoothObjectByID(4).PrepaidBalance);
            }
            FirstRun4 = false;
        }
        /// <summary>
        /// Booth 5's tick handler, with the same steps as booth 1's, using the booth-5 fields and
        /// labels.
        /// </summary>
        private void Timer5_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (FirstRun5)
            { dt5Start = objSoftSwitch.GetBoothObjectByID(5).StartTime; }
            long subsec = System.DateTime.Now.Ticks - dt5Start.Ticks;
            subsec = (long)((subsec / 10000) / 1000);
            DateTime dt = dt5.AddSeconds(subsec);
            lblTimer5.Text = dt.ToString("HH:mm:ss");
            lblTimer5.ForeColor = Color.Red;
            CTimerEventProcessor(5, subsec);
            if (subsec > CurrentTimer5 - CMain.latancy || FirstRun5)
            {
                if (!FirstRun5)
                { CurrentTimer5 += RTSecInterval5; }


                string _rate = objSoftSwitch.CalculateCallRate
                    (int.Parse(subsec.ToString()),
                     RatePerMin5, RTFirstInterval5,
                     RTSecInterval5, ConnCharges5);
                IblRate5.Text = _rate;
                IblRate5.ForeColor = Color.Red;
                //Perpaid Adjust
                if (objSoftSwitch.GetBoothObjectByID(5).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun5)
                {
                    objSoftSwitch.AdjustPerpaidBalance(5, RTSecInterval5, decimal.Parse(_rate),
                     RatePerMin5, RTFirstInterval5,
                     RTSecInterval5, ConnCharges5);
                }
                objSoftSwitch.SendUpdateToClient(5, "Call Cost: " + _rate);
            }
            // The call time for booth 5 is stored when its elapsed count is one second past a
            // whole minute.
            if (dt.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(5, int.Parse(subsec.ToString()),
                 objSoftSwitch.GetBoothObjectByID(5).PrepaidBalance);
            }
            FirstRun5 = false;
        }
        /// <summary>
        /// Booth 6's tick handler, with the same steps as booth 1's, using the booth-6 fields and
        /// labels.
        /// </summary>
        private void Timer6_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Booth 6's start time is captured once, on the first tick after arming.
            if (FirstRun6)
            { dt6Start = objSoftSwitch.GetBoothObjectByID(6).StartTime; }
            long subsec = System.DateTime.Now.Ticks - dt6Start.Ticks;
            subsec = (long)((subsec / 10000) / 1000);
            DateTime dt = dt6.AddSeconds(subsec);
            lblTimer6.Text = dt.ToString("HH:mm:ss");
            lblTimer6.ForeColor = Color.Red;
            CTimerEventProcessor(6, subsec);
            if (subsec > CurrentTimer6 - CMain.latancy || FirstRun6)
            {
                if (!FirstRun6)
                { CurrentTimer6 += RTSecInterval6; }


                string _rate = objSoftSwitch.CalculateCallRate
                    (int.Parse(subsec.ToString()),
                     RatePerMin6, RTFirstInterval6,
                     RTSecInterval6, ConnCharges6);
                IblRate6.Text = _rate;
                IblRate6.ForeColor = Color.Red;
                //Perpaid Adjust
                if (objSoftSwitch.GetBoothObjectByID(6).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun6)
                {
                    objSoftSwitch.AdjustPerpaidBalance(6, RTSecInterval6, decimal.Parse(_rate),
                     RatePerMin6, RTFirstInterval6,
                     RTSecInterval6, ConnCharges6);
                }
                objSoftSwitch.SendUpdateToClient(6, "Call Cost: " + _rate);
            }
            if (dt.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(6, int.Parse(subsec.ToString()),
                 objSoftSwitch.GetBoothObjectByID(6).PrepaidBalance);
            }
            FirstRun6 = false;
        }
        /// <summary>
        /// Booth 7's tick handler, with the same steps as booth 1's, using the booth-7 fields and
        /// labels.
        /// </summary>
        private void Timer7_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (FirstRun7)
            { dt7Start = objSoftSwitch.GetBoothObjectByID(7).StartTime; }
            long subsec = System.DateTime.Now.Ticks - dt7Start.Ticks;
            subsec = (long)((subsec / 10000) / 1000);
            DateTime dt = dt7.AddSeconds(subsec);
            lblTimer7.Text = dt.ToString("HH:mm:ss");
            lblTimer7.ForeColor = Color.Red;
            CTimerEventProcessor(7, subsec);
            if (subsec > CurrentTimer7 - CMain.latancy || FirstRun7)
            {
                if (!FirstRun7)
                { CurrentTimer7 += RTSecInterval7; }


                // The cost is recomputed from booth 7's full elapsed seconds and tariff, not added
                // to the previous cost.
                string _rate = objSoftSwitch.CalculateCallRate
                    (int.Parse(subsec.ToString()),
                     RatePerMin7, RTFirstInterval7,
                     RTSecInterval7, ConnCharges7);
                IblRate7.Text = _rate;
                IblRate7.ForeColor = Color.Red;
                //Perpaid Adjust
                if (objSoftSwitch.GetBoothObjectByID(7).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun7)
                {
                    objSoftSwitch.AdjustPerpaidBalance(7, RTSecInterval7, decimal.Parse(_rate),
                     RatePerMin7, RTFirstInterval7,
                     RTSecInterval7, ConnCharges7);
                }
                objSoftSwitch.SendUpdateToClient(7, "Call Cost: " + _rate);
            }
            if (dt.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(7, int.Parse(subsec.ToString()),
                 objSoftSwitch.GetBoothObjectByID(7).PrepaidBalance);
            }
            FirstRun7 = false;
        }
        /// <summary>
        /// Booth 8's tick handler, with the same steps as booth 1's, using the booth-8 fields and
        /// labels.
        /// </summary>
        private void Timer8_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (FirstRun8)
            { dt8Start = objSoftSwitch.GetBoothObjectByID(8).StartTime; }
            long subsec = System.DateTime.Now.Ticks - dt8Start.Ticks;
            subsec = (long)((subsec / 10000) / 1000);
            DateTime dt = dt8.AddSeconds(subsec);
            lblTimer8.Text = dt.ToString("HH:mm:ss");
            lblTimer8.ForeColor = Color.Red;
            CTimerEventProcessor(8, subsec);
            if (subsec > CurrentTimer8 - CMain.latancy || FirstRun8)
            {
                if (!FirstRun8)
                { CurrentTimer8 += RTSecInterval8; }


                string _rate = objSoftSwitch.CalculateCallRate
                    (int.Parse(subsec.ToString()),
                     RatePerMin8, RTFirstInterval8,
                     RTSecInterval8, ConnCharges8);
                IblRate8.Text = _rate;
                IblRate8.ForeColor = Color.Red;
                //Perpaid Adjust
                if (objSoftSwitch.GetBoothObjectByID(8).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun8)
                {
                    objSoftSwitch.AdjustPerpaidBalance(8, RTSecInterval8, decimal.Parse(_rate),
                     RatePerMin8, RTFirstInterval8,
                     RTSecInterval8, ConnCharges8);
                }
                objSoftSwitch.SendUpdateToClient(8, "Call Cost: " + _rate);
            }
            if (dt.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(8, int.Parse(subsec.ToString()),
                 objSoftSwitch.GetBoothObjectByID(8).PrepaidBalance);
            }
            // Clearing FirstRun8 at the end lets the first-tick branches above run exactly once
            // per armed call.
            FirstRun8 = false;
        }
        /// <summary>
        /// Booth 9's tick handler, with the same steps as booth 1's; its cost label is lblRate9.
        /// </summary>
        private void Timer9_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (FirstRun9)
            { dt9Start = objSoftSwitch.GetBoothObjectByID(9).StartTime; }
            long subsec = System.DateTime.Now.Ticks - dt9Start.Ticks;
            subsec = (long)((subsec / 10000) / 1000);
            DateTime dt = dt9.AddSeconds(subsec);
            lblTimer9.Text = dt.ToString("HH:mm:ss");
            lblTimer9.ForeColor = Color.Red;
            CTimerEventProcessor(9, subsec);
            if (subsec > CurrentTimer9 - CMain.latancy || FirstRun9)
            {
                if (!FirstRun9)
                { CurrentTimer9 += RTSecInterval9; }


                string _rate = objSoftSwitch.CalculateCallRate
                    (int.Parse(subsec.ToString()),
                     RatePerMin9, RTFirstInterval9,
                     RTSecInterval9, ConnCharges9);
                lblRate9.Text = _rate;
                lblRate9.ForeColor = Color.Red;
                //Perpaid Adjust
                if (objSoftSwitch.GetBoothObjectByID(9).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun9)
                {
                    objSoftSwitch.AdjustPerpaidBalance(9, RTSecInterval9, decimal.Parse(_rate),
                     RatePerMin9, RTFirstInterval9,
                     RTSecInterval9, ConnCharges9);
                }
                objSoftSwitch.SendUpdateToClient(9, "Call Cost: " + _rate);
            }
            if (dt.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(9, int.Parse(subsec.ToString()),
                 objSoftSwitch.GetBoothObjectByID(9).PrepaidBalance);
            }
            FirstRun9 = false;
        }
        /// <summary>
        /// Booth 10's tick handler, with the same steps as booth 1's; its cost label is lblRate10.
        /// </summary>
        private void Timer10_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (FirstRun10)
            { dt10Start = objSoftSwitch.GetBoothObjectByID(10).StartTime; }
            long subsec = System.DateTime.Now.Ticks - dt10Start.Ticks;
            subsec = (long)((subsec / 10000) / 1000);
            DateTime dt = dt10.AddSeconds(subsec);
            lblTimer10.Text = dt.ToString("HH:mm:ss");
            lblTimer10.ForeColor = Color.Red;
            CTimerEventProcessor(10, subsec);
            // Repricing for booth 10 uses the same boundary-minus-latancy test as booth 1.
            if (subsec > CurrentTimer10 - CMain.latancy || FirstRun10)
            {
                if (!FirstRun10)
                { CurrentTimer10 += RTSecInterval10; }


                string _rate = objSoftSwitch.CalculateCallRate
                    (int.Parse(subsec.ToString()),
                     RatePerMin10, RTFirstInterval10,
                     RTSecInterval10, ConnCharges10);
                lblRate10.Text = _rate;
                lblRate10.ForeColor = Color.Red;
                //Perpaid Adjust
                if (objSoftSwitch.GetBoothObjectByID(10).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun10)
                {
                    objSoftSwitch.AdjustPerpaidBalance(10, RTSecInterval10, decimal.Parse(_rate),
                     RatePerMin10, RTFirstInterval10,
                     RTSecInterval10, ConnCharges10);
                }
                objSoftSwitch.SendUpdateToClient(10, "Call Cost: " + _rate);
            }
            if (dt.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(10, int.Parse(subsec.ToString()),
                 objSoftSwitch.GetBoothObjectByID(10).PrepaidBalance);
            }
            FirstRun10 = false;
        }
        /// <summary>
        /// Booth 11's tick handler, with the same steps as booth 1's; its cost label is lblRate11.
        /// </summary>
        private void Timer11_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (FirstRun11)
            { dt11Start = objSoftSwitch.GetBoothObjectByID(11).StartTime; }
            long subsec = System.DateTime.Now.Ticks - dt11Start.Ticks;
            subsec = (long)((subsec / 10000) / 1000);
            DateTime dt = dt11.AddSeconds(subsec);
            lblTimer11.Text = dt.ToString("HH:mm:ss");
            lblTimer11.ForeColor = Color.Red;
            CTimerEventProcessor(11, subsec);
            if (subsec > CurrentTimer11 - CMain.latancy || FirstRun11)
            {
                if (!FirstRun11)
                { CurrentTimer11 += RTSecInterval11; }


                string _rate = objSoftSwitch.CalculateCallRate
                    (int.Parse(subsec.ToString()),
                     RatePerMin11, RTFirstInterval11,
                     RTSecInterval11, ConnCharges11);
                lblRate11.Text = _rate;
                lblRate11.ForeColor = Color.Red;
                //Perpaid Adjust
                if (objSoftSwitch.GetBoothObjectByID(11).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun11)
                {
                    objSoftSwitch.AdjustPerpaidBalance(11, RTSecInterval11, decimal.Parse(_rate),
                     RatePerMin11, RTFirstInterval11,
                     RTSecInterval11, ConnCharges11);
                }
                objSoftSwitch.SendUpdateToClient(11, "Call Cost: " + _rate);
            }
            if (dt.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(11, int.Parse(subsec.ToString()),
                 objSoftSwitch.GetBoothObjectByID(11).PrepaidBalance);
            }
            FirstRun11 = false;
        }
        /// <summary>
        /// Booth 12's tick handler, with the same steps as booth 1's; its cost label is lblRate12.
        /// </summary>
        private void Timer12_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (FirstRun12)
            { dt12Start = objSoftSwitch.GetBoothObjectByID(12).StartTime; }
            long subsec = System.DateTime.Now.Ticks - dt12Start.Ticks;
            subsec = (long)((subsec / 10000) / 1000);
            DateTime dt = dt12.AddSeconds(subsec);
            lblTimer12.Text = dt.ToString("HH:mm:ss");
            lblTimer12.ForeColor = Color.Red;
            CTimerEventProcessor(12, subsec);
            if (subsec > CurrentTimer12 - CMain.latancy || FirstRun12)
            {
                if (!FirstRun12)
                { CurrentTimer12 += RTSecInterval12; }


                string _rate = objSoftSwitch.CalculateCallRate
                    (int.Parse(subsec.ToString()),
                     RatePerMin12, RTFirstInterval12,
                     RTSecInterval12, ConnCharges12);
                lblRate12.Text = _rate;
                lblRate12.ForeColor = Color.Red;
                //Perpaid Adjust
                if (objSoftSwitch.GetBoothObjectByID(12).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun12)
                {
                    objSoftSwitch.AdjustPerpaidBalance(12, RTSecInterval12, decimal.Parse(_rate),
                     RatePerMin12, RTFirstInterval12,
                     RTSecInterval12, ConnCharges12);
                }
                objSoftSwitch.SendUpdateToClient(12, "Call Cost: " + _rate);
            }
            if (dt.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(12, int.Parse(subsec.ToString()),
                 objSoftSwitch.GetBoothObjectByID(12).PrepaidBalance);
            }
            // Cleared last so that booth 12's first-run start capture, unadvanced boundary and
            // skipped prepaid adjustment all apply to the first tick only.
            FirstRun12 = false;
        }

        /// <summary>
        /// Fills the unpaid-calls grid for one booth. It builds a table whose column headers come
        /// from CMain.ParseXMLTag, runs a query for that booth's calls, copies each result row into
        /// the table, and shows the panel. When nothing is found, the panel is hidden instead.
        /// </summary>
        private void ShowUnPaidCalls(int BoothID)
        {
            RALDATEC.CCalls objCalls = new RALDATEC.CCalls();
            DataTable dt = new DataTable();
            DataTable dtGrid = new DataTable();

            // The configured currency is added to the charges header, and the same text is rebuilt
            // below to address that column when rows are filled.
            string _cur = RALDATEC.CConfiguration.m_objConfig.Currency;
            dtGrid.Columns.Add(CMain.ParseXMLTag("CalledNumber"));
            dtGrid.Columns.Add(CMain.ParseXMLTag("Destination"));
            dtGrid.Columns.Add(CMain.ParseXMLTag("Duration"));
            dtGrid.Columns.Add(CMain.ParseXMLTag("Charges") + " [" + _cur + "]");
            dtGrid.Columns.Add(CMain.ParseXMLTag("TimeClose"));

            // Selects called number, destination, rounded duration, charges rounded to
            // CMain.decimalpoint places, and disconnect time. Only calls for this booth with
            // PAYMENTOK false and charges above zero are returned, so zero-cost calls never show.
            // The column order here must match the positional reads r[0] to r[4] below.
            string _query = "SELECT " +
                DBSchema.CALLS_CALLED_NUM + @" AS [Called Number], " +
                DBSchema.CALLS_DEST_NAME + @" AS Destination, " +
                DBSchema.CALLS_ROUNDED_TIME + @" AS Duration,  " +
                @"Round(" + DBSchema.CALLS_CHARGES + "," + 
                CMain.decimalpoint +
                @") AS Charges, " +
                DBSchema.CALLS_DISCONN_TIME + @" AS [Time Close] " +
            "FROM " + DBSchema.TBLCALLS +
            " WHERE ((" + DBSchema.CALLS_BOOTH_ID + " = " + BoothID +
            ") AND (" + DBSchema.CALLS_PAYMENTOK + " = false) " +
                "AND ("+DBSchema.CALLS_CHARGES + " > 0))";
            dt = objCalls.GetDataTable(_query);
            // A null table and an empty table are both treated as "no unpaid calls".
            if (dt != null && dt.Rows.Count > 0)
            {
                DataRow dr;
                foreach (DataRow r in dt.Rows)
                {
                    dr = dtGrid.NewRow();
                    dr[CMain.ParseXMLTag("CalledNumber")] = r[0].ToString();
                    dr[CMain.ParseXMLTag("Destination")] = r[1].ToString();
                    // The duration column is parsed as a float and formatted as HH:MM:SS. A value
                    // float.Parse cannot read throws here, since this method has no catch.
                    dr[CMain.ParseXMLTag("Duration")] =
                        ConvertToTime(float.Parse(r[2].ToString()));
                    dr[CMain.ParseXMLTag("Charges") + " [" + _cur + "]"] = r[3].ToString();
                    dr[CMain.ParseXMLTag("TimeClose")] = r[4].ToString();
                    dtGrid.Rows.Add(dr);
                }
                // The grid is bound only after all rows have been added.
                CallsView.DataSource = dtGrid;
                lblGridHeading.Text = CMain.ParseXMLTag("UnpaidCallsMsg2")
                    + BoothID.ToString();
                PanelUnpaidCalls.Visible = true;
            }
            else
            {
                // Clearing the heading and hiding the panel drops whatever booth's list was shown
                // before.
                lblGridHeading.Text = "";
                PanelUnpaidCalls.Visible = false;
            }


        }

        /// <summary>
        /// Formats a number of seconds as hours, minutes and seconds with two digits each. For
        /// example, 3725 gives seconds 5, minutes (3725 - 5) / 60 = 62, min 2 and hours 1, so the
        /// result is "01:02:05". Hours are not capped at 24, and any exception yields an empty
        /// string.
        /// </summary>
        private string ConvertToTime(float s)
        {
            try
            {
                int seconds, minutes, hours, min;

                // The float is cast to int before the modulo, so fractional seconds are dropped.
                seconds = (int)s % 60;
                minutes = (int)(s - seconds) / 60;
                min = minutes % 60;
                hours = (minutes - min) / 60;

                string _Time = string.Format("{0}:{1}:{2}",
                    hours.ToString("00"),
                    min.ToString("00"),
                    seconds.ToString("00"));
                return _Time;

            }
            catch
            {
                return "";
            }

        }

        /// <summary>
        /// Unbinds the grid and hides the unpaid-calls panel, so the next ShowUnPaidCalls starts
        /// from a fresh table.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            CallsView.DataSource = null;
            PanelUnpaidCalls.Visible = false;

        }

        /// <summary>
        /// Each booth heading label opens the unpaid-calls list for its own booth number; this one
        /// shows booth 1.
        /// </summary>
        private void lblBooth1_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(1);
        }

        private void lblBooth2_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(2);
        }

        private void lblBooth3_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(3);
        }

        private void lblBooth4_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(4);
        }

        private void lblBooth5_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(5);
        }

        private void lblBooth6_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(6);
        }

        private void lblBooth7_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(7);
        }

        private void lblBooth8_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(8);
        }

        private void lblBooth9_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(9);
        }

        private void lblBooth10_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(10);
        }

        private void lblBooth11_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(11);
        }

        /// <summary>
        /// Booth 12's heading opens booth 12's unpaid calls through the same ShowUnPaidCalls path
        /// as the other eleven.
        /// </summary>
        private void lblBooth12_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(12);
        }

    }
}
