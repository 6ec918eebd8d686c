/*
 * Ends and bills the internet sessions of a twelve-booth form, copies each booth's user name onto
 * a per-booth tab, opens the settings dialog, and flashes a booth's labels while it has unpaid
 * orders. A session stop disables the booth's dTimer and adds its elapsed seconds to the running
 * total. It then asks objSoftSwitch for two amounts and passes both to NetEndHandler. An order
 * click opens a modal PlaceOrder dialog and reads the booth's UnpaidOrders afterwards, then
 * enables that booth's oTimer or calls StopTimer. Each oTimer tick shows three labels and
 * alternates their colours by the parity of its own count field.
 */
namespace SynoLor
{
    using RALDATEC;
    using System;
    using System.Drawing;
    using System.Timers;
    using System.Windows.Forms;

    public partial class AVB12 : Form
    {
        /// <summary>
        /// Ends the running internet session of one booth (1 to 12) and bills it; any other id
        /// falls through the switch and changes nothing. For booth n it hides the lblc and lbli
        /// labels numbered 3n-1 (booth 4 hides lblc11 and lbli11), while the order flash of the
        /// same booth uses the labels numbered 3n.
        /// </summary>
        private void CheckAndCloseOngoingInternetSession(int BoothID)
        {
            // num stays zero for an id outside 1 to 12. For any other id, the DataRating result
            // replaces it before NetEndHandler uses it.
            decimal num = new decimal(0);
            // The parameter is copied into boothID and the switch reads the copy; BoothID itself
            // is not read again.
            int boothID = BoothID;
            // Each case touches only the fields and controls numbered for its own booth. Ids such
            // as 0, 13 or a negative number match no case and leave every booth as it was.
            switch (boothID)
            {
                // Booth 1 steps: reset the buttons, stop the session timer and fold the session
                // into TotalTime1. Then show the total, reset the live timer label and hide lblc2
                // and lbli2. Finally rate and price the total and report it. The later cases
                // repeat these steps with their own numbered fields.
                case 1:
                    this.btnStop1.Enabled = false;
                    this.btnStart1.Enabled = true;
                    // dTimer1 is disabled before ElapsedSeconds1 is read, so the seconds added
                    // below are read after the session timer has been switched off.
                    this.dTimer1.Enabled = false;
                    // The session seconds are added to TotalTime rather than replacing it, so the
                    // billed time includes any total the booth already held, and each call adds
                    // ElapsedSeconds once more. The int.Parse of ToString throws if ElapsedSeconds
                    // does not print as a whole number within int range.
                    this.TotalTime1 += int.Parse(this.ElapsedSeconds1.ToString());
                    // The shown time is dTime plus the total seconds, formatted as a clock time.
                    // With dTime at midnight and TotalTime 3725 the label reads 01:02:05. From 24
                    // hours on, the HH part starts over at 00, while the seconds passed on for
                    // billing keep counting.
                    this.ElapsedTime1 = this.dTime1.AddSeconds((double) int.Parse(this.TotalTime1.ToString()));
                    this.lblSerfingTime1.Text = this.ElapsedTime1.ToString("HH:mm:ss");
                    this.lblDataTimer1.ForeColor = Color.Black;
                    // The live data timer goes back to zero in black for the next session, while
                    // the surfing time label keeps the finished total.
                    this.lblDataTimer1.Text = "00:00:00";
                    // These are not the flash labels lblo3, lblc3 and lbli3 that oTimer1_Elapsed
                    // shows. A running unpaid-order flash for booth 1 therefore carries on after
                    // its session ends.
                    this.lblc2.Visible = false;
                    this.lbli2.Visible = false;
                    // DataRating works from the same total seconds and the provider rate. It is
                    // taken before the customer amount and passed to NetEndHandler as the last
                    // argument, next to that amount.
                    num = this.objSoftSwitch.DataRating(int.Parse(this.TotalTime1.ToString()), this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, this.objDataRate.DataRate_ProviderRate);
                    // CalculateDataRate gets tax1 and tax2 by reference, and these are form fields
                    // shared by all twelve booths, so whatever it writes into them stays there
                    // from the last booth that was stopped. Its returned text is parsed back with
                    // decimal.Parse when NetEndHandler is called. It must therefore be a plain
                    // number in the current culture, or the stop throws after the buttons, timer
                    // and labels have already been reset.
                    this.lblSerfingAmount1.Text = this.objSoftSwitch.CalculateDataRate(int.Parse(this.TotalTime1.ToString()), this.objDataRate.DataRate_RatePerHour, this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, ref this.tax1, ref this.tax2);
                    // NetEndHandler receives the booth number and the accumulated TotalTime1, not
                    // only this session's seconds. It also gets the customer amount read back from
                    // the label and the DataRating result. Trim lets text such as 12.50 padded
                    // with spaces parse as 12.50.
                    this.NetEndHandler(1, this.TotalTime1, decimal.Parse(this.lblSerfingAmount1.Text.Trim()), num);
                    break;

                // Booth 2 repeats the booth 1 steps with fields numbered 2. Its hidden labels are
                // numbered 5, which is 3 times 2, less 1.
                case 2:
                    // As in booth 1, Stop is disabled and Start enabled before any billing call
                    // runs, so the buttons show a stopped session from the start of the stop.
                    this.btnStop2.Enabled = false;
                    this.btnStart2.Enabled = true;
                    this.dTimer2.Enabled = false;
                    // Of the twelve cases, only this one sets a surfing time label Visible before
                    // writing to it. The other booths leave that property as it stands.
                    this.lblSerfingTime2.Visible = true;
                    // Worked example: with TotalTime2 at 600 and ElapsedSeconds2 at 300,
                    // TotalTime2 becomes 900. If dTime2 is at midnight, the label below reads
                    // 00:15:00.
                    this.TotalTime2 += int.Parse(this.ElapsedSeconds2.ToString());
                    this.ElapsedTime2 = this.dTime2.AddSeconds((double) int.Parse(this.TotalTime2.ToString()));
                    this.lblSerfingTime2.Text = this.ElapsedTime2.ToString("HH:mm:ss");
                    this.lblDataTimer2.ForeColor = Color.Black;
                    this.lblDataTimer2.Text = "00:00:00";
                    this.lblc5.Visible = false;
                    this.lbli5.Visible = false;
                    // As for booth 1, DataRating and CalculateDataRate both receive the whole
                    // TotalTime2. A booth started again after a stop is therefore rated on its
                    // combined seconds.
                    num = this.objSoftSwitch.DataRating(int.Parse(this.TotalTime2.ToString()), this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, this.objDataRate.DataRate_ProviderRate);
                    this.lblSerfingAmount2.Text = this.objSoftSwitch.CalculateDataRate(int.Parse(this.TotalTime2.ToString()), this.objDataRate.DataRate_RatePerHour, this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, ref this.tax1, ref this.tax2);
                    // The first argument matches the case number, so NetEndHandler is told booth 2
                    // while every value passed comes from fields numbered 2.
                    this.NetEndHandler(2, this.TotalTime2, decimal.Parse(this.lblSerfingAmount2.Text.Trim()), num);
                    break;

                // Booth 3 uses fields numbered 3 and hides lblc8 and lbli8. Its flash labels
                // lblo9, lblc9 and lbli9 are left to oTimer3 and StopTimer.
                case 3:
                    this.btnStop3.Enabled = false;
                    this.btnStart3.Enabled = true;
                    this.dTimer3.Enabled = false;
                    this.TotalTime3 += int.Parse(this.ElapsedSeconds3.ToString());
                    // AddSeconds takes a double, so the int total converts exactly. The date part
                    // of ElapsedTime3 can roll forward, but the HH:mm:ss format does not print it.
                    this.ElapsedTime3 = this.dTime3.AddSeconds((double) int.Parse(this.TotalTime3.ToString()));
                    this.lblSerfingTime3.Text = this.ElapsedTime3.ToString("HH:mm:ss");
                    this.lblDataTimer3.ForeColor = Color.Black;
                    this.lblDataTimer3.Text = "00:00:00";
                    this.lblc8.Visible = false;
                    this.lbli8.Visible = false;
                    num = this.objSoftSwitch.DataRating(int.Parse(this.TotalTime3.ToString()), this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, this.objDataRate.DataRate_ProviderRate);
                    this.lblSerfingAmount3.Text = this.objSoftSwitch.CalculateDataRate(int.Parse(this.TotalTime3.ToString()), this.objDataRate.DataRate_RatePerHour, this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, ref this.tax1, ref this.tax2);
                    this.NetEndHandler(3, this.TotalTime3, decimal.Parse(this.lblSerfingAmount3.Text.Trim()), num);
                    break;

                // Booth 4 follows the same steps with fields numbered 4.
                case 4:
                    this.btnStop4.Enabled = false;
                    this.btnStart4.Enabled = true;
                    this.dTimer4.Enabled = false;
                    // A stop with ElapsedSeconds4 at 0 adds nothing. It still shows the existing
                    // total and reports booth 4 to NetEndHandler again with the unchanged
                    // TotalTime4.
                    this.TotalTime4 += int.Parse(this.ElapsedSeconds4.ToString());
                    this.ElapsedTime4 = this.dTime4.AddSeconds((double) int.Parse(this.TotalTime4.ToString()));
                    this.lblSerfingTime4.Text = this.ElapsedTime4.ToString("HH:mm:ss");
                    this.lblDataTimer4.ForeColor = Color.Black;
                    this.lblDataTimer4.Text = "00:00:00";
                    this.lblc11.Visible = false;
                    this.lbli11.Visible = false;
                    num = this.objSoftSwitch.DataRating(int.Parse(this.TotalTime4.ToString()), this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, this.objDataRate.DataRate_ProviderRate);
                    this.lblSerfingAmount4.Text = this.objSoftSwitch.CalculateDataRate(int.Parse(this.TotalTime4.ToString()), this.objDataRate.DataRate_RatePerHour, this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, ref this.tax1, ref this.tax2);
                    this.NetEndHandler(4, this.TotalTime4, decimal.Parse(this.lblSerfingAmount4.Text.Trim()), num);
                    break;

                // Booth 5 hides lblc14 and lbli14 (3 times 5, less 1) and bills from TotalTime5.
                case 5:
                    this.btnStop5.Enabled = false;
                    this.btnStart5.Enabled = true;
                    this.dTimer5.Enabled = false;
                    this.TotalTime5 += int.Parse(this.ElapsedSeconds5.ToString());
                    // Worked example: a TotalTime5 of 3599 seconds on a midnight dTime5 shows
                    // 00:59:59, and one more second gives 01:00:00.
                    this.ElapsedTime5 = this.dTime5.AddSeconds((double) int.Parse(this.TotalTime5.ToString()));
                    this.lblSerfingTime5.Text = this.ElapsedTime5.ToString("HH:mm:ss");
                    this.lblDataTimer5.ForeColor = Color.Black;
                    this.lblDataTimer5.Text = "00:00:00";
                    this.lblc14.Visible = false;
                    this.lbli14.Visible = false;
                    num = this.objSoftSwitch.DataRating(int.Parse(this.TotalTime5.ToString()), this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, this.objDataRate.DataRate_ProviderRate);
                    this.lblSerfingAmount5.Text = this.objSoftSwitch.CalculateDataRate(int.Parse(this.TotalTime5.ToString()), this.objDataRate.DataRate_RatePerHour, this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, ref this.tax1, ref this.tax2);
                    this.NetEndHandler(5, this.TotalTime5, decimal.Parse(this.lblSerfingAmount5.Text.Trim()), num);
                    break;

                // Booth 6 hides lblc17 and lbli17. Its flash labels, numbered 18, are left to
                // oTimer6 and StopTimer.
                case 6:
                    this.btnStop6.Enabled = false;
                    this.btnStart6.Enabled = true;
                    this.dTimer6.Enabled = false;
                    this.TotalTime6 += int.Parse(this.ElapsedSeconds6.ToString());
                    this.ElapsedTime6 = this.dTime6.AddSeconds((double) int.Parse(this.TotalTime6.ToString()));
                    this.lblSerfingTime6.Text = this.ElapsedTime6.ToString("HH:mm:ss");
                    // The black colour is set together with the zero text, whatever colour the
                    // live timer label had while the session ran.
                    this.lblDataTimer6.ForeColor = Color.Black;
                    this.lblDataTimer6.Text = "00:00:00";
                    this.lblc17.Visible = false;
                    this.lbli17.Visible = false;
                    num = this.objSoftSwitch.DataRating(int.Parse(this.TotalTime6.ToString()), this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, this.objDataRate.DataRate_ProviderRate);
                    this.lblSerfingAmount6.Text = this.objSoftSwitch.CalculateDataRate(int.Parse(this.TotalTime6.ToString()), this.objDataRate.DataRate_RatePerHour, this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, ref this.tax1, ref this.tax2);
                    this.NetEndHandler(6, this.TotalTime6, decimal.Parse(this.lblSerfingAmount6.Text.Trim()), num);
                    break;

                // Booth 7 hides lblc20 and lbli20 and reports itself as booth 7.
                case 7:
                    this.btnStop7.Enabled = false;
                    this.btnStart7.Enabled = true;
                    this.dTimer7.Enabled = false;
                    this.TotalTime7 += int.Parse(this.ElapsedSeconds7.ToString());
                    // Worked example of the wrap past one day: TotalTime7 at 90000 on a midnight
                    // dTime7 is one day and one hour. The label reads 01:00:00, while all 90000
                    // seconds go on to rating and billing.
                    this.ElapsedTime7 = this.dTime7.AddSeconds((double) int.Parse(this.TotalTime7.ToString()));
                    this.lblSerfingTime7.Text = this.ElapsedTime7.ToString("HH:mm:ss");
                    this.lblDataTimer7.ForeColor = Color.Black;
                    this.lblDataTimer7.Text = "00:00:00";
                    this.lblc20.Visible = false;
                    this.lbli20.Visible = false;
                    num = this.objSoftSwitch.DataRating(int.Parse(this.TotalTime7.ToString()), this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, this.objDataRate.DataRate_ProviderRate);
                    this.lblSerfingAmount7.Text = this.objSoftSwitch.CalculateDataRate(int.Parse(this.TotalTime7.ToString()), this.objDataRate.DataRate_RatePerHour, this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, ref this.tax1, ref this.tax2);
                    this.NetEndHandler(7, this.TotalTime7, decimal.Parse(this.lblSerfingAmount7.Text.Trim()), num);
                    break;

                // Booth 8 hides lblc23 and lbli23 and reports itself as booth 8.
                case 8:
                    this.btnStop8.Enabled = false;
                    this.btnStart8.Enabled = true;
                    this.dTimer8.Enabled = false;
                    this.TotalTime8 += int.Parse(this.ElapsedSeconds8.ToString());
                    this.ElapsedTime8 = this.dTime8.AddSeconds((double) int.Parse(this.TotalTime8.ToString()));
                    this.lblSerfingTime8.Text = this.ElapsedTime8.ToString("HH:mm:ss");
                    this.lblDataTimer8.ForeColor = Color.Black;
                    this.lblDataTimer8.Text = "00:00:00";
                    this.lblc23.Visible = false;
                    this.lbli23.Visible = false;
                    // num is recomputed in each case from that booth's own total, so within one
                    // call it never carries a value from another booth.
                    num = this.objSoftSwitch.DataRating(int.Parse(this.TotalTime8.ToString()), this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, this.objDataRate.DataRate_ProviderRate);
                    this.lblSerfingAmount8.Text = this.objSoftSwitch.CalculateDataRate(int.Parse(this.TotalTime8.ToString()), this.objDataRate.DataRate_RatePerHour, this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, ref this.tax1, ref this.tax2);
                    this.NetEndHandler(8, this.TotalTime8, decimal.Parse(this.lblSerfingAmount8.Text.Trim()), num);
                    break;

                // Booth 9 hides lblc26 and lbli26 and bills from TotalTime9.
                case 9:
                    this.btnStop9.Enabled = false;
                    this.btnStart9.Enabled = true;
                    this.dTimer9.Enabled = false;
                    this.TotalTime9 += int.Parse(this.ElapsedSeconds9.ToString());
                    this.ElapsedTime9 = this.dTime9.AddSeconds((double) int.Parse(this.TotalTime9.ToString()));
                    this.lblSerfingTime9.Text = this.ElapsedTime9.ToString("HH:mm:ss");
                    this.lblDataTimer9.ForeColor = Color.Black;
                    this.lblDataTimer9.Text = "00:00:00";
                    this.lblc26.Visible = false;
                    this.lbli26.Visible = false;
                    num = this.objSoftSwitch.DataRating(int.Parse(this.TotalTime9.ToString()), this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, this.objDataRate.DataRate_ProviderRate);
                    this.lblSerfingAmount9.Text = this.objSoftSwitch.CalculateDataRate(int.Parse(this.TotalTime9.ToString()), this.objDataRate.DataRate_RatePerHour, this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, ref this.tax1, ref this.tax2);
                    this.NetEndHandler(9, this.TotalTime9, decimal.Parse(this.lblSerfingAmount9.Text.Trim()), num);
                    break;

                // Booth 10 hides lblc29 and lbli29 and bills from TotalTime10.
                case 10:
                    this.btnStop10.Enabled = false;
                    this.btnStart10.Enabled = true;
                    this.dTimer10.Enabled = false;
                    this.TotalTime10 += int.Parse(this.ElapsedSeconds10.ToString());
                    this.ElapsedTime10 = this.dTime10.AddSeconds((double) int.Parse(this.TotalTime10.ToString()));
                    this.lblSerfingTime10.Text = this.ElapsedTime10.ToString("HH:mm:ss");
                    this.lblDataTimer10.ForeColor = Color.Black;
                    this.lblDataTimer10.Text = "00:00:00";
                    this.lblc29.Visible = false;
                    this.lbli29.Visible = false;
                    num = this.objSoftSwitch.DataRating(int.Parse(this.TotalTime10.ToString()), this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, this.objDataRate.DataRate_ProviderRate);
                    this.lblSerfingAmount10.Text = this.objSoftSwitch.CalculateDataRate(int.Parse(this.TotalTime10.ToString()), this.objDataRate.DataRate_RatePerHour, this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, ref this.tax1, ref this.tax2);
                    // The amount is parsed from lblSerfingAmount10 right after it was written. The
                    // value billed is therefore the text CalculateDataRate returned, trimmed.
                    this.NetEndHandler(10, this.TotalTime10, decimal.Parse(this.lblSerfingAmount10.Text.Trim()), num);
                    break;

                // Booth 11 hides lblc32 and lbli32 and bills from TotalTime11.
                case 11:
                    this.btnStop11.Enabled = false;
                    this.btnStart11.Enabled = true;
                    this.dTimer11.Enabled = false;
                    this.TotalTime11 += int.Parse(this.ElapsedSeconds11.ToString());
                    this.ElapsedTime11 = this.dTime11.AddSeconds((double) int.Parse(this.TotalTime11.ToString()));
                    this.lblSerfingTime11.Text = this.ElapsedTime11.ToString("HH:mm:ss");
                    this.lblDataTimer11.ForeColor = Color.Black;
                    this.lblDataTimer11.Text = "00:00:00";
                    this.lblc32.Visible = false;
                    this.lbli32.Visible = false;
                    num = this.objSoftSwitch.DataRating(int.Parse(this.TotalTime11.ToString()), this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, this.objDataRate.DataRate_ProviderRate);
                    this.lblSerfingAmount11.Text = this.objSoftSwitch.CalculateDataRate(int.Parse(this.TotalTime11.ToString()), this.objDataRate.DataRate_RatePerHour, this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, ref this.tax1, ref this.tax2);
                    this.NetEndHandler(11, this.TotalTime11, decimal.Parse(this.lblSerfingAmount11.Text.Trim()), num);
                    break;

                // Booth 12 hides lblc35 and lbli35. The labels numbered 36 belong to its order
                // flash.
                case 12:
                    this.btnStop12.Enabled = false;
                    this.btnStart12.Enabled = true;
                    this.dTimer12.Enabled = false;
                    this.TotalTime12 += int.Parse(this.ElapsedSeconds12.ToString());
                    this.ElapsedTime12 = this.dTime12.AddSeconds((double) int.Parse(this.TotalTime12.ToString()));
                    this.lblSerfingTime12.Text = this.ElapsedTime12.ToString("HH:mm:ss");
                    this.lblDataTimer12.ForeColor = Color.Black;
                    this.lblDataTimer12.Text = "00:00:00";
                    this.lblc35.Visible = false;
                    this.lbli35.Visible = false;
                    // Worked example: a TotalTime12 of 0, from a stop with no earlier total and no
                    // elapsed seconds, is still passed to both rating calls and reported to
                    // NetEndHandler.
                    num = this.objSoftSwitch.DataRating(int.Parse(this.TotalTime12.ToString()), this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, this.objDataRate.DataRate_ProviderRate);
                    this.lblSerfingAmount12.Text = this.objSoftSwitch.CalculateDataRate(int.Parse(this.TotalTime12.ToString()), this.objDataRate.DataRate_RatePerHour, this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, ref this.tax1, ref this.tax2);
                    this.NetEndHandler(12, this.TotalTime12, decimal.Parse(this.lblSerfingAmount12.Text.Trim()), num);
                    break;
            }
        }

