/*
 * Tracks running call time and cost for booths 4 to 20, one timer-elapsed handler per booth, all
 * following the same sequence. Each tick turns the time since the booth's start into whole seconds
 * and writes it as a clock into column 5 of grid row (booth ID − 1). Once per billing step it
 * recalculates the cost, writes it into column 6, sends it to the booth's client and, for prepaid
 * booths, adjusts the balance. Each handler has its own per-booth fields: FirstRunN, dtNStart,
 * dtN, CurrentTimerN and the rate settings. FirstRunN must be true on the first tick, because only
 * that tick reads the start time from objSoftSwitch.
 */
using System;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Security.Permissions;
using System.Timers;
using System.Windows.Forms;

namespace SynoLor
{
    public partial class GridView : Form
    {
        /// <summary>
        /// Runs on each tick of booth 4's timer and drives grid row index 3. The first tick sets
        /// the start time, shows a cost and pushes it to the client without charging. Later ticks
        /// show a new cost only when the elapsed seconds near the next billing boundary held in
        /// CurrentTimer4.
        /// </summary>
        void Timer4_Elapsed(object sender, ElapsedEventArgs e)
        {
            // The start time is read only once per call, while FirstRun4 is true. Later ticks
            // reuse dt4Start, so the elapsed time keeps counting from that fixed point.
            if (FirstRun4) { dt4Start = objSoftSwitch.GetBoothObjectByID(4).StartTime; }

            // Ticks are 100 ns, so /10000 gives milliseconds and /1000 gives seconds. Integer
            // division drops the fraction: 95.7 s is 957,000,000 ticks, then 95,700 ms, then 95 s.
            long nSpan = (DateTime.Now.Ticks - dt4Start.Ticks) / 10000 / 1000; // calculate main time
            // The shown clock is dt4 plus the whole elapsed seconds. If dt4 holds 00:00:00, 95 s
            // displays as 00:01:35.
            DateTime dtCurrent = dt4.AddSeconds(nSpan); // add it to inital time
            dgUsers.Rows[3].Cells[5].Value = dtCurrent.ToString("HH:mm:ss");
            dgUsers.Rows[3].Cells[5].Style.ForeColor = Color.Red;
            // The check fires CMain.latancy seconds before the boundary. With CurrentTimer4 = 60
            // and latancy = 2, a span of 59 passes (59 > 58). If RTSecInterval4 is 30,
            // CurrentTimer4 then moves to 90, so later ticks wait until the span passes 88. On the
            // first tick the block always runs, and the boundary does not move.
            if (nSpan > (CurrentTimer4 - CMain.latancy) || FirstRun4)
            {
                // add seconds
                if (!FirstRun4)
                    CurrentTimer4 += RTSecInterval4;

                // The long span is turned into an int through its string form, so
                // CalculateCallRate gets whole seconds. A span beyond Int32 range would make
                // Int32.Parse throw an OverflowException.
                string strCostOfCall = CalculateCallRate(Int32.Parse(nSpan.ToString()), RatePerMin4, RTFirstInterval4, RTSecInterval4, ConnCharges4);
                dgUsers.Rows[3].Cells[6].Value = strCostOfCall;
                dgUsers.Rows[3].Cells[6].Style.ForeColor = Color.Red;
                // The cost string is parsed back into a decimal for the balance adjustment.
                // Skipping this on the first tick means the balance is not touched until the first
                // boundary is crossed.
                if (objSoftSwitch.GetBoothObjectByID(4).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun4) { objSoftSwitch.AdjustPerpaidBalance(4, RTSecInterval4, Decimal.Parse(strCostOfCall), RatePerMin4, RTFirstInterval4, RTSecInterval4, ConnCharges4); } // adjust prepaid balance
                // The client gets an update every time the cost is recalculated, including the
                // first tick.
                objSoftSwitch.SendUpdateToClient(4, "Call Cost: " + strCostOfCall);
            }

            // The time-record update runs only when the displayed clock's seconds equal 1, so at
            // most once per minute of display. Every tick that lands within that second repeats
            // the call.
            if (dtCurrent.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(4, Int32.Parse(nSpan.ToString()), objSoftSwitch.GetBoothObjectByID(4).PrepaidBalance);
            }
            // The flag is cleared last, so every check in this first tick still sees it as true.
            FirstRun4 = false;
        }

        /// <summary>
        /// Booth 5 handler, using grid row index 4 and the field set ending in 5. It runs the same
        /// sequence as booth 4: start capture, seconds, display, boundary-gated cost and prepaid
        /// adjustment, then the per-minute record.
        /// </summary>
        void Timer5_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (FirstRun5) { dt5Start = objSoftSwitch.GetBoothObjectByID(5).StartTime; }

