/*
 * Drives the live call display for booths 19 to 24, shows a booth's unpaid calls when its heading
 * is clicked, resets a booth's timer and rate labels, and restarts the network threads when the
 * outgoing IP address changes. Each booth timer tick reads and updates per-booth fields
 * (FirstRunN, dtNStart, CurrentTimerN and the rate settings) and the booth object held by
 * objSoftSwitch. It works out whole elapsed seconds from the booth's start time. At each billing
 * step it asks objSoftSwitch for the running cost, adjusts the prepaid balance and sends the cost
 * to the booth's client. FirstRunN must be true when a call's timer starts so the start time is
 * loaded and the first cost is shown; the tick itself clears it. InitializeTimer returns a booth's
 * labels to black zeros, and heading clicks query unpaid charged calls, fill the grid and place
 * the panel near a booth control.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Threading;
using RALDATEC;
using System.Timers;

namespace SynoLor
{
    public partial class AVB24 : System.Windows.Forms.Form
    {
        #region ***************  Call time events ***************

        /// <summary>
        /// Handles each tick of booth 19's call timer. Successive ticks of one call are tied
        /// together only through the booth-19 fields it reads and writes: FirstRun19, dt19Start,
        /// CurrentTimer19, and the RatePerMin19, RTFirstInterval19, RTSecInterval19 and
        /// ConnCharges19 settings.
        /// </summary>
        private void Timer19_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // On the first tick of a call the start time is copied from the booth object into
            // dt19Start. Later ticks reuse that cached value, so a new call only picks up its own
            // start time if FirstRun19 has been set back to true beforehand.
            if (FirstRun19)
            {
                dt19Start = objSoftSwitch.GetBoothObjectByID(19).StartTime;
            }

            // Gives the whole seconds since the call started. Ticks are reduced to milliseconds
            // and then divided by 1000 with integer division, so any fraction is dropped; for
            // example 12,345 ms elapsed gives Secs = 12.
            long Secs = (DateTime.Now.Ticks - dt19Start.Ticks) / TimeSpan.TicksPerMillisecond / 1000;

            // The shown time is dt19 moved forward by Secs and printed as HH:mm:ss, so the label
            // is elapsed time laid on top of whatever time of day dt19 holds, and the HH field
            // wraps after 24 hours. Red marks a running call; InitializeTimer sets the colour back
            // to black.
            DateTime dt = dt19.AddSeconds(Secs);
            lblTimer19.Text = dt.ToString("HH:mm:ss");
            lblTimer19.ForeColor = Color.Red;

            // Runs on every tick, before the billing check, with the booth number and the same
            // elapsed seconds shown on the label.
            CTimerEventProcessor(19, Secs);

            // This is the billing step check. The cost is recalculated on the first tick, and
            // after that whenever Secs passes CurrentTimer19 minus CMain.latancy, so it fires
            // slightly ahead of each boundary. With CurrentTimer19 at 60, latancy 2 and
            // RTSecInterval19 30, the block runs at Secs 59 and CurrentTimer19 becomes 90, so the
            // next run is at Secs 89.
            if (Secs > CurrentTimer19 - CMain.latancy || FirstRun19)
            {
                // The first tick leaves CurrentTimer19 as it stands, so the first boundary is
                // whatever value it held when the call began. Each later pass moves the boundary
                // on by one RTSecInterval19.
                if (!FirstRun19)
                    CurrentTimer19 = CurrentTimer19 + RTSecInterval19;
                
                // The cost comes back from objSoftSwitch as a string. It is computed from elapsed
                // seconds, per-minute rate, first and subsequent intervals and connection charges.
                // Secs is turned into an int by formatting it as text and parsing it back.
                string strCurrentCallRate = objSoftSwitch.CalculateCallRate(int.Parse(Secs.ToString()),
                                                                RatePerMin19, RTFirstInterval19,
                                                                RTSecInterval19,
                                                                ConnCharges19);
                // This one string is shown on the label, parsed with decimal.Parse for the prepaid
                // adjustment, and sent to the client. It therefore has to be in a form
                // decimal.Parse accepts under the current culture.
                lblRate19.Text = strCurrentCallRate;
                lblRate19.ForeColor = Color.Red;

                //Update prepaid call balance in SoftSwitch and database
                if (objSoftSwitch.GetBoothObjectByID(19).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun19)
                    objSoftSwitch.AdjustPerpaidBalance(19, RTSecInterval19, decimal.Parse(strCurrentCallRate), RatePerMin19,
                        RTFirstInterval19, RTSecInterval19, ConnCharges19);
                // The cost message goes to the booth's client on every billing step, the first
                // tick included. The prepaid balance adjustment just above is skipped on the first
                // tick and applies only to booths whose type equals the parsed Prepaid tag.
                objSoftSwitch.SendUpdateToClient(19, "Call Cost: " + strCurrentCallRate);
            }

            // Stores the call time and the booth's current prepaid balance only on ticks where the
            // seconds field of dt equals 1, which is about once per minute of elapsed time. A tick
            // that jumps past that second skips the save for that minute.
            if (dt.Second == 1)
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(19, int.Parse(Secs.ToString()),
                                                        objSoftSwitch.GetBoothObjectByID(19).PrepaidBalance);

            // This is cleared last, so every check above still sees the first-tick state
            // throughout the first tick.
            FirstRun19 = false;
        }

        /// <summary>
        /// Booth 20's tick follows the same steps as booth 19, applied to the fields and labels
        /// numbered 20.
        /// </summary>
        private void Timer20_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // The start time is fetched from the booth object only once per call. After that,
            // dt20Start is the reference for every elapsed-seconds calculation.
            if (FirstRun20)
            {
                dt20Start = objSoftSwitch.GetBoothObjectByID(20).StartTime;
            }

            // Elapsed seconds are truncated. For example, 59,999 ms since dt20Start gives 59, so
            // the label does not reach the next minute until the full minute has passed.
            long Secs = (DateTime.Now.Ticks - dt20Start.Ticks) / TimeSpan.TicksPerMillisecond / 1000;

            DateTime dt = dt20.AddSeconds(Secs);
            lblTimer20.Text = dt.ToString("HH:mm:ss");
            lblTimer20.ForeColor = Color.Red;

            CTimerEventProcessor(20, Secs);

            // Recalculates the cost on the first tick and whenever Secs passes CurrentTimer20
            // minus CMain.latancy. Only the later passes advance CurrentTimer20 by
            // RTSecInterval20.
            if (Secs > CurrentTimer20 - CMain.latancy || FirstRun20)
            {
                if (!FirstRun20)
                    CurrentTimer20 = CurrentTimer20 + RTSecInterval20;
                
                string strCurrentCallRate = objSoftSwitch.CalculateCallRate(int.Parse(Secs.ToString()),
                                                                RatePerMin20, RTFirstInterval20,
                                                                RTSecInterval20,
                                                                ConnCharges20);
                lblRate20.Text = strCurrentCallRate;
                lblRate20.ForeColor = Color.Red;

                //Update prepaid call balance in SoftSwitch and database
                if (objSoftSwitch.GetBoothObjectByID(20).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun20)
                    objSoftSwitch.AdjustPerpaidBalance(20, RTSecInterval20, decimal.Parse(strCurrentCallRate), RatePerMin20,
                        RTFirstInterval20, RTSecInterval20, ConnCharges20);
                // The client message is sent on each billing step. The prepaid adjustment before
                // it is skipped on the first tick and for booths that are not of the Prepaid type.
                objSoftSwitch.SendUpdateToClient(20, "Call Cost: " + strCurrentCallRate);
            }

            // Saves call time and prepaid balance to the status store whenever the seconds field
            // of dt is 1.
            if (dt.Second == 1)
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(20, int.Parse(Secs.ToString()),
                                                        objSoftSwitch.GetBoothObjectByID(20).PrepaidBalance);

            // From the next tick on, dt20Start is reused instead of being read from the booth
            // object.
            FirstRun20 = false;
        }

        /// <summary>
        /// Booth 21's tick has its own copy of the booth 19 logic. A change to the billing or
        /// display steps has to be repeated in each of the six handlers.
        /// </summary>
        private void Timer21_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (FirstRun21)
            {
                dt21Start = objSoftSwitch.GetBoothObjectByID(21).StartTime;
            }

            // The elapsed seconds drive the clock label, CTimerEventProcessor, the cost
            // calculation and the periodic save alike.
            long Secs = (DateTime.Now.Ticks - dt21Start.Ticks) / TimeSpan.TicksPerMillisecond / 1000;

            DateTime dt = dt21.AddSeconds(Secs);
            lblTimer21.Text = dt.ToString("HH:mm:ss");
            lblTimer21.ForeColor = Color.Red;

            CTimerEventProcessor(21, Secs);

            // The latancy margin makes the billing step fire a little before CurrentTimer21 is
            // reached. The first tick bypasses the comparison altogether.
            if (Secs > CurrentTimer21 - CMain.latancy || FirstRun21)
            {
                if (!FirstRun21)
                    CurrentTimer21 = CurrentTimer21 + RTSecInterval21;
                
                string strCurrentCallRate = objSoftSwitch.CalculateCallRate(int.Parse(Secs.ToString()),
                                                                RatePerMin21, RTFirstInterval21,
                                                                RTSecInterval21,
                                                                ConnCharges21);
                lblRate21.Text = strCurrentCallRate;
                lblRate21.ForeColor = Color.Red;

                //Update prepaid call balance in SoftSwitch and database
                if (objSoftSwitch.GetBoothObjectByID(21).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun21)
                    objSoftSwitch.AdjustPerpaidBalance(21, RTSecInterval21, decimal.Parse(strCurrentCallRate), RatePerMin21,
                        RTFirstInterval21, RTSecInterval21, ConnCharges21);
                // Every billing pass ends by sending the current cost text to booth 21's client.
                objSoftSwitch.SendUpdateToClient(21, "Call Cost: " + strCurrentCallRate);
            }

            if (dt.Second == 1)
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(21, int.Parse(Secs.ToString()),
                                                        objSoftSwitch.GetBoothObjectByID(21).PrepaidBalance);

            // Clearing the flag is the last step, so the first tick both loads the start time and
            // shows the opening cost.
            FirstRun21 = false;
        }

        /// <summary>
        /// Booth 22's tick uses the same sequence as booth 19: fetch the start time, show the
        /// elapsed time, check for a billing step, then save periodically.
        /// </summary>
        private void Timer22_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (FirstRun22)
            {
                dt22Start = objSoftSwitch.GetBoothObjectByID(22).StartTime;
            }

            // Whole seconds elapsed since dt22Start, with the fraction discarded by integer
            // division.
            long Secs = (DateTime.Now.Ticks - dt22Start.Ticks) / TimeSpan.TicksPerMillisecond / 1000;

            DateTime dt = dt22.AddSeconds(Secs);
            lblTimer22.Text = dt.ToString("HH:mm:ss");
            lblTimer22.ForeColor = Color.Red;

            CTimerEventProcessor(22, Secs);

            // On a billing step, CurrentTimer22 advances by RTSecInterval22 except on the first
            // tick, which only shows the opening cost.
            if (Secs > CurrentTimer22 - CMain.latancy || FirstRun22)
            {
                if (!FirstRun22)
                    CurrentTimer22 = CurrentTimer22 + RTSecInterval22;
                
                string strCurrentCallRate = objSoftSwitch.CalculateCallRate(int.Parse(Secs.ToString()),
                                                                RatePerMin22, RTFirstInterval22,
                                                                RTSecInterval22,
                                                                ConnCharges22);
                lblRate22.Text = strCurrentCallRate;
                lblRate22.ForeColor = Color.Red;

                //Update prepaid call balance in SoftSwitch and database
                if (objSoftSwitch.GetBoothObjectByID(22).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun22)
                    objSoftSwitch.AdjustPerpaidBalance(22, RTSecInterval22, decimal.Parse(strCurrentCallRate), RatePerMin22,
                        RTFirstInterval22, RTSecInterval22, ConnCharges22);
                // Sends the cost to booth 22's client after the label and the prepaid balance have
                // been handled.
                objSoftSwitch.SendUpdateToClient(22, "Call Cost: " + strCurrentCallRate);
            }

            // The save depends on dt's seconds field, so it happens at most once per minute of
            // displayed time.
            if (dt.Second == 1)
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(22, int.Parse(Secs.ToString()),
                                                        objSoftSwitch.GetBoothObjectByID(22).PrepaidBalance);

            FirstRun22 = false;
        }

        /// <summary>
        /// Booth 23's tick works the same way as booth 19, with the fields and labels numbered 23.
        /// </summary>
        private void Timer23_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {   
            if (FirstRun23)
            {
                dt23Start = objSoftSwitch.GetBoothObjectByID(23).StartTime;
            }

            // Elapsed whole seconds; for example 90,500 ms gives 90, which shows as one minute
            // thirty on the label.
            long Secs = (DateTime.Now.Ticks - dt23Start.Ticks) / TimeSpan.TicksPerMillisecond / 1000;

            DateTime dt = dt23.AddSeconds(Secs);
            lblTimer23.Text = dt.ToString("HH:mm:ss");
            lblTimer23.ForeColor = Color.Red;

            CTimerEventProcessor(23, Secs);

            // The cost is refreshed on the first tick and then each time Secs passes the next
            // CurrentTimer23 boundary less CMain.latancy.
            if (Secs > CurrentTimer23 - CMain.latancy || FirstRun23)
            {
                if (!FirstRun23)
                    CurrentTimer23 = CurrentTimer23 + RTSecInterval23;
                
                string strCurrentCallRate = objSoftSwitch.CalculateCallRate(int.Parse(Secs.ToString()),
                                                                RatePerMin23, RTFirstInterval23,
                                                                RTSecInterval23,
                                                                ConnCharges23);
                lblRate23.Text = strCurrentCallRate;
                lblRate23.ForeColor = Color.Red;

                //Update prepaid call balance in SoftSwitch and database
                if (objSoftSwitch.GetBoothObjectByID(23).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun23)
                    objSoftSwitch.AdjustPerpaidBalance(23, RTSecInterval23, decimal.Parse(strCurrentCallRate), RatePerMin23,
                        RTFirstInterval23, RTSecInterval23, ConnCharges23);
                // The client receives the cost text on every billing step, the first tick
                // included.
                objSoftSwitch.SendUpdateToClient(23, "Call Cost: " + strCurrentCallRate);
            }

            if (dt.Second == 1)
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(23, int.Parse(Secs.ToString()),
                                                        objSoftSwitch.GetBoothObjectByID(23).PrepaidBalance);

            // The first-run flag is cleared after all the work above, so the next tick reuses the
            // cached start time.
            FirstRun23 = false;
        }

        /// <summary>
        /// Booth 24's tick is the last of the six per-booth handlers and has the same structure as
        /// booth 19's.
        /// </summary>
        private void Timer24_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (FirstRun24)
            {
                dt24Start = objSoftSwitch.GetBoothObjectByID(24).StartTime;
            }

            // Elapsed whole seconds since dt24Start, truncated toward zero.
            long Secs = (DateTime.Now.Ticks - dt24Start.Ticks) / TimeSpan.TicksPerMillisecond / 1000;

            DateTime dt = dt24.AddSeconds(Secs);
            lblTimer24.Text = dt.ToString("HH:mm:ss");
            lblTimer24.ForeColor = Color.Red;

            CTimerEventProcessor(24, Secs);

            // The billing check passes on the first tick or once Secs exceeds CurrentTimer24 minus
            // CMain.latancy. Later passes push CurrentTimer24 on by RTSecInterval24.
            if (Secs > CurrentTimer24 - CMain.latancy || FirstRun24)
            {
                if (!FirstRun24)
                    CurrentTimer24 = CurrentTimer24 + RTSecInterval24;
                
                string strCurrentCallRate = objSoftSwitch.CalculateCallRate(int.Parse(Secs.ToString()),
                                                                RatePerMin24, RTFirstInterval24,
                                                                RTSecInterval24,
                                                                ConnCharges24);
                lblRate24.Text = strCurrentCallRate;
                lblRate24.ForeColor = Color.Red;

                //Update prepaid call balance in SoftSwitch and database
                if (objSoftSwitch.GetBoothObjectByID(24).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun24)
                    objSoftSwitch.AdjustPerpaidBalance(24, RTSecInterval24, decimal.Parse(strCurrentCallRate), RatePerMin24,
                        RTFirstInterval24, RTSecInterval24, ConnCharges24);
                // The cost message to booth 24's client closes each billing pass.
                objSoftSwitch.SendUpdateToClient(24, "Call Cost: " + strCurrentCallRate);
            }

            // Stores call time and prepaid balance when the seconds field of dt equals 1.
            if (dt.Second == 1)
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(24, int.Parse(Secs.ToString()),
                                                        objSoftSwitch.GetBoothObjectByID(24).PrepaidBalance);

            // Resets the first-run state so later ticks skip reloading the start time.
            FirstRun24 = false;
        }
    #endregion

        #region ***************        Unpaid Billing events    ***************

        /// <summary>
        /// Lists the booth's calls that are not yet paid and carry a charge above zero, and shows
        /// them in the unpaid-calls panel. When there are none, the heading is blanked and the
        /// panel is hidden.
        /// </summary>
        private void ShowUnPaidCalls(int BoothID)
        {
            RALDATEC.CCalls objCalls = new CCalls();
            DataTable dt = new DataTable();
            DataTable gridTable = new DataTable();
            // The configured currency is read once and reused both for the column header and for
            // the key used when filling rows.
            string Currency = CConfiguration.m_objConfig.Currency;

            gridTable.Columns.Add(CMain.ParseXMLTag("CalledNumber"));
            gridTable.Columns.Add(CMain.ParseXMLTag("Destination"));
            gridTable.Columns.Add(CMain.ParseXMLTag("Duration"));
            // The charges header has the currency in brackets. Row filling builds the same string
            // as the column key, so both places must be built identically.
            gridTable.Columns.Add(CMain.ParseXMLTag("Charges") + " [" + Currency + "]");
            gridTable.Columns.Add(CMain.ParseXMLTag("TimeClose"));
            // Selects the booth's calls whose payment flag is false and whose charges are above
            // zero. Charges are rounded in the query to CMain.decimalpoint places. BoothID is an
            // int, so it goes into the text as a plain number.
            string strSql = "SELECT "
                + DBSchema.CALLS_CALLED_NUM + " AS [Called Number], "
                + DBSchema.CALLS_DEST_NAME + " AS Destination, "
                + DBSchema.CALLS_ROUNDED_TIME + " AS Duration, "
                + " Round(" + DBSchema.CALLS_CHARGES + "," + CMain.decimalpoint + ") AS Charges, "
                + DBSchema.CALLS_DISCONN_TIME + " AS [Time Close]"
                + " FROM " + DBSchema.TBLCALLS
                + " WHERE ((" + DBSchema.CALLS_BOOTH_ID + " = " + BoothID + ")"
                + " AND (" + DBSchema.CALLS_PAYMENTOK + " = false) AND ("
                + DBSchema.CALLS_CHARGES + " > 0))";

            dt = objCalls.GetDataTable(strSql);

            // A null result and an empty result both lead to the branch that hides the panel.
            if (dt != null && dt.Rows.Count > 0)
            {
                DataRow row;

                // Source values are read by position, so the order of the SELECT list must stay as
                // it is: number, destination, duration, charges, close time.
                foreach (DataRow r in dt.Rows)
                {
                    row = gridTable.NewRow();
                    row[CMain.ParseXMLTag("CalledNumber")] = r[0].ToString();
                    row[CMain.ParseXMLTag("Destination")] = r[1].ToString();
                    // Duration is parsed as a float and reformatted as hours:minutes:seconds, so a
                    // stored 125 appears as 00:02:05. float.Parse throws if the stored value does
                    // not parse under the current culture.
                    row[CMain.ParseXMLTag("Duration")] = this.ConvertToTime(float.Parse(r[2].ToString()));
                    row[CMain.ParseXMLTag("Charges") + " [" + Currency + "]"] = r[3].ToString();
                    row[CMain.ParseXMLTag("TimeClose")] = r[4].ToString();

                    gridTable.Rows.Add(row);
                }

                // Binding the freshly built table replaces any list shown earlier for another
                // booth.
                CallsView.DataSource = gridTable;
                // The heading is the localized message followed directly by the booth number.
                lblGridHeading.Text = CMain.ParseXMLTag("UnpaidCallsMsg2") + BoothID.ToString();
                PanelUnpaidCalls.Visible = true;
            }
            else
            {
                // With nothing to show, the heading is cleared and the panel hidden, so an earlier
                // booth's list does not stay visible.
                lblGridHeading.Text = "";
                PanelUnpaidCalls.Visible = false;
            }
        }

        /// <summary>
        /// Turns a second count into HH:MM:SS; the fraction is dropped and hours are not capped at
        /// 24. For 3725.4, iSecs = 3725 % 60 = 5, iMins = (int)3720.4 / 60 = 62, iMinsPart = 2, and
        /// iHr = 60 / 60 = 1, giving 01:02:05.
        /// </summary>
        private string ConvertToTime(float s)
        {
            try
            {
                int iSecs = (int)s % 60;
                int iMins = (int)(s - iSecs) / 60;
                int iMinsPart = iMins % 60;
                int iHr = (iMins - iMinsPart) / 60;

                string strTime = string.Format("{0}:{1}:{2}", iHr.ToString("00"), iMinsPart.ToString("00"), iSecs.ToString("00"));
                return strTime;
            }
            catch
            {
                // Any exception during conversion gives an empty string instead of reaching the
                // grid-filling loop.
                return "";
            }
        }

        /// <summary>
        /// Puts one booth's display back to its idle state. It hides the booth's three indicator
        /// labels and sets the timer label to 00:00:00 and the rate label to 0.00, both in black.
        /// Booth numbers outside 1 to 24 match no case and change nothing.
        /// </summary>
        public void InitializeTimer(int BoothID)
        {
            try
            {

                switch (BoothID)
                {
                    // Indicator labels go in steps of three per booth: booth N uses lblc, lbli and
                    // lblo numbered 3N - 2. So booth 1 uses 1, booth 2 uses 4 and booth 24 uses
                    // 70.
                    case 1:
                        lblc1.Visible = false;
                        lbli1.Visible = false;
                        lblo1.Visible = false;

                        lblTimer1.ForeColor = Color.Black;
                        lblTimer1.Text = "00:00:00";

                        // Booths 1 to 8 show their rate in labels named IblRate, while booths 9 to
                        // 24 use lblRate. The case body has to name the right one.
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


                    // From booth 9 onward the rate label is the lblRate one; the timer labels
                    // follow the booth number throughout.
                    case 9:
                        lblc25.Visible = false;
                        lbli25.Visible = false;
                        lblo25.Visible = false;

                        lblTimer9.ForeColor = Color.Black;
                        lblTimer9.Text = "00:00:00";

                        lblRate9.ForeColor = Color.Black;
                        lblRate9.Text = "0.00";
                        break;


                    case 10:
                        lblc28.Visible = false;
                        lbli28.Visible = false;
                        lblo28.Visible = false;

                        lblTimer10.ForeColor = Color.Black;
                        lblTimer10.Text = "00:00:00";

                        lblRate10.ForeColor = Color.Black;
                        lblRate10.Text = "0.00";
                        break;

                    case 11:
                        lblc31.Visible = false;
                        lbli31.Visible = false;
                        lblo31.Visible = false;

                        lblTimer11.ForeColor = Color.Black;
                        lblTimer11.Text = "00:00:00";

                        lblRate11.ForeColor = Color.Black;
                        lblRate11.Text = "0.00";
                        break;

                    case 12:
                        lblc34.Visible = false;
                        lbli34.Visible = false;
                        lblo34.Visible = false;

                        lblTimer12.ForeColor = Color.Black;
                        lblTimer12.Text = "00:00:00";

                        lblRate12.ForeColor = Color.Black;
                        lblRate12.Text = "0.00";
                        break;

                    case 13:
                        lblc37.Visible = false;
                        lbli37.Visible = false;
                        lblo37.Visible = false;

                        lblTimer13.ForeColor = Color.Black;
                        lblTimer13.Text = "00:00:00";

                        lblRate13.ForeColor = Color.Black;
                        lblRate13.Text = "0.00";
                        break;

                    case 14:
                        lblc40.Visible = false;
                        lbli40.Visible = false;
                        lblo40.Visible = false;

                        lblTimer14.ForeColor = Color.Black;
                        lblTimer14.Text = "00:00:00";

                        lblRate14.ForeColor = Color.Black;
                        lblRate14.Text = "0.00";
                        break;

                    case 15:
                        lblc43.Visible = false;
                        lbli43.Visible = false;
                        lblo43.Visible = false;

                        lblTimer15.ForeColor = Color.Black;
                        lblTimer15.Text = "00:00:00";

                        lblRate15.ForeColor = Color.Black;
                        lblRate15.Text = "0.00";
                        break;

                    case 16:
                        lblc46.Visible = false;
                        lbli46.Visible = false;
                        lblo46.Visible = false;

                        lblTimer16.ForeColor = Color.Black;
                        lblTimer16.Text = "00:00:00";

                        lblRate16.ForeColor = Color.Black;
                        lblRate16.Text = "0.00";
                        break;

                    case 17:
                        lblc49.Visible = false;
                        lbli49.Visible = false;
                        lblo49.Visible = false;

                        lblTimer17.ForeColor = Color.Black;
                        lblTimer17.Text = "00:00:00";

                        lblRate17.ForeColor = Color.Black;
                        lblRate17.Text = "0.00";
                        break;

                    case 18:
                        lblc52.Visible = false;
                        lbli52.Visible = false;
                        lblo52.Visible = false;

                        lblTimer18.ForeColor = Color.Black;
                        lblTimer18.Text = "00:00:00";

                        lblRate18.ForeColor = Color.Black;
                        lblRate18.Text = "0.00";
                        break;

                    // Booths 19 to 24 are the ones whose ticks in this file turn these labels red.
                    // This reset returns them to black and zero.
                    case 19:
                        lblc55.Visible = false;
                        lbli55.Visible = false;
                        lblo55.Visible = false;

                        lblTimer19.ForeColor = Color.Black;
                        lblTimer19.Text = "00:00:00";

                        lblRate19.ForeColor = Color.Black;
                        lblRate19.Text = "0.00";
                        break;

                    case 20:
                        lblc58.Visible = false;
                        lbli58.Visible = false;
                        lblo58.Visible = false;

                        lblTimer20.ForeColor = Color.Black;
                        lblTimer20.Text = "00:00:00";

                        lblRate20.ForeColor = Color.Black;
                        lblRate20.Text = "0.00";
                        break;

                    case 21:
                        lblc61.Visible = false;
                        lbli61.Visible = false;
                        lblo61.Visible = false;

                        lblTimer21.ForeColor = Color.Black;
                        lblTimer21.Text = "00:00:00";

                        lblRate21.ForeColor = Color.Black;
                        lblRate21.Text = "0.00";
                        break;

                    case 22:
                        lblc64.Visible = false;
                        lbli64.Visible = false;
                        lblo64.Visible = false;

                        lblTimer22.ForeColor = Color.Black;
                        lblTimer22.Text = "00:00:00";

                        lblRate22.ForeColor = Color.Black;
                        lblRate22.Text = "0.00";
                        break;

                    case 23:
                        lblc67.Visible = false;
                        lbli67.Visible = false;
                        lblo67.Visible = false;

                        lblTimer23.ForeColor = Color.Black;
                        lblTimer23.Text = "00:00:00";

                        lblRate23.ForeColor = Color.Black;
                        lblRate23.Text = "0.00";
                        break;

                    case 24:
                        lblc70.Visible = false;
                        lbli70.Visible = false;
                        lblo70.Visible = false;

                        lblTimer24.ForeColor = Color.Black;
                        lblTimer24.Text = "00:00:00";

                        lblRate24.ForeColor = Color.Black;
                        lblRate24.Text = "0.00";
                        break;

                }
            }
            catch (Exception ex)
            {
                // Errors are logged through CLog and swallowed, so a failed reset never propagates
                // to the caller.
                RALDATEC.CLog.LogException(ex);
            }
        }

        #region ***************  Booth heading events  ***************

        /// <summary>
        /// Shows booth 1's unpaid calls, then places the panel 10 pixels right of and 70 pixels
        /// below the booth control's location.
        /// </summary>
        private void lblBooth1_Heading_Click(object sender, EventArgs e)
        {
            // The panel is moved even when ShowUnPaidCalls has just hidden it for lack of unpaid
            // calls.
            ShowUnPaidCalls(1);
            Point pt = BoothControl1.Location;
            PanelUnpaidCalls.Left = pt.X + 10;
            PanelUnpaidCalls.Top = pt.Y + 70;
        }

        private void lblBooth2_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(2);
            Point pt = BoothControl2.Location;
            PanelUnpaidCalls.Left = pt.X + 10;
            PanelUnpaidCalls.Top = pt.Y + 70;
        }

        private void lblBooth3_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(3);
            Point pt = BoothControl3.Location;
            PanelUnpaidCalls.Left = pt.X + 10;
            PanelUnpaidCalls.Top = pt.Y + 70;
        }

        /// <summary>
        /// Booths 4, 5 and 6 place the panel from BoothControl3's location, the same spot used for
        /// booth 3.
        /// </summary>
        private void lblBooth4_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(4);
            Point pt = BoothControl3.Location;
            PanelUnpaidCalls.Left = pt.X + 10;
            PanelUnpaidCalls.Top = pt.Y + 70;
        }

        private void lblBooth5_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(5);
            Point pt = BoothControl3.Location;
            PanelUnpaidCalls.Left = pt.X + 10;
            PanelUnpaidCalls.Top = pt.Y + 70;
        }

        private void lblBooth6_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(6);
            Point pt = BoothControl3.Location;
            PanelUnpaidCalls.Left = pt.X + 10;
            PanelUnpaidCalls.Top = pt.Y + 70;
        }

        /// <summary>
        /// Booth 7 places the panel from its own control, BoothControl7.
        /// </summary>
        private void lblBooth7_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(7);
            Point pt = BoothControl7.Location;
            PanelUnpaidCalls.Left = pt.X + 10;
            PanelUnpaidCalls.Top = pt.Y + 70;
        }

        private void lblBooth8_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(8);
            Point pt = BoothControl8.Location;
            PanelUnpaidCalls.Left = pt.X + 10;
            PanelUnpaidCalls.Top = pt.Y + 70;
        }

        private void lblBooth9_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(9);
            Point pt = BoothControl9.Location;
            PanelUnpaidCalls.Left = pt.X + 10;
            PanelUnpaidCalls.Top = pt.Y + 70;
        }

        /// <summary>
        /// Booths 10, 11 and 12 place the panel from BoothControl9's location, as booth 9 does.
        /// </summary>
        private void lblBooth10_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(10);
            Point pt = BoothControl9.Location;
            PanelUnpaidCalls.Left = pt.X + 10;
            PanelUnpaidCalls.Top = pt.Y + 70;
        }

        private void lblBooth11_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(11);
            Point pt = BoothControl9.Location;
            PanelUnpaidCalls.Left = pt.X + 10;
            PanelUnpaidCalls.Top = pt.Y + 70;
        }

        private void lblBooth12_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(12);
            Point pt = BoothControl9.Location;
            PanelUnpaidCalls.Left = pt.X + 10;
            PanelUnpaidCalls.Top = pt.Y + 70;
        }

        /// <summary>
        /// Booths 13, 14 and 15 each position the panel from their own numbered control.
        /// </summary>
        private void lblBooth13_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(13);
            Point pt = BoothControl13.Location;
            PanelUnpaidCalls.Left = pt.X + 10;
            PanelUnpaidCalls.Top = pt.Y + 70;
        }

        private void lblBooth14_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(14);
            Point pt = BoothControl14.Location;
            PanelUnpaidCalls.Left = pt.X + 10;
            PanelUnpaidCalls.Top = pt.Y + 70;
        }

        private void lblBooth15_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(15);
            Point pt = BoothControl15.Location;
            PanelUnpaidCalls.Left = pt.X + 10;
            PanelUnpaidCalls.Top = pt.Y + 70;
        }

        /// <summary>
        /// Booths 16, 17 and 18 place the panel from BoothControl15's location.
        /// </summary>
        private void lblBooth16_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(16);
            Point pt = BoothControl15.Location;
            PanelUnpaidCalls.Left = pt.X + 10;
            PanelUnpaidCalls.Top = pt.Y + 70;
        }

        private void lblBooth17_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(17);
            Point pt = BoothControl15.Location;
            PanelUnpaidCalls.Left = pt.X + 10;
            PanelUnpaidCalls.Top = pt.Y + 70;
        }

        private void lblBooth18_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(18);
            Point pt = BoothControl15.Location;
            PanelUnpaidCalls.Left = pt.X + 10;
            PanelUnpaidCalls.Top = pt.Y + 70;
        }

        /// <summary>
        /// Booths 19, 20 and 21 use their own numbered controls.
        /// </summary>
        private void lblBooth19_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(19);
            Point pt = BoothControl19.Location;
            PanelUnpaidCalls.Left = pt.X + 10;
            PanelUnpaidCalls.Top = pt.Y + 70;
        }

        private void lblBooth20_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(20);
            Point pt = BoothControl20.Location;
            PanelUnpaidCalls.Left = pt.X + 10;
            PanelUnpaidCalls.Top = pt.Y + 70;
        }

        private void lblBooth21_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(21);
            Point pt = BoothControl21.Location;
            PanelUnpaidCalls.Left = pt.X + 10;
            PanelUnpaidCalls.Top = pt.Y + 70;
        }

        /// <summary>
        /// Booths 22, 23 and 24 place the panel from BoothControl21's location.
        /// </summary>
        private void lblBooth22_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(22);
            Point pt = BoothControl21.Location;
            PanelUnpaidCalls.Left = pt.X + 10;
            PanelUnpaidCalls.Top = pt.Y + 70;
        }

        private void lblBooth23_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(23);
            Point pt = BoothControl21.Location;
            PanelUnpaidCalls.Left = pt.X + 10;
            PanelUnpaidCalls.Top = pt.Y + 70;
        }

        private void lblBooth24_Heading_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(24);
            Point pt = BoothControl21.Location;
            PanelUnpaidCalls.Left = pt.X + 10;
            PanelUnpaidCalls.Top = pt.Y + 70;
        }
        #endregion
        #endregion
        #region ***************  IP Time Elapsed event handler     ***************

        /// <summary>
        /// Runs on each IP timer tick and compares the address found now with the one held in
        /// objMain.OutIPAdd.
        /// </summary>
        private void IPTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // this event is to check if the network IP address is changed
            // first we get the address, if it is null then we skip
            // we get the address using wake up call
            string strTest = objMain.checkLocalIP(obj.R_OutIPAdd);
            objMain.IsNetConnected();

            // Only a non-empty result that differs from objMain.OutIPAdd triggers the restart. An
            // empty string means no address was found, and the tick changes nothing.
            if (strTest.Length > 0 && strTest != objMain.OutIPAdd)
            {
                // the address is changed or the service are lost due to network disconnection
                // so we deactivate all threads and activate them with the new IP address
                msgBoxOpened = true;
                // Existing threads are closed before new ones start, with a one-second pause on
                // the timer's thread between the two steps.
                objMain.CloseThreadOnIPChange();
                System.Threading.Thread.Sleep(1000);
                objMain.StartCallshopThreads();
                // register handler again
                objMain.StartRegisterHandler();
            }
        }
        #endregion
    }
}