        /// <summary>
        /// Each time this tab is entered, it copies the booth's current user name and booth label
        /// onto it; the copy is not refreshed while the tab stays open. Tab names do not follow
        /// booth numbers: tabothers1 is booth 1, tabPage1 booth 2, tabPage2 booth 3, tabPage5 to
        /// tabPage9 booths 4 to 8, and tabPage12 to tabPage15 booths 9 to 12.
        /// </summary>
        private void tabothers1_Enter(object sender, EventArgs e)
        {
            // The text is copied, not bound. If Booth1_Name changes while this tab stays active,
            // lblOUser1 keeps the old name until the tab is entered again. An empty name gives an
            // empty label.
            this.lblOUser1.Text = this.Booth1_Name.Text;
            this.lblBooth1O.Text = this.lblBooth1.Text;
        }

        /// <summary>
        /// Copies the name and booth label of booth 2, on entering tabPage1.
        /// </summary>
        private void tabPage1_Enter(object sender, EventArgs e)
        {
            this.lblOUser2.Text = this.Booth2_Name.Text;
            this.lblBooth2O.Text = this.lblBooth2.Text;
        }

        /// <summary>
        /// Copies the name and booth label of booth 3, on entering tabPage2.
        /// </summary>
        private void tabPage2_Enter(object sender, EventArgs e)
        {
            this.lblOUser3.Text = this.Booth3_Name.Text;
            this.lblBooth3O.Text = this.lblBooth3.Text;
        }

