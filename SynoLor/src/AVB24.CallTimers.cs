/*
 * Drives the running call display and billing for eighteen booths, with one System.Timers elapsed
 * handler per booth, and every handler follows the same sequence. Each tick works out the whole
 * seconds since the booth's recorded start time, shows them as a clock on the booth's timer label
 * and passes them to CTimerEventProcessor. When the elapsed seconds cross the booth's next billing
 * threshold, the handler recomputes the cost through objSoftSwitch, displays it, adjusts the
 * balance of a prepaid booth and sends the cost to the booth's client. Each booth keeps its own
 * numbered fields: FirstRunN marks the first tick of a call, dtNStart caches the start time,
 * CurrentTimerN holds the next threshold, and RatePerMinN, RTFirstIntervalN, RTSecIntervalN and
 * ConnChargesN carry the tariff. FirstRunN must be true before a call's first tick, and each
 * handler clears it only on its last line.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Threading;
using System.Data.SqlClient;

using RALDATEC;
using System.IO.Ports;

namespace SynoLor
{
    public partial class AVB24 : Form
    {
        #region eventImplementation
        /// <summary>
        /// This event refreshes the elapsed time of the caller
        /// Timer eventHandler for booth 1
        /// </summary>
        private void Timer1_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // The start time is read from the booth object only on the first tick of a call and
            // cached in dt1Start, so later ticks measure against the same instant without looking
            // up the booth again.
            if (FirstRun1)
            {   
                // If this lookup or any later step throws, FirstRun1 is not cleared at the end, so
                // the next tick reloads the start time and runs the first-run path again,
                // including the initial cost send.
                dt1Start =  objSoftSwitch.GetBoothObjectByID(1).StartTime;                
            }
            
            // Ticks are 100-nanosecond units, so dividing by 10000 gives milliseconds and dividing
            // by 1000 gives whole seconds. Integer division truncates, so 25,000,000 ticks (2.5 s)
            // becomes 2. A start time later than now gives a negative count.
            long timeEllapsed = (DateTime.Now.Ticks - dt1Start.Ticks) / 10000 / 1000;

            // dt1 is the base the clock counts up from, and the label shows dt1's time of day
            // advanced by the elapsed seconds. From a midnight base, 125 seconds displays as
            // 00:02:05.
            DateTime dt = dt1.AddSeconds(timeEllapsed);

            // HH:mm:ss shows only the time of day, so from a midnight base the display wraps back
            // to 00:00:00 after 24 hours of elapsed time.
            lblTimer1.Text = dt.ToString(("HH:mm:ss"));
            lblTimer1.ForeColor = Color.Red;

           // CTimerEventProcessor gets the elapsed seconds on every tick, whether or not the
           // billing block below fires.
           CTimerEventProcessor(1, timeEllapsed);
           // The billing block runs on the first tick, and after that whenever the elapsed seconds
           // exceed the threshold less CMain.latancy, which lets it fire slightly early. For
           // example, with CurrentTimer1 = 60 and latancy = 2, it fires at 59 seconds and the
           // threshold moves to 60 + RTSecInterval1.
           if (timeEllapsed > CurrentTimer1 - CMain.latancy || FirstRun1)
           {
               if (!FirstRun1)
               {
                   // The threshold moves forward by exactly one interval per firing. If elapsed
                   // time has passed several thresholds, the block fires on each following tick
                   // until the threshold catches up. On the first tick the threshold stays at
                   // whatever value it held before the call.
                   CurrentTimer1 = CurrentTimer1 + RTSecInterval1;
               }

               // The cost is computed from the whole call length so far, not from this interval
               // alone, and comes back as a string. The long is converted through ToString and
               // int.Parse, which throws an OverflowException once the elapsed seconds exceed
               // Int32.MaxValue.
               String RATE = objSoftSwitch.CalculateCallRate(int.Parse(timeEllapsed.ToString()), RatePerMin1, RTFirstInterval1, RTSecInterval1, ConnCharges1);
               IblRate1.Text = RATE;
               IblRate1.ForeColor = Color.Red;

               // The booth type is compared with the value ParseXMLTag returns for "Prepaid". The
               // first-run tick is excluded, so no balance is adjusted when the initial cost is
               // shown.
               if (objSoftSwitch.GetBoothObjectByID(1).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun1)
               {
                   // decimal.Parse reads RATE using the current culture and throws a
                   // FormatException if the text cannot be parsed. The adjustment receives
                   // RTSecInterval1 as its second argument, together with the cumulative cost and
                   // the full tariff.
                   objSoftSwitch.AdjustPerpaidBalance(1, RTSecInterval1, decimal.Parse(RATE), RatePerMin1, RTFirstInterval1, RTSecInterval1, ConnCharges1);
               }

               // Prepaid and other booths both get this message each time the block fires,
               // including on the first tick.
               objSoftSwitch.SendUpdateToClient(1, "Call Cost: " + RATE);
           }


            // The call time and current prepaid balance are saved only when the displayed seconds
            // field reads 1, which is about once a minute if ticks arrive roughly every second. dt
            // includes dt1's own seconds, so that base decides which second of the call triggers
            // the save, and ticks faster than one second can save more than once within that
            // second.
            if (dt.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(1, int.Parse(timeEllapsed.ToString()), objSoftSwitch.GetBoothObjectByID(1).PrepaidBalance);
            }
            
            
            // This is cleared last so that every step above sees the first-run state on the first
            // tick.
            FirstRun1 = false;
        }



        /// <summary>
        /// This event refreshes the elapsed time of the caller
        /// Timer eventHandler for booth 2
        /// </summary>
        private void Timer2_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // The first-tick caching works as for booth 1, reading booth 2's start time into
            // dt2Start.
            if (FirstRun2)
            {
                dt2Start = objSoftSwitch.GetBoothObjectByID(2).StartTime;
            }

            // This gives whole seconds since dt2Start, truncated: 1,239,999,999 ticks is
            // 123.9999999 s and is reported as 123.
            long timeEllapsed = (DateTime.Now.Ticks - dt2Start.Ticks) / 10000 / 1000;

            DateTime dt = dt2.AddSeconds(timeEllapsed);

            lblTimer2.Text = dt.ToString(("HH:mm:ss"));
            lblTimer2.ForeColor = Color.Red;

            CTimerEventProcessor(2, timeEllapsed);
            if (timeEllapsed > CurrentTimer2 - CMain.latancy || FirstRun2)
            {
                if (!FirstRun2)
                {
                    CurrentTimer2 = CurrentTimer2 + RTSecInterval2;
                }

                String RATE = objSoftSwitch.CalculateCallRate(int.Parse(timeEllapsed.ToString()), RatePerMin2, RTFirstInterval2, RTSecInterval2, ConnCharges2);
                IblRate2.Text = RATE;
                IblRate2.ForeColor = Color.Red;

                // Only firings after the first tick adjust the balance, and only for a prepaid
                // booth 2; other booth types just get the rate label and the client message.
                if (objSoftSwitch.GetBoothObjectByID(2).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun2)
                {                    
                    objSoftSwitch.AdjustPerpaidBalance(2, RTSecInterval2, decimal.Parse(RATE), RatePerMin2, RTFirstInterval2, RTSecInterval2, ConnCharges2);                    
                }

                objSoftSwitch.SendUpdateToClient(2, "Call Cost: " + RATE);
            }

            if (dt.Second == 1)
            {
                // Booth 2's call time is saved with the balance read from the booth object at this
                // moment, after any adjustment made above on the same tick.
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(2, int.Parse(timeEllapsed.ToString()), objSoftSwitch.GetBoothObjectByID(2).PrepaidBalance);               
            }           

            FirstRun2 = false;
        }

        /// <summary>
        /// This event refreshes the elapsed time of the caller
        /// Timer eventHandler for booth 3
        /// </summary>
        private void Timer3_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (FirstRun3)
            {
                // dt3Start is refreshed only while FirstRun3 is true, so a new call on booth 3
                // needs FirstRun3 set again before its first tick.
                dt3Start = objSoftSwitch.GetBoothObjectByID(3).StartTime;  
            }

            long timeEllapsed = (DateTime.Now.Ticks - dt3Start.Ticks) / 10000 / 1000;

            DateTime dt = dt3.AddSeconds(timeEllapsed);

            lblTimer3.Text = dt.ToString(("HH:mm:ss"));
            lblTimer3.ForeColor = Color.Red;

            CTimerEventProcessor(3, timeEllapsed);
            // With CMain.latancy at 0, the block fires only once elapsed strictly exceeds
            // CurrentTimer3. At exactly the threshold it waits one more tick.
            if (timeEllapsed > CurrentTimer3 - CMain.latancy || FirstRun3)
            {
                if (!FirstRun3)
                {
                    CurrentTimer3 = CurrentTimer3 + RTSecInterval3;
                }

                // RATE is both displayed and forwarded unchanged, so whatever formatting
                // CalculateCallRate applies reaches IblRate3 and the client alike.
                String RATE = objSoftSwitch.CalculateCallRate(int.Parse(timeEllapsed.ToString()), RatePerMin3, RTFirstInterval3, RTSecInterval3, ConnCharges3);
                IblRate3.Text = RATE;
                IblRate3.ForeColor = Color.Red;

                if (objSoftSwitch.GetBoothObjectByID(3).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun3)
                {
                    objSoftSwitch.AdjustPerpaidBalance(3, RTSecInterval3, decimal.Parse(RATE), RatePerMin3, RTFirstInterval3, RTSecInterval3, ConnCharges3);
                }

                objSoftSwitch.SendUpdateToClient(3, "Call Cost: " + RATE);
            }

            if (dt.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(3, int.Parse(timeEllapsed.ToString()), objSoftSwitch.GetBoothObjectByID(3).PrepaidBalance);  
            }

            FirstRun3 = false;
        }


        /// <summary>
        /// This event refreshes the elapsed time of the caller
        /// Timer eventHandler for booth 4
        /// </summary>
        private void Timer4_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (FirstRun4)
            {
                dt4Start = objSoftSwitch.GetBoothObjectByID(4).StartTime;                
            }

            // If booth 4's start time lies ahead of the clock, the count is negative and
            // AddSeconds below moves the clock back from dt4.
            long timeEllapsed = (DateTime.Now.Ticks - dt4Start.Ticks) / 10000 / 1000;

            DateTime dt = dt4.AddSeconds(timeEllapsed);

            lblTimer4.Text = dt.ToString(("HH:mm:ss"));
            lblTimer4.ForeColor = Color.Red;

            CTimerEventProcessor(4, timeEllapsed);
            if (timeEllapsed > CurrentTimer4 - CMain.latancy || FirstRun4)
            {
                if (!FirstRun4)
                {
                    // For example, with RTSecInterval4 = 30 and CurrentTimer4 = 90, the next
                    // threshold is 120, reached (less latancy) thirty elapsed seconds later.
                    CurrentTimer4 = CurrentTimer4 + RTSecInterval4;
                }

                String RATE = objSoftSwitch.CalculateCallRate(int.Parse(timeEllapsed.ToString()), RatePerMin4, RTFirstInterval4, RTSecInterval4, ConnCharges4);
                IblRate4.Text = RATE;
                IblRate4.ForeColor = Color.Red;

                // The booth object and the ParseXMLTag value are both looked up again on each
                // firing rather than cached in this handler.
                if (objSoftSwitch.GetBoothObjectByID(4).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun4)
                {
                    objSoftSwitch.AdjustPerpaidBalance(4, RTSecInterval4, decimal.Parse(RATE), RatePerMin4, RTFirstInterval4, RTSecInterval4, ConnCharges4);
                }

                objSoftSwitch.SendUpdateToClient(4, "Call Cost: " + RATE);
            }


            if (dt.Second == 1)
            {
                // Elapsed seconds go through int.Parse here too, with the same Int32 limit as the
                // rate call.
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(4, int.Parse(timeEllapsed.ToString()), objSoftSwitch.GetBoothObjectByID(4).PrepaidBalance);
            }            

            FirstRun4 = false;
        }

        /// <summary>
        /// This event refreshes the elapsed time of the caller
        /// Timer eventHandler for booth 5
        /// </summary>
        private void Timer5_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (FirstRun5)
            {
                dt5Start = objSoftSwitch.GetBoothObjectByID(5).StartTime;
            }

            // The count is measured against the cached dt5Start, not the booth object, so once the
            // first tick has passed, the booth's StartTime is not read again for this call.
            long timeEllapsed = (DateTime.Now.Ticks - dt5Start.Ticks) / 10000 / 1000;

            DateTime dt = dt5.AddSeconds(timeEllapsed);

            lblTimer5.Text = dt.ToString(("HH:mm:ss"));
            lblTimer5.ForeColor = Color.Red;

            CTimerEventProcessor(5, timeEllapsed);
            // On the first tick the FirstRun5 term bypasses the threshold test, so the initial
            // cost is shown even at zero elapsed seconds.
            if (timeEllapsed > CurrentTimer5 - CMain.latancy || FirstRun5)
            {
                if (!FirstRun5)
                {
                    CurrentTimer5 = CurrentTimer5 + RTSecInterval5;
                }

                String RATE = objSoftSwitch.CalculateCallRate(int.Parse(timeEllapsed.ToString()), RatePerMin5, RTFirstInterval5, RTSecInterval5, ConnCharges5);
                IblRate5.Text = RATE;
                IblRate5.ForeColor = Color.Red;

                if (objSoftSwitch.GetBoothObjectByID(5).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun5)
                {
                    // The prepaid adjustment uses booth 5's own tariff fields, the same ones
                    // passed to CalculateCallRate just above.
                    objSoftSwitch.AdjustPerpaidBalance(5, RTSecInterval5, decimal.Parse(RATE), RatePerMin5, RTFirstInterval5, RTSecInterval5, ConnCharges5);
                }

                objSoftSwitch.SendUpdateToClient(5, "Call Cost: " + RATE);
            }

            if (dt.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(5, int.Parse(timeEllapsed.ToString()), objSoftSwitch.GetBoothObjectByID(5).PrepaidBalance);
            }

            FirstRun5 = false;
        }



        /// <summary>
        /// This event refreshes the elapsed time of the caller
        /// Timer eventHandler for booth 6
        /// </summary>
        private void Timer6_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (FirstRun6)
            {
                dt6Start = objSoftSwitch.GetBoothObjectByID(6).StartTime;
            }

            long timeEllapsed = (DateTime.Now.Ticks - dt6Start.Ticks) / 10000 / 1000;

            // With dt6 at midnight, 3,661 elapsed seconds show as 01:01:01.
            DateTime dt = dt6.AddSeconds(timeEllapsed);

            lblTimer6.Text = dt.ToString(("HH:mm:ss"));
            lblTimer6.ForeColor = Color.Red;

            CTimerEventProcessor(6, timeEllapsed);
            if (timeEllapsed > CurrentTimer6 - CMain.latancy || FirstRun6)
            {
                if (!FirstRun6)
                {
                    // CurrentTimer6 only grows here, and nothing in this handler resets it, so it
                    // must hold the right starting value before each new call on booth 6.
                    CurrentTimer6 = CurrentTimer6 + RTSecInterval6;
                }

                String RATE = objSoftSwitch.CalculateCallRate(int.Parse(timeEllapsed.ToString()), RatePerMin6, RTFirstInterval6, RTSecInterval6, ConnCharges6);
                IblRate6.Text = RATE;
                IblRate6.ForeColor = Color.Red;

                if (objSoftSwitch.GetBoothObjectByID(6).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun6)
                {
                    objSoftSwitch.AdjustPerpaidBalance(6, RTSecInterval6, decimal.Parse(RATE), RatePerMin6, RTFirstInterval6, RTSecInterval6, ConnCharges6);
                }

                // The message is sent on every firing, so the client gets the cumulative cost at
                // each threshold crossing.
                objSoftSwitch.SendUpdateToClient(6, "Call Cost: " + RATE);
            }

            if (dt.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(6, int.Parse(timeEllapsed.ToString()), objSoftSwitch.GetBoothObjectByID(6).PrepaidBalance);
            }

            FirstRun6 = false;
        }



        /// <summary>
        /// This event refreshes the elapsed time of the caller
        /// Timer eventHandler for booth 7
        /// </summary>
        private void Timer7_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (FirstRun7)
            {
                dt7Start = objSoftSwitch.GetBoothObjectByID(7).StartTime;                
            }

            long timeEllapsed = (DateTime.Now.Ticks - dt7Start.Ticks) / 10000 / 1000;

            DateTime dt = dt7.AddSeconds(timeEllapsed);

            lblTimer7.Text = dt.ToString(("HH:mm:ss"));
            lblTimer7.ForeColor = Color.Red;

            CTimerEventProcessor(7, timeEllapsed);
            // For example, with CurrentTimer7 = 120 and latancy = 1, elapsed 120 fires (120 > 119)
            // while 119 does not.
            if (timeEllapsed > CurrentTimer7 - CMain.latancy || FirstRun7)
            {
                if (!FirstRun7)
                {
                    CurrentTimer7 = CurrentTimer7 + RTSecInterval7;
                }

                String RATE = objSoftSwitch.CalculateCallRate(int.Parse(timeEllapsed.ToString()), RatePerMin7, RTFirstInterval7, RTSecInterval7, ConnCharges7);
                IblRate7.Text = RATE;
                IblRate7.ForeColor = Color.Red;

                if (objSoftSwitch.GetBoothObjectByID(7).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun7)
                {
                    // This is skipped on the first tick, so booth 7's first adjustment happens at
                    // the first threshold crossing after it.
                    objSoftSwitch.AdjustPerpaidBalance(7, RTSecInterval7, decimal.Parse(RATE), RatePerMin7, RTFirstInterval7, RTSecInterval7, ConnCharges7);
                }

                objSoftSwitch.SendUpdateToClient(7, "Call Cost: " + RATE);
            }

            if (dt.Second == 1)
            {
                // The save passes elapsed seconds as an int and the booth's balance as it stands
                // after this tick's billing step.
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(7, int.Parse(timeEllapsed.ToString()), objSoftSwitch.GetBoothObjectByID(7).PrepaidBalance);
            }

            FirstRun7 = false;
        }



        /// <summary>
        /// This event refreshes the elapsed time of the caller
        /// Timer eventHandler for booth 8
        /// </summary>
        private void Timer8_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (FirstRun8)
            {
                dt8Start = objSoftSwitch.GetBoothObjectByID(8).StartTime;                
            }

            // DateTime.Now is local time, so a change to the system clock during the call shifts
            // the computed seconds for booth 8.
            long timeEllapsed = (DateTime.Now.Ticks - dt8Start.Ticks) / 10000 / 1000;

            DateTime dt = dt8.AddSeconds(timeEllapsed);

            lblTimer8.Text = dt.ToString(("HH:mm:ss"));
            lblTimer8.ForeColor = Color.Red;

            CTimerEventProcessor(8, timeEllapsed);
            // This test runs after CTimerEventProcessor, so any state that call changes is in
            // place before booth 8 is billed on this tick.
            if (timeEllapsed > CurrentTimer8 - CMain.latancy || FirstRun8)
            {
                if (!FirstRun8)
                {
                    CurrentTimer8 = CurrentTimer8 + RTSecInterval8;
                }

                String RATE = objSoftSwitch.CalculateCallRate(int.Parse(timeEllapsed.ToString()), RatePerMin8, RTFirstInterval8, RTSecInterval8, ConnCharges8);
                IblRate8.Text = RATE;
                IblRate8.ForeColor = Color.Red;

                if (objSoftSwitch.GetBoothObjectByID(8).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun8)
                {
                    objSoftSwitch.AdjustPerpaidBalance(8, RTSecInterval8, decimal.Parse(RATE), RatePerMin8, RTFirstInterval8, RTSecInterval8, ConnCharges8);
                }

                // The client message starts with the same "Call Cost: " prefix for every booth,
                // followed by the raw RATE text.
                objSoftSwitch.SendUpdateToClient(8, "Call Cost: " + RATE);
            }

            if (dt.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(8, int.Parse(timeEllapsed.ToString()), objSoftSwitch.GetBoothObjectByID(8).PrepaidBalance);
            }            

            FirstRun8 = false;
        }

        /// <summary>
        /// This event refreshes the elapsed time of the caller
        /// Timer eventHandler for booth 9
        /// </summary>
        private void Timer9_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (FirstRun9)
            {
                // Booth 9 loads its start time only on the first tick, as the other booths do.
                dt9Start = objSoftSwitch.GetBoothObjectByID(9).StartTime;                
            }

            long timeEllapsed = (DateTime.Now.Ticks - dt9Start.Ticks) / 10000 / 1000;

            DateTime dt = dt9.AddSeconds(timeEllapsed);

            lblTimer9.Text = dt.ToString(("HH:mm:ss"));
            lblTimer9.ForeColor = Color.Red;

            CTimerEventProcessor(9, timeEllapsed);
            // The threshold comparison uses the shared CMain.latancy, so a change to it affects
            // the early-fire margin of every booth at once.
            if (timeEllapsed > CurrentTimer9 - CMain.latancy || FirstRun9)
            {
                if (!FirstRun9)
                {
                    CurrentTimer9 = CurrentTimer9 + RTSecInterval9;
                }

                String RATE = objSoftSwitch.CalculateCallRate(int.Parse(timeEllapsed.ToString()), RatePerMin9, RTFirstInterval9, RTSecInterval9, ConnCharges9);
                // From booth 9 onward the rate labels are named lblRateN; the text and red colour
                // are set the same way as for booths 1 to 8.
                lblRate9.Text = RATE;
                lblRate9.ForeColor = Color.Red;

                if (objSoftSwitch.GetBoothObjectByID(9).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun9)
                {
                    objSoftSwitch.AdjustPerpaidBalance(9, RTSecInterval9, decimal.Parse(RATE), RatePerMin9, RTFirstInterval9, RTSecInterval9, ConnCharges9);
                }

                objSoftSwitch.SendUpdateToClient(9, "Call Cost: " + RATE);
            }

            if (dt.Second == 1)
            {
                // A save fires only on ticks whose displayed seconds equal 1; a tick that skips
                // that second misses the save for that minute.
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(9, int.Parse(timeEllapsed.ToString()), objSoftSwitch.GetBoothObjectByID(9).PrepaidBalance);
            }            

            FirstRun9 = false;
        }

        /// <summary>
        /// This event refreshes the elapsed time of the caller
        /// Timer eventHandler for booth 10
        /// </summary>
        private void Timer10_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (FirstRun10)
            {
                dt10Start = objSoftSwitch.GetBoothObjectByID(10).StartTime;                
            }

            // Dividing by 10000 and then by 1000 truncates twice, which gives the same result as
            // dividing by 10,000,000 once for non-negative tick counts.
            long timeEllapsed = (DateTime.Now.Ticks - dt10Start.Ticks) / 10000 / 1000;

            DateTime dt = dt10.AddSeconds(timeEllapsed);

            lblTimer10.Text = dt.ToString(("HH:mm:ss"));
            lblTimer10.ForeColor = Color.Red;

            CTimerEventProcessor(10, timeEllapsed);
            // On any tick where this condition is false, booth 10 updates only its clock label,
            // CTimerEventProcessor and possibly the periodic save.
            if (timeEllapsed > CurrentTimer10 - CMain.latancy || FirstRun10)
            {
                if (!FirstRun10)
                {
                    CurrentTimer10 = CurrentTimer10 + RTSecInterval10;
                }

                String RATE = objSoftSwitch.CalculateCallRate(int.Parse(timeEllapsed.ToString()), RatePerMin10, RTFirstInterval10, RTSecInterval10, ConnCharges10);
                lblRate10.Text = RATE;
                lblRate10.ForeColor = Color.Red;

                if (objSoftSwitch.GetBoothObjectByID(10).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun10)
                {
                    // The balance change depends on how AdjustPerpaidBalance combines
                    // RTSecInterval10 with the parsed cumulative RATE; this handler passes both
                    // unchanged.
                    objSoftSwitch.AdjustPerpaidBalance(10, RTSecInterval10, decimal.Parse(RATE), RatePerMin10, RTFirstInterval10, RTSecInterval10, ConnCharges10);
                }

                objSoftSwitch.SendUpdateToClient(10, "Call Cost: " + RATE);
            }

            if (dt.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(10, int.Parse(timeEllapsed.ToString()), objSoftSwitch.GetBoothObjectByID(10).PrepaidBalance);
            }            

            // If an exception escapes an earlier step, this line is not reached and the next tick
            // repeats the first-run path for booth 10.
            FirstRun10 = false;
        }

        /// <summary>
        /// This event refreshes the elapsed time of the caller
        /// Timer eventHandler for booth 11
        /// </summary>
        private void Timer11_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (FirstRun11)
            {
                dt11Start = objSoftSwitch.GetBoothObjectByID(11).StartTime;                
            }

            long timeEllapsed = (DateTime.Now.Ticks - dt11Start.Ticks) / 10000 / 1000;

            // dt11 supplies the clock's zero point, so the label reads as a call duration only
            // when dt11's time of day is midnight.
            DateTime dt = dt11.AddSeconds(timeEllapsed);

            lblTimer11.Text = dt.ToString(("HH:mm:ss"));
            lblTimer11.ForeColor = Color.Red;

            CTimerEventProcessor(11, timeEllapsed);
            // For example, with RTSecInterval11 = 60, CurrentTimer11 = 60 and latancy = 1, firings
            // happen at elapsed 60, 120, 180 and so on, each one second before the next threshold
            // is due.
            if (timeEllapsed > CurrentTimer11 - CMain.latancy || FirstRun11)
            {
                if (!FirstRun11)
                {
                    CurrentTimer11 = CurrentTimer11 + RTSecInterval11;
                }

                String RATE = objSoftSwitch.CalculateCallRate(int.Parse(timeEllapsed.ToString()), RatePerMin11, RTFirstInterval11, RTSecInterval11, ConnCharges11);
                lblRate11.Text = RATE;
                lblRate11.ForeColor = Color.Red;

                if (objSoftSwitch.GetBoothObjectByID(11).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun11)
                {
                    objSoftSwitch.AdjustPerpaidBalance(11, RTSecInterval11, decimal.Parse(RATE), RatePerMin11, RTFirstInterval11, RTSecInterval11, ConnCharges11);
                }

                objSoftSwitch.SendUpdateToClient(11, "Call Cost: " + RATE);
            }


            if (dt.Second == 1)
            {
                  // This is the same per-minute save as the other booths, using booth 11's ID and
                  // its current prepaid balance.
                  m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(11, int.Parse(timeEllapsed.ToString()), objSoftSwitch.GetBoothObjectByID(11).PrepaidBalance);  
            }            

            FirstRun11 = false;
        }

        /// <summary>
        /// This event refreshes the elapsed time of the caller
        /// Timer eventHandler for booth 12
        /// </summary>
        private void Timer12_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (FirstRun12)
            {
                // Booth 12's start time is cached once per call in dt12Start.
                dt12Start = objSoftSwitch.GetBoothObjectByID(12).StartTime;                
            }

            long timeEllapsed = (DateTime.Now.Ticks - dt12Start.Ticks) / 10000 / 1000;

            DateTime dt = dt12.AddSeconds(timeEllapsed);

            lblTimer12.Text = dt.ToString(("HH:mm:ss"));
            lblTimer12.ForeColor = Color.Red;

            CTimerEventProcessor(12, timeEllapsed);
            if (timeEllapsed > CurrentTimer12 - CMain.latancy || FirstRun12)
            {
                if (!FirstRun12)
                {
                    CurrentTimer12 = CurrentTimer12 + RTSecInterval12;
                }

                // The cost always covers the full elapsed time, so the value shown rises with each
                // firing rather than resetting per interval.
                String RATE = objSoftSwitch.CalculateCallRate(int.Parse(timeEllapsed.ToString()), RatePerMin12, RTFirstInterval12, RTSecInterval12, ConnCharges12);
                lblRate12.Text = RATE;
                lblRate12.ForeColor = Color.Red;

                if (objSoftSwitch.GetBoothObjectByID(12).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun12)
                {
                    objSoftSwitch.AdjustPerpaidBalance(12, RTSecInterval12, decimal.Parse(RATE), RatePerMin12, RTFirstInterval12, RTSecInterval12, ConnCharges12);
                }

                objSoftSwitch.SendUpdateToClient(12, "Call Cost: " + RATE);
            }

            if (dt.Second == 1)
            {
                // The elapsed count is stored as an int, so the Int32 conversion limit applies
                // here as well.
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(12, int.Parse(timeEllapsed.ToString()), objSoftSwitch.GetBoothObjectByID(12).PrepaidBalance);
            }            

            FirstRun12 = false;
        }

        /// <summary>
        /// This event refreshes the elapsed time of the caller
        /// Timer eventHandler for booth 13
        /// </summary>
        private void Timer13_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (FirstRun13)
            {
                // Every later tick of booth 13's call depends on dt13Start, which is set here from
                // the booth object.
                dt13Start = objSoftSwitch.GetBoothObjectByID(13).StartTime;
            }

            long timeEllapsed = (DateTime.Now.Ticks - dt13Start.Ticks) / 10000 / 1000;

            DateTime dt = dt13.AddSeconds(timeEllapsed);

            lblTimer13.Text = dt.ToString(("HH:mm:ss"));
            lblTimer13.ForeColor = Color.Red;

            CTimerEventProcessor(13, timeEllapsed);
            if (timeEllapsed > CurrentTimer13 - CMain.latancy || FirstRun13)
            {
                if (!FirstRun13)
                {
                    // This happens only after the first tick; the first-tick firing leaves
                    // CurrentTimer13 untouched, so the first real crossing is governed by the
                    // value set before the call.
                    CurrentTimer13 = CurrentTimer13 + RTSecInterval13;
                }

                String RATE = objSoftSwitch.CalculateCallRate(int.Parse(timeEllapsed.ToString()), RatePerMin13, RTFirstInterval13, RTSecInterval13, ConnCharges13);
                lblRate13.Text = RATE;
                lblRate13.ForeColor = Color.Red;

                if (objSoftSwitch.GetBoothObjectByID(13).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun13)
                {
                    objSoftSwitch.AdjustPerpaidBalance(13, RTSecInterval13, decimal.Parse(RATE), RatePerMin13, RTFirstInterval13, RTSecInterval13, ConnCharges13);
                }

                // The message goes out after any prepaid adjustment, so the balance is already
                // debited when the client sees the new cost.
                objSoftSwitch.SendUpdateToClient(13, "Call Cost: " + RATE);
            }

            if (dt.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(13, int.Parse(timeEllapsed.ToString()), objSoftSwitch.GetBoothObjectByID(13).PrepaidBalance);
            }            

            FirstRun13 = false;
        }

        /// <summary>
        /// This event refreshes the elapsed time of the caller
        /// Timer eventHandler for booth 14
        /// </summary>
        private void Timer14_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (FirstRun14)
            {
                dt14Start = objSoftSwitch.GetBoothObjectByID(14).StartTime;
            }

            long timeEllapsed = (DateTime.Now.Ticks - dt14Start.Ticks) / 10000 / 1000;

            // The clock label for booth 14 is derived from dt14 plus elapsed seconds, not from
            // dt14Start directly.
            DateTime dt = dt14.AddSeconds(timeEllapsed);

            lblTimer14.Text = dt.ToString(("HH:mm:ss"));
            lblTimer14.ForeColor = Color.Red;

            CTimerEventProcessor(14, timeEllapsed);
            if (timeEllapsed > CurrentTimer14 - CMain.latancy || FirstRun14)
            {
                if (!FirstRun14)
                {
                    CurrentTimer14 = CurrentTimer14 + RTSecInterval14;
                }

                String RATE = objSoftSwitch.CalculateCallRate(int.Parse(timeEllapsed.ToString()), RatePerMin14, RTFirstInterval14, RTSecInterval14, ConnCharges14);
                lblRate14.Text = RATE;
                lblRate14.ForeColor = Color.Red;

                // The first tick is excluded from prepaid billing here, as for every booth.
                if (objSoftSwitch.GetBoothObjectByID(14).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun14)
                {
                    objSoftSwitch.AdjustPerpaidBalance(14, RTSecInterval14, decimal.Parse(RATE), RatePerMin14, RTFirstInterval14, RTSecInterval14, ConnCharges14);
                }

                objSoftSwitch.SendUpdateToClient(14, "Call Cost: " + RATE);
            }

            if (dt.Second == 1)
            {
                // The balance saved is whatever the booth object holds now, so this save reflects
                // any deduction made on this same tick.
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(14, int.Parse(timeEllapsed.ToString()), objSoftSwitch.GetBoothObjectByID(14).PrepaidBalance);
            }            

            FirstRun14 = false;
        }

        /// <summary>
        /// This event refreshes the elapsed time of the caller
        /// Timer eventHandler for booth 15
        /// </summary>
        private void Timer15_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (FirstRun15)
            {
                dt15Start = objSoftSwitch.GetBoothObjectByID(15).StartTime;                
            }

            // A start time earlier than the clock by days still yields a valid long count, but the
            // int.Parse calls below throw once it passes Int32.MaxValue seconds.
            long timeEllapsed = (DateTime.Now.Ticks - dt15Start.Ticks) / 10000 / 1000;

            DateTime dt = dt15.AddSeconds(timeEllapsed);

            lblTimer15.Text = dt.ToString(("HH:mm:ss"));
            lblTimer15.ForeColor = Color.Red;

            CTimerEventProcessor(15, timeEllapsed);
            if (timeEllapsed > CurrentTimer15 - CMain.latancy || FirstRun15)
            {
                if (!FirstRun15)
                {
                    CurrentTimer15 = CurrentTimer15 + RTSecInterval15;
                }

                // The rate label is updated only on firing ticks, so between thresholds it keeps
                // showing the last computed cost.
                String RATE = objSoftSwitch.CalculateCallRate(int.Parse(timeEllapsed.ToString()), RatePerMin15, RTFirstInterval15, RTSecInterval15, ConnCharges15);
                lblRate15.Text = RATE;
                lblRate15.ForeColor = Color.Red;

                if (objSoftSwitch.GetBoothObjectByID(15).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun15)
                {
                    objSoftSwitch.AdjustPerpaidBalance(15, RTSecInterval15, decimal.Parse(RATE), RatePerMin15, RTFirstInterval15, RTSecInterval15, ConnCharges15);
                }

                objSoftSwitch.SendUpdateToClient(15, "Call Cost: " + RATE);
            }

             // The save depends on dt.Second, not on elapsed seconds modulo 60, so dt15's own
             // seconds shift which call second triggers it.
             if (dt.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(15, int.Parse(timeEllapsed.ToString()), objSoftSwitch.GetBoothObjectByID(15).PrepaidBalance);
            }            

            FirstRun15 = false;
        }

        /// <summary>
        /// This event refreshes the elapsed time of the caller
        /// Timer eventHandler for booth 16
        /// </summary>
        private void Timer16_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (FirstRun16)
            {
                dt16Start = objSoftSwitch.GetBoothObjectByID(16).StartTime;                
            }

            // This is the same truncated whole-second count as the other booths, taken from booth
            // 16's cached start.
            long timeEllapsed = (DateTime.Now.Ticks - dt16Start.Ticks) / 10000 / 1000;

            DateTime dt = dt16.AddSeconds(timeEllapsed);

            lblTimer16.Text = dt.ToString(("HH:mm:ss"));
            lblTimer16.ForeColor = Color.Red;

            CTimerEventProcessor(16, timeEllapsed);
            if (timeEllapsed > CurrentTimer16 - CMain.latancy || FirstRun16)
            {
                if (!FirstRun16)
                {
                    // If RTSecInterval16 is 0, the threshold never advances, and every later tick
                    // passes the test and fires the block again.
                    CurrentTimer16 = CurrentTimer16 + RTSecInterval16;
                }

                String RATE = objSoftSwitch.CalculateCallRate(int.Parse(timeEllapsed.ToString()), RatePerMin16, RTFirstInterval16, RTSecInterval16, ConnCharges16);
                lblRate16.Text = RATE;
                lblRate16.ForeColor = Color.Red;

                if (objSoftSwitch.GetBoothObjectByID(16).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun16)
                {
                    objSoftSwitch.AdjustPerpaidBalance(16, RTSecInterval16, decimal.Parse(RATE), RatePerMin16, RTFirstInterval16, RTSecInterval16, ConnCharges16);
                }

                objSoftSwitch.SendUpdateToClient(16, "Call Cost: " + RATE);
            }

            if (dt.Second == 1)
            {
                // Booth 16's save uses the booth object's PrepaidBalance whatever the booth type
                // is.
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(16, int.Parse(timeEllapsed.ToString()), objSoftSwitch.GetBoothObjectByID(16).PrepaidBalance);
            }            

            FirstRun16 = false;
        }

        /// <summary>
        /// This event refreshes the elapsed time of the caller
        /// Timer eventHandler for booth 17
        /// </summary>
        private void Timer17_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (FirstRun17)
            {
                // FirstRun17 is read here and in three later checks, so it must stay true for the
                // whole first tick.
                dt17Start = objSoftSwitch.GetBoothObjectByID(17).StartTime;                
            }

            long timeEllapsed = (DateTime.Now.Ticks - dt17Start.Ticks) / 10000 / 1000;

            DateTime dt = dt17.AddSeconds(timeEllapsed);

            lblTimer17.Text = dt.ToString(("HH:mm:ss"));
            lblTimer17.ForeColor = Color.Red;

            CTimerEventProcessor(17, timeEllapsed);
            if (timeEllapsed > CurrentTimer17 - CMain.latancy || FirstRun17)
            {
                if (!FirstRun17)
                {
                    CurrentTimer17 = CurrentTimer17 + RTSecInterval17;
                }

                // CalculateCallRate receives booth 17's per-minute rate, both intervals and
                // connection charges on every firing.
                String RATE = objSoftSwitch.CalculateCallRate(int.Parse(timeEllapsed.ToString()), RatePerMin17, RTFirstInterval17, RTSecInterval17, ConnCharges17);
                lblRate17.Text = RATE;
                lblRate17.ForeColor = Color.Red;

                if (objSoftSwitch.GetBoothObjectByID(17).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun17)
                {
                    objSoftSwitch.AdjustPerpaidBalance(17, RTSecInterval17, decimal.Parse(RATE), RatePerMin17, RTFirstInterval17, RTSecInterval17, ConnCharges17);
                }

                objSoftSwitch.SendUpdateToClient(17, "Call Cost: " + RATE);
            }

             // When dt.Second is 1, the save runs after billing, so it records the state left by
             // this tick's cost update.
             if (dt.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(17, int.Parse(timeEllapsed.ToString()), objSoftSwitch.GetBoothObjectByID(17).PrepaidBalance);
            }            

            FirstRun17 = false;
        }

        /// <summary>
        /// This event refreshes the elapsed time of the caller
        /// Timer eventHandler for booth 18
        /// </summary>
        private void Timer18_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (FirstRun18)
            {
                dt18Start = objSoftSwitch.GetBoothObjectByID(18).StartTime;                
            }

            // Booth 18's count uses the same tick-to-second conversion: 600,000,000 ticks gives 60
            // seconds.
            long timeEllapsed = (DateTime.Now.Ticks - dt18Start.Ticks) / 10000 / 1000;

            DateTime dt = dt18.AddSeconds(timeEllapsed);

            lblTimer18.Text = dt.ToString(("HH:mm:ss"));
            lblTimer18.ForeColor = Color.Red;

            CTimerEventProcessor(18, timeEllapsed);
            if (timeEllapsed > CurrentTimer18 - CMain.latancy || FirstRun18)
            {
                if (!FirstRun18)
                {
                    CurrentTimer18 = CurrentTimer18 + RTSecInterval18;
                }

                // A CalculateCallRate result that decimal.Parse rejects throws only on prepaid
                // booths; for other booths the same text is just displayed and sent.
                String RATE = objSoftSwitch.CalculateCallRate(int.Parse(timeEllapsed.ToString()), RatePerMin18, RTFirstInterval18, RTSecInterval18, ConnCharges18);
                lblRate18.Text = RATE;
                lblRate18.ForeColor = Color.Red;

                if (objSoftSwitch.GetBoothObjectByID(18).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun18)
                {
                    objSoftSwitch.AdjustPerpaidBalance(18, RTSecInterval18, decimal.Parse(RATE), RatePerMin18, RTFirstInterval18, RTSecInterval18, ConnCharges18);
                }

                objSoftSwitch.SendUpdateToClient(18, "Call Cost: " + RATE);
            }

            if (dt.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(18, int.Parse(timeEllapsed.ToString()), objSoftSwitch.GetBoothObjectByID(18).PrepaidBalance);
            }            

            // Once this runs, later ticks for booth 18 skip the start-time load and bill only on
            // threshold crossings.
            FirstRun18 = false;
        }
        #endregion
     }

}
