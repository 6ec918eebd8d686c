/*
 * Runs the per-booth side of the AVB8 form for booths 1 to 8: unpaid orders, booth-name copies,
 * blocked call tabs, and the settings and others-report menus. An order button opens PlaceOrder
 * for one booth. It then reads that booth's unpaid total from objSoftSwitch and either enables the
 * booth's oTimerN or calls StopTimer. Each enabled timer's Elapsed handler blinks three labels,
 * using its own countN field to alternate colours. Disable8Booths and the tabNCall_Enter handlers
 * share objMain.IsFirstLunch, which keeps programmatic tab switches silent. Tab-enter handlers
 * copy a booth's name and label onto its others page each time that page is entered.
 */
namespace SynoLor
{
    using RALDATEC;
    using System;
    using System.Drawing;
    using System.Resources;
    using System.Timers;
    using System.Windows.Forms;

    public partial class AVB8 : Form
    {
        /// <summary>
        /// Blinks booth 6's three labels (lblo18, lbli18, lblc18) while oTimer6 is enabled, moving
        /// one colour phase per tick with count6.
        /// </summary>
        private void oTimer6_Elapsed(object sender, ElapsedEventArgs e)
        {
            // StopTimer hides these labels, so each tick shows them again before colouring, in
            // case the timer was re-enabled after a stop.
            this.lblo18.Visible = true;
            this.lbli18.Visible = true;
            this.lblc18.Visible = true;
            // Even counts paint pink and odd counts restore the normal colours, so two ticks make
            // one blink; e.g. count6 0 is pink, 1 is normal, 2 is pink. If the int wraps from
            // int.MaxValue (odd) to int.MinValue (even), the phases still alternate, because
            // negative odd remainders are -1 and fall to the else branch.
            if ((this.count6 % 2) == 0)
            {
                this.lblo18.BackColor = Color.DeepPink;
                this.lblc18.BackColor = Color.DeepPink;
                this.lbli18.BackColor = Color.DeepPink;
            }
            else
            {
                // Each label gets back its own resting colour, not a shared one, so the three must
                // stay paired with the right colour here.
                this.lblo18.BackColor = Color.Transparent;
                this.lblc18.BackColor = Color.AliceBlue;
                this.lbli18.BackColor = Color.Lavender;
            }
            // The count is never reset, so a restarted timer begins on whichever phase the last
            // stop left.
            this.count6++;
        }

        /// <summary>
        /// Same blink as oTimer6_Elapsed, for booth 7's labels ending in 21, paced by count7.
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
        /// Same blink for booth 8's labels ending in 24, paced by count8.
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
            this.count8++;
        }

        /// <summary>
        /// Ends a booth's unpaid-order blink by hiding its three labels and disabling its timer;
        /// booth n maps to labels numbered 3n and to oTimern. For example, booth 6 hides lblo18,
        /// lbli18 and lblc18 and disables oTimer6. IDs outside 1 to 8 match no case and change
        /// nothing.
        /// </summary>
        private void StopTimer(int BoothID)
        {
            int num = BoothID;
            switch (num)
            {
                case 1:
                    this.lblo3.Visible = false;
                    this.lbli3.Visible = false;
                    this.lblc3.Visible = false;
                    // The labels are hidden and the timer disabled together, so the booth stays
                    // quiet until a btnOrderN_Click finds unpaid orders again.
                    this.oTimer1.Enabled = false;
                    return;

                case 2:
                    this.lblo6.Visible = false;
                    this.lbli6.Visible = false;
                    this.lblc6.Visible = false;
                    this.oTimer2.Enabled = false;
                    return;

                case 3:
                    this.lblo9.Visible = false;
                    this.lbli9.Visible = false;
                    this.lblc9.Visible = false;
                    this.oTimer3.Enabled = false;
                    return;

                case 4:
                    this.lblo12.Visible = false;
                    this.lbli12.Visible = false;
                    this.lblc12.Visible = false;
                    this.oTimer4.Enabled = false;
                    return;

                case 5:
                    this.lblo15.Visible = false;
                    this.lbli15.Visible = false;
                    this.lblc15.Visible = false;
                    this.oTimer5.Enabled = false;
                    return;

                case 6:
                    this.lblo18.Visible = false;
                    this.lbli18.Visible = false;
                    this.lblc18.Visible = false;
                    this.oTimer6.Enabled = false;
                    return;

                case 7:
                    this.lblo21.Visible = false;
                    this.lbli21.Visible = false;
                    this.lblc21.Visible = false;
                    this.oTimer7.Enabled = false;
                    return;

                case 8:
                    this.lblo24.Visible = false;
                    this.lbli24.Visible = false;
                    this.lblc24.Visible = false;
                    this.oTimer8.Enabled = false;
                    return;
            }
        }

