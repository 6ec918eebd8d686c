/*
 * Owner-draws the tab headers of four booth tab controls and times internet sessions for eight
 * booths on the AVB8 form. A booth's Start button records a start time and enables its timer. Each
 * tick recomputes the whole elapsed seconds, shows them in red and calls ITimerEventProcessor with
 * the booth number. Stop adds the run to a per-booth running total, prices that total through
 * objSoftSwitch, and passes time, charge and provider rating to NetEndHandler, which adds or
 * updates the booth's transaction. The shared fields tax1 and tax2 carry values from
 * CalculateDataRate into NetEndHandler, so those two calls must stay in that order.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using RALDATEC;

namespace SynoLor
{
    public partial class AVB8 : Form
    {
          /// <summary>
          /// Draws one tab header of BoothControl5 each time it is called. The header gets a
          /// bold-italic copy of e.Font and black text. Its background depends on the tab position:
          /// index 0 is AliceBlue, 1 is GhostWhite and 2 is SlateGray. Any higher index keeps the
          /// AliceBlue set created first.
          /// </summary>
          private void BoothControl5_DrawItem(object sender, DrawItemEventArgs e)
        {
            Font TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
            Brush BackBrush = new SolidBrush(Color.AliceBlue); 
            Brush ForeBrush = new SolidBrush(Color.Black); 
            if (e.Index >= 0 && e.Index <= 2) { TabFont.Dispose(); BackBrush.Dispose(); ForeBrush.Dispose(); }

            switch (e.Index)
            {
                case 0: 
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic); 
                    BackBrush = new SolidBrush(Color.AliceBlue);  
                    ForeBrush = new SolidBrush(Color.Black); 
                    break;
                case 1: 
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic); 
                    BackBrush = new SolidBrush(Color.GhostWhite);  
                    ForeBrush = new SolidBrush(Color.Black); 
                    break; 
                case 2:
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic); 
                    BackBrush = new SolidBrush(Color.SlateGray);                    
                    ForeBrush = new SolidBrush(Color.Black); 
                    break;
            }

            // The caption comes from the TabPage at e.Index, so the header text always matches the
            // page's Text property.
            string TabName = this.BoothControl5.TabPages[e.Index].Text;

            // The background fill covers the full, unshifted e.Bounds, so no gap is left above the
            // text.
            e.Graphics.FillRectangle(BackBrush, e.Bounds);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            Rectangle r = e.Bounds;
            // Only the text rectangle moves down 3 pixels, with its height unchanged, which places
            // the caption lower in the header. Centre alignment from sf spreads it horizontally
            // across the full width.
            r = new Rectangle(r.X, r.Y + 3, r.Width, r.Height);
            e.Graphics.DrawString(TabName, TabFont, ForeBrush, r, sf);
            // The font and both brushes are released on both branches, because all three are
            // created anew on every draw call.
            if (e.Index == this.BoothControl5.SelectedIndex)
            {
                TabFont.Dispose();
                BackBrush.Dispose();
                ForeBrush.Dispose();
            }
            else
            {
                TabFont.Dispose();
                BackBrush.Dispose();
                ForeBrush.Dispose();
            }
            // The StringFormat is also created per call and released here once the caption is
            // drawn.
            sf.Dispose();              
        }

        /// <summary>
        /// Draws BoothControl6's headers the same way as BoothControl5_DrawItem: the same three
        /// colours by index, the same bold-italic font and the same 3-pixel text offset.
        /// </summary>
        private void BoothControl6_DrawItem(object sender, DrawItemEventArgs e)
        {
            Font TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
            Brush BackBrush = new SolidBrush(Color.AliceBlue); 
            Brush ForeBrush = new SolidBrush(Color.Black); 
            if (e.Index >= 0 && e.Index <= 2) { TabFont.Dispose(); BackBrush.Dispose(); ForeBrush.Dispose(); }

            switch (e.Index)
            {
                case 0:
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic); 
                    BackBrush = new SolidBrush(Color.AliceBlue);  
                    ForeBrush = new SolidBrush(Color.Black); 
                    break;
                case 1: 
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic); 
                    BackBrush = new SolidBrush(Color.GhostWhite);  
                    ForeBrush = new SolidBrush(Color.Black);  
                    break; 
                case 2:
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic); 
                    BackBrush = new SolidBrush(Color.SlateGray);                    
                    ForeBrush = new SolidBrush(Color.Black); 
                    break;
            }

            // The caption is read from BoothControl6's own pages, so this handler only suits that
            // control.
            string TabName = this.BoothControl6.TabPages[e.Index].Text;

            e.Graphics.FillRectangle(BackBrush, e.Bounds);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            Rectangle r = e.Bounds;
            r = new Rectangle(r.X, r.Y + 3, r.Width, r.Height); 
            e.Graphics.DrawString(TabName, TabFont, ForeBrush, r, sf);
            if (e.Index == this.BoothControl6.SelectedIndex)
            {
                TabFont.Dispose();
                BackBrush.Dispose();
                ForeBrush.Dispose();
            }
            else
            {
                TabFont.Dispose();
                BackBrush.Dispose();
                ForeBrush.Dispose();
            }
            sf.Dispose();              
        }

        /// <summary>
        /// Same header drawing for BoothControl7, with captions taken from BoothControl7.TabPages.
        /// </summary>
        private void BoothControl7_DrawItem(object sender, DrawItemEventArgs e)
        {
            Font TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
            Brush BackBrush = new SolidBrush(Color.AliceBlue); 
            Brush ForeBrush = new SolidBrush(Color.Black); 
            if (e.Index >= 0 && e.Index <= 2) { TabFont.Dispose(); BackBrush.Dispose(); ForeBrush.Dispose(); }

            switch (e.Index)
            {
                case 0: 
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic); 
                    BackBrush = new SolidBrush(Color.AliceBlue);  
                    ForeBrush = new SolidBrush(Color.Black); 
                    break;
                case 1: 
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic); 
                    BackBrush = new SolidBrush(Color.GhostWhite);  
                    ForeBrush = new SolidBrush(Color.Black); 
                    break; 
                case 2:
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic); 
                    BackBrush = new SolidBrush(Color.SlateGray);                    
                    ForeBrush = new SolidBrush(Color.Black); 
                    break;
            }

            string TabName = this.BoothControl7.TabPages[e.Index].Text;

            e.Graphics.FillRectangle(BackBrush, e.Bounds);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            Rectangle r = e.Bounds;
            r = new Rectangle(r.X, r.Y + 3, r.Width, r.Height); 
            e.Graphics.DrawString(TabName, TabFont, ForeBrush, r, sf);
            if (e.Index == this.BoothControl7.SelectedIndex)
            {
                TabFont.Dispose();
                BackBrush.Dispose();
                ForeBrush.Dispose();
            }
            else
            {
                TabFont.Dispose();
                BackBrush.Dispose();
                ForeBrush.Dispose();
            }
            sf.Dispose();              
        }

        /// <summary>
        /// Same header drawing for BoothControl8, with captions taken from BoothControl8.TabPages.
        /// </summary>
        private void BoothControl8_DrawItem(object sender, DrawItemEventArgs e)
        {
            Font TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
            Brush BackBrush = new SolidBrush(Color.AliceBlue); 
            Brush ForeBrush = new SolidBrush(Color.Black); 
            if (e.Index >= 0 && e.Index <= 2) { TabFont.Dispose(); BackBrush.Dispose(); ForeBrush.Dispose(); }

            switch (e.Index)
            {
                case 0: 
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic); 
                    BackBrush = new SolidBrush(Color.AliceBlue);  
                    ForeBrush = new SolidBrush(Color.Black); 
                    break;
                case 1: 
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic); 
                    BackBrush = new SolidBrush(Color.GhostWhite);  
                    ForeBrush = new SolidBrush(Color.Black);
                    break; 
                case 2:
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic); 
                    BackBrush = new SolidBrush(Color.SlateGray);                    
                    ForeBrush = new SolidBrush(Color.Black); 
                    break;
            }

            string TabName = this.BoothControl8.TabPages[e.Index].Text;

            e.Graphics.FillRectangle(BackBrush, e.Bounds);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            Rectangle r = e.Bounds;
            r = new Rectangle(r.X, r.Y + 3, r.Width, r.Height); 
            e.Graphics.DrawString(TabName, TabFont, ForeBrush, r, sf);
            if (e.Index == this.BoothControl8.SelectedIndex)
            {
                TabFont.Dispose();
                BackBrush.Dispose();
                ForeBrush.Dispose();
            }
            else
            {
                TabFont.Dispose();
                BackBrush.Dispose();
                ForeBrush.Dispose();
            }
            sf.Dispose(); 
        }

        #region Timer Event

        /// <summary>
        /// Each time the first net tab is entered, the booth label text and the Booth1_Name text
        /// are copied into the tab's labels, so they show the values current at that moment.
        /// </summary>
        private void tab1Net_Enter(object sender, EventArgs e)
        {
            lblBooth1Name.Text = lblBooth1.Text;
            lblUser1.Text = this.Booth1_Name.Text;
        }
        /// <summary>
        /// Same refresh for booth 2's net tab.
        /// </summary>
        private void tab2Net_Enter(object sender, EventArgs e)
        {
            lblBooth2Name.Text = lblBooth2.Text;
            lblUser2.Text = this.Booth2_Name.Text;
        }
        /// <summary>
        /// Same refresh for booth 3's net tab.
        /// </summary>
        private void tab3Net_Enter(object sender, EventArgs e)
        {
            lblBooth3Name.Text = lblBooth3.Text;
            lblUser3.Text = this.Booth3_Name.Text;
        }
        /// <summary>
        /// Same refresh for booth 4's net tab.
        /// </summary>
        private void tab4Net_Enter(object sender, EventArgs e)
        {
            lblBooth4Name.Text = lblBooth4.Text;
            lblUser4.Text = this.Booth4_Name.Text;
        }
        /// <summary>
        /// Same refresh for booth 5's net tab.
        /// </summary>
        private void tab5Net_Enter(object sender, EventArgs e)
        {
            lblBooth5Name.Text = lblBooth5.Text;
            lblUser5.Text = this.Booth5_Name.Text;
        }
        /// <summary>
        /// Same refresh for booth 6's net tab.
        /// </summary>
        private void tab6Net_Enter(object sender, EventArgs e)
        {
            lblBooth6Name.Text = lblBooth6.Text;
            lblUser6.Text = this.Booth6_Name.Text;
        }
        /// <summary>
        /// Same refresh for booth 7's net tab.
        /// </summary>
        private void tab7Net_Enter(object sender, EventArgs e)
        {
            lblBooth7Name.Text = lblBooth7.Text;
            lblUser7.Text = this.Booth7_Name.Text;
        }
        /// <summary>
        /// Same refresh for booth 8's net tab.
        /// </summary>
        private void tab8Net_Enter(object sender, EventArgs e)
        {
            lblBooth8Name.Text = lblBooth8.Text;
            lblUser8.Text = this.Booth8_Name.Text;
        }

        //Net Tab 1 Event

        private void dTimer1_Elapsed(Object sender, System.Timers.ElapsedEventArgs e)
        {
            // Tick difference divided by TicksPerMillisecond gives milliseconds, and integer
            // division by 1000 keeps whole seconds. For example, 90,750 ms since dStart1 gives 90.
            ElapsedSeconds1 = ((DateTime.Now.Ticks - dStart1.Ticks) / TimeSpan.TicksPerMillisecond) / 1000;
            // The seconds are added to dTime1 only so they can be formatted as a clock. If dTime1
            // holds a midnight time, 90 seconds shows as 00:01:30.
            ElapsedTime1 = dTime1.AddSeconds(ElapsedSeconds1);
            // HH:mm:ss shows only the time of day, so a run longer than 24 hours wraps back past
            // 00:00:00.
            lblDataTimer1.Text = ElapsedTime1.ToString("HH:mm:ss");
            lblDataTimer1.ForeColor = System.Drawing.Color.Red;
            lblc2.Visible = true;
            lbli2.Visible = true;
            lblo2.Visible = true;
            // ITimerEventProcessor receives booth number 1 on every tick. Each booth's timer
            // handler passes its own number.
            ITimerEventProcessor(1);
        }

        /// <summary>
        /// Starts booth 1's run. Swapping the enabled buttons lets the UI hold only one run open at
        /// a time.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            btnStop1.Enabled = true;
            btnStart1.Enabled = false;
            // dStart1 is reset on every Start, so each run is measured from its own press. Earlier
            // runs survive only in TotalTime1.
            dStart1 = DateTime.Now;
            dTimer1.Enabled = true;
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            btnStop1.Enabled = false;
            btnStart1.Enabled = true;
            // ElapsedSeconds1 is written only by dTimer1_Elapsed. The seconds added below are
            // therefore those of the last tick, not of the moment Stop is pressed.
            dTimer1.Enabled = false;
            // The booth's stored TotalTime is added once, on the first stop, to this run's seconds
            // and to the running TotalTime1. For example, 90 s this run plus a stored 600 s raises
            // TotalTime1 from 0 to 690; a later 60 s run raises it to 750.
            TotalTime1 += Convert.ToInt32(ElapsedSeconds1) + (TotalTime1 == 0 ? objSoftSwitch.GetBoothObjectByID(1).TotalTime : 0);
            // ElapsedTime1 is reused here to show the cumulative TotalTime1 rather than this run
            // alone, again as a clock time from dTime1.
            ElapsedTime1 = dTime1.AddSeconds(Convert.ToDouble(TotalTime1));
            lblSerfingTime1.Text = ElapsedTime1.ToString("HH:mm:ss");
            lblDataTimer1.ForeColor = System.Drawing.Color.Black;
            // The live timer label goes back to zero and black, and the three indicator labels are
            // hidden, which marks the booth as idle.
            lblDataTimer1.Text = "00:00:00";
            lblc2.Visible = false;
            lbli2.Visible = false;
            lblo2.Visible = false;
            // The provider rating is priced on the cumulative TotalTime1 using the first and
            // second interval and the provider rate. It becomes the ProviderCharges argument of
            // NetEndHandler.
            decimal CallRating = objSoftSwitch.DataRating(Convert.ToInt32(TotalTime1), objDataRate.DataRate_FirstInterval,
                                                objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

            // CalculateDataRate returns the customer amount as text for the label. Through ref it
            // also sets the shared tax1 and tax2, which NetEndHandler reads, so this call must
            // come before that one.
            lblSerfingAmount1.Text = objSoftSwitch.CalculateDataRate(Convert.ToInt32(TotalTime1), objDataRate.DataRate_RatePerHour,
                                                                              objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);


            // The charge is read back from the label text. Decimal.Parse throws if that text is
            // not a number in the current culture.
            NetEndHandler(1, TotalTime1, Decimal.Parse(lblSerfingAmount1.Text.Trim()), CallRating);
        }

        //Net Tab 2 Event
        private void dTimer2_Elapsed(Object sender, System.Timers.ElapsedEventArgs e)
        {
            // Booth 2's elapsed whole seconds, computed as for booth 1. Here the clock value is
            // kept in a local instead of a field.
            ElapsedSeconds2 = ((DateTime.Now.Ticks - dStart2.Ticks) / TimeSpan.TicksPerMillisecond) / 1000;
            DateTime ElapsedTime = dTime2.AddSeconds(ElapsedSeconds2);
            lblDataTimer2.Text = ElapsedTime.ToString("HH:mm:ss");
            lblDataTimer2.ForeColor = System.Drawing.Color.Red;
            lblc5.Visible = true;
            lbli5.Visible = true;
            lblo5.Visible = true;
            // Booth number 2 is passed to ITimerEventProcessor on each tick.
            ITimerEventProcessor(2);
        }

        private void btnStart2_Click(object sender, EventArgs e)
        {
            btnStop2.Enabled = true;
            btnStart2.Enabled = false;
            // Each press of Start restarts the measurement for booth 2. TotalTime2 keeps the
            // earlier runs.
            dStart2 = DateTime.Now;
            dTimer2.Enabled = true;
        }

        private void btnStop2_Click(object sender, EventArgs e)
        {
            btnStop2.Enabled = false;
            btnStart2.Enabled = true;
            // Billing below uses ElapsedSeconds2 as left by the last tick of dTimer2.
            dTimer2.Enabled = false;
            // Booth 2's stop is the only handler shown that also makes its session-time label
            // visible.
            lblSerfingTime2.Visible = true;
            // Adds this run's seconds plus, on the first stop, the booth's stored TotalTime onto TotalTime2.
            TotalTime2 += Convert.ToInt32(ElapsedSeconds2) + (TotalTime2 == 0 ? objSoftSwitch.GetBoothObjectByID(2).TotalTime : 0);
            ElapsedTime2 = dTime1.AddSeconds(Convert.ToDouble(TotalTime2));
            lblSerfingTime2.Text = ElapsedTime2.ToString("HH:mm:ss");
            lblDataTimer2.ForeColor = System.Drawing.Color.Black;
            lblDataTimer2.Text = "00:00:00";
            lblc5.Visible = false;
            lbli5.Visible = false;
            lblo5.Visible = false;
            // The provider rating and the customer amount are both priced on cumulative
            // TotalTime2. CalculateDataRate refills tax1 and tax2 for the NetEndHandler call.
            decimal CallRating = objSoftSwitch.DataRating(Convert.ToInt32(TotalTime2), objDataRate.DataRate_FirstInterval,
                                                objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

            lblSerfingAmount2.Text = objSoftSwitch.CalculateDataRate(Convert.ToInt32(TotalTime2), objDataRate.DataRate_RatePerHour,
                                                                              objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);


            // The parsed label amount, TotalTime2 and the rating are recorded against booth 2's
            // transaction.
            NetEndHandler(2, TotalTime2, Decimal.Parse(lblSerfingAmount2.Text.Trim()), CallRating);
        }

        //Net Tab 3 Event

        private void dTimer3_Elapsed(Object sender, System.Timers.ElapsedEventArgs e)
        {
            // Booth 3's whole seconds since dStart3, truncated by integer division.
            ElapsedSeconds3 = ((DateTime.Now.Ticks - dStart3.Ticks) / TimeSpan.TicksPerMillisecond) / 1000;
            DateTime ElapsedTime = dTime3.AddSeconds(ElapsedSeconds3);
            lblDataTimer3.Text = ElapsedTime.ToString("HH:mm:ss");
            lblDataTimer3.ForeColor = System.Drawing.Color.Red;
            lblc8.Visible = true;
            lbli8.Visible = true;
            lblo8.Visible = true;
            // Booth number 3 is passed to ITimerEventProcessor on each tick.
            ITimerEventProcessor(3);
        }

        private void btnStart3_Click(object sender, EventArgs e)
        {
            btnStop3.Enabled = true;
            btnStart3.Enabled = false;
            // Restarting resets dStart3, while TotalTime3 keeps the earlier runs.
            dStart3 = DateTime.Now;
            dTimer3.Enabled = true;
        }

        private void btnStop3_Click(object sender, EventArgs e)
        {
            btnStop3.Enabled = false;
            btnStart3.Enabled = true;
            dTimer3.Enabled = false;
            // Adds this run's seconds plus, on the first stop, the booth's stored TotalTime onto TotalTime3.
            TotalTime3 += Convert.ToInt32(ElapsedSeconds3) + (TotalTime3 == 0 ? objSoftSwitch.GetBoothObjectByID(3).TotalTime : 0);
            ElapsedTime3 = dTime1.AddSeconds(Convert.ToDouble(TotalTime3));
            // The session label shows the cumulative TotalTime3 as a clock time.
            lblSerfingTime3.Text = ElapsedTime3.ToString("HH:mm:ss");
            lblDataTimer3.ForeColor = System.Drawing.Color.Black;
            lblDataTimer3.Text = "00:00:00";
            lblc8.Visible = false;
            lbli8.Visible = false;
            lblo8.Visible = false;
            // The rating and amount are priced on the cumulative TotalTime3. The ref taxes are set
            // here and then used by NetEndHandler.
            decimal CallRating = objSoftSwitch.DataRating(Convert.ToInt32(TotalTime3), objDataRate.DataRate_FirstInterval,
                                                objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

            lblSerfingAmount3.Text = objSoftSwitch.CalculateDataRate(Convert.ToInt32(TotalTime3), objDataRate.DataRate_RatePerHour,
                                                                              objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);


            // Saves booth 3's cumulative total and charges through NetEndHandler.
            NetEndHandler(3, TotalTime3, Decimal.Parse(lblSerfingAmount3.Text.Trim()), CallRating);
        }

        //Net Tab 4 Event
        private void dTimer4_Elapsed(Object sender, System.Timers.ElapsedEventArgs e)
        {
            // Booth 4's whole seconds since dStart4.
            ElapsedSeconds4 = ((DateTime.Now.Ticks - dStart4.Ticks) / TimeSpan.TicksPerMillisecond) / 1000;
            DateTime ElapsedTime = dTime4.AddSeconds(ElapsedSeconds4);
            lblDataTimer4.Text = ElapsedTime.ToString("HH:mm:ss");
            lblDataTimer4.ForeColor = System.Drawing.Color.Red;
            lblc11.Visible = true;
            lbli11.Visible = true;
            lblo11.Visible = true;
            // Booth number 4 is passed to ITimerEventProcessor on each tick.
            ITimerEventProcessor(4);
        }

        private void btnStart4_Click(object sender, EventArgs e)
        {
            btnStop4.Enabled = true;
            btnStart4.Enabled = false;
            // Restarting resets dStart4, while TotalTime4 keeps the earlier runs.
            dStart4 = DateTime.Now;
            dTimer4.Enabled = true;
        }

        private void btnStop4_Click(object sender, EventArgs e)
        {
            btnStop4.Enabled = false;
            btnStart4.Enabled = true;
            dTimer4.Enabled = false;
            // Adds this run's seconds plus, on the first stop, the booth's stored TotalTime onto TotalTime4.
            TotalTime4 += Convert.ToInt32(ElapsedSeconds4) + (TotalTime4 == 0 ? objSoftSwitch.GetBoothObjectByID(4).TotalTime : 0);
            // The cumulative TotalTime4 is shown as a clock time from dTime4.
            ElapsedTime4 = dTime4.AddSeconds(Convert.ToDouble(TotalTime4));
            lblSerfingTime4.Text = ElapsedTime4.ToString("HH:mm:ss");
            lblDataTimer4.ForeColor = System.Drawing.Color.Black;
            lblDataTimer4.Text = "00:00:00";
            lblc11.Visible = false;
            lbli11.Visible = false;
            lblo11.Visible = false;
            // The rating and amount are priced on the cumulative TotalTime4, refreshing tax1 and
            // tax2.
            decimal CallRating = objSoftSwitch.DataRating(Convert.ToInt32(TotalTime4), objDataRate.DataRate_FirstInterval,
                                                objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

            lblSerfingAmount4.Text = objSoftSwitch.CalculateDataRate(Convert.ToInt32(TotalTime4), objDataRate.DataRate_RatePerHour,
                                                                              objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);

            // Saves booth 4's cumulative total and charges.
            NetEndHandler(4, TotalTime4, Decimal.Parse(lblSerfingAmount4.Text.Trim()), CallRating);
        }

        //Net EndHandler method
        private void NetEndHandler(int BoothID, int ToatalTime, decimal CallCost, decimal ProviderCharges)
        {
            // objBooth and objTrans are form fields shared by all booths. Every field set below
            // replaces whatever the previous call for any booth left there.
            objBooth = objSoftSwitch.GetBoothObjectByID(BoothID);
            // Only the booth's unpaid amount is rounded, to CMain.decimalpoint places.
            // Trans_Charges receives CallCost as passed.
            objBooth.UnpaidDataAmnt = Math.Round(CallCost,CMain.decimalpoint);
            objTrans.Trans_UserName = objBooth.GetUserNameByID(BoothID);
            objTrans.Trans_BoothID = objBooth.BoothID;
            // Trans_UsageRate receives the cumulative seconds passed in as ToatalTime, not a rate.
            objTrans.Trans_UsageRate = ToatalTime;
            objTrans.Trans_TransName = objDataRate.GetRateNameByID();
            objTrans.Trans_Charges = CallCost;
            objTrans.Trans_Time = DateTime.Now;
            objTrans.Trans_Tax1 = tax1;
            objTrans.Trans_Tax2 = tax2;
            objTrans.Trans_PCharges = ProviderCharges;
            // Trans_UserID is the logged-in operator, found from CMain.UserLoginID. Trans_UserName
            // is the booth's user.
            objTrans.Trans_UserID = objUsers.GetIDbyUserName(CMain.UserLoginID);
            // On a booth's first stop its Transactionid is not found, so a new row is added. Later
            // stops find it and rewrite that row with the new cumulative time and charges, so one
            // booth session keeps updating one transaction.
            if (objTrans.SearchByTransID(objBooth.Transactionid))
            {
                objTrans.UpdateTransaction(objBooth.Transactionid);
            }
            else
            {
                objTrans.AddTransaction();
                // The new row's ID is looked up by Trans_Time, set to DateTime.Now above, and
                // stored on the booth for the next stop.
                objBooth.Transactionid = objTrans.getIDbyTime(objTrans.Trans_Time);
            }
        }

        //Net Tab 5 Event
        private void dTimer5_Elapsed(Object sender, System.Timers.ElapsedEventArgs e)
        {
            // Booth 5's whole seconds since dStart5.
            ElapsedSeconds5 = ((DateTime.Now.Ticks - dStart5.Ticks) / TimeSpan.TicksPerMillisecond) / 1000;
            DateTime ElapsedTime = dTime5.AddSeconds(ElapsedSeconds5);
            lblDataTimer5.Text = ElapsedTime.ToString("HH:mm:ss");
            lblDataTimer5.ForeColor = System.Drawing.Color.Red;
            lblc14.Visible = true;
            lbli14.Visible = true;
            lblo14.Visible = true;
            // Booth number 5 is passed to ITimerEventProcessor on each tick.
            ITimerEventProcessor(5);
        }

        private void btnStart5_Click(object sender, EventArgs e)
        {
            btnStop5.Enabled = true;
            btnStart5.Enabled = false;
            // Restarting resets dStart5, while TotalTime5 keeps the earlier runs.
            dStart5 = DateTime.Now;
            dTimer5.Enabled = true;
        }

        private void btnStop5_Click(object sender, EventArgs e)
        {
            btnStop5.Enabled = false;
            btnStart5.Enabled = true;
            dTimer5.Enabled = false;
            // Adds this run's seconds plus, on the first stop, the booth's stored TotalTime onto TotalTime5.
            TotalTime5 += Convert.ToInt32(ElapsedSeconds5) + (TotalTime5 == 0 ? objSoftSwitch.GetBoothObjectByID(5).TotalTime : 0);
            ElapsedTime5 = dTime5.AddSeconds(Convert.ToDouble(TotalTime5));
            lblSerfingTime5.Text = ElapsedTime5.ToString("HH:mm:ss");
            lblDataTimer5.ForeColor = System.Drawing.Color.Black;
            lblDataTimer5.Text = "00:00:00";
            lblc14.Visible = false;
            lbli14.Visible = false;
            lblo14.Visible = false;
            // The rating and amount are priced on the cumulative TotalTime5. tax1 and tax2 are set
            // for NetEndHandler.
            decimal CallRating = objSoftSwitch.DataRating(Convert.ToInt32(TotalTime5), objDataRate.DataRate_FirstInterval,
                                                objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

            lblSerfingAmount5.Text = objSoftSwitch.CalculateDataRate(Convert.ToInt32(TotalTime5), objDataRate.DataRate_RatePerHour,
                                                                              objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);


            // Saves booth 5's cumulative total and charges.
            NetEndHandler(5, TotalTime5, Decimal.Parse(lblSerfingAmount5.Text.Trim()), CallRating);
        }

        //Net Tab 6 Event
        private void dTimer6_Elapsed(Object sender, System.Timers.ElapsedEventArgs e)
        {
            // Booth 6's whole seconds since dStart6.
            ElapsedSeconds6 = ((DateTime.Now.Ticks - dStart6.Ticks) / TimeSpan.TicksPerMillisecond) / 1000;
            DateTime ElapsedTime = dTime6.AddSeconds(ElapsedSeconds6);
            lblDataTimer6.Text = ElapsedTime.ToString("HH:mm:ss");
            lblDataTimer6.ForeColor = System.Drawing.Color.Red;
            lblc17.Visible = true;
            lbli17.Visible = true;
            lblo17.Visible = true;
            // Booth number 6 is passed to ITimerEventProcessor on each tick.
            ITimerEventProcessor(6);
        }

        private void btnStart6_Click(object sender, EventArgs e)
        {
            btnStop6.Enabled = true;
            btnStart6.Enabled = false;
            // Restarting resets dStart6, while TotalTime6 keeps the earlier runs.
            dStart6 = DateTime.Now;
            dTimer6.Enabled = true;
        }

        private void btnStop6_Click(object sender, EventArgs e)
        {
            btnStop6.Enabled = false;
            btnStart6.Enabled = true;
            dTimer6.Enabled = false;
            // Adds this run's seconds plus, on the first stop, the booth's stored TotalTime onto TotalTime6.
            TotalTime6 += Convert.ToInt32(ElapsedSeconds6) + (TotalTime6 == 0 ? objSoftSwitch.GetBoothObjectByID(6).TotalTime : 0);
            ElapsedTime6 = dTime6.AddSeconds(Convert.ToDouble(TotalTime6));
            lblSerfingTime6.Text = ElapsedTime6.ToString("HH:mm:ss");
            lblDataTimer6.ForeColor = System.Drawing.Color.Black;
            lblDataTimer6.Text = "00:00:00";
            lblc17.Visible = false;
            lbli17.Visible = false;
            lblo17.Visible = false;
            // The rating and amount are priced on the cumulative TotalTime6. tax1 and tax2 are set
            // for NetEndHandler.
            decimal CallRating = objSoftSwitch.DataRating(Convert.ToInt32(TotalTime6), objDataRate.DataRate_FirstInterval,
                                                objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

            lblSerfingAmount6.Text = objSoftSwitch.CalculateDataRate(Convert.ToInt32(TotalTime6), objDataRate.DataRate_RatePerHour,
                                                                              objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);


            // Saves booth 6's cumulative total and charges.
            NetEndHandler(6, TotalTime6, Decimal.Parse(lblSerfingAmount6.Text.Trim()), CallRating);
        }

        //Net Tab 7 Event
        private void dTimer7_Elapsed(Object sender, System.Timers.ElapsedEventArgs e)
        {
            // Booth 7's whole seconds since dStart7.
            ElapsedSeconds7 = ((DateTime.Now.Ticks - dStart7.Ticks) / TimeSpan.TicksPerMillisecond) / 1000;
            DateTime ElapsedTime = dTime7.AddSeconds(ElapsedSeconds7);
            lblDataTimer7.Text = ElapsedTime.ToString("HH:mm:ss");
            lblDataTimer7.ForeColor = System.Drawing.Color.Red;
            lblc20.Visible = true;
            lbli20.Visible = true;
            lblo20.Visible = true;
            // Booth number 7 is passed to ITimerEventProcessor on each tick.
            ITimerEventProcessor(7);
        }

        private void btnStart7_Click(object sender, EventArgs e)
        {
            btnStop7.Enabled = true;
            btnStart7.Enabled = false;
            // Restarting resets dStart7, while TotalTime7 keeps the earlier runs.
            dStart7 = DateTime.Now;
            dTimer7.Enabled = true;
        }

        private void btnStop7_Click(object sender, EventArgs e)
        {
            btnStop7.Enabled = false;
            btnStart7.Enabled = true;
            dTimer7.Enabled = false;
            // Adds this run's seconds plus, on the first stop, the booth's stored TotalTime onto TotalTime7.
            TotalTime7 += Convert.ToInt32(ElapsedSeconds7) + (TotalTime7 == 0 ? objSoftSwitch.GetBoothObjectByID(7).TotalTime : 0);
            ElapsedTime7 = dTime7.AddSeconds(Convert.ToDouble(TotalTime7));
            lblSerfingTime7.Text = ElapsedTime7.ToString("HH:mm:ss");
            lblDataTimer7.ForeColor = System.Drawing.Color.Black;
            lblDataTimer7.Text = "00:00:00";
            lblc20.Visible = false;
            lbli20.Visible = false;
            lblo20.Visible = false;
            // The rating and amount are priced on the cumulative TotalTime7. tax1 and tax2 are set
            // for NetEndHandler.
            decimal CallRating = objSoftSwitch.DataRating(Convert.ToInt32(TotalTime7), objDataRate.DataRate_FirstInterval,
                                                objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

            lblSerfingAmount7.Text = objSoftSwitch.CalculateDataRate(Convert.ToInt32(TotalTime7), objDataRate.DataRate_RatePerHour,
                                                                              objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);


            // Saves booth 7's cumulative total and charges.
            NetEndHandler(7, TotalTime7, Decimal.Parse(lblSerfingAmount7.Text.Trim()), CallRating);
        }

        //Net Tab 8 Event
        private void dTimer8_Elapsed(Object sender, System.Timers.ElapsedEventArgs e)
        {
            // Booth 8's whole seconds since dStart8.
            ElapsedSeconds8 = ((DateTime.Now.Ticks - dStart8.Ticks) / TimeSpan.TicksPerMillisecond) / 1000;
            DateTime ElapsedTime = dTime8.AddSeconds(ElapsedSeconds8);
            lblDataTimer8.Text = ElapsedTime.ToString("HH:mm:ss");
            lblDataTimer8.ForeColor = System.Drawing.Color.Red;
            lblc23.Visible = true;
            lbli23.Visible = true;
            lblo23.Visible = true;
            // Booth number 8 is passed to ITimerEventProcessor on each tick.
            ITimerEventProcessor(8);
        }

        private void btnStart8_Click(object sender, EventArgs e)
        {
            btnStop8.Enabled = true;
            btnStart8.Enabled = false;
            // Restarting resets dStart8, while TotalTime8 keeps the earlier runs.
            dStart8 = DateTime.Now;
            dTimer8.Enabled = true;
        }

        private void btnStop8_Click(object sender, EventArgs e)
        {
            btnStop8.Enabled = false;
            btnStart8.Enabled = true;
            dTimer8.Enabled = false;
            // Adds this run's seconds plus, on the first stop, the booth's stored TotalTime onto TotalTime8.
            TotalTime8 += Convert.ToInt32(ElapsedSeconds8) + (TotalTime8 == 0 ? objSoftSwitch.GetBoothObjectByID(8).TotalTime : 0);
            ElapsedTime8 = dTime8.AddSeconds(Convert.ToDouble(TotalTime8));
            lblSerfingTime8.Text = ElapsedTime8.ToString("HH:mm:ss");
            lblDataTimer8.ForeColor = System.Drawing.Color.Black;
            lblDataTimer8.Text = "00:00:00";
            lblc23.Visible = false;
            lbli23.Visible = false;
            lblo23.Visible = false;
            // The rating and amount are priced on the cumulative TotalTime8. tax1 and tax2 are set
            // for NetEndHandler.
            decimal CallRating = objSoftSwitch.DataRating(Convert.ToInt32(TotalTime8), objDataRate.DataRate_FirstInterval,
                                                objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

            lblSerfingAmount8.Text = objSoftSwitch.CalculateDataRate(Convert.ToInt32(TotalTime8), objDataRate.DataRate_RatePerHour,
                                                                              objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);

            // Saves booth 8's cumulative total and charges.
            NetEndHandler(8, TotalTime8, Decimal.Parse(lblSerfingAmount8.Text.Trim()), CallRating);
        }
        #endregion

        private void dataRatesManagementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The settings dialog opens only when checkValidUser returns true. Otherwise the click
            // does nothing.
            if (objMain.checkValidUser())
            {
                try
                {
                    
                    // IsStartSipApp is cleared before the dialog opens, so only a change made
                    // during this showing can trigger the restart below.
                    objMain.objSettings.IsStartSipApp = false;
                    // The dialog opens on the tab at index 4 and blocks until it is closed.
                    // SetDefaultValues then runs on obj after it closes.
                    objMain.objSettings.CSSettingstab.SelectTab(4);                    
                    objMain.objSettings.ShowDialog();
                    obj.SetDefaultValues();
                   
                }
                catch (Exception ex)
                {
                    // Any exception is logged and the method returns, so the SIP app restart is
                    // skipped.
                    CLog.LogException(ex);
                    return;
                }
                // If the dialog set IsStartSipApp, the SIP app is closed and then started again,
                // in that order.
                if (objMain.objSettings.IsStartSipApp)
                {
                    objMain.CloseSIPApp();
                    objMain.StartCallshopSIPApp();
                }
            }
        }

        private void dataReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {

                    // Both try blocks log any exception from the report instead of letting it
                    // escape the menu click.
                    this.ExecuteDataReport();
                }
                catch (Exception ex)
                {
                    CLog.LogException(ex);

                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        public void ExecuteDataReport()
        {
            try
            {
                // The report dialog is given the number of booths in
                // objMain.softswitch.BoothsArray, as a string.
                DataReport frmDataReport = new DataReport(objMain.softswitch.BoothsArray.Length.ToString());
                frmDataReport.StartPosition = FormStartPosition.CenterScreen;
                if (DialogResult.OK == frmDataReport.ShowDialog())
                {
                    // When LastDays is -1, the whole report flow runs again with a new dialog.
                    // After that nested call returns, this call still goes on to check its own
                    // dialog below.
                    if (frmDataReport.m_objUsageRep.LastDays == -1)
                    {
                        this.ExecuteDataReport();
                    }
                    // The report is built only when the dialog's OK button carries
                    // DialogResult.OK.
                    if (frmDataReport.BTN_OK.DialogResult == DialogResult.OK)
                    {
                        CLog.LogMessage(DateTime.Now.ToString() + ":Start Internet Session Report");                        
                        m_objUsagerep = frmDataReport.m_objUsageRep;
                        this.Cursor = Cursors.WaitCursor;
                        if (m_objUsagerep.IsDataReport == true)
                        {
                            
                            DataReportView frmDataReportView = new DataReportView();
                            // setDateToAndDateFrom is called before the dates are read, so
                            // DateFrom and TimeTo reflect the chosen range.
                            m_objUsagerep.setDateToAndDateFrom();
                            frmDataReportView.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                            frmDataReportView.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                            frmDataReportView.m_BoothName = m_objUsagerep.BoothName.ToString();
                            frmDataReportView.m_ShowData = m_objUsagerep.ShowData.ToString();
                            frmDataReportView.m_Operatorid = m_objUsagerep.OperatorName.ToString();
                            // When AllDays equals the string "5000", the start text is replaced
                            // with the AllPrevious tag text from CMain.ParseXMLTag.
                            if (m_objUsagerep.AllDays.Equals("5000"))
                            {
                                frmDataReportView.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                            }
                            frmDataReportView.m_nReportType = 4;
                            frmDataReportView.StartPosition = FormStartPosition.CenterParent;
                            // The cursor is reset before the viewer opens as a modal dialog.
                            this.Cursor = Cursors.Default;
                            try
                            {
                                frmDataReportView.ShowDialog();
                            }
                            catch (Exception ex)
                            {
                                // Errors from the viewer are shown to the user in a message box.
                                // Any other error in this method is logged by the outer catch.
                                MessageBox.Show(ex.Message);
                            }
                        }
                    }
                    // The OK button's DialogResult is set back to OK on this dialog once the
                    // result has been handled.
                    frmDataReport.BTN_OK.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }
    }
}
