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
                this.lblo3.BackColor = Color.Transparent;
                this.lblc3.BackColor = Color.AliceBlue;
                this.lbli3.BackColor = Color.Lavender;
            }
            count1++;

        }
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

        private void tabOthers1_Enter(object sender, EventArgs e)
        {
            // Copies the booth name and booth label onto the Others tab each time it is entered,
            // so the tab shows current values.
            this.lblOUser1.Text = this.Booth1_Name.Text;
            this.lblBooth1O.Text = this.lblBooth1.Text;
        }

        private void tabPage1_Enter(object sender, EventArgs e)
        {
            this.lblOUser2.Text = this.Booth2_Name.Text;
            this.lblBooth2O.Text = this.lblBooth2.Text;
        }

        private void tabPage2_Enter_1(object sender, EventArgs e)
        {
            this.lblOUser3.Text = this.Booth3_Name.Text;
            this.lblBooth3O.Text = this.lblBooth3.Text;
        }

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

                oTimer1.Enabled = true;
            }
            else
            {
                StopTimer(1);
            }

        }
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
                if (DialogResult.OK == dlgUsageRangeReport.ShowDialog())
                {
                    // A LastDays value of -1 runs the data report first. The code does not return
                    // after it, so the others report below can still run in the same pass.
                    if (dlgUsageRangeReport.m_objUsageRep.LastDays == -1)
                    {

                        ExecuteDataReport();
                    }

                    if (dlgUsageRangeReport.BTN_OK.DialogResult == DialogResult.OK)
                    {
                        CLog.LogMessage(DateTime.Now.ToString() + ":Start Internet Session Report");
                        m_objUsagerep = dlgUsageRangeReport.m_objUsageRep;

                        // The wait cursor is reset before the viewer opens so it does not stay on
                        // while the modal viewer is showing. If setting up the viewer throws, the
                        // cursor is left as the wait cursor, because the outer catch only logs.
                        this.Cursor = Cursors.WaitCursor;
                        if (m_objUsagerep.IsOthersReport)
                        {
                            OthersRepviewer = new OthersReportView();
                            m_objUsagerep.setDateToAndDateFrom();
                            OthersRepviewer.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                            OthersRepviewer.m_strTimeTo = m_objUsagerep.TimeTo.ToString();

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
                BoothControl1.SelectedIndex = 1;
            }
        }

        private void tab2Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                BoothControl2.SelectedIndex = 1;
            }
        }

        private void tab3Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                BoothControl3.SelectedIndex = 1;
            }
        }

        private void tab4Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                BoothControl4.SelectedIndex = 1;
            }
        }
    }//end class AVB4

}//end namespace
