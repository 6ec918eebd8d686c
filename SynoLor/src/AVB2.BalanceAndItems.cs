/*
 * Drives the per-booth side of the AVB2 form for booths 1 and 2, reading each booth's type,
 * prepaid balance and unpaid orders from the softswitch booth objects and mirroring them into
 * labels. A timer checks the outbound IP and restarts the call-shop threads when it changes.
 * Balance clicks open a dialog whose result is validated, stored through m_objBooth and then
 * redrawn. Report menu items run a filter dialog, copy its settings into the shared m_objUsagerep
 * and open a viewer. Order placement starts or stops a blinking timer, and the call-tab handlers
 * share objMain.IsFirstLunch with Disable2Booths so that a forced tab switch shows no message.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Timers;

using RALDATEC;

using Microsoft.Reporting.WinForms;

namespace SynoLor
{
	public partial class AVB2 : System.Windows.Forms.Form
	{
		// Timer Events
		private void IPTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			// A non-empty result that differs from the stored objMain.OutIPAdd counts as an IP
			// change; an empty result never triggers a restart.
			string strOutIP = objMain.checkLocalIP(obj.R_OutIPAdd);

			objMain.IsNetConnected();
			if ((strOutIP.Length>0) && (strOutIP != objMain.OutIPAdd))
			{
				// The flag is set before the threads are torn down and restarted, and it stays set
				// after this handler returns.
				msgBoxOpened = true;
				objMain.CloseThreadOnIPChange();
				// Waits one second between closing the old threads and starting new ones, so
				// shutdown has time to finish before the restart.
				System.Threading.Thread.Sleep(1000);
				// Call threads are started before the register handler, keeping the same order
				// used after a close.
				objMain.StartCallshopThreads();
				objMain.StartRegisterHandler();
			}
		}

		#region Booths Functions
		public void LoadBooth2Type()
		{
			// Booth IDs are 1-based, so the loop runs from 1 to the array length; IDs other than 1
			// and 2 match no case and leave the labels unchanged.
			for(int i =1; i<=objMain.softswitch.BoothsArray.Length; i++)
			{
				CSBooths oBooth = objSoftSwitch.GetBoothObjectByID(i);
				switch (i)
				{
					case 1 :
						lblBooth1Type.Text = CMain.ParseXMLTag(oBooth.BoothType);
						// BoothType is compared with the localized text of "Postpaid", so the
						// stored type must be in that same localized form for the postpaid look to
						// apply.
						if (oBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
						{
							lblBooth1Balance.Visible=false;
							lblBooth1.BackColor=Color.DarkSlateBlue;
							lblBooth1Type.BackColor=Color.DarkSlateBlue;
						}
						else
						{
							// Math.Round on a decimal rounds half to even; with decimalpoint 2 a
							// balance of 12.345 shows as 12.34 and 12.355 shows as 12.36.
							lblBooth1Balance.Text = Math.Round(oBooth.PrepaidBalance, CMain.decimalpoint).ToString();
							lblBooth1.BackColor=Color.CornflowerBlue;
							lblBooth1Balance.Visible=true;
							lblBooth1Balance.BackColor=Color.CornflowerBlue;
							lblBooth1Type.BackColor=Color.CornflowerBlue;
						}

						break;
					case 2:
						lblBooth2Type.Text = CMain.ParseXMLTag(oBooth.BoothType);
						if (oBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
						{
							lblBooth2Balance.Visible=false;
							lblBooth2.BackColor=Color.DarkSlateBlue;
							lblBooth2Type.BackColor=Color.DarkSlateBlue;
						}
						else
						{
							lblBooth2Balance.Text = Math.Round(oBooth.PrepaidBalance, CMain.decimalpoint).ToString();
							lblBooth2.BackColor=Color.CornflowerBlue;
							lblBooth2Balance.Visible=true;
							lblBooth2Balance.BackColor=Color.CornflowerBlue;
							lblBooth2Type.BackColor=Color.CornflowerBlue;
						}
						break;
				}

			}
		}
		
		/// <summary>
		/// Repeats the per-booth branch of LoadBooth2Type for a single booth, so one booth can be
		/// redrawn after its type or balance changes.
		/// </summary>
		public void UpdatePrepaid2Booth(int BoothID)
		{
			CSBooths oBooth = objSoftSwitch.GetBoothObjectByID(BoothID);
			switch (BoothID)
			{
				case 1 :
					lblBooth1Type.Text = CMain.ParseXMLTag(oBooth.BoothType);
					if (oBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
					{
						lblBooth1Balance.Visible=false;
						lblBooth1.BackColor=Color.DarkSlateBlue;
						lblBooth1Type.BackColor=Color.DarkSlateBlue;
					}
					else
					{
						lblBooth1Balance.Text = Math.Round(oBooth.PrepaidBalance, CMain.decimalpoint).ToString();
						lblBooth1.BackColor=Color.CornflowerBlue;
						lblBooth1Balance.Visible=true;
						lblBooth1Balance.BackColor=Color.CornflowerBlue;
						lblBooth1Type.BackColor=Color.CornflowerBlue;
					}

					break;
				case 2:
					lblBooth2Type.Text = CMain.ParseXMLTag(oBooth.BoothType);
					if (oBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
					{
						lblBooth2Balance.Visible=false;
						lblBooth2.BackColor=Color.DarkSlateBlue;
						lblBooth2Type.BackColor=Color.DarkSlateBlue;
					}
					else
					{
						lblBooth2Balance.Text = Math.Round(oBooth.PrepaidBalance, CMain.decimalpoint).ToString();
						lblBooth2.BackColor=Color.CornflowerBlue;
						lblBooth2Balance.Visible=true;
						lblBooth2Balance.BackColor=Color.CornflowerBlue;
						lblBooth2Type.BackColor=Color.CornflowerBlue;
					}
					break;
			}		
		}		

		/// <summary>
		/// Refreshes only the balance text and first clears any low-balance message; unlike
		/// UpdatePrepaid2Booth, it leaves colours and visibility as they are.
		/// </summary>
		public void UpdateBalance2Booths(int BoothID)
		{		
			// HideBlncMsg2Booths goes through Invoke, so the message is cleared on the UI thread
			// before the new balance is written.
			HideBlncMsg2Booths(BoothID);            
            
			CSBooths oBooth = objSoftSwitch.GetBoothObjectByID(BoothID);
			switch (BoothID)
			{
				case 1 :
					lblBooth1Balance.Text = Math.Round(oBooth.PrepaidBalance, CMain.decimalpoint).ToString();
					break;
				case 2:
					lblBooth2Balance.Text = Math.Round(oBooth.PrepaidBalance, CMain.decimalpoint).ToString();
					break;
			}
		}
		#endregion

		private void lblBooth1Balance_Click(object sender, System.EventArgs e)
		{
			// Passes the booth's current rate label text, which AddPrepaidBalance parses as a
			// decimal; a non-numeric rate ends in the logged-exception path.
			AddPrepaidBalance("Booth1",IblRate1.Text.Trim());  
		}

		private void lblBooth2Balance_Click(object sender, System.EventArgs e)
		{
			AddPrepaidBalance("Booth2",IblRate2.Text.Trim());   
		}
			
		private void AddPrepaidBalance(string BoothName, string CallRate)
		{
			try
			{
				// The booth is looked up by name ("Booth1" or "Booth2"), whereas the label updates
				// further down use its numeric BoothID.
				CSBooths oBooth = objMain.softswitch.GetBoothObjectByName(BoothName);
				
				PrepaidBalance oFrm = new PrepaidBalance();
				oFrm.lblBoothName.Text = BoothName;
				oFrm.lblpcurrency.Text = obj.R_Currency;
				// Available balance is the prepaid balance minus unpaid amount and current rate;
				// for example 10 - (3 + 0.5) gives 6.5, which can go negative.
				oFrm.lblAvailBalance.Text = Math.Round(oBooth.PrepaidBalance - (oBooth.UnpaidAmount + (decimal.Parse(CallRate))), CMain.decimalpoint).ToString();
				if (DialogResult.OK == oFrm.ShowDialog())
				{                    
					// Check whether the data is valid
                    try
                    {
				        // The conversion is only a validity check and its result is discarded; any
				        // parse failure shows the invalid-data message and leaves the balance
				        // unchanged.
				        Convert.ToDecimal(oFrm.txtbalance.Text.Trim());
                    }
                    catch
                    {
                        MessageBox.Show(CMain.ParseXMLTag("BalanceMessage1"), CMain.ParseXMLTag("InvalidData"),MessageBoxButtons.OK,MessageBoxIcon.Error);
                        return;
                    }
					// Zero passes this check; only values below zero are rejected.
					if (decimal.Parse(oFrm.txtbalance.Text.Trim()) < 0)
					{
						MessageBox.Show(CMain.ParseXMLTag("BalanceMessage1"), CMain.ParseXMLTag("InvalidData"),MessageBoxButtons.OK,MessageBoxIcon.Error);
						return;
					}
					
					// Do the required updation
					if (oFrm.rdAddprepaid.Checked == true)
					{
						// If Add be selected Add the balance
						oBooth.PrepaidBalance = oBooth.PrepaidBalance + decimal.Parse(oFrm.txtbalance.Text);                      
					}
					else
					{
						// If prepaid be selected check whether the balance able to edit or not
						if (decimal.Parse(oFrm.txtbalance.Text) < (oBooth.UnpaidAmount + decimal.Parse(CallRate)))
						{
                            // In set mode the new balance must cover the unpaid amount plus the
                            // rate; with unpaid 3 and rate 0.5, entering 3 is rejected and 3.5 is
                            // accepted.
                            MessageBox.Show(CMain.ParseXMLTag("BalanceMessage3"), CMain.ParseXMLTag("ErrorOccured"), MessageBoxButtons.OK, MessageBoxIcon.Error);
							return;
						}
						else
						{
							// Replaces the balance instead of adding to it; the in-memory booth
							// object changes before the value is written to storage below.
							oBooth.PrepaidBalance = decimal.Parse(oFrm.txtbalance.Text);
						}
					}
					// Stores the balance already placed on oBooth, then redraws the label and
					// clears the low-balance message for that booth.
					m_objBooth.EditPrepaidBalance(oBooth.PrepaidBalance, objMain.softswitch.GetBoothObjectByName(BoothName).BoothID);
					UpdateBalance2Booths(oBooth.BoothID);
					HideBlncMsg2Booths(oBooth.BoothID);
				}
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
			}
		}

		#region ShowMsgBalance and HideMsgBalance
		public void ShowBlncMsg2Booths(int BoothID)
		{
			// Invoke runs ShowBlncMsg2 on the UI thread and blocks the caller until it finishes;
			// the empty string fills the second parameter of the UpdateAVB2 delegate.
			this.Invoke(new UpdateAVB2(this.ShowBlncMsg2), new object[] { BoothID,"" });
		}

		private void ShowBlncMsg2(int BoothID, string msg)
		{
			CSBooths oBooth = objSoftSwitch.GetBoothObjectByID(BoothID);
			switch (BoothID)
			{
				case 1:
                    // The message text comes from the localized "BalanceMessage2" tag; the msg
                    // parameter is not used for it.
                    lblBlncMsg1.Text = CMain.ParseXMLTag("BalanceMessage2"); 
					lblBlncMsg1.Visible = true;
					break;
				case 2:
                    lblBlncMsg2.Text = CMain.ParseXMLTag("BalanceMessage2");
					lblBlncMsg2.Visible = true;
					break;
			}
		}

		public void HideBlncMsg2Booths(int BoothID)
		{
			// Runs HideBlncMsg2 through the same UpdateAVB2 delegate as ShowBlncMsg2Booths, so it
			// can be called from non-UI threads.
			this.Invoke(new UpdateAVB2(this.HideBlncMsg2), new object[] { BoothID, "" });
		}

		private void HideBlncMsg2(int BoothID, string msg)
		{
			CSBooths oBooth = objSoftSwitch.GetBoothObjectByID(BoothID);
			switch (BoothID)
			{
				case 1:
					// Text is cleared as well as hidden, so a later show always sets fresh text.
					lblBlncMsg1.Text = "";
					lblBlncMsg1.Visible = false;
					break;
				case 2:
					lblBlncMsg2.Text = "";
					lblBlncMsg2.Visible = false;
					break;
			}
		}
		#endregion

		private void otherItemsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The settings dialog opens only when checkValidUser returns true; otherwise the click
			// does nothing.
			if (objMain.checkValidUser() == true)
			{
				try
				{
				    // The flag is cleared before the dialog opens, so after it closes a true value
				    // can only have been set during this session.
				    objMain.objSettings.IsStartSipApp = false;
					// Opens the settings dialog with its fourth tab (index 3) selected.
					objMain.objSettings.CSSettingstab.SelectTab(3);
					objMain.objSettings.ShowDialog();
					// Reloads obj's default values after the dialog closes, so changes made in
					// settings take effect on this form.
					this.obj.SetDefaultValues();
				}
				catch(Exception ex)
				{
					CLog.LogException(ex);
					// On an exception the SIP restart check below is skipped.
					return;
				}
				if (objMain.objSettings.IsStartSipApp == true)
				{
					// The SIP app is closed before it is started again, in that order.
					objMain.CloseSIPApp();
					objMain.StartCallshopSIPApp();
				}
			}
		}

        #region Reports
        private void destinationsReportToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    // Both catch blocks only log; any exception escaping the report routine ends
                    // the click with a log entry and no message to the user.
                    ExecuteDSummaryReport();
                }
                catch (Exception ex)
                {
                    CLog.LogException(ex);
                    return;
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        //start of destination summary report
        private void ExecuteDSummaryReport()
        {
            try
            {
                DSummaryReport oFr = new DSummaryReport();
                oFr.StartPosition = FormStartPosition.CenterScreen;
                // Nothing happens unless the filter dialog returns OK.
                if (DialogResult.OK == oFr.ShowDialog())
                {
                    // A LastDays value of -1 shows this dialog again. The chosen report may
                    // still follow if the OK button's result remains OK.
                    if (oFr.m_objUsageRep.LastDays == -1)
                    {
                        ExecuteDSummaryReport();
                    }

                    if (oFr.BTN_OK.DialogResult == DialogResult.OK)
                    {

                        //Update Call Log
                        CLog.LogMessage(DateTime.Now.ToString() + ":Start DESTINATION Report");

                        // The dialog's usage-report settings are kept in the form-level
                        // m_objUsagerep, which each report routine overwrites.
                        m_objUsagerep = oFr.m_objUsageRep;
                        // The wait cursor is set here and set back to Default only inside the
                        // IsDSummaryReport branch, just before the viewer opens.
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                        if (m_objUsagerep.IsDSummaryReport)
                        {
                            DSummaryReportView oRpt = new DSummaryReportView();
                            // setDateToAndDateFrom must run before DateFrom and TimeTo are read,
                            // because the viewer's time range comes from those two values.
                            m_objUsagerep.setDateToAndDateFrom();
                            oRpt.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                            oRpt.m_strTimeTo = m_objUsagerep.TimeTo.ToString();

                            // When AllDays equals the string "5000", the start label shows the
                            // localized "AllPrevious" text instead of a date.
                            if (m_objUsagerep.AllDays.Equals("5000") == true)
                            {
                                oRpt.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");

                            }

                            oRpt.StartPosition = FormStartPosition.CenterParent;
                            this.Cursor = System.Windows.Forms.Cursors.Default;
                            try
                            {
                                oRpt.ShowDialog();
                            }
                            catch (Exception ex)
                            {
                                // Errors raised while the viewer is open are shown to the user in
                                // a message box, not logged.
                                MessageBox.Show(ex.Message);
                            }

                        }
                    }
                    // After the report step, the filter dialog's OK button result is set back to
                    // OK.
                    oFr.BTN_OK.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }
        //end of destination summary report

        //start of summary report
        private void summaryReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    ExecuteSummaryReport();
                }
                catch (Exception ex)
                {
                    CLog.LogException(ex);
                    return;
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Uses the same dialog-then-viewer flow as ExecuteDSummaryReport, with SummaryReport and
        /// SummaryReportView and the IsSummaryReport flag.
        /// </summary>
        private void ExecuteSummaryReport()
        {
            try
            {

                SummaryReport oFr = new SummaryReport();
                oFr.StartPosition = FormStartPosition.CenterScreen;
                if (DialogResult.OK == oFr.ShowDialog())
                {
                    // A LastDays value of -1 shows the filter dialog again before the report step
                    // below continues.
                    if (oFr.m_objUsageRep.LastDays == -1)
                    {
                        ExecuteSummaryReport();
                    }

                    if (oFr.BTN_OK.DialogResult == DialogResult.OK)
                    {

                        //Update Call Log
                        CLog.LogMessage(DateTime.Now.ToString() + ":Start Summery Report");

                        m_objUsagerep = oFr.m_objUsageRep;
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                        if (m_objUsagerep.IsSummaryReport)
                        {
                            SummaryReportView oRpt = new SummaryReportView();
                            m_objUsagerep.setDateToAndDateFrom();
                            oRpt.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                            oRpt.m_strTimeTo = m_objUsagerep.TimeTo.ToString();

                            if (m_objUsagerep.AllDays.Equals("5000") == true)
                            {
                                oRpt.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");

                            }

                            oRpt.StartPosition = FormStartPosition.CenterParent;
                            this.Cursor = System.Windows.Forms.Cursors.Default;
                            try
                            {
                                oRpt.ShowDialog();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                        }
                    }
                    oFr.BTN_OK.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }
        //end of summary report

        //start of session report
        private void operatorSessionReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    ExecuteSessionReport();
                }
                catch (Exception ex)
                {
                    CLog.LogException(ex);
                    return;
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Same dialog-then-viewer flow as the other report routines; the session viewer also
        /// receives the chosen user name.
        /// </summary>
        private void ExecuteSessionReport()
        {
            try
            {

                SessionReport oFr = new SessionReport();
                oFr.StartPosition = FormStartPosition.CenterScreen;
                if (DialogResult.OK == oFr.ShowDialog())
                {
                    if (oFr.m_objUsageRep.LastDays == -1)
                    {
                        ExecuteSessionReport();
                    }

                    if (oFr.BTN_OK.DialogResult == DialogResult.OK)
                    {

                        //Update Call Log
                        CLog.LogMessage(DateTime.Now.ToString() + ":Start Session Report");

                        m_objUsagerep = oFr.m_objUsageRep;
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                        if (m_objUsagerep.IsSessionReport)
                        {
                            SessionReportView oRpt = new SessionReportView();
                            m_objUsagerep.setDateToAndDateFrom();
                            oRpt.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                            oRpt.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                            // UserName is turned into a string with ToString, so it must not be
                            // null here or the outer catch logs the failure.
                            oRpt.m_UserName = m_objUsagerep.UserName.ToString();

                            if (m_objUsagerep.AllDays.Equals("5000") == true)
                            {
                                oRpt.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");

                            }

                            oRpt.StartPosition = FormStartPosition.CenterParent;
                            this.Cursor = System.Windows.Forms.Cursors.Default;
                            try
                            {
                                oRpt.ShowDialog();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }

                        }
                    }
                    oFr.BTN_OK.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }
        //end of session report
        #endregion

		private void oTimer1_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			// The three order indicator labels for booth 1 become visible on every tick, including
			// after StopTimer has hidden them.
			lblo3.Visible=true;
			lbli3.Visible=true;
			lblc3.Visible=true;
			// The parity of count1 alternates the colours: even ticks (0, 2, …) are DeepPink and
			// odd ticks restore the normal colours, so the labels blink.
			if(count1%2== 0)
			{
				lblo3.BackColor = Color.DeepPink;
				lblc3.BackColor = Color.DeepPink;
				lbli3.BackColor = Color.DeepPink;
			}
			else
			{
				lblo3.BackColor = Color.Transparent;
				lblc3.BackColor = Color.AliceBlue;
				lbli3.BackColor = Color.Lavender;
			}
			// count1 is never reset here, so the blink phase carries over when the timer is turned
			// off and on again.
			count1++;
		}

		/// <summary>
		/// Same blink pattern as oTimer1_Elapsed, driven by count2 for booth 2's order labels.
		/// </summary>
		private void oTimer2_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			lblo6.Visible=true;
			lbli6.Visible=true;
			lblc6.Visible=true;
			if(count2%2== 0)
			{
				lblo6.BackColor = Color.DeepPink;
				lblc6.BackColor = Color.DeepPink;
                lbli6.BackColor = Color.DeepPink;
			}
			else
			{
				lblo6.BackColor = Color.Transparent;
				lblc6.BackColor = Color.AliceBlue;
				lbli6.BackColor = Color.Lavender;
			}
			count2++;
		}

		private void tabOthers1_Enter(object sender, System.EventArgs e)
		{
			// Copies booth 1's name and booth label into the Others tab each time that tab is
			// entered.
			lblOUser1.Text = this.Booth1_Name.Text;
			lblBooth1O.Text = this.lblBooth1.Text;
		}

		private void tabOthers2_Enter(object sender, System.EventArgs e)
		{
			lblOUser2.Text = this.Booth2_Name.Text;
			lblBooth2O.Text = this.lblBooth2.Text;
		}

		private void btnOrder1_Click(object sender, System.EventArgs e)
		{
			// A new PlaceOrder dialog is created on each click and stored in objPOrders, replacing
			// the previous one.
			objPOrders = new PlaceOrder(objBooth,objSoftSwitch);
			objPOrders.Boothnumber=1;
			objPOrders.ShowDialog();	
			// After the dialog closes, the unpaid-orders total is read back from the booth object
			// and rounded to CMain.decimalpoint for display.
			lblsum1.Text  = Math.Round(objSoftSwitch.GetBoothObjectByID(1).UnpaidOrders,CMain.decimalpoint).ToString();
			// Any unpaid amount above zero keeps booth 1's indicator blinking; zero or less stops
			// the timer and hides the labels.
			if (objSoftSwitch.GetBoothObjectByID(1).UnpaidOrders > 0)
			{this.oTimer1.Enabled =true;}
			else
			{this.StopTimer(1);}
		}

		private void btnOrder2_Click(object sender, System.EventArgs e)
		{
			// Same flow as btnOrder1_Click for booth 2, with oTimer2 and the sum2 label.
			objPOrders = new PlaceOrder(objBooth,objSoftSwitch);
			objPOrders.Boothnumber=2;
			objPOrders.ShowDialog();
			lblsum2.Text  = Math.Round(objSoftSwitch.GetBoothObjectByID(2).UnpaidOrders,CMain.decimalpoint).ToString();
			if (objSoftSwitch.GetBoothObjectByID(2).UnpaidOrders > 0)
			{this.oTimer2.Enabled =true;}
			else
			{this.StopTimer(2);}
		}

		/// <summary>
		/// Hiding the labels and disabling the timer together makes the blink stop on whichever
		/// colour it last showed, since the labels are hidden.
		/// </summary>
		private void StopTimer(int BoothID)
		{
			switch (BoothID)
			{
				case 1:
					lblo3.Visible=false;
					lbli3.Visible=false;
					lblc3.Visible=false;
					oTimer1.Enabled=false;
					break;

				case 2:
					lblo6.Visible=false;
					lbli6.Visible=false;
					lblc6.Visible=false;
					oTimer2.Enabled=false;
					break;
			}
		}

		/// <summary>
		/// Blinks the second label set of a booth, with even ElapsedSeconds values giving normal
		/// colours and odd values giving PaleVioletRed; IDs other than 1 and 2 change nothing.
		/// </summary>
		private void ITimerEventProcessor(int BoothID)
		{
			switch (BoothID)
			{
				case 1:
					if (ElapsedSeconds1  % 2== 0)
					{
						lblc2.BackColor=Color.AliceBlue;
						lbli2.BackColor=Color.Lavender;
						lblo2.BackColor=Color.Transparent;
					}
					else
					{
						lblc2.BackColor=Color.PaleVioletRed;
						lbli2.BackColor=Color.PaleVioletRed;
						lblo2.BackColor=Color.PaleVioletRed;
					}
					break;
				case 2:
					if (ElapsedSeconds2 % 2== 0)
					{
						lblc5.BackColor=Color.AliceBlue;
						lbli5.BackColor=Color.Lavender;
						lblo5.BackColor=Color.Transparent;
					}
					else
					{
						lblc5.BackColor=Color.PaleVioletRed;
						lbli5.BackColor=Color.PaleVioletRed;
						lblo5.BackColor=Color.PaleVioletRed;
					}
					break;
			}
		}


		#region Functions
		private void othersReportToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				try
				{
					// Both catch blocks only log, as in the other report menu handlers.
					ExecuteothersReport();
				}
				catch(Exception ex)
				{
					CLog.LogException(ex);
					return;
				}
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
			}
		}

		public void ExecuteothersReport()
		{
			try
			{
				// The filter dialog receives the booth count as a string, taken from the length of
				// the softswitch booth array.
				OthersReport oFr = new OthersReport(objMain.softswitch.BoothsArray.Length.ToString());
				oFr.StartPosition = FormStartPosition.CenterScreen;
				if (DialogResult.OK == oFr.ShowDialog())
				{
					if (oFr.m_objUsageRep.LastDays == -1)
					{
						// A LastDays value of -1 shows the filter dialog again, as in the other
						// report routines.
						ExecuteothersReport();
					}

					if (oFr.BTN_OK.DialogResult == DialogResult.OK)
					{

						//Update Call Log
						CLog.LogMessage(DateTime.Now.ToString() + ":Start Others Report");

						m_objUsagerep = oFr.m_objUsageRep;
						this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

						if (m_objUsagerep.IsOthersReport)
						{
							OthersReportView oRpt = new OthersReportView();
							m_objUsagerep.setDateToAndDateFrom();
							oRpt.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
							oRpt.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
							// The booth, show-data and operator choices are passed to the viewer
							// via ToString, so each must be non-null or the outer catch logs the
							// failure.
							oRpt.m_BoothName = m_objUsagerep.BoothName.ToString();
							oRpt.m_ShowData = m_objUsagerep.ShowData.ToString();
							oRpt.m_Operatorid = m_objUsagerep.OperatorName.ToString();

							if (m_objUsagerep.AllDays.Equals("5000") == true)
							{
								oRpt.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");

							}

							oRpt.StartPosition = FormStartPosition.CenterParent;
							this.Cursor = System.Windows.Forms.Cursors.Default;
							try
							{
								oRpt.ShowDialog();
							}
							catch (Exception ex)
							{
								MessageBox.Show(ex.Message);
							}

						}
					}
					oFr.BTN_OK.DialogResult = DialogResult.OK;
				}
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
			}
		}

		private void Disable2Booths()
		{
			// IsFirstLunch is 1 only while the tabs are switched, so the call-tab Enter handlers
			// skip their information message for this forced switch.
			objMain.IsFirstLunch = 1;
			// Index 1 moves each booth's tab control off its first tab.
			this.BoothControl1.SelectedIndex = 1;
			this.BoothControl2.SelectedIndex = 1;
			// Setting the flag back to 0 lets later, user-driven tab entries show the message
			// again.
			objMain.IsFirstLunch = 0;
		}

		public void UpdatetabsAVB2()
		{
			// Invoke runs Disable2Booths on the UI thread, so this method can be called from a
			// worker thread.
			this.Invoke(new DisableAVB2(this.Disable2Booths));
		}

		private void tab1Call_Enter(object sender, System.EventArgs e)
		{
			// When objMain.IsDisabled is 1, entering booth 1's call tab is undone; any other value
			// leaves the tab usable.
			if (objMain.IsDisabled == 1)
			{
				if (objMain.IsFirstLunch == 0)
				{
					// Shown only when IsFirstLunch is 0, which excludes the forced switch done by
					// Disable2Booths.
					MessageBox.Show(CMain.ParseXMLTag("Infomsg"),CMain.ParseXMLTag("Information"),MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				// The tab change is queued with BeginInvoke so it runs after the Enter event
				// returns, not during it.
				this.BeginInvoke(new MethodInvoker(delegate { this.BoothControl1.SelectedIndex = 1; }));
			}
		}

		private void tab2Call_Enter(object sender, System.EventArgs e)
		{
			if (objMain.IsDisabled == 1)
			{
				if (objMain.IsFirstLunch == 0)
				{
					MessageBox.Show(CMain.ParseXMLTag("Infomsg"),CMain.ParseXMLTag("Information"),MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				// Queued with BeginInvoke for the same reason as in tab1Call_Enter, moving booth 2
				// back to index 1.
				this.BeginInvoke(new MethodInvoker(delegate { this.BoothControl2.SelectedIndex = 1; }));
			}
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Only the designer's components container is disposed here; base.Dispose handles
				// the form itself.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
