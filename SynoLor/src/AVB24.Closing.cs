/*
 * Shuts the AVB24 form down after the user confirms exit, ending each booth's ongoing call and
 * internet session first. The Closing handler stops IPTimer and walks booth IDs 1 through the
 * length of objSoftSwitch.BoothsArray. For each booth it asks CheckForOngoingCallsOnBooth and
 * CheckOngoingInternetSession whether work is open, then routes it to CheckAndCloseOngoingCalls or
 * CheckAndCloseOngoingInternetSession. The session closer freezes a booth's timer, folds the last
 * elapsed seconds into that booth's total, prices it through objSoftSwitch and passes the result
 * to NetEndHandler. The handler then ends the user session in objLogs, runs objMain.CloseThread
 * and exits the process, while the Closed handler disconnects two connections and clears the
 * shared configuration.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RALDATEC;
using Microsoft.Reporting.WinForms;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace SynoLor
{
    public partial class AVB24 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Ends the internet session of one booth and bills it. Booth IDs 1 to 24 each have their
        /// own hard-wired set of controls and fields (btnStopN, btnStartN, dTimerN, TotalTimeN,
        /// ElapsedSecondsN, dTimeN, ElapsedTimeN, lblSerfingTimeN, lblDataTimerN,
        /// lblSerfingAmountN), so each case runs the same steps on a different set, and a change to
        /// the steps has to be repeated in all 24 cases. Exceptions are not caught here;
        /// AVB24_Closing logs them per booth and moves on to the next one.
        /// </summary>
        private void CheckAndCloseOngoingInternetSession(int BoothID)
        {
            // DataVal carries the result of DataRating into NetEndHandler; it keeps its 0 only on
            // the default path, where nothing reads it.
            decimal DataVal = 0;

            switch (BoothID)
            {
                // Steps for booth 1, repeated for every other booth: swap the Stop and Start
                // buttons, disable the timer, add the seconds since the last accumulation to the
                // running total, show the total as a clock time, reset the data timer label, hide
                // the booth's two indicator labels, compute DataVal and the charge, then hand
                // everything to NetEndHandler.
                case 1:
                    btnStop1.Enabled = false;
                    btnStart1.Enabled = true;
                    // The timer is turned off before ElapsedSeconds1 is read, so the booth's timer
                    // fires no more ticks once its final total has been taken.
                    dTimer1.Enabled = false;
                    // With TotalTime1 = 120 and ElapsedSeconds1 = 45 the new total is 165 seconds;
                    // this total, not ElapsedSeconds1, drives both the displayed time and the
                    // charge below. ElapsedSeconds1 goes through ToString and int.Parse, so its
                    // text has to be a plain integer.
                    TotalTime1 = TotalTime1 + int.Parse(ElapsedSeconds1.ToString());
                    // The displayed time is dTime1 moved forward by the total seconds; when dTime1
                    // holds a midnight value, 165 seconds shows as 00:02:45. Because the format is
                    // HH:mm:ss, totals of a day or more wrap, so 90000 seconds from midnight shows
                    // as 01:00:00.
                    ElapsedTime1 = dTime1.AddSeconds(double.Parse(TotalTime1.ToString()));
                    lblSerfingTime1.Text = ElapsedTime1.ToString("HH:mm:ss");
                    lblDataTimer1.ForeColor = Color.Black;
                    // The data timer label goes back to black 00:00:00 so it no longer shows a
                    // running count for this booth.
                    lblDataTimer1.Text = "00:00:00";

                    // The hidden label pair for each booth follows the numbering 3 × BoothID − 1:
                    // lblc2/lbli2 for booth 1, lblc5/lbli5 for booth 2, and so on.
                    lblc2.Visible = false;
                    lbli2.Visible = false;

                    // DataRating gets the total seconds with the two interval settings and the
                    // provider rate from objDataRate; its decimal result is not shown on screen
                    // and only reaches NetEndHandler as the fourth argument.
                    DataVal = objSoftSwitch.DataRating(int.Parse(TotalTime1.ToString()), objDataRate.DataRate_FirstInterval
                        , objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    // CalculateDataRate gets the same total seconds but the hourly rate instead of
                    // the provider rate, and returns the charge as text for the amount label. tax1
                    // and tax2 are form-level fields passed by ref, so whatever this call leaves
                    // in them is shared by all booths and is replaced by the next booth closed in
                    // the same loop.
                    lblSerfingAmount1.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime1.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    // The charge reaches NetEndHandler by parsing the label text back with
                    // decimal.Parse, so the string from CalculateDataRate has to be a number in
                    // the current culture's format; otherwise a FormatException ends this booth's
                    // closing after the label has already been set.
                    NetEndHandler(1, TotalTime1, decimal.Parse(lblSerfingAmount1.Text.Trim()), DataVal);
                    break;
                case 2:
                    btnStop2.Enabled = false;
                    btnStart2.Enabled = true;
                    dTimer2.Enabled = false;
                    // Unlike the other cases, booth 2 also makes its surfing time label visible
                    // before writing the total into it.
                    lblSerfingTime2.Visible = true;
                    TotalTime2 = TotalTime2 + int.Parse(ElapsedSeconds2.ToString());
                    ElapsedTime2 = dTime2.AddSeconds(double.Parse(TotalTime2.ToString()));
                    lblSerfingTime2.Text = ElapsedTime2.ToString("HH:mm:ss");
                    lblDataTimer2.ForeColor = Color.Black;
                    lblDataTimer2.Text = "00:00:00";

                    lblc5.Visible = false;
                    lbli5.Visible = false;

                    DataVal = objSoftSwitch.DataRating(int.Parse(TotalTime2.ToString()), objDataRate.DataRate_FirstInterval
                        , objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount2.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime2.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    // The first argument is the literal booth number; it has to match the case
                    // label and the numeric suffix of the fields used above, since nothing else
                    // ties them together.
                    NetEndHandler(2, TotalTime2, decimal.Parse(lblSerfingAmount2.Text.Trim()), DataVal);
                    break;
                case 3:
                    btnStop3.Enabled = false;
                    btnStart3.Enabled = true;
                    dTimer3.Enabled = false;
                    TotalTime3 = TotalTime3 + int.Parse(ElapsedSeconds3.ToString());
                    ElapsedTime3 = dTime3.AddSeconds(double.Parse(TotalTime3.ToString()));
                    lblSerfingTime3.Text = ElapsedTime3.ToString("HH:mm:ss");
                    lblDataTimer3.ForeColor = Color.Black;
                    lblDataTimer3.Text = "00:00:00";

                    lblc8.Visible = false;
                    lbli8.Visible = false;

                    DataVal = objSoftSwitch.DataRating(int.Parse(TotalTime3.ToString()), objDataRate.DataRate_FirstInterval
                        , objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount3.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime3.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    NetEndHandler(3, TotalTime3, decimal.Parse(lblSerfingAmount3.Text.Trim()), DataVal);
                    break;
                case 4:
                    btnStop4.Enabled = false;
                    btnStart4.Enabled = true;
                    dTimer4.Enabled = false;
                    TotalTime4 = TotalTime4 + int.Parse(ElapsedSeconds4.ToString());
                    ElapsedTime4 = dTime4.AddSeconds(double.Parse(TotalTime4.ToString()));
                    lblSerfingTime4.Text = ElapsedTime4.ToString("HH:mm:ss");
                    lblDataTimer4.ForeColor = Color.Black;
                    lblDataTimer4.Text = "00:00:00";

                    lblc11.Visible = false;
                    lbli11.Visible = false;

                    DataVal = objSoftSwitch.DataRating(int.Parse(TotalTime4.ToString()), objDataRate.DataRate_FirstInterval
                        , objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount4.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime4.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    NetEndHandler(4, TotalTime4, decimal.Parse(lblSerfingAmount4.Text.Trim()), DataVal);
                    break;
                case 5:
                    btnStop5.Enabled = false;
                    btnStart5.Enabled = true;
                    dTimer5.Enabled = false;
                    TotalTime5 = TotalTime5 + int.Parse(ElapsedSeconds5.ToString());
                    ElapsedTime5 = dTime5.AddSeconds(double.Parse(TotalTime5.ToString()));
                    lblSerfingTime5.Text = ElapsedTime5.ToString("HH:mm:ss");
                    lblDataTimer5.ForeColor = Color.Black;
                    lblDataTimer5.Text = "00:00:00";

                    lblc14.Visible = false;
                    lbli14.Visible = false;

                    DataVal = objSoftSwitch.DataRating(int.Parse(TotalTime5.ToString()), objDataRate.DataRate_FirstInterval
                        , objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount5.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime5.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    NetEndHandler(5, TotalTime5, decimal.Parse(lblSerfingAmount5.Text.Trim()), DataVal);
                    break;
                // Booth 6 runs the same sequence; only the control suffix and the label pair
                // lblc17/lbli17 change.
                case 6:
                    btnStop6.Enabled = false;
                    btnStart6.Enabled = true;
                    dTimer6.Enabled = false;
                    TotalTime6 = TotalTime6 + int.Parse(ElapsedSeconds6.ToString());
                    ElapsedTime6 = dTime6.AddSeconds(double.Parse(TotalTime6.ToString()));
                    lblSerfingTime6.Text = ElapsedTime6.ToString("HH:mm:ss");
                    lblDataTimer6.ForeColor = Color.Black;
                    lblDataTimer6.Text = "00:00:00";


                    lblc17.Visible = false;
                    lbli17.Visible = false;


                    DataVal = objSoftSwitch.DataRating(int.Parse(TotalTime6.ToString()), objDataRate.DataRate_FirstInterval
                        , objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount6.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime6.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    NetEndHandler(6, TotalTime6, decimal.Parse(lblSerfingAmount6.Text.Trim()), DataVal);
                    break;
                case 7:
                    btnStop7.Enabled = false;
                    btnStart7.Enabled = true;
                    dTimer7.Enabled = false;
                    TotalTime7 = TotalTime7 + int.Parse(ElapsedSeconds7.ToString());
                    ElapsedTime7 = dTime7.AddSeconds(double.Parse(TotalTime7.ToString()));
                    lblSerfingTime7.Text = ElapsedTime7.ToString("HH:mm:ss");
                    lblDataTimer7.ForeColor = Color.Black;
                    lblDataTimer7.Text = "00:00:00";

                    lblc20.Visible = false;
                    lbli20.Visible = false;

                    DataVal = objSoftSwitch.DataRating(int.Parse(TotalTime7.ToString()), objDataRate.DataRate_FirstInterval
                        , objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount7.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime7.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    NetEndHandler(7, TotalTime7, decimal.Parse(lblSerfingAmount7.Text.Trim()), DataVal);
                    break;
                case 8:
                    btnStop8.Enabled = false;
                    btnStart8.Enabled = true;
                    dTimer8.Enabled = false;
                    TotalTime8 = TotalTime8 + int.Parse(ElapsedSeconds8.ToString());
                    ElapsedTime8 = dTime8.AddSeconds(double.Parse(TotalTime8.ToString()));
                    lblSerfingTime8.Text = ElapsedTime8.ToString("HH:mm:ss");
                    lblDataTimer8.ForeColor = Color.Black;
                    lblDataTimer8.Text = "00:00:00";

                    lblc23.Visible = false;
                    lbli23.Visible = false;

                    DataVal = objSoftSwitch.DataRating(int.Parse(TotalTime8.ToString()), objDataRate.DataRate_FirstInterval
                        , objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount8.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime8.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    NetEndHandler(8, TotalTime8, decimal.Parse(lblSerfingAmount8.Text.Trim()), DataVal);
                    break;
                case 9:
                    btnStop9.Enabled = false;
                    btnStart9.Enabled = true;
                    dTimer9.Enabled = false;
                    TotalTime9 = TotalTime9 + int.Parse(ElapsedSeconds9.ToString());
                    ElapsedTime9 = dTime9.AddSeconds(double.Parse(TotalTime9.ToString()));
                    lblSerfingTime9.Text = ElapsedTime9.ToString("HH:mm:ss");
                    lblDataTimer9.ForeColor = Color.Black;
                    lblDataTimer9.Text = "00:00:00";

                    lblc26.Visible = false;
                    lbli26.Visible = false;

                    DataVal = objSoftSwitch.DataRating(int.Parse(TotalTime9.ToString()), objDataRate.DataRate_FirstInterval
                        , objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount9.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime9.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    NetEndHandler(9, TotalTime9, decimal.Parse(lblSerfingAmount9.Text.Trim()), DataVal);
                    break;
                case 10:
                    btnStop10.Enabled = false;
                    btnStart10.Enabled = true;
                    dTimer10.Enabled = false;

                    TotalTime10 = TotalTime10 + int.Parse(ElapsedSeconds10.ToString());
                    ElapsedTime10 = dTime10.AddSeconds(double.Parse(TotalTime10.ToString()));

                    lblSerfingTime10.Text = ElapsedTime10.ToString("HH:mm:ss");
                    lblDataTimer10.ForeColor = Color.Black;
                    lblDataTimer10.Text = "00:00:00";


                    lblc29.Visible = false;
                    lbli29.Visible = false;


                    DataVal = objSoftSwitch.DataRating(int.Parse(TotalTime10.ToString()), objDataRate.DataRate_FirstInterval
                        , objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount10.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime10.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    // As in every case, NetEndHandler receives the accumulated total for this
                    // booth, the parsed charge and DataVal, in that order.
                    NetEndHandler(10, TotalTime10, decimal.Parse(lblSerfingAmount10.Text.Trim()), DataVal);
                    break;
                case 11:
                    btnStop11.Enabled = false;
                    btnStart11.Enabled = true;
                    dTimer11.Enabled = false;
                    TotalTime11 = TotalTime11 + int.Parse(ElapsedSeconds11.ToString());
                    ElapsedTime11 = dTime11.AddSeconds(double.Parse(TotalTime11.ToString()));
                    lblSerfingTime11.Text = ElapsedTime11.ToString("HH:mm:ss");
                    lblDataTimer11.ForeColor = Color.Black;
                    lblDataTimer11.Text = "00:00:00";

                    lblc32.Visible = false;
                    lbli32.Visible = false;

                    DataVal = objSoftSwitch.DataRating(int.Parse(TotalTime11.ToString()), objDataRate.DataRate_FirstInterval
                        , objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount11.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime11.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    NetEndHandler(11, TotalTime11, decimal.Parse(lblSerfingAmount11.Text.Trim()), DataVal);
                    break;
                case 12:
                    btnStop12.Enabled = false;
                    btnStart12.Enabled = true;
                    dTimer12.Enabled = false;
                    TotalTime12 = TotalTime12 + int.Parse(ElapsedSeconds12.ToString());
                    ElapsedTime12 = dTime12.AddSeconds(double.Parse(TotalTime12.ToString()));
                    lblSerfingTime12.Text = ElapsedTime12.ToString("HH:mm:ss");
                    lblDataTimer12.ForeColor = Color.Black;
                    lblDataTimer12.Text = "00:00:00";


                    lblc35.Visible = false;
                    lbli35.Visible = false;

                    DataVal = objSoftSwitch.DataRating(int.Parse(TotalTime12.ToString()), objDataRate.DataRate_FirstInterval
                        , objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount12.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime12.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    NetEndHandler(12, TotalTime12, decimal.Parse(lblSerfingAmount12.Text.Trim()), DataVal);
                    break;
                case 13:
                    btnStop13.Enabled = false;
                    btnStart13.Enabled = true;
                    dTimer13.Enabled = false;
                    TotalTime13 = TotalTime13 + int.Parse(ElapsedSeconds13.ToString());
                    ElapsedTime13 = dTime13.AddSeconds(double.Parse(TotalTime13.ToString()));
                    lblSerfingTime13.Text = ElapsedTime13.ToString("HH:mm:ss");
                    lblDataTimer13.ForeColor = Color.Black;
                    lblDataTimer13.Text = "00:00:00";



                    lblc38.Visible = false;
                    lbli38.Visible = false;

                    DataVal = objSoftSwitch.DataRating(int.Parse(TotalTime13.ToString()), objDataRate.DataRate_FirstInterval
                        , objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount13.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime13.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    NetEndHandler(13, TotalTime13, decimal.Parse(lblSerfingAmount13.Text.Trim()), DataVal);
                    break;
                case 14:
                    btnStop14.Enabled = false;
                    btnStart14.Enabled = true;
                    dTimer14.Enabled = false;
                    TotalTime14 = TotalTime14 + int.Parse(ElapsedSeconds14.ToString());
                    ElapsedTime14 = dTime14.AddSeconds(double.Parse(TotalTime14.ToString()));
                    lblSerfingTime14.Text = ElapsedTime14.ToString("HH:mm:ss");
                    lblDataTimer14.ForeColor = Color.Black;
                    lblDataTimer14.Text = "00:00:00";


                    lblc41.Visible = false;
                    lbli41.Visible = false;

                    DataVal = objSoftSwitch.DataRating(int.Parse(TotalTime14.ToString()), objDataRate.DataRate_FirstInterval
                        , objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount14.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime14.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    NetEndHandler(14, TotalTime14, decimal.Parse(lblSerfingAmount14.Text.Trim()), DataVal);
                    break;
                case 15:
                    btnStop15.Enabled = false;
                    btnStart15.Enabled = true;
                    dTimer15.Enabled = false;
                    TotalTime15 = TotalTime15 + int.Parse(ElapsedSeconds15.ToString());
                    ElapsedTime15 = dTime15.AddSeconds(double.Parse(TotalTime15.ToString()));
                    lblSerfingTime15.Text = ElapsedTime15.ToString("HH:mm:ss");
                    lblDataTimer15.ForeColor = Color.Black;
                    lblDataTimer15.Text = "00:00:00";

                    lblc44.Visible = false;
                    lbli44.Visible = false;

                    DataVal = objSoftSwitch.DataRating(int.Parse(TotalTime15.ToString()), objDataRate.DataRate_FirstInterval
                        , objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount15.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime15.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    NetEndHandler(15, TotalTime15, decimal.Parse(lblSerfingAmount15.Text.Trim()), DataVal);
                    break;
                case 16:
                    btnStop16.Enabled = false;
                    btnStart16.Enabled = true;
                    dTimer16.Enabled = false;
                    TotalTime16 = TotalTime16 + int.Parse(ElapsedSeconds16.ToString());
                    ElapsedTime16 = dTime16.AddSeconds(double.Parse(TotalTime16.ToString()));
                    lblSerfingTime16.Text = ElapsedTime16.ToString("HH:mm:ss");
                    lblDataTimer16.ForeColor = Color.Black;
                    lblDataTimer16.Text = "00:00:00";

                    lblc47.Visible = false;
                    lbli47.Visible = false;

                    DataVal = objSoftSwitch.DataRating(int.Parse(TotalTime16.ToString()), objDataRate.DataRate_FirstInterval
                        , objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount16.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime16.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    NetEndHandler(16, TotalTime16, decimal.Parse(lblSerfingAmount16.Text.Trim()), DataVal);
                    break;
                case 17:
                    btnStop17.Enabled = false;
                    btnStart17.Enabled = true;
                    dTimer17.Enabled = false;
                    TotalTime17 = TotalTime17 + int.Parse(ElapsedSeconds17.ToString());
                    ElapsedTime17 = dTime17.AddSeconds(double.Parse(TotalTime17.ToString()));
                    lblSerfingTime17.Text = ElapsedTime17.ToString("HH:mm:ss");
                    lblDataTimer17.ForeColor = Color.Black;
                    lblDataTimer17.Text = "00:00:00";

                    lblc50.Visible = false;
                    lbli50.Visible = false;

                    DataVal = objSoftSwitch.DataRating(int.Parse(TotalTime17.ToString()), objDataRate.DataRate_FirstInterval
                        , objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount17.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime17.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    NetEndHandler(17, TotalTime17, decimal.Parse(lblSerfingAmount17.Text.Trim()), DataVal);
                    break;
                case 18:
                    btnStop18.Enabled = false;
                    btnStart18.Enabled = true;
                    dTimer18.Enabled = false;
                    TotalTime18 = TotalTime18 + int.Parse(ElapsedSeconds18.ToString());
                    ElapsedTime18 = dTime18.AddSeconds(double.Parse(TotalTime18.ToString()));
                    lblSerfingTime18.Text = ElapsedTime18.ToString("HH:mm:ss");
                    lblDataTimer18.ForeColor = Color.Black;
                    lblDataTimer18.Text = "00:00:00";

                    lblc53.Visible = false;
                    lbli53.Visible = false;

                    DataVal = objSoftSwitch.DataRating(int.Parse(TotalTime18.ToString()), objDataRate.DataRate_FirstInterval
                        , objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount18.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime18.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    NetEndHandler(18, TotalTime18, decimal.Parse(lblSerfingAmount18.Text.Trim()), DataVal);
                    break;
                case 19:
                    btnStop19.Enabled = false;
                    btnStart19.Enabled = true;
                    dTimer19.Enabled = false;
                    TotalTime19 = TotalTime19 + int.Parse(ElapsedSeconds19.ToString());
                    ElapsedTime19 = dTime19.AddSeconds(double.Parse(TotalTime19.ToString()));
                    lblSerfingTime19.Text = ElapsedTime19.ToString("HH:mm:ss");
                    lblDataTimer19.ForeColor = Color.Black;
                    lblDataTimer19.Text = "00:00:00";

                    lblc56.Visible = false;
                    lbli56.Visible = false;

                    DataVal = objSoftSwitch.DataRating(int.Parse(TotalTime19.ToString()), objDataRate.DataRate_FirstInterval
                        , objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount19.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime19.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    NetEndHandler(19, TotalTime19, decimal.Parse(lblSerfingAmount19.Text.Trim()), DataVal);
                    break;
                case 20:
                    btnStop20.Enabled = false;
                    btnStart20.Enabled = true;
                    dTimer20.Enabled = false;
                    TotalTime20 = TotalTime20 + int.Parse(ElapsedSeconds20.ToString());
                    ElapsedTime20 = dTime20.AddSeconds(double.Parse(TotalTime20.ToString()));
                    lblSerfingTime20.Text = ElapsedTime20.ToString("HH:mm:ss");
                    lblDataTimer20.ForeColor = Color.Black;
                    lblDataTimer20.Text = "00:00:00";

                    lblc59.Visible = false;
                    lbli59.Visible = false;

                    DataVal = objSoftSwitch.DataRating(int.Parse(TotalTime20.ToString()), objDataRate.DataRate_FirstInterval
                        , objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount20.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime20.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    NetEndHandler(20, TotalTime20, decimal.Parse(lblSerfingAmount20.Text.Trim()), DataVal);
                    break;
                case 21:
                    btnStop21.Enabled = false;
                    btnStart21.Enabled = true;
                    dTimer21.Enabled = false;
                    TotalTime21 = TotalTime21 + int.Parse(ElapsedSeconds21.ToString());
                    ElapsedTime21 = dTime21.AddSeconds(double.Parse(TotalTime21.ToString()));
                    lblSerfingTime21.Text = ElapsedTime21.ToString("HH:mm:ss");
                    lblDataTimer21.ForeColor = Color.Black;
                    lblDataTimer21.Text = "00:00:00";

                    lblc62.Visible = false;
                    lbli62.Visible = false;

                    DataVal = objSoftSwitch.DataRating(int.Parse(TotalTime21.ToString()), objDataRate.DataRate_FirstInterval
                        , objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount21.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime21.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    NetEndHandler(21, TotalTime21, decimal.Parse(lblSerfingAmount21.Text.Trim()), DataVal);
                    break;
                case 22:
                    btnStop22.Enabled = false;
                    btnStart22.Enabled = true;
                    dTimer22.Enabled = false;
                    TotalTime22 = TotalTime22 + int.Parse(ElapsedSeconds22.ToString());
                    ElapsedTime22 = dTime22.AddSeconds(double.Parse(TotalTime22.ToString()));
                    lblSerfingTime22.Text = ElapsedTime22.ToString("HH:mm:ss");
                    lblDataTimer22.ForeColor = Color.Black;
                    lblDataTimer22.Text = "00:00:00";

                    lblc65.Visible = false;
                    lbli65.Visible = false;

                    DataVal = objSoftSwitch.DataRating(int.Parse(TotalTime22.ToString()), objDataRate.DataRate_FirstInterval
                        , objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount22.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime22.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    NetEndHandler(22, TotalTime22, decimal.Parse(lblSerfingAmount22.Text.Trim()), DataVal);
                    break;
                case 23:
                    btnStop23.Enabled = false;
                    btnStart23.Enabled = true;
                    dTimer23.Enabled = false;
                    TotalTime23 = TotalTime23 + int.Parse(ElapsedSeconds23.ToString());
                    ElapsedTime23 = dTime23.AddSeconds(double.Parse(TotalTime23.ToString()));
                    lblSerfingTime23.Text = ElapsedTime23.ToString("HH:mm:ss");
                    lblDataTimer23.ForeColor = Color.Black;
                    lblDataTimer23.Text = "00:00:00";

                    lblc68.Visible = false;
                    lbli68.Visible = false;

                    DataVal = objSoftSwitch.DataRating(int.Parse(TotalTime23.ToString()), objDataRate.DataRate_FirstInterval
                        , objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount23.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime23.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    NetEndHandler(23, TotalTime23, decimal.Parse(lblSerfingAmount23.Text.Trim()), DataVal);
                    break;
                // Booth 24 is the last case with its own controls, using lblc71/lbli71 at the end
                // of the 3 × BoothID − 1 series.
                case 24:
                    btnStop24.Enabled = false;
                    btnStart24.Enabled = true;
                    dTimer24.Enabled = false;
                    TotalTime24 = TotalTime24 + int.Parse(ElapsedSeconds24.ToString());
                    ElapsedTime24 = dTime24.AddSeconds(double.Parse(TotalTime24.ToString()));
                    lblSerfingTime24.Text = ElapsedTime24.ToString("HH:mm:ss");
                    lblDataTimer24.ForeColor = Color.Black;
                    lblDataTimer24.Text = "00:00:00";


                    lblc71.Visible = false;
                    lbli71.Visible = false;

                    DataVal = objSoftSwitch.DataRating(int.Parse(TotalTime24.ToString()), objDataRate.DataRate_FirstInterval
                        , objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount24.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime24.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    NetEndHandler(24, TotalTime24, decimal.Parse(lblSerfingAmount24.Text.Trim()), DataVal);
                    break;

                // IDs outside 1 to 24, such as zero, a negative value or anything above 24, leave
                // the booth untouched with no log entry, so booths past 24 in BoothsArray do not
                // have their sessions ended by this method.
                default:
                    break;

            }
        }
        /// <summary>
        /// Looks up the booth through objSoftSwitch and returns its ConfID. Any exception,
        /// including the NullReferenceException raised if the lookup yields null, is logged through
        /// CLog and turned into an empty string, so a failed lookup never throws to the caller.
        /// </summary>
        private string GetConfIDofOngoingCall(int BoothID)
        {
            try
            {
                return objSoftSwitch.GetBoothObjectByID(BoothID).ConfID;
            }
            catch (Exception exp)
            {
                CLog.LogException(exp);
                return "";
            }

        }

        /// <summary>
        /// A booth counts as busy unless its BoothStatus is exactly "Ready" or "Free";
        /// string.Equals here is ordinal and case-sensitive, so "ready" or "Free " count as busy.
        /// Any exception, such as a null status or a failed lookup, is swallowed without logging
        /// and the booth is reported as not busy, which makes AVB24_Closing skip its call closing.
        /// </summary>
        private bool CheckForOngoingCallsOnBooth(int BoothID)
        {
            try
            {
                // The booth object is fetched twice, once for each comparison, both times with the
                // same ID.
                if (objSoftSwitch.GetBoothObjectByID(BoothID).BoothStatus.Equals("Ready")
                    || objSoftSwitch.GetBoothObjectByID(BoothID).BoothStatus.Equals("Free"))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
            }
            // Reached only when the try block threw, so errors read as "no ongoing call".
            return false;
        }

        /// <summary>
        /// Shows the modal InfoBox unless obj.R_ShowDialog reads as something other than "1". The
        /// flag starts as "1", so when reading it throws, for example because obj is null, the
        /// dialog is still shown.
        /// </summary>
        private void CheckForShowDialog()
        {
            string ShowDialog = "1";
            try
            {
                ShowDialog = obj.R_ShowDialog.ToString();
            }
            catch { }

            // CompareTo returns 0 only for the text "1"; values such as "true" or " 1" suppress
            // the dialog.
            if (ShowDialog.CompareTo("1") == 0)
            {
                // This local obj is a new InfoBox, separate from the obj whose R_ShowDialog was
                // read above; ShowDialog blocks until the box is closed.
                InfoBox obj = new InfoBox();
                obj.ShowDialog();
            }
        }

        /// <summary>
        /// Runs when the form is about to close and decides whether the application ends. On Yes it
        /// closes each booth's open work, records the session end and exits the process; on No it
        /// sets e.Cancel so the form stays open.
        /// </summary>
        private void AVB24_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {

                // Prompt text and caption come from CMain.ParseXMLTag, with the company name
                // appended after a space and followed by a question mark.
                if (MessageBox.Show(CMain.ParseXMLTag("ExitMessage") + " " + Constants.CompanyName + "?", CMain.ParseXMLTag("ExitConfirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // IPTimer is stopped first, so it fires no more ticks while the booths are
                    // being closed.
                    IPTimer.Stop();
                    int i = 0;

                    // This outer try catches anything thrown outside the per-booth blocks, such as
                    // reading BoothsArray, and swallows it silently, so shutdown still continues
                    // to the session-end step even when no booth could be visited.
                    try
                    {
                        // Booth IDs here are 1-based and run up to BoothsArray.Length. An
                        // exception while closing one booth is logged and the loop goes on to
                        // the remaining booths.
                        for (i = 1; i <= objSoftSwitch.BoothsArray.Length; i++)
                        {
                            try
                            {
                                // Calls and internet sessions are checked independently, so a
                                // booth with both gets both closed, calls first, and a failure
                                // while closing the call does not stop its internet session from
                                // being checked.
                                if (CheckForOngoingCallsOnBooth(i))
                                {
                                    CheckAndCloseOngoingCalls(i);
                                }
                            }
                            catch (Exception exp)
                            {
                                CLog.LogException(exp);
                            }

                            try
                            {
                                // CheckOngoingInternetSession decides whether to close;
                                // CheckAndCloseOngoingInternetSession then acts only for IDs 1 to
                                // 24.
                                if (CheckOngoingInternetSession(i))
                                {

                                    CheckAndCloseOngoingInternetSession(i);
                                }
                            }
                            catch (Exception exp)
                            {
                                CLog.LogException(exp);
                            }
                        }
                    }

                    catch { }

                    // The end time is taken after all booths are closed, so the logged session end
                    // includes the time spent closing them.
                    DateTime endtime = System.DateTime.Now;
                    objLogs.SessionEnd(UserSessionID, endtime);

                    // objMain.CloseThread runs after the session end is logged and before the tray
                    // icon is hidden.
                    objMain.CloseThread();

                    // Hiding the notify icon before exiting keeps a stale icon from staying in the
                    // system tray after the process is gone.
                    notifyIcon1.Visible = false;
                    // Environment.Exit ends the process with exit code 1 and does not return, so
                    // all shutdown work has to sit above this call.
                    System.Environment.Exit(1);
                    e.Cancel = false;

                }
                else
                {
                    // Answering No cancels the close; none of the shutdown steps have run, so
                    // timers, booths and the user session stay as they were.
                    e.Cancel = true;
                }
            }
            catch (Exception exp)
            {
                // An exception from the prompt or from the shutdown steps outside the booth loop
                // is only logged; the steps after the failing one, including the process exit, are
                // skipped.
                CLog.LogException(exp);
            }
        }

        /// <summary>
        /// Releases the form's two connections after the form has closed. Each is disconnected only
        /// if IsConnected reports true, then the static CConfiguration.m_objConfig is set to null.
        /// An exception at any step is logged and skips the steps after it.
        /// </summary>
        private void AVB24_Closed(object sender, System.EventArgs e)
        {
            try
            {
                if (m_objBooth.IsConnected())
                {
                    m_objBooth.DisConnect();
                }

                if (m_objCurrentBStatus.IsConnected())
                {
                    m_objCurrentBStatus.DisConnect();
                }
                // Any code that reads CConfiguration.m_objConfig after this point sees null.
                CConfiguration.m_objConfig = null;
            }
            catch (Exception exp)
            {
                CLog.LogException(exp);
            }
        }
        /// <summary>
        /// Returns the booth's UnpaidCalls count straight from objSoftSwitch. Unlike the other
        /// helpers it has no try block, so a failed lookup throws to the caller.
        /// </summary>
        private int AnyUnpaidCalls(int BoothID)
        {
            return objSoftSwitch.GetBoothObjectByID(BoothID).UnpaidCalls;

        }

    }
}