        /// <summary>
        /// Copies the name and booth label of booth 4, on entering tabPage5.
        /// </summary>
        private void tabPage5_Enter(object sender, EventArgs e)
        {
            this.lblOUser4.Text = this.Booth4_Name.Text;
            this.lblBooth4O.Text = this.lblBooth4.Text;
        }

        /// <summary>
        /// Copies the name and booth label of booth 5, on entering tabPage6.
        /// </summary>
        private void tabPage6_Enter(object sender, EventArgs e)
        {
            this.lblOUser5.Text = this.Booth5_Name.Text;
            this.lblBooth5O.Text = this.lblBooth5.Text;
        }

        /// <summary>
        /// Copies the name and booth label of booth 6, on entering tabPage7.
        /// </summary>
        private void tabPage7_Enter(object sender, EventArgs e)
        {
            this.lblOUser6.Text = this.Booth6_Name.Text;
            this.lblBooth6O.Text = this.lblBooth6.Text;
        }

        /// <summary>
        /// Copies the name and booth label of booth 7, on entering tabPage8.
        /// </summary>
        private void tabPage8_Enter(object sender, EventArgs e)
        {
            this.lblOUser7.Text = this.Booth7_Name.Text;
            this.lblBooth7O.Text = this.lblBooth7.Text;
        }