        /// <summary>
        /// Refreshes the others page for booth 2 from that booth's current name box and booth label
        /// each time the tab is entered, so later renames show up.
        /// </summary>
        private void tabPage1_Enter(object sender, EventArgs e)
        {
            this.lblOUser2.Text = this.Booth2_Name.Text;
            this.lblBoothO2.Text = this.lblBooth2.Text;
        }

        private void tabPage2_Enter(object sender, EventArgs e)
        {
            this.lblOUser3.Text = this.Booth3_Name.Text;
            this.lblBoothO3.Text = this.lblBooth3.Text;
        }

        /// <summary>
        /// The tab numbers do not follow booth numbers: tabPage5 copies booth 4, and tabPage6 to
        /// tabPage9 copy booths 5 to 8.
        /// </summary>
        private void tabPage5_Enter(object sender, EventArgs e)
        {
            this.lblOUser4.Text = this.Booth4_Name.Text;
            this.lblBoothO4.Text = this.lblBooth4.Text;
        }

        private void tabPage6_Enter(object sender, EventArgs e)
        {
            this.lblOUser5.Text = this.Booth5_Name.Text;
            this.lblBoothO5.Text = this.lblBooth5.Text;
        }

        private void tabPage7_Enter(object sender, EventArgs e)
        {
            this.lblOUser6.Text = this.Booth6_Name.Text;
            this.lblBooth6O.Text = this.lblBooth6.Text;
        }

        private void tabPage8_Enter(object sender, EventArgs e)
        {
            this.lblOUser7.Text = this.Booth7_Name.Text;
            this.lblBooth7O.Text = this.lblBooth7.Text;
        }

        private void tabPage9_Enter(object sender, EventArgs e)
        {
            this.lblOUser8.Text = this.Booth8_Name.Text;
            this.lblBooth8O.Text = this.lblBooth8.Text;
        }

        /// <summary>
        /// Booth 1's others page is fed by tabothers1, not a tabPageN handler.
        /// </summary>
        private void tabothers1_Enter_1(object sender, EventArgs e)
        {
            this.lblOUser1.Text = this.Booth1_Name.Text;
            this.lblBoothO1.Text = this.lblBooth1.Text;
        }

