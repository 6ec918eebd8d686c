/*
 * Tracks and bills per-booth data sessions on the GridView form. Booths are numbered from 1, while
 * the arrays, grid rows and dTimer1 to dTimer32 are indexed from 0. The Start and Stop buttons in
 * dgData enable or disable a booth's timer. Each Elapsed handler turns the time since dStart into
 * whole seconds and shows them as a running clock. Stopping adds those seconds to TotalTime,
 * prices them with objSoftSwitch and records a transaction through NetEndHandler. ClearBooth runs
 * the same stop-and-bill step, then opens a payment dialog and, once payment is received, zeroes
 * the booth's cells, counters and balances.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RALDATEC;

namespace SynoLor
{
    public partial class GridView : Form
    {
        #region ClearBooth

        /// <summary>
        /// Settles a booth identified by its 1-based number. It first ends any calls and a running
        /// data session, then lets the operator take payment for unpaid calls and data in a modal
        /// CallsStatus dialog. Rows and array slots use BoothID - 1, so booth 1 is row 0. Any
        /// exception, such as an index past the grid or an unparsable cell, is logged and the
        /// method returns with whatever changes were already made.
        /// </summary>
        private void ClearBooth(int BoothID)
        {
            try
            {
                string status;
                if (CheckForOngoingCallsOnBooth(BoothID))
                {
                    // The dialog result is compared by its text. "Cancel" abandons the whole
                    // clear. "Yes" continues after reinitialising the call timer. Any other answer
                    // continues without that reset.
                    status = CheckAndCloseOngoingCalls(BoothID).ToString();
                    if (status.Equals("Cancel"))
                        return;
                    else if (status.Equals("Yes"))
                    {
                        InitializeTimer(BoothID);
                        // Pauses the calling thread for one second before data billing continues;
                        // since this runs from grid click handlers, the form does not respond
                        // during that second.
                        System.Threading.Thread.Sleep(1000);
                    }
                }
                // Only a data session whose timer is still enabled is billed here. If it was
                // already stopped, StopTimer has billed it and this block is skipped.
                if (checkTimers(BoothID - 1))
                {
                    setTimers(BoothID - 1, false);

                    // Adds the latest session's whole seconds to the running total. For example, a
                    // previous total of 600 and a 125-second session give 725, which the next line
                    // turns into 00:12:05 for column 3.
                    TotalTime[BoothID - 1] += int.Parse(ElapsedSeconds[BoothID - 1].ToString());
                    ElapsedTime[BoothID - 1] = dTime[BoothID - 1].AddSeconds(double.Parse(TotalTime[BoothID - 1].ToString()));

                    dgData.Rows[BoothID - 1].Cells[3].Value = ElapsedTime[BoothID - 1].ToString("HH:mm:ss");

                    // Column 2 holds the live session clock; it goes back to black 00:00:00 so it
                    // no longer looks as if it is running.
                    dgData.Rows[BoothID - 1].Cells[2].Style.ForeColor = Color.Black;
                    dgData.Rows[BoothID - 1].Cells[2].Value = "00:00:00";

                    // Two prices come from the same total seconds. DataRating gives the provider's
                    // cost from the provider rate. CalculateDataRate gives the customer's charge
                    // from the hourly rate and also fills tax1 and tax2 through ref for
                    // NetEndHandler to store.
                    decimal ProviderCost = objSoftSwitch.DataRating(int.Parse(TotalTime[BoothID - 1].ToString())
                        , objDataRate.DataRate_FirstInterval
                        , objDataRate.DataRate_SecondInterval
                        , objDataRate.DataRate_ProviderRate);

                    string CallCost = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime[BoothID - 1].ToString())
                        , objDataRate.DataRate_RatePerHour
                        , objDataRate.DataRate_FirstInterval
                        , objDataRate.DataRate_SecondInterval
                        , ref tax1
                        , ref tax2);
                    // The charge comes back as text. It is shown as is, and decimal.Parse then
                    // reads it for the transaction, so it has to be a number in the current
                    // culture's format.
                    dgData.Rows[BoothID - 1].Cells[4].Value = CallCost;
                    NetEndHandler(BoothID, TotalTime[BoothID - 1], decimal.Parse(CallCost), ProviderCost);
                }

                // There is nothing to settle only when there are no unpaid call records and the
                // data amount is zero or less. In that case the operator gets a notice with the
                // booth number and no dialog opens.
                if (AnyUnpaidCalls(BoothID) == 0 && objSoftSwitch.GetBoothObjectByID(BoothID).UnpaidDataAmnt <= 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage0") + " " + BoothID, CMain.ParseXMLTag("NoUnpaidCalls"),
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // The dialog gets the booth name from column 1, the unpaid data amount from the
                // booth object and, for prepaid users, the remaining amount from column 13. The
                // prepaid test compares column 12 with the localized "Prepaid" text, so the grid
                // value and that XML tag must use the same language.
                CallsStatus objCallingForm = new CallsStatus(objMain);
                objCallingForm.strBoothName = "";
                objCallingForm.UnpaidDataAmount = objSoftSwitch.GetBoothObjectByID(BoothID).UnpaidDataAmnt;
                objCallingForm.Text = CMain.ParseXMLTag("UnpaidCalls");
                objCallingForm.strBoothName = dgUsers.Rows[BoothID - 1].Cells[1].Value.ToString();
                if (dgUsers.Rows[BoothID - 1].Cells[12].Value.ToString() == CMain.ParseXMLTag("Prepaid").ToString())
                {
                    objCallingForm.IsPrepaid = true;
                    objCallingForm.RemainingAmount = dgUsers.Rows[BoothID - 1].Cells[13].Value.ToString();
                }
                objCallingForm.nBoothNumber = BoothID;
                objCallingForm.ShowDialog();
                // The user's status in column 4 is read after the dialog closes but before any
                // reset. It decides below whether the call timer and columns 7 to 10 are reset.
                string strUserstatus = dgUsers.Rows[BoothID - 1].Cells[4].Value.ToString();
                // Every reset below happens only when the dialog reports that payment was taken.
                // Closing it any other way leaves all amounts and timers as they were.
                if (objCallingForm.m_paymentReceived)
                {
                    objSoftSwitch.ResetBoothValues(BoothID);

                    dgData.Rows[BoothID - 1].Cells[4].Value = "0.00";
                    dgData.Rows[BoothID - 1].Cells[2].Value = "00:00:00";
                    dgData.Rows[BoothID - 1].Cells[3].Value = "00:00:00";

                    // With TotalTime back at 0, the next StopTimer for this booth adds the booth
                    // object's TotalTime to its first session again.
                    TotalTime[BoothID - 1] = 0;

                    AutoResetTimer(BoothID);

                    PopulateUnPaidCalls(BoothID, "");

                    dgUsers.Rows[BoothID - 1].Cells[13].Value = "0";
                    // A user whose status is exactly "Busy" keeps the call timer and columns 7 to
                    // 10. Any other status gets the timer reinitialised and those cells blanked.
                    if (!strUserstatus.Equals("Busy"))
                    {
                        InitializeTimer(BoothID);

                        dgUsers.Rows[BoothID - 1].Cells[7].Value = "";
                        dgUsers.Rows[BoothID - 1].Cells[8].Value = "";
                        dgUsers.Rows[BoothID - 1].Cells[9].Value = "";
                        dgUsers.Rows[BoothID - 1].Cells[10].Value = "";
                    }
                    // The prepaid balance is zeroed on the booth object and then redrawn by
                    // UpdateBalanceGrid, matching the "0" already written to column 13.
                    objSoftSwitch.GetBoothObjectByID(BoothID).PrepaidBalance = 0;
                    UpdateBalanceGrid(BoothID);
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        #endregion

        #region AutoReset Timer

        /// <summary>
        /// Takes the 1-based booth number, unlike setTimers, and sets AutoReset on that booth's
        /// timer so it keeps raising Elapsed after each interval instead of once. Any number
        /// outside 1 to 32 does nothing.
        /// </summary>
        private void AutoResetTimer(int BoothID)
        {
            switch (BoothID)
            {
                case 1:
                    dTimer1.AutoReset = true;
                    break;
                case 2:
                    dTimer2.AutoReset = true;
                    break;
                case 3:
                    dTimer3.AutoReset = true;
                    break;
                case 4:
                    dTimer4.AutoReset = true;
                    break;
                case 5:
                    dTimer5.AutoReset = true;
                    break;
                case 6:
                    dTimer6.AutoReset = true;
                    break;
                case 7:
                    dTimer7.AutoReset = true;
                    break;
                case 8:
                    dTimer8.AutoReset = true;
                    break;
                case 9:
                    dTimer9.AutoReset = true;
                    break;
                case 10:
                    dTimer10.AutoReset = true;
                    break;
                case 11:
                    dTimer11.AutoReset = true;
                    break;
                case 12:
                    dTimer12.AutoReset = true;
                    break;
                case 13:
                    dTimer13.AutoReset = true;
                    break;
                case 14:
                    dTimer14.AutoReset = true;
                    break;
                case 15:
                    dTimer15.AutoReset = true;
                    break;
                case 16:
                    dTimer16.AutoReset = true;
                    break;
                case 17:
                    dTimer17.AutoReset = true;
                    break;
                case 18:
                    dTimer18.AutoReset = true;
                    break;
                case 19:
                    dTimer19.AutoReset = true;
                    break;
                case 20:
                    dTimer20.AutoReset = true;
                    break;
                case 21:
                    dTimer21.AutoReset = true;
                    break;
                case 22:
                    dTimer22.AutoReset = true;
                    break;
                case 23:
                    dTimer23.AutoReset = true;
                    break;
                case 24:
                    dTimer24.AutoReset = true;
                    break;
                case 25:
                    dTimer25.AutoReset = true;
                    break;
                case 26:
                    dTimer26.AutoReset = true;
                    break;
                case 27:
                    dTimer27.AutoReset = true;
                    break;
                case 28:
                    dTimer28.AutoReset = true;
                    break;
                case 29:
                    dTimer29.AutoReset = true;
                    break;
                case 30:
                    dTimer30.AutoReset = true;
                    break;
                case 31:
                    dTimer31.AutoReset = true;
                    break;
                case 32:
                    dTimer32.AutoReset = true;
                    break;
            }
        }

        #endregion


        #region Events

        #region gridviewevents

        private void dgUsers_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // CurrentRow.Index is 0-based, so adding 1 gives the booth number that ClearBooth
            // expects.
            ClearBooth(dgUsers.CurrentRow.Index + 1);
        }

        /// <summary>
        /// Can be called from a thread other than the UI thread. Invoke runs UpdateUserName on the
        /// thread that owns the form and waits for it, so the cell write happens there.
        /// </summary>
        public void UpdateBoothUserName(int BoothID, string msg)
        {
            this.Invoke(new UpdateGrid(UpdateUserName), new object[] { BoothID, msg });
        }

        private void UpdateUserName(int BoothID, string msg)
        {
            // Column 1 of dgUsers holds the name shown for the booth. ClearBooth also passes this
            // name to the payment dialog.
            dgUsers.Rows[BoothID - 1].Cells[1].Value = msg;
        }

        private void btnunpaidcalls_Click(object sender, EventArgs e)
        {
            ShowUnPaidCalls(dgUsers.CurrentRow.Index + 1);
        }

        private void dgUsers_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Dispatches on the clicked column's Name. Clearing a booth and editing a prepaid
            // balance each need their task name or "All" in TasksArray. The unpaid calls view
            // needs neither. The current row, not e.RowIndex, picks the booth.
            if (dgUsers.Columns[e.ColumnIndex].Name == "UnpaidCalls")
            {
                ShowUnPaidCalls(dgUsers.CurrentRow.Index + 1);
            }
            else if (dgUsers.Columns[e.ColumnIndex].Name == "ClearBooths")
            {
                if (TasksArray.Contains("ClearBooth") || TasksArray.Contains("All"))
                {
                    ClearBooth(dgUsers.CurrentRow.Index + 1);
                }
            }
            else if (dgUsers.Columns[e.ColumnIndex].Name == "PrepaidBalance")
            {
                if (TasksArray.Contains("Add/EditBalance") || TasksArray.Contains("All"))
                {
                    // Column 0 and column 6 of the current row are passed as text to
                    // AddPrepaidBalance.
                    AddPrepaidBalance(dgUsers.CurrentRow.Cells[0].Value.ToString(), dgUsers.CurrentRow.Cells[6].Value.ToString());
                }
            }
        }

        private void lblupgrade_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region tabcontrolevents

        /// <summary>
        /// Owner-draws each tab header of BoothControl1. It fills the header bounds with a per-tab
        /// colour and writes the tab text centred in a bold italic form of the event's font.
        /// </summary>
        private void BoothControl1_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            Font _tabHeaderFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
            Brush _TextBrush = new SolidBrush(Color.AliceBlue);
            Brush _TextBrush1 = new SolidBrush(Color.Black);


            // Tabs 0 to 2 get their own background and text colours. Any other tab keeps the
            // defaults set above, which match tab 0.
            switch (e.Index)
            {
                case 0:
                    _tabHeaderFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    _TextBrush = new SolidBrush(Color.AliceBlue);
                    _TextBrush1 = new SolidBrush(Color.Black);
                    break;
                case 1:
                    _tabHeaderFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    _TextBrush = new SolidBrush(Color.GhostWhite);
                    _TextBrush1 = new SolidBrush(Color.Black);
                    break;
                case 2:
                    _tabHeaderFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    _TextBrush = new SolidBrush(Color.SlateGray);
                    _TextBrush1 = new SolidBrush(Color.AliceBlue);
                    break;
            }


            string _TabHeaderText = BoothControl1.TabPages[e.Index].Text;

            // Fill the Background
            e.Graphics.FillRectangle(_TextBrush, e.Bounds);

            // Draw the header text
            StringFormat _SF = new StringFormat();
            _SF.Alignment = StringAlignment.Center;
            Rectangle _r = e.Bounds;
            // The text rectangle moves 3 pixels down and keeps its height, so the text sits
            // slightly below the header's top edge.
            _r = new Rectangle(_r.X, _r.Y + 3, _r.Width, _r.Height);

            e.Graphics.DrawString(_TabHeaderText, _tabHeaderFont, _TextBrush1, _r, _SF);

            _SF.Dispose();

            if (e.Index == BoothControl1.SelectedIndex)
            {

                _tabHeaderFont.Dispose();
                _TextBrush.Dispose();
            }
            else
            {

                _TextBrush.Dispose();
                _TextBrush1.Dispose();
            }
        }

        #endregion
        private void dataRatesManagementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only a user accepted by checkValidUser can open the settings.
            if (objMain.checkValidUser() == true)
            {
                try
                {
                    // IsStartSipApp is cleared before the dialog opens, so a true value left from
                    // an earlier use cannot trigger the restart below by itself.
                    objMain.objSettings.IsStartSipApp = false;
                    // Tab index 4 of the settings dialog is the tax and currency page.
                    objMain.objSettings.CSSettingstab.SelectTab(4);
                    objMain.objSettings.ShowDialog();
                    obj.SetDefaultValues();
                }
                catch (Exception ex)
                {
                    // A failure while showing the dialog or applying defaults is logged, and the
                    // SIP restart check is skipped.
                    CLog.LogException(ex);
                    return;
                }
                // A true flag after the dialog closes means the SIP application is stopped and
                // started again, in that order.
                if (objMain.objSettings.IsStartSipApp == true)
                {
                    objMain.CloseSIPApp();
                    objMain.StartCallshopSIPApp();
                }
            }
        }

        private void dgData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The start and stop helpers take the 0-based row index directly, unlike ClearBooth,
            // which takes the booth number.
            if (dgData.Columns[e.ColumnIndex].Name == "ClearDataBooths")
            {
                if (TasksArray.Contains("ClearBooth") || TasksArray.Contains("All"))
                {
                    ClearBooth(dgData.CurrentRow.Index + 1);
                }
            }
            else if (dgData.Columns[e.ColumnIndex].Name == "BtnStart")
            {
                // Start only acts when the row's timer is off, so a second click cannot move
                // dStart in the middle of a session.
                if (!checkTimers(dgData.CurrentRow.Index))
                {
                    StartTimer(dgData.CurrentRow.Index);
                }
            }
            else if (dgData.Columns[e.ColumnIndex].Name == "btnStop")
            {
                // Stop only acts when the timer is on, so a second click does not bill the same
                // seconds again.
                if (checkTimers(dgData.CurrentRow.Index))
                {
                    StopTimer(dgData.CurrentRow.Index);
                }
            }
        }
        #endregion

        #region Functions

        /// <summary>
        /// Prepares all 32 slots. dTime is a fixed midnight used only as a zero point, and its date
        /// plays no part in the display. Adding N seconds to it and formatting with HH:mm:ss shows
        /// N as a clock; for example, 3725 seconds shows as 01:02:05. Because HH is the hour of the
        /// day, totals of 24 hours or more wrap round.
        /// </summary>
        private void initArrays()
        {
            for (int i = 0; i < 32; i++)
            {
                dStart[i] = DateTime.Now;
                dTime[i] = new DateTime(2009, 1, 6, 0, 0, 0);
                ElapsedTime[i] = new DateTime();
                ElapsedSeconds[i] = 0;
                TotalTime[i] = 0;
            }
        }

        /// <summary>
        /// Begins a new session for the 0-based index. The start moment and the per-session seconds
        /// are reset, but TotalTime is kept, so a booth's sessions add up until ClearBooth takes
        /// payment.
        /// </summary>
        private void StartTimer(int index)
        {
            dStart[index] = DateTime.Now;
            ElapsedSeconds[index] = 0;
            setTimers(index, true);
        }

        /// <summary>
        /// Stopping the timer charges the whole accumulated time for booth index + 1. It adds the
        /// booth object's own TotalTime once, while the total is still 0, which ClearBooth does not do.
        /// </summary>
        private void StopTimer(int index)
        {
            // The timer is disabled before the seconds are read, so no further Elapsed ticks are
            // scheduled for this session.
            setTimers(index, false);

            // Worked case: a 90-second session with TotalTime 0 and a booth object TotalTime of 30
            // gives 120. A later 60-second session then gives 180, without adding the 30 again.
            TotalTime[index] += int.Parse(ElapsedSeconds[index].ToString()) + (TotalTime[index] == 0 ? objSoftSwitch.GetBoothObjectByID(index + 1).TotalTime : 0);
            ElapsedTime[index] = dTime[index].AddSeconds(double.Parse(TotalTime[index].ToString()));

            decimal ProviderCalls_Cost = objSoftSwitch.DataRating(int.Parse(TotalTime[index].ToString())
                , objDataRate.DataRate_FirstInterval
                , objDataRate.DataRate_SecondInterval
                , objDataRate.DataRate_ProviderRate);

            // CalculateDataRate must run before NetEndHandler below, because it sets the tax1 and
            // tax2 fields that the transaction stores.
            string CallCost = objSoftSwitch.CalculateDataRate(int.Parse(TotalTime[index].ToString())
                , objDataRate.DataRate_RatePerHour
                , objDataRate.DataRate_FirstInterval
                , objDataRate.DataRate_SecondInterval
                , ref tax1
                , ref tax2);
            dgData.Rows[index].Cells[4].Value = CallCost;
            // Column 3 shows the accumulated total, and column 2 goes back to a black 00:00:00.
            dgData.Rows[index].Cells[3].Value = ElapsedTime[index].ToString("HH:mm:ss");
            dgData.Rows[index].Cells[2].Value = "00:00:00";
            dgData.Rows[index].Cells[2].Style.ForeColor = Color.Black;

            NetEndHandler(index + 1, TotalTime[index], decimal.Parse(CallCost), ProviderCalls_Cost);
        }

        /// <summary>
        /// Records billed data usage for a 1-based booth. It stores the rounded charge on the booth
        /// as its unpaid data amount. It fills the shared objTrans from the arguments and from the
        /// tax1 and tax2 fields left by the last CalculateDataRate call, so callers must price the
        /// usage first.
        /// </summary>
        private void NetEndHandler(int BoothID, int ToatalTime, decimal CallCost, decimal ProviderCharges)
        {
            objBooth = objSoftSwitch.GetBoothObjectByID(BoothID);
            // Math.Round on a decimal rounds halves to even. If decimalpoint is 2, 2.345 becomes
            // 2.34 and 2.355 becomes 2.36.
            objBooth.UnpaidDataAmnt = Math.Round(CallCost, CMain.decimalpoint);
            objTrans.Trans_UserName = objBooth.GetUserNameByID(BoothID);
            objTrans.Trans_BoothID = objBooth.BoothID;
            // Trans_UsageRate receives the total seconds passed in, not a rate.
            objTrans.Trans_UsageRate = ToatalTime;
            objTrans.Trans_TransName = objDataRate.GetRateNameByID();
            objTrans.Trans_Charges = CallCost;
            objTrans.Trans_Time = DateTime.Now;
            objTrans.Trans_Tax1 = tax1;
            objTrans.Trans_Tax2 = tax2;
            objTrans.Trans_PCharges = ProviderCharges;
            // If the booth's stored Transactionid is found, that transaction is overwritten with
            // the new totals. Otherwise a new one is added, its ID is looked up by the Trans_Time
            // just set, and the ID is kept on the booth, so the next stop updates instead of
            // adding.
            if (objTrans.SearchByTransID(objBooth.Transactionid))
            {
                objTrans.UpdateTransaction(objBooth.Transactionid);
            }
            else
            {
                objTrans.AddTransaction();
                objBooth.Transactionid = objTrans.getIDbyTime(objTrans.Trans_Time);
            }
        }


        /// <summary>
        /// Takes a 0-based index and adds 1 to pick dTimer1 to dTimer32. An index outside 0 to 31
        /// changes nothing.
        /// </summary>
        private void setTimers(int index, bool value)
        {
            index++;
            switch (index)
            {
                case 1: dTimer1.Enabled = value; break;
                case 2: dTimer2.Enabled = value; break;
                case 3: dTimer3.Enabled = value; break;
                case 4: dTimer4.Enabled = value; break;
                case 5: dTimer5.Enabled = value; break;
                case 6: dTimer6.Enabled = value; break;
                case 7: dTimer7.Enabled = value; break;
                case 8: dTimer8.Enabled = value; break;
                case 9: dTimer9.Enabled = value; break;
                case 10: dTimer10.Enabled = value; break;
                case 11: dTimer11.Enabled = value; break;
                case 12: dTimer12.Enabled = value; break;
                case 13: dTimer13.Enabled = value; break;
                case 14: dTimer14.Enabled = value; break;
                case 15: dTimer15.Enabled = value; break;
                case 16: dTimer16.Enabled = value; break;
                case 17: dTimer17.Enabled = value; break;
                case 18: dTimer18.Enabled = value; break;
                case 19: dTimer19.Enabled = value; break;
                case 20: dTimer20.Enabled = value; break;
                case 21: dTimer21.Enabled = value; break;
                case 22: dTimer22.Enabled = value; break;
                case 23: dTimer23.Enabled = value; break;
                case 24: dTimer24.Enabled = value; break;
                case 25: dTimer25.Enabled = value; break;
                case 26: dTimer26.Enabled = value; break;
                case 27: dTimer27.Enabled = value; break;
                case 28: dTimer28.Enabled = value; break;
                case 29: dTimer29.Enabled = value; break;
                case 30: dTimer30.Enabled = value; break;
                case 31: dTimer31.Enabled = value; break;
                case 32: dTimer32.Enabled = value; break;
            }
        }

        /// <summary>
        /// Uses the same 0-based mapping as setTimers. An index outside 0 to 31 returns false,
        /// which callers read as not running.
        /// </summary>
        private bool checkTimers(int index)
        {
            index++;
            switch (index)
            {
                case 1: return dTimer1.Enabled;
                case 2: return dTimer2.Enabled;
                case 3: return dTimer3.Enabled;
                case 4: return dTimer4.Enabled;
                case 5: return dTimer5.Enabled;
                case 6: return dTimer6.Enabled;
                case 7: return dTimer7.Enabled;
                case 8: return dTimer8.Enabled;
                case 9: return dTimer9.Enabled;
                case 10: return dTimer10.Enabled;
                case 11: return dTimer11.Enabled;
                case 12: return dTimer12.Enabled;
                case 13: return dTimer13.Enabled;
                case 14: return dTimer14.Enabled;
                case 15: return dTimer15.Enabled;
                case 16: return dTimer16.Enabled;
                case 17: return dTimer17.Enabled;
                case 18: return dTimer18.Enabled;
                case 19: return dTimer19.Enabled;
                case 20: return dTimer20.Enabled;
                case 21: return dTimer21.Enabled;
                case 22: return dTimer22.Enabled;
                case 23: return dTimer23.Enabled;
                case 24: return dTimer24.Enabled;
                case 25: return dTimer25.Enabled;
                case 26: return dTimer26.Enabled;
                case 27: return dTimer27.Enabled;
                case 28: return dTimer28.Enabled;
                case 29: return dTimer29.Enabled;
                case 30: return dTimer30.Enabled;
                case 31: return dTimer31.Enabled;
                case 32: return dTimer32.Enabled;
                default: return false;
            }
        }

        #region timer elapsed events

        /// <summary>
        /// Runs for slot 0, which is booth 1. Every tick measures from dStart instead of counting
        /// ticks, so a late or missed Elapsed event does not make the clock drift. Red marks the
        /// live clock until a stop or a clear turns it black.
        /// </summary>
        private void dTimer1_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // DateTime ticks are 100 ns, so dividing by 10000 gives milliseconds and then by 1000
            // gives whole seconds, truncated. For example, 15,300 ms shows as 00:00:15.
            ElapsedSeconds[0] = (DateTime.Now.Ticks - dStart[0].Ticks) / 10000 / 1000;
            ElapsedTime[0] = dTime[0].AddSeconds(double.Parse(ElapsedSeconds[0].ToString()));
            dgData.Rows[0].Cells[2].Value = ElapsedTime[0].ToString("HH:mm:ss");
            dgData.Rows[0].Cells[2].Style.ForeColor = Color.Red;
        }

        /// <summary>
        /// Repeats the dTimer1_Elapsed steps for slot and dgData row 1, which is booth 2. Each
        /// handler is fixed to its own slot, so the timer it is attached to decides which booth it
        /// updates.
        /// </summary>
        private void dTimer2_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds[1] = (DateTime.Now.Ticks - dStart[1].Ticks) / 10000 / 1000;
            ElapsedTime[1] = dTime[1].AddSeconds(double.Parse(ElapsedSeconds[1].ToString()));
            dgData.Rows[1].Cells[2].Value = ElapsedTime[1].ToString("HH:mm:ss");
            dgData.Rows[1].Cells[2].Style.ForeColor = Color.Red;
        }

        private void dTimer3_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds[2] = (DateTime.Now.Ticks - dStart[2].Ticks) / 10000 / 1000;
            ElapsedTime[2] = dTime[2].AddSeconds(double.Parse(ElapsedSeconds[2].ToString()));
            dgData.Rows[2].Cells[2].Value = ElapsedTime[2].ToString("HH:mm:ss");
            dgData.Rows[2].Cells[2].Style.ForeColor = Color.Red;
        }

        private void dTimer4_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds[3] = (DateTime.Now.Ticks - dStart[3].Ticks) / 10000 / 1000;
            ElapsedTime[3] = dTime[3].AddSeconds(double.Parse(ElapsedSeconds[3].ToString()));
            dgData.Rows[3].Cells[2].Value = ElapsedTime[3].ToString("HH:mm:ss");
            dgData.Rows[3].Cells[2].Style.ForeColor = Color.Red;
        }

        private void dTimer5_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds[4] = (DateTime.Now.Ticks - dStart[4].Ticks) / 10000 / 1000;
            ElapsedTime[4] = dTime[4].AddSeconds(double.Parse(ElapsedSeconds[4].ToString()));
            dgData.Rows[4].Cells[2].Value = ElapsedTime[4].ToString("HH:mm:ss");
            dgData.Rows[4].Cells[2].Style.ForeColor = Color.Red;
        }

        private void dTimer6_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds[5] = (DateTime.Now.Ticks - dStart[5].Ticks) / 10000 / 1000;
            ElapsedTime[5] = dTime[5].AddSeconds(double.Parse(ElapsedSeconds[5].ToString()));
            dgData.Rows[5].Cells[2].Value = ElapsedTime[5].ToString("HH:mm:ss");
            dgData.Rows[5].Cells[2].Style.ForeColor = Color.Red;
        }

        private void dTimer7_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds[6] = (DateTime.Now.Ticks - dStart[6].Ticks) / 10000 / 1000;
            ElapsedTime[6] = dTime[6].AddSeconds(double.Parse(ElapsedSeconds[6].ToString()));
            dgData.Rows[6].Cells[2].Value = ElapsedTime[6].ToString("HH:mm:ss");
            dgData.Rows[6].Cells[2].Style.ForeColor = Color.Red;
        }

        private void dTimer8_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds[7] = (DateTime.Now.Ticks - dStart[7].Ticks) / 10000 / 1000;
            ElapsedTime[7] = dTime[7].AddSeconds(double.Parse(ElapsedSeconds[7].ToString()));
            dgData.Rows[7].Cells[2].Value = ElapsedTime[7].ToString("HH:mm:ss");
            dgData.Rows[7].Cells[2].Style.ForeColor = Color.Red;
        }

        private void dTimer9_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds[8] = (DateTime.Now.Ticks - dStart[8].Ticks) / 10000 / 1000;
            ElapsedTime[8] = dTime[8].AddSeconds(double.Parse(ElapsedSeconds[8].ToString()));
            dgData.Rows[8].Cells[2].Value = ElapsedTime[8].ToString("HH:mm:ss");
            dgData.Rows[8].Cells[2].Style.ForeColor = Color.Red;
        }

        private void dTimer10_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds[9] = (DateTime.Now.Ticks - dStart[9].Ticks) / 10000 / 1000;
            ElapsedTime[9] = dTime[9].AddSeconds(double.Parse(ElapsedSeconds[9].ToString()));
            dgData.Rows[9].Cells[2].Value = ElapsedTime[9].ToString("HH:mm:ss");
            dgData.Rows[9].Cells[2].Style.ForeColor = Color.Red;
        }

        private void dTimer11_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds[10] = (DateTime.Now.Ticks - dStart[10].Ticks) / 10000 / 1000;
            ElapsedTime[10] = dTime[10].AddSeconds(double.Parse(ElapsedSeconds[10].ToString()));
            dgData.Rows[10].Cells[2].Value = ElapsedTime[10].ToString("HH:mm:ss");
            dgData.Rows[10].Cells[2].Style.ForeColor = Color.Red;
        }

        private void dTimer12_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds[11] = (DateTime.Now.Ticks - dStart[11].Ticks) / 10000 / 1000;
            ElapsedTime[11] = dTime[11].AddSeconds(double.Parse(ElapsedSeconds[11].ToString()));
            dgData.Rows[11].Cells[2].Value = ElapsedTime[11].ToString("HH:mm:ss");
            dgData.Rows[11].Cells[2].Style.ForeColor = Color.Red;
        }

        private void dTimer13_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds[12] = (DateTime.Now.Ticks - dStart[12].Ticks) / 10000 / 1000;
            ElapsedTime[12] = dTime[12].AddSeconds(double.Parse(ElapsedSeconds[12].ToString()));
            dgData.Rows[12].Cells[2].Value = ElapsedTime[12].ToString("HH:mm:ss");
            dgData.Rows[12].Cells[2].Style.ForeColor = Color.Red;
        }

        private void dTimer14_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds[13] = (DateTime.Now.Ticks - dStart[13].Ticks) / 10000 / 1000;
            ElapsedTime[13] = dTime[13].AddSeconds(double.Parse(ElapsedSeconds[13].ToString()));
            dgData.Rows[13].Cells[2].Value = ElapsedTime[13].ToString("HH:mm:ss");
            dgData.Rows[13].Cells[2].Style.ForeColor = Color.Red;
        }

        private void dTimer15_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds[14] = (DateTime.Now.Ticks - dStart[14].Ticks) / 10000 / 1000;
            ElapsedTime[14] = dTime[14].AddSeconds(double.Parse(ElapsedSeconds[14].ToString()));
            dgData.Rows[14].Cells[2].Value = ElapsedTime[14].ToString("HH:mm:ss");
            dgData.Rows[14].Cells[2].Style.ForeColor = Color.Red;
        }

        private void dTimer16_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds[15] = (DateTime.Now.Ticks - dStart[15].Ticks) / 10000 / 1000;
            ElapsedTime[15] = dTime[15].AddSeconds(double.Parse(ElapsedSeconds[15].ToString()));
            dgData.Rows[15].Cells[2].Value = ElapsedTime[15].ToString("HH:mm:ss");
            dgData.Rows[15].Cells[2].Style.ForeColor = Color.Red;
        }

        private void dTimer17_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds[16] = (DateTime.Now.Ticks - dStart[16].Ticks) / 10000 / 1000;
            ElapsedTime[16] = dTime[16].AddSeconds(double.Parse(ElapsedSeconds[16].ToString()));
            dgData.Rows[16].Cells[2].Value = ElapsedTime[16].ToString("HH:mm:ss");
            dgData.Rows[16].Cells[2].Style.ForeColor = Color.Red;
        }

        private void dTimer18_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds[17] = (DateTime.Now.Ticks - dStart[17].Ticks) / 10000 / 1000;
            ElapsedTime[17] = dTime[17].AddSeconds(double.Parse(ElapsedSeconds[17].ToString()));
            dgData.Rows[17].Cells[2].Value = ElapsedTime[17].ToString("HH:mm:ss");
            dgData.Rows[17].Cells[2].Style.ForeColor = Color.Red;
        }

        private void dTimer19_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds[18] = (DateTime.Now.Ticks - dStart[18].Ticks) / 10000 / 1000;
            ElapsedTime[18] = dTime[18].AddSeconds(double.Parse(ElapsedSeconds[18].ToString()));
            dgData.Rows[18].Cells[2].Value = ElapsedTime[18].ToString("HH:mm:ss");
            dgData.Rows[18].Cells[2].Style.ForeColor = Color.Red;
        }

        private void dTimer20_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds[19] = (DateTime.Now.Ticks - dStart[19].Ticks) / 10000 / 1000;
            ElapsedTime[19] = dTime[19].AddSeconds(double.Parse(ElapsedSeconds[19].ToString()));
            dgData.Rows[19].Cells[2].Value = ElapsedTime[19].ToString("HH:mm:ss");
            dgData.Rows[19].Cells[2].Style.ForeColor = Color.Red;
        }

        private void dTimer21_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds[20] = (DateTime.Now.Ticks - dStart[20].Ticks) / 10000 / 1000;
            ElapsedTime[20] = dTime[20].AddSeconds(double.Parse(ElapsedSeconds[20].ToString()));
            dgData.Rows[20].Cells[2].Value = ElapsedTime[20].ToString("HH:mm:ss");
            dgData.Rows[20].Cells[2].Style.ForeColor = Color.Red;
        }

        private void dTimer22_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds[21] = (DateTime.Now.Ticks - dStart[21].Ticks) / 10000 / 1000;
            ElapsedTime[21] = dTime[21].AddSeconds(double.Parse(ElapsedSeconds[21].ToString()));
            dgData.Rows[21].Cells[2].Value = ElapsedTime[21].ToString("HH:mm:ss");
            dgData.Rows[21].Cells[2].Style.ForeColor = Color.Red;
        }

        private void dTimer23_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds[22] = (DateTime.Now.Ticks - dStart[22].Ticks) / 10000 / 1000;
            ElapsedTime[22] = dTime[22].AddSeconds(double.Parse(ElapsedSeconds[22].ToString()));
            dgData.Rows[22].Cells[2].Value = ElapsedTime[22].ToString("HH:mm:ss");
            dgData.Rows[22].Cells[2].Style.ForeColor = Color.Red;
        }

        private void dTimer24_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds[23] = (DateTime.Now.Ticks - dStart[23].Ticks) / 10000 / 1000;
            ElapsedTime[23] = dTime[23].AddSeconds(double.Parse(ElapsedSeconds[23].ToString()));
            dgData.Rows[23].Cells[2].Value = ElapsedTime[23].ToString("HH:mm:ss");
            dgData.Rows[23].Cells[2].Style.ForeColor = Color.Red;
        }

        /// <summary>
        /// Slot 24 is booth 25. Like the other handlers, it writes dgData row 24 directly, so that
        /// row has to exist while this timer runs.
        /// </summary>
        private void dTimer25_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ElapsedSeconds[24] = (DateTime.Now.Ticks - dStart[24].Ticks) / 10000 / 1000;
            ElapsedTime[24] = dTime[24].AddSeconds(double.Parse(ElapsedSeconds[24].ToString()));
            dgData.Rows[24].Cells[2].Value = ElapsedTime[24].ToString("HH:mm:ss");
            dgData.Rows[24].Cells[2].Style.ForeColor = Color.Red;
        }

        #endregion

        #endregion
    }
}