            // With 3,000,000,000 ticks elapsed (300 s), this yields 3,000,000,000 / 10000 / 1000 =
            // 300.
            long nSpan = (DateTime.Now.Ticks - dt5Start.Ticks) / 10000 / 1000; // calculate main time
            DateTime dtCurrent = dt5.AddSeconds(nSpan); // add it to inital time
            dgUsers.Rows[4].Cells[5].Value = dtCurrent.ToString("HH:mm:ss");
            dgUsers.Rows[4].Cells[5].Style.ForeColor = Color.Red;
            // Until the first boundary passes, CurrentTimer5 stays at whatever value it held
            // before this handler's first tick. Only later passes add RTSecInterval5.
            if (nSpan > (CurrentTimer5 - CMain.latancy) || FirstRun5)
            {
                // add seconds
                if (!FirstRun5)
                    CurrentTimer5 += RTSecInterval5;

                string strCostOfCall = CalculateCallRate(Int32.Parse(nSpan.ToString()), RatePerMin5, RTFirstInterval5, RTSecInterval5, ConnCharges5);
                dgUsers.Rows[4].Cells[6].Value = strCostOfCall;
                dgUsers.Rows[4].Cells[6].Style.ForeColor = Color.Red;
                // Booth type is compared with the string that CMain.ParseXMLTag returns for
                // "Prepaid". Any other type skips the balance adjustment but still gets the cost
                // display and client update.
                if (objSoftSwitch.GetBoothObjectByID(5).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun5) { objSoftSwitch.AdjustPerpaidBalance(5, RTSecInterval5, Decimal.Parse(strCostOfCall), RatePerMin5, RTFirstInterval5, RTSecInterval5, ConnCharges5); } // adjust prepaid balance
                objSoftSwitch.SendUpdateToClient(5, "Call Cost: " + strCostOfCall);
            }

            if (dtCurrent.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(5, Int32.Parse(nSpan.ToString()), objSoftSwitch.GetBoothObjectByID(5).PrepaidBalance);
            }
            FirstRun5 = false;

        }

        /// <summary>
        /// Booth 6 handler: grid row index 5, fields ending in 6, the same tick sequence as the
        /// other booths.
        /// </summary>
        void Timer6_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (FirstRun6) { dt6Start = objSoftSwitch.GetBoothObjectByID(6).StartTime; }

            long nSpan = (DateTime.Now.Ticks - dt6Start.Ticks) / 10000 / 1000; // calculate main time
            DateTime dtCurrent = dt6.AddSeconds(nSpan); // add it to inital time
            dgUsers.Rows[5].Cells[5].Value = dtCurrent.ToString("HH:mm:ss");
            dgUsers.Rows[5].Cells[5].Style.ForeColor = Color.Red;
            // If RTSecInterval6 is 0 and the first boundary has passed, CurrentTimer6 never grows.
            // The block then reruns on every tick.
            if (nSpan > (CurrentTimer6 - CMain.latancy) || FirstRun6)
            {
                // add seconds
                if (!FirstRun6)
                    CurrentTimer6 += RTSecInterval6;

                string strCostOfCall = CalculateCallRate(Int32.Parse(nSpan.ToString()), RatePerMin6, RTFirstInterval6, RTSecInterval6, ConnCharges6);
                dgUsers.Rows[5].Cells[6].Value = strCostOfCall;
                dgUsers.Rows[5].Cells[6].Style.ForeColor = Color.Red;
                // AdjustPerpaidBalance receives both the step length and the full rate settings,
                // alongside the parsed total cost.
                if (objSoftSwitch.GetBoothObjectByID(6).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun6) { objSoftSwitch.AdjustPerpaidBalance(6, RTSecInterval6, Decimal.Parse(strCostOfCall), RatePerMin6, RTFirstInterval6, RTSecInterval6, ConnCharges6); } // adjust prepaid balance
                objSoftSwitch.SendUpdateToClient(6, "Call Cost: " + strCostOfCall);
            }

