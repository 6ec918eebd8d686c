//********************************************************************
//Name          : AVB24.cs
//Title         : Callshop BillingModule
//*********************************************************************

using System;
using System.Drawing;
using System.Windows.Forms;
using RALDATEC;
using System.IO.Ports;
using System.Threading;
using Microsoft.Reporting.WinForms;
using System.Resources;
using System.Security.Cryptography;
using System.Net.NetworkInformation;
using System.Data.SqlClient;

namespace SynoLor
{
    /// <summary>
    /// Windows form for displaying 24inch (24 BOOTH) screen.
    /// </summary>
    public partial class AVB24 : Form
    {
        #region Event Handlers

        /// <summary>
        /// Handles a click on the billing button strip of booths 5 to 10 on the 24-booth screen.
        /// Each booth has its own handler, which repeats the same steps on that booth's controls,
        /// fields and timers. A handler paints its three image strips as clicked and offers to
        /// close a call still running on the booth. If the booth's data session is running, it
        /// stops the session, prices it through objSoftSwitch and passes the result to
        /// NetEndHandler. Only then does it check for anything unpaid: if there is nothing, it
        /// shows a message and returns; otherwise it opens a modal CallsStatus dialog whose payment
        /// flag decides between a full booth reset and a redisplay of the order total. The tax1 and
        /// tax2 fields and the objPOrders grid are shared by every booth, while the TotalTime,
        /// timer and label fields exist once per booth.
        /// </summary>
        private void BC5_Mid_Click(object sender, EventArgs e)
        {
            try
            {
                // The strip is drawn as three sets (plain, O and _1), each showing the clicked
                // start and middle pictures with a normal end picture. All nine assignments run
                // before any check, so they stay in place even when the handler returns early.
                BC5_Starter.Image = m_objSkin.m_ClickedImages[(int)eButtons.START_CLICKED];
                BC5_END.Image = m_objSkin.m_ClickedImages[(int)eButtons.END_NORMAL];
                BC5_Mid.Image = m_objSkin.m_ClickedImages[(int)eButtons.MID_CLICKED];

                BC5_StarterO.Image = m_objSkin.m_ClickedImages[(int)eButtons.START_CLICKED];
                BC5_ENDO.Image = m_objSkin.m_ClickedImages[(int)eButtons.END_NORMAL];
                BC5_MidO.Image = m_objSkin.m_ClickedImages[(int)eButtons.MID_CLICKED];

                BC5_1_Starter.Image = m_objSkin.m_ClickedImages[(int)eButtons.START_CLICKED];
                BC5_1_END.Image = m_objSkin.m_ClickedImages[(int)eButtons.END_NORMAL];
                BC5_1_Mid.Image = m_objSkin.m_ClickedImages[(int)eButtons.MID_CLICKED];

                string strBoothName = lblBooth5.Text;
                string answer;

                // A call still running on booth 5 is dealt with before any billing. The text of
                // the CheckAndCloseOngoingCalls result picks the branch: "Cancel" leaves at once,
                // "Yes" also clears timer and history, and any other answer carries on without
                // that reset.
                if (CheckForOngoingCallsOnBooth(5))
                {
                    answer = CheckAndCloseOngoingCalls(5).ToString();

                    if (answer.Equals("Cancel"))
                    {
                        return;
                    }
                    else if (answer.Equals("Yes"))
                    {
                        // After the call is closed, the booth timer is re-initialised and the
                        // history box emptied. The UI thread then pauses for one second before the
                        // data session is examined.
                        InitializeTimer(5);
                        Booth5_CallHistory.Text = "";
                        System.Threading.Thread.Sleep(1000);
                    }
                }

                // An enabled stop button is what marks booth 5's data session as running. Swapping
                // the button states returns the booth to idle, and disabling dTimer5 stops the
                // elapsed counter while the session is billed.
                if (btnStop5.Enabled == true)
                {
                    btnStop5.Enabled = false;
                    btnStart5.Enabled = true;
                    dTimer5.Enabled = false;
                    // The seconds of this stint are added to the running total, which is then
                    // shown as a clock time. With TotalTime5 at 120 and ElapsedSeconds5 at 45 the
                    // total becomes 165, and if dTime5 holds 00:00:00 the label reads 00:02:45.
                    // Because the HH:mm:ss format drops the day, 90000 seconds from that base
                    // would show as 01:00:00.
                    TotalTime5 = TotalTime5 + int.Parse(ElapsedSeconds5.ToString());
                    ElapsedTime5 = dTime5.AddSeconds(double.Parse(TotalTime5.ToString()));
                    lblSerfingTime5.Text = ElapsedTime5.ToString("HH:mm:ss");
                    lblDataTimer5.ForeColor = System.Drawing.Color.Black;
                    lblDataTimer5.Text = "00:00:00";
                    // Capturing call
                    lblc14.Visible = false;
                    // The indicator labels hidden here carry index 14 even though they belong to
                    // booth 5.
                    lbli14.Visible = false;
                    lblo14.Visible = false;
                    // Two prices come from the same total. DataRating with the provider rate gives
                    // the buy figure as a decimal. CalculateDataRate with the hourly rate returns
                    // the customer amount as text and writes the tax parts through ref into the
                    // shared tax1 and tax2 fields.
                    decimal decBuyRate = objSoftSwitch.DataRating(int.Parse(TotalTime5.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
                    // The amount label is read back, trimmed and parsed with decimal.Parse in the
                    // current culture. Text that does not parse throws into the catch below after
                    // the session has already been stopped, and NetEndHandler is then not reached.
                    lblSerfingAmount5.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime5.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);

                    //NetEndHandler To Store Call Details and Execute switch Send PMS Function
                    NetEndHandler(5, TotalTime5, decimal.Parse(lblSerfingAmount5.Text.Trim()), decBuyRate);
                }

                // Booth 5 counts as settled only when all three checks hold: AnyUnpaidCalls
                // returns 0, and neither the unpaid data amount nor the unpaid orders on the booth
                // object is above zero. Any one of them positive leads to the payment dialog
                // instead.
                if (AnyUnpaidCalls(5) == 0 && objSoftSwitch.GetBoothObjectByID(5).UnpaidDataAmnt <= 0.00M && objSoftSwitch.GetBoothObjectByID(5).UnpaidOrders <= 0.00M)
                {
                    // Text and caption both come from localised tags. Returning here leaves the
                    // clicked images and any closed session as they are.
                    System.Windows.Forms.MessageBox.Show(CMain.ParseXMLTag("BoothMessage5"), CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    //Open a new window to show the unpaid call details
                    CallsStatus objCallStatus = new CallsStatus(objMain);
                    // The dialog receives the unpaid data and order totals read fresh from the
                    // booth object. Its name field is emptied here and filled from Booth5_Name a
                    // few lines later.
                    objCallStatus.strBoothName = "";
                    objCallStatus.UnpaidDataAmount = objSoftSwitch.GetBoothObjectByID(5).UnpaidDataAmnt;
                    objCallStatus.UnpaidOrders = objSoftSwitch.GetBoothObjectByID(5).UnpaidOrders;
                    objCallStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                    objCallStatus.strBoothName = Booth5_Name.Text;
                    // Prepaid status is decided by comparing the booth type label with the
                    // localised Prepaid tag. The remaining balance is handed over as the label's
                    // displayed text, not as a number.
                    if (lblBooth5Type.Text == CMain.ParseXMLTag("Prepaid"))
                    {
                        objCallStatus.IsPrepaid = true;
                        objCallStatus.RemainingAmount = lblBooth5Balance.Text;
                    }                    
                    objCallStatus.nBoothNumber = 5;
                    // ShowDialog is modal, so the lines below run only after the dialog closes,
                    // and m_paymentReceived is read as the dialog left it.
                    objCallStatus.ShowDialog();

                    if (objCallStatus.m_paymentReceived)
                    {
                        // On payment, the switch's record for booth 5 is reset first. The
                        // form-side figures are then zeroed so the next session's total starts
                        // from 0.
                        objSoftSwitch.ResetBoothValues(5);

                        lblSerfingAmount5.Text = "0.00";
                        lblSerfingTime5.Text = "00:00:00";
                        TotalTime5 = 0;
                        dTimer5.AutoReset = true;
                        lblsum5.Text = "0.00";
                        // objPOrders holds a single grid for all booths, so clearing its
                        // DataSource empties whatever order list it currently shows, not only
                        // booth 5's.
                        objPOrders.dataGridView1.DataSource = null;

                        // The booth timer is stopped before PopulateUnPaidCalls refreshes booth
                        // 5's unpaid list with an empty second argument.
                        StopTimer(5);
                        PopulateUnPaidCalls(5, "");

                        // History text is cleared, along with a timer re-initialisation, only when
                        // it contains the localised LastCallDetails marker. Other history text
                        // stays.
                        if (Booth5_CallHistory.Text.Length > 0 && Booth5_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                        {
                            InitializeTimer(5);
                            Booth5_CallHistory.Text = "";
                        }


                        // The prepaid balance is zeroed on the booth object before
                        // UpdateBalance24Booths redraws the balance, so the zero is what gets
                        // shown.
                        objSoftSwitch.GetBoothObjectByID(5).PrepaidBalance = 0;
                        UpdateBalance24Booths(5); 
                    }
                    else
                    {
                        // Without payment, the order total is shown rounded to CMain.decimalpoint
                        // places. Decimal Math.Round rounds halves to even, so with 2 places 3.456
                        // shows as 3.46 but 2.345 shows as 2.34.
                        lblsum5.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(5).UnpaidOrders, CMain.decimalpoint).ToString();
                        
                        // Orders still owed keep oTimer5 running. With none left, the booth timer
                        // is stopped through StopTimer.
                        if (objSoftSwitch.GetBoothObjectByID(5).UnpaidOrders > 0.00M)
                        {
                            oTimer5.Enabled = true;
                        }
                        else
                        {
                            StopTimer(5);
                        }
                    }
                    
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and not rethrown, so every UI and timer change made
                // before it stays applied.
                RALDATEC.CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Runs the booth 5 sequence for booth 6, using the BC6 strips, TotalTime6, dTimer6,
        /// oTimer6 and the booth 6 labels.
        /// </summary>
        private void BC6_Mid_Click(object sender, EventArgs e)
        {
            try
            {
                BC6_Starter.Image = m_objSkin.m_ClickedImages[(int)eButtons.START_CLICKED];
                BC6_END.Image = m_objSkin.m_ClickedImages[(int)eButtons.END_NORMAL];
                BC6_Mid.Image = m_objSkin.m_ClickedImages[(int)eButtons.MID_CLICKED];

                BC6_StarterO.Image = m_objSkin.m_ClickedImages[(int)eButtons.START_CLICKED];
                BC6_ENDO.Image = m_objSkin.m_ClickedImages[(int)eButtons.END_NORMAL];
                BC6_MidO.Image = m_objSkin.m_ClickedImages[(int)eButtons.MID_CLICKED];

                BC6_1_Starter.Image = m_objSkin.m_ClickedImages[(int)eButtons.START_CLICKED];
                BC6_1_END.Image = m_objSkin.m_ClickedImages[(int)eButtons.END_NORMAL];
                BC6_1_Mid.Image = m_objSkin.m_ClickedImages[(int)eButtons.MID_CLICKED];

                string strBoothName = lblBooth6.Text;
                string answer;

                // For an active call on booth 6, only the "Cancel" answer stops the handler. "Yes"
                // additionally resets the timer and history and waits a second.
                if (CheckForOngoingCallsOnBooth(6))
                {
                    answer = CheckAndCloseOngoingCalls(6).ToString();

                    if (answer.Equals("Cancel"))
                    {
                        return;
                    }
                    else if (answer.Equals("Yes"))
                    {
                        InitializeTimer(6);
                        Booth6_CallHistory.Text = "";
                        System.Threading.Thread.Sleep(1000);
                    }
                }

                // Booth 6's session is billed only while btnStop6 is enabled, meaning a session is
                // in progress.
                if (btnStop6.Enabled == true)
                {
                    btnStop6.Enabled = false;
                    btnStart6.Enabled = true;
                    dTimer6.Enabled = false;
                    // For example, a stored total of 3600 plus 60 new seconds gives 3660. If
                    // dTime6 starts at midnight, that shows as 01:01:00.
                    TotalTime6 = TotalTime6 + int.Parse(ElapsedSeconds6.ToString());
                    ElapsedTime6 = dTime6.AddSeconds(double.Parse(TotalTime6.ToString()));
                    lblSerfingTime6.Text = ElapsedTime6.ToString("HH:mm:ss");
                    lblDataTimer6.ForeColor = System.Drawing.Color.Black;
                    lblDataTimer6.Text = "00:00:00";
                    // Capturing call
                    lblc17.Visible = false;
                    // Booth 6's indicator labels are numbered 17, three above booth 5's.
                    lbli17.Visible = false;
                    lblo17.Visible = false;
                    // The buy figure and the sale amount both derive from TotalTime6. The ref call
                    // overwrites tax1 and tax2, which then hold booth 6's taxes until another
                    // booth is priced.
                    decimal decBuyRate = objSoftSwitch.DataRating(int.Parse(TotalTime6.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
                    lblSerfingAmount6.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime6.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);

                    //NetEndHandler To Store Call Details and Execute switch Send PMS Function
                    NetEndHandler(6, TotalTime6, decimal.Parse(lblSerfingAmount6.Text.Trim()), decBuyRate);
                }

                // Unpaid calls, unpaid data amount and unpaid orders must all be zero or below for
                // booth 6 to skip the dialog.
                if (AnyUnpaidCalls(6) == 0 && objSoftSwitch.GetBoothObjectByID(6).UnpaidDataAmnt <= 0.00M && objSoftSwitch.GetBoothObjectByID(6).UnpaidOrders <= 0.00M)
                {
                    // Booth 6 has its own BoothMessage6 tag for the nothing-owed message.
                    System.Windows.Forms.MessageBox.Show(CMain.ParseXMLTag("BoothMessage6"), CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    //Open a new window to show the unpaid call details
                    CallsStatus objCallStatus = new CallsStatus(objMain);
                    objCallStatus.strBoothName = "";
                    objCallStatus.UnpaidDataAmount = objSoftSwitch.GetBoothObjectByID(6).UnpaidDataAmnt;
                    objCallStatus.UnpaidOrders = objSoftSwitch.GetBoothObjectByID(6).UnpaidOrders;
                    objCallStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                    objCallStatus.strBoothName = Booth6_Name.Text;
                    // The prepaid flag and balance text are set only for booth 6 when its type
                    // label matches the Prepaid tag. Otherwise the dialog keeps its own defaults.
                    if (lblBooth6Type.Text == CMain.ParseXMLTag("Prepaid"))
                    {
                        objCallStatus.IsPrepaid = true;
                        objCallStatus.RemainingAmount = lblBooth6Balance.Text;
                    }                    
                    objCallStatus.nBoothNumber = 6;
                    // nBoothNumber tells the dialog to work on booth 6. The handler waits here
                    // until the dialog is closed.
                    objCallStatus.ShowDialog();

                    if (objCallStatus.m_paymentReceived)
                    {

                        // Payment resets booth 6 both on the switch and on the form, including
                        // TotalTime6 and the shared order grid.
                        objSoftSwitch.ResetBoothValues(6);

                        lblSerfingAmount6.Text = "0.00";
                        lblSerfingTime6.Text = "00:00:00";
                        TotalTime6 = 0;
                        dTimer6.AutoReset = true;
                        lblsum6.Text = "0.00";
                        objPOrders.dataGridView1.DataSource = null;

                        StopTimer(6);
                        PopulateUnPaidCalls(6, "");

                        // The call history is reset only if it holds last-call details.
                        if (Booth6_CallHistory.Text.Length > 0 && Booth6_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                        {
                            InitializeTimer(6);
                            Booth6_CallHistory.Text = "";
                        }

                        // The balance is cleared on the booth object first, so
                        // UpdateBalance24Booths shows booth 6 at zero.
                        objSoftSwitch.GetBoothObjectByID(6).PrepaidBalance = 0;
                        UpdateBalance24Booths(6); 
                    }
                    else
                    {
                        // With 2 decimal places, an unpaid order total of 10.005 shows as 10.00
                        // under round-half-even.
                        lblsum6.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(6).UnpaidOrders, CMain.decimalpoint).ToString();
                        
                        // oTimer6 is re-enabled only while booth 6 still owes for orders.
                        if (objSoftSwitch.GetBoothObjectByID(6).UnpaidOrders > 0.00M)
                        {
                            oTimer6.Enabled = true;
                        }
                        else
                        {
                            StopTimer(6);
                        }
                    }
                    
                }
            }
            catch (Exception ex)
            {
                // Errors anywhere in the booth 6 steps end up only in the log.
                RALDATEC.CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Carries out the same sequence for booth 7 with its BC7 strips, TotalTime7, dTimer7 and
        /// oTimer7. Its name refers to the start image rather than the middle one.
        /// </summary>
        private void BC7_Starter_Click(object sender, EventArgs e)
        {
            try
            {
                BC7_Starter.Image = m_objSkin.m_ClickedImages[(int)eButtons.START_CLICKED];
                BC7_END.Image = m_objSkin.m_ClickedImages[(int)eButtons.END_NORMAL];
                BC7_Mid.Image = m_objSkin.m_ClickedImages[(int)eButtons.MID_CLICKED];

                BC7_StarterO.Image = m_objSkin.m_ClickedImages[(int)eButtons.START_CLICKED];
                BC7_ENDO.Image = m_objSkin.m_ClickedImages[(int)eButtons.END_NORMAL];
                BC7_MidO.Image = m_objSkin.m_ClickedImages[(int)eButtons.MID_CLICKED];

                BC7_1_Starter.Image = m_objSkin.m_ClickedImages[(int)eButtons.START_CLICKED];
                BC7_1_END.Image = m_objSkin.m_ClickedImages[(int)eButtons.END_NORMAL];
                BC7_1_Mid.Image = m_objSkin.m_ClickedImages[(int)eButtons.MID_CLICKED];

                string strBoothName = lblBooth7.Text;
                string answer;

                // An ongoing call on booth 7 must be resolved before the session and payment steps
                // run.
                if (CheckForOngoingCallsOnBooth(7))
                {
                    answer = CheckAndCloseOngoingCalls(7).ToString();

                    if (answer.Equals("Cancel"))
                    {
                        return;
                    }
                    else if (answer.Equals("Yes"))
                    {
                        InitializeTimer(7);
                        Booth7_CallHistory.Text = "";
                        System.Threading.Thread.Sleep(1000);
                    }
                }

                // Closing booth 7's data session disables stop, enables start and halts dTimer7
                // before the total is updated.
                if (btnStop7.Enabled == true)
                {
                    btnStop7.Enabled = false;
                    btnStart7.Enabled = true;
                    dTimer7.Enabled = false;
                    // ElapsedSeconds7 is added to the accumulated TotalTime7. It passes through
                    // ToString and int.Parse, so a value that is not a whole number throws into
                    // the catch.
                    TotalTime7 = TotalTime7 + int.Parse(ElapsedSeconds7.ToString());
                    ElapsedTime7 = dTime7.AddSeconds(double.Parse(TotalTime7.ToString()));
                    lblSerfingTime7.Text = ElapsedTime7.ToString("HH:mm:ss");
                    lblDataTimer7.ForeColor = System.Drawing.Color.Black;
                    lblDataTimer7.Text = "00:00:00";
                    // Capturing call
                    lblc20.Visible = false;
                    // Booth 7's indicator labels use index 20.
                    lbli20.Visible = false;
                    lblo20.Visible = false;
                    // Cost and sale price for booth 7's session are computed from the updated
                    // total. NetEndHandler then receives both figures together with the total
                    // seconds.
                    decimal decBuyRate = objSoftSwitch.DataRating(int.Parse(TotalTime7.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
                    lblSerfingAmount7.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime7.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);

                    //NetEndHandler To Store Call Details and Execute switch Send PMS Function
                    NetEndHandler(7, TotalTime7, decimal.Parse(lblSerfingAmount7.Text.Trim()), decBuyRate);
                }

                // A positive value in any of the three unpaid measures sends booth 7 to the
                // dialog.
                if (AnyUnpaidCalls(7) == 0 && objSoftSwitch.GetBoothObjectByID(7).UnpaidDataAmnt <= 0.00M && objSoftSwitch.GetBoothObjectByID(7).UnpaidOrders <= 0.00M)
                {
                    System.Windows.Forms.MessageBox.Show(CMain.ParseXMLTag("BoothMessage7"), CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    //Open a new window to show the unpaid call details
                    CallsStatus objCallStatus = new CallsStatus(objMain);
                    objCallStatus.strBoothName = "";
                    objCallStatus.UnpaidDataAmount = objSoftSwitch.GetBoothObjectByID(7).UnpaidDataAmnt;
                    objCallStatus.UnpaidOrders = objSoftSwitch.GetBoothObjectByID(7).UnpaidOrders;
                    objCallStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                    objCallStatus.strBoothName = Booth7_Name.Text;
                    // For a prepaid booth 7, the dialog is also given the balance label's text.
                    if (lblBooth7Type.Text == CMain.ParseXMLTag("Prepaid"))
                    {
                        objCallStatus.IsPrepaid = true;
                        objCallStatus.RemainingAmount = lblBooth7Balance.Text;
                    }                    
                    objCallStatus.nBoothNumber = 7;
                    // Booth 7's dialog blocks until closed. Its m_paymentReceived flag then
                    // chooses between reset and redisplay.
                    objCallStatus.ShowDialog();

                    if (objCallStatus.m_paymentReceived)
                    {
                        objSoftSwitch.ResetBoothValues(7);

                        lblSerfingAmount7.Text = "0.00";
                        lblSerfingTime7.Text = "00:00:00";
                        TotalTime7 = 0;
                        dTimer7.AutoReset = true;
                        lblsum7.Text = "0.00";
                        // Clearing the shared order grid affects its current content whichever
                        // booth that belongs to.
                        objPOrders.dataGridView1.DataSource = null;


                        StopTimer(7);
                        PopulateUnPaidCalls(7, "");

                        // Only history text marked with last-call details triggers
                        // InitializeTimer(7) and a cleared history box.
                        if (Booth7_CallHistory.Text.Length > 0 && Booth7_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                        {
                            InitializeTimer(7);
                            Booth7_CallHistory.Text = "";
                        }

                        // Booth 7's prepaid balance is zeroed before the 24-booth balance display
                        // is refreshed.
                        objSoftSwitch.GetBoothObjectByID(7).PrepaidBalance = 0;
                        UpdateBalance24Booths(7); 
                    }
                    else
                    {
                        // When booth 7 is left unpaid, lblsum7 shows the order total rounded to
                        // the configured decimal places.
                        lblsum7.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(7).UnpaidOrders, CMain.decimalpoint).ToString();

                        // A positive order total keeps oTimer7 on. A zero or negative total stops
                        // booth 7's timer.
                        if (objSoftSwitch.GetBoothObjectByID(7).UnpaidOrders > 0.00M)
                        {
                            oTimer7.Enabled = true;
                        }
                        else
                        {
                            StopTimer(7);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures in booth 7's handler are logged and never reach the caller.
                RALDATEC.CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Applies the common booth sequence to booth 8, using the BC8 strips, TotalTime8, dTimer8
        /// and oTimer8.
        /// </summary>
        private void BC8_Mid_Click(object sender, EventArgs e)
        {
            try
            {
                BC8_Starter.Image = m_objSkin.m_ClickedImages[(int)eButtons.START_CLICKED];
                BC8_END.Image = m_objSkin.m_ClickedImages[(int)eButtons.END_NORMAL];
                BC8_Mid.Image = m_objSkin.m_ClickedImages[(int)eButtons.MID_CLICKED];

                BC8_StarterO.Image = m_objSkin.m_ClickedImages[(int)eButtons.START_CLICKED];
                BC8_ENDO.Image = m_objSkin.m_ClickedImages[(int)eButtons.END_NORMAL];
                BC8_MidO.Image = m_objSkin.m_ClickedImages[(int)eButtons.MID_CLICKED];

                BC8_1_Starter.Image = m_objSkin.m_ClickedImages[(int)eButtons.START_CLICKED];
                BC8_1_END.Image = m_objSkin.m_ClickedImages[(int)eButtons.END_NORMAL];
                BC8_1_Mid.Image = m_objSkin.m_ClickedImages[(int)eButtons.MID_CLICKED];

                string strBoothName = lblBooth8.Text;
                string answer;

                // Booth 8 proceeds past the ongoing-call check unless the answer text is "Cancel".
                if (CheckForOngoingCallsOnBooth(8))
                {
                    answer = CheckAndCloseOngoingCalls(8).ToString();

                    if (answer.Equals("Cancel"))
                    {
                        return;
                    }
                    else if (answer.Equals("Yes"))
                    {
                        InitializeTimer(8);
                        Booth8_CallHistory.Text = "";
                        // The one-second pause blocks the form before booth 8's data session is
                        // examined.
                        System.Threading.Thread.Sleep(1000);
                    }
                }

                // btnStop8 being enabled is the only sign the code uses that booth 8 is
                // mid-session.
                if (btnStop8.Enabled == true)
                {
                    btnStop8.Enabled = false;
                    btnStart8.Enabled = true;
                    dTimer8.Enabled = false;
                    // With TotalTime8 at 0 and a 3599-second stint, the total becomes 3599,
                    // displayed as 00:59:59 from a midnight base.
                    TotalTime8 = TotalTime8 + int.Parse(ElapsedSeconds8.ToString());
                    ElapsedTime8 = dTime8.AddSeconds(double.Parse(TotalTime8.ToString()));
                    lblSerfingTime8.Text = ElapsedTime8.ToString("HH:mm:ss");
                    lblDataTimer8.ForeColor = System.Drawing.Color.Black;
                    lblDataTimer8.Text = "00:00:00";
                    // Capturing call
                    lblc23.Visible = false;
                    lbli23.Visible = false;
                    // Booth 8's indicators carry index 23.
                    lblo23.Visible = false;
                    // The provider-rate figure is the buy price, and the hourly-rate text is the
                    // amount shown and charged. Both use the same interval settings from
                    // objDataRate.
                    decimal decBuyRate = objSoftSwitch.DataRating(int.Parse(TotalTime8.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
                    lblSerfingAmount8.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime8.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);

                    //NetEndHandler To Store Call Details and Execute switch Send PMS Function
                    NetEndHandler(8, TotalTime8, decimal.Parse(lblSerfingAmount8.Text.Trim()), decBuyRate);
                }

                // Booth 8 shows the no-unpaid message only when every unpaid measure is zero or
                // below.
                if (AnyUnpaidCalls(8) == 0 && objSoftSwitch.GetBoothObjectByID(8).UnpaidDataAmnt <= 0.00M && objSoftSwitch.GetBoothObjectByID(8).UnpaidOrders <= 0.00M)
                {
                    // The message uses the BoothMessage8 tag.
                    System.Windows.Forms.MessageBox.Show(CMain.ParseXMLTag("BoothMessage8"), CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    //Open a new window to show the unpaid call details
                    CallsStatus objCallStatus = new CallsStatus(objMain);
                    objCallStatus.strBoothName = "";
                    objCallStatus.UnpaidDataAmount = objSoftSwitch.GetBoothObjectByID(8).UnpaidDataAmnt;
                    objCallStatus.UnpaidOrders = objSoftSwitch.GetBoothObjectByID(8).UnpaidOrders;
                    objCallStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                    objCallStatus.strBoothName = Booth8_Name.Text;
                    // Prepaid detection for booth 8 depends on its type label exactly matching the
                    // localised tag text.
                    if (lblBooth8Type.Text == CMain.ParseXMLTag("Prepaid"))
                    {
                        objCallStatus.IsPrepaid = true;
                        objCallStatus.RemainingAmount = lblBooth8Balance.Text;
                    }                    
                    objCallStatus.nBoothNumber = 8;
                    // Nothing after this call runs until booth 8's dialog has been closed.
                    objCallStatus.ShowDialog();

                    if (objCallStatus.m_paymentReceived)
                    {
                        // Booth 8's reset clears the switch record, the displayed amount and time,
                        // TotalTime8 and the order sum.
                        objSoftSwitch.ResetBoothValues(8);

                        lblSerfingAmount8.Text = "0.00";
                        lblSerfingTime8.Text = "00:00:00";
                        TotalTime8 = 0;
                        dTimer8.AutoReset = true;
                        lblsum8.Text = "0.00";
                        objPOrders.dataGridView1.DataSource = null;


                        // StopTimer runs before the unpaid-call list is rebuilt.
                        StopTimer(8);
                        PopulateUnPaidCalls(8, "");

                        if (Booth8_CallHistory.Text.Length > 0 && Booth8_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                        {
                            InitializeTimer(8);
                            Booth8_CallHistory.Text = "";
                        }

                        // Zeroing PrepaidBalance before UpdateBalance24Booths makes booth 8's
                        // display show no balance after payment.
                        objSoftSwitch.GetBoothObjectByID(8).PrepaidBalance = 0;
                        UpdateBalance24Booths(8); 
                    }
                    else
                    {
                        // The unpaid order total for booth 8 is rounded to CMain.decimalpoint
                        // places for display.
                        lblsum8.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(8).UnpaidOrders, CMain.decimalpoint).ToString();

                        if (objSoftSwitch.GetBoothObjectByID(8).UnpaidOrders > 0.00M)
                        {
                            oTimer8.Enabled = true;
                        }
                        else
                        {
                            StopTimer(8);
                        }
                    }
                    
                }
            }
            catch (Exception ex)
            {
                // Exceptions from booth 8's steps are written to the log only.
                RALDATEC.CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Applies the same booth sequence to booth 9, using the BC9 strips, TotalTime9, dTimer9
        /// and oTimer9.
        /// </summary>
        private void BC9_Mid_Click(object sender, EventArgs e)
        {
            try
            {
                BC9_Starter.Image = m_objSkin.m_ClickedImages[(int)eButtons.START_CLICKED];
                BC9_END.Image = m_objSkin.m_ClickedImages[(int)eButtons.END_NORMAL];
                BC9_Mid.Image = m_objSkin.m_ClickedImages[(int)eButtons.MID_CLICKED];

                BC9_StarterO.Image = m_objSkin.m_ClickedImages[(int)eButtons.START_CLICKED];
                BC9_ENDO.Image = m_objSkin.m_ClickedImages[(int)eButtons.END_NORMAL];
                BC9_MidO.Image = m_objSkin.m_ClickedImages[(int)eButtons.MID_CLICKED];

                BC9_1_Starter.Image = m_objSkin.m_ClickedImages[(int)eButtons.START_CLICKED];
                BC9_1_END.Image = m_objSkin.m_ClickedImages[(int)eButtons.END_NORMAL];
                BC9_1_Mid.Image = m_objSkin.m_ClickedImages[(int)eButtons.MID_CLICKED];

                string strBoothName = lblBooth9.Text;
                string answer;

                // Any running call on booth 9 is checked first. A "Cancel" answer leaves the booth
                // untouched apart from the images.
                if (CheckForOngoingCallsOnBooth(9))
                {
                    answer = CheckAndCloseOngoingCalls(9).ToString();

                    if (answer.Equals("Cancel"))
                    {
                        return;
                    }
                    else if (answer.Equals("Yes"))
                    {
                        InitializeTimer(9);
                        Booth9_CallHistory.Text = "";
                        System.Threading.Thread.Sleep(1000);
                    }
                }

                // Booth 9's session billing runs only while its stop button is enabled.
                if (btnStop9.Enabled == true)
                {
                    btnStop9.Enabled = false;
                    btnStart9.Enabled = true;
                    dTimer9.Enabled = false;
                    // New seconds are added before display. For example, 59 stored plus 1 new
                    // gives 60, shown as 00:01:00 if dTime9 is midnight.
                    TotalTime9 = TotalTime9 + int.Parse(ElapsedSeconds9.ToString());
                    ElapsedTime9 = dTime9.AddSeconds(double.Parse(TotalTime9.ToString()));
                    lblSerfingTime9.Text = ElapsedTime9.ToString("HH:mm:ss");
                    lblDataTimer9.ForeColor = System.Drawing.Color.Black;
                    lblDataTimer9.Text = "00:00:00";
                    // Capturing call
                    lblc26.Visible = false;
                    lbli26.Visible = false;
                    // Booth 9's indicator labels use index 26.
                    lblo26.Visible = false;
                    // Booth 9's cost and charge come from TotalTime9. The tax parts land in the
                    // shared tax1 and tax2.
                    decimal decBuyRate = objSoftSwitch.DataRating(int.Parse(TotalTime9.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
                    lblSerfingAmount9.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime9.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);

                    //NetEndHandler To Store Call Details and Execute switch Send PMS Function
                    NetEndHandler(9, TotalTime9, decimal.Parse(lblSerfingAmount9.Text.Trim()), decBuyRate);
                }

                // Booth 9 opens the dialog if it has unpaid calls or any positive unpaid data or
                // order amount.
                if (AnyUnpaidCalls(9) == 0 && objSoftSwitch.GetBoothObjectByID(9).UnpaidDataAmnt <= 0.00M && objSoftSwitch.GetBoothObjectByID(9).UnpaidOrders <= 0.00M)
                {
                    // The message text joins the shared BoothMessage0 tag and the digit 9
                    // directly, with no separator.
                    System.Windows.Forms.MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + "9", CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    //Open a new window to show the unpaid call details
                    CallsStatus objCallStatus = new CallsStatus(objMain);
                    objCallStatus.strBoothName = "";
                    objCallStatus.UnpaidDataAmount = objSoftSwitch.GetBoothObjectByID(9).UnpaidDataAmnt;
                    objCallStatus.UnpaidOrders = objSoftSwitch.GetBoothObjectByID(9).UnpaidOrders;
                    objCallStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                    objCallStatus.strBoothName = Booth9_Name.Text;
                    // The prepaid status and the remaining balance text for booth 9 come from its
                    // labels.
                    if (lblBooth9Type.Text == CMain.ParseXMLTag("Prepaid"))
                    {
                        objCallStatus.IsPrepaid = true;
                        objCallStatus.RemainingAmount = lblBooth9Balance.Text;
                    }      
                    objCallStatus.nBoothNumber = 9;
                    // The dialog for booth 9 is modal. Payment is judged from its flag after it
                    // closes.
                    objCallStatus.ShowDialog();

                    if (objCallStatus.m_paymentReceived)
                    {
                        // On payment, booth 9's values are reset in the switch and then on the
                        // form.
                        objSoftSwitch.ResetBoothValues(9);

                        lblSerfingAmount9.Text = "0.00";
                        lblSerfingTime9.Text = "00:00:00";
                        TotalTime9 = 0;
                        dTimer9.AutoReset = true;
                        lblsum9.Text = "0.00";
                        objPOrders.dataGridView1.DataSource = null;


                        StopTimer(9);
                        PopulateUnPaidCalls(9, "");

                        // The last-call details marker in the history text decides whether booth
                        // 9's timer is re-initialised.
                        if (Booth9_CallHistory.Text.Length > 0 && Booth9_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                        {
                            InitializeTimer(9);
                            Booth9_CallHistory.Text = "";
                        }

                        // The booth 9 prepaid balance is set to zero, then its displayed balance
                        // is refreshed.
                        objSoftSwitch.GetBoothObjectByID(9).PrepaidBalance = 0;
                        UpdateBalance24Booths(9); 
                    }
                    else
                    {
                        // With 0 decimal places, an unpaid order total of 2.5 would show as 2
                        // under round-half-even.
                        lblsum9.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(9).UnpaidOrders, CMain.decimalpoint).ToString();

                        // Booth 9's order timer restarts only while orders remain unpaid.
                        if (objSoftSwitch.GetBoothObjectByID(9).UnpaidOrders > 0.00M)
                        {
                            oTimer9.Enabled = true;
                        }
                        else
                        {
                            StopTimer(9);
                        }
                    }
                    
                }
            }
            catch (Exception ex)
            {
                // Booth 9's errors are logged and swallowed.
                RALDATEC.CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Applies the same booth sequence to booth 10, using the BC10 strips, TotalTime10,
        /// dTimer10 and oTimer10.
        /// </summary>
        private void BC10_Mid_Click(object sender, EventArgs e)
        {
            try
            {
                BC10_Starter.Image = m_objSkin.m_ClickedImages[(int)eButtons.START_CLICKED];
                BC10_END.Image = m_objSkin.m_ClickedImages[(int)eButtons.END_NORMAL];
                BC10_Mid.Image = m_objSkin.m_ClickedImages[(int)eButtons.MID_CLICKED];

                BC10_StarterO.Image = m_objSkin.m_ClickedImages[(int)eButtons.START_CLICKED];
                BC10_ENDO.Image = m_objSkin.m_ClickedImages[(int)eButtons.END_NORMAL];
                BC10_MidO.Image = m_objSkin.m_ClickedImages[(int)eButtons.MID_CLICKED];

                BC10_1_Starter.Image = m_objSkin.m_ClickedImages[(int)eButtons.START_CLICKED];
                BC10_1_END.Image = m_objSkin.m_ClickedImages[(int)eButtons.END_NORMAL];
                BC10_1_Mid.Image = m_objSkin.m_ClickedImages[(int)eButtons.MID_CLICKED];

                string strBoothName = lblBooth10.Text;
                string answer;

                // Booth 10's ongoing call must be closed or declined before billing continues.
                if (CheckForOngoingCallsOnBooth(10))
                {
                    answer = CheckAndCloseOngoingCalls(10).ToString();

                    if (answer.Equals("Cancel"))
                    {
                        return;
                    }
                    else if (answer.Equals("Yes"))
                    {
                        InitializeTimer(10);
                        Booth10_CallHistory.Text = "";
                        System.Threading.Thread.Sleep(1000);
                    }
                }

                // An active session on booth 10 is stopped, accumulated and priced here.
                if (btnStop10.Enabled == true)
                {
                    btnStop10.Enabled = false;
                    btnStart10.Enabled = true;
                    dTimer10.Enabled = false;
                    // TotalTime10 keeps growing across stints until a payment resets it to 0.
                    TotalTime10 = TotalTime10 + int.Parse(ElapsedSeconds10.ToString());
                    ElapsedTime10 = dTime10.AddSeconds(double.Parse(TotalTime10.ToString()));
                    lblSerfingTime10.Text = ElapsedTime10.ToString("HH:mm:ss");
                    lblDataTimer10.ForeColor = System.Drawing.Color.Black;
                    lblDataTimer10.Text = "00:00:00";
                    // Capturing call
                    lblc29.Visible = false;
                    lbli29.Visible = false;
                    // Booth 10's indicator labels carry index 29.
                    lblo29.Visible = false;
                    // Buy and sale figures for booth 10 are computed from the new total before
                    // NetEndHandler records them.
                    decimal decBuyRate = objSoftSwitch.DataRating(int.Parse(TotalTime10.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
                    lblSerfingAmount10.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime10.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);

                    //NetEndHandler To Store Call Details and Execute switch Send PMS Function
                    NetEndHandler(10, TotalTime10, decimal.Parse(lblSerfingAmount10.Text.Trim()), decBuyRate);
                }

                // Booth 10 is treated as settled only when all three unpaid checks show nothing
                // owed.
                if (AnyUnpaidCalls(10) == 0 && objSoftSwitch.GetBoothObjectByID(10).UnpaidDataAmnt <= 0.00M && objSoftSwitch.GetBoothObjectByID(10).UnpaidOrders <= 0.00M)
                {
                    // The message appends " 10", with a leading space, to the shared BoothMessage0
                    // tag.
                    System.Windows.Forms.MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + " 10", CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    //Open a new window to show the unpaid call details
                    CallsStatus objCallStatus = new CallsStatus(objMain);
                    objCallStatus.strBoothName = "";
                    objCallStatus.UnpaidDataAmount = objSoftSwitch.GetBoothObjectByID(10).UnpaidDataAmnt;
                    objCallStatus.UnpaidOrders = objSoftSwitch.GetBoothObjectByID(10).UnpaidOrders;
                    objCallStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                    objCallStatus.strBoothName = Booth10_Name.Text;
                    // For a prepaid booth 10, the dialog gets the prepaid flag and the balance
                    // label text.
                    if (lblBooth10Type.Text == CMain.ParseXMLTag("Prepaid"))
                    {
                        objCallStatus.IsPrepaid = true;
                        objCallStatus.RemainingAmount = lblBooth10Balance.Text;
                    }      
                    objCallStatus.nBoothNumber = 10;
                    // The handler waits on booth 10's modal dialog before reading whether payment
                    // was received.
                    objCallStatus.ShowDialog();

                    if (objCallStatus.m_paymentReceived)
                    {
                        // Booth 10's switch values, labels, total, order sum and the shared order
                        // grid are all cleared after payment.
                        objSoftSwitch.ResetBoothValues(10);
                        lblSerfingAmount10.Text = "0.00";
                        lblSerfingTime10.Text = "00:00:00";
                        TotalTime10 = 0;
                        dTimer10.AutoReset = true;
                        lblsum10.Text = "0.00";
                        objPOrders.dataGridView1.DataSource = null;


                        StopTimer(10);
                        PopulateUnPaidCalls(10, "");

                        // History showing last-call details is cleared and booth 10's timer
                        // re-initialised. Other history text is kept.
                        if (Booth10_CallHistory.Text.Length > 0 && Booth10_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                        {
                            InitializeTimer(10);
                            Booth10_CallHistory.Text = "";
                        }  

                        // Booth 10's prepaid balance is zeroed before the balance display is
                        // updated.
                        objSoftSwitch.GetBoothObjectByID(10).PrepaidBalance = 0;
                        UpdateBalance24Booths(10); 
                    }
                    else
                    {
                        // Without payment, booth 10 shows its rounded unpaid order total.
                        lblsum10.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(10).UnpaidOrders, CMain.decimalpoint).ToString();

                        // A remaining order balance re-enables oTimer10. Otherwise booth 10's
                        // timer is stopped.
                        if (objSoftSwitch.GetBoothObjectByID(10).UnpaidOrders > 0.00M)
                        {
                            oTimer10.Enabled = true;
                        }
                        else
                        {
                            StopTimer(10);
                        }
                    }
                    
                }
            }
            catch (Exception ex)
            {
                // Any exception in booth 10's handler is logged, and the handler simply ends.
                RALDATEC.CLog.LogException(ex);
            }
        }

        #endregion
    }
}
