/*
 * Manages three things for form AVB12: order buttons for booths 8 to 12, an "others report" menu
 * flow, and a disable mode that keeps every booth tab control on its second page. Each order click
 * opens a modal PlaceOrder dialog, then reads the booth's unpaid total from objSoftSwitch to
 * refresh its label and start or stop its timer. The report flow copies settings from a confirmed
 * OthersReport dialog into an OthersReportView. Disabling uses two flags on objMain:
 * Disable12Booths sets IsFirstLunch to 1 while it switches all twelve controls, so the Enter
 * handlers skip their message box during that switch.
 */
using RALDATEC;
using Microsoft.Reporting.WinForms;
using System;
using System.Windows.Forms;

namespace SynoLor
{
    public partial class AVB12 : System.Windows.Forms.Form
    {   
        //Delegate object for calling from thread
        public delegate void DisableAVB12();
        public delegate void UpdateAVB12(int BoothID, string msg);

        //Label & Button event handlers
        #region ButtonClick
        private void btnOrder8_Click(object sender, EventArgs e)
        {
            // A new PlaceOrder is built on every click, sharing objBooth and objSoftSwitch, and it
            // replaces whatever objPOrders held before.
            objPOrders = new PlaceOrder(objBooth, objSoftSwitch);
            objPOrders.Boothnumber = 8;
            // ShowDialog blocks until the dialog closes, so the lookups below already see any
            // orders placed in it.
            objPOrders.ShowDialog();
            // The unpaid total is rounded to CMain.decimalpoint places before display; with 2
            // places, 12.3456 shows as 12.35.
            lblsum8.Text = Math.Round((objSoftSwitch.GetBoothObjectByID(8).UnpaidOrders), CMain.decimalpoint).ToString();
            // Any positive unpaid amount keeps this booth's timer running, and zero or below goes
            // through StopTimer instead.
            if (objSoftSwitch.GetBoothObjectByID(8).UnpaidOrders > 0)
                oTimer8.Enabled = true;
            else
                StopTimer(8);
        }
        /// <summary>
        /// Same flow as booth 8. The number 9 appears in the dialog setup, the lookups and the
        /// timer choice, so all of them must change together.
        /// </summary>
        private void btnOrder9_Click(object sender, EventArgs e)
        {
            objPOrders = new PlaceOrder(objBooth, objSoftSwitch);
            objPOrders.Boothnumber = 9;
            objPOrders.ShowDialog();
            lblsum9.Text = Math.Round((objSoftSwitch.GetBoothObjectByID(9).UnpaidOrders), CMain.decimalpoint).ToString();
            if (objSoftSwitch.GetBoothObjectByID(9).UnpaidOrders > 0)
                oTimer9.Enabled = true;
            else
                StopTimer(9);
        }
        /// <summary>
        /// Same flow for booth 10, with lblsum10 and oTimer10.
        /// </summary>
        private void btnOrder10_Click(object sender, EventArgs e)
        {
            objPOrders = new PlaceOrder(objBooth, objSoftSwitch);
            objPOrders.Boothnumber = 10;
            objPOrders.ShowDialog();
            lblsum10.Text = Math.Round((objSoftSwitch.GetBoothObjectByID(10).UnpaidOrders), CMain.decimalpoint).ToString();
            if (objSoftSwitch.GetBoothObjectByID(10).UnpaidOrders > 0)
                oTimer10.Enabled = true;
            else
                StopTimer(10);
        }
        /// <summary>
        /// Same flow for booth 11, with lblsum11 and oTimer11.
        /// </summary>
        private void btnOrder11_Click(object sender, EventArgs e)
        {
            objPOrders = new PlaceOrder(objBooth, objSoftSwitch);
            objPOrders.Boothnumber = 11;
            objPOrders.ShowDialog();
            lblsum11.Text = Math.Round((objSoftSwitch.GetBoothObjectByID(11).UnpaidOrders), CMain.decimalpoint).ToString();
            if (objSoftSwitch.GetBoothObjectByID(11).UnpaidOrders > 0)
                oTimer11.Enabled = true;
            else
                StopTimer(11);
        }
        /// <summary>
        /// Same flow for booth 12, with lblsum12 and oTimer12.
        /// </summary>
        private void btnOrder12_Click(object sender, EventArgs e)
        {
            objPOrders = new PlaceOrder(objBooth, objSoftSwitch);
            objPOrders.Boothnumber = 12;
            objPOrders.ShowDialog();
            lblsum12.Text = Math.Round((objSoftSwitch.GetBoothObjectByID(12).UnpaidOrders), CMain.decimalpoint).ToString();
            if (objSoftSwitch.GetBoothObjectByID(12).UnpaidOrders > 0)
                oTimer12.Enabled = true;
            else
                StopTimer(12);
        }
        #endregion

