/*
 * Handles per-booth events on the AVB24 form: prepaid-balance label clicks for booths 16 to 24, a
 * license timer that re-checks activation, tab-enter handlers that copy booth and user names into
 * each internet tab, and timing of internet sessions. For booths 1 to 12 a tick handler shows the
 * running session, and booths 1 to 11 also get Start and Stop handlers here. Start records the
 * start moment and enables the booth's timer. Each tick turns the time since then into whole
 * seconds, shows them as HH:mm:ss and passes the booth number to ITimerEventProcessor. Stop adds
 * the session to the booth's running total, prices that total through objSoftSwitch with the rates
 * held in objDataRate, and passes the result to NetEndHandler. NetEndHandler stores the amount on
 * the booth object and adds or updates that booth's transaction row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RALDATEC;

namespace SynoLor
{
    public partial class AVB24 : Form
    {
        /// <summary>
        /// Each balance-label click for booths 16 to 24 passes a booth key and the trimmed text of
        /// the same booth's rate label to AddPrepaidBalance. For example, booth 16 sends "Booth16"
        /// with lblRate16's text. The rate travels as text, so any conversion to a number happens
        /// inside AddPrepaidBalance.
        /// </summary>
        private void lblBooth16Balance_Click(object sender, EventArgs e)
        {
            AddPrepaidBalance("Booth16", lblRate16.Text.Trim());
        }

        private void lblBooth17Balance_Click(object sender, EventArgs e)
        {
            AddPrepaidBalance("Booth17", lblRate17.Text.Trim());
        }

        private void lblBooth18Balance_Click(object sender, EventArgs e)
        {
            AddPrepaidBalance("Booth18", lblRate18.Text.Trim());
        }

        private void lblBooth19Balance_Click(object sender, EventArgs e)
        {
            AddPrepaidBalance("Booth19", lblRate19.Text.Trim());
        }

        private void lblBooth20Balance_Click(object sender, EventArgs e)
        {
            AddPrepaidBalance("Booth20", lblRate20.Text.Trim());
        }

        private void lblBooth21Balance_Click(object sender, EventArgs e)
        {
            AddPrepaidBalance("Booth21", lblRate21.Text.Trim());
        }

        private void lblBooth22Balance_Click(object sender, EventArgs e)
        {
            AddPrepaidBalance("Booth22", lblRate22.Text.Trim());
        }

        private void lblBooth23Balance_Click(object sender, EventArgs e)
        {
            AddPrepaidBalance("Booth23", lblRate23.Text.Trim());
        }

        private void lblBooth24Balance_Click(object sender, EventArgs e)
        {
            AddPrepaidBalance("Booth24", lblRate24.Text.Trim());
        }

        /// <summary>
        /// Clears objMain.IsActivated before calling GetStatus, so each license tick starts the
        /// status check from not-activated. The flag ends as GetStatus leaves it.
        /// </summary>
        private void tmLicense_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            objMain.IsActivated = false;
            objMain.GetStatus();
        }
        
        /// <summary>
        /// Entering a booth's internet tab copies that booth's header label and its user name from
        /// BoothN_Name into the tab's own labels. For example, tab 1 reads lblBooth1 and
        /// Booth1_Name. Because the copy runs on every Enter rather than once, the tab shows
        /// whatever those source controls hold at that moment.
        /// </summary>
        private void tab1Net_Enter(object sender, EventArgs e)
        {
            lblBooth1Name.Text = lblBooth1.Text;
            lblUser1.Text = Booth1_Name.Text;
        }
        private void tab2Net_Enter(object sender, EventArgs e)
        {
            lblBooth2Name.Text = lblBooth2.Text;
            lblUser2.Text = Booth2_Name.Text;
        }
        private void tab3Net_Enter(object sender, EventArgs e)
        {
            lblBooth3Name.Text = lblBooth3.Text;
            lblUser3.Text = Booth3_Name.Text;
        }
        private void tab4Net_Enter(object sender, EventArgs e)
        {
            lblBooth4Name.Text = lblBooth4.Text;
            lblUser4.Text = Booth4_Name.Text;
        }
        private void tab5Net_Enter(object sender, EventArgs e)
        {
            lblBooth5Name.Text = lblBooth5.Text;
            lblUser5.Text = Booth5_Name.Text;
        }
        private void tab6Net_Enter(object sender, EventArgs e)
        {
            lblBooth6Name.Text = lblBooth6.Text;
            lblUser6.Text = Booth6_Name.Text;
        }
        private void tab7Net_Enter(object sender, EventArgs e)
        {
            lblBooth7Name.Text = lblBooth7.Text;
            lblUser7.Text = Booth7_Name.Text;
        }
        private void tab8Net_Enter(object sender, EventArgs e)
        {
            lblBooth8Name.Text = lblBooth8.Text;
            lblUser8.Text = Booth8_Name.Text;
        }
        private void tab9Net_Enter(object sender, EventArgs e)
        {
            lblBooth9Name.Text = lblBooth9.Text;
            lblUser9.Text = Booth9_Name.Text;
        }
        private void tab10Net_Enter(object sender, EventArgs e)
        {
            lblBooth10Name.Text = lblBooth10.Text;
            lblUser10.Text = Booth10_Name.Text;
        }
        private void tab11Net_Enter(object sender, EventArgs e)
        {
            lblBooth11Name.Text = lblBooth11.Text;
            lblUser11.Text = Booth11_Name.Text;
        }
        private void tab12Net_Enter(object sender, EventArgs e)
        {
            lblBooth12Name.Text = lblBooth12.Text;
            lblUser12.Text = Booth12_Name.Text;
        }
        private void tab13Net_Enter(object sender, EventArgs e)
        {
            lblBooth13Name.Text = lblBooth13.Text;
            lblUser13.Text = Booth13_Name.Text;
        }
        private void tab14Net_Enter(object sender, EventArgs e)
        {
            lblBooth14Name.Text = lblBooth14.Text;
            lblUser14.Text = Booth14_Name.Text;
        }
        private void tab15Net_Enter(object sender, EventArgs e)
        {
            lblBooth15Name.Text = lblBooth15.Text;
            lblUser15.Text = Booth15_Name.Text;
        }
        private void tab16Net_Enter(object sender, EventArgs e)
        {
            lblBooth16Name.Text = lblBooth16.Text;
            lblUser16.Text = Booth16_Name.Text;
        }
        private void tab17Net_Enter(object sender, EventArgs e)
        {
            lblBooth17Name.Text = lblBooth17.Text;
            lblUser17.Text = Booth17_Name.Text;
        }
        private void tab18Net_Enter(object sender, EventArgs e)
        {
            lblBooth18Name.Text = lblBooth18.Text;
            lblUser18.Text = Booth18_Name.Text;
        }
        private void tab19Net_Enter(object sender, EventArgs e)
        {
            lblBooth19Name.Text = lblBooth19.Text;
            lblUser19.Text = Booth19_Name.Text;
        }
        private void tab20Net_Enter(object sender, EventArgs e)
        {
            lblBooth20Name.Text = lblBooth20.Text;
            lblUser20.Text = Booth20_Name.Text;
        }
        private void tab21Net_Enter(object sender, EventArgs e)
        {
            lblBooth21Name.Text = lblBooth21.Text;
            lblUser21.Text = Booth21_Name.Text;
        }
        private void tab22Net_Enter(object sender, EventArgs e)
        {
            lblBooth22Name.Text = lblBooth22.Text;
            lblUser22.Text = Booth22_Name.Text;
        }
        private void tab23Net_Enter(object sender, EventArgs e)
        {
            lblBooth23Name.Text = lblBooth23.Text;
            lblUser23.Text = Booth23_Name.Text;
        }
        private void tab24Net_Enter(object sender, EventArgs e)
        {
            lblBooth24Name.Text = lblBooth24.Text;
            lblUser24.Text = Booth24_Name.Text;
        }

        #region Internet for Booth 1
        
        /// <summary>
        /// Runs on each tick of booth 1's timer while a session is open. It refreshes the running
        /// display from dStart1 and then hands booth number 1 to ITimerEventProcessor.
        /// </summary>
        private void dTimer1_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Ticks are 100-nanosecond units, so dividing by TicksPerMillisecond (10,000) and then
            // by 1000 gives whole seconds, truncated by the integer division. For example, 65.7
            // seconds after dStart1 is 657,000,000 ticks, which becomes 65,700 ms and then 65.
            ElapsedSeconds1 = (DateTime.Now.Ticks - dStart1.Ticks) / TimeSpan.TicksPerMillisecond / 1000;
            // The display adds the seconds to dTime1 and prints only the time of day. It reads as
            // the elapsed span only while dTime1's time of day is zero, and the HH field wraps
            // back to 00 after 23:59:59.
            ElapsedTime1 = dTime1.AddSeconds(ElapsedSeconds1);
            lblDataTimer1.Text = ElapsedTime1.ToString("HH:mm:ss");
            // Red text and the three visible indicator labels mark a running session. Stop turns
            // the text black and hides the labels again.
            lblDataTimer1.ForeColor = Color.Red;
            lblc2.Visible = true;
            lbli2.Visible = true;
            lblo2.Visible = true;
            ITimerEventProcessor(1);
        }

        /// <summary>
        /// Sets dStart1 before enabling the timer, so the first tick already measures from this
        /// session's start. ElapsedSeconds1 is zeroed so that a Stop before any tick adds 0 seconds
        /// rather than a figure left from an earlier session.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            btnStop1.Enabled = true;
            btnStart1.Enabled = false;
            dStart1 = DateTime.Now;
            ElapsedSeconds1 = 0;
            dTimer1.Enabled = true;
        }

        /// <summary>
        /// ElapsedSeconds1 holds whatever the most recent tick stored; if no tick has run since
        /// Start, it is the zero set there.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            btnStop1.Enabled = false;
            btnStart1.Enabled = true;
            // Disabling the timer first keeps further ticks from repainting the running display in
            // red after it is reset to 00:00:00 below.
            dTimer1.Enabled = false;
            // Running total in whole seconds: the stored TotalTime1, plus this session's seconds,
            // plus the booth object's TotalTime while TotalTime1 is still zero. For example,
            // 120 + 45 gives 165. int.Parse of
            // the text form narrows the count to int and throws if it falls outside int's range.
            TotalTime1 = TotalTime1 + int.Parse(ElapsedSeconds1.ToString()) + (TotalTime1 == 0 ? objSoftSwitch.GetBoothObjectByID(1).TotalTime : 0);
            // Shows the cumulative total, not just this session, in lblSerfingTime1, using the
            // same time-of-day formatting as the tick.
            ElapsedTime1 = dTime1.AddSeconds(double.Parse(TotalTime1.ToString()));
            lblSerfingTime1.Text = ElapsedTime1.ToString("HH:mm:ss");
            lblDataTimer1.ForeColor = Color.Black;
            lblDataTimer1.Text = "00:00:00";
            lblc2.Visible = false;
            lbli2.Visible = false;
            lblo2.Visible = false;
            // DataRating prices the cumulative seconds against the provider rate and the two
            // interval settings. The result travels to NetEndHandler as ProviderCharges.
            decimal tempRating = objSoftSwitch.DataRating(int.Parse(TotalTime1.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            // CalculateDataRate returns the customer amount as text and writes tax1 and tax2
            // through ref. It must run before NetEndHandler, which copies those two fields into
            // the transaction.
            lblSerfingAmount1.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime1.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
            // The amount is parsed back from the label text. decimal.Parse throws FormatException
            // if that text is not a number in the current culture, and it does so before
            // NetEndHandler's try block, so the exception leaves this click handler.
            NetEndHandler(1, TotalTime1, decimal.Parse(lblSerfingAmount1.Text.Trim()), tempRating);
        }

        #endregion

        #region Internet for Booth 2

        private void dTimer2_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds2 = (DateTime.Now.Ticks - dStart2.Ticks) / TimeSpan.TicksPerMillisecond / 1000;
            // This local hides the ElapsedTime2 field that Stop writes, so booth 2's ticks leave
            // that field unchanged. Booth 1's tick, by contrast, writes its field directly.
            DateTime ElapsedTime2;
            ElapsedTime2 = dTime2.AddSeconds(ElapsedSeconds2);
            lblDataTimer2.Text = ElapsedTime2.ToString("HH:mm:ss");
            lblDataTimer2.ForeColor = Color.Red;
            // Booth 2's indicator labels are lblc5, lbli5 and lblo5. The suffix is 3N−1 for booth
            // N: booth 1 uses 2, booth 2 uses 5 and booth 3 uses 8.
            lblc5.Visible = true;
            lbli5.Visible = true;
            lblo5.Visible = true;
            ITimerEventProcessor(2);
        }

        /// <summary>
        /// Same order as booth 1's Start: the start moment is recorded and the seconds are zeroed
        /// before the timer is switched on.
        /// </summary>
        private void btnStart2_Click(object sender, EventArgs e)
        {
            btnStop2.Enabled = true;
            btnStart2.Enabled = false;
            dStart2 = DateTime.Now;
            ElapsedSeconds2 = 0;
            dTimer2.Enabled = true;
        }

        private void btnStop2_Click(object sender, EventArgs e)
        {
            btnStop2.Enabled = false;
            btnStart2.Enabled = true;
            dTimer2.Enabled = false;
            // Same total rule as booth 1: the stored total, plus this session's seconds, plus the
            // booth object's TotalTime while the stored total is still zero.
            TotalTime2 = TotalTime2 + int.Parse(ElapsedSeconds2.ToString()) + (TotalTime2 == 0 ? objSoftSwitch.GetBoothObjectByID(2).TotalTime : 0);
            ElapsedTime2 = dTime1.AddSeconds(double.Parse(TotalTime2.ToString()));
            lblSerfingTime2.Text = ElapsedTime2.ToString("HH:mm:ss");
            lblDataTimer2.ForeColor = Color.Black;
            lblDataTimer2.Text = "00:00:00";
            lblc5.Visible = false;
            lbli5.Visible = false;
            lblo5.Visible = false;
            decimal tempRating = objSoftSwitch.DataRating(int.Parse(TotalTime2.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            lblSerfingAmount2.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime2.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
            // Booth number 2 goes to NetEndHandler, which fetches booth 2's object and uses its
            // Transactionid to decide whether to add a row or update one.
            NetEndHandler(2, TotalTime2, decimal.Parse(lblSerfingAmount2.Text.Trim()), tempRating);
        }


        #endregion

        #region Internet for Booth 3

        /// <summary>
        /// Booth 3's tick writes its seconds into the ElapsedSeconds3 field, which Stop reads
        /// later. The formatted time stays in a local variable.
        /// </summary>
        private void dTimer3_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds3 = (DateTime.Now.Ticks - dStart3.Ticks) / TimeSpan.TicksPerMillisecond / 1000;
            DateTime ElapsedTime3;
            ElapsedTime3 = dTime3.AddSeconds(ElapsedSeconds3);
            lblDataTimer3.Text = ElapsedTime3.ToString("HH:mm:ss");
            lblDataTimer3.ForeColor = Color.Red;
            lblc8.Visible = true;
            lbli8.Visible = true;
            lblo8.Visible = true;
            ITimerEventProcessor(3);
        }

        private void btnStart3_Click(object sender, EventArgs e)
        {
            btnStop3.Enabled = true;
            btnStart3.Enabled = false;
            dStart3 = DateTime.Now;
            ElapsedSeconds3 = 0;
            dTimer3.Enabled = true;
        }

        private void btnStop3_Click(object sender, EventArgs e)
        {
            btnStop3.Enabled = false;
            btnStart3.Enabled = true;
            dTimer3.Enabled = false;

            // Worked example: the first stop with TotalTime3 at 0, a booth-object TotalTime of 0
            // and a 30-second session gives 30. A later 20-second session gives 50, and the booth
            // object is not added again because the total is no longer zero.
            TotalTime3 = TotalTime3 + int.Parse(ElapsedSeconds3.ToString()) + (TotalTime3 == 0 ? objSoftSwitch.GetBoothObjectByID(3).TotalTime : 0);
            ElapsedTime3 = dTime1.AddSeconds(double.Parse(TotalTime3.ToString()));
            lblSerfingTime3.Text = ElapsedTime3.ToString("HH:mm:ss");
            lblDataTimer3.ForeColor = Color.Black;
            lblDataTimer3.Text = "00:00:00";
             lblc8.Visible = false;
            lbli8.Visible = false;
            lblo8.Visible = false;
            // Both pricing calls receive the cumulative total rather than this session's seconds,
            // so each stop reprices every second so far. NetEndHandler then replaces
            // UnpaidDataAmnt instead of adding to it.
            decimal tempRating = objSoftSwitch.DataRating(int.Parse(TotalTime3.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            lblSerfingAmount3.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime3.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
            NetEndHandler(3, TotalTime3, decimal.Parse(lblSerfingAmount3.Text.Trim()), tempRating);
        }


        #endregion

        #region Internet for Booth 4

        /// <summary>
        /// Booth 4 lights lblc11, lbli11 and lblo11 (3×4−1 = 11) while its session runs.
        /// </summary>
        private void dTimer4_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds4 = (DateTime.Now.Ticks - dStart4.Ticks) / TimeSpan.TicksPerMillisecond / 1000;
            DateTime ElapsedTime4;
            ElapsedTime4 = dTime4.AddSeconds(ElapsedSeconds4);
            lblDataTimer4.Text = ElapsedTime4.ToString("HH:mm:ss");
            lblDataTimer4.ForeColor = Color.Red;
            lblc11.Visible = true;
            lbli11.Visible = true;
            lblo11.Visible = true;
            ITimerEventProcessor(4);
        }

        private void btnStart4_Click(object sender, EventArgs e)
        {
            btnStop4.Enabled = true;
            btnStart4.Enabled = false;
            dStart4 = DateTime.Now;
            ElapsedSeconds4 = 0;
            dTimer4.Enabled = true;
        }

        private void btnStop4_Click(object sender, EventArgs e)
        {
            btnStop4.Enabled = false;
            btnStart4.Enabled = true;
            dTimer4.Enabled = false;
            // Worked example: TotalTime4 of 0, a booth-object TotalTime of 300 and a 90-second
            // session give 0 + 90 + 300 = 390. With a zero time of day in dTime4, that shows as
            // 00:06:30.
            TotalTime4 = TotalTime4 + int.Parse(ElapsedSeconds4.ToString()) + (TotalTime4 == 0 ? objSoftSwitch.GetBoothObjectByID(4).TotalTime : 0);
            ElapsedTime4 = dTime4.AddSeconds(double.Parse(TotalTime4.ToString()));
            lblSerfingTime4.Text = ElapsedTime4.ToString("HH:mm:ss");
            lblDataTimer4.ForeColor = Color.Black;
            lblDataTimer4.Text = "00:00:00";
            lblc11.Visible = false;
            lbli11.Visible = false;
            lblo11.Visible = false;

            // Because tax1 and tax2 are single fields shared by every booth, each booth's Stop
            // overwrites them before its own NetEndHandler call reads them.
            decimal tempRating = objSoftSwitch.DataRating(int.Parse(TotalTime4.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            lblSerfingAmount4.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime4.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
            NetEndHandler(4, TotalTime4, decimal.Parse(lblSerfingAmount4.Text.Trim()), tempRating);
        }

        #endregion

        #region Internet Timer Functions

        /// <summary>
        /// Records a finished internet session for BoothID, using ToatalTime as the cumulative
        /// seconds, CallCost as the customer amount and ProviderCharges as the provider cost. It
        /// fills the shared objTrans from these values, the current tax1 and tax2, the active data
        /// rate and the logged-in user, then writes that booth's transaction row.
        /// </summary>
        void NetEndHandler(int BoothID, int ToatalTime, decimal CallCost, decimal ProviderCharges)
        {
            try
            {
                // Assigns the shared objBooth field, so after this call objBooth refers to
                // BoothID's object for any later code that reads it.
                objBooth = objSoftSwitch.GetBoothObjectByID(BoothID);
                // The booth object stores the amount rounded to CMain.decimalpoint places with
                // Math.Round's default to-even rule. With 2 places, 12.345 becomes 12.34.
                // Trans_Charges below receives the unrounded CallCost.
                objBooth.UnpaidDataAmnt = Math.Round(CallCost, CMain.decimalpoint);
                objTrans.Trans_UserName = objBooth.GetUserNameByID(BoothID);
                objTrans.Trans_BoothID = objBooth.BoothID;
                // The cumulative seconds are stored in Trans_UsageRate.
                objTrans.Trans_UsageRate = ToatalTime;
                objTrans.Trans_TransName = objDataRate.GetRateNameByID();
                objTrans.Trans_Charges = CallCost;
                // Trans_Time is set to the current moment here. If a new row is added, this same
                // value is used below to read back its ID.
                objTrans.Trans_Time = DateTime.Now;
                objTrans.Trans_Tax1 = tax1;
                objTrans.Trans_Tax2 = tax2;
                objTrans.Trans_PCharges = ProviderCharges;
                // Looks up the ID of the user named by CMain.UserLoginID, the logged-in user, and
                // stores it on the transaction.
                objTrans.Trans_UserID = objUsers.GetIDbyUserName(CMain.UserLoginID);

                // If a row already matches the booth's Transactionid, it is updated with the new
                // cumulative figures. Otherwise a row is added, its ID is read back by the
                // Trans_Time just set, and that ID is kept on the booth, so the booth's next Stop
                // updates the row instead of adding another.
                if (objTrans.SearchByTransID(objBooth.Transactionid))
                {
                    objTrans.UpdateTransaction(objBooth.Transactionid);
                }
                else
                {
                    objTrans.AddTransaction();
                    objBooth.Transactionid = objTrans.getIDbyTime(objTrans.Trans_Time);
                }
                
            }
            catch (Exception ex)
            {
                // Any exception from the lookups or writes is logged and swallowed, so the click
                // handler carries on. By then UnpaidDataAmnt may already be set even though the
                // transaction write failed.
                CLog.LogException(ex);
            }
        }

        #endregion

        #region Internet for Booth 5

        /// <summary>
        /// Booth 5 uses lblc14, lbli14 and lblo14 (3×5−1 = 14). Otherwise its tick follows booth
        /// 2's pattern, with a local time value and the seconds kept in ElapsedSeconds5.
        /// </summary>
        private void dTimer5_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds5 = (DateTime.Now.Ticks - dStart5.Ticks) / TimeSpan.TicksPerMillisecond / 1000;
            DateTime ElapsedTime5;
            ElapsedTime5 = dTime5.AddSeconds(ElapsedSeconds5);
            lblDataTimer5.Text = ElapsedTime5.ToString("HH:mm:ss");
            lblDataTimer5.ForeColor = Color.Red;
            lblc14.Visible = true;
            lbli14.Visible = true;
            lblo14.Visible = true;
            ITimerEventProcessor(5);
        }

        private void btnStart5_Click(object sender, EventArgs e)
        {
            btnStop5.Enabled = true;
            btnStart5.Enabled = false;
            dStart5 = DateTime.Now;
            ElapsedSeconds5 = 0;
            dTimer5.Enabled = true;
        }

        private void btnStop5_Click(object sender, EventArgs e)
        {
            btnStop5.Enabled = false;
            btnStart5.Enabled = true;
            dTimer5.Enabled = false;
            // Worked example: TotalTime5 of 600 and a 45-second session give 645. The booth-object
            // term adds 0 because TotalTime5 is not zero.
            TotalTime5 = TotalTime5 + int.Parse(ElapsedSeconds5.ToString()) + (TotalTime5 == 0 ? objSoftSwitch.GetBoothObjectByID(5).TotalTime : 0);
            ElapsedTime5 = dTime5.AddSeconds(double.Parse(TotalTime5.ToString()));
            lblSerfingTime5.Text = ElapsedTime5.ToString("HH:mm:ss");
            lblDataTimer5.ForeColor = Color.Black;
            lblDataTimer5.Text = "00:00:00";
            lblc14.Visible = false;
            lbli14.Visible = false;
            lblo14.Visible = false;

            // The provider rating and the customer amount for booth 5 are both derived from the
            // same cumulative TotalTime5, so they always cover the same span of seconds.
            decimal tempRating = objSoftSwitch.DataRating(int.Parse(TotalTime5.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            lblSerfingAmount5.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime5.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
            NetEndHandler(5, TotalTime5, decimal.Parse(lblSerfingAmount5.Text.Trim()), tempRating);
        }


        #endregion

        #region Internet for Booth 6

        /// <summary>
        /// Booth 6's tick uses lblc17 (3×6−1). Worked example: 125 seconds after dStart6, with a
        /// zero time of day in dTime6, shows 00:02:05.
        /// </summary>
        private void dTimer6_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds6 = (DateTime.Now.Ticks - dStart6.Ticks) / TimeSpan.TicksPerMillisecond / 1000;
            DateTime ElapsedTime6;
            ElapsedTime6 = dTime6.AddSeconds(ElapsedSeconds6);
            lblDataTimer6.Text = ElapsedTime6.ToString("HH:mm:ss");
            lblDataTimer6.ForeColor = Color.Red;
            lblc17.Visible = true;
            lbli17.Visible = true;
            lblo17.Visible = true;
            ITimerEventProcessor(6);
        }

        private void btnStart6_Click(object sender, EventArgs e)
        {
            btnStop6.Enabled = true;
            btnStart6.Enabled = false;
            dStart6 = DateTime.Now;
            ElapsedSeconds6 = 0;
            dTimer6.Enabled = true;
        }

        private void btnStop6_Click(object sender, EventArgs e)
        {
            btnStop6.Enabled = false;
            btnStart6.Enabled = true;
            dTimer6.Enabled = false;
            // The booth-object total is read only while TotalTime6 is zero. After the first stop
            // that yields a non-zero total, booth 6 accumulates from its own field alone.
            TotalTime6 = TotalTime6 + int.Parse(ElapsedSeconds6.ToString()) + (TotalTime6 == 0 ? objSoftSwitch.GetBoothObjectByID(6).TotalTime : 0);
            ElapsedTime6 = dTime6.AddSeconds(double.Parse(TotalTime6.ToString()));
            lblSerfingTime6.Text = ElapsedTime6.ToString("HH:mm:ss");
            lblDataTimer6.ForeColor = Color.Black;
            lblDataTimer6.Text = "00:00:00";
            lblc17.Visible = false;
            lbli17.Visible = false;
            lblo17.Visible = false;

            decimal tempRating = objSoftSwitch.DataRating(int.Parse(TotalTime6.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            lblSerfingAmount6.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime6.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
            NetEndHandler(6, TotalTime6, decimal.Parse(lblSerfingAmount6.Text.Trim()), tempRating);
        }
        
        #endregion

        #region Internet for Booth 7

        /// <summary>
        /// Booth 7's indicator labels are lblc20, lbli20 and lblo20 (3×7−1 = 20).
        /// </summary>
        private void dTimer7_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds7 = (DateTime.Now.Ticks - dStart7.Ticks) / TimeSpan.TicksPerMillisecond / 1000;
            DateTime ElapsedTime7;
            ElapsedTime7 = dTime7.AddSeconds(ElapsedSeconds7);
            lblDataTimer7.Text = ElapsedTime7.ToString("HH:mm:ss");
            lblDataTimer7.ForeColor = Color.Red;
            lblc20.Visible = true;
            lbli20.Visible = true;
            lblo20.Visible = true;
            ITimerEventProcessor(7);
        }

        private void btnStart7_Click(object sender, EventArgs e)
        {
            btnStop7.Enabled = true;
            btnStart7.Enabled = false;
            dStart7 = DateTime.Now;
            ElapsedSeconds7 = 0;
            dTimer7.Enabled = true;
        }

        private void btnStop7_Click(object sender, EventArgs e)
        {
            btnStop7.Enabled = false;
            btnStart7.Enabled = true;
            dTimer7.Enabled = false;
            // Worked example: a Stop pressed before the first tick adds the 0 set in Start. A
            // first stop then gives TotalTime7 equal to the booth object's TotalTime alone.
            TotalTime7 = TotalTime7 + int.Parse(ElapsedSeconds7.ToString()) + (TotalTime7 == 0 ? objSoftSwitch.GetBoothObjectByID(7).TotalTime : 0);
            ElapsedTime7 = dTime7.AddSeconds(double.Parse(TotalTime7.ToString()));
            lblSerfingTime7.Text = ElapsedTime7.ToString("HH:mm:ss");
            lblDataTimer7.ForeColor = Color.Black;
            lblDataTimer7.Text = "00:00:00";
            lblc20.Visible = false;
            lbli20.Visible = false;
            lblo20.Visible = false;
            decimal tempRating = objSoftSwitch.DataRating(int.Parse(TotalTime7.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            lblSerfingAmount7.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime7.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
            NetEndHandler(7, TotalTime7, decimal.Parse(lblSerfingAmount7.Text.Trim()), tempRating);
        }
        #endregion

        #region Internet for Booth 8

        /// <summary>
        /// Booth 8's tick uses lblc23 (3×8−1). The tick's formatted value stays local, and only
        /// ElapsedSeconds8 survives for Stop.
        /// </summary>
        private void dTimer8_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds8 = (DateTime.Now.Ticks - dStart8.Ticks) / TimeSpan.TicksPerMillisecond / 1000;
            DateTime ElapsedTime8;
            ElapsedTime8 = dTime8.AddSeconds(ElapsedSeconds8);
            lblDataTimer8.Text = ElapsedTime8.ToString("HH:mm:ss");
            lblDataTimer8.ForeColor = Color.Red;
            lblc23.Visible = true;
            lbli23.Visible = true;
            lblo23.Visible = true;
            ITimerEventProcessor(8);
        }

        private void btnStart8_Click(object sender, EventArgs e)
        {
            btnStop8.Enabled = true;
            btnStart8.Enabled = false;
            dStart8 = DateTime.Now;
            ElapsedSeconds8 = 0;
            dTimer8.Enabled = true;
        }

        private void btnStop8_Click(object sender, EventArgs e)
        {
            btnStop8.Enabled = false;
            btnStart8.Enabled = true;
            dTimer8.Enabled = false;
            // Worked example: TotalTime8 of 3,540 and a 60-second session give 3,600, shown as
            // 01:00:00 when dTime8 has a zero time of day.
            TotalTime8 = TotalTime8 + int.Parse(ElapsedSeconds8.ToString()) + (TotalTime8 == 0 ? objSoftSwitch.GetBoothObjectByID(8).TotalTime : 0);
            ElapsedTime8 = dTime8.AddSeconds(double.Parse(TotalTime8.ToString()));
            lblSerfingTime8.Text = ElapsedTime8.ToString("HH:mm:ss");
            lblDataTimer8.ForeColor = Color.Black;
            lblDataTimer8.Text = "00:00:00";
            lblc23.Visible = false;
            lbli23.Visible = false;
            lblo23.Visible = false;
            decimal tempRating = objSoftSwitch.DataRating(int.Parse(TotalTime8.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            // The returned text becomes both the visible amount and, after parsing, the CallCost
            // passed to NetEndHandler, so its format has to parse as a decimal.
            lblSerfingAmount8.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime8.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
            NetEndHandler(8, TotalTime8, decimal.Parse(lblSerfingAmount8.Text.Trim()), tempRating);
        }
        #endregion

        #region Internet for Booth 9

        /// <summary>
        /// Booth 9 uses lblc26 (3×9−1). Because HH counts hours of the day, 90,000 seconds (25
        /// hours) from a zero time of day shows as 01:00:00.
        /// </summary>
        private void dTimer9_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds9 = (DateTime.Now.Ticks - dStart9.Ticks) / TimeSpan.TicksPerMillisecond / 1000;
            DateTime ElapsedTime9;
            ElapsedTime9 = dTime9.AddSeconds(ElapsedSeconds9);
            lblDataTimer9.Text = ElapsedTime9.ToString("HH:mm:ss");
            lblDataTimer9.ForeColor = Color.Red;
            lblc26.Visible = true;
            lbli26.Visible = true;
            lblo26.Visible = true;
            ITimerEventProcessor(9);
        }

        private void btnStart9_Click(object sender, EventArgs e)
        {
            btnStop9.Enabled = true;
            btnStart9.Enabled = false;
            dStart9 = DateTime.Now;
            ElapsedSeconds9 = 0;
            dTimer9.Enabled = true;
        }

        private void btnStop9_Click(object sender, EventArgs e)
        {
            btnStop9.Enabled = false;
            btnStart9.Enabled = true;
            dTimer9.Enabled = false;
            // Same accumulation rule as the other booths: stored total, plus the last tick's
            // seconds, plus the booth-object total only while TotalTime9 is zero.
            TotalTime9 = TotalTime9 + int.Parse(ElapsedSeconds9.ToString()) + (TotalTime9 == 0 ? objSoftSwitch.GetBoothObjectByID(9).TotalTime : 0);
            ElapsedTime9 = dTime9.AddSeconds(double.Parse(TotalTime9.ToString()));
            lblSerfingTime9.Text = ElapsedTime9.ToString("HH:mm:ss");
            lblDataTimer9.ForeColor = Color.Black;
            lblDataTimer9.Text = "00:00:00";
            lblc26.Visible = false;
            lbli26.Visible = false;
            lblo26.Visible = false;

            decimal tempRating = objSoftSwitch.DataRating(int.Parse(TotalTime9.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            lblSerfingAmount9.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime9.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
            NetEndHandler(9, TotalTime9, decimal.Parse(lblSerfingAmount9.Text.Trim()), tempRating);
        }


        #endregion

        #region Internet for Booth 10

        /// <summary>
        /// Booth 10's tick uses lblc29 (3×10−1). Worked example: 3,661 seconds from a zero time of
        /// day in dTime10 shows 01:01:01.
        /// </summary>
        private void dTimer10_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds10 = (DateTime.Now.Ticks - dStart10.Ticks) / TimeSpan.TicksPerMillisecond / 1000;
            DateTime ElapsedTime10;
            ElapsedTime10 = dTime10.AddSeconds(ElapsedSeconds10);
            lblDataTimer10.Text = ElapsedTime10.ToString("HH:mm:ss");
            lblDataTimer10.ForeColor = Color.Red;
            lblc29.Visible = true;
            lbli29.Visible = true;
            lblo29.Visible = true;
            ITimerEventProcessor(10);
        }

        private void btnStart10_Click(object sender, EventArgs e)
        {
            btnStop10.Enabled = true;
            btnStart10.Enabled = false;
            dStart10 = DateTime.Now;
            ElapsedSeconds10 = 0;
            dTimer10.Enabled = true;
        }

        private void btnStop10_Click(object sender, EventArgs e)
        {
            btnStop10.Enabled = false;
            btnStart10.Enabled = true;
            dTimer10.Enabled = false;
            // The total grows with each Start and Stop cycle, and each stop prices and records the
            // whole of it through the same transaction row.
            TotalTime10 = TotalTime10 + int.Parse(ElapsedSeconds10.ToString()) + (TotalTime10 == 0 ? objSoftSwitch.GetBoothObjectByID(10).TotalTime : 0);
            ElapsedTime10 = dTime10.AddSeconds(double.Parse(TotalTime10.ToString()));
            lblSerfingTime10.Text = ElapsedTime10.ToString("HH:mm:ss");
            lblDataTimer10.ForeColor = Color.Black;
            lblDataTimer10.Text = "00:00:00";
            lblc29.Visible = false;
            lbli29.Visible = false;
            lblo29.Visible = false;

            decimal tempRating = objSoftSwitch.DataRating(int.Parse(TotalTime10.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            lblSerfingAmount10.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime10.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
            NetEndHandler(10, TotalTime10, decimal.Parse(lblSerfingAmount10.Text.Trim()), tempRating);
        }


        #endregion

        #region Internet for Booth 11

        /// <summary>
        /// Booth 11 lights lblc32, lbli32 and lblo32 (3×11−1 = 32) while running, and it reports
        /// booth number 11 to ITimerEventProcessor.
        /// </summary>
        private void dTimer11_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds11 = (DateTime.Now.Ticks - dStart11.Ticks) / TimeSpan.TicksPerMillisecond / 1000;
            DateTime ElapsedTime11;
            ElapsedTime11 = dTime11.AddSeconds(ElapsedSeconds11);
            lblDataTimer11.Text = ElapsedTime11.ToString("HH:mm:ss");
            lblDataTimer11.ForeColor = Color.Red;
            lblc32.Visible = true;
            lbli32.Visible = true;
            lblo32.Visible = true;
            ITimerEventProcessor(11);
        }

        private void btnStart11_Click(object sender, EventArgs e)
        {
            btnStop11.Enabled = true;
            btnStart11.Enabled = false;
            dStart11 = DateTime.Now;
            ElapsedSeconds11 = 0;
            dTimer11.Enabled = true;
        }

        private void btnStop11_Click(object sender, EventArgs e)
        {
            btnStop11.Enabled = false;
            btnStart11.Enabled = true;
            dTimer11.Enabled = false;
            // Worked example: TotalTime11 of 0, a booth-object TotalTime of 120 and a 15-second
            // session give 135, shown as 00:02:15 with a zero time of day in dTime11.
            TotalTime11 = TotalTime11 + int.Parse(ElapsedSeconds11.ToString()) + (TotalTime11 == 0 ? objSoftSwitch.GetBoothObjectByID(11).TotalTime : 0);
            ElapsedTime11 = dTime11.AddSeconds(double.Parse(TotalTime11.ToString()));
            lblSerfingTime11.Text = ElapsedTime11.ToString("HH:mm:ss");
            lblDataTimer11.ForeColor = Color.Black;
            lblDataTimer11.Text = "00:00:00";
            lblc32.Visible = false;
            lbli32.Visible = false;
            lblo32.Visible = false;
            decimal tempRating = objSoftSwitch.DataRating(int.Parse(TotalTime11.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            lblSerfingAmount11.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime11.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
            NetEndHandler(11, TotalTime11, decimal.Parse(lblSerfingAmount11.Text.Trim()), tempRating);
        }


        #endregion

        #region Internet for Booth 12

        /// <summary>
        /// Booth 12's tick uses lblc35 (3×12−1). It computes whole seconds from dStart12 as the
        /// other booths do, and reports booth number 12 to ITimerEventProcessor.
        /// </summary>
        private void dTimer12_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds12 = (DateTime.Now.Ticks - dStart12.Ticks) / TimeSpan.TicksPerMillisecond / 1000;
            DateTime ElapsedTime12;
            ElapsedTime12 = dTime12.AddSeconds(ElapsedSeconds12);
            lblDataTimer12.Text = ElapsedTime12.ToString("HH:mm:ss");
            lblDataTimer12.ForeColor = Color.Red;
            lblc35.Visible = true;
            lbli35.Visible = true;
            lblo35.Visible = true;
            ITimerEventProcessor(12);
        }
        #endregion
    }
}
