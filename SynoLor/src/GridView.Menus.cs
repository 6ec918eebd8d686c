/*
 * Runs the live call display for booths 21 to 32 and handles the form's menu, tray, help,
 * licensing, settings and exit actions. Each booth has its own System.Timers handler. On its first
 * tick the handler reads the booth's start time. On every tick it works out the elapsed whole
 * seconds and writes the running time and call cost into that booth's grid row. When a billing
 * threshold is passed, it moves the threshold on, charges prepaid booths and pushes the cost to
 * the booth client. The handlers read and update per-booth fields shared with the rest of the
 * class: FirstRunN, dtNStart, CurrentTimerN and the rate settings.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Timers;
using Microsoft.Reporting.WinForms;
using RALDATEC;
using System.IO;

namespace SynoLor
{
    public partial class GridView : Form
    {

       
        #region Timer Elapsed Events

        /// <summary>
        /// Tick handler for booth 21, which is shown in grid row index 20 (booth ID minus one). The
        /// same steps are copied for booths 22 to 32, with only the booth number and row index
        /// changed.
        /// </summary>
        void Timer21_Elapsed(object sender, ElapsedEventArgs e)
        {
            // The start time is read from the softswitch only on the first tick. Later ticks reuse
            // dt21Start, so a call that restarts needs FirstRun21 set back to true, or the time
            // keeps counting from the old start.
            if (FirstRun21)
                dt21Start = objSoftSwitch.GetBoothObjectByID(21).StartTime;

            // A tick is 100 ns, so dividing by 1000 and then by 10000 (10,000,000 in all) gives
            // whole elapsed seconds, truncated. For example, 12.9 s of ticks becomes 12.
            long DifferenceTicks = (DateTime.Now.Ticks - dt21Start.Ticks) / 1000 / 10000;
            // The elapsed seconds are added onto dt21. Only the time-of-day part is shown, so the
            // display wraps after 24 hours.
            DateTime dt21Timer = dt21.AddSeconds(DifferenceTicks);

            // Column 5 holds the running call time and column 6 the running cost. Both are painted
            // red while the call is live.
            dgUsers.Rows[20].Cells[5].Value = dt21Timer.ToString("HH:mm:ss");
            dgUsers.Rows[20].Cells[5].Style.ForeColor = Color.Red;

            // Cost is recomputed on the first tick, or once elapsed time passes the threshold
            // minus CMain.latancy. For example, with CurrentTimer21 = 60, latancy = 2 and
            // RTSecInterval21 = 30: at 59 s, 59 > 58 holds, so the threshold moves to 90 and the
            // next recompute comes after 88 s.
            if ((DifferenceTicks > CurrentTimer21 - CMain.latancy) || FirstRun21)
            {
                // The first tick only shows the starting cost. It does not move the threshold.
                if (!FirstRun21)
                    CurrentTimer21 += RTSecInterval21;

                // The elapsed seconds are narrowed from long to int through a string round-trip
                // before the cost is worked out from the rate, the first and second intervals and
                // the connection charge.
                string strCurrCallCost = CalculateCallRate(int.Parse(DifferenceTicks.ToString()), RatePerMin21, RTFirstInterval21, RTSecInterval21, ConnCharges21);
                dgUsers.Rows[20].Cells[6].Value = strCurrCallCost;
                dgUsers.Rows[20].Cells[6].Style.ForeColor = Color.Red;

                // A booth counts as prepaid when its type equals the localised "Prepaid" text. Its
                // balance is adjusted only on threshold ticks after the first, so the opening cost
                // shown on the first tick is not deducted here.
                if (objSoftSwitch.GetBoothObjectByID(21).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun21)
                    objSoftSwitch.AdjustPerpaidBalance(21, RTSecInterval21, decimal.Parse(strCurrCallCost), RatePerMin21, RTFirstInterval21, RTSecInterval21, ConnCharges21);
                // The client gets the cost on every recompute, including the first tick, whatever
                // the booth type.
                objSoftSwitch.SendUpdateToClient(21, "Call Cost: " + strCurrCallCost);
            }

            // Runs only when the shown seconds field is 1. If the timer ticks once a second, this
            // stores the call time and prepaid balance about once a minute rather than on every
            // tick.
            if (dt21Timer.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(21, int.Parse(DifferenceTicks.ToString()), objSoftSwitch.GetBoothObjectByID(21).PrepaidBalance);
            }

            // Cleared last, so every first-run branch above sees true on the opening tick.
            FirstRun21 = false;
        }

        /// <summary>
        /// Booth 22, grid row index 21. The steps match the booth 21 handler.
        /// </summary>
        void Timer22_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (FirstRun22)
                dt22Start = objSoftSwitch.GetBoothObjectByID(22).StartTime;

            long DifferenceTicks = (DateTime.Now.Ticks - dt22Start.Ticks) / 1000 / 10000;
            DateTime dt22Timer = dt22.AddSeconds(DifferenceTicks);

            dgUsers.Rows[21].Cells[5].Value = dt22Timer.ToString("HH:mm:ss");
            dgUsers.Rows[21].Cells[5].Style.ForeColor = Color.Red;

            // The threshold check uses booth 22's own CurrentTimer22 and interval fields. These
            // are kept apart for each booth, so calls on different booths bill on their own.
            if ((DifferenceTicks > CurrentTimer22 - CMain.latancy) || FirstRun22)
            {
                if (!FirstRun22)
                    CurrentTimer22 += RTSecInterval22;

                string strCurrCallCost = CalculateCallRate(int.Parse(DifferenceTicks.ToString()), RatePerMin22, RTFirstInterval22, RTSecInterval22, ConnCharges22);
                dgUsers.Rows[21].Cells[6].Value = strCurrCallCost;
                dgUsers.Rows[21].Cells[6].Style.ForeColor = Color.Red;

                if (objSoftSwitch.GetBoothObjectByID(22).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun22)
                    objSoftSwitch.AdjustPerpaidBalance(22, RTSecInterval22, decimal.Parse(strCurrCallCost), RatePerMin22, RTFirstInterval22, RTSecInterval22, ConnCharges22);
                objSoftSwitch.SendUpdateToClient(22, "Call Cost: " + strCurrCallCost);
            }

            if (dt22Timer.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(22, int.Parse(DifferenceTicks.ToString()), objSoftSwitch.GetBoothObjectByID(22).PrepaidBalance);
            }

            FirstRun22 = false;
        }

        /// <summary>
        /// Booth 23, grid row index 22. The steps match the booth 21 handler.
        /// </summary>
        void Timer23_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (FirstRun23)
                dt23Start = objSoftSwitch.GetBoothObjectByID(23).StartTime;

            long DifferenceTicks = (DateTime.Now.Ticks - dt23Start.Ticks) / 1000 / 10000;
            DateTime dt23Timer = dt23.AddSeconds(DifferenceTicks);

            dgUsers.Rows[22].Cells[5].Value = dt23Timer.ToString("HH:mm:ss");
            dgUsers.Rows[22].Cells[5].Style.ForeColor = Color.Red;

            if ((DifferenceTicks > CurrentTimer23 - CMain.latancy) || FirstRun23)
            {
                if (!FirstRun23)
                    CurrentTimer23 += RTSecInterval23;

                string strCurrCallCost = CalculateCallRate(int.Parse(DifferenceTicks.ToString()), RatePerMin23, RTFirstInterval23, RTSecInterval23, ConnCharges23);
                dgUsers.Rows[22].Cells[6].Value = strCurrCallCost;
                dgUsers.Rows[22].Cells[6].Style.ForeColor = Color.Red;

                if (objSoftSwitch.GetBoothObjectByID(23).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun23)
                    objSoftSwitch.AdjustPerpaidBalance(23, RTSecInterval23, decimal.Parse(strCurrCallCost), RatePerMin23, RTFirstInterval23, RTSecInterval23, ConnCharges23);
                objSoftSwitch.SendUpdateToClient(23, "Call Cost: " + strCurrCallCost);
            }

            // This write happens only on ticks whose shown seconds equal 1. A tick that skips that
            // second leaves the stored time until the next minute.
            if (dt23Timer.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(23, int.Parse(DifferenceTicks.ToString()), objSoftSwitch.GetBoothObjectByID(23).PrepaidBalance);
            }

            FirstRun23 = false;
        }

        /// <summary>
        /// Booth 24, grid row index 23. The steps match the booth 21 handler.
        /// </summary>
        void Timer24_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (FirstRun24)
                dt24Start = objSoftSwitch.GetBoothObjectByID(24).StartTime;

            long DifferenceTicks = (DateTime.Now.Ticks - dt24Start.Ticks) / 1000 / 10000;
            DateTime dt24Timer = dt24.AddSeconds(DifferenceTicks);

            dgUsers.Rows[23].Cells[5].Value = dt24Timer.ToString("HH:mm:ss");
            dgUsers.Rows[23].Cells[5].Style.ForeColor = Color.Red;

            if ((DifferenceTicks > CurrentTimer24 - CMain.latancy) || FirstRun24)
            {
                if (!FirstRun24)
                    CurrentTimer24 += RTSecInterval24;

                string strCurrCallCost = CalculateCallRate(int.Parse(DifferenceTicks.ToString()), RatePerMin24, RTFirstInterval24, RTSecInterval24, ConnCharges24);
                dgUsers.Rows[23].Cells[6].Value = strCurrCallCost;
                dgUsers.Rows[23].Cells[6].Style.ForeColor = Color.Red;

                // Deducting from booth 24's prepaid balance needs both the prepaid type and a tick
                // after the first.
                if (objSoftSwitch.GetBoothObjectByID(24).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun24)
                    objSoftSwitch.AdjustPerpaidBalance(24, RTSecInterval24, decimal.Parse(strCurrCallCost), RatePerMin24, RTFirstInterval24, RTSecInterval24, ConnCharges24);
                objSoftSwitch.SendUpdateToClient(24, "Call Cost: " + strCurrCallCost);
            }

            if (dt24Timer.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(24, int.Parse(DifferenceTicks.ToString()), objSoftSwitch.GetBoothObjectByID(24).PrepaidBalance);
            }

            FirstRun24 = false;
        }

        /// <summary>
        /// Booth 25, grid row index 24. The steps match the booth 21 handler.
        /// </summary>
        void Timer25_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (FirstRun25)
                dt25Start = objSoftSwitch.GetBoothObjectByID(25).StartTime;

            long DifferenceTicks = (DateTime.Now.Ticks - dt25Start.Ticks) / 1000 / 10000;
            DateTime dt25Timer = dt25.AddSeconds(DifferenceTicks);

            dgUsers.Rows[24].Cells[5].Value = dt25Timer.ToString("HH:mm:ss");
            dgUsers.Rows[24].Cells[5].Style.ForeColor = Color.Red;

            if ((DifferenceTicks > CurrentTimer25 - CMain.latancy) || FirstRun25)
            {
                if (!FirstRun25)
                    CurrentTimer25 += RTSecInterval25;

                string strCurrCallCost = CalculateCallRate(int.Parse(DifferenceTicks.ToString()), RatePerMin25, RTFirstInterval25, RTSecInterval25, ConnCharges25);
                dgUsers.Rows[24].Cells[6].Value = strCurrCallCost;
                dgUsers.Rows[24].Cells[6].Style.ForeColor = Color.Red;

                if (objSoftSwitch.GetBoothObjectByID(25).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun25)
                    objSoftSwitch.AdjustPerpaidBalance(25, RTSecInterval25, decimal.Parse(strCurrCallCost), RatePerMin25, RTFirstInterval25, RTSecInterval25, ConnCharges25);
                objSoftSwitch.SendUpdateToClient(25, "Call Cost: " + strCurrCallCost);

            }

            if (dt25Timer.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(25, int.Parse(DifferenceTicks.ToString()), objSoftSwitch.GetBoothObjectByID(25).PrepaidBalance);
            }

            FirstRun25 = false;
        }

        /// <summary>
        /// Booth 26, grid row index 25. The steps match the booth 21 handler.
        /// </summary>
        void Timer26_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (FirstRun26)
                dt26Start = objSoftSwitch.GetBoothObjectByID(26).StartTime;

            long DifferenceTicks = (DateTime.Now.Ticks - dt26Start.Ticks) / 1000 / 10000;
            DateTime dt26Timer = dt26.AddSeconds(DifferenceTicks);

            dgUsers.Rows[25].Cells[5].Value = dt26Timer.ToString("HH:mm:ss");
            dgUsers.Rows[25].Cells[5].Style.ForeColor = Color.Red;

            if ((DifferenceTicks > CurrentTimer26 - CMain.latancy) || FirstRun26)
            {
                if (!FirstRun26)
                    CurrentTimer26 += RTSecInterval26;

                string strCurrCallCost = CalculateCallRate(int.Parse(DifferenceTicks.ToString()), RatePerMin26, RTFirstInterval26, RTSecInterval26, ConnCharges26);
                dgUsers.Rows[25].Cells[6].Value = strCurrCallCost;
                dgUsers.Rows[25].Cells[6].Style.ForeColor = Color.Red;

                if (objSoftSwitch.GetBoothObjectByID(26).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun26)
                    objSoftSwitch.AdjustPerpaidBalance(26, RTSecInterval26, decimal.Parse(strCurrCallCost), RatePerMin26, RTFirstInterval26, RTSecInterval26, ConnCharges26);
                objSoftSwitch.SendUpdateToClient(26, "Call Cost: " + strCurrCallCost);
            }

            if (dt26Timer.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(26, int.Parse(DifferenceTicks.ToString()), objSoftSwitch.GetBoothObjectByID(26).PrepaidBalance);
            }

            FirstRun26 = false;
        }

        /// <summary>
        /// Booth 27, grid row index 26. The steps match the booth 21 handler.
        /// </summary>
        void Timer27_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (FirstRun27)
                dt27Start = objSoftSwitch.GetBoothObjectByID(27).StartTime;

            long DifferenceTicks = (DateTime.Now.Ticks - dt27Start.Ticks) / 1000 / 10000;
            DateTime dt27Timer = dt27.AddSeconds(DifferenceTicks);

            dgUsers.Rows[26].Cells[5].Value = dt27Timer.ToString("HH:mm:ss");
            dgUsers.Rows[26].Cells[5].Style.ForeColor = Color.Red;

            if ((DifferenceTicks > CurrentTimer27 - CMain.latancy) || FirstRun27)
            {
                if (!FirstRun27)
                    CurrentTimer27 += RTSecInterval27;

                string strCurrCallCost = CalculateCallRate(int.Parse(DifferenceTicks.ToString()), RatePerMin27, RTFirstInterval27, RTSecInterval27, ConnCharges27);
                dgUsers.Rows[26].Cells[6].Value = strCurrCallCost;
                dgUsers.Rows[26].Cells[6].Style.ForeColor = Color.Red;

                if (objSoftSwitch.GetBoothObjectByID(27).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun27)
                    objSoftSwitch.AdjustPerpaidBalance(27, RTSecInterval27, decimal.Parse(strCurrCallCost), RatePerMin27, RTFirstInterval27, RTSecInterval27, ConnCharges27);
                objSoftSwitch.SendUpdateToClient(27, "Call Cost: " + strCurrCallCost);

            }

            if (dt27Timer.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(27, int.Parse(DifferenceTicks.ToString()), objSoftSwitch.GetBoothObjectByID(27).PrepaidBalance);
            }

            FirstRun27 = false;
        }

        /// <summary>
        /// Booth 28, grid row index 27. The steps match the booth 21 handler.
        /// </summary>
        void Timer28_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (FirstRun28)
                dt28Start = objSoftSwitch.GetBoothObjectByID(28).StartTime;

            long DifferenceTicks = (DateTime.Now.Ticks - dt28Start.Ticks) / 1000 / 10000;
            DateTime dt28Timer = dt28.AddSeconds(DifferenceTicks);

            dgUsers.Rows[27].Cells[5].Value = dt28Timer.ToString("HH:mm:ss");
            dgUsers.Rows[27].Cells[5].Style.ForeColor = Color.Red;

            if ((DifferenceTicks > CurrentTimer28 - CMain.latancy) || FirstRun28)
            {
                if (!FirstRun28)
                    CurrentTimer28 += RTSecInterval28;

                string strCurrCallCost = CalculateCallRate(int.Parse(DifferenceTicks.ToString()), RatePerMin28, RTFirstInterval28, RTSecInterval28, ConnCharges28);
                dgUsers.Rows[27].Cells[6].Value = strCurrCallCost;
                dgUsers.Rows[27].Cells[6].Style.ForeColor = Color.Red;

                if (objSoftSwitch.GetBoothObjectByID(28).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun28)
                    objSoftSwitch.AdjustPerpaidBalance(28, RTSecInterval28, decimal.Parse(strCurrCallCost), RatePerMin28, RTFirstInterval28, RTSecInterval28, ConnCharges28);
                objSoftSwitch.SendUpdateToClient(28, "Call Cost: " + strCurrCallCost);

            }

            if (dt28Timer.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(28, int.Parse(DifferenceTicks.ToString()), objSoftSwitch.GetBoothObjectByID(28).PrepaidBalance);
            }

            FirstRun28 = false;
        }

        /// <summary>
        /// Booth 29, grid row index 28. The steps match the booth 21 handler.
        /// </summary>
        void Timer29_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (FirstRun29)
                dt29Start = objSoftSwitch.GetBoothObjectByID(29).StartTime;

            long DifferenceTicks = (DateTime.Now.Ticks - dt29Start.Ticks) / 1000 / 10000;
            DateTime dt29Timer = dt29.AddSeconds(DifferenceTicks);

            dgUsers.Rows[28].Cells[5].Value = dt29Timer.ToString("HH:mm:ss");
            dgUsers.Rows[28].Cells[5].Style.ForeColor = Color.Red;

            if ((DifferenceTicks > CurrentTimer29 - CMain.latancy) || FirstRun29)
            {
                if (!FirstRun29)
                    CurrentTimer29 += RTSecInterval29;

                string strCurrCallCost = CalculateCallRate(int.Parse(DifferenceTicks.ToString()), RatePerMin29, RTFirstInterval29, RTSecInterval29, ConnCharges29);
                dgUsers.Rows[28].Cells[6].Value = strCurrCallCost;
                dgUsers.Rows[28].Cells[6].Style.ForeColor = Color.Red;

                if (objSoftSwitch.GetBoothObjectByID(29).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun29)
                    objSoftSwitch.AdjustPerpaidBalance(29, RTSecInterval29, decimal.Parse(strCurrCallCost), RatePerMin29, RTFirstInterval29, RTSecInterval29, ConnCharges29);
                objSoftSwitch.SendUpdateToClient(29, "Call Cost: " + strCurrCallCost);

            }

            if (dt29Timer.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(29, int.Parse(DifferenceTicks.ToString()), objSoftSwitch.GetBoothObjectByID(29).PrepaidBalance);
            }

            FirstRun29 = false;
        }

        /// <summary>
        /// Booth 30, grid row index 29. The steps match the booth 21 handler.
        /// </summary>
        void Timer30_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (FirstRun30)
                dt30Start = objSoftSwitch.GetBoothObjectByID(30).StartTime;

            long DifferenceTicks = (DateTime.Now.Ticks - dt30Start.Ticks) / 1000 / 10000;
            DateTime dt30Timer = dt30.AddSeconds(DifferenceTicks);

            dgUsers.Rows[29].Cells[5].Value = dt30Timer.ToString("HH:mm:ss");
            dgUsers.Rows[29].Cells[5].Style.ForeColor = Color.Red;

            if ((DifferenceTicks > CurrentTimer30 - CMain.latancy) || FirstRun30)
            {
                if (!FirstRun30)
                    CurrentTimer30 += RTSecInterval30;

                string strCurrCallCost = CalculateCallRate(int.Parse(DifferenceTicks.ToString()), RatePerMin30, RTFirstInterval30, RTSecInterval30, ConnCharges30);
                dgUsers.Rows[29].Cells[6].Value = strCurrCallCost;
                dgUsers.Rows[29].Cells[6].Style.ForeColor = Color.Red;

                if (objSoftSwitch.GetBoothObjectByID(30).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun30)
                    objSoftSwitch.AdjustPerpaidBalance(30, RTSecInterval30, decimal.Parse(strCurrCallCost), RatePerMin30, RTFirstInterval30, RTSecInterval30, ConnCharges30);
                objSoftSwitch.SendUpdateToClient(30, "Call Cost: " + strCurrCallCost);

            }

            if (dt30Timer.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(30, int.Parse(DifferenceTicks.ToString()), objSoftSwitch.GetBoothObjectByID(30).PrepaidBalance);
            }

            FirstRun30 = false;
        }

        /// <summary>
        /// Booth 31, grid row index 30. The steps match the booth 21 handler.
        /// </summary>
        void Timer31_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (FirstRun31)
                dt31Start = objSoftSwitch.GetBoothObjectByID(31).StartTime;

            long DifferenceTicks = (DateTime.Now.Ticks - dt31Start.Ticks) / 1000 / 10000;
            DateTime dt31Timer = dt31.AddSeconds(DifferenceTicks);

            dgUsers.Rows[30].Cells[5].Value = dt31Timer.ToString("HH:mm:ss");
            dgUsers.Rows[30].Cells[5].Style.ForeColor = Color.Red;

            if ((DifferenceTicks > CurrentTimer31 - CMain.latancy) || FirstRun31)
            {
                if (!FirstRun31)
                    CurrentTimer31 += RTSecInterval31;

                string strCurrCallCost = CalculateCallRate(int.Parse(DifferenceTicks.ToString()), RatePerMin31, RTFirstInterval31, RTSecInterval31, ConnCharges31);
                dgUsers.Rows[30].Cells[6].Value = strCurrCallCost;
                dgUsers.Rows[30].Cells[6].Style.ForeColor = Color.Red;

                if (objSoftSwitch.GetBoothObjectByID(31).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun31)
                    objSoftSwitch.AdjustPerpaidBalance(31, RTSecInterval31, decimal.Parse(strCurrCallCost), RatePerMin31, RTFirstInterval31, RTSecInterval31, ConnCharges31);
                objSoftSwitch.SendUpdateToClient(31, "Call Cost: " + strCurrCallCost);

            }

            if (dt31Timer.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(31, int.Parse(DifferenceTicks.ToString()), objSoftSwitch.GetBoothObjectByID(31).PrepaidBalance);
            }

            FirstRun31 = false;
        }

        /// <summary>
        /// Booth 32, grid row index 31, the last of this set. The steps match the booth 21 handler.
        /// </summary>
        void Timer32_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (FirstRun32)
                dt32Start = objSoftSwitch.GetBoothObjectByID(32).StartTime;

            long DifferenceTicks = (DateTime.Now.Ticks - dt32Start.Ticks) / 1000 / 10000;
            DateTime dt32Timer = dt32.AddSeconds(DifferenceTicks);

            dgUsers.Rows[31].Cells[5].Value = dt32Timer.ToString("HH:mm:ss");
            dgUsers.Rows[31].Cells[5].Style.ForeColor = Color.Red;

            if ((DifferenceTicks > CurrentTimer32 - CMain.latancy) || FirstRun32)
            {
                if (!FirstRun32)
                    CurrentTimer32 += RTSecInterval32;

                string strCurrCallCost = CalculateCallRate(int.Parse(DifferenceTicks.ToString()), RatePerMin32, RTFirstInterval32, RTSecInterval32, ConnCharges32);
                dgUsers.Rows[31].Cells[6].Value = strCurrCallCost;
                dgUsers.Rows[31].Cells[6].Style.ForeColor = Color.Red;

                if (objSoftSwitch.GetBoothObjectByID(32).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun32)
                    objSoftSwitch.AdjustPerpaidBalance(32, RTSecInterval32, decimal.Parse(strCurrCallCost), RatePerMin32, RTFirstInterval32, RTSecInterval32, ConnCharges32);
                objSoftSwitch.SendUpdateToClient(32, "Call Cost: " + strCurrCallCost);

            }

            if (dt32Timer.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(32, int.Parse(DifferenceTicks.ToString()), objSoftSwitch.GetBoothObjectByID(32).PrepaidBalance);
            }

            FirstRun32 = false;
        }

        #endregion


        #region unpaid calls
        /// <summary>
        /// Loads the booth's calls that are not yet marked paid and have a positive charge. It
        /// copies them into a table with localised column headings and shows it in the unpaid-calls
        /// panel. If there are none, it shows an information box instead.
        /// </summary>
        void ShowUnPaidCalls(int BoothID)
        {
            CCalls objCalls = new CCalls();
            DataTable dtCalls= new DataTable();
            DataTable dtTemp = new DataTable();
            string currency = CConfiguration.m_objConfig.Currency;
            dtTemp.Columns.Add(CMain.ParseXMLTag("CalledNumber"));
            dtTemp.Columns.Add(CMain.ParseXMLTag("Destination"));
            
            dtTemp.Columns.Add(CMain.ParseXMLTag("Duration"));
            // The Charges heading includes the configured currency. The row assignment below must
            // build exactly the same string, or the column lookup fails.
            dtTemp.Columns.Add(CMain.ParseXMLTag("Charges") + " [" + currency + "]");
            dtTemp.Columns.Add(CMain.ParseXMLTag("TimeClose"));
            
            // Charges are rounded to CMain.decimalpoint places in the query itself. The SELECT
            // order (number, destination, duration, charges, close time) is what the positional
            // reads below depend on.
            string Query = "SELECT " + DBSchema.CALLS_CALLED_NUM + " AS [Called Number], " + DBSchema.CALLS_DEST_NAME + " AS Destination, " + DBSchema.CALLS_ROUNDED_TIME + " AS Duration,  Round(" + DBSchema.CALLS_CHARGES + "," + CMain.decimalpoint + ") AS Charges, " + DBSchema.CALLS_DISCONN_TIME + " AS [Time Close] FROM " + DBSchema.TBLCALLS + " WHERE ((" + DBSchema.CALLS_BOOTH_ID + " = " + BoothID + ") AND (" + DBSchema.CALLS_PAYMENTOK + " = false) AND (" + DBSchema.CALLS_CHARGES + " > 0))";
            dtCalls = objCalls.GetDataTable(Query);
            // A null result and an empty result are handled the same way, and both lead to the
            // message box.
            if (dtCalls != null && dtCalls.Rows.Count > 0)
            {
                DataRow rowCalls;
                foreach (DataRow row in dtCalls.Rows)
                {
                    rowCalls = dtTemp.NewRow();
                    rowCalls[CMain.ParseXMLTag("CalledNumber")] = row[0].ToString();
                    rowCalls[CMain.ParseXMLTag("Destination")] = row[1].ToString();
                    // The duration comes back in seconds and is turned into an hh:mm:ss string.
                    rowCalls[CMain.ParseXMLTag("Duration")] = ConvertToTime(float.Parse(row[2].ToString()));
                    rowCalls[CMain.ParseXMLTag("Charges") + " [" + currency + "]"] = row[3].ToString();

                    rowCalls[CMain.ParseXMLTag("TimeClose")] = row[4].ToString();
                    dtTemp.Rows.Add(rowCalls);
                }

                // The panel is bound to the rebuilt table, not to the query result, so the grid
                // shows the localised headings and the formatted durations.
                CallsView.DataSource = dtTemp;
                lblGridHeading.Text = CMain.ParseXMLTag("UnpaidCallsMsg2") + BoothID;
                PanelUnpaidCalls.Visible = true;
            }
            else
            {
                MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + " " + BoothID, CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Splits seconds into hours, minutes and seconds. For example, 3725 gives 5 seconds left,
        /// 62 whole minutes, 2 minutes left and 1 hour, which is "01:02:05". Hours are not capped,
        /// so 100 hours prints as "100".
        /// </summary>
        string ConvertToTime(float TimeInSec)
        {
            try
            {
                // Casting to int drops any fraction of a second before the remainder is taken.
                int SecsLeft = ((int)TimeInSec % 60);
                int i = (int)((TimeInSec - SecsLeft) / 60);
                int MinLeft = (i % 60);
                int j = (int)((i - MinLeft) / 60);
                return string.Format("{0}:{1}:{2}", j.ToString("00"), MinLeft.ToString("00"), SecsLeft.ToString("00"));
             }
            catch
            {
                // Any exception turns into an empty duration cell rather than stopping the grid
                // fill.
                return "";
            }
        }


        /// <summary>
        /// Unbinds the grid before hiding the panel, so the next ShowUnPaidCalls starts from an
        /// empty view.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            CallsView.DataSource = null;
            PanelUnpaidCalls.Visible = false;
        }





        /// <summary>
        /// Opens the installation manual through its shell association.
        /// </summary>
        private void menuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(Constants.InstallationManual);
            }
            catch (Exception oe)
            {
                // The match is exact and case-sensitive. Only that precise message text gives
                // "File not found", and any other failure shows the Acrobat prompt.
                if (oe.Message.CompareTo("The system cannot find the file specified") == 0)
                {
                    MessageBox.Show("File not found.", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                else
                    MessageBox.Show("It seems that Adobe Acrobat is not installed at your machine.\nPlease install it first to view the configuration settings.", "Adobe Acrobat!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the device manual. Errors are handled in the same way as for the installation
        /// manual.
        /// </summary>
        private void menuItem2_Click_1(object sender, EventArgs e)
        {
            try
            {
                Process.Start(Constants.DeviceManual);
            }
            catch (Exception oe)
            {
                if (oe.Message.CompareTo("The system cannot find the file specified") == 0)
                {
                    MessageBox.Show("File not found.", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                else
                    MessageBox.Show("It seems that Adobe Acrobat is not installed at your machine.\nPlease install it first to view the configuration settings.", "Adobe Acrobat!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Shows the upgrade dialog modally, passing objMain. Any exception is swallowed, so the
        /// user sees nothing if it fails.
        /// </summary>
        private void menuItem3_Click(object sender, EventArgs e)
        {
            try
            {
                upgradeapp objUP = new upgradeapp(objMain);
                objUP.ShowDialog();
            }
            catch (Exception)
            {

            }
        }

        private void GridView_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hides the form and shows the tray icon in its place. The restore handlers undo both
        /// steps.
        /// </summary>
        private void HideMe()
        {
            Visible = false; // Hide form window.
            notifyIcon1.Visible = true;
        }

        /// <summary>
        /// Restores from the tray. Focus is set after the form is made visible, and then the tray
        /// icon is hidden.
        /// </summary>
        private void restoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Visible = true; // Restore form window.
            Focus();
            notifyIcon1.Visible = false;
        }


        private void closeApplicationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A double-click on the tray icon restores the form in the same way as the tray menu item.
        /// </summary>
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Visible = true; // Restore form window.
            Focus();
            notifyIcon1.Visible = false;
        }


        /// <summary>
        /// The form is hidden before CheckForShowDialog runs.
        /// </summary>
        private void lblHide_Click(object sender, EventArgs e)
        {
            HideMe();
            CheckForShowDialog();
        }

        private void lblHide_MouseLeave(object sender, EventArgs e)
        {
            // Hides any tooltip shown for this form once the pointer leaves the hide label.
            toolTip1.Hide(this);
        }
        #endregion




        /// <summary>
        /// Sends activation only when the Activate dialog returns OK and both the license key and
        /// the activation URL are non-blank after trimming. A value made only of spaces counts as
        /// missing, and the trimmed values are the ones sent.
        /// </summary>
        private void MI_Register_Click(object sender, EventArgs e)
        {
            Activate objActivate = new Activate(objMain);

            if (objActivate.ShowDialog() == DialogResult.OK)
            {
                if (objMain.LicenseKey.Trim().Length > 0 && objMain.ActURL.Trim().Length > 0)
                {
                    objMain.SendActivationInfo(objMain.ActURL.Trim(),objMain.LicenseKey.Trim()); 
                }
                else
                    MessageBox.Show(CMain.ParseXMLTag("InvalidKeyRequestMessage"), CMain.ParseXMLTag("InvalidRequest"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears the activation flag on each license-timer tick before asking objMain for the
        /// current status.
        /// </summary>
        private void tmLicense_Elapsed(object sender, ElapsedEventArgs e)
        {
            objMain.IsActivated = false;
            objMain.GetStatus();
        }

        private void lblTestCallMid_Click(object sender, EventArgs e)
        {
            
            // A fresh configuration object is used to decrypt the stored provider password. The
            // plain value is passed straight to the test call along with the domain, port and user
            // name.
            CConfiguration objConfigTest = new CConfiguration();
            objMain.TestCallByProvider(obj.R_Domain,obj.R_DomainListenPort, obj.R_UserName, objConfigTest.GetDecryptedText(obj.R_Password));
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            objMain.TestCallByCallshop();
        }

        private void GridView_MouseDown(object sender, MouseEventArgs e)
        {
            MoveScreen(e);
        }


        /// <summary>
        /// Only the left button starts a move. Releasing mouse capture and then sending a
        /// non-client left-button-down on the caption makes Windows drag the form as if its title
        /// bar were held, from wherever the click landed.
        /// </summary>
        private void MoveScreen(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is shut down unless the user answers Yes.
                if (MessageBox.Show(CMain.ParseXMLTag("ExitMessage") + " " + Constants.CompanyName + "?", CMain.ParseXMLTag("ExitConfirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DateTime dt;
                    try
                    {
                        // Booth IDs run from 1 to the array length, while timers are indexed from
                        // zero, hence i - 1. The inner catch swallows any error, so one failing
                        // booth ends the loop for the booths after it, but the shutdown still goes
                        // on.
                        for (int i = 1; i <= objSoftSwitch.BoothsArray.Length; i++)
                        {
                            if (CheckForOngoingCallsOnBooth(i))
                                CheckAndCloseOngoingCalls(i);
                            if (checkTimers(i - 1))
                                StopTimer(i - 1);
                        }
                    }
                    catch
                    { }
                    // The session is closed with the current time once the calls and timers are
                    // handled.
                    dt = DateTime.Now;
                    objLogs.SessionEnd(this.UserSessionID, dt);
                    objMain.CloseThread();
                    // The tray icon is hidden before the process exits. Environment.Exit(1) then
                    // ends the process at once with exit code 1.
                    notifyIcon1.Visible = false;
                    System.Environment.Exit(1);
                }
            }
            catch (Exception ae)
            {
                // Errors from the confirmation or the shutdown steps are logged, and the
                // application stays open.
                CLog.LogException(ae);
            }
        }



        private void voiPProviderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openProviderScreen();
        }

        /// <summary>
        /// Opens the settings dialog on its first tab, but only for a valid user.
        /// </summary>
        void openProviderScreen()
        {
            if (objMain.checkValidUser())
            {
                try
                {
                    // The flag is reset before the dialog is shown, so only a change made in this
                    // session can trigger the SIP restart below.
                    objMain.objSettings.IsStartSipApp = false;
                    objMain.objSettings.CSSettingstab.SelectTab(0);
                    objMain.objSettings.ShowDialog();
                    // Defaults are reapplied after the dialog closes, so the changed settings take
                    // effect in this view.
                    obj.SetDefaultValues();
                }
                catch (Exception e)
                {
                    CLog.LogException(e);
                    // If the dialog throws, the error is logged and the method returns early, so
                    // the SIP app is not restarted.
                    return;

                }
                if (objMain.objSettings.IsStartSipApp)
                {
                    // The running SIP app is closed before a new one is started.
                    objMain.CloseSIPApp();
                    objMain.StartCallshopSIPApp();
                }
            }
        }
        /// <summary>
        /// Works the same way as openProviderScreen, but opens the settings dialog on its second
        /// tab (index 1).
        /// </summary>
        private void ratesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
            {
                try
                {
                    objMain.objSettings.IsStartSipApp = false;
                    objMain.objSettings.CSSettingstab.SelectTab(1);
                    objMain.objSettings.ShowDialog();
                    obj.SetDefaultValues();
                }
                catch (Exception ex)
                {
                    CLog.LogException(ex);
                    return;

                }
                // A restart happens only if the dialog set IsStartSipApp during this visit.
                if (objMain.objSettings.IsStartSipApp)
                {
                    objMain.CloseSIPApp();
                    objMain.StartCallshopSIPApp();
                }
            }
        }
    }
}