        /// <summary>
        /// Copies the name and booth label of booth 8, on entering tabPage9.
        /// </summary>
        private void tabPage9_Enter(object sender, EventArgs e)
        {
            this.lblOUser8.Text = this.Booth8_Name.Text;
            this.lblBooth8O.Text = this.lblBooth8.Text;
        }

        /// <summary>
        /// Copies the name and booth label of booth 9, on entering tabPage12.
        /// </summary>
        private void tabPage12_Enter(object sender, EventArgs e)
        {
            this.lblOUser9.Text = this.Booth9_Name.Text;
            this.lblBooth9O.Text = this.lblBooth9.Text;
        }

        /// <summary>
        /// Copies the name and booth label of booth 10, on entering tabPage13.
        /// </summary>
        private void tabPage13_Enter(object sender, EventArgs e)
        {
            this.lblOUser10.Text = this.Booth10_Name.Text;
            this.lblBooth10O.Text = this.lblBooth10.Text;
        }

        /// <summary>
        /// Copies the name and booth label of booth 11, on entering tabPage14.
        /// </summary>
        private void tabPage14_Enter(object sender, EventArgs e)
        {
            this.lblOUser11.Text = this.Booth11_Name.Text;
            this.lblBooth11O.Text = this.lblBooth11.Text;
        }