        #region Other Report Menu
        /// <summary>
        /// Menu entry point. Any exception escaping the report flow is logged here rather than left
        /// to the event loop.
        /// </summary>
        private void othersReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ExecuteothersReport();
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        } 

        public void ExecuteothersReport()
        {
            try
            {
                // The dialog is given the number of booths, as a string, from the length of the
                // softswitch's BoothsArray.
                OthersReport ObjOThersReport = new OthersReport(objMain.softswitch.BoothsArray.Length.ToString());
                ObjOThersReport.StartPosition = FormStartPosition.CenterScreen;
                // Nothing below runs unless the dialog returns OK.
                if (System.Windows.Forms.DialogResult.OK == ObjOThersReport.ShowDialog())
                {
                    // A LastDays of -1 shows this dialog again for a valid input.
                    if (ObjOThersReport.m_objUsageRep.LastDays == -1)
                    {
                        // The nested call runs the whole flow again with a new dialog. When it
                        // returns, this call still goes on to the checks below using the first
                        // dialog's values.
                        ExecuteothersReport();
                    }
                    // This reads the DialogResult property set on the OK button, not the value
                    // that ShowDialog returned.
                    if (ObjOThersReport.BTN_OK.DialogResult == DialogResult.OK)
                    {
                        CLog.LogMessage(DateTime.Now.ToString() + ":Start Internet Session Report");
                        // The dialog's usage-report object is kept in the form field
                        // m_objUsagerep, so it outlives the dialog.
                        m_objUsagerep = ObjOThersReport.m_objUsageRep;
                        // The wait cursor is reset before the view opens and again in finally, so
                        // it returns to default on every path.
                        this.Cursor = Cursors.WaitCursor;
                        if (m_objUsagerep.IsOthersReport)
                        {
                            OthersReportView objReportView = new OthersReportView();
                            // setDateToAndDateFrom must run before DateFrom and TimeTo are read
                            // just below.
                            m_objUsagerep.setDateToAndDateFrom();
                            objReportView.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                            objReportView.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                            objReportView.m_BoothName = m_objUsagerep.BoothName.ToString();
                            objReportView.m_ShowData = m_objUsagerep.ShowData.ToString();
                            objReportView.m_Operatorid = m_objUsagerep.OperatorName.ToString();
                            // When AllDays.Equals("5000") holds, the start bound shown is replaced
                            // by the localized "AllPrevious" text instead of a date.
                            if (m_objUsagerep.AllDays.Equals("5000"))
                            {
                                objReportView.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                            }
                            objReportView.StartPosition = FormStartPosition.CenterParent;
                            this.Cursor = Cursors.Default;
                            // Errors from the report view are shown to the user in a message box
                            // and do not reach the outer catch or the log.
                            try { objReportView.ShowDialog(); } catch (Exception ex) { MessageBox.Show(ex.Message); }
                        }
                    }
                    // The OK button's DialogResult is set back to OK after each pass.
                    ObjOThersReport.BTN_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // Failures anywhere in the flow, including in the nested call, are logged and not
                // rethrown.
                CLog.LogException(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        } 
        #endregion

        #region Booth disable related

        private void Disable12Booths()
        {
            // While this flag is 1, the Enter handlers below change the tab without showing their
            // information message.
            objMain.IsFirstLunch = 1;

            // Index 1 is the second page of each booth tab control; all twelve controls are moved
            // there.
            BoothControl1.SelectedIndex = 1;
            BoothControl2.SelectedIndex = 1;
            BoothControl3.SelectedIndex = 1;
            BoothControl4.SelectedIndex = 1;
            BoothControl5.SelectedIndex = 1;
            BoothControl6.SelectedIndex = 1;
            BoothControl7.SelectedIndex = 1;
            BoothControl8.SelectedIndex = 1;
            BoothControl9.SelectedIndex = 1;
            BoothControl10.SelectedIndex = 1;
            BoothControl11.SelectedIndex = 1;
            BoothControl12.SelectedIndex = 1;

            // The flag is cleared afterwards, so later user-triggered tab entries show the message
            // again.
            objMain.IsFirstLunch = 0;
        }
        public void UpdatetabsAVB12()
        {
            // Invoke runs Disable12Booths synchronously on the form's UI thread, so this can be
            // called from a worker thread and returns only after all twelve controls have
            // switched.
            this.Invoke(new DisableAVB12(this.Disable12Booths));
        }
        #endregion

        private void tab1Call_Enter(Object sender, EventArgs e)
        {
            // The handler does nothing unless objMain.IsDisabled is exactly 1.
            if (objMain.IsDisabled == 1)
            {
                // The message is skipped while Disable12Booths is switching tabs, because it sets
                // IsFirstLunch to 1.
                if (objMain.IsFirstLunch == 0)
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                // BeginInvoke queues the switch back to page 1 until after this Enter event
                // returns, rather than changing the selection inside the event.
                this.BeginInvoke(new MethodInvoker(delegate { BoothControl1.SelectedIndex = 1; }));
            }
        }
        private void tab2Call_Enter(Object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Same rule for booth control 2: show the message unless suppressed, then queue
                // the return to page 1.
                this.BeginInvoke(new MethodInvoker(delegate { BoothControl2.SelectedIndex = 1; }));
            }
        }
        private void tab3Call_Enter(Object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Same deferred return to page 1 for booth control 3.
                this.BeginInvoke(new MethodInvoker(delegate { BoothControl3.SelectedIndex = 1; }));
            }
        }
        private void tab4Call_Enter(Object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Same deferred return to page 1 for booth control 4.
                this.BeginInvoke(new MethodInvoker(delegate { BoothControl4.SelectedIndex = 1; }));
            }
        }
        private void tab5Call_Enter(Object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Same deferred return to page 1 for booth control 5.
                this.BeginInvoke(new MethodInvoker(delegate { BoothControl5.SelectedIndex = 1; }));
            }
        }
        private void tab6Call_Enter(Object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Same deferred return to page 1 for booth control 6.
                this.BeginInvoke(new MethodInvoker(delegate { BoothControl6.SelectedIndex = 1; }));
            }
        }
        private void tab7Call_Enter(Object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0) 
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Same deferred return to page 1 for booth control 7.
                this.BeginInvoke(new MethodInvoker(delegate { BoothControl7.SelectedIndex = 1; }));
            }
        }
        private void tab8Call_Enter(Object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0) 
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Same deferred return to page 1 for booth control 8.
                this.BeginInvoke(new MethodInvoker(delegate { BoothControl8.SelectedIndex = 1; }));
            }
        }
        private void tab9Call_Enter(Object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0) 
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Same deferred return to page 1 for booth control 9.
                this.BeginInvoke(new MethodInvoker(delegate { BoothControl9.SelectedIndex = 1; }));
            }
        }
        private void tab10Call_Enter(Object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0) 
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Same deferred return to page 1 for booth control 10.
                this.BeginInvoke(new MethodInvoker(delegate { BoothControl10.SelectedIndex = 1; }));
            }
        }
        private void tab11Call_Enter(Object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0) 
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Same deferred return to page 1 for booth control 11.
                this.BeginInvoke(new MethodInvoker(delegate { BoothControl11.SelectedIndex = 1; }));
            }
        }
        private void tab12Call_Enter(Object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Same deferred return to page 1 for booth control 12, the last of the twelve that
                // Disable12Booths also switches.
                this.BeginInvoke(new MethodInvoker(delegate { BoothControl12.SelectedIndex = 1; }));
            }
        }
    }
}
