/*
 * Handles the booth buttons for booths 13 to 16, plus one menu item that opens the user session
 * report. Each booth has three handlers. Hover and leave swap skin images on the booth's three
 * picture sets. A click closes any ongoing calls, stops a running data session and charges it,
 * then settles the booth's unpaid calls, data and orders through the CallsStatus dialog. The four
 * click handlers differ only in booth number and controls, and they share the tax1 and tax2 fields
 * and the single orders grid in objPOrders. The menu handler runs ExecuteSessionReport, which can
 * reopen its own picker before showing the report view.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using RALDATEC;
using Microsoft.Win32;

namespace SynoLor
{
	public partial class AVB24 : Form
	{
		/// <summary>
		/// Booth 13 click. The order of steps matters: ongoing calls are settled first, then a
		/// running data session is stopped and charged, and only then are the unpaid totals read.
		/// That way, whatever NetEndHandler records for the session is done before the check. Any
		/// exception stops the sequence where it was thrown and is logged, so controls already
		/// changed stay as they are.
		/// </summary>
		private void BC13_Mid_Click(object sender, EventArgs e)
		{
			try
			{
				// Shows the pressed state on all three picture sets: plain, "O" and "_1". Indices
				// 3, 11 and 2 of m_ClickedImages are the starter, end and middle pieces; the hover
				// and leave handlers use other indices from other arrays.
				this.BC13_Starter.Image = this.m_objSkin.m_ClickedImages[3];
				this.BC13_END.Image = this.m_objSkin.m_ClickedImages[11];
				this.BC13_Mid.Image = this.m_objSkin.m_ClickedImages[2];
				this.BC13_1_Starter.Image = this.m_objSkin.m_ClickedImages[3];
				this.BC13_1_END.Image = this.m_objSkin.m_ClickedImages[11];
				this.BC13_1_Mid.Image = this.m_objSkin.m_ClickedImages[2];
				this.BC13_StarterO.Image = this.m_objSkin.m_ClickedImages[3];
				this.BC13_ENDO.Image = this.m_objSkin.m_ClickedImages[11];
				this.BC13_MidO.Image = this.m_objSkin.m_ClickedImages[2];
				string text = this.lblBooth13.Text;
				// CheckAndCloseOngoingCalls is consulted only when a call is in progress, and its
				// result is compared as text. "Cancel" ends the whole click with the pressed
				// images left in place. "Yes" resets the booth's timer, clears its call history,
				// then blocks for one second before continuing. Any other result continues without
				// those resets.
				if (this.CheckForOngoingCallsOnBooth(13))
				{
					string text2 = this.CheckAndCloseOngoingCalls(13).ToString();
					if (text2.Equals("Cancel"))
					{
						return;
					}
					if (text2.Equals("Yes"))
					{
						this.InitializeTimer(13);
						this.Booth13_CallHistory.Text = "";
						Thread.Sleep(1000);
					}
				}
				// An enabled Stop button marks a running data session. Disabling it and enabling
				// Start flips the pair back to idle, and dTimer13 stops counting.
				if (this.btnStop13.Enabled)
				{
					this.btnStop13.Enabled = false;
					this.btnStart13.Enabled = true;
					this.dTimer13.Enabled = false;
					// Adds this session's seconds to the running total before anything is charged.
					// For example, with a total of 120 and 45 elapsed, the total becomes 165.
					this.TotalTime13 += int.Parse(this.ElapsedSeconds13.ToString());
					// The label shows dTime13's time of day advanced by the whole total. From a
					// midnight base, 165 seconds reads 00:02:45. Only the time of day is
					// formatted, so totals of a day or more show just the part past whole days.
					this.ElapsedTime13 = this.dTime13.AddSeconds(double.Parse(this.TotalTime13.ToString()));
					this.lblSerfingTime13.Text = this.ElapsedTime13.ToString("HH:mm:ss");
					this.lblDataTimer13.ForeColor = Color.Black;
					this.lblDataTimer13.Text = "00:00:00";
					this.lblc38.Visible = false;
					this.lbli38.Visible = false;
					this.lblo38.Visible = false;
					// The same total seconds feed two calls. DataRating gives the tax figure from
					// the two intervals and the provider rate. CalculateDataRate gives the
					// customer amount as text from the hourly rate and also writes the shared tax1
					// and tax2 fields by reference.
					decimal tax = this.objSoftSwitch.DataRating(int.Parse(this.TotalTime13.ToString()), this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, this.objDataRate.DataRate_ProviderRate);
					this.lblSerfingAmount13.Text = this.objSoftSwitch.CalculateDataRate(int.Parse(this.TotalTime13.ToString()), this.objDataRate.DataRate_RatePerHour, this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, ref this.tax1, ref this.tax2);
					// The amount is read back from the label text, so it must parse as a decimal
					// in the current culture. A format error here lands in the catch and skips the
					// unpaid step.
					this.NetEndHandler(13, this.TotalTime13, decimal.Parse(this.lblSerfingAmount13.Text.Trim()), tax);
				}
				// The "no unpaid calls" message appears only when all three are empty: the unpaid
				// call count is zero and both the data amount and the orders are zero or less. Any
				// positive amount or any unpaid call opens the settlement dialog instead.
				if (this.AnyUnpaidCalls(13) == 0 && this.objSoftSwitch.GetBoothObjectByID(13).UnpaidDataAmnt <= 0m && this.objSoftSwitch.GetBoothObjectByID(13).UnpaidOrders <= 0m)
				{
					MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + " 13", CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
				{
					// The dialog gets the booth's unpaid data and order amounts, its display name
					// and number. Prepaid booths also get the balance label text as the remaining
					// amount.
					CallsStatus callsStatus = new CallsStatus(this.objMain);
					callsStatus.strBoothName = "";
					callsStatus.UnpaidDataAmount = this.objSoftSwitch.GetBoothObjectByID(13).UnpaidDataAmnt;
					callsStatus.UnpaidOrders = this.objSoftSwitch.GetBoothObjectByID(13).UnpaidOrders;
					callsStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
					callsStatus.strBoothName = this.Booth13_Name.Text;
					// Prepaid is detected by comparing the type label with the localized "Prepaid"
					// text, so the label must hold exactly that translated string.
					if (this.lblBooth13Type.Text == CMain.ParseXMLTag("Prepaid"))
					{
						callsStatus.IsPrepaid = true;
						callsStatus.RemainingAmount = this.lblBooth13Balance.Text;
					}
					callsStatus.nBoothNumber = 13;
					// Modal, so the code below runs only after the dialog closes. Its
					// m_paymentReceived flag selects between a full reset and a refresh of the
					// order total.
					callsStatus.ShowDialog();
					if (callsStatus.m_paymentReceived)
					{
						// Paid: booth values, the time and amount labels, and the running total
						// are all zeroed, so the next session starts from nothing. The orders grid
						// is unbound here, and that grid is shared by every booth.
						this.objSoftSwitch.ResetBoothValues(13);
						this.lblSerfingAmount13.Text = "0.00";
						this.lblSerfingTime13.Text = "00:00:00";
						this.TotalTime13 = 0;
						this.dTimer13.AutoReset = true;
						this.lblsum13.Text = "0.00";
						this.objPOrders.dataGridView1.DataSource = null;
						this.StopTimer(13);
						this.PopulateUnPaidCalls(13, "");
						// Call history is cleared only when it holds the localized
						// "LastCallDetails" text. Other history text is kept.
						if (this.Booth13_CallHistory.Text.Length > 0 && this.Booth13_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
						{
							this.InitializeTimer(13);
							this.Booth13_CallHistory.Text = "";
						}
						// The prepaid balance is zeroed before UpdateBalance24Booths runs, so that
						// refresh reads zero for this booth.
						this.objSoftSwitch.GetBoothObjectByID(13).PrepaidBalance = 0m;
						this.UpdateBalance24Booths(13);
					}
					else
					{
						// Not paid: the order total is rounded to CMain.decimalpoint places.
						// Math.Round rounds halves to even, so with 2 places 12.345 shows as 12.34
						// and 12.355 as 12.36.
						this.lblsum13.Text = Math.Round(this.objSoftSwitch.GetBoothObjectByID(13).UnpaidOrders, CMain.decimalpoint).ToString();
						// oTimer13 runs only while orders remain unpaid. With none left,
						// StopTimer(13) takes its place.
						if (this.objSoftSwitch.GetBoothObjectByID(13).UnpaidOrders > 0m)
						{
							this.oTimer13.Enabled = true;
						}
						else
						{
							this.StopTimer(13);
						}
					}
				}
			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
			}
		}

		/// <summary>
		/// Booth 13 hover: sets indices 2, 0 and 1 of m_OverImages as starter, end and middle on
		/// all three picture sets, so they highlight together.
		/// </summary>
		private void BC13_Mid_MouseEnter(object sender, EventArgs e)
		{
			try
			{
				this.BC13_Starter.Image = this.m_objSkin.m_OverImages[2];
				this.BC13_END.Image = this.m_objSkin.m_OverImages[0];
				this.BC13_Mid.Image = this.m_objSkin.m_OverImages[1];
				this.BC13_StarterO.Image = this.m_objSkin.m_OverImages[2];
				this.BC13_ENDO.Image = this.m_objSkin.m_OverImages[0];
				this.BC13_MidO.Image = this.m_objSkin.m_OverImages[1];
				this.BC13_1_Starter.Image = this.m_objSkin.m_OverImages[2];
				this.BC13_1_END.Image = this.m_objSkin.m_OverImages[0];
				this.BC13_1_Mid.Image = this.m_objSkin.m_OverImages[1];
			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
			}
		}

		/// <summary>
		/// Booth 13 leave: restores the idle pieces, indices 4, 2 and 3 of m_rd8boothImages, on all
		/// three sets. These are the same images the pressed state replaces.
		/// </summary>
		private void BC13_Mid_MouseLeave(object sender, EventArgs e)
		{
			try
			{
				this.BC13_Starter.Image = this.m_objSkin.m_rd8boothImages[4];
				this.BC13_END.Image = this.m_objSkin.m_rd8boothImages[2];
				this.BC13_Mid.Image = this.m_objSkin.m_rd8boothImages[3];
				this.BC13_StarterO.Image = this.m_objSkin.m_rd8boothImages[4];
				this.BC13_ENDO.Image = this.m_objSkin.m_rd8boothImages[2];
				this.BC13_MidO.Image = this.m_objSkin.m_rd8boothImages[3];
				this.BC13_1_Starter.Image = this.m_objSkin.m_rd8boothImages[4];
				this.BC13_1_END.Image = this.m_objSkin.m_rd8boothImages[2];
				this.BC13_1_Mid.Image = this.m_objSkin.m_rd8boothImages[3];
			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
			}
		}

		/// <summary>
		/// Booth 14 click, the same sequence as booth 13 with booth 14's controls. The session
		/// indicator labels for this booth are lblc41, lbli41 and lblo41.
		/// </summary>
		private void BC14_Mid_Click(object sender, EventArgs e)
		{
			try
			{
				this.BC14_Starter.Image = this.m_objSkin.m_ClickedImages[3];
				this.BC14_END.Image = this.m_objSkin.m_ClickedImages[11];
				this.BC14_Mid.Image = this.m_objSkin.m_ClickedImages[2];
				this.BC14_StarterO.Image = this.m_objSkin.m_ClickedImages[3];
				this.BC14_ENDO.Image = this.m_objSkin.m_ClickedImages[11];
				this.BC14_MidO.Image = this.m_objSkin.m_ClickedImages[2];
				this.BC14_1_Starter.Image = this.m_objSkin.m_ClickedImages[3];
				this.BC14_1_END.Image = this.m_objSkin.m_ClickedImages[11];
				this.BC14_1_Mid.Image = this.m_objSkin.m_ClickedImages[2];
				string text = this.lblBooth14.Text;
				// A "Cancel" result returns before the data session or unpaid amounts are touched.
				if (this.CheckForOngoingCallsOnBooth(14))
				{
					string text2 = this.CheckAndCloseOngoingCalls(14).ToString();
					if (text2.Equals("Cancel"))
					{
						return;
					}
					if (text2.Equals("Yes"))
					{
						this.InitializeTimer(14);
						this.Booth14_CallHistory.Text = "";
						Thread.Sleep(1000);
					}
				}
				if (this.btnStop14.Enabled)
				{
					this.btnStop14.Enabled = false;
					this.btnStart14.Enabled = true;
					this.dTimer14.Enabled = false;
					// The total grows by the elapsed seconds before both rating calls read it, so
					// both see the same figure.
					this.TotalTime14 += int.Parse(this.ElapsedSeconds14.ToString());
					this.ElapsedTime14 = this.dTime14.AddSeconds(double.Parse(this.TotalTime14.ToString()));
					this.lblSerfingTime14.Text = this.ElapsedTime14.ToString("HH:mm:ss");
					this.lblDataTimer14.ForeColor = Color.Black;
					this.lblDataTimer14.Text = "00:00:00";
					this.lblc41.Visible = false;
					this.lbli41.Visible = false;
					this.lblo41.Visible = false;
					decimal tax = this.objSoftSwitch.DataRating(int.Parse(this.TotalTime14.ToString()), this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, this.objDataRate.DataRate_ProviderRate);
					// tax1 and tax2 are form-wide fields, so each booth's charge overwrites the
					// values left by the previous one.
					this.lblSerfingAmount14.Text = this.objSoftSwitch.CalculateDataRate(int.Parse(this.TotalTime14.ToString()), this.objDataRate.DataRate_RatePerHour, this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, ref this.tax1, ref this.tax2);
					this.NetEndHandler(14, this.TotalTime14, decimal.Parse(this.lblSerfingAmount14.Text.Trim()), tax);
				}
				// All three totals must be empty for the message. Otherwise the settlement dialog
				// opens.
				if (this.AnyUnpaidCalls(14) == 0 && this.objSoftSwitch.GetBoothObjectByID(14).UnpaidDataAmnt <= 0m && this.objSoftSwitch.GetBoothObjectByID(14).UnpaidOrders <= 0m)
				{
					MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + " 14", CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
				{
					CallsStatus callsStatus = new CallsStatus(this.objMain);
					callsStatus.strBoothName = "";
					callsStatus.UnpaidDataAmount = this.objSoftSwitch.GetBoothObjectByID(14).UnpaidDataAmnt;
					callsStatus.UnpaidOrders = this.objSoftSwitch.GetBoothObjectByID(14).UnpaidOrders;
					callsStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
					callsStatus.strBoothName = this.Booth14_Name.Text;
					if (this.lblBooth14Type.Text == CMain.ParseXMLTag("Prepaid"))
					{
						callsStatus.IsPrepaid = true;
						callsStatus.RemainingAmount = this.lblBooth14Balance.Text;
					}
					callsStatus.nBoothNumber = 14;
					callsStatus.ShowDialog();
					// After payment the booth is reset the same way as booth 13, including
					// unbinding the shared orders grid.
					if (callsStatus.m_paymentReceived)
					{
						this.objSoftSwitch.ResetBoothValues(14);
						this.lblSerfingAmount14.Text = "0.00";
						this.lblSerfingTime14.Text = "00:00:00";
						this.TotalTime14 = 0;
						this.dTimer14.AutoReset = true;
						this.lblsum14.Text = "0.00";
						this.objPOrders.dataGridView1.DataSource = null;
						this.StopTimer(14);
						this.PopulateUnPaidCalls(14, "");
						if (this.Booth14_CallHistory.Text.Length > 0 && this.Booth14_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
						{
							this.InitializeTimer(14);
							this.Booth14_CallHistory.Text = "";
						}
						this.objSoftSwitch.GetBoothObjectByID(14).PrepaidBalance = 0m;
						this.UpdateBalance24Booths(14);
					}
					else
					{
						// Unpaid orders stay on the label, rounded to CMain.decimalpoint places,
						// and oTimer14 is enabled when they are above zero.
						this.lblsum14.Text = Math.Round(this.objSoftSwitch.GetBoothObjectByID(14).UnpaidOrders, CMain.decimalpoint).ToString();
						if (this.objSoftSwitch.GetBoothObjectByID(14).UnpaidOrders > 0m)
						{
							this.oTimer14.Enabled = true;
						}
						else
						{
							this.StopTimer(14);
						}
					}
				}
			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
			}
		}

		/// <summary>
		/// Booth 14 hover, with the same image indices as booth 13.
		/// </summary>
		private void BC14_Mid_MouseEnter(object sender, EventArgs e)
		{
			try
			{
				this.BC14_Starter.Image = this.m_objSkin.m_OverImages[2];
				this.BC14_END.Image = this.m_objSkin.m_OverImages[0];
				this.BC14_Mid.Image = this.m_objSkin.m_OverImages[1];
				this.BC14_StarterO.Image = this.m_objSkin.m_OverImages[2];
				this.BC14_ENDO.Image = this.m_objSkin.m_OverImages[0];
				this.BC14_MidO.Image = this.m_objSkin.m_OverImages[1];
				this.BC14_1_Starter.Image = this.m_objSkin.m_OverImages[2];
				this.BC14_1_END.Image = this.m_objSkin.m_OverImages[0];
				this.BC14_1_Mid.Image = this.m_objSkin.m_OverImages[1];
			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
			}
		}

		/// <summary>
		/// Booth 14 leave restores the idle images.
		/// </summary>
		private void BC14_Mid_MouseLeave(object sender, EventArgs e)
		{
			try
			{
				this.BC14_Starter.Image = this.m_objSkin.m_rd8boothImages[4];
				this.BC14_END.Image = this.m_objSkin.m_rd8boothImages[2];
				this.BC14_Mid.Image = this.m_objSkin.m_rd8boothImages[3];
				this.BC14_StarterO.Image = this.m_objSkin.m_rd8boothImages[4];
				this.BC14_ENDO.Image = this.m_objSkin.m_rd8boothImages[2];
				this.BC14_MidO.Image = this.m_objSkin.m_rd8boothImages[3];
				this.BC14_1_Starter.Image = this.m_objSkin.m_rd8boothImages[4];
				this.BC14_1_END.Image = this.m_objSkin.m_rd8boothImages[2];
				this.BC14_1_Mid.Image = this.m_objSkin.m_rd8boothImages[3];
			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
			}
		}

		/// <summary>
		/// Booth 15 click, the same flow with booth 15's controls and indicator labels lblc44,
		/// lbli44 and lblo44.
		/// </summary>
		private void BC15_Mid_Click(object sender, EventArgs e)
		{
			try
			{
				this.BC15_Starter.Image = this.m_objSkin.m_ClickedImages[3];
				this.BC15_END.Image = this.m_objSkin.m_ClickedImages[11];
				this.BC15_Mid.Image = this.m_objSkin.m_ClickedImages[2];
				this.BC15_StarterO.Image = this.m_objSkin.m_ClickedImages[3];
				this.BC15_ENDO.Image = this.m_objSkin.m_ClickedImages[11];
				this.BC15_MidO.Image = this.m_objSkin.m_ClickedImages[2];
				this.BC15_1_Starter.Image = this.m_objSkin.m_ClickedImages[3];
				this.BC15_1_END.Image = this.m_objSkin.m_ClickedImages[11];
				this.BC15_1_Mid.Image = this.m_objSkin.m_ClickedImages[2];
				string text = this.lblBooth15.Text;
				// A "Yes" result resets booth 15's timer and history and pauses one second.
				// "Cancel" aborts the click.
				if (this.CheckForOngoingCallsOnBooth(15))
				{
					string text2 = this.CheckAndCloseOngoingCalls(15).ToString();
					if (text2.Equals("Cancel"))
					{
						return;
					}
					if (text2.Equals("Yes"))
					{
						this.InitializeTimer(15);
						this.Booth15_CallHistory.Text = "";
						Thread.Sleep(1000);
					}
				}
				if (this.btnStop15.Enabled)
				{
					this.btnStop15.Enabled = false;
					this.btnStart15.Enabled = true;
					this.dTimer15.Enabled = false;
					// For example, a total of 600 plus 30 elapsed seconds charges 630 seconds.
					this.TotalTime15 += int.Parse(this.ElapsedSeconds15.ToString());
					this.ElapsedTime15 = this.dTime15.AddSeconds(double.Parse(this.TotalTime15.ToString()));
					this.lblSerfingTime15.Text = this.ElapsedTime15.ToString("HH:mm:ss");
					this.lblDataTimer15.ForeColor = Color.Black;
					this.lblDataTimer15.Text = "00:00:00";
					this.lblc44.Visible = false;
					this.lbli44.Visible = false;
					this.lblo44.Visible = false;
					decimal tax = this.objSoftSwitch.DataRating(int.Parse(this.TotalTime15.ToString()), this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, this.objDataRate.DataRate_ProviderRate);
					this.lblSerfingAmount15.Text = this.objSoftSwitch.CalculateDataRate(int.Parse(this.TotalTime15.ToString()), this.objDataRate.DataRate_RatePerHour, this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, ref this.tax1, ref this.tax2);
					// NetEndHandler receives the booth number, total seconds, parsed amount and
					// tax, in that order.
					this.NetEndHandler(15, this.TotalTime15, decimal.Parse(this.lblSerfingAmount15.Text.Trim()), tax);
				}
				// The dialog opens when any of the unpaid calls, data amount or orders is present.
				if (this.AnyUnpaidCalls(15) == 0 && this.objSoftSwitch.GetBoothObjectByID(15).UnpaidDataAmnt <= 0m && this.objSoftSwitch.GetBoothObjectByID(15).UnpaidOrders <= 0m)
				{
					MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + " 15", CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
				{
					CallsStatus callsStatus = new CallsStatus(this.objMain);
					callsStatus.strBoothName = "";
					callsStatus.UnpaidDataAmount = this.objSoftSwitch.GetBoothObjectByID(15).UnpaidDataAmnt;
					callsStatus.UnpaidOrders = this.objSoftSwitch.GetBoothObjectByID(15).UnpaidOrders;
					callsStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
					callsStatus.strBoothName = this.Booth15_Name.Text;
					if (this.lblBooth15Type.Text == CMain.ParseXMLTag("Prepaid"))
					{
						callsStatus.IsPrepaid = true;
						callsStatus.RemainingAmount = this.lblBooth15Balance.Text;
					}
					callsStatus.nBoothNumber = 15;
					callsStatus.ShowDialog();
					// The payment flag comes from the dialog after it closes.
					if (callsStatus.m_paymentReceived)
					{
						this.objSoftSwitch.ResetBoothValues(15);
						this.lblSerfingAmount15.Text = "0.00";
						this.lblSerfingTime15.Text = "00:00:00";
						this.TotalTime15 = 0;
						this.dTimer15.AutoReset = true;
						this.lblsum15.Text = "0.00";
						this.objPOrders.dataGridView1.DataSource = null;
						this.StopTimer(15);
						this.PopulateUnPaidCalls(15, "");
						if (this.Booth15_CallHistory.Text.Length > 0 && this.Booth15_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
						{
							this.InitializeTimer(15);
							this.Booth15_CallHistory.Text = "";
						}
						this.objSoftSwitch.GetBoothObjectByID(15).PrepaidBalance = 0m;
						this.UpdateBalance24Booths(15);
					}
					else
					{
						// Remaining orders are rounded for display only; the booth object keeps
						// the unrounded value.
						this.lblsum15.Text = Math.Round(this.objSoftSwitch.GetBoothObjectByID(15).UnpaidOrders, CMain.decimalpoint).ToString();
						if (this.objSoftSwitch.GetBoothObjectByID(15).UnpaidOrders > 0m)
						{
							this.oTimer15.Enabled = true;
						}
						else
						{
							this.StopTimer(15);
						}
					}
				}
			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
			}
		}

		/// <summary>
		/// Booth 15 hover.
		/// </summary>
		private void BC15_Mid_MouseEnter(object sender, EventArgs e)
		{
			try
			{
				this.BC15_Starter.Image = this.m_objSkin.m_OverImages[2];
				this.BC15_END.Image = this.m_objSkin.m_OverImages[0];
				this.BC15_Mid.Image = this.m_objSkin.m_OverImages[1];
				this.BC15_StarterO.Image = this.m_objSkin.m_OverImages[2];
				this.BC15_ENDO.Image = this.m_objSkin.m_OverImages[0];
				this.BC15_MidO.Image = this.m_objSkin.m_OverImages[1];
				this.BC15_1_Starter.Image = this.m_objSkin.m_OverImages[2];
				this.BC15_1_END.Image = this.m_objSkin.m_OverImages[0];
				this.BC15_1_Mid.Image = this.m_objSkin.m_OverImages[1];
			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
			}
		}

		/// <summary>
		/// Booth 15 leave.
		/// </summary>
		private void BC15_Mid_MouseLeave(object sender, EventArgs e)
		{
			try
			{
				this.BC15_Starter.Image = this.m_objSkin.m_rd8boothImages[4];
				this.BC15_END.Image = this.m_objSkin.m_rd8boothImages[2];
				this.BC15_Mid.Image = this.m_objSkin.m_rd8boothImages[3];
				this.BC15_StarterO.Image = this.m_objSkin.m_rd8boothImages[4];
				this.BC15_ENDO.Image = this.m_objSkin.m_rd8boothImages[2];
				this.BC15_MidO.Image = this.m_objSkin.m_rd8boothImages[3];
				this.BC15_1_Starter.Image = this.m_objSkin.m_rd8boothImages[4];
				this.BC15_1_END.Image = this.m_objSkin.m_rd8boothImages[2];
				this.BC15_1_Mid.Image = this.m_objSkin.m_rd8boothImages[3];
			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
			}
		}

		/// <summary>
		/// Booth 16 click, the same flow with booth 16's controls and indicator labels lblc47,
		/// lbli47 and lblo47.
		/// </summary>
		private void BC16_Mid_Click(object sender, EventArgs e)
		{
			try
			{
				this.BC16_Starter.Image = this.m_objSkin.m_ClickedImages[3];
				this.BC16_END.Image = this.m_objSkin.m_ClickedImages[11];
				this.BC16_Mid.Image = this.m_objSkin.m_ClickedImages[2];
				this.BC16_StarterO.Image = this.m_objSkin.m_ClickedImages[3];
				this.BC16_ENDO.Image = this.m_objSkin.m_ClickedImages[11];
				this.BC16_MidO.Image = this.m_objSkin.m_ClickedImages[2];
				this.BC16_1_Starter.Image = this.m_objSkin.m_ClickedImages[3];
				this.BC16_1_END.Image = this.m_objSkin.m_ClickedImages[11];
				this.BC16_1_Mid.Image = this.m_objSkin.m_ClickedImages[2];
				string text = this.lblBooth16.Text;
				if (this.CheckForOngoingCallsOnBooth(16))
				{
					string text2 = this.CheckAndCloseOngoingCalls(16).ToString();
					if (text2.Equals("Cancel"))
					{
						return;
					}
					if (text2.Equals("Yes"))
					{
						this.InitializeTimer(16);
						this.Booth16_CallHistory.Text = "";
						Thread.Sleep(1000);
					}
				}
				// A running session is stopped and charged here before the unpaid check.
				if (this.btnStop16.Enabled)
				{
					this.btnStop16.Enabled = false;
					this.btnStart16.Enabled = true;
					this.dTimer16.Enabled = false;
					this.TotalTime16 += int.Parse(this.ElapsedSeconds16.ToString());
					this.ElapsedTime16 = this.dTime16.AddSeconds(double.Parse(this.TotalTime16.ToString()));
					this.lblSerfingTime16.Text = this.ElapsedTime16.ToString("HH:mm:ss");
					this.lblDataTimer16.ForeColor = Color.Black;
					this.lblDataTimer16.Text = "00:00:00";
					this.lblc47.Visible = false;
					this.lbli47.Visible = false;
					this.lblo47.Visible = false;
					decimal tax = this.objSoftSwitch.DataRating(int.Parse(this.TotalTime16.ToString()), this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, this.objDataRate.DataRate_ProviderRate);
					this.lblSerfingAmount16.Text = this.objSoftSwitch.CalculateDataRate(int.Parse(this.TotalTime16.ToString()), this.objDataRate.DataRate_RatePerHour, this.objDataRate.DataRate_FirstInterval, this.objDataRate.DataRate_SecondInterval, ref this.tax1, ref this.tax2);
					// The charged amount comes back through lblSerfingAmount16 and must parse as a
					// decimal.
					this.NetEndHandler(16, this.TotalTime16, decimal.Parse(this.lblSerfingAmount16.Text.Trim()), tax);
				}
				// With nothing unpaid, only the message box shows and no state changes.
				if (this.AnyUnpaidCalls(16) == 0 && this.objSoftSwitch.GetBoothObjectByID(16).UnpaidDataAmnt <= 0m && this.objSoftSwitch.GetBoothObjectByID(16).UnpaidOrders <= 0m)
				{
					MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + " 16", CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
				{
					CallsStatus callsStatus = new CallsStatus(this.objMain);
					callsStatus.strBoothName = "";
					callsStatus.UnpaidDataAmount = this.objSoftSwitch.GetBoothObjectByID(16).UnpaidDataAmnt;
					callsStatus.UnpaidOrders = this.objSoftSwitch.GetBoothObjectByID(16).UnpaidOrders;
					callsStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
					callsStatus.strBoothName = this.Booth16_Name.Text;
					if (this.lblBooth16Type.Text == CMain.ParseXMLTag("Prepaid"))
					{
						callsStatus.IsPrepaid = true;
						callsStatus.RemainingAmount = this.lblBooth16Balance.Text;
					}
					callsStatus.nBoothNumber = 16;
					callsStatus.ShowDialog();
					// A paid booth is fully reset, its prepaid balance zeroed and the balance
					// display refreshed.
					if (callsStatus.m_paymentReceived)
					{
						this.objSoftSwitch.ResetBoothValues(16);
						this.lblSerfingAmount16.Text = "0.00";
						this.lblSerfingTime16.Text = "00:00:00";
						this.TotalTime16 = 0;
						this.dTimer16.AutoReset = true;
						this.lblsum16.Text = "0.00";
						this.objPOrders.dataGridView1.DataSource = null;
						this.StopTimer(16);
						this.PopulateUnPaidCalls(16, "");
						if (this.Booth16_CallHistory.Text.Length > 0 && this.Booth16_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
						{
							this.InitializeTimer(16);
							this.Booth16_CallHistory.Text = "";
						}
						this.objSoftSwitch.GetBoothObjectByID(16).PrepaidBalance = 0m;
						this.UpdateBalance24Booths(16);
					}
					else
					{
						// Unpaid orders keep oTimer16 running; with none, the booth's timer is
						// stopped.
						this.lblsum16.Text = Math.Round(this.objSoftSwitch.GetBoothObjectByID(16).UnpaidOrders, CMain.decimalpoint).ToString();
						if (this.objSoftSwitch.GetBoothObjectByID(16).UnpaidOrders > 0m)
						{
							this.oTimer16.Enabled = true;
						}
						else
						{
							this.StopTimer(16);
						}
					}
				}
			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
			}
		}

		/// <summary>
		/// Booth 16 hover.
		/// </summary>
		private void BC16_Mid_MouseEnter(object sender, EventArgs e)
		{
			try
			{
				this.BC16_Starter.Image = this.m_objSkin.m_OverImages[2];
				this.BC16_END.Image = this.m_objSkin.m_OverImages[0];
				this.BC16_Mid.Image = this.m_objSkin.m_OverImages[1];
				this.BC16_StarterO.Image = this.m_objSkin.m_OverImages[2];
				this.BC16_ENDO.Image = this.m_objSkin.m_OverImages[0];
				this.BC16_MidO.Image = this.m_objSkin.m_OverImages[1];
				this.BC16_1_Starter.Image = this.m_objSkin.m_OverImages[2];
				this.BC16_1_END.Image = this.m_objSkin.m_OverImages[0];
				this.BC16_1_Mid.Image = this.m_objSkin.m_OverImages[1];
			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
			}
		}

		/// <summary>
		/// Booth 16 leave.
		/// </summary>
		private void BC16_Mid_MouseLeave(object sender, EventArgs e)
		{
			try
			{
				this.BC16_Starter.Image = this.m_objSkin.m_rd8boothImages[4];
				this.BC16_END.Image = this.m_objSkin.m_rd8boothImages[2];
				this.BC16_Mid.Image = this.m_objSkin.m_rd8boothImages[3];
				this.BC16_StarterO.Image = this.m_objSkin.m_rd8boothImages[4];
				this.BC16_ENDO.Image = this.m_objSkin.m_rd8boothImages[2];
				this.BC16_MidO.Image = this.m_objSkin.m_rd8boothImages[3];
				this.BC16_1_Starter.Image = this.m_objSkin.m_rd8boothImages[4];
				this.BC16_1_END.Image = this.m_objSkin.m_rd8boothImages[2];
				this.BC16_1_Mid.Image = this.m_objSkin.m_rd8boothImages[3];
			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
			}
		}

		/// <summary>
		/// Menu entry for the session report. Any exception from the report flow is logged here
		/// rather than shown.
		/// </summary>
		private void userSessionReportToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				this.ExecuteSessionReport();
			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
			}
		}

		/// <summary>
		/// Opens the period picker (again after an invalid period), then the session report view
		/// for the chosen user and period.
		/// </summary>
		private void ExecuteSessionReport()
		{
			try
			{
				// The picker is centred on screen, while the report view below is centred on its
				// parent.
				SessionReport sessionReport = new SessionReport();
				sessionReport.StartPosition = FormStartPosition.CenterScreen;
				if (DialogResult.OK == sessionReport.ShowDialog())
				{
					// A LastDays value of −1 opens this dialog again, and the session report check
					// below still follows.
					if (sessionReport.m_objUsageRep.LastDays == -1)
					{
						this.ExecuteSessionReport();
					}
					// The report is built only when the OK button's DialogResult is OK, and that
					// property is set back to OK after this block.
					if (sessionReport.BTN_OK.DialogResult == DialogResult.OK)
					{
						CLog.LogMessage(DateTime.Now.ToString() + ":Start Session Report");
						// The chosen usage settings are kept on the form, and the values below are
						// read from them.
						this.m_objUsagerep = sessionReport.m_objUsageRep;
						base.Cursor = Cursors.WaitCursor;
						if (this.m_objUsagerep.IsSessionReport)
						{
							SessionReportView sessionReportView = new SessionReportView();
							// Must run before DateFrom and TimeTo are read, since the view's range
							// comes from them.
							this.m_objUsagerep.setDateToAndDateFrom();
							sessionReportView.m_strTimeFrom = this.m_objUsagerep.DateFrom.ToString();
							sessionReportView.m_strTimeTo = this.m_objUsagerep.TimeTo.ToString();
							sessionReportView.m_UserName = this.m_objUsagerep.UserName.ToString();
							// When AllDays is the string "5000", the start label shows the
							// localized "AllPrevious" text in place of a date.
							if (this.m_objUsagerep.AllDays.Equals("5000"))
							{
								sessionReportView.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
							}
							sessionReportView.StartPosition = FormStartPosition.CenterParent;
							// The cursor is restored before the modal view opens, so it is back to
							// normal while the user reads the report.
							base.Cursor = Cursors.Default;
							try
							{
								// Errors while showing the view appear to the user in a message
								// box and do not reach the outer log handler.
								sessionReportView.ShowDialog();
							}
							catch (Exception ex)
							{
								MessageBox.Show(ex.Message);
							}
						}
					}
					// Resets the OK button's result after each pass, so the check above sees OK
					// the next time the picker is used.
					sessionReport.BTN_OK.DialogResult = DialogResult.OK;
				}
			}
			catch (Exception ex2)
			{
				CLog.LogException(ex2);
			}
		}
	}
}
