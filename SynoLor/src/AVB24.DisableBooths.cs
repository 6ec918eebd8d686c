/*
 * Handles the per-booth order buttons, the blinking alert labels, two menu commands and the
 * forcing of booth tabs back when booths are disabled. An order button opens a PlaceOrder dialog
 * for its booth, then reads the booth's unpaid total from objSoftSwitch to fill a sum label and
 * either enable that booth's timer or call StopTimer. Each timer's Elapsed handler flips three
 * labels between DeepPink and their normal colours on the parity of its own counter field.
 * Disable24Booths, run on the form's thread through UpdatetabsAVB24, moves every booth tab control
 * to index 1 while objMain.IsFirstLunch is 1. The tab Enter handlers keep them there whenever
 * objMain.IsDisabled is 1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace SynoLor
{
    public partial class AVB24 : System.Windows.Forms.Form
    {
        #region tabs

        #endregion
        #region construction



        #endregion

        /// <summary>
        /// Parameterless delegate matching Disable24Booths, so UpdatetabsAVB24 can hand that method
        /// to Invoke.
        /// </summary>
        public delegate void DisableAVB24();
        


        /// <summary>
        /// Delegate shape for a call that takes a booth ID and a message text.
        /// </summary>
        public delegate void UpdateAVB24(int BoothID, string msg);



        #region Control events

        /// <summary>
        /// Opens the order dialog for booth 23, then shows the booth's unpaid total rounded to
        /// CMain.decimalpoint places, e.g. 12.3456 with 2 places becomes 12.35. A total above zero
        /// enables oTimer23 so its labels start blinking; zero or less goes through StopTimer(23).
        /// </summary>
        private void btnOrder23_Click(System.Object sender, System.EventArgs e)
        {
            // A new PlaceOrder is built on each click and replaces whatever objPOrders held
            // before.
            objPOrders = new PlaceOrder(objBooth, objSoftSwitch);

            // The booth number must be set before ShowDialog so the dialog works on booth 23.
            objPOrders.Boothnumber = 23;
            // ShowDialog blocks until the dialog closes, so the reads below see the orders just
            // entered.
            objPOrders.ShowDialog();
            // The booth object is looked up by ID here and again in the test below; both reads
            // come after the dialog has closed.
            lblsum23.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(23).UnpaidOrders, CMain.decimalpoint).ToString();
            if (objSoftSwitch.GetBoothObjectByID(23).UnpaidOrders > 0)
            {
                oTimer23.Enabled = true;
            }
            else
            {
                StopTimer(23);
            }
        }

        /// <summary>
        /// Same flow as btnOrder23_Click, for booth 24, lblsum24 and oTimer24.
        /// </summary>
        private void btnOrder24_Click(System.Object sender, System.EventArgs e)
        {
            objPOrders = new PlaceOrder(objBooth, objSoftSwitch);
            objPOrders.Boothnumber = 24;
            objPOrders.ShowDialog();
            lblsum24.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(24).UnpaidOrders, CMain.decimalpoint).ToString();
            if (objSoftSwitch.GetBoothObjectByID(24).UnpaidOrders > 0)
            {
                oTimer24.Enabled = true;
            }
            else
            {
                StopTimer(24);
            }
        }

        /// <summary>
        /// Each tick makes the three labels with suffix 51 visible and alternates their colours.
        /// With count17 at 0, 1, 2, the ticks show pink, normal, pink, so one full blink takes two
        /// intervals.
        /// </summary>
        private void oTimer17_Elapsed(System.Object sender, System.Timers.ElapsedEventArgs e)
        {
            lblo51.Visible = true;
            lbli51.Visible = true;
            lblc51.Visible = true;
            // Even counter values paint all three labels DeepPink; odd values restore each label's
            // own normal colour.
            if ((count17 % 2) == 0)
            {
                lblo51.BackColor = Color.DeepPink;
                lblc51.BackColor = Color.DeepPink;
                lbli51.BackColor = Color.DeepPink;
            }
            else
            {
                lblo51.BackColor = Color.Transparent;
                lblc51.BackColor = Color.AliceBlue;
                lbli51.BackColor = Color.Lavender;
            }
            // The counter is never reset here, and only its parity is used; after wrapping past
            // int.MaxValue in an unchecked context, odd negatives give -1 from % 2 and still take
            // the else branch.
            count17 += 1;
        }


        /// <summary>
        /// Same blink cycle as oTimer17_Elapsed, driven by count18 for the labels with suffix 54.
        /// </summary>
        private void oTimer18_Elapsed(System.Object sender, System.Timers.ElapsedEventArgs e)
        {
            lblo54.Visible = true;
            lbli54.Visible = true;
            lblc54.Visible = true;

            if ((count18 % 2) == 0)
            {
                lblo54.BackColor = Color.DeepPink;
                lblc54.BackColor = Color.DeepPink;
                lbli54.BackColor = Color.DeepPink;
            }
            else
            {
                lblo54.BackColor = Color.Transparent;
                lblc54.BackColor = Color.AliceBlue;
                lbli54.BackColor = Color.Lavender;
            }
            count18 += 1;
        }


        /// <summary>
        /// Same blink cycle, driven by count19 for the labels with suffix 57.
        /// </summary>
        private void oTimer19_Elapsed(System.Object sender, System.Timers.ElapsedEventArgs e)
        {
            lblo57.Visible = true;
            lbli57.Visible = true;
            lblc57.Visible = true;

            if ((count19 % 2) == 0)
            {
                lblo57.BackColor = Color.DeepPink;
                lblc57.BackColor = Color.DeepPink;
                lbli57.BackColor = Color.DeepPink;
            }
            else
            {
                lblo57.BackColor = Color.Transparent;
                lblc57.BackColor = Color.AliceBlue;
                lbli57.BackColor = Color.Lavender;
            }
            count19 += 1;
        }


        /// <summary>
        /// Same blink cycle, driven by count20 for the labels with suffix 60.
        /// </summary>
        private void oTimer20_Elapsed(System.Object sender, System.Timers.ElapsedEventArgs e)
        {
            lblo60.Visible = true;
            lbli60.Visible = true;
            lblc60.Visible = true;

            if ((count20 % 2) == 0)
            {
                lblo60.BackColor = Color.DeepPink;
                lblc60.BackColor = Color.DeepPink;
                lbli60.BackColor = Color.DeepPink;
            }
            else
            {
                lblo60.BackColor = Color.Transparent;
                lblc60.BackColor = Color.AliceBlue;
                lbli60.BackColor = Color.Lavender;
            }
            count20 += 1;
        }


        /// <summary>
        /// Same blink cycle, driven by count21 for the labels with suffix 63.
        /// </summary>
        private void oTimer21_Elapsed(System.Object sender, System.Timers.ElapsedEventArgs e)
        {
            lblo63.Visible = true;
            lbli63.Visible = true;
            lblc63.Visible = true;

            if ((count21 % 2) == 0)
            {
                lblo63.BackColor = Color.DeepPink;
                lblc63.BackColor = Color.DeepPink;
                lbli63.BackColor = Color.DeepPink;
            }
            else
            {
                lblo63.BackColor = Color.Transparent;
                lblc63.BackColor = Color.AliceBlue;
                lbli63.BackColor = Color.Lavender;
            }
            count21 += 1;
        }


        /// <summary>
        /// Same blink cycle, driven by count22 for the labels with suffix 66.
        /// </summary>
        private void oTimer22_Elapsed(System.Object sender, System.Timers.ElapsedEventArgs e)
        {
            lblo66.Visible = true;
            lbli66.Visible = true;
            lblc66.Visible = true;

            if ((count22 % 2) == 0)
            {
                lblo66.BackColor = Color.DeepPink;
                lblc66.BackColor = Color.DeepPink;
                lbli66.BackColor = Color.DeepPink;
            }
            else
            {
                lblo66.BackColor = Color.Transparent;
                lblc66.BackColor = Color.AliceBlue;
                lbli66.BackColor = Color.Lavender;
            }
            count22 += 1;
        }

        /// <summary>
        /// Same blink cycle, driven by count23 for the labels with suffix 69; oTimer23 is the timer
        /// btnOrder23_Click enables.
        /// </summary>
        private void oTimer23_Elapsed(System.Object sender, System.Timers.ElapsedEventArgs e)
        {
            lblo69.Visible = true;
            lbli69.Visible = true;
            lblc69.Visible = true;

            if ((count23 % 2) == 0)
            {
                lblo69.BackColor = Color.DeepPink;
                lblc69.BackColor = Color.DeepPink;
                lbli69.BackColor = Color.DeepPink;
            }
            else
            {
                lblo69.BackColor = Color.Transparent;
                lblc69.BackColor = Color.AliceBlue;
                lbli69.BackColor = Color.Lavender;
            }
            count23 += 1;
        }


        /// <summary>
        /// Same blink cycle, driven by count24 for the labels with suffix 72; oTimer24 is the timer
        /// btnOrder24_Click enables.
        /// </summary>
        private void oTimer24_Elapsed(System.Object sender, System.Timers.ElapsedEventArgs e)
        {
            lblo72.Visible = true;
            lbli72.Visible = true;
            lblc72.Visible = true;

            if ((count24 % 2) == 0)
            {
                lblo72.BackColor = Color.DeepPink;
                lblc72.BackColor = Color.DeepPink;
                lbli72.BackColor = Color.DeepPink;
            }
            else
            {
                lblo72.BackColor = Color.Transparent;
                lblc72.BackColor = Color.AliceBlue;
                lbli72.BackColor = Color.Lavender;
            }
            count24 += 1;
        }

        /// <summary>
        /// Runs only when objMain.checkValidUser returns true. It opens the shared settings dialog
        /// on its tab at index 3, reapplies default values, and restarts the SIP application if the
        /// dialog asked for it.
        /// </summary>
        private void otherItemsManagementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
            {
                try
                {
                    // The flag is cleared before the dialog opens, so only a change made during
                    // this dialog session can trigger the restart below.
                    objMain.objSettings.IsStartSipApp = false;
                    objMain.objSettings.CSSettingstab.SelectTab(3);
                    objMain.objSettings.ShowDialog();
                    // Runs after the modal dialog closes, so obj picks up any saved settings.
                    obj.SetDefaultValues();
                }
                catch (System.Exception ex)
                {
                    RALDATEC.CLog.LogException(ex);
                    // Any exception is logged and the method returns, so the SIP restart check is
                    // skipped on failure.
                    return;
                }

                // Only when the dialog set IsStartSipApp; the running SIP application is closed
                // before a new one is started.
                if (objMain.objSettings.IsStartSipApp == true)
                {
                    objMain.CloseSIPApp();
                    objMain.StartCallshopSIPApp();
                }
            }

        }

        /// <summary>
        /// Entry point from the menu; ExecuteothersReport catches its own exceptions, and this
        /// outer handler logs anything else that escapes.
        /// </summary>
        private void othersReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                ExecuteothersReport();

            }
            catch (Exception ex)
            {

                RALDATEC.CLog.LogException(ex);

            }
        }
        /// <summary>
        /// Shows the report options dialog and, on OK, opens an OthersReportView filled from the
        /// chosen settings. A LastDays of -1 reopens the options dialog through a nested call;
        /// after that call returns, this call still goes on to check its own dialog's BTN_OK.
        /// Exceptions are logged, and the finally block always restores the default cursor.
        /// </summary>
        public void ExecuteothersReport()
        {

            try
            {
                // The dialog gets the booth count as text, e.g. a BoothsArray of length 24 gives
                // "24".
                OthersReport objReports = new OthersReport(objMain.softswitch.BoothsArray.Length.ToString());

                objReports.StartPosition = FormStartPosition.CenterScreen;
                if (DialogResult.OK == objReports.ShowDialog())
                {
                    if (objReports.m_objUsageRep.LastDays == -1)
                    {
                        ExecuteothersReport();
                    }
                    // The view is built only when BTN_OK's DialogResult is OK, on top of the
                    // dialog itself returning OK.
                    if (objReports.BTN_OK.DialogResult == DialogResult.OK)
                    {
                        RALDATEC.CLog.LogMessage(DateTime.Now.ToString() + ":Start Internet Session Report");
                        m_objUsagerep = objReports.m_objUsageRep;
                        // Wait cursor while the view is prepared; it is put back to default before
                        // the view is shown modally, so the user does not see it during the view.
                        this.Cursor = Cursors.WaitCursor;
                        if (m_objUsagerep.IsOthersReport == true)
                        {
                            OthersReportView objView = new OthersReportView();
                            // Must run before DateFrom and TimeTo are read, since the view's range
                            // is copied from them just below.
                            m_objUsagerep.setDateToAndDateFrom();
                            objView.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                            objView.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                            objView.m_BoothName = m_objUsagerep.BoothName.ToString();
                            objView.m_ShowData = m_objUsagerep.ShowData.ToString();
                            objView.m_Operatorid = m_objUsagerep.OperatorName.ToString();
                            // When AllDays holds the string "5000", the From value shown is
                            // replaced by the text stored under the "AllPrevious" tag.
                            if (m_objUsagerep.AllDays.Equals("5000"))
                            {
                                objView.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                            }
                            objView.StartPosition = FormStartPosition.CenterParent;
                            this.Cursor = Cursors.Default;
                            try
                            {
                                // Errors while the view is open are shown to the user in a message
                                // box and not logged, and the method then carries on normally.
                                objView.ShowDialog();
                            }
                            catch (System.Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                        }
                    }
                    // BTN_OK's DialogResult is set back to OK once the options dialog has closed.
                    objReports.BTN_OK.DialogResult = DialogResult.OK;
                }

            }

            catch (System.Exception ex)
            {

                RALDATEC.CLog.LogException(ex);

            }
            finally
            {
                // Runs on every path, including after a logged exception, so the form never stays
                // on the wait cursor.
                this.Cursor = Cursors.Default;
            }

        }



        #endregion

        // When the application is launced with insufficient licences, he booths which are disabled will be disabled 
        private void Disable24Booths()
        {
            objMain.IsFirstLunch = 1;  // To avoide message box at the time of launching the application

            // Should a tab's Enter handler run during these assignments, IsFirstLunch being 1
            // keeps it from showing the message box, and it only queues the same index 1.
            this.BoothControl1.SelectedIndex = 1;
          this.BoothControl2.SelectedIndex = 1;
         this.BoothControl3.SelectedIndex = 1;
          this.BoothControl4.SelectedIndex = 1;
        this.BoothControl5.SelectedIndex = 1;
       this.BoothControl6.SelectedIndex = 1;
      this.BoothControl7.SelectedIndex = 1;
       this.BoothControl8.SelectedIndex = 1;
       this.BoothControl9.SelectedIndex = 1;
        this.BoothControl10.SelectedIndex = 1;
       this.BoothControl11.SelectedIndex = 1;
       this.BoothControl12.SelectedIndex = 1;
        this.BoothControl13.SelectedIndex = 1;
         this.BoothControl14.SelectedIndex = 1;
       this.BoothControl15.SelectedIndex = 1;
      this.BoothControl16.SelectedIndex = 1;
        this.BoothControl17.SelectedIndex = 1;
       this.BoothControl18.SelectedIndex = 1;
      this.BoothControl19.SelectedIndex = 1;
        this.BoothControl20.SelectedIndex = 1;
       this.BoothControl21.SelectedIndex = 1;
       this.BoothControl22.SelectedIndex = 1;
        this.BoothControl23.SelectedIndex = 1;
      this.BoothControl24.SelectedIndex = 1;

            // Cleared only if all 24 assignments complete; an exception above leaves IsFirstLunch
            // at 1, and the Enter handlers would then stay silent.
            objMain.IsFirstLunch = 0;

        }

        /// <summary>
        /// Public entry that runs Disable24Booths through Invoke, which waits until the form's UI
        /// thread has run it. It can be called from another thread but needs the form's window
        /// handle to exist.
        /// </summary>
        public void UpdatetabsAVB24()
        {


            this.Invoke(new DisableAVB24(Disable24Booths));

        }

        // These method will execute when the disuabled booths get focus
        private void tab1Call_Enter(object sender, EventArgs e)
        {
            // Only when objMain.IsDisabled is 1; otherwise entering the tab does nothing. The flag
            // is global, so every booth tab below is handled the same way.
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    // Message and caption texts come from CMain.ParseXMLTag, which looks them up
                    // by tag name.
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // BeginInvoke queues the change to run after this Enter event has finished instead
                // of changing the selection inside it.
                this.BeginInvoke(new MethodInvoker(delegate { this.BoothControl1.SelectedIndex = 1; }));
            }
        }
        /// <summary>
        /// Same redirect as tab1Call_Enter, for BoothControl2.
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
        /// <summary>
        /// Same redirect, for BoothControl3.
        /// </summary>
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
        /// <summary>
        /// Same redirect, for BoothControl4.
        /// </summary>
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
        /// <summary>
        /// Same redirect, for BoothControl5.
        /// </summary>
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
        /// <summary>
        /// Same redirect, for BoothControl6.
        /// </summary>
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
        /// <summary>
        /// Same redirect, for BoothControl7.
        /// </summary>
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
        /// Same redirect, for BoothControl8.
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
        /// Same redirect, for BoothControl9.
        /// </summary>
        private void tab9Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                this.BeginInvoke(new MethodInvoker(delegate { this.BoothControl9.SelectedIndex = 1; }));
            }
        }
        /// <summary>
        /// Same redirect, for BoothControl10.
        /// </summary>
        private void tab10Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                this.BeginInvoke(new MethodInvoker(delegate { this.BoothControl10.SelectedIndex = 1; }));
            }
        }
        /// <summary>
        /// Same redirect, for BoothControl11.
        /// </summary>
        private void tab11Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                this.BeginInvoke(new MethodInvoker(delegate { this.BoothControl11.SelectedIndex = 1; }));
            }
        }
        /// <summary>
        /// Same redirect, for BoothControl12.
        /// </summary>
        private void tab12Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                this.BeginInvoke(new MethodInvoker(delegate { this.BoothControl12.SelectedIndex = 1; }));
            }
        }
        /// <summary>
        /// Same redirect, for BoothControl13.
        /// </summary>
        private void tab13Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                this.BeginInvoke(new MethodInvoker(delegate { this.BoothControl13.SelectedIndex = 1; }));
            }
        }
        /// <summary>
        /// Same redirect, for BoothControl14.
        /// </summary>
        private void tab14Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                this.BeginInvoke(new MethodInvoker(delegate { this.BoothControl14.SelectedIndex = 1; }));
            }
        }
        /// <summary>
        /// Same redirect, for BoothControl15.
        /// </summary>
        private void tab15Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                this.BeginInvoke(new MethodInvoker(delegate { this.BoothControl15.SelectedIndex = 1; }));
            }
        }
        /// <summary>
        /// Same redirect, for BoothControl16.
        /// </summary>
        private void tab16Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                this.BeginInvoke(new MethodInvoker(delegate { this.BoothControl16.SelectedIndex = 1; }));
            }
        }
        /// <summary>
        /// Same redirect, for BoothControl17.
        /// </summary>
        private void tab17Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                this.BeginInvoke(new MethodInvoker(delegate { this.BoothControl17.SelectedIndex = 1; }));
            }
        }
        /// <summary>
        /// Same redirect, for BoothControl18.
        /// </summary>
        private void tab18Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                this.BeginInvoke(new MethodInvoker(delegate { this.BoothControl18.SelectedIndex = 1; }));
            }
        }
        /// <summary>
        /// Same redirect, for BoothControl19.
        /// </summary>
        private void tab19Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                this.BeginInvoke(new MethodInvoker(delegate { this.BoothControl19.SelectedIndex = 1; }));
            }
        }
        /// <summary>
        /// Same redirect, for BoothControl20.
        /// </summary>
        private void tab20Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                this.BeginInvoke(new MethodInvoker(delegate { this.BoothControl20.SelectedIndex = 1; }));
            }
        }
        /// <summary>
        /// Same redirect, for BoothControl21.
        /// </summary>
        private void tab21Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                this.BeginInvoke(new MethodInvoker(delegate { this.BoothControl21.SelectedIndex = 1; }));
            }
        }
        /// <summary>
        /// Same redirect, for BoothControl22.
        /// </summary>
        private void tab22Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                this.BeginInvoke(new MethodInvoker(delegate { this.BoothControl22.SelectedIndex = 1; }));
            }
        }
        /// <summary>
        /// Same redirect, for BoothControl23.
        /// </summary>
        private void tab23Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                this.BeginInvoke(new MethodInvoker(delegate { this.BoothControl23.SelectedIndex = 1; }));
            }
        }

        /// <summary>
        /// Same redirect, for BoothControl24, the last of the booth tab controls set by
        /// Disable24Booths.
        /// </summary>
        private void tab24Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // Queued like the others, so BoothControl24 returns to index 1 once this Enter
                // event has finished.
                this.BeginInvoke(new MethodInvoker(delegate { this.BoothControl24.SelectedIndex = 1; }));
            }
        }
    }
}