        /// <summary>
        /// Opens the settings dialog on its fourth tab (index 3) for a user who passes
        /// objMain.checkValidUser. Afterwards it restarts the SIP application only if the dialog
        /// set IsStartSipApp.
        /// </summary>
        private void itemsManagementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
            {
                try
                {
                    // Cleared before the dialog opens, so only a change made during this visit can
                    // trigger the restart below.
                    objMain.objSettings.IsStartSipApp = false;
                    objMain.objSettings.CSSettingstab.SelectTab(3);
                    objMain.objSettings.ShowDialog();
                    // Runs after the modal dialog closes, so it sees the settings as saved.
                    obj.SetDefaultValues();
                }
                catch (Exception emap)
                {
                    // Returning here also skips the SIP restart check whenever the dialog or
                    // SetDefaultValues throws.
                    CLog.LogException(emap);
                    return;
                }
                if (objMain.objSettings.IsStartSipApp)
                {
                    // The running SIP app is closed before a new one starts, so two instances
                    // never run side by side.
                    objMain.CloseSIPApp();
                    objMain.StartCallshopSIPApp();
                }
            }
        }

        /// <summary>
        /// Places orders for booth 1 and then syncs the on-screen total and blink state with the
        /// booth's unpaid orders.
        /// </summary>
        private void btnOrder1_Click(object sender, EventArgs e)
        {
            // A new PlaceOrder is built for each click. Boothnumber must be set before ShowDialog
            // so the dialog works on the right booth.
            this.objPOrders = new PlaceOrder(this.objBooth, this.objSoftSwitch);
            this.objPOrders.Boothnumber = 1;
            this.objPOrders.ShowDialog();
            // ShowDialog blocks, so the total is read after the user closes the order dialog.
            // Math.Round on a decimal rounds halves to even, so 12.345 with decimalpoint 2 shows
            // 12.34.
            this.lblsum1.Text = Math.Round(this.objSoftSwitch.GetBoothObjectByID(1).UnpaidOrders, CMain.decimalpoint).ToString();
            // A positive total starts the blink. Zero or a negative total goes to StopTimer, which
            // also hides the labels.
            if (this.objSoftSwitch.GetBoothObjectByID(1).UnpaidOrders > 0M)
            {
                this.oTimer1.Enabled = true;
            }
            else
            {
                this.StopTimer(1);
            }
        }

        /// <summary>
        /// Each btnOrderN_Click is the same as booth 1's. The booth number in Boothnumber,
        /// GetBoothObjectByID, lblsumN, oTimerN and StopTimer must all match.
        /// </summary>
        private void btnOrder2_Click(object sender, EventArgs e)
        {
            this.objPOrders = new PlaceOrder(this.objBooth, this.objSoftSwitch);
            this.objPOrders.Boothnumber = 2;
            this.objPOrders.ShowDialog();
            this.lblsum2.Text = Math.Round(this.objSoftSwitch.GetBoothObjectByID(2).UnpaidOrders, CMain.decimalpoint).ToString();
            if (this.objSoftSwitch.GetBoothObjectByID(2).UnpaidOrders > 0M)
            {
                this.oTimer2.Enabled = true;
            }
            else
            {
                this.StopTimer(2);
            }
        }

        private void btnOrder3_Click(object sender, EventArgs e)
        {
            this.objPOrders = new PlaceOrder(this.objBooth, this.objSoftSwitch);
            this.objPOrders.Boothnumber = 3;
            this.objPOrders.ShowDialog();
            this.lblsum3.Text = Math.Round(this.objSoftSwitch.GetBoothObjectByID(3).UnpaidOrders, CMain.decimalpoint).ToString();
            if (this.objSoftSwitch.GetBoothObjectByID(3).UnpaidOrders > 0M)
            {
                this.oTimer3.Enabled = true;
            }
            else
            {
                this.StopTimer(3);
            }
        }

        private void btnOrder4_Click(object sender, EventArgs e)
        {
            this.objPOrders = new PlaceOrder(this.objBooth, this.objSoftSwitch);
            this.objPOrders.Boothnumber = 4;
            this.objPOrders.ShowDialog();
            this.lblsum4.Text = Math.Round(this.objSoftSwitch.GetBoothObjectByID(4).UnpaidOrders, CMain.decimalpoint).ToString();
            if (this.objSoftSwitch.GetBoothObjectByID(4).UnpaidOrders > 0M)
            {
                this.oTimer4.Enabled = true;
            }
            else
            {
                this.StopTimer(4);
            }
        }

        private void btnOrder5_Click(object sender, EventArgs e)
        {
            this.objPOrders = new PlaceOrder(this.objBooth, this.objSoftSwitch);
            this.objPOrders.Boothnumber = 5;
            this.objPOrders.ShowDialog();
            this.lblsum5.Text = Math.Round(this.objSoftSwitch.GetBoothObjectByID(5).UnpaidOrders, CMain.decimalpoint).ToString();
            if (this.objSoftSwitch.GetBoothObjectByID(5).UnpaidOrders > 0M)
            {
                this.oTimer5.Enabled = true;
            }
            else
            {
                this.StopTimer(5);
            }
        }

        private void btnOrder6_Click(object sender, EventArgs e)
        {
            this.objPOrders = new PlaceOrder(this.objBooth, this.objSoftSwitch);
            this.objPOrders.Boothnumber = 6;
            this.objPOrders.ShowDialog();
            this.lblsum6.Text = Math.Round(this.objSoftSwitch.GetBoothObjectByID(6).UnpaidOrders, CMain.decimalpoint).ToString();
            if (this.objSoftSwitch.GetBoothObjectByID(6).UnpaidOrders > 0M)
            {
                this.oTimer6.Enabled = true;
            }
            else
            {
                this.StopTimer(6);
            }
        }

        private void btnOrder7_Click(object sender, EventArgs e)
        {
            this.objPOrders = new PlaceOrder(this.objBooth, this.objSoftSwitch);
            this.objPOrders.Boothnumber = 7;
            this.objPOrders.ShowDialog();
            this.lblsum7.Text = Math.Round(this.objSoftSwitch.GetBoothObjectByID(7).UnpaidOrders, CMain.decimalpoint).ToString();
            if (this.objSoftSwitch.GetBoothObjectByID(7).UnpaidOrders > 0M)
            {
                this.oTimer7.Enabled = true;
            }
            else
            {
                this.StopTimer(7);
            }
        }

        /// <summary>
        /// Booth 8 pairs with lblsum8 and oTimer8, whose Elapsed handler blinks the labels ending
        /// in 24.
        /// </summary>
        private void btnOrder8_Click(object sender, EventArgs e)
        {
            this.objPOrders = new PlaceOrder(this.objBooth, this.objSoftSwitch);
            this.objPOrders.Boothnumber = 8;
            this.objPOrders.ShowDialog();
            this.lblsum8.Text = Math.Round(this.objSoftSwitch.GetBoothObjectByID(8).UnpaidOrders, CMain.decimalpoint).ToString();
            if (this.objSoftSwitch.GetBoothObjectByID(8).UnpaidOrders > 0M)
            {
                this.oTimer8.Enabled = true;
            }
            else
            {
                this.StopTimer(8);
            }
        }

        /// <summary>
        /// Menu entry for the others report; anything thrown by ExecuteothersReport is logged here
        /// instead of reaching the menu.
        /// </summary>
        private void othersReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.ExecuteothersReport();
            }
            catch (Exception eor)
            {
                CLog.LogException(eor);
            }
        }

        /// <summary>
        /// Shows the report options dialog and, on OK, the others-report view. Exceptions are
        /// logged and not rethrown.
        /// </summary>
        public void ExecuteothersReport()
        {
            try
            {
                // The report dialog is given the number of booths as text, taken from the length
                // of the softswitch booth array.
                OthersReport report = new OthersReport(objMain.softswitch.BoothsArray.Length.ToString());
                report.StartPosition = FormStartPosition.CenterScreen;
                if (DialogResult.OK == report.ShowDialog())
                {
                    // A LastDays value of -1 shows this dialog again for a valid input.
                    if (report.m_objUsageRep.LastDays == -1L)
                    {
                        this.ExecuteothersReport();
                    }
                    // This check also runs after a repeated call returns, and it reads the first
                    // dialog's OK button.
                    if (report.BTN_OK.DialogResult == DialogResult.OK)
                    {
                        CLog.LogMessage(DateTime.Now + ":Start Internet Session Report");
                        // Keeps the chosen report options on the form after the dialog is gone.
                        this.m_objUsagerep = report.m_objUsageRep;
                        // The wait cursor covers only the setup of the view, and it is reset
                        // before the view opens modally.
                        base.Cursor = Cursors.WaitCursor;
                        if (this.m_objUsagerep.IsOthersReport)
                        {
                            OthersReportView view = new OthersReportView();
                            // Must run before DateFrom and TimeTo are read, since the view copies
                            // those values as text just below.
                            this.m_objUsagerep.setDateToAndDateFrom();
                            view.m_strTimeFrom = this.m_objUsagerep.DateFrom.ToString();
                            view.m_strTimeTo = this.m_objUsagerep.TimeTo.ToString();
                            view.m_BoothName = this.m_objUsagerep.BoothName.ToString();
                            view.m_ShowData = this.m_objUsagerep.ShowData.ToString();
                            view.m_Operatorid = this.m_objUsagerep.OperatorName.ToString();
                            // When AllDays is the string "5000", the from-time text is replaced
                            // with the localized AllPrevious tag.
                            if (this.m_objUsagerep.AllDays.Equals("5000"))
                            {
                                view.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                            }
                            view.StartPosition = FormStartPosition.CenterParent;
                            base.Cursor = Cursors.Default;
                            try
                            {
                                view.ShowDialog();
                            }
                            catch (Exception ex)
                            {
                                // Errors from the view are shown to the user, while errors
                                // anywhere else in this method go to CLog.
                                MessageBox.Show(ex.Message);
                            }
                        }
                    }
                    report.BTN_OK.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception eor)
            {
                CLog.LogException(eor);
            }
        }

        /// <summary>
        /// Moves every booth's tab control to index 1. It must run on the UI thread; UpdatetabsAVB8
        /// does that.
        /// </summary>
        private void Disable8Booths()
        {
            // The flag is raised before any index changes. Each change can fire a tabNCall_Enter
            // handler, and those handlers check IsFirstLunch to skip the message box.
            objMain.IsFirstLunch = 1;
            this.BoothControl1.SelectedIndex = 1;
            this.BoothControl2.SelectedIndex = 1;
            this.BoothControl3.SelectedIndex = 1;
            this.BoothControl4.SelectedIndex = 1;
            this.BoothControl5.SelectedIndex = 1;
            this.BoothControl6.SelectedIndex = 1;
            this.BoothControl7.SelectedIndex = 1;
            this.BoothControl8.SelectedIndex = 1;
            // Cleared only after all eight moves, so a later move by the user shows the message
            // again.
            objMain.IsFirstLunch = 0;
        }

        /// <summary>
        /// Control.Invoke runs Disable8Booths on the form's UI thread and waits for it to finish,
        /// so a caller on another thread sees all tabs moved when this returns.
        /// </summary>
        public void UpdatetabsAVB8()
        {
            this.Invoke(new DisableAVB8(this.Disable8Booths));
        }

        /// <summary>
        /// While service is disabled (IsDisabled == 1), entering booth 1's call tab sends the user
        /// back to index 1, once the switch to the call tab is done (changed during it, Mono still
        /// shows the call tab's page). The message appears only when the move is not the programmatic one made
        /// by Disable8Booths. The tabNCall_Enter handlers repeat this for each booth.
        /// </summary>
        private void tab1Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    // MessageBox.Show blocks, so the move back is posted only after the user
                    // dismisses the message.
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                this.BeginInvoke(new MethodInvoker(delegate { this.BoothControl1.SelectedIndex = 1; }));
            }
        }

        /// <summary>
        /// Reads the same objMain flags as the other booths, so one Disable8Booths pass silences
        /// all eight handlers at once.
        /// </summary>
        private void tab2Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                this.BeginInvoke(new MethodInvoker(delegate { this.BoothControl2.SelectedIndex = 1; }));
            }
        }

        private void tab3Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                this.BeginInvoke(new MethodInvoker(delegate { this.BoothControl3.SelectedIndex = 1; }));
            }
        }

        private void tab4Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                this.BeginInvoke(new MethodInvoker(delegate { this.BoothControl4.SelectedIndex = 1; }));
            }
        }

        private void tab5Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                this.BeginInvoke(new MethodInvoker(delegate { this.BoothControl5.SelectedIndex = 1; }));
            }
        }

        private void tab6Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                this.BeginInvoke(new MethodInvoker(delegate { this.BoothControl6.SelectedIndex = 1; }));
            }
        }

        private void tab7Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                this.BeginInvoke(new MethodInvoker(delegate { this.BoothControl7.SelectedIndex = 1; }));
            }
        }

        /// <summary>
        /// Booth 8's version; it moves BoothControl8, so each handler's control number must match
        /// its booth.
        /// </summary>
        private void tab8Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                this.BeginInvoke(new MethodInvoker(delegate { this.BoothControl8.SelectedIndex = 1; }));
            }
        }

        /// <summary>
        /// Signature used by UpdatetabsAVB8 for the cross-thread call to Disable8Booths.
        /// </summary>
        public delegate void DisableAVB8();

        public delegate void UpdateAVB8(int BoothID, string msg);
    }
}
