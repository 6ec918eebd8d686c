/*
 * Handles prepaid balance changes for booths and times each booth's internet sessions. Clicking a
 * booth's balance label opens a dialog; the amount entered is checked, then either added to the
 * booth's prepaid balance or used to replace it, and the result is saved. Each internet session
 * runs start, ticks, stop. Start records the starting instant, each tick shows the seconds since
 * then, and stop adds those seconds to the booth's running total, prices the whole total and
 * passes it to NetEndHandler. NetEndHandler puts the charge on the booth object and either
 * rewrites the booth's current transaction record or adds a new one. The tax1 and tax2 fields are
 * shared: each stop handler fills them through CalculateDataRate just before NetEndHandler reads
 * them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

using RALDATEC;

namespace SynoLor
{
    public partial class AVB16 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Clears and hides the balance message label for the given booth ID, choosing the label by
        /// a switch over IDs 1 to 16. Any other ID matches no case and changes nothing. The text is
        /// emptied as well as hidden, so a label shown again later carries no stale message until
        /// new text is set.
        /// </summary>
        private void HideBlncMsg16(int BoothID, string msg)
        {
            objSoftSwitch.GetBoothObjectByID(BoothID);
            switch (BoothID)
            {
                case 1:
                    lblBlncMsg1.Text = "";
                    this.lblBlncMsg1.Visible = false;
                    break;
                case 2:
                    lblBlncMsg2.Text = "";
                    this.lblBlncMsg2.Visible = false;
                    break;
                case 3:
                    lblBlncMsg3.Text = "";
                    this.lblBlncMsg3.Visible = false;
                    break;
                case 4:
                    lblBlncMsg4.Text = "";
                    this.lblBlncMsg4.Visible = false;
                    break;
                case 5:
                    lblBlncMsg5.Text = "";
                    this.lblBlncMsg5.Visible = false;
                    break;
                case 6:
                    lblBlncMsg6.Text = "";
                    this.lblBlncMsg6.Visible = false;
                    break;
                case 7:
                    lblBlncMsg7.Text = "";
                    this.lblBlncMsg7.Visible = false;
                    break;
                case 8:
                    lblBlncMsg8.Text = "";
                    this.lblBlncMsg8.Visible = false;
                    break;
                case 9:
                    lblBlncMsg9.Text = "";
                    this.lblBlncMsg9.Visible = false;
                    break;
                case 10:
                    lblBlncMsg10.Text = "";
                    this.lblBlncMsg10.Visible = false;
                    break;
                case 11:
                    lblBlncMsg11.Text = "";
                    this.lblBlncMsg11.Visible = false;
                    break;
                case 12:
                    lblBlncMsg12.Text = "";
                    this.lblBlncMsg12.Visible = false;
                    break;
                case 13:
                    lblBlncMsg13.Text = "";
                    this.lblBlncMsg13.Visible = false;
                    break;
                case 14:
                    lblBlncMsg14.Text = "";
                    this.lblBlncMsg14.Visible = false;
                    break;
                case 15:
                    lblBlncMsg15.Text = "";
                    this.lblBlncMsg15.Visible = false;
                    break;
                case 16:
                    lblBlncMsg16.Text = "";
                    this.lblBlncMsg16.Visible = false;
                    break;                    
            }
        }

        /// <summary>
        /// Opens the prepaid balance dialog for the named booth and applies the amount entered.
        /// CallRate is the text of that booth's rate label; it is counted together with the booth's
        /// unpaid amount as money already owed. Nothing changes unless the dialog returns OK and
        /// the amount passes every check. Any exception, including a rate text that is not a
        /// number, is logged and not shown to the user.
        /// </summary>
        private void AddPrepaidBalance(string BoothName, string CallRate)
        {
            try
            {
                CSBooths objBooth = objMain.softswitch.GetBoothObjectByName(BoothName);
                PrepaidBalance PrepaidForm = new PrepaidBalance();
                PrepaidForm.lblBoothName.Text = BoothName;
                PrepaidForm.lblpcurrency.Text = obj.R_Currency;
                // Shows what is left after what is owed: prepaid minus (unpaid plus the current
                // rate), rounded to CMain.decimalpoint places. For example, prepaid 50, unpaid
                // 12.5 and rate 2.25 give 50 − 14.75 = 35.25.
                PrepaidForm.lblAvailBalance.Text = Math.Round((objBooth.PrepaidBalance - (objBooth.UnpaidAmount + decimal.Parse(CallRate))), CMain.decimalpoint).ToString();
                if (PrepaidForm.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // The result of the conversion is thrown away; the call only tests that
                        // the trimmed text is a number. Empty or non-numeric input therefore lands
                        // in the catch and shows the invalid-data message before any balance
                        // changes.
                        Convert.ToDecimal(PrepaidForm.txtbalance.Text.Trim());
                    }
                    catch
                    {
                        MessageBox.Show(CMain.ParseXMLTag("BalanceMessage1"), CMain.ParseXMLTag("InvalidData"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return;
                    }
                    // Zero passes this check; only a negative amount is refused here.
                    if (decimal.Parse(PrepaidForm.txtbalance.Text.Trim()) < 0)
                    {
                        MessageBox.Show(CMain.ParseXMLTag("BalanceMessage1"), CMain.ParseXMLTag("InvalidData"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return;
                    }

                    // In add mode the amount tops up the existing balance with no further limit;
                    // for example, 35 plus 20 gives 55.
                    if (PrepaidForm.rdAddprepaid.Checked == true)
                    {
                        objBooth.PrepaidBalance += decimal.Parse(PrepaidForm.txtbalance.Text);
                    }
                    else
                    {
                        // In set mode the amount replaces the balance, so it must at least cover
                        // the unpaid amount plus the current rate. With unpaid 12.5 and rate 2.25,
                        // an entry of 14 is refused and 14.75 is accepted.
                        if (decimal.Parse(PrepaidForm.txtbalance.Text) < (objBooth.UnpaidAmount + decimal.Parse(CallRate)))
                        {
                            MessageBox.Show(CMain.ParseXMLTag("BalanceMessage3"), CMain.ParseXMLTag("ErrorOccured"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            return;
                        }
                        objBooth.PrepaidBalance = decimal.Parse(PrepaidForm.txtbalance.Text);
                    }
                    // The balance is saved through m_objBooth before the two follow-up calls run.
                    // The booth's ID is looked up again by name for this save.
                    m_objBooth.EditPrepaidBalance(objBooth.PrepaidBalance, objMain.softswitch.GetBoothObjectByName(BoothName).BoothID);
                    UpdateBalance16Booths(objBooth.BoothID);
                    HideBlncMsg16Booths(objBooth.BoothID);
                }

            }
            catch (Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }


        /// <summary>
        /// Each balance label click passes a fixed booth name and the trimmed text of that same
        /// booth's rate label. The name must match the names GetBoothObjectByName knows, such as
        /// "Booth1".
        /// </summary>
        private void lblBooth1Balance_Click(object sender, System.EventArgs e)
        {
            AddPrepaidBalance("Booth1", IblRate1.Text.Trim());
        }

        private void lblBooth2Balance_Click(object sender, System.EventArgs e)
        {
            AddPrepaidBalance("Booth2", IblRate2.Text.Trim());
        }

        private void lblBooth3Balance_Click(object sender, System.EventArgs e)
        {
            AddPrepaidBalance("Booth3", IblRate3.Text.Trim());
        }

        private void lblBooth4Balance_Click(object sender, System.EventArgs e)
        {
            AddPrepaidBalance("Booth4", IblRate4.Text.Trim());
        }

        private void lblBooth5Balance_Click(object sender, System.EventArgs e)
        {
            AddPrepaidBalance("Booth5", IblRate5.Text.Trim());
        }

        private void lblBooth6Balance_Click(object sender, System.EventArgs e)
        {
            AddPrepaidBalance("Booth6", IblRate6.Text.Trim());
        }

        private void lblBooth7Balance_Click(object sender, System.EventArgs e)
        {
            AddPrepaidBalance("Booth7", IblRate7.Text.Trim());
        }

        private void lblBooth8Balance_Click(object sender, System.EventArgs e)
        {
            AddPrepaidBalance("Booth8", IblRate8.Text.Trim());
        }

        private void lblBooth9Balance_Click(object sender, System.EventArgs e)
        {
            AddPrepaidBalance("Booth9", IblRate9.Text.Trim());
        }

        private void lblBooth10Balance_Click(object sender, System.EventArgs e)
        {
            AddPrepaidBalance("Booth10", IblRate10.Text.Trim());
        }

        private void lblBooth11Balance_Click(object sender, System.EventArgs e)
        {
            AddPrepaidBalance("Booth11", IblRate11.Text.Trim());
        }

        private void lblBooth12Balance_Click(object sender, System.EventArgs e)
        {
            AddPrepaidBalance("Booth12", IblRate12.Text.Trim());
        }

        private void lblBooth13Balance_Click(object sender, System.EventArgs e)
        {
            AddPrepaidBalance("Booth13", IblRate13.Text.Trim());
        }

        private void lblBooth14Balance_Click(object sender, System.EventArgs e)
        {
            AddPrepaidBalance("Booth14", IblRate14.Text.Trim());
        }

        private void lblBooth15Balance_Click(object sender, System.EventArgs e)
        {
            AddPrepaidBalance("Booth15", IblRate15.Text.Trim());
        }

        private void lblBooth16Balance_Click(object sender, System.EventArgs e)
        {
            // As in every handler above, the booth number in the name string and in the rate label
            // must be the same.
            AddPrepaidBalance("Booth16", IblRate16.Text.Trim());
        }

        /// <summary>
        /// The activation flag is cleared before GetStatus is called, so after this tick it stays
        /// false unless GetStatus sets it again.
        /// </summary>
        private void tmLicense_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            objMain.IsActivated = false;
            objMain.GetStatus();
        }

        /// <summary>
        /// When a booth's net tab is entered, the booth caption and current user name are copied
        /// into that tab's labels. They are copied only on entry, so changes made while the tab
        /// stays open appear only the next time it is entered.
        /// </summary>
        private void tab1Net_Enter(object sender, System.EventArgs e)
        {
            lblBooth1Name.Text = lblBooth1.Text;
            lblUser1.Text = Booth1_Name.Text;
        }

        private void tab2Net_Enter(object sender, System.EventArgs e)
        {
            lblBooth2Name.Text = lblBooth2.Text;
            lblUser2.Text = Booth2_Name.Text;
        }

        private void tab3Net_Enter(object sender, System.EventArgs e)
        {
            lblBooth3Name.Text = lblBooth3.Text;
            lblUser3.Text = Booth3_Name.Text;
        }

        private void tab4Net_Enter(object sender, System.EventArgs e)
        {
            lblBooth4Name.Text = lblBooth4.Text;
            lblUser4.Text = Booth4_Name.Text;
        }

        private void tab5Net_Enter(object sender, System.EventArgs e)
        {
            lblBooth5Name.Text = lblBooth5.Text;
            lblUser5.Text = Booth5_Name.Text;
        }

        private void tab6Net_Enter(object sender, System.EventArgs e)
        {
            lblBooth6Name.Text = lblBooth6.Text;
            lblUser6.Text = Booth6_Name.Text;
        }

        private void tab7Net_Enter(object sender, System.EventArgs e)
        {
            lblBooth7Name.Text = lblBooth7.Text;
            lblUser7.Text = Booth7_Name.Text;
        }

        private void tab8Net_Enter(object sender, System.EventArgs e)
        {
            lblBooth8Name.Text = lblBooth8.Text;
            lblUser8.Text = Booth8_Name.Text;
        }

        private void tab9Net_Enter(object sender, System.EventArgs e)
        {
            lblBooth9Name.Text = lblBooth9.Text;
            lblUser9.Text = Booth9_Name.Text;
        }

        private void tab10Net_Enter(object sender, System.EventArgs e)
        {
            lblBooth10Name.Text = lblBooth10.Text;
            lblUser10.Text = Booth10_Name.Text;
        }
        private void tab11Net_Enter(object sender, System.EventArgs e)
        {
            lblBooth11Name.Text = lblBooth11.Text;
            lblUser11.Text = Booth11_Name.Text;
        }

        private void tab12Net_Enter(object sender, System.EventArgs e)
        {
            lblBooth12Name.Text = lblBooth12.Text;
            lblUser12.Text = Booth12_Name.Text;
        }

        private void tab13Net_Enter(object sender, System.EventArgs e)
        {
            lblBooth13Name.Text = lblBooth13.Text;
            lblUser13.Text = Booth13_Name.Text;
        }

        private void tab14Net_Enter(object sender, System.EventArgs e)
        {
            lblBooth14Name.Text = lblBooth14.Text;
            lblUser14.Text = Booth14_Name.Text;
        }

        private void tab15Net_Enter(object sender, System.EventArgs e)
        {
            lblBooth15Name.Text = lblBooth15.Text;
            lblUser15.Text = Booth15_Name.Text;
        }

        /// <summary>
        /// Same copy for the last booth's net tab.
        /// </summary>
        private void tab16Net_Enter(object sender, System.EventArgs e)
        {
            lblBooth16Name.Text = lblBooth16.Text;
            lblUser16.Text = Booth16_Name.Text;
        }

        #region Net Timer Event
        /// <summary>
        /// Runs on each tick of booth 1's data timer while a session is active, refreshing the live
        /// session display.
        /// </summary>
        private void dTimer1_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Ticks count 100-nanosecond units, so dividing by 10,000 gives milliseconds and
            // dividing by 1,000 more gives seconds. Integer division drops the fraction:
            // 125,000,000 ticks give 12,500 ms and then 12 seconds.
            ElapsedSeconds1 = ((DateTime.Now.Ticks - dStart1.Ticks) / 10000 / 1000);
            // The seconds are added to the base time dTime1 so that HH:mm:ss formatting shows the
            // duration. The hours field wraps after 24 hours, so 90,000 seconds from a midnight
            // base shows 01:00:00.
            ElapsedTime1 = dTime1.AddSeconds(ElapsedSeconds1);

            lblDataTimer1.Text = ElapsedTime1.ToString("HH:mm:ss");
            // Red text and the three indicator labels mark the booth as running; the stop handler
            // turns the text black and hides the labels again.
            lblDataTimer1.ForeColor = Color.Red;
            lblc2.Visible = true;
            lbli2.Visible = true;
            lblo2.Visible = true;

            // The booth number is passed on only after the display has been updated.
            ITimerEventProcessor(1);
        }

        /// <summary>
        /// Starts booth 1's session. The buttons swap so that only stop can be pressed while the
        /// timer runs, which keeps dStart1 from being reset in the middle of a session.
        /// </summary>
        private void btnStart_Click(object sender, System.EventArgs e)
        {
            this.btnStop1.Enabled = true;
            this.btnStart1.Enabled = false;
            dStart1 = DateTime.Now;
            // Reset to zero because the stop handler adds ElapsedSeconds1 as last set. Without it,
            // a stop before the first tick would add the previous session's seconds a second time.
            ElapsedSeconds1 = 0;
            this.dTimer1.Enabled = true;
        }

        private void btnStop_Click(object sender, System.EventArgs e)
        {
            this.btnStop1.Enabled = false;
            this.btnStart1.Enabled = true;
            // The timer is disabled first so no later tick changes ElapsedSeconds1 while it is
            // being added. The value used is the one set at the last tick; it is not recomputed at
            // the moment of stopping.
            dTimer1.Enabled = false;
            // The new total is the running total plus this session's elapsed seconds. The booth
            // object's stored TotalTime seeds the total only while it is still zero. For example,
            // 40 stored + 60 gives 100 seconds, and a later 60-second session gives 160.
            TotalTime1 = (TotalTime1 == 0 ? objSoftSwitch.GetBoothObjectByID(1).TotalTime : TotalTime1) + int.Parse(ElapsedSeconds1.ToString());
            // With a midnight base, the 160 seconds from the example above show as 00:02:40 in
            // lblSerfingTime1.
            ElapsedTime1 = dTime1.AddSeconds(Double.Parse(TotalTime1.ToString()));
            lblSerfingTime1.Text = ElapsedTime1.ToString("HH:mm:ss");
            lblDataTimer1.ForeColor = Color.Black;
            lblDataTimer1.Text = "00:00:00";
            lblc2.Visible = false;
            lbli2.Visible = false;
            lblo2.Visible = false;

            // Both prices use the running total, not this session alone. DataRating gives the
            // provider's cost. CalculateDataRate returns the customer amount as text and fills
            // tax1 and tax2 through its ref parameters.
            decimal ProviderCharges = objSoftSwitch.DataRating(int.Parse(TotalTime1.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            lblSerfingAmount1.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime1.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
            // NetEndHandler must come after CalculateDataRate because it reads tax1 and tax2 from
            // the shared fields. The amount label is parsed back to decimal here, so
            // CalculateDataRate must return plain numeric text.
            NetEndHandler(1,TotalTime1, decimal.Parse(lblSerfingAmount1.Text.Trim()), ProviderCharges);
        }

        /// <summary>
        /// Booth 2's tick works as booth 1's does. Its indicators are lblc5, lbli5 and lblo5; the
        /// numbers step by three per booth, so booth n uses 3n − 1 (booth 4 uses 11).
        /// </summary>
        private void dTimer2_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds2 = ((DateTime.Now.Ticks - dStart2.Ticks) / 10000 / 1000);
            DateTime dT1 = dTime2.AddSeconds(ElapsedSeconds2);

            lblDataTimer2.Text = dT1.ToString("HH:mm:ss");
            lblDataTimer2.ForeColor = Color.Red;
            lblc5.Visible = true;
            lbli5.Visible = true;
            lblo5.Visible = true;

            ITimerEventProcessor(2);
        }

        /// <summary>
        /// Starts booth 2's session with the same button swap as booth 1. ElapsedSeconds2 is reset
        /// so a stop before the first tick adds nothing stale.
        /// </summary>
        private void btnStart2_Click(object sender, System.EventArgs e)
        {
            this.btnStop2.Enabled = true;
            this.btnStart2.Enabled = false;
            dStart2 = DateTime.Now;
            ElapsedSeconds2 = 0;
            this.dTimer2.Enabled = true;
        }

        /// <summary>
        /// Stops booth 2's session, adds its seconds to TotalTime2 and prices the whole total,
        /// following the same steps as booth 1.
        /// </summary>
        private void btnStop2_Click(object sender, System.EventArgs e)
        {
            this.btnStop2.Enabled = false;
            this.btnStart2.Enabled = true;
            dTimer2.Enabled = false;
            // The booth object's stored TotalTime seeds the running total only while it is still
            // zero, as for booth 1.
            TotalTime2 = TotalTime2 + int.Parse(ElapsedSeconds2.ToString()) + (TotalTime2 == 0 ? objSoftSwitch.GetBoothObjectByID(2).TotalTime : 0);
            ElapsedTime2 = dTime1.AddSeconds(Convert.ToDouble(TotalTime2.ToString()));
            lblSerfingTime2.Text = ElapsedTime2.ToString("HH:mm:ss");
            lblDataTimer2.ForeColor = Color.Black;
            lblDataTimer2.Text = "00:00:00";
            lblc5.Visible = false;
            lbli5.Visible = false;
            lblo5.Visible = false;

            decimal ProviderCharges = objSoftSwitch.DataRating(int.Parse(TotalTime2.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            lblSerfingAmount2.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime2.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
            NetEndHandler(2, TotalTime2, decimal.Parse(lblSerfingAmount2.Text.Trim()), ProviderCharges);
        }

        /// <summary>
        /// Booth 3's tick, shown with indicators lblc8, lbli8 and lblo8.
        /// </summary>
        private void dTimer3_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds3 = ((DateTime.Now.Ticks - dStart3.Ticks) / 10000 / 1000);
            DateTime dT2 = dTime3.AddSeconds(ElapsedSeconds3);

            lblDataTimer3.Text = dT2.ToString("HH:mm:ss");
            lblDataTimer3.ForeColor = Color.Red;
            lblc8.Visible = true;
            lbli8.Visible = true;
            lblo8.Visible = true;
            
            ITimerEventProcessor(3);
        }

        /// <summary>
        /// Starts booth 3's session; the reset matters for the same reason as for booth 1.
        /// </summary>
        private void btnStart3_Click(object sender, System.EventArgs e)
        {
            this.btnStop3.Enabled = true;
            this.btnStart3.Enabled = false;
            dStart3 = DateTime.Now;
            ElapsedSeconds3 = 0;
            this.dTimer3.Enabled = true;
        }

        /// <summary>
        /// Stops booth 3's session. The stored seed counts only while TotalTime3 is zero, and the
        /// whole total is priced.
        /// </summary>
        private void btnStop3_Click(object sender, System.EventArgs e)
        {
            this.btnStop3.Enabled = false;
            this.btnStart3.Enabled = true;
            dTimer3.Enabled = false;
            TotalTime3 = TotalTime3 + int.Parse(ElapsedSeconds3.ToString()) + (TotalTime3 == 0 ? objSoftSwitch.GetBoothObjectByID(3).TotalTime : 0);
            ElapsedTime3 = dTime1.AddSeconds(Convert.ToDouble(TotalTime3.ToString()));
            lblSerfingTime3.Text = ElapsedTime3.ToString("HH:mm:ss");
            lblDataTimer3.ForeColor = Color.Black;
            lblDataTimer3.Text = "00:00:00";
            lblc8.Visible = false;
            lbli8.Visible = false;
            lblo8.Visible = false;

            decimal ProviderCharges = objSoftSwitch.DataRating(int.Parse(TotalTime3.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            lblSerfingAmount3.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime3.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
            NetEndHandler(3, TotalTime3, decimal.Parse(lblSerfingAmount3.Text.Trim()), ProviderCharges);
        }

        /// <summary>
        /// Booth 4's tick, shown with indicators lblc11, lbli11 and lblo11.
        /// </summary>
        private void dTimer4_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds4 = ((DateTime.Now.Ticks - dStart4.Ticks) / 10000 / 1000);
            DateTime dT3 = dTime4.AddSeconds(ElapsedSeconds4);

            lblDataTimer4.Text = dT3.ToString("HH:mm:ss");
            lblDataTimer4.ForeColor = Color.Red;
            lblc11.Visible = true;
            lbli11.Visible = true;
            lblo11.Visible = true;

            ITimerEventProcessor(4);
        }

        /// <summary>
        /// Starts booth 4's session with the same button swap and reset.
        /// </summary>
        private void btnStart4_Click(object sender, System.EventArgs e)
        {
            this.btnStop4.Enabled = true;
            this.btnStart4.Enabled = false;
            dStart4 = DateTime.Now;
            ElapsedSeconds4 = 0;
            this.dTimer4.Enabled = true;
        }

        /// <summary>
        /// Stops booth 4's session, adds the last tick's seconds to TotalTime4 and prices the
        /// total.
        /// </summary>
        private void btnStop4_Click(object sender, System.EventArgs e)
        {
            this.btnStop4.Enabled = false;
            this.btnStart4.Enabled = true;
            dTimer4.Enabled = false;
            TotalTime4 = TotalTime4 + int.Parse(ElapsedSeconds4.ToString()) + (TotalTime4 == 0 ? objSoftSwitch.GetBoothObjectByID(4).TotalTime : 0);
            ElapsedTime4 = dTime4.AddSeconds(Convert.ToDouble(TotalTime4.ToString()));
            lblSerfingTime4.Text = ElapsedTime4.ToString("HH:mm:ss");
            lblDataTimer4.ForeColor = Color.Black;
            lblDataTimer4.Text = "00:00:00";
            lblc11.Visible = false;
            lbli11.Visible = false;
            lblo11.Visible = false;

            decimal ProviderCharges = objSoftSwitch.DataRating(int.Parse(TotalTime4.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            lblSerfingAmount4.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime4.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
            NetEndHandler(4, TotalTime4, decimal.Parse(lblSerfingAmount4.Text.Trim()), ProviderCharges);
        }

        /// <summary>
        /// Records a stopped session for a booth. The rounded customer charge goes onto the booth's
        /// UnpaidDataAmnt. The shared objTrans is then filled with the user, booth, total seconds,
        /// rate name, charge, taxes, provider charges and the logged-in user's ID, and saved. An
        /// exception is logged and skips the remaining steps.
        /// </summary>
        private void NetEndHandler(int BoothID, int ToatalTime, decimal CallCost,decimal ProviderCharges)
        {
            try
            {
                objBooth = objSoftSwitch.GetBoothObjectByID(BoothID);
                // Math.Round on a decimal rounds halves to even by default, so at 2 places 2.345
                // becomes 2.34 and 2.355 becomes 2.36. Trans_Charges below keeps the unrounded
                // amount.
                objBooth.UnpaidDataAmnt = System.Math.Round(CallCost, CMain.decimalpoint);
                objTrans.Trans_UserName = objBooth.GetUserNameByID(BoothID);
                objTrans.Trans_BoothID = objBooth.BoothID;
                // The usage value is the running total of seconds from the stop handler, such as
                // 160, not the length of the last session.
                objTrans.Trans_UsageRate = ToatalTime;
                objTrans.Trans_TransName = objDataRate.GetRateNameByID();
                objTrans.Trans_Charges = CallCost;
                objTrans.Trans_Time = DateTime.Now;
                // These are the values CalculateDataRate left in the shared fields during the
                // calling stop handler.
                objTrans.Trans_Tax1 = tax1;
                objTrans.Trans_Tax2 = tax2;
                objTrans.Trans_PCharges = ProviderCharges;
                objTrans.Trans_UserID = objUsers.GetIDbyUserName(CMain.UserLoginID);

                // When the booth's stored transaction ID is found, that record is rewritten.
                // Charge and usage are running totals, so updating one record keeps repeated
                // sessions on a booth from being counted twice.
                if (objTrans.SearchByTransID(objBooth.Transactionid))
                    objTrans.UpdateTransaction(objBooth.Transactionid);
                else
                {
                    // Otherwise a new record is added and its ID is read back by matching
                    // Trans_Time, which was set just above. The ID is stored on the booth so its
                    // next stop updates this record.
                    objTrans.AddTransaction();
                    objBooth.Transactionid = objTrans.getIDbyTime(objTrans.Trans_Time);
                }
            }
            catch (Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }
        #endregion


        #region Net Timer Event
        /// <summary>
        /// Booth 5's tick, shown with indicators lblc14, lbli14 and lblo14.
        /// </summary>
        private void dTimer5_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds5 = ((DateTime.Now.Ticks - dStart5.Ticks) / 10000 / 1000);
            DateTime dT4 = dTime5.AddSeconds(ElapsedSeconds5);

            lblDataTimer5.Text = dT4.ToString("HH:mm:ss");
            lblDataTimer5.ForeColor = Color.Red;
            lblc14.Visible = true;
            lbli14.Visible = true;
            lblo14.Visible = true;

            ITimerEventProcessor(5);
        }

        /// <summary>
        /// Starts booth 5's session with the same button swap and reset.
        /// </summary>
        private void btnStart5_Click(object sender, System.EventArgs e)
        {
            this.btnStop5.Enabled = true;
            this.btnStart5.Enabled = false;
            dStart5 = DateTime.Now;
            ElapsedSeconds5 = 0;
            this.dTimer5.Enabled = true;
        }

        /// <summary>
        /// Stops booth 5's session; its stored seed counts only while TotalTime5 is zero.
        /// </summary>
        private void btnStop5_Click(object sender, System.EventArgs e)
        {
            this.btnStop5.Enabled = false;
            this.btnStart5.Enabled = true;
            dTimer5.Enabled = false;
            TotalTime5 = TotalTime5 + int.Parse(ElapsedSeconds5.ToString()) + (TotalTime5 == 0 ? objSoftSwitch.GetBoothObjectByID(5).TotalTime : 0);
            ElapsedTime5 = dTime5.AddSeconds(Convert.ToDouble(TotalTime5.ToString()));
            lblSerfingTime5.Text = ElapsedTime5.ToString("HH:mm:ss");
            lblDataTimer5.ForeColor = Color.Black;
            lblDataTimer5.Text = "00:00:00";
            lblc14.Visible = false;
            lbli14.Visible = false;
            lblo14.Visible = false;

            decimal ProviderCharges = objSoftSwitch.DataRating(int.Parse(TotalTime5.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            lblSerfingAmount5.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime5.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
            NetEndHandler(5, TotalTime5, decimal.Parse(lblSerfingAmount5.Text.Trim()), ProviderCharges);
        }

        /// <summary>
        /// Booth 6's tick, shown with indicators lblc17, lbli17 and lblo17.
        /// </summary>
        private void dTimer6_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds6 = ((DateTime.Now.Ticks - dStart6.Ticks) / 10000 / 1000);
            DateTime dT5 = dTime6.AddSeconds(ElapsedSeconds6);

            lblDataTimer6.Text = dT5.ToString("HH:mm:ss");
            lblDataTimer6.ForeColor = Color.Red;
            lblc17.Visible = true;
            lbli17.Visible = true;
            lblo17.Visible = true;

            ITimerEventProcessor(6);
        }

        /// <summary>
        /// Starts booth 6's session with the same button swap and reset.
        /// </summary>
        private void btnStart6_Click(object sender, System.EventArgs e)
        {
            this.btnStop6.Enabled = true;
            this.btnStart6.Enabled = false;
            dStart6 = DateTime.Now;
            ElapsedSeconds6 = 0;
            this.dTimer6.Enabled = true;
        }

        /// <summary>
        /// Stops booth 6's session, adds the last tick's seconds and prices the running total.
        /// </summary>
        private void btnStop6_Click(object sender, System.EventArgs e)
        {
            this.btnStop6.Enabled = false;
            this.btnStart6.Enabled = true;
            dTimer6.Enabled = false;
            TotalTime6 = TotalTime6 + int.Parse(ElapsedSeconds6.ToString()) + (TotalTime6 == 0 ? objSoftSwitch.GetBoothObjectByID(6).TotalTime : 0);
            ElapsedTime6 = dTime6.AddSeconds(Convert.ToDouble(TotalTime6.ToString()));
            lblSerfingTime6.Text = ElapsedTime6.ToString("HH:mm:ss");
            lblDataTimer6.ForeColor = Color.Black;
            lblDataTimer6.Text = "00:00:00";
            lblc17.Visible = false;
            lbli17.Visible = false;
            lblo17.Visible = false;

            decimal ProviderCharges = objSoftSwitch.DataRating(int.Parse(TotalTime6.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            lblSerfingAmount6.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime6.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
            NetEndHandler(6, TotalTime6, decimal.Parse(lblSerfingAmount6.Text.Trim()), ProviderCharges);
        }

        /// <summary>
        /// Booth 7's tick, shown with indicators lblc20, lbli20 and lblo20.
        /// </summary>
        private void dTimer7_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds7 = ((DateTime.Now.Ticks - dStart7.Ticks) / 10000 / 1000);
            DateTime dT6 = dTime7.AddSeconds(ElapsedSeconds7);

            lblDataTimer7.Text = dT6.ToString("HH:mm:ss");
            lblDataTimer7.ForeColor = Color.Red;
            lblc20.Visible = true;
            lbli20.Visible = true;
            lblo20.Visible = true;

            ITimerEventProcessor(7);
        }

        /// <summary>
        /// Starts booth 7's session with the same button swap and reset.
        /// </summary>
        private void btnStart7_Click(object sender, System.EventArgs e)
        {
            this.btnStop7.Enabled = true;
            this.btnStart7.Enabled = false;
            dStart7 = DateTime.Now;
            ElapsedSeconds7 = 0;
            this.dTimer7.Enabled = true;
        }

        /// <summary>
        /// Stops booth 7's session, adds the last tick's seconds and prices the running total.
        /// </summary>
        private void btnStop7_Click(object sender, System.EventArgs e)
        {
            this.btnStop7.Enabled = false;
            this.btnStart7.Enabled = true;
            dTimer7.Enabled = false;
            TotalTime7 = TotalTime7 + int.Parse(ElapsedSeconds7.ToString()) + (TotalTime7 == 0 ? objSoftSwitch.GetBoothObjectByID(7).TotalTime : 0);
            ElapsedTime7 = dTime7.AddSeconds(Convert.ToDouble(TotalTime7.ToString()));
            lblSerfingTime7.Text = ElapsedTime7.ToString("HH:mm:ss");
            lblDataTimer7.ForeColor = Color.Black;
            lblDataTimer7.Text = "00:00:00";
            lblc20.Visible = false;
            lbli20.Visible = false;
            lblo20.Visible = false;

            decimal ProviderCharges = objSoftSwitch.DataRating(int.Parse(TotalTime7.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            lblSerfingAmount7.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime7.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
            NetEndHandler(7, TotalTime7, decimal.Parse(lblSerfingAmount7.Text.Trim()), ProviderCharges);
        }

        /// <summary>
        /// Booth 8's tick, shown with indicators lblc23, lbli23 and lblo23.
        /// </summary>
        private void dTimer8_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds8 = ((DateTime.Now.Ticks - dStart8.Ticks) / 10000 / 1000);
            DateTime dT7 = dTime8.AddSeconds(ElapsedSeconds8);

            lblDataTimer8.Text = dT7.ToString("HH:mm:ss");
            lblDataTimer8.ForeColor = Color.Red;
            lblc23.Visible = true;
            lbli23.Visible = true;
            lblo23.Visible = true;

            ITimerEventProcessor(8);
        }

        /// <summary>
        /// Starts booth 8's session with the same button swap and reset.
        /// </summary>
        private void btnStart8_Click(object sender, System.EventArgs e)
        {
            this.btnStop8.Enabled = true;
            this.btnStart8.Enabled = false;
            dStart8 = DateTime.Now;
            ElapsedSeconds8 = 0;
            this.dTimer8.Enabled = true;
        }

        /// <summary>
        /// Stops booth 8's session, adds the last tick's seconds and prices the running total.
        /// </summary>
        private void btnStop8_Click(object sender, System.EventArgs e)
        {
            this.btnStop8.Enabled = false;
            this.btnStart8.Enabled = true;
            dTimer8.Enabled = false;
            TotalTime8 = TotalTime8 + int.Parse(ElapsedSeconds8.ToString()) + (TotalTime8 == 0 ? objSoftSwitch.GetBoothObjectByID(8).TotalTime : 0);
            ElapsedTime8 = dTime8.AddSeconds(Convert.ToDouble(TotalTime8.ToString()));
            lblSerfingTime8.Text = ElapsedTime8.ToString("HH:mm:ss");
            lblDataTimer8.ForeColor = Color.Black;
            lblDataTimer8.Text = "00:00:00";
            lblc23.Visible = false;
            lbli23.Visible = false;
            lblo23.Visible = false;

            decimal ProviderCharges = objSoftSwitch.DataRating(int.Parse(TotalTime8.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            lblSerfingAmount8.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime8.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
            NetEndHandler(8, TotalTime8, decimal.Parse(lblSerfingAmount8.Text.Trim()), ProviderCharges);
        }

        /// <summary>
        /// Booth 9's tick, shown with indicators lblc26, lbli26 and lblo26.
        /// </summary>
        private void dTimer9_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds9 = ((DateTime.Now.Ticks - dStart9.Ticks) / 10000 / 1000);
            DateTime dT8 = dTime9.AddSeconds(ElapsedSeconds9);

            lblDataTimer9.Text = dT8.ToString("HH:mm:ss");
            lblDataTimer9.ForeColor = Color.Red;
            lblc26.Visible = true;
            lbli26.Visible = true;
            lblo26.Visible = true;

            ITimerEventProcessor(9);
        }

        /// <summary>
        /// Starts booth 9's session with the same button swap and reset.
        /// </summary>
        private void btnStart9_Click(object sender, System.EventArgs e)
        {
            this.btnStop9.Enabled = true;
            this.btnStart9.Enabled = false;
            dStart9 = DateTime.Now;
            ElapsedSeconds9 = 0;
            this.dTimer9.Enabled = true;
        }

        /// <summary>
        /// Stops booth 9's session, adds the last tick's seconds and prices the running total.
        /// </summary>
        private void btnStop9_Click(object sender, System.EventArgs e)
        {
            this.btnStop9.Enabled = false;
            this.btnStart9.Enabled = true;
            dTimer9.Enabled = false;
            TotalTime9 = TotalTime9 + int.Parse(ElapsedSeconds9.ToString()) + (TotalTime9 == 0 ? objSoftSwitch.GetBoothObjectByID(9).TotalTime : 0);
            ElapsedTime9 = dTime9.AddSeconds(Convert.ToDouble(TotalTime9.ToString()));
            lblSerfingTime9.Text = ElapsedTime9.ToString("HH:mm:ss");
            lblDataTimer9.ForeColor = Color.Black;
            lblDataTimer9.Text = "00:00:00";
            lblc26.Visible = false;
            lbli26.Visible = false;
            lblo26.Visible = false;

            decimal ProviderCharges = objSoftSwitch.DataRating(int.Parse(TotalTime9.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
            lblSerfingAmount9.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime9.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
            NetEndHandler(9, TotalTime9, decimal.Parse(lblSerfingAmount9.Text.Trim()), ProviderCharges);
        }

        /// <summary>
        /// Booth 10's tick, shown with indicators lblc29, lbli29 and lblo29, continuing the step of
        /// three.
        /// </summary>
        private void dTimer10_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds10 = ((DateTime.Now.Ticks - dStart10.Ticks) / 10000 / 1000);
            DateTime dT9 = dTime10.AddSeconds(ElapsedSeconds10);

            lblDataTimer10.Text = dT9.ToString("HH:mm:ss");
            lblDataTimer10.ForeColor = Color.Red;
            lblc29.Visible = true;
            lbli29.Visible = true;
            lblo29.Visible = true;

            ITimerEventProcessor(10);
        }

        /// <summary>
        /// Starts booth 10's session. The buttons swap, the start instant is recorded and
        /// ElapsedSeconds10 is reset to zero before the timer is enabled.
        /// </summary>
        private void btnStart10_Click(object sender, System.EventArgs e)
        {
            this.btnStop10.Enabled = true;
            this.btnStart10.Enabled = false;
            dStart10 = DateTime.Now;
            ElapsedSeconds10 = 0;
            this.dTimer10.Enabled = true;
        }

        #endregion
    }
}
