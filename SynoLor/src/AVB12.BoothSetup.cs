/*
 * Drives the twelve-booth console form. It enables controls from the user's permitted task names,
 * and it writes each booth's name, call history and unpaid totals into labels. It also runs the
 * clear-and-collect flow for booth 1. Code on other threads reaches the form through
 * UpdateBoothUserName, UpdateBoothCallHistory and GetUnPaidCalls; each uses Invoke to move onto
 * the UI thread, and a switch on the booth number then picks the label set for booths 1 to 12.
 * Booth state is read from objSoftSwitch.GetBoothObjectByID each time it is needed rather than
 * kept here, so the labels show whatever that object holds at the moment of the call. The booth-1
 * clear handler resets counters and labels only when the CallsStatus dialog reports a payment.
 */
using System;
using System.Data.Common;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.Reporting.WinForms;
using RALDATEC;
namespace SynoLor
{
    public partial class AVB12 : Form
    {
        #region "User Defined Functions"

        /// <summary>
        /// Turns on controls according to the task names in TasksArray. Every assignment here sets
        /// Enabled to true, so nothing is ever switched off: controls that must stay unavailable
        /// have to be disabled before this runs, and calling it twice changes nothing. "All" grants
        /// every control listed in the first branch; otherwise each task name grants only its own
        /// group.
        /// </summary>
        private void EnableTasks()
        {
            // CheckBalance is tested before the All/else split, so the balance menu item is
            // enabled in both paths and is not repeated inside the All branch.
            if ((TasksArray.Contains("All") == true) || (TasksArray.Contains("CheckBalance") == true))
            {
                checkBalanceToolStripMenuItem.Enabled = true;
            }
            if ((TasksArray.Contains("All")))
            {
                // Balance labels for booths 1 to 12. The Add/EditBalance task enables the same
                // twelve labels in the else branch.
                lblBooth1Balance.Enabled = true;
                lblBooth2Balance.Enabled = true;
                lblBooth3Balance.Enabled = true;
                lblBooth4Balance.Enabled = true;
                lblBooth5Balance.Enabled = true;
                lblBooth6Balance.Enabled = true;
                lblBooth7Balance.Enabled = true;
                lblBooth8Balance.Enabled = true;
                lblBooth9Balance.Enabled = true;
                lblBooth10Balance.Enabled = true;
                lblBooth11Balance.Enabled = true;
                lblBooth12Balance.Enabled = true;


                // Each booth has three clear-button pieces: starter, mid and end. The plain set,
                // the O-suffixed set and the _1 set each cover all twelve booths, giving 108
                // controls, and the ClearBooth branch below enables exactly the same 108.
                BC1_END.Enabled = true;
                BC1_Mid.Enabled = true;
                BC1_Starter.Enabled = true;

                BC2_END.Enabled = true;
                BC2_Mid.Enabled = true;
                BC2_Starter.Enabled = true;

                BC3_END.Enabled = true;
                BC3_Mid.Enabled = true;
                BC3_Starter.Enabled = true;

                BC4_END.Enabled = true;
                BC4_Mid.Enabled = true;
                BC4_Starter.Enabled = true;

                BC5_END.Enabled = true;
                BC5_Mid.Enabled = true;
                BC5_Starter.Enabled = true;

                BC6_END.Enabled = true;
                BC6_Mid.Enabled = true;
                BC6_Starter.Enabled = true;

                BC7_END.Enabled = true;
                BC7_Mid.Enabled = true;
                BC7_Starter.Enabled = true;

                BC8_END.Enabled = true;
                BC8_Mid.Enabled = true;
                BC8_Starter.Enabled = true;

                BC9_END.Enabled = true;
                BC9_Mid.Enabled = true;
                BC9_Starter.Enabled = true;

                BC10_END.Enabled = true;
                BC10_Mid.Enabled = true;
                BC10_Starter.Enabled = true;

                BC11_END.Enabled = true;
                BC11_Mid.Enabled = true;
                BC11_Starter.Enabled = true;

                BC12_END.Enabled = true;
                BC12_Mid.Enabled = true;
                BC12_Starter.Enabled = true;

                // O-suffixed copies of the clear pieces. BC1_Mid_Click changes the images of the
                // plain, O and _1 sets for booth 1 together, so all three sets belong to the same
                // button.
                BC1_ENDO.Enabled = true;
                BC1_MidO.Enabled = true;
                BC1_StarterO.Enabled = true;

                BC2_ENDO.Enabled = true;
                BC2_MidO.Enabled = true;
                BC2_StarterO.Enabled = true;

                BC3_ENDO.Enabled = true;
                BC3_MidO.Enabled = true;
                BC3_StarterO.Enabled = true;

                BC4_ENDO.Enabled = true;
                BC4_MidO.Enabled = true;
                BC4_StarterO.Enabled = true;

                BC5_ENDO.Enabled = true;
                BC5_MidO.Enabled = true;
                BC5_StarterO.Enabled = true;

                BC6_ENDO.Enabled = true;
                BC6_MidO.Enabled = true;
                BC6_StarterO.Enabled = true;

                BC7_ENDO.Enabled = true;
                BC7_MidO.Enabled = true;
                BC7_StarterO.Enabled = true;

                BC8_ENDO.Enabled = true;
                BC8_MidO.Enabled = true;
                BC8_StarterO.Enabled = true;

                BC9_ENDO.Enabled = true;
                BC9_MidO.Enabled = true;
                BC9_StarterO.Enabled = true;
                
                BC10_ENDO.Enabled = true;
                BC10_MidO.Enabled = true;
                BC10_StarterO.Enabled = true;

                BC11_ENDO.Enabled = true;
                BC11_MidO.Enabled = true;
                BC11_StarterO.Enabled = true;

                BC12_ENDO.Enabled = true;
                BC12_MidO.Enabled = true;
                BC12_StarterO.Enabled = true;

                // The _1 sets list Mid, Starter and END in a different order from the sets above.
                // The order has no effect, because each line only sets Enabled.
                BC1_1_Mid.Enabled = true;
                BC1_1_Starter.Enabled = true;
                BC1_1_END.Enabled = true;

                BC2_1_Mid.Enabled = true;
                BC2_1_Starter.Enabled = true;
                BC2_1_END.Enabled = true;

                BC3_1_Mid.Enabled = true;
                BC3_1_Starter.Enabled = true;
                BC3_1_END.Enabled = true;

                BC4_1_Mid.Enabled = true;
                BC4_1_Starter.Enabled = true;
                BC4_1_END.Enabled = true;

                BC5_1_Mid.Enabled = true;
                BC5_1_Starter.Enabled = true;
                BC5_1_END.Enabled = true;

                BC6_1_Mid.Enabled = true;
                BC6_1_Starter.Enabled = true;
                BC6_1_END.Enabled = true;

                BC7_1_Mid.Enabled = true;
                BC7_1_Starter.Enabled = true;
                BC7_1_END.Enabled = true;

                BC8_1_Mid.Enabled = true;
                BC8_1_Starter.Enabled = true;
                BC8_1_END.Enabled = true;

                BC9_1_Mid.Enabled = true;
                BC9_1_Starter.Enabled = true;
                BC9_1_END.Enabled = true;

                BC10_1_Mid.Enabled = true;
                BC10_1_Starter.Enabled = true;
                BC10_1_END.Enabled = true;

                BC11_1_Mid.Enabled = true;
                BC11_1_Starter.Enabled = true;
                BC11_1_END.Enabled = true;

                BC12_1_Mid.Enabled = true;
                BC12_1_Starter.Enabled = true;
                BC12_1_END.Enabled = true;

                // These four menu items are granted one by one in the else branch by
                // PrinterSettings, TestCall, ViewReports and ViewHelp.
                setDefaultPrinterToolStripMenuItem.Enabled = true;
                testCallToolStripMenuItem.Enabled = true;
                reportsToolStripMenuItem.Enabled = true;
                helpToolStripMenuItem.Enabled = true;
            }
            else
            {
                // Without All, each task name is checked on its own, so a user can hold any
                // combination of them. A name that is absent leaves its group in whatever state it
                // had before this call.
                if ((TasksArray.Contains("Add/EditBalance")))
                {
                    lblBooth1Balance.Enabled = true;
                    lblBooth2Balance.Enabled = true;
                    lblBooth3Balance.Enabled = true;
                    lblBooth4Balance.Enabled = true;
                    lblBooth5Balance.Enabled = true;
                    lblBooth6Balance.Enabled = true;
                    lblBooth7Balance.Enabled = true;
                    lblBooth8Balance.Enabled = true;
                    lblBooth9Balance.Enabled = true;
                    lblBooth10Balance.Enabled = true;
                    lblBooth11Balance.Enabled = true;
                    lblBooth12Balance.Enabled = true;

                }

                // ClearBooth enables the same 108 clear-button pieces as the All branch: three
                // pieces, in three sets, for each of twelve booths.
                if ((TasksArray.Contains("ClearBooth")))
                {
                    BC1_END.Enabled = true;
                    BC1_Mid.Enabled = true;
                    BC1_Starter.Enabled = true;

                    BC2_END.Enabled = true;
                    BC2_Mid.Enabled = true;
                    BC2_Starter.Enabled = true;

                    BC3_END.Enabled = true;
                    BC3_Mid.Enabled = true;
                    BC3_Starter.Enabled = true;

                    BC4_END.Enabled = true;
                    BC4_Mid.Enabled = true;
                    BC4_Starter.Enabled = true;

                    BC5_END.Enabled = true;
                    BC5_Mid.Enabled = true;
                    BC5_Starter.Enabled = true;

                    BC6_END.Enabled = true;
                    BC6_Mid.Enabled = true;
                    BC6_Starter.Enabled = true;

                    BC7_END.Enabled = true;
                    BC7_Mid.Enabled = true;
                    BC7_Starter.Enabled = true;

                    BC8_END.Enabled = true;
                    BC8_Mid.Enabled = true;
                    BC8_Starter.Enabled = true;

                    BC9_END.Enabled = true;
                    BC9_Mid.Enabled = true;
                    BC9_Starter.Enabled = true;

                    BC10_END.Enabled = true;
                    BC10_Mid.Enabled = true;
                    BC10_Starter.Enabled = true;

                    BC11_END.Enabled = true;
                    BC11_Mid.Enabled = true;
                    BC11_Starter.Enabled = true;

                    BC12_END.Enabled = true;
                    BC12_Mid.Enabled = true;
                    BC12_Starter.Enabled = true;

                    BC1_ENDO.Enabled = true;
                    BC1_MidO.Enabled = true;
                    BC1_StarterO.Enabled = true;

                    BC2_ENDO.Enabled = true;
                    BC2_MidO.Enabled = true;
                    BC2_StarterO.Enabled = true;

                    BC3_ENDO.Enabled = true;
                    BC3_MidO.Enabled = true;
                    BC3_StarterO.Enabled = true;

                    BC4_ENDO.Enabled = true;
                    BC4_MidO.Enabled = true;
                    BC4_StarterO.Enabled = true;

                    BC5_ENDO.Enabled = true;
                    BC5_MidO.Enabled = true;
                    BC5_StarterO.Enabled = true;

                    BC6_ENDO.Enabled = true;
                    BC6_MidO.Enabled = true;
                    BC6_StarterO.Enabled = true;

                    BC7_ENDO.Enabled = true;
                    BC7_MidO.Enabled = true;
                    BC7_StarterO.Enabled = true;

                    BC8_ENDO.Enabled = true;
                    BC8_MidO.Enabled = true;
                    BC8_StarterO.Enabled = true;

                    BC9_ENDO.Enabled = true;
                    BC9_MidO.Enabled = true;
                    BC9_StarterO.Enabled = true;

                    BC10_ENDO.Enabled = true;
                    BC10_MidO.Enabled = true;
                    BC10_StarterO.Enabled = true;

                    BC11_ENDO.Enabled = true;
                    BC11_MidO.Enabled = true;
                    BC11_StarterO.Enabled = true;

                    BC12_ENDO.Enabled = true;
                    BC12_MidO.Enabled = true;
                    BC12_StarterO.Enabled = true;

                    BC1_1_Mid.Enabled = true;
                    BC1_1_Starter.Enabled = true;
                    BC1_1_END.Enabled = true;

                    BC2_1_Mid.Enabled = true;
                    BC2_1_Starter.Enabled = true;
                    BC2_1_END.Enabled = true;

                    BC3_1_Mid.Enabled = true;
                    BC3_1_Starter.Enabled = true;
                    BC3_1_END.Enabled = true;

                    BC4_1_Mid.Enabled = true;
                    BC4_1_Starter.Enabled = true;
                    BC4_1_END.Enabled = true;

                    BC5_1_Mid.Enabled = true;
                    BC5_1_Starter.Enabled = true;
                    BC5_1_END.Enabled = true; 
                    
                    BC6_1_Mid.Enabled = true;
                    BC6_1_Starter.Enabled = true;
                    BC6_1_END.Enabled = true; 
                    
                    BC7_1_Mid.Enabled = true;
                    BC7_1_Starter.Enabled = true;
                    BC7_1_END.Enabled = true; 
                    
                    BC8_1_Mid.Enabled = true;
                    BC8_1_Starter.Enabled = true;
                    BC8_1_END.Enabled = true; 
                    
                    BC9_1_Mid.Enabled = true;
                    BC9_1_Starter.Enabled = true;
                    BC9_1_END.Enabled = true; 
                    
                    BC10_1_Mid.Enabled = true;
                    BC10_1_Starter.Enabled = true;
                    BC10_1_END.Enabled = true; 
                    
                    BC11_1_Mid.Enabled = true;
                    BC11_1_Starter.Enabled = true;
                    BC11_1_END.Enabled = true;

                    BC12_1_Mid.Enabled = true;
                    BC12_1_Starter.Enabled = true;
                    BC12_1_END.Enabled = true;
                }
                // Each remaining task grants a single menu item. TasksArray.Contains is tested
                // against these literal names, so the stored task names must line up with them.
                if ((TasksArray.Contains("PrinterSettings")))
                {
                    setDefaultPrinterToolStripMenuItem.Enabled = true;
                }
                if ((TasksArray.Contains("TestCall")))
                {
                    testCallToolStripMenuItem.Enabled = true;
                }
                if ((TasksArray.Contains("ViewReports")))
                {
                    reportsToolStripMenuItem.Enabled = true;
                }
                if ((TasksArray.Contains("ViewHelp")))
                {
                    helpToolStripMenuItem.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Writes msg into the name label of booth 1 to 12. Any other BoothID matches no case and
        /// changes nothing. It sets control text directly, so it must run on the UI thread;
        /// UpdateBoothUserName arranges that.
        /// </summary>
        private void UpdateUserName(int BoothID, string msg)
        {
            switch (BoothID)
            {
                case 1:
                    Booth1_Name.Text = msg;
                    break;
                case 2:
                    Booth2_Name.Text = msg;
                    break;
                case 3:
                    Booth3_Name.Text = msg;
                    break;
                case 4:
                    Booth4_Name.Text = msg;
                    break;
                case 5:
                    Booth5_Name.Text = msg;
                    break;
                case 6:
                    Booth6_Name.Text = msg;
                    break;
                case 7:
                    Booth7_Name.Text = msg;
                    break;
                case 8:
                    Booth8_Name.Text = msg;
                    break;
                case 9:
                    Booth9_Name.Text = msg;
                    break;
                case 10:
                    Booth10_Name.Text = msg;
                    break;
                case 11:
                    Booth11_Name.Text = msg;
                    break;
                case 12:
                    Booth12_Name.Text = msg;
                    break;
            }
        }
        /// <summary>
        /// Entry point for code outside the UI thread. Invoke runs UpdateUserName on the form's
        /// thread and blocks the caller until it finishes. Invoke needs the form's window handle,
        /// so this cannot be used before the form has a handle or after it is disposed.
        /// </summary>
        public void UpdateBoothUserName(int BoothID, string msg)
        {
            this.Invoke(new UpdateAVB12(UpdateUserName), BoothID, msg);
        }
        /// <summary>
        /// Same blocking marshalling as UpdateBoothUserName, sent to UpdateCallHistory. The
        /// UpdateAVB12 delegate must take a booth number and a string so that both targets fit it.
        /// </summary>
        public void UpdateBoothCallHistory(int BoothID, string msg)
        {
            this.Invoke(new UpdateAVB12(UpdateCallHistory), BoothID, msg);
        }

        /// <summary>
        /// Replaces the call-history text of booth 1 to 12; other IDs are ignored. BC1_Mid_Click
        /// also clears booth 1's text directly and checks it for the last-call-details tag.
        /// </summary>
        private void UpdateCallHistory(int BoothID, string msg)
        {
            switch (BoothID)
            {
                case 1:
                    Booth1_CallHistory.Text = msg;
                    break;
                case 2:
                    Booth2_CallHistory.Text = msg;
                    break;
                case 3:
                    Booth3_CallHistory.Text = msg;
                    break;
                case 4:
                    Booth4_CallHistory.Text = msg;
                    break;
                case 5:
                    Booth5_CallHistory.Text = msg;
                    break;
                case 6:
                    Booth6_CallHistory.Text = msg;
                    break;
                case 7:
                    Booth7_CallHistory.Text = msg;
                    break;
                case 8:
                    Booth8_CallHistory.Text = msg;
                    break;
                case 9:
                    Booth9_CallHistory.Text = msg;
                    break;
                case 10:
                    Booth10_CallHistory.Text = msg;
                    break;
                case 11:
                    Booth11_CallHistory.Text = msg;
                    break;
                case 12:
                    Booth12_CallHistory.Text = msg;
                    break;
            }
        }
        /// <summary>
        /// Marshalled wrapper around PopulateUnPaidCalls, with the same blocking Invoke as the
        /// other update methods.
        /// </summary>
        public void GetUnPaidCalls(int BoothID, string msg)
        {
            this.Invoke(new UpdateAVB12(PopulateUnPaidCalls), BoothID, msg);
        }

        /// <summary>
        /// Rebuilds one booth's heading, unpaid-call list and charges labels from its CSBooths
        /// object. When UnpaidCalls is 0, all three strings keep their empty defaults, so the three
        /// labels are cleared. That is why calling this after a payment wipes the booth's unpaid
        /// display.
        /// </summary>
        public void PopulateUnPaidCalls(int BoothID, string msg)
        {
            string strHeading = "";
            string strUnpaidCalls = "";
            string strCharges = "";
            CSBooths BoothObj = objSoftSwitch.GetBoothObjectByID(BoothID);
            // Example: with 2 unpaid calls, the list shows two lines: the Calls text followed by
            // ": 2", and the Duration text followed by ConvertToTime of the duration. Charges
            // joins the Charges text, the configured currency and UnpaidAmount, separated by
            // spaces.
            if (BoothObj.UnpaidCalls > 0)
            {
                // CallDuration is turned into a string and then parsed with float.Parse before
                // ConvertToTime. Its text form must therefore be a number that float.Parse
                // accepts, or the call throws.
                strUnpaidCalls = CMain.ParseXMLTag("Calls") + ": " + BoothObj.UnpaidCalls.ToString() + "\n" + CMain.ParseXMLTag("Duration") + ": " + ConvertToTime(float.Parse(BoothObj.CallDuration.ToString()));
                strCharges = CMain.ParseXMLTag("Charges") + " " + RALDATEC.CConfiguration.m_objConfig.Currency + " " + BoothObj.UnpaidAmount.ToString();
                strHeading = CMain.ParseXMLTag("UnpaidCalls") + ":";

            }
            else
            {
                // Heading and charges also stay empty on this path, so a booth with no unpaid
                // calls shows no heading or amount.
                strUnpaidCalls = "";
            }

            // The booth number chooses which of the twelve label triples receives the three
            // strings. IDs outside 1 to 12 update nothing.
            switch (BoothID)
            {
                case 1:
                    Booth1_UnpaidCalls.Text = strUnpaidCalls;
                    lblBooth1_Heading.Text = strHeading;
                    lblCharges1.Text = strCharges;
                    break;

                case 2:
                    Booth2_UnpaidCalls.Text = strUnpaidCalls;
                    lblBooth2_Heading.Text = strHeading;
                    lblCharges2.Text = strCharges;
                    break;
                case 3:
                    Booth3_UnpaidCalls.Text = strUnpaidCalls;
                    lblBooth3_Heading.Text = strHeading;
                    lblCharges3.Text = strCharges;
                    break;
                case 4:
                    Booth4_UnpaidCalls.Text = strUnpaidCalls;
                    lblBooth4_Heading.Text = strHeading;
                    lblCharges4.Text = strCharges;
                    break;
                case 5:
                    Booth5_UnpaidCalls.Text = strUnpaidCalls;
                    lblBooth5_Heading.Text = strHeading;
                    lblCharges5.Text = strCharges;
                    break;
                case 6:
                    Booth6_UnpaidCalls.Text = strUnpaidCalls;
                    lblBooth6_Heading.Text = strHeading;
                    lblCharges6.Text = strCharges;
                    break;
                case 7:
                    Booth7_UnpaidCalls.Text = strUnpaidCalls;
                    lblBooth7_Heading.Text = strHeading;
                    lblCharges7.Text = strCharges;
                    break;
                case 8:
                    Booth8_UnpaidCalls.Text = strUnpaidCalls;
                    lblBooth8_Heading.Text = strHeading;
                    lblCharges8.Text = strCharges;
                    break;
                case 9:
                    Booth9_UnpaidCalls.Text = strUnpaidCalls;
                    lblBooth9_Heading.Text = strHeading;
                    lblCharges9.Text = strCharges;
                    break;
                case 10:
                    Booth10_UnpaidCalls.Text = strUnpaidCalls;
                    lblBooth10_Heading.Text = strHeading;
                    lblCharges10.Text = strCharges;
                    break;
                case 11:
                    Booth11_UnpaidCalls.Text = strUnpaidCalls;
                    lblBooth11_Heading.Text = strHeading;
                    lblCharges11.Text = strCharges;
                    break;
                case 12:
                    Booth12_UnpaidCalls.Text = strUnpaidCalls;
                    lblBooth12_Heading.Text = strHeading;
                    lblCharges12.Text = strCharges;
                    break;
            }
        }

        /// <summary>
        /// Fills the twelve booth title labels using a single CBooth instance. The form has fixed
        /// title labels for booths 1 to 12, so only those IDs are queried.
        /// </summary>
        private void LoadBoothNames()
        {
            RALDATEC.CBooth objBooth = new CBooth();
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
            
        }        

        private void InitializeBooths()
        {
        }

        /// <summary>
        /// Walks booth IDs from 1 up to BoothsArray.Length and refreshes each booth that has unpaid
        /// calls. Booths with none are skipped, so their labels keep whatever they already showed,
        /// and IDs above 12 fall through the switch. PopulateUnPaidCalls is called directly rather
        /// than through Invoke, so this method must run on the UI thread.
        /// </summary>
        private void CheckforUnpaidCalls()
        {
            for (int i = 1; i <= objSoftSwitch.BoothsArray.Length; i++)
            {
                CSBooths BoothObj = objSoftSwitch.GetBoothObjectByID(i);
                if (BoothObj.UnpaidCalls > 0)
                {
                    switch (i)
                    {
                        case 1:
                            // This heading has no colon. PopulateUnPaidCalls, called next in the
                            // same case, replaces it with the tag plus ":" as long as UnpaidCalls
                            // is still above 0 when it reads the booth again.
                            lblBooth1_Heading.Text = CMain.ParseXMLTag("UnpaidCalls");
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

                    }
                }
            }
        }

        /// <summary>
        /// Shows each booth's unpaid data amount unrounded, through ToString. The loop limit comes
        /// from objMain.softswitch, while each booth is fetched from objSoftSwitch. Amounts of zero
        /// or below leave the label untouched.
        /// </summary>
        private void CheckforUnpaidAmount()
        {
            for (int i = 1; i <= objMain.softswitch.BoothsArray.Length; i++)
            {
                CSBooths BoothObj = objSoftSwitch.GetBoothObjectByID(i);
                if (BoothObj.UnpaidDataAmnt > 0)
                {
                    switch (i)
                    {
                        case 1:
                            lblSerfingAmount1.Text = BoothObj.UnpaidDataAmnt.ToString();
                            break;
                        case 2:
                            lblSerfingAmount2.Text = BoothObj.UnpaidDataAmnt.ToString();
                            break;
                        case 3:
                            lblSerfingAmount3.Text = BoothObj.UnpaidDataAmnt.ToString();
                            break;
                        case 4:
                            lblSerfingAmount4.Text = BoothObj.UnpaidDataAmnt.ToString();
                            break;
                        case 5:
                            lblSerfingAmount5.Text = BoothObj.UnpaidDataAmnt.ToString();
                            break;
                        case 6:
                            lblSerfingAmount6.Text = BoothObj.UnpaidDataAmnt.ToString();
                            break;
                        case 7:
                            lblSerfingAmount7.Text = BoothObj.UnpaidDataAmnt.ToString();
                            break;
                        case 8:
                            lblSerfingAmount8.Text = BoothObj.UnpaidDataAmnt.ToString();
                            break;
                        case 9:
                            lblSerfingAmount9.Text = BoothObj.UnpaidDataAmnt.ToString();
                            break;
                        case 10:
                            lblSerfingAmount10.Text = BoothObj.UnpaidDataAmnt.ToString();
                            break;
                        case 11:
                            lblSerfingAmount11.Text = BoothObj.UnpaidDataAmnt.ToString();
                            break;
                        case 12:
                            lblSerfingAmount12.Text = BoothObj.UnpaidDataAmnt.ToString();
                            break;

                    }
                }
            }
        }

        /// <summary>
        /// Shows each booth's unpaid order total rounded to CMain.decimalpoint places and starts
        /// that booth's order timer. Example: 12.3456 with decimalpoint 2 shows 12.35. Math.Round
        /// rounds midpoints to even by default, so 2.345 gives 2.34. Booths with no positive total
        /// are left as they are.
        /// </summary>
        private void CheckforItemsAmount()
        {
            for (int i = 1; i <= objMain.softswitch.BoothsArray.Length; i++)
            {
                CSBooths BoothObj = objSoftSwitch.GetBoothObjectByID(i);
                if (BoothObj.UnpaidOrders > 0)
                {
                    switch (i)
                    {
                        case 1:
                            lblsum1.Text = Math.Round(BoothObj.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer1.Enabled = true;
                            break;
                        case 2:
                            lblsum2.Text = Math.Round(BoothObj.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer2.Enabled = true;
                            break;
                        case 3:
                            lblsum3.Text = Math.Round(BoothObj.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer3.Enabled = true;
                            break;
                        case 4:
                            lblsum4.Text = Math.Round(BoothObj.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer4.Enabled = true;
                            break;
                        case 5:
                            lblsum5.Text = Math.Round(BoothObj.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer5.Enabled = true;
                            break;

                        case 6:
                            lblsum6.Text = Math.Round(BoothObj.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer6.Enabled = true;
                            break;
                        case 7:
                            lblsum7.Text = Math.Round(BoothObj.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer7.Enabled = true;
                            break;
                        case 8:
                            lblsum8.Text = Math.Round(BoothObj.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer8.Enabled = true;
                            break;
                        case 9:
                            lblsum9.Text = Math.Round(BoothObj.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer9.Enabled = true;
                            break;
                        case 10:
                            lblsum10.Text = Math.Round(BoothObj.UnpaidOrders, CMain.decimalpoint).ToString();
                            // For booth 10 the timer enabled is timer14; each other booth enables
                            // the oTimer carrying its own number.
                            timer14.Enabled = true;
                            break;
                        case 11:
                            lblsum11.Text = Math.Round(BoothObj.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer11.Enabled = true;
                            break;
                        case 12:

                            lblsum12.Text = Math.Round(BoothObj.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer12.Enabled = true;
                            break;

                    }
                }
            }
        }

        /// <summary>
        /// Runs ExecuteReport. Any exception is logged and the click ends without a message to the
        /// user.
        /// </summary>
        private void lblReportsStarter_Click(object sender, EventArgs e)
        {
            try
            {
                ExecuteReport();
            }
            catch (Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Same pattern for the payments report, through ExecutePaymentReport.
        /// </summary>
        private void paymentsReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ExecutePaymentReport();
            }
            catch (Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Asks the operator whether to clear booth BoothID and returns the chosen button as text:
        /// "Yes", "No" or "Cancel". BC1_Mid_Click compares these strings. The call is ended on the
        /// soft switch only on Yes with a non-blank conference ID. On No it returns "No" without
        /// touching the call, and the caller carries on with the clear.
        /// </summary>
        private string CheckAndCloseOngoingCalls(int BoothID)
        {
            try
            {
                DialogResult dialogResult = MessageBox.Show(CMain.ParseXMLTag("BoothMessage") + " " + BoothID, CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    string ConfID = "";
                    ConfID = GetConfIDofOngoingCall(BoothID);
                    // A null or blank ConfID means there is no call to end. The method still
                    // returns "Yes", so the caller resets the booth timer and history anyway.
                    if (ConfID != null && ConfID.Trim().Length > 0)
                    {
                        CSBooths oBooth = objSoftSwitch.GetBoothObjectByID(BoothID);
                        // The call is ended first, using the booth's user name and called number,
                        // and then the booth is cleared. Both steps use the ConfID read before
                        // either of them ran.
                        objSoftSwitch.CallEndbyCallshop(oBooth.UserName,oBooth.CalledNumber, ConfID);
                        objSoftSwitch.ClearThisBooth(ConfID);
                    }
                }
                return  dialogResult.ToString();


            }
            catch (Exception ex)
            {
                // Any exception in the prompt or while ending the call is logged and reported as
                // "Cancel", so BC1_Mid_Click stops the clear because the call may not have ended.
                RALDATEC.CLog.LogException(ex);
                return "Cancel";
            }
        }

        /// <summary>
        /// Returns the ConfID stored on the booth object, which may be null;
        /// CheckAndCloseOngoingCalls tests for that. Any exception gives an empty string, which the
        /// caller treats the same as no call.
        /// </summary>
        private string GetConfIDofOngoingCall(int BoothID)
        {
            try
            {
                CSBooths BoothObj = objSoftSwitch.GetBoothObjectByID(BoothID);
                return BoothObj.ConfID;
            }
            catch (Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
                return "";
            }
        }

        #endregion

        #region "Counter 1 Methods"
        /// <summary>
        /// Clear-and-collect handler for booth 1. It switches the nine clear-button pieces to their
        /// clicked images and settles any ongoing call. It then closes an open data session and
        /// bills it, and finally opens CallsStatus to take payment. Each step reads booth 1's state
        /// fresh from objSoftSwitch.
        /// </summary>
        private void BC1_Mid_Click(object sender, EventArgs e)
        {
            try
            {
                // Indices 3, 11 and 2 of m_ClickedImages go to the starter, end and mid pieces of
                // all three sets. The images change before any prompt, so a Cancel below leaves
                // them switched.
                BC1_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC1_END.Image = m_objSkin.m_ClickedImages[11];
                BC1_Mid.Image = m_objSkin.m_ClickedImages[2];
                BC1_StarterO.Image = m_objSkin.m_ClickedImages[3];
                BC1_ENDO.Image = m_objSkin.m_ClickedImages[11];
                BC1_MidO.Image = m_objSkin.m_ClickedImages[2];
                
                BC1_1_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC1_1_END.Image = m_objSkin.m_ClickedImages[11];
                BC1_1_Mid.Image = m_objSkin.m_ClickedImages[2]; 

                string strTitle = lblBooth1.Text;
                // CheckForOngoingCallsOnBooth decides whether the prompt appears at all. With no
                // ongoing call, the handler goes straight to the data-session and payment steps.
                if (CheckForOngoingCallsOnBooth(1))
                {
                    string result = CheckAndCloseOngoingCalls(1).ToString();
                    // Cancel aborts the whole clear before any session or payment step. This
                    // includes the exception case, which CheckAndCloseOngoingCalls also reports as
                    // "Cancel".
                    if (result.Equals("Cancel"))
                    {
                        return;
                    }
                    else
                    {
                        if (result.Equals("Yes"))
                        {
                            // After Yes, the booth timer is reinitialised and the history cleared.
                            // The one-second Sleep runs on the UI thread, so the form does not
                            // respond during that second.
                            InitializeTimer(1);
                            Booth1_CallHistory.Text = "";
                            Thread.Sleep(1000);
                        }
                    }
                }
                // An enabled btnStop1 marks a running data session. Stopping it swaps the two
                // buttons and disables dTimer1 before the time is added up.
                if (btnStop1.Enabled)
                {
                    btnStop1.Enabled = false;
                    btnStart1.Enabled = true;
                    dTimer1.Enabled = false;
                    // ElapsedSeconds1 is added to the running TotalTime1, and the display shows
                    // dTime1 plus that total. Example: TotalTime1 of 120 and ElapsedSeconds1 of 45
                    // give 165; with dTime1 at midnight the label reads 00:02:45. The HH:mm:ss
                    // format wraps after 24 hours.
                    TotalTime1 += int.Parse(ElapsedSeconds1.ToString());
                    ElapsedTime1 = dTime1.AddSeconds(double.Parse(TotalTime1.ToString()));
                    lblSerfingTime1.Text = ElapsedTime1.ToString("HH:mm:ss");
                    lblDataTimer1.ForeColor = Color.Black;
                    lblDataTimer1.Text = "00:00:00";
                    this.lblc2.Visible = false;
                    this.lbli2.Visible = false;
                    this.lblo2.Visible = false;
                    // ProviderRate and the customer amount both come from the same TotalTime1 and
                    // data-rate intervals. CalculateDataRate returns the amount as a string and
                    // fills tax1 and tax2 by reference.
                    decimal ProviderRate = objSoftSwitch.DataRating(int.Parse(TotalTime1.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
                    lblSerfingAmount1.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime1.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval,ref tax1 , ref tax2);
                    // The amount is parsed back from lblSerfingAmount1. If the text
                    // CalculateDataRate returned is not a valid decimal, the handler jumps to the
                    // catch before any payment dialog opens.
                    NetEndHandler(1, TotalTime1, decimal.Parse(lblSerfingAmount1.Text.Trim()), ProviderRate);
                }

                // The booth has nothing to collect only when all three hold: AnyUnpaidCalls
                // reports zero, the unpaid data amount is not positive, and unpaid orders are not
                // positive. In that case only an information box appears.
                int UnpaidCalls = AnyUnpaidCalls(1);


                if (UnpaidCalls == 0 && objSoftSwitch.GetBoothObjectByID(1).UnpaidDataAmnt <= 0 && objSoftSwitch.GetBoothObjectByID(1).UnpaidOrders <= 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage1"), CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // CallsStatus receives the data and order amounts as they stand now. strBoothName
                // is set to empty and then, a few lines down, overwritten with Booth1_Name.Text.
                CallsStatus frmCallStatus = new CallsStatus(objMain);
                frmCallStatus.strBoothName = "";
                frmCallStatus.UnpaidDataAmount = objSoftSwitch.GetBoothObjectByID(1).UnpaidDataAmnt;
                frmCallStatus.UnpaidOrders = objSoftSwitch.GetBoothObjectByID(1).UnpaidOrders;
                frmCallStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                frmCallStatus.strBoothName = Booth1_Name.Text;
                // A prepaid booth is recognised by comparing the type label with the Prepaid tag
                // text, so the label must have been filled from the same CMain.ParseXMLTag text.
                // For prepaid booths the balance label text is also passed as RemainingAmount.
                if (this.lblBooth1Type.Text == CMain.ParseXMLTag("Prepaid"))
                {
                    frmCallStatus.IsPrepaid = true;
                    frmCallStatus.RemainingAmount = lblBooth1Balance.Text;
                }
                frmCallStatus.nBoothNumber = 1;
                // ShowDialog is modal, so the code below runs only after the operator closes the
                // payment form.
                frmCallStatus.ShowDialog();
                // On payment every booth-1 counter is reset. This covers the soft-switch values,
                // the data amount and time labels, TotalTime1, the order total, the orders grid
                // binding and the order timer.
                if (frmCallStatus.m_paymentReceived)
                {
                    objSoftSwitch.ResetBoothValues(1);
                    lblSerfingAmount1.Text = "0.00";
                    lblSerfingTime1.Text = "00:00:00";
                    TotalTime1 = 0;
                    // With AutoReset true, dTimer1 raises Elapsed at every interval once it is
                    // enabled again, instead of firing only once.
                    dTimer1.AutoReset = true;
                    lblsum1.Text = "0.00";
                    objPOrders.dataGridView1.DataSource = null;
                    StopTimer(1);
                    // Refreshes booth 1's unpaid-call labels from the booth just reset. They clear
                    // when UnpaidCalls is now 0.
                    PopulateUnPaidCalls(1, "");
                    // Call history is wiped only when it contains the last-call-details text, so
                    // any other history text survives the payment.
                    if (Booth1_CallHistory.Text.Length > 0 && Booth1_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                    {
                        InitializeTimer(1);
                        Booth1_CallHistory.Text = "";
                    }
                    ;
                    // The prepaid balance on the booth object is set to zero before
                    // UpdateBalance12Booths(1) runs, so that call sees the zero.
                    objSoftSwitch.GetBoothObjectByID(1).PrepaidBalance = 0;
                    UpdateBalance12Booths(1);
                }
                else
                {
                    // Without a payment, the order total is read again and shown rounded. oTimer1
                    // runs again only while orders remain; otherwise StopTimer(1) stops it.
                    lblsum1.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(1).UnpaidOrders,CMain.decimalpoint).ToString();
                    if (objSoftSwitch.GetBoothObjectByID(1).UnpaidOrders > 0)
                    {
                        oTimer1.Enabled = true;
                    }
                    else
                    {
                        StopTimer(1);
                    }
                }

            }
            catch (Exception er)
            {
                // Any failure in the clear flow, such as the decimal parse above, is logged. The
                // handler then ends with whatever steps had already run left in place.
                CLog.LogException(er);
            }
        }
        #endregion
    }
}