        /// <summary>
        /// Copies the name and booth label of booth 12, on entering tabPage15.
        /// </summary>
        private void tabPage15_Enter(object sender, EventArgs e)
        {
            this.lblOUser12.Text = this.Booth12_Name.Text;
            this.lblBooth12O.Text = this.lblBooth12.Text;
        }

        /// <summary>
        /// Opens the settings dialog on its fourth tab (SelectTab counts from zero) when
        /// checkValidUser passes; otherwise nothing happens.
        /// </summary>
        private void otherItemsManagemenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // When checkValidUser returns false, the handler ends without opening the dialog,
            // touching IsStartSipApp or restarting anything.
            if (this.objMain.checkValidUser())
            {
                // settings refers to the same objSettings instance and is used only to pick the
                // starting tab.
                CSSettings settings;
                try
                {
                    // IsStartSipApp is cleared before the dialog opens. A true value read after it
                    // closes was therefore set during this visit, not left over from an earlier
                    // one.
                    this.objMain.objSettings.IsStartSipApp = false;
                    settings = this.objMain.objSettings;
                    // SelectTab(3) throws ArgumentOutOfRangeException if CSSettingstab has fewer
                    // than four tabs. The catch below logs that, and the dialog is not shown.
                    settings.CSSettingstab.SelectTab(3);
                    // ShowDialog blocks until the settings are closed, so SetDefaultValues runs
                    // once after each visit.
                    this.objMain.objSettings.ShowDialog();
                    // SetDefaultValues on obj sits inside the try. An exception from it is also
                    // logged and also skips the SIP restart check.
                    this.obj.SetDefaultValues();
                }
                catch (Exception exception)
                {
                    // A failure while showing the settings is logged and ends the handler, so the
                    // SIP app is not restarted in that case.
                    CLog.LogException(exception);
                    return;
                }
                // This check is reached only when the try finished without an exception, and it
                // reads the flag as the dialog left it.
                if (this.objMain.objSettings.IsStartSipApp)
                {
                    // The running SIP app is closed first and a new one is started after it.
                    this.objMain.CloseSIPApp();
                    // Neither SIP call is inside the try, so an exception from CloseSIPApp or
                    // StartCallshopSIPApp is not logged here and passes to the caller.
                    this.objMain.StartCallshopSIPApp();
                }
            }
        }

