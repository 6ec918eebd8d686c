/*
 * Turns on form controls from the permission names in TasksArray and writes per-booth data into
 * sixteen fixed label groups: names, call history, unpaid calls, unpaid data amounts and unpaid
 * item totals. Each booth ID from 1 to 16 reaches its controls through a switch, so other IDs are
 * dropped. Booth figures come from CSBooths objects fetched by objSoftSwitch.GetBoothObjectByID.
 * Other threads enter through the public Update and GetUnPaidCalls methods, whose Invoke calls put
 * the private label writers on the UI thread. CheckAndCloseOngoingCalls asks the operator before a
 * clear and may end the live call on the soft switch first.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Timers;
using RALDATEC;
using System.Net.Mail;

namespace SynoLor
{
    public partial class AVB16 : System.Windows.Forms.Form
    {
        #region "Main Menu Events."
        /// <summary>
        /// Enables the Test Call menu only for the "TestCall" or "All" permission. Unlike
        /// EnableTasks, it also disables the menu otherwise.
        /// </summary>
        public void EnableTestCall16Booths()
        {
            // An "All" entry counts as TestCall, so both names are tested. Any other list,
            // including an empty one, falls to the else branch and greys the menu out.
            if ((TasksArray.Contains("TestCall")) || ((TasksArray.Contains("All"))))
            {
                testCallToolStripMenuItem.Enabled = true;
            }
            else
            { testCallToolStripMenuItem.Enabled = false; }

        }
        /// <summary>
        /// Turns controls on according to TasksArray. "All" enables everything. Otherwise each
        /// permission enables only its own group of controls. Nothing is ever disabled here, so
        /// controls start out disabled or are reset elsewhere, and anything already enabled stays
        /// enabled.
        /// </summary>
        private void EnableTasks()
        {
            // This test sits outside the All/else split because the All branch below never touches
            // the Check Balance menu, so for an "All" user this is the only line that enables it.
            if ((TasksArray.Contains("All") == true) || (TasksArray.Contains("CheckBalance") == true))
            {
                // When neither name is present the menu keeps whatever state it already had, since
                // this method never disables anything.
                checkBalanceToolStripMenuItem.Enabled = true;
            }
            // The All branch enables the union of every group that the else branch handles one
            // permission at a time, so the two lists must name the same controls.
            if ((TasksArray.Contains("All")))
            {
                // These are the sixteen balance labels, the same set that "Add/EditBalance"
                // enables on its own in the else branch.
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
                lblBooth13Balance.Enabled = true;
                lblBooth14Balance.Enabled = true;
                lblBooth15Balance.Enabled = true;
                lblBooth16Balance.Enabled = true;

                // First set of clear-booth controls: END, Mid and Starter for each booth from 1 to
                // 16, forty-eight controls in all.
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
                BC13_END.Enabled = true;
                BC13_Mid.Enabled = true;
                BC13_Starter.Enabled = true;
                BC14_END.Enabled = true;
                BC14_Mid.Enabled = true;
                BC14_Starter.Enabled = true;
                BC15_END.Enabled = true;
                BC15_Mid.Enabled = true;
                BC15_Starter.Enabled = true;
                BC16_END.Enabled = true;
                BC16_Mid.Enabled = true;
                BC16_Starter.Enabled = true;

                // These are the second set of clear-booth controls for each booth. They must stay
                // in step with the first set under the "ClearBooth" permission below.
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
                // From booth 13 on, the three controls are listed END first. Each assignment
                // stands alone, so the order of these lines has no effect.
                BC13_1_END.Enabled = true;
                BC13_1_Mid.Enabled = true;
                BC13_1_Starter.Enabled = true;
                BC14_1_END.Enabled = true;
                BC14_1_Mid.Enabled = true;
                BC14_1_Starter.Enabled = true;
                BC15_1_END.Enabled = true;
                BC15_1_Mid.Enabled = true;
                BC15_1_Starter.Enabled = true;
                BC16_1_END.Enabled = true;
                BC16_1_Mid.Enabled = true;
                BC16_1_Starter.Enabled = true;

                // These four menu items are the ones that PrinterSettings, TestCall, ViewReports
                // and ViewHelp each enable separately in the else branch.
                setDefaultPrinterToolStripMenuItem.Enabled = true;
                // Once enabled here, a later EnableTestCall16Booths call keeps the menu enabled,
                // because "All" also satisfies its test.
                testCallToolStripMenuItem.Enabled = true;
                reportsToolStripMenuItem.Enabled = true;
                helpToolStripMenuItem.Enabled = true;

            }
            else
            {
                // Without "All", each permission below is tested on its own rather than as an
                // else-if chain, so a user holding several of them gets every matching group. A
                // user holding none leaves all of these controls as they were.
                if ((TasksArray.Contains("Add/EditBalance")))
                {
                    // The balance labels depend on this permission alone. The clear-booth controls
                    // need "ClearBooth" separately, so a user with only Add/EditBalance can see
                    // balances but not clear booths.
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
                    lblBooth13Balance.Enabled = true;
                    lblBooth14Balance.Enabled = true;
                    lblBooth15Balance.Enabled = true;
                    lblBooth16Balance.Enabled = true;
                }
                // This is the same control set as in the "All" branch. Any control added to one
                // list has to be added to the other as well.
                if ((TasksArray.Contains("ClearBooth")))
                {
                    // Both clear-booth sets are enabled by this one permission: the forty-eight
                    // first-set controls come first, and the second set follows directly in the
                    // same block.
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
                    BC13_END.Enabled = true;
                    BC13_Mid.Enabled = true;
                    BC13_Starter.Enabled = true;
                    BC14_END.Enabled = true;
                    BC14_Mid.Enabled = true;
                    BC14_Starter.Enabled = true;
                    BC15_END.Enabled = true;
                    BC15_Mid.Enabled = true;
                    BC15_Starter.Enabled = true;
                    BC16_END.Enabled = true;
                    BC16_Mid.Enabled = true;
                    BC16_Starter.Enabled = true;
                    // The second set starts here and matches the _1 controls of the All branch one
                    // for one.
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
                    BC13_1_END.Enabled = true;
                    BC13_1_Mid.Enabled = true;
                    BC13_1_Starter.Enabled = true;
                    BC14_1_END.Enabled = true;
                    BC14_1_Mid.Enabled = true;
                    BC14_1_Starter.Enabled = true;
                    BC15_1_END.Enabled = true;
                    BC15_1_Mid.Enabled = true;
                    BC15_1_Starter.Enabled = true;
                    BC16_1_END.Enabled = true;
                    BC16_1_Mid.Enabled = true;
                    BC16_1_Starter.Enabled = true;
                }
                // Each of the next four permissions unlocks exactly one menu item, independently
                // of the others.
                if ((TasksArray.Contains("PrinterSettings")))
                {
                    setDefaultPrinterToolStripMenuItem.Enabled = true;
                }
                if ((TasksArray.Contains("TestCall")))
                {
                    // For any TasksArray this agrees with EnableTestCall16Booths. With TestCall or
                    // All present both methods enable the menu. Without them, EnableTasks leaves
                    // the menu alone and the other method disables it. So calling the two in
                    // either order ends in the same state.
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

        #endregion
        /// <summary>
        /// Writes msg to the name label of booth 1 to 16. Any other ID is silently ignored. This
        /// must run on the UI thread, which is why it is reached through UpdateBoothUserName.
        /// </summary>
        private void UpdateUserName(int BoothID, string msg)
        {
            switch (BoothID)
            {
                // Booth N goes to the control with N in its name. Adding a booth means adding a
                // case here, in UpdateCallHistory and in PopulateUnPaidCalls, along with the
                // matching labels on the form.
                case 1:
                    // The whole label text is replaced. No earlier value is kept or appended to.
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
                case 13:
                    Booth13_Name.Text = msg;
                    break;
                case 14:
                    Booth14_Name.Text = msg;
                    break;
                case 15:
                    Booth15_Name.Text = msg;
                    break;
                case 16:
                    Booth16_Name.Text = msg;
                    break;
            }

        }
        /// <summary>
        /// May be called from a background thread. Invoke marshals the update onto the UI thread
        /// and blocks until it has finished. If the caller is the UI thread, the update simply runs
        /// in place.
        /// </summary>
        public void UpdateBoothUserName(int BoothID, string msg)
        {
            // Invoke needs the form's window handle to exist. It must not be used before the form
            // is created or after it is disposed.
            this.Invoke(new UpdateAVB16(UpdateUserName), new object[] { BoothID, msg });

        }
        /// <summary>
        /// Same marshalling rule as UpdateBoothUserName, applied to the call history text.
        /// </summary>
        public void UpdateBoothCallHistory(int BoothID, string msg)
        {
            // Invoke matches the object array to the UpdateAVB16 parameters only at run time, so
            // it must stay in the order BoothID, then msg. A wrong count or type throws from
            // Invoke instead of failing to compile.
            this.Invoke(new UpdateAVB16(UpdateCallHistory), new object[] { BoothID, msg });
        }
        /// <summary>
        /// Same mapping and UI-thread rule as UpdateUserName, but for the call history label.
        /// </summary>
        private void UpdateCallHistory(int BoothID, string msg)
        {
            // IDs outside 1 to 16 fall through, since there is no default case, and every call
            // history label stays unchanged.
            switch (BoothID)
            {
                case 1:
                    // As with the names, the new text replaces the label's content rather than
                    // being added to a running history.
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
                case 13:
                    Booth13_CallHistory.Text = msg;
                    break;
                case 14:
                    Booth14_CallHistory.Text = msg;
                    break;
                case 15:
                    Booth15_CallHistory.Text = msg;
                    break;
                case 16:
                    Booth16_CallHistory.Text = msg;
                    break;
            }

        }
        /// <summary>
        /// Runs PopulateUnPaidCalls on the UI thread. The msg argument is passed through unchanged
        /// and is not used by the target.
        /// </summary>
        public void GetUnPaidCalls(int BoothID, string msg)
        {
            // Invoke waits until PopulateUnPaidCalls has returned, so on return the caller can
            // rely on the labels being updated. It also means the caller stays blocked for as long
            // as the UI thread is busy.
            this.Invoke(new UpdateAVB16(PopulateUnPaidCalls), new object[] { BoothID, msg });
        }
        /// <summary>
        /// Builds the unpaid-call summary for one booth and writes it to that booth's labels. It
        /// runs on the UI thread, either through the Invoke in GetUnPaidCalls or directly from
        /// CheckforUnpaidCalls. When the booth has no unpaid calls, the heading, the calls and the
        /// charges all stay empty strings, so the labels are blanked rather than left showing old
        /// values.
        /// </summary>
        public void PopulateUnPaidCalls(int BoothID, string msg)
        {
            // All three strings start empty and only the positive-count branch fills them, so
            // their staying empty is what blanks the labels.
            string unpaidCallsHeading = "";
            string unpaidCalls = "";
            string unpaidCharges = "";

            // The booth object is fetched fresh on every call, and the unpaid count, the call
            // duration and the unpaid amount are all read from this one object.
            CSBooths myBooth1 = objSoftSwitch.GetBoothObjectByID(BoothID);
            // Example: with UnpaidCalls at 3, the calls label reads the localized Calls tag, then
            // ": 3", a line break, the localized Duration tag, ": " and ConvertToTime's rendering
            // of CallDuration. CallDuration passes through ToString and float.Parse on the way,
            // both under the current culture. A count of zero or below keeps all three strings
            // empty.
            if (myBooth1.UnpaidCalls > 0)
            {
                // Normal Calls
                unpaidCalls = CMain.ParseXMLTag("Calls") + ": " + myBooth1.UnpaidCalls.ToString() + "\n" + CMain.ParseXMLTag("Duration") + ": " + ConvertToTime(float.Parse(myBooth1.CallDuration.ToString()));
                // The amount is shown unrounded as UnpaidAmount.ToString(), unlike the item
                // totals, which are rounded to CMain.decimalpoint.
                unpaidCharges = CMain.ParseXMLTag("Charges") + " " + RALDATEC.CConfiguration.m_objConfig.Currency + " " + myBooth1.UnpaidAmount.ToString();
                // The heading gets a trailing colon here. CheckforUnpaidCalls writes the same tag
                // without the colon just before calling this method, and this version is the one
                // left showing.
                unpaidCallsHeading = CMain.ParseXMLTag("UnpaidCalls") + ":";
            }
            else
            {
                // unpaidCalls is already empty at this point, and the heading and the charges were
                // never changed, so this branch leaves all three strings empty.
                unpaidCalls = "";
            }



            // A BoothID outside 1 to 16 matches no case, so nothing is written for it.
            switch (BoothID)
            {
                // Each case writes all three labels of one booth together, so calls, heading and
                // charges are always replaced as a set.
                case 1:
                    Booth1_UnpaidCalls.Text = unpaidCalls;
                    lblBooth1_Heading.Text = unpaidCallsHeading;
                    lblCharges1.Text = unpaidCharges;
                    break;
                case 2:
                    Booth2_UnpaidCalls.Text = unpaidCalls;
                    lblBooth2_Heading.Text = unpaidCallsHeading;
                    lblCharges2.Text = unpaidCharges;
                    break;
                case 3:
                    Booth3_UnpaidCalls.Text = unpaidCalls;
                    lblBooth3_Heading.Text = unpaidCallsHeading;
                    lblCharges3.Text = unpaidCharges;
                    break;
                case 4:
                    Booth4_UnpaidCalls.Text = unpaidCalls;
                    lblBooth4_Heading.Text = unpaidCallsHeading;
                    lblCharges4.Text = unpaidCharges;
                    break;
                case 5:
                    Booth5_UnpaidCalls.Text = unpaidCalls;
                    lblBooth5_Heading.Text = unpaidCallsHeading;
                    lblCharges5.Text = unpaidCharges;
                    break;
                case 6:
                    Booth6_UnpaidCalls.Text = unpaidCalls;
                    lblBooth6_Heading.Text = unpaidCallsHeading;
                    lblCharges6.Text = unpaidCharges;
                    break;
                case 7:
                    Booth7_UnpaidCalls.Text = unpaidCalls;
                    lblBooth7_Heading.Text = unpaidCallsHeading;
                    lblCharges7.Text = unpaidCharges;
                    break;
                case 8:
                    Booth8_UnpaidCalls.Text = unpaidCalls;
                    lblBooth8_Heading.Text = unpaidCallsHeading;
                    lblCharges8.Text = unpaidCharges;
                    break;
                case 9:
                    Booth9_UnpaidCalls.Text = unpaidCalls;
                    lblBooth9_Heading.Text = unpaidCallsHeading;
                    lblCharges9.Text = unpaidCharges;
                    break;
                case 10:
                    Booth10_UnpaidCalls.Text = unpaidCalls;
                    lblBooth10_Heading.Text = unpaidCallsHeading;
                    lblCharges10.Text = unpaidCharges;
                    break;
                case 11:
                    Booth11_UnpaidCalls.Text = unpaidCalls;
                    lblBooth11_Heading.Text = unpaidCallsHeading;
                    lblCharges11.Text = unpaidCharges;
                    break;
                case 12:
                    Booth12_UnpaidCalls.Text = unpaidCalls;
                    lblBooth12_Heading.Text = unpaidCallsHeading;
                    lblCharges12.Text = unpaidCharges;
                    break;
                case 13:
                    Booth13_UnpaidCalls.Text = unpaidCalls;
                    lblBooth13_Heading.Text = unpaidCallsHeading;
                    lblCharges13.Text = unpaidCharges;
                    break;
                case 14:
                    Booth14_UnpaidCalls.Text = unpaidCalls;
                    lblBooth14_Heading.Text = unpaidCallsHeading;
                    lblCharges14.Text = unpaidCharges;
                    break;
                case 15:
                    Booth15_UnpaidCalls.Text = unpaidCalls;
                    lblBooth15_Heading.Text = unpaidCallsHeading;
                    lblCharges15.Text = unpaidCharges;
                    break;
                case 16:
                    Booth16_UnpaidCalls.Text = unpaidCalls;
                    lblBooth16_Heading.Text = unpaidCallsHeading;
                    lblCharges16.Text = unpaidCharges;
                    break;
            }
        }
        /// <summary>
        /// Booth IDs 1 to 16 map one-to-one onto the lblBooth labels. A single CBooth instance does
        /// all sixteen lookups.
        /// </summary>
        private void LoadBoothNames()
        {

            // Every name lookup goes through this one CBooth object, and each GetBoothNameByID
            // result is written to its label unchanged.
            CBooth stBooth = new CBooth();
            // ID 1 goes to lblBooth1, ID 2 to lblBooth2, and so on up to 16. The number of booths
            // the soft switch holds is never read here, so exactly sixteen lookups run every time.
            lblBooth1.Text = stBooth.GetBoothNameByID(1);
            lblBooth2.Text = stBooth.GetBoothNameByID(2);
            lblBooth3.Text = stBooth.GetBoothNameByID(3);
            lblBooth4.Text = stBooth.GetBoothNameByID(4);
            lblBooth5.Text = stBooth.GetBoothNameByID(5);
            lblBooth6.Text = stBooth.GetBoothNameByID(6);
            lblBooth7.Text = stBooth.GetBoothNameByID(7);
            lblBooth8.Text = stBooth.GetBoothNameByID(8);
            lblBooth9.Text = stBooth.GetBoothNameByID(9);
            lblBooth10.Text = stBooth.GetBoothNameByID(10);
            lblBooth11.Text = stBooth.GetBoothNameByID(11);
            lblBooth12.Text = stBooth.GetBoothNameByID(12);
            lblBooth13.Text = stBooth.GetBoothNameByID(13);
            lblBooth14.Text = stBooth.GetBoothNameByID(14);
            lblBooth15.Text = stBooth.GetBoothNameByID(15);
            lblBooth16.Text = stBooth.GetBoothNameByID(16);

        }
        private void InitializeBooths()
        {
        }


        /// <summary>
        /// Refreshes the heading and the summary for every booth with unpaid calls. Booths without
        /// unpaid calls are skipped here, so their labels keep whatever they already show. The loop
        /// uses 1-based booth IDs up to BoothsArray.Length. Only IDs 1 to 16 have labels, so any
        /// extra booths are fetched but not displayed.
        /// </summary>
        private void CheckforUnpaidCalls()
        {
            // The bound is inclusive because IDs start at 1. With 16 entries in BoothsArray, i
            // runs from 1 to 16 and each case below can be reached once per pass.
            for (int i = 1; i <= objSoftSwitch.BoothsArray.Length; i++)
            {
                // GetBoothObjectByID takes the same 1-based number the switch uses, so booth i
                // always lands on label group i.
                CSBooths currentbooth = objSoftSwitch.GetBoothObjectByID(i);
                // Only booths with at least one unpaid call are refreshed. A booth whose count has
                // dropped to zero is not blanked by this method, though a direct
                // PopulateUnPaidCalls call would blank it.
                if (currentbooth.UnpaidCalls > 0)
                {
                    // The switch only picks which heading label to prime. The remaining work is
                    // the same PopulateUnPaidCalls call for every ID.
                    switch (i)
                    {
                        case 1:
                            // This heading is overwritten right away by PopulateUnPaidCalls, which
                            // sets the same label to the localized "UnpaidCalls" text followed by
                            // a colon.
                            lblBooth1_Heading.Text = CMain.ParseXMLTag("UnpaidCalls");
                            // PopulateUnPaidCalls is called directly, not through GetUnPaidCalls,
                            // so this loop must already be running on the UI thread. The empty
                            // string fills the unused msg argument.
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
                    }

                }
            }

        }
        

        /// <summary>
        /// Shows the unpaid internet amount for each booth whose amount is greater than zero. A
        /// booth at zero or below is not written, so its label keeps its previous text. The loop
        /// bound comes from objMain.softswitch, while each booth object comes from objSoftSwitch.
        /// </summary>
        private void CheckforUnpaidAmount()
        {
            // This is the same 1-based inclusive loop as in CheckforUnpaidCalls, but the bound
            // comes from objMain.softswitch rather than from objSoftSwitch.
            for (int i = 1; i <= objMain.softswitch.BoothsArray.Length; i++)
            {
                // The booth object is fetched for every ID, even when its amount turns out to be
                // zero and nothing is written.
                CSBooths currentbooth = objSoftSwitch.GetBoothObjectByID(i);
                // Only a positive amount is written. Zero or a negative value leaves the label
                // showing its previous text.
                if (currentbooth.UnpaidDataAmnt > 0)
                {
                    switch (i)
                    {
                        case 1:
                            // The amount is shown as its default ToString text, with none of the
                            // CMain.decimalpoint rounding used for item totals and with no
                            // currency text added.
                            lblSerfingAmount1.Text = currentbooth.UnpaidDataAmnt.ToString();
                            break;
                        case 2:
                            lblSerfingAmount2.Text = currentbooth.UnpaidDataAmnt.ToString();
                            break;
                        case 3:
                            lblSerfingAmount3.Text = currentbooth.UnpaidDataAmnt.ToString();
                            break;
                        case 4:
                            lblSerfingAmount4.Text = currentbooth.UnpaidDataAmnt.ToString();
                            break;
                        case 5:
                            lblSerfingAmount5.Text = currentbooth.UnpaidDataAmnt.ToString();
                            break;
                        case 6:
                            lblSerfingAmount6.Text = currentbooth.UnpaidDataAmnt.ToString();
                            break;
                        case 7:
                            lblSerfingAmount7.Text = currentbooth.UnpaidDataAmnt.ToString();
                            break;
                        case 8:
                            lblSerfingAmount8.Text = currentbooth.UnpaidDataAmnt.ToString();
                            break;
                        case 9:
                            lblSerfingAmount9.Text = currentbooth.UnpaidDataAmnt.ToString();
                            break;
                        case 10:
                            lblSerfingAmount10.Text = currentbooth.UnpaidDataAmnt.ToString();
                            break;
                        case 11:
                            lblSerfingAmount11.Text = currentbooth.UnpaidDataAmnt.ToString();
                            break;
                        case 12:
                            lblSerfingAmount12.Text = currentbooth.UnpaidDataAmnt.ToString();
                            break;
                        case 13:
                            lblSerfingAmount13.Text = currentbooth.UnpaidDataAmnt.ToString();
                            break;
                        case 14:
                            lblSerfingAmount14.Text = currentbooth.UnpaidDataAmnt.ToString();
                            break;
                        case 15:
                            lblSerfingAmount15.Text = currentbooth.UnpaidDataAmnt.ToString();
                            break;
                        case 16:
                            lblSerfingAmount16.Text = currentbooth.UnpaidDataAmnt.ToString();
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Shows each booth's unpaid item total, rounded to CMain.decimalpoint places. For example,
        /// 12.3456 with 2 decimal places is shown as 12.35. It also switches on that booth's timer.
        /// A booth at zero is not touched, so its label and its timer keep their current state.
        /// </summary>
        private void CheckforItemsAmount()
        {
            // As in CheckforUnpaidAmount, the bound comes from objMain.softswitch while each booth
            // object comes from objSoftSwitch.
            for (int i = 1; i <= objMain.softswitch.BoothsArray.Length; i++)
            {
                CSBooths currentbooth = objSoftSwitch.GetBoothObjectByID(i);
                // Only a positive total updates the label and enables the timer. This method never
                // disables a timer or blanks a label.
                if (currentbooth.UnpaidOrders > 0)
                {
                    switch (i)
                    {
                        case 1:
                            // By default Math.Round rounds midpoints to even, so 0.125 at 2 places
                            // becomes 0.12, not 0.13. Each lblsum label is paired with the oTimer
                            // of the same number.
                            lblsum1.Text = Math.Round(currentbooth.UnpaidOrders, CMain.decimalpoint).ToString();
                            // A booth whose total later drops to zero keeps its timer in whatever
                            // state it already had, since nothing here turns a timer off.
                            oTimer1.Enabled = true;
                            break;
                        case 2:
                            lblsum2.Text = Math.Round(currentbooth.UnpaidOrders, CMain.decimalpoint).ToString(); ;
                            oTimer2.Enabled = true;
                            break;
                        case 3:
                            lblsum3.Text = Math.Round(currentbooth.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer3.Enabled = true;
                            break;
                        case 4:
                            lblsum4.Text = Math.Round(currentbooth.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer4.Enabled = true;
                            break;
                        case 5:
                            lblsum5.Text = Math.Round(currentbooth.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer5.Enabled = true;
                            break;
                        case 6:
                            lblsum6.Text = Math.Round(currentbooth.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer6.Enabled = true;
                            break;
                        case 7:
                            lblsum7.Text = Math.Round(currentbooth.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer7.Enabled = true;
                            break;
                        case 8:
                            lblsum8.Text = Math.Round(currentbooth.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer8.Enabled = true;
                            break;
                        case 9:
                            lblsum9.Text = Math.Round(currentbooth.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer9.Enabled = true;
                            break;
                        case 10:
                            lblsum10.Text = Math.Round(currentbooth.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer10.Enabled = true;
                            break;
                        case 11:
                            lblsum11.Text = Math.Round(currentbooth.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer11.Enabled = true;
                            break;
                        case 12:
                            lblsum12.Text = Math.Round(currentbooth.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer12.Enabled = true;
                            break;
                        case 13:
                            lblsum13.Text = Math.Round(currentbooth.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer13.Enabled = true;
                            break;
                        case 14:
                            lblsum14.Text = Math.Round(currentbooth.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer14.Enabled = true;
                            break;
                        case 15:
                            lblsum15.Text = Math.Round(currentbooth.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer15.Enabled = true;
                            break;
                        case 16:
                            lblsum16.Text = Math.Round(currentbooth.UnpaidOrders, CMain.decimalpoint).ToString();
                            oTimer16.Enabled = true;
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Asks the operator whether to end an ongoing call on the booth before it is cleared, and
        /// returns the dialog result as text: "Yes", "No" or "Cancel". On any exception the method
        /// returns "Cancel", so a failure in the lookup or in ending the call stops the caller's
        /// clear.
        /// </summary>
        private string CheckAndCloseOngoingCalls(int BoothID)
        {
            // The try covers the dialog, the conference lookup and both soft switch calls, so an
            // exception from any of them ends in the catch below.
            try
            {
                // The booth number is appended after the localized message. Yes, No and Cancel are
                // all offered so the caller can tell a refusal apart from an abort.
                DialogResult drOngoing = MessageBox.Show(CMain.ParseXMLTag("BoothMessage") + " " + BoothID, CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                // Only Yes leads to any soft switch call. No and Cancel go straight to the return.
                if (drOngoing == DialogResult.Yes)
                {
                    string ConfID = "";
                    // GetConfIDofOngoingCall supplies this booth's conference ID. The null test
                    // that follows comes before Trim, so a null result is treated like an empty
                    // one instead of throwing.
                    ConfID = GetConfIDofOngoingCall(BoothID);
                    // An empty or all-whitespace conference ID means no call is in progress, so
                    // ending the call and clearing the booth are both skipped even though the
                    // operator answered Yes.
                    if (ConfID != null && ConfID.Trim().Length > 0)
                    {

                        // This is the CSBooths object for the same BoothID, and it supplies the
                        // user name and the called number passed to CallEndbyCallshop.
                        CSBooths csConfTemp = objSoftSwitch.GetBoothObjectByID(BoothID);
                        // The call is ended first, while the booth object still holds the user
                        // name and the called number that this call needs. Clearing the booth is
                        // done only after that.
                        objSoftSwitch.CallEndbyCallshop(csConfTemp.UserName, csConfTemp.CalledNumber, ConfID);
                        // ClearThisBooth is keyed by the conference ID rather than by BoothID, so
                        // it can run only when an ID was found.
                        objSoftSwitch.ClearThisBooth(ConfID);
                    }
                }
                // Returned on every path, including No and Cancel. On those the call is left
                // running and nothing on the soft switch is touched.
                return drOngoing.ToString();
            }
            catch (Exception ex)
            {
                // The exception is logged before the fallback value is returned, so the failure is
                // recorded. If it came after CallEndbyCallshop returned but before ClearThisBooth,
                // the call has already been ended while the booth is not cleared, and the caller
                // still gets "Cancel".
                RALDATEC.CLog.LogException(ex);
                // This string matches what DialogResult.Cancel.ToString() returns, so the caller
                // cannot tell an exception from an operator who pressed Cancel.
                return "Cancel";
            }
        }
    }
}
