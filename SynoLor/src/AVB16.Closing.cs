/*
 * Ends booth internet sessions, answers booth status questions through objSoftSwitch, and runs the
 * usage and payment report dialogs for the AVB16 booth form, besides handling its close. When the
 * user confirms exit, AVB16_Closing walks booth IDs 1 to BoothsArray.Length, closes a call before
 * checking the same booth's internet session, then records the session end through objLogs, calls
 * objMain.CloseThread and ends the process with Environment.Exit. The session closer reads and
 * writes the form's numbered per-booth fields and controls, and shares tax1 and tax2 across every
 * booth through ref arguments. The report methods store the chosen filter object in m_objUsagerep,
 * and GetCallData and GetPaymentData build their queries from that field, so one of the report
 * dialogs has to set it first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml.Xsl;
using System.ComponentModel;


using PictureBox= System.Windows.Forms.PictureBox;
using System.Data.Sql;
using ReportViewer=Microsoft.Reporting.WinForms.ReportViewer;
using ListViewItem=System.Windows.Forms.ListViewItem;
using Image=System.Drawing.Image;
using FileStream=System.IO.FileStream;
using SmtpClient=System.Net.Mail.SmtpClient;
using SmtpFailedRecipientsException=System.Net.Mail.SmtpFailedRecipientsException;
using SmtpException=System.Net.Mail.SmtpException;
using MailMessage=System.Net.Mail.MailMessage;
using NetworkCredential=System.Net.NetworkCredential;
using MailPriority=System.Net.Mail.MailPriority;
using System.Net.Mail;
using System.Data;
using System.Data.SqlClient;

using RALDATEC;

namespace SynoLor
{
    public partial class AVB16 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Check and close internet session if it is already open
        /// </summary>
        /// <param name="BoothID">ith booth</param>
        private void CheckAndCloseOngoingInternetSession(int BoothID)
        {
            // dciec stays 0 when BoothID is outside 1 to 16, because no case matches and the
            // switch does nothing. Otherwise the matching case overwrites it with the result of
            // objSoftSwitch.DataRating and passes it as the last argument to NetEndHandler.
            decimal dciec = 0;
            // Each of the sixteen cases runs one sequence on that booth's own numbered fields:
            // flip the Stop and Start buttons, disable the booth's dTimer, add ElapsedSeconds into
            // TotalTime, show the total as a clock time, reset the running timer label, hide two
            // indicator labels, compute dciec and the amount text, then hand both to
            // NetEndHandler. A change to this sequence has to be repeated in all sixteen cases to
            // keep the booths alike.
            switch (BoothID)
            {
                case 1:
                    {
                        // The buttons are flipped and dTimer1 is disabled before any parsing or
                        // rating step runs. So if a later Parse in this case throws, booth 1
                        // already looks idle, but NetEndHandler has not been called for it.
                        btnStop1.Enabled = false;
                        btnStart1.Enabled = true;
                        dTimer1.Enabled = false;
                        // ElapsedSeconds1 becomes an int by round-tripping through its string
                        // form, so Int32.Parse throws if that text is not a whole number within
                        // int range. The value is added to the running TotalTime1 rather than
                        // replacing it: TotalTime1 = 600 and ElapsedSeconds1 = 125 give 725.
                        TotalTime1 = TotalTime1 + Int32.Parse(ElapsedSeconds1.ToString());
                        // ElapsedTime1 is dTime1 moved forward by TotalTime1 seconds. With dTime1
                        // at a time of day of 00:00:00 and TotalTime1 = 3725, the label below
                        // shows 01:02:05.
                        ElapsedTime1 = dTime1.AddSeconds(double.Parse(TotalTime1.ToString()));
                        // The HH:mm:ss format shows only the time of day, so totals of 24 hours or
                        // more wrap around. From a midnight base, 90000 seconds displays as
                        // 01:00:00.
                        lblSerfingTime1.Text = ElapsedTime1.ToString("HH:mm:ss");
                        // The running timer label goes back to black text reading 00:00:00,
                        // whatever colour and text it held before.
                        lblDataTimer1.ForeColor = Color.Black;
                        lblDataTimer1.Text = "00:00:00";
                        // Booth 1 hides the indicator pair lblc2 and lbli2. In every case, booth n
                        // hides the lblc and lbli labels numbered 3n−1, so booth 16 hides lblc47
                        // and lbli47.
                        lblc2.Visible = false;
                        lbli2.Visible = false;
                        // DataRating and CalculateDataRate both receive the accumulated seconds
                        // and the FirstInterval and SecondInterval values from objDataRate.
                        // DataRating also takes ProviderRate, and its result is stored in dciec.
                        // CalculateDataRate takes RatePerHour and returns the text shown as the
                        // amount.
                        dciec = objSoftSwitch.DataRating(Int32.Parse(TotalTime1.ToString())
                                                               , objDataRate.DataRate_FirstInterval
                                                               , objDataRate.DataRate_SecondInterval
                                                               , objDataRate.DataRate_ProviderRate);
                        // The amount text is written straight into lblSerfingAmount1 and then
                        // parsed back from that label for NetEndHandler. It must therefore parse
                        // as a decimal under the current culture, or the Decimal.Parse below
                        // throws. tax1 and tax2 are form fields passed by ref, so
                        // CalculateDataRate may overwrite them, and all sixteen booths share
                        // whatever is left there.
                        lblSerfingAmount1.Text = objSoftSwitch.CalculateDataRate(Int32.Parse(TotalTime1.ToString())
                                                                                        , objDataRate.DataRate_RatePerHour
                                                                                        , objDataRate.DataRate_FirstInterval
                                                                                        , objDataRate.DataRate_SecondInterval
                                                                                        , ref tax1
                                                                                        , ref tax2);

                        // NetEndHandler is called last, with the booth number, the accumulated
                        // seconds, the parsed amount and dciec, after the labels already show the
                        // final values.
                        NetEndHandler(1, TotalTime1, Decimal.Parse(lblSerfingAmount1.Text.Trim()), dciec);
                       break;
                    }
                // Booth 2 runs booth 1's steps on its own numbered fields, with the indicator pair
                // lblc5 and lbli5 (3×2−1 = 5).
                case 2:
                    {
                        btnStop2.Enabled = false;
                        btnStart2.Enabled = true;
                        dTimer2.Enabled = false;
                        // Only case 2 also makes its time label visible; the other fifteen cases
                        // leave the visibility of their lblSerfingTime label unchanged.
                        lblSerfingTime2.Visible = true;
                        TotalTime2 = TotalTime2 + Int32.Parse(ElapsedSeconds2.ToString());
                        ElapsedTime2 = dTime2.AddSeconds(double.Parse(TotalTime2.ToString()));
                        lblSerfingTime2.Text = ElapsedTime2.ToString("HH:mm:ss");
                        lblDataTimer2.ForeColor = Color.Black;
                        lblDataTimer2.Text = "00:00:00";
                        lblc5.Visible = false;
                        lbli5.Visible = false;
                        dciec = objSoftSwitch.DataRating(Int32.Parse(TotalTime2.ToString())
                                                               , objDataRate.DataRate_FirstInterval
                                                               , objDataRate.DataRate_SecondInterval
                                                               , objDataRate.DataRate_ProviderRate);
                        lblSerfingAmount2.Text = objSoftSwitch.CalculateDataRate(Int32.Parse(TotalTime2.ToString())
                                                                                       , objDataRate.DataRate_RatePerHour
                                                                                       , objDataRate.DataRate_FirstInterval
                                                                                       , objDataRate.DataRate_SecondInterval
                                                                                       , ref tax1
                                                                                       , ref tax2);
                        // The booth number passed to NetEndHandler is a literal in each case, and
                        // it must match the case label, here 2.
                        NetEndHandler(2, TotalTime2, Decimal.Parse(lblSerfingAmount2.Text.Trim()), dciec);
                      break;
                    }
                // Booth 3 works on dTimer3, TotalTime3, ElapsedSeconds3, dTime3 and the indicator
                // pair lblc8 and lbli8.
                case 3:
                    {
                        btnStop3.Enabled = false;
                        btnStart3.Enabled = true;
                        dTimer3.Enabled = false;
                        TotalTime3 = TotalTime3 + Int32.Parse(ElapsedSeconds3.ToString());
                        ElapsedTime3 = dTime3.AddSeconds(double.Parse(TotalTime3.ToString()));
                        lblSerfingTime3.Text = ElapsedTime3.ToString("HH:mm:ss");
                        lblDataTimer3.ForeColor = Color.Black;
                        lblDataTimer3.Text = "00:00:00";
                        lblc8.Visible = false;
                        lbli8.Visible = false;
                        dciec = objSoftSwitch.DataRating(Int32.Parse(TotalTime3.ToString())
                                                            , objDataRate.DataRate_FirstInterval
                                                            , objDataRate.DataRate_SecondInterval
                                                            , objDataRate.DataRate_ProviderRate);
                        lblSerfingAmount3.Text = objSoftSwitch.CalculateDataRate(Int32.Parse(TotalTime3.ToString())
                                                                                     , objDataRate.DataRate_RatePerHour
                                                                                     , objDataRate.DataRate_FirstInterval
                                                                                     , objDataRate.DataRate_SecondInterval
                                                                                     , ref tax1
                                                                                     , ref tax2);
                       NetEndHandler(3, TotalTime3, Decimal.Parse(lblSerfingAmount3.Text.Trim()), dciec);
                       break;

                    }
                case 4:
                    {
                        btnStop4.Enabled = false;
                        btnStart4.Enabled = true;
                        dTimer4.Enabled = false;
                        // TotalTime4 keeps its new value after this method. So a second call for
                        // booth 4 adds ElapsedSeconds4 on top of the total again.
                        TotalTime4 = TotalTime4 + Int32.Parse(ElapsedSeconds4.ToString());
                        ElapsedTime4 = dTime4.AddSeconds(double.Parse(TotalTime4.ToString()));
                        lblSerfingTime4.Text = ElapsedTime4.ToString("HH:mm:ss");
                        lblDataTimer4.ForeColor = Color.Black;
                        lblDataTimer4.Text = "00:00:00";
                        lblc11.Visible = false;
                        lbli11.Visible = false;
                        dciec = objSoftSwitch.DataRating(Int32.Parse(TotalTime4.ToString())
                                                               , objDataRate.DataRate_FirstInterval
                                                               , objDataRate.DataRate_SecondInterval
                                                               , objDataRate.DataRate_ProviderRate);
                        lblSerfingAmount4.Text = objSoftSwitch.CalculateDataRate(Int32.Parse(TotalTime4.ToString())
                                                                                       , objDataRate.DataRate_RatePerHour
                                                                                       , objDataRate.DataRate_FirstInterval
                                                                                       , objDataRate.DataRate_SecondInterval
                                                                                       , ref tax1
                                                                                       , ref tax2);
                       NetEndHandler(4, TotalTime4, Decimal.Parse(lblSerfingAmount4.Text.Trim()), dciec);
                       break;
                        } 
                        
                case 5:
                    {
                        btnStop5.Enabled = false;
                        btnStart5.Enabled = true;
                        dTimer5.Enabled = false;
                        TotalTime5 = TotalTime5 + Int32.Parse(ElapsedSeconds5.ToString());
                        ElapsedTime5 = dTime5.AddSeconds(double.Parse(TotalTime5.ToString()));
                        lblSerfingTime5.Text = ElapsedTime5.ToString("HH:mm:ss");
                        lblDataTimer5.ForeColor = Color.Black;
                        lblDataTimer5.Text = "00:00:00";
                        lblc14.Visible = false;
                        lbli14.Visible = false;
                        dciec = objSoftSwitch.DataRating(Int32.Parse(TotalTime5.ToString())
                                                                , objDataRate.DataRate_FirstInterval
                                                                , objDataRate.DataRate_SecondInterval
                                                                , objDataRate.DataRate_ProviderRate);
                        lblSerfingAmount5.Text = objSoftSwitch.CalculateDataRate(Int32.Parse(TotalTime5.ToString())
                                                                                       , objDataRate.DataRate_RatePerHour
                                                                                       , objDataRate.DataRate_FirstInterval
                                                                                       , objDataRate.DataRate_SecondInterval
                                                                                       , ref tax1
                                                                                       , ref tax2);
                        // lblSerfingAmount5 is both the display and the source of the decimal
                        // passed on. Any change to the formatting of CalculateDataRate's text
                        // therefore changes what NetEndHandler receives, or makes the parse fail.
                        NetEndHandler(5, TotalTime5,Decimal.Parse(lblSerfingAmount5.Text.Trim()),dciec);
                        break;
                    }
                case 6:
                    {
                        btnStop6.Enabled = false;
                        btnStart6.Enabled = true;
                        dTimer6.Enabled = false;
                        TotalTime6 = TotalTime6 + Int32.Parse(ElapsedSeconds6.ToString());
                        // DateTime.AddSeconds throws ArgumentOutOfRangeException if dTime6 plus
                        // TotalTime6 seconds falls outside the DateTime range. That exception ends
                        // this case before the label update and the rating steps.
                        ElapsedTime6 = dTime6.AddSeconds(double.Parse(TotalTime6.ToString()));
                        lblSerfingTime6.Text = ElapsedTime6.ToString("HH:mm:ss");
                        lblDataTimer6.ForeColor = Color.Black;
                        lblDataTimer6.Text = "00:00:00";
                        lblc17.Visible = false;
                        lbli17.Visible = false;
                        dciec = objSoftSwitch.DataRating(Int32.Parse(TotalTime6.ToString())
                                                                , objDataRate.DataRate_FirstInterval
                                                                , objDataRate.DataRate_SecondInterval
                                                                , objDataRate.DataRate_ProviderRate);
                        lblSerfingAmount6.Text = objSoftSwitch.CalculateDataRate(Int32.Parse(TotalTime6.ToString())
                                                                                      , objDataRate.DataRate_RatePerHour
                                                                                      , objDataRate.DataRate_FirstInterval
                                                                                      , objDataRate.DataRate_SecondInterval
                                                                                      , ref tax1
                                                                                      , ref tax2);
                       NetEndHandler(6, TotalTime6, Decimal.Parse(lblSerfingAmount6.Text.Trim()),dciec);
                       break;
                    }
                case 7:
                    {
                        btnStop7.Enabled = false;
                        btnStart7.Enabled = true;
                        dTimer7.Enabled = false;
                        TotalTime7 = TotalTime7 + Int32.Parse(ElapsedSeconds7.ToString());
                        ElapsedTime7 = dTime7.AddSeconds(double.Parse(TotalTime7.ToString()));
                        lblSerfingTime7.Text = ElapsedTime7.ToString("HH:mm:ss");
                        lblDataTimer7.ForeColor = Color.Black;
                        lblDataTimer7.Text = "00:00:00";
                        // Booth 7's indicator pair is lblc20 and lbli20, following the same 3n−1
                        // numbering.
                        lblc20.Visible = false;
                        lbli20.Visible = false;
                        dciec = objSoftSwitch.DataRating(Int32.Parse(TotalTime7.ToString())
                                                                , objDataRate.DataRate_FirstInterval
                                                                , objDataRate.DataRate_SecondInterval
                                                                , objDataRate.DataRate_ProviderRate);
                        lblSerfingAmount7.Text = objSoftSwitch.CalculateDataRate(Int32.Parse(TotalTime7.ToString())
                                                                                      , objDataRate.DataRate_RatePerHour
                                                                                      , objDataRate.DataRate_FirstInterval
                                                                                      , objDataRate.DataRate_SecondInterval
                                                                                      , ref tax1
                                                                                      , ref tax2);
                       NetEndHandler(7, TotalTime7, Decimal.Parse(lblSerfingAmount7.Text.Trim()),dciec);
                       break;
                    }
                case 8:
                    {
                        btnStop8.Enabled = false;
                        btnStart8.Enabled = true;
                        dTimer8.Enabled = false;
                        TotalTime8 = TotalTime8 + Int32.Parse(ElapsedSeconds8.ToString());
                        ElapsedTime8 = dTime8.AddSeconds(double.Parse(TotalTime8.ToString()));
                        lblSerfingTime8.Text = ElapsedTime8.ToString("HH:mm:ss");
                        lblDataTimer8.ForeColor = Color.Black;
                        lblDataTimer8.Text = "00:00:00";
                        lblc23.Visible = false;
                        lbli23.Visible = false;
                        dciec = objSoftSwitch.DataRating(Int32.Parse(TotalTime8.ToString())
                                                                , objDataRate.DataRate_FirstInterval
                                                                , objDataRate.DataRate_SecondInterval
                                                                , objDataRate.DataRate_ProviderRate);
                        lblSerfingAmount8.Text = objSoftSwitch.CalculateDataRate(Int32.Parse(TotalTime8.ToString())
                                                                                      , objDataRate.DataRate_RatePerHour
                                                                                      , objDataRate.DataRate_FirstInterval
                                                                                      , objDataRate.DataRate_SecondInterval
                                                                                      , ref tax1
                                                                                      , ref tax2);
                        NetEndHandler(8, TotalTime8, Decimal.Parse(lblSerfingAmount8.Text.Trim()),dciec);
                       break;
                    }
                case 9:
                    {
                        btnStop9.Enabled = false;
                        btnStart9.Enabled = true;
                        dTimer9.Enabled = false;
                        TotalTime9 = TotalTime9 + Int32.Parse(ElapsedSeconds9.ToString());
                        ElapsedTime9 = dTime9.AddSeconds(double.Parse(TotalTime9.ToString()));
                        lblSerfingTime9.Text = ElapsedTime9.ToString("HH:mm:ss");
                        lblDataTimer9.ForeColor = Color.Black;
                        lblDataTimer9.Text = "00:00:00";
                        lblc26.Visible = false;
                        lbli26.Visible = false;
                        dciec = objSoftSwitch.DataRating(Int32.Parse(TotalTime9.ToString())
                                                                , objDataRate.DataRate_FirstInterval
                                                                , objDataRate.DataRate_SecondInterval
                                                                , objDataRate.DataRate_ProviderRate);
                        lblSerfingAmount9.Text = objSoftSwitch.CalculateDataRate(Int32.Parse(TotalTime9.ToString())
                                                                                      , objDataRate.DataRate_RatePerHour
                                                                                      , objDataRate.DataRate_FirstInterval
                                                                                      , objDataRate.DataRate_SecondInterval
                                                                                      , ref tax1
                                                                                      , ref tax2);
                       NetEndHandler(9, TotalTime9, Decimal.Parse(lblSerfingAmount9.Text.Trim()), dciec);
                       break;
                    }
                case 10:
                    {
                        btnStop10.Enabled = false;
                        btnStart10.Enabled = true;
                        dTimer10.Enabled = false;
                        TotalTime10 = TotalTime10 + Int32.Parse(ElapsedSeconds10.ToString());
                        ElapsedTime10 = dTime10.AddSeconds(double.Parse(TotalTime10.ToString()));
                        lblSerfingTime10.Text = ElapsedTime10.ToString("HH:mm:ss");
                        lblDataTimer10.ForeColor = Color.Black;
                        lblDataTimer10.Text = "00:00:00";
                        lblc29.Visible = false;
                        lbli29.Visible = false;
                        dciec = objSoftSwitch.DataRating(Int32.Parse(TotalTime10.ToString())
                                                                , objDataRate.DataRate_FirstInterval
                                                                , objDataRate.DataRate_SecondInterval
                                                                , objDataRate.DataRate_ProviderRate);
                        lblSerfingAmount10.Text = objSoftSwitch.CalculateDataRate(Int32.Parse(TotalTime10.ToString())
                                                                                       , objDataRate.DataRate_RatePerHour
                                                                                       , objDataRate.DataRate_FirstInterval
                                                                                       , objDataRate.DataRate_SecondInterval
                                                                                       , ref tax1
                                                                                       , ref tax2);
                       NetEndHandler(10, TotalTime10, Decimal.Parse(lblSerfingAmount10.Text.Trim()), dciec);
                       break;
                    }
                case 11:
                    {
                        btnStop11.Enabled = false;
                        btnStart11.Enabled = true;
                        dTimer11.Enabled = false;
                        TotalTime11 = TotalTime11 + Int32.Parse(ElapsedSeconds11.ToString());
                        ElapsedTime11 = dTime11.AddSeconds(double.Parse(TotalTime11.ToString()));
                        lblSerfingTime11.Text = ElapsedTime11.ToString("HH:mm:ss");
                        lblDataTimer11.ForeColor = Color.Black;
                        lblDataTimer11.Text = "00:00:00";
                        lblc32.Visible = false;
                        lbli32.Visible = false;
                        dciec = objSoftSwitch.DataRating(Int32.Parse(TotalTime11.ToString())
                                                                    , objDataRate.DataRate_FirstInterval
                                                                    , objDataRate.DataRate_SecondInterval
                                                                    , objDataRate.DataRate_ProviderRate);
                        // tax1 and tax2 go in by ref for booth 11 as for every other booth. After
                        // the shutdown loop, they may hold whatever the last booth that reached
                        // CalculateDataRate left in them.
                        lblSerfingAmount11.Text = objSoftSwitch.CalculateDataRate(Int32.Parse(TotalTime11.ToString())
                                                                                  , objDataRate.DataRate_RatePerHour
                                                                                  , objDataRate.DataRate_FirstInterval
                                                                                  , objDataRate.DataRate_SecondInterval
                                                                                  , ref tax1
                                                                                  , ref tax2);
                       NetEndHandler(11, TotalTime11, Decimal.Parse(lblSerfingAmount11.Text.Trim()), dciec);
                        break;
                    }
                case 12:
                    {
                        btnStop12.Enabled = false;
                        btnStart12.Enabled = true;
                        dTimer12.Enabled = false;
                        TotalTime12 = TotalTime12 + Int32.Parse(ElapsedSeconds12.ToString());
                        ElapsedTime12 = dTime12.AddSeconds(double.Parse(TotalTime12.ToString()));
                        lblSerfingTime12.Text = ElapsedTime12.ToString("HH:mm:ss");
                        lblDataTimer12.ForeColor = Color.Black;
                        lblDataTimer12.Text = "00:00:00";
                        lblc35.Visible = false;
                        lbli35.Visible = false;
                        dciec = objSoftSwitch.DataRating(Int32.Parse(TotalTime12.ToString())
                                                                    , objDataRate.DataRate_FirstInterval
                                                                    , objDataRate.DataRate_SecondInterval
                                                                    , objDataRate.DataRate_ProviderRate);
                        lblSerfingAmount12.Text = objSoftSwitch.CalculateDataRate(Int32.Parse(TotalTime12.ToString())
                                                                                   , objDataRate.DataRate_RatePerHour
                                                                                   , objDataRate.DataRate_FirstInterval
                                                                                   , objDataRate.DataRate_SecondInterval
                                                                                   , ref tax1
                                                                                   , ref tax2);
                       NetEndHandler(12, TotalTime12, Decimal.Parse(lblSerfingAmount12.Text.Trim()), dciec);
                     break;
                    }
                case 13:
                    {
                        btnStop13.Enabled = false;
                        btnStart13.Enabled = true;
                        dTimer13.Enabled = false;
                        TotalTime13 = TotalTime13 + Int32.Parse(ElapsedSeconds13.ToString());
                        ElapsedTime13 = dTime13.AddSeconds(double.Parse(TotalTime13.ToString()));
                        lblSerfingTime13.Text = ElapsedTime13.ToString("HH:mm:ss");
                        lblDataTimer13.ForeColor = Color.Black;
                        lblDataTimer13.Text = "00:00:00";
                        lblc38.Visible = false;
                        lbli38.Visible = false;
                        dciec = objSoftSwitch.DataRating(Int32.Parse(TotalTime13.ToString())
                                                            , objDataRate.DataRate_FirstInterval
                                                            , objDataRate.DataRate_SecondInterval
                                                            , objDataRate.DataRate_ProviderRate);
                        lblSerfingAmount13.Text = objSoftSwitch.CalculateDataRate(Int32.Parse(TotalTime13.ToString())
                                                                                    , objDataRate.DataRate_RatePerHour
                                                                                    , objDataRate.DataRate_FirstInterval
                                                                                    , objDataRate.DataRate_SecondInterval
                                                                                    , ref tax1
                                                                                    , ref tax2);
                        NetEndHandler(13, TotalTime13, Decimal.Parse(lblSerfingAmount13.Text.Trim()), dciec);
                        break;
                    }
                case 14:
                    {
                        btnStop14.Enabled = false;
                        btnStart14.Enabled = true;
                        dTimer14.Enabled = false;
                        TotalTime14 = TotalTime14 + Int32.Parse(ElapsedSeconds14.ToString());
                        ElapsedTime14 = dTime14.AddSeconds(double.Parse(TotalTime14.ToString()));
                        lblSerfingTime14.Text = ElapsedTime14.ToString("HH:mm:ss");
                        lblDataTimer14.ForeColor = Color.Black;
                        lblDataTimer14.Text = "00:00:00";
                        lblc41.Visible = false;
                        lbli41.Visible = false;
                        dciec = objSoftSwitch.DataRating(Int32.Parse(TotalTime14.ToString())
                                                                        , objDataRate.DataRate_FirstInterval
                                                                        , objDataRate.DataRate_SecondInterval
                                                                        , objDataRate.DataRate_ProviderRate);
                        lblSerfingAmount14.Text = objSoftSwitch.CalculateDataRate(Int32.Parse(TotalTime14.ToString())
                                                                                    , objDataRate.DataRate_RatePerHour
                                                                                    , objDataRate.DataRate_FirstInterval
                                                                                    , objDataRate.DataRate_SecondInterval
                                                                                    , ref tax1
                                                                                    , ref tax2);
                        NetEndHandler(14, TotalTime14, Decimal.Parse(lblSerfingAmount14.Text.Trim()), dciec);
                     break;
                    }
                case 15:
                    {
                        btnStop15.Enabled = false;
                        btnStart15.Enabled = true;
                        dTimer15.Enabled = false;
                        TotalTime15 = TotalTime15 + Int32.Parse(ElapsedSeconds15.ToString());
                        ElapsedTime15 = dTime15.AddSeconds(double.Parse(TotalTime15.ToString()));
                        lblSerfingTime15.Text = ElapsedTime15.ToString("HH:mm:ss");
                        lblDataTimer15.ForeColor = Color.Black;
                        lblDataTimer15.Text = "00:00:00";
                        lblc44.Visible = false;
                        lbli44.Visible = false;
                        dciec = objSoftSwitch.DataRating(Int32.Parse(TotalTime15.ToString())
                                                            , objDataRate.DataRate_FirstInterval
                                                            , objDataRate.DataRate_SecondInterval
                                                            , objDataRate.DataRate_ProviderRate);
                        lblSerfingAmount15.Text = objSoftSwitch.CalculateDataRate(Int32.Parse(TotalTime15.ToString())
                                                                                    , objDataRate.DataRate_RatePerHour
                                                                                    , objDataRate.DataRate_FirstInterval
                                                                                    , objDataRate.DataRate_SecondInterval
                                                                                    , ref tax1
                                                                                    , ref tax2);
                        NetEndHandler(15, TotalTime15, Decimal.Parse(lblSerfingAmount15.Text.Trim()), dciec);
                        break;
                    }
                // Booth 16 is the highest ID with a case; higher booth IDs reach no case and
                // change nothing.
                case 16:
                    {
                        btnStop16.Enabled = false;
                        btnStart16.Enabled = true;
                        dTimer16.Enabled = false;
                        TotalTime16 = TotalTime16 + Int32.Parse(ElapsedSeconds16.ToString());
                        ElapsedTime16 = dTime16.AddSeconds(double.Parse(TotalTime16.ToString()));
                        lblSerfingTime16.Text = ElapsedTime16.ToString("HH:mm:ss");
                        lblDataTimer16.ForeColor = Color.Black;
                        lblDataTimer16.Text = "00:00:00";
                        lblc47.Visible = false;
                        lbli47.Visible = false;
                        dciec = objSoftSwitch.DataRating(Int32.Parse(TotalTime16.ToString())
                                                                    , objDataRate.DataRate_FirstInterval
                                                                    , objDataRate.DataRate_SecondInterval
                                                                    , objDataRate.DataRate_ProviderRate);
                        lblSerfingAmount16.Text = objSoftSwitch.CalculateDataRate(Int32.Parse(TotalTime16.ToString())
                                                                                  , objDataRate.DataRate_RatePerHour
                                                                                  , objDataRate.DataRate_FirstInterval
                                                                                  , objDataRate.DataRate_SecondInterval
                                                                                  , ref tax1
                                                                                  , ref tax2);
                        NetEndHandler(16, TotalTime16, Decimal.Parse(lblSerfingAmount16.Text.Trim()), dciec);

                        break;
                    }


            }//switch
        }//CheckAndCloseOngoingInternetSession()
        /// <summary>
        /// conference id of ongoing calls
        /// </summary>
        private string GetConfIDofOngoingCall(int BoothID)
        {
            try
            {
                // The booth object is looked up once and its ConfID returned as it is. If the
                // lookup throws, or returns null so that reading ConfID throws, the exception is
                // logged and an empty string is returned, so callers never get an exception from
                // this method.
                return objSoftSwitch.GetBoothObjectByID(BoothID).ConfID;
            }
            catch (Exception excc)
            {
                CLog.LogException(excc);
                return "";
            }
        }  //GetConfIDofOngoingCall()

        /// <summary>
        /// check if call already going on 
        /// </summary>
        /// <param name="BoothID"></param>
        private bool CheckForOngoingCallsOnBooth(int BoothID)
        {
            try
            {
                // string.Equals is ordinal and case-sensitive, so only exactly "Ready" or "Free"
                // count as having no call. "ready" or any other text returns true. The booth is
                // looked up once for each comparison.
                if (objSoftSwitch.GetBoothObjectByID(BoothID).BoothStatus.Equals("Ready") ||
                objSoftSwitch.GetBoothObjectByID(BoothID).BoothStatus.Equals("Free"))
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
            // Any exception, such as a null booth or a null BoothStatus, is swallowed and reaches
            // this return. An unreadable booth is therefore treated as having no call, and
            // AVB16_Closing skips CheckAndCloseOngoingCalls for it.
            return false;
        }// CheckForOngoingCallsOnBooth()


        /// <summary>
        /// to show the status of the connectiong status of client to server
        /// </summary>
        private void CheckForShowDialog()
        {
            // showDialogVar starts as "1", so if reading obj.R_ShowDialog throws, the empty catch
            // keeps that default and the InfoBox is still shown.
            string showDialogVar = "1";
            try
            {
                showDialogVar = obj.R_ShowDialog.ToString();
            }
            catch
            {
            }
            // CompareTo returns 0 only when the text matches "1"; any other value, such as "0",
            // skips the dialog. InfoBox opens modally, so this method returns only after the user
            // closes it.
            if (showDialogVar.CompareTo("1") == 0)
            {
                InfoBox ibx = new InfoBox();
                ibx.ShowDialog();
            }
        }

        #region//main screen closing &closed event handlers
        /// <summary>
        /// on closing th main screen check if any ongoing call is there if then stop the calls
        /// stop timers
        /// update logs
        /// disconnect client status form server
        /// close main screen to quit programme
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AVB16_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The question text is the ExitMessage entry looked up through CMain.ParseXMLTag,
                // followed by Constants.CompanyName and a question mark, under the
                // ExitConfirmation caption. Only a Yes answer runs the shutdown steps.
                if (MessageBox.Show(CMain.ParseXMLTag("ExitMessage") + " " + Constants.CompanyName + "?", 
                                CMain.ParseXMLTag("ExitConfirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    //stop timer
                    IPTimer.Stop();
                    // any calls are going on?
                    try
                    {
                        // Booth IDs run from 1 to BoothsArray.Length inclusive, so the loop relies
                        // on booths being numbered from 1 with no gaps. The session closer acts
                        // only on IDs 1 to 16, so any higher ID gets the call check but no session
                        // closing.
                        for (int ith = 1; ith <= objSoftSwitch.BoothsArray.Length; ith++)
                        {
                            try
                            {
                                // A booth's call is closed before its internet session is checked.
                                // The two checks are independent, so one booth can go through both
                                // closers.
                                if (this.CheckForOngoingCallsOnBooth(ith))
                                {
                                    CheckAndCloseOngoingCalls(ith);
                                }
                                // An exception on one booth, for example from the Decimal.Parse in
                                // the session closer, is logged and the loop goes on to the next
                                // booth.
                                if (this.CheckOngoingInternetSession(ith))
                                {
                                    CheckAndCloseOngoingInternetSession(ith);
                                }
                            }
                            catch (Exception ex)
                            {
                                CLog.LogException(ex);
                            }
                        }
                    }
                    catch
                    {
                    }

                    //update log file
                    DateTime dtLogOutTime = DateTime.Now;
                    // The logout time is taken after every booth has been handled. This includes
                    // the case where the booth loop failed as a whole and its empty outer catch
                    // let shutdown continue. SessionEnd records the time against UserSessionID.
                    objLogs.SessionEnd(UserSessionID, dtLogOutTime);
                    //close server
                    objMain.CloseThread();
                    // Environment.Exit ends the process with exit code 1 and does not return to
                    // this handler. Every shutdown step, including hiding the tray icon here, has
                    // to be placed before it.
                    notifyIcon1.Visible = false;
                    Environment.Exit(1);
                    e.Cancel = false;
                }
                else
                {
                    // Answering No sets e.Cancel, so the form stays open. Nothing has been stopped
                    // or closed at that point: timers, calls and sessions are left as they were.
                    e.Cancel = true;
                }
            }
            catch (Exception exc)
            {
                // An exception from the message box, from stopping IPTimer or from the log and
                // thread steps is logged here. The handler then returns without setting e.Cancel
                // itself.
                CLog.LogException(exc);
            }
        }//AVB16_Closing()


        /// <summary>
        /// close the db connection of client
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AVB16_Closed(object sender, System.EventArgs e)
        {
            try
            {
                // Each connection is disconnected only if IsConnected reports it open. An
                // exception from the first DisConnect skips the second one and the clearing of
                // m_objConfig, and goes to the log instead.
                if (m_objBooth.IsConnected())
                {
                    m_objBooth.DisConnect();
                }
                if (m_objCurrentBStatus.IsConnected())
                {
                    m_objCurrentBStatus.DisConnect();
                }
                // Clears the shared configuration object held by RALDATEC.CConfiguration, so any code
                // that reads it after this point sees null.
                RALDATEC.CConfiguration.m_objConfig = null;
            }
            catch (Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }//AVB16_Closed()
        #endregion


        /// <summary>
        /// number of unpaid calls on the given booth
        /// </summary>
        /// <param name="BoothID"></param>
        private int AnyUnpaidCalls(int BoothID)
        {


            // Unlike the other booth lookups in this form, this one has no try/catch. An exception
            // from GetBoothObjectByID, or from reading UnpaidCalls on a null booth, reaches the
            // caller.
            return this.objSoftSwitch.GetBoothObjectByID(BoothID).UnpaidCalls;
        }



        public void ExecuteReport()
        {
            try
            {
                // The dialog receives the booth count as text, taken from the length of
                // objMain.softswitch.BoothsArray.
                UsageReport objRepWnd = new UsageReport(objMain.softswitch.BoothsArray.Length.ToString());
                objRepWnd.StartPosition = FormStartPosition.CenterScreen;
                // Nothing further happens unless the dialog closes with OK. Any other result
                // leaves m_objUsagerep and the cursor untouched.
                if (DialogResult.OK == objRepWnd.ShowDialog())
                {
                    // A LastDays of -1 makes the method call itself to open a fresh UsageReport
                    // dialog. Once that nested call returns, this call goes on to test BTN_OK on
                    // the first dialog below.
                    if (objRepWnd.m_objUsageRep.LastDays == -1)
                    {
                        ExecuteReport();
                    }
                    // The report runs only if BTN_OK's DialogResult is OK at this point; the
                    // assignment after this block sets it back to OK either way.
                    if (objRepWnd.BTN_OK.DialogResult == DialogResult.OK)
                    {
                        CLog.LogMessage(DateTime.Now.ToString() + ":Start Calls Report");
                        //create report
                        m_objUsagerep = objRepWnd.m_objUsageRep;
                        // From here on, m_objUsagerep holds the chosen filter and keeps it after
                        // this method returns, and GetCallData builds its query from it. In the
                        // usage branch, the wait cursor covers the setup and is set back to
                        // Default just before the report window opens.
                        this.Cursor = Cursors.WaitCursor;

                        if (m_objUsagerep.IsUsageReport == true)
                        {
                            CallsReportView call_report = new CallsReportView();

                                // setDateToAndDateFrom is called on the filter object before its
                                // DateFrom and TimeTo values are copied into the report window.
                                m_objUsagerep.setDateToAndDateFrom();

                                // Every filter value is copied into the report window as a string
                                // through ToString. If any of them is null, that call throws, the
                                // outer catch logs it and no report opens.
                                call_report.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                                call_report.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                                call_report.m_UserName = m_objUsagerep.UserName.ToString();
                                call_report.m_BoothName = m_objUsagerep.BoothName.ToString();
                                call_report.m_CalledNumbr = m_objUsagerep.CalledNumber.ToString();
                                call_report.m_DestName = m_objUsagerep.DestName.ToString();
                                call_report.m_Provider = m_objUsagerep.Provider.ToString();
                                call_report.m_ShowCalls = m_objUsagerep.ShowCalls.ToString();
                                call_report.m_Operatorid = m_objUsagerep.OperatorName.ToString();
                                // When AllDays equals "5000", the start time given to the report
                                // is replaced by the text looked up under the AllPrevious key; the
                                // end time is kept.
                                if (m_objUsagerep.AllDays.Equals("5000"))
                                {
                                    call_report.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                                }

                                // The call report is given report type 1; ExecutePaymentReport
                                // gives its views type 2.
                                call_report.m_nReportType = 1;
                                call_report.StartPosition = FormStartPosition.CenterParent;
                                // The cursor returns to Default before ShowDialog, so the modal
                                // report window does not open under a wait cursor.
                                this.Cursor = Cursors.Default;
                                // An exception while the report window is open is logged here and
                                // does not reach the outer catch. BTN_OK is therefore still set
                                // afterwards.
                                try
                                {
                                    call_report.ShowDialog();
                                }
                                catch (Exception ex)
                                {
                                    CLog.LogException(ex);
                                }
                        }
                    }
                    // BTN_OK.DialogResult is set to OK on every path that got past the dialog's OK
                    // result above, whether or not a report opened.
                    objRepWnd.BTN_OK.DialogResult = DialogResult.OK;
                }   
            }
            catch (Exception ex)
            {
                // Any exception that escapes the steps above is logged, and the method returns
                // without opening a report.
                CLog.LogException(ex);
            }
        }// ExecuteReport

        /// <summary>
        /// GetCallData
        /// </summary>
        private System.Data.DataTable GetCallData()
        {
            // If m_objUsagerep is still null, the CreateQueryforUsage call below throws. Nothing
            // in this method catches it, so the exception reaches the caller.
            CCalls calls = new CCalls();
            // This empty DataTable is replaced by the result of GetDataTable, so it is never what
            // the method returns.
            System.Data.DataTable datatable = new System.Data.DataTable();

            string strQuery = m_objUsagerep.CreateQueryforUsage();
            datatable = calls.GetDataTable(strQuery);
            // A null table and a zero-row table both come back as null. A caller needs only one
            // check: a null return means there are no rows to show.
            if (datatable != null && datatable.Rows.Count > 0)
            {
                return datatable;
            }
            else
            {
                return null;
            }
        }// GetCallData

        public void ExecutePaymentReport()
        {
            try
            {
                // The flow matches ExecuteReport but with the Payment_Report dialog. Its
                // m_objUsageRep also replaces m_objUsagerep, so whichever report dialog was
                // confirmed last decides what GetCallData and GetPaymentData query.
                Payment_Report objRepWnd = new Payment_Report(objMain.softswitch.BoothsArray.Length.ToString());
                objRepWnd.StartPosition = FormStartPosition.CenterScreen;
                if (DialogResult.OK == objRepWnd.ShowDialog())
                {
                    // Here too, a LastDays of -1 reopens the dialog through a recursive call.
                    // After that call returns, this one continues with the first dialog.
                    if (objRepWnd.m_objUsageRep.LastDays == -1)
                    {
                        ExecutePaymentReport();
                    }
                    if (objRepWnd.BTN_OK.DialogResult == DialogResult.OK)
                    {
                        CLog.LogMessage(DateTime.Now.ToString() + ":Start Payment Report");
                        //create report
                        m_objUsagerep = objRepWnd.m_objUsageRep;
                        this.Cursor = Cursors.WaitCursor;
                        // A report opens only when IsPaymentReport is true and ReportType is
                        // exactly "Call" or "Data". The == comparison is ordinal and
                        // case-sensitive, and any other ReportType opens no report.
                        if (m_objUsagerep.IsPaymentReport == true)
                        {
                            if (m_objUsagerep.ReportType == "Call")
                            {
                                // "Call" opens PaymentsReportView and "Data" opens
                                // DataPaymentReport. Both receive the same four filter values and
                                // the same AllPrevious substitution for the start time.
                                PaymentsReportView payment_report = new PaymentsReportView();

                                    m_objUsagerep.setDateToAndDateFrom();
                                    m_objUsagerep.setDateToAndDateFrom();

                                    payment_report.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                                    payment_report.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                                    payment_report.m_UserName = m_objUsagerep.UserName.ToString();
                                    payment_report.m_BoothName = m_objUsagerep.BoothName.ToString();

                                    if (m_objUsagerep.AllDays.Equals("5000"))
                                    {
                                        payment_report.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                                    }

                                    payment_report.m_nReportType = 2;
                                    payment_report.StartPosition = FormStartPosition.CenterParent;
                                    this.Cursor = Cursors.Default;
                                    // Unlike the call report, this ShowDialog has no try of its
                                    // own. An exception from the report window goes to the outer
                                    // catch and skips the BTN_OK assignment at the end.
                                    payment_report.ShowDialog();
                            }
                            else if (m_objUsagerep.ReportType == "Data")
                            {
                                DataPaymentReport payment_report = new DataPaymentReport();

                                    m_objUsagerep.setDateToAndDateFrom();
                                    m_objUsagerep.setDateToAndDateFrom();

                                    payment_report.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                                    payment_report.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                                    payment_report.m_UserName = m_objUsagerep.UserName.ToString();
                                    payment_report.m_BoothName = m_objUsagerep.BoothName.ToString();

                                    if (m_objUsagerep.AllDays.Equals("5000"))
                                    {
                                        payment_report.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                                    }

                                    // The data payment view is also given report type 2, the same
                                    // value as the call payment view.
                                    payment_report.m_nReportType = 2;
                                    payment_report.StartPosition = FormStartPosition.CenterParent;
                                    this.Cursor = Cursors.Default;
                                    payment_report.ShowDialog();
                            }
                        }
                    }
                    objRepWnd.BTN_OK.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }// ExecutePaymentReport

        /// <summary>
        /// GetPaymentData
        /// </summary>
        private System.Data.DataTable GetPaymentData()
        {
            CPayments payment = new CPayments();
            System.Data.DataTable datatable = new System.Data.DataTable();

            // CreateQueryforPayment builds the query from the filter that the last confirmed
            // report dialog stored in m_objUsagerep. If that field is null, the call throws to the
            // caller.
            string strQuery = m_objUsagerep.CreateQueryforPayment();
            datatable = payment.GetDataTable(strQuery);
            // As in GetCallData, a missing table and a table with no rows are both returned as
            // null.
            if (datatable != null && datatable.Rows.Count > 0)
            {
                return datatable;
            }
            else
            {
                return null;
            }
        }// GetPaymentData

        /// <summary>
        /// to get the screen resulation
        /// </summary>
        private bool isLesserResolution()
        {
            try
            {
                // Screen.PrimaryScreen.Bounds gives the primary display's size in pixels; no other
                // monitor is considered.
                Rectangle res = Screen.PrimaryScreen.Bounds;
                // The result is false only when both dimensions fit within 1024×768. So 1024×768
                // itself gives false, 1280×720 gives true because the width exceeds 1024, and
                // 800×900 gives true because the height exceeds 768.
                if (res.Width <= 1024 && res.Height <= 768)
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
                // If reading the screen bounds throws, the method returns false, the same result
                // as for a screen within 1024×768.
                return false;
            }
        }//end function
    }
}