        /// <summary>
        /// One tick of the unpaid-order flash for booth 1. The three labels are shown again on
        /// every tick, and the parity of count1 alternates them: even counts paint all three
        /// DeepPink, odd counts restore Transparent, AliceBlue and Lavender. So counts 0, 1, 2 give
        /// pink, plain, pink. count1 is never reset here, so a restarted flash may begin on either
        /// phase. If count1 is an int in an unchecked build, it wraps negative past int.MaxValue.
        /// Odd negatives give -1 and still take the plain branch, so the alternation holds.
        /// </summary>
        private void oTimer1_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Visible is set on every tick. When the timer is enabled again, this also undoes the
            // hiding done by StopTimer.
            this.lblo3.Visible = true;
            this.lbli3.Visible = true;
            this.lblc3.Visible = true;
            if ((this.count1 % 2) == 0)
            {
                // The pink phase gives all three labels one colour, while the plain phase below
                // gives each label its own.
                this.lblo3.BackColor = Color.DeepPink;
                this.lblc3.BackColor = Color.DeepPink;
                this.lbli3.BackColor = Color.DeepPink;
            }
            else
            {
                this.lblo3.BackColor = Color.Transparent;
                this.lblc3.BackColor = Color.AliceBlue;
                this.lbli3.BackColor = Color.Lavender;
            }
            // The increment comes after the colours are set. A first tick with count1 at 0
            // therefore paints pink and leaves count1 at 1.
            this.count1++;
        }

        /// <summary>
        /// oTimer2_Elapsed to oTimer12_Elapsed repeat the booth 1 flash for booths 2 to 12. Booth n
        /// uses the lblo, lbli and lblc labels numbered 3n and its own countn (booth 2 uses 6 and
        /// count2).
        /// </summary>
        private void oTimer2_Elapsed(object sender, ElapsedEventArgs e)
        {
            this.lblo6.Visible = true;
            this.lbli6.Visible = true;
            this.lblc6.Visible = true;
            // Worked example: count2 at 4 paints pink and the tick ends with count2 at 5, so the
            // next tick restores the plain colours.
            if ((this.count2 % 2) == 0)
            {
                this.lblo6.BackColor = Color.DeepPink;
                this.lblc6.BackColor = Color.DeepPink;
                this.lbli6.BackColor = Color.DeepPink;
            }
            else
            {
                this.lblo6.BackColor = Color.Transparent;
                this.lblc6.BackColor = Color.AliceBlue;
                this.lbli6.BackColor = Color.Lavender;
            }
            this.count2++;
        }

        /// <summary>
        /// Booth 3 flash: labels numbered 9 and count3.
        /// </summary>
        private void oTimer3_Elapsed(object sender, ElapsedEventArgs e)
        {
            this.lblo9.Visible = true;
            this.lbli9.Visible = true;
            this.lblc9.Visible = true;
            if ((this.count3 % 2) == 0)
            {
                this.lblo9.BackColor = Color.DeepPink;
                this.lblc9.BackColor = Color.DeepPink;
                this.lbli9.BackColor = Color.DeepPink;
            }
            else
            {
                this.lblo9.BackColor = Color.Transparent;
                this.lblc9.BackColor = Color.AliceBlue;
                this.lbli9.BackColor = Color.Lavender;
            }
            this.count3++;
        }

        /// <summary>
        /// Booth 4 flash: labels numbered 12 and count4.
        /// </summary>
        private void oTimer4_Elapsed(object sender, ElapsedEventArgs e)
        {
            this.lblo12.Visible = true;
            this.lbli12.Visible = true;
            this.lblc12.Visible = true;
            if ((this.count4 % 2) == 0)
            {
                this.lblo12.BackColor = Color.DeepPink;
                this.lblc12.BackColor = Color.DeepPink;
                this.lbli12.BackColor = Color.DeepPink;
            }
            else
            {
                this.lblo12.BackColor = Color.Transparent;
                this.lblc12.BackColor = Color.AliceBlue;
                this.lbli12.BackColor = Color.Lavender;
            }
            this.count4++;
        }

        /// <summary>
        /// Booth 5 flash: labels numbered 15 and count5.
        /// </summary>
        private void oTimer5_Elapsed(object sender, ElapsedEventArgs e)
        {
            this.lblo15.Visible = true;
            this.lbli15.Visible = true;
            this.lblc15.Visible = true;
            if ((this.count5 % 2) == 0)
            {
                this.lblo15.BackColor = Color.DeepPink;
                this.lblc15.BackColor = Color.DeepPink;
                this.lbli15.BackColor = Color.DeepPink;
            }
            else
            {
                this.lblo15.BackColor = Color.Transparent;
                this.lblc15.BackColor = Color.AliceBlue;
                this.lbli15.BackColor = Color.Lavender;
            }
            this.count5++;
        }

        /// <summary>
        /// Booth 6 flash: labels numbered 18 and count6.
        /// </summary>
        private void oTimer6_Elapsed(object sender, ElapsedEventArgs e)
        {
            this.lblo18.Visible = true;
            this.lbli18.Visible = true;
            this.lblc18.Visible = true;
            if ((this.count6 % 2) == 0)
            {
                this.lblo18.BackColor = Color.DeepPink;
                this.lblc18.BackColor = Color.DeepPink;
                this.lbli18.BackColor = Color.DeepPink;
            }
            else
            {
                this.lblo18.BackColor = Color.Transparent;
                this.lblc18.BackColor = Color.AliceBlue;
                this.lbli18.BackColor = Color.Lavender;
            }
            this.count6++;
        }

        /// <summary>
        /// Booth 7 flash: labels numbered 21 and count7.
        /// </summary>
        private void oTimer7_Elapsed(object sender, ElapsedEventArgs e)
        {
            this.lblo21.Visible = true;
            this.lbli21.Visible = true;
            this.lblc21.Visible = true;
            if ((this.count7 % 2) == 0)
            {
                this.lblo21.BackColor = Color.DeepPink;
                this.lblc21.BackColor = Color.DeepPink;
                this.lbli21.BackColor = Color.DeepPink;
            }
            else
            {
                this.lblo21.BackColor = Color.Transparent;
                this.lblc21.BackColor = Color.AliceBlue;
                this.lbli21.BackColor = Color.Lavender;
            }
            this.count7++;
        }

        /// <summary>
        /// Booth 8 flash: labels numbered 24 and count8.
        /// </summary>
        private void oTimer8_Elapsed(object sender, ElapsedEventArgs e)
        {
            this.lblo24.Visible = true;
            this.lbli24.Visible = true;
            this.lblc24.Visible = true;
            if ((this.count8 % 2) == 0)
            {
                this.lblo24.BackColor = Color.DeepPink;
                this.lblc24.BackColor = Color.DeepPink;
                this.lbli24.BackColor = Color.DeepPink;
            }
            else
            {
                this.lblo24.BackColor = Color.Transparent;
                this.lblc24.BackColor = Color.AliceBlue;
                this.lbli24.BackColor = Color.Lavender;
            }
            // Each booth advances only its own count field, so the twelve flashes can be on
            // different phases at the same moment.
            this.count8++;
        }

        /// <summary>
        /// Booth 9 flash: labels numbered 27 and count9.
        /// </summary>
        private void oTimer9_Elapsed(object sender, ElapsedEventArgs e)
        {
            this.lblo27.Visible = true;
            this.lbli27.Visible = true;
            this.lblc27.Visible = true;
            if ((this.count9 % 2) == 0)
            {
                this.lblo27.BackColor = Color.DeepPink;
                this.lblc27.BackColor = Color.DeepPink;
                this.lbli27.BackColor = Color.DeepPink;
            }
            else
            {
                this.lblo27.BackColor = Color.Transparent;
                this.lblc27.BackColor = Color.AliceBlue;
                this.lbli27.BackColor = Color.Lavender;
            }
            this.count9++;
        }

        /// <summary>
        /// Booth 10 flash: labels numbered 30 and count10.
        /// </summary>
        private void oTimer10_Elapsed(object sender, ElapsedEventArgs e)
        {
            this.lblo30.Visible = true;
            this.lbli30.Visible = true;
            this.lblc30.Visible = true;
            if ((this.count10 % 2) == 0)
            {
                this.lblo30.BackColor = Color.DeepPink;
                this.lblc30.BackColor = Color.DeepPink;
                this.lbli30.BackColor = Color.DeepPink;
            }
            else
            {
                this.lblo30.BackColor = Color.Transparent;
                this.lblc30.BackColor = Color.AliceBlue;
                this.lbli30.BackColor = Color.Lavender;
            }
            this.count10++;
        }

        /// <summary>
        /// Booth 11 flash: labels numbered 33 and count11.
        /// </summary>
        private void oTimer11_Elapsed(object sender, ElapsedEventArgs e)
        {
            this.lblo33.Visible = true;
            this.lbli33.Visible = true;
            this.lblc33.Visible = true;
            if ((this.count11 % 2) == 0)
            {
                this.lblo33.BackColor = Color.DeepPink;
                this.lblc33.BackColor = Color.DeepPink;
                this.lbli33.BackColor = Color.DeepPink;
            }
            else
            {
                this.lblo33.BackColor = Color.Transparent;
                this.lblc33.BackColor = Color.AliceBlue;
                this.lbli33.BackColor = Color.Lavender;
            }
            this.count11++;
        }

        /// <summary>
        /// Booth 12 flash: labels numbered 36 and count12.
        /// </summary>
        private void oTimer12_Elapsed(object sender, ElapsedEventArgs e)
        {
            this.lblo36.Visible = true;
            this.lbli36.Visible = true;
            this.lblc36.Visible = true;
            if ((this.count12 % 2) == 0)
            {
                this.lblo36.BackColor = Color.DeepPink;
                this.lblc36.BackColor = Color.DeepPink;
                this.lbli36.BackColor = Color.DeepPink;
            }
            else
            {
                this.lblo36.BackColor = Color.Transparent;
                this.lblc36.BackColor = Color.AliceBlue;
                this.lbli36.BackColor = Color.Lavender;
            }
            this.count12++;
        }

        /// <summary>
        /// Ends the unpaid-order flash of one booth (1 to 12) by hiding its three flashing labels
        /// and disabling its timer; other ids do nothing. The labels are hidden, not recoloured, so
        /// they keep the colour the last tick gave them until a later tick shows them again.
        /// </summary>
        private void StopTimer(int BoothID)
        {
            // The parameter is copied into boothID, and the switch reads only the copy.
            int boothID = BoothID;
            switch (boothID)
            {
                // Booth 1 hides lblo3, lbli3 and lblc3, the same labels oTimer1_Elapsed shows, and
                // then disables oTimer1. count1 and lblsum1 are left as they are.
                case 1:
                    this.lblo3.Visible = false;
                    this.lbli3.Visible = false;
                    this.lblc3.Visible = false;
                    // Setting Enabled to false on a timer that is already disabled leaves it
                    // disabled. A repeat call for the same booth hides the labels again and
                    // changes nothing else.
                    this.oTimer1.Enabled = false;
                    break;

                // Booth 2 hides its labels numbered 6 and disables oTimer2. The remaining cases
                // follow the same pattern with labels numbered 3n and oTimern.
                case 2:
                    this.lblo6.Visible = false;
                    this.lbli6.Visible = false;
                    this.lblc6.Visible = false;
                    this.oTimer2.Enabled = false;
                    break;

                case 3:
                    this.lblo9.Visible = false;
                    this.lbli9.Visible = false;
                    this.lblc9.Visible = false;
                    this.oTimer3.Enabled = false;
                    break;

                // Booth 4 uses labels numbered 12 and oTimer4.
                case 4:
                    this.lblo12.Visible = false;
                    this.lbli12.Visible = false;
                    this.lblc12.Visible = false;
                    this.oTimer4.Enabled = false;
                    break;

                case 5:
                    this.lblo15.Visible = false;
                    this.lbli15.Visible = false;
                    this.lblc15.Visible = false;
                    this.oTimer5.Enabled = false;
                    break;

                case 6:
                    this.lblo18.Visible = false;
                    this.lbli18.Visible = false;
                    this.lblc18.Visible = false;
                    this.oTimer6.Enabled = false;
                    break;

                // Booth 7 uses labels numbered 21 and oTimer7.
                case 7:
                    this.lblo21.Visible = false;
                    this.lbli21.Visible = false;
                    this.lblc21.Visible = false;
                    this.oTimer7.Enabled = false;
                    break;

                case 8:
                    this.lblo24.Visible = false;
                    this.lbli24.Visible = false;
                    this.lblc24.Visible = false;
                    this.oTimer8.Enabled = false;
                    break;

                case 9:
                    this.lblo27.Visible = false;
                    this.lbli27.Visible = false;
                    this.lblc27.Visible = false;
                    this.oTimer9.Enabled = false;
                    break;

                case 10:
                    this.lblo30.Visible = false;
                    this.lbli30.Visible = false;
                    this.lblc30.Visible = false;
                    this.oTimer10.Enabled = false;
                    break;

                case 11:
                    this.lblo33.Visible = false;
                    this.lbli33.Visible = false;
                    this.lblc33.Visible = false;
                    this.oTimer11.Enabled = false;
                    break;

                // Booth 12 uses labels numbered 36 and oTimer12.
                case 12:
                    this.lblo36.Visible = false;
                    this.lbli36.Visible = false;
                    this.lblc36.Visible = false;
                    this.oTimer12.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Opens a new PlaceOrder dialog for booth 1. ShowDialog is modal, so the unpaid total is
        /// read only after the dialog closes, and the flash is then started or stopped to match it.
        /// </summary>
        private void btnOrder1_Click(object sender, EventArgs e)
        {
            // A new PlaceOrder is made on every click and stored in objPOrders, replacing the
            // reference from any earlier click. It receives the form's objBooth and objSoftSwitch.
            this.objPOrders = new PlaceOrder(this.objBooth, this.objSoftSwitch);
            // Boothnumber is set before ShowDialog, so the dialog already has it when it is shown.
            this.objPOrders.Boothnumber = 1;
            this.objPOrders.ShowDialog();
            // Math.Round on a decimal rounds halves to even by default. With decimalpoint 2, 2.345
            // shows as 2.34 and 2.355 as 2.36. decimalpoint must lie between 0 and 28, or
            // Math.Round throws. The check below uses the unrounded amount, so 0.004 with
            // decimalpoint 2 still starts the flash while the label reads 0.00.
            this.lblsum1.Text = Math.Round(this.objSoftSwitch.GetBoothObjectByID(1).UnpaidOrders, CMain.decimalpoint).ToString();
            // Any amount above zero starts the flash. Zero or less goes through StopTimer, which
            // also hides the labels that an earlier tick left visible.
            if (this.objSoftSwitch.GetBoothObjectByID(1).UnpaidOrders > new decimal(0))
            {
                this.oTimer1.Enabled = true;
            }
            else
            {
                this.StopTimer(1);
            }
        }

        /// <summary>
        /// btnOrder2_Click to btnOrder7_Click repeat this for booths 2 to 7, each with its own
        /// lblsum label, its own oTimer and its own booth number passed to PlaceOrder and
        /// GetBoothObjectByID.
        /// </summary>
        private void btnOrder2_Click(object sender, EventArgs e)
        {
            this.objPOrders = new PlaceOrder(this.objBooth, this.objSoftSwitch);
            this.objPOrders.Boothnumber = 2;
            this.objPOrders.ShowDialog();
            // With decimalpoint 0, an unpaid 3.5 shows as 4 and 2.5 shows as 2, each half going to
            // the even neighbour. ToString follows the current culture, so the separator may be a
            // comma.
            this.lblsum2.Text = Math.Round(this.objSoftSwitch.GetBoothObjectByID(2).UnpaidOrders, CMain.decimalpoint).ToString();
            // GetBoothObjectByID is called a second time here. Both calls come after the dialog
            // has closed.
            if (this.objSoftSwitch.GetBoothObjectByID(2).UnpaidOrders > new decimal(0))
            {
                this.oTimer2.Enabled = true;
            }
            else
            {
                // A negative UnpaidOrders also lands here. It stops the flash while lblsum2 shows
                // the negative amount.
                this.StopTimer(2);
            }
        }

        /// <summary>
        /// Booth 3 uses lblsum3, oTimer3 and StopTimer(3).
        /// </summary>
        private void btnOrder3_Click(object sender, EventArgs e)
        {
            this.objPOrders = new PlaceOrder(this.objBooth, this.objSoftSwitch);
            this.objPOrders.Boothnumber = 3;
            this.objPOrders.ShowDialog();
            this.lblsum3.Text = Math.Round(this.objSoftSwitch.GetBoothObjectByID(3).UnpaidOrders, CMain.decimalpoint).ToString();
            if (this.objSoftSwitch.GetBoothObjectByID(3).UnpaidOrders > new decimal(0))
            {
                // count3 is not reset here, so the flash resumes on whatever phase count3 gives.
                this.oTimer3.Enabled = true;
            }
            else
            {
                this.StopTimer(3);
            }
        }

        /// <summary>
        /// Booth 4 uses lblsum4, oTimer4 and StopTimer(4).
        /// </summary>
        private void btnOrder4_Click(object sender, EventArgs e)
        {
            this.objPOrders = new PlaceOrder(this.objBooth, this.objSoftSwitch);
            this.objPOrders.Boothnumber = 4;
            this.objPOrders.ShowDialog();
            this.lblsum4.Text = Math.Round(this.objSoftSwitch.GetBoothObjectByID(4).UnpaidOrders, CMain.decimalpoint).ToString();
            if (this.objSoftSwitch.GetBoothObjectByID(4).UnpaidOrders > new decimal(0))
            {
                this.oTimer4.Enabled = true;
            }
            else
            {
                this.StopTimer(4);
            }
        }

        /// <summary>
        /// Booth 5 uses lblsum5, oTimer5 and StopTimer(5).
        /// </summary>
        private void btnOrder5_Click(object sender, EventArgs e)
        {
            this.objPOrders = new PlaceOrder(this.objBooth, this.objSoftSwitch);
            this.objPOrders.Boothnumber = 5;
            this.objPOrders.ShowDialog();
            this.lblsum5.Text = Math.Round(this.objSoftSwitch.GetBoothObjectByID(5).UnpaidOrders, CMain.decimalpoint).ToString();
            if (this.objSoftSwitch.GetBoothObjectByID(5).UnpaidOrders > new decimal(0))
            {
                this.oTimer5.Enabled = true;
            }
            else
            {
                this.StopTimer(5);
            }
        }

        /// <summary>
        /// Booth 6 uses lblsum6, oTimer6 and StopTimer(6).
        /// </summary>
        private void btnOrder6_Click(object sender, EventArgs e)
        {
            this.objPOrders = new PlaceOrder(this.objBooth, this.objSoftSwitch);
            this.objPOrders.Boothnumber = 6;
            this.objPOrders.ShowDialog();
            this.lblsum6.Text = Math.Round(this.objSoftSwitch.GetBoothObjectByID(6).UnpaidOrders, CMain.decimalpoint).ToString();
            if (this.objSoftSwitch.GetBoothObjectByID(6).UnpaidOrders > new decimal(0))
            {
                this.oTimer6.Enabled = true;
            }
            else
            {
                this.StopTimer(6);
            }
        }

        /// <summary>
        /// Booth 7 uses lblsum7, oTimer7 and StopTimer(7).
        /// </summary>
        private void btnOrder7_Click(object sender, EventArgs e)
        {
            this.objPOrders = new PlaceOrder(this.objBooth, this.objSoftSwitch);
            this.objPOrders.Boothnumber = 7;
            this.objPOrders.ShowDialog();
            this.lblsum7.Text = Math.Round(this.objSoftSwitch.GetBoothObjectByID(7).UnpaidOrders, CMain.decimalpoint).ToString();
            if (this.objSoftSwitch.GetBoothObjectByID(7).UnpaidOrders > new decimal(0))
            {
                this.oTimer7.Enabled = true;
            }
            else
            {
                this.StopTimer(7);
            }
        }
    }
}
