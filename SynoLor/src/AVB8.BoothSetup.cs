/*
 * Shows and settles what each of eight booths on the main form owes for calls, data sessions and
 * orders. Booth state is read through objSoftSwitch.GetBoothObjectByID, and each booth number maps
 * to its own labels, timers and buttons, either through a switch or through a separate
 * BCn_Mid_Click handler. The Check methods walk booth IDs from 1 and write amounts into those
 * labels; the orders check also turns on that booth's oTimer. A settlement click may first end a
 * live call, then stops and bills a running data session, returns early when nothing is owed, and
 * otherwise shows the modal CallsStatus dialog. Only when that dialog reports payment are the
 * booth's soft-switch values and labels reset.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Resources;
using System.IO.Ports;
using RALDATEC;
using Microsoft.Win32;

namespace SynoLor
{
    public partial class AVB8 : Form
    {

        #region "Populate Unpaid Calls"
        //This function is to fill in the unpaid call and call charges part for each booth on the main screen
        public void PopulateUnPaidCalls(int BoothID, string msg)
        {
            // All three strings stay empty unless the booth has unpaid calls, so the assignments
            // in the switch below blank that booth's details, charges and heading labels when
            // nothing is owed.
            string strUnpaidCalls = "";
            string strCallDetails = "";
            string strCallCharges = "";
            CSBooths objBooth = objSoftSwitch.GetBoothObjectByID(BoothID);
            if (objBooth.UnpaidCalls > 0)
            {
                strCallDetails = CMain.ParseXMLTag("Calls") + ": " + objBooth.UnpaidCalls;
                // CallDuration is turned into text and parsed back as a float before ConvertToTime
                // formats it, so its text form must be readable by float.Parse.
                strCallDetails = strCallDetails + "\n" + CMain.ParseXMLTag("Duration") + ": " + ConvertToTime(float.Parse(objBooth.CallDuration.ToString()));

                // The charges line is the localized Charges tag, the configured currency and
                // UnpaidAmount in its default ToString form, with no rounding here.
                strCallCharges = CMain.ParseXMLTag("Charges") + " " + CConfiguration.m_objConfig.Currency + " " + objBooth.UnpaidAmount;

                // A colon is added to the heading tag, which replaces the plain tag that
                // CheckforUnpaidCalls writes just before it calls this method.
                strUnpaidCalls = CMain.ParseXMLTag("UnpaidCalls") + ":";
            }
            else
            {
                strCallDetails = "";
            }
            // Only IDs 1 to 8 have labels; any other ID still builds the strings but changes
            // nothing on screen.
            switch (BoothID)
            {
                case 1:
                    Booth1_UnpaidCalls.Text = strCallDetails;
                    lblCharges1.Text = strCallCharges;
                    lblBooth1_Heading.Text = strUnpaidCalls;
                    break;
                case 2:
                    Booth2_UnpaidCalls.Text = strCallDetails;
                    lblCharges2.Text = strCallCharges;
                    lblBooth2_Heading.Text = strUnpaidCalls;
                    break;
                case 3:
                    Booth3_UnpaidCalls.Text = strCallDetails;
                    lblCharges3.Text = strCallCharges;
                    lblBooth3_Heading.Text = strUnpaidCalls;
                    break;

                case 4:
                    Booth4_UnpaidCalls.Text = strCallDetails;
                    lblCharges4.Text = strCallCharges;
                    lblBooth4_Heading.Text = strUnpaidCalls;
                    break;
                case 5:
                    Booth5_UnpaidCalls.Text = strCallDetails;
                    lblCharges5.Text = strCallCharges;
                    lblBooth5_Heading.Text = strUnpaidCalls;
                    break;
                case 6:
                    Booth6_UnpaidCalls.Text = strCallDetails;
                    lblCharges6.Text = strCallCharges;
                    lblBooth6_Heading.Text = strUnpaidCalls;
                    break;
                case 7:
                    Booth7_UnpaidCalls.Text = strCallDetails;
                    lblCharges7.Text = strCallCharges;
                    lblBooth7_Heading.Text = strUnpaidCalls;
                    break;
                case 8:
                    Booth8_UnpaidCalls.Text = strCallDetails;
                    lblCharges8.Text = strCallCharges;
                    lblBooth8_Heading.Text = strUnpaidCalls;
                    break;
            }
        }
        #endregion

        #region "Load Booth Names"
        //This function loads the booth names from database to the UI
        private void LoadBoothNames()
        {
            // One CBooth instance serves all eight lookups, and each name goes into the label for
            // its fixed ID, 1 to 8.
            RALDATEC.CBooth objBooth = new RALDATEC.CBooth();
            lblBooth1.Text = objBooth.GetBoothNameByID(1);
            lblBooth2.Text = objBooth.GetBoothNameByID(2);
            lblBooth3.Text = objBooth.GetBoothNameByID(3);
            lblBooth4.Text = objBooth.GetBoothNameByID(4);
            lblBooth5.Text = objBooth.GetBoothNameByID(5);
            lblBooth6.Text = objBooth.GetBoothNameByID(6);
            lblBooth7.Text = objBooth.GetBoothNameByID(7);
            lblBooth8.Text = objBooth.GetBoothNameByID(8);
        }
        #endregion

        private void InitializeBooths()
        {
        }

        /// <summary>
        /// Refreshes the call labels of each booth that still has unpaid calls; booths with none
        /// are left as they are rather than cleared.
        /// </summary>
        private void CheckforUnpaidCalls()
        {
            // Booth IDs are 1-based, so the loop runs from 1 up to BoothsArray.Length inclusive;
            // an array longer than 8 yields IDs that match no case.
            for (int iCtr = 1; iCtr <= objSoftSwitch.BoothsArray.Length; iCtr++)
            {
                CSBooths objBooth = objSoftSwitch.GetBoothObjectByID(iCtr);
                if (objBooth.UnpaidCalls > 0)
                {
                    // The heading set in each case is then overwritten by PopulateUnPaidCalls,
                    // which writes the same tag with a colon because the unpaid count is above
                    // zero.
                    switch (iCtr)
                    {
                        case 1:
                            lblBooth1_Heading.Text = CMain.ParseXMLTag("UnpaidCalls");
                            PopulateUnPaidCalls(1, "");
                            break;
                        case 2:
                            lblBooth2_Heading.Text = CMain.ParseXMLTag("UnpaidCalls");
                            PopulateUnPaidCalls(2, "");
                            break;
                        case 3:
                            lblBooth3_Heading.Text = CMain.ParseXMLTag("UnpaidCalls");
                            PopulateUnPaidCalls(3, ""); ;
                            break;
                        case 4:
                            lblBooth4_Heading.Text = CMain.ParseXMLTag("UnpaidCalls");
                            PopulateUnPaidCalls(4, "");
                            break;
                        case 5:
                            lblBooth5_Heading.Text = CMain.ParseXMLTag("UnpaidCalls");
                            PopulateUnPaidCalls(5, "");
                            break;
                        case 6:
                            lblBooth6_Heading.Text = CMain.ParseXMLTag("UnpaidCalls");
                            PopulateUnPaidCalls(6, "");
                            break;
                        case 7:
                            lblBooth7_Heading.Text = CMain.ParseXMLTag("UnpaidCalls");
                            PopulateUnPaidCalls(7, "");
                            break;
                        case 8:
                            lblBooth8_Heading.Text = CMain.ParseXMLTag("UnpaidCalls");
                            PopulateUnPaidCalls(8, "");
                            break;
                    }
                }
            }
        }//CheckforUnpaidCalls() ends here

        /// <summary>
        /// Writes the unpaid data amount only for booths where it is above zero; a booth at zero or
        /// below keeps whatever its label already shows.
        /// </summary>
        private void CheckforUnpaidAmount()
        {
            // The loop count is taken from objMain.softswitch.BoothsArray, while each booth is
            // read through objSoftSwitch.
            for (int iCtr = 1; iCtr <= objMain.softswitch.BoothsArray.Length; iCtr++)
            {
                CSBooths objBooth = objSoftSwitch.GetBoothObjectByID(iCtr);
                if (objBooth.UnpaidDataAmnt > new decimal(0.0))
                {
                    switch (iCtr)
                    {
                        case 1:
                            // The data amount is shown in its default decimal form without
                            // rounding, unlike the order sums, which are rounded to
                            // CMain.decimalpoint.
                            lblSerfingAmount1.Text = objBooth.UnpaidDataAmnt.ToString();
                            break;
                        case 2:
                            lblSerfingAmount2.Text = objBooth.UnpaidDataAmnt.ToString();
                            break;
                        case 3:
                            lblSerfingAmount3.Text = objBooth.UnpaidDataAmnt.ToString();
                            break;
                        case 4:
                            lblSerfingAmount4.Text = objBooth.UnpaidDataAmnt.ToString();
                            break;
                        case 5:
                            lblSerfingAmount5.Text = objBooth.UnpaidDataAmnt.ToString();
                            break;
                        case 6:
                            lblSerfingAmount6.Text = objBooth.UnpaidDataAmnt.ToString();
                            break;
                        case 7:
                            lblSerfingAmount7.Text = objBooth.UnpaidDataAmnt.ToString();
                            break;
                        case 8:
                            lblSerfingAmount8.Text = objBooth.UnpaidDataAmnt.ToString();
                            break;
                    }
                }
            }
        }//CheckforUnpaidAmount ends here
        //this function will check the unpaid amount for booths and display the unpaid item amount
        private void CheckforItemsAmount()
        {
            // As in the data check, a booth with no unpaid orders keeps its current sum label and
            // timer state.
            for (int iCtr = 1; iCtr <= objMain.softswitch.BoothsArray.Length; iCtr++)
            {
                CSBooths objBooth = objSoftSwitch.GetBoothObjectByID(iCtr);
                if (objBooth.UnpaidOrders > new decimal(0.0))
                {
                    switch (iCtr)
                    {
                        case 1:
                            // Math.Round uses CMain.decimalpoint places, so with 2 places an
                            // UnpaidOrders of 3.456 shows as 3.46. This method only turns the
                            // booth's oTimer on; the settlement handlers turn it off through
                            // StopTimer.
                            lblsum1.Text = Math.Round(objBooth.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer1.Enabled = true;
                            break;
                        case 2:
                            lblsum2.Text = Math.Round(objBooth.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer2.Enabled = true;
                            break;
                        case 3:
                            lblsum3.Text = Math.Round(objBooth.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer3.Enabled = true;
                            break;
                        case 4:
                            lblsum4.Text = Math.Round(objBooth.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer4.Enabled = true;
                            break;
                        case 5:
                            lblsum5.Text = Math.Round(objBooth.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer5.Enabled = true;
                            break;
                        case 6:
                            lblsum6.Text = Math.Round(objBooth.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer6.Enabled = true;
                            break;
                        case 7:
                            lblsum7.Text = Math.Round(objBooth.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer7.Enabled = true;
                            break;
                        case 8:
                            lblsum8.Text = Math.Round(objBooth.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer8.Enabled = true;
                            break;
                    }
                }
            }
        }//CheckforItemsAmount ends here

        #region "Reports"
        /// <summary>
        /// A report failure is only logged, so the exception is not passed on from the click
        /// handler.
        /// </summary>
        private void lblReportsStarter_Click(object sender, EventArgs e)
        {
           
            try
            {
                ExecuteReport();
            }
            catch (Exception Ex)
            {
                CLog.LogException(Ex);
            }
            
        }

        /// <summary>
        /// Same handling as the reports starter: any exception from the payment report is logged
        /// and goes no further.
        /// </summary>
        private void paymentsReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ExecutePaymentReport();
            }
            catch (Exception Ex)
            {
                CLog.LogException(Ex);
            }
        }
        #endregion

        //Asks the user whether to end the ongoing call on the booth and ends it when confirmed
        private string CheckAndCloseOngoingCalls(int BoothID)
        {
            try
            {
                DialogResult result;

                // The question names the booth by number. YesNoCancel gives three outcomes, and
                // closing the box counts as Cancel. The answer is returned as the enum name, which
                // the settlement handlers parse back into a DialogResult.
                result = MessageBox.Show(CMain.ParseXMLTag("BoothMessage") + " " + BoothID, CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Yes) 
                {
                    string strConfID = "";
                    strConfID = GetConfIDofOngoingCall(BoothID);                   
                    // The call is ended only when a conference ID is known. GetConfIDofOngoingCall
                    // returns "" when the lookup throws, and a booth that has had no call yet has
                    // none, so in that case nothing is ended but the result is still "Yes".
                    if ((strConfID != null) && (strConfID.Trim().Length > 0))
                    {
                        CSBooths objBooth = objSoftSwitch.GetBoothObjectByID(BoothID);
                        // The call is ended at the soft switch with the booth's user name and
                        // called number, and only after that is the booth cleared by the same
                        // conference ID.
                        objSoftSwitch.CallEndbyCallshop(objBooth.UserName, objBooth.CalledNumber, strConfID);
                        objSoftSwitch.ClearThisBooth(strConfID);
                        
                    }
                   }

                // Any answer other than Yes is returned unchanged and no call is touched.
                return result.ToString();
            }
            catch(Exception Ex)
            {
                // Any exception in the prompt or in ending the call is logged and reported to the
                // caller as a cancellation.
                CLog.LogException(Ex);
                return DialogResult.Cancel.ToString();
            }
        }//CheckAndCloseOngoingCalls() ends here

        /// <summary>
        /// Returns the booth's ConfID as stored, which may be null; CheckAndCloseOngoingCalls
        /// checks for both null and blank. A failed lookup is logged and gives "".
        /// </summary>
        private string GetConfIDofOngoingCall(int BoothID)
        {
            try
            {
                CSBooths objBooth = objSoftSwitch.GetBoothObjectByID(BoothID);                   
                return objBooth.ConfID;
            }
            catch (Exception Ex)
            {
                CLog.LogException(Ex);
                return "";
            }
        }//GetConfIDofOngoingCall() ends here

        #region Booth 1
        /// <summary>
        /// Settles booth 1 in a fixed order: skin the buttons, handle any live call, stop and bill
        /// a running data session, give up if nothing is owed, show CallsStatus, then either reset
        /// the booth on payment or redisplay what is still open.
        /// </summary>
        private void BC1_Mid_Click(object sender, EventArgs e)
        {
            #region "Online Orders"
            try
            {
                // All three button groups of booth 1 (plain, _1 and O) get clicked images 3, 11
                // and 2. These indexes must exist in m_objSkin.m_ClickedImages, or the handler
                // falls to the catch before doing any settlement.
                BC1_Starter.Image = this.m_objSkin.m_ClickedImages[3];
                BC1_END.Image = this.m_objSkin.m_ClickedImages[11];
                BC1_Mid.Image = this.m_objSkin.m_ClickedImages[2];

                BC1_1_Starter.Image = this.m_objSkin.m_ClickedImages[3];
                BC1_1_END.Image = this.m_objSkin.m_ClickedImages[11];
                BC1_1_Mid.Image = this.m_objSkin.m_ClickedImages[2];

                BC1_StarterO.Image = this.m_objSkin.m_ClickedImages[3];
                BC1_ENDO.Image = this.m_objSkin.m_ClickedImages[11];
                BC1_MidO.Image = this.m_objSkin.m_ClickedImages[2];

                string strBoothName = this.lblBooth1.Text;
                DialogResult result;
                if (CheckForOngoingCallsOnBooth(1) == true)
                {
                    // CheckAndCloseOngoingCalls returns a DialogResult name, which is parsed back
                    // here. On its own failure it returns "Cancel", so a failed prompt or call end
                    // aborts the settlement. "No" skips both branches: the call is left running
                    // and settlement goes on.
                    result = (DialogResult)Enum.Parse(typeof(DialogResult), CheckAndCloseOngoingCalls(1).ToString());
                    if (result.Equals(DialogResult.Cancel))
                        return;
                    else if (result.Equals(DialogResult.Yes))
                    {
                        // Once the call has been ended, the booth timer is reinitialized and the
                        // call history cleared. Thread.Sleep then holds the UI thread, and so the
                        // whole form, for one second before data billing goes on.
                        InitializeTimer(1);
                        Booth1_CallHistory.Text = "";
                        Thread.Sleep(1000);
                    }
                    
                }

                decimal decRate;
               
                // An enabled Stop button is read as a running data session. The block ends that
                // session: it swaps the Start and Stop buttons, disables dTimer1 and adds the
                // session's seconds to the total.
                if (btnStop1.Enabled == true)
                {
                    btnStop1.Enabled = false;
                    btnStart1.Enabled = true;
                    dTimer1.Enabled = false;
                    // TotalTime1 builds up seconds across sessions until a payment resets it to 0.
                    // For example, 300 earlier seconds plus 125 elapsed gives 425, shown as
                    // 00:07:05 when dTime1 falls at midnight; HH:mm:ss wraps after 24 hours.
                    TotalTime1 = TotalTime1 + int.Parse(ElapsedSeconds1.ToString());
                    ElapsedTime1 = dTime1.AddSeconds(double.Parse(TotalTime1.ToString()));
                    lblSerfingTime1.Text = ElapsedTime1.ToString("HH:mm:ss");
                    lblDataTimer1.ForeColor = Color.Black;
                    lblDataTimer1.Text = "00:00:00";
                    // Booth 1's data indicators are lblc2, lbli2 and lblo2; booth n uses index
                    // 3n-1, so booths 2, 3 and 4 use 5, 8 and 11.
                    lblc2.Visible = false;
                    lbli2.Visible = false;
                    lblo2.Visible = false;

                    // DataRating gets a rate from the total seconds and the provider interval
                    // settings. CalculateDataRate returns the customer amount as text and also
                    // updates tax1 and tax2 by reference.
                    decRate = objSoftSwitch.DataRating(int.Parse(TotalTime1.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount1.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime1.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    // The amount is parsed back from the label with decimal.Parse, so text that
                    // fails to parse under the current culture jumps to the catch. NetEndHandler
                    // is then never called and settlement stops.
                    NetEndHandler(1, TotalTime1, decimal.Parse(lblSerfingAmount1.Text.Trim()), decRate);
                }

                // Nothing is owed when AnyUnpaidCalls returns 0 and the data and order amounts are
                // both zero or less. The user is told so and no payment dialog opens.
                if ((AnyUnpaidCalls(1) == 0) && (objSoftSwitch.GetBoothObjectByID(1).UnpaidDataAmnt <= new decimal(0.0)) && (objSoftSwitch.GetBoothObjectByID(1).UnpaidOrders <= new decimal(0.0)))
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + " 1", CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // The dialog gets the soft switch's current data and order amounts. Its booth name
                // is first blanked and then set from Booth1_Name, not from the lblBooth1 text read
                // earlier.
                CallsStatus callStatus = new CallsStatus(objMain);
                callStatus.strBoothName = "";
                callStatus.UnpaidDataAmount = this.objSoftSwitch.GetBoothObjectByID(1).UnpaidDataAmnt;
                callStatus.UnpaidOrders = this.objSoftSwitch.GetBoothObjectByID(1).UnpaidOrders;
                callStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                callStatus.strBoothName = Booth1_Name.Text;

                // The prepaid check compares the type label's text with the localized Prepaid tag,
                // so it depends on that label holding exactly the tag text. The balance is passed
                // on as label text, not as a number.
                if (lblBooth1Type.Text == CMain.ParseXMLTag("Prepaid"))
                {
                    callStatus.IsPrepaid = true;
                    
                     callStatus.RemainingAmount = lblBooth1Balance.Text;
                }
                callStatus.nBoothNumber = 1;
                // ShowDialog is modal, so m_paymentReceived is read only after the dialog closes,
                // and that flag alone decides between resetting and redisplaying.
                callStatus.ShowDialog();
                if (callStatus.m_paymentReceived == true)
                {
                    // The soft-switch values are reset first. The labels and TotalTime1 are then
                    // zeroed, so the next data session starts counting from nothing.
                    objSoftSwitch.ResetBoothValues(1);
                    lblSerfingAmount1.Text = "0.00";
                    lblSerfingTime1.Text = "00:00:00";
                    TotalTime1 = 0;

                    dTimer1.AutoReset = true;
                    lblsum1.Text = "0.00";
                    // The shared objPOrders grid is unbound whichever booth is paid for, and
                    // StopTimer halts the booth's order timer before the call labels are refreshed
                    // from the reset booth.
                    objPOrders.dataGridView1.DataSource = null;
                    StopTimer(1);
                    PopulateUnPaidCalls(1, "");
                    // A history that still shows the last call's details is cleared here along
                    // with a timer reinitialization, as when a live call is ended above.
                    if ((Booth1_CallHistory.Text.Length > 0) && (Booth1_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")) == true))
                    {
                        InitializeTimer(1);
                        Booth1_CallHistory.Text = "";
                    }
                    // The prepaid balance is set to zero on the booth object before
                    // UpdateBalance8Booths refreshes the display for booth 1.
                    this.objSoftSwitch.GetBoothObjectByID(1).PrepaidBalance = new decimal(0.0);
                    UpdateBalance8Booths(1);
                }
                else
                {
                    // Without payment, the order sum is shown again rounded, and the order timer
                    // runs only while orders are still unpaid.
                    this.lblsum1.Text = Math.Round(this.objSoftSwitch.GetBoothObjectByID(1).UnpaidOrders, CMain.decimalpoint).ToString();
                    if (this.objSoftSwitch.GetBoothObjectByID(1).UnpaidOrders > new decimal(0.0))
                        this.oTimer1.Enabled = true;
                    else
                        StopTimer(1);
                }
            }
            catch (Exception Ex)
            {
                // A failure at any step is logged, and the steps already run are not undone.
                CLog.LogException(Ex);
            }
            #endregion
        }
        #endregion
        #region Booth 2
        /// <summary>
        /// Same settlement flow as booth 1, using booth 2's controls and ID 2 throughout.
        /// </summary>
        private void BC2_Mid_Click(object sender, EventArgs e)
        {
            #region "Online Orders"
            try
            {
                BC2_Starter.Image = this.m_objSkin.m_ClickedImages[3];
                BC2_END.Image = this.m_objSkin.m_ClickedImages[11];
                BC2_Mid.Image = this.m_objSkin.m_ClickedImages[2];

                BC2_1_Starter.Image = this.m_objSkin.m_ClickedImages[3];
                BC2_1_END.Image = this.m_objSkin.m_ClickedImages[11];
                BC2_1_Mid.Image = this.m_objSkin.m_ClickedImages[2];

                BC2_StarterO.Image = this.m_objSkin.m_ClickedImages[3];
                BC2_ENDO.Image = this.m_objSkin.m_ClickedImages[11];
                BC2_MidO.Image = this.m_objSkin.m_ClickedImages[2];

                string strBoothName = this.lblBooth2.Text;
                DialogResult result;
                if (CheckForOngoingCallsOnBooth(2) == true)
                {
                    // As for booth 1, a Cancel answer or a failure inside
                    // CheckAndCloseOngoingCalls ends the handler, Yes reinitializes the timer
                    // after the call is ended, and No carries on with the call still running.
                    result = (DialogResult)Enum.Parse(typeof(DialogResult), CheckAndCloseOngoingCalls(2).ToString());
                    if (result.Equals(DialogResult.Cancel))
                        return;
                    else if (result.Equals(DialogResult.Yes))
                    {
                        InitializeTimer(2);
                        Booth2_CallHistory.Text = "";
                        Thread.Sleep(1000);
                    }

                }

                decimal decRate;

                if (btnStop2.Enabled == true)
                {
                    btnStop2.Enabled = false;
                    btnStart2.Enabled = true;
                    dTimer2.Enabled = false;
                    // Unlike the other booths, booth 2 also makes its session time label visible
                    // when the data session is stopped.
                    lblSerfingTime2.Visible = true;
                    // For example, 600 earlier seconds plus 45 elapsed gives a TotalTime2 of 645,
                    // shown as 00:10:45 when dTime2 is at midnight.
                    TotalTime2 = TotalTime2 + int.Parse(ElapsedSeconds2.ToString());
                    ElapsedTime2 = dTime2.AddSeconds(double.Parse(TotalTime2.ToString()));
                    lblSerfingTime2.Text = ElapsedTime2.ToString("HH:mm:ss");
                    lblDataTimer2.ForeColor = Color.Black;
                    lblDataTimer2.Text = "00:00:00";
                    lblc5.Visible = false;
                    lbli5.Visible = false;
                    lblo5.Visible = false;

                    decRate = objSoftSwitch.DataRating(int.Parse(TotalTime2.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount2.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime2.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    // The amount goes through the label text and decimal.Parse, so the same parse
                    // failure as for booth 1 stops settlement before NetEndHandler is called.
                    NetEndHandler(2, TotalTime2, decimal.Parse(lblSerfingAmount2.Text.Trim()), decRate);
                }

                // The early return needs all three conditions: no unpaid calls, and data and order
                // amounts both zero or less.
                if ((AnyUnpaidCalls(2) == 0) && (objSoftSwitch.GetBoothObjectByID(2).UnpaidDataAmnt <= new decimal(0.0)) && (objSoftSwitch.GetBoothObjectByID(2).UnpaidOrders <= new decimal(0.0)))
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + " 2", CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                CallsStatus callStatus = new CallsStatus(objMain);
                callStatus.strBoothName = "";
                callStatus.UnpaidDataAmount = this.objSoftSwitch.GetBoothObjectByID(2).UnpaidDataAmnt;
                callStatus.UnpaidOrders = this.objSoftSwitch.GetBoothObjectByID(2).UnpaidOrders;
                callStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                callStatus.strBoothName = Booth2_Name.Text;

                // Prepaid status and balance come from the booth 2 labels as text, just as for
                // booth 1.
                if (lblBooth2Type.Text == CMain.ParseXMLTag("Prepaid"))
                {
                    callStatus.IsPrepaid = true;
                     callStatus.RemainingAmount = lblBooth2Balance.Text;
                }
                callStatus.nBoothNumber = 2;
                callStatus.ShowDialog();
                // The payment branch resets the soft switch, labels, total time, orders grid and
                // timer for booth 2 in the same order as for booth 1.
                if (callStatus.m_paymentReceived == true)
                {
                    objSoftSwitch.ResetBoothValues(2);
                    lblSerfingAmount2.Text = "0.00";
                    lblSerfingTime2.Text = "00:00:00";
                    TotalTime2 = 0;

                    dTimer2.AutoReset = true;
                    lblsum2.Text = "0.00";
                    objPOrders.dataGridView1.DataSource = null;
                    StopTimer(2);
                    PopulateUnPaidCalls(2, "");
                    if ((Booth2_CallHistory.Text.Length > 0) && (Booth2_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")) == true))
                    {
                        InitializeTimer(2);
                        Booth2_CallHistory.Text = "";
                    }
                    // The zero balance is set on the booth object before UpdateBalance8Booths(2)
                    // redraws it.
                    this.objSoftSwitch.GetBoothObjectByID(2).PrepaidBalance = new decimal(0.0);
                    UpdateBalance8Booths(2);
                }
                else
                {
                    // The unpaid branch rounds to CMain.decimalpoint and restarts oTimer2 only
                    // while booth 2 has orders left.
                    this.lblsum2.Text = Math.Round(this.objSoftSwitch.GetBoothObjectByID(2).UnpaidOrders, CMain.decimalpoint).ToString();
                    if (this.objSoftSwitch.GetBoothObjectByID(2).UnpaidOrders > new decimal(0.0))
                        this.oTimer2.Enabled = true;
                    else
                        StopTimer(2);
                }
            }
            catch (Exception Ex)
            {
                CLog.LogException(Ex);
            }
            #endregion

        }
        #endregion
        #region Booth 3
        /// <summary>
        /// Same settlement flow for booth 3; its data indicators are lblc8, lbli8 and lblo8.
        /// </summary>
        private void BC3_Mid_Click(object sender, EventArgs e)
        {
            #region "Online Orders"
            try
            {
                BC3_Starter.Image = this.m_objSkin.m_ClickedImages[3];
                BC3_END.Image = this.m_objSkin.m_ClickedImages[11];
                BC3_Mid.Image = this.m_objSkin.m_ClickedImages[2];

                BC3_1_Starter.Image = this.m_objSkin.m_ClickedImages[3];
                BC3_1_END.Image = this.m_objSkin.m_ClickedImages[11];
                BC3_1_Mid.Image = this.m_objSkin.m_ClickedImages[2];

                BC3_StarterO.Image = this.m_objSkin.m_ClickedImages[3];
                BC3_ENDO.Image = this.m_objSkin.m_ClickedImages[11];
                BC3_MidO.Image = this.m_objSkin.m_ClickedImages[2];

                string strBoothName = this.lblBooth3.Text;
                DialogResult result;
                if (CheckForOngoingCallsOnBooth(3) == true)
                {
                    // The answer string is parsed back into a DialogResult; Cancel aborts before
                    // any data billing.
                    result = (DialogResult)Enum.Parse(typeof(DialogResult), CheckAndCloseOngoingCalls(3).ToString());
                    if (result.Equals(DialogResult.Cancel))
                        return;
                    else if (result.Equals(DialogResult.Yes))
                    {
                        InitializeTimer(3);
                        Booth3_CallHistory.Text = "";
                        Thread.Sleep(1000);
                    }

                }

                decimal decRate;

                // If Stop is not enabled, no data session is billed and the stored UnpaidDataAmnt
                // is used as it stands.
                if (btnStop3.Enabled == true)
                {
                    btnStop3.Enabled = false;
                    btnStart3.Enabled = true;
                    dTimer3.Enabled = false;
                    // TotalTime3 keeps adding session seconds until a payment resets it.
                    TotalTime3 = TotalTime3 + int.Parse(ElapsedSeconds3.ToString());
                    ElapsedTime3 = dTime3.AddSeconds(double.Parse(TotalTime3.ToString()));
                    lblSerfingTime3.Text = ElapsedTime3.ToString("HH:mm:ss");
                    lblDataTimer3.ForeColor = Color.Black;
                    lblDataTimer3.Text = "00:00:00";
                    lblc8.Visible = false;
                    lbli8.Visible = false;
                    lblo8.Visible = false;

                    decRate = objSoftSwitch.DataRating(int.Parse(TotalTime3.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    // The tax totals are shared fields, so this call updates the same tax1 and
                    // tax2 as the other booths.
                    lblSerfingAmount3.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime3.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    NetEndHandler(3, TotalTime3, decimal.Parse(lblSerfingAmount3.Text.Trim()), decRate);
                }

                if ((AnyUnpaidCalls(3) == 0) && (objSoftSwitch.GetBoothObjectByID(3).UnpaidDataAmnt <= new decimal(0.0)) && (objSoftSwitch.GetBoothObjectByID(3).UnpaidOrders <= new decimal(0.0)))
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + " 3", CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                CallsStatus callStatus = new CallsStatus(objMain);
                callStatus.strBoothName = "";
                callStatus.UnpaidDataAmount = this.objSoftSwitch.GetBoothObjectByID(3).UnpaidDataAmnt;
                callStatus.UnpaidOrders = this.objSoftSwitch.GetBoothObjectByID(3).UnpaidOrders;
                callStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                callStatus.strBoothName = Booth3_Name.Text;

                // Only an exact match with the Prepaid tag text marks booth 3 as prepaid for the
                // dialog.
                if (lblBooth3Type.Text == CMain.ParseXMLTag("Prepaid"))
                {
                    callStatus.IsPrepaid = true;
                     callStatus.RemainingAmount = lblBooth3Balance.Text;
                }
                callStatus.nBoothNumber = 3;
                callStatus.ShowDialog();
                // Payment resets booth 3 exactly as booth 1 is reset, including unbinding the
                // shared orders grid.
                if (callStatus.m_paymentReceived == true)
                {
                    objSoftSwitch.ResetBoothValues(3);
                    lblSerfingAmount3.Text = "0.00";
                    lblSerfingTime3.Text = "00:00:00";
                    TotalTime3 = 0;

                    dTimer3.AutoReset = true;
                    lblsum3.Text = "0.00";
                    objPOrders.dataGridView1.DataSource = null;
                    StopTimer(3);
                    PopulateUnPaidCalls(3,"");
                    if ((Booth3_CallHistory.Text.Length > 0) && (Booth3_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")) == true))
                    {
                        InitializeTimer(3);
                        Booth3_CallHistory.Text = "";
                    }
                    this.objSoftSwitch.GetBoothObjectByID(3).PrepaidBalance = new decimal(0.0);
                    UpdateBalance8Booths(3);
                }
                else
                {
                    // Without payment, the rounded order sum is shown again, and oTimer3 runs only
                    // while orders remain.
                    this.lblsum3.Text = Math.Round(this.objSoftSwitch.GetBoothObjectByID(3).UnpaidOrders, CMain.decimalpoint).ToString();
                    if (this.objSoftSwitch.GetBoothObjectByID(3).UnpaidOrders > new decimal(0.0))
                        this.oTimer3.Enabled = true;
                    else
                        StopTimer(3);
                }
            }
            catch (Exception Ex)
            {
                CLog.LogException(Ex);
            }
            #endregion
        }
        #endregion
        #region Booth 4
        /// <summary>
        /// Same settlement flow for booth 4; its data indicators are lblc11, lbli11 and lblo11, and
        /// it uses ID 4 throughout.
        /// </summary>
        private void BC4_Mid_Click(object sender, EventArgs e)
        {
            #region "Online Orders"
            try
            {
                BC4_Starter.Image = this.m_objSkin.m_ClickedImages[3];
                BC4_END.Image = this.m_objSkin.m_ClickedImages[11];
                BC4_Mid.Image = this.m_objSkin.m_ClickedImages[2];

                BC4_1_Starter.Image = this.m_objSkin.m_ClickedImages[3];
                BC4_1_END.Image = this.m_objSkin.m_ClickedImages[11];
                BC4_1_Mid.Image = this.m_objSkin.m_ClickedImages[2];

                BC4_StarterO.Image = this.m_objSkin.m_ClickedImages[3];
                BC4_ENDO.Image = this.m_objSkin.m_ClickedImages[11];
                BC4_MidO.Image = this.m_objSkin.m_ClickedImages[2];

                string strBoothName = this.lblBooth4.Text;
                DialogResult result;
                if (CheckForOngoingCallsOnBooth(4) == true)
                {
                    // A live call on booth 4 is handled first; a Yes answer reinitializes the
                    // timer and pauses the UI thread for a second before billing.
                    result = (DialogResult)Enum.Parse(typeof(DialogResult), CheckAndCloseOngoingCalls(4).ToString());
                    if (result.Equals(DialogResult.Cancel))
                        return;
                    else if (result.Equals(DialogResult.Yes))
                    {
                        InitializeTimer(4);
                        Booth4_CallHistory.Text = "";
                        Thread.Sleep(1000);
                    }

                }

                decimal decRate;

                if (btnStop4.Enabled == true)
                {
                    btnStop4.Enabled = false;
                    btnStart4.Enabled = true;
                    dTimer4.Enabled = false;
                    // Elapsed seconds are added to TotalTime4, and the label shows dTime4 moved
                    // forward by that total.
                    TotalTime4 = TotalTime4 + int.Parse(ElapsedSeconds4.ToString());
                    ElapsedTime4 = dTime4.AddSeconds(double.Parse(TotalTime4.ToString()));
                    lblSerfingTime4.Text = ElapsedTime4.ToString("HH:mm:ss");
                    lblDataTimer4.ForeColor = Color.Black;
                    lblDataTimer4.Text = "00:00:00";
                    lblc11.Visible = false;
                    lbli11.Visible = false;
                    lblo11.Visible = false;

                    decRate = objSoftSwitch.DataRating(int.Parse(TotalTime4.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);

                    lblSerfingAmount4.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime4.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    NetEndHandler(4, TotalTime4, decimal.Parse(lblSerfingAmount4.Text.Trim()), decRate);
                }

                // A booth with nothing owed gets the no-unpaid message, and the handler ends
                // before building the dialog.
                if ((AnyUnpaidCalls(4) == 0) && (objSoftSwitch.GetBoothObjectByID(4).UnpaidDataAmnt <= new decimal(0.0)) && (objSoftSwitch.GetBoothObjectByID(4).UnpaidOrders <= new decimal(0.0)))
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + " 4", CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                CallsStatus callStatus = new CallsStatus(objMain);
                callStatus.strBoothName = "";
                callStatus.UnpaidDataAmount = this.objSoftSwitch.GetBoothObjectByID(4).UnpaidDataAmnt;
                callStatus.UnpaidOrders = this.objSoftSwitch.GetBoothObjectByID(4).UnpaidOrders;
                callStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                callStatus.strBoothName = Booth4_Name.Text;

                if (lblBooth4Type.Text == CMain.ParseXMLTag("Prepaid"))
                {
                    callStatus.IsPrepaid = true;
                     callStatus.RemainingAmount = lblBooth4Balance.Text;
                }
                callStatus.nBoothNumber = 4;
                callStatus.ShowDialog();
                // On payment, the soft switch and labels are reset, the orders grid is unbound and
                // StopTimer(4) runs before the call labels are refreshed.
                if (callStatus.m_paymentReceived == true)
                {
                    objSoftSwitch.ResetBoothValues(4);
                    lblSerfingAmount4.Text = "0.00";
                    lblSerfingTime4.Text = "00:00:00";
                    TotalTime4 = 0;

                    dTimer4.AutoReset = true;
                    lblsum4.Text = "0.00";
                    objPOrders.dataGridView1.DataSource = null;
                    StopTimer(4);
                    PopulateUnPaidCalls(4,"");
                    if ((Booth4_CallHistory.Text.Length > 0) && (Booth4_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")) == true))
                    {
                        InitializeTimer(4);
                        Booth4_CallHistory.Text = "";
                    }
                    // The prepaid balance goes to zero only in the payment branch; without payment
                    // it stays as it was.
                    this.objSoftSwitch.GetBoothObjectByID(4).PrepaidBalance = new decimal(0.0);
                    UpdateBalance8Booths(4);
                }
                else
                {
                    // Without payment, oTimer4 is turned on while booth 4 still has unpaid orders
                    // and stopped otherwise.
                    this.lblsum4.Text = Math.Round(this.objSoftSwitch.GetBoothObjectByID(4).UnpaidOrders, CMain.decimalpoint).ToString();
                    if (this.objSoftSwitch.GetBoothObjectByID(4).UnpaidOrders > new decimal(0.0))
                        this.oTimer4.Enabled = true;
                    else
                        StopTimer(4);
                }
            }
            catch (Exception Ex)
            {
                CLog.LogException(Ex);
            }
            #endregion
        }
        #endregion
    }
}
