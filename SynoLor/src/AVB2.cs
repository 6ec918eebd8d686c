/*
 * Runs the two-booth front desk of a call shop: call timers show live call time and cost,
 * internet-session timers bill surfing time, and booth clearing collects payment. Each booth has
 * its own suffixed fields and controls (1 or 2), plus a booth object from objSoftSwitch holding
 * unpaid totals, status and prepaid balance. StartBoothTimer must run with mode true before Timer1
 * or Timer2 ticks, because it seeds the display date, the first pricing boundary and the first-run
 * flag those ticks read. CalculateDataRate fills the shared tax1 and tax2 by reference, and
 * NetEndHandler reads them afterwards, so a data charge is always computed before it is recorded.
 * The remaining handlers open settings tabs, report dialogs, manuals, the balance query, and the
 * exit or logout sequence, which first closes each booth's call and session.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;

using RALDATEC;

namespace SynoLor
{
	partial class AVB2
	{
		/// <summary>
		/// Opens the device manual through the shell, so the viewer registered for that file type
		/// handles it. Any failure to launch becomes one of two message boxes below.
		/// </summary>
		private void toolStripMenuItem8_Click(Object sender, EventArgs e)
		{
			try { 
				System.Diagnostics.Process.Start(RALDATEC.Constants.DeviceManual);
			}
			catch (Exception excep) {
				// The error message text is compared exactly, so this branch matches only that
				// English wording. Every other failure is reported as a missing PDF viewer.
				if (excep.Message.CompareTo("The system cannot find the file specified") == 0) { 
					MessageBox.Show("File not found.", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}else {
					MessageBox.Show("It seems that Adobe Acrobat is not installed at your machine.\nPlease install it first to view the configuration settings.", "Adobe Acrobat!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}
		
		/// <summary>
		/// Shows the upgrade dialog modally with objMain. Any exception while building or showing
		/// it is swallowed, so this menu click never surfaces an error.
		/// </summary>
		private void checkForUpdateToolStripMenuItem1_Click(Object sender, EventArgs e)
		{
			//Check for updates.
			try { 
				upgradeapp upgradeForm = new upgradeapp(objMain);
				upgradeForm.ShowDialog();
			}
			catch(Exception){
				//Ignore Error
			}
		}
		
		/// <summary>
		/// Puts one booth's call display back to idle. It hides the three indicator labels that
		/// CTimerEventProcessor shows and blinks, and resets the timer and cost labels to zero in
		/// black. Booth 2 uses the labels numbered 4, and any booth ID other than 1 or 2 changes
		/// nothing.
		/// </summary>
		public void InitializeTimer(int BoothID)
		{
			try
			{
				switch(BoothID)
				{
					case 1:
						lblc1.Visible = false;
						lbli1.Visible = false;
						lblo1.Visible = false;
						
						lblTimer1.ForeColor =Color.Black;
						lblTimer1.Text = "00:00:00";
						IblRate1.ForeColor = Color.Black;
						IblRate1.Text = "0.00";
						
						break;
					case 2:
						lblc4.Visible = false;
						lbli4.Visible = false;
						lblo4.Visible = false;
					
						lblTimer2.ForeColor = Color.Black;
						lblTimer2.Text = "00:00:00";
						IblRate2.ForeColor = Color.Black;
						IblRate2.Text = "0.00";
						break;
				}
			}catch(Exception){
				//Ignore Error
			}
		}
						
		/// <summary>
		/// With mode true, the display date, the first pricing boundary and the first-run flag are
		/// reseeded before the timer is enabled. With mode false, only the rates are stored and the
		/// timer is stopped, so a restart without mode true keeps the old boundary.
		/// </summary>
		public void StartBoothTimer(int BoothID, bool mode, decimal RatePerMin, int FirstInterval, int SecInterval, decimal ConnCharges)
		{
			try
			{
				switch(BoothID)
				{
					case 1:					
						if (mode) { 
							// Only the time of day of this date is shown ("HH:mm:ss"), so elapsed
							// seconds are added to midnight and display directly as a duration.
							// Past 24 h the display wraps back to 00:00:00.
							dt1 = new DateTime(2009, 1, 6, 0, 0, 0); //Seed Date
							//Seed First Interval
							CurrentTimer1 = FirstInterval;
							FirstRun1 = true; //For 2nd interval detection.
						}
						// Each Timer1 tick reads these rate values when it prices the call, so
						// they are stored before the timer is enabled below.
						RatePerMin1 = RatePerMin;
						RTFirstInterval1 = FirstInterval;
						RTSecInterval1 = SecInterval;
						ConnCharges1 = ConnCharges;
						
						// Passing mode as the Enabled value lets this one method both start and
						// stop the booth's call timer.
						Timer1.Enabled = mode;
						break;
					
					// Booth 2 follows the same steps with its own date, boundary, flag and rate
					// fields, and Timer2.
					case 2:						
						if (mode) {
							dt2 = new DateTime(2009, 1, 6, 0, 0, 0); //Seed Date
							//Seed First Interval
							CurrentTimer2 = FirstInterval;
							FirstRun2 = true; //For 2nd interval detection.
						}
						RatePerMin2 = RatePerMin;
						RTFirstInterval2 = FirstInterval;
						RTSecInterval2 = SecInterval;
						ConnCharges2 = ConnCharges;
						
						Timer2.Enabled = mode;
						break;	
				}
			}catch(Exception){
				//Ignore Error
			}
		}
	
		/// <summary>
		/// Opens the activation dialog, and only an OK result goes on. The key and activation URL
		/// are read from objMain after the dialog closes.
		/// </summary>
		private void MI_Register_Click_1(Object sender, EventArgs e)
		{
			Activate activateForm = new Activate(objMain);
			if (activateForm.ShowDialog() == DialogResult.OK) {
				// Activation is sent only when both the key and the URL are non-blank after
				// trimming.
				if (objMain.LicenseKey.Trim().Length > 0 && objMain.ActURL.Trim().Length > 0) {
					objMain.SendActivationInfo(objMain.ActURL.Trim(), objMain.LicenseKey.Trim());
				}else {
					// A blank key or blank URL after trimming shows a localized invalid-request
					// message, and nothing is sent.
					MessageBox.Show(CMain.ParseXMLTag("InvalidKeyRequestMessage"), CMain.ParseXMLTag("InvalidRequest"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}
		
		/// <summary>
		/// Shows the About dialog modally. There is no try block here, so an exception from the
		/// form reaches the caller.
		/// </summary>
		private void aboutToolStripMenuItem1_Click(Object sender, EventArgs e)
		{
			About aboutForm = new About(objMain);
			aboutForm.ShowDialog();
		}
		
		/// <summary>
		/// Clears booth 1 for payment. It ends any ongoing call after asking, stops and records an
		/// open internet session, then either reports that nothing is owed or opens the payment
		/// dialog and resets the booth if payment is taken. Any exception is logged, and the rest
		/// of the sequence is skipped.
		/// </summary>
		private void BC1_Mid_Click(Object sender, EventArgs e)
		{
			try
			{
				// All three copies of the booth's button get the same starter, middle and end
				// images from the clicked set, so they change together.
				this.BC1_Starter.Image = m_objSkin.m_ClickedImages[3];
				this.BC1_END.Image = m_objSkin.m_ClickedImages[11];
				this.BC1_Mid.Image = m_objSkin.m_ClickedImages[2];	
				this.BC1_1_Starter.Image = m_objSkin.m_ClickedImages[3];
				this.BC1_1_END.Image = m_objSkin.m_ClickedImages[11];
				this.BC1_1_Mid.Image = m_objSkin.m_ClickedImages[2];
				this.BC1_StarterO.Image = m_objSkin.m_ClickedImages[3];
				this.BC1_ENDO.Image = m_objSkin.m_ClickedImages[11];
				this.BC1_MidO.Image = m_objSkin.m_ClickedImages[2];
				
				string			celuserType1 = lblBooth1.Text;
				string			MEC_BillResults;
				
				//Close all opened calls
				if (this.CheckForOngoingCallsOnBooth(1)) {
					MEC_BillResults = CheckAndCloseOngoingCalls(1).ToString();
					if ((MEC_BillResults.Equals("Cancel")))
					{
						return;
					}else if (MEC_BillResults.Equals("Yes"))
					{
						// After the call is ended, the call display is reset and the history text
						// cleared. The UI thread then pauses for one second before the session and
						// payment steps.
						InitializeTimer(1);
						Booth1_CallHistory.Text = "";
						System.Threading.Thread.Sleep(1000);
					}
				}
				
				//Close current Internet usage
				if (btnStop1.Enabled == true)
				{
					btnStop1.Enabled = false;
					btnStart1.Enabled = true;
					dTimer1.Enabled = false;
					// Unlike the Stop button, this path does not add the booth's stored TotalTime.
					TotalTime1 += int.Parse(ElapsedSeconds1.ToString());
					ElapsedTime1 = dTime1.AddSeconds(Double.Parse(TotalTime1.ToString()));
					lblSerfingTime1.Text = ElapsedTime1.ToString("HH:mm:ss");
					lblDataTimer1.ForeColor = Color.Black;
					lblDataTimer1.Text = "00:00:00";
					lblc2.Visible = false;
					lbli2.Visible = false;
					lblo2.Visible = false;
					decimal ProviderCharges;
					// DataRating gives the provider-side cost of the accumulated seconds, and
					// CalculateDataRate gives the customer charge as text. CalculateDataRate also
					// writes tax1 and tax2, which NetEndHandler stores next.
					ProviderCharges = objSoftSwitch.DataRating(int.Parse(TotalTime1.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
					lblSerfingAmount1.Text =	objSoftSwitch.CalculateDataRate(int.Parse(TotalTime1.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
					
					// The amount is re-parsed from the label text, so the recorded charge matches
					// what is on screen.
					NetEndHandler(1, this.TotalTime1, decimal.Parse(lblSerfingAmount1.Text.Trim()), ProviderCharges);
				}
				
				//Now, if no number of unpaid calls found then inform the user!!!
				if ((AnyUnpaidCalls(1) == 0 && objSoftSwitch.GetBoothObjectByID(1).UnpaidDataAmnt <= 0 && objSoftSwitch.GetBoothObjectByID(1).UnpaidOrders <= 0))
				{
					MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + " 1", CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				
				// The payment dialog receives the booth's unpaid data and order totals. A prepaid
				// booth is detected by comparing the type label with the localized Prepaid text,
				// and the dialog then also gets the balance label's text.
				CallsStatus callsStatus = new CallsStatus(objMain);
				callsStatus.strBoothName = "";
				callsStatus.UnpaidDataAmount = objSoftSwitch.GetBoothObjectByID(1).UnpaidDataAmnt;
				callsStatus.UnpaidOrders = objSoftSwitch.GetBoothObjectByID(1).UnpaidOrders;
				callsStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
				callsStatus.strBoothName = this.Booth1_Name.Text;
				if (lblBooth1Type.Text == CMain.ParseXMLTag("Prepaid"))
				{
					callsStatus.IsPrepaid = true;
					
					callsStatus.RemainingAmount = lblBooth1Balance.Text;
				}
				
				callsStatus.nBoothNumber = 1;
				// The dialog is modal, so m_paymentReceived is read only after the user closes it.
				callsStatus.ShowDialog();
				
				// On payment all booth totals are reset and the prepaid balance is zeroed. The
				// other booth's balance display is then refreshed.
				if (callsStatus.m_paymentReceived) {
					
					//Reset Values
					objSoftSwitch.ResetBoothValues(1);
							
					lblSerfingAmount1.Text = "0.00";
					lblSerfingTime1.Text = "00:00:00";
					TotalTime1 = 0;
					
					dTimer1.AutoReset = true;
					lblsum1.Text = "0.00";
					// The orders grid is a single shared grid, not one per booth, so clearing
					// either booth unbinds it.
					objPOrders.dataGridView1.DataSource = null;
		
					StopTimer(1);
					PopulateUnPaidCalls(1, "");
					
					// The call history is cleared only if it still shows the localized last-call
					// details text, and the call display is then reset to zeros.
					if (Booth1_CallHistory.Text.Length > 0 && Booth1_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails"))) {
						InitializeTimer(1);
						Booth1_CallHistory.Text = "";
					}
					objSoftSwitch.GetBoothObjectByID(1).PrepaidBalance = 0;
				
					//Send Booth-2 Balance update
					UpdateBalance2Booths(1);
				}else {
					// When payment is not taken, the outstanding order amount stays displayed and
					// the order timer keeps running only while it is above zero.
					lblsum1.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(1).UnpaidOrders, CMain.decimalpoint).ToString();
					if (objSoftSwitch.GetBoothObjectByID(1).UnpaidOrders > 0) {
						oTimer1.Enabled = true;
					}else {
						StopTimer(1);
					}
				}
			}catch(Exception excp){
				CLog.LogException(excp);
			}
		}
		
		/// <summary>
		/// Booth 2 counterpart of BC1_Mid_Click, with the same order of steps, early returns and
		/// reset on payment. It uses booth-2 controls and the session indicators numbered 5, and
		/// also makes the surfing time label visible when it closes a session.
		/// </summary>
		private void BC2_Mid_Click(Object sender, EventArgs e)
		{
			try
			{
				this.BC2_Starter.Image = m_objSkin.m_ClickedImages[3];
				this.BC2_END.Image = m_objSkin.m_ClickedImages[11];
				this.BC2_Mid.Image = m_objSkin.m_ClickedImages[2];	
				this.BC2_1_Starter.Image = m_objSkin.m_ClickedImages[3];
				this.BC2_1_END.Image = m_objSkin.m_ClickedImages[11];
				this.BC2_1_Mid.Image = m_objSkin.m_ClickedImages[2];
				this.BC2_StarterO.Image = m_objSkin.m_ClickedImages[3];
				this.BC2_ENDO.Image = m_objSkin.m_ClickedImages[11];
				this.BC2_MidO.Image = m_objSkin.m_ClickedImages[2];
				
				string			celuserType1 = lblBooth2.Text;
				string			MEC_BillResults;
				
				//Close all opened calls
				if (this.CheckForOngoingCallsOnBooth(2)) {
					MEC_BillResults = CheckAndCloseOngoingCalls(2).ToString();
					if ((MEC_BillResults.Equals("Cancel")))
					{
						return;
					}else if (MEC_BillResults.Equals("Yes"))
					{
						InitializeTimer(2);
						Booth2_CallHistory.Text = "";
						System.Threading.Thread.Sleep(1000);
					}
				}
				
				//Close current Internet usage
				if (btnStop2.Enabled == true)
				{
					btnStop2.Enabled = false;
					btnStart2.Enabled = true;
					dTimer2.Enabled = false;
					lblSerfingTime2.Visible = true;
					// As on booth 1, only the current run's seconds are added here, without the
					// booth's stored total that btnStop2_Click adds on a first stop.
					TotalTime2 += int.Parse(ElapsedSeconds2.ToString());
					ElapsedTime2 = dTime2.AddSeconds(Double.Parse(TotalTime2.ToString()));
					lblSerfingTime2.Text = ElapsedTime2.ToString("HH:mm:ss");
					lblDataTimer2.ForeColor = Color.Black;
					lblDataTimer2.Text = "00:00:00";
					lblc5.Visible = false;
					lbli5.Visible = false;
					lblo5.Visible = false;
					decimal ProviderCharges;
					ProviderCharges = objSoftSwitch.DataRating(int.Parse(TotalTime2.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
					lblSerfingAmount2.Text =	objSoftSwitch.CalculateDataRate(int.Parse(TotalTime2.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
					
					NetEndHandler(2, this.TotalTime2, decimal.Parse(lblSerfingAmount2.Text.Trim()), ProviderCharges);
				}
				
				//Now, if no number of unpaid calls found then inform the user!!!
				if ((AnyUnpaidCalls(2) == 0 && objSoftSwitch.GetBoothObjectByID(2).UnpaidDataAmnt <= 0 && objSoftSwitch.GetBoothObjectByID(2).UnpaidOrders <= 0))
				{
					MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + " 2", CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				
				CallsStatus callsStatus = new CallsStatus(objMain);
				callsStatus.strBoothName = "";
				callsStatus.UnpaidDataAmount = objSoftSwitch.GetBoothObjectByID(2).UnpaidDataAmnt;
				callsStatus.UnpaidOrders = objSoftSwitch.GetBoothObjectByID(2).UnpaidOrders;
				callsStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
				callsStatus.strBoothName = this.Booth2_Name.Text;
				if (lblBooth2Type.Text == CMain.ParseXMLTag("Prepaid"))
				{
					callsStatus.IsPrepaid = true;
					
					callsStatus.RemainingAmount = lblBooth2Balance.Text;
				}
				
				callsStatus.nBoothNumber = 2;
				callsStatus.ShowDialog();
				
				if (callsStatus.m_paymentReceived) {
					//Reset Values
					objSoftSwitch.ResetBoothValues(2);
							
					lblSerfingAmount2.Text = "0.00";
					lblSerfingTime2.Text = "00:00:00";
					TotalTime2 = 0;
					
					dTimer2.AutoReset = true;
					lblsum2.Text = "0.00";
					objPOrders.dataGridView1.DataSource = null;
		
					StopTimer(2);
					PopulateUnPaidCalls(2, "");
					
					// The history is reset only when it holds the localized last-call details
					// text.
					if (Booth2_CallHistory.Text.Length > 0 && Booth2_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails"))) {
						InitializeTimer(2);
						Booth2_CallHistory.Text = "";
					}
					objSoftSwitch.GetBoothObjectByID(2).PrepaidBalance = 0;
					
					//Send Booth-1 Balance update
					UpdateBalance2Booths(2);
				}else {
					lblsum2.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(2).UnpaidOrders, CMain.decimalpoint).ToString();
					if (objSoftSwitch.GetBoothObjectByID(2).UnpaidOrders > 0) {
						oTimer2.Enabled = true;
					}else {
						StopTimer(2);
					}
				}
			}catch(Exception excp){
				CLog.LogException(excp);
			}
		}
		
		/// <summary>
		/// Shows the hover look on all three copies of booth 1's button, using m_OverImages indexes
		/// 2, 0 and 1 for starter, end and middle.
		/// </summary>
		private void BC1_Mid_MouseEnter(Object sender, EventArgs e)
		{
			try{
				this.BC1_Starter.Image = m_objSkin.m_OverImages[2];
				this.BC1_END.Image = m_objSkin.m_OverImages[0];
				this.BC1_Mid.Image = m_objSkin.m_OverImages[1];	
				this.BC1_1_Starter.Image = m_objSkin.m_OverImages[2];
				this.BC1_1_END.Image = m_objSkin.m_OverImages[0];
				this.BC1_1_Mid.Image = m_objSkin.m_OverImages[1];
				this.BC1_StarterO.Image = m_objSkin.m_OverImages[2];
				this.BC1_ENDO.Image = m_objSkin.m_OverImages[0];
				this.BC1_MidO.Image = m_objSkin.m_OverImages[1];
			}catch(Exception ex){
				CLog.LogException(ex);
			}
		}
		
		/// <summary>
		/// Booth 2 hover look, with the same image indexes as booth 1.
		/// </summary>
		private void BC2_Mid_MouseEnter(Object sender, EventArgs e)
		{
			try{
				this.BC2_Starter.Image = m_objSkin.m_OverImages[2];
				this.BC2_END.Image = m_objSkin.m_OverImages[0];
				this.BC2_Mid.Image = m_objSkin.m_OverImages[1];	
				this.BC2_1_Starter.Image = m_objSkin.m_OverImages[2];
				this.BC2_1_END.Image = m_objSkin.m_OverImages[0];
				this.BC2_1_Mid.Image = m_objSkin.m_OverImages[1];
				this.BC2_StarterO.Image = m_objSkin.m_OverImages[2];
				this.BC2_ENDO.Image = m_objSkin.m_OverImages[0];
				this.BC2_MidO.Image = m_objSkin.m_OverImages[1];
			}catch(Exception ex){
				CLog.LogException(ex);
			}
		}
		
		/// <summary>
		/// Restores the normal images from m_rd8boothImages, undoing both the hover look and the
		/// clicked look.
		/// </summary>
		private void BC1_Mid_MouseLeave(Object sender, EventArgs e)
		{
			try{
				this.BC1_Starter.Image = m_objSkin.m_rd8boothImages[4];
				this.BC1_END.Image = m_objSkin.m_rd8boothImages[2];
				this.BC1_Mid.Image = m_objSkin.m_rd8boothImages[3];	
				this.BC1_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
				this.BC1_1_END.Image = m_objSkin.m_rd8boothImages[2];
				this.BC1_1_Mid.Image = m_objSkin.m_rd8boothImages[3];
				this.BC1_StarterO.Image = m_objSkin.m_rd8boothImages[4];
				this.BC1_ENDO.Image = m_objSkin.m_rd8boothImages[2];
				this.BC1_MidO.Image = m_objSkin.m_rd8boothImages[3];
			}catch(Exception ex){
				CLog.LogException(ex);
			}
		}
		
		/// <summary>
		/// Booth 2 normal look, with the same indexes 4, 2 and 3.
		/// </summary>
		private void BC2_Mid_MouseLeave(Object sender, EventArgs e)
		{
			try{
				this.BC2_Starter.Image = m_objSkin.m_rd8boothImages[4];
				this.BC2_END.Image = m_objSkin.m_rd8boothImages[2];
				this.BC2_Mid.Image = m_objSkin.m_rd8boothImages[3];	
				this.BC2_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
				this.BC2_1_END.Image = m_objSkin.m_rd8boothImages[2];
				this.BC2_1_Mid.Image = m_objSkin.m_rd8boothImages[3];
				this.BC2_StarterO.Image = m_objSkin.m_rd8boothImages[4];
				this.BC2_ENDO.Image = m_objSkin.m_rd8boothImages[2];
				this.BC2_MidO.Image = m_objSkin.m_rd8boothImages[3];
			}catch(Exception ex){
				CLog.LogException(ex);
			}
		}
		
		/// <summary>
		/// Each time the internet tab is entered, the user label is refreshed from the booth's
		/// current name.
		/// </summary>
		private void tab1Net_Enter(Object sender, EventArgs e)
		{
			lblUser1.Text = Booth1_Name.Text;
		}
		
		private void tab2Net_Enter(Object sender, EventArgs e)
		{
			lblUser2.Text = Booth2_Name.Text;
		}
		
		/// <summary>
		/// Runs on each tick of booth 1's internet timer while a session is open, which lasts from
		/// btnStart1_Click until a stop.
		/// </summary>
		private void dTimer1_Elapsed(Object sender, System.Timers.ElapsedEventArgs e)
		{
			// This converts ticks to whole seconds since Start was pressed, counting only the
			// current run. Earlier runs are held in TotalTime1.
			ElapsedSeconds1 = (DateTime.Now.Ticks - dStart1.Ticks) / 10000 / 1000;
			// Adding the seconds to dTime1 and formatting as HH:mm:ss shows the run's length as a
			// clock value, with the label in red while the session runs.
			ElapsedTime1 = dTime1.AddSeconds(ElapsedSeconds1);
			lblDataTimer1.Text = ElapsedTime1.ToString("HH:mm:ss");
			lblDataTimer1.ForeColor = Color.Red;
			lblc2.Visible = true;
			lbli2.Visible = true;
			lblo2.Visible = true;
			ITimerEventProcessor(1);
		}
		/// <summary>
		/// Opens booth 1's internet session. The buttons swap so that only Stop is usable, and
		/// dStart1 is stamped before the timer is enabled so the first tick already measures from
		/// it.
		/// </summary>
		private void btnStart1_Click(Object sender, EventArgs e)
		{
			btnStop1.Enabled = true;
			btnStart1.Enabled = false;
			dStart1 = DateTime.Now;
			dTimer1.Enabled = true;
		}
		
		/// <summary>
		/// Closes booth 1's internet session. It adds the run to the running total, shows the
		/// total, prices it and records it through NetEndHandler.
		/// CheckAndCloseOngoingInternetSession calls this directly at exit and logout.
		/// </summary>
		private void btnStop1_Click(Object sender, EventArgs e)
		{
			btnStop1.Enabled = false;
			btnStart1.Enabled = true;
			dTimer1.Enabled = false;
			// The booth's stored TotalTime is added once, on the first stop, on top of the running
			// TotalTime1.
			TotalTime1 += int.Parse(ElapsedSeconds1.ToString()) + (TotalTime1 == 0 ? objSoftSwitch.GetBoothObjectByID(1).TotalTime : 0);
			// The surfing time is shown as a time of day from dTime1, so totals of 24 h or more
			// wrap around.
			ElapsedTime1 = dTime1.AddSeconds(Double.Parse(TotalTime1.ToString()));
			lblSerfingTime1.Text = ElapsedTime1.ToString("HH:mm:ss");
			lblDataTimer1.ForeColor = Color.Black;
			lblDataTimer1.Text = "00:00:00";
			lblc2.Visible = false;
			lbli2.Visible = false;
			lblo2.Visible = false;
			decimal ProviderCharges;
			// Both charges are computed on the whole accumulated total, not on this run alone, so
			// each stop prices the session again from zero seconds.
			ProviderCharges = objSoftSwitch.DataRating(int.Parse(TotalTime1.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
			lblSerfingAmount1.Text =	objSoftSwitch.CalculateDataRate(int.Parse(TotalTime1.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
			
			// The charge shown in the label is parsed back as the billed amount, so the rounding
			// in that string is the amount recorded.
			NetEndHandler(1, this.TotalTime1, decimal.Parse(lblSerfingAmount1.Text.Trim()), ProviderCharges);
		}
		
		/// <summary>
		/// Booth 2 counterpart of dTimer1_Elapsed. The clock value goes into a local rather than a
		/// field, and the session indicators are the labels numbered 5.
		/// </summary>
		private void dTimer2_Elapsed(Object sender, System.Timers.ElapsedEventArgs e)
		{
			ElapsedSeconds2 = (DateTime.Now.Ticks - dStart2.Ticks) / 10000 / 1000;
			DateTime elapsedTime = dTime2.AddSeconds(ElapsedSeconds2);
			lblDataTimer2.Text = elapsedTime.ToString("HH:mm:ss");
			lblDataTimer2.ForeColor = Color.Red;
			lblc5.Visible = true;
			lbli5.Visible = true;
			lblo5.Visible = true;
			ITimerEventProcessor(2);
		}
		/// <summary>
		/// Stamps dStart2 before enabling the timer, for the same reason as btnStart1_Click.
		/// </summary>
		private void btnStart2_Click(Object sender, EventArgs e)
		{
			btnStop2.Enabled = true;
			btnStart2.Enabled = false;
			dStart2 = DateTime.Now;
			dTimer2.Enabled = true;
		}
		/// <summary>
		/// Booth 2 counterpart of btnStop1_Click, with the same rule that the stored booth total is
		/// added only when TotalTime2 is still zero.
		/// </summary>
		private void btnStop2_Click(Object sender, EventArgs e)
		{
			btnStop2.Enabled = false;
			btnStart2.Enabled = true;
			dTimer2.Enabled = false;
			TotalTime2 += int.Parse(ElapsedSeconds2.ToString()) + (TotalTime2 == 0 ? objSoftSwitch.GetBoothObjectByID(2).TotalTime : 0);
			ElapsedTime2 = dTime1.AddSeconds(Double.Parse(TotalTime2.ToString()));
			lblSerfingTime2.Text = ElapsedTime2.ToString("HH:mm:ss");
			lblDataTimer2.ForeColor = Color.Black;
			lblDataTimer2.Text = "00:00:00";
			lblc5.Visible = false;
			lbli5.Visible = false;
			lblo5.Visible = false;
			decimal ProviderCharges;
			ProviderCharges = objSoftSwitch.DataRating(int.Parse(TotalTime2.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, objDataRate.DataRate_ProviderRate);
			lblSerfingAmount2.Text =	objSoftSwitch.CalculateDataRate(int.Parse(TotalTime2.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
			
			NetEndHandler(2, this.TotalTime2, decimal.Parse(lblSerfingAmount2.Text.Trim()), ProviderCharges);
		}
		/// <summary>
		/// This records the data session for a booth. If the booth already has a transaction, that
		/// record is updated in place; otherwise a new one is added and its ID is found by the
		/// timestamp just set. Two sessions added with the same time could resolve to the same ID.
		/// </summary>
		private void NetEndHandler(int BoothID, int ToatalTime, decimal CallCost, decimal ProviderCharges)
		{
			// objBooth is a field, so after this call it still refers to the booth just recorded.
			objBooth = objSoftSwitch.GetBoothObjectByID(BoothID);
			// The unpaid data amount is overwritten, not added to, so it always holds the latest
			// session total.
			objBooth.UnpaidDataAmnt = Math.Round(CallCost, CMain.decimalpoint);
			
			objTrans.Trans_UserName = objBooth.GetUserNameByID(BoothID); // Username of logged in user
			objTrans.Trans_BoothID = objBooth.BoothID;
			objTrans.Trans_UsageRate = ToatalTime;
			// The transaction is named after the current data rate and stores the accumulated
			// seconds as its usage value.
			objTrans.Trans_TransName = objDataRate.GetRateNameByID();
			objTrans.Trans_Charges = CallCost;
			// On the add path below, this exact timestamp is used to look the new row's ID up
			// again.
			objTrans.Trans_Time = DateTime.Now;
			//Add Taxation
			objTrans.Trans_Tax1 = tax1;
			objTrans.Trans_Tax2 = tax2;
			//Provider Charges
			objTrans.Trans_PCharges = ProviderCharges;
			
			// The operator is taken from the current login ID, not from the booth's user.
			objTrans.Trans_UserID = objUsers.GetIDbyUserName(CMain.UserLoginID);
			// Updating the same transaction keeps repeated stops on one booth from creating
			// duplicate rows until the booth is paid and reset.
			if(objTrans.SearchByTransID(objBooth.Transactionid)){
				objTrans.UpdateTransaction(objBooth.Transactionid);
			}else{
				objTrans.AddTransaction();
				objBooth.Transactionid = objTrans.getIDbyTime(objTrans.Trans_Time);
			}
		}
		
		
		/// <summary>
		/// Hides the unpaid-calls panel and unbinds its grid, so the panel opens empty until
		/// ShowUnPaidCalls fills it again.
		/// </summary>
		private void btnClose_Click(Object sender, EventArgs e)
		{
			CallsView.DataSource = null;
			PanelUnpaidCalls.Visible = false;
		}
		
		/// <summary>
		/// Clicking a booth heading lists that booth's unpaid calls.
		/// </summary>
		private void lblBooth1_Heading_Click(Object sender, EventArgs e)
		{
			ShowUnPaidCalls(1);
		}
		
		private void lblBooth2_Heading_Click(Object sender, EventArgs e)
		{
			ShowUnPaidCalls(2);
		}
		/// <summary>
		/// Only unpaid calls with charges above zero for this booth are listed. The panel opens
		/// only if at least one row exists.
		/// </summary>
		private void ShowUnPaidCalls(int BoothID)
		{
			CCalls objCallsDB = new CCalls();
			DataTable dt = new DataTable();
			
			DataTable tab = new DataTable();
			
			// define the table
			string curSymbol = CConfiguration.m_objConfig.Currency;
			tab.Columns.Add(CMain.ParseXMLTag("CalledNumber"));
			tab.Columns.Add(CMain.ParseXMLTag("Destination"));
			tab.Columns.Add(CMain.ParseXMLTag("Duration"));
			tab.Columns.Add(CMain.ParseXMLTag("Charges") + " [" + curSymbol + "]");
			tab.Columns.Add(CMain.ParseXMLTag("TimeClose"));
			
			string query;
			
			//Show only calls with charges > 0
			
			query = "SELECT " + DBSchema.CALLS_CALLED_NUM + " AS [Called Number], " + 
				DBSchema.CALLS_DEST_NAME + " AS Destination, " +
				DBSchema.CALLS_ROUNDED_TIME + " AS Duration, " +		
				" Round(" + DBSchema.CALLS_CHARGES + "," + CMain.decimalpoint + ") AS Charges, " +							
				DBSchema.CALLS_DISCONN_TIME + " AS [Time Close]" +
				" FROM " + DBSchema.TBLCALLS + " WHERE ((" + DBSchema.CALLS_BOOTH_ID +" = " +
				BoothID + ") AND (" + DBSchema.CALLS_PAYMENTOK  +" = false) AND (" + DBSchema.CALLS_CHARGES + " > 0))";
			dt = objCallsDB.GetDataTable(query);
			
			// A null table or no rows leaves the panel hidden and blanks the heading.
			if (dt != null && dt.Rows.Count > 0) {
				
				foreach (DataRow r in dt.Rows) {
					DataRow row;
					
					// create a new row
					row = tab.NewRow();
					
					// assign the values
					row[CMain.ParseXMLTag("CalledNumber")] = r[0].ToString(); // CALLED NUMBER
					row[CMain.ParseXMLTag("Destination")] = r[1].ToString(); // DESTINATION
					// Duration is stored in seconds and shown as HH:MM:SS. A value that fails to
					// parse as a float throws here.
					row[CMain.ParseXMLTag("Duration")] = ConvertToTime(float.Parse(r[2].ToString())); // DURATION
					row[CMain.ParseXMLTag("Charges") + " [" + curSymbol + "]"] = r[3].ToString(); // AMOUNT [CURRENCY]
					row[CMain.ParseXMLTag("TimeClose")] = r[4].ToString();// TIME CLOSED
					
					// add the row to the table
					tab.Rows.Add(row);
				}//foreach
				
				// Show Grid and if data then pop the window up
				CallsView.DataSource = tab;
				// The heading is the localized message text followed directly by the booth number.
				lblGridHeading.Text = CMain.ParseXMLTag("UnpaidCallsMsg2") + BoothID.ToString();
				
				// The panel is placed at a fixed pixel position on the form before it is shown.
				PanelUnpaidCalls.Left = 179;
				PanelUnpaidCalls.Top = 280;
				
				PanelUnpaidCalls.Visible = true;
			}else {
				lblGridHeading.Text = "";
			}
		}
		
		/// <summary>
		/// This splits seconds into hours, minutes and seconds, e.g. 3725 gives "01:02:05".
		/// Fractions are truncated, and any failure returns an empty string.
		/// </summary>
		private String ConvertToTime(float s)
		{
		//Convert seconds to String HH:MM:SS format
			try
			{
				int Hours = 0;
				int Min = 0;
				int sec = 0;
				
				int Mod = 0;
				
				// Tracing 3725: sec = 3725 % 60 = 5, then s = 3720 / 60 = 62, Mod = 62 % 60 = 2,
				// and Hours = 60 / 60 = 1.
				sec = (int) s % 60;
				s = (s - sec) / 60;
				Mod = (int) s % 60;
				Hours = (int) (s - Mod) / 60;
				
				String TotalTime="";
				
				//Print Hour section
				TotalTime = string.Format("{0}:{1}:{2}", Hours.ToString("00"), Mod.ToString("00"), sec.ToString("00"));
				return TotalTime;
			}catch{
				return "";
			}
		}
		/// <summary>
		/// Runs on each tick of booth 1's call timer once StartBoothTimer enables it. It shows the
		/// elapsed call time, blinks the indicators, prices the call at interval boundaries and
		/// saves the booth's time periodically.
		/// </summary>
		private void Timer1_Elapsed(Object sender, System.Timers.ElapsedEventArgs e)
		{
			// On the first tick the start time comes from the booth object, so the displayed time
			// and the billing count from the booth's recorded start rather than from when this
			// timer was enabled.
			if (FirstRun1) { //Wedge time for seconds
				dt1Start = objSoftSwitch.GetBoothObjectByID(1).StartTime;
			}
			Int64 Elapsedseconds1;
			// Ticks are 100 ns each, so dividing by 10000 gives milliseconds and by 1000 more
			// gives whole seconds; a partial second is dropped, e.g. 25,000,000 ticks becomes 2 s.
			Elapsedseconds1 = ((DateTime.Now.Ticks - dt1Start.Ticks) / 10000) / 1000;
			DateTime ETime = dt1.AddSeconds(Elapsedseconds1);
			lblTimer1.Text = ETime.ToString("HH:mm:ss");
			lblTimer1.ForeColor = Color.Red;
			// The indicator labels blink by the parity of the elapsed seconds.
			CTimerEventProcessor(1, Elapsedseconds1);
			
			string CCost;
			// Pricing runs on the first tick and again once elapsed time comes within
			// CMain.latancy seconds of the next interval boundary. With a first interval of 60, a
			// second interval of 30 and a latency of 2, it prices at 0 s, then after 58 s, 88 s,
			// 118 s and so on.
			if (Elapsedseconds1 > CurrentTimer1 - CMain.latancy || FirstRun1) 
			{
				// The boundary moves forward only after the first tick, because CurrentTimer1 is
				// already seeded with the first interval by StartBoothTimer.
				if (!FirstRun1) {
					CurrentTimer1 += RTSecInterval1;
				}
				// The cost text is shown and sent unchanged. It is parsed as a decimal only for
				// the prepaid adjustment, so its format must suit decimal.Parse.
				CCost = objSoftSwitch.CalculateCallRate(int.Parse(Elapsedseconds1.ToString()), RatePerMin1, RTFirstInterval1, RTSecInterval1, ConnCharges1);
				IblRate1.Text = CCost;
				IblRate1.ForeColor = Color.Red;
				
				//Reduce prepaid call balance
				if (objSoftSwitch.GetBoothObjectByID(1).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun1) {
					objSoftSwitch.AdjustPerpaidBalance(1, RTSecInterval1, decimal.Parse(CCost), RatePerMin1, RTFirstInterval1, RTSecInterval1, ConnCharges1);
				}
				//Send Runtime Charges to Mantra....
				objSoftSwitch.SendUpdateToClient(1, "Call Cost: " + CCost);
			}
			//Save Booth Time
			//Update Time after an second...
			if (ETime.Second == 1) {
				m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(1, int.Parse(Elapsedseconds1.ToString()), objSoftSwitch.GetBoothObjectByID(1).PrepaidBalance);
			}
			
			// This is cleared at the end, after every check above has used it, so the first-tick
			// branches see true exactly once per start.
			FirstRun1 = false; // just after sometime...
		}
		
		/// <summary>
		/// Booth 2 counterpart of Timer1_Elapsed. It uses the same boundary rule, prepaid rule and
		/// once-a-minute save, with dt2, dt2Start and the booth-2 rate fields.
		/// </summary>
		private void Timer2_Elapsed(Object sender, System.Timers.ElapsedEventArgs e)
		{
			// On the first tick the start time comes from the booth object, so the displayed time
			// and the billing count from the booth's recorded start rather than from when this
			// timer was enabled.
			if (FirstRun2) { //Wedge time for seconds
				dt2Start = objSoftSwitch.GetBoothObjectByID(2).StartTime;
			}
			Int64 Elapsedseconds2;
			Elapsedseconds2 = ((DateTime.Now.Ticks - dt2Start.Ticks) / 10000) / 1000;
			DateTime ETime = dt2.AddSeconds(Elapsedseconds2);
			lblTimer2.Text = ETime.ToString("HH:mm:ss");
			lblTimer2.ForeColor = Color.Red;
			CTimerEventProcessor(2, Elapsedseconds2);
			
			string CCost;
			//REAL TIME CALCULATIONS COINCIDE WITH TIMER
			if (Elapsedseconds2 > CurrentTimer2 - CMain.latancy || FirstRun2) 
			{
				if (!FirstRun2) {
					CurrentTimer2 += RTSecInterval2;
				}
				CCost = objSoftSwitch.CalculateCallRate(int.Parse(Elapsedseconds2.ToString()), RatePerMin2, RTFirstInterval2, RTSecInterval2, ConnCharges2);
				IblRate2.Text = CCost;
				IblRate2.ForeColor = Color.Red;
				//Reduce prepaid call balance
				if (objSoftSwitch.GetBoothObjectByID(2).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun2) {
					objSoftSwitch.AdjustPerpaidBalance(2, RTSecInterval2, decimal.Parse(CCost), RatePerMin2, RTFirstInterval2, RTSecInterval2, ConnCharges2);
				}
				//Send Runtime Charges to Mantra....
				objSoftSwitch.SendUpdateToClient(2, "Call Cost: " + CCost);
			}
			
			//Update Time after an second...
			
			if (ETime.Second == 1) {
				m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(2, int.Parse(Elapsedseconds2.ToString()), objSoftSwitch.GetBoothObjectByID(2).PrepaidBalance);
			}
			// This is cleared after all first-tick checks have run.
			FirstRun2 = false; // just after sometime...
		}
		
		/// <summary>
		/// Shows and blinks the call indicators, using labels numbered 1 for booth 1 and 4 for
		/// booth 2. Even seconds get the light blue and lavender pattern, and odd seconds turn all
		/// three pink. Other booth IDs change nothing, and InitializeTimer hides the labels again.
		/// </summary>
		private void CTimerEventProcessor(int BoothID, long ElapsedSeconds)
		{
		//Basically blinking effect for an On-going call
			switch(BoothID)
			{
				case 1:
					lblc1.Visible = true;
					lbli1.Visible = true;
					lblo1.Visible = true;
					// This alternates the indicator colours on even and odd elapsed seconds, so it
					// blinks once per timer tick.
					if ((ElapsedSeconds % 2) == 0)
					{
						lblc1.BackColor = Color.AliceBlue;
						lbli1.BackColor = Color.Lavender;
						lblo1.BackColor = Color.Transparent;
					}else
					{
						lblc1.BackColor = Color.LightPink;
						lbli1.BackColor = Color.LightPink;
						lblo1.BackColor = Color.LightPink;
					}
					break;
				case 2:
					lblc4.Visible = true;
					lbli4.Visible = true;
					lblo4.Visible = true;
					if ((ElapsedSeconds % 2) == 0)
					{
						lblc4.BackColor = Color.AliceBlue;
						lbli4.BackColor = Color.Lavender;
						lblo4.BackColor = Color.Transparent;
					}else{
						lblc4.BackColor = Color.LightPink;
						lbli4.BackColor = Color.LightPink;
						lblo4.BackColor = Color.LightPink;
					}
					break;
			}
		}
		
		/// <summary>
		/// Runs on each tick of the license timer.
		/// </summary>
		private void tmLicense_Elapsed(Object sender, System.Timers.ElapsedEventArgs e)
		{
			// The activation flag is cleared before the status is re-read, so it stays false
			// unless GetStatus sets it again.
			objMain.IsActivated = false;
			objMain.GetStatus(); // Check if system has been activated.
		}

		/// <summary>
		/// A booth counts as busy when its status is anything other than "Ready" or "Free". If the
		/// lookup throws, the error is logged and the booth is treated as idle.
		/// </summary>
		private bool CheckForOngoingCallsOnBooth(int BoothID)
		{
			try
			{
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
				// The prompt offers Yes, No and Cancel, and only Yes ends the call. The chosen
				// DialogResult name is returned as text.
				result = MessageBox.Show(CMain.ParseXMLTag("BoothMessage") + " " + BoothID, CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				if (result == DialogResult.Yes)
				{
					string strConfID = "";
					strConfID = GetConfIDofOngoingCall(BoothID);
					// A null or blank conference ID skips the hang-up, but "Yes" is still
					// returned.
					if ((strConfID != null) && (strConfID.Trim().Length > 0))
					{
						CSBooths objBooth = objSoftSwitch.GetBoothObjectByID(BoothID);
						// The call is ended first with the booth's user name and called number,
						// and then the booth is cleared by the same conference ID.
						objSoftSwitch.CallEndbyCallshop(objBooth.UserName, objBooth.CalledNumber, strConfID);
						objSoftSwitch.ClearThisBooth(strConfID);
					}
				}
				return result.ToString();
			}
			catch (Exception Ex)
			{
				CLog.LogException(Ex);
				// Any failure is reported as "Cancel", so the booth-clear handlers stop instead of
				// going on.
				return DialogResult.Cancel.ToString();
			}
		}

		/// <summary>
		/// Returns the booth's ConfID, or an empty string if the lookup throws.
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
		}

		/// <summary>
		/// Reads the unpaid call count straight from the booth object, with no try block, so a
		/// failed lookup reaches the caller.
		/// </summary>
		private int AnyUnpaidCalls(int BoothID)
		{
			return objSoftSwitch.GetBoothObjectByID(BoothID).UnpaidCalls;
		}

		private void CheckforUnpaidAmount()
		{
			// Booth IDs run from 1 to the array length, so lookups here are one-based. Only booths
			// 1 and 2 have labels, so higher IDs are looked up but not shown.
			for (int iCtr = 1; iCtr <= objMain.softswitch.BoothsArray.Length; iCtr++)
			{
				CSBooths objBooth = objSoftSwitch.GetBoothObjectByID(iCtr);
				// A booth with a data amount of zero or less keeps whatever its label already
				// shows.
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
					}
				}
			}
		}

		//this function will check the unpaid amount for booths and display the unpaid item amount
		private void CheckforItemsAmount()
		{
			for (int iCtr = 1; iCtr <= objMain.softswitch.BoothsArray.Length; iCtr++)
			{
				CSBooths objBooth = objSoftSwitch.GetBoothObjectByID(iCtr);
				// Orders above zero also enable that booth's order timer, as the clear handlers do
				// when payment is not taken.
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
					}
				}
			}
		}

		/// <summary>
		/// Shows the data report options and, on OK, opens the data report view with the chosen
		/// range, booth, filter and operator as its report type 4.
		/// </summary>
		public void ExecuteDataReport()
		{
			try
			{
				DataReport frmDataReport = new DataReport(objMain.softswitch.BoothsArray.Length.ToString());
				frmDataReport.StartPosition = FormStartPosition.CenterScreen;
				if (DialogResult.OK == frmDataReport.ShowDialog())
				{
					// A LastDays of -1 opens the options dialog again recursively. After that
					// inner run returns, this call still goes on with its own dialog's values.
					if (frmDataReport.m_objUsageRep.LastDays == -1)
					{
						this.ExecuteDataReport();
					}
					if (frmDataReport.BTN_OK.DialogResult == DialogResult.OK)
					{
						CLog.LogMessage(DateTime.Now.ToString() + ":Start Internet Session Report");
						m_objUsagerep = frmDataReport.m_objUsageRep;
						this.Cursor = Cursors.WaitCursor;
						if (m_objUsagerep.IsDataReport == true)
						{
							DataReportView frmDataReportView = new DataReportView();
							// The range is set on the report object before DateFrom and TimeTo are
							// read from it.
							m_objUsagerep.setDateToAndDateFrom();
							frmDataReportView.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
							frmDataReportView.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
							frmDataReportView.m_BoothName = m_objUsagerep.BoothName.ToString();
							frmDataReportView.m_ShowData = m_objUsagerep.ShowData.ToString();
							frmDataReportView.m_Operatorid = m_objUsagerep.OperatorName.ToString();
							// When AllDays holds the text "5000", the from field shows the
							// localized AllPrevious text instead of a date.
							if (m_objUsagerep.AllDays.Equals("5000"))
							{
								frmDataReportView.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
							}
							frmDataReportView.m_nReportType = 4;
							frmDataReportView.StartPosition = FormStartPosition.CenterParent;
							// The wait cursor is reset before the modal view opens, so the user
							// does not see a busy cursor while the report is shown.
							this.Cursor = Cursors.Default;
							try
							{
								frmDataReportView.ShowDialog();
							}
							catch (Exception ex)
							{
								// An error inside the report view is shown to the user rather than
								// logged.
								MessageBox.Show(ex.Message);
							}
						}
					}
					// BTN_OK's DialogResult is set back to OK after each run, whatever happened
					// above.
					frmDataReport.BTN_OK.DialogResult = DialogResult.OK;
				}
			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
			}
		}

		private void setDefaultPrinterToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Opens the default printer dialog with obj, modally.
			DefaultPrinter frmDfltPrinter = new DefaultPrinter(this.obj);
			frmDfltPrinter.ShowDialog();
		}

		private bool CheckOngoingInternetSession(int BoothID)
		{
			// Booths 1 and 2 are judged by whether their Stop buttons are enabled, and any other
			// ID gives false.
			return (BoothID == 1) ? btnStop1.Enabled : (BoothID == 2) && btnStop2.Enabled;
		}

		private void CheckAndCloseOngoingInternetSession(int BoothID)
		{
			// Closing a session runs the Stop handler directly, so it is priced and recorded the
			// same way as a manual stop. IDs other than 1 and 2 are ignored.
			if (BoothID == 1)
				btnStop1_Click(this, EventArgs.Empty);
			else if (BoothID == 2)
				btnStop2_Click(this, EventArgs.Empty);
		}

		// Opens the settings dialog on the given tab, and restarts the SIP application when the
		// dialog asks for it.
		private void ShowSettingsTab(string strTab)
		{
			try
			{
				// The restart flag is cleared before the dialog is shown, so only this showing of
				// the dialog can request a restart.
				objMain.objSettings.IsStartSipApp = false;
				objMain.objSettings.CSSettingstab.SelectTab(strTab);
				objMain.objSettings.ShowDialog();
				// Default values are reloaded from obj after the dialog closes, so changes made in
				// it take effect.
				obj.SetDefaultValues();
			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
				// On failure the method returns early, so the SIP application is not restarted.
				return;
			}
			if (objMain.objSettings.IsStartSipApp)
			{
				// The running SIP application is closed before a new one is started.
				objMain.CloseSIPApp();
				objMain.StartCallshopSIPApp();
			}
		}

		private void voiPProviderToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Each settings entry below checks the user with checkValidUser first, except the
			// admin and register entries.
			if (objMain.checkValidUser())
				ShowSettingsTab("VOIPProvidertab");
		}

		private void gatewaysManagementToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (objMain.checkValidUser())
				ShowSettingsTab("gatewaystab");
		}

		private void ratesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (objMain.checkValidUser())
				ShowSettingsTab("Ratestab");
		}

		private void dataRatesManagementToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (objMain.checkValidUser())
				ShowSettingsTab("TaxCurrencytab");
		}

		private void boothsManagementToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (objMain.checkValidUser())
				ShowSettingsTab("boothstab");
		}

		/// <summary>
		/// Opens the admin tab without the checkValidUser check.
		/// </summary>
		private void adminAccountsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ShowSettingsTab("Admintab");
		}

		/// <summary>
		/// Opens the register tab without the checkValidUser check.
		/// </summary>
		private void registerToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			ShowSettingsTab("registertab");
		}

		private void companyDetailsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (objMain.checkValidUser())
			{
				// The company tab is opened directly, without resetting the restart flag,
				// reloading defaults or restarting the SIP application.
				this.objMain.objSettings.CSSettingstab.SelectTab("companytab");
				objMain.objSettings.ShowDialog();
			}
		}

		private void advanceOptionsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (objMain.checkValidUser())
				ShowSettingsTab("advancetab");
		}

		private void testCallToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Starts a test call through objMain.
			this.objMain.TestCallByCallshop();
		}

		private void lblReportsStarter_Click(object sender, EventArgs e)
		{
			try
			{
				// ExecuteReport already logs its own errors, so this catch handles only what
				// escapes it.
				ExecuteReport();
			}
			catch (Exception Ex)
			{
				CLog.LogException(Ex);
			}
		}

		private void dataReportToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				this.ExecuteDataReport();
			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
			}
		}

		private void paymentsReportToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// Shows the payment report options and opens the matching view.
				ExecutePaymentReport();
			}
			catch (Exception Ex)
			{
				CLog.LogException(Ex);
			}
		}

		private void destinationsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// Shows the destination report options and opens the matching view.
				this.ExecuteDestReport();
			}
			catch (Exception ex1)
			{
				CLog.LogException(ex1);
			}
		}

		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// The exit prompt adds the product's company name from Constants to the localized
				// question.
				if (MessageBox.Show(CMain.ParseXMLTag("ExitMessage") + " " + RALDATEC.Constants.CompanyName + "?",
					CMain.ParseXMLTag("ExitConfirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{

					try
					{
						// Each booth's ongoing call and open internet session is offered for
						// closing before exit. Errors in this loop are swallowed, so exit still
						// goes ahead.
						for (int ck = 1; ck <= objSoftSwitch.BoothsArray.Length; ck++)
						{
							if (CheckForOngoingCallsOnBooth(ck))
							{
								// The prompt's result is ignored here, so answering Cancel for a
								// booth does not stop the exit.
								CheckAndCloseOngoingCalls(ck);
							}

							if (CheckOngoingInternetSession(ck))
							{
								CheckAndCloseOngoingInternetSession(ck);
							}

						}
					}
					catch { }

					DateTime LogOutDateTime = System.DateTime.Now;
					// The operator's session end is logged with the current time before the main
					// thread is closed.
					this.objLogs.SessionEnd(this.UserSessionID, LogOutDateTime);

					objMain.CloseThread();

					// The tray icon is hidden before the process ends, so no stale icon stays in
					// the notification area.
					this.notifyIcon1.Visible = false;
					// Environment.Exit ends the process at once with exit code 1, without going
					// back through the form's normal close path.
					Environment.Exit(1);
				}
			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
			}
		}

		/// <summary>
		/// Same sequence as exit, except that the application is restarted instead of ended, which
		/// brings back the login.
		/// </summary>
		private void logoutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (MessageBox.Show(CMain.ParseXMLTag("LogoutMessage") + "?", CMain.ParseXMLTag("LogoutConfirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					int BoothIndex;
					try
					{
						for (BoothIndex = 1; BoothIndex <= objSoftSwitch.BoothsArray.Length; BoothIndex++)
						{
							if (CheckForOngoingCallsOnBooth(BoothIndex) == true)
								CheckAndCloseOngoingCalls(BoothIndex);
							if (CheckOngoingInternetSession(BoothIndex) == true)
								CheckAndCloseOngoingInternetSession(BoothIndex);
						}
					}
					catch { }

					DateTime dtSessionEnd = System.DateTime.Now;
					objLogs.SessionEnd(UserSessionID, dtSessionEnd);
					objMain.CloseThread();
					Application.Restart();
				}
			}
			catch (Exception ex)
			{ CLog.LogException(ex); }
		}

		/// <summary>
		/// Queries the VoIP account balance from the billing URL, but only for one specific
		/// provider name. Any other provider, or an unreadable provider setting, gets a warning
		/// instead.
		/// </summary>
		private void lblBalanceStarter_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			try
			{
				CConfiguration objConfig = new CConfiguration();
				string VOIPProvider = "";
				string BillingURL = "";
				string BillingUserName = "";
				string BillingPassword = "";
				try
				{
					// If reading the provider setting throws, the provider is treated as empty,
					// and the warning branch runs.
					VOIPProvider = obj.R_VoIPProvider.ToString();
				}
				catch
				{
					VOIPProvider = "";
				}
				if (VOIPProvider.Equals("BeyondPhone"))
				{
					BillingURL = obj.R_AVBURL.ToString();
					if (VOIPProvider.Equals("BeyondPhone"))
					{
						BillingUserName = obj.R_UserName.ToString();
						// The literal text "null" counts as no password. Any other stored value is
						// decrypted first.
						if (!obj.R_Password.ToString().Equals("null"))
							BillingPassword = objConfig.GetDecryptedText(obj.R_Password.ToString());
						else
							BillingPassword = "";
					}

					string strLoaded = "";
					string strmessage = "";
					// strLoaded receives the load status by reference, and the reply body is
					// returned.
					string strRetStringBilling = objConfig.GetBillingURLResult(ref strLoaded, BillingURL, BillingUserName, BillingPassword);

					bool IsShowSuccess = false;
					switch (strLoaded)
					{
						case "OK":
							// The first three characters of the reply are taken as the account
							// status code. A reply shorter than three characters throws, and the
							// outer catch shows a generic error.
							string strAccountstatus = strRetStringBilling.Substring(0, 3);
							switch (strAccountstatus)
							{
								case "190":
									strmessage = CMain.ParseXMLTag("Error190");
									break;
								case "191":
									strmessage = CMain.ParseXMLTag("Error191");
									break;
								case "200":
									IsShowSuccess = true;
									// On 200 the reply is split on commas. Field 3 is shown as the
									// balance, followed by field 1, and fewer than four fields
									// throws into the outer catch.
									string[] strArryResult = strRetStringBilling.Split(new char[] { ',' });
									strmessage = CMain.ParseXMLTag("Balance") + ": " + strArryResult[3].ToString() + " " + strArryResult[1].ToString();
									break;
							}
							break;
						case "404":
							strmessage = CMain.ParseXMLTag("Error101");
							break;
						default:
							strmessage = CMain.ParseXMLTag("ErrorOccured") + " " + CMain.ParseXMLTag("PleaseTryAgain");
							break;

					}
					if (IsShowSuccess == true)
					{
						MessageBox.Show(strmessage, CMain.ParseXMLTag("AccountBalance") + "!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					else
					{
						MessageBox.Show(strmessage, CMain.ParseXMLTag("ErrorOccured"), MessageBoxButtons.OK, MessageBoxIcon.Error);
					}

				}
				else
				{
					MessageBox.Show(CMain.ParseXMLTag("BalanceMessage"), CMain.ParseXMLTag("AccountBalance") + "!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			catch
			{
				MessageBox.Show(CMain.ParseXMLTag("ErrorOccured") + " " + CMain.ParseXMLTag("PleaseTryAgain"), CMain.ParseXMLTag("ErrorOccured"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			// The cursor is reset after the try, so it returns to normal even after an error
			// message.
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Shows the calls report options and, on OK, opens the calls report view as report type 1.
		/// The view gets the range, user, booth, called number, destination, provider, filter and
		/// operator.
		/// </summary>
		public void ExecuteReport()
		{
			UsageReport objDlg = null;
			try
			{
				objDlg = new UsageReport(objMain.softswitch.BoothsArray.Length.ToString());
				objDlg.StartPosition = FormStartPosition.CenterScreen;
				if (DialogResult.OK == objDlg.ShowDialog())
				{
					// A LastDays of -1 reopens the options recursively, and this call then goes on
					// with its own dialog's values.
					if (objDlg.m_objUsageRep.LastDays == -1)
					{
						ExecuteReport();
					}
					if (objDlg.BTN_OK.DialogResult == DialogResult.OK)
					{
						CLog.LogMessage(DateTime.Now.ToString() + ":Start Calls Report");
						m_objUsagerep = objDlg.m_objUsageRep;
						this.Cursor = Cursors.WaitCursor;
						if (m_objUsagerep.IsUsageReport)
						{
							CallsReportView objFrm = new CallsReportView();
							m_objUsagerep.setDateToAndDateFrom();

							objFrm.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
							objFrm.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
							objFrm.m_UserName = m_objUsagerep.UserName.ToString();
							objFrm.m_BoothName = m_objUsagerep.BoothName.ToString();
							objFrm.m_CalledNumbr = m_objUsagerep.CalledNumber.ToString();
							objFrm.m_DestName = m_objUsagerep.DestName.ToString();
							objFrm.m_Provider = m_objUsagerep.Provider.ToString();
							objFrm.m_ShowCalls = m_objUsagerep.ShowCalls.ToString();
							objFrm.m_Operatorid = m_objUsagerep.OperatorName.ToString();
							if (m_objUsagerep.AllDays.Equals("5000"))
							{
								objFrm.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
							}

							objFrm.m_nReportType = 1;
							objFrm.StartPosition = FormStartPosition.CenterParent;
							this.Cursor = Cursors.Default;
							try
							{
								objFrm.ShowDialog();
							}
							catch (Exception expt)
							{
								CLog.LogException(expt);
							}

						}

					}
					objDlg.BTN_OK.DialogResult = DialogResult.OK;
				}
			}
			catch (Exception expt)
			{
				CLog.LogException(expt);
			}

		}

		/// <summary>
		/// Shows the payment report options. A "Call" report type opens the payments view and
		/// "Data" opens the data payment view, both as report type 2, and any other type opens
		/// nothing.
		/// </summary>
		public void ExecutePaymentReport()
		{
			Payment_Report objDlg = null;
			try
			{
				objDlg = new Payment_Report(objMain.softswitch.BoothsArray.Length.ToString());
				objDlg.StartPosition = FormStartPosition.CenterScreen;
				if (DialogResult.OK == objDlg.ShowDialog())
				{
					if (objDlg.m_objUsageRep.LastDays == -1)
					{
						ExecutePaymentReport();
					}

					if (objDlg.BTN_OK.DialogResult == DialogResult.OK)
					{
						CLog.LogMessage(DateTime.Now.ToString() + ":Start Payment Report");
						m_objUsagerep = objDlg.m_objUsageRep;
						this.Cursor = Cursors.WaitCursor;
						if (m_objUsagerep.IsPaymentReport)
						{
							if (m_objUsagerep.ReportType == "Call")
							{
								PaymentsReportView objFrm = new PaymentsReportView();
								m_objUsagerep.setDateToAndDateFrom();
								m_objUsagerep.setDateToAndDateFrom();

								objFrm.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
								objFrm.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
								objFrm.m_UserName = m_objUsagerep.UserName.ToString();
								objFrm.m_BoothName = m_objUsagerep.BoothName.ToString();
								if (m_objUsagerep.AllDays.Equals("5000"))
								{
									objFrm.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
								}

								objFrm.m_nReportType = 2;
								objFrm.StartPosition = FormStartPosition.CenterParent;
								this.Cursor = Cursors.Default;
								objFrm.ShowDialog();
							}
							else if (m_objUsagerep.ReportType == "Data")
							{
								DataPaymentReport objFrm = new DataPaymentReport();
								m_objUsagerep.setDateToAndDateFrom();
								m_objUsagerep.setDateToAndDateFrom();

								objFrm.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
								objFrm.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
								objFrm.m_UserName = m_objUsagerep.UserName.ToString();
								objFrm.m_BoothName = m_objUsagerep.BoothName.ToString();
								if (m_objUsagerep.AllDays.Equals("5000"))
								{
									objFrm.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
								}

								objFrm.m_nReportType = 2;
								objFrm.StartPosition = FormStartPosition.CenterParent;
								this.Cursor = Cursors.Default;
								objFrm.ShowDialog();
							}

						}
					}
					objDlg.BTN_OK.DialogResult = DialogResult.OK;
				}
			}
			catch (Exception expt)
			{
				CLog.LogException(expt);
			}

		}

		/// <summary>
		/// Shows the destination report options. Report types "Call", "Data" and "Others" each open
		/// their own view as report type 3, with only the call view receiving destination, prefix
		/// and provider.
		/// </summary>
		public void ExecuteDestReport()
		{
			try
			{
				DestinationReport objDestRep = new DestinationReport();
				objDestRep.StartPosition = FormStartPosition.CenterScreen;

				if (DialogResult.OK == objDestRep.ShowDialog())
				{
					if (objDestRep.m_objUsageRep.LastDays == -1)
					{
						this.ExecuteDestReport();
					}

					if (objDestRep.BTN_OK.DialogResult == DialogResult.OK)
					{

						RALDATEC.CLog.LogMessage(DateTime.Now.ToString() + ":Start Dest Report");

						m_objUsagerep = objDestRep.m_objUsageRep;

						this.Cursor = Cursors.WaitCursor;

						if (m_objUsagerep.IsDestReport)
						{
							if (this.m_objUsagerep.ReportType == "Call")
							{
								DestReport objfrmDestReport = new DestReport();
								m_objUsagerep.setDateToAndDateFrom();

								objfrmDestReport.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
								objfrmDestReport.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
								objfrmDestReport.m_DestName = m_objUsagerep.DestName.ToString();
								objfrmDestReport.m_Prefix = m_objUsagerep.Prefix.ToString();
								objfrmDestReport.m_Provider = m_objUsagerep.Provider.ToString();

								if (m_objUsagerep.AllDays.Equals("5000"))
								{
									objfrmDestReport.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
								}

								objfrmDestReport.m_nReportType = 3;
								objfrmDestReport.StartPosition = FormStartPosition.CenterParent;
								this.Cursor = Cursors.Default;

								try
								{
									objfrmDestReport.ShowDialog();
								}
								catch (Exception ee)
								{
									MessageBox.Show(ee.Message);
								}
							}
							else if (this.m_objUsagerep.ReportType == "Data")
							{
								DataPaymentReport objfrmDataPayRep = new DataPaymentReport();
								m_objUsagerep.setDateToAndDateFrom();

								m_objUsagerep.setDateToAndDateFrom();

								objfrmDataPayRep.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
								objfrmDataPayRep.m_strTimeTo = m_objUsagerep.TimeTo.ToString();

								if (m_objUsagerep.AllDays.Equals("5000"))
								{
									objfrmDataPayRep.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
								}

								objfrmDataPayRep.m_nReportType = 3;
								objfrmDataPayRep.StartPosition = FormStartPosition.CenterParent;
								this.Cursor = Cursors.Default;

								objfrmDataPayRep.ShowDialog();
							}
							else if (this.m_objUsagerep.ReportType == "Others")
							{
								OthersProfitandLossReport frmOthersReport = new OthersProfitandLossReport();
								m_objUsagerep.setDateToAndDateFrom();
								frmOthersReport.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
								frmOthersReport.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
								if (m_objUsagerep.AllDays.Equals("5000"))
								{
									frmOthersReport.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
								}
								frmOthersReport.m_nReportType = 3;
								frmOthersReport.StartPosition = FormStartPosition.CenterParent;
								this.Cursor = Cursors.Default;
								frmOthersReport.ShowDialog();
							}
						}
					}
					else
					{
						// Here BTN_OK's DialogResult is reset only when it was not OK, unlike the
						// other report methods.
						objDestRep.BTN_OK.DialogResult = DialogResult.OK;

					}
				}
			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
			}
		}

		/// <summary>
		/// Opens the installation manual, with the same error handling as the device manual.
		/// </summary>
		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			try
			{
				System.Diagnostics.Process.Start(Constants.InstallationManual);
			}
			catch(Exception pe)
			{
				if (pe.Message.CompareTo("The system cannot find the file specified")==0)
				{
					MessageBox.Show("File not found.","Error!",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
				else
				{
					MessageBox.Show("It seems that Adobe Acrobat is not installed at your machine.\nPlease install it first to view the configuration settings.","Adobe Acrobat!",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
			}
		}
	}
}
