/*
 * Handles the billing click for booths 11 and 12 and the hover effect on the three-part booth
 * buttons for booths 1 to 12, all on the AVB24 form. A billing click first resolves any ongoing
 * call and any running data session for the booth. It then rates the session and checks whether
 * anything is owed. If something is owed, it opens the CallsStatus dialog and either resets the
 * booth after payment or keeps its orders timer going. The hover handlers swap the Starter, Mid
 * and END images of three parallel control sets between m_objSkin.m_OverImages on enter and
 * m_objSkin.m_rd8boothImages on leave. Every handler catches any exception and passes it to
 * CLog.LogException.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Threading;
using System.Drawing;
using System.Linq;
using System.Timers;
using System.Net.NetworkInformation;
using Microsoft.Reporting.WinForms;
using SynoLor;

using RALDATEC;
using System.Drawing.Drawing2D;

namespace SynoLor
{
    public partial class AVB24 : Form
    {
        #region Booth2_generate_bill

        /// <summary>
        /// Settles booth 11 in a fixed order: ongoing calls, then the data session, then the unpaid
        /// check, then the payment dialog, then the reset or carry-over. Each step reads state the
        /// step before it may have changed, such as TotalTime11 and the booth object's unpaid
        /// amounts, so keep this order when editing.
        /// </summary>
        private void BC11_Mid_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows the pressed look on all three copies of the booth 11 button: plain, "O"
                // and "_1". Starter and END take image 3 and 11 and Mid takes 2; these indices
                // differ from the hover sets below.
                BC11_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC11_END.Image = m_objSkin.m_ClickedImages[11];
                BC11_Mid.Image = m_objSkin.m_ClickedImages[2];
                BC11_StarterO.Image = m_objSkin.m_ClickedImages[3];
                BC11_ENDO.Image = m_objSkin.m_ClickedImages[11];
                BC11_MidO.Image = m_objSkin.m_ClickedImages[2];


                BC11_1_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC11_1_END.Image = m_objSkin.m_ClickedImages[11];
                BC11_1_Mid.Image = m_objSkin.m_ClickedImages[2];

                string strBooth = lblBooth11.Text;
                // Calls still running on the booth must be dealt with before billing. A "Cancel"
                // answer abandons the whole click before anything else changes. "Yes"
                // re-initialises the booth timer and clears the call history. Any other answer
                // continues to billing without either of those steps.
                if (CheckForOngoingCallsOnBooth(11))
                {
                    string strStatus = CheckAndCloseOngoingCalls(11).ToString();
                    if (strStatus.Equals("Cancel"))
                    {
                        return;
                    }
                    else if (strStatus.Equals("Yes"))
                    {
                        InitializeTimer(11);
                        Booth11_CallHistory.Text = "";
                        // Blocks the UI thread for one second before billing continues; the form
                        // does not repaint or take input during that time.
                        Thread.Sleep(1000);
                    }
                }

                // An enabled Stop button is the only sign used here that a data session is still
                // running. Stopping it here means the surfing charge below is included in the
                // bill.
                if (btnStop11.Enabled == true)
                {
                    btnStop11.Enabled = false;
                    btnStart11.Enabled = true;
                    dTimer11.Enabled = false;
                    // Adds the seconds of the segment that just ended to the booth's running
                    // total. For example, TotalTime11 = 120 and ElapsedSeconds11 = 45 gives 165.
                    // Added to dTime11, that shows as 00:02:45 if dTime11 falls at midnight.
                    TotalTime11 += int.Parse(ElapsedSeconds11.ToString());
                    ElapsedTime11 = dTime11.AddSeconds(double.Parse(TotalTime11.ToString()));
                    lblSerfingTime11.Text = ElapsedTime11.ToString("HH:mm:ss");
                    lblDataTimer11.ForeColor = Color.Black;
                    lblDataTimer11.Text = "00:00:00";
                    // The labels hidden here are numbered 32 for booth 11, not 11; booth 12 uses
                    // 35. Keep the right set if handlers are copied for another booth.
                    lblc32.Visible = false;
                    lbli32.Visible = false;
                    lblo32.Visible = false;

                    // Two figures come from the same total seconds. DataRating gives the
                    // provider's cost from the provider rate. CalculateDataRate gives the customer
                    // amount from the hourly rate as a string, and may update the shared tax1 and
                    // tax2 fields through ref.
                    decimal decProviderRate = objSoftSwitch.DataRating(int.Parse(TotalTime11.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval,
                    objDataRate.DataRate_ProviderRate);
                    lblSerfingAmount11.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime11.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval,
                    objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);
                    // The customer amount is read back from the label text, so it must parse as a
                    // decimal in the current culture. If it does not, the exception goes to the
                    // catch after the session has already been stopped on screen, and
                    // NetEndHandler is not called.
                    NetEndHandler(11, TotalTime11, decimal.Parse(lblSerfingAmount11.Text.Trim()), decProviderRate);
                }

                // Leaves early only when all three are clear: no unpaid calls, no unpaid data
                // amount (zero or less) and no unpaid orders (zero or less). Any one of them still
                // owed leads to the payment dialog.
                if (AnyUnpaidCalls(11) == 0 && objSoftSwitch.GetBoothObjectByID(11).UnpaidDataAmnt <= decimal.Parse("0") && objSoftSwitch.GetBoothObjectByID(11).UnpaidOrders <= decimal.Parse("0"))
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + " " + 11, CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The dialog gets the booth's unpaid data and order totals from the soft-switch
                // booth object, plus the booth name from the form label.
                CallsStatus objCallStatus = new CallsStatus(objMain);
                objCallStatus.strBoothName = "";
                objCallStatus.UnpaidDataAmount = objSoftSwitch.GetBoothObjectByID(11).UnpaidDataAmnt;
                objCallStatus.UnpaidOrders = objSoftSwitch.GetBoothObjectByID(11).UnpaidOrders;
                objCallStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                objCallStatus.strBoothName = Booth11_Name.Text;

                // The booth counts as prepaid only if the type label holds exactly the localized
                // "Prepaid" text. In that case the dialog also gets the balance label's text as
                // the remaining amount.
                if (lblBooth11Type.Text == CMain.ParseXMLTag("Prepaid"))
                {
                    objCallStatus.IsPrepaid = true;
                    objCallStatus.RemainingAmount = lblBooth11Balance.Text;
                }
                objCallStatus.nBoothNumber = 11;

                // Runs modally, so the lines below run only after the cashier closes the dialog;
                // m_paymentReceived is read from the closed dialog.
                objCallStatus.ShowDialog();

                // When payment was taken, the booth's soft-switch values and the on-screen totals
                // are zeroed. TotalTime11 is set to 0 so the next data session starts counting
                // from nothing instead of adding to the paid time.
                if (objCallStatus.m_paymentReceived == true)
                {
                    objSoftSwitch.ResetBoothValues(11);
                    lblSerfingAmount11.Text = "0.00";
                    lblSerfingTime11.Text = "00:00:00";
                    TotalTime11 = 0;
                    dTimer11.AutoReset = true;
                    lblsum11.Text = "0.00";

                    // Clears the orders grid on the shared objPOrders form, which is not specific
                    // to booth 11, then stops the booth timer and reloads the unpaid calls list.
                    objPOrders.dataGridView1.DataSource = null;
                    StopTimer(11);
                    PopulateUnPaidCalls(11, "");

                    // If the history box still shows last-call details, the booth timer is
                    // re-initialised and the box is emptied so the next customer starts clean.
                    if (Booth11_CallHistory.Text.Length > 0 && Booth11_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                    {
                        InitializeTimer(11);
                        Booth11_CallHistory.Text = "";
                    }
                    // Zeroes the prepaid balance on the booth object first, so
                    // UpdateBalance24Booths shows the cleared balance.
                    objSoftSwitch.GetBoothObjectByID(11).PrepaidBalance = 0;
                    UpdateBalance24Booths(11);
                }
                else
                {
                    // When no payment was taken, shows the remaining orders rounded to
                    // CMain.decimalpoint places. With 2 places, 12.345 shows as 12.34, because
                    // Math.Round on a decimal rounds halves to even by default.
                    lblsum11.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(11).UnpaidOrders, CMain.decimalpoint).ToString();
                    // Runs the orders timer again only while orders are still owed; otherwise the
                    // booth timer is stopped.
                    if (objSoftSwitch.GetBoothObjectByID(11).UnpaidOrders > 0)
                    {
                        oTimer11.Enabled = true;
                    }
                    else
                    {
                        StopTimer(11);
                    }
                }
            }
            catch (Exception er)
            {
                // Logs and swallows the exception. Any UI or session changes made before the
                // failure stay as they are.
                CLog.LogException(er);
            }   
        }

        /// <summary>
        /// Same settlement sequence as booth 11, using booth 12's controls, timers, TotalTime12 and
        /// booth object 12.
        /// </summary>
        private void BC12_Mid_Click(object sender, EventArgs e)
        {
            try
            {
                // Same pressed-image indices as booth 11: 3 for Starter, 2 for Mid and 11 for END,
                // on all three control sets.
                BC12_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC12_END.Image = m_objSkin.m_ClickedImages[11];
                BC12_Mid.Image = m_objSkin.m_ClickedImages[2];
                BC12_StarterO.Image = m_objSkin.m_ClickedImages[3];
                BC12_ENDO.Image = m_objSkin.m_ClickedImages[11];
                BC12_MidO.Image = m_objSkin.m_ClickedImages[2];


                BC12_1_Starter.Image = m_objSkin.m_ClickedImages[3];
                BC12_1_END.Image = m_objSkin.m_ClickedImages[11];
                BC12_1_Mid.Image = m_objSkin.m_ClickedImages[2];

                string strBooth = lblBooth12.Text;

                // "Cancel" returns before the data session or bill is touched. "Yes"
                // re-initialises timer 12 and clears its history before the one-second pause.
                if (CheckForOngoingCallsOnBooth(12))
                {
                    string strStatus = CheckAndCloseOngoingCalls(12).ToString();
                    if (strStatus.Equals("Cancel"))
                    {
                        return;
                    }
                    else if (strStatus.Equals("Yes"))
                    {
                        InitializeTimer(12);
                        Booth12_CallHistory.Text = "";
                        Thread.Sleep(1000);
                    }
                }

                if (btnStop12.Enabled == true)
                {
                    btnStop12.Enabled = false;
                    btnStart12.Enabled = true;
                    dTimer12.Enabled = false;
                    // Accumulates elapsed seconds into TotalTime12 across start and stop segments,
                    // as for booth 11.
                    TotalTime12 += int.Parse(ElapsedSeconds12.ToString());
                    ElapsedTime12 = dTime12.AddSeconds(double.Parse(TotalTime12.ToString()));
                    lblSerfingTime12.Text = ElapsedTime12.ToString("HH:mm:ss");
                    lblDataTimer12.ForeColor = Color.Black;
                    lblDataTimer12.Text = "00:00:00";
                    // Booth 12's session indicator labels are numbered 35.
                    lblc35.Visible = false;
                    lbli35.Visible = false;
                    lblo35.Visible = false;

                    // Provider cost and customer amount are both derived from TotalTime12; tax1
                    // and tax2 are shared fields that the rating call may change.
                    decimal decProviderRate = objSoftSwitch.DataRating(int.Parse(TotalTime12.ToString()), objDataRate.DataRate_FirstInterval, objDataRate.DataRate_SecondInterval,
                      objDataRate.DataRate_ProviderRate);
                    lblSerfingAmount12.Text = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime12.ToString()), objDataRate.DataRate_RatePerHour, objDataRate.DataRate_FirstInterval,
                    objDataRate.DataRate_SecondInterval, ref tax1, ref tax2);

                    // The amount passed on is parsed from the label, so it must be a valid decimal
                    // string in the current culture.
                    NetEndHandler(12, TotalTime12, decimal.Parse(lblSerfingAmount12.Text.Trim()), decProviderRate);
                }

                // Returns with a message only when booth 12 has no unpaid calls, data amount or
                // orders.
                if (AnyUnpaidCalls(12) == 0 && objSoftSwitch.GetBoothObjectByID(12).UnpaidDataAmnt <= decimal.Parse("0") && objSoftSwitch.GetBoothObjectByID(12).UnpaidOrders <= decimal.Parse("0"))
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + " " + 12, CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                CallsStatus objCallStatus = new CallsStatus(objMain);
                objCallStatus.strBoothName = "";
                objCallStatus.UnpaidDataAmount = objSoftSwitch.GetBoothObjectByID(12).UnpaidDataAmnt;
                objCallStatus.UnpaidOrders = objSoftSwitch.GetBoothObjectByID(12).UnpaidOrders;
                objCallStatus.Text = CMain.ParseXMLTag("UnpaidCalls");
                objCallStatus.strBoothName = Booth12_Name.Text;
                // Prepaid status and remaining balance come from booth 12's labels, matched
                // against the localized "Prepaid" text.
                if (lblBooth12Type.Text == CMain.ParseXMLTag("Prepaid"))
                {
                    objCallStatus.IsPrepaid = true;
                    objCallStatus.RemainingAmount = lblBooth12Balance.Text;
                }
                    objCallStatus.nBoothNumber = 12;
                    objCallStatus.ShowDialog();


                // After payment, booth 12 is reset the same way as booth 11, including clearing
                // the shared orders grid.
                if (objCallStatus.m_paymentReceived == true)
                {
                    objSoftSwitch.ResetBoothValues(12);
                    lblSerfingAmount12.Text = "0.00";
                    lblSerfingTime12.Text = "00:00:00";
                    TotalTime12 = 0;
                    dTimer12.AutoReset = true;
                    lblsum12.Text = "0.00";

                    objPOrders.dataGridView1.DataSource = null;
                    StopTimer(12);
                    PopulateUnPaidCalls(12, "");

                    if (Booth12_CallHistory.Text.Length > 0 && Booth12_CallHistory.Text.Contains(CMain.ParseXMLTag("LastCallDetails")))
                    {
                        InitializeTimer(12);
                        Booth12_CallHistory.Text = "";
                    }
                    // The prepaid balance is cleared before the balance display is refreshed.
                    objSoftSwitch.GetBoothObjectByID(12).PrepaidBalance = 0;
                    UpdateBalance24Booths(12);
                }
                else
                {
                    // Unpaid orders stay on screen rounded to CMain.decimalpoint places, and the
                    // orders timer keeps running only while the amount is above zero.
                    lblsum12.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(12).UnpaidOrders, CMain.decimalpoint).ToString();
                    if (objSoftSwitch.GetBoothObjectByID(12).UnpaidOrders > 0)
                    {
                        oTimer12.Enabled = true;
                    }
                    else
                    {
                        StopTimer(12);
                    }
                }
            }
            catch(Exception er)
            {
                // Logs and swallows the exception, leaving partial changes in place.
                CLog.LogException(er);
            }
        }
        #endregion

        /// <summary>
        /// Hover highlight for booth 1. Starter takes m_OverImages[2], Mid takes [1] and END takes
        /// [0], on all three control sets so the copies look the same.
        /// </summary>
        private void BC1_Mid_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                BC1_Starter.Image = m_objSkin.m_OverImages[2];
                BC1_END.Image = m_objSkin.m_OverImages[0];
                BC1_Mid.Image = m_objSkin.m_OverImages[1];
                BC1_StarterO.Image = m_objSkin.m_OverImages[2];
                BC1_ENDO.Image = m_objSkin.m_OverImages[0];
                BC1_MidO.Image = m_objSkin.m_OverImages[1];

                BC1_1_Starter.Image = m_objSkin.m_OverImages[2];
                BC1_1_END.Image = m_objSkin.m_OverImages[0];
                BC1_1_Mid.Image = m_objSkin.m_OverImages[1];

            }
            catch (Exception ex)
            {
                // Exceptions, for example from an index missing in m_OverImages, are logged and
                // the images stay as they were.
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Same hover indices as booth 1, applied to booth 2's three control sets.
        /// </summary>
        private void BC2_Mid_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                BC2_Starter.Image = m_objSkin.m_OverImages[2];
                BC2_END.Image = m_objSkin.m_OverImages[0];
                BC2_Mid.Image = m_objSkin.m_OverImages[1];
                BC2_StarterO.Image = m_objSkin.m_OverImages[2];
                BC2_ENDO.Image = m_objSkin.m_OverImages[0];
                BC2_MidO.Image = m_objSkin.m_OverImages[1];

                BC2_1_Starter.Image = m_objSkin.m_OverImages[2];
                BC2_1_END.Image = m_objSkin.m_OverImages[0];
                BC2_1_Mid.Image = m_objSkin.m_OverImages[1];

            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Booth 3 hover, using the same three indices.
        /// </summary>
        private void BC3_Mid_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                BC3_Starter.Image = m_objSkin.m_OverImages[2];
                BC3_END.Image = m_objSkin.m_OverImages[0];
                BC3_Mid.Image = m_objSkin.m_OverImages[1];
                BC3_StarterO.Image = m_objSkin.m_OverImages[2];
                BC3_ENDO.Image = m_objSkin.m_OverImages[0];
                BC3_MidO.Image = m_objSkin.m_OverImages[1];

                BC3_1_Starter.Image = m_objSkin.m_OverImages[2];
                BC3_1_END.Image = m_objSkin.m_OverImages[0];
                BC3_1_Mid.Image = m_objSkin.m_OverImages[1];

            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Booth 5 hover, using the same three indices.
        /// </summary>
        private void BC5_Mid_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                BC5_Starter.Image = m_objSkin.m_OverImages[2];
                BC5_END.Image = m_objSkin.m_OverImages[0];
                BC5_Mid.Image = m_objSkin.m_OverImages[1];
                BC5_StarterO.Image = m_objSkin.m_OverImages[2];
                BC5_ENDO.Image = m_objSkin.m_OverImages[0];
                BC5_MidO.Image = m_objSkin.m_OverImages[1];

                BC5_1_Starter.Image = m_objSkin.m_OverImages[2];
                BC5_1_END.Image = m_objSkin.m_OverImages[0];
                BC5_1_Mid.Image = m_objSkin.m_OverImages[1];

            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Booth 6 hover, using the same three indices.
        /// </summary>
        private void BC6_Mid_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                BC6_Starter.Image = m_objSkin.m_OverImages[2];
                BC6_END.Image = m_objSkin.m_OverImages[0];
                BC6_Mid.Image = m_objSkin.m_OverImages[1];
                BC6_StarterO.Image = m_objSkin.m_OverImages[2];
                BC6_ENDO.Image = m_objSkin.m_OverImages[0];
                BC6_MidO.Image = m_objSkin.m_OverImages[1];

                BC6_1_Starter.Image = m_objSkin.m_OverImages[2];
                BC6_1_END.Image = m_objSkin.m_OverImages[0];
                BC6_1_Mid.Image = m_objSkin.m_OverImages[1];

            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Booth 7's hover handlers are named after the Starter control, unlike the Mid-named
        /// handlers of the other booths, but they set the same nine images.
        /// </summary>
        private void BC7_Starter_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                BC7_Starter.Image = m_objSkin.m_OverImages[2];
                BC7_END.Image = m_objSkin.m_OverImages[0];
                BC7_Mid.Image = m_objSkin.m_OverImages[1];
                BC7_StarterO.Image = m_objSkin.m_OverImages[2];
                BC7_ENDO.Image = m_objSkin.m_OverImages[0];
                BC7_MidO.Image = m_objSkin.m_OverImages[1];

                BC7_1_Starter.Image = m_objSkin.m_OverImages[2];
                BC7_1_END.Image = m_objSkin.m_OverImages[0];
                BC7_1_Mid.Image = m_objSkin.m_OverImages[1];

            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Booth 8 hover. It sets the "_1" set first, but each assignment is independent, so the
        /// order has no effect.
        /// </summary>
        private void BC8_Mid_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                BC8_1_Starter.Image = m_objSkin.m_OverImages[2];
                BC8_1_END.Image = m_objSkin.m_OverImages[0];
                BC8_1_Mid.Image = m_objSkin.m_OverImages[1];
                BC8_StarterO.Image = m_objSkin.m_OverImages[2];
                BC8_ENDO.Image = m_objSkin.m_OverImages[0];
                BC8_MidO.Image = m_objSkin.m_OverImages[1];

                BC8_Starter.Image = m_objSkin.m_OverImages[2];
                BC8_END.Image = m_objSkin.m_OverImages[0];
                BC8_Mid.Image = m_objSkin.m_OverImages[1];

            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Booth 9 hover, using the same three indices.
        /// </summary>
        private void BC9_Mid_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                BC9_Starter.Image = m_objSkin.m_OverImages[2];
                BC9_END.Image = m_objSkin.m_OverImages[0];
                BC9_Mid.Image = m_objSkin.m_OverImages[1];
                BC9_StarterO.Image = m_objSkin.m_OverImages[2];
                BC9_ENDO.Image = m_objSkin.m_OverImages[0];
                BC9_MidO.Image = m_objSkin.m_OverImages[1];

                BC9_1_Starter.Image = m_objSkin.m_OverImages[2];
                BC9_1_END.Image = m_objSkin.m_OverImages[0];
                BC9_1_Mid.Image = m_objSkin.m_OverImages[1];
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Booth 10 hover, using the same three indices.
        /// </summary>
        private void BC10_Mid_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                BC10_Starter.Image = m_objSkin.m_OverImages[2];
                BC10_END.Image = m_objSkin.m_OverImages[0];
                BC10_Mid.Image = m_objSkin.m_OverImages[1];
                BC10_StarterO.Image = m_objSkin.m_OverImages[2];
                BC10_ENDO.Image = m_objSkin.m_OverImages[0];
                BC10_MidO.Image = m_objSkin.m_OverImages[1];

                BC10_1_Starter.Image = m_objSkin.m_OverImages[2];
                BC10_1_END.Image = m_objSkin.m_OverImages[0];
                BC10_1_Mid.Image = m_objSkin.m_OverImages[1];
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Booth 11 hover. The click handler above later replaces these images with the pressed
        /// ones.
        /// </summary>
        private void BC11_Mid_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                BC11_Starter.Image = m_objSkin.m_OverImages[2];
                BC11_END.Image = m_objSkin.m_OverImages[0];
                BC11_Mid.Image = m_objSkin.m_OverImages[1];
                BC11_StarterO.Image = m_objSkin.m_OverImages[2];
                BC11_ENDO.Image = m_objSkin.m_OverImages[0];
                BC11_MidO.Image = m_objSkin.m_OverImages[1];

                BC11_1_Starter.Image = m_objSkin.m_OverImages[2];
                BC11_1_END.Image = m_objSkin.m_OverImages[0];
                BC11_1_Mid.Image = m_objSkin.m_OverImages[1];
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Booth 12 hover, using the same three indices.
        /// </summary>
        private void BC12_Mid_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                BC12_Starter.Image = m_objSkin.m_OverImages[2];
                BC12_END.Image = m_objSkin.m_OverImages[0];
                BC12_Mid.Image = m_objSkin.m_OverImages[1];
                BC12_StarterO.Image = m_objSkin.m_OverImages[2];
                BC12_ENDO.Image = m_objSkin.m_OverImages[0];
                BC12_MidO.Image = m_objSkin.m_OverImages[1];

                BC12_1_Starter.Image = m_objSkin.m_OverImages[2];
                BC12_1_END.Image = m_objSkin.m_OverImages[0];
                BC12_1_Mid.Image = m_objSkin.m_OverImages[1];
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Booth 4 hover, using the same indices as the other booths.
        /// </summary>
        private void BC4_Mid_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                BC4_Starter.Image = m_objSkin.m_OverImages[2];
                BC4_END.Image = m_objSkin.m_OverImages[0];
                BC4_Mid.Image = m_objSkin.m_OverImages[1];
                BC4_StarterO.Image = m_objSkin.m_OverImages[2];
                BC4_ENDO.Image = m_objSkin.m_OverImages[0];
                BC4_MidO.Image = m_objSkin.m_OverImages[1];

                BC4_1_Starter.Image = m_objSkin.m_OverImages[2];
                BC4_1_END.Image = m_objSkin.m_OverImages[0];
                BC4_1_Mid.Image = m_objSkin.m_OverImages[1];
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Restores booth 1's normal look from m_rd8boothImages. Starter takes [4], Mid takes [3]
        /// and END takes [2], which is a different mapping from the over images.
        /// </summary>
        private void BC1_Mid_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                BC1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC1_END.Image = m_objSkin.m_rd8boothImages[2];
                BC1_Mid.Image = m_objSkin.m_rd8boothImages[3];
                BC1_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                BC1_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                BC1_MidO.Image = m_objSkin.m_rd8boothImages[3];

                BC1_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC1_1_END.Image = m_objSkin.m_rd8boothImages[2];
                BC1_1_Mid.Image = m_objSkin.m_rd8boothImages[3];

            }
            catch (Exception ex)
            {
                // A failed restore is only logged, so the button can stay showing the hover
                // images.
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Booth 2 restore, using the same normal-image indices.
        /// </summary>
        private void BC2_Mid_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                BC2_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC2_END.Image = m_objSkin.m_rd8boothImages[2];
                BC2_Mid.Image = m_objSkin.m_rd8boothImages[3];
                BC2_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                BC2_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                BC2_MidO.Image = m_objSkin.m_rd8boothImages[3];

                BC2_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC2_1_END.Image = m_objSkin.m_rd8boothImages[2];
                BC2_1_Mid.Image = m_objSkin.m_rd8boothImages[3];

            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Booth 3 restore, using the same normal-image indices.
        /// </summary>
        private void BC3_Mid_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                BC3_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC3_END.Image = m_objSkin.m_rd8boothImages[2];
                BC3_Mid.Image = m_objSkin.m_rd8boothImages[3];
                BC3_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                BC3_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                BC3_MidO.Image = m_objSkin.m_rd8boothImages[3];


                BC3_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC3_1_END.Image = m_objSkin.m_rd8boothImages[2];
                BC3_1_Mid.Image = m_objSkin.m_rd8boothImages[3];

            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Booth 5 restore, using the same normal-image indices.
        /// </summary>
        private void BC5_Mid_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                BC5_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC5_END.Image = m_objSkin.m_rd8boothImages[2];
                BC5_Mid.Image = m_objSkin.m_rd8boothImages[3];
                BC5_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                BC5_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                BC5_MidO.Image = m_objSkin.m_rd8boothImages[3];

                BC5_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC5_1_END.Image = m_objSkin.m_rd8boothImages[2];
                BC5_1_Mid.Image = m_objSkin.m_rd8boothImages[3];

            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Booth 6 restore, using the same normal-image indices.
        /// </summary>
        private void BC6_Mid_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                BC6_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC6_END.Image = m_objSkin.m_rd8boothImages[2];
                BC6_Mid.Image = m_objSkin.m_rd8boothImages[3];
                BC6_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                BC6_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                BC6_MidO.Image = m_objSkin.m_rd8boothImages[3];

                BC6_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC6_1_END.Image = m_objSkin.m_rd8boothImages[2];
                BC6_1_Mid.Image = m_objSkin.m_rd8boothImages[3];

            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Booth 7's leave handler also carries the Starter name and resets the same nine controls.
        /// </summary>
        private void BC7_Starter_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                BC7_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC7_END.Image = m_objSkin.m_rd8boothImages[2];
                BC7_Mid.Image = m_objSkin.m_rd8boothImages[3];
                BC7_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                BC7_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                BC7_MidO.Image = m_objSkin.m_rd8boothImages[3];

                BC7_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC7_1_END.Image = m_objSkin.m_rd8boothImages[2];
                BC7_1_Mid.Image = m_objSkin.m_rd8boothImages[3];

            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Booth 8 restore, in the usual plain, "O", "_1" order.
        /// </summary>
        private void BC8_Mid_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                BC8_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC8_END.Image = m_objSkin.m_rd8boothImages[2];
                BC8_Mid.Image = m_objSkin.m_rd8boothImages[3];
                BC8_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                BC8_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                BC8_MidO.Image = m_objSkin.m_rd8boothImages[3];

                BC8_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC8_1_END.Image = m_objSkin.m_rd8boothImages[2];
                BC8_1_Mid.Image = m_objSkin.m_rd8boothImages[3];

            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Booth 9 restore, using the same normal-image indices.
        /// </summary>
        private void BC9_Mid_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                BC9_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC9_END.Image = m_objSkin.m_rd8boothImages[2];
                BC9_Mid.Image = m_objSkin.m_rd8boothImages[3];
                BC9_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                BC9_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                BC9_MidO.Image = m_objSkin.m_rd8boothImages[3];

                BC9_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC9_1_END.Image = m_objSkin.m_rd8boothImages[2];
                BC9_1_Mid.Image = m_objSkin.m_rd8boothImages[3];
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Booth 10 restore, using the same normal-image indices.
        /// </summary>
        private void BC10_Mid_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                BC10_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC10_END.Image = m_objSkin.m_rd8boothImages[2];
                BC10_Mid.Image = m_objSkin.m_rd8boothImages[3];
                BC10_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                BC10_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                BC10_MidO.Image = m_objSkin.m_rd8boothImages[3];

                BC10_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC10_1_END.Image = m_objSkin.m_rd8boothImages[2];
                BC10_1_Mid.Image = m_objSkin.m_rd8boothImages[3];
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Booth 11 restore. This also replaces the pressed images set by the click handler once
        /// the pointer leaves.
        /// </summary>
        private void BC11_Mid_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                BC11_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC11_END.Image = m_objSkin.m_rd8boothImages[2];
                BC11_Mid.Image = m_objSkin.m_rd8boothImages[3];
                BC11_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                BC11_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                BC11_MidO.Image = m_objSkin.m_rd8boothImages[3];

                BC11_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC11_1_END.Image = m_objSkin.m_rd8boothImages[2];
                BC11_1_Mid.Image = m_objSkin.m_rd8boothImages[3];
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Booth 12 restore, which likewise replaces its pressed images when the pointer leaves.
        /// </summary>
        private void BC12_Mid_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                BC12_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC12_END.Image = m_objSkin.m_rd8boothImages[2];
                BC12_Mid.Image = m_objSkin.m_rd8boothImages[3];
                BC12_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                BC12_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                BC12_MidO.Image = m_objSkin.m_rd8boothImages[3];

                BC12_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC12_1_END.Image = m_objSkin.m_rd8boothImages[2];
                BC12_1_Mid.Image = m_objSkin.m_rd8boothImages[3];
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Booth 4 restore, using the same normal-image indices.
        /// </summary>
        private void BC4_Mid_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                BC4_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC4_END.Image = m_objSkin.m_rd8boothImages[2];
                BC4_Mid.Image = m_objSkin.m_rd8boothImages[3];
                BC4_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                BC4_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                BC4_MidO.Image = m_objSkin.m_rd8boothImages[3];

                BC4_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC4_1_END.Image = m_objSkin.m_rd8boothImages[2];
                BC4_1_Mid.Image = m_objSkin.m_rd8boothImages[3];
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

    }
}
