/*
 * Runs a four-booth main window. On load it translates its captions, hides some report menus for
 * the operator role and switches off task-gated controls. It then records a session start,
 * connects the booth layer and fills booth displays from the softswitch booth objects, and at the
 * end re-enables controls from the user's task list. Booths are handled by fixed cases 1 to 4,
 * each with its own labels, timers and counters, so other booth IDs fall through. Public update
 * methods move label changes onto the UI thread with Invoke and the two delegate types. Order
 * buttons open a PlaceOrder dialog and then start or stop a per-booth blink of warning labels,
 * while objMain.IsDisabled and IsFirstLunch decide how entering a call tab behaves.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Data.SqlClient;
using RALDATEC;
using Microsoft.Reporting.WinForms;

namespace SynoLor
{
    //-----------------------------------------------------
    // AVB4: Define one Form
    public partial class AVB4 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Signature matches Disable4Booths so it can be passed to Control.Invoke.
        /// </summary>
        public delegate void DisableAVB4();
        /// <summary>
        /// Matches UpdateUserName, UpdateCallHistory and PopulateUnPaidCalls. The public wrappers
        /// pass these to Invoke with a two-element object array holding the booth ID and then the
        /// message, so a different count, order or type of arguments makes Invoke fail at run time
        /// rather than at compile time.
        /// </summary>
        public delegate void UpdateAVB4(int BoothID, string msg);

        //=================this to show order place pending message===============
        //====================================================
        private void oTimer1_Elapsed(Object sender, System.Timers.ElapsedEventArgs e)
        {
            // The labels are made visible on every tick because StopTimer hides them. A restarted
            // timer must show them again.
            this.lblo3.Visible = true;
            this.lbli3.Visible = true;
            this.lblc3.Visible = true;
            // The parity of count1 alternates each tick between all DeepPink and the normal
            // colors, which gives the blink. The counter only grows. Only its parity matters.
            if (count1 % 2 == 0)
            {
                this.lblo3.BackColor = Color.DeepPink;
                this.lblc3.BackColor = Color.DeepPink;
                this.lbli3.BackColor = Color.DeepPink;
            }
            else
            {
                // The odd-tick colors differ per label, so each label returns to its own
                // background rather than to one shared color.
                this.lblo3.BackColor = Color.Transparent;
                this.lblc3.BackColor = Color.AliceBlue;
                this.lbli3.BackColor = Color.Lavender;
            }
            // StopTimer leaves count1 as it is, so when the blink is restarted its first tick may
            // fall on the normal colors instead of DeepPink.
            count1++;

        }
        /// <summary>
        /// Booth 2's copy of the blink, on lblo6, lbli6 and lblc6. It keeps its own counter count2,
        /// so each booth's blink phase is independent of the others.
        /// </summary>
        private void oTimer2_Elapsed(Object sender, System.Timers.ElapsedEventArgs e)
        {
            this.lblo6.Visible = true;
            this.lbli6.Visible = true;
            this.lblc6.Visible = true;
            if (count2 % 2 == 0)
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
            count2++;

        }
        /// <summary>
        /// Booth 3's copy of the blink, using the labels ending in 9 and the counter count3.
        /// </summary>
        private void oTimer3_Elapsed(Object sender, System.Timers.ElapsedEventArgs e)
        {
            this.lblo9.Visible = true;
            this.lbli9.Visible = true;
            this.lblc9.Visible = true;
            if (count3 % 2 == 0)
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
            count3++;

        }
        /// <summary>
        /// Booth 4's copy, using the labels ending in 12 and count4. The blink labels take suffix
        /// 3n for booth n, so booth 4 gives 12 and booth 2 gives 6.
        /// </summary>
        private void oTimer4_Elapsed(Object sender, System.Timers.ElapsedEventArgs e)
        {
            this.lblo12.Visible = true;
            this.lbli12.Visible = true;
            this.lblc12.Visible = true;
            if (count4 % 2 == 0)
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
            count4++;

        }
        /// <summary>
        /// Stops one booth's blink and hides its three warning labels. Booth IDs outside 1 to 4 do
        /// nothing.
        /// </summary>
        private void StopTimer(int BoothID)
        {
            // Only the labels and the timer change here. The lblsum total is left as it is, and
            // the order buttons write it before they call this method.
            switch (BoothID)
            {
                case 1:
                    {
                        lblo3.Visible = false;
                        lbli3.Visible = false;
                        lblc3.Visible = false;
                        oTimer1.Enabled = false;
                        break;
                    }
                case 2:
                    {
                        lblo6.Visible = false;
                        lbli6.Visible = false;
                        lblc6.Visible = false;
                        oTimer2.Enabled = false;
                        break;
                    }
                case 3:
                    {
                        lblo9.Visible = false;
                        lbli9.Visible = false;
                        lblc9.Visible = false;
                        oTimer3.Enabled = false;
                        break;
                    }
                case 4:
                    {
                        lblo12.Visible = false;
                        lbli12.Visible = false;
                        lblc12.Visible = false;
                        oTimer4.Enabled = false;
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// Booth 1's Others tab: the two labels are copies, so later changes to Booth1_Name or
        /// lblBooth1 show up only when the tab is entered again.
        /// </summary>
        private void tabOthers1_Enter(object sender, EventArgs e)
        {
            // Copies the booth name and booth label onto the Others tab each time it is entered,
            // so the tab shows current values.
            this.lblOUser1.Text = this.Booth1_Name.Text;
            this.lblBooth1O.Text = this.lblBooth1.Text;
        }

        /// <summary>
        /// Refreshes booth 2's copies on entry: Booth2_Name into lblOUser2 and lblBooth2 into
        /// lblBooth2O.
        /// </summary>
        private void tabPage1_Enter(object sender, EventArgs e)
        {
            this.lblOUser2.Text = this.Booth2_Name.Text;
            this.lblBooth2O.Text = this.lblBooth2.Text;
        }

        /// <summary>
        /// Refreshes booth 3's copies in the same way, from Booth3_Name and lblBooth3.
        /// </summary>
        private void tabPage2_Enter_1(object sender, EventArgs e)
        {
            this.lblOUser3.Text = this.Booth3_Name.Text;
            this.lblBooth3O.Text = this.lblBooth3.Text;
        }

        /// <summary>
        /// Refreshes booth 4's copies from Booth4_Name and lblBooth4.
        /// </summary>
        private void tabPage3_Enter(object sender, EventArgs e)
        {
            this.lblOUser4.Text = this.Booth4_Name.Text;
            this.lblBooth4O.Text = this.lblBooth4.Text;
        }

        /// <summary>
        /// Booth 1 order button. The other three handlers differ only in booth number, sum label
        /// and timer.
        /// </summary>
        private void btnOrder1_Click(object sender, EventArgs e)
        {
            // The objPOrders field keeps a reference to the most recent dialog after it closes.
            // Each click replaces it with a new one.
            objPOrders = new PlaceOrder(objBooth, objSoftSwitch);
            objPOrders.Boothnumber = 1;
            // ShowDialog blocks until PlaceOrder closes, so the total read below already includes
            // orders placed in the dialog. A new PlaceOrder is made on each click, so no state
            // from an earlier dialog carries over.
            objPOrders.ShowDialog();
            // Rounded to CMain.decimalpoint places with Math.Round's default rounding, where
            // midpoints go to the even digit. For example, 2.5 with 0 places shows as 2.
            lblsum1.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(1).UnpaidOrders, CMain.decimalpoint).ToString();
            // Only a positive unpaid total starts the blink. Zero or a negative total stops it and
            // hides the warning labels.
            if (objSoftSwitch.GetBoothObjectByID(1).UnpaidOrders > 0)
            {

                // Setting Enabled to true on a timer that is already running leaves it running, so
                // repeated clicks with a positive total keep the blink going without a break.
                oTimer1.Enabled = true;
            }
            else
            {
                StopTimer(1);
            }

        }
        /// <summary>
        /// GetBoothObjectByID(2) is read once for the label and once for the test, after the dialog
        /// has closed, so both see the total that includes any orders just placed.
        /// </summary>
        private void btnOrder2_Click(object sender, EventArgs e)
        {
            objPOrders = new PlaceOrder(objBooth, objSoftSwitch);
            objPOrders.Boothnumber = 2;
            objPOrders.ShowDialog();
            lblsum2.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(2).UnpaidOrders, CMain.decimalpoint).ToString();
            if (objSoftSwitch.GetBoothObjectByID(2).UnpaidOrders > 0)
            {

                oTimer2.Enabled = true;
            }
            else
            {
                StopTimer(2);
            }
        }

        /// <summary>
        /// With decimalpoint 2, a booth 3 total of 0.004 rounds to 0.00 for lblsum3, but the test
        /// uses the unrounded value, so it is positive and oTimer3 still starts.
        /// </summary>
        private void btnOrder3_Click(object sender, EventArgs e)
        {
            objPOrders = new PlaceOrder(objBooth, objSoftSwitch);
            objPOrders.Boothnumber = 3;
            objPOrders.ShowDialog();
            lblsum3.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(3).UnpaidOrders, CMain.decimalpoint).ToString();
            if (objSoftSwitch.GetBoothObjectByID(3).UnpaidOrders > 0)
            {

                oTimer3.Enabled = true;
            }
            else
            {
                StopTimer(3);
            }
        }

        /// <summary>
        /// Booth 4's button follows the same sequence: new dialog, modal show, rounded total into
        /// lblsum4, then oTimer4 on or StopTimer(4).
        /// </summary>
        private void btnOrder4_Click(object sender, EventArgs e)
        {
            objPOrders = new PlaceOrder(objBooth, objSoftSwitch);
            objPOrders.Boothnumber = 4;
            objPOrders.ShowDialog();
            lblsum4.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(4).UnpaidOrders, CMain.decimalpoint).ToString();
            if (objSoftSwitch.GetBoothObjectByID(4).UnpaidOrders > 0)
            {

                oTimer4.Enabled = true;
            }
            else
            {
                StopTimer(4);
            }

        }

        //=================================
        private void othersReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // A failure here is only written to the log, and the user gets no message from
                // this handler.
                ExecuteothersReport();
            }
            catch (Exception Ex)
            {
                CLog.LogException(Ex);
            }
        }

        //-------------------------------
        public void ExecuteothersReport()
        {
            OthersReport dlgUsageRangeReport = null;
            OthersReportView OthersRepviewer = null;

            try
            {
                // The booth count is passed as a string, taken from the length of the softswitch
                // booth array.
                dlgUsageRangeReport = new OthersReport(objMain.softswitch.BoothsArray.Length.ToString());
                dlgUsageRangeReport.StartPosition = FormStartPosition.CenterScreen;
                // Any result other than OK, such as closing the range dialog from its window
                // button, ends the method. Nothing is shown and the BTN_OK reset at the end is
                // skipped.
                if (DialogResult.OK == dlgUsageRangeReport.ShowDialog())
                {
                    // A LastDays value of -1 shows this dialog again. The code does not return
                    // after it, so the others report below can still run in the same pass.
                    if (dlgUsageRangeReport.m_objUsageRep.LastDays == -1)
                    {

                        ExecuteothersReport();
                    }

                    // This reads the button's configured DialogResult property, not the value
                    // ShowDialog returned. Code in the range dialog that changes
                    // BTN_OK.DialogResult therefore decides whether a report follows.
                    if (dlgUsageRangeReport.BTN_OK.DialogResult == DialogResult.OK)
                    {
                        CLog.LogMessage(DateTime.Now.ToString() + ":Start Internet Session Report");
                        // The accepted settings are kept in the m_objUsagerep field, and the
                        // viewer fields below are filled from that field rather than from the
                        // dialog.
                        m_objUsagerep = dlgUsageRangeReport.m_objUsageRep;

                        // The wait cursor is reset before the viewer opens so it does not stay on
                        // while the modal viewer is showing. If setting up the viewer throws, the
                        // cursor is left as the wait cursor, because the outer catch only logs.
                        this.Cursor = Cursors.WaitCursor;
                        if (m_objUsagerep.IsOthersReport)
                        {
                            // A new viewer is built for each run, so nothing set on an earlier
                            // viewer carries over.
                            OthersRepviewer = new OthersReportView();
                            m_objUsagerep.setDateToAndDateFrom();
                            // The range reaches the viewer as text made by ToString.
                            OthersRepviewer.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                            OthersRepviewer.m_strTimeTo = m_objUsagerep.TimeTo.ToString();

                            // Booth name, data choice and operator are also passed as ToString
                            // text. A null in any of them throws, and that failure is handled only
                            // by the outer catch's logging.
                            OthersRepviewer.m_BoothName = m_objUsagerep.BoothName.ToString();
                            OthersRepviewer.m_ShowData = m_objUsagerep.ShowData.ToString();
                            OthersRepviewer.m_Operatorid = m_objUsagerep.OperatorName.ToString();


                            // The string "5000" in AllDays replaces the start time with the
                            // localized "AllPrevious" text. The computed DateFrom is overwritten
                            // only for display.
                            if (m_objUsagerep.AllDays.Equals("5000"))
                            {
                                OthersRepviewer.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");

                            }



                            // CenterParent places the viewer over its parent window when it opens
                            // as a dialog.
                            OthersRepviewer.StartPosition = FormStartPosition.CenterParent;
                            this.Cursor = Cursors.Default;
                            // Errors from the viewer itself are shown to the user. Errors anywhere
                            // else in this method are only logged by the outer catch.
                            try
                            {
                                OthersRepviewer.ShowDialog();
                            }
                            catch (Exception Ex)
                            {
                                MessageBox.Show(Ex.Message);
                            }
                        }// if m_objUsagerep

                    }
                    // Puts the OK button's DialogResult back to OK after every accepted run. The
                    // check above reads this same property, so anything that changed it must not
                    // carry over to the next run.
                    dlgUsageRangeReport.BTN_OK.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception Ex)
            {
                CLog.LogException(Ex);
            }
        }

        private void Disable4Booths()
        {
            // IsFirstLunch is 1 while the four tab controls are switched. The Enter handlers that
            // fire from these changes then skip their message box, so one bulk disable shows no
            // dialogs. It must be set back to 0 afterwards, or later manual tab entries would
            // never warn.
            objMain.IsFirstLunch = 1;
            //Disable Booths
            BoothControl1.SelectedIndex = 1;
            BoothControl2.SelectedIndex = 1;
            BoothControl3.SelectedIndex = 1;
            BoothControl4.SelectedIndex = 1;

            objMain.IsFirstLunch = 0;
        }

        public void UpdatetabsAVB4()
        {
            // Invoke runs Disable4Booths on the form's UI thread and blocks the caller until it
            // finishes. This lets callers on other threads use it. It needs the form's window
            // handle to exist.
            this.Invoke(new DisableAVB4(Disable4Booths));
        }


        private void tab1Call_Enter(object sender, EventArgs e)
        {
            // While disabled, entering a call tab always moves the booth control back to index 1.
            // The message appears only when IsFirstLunch is 0, meaning a user entered the tab
            // rather than Disable4Booths.
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // BeginInvoke queues the change back to index 1 so it runs after this Enter
                // handler returns, instead of changing the selected tab from inside its own Enter
                // event. When IsDisabled is not 1 the entered tab stays selected.
                this.BeginInvoke(new MethodInvoker(delegate { BoothControl1.SelectedIndex = 1; }));
            }
        }

        /// <summary>
        /// Booth 2's copy of the call-tab guard, acting on BoothControl2.
        /// </summary>
        private void tab2Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                this.BeginInvoke(new MethodInvoker(delegate { BoothControl2.SelectedIndex = 1; }));
            }
        }

        /// <summary>
        /// Booth 3's copy of the call-tab guard, acting on BoothControl3.
        /// </summary>
        private void tab3Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                this.BeginInvoke(new MethodInvoker(delegate { BoothControl3.SelectedIndex = 1; }));
            }
        }

        /// <summary>
        /// Booth 4's copy of the call-tab guard, acting on BoothControl4.
        /// </summary>
        private void tab4Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                this.BeginInvoke(new MethodInvoker(delegate { BoothControl4.SelectedIndex = 1; }));
            }
        }

        private void AVB4_Load(object sender, EventArgs e)
        {
            try
            {
                // Captions are set before any booth or database work. If a later step throws and
                // the catch below returns, the translated texts are already in place.
                lblWaitMsg.Text = CMain.ParseXMLTag("InitializedMessage");
                BC1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC2_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC3_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC4_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                lblGridHeading.Text = CMain.ParseXMLTag("UnpaidCalls") + ":";
                btnClose.Text = CMain.ParseXMLTag("Close");
                // These captions are overwritten by LoadBoothNames once the booth connection
                // succeeds. If Connect fails they remain as set here.
                lblBooth1.Text = CMain.ParseXMLTag("Booth") + " 1";
                lblBooth2.Text = CMain.ParseXMLTag("Booth") + " 2";
                lblBooth3.Text = CMain.ParseXMLTag("Booth") + " 3";
                lblBooth4.Text = CMain.ParseXMLTag("Booth") + " 4";
                // A PoweredBy value made only of spaces counts as empty and clears label1.
                if (Constants.PoweredBy.Trim().Length > 0)
                {
                    label1.Text = CMain.ParseXMLTag("Powered") + Constants.PoweredBy;
                }
                else
                {
                    label1.Text = "";
                }
                fileToolStripMenuItem.Text = CMain.ParseXMLTag("File");
                setDefaultPrinterToolStripMenuItem.Text = CMain.ParseXMLTag("SetPrinter");
                exitToolStripMenuItem1.Text = CMain.ParseXMLTag("Exit");
                settingToolStripMenuItem.Text = CMain.ParseXMLTag("Settings");
                voiPProviderToolStripMenuItem.Text = CMain.ParseXMLTag("VoIPProvider");
                gatewaysManagementToolStripMenuItem.Text = CMain.ParseXMLTag("Gateways") + " " + CMain.ParseXMLTag("Management");
                ratesToolStripMenuItem.Text = CMain.ParseXMLTag("Rates") + " " + CMain.ParseXMLTag("Management");
                boothsManagementToolStripMenuItem.Text = CMain.ParseXMLTag("Booths") + " " + CMain.ParseXMLTag("Management");
                adminAccountsToolStripMenuItem.Text = CMain.ParseXMLTag("AdminAccounts");
                registerToolStripMenuItem1.Text = CMain.ParseXMLTag("Register");
                companyDetailsToolStripMenuItem.Text = CMain.ParseXMLTag("CompanyDetails");
                advanceOptionsToolStripMenuItem.Text = CMain.ParseXMLTag("AdvanceOptions");
                testToolStripMenuItem.Text = CMain.ParseXMLTag("Test");
                TestCalltoolStripMenuItem1.Text = CMain.ParseXMLTag("CallbyCallshop");
                checkBalanceToolStripMenuItem1.Text = CMain.ParseXMLTag("Check") + " " + CMain.ParseXMLTag("Balance");
                reportsToolStripMenuItem.Text = CMain.ParseXMLTag("Report");
                callsSummeryToolStripMenuItem1.Text = CMain.ParseXMLTag("Calls") + " " + CMain.ParseXMLTag("Report");
                paymentsReportToolStripMenuItem1.Text = CMain.ParseXMLTag("Payments") + " " + CMain.ParseXMLTag("Report");
                helpToolStripMenuItem.Text = CMain.ParseXMLTag("Help");
                tutorialsToolStripMenuItem.Text = CMain.ParseXMLTag("Tutorials");
                callshopSetupToolStripMenuItem.Text = CMain.ParseXMLTag("Application") + " " + CMain.ParseXMLTag("Setup");
                deviceSetupToolStripMenuItem.Text = CMain.ParseXMLTag("Device") + " " + CMain.ParseXMLTag("Setup");
                checkForUpdateToolStripMenuItem.Text = CMain.ParseXMLTag("CheckforUpdate");
                registerToolStripMenuItem.Text = CMain.ParseXMLTag("Register") + " " + CMain.ParseXMLTag("Product");
                dataRatesManagementToolStripMenuItem.Text = CMain.ParseXMLTag("TaxnCurrency");
                aboutToolStripMenuItem1.Text = CMain.ParseXMLTag("About");
                othersReportToolStripMenuItem.Text = CMain.ParseXMLTag("OthersReportView");
                logoutToolStripMenuItem.Text = CMain.ParseXMLTag("Logout");
                itemsManagementToolStripMenuItem.Text = CMain.ParseXMLTag("otherItemsManagement");
                dataReportsToolStripMenuItem.Text = CMain.ParseXMLTag("InternrtSessionsReport");
                destinationReportToolStripMenuItem.Text = CMain.ParseXMLTag("destinationReport");
                destinationsReportToolStripMenuItem.Text = CMain.ParseXMLTag("MenuDestinations") + " " + CMain.ParseXMLTag("Report");
                summaryReportToolStripMenuItem.Text = CMain.ParseXMLTag("SummaryReport");
                userSessionReportToolStripMenuItem.Text = CMain.ParseXMLTag("SessionReport");
                lblLoginid.Text = CMain.ParseXMLTag("UserName");
                BC1_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC2_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC3_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC4_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC1_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC2_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC3_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC4_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                lblType1.Text = CMain.ParseXMLTag("Postpaid");
                lblType2.Text = CMain.ParseXMLTag("Postpaid");
                lblType3.Text = CMain.ParseXMLTag("Postpaid");
                lblType4.Text = CMain.ParseXMLTag("Postpaid");
                btnOrder1.Text = CMain.ParseXMLTag("ManageOrder");
                button2O.Text = CMain.ParseXMLTag("ManageOrder");
                button3O.Text = CMain.ParseXMLTag("ManageOrder");
                button1O.Text = CMain.ParseXMLTag("ManageOrder");
                lbltotal.Text = CMain.ParseXMLTag("UnpaidOrders");
                labelUO2.Text = CMain.ParseXMLTag("UnpaidOrders");
                labelUO3.Text = CMain.ParseXMLTag("UnpaidOrders");
                labelUO4.Text = CMain.ParseXMLTag("UnpaidOrders");
                tabOthers1.Text = CMain.ParseXMLTag("others");
                tabPageO2.Text = CMain.ParseXMLTag("others");
                tabPageO3.Text = CMain.ParseXMLTag("others");
                tabPageO4.Text = CMain.ParseXMLTag("others");
                tab1Net.Text = CMain.ParseXMLTag("internet");
                tab2Net.Text = CMain.ParseXMLTag("internet");
                tab3Net.Text = CMain.ParseXMLTag("internet");
                tab4Net.Text = CMain.ParseXMLTag("internet");
                tab1Call.Text = CMain.ParseXMLTag("Calls");
                tab2Call.Text = CMain.ParseXMLTag("Calls");
                tab3Call.Text = CMain.ParseXMLTag("Calls");
                tab4Call.Text = CMain.ParseXMLTag("Calls");
                lblTime1.Text = CMain.ParseXMLTag("Time");
                lblTime2.Text = CMain.ParseXMLTag("Time");
                lblTime3.Text = CMain.ParseXMLTag("Time");
                lblTime4.Text = CMain.ParseXMLTag("Time");
                lblAmount1.Text = CMain.ParseXMLTag("Charges");
                lblAmount2.Text = CMain.ParseXMLTag("Charges");
                lblAmount3.Text = CMain.ParseXMLTag("Charges");
                lblAmount4.Text = CMain.ParseXMLTag("Charges");
                btnStart1.Text = CMain.ParseXMLTag("Start");
                btnStop1.Text = CMain.ParseXMLTag("Stop");
                btnStart2.Text = CMain.ParseXMLTag("Start");
                btnStop2.Text = CMain.ParseXMLTag("Stop");
                btnStart3.Text = CMain.ParseXMLTag("Start");
                btnStop3.Text = CMain.ParseXMLTag("Stop");
                btnStart4.Text = CMain.ParseXMLTag("Start");
                btnStop4.Text = CMain.ParseXMLTag("Stop");

                // The user's role ID is compared with the role ID looked up by the text of the
                // Operator tag. The six report items are hidden only when that text matches the
                // name under which the operator role is stored.
                if (objRole.getRoleIDByUserName(CMain.UserLoginID) == objRole.getRoleIDByName(CMain.ParseXMLTag("Operator")))
                {
                    paymentsReportToolStripMenuItem1.Visible = false;
                    destinationReportToolStripMenuItem.Visible = false;
                    destinationsReportToolStripMenuItem.Visible = false;
                    summaryReportToolStripMenuItem.Visible = false;
                    userSessionReportToolStripMenuItem.Visible = false;
                    othersReportToolStripMenuItem.Visible = false;
                }

                // All task-gated items are switched off here. EnableTasks, at the end of this
                // method, only ever sets Enabled to true, so this step is what keeps items off for
                // users whose task list does not include them.
                checkBalanceToolStripMenuItem1.Enabled = false;
                TestCalltoolStripMenuItem1.Enabled = false;
                setDefaultPrinterToolStripMenuItem.Enabled = false;
                reportsToolStripMenuItem.Enabled = false;
                helpToolStripMenuItem.Enabled = false;

                lblBooth1Balance.Enabled = false;
                lblBooth2Balance.Enabled = false;
                lblBooth3Balance.Enabled = false;
                lblBooth4Balance.Enabled = false;
                BC1_END.Enabled = false;
                BC1_Mid.Enabled = false;
                BC1_Starter.Enabled = false;
                BC2_END.Enabled = false;
                BC2_Mid.Enabled = false;
                BC2_Starter.Enabled = false;
                BC3_END.Enabled = false;
                BC3_Mid.Enabled = false;
                BC3_Starter.Enabled = false;
                BC4_END.Enabled = false;
                BC4_Mid.Enabled = false;
                BC4_Starter.Enabled = false;
                BC1_1_Mid.Enabled = false;
                BC1_1_Starter.Enabled = false;
                BC1_1_END.Enabled = false;
                BC2_1_Mid.Enabled = false;
                BC2_1_Starter.Enabled = false;
                BC2_1_END.Enabled = false;
                BC3_1_Mid.Enabled = false;
                BC3_1_Starter.Enabled = false;
                BC3_1_END.Enabled = false;
                BC4_1_Mid.Enabled = false;
                BC4_1_Starter.Enabled = false;
                BC4_1_END.Enabled = false;
                BC1_ENDO.Enabled = false;
                BC1_MidO.Enabled = false;
                BC1_StarterO.Enabled = false;
                BC2_ENDO.Enabled = false;
                BC2_MidO.Enabled = false;
                BC2_StarterO.Enabled = false;
                BC3_ENDO.Enabled = false;
                BC3_MidO.Enabled = false;
                BC3_StarterO.Enabled = false;
                BC4_ENDO.Enabled = false;
                BC4_MidO.Enabled = false;
                BC4_StarterO.Enabled = false;

                // The same dt value goes to SessionStart and getLogID, so both calls use the
                // identical time for this user when the session ID is looked up.
                DateTime dt = DateTime.Now;
                objLogs.SessionStart(objUsers.GetIDbyUserName(CMain.UserLoginID), dt);
                this.UserSessionID = objLogs.getLogID(objUsers.GetIDbyUserName(CMain.UserLoginID), dt);
                Control.CheckForIllegalCrossThreadCalls = false;
                this.Text = Constants.CompanyName;
                m_objSkin.LoadB4();
                m_objSkin.LoadMainImages();
                m_objSkin.LoadClickedImages();
                m_objSkin.Loadrd8boothImages();
                m_objSkin.LoadOverImages();
                // The tasks for the logged-in user's role are copied into TasksArray, which
                // EnableTasks and EnableTestCall4Booths read.
                objMain.GetTasks(objRole.getRoleIDByUserName(CMain.UserLoginID));
                this.TasksArray = objMain.TasksList;
                // If the booth layer is not connected and Connect fails, the method returns from
                // inside the try. Booth names, unpaid figures, the demo check, CheckVersion and
                // EnableTasks are all skipped, so the task-gated items stay disabled.
                if (!m_objBooth.IsConnected())
                    if (!m_objBooth.Connect())
                    {
                        return;
                    }
                LoadBoothNames();

                // Appended to the UserName caption set earlier, so the label reads that caption, a
                // space and the login ID.
                lblLoginid.Text += " " + CMain.UserLoginID;
                // Shows the active provider's domain and listen port, separated by a semicolon.
                lblProvider.Text = CMain.ParseXMLTag("ActiveVoIPProvider") + ": " + objMain.obj.R_Domain.ToString() + "; " + objMain.obj.R_DomainListenPort.ToString();

                // These three methods write only the booths that have something positive to show.
                // Labels of booths with nothing owed keep whatever text they already had.
                CheckforUnpaidCalls();
                CheckforUnpaidAmount();
                CheckforItemsAmount();
                objDataRate.LoadValues();
                this.Activate();
                this.lblupgrade.Text = "";
                MI_Register.Visible = false;
                lblLicense.Visible = false;
                LoadBooth4Type();
                obj.SetDefaultValues();
                // The check-balance item is visible only when the provider value, after trimming,
                // equals Other exactly, case included. Whether it is enabled is decided later by
                // EnableTasks.
                if (obj.R_VoIPProvider.ToString().Trim().Equals("Other") == true)
                {
                    checkBalanceToolStripMenuItem1.Visible = true;
                }
                else
                {
                    checkBalanceToolStripMenuItem1.Visible = false;
                }
                tutorialsToolStripMenuItem.Visible = false;
                Booth1_UnpaidCalls.ForeColor = System.Drawing.Color.Red;
                Booth2_UnpaidCalls.ForeColor = System.Drawing.Color.Red;
                Booth3_UnpaidCalls.ForeColor = System.Drawing.Color.Red;
                Booth4_UnpaidCalls.ForeColor = System.Drawing.Color.Red;
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                // Any exception in setup is logged and ends the method here, so the demo check,
                // CheckVersion and EnableTasks do not run and the gated items stay off.
                return;
            }
            // Reached only when setup finished without returning. An isDemo value of 0 relabels
            // the register item as Upgrade.
            if (objMain.isDemo == "0")
            {
                registerToolStripMenuItem1.Text = CMain.ParseXMLTag("Upgrade");
            }
            objMain.CheckVersion();
            // Runs last, so it can only switch on items that the earlier block switched off.
            EnableTasks();
        }

        /// <summary>
        /// Unlike EnableTasks, this also turns the test-call item off when TasksArray holds neither
        /// TestCall nor All, so calling it again reflects the current task list in both directions.
        /// </summary>
        public void EnableTestCall4Booths()
        {
            if (TasksArray.Contains("TestCall") || TasksArray.Contains("All"))
            {
                TestCalltoolStripMenuItem1.Enabled = true;
            }
            else
            {
                TestCalltoolStripMenuItem1.Enabled = false;
            }
        }

        private void EnableTasks()
        {
            // CheckBalance is tested apart from the branch below. With All present, this is where
            // the check-balance item gets enabled, because the All branch does not set it.
            if (TasksArray.Contains("All") || TasksArray.Contains("CheckBalance"))
            {
                checkBalanceToolStripMenuItem1.Enabled = true;
            }
            // All switches on the remaining gated controls at once. Without it, each task string
            // below enables only its own group, and a string that is absent leaves its group
            // disabled.
            if (TasksArray.Contains("All"))
            {
                lblBooth1Balance.Enabled = true;
                lblBooth2Balance.Enabled = true;
                lblBooth3Balance.Enabled = true;
                lblBooth4Balance.Enabled = true;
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
                setDefaultPrinterToolStripMenuItem.Enabled = true;
                TestCalltoolStripMenuItem1.Enabled = true;
                reportsToolStripMenuItem.Enabled = true;
                helpToolStripMenuItem.Enabled = true;
            }
            else
            {
                if (TasksArray.Contains("Add/EditBalance"))
                {
                    lblBooth1Balance.Enabled = true;
                    lblBooth2Balance.Enabled = true;
                    lblBooth3Balance.Enabled = true;
                    lblBooth4Balance.Enabled = true;
                }
                // ClearBooth enables the Starter, Mid and END controls of all four booths across
                // the three naming groups: BCn_, BCn_1_ and the ones ending in O. That is 36
                // controls in all.
                if (TasksArray.Contains("ClearBooth"))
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
                }
                // PrinterSettings, TestCall, ViewReports and ViewHelp each enable a single menu
                // item.
                if (TasksArray.Contains("PrinterSettings"))
                {
                    setDefaultPrinterToolStripMenuItem.Enabled = true;
                }
                if (TasksArray.Contains("TestCall"))
                {
                    TestCalltoolStripMenuItem1.Enabled = true;
                }
                if (TasksArray.Contains("ViewReports"))
                {
                    reportsToolStripMenuItem.Enabled = true;
                }
                if (TasksArray.Contains("ViewHelp"))
                {
                    helpToolStripMenuItem.Enabled = true;
                }
            }
        }

        private void LoadBoothNames()
        {
            // A new RALDATEC.CBooth is made on each call and asked for the names of IDs 1 to 4.
            // The Others tabs copy whichever lblBoothN text is present when they are entered.
            RALDATEC.CBooth objba = new RALDATEC.CBooth();
            lblBooth1.Text = objba.GetBoothNameByID(1);
            lblBooth2.Text = objba.GetBoothNameByID(2);
            lblBooth3.Text = objba.GetBoothNameByID(3);
            lblBooth4.Text = objba.GetBoothNameByID(4);
        }

        private void CheckforUnpaidCalls()
        {
            // The loop runs up to the softswitch booth count, but only cases 1 to 4 exist. With
            // six booths, for example, IDs 5 and 6 are read and then match no case.
            for (int iCtr = 1; iCtr <= objSoftSwitch.BoothsArray.Length; iCtr++)
            {
                CSBooths objBooth = objSoftSwitch.GetBoothObjectByID(iCtr);
                if (objBooth.UnpaidCalls > 0)
                {
                    switch (iCtr)
                    {
                        case 1:
                            lblBooth1_Heading.Text = CMain.ParseXMLTag("UnpaidCalls");
                            // An empty msg is passed. PopulateUnPaidCalls builds its text from the
                            // booth object.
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
                    }
                }
            }
        }

        private void CheckforUnpaidAmount()
        {
            for (int iCtr = 1; iCtr <= objMain.softswitch.BoothsArray.Length; iCtr++)
            {
                CSBooths objBooth = objSoftSwitch.GetBoothObjectByID(iCtr);
                // Only a positive amount is written, as the full decimal text without rounding,
                // unlike the order totals. An amount of 1.2345 shows as 1.2345. Zero or a negative
                // amount leaves the label unchanged.
                if (objBooth.UnpaidDataAmnt > new decimal(0.0))
                {
                    switch (iCtr)
                    {
                        case 1:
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
                    }
                }
            }
        }

        private void CheckforItemsAmount()
        {
            for (int iCtr = 1; iCtr <= objMain.softswitch.BoothsArray.Length; iCtr++)
            {
                CSBooths objBooth = objSoftSwitch.GetBoothObjectByID(iCtr);
                // Positive order totals are shown with the same rounding as the order buttons, and
                // the booth's blink timer is started, so pending orders blink right after the form
                // loads.
                if (objBooth.UnpaidOrders > new decimal(0.0))
                {
                    switch (iCtr)
                    {
                        case 1:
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
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread through UpdateBoothUserName. Booth IDs outside 1 to 4 change
        /// nothing.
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
            }
        }

        public void UpdateBoothUserName(int BoothID, string msg)
        {
            // Invoke blocks the calling thread until the name is set, and it throws if the form's
            // window handle does not exist.
            this.Invoke(new UpdateAVB4(UpdateUserName), new object[] { BoothID, msg });
        }

        public void UpdateBoothCallHistory(int BoothID, string msg)
        {
            // Same pattern as UpdateBoothUserName, routed to the call-history label of the given
            // booth.
            this.Invoke(new UpdateAVB4(UpdateCallHistory), new object[] { BoothID, msg });
        }

        /// <summary>
        /// Booth IDs outside 1 to 4 leave every call-history label as it was.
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
            }
        }

        public void GetUnPaidCalls(int BoothID, string msg)
        {
            // Re-reads the booth object and rebuilds its unpaid-call labels on the UI thread,
            // blocking the caller until that finishes.
            this.Invoke(new UpdateAVB4(PopulateUnPaidCalls), new object[] { BoothID, msg });
        }

        private void PopulateUnPaidCalls(int BoothID, string msg)
        {
            string strUnpaidCalls = "";
            string strCallDetails = "";
            string strCallCharges = "";
            CSBooths objBooth = objSoftSwitch.GetBoothObjectByID(BoothID);
            // When UnpaidCalls is zero or less, the three strings stay empty, so the details,
            // charges and heading labels of that booth are cleared.
            if (objBooth.UnpaidCalls > 0)
            {
                // For 3 unpaid calls, the details read as the Calls text, a colon and 3, then a
                // new line with the Duration text and the ConvertToTime result.
                strCallDetails = CMain.ParseXMLTag("Calls") + ": " + objBooth.UnpaidCalls;
                // CallDuration is turned into text and parsed back as a float, so its text form
                // must parse under the current culture or this throws.
                strCallDetails = strCallDetails + "\n" + CMain.ParseXMLTag("Duration") + ": " + ConvertToTime(float.Parse(objBooth.CallDuration.ToString()));
                // Joins the Charges text, the configured currency and the unpaid amount with
                // spaces. The amount is not rounded here.
                strCallCharges = CMain.ParseXMLTag("Charges") + " " + CConfiguration.m_objConfig.Currency + " " + objBooth.UnpaidAmount;
                strUnpaidCalls = CMain.ParseXMLTag("UnpaidCalls") + ":";
            }
            // IDs outside 1 to 4 still reach this switch and match no case, so nothing is
            // displayed for them.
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
            }
        }

        public void InitializeTimer(int BoothID)
        {
            try
            {
                // Resets booth n's call display. It hides the lblc, lbli and lblo labels with
                // suffix 3n-2 (1, 4, 7 and 10 for booths 1 to 4) and puts the timer and rate
                // labels back to 00:00:00 and 0.00 in black. The order-blink labels with suffix 3n
                // are not touched.
                switch (BoothID)
                {
                    case 1:
                        lblc1.Visible = false;
                        lbli1.Visible = false;
                        lblo1.Visible = false;
                        lblTimer1.ForeColor = System.Drawing.Color.Black;
                        lblTimer1.Text = "00:00:00";
                        IblRate1.ForeColor = System.Drawing.Color.Black;
                        IblRate1.Text = "0.00";
                        break;
                    case 2:
                        lblc4.Visible = false;
                        lbli4.Visible = false;
                        lblo4.Visible = false;
                        lblTimer2.ForeColor = System.Drawing.Color.Black;
                        lblTimer2.Text = "00:00:00";
                        IblRate2.ForeColor = System.Drawing.Color.Black;
                        IblRate2.Text = "0.00";
                        break;
                    case 3:
                        lblc7.Visible = false;
                        lbli7.Visible = false;
                        lblo7.Visible = false;
                        lblTimer3.ForeColor = System.Drawing.Color.Black;
                        lblTimer3.Text = "00:00:00";
                        IblRate3.ForeColor = System.Drawing.Color.Black;
                        IblRate3.Text = "0.00";
                        break;
                    case 4:
                        lblc10.Visible = false;
                        lbli10.Visible = false;
                        lblo10.Visible = false;
                        lblTimer4.ForeColor = System.Drawing.Color.Black;
                        lblTimer4.Text = "00:00:00";
                        IblRate4.ForeColor = System.Drawing.Color.Black;
                        IblRate4.Text = "0.00";
                        break;
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        public void StartBoothTimer(int BoothID, bool mode, decimal RatePerMin, int FirstInterval, int SecInterval, decimal ConnCharges)
        {
            try
            {
                // With mode true, the booth's start value, CurrentTimer and FirstRun are reset
                // before its timer is enabled. With mode false those are kept and the timer is
                // only disabled. The rate, intervals and connection charge are overwritten in both
                // cases. StartBoothTimer(2, true, rate, 30, 60, charge) sets CurrentTimer2 to 30
                // and FirstRun2 to true and enables Timer2.
                switch (BoothID)
                {
                    case 1:
                        if (mode == true)
                        {
                            // dt1 is set to the same fixed midnight value each time a booth 1
                            // session starts.
                            dt1 = new DateTime(2009, 1, 6, 0, 0, 0);
                            CurrentTimer1 = FirstInterval;
                            FirstRun1 = true;
                        }
                        RatePerMin1 = RatePerMin;
                        RTFirstInterval1 = FirstInterval;
                        RTSecInterval1 = SecInterval;
                        ConnCharges1 = ConnCharges;
                        // Timer1 takes mode directly, so one call both starts and stops it.
                        Timer1.Enabled = mode;
                        break;
                    case 2:
                        if (mode == true)
                        {
                            dt2 = new DateTime(2009, 1, 6, 0, 0, 0);
                            CurrentTimer2 = FirstInterval;
                            FirstRun2 = true;
                        }
                        RatePerMin2 = RatePerMin;
                        RTFirstInterval2 = FirstInterval;
                        RTSecInterval2 = SecInterval;
                        ConnCharges2 = ConnCharges;
                        Timer2.Enabled = mode;
                        break;
                    case 3:
                        if (mode == true)
                        {
                            dt3 = new DateTime(2009, 1, 6, 0, 0, 0);
                            CurrentTimer3 = FirstInterval;
                            FirstRun3 = true;
                        }
                        RatePerMin3 = RatePerMin;
                        RTFirstInterval3 = FirstInterval;
                        RTSecInterval3 = SecInterval;
                        ConnCharges3 = ConnCharges;
                        Timer3.Enabled = mode;
                        break;
                    case 4:
                        if (mode == true)
                        {
                            dt4 = new DateTime(2009, 1, 6, 0, 0, 0);
                            CurrentTimer4 = FirstInterval;
                            FirstRun4 = true;
                        }
                        RatePerMin4 = RatePerMin;
                        RTFirstInterval4 = FirstInterval;
                        RTSecInterval4 = SecInterval;
                        ConnCharges4 = ConnCharges;
                        Timer4.Enabled = mode;
                        break;
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        private void CheckForShowDialog()
        {
            // strobj starts as 1, so if reading R_ShowDialog throws, the error is logged and the
            // InfoBox is still shown. Any value other than 1 skips it.
            string strobj = "1";
            try
            {
                strobj = obj.R_ShowDialog.ToString();
            }
            catch (Exception excp)
            {
                CLog.LogException(excp);
            }
            if (strobj.CompareTo("1") == 0)
            {
                InfoBox objInfoBox = new InfoBox();
                objInfoBox.ShowDialog();
            }
        }

        private bool CheckForOngoingCallsOnBooth(int BoothID)
        {
            try
            {
                // Ready or Free, matched exactly and with case, mean no call in progress, and any
                // other status counts as busy. A null BoothStatus makes Equals throw. That
                // exception is logged and the booth is reported as not busy.
                if (objSoftSwitch.GetBoothObjectByID(BoothID).BoothStatus.Equals("Ready") || objSoftSwitch.GetBoothObjectByID(BoothID).BoothStatus.Equals("Free"))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception excp)
            {
                CLog.LogException(excp);
            }
            return false;
        }

        //Asks the user whether to end the ongoing call on the booth and ends it when confirmed
        private string CheckAndCloseOngoingCalls(int BoothID)
        {
            try
            {
                DialogResult result;
                // The question includes the booth number. Yes ends and clears the call, while No
                // and Cancel change nothing but are still returned.
                result = MessageBox.Show(CMain.ParseXMLTag("BoothMessage") + " " + BoothID, CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    string strConfID = "";
                    strConfID = GetConfIDofOngoingCall(BoothID);
                    // A null or blank conference ID means no call is ended, though Yes is still
                    // returned to the caller.
                    if ((strConfID != null) && (strConfID.Trim().Length > 0))
                    {
                        CSBooths objBooth = objSoftSwitch.GetBoothObjectByID(BoothID);
                        // The call is ended for the booth's user and called number first, and then
                        // the booth is cleared using the same conference ID.
                        objSoftSwitch.CallEndbyCallshop(objBooth.UserName, objBooth.CalledNumber, strConfID);
                        objSoftSwitch.ClearThisBooth(strConfID);
                    }
                }
                // The result comes back as the enum name Yes, No or Cancel, so callers compare
                // strings. An exception anywhere above yields Cancel.
                return result.ToString();
            }
            catch (Exception Ex)
            {
                CLog.LogException(Ex);
                return DialogResult.Cancel.ToString();
            }
        }

        private string GetConfIDofOngoingCall(int BoothID)
        {
            try
            {
                CSBooths objBooth = objSoftSwitch.GetBoothObjectByID(BoothID);
                // Returns the booth object's ConfID unchanged, which may be null, and an exception
                // gives an empty string. CheckAndCloseOngoingCalls treats both null and blank as
                // no call to end.
                return objBooth.ConfID;
            }
            catch (Exception Ex)
            {
                CLog.LogException(Ex);
                return "";
            }
        }
    }//end class AVB4

}//end namespace
