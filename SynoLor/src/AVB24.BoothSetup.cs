/*
 * Fills and refreshes a grid of 24 booths on the AVB24 form, and lets the operator clear a booth's
 * ongoing call. Booth IDs run from 1, and each ID maps by its number suffix to that booth's labels
 * and timer, such as lblBooth7, lblsum7 and oTimer7. LoadBoothNames reads the names through a new
 * CBooth object. The three Checkfor methods loop over the booths held by the softswitch and write
 * into a booth's controls only when its unpaid count or amount is above zero, so none of them ever
 * blanks a label. CheckAndCloseOngoingCalls asks for confirmation, then ends and clears the
 * booth's call through objSoftSwitch.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using RALDATEC;

namespace SynoLor
{
    public partial class AVB24 : Form
    {
        /// <summary>
        /// Sets each of the 24 booth name labels from the booth table, looked up by ID 1 to 24. A
        /// booth ID above 24 has no label here and is never read.
        /// </summary>
        private void LoadBoothNames()
        {
            // One CBooth instance serves all 24 lookups. Each label gets whatever GetBoothNameByID
            // returns for its ID.
            CBooth objBooth = new CBooth();            
            lblBooth1.Text = objBooth.GetBoothNameByID(1);
            lblBooth2.Text = objBooth.GetBoothNameByID(2);
            lblBooth3.Text = objBooth.GetBoothNameByID(3);
            lblBooth4.Text = objBooth.GetBoothNameByID(4);
            lblBooth5.Text = objBooth.GetBoothNameByID(5);
            lblBooth6.Text = objBooth.GetBoothNameByID(6);
            lblBooth7.Text = objBooth.GetBoothNameByID(7);
            lblBooth8.Text = objBooth.GetBoothNameByID(8);
            lblBooth9.Text = objBooth.GetBoothNameByID(9);
            lblBooth10.Text = objBooth.GetBoothNameByID(10);
            lblBooth11.Text = objBooth.GetBoothNameByID(11);
            lblBooth12.Text = objBooth.GetBoothNameByID(12);
            lblBooth13.Text = objBooth.GetBoothNameByID(13);
            lblBooth14.Text = objBooth.GetBoothNameByID(14);
            lblBooth15.Text = objBooth.GetBoothNameByID(15);
            lblBooth16.Text = objBooth.GetBoothNameByID(16);
            lblBooth17.Text = objBooth.GetBoothNameByID(17);
            lblBooth18.Text = objBooth.GetBoothNameByID(18);
            lblBooth19.Text = objBooth.GetBoothNameByID(19);
            lblBooth20.Text = objBooth.GetBoothNameByID(20);
            lblBooth21.Text = objBooth.GetBoothNameByID(21);
            lblBooth22.Text = objBooth.GetBoothNameByID(22);
            lblBooth23.Text = objBooth.GetBoothNameByID(23);
            lblBooth24.Text = objBooth.GetBoothNameByID(24);
        }

        private void InitializeBooths()
        {
        }

        /// <summary>
        /// Marks every booth that has unpaid calls: its heading label gets the localized
        /// "UnpaidCalls" text and its unpaid call list is filled. Booths with no unpaid calls keep
        /// their current heading and list.
        /// </summary>
        private void CheckforUnpaidCalls()
        {
            // The loop runs from 1 up to and including BoothsArray.Length because booths are
            // fetched by ID, not by array index. With 10 booths, IDs 1 to 10 are checked and
            // labels 11 to 24 stay as they are.
            for (int uIndex = 1; uIndex <= objSoftSwitch.BoothsArray.Length; uIndex++)
            {
                // The booth object is read from objSoftSwitch, which also supplies the loop bound
                // here.
                CSBooths objBooth = objSoftSwitch.GetBoothObjectByID(uIndex);
                // Only a count above zero changes anything. Zero or a negative count skips the
                // booth.
                if (objBooth.UnpaidCalls > 0)
                {
                    // The switch maps the booth ID to that booth's own heading label. The same two
                    // steps repeat for each case, with only the number changing.
                    switch (uIndex)
                    {
                        case 1:
                            // CMain.ParseXMLTag supplies the heading text for the "UnpaidCalls"
                            // key, so the label shows localized text rather than the key itself.
                            lblBooth1_Heading.Text = CMain.ParseXMLTag("UnpaidCalls");
                            // The empty second argument is passed the same way for every booth.
                            PopulateUnPaidCalls(1, "");
                            break;

                        case 2:
                            lblBooth2_Heading.Text = CMain.ParseXMLTag("UnpaidCalls");
                            PopulateUnPaidCalls(2, "");
                            break;

                        case 3:
                            lblBooth3_Heading.Text = CMain.ParseXMLTag("UnpaidCalls");
                            PopulateUnPaidCalls(3, "");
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
                        case 9:
                            lblBooth9_Heading.Text = CMain.ParseXMLTag("UnpaidCalls");
                            PopulateUnPaidCalls(9, "");
                            break;

                        case 10:
                            lblBooth10_Heading.Text = CMain.ParseXMLTag("UnpaidCalls");
                            PopulateUnPaidCalls(10, "");
                            break;

                        case 11:
                            lblBooth11_Heading.Text = CMain.ParseXMLTag("UnpaidCalls");
                            PopulateUnPaidCalls(11, "");
                            break;

                        case 12:
                            lblBooth12_Heading.Text = CMain.ParseXMLTag("UnpaidCalls");
                            PopulateUnPaidCalls(12, "");
                            break;

                        case 13:
                            lblBooth13_Heading.Text = CMain.ParseXMLTag("UnpaidCalls");
                            PopulateUnPaidCalls(13, "");
                            break;
                        case 14:
                            lblBooth14_Heading.Text = CMain.ParseXMLTag("UnpaidCalls");
                            PopulateUnPaidCalls(14, "");
                            break;

                        case 15:
                            lblBooth15_Heading.Text = CMain.ParseXMLTag("UnpaidCalls");
                            PopulateUnPaidCalls(15, "");
                            break;

                        case 16:
                            lblBooth16_Heading.Text = CMain.ParseXMLTag("UnpaidCalls");
                            PopulateUnPaidCalls(16, "");
                            break;

                        case 17:
                            lblBooth17_Heading.Text = CMain.ParseXMLTag("UnpaidCalls");
                            PopulateUnPaidCalls(17, "");
                            break;

                        case 18:
                            lblBooth18_Heading.Text = CMain.ParseXMLTag("UnpaidCalls");
                            PopulateUnPaidCalls(18, "");
                            break;

                        case 19:
                            lblBooth19_Heading.Text = CMain.ParseXMLTag("UnpaidCalls");
                            PopulateUnPaidCalls(19, "");
                            break;
                        case 20:
                            lblBooth20_Heading.Text = CMain.ParseXMLTag("UnpaidCalls");
                            PopulateUnPaidCalls(20, "");
                            break;

                        case 21:
                            lblBooth21_Heading.Text = CMain.ParseXMLTag("UnpaidCalls");
                            PopulateUnPaidCalls(21, "");
                            break;

                        case 22:
                            lblBooth22_Heading.Text = CMain.ParseXMLTag("UnpaidCalls");
                            PopulateUnPaidCalls(22, "");
                            break;

                        case 23:
                            lblBooth23_Heading.Text = CMain.ParseXMLTag("UnpaidCalls");
                            PopulateUnPaidCalls(23, "");
                            break;

                        case 24:
                            lblBooth24_Heading.Text = CMain.ParseXMLTag("UnpaidCalls");
                            PopulateUnPaidCalls(24, "");
                            break;

                        // An ID above 24 has no matching controls, so that booth is skipped
                        // without error.
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Writes each booth's unpaid data amount into its lblSerfingAmount label, unrounded and in
        /// the default ToString format. Only amounts above zero are written, so a booth that has
        /// dropped to zero keeps its last shown amount.
        /// </summary>
        private void CheckforUnpaidAmount()
        {
            // The upper bound comes from objMain.softswitch.BoothsArray. Each booth inside the
            // loop is fetched through objSoftSwitch by its 1-based ID, as in CheckforUnpaidCalls.
            for (int uIndex = 1; uIndex <= objMain.softswitch.BoothsArray.Length; uIndex++)
            {
                CSBooths objBooth = objSoftSwitch.GetBoothObjectByID(uIndex);
                // An amount of zero or less leaves the label untouched.
                if (objBooth.UnpaidDataAmnt > 0)
                {
                    switch (uIndex)
                    {
                        case 1:
                            // ToString uses the current culture, so the decimal separator follows
                            // the machine's regional settings.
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

                        case 9:
                            lblSerfingAmount9.Text = objBooth.UnpaidDataAmnt.ToString();
                            break;

                        case 10:
                            lblSerfingAmount10.Text = objBooth.UnpaidDataAmnt.ToString();
                            break;

                        case 11:
                            lblSerfingAmount11.Text = objBooth.UnpaidDataAmnt.ToString();
                            break;

                        case 12:
                            lblSerfingAmount12.Text = objBooth.UnpaidDataAmnt.ToString();
                            break;

                        case 13:
                            lblSerfingAmount13.Text = objBooth.UnpaidDataAmnt.ToString();
                            break;

                        case 14:
                            lblSerfingAmount14.Text = objBooth.UnpaidDataAmnt.ToString();
                            break;
                        case 15:
                            lblSerfingAmount15.Text = objBooth.UnpaidDataAmnt.ToString();
                            break;

                        case 16:
                            lblSerfingAmount16.Text = objBooth.UnpaidDataAmnt.ToString();
                            break;

                        case 17:
                            lblSerfingAmount17.Text = objBooth.UnpaidDataAmnt.ToString();
                            break;

                        case 18:
                            lblSerfingAmount18.Text = objBooth.UnpaidDataAmnt.ToString();
                            break;

                        case 19:
                            lblSerfingAmount19.Text = objBooth.UnpaidDataAmnt.ToString();
                            break;
                        case 20:
                            lblSerfingAmount20.Text = objBooth.UnpaidDataAmnt.ToString();
                            break;

                        case 21:
                            lblSerfingAmount21.Text = objBooth.UnpaidDataAmnt.ToString();
                            break;

                        case 22:
                            lblSerfingAmount22.Text = objBooth.UnpaidDataAmnt.ToString();
                            break;

                        case 23:
                            lblSerfingAmount23.Text = objBooth.UnpaidDataAmnt.ToString();
                            break;

                        case 24:
                            lblSerfingAmount24.Text = objBooth.UnpaidDataAmnt.ToString();
                            break;

                        // IDs above 24 have no label and are ignored.
                        default:
                            break;
                    }
                }
            }
        }

        // item
        private void CheckforItemsAmount()
        {
            // Shows each booth's unpaid order total in its lblsum label and enables that booth's
            // timer. The loop bound comes from objMain.softswitch, as in CheckforUnpaidAmount.
            for (int uIndex = 1; uIndex <= objMain.softswitch.BoothsArray.Length; uIndex++)
            {
                CSBooths objBooth = objSoftSwitch.GetBoothObjectByID(uIndex);
                // Only a total above zero updates the label and timer. A booth at zero keeps its
                // previous sum and its timer state.
                if (objBooth.UnpaidOrders > 0)
                {
                    switch (uIndex)
                    {
                        case 1:
                            // The total is rounded to CMain.decimalpoint digits before display.
                            // With decimalpoint 2, a total of 7.456 becomes 7.46. Math.Round
                            // throws if the digit count is negative or above the range it accepts.
                            lblsum1.Text = Math.Round(objBooth.UnpaidOrders, CMain.decimalpoint).ToString();
                            // The timer is only switched on here, never off, so it keeps its
                            // enabled state after the booth's total returns to zero.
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

                        case 9:
                            lblsum9.Text = Math.Round(objBooth.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer9.Enabled = true;
                            break;

                        case 10:
                            lblsum10.Text = Math.Round(objBooth.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer10.Enabled = true;
                            break;

                        case 11:
                            lblsum11.Text = Math.Round(objBooth.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer11.Enabled = true;
                            break;

                        case 12:
                            lblsum12.Text = Math.Round(objBooth.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer12.Enabled = true;
                            break;

                        case 13:
                            lblsum13.Text = Math.Round(objBooth.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer13.Enabled = true;
                            break;

                        case 14:
                            lblsum14.Text = Math.Round(objBooth.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer14.Enabled = true;
                            break;

                        case 15:
                            lblsum15.Text = Math.Round(objBooth.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer15.Enabled = true;
                            break;

                        case 16:
                            lblsum16.Text = Math.Round(objBooth.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer16.Enabled = true;
                            break;

                        case 17:
                            lblsum17.Text = Math.Round(objBooth.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer17.Enabled = true;
                            break;

                        case 18:
                            lblsum18.Text = Math.Round(objBooth.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer18.Enabled = true;
                            break;

                        case 19:
                            lblsum19.Text = Math.Round(objBooth.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer19.Enabled = true;
                            break;

                        case 20:
                            lblsum20.Text = Math.Round(objBooth.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer20.Enabled = true;
                            break;

                        case 21:
                            lblsum21.Text = Math.Round(objBooth.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer21.Enabled = true;
                            break;

                        case 22:
                            lblsum22.Text = Math.Round(objBooth.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer22.Enabled = true;
                            break;

                        case 23:
                            lblsum23.Text = Math.Round(objBooth.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer23.Enabled = true;
                            break;

                        case 24:
                            lblsum24.Text = Math.Round(objBooth.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer24.Enabled = true;
                            break;


                        // An ID above 24 has no sum label or timer, so nothing happens for that
                        // booth.
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Asks the operator before touching the booth, then ends the booth's ongoing call and
        /// clears it. The operator's choice comes back as its enum name: "Yes", "No" or "Cancel".
        /// Any exception, including one from ending the call or clearing the booth, comes back as
        /// "Cancel", so a caller does not take a failed clear for a confirmed one.
        /// </summary>
        private string CheckAndCloseOngoingCalls(int BoothID)
        {
            try
            {
                // The prompt text is the localized "BoothMessage" plus the booth ID, for example
                // the message followed by " 5" for booth 5. The caption joins the localized
                // "Clear" and "Booth" words with a space.
                DialogResult objResult = MessageBox.Show(CMain.ParseXMLTag("BoothMessage") + " " + BoothID, CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                // Only a Yes answer touches the booth. No and Cancel skip straight to returning
                // the choice.
                if (objResult == DialogResult.Yes)
                {
                    string sConfID = "";
                    // The conference ID of the booth's ongoing call is the key for both the call
                    // end and the clear below.
                    sConfID = GetConfIDofOngoingCall(BoothID);
                    // An ID that is null, empty or only whitespace counts as no ongoing call, so
                    // nothing is ended or cleared.
                    if (sConfID != null && sConfID.Trim().Length > 0)
                    {
                        // The booth object supplies the user name and called number that
                        // CallEndbyCallshop needs along with the conference ID.
                        CSBooths objBooth = objSoftSwitch.GetBoothObjectByID(BoothID);
                        // The call is ended first, and the booth is then cleared by the same
                        // conference ID. If the call end throws, the clear is never reached and
                        // the catch returns "Cancel".
                        objSoftSwitch.CallEndbyCallshop(objBooth.UserName, objBooth.CalledNumber, sConfID);
                        objSoftSwitch.ClearThisBooth(sConfID);
                    }
                }
                // A Yes answer returns "Yes" whether or not an ongoing call was found, so the
                // caller cannot tell a cleared booth from one that had nothing to clear.
                return objResult.ToString();
            }
            catch
            {
                // Failures are reported as a cancelled clear rather than rethrown.
                return DialogResult.Cancel.ToString();
            }
        }
    }
}