            if (dtCurrent.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(6, Int32.Parse(nSpan.ToString()), objSoftSwitch.GetBoothObjectByID(6).PrepaidBalance);
            }
            FirstRun6 = false;
        }

        /// <summary>
        /// Booth 7 handler: grid row index 6, fields ending in 7. Time display updates every tick;
        /// cost work happens only at billing boundaries.
        /// </summary>
        void Timer7_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (FirstRun7) { dt7Start = objSoftSwitch.GetBoothObjectByID(7).StartTime; }

            long nSpan = (DateTime.Now.Ticks - dt7Start.Ticks) / 10000 / 1000; // calculate main time
            // The clock column shows dt7 shifted by the call length, not the raw span. The span
            // itself is what goes to rating and status updates.
            DateTime dtCurrent = dt7.AddSeconds(nSpan); // add it to inital time
            dgUsers.Rows[6].Cells[5].Value = dtCurrent.ToString("HH:mm:ss");
            dgUsers.Rows[6].Cells[5].Style.ForeColor = Color.Red;
            if (nSpan > (CurrentTimer7 - CMain.latancy) || FirstRun7)
            {
                // add seconds
                if (!FirstRun7)
                    CurrentTimer7 += RTSecInterval7;

                // The total cost comes from the whole elapsed span each time, not from the step
                // just added.
                string strCostOfCall = CalculateCallRate(Int32.Parse(nSpan.ToString()), RatePerMin7, RTFirstInterval7, RTSecInterval7, ConnCharges7);
                dgUsers.Rows[6].Cells[6].Value = strCostOfCall;
                dgUsers.Rows[6].Cells[6].Style.ForeColor = Color.Red;
                if (objSoftSwitch.GetBoothObjectByID(7).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun7) { objSoftSwitch.AdjustPerpaidBalance(7, RTSecInterval7, Decimal.Parse(strCostOfCall), RatePerMin7, RTFirstInterval7, RTSecInterval7, ConnCharges7); } // adjust prepaid balance
                objSoftSwitch.SendUpdateToClient(7, "Call Cost: " + strCostOfCall);
            }

            if (dtCurrent.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(7, Int32.Parse(nSpan.ToString()), objSoftSwitch.GetBoothObjectByID(7).PrepaidBalance);
            }
            FirstRun7 = false;
        }

        /// <summary>
        /// Booth 8 handler: grid row index 7, fields ending in 8, following the shared per-booth
        /// sequence.
        /// </summary>
        void Timer8_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (FirstRun8) { dt8Start = objSoftSwitch.GetBoothObjectByID(8).StartTime; }

            long nSpan = (DateTime.Now.Ticks - dt8Start.Ticks) / 10000 / 1000; // calculate main time
            DateTime dtCurrent = dt8.AddSeconds(nSpan); // add it to inital time
            dgUsers.Rows[7].Cells[5].Value = dtCurrent.ToString("HH:mm:ss");
            dgUsers.Rows[7].Cells[5].Style.ForeColor = Color.Red;
            // Example: latancy 1, CurrentTimer8 = 30 and RTSecInterval8 = 30. Spans 30, 60 and 90
            // each trigger once, lifting the boundary to 60, 90 and 120.
            if (nSpan > (CurrentTimer8 - CMain.latancy) || FirstRun8)
            {
                // add seconds
                if (!FirstRun8)
                    CurrentTimer8 += RTSecInterval8;

                string strCostOfCall = CalculateCallRate(Int32.Parse(nSpan.ToString()), RatePerMin8, RTFirstInterval8, RTSecInterval8, ConnCharges8);
                dgUsers.Rows[7].Cells[6].Value = strCostOfCall;
                dgUsers.Rows[7].Cells[6].Style.ForeColor = Color.Red;
                if (objSoftSwitch.GetBoothObjectByID(8).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun8) { objSoftSwitch.AdjustPerpaidBalance(8, RTSecInterval8, Decimal.Parse(strCostOfCall), RatePerMin8, RTFirstInterval8, RTSecInterval8, ConnCharges8); } // adjust prepaid balance
                objSoftSwitch.SendUpdateToClient(8, "Call Cost: " + strCostOfCall);
            }

            // With dt8 at 10:00:00 and a span of 61, the clock reads 10:01:01 and the status
            // record is sent.
            if (dtCurrent.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(8, Int32.Parse(nSpan.ToString()), objSoftSwitch.GetBoothObjectByID(8).PrepaidBalance);
            }
            FirstRun8 = false;
        }

        /// <summary>
        /// Booth 9 handler: grid row index 8, fields ending in 9.
        /// </summary>
        void Timer9_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (FirstRun9) { dt9Start = objSoftSwitch.GetBoothObjectByID(9).StartTime; }

            long nSpan = (DateTime.Now.Ticks - dt9Start.Ticks) / 10000 / 1000; // calculate main time
            DateTime dtCurrent = dt9.AddSeconds(nSpan); // add it to inital time
            dgUsers.Rows[8].Cells[5].Value = dtCurrent.ToString("HH:mm:ss");
            dgUsers.Rows[8].Cells[5].Style.ForeColor = Color.Red;
            // The first tick enters through the FirstRun9 term even when the span is 0.
            if (nSpan > (CurrentTimer9 - CMain.latancy) || FirstRun9)
            {
                // add seconds
                if (!FirstRun9)
                    CurrentTimer9 += RTSecInterval9;

                string strCostOfCall = CalculateCallRate(Int32.Parse(nSpan.ToString()), RatePerMin9, RTFirstInterval9, RTSecInterval9, ConnCharges9);
                dgUsers.Rows[8].Cells[6].Value = strCostOfCall;
                dgUsers.Rows[8].Cells[6].Style.ForeColor = Color.Red;
                // The balance call takes the booth ID 9, so it must match the ID passed to
                // GetBoothObjectByID above.
                if (objSoftSwitch.GetBoothObjectByID(9).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun9) { objSoftSwitch.AdjustPerpaidBalance(9, RTSecInterval9, Decimal.Parse(strCostOfCall), RatePerMin9, RTFirstInterval9, RTSecInterval9, ConnCharges9); } // adjust prepaid balance
                objSoftSwitch.SendUpdateToClient(9, "Call Cost: " + strCostOfCall);
            }

            if (dtCurrent.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(9, Int32.Parse(nSpan.ToString()), objSoftSwitch.GetBoothObjectByID(9).PrepaidBalance);
            }
            FirstRun9 = false;
        }

        /// <summary>
        /// Booth 10 handler: grid row index 9, fields ending in 10.
        /// </summary>
        void Timer10_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (FirstRun10) { dt10Start = objSoftSwitch.GetBoothObjectByID(10).StartTime; }

            long nSpan = (DateTime.Now.Ticks - dt10Start.Ticks) / 10000 / 1000; // calculate main time
            DateTime dtCurrent = dt10.AddSeconds(nSpan); // add it to inital time
            dgUsers.Rows[9].Cells[5].Value = dtCurrent.ToString("HH:mm:ss");
            dgUsers.Rows[9].Cells[5].Style.ForeColor = Color.Red;
            // Each pass raises the boundary by exactly one RTSecInterval10 step. If ticks are far
            // apart, the span can stay above several steps, so catching up takes one tick per
            // step.
            if (nSpan > (CurrentTimer10 - CMain.latancy) || FirstRun10)
            {
                // add seconds
                if (!FirstRun10)
                    CurrentTimer10 += RTSecInterval10;

                string strCostOfCall = CalculateCallRate(Int32.Parse(nSpan.ToString()), RatePerMin10, RTFirstInterval10, RTSecInterval10, ConnCharges10);
                dgUsers.Rows[9].Cells[6].Value = strCostOfCall;
                dgUsers.Rows[9].Cells[6].Style.ForeColor = Color.Red;
                if (objSoftSwitch.GetBoothObjectByID(10).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun10) { objSoftSwitch.AdjustPerpaidBalance(10, RTSecInterval10, Decimal.Parse(strCostOfCall), RatePerMin10, RTFirstInterval10, RTSecInterval10, ConnCharges10); } // adjust prepaid balance
                objSoftSwitch.SendUpdateToClient(10, "Call Cost: " + strCostOfCall);
            }

            if (dtCurrent.Second == 1)
            {
                // The prepaid balance sent here is read fresh from the booth object, after any
                // adjustment made earlier in this tick.
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(10, Int32.Parse(nSpan.ToString()), objSoftSwitch.GetBoothObjectByID(10).PrepaidBalance);
            }
            FirstRun10 = false;
        }

        /// <summary>
        /// Booth 11 handler: grid row index 10, fields ending in 11.
        /// </summary>
        void Timer11_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (FirstRun11) { dt11Start = objSoftSwitch.GetBoothObjectByID(11).StartTime; }

            long nSpan = (DateTime.Now.Ticks - dt11Start.Ticks) / 10000 / 1000; // calculate main time
            DateTime dtCurrent = dt11.AddSeconds(nSpan); // add it to inital time
            dgUsers.Rows[10].Cells[5].Value = dtCurrent.ToString("HH:mm:ss");
            dgUsers.Rows[10].Cells[5].Style.ForeColor = Color.Red;
            if (nSpan > (CurrentTimer11 - CMain.latancy) || FirstRun11)
            {
                // add seconds
                if (!FirstRun11)
                    CurrentTimer11 += RTSecInterval11;

                // RTFirstInterval11 is passed only to the rate calculation and the balance call.
                // The boundary test here advances by RTSecInterval11 alone.
                string strCostOfCall = CalculateCallRate(Int32.Parse(nSpan.ToString()), RatePerMin11, RTFirstInterval11, RTSecInterval11, ConnCharges11);
                dgUsers.Rows[10].Cells[6].Value = strCostOfCall;
                dgUsers.Rows[10].Cells[6].Style.ForeColor = Color.Red;
                if (objSoftSwitch.GetBoothObjectByID(11).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun11) { objSoftSwitch.AdjustPerpaidBalance(11, RTSecInterval11, Decimal.Parse(strCostOfCall), RatePerMin11, RTFirstInterval11, RTSecInterval11, ConnCharges11); } // adjust prepaid balance
                objSoftSwitch.SendUpdateToClient(11, "Call Cost: " + strCostOfCall);
            }

            if (dtCurrent.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(11, Int32.Parse(nSpan.ToString()), objSoftSwitch.GetBoothObjectByID(11).PrepaidBalance);
            }
            FirstRun11 = false;
        }

        /// <summary>
        /// Booth 12 handler: grid row index 11, fields ending in 12.
        /// </summary>
        void Timer12_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (FirstRun12) { dt12Start = objSoftSwitch.GetBoothObjectByID(12).StartTime; }

            long nSpan = (DateTime.Now.Ticks - dt12Start.Ticks) / 10000 / 1000; // calculate main time
            DateTime dtCurrent = dt12.AddSeconds(nSpan); // add it to inital time
            dgUsers.Rows[11].Cells[5].Value = dtCurrent.ToString("HH:mm:ss");
            dgUsers.Rows[11].Cells[5].Style.ForeColor = Color.Red;
            // Same latancy-ahead test: with latancy 2, a boundary at 120 is triggered by a span of
            // 119.
            if (nSpan > (CurrentTimer12 - CMain.latancy) || FirstRun12)
            {
                // add seconds
                if (!FirstRun12)
                    CurrentTimer12 += RTSecInterval12;

                string strCostOfCall = CalculateCallRate(Int32.Parse(nSpan.ToString()), RatePerMin12, RTFirstInterval12, RTSecInterval12, ConnCharges12);
                dgUsers.Rows[11].Cells[6].Value = strCostOfCall;
                dgUsers.Rows[11].Cells[6].Style.ForeColor = Color.Red;
                if (objSoftSwitch.GetBoothObjectByID(12).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun12) { objSoftSwitch.AdjustPerpaidBalance(12, RTSecInterval12, Decimal.Parse(strCostOfCall), RatePerMin12, RTFirstInterval12, RTSecInterval12, ConnCharges12); } // adjust prepaid balance
                objSoftSwitch.SendUpdateToClient(12, "Call Cost: " + strCostOfCall);
            }

            if (dtCurrent.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(12, Int32.Parse(nSpan.ToString()), objSoftSwitch.GetBoothObjectByID(12).PrepaidBalance);
            }
            FirstRun12 = false;
        }

        /// <summary>
        /// Booth 13 handler: grid row index 12, fields ending in 13.
        /// </summary>
        void Timer13_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (FirstRun13) { dt13Start = objSoftSwitch.GetBoothObjectByID(13).StartTime; }

            long nSpan = (DateTime.Now.Ticks - dt13Start.Ticks) / 10000 / 1000; // calculate main time
            DateTime dtCurrent = dt13.AddSeconds(nSpan); // add it to inital time
            dgUsers.Rows[12].Cells[5].Value = dtCurrent.ToString("HH:mm:ss");
            dgUsers.Rows[12].Cells[5].Style.ForeColor = Color.Red;
            if (nSpan > (CurrentTimer13 - CMain.latancy) || FirstRun13)
            {
                // add seconds
                if (!FirstRun13)
                    CurrentTimer13 += RTSecInterval13;

                // The cost string goes unchanged into the grid cell and the client message,
                // prefixed with "Call Cost: " for the client.
                string strCostOfCall = CalculateCallRate(Int32.Parse(nSpan.ToString()), RatePerMin13, RTFirstInterval13, RTSecInterval13, ConnCharges13);
                dgUsers.Rows[12].Cells[6].Value = strCostOfCall;
                dgUsers.Rows[12].Cells[6].Style.ForeColor = Color.Red;
                if (objSoftSwitch.GetBoothObjectByID(13).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun13) { objSoftSwitch.AdjustPerpaidBalance(13, RTSecInterval13, Decimal.Parse(strCostOfCall), RatePerMin13, RTFirstInterval13, RTSecInterval13, ConnCharges13); } // adjust prepaid balance
                objSoftSwitch.SendUpdateToClient(13, "Call Cost: " + strCostOfCall);
            }

            if (dtCurrent.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(13, Int32.Parse(nSpan.ToString()), objSoftSwitch.GetBoothObjectByID(13).PrepaidBalance);
            }
            FirstRun13 = false;
        }

        /// <summary>
        /// Booth 14 handler: grid row index 13, fields ending in 14.
        /// </summary>
        void Timer14_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (FirstRun14) { dt14Start = objSoftSwitch.GetBoothObjectByID(14).StartTime; }

            long nSpan = (DateTime.Now.Ticks - dt14Start.Ticks) / 10000 / 1000; // calculate main time
            DateTime dtCurrent = dt14.AddSeconds(nSpan); // add it to inital time
            dgUsers.Rows[13].Cells[5].Value = dtCurrent.ToString("HH:mm:ss");
            dgUsers.Rows[13].Cells[5].Style.ForeColor = Color.Red;
            // On the first pass, CurrentTimer14 keeps its starting value. The first charged
            // boundary is therefore that value minus latancy.
            if (nSpan > (CurrentTimer14 - CMain.latancy) || FirstRun14)
            {
                // add seconds
                if (!FirstRun14)
                    CurrentTimer14 += RTSecInterval14;

                string strCostOfCall = CalculateCallRate(Int32.Parse(nSpan.ToString()), RatePerMin14, RTFirstInterval14, RTSecInterval14, ConnCharges14);
                dgUsers.Rows[13].Cells[6].Value = strCostOfCall;
                dgUsers.Rows[13].Cells[6].Style.ForeColor = Color.Red;
                if (objSoftSwitch.GetBoothObjectByID(14).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun14) { objSoftSwitch.AdjustPerpaidBalance(14, RTSecInterval14, Decimal.Parse(strCostOfCall), RatePerMin14, RTFirstInterval14, RTSecInterval14, ConnCharges14); } // adjust prepaid balance
                objSoftSwitch.SendUpdateToClient(14, "Call Cost: " + strCostOfCall);
            }

            if (dtCurrent.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(14, Int32.Parse(nSpan.ToString()), objSoftSwitch.GetBoothObjectByID(14).PrepaidBalance);
            }
            FirstRun14 = false;
        }

        /// <summary>
        /// Booth 15 handler: grid row index 14, fields ending in 15.
        /// </summary>
        void Timer15_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (FirstRun15) { dt15Start = objSoftSwitch.GetBoothObjectByID(15).StartTime; }

            long nSpan = (DateTime.Now.Ticks - dt15Start.Ticks) / 10000 / 1000; // calculate main time
            DateTime dtCurrent = dt15.AddSeconds(nSpan); // add it to inital time
            dgUsers.Rows[14].Cells[5].Value = dtCurrent.ToString("HH:mm:ss");
            dgUsers.Rows[14].Cells[5].Style.ForeColor = Color.Red;
            if (nSpan > (CurrentTimer15 - CMain.latancy) || FirstRun15)
            {
                // add seconds
                if (!FirstRun15)
                    CurrentTimer15 += RTSecInterval15;

                string strCostOfCall = CalculateCallRate(Int32.Parse(nSpan.ToString()), RatePerMin15, RTFirstInterval15, RTSecInterval15, ConnCharges15);
                dgUsers.Rows[14].Cells[6].Value = strCostOfCall;
                dgUsers.Rows[14].Cells[6].Style.ForeColor = Color.Red;
                if (objSoftSwitch.GetBoothObjectByID(15).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun15) { objSoftSwitch.AdjustPerpaidBalance(15, RTSecInterval15, Decimal.Parse(strCostOfCall), RatePerMin15, RTFirstInterval15, RTSecInterval15, ConnCharges15); } // adjust prepaid balance
                objSoftSwitch.SendUpdateToClient(15, "Call Cost: " + strCostOfCall);
            }

            // Display seconds drive this check, so the minute mark follows dt15's offset, not the
            // call's own start second.
            if (dtCurrent.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(15, Int32.Parse(nSpan.ToString()), objSoftSwitch.GetBoothObjectByID(15).PrepaidBalance);
            }
            FirstRun15 = false;
        }

        /// <summary>
        /// Booth 16 handler: grid row index 15, fields ending in 16.
        /// </summary>
        void Timer16_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (FirstRun16) { dt16Start = objSoftSwitch.GetBoothObjectByID(16).StartTime; }

            long nSpan = (DateTime.Now.Ticks - dt16Start.Ticks) / 10000 / 1000; // calculate main time
            DateTime dtCurrent = dt16.AddSeconds(nSpan); // add it to inital time
            dgUsers.Rows[15].Cells[5].Value = dtCurrent.ToString("HH:mm:ss");
            dgUsers.Rows[15].Cells[5].Style.ForeColor = Color.Red;
            if (nSpan > (CurrentTimer16 - CMain.latancy) || FirstRun16)
            {
                // add seconds
                if (!FirstRun16)
                    CurrentTimer16 += RTSecInterval16;

                // Whole-second truncation means a call of 59.9 s is rated as 59 s.
                string strCostOfCall = CalculateCallRate(Int32.Parse(nSpan.ToString()), RatePerMin16, RTFirstInterval16, RTSecInterval16, ConnCharges16);
                dgUsers.Rows[15].Cells[6].Value = strCostOfCall;
                dgUsers.Rows[15].Cells[6].Style.ForeColor = Color.Red;
                if (objSoftSwitch.GetBoothObjectByID(16).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun16) { objSoftSwitch.AdjustPerpaidBalance(16, RTSecInterval16, Decimal.Parse(strCostOfCall), RatePerMin16, RTFirstInterval16, RTSecInterval16, ConnCharges16); } // adjust prepaid balance
                objSoftSwitch.SendUpdateToClient(16, "Call Cost: " + strCostOfCall);
            }

            if (dtCurrent.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(16, Int32.Parse(nSpan.ToString()), objSoftSwitch.GetBoothObjectByID(16).PrepaidBalance);
            }
            FirstRun16 = false;
        }

        /// <summary>
        /// Booth 17 handler: grid row index 16, fields ending in 17.
        /// </summary>
        void Timer17_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (FirstRun17) { dt17Start = objSoftSwitch.GetBoothObjectByID(17).StartTime; }

            long nSpan = (DateTime.Now.Ticks - dt17Start.Ticks) / 10000 / 1000; // calculate main time
            DateTime dtCurrent = dt17.AddSeconds(nSpan); // add it to inital time
            dgUsers.Rows[16].Cells[5].Value = dtCurrent.ToString("HH:mm:ss");
            dgUsers.Rows[16].Cells[5].Style.ForeColor = Color.Red;
            if (nSpan > (CurrentTimer17 - CMain.latancy) || FirstRun17)
            {
                // add seconds
                if (!FirstRun17)
                    CurrentTimer17 += RTSecInterval17;

                string strCostOfCall = CalculateCallRate(Int32.Parse(nSpan.ToString()), RatePerMin17, RTFirstInterval17, RTSecInterval17, ConnCharges17);
                dgUsers.Rows[16].Cells[6].Value = strCostOfCall;
                dgUsers.Rows[16].Cells[6].Style.ForeColor = Color.Red;
                // The balance adjustment depends on the booth's current type, read on this tick.
                if (objSoftSwitch.GetBoothObjectByID(17).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun17) { objSoftSwitch.AdjustPerpaidBalance(17, RTSecInterval17, Decimal.Parse(strCostOfCall), RatePerMin17, RTFirstInterval17, RTSecInterval17, ConnCharges17); } // adjust prepaid balance
                objSoftSwitch.SendUpdateToClient(17, "Call Cost: " + strCostOfCall);
            }

            if (dtCurrent.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(17, Int32.Parse(nSpan.ToString()), objSoftSwitch.GetBoothObjectByID(17).PrepaidBalance);
            }
            FirstRun17 = false;
        }

        /// <summary>
        /// Booth 18 handler: grid row index 17, fields ending in 18.
        /// </summary>
        void Timer18_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (FirstRun18) { dt18Start = objSoftSwitch.GetBoothObjectByID(18).StartTime; }

            long nSpan = (DateTime.Now.Ticks - dt18Start.Ticks) / 10000 / 1000; // calculate main time
            DateTime dtCurrent = dt18.AddSeconds(nSpan); // add it to inital time
            dgUsers.Rows[17].Cells[5].Value = dtCurrent.ToString("HH:mm:ss");
            dgUsers.Rows[17].Cells[5].Style.ForeColor = Color.Red;
            if (nSpan > (CurrentTimer18 - CMain.latancy) || FirstRun18)
            {
                // add seconds
                if (!FirstRun18)
                    CurrentTimer18 += RTSecInterval18;

                string strCostOfCall = CalculateCallRate(Int32.Parse(nSpan.ToString()), RatePerMin18, RTFirstInterval18, RTSecInterval18, ConnCharges18);
                dgUsers.Rows[17].Cells[6].Value = strCostOfCall;
                dgUsers.Rows[17].Cells[6].Style.ForeColor = Color.Red;
                if (objSoftSwitch.GetBoothObjectByID(18).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun18) { objSoftSwitch.AdjustPerpaidBalance(18, RTSecInterval18, Decimal.Parse(strCostOfCall), RatePerMin18, RTFirstInterval18, RTSecInterval18, ConnCharges18); } // adjust prepaid balance
                objSoftSwitch.SendUpdateToClient(18, "Call Cost: " + strCostOfCall);
            }

            if (dtCurrent.Second == 1)
            {
                // The call time sent to the status store is the truncated span in seconds.
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(18, Int32.Parse(nSpan.ToString()), objSoftSwitch.GetBoothObjectByID(18).PrepaidBalance);
            }
            FirstRun18 = false;
        }

        /// <summary>
        /// Booth 19 handler: grid row index 18, fields ending in 19.
        /// </summary>
        void Timer19_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (FirstRun19) { dt19Start = objSoftSwitch.GetBoothObjectByID(19).StartTime; }

            long nSpan = (DateTime.Now.Ticks - dt19Start.Ticks) / 10000 / 1000; // calculate main time
            DateTime dtCurrent = dt19.AddSeconds(nSpan); // add it to inital time
            dgUsers.Rows[18].Cells[5].Value = dtCurrent.ToString("HH:mm:ss");
            dgUsers.Rows[18].Cells[5].Style.ForeColor = Color.Red;
            if (nSpan > (CurrentTimer19 - CMain.latancy) || FirstRun19)
            {
                // add seconds
                if (!FirstRun19)
                    CurrentTimer19 += RTSecInterval19;

                string strCostOfCall = CalculateCallRate(Int32.Parse(nSpan.ToString()), RatePerMin19, RTFirstInterval19, RTSecInterval19, ConnCharges19);
                dgUsers.Rows[18].Cells[6].Value = strCostOfCall;
                dgUsers.Rows[18].Cells[6].Style.ForeColor = Color.Red;
                if (objSoftSwitch.GetBoothObjectByID(19).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun19) { objSoftSwitch.AdjustPerpaidBalance(19, RTSecInterval19, Decimal.Parse(strCostOfCall), RatePerMin19, RTFirstInterval19, RTSecInterval19, ConnCharges19); } // adjust prepaid balance
                objSoftSwitch.SendUpdateToClient(19, "Call Cost: " + strCostOfCall);
            }

            if (dtCurrent.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(19, Int32.Parse(nSpan.ToString()), objSoftSwitch.GetBoothObjectByID(19).PrepaidBalance);
            }
            // After this, later ticks reuse dt19Start and never re-read the start time until
            // FirstRun19 is set true again.
            FirstRun19 = false;
        }

        /// <summary>
        /// Booth 20 handler, the last in this set: grid row index 19, fields ending in 20.
        /// </summary>
        void Timer20_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (FirstRun20) { dt20Start = objSoftSwitch.GetBoothObjectByID(20).StartTime; }

            long nSpan = (DateTime.Now.Ticks - dt20Start.Ticks) / 10000 / 1000; // calculate main time
            DateTime dtCurrent = dt20.AddSeconds(nSpan); // add it to inital time
            dgUsers.Rows[19].Cells[5].Value = dtCurrent.ToString("HH:mm:ss");
            dgUsers.Rows[19].Cells[5].Style.ForeColor = Color.Red;
            // Same boundary rule as the other booths: enter when the span exceeds CurrentTimer20
            // minus latancy, then add RTSecInterval20 after the first tick.
            if (nSpan > (CurrentTimer20 - CMain.latancy) || FirstRun20)
            {
                // add seconds
                if (!FirstRun20)
                    CurrentTimer20 += RTSecInterval20;

                string strCostOfCall = CalculateCallRate(Int32.Parse(nSpan.ToString()), RatePerMin20, RTFirstInterval20, RTSecInterval20, ConnCharges20);
                dgUsers.Rows[19].Cells[6].Value = strCostOfCall;
                dgUsers.Rows[19].Cells[6].Style.ForeColor = Color.Red;
                if (objSoftSwitch.GetBoothObjectByID(20).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun20) { objSoftSwitch.AdjustPerpaidBalance(20, RTSecInterval20, Decimal.Parse(strCostOfCall), RatePerMin20, RTFirstInterval20, RTSecInterval20, ConnCharges20); } // adjust prepaid balance
                objSoftSwitch.SendUpdateToClient(20, "Call Cost: " + strCostOfCall);
            }

            if (dtCurrent.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(20, Int32.Parse(nSpan.ToString()), objSoftSwitch.GetBoothObjectByID(20).PrepaidBalance);
            }
            // Clearing the flag ends the first-tick case for booth 20. From here, cost updates
            // wait for boundaries.
            FirstRun20 = false;
        }
    }
}
